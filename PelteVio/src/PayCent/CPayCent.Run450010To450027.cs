/*
 * Runs two stored procedures, FTSP_450010 and FTSP_450027, by copying each field of a parameter
 * object into a SqlParameter array and choosing a query call or an edit call from its EditMode.
 * Each overload that takes a connection and transaction looks up every parameter's SQL type and
 * direction in the parameter object's ParaDescription. It then puts a return-value slot in front,
 * calls the data access singleton, and wraps the success flag, error text, table and hashtable in
 * a CRunReturn. On failure those overloads roll back the transaction they were given, so callers
 * commit only when IsSuccess is true. The overload taking only a CPara_450027 opens its own
 * connection and transaction from the current environment's connection string and commits on
 * success.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using DataComponent.SqlServer;

namespace PelteVio.PayCent
{
	/// <summary>
	/// PelteVio.PayCent 的摘要说明。
	/// </summary>
	public partial class CPayCent
	{
        /// <summary>
        /// 执行声明下表有其中一条方法之一为修改成功时需要调用的方法
        /// </summary>
        /// <param name="v_para">调用存储过程的输入参数</param>
        /// <param name="v_connection">数据库连接</param>
        /// <param name="v_transaction">数据库事务对象</param>
        /// <returns>EvlaRa.DataLib.CRunReturn</returns>
		public EvlaRa.DataLib.CRunReturn Run(CPara_450010 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// isQuery picks the call path below: EditMode 0 means a read that returns rows, and
			// any other value means a write. dt and ht start empty so that when the call throws,
			// the result still holds an empty table and hashtable rather than null.
			bool	isQuery	= false;
			DataTable dt = new DataTable();
			Hashtable ht = new Hashtable(); 
			bool isSuccess = true;
			string Message = "";
			
			SqlParameter[] myCmdParms;
			// The count of 26 must match the entries filled below, because the whole array is
			// copied behind the return-value slot and an unfilled entry would be copied as null.
			myCmdParms = new SqlParameter[26];
            
			if(v_para.EditMode == 0)
			{
				isQuery = true;
			}
            
			// Each parameter takes its SqlDbType and Direction from ParaDescription, keyed by
			// field name and a direction. The name string here must match a key there, and the
			// SqlParameter name is that key with an @ prefix.
			myCmdParms[0]		= new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			myCmdParms[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			myCmdParms[0].Value =v_para.EditMode;
            
			// DtlId is the one entry looked up under ParameterDirection.InputOutput rather than
			// Input. The Direction actually set still comes from the IoType of that entry.
			myCmdParms[1]		= new SqlParameter("@DtlId", v_para.ParaDescription["DtlId",ParameterDirection.InputOutput].DataType);
			myCmdParms[1].Direction = v_para.ParaDescription["DtlId",ParameterDirection.InputOutput].IoType;
			myCmdParms[1].Value =v_para.DtlId;
            
			myCmdParms[2]		= new SqlParameter("@JSDID", v_para.ParaDescription["JSDID",ParameterDirection.Input].DataType);
			myCmdParms[2].Direction = v_para.ParaDescription["JSDID",ParameterDirection.Input].IoType;
			myCmdParms[2].Value =v_para.JSDID;
            
			myCmdParms[3]		= new SqlParameter("@VerifyBilID", v_para.ParaDescription["VerifyBilID",ParameterDirection.Input].DataType);
			myCmdParms[3].Direction = v_para.ParaDescription["VerifyBilID",ParameterDirection.Input].IoType;
			myCmdParms[3].Value =v_para.VerifyBilID;
            
			myCmdParms[4]		= new SqlParameter("@VerifyBillNo", v_para.ParaDescription["VerifyBillNo",ParameterDirection.Input].DataType);
			myCmdParms[4].Direction = v_para.ParaDescription["VerifyBillNo",ParameterDirection.Input].IoType;
			myCmdParms[4].Value =v_para.VerifyBillNo;
            
			myCmdParms[5]		= new SqlParameter("@BillID", v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
			myCmdParms[5].Direction = v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
			myCmdParms[5].Value =v_para.BillID;
            
			myCmdParms[6]		= new SqlParameter("@BillNo", v_para.ParaDescription["BillNo",ParameterDirection.Input].DataType);
			myCmdParms[6].Direction = v_para.ParaDescription["BillNo",ParameterDirection.Input].IoType;
			myCmdParms[6].Value =v_para.BillNo;
            
			myCmdParms[7]		= new SqlParameter("@RegDate", v_para.ParaDescription["RegDate",ParameterDirection.Input].DataType);
			myCmdParms[7].Direction = v_para.ParaDescription["RegDate",ParameterDirection.Input].IoType;
			// A blank or whitespace-only date, or one containing 1900-01-01 anywhere (for example
			// "1900-01-01 00:00:00"), is sent as DBNull instead of the string. Any other text is
			// passed through unchanged for the database to convert. Trim is called on the value,
			// so the date fields must not be null.
			if(v_para.RegDate.Trim() == "" || v_para.RegDate.Trim().IndexOf("1900-01-01") != -1)
			{
				myCmdParms[7].Value =System.DBNull.Value;
			}
			else
			{
				myCmdParms[7].Value =v_para.RegDate;
			}
            
			myCmdParms[8]		= new SqlParameter("@RegOpCode", v_para.ParaDescription["RegOpCode",ParameterDirection.Input].DataType);
			myCmdParms[8].Direction = v_para.ParaDescription["RegOpCode",ParameterDirection.Input].IoType;
			myCmdParms[8].Value =v_para.RegOpCode;
            
			myCmdParms[9]		= new SqlParameter("@RegOpName", v_para.ParaDescription["RegOpName",ParameterDirection.Input].DataType);
			myCmdParms[9].Direction = v_para.ParaDescription["RegOpName",ParameterDirection.Input].IoType;
			myCmdParms[9].Value =v_para.RegOpName;
            
			myCmdParms[10]		= new SqlParameter("@AllotDate", v_para.ParaDescription["AllotDate",ParameterDirection.Input].DataType);
			myCmdParms[10].Direction = v_para.ParaDescription["AllotDate",ParameterDirection.Input].IoType;
			// AllotDate and the later CustomsDate, PostDate, SettleDate, VerifyDate and
			// DrawBackDate use the same rule as RegDate: blank or 1900-01-01 becomes DBNull.
			if(v_para.AllotDate.Trim() == "" || v_para.AllotDate.Trim().IndexOf("1900-01-01") != -1)
			{
				myCmdParms[10].Value =System.DBNull.Value;
			}
			else
			{
				myCmdParms[10].Value =v_para.AllotDate;
			}
            
			myCmdParms[11]		= new SqlParameter("@AllotOpCode", v_para.ParaDescription["AllotOpCode",ParameterDirection.Input].DataType);
			myCmdParms[11].Direction = v_para.ParaDescription["AllotOpCode",ParameterDirection.Input].IoType;
			myCmdParms[11].Value =v_para.AllotOpCode;
            
			myCmdParms[12]		= new SqlParameter("@AllotOpName", v_para.ParaDescription["AllotOpName",ParameterDirection.Input].DataType);
			myCmdParms[12].Direction = v_para.ParaDescription["AllotOpName",ParameterDirection.Input].IoType;
			myCmdParms[12].Value =v_para.AllotOpName;
            
			myCmdParms[13]		= new SqlParameter("@Customs", v_para.ParaDescription["Customs",ParameterDirection.Input].DataType);
			myCmdParms[13].Direction = v_para.ParaDescription["Customs",ParameterDirection.Input].IoType;
			myCmdParms[13].Value =v_para.Customs;
            
			myCmdParms[14]		= new SqlParameter("@CustomsDate", v_para.ParaDescription["CustomsDate",ParameterDirection.Input].DataType);
			myCmdParms[14].Direction = v_para.ParaDescription["CustomsDate",ParameterDirection.Input].IoType;
			if(v_para.CustomsDate.Trim() == "" || v_para.CustomsDate.Trim().IndexOf("1900-01-01") != -1)
			{
				myCmdParms[14].Value =System.DBNull.Value;
			}
			else
			{
				myCmdParms[14].Value =v_para.CustomsDate;
			}
            
			myCmdParms[15]		= new SqlParameter("@PostDate", v_para.ParaDescription["PostDate",ParameterDirection.Input].DataType);
			myCmdParms[15].Direction = v_para.ParaDescription["PostDate",ParameterDirection.Input].IoType;
			if(v_para.PostDate.Trim() == "" || v_para.PostDate.Trim().IndexOf("1900-01-01") != -1)
			{
				myCmdParms[15].Value =System.DBNull.Value;
			}
			else
			{
				myCmdParms[15].Value =v_para.PostDate;
			}
            
			myCmdParms[16]		= new SqlParameter("@SettleDate", v_para.ParaDescription["SettleDate",ParameterDirection.Input].DataType);
			myCmdParms[16].Direction = v_para.ParaDescription["SettleDate",ParameterDirection.Input].IoType;
			if(v_para.SettleDate.Trim() == "" || v_para.SettleDate.Trim().IndexOf("1900-01-01") != -1)
			{
				myCmdParms[16].Value =System.DBNull.Value;
			}
			else
			{
				myCmdParms[16].Value =v_para.SettleDate;
			}
            
			myCmdParms[17]		= new SqlParameter("@VerifyDate", v_para.ParaDescription["VerifyDate",ParameterDirection.Input].DataType);
			myCmdParms[17].Direction = v_para.ParaDescription["VerifyDate",ParameterDirection.Input].IoType;
			if(v_para.VerifyDate.Trim() == "" || v_para.VerifyDate.Trim().IndexOf("1900-01-01") != -1)
			{
				myCmdParms[17].Value =System.DBNull.Value;
			}
			else
			{
				myCmdParms[17].Value =v_para.VerifyDate;
			}
            
			// Money fields, codes and names are passed as given, without the DBNull conversion the
			// dates get.
			myCmdParms[18]		= new SqlParameter("@VerifyMoney", v_para.ParaDescription["VerifyMoney",ParameterDirection.Input].DataType);
			myCmdParms[18].Direction = v_para.ParaDescription["VerifyMoney",ParameterDirection.Input].IoType;
			myCmdParms[18].Value =v_para.VerifyMoney;
            
			myCmdParms[19]		= new SqlParameter("@VerifyOpCode", v_para.ParaDescription["VerifyOpCode",ParameterDirection.Input].DataType);
			myCmdParms[19].Direction = v_para.ParaDescription["VerifyOpCode",ParameterDirection.Input].IoType;
			myCmdParms[19].Value =v_para.VerifyOpCode;
            
			myCmdParms[20]		= new SqlParameter("@VerifyOpName", v_para.ParaDescription["VerifyOpName",ParameterDirection.Input].DataType);
			myCmdParms[20].Direction = v_para.ParaDescription["VerifyOpName",ParameterDirection.Input].IoType;
			myCmdParms[20].Value =v_para.VerifyOpName;
            
			myCmdParms[21]		= new SqlParameter("@DrawBackDate", v_para.ParaDescription["DrawBackDate",ParameterDirection.Input].DataType);
			myCmdParms[21].Direction = v_para.ParaDescription["DrawBackDate",ParameterDirection.Input].IoType;
			if(v_para.DrawBackDate.Trim() == "" || v_para.DrawBackDate.Trim().IndexOf("1900-01-01") != -1)
			{
				myCmdParms[21].Value =System.DBNull.Value;
			}
			else
			{
				myCmdParms[21].Value =v_para.DrawBackDate;
			}
            
			myCmdParms[22]		= new SqlParameter("@DrawBackMoney", v_para.ParaDescription["DrawBackMoney",ParameterDirection.Input].DataType);
			myCmdParms[22].Direction = v_para.ParaDescription["DrawBackMoney",ParameterDirection.Input].IoType;
			myCmdParms[22].Value =v_para.DrawBackMoney;
            
			myCmdParms[23]		= new SqlParameter("@DrawBackOpCode", v_para.ParaDescription["DrawBackOpCode",ParameterDirection.Input].DataType);
			myCmdParms[23].Direction = v_para.ParaDescription["DrawBackOpCode",ParameterDirection.Input].IoType;
			myCmdParms[23].Value =v_para.DrawBackOpCode;
            
			myCmdParms[24]		= new SqlParameter("@DrawBackOpName", v_para.ParaDescription["DrawBackOpName",ParameterDirection.Input].DataType);
			myCmdParms[24].Direction = v_para.ParaDescription["DrawBackOpName",ParameterDirection.Input].IoType;
			myCmdParms[24].Value =v_para.DrawBackOpName;
            
			myCmdParms[25]		= new SqlParameter("@SortId", v_para.ParaDescription["SortId",ParameterDirection.Input].DataType);
			myCmdParms[25].Direction = v_para.ParaDescription["SortId",ParameterDirection.Input].IoType;
			myCmdParms[25].Value =v_para.SortId;
			
			// Query path: rows come back as the DataTable, and ht is passed by reference so the
			// query call can fill it as well.
			if(isQuery == true)
			{
                SqlParameter[] myQueryCmdParms;
				try
				{
                    // 27 is the 26 procedure parameters plus the return-value slot at index 0.
                    // CopyTo with offset 1 moves myCmdParms[0] (EditMode) to index 1 and
                    // myCmdParms[25] (SortId) to index 26.
                    myQueryCmdParms = new SqlParameter[27];
					if(myCmdParms.Length > 0)
						myCmdParms.CopyTo(myQueryCmdParms,1);
					// The procedure's integer RETURN value is captured in @tradesysreturn, which
					// is always the first element.
					myQueryCmdParms[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					myQueryCmdParms[0].Direction = ParameterDirection.ReturnValue;
					// Any exception from this call, including a database error raised by the
					// procedure, is caught and turned into isSuccess false plus the exception's
					// message, so the caller sees it only through the result.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_450010",myQueryCmdParms,v_connection, v_transaction,ref ht);
				}
				catch(Exception ex)
				{
					isSuccess = false;
					Message = ex.Message;
				}
			}
			else
			{
                // The edit path builds the same 27-element array with the return value first, but
                // gets back only a hashtable. dt stays the empty table created above.
                SqlParameter[] myEditCmdParms;
				myEditCmdParms = new SqlParameter[27];
                
				if(myCmdParms.Length > 0)
                    myCmdParms.CopyTo(myEditCmdParms,1);
				myEditCmdParms[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				myEditCmdParms[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					ht = CSqlServerDataEditAcess.Instance().Run("FTSP_450010",myEditCmdParms,v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					isSuccess = false;
					Message = ex.Message;
				}
			}
			// The result carries the flag, the message (empty on success), the table and the
			// hashtable back to the caller.
			EvlaRa.DataLib.CRunReturn rtn = new EvlaRa.DataLib.CRunReturn(isSuccess,Message,dt,ht);
			if(!rtn.IsSuccess)
			{
				// SqlTransaction.Connection becomes null once the transaction has been committed
				// or rolled back, so this check skips a transaction that has already finished. A
				// null transaction means nothing is rolled back here.
				if(v_transaction!= null && v_transaction.Connection != null)
				{
					// The rollback happens here on the caller's behalf, so after a failed result
					// the caller's transaction is finished and must not be committed.
					v_transaction.Rollback();
				}
			}
            
			return rtn;
		}
        /// <summary>
        /// 执行声明下表有其中一条方法之一为修改成功时需要调用的方法
        /// </summary>
        /// <param name="v_para">调用存储过程的输入参数</param>
        /// <returns>EvlaRa.DataLib.CRunReturn</returns>
	    public EvlaRa.DataLib.CRunReturn Run(CPara_450027 v_para)
		{
			// The connection string comes from the current environment. The using block closes the
			// connection on every exit, including the return inside it and any exception.
			using(SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				// This method owns the transaction. The inner Run rolls it back on failure, so
				// this method only has to commit.
				SqlTransaction tran = conn.BeginTransaction();
                EvlaRa.DataLib.CRunReturn rtn = this.Run(v_para,conn,tran);
				// Nothing is done on failure because the inner overload has already rolled back.
				// If an exception escapes the inner call, the transaction is never committed.
				if(rtn.IsSuccess == true)
				{
					tran.Commit();
				}
				// The result is returned from inside the using block, and the connection is
				// disposed as the method exits.
				return rtn;
			}
		}
        /// <summary>
        /// 执行声明下表有其中一条方法之一为修改成功时需要调用的方法
        /// </summary>
        /// <param name="v_para">调用存储过程的输入参数</param>
        /// <param name="v_connection">数据库连接</param>
        /// <param name="v_transaction">数据库事务对象</param>
        /// <returns>EvlaRa.DataLib.CRunReturn</returns>
		public EvlaRa.DataLib.CRunReturn Run(CPara_450027 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool	isQuery	= false;
			DataTable dt = new DataTable();
			Hashtable ht = new Hashtable(); 
			bool isSuccess = true;
			string Message = "";
			
			SqlParameter[] myCmdParms;
			// There are 18 slots, one for each field set below. The query and edit arrays then
			// hold 19, with the return value first.
			myCmdParms = new SqlParameter[18];
            
			if(v_para.EditMode == 0)
			{
				isQuery = true;
			}
            
			myCmdParms[0]		= new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			myCmdParms[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			myCmdParms[0].Value =v_para.EditMode;
            
			// DtlID is the one field looked up with InputOutput, as in the 450010 overload. Names
			// here use their own casing (DtlID, JsdID, SortID), and each must match its key in
			// this parameter object's ParaDescription.
			myCmdParms[1]		= new SqlParameter("@DtlID", v_para.ParaDescription["DtlID",ParameterDirection.InputOutput].DataType);
			myCmdParms[1].Direction = v_para.ParaDescription["DtlID",ParameterDirection.InputOutput].IoType;
			myCmdParms[1].Value =v_para.DtlID;
            
			myCmdParms[2]		= new SqlParameter("@JsdID", v_para.ParaDescription["JsdID",ParameterDirection.Input].DataType);
			myCmdParms[2].Direction = v_para.ParaDescription["JsdID",ParameterDirection.Input].IoType;
			myCmdParms[2].Value =v_para.JsdID;
            
			myCmdParms[3]		= new SqlParameter("@ClaimID", v_para.ParaDescription["ClaimID",ParameterDirection.Input].DataType);
			myCmdParms[3].Direction = v_para.ParaDescription["ClaimID",ParameterDirection.Input].IoType;
			myCmdParms[3].Value =v_para.ClaimID;
            
			myCmdParms[4]		= new SqlParameter("@ClaimNo", v_para.ParaDescription["ClaimNo",ParameterDirection.Input].DataType);
			myCmdParms[4].Direction = v_para.ParaDescription["ClaimNo",ParameterDirection.Input].IoType;
			myCmdParms[4].Value =v_para.ClaimNo;
            
			myCmdParms[5]		= new SqlParameter("@ClaimCustID", v_para.ParaDescription["ClaimCustID",ParameterDirection.Input].DataType);
			myCmdParms[5].Direction = v_para.ParaDescription["ClaimCustID",ParameterDirection.Input].IoType;
			myCmdParms[5].Value =v_para.ClaimCustID;
            
			myCmdParms[6]		= new SqlParameter("@ClaimCustName", v_para.ParaDescription["ClaimCustName",ParameterDirection.Input].DataType);
			myCmdParms[6].Direction = v_para.ParaDescription["ClaimCustName",ParameterDirection.Input].IoType;
			myCmdParms[6].Value =v_para.ClaimCustName;
            
			myCmdParms[7]		= new SqlParameter("@ClaimSupplyID", v_para.ParaDescription["ClaimSupplyID",ParameterDirection.Input].DataType);
			myCmdParms[7].Direction = v_para.ParaDescription["ClaimSupplyID",ParameterDirection.Input].IoType;
			myCmdParms[7].Value =v_para.ClaimSupplyID;
            
			myCmdParms[8]		= new SqlParameter("@ClaimSupplyName", v_para.ParaDescription["ClaimSupplyName",ParameterDirection.Input].DataType);
			myCmdParms[8].Direction = v_para.ParaDescription["ClaimSupplyName",ParameterDirection.Input].IoType;
			myCmdParms[8].Value =v_para.ClaimSupplyName;
            
			myCmdParms[9]		= new SqlParameter("@ClaimInvoiceNo", v_para.ParaDescription["ClaimInvoiceNo",ParameterDirection.Input].DataType);
			myCmdParms[9].Direction = v_para.ParaDescription["ClaimInvoiceNo",ParameterDirection.Input].IoType;
			myCmdParms[9].Value =v_para.ClaimInvoiceNo;
            
			myCmdParms[10]		= new SqlParameter("@ClaimContractNo", v_para.ParaDescription["ClaimContractNo",ParameterDirection.Input].DataType);
			myCmdParms[10].Direction = v_para.ParaDescription["ClaimContractNo",ParameterDirection.Input].IoType;
			myCmdParms[10].Value =v_para.ClaimContractNo;
            
			myCmdParms[11]		= new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID",ParameterDirection.Input].DataType);
			myCmdParms[11].Direction = v_para.ParaDescription["MoneyKindID",ParameterDirection.Input].IoType;
			myCmdParms[11].Value =v_para.MoneyKindID;
            
			// ExchangeRate and the ClaimAmt, ClaimRMBAmt and ClaimSupplyAmt amounts are each
			// passed as given. No amount is derived from another here, and no field in this
			// overload gets the blank-date-to-DBNull treatment.
			myCmdParms[12]		= new SqlParameter("@ExchangeRate", v_para.ParaDescription["ExchangeRate",ParameterDirection.Input].DataType);
			myCmdParms[12].Direction = v_para.ParaDescription["ExchangeRate",ParameterDirection.Input].IoType;
			myCmdParms[12].Value =v_para.ExchangeRate;
            
			myCmdParms[13]		= new SqlParameter("@ClaimAmt", v_para.ParaDescription["ClaimAmt",ParameterDirection.Input].DataType);
			myCmdParms[13].Direction = v_para.ParaDescription["ClaimAmt",ParameterDirection.Input].IoType;
			myCmdParms[13].Value =v_para.ClaimAmt;
            
			myCmdParms[14]		= new SqlParameter("@ClaimRMBAmt", v_para.ParaDescription["ClaimRMBAmt",ParameterDirection.Input].DataType);
			myCmdParms[14].Direction = v_para.ParaDescription["ClaimRMBAmt",ParameterDirection.Input].IoType;
			myCmdParms[14].Value =v_para.ClaimRMBAmt;
            
			myCmdParms[15]		= new SqlParameter("@ClaimSupplyAmt", v_para.ParaDescription["ClaimSupplyAmt",ParameterDirection.Input].DataType);
			myCmdParms[15].Direction = v_para.ParaDescription["ClaimSupplyAmt",ParameterDirection.Input].IoType;
			myCmdParms[15].Value =v_para.ClaimSupplyAmt;
            
			myCmdParms[16]		= new SqlParameter("@Memo", v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
			myCmdParms[16].Direction = v_para.ParaDescription["Memo",ParameterDirection.Input].IoType;
			myCmdParms[16].Value =v_para.Memo;
            
			myCmdParms[17]		= new SqlParameter("@SortID", v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			myCmdParms[17].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			myCmdParms[17].Value =v_para.SortID;
			
			// Query path, as in the 450010 overload: rows come back in dt, and ht is passed by
			// reference.
			if(isQuery == true)
			{
                SqlParameter[] myQueryCmdParms;
				try
				{
                    // 19 is the 18 parameters plus @tradesysreturn at index 0. CopyTo at offset 1
                    // puts EditMode at index 1 and SortID at index 18.
                    myQueryCmdParms = new SqlParameter[19];
					if(myCmdParms.Length > 0)
						myCmdParms.CopyTo(myQueryCmdParms,1);
					myQueryCmdParms[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					myQueryCmdParms[0].Direction = ParameterDirection.ReturnValue;
					// This is the same query call as the 450010 overload, but for procedure
					// FTSP_450027. An exception becomes isSuccess false with the exception's
					// message.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_450027",myQueryCmdParms,v_connection, v_transaction,ref ht);
				}
				catch(Exception ex)
				{
					isSuccess = false;
					Message = ex.Message;
				}
			}
			else
			{
                SqlParameter[] myEditCmdParms;
				// The edit path builds the same 19-element layout, and only the hashtable comes
				// back.
				myEditCmdParms = new SqlParameter[19];
                
				if(myCmdParms.Length > 0)
                    myCmdParms.CopyTo(myEditCmdParms,1);
				myEditCmdParms[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				myEditCmdParms[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					ht = CSqlServerDataEditAcess.Instance().Run("FTSP_450027",myEditCmdParms,v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					isSuccess = false;
					Message = ex.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn rtn = new EvlaRa.DataLib.CRunReturn(isSuccess,Message,dt,ht);
			// On failure the given transaction is rolled back unless it is null or already
			// finished. The single-argument overload relies on this and commits only when
			// IsSuccess is true.
			if(!rtn.IsSuccess)
			{
				if(v_transaction!= null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}
            
			// Callers passing their own transaction commit it themselves after a successful
			// result, because this method never commits.
			return rtn;
		}
	}
}
