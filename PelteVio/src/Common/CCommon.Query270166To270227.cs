/*
 * Sends query requests for many parameter types on to the Query methods of the parameter objects
 * themselves, so callers can use one CCommon instance whatever the query type. The compiler picks
 * a group of overloads from the static type of v_para. In each group from CQueryPara_270167 on,
 * one overload builds its own SqlConnection from CEnvironment's current connection string and
 * disposes it after the call. Another passes a caller-owned connection through, and two paged
 * overloads forward page size, page index, sort, direction and the total-row out value.
 * CQueryPara_270166 has only the paged overload that takes a connection. No state is kept between
 * calls, and each result is whatever v_para returns.
 */
namespace PelteVio.Common
{
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using System.Data;
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;

    public partial class CCommon
    {
        /// <summary>
        /// Paged query on a connection the caller supplies. The connection comes before the out
        /// count here but after it in the call to v_para.Query; since the two types differ,
        /// swapping them by mistake fails to compile. This method neither opens nor disposes the
        /// connection, so its lifetime stays with the caller.
        /// </summary>
        public DataTable Query(CQueryPara_270166 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            // The zero is only a starting value. Passing o_allrecord_cnt as an out argument makes
            // v_para.Query assign it again, so on normal return the caller gets the count reported
            // there.
            o_allrecord_cnt = 0;
            // Arguments pass through unchanged, with no check on page size, page index or sort
            // string. A null v_para throws NullReferenceException at this call, and out-of-range
            // paging values reach v_para.Query exactly as given.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Unpaged overload for callers without a connection. It reads
        /// CEnvironment.Instance().CurrentConnectionStr on every call, so a changed connection
        /// string applies from the next query on. It returns no row count.
        /// </summary>
        public DataTable Query(CQueryPara_270167 v_para, string v_sort)
        {
            // The using block disposes the connection whether the method returns or throws,
            // including when v_para is null. The connection is only constructed here, so opening
            // it is left to v_para.Query.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Returning from inside the using is sound for a DataTable, which keeps its rows
                // in memory after the connection is disposed.
                return v_para.Query(v_sort, connection);
            }
        }

