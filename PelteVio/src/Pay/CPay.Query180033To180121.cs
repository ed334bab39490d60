/*
 * Sends each numbered query-parameter object to that object's own Query method and returns the
 * DataTable it produces, so callers reach all of these queries through one overloaded CPay.Query
 * name. The declared type of the first argument picks the overload. Nothing here builds SQL, sorts
 * or pages rows; that all happens inside the parameter object. Most parameter types get four
 * forms: unpaged on a connection CPay creates from the environment's current connection string,
 * unpaged on the caller's connection, paged with no connection argument, and paged on the caller's
 * connection. Paged forms hand a record count back through an out parameter, and no CPay field is
 * read or written, so the calls can run in any order.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
	public partial class CPay
	{
		/// <summary>
		/// Runs the unpaged query for CQueryPara_180033 on the caller's connection. The connection
		/// is passed on untouched and is never closed or disposed here, so its lifetime stays with
		/// the caller.
		/// </summary>
		public DataTable Query(CQueryPara_180033 v_para, String v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			// v_sort goes on exactly as received. Whether a null or empty sort is accepted, and
			// how it becomes an ordering, is decided inside the parameter object's Query.
			return v_para.Query(v_sort, v_connection);
		}
		
		/// <summary>
		/// Paged form with no connection argument: choosing, opening and closing a connection is
		/// left wholly to the parameter object's own paged Query.
		/// </summary>
		public DataTable Query(CQueryPara_180033 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		// This zero is only a placeholder. The callee takes the variable as an out argument and
		// must assign it before it returns normally, so on a normal return the caller sees the
		// callee's count, not zero.
		o_allrecord_cnt = 0;
		// Page size and index are not range-checked here. For example, v_pagesize 20 and
		// v_pageindex 3 reach the parameter object as 20 and 3, and whether the index counts from
		// zero or one is settled there.
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged form on the caller's connection. It combines the pass-through paging of the
		/// previous overload with the caller-owned connection of the first one.
		/// </summary>
		public DataTable Query(CQueryPara_180033 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
		// The parameter object's paged Query takes the connection after the out count, the reverse
		// of this method's own parameter order, so keep that order when editing the call.
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		/// <summary>
		/// Unpaged form that supplies its own connection, built from the environment's current
		/// connection string. The string is read again on every call, so a change to it takes
		/// effect on the next query.
		/// </summary>
		public DataTable Query(CQueryPara_180037 v_para, String v_sort)
		{
			// The connection is only constructed here and never explicitly opened; any opening
			// happens inside the parameter object's Query. The using block disposes the connection
			// when the method returns or when Query throws.
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		// The result is produced before the using block disposes the connection. A DataTable keeps
		// its rows in memory, so the table the caller receives stays readable after the connection
		// is gone.
		return v_para.Query(v_sort, conn);
				}
		}
		
		/// <summary>
		/// Choose this form over the previous one to run several queries on one existing connection
		/// instead of creating a new connection for each call.
		/// </summary>
		public DataTable Query(CQueryPara_180037 v_para, String v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// In paged forms the sort column and the direction travel as separate arguments. Unpaged
		/// forms take no direction at all, so any default direction for unpaged results lies in the
		/// parameter object.
		/// </summary>
		public DataTable Query(CQueryPara_180037 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		o_allrecord_cnt = 0;
		// Exceptions from the parameter object propagate unchanged, because none of these
		// forwarding methods has a try or catch.
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged form on a caller connection for CQueryPara_180037. Like every overload here, it is
		/// chosen at compile time from the declared type of v_para, not from its runtime type.
		/// </summary>
		public DataTable Query(CQueryPara_180037 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		public DataTable Query(CQueryPara_180039 v_para, String v_sort)
		{
			// Each call creates a separate SqlConnection object, so two back-to-back unpaged
			// queries through these forms never share a connection object.
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		// The table is whatever the parameter object returns, passed back without inspection; an
		// empty table reaches the caller as it is.
		return v_para.Query(v_sort, conn);
				}
		}
		
		/// <summary>
		/// The connection's state is not checked here, so a closed or null v_connection is passed
		/// on, and how it is handled rests with the parameter object.
		/// </summary>
		public DataTable Query(CQueryPara_180039 v_para, String v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// This method adds no trimming, counting or offset arithmetic of its own. The page rows
		/// and the count both come straight from the parameter object.
		/// </summary>
		public DataTable Query(CQueryPara_180039 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged form on a caller connection for CQueryPara_180039. All three inputs that shape the
		/// page, v_pagesize, v_pageindex and v_orderdirection, are forwarded unchanged.
		/// </summary>
		public DataTable Query(CQueryPara_180039 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		public DataTable Query(CQueryPara_180044 v_para, String v_sort)
		{
			// The connection string comes from CEnvironment.Instance(), so this form relies on
			// that environment giving a usable CurrentConnectionStr. A malformed string makes the
			// SqlConnection constructor throw before the parameter object runs.
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		// Control leaves the using block through this return, which is when Dispose runs on the
		// connection created just above.
		return v_para.Query(v_sort, conn);
				}
		}
		
		/// <summary>
		/// Unpaged form for CQueryPara_180044 on a connection the caller opened, keeps and
		/// disposes.
		/// </summary>
		public DataTable Query(CQueryPara_180044 v_para, String v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_180044 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		o_allrecord_cnt = 0;
		// Because nothing runs after the call, the out value and the returned table are exactly
		// what the parameter object produced.
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_180044 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
		// The caller's connection goes last in the forwarded call, after the out count, matching
		// the callee's parameter order rather than this method's.
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		public DataTable Query(CQueryPara_180045 v_para, String v_sort)
		{
			// CQueryPara_180045 gets the same create-use-dispose pattern. The connection lives
			// only for the duration of this one query.
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		return v_para.Query(v_sort, conn);
				}
		}
		
		/// <summary>
		/// The caller-owned connection variant for CQueryPara_180045 behaves like the other
		/// caller-connection forms: forwarded, never disposed here.
		/// </summary>
		public DataTable Query(CQueryPara_180045 v_para, String v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_180045 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		// The placeholder zero is overwritten by the callee's assignment; it does not act as a
		// default count the parameter object could read, since an out argument is unassigned on
		// entry to the callee.
		o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged query for CQueryPara_180045 on the caller's connection, with every argument
		/// forwarded and the count returned through the out parameter.
		/// </summary>
		public DataTable Query(CQueryPara_180045 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		public DataTable Query(CQueryPara_180050 v_para, String v_sort)
		{
			// CQueryPara_180050 unpaged form with its own connection. If Query throws, the using
			// block still disposes the connection before the exception reaches the caller.
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		return v_para.Query(v_sort, conn);
				}
		}
		
		/// <summary>
		/// Here the caller decides which database is hit, since the connection string of
		/// v_connection, not the environment's, is what the parameter object receives.
		/// </summary>
		public DataTable Query(CQueryPara_180050 v_para, String v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// v_orderdirection is an EvlaRa.DataLib.OrderDirection value forwarded as-is; what each
		/// value does to the ordering is fixed by the parameter object.
		/// </summary>
		public DataTable Query(CQueryPara_180050 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_180050 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		public DataTable Query(CQueryPara_180069 v_para, String v_sort)
		{
			// CQueryPara_180069 follows the same own-connection pattern; the environment lookup
			// happens before the parameter object sees anything.
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		return v_para.Query(v_sort, conn);
				}
		}
		
		public DataTable Query(CQueryPara_180069 v_para, String v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Paged form for CQueryPara_180069 with no connection argument, so unlike the unpaged
		/// own-connection form above, no SqlConnection is created in CPay for it.
		/// </summary>
		public DataTable Query(CQueryPara_180069 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// The caller-connection paged form for CQueryPara_180069 leaves the connection in whatever
		/// state the parameter object leaves it.
		/// </summary>
		public DataTable Query(CQueryPara_180069 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		public DataTable Query(CQueryPara_180074 v_para, String v_sort)
		{
			// For CQueryPara_180074 a fresh connection is created per call. Nothing links it to
			// any connection a caller may hold, so the query does not run inside the caller's
			// work.
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		return v_para.Query(v_sort, conn);
				}
		}
		
		public DataTable Query(CQueryPara_180074 v_para, String v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Values such as a page size of 0 or a negative page index are passed through unchanged
		/// for CQueryPara_180074; their effect depends only on the parameter object.
		/// </summary>
		public DataTable Query(CQueryPara_180074 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_180074 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		public DataTable Query(CQueryPara_180075 v_para, String v_sort)
		{
			// CQueryPara_180075 own-connection form. The DataTable is returned from inside the
			// using block, and the block's disposal follows the return.
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		return v_para.Query(v_sort, conn);
				}
		}
		
		public DataTable Query(CQueryPara_180075 v_para, String v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Paged CQueryPara_180075 query with connection handling delegated; the count arrives
		/// through the out parameter.
		/// </summary>
		public DataTable Query(CQueryPara_180075 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_180075 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		public DataTable Query(CQueryPara_180076 v_para, String v_sort)
		{
			// CQueryPara_180076: the connection is built here, used once by the parameter object
			// and disposed on exit.
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		return v_para.Query(v_sort, conn);
				}
		}
		
		public DataTable Query(CQueryPara_180076 v_para, String v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_180076 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_180076 query on the caller's connection, where only argument order
		/// differs between this signature and the forwarded call.
		/// </summary>
		public DataTable Query(CQueryPara_180076 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		public DataTable Query(CQueryPara_180077 v_para, String v_sort)
		{
			// CQueryPara_180077 uses the environment connection string read at call time, not one
			// captured earlier.
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		return v_para.Query(v_sort, conn);
				}
		}
		
		public DataTable Query(CQueryPara_180077 v_para, String v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Paged CQueryPara_180077 query with no connection supplied; paging inputs go through
		/// without adjustment.
		/// </summary>
		public DataTable Query(CQueryPara_180077 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_180077 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		public DataTable Query(CQueryPara_180082 v_para, String v_sort)
		{
			// CQueryPara_180082 own-connection form. An exception from construction or from Query
			// leaves the method without returning a table.
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		return v_para.Query(v_sort, conn);
				}
		}
		
		public DataTable Query(CQueryPara_180082 v_para, String v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_180082 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Caller-connection paged form for CQueryPara_180082; CPay holds no reference to the
		/// connection after returning.
		/// </summary>
		public DataTable Query(CQueryPara_180082 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		public DataTable Query(CQueryPara_180091 v_para, String v_sort)
		{
			// CQueryPara_180091: create, hand over, dispose, with the table surviving disposal
			// because it holds its rows in memory.
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		return v_para.Query(v_sort, conn);
				}
		}
		
		public DataTable Query(CQueryPara_180091 v_para, String v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Paged CQueryPara_180091 query; the record count is written by the callee into the
		/// caller's variable.
		/// </summary>
		public DataTable Query(CQueryPara_180091 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_180091 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		public DataTable Query(CQueryPara_180097 v_para, String v_sort)
		{
			// CQueryPara_180097 uses the same environment-based connection, disposed when control
			// leaves the using block.
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		return v_para.Query(v_sort, conn);
				}
		}
		
		public DataTable Query(CQueryPara_180097 v_para, String v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_180097 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_180097 query on the caller's connection, forwarded with the connection
		/// moved after the out argument.
		/// </summary>
		public DataTable Query(CQueryPara_180097 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		public DataTable Query(CQueryPara_180101 v_para, String v_sort)
		{
			// CQueryPara_180101 own-connection form; each invocation costs one new SqlConnection
			// object.
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		return v_para.Query(v_sort, conn);
				}
		}
		
		public DataTable Query(CQueryPara_180101 v_para, String v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Paged CQueryPara_180101 query with connection choice left to the parameter object.
		/// </summary>
		public DataTable Query(CQueryPara_180101 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_180101 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		public DataTable Query(CQueryPara_180107 v_para, String v_sort)
		{
			// CQueryPara_180107 unpaged form that builds and disposes its connection within the
			// call.
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		return v_para.Query(v_sort, conn);
				}
		}
		
		public DataTable Query(CQueryPara_180107 v_para, String v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_180107 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_180107 query on a caller-owned connection, with no checks on page size,
		/// index or connection.
		/// </summary>
		public DataTable Query(CQueryPara_180107 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		public DataTable Query(CQueryPara_180109 v_para, String v_sort)
		{
			// CQueryPara_180109 follows the own-connection pattern, with the result taken before
			// disposal.
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		return v_para.Query(v_sort, conn);
				}
		}
		
		public DataTable Query(CQueryPara_180109 v_para, String v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Paged CQueryPara_180109 query; page size and index 10 and 0 reach the callee as 10 and
		/// 0.
		/// </summary>
		public DataTable Query(CQueryPara_180109 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_180109 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		public DataTable Query(CQueryPara_180111 v_para, String v_sort)
		{
			// CQueryPara_180111 own-connection form, reading the environment connection string
			// afresh.
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		return v_para.Query(v_sort, conn);
				}
		}
		
		public DataTable Query(CQueryPara_180111 v_para, String v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_180111 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_180111 query on the caller's connection, with the out count filled by
		/// the callee.
		/// </summary>
		public DataTable Query(CQueryPara_180111 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		public DataTable Query(CQueryPara_180113 v_para, String v_sort)
		{
			// CQueryPara_180113 builds its connection here, and the using block releases it
			// however Query ends.
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		return v_para.Query(v_sort, conn);
				}
		}
		
		public DataTable Query(CQueryPara_180113 v_para, String v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Paged CQueryPara_180113 query with no connection argument; its connection handling is
		/// entirely inside the parameter object.
		/// </summary>
		public DataTable Query(CQueryPara_180113 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_180113 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		public DataTable Query(CQueryPara_180117 v_para, String v_sort)
		{
			// CQueryPara_180117 unpaged form with a per-call connection.
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		return v_para.Query(v_sort, conn);
				}
		}
		
		public DataTable Query(CQueryPara_180117 v_para, String v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_180117 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_180117 query on the caller's connection, where the reordered connection
		/// argument must stay last in the forwarded call.
		/// </summary>
		public DataTable Query(CQueryPara_180117 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		public DataTable Query(CQueryPara_180118 v_para, String v_sort)
		{
			// CQueryPara_180118 uses the same per-call connection created from the environment.
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		return v_para.Query(v_sort, conn);
				}
		}
		
		public DataTable Query(CQueryPara_180118 v_para, String v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Paged CQueryPara_180118 query; sorting and direction are forwarded separately and
		/// unchanged.
		/// </summary>
		public DataTable Query(CQueryPara_180118 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_180118 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		public DataTable Query(CQueryPara_180119 v_para, String v_sort)
		{
			// CQueryPara_180119 own-connection form, disposed on exit.
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		return v_para.Query(v_sort, conn);
				}
		}
		
		public DataTable Query(CQueryPara_180119 v_para, String v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_180119 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_180119 query on a caller connection, which CPay does not dispose.
		/// </summary>
		public DataTable Query(CQueryPara_180119 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		public DataTable Query(CQueryPara_180120 v_para, String v_sort)
		{
			// CQueryPara_180120 creates its connection per call from the environment string.
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		return v_para.Query(v_sort, conn);
				}
		}
		
		public DataTable Query(CQueryPara_180120 v_para, String v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		public DataTable Query(CQueryPara_180120 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged CQueryPara_180120 query on the caller's connection, forwarded with the connection
		/// after the out count.
		/// </summary>
		public DataTable Query(CQueryPara_180120 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		
		public DataTable Query(CQueryPara_180121 v_para, String v_sort)
		{
			// CQueryPara_180121 own-connection form; the table is returned before the using block
			// disposes the connection.
			using(System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
		return v_para.Query(v_sort, conn);
				}
		}
		
		/// <summary>
		/// Unpaged CQueryPara_180121 query on the caller's connection, which stays the caller's to
		/// close.
		/// </summary>
		public DataTable Query(CQueryPara_180121 v_para, String v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}
		/// <summary>
		/// Paged CQueryPara_180121 query with no connection argument; its connection, paging limits
		/// and count all come from the parameter object.
		/// </summary>
		public DataTable Query(CQueryPara_180121 v_para, int v_pagesize, int v_pageindex, String v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		o_allrecord_cnt = 0;
		return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
	}
}
