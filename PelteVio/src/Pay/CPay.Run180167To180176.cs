/*
 * Calls the stored procedures FTSP_180167 and FTSP_180172 on SQL Server. Each three-argument Run
 * copies the fields of a parameter object into a SqlParameter array, taking every parameter's SQL
 * type and direction from that object's ParaDescription lookup, then puts an integer return-value
 * slot in front. EditMode picks the path: zero goes through the query accessor, which gives back a
 * DataTable and fills a result hashtable, and any other value goes through the edit accessor,
 * which gives back only the hashtable. Exceptions from the accessor call become a CRunReturn with
 * IsSuccess false, and the same method then rolls back the caller's transaction. The one-argument
 * wrappers open their own connection and transaction, call a three-argument overload and commit
 * only on success, so a caller that passes in its own transaction must commit it.
 */
using System;
using System.Collections ;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using EvlaRa;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Pay {
	public partial class CPay {
		//支付款撤消清单
public EvlaRa.DataLib.CRunReturn Run(CPara_180167 v_para,	System.Data.SqlClient.SqlConnection v_connection,	System.Data.SqlClient.SqlTransaction v_transaction)
{
	// EditMode 0 sets this flag, which picks the query accessor (a DataTable comes back); every
	// other EditMode value uses the edit accessor (only a hashtable comes back).
	bool blnNew = false;
	// Starts as an empty table and stays empty on the edit path or after a caught exception, so
	// CRunReturn never receives a null table.
	DataTable dtResultTable = new DataTable();
	// Starts empty. The query path fills it by ref and the edit path replaces it with the
	// accessor's return value, so after a failed call it may still be this empty instance.
	Hashtable htblResultInfo = new Hashtable();
	// Success is assumed, and only a caught exception from the accessor call clears it.
	bool blnIsSuccess = true; 
	string strReturnMessage = "";
	// Holds 44 entries, indexes 0 to 43, one for each procedure argument below. The whole array is
	// later copied into a 45-slot array at offset 1, so its size must match the number of
	// parameters filled in.
	SqlParameter[] objSqlParams = new SqlParameter[44];
	if (v_para.EditMode == 0)
	{
		blnNew = true;
	}
		// For each parameter, the name and ParameterDirection passed to ParaDescription select a
		// descriptor entry that supplies both the SqlDbType and the actual Direction (IoType). A
		// parameter's direction therefore changes only by changing this key in both lookup lines.
		objSqlParams[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
		objSqlParams[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
		objSqlParams[0].Value = v_para.EditMode;
		// ID is the only entry here keyed as InputOutput that also sends a value from v_para.
		objSqlParams[1] = new SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
		objSqlParams[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
		objSqlParams[1].Value = v_para.ID;
		objSqlParams[2] = new SqlParameter("@BillID",v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
		objSqlParams[2].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
		objSqlParams[2].Value = v_para.BillID;
		// InvoiceNo is keyed as ReturnValue and gets no Value. The same holds for EntryDate, the
		// entries at indexes 22 to 37, DrawBackOpCodeName and InvoiceDate: 20 parameters in all
		// whose contents come only from the procedure side.
		objSqlParams[3] = new SqlParameter("@InvoiceNo",v_para.ParaDescription["InvoiceNo", ParameterDirection.ReturnValue].DataType);
		objSqlParams[3].Direction = v_para.ParaDescription["InvoiceNo", ParameterDirection.ReturnValue].IoType;
		objSqlParams[4] = new SqlParameter("@RegDate",v_para.ParaDescription["RegDate", ParameterDirection.Input].DataType);
		objSqlParams[4].Direction = v_para.ParaDescription["RegDate", ParameterDirection.Input].IoType;
		// Date rule used for every date-like string: if the trimmed text is empty or contains
		// "1900-01-01", the database gets NULL; otherwise the untrimmed original string is sent.
		// For example "   " trims to "" and becomes DBNull.Value. A null string throws from Trim
		// here, before any try block, so that exception reaches the caller with no rollback.
		if (v_para.RegDate.Trim() == "" || v_para.RegDate.Trim().IndexOf("1900-01-01") != -1) 
		{
			objSqlParams[4].Value = System.DBNull.Value;
		}
		else
		{
			objSqlParams[4].Value = v_para.RegDate;
		}
		// EntryDate is another ReturnValue-keyed entry, so this method gives it no value.
		objSqlParams[5] = new SqlParameter("@EntryDate",v_para.ParaDescription["EntryDate", ParameterDirection.ReturnValue].DataType);
		objSqlParams[5].Direction = v_para.ParaDescription["EntryDate", ParameterDirection.ReturnValue].IoType;
		objSqlParams[6] = new SqlParameter("@PostDate",v_para.ParaDescription["PostDate", ParameterDirection.Input].DataType);
		objSqlParams[6].Direction = v_para.ParaDescription["PostDate", ParameterDirection.Input].IoType;
		if (v_para.PostDate.Trim() == "" || v_para.PostDate.Trim().IndexOf("1900-01-01") != -1) 
		{
			objSqlParams[6].Value = System.DBNull.Value;
		}
		else
		{
			objSqlParams[6].Value = v_para.PostDate;
		}
		objSqlParams[7] = new SqlParameter("@SettleDate",v_para.ParaDescription["SettleDate", ParameterDirection.Input].DataType);
		objSqlParams[7].Direction = v_para.ParaDescription["SettleDate", ParameterDirection.Input].IoType;
		if (v_para.SettleDate.Trim() == "" || v_para.SettleDate.Trim().IndexOf("1900-01-01") != -1) 
		{
			objSqlParams[7].Value = System.DBNull.Value;
		}
		else
		{
			objSqlParams[7].Value = v_para.SettleDate;
		}
		objSqlParams[8] = new SqlParameter("@DrawBackDate",v_para.ParaDescription["DrawBackDate", ParameterDirection.Input].DataType);
		objSqlParams[8].Direction = v_para.ParaDescription["DrawBackDate", ParameterDirection.Input].IoType;
		if (v_para.DrawBackDate.Trim() == "" || v_para.DrawBackDate.Trim().IndexOf("1900-01-01") != -1) 
		{
			objSqlParams[8].Value = System.DBNull.Value;
		}
		else
		{
			objSqlParams[8].Value = v_para.DrawBackDate;
		}
		// Money and code fields are passed as they are. Conversion to the descriptor's SqlDbType
		// happens inside SqlParameter when the command runs.
		objSqlParams[9] = new SqlParameter("@DrawBackMoney",v_para.ParaDescription["DrawBackMoney", ParameterDirection.Input].DataType);
		objSqlParams[9].Direction = v_para.ParaDescription["DrawBackMoney", ParameterDirection.Input].IoType;
		objSqlParams[9].Value = v_para.DrawBackMoney;
		objSqlParams[10] = new SqlParameter("@DrawBackOpCode",v_para.ParaDescription["DrawBackOpCode", ParameterDirection.Input].DataType);
		objSqlParams[10].Direction = v_para.ParaDescription["DrawBackOpCode", ParameterDirection.Input].IoType;
		objSqlParams[10].Value = v_para.DrawBackOpCode;
		objSqlParams[11] = new SqlParameter("@DrawBackOpName",v_para.ParaDescription["DrawBackOpName", ParameterDirection.Input].DataType);
		objSqlParams[11].Direction = v_para.ParaDescription["DrawBackOpName", ParameterDirection.Input].IoType;
		objSqlParams[11].Value = v_para.DrawBackOpName;
		objSqlParams[12] = new SqlParameter("@Memo",v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
		objSqlParams[12].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
		objSqlParams[12].Value = v_para.Memo;
		objSqlParams[13] = new SqlParameter("@FollowStatus",v_para.ParaDescription["FollowStatus", ParameterDirection.Input].DataType);
		objSqlParams[13].Direction = v_para.ParaDescription["FollowStatus", ParameterDirection.Input].IoType;
		objSqlParams[13].Value = v_para.FollowStatus;
		objSqlParams[14] = new SqlParameter("@Status",v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
		objSqlParams[14].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
		objSqlParams[14].Value = v_para.Status;
		objSqlParams[15] = new SqlParameter("@CreateTime",v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType);
		objSqlParams[15].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType;
		if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1) 
		{
			objSqlParams[15].Value = System.DBNull.Value;
		}
		else
		{
			objSqlParams[15].Value = v_para.CreateTime;
		}
		objSqlParams[16] = new SqlParameter("@LineColor",v_para.ParaDescription["LineColor", ParameterDirection.Input].DataType);
		objSqlParams[16].Direction = v_para.ParaDescription["LineColor", ParameterDirection.Input].IoType;
		objSqlParams[16].Value = v_para.LineColor;
		objSqlParams[17] = new SqlParameter("@ApplyDrawBackDate",v_para.ParaDescription["ApplyDrawBackDate", ParameterDirection.Input].DataType);
		objSqlParams[17].Direction = v_para.ParaDescription["ApplyDrawBackDate", ParameterDirection.Input].IoType;
		if (v_para.ApplyDrawBackDate.Trim() == "" || v_para.ApplyDrawBackDate.Trim().IndexOf("1900-01-01") != -1) 
		{
			objSqlParams[17].Value = System.DBNull.Value;
		}
		else
		{
			objSqlParams[17].Value = v_para.ApplyDrawBackDate;
		}
		objSqlParams[18] = new SqlParameter("@TheorDrawBackMoney",v_para.ParaDescription["TheorDrawBackMoney", ParameterDirection.Input].DataType);
		objSqlParams[18].Direction = v_para.ParaDescription["TheorDrawBackMoney", ParameterDirection.Input].IoType;
		objSqlParams[18].Value = v_para.TheorDrawBackMoney;
		objSqlParams[19] = new SqlParameter("@ApplyDrawBackMoney",v_para.ParaDescription["ApplyDrawBackMoney", ParameterDirection.Input].DataType);
		objSqlParams[19].Direction = v_para.ParaDescription["ApplyDrawBackMoney", ParameterDirection.Input].IoType;
		objSqlParams[19].Value = v_para.ApplyDrawBackMoney;
		// This string and dtListGathered, dtOrgVeriLstRetn, CreateTime and ApplyDrawBackDate also
		// follow the blank-or-"1900-01-01"-to-NULL rule.
		objSqlParams[20] = new SqlParameter("@dtOrgEntrLstRetn",v_para.ParaDescription["dtOrgEntrLstRetn", ParameterDirection.Input].DataType);
		objSqlParams[20].Direction = v_para.ParaDescription["dtOrgEntrLstRetn", ParameterDirection.Input].IoType;
		if (v_para.dtOrgEntrLstRetn.Trim() == "" || v_para.dtOrgEntrLstRetn.Trim().IndexOf("1900-01-01") != -1) 
		{
			objSqlParams[20].Value = System.DBNull.Value;
		}
		else
		{
			objSqlParams[20].Value = v_para.dtOrgEntrLstRetn;
		}
		objSqlParams[21] = new SqlParameter("@dtListGathered",v_para.ParaDescription["dtListGathered", ParameterDirection.Input].DataType);
		objSqlParams[21].Direction = v_para.ParaDescription["dtListGathered", ParameterDirection.Input].IoType;
		if (v_para.dtListGathered.Trim() == "" || v_para.dtListGathered.Trim().IndexOf("1900-01-01") != -1) 
		{
			objSqlParams[21].Value = System.DBNull.Value;
		}
		else
		{
			objSqlParams[21].Value = v_para.dtListGathered;
		}
		// Indexes 22 through 37 form one run of ReturnValue-keyed entries with no values taken
		// from v_para.
		objSqlParams[22] = new SqlParameter("@CustID",v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].DataType);
		objSqlParams[22].Direction = v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].IoType;
		objSqlParams[23] = new SqlParameter("@CustNo",v_para.ParaDescription["CustNo", ParameterDirection.ReturnValue].DataType);
		objSqlParams[23].Direction = v_para.ParaDescription["CustNo", ParameterDirection.ReturnValue].IoType;
		objSqlParams[24] = new SqlParameter("@CustName",v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
		objSqlParams[24].Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
		objSqlParams[25] = new SqlParameter("@IssueUnitID",v_para.ParaDescription["IssueUnitID", ParameterDirection.ReturnValue].DataType);
		objSqlParams[25].Direction = v_para.ParaDescription["IssueUnitID", ParameterDirection.ReturnValue].IoType;
		objSqlParams[26] = new SqlParameter("@IssueUnit",v_para.ParaDescription["IssueUnit", ParameterDirection.ReturnValue].DataType);
		objSqlParams[26].Direction = v_para.ParaDescription["IssueUnit", ParameterDirection.ReturnValue].IoType;
		objSqlParams[27] = new SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo", ParameterDirection.ReturnValue].DataType);
		objSqlParams[27].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.ReturnValue].IoType;
		objSqlParams[28] = new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType);
		objSqlParams[28].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;
		objSqlParams[29] = new SqlParameter("@InvoiceMoney",v_para.ParaDescription["InvoiceMoney", ParameterDirection.ReturnValue].DataType);
		objSqlParams[29].Direction = v_para.ParaDescription["InvoiceMoney", ParameterDirection.ReturnValue].IoType;
		objSqlParams[30] = new SqlParameter("@GetNo",v_para.ParaDescription["GetNo", ParameterDirection.ReturnValue].DataType);
		objSqlParams[30].Direction = v_para.ParaDescription["GetNo", ParameterDirection.ReturnValue].IoType;
		objSqlParams[31] = new SqlParameter("@EndCountry",v_para.ParaDescription["EndCountry", ParameterDirection.ReturnValue].DataType);
		objSqlParams[31].Direction = v_para.ParaDescription["EndCountry", ParameterDirection.ReturnValue].IoType;
		objSqlParams[32] = new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace", ParameterDirection.ReturnValue].DataType);
		objSqlParams[32].Direction = v_para.ParaDescription["EndPlace", ParameterDirection.ReturnValue].IoType;
		objSqlParams[33] = new SqlParameter("@SettleMode",v_para.ParaDescription["SettleMode", ParameterDirection.ReturnValue].DataType);
		objSqlParams[33].Direction = v_para.ParaDescription["SettleMode", ParameterDirection.ReturnValue].IoType;
		objSqlParams[34] = new SqlParameter("@GoodsCompanyID",v_para.ParaDescription["GoodsCompanyID", ParameterDirection.ReturnValue].DataType);
		objSqlParams[34].Direction = v_para.ParaDescription["GoodsCompanyID", ParameterDirection.ReturnValue].IoType;
		objSqlParams[35] = new SqlParameter("@GoodsCompany",v_para.ParaDescription["GoodsCompany", ParameterDirection.ReturnValue].DataType);
		objSqlParams[35].Direction = v_para.ParaDescription["GoodsCompany", ParameterDirection.ReturnValue].IoType;
		objSqlParams[36] = new SqlParameter("@SupplyerID",v_para.ParaDescription["SupplyerID", ParameterDirection.ReturnValue].DataType);
		objSqlParams[36].Direction = v_para.ParaDescription["SupplyerID", ParameterDirection.ReturnValue].IoType;
		objSqlParams[37] = new SqlParameter("@SupplyerName",v_para.ParaDescription["SupplyerName", ParameterDirection.ReturnValue].DataType);
		objSqlParams[37].Direction = v_para.ParaDescription["SupplyerName", ParameterDirection.ReturnValue].IoType;
		// Input parameters that carry values from v_para start again here.
		objSqlParams[38] = new SqlParameter("@RegOpCode",v_para.ParaDescription["RegOpCode", ParameterDirection.Input].DataType);
		objSqlParams[38].Direction = v_para.ParaDescription["RegOpCode", ParameterDirection.Input].IoType;
		objSqlParams[38].Value = v_para.RegOpCode;
		objSqlParams[39] = new SqlParameter("@RegOpName",v_para.ParaDescription["RegOpName", ParameterDirection.Input].DataType);
		objSqlParams[39].Direction = v_para.ParaDescription["RegOpName", ParameterDirection.Input].IoType;
		objSqlParams[39].Value = v_para.RegOpName;
		objSqlParams[40] = new SqlParameter("@dtOrgVeriLstRetn",v_para.ParaDescription["dtOrgVeriLstRetn", ParameterDirection.Input].DataType);
		objSqlParams[40].Direction = v_para.ParaDescription["dtOrgVeriLstRetn", ParameterDirection.Input].IoType;
		if (v_para.dtOrgVeriLstRetn.Trim() == "" || v_para.dtOrgVeriLstRetn.Trim().IndexOf("1900-01-01") != -1) 
		{
			objSqlParams[40].Value = System.DBNull.Value;
		}
		else
		{
			objSqlParams[40].Value = v_para.dtOrgVeriLstRetn;
		}
		objSqlParams[41] = new SqlParameter("@DrawBackOpCodeName",v_para.ParaDescription["DrawBackOpCodeName", ParameterDirection.ReturnValue].DataType);
		objSqlParams[41].Direction = v_para.ParaDescription["DrawBackOpCodeName", ParameterDirection.ReturnValue].IoType;
		objSqlParams[42] = new SqlParameter("@InvoiceDate",v_para.ParaDescription["InvoiceDate", ParameterDirection.ReturnValue].DataType);
		objSqlParams[42].Direction = v_para.ParaDescription["InvoiceDate", ParameterDirection.ReturnValue].IoType;
		// UnBackReason takes the last index, 43. Adding a parameter means growing this array and
		// both 45-slot arrays below.
		objSqlParams[43] = new SqlParameter("@UnBackReason",v_para.ParaDescription["UnBackReason", ParameterDirection.Input].DataType);
		objSqlParams[43].Direction = v_para.ParaDescription["UnBackReason", ParameterDirection.Input].IoType;
		objSqlParams[43].Value = v_para.UnBackReason;
	// Both branches build the same 45-slot array and differ only in which accessor runs and which
	// result it fills.
	if (blnNew == true)
	{
		// On this path the try also covers building the array, so any exception thrown there is
		// caught too.
		try
		{
		    SqlParameter[] objNewParams;

			// 45 is the 44 procedure parameters plus the return-value slot at index 0.
			objNewParams = new SqlParameter[45];
			if (objSqlParams.Length>0)
			{
				// Copying at offset 1 moves each parameter from index i to i+1. For example
				// @EditMode goes from 0 to 1 and @UnBackReason from 43 to 44, which leaves slot 0
				// free for the return value.
				objSqlParams.CopyTo(objNewParams,1);
			}
			//修改执行
			objNewParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			// Slot 0 is an Int return-value parameter named @tradesysreturn. It is created fresh
			// on each call, so no SqlParameter instance is shared between commands.
			objNewParams[0].Direction = ParameterDirection.ReturnValue;
			// The query accessor returns the result rows as a DataTable and fills htblResultInfo
			// through the ref argument, so this path keeps both outputs. It runs on the caller's
			// connection and transaction.
			dtResultTable= CSqlServerDataQueryAcess.Instance().Run("FTSP_180167", objNewParams, v_connection, v_transaction, ref htblResultInfo);
		}
		catch (System.Exception ex)
		{
			// The exception message becomes the return message, and dtResultTable stays the empty
			// table created at the start.
			blnIsSuccess=false;
			strReturnMessage=ex.Message;
		}
	}
	else
	{
		// On the edit path the array is built outside the try, so only exceptions from the
		// accessor call are turned into a failed CRunReturn.
		SqlParameter[] objNewParams;
		objNewParams = new SqlParameter[45];
		if (objSqlParams.Length>0)
		{
			objSqlParams.CopyTo(objNewParams,1);
		}
		//修改执行
		objNewParams[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
		objNewParams[0].Direction = ParameterDirection.ReturnValue;
		try
		{
			// The edit accessor's hashtable replaces the initial one, and dtResultTable stays
			// empty. If it throws, htblResultInfo keeps the empty Hashtable from the start.
			htblResultInfo= CSqlServerDataEditAcess.Instance().Run("FTSP_180167", objNewParams, v_connection, v_transaction);
		}
		catch (System.Exception ex)
		{
			blnIsSuccess=false;
			strReturnMessage=ex.Message;
		}
	}
		// Success flag, message, table and hashtable go back together in one result object,
		// whichever path ran.
		CRunReturn objReturn =new CRunReturn(blnIsSuccess,strReturnMessage,dtResultTable,htblResultInfo);
		//操作失败，提交回滚
		if ((objReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null)) 
		{
			// The rollback happens only on failure, only when a transaction was passed in, and
			// only while that transaction still has a Connection. SqlTransaction.Connection is
			// null once the transaction has been committed or rolled back, so an already finished
			// transaction is not rolled back again.
			v_transaction.Rollback();
		}
		// On success the transaction is still open, and committing it is left to the caller.
		return objReturn;
}

	//支付款撤消确认
	public EvlaRa.DataLib.CRunReturn Run(CPara_180172 v_para)
	{
		// The connection string comes from the CEnvironment singleton. The using block disposes
		// the connection on every exit, and disposing it with an uncommitted transaction also ends
		// that transaction without committing.
		using (SqlConnection objConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		{
			objConnection.Open();
			// The transaction is tied to this connection and passed down, so all the procedure's
			// work runs inside it.
			SqlTransaction objTransaction = objConnection.BeginTransaction();
			// On failure the overload has already rolled back, and this wrapper then just skips
			// the commit.
			CRunReturn objReturn = Run(v_para, objConnection, objTransaction);
			if (objReturn.IsSuccess)
			{
				// Commit happens only when IsSuccess is true. An exception that escapes Run skips
				// the commit, and disposing the connection ends the transaction.
				objTransaction.Commit();
			}
			// The result goes back from inside the using block, so the connection is closed after
			// the result has been built.
			return objReturn;
		}
	}
	/// <summary>
	/// Same flow as the FTSP_180167 overload, but with 25 parameters. Here every entry except the
	/// ID slot is keyed as Input, and every entry gets a value from v_para.
	/// </summary>
	public EvlaRa.DataLib.CRunReturn Run(CPara_180172 v_para,	System.Data.SqlClient.SqlConnection v_connection,	System.Data.SqlClient.SqlTransaction v_transaction)
	{
		bool blnNew = false;
		DataTable dtResultTable = new DataTable();
		Hashtable htblResultInfo = new Hashtable();
		bool blnIsSuccess = true; 
		string strReturnMessage = "";
		// Holds 25 entries, indexes 0 to 24, which later move to indexes 1 to 25 in the 26-slot
		// array.
		SqlParameter[] objSqlParams = new SqlParameter[25];
		if (v_para.EditMode == 0)
		{
			blnNew = true;
		}
		objSqlParams[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
		objSqlParams[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
		objSqlParams[0].Value = v_para.EditMode;
		// ID is keyed as InputOutput and sends v_para.ID. The actual Direction still comes from
		// the descriptor's IoType.
		objSqlParams[1] = new SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
		objSqlParams[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
		objSqlParams[1].Value = v_para.ID;
		objSqlParams[2] = new SqlParameter("@PayType",v_para.ParaDescription["PayType", ParameterDirection.Input].DataType);
		objSqlParams[2].Direction = v_para.ParaDescription["PayType", ParameterDirection.Input].IoType;
		objSqlParams[2].Value = v_para.PayType;
		objSqlParams[3] = new SqlParameter("@CustID",v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
		objSqlParams[3].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
		objSqlParams[3].Value = v_para.CustID;
		objSqlParams[4] = new SqlParameter("@CustName",v_para.ParaDescription["CustName", ParameterDirection.Input].DataType);
		objSqlParams[4].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
		objSqlParams[4].Value = v_para.CustName;
		objSqlParams[5] = new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType);
		objSqlParams[5].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;
		objSqlParams[5].Value = v_para.CustOpCode;
		objSqlParams[6] = new SqlParameter("@SourceType",v_para.ParaDescription["SourceType", ParameterDirection.Input].DataType);
		objSqlParams[6].Direction = v_para.ParaDescription["SourceType", ParameterDirection.Input].IoType;
		objSqlParams[6].Value = v_para.SourceType;
		objSqlParams[7] = new SqlParameter("@SourceID",v_para.ParaDescription["SourceID", ParameterDirection.Input].DataType);
		objSqlParams[7].Direction = v_para.ParaDescription["SourceID", ParameterDirection.Input].IoType;
		objSqlParams[7].Value = v_para.SourceID;
		objSqlParams[8] = new SqlParameter("@SourceNo",v_para.ParaDescription["SourceNo", ParameterDirection.Input].DataType);
		objSqlParams[8].Direction = v_para.ParaDescription["SourceNo", ParameterDirection.Input].IoType;
		objSqlParams[8].Value = v_para.SourceNo;
		objSqlParams[9] = new SqlParameter("@SourceDate",v_para.ParaDescription["SourceDate", ParameterDirection.Input].DataType);
		objSqlParams[9].Direction = v_para.ParaDescription["SourceDate", ParameterDirection.Input].IoType;
		// SourceDate uses the same date rule: blank after trimming, or containing "1900-01-01",
		// becomes NULL; otherwise the untrimmed text is sent.
		if (v_para.SourceDate.Trim() == "" || v_para.SourceDate.Trim().IndexOf("1900-01-01") != -1) 
		{
			objSqlParams[9].Value = System.DBNull.Value;
		}
		else
		{
			objSqlParams[9].Value = v_para.SourceDate;
		}
		objSqlParams[10] = new SqlParameter("@SourceDtlID",v_para.ParaDescription["SourceDtlID", ParameterDirection.Input].DataType);
		objSqlParams[10].Direction = v_para.ParaDescription["SourceDtlID", ParameterDirection.Input].IoType;
		objSqlParams[10].Value = v_para.SourceDtlID;
		objSqlParams[11] = new SqlParameter("@SourceDtlCfID",v_para.ParaDescription["SourceDtlCfID", ParameterDirection.Input].DataType);
		objSqlParams[11].Direction = v_para.ParaDescription["SourceDtlCfID", ParameterDirection.Input].IoType;
		objSqlParams[11].Value = v_para.SourceDtlCfID;
		objSqlParams[12] = new SqlParameter("@InvNo",v_para.ParaDescription["InvNo", ParameterDirection.Input].DataType);
		objSqlParams[12].Direction = v_para.ParaDescription["InvNo", ParameterDirection.Input].IoType;
		objSqlParams[12].Value = v_para.InvNo;
		objSqlParams[13] = new SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo", ParameterDirection.Input].DataType);
		objSqlParams[13].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;
		objSqlParams[13].Value = v_para.ContractNo;
		objSqlParams[14] = new SqlParameter("@StockNo",v_para.ParaDescription["StockNo", ParameterDirection.Input].DataType);
		objSqlParams[14].Direction = v_para.ParaDescription["StockNo", ParameterDirection.Input].IoType;
		objSqlParams[14].Value = v_para.StockNo;
		objSqlParams[15] = new SqlParameter("@Summary",v_para.ParaDescription["Summary", ParameterDirection.Input].DataType);
		objSqlParams[15].Direction = v_para.ParaDescription["Summary", ParameterDirection.Input].IoType;
		objSqlParams[15].Value = v_para.Summary;
		objSqlParams[16] = new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum", ParameterDirection.Input].DataType);
		objSqlParams[16].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.Input].IoType;
		objSqlParams[16].Value = v_para.GoodsNum;
		objSqlParams[17] = new SqlParameter("@MoneyKindID",v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].DataType);
		objSqlParams[17].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].IoType;
		objSqlParams[17].Value = v_para.MoneyKindID;
		// Rate, price and total fields are passed as given. This method computes nothing from
		// them, so TotalPrice and TotalRMBPrice arrive exactly as the caller set them.
		objSqlParams[18] = new SqlParameter("@ExchangeRate",v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].DataType);
		objSqlParams[18].Direction = v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].IoType;
		objSqlParams[18].Value = v_para.ExchangeRate;
		objSqlParams[19] = new SqlParameter("@Price",v_para.ParaDescription["Price", ParameterDirection.Input].DataType);
		objSqlParams[19].Direction = v_para.ParaDescription["Price", ParameterDirection.Input].IoType;
		objSqlParams[19].Value = v_para.Price;
		objSqlParams[20] = new SqlParameter("@TotalPrice",v_para.ParaDescription["TotalPrice", ParameterDirection.Input].DataType);
		objSqlParams[20].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.Input].IoType;
		objSqlParams[20].Value = v_para.TotalPrice;
		objSqlParams[21] = new SqlParameter("@TotalRMBPrice",v_para.ParaDescription["TotalRMBPrice", ParameterDirection.Input].DataType);
		objSqlParams[21].Direction = v_para.ParaDescription["TotalRMBPrice", ParameterDirection.Input].IoType;
		objSqlParams[21].Value = v_para.TotalRMBPrice;
		objSqlParams[22] = new SqlParameter("@CalcFlag",v_para.ParaDescription["CalcFlag", ParameterDirection.Input].DataType);
		objSqlParams[22].Direction = v_para.ParaDescription["CalcFlag", ParameterDirection.Input].IoType;
		objSqlParams[22].Value = v_para.CalcFlag;
		objSqlParams[23] = new SqlParameter("@OccurDate",v_para.ParaDescription["OccurDate", ParameterDirection.Input].DataType);
		objSqlParams[23].Direction = v_para.ParaDescription["OccurDate", ParameterDirection.Input].IoType;
		// OccurDate follows the same blank-or-"1900-01-01" NULL rule as SourceDate.
		if (v_para.OccurDate.Trim() == "" || v_para.OccurDate.Trim().IndexOf("1900-01-01") != -1) 
		{
			objSqlParams[23].Value = System.DBNull.Value;
		}
		else
		{
			objSqlParams[23].Value = v_para.OccurDate;
		}
		// Memo fills the last index, 24. Adding a parameter means resizing this array and both
		// 26-slot arrays.
		objSqlParams[24] = new SqlParameter("@Memo",v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
		objSqlParams[24].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
		objSqlParams[24].Value = v_para.Memo;
		if (blnNew == true)
		{
			// On this path the try also covers building the array, unlike the edit path below.
			try
			{
				SqlParameter[] objNewParams;

				// 26 is the 25 procedure parameters plus the return-value slot at index 0.
				objNewParams = new SqlParameter[26];
				if (objSqlParams.Length>0)
				{
					// Offset 1 shifts every parameter up by one. For example @Memo moves from 24
					// to 25, and slot 0 stays free for @tradesysreturn.
					objSqlParams.CopyTo(objNewParams,1);
				}
				//修改执行
				objNewParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				objNewParams[0].Direction = ParameterDirection.ReturnValue;
				// EditMode 0 runs FTSP_180172 through the query accessor, which returns a
				// DataTable and fills htblResultInfo by ref.
				dtResultTable= CSqlServerDataQueryAcess.Instance().Run("FTSP_180172", objNewParams, v_connection, v_transaction, ref htblResultInfo);
			}
			catch (System.Exception ex)
			{
				// The exception text is passed on as the return message, and the result table
				// stays empty.
				blnIsSuccess=false;
				strReturnMessage=ex.Message;
			}
		}
		else
		{
			SqlParameter[] objNewParams;
			// The edit path builds the array outside the try, so only the accessor call is
			// guarded.
			objNewParams = new SqlParameter[26];
			if (objSqlParams.Length>0)
			{
				objSqlParams.CopyTo(objNewParams,1);
			}
			//修改执行
			objNewParams[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
			objNewParams[0].Direction = ParameterDirection.ReturnValue;
			try
			{
				// The edit accessor's hashtable replaces the empty one, and the DataTable stays
				// empty on this path.
				htblResultInfo= CSqlServerDataEditAcess.Instance().Run("FTSP_180172", objNewParams, v_connection, v_transaction);
			}
			catch (System.Exception ex)
			{
				blnIsSuccess=false;
				strReturnMessage=ex.Message;
			}
		}
		// All four outputs are bundled whichever accessor ran.
		CRunReturn objReturn =new CRunReturn(blnIsSuccess,strReturnMessage,dtResultTable,htblResultInfo);
		//操作失败，提交回滚
		if ((objReturn.IsSuccess == false) && (v_transaction != null) && (v_transaction.Connection != null)) 
		{
			// Rolls back only a failed call on a transaction that is still live, that is, one that
			// is non-null and whose Connection is not yet null.
			v_transaction.Rollback();
		}
		return objReturn;
	}

	//付款撤消费用清单编辑
	public EvlaRa.DataLib.CRunReturn Run(CPara_180176 v_para)
	{
		// Same wrapper pattern as the FTSP_180172 one: its own connection from CEnvironment,
		// disposed on every exit.
		using (SqlConnection objConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		{
			objConnection.Open();
			// A transaction on the new connection, which the three-argument call uses for all its
			// work.
			SqlTransaction objTransaction = objConnection.BeginTransaction();
			// Passes the work to the three-argument Run overload that takes CPara_180176, which
			// reports failure through IsSuccess.
			CRunReturn objReturn = Run(v_para, objConnection, objTransaction);
			if (objReturn.IsSuccess)
			{
				// Commit only on success. On failure nothing is committed, and disposing the
				// connection ends the transaction.
				objTransaction.Commit();
			}
			return objReturn;
		}
	}
}
}
