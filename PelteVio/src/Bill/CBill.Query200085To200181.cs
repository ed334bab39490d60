/*
 * Sends each query to its parameter object: every Query overload here takes one CQueryPara_ object
 * and returns the DataTable produced by that object's own Query method, so filtering, sorting and
 * paging all live in those types. Each type except 200139 has four entry points: a plain query on
 * a connection created and disposed here, a plain query on a caller's connection, and paged
 * queries without and with a caller's connection that also report a total record count. The
 * compiler picks the overload from the static type of v_para. These methods keep no state in
 * CBill.
 */
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;


namespace PelteVio.Bill
{
    public partial class CBill
    {
        #region 10.选择题

        #region 200139-选择题-分页
        /// <summary>
        /// Paged query for 200139 on a connection the caller owns. It is the only overload for this
        /// type in this part of CBill, so a 200139 caller without a connection or a paged need gets
        /// no match here. The connection goes to v_para.Query after the out argument, an order
        /// unlike this method's own parameter list.
        /// </summary>
        public DataTable Query(CQueryPara_200139 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Because o_allrecord_cnt is passed as out, v_para.Query must assign it before
            // returning normally, so the count the caller sees is the one the parameter object
            // reports.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #endregion

        #region 11.多选题

        #region 200140-多选题，按条件查询
        /// <summary>
        /// Plain query for 200140 that manages its own connection. A DataTable keeps its rows in
        /// memory, so the table stays usable after the connection below is disposed.
        /// </summary>
        public DataTable Query(CQueryPara_200140 v_para, string v_sort)
        {
            // The connection string is read from CEnvironment.Instance() on every call, so a
            // change to CurrentConnectionStr affects the next call. Open is never called here;
            // whether and when the connection opens is up to v_para.Query.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The result is computed before the using block ends. Dispose then runs on the way
                // out, and it also runs if v_para.Query throws, so no connection is left behind
                // either way.
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// Same query on a connection the caller supplies and keeps. Nothing here closes or
        /// disposes it, so one connection can serve several of these calls in a row.
        /// </summary>
        public DataTable Query(CQueryPara_200140 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
        #region 200140-多选题-分页
        /// <summary>
        /// Paged 200140 query with no connection argument. No connection string is read here; how
        /// v_para's overload connects is its own concern.
        /// </summary>
        public DataTable Query(CQueryPara_200140 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // v_pagesize, v_pageindex, v_sort and v_orderdirection pass through unchanged and in
            // the same order. Any check on page size or index belongs to the parameter object.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 200140 query on the caller's connection, which goes last in the call to
        /// v_para.Query, after the out count.
        /// </summary>
        public DataTable Query(CQueryPara_200140 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #endregion

        #region 12.判断题

        #region 200141-判断题，按条件查询
        /// <summary>
        /// Plain 200141 query with a connection scoped to this call. Only v_sort is passed, with no
        /// order direction, unlike the paged forms.
        /// </summary>
        public DataTable Query(CQueryPara_200141 v_para, string v_sort)
        {
            // A new SqlConnection object is built on each call, so two calls never share one from
            // this path.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The table is returned from inside the using block, so disposal happens after
                // v_para.Query finishes, not before.
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// Caller-owned connection: its open state and lifetime are left to the caller, before and
        /// after the call.
        /// </summary>
        public DataTable Query(CQueryPara_200141 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
        #region 200141-判断题-分页
        /// <summary>
        /// Paged 200141 query. The total row count comes back through o_allrecord_cnt, separate
        /// from the rows of the requested page.
        /// </summary>
        public DataTable Query(CQueryPara_200141 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The out count is bound straight to the callee's out parameter, so it holds whatever
            // v_para.Query writes.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 200141 query reusing the caller's connection. Its argument order differs from the
        /// forwarded call, where the connection comes after the out count.
        /// </summary>
        public DataTable Query(CQueryPara_200141 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #endregion

        #region 13.主观题

        #region 200142-主观题，按条件查询
        /// <summary>
        /// 200142 plain query on a fresh connection disposed on return.
        /// </summary>
        public DataTable Query(CQueryPara_200142 v_para, string v_sort)
        {
            // Dispose on exit holds even when v_para.Query throws, since using expands to
            // try/finally.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 200142 plain query on an existing connection. Use this form to keep several queries on
        /// one connection the caller controls.
        /// </summary>
        public DataTable Query(CQueryPara_200142 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
        #region 200142-主观题-分页
        /// <summary>
        /// Paged 200142 query without a supplied connection.
        /// </summary>
        public DataTable Query(CQueryPara_200142 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 200142 query with a supplied connection that is not disposed here.
        /// </summary>
        public DataTable Query(CQueryPara_200142 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The count written by v_para.Query is what the caller receives in o_allrecord_cnt.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #endregion

        #region 17.文件

        #region 200147-文件，按条件查询
        /// <summary>
        /// 200147 plain query. The using block ties the connection's lifetime to this one call.
        /// </summary>
        public DataTable Query(CQueryPara_200147 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Returning inside using is safe for the result: the DataTable reference is taken
                // first, then the connection is disposed.
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 200147 plain query on the caller's connection, left open or closed as the callee leaves
        /// it.
        /// </summary>
        public DataTable Query(CQueryPara_200147 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
        #region 200147-文件-分页
        /// <summary>
        /// Paged 200147 query. Paging arguments are forwarded without checks, so values such as a
        /// zero page size reach v_para.Query as given.
        /// </summary>
        public DataTable Query(CQueryPara_200147 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 200147 query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_200147 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #endregion

        #region 18.文件版本历史

        #region 200148-文件版本历史，按条件查询
        /// <summary>
        /// 200148 plain query that creates and disposes its own connection from the current
        /// environment's string.
        /// </summary>
        public DataTable Query(CQueryPara_200148 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // An exception from v_para.Query propagates to the caller after the connection is
                // disposed.
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 200148 plain query on an existing connection; ownership stays with the caller.
        /// </summary>
        public DataTable Query(CQueryPara_200148 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
        #region 200148-文件版本历史-分页
        /// <summary>
        /// Paged 200148 query; the connection is left to the parameter object's overload.
        /// </summary>
        public DataTable Query(CQueryPara_200148 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The total count is reported separately from the page rows, for page-count arithmetic
            // done elsewhere.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 200148 query with a caller's connection passed last to the callee.
        /// </summary>
        public DataTable Query(CQueryPara_200148 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #endregion

        #region 19.试卷限制

        #region 200149-试卷限制，按条件查询
        /// <summary>
        /// 200149 plain query with a per-call connection.
        /// </summary>
        public DataTable Query(CQueryPara_200149 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // If v_para.Query leaves the connection open, Dispose at the end of the using
                // block still closes it.
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 200149 plain query on a caller's connection, not disposed here.
        /// </summary>
        public DataTable Query(CQueryPara_200149 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
        #region 200149-试卷限制-分页
        /// <summary>
        /// Paged 200149 query; all four paging and sort arguments go through unchanged.
        /// </summary>
        public DataTable Query(CQueryPara_200149 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 200149 query on a supplied connection.
        /// </summary>
        public DataTable Query(CQueryPara_200149 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #endregion

        #region 20.课程学习整理工作简报-周报修订版

        #region 200150-课程学习整理工作简报-周报修订版，按条件查询
        /// <summary>
        /// 200150 plain query. The connection string comes from CEnvironment at call time, not from
        /// any field of CBill.
        /// </summary>
        public DataTable Query(CQueryPara_200150 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The DataTable returned here is the callee's object as is; nothing in this method
                // filters or changes it.
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 200150 plain query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_200150 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
        #region 200150-课程学习整理工作简报-周报修订版-分页
        /// <summary>
        /// Paged 200150 query without a connection argument.
        /// </summary>
        public DataTable Query(CQueryPara_200150 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 200150 query with a connection argument, forwarded after the out count.
        /// </summary>
        public DataTable Query(CQueryPara_200150 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #endregion

        #region 21.开发项目整理工作简报-周报修订版

        #region 200151-开发项目整理工作简报-周报修订版，按条件查询
        /// <summary>
        /// 200151 plain query using a connection disposed when the call returns or throws.
        /// </summary>
        public DataTable Query(CQueryPara_200151 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 200151 plain query on a caller-managed connection.
        /// </summary>
        public DataTable Query(CQueryPara_200151 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
        #region 200151-开发项目整理工作简报-周报修订版-分页
        /// <summary>
        /// Paged 200151 query; o_allrecord_cnt receives the callee's total count.
        /// </summary>
        public DataTable Query(CQueryPara_200151 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 200151 query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_200151 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #endregion

        #region 22.调研整理工作简报-周报修订版

        #region 200152-调研整理工作简报-周报修订版，按条件查询
        /// <summary>
        /// 200152 plain query with its own short-lived connection.
        /// </summary>
        public DataTable Query(CQueryPara_200152 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Disposal follows the return, so the callee can use the connection for the whole
                // query.
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 200152 plain query; the caller's connection is passed through untouched.
        /// </summary>
        public DataTable Query(CQueryPara_200152 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
        #region 200152-调研整理工作简报-周报修订版-分页
        /// <summary>
        /// Paged 200152 query, connection handled by the parameter object's overload.
        /// </summary>
        public DataTable Query(CQueryPara_200152 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 200152 query using a supplied connection.
        /// </summary>
        public DataTable Query(CQueryPara_200152 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #endregion

        #region 23.PTNnew测试用例整理工作简报-周报修订版

        #region 200153-PTNnew测试用例整理工作简报-周报修订版，按条件查询
        /// <summary>
        /// 200153 plain query that opens no shared resources beyond one connection per call.
        /// </summary>
        public DataTable Query(CQueryPara_200153 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 200153 plain query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_200153 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
        #region 200153-PTNnew测试用例整理工作简报-周报修订版-分页
        /// <summary>
        /// Paged 200153 query; the sort column and direction are forwarded as given.
        /// </summary>
        public DataTable Query(CQueryPara_200153 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 200153 query with a supplied connection.
        /// </summary>
        public DataTable Query(CQueryPara_200153 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #endregion

        #region 27.CRMtest测试用例整理工作简报-周报修订版

        #region 200157-CRMtest测试用例整理工作简报-周报修订版，按条件查询
        /// <summary>
        /// 200157 plain query on a connection built from CurrentConnectionStr and disposed on exit.
        /// </summary>
        public DataTable Query(CQueryPara_200157 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 200157 plain query on a caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_200157 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
        #region 200157-CRMtest测试用例整理工作简报-周报修订版-分页
        /// <summary>
        /// Paged 200157 query without a connection argument.
        /// </summary>
        public DataTable Query(CQueryPara_200157 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 200157 query with a connection argument the caller keeps.
        /// </summary>
        public DataTable Query(CQueryPara_200157 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #endregion

        #region 28.APP测试用例整理工作简报-周报修订版

        #region 200158-APP测试用例整理工作简报-周报修订版，按条件查询
        /// <summary>
        /// 200158 plain query with a per-call connection.
        /// </summary>
        public DataTable Query(CQueryPara_200158 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 200158 plain query on a caller-owned connection.
        /// </summary>
        public DataTable Query(CQueryPara_200158 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
        #region 200158-APP测试用例整理工作简报-周报修订版-分页
        /// <summary>
        /// Paged 200158 query reporting the total count through the out parameter.
        /// </summary>
        public DataTable Query(CQueryPara_200158 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 200158 query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_200158 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #endregion

        #region 30.需求验收评估单

        #region 200160-需求验收评估单，按条件查询
        /// <summary>
        /// 200160 plain query on a connection disposed when the using block exits.
        /// </summary>
        public DataTable Query(CQueryPara_200160 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 200160 plain query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_200160 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
        #region 200160-需求验收评估单-分页
        /// <summary>
        /// Paged 200160 query without a supplied connection.
        /// </summary>
        public DataTable Query(CQueryPara_200160 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 200160 query with a supplied connection, forwarded last.
        /// </summary>
        public DataTable Query(CQueryPara_200160 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #endregion

        #region 32.预发版测试评估单

        #region 200162-预发版测试评估单，按条件查询
        /// <summary>
        /// 200162 plain query with its own connection.
        /// </summary>
        public DataTable Query(CQueryPara_200162 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 200162 plain query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_200162 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
        #region 200162-预发版测试评估单-分页
        /// <summary>
        /// Paged 200162 query; how it connects depends on v_para's overload.
        /// </summary>
        public DataTable Query(CQueryPara_200162 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 200162 query on a supplied connection.
        /// </summary>
        public DataTable Query(CQueryPara_200162 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #endregion

        #region 33.版本发布评估单

        #region 200163-版本发布评估单，按条件查询
        /// <summary>
        /// 200163 plain query; its connection lives only for this call.
        /// </summary>
        public DataTable Query(CQueryPara_200163 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 200163 plain query on an existing connection.
        /// </summary>
        public DataTable Query(CQueryPara_200163 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
        #region 200163-版本发布评估单-分页
        /// <summary>
        /// Paged 200163 query with the total count returned through o_allrecord_cnt.
        /// </summary>
        public DataTable Query(CQueryPara_200163 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 200163 query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_200163 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #endregion

        #region 37.字母转序号修订版

        #region 200167-字母转序号修订版，按条件查询
        /// <summary>
        /// 200167 plain query with a per-call connection.
        /// </summary>
        public DataTable Query(CQueryPara_200167 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 200167 plain query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_200167 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
        #region 200167-字母转序号修订版-分页
        /// <summary>
        /// Paged 200167 query without a connection argument.
        /// </summary>
        public DataTable Query(CQueryPara_200167 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 200167 query with a connection argument.
        /// </summary>
        public DataTable Query(CQueryPara_200167 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #endregion

        #region 38.序号转字母修订版

        #region 200168-序号转字母修订版，按条件查询
        /// <summary>
        /// 200168 plain query on a connection disposed on return or exception.
        /// </summary>
        public DataTable Query(CQueryPara_200168 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 200168 plain query; the caller keeps the connection.
        /// </summary>
        public DataTable Query(CQueryPara_200168 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
        #region 200168-序号转字母修订版-分页
        /// <summary>
        /// Paged 200168 query forwarding the paging values unchanged.
        /// </summary>
        public DataTable Query(CQueryPara_200168 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 200168 query on a supplied connection.
        /// </summary>
        public DataTable Query(CQueryPara_200168 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #endregion

        #region 41.CRM功能模块划分及跟踪单修订版

        #region 200171-CRM功能模块划分及跟踪单修订版，按条件查询
        /// <summary>
        /// 200171 plain query with its own connection.
        /// </summary>
        public DataTable Query(CQueryPara_200171 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 200171 plain query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_200171 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
        #region 200171-CRM功能模块划分及跟踪单修订版-分页
        /// <summary>
        /// Paged 200171 query without a supplied connection.
        /// </summary>
        public DataTable Query(CQueryPara_200171 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 200171 query with a supplied connection.
        /// </summary>
        public DataTable Query(CQueryPara_200171 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #endregion

        #region 46.呼吸系统考试题

        #region 200176-呼吸系统考试题，按条件查询
        /// <summary>
        /// 200176 plain query on a per-call connection.
        /// </summary>
        public DataTable Query(CQueryPara_200176 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 200176 plain query on a caller-owned connection.
        /// </summary>
        public DataTable Query(CQueryPara_200176 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
        #region 200176-呼吸系统考试题-分页
        /// <summary>
        /// Paged 200176 query; the total count comes from the callee.
        /// </summary>
        public DataTable Query(CQueryPara_200176 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 200176 query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_200176 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #endregion

        #region 47.呼吸系统

        #region 200177-呼吸系统，按条件查询
        /// <summary>
        /// 200177 plain query with a connection scoped to the call.
        /// </summary>
        public DataTable Query(CQueryPara_200177 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 200177 plain query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_200177 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
        #region 200177-呼吸系统-分页
        /// <summary>
        /// Paged 200177 query without a connection argument.
        /// </summary>
        public DataTable Query(CQueryPara_200177 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 200177 query with a connection argument.
        /// </summary>
        public DataTable Query(CQueryPara_200177 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #endregion

        #region 49.疾病名与症状修订版

        #region 200179-疾病名与症状修订版，按条件查询
        /// <summary>
        /// 200179 plain query on a fresh connection.
        /// </summary>
        public DataTable Query(CQueryPara_200179 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 200179 plain query on an existing connection.
        /// </summary>
        public DataTable Query(CQueryPara_200179 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
        #region 200179-疾病名与症状修订版-分页
        /// <summary>
        /// Paged 200179 query.
        /// </summary>
        public DataTable Query(CQueryPara_200179 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 200179 query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_200179 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #endregion

        #region 51.呼吸系统整理工作简报-周报修订版

        #region 200181-呼吸系统整理工作简报-周报修订版，按条件查询
        /// <summary>
        /// 200181 plain query with its own connection.
        /// </summary>
        public DataTable Query(CQueryPara_200181 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 200181 plain query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_200181 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
        #region 200181-呼吸系统整理工作简报-周报修订版-分页
        /// <summary>
        /// Paged 200181 query without a supplied connection.
        /// </summary>
        public DataTable Query(CQueryPara_200181 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 200181 query with a supplied connection.
        /// </summary>
        public DataTable Query(CQueryPara_200181 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #endregion

        #region 14.判断-综合病情

        #region 200085-判断-综合病情，按条件查询
        /// <summary>
        /// 200085 plain query, built like the others even though its section comes last. It
        /// creates, uses and disposes one connection per call.
        /// </summary>
        public DataTable Query(CQueryPara_200085 v_para, string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // As in every plain form, disposal waits until v_para.Query has returned its
                // table.
                return v_para.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 200085 plain query on a connection the caller keeps and disposes.
        /// </summary>
        public DataTable Query(CQueryPara_200085 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
        #region 200085-判断-综合病情-分页
        /// <summary>
        /// Paged 200085 query; connecting is left to the parameter object's overload.
        /// </summary>
        public DataTable Query(CQueryPara_200085 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The out count is passed straight through, so it holds the callee's value.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged 200085 query on the caller's connection, which is passed after the out count in
        /// the forwarded call.
        /// </summary>
        public DataTable Query(CQueryPara_200085 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #endregion
    }
}
