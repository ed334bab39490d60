/*
 * Routes queries to a family of CQueryPara_ parameter objects. CCommon holds one overload set per
 * parameter type, and C# overload resolution on the first argument picks which type's own Query
 * method runs. Every method here forwards its sort text, plus the page size, page index and
 * OrderDirection for the paged forms, to v_para.Query and returns that DataTable as it comes back.
 * Unpaged forms either build a short-lived SqlConnection from the current environment's connection
 * string or use one the caller passes in. Paged forms either pass no connection or pass the
 * caller's, placed after the out count, and nothing is stored in the class between calls.
 */
using System.Data;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Resources;
using BranoMex.SDK;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Common
{
    public partial class CCommon
    {
        //本地调用用
        #region 270125
        public DataTable Query(CQueryPara_270125 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paged form for CQueryPara_270125 that gives v_para.Query no connection argument. The
            // count is set to zero and then handed on as an out argument, and C# requires the
            // callee to assign an out parameter before it returns normally, so after a successful
            // call the caller reads the total that v_para.Query wrote.
            o_allrecord_cnt = 0;
            // Page size, page index, sort text and direction are forwarded unchecked. A zero or
            // negative page value, an empty sort string or a null sort reaches v_para.Query just
            // as given, and a null v_para throws NullReferenceException at this call.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Same paged query, run on a SqlConnection the caller supplies. This method does not open,
        /// close or dispose it, so its state and lifetime remain the caller's responsibility.
        /// </summary>
        public DataTable Query(CQueryPara_270125 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The callee takes the connection after the out count, the reverse of this method's
            // own parameter order, and that order has to be kept in every region that passes a
            // connection.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,v_connection);
        }
        #endregion


        //服务端用
        #region 270126
        public DataTable Query(CQueryPara_270126 v_para, string v_sort)
        {
            // Unpaged form for CQueryPara_270126. CurrentConnectionStr is read afresh on every
            // call, so a changed environment setting is used by the next query. The new
            // SqlConnection starts closed because its constructor does not open it, so opening it
            // is left to v_para.Query.
            using (SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Returning from inside the using block still disposes cn once v_para.Query has
                // returned or thrown. The connection therefore serves this single query only, and
                // anything the callee reads through it must be finished before it returns.
                return v_para.Query(v_sort, cn);
            }
        }
        /// <summary>
        /// Unpaged form on a connection the caller owns, which lets several queries share one
        /// connection. There is no using here, so the connection stays usable after this call.
        /// </summary>
        public DataTable Query(CQueryPara_270126 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        //本地调用用
        public DataTable Query(CQueryPara_270126 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paged form for CQueryPara_270126 without a connection argument. The total row count
            // arrives through o_allrecord_cnt from v_para.Query and is not derived here from the
            // rows of the returned table.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection. It differs from the overload above only by that
        /// argument, so a call with a SqlConnection placed before the out int binds here.
        /// </summary>
        public DataTable Query(CQueryPara_270126 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,v_connection);
        }
        #endregion


        //服务端用
        #region 270127
        public DataTable Query(CQueryPara_270127 v_para, string v_sort)
        {
            // Overload choice example: a CQueryPara_270127 value plus a sort string binds to this
            // method. Adding an int page size, an int page index, an OrderDirection and an out int
            // binds to the paged forms below instead.
            using (SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Exceptions from v_para.Query are not caught here. They propagate to the caller
                // after the using block has disposed cn.
                return v_para.Query(v_sort, cn);
            }
        }
        /// <summary>
        /// Caller-owned connection variant for CQueryPara_270127. The DataTable reference from
        /// v_para.Query is returned as is, with no copy or post-processing.
        /// </summary>
        public DataTable Query(CQueryPara_270127 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        //本地调用用
        public DataTable Query(CQueryPara_270127 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paged form with no connection argument for CQueryPara_270127. The paging values are
            // forwarded untouched, and this method does not check page size or page index.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Connection-taking paged form for CQueryPara_270127. o_allrecord_cnt is not read or
        /// changed after the callee returns, so the caller gets exactly the count v_para.Query
        /// wrote.
        /// </summary>
        public DataTable Query(CQueryPara_270127 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion


        //服务端用
        #region 270128
        public DataTable Query(CQueryPara_270128 v_para, string v_sort)
        {
            // Unpaged CQueryPara_270128 query on a fresh connection. If the SqlConnection
            // constructor rejects the text in CurrentConnectionStr, it throws before v_para.Query
            // is reached.
            using (SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, cn);
            }
        }
        /// <summary>
        /// Caller's-connection variant for CQueryPara_270128. The sort text is forwarded with no
        /// null or empty check.
        /// </summary>
        public DataTable Query(CQueryPara_270128 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        //本地调用用
        public DataTable Query(CQueryPara_270128 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paged CQueryPara_270128 query. The zero start of the count is replaced by whatever
            // v_para.Query assigns to its out parameter.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection. The connection object is neither swapped nor
        /// wrapped before it is handed on.
        /// </summary>
        public DataTable Query(CQueryPara_270128 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion


        //服务端用
        #region 270130
        public DataTable Query(CQueryPara_270130 v_para, string v_sort)
        {
            // Unpaged CQueryPara_270130 query. The connection exists only inside this using block,
            // so two calls never share a connection object. The overload below runs related
            // queries on one connection.
            using (SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, cn);
            }
        }
        public DataTable Query(CQueryPara_270130 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        //本地调用用
        public DataTable Query(CQueryPara_270130 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Page size is passed first and page index second, matching the callee's order.
            // Swapping them would still compile, because both are int, so the order needs care
            // when the call is edited.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection for CQueryPara_270130. Its paging and sort
        /// arguments follow the same order as the overload above.
        /// </summary>
        public DataTable Query(CQueryPara_270130 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion


        //服务端用
        #region 270131
        public DataTable Query(CQueryPara_270131 v_para, string v_sort)
        {
            // Unpaged query for CQueryPara_270131, on a connection created and disposed within
            // this call.
            using (SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, cn);
            }
        }
        /// <summary>
        /// Passes the caller's connection straight through. The environment connection string is
        /// not consulted on this path.
        /// </summary>
        public DataTable Query(CQueryPara_270131 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        //本地调用用
        public DataTable Query(CQueryPara_270131 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paged CQueryPara_270131 query. v_orderdirection travels next to v_sort as a separate
            // argument, and this method never combines the two into one sort string.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection for CQueryPara_270131.
        /// </summary>
        public DataTable Query(CQueryPara_270131 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion


        //服务端用
        #region 270132
        public DataTable Query(CQueryPara_270132 v_para, string v_sort)
        {
            // Unpaged CQueryPara_270132 query. Each call builds its own SqlConnection, so
            // concurrent calls through this overload do not contend for one connection object.
            using (SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, cn);
            }
        }
        /// <summary>
        /// A null v_connection is forwarded unchanged. This overload does not fall back to a
        /// connection built from CurrentConnectionStr.
        /// </summary>
        public DataTable Query(CQueryPara_270132 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        //本地调用用
        public DataTable Query(CQueryPara_270132 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paged form for CQueryPara_270132. The caller must supply an out int variable to
            // receive the total.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection for CQueryPara_270132.
        /// </summary>
        public DataTable Query(CQueryPara_270132 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion


        //服务端用
        #region 270133
        public DataTable Query(CQueryPara_270133 v_para, string v_sort)
        {
            // Unpaged CQueryPara_270133 query. A DataTable keeps its rows in memory independent of
            // the connection, so the table returned here remains readable after cn is disposed.
            using (SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, cn);
            }
        }
        /// <summary>
        /// Caller-connection variant for CQueryPara_270133. The connection's open or closed state
        /// on entry is left as the caller set it.
        /// </summary>
        public DataTable Query(CQueryPara_270133 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        //本地调用用
        public DataTable Query(CQueryPara_270133 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paged form for CQueryPara_270133, with no connection passed to the callee.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection. The connection goes last in the forwarded call,
        /// after the out count.
        /// </summary>
        public DataTable Query(CQueryPara_270133 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion


        //服务端用
        #region 270134
        public DataTable Query(CQueryPara_270134 v_para, string v_sort)
        {
            // Unpaged CQueryPara_270134 query. CEnvironment.Instance() is called on every query
            // here, not cached in a field of CCommon.
            using (SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, cn);
            }
        }
        /// <summary>
        /// Caller-owned connection variant for CQueryPara_270134.
        /// </summary>
        public DataTable Query(CQueryPara_270134 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        //本地调用用
        public DataTable Query(CQueryPara_270134 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paged form for CQueryPara_270134. Whatever v_para.Query throws reaches the caller
            // unchanged.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection for CQueryPara_270134.
        /// </summary>
        public DataTable Query(CQueryPara_270134 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion


        //服务端用
        #region 270135
        public DataTable Query(CQueryPara_270135 v_para, string v_sort)
        {
            // Unpaged CQueryPara_270135 query on a connection scoped to this call.
            using (SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, cn);
            }
        }
        /// <summary>
        /// Lets the caller run the CQueryPara_270135 query on an existing connection.
        /// </summary>
        public DataTable Query(CQueryPara_270135 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        //本地调用用
        public DataTable Query(CQueryPara_270135 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paged form for CQueryPara_270135. The forwarded call passes the out count before any
            // connection would go, as the callee's signature requires.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection for CQueryPara_270135.
        /// </summary>
        public DataTable Query(CQueryPara_270135 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion


        //服务端用
        #region 270137
        public DataTable Query(CQueryPara_270137 v_para, string v_sort)
        {
            // Unpaged CQueryPara_270137 query. The connection string comes from the current
            // environment, not from any argument.
            using (SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, cn);
            }
        }
        /// <summary>
        /// Caller-connection variant for CQueryPara_270137.
        /// </summary>
        public DataTable Query(CQueryPara_270137 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        //本地调用用
        public DataTable Query(CQueryPara_270137 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paged form for CQueryPara_270137, without a connection.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection for CQueryPara_270137.
        /// </summary>
        public DataTable Query(CQueryPara_270137 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion


        //服务端用
        #region 270140
        public DataTable Query(CQueryPara_270140 v_para, string v_sort)
        {
            // Unpaged CQueryPara_270140 query on a fresh, disposed-after-use connection.
            using (SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, cn);
            }
        }
        /// <summary>
        /// Caller-connection variant for CQueryPara_270140.
        /// </summary>
        public DataTable Query(CQueryPara_270140 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        //本地调用用
        public DataTable Query(CQueryPara_270140 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paged form for CQueryPara_270140. Sort and direction are forwarded as two separate
            // arguments.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection for CQueryPara_270140.
        /// </summary>
        public DataTable Query(CQueryPara_270140 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion


        //服务端用
        #region 270141
        public DataTable Query(CQueryPara_270141 v_para, string v_sort)
        {
            // Unpaged CQueryPara_270141 query on a connection built from CurrentConnectionStr.
            using (SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, cn);
            }
        }
        /// <summary>
        /// Caller-connection variant for CQueryPara_270141.
        /// </summary>
        public DataTable Query(CQueryPara_270141 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        //本地调用用
        public DataTable Query(CQueryPara_270141 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paged form for CQueryPara_270141. The total count is set by the callee.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection for CQueryPara_270141.
        /// </summary>
        public DataTable Query(CQueryPara_270141 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion


        //服务端用
        #region 270144
        public DataTable Query(CQueryPara_270144 v_para, string v_sort)
        {
            // Unpaged CQueryPara_270144 query, disposing its connection on both return and
            // exception.
            using (SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, cn);
            }
        }
        /// <summary>
        /// Caller-connection variant for CQueryPara_270144.
        /// </summary>
        public DataTable Query(CQueryPara_270144 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        //本地调用用
        public DataTable Query(CQueryPara_270144 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paged form for CQueryPara_270144, without a connection.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection for CQueryPara_270144.
        /// </summary>
        public DataTable Query(CQueryPara_270144 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        //服务端用
        #region 270148
        public DataTable Query(CQueryPara_270148 v_para, string v_sort)
        {
            // Unpaged CQueryPara_270148 query on a per-call connection.
            using (SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, cn);
            }
        }
        /// <summary>
        /// Caller-connection variant for CQueryPara_270148.
        /// </summary>
        public DataTable Query(CQueryPara_270148 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        //本地调用用
        public DataTable Query(CQueryPara_270148 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paged form for CQueryPara_270148.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection for CQueryPara_270148.
        /// </summary>
        public DataTable Query(CQueryPara_270148 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion


        //服务端用
        #region 270154
        public DataTable Query(CQueryPara_270154 v_para, string v_sort)
        {
            // Unpaged CQueryPara_270154 query on a per-call connection.
            using (SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, cn);
            }
        }
        /// <summary>
        /// Caller-connection variant for CQueryPara_270154.
        /// </summary>
        public DataTable Query(CQueryPara_270154 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        //本地调用用
        public DataTable Query(CQueryPara_270154 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paged form for CQueryPara_270154.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection for CQueryPara_270154.
        /// </summary>
        public DataTable Query(CQueryPara_270154 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion


        //服务端用
        #region 270155
        public DataTable Query(CQueryPara_270155 v_para, string v_sort)
        {
            // Unpaged CQueryPara_270155 query on a per-call connection.
            using (SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, cn);
            }
        }
        /// <summary>
        /// Caller-connection variant for CQueryPara_270155.
        /// </summary>
        public DataTable Query(CQueryPara_270155 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        //本地调用用
        public DataTable Query(CQueryPara_270155 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paged form for CQueryPara_270155.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection for CQueryPara_270155.
        /// </summary>
        public DataTable Query(CQueryPara_270155 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion


        //服务端用
        #region 270156
        public DataTable Query(CQueryPara_270156 v_para, string v_sort)
        {
            // Unpaged CQueryPara_270156 query on a per-call connection.
            using (SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, cn);
            }
        }
        /// <summary>
        /// Caller-connection variant for CQueryPara_270156.
        /// </summary>
        public DataTable Query(CQueryPara_270156 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        //本地调用用
        public DataTable Query(CQueryPara_270156 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paged form for CQueryPara_270156.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection for CQueryPara_270156.
        /// </summary>
        public DataTable Query(CQueryPara_270156 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion


        //服务端用
        #region 270157
        public DataTable Query(CQueryPara_270157 v_para, string v_sort)
        {
            // Unpaged CQueryPara_270157 query on a per-call connection.
            using (SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, cn);
            }
        }
        /// <summary>
        /// Caller-connection variant for CQueryPara_270157.
        /// </summary>
        public DataTable Query(CQueryPara_270157 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        //本地调用用
        public DataTable Query(CQueryPara_270157 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paged form for CQueryPara_270157.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection for CQueryPara_270157.
        /// </summary>
        public DataTable Query(CQueryPara_270157 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion


        //服务端用
        #region 270158
        public DataTable Query(CQueryPara_270158 v_para, string v_sort)
        {
            // Unpaged CQueryPara_270158 query on a per-call connection.
            using (SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, cn);
            }
        }
        /// <summary>
        /// Caller-connection variant for CQueryPara_270158.
        /// </summary>
        public DataTable Query(CQueryPara_270158 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        //本地调用用
        public DataTable Query(CQueryPara_270158 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paged form for CQueryPara_270158.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection for CQueryPara_270158.
        /// </summary>
        public DataTable Query(CQueryPara_270158 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        //服务端用
        #region 270162
        public DataTable Query(CQueryPara_270162 v_para, string v_sort)
        {
            // Unpaged CQueryPara_270162 query on a per-call connection.
            using (SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, cn);
            }
        }
        /// <summary>
        /// Caller-connection variant for CQueryPara_270162.
        /// </summary>
        public DataTable Query(CQueryPara_270162 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        //本地调用用
        public DataTable Query(CQueryPara_270162 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paged form for CQueryPara_270162.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection for CQueryPara_270162.
        /// </summary>
        public DataTable Query(CQueryPara_270162 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        //服务端用
        #region 270164
        public DataTable Query(CQueryPara_270164 v_para, string v_sort)
        {
            // Unpaged CQueryPara_270164 query on a per-call connection.
            using (SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, cn);
            }
        }
        /// <summary>
        /// Caller-connection variant for CQueryPara_270164.
        /// </summary>
        public DataTable Query(CQueryPara_270164 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        //本地调用用
        public DataTable Query(CQueryPara_270164 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paged form for CQueryPara_270164.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection for CQueryPara_270164.
        /// </summary>
        public DataTable Query(CQueryPara_270164 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        //服务端用
        #region 270165
        public DataTable Query(CQueryPara_270165 v_para, string v_sort)
        {
            // Unpaged CQueryPara_270165 query on a per-call connection.
            using (SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, cn);
            }
        }
        /// <summary>
        /// Caller-connection variant for CQueryPara_270165.
        /// </summary>
        public DataTable Query(CQueryPara_270165 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        //本地调用用
        public DataTable Query(CQueryPara_270165 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paged form for CQueryPara_270165.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection for CQueryPara_270165.
        /// </summary>
        public DataTable Query(CQueryPara_270165 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion


        //服务端用
        #region 270166
        public DataTable Query(CQueryPara_270166 v_para, string v_sort)
        {
            // Unpaged CQueryPara_270166 query on a connection that this method creates and
            // disposes, built from the environment's connection string.
            using (SqlConnection cn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, cn);
            }
        }
        /// <summary>
        /// Caller-connection variant for CQueryPara_270166, forwarding the sort text and connection
        /// unchanged.
        /// </summary>
        public DataTable Query(CQueryPara_270166 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        //本地调用用
        public DataTable Query(CQueryPara_270166 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paged form for CQueryPara_270166 with no connection argument. Page size, page index,
            // sort and direction go to v_para.Query as given, and the total comes back through
            // o_allrecord_cnt.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        #endregion
    }
}
