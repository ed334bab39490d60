/*
 * Sends stock queries and one statistics run through CStock, with one group of overloads for each
 * query-parameter type. Each Query overload passes its arguments to the parameter object's own
 * Query method, so filtering, sorting, paging and counting all happen there. The overloads here
 * only decide whether the caller supplies the connection or this class creates one from
 * CEnvironment.Instance().CurrentConnectionStr. The overload that creates a connection calls the
 * overload that takes one and disposes the connection when the call ends. Run wraps the
 * three-argument Run in a connection and transaction that it owns, and commits only when the
 * result reports success.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Web;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Stock
{
	public partial class CStock{
		#region 110057 - 入库单查询
		/// <summary>
		/// CQueryPara_110057 gets only the paged form that takes a caller-supplied connection. The
		/// caller keeps ownership of v_connection and its open or closed state, because nothing
		/// here opens, closes or disposes it. v_pagesize and v_pageindex pass through unchanged, so
		/// the parameter object decides whether the page index counts from zero or one.
		/// </summary>
		public DataTable Query(CQueryPara_110057 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
            // The callee takes o_allrecord_cnt as an out argument and must assign it before it
            // returns normally. The caller therefore sees the callee's count, not this zero. If
            // the callee throws, no count reaches the caller.
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion
		#region 110058 - 出库单查询
		/// <summary>
		/// The overload is chosen by the static type of v_para, so a CQueryPara_110058 lands here.
		/// This form returns the unpaged result sorted by v_sort, on a connection that this method
		/// creates and owns.
		/// </summary>
		public DataTable Query(CQueryPara_110058 v_para, string v_sort)
		{
            // The connection is built from the current environment's connection string but is not
            // opened here. Opening it is left to the parameter object. The using block disposes it
            // when the call returns or throws, so the returned DataTable must not need the
            // connection afterwards.
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // This resolves to the overload below, which takes the same parameter type plus a
                // connection. It does not recurse into this method.
                return Query(v_para, v_sort, m_connection);
            }
        }
		/// <summary>
		/// The sort string goes unchanged to the parameter object, so any check of v_sort against
		/// column names belongs there.
		/// </summary>
		public DataTable Query(CQueryPara_110058 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
        }
		/// <summary>
		/// This paged form takes no connection. The parameter object's own connectionless Query
		/// decides where its connection comes from, and this class creates none for it.
		/// </summary>
		public DataTable Query(CQueryPara_110058 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
		/// <summary>
		/// This is the paged form above, run on the caller's connection, so a caller can run
		/// several queries on one connection that it manages.
		/// </summary>
		public DataTable Query(CQueryPara_110058 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion
		#region 110056 - 盘点单查询
		/// <summary>
		/// CQueryPara_110056 follows the same four-overload pattern as the group above. Every group
		/// repeats the code, with no shared helper, so a change to how queries reach the database
		/// must be made in each group.
		/// </summary>
		public DataTable Query(CQueryPara_110056 v_para, string v_sort)
		{
            // Disposal at the end of the using block closes this connection even when the query
            // throws, so a failed call leaves no open connection behind.
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_para, v_sort, m_connection);
            }
        }
		public DataTable Query(CQueryPara_110056 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
        }
		/// <summary>
		/// For a request such as v_pagesize 20 and v_pageindex 3, both numbers travel unchanged
		/// with v_sort and v_orderdirection. Nothing here checks for zero or negative values before
		/// they reach the parameter object.
		/// </summary>
		public DataTable Query(CQueryPara_110056 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
		public DataTable Query(CQueryPara_110056 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion
		#region 110063 - 入库计划查询
		/// <summary>
		/// The unpaged forms take no OrderDirection, so in that case only v_sort and the parameter
		/// object shape the ordering.
		/// </summary>
		public DataTable Query(CQueryPara_110063 v_para, string v_sort)
		{
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_para, v_sort, m_connection);
            }
        }
		public DataTable Query(CQueryPara_110063 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
        }
		/// <summary>
		/// The total arrives through o_allrecord_cnt, separate from the returned table. A caller
		/// that shows page counts should read this out value and not the row count of one page.
		/// </summary>
		public DataTable Query(CQueryPara_110063 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
		public DataTable Query(CQueryPara_110063 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion
		#region 110073 - 产品库存总表查询
		/// <summary>
		/// Each call to this form for CQueryPara_110073 creates a fresh SqlConnection object, so
		/// repeated calls never share one. A caller that runs many queries can use the overload
		/// that takes a connection instead.
		/// </summary>
		public DataTable Query(CQueryPara_110073 v_para, string v_sort)
		{
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_para, v_sort, m_connection);
            }
        }
		public DataTable Query(CQueryPara_110073 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
        }
		public DataTable Query(CQueryPara_110073 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
		/// <summary>
		/// The caller must keep v_connection usable until this method returns and must dispose it
		/// afterwards, because this method never does.
		/// </summary>
		public DataTable Query(CQueryPara_110073 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion
		#region 110070 - 出库计划查询Query
		/// <summary>
		/// CQueryPara_110070 uses the same self-connecting unpaged form. The using statement ties
		/// the connection's lifetime to this one call.
		/// </summary>
		public DataTable Query(CQueryPara_110070 v_para, string v_sort)
		{
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_para, v_sort, m_connection);
            }
        }
		public DataTable Query(CQueryPara_110070 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
        }
		public DataTable Query(CQueryPara_110070 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
		/// <summary>
		/// This overload differs from the one above only by the trailing v_connection argument. The
		/// out parameter stays last, as in every paged overload in this class.
		/// </summary>
		public DataTable Query(CQueryPara_110070 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion
		#region 110071 - 盘点计划查询
		/// <summary>
		/// The group for CQueryPara_110071 returns whatever DataTable the parameter object
		/// produces, so the shape and columns of the table are defined there.
		/// </summary>
		public DataTable Query(CQueryPara_110071 v_para, string v_sort)
		{
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_para, v_sort, m_connection);
            }
        }
		public DataTable Query(CQueryPara_110071 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
        }
		public DataTable Query(CQueryPara_110071 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
		/// <summary>
		/// The caller's connection and the out count go to the parameter object in the same order
		/// as every other paged caller-connection overload: the count first, then the connection.
		/// </summary>
		public DataTable Query(CQueryPara_110071 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion
		#region 110066 - 盘点差异单查询
		/// <summary>
		/// CQueryPara_110066 uses the same delegation. Its connection string is read from
		/// CEnvironment.Instance() at call time, so it follows whatever the current environment
		/// holds then.
		/// </summary>
		public DataTable Query(CQueryPara_110066 v_para, string v_sort)
		{
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_para, v_sort, m_connection);
            }
        }
		public DataTable Query(CQueryPara_110066 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
        }
		/// <summary>
		/// No connection is passed, so the parameter object opens or borrows its own connection for
		/// this paged query.
		/// </summary>
		public DataTable Query(CQueryPara_110066 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
		public DataTable Query(CQueryPara_110066 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion
		#region 110067 - 移仓单查询
		/// <summary>
		/// The self-connecting form for CQueryPara_110067 nests inside no transaction here, so each
		/// call stands alone.
		/// </summary>
		public DataTable Query(CQueryPara_110067 v_para, string v_sort)
		{
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_para, v_sort, m_connection);
            }
        }
		public DataTable Query(CQueryPara_110067 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
        }
		public DataTable Query(CQueryPara_110067 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
		/// <summary>
		/// Use this form when the query should run on a connection the caller already holds open.
		/// </summary>
		public DataTable Query(CQueryPara_110067 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion
		#region 110065 - 移仓计划查询
		/// <summary>
		/// CQueryPara_110065 has the same four entry points: unpaged with or without a connection,
		/// and paged with or without a connection.
		/// </summary>
		public DataTable Query(CQueryPara_110065 v_para, string v_sort)
		{
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_para, v_sort, m_connection);
            }
        }
		public DataTable Query(CQueryPara_110065 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
        }
		public DataTable Query(CQueryPara_110065 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
		/// <summary>
		/// Nothing here validates v_pagesize, v_pageindex or v_orderdirection; every argument
		/// passes straight through to the parameter object.
		/// </summary>
		public DataTable Query(CQueryPara_110065 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion
		#region 110064 - 进出库单明细查询
		/// <summary>
		/// The CQueryPara_110064 group keeps the same ownership rule: only the overloads with no
		/// connection parameter create and dispose a connection.
		/// </summary>
		public DataTable Query(CQueryPara_110064 v_para, string v_sort)
		{
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_para, v_sort, m_connection);
            }
        }
		public DataTable Query(CQueryPara_110064 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
        }
		public DataTable Query(CQueryPara_110064 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
		/// <summary>
		/// v_connection is handed over as given, so the caller keeps full control of its state.
		/// </summary>
		public DataTable Query(CQueryPara_110064 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion
		#region 110085 - query 工作状态查询
		/// <summary>
		/// For CQueryPara_110085 the unpaged call returns every matching row that the parameter
		/// object yields, with no page limit applied here.
		/// </summary>
		public DataTable Query(CQueryPara_110085 v_para, string v_sort)
		{
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_para, v_sort, m_connection);
            }
        }
		public DataTable Query(CQueryPara_110085 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
        }
		public DataTable Query(CQueryPara_110085 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
		/// <summary>
		/// This overload is identical in shape to the other caller-connection paged overloads; only
		/// the parameter type selects it.
		/// </summary>
		public DataTable Query(CQueryPara_110085 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion
		#region 110086 - query 进出库理货作业人员查询
		/// <summary>
		/// The CQueryPara_110086 group creates a connection here only for this unpaged form, and
		/// disposes it when the call ends.
		/// </summary>
		public DataTable Query(CQueryPara_110086 v_para, string v_sort)
		{
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_para, v_sort, m_connection);
            }
        }
		public DataTable Query(CQueryPara_110086 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
        }
		public DataTable Query(CQueryPara_110086 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
		/// <summary>
		/// The count is reported through the out parameter, while the DataTable carries the rows.
		/// </summary>
		public DataTable Query(CQueryPara_110086 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion
		#region 110083 - 入出库作业观察表
		/// <summary>
		/// CQueryPara_110083 gets the same delegation; any query text or column logic sits in that
		/// parameter type.
		/// </summary>
		public DataTable Query(CQueryPara_110083 v_para, string v_sort)
		{
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_para, v_sort, m_connection);
            }
        }
		public DataTable Query(CQueryPara_110083 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
        }
		public DataTable Query(CQueryPara_110083 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
		/// <summary>
		/// When the caller supplies the connection, no using block is involved and the connection
		/// outlives this call.
		/// </summary>
		public DataTable Query(CQueryPara_110083 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion
		#region 110091 - query 二次转移明细查询
		/// <summary>
		/// For CQueryPara_110091 the self-connecting form is convenient for one-off reads.
		/// </summary>
		public DataTable Query(CQueryPara_110091 v_para, string v_sort)
		{
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_para, v_sort, m_connection);
            }
        }
		public DataTable Query(CQueryPara_110091 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
        }
		public DataTable Query(CQueryPara_110091 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
		/// <summary>
		/// As in the other groups, this overload only forwards; the caller's connection is passed
		/// last to the parameter object.
		/// </summary>
		public DataTable Query(CQueryPara_110091 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion
		#region 110092 - query 结单
		/// <summary>
		/// CQueryPara_110092 follows the same overload set; the sort string is forwarded without
		/// change.
		/// </summary>
		public DataTable Query(CQueryPara_110092 v_para, string v_sort)
		{
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_para, v_sort, m_connection);
            }
        }
		public DataTable Query(CQueryPara_110092 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
        }
		public DataTable Query(CQueryPara_110092 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
		/// <summary>
		/// The count is set by the callee, and the caller's connection stays open or closed as the
		/// callee leaves it.
		/// </summary>
		public DataTable Query(CQueryPara_110092 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion
		#region 110093 - query 按库位二次转移差异查询
		/// <summary>
		/// The CQueryPara_110093 unpaged form disposes its own connection at the end of the call.
		/// </summary>
		public DataTable Query(CQueryPara_110093 v_para, string v_sort)
		{
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_para, v_sort, m_connection);
            }
        }
		public DataTable Query(CQueryPara_110093 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
        }
		public DataTable Query(CQueryPara_110093 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
		/// <summary>
		/// The paged arguments pass unchanged to the parameter object.
		/// </summary>
		public DataTable Query(CQueryPara_110093 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion
		#region 110094 - query 按产品二次转移差异查询
		/// <summary>
		/// CQueryPara_110094 is the last query group and uses the same pattern as all the groups
		/// before it.
		/// </summary>
		public DataTable Query(CQueryPara_110094 v_para, string v_sort)
		{
            using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_para, v_sort, m_connection);
            }
        }
		public DataTable Query(CQueryPara_110094 v_para, string v_sort, SqlConnection v_connection)
		{
            return v_para.Query(v_sort, v_connection);
        }
		public DataTable Query(CQueryPara_110094 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
        }
		/// <summary>
		/// The caller owns v_connection, and this method only forwards it with the paging
		/// arguments.
		/// </summary>
		public DataTable Query(CQueryPara_110094 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }
        #endregion
		#region 210101 - 进出库汇总查询
		/// <summary>
		/// Runs the 210101 statistic inside a transaction that this method owns. It opens its own
		/// connection, starts a transaction on it, and passes both to the three-argument Run, which
		/// does the work. The result object is returned whether or not it reports success.
		/// </summary>
		public CRunReturn Run(CPara_stat210101 v_para)
		{
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection must be opened first, because BeginTransaction on a closed
                // SqlConnection throws InvalidOperationException.
                v_connection.Open();
                // The transaction belongs to this connection. Commands that the inner Run executes
                // on it must carry v_tran, because SqlClient rejects commands without it while a
                // local transaction is pending.
                SqlTransaction v_tran = v_connection.BeginTransaction();
                CRunReturn v_ret = Run(v_para, v_connection, v_tran);
                // Only a successful result is committed. On failure no Rollback is called here,
                // but leaving the using block closes the connection, and closing a SqlConnection
                // rolls back its pending transaction. The inner Run's changes are then discarded,
                // and an exception thrown by the inner Run takes the same path.
                if (v_ret.IsSuccess)
                {
                    v_tran.Commit();
                }
                // v_ret is returned after any commit, so the caller checks IsSuccess to learn
                // whether the work was kept.
                return v_ret;
            }
		}
		#endregion
	}
}
