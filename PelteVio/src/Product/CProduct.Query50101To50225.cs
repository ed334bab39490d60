/*
 * Gives CProduct one Query facade for many numbered query-parameter types. Each overload does no
 * querying of its own and forwards to the Query method of the parameter object it is handed. Most
 * parameter types get four forms: with or without page size and index, each either on a caller's
 * connection or on one built here. Forms that take page values also return a count through an out
 * parameter, while the others return only a sorted table. None of these methods reads or writes a
 * field, so they need no call order among themselves.
 */
#region Auto Generated Codes
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using WebAppPlat = EvlaRa.WebAppPlat;
namespace PelteVio.Product
{
	public partial class CProduct
	{
		#region 查询

		#region CQueryPara_50102
		/// <summary>
		/// For the 50102 type only the paged form with a caller connection is declared, whereas
		/// every other parameter type below gets four forms; callers of 50102 must always supply
		/// both page values and an open-or-closed connection of their own.
		/// </summary>
		public DataTable Query(CQueryPara_50102 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// The out count is set to zero before the call; C# requires the called Query to assign
			// its own out parameter before returning normally, so on success the caller sees the
			// callee's value rather than this zero.
			o_allrecord_cnt = 0;
			// Argument order changes here: this wrapper takes the connection before the out count,
			// while the parameter object's Query takes the out count first and the connection
			// last. A null v_para throws NullReferenceException at this call.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
		#endregion //CQueryPara_50102

		#region CQueryPara_50105
		/// <summary>
		/// Paged form without a connection argument: no connection is created here, so the
		/// parameter object's own five-argument Query decides how to reach the database, unlike the
		/// unpaged no-connection form further down, which builds one itself.
		/// </summary>
		public DataTable Query(CQueryPara_50105 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Same zeroing as in the other paged forms; the callee's required out assignment
			// replaces it whenever the call returns normally.
			o_allrecord_cnt = 0;
			// Page size and page index pass through unchanged: a call with 20 and 3 reaches the
			// parameter object as 20 and 3. No range check happens here, so zero or negative
			// values are handed on as well.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Paged form on a caller-supplied connection; this method neither opens, closes nor
		/// disposes v_connection, so its lifetime and state stay with the caller, and the parameter
		/// object's Query receives it as is.
		/// </summary>
		public DataTable Query(CQueryPara_50105 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// As in the 50102 form, the out count and the connection swap places between this
			// signature and the callee's.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Unpaged form on a caller connection: only a sort string goes through, with no order
		/// direction, page values or count, so the result is whatever single table the parameter
		/// object's two-argument Query builds.
		/// </summary>
		public DataTable Query(CQueryPara_50105 v_para, string v_sort, SqlConnection v_connection)
		{
			// v_sort is passed as given; this layer neither checks nor trims it, so a null sort
			// string reaches the parameter object unchanged.
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Unpaged form that supplies its own connection; the connection string is read from
		/// CEnvironment.Instance().CurrentConnectionStr on every call, so a value changed between
		/// calls is used by the next one.
		/// </summary>
		public DataTable Query(CQueryPara_50105 v_para, string v_sort)
		{			
			// A newly constructed SqlConnection is closed and nothing here opens it, so the
			// parameter object's Query receives a closed connection; the using block disposes it
			// when the return runs or when an exception leaves the block.
			using(SqlConnection t_sqlcon = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				// The returned DataTable is produced before the using block ends, so the query
				// runs while the connection is undisposed; a DataTable is an in-memory ADO.NET
				// object and stays usable after the connection is disposed.
				return v_para.Query(v_sort, t_sqlcon);
			}
		}
		#endregion //CQueryPara_50105

		#region CQueryPara_50101
		/// <summary>
		/// Paged 50101 form without a connection: the parameter object's Query chooses the
		/// connection, and its count comes back through o_allrecord_cnt.
		/// </summary>
		public DataTable Query(CQueryPara_50101 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// If the parameter object's Query throws, the exception passes straight through to the
			// caller; nothing here catches, logs or wraps it.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// The overload is picked at compile time from the declared type of the first argument, so
		/// an argument typed as CQueryPara_50101 lands here and not in a neighbouring region with
		/// the same parameter shape.
		/// </summary>
		public DataTable Query(CQueryPara_50101 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// The callee's parameter order, out count before connection, differs from this
			// wrapper's, which matters when this line is edited by hand.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// A caller that wants several 50101 queries on one connection uses this overload rather
		/// than the one below, which creates and disposes a connection per call.
		/// </summary>
		public DataTable Query(CQueryPara_50101 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Self-contained unpaged 50101 form: each call builds one new SqlConnection, disposed
		/// before the method returns, whether the query succeeds or throws.
		/// </summary>
		public DataTable Query(CQueryPara_50101 v_para, string v_sort)
		{			
			// Instance() and the SqlConnection constructor run inside the using header, so an
			// exception from either happens before any connection exists and leaves nothing to
			// dispose.
			using(SqlConnection t_sqlcon = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, t_sqlcon);
			}
		}
		#endregion //CQueryPara_50101

		#region CQueryPara_50140
		/// <summary>
		/// The 50140 paged form without a connection follows the same forward-only steps: zero the
		/// count, then call the parameter object's five-argument Query.
		/// </summary>
		public DataTable Query(CQueryPara_50140 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// v_orderdirection is used only by the paged forms; the unpaged 50140 forms below offer no
		/// way to pass a direction.
		/// </summary>
		public DataTable Query(CQueryPara_50140 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		public DataTable Query(CQueryPara_50140 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// For 50140 the connection built here lives only for the duration of this call, as with
		/// the types above.
		/// </summary>
		public DataTable Query(CQueryPara_50140 v_para, string v_sort)
		{			
			using(SqlConnection t_sqlcon = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, t_sqlcon);
			}
		}
		#endregion //CQueryPara_50140

		#region CQueryPara_50103
		/// <summary>
		/// The 50103 result table is returned as received, so its columns and row count come
		/// entirely from the parameter object.
		/// </summary>
		public DataTable Query(CQueryPara_50103 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// Nothing is done to v_connection here besides passing it along, so whatever state the
		/// caller left it in is what the parameter object sees.
		/// </summary>
		public DataTable Query(CQueryPara_50103 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		public DataTable Query(CQueryPara_50103 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// In the 50103 self-connecting form the returned table is the only thing that outlives the
		/// using block.
		/// </summary>
		public DataTable Query(CQueryPara_50103 v_para, string v_sort)
		{			
			using(SqlConnection t_sqlcon = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, t_sqlcon);
			}
		}
		#endregion //CQueryPara_50103

		#region CQueryPara_50129
		/// <summary>
		/// Because out arguments are passed by reference, a field given as o_allrecord_cnt already
		/// holds zero after this line even if the 50129 Query then throws.
		/// </summary>
		public DataTable Query(CQueryPara_50129 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_50129 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// Unpaged 50129 form on a caller connection: a single direct forward with no local
		/// variables or checks.
		/// </summary>
		public DataTable Query(CQueryPara_50129 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		public DataTable Query(CQueryPara_50129 v_para, string v_sort)
		{			
			using(SqlConnection t_sqlcon = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, t_sqlcon);
			}
		}
		#endregion //CQueryPara_50129

		#region CQueryPara_50130
		/// <summary>
		/// Each parameter type has its own copy of these wrappers rather than a shared generic
		/// method, so a change to the pattern, as for 50130 here, has to be repeated in every
		/// region.
		/// </summary>
		public DataTable Query(CQueryPara_50130 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_50130 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		public DataTable Query(CQueryPara_50130 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// The 50130 connection is handed over closed; any opening is left to the parameter
		/// object's Query.
		/// </summary>
		public DataTable Query(CQueryPara_50130 v_para, string v_sort)
		{			
			using(SqlConnection t_sqlcon = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, t_sqlcon);
			}
		}
		#endregion //CQueryPara_50130

		#region CQueryPara_50119
		/// <summary>
		/// For the 50119 paged form o_allrecord_cnt is the only output besides the returned table.
		/// </summary>
		public DataTable Query(CQueryPara_50119 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_50119 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		public DataTable Query(CQueryPara_50119 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Back-to-back 50119 queries through this form each build and dispose a separate
		/// connection object.
		/// </summary>
		public DataTable Query(CQueryPara_50119 v_para, string v_sort)
		{			
			using(SqlConnection t_sqlcon = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, t_sqlcon);
			}
		}
		#endregion //CQueryPara_50119

		#region CQueryPara_50166
		/// <summary>
		/// The 50166 paged forms hand v_sort and v_orderdirection through as two separate values;
		/// this wrapper does not combine them into one string.
		/// </summary>
		public DataTable Query(CQueryPara_50166 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_50166 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		public DataTable Query(CQueryPara_50166 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// The 50166 unpaged self-connecting form passes only v_sort and the new connection; no
		/// paging arguments exist here.
		/// </summary>
		public DataTable Query(CQueryPara_50166 v_para, string v_sort)
		{			
			using(SqlConnection t_sqlcon = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, t_sqlcon);
			}
		}
		#endregion //CQueryPara_50166

		#region CQueryPara_50154
		/// <summary>
		/// In the 50154 paged forms a null v_para throws NullReferenceException before any
		/// connection work here, since no connection is built in them.
		/// </summary>
		public DataTable Query(CQueryPara_50154 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_50154 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		public DataTable Query(CQueryPara_50154 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// With a null v_para this 50154 form still creates the connection first; the
		/// NullReferenceException arises inside the using block, so the connection is disposed on
		/// the way out.
		/// </summary>
		public DataTable Query(CQueryPara_50154 v_para, string v_sort)
		{			
			using(SqlConnection t_sqlcon = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, t_sqlcon);
			}
		}
		#endregion //CQueryPara_50154

		#region CQueryPara_50161
		/// <summary>
		/// 50161 paged form: the count starts at zero here and takes the callee's value on a normal
		/// return.
		/// </summary>
		public DataTable Query(CQueryPara_50161 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_50161 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		public DataTable Query(CQueryPara_50161 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// For 50161 the connection string comes from the environment at call time, not from any
		/// value held by CProduct.
		/// </summary>
		public DataTable Query(CQueryPara_50161 v_para, string v_sort)
		{			
			using(SqlConnection t_sqlcon = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, t_sqlcon);
			}
		}
		#endregion //CQueryPara_50161

		#region CQueryPara_50185
		/// <summary>
		/// The 50185 paged form without connection never touches CEnvironment; only the unpaged
		/// self-connecting form reads it.
		/// </summary>
		public DataTable Query(CQueryPara_50185 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_50185 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		public DataTable Query(CQueryPara_50185 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 50185 self-connecting form; the using statement guarantees disposal even when
		/// v_para.Query throws.
		/// </summary>
		public DataTable Query(CQueryPara_50185 v_para, string v_sort)
		{			
			using(SqlConnection t_sqlcon = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, t_sqlcon);
			}
		}
		#endregion //CQueryPara_50185

		#region CQueryPara_50189
		/// <summary>
		/// The 50189 paged forms differ from one another only in whether v_connection is forwarded.
		/// </summary>
		public DataTable Query(CQueryPara_50189 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_50189 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		public DataTable Query(CQueryPara_50189 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// The 50189 self-connecting form gives callers no control over which connection string is
		/// used.
		/// </summary>
		public DataTable Query(CQueryPara_50189 v_para, string v_sort)
		{			
			using(SqlConnection t_sqlcon = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, t_sqlcon);
			}
		}
		#endregion //CQueryPara_50189

		#region CQueryPara_50190
		/// <summary>
		/// The 50190 count is whatever the parameter object assigns; this wrapper neither adjusts
		/// nor validates it.
		/// </summary>
		public DataTable Query(CQueryPara_50190 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_50190 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		public DataTable Query(CQueryPara_50190 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Sort only, no page values: the 50190 table comes back complete as the parameter object
		/// builds it.
		/// </summary>
		public DataTable Query(CQueryPara_50190 v_para, string v_sort)
		{			
			using(SqlConnection t_sqlcon = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, t_sqlcon);
			}
		}
		#endregion //CQueryPara_50190

		#region CQueryPara_50191
		/// <summary>
		/// The 50191 paged form without a connection relies entirely on the parameter object for
		/// database access.
		/// </summary>
		public DataTable Query(CQueryPara_50191 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_50191 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		public DataTable Query(CQueryPara_50191 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// The 50191 connection is disposed after the table is produced, never before.
		/// </summary>
		public DataTable Query(CQueryPara_50191 v_para, string v_sort)
		{			
			using(SqlConnection t_sqlcon = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, t_sqlcon);
			}
		}
		#endregion //CQueryPara_50191

		#region CQueryPara_50194
		/// <summary>
		/// For 50194 the out count is passed by reference straight into the callee, so no copy is
		/// made in between.
		/// </summary>
		public DataTable Query(CQueryPara_50194 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_50194 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		public DataTable Query(CQueryPara_50194 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Per-call connection for 50194; callers needing a shared connection use the
		/// three-argument form above.
		/// </summary>
		public DataTable Query(CQueryPara_50194 v_para, string v_sort)
		{			
			using(SqlConnection t_sqlcon = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, t_sqlcon);
			}
		}
		#endregion //CQueryPara_50194

		#region CQueryPara_50192
		/// <summary>
		/// The 50192 region keeps the same four-form layout, with paged forms first.
		/// </summary>
		public DataTable Query(CQueryPara_50192 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_50192 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		public DataTable Query(CQueryPara_50192 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// In the 50192 self-connecting form an exception from the query still triggers disposal of
		/// the connection.
		/// </summary>
		public DataTable Query(CQueryPara_50192 v_para, string v_sort)
		{			
			using(SqlConnection t_sqlcon = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, t_sqlcon);
			}
		}
		#endregion //CQueryPara_50192

		#region CQueryPara_50193
		/// <summary>
		/// Paged 50193: v_sort, direction and page values reach the parameter object in the order
		/// it expects.
		/// </summary>
		public DataTable Query(CQueryPara_50193 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_50193 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		public DataTable Query(CQueryPara_50193 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// The 50193 connection comes from the current environment string at the moment of the
		/// call.
		/// </summary>
		public DataTable Query(CQueryPara_50193 v_para, string v_sort)
		{			
			using(SqlConnection t_sqlcon = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, t_sqlcon);
			}
		}
		#endregion //CQueryPara_50193

		#region CQueryPara_50198
		/// <summary>
		/// For 50198 the page values are forwarded without defaults; the caller must choose them.
		/// </summary>
		public DataTable Query(CQueryPara_50198 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_50198 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		public DataTable Query(CQueryPara_50198 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 50198 self-connecting unpaged form, disposing its connection on every exit path.
		/// </summary>
		public DataTable Query(CQueryPara_50198 v_para, string v_sort)
		{			
			using(SqlConnection t_sqlcon = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, t_sqlcon);
			}
		}
		#endregion //CQueryPara_50198

		#region CQueryPara_50195
		/// <summary>
		/// 50195 paged form: zero the count, then forward; a failure inside the callee propagates
		/// unchanged.
		/// </summary>
		public DataTable Query(CQueryPara_50195 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_50195 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		public DataTable Query(CQueryPara_50195 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// For 50195 a closed connection is handed over, as in every self-connecting form here.
		/// </summary>
		public DataTable Query(CQueryPara_50195 v_para, string v_sort)
		{			
			using(SqlConnection t_sqlcon = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, t_sqlcon);
			}
		}
		#endregion //CQueryPara_50195

		#region CQueryPara_50197
		/// <summary>
		/// 50197 paged form without a connection: no SqlConnection object is created in this
		/// method.
		/// </summary>
		public DataTable Query(CQueryPara_50197 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_50197 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		public DataTable Query(CQueryPara_50197 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// 50197 self-connecting form; the returned DataTable remains valid after the using block
		/// disposes the connection.
		/// </summary>
		public DataTable Query(CQueryPara_50197 v_para, string v_sort)
		{			
			using(SqlConnection t_sqlcon = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, t_sqlcon);
			}
		}
		#endregion //CQueryPara_50197

		#region CQueryPara_50221
		/// <summary>
		/// The 50221 paged forms return the callee's table and count without transforming either.
		/// </summary>
		public DataTable Query(CQueryPara_50221 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_50221 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		public DataTable Query(CQueryPara_50221 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// Each call to this 50221 form reads the environment's connection string afresh.
		/// </summary>
		public DataTable Query(CQueryPara_50221 v_para, string v_sort)
		{			
			using(SqlConnection t_sqlcon = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, t_sqlcon);
			}
		}
		#endregion //CQueryPara_50221

		#region CQueryPara_50224
		/// <summary>
		/// 50224 paged form; the parameter object's five-argument Query decides where it connects.
		/// </summary>
		public DataTable Query(CQueryPara_50224 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		public DataTable Query(CQueryPara_50224 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		public DataTable Query(CQueryPara_50224 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// In the 50224 self-connecting form the connection's lifetime is bounded by the using
		/// block.
		/// </summary>
		public DataTable Query(CQueryPara_50224 v_para, string v_sort)
		{			
			using(SqlConnection t_sqlcon = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, t_sqlcon);
			}
		}
		#endregion //CQueryPara_50224

		#region CQueryPara_50225
		/// <summary>
		/// 50225 paged form without a connection, last in the query region, forwarding like the
		/// rest.
		/// </summary>
		public DataTable Query(CQueryPara_50225 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}

		/// <summary>
		/// In the 50225 form with a connection, the caller keeps ownership of v_connection, which
		/// is forwarded after the out count.
		/// </summary>
		public DataTable Query(CQueryPara_50225 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		public DataTable Query(CQueryPara_50225 v_para, string v_sort, SqlConnection v_connection)
		{
			return v_para.Query(v_sort, v_connection);
		}

		/// <summary>
		/// The 50225 self-connecting form creates, hands over and disposes one connection per call,
		/// like every other form of this kind.
		/// </summary>
		public DataTable Query(CQueryPara_50225 v_para, string v_sort)
		{			
			using(SqlConnection t_sqlcon = new SqlConnection(WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort, t_sqlcon);
			}
		}
		#endregion //CQueryPara_50225
		#endregion //查询
	}
}
#endregion //Auto Generated Codes
