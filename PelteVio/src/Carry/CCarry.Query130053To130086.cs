/*
 * Routes query requests for a set of CQueryPara_1300xx parameter types to each type's own Query
 * method and returns the resulting DataTable unchanged. Every type except CQueryPara_130053 has
 * four overloads here: sort only; sort with a caller's SqlConnection; paged with an out total; and
 * paged with both the out total and a caller's connection. CQueryPara_130053 has only the last
 * form in this file. Only the sort-only form creates a connection, built from
 * CEnvironment.Instance().CurrentConnectionStr and disposed when the method leaves. The methods
 * keep no state of their own, and the compile-time type of v_para decides which overload C# picks.
 */
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using PelteVio.Carry;
using EvlaRa.WebAppPlat;

namespace PelteVio.Carry
{
    /// <summary>
    /// 05 16 档自定义查询查询类
    /// </summary>
    public partial class CCarry
    {
        /// <summary>
        /// 查询出结果
        /// </summary>
        /// <param name="v_pagesize">每页条数</param>
        /// <param name="v_pageindex">页码（第几页）</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">正序还是倒序</param>
        /// <param name="v_connection">数据库链接</param>
        /// <param name="o_allrecord_cnt">出参，返回总页数</param>
        /// <returns>返回DataTable</returns>
        public DataTable Query(CQueryPara_130053 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            // Writes 0 into the caller's variable before delegating. An out argument refers to the
            // caller's storage, so if v_para.Query throws before assigning its own out value, the
            // caller is left holding 0. C# makes the callee assign its out parameter before any
            // normal return, so on success this 0 is always replaced.
            o_allrecord_cnt = 0;
            // Passes every argument through unchanged, with the connection last and the count as
            // an out argument. No paging value is checked here: v_pagesize 20 with v_pageindex 3
            // reaches the parameter object as exactly 20 and 3, and so would 0 or a negative
            // number. Whether the total counts rows or pages is decided by
            // CQueryPara_130053.Query, not by this method.
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            // Returns the table exactly as the parameter object built it: no rows or columns are
            // added or removed, and a null result would pass straight through.
            return dtResult;
        }

        /// <summary>
        /// 查询出结果
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public DataTable Query(CQueryPara_130054 v_para, string v_sort)
        {
            // Builds a new SqlConnection from the connection string read at this call, so a change
            // to CurrentConnectionStr affects the next call. The using block disposes the
            // connection when the method leaves, whether by return or by exception. This method
            // does not open the connection, and a malformed connection string makes the
            // SqlConnection constructor throw before any query runs.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // A DataTable is an in-memory object with no reference to conn, so the returned
                // table stays readable after the using block disposes the connection.
                DataTable dtResult = v_para.Query(v_sort, conn);
                return dtResult;
            }
        }
        /// <summary>
        /// Runs the same query as the sort-only form, but on the caller's connection. This method
        /// neither disposes nor closes that connection, so the caller owns its lifetime and can
        /// issue several queries on one connection; it must stay valid until this call returns.
        /// </summary>
        public DataTable Query(CQueryPara_130054 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable dtResult = v_para.Query(v_sort, v_connection);
            return dtResult;
        }
        /// <summary>
        /// This paged form takes no connection argument. It calls the parameter object's
        /// five-argument Query, so which connection is used is decided inside CQueryPara_130054,
        /// not in this class.
        /// </summary>
        public DataTable Query(CQueryPara_130054 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Preset to 0 so that the caller's variable holds 0 if the inner call throws before
            // assigning its out value.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
            return dtResult;
        }
        /// <summary>
        /// This paged form takes a caller-supplied connection. The inner call receives the
        /// connection last, after the out count, and this method neither opens nor disposes it.
        /// </summary>
        public DataTable Query(CQueryPara_130054 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            return dtResult;
        }

