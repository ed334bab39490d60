/*
 * Calls the stored procedures FTSP_450006 and FTSP_450007 on SQL Server for CPayCent, and gives a
 * CPara_450008 request the same connection handling. Each parameter type has a pair of Run
 * overloads. The overload taking only the parameter object opens a connection from the current
 * environment, starts a transaction, delegates to the overload taking that connection and
 * transaction, and commits only when the result reports success. The inner overload turns each
 * field into a SqlParameter typed by the object's ParaDescription and adds a return-value slot. It
 * then makes a query call when EditMode is 0 and an edit call otherwise, catching call errors into
 * a CRunReturn and rolling back on failure.
 */
namespace PelteVio.PayCent
{
    using DataComponent.SqlServer;
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;

	public partial class CPayCent
	{
		/// <summary>
		/// Self-contained entry point for a 450006 request: the connection and its transaction live
		/// only for this call, so the work is committed or discarded before the method returns.
		/// </summary>
		public CRunReturn Run(CPara_450006 v_para)
		{
			// The connection string is read from the CEnvironment singleton on every call, and the
			// using block disposes the connection on every exit path, including exceptions thrown
			// by the inner overload.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// One transaction covers the whole procedure call, so a failed edit leaves nothing
				// half-written once it is rolled back.
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				// The inner overload has already rolled the transaction back when it reports
				// failure, so this method only has to handle the success case.
				CRunReturn v_result = this.Run(v_para, v_connection, v_transaction);
				// Commit happens only on success; on failure the transaction has already been
				// completed by the rollback in the inner overload.
				if (v_result.IsSuccess)
					v_transaction.Commit();
				// The result is returned as built by the inner overload; this wrapper adds no
				// message or data of its own.
				return v_result;
			}
		}

