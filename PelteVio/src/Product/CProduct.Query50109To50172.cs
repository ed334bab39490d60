/*
 * Routes product queries to a family of numbered query-parameter types, each of which runs its own
 * query and returns a DataTable. For each parameter type this partial class offers up to four
 * overloads: unpaged on a connection it creates, unpaged on a caller's connection, paged without a
 * connection, and paged on a caller's connection. No SQL is built here, so filters, sort handling,
 * paging and the total row count all come from the parameter object's own Query methods, and
 * changes to what a query returns belong there. A connection created here takes its string from
 * the CEnvironment singleton and is disposed once the table is returned; a connection passed in
 * stays owned by the caller.
 */
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Product
{
    public partial class CProduct
    {
        #region query

        /// <summary>
        /// Unpaged query for a CQueryPara_50109 on a connection made here. v_sort is passed through
        /// unchanged, so its accepted format is whatever the parameter object's Query expects. The
        /// returned DataTable is a disconnected ADO.NET object, so it stays usable after the
        /// connection below is disposed.
        /// </summary>
        public DataTable Query(CQueryPara_50109 v_para, string v_sort)
        {
            // The connection string is read from CEnvironment.Instance() on every call, so a
            // change to CurrentConnectionStr takes effect on the next query. The using block
            // disposes the connection even when the query throws, and the exception still reaches
            // the caller.
            using (SqlConnection a_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection is built but never opened in this method, so opening it is left
                // to the parameter object's Query. The return sits inside the using block, so
                // disposal happens only after Query has finished filling the table.
                return v_para.Query(v_sort, a_connection);
            }
        }

        /// <summary>
        /// Same unpaged query, but on a connection the caller supplies, which lets several queries
        /// share one connection. This method neither opens nor disposes it, so its state and
        /// lifetime stay with the caller.
        /// </summary>
        public DataTable Query(CQueryPara_50109 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// Paged query for a CQueryPara_50109. The page size, page index, sort column and
        /// OrderDirection all go to the parameter object unchanged, and this class does no bounds
        /// checking of its own. No connection is passed, so which connection is used is decided
        /// inside the parameter object, not here.
        /// </summary>
        public DataTable Query(CQueryPara_50109 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Starting value for the total record count; the out argument in the next call assigns
            // the value the caller actually receives.
            o_allrecord_cnt = 0;
            // o_allrecord_cnt receives the total number of matching records across all pages, as
            // reported by the parameter object, while the returned table holds only the requested
            // page.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// Paged query on a caller-owned connection, which this method neither opens nor disposes.
        /// </summary>
        public DataTable Query(CQueryPara_50109 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // In the parameter object's paged signature the connection comes after the out count,
            // unlike this method's own parameter order; keep that order if arguments are added or
            // renamed.
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50111 unpaged query on a connection created from the current connection
        /// string and disposed when the call returns.
        /// </summary>
        public DataTable Query(CQueryPara_50111 v_para, string v_sort)
        {
            using (SqlConnection a_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, a_connection);
            }
        }

        /// <summary>
        /// CQueryPara_50111 unpaged query on the caller's connection, left open and undisposed.
        /// </summary>
        public DataTable Query(CQueryPara_50111 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// CQueryPara_50111 paged query; the connection is chosen by the parameter object, and the
        /// out argument reports the total count across all pages.
        /// </summary>
        public DataTable Query(CQueryPara_50111 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// CQueryPara_50111 paged query on the caller's connection, which the call passes after the
        /// out count.
        /// </summary>
        public DataTable Query(CQueryPara_50111 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50112 unpaged query on a connection that is created and disposed within this
        /// call.
        /// </summary>
        public DataTable Query(CQueryPara_50112 v_para, string v_sort)
        {
            using (SqlConnection a_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, a_connection);
            }
        }

        /// <summary>
        /// CQueryPara_50112 unpaged query on a caller-owned connection.
        /// </summary>
        public DataTable Query(CQueryPara_50112 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// CQueryPara_50112 paged query; the zero preset below is replaced by the count from the
        /// parameter object.
        /// </summary>
        public DataTable Query(CQueryPara_50112 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// CQueryPara_50112 paged query on the caller's connection, passed after the out count.
        /// </summary>
        public DataTable Query(CQueryPara_50112 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50113 unpaged query; the connection exists only for the duration of this
        /// call.
        /// </summary>
        public DataTable Query(CQueryPara_50113 v_para, string v_sort)
        {
            using (SqlConnection a_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, a_connection);
            }
        }

        /// <summary>
        /// CQueryPara_50113 unpaged query; the supplied connection's lifetime stays with the
        /// caller.
        /// </summary>
        public DataTable Query(CQueryPara_50113 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// CQueryPara_50113 paged query without a connection argument; the total count comes back
        /// through the out parameter.
        /// </summary>
        public DataTable Query(CQueryPara_50113 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// CQueryPara_50113 paged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_50113 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50114 unpaged query on a connection built from CEnvironment and disposed by
        /// the using block.
        /// </summary>
        public DataTable Query(CQueryPara_50114 v_para, string v_sort)
        {
            using (SqlConnection a_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, a_connection);
            }
        }

        /// <summary>
        /// CQueryPara_50114 unpaged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_50114 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// CQueryPara_50114 paged query; the parameter object decides which connection it uses.
        /// </summary>
        public DataTable Query(CQueryPara_50114 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// CQueryPara_50114 paged query on a caller connection, which this method does not dispose.
        /// </summary>
        public DataTable Query(CQueryPara_50114 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50115 unpaged query on a connection created and disposed here.
        /// </summary>
        public DataTable Query(CQueryPara_50115 v_para, string v_sort)
        {
            using (SqlConnection a_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, a_connection);
            }
        }

        /// <summary>
        /// CQueryPara_50115 unpaged query reusing the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_50115 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// CQueryPara_50115 paged query; the returned table holds one page and the out count holds
        /// the total.
        /// </summary>
        public DataTable Query(CQueryPara_50115 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// CQueryPara_50115 paged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_50115 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50117 unpaged query; opening the new connection is left to the parameter
        /// object.
        /// </summary>
        public DataTable Query(CQueryPara_50117 v_para, string v_sort)
        {
            using (SqlConnection a_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, a_connection);
            }
        }

        /// <summary>
        /// CQueryPara_50117 unpaged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_50117 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// CQueryPara_50117 paged query with no connection argument.
        /// </summary>
        public DataTable Query(CQueryPara_50117 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// CQueryPara_50117 paged query on the caller's connection, passed after the out count.
        /// </summary>
        public DataTable Query(CQueryPara_50117 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50118 unpaged query on a per-call connection.
        /// </summary>
        public DataTable Query(CQueryPara_50118 v_para, string v_sort)
        {
            using (SqlConnection a_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, a_connection);
            }
        }

        /// <summary>
        /// CQueryPara_50118 unpaged query on a caller-owned connection.
        /// </summary>
        public DataTable Query(CQueryPara_50118 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// CQueryPara_50118 paged query; the out count is preset to zero and then assigned by the
        /// call.
        /// </summary>
        public DataTable Query(CQueryPara_50118 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// CQueryPara_50118 paged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_50118 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50123 unpaged query; the connection is disposed even if the query throws.
        /// </summary>
        public DataTable Query(CQueryPara_50123 v_para, string v_sort)
        {
            using (SqlConnection a_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, a_connection);
            }
        }

        /// <summary>
        /// CQueryPara_50123 unpaged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_50123 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// CQueryPara_50123 paged query; the connection is chosen inside the parameter object.
        /// </summary>
        public DataTable Query(CQueryPara_50123 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// CQueryPara_50123 paged query on a caller connection that is left open.
        /// </summary>
        public DataTable Query(CQueryPara_50123 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50124 unpaged query on a connection made from the current connection string.
        /// </summary>
        public DataTable Query(CQueryPara_50124 v_para, string v_sort)
        {
            using (SqlConnection a_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, a_connection);
            }
        }

        /// <summary>
        /// CQueryPara_50124 unpaged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_50124 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// CQueryPara_50124 paged query returning one page plus the total count.
        /// </summary>
        public DataTable Query(CQueryPara_50124 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// CQueryPara_50124 paged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_50124 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50128 unpaged query on a per-call connection.
        /// </summary>
        public DataTable Query(CQueryPara_50128 v_para, string v_sort)
        {
            using (SqlConnection a_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, a_connection);
            }
        }

        /// <summary>
        /// CQueryPara_50128 unpaged query on a caller-owned connection.
        /// </summary>
        public DataTable Query(CQueryPara_50128 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// CQueryPara_50128 paged query without a connection argument.
        /// </summary>
        public DataTable Query(CQueryPara_50128 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// CQueryPara_50128 paged query on the caller's connection, passed after the out count.
        /// </summary>
        public DataTable Query(CQueryPara_50128 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50133 unpaged query; the connection is disposed after the table is returned.
        /// </summary>
        public DataTable Query(CQueryPara_50133 v_para, string v_sort)
        {
            using (SqlConnection a_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, a_connection);
            }
        }

        /// <summary>
        /// CQueryPara_50133 unpaged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_50133 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// CQueryPara_50133 paged query; the total count comes from the parameter object.
        /// </summary>
        public DataTable Query(CQueryPara_50133 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// CQueryPara_50133 paged query on a caller-owned connection.
        /// </summary>
        public DataTable Query(CQueryPara_50133 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50134 unpaged query on a connection created and disposed here.
        /// </summary>
        public DataTable Query(CQueryPara_50134 v_para, string v_sort)
        {
            using (SqlConnection a_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, a_connection);
            }
        }

        /// <summary>
        /// CQueryPara_50134 unpaged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_50134 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// CQueryPara_50134 paged query; which connection is used is decided by the parameter
        /// object.
        /// </summary>
        public DataTable Query(CQueryPara_50134 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// CQueryPara_50134 paged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_50134 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50136 unpaged query on a per-call connection.
        /// </summary>
        public DataTable Query(CQueryPara_50136 v_para, string v_sort)
        {
            using (SqlConnection a_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, a_connection);
            }
        }

        /// <summary>
        /// CQueryPara_50136 unpaged query reusing the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_50136 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// CQueryPara_50136 paged query returning one page and the total count.
        /// </summary>
        public DataTable Query(CQueryPara_50136 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// CQueryPara_50136 paged query on a caller connection, which this method does not dispose.
        /// </summary>
        public DataTable Query(CQueryPara_50136 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50142 unpaged query on a connection built from CEnvironment.
        /// </summary>
        public DataTable Query(CQueryPara_50142 v_para, string v_sort)
        {
            using (SqlConnection a_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, a_connection);
            }
        }

        /// <summary>
        /// CQueryPara_50142 unpaged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_50142 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// CQueryPara_50142 paged query with no connection argument.
        /// </summary>
        public DataTable Query(CQueryPara_50142 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// CQueryPara_50142 paged query on the caller's connection, passed after the out count.
        /// </summary>
        public DataTable Query(CQueryPara_50142 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50145 unpaged query on a connection that lives only for this call.
        /// </summary>
        public DataTable Query(CQueryPara_50145 v_para, string v_sort)
        {
            using (SqlConnection a_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, a_connection);
            }
        }

        /// <summary>
        /// CQueryPara_50145 unpaged query on a caller-owned connection.
        /// </summary>
        public DataTable Query(CQueryPara_50145 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// CQueryPara_50145 paged query; the out count is overwritten by the parameter object.
        /// </summary>
        public DataTable Query(CQueryPara_50145 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// CQueryPara_50145 paged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_50145 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50148 unpaged query on a per-call connection.
        /// </summary>
        public DataTable Query(CQueryPara_50148 v_para, string v_sort)
        {
            using (SqlConnection a_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, a_connection);
            }
        }

        /// <summary>
        /// CQueryPara_50148 unpaged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_50148 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// CQueryPara_50148 paged query; the connection is chosen inside the parameter object.
        /// </summary>
        public DataTable Query(CQueryPara_50148 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// CQueryPara_50148 paged query on a caller-owned connection.
        /// </summary>
        public DataTable Query(CQueryPara_50148 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50151 unpaged query on a connection created and disposed here.
        /// </summary>
        public DataTable Query(CQueryPara_50151 v_para, string v_sort)
        {
            using (SqlConnection a_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, a_connection);
            }
        }

        /// <summary>
        /// CQueryPara_50151 unpaged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_50151 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// CQueryPara_50151 paged query returning one page plus the total count.
        /// </summary>
        public DataTable Query(CQueryPara_50151 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// CQueryPara_50151 paged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_50151 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50153 unpaged query on a per-call connection.
        /// </summary>
        public DataTable Query(CQueryPara_50153 v_para, string v_sort)
        {
            using (SqlConnection a_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, a_connection);
            }
        }

        /// <summary>
        /// CQueryPara_50153 unpaged query reusing the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_50153 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// CQueryPara_50153 paged query without a connection argument.
        /// </summary>
        public DataTable Query(CQueryPara_50153 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// CQueryPara_50153 paged query on the caller's connection, passed after the out count.
        /// </summary>
        public DataTable Query(CQueryPara_50153 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50157 unpaged query on a connection disposed by the using block.
        /// </summary>
        public DataTable Query(CQueryPara_50157 v_para, string v_sort)
        {
            using (SqlConnection a_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, a_connection);
            }
        }

        /// <summary>
        /// CQueryPara_50157 unpaged query on a caller-owned connection.
        /// </summary>
        public DataTable Query(CQueryPara_50157 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// CQueryPara_50157 paged query; the total count comes back through the out parameter.
        /// </summary>
        public DataTable Query(CQueryPara_50157 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// CQueryPara_50157 paged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_50157 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50167 unpaged query on a per-call connection.
        /// </summary>
        public DataTable Query(CQueryPara_50167 v_para, string v_sort)
        {
            using (SqlConnection a_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, a_connection);
            }
        }

        /// <summary>
        /// CQueryPara_50167 unpaged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_50167 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// CQueryPara_50167 paged query; the parameter object decides which connection it uses.
        /// </summary>
        public DataTable Query(CQueryPara_50167 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// CQueryPara_50167 paged query on a caller connection that is left open.
        /// </summary>
        public DataTable Query(CQueryPara_50167 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50168 unpaged query on a connection created and disposed here.
        /// </summary>
        public DataTable Query(CQueryPara_50168 v_para, string v_sort)
        {
            using (SqlConnection a_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, a_connection);
            }
        }

        /// <summary>
        /// CQueryPara_50168 unpaged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_50168 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// CQueryPara_50168 paged query returning one page and the total count.
        /// </summary>
        public DataTable Query(CQueryPara_50168 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// CQueryPara_50168 paged query on the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_50168 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50169 unpaged query on a per-call connection.
        /// </summary>
        public DataTable Query(CQueryPara_50169 v_para, string v_sort)
        {
            using (SqlConnection a_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, a_connection);
            }
        }

        /// <summary>
        /// CQueryPara_50169 unpaged query reusing the caller's connection.
        /// </summary>
        public DataTable Query(CQueryPara_50169 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        /// <summary>
        /// CQueryPara_50169 paged query with no connection argument.
        /// </summary>
        public DataTable Query(CQueryPara_50169 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }

        /// <summary>
        /// CQueryPara_50169 paged query on the caller's connection, passed after the out count.
        /// </summary>
        public DataTable Query(CQueryPara_50169 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        /// <summary>
        /// CQueryPara_50172 unpaged query on a per-call connection. This class offers only the two
        /// unpaged overloads for this parameter type, so a paged query for it has no entry point
        /// here.
        /// </summary>
        public DataTable Query(CQueryPara_50172 v_para, string v_sort)
        {
            using (SqlConnection a_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort, a_connection);
            }
        }

        /// <summary>
        /// CQueryPara_50172 unpaged query on the caller's connection, which this method neither
        /// opens nor disposes.
        /// </summary>
        public DataTable Query(CQueryPara_50172 v_para, string v_sort, SqlConnection v_connection)
        {
            return v_para.Query(v_sort, v_connection);
        }

        #endregion
    }
}
