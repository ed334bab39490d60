/*
 * Provides one family of Query overloads for each query-parameter type, all under one method name,
 * so the compile-time type of the first argument picks the family. Each family offers an unpaged
 * form and a paged form, and each of those comes with or without a caller-supplied SqlConnection.
 * The CQueryPara_270072 family has only the two unpaged forms. Every body passes its arguments to
 * the parameter object's own Query method, which builds and runs the query. The only shared state
 * read is CEnvironment.Instance().CurrentConnectionStr, used when the unpaged form without a
 * connection has to create its own.
 */
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Data;
using System.Data.SqlClient;

namespace PelteVio.Common
{
    public partial class CCommon
    {
        #region 源表为【素材数量表】的查询

        /// <summary>
        /// Runs an unpaged query on a connection this method owns. A new SqlConnection is built
        /// from the current connection string and passed to the parameter object together with the
        /// sort text. The connection is disposed once the result has been produced. The string is
        /// read on every call, so a change to CEnvironment's current connection string applies from
        /// the next call on, with no reset needed.
        /// </summary>
        public DataTable Query(CQueryPara_270228 v_para, string v_sort)
        {
            // The using block disposes the connection after a normal return and also when the
            // parameter object's Query throws, so no connection created here outlives the call.
            // Nothing here opens it; any opening happens inside the parameter object's Query.
            using (SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The return expression is evaluated first and Dispose runs afterwards, so the
                // caller receives the DataTable only after this connection has been disposed.
                return v_para.Query(v_sort, connect);
            }
        }

