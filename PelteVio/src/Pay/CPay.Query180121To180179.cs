/*
 * Gives CPay one set of Query entry points per query-parameter type, and each hands the work to
 * that parameter object's own Query method and returns its DataTable. The static type of the first
 * argument picks the set, so which set runs is fixed at compile time. In most sets, the sort-only
 * form builds a short-lived SqlConnection from the environment's current connection string and
 * disposes it when the call ends. The forms that take a SqlConnection pass the caller's connection
 * through. The paged forms relay page size, page index, sort key, direction and the total-record
 * count. These methods keep no state between calls.
 */
using System.Data;
using PelteVio;
using System.Data.SqlClient;
using EvlaRa;
using EvlaRa.DataLib;
using WebAppPlat = EvlaRa.WebAppPlat;
using MemcachedLibrary;
using Memcached.ClientLibrary;

namespace PelteVio.Pay
{
    public partial class CPay
    {
#region QueryPara_180121
        /// <summary>
        /// Paged query on the caller's connection. Page size, page index, sort key and direction
        /// pass through unchanged, so a request for page 3 with 20 rows per page reaches the
        /// parameter object as exactly 3 and 20. Any range check, and whether pages count from 0 or
        /// 1, belongs to that object.
        /// </summary>
        public DataTable Query(CQueryPara_180121 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            // C# requires the callee to assign its out parameter before any normal return, so the
            // caller always sees the total that v_para.Query wrote, and this zero is overwritten.
            o_allrecord_cnt = 0;
            // The connection goes last in this call, although the public signature puts it before
            // the out count. It is neither opened nor disposed here, so its lifetime stays with
            // the caller.
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
#endregion QueryPara_180121

#region QueryPara_180122
        /// <summary>
        /// Sort-only query that needs no connection from the caller. A new SqlConnection is built
        /// on every call, so back-to-back calls do not share one.
        /// </summary>
        public DataTable Query(CQueryPara_180122 v_para,string v_sort)
        {
            // The connection string is read from the environment singleton on each call rather
            // than kept in this class, so a change to CurrentConnectionStr takes effect on the
            // next call. The using block disposes the connection whether the query returns or
            // throws.
            using (SqlConnection tempConn = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Returning inside the using works because a DataTable is an in-memory result.
                // Disposing tempConn after the return value is taken does not empty it.
                return v_para.Query(v_sort,tempConn);
            }
        }
        /// <summary>
        /// Same query as the form above, but on a connection the caller owns. This lets several
        /// queries share one connection, since nothing here opens, closes or disposes it.
        /// </summary>
        public DataTable Query(CQueryPara_180122 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        /// <summary>
        /// Paged form with no connection argument. No connection is created here, so how one is
        /// obtained is left to the parameter object's own paged overload.
        /// </summary>
        public DataTable Query(CQueryPara_180122 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Arguments are relayed in the order received, so the out count flows from
            // v_para.Query to the caller's variable without adjustment.
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on a caller-supplied connection. The out parameter is last in this public
        /// signature but the connection is last in the call below, so keep that order in mind when
        /// editing either side.
        /// </summary>
        public DataTable Query(CQueryPara_180122 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
#endregion QueryPara_180122

#region QueryPara_180125
        /// <summary>
        /// This block of four overloads serves CQueryPara_180125. Only the argument's declared type
        /// decides that this block is used.
        /// </summary>
        public DataTable Query(CQueryPara_180125 v_para,string v_sort)
        {
            // With ADO.NET pooling, which is on unless the connection string turns it off,
            // disposing tempConn returns the underlying connection to the pool instead of tearing
            // it down.
            using (SqlConnection tempConn = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,tempConn);
            }
        }
        public DataTable Query(CQueryPara_180125 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        public DataTable Query(CQueryPara_180125 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
        }
        /// <summary>
        /// No try/catch surrounds the call, so a SqlException or any other failure inside
        /// v_para.Query reaches the caller unchanged.
        /// </summary>
        public DataTable Query(CQueryPara_180125 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
#endregion QueryPara_180125

#region QueryPara_180127
        /// <summary>
        /// The sort-only forms take no OrderDirection, so any direction applied is whatever the
        /// parameter object chooses for v_sort.
        /// </summary>
        public DataTable Query(CQueryPara_180127 v_para,string v_sort)
        {
            using (SqlConnection tempConn = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,tempConn);
            }
        }
        public DataTable Query(CQueryPara_180127 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        /// <summary>
        /// Page size and index are not checked here. Zero or negative values reach v_para.Query
        /// exactly as given.
        /// </summary>
        public DataTable Query(CQueryPara_180127 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
        }
        /// <summary>
        /// This form lets many paged queries share one connection, whereas the sort-only form above
        /// builds a fresh one per call.
        /// </summary>
        public DataTable Query(CQueryPara_180127 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
#endregion QueryPara_180127

#region QueryPara_180128
        public DataTable Query(CQueryPara_180128 v_para,string v_sort)
        {
            // tempConn lives only inside this block, so the returned table is the only thing that
            // outlives the call.
            using (SqlConnection tempConn = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,tempConn);
            }
        }
        /// <summary>
        /// SqlConnection instance members are not thread-safe, so callers who share v_connection
        /// across threads must keep these calls from overlapping.
        /// </summary>
        public DataTable Query(CQueryPara_180128 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        public DataTable Query(CQueryPara_180128 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // v_para.Query writes the out count straight into the caller's variable. Nothing here
            // recomputes or caches it.
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
        }
        public DataTable Query(CQueryPara_180128 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
#endregion QueryPara_180128

#region QueryPara_180129
        /// <summary>
        /// Follows the same connection-per-call pattern as the other sort-only forms: the
        /// connection is created from the environment singleton, used once and disposed.
        /// </summary>
        public DataTable Query(CQueryPara_180129 v_para,string v_sort)
        {
            using (SqlConnection tempConn = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,tempConn);
            }
        }
        public DataTable Query(CQueryPara_180129 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        /// <summary>
        /// Relays the paged request without a connection. A caller who needs the page and its total
        /// to come from one specific connection can use the overload below that takes v_connection.
        /// </summary>
        public DataTable Query(CQueryPara_180129 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
        }
        public DataTable Query(CQueryPara_180129 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
#endregion QueryPara_180129

#region QueryPara_180131
        public DataTable Query(CQueryPara_180131 v_para,string v_sort)
        {
            // CEnvironment.Instance() and the SqlConnection constructor run inside the using
            // expression. If either throws, no resource has been acquired, so there is nothing to
            // dispose.
            using (SqlConnection tempConn = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,tempConn);
            }
        }
        /// <summary>
        /// The caller's connection is handed over in whatever state it is in. This method neither
        /// checks nor changes its State.
        /// </summary>
        public DataTable Query(CQueryPara_180131 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        public DataTable Query(CQueryPara_180131 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
        }
        /// <summary>
        /// Page index and size go through as ints without conversion; for example, page 1 of 50
        /// rows arrives as 1 and 50.
        /// </summary>
        public DataTable Query(CQueryPara_180131 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
#endregion QueryPara_180131

#region QueryPara_180137
        /// <summary>
        /// Returns whatever DataTable the parameter object returns, with no wrapping or copying
        /// here.
        /// </summary>
        public DataTable Query(CQueryPara_180137 v_para,string v_sort)
        {
            using (SqlConnection tempConn = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,tempConn);
            }
        }
        public DataTable Query(CQueryPara_180137 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        /// <summary>
        /// Unlike the sort-only form, this paged form builds no connection of its own, even though
        /// it also takes none.
        /// </summary>
        public DataTable Query(CQueryPara_180137 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
        }
        public DataTable Query(CQueryPara_180137 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
#endregion QueryPara_180137

#region QueryPara_180140
        public DataTable Query(CQueryPara_180140 v_para,string v_sort)
        {
            // Each call constructs a connection object. With pooling on, this does not open a new
            // physical connection every time.
            using (SqlConnection tempConn = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,tempConn);
            }
        }
        /// <summary>
        /// Use this when the caller already holds a connection, since it avoids the extra
        /// connection built by the overload above.
        /// </summary>
        public DataTable Query(CQueryPara_180140 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        public DataTable Query(CQueryPara_180140 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
        }
        public DataTable Query(CQueryPara_180140 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The sort key and direction arrive as separate arguments: v_sort names what to sort
            // by and v_orderdirection carries the direction.
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
#endregion QueryPara_180140

#region QueryPara_180141
        /// <summary>
        /// Query set for CQueryPara_180141. Its four overloads differ from the neighbouring sets
        /// only in the parameter type they accept.
        /// </summary>
        public DataTable Query(CQueryPara_180141 v_para,string v_sort)
        {
            // Disposal at the closing brace runs after v_para.Query has produced its table, so the
            // call always finishes before the connection is released.
            using (SqlConnection tempConn = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,tempConn);
            }
        }
        public DataTable Query(CQueryPara_180141 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        /// <summary>
        /// pagesize and pageindex are both int, so swapping their order here would still compile
        /// while quietly exchanging them.
        /// </summary>
        public DataTable Query(CQueryPara_180141 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
        }
        public DataTable Query(CQueryPara_180141 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
#endregion QueryPara_180141

#region QueryPara_180142
        public DataTable Query(CQueryPara_180142 v_para,string v_sort)
        {
            // No explicit Open call appears here. The new connection is handed to v_para.Query as
            // built, so opening it is left to that method.
            using (SqlConnection tempConn = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,tempConn);
            }
        }
        public DataTable Query(CQueryPara_180142 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        public DataTable Query(CQueryPara_180142 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
        }
        /// <summary>
        /// Ownership of v_connection stays with the caller: returning from this method does not
        /// dispose or close it.
        /// </summary>
        public DataTable Query(CQueryPara_180142 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
#endregion QueryPara_180142

#region QueryPara_180148
        /// <summary>
        /// Calling this from code that already holds a connection still creates a second one. The
        /// overload below reuses the caller's connection instead.
        /// </summary>
        public DataTable Query(CQueryPara_180148 v_para,string v_sort)
        {
            using (SqlConnection tempConn = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,tempConn);
            }
        }
        public DataTable Query(CQueryPara_180148 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        /// <summary>
        /// The call site must pass the count with the out keyword, and C# guarantees it is set when
        /// this method returns normally.
        /// </summary>
        public DataTable Query(CQueryPara_180148 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
        }
        public DataTable Query(CQueryPara_180148 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
#endregion QueryPara_180148

#region QueryPara_180152
        public DataTable Query(CQueryPara_180152 v_para,string v_sort)
        {
            // The database named by CurrentConnectionStr at the moment of the call is the one
            // queried. Only the overload that takes v_connection lets a caller choose another.
            using (SqlConnection tempConn = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,tempConn);
            }
        }
        public DataTable Query(CQueryPara_180152 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        public DataTable Query(CQueryPara_180152 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
        }
        /// <summary>
        /// Because both ints sit side by side, Query(p, 20, 2, ...) means 20 rows per page and page
        /// 2. Swapping them would request 2 rows on page 20.
        /// </summary>
        public DataTable Query(CQueryPara_180152 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
#endregion QueryPara_180152

#region QueryPara_180155
        /// <summary>
        /// CQueryPara_180155.Query builds the query result entirely. This method contributes only
        /// the connection and its disposal.
        /// </summary>
        public DataTable Query(CQueryPara_180155 v_para,string v_sort)
        {
            using (SqlConnection tempConn = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,tempConn);
            }
        }
        public DataTable Query(CQueryPara_180155 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        public DataTable Query(CQueryPara_180155 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
        }
        /// <summary>
        /// Does the same relay as the connection-less paged form, but appends v_connection as the
        /// last argument to v_para.Query.
        /// </summary>
        public DataTable Query(CQueryPara_180155 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
#endregion QueryPara_180155

#region QueryPara_180157
        public DataTable Query(CQueryPara_180157 v_para,string v_sort)
        {
            // If v_para.Query throws, tempConn is still disposed as the using block unwinds, and
            // the exception then propagates to the caller.
            using (SqlConnection tempConn = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,tempConn);
            }
        }
        /// <summary>
        /// The sort key goes through untouched, so its accepted format is whatever
        /// CQueryPara_180157.Query accepts.
        /// </summary>
        public DataTable Query(CQueryPara_180157 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        public DataTable Query(CQueryPara_180157 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
        }
        public DataTable Query(CQueryPara_180157 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
#endregion QueryPara_180157

#region QueryPara_180161
        /// <summary>
        /// Overload for CQueryPara_180161 that supplies its own connection. Caller code needs only
        /// the parameter object and a sort key.
        /// </summary>
        public DataTable Query(CQueryPara_180161 v_para,string v_sort)
        {
            using (SqlConnection tempConn = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,tempConn);
            }
        }
        public DataTable Query(CQueryPara_180161 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        /// <summary>
        /// This form gives the caller no say over the connection. Pick it when the parameter
        /// object's own connection handling is wanted.
        /// </summary>
        public DataTable Query(CQueryPara_180161 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
        }
        public DataTable Query(CQueryPara_180161 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
#endregion QueryPara_180161

#region QueryPara_180164
        public DataTable Query(CQueryPara_180164 v_para,string v_sort)
        {
            // tempConn is local to this call, so two threads calling this overload at once each
            // get their own connection object.
            using (SqlConnection tempConn = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,tempConn);
            }
        }
        public DataTable Query(CQueryPara_180164 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        public DataTable Query(CQueryPara_180164 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
        }
        /// <summary>
        /// Relays paging on the caller's connection. v_para.Query's count replaces the zero set
        /// just before the call on any normal return.
        /// </summary>
        public DataTable Query(CQueryPara_180164 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
#endregion QueryPara_180164

#region QueryPara_180165
        /// <summary>
        /// Arguments declared as CQueryPara_180165 bind here at compile time. A value held under a
        /// different declared type binds to another overload or fails to compile.
        /// </summary>
        public DataTable Query(CQueryPara_180165 v_para,string v_sort)
        {
            using (SqlConnection tempConn = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,tempConn);
            }
        }
        public DataTable Query(CQueryPara_180165 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        /// <summary>
        /// Returns whatever the parameter object's paged query returns, with the count set
        /// alongside it through the out parameter.
        /// </summary>
        public DataTable Query(CQueryPara_180165 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
        }
        public DataTable Query(CQueryPara_180165 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
#endregion QueryPara_180165

#region QueryPara_180169
        public DataTable Query(CQueryPara_180169 v_para,string v_sort)
        {
            // Nothing about the connection is configured here beyond its connection string. Any
            // further settings come from that string itself or from v_para.Query.
            using (SqlConnection tempConn = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,tempConn);
            }
        }
        public DataTable Query(CQueryPara_180169 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        public DataTable Query(CQueryPara_180169 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
        }
        /// <summary>
        /// Passing an already-used connection lets the page and its total run on the same
        /// connection the caller has used for other work.
        /// </summary>
        public DataTable Query(CQueryPara_180169 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
#endregion QueryPara_180169

#region QueryPara_180170
        /// <summary>
        /// Sort-only entry for CQueryPara_180170. Nothing is cached between calls, so each call
        /// runs the parameter object's query again on a fresh connection object.
        /// </summary>
        public DataTable Query(CQueryPara_180170 v_para,string v_sort)
        {
            using (SqlConnection tempConn = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,tempConn);
            }
        }
        public DataTable Query(CQueryPara_180170 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        /// <summary>
        /// Forwards a paged request. A pageindex past the last page is not detected here and is
        /// left to the parameter object.
        /// </summary>
        public DataTable Query(CQueryPara_180170 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
        }
        public DataTable Query(CQueryPara_180170 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
#endregion QueryPara_180170

#region QueryPara_180174
        public DataTable Query(CQueryPara_180174 v_para,string v_sort)
        {
            // CEnvironment.Instance() is called on every invocation, so this overload relies on
            // the environment singleton being ready before the first query.
            using (SqlConnection tempConn = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,tempConn);
            }
        }
        public DataTable Query(CQueryPara_180174 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        public DataTable Query(CQueryPara_180174 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
        }
        /// <summary>
        /// Of the seven arguments, v_para receives the call and the other six are passed on, with
        /// the out count placed before the connection.
        /// </summary>
        public DataTable Query(CQueryPara_180174 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
#endregion QueryPara_180174

#region QueryPara_180175
        /// <summary>
        /// Sort-only query for CQueryPara_180175 that leaves its connection disposed once it
        /// returns.
        /// </summary>
        public DataTable Query(CQueryPara_180175 v_para,string v_sort)
        {
            using (SqlConnection tempConn = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,tempConn);
            }
        }
        public DataTable Query(CQueryPara_180175 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        /// <summary>
        /// This relay adds nothing to the paged call. Behaviour for a given page depends entirely
        /// on CQueryPara_180175.
        /// </summary>
        public DataTable Query(CQueryPara_180175 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
        }
        public DataTable Query(CQueryPara_180175 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
#endregion QueryPara_180175

#region QueryPara_180178
        public DataTable Query(CQueryPara_180178 v_para,string v_sort)
        {
            // The using blocks here and in the sibling overloads guarantee disposal even on
            // exceptions. Any edit that removes a using must add its own Dispose in a finally
            // block.
            using (SqlConnection tempConn = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,tempConn);
            }
        }
        public DataTable Query(CQueryPara_180178 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        public DataTable Query(CQueryPara_180178 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
        }
        /// <summary>
        /// Keeps the connection under the caller's control. Together with the sort-only overload
        /// that takes a connection, it lets one connection serve both paged and unpaged reads.
        /// </summary>
        public DataTable Query(CQueryPara_180178 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
#endregion QueryPara_180178

#region QueryPara_180179
        /// <summary>
        /// Final query set here, for CQueryPara_180179, shaped like most sets above: one sort-only
        /// form on a private connection, one on the caller's connection, and two paged forms.
        /// </summary>
        public DataTable Query(CQueryPara_180179 v_para,string v_sort)
        {
            using (SqlConnection tempConn = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,tempConn);
            }
        }
        public DataTable Query(CQueryPara_180179 v_para,string v_sort,SqlConnection v_connection)
        {
            return v_para.Query(v_sort,v_connection);
        }
        /// <summary>
        /// As with every connection-less paged form here, the only connection decision is made
        /// inside the parameter object's Query.
        /// </summary>
        public DataTable Query(CQueryPara_180179 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
        }
        public DataTable Query(CQueryPara_180179 v_para,int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
        {
            // v_para.Query overwrites the zero, and v_connection is left open or closed exactly as
            // the caller handed it over.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
#endregion QueryPara_180179
    }
}
