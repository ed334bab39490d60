/*
 * Gives CPublic one Query entry point over many query-parameter classes, and each class does the
 * real work in its own Query method. Each parameter class gets up to four overloads: unpaged on a
 * new connection built from CEnvironment's current connection string, unpaged on a caller's
 * connection, paged with no connection argument, and paged on a caller's connection. The compiler
 * picks the overload from the static type of v_para, so a caller's variable must be declared as
 * the concrete CQueryPara class. The methods keep no state; sort text, page values and connections
 * pass straight through.
 */
namespace PelteVio.Public {
    using System.Data;
    using EvlaRa.WebAppPlat;
    using System.Data.SqlClient;
    using EvlaRa.DataLib;
    
    /// <summary>
    /// 为普通调用提供各种操作
    /// </summary>
    public partial class CPublic {
        
        /// <summary>
        /// Builds a fresh SqlConnection from CEnvironment.Instance().CurrentConnectionStr on every
        /// call, so a change to that string takes effect on the next call. The using block disposes
        /// the connection when the method returns or throws, after v_para.Query has produced the
        /// DataTable. A DataTable is an in-memory ADO.NET object, so the returned table stays
        /// readable once the connection is gone.
        /// </summary>
        public DataTable Query(CQueryPara_250184 v_para, string v_sort) {
            // The connection is constructed but Open is not called here, so it reaches
            // v_para.Query in the closed state a new SqlConnection starts in.
            using (SqlConnection var_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                // v_sort is passed on unchanged, with no check here for null or empty text; what
                // it means is decided by v_para.Query.
                return v_para.Query(v_sort, var_connection);
            }
        }
        
