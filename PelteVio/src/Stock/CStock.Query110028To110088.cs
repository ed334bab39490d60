/*
 * Gives CStock one Query entry point per report parameter type, so a caller picks a report by the
 * class of the parameter object it builds and overload resolution does the dispatch. Every method
 * passes the work straight to that object's own Query and adds nothing to the SQL, the sort or the
 * paging values. Most report types get four forms: sort only, which opens a connection from the
 * current environment's connection string and disposes it afterwards; sort with the caller's
 * connection; paged without a connection; and paged with one. Paged calls set the count out value
 * to 0 before passing it on.
 */
using System;
using System.Data;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using System.Data.OleDb;
using EvlaRa.WebAppPlat;
using PelteVio;


namespace PelteVio.Stock //Stock
{
    public partial class CStock
    {
        #region CQueryPara_110043 拉收盈亏统计
       /// <summary>
       /// The caller owns v_connection, and this method neither opens nor closes it. Its state
       /// after the call is whatever the parameter object's Query leaves. This report has no
       /// sort-only form, so callers must supply a connection here or use a paged overload.
       /// </summary>
       public DataTable Query(CQueryPara_110043 v_para, String v_sort, SqlConnection v_connection)
       {
           return v_para.Query(v_sort, v_connection);
       }

       /// <summary>
       /// No connection is passed, so CQueryPara_110043.Query decides which connection the paged
       /// query uses.
       /// </summary>
       public DataTable Query(CQueryPara_110043 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
       {
           // The 0 reaches the caller's variable at once because out is passed by reference. If
           // the inner Query throws before it writes the count, a variable declared outside the
           // caller's try still reads 0.
           o_allrecord_cnt = 0;
           return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out o_allrecord_cnt);
       }
       /// <summary>
       /// Does the same paging as the overload above, but on the caller's connection, which the
       /// caller keeps after the call.
       /// </summary>
       public DataTable Query(CQueryPara_110043 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
       {
           o_allrecord_cnt = 0;
           // The parameter object's Query takes the out count before the connection, the reverse
           // of this method's own signature. Keep that order when adding arguments.
           return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection,
               out o_allrecord_cnt, v_connection);
       }
        #endregion

        #region CQueryPara_110028 库龄库存报表
        /// <summary>
        /// Builds a new SqlConnection on every call, so two calls never share a connection object.
        /// With ADO.NET pooling the physical link may still be reused underneath.
        /// </summary>
        public DataTable Query(CQueryPara_110028 v_para, String v_sort)
        {
            // The using block disposes the connection when Query returns or throws. The DataTable
            // handed back is an in-memory table and stays readable after the connection is gone.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // A new SqlConnection starts closed. Opening it, if the query needs that, is left
                // to the parameter object's Query.
                return v_para.Query(v_sort, conn);
            }
        }
        /// <summary>
        /// Lets a caller run this report on a connection it already holds, for example to run
        /// several reports in a row without reconnecting. Closing it stays the caller's job.
        /// </summary>
        public DataTable Query(CQueryPara_110028 v_para, String v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_110028 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // C# would accept the inner out call alone as the assignment. The early 0 matters only
            // for what the caller sees if that call fails before writing.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection. The page and its count both come back from one
        /// call to the parameter object.
        /// </summary>
        public DataTable Query(CQueryPara_110028 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection,
                out o_allrecord_cnt, v_connection);
        }
        #endregion
		