        /// <summary>
        /// 查询出结果
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public DataTable Query(CQueryPara_130055 v_para, string v_sort)
        {
            // Each call creates its own SqlConnection object, so two calls through this overload
            // never share one. Disposal at the end of the using block happens even when
            // CQueryPara_130055.Query throws.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dtResult = v_para.Query(v_sort, conn);
                return dtResult;
            }
        }
        /// <summary>
        /// Lets the CQueryPara_130055 query run on a connection the caller already holds. The
        /// object is handed on as is and is not disposed here.
        /// </summary>
        public DataTable Query(CQueryPara_130055 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable dtResult = v_para.Query(v_sort, v_connection);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130055 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Zeroing first means a caller that catches an exception from the inner query reads 0
            // rather than a count left over from an earlier call.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
            return dtResult;
        }
        /// <summary>
        /// The total and the table both come from one inner call, and neither is computed or
        /// adjusted here. For a page index past the last page, the caller gets whatever
        /// CQueryPara_130055 returns for that index.
        /// </summary>
        public DataTable Query(CQueryPara_130055 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            return dtResult;
        }

        /// <summary>
        /// 查询出结果
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public DataTable Query(CQueryPara_130056 v_para, string v_sort)
        {
            // The connection string is looked up through CEnvironment.Instance() on every call and
            // nothing is cached in this method. Each call therefore pays for a new SqlConnection
            // object, which the using block always disposes.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dtResult = v_para.Query(v_sort, conn);
                return dtResult;
            }
        }
        /// <summary>
        /// Caller-connection variant for CQueryPara_130056. The connection's state on return is
        /// whatever the parameter object left it in, since this method does not touch it.
        /// </summary>
        public DataTable Query(CQueryPara_130056 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable dtResult = v_para.Query(v_sort, v_connection);
            return dtResult;
        }
        /// <summary>
        /// o_allrecord_cnt and the page come from CQueryPara_130056.Query in one call. With
        /// v_pagesize 10 and v_pageindex 1, exactly those values are handed on, and any mapping
        /// from index to row range is done by the callee.
        /// </summary>
        public DataTable Query(CQueryPara_130056 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
            return dtResult;
        }
        /// <summary>
        /// Same pass-through as the other paged forms, with the caller's connection added as the
        /// last inner argument.
        /// </summary>
        public DataTable Query(CQueryPara_130056 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            return dtResult;
        }

        /// <summary>
        /// 查询出结果
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public DataTable Query(CQueryPara_130059 v_para, string v_sort)
        {
            // The sort-only entry for CQueryPara_130059 is the one overload here that owns a
            // connection. Callers that must keep several queries on one connection should use the
            // three-argument form instead.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dtResult = v_para.Query(v_sort, conn);
                return dtResult;
            }
        }
        /// <summary>
        /// The caller's connection flows straight into CQueryPara_130059.Query, and the returned
        /// table is passed back without change.
        /// </summary>
        public DataTable Query(CQueryPara_130059 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable dtResult = v_para.Query(v_sort, v_connection);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130059 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The 0 is visible to the caller only when the inner call fails; on a normal return
            // the callee's own assignment replaces it.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
            return dtResult;
        }
        /// <summary>
        /// v_orderdirection and v_sort are forwarded as given. This layer does not validate the
        /// sort field name, so any check on it belongs to CQueryPara_130059.
        /// </summary>
        public DataTable Query(CQueryPara_130059 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            return dtResult;
        }

        /// <summary>
        /// 查询出结果
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public DataTable Query(CQueryPara_130060 v_para, string v_sort)
        {
            // Creates and disposes a connection around one CQueryPara_130060 query. Returning from
            // inside the using block still runs Dispose before control reaches the caller.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dtResult = v_para.Query(v_sort, conn);
                return dtResult;
            }
        }
        /// <summary>
        /// This overload does not dispose the caller's connection, so it remains usable afterwards
        /// for further calls such as the paged form below.
        /// </summary>
        public DataTable Query(CQueryPara_130060 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable dtResult = v_para.Query(v_sort, v_connection);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130060 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // For CQueryPara_130060 the paged call without a connection leaves connection handling
            // entirely to the parameter object's own Query.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
            return dtResult;
        }
        /// <summary>
        /// Argument order differs from this method's signature: the inner call puts the out count
        /// before the connection, so reordering parameters here must keep that inner order.
        /// </summary>
        public DataTable Query(CQueryPara_130060 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            return dtResult;
        }

        /// <summary>
        /// 查询出结果
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public DataTable Query(CQueryPara_130062 v_para, string v_sort)
        {
            // The table for CQueryPara_130062 is produced while conn is alive and handed back
            // after disposal. This is safe to read because DataTable holds its own copy of the
            // rows in memory.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dtResult = v_para.Query(v_sort, conn);
                return dtResult;
            }
        }
        /// <summary>
        /// Pass-through for CQueryPara_130062 on a caller's connection, with no wrapping, retry or
        /// exception handling in this method.
        /// </summary>
        public DataTable Query(CQueryPara_130062 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable dtResult = v_para.Query(v_sort, v_connection);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130062 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // If the inner call throws, the exception propagates to the caller unchanged, leaving
            // o_allrecord_cnt at this 0.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
            return dtResult;
        }
        /// <summary>
        /// Every paging value reaches CQueryPara_130062 unchanged; a v_pagesize of 50 is passed on
        /// as 50, with no clamping to a range here.
        /// </summary>
        public DataTable Query(CQueryPara_130062 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            return dtResult;
        }

        /// <summary>
        /// 查询出结果
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public DataTable Query(CQueryPara_130079 v_para, string v_sort)
        {
            // Sort-only entry for CQueryPara_130079, with a connection scoped to this single call
            // by the using block.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dtResult = v_para.Query(v_sort, conn);
                return dtResult;
            }
        }
        public DataTable Query(CQueryPara_130079 v_para, string v_sort, SqlConnection v_connection)
        {
            // The connection belongs to the caller before and after this call; only
            // CQueryPara_130079.Query uses it in between.
            DataTable dtResult = v_para.Query(v_sort, v_connection);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130079 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The preset keeps the out value defined on the exceptional path for CQueryPara_130079
            // as well.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130079 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            // The total is whatever CQueryPara_130079.Query assigns; this method adds no checks,
            // such as comparing it against the number of rows returned.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            return dtResult;
        }

        /// <summary>
        /// 查询出结果
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public DataTable Query(CQueryPara_130085 v_para, string v_sort)
        {
            // Exceptions from the constructor or from CQueryPara_130085.Query propagate to the
            // caller, and the using block still disposes the connection if it was created.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dtResult = v_para.Query(v_sort, conn);
                return dtResult;
            }
        }
        /// <summary>
        /// Caller-connection form for CQueryPara_130085. Nothing here changes the connection's
        /// state.
        /// </summary>
        public DataTable Query(CQueryPara_130085 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable dtResult = v_para.Query(v_sort, v_connection);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130085 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Paging without a connection for CQueryPara_130085; the choice of connection rests
            // with the callee.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
            return dtResult;
        }
        /// <summary>
        /// Both outputs of this method, the returned table and o_allrecord_cnt, come from the
        /// single inner call.
        /// </summary>
        public DataTable Query(CQueryPara_130085 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            return dtResult;
        }

        /// <summary>
        /// 查询出结果
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public DataTable Query(CQueryPara_130083 v_para, string v_sort)
        {
            // Creates a per-call connection for CQueryPara_130083. Its lifetime ends when this
            // method returns, so the callee must not keep it for later use.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dtResult = v_para.Query(v_sort, conn);
                return dtResult;
            }
        }
        /// <summary>
        /// Forwarding the caller's connection lets CQueryPara_130083 run on the same connection as
        /// the caller's other queries.
        /// </summary>
        public DataTable Query(CQueryPara_130083 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable dtResult = v_para.Query(v_sort, v_connection);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130083 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // As in every paged form, the count is zeroed before the inner call so that a failure
            // leaves it defined.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
            return dtResult;
        }
        /// <summary>
        /// Arguments go to CQueryPara_130083.Query in the same order as the other paged forms:
        /// size, index, sort, direction, out count, connection.
        /// </summary>
        public DataTable Query(CQueryPara_130083 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            return dtResult;
        }

        /// <summary>
        /// 查询出结果
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public DataTable Query(CQueryPara_130067 v_para, string v_sort)
        {
            // Sort-only query for CQueryPara_130067; the connection string comes from the current
            // CEnvironment instance at the moment of the call.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dtResult = v_para.Query(v_sort, conn);
                return dtResult;
            }
        }
        /// <summary>
        /// The returned DataTable is the callee's result object itself, not a copy made here.
        /// </summary>
        public DataTable Query(CQueryPara_130067 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable dtResult = v_para.Query(v_sort, v_connection);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130067 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Zeroed for the exception path; on success CQueryPara_130067.Query sets the real
            // total.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
            return dtResult;
        }
        /// <summary>
        /// For CQueryPara_130067 the caller keeps ownership of v_connection across the paged call.
        /// </summary>
        public DataTable Query(CQueryPara_130067 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            return dtResult;
        }

        /// <summary>
        /// 查询出结果
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public DataTable Query(CQueryPara_130072 v_para, string v_sort)
        {
            // The using block ties the connection to this one CQueryPara_130072 query, so nothing
            // outside this method ever sees conn.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dtResult = v_para.Query(v_sort, conn);
                return dtResult;
            }
        }
        /// <summary>
        /// Unlike the sort-only form above it, this overload never creates or disposes a
        /// connection.
        /// </summary>
        public DataTable Query(CQueryPara_130072 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable dtResult = v_para.Query(v_sort, v_connection);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130072 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The inner call writes directly to the caller's o_allrecord_cnt, because the out
            // argument is passed straight through rather than copied.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
            return dtResult;
        }
        /// <summary>
        /// A v_pageindex of 0 or a v_pagesize of 0 would reach CQueryPara_130072 unchanged; any
        /// rule for such values lives in the callee.
        /// </summary>
        public DataTable Query(CQueryPara_130072 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            return dtResult;
        }

        /// <summary>
        /// 查询出结果
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public DataTable Query(CQueryPara_130082 v_para, string v_sort)
        {
            // Per-call connection for CQueryPara_130082, disposed even if the query throws.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dtResult = v_para.Query(v_sort, conn);
                return dtResult;
            }
        }
        public DataTable Query(CQueryPara_130082 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller's connection is used as is; this method does not check whether it is
            // open.
            DataTable dtResult = v_para.Query(v_sort, v_connection);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130082 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Preset count for the CQueryPara_130082 paged query without a connection.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130082 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            // The caller's connection and the out count are forwarded together, so the total and
            // the page come from the same connection.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            return dtResult;
        }

        /// <summary>
        /// 查询出结果
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public DataTable Query(CQueryPara_130068 v_para, string v_sort)
        {
            // The CQueryPara_130068 sort-only call follows the same create, query and dispose
            // sequence as every other sort-only overload here.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dtResult = v_para.Query(v_sort, conn);
                return dtResult;
            }
        }
        /// <summary>
        /// This form accepts an external connection; disposal stays with whoever created it.
        /// </summary>
        public DataTable Query(CQueryPara_130068 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable dtResult = v_para.Query(v_sort, v_connection);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130068 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Zeroed so that a throwing CQueryPara_130068.Query leaves the caller with 0 rather
            // than an earlier value.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130068 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            // Every argument is passed on unchanged to CQueryPara_130068.Query.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            return dtResult;
        }

        /// <summary>
        /// 查询出结果
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public DataTable Query(CQueryPara_130069 v_para, string v_sort)
        {
            // CQueryPara_130069 sort-only query on a new connection that lives only for this call.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dtResult = v_para.Query(v_sort, conn);
                return dtResult;
            }
        }
        /// <summary>
        /// With a caller connection the CQueryPara_130069 query adds no connection setup cost in
        /// this method.
        /// </summary>
        public DataTable Query(CQueryPara_130069 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable dtResult = v_para.Query(v_sort, v_connection);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130069 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out total comes from CQueryPara_130069; this 0 only covers the case where the
            // inner call does not complete.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130069 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            // No paging arithmetic happens here: an index of 5 with size 25 reaches the callee as
            // 5 and 25.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            return dtResult;
        }

        /// <summary>
        /// 查询出结果
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public DataTable Query(CQueryPara_130070 v_para, string v_sort)
        {
            // Connection for CQueryPara_130070 created and disposed within this call.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dtResult = v_para.Query(v_sort, conn);
                return dtResult;
            }
        }
        /// <summary>
        /// Passes the caller's connection through without taking ownership of it.
        /// </summary>
        public DataTable Query(CQueryPara_130070 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable dtResult = v_para.Query(v_sort, v_connection);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130070 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The count is defined even on the failure path of the CQueryPara_130070 paged query.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130070 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            // The out count is passed directly and the connection last, matching the other
            // connection-taking paged forms.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            return dtResult;
        }

        /// <summary>
        /// 查询出结果
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public DataTable Query(CQueryPara_130073 v_para, string v_sort)
        {
            // CQueryPara_130073 sort-only form; only this overload of the group reads
            // CEnvironment.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dtResult = v_para.Query(v_sort, conn);
                return dtResult;
            }
        }
        /// <summary>
        /// The caller controls the connection used by CQueryPara_130073.
        /// </summary>
        public DataTable Query(CQueryPara_130073 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable dtResult = v_para.Query(v_sort, v_connection);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130073 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Zeroed first for the same exception-path reason as the other paged forms.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130073 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            // The result table and total come from one CQueryPara_130073 call on the caller's
            // connection.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            return dtResult;
        }

        /// <summary>
        /// 查询出结果
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public DataTable Query(CQueryPara_130086 v_para, string v_sort)
        {
            // A new connection scoped to one CQueryPara_130086 query.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dtResult = v_para.Query(v_sort, conn);
                return dtResult;
            }
        }
        /// <summary>
        /// The caller's connection is forwarded and is not disposed here.
        /// </summary>
        public DataTable Query(CQueryPara_130086 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable dtResult = v_para.Query(v_sort, v_connection);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130086 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The default 0 is overwritten when CQueryPara_130086.Query returns normally.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130086 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            return dtResult;
        }

        /// <summary>
        /// 查询出结果
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public DataTable Query(CQueryPara_130084 v_para, string v_sort)
        {
            // Per-call connection for CQueryPara_130084, disposed by the using block.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dtResult = v_para.Query(v_sort, conn);
                return dtResult;
            }
        }
        public DataTable Query(CQueryPara_130084 v_para, string v_sort, SqlConnection v_connection)
        {
            // Forwarded as is; the table passes back without change.
            DataTable dtResult = v_para.Query(v_sort, v_connection);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130084 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130084 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            // Preset total for the CQueryPara_130084 paged form that takes a connection.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            return dtResult;
        }

        /// <summary>
        /// 查询出结果
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public DataTable Query(CQueryPara_130081 v_para, string v_sort)
        {
            // CQueryPara_130081 query on its own short-lived connection.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dtResult = v_para.Query(v_sort, conn);
                return dtResult;
            }
        }
        public DataTable Query(CQueryPara_130081 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable dtResult = v_para.Query(v_sort, v_connection);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130081 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The count stays 0 only if CQueryPara_130081.Query throws.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130081 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            return dtResult;
        }

        /// <summary>
        /// 查询出结果
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public DataTable Query(CQueryPara_130077 v_para, string v_sort)
        {
            // A connection is created for the CQueryPara_130077 query and disposed on exit.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dtResult = v_para.Query(v_sort, conn);
                return dtResult;
            }
        }
        public DataTable Query(CQueryPara_130077 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable dtResult = v_para.Query(v_sort, v_connection);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130077 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130077 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            // The CQueryPara_130077 paged query reuses the caller's connection, not a new one.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            return dtResult;
        }

        /// <summary>
        /// 查询出结果
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public DataTable Query(CQueryPara_130078 v_para, string v_sort)
        {
            // Sort-only CQueryPara_130078 query on a connection scoped to this call.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dtResult = v_para.Query(v_sort, conn);
                return dtResult;
            }
        }
        public DataTable Query(CQueryPara_130078 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable dtResult = v_para.Query(v_sort, v_connection);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130078 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Zeroed for the failure path of the CQueryPara_130078 paged query.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130078 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            return dtResult;
        }

        /// <summary>
        /// 查询出结果
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public DataTable Query(CQueryPara_130076 v_para, string v_sort)
        {
            // Connection for CQueryPara_130076, created and disposed inside this method.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dtResult = v_para.Query(v_sort, conn);
                return dtResult;
            }
        }
        public DataTable Query(CQueryPara_130076 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable dtResult = v_para.Query(v_sort, v_connection);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130076 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130076 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            // The CQueryPara_130076 paged form takes a caller connection and leaves its ownership
            // with the caller.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            return dtResult;
        }

        /// <summary>
        /// 查询出结果
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public DataTable Query(CQueryPara_130071 v_para, string v_sort)
        {
            // Per-call connection for CQueryPara_130071, the last group in this file.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dtResult = v_para.Query(v_sort, conn);
                return dtResult;
            }
        }
        public DataTable Query(CQueryPara_130071 v_para, string v_sort, SqlConnection v_connection)
        {
            DataTable dtResult = v_para.Query(v_sort, v_connection);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130071 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
            return dtResult;
        }
        public DataTable Query(CQueryPara_130071 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            // Zeroed before the final CQueryPara_130071 paged call, matching every other paged
            // overload here.
            o_allrecord_cnt = 0;
            DataTable dtResult = v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            return dtResult;
        }

    }
}
