/*
 * Runs the stored procedure FTSP_10149 and exposes a set of query entry points. Run takes an
 * operation code and conditions from a CPara_10149 object and calls the procedure on the caller's
 * connection and transaction. It packs the outcome into a CRunReturn and rolls the transaction
 * back when the run fails. Every Query overload forwards to the Query method of its CQueryPara_*
 * argument. Some overloads create and dispose a connection built from CEnvironment's current
 * connection string, while others pass the caller's connection through. The methods share no
 * fields, so no call order is required between them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

namespace PelteVio.Customer
{
	public partial class CCustomer
	{
		/// <summary>
		/// Builds the procedure parameters from metadata held in v_para, calls FTSP_10149, and
		/// reports the result rather than throwing. Database exceptions from the call are caught
		/// and turned into a failed CRunReturn. On failure the caller's transaction is rolled back
		/// before returning, which undoes all earlier work done in that transaction, not only this
		/// call.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_10149 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// This flag picks the data-access class. Because it is false, the else branch runs and
			// uses CSqlServerDataEditAcess. Setting it to true sends the call through
			// CSqlServerDataQueryAcess, which also supplies the DataTable stored in v_result_dt.
			bool isCacheQueryData = false;
			// Starts as an empty table with no columns. The edit-access branch never assigns it,
			// so CRunReturn receives an empty DataTable rather than null on that path.
			DataTable v_result_dt=new DataTable();
			// Created up front so CRunReturn still gets a non-null table when the data-access call
			// throws before it can assign a result.
			Hashtable outParametersHashtable = new Hashtable();
			// Success is assumed at the start, and only a caught exception sets this to false and
			// fills v_run_msg.
			bool v_run_ok = true;
			string v_run_msg = "";
			// One slot per procedure parameter. Their order matters because CopyTo places them by
			// position after the return-value slot.
			SqlParameter[] v_parameters=new SqlParameter[2];
			#region 构造函数入参
			// Both the SqlDbType and the direction come from v_para.ParaDescription, looked up by
			// parameter name together with a direction key. The description therefore decides the
			// database type, not this method.
			v_parameters[0]=new SqlParameter("@OpCode",v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_parameters[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.OpCode;
			// This lookup uses the InputOutput key, so the description entry for SqlConditions
			// must be registered under that direction. The value sent is v_para.SqlConditions.
			v_parameters[1]=new SqlParameter("@SqlConditions",v_para.ParaDescription["SqlConditions", ParameterDirection.InputOutput].DataType);
			v_parameters[1].Direction = v_para.ParaDescription["SqlConditions", ParameterDirection.InputOutput].IoType;
			v_parameters[1].Value = v_para.SqlConditions;
			#endregion
			if(isCacheQueryData)
			{
				try
				{
					// Three slots: slot 0 holds the return value, and slots 1 and 2 hold the two
					// caller parameters.
					SqlParameter[] v_tempParameters=new SqlParameter[3];
					// v_parameters always has length 2 here, so the copy always runs. The guard
					// only matters if the parameter count ever drops to zero.
					if(v_parameters.Length>0)
					{
						// With offset 1, @OpCode moves to index 1 and @SqlConditions to index 2,
						// which leaves index 0 free for the return-value parameter added next.
						v_parameters.CopyTo(v_tempParameters,1);
					}
					// Declared as ReturnValue, so it receives the integer that FTSP_10149 returns
					// rather than sending a value.
					v_tempParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					v_tempParameters[0].Direction=ParameterDirection.ReturnValue;
					// The query-access class returns the result set as a DataTable and hands back
					// output values through the ref Hashtable.
					v_result_dt =DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_10149",v_tempParameters,v_connection,v_transaction,ref outParametersHashtable);
				}
				catch(System.Exception Err)
				{
					// Only the exception message is kept, and the stack trace and exception type
					// are dropped. The exception is not rethrown, so callers learn of the failure
					// only through the returned object.
					v_run_ok= false;
					v_run_msg = Err.Message;
				}
			}
			else
			{
				// Unlike the branch above, the array is built outside the try block. Here only an
				// exception from the Run call itself becomes a failed result.
				SqlParameter[] v_tempParameters=new SqlParameter[3];
				if(v_parameters.Length>0)
				{
					v_parameters.CopyTo(v_tempParameters,1);
				}
				v_tempParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_tempParameters[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// The edit-access call returns the output-parameter Hashtable directly,
					// replacing the empty one. If it throws, the empty table created at the top is
					// what gets returned.
					outParametersHashtable=DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_10149",v_tempParameters,v_connection,v_transaction);
				}
				catch(System.Exception Err)			    
				{
					// Same handling as the other branch: the failure is recorded and execution
					// falls through to build the return value.
					v_run_ok= false;
					v_run_msg = Err.Message;
				}
			}
			// The result is built and returned on success and on failure alike, so callers must
			// check IsSuccess rather than rely on catching an exception.
			EvlaRa.DataLib.CRunReturn returnValue=new EvlaRa.DataLib.CRunReturn(v_run_ok,v_run_msg,v_result_dt,outParametersHashtable);
			// Rolls back only when the result reports failure, a transaction was supplied, and its
			// Connection is still set. SqlTransaction.Connection becomes null once the transaction
			// has been committed or rolled back, so the last check skips transactions that are
			// already finished. Calling Rollback on those would throw InvalidOperationException.
			if(!returnValue.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
			{
				// This call is not inside a try block, so an exception from Rollback propagates
				// out of Run instead of being reported in the CRunReturn.
				v_transaction.Rollback();
			}
			// Run never opens, closes or commits the connection or transaction. The caller keeps
			// ownership of both.
			return returnValue;
		}
		/// <summary>
		/// Creates a new connection per call from CEnvironment's current connection string and
		/// leaves opening it to v_para.Query. The using block disposes the connection after Query
		/// returns or throws. The DataTable is an in-memory copy, so it stays usable after
		/// disposal.
		/// </summary>
		public DataTable Query(CQueryPara_10006 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		/// <summary>
		/// Uses the caller's connection as given, without opening, closing or disposing it.
		/// </summary>
		public DataTable Query(CQueryPara_10006 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		/// <summary>
		/// No connection is created here, so CQueryPara_10006 decides which connection the paged
		/// query uses. The zero written first is replaced by whatever count the callee writes
		/// through its out argument.
		/// </summary>
		public DataTable Query(CQueryPara_10006 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// This overload takes the connection before the out count, but passes it last to
		/// v_para.Query, after the out argument. Keep that order when editing the forwarding call.
		/// </summary>
		public DataTable Query(CQueryPara_10006 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// For CQueryPara_10012 the same four forms apply. Overload resolution on the static type
		/// of v_para picks the group at compile time.
		/// </summary>
		public DataTable Query(CQueryPara_10012 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		public DataTable Query(CQueryPara_10012 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_10012 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// The connection again goes after the out count in the forwarded call, matching the
		/// CQueryPara_10006 version.
		/// </summary>
		public DataTable Query(CQueryPara_10012 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// For CQueryPara_10025, the connection string is read from CEnvironment on every call, so
		/// a change to the current connection string affects the next query.
		/// </summary>
		public DataTable Query(CQueryPara_10025 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		public DataTable Query(CQueryPara_10025 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_10025 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_10025 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// For CQueryPara_10031, v_sort is forwarded unchanged. Any checking or escaping of the
		/// sort text happens, if at all, inside the parameter object.
		/// </summary>
		public DataTable Query(CQueryPara_10031 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		public DataTable Query(CQueryPara_10031 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		/// <summary>
		/// Page size and page index are passed through unchecked, so a zero size or negative index
		/// reaches CQueryPara_10031 as given.
		/// </summary>
		public DataTable Query(CQueryPara_10031 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_10031 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// For CQueryPara_10036, each owned connection is a new SqlConnection object. With ADO.NET
		/// pooling, opening connections with the same string reuses pooled physical connections, so
		/// creating one per call is inexpensive.
		/// </summary>
		public DataTable Query(CQueryPara_10036 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		public DataTable Query(CQueryPara_10036 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_10036 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_10036 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// For CQueryPara_10049, the overloads without a connection argument differ between forms:
		/// the unpaged one builds and disposes its own connection, while the paged one leaves the
		/// choice to the parameter object.
		/// </summary>
		public DataTable Query(CQueryPara_10049 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		public DataTable Query(CQueryPara_10049 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_10049 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_10049 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// For CQueryPara_10072, the connection-taking forms share the caller's connection, so they
		/// can run alongside other work on that connection.
		/// </summary>
		public DataTable Query(CQueryPara_10072 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		public DataTable Query(CQueryPara_10072 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_10072 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// The sort direction is forwarded untouched, and how it combines with v_sort is decided by
		/// CQueryPara_10072.
		/// </summary>
		public DataTable Query(CQueryPara_10072 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// For CQueryPara_10073 the pattern is unchanged. Any exception from v_para.Query
		/// propagates to the caller, because none of these overloads catch.
		/// </summary>
		public DataTable Query(CQueryPara_10073 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		public DataTable Query(CQueryPara_10073 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_10073 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_10073 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// For CQueryPara_10074, the owned connection is disposed even if Query throws, because the
		/// using block runs Dispose on every exit path.
		/// </summary>
		public DataTable Query(CQueryPara_10074 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		public DataTable Query(CQueryPara_10074 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_10074 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_10074 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// For CQueryPara_10075, whether the page index starts at zero or one is not decided here.
		/// The value goes straight to the parameter object.
		/// </summary>
		public DataTable Query(CQueryPara_10075 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		public DataTable Query(CQueryPara_10075 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_10075 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_10075 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// For CQueryPara_10076, the returned DataTable is whatever v_para.Query produces. These
		/// wrappers neither copy nor filter rows.
		/// </summary>
		public DataTable Query(CQueryPara_10076 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		public DataTable Query(CQueryPara_10076 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_10076 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_10076 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// For CQueryPara_10086, the same four forwarding overloads apply, with the connection
		/// taken either from CEnvironment or from the caller.
		/// </summary>
		public DataTable Query(CQueryPara_10086 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		public DataTable Query(CQueryPara_10086 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_10086 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// The out count is zeroed before the call. The callee's out argument then overwrites it
		/// before this method returns normally.
		/// </summary>
		public DataTable Query(CQueryPara_10086 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// For CQueryPara_10090, the unpaged form with its own connection holds that connection
		/// only for the duration of the single Query call.
		/// </summary>
		public DataTable Query(CQueryPara_10090 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		public DataTable Query(CQueryPara_10090 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_10090 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_10090 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// For CQueryPara_10095, the forwarding is identical, and all query logic sits in the
		/// parameter type's own Query methods.
		/// </summary>
		public DataTable Query(CQueryPara_10095 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		public DataTable Query(CQueryPara_10095 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_10095 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_10095 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// For CQueryPara_10099, the methods keep no state between calls, so results depend only on
		/// the arguments and the current connection string.
		/// </summary>
		public DataTable Query(CQueryPara_10099 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		public DataTable Query(CQueryPara_10099 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_10099 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_10099 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// For CQueryPara_10101, the same shape applies. Changing how connections are created here
		/// means editing each owned-connection overload, since each builds its own.
		/// </summary>
		public DataTable Query(CQueryPara_10101 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		public DataTable Query(CQueryPara_10101 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_10101 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_10101 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// For CQueryPara_10115, the same four forms apply, with the caller-connection pair leaving
		/// connection lifetime entirely to the caller.
		/// </summary>
		public DataTable Query(CQueryPara_10115 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		public DataTable Query(CQueryPara_10115 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_10115 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_10115 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// For CQueryPara_10116, v_sort and the paging values pass through unchanged, and any
		/// validation belongs to the parameter object.
		/// </summary>
		public DataTable Query(CQueryPara_10116 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		public DataTable Query(CQueryPara_10116 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_10116 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_10116 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// For CQueryPara_10125, the same shape applies. A disposed or broken caller connection is
		/// handed on as is, so any resulting failure surfaces from v_para.Query.
		/// </summary>
		public DataTable Query(CQueryPara_10125 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		public DataTable Query(CQueryPara_10125 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_10125 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_10125 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// For CQueryPara_10133, the unpaged owned-connection form disposes its connection when the
		/// using block ends, whether Query succeeds or throws.
		/// </summary>
		public DataTable Query(CQueryPara_10133 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		public DataTable Query(CQueryPara_10133 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_10133 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// The connection is passed last to the callee here as well, after the out count.
		/// </summary>
		public DataTable Query(CQueryPara_10133 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// For CQueryPara_10134, the same four forwarding forms apply, with paging and the record
		/// count handled by the parameter object.
		/// </summary>
		public DataTable Query(CQueryPara_10134 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		public DataTable Query(CQueryPara_10134 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
		public DataTable Query(CQueryPara_10134 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_10134 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// For CQueryPara_10136, the file provides the unpaged pair: one builds and disposes its
		/// own connection, and the other uses the caller's.
		/// </summary>
		public DataTable Query(CQueryPara_10136 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		/// <summary>
		/// The caller's connection is forwarded as is, and its lifetime stays with the caller.
		/// </summary>
		public DataTable Query(CQueryPara_10136 v_para, string v_sort,SqlConnection v_connection)
		{
			return v_para.Query(v_sort,v_connection);
		}
	}
}
