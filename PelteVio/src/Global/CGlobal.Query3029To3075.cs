/*
 * Routes queries for a set of numbered query-parameter types to each type's own Query methods, so
 * callers can use the single overloaded name CGlobal.Query. The compiler picks the overload from
 * the static type of the parameter object. Every type here except CQueryPara_3029 gets four forms:
 * unpaged or paged, each with or without a caller-supplied SqlConnection; CQueryPara_3029 has only
 * the paged form that takes a connection. No state is kept here, and sort, page size, page index
 * and direction pass through unchanged.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelteVio.Global
{
    public partial class CGlobal
    {

        /// <summary>
        /// Paged query for CQueryPara_3029 on a connection the caller supplies and keeps ownership
        /// of; it is the only overload for this type in this part of the class.
        /// </summary>
        public DataTable Query(CQueryPara_3029 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            // An out argument is passed by reference, so this zero lands in the caller's variable
            // at once. It is replaced by whatever the delegated call writes there.
            o_allrecord_cnt = 0;
            // The callee takes the out count before the connection, the reverse of this method's
            // parameter order, so keep that order when editing any of the paged forms below.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Unpaged query for CQueryPara_3030 that builds its own connection per call; use the
        /// three-argument form to share one connection across several queries.
        /// </summary>
        public DataTable Query(CQueryPara_3030 v_para, string v_sort)
        {
            // The connection string is read from the environment singleton on every call, so a
            // changed current connection takes effect on the next query. The connection is only
            // created here, and opening it is left to the parameter object.
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Returning from inside the using block still disposes the connection before
                // control reaches the caller, and it is disposed too if Query throws.
                return v_para.Query(v_sort, connection);
            }
        }

        /// <summary>
        /// The caller owns this connection: it is neither opened, closed nor disposed here, and its
        /// state after the call is whatever the parameter object leaves.
        /// </summary>
        public DataTable Query(CQueryPara_3030 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Unlike the unpaged two-argument form, no connection is built here. The parameter
        /// object's own overload without a connection decides where the query runs.
        /// </summary>
        public DataTable Query(CQueryPara_3030 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Same pass-through of the count as in the other paged forms; the delegated call's
            // value is what the caller ends up with.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for CQueryPara_3030 on the caller's connection, which is left open or closed
        /// as the parameter object leaves it.
        /// </summary>
        public DataTable Query(CQueryPara_3030 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_3041 repeats the four-overload pattern of CQueryPara_3030. A new parameter
        /// type needs all four copied, with the type name changed in each, or callers lose the
        /// matching form.
        /// </summary>
        public DataTable Query(CQueryPara_3041 v_para, string v_sort)
        {
            // Creates a connection for this call only and disposes it when the using block ends.
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_3041 v_para, string v_sort, SqlConnection v_connection)
        {
            // The connection is passed through as given, so a closed or already-used connection
            // reaches the parameter object unchanged.
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_3041 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The zero is overwritten by the out argument of the next line.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_3041 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_3043: the unpaged form with a private connection that is disposed on return.
        /// </summary>
        public DataTable Query(CQueryPara_3043 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_3043 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller's connection can be reused here across several queries, because nothing
            // in this method ends its lifetime.
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_3043 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Paging values are forwarded without checks; any range rules for page size or index
            // belong to the parameter object.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_3043 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_3047: an unpaged query on a fresh connection from the current environment
        /// string.
        /// </summary>
        public DataTable Query(CQueryPara_3047 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_3047 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_3047 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // No connection argument is passed here, so connection handling is entirely up to
            // CQueryPara_3047.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_3047 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The count comes from the parameter object's paged query; this method adds nothing to
            // it.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }   

        /// <summary>
        /// CQueryPara_3049 follows the same four-form layout; only the parameter type differs from
        /// the forms above.
        /// </summary>
        public DataTable Query(CQueryPara_3049 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The using block covers only this call, so each call of this overload pays for a
                // new connection.
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_3049 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_3049 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_3049 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Forwards the caller's connection after the out count, matching the callee's
            // parameter order.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_3056: an unpaged form that owns a short-lived connection.
        /// </summary>
        public DataTable Query(CQueryPara_3056 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_3056 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_3056 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Pagination without a connection, which the parameter object resolves itself.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_3056 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }   

        /// <summary>
        /// CQueryPara_3059: the connection is created from the environment and released when the
        /// using block exits, whether the query returns or throws.
        /// </summary>
        public DataTable Query(CQueryPara_3059 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_3059 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_3059 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The zero written before this call is what remains in the caller's variable if the
            // call throws before setting the count.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_3059 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }   
        /// <summary>
        /// CQueryPara_3061 starts another four-overload group, and the unpaged form opens nothing
        /// itself.
        /// </summary>
        public DataTable Query(CQueryPara_3061 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_3061 v_para, string v_sort, SqlConnection v_connection)
        {
            // Lifetime of the connection stays with the caller.
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_3061 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_3061 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_3063: an unpaged query on a per-call connection.
        /// </summary>
        public DataTable Query(CQueryPara_3063 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_3063 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_3063 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_3063 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Paged query on the caller's connection; the count and the table both come from
            // CQueryPara_3063.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }  

        /// <summary>
        /// CQueryPara_3066: the same per-call connection pattern as the types above.
        /// </summary>
        public DataTable Query(CQueryPara_3066 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_3066 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_3066 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Connection choice is left to CQueryPara_3066 for this paged form.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_3066 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }  

        /// <summary>
        /// CQueryPara_3074: an unpaged form that disposes its connection on return.
        /// </summary>
        public DataTable Query(CQueryPara_3074 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_3074 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_3074 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_3074 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Delegates with the connection last, after the out count.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }   
        /// <summary>
        /// CQueryPara_3060 appears after CQueryPara_3074 out of numeric order. Overloads resolve by
        /// parameter type, so where a group sits in the file does not affect which method is
        /// called.
        /// </summary>
        public DataTable Query(CQueryPara_3060 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_3060 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller's connection is passed through untouched.
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_3060 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_3060 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        } 
            
        /// <summary>
        /// CQueryPara_3075: the last group, an unpaged form that builds and disposes its own
        /// connection.
        /// </summary>
        public DataTable Query(CQueryPara_3075 v_para, string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connection);
            }
        }

        public DataTable Query(CQueryPara_3075 v_para, string v_sort, SqlConnection v_connection)
        {
            // Uses the caller's connection and leaves its disposal to the caller.
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_3075 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Paged query without a connection argument; the count written back comes from
            // CQueryPara_3075.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_3075 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Paged query on the caller's connection, with the parameter object's count replacing
            // the zero set above.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }    
    }
}
