/*
 * Routes query requests to parameter objects: every overload takes one CQueryPara_ type and
 * forwards to that object's own Query method, returning its DataTable unchanged. Two shapes exist:
 * a sorted fetch, and a paged fetch that also reports a total record count through an out
 * argument. Each shape comes with and without a caller-supplied SqlConnection. The sorted form
 * without one builds a connection from CEnvironment.Instance().CurrentConnectionStr and disposes
 * it when the call ends, while the paged form without one calls the parameter object's
 * connection-less overload. Nothing here validates, caches or changes arguments, so rules about
 * sort text, page numbers or null input live in the parameter types.
 */
namespace PelteVio.Common {
    /// <summary>
    /// 公用类，提供公用方法
    /// </summary>
    public partial class CCommon {
        #region CCommon 基本查询

        /// <summary>
        /// Paged query for CQueryPara_270072, the one parameter type here with only the two paged
        /// overloads and no sort-only ones. Page size, page index, sort text and direction go
        /// through untouched: a call with size 20 and index 3 hands exactly 20 and 3 to
        /// v_para.Query, and a zero or negative value is not rejected at this layer.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270072 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            // Because o_allrecord_cnt is passed as an out argument on the next line, the called
            // Query must assign it before returning normally, so the caller receives that method's
            // count rather than this zero.
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Same paged fetch over a connection the caller owns; this method neither opens nor
        /// disposes it, and a null connection reaches v_para.Query unchecked. The connection goes
        /// after the out argument in the callee's parameter list, the reverse of the order here.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270072 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sorted query for CQueryPara_270219 on a connection created for this call only. The
        /// connection string is read from CEnvironment on every call, so a change to
        /// CurrentConnectionStr takes effect on the next call without any cached connection in
        /// between.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270219 v_para, string v_sort) {
            System.Data.SqlClient.SqlConnection v_connection;
            // The constructor runs before the try block, so if it throws, for example on a
            // malformed connection string, the finally is never entered and there is nothing to
            // dispose.
            v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            try {
                return v_para.Query(v_sort, v_connection);
            }
            finally {
                // Runs after v_para.Query has returned its table, and also when it throws. The
                // connection is released here in whatever state the callee left it, because this
                // method created it and no one else holds a reference.
                v_connection.Dispose();
            }
        }

