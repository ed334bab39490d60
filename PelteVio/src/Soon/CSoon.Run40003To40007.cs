/*
 * Runs stored procedure FTSP_40003 inside a SQL transaction, filling its parameters from a
 * CPara_40003 object and choosing a query or an edit call by EditMode. The single-argument Run
 * overloads open a connection from the environment's current connection string and begin a
 * transaction. They hand both to a three-argument overload and commit only when the returned
 * CRunReturn reports success. The three-argument CPara_40003 overload copies 52 values into
 * SqlParameters whose type and direction come from the parameter object's ParaDescription, and
 * puts a return-value slot in front of them. It then passes the array to the query or edit
 * data-access singleton. Exceptions from that procedure call are caught and turned into an
 * unsuccessful CRunReturn, followed by a rollback, so the caller gets an error message instead of
 * an exception.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;

namespace PelteVio.Soon
{
    public partial class CSoon
    {
		/// <summary>
		/// Opens its own connection and transaction for a single FTSP_40003 call. A caller that
		/// needs several calls in one transaction should use the three-argument overload with its
		/// own connection and transaction.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run( CPara_40003 v_para)
        {
			using(SqlConnection objConn = 
				new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				objConn.Open();

				// The transaction is passed down rather than committed here, so the inner overload
				// can roll it back on failure before control returns.
				SqlTransaction objTrans = objConn.BeginTransaction();
				EvlaRa.DataLib.CRunReturn rt = Run(v_para, objConn, objTrans);
				// Commit happens only on success. On failure the inner overload has already rolled
				// back, and the using block then disposes the connection.
				if(rt.IsSuccess)
				{
					objTrans.Commit();
				}
				return rt;
			}
        }

		/// <summary>
		/// Does the real work against a connection and transaction owned by the caller. It never
		/// commits; it only rolls back when the call fails, so a successful result leaves the
		/// commit decision to the caller.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run( CPara_40003 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {
			// Only an EditMode of exactly 0 selects the query path, which returns a DataTable. Any
			// other value, including negatives, goes to the edit path, which returns a Hashtable.
			bool blnQueryTable = false;
			// Stays an empty, column-less table on the edit path and on a failed query, so
			// CRunReturn always receives a non-null table.
			DataTable dt = new DataTable();
			// Filled by the data-access call. On the query path it is passed by ref, so the query
			// layer can replace or fill it.
			Hashtable htAutoCode = new Hashtable();
			bool callSuccess = true;
			string strMsgErr = "";
			// Fixed at 52 entries, one per procedure argument in slots 0 to 51. Adding an argument
			// means growing this array and both 53-slot copies below.
			SqlParameter[] objParms = new SqlParameter[52];
			if(v_para.EditMode == 0)
			{
				blnQueryTable = true;
			}
			
			// Each parameter takes its SqlDbType and direction from ParaDescription, keyed by name
			// plus a ParameterDirection. The key must match the one used when the description was
			// registered, or the lookup fails before any database call.
			objParms[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			objParms[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			objParms[0].Value = v_para.EditMode;

			// ID and __SoonBillNo are looked up under the InputOutput key, so the procedure can
			// hand values back through them after the call.
			objParms[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			objParms[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			objParms[1].Value = v_para.ID;

			objParms[2] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
			objParms[2].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			objParms[2].Value = v_para.CustID;

			objParms[3] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.Input].DataType);
			objParms[3].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
			objParms[3].Value = v_para.CustName;

			objParms[4] = new SqlParameter("@Country", v_para.ParaDescription["Country", ParameterDirection.Input].DataType);
			objParms[4].Direction = v_para.ParaDescription["Country", ParameterDirection.Input].IoType;
			objParms[4].Value = v_para.Country;

			objParms[5] = new SqlParameter("@Province", v_para.ParaDescription["Province", ParameterDirection.Input].DataType);
			objParms[5].Direction = v_para.ParaDescription["Province", ParameterDirection.Input].IoType;
			objParms[5].Value = v_para.Province;

			objParms[6] = new SqlParameter("@City", v_para.ParaDescription["City", ParameterDirection.Input].DataType);
			objParms[6].Direction = v_para.ParaDescription["City", ParameterDirection.Input].IoType;
			objParms[6].Value = v_para.City;

			objParms[7] = new SqlParameter("@Address", v_para.ParaDescription["Address", ParameterDirection.Input].DataType);
			objParms[7].Direction = v_para.ParaDescription["Address", ParameterDirection.Input].IoType;
			objParms[7].Value = v_para.Address;

			objParms[8] = new SqlParameter("@ZipCode", v_para.ParaDescription["ZipCode", ParameterDirection.Input].DataType);
			objParms[8].Direction = v_para.ParaDescription["ZipCode", ParameterDirection.Input].IoType;
			objParms[8].Value = v_para.ZipCode;

			objParms[9] = new SqlParameter("@SoonCompany", v_para.ParaDescription["SoonCompany", ParameterDirection.Input].DataType);
			objParms[9].Direction = v_para.ParaDescription["SoonCompany", ParameterDirection.Input].IoType;
			objParms[9].Value = v_para.SoonCompany;

			objParms[10] = new SqlParameter("@Linker", v_para.ParaDescription["Linker", ParameterDirection.Input].DataType);
			objParms[10].Direction = v_para.ParaDescription["Linker", ParameterDirection.Input].IoType;
			objParms[10].Value = v_para.Linker;

			objParms[11] = new SqlParameter("@TelNo", v_para.ParaDescription["TelNo", ParameterDirection.Input].DataType);
			objParms[11].Direction = v_para.ParaDescription["TelNo", ParameterDirection.Input].IoType;
			objParms[11].Value = v_para.TelNo;

			objParms[12] = new SqlParameter("@SoonType", v_para.ParaDescription["SoonType", ParameterDirection.Input].DataType);
			objParms[12].Direction = v_para.ParaDescription["SoonType", ParameterDirection.Input].IoType;
			objParms[12].Value = v_para.SoonType;

			objParms[13] = new SqlParameter("@SoonDate", v_para.ParaDescription["SoonDate", ParameterDirection.Input].DataType);
			objParms[13].Direction = v_para.ParaDescription["SoonDate", ParameterDirection.Input].IoType;
			// SoonDate must not be null, because Trim is called on it. A blank string, or any
			// string containing the placeholder date text checked here, is sent as DBNull instead
			// of a date string. For example, "  " becomes DBNull, while a real date string is
			// passed through unchanged.
			if(v_para.SoonDate.Trim() == "" || v_para.SoonDate.Trim().IndexOf("1900-01-01") != -1)
			{
				objParms[13].Value = System.DBNull.Value;
			}
			else
			{
				objParms[13].Value = v_para.SoonDate;
			}

			objParms[14] = new SqlParameter("@SoonCorpID", v_para.ParaDescription["SoonCorpID", ParameterDirection.Input].DataType);
			objParms[14].Direction = v_para.ParaDescription["SoonCorpID", ParameterDirection.Input].IoType;
			objParms[14].Value = v_para.SoonCorpID;

			objParms[15] = new SqlParameter("@SoonBillNo", v_para.ParaDescription["SoonBillNo", ParameterDirection.Input].DataType);
			objParms[15].Direction = v_para.ParaDescription["SoonBillNo", ParameterDirection.Input].IoType;
			objParms[15].Value = v_para.SoonBillNo;

			objParms[16] = new SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID", ParameterDirection.Input].DataType);
			objParms[16].Direction = v_para.ParaDescription["CompanyID", ParameterDirection.Input].IoType;
			objParms[16].Value = v_para.CompanyID;

			objParms[17] = new SqlParameter("@WeightTotal", v_para.ParaDescription["WeightTotal", ParameterDirection.Input].DataType);
			objParms[17].Direction = v_para.ParaDescription["WeightTotal", ParameterDirection.Input].IoType;
			objParms[17].Value = v_para.WeightTotal;

			objParms[18] = new SqlParameter("@TotalNum", v_para.ParaDescription["TotalNum", ParameterDirection.Input].DataType);
			objParms[18].Direction = v_para.ParaDescription["TotalNum", ParameterDirection.Input].IoType;
			objParms[18].Value = v_para.TotalNum;

			objParms[19] = new SqlParameter("@WeightUnit", v_para.ParaDescription["WeightUnit", ParameterDirection.Input].DataType);
			objParms[19].Direction = v_para.ParaDescription["WeightUnit", ParameterDirection.Input].IoType;
			objParms[19].Value = v_para.WeightUnit;

			objParms[20] = new SqlParameter("@BulkUnit", v_para.ParaDescription["BulkUnit", ParameterDirection.Input].DataType);
			objParms[20].Direction = v_para.ParaDescription["BulkUnit", ParameterDirection.Input].IoType;
			objParms[20].Value = v_para.BulkUnit;

			objParms[21] = new SqlParameter("@BulkTotal", v_para.ParaDescription["BulkTotal", ParameterDirection.Input].DataType);
			objParms[21].Direction = v_para.ParaDescription["BulkTotal", ParameterDirection.Input].IoType;
			objParms[21].Value = v_para.BulkTotal;

			objParms[22] = new SqlParameter("@PayType", v_para.ParaDescription["PayType", ParameterDirection.Input].DataType);
			objParms[22].Direction = v_para.ParaDescription["PayType", ParameterDirection.Input].IoType;
			objParms[22].Value = v_para.PayType;

			objParms[23] = new SqlParameter("@FeeMode", v_para.ParaDescription["FeeMode", ParameterDirection.Input].DataType);
			objParms[23].Direction = v_para.ParaDescription["FeeMode", ParameterDirection.Input].IoType;
			objParms[23].Value = v_para.FeeMode;

			objParms[24] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].DataType);
			objParms[24].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].IoType;
			objParms[24].Value = v_para.MoneyKindID;

			objParms[25] = new SqlParameter("@ExchangeRate", v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].DataType);
			objParms[25].Direction = v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].IoType;
			objParms[25].Value = v_para.ExchangeRate;

			objParms[26] = new SqlParameter("@SampleFee", v_para.ParaDescription["SampleFee", ParameterDirection.Input].DataType);
			objParms[26].Direction = v_para.ParaDescription["SampleFee", ParameterDirection.Input].IoType;
			objParms[26].Value = v_para.SampleFee;

			objParms[27] = new SqlParameter("@FCSampleFee", v_para.ParaDescription["FCSampleFee", ParameterDirection.Input].DataType);
			objParms[27].Direction = v_para.ParaDescription["FCSampleFee", ParameterDirection.Input].IoType;
			objParms[27].Value = v_para.FCSampleFee;

			objParms[28] = new SqlParameter("@MailingFee", v_para.ParaDescription["MailingFee", ParameterDirection.Input].DataType);
			objParms[28].Direction = v_para.ParaDescription["MailingFee", ParameterDirection.Input].IoType;
			objParms[28].Value = v_para.MailingFee;

			objParms[29] = new SqlParameter("@OtherFee", v_para.ParaDescription["OtherFee", ParameterDirection.Input].DataType);
			objParms[29].Direction = v_para.ParaDescription["OtherFee", ParameterDirection.Input].IoType;
			objParms[29].Value = v_para.OtherFee;

			objParms[30] = new SqlParameter("@FCOtherFee", v_para.ParaDescription["FCOtherFee", ParameterDirection.Input].DataType);
			objParms[30].Direction = v_para.ParaDescription["FCOtherFee", ParameterDirection.Input].IoType;
			objParms[30].Value = v_para.FCOtherFee;

			objParms[31] = new SqlParameter("@ImportType", v_para.ParaDescription["ImportType", ParameterDirection.Input].DataType);
			objParms[31].Direction = v_para.ParaDescription["ImportType", ParameterDirection.Input].IoType;
			objParms[31].Value = v_para.ImportType;

			objParms[32] = new SqlParameter("@ImportID", v_para.ParaDescription["ImportID", ParameterDirection.Input].DataType);
			objParms[32].Direction = v_para.ParaDescription["ImportID", ParameterDirection.Input].IoType;
			objParms[32].Value = v_para.ImportID;

			objParms[33] = new SqlParameter("@DefaultScheme", v_para.ParaDescription["DefaultScheme", ParameterDirection.Input].DataType);
			objParms[33].Direction = v_para.ParaDescription["DefaultScheme", ParameterDirection.Input].IoType;
			objParms[33].Value = v_para.DefaultScheme;

			objParms[34] = new SqlParameter("@ReportID", v_para.ParaDescription["ReportID", ParameterDirection.Input].DataType);
			objParms[34].Direction = v_para.ParaDescription["ReportID", ParameterDirection.Input].IoType;
			objParms[34].Value = v_para.ReportID;

			objParms[35] = new SqlParameter("@SoonOpCode", v_para.ParaDescription["SoonOpCode", ParameterDirection.Input].DataType);
			objParms[35].Direction = v_para.ParaDescription["SoonOpCode", ParameterDirection.Input].IoType;
			objParms[35].Value = v_para.SoonOpCode;

			objParms[36] = new SqlParameter("@SoonOpName", v_para.ParaDescription["SoonOpName", ParameterDirection.Input].DataType);
			objParms[36].Direction = v_para.ParaDescription["SoonOpName", ParameterDirection.Input].IoType;
			objParms[36].Value = v_para.SoonOpName;

			objParms[37] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType);
			objParms[37].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;
			objParms[37].Value = v_para.CustOpCode;

			objParms[38] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.Input].DataType);
			objParms[38].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.Input].IoType;
			objParms[38].Value = v_para.CustOpName;

			objParms[39] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			objParms[39].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			objParms[39].Value = v_para.OpCode;

			objParms[40] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
			objParms[40].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
			objParms[40].Value = v_para.OpName;

			objParms[41] = new SqlParameter("@CurrOpCode", v_para.ParaDescription["CurrOpCode", ParameterDirection.Input].DataType);
			objParms[41].Direction = v_para.ParaDescription["CurrOpCode", ParameterDirection.Input].IoType;
			objParms[41].Value = v_para.CurrOpCode;

			objParms[42] = new SqlParameter("@LineColor", v_para.ParaDescription["LineColor", ParameterDirection.Input].DataType);
			objParms[42].Direction = v_para.ParaDescription["LineColor", ParameterDirection.Input].IoType;
			objParms[42].Value = v_para.LineColor;

			objParms[43] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
			objParms[43].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
			objParms[43].Value = v_para.Memo;

			// ApproveStatus, PrintStatus, Status and ExecStatus are looked up under the
			// ReturnValue key and get no Value. Their direction comes entirely from the
			// description, and the procedure fills them if that direction allows.
			objParms[44] = new SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus", ParameterDirection.ReturnValue].DataType);
			objParms[44].Direction = v_para.ParaDescription["ApproveStatus", ParameterDirection.ReturnValue].IoType;

			objParms[45] = new SqlParameter("@IsAutoCode", v_para.ParaDescription["IsAutoCode", ParameterDirection.Input].DataType);
			objParms[45].Direction = v_para.ParaDescription["IsAutoCode", ParameterDirection.Input].IoType;
			objParms[45].Value = v_para.IsAutoCode;

			objParms[46] = new SqlParameter("@SoonCorpAccNo", v_para.ParaDescription["SoonCorpAccNo", ParameterDirection.Input].DataType);
			objParms[46].Direction = v_para.ParaDescription["SoonCorpAccNo", ParameterDirection.Input].IoType;
			objParms[46].Value = v_para.SoonCorpAccNo;

			objParms[47] = new SqlParameter("@TransOpCode", v_para.ParaDescription["TransOpCode", ParameterDirection.Input].DataType);
			objParms[47].Direction = v_para.ParaDescription["TransOpCode", ParameterDirection.Input].IoType;
			objParms[47].Value = v_para.TransOpCode;

			objParms[48] = new SqlParameter("@PrintStatus", v_para.ParaDescription["PrintStatus", ParameterDirection.ReturnValue].DataType);
			objParms[48].Direction = v_para.ParaDescription["PrintStatus", ParameterDirection.ReturnValue].IoType;

			objParms[49] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.ReturnValue].DataType);
			objParms[49].Direction = v_para.ParaDescription["Status", ParameterDirection.ReturnValue].IoType;

			objParms[50] = new SqlParameter("@ExecStatus", v_para.ParaDescription["ExecStatus", ParameterDirection.ReturnValue].DataType);
			objParms[50].Direction = v_para.ParaDescription["ExecStatus", ParameterDirection.ReturnValue].IoType;

			// The double-underscore name is used as it stands for both the procedure argument and
			// the description key.
			objParms[51] = new SqlParameter("@__SoonBillNo", v_para.ParaDescription["__SoonBillNo", ParameterDirection.InputOutput].DataType);
			objParms[51].Direction = v_para.ParaDescription["__SoonBillNo", ParameterDirection.InputOutput].IoType;
			objParms[51].Value = v_para.__SoonBillNo;

			// Both branches build the same 53-entry array. They differ only in which data-access
			// singleton runs it and in what shape of result it gives back.
			if(blnQueryTable)
			{
				try
				{
					// One slot larger than objParms, so the return-value parameter can sit in
					// front of the 52 copied parameters.
					SqlParameter[] objRetParams = new SqlParameter[53];
					// CopyTo with offset 1 shifts every parameter up one slot. For example,
					// @EditMode moves from index 0 to 1 and @__SoonBillNo from 51 to 52, leaving
					// index 0 free.
					if(objParms.Length > 0) objParms.CopyTo(objRetParams,1);
					// @tradesysreturn takes slot 0 as the procedure's integer return value. The
					// same SqlParameter objects are shared with objParms, not copied.
					objRetParams[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					objRetParams[0].Direction = ParameterDirection.ReturnValue;
					// Query path: the result set comes back as dt, and htAutoCode may also be
					// filled through the ref argument.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_40003", objRetParams, v_connection, v_transaction, ref htAutoCode);
				}
				catch(Exception e)
				{
					callSuccess = false;
					strMsgErr = e.Message;
				}
			}
			else
			{
				// Built outside the try block, unlike the query branch. An exception while
				// building the array here escapes the method instead of becoming a failed
				// CRunReturn.
				SqlParameter[] objEditRetParams = new SqlParameter[53];
				if(objParms.Length > 0) objParms.CopyTo(objEditRetParams,1);
				objEditRetParams[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				objEditRetParams[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// Edit path: the returned Hashtable replaces the empty one created above, and
					// dt stays empty.
					htAutoCode = CSqlServerDataEditAcess.Instance().Run("FTSP_40003", objEditRetParams, v_connection, v_transaction);
				}
				catch(Exception e)
				{
					callSuccess = false;
					strMsgErr = e.Message;
				}
			}

			// Bundles the success flag, the exception message (an empty string on success), the
			// table and the Hashtable into a single result for the caller.
			EvlaRa.DataLib.CRunReturn objReturn = new EvlaRa.DataLib.CRunReturn(callSuccess,strMsgErr,dt,htAutoCode);

			// SqlTransaction.Connection becomes null once a transaction has been committed or
			// rolled back. Checking it avoids a second rollback on a transaction that is already
			// finished, and a null transaction is skipped entirely.
			if (!objReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return objReturn;
        }

		/// <summary>
		/// Same open, begin and commit-on-success wrapper as the CPara_40003 overload, but for
		/// CPara_40007 parameters. It delegates to the three-argument overload that accepts
		/// CPara_40007.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run( CPara_40007 v_para)
        {
			using(SqlConnection objConn = 
				new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				objConn.Open();

				SqlTransaction objTrans = objConn.BeginTransaction();
				EvlaRa.DataLib.CRunReturn rt = Run(v_para, objConn, objTrans);
				// As in the CPara_40003 wrapper, a failed result is returned without a commit, and
				// the connection is disposed when the using block ends.
				if(rt.IsSuccess)
				{
					objTrans.Commit();
				}
				return rt;
			}
        }
    }
}
