/*
 * Runs customer-related searches and three statistics procedures against SQL Server, returning
 * DataTables or CRunReturn results. Each Query overload hands its arguments to the Query method of
 * the given parameter object. It either passes the caller's SqlConnection, creates one from the
 * environment connection string inside a using block, or passes no connection at all. The Run
 * methods come in pairs. The one-argument Run opens a connection, begins a transaction, delegates
 * to the three-argument Run and commits only on success. The three-argument Run builds the
 * parameter array, calls the stored procedure and rolls back itself when the result reports
 * failure.
 */
namespace PelteVio.Customer {
    /// <summary>
    /// 客户
    /// </summary>
    public partial class CCustomer {
        # region 用户自定义查询方法

        /// <summary>
        /// 查询客户
        /// </summary>
        /// <param name="v_para">客户查询参数</param>
        public System.Data.DataTable Query(CQueryPara_10136 v_para, 
            int v_pagesize, 
            int v_pageindex, 
            string v_sort, 
            EvlaRa.DataLib.OrderDirection v_orderdirection, 
            out int o_allrecord_cnt) {
            // The count starts at zero. The forwarded call below takes it as an out argument, so
            // whatever that call writes is what the caller receives.
            o_allrecord_cnt = 0;
            // No connection is given, so getting one is left to the parameter object's Query. Page
            // size, page index, sort column and direction pass through unchecked, so zero or
            // negative values reach that method as given.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// 查询客户
        /// </summary>
        /// <param name="v_para">客户查询参数</param>
        /// <param name="v_connection">数据库连接</param> 
        public System.Data.DataTable Query(CQueryPara_10136 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt) {
            // Same zero start as the overload above. This variant differs only in passing the
            // caller's connection.
            o_allrecord_cnt = 0;
            // The connection goes last in the forwarded call, after the out count, which is the
            // order the parameter object's overload takes. It is neither opened nor disposed here,
            // so its lifetime stays with the caller.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// 查询通讯录1
        /// </summary>
        /// <param name="v_para">通讯录1查询参数</param>
        public System.Data.DataTable Query(CQueryPara_10137 v_para, string v_sort) {
            // A fresh SqlConnection is built from the current environment connection string and
            // disposed as soon as Query returns. It is not opened here, so any opening is up to
            // the parameter object. A DataTable keeps its rows in memory, so the result stays
            // usable after the connection is gone.
            using(System.Data.SqlClient.SqlConnection v_connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) 
                return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询通讯录1
        /// </summary>
        /// <param name="v_para">通讯录1查询参数</param>
        /// <param name="v_connection">数据库连接</param> 
        public System.Data.DataTable Query(CQueryPara_10137 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            // Variant of the overload above that uses the caller's connection. Nothing is created
            // or disposed, so several queries can share one connection.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询通讯录1
        /// </summary>
        /// <param name="v_para">通讯录1查询参数</param>
        public System.Data.DataTable Query(CQueryPara_10137 v_para, 
            int v_pagesize, 
            int v_pageindex, 
            string v_sort, 
            EvlaRa.DataLib.OrderDirection v_orderdirection,
            out int o_allrecord_cnt) {
            // Zero first. The out argument of the forwarded call then supplies the value the
            // caller sees.
            o_allrecord_cnt = 0;
            // Paged call with no connection argument. Sorting combines v_sort with
            // v_orderdirection, both passed through untouched.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// 查询通讯录1
        /// </summary>
        /// <param name="v_para">通讯录1查询参数</param>
        /// <param name="v_connection">数据库连接</param> 
        public System.Data.DataTable Query(CQueryPara_10137 v_para, 
            int v_pagesize, 
            int v_pageindex, 
            string v_sort, 
            EvlaRa.DataLib.OrderDirection v_orderdirection, 
            System.Data.SqlClient.SqlConnection v_connection, 
            out int o_allrecord_cnt) {
            // Same zero start as the paged overload above.
            o_allrecord_cnt = 0;
            // The caller's connection is passed after the out count. Its state on entry and after
            // return is the caller's concern, since this method only forwards it.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// 查询通讯录1
        /// </summary>
        /// <param name="v_para">通讯录1查询参数</param>
        public System.Data.DataTable Query(CQueryPara_10145 v_para, string v_sort) {
            // Same pattern as the unpaged 10137 overload. The using block creates a connection
            // from CurrentConnectionStr and disposes it right after the returned table is
            // obtained.
            using(System.Data.SqlClient.SqlConnection v_connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) 
                return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询通讯录1
        /// </summary>
        /// <param name="v_para">通讯录1查询参数</param>
        /// <param name="v_connection">数据库连接</param> 
        public System.Data.DataTable Query(CQueryPara_10145 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            // Caller-owned connection, so no using block. The connection outlives this call.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询通讯录1
        /// </summary>
        /// <param name="v_para">通讯录1查询参数</param>
        public System.Data.DataTable Query(CQueryPara_10145 v_para, 
            int v_pagesize, 
            int v_pageindex, 
            string v_sort, 
            EvlaRa.DataLib.OrderDirection v_orderdirection,
            out int o_allrecord_cnt) {
            // The count is reset to zero before forwarding.
            o_allrecord_cnt = 0;
            // No connection argument. The parameter object's paged Query is responsible for
            // reaching the database.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// 查询通讯录1
        /// </summary>
        /// <param name="v_para">通讯录1查询参数</param>
        /// <param name="v_connection">数据库连接</param> 
        public System.Data.DataTable Query(CQueryPara_10145 v_para, 
            int v_pagesize, 
            int v_pageindex, 
            string v_sort, 
            EvlaRa.DataLib.OrderDirection v_orderdirection, 
            System.Data.SqlClient.SqlConnection v_connection, 
            out int o_allrecord_cnt) {
            // Zero start again, overwritten through the out argument below.
            o_allrecord_cnt = 0;
            // Forwards with the caller's connection in the final position, matching the other
            // connection-taking paged overloads in this class.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// 查询通讯录
        /// </summary>
        /// <param name="v_para">通讯录查询参数</param>
        public System.Data.DataTable Query(CQueryPara_10091 v_para, string v_sort) {
            // The connection built here lives only for this one call. Two calls to this overload
            // therefore never share a connection.
            using(System.Data.SqlClient.SqlConnection v_connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) 
                return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询通讯录
        /// </summary>
        /// <param name="v_para">通讯录查询参数</param>
        /// <param name="v_connection">数据库连接</param> 
        public System.Data.DataTable Query(CQueryPara_10091 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            // Reuses the caller's connection as given. Nothing here checks whether it is open.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询通讯录
        /// </summary>
        /// <param name="v_para">通讯录查询参数</param>
        public System.Data.DataTable Query(CQueryPara_10091 v_para, 
            int v_pagesize, 
            int v_pageindex, 
            string v_sort, 
            EvlaRa.DataLib.OrderDirection v_orderdirection,
            out int o_allrecord_cnt) {
            // Zero start for the out count.
            o_allrecord_cnt = 0;
            // Paged query over CQueryPara_10091 with no connection passed down.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// 查询通讯录
        /// </summary>
        /// <param name="v_para">通讯录查询参数</param>
        /// <param name="v_connection">数据库连接</param> 
        public System.Data.DataTable Query(CQueryPara_10091 v_para, 
            int v_pagesize, 
            int v_pageindex, 
            string v_sort, 
            EvlaRa.DataLib.OrderDirection v_orderdirection, 
            System.Data.SqlClient.SqlConnection v_connection, 
            out int o_allrecord_cnt) {
            // Zero start, then set by the forwarded call.
            o_allrecord_cnt = 0;
            // The caller's connection is used for this paged query and stays open or closed as the
            // caller left it.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// 查询客户业务账户
        /// </summary>
        /// <param name="v_para">客户业务账户查询参数</param>
        public System.Data.DataTable Query(CQueryPara_10092 v_para, string v_sort) {
            // Same short-lived connection pattern: created from the environment string and
            // disposed once Query returns.
            using(System.Data.SqlClient.SqlConnection v_connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) 
                return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询客户业务账户
        /// </summary>
        /// <param name="v_para">客户业务账户查询参数</param>
        /// <param name="v_connection">数据库连接</param> 
        public System.Data.DataTable Query(CQueryPara_10092 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            // Forwards to the parameter object with the caller's connection. Disposal stays with
            // the caller.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询客户业务账户
        /// </summary>
        /// <param name="v_para">客户业务账户查询参数</param>
        public System.Data.DataTable Query(CQueryPara_10092 v_para, 
            int v_pagesize, 
            int v_pageindex, 
            string v_sort, 
            EvlaRa.DataLib.OrderDirection v_orderdirection,
            out int o_allrecord_cnt) {
            // Zero start for the out count.
            o_allrecord_cnt = 0;
            // Paged query with no connection argument. The sort string is not validated here.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// 查询客户业务账户
        /// </summary>
        /// <param name="v_para">客户业务账户查询参数</param>
        /// <param name="v_connection">数据库连接</param> 
        public System.Data.DataTable Query(CQueryPara_10092 v_para, 
            int v_pagesize, 
            int v_pageindex, 
            string v_sort, 
            EvlaRa.DataLib.OrderDirection v_orderdirection, 
            System.Data.SqlClient.SqlConnection v_connection, 
            out int o_allrecord_cnt) {
            // Zero start, replaced through the out argument.
            o_allrecord_cnt = 0;
            // Passes the caller's connection last, after the out count.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// 查询客户通讯方式
        /// </summary>
        /// <param name="v_para">客户通讯方式查询参数</param>
        public System.Data.DataTable Query(CQueryPara_10034 v_para, string v_sort) {
            // Builds a connection for this single query and disposes it when the statement
            // completes, even if Query throws.
            using(System.Data.SqlClient.SqlConnection v_connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) 
                return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询客户通讯方式
        /// </summary>
        /// <param name="v_para">客户通讯方式查询参数</param>
        /// <param name="v_connection">数据库连接</param> 
        public System.Data.DataTable Query(CQueryPara_10034 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            // Uses the caller's connection without wrapping it in a using block.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询客户通讯方式
        /// </summary>
        /// <param name="v_para">客户通讯方式查询参数</param>
        public System.Data.DataTable Query(CQueryPara_10034 v_para, 
            int v_pagesize, 
            int v_pageindex, 
            string v_sort, 
            EvlaRa.DataLib.OrderDirection v_orderdirection,
            out int o_allrecord_cnt) {
            // Zero start for the count.
            o_allrecord_cnt = 0;
            // Paged query with no connection passed. Page index and size go through as given.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// 查询客户通讯方式
        /// </summary>
        /// <param name="v_para">客户通讯方式查询参数</param>
        /// <param name="v_connection">数据库连接</param> 
        public System.Data.DataTable Query(CQueryPara_10034 v_para, 
            int v_pagesize, 
            int v_pageindex, 
            string v_sort, 
            EvlaRa.DataLib.OrderDirection v_orderdirection, 
            System.Data.SqlClient.SqlConnection v_connection, 
            out int o_allrecord_cnt) {
            // Zero start, then written by the forwarded call.
            o_allrecord_cnt = 0;
            // The caller's connection is handed over unchanged for the paged query.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// 查询客户证件信息
        /// </summary>
        /// <param name="v_para">客户证件信息查询参数</param>
        public System.Data.DataTable Query(CQueryPara_10068 v_para, string v_sort) {
            // Short-lived connection from CurrentConnectionStr, disposed once the returned table
            // is obtained.
            using(System.Data.SqlClient.SqlConnection v_connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) 
                return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询客户证件信息
        /// </summary>
        /// <param name="v_para">客户证件信息查询参数</param>
        /// <param name="v_connection">数据库连接</param> 
        public System.Data.DataTable Query(CQueryPara_10068 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            // The caller's connection is reused, so its lifetime is not touched.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询客户证件信息
        /// </summary>
        /// <param name="v_para">客户证件信息查询参数</param>
        public System.Data.DataTable Query(CQueryPara_10068 v_para, 
            int v_pagesize, 
            int v_pageindex, 
            string v_sort, 
            EvlaRa.DataLib.OrderDirection v_orderdirection,
            out int o_allrecord_cnt) {
            // Zero start for the out count.
            o_allrecord_cnt = 0;
            // Paged query with no connection argument.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// 查询客户证件信息
        /// </summary>
        /// <param name="v_para">客户证件信息查询参数</param>
        /// <param name="v_connection">数据库连接</param> 
        public System.Data.DataTable Query(CQueryPara_10068 v_para, 
            int v_pagesize, 
            int v_pageindex, 
            string v_sort, 
            EvlaRa.DataLib.OrderDirection v_orderdirection, 
            System.Data.SqlClient.SqlConnection v_connection, 
            out int o_allrecord_cnt) {
            // Zero start, then overwritten.
            o_allrecord_cnt = 0;
            // The caller's connection is passed in the last position of the forwarded call.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// 查询客户信息1
        /// </summary>
        /// <param name="v_para">客户信息1查询参数</param>
        public System.Data.DataTable Query(CQueryPara_10126 v_para, string v_sort) {
            // A connection is created and disposed around this single Query.
            using(System.Data.SqlClient.SqlConnection v_connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) 
                return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询客户信息1
        /// </summary>
        /// <param name="v_para">客户信息1查询参数</param>
        /// <param name="v_connection">数据库连接</param> 
        public System.Data.DataTable Query(CQueryPara_10126 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            // Forwards with the caller's connection. No disposal here.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询客户信息1
        /// </summary>
        /// <param name="v_para">客户信息1查询参数</param>
        public System.Data.DataTable Query(CQueryPara_10126 v_para, 
            int v_pagesize, 
            int v_pageindex, 
            string v_sort, 
            EvlaRa.DataLib.OrderDirection v_orderdirection,
            out int o_allrecord_cnt) {
            // Zero start for the count.
            o_allrecord_cnt = 0;
            // Paged query with no connection passed down.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// 查询客户信息1
        /// </summary>
        /// <param name="v_para">客户信息1查询参数</param>
        /// <param name="v_connection">数据库连接</param> 
        public System.Data.DataTable Query(CQueryPara_10126 v_para, 
            int v_pagesize, 
            int v_pageindex, 
            string v_sort, 
            EvlaRa.DataLib.OrderDirection v_orderdirection, 
            System.Data.SqlClient.SqlConnection v_connection, 
            out int o_allrecord_cnt) {
            // Zero start, replaced through the out argument.
            o_allrecord_cnt = 0;
            // The caller's connection is passed after the out count.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// 查询地址簿
        /// </summary>
        /// <param name="v_para">地址簿查询参数</param>
        public System.Data.DataTable Query(CQueryPara_10093 v_para, string v_sort) {
            // Per-call connection from the environment string, disposed after Query returns or
            // throws.
            using(System.Data.SqlClient.SqlConnection v_connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) 
                return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询地址簿
        /// </summary>
        /// <param name="v_para">地址簿查询参数</param>
        /// <param name="v_connection">数据库连接</param> 
        public System.Data.DataTable Query(CQueryPara_10093 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            // The caller's connection is reused as given.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询地址簿
        /// </summary>
        /// <param name="v_para">地址簿查询参数</param>
        public System.Data.DataTable Query(CQueryPara_10093 v_para, 
            int v_pagesize, 
            int v_pageindex, 
            string v_sort, 
            EvlaRa.DataLib.OrderDirection v_orderdirection,
            out int o_allrecord_cnt) {
            // Zero start for the out count.
            o_allrecord_cnt = 0;
            // Paged query without a connection argument.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// 查询地址簿
        /// </summary>
        /// <param name="v_para">地址簿查询参数</param>
        /// <param name="v_connection">数据库连接</param> 
        public System.Data.DataTable Query(CQueryPara_10093 v_para, 
            int v_pagesize, 
            int v_pageindex, 
            string v_sort, 
            EvlaRa.DataLib.OrderDirection v_orderdirection, 
            System.Data.SqlClient.SqlConnection v_connection, 
            out int o_allrecord_cnt) {
            // Zero start, then written by the forwarded call.
            o_allrecord_cnt = 0;
            // Paged query on the caller's connection, which is neither opened nor closed here.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// 查询客户扩展信息
        /// </summary>
        /// <param name="v_para">客户扩展信息查询参数</param>
        public System.Data.DataTable Query(CQueryPara_10094 v_para, string v_sort) {
            // A connection is created for this call and disposed when the statement ends.
            using(System.Data.SqlClient.SqlConnection v_connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) 
                return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询客户扩展信息
        /// </summary>
        /// <param name="v_para">客户扩展信息查询参数</param>
        /// <param name="v_connection">数据库连接</param> 
        public System.Data.DataTable Query(CQueryPara_10094 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            // Forwards with the caller's connection and leaves its lifetime alone.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 查询客户扩展信息
        /// </summary>
        /// <param name="v_para">客户扩展信息查询参数</param>
        public System.Data.DataTable Query(CQueryPara_10094 v_para, 
            int v_pagesize, 
            int v_pageindex, 
            string v_sort, 
            EvlaRa.DataLib.OrderDirection v_orderdirection,
            out int o_allrecord_cnt) {
            // Zero start for the count.
            o_allrecord_cnt = 0;
            // Paged query with no connection passed.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// 查询客户扩展信息
        /// </summary>
        /// <param name="v_para">客户扩展信息查询参数</param>
        /// <param name="v_connection">数据库连接</param> 
        public System.Data.DataTable Query(CQueryPara_10094 v_para, 
            int v_pagesize, 
            int v_pageindex, 
            string v_sort, 
            EvlaRa.DataLib.OrderDirection v_orderdirection, 
            System.Data.SqlClient.SqlConnection v_connection, 
            out int o_allrecord_cnt) {
            // Zero start, overwritten through the out argument.
            o_allrecord_cnt = 0;
            // Last of the query overloads. The caller's connection is forwarded after the out
            // count.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 用户自定义执行方法

        /// <summary>
        /// 分类统计
        /// </summary>
        /// <param name="v_para">分类统计参数</param>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat10001 v_para) {
            // This overload owns the whole unit of work. It creates the connection from the
            // environment string, opens it, and disposes it when the block exits, whether by
            // return or by exception.
            using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
                // The connection must be open before BeginTransaction, which throws on a closed
                // SqlConnection.
                v_connection.Open();
                // Every command the inner Run issues joins this transaction, because the same
                // connection and transaction pair is passed down.
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
                // On failure the inner Run has already rolled back, so this method only has to
                // handle the success case.
                EvlaRa.DataLib.CRunReturn v_runreturn = this.Run(v_para,v_connection,v_transaction);
                // Commit happens only on success. If the inner Run throws instead of returning,
                // disposing the connection ends the uncommitted transaction, so nothing is
                // committed.
                if (v_runreturn.IsSuccess)
                    v_transaction.Commit();
                // The result is returned from inside the using block. The connection is disposed
                // after the value is taken, and the CRunReturn does not depend on it.
                return v_runreturn;
            }
        }

        /// <summary>
        /// 分类统计
        /// </summary>
        /// <param name="v_para">分类统计参数</param>
        /// <param name="v_connection">数据库连接</param>
        /// <param name="v_transaction">数据库事务</param>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat10001 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction){
            //采用实时查询            
            bool v_isquery=false; 

            // v_isquery above is fixed at false, so the else branch below runs and this table is
            // never reassigned. Callers get an empty DataTable with no columns.
            System.Data.DataTable v_rtndata=new System.Data.DataTable();
            // Receives the output values of the edit-access call. If that call throws, the
            // assignment never happens and this empty Hashtable is what CRunReturn gets.
            System.Collections.Hashtable v_outputdata=new System.Collections.Hashtable();
            // Success is assumed up front. Only a caught exception from the procedure call sets it
            // to false.
            bool v_runresult=true; 
            // Replaced by the exception message when the procedure call fails.
            string v_runingmessage="执行成功";
            
            //输入参数
            System.Data.SqlClient.SqlParameter[] v_hidParas=new System.Data.SqlClient.SqlParameter[11];
            // Each parameter takes its data type and direction from v_para.ParaDescription, looked
            // up by name plus direction. This describes the procedure signature through the
            // parameter object instead of in this method.
            v_hidParas[0]=new System.Data.SqlClient.SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",System.Data.ParameterDirection.Input].DataType);
            v_hidParas[0].Direction = v_para.ParaDescription["OpCodes",System.Data.ParameterDirection.Input].IoType;
            // OpCodes is sent as is, without the blank check the date fields get.
            v_hidParas[0].Value=v_para.OpCodes;
                
            v_hidParas[1]=new System.Data.SqlClient.SqlParameter("@CreateDateBegin",v_para.ParaDescription["CreateDateBegin",System.Data.ParameterDirection.Input].DataType);
            v_hidParas[1].Direction = v_para.ParaDescription["CreateDateBegin",System.Data.ParameterDirection.Input].IoType;
            // A blank value, or any value containing 1900-01-01 after trimming, is sent as DBNull.
            // For example, "  " trims to "" and "1900-01-01 00:00:00" contains the marker, so both
            // send NULL. A null CreateDateBegin throws at Trim, outside any try, so the exception
            // leaves this method.
            if(v_para.CreateDateBegin.Trim()==""||v_para.CreateDateBegin.Trim().IndexOf("1900-01-01")!=-1){
                v_hidParas[1].Value = System.DBNull.Value;
            }
            else{
                // The original untrimmed string is sent, not the trimmed copy used in the test.
                v_hidParas[1].Value=v_para.CreateDateBegin;
            }    
                
            v_hidParas[2]=new System.Data.SqlClient.SqlParameter("@CreateDateEnd",v_para.ParaDescription["CreateDateEnd",System.Data.ParameterDirection.Input].DataType);
            v_hidParas[2].Direction = v_para.ParaDescription["CreateDateEnd",System.Data.ParameterDirection.Input].IoType;
            // Same rule as the begin date, applied independently, so either bound can be NULL on
            // its own.
            if(v_para.CreateDateEnd.Trim()==""||v_para.CreateDateEnd.Trim().IndexOf("1900-01-01")!=-1){
                v_hidParas[2].Value = System.DBNull.Value;
            }
            else{
                v_hidParas[2].Value=v_para.CreateDateEnd;
            }    
                
            v_hidParas[3]=new System.Data.SqlClient.SqlParameter("@CustType",v_para.ParaDescription["CustType",System.Data.ParameterDirection.Input].DataType);
            v_hidParas[3].Direction = v_para.ParaDescription["CustType",System.Data.ParameterDirection.Input].IoType;
            // CustType goes through with no blank-to-NULL handling.
            v_hidParas[3].Value=v_para.CustType;
                
            v_hidParas[4]=new System.Data.SqlClient.SqlParameter("@CustSrc",v_para.ParaDescription["CustSrc",System.Data.ParameterDirection.Input].DataType);
            v_hidParas[4].Direction = v_para.ParaDescription["CustSrc",System.Data.ParameterDirection.Input].IoType;
            // CustSrc likewise passes through untouched. It is the last input parameter at index
            // 4.
            v_hidParas[4].Value=v_para.CustSrc;
                
            //输出参数
            v_hidParas[5]=new System.Data.SqlClient.SqlParameter("@OpCode",v_para.ParaDescription["OpCode",System.Data.ParameterDirection.ReturnValue].DataType);
            // The output entries from index 5 on are looked up with ParameterDirection.ReturnValue
            // as the key, but their actual Direction is whatever IoType that entry holds. No Value
            // is set for them.
            v_hidParas[5].Direction=v_para.ParaDescription["OpCode",System.Data.ParameterDirection.ReturnValue].IoType;
            
            v_hidParas[6]=new System.Data.SqlClient.SqlParameter("@CustNum",v_para.ParaDescription["CustNum",System.Data.ParameterDirection.ReturnValue].DataType);
            v_hidParas[6].Direction=v_para.ParaDescription["CustNum",System.Data.ParameterDirection.ReturnValue].IoType;
            
            v_hidParas[7]=new System.Data.SqlClient.SqlParameter("@NumPercent",v_para.ParaDescription["NumPercent",System.Data.ParameterDirection.ReturnValue].DataType);
            v_hidParas[7].Direction=v_para.ParaDescription["NumPercent",System.Data.ParameterDirection.ReturnValue].IoType;
            
            v_hidParas[8]=new System.Data.SqlClient.SqlParameter("@SignNum",v_para.ParaDescription["SignNum",System.Data.ParameterDirection.ReturnValue].DataType);
            v_hidParas[8].Direction=v_para.ParaDescription["SignNum",System.Data.ParameterDirection.ReturnValue].IoType;
            
            v_hidParas[9]=new System.Data.SqlClient.SqlParameter("@SumMoney",v_para.ParaDescription["SumMoney",System.Data.ParameterDirection.ReturnValue].DataType);
            v_hidParas[9].Direction=v_para.ParaDescription["SumMoney",System.Data.ParameterDirection.ReturnValue].IoType;
            
            // Index 10 is the last of the 11 entries, so the array size above must stay equal to
            // the highest index plus one. The 11+1 sizes below depend on it.
            v_hidParas[10]=new System.Data.SqlClient.SqlParameter("@SumMoneyRMB",v_para.ParaDescription["SumMoneyRMB",System.Data.ParameterDirection.ReturnValue].DataType);
            v_hidParas[10].Direction=v_para.ParaDescription["SumMoneyRMB",System.Data.ParameterDirection.ReturnValue].IoType;
                
            //执行

            if(v_isquery){
                // Query branch: runs FTSP_10001 through CSqlServerDataQueryAcess, which returns a
                // DataTable and fills v_outputdata by ref.
                try{
                    // One extra slot at the front for the return-value parameter: 11 named
                    // parameters plus @tradesysreturn make 12.
                    System.Data.SqlClient.SqlParameter[] v_usedParas=new System.Data.SqlClient.SqlParameter[11+1];
                    if(v_hidParas.Length > 0){
                        // CopyTo with start index 1 shifts every entry up by one. v_hidParas[0]
                        // (@OpCodes) lands at v_usedParas[1] and v_hidParas[10] (@SumMoneyRMB) at
                        // v_usedParas[11]. The same SqlParameter objects are shared, not copied.
                        v_hidParas.CopyTo(v_usedParas,1);
                    }
                    // Slot 0 is filled after the copy so the copy cannot overwrite it. It is an
                    // Int carrying the procedure's return value.
                    v_usedParas[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);					
                    v_usedParas[0].Direction=System.Data.ParameterDirection.ReturnValue;
                    v_rtndata=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(
                        "FTSP_10001",
                        v_usedParas,
                        v_connection,
                        v_transaction,
                        ref v_outputdata);
                }catch(System.Exception ex){
                    // An exception becomes a failed result carrying its message instead of
                    // propagating to the caller.
                    v_runresult=false;
                    v_runingmessage=ex.Message;
                }
            }
            else{
                // The else branch, taken while v_isquery is false, uses the same 12-slot layout:
                // the return-value parameter first, then the 11 named ones.
                System.Data.SqlClient.SqlParameter[] v_usedParas=new System.Data.SqlClient.SqlParameter[11+1];
                if(v_hidParas.Length > 0){
                    v_hidParas.CopyTo(v_usedParas,1);
                }
                // As in the other branch, slot 0 is set after CopyTo, which started writing at
                // index 1.
                v_usedParas[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);					
                v_usedParas[0].Direction=System.Data.ParameterDirection.ReturnValue;
                try{   
                    // The edit-access Run executes FTStatSP_10001 on the given connection and
                    // transaction. The Hashtable it returns replaces the empty one.
                    v_outputdata=DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run(
                        "FTStatSP_10001",
                        v_usedParas,
                        v_connection,
                        v_transaction);
                }catch(System.Exception ex){
                    // A failure here leaves v_outputdata as the empty Hashtable created at the
                    // start.
                    v_runresult=false;
                    // The exception's message becomes the result message, replacing the default.
                    v_runingmessage=ex.Message;
                }
            }     

            //编辑返回结果
            EvlaRa.DataLib.CRunReturn v_runreturn = new EvlaRa.DataLib.CRunReturn(
                v_runresult,
                v_runingmessage,
                v_rtndata,
                v_outputdata);

            // Rollback happens inside this method. A caller that passed its own transaction will
            // find it rolled back after a failed run and must not commit it.
            if(!v_runreturn.IsSuccess){
                // A null transaction is skipped. SqlTransaction.Connection becomes null once the
                // transaction is committed or rolled back, so a finished transaction is not rolled
                // back again.
                if(v_transaction!=null&&v_transaction.Connection!=null)   
                    v_transaction.Rollback();
            }
            // On success the transaction is left open for the caller to commit, as the
            // one-argument overload does.
            return v_runreturn;
        }

        /// <summary>
        /// 分类统计
        /// </summary>
        /// <param name="v_para">分类统计参数</param>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat10002 v_para) {
            // Same ownership as the 10001 wrapper: the connection is created, opened and disposed
            // here.
            using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
                v_connection.Open();
                // BeginTransaction needs the connection opened on the previous step.
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
                // The inner Run rolls back on failure itself, so this wrapper only commits.
                EvlaRa.DataLib.CRunReturn v_runreturn = this.Run(v_para,v_connection,v_transaction);
                // Commit only on success. An exception from the inner Run skips the commit, and
                // disposing the connection ends the open transaction.
                if (v_runreturn.IsSuccess)
                    v_transaction.Commit();
                // Returned from inside the using block. The connection is disposed afterwards.
                return v_runreturn;
            }
        }

        /// <summary>
        /// 分类统计
        /// </summary>
        /// <param name="v_para">分类统计参数</param>
        /// <param name="v_connection">数据库连接</param>
        /// <param name="v_transaction">数据库事务</param>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat10002 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction){
            //采用实时查询            
            bool v_isquery=false; 

            // With v_isquery false this table is never filled, so the result carries an empty
            // DataTable.
            System.Data.DataTable v_rtndata=new System.Data.DataTable();
            // Holds the procedure's output values. It stays empty if the call throws.
            System.Collections.Hashtable v_outputdata=new System.Collections.Hashtable();
            // Starts as success. Only the catch blocks below set it to false.
            bool v_runresult=true; 
            // Default message, overwritten by the exception message on failure.
            string v_runingmessage="执行成功";
            
            //输入参数
            System.Data.SqlClient.SqlParameter[] v_hidParas=new System.Data.SqlClient.SqlParameter[10];
            v_hidParas[0]=new System.Data.SqlClient.SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",System.Data.ParameterDirection.Input].DataType);
            v_hidParas[0].Direction = v_para.ParaDescription["OpCodes",System.Data.ParameterDirection.Input].IoType;
            // OpCodes is passed with no blank or NULL conversion.
            v_hidParas[0].Value=v_para.OpCodes;
                
            v_hidParas[1]=new System.Data.SqlClient.SqlParameter("@CreateDateBegin",v_para.ParaDescription["CreateDateBegin",System.Data.ParameterDirection.Input].DataType);
            v_hidParas[1].Direction = v_para.ParaDescription["CreateDateBegin",System.Data.ParameterDirection.Input].IoType;
            // Blank or 1900-01-01-containing values become DBNull, as in stat10001. A null
            // CreateDateBegin throws at Trim before any try block.
            if(v_para.CreateDateBegin.Trim()==""||v_para.CreateDateBegin.Trim().IndexOf("1900-01-01")!=-1){
                v_hidParas[1].Value = System.DBNull.Value;
            }
            else{
                // The untrimmed string is the value sent.
                v_hidParas[1].Value=v_para.CreateDateBegin;
            }    
                
            v_hidParas[2]=new System.Data.SqlClient.SqlParameter("@CreateDateEnd",v_para.ParaDescription["CreateDateEnd",System.Data.ParameterDirection.Input].DataType);
            v_hidParas[2].Direction = v_para.ParaDescription["CreateDateEnd",System.Data.ParameterDirection.Input].IoType;
            // The end date gets the same rule, checked separately from the begin date.
            if(v_para.CreateDateEnd.Trim()==""||v_para.CreateDateEnd.Trim().IndexOf("1900-01-01")!=-1){
                v_hidParas[2].Value = System.DBNull.Value;
            }
            else{
                v_hidParas[2].Value=v_para.CreateDateEnd;
            }    
                
            v_hidParas[3]=new System.Data.SqlClient.SqlParameter("@CustType",v_para.ParaDescription["CustType",System.Data.ParameterDirection.Input].DataType);
            v_hidParas[3].Direction = v_para.ParaDescription["CustType",System.Data.ParameterDirection.Input].IoType;
            // CustType is the last input here. Unlike stat10001 there is no CustSrc, so outputs
            // begin at index 4.
            v_hidParas[3].Value=v_para.CustType;
                
            //输出参数
            v_hidParas[4]=new System.Data.SqlClient.SqlParameter("@GroupType",v_para.ParaDescription["GroupType",System.Data.ParameterDirection.ReturnValue].DataType);
            // The first output is @GroupType where stat10001 has @OpCode. The direction comes from
            // IoType under the ReturnValue lookup key.
            v_hidParas[4].Direction=v_para.ParaDescription["GroupType",System.Data.ParameterDirection.ReturnValue].IoType;
            
            v_hidParas[5]=new System.Data.SqlClient.SqlParameter("@CustNum",v_para.ParaDescription["CustNum",System.Data.ParameterDirection.ReturnValue].DataType);
            v_hidParas[5].Direction=v_para.ParaDescription["CustNum",System.Data.ParameterDirection.ReturnValue].IoType;
            
            v_hidParas[6]=new System.Data.SqlClient.SqlParameter("@NumPercent",v_para.ParaDescription["NumPercent",System.Data.ParameterDirection.ReturnValue].DataType);
            v_hidParas[6].Direction=v_para.ParaDescription["NumPercent",System.Data.ParameterDirection.ReturnValue].IoType;
            
            v_hidParas[7]=new System.Data.SqlClient.SqlParameter("@SignNum",v_para.ParaDescription["SignNum",System.Data.ParameterDirection.ReturnValue].DataType);
            v_hidParas[7].Direction=v_para.ParaDescription["SignNum",System.Data.ParameterDirection.ReturnValue].IoType;
            
            v_hidParas[8]=new System.Data.SqlClient.SqlParameter("@SumMoney",v_para.ParaDescription["SumMoney",System.Data.ParameterDirection.ReturnValue].DataType);
            v_hidParas[8].Direction=v_para.ParaDescription["SumMoney",System.Data.ParameterDirection.ReturnValue].IoType;
            
            // Index 9 is the last of 10 entries, matching the array size of 10 and the 10+1 arrays
            // below.
            v_hidParas[9]=new System.Data.SqlClient.SqlParameter("@SumMoneyRMB",v_para.ParaDescription["SumMoneyRMB",System.Data.ParameterDirection.ReturnValue].DataType);
            v_hidParas[9].Direction=v_para.ParaDescription["SumMoneyRMB",System.Data.ParameterDirection.ReturnValue].IoType;
                
            //执行

            if(v_isquery){
                try{
                    // Ten named parameters plus @tradesysreturn give 11 slots.
                    System.Data.SqlClient.SqlParameter[] v_usedParas=new System.Data.SqlClient.SqlParameter[10+1];
                    if(v_hidParas.Length > 0){
                        // The shift by one puts v_hidParas[0] (@OpCodes) at v_usedParas[1] and
                        // v_hidParas[9] (@SumMoneyRMB) at v_usedParas[10].
                        v_hidParas.CopyTo(v_usedParas,1);
                    }
                    // The return-value parameter is placed at slot 0 after the copy.
                    v_usedParas[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);					
                    v_usedParas[0].Direction=System.Data.ParameterDirection.ReturnValue;
                    v_rtndata=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(
                        "FTSP_10002",
                        v_usedParas,
                        v_connection,
                        v_transaction,
                        ref v_outputdata);
                }catch(System.Exception ex){
                    // A caught exception marks the run failed and keeps its message.
                    v_runresult=false;
                    v_runingmessage=ex.Message;
                }
            }
            else{
                // Branch taken while v_isquery is false: the same 11-slot layout built for the
                // edit-access call.
                System.Data.SqlClient.SqlParameter[] v_usedParas=new System.Data.SqlClient.SqlParameter[10+1];
                if(v_hidParas.Length > 0){
                    v_hidParas.CopyTo(v_usedParas,1);
                }
                // Slot 0 is written after CopyTo, which left it empty.
                v_usedParas[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);					
                v_usedParas[0].Direction=System.Data.ParameterDirection.ReturnValue;
                try{   
                    // Executes FTStatSP_10002 on the given connection and transaction. The
                    // returned Hashtable replaces the empty one.
                    v_outputdata=DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run(
                        "FTStatSP_10002",
                        v_usedParas,
                        v_connection,
                        v_transaction);
                }catch(System.Exception ex){
                    // On failure v_outputdata keeps its empty initial Hashtable.
                    v_runresult=false;
                    v_runingmessage=ex.Message;
                }
            }     

            //编辑返回结果
            EvlaRa.DataLib.CRunReturn v_runreturn = new EvlaRa.DataLib.CRunReturn(
                v_runresult,
                v_runingmessage,
                v_rtndata,
                v_outputdata);

            // On failure the rollback is done here, so the wrapper above never needs to.
            if(!v_runreturn.IsSuccess){
                // Skips a null transaction, or one whose Connection is already null because it was
                // committed or rolled back.
                if(v_transaction!=null&&v_transaction.Connection!=null)   
                    v_transaction.Rollback();
            }
            // On success the still-open transaction goes back to the caller for commit.
            return v_runreturn;
        }

        /// <summary>
        /// 分类统计
        /// </summary>
        /// <param name="v_para">分类统计参数</param>
        public EvlaRa.DataLib.CRunReturn Run(CPara_stat10003 v_para) {
            // Same wrapper pattern for CPara_stat10003: the connection is created here and
            // disposed on exit.
            using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
                // Opened before BeginTransaction, which requires an open connection.
                v_connection.Open();
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Hands off to the three-argument Run for CPara_stat10003 with this connection and
                // transaction.
                EvlaRa.DataLib.CRunReturn v_runreturn = this.Run(v_para,v_connection,v_transaction);
                // Commits only when the result reports success. Otherwise disposal of the
                // connection ends the transaction uncommitted.
                if (v_runreturn.IsSuccess)
                    v_transaction.Commit();
                // Returned from within the using block, so the connection is disposed right after.
                return v_runreturn;
            }
        }

        #endregion
    }
}