        /// <summary>
        /// Same unpaged query, but on a connection the caller owns. Nothing here opens, closes or
        /// disposes v_connection, so its lifetime stays entirely with the caller. Use this form
        /// when several queries should run one after another on one connection instead of creating
        /// one per call.
        /// </summary>
        public DataTable Query(CQueryPara_270228 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query. v_pagesize and v_pageindex select the slice, v_sort and v_orderdirection
        /// set its ordering, and o_allrecord_cnt receives the total row count reported by the
        /// parameter object. A caller can derive the page count from that total, e.g. 45 rows at
        /// page size 20 needs 3 pages by rounding 45/20 up.
        /// </summary>
        public DataTable Query(CQueryPara_270228 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The callee's own out parameter must be assigned before it returns normally. On
            // success, the caller therefore sees the count set by the parameter object rather than
            // this zero. If the call throws, there is no count to rely on.
            o_allrecord_cnt = 0;

            // Unlike the unpaged form without a connection, no SqlConnection is built here. This
            // call passes none, so which connection gets used is decided inside the parameter
            // object's paged Query.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on a caller-owned connection. As with the unpaged counterpart, v_connection
        /// is passed through as given and is never disposed here.
        /// </summary>
        public DataTable Query(CQueryPara_270228 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            // The argument order differs from this method's own signature: the connection goes
            // last, after the out count, which is the order the parameter object's paged Query
            // takes.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 源表为【广告屏参数登记表】的查询

        /// <summary>
        /// Same four-form pattern, bound to CQueryPara_270231. The compiler picks among the
        /// families by the static type of v_para, so a variable declared as this exact class
        /// reaches these overloads.
        /// </summary>
        public DataTable Query(CQueryPara_270231 v_para, string v_sort)
        {
            // The connection string comes from the CEnvironment singleton at call time, not from a
            // field cached in this class.
            using (SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connect);
            }
        }

        public DataTable Query(CQueryPara_270231 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// The paging values are forwarded without any range check here. A page size or page index
        /// of zero or below reaches the parameter object exactly as given.
        /// </summary>
        public DataTable Query(CQueryPara_270231 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270231 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 源表为【广告屏点位参数登记表】的查询

        /// <summary>
        /// A typed null v_para throws NullReferenceException at the v_para.Query call. In this form
        /// that happens after the SqlConnection has been constructed, and the using block still
        /// disposes it.
        /// </summary>
        public DataTable Query(CQueryPara_270233 v_para, string v_sort)
        {
            using (SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connect);
            }
        }

        public DataTable Query(CQueryPara_270233 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// A bare null literal as the first argument does not compile against these overloads.
        /// Every parameter type in this class's Query families is a reference type, so the call is
        /// ambiguous.
        /// </summary>
        public DataTable Query(CQueryPara_270233 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270233 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 源表为【广告机播放视频列表】的查询

        /// <summary>
        /// v_sort is handed over untouched. Any checking or quoting of the sort expression, and the
        /// meaning of an empty string, belong to the parameter object's Query.
        /// </summary>
        public DataTable Query(CQueryPara_270238 v_para, string v_sort)
        {
            using (SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connect);
            }
        }

        public DataTable Query(CQueryPara_270238 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Both paged forms assign o_allrecord_cnt before the call in the same way. The caller's
        /// variable therefore needs no initial value of its own.
        /// </summary>
        public DataTable Query(CQueryPara_270238 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270238 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 源表为【广告机播放计划】的查询

        /// <summary>
        /// Same pattern for CQueryPara_270239. Choose the form by who should own the connection:
        /// the two forms without v_connection leave it to this class or the parameter object, and
        /// the two with it leave it to the caller.
        /// </summary>
        public DataTable Query(CQueryPara_270239 v_para, string v_sort)
        {
            using (SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connect);
            }
        }

        public DataTable Query(CQueryPara_270239 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270239 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Passing a closed or already disposed v_connection is not checked here. How that case is
        /// handled depends on the parameter object's Query.
        /// </summary>
        public DataTable Query(CQueryPara_270239 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 源表为【广告机素材登记表】的查询

        /// <summary>
        /// A malformed connection string makes the SqlConnection constructor throw before the using
        /// block begins. That exception reaches the caller directly, and no query is attempted.
        /// </summary>
        public DataTable Query(CQueryPara_270243 v_para, string v_sort)
        {
            using (SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connect);
            }
        }

        public DataTable Query(CQueryPara_270243 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270243 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// None of these overloads catches anything. SQL errors, timeouts and argument problems
        /// from the parameter object propagate to the caller unchanged.
        /// </summary>
        public DataTable Query(CQueryPara_270243 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 源表为【广告机素材组成员列表】的查询

        /// <summary>
        /// A new SqlConnection object is created on every call. With SqlClient's default pooling,
        /// repeated calls can reuse a pooled physical connection rather than opening a fresh one
        /// each time.
        /// </summary>
        public DataTable Query(CQueryPara_270245 v_para, string v_sort)
        {
            using (SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connect);
            }
        }

        public DataTable Query(CQueryPara_270245 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270245 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// The out count is the total reported for the whole filtered set, not the number of rows
        /// in the returned page. Compare it with the DataTable's row count to detect the last page.
        /// </summary>
        public DataTable Query(CQueryPara_270245 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 源表为【广告机素材组登记表】的查询

        /// <summary>
        /// Same pattern for CQueryPara_270251. The four bodies differ from every other family only
        /// in the parameter type they accept.
        /// </summary>
        public DataTable Query(CQueryPara_270251 v_para, string v_sort)
        {
            using (SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connect);
            }
        }

        public DataTable Query(CQueryPara_270251 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Calling this form twice with consecutive page indexes runs two independent queries.
        /// Nothing is cached between pages here, so rows changed in between can shift across page
        /// boundaries.
        /// </summary>
        public DataTable Query(CQueryPara_270251 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270251 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 源表为【点阳屏参数登记表】的查询

        /// <summary>
        /// Same pattern for CQueryPara_270255, with a connection created from the current
        /// connection string for the unpaged call and disposed when it returns.
        /// </summary>
        public DataTable Query(CQueryPara_270255 v_para, string v_sort)
        {
            using (SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connect);
            }
        }

        public DataTable Query(CQueryPara_270255 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270255 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// v_orderdirection applies to v_sort in the paged forms only. The unpaged forms take no
        /// direction argument, so their ordering is whatever the parameter object derives from
        /// v_sort alone.
        /// </summary>
        public DataTable Query(CQueryPara_270255 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 源表为【点阳屏点位参数登记表】的查询

        /// <summary>
        /// Same pattern for CQueryPara_270256.
        /// </summary>
        public DataTable Query(CQueryPara_270256 v_para, string v_sort)
        {
            using (SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connect);
            }
        }

        public DataTable Query(CQueryPara_270256 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270256 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Passing the same open connection to several of these calls keeps them on one session.
        /// The caller must dispose that connection after the last call.
        /// </summary>
        public DataTable Query(CQueryPara_270256 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 源表为【点阳屏播放视频列表】的查询

        /// <summary>
        /// Same pattern for CQueryPara_270257. The unpaged form returns the complete result set in
        /// one DataTable, so large tables are better read through the paged forms.
        /// </summary>
        public DataTable Query(CQueryPara_270257 v_para, string v_sort)
        {
            using (SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connect);
            }
        }

        public DataTable Query(CQueryPara_270257 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270257 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270257 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 源表为【点阳屏播放计划】的查询

        /// <summary>
        /// Same pattern for CQueryPara_270261. A filter set on the parameter object before the call
        /// is what narrows the rows, because this method adds no conditions of its own.
        /// </summary>
        public DataTable Query(CQueryPara_270261 v_para, string v_sort)
        {
            using (SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connect);
            }
        }

        public DataTable Query(CQueryPara_270261 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270261 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270261 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 源表为【点阳屏素材登记表】的查询

        /// <summary>
        /// Same pattern for CQueryPara_270266.
        /// </summary>
        public DataTable Query(CQueryPara_270266 v_para, string v_sort)
        {
            using (SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connect);
            }
        }

        public DataTable Query(CQueryPara_270266 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// The DataTable returned here holds one page, while o_allrecord_cnt carries the overall
        /// total. Both come from the same call.
        /// </summary>
        public DataTable Query(CQueryPara_270266 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270266 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 源表为【点阳屏显示组成登记表】的查询

        /// <summary>
        /// Same pattern for CQueryPara_270278.
        /// </summary>
        public DataTable Query(CQueryPara_270278 v_para, string v_sort)
        {
            using (SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connect);
            }
        }

        public DataTable Query(CQueryPara_270278 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270278 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270278 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 源表为【点阳屏显示组员列表】的查询

        /// <summary>
        /// Same pattern for CQueryPara_270279.
        /// </summary>
        public DataTable Query(CQueryPara_270279 v_para, string v_sort)
        {
            using (SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connect);
            }
        }

        public DataTable Query(CQueryPara_270279 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270279 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270279 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 源表为【点阳屏显示组成登记表】的查询

        /// <summary>
        /// The region title matches the one for CQueryPara_270278, but this family binds
        /// CQueryPara_270282, a separate type. The two families never compete in overload
        /// resolution.
        /// </summary>
        public DataTable Query(CQueryPara_270282 v_para, string v_sort)
        {
            using (SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connect);
            }
        }

        public DataTable Query(CQueryPara_270282 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270282 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270282 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 源表为【点阳屏显示组视频列表】的查询

        /// <summary>
        /// Same pattern for CQueryPara_270284.
        /// </summary>
        public DataTable Query(CQueryPara_270284 v_para, string v_sort)
        {
            using (SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connect);
            }
        }

        public DataTable Query(CQueryPara_270284 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270284 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270284 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 源表为【点阳屏显示组播放计划】的查询

        /// <summary>
        /// Same pattern for CQueryPara_270286.
        /// </summary>
        public DataTable Query(CQueryPara_270286 v_para, string v_sort)
        {
            using (SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connect);
            }
        }

        public DataTable Query(CQueryPara_270286 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270286 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270286 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 源表为【点阳屏显示组绑定的点位】的查询

        /// <summary>
        /// Same pattern for CQueryPara_270287.
        /// </summary>
        public DataTable Query(CQueryPara_270287 v_para, string v_sort)
        {
            using (SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connect);
            }
        }

        public DataTable Query(CQueryPara_270287 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270287 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270287 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 源表为【点阳屏显示组播放计划对应视频列表】的查询

        /// <summary>
        /// Same pattern for CQueryPara_270293.
        /// </summary>
        public DataTable Query(CQueryPara_270293 v_para, string v_sort)
        {
            using (SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connect);
            }
        }

        public DataTable Query(CQueryPara_270293 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270293 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270293 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 源表为【部门】的查询

        /// <summary>
        /// Same four-form pattern for CQueryPara_270041. Families are not ordered by type number in
        /// this class, so search by the parameter type rather than by position.
        /// </summary>
        public DataTable Query(CQueryPara_270041 v_para, string v_sort)
        {
            using (SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connect);
            }
        }

        public DataTable Query(CQueryPara_270041 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270041 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270041 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 源表为【系统部门】的查询

        /// <summary>
        /// Same pattern for CQueryPara_270054.
        /// </summary>
        public DataTable Query(CQueryPara_270054 v_para, string v_sort)
        {
            using (SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connect);
            }
        }

        public DataTable Query(CQueryPara_270054 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270054 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270054 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 源表为【客户】的查询

        /// <summary>
        /// Same pattern for CQueryPara_270053.
        /// </summary>
        public DataTable Query(CQueryPara_270053 v_para, string v_sort)
        {
            using (SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connect);
            }
        }

        public DataTable Query(CQueryPara_270053 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        public DataTable Query(CQueryPara_270053 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        public DataTable Query(CQueryPara_270053 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion

        #region 源表为【角色】的查询

        /// <summary>
        /// Only the unpaged forms exist for CQueryPara_270072, so results for this type always come
        /// back whole, with no total count returned alongside.
        /// </summary>
        public DataTable Query(CQueryPara_270072 v_para, string v_sort)
        {
            using (SqlConnection connect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, connect);
            }
        }

        /// <summary>
        /// Caller-owned connection variant for CQueryPara_270072. The connection is left open or
        /// closed exactly as the parameter object's Query leaves it.
        /// </summary>
        public DataTable Query(CQueryPara_270072 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }
        #endregion
    }
}