        /// <summary>
        /// Same unpaged query on the caller's connection, so several queries can share one
        /// connection. Nothing here opens, closes or disposes it.
        /// </summary>
        public DataTable Query(CQueryPara_270167 v_para, string v_sort, SqlConnection v_connection)
        {
            // v_sort is handed over verbatim; how it is used, and what an empty or null value
            // does, is decided inside v_para.Query.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged overload with no connection argument. It calls v_para's four-argument Query, so
        /// the connection used is chosen by that type, not read from CEnvironment as in the unpaged
        /// overload above.
        /// </summary>
        public DataTable Query(CQueryPara_270167 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Same shape as the CQueryPara_270166 overload: the caller owns the connection, and the
        /// total count comes back through o_allrecord_cnt once v_para.Query sets it.
        /// </summary>
        public DataTable Query(CQueryPara_270167 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Overloads for CQueryPara_270171 repeat the four-overload pattern. Each one calls its own
        /// type's Query, so changing behaviour in one group does not reach the others.
        /// </summary>
        public DataTable Query(CQueryPara_270171 v_para, string v_sort)
        {
            // The connection string is read before the connection is built. If
            // CEnvironment.Instance() or its property throws, no connection exists and there is
            // nothing to dispose.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_270171 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Example: with v_pagesize 20 and v_pageindex 3, those exact numbers reach v_para.Query.
        /// Whether index 3 means the third or fourth page is settled there, not here.
        /// </summary>
        public DataTable Query(CQueryPara_270171 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270171 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270173 group. The compiler picks among these by v_para's declared type and by
        /// whether paging arguments and a SqlConnection are passed.
        /// </summary>
        public DataTable Query(CQueryPara_270173 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_270173 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270173 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// No state outlives the call, so concurrent calls on one CCommon instance share nothing
        /// through this method. Any sharing comes from the connection the caller passes.
        /// </summary>
        public DataTable Query(CQueryPara_270173 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270180 group. A new connection object is created on every call here, while
        /// the next overload lets many queries run on one connection the caller keeps.
        /// </summary>
        public DataTable Query(CQueryPara_270180 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_270180 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// The paged result and its count are both produced by v_para.Query; this wrapper neither
        /// trims rows nor counts them.
        /// </summary>
        public DataTable Query(CQueryPara_270180 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270180 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270181 group. Any type used in such a group must offer Query(string,
        /// SqlConnection), Query(int, int, string, OrderDirection, out int) and the same with a
        /// trailing SqlConnection, since these bodies call exactly those.
        /// </summary>
        public DataTable Query(CQueryPara_270181 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_270181 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Whatever v_para.Query returns is passed straight back, so a null table from there
        /// reaches the caller unchanged.
        /// </summary>
        public DataTable Query(CQueryPara_270181 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270181 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270182 group. As in every group from CQueryPara_270167 on, unpaged calls
        /// return no count and paged calls report one through o_allrecord_cnt.
        /// </summary>
        public DataTable Query(CQueryPara_270182 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_270182 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270182 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// If v_para.Query throws, the exception passes through untouched. The caller's connection
        /// is left as that method left it, since nothing here cleans up.
        /// </summary>
        public DataTable Query(CQueryPara_270182 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270184 group. This overload uses no connection the caller holds; the query
        /// runs on a fresh connection built from the configured string.
        /// </summary>
        public DataTable Query(CQueryPara_270184 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_270184 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270184 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Sort text and direction travel as separate arguments; this wrapper neither checks nor
        /// merges them.
        /// </summary>
        public DataTable Query(CQueryPara_270184 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270191 group, same contract as the groups above.
        /// </summary>
        public DataTable Query(CQueryPara_270191 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The return value is taken first, then the using block disposes the connection as
                // control leaves, so the caller always gets a table whose connection is already
                // disposed.
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_270191 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270191 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Page size and index get no bounds check here, so zero or negative values go to
        /// v_para.Query as passed.
        /// </summary>
        public DataTable Query(CQueryPara_270191 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270192 group. Code that already holds an open connection should use the
        /// overload below; this one always makes its own.
        /// </summary>
        public DataTable Query(CQueryPara_270192 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_270192 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270192 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// The connection comes first in this signature and last in the forwarded call, as in every
        /// other paged overload with a connection in this class.
        /// </summary>
        public DataTable Query(CQueryPara_270192 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270193 group, built the same way as its neighbours.
        /// </summary>
        public DataTable Query(CQueryPara_270193 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_270193 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Example: a caller passing 50 and 0 with OrderDirection values chosen by the UI gets back
        /// the table and count that v_para.Query makes from exactly 50 and 0.
        /// </summary>
        public DataTable Query(CQueryPara_270193 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270193 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270194 group. Changing CEnvironment's connection string affects this overload
        /// but not the ones that take a SqlConnection or leave the choice to v_para.
        /// </summary>
        public DataTable Query(CQueryPara_270194 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_270194 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270194 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// The caller can read o_allrecord_cnt only after a normal return. If the call throws, the
        /// count is not definitely assigned in the caller's scope.
        /// </summary>
        public DataTable Query(CQueryPara_270194 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270197 group, following the same four-overload layout.
        /// </summary>
        public DataTable Query(CQueryPara_270197 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_270197 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// No connection is named here, so this overload behaves like the unpaged self-connecting
        /// one only if v_para's type chooses the same connection string.
        /// </summary>
        public DataTable Query(CQueryPara_270197 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270197 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270203 group. A null v_sort is not stopped here and reaches v_para.Query as
        /// null.
        /// </summary>
        public DataTable Query(CQueryPara_270203 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_270203 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270203 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Caller-owned connection again. If it is disposed before this call, the resulting failure
        /// comes from v_para.Query, not from this wrapper.
        /// </summary>
        public DataTable Query(CQueryPara_270203 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270204 group, identical in flow to the groups before it.
        /// </summary>
        public DataTable Query(CQueryPara_270204 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_270204 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Both the returned page and the total count come from the single call below, so they
        /// describe the same query execution.
        /// </summary>
        public DataTable Query(CQueryPara_270204 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270204 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270206 group. Each call builds and disposes a separate connection, so two
        /// such calls in a row do not share a connection.
        /// </summary>
        public DataTable Query(CQueryPara_270206 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_270206 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270206 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Passing the same connection to several paged calls keeps them on one connection that the
        /// caller controls.
        /// </summary>
        public DataTable Query(CQueryPara_270206 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270208 group with the usual four overloads.
        /// </summary>
        public DataTable Query(CQueryPara_270208 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_270208 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// v_orderdirection comes from the EvlaRa library types and is forwarded without mapping.
        /// </summary>
        public DataTable Query(CQueryPara_270208 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270208 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270209 group. Adding a new query type here means adding all four overloads,
        /// since callers pick by type and count of arguments.
        /// </summary>
        public DataTable Query(CQueryPara_270209 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_270209 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270209 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Parameter order follows the other connection overloads: paging, sort, direction,
        /// connection, then the out count.
        /// </summary>
        public DataTable Query(CQueryPara_270209 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270212 group. The unpaged overloads here return the whole result set as
        /// v_para.Query produces it, with no page limit added.
        /// </summary>
        public DataTable Query(CQueryPara_270212 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_270212 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Example: v_pagesize 10 and v_pageindex 1 go on as 10 and 1, and o_allrecord_cnt ends up
        /// as whatever total v_para.Query assigns.
        /// </summary>
        public DataTable Query(CQueryPara_270212 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270212 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270214 group, same structure.
        /// </summary>
        public DataTable Query(CQueryPara_270214 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_270214 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270214 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Exceptions from the caller's connection, such as one already closed, surface from
        /// v_para.Query unchanged.
        /// </summary>
        public DataTable Query(CQueryPara_270214 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270216 group. Disposal by the using block also covers a v_para.Query that
        /// throws halfway through.
        /// </summary>
        public DataTable Query(CQueryPara_270216 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_270216 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// No connection is passed, and the out count is forwarded after the zero start value.
        /// </summary>
        public DataTable Query(CQueryPara_270216 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270216 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270222 group, again the four overloads.
        /// </summary>
        public DataTable Query(CQueryPara_270222 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_270222 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270222 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// The connection and count follow the same rules as the CQueryPara_270166 overload at the
        /// top of this class.
        /// </summary>
        public DataTable Query(CQueryPara_270222 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270225 group. Its self-connecting overload reads the environment singleton on
        /// each call, as the others do.
        /// </summary>
        public DataTable Query(CQueryPara_270225 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_270225 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged without a connection, and nothing is validated before v_para.Query runs.
        /// </summary>
        public DataTable Query(CQueryPara_270225 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270225 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270227 group, the last set, built like all the groups before it.
        /// </summary>
        public DataTable Query(CQueryPara_270227 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The table is returned from inside the using block and stays readable after the
                // connection is disposed.
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_270227 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270227 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Caller-owned connection, paged. The zero below is replaced by the count v_para.Query
        /// assigns.
        /// </summary>
        public DataTable Query(CQueryPara_270227 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Arguments are forwarded in v_para's order, with the out count before the connection.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
    }
}
