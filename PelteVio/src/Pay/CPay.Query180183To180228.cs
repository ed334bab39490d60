/*
 * Gives CPay a set of Query overloads for each of twenty-four CQueryPara_ parameter classes, and
 * each overload only forwards to that parameter object's own Query method and returns its
 * DataTable unchanged. Every class gets a sort-only form that builds a SqlConnection from the
 * current environment's connection string and disposes it when the call ends, and a sort-only form
 * that runs on a connection the caller supplies and keeps owning. Twenty-three of the classes also
 * get two paged forms, one with and one without a caller connection, and these report a total
 * record count through an out argument. CQueryPara_180228 has only the two sort-only forms. None
 * of these overloads reads or writes any field of CPay, and the compiler picks the overload from
 * the static type of the parameter object.
 */
using System.Data;

namespace PelteVio.Pay
{
    /// <summary>
    /// 类 CPay 的缴费查询模块.
    /// </summary>
    public partial class CPay
    {
		/// <summary>
		/// Sort-only query that manages its own connection. The SqlConnection is built from
		/// CEnvironment.Instance().CurrentConnectionStr, which is read on every call and not cached
		/// here, and this method does not call Open on it. The using block disposes the connection
		/// once the parameter object's Query has produced its DataTable, and it does the same if
		/// that call throws, so the caller never holds a connection from this overload.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180183 v_para, string v_sort)
		{
			// Because the return sits inside the using block, the query runs first and the
			// connection is disposed afterwards. The returned DataTable holds its rows in memory,
			// so it can still be read after the connection is gone.
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// Runs the same query on a connection that the caller supplies and keeps owning. Nothing
		/// here opens, closes or disposes it, so the caller can reuse it for several queries and
		/// must release it afterwards.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180183 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{  
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged form with no connection argument. No connection is created or passed here, unlike
		/// the sort-only form, and the call goes to the parameter object's five-argument paged
		/// Query. Page size, page index, sort column and direction are forwarded unchanged, so any
		/// checks on their ranges happen in that callee and not here.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180183 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
			// C# requires the callee below to assign its out parameter before it returns normally,
			// so the caller receives the callee's count and not this zero. For example, if the
			// callee writes 57, the caller reads 57.
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged form on a connection the caller owns, which this method never disposes. In this
		/// signature the connection comes before the out count, but in the call to the parameter
		/// object it comes after it. Anyone reordering either side must keep the two argument lists
		/// matched.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180183 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// The CQueryPara_180184 overloads repeat the 180183 pattern exactly. This form creates its
		/// own connection from the environment string and disposes it when the call ends, including
		/// when the call throws.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180184 v_para, string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// The caller's connection is passed through as it was handed in, so its open or closed
		/// state and its disposal stay the caller's concern.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180184 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{  
			return v_para.Query(v_sort, v_connection);
		}

