/*
 * Routes each query to the parameter object that runs it. Every overload takes one CQueryPara_
 * object and passes the sort, paging and connection arguments on to that object's own Query
 * method, then returns its DataTable unchanged. For most parameter types there are four forms:
 * sort-only on a connection made here, sort-only on the caller's connection, paged with no
 * connection argument, and paged on the caller's connection. The only outside state read is
 * CEnvironment.Instance().CurrentConnectionStr, and only when a sort-only form builds its own
 * connection. No field of CMessage is read or written, so the methods can be called in any order.
 */
using System.Data;
using System.Data.SqlClient;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Message
{
	public partial class CMessage
	{
		/// <summary>
		/// Paged query for CQueryPara_150058 with no connection argument. Page size, page index,
		/// sort and direction go to v_para unchanged, with no range or null checks here, so what
		/// zero, negative or out-of-range values do is decided by v_para.Query.
		/// </summary>
		public DataTable Query(CQueryPara_150058 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The zero is replaced on a normal return: v_para.Query also takes o_allrecord_cnt as
			// out and must assign it before returning, so the caller sees the callee's count.
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		/// <summary>
		/// Same paged query, but on the caller's SqlConnection, which is passed last to
		/// v_para.Query and is never disposed here. The caller keeps ownership and can run several
		/// of these queries on one connection before closing it.
		/// </summary>
		public DataTable Query(CQueryPara_150058 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// Sort-only form. It takes no page size, index or direction and returns no count, so
		/// v_para.Query(string, SqlConnection) alone decides how many rows come back and which way
		/// the sort runs.
		/// </summary>
		public DataTable Query(CQueryPara_150066 v_para, string v_sort)
		{
			// A new SqlConnection is built from the current connection string on each call, so a
			// change to CurrentConnectionStr applies from the next call on. It is not opened here;
			// whether and when it opens is up to v_para.Query.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The return value is taken before the using block ends, and Dispose then runs,
                // also when Query throws. A DataTable holds its rows in memory, so the returned
                // table stays readable after the connection is gone.
                return v_para.Query(v_sort, v_connection);
            }
		}
		/// <summary>
		/// Passes the caller's connection through untouched. It is not opened, closed or disposed
		/// here, so its state after the call is whatever v_para.Query leaves it in.
		/// </summary>
		public DataTable Query(CQueryPara_150066 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Unlike the sort-only form, no connection is created here. The call goes to the paged
		/// overload on v_para that has no SqlConnection parameter.
		/// </summary>
		public DataTable Query(CQueryPara_150066 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		/// <summary>
		/// The connection sits before the out count in this signature but is passed last to
		/// v_para.Query. The two paged overloads on the parameter object differ only by that
		/// trailing SqlConnection.
		/// </summary>
		public DataTable Query(CQueryPara_150066 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// Overloads are told apart only by the first parameter's type. An untyped null as the
		/// first argument matches every overload with the same remaining parameters, so such a call
		/// is ambiguous at compile time. A typed variable holding null compiles and is not checked
		/// here.
		/// </summary>
		public DataTable Query(CQueryPara_150070 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}
		public DataTable Query(CQueryPara_150070 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// The count reported here belongs to this one call; nothing in this class stores it, so
		/// each page request gets its own total from v_para.
		/// </summary>
		public DataTable Query(CQueryPara_150070 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_150070 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// For CQueryPara_150075 the sort-only form owns its connection like the others: it lives
		/// only for the duration of the nested Query call.
		/// </summary>
		public DataTable Query(CQueryPara_150075 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}
		/// <summary>
		/// v_sort is forwarded as given, with no check for null or empty text here; its meaning is
		/// set by v_para.Query.
		/// </summary>
		public DataTable Query(CQueryPara_150075 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_150075 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		/// <summary>
		/// No Open call is added here, so how a closed connection is handled depends wholly on the
		/// parameter object's paged Query.
		/// </summary>
		public DataTable Query(CQueryPara_150075 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// The first two CQueryPara_150078 forms differ only in who owns the connection: this one
		/// makes and disposes it, and the next borrows the caller's.
		/// </summary>
		public DataTable Query(CQueryPara_150078 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}
		public DataTable Query(CQueryPara_150078 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// This method makes a single call for both the page of rows and the total. The two values
		/// come from the same v_para.Query call, not from separate count and fetch steps.
		/// </summary>
		public DataTable Query(CQueryPara_150078 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_150078 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// Ownership rule for CQueryPara_150079 as elsewhere: connections made in this file are
		/// disposed in this file, and connections passed in are left to the caller.
		/// </summary>
		public DataTable Query(CQueryPara_150079 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}
		public DataTable Query(CQueryPara_150079 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_150079 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_150079 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// Exceptions from building the connection or from v_para.Query are not caught. They reach
		/// the caller after the using block has disposed any connection made here.
		/// </summary>
		public DataTable Query(CQueryPara_150081 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}
		public DataTable Query(CQueryPara_150081 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_150081 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_150081 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// The connection string is read through CEnvironment.Instance() at call time rather than
		/// held in a field, so no stale value is kept between calls.
		/// </summary>
		public DataTable Query(CQueryPara_150082 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}
		public DataTable Query(CQueryPara_150082 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Paging values are handed on without adjustment. For example, a page size of 20 and an
		/// index of 3 reach v_para.Query as 20 and 3, and which rows that selects is defined there.
		/// </summary>
		public DataTable Query(CQueryPara_150082 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_150082 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// To add a parameter type, copy all four forms so that each ownership and paging
		/// combination stays available to callers of that type.
		/// </summary>
		public DataTable Query(CQueryPara_150084 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}
		public DataTable Query(CQueryPara_150084 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_150084 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_150084 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// Because the connection is disposed before this method returns, nothing returned may rely
		/// on that connection remaining open.
		/// </summary>
		public DataTable Query(CQueryPara_150088 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}
		public DataTable Query(CQueryPara_150088 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_150088 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		/// <summary>
		/// Use this form when the caller already has a SqlConnection. Paging, sort and direction
		/// reach v_para in the order they arrive; only the connection moves after the out count.
		/// </summary>
		public DataTable Query(CQueryPara_150088 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// The sort string and, in the paged forms, the OrderDirection are separate arguments; this
		/// code does not read or split v_sort.
		/// </summary>
		public DataTable Query(CQueryPara_150093 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}
		public DataTable Query(CQueryPara_150093 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_150093 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_150093 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// Each CQueryPara_150097 call is independent of the others, since the wrapper keeps
		/// nothing between calls.
		/// </summary>
		public DataTable Query(CQueryPara_150097 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}
		public DataTable Query(CQueryPara_150097 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_150097 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_150097 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// The DataTable is whatever v_para.Query returns, passed back without copying, filtering
		/// or a null check.
		/// </summary>
		public DataTable Query(CQueryPara_150099 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}
		public DataTable Query(CQueryPara_150099 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_150099 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_150099 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// CQueryPara_150106 has the same shape as the types above: two sort-only forms followed by
		/// two paged forms.
		/// </summary>
		public DataTable Query(CQueryPara_150106 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}
		public DataTable Query(CQueryPara_150106 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_150106 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_150106 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// A connection made in the CQueryPara_150112 sort-only form exists only within one call
		/// and is not shared with a second query.
		/// </summary>
		public DataTable Query(CQueryPara_150112 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}
		public DataTable Query(CQueryPara_150112 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_150112 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_150112 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// The using block guarantees the CQueryPara_150113 connection is released even if the
		/// nested query fails partway.
		/// </summary>
		public DataTable Query(CQueryPara_150113 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}
		public DataTable Query(CQueryPara_150113 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_150113 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_150113 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// Sort-only on a fresh connection for CQueryPara_150114; callers needing several queries
		/// on one connection should use the next overload instead.
		/// </summary>
		public DataTable Query(CQueryPara_150114 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}
		public DataTable Query(CQueryPara_150114 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_150114 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_150114 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// Each sort-only call for CQueryPara_150115 pays for creating a new SqlConnection object,
		/// and that object is disposed before the method returns.
		/// </summary>
		public DataTable Query(CQueryPara_150115 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}
		public DataTable Query(CQueryPara_150115 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_150115 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_150115 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// The CQueryPara_150118 forms are pure pass-throughs. Any validation of the query
		/// parameters lives in v_para, not here.
		/// </summary>
		public DataTable Query(CQueryPara_150118 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}
		public DataTable Query(CQueryPara_150118 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_150118 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_150118 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// The paged CQueryPara_150119 forms return the count only through the out argument; the
		/// DataTable itself is returned as produced.
		/// </summary>
		public DataTable Query(CQueryPara_150119 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}
		public DataTable Query(CQueryPara_150119 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_150119 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_150119 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// Changing argument order in any CQueryPara_150120 wrapper must keep the connection passed
		/// last in the paged calls, because that is the order v_para.Query takes.
		/// </summary>
		public DataTable Query(CQueryPara_150120 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}
		public DataTable Query(CQueryPara_150120 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_150120 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_150120 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// CQueryPara_150125 follows the same four-form pattern, with no extra logic in any of
		/// them.
		/// </summary>
		public DataTable Query(CQueryPara_150125 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}
		public DataTable Query(CQueryPara_150125 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_150125 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_150125 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// The sort-only CQueryPara_150126 form never exposes its connection to the caller, so the
		/// caller cannot reuse it for a follow-up query.
		/// </summary>
		public DataTable Query(CQueryPara_150126 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}
		public DataTable Query(CQueryPara_150126 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_150126 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_150126 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		/// <summary>
		/// Three forms are defined for CQueryPara_150127: sort-only on a new connection, sort-only
		/// on the caller's connection, and paged with no connection argument.
		/// </summary>
		public DataTable Query(CQueryPara_150127 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
		}
		/// <summary>
		/// The caller's connection is forwarded to v_para.Query(string, SqlConnection) and remains
		/// the caller's to close.
		/// </summary>
		public DataTable Query(CQueryPara_150127 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Paged query for CQueryPara_150127. No SqlConnection is passed in, so connection handling
		/// rests with v_para, and the count arrives through o_allrecord_cnt as in the other paged
		/// forms.
		/// </summary>
		public DataTable Query(CQueryPara_150127 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
	}
}
