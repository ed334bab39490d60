/*
 * Gives the class one Query entry point per query-parameter type by overloading on the parameter
 * object, and every overload hands the real work to that object's own Query method. Each type is
 * offered in up to four shapes: unpaged with a connection built here, unpaged on a caller's
 * connection, paged without a connection argument, and paged on a caller's connection. The only
 * shared state read is the current connection string from the environment singleton, fetched again
 * on each call that builds its own connection. Paged shapes report the total row count through an
 * out parameter that the delegated call fills.
 */
namespace PelteVio.Pay
{
    using System.Data;
    using System.Data.SqlClient;
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;

    public partial class CPay
    {
        /// <summary>
        /// Paged query with no connection argument; nothing is created, opened or disposed here, so
        /// how a connection is obtained is left to the parameter object's own paged Query. Page
        /// size, page index, sort text and direction are passed through unchanged, so their valid
        /// ranges (for example whether the index starts at 0 or 1) are whatever that callee
        /// accepts.
        /// </summary>
        public DataTable Query(CQueryPara_180228 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // out passes by reference, so this zero lands in the caller's variable at once. A
            // caller's count holding 57 from an earlier page reads 0 from here on, until the
            // callee writes its own total.
            o_allrecord_cnt = 0;
            // The callee receives the same out variable and assigns it before a normal return, so
            // a successful call hands back the callee's count, not this zero. If the callee
            // throws, the caller's variable keeps 0 unless the callee had already written it.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Same paged query on a connection the caller owns. This method neither opens, closes nor
        /// disposes it, so the caller must keep it usable for the whole call and clean it up
        /// afterwards; this is what lets several queries share one connection.
        /// </summary>
        public DataTable Query(CQueryPara_180228 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The argument order is swapped: this wrapper takes the connection before the out
            // count, while the delegated call takes the out count first and the connection last.
            // Any new overload has to keep that mapping.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        /// <summary>
        /// Unpaged query that builds its own connection. The connection string is read from the
        /// environment singleton on every call, so a change to it applies from the next call
        /// onward.
        /// </summary>
        public DataTable Query(CQueryPara_180229 v_para, string v_sort)
        {
            // SqlConnection is created closed and is not opened here, so opening it is up to the
            // callee. The using block disposes it once the return value has been produced or the
            // callee throws, so it never outlives this call; with SqlClient's default pooling the
            // next call may reuse the same physical link.
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // A null v_para throws here, after the connection object was built; the using
                // block still disposes it. A DataTable is an in-memory ADO.NET object, so rows
                // already loaded into it stay readable after disposal.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Unpaged query on the caller's connection. The sort text is the same argument the
        /// self-connecting form takes; only the source of the connection differs, and it remains
        /// the caller's to close.
        /// </summary>
        public DataTable Query(CQueryPara_180229 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged form without a connection argument. Unlike the unpaged self-connecting form above,
        /// no connection is built here, so the two forms may reach the database by different
        /// routes.
        /// </summary>
        public DataTable Query(CQueryPara_180229 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Reset of the caller's count before delegating; see the note on the first paged
            // overload for what the caller sees on success and on failure.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged form on a caller-owned connection; the connection is passed last to the callee,
        /// after the out count.
        /// </summary>
        public DataTable Query(CQueryPara_180229 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        /// <summary>
        /// Which overload runs is fixed at compile time by the static type of v_para, so a
        /// parameter object held in a variable typed as a base class or object does not reach this
        /// method.
        /// </summary>
        public DataTable Query(CQueryPara_180230 v_para, string v_sort)
        {
            // One new connection object per call; two back-to-back calls therefore do not share a
            // session, so no per-session SQL state carries over between them.
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Lets the caller run this query on a connection it already holds, for example alongside
        /// other queries, without this class closing it.
        /// </summary>
        public DataTable Query(CQueryPara_180230 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// The sort string and direction go through untouched; this layer does no checking of the
        /// column name.
        /// </summary>
        public DataTable Query(CQueryPara_180230 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection, delegating with the out count before the
        /// connection.
        /// </summary>
        public DataTable Query(CQueryPara_180230 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        /// <summary>
        /// Self-connecting unpaged form. Build, delegate and dispose happen in that order, and
        /// disposal is guaranteed by the using block even on an exception.
        /// </summary>
        public DataTable Query(CQueryPara_180231 v_para, string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Caller supplies the connection; if it is closed or already disposed, what happens is
        /// decided by the callee, since nothing here checks its state.
        /// </summary>
        public DataTable Query(CQueryPara_180231 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query with no connection argument; the caller's count is reset to 0, then set by
        /// the callee.
        /// </summary>
        public DataTable Query(CQueryPara_180231 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection. The connection is still the caller's to dispose
        /// when this returns.
        /// </summary>
        public DataTable Query(CQueryPara_180231 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Self-connecting unpaged query for this parameter type; the returned table is whatever
        /// the callee returns, including null if it returns null.
        /// </summary>
        public DataTable Query(CQueryPara_180024 v_para, string v_sort)
        {
            // The connection string is looked up through CEnvironment.Instance() each time, so
            // this line depends on that singleton being set up before any query runs.
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Caller-owned connection, unpaged; no using block here, since disposing would close a
        /// connection this method does not own.
        /// </summary>
        public DataTable Query(CQueryPara_180024 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query; callers must pass a variable for the total count, which ends up holding the
        /// callee's figure after a normal return.
        /// </summary>
        public DataTable Query(CQueryPara_180024 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection, mapping this wrapper's connection-then-count
        /// order to the callee's count-then-connection order.
        /// </summary>
        public DataTable Query(CQueryPara_180024 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        /// <summary>
        /// Self-connecting unpaged query. Because the connection is gone when this returns, any
        /// lazy read that needs it after the return would fail.
        /// </summary>
        public DataTable Query(CQueryPara_180027 v_para, string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Unpaged query on a connection the caller holds open or closed as it chooses.
        /// </summary>
        public DataTable Query(CQueryPara_180027 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query without a connection argument; the caller's count variable reads 0 while the
        /// callee runs.
        /// </summary>
        public DataTable Query(CQueryPara_180027 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection, delegating with the connection last.
        /// </summary>
        public DataTable Query(CQueryPara_180027 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        /// <summary>
        /// Self-connecting unpaged query; each call pays for building and disposing one connection
        /// object.
        /// </summary>
        public DataTable Query(CQueryPara_180049 v_para, string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Caller-owned connection, unpaged; useful when the caller already holds an open
        /// connection for related work.
        /// </summary>
        public DataTable Query(CQueryPara_180049 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query; its output is the table returned plus the total count, which together let a
        /// caller compute how many pages exist.
        /// </summary>
        public DataTable Query(CQueryPara_180049 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection; ownership of the connection is unchanged by this
        /// call.
        /// </summary>
        public DataTable Query(CQueryPara_180049 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        /// <summary>
        /// Self-connecting unpaged query for this parameter type, using the environment's current
        /// connection string.
        /// </summary>
        public DataTable Query(CQueryPara_180078 v_para, string v_sort)
        {
            // The using block guarantees disposal on every exit path, whether the callee returns
            // or throws.
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Unpaged query on the caller's connection, left open or closed as the callee leaves it.
        /// </summary>
        public DataTable Query(CQueryPara_180078 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query; the reset to 0 ahead of the call is what the caller sees if the callee
        /// throws before writing a count.
        /// </summary>
        public DataTable Query(CQueryPara_180078 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection; the out count is passed before the connection to
        /// the callee.
        /// </summary>
        public DataTable Query(CQueryPara_180078 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        /// <summary>
        /// Self-connecting unpaged query for this parameter type.
        /// </summary>
        public DataTable Query(CQueryPara_180028 v_para, string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Caller-owned connection, unpaged.
        /// </summary>
        public DataTable Query(CQueryPara_180028 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query without a connection argument.
        /// </summary>
        public DataTable Query(CQueryPara_180028 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_180028 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        /// <summary>
        /// Self-connecting unpaged query; v_sort is handed on unchanged, including when it is null
        /// or empty.
        /// </summary>
        public DataTable Query(CQueryPara_180029 v_para, string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Unpaged query on a connection the caller owns and disposes.
        /// </summary>
        public DataTable Query(CQueryPara_180029 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query; page size and index are not checked here, so zero or negative values reach
        /// the callee as given.
        /// </summary>
        public DataTable Query(CQueryPara_180029 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection, keeping the callee's count-then-connection
        /// argument order.
        /// </summary>
        public DataTable Query(CQueryPara_180029 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        /// <summary>
        /// Self-connecting unpaged query for this parameter type.
        /// </summary>
        public DataTable Query(CQueryPara_180048 v_para, string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Unpaged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_180048 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query without a connection argument; count reset to 0, then set by the callee.
        /// </summary>
        public DataTable Query(CQueryPara_180048 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_180048 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        /// <summary>
        /// Self-connecting unpaged query; the connection is disposed before the caller gets the
        /// table back.
        /// </summary>
        public DataTable Query(CQueryPara_180054 v_para, string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Unpaged query on a connection the caller keeps ownership of.
        /// </summary>
        public DataTable Query(CQueryPara_180054 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query without a connection argument.
        /// </summary>
        public DataTable Query(CQueryPara_180054 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection, connection passed last to the callee.
        /// </summary>
        public DataTable Query(CQueryPara_180054 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        /// <summary>
        /// Self-connecting unpaged query for this parameter type.
        /// </summary>
        public DataTable Query(CQueryPara_180066 v_para, string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Caller-owned connection, unpaged.
        /// </summary>
        public DataTable Query(CQueryPara_180066 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query; total count comes back through the out parameter.
        /// </summary>
        public DataTable Query(CQueryPara_180066 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_180066 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        /// <summary>
        /// Self-connecting unpaged query; the singleton lookup happens before the callee runs, so a
        /// failing lookup throws before any query work starts.
        /// </summary>
        public DataTable Query(CQueryPara_180210 v_para, string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Unpaged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_180210 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query without a connection argument.
        /// </summary>
        public DataTable Query(CQueryPara_180210 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection, with the count and connection arguments
        /// reordered for the callee.
        /// </summary>
        public DataTable Query(CQueryPara_180210 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        /// <summary>
        /// Self-connecting unpaged query for this parameter type.
        /// </summary>
        public DataTable Query(CQueryPara_180115 v_para, string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Unpaged query on a caller-owned connection, which this method never disposes.
        /// </summary>
        public DataTable Query(CQueryPara_180115 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query; the caller's count is 0 during the call and the callee's total after a
        /// normal return.
        /// </summary>
        public DataTable Query(CQueryPara_180115 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_180115 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        /// <summary>
        /// Self-connecting unpaged query for this parameter type.
        /// </summary>
        public DataTable Query(CQueryPara_180124 v_para, string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Unpaged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_180124 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query without a connection argument.
        /// </summary>
        public DataTable Query(CQueryPara_180124 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_180124 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        /// <summary>
        /// Self-connecting unpaged query; the connection object is scoped to this call alone.
        /// </summary>
        public DataTable Query(CQueryPara_180114 v_para, string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Unpaged query on a connection the caller supplies and later disposes.
        /// </summary>
        public DataTable Query(CQueryPara_180114 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query without a connection argument.
        /// </summary>
        public DataTable Query(CQueryPara_180114 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection, the connection going last to the callee.
        /// </summary>
        public DataTable Query(CQueryPara_180114 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        /// <summary>
        /// Self-connecting unpaged query for this parameter type.
        /// </summary>
        public DataTable Query(CQueryPara_180116 v_para, string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Unpaged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_180116 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query; the count is reset here and overwritten by the callee.
        /// </summary>
        public DataTable Query(CQueryPara_180116 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_180116 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        /// <summary>
        /// Self-connecting unpaged query for this parameter type.
        /// </summary>
        public DataTable Query(CQueryPara_180196 v_para, string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Caller-owned connection, unpaged.
        /// </summary>
        public DataTable Query(CQueryPara_180196 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query without a connection argument.
        /// </summary>
        public DataTable Query(CQueryPara_180196 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_180196 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        /// <summary>
        /// Self-connecting unpaged query; disposal by the using block happens after the callee's
        /// result has been captured for return.
        /// </summary>
        public DataTable Query(CQueryPara_180135 v_para, string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Unpaged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_180135 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query without a connection argument.
        /// </summary>
        public DataTable Query(CQueryPara_180135 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_180135 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        /// <summary>
        /// Self-connecting unpaged query for this parameter type.
        /// </summary>
        public DataTable Query(CQueryPara_180248 v_para, string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Unpaged query on a caller-owned connection.
        /// </summary>
        public DataTable Query(CQueryPara_180248 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query; total count through the out parameter.
        /// </summary>
        public DataTable Query(CQueryPara_180248 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection, with the count passed before the connection.
        /// </summary>
        public DataTable Query(CQueryPara_180248 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        /// <summary>
        /// Self-connecting unpaged query for this parameter type.
        /// </summary>
        public DataTable Query(CQueryPara_180158 v_para, string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Unpaged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_180158 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query without a connection argument.
        /// </summary>
        public DataTable Query(CQueryPara_180158 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_180158 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        /// <summary>
        /// Self-connecting unpaged query for this parameter type.
        /// </summary>
        public DataTable Query(CQueryPara_180154 v_para, string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Unpaged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_180154 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query without a connection argument.
        /// </summary>
        public DataTable Query(CQueryPara_180154 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_180154 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }


        /// <summary>
        /// This parameter type has three forms here: self-connecting unpaged, caller-connection
        /// unpaged, and paged without a connection argument.
        /// </summary>
        public DataTable Query(CQueryPara_180151 v_para, string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Unpaged query on the caller's connection; the caller keeps ownership.
        /// </summary>
        public DataTable Query(CQueryPara_180151 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query without a connection argument; as in every paged form, the count is reset to
        /// 0 and then filled by the callee.
        /// </summary>
        public DataTable Query(CQueryPara_180151 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }        
    }    
}