        /// <summary>
        /// Sorted query on a caller-supplied connection. Ownership stays with the caller, which
        /// lets several queries share one connection and leaves closing it to the caller.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270219 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for CQueryPara_270219 without a connection argument; the connection used is
        /// decided by v_para's own paged overload, not by this class.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270219 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query over the caller's connection. The total count comes back through
        /// o_allrecord_cnt, and the returned table is whatever v_para.Query yields for the given
        /// page arguments.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270219 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sorted query for CQueryPara_270086. If v_para is null, the call inside the try throws a
        /// NullReferenceException, but the finally still disposes the connection created just
        /// before it.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270086 v_para, string v_sort) {
            System.Data.SqlClient.SqlConnection v_connection;
            v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            try {
                // The sort string is forwarded verbatim, so a null or empty value reaches
                // v_para.Query unchanged and its handling depends entirely on that method.
                return v_para.Query(v_sort, v_connection);
            }
            finally {
                // Dispose on a SqlConnection also closes it, so the connection does not outlive
                // this call.
                v_connection.Dispose();
            }
        }

        /// <summary>
        /// Connection-sharing variant for CQueryPara_270086. Nothing is disposed here, so a caller
        /// that opened the connection must close it after the last query it runs.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270086 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for CQueryPara_270086. Exceptions from v_para.Query are not caught at this
        /// layer and reach the caller unchanged.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270086 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for CQueryPara_270086 on an existing connection. The OrderDirection value is
        /// passed through as given and is never compared with the sort text here.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270086 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sorted query for CQueryPara_270217 using the create, call and dispose-in-finally
        /// sequence, which amounts to a using block written out by hand.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270217 v_para, string v_sort) {
            System.Data.SqlClient.SqlConnection v_connection;
            v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            try {
                // Returning from inside the try still runs the finally block; the table reference
                // is captured first and then the connection is disposed.
                return v_para.Query(v_sort, v_connection);
            }
            finally {
                v_connection.Dispose();
            }
        }

        /// <summary>
        /// Sorted query for CQueryPara_270217 on the caller's connection. The overload is picked at
        /// compile time from the static type of v_para, so the argument must be declared as this
        /// exact parameter type.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270217 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for CQueryPara_270217. The count passed back is the one assigned by
        /// v_para.Query; this method adds no arithmetic of its own.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270217 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for CQueryPara_270217 over a shared connection. No connection state is
        /// checked before forwarding.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270217 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sorted query for CQueryPara_270091 on a private, short-lived connection; two concurrent
        /// calls each build and dispose their own instance.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270091 v_para, string v_sort) {
            System.Data.SqlClient.SqlConnection v_connection;
            v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            try {
                return v_para.Query(v_sort, v_connection);
            }
            finally {
                // With connection pooling, which ADO.NET uses by default, disposing hands the
                // underlying physical connection back to the pool instead of tearing it down.
                v_connection.Dispose();
            }
        }

        /// <summary>
        /// Sorted query for CQueryPara_270091 on a caller-managed connection; the callee receives
        /// the same object the caller passed in.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270091 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for CQueryPara_270091 forwarded without a connection; page size, index, sort
        /// and direction are copied into the call unchanged.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270091 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for CQueryPara_270091 on the caller's connection; o_allrecord_cnt holds the
        /// callee's count only if the call returns normally.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270091 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sorted query for CQueryPara_270092. A connection is created, used once and disposed,
        /// even when the query fails.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270092 v_para, string v_sort) {
            System.Data.SqlClient.SqlConnection v_connection;
            v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            try {
                // This is the only work done while the connection exists; no command is built and
                // no state is read in this class.
                return v_para.Query(v_sort, v_connection);
            }
            finally {
                v_connection.Dispose();
            }
        }

        /// <summary>
        /// Sorted query for CQueryPara_270092 over an existing connection; the caller controls when
        /// it is opened and closed.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270092 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for CQueryPara_270092; with no connection argument, the choice of database
        /// connection is left to the parameter object.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270092 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for CQueryPara_270092 on a shared connection; the returned DataTable is
        /// passed back without copying or filtering.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270092 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sorted query for CQueryPara_270174 using a connection built from the environment's
        /// current connection string at call time.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270174 v_para, string v_sort) {
            System.Data.SqlClient.SqlConnection v_connection;
            v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            try {
                return v_para.Query(v_sort, v_connection);
            }
            finally {
                // Disposal happens exactly once per call, on both the success path and the
                // exception path.
                v_connection.Dispose();
            }
        }

        /// <summary>
        /// Sorted query for CQueryPara_270174 on the caller's connection; null checks on either
        /// argument are left to v_para.Query.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270174 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for CQueryPara_270174; a call with size 50 and index 0 forwards exactly 50
        /// and 0, with no conversion between zero- and one-based paging here.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270174 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for CQueryPara_270174 over the caller's connection; nothing is disposed or
        /// closed afterwards.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270174 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sorted query for CQueryPara_270108 on a dedicated connection that is released before the
        /// method returns.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270108 v_para, string v_sort) {
            System.Data.SqlClient.SqlConnection v_connection;
            v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            try {
                return v_para.Query(v_sort, v_connection);
            }
            finally {
                // Releasing the connection here means the returned table cannot be used to run
                // further queries on it; any later work needs a new connection.
                v_connection.Dispose();
            }
        }

        /// <summary>
        /// Sorted query for CQueryPara_270108 using a connection owned by the caller.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270108 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for CQueryPara_270108; the total count and the page both come from a single
        /// call to v_para.Query.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270108 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for CQueryPara_270108 on a shared connection, so it can be combined with
        /// other queries the caller runs on that same connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270108 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sorted query for CQueryPara_270199; a failure in the connection constructor surfaces
        /// before any query is attempted.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270199 v_para, string v_sort) {
            System.Data.SqlClient.SqlConnection v_connection;
            v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            try {
                return v_para.Query(v_sort, v_connection);
            }
            finally {
                // Placed in finally so that an exception thrown by v_para.Query does not leave the
                // connection undisposed.
                v_connection.Dispose();
            }
        }

        /// <summary>
        /// Sorted query for CQueryPara_270199 on the caller's connection; ownership and lifetime
        /// stay with the caller.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270199 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for CQueryPara_270199, forwarded with no connection argument.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270199 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for CQueryPara_270199 over a supplied connection; arguments arrive at
        /// v_para.Query in the same values the caller passed.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270199 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sorted query for CQueryPara_270198, wrapping its own connection in try/finally.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270198 v_para, string v_sort) {
            System.Data.SqlClient.SqlConnection v_connection;
            v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            try {
                return v_para.Query(v_sort, v_connection);
            }
            finally {
                // Connection is disposed after the result is obtained; the caller never sees this
                // instance.
                v_connection.Dispose();
            }
        }

        /// <summary>
        /// Sorted query for CQueryPara_270198 over an existing connection; no disposal occurs here.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270198 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for CQueryPara_270198; the count returned is the callee's, and the zero
        /// above it is always replaced on a normal return.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270198 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for CQueryPara_270198 on the caller's connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270198 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sorted query for CQueryPara_270229 with a connection created and released inside this
        /// call.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270229 v_para, string v_sort) {
            System.Data.SqlClient.SqlConnection v_connection;
            v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            try {
                return v_para.Query(v_sort, v_connection);
            }
            finally {
                // Ensures the connection created two lines earlier does not escape this method.
                v_connection.Dispose();
            }
        }

        /// <summary>
        /// Sorted query for CQueryPara_270229 on a caller-managed connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270229 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for CQueryPara_270229 without a connection argument.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270229 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for CQueryPara_270229 over a shared connection; the out count is filled by
        /// v_para.Query.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270229 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sorted query for CQueryPara_270267 on a per-call connection from CurrentConnectionStr.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270267 v_para, string v_sort) {
            System.Data.SqlClient.SqlConnection v_connection;
            v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            try {
                return v_para.Query(v_sort, v_connection);
            }
            finally {
                // Runs on success and on exception alike, so no connection is left behind by this
                // overload.
                v_connection.Dispose();
            }
        }

        /// <summary>
        /// Sorted query for CQueryPara_270267 on the caller's connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270267 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for CQueryPara_270267; sort text and direction travel together to the callee
        /// unchanged.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270267 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for CQueryPara_270267 on a supplied connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270267 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sorted query for CQueryPara_270268, creating and disposing its own connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270268 v_para, string v_sort) {
            System.Data.SqlClient.SqlConnection v_connection;
            v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            try {
                return v_para.Query(v_sort, v_connection);
            }
            finally {
                v_connection.Dispose();
            }
        }

        /// <summary>
        /// Sorted query for CQueryPara_270268 over a connection the caller keeps open or closes as
        /// it chooses.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270268 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for CQueryPara_270268 forwarded without a connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270268 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for CQueryPara_270268 on the caller's connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270268 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sorted query for CQueryPara_270269 on a connection that lives only for this call.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270269 v_para, string v_sort) {
            System.Data.SqlClient.SqlConnection v_connection;
            v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            try {
                return v_para.Query(v_sort, v_connection);
            }
            finally {
                // Disposes the locally created connection after the query, whether it succeeded or
                // threw.
                v_connection.Dispose();
            }
        }

        /// <summary>
        /// Sorted query for CQueryPara_270269 using the caller's connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270269 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for CQueryPara_270269; the page arguments are not checked against each
        /// other, so any combination reaches the callee.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270269 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for CQueryPara_270269 on a shared connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270269 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sorted query for CQueryPara_270270 with a connection built from the current environment
        /// setting.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270270 v_para, string v_sort) {
            System.Data.SqlClient.SqlConnection v_connection;
            v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            try {
                return v_para.Query(v_sort, v_connection);
            }
            finally {
                v_connection.Dispose();
            }
        }

        /// <summary>
        /// Sorted query for CQueryPara_270270 on a caller-owned connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270270 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for CQueryPara_270270 without a connection argument.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270270 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for CQueryPara_270270 over the caller's connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270270 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sorted query for CQueryPara_270271 on a short-lived connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270271 v_para, string v_sort) {
            System.Data.SqlClient.SqlConnection v_connection;
            v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            try {
                return v_para.Query(v_sort, v_connection);
            }
            finally {
                // Releases the connection this overload created; the callee never owned it.
                v_connection.Dispose();
            }
        }

        /// <summary>
        /// Sorted query for CQueryPara_270271 on the caller's connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270271 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for CQueryPara_270271; the count comes from the callee.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270271 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for CQueryPara_270271 on a shared connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270271 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sorted query for CQueryPara_270280 on a per-call connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270280 v_para, string v_sort) {
            System.Data.SqlClient.SqlConnection v_connection;
            v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            try {
                return v_para.Query(v_sort, v_connection);
            }
            finally {
                v_connection.Dispose();
            }
        }

        /// <summary>
        /// Sorted query for CQueryPara_270280 over a supplied connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270280 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for CQueryPara_270280 forwarded without a connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270280 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for CQueryPara_270280 on the caller's connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270280 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sorted query for CQueryPara_270288, disposing its connection in finally.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270288 v_para, string v_sort) {
            System.Data.SqlClient.SqlConnection v_connection;
            v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            try {
                return v_para.Query(v_sort, v_connection);
            }
            finally {
                v_connection.Dispose();
            }
        }

        /// <summary>
        /// Sorted query for CQueryPara_270288 on the caller's connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270288 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for CQueryPara_270288 without a connection argument.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270288 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for CQueryPara_270288 over a shared connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270288 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sorted query for CQueryPara_270289 on a connection created for this call.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270289 v_para, string v_sort) {
            System.Data.SqlClient.SqlConnection v_connection;
            v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            try {
                return v_para.Query(v_sort, v_connection);
            }
            finally {
                v_connection.Dispose();
            }
        }

        /// <summary>
        /// Sorted query for CQueryPara_270289 using the caller's connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270289 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for CQueryPara_270289; the count is assigned by v_para.Query.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270289 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for CQueryPara_270289 on a supplied connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270289 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sorted query for CQueryPara_270290 with its own connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270290 v_para, string v_sort) {
            System.Data.SqlClient.SqlConnection v_connection;
            v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            try {
                return v_para.Query(v_sort, v_connection);
            }
            finally {
                v_connection.Dispose();
            }
        }

        /// <summary>
        /// Sorted query for CQueryPara_270290 on the caller's connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270290 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for CQueryPara_270290 without a connection argument.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270290 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for CQueryPara_270290 over a shared connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270290 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sorted query for CQueryPara_270291 on a per-call connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270291 v_para, string v_sort) {
            System.Data.SqlClient.SqlConnection v_connection;
            v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            try {
                return v_para.Query(v_sort, v_connection);
            }
            finally {
                v_connection.Dispose();
            }
        }

        /// <summary>
        /// Sorted query for CQueryPara_270291 on the caller's connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270291 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for CQueryPara_270291 forwarded without a connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270291 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for CQueryPara_270291 on the caller's connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270291 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sorted query for CQueryPara_270294, creating and releasing its own connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270294 v_para, string v_sort) {
            System.Data.SqlClient.SqlConnection v_connection;
            v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            try {
                return v_para.Query(v_sort, v_connection);
            }
            finally {
                v_connection.Dispose();
            }
        }

        /// <summary>
        /// Sorted query for CQueryPara_270294 using a caller-owned connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270294 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for CQueryPara_270294 without a connection argument.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270294 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for CQueryPara_270294 on a shared connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270294 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// Sorted query for CQueryPara_270295 on a connection created from CurrentConnectionStr.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270295 v_para, string v_sort) {
            System.Data.SqlClient.SqlConnection v_connection;
            v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            try {
                return v_para.Query(v_sort, v_connection);
            }
            finally {
                // Disposes the connection after the query, including when v_para is null and the
                // call throws.
                v_connection.Dispose();
            }
        }

        /// <summary>
        /// Sorted query for CQueryPara_270295 on the caller's connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270295 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for CQueryPara_270295; the count comes back from the callee.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270295 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query for CQueryPara_270295 over the caller's connection, which stays open or
        /// closed exactly as the caller left it.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_270295 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0; // default
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion
    }
}
