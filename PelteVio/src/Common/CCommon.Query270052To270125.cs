/*
 * Adds to CCommon one set of Query overloads for each CQueryPara_ type, and each overload only
 * forwards to that parameter object's own Query method and returns the DataTable it produces. A
 * sort-only overload either builds a SqlConnection from the current environment's connection
 * string and disposes it after the call, or runs on a connection the caller passes in. Paged
 * overloads add a page size, a page index and an OrderDirection, and return the total record count
 * through an out parameter. No state is kept between calls, and C# chooses the overload at compile
 * time from the declared type of the parameter object.
 */
using System.Data;
using System.Web;
using System.Data.SqlClient;

namespace PelteVio.Common
{
    public partial class CCommon
    {
        /// <summary>
        /// Runs the sort-only query for CQueryPara_270052 on a connection that exists only for this
        /// call. The DataTable is filled by v_para.Query and returned without further shaping here.
        /// </summary>
        public DataTable Query(CQueryPara_270052 v_para, string v_sort)
        {
            // The connection string is read from CEnvironment.Instance() on every call, so a
            // change to CurrentConnectionStr applies from the next query on. The SqlConnection
            // constructor does not open the connection, so opening it, if that is needed, is left
            // to v_para.Query.
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Returning from inside the using block is allowed: the result is taken first and
                // the connection is disposed afterwards, also when v_para.Query throws. A
                // DataTable keeps its rows in memory, so it stays usable after the connection is
                // gone.
                return v_para.Query(v_sort, conn);
            }
        }