		public System.Data.DataTable Query(CQueryPara_180184 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
			// The zero is overwritten by the count that the paged Query of CQueryPara_180184
			// assigns before it returns.
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Within this signature the connection argument precedes the out count, while in the
		/// forwarded call it follows the count.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180184 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// This overload serves CQueryPara_180189 and gives it a connection that lives only for
		/// this call. The connection string is read from the environment singleton each time the
		/// method runs.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180189 v_para, string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// Use this form when a connection already exists, rather than letting the overload above
		/// build another one.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180189 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{  
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// The paged form for CQueryPara_180189 does not create a connection here and forwards the
		/// page size and page index unchanged.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180189 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// The caller owns this connection. The out count reaches the caller only if the forwarded
		/// call returns normally.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180189 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// This overload serves CQueryPara_180190. The DataTable it returns outlives the
		/// connection, which is disposed as the using block exits.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180190 v_para, string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// No connection handling happens in this form; it only passes the caller's connection to
		/// the query.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180190 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{  
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// The paged form for CQueryPara_180190 forwards all four paging and sorting arguments as
		/// given.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180190 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// This form passes the caller's connection last in the forwarded call, after the out
		/// count, which is the reverse of the order in its own signature.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180190 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// This overload serves CQueryPara_180191. The connection is created per call and disposed
		/// even when the parameter object's Query throws.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180191 v_para, string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// The connection stays under the caller's control both before and after this call.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180191 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{  
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// The record count for CQueryPara_180191 comes from the paged Query, since the callee must
		/// assign the out argument before a normal return.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180191 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged form on a caller-owned connection, which this method neither opens nor closes.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180191 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// This overload serves CQueryPara_180192 and builds a fresh connection from
		/// CurrentConnectionStr on each call.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180192 v_para, string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// The caller's connection is passed straight to the query, with no disposal here.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180192 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{  
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// The paged call for CQueryPara_180192 receives no connection from this method.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180192 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// The out count and the caller's connection are forwarded in swapped order relative to
		/// this signature.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180192 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// This overload serves CQueryPara_180194 with a connection that lives only for this call,
		/// and the DataTable is returned after the query finishes and before the connection is
		/// disposed.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180194 v_para, string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// This form relies on the caller for the connection's lifetime.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180194 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{  
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged query for CQueryPara_180194. The zero assigned first is replaced by the callee's
		/// count.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180194 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// The connection supplied here is not disposed, so one connection can serve several paged
		/// calls.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180194 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// This overload serves CQueryPara_180195 and reads the connection string from the
		/// environment singleton at call time.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180195 v_para, string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// Forwards the sort key and the caller's connection without changing either.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180195 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{  
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// The paged form for CQueryPara_180195 creates no connection in this method.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180195 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Keep the forwarded argument order, with the count before the connection, in step with
		/// the callee's signature.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180195 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// This overload serves CQueryPara_180198. Disposal in the using block runs after the
		/// DataTable is produced.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180198 v_para, string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// The connection's lifetime belongs to the caller.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180198 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{  
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// The paged call for CQueryPara_180198 forwards its arguments unchanged, and the callee
		/// sets the count.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180198 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// The caller's connection is placed after the out count in the forwarded call.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180198 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// This overload serves CQueryPara_180199 with a connection created for this call and
		/// disposed when it ends.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180199 v_para, string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// Passes the caller's connection through untouched.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180199 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{  
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// This method applies no check to the page size or page index of CQueryPara_180199.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180199 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// This form does not dispose the caller-owned connection.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180199 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// This overload serves CQueryPara_180201, and the connection is disposed even if the query
		/// throws.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180201 v_para, string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// Shares the caller's connection rather than creating one.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180201 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{  
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged query for CQueryPara_180201, with the total count set by the callee.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180201 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// The connection follows the out count in the forwarded call.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180201 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// This overload serves CQueryPara_180207 and builds a per-call connection from the
		/// environment's connection string.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180207 v_para, string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// The connection is left open or closed exactly as the caller handed it in.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180207 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{  
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// The paged form for CQueryPara_180207 creates no connection here.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180207 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Passes the caller's connection on without disposing it.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180207 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// This overload serves CQueryPara_180208 and returns an in-memory table after its own
		/// connection is disposed.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180208 v_para, string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// Caller-owned connection, passed straight through.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180208 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{  
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// The count for CQueryPara_180208 is whatever the paged Query assigns.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180208 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Argument order differs from the callee's, with the connection placed last there.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180208 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// This overload serves CQueryPara_180209 with a connection that lives only for this call.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180209 v_para, string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// No connection lifetime handling happens here.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180209 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{  
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// The paged arguments for CQueryPara_180209 are forwarded as given.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180209 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// This method never disposes the caller's connection.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180209 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// This overload serves CQueryPara_180211 and reads CurrentConnectionStr again on each
		/// call.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180211 v_para, string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// Uses the connection the caller supplies.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180211 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{  
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Paged query for CQueryPara_180211, whose count the callee overwrites.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180211 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// The forwarded call puts the connection after the out count.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180211 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// This overload serves CQueryPara_180220, and its connection is disposed when the using
		/// block exits.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180220 v_para, string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// The caller keeps ownership of this connection.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180220 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{  
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// No connection is created for the paged CQueryPara_180220 call.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180220 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Caller-owned connection, forwarded after the count.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180220 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// This overload serves CQueryPara_180221 with a connection created for this call and
		/// disposed afterwards.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180221 v_para, string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// Passes the caller's connection unchanged.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180221 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{  
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// The paging values for CQueryPara_180221 are not validated here.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180221 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// The connection is not disposed by this method.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180221 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// This overload serves CQueryPara_180222 and disposes its connection even when the query
		/// throws.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180222 v_para, string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// Relies on the caller's connection.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180222 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{  
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// The count for CQueryPara_180222 comes from the callee's out assignment.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180222 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// The forwarded argument order puts the connection last.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180222 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// This overload serves CQueryPara_180223 and builds a fresh connection per call.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180223 v_para, string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// The caller owns and releases this connection.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180223 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{  
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// The paged call for CQueryPara_180223 receives no connection from here.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180223 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// The connection is passed after the out count.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180223 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// This overload serves CQueryPara_180224, and its table is returned before the connection
		/// is disposed.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180224 v_para, string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// Caller-supplied connection, not disposed.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180224 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{  
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// The paged arguments for CQueryPara_180224 pass through unchanged.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180224 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Keep the swapped argument order in step with the callee.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180224 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// This overload serves CQueryPara_180225 with a connection that lives only for this call.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180225 v_para, string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// Passes the caller's connection through.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180225 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{  
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// The callee assigns the count for CQueryPara_180225.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180225 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// The caller's connection remains open or closed as handed in.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180225 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// This overload serves CQueryPara_180226 and reads the environment connection string at
		/// call time.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180226 v_para, string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// No disposal happens here; the caller owns the connection.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180226 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{  
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// No connection is created for the paged CQueryPara_180226 call.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180226 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// The connection follows the count in the forwarded call.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180226 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// This overload serves CQueryPara_180227, and its connection is disposed after the query
		/// returns or throws.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180227 v_para, string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// Uses the connection the caller supplies.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180227 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{  
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// The count for CQueryPara_180227 is set by the paged Query.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180227 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// The caller's connection is not disposed here.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180227 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// CQueryPara_180228 gets only the two sort-only forms in this file, so neither of them
		/// yields a record count. This form creates and disposes its own connection.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180228 v_para, string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// Runs the CQueryPara_180228 query on the caller's connection, leaving its lifetime to the
		/// caller.
		/// </summary>
		public System.Data.DataTable Query(CQueryPara_180228 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{  
			return v_para.Query(v_sort, v_connection);
		}

    }
}
