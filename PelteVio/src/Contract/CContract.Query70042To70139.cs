/*
 * Forwards contract queries to query-parameter objects. Each overload of Query is chosen at
 * compile time by the static type of v_para, and it hands the work to that object's own Query
 * method, adding only connection handling. Sort-only overloads without a connection build a
 * SqlConnection from the current environment's connection string and dispose it when the call
 * ends. Overloads that take v_connection leave opening, closing and disposal to the caller. Paged
 * overloads pass page size, index, sort and direction through unchanged and return the total count
 * the parameter object writes to its out argument. Not every parameter type has all four shapes:
 * CQueryPara_70138 has only paged ones, and CQueryPara_70116 has no paged overload that takes a
 * connection.
 */
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using BranoMex.SDK.Server;
using System.Web;
using System.Data;
using System.Data.SqlClient;

namespace PelteVio.Contract
{
	public partial class CContract
	{
        /// <summary>
        /// Paged query for CQueryPara_70138 that takes no connection argument. This type has no
        /// sort-only overload here, so callers must always give a page size and index. Nothing in
        /// this method creates a connection; whatever the callee uses is its own.
        /// </summary>
        public DataTable Query(CQueryPara_70138 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // C# requires an out parameter to be assigned, and this zero satisfies that. On a
            // normal return it is replaced by the value the callee must write to o_allrecord_cnt,
            // so callers never see it.
            o_allrecord_cnt = 0;
            // Page size and index are not checked or adjusted here. A call with 20 and 3 reaches
            // the parameter object as exactly 20 and 3, and so do a zero size or a negative index.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Same paged query, but on a connection the caller owns. CContract never opens, closes or
        /// disposes v_connection, so one connection can serve several queries or stay inside the
        /// caller's own scope.
        /// </summary>
        public DataTable Query(CQueryPara_70138 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The callee takes its arguments in a different order from this method: the connection
            // comes after the out count. Any change to the parameter list here has to be matched
            // against the parameter object's signature.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Unpaged, sorted query for CQueryPara_70139 that manages its own connection. It returns a
        /// DataTable, which holds its rows in memory, so the result is still readable after the
        /// connection below is disposed.
        /// </summary>
        public DataTable Query(CQueryPara_70139 v_para, string v_sort)
        {
            // The connection string is read from the environment singleton on every call, so a new
            // CurrentConnectionStr takes effect on the next call. The connection is only created
            // here, not opened.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Returning from inside the using block disposes the connection after the
                // parameter object finishes. Disposal also runs if the callee throws, and the
                // exception then reaches the caller unchanged.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// For callers that already hold a connection. v_connection is passed on without a null
        /// check, and whether it is open is left to the caller and the parameter object.
        /// </summary>
        public DataTable Query(CQueryPara_70139 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged CQueryPara_70139 query without a connection argument. Unlike the sort-only
        /// overload above, it creates no connection of its own, so connection handling rests wholly
        /// with the parameter object.
        /// </summary>
        public DataTable Query(CQueryPara_70139 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Needed only because the out parameter must be definitely assigned; the callee's out
            // write overwrites it before this method returns.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged CQueryPara_70139 query on the caller's connection. The total row count comes back
        /// through o_allrecord_cnt, while the returned table holds only what the parameter object
        /// chose for the requested page.
        /// </summary>
        public DataTable Query(CQueryPara_70139 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_70042 has the same four overload shapes as CQueryPara_70139. An argument
        /// whose static type is not CQueryPara_70042 will not select this group, even if the object
        /// at run time is one.
        /// </summary>
        public DataTable Query(CQueryPara_70042 v_para, string v_sort)
        {
            // Each call opens a separate SqlConnection object for one query and disposes it at the
            // end, so no connection is shared between successive calls through this overload.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Use this overload to run a CQueryPara_70042 query inside an existing connection, for
        /// example one the caller has already opened for several related reads.
        /// </summary>
        public DataTable Query(CQueryPara_70042 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// v_sort and v_orderdirection reach the parameter object as given. This layer does not
        /// check the sort text or map it to a column.
        /// </summary>
        public DataTable Query(CQueryPara_70042 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged CQueryPara_70042 query that reuses the caller's connection; the connection is
        /// still usable by the caller afterwards unless the callee itself changes it.
        /// </summary>
        public DataTable Query(CQueryPara_70042 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sort-only CQueryPara_70047 query that owns its connection. Calls in this shape that run
        /// at the same time each get their own SqlConnection instance.
        /// </summary>
        public DataTable Query(CQueryPara_70047 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// The caller keeps ownership of v_connection. This method has no using block, so the
        /// connection outlives the call.
        /// </summary>
        public DataTable Query(CQueryPara_70047 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged CQueryPara_70047 query; the count returned in o_allrecord_cnt is whatever the
        /// parameter object reports, with no recalculation here.
        /// </summary>
        public DataTable Query(CQueryPara_70047 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Connection-taking paged form for CQueryPara_70047; a failure in the callee reaches the
        /// caller unchanged, since no try block wraps the call.
        /// </summary>
        public DataTable Query(CQueryPara_70047 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_70096 group, with the four overload shapes: self-managed sort-only,
        /// caller-connection sort-only, paged, and paged with a caller connection.
        /// </summary>
        public DataTable Query(CQueryPara_70096 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// The returned DataTable comes from the parameter object without any copy or
        /// post-processing in CContract.
        /// </summary>
        public DataTable Query(CQueryPara_70096 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged CQueryPara_70096 query without a connection. Page values such as 10 and 0 reach
        /// the callee as 10 and 0; whether the index counts from zero or one is decided there.
        /// </summary>
        public DataTable Query(CQueryPara_70096 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// Same as above on a caller-supplied connection, which is passed last to the callee, after
        /// the out count.
        /// </summary>
        public DataTable Query(CQueryPara_70096 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sort-only CQueryPara_70075 query. It reads CEnvironment.Instance() on each call, so the
        /// environment must be set up before the first call.
        /// </summary>
        public DataTable Query(CQueryPara_70075 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Overload for CQueryPara_70075 when the caller controls the connection's lifetime.
        /// </summary>
        public DataTable Query(CQueryPara_70075 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged CQueryPara_70075 query; the zero assignment that follows exists only for definite
        /// assignment.
        /// </summary>
        public DataTable Query(CQueryPara_70075 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// Paged CQueryPara_70075 query on the caller's connection; nothing here validates the
        /// paging or sort arguments.
        /// </summary>
        public DataTable Query(CQueryPara_70075 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_70046 group. The sort-only form disposes the connection it creates as soon as
        /// the parameter object returns its table.
        /// </summary>
        public DataTable Query(CQueryPara_70046 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Passing the same open connection to several of these calls lets them share it. This
        /// class adds no locking, so calls on one connection are not serialised here.
        /// </summary>
        public DataTable Query(CQueryPara_70046 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged CQueryPara_70046 query; the caller gets the page rows as the return value and the
        /// overall total separately.
        /// </summary>
        public DataTable Query(CQueryPara_70046 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// Caller-connection paged form for CQueryPara_70046.
        /// </summary>
        public DataTable Query(CQueryPara_70046 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sort-only CQueryPara_70083 query with a connection built from CurrentConnectionStr and
        /// released through using.
        /// </summary>
        public DataTable Query(CQueryPara_70083 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// CQueryPara_70083 on an existing connection; a null v_connection is passed on to the
        /// callee as is.
        /// </summary>
        public DataTable Query(CQueryPara_70083 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged CQueryPara_70083 query with no connection argument.
        /// </summary>
        public DataTable Query(CQueryPara_70083 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// Paged CQueryPara_70083 query on the caller's connection; ownership stays with the
        /// caller.
        /// </summary>
        public DataTable Query(CQueryPara_70083 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_70043 group; selection is by the compile-time type of v_para, so this set is
        /// distinct from the similarly shaped groups around it.
        /// </summary>
        public DataTable Query(CQueryPara_70043 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Reuses the caller's connection for a sorted CQueryPara_70043 query.
        /// </summary>
        public DataTable Query(CQueryPara_70043 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged CQueryPara_70043 query; a page size of 0 or a large index is handed on unchanged.
        /// </summary>
        public DataTable Query(CQueryPara_70043 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// Caller-connection paged form for CQueryPara_70043.
        /// </summary>
        public DataTable Query(CQueryPara_70043 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_70044 group, following the same pattern; the self-managed connection below
        /// lives only for this one query.
        /// </summary>
        public DataTable Query(CQueryPara_70044 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        public DataTable Query(CQueryPara_70044 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged CQueryPara_70044 query; the out total is set by the callee and is independent of
        /// the page size requested.
        /// </summary>
        public DataTable Query(CQueryPara_70044 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// Paged CQueryPara_70044 query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_70044 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// Sort-only CQueryPara_70112 query that owns its connection through the using block.
        /// </summary>
        public DataTable Query(CQueryPara_70112 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// CQueryPara_70112 variant that leaves the connection's lifetime to the caller.
        /// </summary>
        public DataTable Query(CQueryPara_70112 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_70112 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// Paged CQueryPara_70112 query on a caller-owned connection.
        /// </summary>
        public DataTable Query(CQueryPara_70112 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_70045 group; only the overload below creates a connection, and it is disposed
        /// before the method returns.
        /// </summary>
        public DataTable Query(CQueryPara_70045 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        public DataTable Query(CQueryPara_70045 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged CQueryPara_70045 query without a connection; the out value seen by the caller is
        /// the callee's.
        /// </summary>
        public DataTable Query(CQueryPara_70045 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        public DataTable Query(CQueryPara_70045 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sort-only CQueryPara_70098 query with its own short-lived connection.
        /// </summary>
        public DataTable Query(CQueryPara_70098 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        public DataTable Query(CQueryPara_70098 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged CQueryPara_70098 query; sort direction is passed as the OrderDirection value
        /// given.
        /// </summary>
        public DataTable Query(CQueryPara_70098 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        public DataTable Query(CQueryPara_70098 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_70109 group, with the same four shapes and the same connection ownership
        /// rules as the groups above.
        /// </summary>
        public DataTable Query(CQueryPara_70109 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        public DataTable Query(CQueryPara_70109 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_70109 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// Paged CQueryPara_70109 query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_70109 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sort-only CQueryPara_70092 query that creates and disposes its own connection.
        /// </summary>
        public DataTable Query(CQueryPara_70092 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        public DataTable Query(CQueryPara_70092 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged CQueryPara_70092 query with no connection argument.
        /// </summary>
        public DataTable Query(CQueryPara_70092 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        public DataTable Query(CQueryPara_70092 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_70088 group; the connection in this overload is disposed even when the callee
        /// throws.
        /// </summary>
        public DataTable Query(CQueryPara_70088 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        public DataTable Query(CQueryPara_70088 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_70088 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// Paged CQueryPara_70088 query on a caller-owned connection.
        /// </summary>
        public DataTable Query(CQueryPara_70088 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sort-only CQueryPara_70094 query with a self-managed connection.
        /// </summary>
        public DataTable Query(CQueryPara_70094 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        public DataTable Query(CQueryPara_70094 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_70094 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// Paged CQueryPara_70094 query; the connection goes to the callee after the out count.
        /// </summary>
        public DataTable Query(CQueryPara_70094 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_70055 group, following the pattern of the groups above.
        /// </summary>
        public DataTable Query(CQueryPara_70055 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        public DataTable Query(CQueryPara_70055 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_70055 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// Paged CQueryPara_70055 query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_70055 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// Sort-only CQueryPara_70068 query that owns its connection for one call.
        /// </summary>
        public DataTable Query(CQueryPara_70068 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        public DataTable Query(CQueryPara_70068 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_70068 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// Paged CQueryPara_70068 query on a caller-owned connection.
        /// </summary>
        public DataTable Query(CQueryPara_70068 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_70065 group; the four overloads differ only in paging and in who owns the
        /// connection.
        /// </summary>
        public DataTable Query(CQueryPara_70065 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        public DataTable Query(CQueryPara_70065 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_70065 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        public DataTable Query(CQueryPara_70065 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sort-only CQueryPara_70093 query with its own connection.
        /// </summary>
        public DataTable Query(CQueryPara_70093 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        public DataTable Query(CQueryPara_70093 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_70093 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// Paged CQueryPara_70093 query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_70093 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_70067 group with the usual four shapes.
        /// </summary>
        public DataTable Query(CQueryPara_70067 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        public DataTable Query(CQueryPara_70067 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_70067 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        public DataTable Query(CQueryPara_70067 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// Sort-only CQueryPara_70087 query with a connection disposed on return.
        /// </summary>
        public DataTable Query(CQueryPara_70087 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        public DataTable Query(CQueryPara_70087 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_70087 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// Paged CQueryPara_70087 query on a caller-owned connection.
        /// </summary>
        public DataTable Query(CQueryPara_70087 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        /// <summary>
        /// CQueryPara_70116 has only three overloads here: sort-only with its own connection,
        /// sort-only on a caller connection, and paged without a connection.
        /// </summary>
        public DataTable Query(CQueryPara_70116 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// The only way to run a CQueryPara_70116 query on a caller-held connection here, and it is
        /// unpaged.
        /// </summary>
        public DataTable Query(CQueryPara_70116 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// A paged CQueryPara_70116 query has no overload here that accepts a connection, so calls
        /// that pass one will not compile against this class.
        /// </summary>
        public DataTable Query(CQueryPara_70116 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
	}
}