        #region CQueryPara_110035 索赔款查询
        /// <summary>
        /// Takes the same path as the other sort-only forms: one connection per call, scoped to
        /// this method, so the caller handles no connection at all.
        /// </summary>
        public DataTable Query(CQueryPara_110035 v_para, String v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // v_sort is passed on unchanged, and CQueryPara_110035 decides how an empty or
                // null sort is treated.
                return v_para.Query(v_sort, conn);
            }
        }
        public DataTable Query(CQueryPara_110035 v_para, String v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paging values go through as given. The parameter object, not this method, decides
        /// whether v_pageindex counts from zero or one.
        /// </summary>
        public DataTable Query(CQueryPara_110035 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Use this form when the caller already has a connection. The count still arrives through
        /// the out parameter after the inner call returns.
        /// </summary>
        public DataTable Query(CQueryPara_110035 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection,
                out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region CQueryPara_110042 30天未下库存未发出
        /// <summary>
        /// Each call opens and closes one connection through the using block. A caller that runs
        /// this report repeatedly can pass its own connection to the next overload instead.
        /// </summary>
        public DataTable Query(CQueryPara_110042 v_para, String v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }
        /// <summary>
        /// No setup is done here. Any filter fields on v_para must be filled before the call,
        /// because they go to its Query as they are.
        /// </summary>
        public DataTable Query(CQueryPara_110042 v_para, String v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Pager example: if the parameter object reports 45 rows and v_pagesize is 20, the grid
        /// needs 45/20 rounded up, which is three pages.
        /// </summary>
        public DataTable Query(CQueryPara_110042 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged with a caller-supplied connection. This method adds no validation of page size or
        /// index, so values such as 0 or negatives reach the parameter object as they are.
        /// </summary>
        public DataTable Query(CQueryPara_110042 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection,
                out o_allrecord_cnt, v_connection);
        }
        #endregion

       

        #region CQueryPara_110039 库存日报表(高级查询) 
        /// <summary>
        /// Sort-only form for this report. The connection string is read from
        /// CEnvironment.Instance() at call time, so a change to the current connection string takes
        /// effect on the next call.
        /// </summary>
        public DataTable Query(CQueryPara_110039 v_para, String v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Returning from inside the using still runs Dispose after the DataTable is
                // produced, so the result is built before the connection goes away.
                return v_para.Query(v_sort, conn);
            }
        }
        public DataTable Query(CQueryPara_110039 v_para, String v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged form without a connection. The count is reset to 0 first so a failed inner call
        /// does not leave the caller's previous count in place.
        /// </summary>
        public DataTable Query(CQueryPara_110039 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Caller keeps ownership of v_connection, including whether it is open when passed in.
        /// </summary>
        public DataTable Query(CQueryPara_110039 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection,
                out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region CQueryPara_110040 拉收统计
        /// <summary>
        /// One connection per call, disposed on every exit path, including when the parameter
        /// object's Query throws.
        /// </summary>
        public DataTable Query(CQueryPara_110040 v_para, String v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }
        /// <summary>
        /// Passes the caller's connection through untouched. This suits callers that want this
        /// report and others on a single connection.
        /// </summary>
        public DataTable Query(CQueryPara_110040 v_para, String v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// The sort column and the direction go separately to the parameter object, which combines
        /// them. Nothing here checks v_sort against the result's columns.
        /// </summary>
        public DataTable Query(CQueryPara_110040 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection. The out count comes from CQueryPara_110040 alone.
        /// </summary>
        public DataTable Query(CQueryPara_110040 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection,
                out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region CQueryPara_110050 前18个月库龄报表
        /// <summary>
        /// Sort-only form. A new connection is built from the environment's current string and
        /// released when the call ends.
        /// </summary>
        public DataTable Query(CQueryPara_110050 v_para, String v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }
        /// <summary>
        /// The result's columns and rows are entirely the parameter object's choice. This method
        /// only relays the DataTable.
        /// </summary>
        public DataTable Query(CQueryPara_110050 v_para, String v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// The 0 written first is overwritten by the inner out call once that call returns
        /// normally.
        /// </summary>
        public DataTable Query(CQueryPara_110050 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// With a caller's connection, the page and its count come from the same connection the
        /// caller passed.
        /// </summary>
        public DataTable Query(CQueryPara_110050 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection,
                out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region CQueryPara_110041 SBC库龄报表
        /// <summary>
        /// Sort-only form. Because the connection lives only inside this method, the returned table
        /// is the only thing the caller keeps.
        /// </summary>
        public DataTable Query(CQueryPara_110041 v_para, String v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }
        /// <summary>
        /// Relays to the parameter object's Query with the caller's connection and sort, and
        /// nothing else.
        /// </summary>
        public DataTable Query(CQueryPara_110041 v_para, String v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paging example: with v_pagesize 50 and a reported count of 120, the last page holds 20
        /// rows.
        /// </summary>
        public DataTable Query(CQueryPara_110041 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection. As in the other paged forms, the count is reset
        /// first and then filled by the inner call.
        /// </summary>
        public DataTable Query(CQueryPara_110041 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection,
                out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region CQueryPara_110049 18个月以上库龄报表
        /// <summary>
        /// Builds and disposes a connection per call, so it can be called without any surrounding
        /// connection management.
        /// </summary>
        public DataTable Query(CQueryPara_110049 v_para, String v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }
        /// <summary>
        /// Use when the caller wants to control the connection's lifetime across several report
        /// calls.
        /// </summary>
        public DataTable Query(CQueryPara_110049 v_para, String v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Page size and index go through unvalidated, so range checks, if any, are done by
        /// CQueryPara_110049.
        /// </summary>
        public DataTable Query(CQueryPara_110049 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form with the caller's connection. The inner call's out argument writes straight
        /// into the caller's variable.
        /// </summary>
        public DataTable Query(CQueryPara_110049 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection,
                out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region CQueryPara_110047 存满N个半月的整机
        /// <summary>
        /// Sort-only form. The using block guarantees disposal even when the report query fails
        /// midway.
        /// </summary>
        public DataTable Query(CQueryPara_110047 v_para, String v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }
        /// <summary>
        /// The caller's connection is passed as is, and this method never changes its open or
        /// closed state.
        /// </summary>
        public DataTable Query(CQueryPara_110047 v_para, String v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// The count reported through the out parameter is whatever CQueryPara_110047 computes.
        /// This method neither adds to it nor caps it.
        /// </summary>
        public DataTable Query(CQueryPara_110047 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection. The parameter order on the inner call puts the
        /// out count ahead of the connection.
        /// </summary>
        public DataTable Query(CQueryPara_110047 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection,
                out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region CQueryPara_110045 寄存业务月报表
        /// <summary>
        /// One short-lived connection per call. No state is kept on CStock between calls.
        /// </summary>
        public DataTable Query(CQueryPara_110045 v_para, String v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }
        /// <summary>
        /// Hands the caller's connection to the parameter object without wrapping it in a using
        /// block, so the connection survives this call.
        /// </summary>
        public DataTable Query(CQueryPara_110045 v_para, String v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged form without a connection. The parameter object decides how it reaches the
        /// database.
        /// </summary>
        public DataTable Query(CQueryPara_110045 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form with the caller's connection. The count is preset to 0 before delegation.
        /// </summary>
        public DataTable Query(CQueryPara_110045 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection,
                out o_allrecord_cnt, v_connection);
        }
        #endregion
		
        #region CQueryPara_110081 存满N个半月的配件（分仓）
        /// <summary>
        /// Sort-only form. The connection string comes from the current environment, so it follows
        /// whatever connection is current there.
        /// </summary>
        public DataTable Query(CQueryPara_110081 v_para, String v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }
        /// <summary>
        /// Passes the caller's connection straight through, with no new connection created here.
        /// </summary>
        public DataTable Query(CQueryPara_110081 v_para, String v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paging example: with page size 10 and a reported count of 0, the table is expected to be
        /// empty and the pager has no pages.
        /// </summary>
        public DataTable Query(CQueryPara_110081 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form with the caller's connection. A failure before the count is written leaves
        /// the caller's variable at 0.
        /// </summary>
        public DataTable Query(CQueryPara_110081 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection,
                out o_allrecord_cnt, v_connection);
        }
        #endregion
		
		        #region CQueryPara_110051 存满N个半月的配件
        /// <summary>
        /// Same sort-only pattern: create the connection, run the parameter object's Query, dispose
        /// the connection.
        /// </summary>
        public DataTable Query(CQueryPara_110051 v_para, String v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }
        /// <summary>
        /// The caller supplies and later releases the connection, and this method only forwards it.
        /// </summary>
        public DataTable Query(CQueryPara_110051 v_para, String v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged form without a connection. Sort and direction go through as separate values.
        /// </summary>
        public DataTable Query(CQueryPara_110051 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection, with the same argument reordering as the other
        /// paged forms.
        /// </summary>
        public DataTable Query(CQueryPara_110051 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection,
                out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region CQueryPara_110046 存满N个半月的原材料
        /// <summary>
        /// Sort-only form. The connection is scoped to this call and released before the caller
        /// touches the returned table.
        /// </summary>
        public DataTable Query(CQueryPara_110046 v_para, String v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }
        /// <summary>
        /// Lets the caller reuse one connection for this and other reports.
        /// </summary>
        public DataTable Query(CQueryPara_110046 v_para, String v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// The count starts at 0 and is then set by the parameter object's paged Query.
        /// </summary>
        public DataTable Query(CQueryPara_110046 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form with the caller's connection. Nothing here checks the connection for null, so
        /// a null value reaches the parameter object as is.
        /// </summary>
        public DataTable Query(CQueryPara_110046 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection,
                out o_allrecord_cnt, v_connection);
        }
        #endregion

		#region CQueryPara_110068 手机以旧换新超期报表
        /// <summary>
        /// Sort-only form. Each call pays for its own connection setup, softened by pooling when
        /// the connection string allows it.
        /// </summary>
        public DataTable Query(CQueryPara_110068 v_para, String v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }
        /// <summary>
        /// Forwards the caller's connection and sort unchanged.
        /// </summary>
        public DataTable Query(CQueryPara_110068 v_para, String v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged form without a connection. Paging bounds are the parameter object's concern.
        /// </summary>
        public DataTable Query(CQueryPara_110068 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection. The out count is written through by reference.
        /// </summary>
        public DataTable Query(CQueryPara_110068 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection,
                out o_allrecord_cnt, v_connection);
        }
        #endregion


#region CQueryPara_110088 存满N个半月的产成品（分仓）
        /// <summary>
        /// Sort-only form. The connection is created from the environment and disposed when Query
        /// returns or throws.
        /// </summary>
        public DataTable Query(CQueryPara_110088 v_para, String v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }
        /// <summary>
        /// The caller keeps ownership of v_connection before and after this call.
        /// </summary>
        public DataTable Query(CQueryPara_110088 v_para, String v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paging example: page size 25 with a reported count of 26 gives two pages, the second
        /// holding one row.
        /// </summary>
        public DataTable Query(CQueryPara_110088 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form with the caller's connection. The count reset to 0 precedes delegation as in
        /// the other paged forms.
        /// </summary>
        public DataTable Query(CQueryPara_110088 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection,
                out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region CQueryPara_110048 存满N个半月的辅料
        /// <summary>
        /// Sort-only form. No connection outlives this method.
        /// </summary>
        public DataTable Query(CQueryPara_110048 v_para, String v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }
        /// <summary>
        /// Relays the caller's connection to the parameter object without opening or closing it.
        /// </summary>
        public DataTable Query(CQueryPara_110048 v_para, String v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Page values are passed as given, with no defaults substituted for zero or negative
        /// input.
        /// </summary>
        public DataTable Query(CQueryPara_110048 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form with the caller's connection and the inner out-before-connection order.
        /// </summary>
        public DataTable Query(CQueryPara_110048 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection,
                out o_allrecord_cnt, v_connection);
        }
        #endregion	

        #region CQueryPara_110052 当月SBC期末库存商品统计
        /// <summary>
        /// Sort-only form. It builds its own connection, so it can be called from code that has
        /// none.
        /// </summary>
        public DataTable Query(CQueryPara_110052 v_para, String v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }
        /// <summary>
        /// Lets the caller share a connection between this report and others.
        /// </summary>
        public DataTable Query(CQueryPara_110052 v_para, String v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Count reset, then delegation. The table and the count both come from CQueryPara_110052.
        /// </summary>
        public DataTable Query(CQueryPara_110052 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection. A failure before the count is written leaves 0 in
        /// the caller's variable.
        /// </summary>
        public DataTable Query(CQueryPara_110052 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection,
                out o_allrecord_cnt, v_connection);
        }
        #endregion
		
		
		#region CQueryPara_110053 SBC当月期初库存商品统计
        /// <summary>
        /// Sort-only form, creating and disposing one connection per call.
        /// </summary>
        public DataTable Query(CQueryPara_110053 v_para, String v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }
        /// <summary>
        /// Passes the caller's connection and sort straight through.
        /// </summary>
        public DataTable Query(CQueryPara_110053 v_para, String v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged form without a connection. The parameter object handles all paging arithmetic.
        /// </summary>
        public DataTable Query(CQueryPara_110053 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form with the caller's connection, its count preset to 0.
        /// </summary>
        public DataTable Query(CQueryPara_110053 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection,
                out o_allrecord_cnt, v_connection);
        }
        #endregion
		
		#region CQueryPara_110055 手机库存金额表
        /// <summary>
        /// Sort-only form. The using block scopes the connection to this call alone.
        /// </summary>
        public DataTable Query(CQueryPara_110055 v_para, String v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }
        /// <summary>
        /// The caller's connection is forwarded, and its lifetime stays with the caller.
        /// </summary>
        public DataTable Query(CQueryPara_110055 v_para, String v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paging example: page size 30 and a reported count of 90 give exactly three full pages.
        /// </summary>
        public DataTable Query(CQueryPara_110055 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection, with the count written through by reference.
        /// </summary>
        public DataTable Query(CQueryPara_110055 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection,
                out o_allrecord_cnt, v_connection);
        }
        #endregion

		#region CQueryPara_110082 存满N个半月的备件（分仓）
        /// <summary>
        /// Sort-only form. The connection comes from the environment's current string.
        /// </summary>
        public DataTable Query(CQueryPara_110082 v_para, String v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }
        /// <summary>
        /// Forwards the caller's connection without touching its state.
        /// </summary>
        public DataTable Query(CQueryPara_110082 v_para, String v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Page values go through unchecked, so the parameter object decides what happens with
        /// out-of-range input.
        /// </summary>
        public DataTable Query(CQueryPara_110082 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form with the caller's connection and the usual count reset.
        /// </summary>
        public DataTable Query(CQueryPara_110082 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection,
                out o_allrecord_cnt, v_connection);
        }
        #endregion
		
		
			#region CQueryPara_110079 存满N个半月的原材料（分仓）
        /// <summary>
        /// Sort-only form, with one disposable connection per call.
        /// </summary>
        public DataTable Query(CQueryPara_110079 v_para, String v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }
        /// <summary>
        /// Lets the caller choose and keep the connection used for this report.
        /// </summary>
        public DataTable Query(CQueryPara_110079 v_para, String v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Count preset to 0, then filled by CQueryPara_110079's paged Query.
        /// </summary>
        public DataTable Query(CQueryPara_110079 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form on the caller's connection. The inner argument order puts the count before
        /// the connection.
        /// </summary>
        public DataTable Query(CQueryPara_110079 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection,
                out o_allrecord_cnt, v_connection);
        }
        #endregion
		
		#region CQueryPara_110080 存满N个半月的辅料（分仓）
        /// <summary>
        /// Sort-only form, so the caller needs no connection handling.
        /// </summary>
        public DataTable Query(CQueryPara_110080 v_para, String v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }
        /// <summary>
        /// Relays the caller's connection and sort unchanged.
        /// </summary>
        public DataTable Query(CQueryPara_110080 v_para, String v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged form without a connection. The parameter object chooses how to reach the database.
        /// </summary>
        public DataTable Query(CQueryPara_110080 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out o_allrecord_cnt);
        }
        /// <summary>
        /// Paged form with the caller's connection. A failure before the count is written leaves
        /// the caller's count at 0.
        /// </summary>
        public DataTable Query(CQueryPara_110080 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize,  v_pageindex,  v_sort,  v_orderdirection,
                out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region CQueryPara_110057 机型销量统计
        /// <summary>
        /// Sort-only form. It builds a connection from the current environment and disposes it once
        /// the table is returned.
        /// </summary>
        public DataTable Query(CQueryPara_110057 v_para, String v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, conn);
            }
        }

        /// <summary>
        /// Runs this report on the caller's connection, which stays open or closed as the parameter
        /// object leaves it.
        /// </summary>
        public DataTable Query(CQueryPara_110057 v_para, String v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// The only paged entry for this report. The connection it uses is whichever one
        /// CQueryPara_110057 obtains itself, and the count is reset to 0 before delegation.
        /// </summary>
        public DataTable Query(CQueryPara_110057 v_para, int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
        #endregion
    }//Stock
}