		/// <summary>
		/// Builds the FTSP_450006 call on a connection and transaction owned by the caller, so
		/// several calls can share one transaction. On failure it rolls that shared transaction
		/// back, so a caller cannot continue with it afterwards. Exceptions raised while building
		/// parameters, such as a lookup in ParaDescription, are not caught here and reach the
		/// caller.
		/// </summary>
		public CRunReturn Run(CPara_450006 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// EditMode 0 selects the query path, which returns rows; every other value selects the
			// edit path, which returns only the values the edit call reports.
			bool querymode = false;
			// Starts as an empty table and is replaced only on the query path, so an edit result
			// always carries an empty, non-null table.
			System.Data.DataTable DataTable = new System.Data.DataTable();
			// Receives the values the data-access call reports; both paths fill it, the query path
			// through a ref argument and the edit path as a return value.
			Hashtable htReturn = new Hashtable();

			bool success = true;
			String msg = "";
			// Thirty-two slots, one for each field sent to FTSP_450006; the index of each
			// parameter fixes its position after the return-value slot is prepended.
			SqlParameter[] parameters = new SqlParameter[32];

			if (v_para.EditMode == 0)
				querymode = true;

			// Each parameter takes its SqlDbType and its direction from ParaDescription, keyed by
			// the field name and the direction to look up, so the descriptor, not this code,
			// decides the exact database type.
			parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.EditMode;
			// DtlId is the only field looked up with InputOutput, so the procedure can write a
			// value back into this parameter after the call.
			parameters[1] = new SqlParameter("@DtlId", v_para.ParaDescription["DtlId", ParameterDirection.InputOutput].DataType);
			parameters[1].Direction = v_para.ParaDescription["DtlId", ParameterDirection.InputOutput].IoType;
			parameters[1].Value = v_para.DtlId;
			parameters[2] = new SqlParameter("@JSDId", v_para.ParaDescription["JSDId", ParameterDirection.Input].DataType);
			parameters[2].Direction = v_para.ParaDescription["JSDId", ParameterDirection.Input].IoType;
			parameters[2].Value = v_para.JSDId;
			parameters[3] = new SqlParameter("@PaymentReqID", v_para.ParaDescription["PaymentReqID", ParameterDirection.Input].DataType);
			parameters[3].Direction = v_para.ParaDescription["PaymentReqID", ParameterDirection.Input].IoType;
			parameters[3].Value = v_para.PaymentReqID;
			parameters[4] = new SqlParameter("@PaymentReqNo", v_para.ParaDescription["PaymentReqNo", ParameterDirection.Input].DataType);
			parameters[4].Direction = v_para.ParaDescription["PaymentReqNo", ParameterDirection.Input].IoType;
			parameters[4].Value = v_para.PaymentReqNo;
			parameters[5] = new SqlParameter("@OccurDate", v_para.ParaDescription["OccurDate", ParameterDirection.Input].DataType);
			parameters[5].Direction = v_para.ParaDescription["OccurDate", ParameterDirection.Input].IoType;
			// An OccurDate that is blank after trimming, or that contains 1900-01-01 anywhere (for
			// example with a time part after it), is sent as a database null. Trim is called on
			// the string directly, so OccurDate must not be null.
			if (v_para.OccurDate.Trim().CompareTo("") == 0 || v_para.OccurDate.Trim().IndexOf("1900-01-01") != -1)
			{
				// DBNull.Value makes SQL Server receive NULL rather than the text of the date.
				parameters[5].Value = System.DBNull.Value;
			}
			else
			{
			// Any other text goes through unchanged, and the conversion to the descriptor's date
			// type is left to the provider and the database.
			parameters[5].Value = v_para.OccurDate;
			}
			parameters[6] = new SqlParameter("@SqType", v_para.ParaDescription["SqType", ParameterDirection.Input].DataType);
			parameters[6].Direction = v_para.ParaDescription["SqType", ParameterDirection.Input].IoType;
			parameters[6].Value = v_para.SqType;
			parameters[7] = new SqlParameter("@PaymentDate", v_para.ParaDescription["PaymentDate", ParameterDirection.Input].DataType);
			parameters[7].Direction = v_para.ParaDescription["PaymentDate", ParameterDirection.Input].IoType;
			// PaymentDate follows the same rule as OccurDate: blank or containing 1900-01-01
			// becomes NULL, and the field must not be null because Trim is called on it.
			if (v_para.PaymentDate.Trim().CompareTo("") == 0 || v_para.PaymentDate.Trim().IndexOf("1900-01-01") != -1)
			{
				parameters[7].Value = System.DBNull.Value;
			}
			else
			{
			parameters[7].Value = v_para.PaymentDate;
			}
			parameters[8] = new SqlParameter("@PayType", v_para.ParaDescription["PayType", ParameterDirection.Input].DataType);
			parameters[8].Direction = v_para.ParaDescription["PayType", ParameterDirection.Input].IoType;
			parameters[8].Value = v_para.PayType;
			parameters[9] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
			parameters[9].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			parameters[9].Value = v_para.CustID;
			parameters[10] = new SqlParameter("@CustNo", v_para.ParaDescription["CustNo", ParameterDirection.Input].DataType);
			parameters[10].Direction = v_para.ParaDescription["CustNo", ParameterDirection.Input].IoType;
			parameters[10].Value = v_para.CustNo;
			parameters[11] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.Input].DataType);
			parameters[11].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
			parameters[11].Value = v_para.CustName;
			parameters[12] = new SqlParameter("@BankID", v_para.ParaDescription["BankID", ParameterDirection.Input].DataType);
			parameters[12].Direction = v_para.ParaDescription["BankID", ParameterDirection.Input].IoType;
			parameters[12].Value = v_para.BankID;
			parameters[13] = new SqlParameter("@BankName", v_para.ParaDescription["BankName", ParameterDirection.Input].DataType);
			parameters[13].Direction = v_para.ParaDescription["BankName", ParameterDirection.Input].IoType;
			parameters[13].Value = v_para.BankName;
			parameters[14] = new SqlParameter("@BanKAccount", v_para.ParaDescription["BanKAccount", ParameterDirection.Input].DataType);
			parameters[14].Direction = v_para.ParaDescription["BanKAccount", ParameterDirection.Input].IoType;
			parameters[14].Value = v_para.BanKAccount;
			parameters[15] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			parameters[15].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			parameters[15].Value = v_para.OpCode;
			parameters[16] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
			parameters[16].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
			parameters[16].Value = v_para.OpName;
			parameters[17] = new SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID", ParameterDirection.Input].DataType);
			parameters[17].Direction = v_para.ParaDescription["CompanyID", ParameterDirection.Input].IoType;
			parameters[17].Value = v_para.CompanyID;
			parameters[18] = new SqlParameter("@PaydtlID", v_para.ParaDescription["PaydtlID", ParameterDirection.Input].DataType);
			parameters[18].Direction = v_para.ParaDescription["PaydtlID", ParameterDirection.Input].IoType;
			parameters[18].Value = v_para.PaydtlID;
			parameters[19] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
			parameters[19].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
			parameters[19].Value = v_para.BillID;
			parameters[20] = new SqlParameter("@BillNo", v_para.ParaDescription["BillNo", ParameterDirection.Input].DataType);
			parameters[20].Direction = v_para.ParaDescription["BillNo", ParameterDirection.Input].IoType;
			parameters[20].Value = v_para.BillNo;
			parameters[21] = new SqlParameter("@ContractID", v_para.ParaDescription["ContractID", ParameterDirection.Input].DataType);
			parameters[21].Direction = v_para.ParaDescription["ContractID", ParameterDirection.Input].IoType;
			parameters[21].Value = v_para.ContractID;
			parameters[22] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.Input].DataType);
			parameters[22].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;
			parameters[22].Value = v_para.ContractNo;
			parameters[23] = new SqlParameter("@StockId", v_para.ParaDescription["StockId", ParameterDirection.Input].DataType);
			parameters[23].Direction = v_para.ParaDescription["StockId", ParameterDirection.Input].IoType;
			parameters[23].Value = v_para.StockId;
			parameters[24] = new SqlParameter("@StockNo", v_para.ParaDescription["StockNo", ParameterDirection.Input].DataType);
			parameters[24].Direction = v_para.ParaDescription["StockNo", ParameterDirection.Input].IoType;
			parameters[24].Value = v_para.StockNo;
			parameters[25] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.Input].DataType);
			parameters[25].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.Input].IoType;
			parameters[25].Value = v_para.MoneyKind;
			parameters[26] = new SqlParameter("@PaymentType", v_para.ParaDescription["PaymentType", ParameterDirection.Input].DataType);
			parameters[26].Direction = v_para.ParaDescription["PaymentType", ParameterDirection.Input].IoType;
			parameters[26].Value = v_para.PaymentType;
			parameters[27] = new SqlParameter("@Rate", v_para.ParaDescription["Rate", ParameterDirection.Input].DataType);
			parameters[27].Direction = v_para.ParaDescription["Rate", ParameterDirection.Input].IoType;
			parameters[27].Value = v_para.Rate;
			parameters[28] = new SqlParameter("@PayAmt", v_para.ParaDescription["PayAmt", ParameterDirection.Input].DataType);
			parameters[28].Direction = v_para.ParaDescription["PayAmt", ParameterDirection.Input].IoType;
			parameters[28].Value = v_para.PayAmt;
			parameters[29] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType);
			parameters[29].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;
			parameters[29].Value = v_para.CustOpCode;
			parameters[30] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.Input].DataType);
			parameters[30].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.Input].IoType;
			parameters[30].Value = v_para.CustOpName;
			parameters[31] = new SqlParameter("@SortId", v_para.ParaDescription["SortId", ParameterDirection.Input].DataType);
			parameters[31].Direction = v_para.ParaDescription["SortId", ParameterDirection.Input].IoType;
			parameters[31].Value = v_para.SortId;
			// Only this branch needs rows back; both branches send the same parameter list to the
			// same procedure.
			if (querymode)
			{
				try
				{
					// One slot more than the field list, because the return value must come first.
					SqlParameter[] parametersTemp = new SqlParameter[33];
					if (parameters.Length > 0)
						parameters.CopyTo(parametersTemp, 1);
					// The ReturnValue parameter receives the procedure's integer RETURN status
					// once the command has run.
					parametersTemp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);;
					parametersTemp[0].Direction = ParameterDirection.ReturnValue;
					// The query helper returns the result rows as the table and fills htReturn
					// through the ref argument.
					DataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_450006", parametersTemp, v_connection, v_transaction, ref htReturn);
				}
				catch (Exception ex)
				{
					// Any exception from the query call becomes a failed result with its message
					// instead of propagating, which lets the rollback below run.
					success = false;
					msg = ex.Message;
				}
			}
			else
			{
				// Same layout as the query branch: return value in slot 0 and the 32 fields in
				// slots 1 to 32.
				SqlParameter[] parametersTemp = new SqlParameter[33];
				if (parameters.Length > 0)
					parameters.CopyTo(parametersTemp, 1);
				parametersTemp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);;
				parametersTemp[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit helper returns a new Hashtable that replaces the empty one;
					// DataTable stays empty on this path.
					htReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_450006", parametersTemp, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					// Catching here keeps the failure inside CRunReturn, so the caller reads
					// IsSuccess and Message rather than handling an exception.
					success = false;
					msg = ex.Message;
				}
			}
			// On success msg is still the empty string, so an empty message together with
			// IsSuccess true marks a clean run.
			CRunReturn v_result = new CRunReturn(success, msg, DataTable, htReturn);
			if (!v_result.IsSuccess ) 
			{
				// SqlTransaction.Connection becomes null once the transaction has been committed
				// or rolled back, so this check skips rolling back a transaction that is already
				// complete.
				if ( v_transaction != null && v_transaction.Connection != null ) 
				{
					// Rolling back here means a failed call leaves no partial changes even when
					// the caller shares the transaction with other work.
					v_transaction.Rollback();
				}
			}
			// The same result object is returned whether or not a rollback happened; IsSuccess
			// tells the two apart.
			return v_result;
		}

		/// <summary>
		/// Entry point for a 450007 request, following the same open, begin, delegate and
		/// commit-on-success pattern as the 450006 wrapper.
		/// </summary>
		public CRunReturn Run(CPara_450007 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				// Failure rollback is again left to the inner overload, so this wrapper commits
				// only when IsSuccess is true.
				CRunReturn v_result = this.Run(v_para, v_connection, v_transaction);
				if (v_result.IsSuccess)
					v_transaction.Commit();
				return v_result;
			}
		}

		/// <summary>
		/// Builds the FTSP_450007 call on the caller's connection and transaction. It follows the
		/// 450006 flow, but no field gets the blank-or-1900-01-01 null conversion, so every value
		/// is sent exactly as the parameter object holds it.
		/// </summary>
		public CRunReturn Run(CPara_450007 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool querymode = false;
			System.Data.DataTable DataTable = new System.Data.DataTable();
			Hashtable htReturn = new Hashtable();

			bool success = true;
			String msg = "";
			// Twenty-seven slots, one for each field sent to FTSP_450007.
			SqlParameter[] parameters = new SqlParameter[27];

			if (v_para.EditMode == 0)
				querymode = true;

			parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.EditMode;
			// As in the 450006 call, DtlId is looked up with InputOutput while every other field
			// here uses Input.
			parameters[1] = new SqlParameter("@DtlId", v_para.ParaDescription["DtlId", ParameterDirection.InputOutput].DataType);
			parameters[1].Direction = v_para.ParaDescription["DtlId", ParameterDirection.InputOutput].IoType;
			parameters[1].Value = v_para.DtlId;
			parameters[2] = new SqlParameter("@JSDId", v_para.ParaDescription["JSDId", ParameterDirection.Input].DataType);
			parameters[2].Direction = v_para.ParaDescription["JSDId", ParameterDirection.Input].IoType;
			parameters[2].Value = v_para.JSDId;
			parameters[3] = new SqlParameter("@FeeID", v_para.ParaDescription["FeeID", ParameterDirection.Input].DataType);
			parameters[3].Direction = v_para.ParaDescription["FeeID", ParameterDirection.Input].IoType;
			parameters[3].Value = v_para.FeeID;
			parameters[4] = new SqlParameter("@FeeNo", v_para.ParaDescription["FeeNo", ParameterDirection.Input].DataType);
			parameters[4].Direction = v_para.ParaDescription["FeeNo", ParameterDirection.Input].IoType;
			parameters[4].Value = v_para.FeeNo;
			parameters[5] = new SqlParameter("@iFeeName", v_para.ParaDescription["iFeeName", ParameterDirection.Input].DataType);
			parameters[5].Direction = v_para.ParaDescription["iFeeName", ParameterDirection.Input].IoType;
			parameters[5].Value = v_para.iFeeName;
			parameters[6] = new SqlParameter("@FeeType", v_para.ParaDescription["FeeType", ParameterDirection.Input].DataType);
			parameters[6].Direction = v_para.ParaDescription["FeeType", ParameterDirection.Input].IoType;
			parameters[6].Value = v_para.FeeType;
			parameters[7] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
			parameters[7].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			parameters[7].Value = v_para.CustID;
			parameters[8] = new SqlParameter("@CustNo", v_para.ParaDescription["CustNo", ParameterDirection.Input].DataType);
			parameters[8].Direction = v_para.ParaDescription["CustNo", ParameterDirection.Input].IoType;
			parameters[8].Value = v_para.CustNo;
			parameters[9] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.Input].DataType);
			parameters[9].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
			parameters[9].Value = v_para.CustName;
			parameters[10] = new SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID", ParameterDirection.Input].DataType);
			parameters[10].Direction = v_para.ParaDescription["CompanyID", ParameterDirection.Input].IoType;
			parameters[10].Value = v_para.CompanyID;
			parameters[11] = new SqlParameter("@FeeDetailID", v_para.ParaDescription["FeeDetailID", ParameterDirection.Input].DataType);
			parameters[11].Direction = v_para.ParaDescription["FeeDetailID", ParameterDirection.Input].IoType;
			parameters[11].Value = v_para.FeeDetailID;
			parameters[12] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
			parameters[12].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
			parameters[12].Value = v_para.BillID;
			parameters[13] = new SqlParameter("@ContractID", v_para.ParaDescription["ContractID", ParameterDirection.Input].DataType);
			parameters[13].Direction = v_para.ParaDescription["ContractID", ParameterDirection.Input].IoType;
			parameters[13].Value = v_para.ContractID;
			parameters[14] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.Input].DataType);
			parameters[14].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;
			parameters[14].Value = v_para.ContractNo;
			parameters[15] = new SqlParameter("@StockID", v_para.ParaDescription["StockID", ParameterDirection.Input].DataType);
			parameters[15].Direction = v_para.ParaDescription["StockID", ParameterDirection.Input].IoType;
			parameters[15].Value = v_para.StockID;
			parameters[16] = new SqlParameter("@StockNo", v_para.ParaDescription["StockNo", ParameterDirection.Input].DataType);
			parameters[16].Direction = v_para.ParaDescription["StockNo", ParameterDirection.Input].IoType;
			parameters[16].Value = v_para.StockNo;
			parameters[17] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType);
			parameters[17].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;
			parameters[17].Value = v_para.CustOpCode;
			parameters[18] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.Input].DataType);
			parameters[18].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.Input].IoType;
			parameters[18].Value = v_para.CustOpName;
			parameters[19] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.Input].DataType);
			parameters[19].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.Input].IoType;
			parameters[19].Value = v_para.MoneyKind;
			parameters[20] = new SqlParameter("@Rate", v_para.ParaDescription["Rate", ParameterDirection.Input].DataType);
			parameters[20].Direction = v_para.ParaDescription["Rate", ParameterDirection.Input].IoType;
			parameters[20].Value = v_para.Rate;
			parameters[21] = new SqlParameter("@FFeeAmtFg", v_para.ParaDescription["FFeeAmtFg", ParameterDirection.Input].DataType);
			parameters[21].Direction = v_para.ParaDescription["FFeeAmtFg", ParameterDirection.Input].IoType;
			parameters[21].Value = v_para.FFeeAmtFg;
			parameters[22] = new SqlParameter("@FFeeAmt", v_para.ParaDescription["FFeeAmt", ParameterDirection.Input].DataType);
			parameters[22].Direction = v_para.ParaDescription["FFeeAmt", ParameterDirection.Input].IoType;
			parameters[22].Value = v_para.FFeeAmt;
			parameters[23] = new SqlParameter("@memo", v_para.ParaDescription["memo", ParameterDirection.Input].DataType);
			parameters[23].Direction = v_para.ParaDescription["memo", ParameterDirection.Input].IoType;
			parameters[23].Value = v_para.memo;
			parameters[24] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			parameters[24].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			parameters[24].Value = v_para.OpCode;
			parameters[25] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
			parameters[25].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
			parameters[25].Value = v_para.OpName;
			parameters[26] = new SqlParameter("@SortId", v_para.ParaDescription["SortId", ParameterDirection.Input].DataType);
			parameters[26].Direction = v_para.ParaDescription["SortId", ParameterDirection.Input].IoType;
			parameters[26].Value = v_para.SortId;
			// EditMode 0 chooses the query helper and anything else the edit helper, the same rule
			// as for FTSP_450006.
			if (querymode)
			{
				try
				{
					// Twenty-eight slots: slot 0 holds the return value and slots 1 to 27 hold the
					// fields, so @SortId, index 26, ends up at index 27.
					SqlParameter[] parametersTemp = new SqlParameter[28];
					if (parameters.Length > 0)
						parameters.CopyTo(parametersTemp, 1);
					parametersTemp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);;
					parametersTemp[0].Direction = ParameterDirection.ReturnValue;
					// Rows come back as the table, and reported values arrive in htReturn through
					// the ref argument.
					DataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_450007", parametersTemp, v_connection, v_transaction, ref htReturn);
				}
				catch (Exception ex)
				{
					// A failing query is reported in the result rather than thrown, so the
					// rollback below still runs.
					success = false;
					msg = ex.Message;
				}
			}
			else
			{
				// The edit path builds the same 28-slot list before its try block, so only the
				// call itself is guarded.
				SqlParameter[] parametersTemp = new SqlParameter[28];
				if (parameters.Length > 0)
					parameters.CopyTo(parametersTemp, 1);
				parametersTemp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);;
				parametersTemp[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// On this path htReturn is replaced by the edit helper's result and the table
					// stays empty.
					htReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_450007", parametersTemp, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					success = false;
					msg = ex.Message;
				}
			}
			// Success and message come from the catch blocks above; with no exception the message
			// stays empty.
			CRunReturn v_result = new CRunReturn(success, msg, DataTable, htReturn);
			if (!v_result.IsSuccess ) 
			{
				// Rollback runs only while the transaction is still live, which the Connection
				// check detects.
				if ( v_transaction != null && v_transaction.Connection != null ) 
				{
					v_transaction.Rollback();
				}
			}
			// The caller gets the result after any rollback, so a failed result always means the
			// shared transaction is finished.
			return v_result;
		}

		/// <summary>
		/// Entry point for a 450008 request with the same connection and transaction handling as
		/// the two wrappers above.
		/// </summary>
		public CRunReturn Run(CPara_450008 v_para)
		{
			// The connection comes from the same environment connection string and is disposed
			// when the using block ends.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				// Delegates to the Run overload that takes CPara_450008 with this connection and
				// transaction, and commits only when it reports success.
				CRunReturn v_result = this.Run(v_para, v_connection, v_transaction);
				if (v_result.IsSuccess)
					v_transaction.Commit();
				return v_result;
			}
		}
	}
}
