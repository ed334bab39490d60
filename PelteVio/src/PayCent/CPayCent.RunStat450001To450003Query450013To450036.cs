/*
 * Passes query parameter objects and statistics parameter objects through to the database. Each
 * Query overload only forwards to the parameter object's own Query method. The connection it uses
 * is one built from the current connection string, one the caller supplies, or, in the paged
 * forms, one the parameter object picks, and those forms also report a total row count. Each Run
 * pair builds a SqlParameter array from its parameter object, puts a return-value slot in front
 * and calls a stored procedure through the edit access singleton inside a transaction. The
 * one-argument Run opens its own connection and transaction and commits on success. The
 * three-argument Run rolls back on failure but never commits, so callers passing their own
 * transaction must commit it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
namespace PelteVio.PayCent
{
	public partial class CPayCent
	{
		#region 结算单位、清算资格查询

		#endregion

		#region 客户账户信息资料查询
		/// <summary>
		/// Builds a connection from the current environment's connection string and hands it,
		/// unopened, to the parameter object's Query; the using block disposes the connection when
		/// Query returns or throws, so the caller never sees it.
		/// </summary>
		public DataTable Query(CQueryPara_450023 v_para,string v_sort)
		{
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,connection);
			}
		}
		/// <summary>
		/// Lets a caller share one connection across several queries; this method neither opens nor
		/// disposes it, so its state and lifetime stay with the caller.
		/// </summary>
		public DataTable Query(CQueryPara_450023 v_para,string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		/// <summary>
		/// Paged form: page size, page index, sort column and direction go straight through, and
		/// the total row count comes back in o_allrecord_cnt; no connection is passed, so the
		/// parameter object decides which connection is used.
		/// </summary>
		public DataTable Query(CQueryPara_450023 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The zero set here is overwritten by the out argument of the delegated call, so
			// callers see the count that call reports.
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// Same as the paged form above but on the caller's connection, which the delegated call
		/// takes after the out argument rather than before it.
		/// </summary>
		public DataTable Query(CQueryPara_450023 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		#endregion

		#region 客户汇总帐户信息账结算方资料查询
		/// <summary>
		/// Same four forwarding overloads, chosen at compile time by the parameter type
		/// CQueryPara_450015; the connection-owning form disposes its connection before returning.
		/// </summary>
		public DataTable Query(CQueryPara_450015 v_para,string v_sort)
		{
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,connection);
			}
		}
		public DataTable Query(CQueryPara_450015 v_para,string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_450015 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_450015 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		#endregion

		#region 客户汇总帐户信息帐户类别资料查询
		/// <summary>
		/// CQueryPara_450013 group: as elsewhere, v_sort is passed through untouched, so its
		/// accepted format is whatever that type's Query accepts.
		/// </summary>
		public DataTable Query(CQueryPara_450013 v_para,string v_sort)
		{
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,connection);
			}
		}
		public DataTable Query(CQueryPara_450013 v_para,string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_450013 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_450013 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		#endregion

		#region 交易所（期货公司）账户信息账户类别账户余额查询
		/// <summary>
		/// CQueryPara_450024 group; the paged overloads return the DataTable for one page, while
		/// o_allrecord_cnt carries the total count reported by the callee.
		/// </summary>
		public DataTable Query(CQueryPara_450024 v_para,string v_sort)
		{
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,connection);
			}
		}
		public DataTable Query(CQueryPara_450024 v_para,string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_450024 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_450024 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		#endregion

		#region 账作业资料查询
		/// <summary>
		/// CQueryPara_450034 group; each call builds a new SqlConnection from
		/// CEnvironment.Instance() at call time, so a change to the current connection string takes
		/// effect on the next call.
		/// </summary>
		public DataTable Query(CQueryPara_450034 v_para,string v_sort)
		{
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,connection);
			}
		}
		public DataTable Query(CQueryPara_450034 v_para,string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_450034 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_450034 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		#endregion

		#region 账作业交易帐户台帐查询
		/// <summary>
		/// CQueryPara_450025 group, with the same argument order in the paged forms: size, index,
		/// sort, direction, then count.
		/// </summary>
		public DataTable Query(CQueryPara_450025 v_para,string v_sort)
		{
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,connection);
			}
		}
		public DataTable Query(CQueryPara_450025 v_para,string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_450025 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_450025 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		#endregion

		#region 账作业损益台帐查询
		/// <summary>
		/// CQueryPara_450026 group; exceptions from the delegated Query are not caught here and
		/// reach the caller unchanged.
		/// </summary>
		public DataTable Query(CQueryPara_450026 v_para,string v_sort)
		{
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,connection);
			}
		}
		public DataTable Query(CQueryPara_450026 v_para,string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_450026 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_450026 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		#endregion

		#region 账结算单资料查询
		/// <summary>
		/// CQueryPara_450036 group, the last of the query groups; the methods after it run
		/// statistics procedures instead of forwarding queries.
		/// </summary>
		public DataTable Query(CQueryPara_450036 v_para,string v_sort)
		{
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,connection);
			}
		}
		public DataTable Query(CQueryPara_450036 v_para,string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_450036 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_450036 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

		#endregion

		#region 账户余额统计
		/// <summary>
		/// Opens a connection, starts a transaction on it and runs the statistics procedure inside
		/// it. The transaction is committed only when the result reports success. On failure the
		/// three-argument Run has already rolled it back, and leaving the using block closes the
		/// connection in either case.
		/// </summary>
		public CRunReturn Run(CPara_stat450001 v_para)
		{
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				SqlTransaction transaction = connection.BeginTransaction();
				CRunReturn ret = Run(v_para,connection,transaction);
				// The commit must stay conditional: after the inner rollback the transaction is
				// finished, and a Commit on it would throw.
				if(ret.IsSuccess)
				{
					transaction.Commit();
				}
				return ret;
			}
		}
		/// <summary>
		/// Builds the procedure parameters from v_para and runs the procedure on the caller's
		/// connection and transaction. An exception from the procedure call becomes a failed result
		/// carrying the exception message, and the transaction is then rolled back. On success
		/// nothing is committed here.
		/// </summary>
		public CRunReturn Run(CPara_stat450001 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool isTradeServer = false;
			DataTable dt = new DataTable();
			Hashtable paramOut = new Hashtable();
			bool r = true;
			string m = "";


			// Twelve parameters: three inputs with values in slots 0 to 2, and nine without values
			// in slots 3 to 11. Each parameter's SQL type and direction are read from
			// v_para.ParaDescription by name and lookup direction, so the description needs an
			// entry for every name listed here.
			SqlParameter[] paravalues = new SqlParameter[12];
			paravalues[0] = new SqlParameter("@CustOpCodes",v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].DataType);
			paravalues[0].Direction = v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].IoType;
			// CustOpCodes is sent exactly as given, with none of the blank or DBNull handling the
			// two dates get.
			paravalues[0].Value = v_para.CustOpCodes;
			paravalues[1] = new SqlParameter("@BeginDate",v_para.ParaDescription["BeginDate",ParameterDirection.Input].DataType);
			paravalues[1].Direction = v_para.ParaDescription["BeginDate",ParameterDirection.Input].IoType;
			// A blank date, or one that contains 1900-01-01 anywhere after trimming, is sent as
			// DBNull; for example '1900-01-01 00:00:00' becomes DBNull. BeginDate must not be
			// null: Trim on null throws NullReferenceException outside the try block, so no failed
			// result is built and no rollback happens here.
			if(v_para.BeginDate.Trim() == "" || v_para.BeginDate.Trim().IndexOf("1900-01-01") != -1)
			  {
				paravalues[1].Value = System.DBNull.Value;
			  }
		    else
			  {
				paravalues[1].Value = v_para.BeginDate;
			  }
			paravalues[2] = new SqlParameter("@EndDate",v_para.ParaDescription["EndDate",ParameterDirection.Input].DataType);
			paravalues[2].Direction = v_para.ParaDescription["EndDate",ParameterDirection.Input].IoType;
			// The end date follows the same rule as the start date.
			if(v_para.EndDate.Trim() == "" || v_para.EndDate.Trim().IndexOf("1900-01-01") != -1)
			  {
				paravalues[2].Value = System.DBNull.Value;
			  }
		    else
			  {
				paravalues[2].Value = v_para.EndDate;
			  }
			// From here on only type and direction are set, with no Value, so these parameters
			// exist to be read back after the call. The lookup key is ReturnValue, but the
			// direction actually used is the description's IoType.
			paravalues[3] = new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].DataType);
			paravalues[3].Direction = v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].IoType;
			paravalues[4] = new SqlParameter("@CustOpName",v_para.ParaDescription["CustOpName",ParameterDirection.ReturnValue].DataType);
			paravalues[4].Direction = v_para.ParaDescription["CustOpName",ParameterDirection.ReturnValue].IoType;
			paravalues[5] = new SqlParameter("@SSAmtFg",v_para.ParaDescription["SSAmtFg",ParameterDirection.ReturnValue].DataType);
			paravalues[5].Direction = v_para.ParaDescription["SSAmtFg",ParameterDirection.ReturnValue].IoType;
			paravalues[6] = new SqlParameter("@SSAmt",v_para.ParaDescription["SSAmt",ParameterDirection.ReturnValue].DataType);
			paravalues[6].Direction = v_para.ParaDescription["SSAmt",ParameterDirection.ReturnValue].IoType;
			paravalues[7] = new SqlParameter("@SFHKAmt",v_para.ParaDescription["SFHKAmt",ParameterDirection.ReturnValue].DataType);
			paravalues[7].Direction = v_para.ParaDescription["SFHKAmt",ParameterDirection.ReturnValue].IoType;
			paravalues[8] = new SqlParameter("@SFFeeAmt",v_para.ParaDescription["SFFeeAmt",ParameterDirection.ReturnValue].DataType);
			paravalues[8].Direction = v_para.ParaDescription["SFFeeAmt",ParameterDirection.ReturnValue].IoType;
			paravalues[9] = new SqlParameter("@SSTaxAmt",v_para.ParaDescription["SSTaxAmt",ParameterDirection.ReturnValue].DataType);
			paravalues[9].Direction = v_para.ParaDescription["SSTaxAmt",ParameterDirection.ReturnValue].IoType;
			paravalues[10] = new SqlParameter("@Otherfee",v_para.ParaDescription["Otherfee",ParameterDirection.ReturnValue].DataType);
			paravalues[10].Direction = v_para.ParaDescription["Otherfee",ParameterDirection.ReturnValue].IoType;
			paravalues[11] = new SqlParameter("@LrAmt",v_para.ParaDescription["LrAmt",ParameterDirection.ReturnValue].DataType);
			paravalues[11].Direction = v_para.ParaDescription["LrAmt",ParameterDirection.ReturnValue].IoType;

			if(isTradeServer)
			   {

				  try
				  {
					SqlParameter[] paravaluesQuery = new SqlParameter[13];
					if(paravalues.Length > 0)
					{
					  paravalues.CopyTo(paravaluesQuery,1);
					}
					paravaluesQuery[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					paravaluesQuery[0].Direction = ParameterDirection.ReturnValue;
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_450001", paravaluesQuery, v_connection, v_transaction, ref paramOut);
				  }
				  catch(Exception e)
				  {
					   r = false;
					   m = e.Message;
				  }
		   }
		else
		   {
			  // One slot longer than paravalues, so the return-value parameter can sit first.
			  SqlParameter[] paravaluesEdit = new SqlParameter[13];
			  if(paravalues.Length > 0)
			  {
				// CopyTo at index 1 shifts every parameter up by one; for example @CustOpCodes
				// moves from 0 to 1 and @LrAmt from 11 to 12, leaving slot 0 free.
				paravalues.CopyTo(paravaluesEdit,1);
			  }
			// Slot 0 receives the procedure's integer return value under the name @tradesysreturn.
			paravaluesEdit[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
			paravaluesEdit[0].Direction = ParameterDirection.ReturnValue;

			  try
			  {
				// The Hashtable returned by the edit access replaces the empty one. dt is not
				// filled on this path and stays an empty DataTable in the result.
				paramOut = CSqlServerDataEditAcess.Instance().Run("FTStatSP_450001", paravaluesEdit, v_connection, v_transaction);
			  }
			  catch(Exception e)
			  {
				  // Any exception becomes a failed result that keeps only the message; paramOut
				  // then stays the empty Hashtable.
				  r = false;
				  m = e.Message;
			  }
		   }
			// Packs the success flag, message, table and output Hashtable into the value handed
			// back to the caller.
			CRunReturn rr = new CRunReturn(r, m, dt, paramOut);

			// Rolls back only when the result reports failure and the transaction is still live.
			// SqlTransaction.Connection becomes null once the transaction has been committed or
			// rolled back, so the check avoids an InvalidOperationException from a second
			// Rollback; a null transaction is also skipped.
			if (!rr.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return rr;
		}
		/// <summary>
		/// Same connection-and-transaction wrapper as for CPara_stat450001, here for
		/// CPara_stat450002.
		/// </summary>
		public CRunReturn Run(CPara_stat450002 v_para)
		{
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				SqlTransaction transaction = connection.BeginTransaction();
				CRunReturn ret = Run(v_para,connection,transaction);
				if(ret.IsSuccess)
				{
					transaction.Commit();
				}
				return ret;
			}
		}
		public CRunReturn Run(CPara_stat450002 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool isTradeServer = false;
			DataTable dt = new DataTable();
			Hashtable paramOut = new Hashtable();
			bool r = true;
			string m = "";


			// Thirteen slots: inputs in 0 to 2, outputs in 3 to 12.
			SqlParameter[] paravalues = new SqlParameter[13];
			paravalues[0] = new SqlParameter("@CustOpCodes",v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].DataType);
			paravalues[0].Direction = v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].IoType;
			paravalues[0].Value = v_para.CustOpCodes;
			paravalues[1] = new SqlParameter("@BeginDate",v_para.ParaDescription["BeginDate",ParameterDirection.Input].DataType);
			paravalues[1].Direction = v_para.ParaDescription["BeginDate",ParameterDirection.Input].IoType;
			if(v_para.BeginDate.Trim() == "" || v_para.BeginDate.Trim().IndexOf("1900-01-01") != -1)
			  {
				paravalues[1].Value = System.DBNull.Value;
			  }
		    else
			  {
				paravalues[1].Value = v_para.BeginDate;
			  }
			paravalues[2] = new SqlParameter("@EndDate",v_para.ParaDescription["EndDate",ParameterDirection.Input].DataType);
			paravalues[2].Direction = v_para.ParaDescription["EndDate",ParameterDirection.Input].IoType;
			if(v_para.EndDate.Trim() == "" || v_para.EndDate.Trim().IndexOf("1900-01-01") != -1)
			  {
				paravalues[2].Value = System.DBNull.Value;
			  }
		    else
			  {
				paravalues[2].Value = v_para.EndDate;
			  }
			paravalues[3] = new SqlParameter("@JSDNo",v_para.ParaDescription["JSDNo",ParameterDirection.ReturnValue].DataType);
			paravalues[3].Direction = v_para.ParaDescription["JSDNo",ParameterDirection.ReturnValue].IoType;
			paravalues[4] = new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].DataType);
			paravalues[4].Direction = v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].IoType;
			paravalues[5] = new SqlParameter("@CustOpName",v_para.ParaDescription["CustOpName",ParameterDirection.ReturnValue].DataType);
			paravalues[5].Direction = v_para.ParaDescription["CustOpName",ParameterDirection.ReturnValue].IoType;
			paravalues[6] = new SqlParameter("@SSAmtFg",v_para.ParaDescription["SSAmtFg",ParameterDirection.ReturnValue].DataType);
			paravalues[6].Direction = v_para.ParaDescription["SSAmtFg",ParameterDirection.ReturnValue].IoType;
			paravalues[7] = new SqlParameter("@SSAmt",v_para.ParaDescription["SSAmt",ParameterDirection.ReturnValue].DataType);
			paravalues[7].Direction = v_para.ParaDescription["SSAmt",ParameterDirection.ReturnValue].IoType;
			paravalues[8] = new SqlParameter("@SFHKAmt",v_para.ParaDescription["SFHKAmt",ParameterDirection.ReturnValue].DataType);
			paravalues[8].Direction = v_para.ParaDescription["SFHKAmt",ParameterDirection.ReturnValue].IoType;
			paravalues[9] = new SqlParameter("@SFFeeAmt",v_para.ParaDescription["SFFeeAmt",ParameterDirection.ReturnValue].DataType);
			paravalues[9].Direction = v_para.ParaDescription["SFFeeAmt",ParameterDirection.ReturnValue].IoType;
			paravalues[10] = new SqlParameter("@SSTaxAmt",v_para.ParaDescription["SSTaxAmt",ParameterDirection.ReturnValue].DataType);
			paravalues[10].Direction = v_para.ParaDescription["SSTaxAmt",ParameterDirection.ReturnValue].IoType;
			paravalues[11] = new SqlParameter("@Otherfee",v_para.ParaDescription["Otherfee",ParameterDirection.ReturnValue].DataType);
			paravalues[11].Direction = v_para.ParaDescription["Otherfee",ParameterDirection.ReturnValue].IoType;
			paravalues[12] = new SqlParameter("@LrAmt",v_para.ParaDescription["LrAmt",ParameterDirection.ReturnValue].DataType);
			paravalues[12].Direction = v_para.ParaDescription["LrAmt",ParameterDirection.ReturnValue].IoType;

			if(isTradeServer)
			   {

				  try
				  {
					SqlParameter[] paravaluesQuery = new SqlParameter[14];
					if(paravalues.Length > 0)
					{
					  paravalues.CopyTo(paravaluesQuery,1);
					}
					paravaluesQuery[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					paravaluesQuery[0].Direction = ParameterDirection.ReturnValue;
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_450002", paravaluesQuery, v_connection, v_transaction, ref paramOut);
				  }
				  catch(Exception e)
				  {
					   r = false;
					   m = e.Message;
				  }
		   }
		else
		   {
			  // Fourteen slots after the shift: @tradesysreturn at 0, @CustOpCodes at 1, @JSDNo at
			  // 4 and @LrAmt at 13.
			  SqlParameter[] paravaluesEdit = new SqlParameter[14];
			  if(paravalues.Length > 0)
			  {
				paravalues.CopyTo(paravaluesEdit,1);
			  }
			paravaluesEdit[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
			paravaluesEdit[0].Direction = ParameterDirection.ReturnValue;

			  try
			  {
				// Runs FTStatSP_450002 with the shifted array; if it throws, r and m record the
				// failure and paramOut stays empty.
				paramOut = CSqlServerDataEditAcess.Instance().Run("FTStatSP_450002", paravaluesEdit, v_connection, v_transaction);
			  }
			  catch(Exception e)
			  {
				  r = false;
				  m = e.Message;
			  }
		   }
			CRunReturn rr = new CRunReturn(r, m, dt, paramOut);

			// Same rollback condition as the other variants, so a success leaves the caller's
			// transaction open for the caller to commit.
			if (!rr.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return rr;
		}
		/// <summary>
		/// Same connection-and-transaction wrapper again, for CPara_stat450003.
		/// </summary>
		public CRunReturn Run(CPara_stat450003 v_para)
		{
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				SqlTransaction transaction = connection.BeginTransaction();
				CRunReturn ret = Run(v_para,connection,transaction);
				if(ret.IsSuccess)
				{
					transaction.Commit();
				}
				return ret;
			}
		}
		/// <summary>
		/// Same layout as the CPara_stat450001 variant but built on OpCodes, OpCode and OpName in
		/// place of the customer-prefixed names, so the ParaDescription of CPara_stat450003 must
		/// define those names.
		/// </summary>
		public CRunReturn Run(CPara_stat450003 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool isTradeServer = false;
			DataTable dt = new DataTable();
			Hashtable paramOut = new Hashtable();
			bool r = true;
			string m = "";


			SqlParameter[] paravalues = new SqlParameter[12];
			paravalues[0] = new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType);
			paravalues[0].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
			// As in the other variants, only the two dates get the DBNull conversion; OpCodes is
			// sent as given.
			paravalues[0].Value = v_para.OpCodes;
			paravalues[1] = new SqlParameter("@BeginDate",v_para.ParaDescription["BeginDate",ParameterDirection.Input].DataType);
			paravalues[1].Direction = v_para.ParaDescription["BeginDate",ParameterDirection.Input].IoType;
			if(v_para.BeginDate.Trim() == "" || v_para.BeginDate.Trim().IndexOf("1900-01-01") != -1)
			  {
				paravalues[1].Value = System.DBNull.Value;
			  }
		    else
			  {
				paravalues[1].Value = v_para.BeginDate;
			  }
			paravalues[2] = new SqlParameter("@EndDate",v_para.ParaDescription["EndDate",ParameterDirection.Input].DataType);
			paravalues[2].Direction = v_para.ParaDescription["EndDate",ParameterDirection.Input].IoType;
			if(v_para.EndDate.Trim() == "" || v_para.EndDate.Trim().IndexOf("1900-01-01") != -1)
			  {
				paravalues[2].Value = System.DBNull.Value;
			  }
		    else
			  {
				paravalues[2].Value = v_para.EndDate;
			  }
			paravalues[3] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].DataType);
			paravalues[3].Direction = v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].IoType;
			paravalues[4] = new SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.ReturnValue].DataType);
			paravalues[4].Direction = v_para.ParaDescription["OpName",ParameterDirection.ReturnValue].IoType;
			paravalues[5] = new SqlParameter("@SSAmtFg",v_para.ParaDescription["SSAmtFg",ParameterDirection.ReturnValue].DataType);
			paravalues[5].Direction = v_para.ParaDescription["SSAmtFg",ParameterDirection.ReturnValue].IoType;
			paravalues[6] = new SqlParameter("@SSAmt",v_para.ParaDescription["SSAmt",ParameterDirection.ReturnValue].DataType);
			paravalues[6].Direction = v_para.ParaDescription["SSAmt",ParameterDirection.ReturnValue].IoType;
			paravalues[7] = new SqlParameter("@SFHKAmt",v_para.ParaDescription["SFHKAmt",ParameterDirection.ReturnValue].DataType);
			paravalues[7].Direction = v_para.ParaDescription["SFHKAmt",ParameterDirection.ReturnValue].IoType;
			paravalues[8] = new SqlParameter("@SFFeeAmt",v_para.ParaDescription["SFFeeAmt",ParameterDirection.ReturnValue].DataType);
			paravalues[8].Direction = v_para.ParaDescription["SFFeeAmt",ParameterDirection.ReturnValue].IoType;
			paravalues[9] = new SqlParameter("@SSTaxAmt",v_para.ParaDescription["SSTaxAmt",ParameterDirection.ReturnValue].DataType);
			paravalues[9].Direction = v_para.ParaDescription["SSTaxAmt",ParameterDirection.ReturnValue].IoType;
			paravalues[10] = new SqlParameter("@Otherfee",v_para.ParaDescription["Otherfee",ParameterDirection.ReturnValue].DataType);
			paravalues[10].Direction = v_para.ParaDescription["Otherfee",ParameterDirection.ReturnValue].IoType;
			paravalues[11] = new SqlParameter("@LrAmt",v_para.ParaDescription["LrAmt",ParameterDirection.ReturnValue].DataType);
			paravalues[11].Direction = v_para.ParaDescription["LrAmt",ParameterDirection.ReturnValue].IoType;

			if(isTradeServer)
			   {

				  try
				  {
					SqlParameter[] paravaluesQuery = new SqlParameter[13];
					if(paravalues.Length > 0)
					{
					  paravalues.CopyTo(paravaluesQuery,1);
					}
					paravaluesQuery[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					paravaluesQuery[0].Direction = ParameterDirection.ReturnValue;
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_450003", paravaluesQuery, v_connection, v_transaction, ref paramOut);
				  }
				  catch(Exception e)
				  {
					   r = false;
					   m = e.Message;
				  }
		   }
		else
		   {
			  SqlParameter[] paravaluesEdit = new SqlParameter[13];
			  if(paravalues.Length > 0)
			  {
				// Shift by one as in the other variants; @OpCodes ends in slot 1 and @LrAmt in
				// slot 12.
				paravalues.CopyTo(paravaluesEdit,1);
			  }
			paravaluesEdit[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
			paravaluesEdit[0].Direction = ParameterDirection.ReturnValue;

			  try
			  {
				// Runs FTStatSP_450003 on the caller's connection and transaction.
				paramOut = CSqlServerDataEditAcess.Instance().Run("FTStatSP_450003", paravaluesEdit, v_connection, v_transaction);
			  }
			  catch(Exception e)
			  {
				  r = false;
				  m = e.Message;
			  }
		   }
			CRunReturn rr = new CRunReturn(r, m, dt, paramOut);

			// A failed result rolls the transaction back here. The one-argument wrapper therefore
			// never commits after a failure, and a caller passing a null transaction gets the
			// failed result with no rollback.
			if (!rr.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return rr;
		}

		#endregion
	}
}