        /// <summary>
        /// Runs the same unpaged query on a connection the caller owns. Nothing here opens, closes
        /// or disposes v_connection, so the caller must keep it alive for the call and release it
        /// afterwards. This is the form to use when several queries should run on one connection.
        /// </summary>
        public DataTable Query(CQueryPara_250184 v_para, string v_sort, SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged form with no connection argument. Unlike the unpaged form above, it builds no
        /// SqlConnection, so any database access goes through the v_para.Query overload that takes
        /// no connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250184 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    out int o_allrecord_cnt) {
            // Zeroes the count before the call; the same variable is then handed to v_para.Query
            // as out, and that call sets the value the caller finally reads.
            o_allrecord_cnt = 0;
            // Page size, page index, sort and direction pass through untouched. No range check on
            // zero or negative values happens here, and whether the page index counts from 0 or 1
            // is set by v_para.Query.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        /// <summary>
        /// Paged query on the caller's connection. The caller lists v_connection before the out
        /// count, but the inner call takes the out count first and the connection last; keep that
        /// order when editing any of these overloads.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250184 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            // v_connection is neither opened nor disposed here; its lifetime stays with the
            // caller.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        
        /// <summary>
        /// Same unpaged pattern for CQueryPara_250188. Each call gets its own short-lived
        /// connection, so two calls in a row share neither a connection nor any transaction begun
        /// on one.
        /// </summary>
        public DataTable Query(CQueryPara_250188 v_para, string v_sort) {
            using (SqlConnection var_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return v_para.Query(v_sort, var_connection);
            }
        }
        
        /// <summary>
        /// Passes the caller's connection to CQueryPara_250188 so it can run alongside other work
        /// on that same connection.
        /// </summary>
        public DataTable Query(CQueryPara_250188 v_para, string v_sort, SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged CQueryPara_250188 query; o_allrecord_cnt ends up holding whatever count
        /// v_para.Query writes to it.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250188 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        /// <summary>
        /// Connection-bound paged form for CQueryPara_250188, with the same argument reordering as
        /// the first paged overload: connection before out here, out before connection inside.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250188 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        
        /// <summary>
        /// Unpaged CQueryPara_250189 query on a connection owned and disposed by this method. If
        /// v_para.Query throws, the using block still disposes the connection before the exception
        /// reaches the caller.
        /// </summary>
        public DataTable Query(CQueryPara_250189 v_para, string v_sort) {
            using (SqlConnection var_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return v_para.Query(v_sort, var_connection);
            }
        }
        
        /// <summary>
        /// Caller-owned connection for CQueryPara_250189; if the caller passed an already disposed
        /// connection, the outcome is up to v_para.Query.
        /// </summary>
        public DataTable Query(CQueryPara_250189 v_para, string v_sort, SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged CQueryPara_250189 query without a connection. The sort text and the OrderDirection
        /// value are separate arguments, so the direction is not read from v_sort here.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250189 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        /// <summary>
        /// Paged CQueryPara_250189 query on the caller's connection; the count is zeroed first and
        /// then written by the inner call.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250189 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        
        /// <summary>
        /// Unpaged CQueryPara_250190 query. The connection string is read from the CEnvironment
        /// instance at call time, not cached in CPublic.
        /// </summary>
        public DataTable Query(CQueryPara_250190 v_para, string v_sort) {
            using (SqlConnection var_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return v_para.Query(v_sort, var_connection);
            }
        }
        
        /// <summary>
        /// CQueryPara_250190 on a caller connection: the caller controls which database and which
        /// open or closed state the query sees.
        /// </summary>
        public DataTable Query(CQueryPara_250190 v_para, string v_sort, SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged CQueryPara_250190 query; the paging values are forwarded in the order page size,
        /// page index, sort, direction.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250190 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        /// <summary>
        /// Paged CQueryPara_250190 query on the caller's connection; disposal stays with the
        /// caller.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250190 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        
        /// <summary>
        /// Unpaged CQueryPara_250193 query with a per-call connection built and disposed here.
        /// </summary>
        public DataTable Query(CQueryPara_250193 v_para, string v_sort) {
            using (SqlConnection var_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return v_para.Query(v_sort, var_connection);
            }
        }
        
        /// <summary>
        /// CQueryPara_250193 on the caller's connection; nothing here changes the connection's
        /// state.
        /// </summary>
        public DataTable Query(CQueryPara_250193 v_para, string v_sort, SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged CQueryPara_250193 query with no connection argument, so this method creates and
        /// disposes nothing.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250193 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        /// <summary>
        /// Connection-bound paged CQueryPara_250193 query; note the swapped order of connection and
        /// out count in the inner call.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250193 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        
        /// <summary>
        /// Unpaged CQueryPara_250197 query. Because the connection dies with the using block, the
        /// returned DataTable is the only result that outlives the call.
        /// </summary>
        public DataTable Query(CQueryPara_250197 v_para, string v_sort) {
            using (SqlConnection var_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return v_para.Query(v_sort, var_connection);
            }
        }
        
        /// <summary>
        /// CQueryPara_250197 on a caller-owned connection.
        /// </summary>
        public DataTable Query(CQueryPara_250197 v_para, string v_sort, SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged CQueryPara_250197 query, no connection passed.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250197 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        /// <summary>
        /// Paged CQueryPara_250197 query on the caller's connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250197 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        
        /// <summary>
        /// Unpaged CQueryPara_250201 query on a new connection from the current connection string.
        /// </summary>
        public DataTable Query(CQueryPara_250201 v_para, string v_sort) {
            using (SqlConnection var_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return v_para.Query(v_sort, var_connection);
            }
        }
        
        /// <summary>
        /// Caller-connection form for CQueryPara_250201.
        /// </summary>
        public DataTable Query(CQueryPara_250201 v_para, string v_sort, SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged CQueryPara_250201 query; the count starts at zero and is overwritten by
        /// v_para.Query.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250201 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        /// <summary>
        /// Paged CQueryPara_250201 query on the caller's connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250201 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        
        /// <summary>
        /// Unpaged CQueryPara_250202 query with a connection scoped to this call.
        /// </summary>
        public DataTable Query(CQueryPara_250202 v_para, string v_sort) {
            using (SqlConnection var_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return v_para.Query(v_sort, var_connection);
            }
        }
        
        /// <summary>
        /// CQueryPara_250202 on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_250202 v_para, string v_sort, SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged CQueryPara_250202 query; page values are not checked here.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250202 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        /// <summary>
        /// Paged CQueryPara_250202 query on the caller's connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250202 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        
        /// <summary>
        /// Unpaged CQueryPara_250206 query; every overload of this shape follows the same build,
        /// query and dispose sequence.
        /// </summary>
        public DataTable Query(CQueryPara_250206 v_para, string v_sort) {
            using (SqlConnection var_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return v_para.Query(v_sort, var_connection);
            }
        }
        
        /// <summary>
        /// CQueryPara_250206 on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_250206 v_para, string v_sort, SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged CQueryPara_250206 query without a connection argument.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250206 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        /// <summary>
        /// Paged CQueryPara_250206 query on the caller's connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250206 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        
        /// <summary>
        /// Unpaged CQueryPara_250207 query on a per-call connection.
        /// </summary>
        public DataTable Query(CQueryPara_250207 v_para, string v_sort) {
            using (SqlConnection var_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return v_para.Query(v_sort, var_connection);
            }
        }
        
        /// <summary>
        /// CQueryPara_250207 on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_250207 v_para, string v_sort, SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged CQueryPara_250207 query; direction travels as an OrderDirection value, separate
        /// from the sort text.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250207 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        /// <summary>
        /// Paged CQueryPara_250207 query on the caller's connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250207 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        
        /// <summary>
        /// Unpaged CQueryPara_250212 query with a connection disposed on exit.
        /// </summary>
        public DataTable Query(CQueryPara_250212 v_para, string v_sort) {
            using (SqlConnection var_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return v_para.Query(v_sort, var_connection);
            }
        }
        
        /// <summary>
        /// CQueryPara_250212 on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_250212 v_para, string v_sort, SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged CQueryPara_250212 query without a connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250212 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        /// <summary>
        /// Paged CQueryPara_250212 query on the caller's connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250212 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        
        /// <summary>
        /// Unpaged CQueryPara_250216 query on a new connection.
        /// </summary>
        public DataTable Query(CQueryPara_250216 v_para, string v_sort) {
            using (SqlConnection var_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return v_para.Query(v_sort, var_connection);
            }
        }
        
        /// <summary>
        /// CQueryPara_250216 on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_250216 v_para, string v_sort, SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged CQueryPara_250216 query; the count zeroed here is the same variable the inner call
        /// writes.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250216 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        /// <summary>
        /// Paged CQueryPara_250216 query on the caller's connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250216 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        
        /// <summary>
        /// Unpaged CQueryPara_250218 query with a per-call connection.
        /// </summary>
        public DataTable Query(CQueryPara_250218 v_para, string v_sort) {
            using (SqlConnection var_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return v_para.Query(v_sort, var_connection);
            }
        }
        
        /// <summary>
        /// CQueryPara_250218 on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_250218 v_para, string v_sort, SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged CQueryPara_250218 query without a connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250218 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        /// <summary>
        /// Paged CQueryPara_250218 query on the caller's connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250218 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        
        /// <summary>
        /// Unpaged CQueryPara_250226 query on a connection built and disposed here.
        /// </summary>
        public DataTable Query(CQueryPara_250226 v_para, string v_sort) {
            using (SqlConnection var_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return v_para.Query(v_sort, var_connection);
            }
        }
        
        /// <summary>
        /// CQueryPara_250226 on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_250226 v_para, string v_sort, SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged CQueryPara_250226 query without a connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250226 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        /// <summary>
        /// Paged CQueryPara_250226 query on the caller's connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250226 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        
        /// <summary>
        /// Unpaged CQueryPara_250227 query on a per-call connection.
        /// </summary>
        public DataTable Query(CQueryPara_250227 v_para, string v_sort) {
            using (SqlConnection var_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return v_para.Query(v_sort, var_connection);
            }
        }
        
        /// <summary>
        /// CQueryPara_250227 on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_250227 v_para, string v_sort, SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged CQueryPara_250227 query without a connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250227 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        /// <summary>
        /// Paged CQueryPara_250227 query on the caller's connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250227 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        
        /// <summary>
        /// Unpaged CQueryPara_250254 query; the connection string comes from CEnvironment on each
        /// call.
        /// </summary>
        public DataTable Query(CQueryPara_250254 v_para, string v_sort) {
            using (SqlConnection var_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return v_para.Query(v_sort, var_connection);
            }
        }
        
        /// <summary>
        /// CQueryPara_250254 on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_250254 v_para, string v_sort, SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged CQueryPara_250254 query without a connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250254 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        /// <summary>
        /// Paged CQueryPara_250254 query on the caller's connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250254 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        
        /// <summary>
        /// Unpaged CQueryPara_250255 query on a per-call connection.
        /// </summary>
        public DataTable Query(CQueryPara_250255 v_para, string v_sort) {
            using (SqlConnection var_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return v_para.Query(v_sort, var_connection);
            }
        }
        
        /// <summary>
        /// CQueryPara_250255 on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_250255 v_para, string v_sort, SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged CQueryPara_250255 query without a connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250255 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        /// <summary>
        /// Paged CQueryPara_250255 query on the caller's connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250255 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        
        /// <summary>
        /// Unpaged CQueryPara_250102 query. The overloads are not ordered by class number, so
        /// search by parameter type when looking for one.
        /// </summary>
        public DataTable Query(CQueryPara_250102 v_para, string v_sort) {
            using (SqlConnection var_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return v_para.Query(v_sort, var_connection);
            }
        }
        
        /// <summary>
        /// CQueryPara_250102 on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_250102 v_para, string v_sort, SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged CQueryPara_250102 query without a connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250102 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        /// <summary>
        /// Paged CQueryPara_250102 query on the caller's connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250102 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        
        /// <summary>
        /// Unpaged CQueryPara_250047 query on a per-call connection.
        /// </summary>
        public DataTable Query(CQueryPara_250047 v_para, string v_sort) {
            using (SqlConnection var_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return v_para.Query(v_sort, var_connection);
            }
        }
        
        /// <summary>
        /// CQueryPara_250047 on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_250047 v_para, string v_sort, SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged CQueryPara_250047 query without a connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250047 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        /// <summary>
        /// Paged CQueryPara_250047 query on the caller's connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250047 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        
        /// <summary>
        /// Unpaged CQueryPara_250043 query on a new connection disposed on exit.
        /// </summary>
        public DataTable Query(CQueryPara_250043 v_para, string v_sort) {
            using (SqlConnection var_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return v_para.Query(v_sort, var_connection);
            }
        }
        
        /// <summary>
        /// CQueryPara_250043 on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_250043 v_para, string v_sort, SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged CQueryPara_250043 query without a connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250043 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        /// <summary>
        /// Paged CQueryPara_250043 query on the caller's connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250043 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        
        /// <summary>
        /// Unpaged CQueryPara_250044 query on a per-call connection.
        /// </summary>
        public DataTable Query(CQueryPara_250044 v_para, string v_sort) {
            using (SqlConnection var_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return v_para.Query(v_sort, var_connection);
            }
        }
        
        /// <summary>
        /// CQueryPara_250044 on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_250044 v_para, string v_sort, SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged CQueryPara_250044 query without a connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250044 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        /// <summary>
        /// Paged CQueryPara_250044 query on the caller's connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250044 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        
        /// <summary>
        /// Unpaged CQueryPara_250045 query on a per-call connection.
        /// </summary>
        public DataTable Query(CQueryPara_250045 v_para, string v_sort) {
            using (SqlConnection var_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return v_para.Query(v_sort, var_connection);
            }
        }
        
        /// <summary>
        /// CQueryPara_250045 on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_250045 v_para, string v_sort, SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged CQueryPara_250045 query without a connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250045 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        /// <summary>
        /// Paged CQueryPara_250045 query on the caller's connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250045 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        
        /// <summary>
        /// Unpaged CQueryPara_250046 query on a per-call connection.
        /// </summary>
        public DataTable Query(CQueryPara_250046 v_para, string v_sort) {
            using (SqlConnection var_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return v_para.Query(v_sort, var_connection);
            }
        }
        
        /// <summary>
        /// CQueryPara_250046 on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_250046 v_para, string v_sort, SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }
        
        /// <summary>
        /// Paged CQueryPara_250046 query without a connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250046 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        
        /// <summary>
        /// Paged CQueryPara_250046 query on the caller's connection.
        /// </summary>
        public DataTable Query(
                    CQueryPara_250046 v_para, 
                    int v_pagesize, 
                    int v_pageindex, 
                    string v_sort, 
                    OrderDirection v_orderdirection, 
                    SqlConnection v_connection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        
        /// <summary>
        /// CQueryPara_250085 has two overloads here, both unpaged and both returning just the
        /// DataTable with no count. This one builds its own connection from the current connection
        /// string and disposes it when the call ends.
        /// </summary>
        public DataTable Query(CQueryPara_250085 v_para, string v_sort) {
            using (SqlConnection var_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return v_para.Query(v_sort, var_connection);
            }
        }
        
        /// <summary>
        /// Unpaged CQueryPara_250085 query on a connection the caller opens, keeps and disposes.
        /// </summary>
        public DataTable Query(CQueryPara_250085 v_para, string v_sort, SqlConnection v_connection) {
            return v_para.Query(v_sort, v_connection);
        }
    }
}