        /// <summary>
        /// Runs on the caller's connection and does not dispose it, so the caller keeps ownership
        /// and can run several queries on the same connection. Its state when passed in is whatever
        /// the caller left it in.
        /// </summary>
        public DataTable Query(CQueryPara_270052 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query without a connection argument: no connection is created here, so any
        /// connection handling is up to the matching overload of v_para.Query that takes no
        /// connection.
        /// </summary>
        public DataTable Query(CQueryPara_270052 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // o_allrecord_cnt refers to the caller's own variable, so this write reaches the
            // caller at once. If v_para.Query throws before it sets its out argument, the caller's
            // variable holds 0 rather than its earlier value. On a normal return the callee must
            // assign its out argument, which replaces the 0.
            o_allrecord_cnt = 0;
            // Page size, page index, sort text and direction pass through unchanged, with no range
            // check here, so a value such as a zero page size reaches v_para.Query exactly as
            // given.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on a connection owned by the caller, which is not disposed here and can be
        /// reused for later calls.
        /// </summary>
        public DataTable Query(CQueryPara_270052 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The argument order differs on the two sides: this wrapper takes v_connection before
            // the out count, while v_para.Query takes the out count first and the connection last.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Same shape as the CQueryPara_270052 overloads. CQueryPara_270059 gets its own connection
        /// built from the current connection string, disposed when the call returns or throws.
        /// </summary>
        public DataTable Query(CQueryPara_270059 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Exceptions from v_para.Query are not caught here and reach the caller unchanged,
                // after the using block has disposed the connection.
                return v_para.Query(v_sort, conn);
            }
        }

        /// <summary>
        /// No null check is made on the returned table, so whatever v_para.Query returns, null
        /// included, goes straight to the caller.
        /// </summary>
        public DataTable Query(CQueryPara_270059 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270059 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Set before the call so that the caller's count reads 0, not a stale value, if the
            // paged query fails before assigning it.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270059 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// With p declared as CQueryPara_270061, the call Query(p, sort) binds to this overload at
        /// compile time, and the runtime type of p plays no part in that choice.
        /// </summary>
        public DataTable Query(CQueryPara_270061 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The sort-only path passes no OrderDirection, so v_sort is the only ordering
                // input that v_para.Query receives.
                return v_para.Query(v_sort, conn);
            }
        }

        public DataTable Query(CQueryPara_270061 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Unlike the sort-only overloads, the paged ones take an explicit OrderDirection next to
        /// the sort text and pass both on.
        /// </summary>
        public DataTable Query(CQueryPara_270061 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270061 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// With ADO.NET connection pooling enabled in the connection string, disposing this
        /// connection at the end of the using block returns the physical connection to the pool
        /// rather than closing it.
        /// </summary>
        public DataTable Query(CQueryPara_270065 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        /// <summary>
        /// v_sort is passed on untouched, and nothing here checks or limits its content.
        /// </summary>
        public DataTable Query(CQueryPara_270065 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270065 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270065 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The out count is forwarded by reference, so v_para.Query writes the total straight
            // into the caller's variable and this wrapper adds nothing to it.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// For CQueryPara_270077, each call to this overload creates and disposes its own
        /// SqlConnection, so two calls in a row never share one.
        /// </summary>
        public DataTable Query(CQueryPara_270077 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        /// <summary>
        /// A caller can pass one SqlConnection first to the CQueryPara_270077 overload and then to
        /// the CQueryPara_270078 overload, and neither disposes it.
        /// </summary>
        public DataTable Query(CQueryPara_270077 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270077 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270077 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// The connection string lookup happens before v_para is used, so CEnvironment.Instance()
        /// is called even when the query itself then fails.
        /// </summary>
        public DataTable Query(CQueryPara_270078 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        public DataTable Query(CQueryPara_270078 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// The paged result is whatever page v_para.Query selects from v_pagesize and v_pageindex,
        /// while o_allrecord_cnt carries the count it reports for the whole query rather than for
        /// that page.
        /// </summary>
        public DataTable Query(CQueryPara_270078 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270078 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sort-only query for CQueryPara_270087 on a connection made and disposed within this
        /// call. Nothing is cached between calls.
        /// </summary>
        public DataTable Query(CQueryPara_270087 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        public DataTable Query(CQueryPara_270087 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270087 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// The caller's connection goes last to v_para.Query, after the out count, matching the
        /// order used by every other connection-taking paged overload in this class.
        /// </summary>
        public DataTable Query(CQueryPara_270087 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// As for every other type here, the DataTable that v_para.Query produces is the return
        /// value without any change.
        /// </summary>
        public DataTable Query(CQueryPara_270088 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        public DataTable Query(CQueryPara_270088 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// No connection reaches v_para.Query from this overload, unlike the overload below, which
        /// forwards the caller's one.
        /// </summary>
        public DataTable Query(CQueryPara_270088 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270088 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270089 follows the same pattern: environment connection string, fresh
        /// SqlConnection, disposal on exit from the using block.
        /// </summary>
        public DataTable Query(CQueryPara_270089 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        public DataTable Query(CQueryPara_270089 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270089 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// The 0 written first is only what the caller sees if the forwarded call throws before
        /// setting the count. A successful call always overwrites it.
        /// </summary>
        public DataTable Query(CQueryPara_270089 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Each overload is a plain forward, so changing the query for CQueryPara_270090 means
        /// changing that type's own Query methods and not this wrapper.
        /// </summary>
        public DataTable Query(CQueryPara_270090 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        /// <summary>
        /// Any transaction or open state on v_connection is the caller's concern, because this
        /// overload hands the connection on as it is.
        /// </summary>
        public DataTable Query(CQueryPara_270090 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270090 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270090 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// The table returned for CQueryPara_270094 is produced inside the using block, before the
        /// connection is disposed.
        /// </summary>
        public DataTable Query(CQueryPara_270094 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        public DataTable Query(CQueryPara_270094 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged arguments for CQueryPara_270094 pass through in the same order in which they
        /// arrive.
        /// </summary>
        public DataTable Query(CQueryPara_270094 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270094 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// For CQueryPara_270096, a failure while creating the connection, such as a malformed
        /// connection string, throws before v_para.Query runs.
        /// </summary>
        public DataTable Query(CQueryPara_270096 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        public DataTable Query(CQueryPara_270096 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270096 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// The forwarded call reorders only the connection and the count, and the four paging and
        /// sorting inputs keep their positions.
        /// </summary>
        public DataTable Query(CQueryPara_270096 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270098 queries get a connection of their own from the current environment for
        /// this one call.
        /// </summary>
        public DataTable Query(CQueryPara_270098 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        public DataTable Query(CQueryPara_270098 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paging for CQueryPara_270098 uses the overload of v_para.Query without a connection
        /// argument.
        /// </summary>
        public DataTable Query(CQueryPara_270098 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270098 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Since the connection string is read anew here, requests running under different current
        /// environments can get different databases through this overload.
        /// </summary>
        public DataTable Query(CQueryPara_270099 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        public DataTable Query(CQueryPara_270099 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270099 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// For CQueryPara_270099 the count goes through by reference, and the connection is not
        /// disposed here.
        /// </summary>
        public DataTable Query(CQueryPara_270099 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// The sort-only path for CQueryPara_270105 mirrors the other types, with one disposable
        /// connection per call.
        /// </summary>
        public DataTable Query(CQueryPara_270105 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        public DataTable Query(CQueryPara_270105 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270105 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// The connection passed in is used for the paged query, and the caller stays responsible
        /// for closing it.
        /// </summary>
        public DataTable Query(CQueryPara_270105 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270106 sort-only query: a short-lived connection, and exceptions pass up
        /// after disposal.
        /// </summary>
        public DataTable Query(CQueryPara_270106 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        public DataTable Query(CQueryPara_270106 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// The count and the page come from one forwarded call, so this wrapper adds no second
        /// query.
        /// </summary>
        public DataTable Query(CQueryPara_270106 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270106 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270110 gets a connection made from CurrentConnectionStr and released at the
        /// end of the using block.
        /// </summary>
        public DataTable Query(CQueryPara_270110 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        public DataTable Query(CQueryPara_270110 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270110 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270110 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            // The count is preset to 0 for the case where the paged call throws before it assigns
            // the count.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270113 gets the same per-call connection handling as the overloads above.
        /// </summary>
        public DataTable Query(CQueryPara_270113 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        public DataTable Query(CQueryPara_270113 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270113 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for CQueryPara_270113 on the caller's connection, whose ownership stays with
        /// the caller.
        /// </summary>
        public DataTable Query(CQueryPara_270113 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// For CQueryPara_270114 the connection lasts only as long as this single query.
        /// </summary>
        public DataTable Query(CQueryPara_270114 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        public DataTable Query(CQueryPara_270114 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// The ordering direction for CQueryPara_270114 reaches v_para.Query alongside v_sort,
        /// unchanged.
        /// </summary>
        public DataTable Query(CQueryPara_270114 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270114 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sort-only query for CQueryPara_270116, run on a connection this method creates and
        /// disposes.
        /// </summary>
        public DataTable Query(CQueryPara_270116 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        public DataTable Query(CQueryPara_270116 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270116 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// The wrapper takes the connection before the count, but the forwarded call takes them the
        /// other way round.
        /// </summary>
        public DataTable Query(CQueryPara_270116 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270117 queries read the environment's connection string on each call, so no
        /// connection outlives the call.
        /// </summary>
        public DataTable Query(CQueryPara_270117 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        public DataTable Query(CQueryPara_270117 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// A zero or negative page index is not rejected here, and v_para.Query decides how to
        /// treat it.
        /// </summary>
        public DataTable Query(CQueryPara_270117 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270117 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270123 sort-only query on a connection that is disposed when the call ends,
        /// whether it succeeds or fails.
        /// </summary>
        public DataTable Query(CQueryPara_270123 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        public DataTable Query(CQueryPara_270123 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270123 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// The caller's connection stays with the caller, and the count is written through the
        /// caller's variable.
        /// </summary>
        public DataTable Query(CQueryPara_270123 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_270124 follows the shared pattern of a connection per call from the current
        /// environment.
        /// </summary>
        public DataTable Query(CQueryPara_270124 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        public DataTable Query(CQueryPara_270124 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270124 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// The paged query for CQueryPara_270124 runs on a connection the caller supplies, which is
        /// not disposed here.
        /// </summary>
        public DataTable Query(CQueryPara_270124 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// For CQueryPara_270125 this class has only the two sort-only overloads, and this one
        /// creates its own connection for the call.
        /// </summary>
        public DataTable Query(CQueryPara_270125 v_para, string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        /// <summary>
        /// Sort-only query for CQueryPara_270125 on a connection owned by the caller, passed on
        /// unchanged.
        /// </summary>
        public DataTable Query(CQueryPara_270125 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
    }
}
