/*
 * Sends each query to the Query method on the query-parameter object passed in, and adds only
 * connection handling and the preset of the row count. Each numbered section pairs one CQueryPara_
 * type with Query overloads. Most sections have four. The unpaged form either makes its own
 * connection or takes the caller's. The paged form either passes no connection or passes the
 * caller's. The compiler picks the overload from the static type of the first argument and from
 * which other arguments are given. No state is kept on CPublic between calls; the only shared
 * input is the connection string read from CEnvironment for the forms that build their own
 * connection.
 */
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
    /// <summary>
    /// 公共方法（只隔离原子类，不处理原子类的批量）
    /// </summary>
    public partial class CPublic
    { 

        #region 方法250041-取得专家提问信息列表
        /// <summary>
        /// 取得专家提问信息列表
        /// </summary>
        /// <param name="v_para">参数类</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">连接对象</param>
        /// <param name="o_allrecord_cnt">返回记录总数</param>
        /// <returns>专家提问信息列表</returns>
        public System.Data.DataTable Query(CQueryPara_250041 v_para, 
                                           int v_pagesize, 
                                           int v_pageindex, 
                                           string v_sort, 
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           SqlConnection v_connection,
                                           out int o_allrecord_cnt)
        {
            // An out parameter refers to the caller's own variable, so this write reaches it at
            // once. If the call below throws before it assigns the count, a caller that catches
            // the exception and had initialised its variable finds 0 there, not its earlier value.
            o_allrecord_cnt = 0; 
            // The argument order differs between the two signatures. Here the connection comes
            // before the out count, but the parameter object's Query takes the count first and the
            // connection last. Keep both positions in step if either signature changes. The
            // connection is not opened, closed or disposed in this method, so its lifetime stays
            // with the caller.
            return  v_para.Query(v_pagesize, v_pageindex,  v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion 方法250041-查询专家提问信息


        #region 方法250051-查询 医师事件
        /// <summary>
        /// 按条件查询医师事件信息表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <returns>医师事件信息表</returns>
        public System.Data.DataTable Query(CQueryPara_250051 v_para,
                                           string v_sort)
        {
            // A new SqlConnection is built on every call from the connection string current at
            // that moment, read through CEnvironment.Instance(). A change to that string therefore
            // takes effect from the next call on. The using block disposes the connection when the
            // method leaves, whether Query returns or throws.
            using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Returning from inside the using block disposes the connection before the caller
                // gets the table, so the result must be usable without it. The connection is only
                // constructed here; whether it gets opened is left to CQueryPara_250051.Query. A
                // null v_para throws NullReferenceException at this call, and the connection is
                // still disposed.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按条件查询医师事件信息表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <returns>医师事件信息表</returns>
        public System.Data.DataTable Query(CQueryPara_250051 v_para,
                                           string v_sort,
                                           SqlConnection v_connection)
        {
            // Same call as the overload above, but the connection belongs to the caller. It is
            // passed on in whatever state it arrives and is not disposed, so one connection can
            // serve several queries inside the caller's own using block.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 按条件查询医师事件信息表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>医师事件信息表</returns>
        public System.Data.DataTable Query(CQueryPara_250051 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           out int o_allrecord_cnt)
        {
            // Written straight into the caller's variable. The call below receives it as an out
            // argument, so C# requires that call to assign it before a normal return. The 0
            // therefore survives only if that call throws first.
            o_allrecord_cnt = 0;
            // No connection is created or passed here, so any database access for this overload
            // goes through whatever the five-argument Query of CQueryPara_250051 uses. Page size
            // and index go through unchanged: size 20 and index 3 reach that method as 20 and 3,
            // and nothing here checks their range.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 按条件查询医师事件信息表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>医师事件信息表</returns>
        public System.Data.DataTable Query(CQueryPara_250051 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           SqlConnection v_connection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Paged form that reuses the caller's connection. Paging and the total count both come
            // from the parameter object. This method only forwards, moving the connection from
            // before the out argument to after it.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        } 


        #endregion 方法250051-查询 医师事件

        #region 方法250053-查询 跟区综合预警信息
        /// <summary>
        /// 按条件查询跟区综合预警信息表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <returns>跟区综合预警信息表</returns>
        public System.Data.DataTable Query(CQueryPara_250053 v_para,
                                           string v_sort)
        {
            // Each call to this two-argument form builds its own SqlConnection for
            // CQueryPara_250053 and shares nothing with other calls. The using statement runs
            // Dispose on exit, including when the query throws.
            using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The table is handed back as the using block ends and disposes the connection.
                // Callers must not expect this connection to stay alive for further work on the
                // result.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按条件查询跟区综合预警信息表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <returns>跟区综合预警信息表</returns>
        public System.Data.DataTable Query(CQueryPara_250053 v_para,
                                           string v_sort,
                                           SqlConnection v_connection)
        {
            // Form that takes the caller's connection. Nothing here disposes it, so calling this
            // in a loop over many CQueryPara_250053 objects can reuse one connection instead of
            // building one per call.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 按条件查询跟区综合预警信息表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>跟区综合预警信息表</returns>
        public System.Data.DataTable Query(CQueryPara_250053 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           out int o_allrecord_cnt)
        {
            // Presets the caller's count. A caller whose variable held 57 before the call reads 0
            // if the forwarded query fails before assigning it.
            o_allrecord_cnt = 0;
            // Sort text and direction are forwarded word for word. The total row count comes back
            // through the out argument filled in by CQueryPara_250053.Query; this method adds
            // nothing to it.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 按条件查询跟区综合预警信息表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>跟区综合预警信息表</returns>
        public System.Data.DataTable Query(CQueryPara_250053 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           SqlConnection v_connection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Both the out count and the connection flow through. The connection moves from sixth
            // place in this signature to last in the forwarded call. A mismatch would not compile,
            // since a SqlConnection cannot bind where an out int is expected.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        } 


        #endregion 方法250053-查询 跟区综合预警信息


        #region 方法250057-查询 随访结局指标信息
        /// <summary>
        /// 按条件查询随访结局指标信息表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <returns>随访结局指标信息表</returns>
        public System.Data.DataTable Query(CQueryPara_250057 v_para,
                                           string v_sort)
        {
            // The connection string is looked up per call through
            // CEnvironment.Instance().CurrentConnectionStr. No connection is cached on CPublic, so
            // concurrent callers of this overload each work on their own connection object.
            using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Sorting and filtering are left to CQueryPara_250057. This layer only supplies
                // the connection and disposes it afterward.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按条件查询随访结局指标信息表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <returns>随访结局指标信息表</returns>
        public System.Data.DataTable Query(CQueryPara_250057 v_para,
                                           string v_sort,
                                           SqlConnection v_connection)
        {
            // Use this form when a connection already exists, for example when several queries
            // should run on the same one. Its open or closed state is handed to the parameter
            // object unchanged.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 按条件查询随访结局指标信息表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>随访结局指标信息表</returns>
        public System.Data.DataTable Query(CQueryPara_250057 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           out int o_allrecord_cnt)
        {
            // Set before the call, so the caller's variable holds 0 from this point on, even if
            // the forwarded query fails before reporting a count.
            o_allrecord_cnt = 0;
            // Forwarded without a connection, so for CQueryPara_250057 the five-argument Query has
            // to reach the database by itself. A page size of 0 or less is passed through as
            // given, not adjusted here.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 按条件查询随访结局指标信息表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>随访结局指标信息表</returns>
        public System.Data.DataTable Query(CQueryPara_250057 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           SqlConnection v_connection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Paged query on the caller's connection. The returned table and the count both come
            // from CQueryPara_250057, and the connection is left open or closed as the callee
            // leaves it.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        } 


        #endregion 方法250057-查询 随访结局指标信息

        #region 方法250058-查询 随访期间治疗信息
        /// <summary>
        /// 按条件查询随访期间治疗信息表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <returns>随访期间治疗信息表</returns>
        public System.Data.DataTable Query(CQueryPara_250058 v_para,
                                           string v_sort)
        {
            // This per-call connection is disposed at the closing brace of the using block. That
            // also runs if CQueryPara_250058.Query raises an exception, so a failure does not
            // leave the connection object undisposed.
            using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // A null v_para fails here with NullReferenceException after the connection object
                // already exists, and the using block still disposes it.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按条件查询随访期间治疗信息表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <returns>随访期间治疗信息表</returns>
        public System.Data.DataTable Query(CQueryPara_250058 v_para,
                                           string v_sort,
                                           SqlConnection v_connection)
        {
            // Pass-through that keeps the caller's connection alive. Unlike the two-argument form,
            // it neither builds nor disposes a SqlConnection.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 按条件查询随访期间治疗信息表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>随访期间治疗信息表</returns>
        public System.Data.DataTable Query(CQueryPara_250058 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Sorting, paging and counting all happen inside CQueryPara_250058. This overload
            // forwards the five inputs plus the out slot and returns the table it gets back.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 按条件查询随访期间治疗信息表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>随访期间治疗信息表</returns>
        public System.Data.DataTable Query(CQueryPara_250058 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           SqlConnection v_connection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The caller supplies the connection for this paged query. The method returns whatever
            // table CQueryPara_250058 builds and leaves the connection for the caller to close.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        } 

        #endregion 方法250058-查询 随访期间治疗信息

        #region 方法250092-查询 热点病区统计
        /// <summary>
        /// 按条件查询热点病区统计表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <returns>热点病区统计表</returns>
        public System.Data.DataTable Query(CQueryPara_250092 v_para,
                                           string v_sort)
        {
            // Every call pays for constructing a new SqlConnection. Callers running many
            // CQueryPara_250092 queries in a row can pass one connection to the three-argument
            // overload instead.
            using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The result crosses the using boundary, so the returned table outlives the
                // connection that served it.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按条件查询热点病区统计表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <returns>热点病区统计表</returns>
        public System.Data.DataTable Query(CQueryPara_250092 v_para,
                                           string v_sort,
                                           SqlConnection v_connection)
        {
            // Forwards the caller's connection as it is. Nothing here checks it for null, so a
            // null connection gets whatever handling CQueryPara_250092.Query gives it.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 按条件查询热点病区统计表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>热点病区统计表</returns>
        public System.Data.DataTable Query(CQueryPara_250092 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           out int o_allrecord_cnt)
        {
            // Writing 0 first also matters to a caller that reads its variable after catching a
            // failure from this call. A variable set to 99 beforehand would then read 0.
            o_allrecord_cnt = 0;
            // Paged query with no connection argument. v_pagesize and v_pageindex pass through
            // untouched, so any clamping or validation lives in CQueryPara_250092.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 按条件查询热点病区统计表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>热点病区统计表</returns>
        public System.Data.DataTable Query(CQueryPara_250092 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           SqlConnection v_connection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Seven-argument form for callers who manage their own connection. The returned table
            // and the count both come from the parameter object.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        } 
        #endregion 方法250092-查询 热点病区统计

        #region 方法250095-查询 随访观察项趋势分析
        /// <summary>
        /// 按条件查询随访观察项趋势分析表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <returns>随访观察项趋势分析表</returns>
        public System.Data.DataTable Query(CQueryPara_250095 v_para,
                                           string v_sort)
        {
            // Builds the connection from the environment's current string at call time. That
            // string, read fresh each time, is the only input shared across calls.
            using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The sort field text goes through unchanged to CQueryPara_250095.Query, which
                // receives this short-lived connection.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按条件查询随访观察项趋势分析表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <returns>随访观察项趋势分析表</returns>
        public System.Data.DataTable Query(CQueryPara_250095 v_para,
                                           string v_sort,
                                           SqlConnection v_connection)
        {
            // Unpaged query on a reusable connection. There is no using here because the caller
            // owns the connection, and disposing it would break the caller's later queries on it.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 按条件查询随访观察项趋势分析表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>随访观察项趋势分析表</returns>
        public System.Data.DataTable Query(CQueryPara_250095 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           out int o_allrecord_cnt)
        {
            // 0 goes into the caller's variable now. On a normal return the forwarded out argument
            // replaces it with the count from CQueryPara_250095.
            o_allrecord_cnt = 0;
            // The count and the page come from CQueryPara_250095 alone. This wrapper forwards five
            // inputs and the out slot and adds no defaults of its own.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 按条件查询随访观察项趋势分析表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>随访观察项趋势分析表</returns>
        public System.Data.DataTable Query(CQueryPara_250095 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           SqlConnection v_connection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Passes the outside connection last, after the out count, to match the parameter
            // object's signature rather than this method's own order.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        } 
        #endregion 方法250095-查询 随访观察项趋势分析

        #region 方法250096-查询 病历编写检查信息
        /// <summary>
        /// 按条件查询病历编写检查信息表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <returns>病历编写检查信息表</returns>
        public System.Data.DataTable Query(CQueryPara_250096 v_para,
                                           string v_sort)
        {
            // Scoped connection: created, handed to CQueryPara_250096, and disposed when the using
            // block ends, on return or on exception.
            using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection is disposed as soon as this line returns. Anything that needs the
                // database must therefore be finished inside Query before the table comes back.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按条件查询病历编写检查信息表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <returns>病历编写检查信息表</returns>
        public System.Data.DataTable Query(CQueryPara_250096 v_para,
                                           string v_sort,
                                           SqlConnection v_connection)
        {
            // For callers who already hold a SqlConnection. Ownership and disposal stay with them.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 按条件查询病历编写检查信息表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>病历编写检查信息表</returns>
        public System.Data.DataTable Query(CQueryPara_250096 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           out int o_allrecord_cnt)
        {
            // Sets the caller's count to 0 straight away. On a normal return
            // CQueryPara_250096.Query replaces it, since it receives the variable as an out
            // argument.
            o_allrecord_cnt = 0;
            // No connection travels with this call. How v_pagesize is read, including values of 0
            // or below, is decided downstream, not here.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 按条件查询病历编写检查信息表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>病历编写检查信息表</returns>
        public System.Data.DataTable Query(CQueryPara_250096 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           SqlConnection v_connection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Paged query on the caller's connection. The connection is forwarded after the count
            // and is not disposed.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        } 
        #endregion 方法250096-查询 病历编写检查信息

        #region 方法250097-查询 医嘱执行情况检查
        /// <summary>
        /// 按条件查询医嘱执行情况检查表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <returns>医嘱执行情况检查表</returns>
        public System.Data.DataTable Query(CQueryPara_250097 v_para,
                                           string v_sort)
        {
            // Per-call connection for CQueryPara_250097 queries. Two simultaneous callers each get
            // their own SqlConnection, since nothing is stored on CPublic.
            using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The returned table must not need a live connection, because this one is disposed
                // as the method exits.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按条件查询医嘱执行情况检查表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <returns>医嘱执行情况检查表</returns>
        public System.Data.DataTable Query(CQueryPara_250097 v_para,
                                           string v_sort,
                                           SqlConnection v_connection)
        {
            // Forwards with the caller's connection. The caller decides when it is opened and
            // closed.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 按条件查询医嘱执行情况检查表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>医嘱执行情况检查表</returns>
        public System.Data.DataTable Query(CQueryPara_250097 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Five-argument downstream call: sort, direction, page size and page index in the
            // order received, with the count written back through the out argument.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 按条件查询医嘱执行情况检查表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>医嘱执行情况检查表</returns>
        public System.Data.DataTable Query(CQueryPara_250097 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           SqlConnection v_connection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Same forwarding with the caller's connection added last. The parameter object fills
            // the count and returns the page.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        } 
        #endregion 方法250097-查询 医嘱执行情况检查

        #region 方法250101-查询 抗菌药物使用情况检查
        /// <summary>
        /// 按条件查询抗菌药物使用情况检查表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <returns>抗菌药物使用情况检查表</returns>
        public System.Data.DataTable Query(CQueryPara_250101 v_para,
                                           string v_sort)
        {
            // The connection string comes from CEnvironment on each call. Changing it at that
            // level points the next CQueryPara_250101 query at the new database without touching
            // this code.
            using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The using block ensures Dispose on both normal return and exception. The table
                // is handed back after that disposal.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按条件查询抗菌药物使用情况检查表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <returns>抗菌药物使用情况检查表</returns>
        public System.Data.DataTable Query(CQueryPara_250101 v_para,
                                           string v_sort,
                                           SqlConnection v_connection)
        {
            // No using here: disposing a caller's connection would break any later queries the
            // caller runs on it.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 按条件查询抗菌药物使用情况检查表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>抗菌药物使用情况检查表</returns>
        public System.Data.DataTable Query(CQueryPara_250101 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           out int o_allrecord_cnt)
        {
            // Writes 0 to the caller's variable at once. The forwarded call overwrites it on a
            // normal return.
            o_allrecord_cnt = 0;
            // No connection is given, so CQueryPara_250101 has to reach the database on its own.
            // The paging inputs are forwarded without checks.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 按条件查询抗菌药物使用情况检查表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>抗菌药物使用情况检查表</returns>
        public System.Data.DataTable Query(CQueryPara_250101 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           SqlConnection v_connection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Paged query on the caller's connection, which is forwarded as the last argument.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        } 
        #endregion 方法250101-查询 抗菌药物使用情况检查

        #region 方法250111-查询 手术患者术后11种严重并发症应用情况
        /// <summary>
        /// 按条件查询手术患者术后11种严重并发症应用情况表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <returns>手术患者术后11种严重并发症应用情况表</returns>
        public System.Data.DataTable Query(CQueryPara_250111 v_para,
                                           string v_sort)
        {
            // A new connection is built per call, so no connection object is shared between calls
            // to this overload for CQueryPara_250111.
            using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // If CQueryPara_250111.Query throws, the exception leaves this method unchanged,
                // after the using block has disposed the connection.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按条件查询手术患者术后11种严重并发症应用情况表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <returns>手术患者术后11种严重并发症应用情况表</returns>
        public System.Data.DataTable Query(CQueryPara_250111 v_para,
                                           string v_sort,
                                           SqlConnection v_connection)
        {
            // Form that takes the caller's connection, for cases where one connection is meant to
            // serve several calls in a row.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 按条件查询手术患者术后11种严重并发症应用情况表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>手术患者术后11种严重并发症应用情况表</returns>
        public System.Data.DataTable Query(CQueryPara_250111 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Returns exactly what CQueryPara_250111 returns. The count the caller sees is
            // whatever that call assigns.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 按条件查询手术患者术后11种严重并发症应用情况表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>手术患者术后11种严重并发症应用情况表</returns>
        public System.Data.DataTable Query(CQueryPara_250111 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           SqlConnection v_connection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The connection moves from sixth position in this signature to last in the forwarded
            // call. Swapping the two would not compile, since a SqlConnection cannot bind to the
            // out int slot.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        } 
        #endregion 方法250111-查询 手术患者术后11种严重并发症应用情况

        #region 方法250123-查询 返回测评结果
        /// <summary>
        /// 按条件查询返回测评结果表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回测评结果表</returns>
        public System.Data.DataTable Query(CQueryPara_250123 v_para,
                                           string v_sort)
        {
            // Builds, uses and disposes a connection in one step for CQueryPara_250123. Callers
            // without a connection of their own use this form.
            using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // v_sort is passed untouched, so an empty or null sort string reaches the
                // parameter object as it is.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按条件查询返回测评结果表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <returns>返回测评结果表</returns>
        public System.Data.DataTable Query(CQueryPara_250123 v_para,
                                           string v_sort,
                                           SqlConnection v_connection)
        {
            // Passes the caller's connection through without disposing it, so the caller can keep
            // using it afterward.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 按条件查询返回测评结果表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>返回测评结果表</returns>
        public System.Data.DataTable Query(CQueryPara_250123 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           out int o_allrecord_cnt)
        {
            // 0 is stored before the call, so a failed query leaves the caller's variable at 0
            // instead of any earlier value.
            o_allrecord_cnt = 0;
            // Paged forward to CQueryPara_250123.Query without a connection. That method alone
            // decides how rows are counted and which slice is returned.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 按条件查询返回测评结果表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>返回测评结果表</returns>
        public System.Data.DataTable Query(CQueryPara_250123 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           SqlConnection v_connection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Paged forward that also carries the caller's connection, placed last in the argument
            // list.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        } 

        #endregion 方法250123-查询 返回测评结果

        #region 方法250129-查询 返回数值回馈
        /// <summary>
        /// 按条件查询返回数值回馈表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回数值回馈表</returns>
        public System.Data.DataTable Query(CQueryPara_250129 v_para,
                                           string v_sort)
        {
            // Reads CurrentConnectionStr at call time and wraps the new SqlConnection in using.
            // The connection lives only for the one call to CQueryPara_250129.Query.
            using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Dispose runs after this return value is computed, whether the call finishes
                // normally or throws.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按条件查询返回数值回馈表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <returns>返回数值回馈表</returns>
        public System.Data.DataTable Query(CQueryPara_250129 v_para,
                                           string v_sort,
                                           SqlConnection v_connection)
        {
            // The caller keeps ownership of the connection. This overload neither opens nor closes
            // it, so its state is whatever the caller and the callee leave.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 按条件查询返回数值回馈表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>返回数值回馈表</returns>
        public System.Data.DataTable Query(CQueryPara_250129 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           out int o_allrecord_cnt)
        {
            // Assigns the caller's variable before forwarding. On success the out argument of
            // CQueryPara_250129.Query overwrites it with the real total.
            o_allrecord_cnt = 0;
            // The five values pass through in the same order and no connection is supplied. Any
            // connection this query needs comes from CQueryPara_250129 itself.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 按条件查询返回数值回馈表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>返回数值回馈表</returns>
        public System.Data.DataTable Query(CQueryPara_250129 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           SqlConnection v_connection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The connection goes last and the count comes back through out. The result is
            // returned as it is, with nothing added here.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        } 
        #endregion 方法250129-查询 返回数值回馈

        #region 方法250134-查询 返回指示性回馈方法一
        /// <summary>
        /// 按条件查询返回指示性回馈方法一表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回指示性回馈方法一表</returns>
        public System.Data.DataTable Query(CQueryPara_250134 v_para,
                                           string v_sort)
        {
            // A short-lived connection for CQueryPara_250134, built from the environment and
            // released by the using block on every exit path.
            using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Delegates the sorted, unpaged query. A thrown exception passes through after the
                // connection is disposed.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按条件查询返回指示性回馈方法一表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <returns>返回指示性回馈方法一表</returns>
        public System.Data.DataTable Query(CQueryPara_250134 v_para,
                                           string v_sort,
                                           SqlConnection v_connection)
        {
            // Caller-owned connection: it is forwarded without using, so it stays available for
            // the caller's next query.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 按条件查询返回指示性回馈方法一表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>返回指示性回馈方法一表</returns>
        public System.Data.DataTable Query(CQueryPara_250134 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           out int o_allrecord_cnt)
        {
            // Preset to 0 so the caller's variable has a known value even if the query below
            // throws partway.
            o_allrecord_cnt = 0;
            // Paging inputs are forwarded as received. Page size 10 and index 2, say, reach
            // CQueryPara_250134.Query as 10 and 2 with no adjustment.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 按条件查询返回指示性回馈方法一表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>返回指示性回馈方法一表</returns>
        public System.Data.DataTable Query(CQueryPara_250134 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           SqlConnection v_connection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Paged forward on the caller's connection. The out count and the returned table both
            // come from the parameter object.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        } 
        #endregion 方法250134-查询 返回指示性回馈方法一

        #region 方法250137-查询 返回指示性回馈方法二
        /// <summary>
        /// 按条件查询返回指示性回馈方法二表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回指示性回馈方法二表</returns>
        public System.Data.DataTable Query(CQueryPara_250137 v_para,
                                           string v_sort)
        {
            // Each call creates and disposes its own connection for CQueryPara_250137. Nothing
            // about the connection is remembered between calls.
            using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The table returned here outlives the disposed connection, so it must not depend
                // on it.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按条件查询返回指示性回馈方法二表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <returns>返回指示性回馈方法二表</returns>
        public System.Data.DataTable Query(CQueryPara_250137 v_para,
                                           string v_sort,
                                           SqlConnection v_connection)
        {
            // Passes the caller's connection on. Ownership and closing stay with the caller.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 按条件查询返回指示性回馈方法二表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>返回指示性回馈方法二表</returns>
        public System.Data.DataTable Query(CQueryPara_250137 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           out int o_allrecord_cnt)
        {
            // The caller's variable becomes 0 here and is then reassigned by the forwarded out
            // argument when CQueryPara_250137.Query completes.
            o_allrecord_cnt = 0;
            // Connectionless paged forward. Sort, direction and paging are applied by
            // CQueryPara_250137, not in this layer.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 按条件查询返回指示性回馈方法二表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>返回指示性回馈方法二表</returns>
        public System.Data.DataTable Query(CQueryPara_250137 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           SqlConnection v_connection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Forwards the caller's connection after the out count, following the parameter
            // object's own argument order.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        } 
        #endregion 方法250137-查询 返回指示性回馈方法二

        #region 方法250139-查询 返回指示性回馈方法三
        /// <summary>
        /// 按条件查询返回指示性回馈方法三表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回指示性回馈方法三表</returns>
        public System.Data.DataTable Query(CQueryPara_250139 v_para,
                                           string v_sort)
        {
            // The connection is built here from the environment string and disposed by using once
            // CQueryPara_250139.Query returns or throws.
            using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The sort text is passed on unchanged. Whether several fields or none are
                // accepted depends on CQueryPara_250139.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按条件查询返回指示性回馈方法三表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <returns>返回指示性回馈方法三表</returns>
        public System.Data.DataTable Query(CQueryPara_250139 v_para,
                                           string v_sort,
                                           SqlConnection v_connection)
        {
            // Caller-connection variant with no using, so the connection survives this call.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 按条件查询返回指示性回馈方法三表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>返回指示性回馈方法三表</returns>
        public System.Data.DataTable Query(CQueryPara_250139 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           out int o_allrecord_cnt)
        {
            // Zeroes the caller's count before forwarding, so a caught failure leaves 0 rather
            // than a stale total.
            o_allrecord_cnt = 0;
            // Paged query that supplies no connection. CQueryPara_250139's five-argument Query
            // handles database access and counting.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 按条件查询返回指示性回馈方法三表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>返回指示性回馈方法三表</returns>
        public System.Data.DataTable Query(CQueryPara_250139 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           SqlConnection v_connection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Paged query on the caller's connection, with the count written back through out.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        } 
        #endregion 方法250139-查询 返回指示性回馈方法三

        #region 方法250145-查询 返回指示性回馈方法六
        /// <summary>
        /// 按条件查询返回指示性回馈方法六表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回指示性回馈方法六表</returns>
        public System.Data.DataTable Query(CQueryPara_250145 v_para,
                                           string v_sort)
        {
            // Builds a dedicated connection for this CQueryPara_250145 query from the current
            // environment string; the using block disposes it on exit.
            using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The returned table leaves the using block after the connection it used is
                // disposed.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按条件查询返回指示性回馈方法六表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <returns>返回指示性回馈方法六表</returns>
        public System.Data.DataTable Query(CQueryPara_250145 v_para,
                                           string v_sort,
                                           SqlConnection v_connection)
        {
            // Does not dispose the caller's connection, so several calls can share it.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 按条件查询返回指示性回馈方法六表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>返回指示性回馈方法六表</returns>
        public System.Data.DataTable Query(CQueryPara_250145 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           out int o_allrecord_cnt)
        {
            // Presets the count the caller will read. The forwarded call reassigns it on success.
            o_allrecord_cnt = 0;
            // Pure forwarding: the five inputs and the out slot go to CQueryPara_250145 unchanged,
            // and its table is returned.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 按条件查询返回指示性回馈方法六表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>返回指示性回馈方法六表</returns>
        public System.Data.DataTable Query(CQueryPara_250145 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           SqlConnection v_connection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Adds the caller's connection as the final argument. Nothing here touches its state.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        } 
        #endregion 方法250145-查询 返回指示性回馈方法六

        #region 方法250154-查询 影响治疗安全及有效性的状态
        /// <summary>
        /// 按条件查询影响治疗安全及有效性的状态表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <returns>影响治疗安全及有效性的状态表</returns>
        public System.Data.DataTable Query(CQueryPara_250154 v_para,
                                           string v_sort)
        {
            // Per-call connection from CEnvironment for CQueryPara_250154. The using block
            // guarantees disposal even when the query fails.
            using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // A null v_para throws here, after the connection has been constructed, and the
                // connection is still disposed.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按条件查询影响治疗安全及有效性的状态表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <returns>影响治疗安全及有效性的状态表</returns>
        public System.Data.DataTable Query(CQueryPara_250154 v_para,
                                           string v_sort,
                                           SqlConnection v_connection)
        {
            // Forwards the caller's connection without taking ownership of it.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 按条件查询影响治疗安全及有效性的状态表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>影响治疗安全及有效性的状态表</returns>
        public System.Data.DataTable Query(CQueryPara_250154 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           out int o_allrecord_cnt)
        {
            // The count is set to 0 before forwarding. The callee's out assignment replaces it on
            // a normal return.
            o_allrecord_cnt = 0;
            // No connection is passed, so CQueryPara_250154 supplies its own access path. The
            // paging values are not checked here.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 按条件查询影响治疗安全及有效性的状态表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>影响治疗安全及有效性的状态表</returns>
        public System.Data.DataTable Query(CQueryPara_250154 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           SqlConnection v_connection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Paged call on the caller's connection. The argument order moves the connection after
            // the out count.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        } 
        #endregion 方法250154-查询 影响治疗安全及有效性的状态

        #region 方法250157-查询 跟区观察项目有关趋势
        /// <summary>
        /// 按条件查询跟区观察项目有关趋势表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <returns>跟区观察项目有关趋势表</returns>
        public System.Data.DataTable Query(CQueryPara_250157 v_para,
                                           string v_sort)
        {
            // The environment string is read at call time, and the connection built from it is
            // disposed when the using block ends.
            using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Hands the sort text and the fresh connection to CQueryPara_250157. Its result is
                // returned after the connection is disposed.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按条件查询跟区观察项目有关趋势表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <returns>跟区观察项目有关趋势表</returns>
        public System.Data.DataTable Query(CQueryPara_250157 v_para,
                                           string v_sort,
                                           SqlConnection v_connection)
        {
            // Form that takes the caller's connection; no using, so the caller decides when the
            // connection is closed.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 按条件查询跟区观察项目有关趋势表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>跟区观察项目有关趋势表</returns>
        public System.Data.DataTable Query(CQueryPara_250157 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           out int o_allrecord_cnt)
        {
            // Writes 0 to the caller's variable before the query, so that value stays if the query
            // throws first.
            o_allrecord_cnt = 0;
            // Forwards the paged request without a connection. The count and the slice of rows
            // come from CQueryPara_250157.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 按条件查询跟区观察项目有关趋势表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>跟区观察项目有关趋势表</returns>
        public System.Data.DataTable Query(CQueryPara_250157 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           SqlConnection v_connection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Paged forward with the caller's connection last. The returned table and count are
            // passed back untouched.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        } 
        #endregion 方法250157-查询 跟区观察项目有关趋势

        #region 方法250160-查询 跟区严重警示当前情况分析
        /// <summary>
        /// 按条件查询跟区严重警示当前情况分析表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <returns>跟区严重警示当前情况分析表</returns>
        public System.Data.DataTable Query(CQueryPara_250160 v_para,
                                           string v_sort)
        {
            // Creates and disposes a connection around one CQueryPara_250160 query. Nothing about
            // it is kept once the method returns.
            using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Disposal follows this return, so the result must not rely on the connection
                // staying open.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按条件查询跟区严重警示当前情况分析表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <returns>跟区严重警示当前情况分析表</returns>
        public System.Data.DataTable Query(CQueryPara_250160 v_para,
                                           string v_sort,
                                           SqlConnection v_connection)
        {
            // The caller owns the connection passed here. It is forwarded and left undisposed.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 按条件查询跟区严重警示当前情况分析表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>跟区严重警示当前情况分析表</returns>
        public System.Data.DataTable Query(CQueryPara_250160 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           out int o_allrecord_cnt)
        {
            // Presets the caller's count to 0. The out argument below overwrites it when the query
            // returns normally.
            o_allrecord_cnt = 0;
            // Paged call without a connection. Paging, sorting and counting all happen in
            // CQueryPara_250160.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 按条件查询跟区严重警示当前情况分析表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>跟区严重警示当前情况分析表</returns>
        public System.Data.DataTable Query(CQueryPara_250160 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           SqlConnection v_connection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The caller's connection rides along in last position, and the result comes back
            // unchanged.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        } 
        #endregion 方法250160-查询 跟区严重警示当前情况分析

        #region 方法250168-查询 综合提示信息
        /// <summary>
        /// 按条件查询综合提示信息表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <returns>综合提示信息表</returns>
        public System.Data.DataTable Query(CQueryPara_250168 v_para,
                                           string v_sort)
        {
            // A new connection per call for CQueryPara_250168, with the string read from
            // CEnvironment and disposal guaranteed by using.
            using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // If the query throws, the connection is disposed first and then the exception
                // continues to the caller.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按条件查询综合提示信息表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <returns>综合提示信息表</returns>
        public System.Data.DataTable Query(CQueryPara_250168 v_para,
                                           string v_sort,
                                           SqlConnection v_connection)
        {
            // Leaves disposal to the caller, so the connection can be reused across calls.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 按条件查询综合提示信息表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>综合提示信息表</returns>
        public System.Data.DataTable Query(CQueryPara_250168 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           out int o_allrecord_cnt)
        {
            // Sets the count to 0 up front. On success CQueryPara_250168.Query assigns the real
            // total through the out argument.
            o_allrecord_cnt = 0;
            // Forwards the five paging and sorting inputs with no connection. The parameter object
            // decides how to reach the database.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 按条件查询综合提示信息表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>综合提示信息表</returns>
        public System.Data.DataTable Query(CQueryPara_250168 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           SqlConnection v_connection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Paged query on the caller's connection, which is forwarded after the out count.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        } 
        #endregion 方法250168-查询 综合提示信息

        #region 方法250174-查询 预警统计
        /// <summary>
        /// 按条件查询预警统计表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <returns>预警统计表</returns>
        public System.Data.DataTable Query(CQueryPara_250174 v_para,
                                           string v_sort)
        {
            // Builds a connection from the environment for CQueryPara_250174 and disposes it when
            // the using block exits by either path.
            using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The sort string and the new connection go to the parameter object, whose table
                // is returned after disposal.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按条件查询预警统计表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <returns>预警统计表</returns>
        public System.Data.DataTable Query(CQueryPara_250174 v_para,
                                           string v_sort,
                                           SqlConnection v_connection)
        {
            // Caller-managed connection: forwarded and not disposed.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 按条件查询预警统计表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>预警统计表</returns>
        public System.Data.DataTable Query(CQueryPara_250174 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           out int o_allrecord_cnt)
        {
            // Zeroes the caller's variable first, so an exception from the query below leaves 0
            // there.
            o_allrecord_cnt = 0;
            // Connectionless paged forward. Bounds on the page size and index, if any, are
            // enforced inside CQueryPara_250174.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 按条件查询预警统计表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>预警统计表</returns>
        public System.Data.DataTable Query(CQueryPara_250174 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           SqlConnection v_connection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Paged call on the caller's connection. The count and table come from the parameter
            // object unchanged.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        } 
        #endregion 方法250174-查询 预警统计

        #region 方法250176-查询 患者管理日志
        /// <summary>
        /// 按条件查询患者管理日志表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <returns>患者管理日志表</returns>
        public System.Data.DataTable Query(CQueryPara_250176 v_para,
                                           string v_sort)
        {
            // One connection per call for CQueryPara_250176, created from the environment string
            // and disposed by the using block on every exit.
            using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The table leaves the method after its connection is disposed, so it must stand
                // on its own.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按条件查询患者管理日志表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <returns>患者管理日志表</returns>
        public System.Data.DataTable Query(CQueryPara_250176 v_para,
                                           string v_sort,
                                           SqlConnection v_connection)
        {
            // Forwards the caller's connection. The caller remains responsible for closing it.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 按条件查询患者管理日志表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>患者管理日志表</returns>
        public System.Data.DataTable Query(CQueryPara_250176 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           out int o_allrecord_cnt)
        {
            // The caller's count starts at 0 here. A normal return from the forwarded query
            // replaces it.
            o_allrecord_cnt = 0;
            // No connection is passed. The paging values reach CQueryPara_250176 exactly as the
            // caller gave them.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 按条件查询患者管理日志表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>患者管理日志表</returns>
        public System.Data.DataTable Query(CQueryPara_250176 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           SqlConnection v_connection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The caller's connection is forwarded last. This method only relays the arguments and
            // the result.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        } 
        #endregion 方法250176-查询 患者管理日志

        #region 方法250177-查询 护理统计
        /// <summary>
        /// 按条件查询护理统计表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <returns>护理统计表</returns>
        public System.Data.DataTable Query(CQueryPara_250177 v_para,
                                           string v_sort)
        {
            // Fresh connection from CEnvironment for each CQueryPara_250177 query, released by the
            // using block whether the call succeeds or throws.
            using (SqlConnection v_connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Returns the parameter object's table once the using block has disposed the
                // connection.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按条件查询护理统计表
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <returns>护理统计表</returns>
        public System.Data.DataTable Query(CQueryPara_250177 v_para,
                                           string v_sort,
                                           SqlConnection v_connection)
        {
            // No using, because the connection belongs to the caller and may be needed after this
            // call.
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// 按条件查询护理统计表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>护理统计表</returns>
        public System.Data.DataTable Query(CQueryPara_250177 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           out int o_allrecord_cnt)
        {
            // Presets the out count to 0. A caught failure from the call below leaves that value
            // in the caller's variable.
            o_allrecord_cnt = 0;
            // Paged query forwarded without a connection. CQueryPara_250177 supplies the rows, the
            // count and the database access.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }


        /// <summary>
        /// 按条件查询护理统计表(分页)
        /// </summary>
        /// <param name="v_para">查询条件</param>
        /// <param name="v_pagesize">一页显示的记录数，小于等于0为不分页</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段
        /// 可以为多个字段
        /// </param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">数据库连接对象（因主方法已得到的对象，故不用using）</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>护理统计表</returns>
        public System.Data.DataTable Query(CQueryPara_250177 v_para,
                                           int v_pagesize,
                                           int v_pageindex,
                                           string v_sort,
                                           EvlaRa.DataLib.OrderDirection v_orderdirection,
                                           SqlConnection v_connection,
                                           out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Paged query on the caller's connection, placed after the out count to match the
            // parameter object's order. The result is returned unchanged.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        } 
        #endregion 方法250177-查询 护理统计
    }
}
