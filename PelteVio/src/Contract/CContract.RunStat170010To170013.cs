/*
 * Runs three contract statistics stored procedures (ids 170010, 170011 and 170012) inside a
 * caller-supplied SQL Server connection and transaction, and opens a connection and transaction
 * for the 170011, 170012 and 170013 variants. Each three-argument Run overload builds the same
 * seven input parameters from its CPara_stat object: the CustOpCodes filter and six date bounds,
 * where a blank or sentinel date becomes DBNull. It then adds a differing set of result-column
 * parameters whose types and directions come from the ParaDescription lookup. An integer
 * return-value slot is placed ahead of them before the call. A failed call is reported through
 * CRunReturn and rolls back the shared transaction, and the one-argument wrappers commit only when
 * the result reports success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;


namespace PelteVio.Contract
{
	public partial class CContract
	{
		//合约与未履行的合约明细====
		public EvlaRa.DataLib.CRunReturn Run(CPara_stat170010 v_para, System.Data.SqlClient.SqlConnection v_connection,  System.Data.SqlClient.SqlTransaction v_transaction)

		{
			// Builds and runs the 170010 query with 16 procedure parameters: seven inputs followed
			// by nine result columns. With bDebug fixed to false, the else branch below is the one
			// that executes. That branch calls FTStatSP_170010 through the edit-access helper, so
			// callers get an empty DataTable and the helper's Hashtable. Setting bDebug to true
			// switches to FTSP_170010 through the query-access helper, which fills the DataTable
			// and passes the Hashtable by ref.
			bool bDebug=false;
			// Starts as an empty, non-null table, so CRunReturn always receives a table, even on
			// failure or when only the Hashtable is filled.
			DataTable v_dt=new DataTable();
			Hashtable v_stable = new Hashtable();
			// Becomes false only inside a catch around the procedure call. The rollback decision
			// below depends on this flag and on nothing else.
			bool v_bSuccess = true;
			string v_strMessage  = "";
			// custom stored procedure's parameters
			SqlParameter[] v_aryPara = new SqlParameter[16];
			// The SQL type and direction are not hard-coded here; both come from the parameter
			// descriptor keyed by name and direction. Renaming a parameter therefore requires a
			// matching ParaDescription entry.
			v_aryPara[0] = new SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes",System.Data.ParameterDirection.Input].DataType);
			v_aryPara[0].Direction = v_para.ParaDescription["CustOpCodes",System.Data.ParameterDirection.Input].IoType;
			// CustOpCodes is passed through unchanged, with no blank-to-DBNull mapping like the
			// date fields get.
			v_aryPara[0].Value = v_para.CustOpCodes;
			v_aryPara[1] = new SqlParameter("@dtSignFrom", v_para.ParaDescription["dtSignFrom",System.Data.ParameterDirection.Input].DataType);
			v_aryPara[1].Direction = v_para.ParaDescription["dtSignFrom",System.Data.ParameterDirection.Input].IoType;
			// A date filter is sent as DBNull when it is empty after trimming or when it contains
			// the fixed sentinel text anywhere. For example, "   " trims to "" and becomes DBNull,
			// and the sentinel followed by a time part also matches because IndexOf finds
			// substrings. Any other text is passed through as a string, and the procedure has to
			// accept that format. Trim is called outside any try, so a null date string throws out
			// of Run before the procedure is reached.
			if(v_para.dtSignFrom.Trim() == "" || v_para.dtSignFrom.Trim().IndexOf("1900-01-01") != -1)
			{
				v_aryPara[1].Value = System.DBNull.Value;
			}
			else
			{
				v_aryPara[1].Value = v_para.dtSignFrom;
			}
			// The upper sign-date bound follows the same blank/sentinel-to-DBNull rule, so a
			// one-sided range is sent as a value paired with DBNull.
			v_aryPara[2] = new SqlParameter("@dtSignTo", v_para.ParaDescription["dtSignTo",System.Data.ParameterDirection.Input].DataType);
			v_aryPara[2].Direction = v_para.ParaDescription["dtSignTo",System.Data.ParameterDirection.Input].IoType;
			if(v_para.dtSignTo.Trim() == "" || v_para.dtSignTo.Trim().IndexOf("1900-01-01") != -1)
			{
				v_aryPara[2].Value = System.DBNull.Value;
			}
			else
			{
				v_aryPara[2].Value = v_para.dtSignTo;
			}
			// The ready-date range pair gets the identical mapping, independently of the sign-date
			// pair.
			v_aryPara[3] = new SqlParameter("@dtReadyFrom", v_para.ParaDescription["dtReadyFrom",System.Data.ParameterDirection.Input].DataType);
			v_aryPara[3].Direction = v_para.ParaDescription["dtReadyFrom",System.Data.ParameterDirection.Input].IoType;
			if(v_para.dtReadyFrom.Trim() == "" || v_para.dtReadyFrom.Trim().IndexOf("1900-01-01") != -1)
			{
				v_aryPara[3].Value = System.DBNull.Value;
			}
			else
			{
				v_aryPara[3].Value = v_para.dtReadyFrom;
			}
			v_aryPara[4] = new SqlParameter("@dtReadyTo", v_para.ParaDescription["dtReadyTo",System.Data.ParameterDirection.Input].DataType);
			v_aryPara[4].Direction = v_para.ParaDescription["dtReadyTo",System.Data.ParameterDirection.Input].IoType;
			if(v_para.dtReadyTo.Trim() == "" || v_para.dtReadyTo.Trim().IndexOf("1900-01-01") != -1)
			{
				v_aryPara[4].Value = System.DBNull.Value;
			}
			else
			{
				v_aryPara[4].Value = v_para.dtReadyTo;
			}
			// The two finish-date bounds close out the seven inputs. Everything from index 7
			// onward carries no value and only describes a result column.
			v_aryPara[5] = new SqlParameter("@dtfFinish", v_para.ParaDescription["dtfFinish",System.Data.ParameterDirection.Input].DataType);
			v_aryPara[5].Direction = v_para.ParaDescription["dtfFinish",System.Data.ParameterDirection.Input].IoType;
			if(v_para.dtfFinish.Trim() == "" || v_para.dtfFinish.Trim().IndexOf("1900-01-01") != -1)
			{
				v_aryPara[5].Value = System.DBNull.Value;
			}
			else
			{
				v_aryPara[5].Value = v_para.dtfFinish;
			}
			v_aryPara[6] = new SqlParameter("@dttFinish", v_para.ParaDescription["dttFinish",System.Data.ParameterDirection.Input].DataType);
			v_aryPara[6].Direction = v_para.ParaDescription["dttFinish",System.Data.ParameterDirection.Input].IoType;
			if(v_para.dttFinish.Trim() == "" || v_para.dttFinish.Trim().IndexOf("1900-01-01") != -1)
			{
				v_aryPara[6].Value = System.DBNull.Value;
			}
			else
			{
				v_aryPara[6].Value = v_para.dttFinish;
			}
			// se 要返回值
			v_aryPara[7] = new SqlParameter("@CustID", v_para.ParaDescription["CustID",System.Data.ParameterDirection.ReturnValue].DataType);
			// These result-column entries are looked up with ParameterDirection.ReturnValue as the
			// descriptor key, but their actual Direction is whatever IoType the descriptor holds.
			// No Value is set, so the procedure or the helper supplies them.
			v_aryPara[7].Direction = v_para.ParaDescription["CustID",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[8] = new SqlParameter("@CustName", v_para.ParaDescription["CustName",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[8].Direction = v_para.ParaDescription["CustName",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[9] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[9].Direction = v_para.ParaDescription["GoodsCode",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[10] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[10].Direction = v_para.ParaDescription["CustGoodsCode",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[11] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[11].Direction = v_para.ParaDescription["SpecNo",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[12] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[12].Direction = v_para.ParaDescription["GoodsCName",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[13] = new SqlParameter("@ContractNum", v_para.ParaDescription["ContractNum",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[13].Direction = v_para.ParaDescription["ContractNum",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[14] = new SqlParameter("@StockNum", v_para.ParaDescription["StockNum",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[14].Direction = v_para.ParaDescription["StockNum",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[15] = new SqlParameter("@LeftNum", v_para.ParaDescription["LeftNum",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[15].Direction = v_para.ParaDescription["LeftNum",System.Data.ParameterDirection.ReturnValue].IoType;

			// Both branches build the same 17-slot array. They differ only in which data-access
			// singleton and which procedure name are used, and in whether the try also covers
			// building the array.
			if(bDebug)
			{
				try
				{
					// The size is one more than v_aryPara so that the whole array fits after the
					// reserved first slot: index 0 of v_aryPara lands at 1, and index 15 lands at
					// 16.
					SqlParameter[] v_aryParaThis = new SqlParameter[17];
					if(v_aryPara.Length>0)
					{
						v_aryPara.CopyTo(v_aryParaThis,1); // leave the first one for trade system return
					}
					// Slot 0 is an Int ReturnValue, so the procedure's RETURN code is captured
					// separately from the result columns.
					v_aryParaThis[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_aryParaThis[0].Direction = ParameterDirection.ReturnValue;

					// The query helper returns the DataTable and writes its Hashtable result into
					// v_stable through ref, replacing the empty one created above.
					v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_170010", v_aryParaThis, v_connection, v_transaction, ref v_stable);
				}
				catch(System.Exception e)
				{
					v_bSuccess = false;
					v_strMessage = e.Message;
				}
			}
			else
			{
				// Here the array is built outside the try, so only the procedure call itself is
				// turned into a failed CRunReturn.
				SqlParameter[] v_aryParaThis = new SqlParameter[17];
				if(v_aryPara.Length>0)
				{
					v_aryPara.CopyTo(v_aryParaThis,1); // leave the first one for trade system return
				}
				v_aryParaThis[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_aryParaThis[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The edit helper's Hashtable replaces v_stable, and v_dt stays the empty
					// table created at the top.
					v_stable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_170010" , v_aryParaThis,v_connection,v_transaction);
				}
				catch(System.Exception e)
				{
					// Only the exception message is kept; the exception type and stack trace are
					// lost once the exception is converted into the result object.
					v_bSuccess = false;
					v_strMessage = e.Message;
				}
			}

			// Success flag, message, table and Hashtable are bundled together, so callers test
			// IsSuccess instead of catching exceptions.
			CRunReturn ret = new CRunReturn(v_bSuccess, v_strMessage, v_dt, v_stable);

			if(!ret.IsSuccess)
			{
				// Rollback runs only for a failed call with a live transaction.
				// SqlTransaction.Connection becomes null once the transaction has been committed
				// or rolled back, so this check skips an already-finished transaction. A null
				// v_transaction skips rollback entirely.
				if(v_transaction!=null && v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}

			// On failure the transaction has already been rolled back here, so a caller that
			// shares it must not commit or reuse it.
			return ret;
		}
		//==合约与未履行的合约明细

		//合约与未履行的合约明细MX
		public EvlaRa.DataLib.CRunReturn Run(CPara_stat170011 v_para, System.Data.SqlClient.SqlConnection v_connection,  System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// The 170011 variant keeps the same seven inputs but has seven result columns, from
			// GoodsCode to LeftNum, without the customer id and name. Its flow, debug switch and
			// rollback rule match the 170010 method exactly.
			bool bDebug=false;
			DataTable v_dt=new DataTable();
			Hashtable v_stable = new Hashtable();
			bool v_bSuccess = true;
			string v_strMessage  = "";
			// custom stored procedure's parameters
			SqlParameter[] v_aryPara = new SqlParameter[14];
			// The parameter order is significant: the inputs must stay at indexes 0 to 6, because
			// the result columns start at 7 and everything is shifted by one into the call array.
			v_aryPara[0] = new SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes",System.Data.ParameterDirection.Input].DataType);
			v_aryPara[0].Direction = v_para.ParaDescription["CustOpCodes",System.Data.ParameterDirection.Input].IoType;
			v_aryPara[0].Value = v_para.CustOpCodes;
			v_aryPara[1] = new SqlParameter("@dtSignFrom", v_para.ParaDescription["dtSignFrom",System.Data.ParameterDirection.Input].DataType);
			v_aryPara[1].Direction = v_para.ParaDescription["dtSignFrom",System.Data.ParameterDirection.Input].IoType;
			// The same blank/sentinel date rule applies: an empty or sentinel-bearing value
			// becomes DBNull, and any other text is sent as-is.
			if(v_para.dtSignFrom.Trim() == "" || v_para.dtSignFrom.Trim().IndexOf("1900-01-01") != -1)
			{
				v_aryPara[1].Value = System.DBNull.Value;
			}
			else
			{
				v_aryPara[1].Value = v_para.dtSignFrom;
			}
			v_aryPara[2] = new SqlParameter("@dtSignTo", v_para.ParaDescription["dtSignTo",System.Data.ParameterDirection.Input].DataType);
			v_aryPara[2].Direction = v_para.ParaDescription["dtSignTo",System.Data.ParameterDirection.Input].IoType;
			if(v_para.dtSignTo.Trim() == "" || v_para.dtSignTo.Trim().IndexOf("1900-01-01") != -1)
			{
				v_aryPara[2].Value = System.DBNull.Value;
			}
			else
			{
				v_aryPara[2].Value = v_para.dtSignTo;
			}
			v_aryPara[3] = new SqlParameter("@dtReadyFrom", v_para.ParaDescription["dtReadyFrom",System.Data.ParameterDirection.Input].DataType);
			v_aryPara[3].Direction = v_para.ParaDescription["dtReadyFrom",System.Data.ParameterDirection.Input].IoType;
			if(v_para.dtReadyFrom.Trim() == "" || v_para.dtReadyFrom.Trim().IndexOf("1900-01-01") != -1)
			{
				v_aryPara[3].Value = System.DBNull.Value;
			}
			else
			{
				v_aryPara[3].Value = v_para.dtReadyFrom;
			}
			v_aryPara[4] = new SqlParameter("@dtReadyTo", v_para.ParaDescription["dtReadyTo",System.Data.ParameterDirection.Input].DataType);
			v_aryPara[4].Direction = v_para.ParaDescription["dtReadyTo",System.Data.ParameterDirection.Input].IoType;
			if(v_para.dtReadyTo.Trim() == "" || v_para.dtReadyTo.Trim().IndexOf("1900-01-01") != -1)
			{
				v_aryPara[4].Value = System.DBNull.Value;
			}
			else
			{
				v_aryPara[4].Value = v_para.dtReadyTo;
			}
			v_aryPara[5] = new SqlParameter("@dtfFinish", v_para.ParaDescription["dtfFinish",System.Data.ParameterDirection.Input].DataType);
			v_aryPara[5].Direction = v_para.ParaDescription["dtfFinish",System.Data.ParameterDirection.Input].IoType;
			if(v_para.dtfFinish.Trim() == "" || v_para.dtfFinish.Trim().IndexOf("1900-01-01") != -1)
			{
				v_aryPara[5].Value = System.DBNull.Value;
			}
			else
			{
				v_aryPara[5].Value = v_para.dtfFinish;
			}
			v_aryPara[6] = new SqlParameter("@dttFinish", v_para.ParaDescription["dttFinish",System.Data.ParameterDirection.Input].DataType);
			v_aryPara[6].Direction = v_para.ParaDescription["dttFinish",System.Data.ParameterDirection.Input].IoType;
			if(v_para.dttFinish.Trim() == "" || v_para.dttFinish.Trim().IndexOf("1900-01-01") != -1)
			{
				v_aryPara[6].Value = System.DBNull.Value;
			}
			else
			{
				v_aryPara[6].Value = v_para.dttFinish;
			}
			// se 要返回值
			v_aryPara[7] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode",System.Data.ParameterDirection.ReturnValue].DataType);
			// The result columns start at index 7 here. Both the array size of 14 and the call
			// array size of 15 must change if one is added.
			v_aryPara[7].Direction = v_para.ParaDescription["GoodsCode",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[8] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[8].Direction = v_para.ParaDescription["CustGoodsCode",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[9] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[9].Direction = v_para.ParaDescription["SpecNo",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[10] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[10].Direction = v_para.ParaDescription["GoodsCName",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[11] = new SqlParameter("@ContractNum", v_para.ParaDescription["ContractNum",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[11].Direction = v_para.ParaDescription["ContractNum",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[12] = new SqlParameter("@StockNum", v_para.ParaDescription["StockNum",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[12].Direction = v_para.ParaDescription["StockNum",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[13] = new SqlParameter("@LeftNum", v_para.ParaDescription["LeftNum",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[13].Direction = v_para.ParaDescription["LeftNum",System.Data.ParameterDirection.ReturnValue].IoType;

			// With bDebug false, the FTStatSP_170011 edit-access path runs, and the returned
			// DataTable stays empty.
			if(bDebug)
			{
				try
				{
					// The size is 14 result and input slots plus the leading return-code slot.
					SqlParameter[] v_aryParaThis = new SqlParameter[15];
					if(v_aryPara.Length>0)
					{
						v_aryPara.CopyTo(v_aryParaThis,1); // leave the first one for trade system return
					}
					v_aryParaThis[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_aryParaThis[0].Direction = ParameterDirection.ReturnValue;

					v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_170011", v_aryParaThis, v_connection, v_transaction, ref v_stable);
				}
				catch(System.Exception e)
				{
					v_bSuccess = false;
					v_strMessage = e.Message;
				}
			}
			else
			{
				SqlParameter[] v_aryParaThis = new SqlParameter[15];
				if(v_aryPara.Length>0)
				{
					v_aryPara.CopyTo(v_aryParaThis,1); // leave the first one for trade system return
				}
				v_aryParaThis[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_aryParaThis[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The Hashtable returned by the helper becomes the result data for this
					// report.
					v_stable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_170011" , v_aryParaThis,v_connection,v_transaction);
				}
				catch(System.Exception e)
				{
					v_bSuccess = false;
					v_strMessage = e.Message;
				}
			}
			// The same result packaging and failure rollback as the 170010 method, so the
			// three-argument overloads all behave alike for callers.
			CRunReturn ret = new CRunReturn(v_bSuccess, v_strMessage, v_dt, v_stable);

			if(!ret.IsSuccess)
			{
				// This guard skips rollback for a null transaction or one that has already
				// finished.
				if(v_transaction!=null && v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}

			return ret;
		}

		public EvlaRa.DataLib.CRunReturn Run(CPara_stat170011 v_para)
		{
			// The connection comes from the environment singleton's current connection string. The
			// using block disposes it on every path, including an exception.
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				// The transaction is owned by this wrapper: the inner Run rolls it back on
				// failure, and this method commits it only on success.
				SqlTransaction v_transaction = connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_return = this.Run(v_para, connection, v_transaction);
				// No rollback is needed in an else branch, because the inner overload already
				// rolled back whenever IsSuccess is false.
				if(v_return.IsSuccess == true)
				{
					v_transaction.Commit();
				}
				{
					// This bare block has no condition, so the result is returned whether or not
					// the commit ran.
					return  v_return;
				}
			}
		}
		//==合约与未履行的合约明细MX

		//合约与合约其他费用明细MX
		public EvlaRa.DataLib.CRunReturn Run(CPara_stat170012 v_para, System.Data.SqlClient.SqlConnection v_connection,  System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// The 170012 variant has the same seven inputs and 16 result columns, covering
			// contract number, currency, prices, amounts and quantities. It uses FTStatSP_170012
			// on the taken path, and its rollback behaviour matches the other overloads.
			bool bDebug=false;
			DataTable v_dt=new DataTable();
			Hashtable v_stable = new Hashtable();
			bool v_bSuccess = true;
			string v_strMessage  = "";
			// custom stored procedure's parameters
			SqlParameter[] v_aryPara = new SqlParameter[23];
			// Inputs occupy indexes 0 to 6 here as well, so a caller can fill CPara_stat170012 the
			// same way as the other report parameter objects.
			v_aryPara[0] = new SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes",System.Data.ParameterDirection.Input].DataType);
			v_aryPara[0].Direction = v_para.ParaDescription["CustOpCodes",System.Data.ParameterDirection.Input].IoType;
			v_aryPara[0].Value = v_para.CustOpCodes;
			v_aryPara[1] = new SqlParameter("@dtSignFrom", v_para.ParaDescription["dtSignFrom",System.Data.ParameterDirection.Input].DataType);
			v_aryPara[1].Direction = v_para.ParaDescription["dtSignFrom",System.Data.ParameterDirection.Input].IoType;
			// The date filters map to DBNull by the same rule, which keeps the three reports
			// consistent for identical filter input.
			if(v_para.dtSignFrom.Trim() == "" || v_para.dtSignFrom.Trim().IndexOf("1900-01-01") != -1)
			{
				v_aryPara[1].Value = System.DBNull.Value;
			}
			else
			{
				v_aryPara[1].Value = v_para.dtSignFrom;
			}
			v_aryPara[2] = new SqlParameter("@dtSignTo", v_para.ParaDescription["dtSignTo",System.Data.ParameterDirection.Input].DataType);
			v_aryPara[2].Direction = v_para.ParaDescription["dtSignTo",System.Data.ParameterDirection.Input].IoType;
			if(v_para.dtSignTo.Trim() == "" || v_para.dtSignTo.Trim().IndexOf("1900-01-01") != -1)
			{
				v_aryPara[2].Value = System.DBNull.Value;
			}
			else
			{
				v_aryPara[2].Value = v_para.dtSignTo;
			}
			v_aryPara[3] = new SqlParameter("@dtReadyFrom", v_para.ParaDescription["dtReadyFrom",System.Data.ParameterDirection.Input].DataType);
			v_aryPara[3].Direction = v_para.ParaDescription["dtReadyFrom",System.Data.ParameterDirection.Input].IoType;
			if(v_para.dtReadyFrom.Trim() == "" || v_para.dtReadyFrom.Trim().IndexOf("1900-01-01") != -1)
			{
				v_aryPara[3].Value = System.DBNull.Value;
			}
			else
			{
				v_aryPara[3].Value = v_para.dtReadyFrom;
			}
			v_aryPara[4] = new SqlParameter("@dtReadyTo", v_para.ParaDescription["dtReadyTo",System.Data.ParameterDirection.Input].DataType);
			v_aryPara[4].Direction = v_para.ParaDescription["dtReadyTo",System.Data.ParameterDirection.Input].IoType;
			if(v_para.dtReadyTo.Trim() == "" || v_para.dtReadyTo.Trim().IndexOf("1900-01-01") != -1)
			{
				v_aryPara[4].Value = System.DBNull.Value;
			}
			else
			{
				v_aryPara[4].Value = v_para.dtReadyTo;
			}
			v_aryPara[5] = new SqlParameter("@dtfFinish", v_para.ParaDescription["dtfFinish",System.Data.ParameterDirection.Input].DataType);
			v_aryPara[5].Direction = v_para.ParaDescription["dtfFinish",System.Data.ParameterDirection.Input].IoType;
			if(v_para.dtfFinish.Trim() == "" || v_para.dtfFinish.Trim().IndexOf("1900-01-01") != -1)
			{
				v_aryPara[5].Value = System.DBNull.Value;
			}
			else
			{
				v_aryPara[5].Value = v_para.dtfFinish;
			}
			v_aryPara[6] = new SqlParameter("@dttFinish", v_para.ParaDescription["dttFinish",System.Data.ParameterDirection.Input].DataType);
			v_aryPara[6].Direction = v_para.ParaDescription["dttFinish",System.Data.ParameterDirection.Input].IoType;
			if(v_para.dttFinish.Trim() == "" || v_para.dttFinish.Trim().IndexOf("1900-01-01") != -1)
			{
				v_aryPara[6].Value = System.DBNull.Value;
			}
			else
			{
				v_aryPara[6].Value = v_para.dttFinish;
			}
			// se 要返回值
			v_aryPara[7] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode",System.Data.ParameterDirection.ReturnValue].DataType);
			// The result columns here start with the operator code and name rather than a customer
			// id. Each needs a descriptor entry under ReturnValue, or the lookup fails before the
			// procedure runs.
			v_aryPara[7].Direction = v_para.ParaDescription["CustOpCode",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[8] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[8].Direction = v_para.ParaDescription["CustOpName",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[9] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[9].Direction = v_para.ParaDescription["GoodsCode",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[10] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[10].Direction = v_para.ParaDescription["CustGoodsCode",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[11] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[11].Direction = v_para.ParaDescription["SpecNo",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[12] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[12].Direction = v_para.ParaDescription["GoodsCName",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[13] = new SqlParameter("@ContractNum", v_para.ParaDescription["ContractNum",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[13].Direction = v_para.ParaDescription["ContractNum",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[14] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[14].Direction = v_para.ParaDescription["ContractNo",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[15] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[15].Direction = v_para.ParaDescription["MoneyKindID",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[16] = new SqlParameter("@FCUnitPrice", v_para.ParaDescription["FCUnitPrice",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[16].Direction = v_para.ParaDescription["FCUnitPrice",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[17] = new SqlParameter("@RMBUnitPrice", v_para.ParaDescription["RMBUnitPrice",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[17].Direction = v_para.ParaDescription["RMBUnitPrice",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[18] = new SqlParameter("@RMBJE", v_para.ParaDescription["RMBJE",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[18].Direction = v_para.ParaDescription["RMBJE",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[19] = new SqlParameter("@USDUnitPrice", v_para.ParaDescription["USDUnitPrice",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[19].Direction = v_para.ParaDescription["USDUnitPrice",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[20] = new SqlParameter("@USDJE", v_para.ParaDescription["USDJE",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[20].Direction = v_para.ParaDescription["USDJE",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[21] = new SqlParameter("@OutNum", v_para.ParaDescription["OutNum",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[21].Direction = v_para.ParaDescription["OutNum",System.Data.ParameterDirection.ReturnValue].IoType;
			v_aryPara[22] = new SqlParameter("@LeftNum", v_para.ParaDescription["LeftNum",System.Data.ParameterDirection.ReturnValue].DataType);
			v_aryPara[22].Direction = v_para.ParaDescription["LeftNum",System.Data.ParameterDirection.ReturnValue].IoType;
			// bDebug is false, so the else branch calls FTStatSP_170012.
			if(bDebug)
			{
				try
				{
					// The size is 23 parameters plus the return-code slot at index 0, so the last
					// result column, LeftNum, sits at index 23.
					SqlParameter[] v_aryParaThis = new SqlParameter[24];
					if(v_aryPara.Length>0)
					{
						v_aryPara.CopyTo(v_aryParaThis,1); // leave the first one for trade system return
					}
					v_aryParaThis[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_aryParaThis[0].Direction = ParameterDirection.ReturnValue;

					v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_170012", v_aryParaThis, v_connection, v_transaction, ref v_stable);
				}
				catch(System.Exception e)
				{
					v_bSuccess = false;
					v_strMessage = e.Message;
				}
			}
			else
			{
				SqlParameter[] v_aryParaThis = new SqlParameter[24];
				if(v_aryPara.Length>0)
				{
					v_aryPara.CopyTo(v_aryParaThis,1); // leave the first one for trade system return
				}
				v_aryParaThis[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_aryParaThis[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The Hashtable from the edit helper is the only data returned on this path.
					v_stable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTStatSP_170012" , v_aryParaThis,v_connection,v_transaction);
				}
				catch(System.Exception e)
				{
					v_bSuccess = false;
					v_strMessage = e.Message;
				}
			}

			// The same result bundle is built as in the other overloads, and v_dt is still the
			// empty table.
			CRunReturn ret = new CRunReturn(v_bSuccess, v_strMessage, v_dt, v_stable);

			if(!ret.IsSuccess)
			{
				// Rollback happens only when the transaction is live, so a failure never throws a
				// second time because of an already-closed transaction.
				if(v_transaction!=null && v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}

			return ret;
		}

		public EvlaRa.DataLib.CRunReturn Run(CPara_stat170012 v_para)
		{
			// A fresh connection is opened per call. Connections and transactions are not shared
			// across these wrappers.
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				// The transaction spans exactly one procedure call.
				SqlTransaction v_transaction = connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_return = this.Run(v_para, connection, v_transaction);
				// Commit happens only on success. A failure has already been rolled back by the
				// inner overload.
				if(v_return.IsSuccess == true)
				{
					v_transaction.Commit();
				}
				{
					// The result is returned unconditionally after the optional commit.
					return  v_return;
				}
			}
		}
		//==合约与合约其他费用明细MX

		//合约与应付海运费明细MX
		public EvlaRa.DataLib.CRunReturn Run(CPara_stat170013 v_para)
		{
			// Follows the same open, begin, run, commit-on-success pattern as the other wrappers,
			// passing CPara_stat170013 to the connection-and-transaction overload for that type.
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				// The transaction is handed to the inner overload, which is expected to roll it
				// back on failure, as the other overloads in this class do.
				SqlTransaction v_transaction = connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_return = this.Run(v_para, connection, v_transaction);
				if(v_return.IsSuccess == true)
				{
					// Commit runs only when the inner call reports success.
					v_transaction.Commit();
				}
				{
					// Returned on both success and failure. Callers read IsSuccess and the message
					// from the result rather than relying on an exception.
					return  v_return;
				}
			}
		}
	}
}
