/*
 * Gives the payment class entry points that pass report queries to their parameter packages and
 * run three statistics stored procedures inside a transaction. Each Query overload only forwards
 * the sort, paging and connection arguments to the Query method of the package it receives. The
 * overloads without a connection create one from CEnvironment's current connection string and
 * dispose it when the call returns. Each Run pair works in two steps: the one-argument Run opens a
 * connection, begins a transaction, calls the three-argument Run, and commits only when the result
 * reports success. The three-argument Run builds typed SqlParameters from the package's
 * ParaDescription, turns blank or 1900-01-01 dates into DBNull, puts an integer return-value
 * parameter in front, calls the procedure, and rolls back when the result is not successful.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Pay
{
	/// <summary>
	/// 付款
	/// </summary>
	public partial class CPay
	{
		/// <summary>
		/// 主方法:查询方法180151
		/// </summary>
		/// <param name="v_para">查询的参数包</param>
		/// <param name="v_pagesize">分页大小，如果为-1则全部显示</param>
		/// <param name="v_pageindex">显示第几页</param>
		/// <param name="v_sort">排序域</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">共有多少条记录</param>
		/// <param name="v_connection">连接实例</param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_180151 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// The package's Query receives the count as an out argument, so on a normal return
			// this zero is replaced by the count it writes. The caller's connection is passed
			// through untouched, and whether it must already be open is left to the package.
			o_allrecord_cnt = 0;
			// As the paging doc above says, a page size of -1 asks for all rows. The page index,
			// sort field and direction pass through unchanged, and the DataTable comes straight
			// from the package.
			return v_para.Query(v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt, v_connection); 
		}

		/// <summary>
		/// 主方法:查询方法180149
		/// </summary>
		/// <param name="v_para">查询的参数包</param>
		/// <param name="v_sort">排序域</param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_180149 v_para, string v_sort)
		{
			// The connection is created here but not opened, so opening it is left to the package.
			// The using block disposes it once Query returns or throws, so the connection never
			// outlives this call.
			using(SqlConnection t_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// Returning from inside the using block still disposes the connection before
				// control leaves. A DataTable holds its rows in memory, so the returned table
				// stays usable afterward.
				return v_para.Query(v_sort , t_connection);	
			}
		}

		/// <summary>
		/// 主方法:查询方法180149
		/// </summary>
		/// <param name="v_para">查询的参数包</param>
		/// <param name="v_sort">排序域</param>
		/// <param name="v_connection">连接实例</param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_180149 v_para, string v_sort, SqlConnection v_connection)
		{
			// This is the same call as the one above but on a connection the caller owns. Nothing
			// here opens, closes or disposes it, so its lifetime stays with the caller, and no
			// transaction is attached.
			return v_para.Query(v_sort , v_connection);	
		}

		/// <summary>
		/// 主方法:查询方法180149
		/// </summary>
		/// <param name="v_para">查询的参数包</param>
		/// <param name="v_pagesize">分页大小，如果为-1则全部显示</param>
		/// <param name="v_pageindex">显示第几页</param>
		/// <param name="v_sort">排序域</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">共有多少条记录</param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_180149 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Zero is only a placeholder, because the package's Query must assign the count when
			// it is passed as out.
			o_allrecord_cnt = 0;
			// No connection is passed in this overload, so the package's Query decides where its
			// connection comes from. Paging and counting behave as in the 180151 overload.
			return v_para.Query(v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt); 
		}

		/// <summary>
		/// 主方法:查询方法180149
		/// </summary>
		/// <param name="v_para">查询的参数包</param>
		/// <param name="v_pagesize">分页大小，如果为-1则全部显示</param>
		/// <param name="v_pageindex">显示第几页</param>
		/// <param name="v_sort">排序域</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">共有多少条记录</param>
		/// <param name="v_connection">连接实例</param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_180149 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Unlike the overload just above, this one hands the caller's connection to the
			// package, so several queries can share one connection.
			o_allrecord_cnt = 0;
			// The argument order differs from this method's own signature: in the package's Query
			// the out count comes before the connection.
			return v_para.Query(v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt, v_connection); 
		}

		/// <summary>
		/// 主方法:查询方法180147
		/// </summary>
		/// <param name="v_para">查询的参数包</param>
		/// <param name="v_sort">排序域</param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_180147 v_para, string v_sort)
		{
			// A fresh connection is built on each call from the environment singleton's connection
			// string. Each call therefore uses whatever connection string is current at that
			// moment.
			using(SqlConnection t_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// This unpaged form takes only a sort field and no page size or direction, so how
				// ordering direction and row limits apply is up to the package.
				return v_para.Query(v_sort , t_connection);	
			}
		}

		/// <summary>
		/// 主方法:查询方法180147
		/// </summary>
		/// <param name="v_para">查询的参数包</param>
		/// <param name="v_sort">排序域</param>
		/// <param name="v_connection">连接实例</param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_180147 v_para, string v_sort, SqlConnection v_connection)
		{
			// Forwards to the 180147 package on the caller's connection, without creating or
			// disposing anything.
			return v_para.Query(v_sort , v_connection);	
		}

		/// <summary>
		/// 主方法:查询方法180147
		/// </summary>
		/// <param name="v_para">查询的参数包</param>
		/// <param name="v_pagesize">分页大小，如果为-1则全部显示</param>
		/// <param name="v_pageindex">显示第几页</param>
		/// <param name="v_sort">排序域</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">共有多少条记录</param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_180147 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The count starts at zero and is overwritten by the package, as in the other paged
			// overloads.
			o_allrecord_cnt = 0;
			// Example: a page size of 20 and a page index of 3 are passed on as 20 and 3. Whether
			// the index counts from zero or one is decided inside the package.
			return v_para.Query(v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt); 
		}

		/// <summary>
		/// 主方法:查询方法180147
		/// </summary>
		/// <param name="v_para">查询的参数包</param>
		/// <param name="v_pagesize">分页大小，如果为-1则全部显示</param>
		/// <param name="v_pageindex">显示第几页</param>
		/// <param name="v_sort">排序域</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">共有多少条记录</param>
		/// <param name="v_connection">连接实例</param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_180147 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// The 180147 package receives the caller's connection after the out count, matching
			// the order used for 180149.
			return v_para.Query(v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt, v_connection); 
		}

		/// <summary>
		/// 主方法:查询方法180144
		/// </summary>
		/// <param name="v_para">查询的参数包</param>
		/// <param name="v_sort">排序域</param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_180144 v_para, string v_sort)
		{
			// This uses the same create-and-dispose connection pattern as the other unpaged
			// overloads, applied to the 180144 package.
			using(SqlConnection t_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort , t_connection);	
			}
		}

		/// <summary>
		/// 主方法:查询方法180144
		/// </summary>
		/// <param name="v_para">查询的参数包</param>
		/// <param name="v_sort">排序域</param>
		/// <param name="v_connection">连接实例</param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_180144 v_para, string v_sort, SqlConnection v_connection)
		{
			// The caller keeps ownership of the connection, so it stays open or closed exactly as
			// the caller left it.
			return v_para.Query(v_sort , v_connection);	
		}

		/// <summary>
		/// 主方法:查询方法180144
		/// </summary>
		/// <param name="v_para">查询的参数包</param>
		/// <param name="v_pagesize">分页大小，如果为-1则全部显示</param>
		/// <param name="v_pageindex">显示第几页</param>
		/// <param name="v_sort">排序域</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">共有多少条记录</param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_180144 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// No connection is supplied, so the package's own Query chooses one.
			return v_para.Query(v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt); 
		}

		/// <summary>
		/// 主方法:查询方法180144
		/// </summary>
		/// <param name="v_para">查询的参数包</param>
		/// <param name="v_pagesize">分页大小，如果为-1则全部显示</param>
		/// <param name="v_pageindex">显示第几页</param>
		/// <param name="v_sort">排序域</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">共有多少条记录</param>
		/// <param name="v_connection">连接实例</param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_180144 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// Forwards paging, sort and the caller's connection to the 180144 package, which also
			// fills the total count.
			return v_para.Query(v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt, v_connection); 
		}

		/// <summary>
		/// 主方法:查询方法180143
		/// </summary>
		/// <param name="v_para">查询的参数包</param>
		/// <param name="v_sort">排序域</param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_180143 v_para, string v_sort)
		{
			using(SqlConnection t_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// The connection for the 180143 package is disposed when this using block ends,
				// including when Query throws.
				return v_para.Query(v_sort , t_connection);	
			}
		}

		/// <summary>
		/// 主方法:查询方法180143
		/// </summary>
		/// <param name="v_para">查询的参数包</param>
		/// <param name="v_sort">排序域</param>
		/// <param name="v_connection">连接实例</param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_180143 v_para, string v_sort, SqlConnection v_connection)
		{
			// The 180143 package runs on the caller's connection, and nothing here manages its
			// lifetime.
			return v_para.Query(v_sort , v_connection);	
		}

		/// <summary>
		/// 主方法:查询方法180143
		/// </summary>
		/// <param name="v_para">查询的参数包</param>
		/// <param name="v_pagesize">分页大小，如果为-1则全部显示</param>
		/// <param name="v_pageindex">显示第几页</param>
		/// <param name="v_sort">排序域</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">共有多少条记录</param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_180143 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// The total record count for the 180143 query comes back through the out argument.
			return v_para.Query(v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt); 
		}

		/// <summary>
		/// 主方法:查询方法180143
		/// </summary>
		/// <param name="v_para">查询的参数包</param>
		/// <param name="v_pagesize">分页大小，如果为-1则全部显示</param>
		/// <param name="v_pageindex">显示第几页</param>
		/// <param name="v_sort">排序域</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">共有多少条记录</param>
		/// <param name="v_connection">连接实例</param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_180143 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// This has the same forwarding shape as the other connection-taking paged overloads,
			// here for the 180143 package.
			return v_para.Query(v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt, v_connection); 
		}

		/// <summary>
		/// 主方法:执行方法320201
		/// </summary>
		/// <param name="v_para">执行参数包</param>
		public CRunReturn Run(CPara_stat320201 v_para)
		{
			// Owns the whole unit of work. The connection lives only inside this using block, so
			// anything not committed by the end is rolled back when the connection is disposed.
			using(SqlConnection t_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// The connection must be open before BeginTransaction, which throws on a closed
				// connection.
				t_connection.Open();
				// The transaction is shared with the three-argument Run, which runs the procedure
				// under it and rolls it back itself on failure.
				SqlTransaction t_transaction = t_connection.BeginTransaction();
				// If the inner Run throws, for example on a null date string, the exception leaves
				// here without a commit, and the using block disposes the connection.
				CRunReturn t_return = Run(v_para, t_connection, t_transaction);
                // Commits only on success. On failure the inner Run has already rolled back, and a
                // finished SqlTransaction throws if committed.
                if(t_return.IsSuccess)
                {
					t_transaction.Commit();
				}
				// The result is returned whether or not it committed, so callers must check its
				// success flag.
				return t_return;
			}
		}

		/// <summary>
		/// 主方法:执行方法320201
		/// </summary>
		/// <param name="v_para">执行参数包</param>
		/// <aparam name="v_connection">连接实例</param>
		/// <aparam name="v_transaction">事务实例</param>
		public CRunReturn Run(CPara_stat320201 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Chooses between the two data access paths below. As set here it is false, so the
			// FTStatSP_320201 call in the else branch runs.
			bool t_useSp = false;
			// The table starts empty, and the edit-access path never replaces it, so that path's
			// result carries an empty DataTable.
			DataTable t_pa_dataset = new DataTable();
			// Holds the values handed back by the access layer; the edit path replaces it with the
			// Hashtable returned by the call.
			Hashtable t_output = new Hashtable();
			// Set to false only when the data access call throws. Parameter building above the try
			// blocks is not covered by it.
			bool t_bfok = true;
			string t_err = "";

			// Eleven parameters: three inputs (two dates and bClaimOver) and eight entries looked
			// up with ReturnValue as the description key. The actual direction of each comes from
			// its description's IoType.
			SqlParameter[] t_parameters = new SqlParameter[11];
			// The SQL type and direction come from the package's ParaDescription, indexed by field
			// name and direction, not from values written here.
			t_parameters[0] = new SqlParameter("@OccurDateFrom", v_para.ParaDescription["OccurDateFrom", ParameterDirection.Input].DataType);
			t_parameters[0].Direction = v_para.ParaDescription["OccurDateFrom", ParameterDirection.Input].IoType;
			// An empty or whitespace-only string, or any string containing 1900-01-01 such as
			// "1900-01-01 00:00:00", is sent as SQL NULL. A null string throws on Trim outside any
			// try, so Run exits by exception without the rollback at the end.
			if(v_para.OccurDateFrom.Trim() == "" || v_para.OccurDateFrom.Trim().IndexOf("1900-01-01") != -1)
			{
				t_parameters[0].Value = System.DBNull.Value;
			}
			else
			{
				// The test trims the value, but the string passed here is the untrimmed original.
				t_parameters[0].Value = v_para.OccurDateFrom;
			}
			t_parameters[1] = new SqlParameter("@OccurDateTo", v_para.ParaDescription["OccurDateTo", ParameterDirection.Input].DataType);
			t_parameters[1].Direction = v_para.ParaDescription["OccurDateTo", ParameterDirection.Input].IoType;
			// The upper bound follows the same blank-or-1900-01-01 rule, applied independently, so
			// either end may be NULL while the other is set.
			if(v_para.OccurDateTo.Trim() == "" || v_para.OccurDateTo.Trim().IndexOf("1900-01-01") != -1)
			{
				t_parameters[1].Value = System.DBNull.Value;
			}
			else
			{
				t_parameters[1].Value = v_para.OccurDateTo;
			}
			// Parameters looked up with ReturnValue get only a type and direction and are never
			// given a Value here.
			t_parameters[2] = new SqlParameter("@CustNo", v_para.ParaDescription["CustNo", ParameterDirection.ReturnValue].DataType);
			t_parameters[2].Direction = v_para.ParaDescription["CustNo", ParameterDirection.ReturnValue].IoType;
			t_parameters[3] = new SqlParameter("@bClaimOver", v_para.ParaDescription["bClaimOver", ParameterDirection.Input].DataType);
			t_parameters[3].Direction = v_para.ParaDescription["bClaimOver", ParameterDirection.Input].IoType;
			// The flag is passed as read from the package, without the blank-to-NULL mapping the
			// dates get.
			t_parameters[3].Value = v_para.bClaimOver;
			t_parameters[4] = new SqlParameter("@SupplyPayedMoney", v_para.ParaDescription["SupplyPayedMoney", ParameterDirection.ReturnValue].DataType);
			t_parameters[4].Direction = v_para.ParaDescription["SupplyPayedMoney", ParameterDirection.ReturnValue].IoType;
			t_parameters[5] = new SqlParameter("@SupplyName", v_para.ParaDescription["SupplyName", ParameterDirection.ReturnValue].DataType);
			t_parameters[5].Direction = v_para.ParaDescription["SupplyName", ParameterDirection.ReturnValue].IoType;
			t_parameters[6] = new SqlParameter("@NoPayMoney", v_para.ParaDescription["NoPayMoney", ParameterDirection.ReturnValue].DataType);
			t_parameters[6].Direction = v_para.ParaDescription["NoPayMoney", ParameterDirection.ReturnValue].IoType;
			t_parameters[7] = new SqlParameter("@InvoiceNo", v_para.ParaDescription["InvoiceNo", ParameterDirection.ReturnValue].DataType);
			t_parameters[7].Direction = v_para.ParaDescription["InvoiceNo", ParameterDirection.ReturnValue].IoType;
			t_parameters[8] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.ReturnValue].DataType);
			t_parameters[8].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.ReturnValue].IoType;
			t_parameters[9] = new SqlParameter("@SupplyMoney", v_para.ParaDescription["SupplyMoney", ParameterDirection.ReturnValue].DataType);
			t_parameters[9].Direction = v_para.ParaDescription["SupplyMoney", ParameterDirection.ReturnValue].IoType;
			t_parameters[10] = new SqlParameter("@SupplyID", v_para.ParaDescription["SupplyID", ParameterDirection.ReturnValue].DataType);
			t_parameters[10].Direction = v_para.ParaDescription["SupplyID", ParameterDirection.ReturnValue].IoType;

			if(t_useSp)
			{
			    try
			    {
				SqlParameter[] t_pa_spparameters = new SqlParameter[12];
				if(t_parameters.Length > 0)
				{
					t_parameters.CopyTo(t_pa_spparameters, 1);
				}
				t_pa_spparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				t_pa_spparameters[0].Direction = ParameterDirection.ReturnValue;
				t_pa_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_320201", t_pa_spparameters, v_connection, v_transaction, ref t_output);
			    }
			    catch(Exception exp)
			    {
					t_bfok = false;
					t_err = exp.Message;
			    }
			}
			else
			{
				// Slot 0 is reserved, so the eleven built parameters are copied to slots 1 to 11
				// of this twelve-slot array.
				SqlParameter[] t_pa_spparameters = new SqlParameter[12];
				if(t_parameters.Length > 0)
				{
					t_parameters.CopyTo(t_pa_spparameters, 1);
				}
				// @tradesysreturn takes the procedure's integer return value and sits in slot 0,
				// ahead of the copied parameters.
				t_pa_spparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				t_pa_spparameters[0].Direction = ParameterDirection.ReturnValue;
			    try
			    {
					// Runs FTStatSP_320201 on the caller's connection and transaction, and keeps
					// the returned Hashtable as the output.
					t_output = CSqlServerDataEditAcess.Instance().Run("FTStatSP_320201", t_pa_spparameters, v_connection, v_transaction);
			    }
			    catch(Exception exp)
			    {
					// Any exception from the access call is turned into a failed result that keeps
					// only its message, not the stack trace.
					t_bfok = false;
					t_err = exp.Message;
			    }
			}
		    // The result bundles the flag, error text, table and output map, and its IsSuccess is
		    // read back just below.
		    CRunReturn t_runreturn = new CRunReturn(t_bfok , t_err , t_pa_dataset , t_output);
		    // Rolls back only on failure and only while the transaction still has a connection.
		    // SqlTransaction.Connection is null after a commit or rollback, so a finished
		    // transaction is not rolled back again, and a null transaction skips this.
		    if (!t_runreturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
		    {
				v_transaction.Rollback();
		    }
		    // Returns to the one-argument Run, which commits on success, or to a caller that owns
		    // the transaction and must commit it itself.
		    return t_runreturn;
		}

		/// <summary>
		/// 主方法:执行方法320202
		/// </summary>
		/// <param name="v_para">执行参数包</param>
		public CRunReturn Run(CPara_stat320202 v_para)
		{
			// This is the same open, begin, run, commit-on-success sequence as the 320201 entry
			// point, here for the 320202 package.
			using(SqlConnection t_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				t_connection.Open();
				SqlTransaction t_transaction = t_connection.BeginTransaction();
				CRunReturn t_return = Run(v_para, t_connection, t_transaction);
                // The commit is skipped on failure, and disposing the connection at the end of the
                // using block releases the transaction either way.
                if(t_return.IsSuccess)
                {
					t_transaction.Commit();
				}
				return t_return;
			}
		}

		/// <summary>
		/// 主方法:执行方法320202
		/// </summary>
		/// <param name="v_para">执行参数包</param>
		/// <aparam name="v_connection">连接实例</param>
		/// <aparam name="v_transaction">事务实例</param>
		public CRunReturn Run(CPara_stat320202 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool t_useSp = false;
			DataTable t_pa_dataset = new DataTable();
			Hashtable t_output = new Hashtable();
			bool t_bfok = true;
			string t_err = "";

			// Eleven parameters: four inputs at indexes 0 to 3 (Supplier, the two occurrence
			// dates, bNoAudit) and seven at indexes 4 to 10 looked up with ReturnValue as the key.
			SqlParameter[] t_parameters = new SqlParameter[11];
			t_parameters[0] = new SqlParameter("@Supplier", v_para.ParaDescription["Supplier", ParameterDirection.Input].DataType);
			t_parameters[0].Direction = v_para.ParaDescription["Supplier", ParameterDirection.Input].IoType;
			// Supplier is passed as given, with no blank-to-NULL mapping.
			t_parameters[0].Value = v_para.Supplier;
			t_parameters[1] = new SqlParameter("@OccurDateFrom", v_para.ParaDescription["OccurDateFrom", ParameterDirection.Input].DataType);
			t_parameters[1].Direction = v_para.ParaDescription["OccurDateFrom", ParameterDirection.Input].IoType;
			// A blank or 1900-01-01 start date goes as DBNull. The check trims the value, but a
			// set value is sent untrimmed.
			if(v_para.OccurDateFrom.Trim() == "" || v_para.OccurDateFrom.Trim().IndexOf("1900-01-01") != -1)
			{
				t_parameters[1].Value = System.DBNull.Value;
			}
			else
			{
				t_parameters[1].Value = v_para.OccurDateFrom;
			}
			t_parameters[2] = new SqlParameter("@OccurDateTo", v_para.ParaDescription["OccurDateTo", ParameterDirection.Input].DataType);
			t_parameters[2].Direction = v_para.ParaDescription["OccurDateTo", ParameterDirection.Input].IoType;
			// The end date is handled the same way and independently of the start date.
			if(v_para.OccurDateTo.Trim() == "" || v_para.OccurDateTo.Trim().IndexOf("1900-01-01") != -1)
			{
				t_parameters[2].Value = System.DBNull.Value;
			}
			else
			{
				t_parameters[2].Value = v_para.OccurDateTo;
			}
			t_parameters[3] = new SqlParameter("@bNoAudit", v_para.ParaDescription["bNoAudit", ParameterDirection.Input].DataType);
			t_parameters[3].Direction = v_para.ParaDescription["bNoAudit", ParameterDirection.Input].IoType;
			// bNoAudit passes through unconverted, as it does for 320101.
			t_parameters[3].Value = v_para.bNoAudit;
			// CustOpCode through CustID receive only a type and direction, with no Value.
			t_parameters[4] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].DataType);
			t_parameters[4].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].IoType;
			t_parameters[5] = new SqlParameter("@SuppliertNo", v_para.ParaDescription["SuppliertNo", ParameterDirection.ReturnValue].DataType);
			t_parameters[5].Direction = v_para.ParaDescription["SuppliertNo", ParameterDirection.ReturnValue].IoType;
			t_parameters[6] = new SqlParameter("@Supplier", v_para.ParaDescription["Supplier", ParameterDirection.ReturnValue].DataType);
			t_parameters[6].Direction = v_para.ParaDescription["Supplier", ParameterDirection.ReturnValue].IoType;
			t_parameters[7] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType);
			t_parameters[7].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;
			t_parameters[8] = new SqlParameter("@Earnestmoney", v_para.ParaDescription["Earnestmoney", ParameterDirection.ReturnValue].DataType);
			t_parameters[8].Direction = v_para.ParaDescription["Earnestmoney", ParameterDirection.ReturnValue].IoType;
			t_parameters[9] = new SqlParameter("@EarnestMoneyRMB", v_para.ParaDescription["EarnestMoneyRMB", ParameterDirection.ReturnValue].DataType);
			t_parameters[9].Direction = v_para.ParaDescription["EarnestMoneyRMB", ParameterDirection.ReturnValue].IoType;
			t_parameters[10] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].DataType);
			t_parameters[10].Direction = v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].IoType;

			if(t_useSp)
			{
			    try
			    {
				SqlParameter[] t_pa_spparameters = new SqlParameter[12];
				if(t_parameters.Length > 0)
				{
					t_parameters.CopyTo(t_pa_spparameters, 1);
				}
				t_pa_spparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				t_pa_spparameters[0].Direction = ParameterDirection.ReturnValue;
				t_pa_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_320202", t_pa_spparameters, v_connection, v_transaction, ref t_output);
			    }
			    catch(Exception exp)
			    {
					t_bfok = false;
					t_err = exp.Message;
			    }
			}
			else
			{
				// Twelve slots: slot 0 for @tradesysreturn, and slots 1 to 11 for the parameters
				// built above.
				SqlParameter[] t_pa_spparameters = new SqlParameter[12];
				if(t_parameters.Length > 0)
				{
					t_parameters.CopyTo(t_pa_spparameters, 1);
				}
				t_pa_spparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				t_pa_spparameters[0].Direction = ParameterDirection.ReturnValue;
			    try
			    {
					// Calls FTStatSP_320202. Exceptions are caught below and become a failed
					// result instead of propagating.
					t_output = CSqlServerDataEditAcess.Instance().Run("FTStatSP_320202", t_pa_spparameters, v_connection, v_transaction);
			    }
			    catch(Exception exp)
			    {
					t_bfok = false;
					t_err = exp.Message;
			    }
			}
		    // The result is assembled as for 320201, and on this path its table is the empty one
		    // created at the top.
		    CRunReturn t_runreturn = new CRunReturn(t_bfok , t_err , t_pa_dataset , t_output);
		    // Rollback happens under the same guard: failure, a non-null transaction, and a
		    // transaction not yet completed.
		    if (!t_runreturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
		    {
				v_transaction.Rollback();
		    }
		    return t_runreturn;
		}

		/// <summary>
		/// 主方法:执行方法320101
		/// </summary>
		/// <param name="v_para">执行参数包</param>
		public CRunReturn Run(CPara_stat320101 v_para)
		{
			// Entry point for the 320101 statistics run, following the same pattern as 320201 and
			// 320202.
			using(SqlConnection t_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				t_connection.Open();
				SqlTransaction t_transaction = t_connection.BeginTransaction();
				CRunReturn t_return = Run(v_para, t_connection, t_transaction);
                if(t_return.IsSuccess)
                {
					t_transaction.Commit();
				}
				return t_return;
			}
		}

		/// <summary>
		/// 主方法:执行方法320101
		/// </summary>
		/// <param name="v_para">执行参数包</param>
		/// <aparam name="v_connection">连接实例</param>
		/// <aparam name="v_transaction">事务实例</param>
		public CRunReturn Run(CPara_stat320101 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool t_useSp = false;
			DataTable t_pa_dataset = new DataTable();
			Hashtable t_output = new Hashtable();
			bool t_bfok = true;
			string t_err = "";

			// Twenty-eight parameters. Indexes 0 to 8 are inputs: CustOpCodes, bNoAudit,
			// bPayFinish and six date bounds in three pairs. Indexes 9 to 27 are nineteen entries
			// looked up with ReturnValue as the key.
			SqlParameter[] t_parameters = new SqlParameter[28];
			t_parameters[0] = new SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].DataType);
			t_parameters[0].Direction = v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].IoType;
			// CustOpCodes goes through as given, so an empty string is sent as an empty string,
			// not NULL.
			t_parameters[0].Value = v_para.CustOpCodes;
			t_parameters[1] = new SqlParameter("@BeginDate", v_para.ParaDescription["BeginDate", ParameterDirection.Input].DataType);
			t_parameters[1].Direction = v_para.ParaDescription["BeginDate", ParameterDirection.Input].IoType;
			// Each of the six date bounds uses the same rule: trimmed empty, or containing
			// 1900-01-01, becomes DBNull. Example: a BeginDate of "  " and an EndDate of
			// "1900-01-01" both go as NULL.
			if(v_para.BeginDate.Trim() == "" || v_para.BeginDate.Trim().IndexOf("1900-01-01") != -1)
			{
				t_parameters[1].Value = System.DBNull.Value;
			}
			else
			{
				t_parameters[1].Value = v_para.BeginDate;
			}
			t_parameters[2] = new SqlParameter("@EndDate", v_para.ParaDescription["EndDate", ParameterDirection.Input].DataType);
			t_parameters[2].Direction = v_para.ParaDescription["EndDate", ParameterDirection.Input].IoType;
			if(v_para.EndDate.Trim() == "" || v_para.EndDate.Trim().IndexOf("1900-01-01") != -1)
			{
				t_parameters[2].Value = System.DBNull.Value;
			}
			else
			{
				t_parameters[2].Value = v_para.EndDate;
			}
			t_parameters[3] = new SqlParameter("@bNoAudit", v_para.ParaDescription["bNoAudit", ParameterDirection.Input].DataType);
			t_parameters[3].Direction = v_para.ParaDescription["bNoAudit", ParameterDirection.Input].IoType;
			t_parameters[3].Value = v_para.bNoAudit;
			t_parameters[4] = new SqlParameter("@dtfSettle", v_para.ParaDescription["dtfSettle", ParameterDirection.Input].DataType);
			t_parameters[4].Direction = v_para.ParaDescription["dtfSettle", ParameterDirection.Input].IoType;
			// The settle pair is mapped independently, so one bound may be NULL while the other
			// carries a value.
			if(v_para.dtfSettle.Trim() == "" || v_para.dtfSettle.Trim().IndexOf("1900-01-01") != -1)
			{
				t_parameters[4].Value = System.DBNull.Value;
			}
			else
			{
				t_parameters[4].Value = v_para.dtfSettle;
			}
			t_parameters[5] = new SqlParameter("@dttSettle", v_para.ParaDescription["dttSettle", ParameterDirection.Input].DataType);
			t_parameters[5].Direction = v_para.ParaDescription["dttSettle", ParameterDirection.Input].IoType;
			if(v_para.dttSettle.Trim() == "" || v_para.dttSettle.Trim().IndexOf("1900-01-01") != -1)
			{
				t_parameters[5].Value = System.DBNull.Value;
			}
			else
			{
				t_parameters[5].Value = v_para.dttSettle;
			}
			t_parameters[6] = new SqlParameter("@bPayFinish", v_para.ParaDescription["bPayFinish", ParameterDirection.Input].DataType);
			t_parameters[6].Direction = v_para.ParaDescription["bPayFinish", ParameterDirection.Input].IoType;
			// bPayFinish is passed as read, without the date mapping.
			t_parameters[6].Value = v_para.bPayFinish;
			t_parameters[7] = new SqlParameter("@dtfSignContract", v_para.ParaDescription["dtfSignContract", ParameterDirection.Input].DataType);
			t_parameters[7].Direction = v_para.ParaDescription["dtfSignContract", ParameterDirection.Input].IoType;
			// The sign-contract pair follows the same NULL rule. A null string here throws before
			// the try and before any data access, so this method does no rollback.
			if(v_para.dtfSignContract.Trim() == "" || v_para.dtfSignContract.Trim().IndexOf("1900-01-01") != -1)
			{
				t_parameters[7].Value = System.DBNull.Value;
			}
			else
			{
				t_parameters[7].Value = v_para.dtfSignContract;
			}
			t_parameters[8] = new SqlParameter("@dttSignContract", v_para.ParaDescription["dttSignContract", ParameterDirection.Input].DataType);
			t_parameters[8].Direction = v_para.ParaDescription["dttSignContract", ParameterDirection.Input].IoType;
			if(v_para.dttSignContract.Trim() == "" || v_para.dttSignContract.Trim().IndexOf("1900-01-01") != -1)
			{
				t_parameters[8].Value = System.DBNull.Value;
			}
			else
			{
				t_parameters[8].Value = v_para.dttSignContract;
			}
			// The remaining parameters up to index 27 carry only a type and direction from
			// descriptions keyed with ReturnValue, and none is given a Value.
			t_parameters[9] = new SqlParameter("@InvoiceDate", v_para.ParaDescription["InvoiceDate", ParameterDirection.ReturnValue].DataType);
			t_parameters[9].Direction = v_para.ParaDescription["InvoiceDate", ParameterDirection.ReturnValue].IoType;
			t_parameters[10] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].DataType);
			t_parameters[10].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].IoType;
			t_parameters[11] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
			t_parameters[11].Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
			t_parameters[12] = new SqlParameter("@InvoiceNo", v_para.ParaDescription["InvoiceNo", ParameterDirection.ReturnValue].DataType);
			t_parameters[12].Direction = v_para.ParaDescription["InvoiceNo", ParameterDirection.ReturnValue].IoType;
			t_parameters[13] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType);
			t_parameters[13].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;
			t_parameters[14] = new SqlParameter("@DueFrom", v_para.ParaDescription["DueFrom", ParameterDirection.ReturnValue].DataType);
			t_parameters[14].Direction = v_para.ParaDescription["DueFrom", ParameterDirection.ReturnValue].IoType;
			t_parameters[15] = new SqlParameter("@DueFromRMB", v_para.ParaDescription["DueFromRMB", ParameterDirection.ReturnValue].DataType);
			t_parameters[15].Direction = v_para.ParaDescription["DueFromRMB", ParameterDirection.ReturnValue].IoType;
			t_parameters[16] = new SqlParameter("@ReceivedMoney", v_para.ParaDescription["ReceivedMoney", ParameterDirection.ReturnValue].DataType);
			t_parameters[16].Direction = v_para.ParaDescription["ReceivedMoney", ParameterDirection.ReturnValue].IoType;
			t_parameters[17] = new SqlParameter("@RevMoneyRMB", v_para.ParaDescription["RevMoneyRMB", ParameterDirection.ReturnValue].DataType);
			t_parameters[17].Direction = v_para.ParaDescription["RevMoneyRMB", ParameterDirection.ReturnValue].IoType;
			t_parameters[18] = new SqlParameter("@PayForCust", v_para.ParaDescription["PayForCust", ParameterDirection.ReturnValue].DataType);
			t_parameters[18].Direction = v_para.ParaDescription["PayForCust", ParameterDirection.ReturnValue].IoType;
			t_parameters[19] = new SqlParameter("@PayCustRMB", v_para.ParaDescription["PayCustRMB", ParameterDirection.ReturnValue].DataType);
			t_parameters[19].Direction = v_para.ParaDescription["PayCustRMB", ParameterDirection.ReturnValue].IoType;
			t_parameters[20] = new SqlParameter("@NoReceiveMoney", v_para.ParaDescription["NoReceiveMoney", ParameterDirection.ReturnValue].DataType);
			t_parameters[20].Direction = v_para.ParaDescription["NoReceiveMoney", ParameterDirection.ReturnValue].IoType;
			t_parameters[21] = new SqlParameter("@NoRevMoneyRMB", v_para.ParaDescription["NoRevMoneyRMB", ParameterDirection.ReturnValue].DataType);
			t_parameters[21].Direction = v_para.ParaDescription["NoRevMoneyRMB", ParameterDirection.ReturnValue].IoType;
			t_parameters[22] = new SqlParameter("@GWBankFee", v_para.ParaDescription["GWBankFee", ParameterDirection.ReturnValue].DataType);
			t_parameters[22].Direction = v_para.ParaDescription["GWBankFee", ParameterDirection.ReturnValue].IoType;
			t_parameters[23] = new SqlParameter("@GWBankFeeRMB", v_para.ParaDescription["GWBankFeeRMB", ParameterDirection.ReturnValue].DataType);
			t_parameters[23].Direction = v_para.ParaDescription["GWBankFeeRMB", ParameterDirection.ReturnValue].IoType;
			t_parameters[24] = new SqlParameter("@GNBankFee", v_para.ParaDescription["GNBankFee", ParameterDirection.ReturnValue].DataType);
			t_parameters[24].Direction = v_para.ParaDescription["GNBankFee", ParameterDirection.ReturnValue].IoType;
			t_parameters[25] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.ReturnValue].DataType);
			t_parameters[25].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.ReturnValue].IoType;
			t_parameters[26] = new SqlParameter("@FactRevMoney", v_para.ParaDescription["FactRevMoney", ParameterDirection.ReturnValue].DataType);
			t_parameters[26].Direction = v_para.ParaDescription["FactRevMoney", ParameterDirection.ReturnValue].IoType;
			t_parameters[27] = new SqlParameter("@FactRevRMB", v_para.ParaDescription["FactRevRMB", ParameterDirection.ReturnValue].DataType);
			t_parameters[27].Direction = v_para.ParaDescription["FactRevRMB", ParameterDirection.ReturnValue].IoType;

			if(t_useSp)
			{
			    try
			    {
				SqlParameter[] t_pa_spparameters = new SqlParameter[29];
				if(t_parameters.Length > 0)
				{
					t_parameters.CopyTo(t_pa_spparameters, 1);
				}
				t_pa_spparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				t_pa_spparameters[0].Direction = ParameterDirection.ReturnValue;
				t_pa_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_320101", t_pa_spparameters, v_connection, v_transaction, ref t_output);
			    }
			    catch(Exception exp)
			    {
					t_bfok = false;
					t_err = exp.Message;
			    }
			}
			else
			{
				// Twenty-nine slots: slot 0 for @tradesysreturn and slots 1 to 28 for the
				// parameters built above. CopyTo throws if the target is too short to hold them
				// from index 1.
				SqlParameter[] t_pa_spparameters = new SqlParameter[29];
				if(t_parameters.Length > 0)
				{
					t_parameters.CopyTo(t_pa_spparameters, 1);
				}
				t_pa_spparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				t_pa_spparameters[0].Direction = ParameterDirection.ReturnValue;
			    try
			    {
					// Runs FTStatSP_320101 under the caller's transaction, and the returned
					// Hashtable becomes the output carried in the result.
					t_output = CSqlServerDataEditAcess.Instance().Run("FTStatSP_320101", t_pa_spparameters, v_connection, v_transaction);
			    }
			    catch(Exception exp)
			    {
					// Only the exception message is kept, and t_bfok false is passed into the
					// result built below.
					t_bfok = false;
					t_err = exp.Message;
			    }
			}
		    CRunReturn t_runreturn = new CRunReturn(t_bfok , t_err , t_pa_dataset , t_output);
		    // This is the same guarded rollback. A caller that passes its own transaction gets it
		    // rolled back on failure, so it cannot commit that transaction afterward.
		    if (!t_runreturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
		    {
				v_transaction.Rollback();
		    }
		    // Back to the caller; the one-argument Run commits only when IsSuccess is true.
		    return t_runreturn;
		}
	}
}
