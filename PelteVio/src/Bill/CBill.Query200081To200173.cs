/*
 * Wraps a family of report queries so that callers can run each one through a single overloaded
 * Query method on CBill. Each report has its own parameter type, and each CBill overload just
 * forwards the sort settings, paging settings and optional connection to that object's own Query
 * method, which builds and returns the DataTable. Most reports come in four shapes: sorted with an
 * internally created connection, sorted with a caller's connection, paged without a connection,
 * and paged with a caller's connection. The one exception is CQueryPara_200131, which has only the
 * two sorted shapes. CBill keeps no state between calls, so the overloads can be called in any
 * order.
 */
using System.Data;
using System.Data.SqlClient;

namespace PelteVio.Bill
{
	/// <summary>
	/// 表示数据单元和业务单元的封装类
	/// </summary>
    public partial class CBill
    {
        /// <summary>
        /// 根据条件获得车队完成计划(公司代码)
        /// </summary>
        public DataTable Query(CQueryPara_200088 v_para, string v_sort)
        {
            // A fresh SqlConnection is built from the environment's current connection string on
            // every call. The using block disposes it when the method leaves, whether it returns
            // normally or throws, so this overload owns the connection from start to finish.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The return runs inside the using block. The parameter object's result is
                // computed first, then the connection is disposed, and only then does the value
                // reach the caller; a DataTable keeps its rows in memory, so it stays readable
                // after disposal.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 根据条件获得车队完成计划(公司代码)
        /// </summary>
        public DataTable Query(CQueryPara_200088 v_para, string v_sort, SqlConnection v_connection)
        {
            // The caller's connection is passed straight through and never disposed here. Its
            // lifetime and open state stay the caller's responsibility, which lets several report
            // queries share one connection the caller manages.
            return v_para.Query(v_sort, v_connection);
        }

		/// <summary>
		/// 根据条件获得车队完成计划(公司代码)
		/// </summary>
		public DataTable Query(CQueryPara_200088 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// C# requires an out parameter to be assigned before the method returns. It starts at
			// zero, and because it is then passed on as out, the parameter object's Query must
			// assign the final value itself.
			o_allrecord_cnt = 0;
			// This overload neither creates nor passes a connection, so any database access for
			// the paged query happens entirely inside the parameter object. Page size, page index,
			// sort column and direction are all forwarded unchanged.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// 根据条件获得车队完成计划(公司代码)
		/// </summary>
		public DataTable Query(CQueryPara_200088 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Same zero start as the paged overload without a connection; the forwarded call below
			// replaces it.
			o_allrecord_cnt = 0;
			// The argument order here differs from this method's own signature. CBill takes the
			// connection before the out count, but the parameter object's overload takes the out
			// count first and the connection last, so keep that order if you edit the call.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

        /// <summary>
        /// 得到维护车辆路桥费报表(公司代码,组织日期)
        /// </summary>
        public DataTable Query(CQueryPara_200081 v_para, string v_sort)
        {
            // The overload is chosen at compile time from the static type of the first argument.
            // For example, a CQueryPara_200081 value binds here, not to the 200088 overload above.
            // Passing a bare null literal would be ambiguous across all these overloads and would
            // not compile.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // CurrentConnectionStr is read fresh through CEnvironment.Instance() on each call,
                // so a change to the current connection string affects the next query without any
                // caching in CBill.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 得到维护车辆路桥费报表(公司代码,组织日期)
        /// </summary>
        public DataTable Query(CQueryPara_200081 v_para, string v_sort, SqlConnection v_connection)
        {
            // With a caller's connection, the report runs on whatever connection (and possibly
            // transaction context) the caller has set up. CBill adds nothing to it.
            return v_para.Query(v_sort, v_connection);
        }

		/// <summary>
		/// 得到维护车辆路桥费报表(公司代码,组织日期)
		/// </summary>
		public DataTable Query(CQueryPara_200081 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Paging values are not checked here. For example, a page size of 20 and page index of
			// 3 reach the parameter object as 20 and 3, and zero or negative values would also
			// pass through untouched.
			o_allrecord_cnt = 0;
			// The returned table and the count come from the same parameter object call, so
			// whatever rules tie the count to the page are decided there, not in CBill.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// 得到维护车辆路桥费报表(公司代码,组织日期)
		/// </summary>
		public DataTable Query(CQueryPara_200081 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Reset before forwarding; the out argument below receives the reported count.
			o_allrecord_cnt = 0;
			// Connection is passed last, after the out count, following the parameter object's
			// parameter order.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

        /// <summary>
        /// 得到维护车辆路桥费报表(公司代码,组织日期)
        /// </summary>
        public DataTable Query(CQueryPara_200082 v_para, string v_sort)
        {
            // The 200082 report uses the same filters as 200081 but a separate parameter type, so
            // each binds to its own overload and its own query logic.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The sort string is forwarded as given. CBill neither validates it nor adds an
                // order direction, which only the paged overloads carry.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 得到维护车辆路桥费报表(公司代码,组织日期)
        /// </summary>
        public DataTable Query(CQueryPara_200082 v_para, string v_sort, SqlConnection v_connection)
        {
            // Nothing here opens, closes or disposes the caller's connection.
            return v_para.Query(v_sort, v_connection);
        }

		/// <summary>
		/// 得到维护车辆路桥费报表(公司代码,组织日期)
		/// </summary>
		public DataTable Query(CQueryPara_200082 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Assigned so the out rule is met before the forwarding call overwrites it.
			o_allrecord_cnt = 0;
			// Returns the paged table exactly as the parameter object produces it; no rows are
			// filtered or reordered in CBill.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// 得到维护车辆路桥费报表(公司代码,组织日期)
		/// </summary>
		public DataTable Query(CQueryPara_200082 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Zero until the call below assigns the reported total.
			o_allrecord_cnt = 0;
			// Mirrors the 200081 and 200082 paged forwarding; only the parameter type changes
			// which query runs.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

        /// <summary>
        /// 得到维护车辆路桥费报表(公司代码,组织日期，按油卡号过滤)-
        /// </summary>
        public DataTable Query(CQueryPara_200083 v_para, string v_sort)
        {
            // Fuel card filtering, if any, lives inside the CQueryPara_200083 object. This method
            // only supplies a connection and the sort string.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Disposal of the internally created connection happens after this value is
                // produced, so the caller never sees that connection.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 得到维护车辆路桥费报表(公司代码,组织日期，按油卡号过滤)-
        /// </summary>
        public DataTable Query(CQueryPara_200083 v_para, string v_sort, SqlConnection v_connection)
        {
            // Caller-supplied connection version of the 200083 query; ownership stays with the
            // caller.
            return v_para.Query(v_sort, v_connection);
        }

		/// <summary>
		/// 得到维护车辆路桥费报表(公司代码,组织日期，按油卡号过滤)-
		/// </summary>
		public DataTable Query(CQueryPara_200083 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The out count begins at zero to satisfy definite assignment.
			o_allrecord_cnt = 0;
			// The paged call passes no connection, leaving connection handling to the parameter
			// object.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// 得到维护车辆路桥费报表(公司代码,组织日期，按油卡号过滤)-
		/// </summary>
		public DataTable Query(CQueryPara_200083 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Same zero initialization pattern as the other paged overloads.
			o_allrecord_cnt = 0;
			// Keep the out count before the connection in this call to match the parameter
			// object's signature.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

        /// <summary>
        /// 得到维护车辆路桥费报表历史明细(公司代码,组织日期,车牌号码 )
        /// </summary>
        public DataTable Query(CQueryPara_200084 v_para, string v_sort)
        {
            // The plate number and date filters for the history detail travel inside the parameter
            // object. CBill supplies only the connection and sort.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Returned from inside the using block; the table remains usable after the
                // connection is disposed.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 得到维护车辆路桥费报表历史明细(公司代码,组织日期,车牌号码 )
        /// </summary>
        public DataTable Query(CQueryPara_200084 v_para, string v_sort, SqlConnection v_connection)
        {
            // Caller's connection, caller's lifetime.
            return v_para.Query(v_sort, v_connection);
        }

		/// <summary>
		/// 得到维护车辆路桥费报表历史明细(公司代码,组织日期,车牌号码 )
		/// </summary>
		public DataTable Query(CQueryPara_200084 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Reset before forwarding; the callee must assign it before it returns normally.
			o_allrecord_cnt = 0;
			// All paging arguments are forwarded in the same order they were received.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// 得到维护车辆路桥费报表历史明细(公司代码,组织日期,车牌号码 )
		/// </summary>
		public DataTable Query(CQueryPara_200084 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Overwritten by the out argument of the call below.
			o_allrecord_cnt = 0;
			// Same forwarding with the connection moved after the out count.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

        /// <summary>
        /// 维护车辆路桥费报表查询
        /// </summary>
        public DataTable Query(CQueryPara_200086 v_para, string v_sort)
        {
            // A new connection per call means two consecutive calls to this overload never share a
            // connection.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The parameter object decides what query runs and how the sort string is applied.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 维护车辆路桥费报表查询
        /// </summary>
        public DataTable Query(CQueryPara_200086 v_para, string v_sort, SqlConnection v_connection)
        {
            // Reuses the caller's connection without altering its state.
            return v_para.Query(v_sort, v_connection);
        }

		/// <summary>
		/// 维护车辆路桥费报表查询
		/// </summary>
		public DataTable Query(CQueryPara_200086 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Starting value for the out count; the call below supplies the real one.
			o_allrecord_cnt = 0;
			// Paging and direction are forwarded unchanged.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// 维护车辆路桥费报表查询
		/// </summary>
		public DataTable Query(CQueryPara_200086 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Initialized to zero before forwarding.
			o_allrecord_cnt = 0;
			// Connection is passed last, matching the parameter object's parameter order.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

        /// <summary>
        /// 维护车辆路桥费报表历史查询 
        /// </summary>
        public DataTable Query(CQueryPara_200087 v_para, string v_sort)
        {
            // The history variant follows the same connection pattern: create, use, dispose on
            // exit.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The DataTable is handed back after the using block disposes the connection.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 维护车辆路桥费报表历史查询 
        /// </summary>
        public DataTable Query(CQueryPara_200087 v_para, string v_sort, SqlConnection v_connection)
        {
            // Pass-through on the caller's connection.
            return v_para.Query(v_sort, v_connection);
        }

		/// <summary>
		/// 维护车辆路桥费报表历史查询 
		/// </summary>
		public DataTable Query(CQueryPara_200087 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Zero start; the forwarded call assigns the final count.
			o_allrecord_cnt = 0;
			// No connection argument, so any database access happens inside the parameter object.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// 维护车辆路桥费报表历史查询 
		/// </summary>
		public DataTable Query(CQueryPara_200087 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Reset before the connection-supplied paged call.
			o_allrecord_cnt = 0;
			// Out count first, connection last, as in every paged forwarding here.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

        /// <summary>
        /// （维护/加油)车辆路桥费统计表(公司代码,组织日期)
        /// </summary>
        public DataTable Query(CQueryPara_200089 v_para, string v_sort)
        {
            // Same per-call connection ownership as the other sorted overloads.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Forwards only the sort string; the report's filters travel inside the parameter
                // object.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// （维护/加油)车辆路桥费统计表(公司代码,组织日期)
        /// </summary>
        public DataTable Query(CQueryPara_200089 v_para, string v_sort, SqlConnection v_connection)
        {
            // Caller-managed connection passed through.
            return v_para.Query(v_sort, v_connection);
        }

		/// <summary>
		/// （维护/加油)车辆路桥费统计表(公司代码,组织日期)
		/// </summary>
		public DataTable Query(CQueryPara_200089 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Initialized to satisfy the out rule.
			o_allrecord_cnt = 0;
			// Forwarded paged query without a connection.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// （维护/加油)车辆路桥费统计表(公司代码,组织日期)
		/// </summary>
		public DataTable Query(CQueryPara_200089 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Zero until the forwarding call assigns the count.
			o_allrecord_cnt = 0;
			// Forwarded with the caller's connection placed after the out count.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

        /// <summary>
        /// 人工录入车辆路桥费统计表(公司代码,组织日期)
        /// </summary>
        public DataTable Query(CQueryPara_200090 v_para, string v_sort)
        {
            // A connection is created for this call and disposed when the call exits.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The manual entry statistics come back as produced by the parameter object.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 人工录入车辆路桥费统计表(公司代码,组织日期)
        /// </summary>
        public DataTable Query(CQueryPara_200090 v_para, string v_sort, SqlConnection v_connection)
        {
            // Reuses the caller's connection.
            return v_para.Query(v_sort, v_connection);
        }

		/// <summary>
		/// 人工录入车辆路桥费统计表(公司代码,组织日期)
		/// </summary>
		public DataTable Query(CQueryPara_200090 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Out count reset before forwarding.
			o_allrecord_cnt = 0;
			// Paging arguments pass through unchanged.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// 人工录入车辆路桥费统计表(公司代码,组织日期)
		/// </summary>
		public DataTable Query(CQueryPara_200090 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Initialized, then overwritten by the call below.
			o_allrecord_cnt = 0;
			// The caller's connection is forwarded last.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

        /// <summary>
        /// 按所有科目汇总查询 (公司代码，部门代码，会计期间，科目)
        /// </summary>
        public DataTable Query(CQueryPara_200112 v_para, string v_sort)
        {
            // The department, period and account filters are part of the parameter object, not
            // this method's arguments.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Returns after the connection is disposed by the using block.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按所有科目汇总查询 (公司代码，部门代码，会计期间，科目)
        /// </summary>
        public DataTable Query(CQueryPara_200112 v_para, string v_sort, SqlConnection v_connection)
        {
            // Caller's connection; CBill adds no transaction or state.
            return v_para.Query(v_sort, v_connection);
        }

		/// <summary>
		/// 按所有科目汇总查询 (公司代码，部门代码，会计期间，科目)
		/// </summary>
		public DataTable Query(CQueryPara_200112 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Zero start for the out count.
			o_allrecord_cnt = 0;
			// Paged forwarding with no connection.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// 按所有科目汇总查询 (公司代码，部门代码，会计期间，科目)
		/// </summary>
		public DataTable Query(CQueryPara_200112 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Reset before the forwarding call.
			o_allrecord_cnt = 0;
			// Same argument order as the other paged connection overloads.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

        /// <summary>
        /// 按车辆/费用项目查询(集团公司代码，车牌号码，费用项目st，费用项目ed)
        /// </summary>
        public DataTable Query(CQueryPara_200113 v_para, string v_sort)
        {
            // The start and end expense item range is held by the parameter object. This overload
            // adds only connection and sort.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Sort string passed verbatim.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 按车辆/费用项目查询(集团公司代码，车牌号码，费用项目st，费用项目ed)
        /// </summary>
        public DataTable Query(CQueryPara_200113 v_para, string v_sort, SqlConnection v_connection)
        {
            // Caller-supplied connection forwarded as is.
            return v_para.Query(v_sort, v_connection);
        }

		/// <summary>
		/// 按车辆/费用项目查询(集团公司代码，车牌号码，费用项目st，费用项目ed)
		/// </summary>
		public DataTable Query(CQueryPara_200113 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Initialized before the out call.
			o_allrecord_cnt = 0;
			// Forwards paging, sort and direction unchanged.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// 按车辆/费用项目查询(集团公司代码，车牌号码，费用项目st，费用项目ed)
		/// </summary>
		public DataTable Query(CQueryPara_200113 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Zero until the callee assigns it.
			o_allrecord_cnt = 0;
			// Connection follows the out count in the forwarded call.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

        /// <summary>
        /// 得到维护车辆路桥费统计(公司代码,组织日期，车牌号码)
        /// </summary>
        public DataTable Query(CQueryPara_200119 v_para, string v_sort)
        {
            // New connection built from the current environment string for this call only.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Result returned once the parameter object finishes.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 得到维护车辆路桥费统计(公司代码,组织日期，车牌号码)
        /// </summary>
        public DataTable Query(CQueryPara_200119 v_para, string v_sort, SqlConnection v_connection)
        {
            // Caller owns the connection passed here.
            return v_para.Query(v_sort, v_connection);
        }

		/// <summary>
		/// 得到维护车辆路桥费统计(公司代码,组织日期，车牌号码)
		/// </summary>
		public DataTable Query(CQueryPara_200119 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Out count reset.
			o_allrecord_cnt = 0;
			// Paged forwarding without a connection.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// 得到维护车辆路桥费统计(公司代码,组织日期，车牌号码)
		/// </summary>
		public DataTable Query(CQueryPara_200119 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Initialized before forwarding.
			o_allrecord_cnt = 0;
			// Out count then connection, as elsewhere.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

        /// <summary>
        /// 得到维护车辆路桥费统计明细(公司代码,组织日期，车牌号码)
        /// </summary>
        public DataTable Query(CQueryPara_200120 v_para, string v_sort)
        {
            // Same connection life cycle as the summary report above.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Detail rows come straight from the parameter object.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 得到维护车辆路桥费统计明细(公司代码,组织日期，车牌号码)
        /// </summary>
        public DataTable Query(CQueryPara_200120 v_para, string v_sort, SqlConnection v_connection)
        {
            // Pass-through on the caller's connection.
            return v_para.Query(v_sort, v_connection);
        }

		/// <summary>
		/// 得到维护车辆路桥费统计明细(公司代码,组织日期，车牌号码)
		/// </summary>
		public DataTable Query(CQueryPara_200120 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Zero start before the call assigns the count.
			o_allrecord_cnt = 0;
			// Paging values are forwarded without range checks.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// 得到维护车辆路桥费统计明细(公司代码,组织日期，车牌号码)
		/// </summary>
		public DataTable Query(CQueryPara_200120 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Reset before forwarding.
			o_allrecord_cnt = 0;
			// Connection supplied last to the parameter object.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

        /// <summary>
        /// 集团经营情况报表(公司代码,部门代码,配车类型,年份）
        /// </summary>
        public DataTable Query(CQueryPara_200093 v_para, string v_sort)
        {
            // Vehicle type and year filters travel inside the parameter object.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Returned from within the using block.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 集团经营情况报表(公司代码,部门代码,配车类型,年份）
        /// </summary>
        public DataTable Query(CQueryPara_200093 v_para, string v_sort, SqlConnection v_connection)
        {
            // Caller's connection reused unchanged.
            return v_para.Query(v_sort, v_connection);
        }

		/// <summary>
		/// 集团经营情况报表(公司代码,部门代码,配车类型,年份）
		/// </summary>
		public DataTable Query(CQueryPara_200093 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Initialized for the out rule.
			o_allrecord_cnt = 0;
			// Paged forwarding with no connection.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// 集团经营情况报表(公司代码,部门代码,配车类型,年份）
		/// </summary>
		public DataTable Query(CQueryPara_200093 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Zero before the forwarding call.
			o_allrecord_cnt = 0;
			// Same forwarding order with the connection last.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

        /// <summary>
        /// 集团经营情况月报表(公司代码,部门代码,配车类型,年份）
        /// </summary>
        public DataTable Query(CQueryPara_200094 v_para, string v_sort)
        {
            // The monthly report uses its own parameter type and so binds to its own overload.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Sort string forwarded unchanged.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 集团经营情况月报表(公司代码,部门代码,配车类型,年份）
        /// </summary>
        public DataTable Query(CQueryPara_200094 v_para, string v_sort, SqlConnection v_connection)
        {
            // Caller-managed connection.
            return v_para.Query(v_sort, v_connection);
        }

		/// <summary>
		/// 集团经营情况月报表(公司代码,部门代码,配车类型,年份）
		/// </summary>
		public DataTable Query(CQueryPara_200094 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Out count reset.
			o_allrecord_cnt = 0;
			// Paging arguments passed through.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// 集团经营情况月报表(公司代码,部门代码,配车类型,年份）
		/// </summary>
		public DataTable Query(CQueryPara_200094 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Initialized before forwarding.
			o_allrecord_cnt = 0;
			// Connection forwarded after the out count.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

        /// <summary>
        /// 运营情况月报表(公司代码,年月）
        /// </summary>
        public DataTable Query(CQueryPara_200095 v_para, string v_sort)
        {
            // Fresh connection for each call, disposed on exit.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Year-month filtering is handled by the parameter object.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 运营情况月报表(公司代码,年月）
        /// </summary>
        public DataTable Query(CQueryPara_200095 v_para, string v_sort, SqlConnection v_connection)
        {
            // Caller's connection passed through.
            return v_para.Query(v_sort, v_connection);
        }

		/// <summary>
		/// 运营情况月报表(公司代码,年月）
		/// </summary>
		public DataTable Query(CQueryPara_200095 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Zero start.
			o_allrecord_cnt = 0;
			// Paged query without a connection.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// 运营情况月报表(公司代码,年月）
		/// </summary>
		public DataTable Query(CQueryPara_200095 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Reset before the call.
			o_allrecord_cnt = 0;
			// Out count, then connection.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

        /// <summary>
        /// 集团营运月报表（指标）(公司代码,日期)
        /// </summary>
        public DataTable Query(CQueryPara_200102 v_para, string v_sort)
        {
            // Per-call connection as in every sorted overload here.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The indicator table is returned as built by the parameter object.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 集团营运月报表（指标）(公司代码,日期)
        /// </summary>
        public DataTable Query(CQueryPara_200102 v_para, string v_sort, SqlConnection v_connection)
        {
            // Caller owns this connection.
            return v_para.Query(v_sort, v_connection);
        }

		/// <summary>
		/// 集团营运月报表（指标）(公司代码,日期)
		/// </summary>
		public DataTable Query(CQueryPara_200102 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Initialized for the out rule.
			o_allrecord_cnt = 0;
			// Forwarded paging.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// 集团营运月报表（指标）(公司代码,日期)
		/// </summary>
		public DataTable Query(CQueryPara_200102 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Zero before forwarding.
			o_allrecord_cnt = 0;
			// Connection placed last.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

        /// <summary>
        /// 集团营运月报表（汇总）(公司代码,日期)
        /// </summary>
        public DataTable Query(CQueryPara_200103 v_para, string v_sort)
        {
            // Connection created and disposed within this call.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Returns the summary table after disposal.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 集团营运月报表（汇总）(公司代码,日期)
        /// </summary>
        public DataTable Query(CQueryPara_200103 v_para, string v_sort, SqlConnection v_connection)
        {
            // Caller's connection reused.
            return v_para.Query(v_sort, v_connection);
        }

		/// <summary>
		/// 集团营运月报表（汇总）(公司代码,日期)
		/// </summary>
		public DataTable Query(CQueryPara_200103 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Out count starts at zero.
			o_allrecord_cnt = 0;
			// Paged forwarding with no connection.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// 集团营运月报表（汇总）(公司代码,日期)
		/// </summary>
		public DataTable Query(CQueryPara_200103 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Reset before the call.
			o_allrecord_cnt = 0;
			// Same argument order as the other paged connection overloads.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

        /// <summary>
        /// 集团营运月报表（汇总-不分营运类型)(公司代码,日期)
        /// </summary>
        public DataTable Query(CQueryPara_200114 v_para, string v_sort)
        {
            // This summary variant has its own parameter type, so it binds separately from 200103
            // despite similar filters.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Sort forwarded verbatim.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 集团营运月报表（汇总-不分营运类型)(公司代码,日期)
        /// </summary>
        public DataTable Query(CQueryPara_200114 v_para, string v_sort, SqlConnection v_connection)
        {
            // Pass-through on the caller's connection.
            return v_para.Query(v_sort, v_connection);
        }

		/// <summary>
		/// 集团营运月报表（汇总-不分营运类型)(公司代码,日期)
		/// </summary>
		public DataTable Query(CQueryPara_200114 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Initialized before the out call.
			o_allrecord_cnt = 0;
			// Paging values forwarded unchanged.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// 集团营运月报表（汇总-不分营运类型)(公司代码,日期)
		/// </summary>
		public DataTable Query(CQueryPara_200114 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Zero until assigned by the callee.
			o_allrecord_cnt = 0;
			// Connection follows the out count.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

        /// <summary>
        /// 车辆使用情况(公司代码,组织日期) L103
        /// </summary>
        public DataTable Query(CQueryPara_200173 v_para, string v_sort)
        {
            // Same create-and-dispose pattern; this report sits between the numbered ones only by
            // position, and binding still depends only on the type.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Result returned after the parameter object runs its query.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 车辆使用情况(公司代码,组织日期) L103
        /// </summary>
        public DataTable Query(CQueryPara_200173 v_para, string v_sort, SqlConnection v_connection)
        {
            // Caller-managed connection.
            return v_para.Query(v_sort, v_connection);
        }

		/// <summary>
		/// 车辆使用情况(公司代码,组织日期) L103
		/// </summary>
		public DataTable Query(CQueryPara_200173 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Out count reset.
			o_allrecord_cnt = 0;
			// Paged forwarding without a connection.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// 车辆使用情况(公司代码,组织日期) L103
		/// </summary>
		public DataTable Query(CQueryPara_200173 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Initialized before forwarding.
			o_allrecord_cnt = 0;
			// Connection last in the forwarded call.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

        /// <summary>
        /// 补通知备案表(公司代码,组织日期，备案类型)
        /// </summary>
        public DataTable Query(CQueryPara_200123 v_para, string v_sort)
        {
            // The filing type filter is carried by the parameter object.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Returned from inside the using block.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 补通知备案表(公司代码,组织日期，备案类型)
        /// </summary>
        public DataTable Query(CQueryPara_200123 v_para, string v_sort, SqlConnection v_connection)
        {
            // Caller's connection passed through.
            return v_para.Query(v_sort, v_connection);
        }

		/// <summary>
		/// 补通知备案表(公司代码,组织日期，备案类型)
		/// </summary>
		public DataTable Query(CQueryPara_200123 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Zero start for the count.
			o_allrecord_cnt = 0;
			// Forwarded paging and sort.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// 补通知备案表(公司代码,组织日期，备案类型)
		/// </summary>
		public DataTable Query(CQueryPara_200123 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Reset before forwarding.
			o_allrecord_cnt = 0;
			// Out count first, connection last.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

        /// <summary>
        /// 长大不备案（公司代码，组织日期）
        /// </summary>
        public DataTable Query(CQueryPara_200130 v_para, string v_sort)
        {
            // A connection is created per call and disposed when the method exits.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Table returned after the parameter object's query.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 长大不备案（公司代码，组织日期）
        /// </summary>
        public DataTable Query(CQueryPara_200130 v_para, string v_sort, SqlConnection v_connection)
        {
            // Caller owns the connection.
            return v_para.Query(v_sort, v_connection);
        }

		/// <summary>
		/// 长大不备案（公司代码，组织日期）
		/// </summary>
		public DataTable Query(CQueryPara_200130 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Initialized for the out rule.
			o_allrecord_cnt = 0;
			// Paged forwarding with no connection.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// 长大不备案（公司代码，组织日期）
		/// </summary>
		public DataTable Query(CQueryPara_200130 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Zero before the call.
			o_allrecord_cnt = 0;
			// Same forwarding order as the other paged overloads.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

        /// <summary>
        /// 车辆色码投入统计表(公司代码,组织日期，色码)
        /// </summary>
        public DataTable Query(CQueryPara_200122 v_para, string v_sort)
        {
            // Color code filtering is part of the parameter object.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Sort string forwarded unchanged.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 车辆色码投入统计表(公司代码,组织日期，色码)
        /// </summary>
        public DataTable Query(CQueryPara_200122 v_para, string v_sort, SqlConnection v_connection)
        {
            // Caller-supplied connection.
            return v_para.Query(v_sort, v_connection);
        }

		/// <summary>
		/// 车辆色码投入统计表(公司代码,组织日期，色码)
		/// </summary>
		public DataTable Query(CQueryPara_200122 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Out count reset.
			o_allrecord_cnt = 0;
			// Paging arguments passed through.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// 车辆色码投入统计表(公司代码,组织日期，色码)
		/// </summary>
		public DataTable Query(CQueryPara_200122 v_para, int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Initialized before forwarding.
			o_allrecord_cnt = 0;
			// Connection forwarded last.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

        /// <summary>
        /// 车辆资料变更
        /// </summary>
        public DataTable Query(CQueryPara_200131 v_para, string v_sort)
        {
            // CQueryPara_200131 has only these two sorted overloads, so callers cannot page this
            // query through CBill. The connection is still created and disposed per call.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Returns the change records as produced by the parameter object.
                return v_para.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 车辆资料变更
        /// </summary>
        public DataTable Query(CQueryPara_200131 v_para, string v_sort, SqlConnection v_connection)
        {
            // Caller's connection forwarded; this is the last overload, with no paged counterpart.
            return v_para.Query(v_sort, v_connection);
        }
    }
}
