/*
 * Forwards queries to a family of parameter objects. Each Query overload takes one parameter type
 * and passes the sort, paging and connection arguments on to that object's own Query method. The
 * DataTable it gets back is returned unchanged. Up to four shapes recur for each type: sort only
 * on a connection built from the environment's current connection string, sort only on a
 * caller-supplied connection, paged, and paged on a caller-supplied connection. The only shared
 * state read here is CEnvironment.Instance().CurrentConnectionStr, and nothing is cached or kept
 * between calls. Which overload runs is chosen at compile time from the static type of the first
 * argument.
 */
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;


namespace PelteVio.Product
{
	public  partial class CProduct{


		/// <summary>
		/// Paged form. v_pagesize and v_pageindex are passed through unchecked, so their valid
		/// ranges and whether the index counts from zero or one are set by the parameter object.
		/// The total row count comes back in o_allrecord_cnt, from which a caller can derive the
		/// page count as (o_allrecord_cnt + v_pagesize - 1) / v_pagesize, e.g. (45 + 19) / 20 = 3
		/// in integer division.
		/// </summary>
		public DataTable Query(CQueryPara_50172 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// Seeding with zero has no effect on a normal return. The variable is handed on as an
			// out argument, which the language requires the callee to assign before it returns
			// normally, so the caller always sees the callee's count.
			o_allrecord_cnt=0;
			// No connection is built here. The parameter object's paged overload without a
			// connection argument decides what it connects with.
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// Same as the paged form above, but runs on v_connection. The caller keeps ownership: this
		/// method neither opens, closes nor disposes it, so the caller must dispose it later, and
		/// one connection can serve several queries in a row.
		/// </summary>
		public DataTable Query(CQueryPara_50172 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			// In the callee's parameter list the connection comes after the out count, unlike in
			// this method's signature.
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// Sort-only form: no page limits and no total count. v_sort is forwarded as given, so its
		/// accepted format is whatever this parameter type's Query expects.
		/// </summary>
		public DataTable Query(CQueryPara_50175 v_para, string v_sort)
		{
			// A new, unopened connection is built on each call. The using block disposes it once
			// the inner call returns or throws. The returned DataTable holds its rows in memory
			// and stays usable after the connection is gone.
			using(SqlConnection sc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ) {
				// Returning inside the using block is sound: the return value is taken first, and
				// the connection is disposed afterwards.
				return v_para.Query(v_sort ,sc );
			}
		}
		/// <summary>
		/// Caller-owned connection variant of the sort-only form; nothing is opened or disposed
		/// here.
		/// </summary>
		public DataTable Query(CQueryPara_50175 v_para,  string v_sort ,SqlConnection v_connection)
		{
			return v_para.Query (v_sort ,v_connection );
		}
		/// <summary>
		/// Paged form for CQueryPara_50175; like the others it returns whatever the parameter
		/// object produces for that page.
		/// </summary>
		public DataTable Query(CQueryPara_50175 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// Paged form on a caller-owned connection, left open or closed exactly as it was passed
		/// in.
		/// </summary>
		public DataTable Query(CQueryPara_50175 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// For CQueryPara_50176 the same four shapes repeat. Because overloads are picked by static
		/// type, passing an uncast null literal as v_para would not compile, since it matches every
		/// parameter type in this class.
		/// </summary>
		public DataTable Query(CQueryPara_50176 v_para, string v_sort)
		{
			// CEnvironment.Instance() is read on every call rather than stored, so a change to
			// CurrentConnectionStr takes effect on the next query.
			using(SqlConnection sc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ) {
				return v_para.Query(v_sort ,sc );
			}
		}
		public DataTable Query(CQueryPara_50176 v_para,  string v_sort ,SqlConnection v_connection)
		{
			// A null v_para throws NullReferenceException at this call, before any database work.
			return v_para.Query (v_sort ,v_connection );
		}
		/// <summary>
		/// Paging and count rules are the same as in the first paged overload; only the parameter
		/// type differs.
		/// </summary>
		public DataTable Query(CQueryPara_50176 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_50176 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// CQueryPara_50177 group, with the same four shapes and the same ownership rules for
		/// connections.
		/// </summary>
		public DataTable Query(CQueryPara_50177 v_para, string v_sort)
		{
			// The SqlConnection constructor throws ArgumentException for a malformed connection
			// string, so a bad setting surfaces here rather than inside the parameter object.
			using(SqlConnection sc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ) {
				return v_para.Query(v_sort ,sc );
			}
		}
		public DataTable Query(CQueryPara_50177 v_para,  string v_sort ,SqlConnection v_connection)
		{
			return v_para.Query (v_sort ,v_connection );
		}
		public DataTable Query(CQueryPara_50177 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// The connection argument lets a caller run this page query alongside other work on one
		/// connection it controls.
		/// </summary>
		public DataTable Query(CQueryPara_50177 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// CQueryPara_50182 group. The sort-only overloads read the whole result in one call, so
		/// large results come back in a single table.
		/// </summary>
		public DataTable Query(CQueryPara_50182 v_para, string v_sort)
		{
			using(SqlConnection sc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ) {
				return v_para.Query(v_sort ,sc );
			}
		}
		public DataTable Query(CQueryPara_50182 v_para,  string v_sort ,SqlConnection v_connection)
		{
			return v_para.Query (v_sort ,v_connection );
		}
		public DataTable Query(CQueryPara_50182 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// Both paged overloads of a group report the total through the same out argument. Only the
		/// source of the connection differs.
		/// </summary>
		public DataTable Query(CQueryPara_50182 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// CQueryPara_50184 group, following the pattern of the groups above.
		/// </summary>
		public DataTable Query(CQueryPara_50184 v_para, string v_sort)
		{
			// Each call pays for building a connection object. Callers issuing many sort-only
			// queries in a row can pass their own connection to the next overload instead.
			using(SqlConnection sc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ) {
				return v_para.Query(v_sort ,sc );
			}
		}
		public DataTable Query(CQueryPara_50184 v_para,  string v_sort ,SqlConnection v_connection)
		{
			return v_para.Query (v_sort ,v_connection );
		}
		public DataTable Query(CQueryPara_50184 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_50184 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// CQueryPara_50212 group.
		/// </summary>
		public DataTable Query(CQueryPara_50212 v_para, string v_sort)
		{
			using(SqlConnection sc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ) {
				return v_para.Query(v_sort ,sc );
			}
		}
		public DataTable Query(CQueryPara_50212 v_para,  string v_sort ,SqlConnection v_connection)
		{
			return v_para.Query (v_sort ,v_connection );
		}
		public DataTable Query(CQueryPara_50212 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// Exceptions thrown by the parameter object pass straight through this method to the
		/// caller; none are caught here.
		/// </summary>
		public DataTable Query(CQueryPara_50212 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// CQueryPara_50222 group. The sort string reaches the parameter object unchanged, with no
		/// trimming or checking here.
		/// </summary>
		public DataTable Query(CQueryPara_50222 v_para, string v_sort)
		{
			using(SqlConnection sc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ) {
				return v_para.Query(v_sort ,sc );
			}
		}
		public DataTable Query(CQueryPara_50222 v_para,  string v_sort ,SqlConnection v_connection)
		{
			return v_para.Query (v_sort ,v_connection );
		}
		public DataTable Query(CQueryPara_50222 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_50222 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// CQueryPara_50223 group.
		/// </summary>
		public DataTable Query(CQueryPara_50223 v_para, string v_sort)
		{
			// If the inner Query throws, the exception leaves the using block and the connection
			// is still disposed.
			using(SqlConnection sc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ) {
				return v_para.Query(v_sort ,sc );
			}
		}
		public DataTable Query(CQueryPara_50223 v_para,  string v_sort ,SqlConnection v_connection)
		{
			return v_para.Query (v_sort ,v_connection );
		}
		public DataTable Query(CQueryPara_50223 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_50223 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// CQueryPara_50098 group. The declaration order of the groups in this class has no effect
		/// on which overload is chosen.
		/// </summary>
		public DataTable Query(CQueryPara_50098 v_para, string v_sort)
		{
			using(SqlConnection sc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ) {
				return v_para.Query(v_sort ,sc );
			}
		}
		public DataTable Query(CQueryPara_50098 v_para,  string v_sort ,SqlConnection v_connection)
		{
			return v_para.Query (v_sort ,v_connection );
		}
		public DataTable Query(CQueryPara_50098 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_50098 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// CQueryPara_50099 group.
		/// </summary>
		public DataTable Query(CQueryPara_50099 v_para, string v_sort)
		{
			using(SqlConnection sc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ) {
				return v_para.Query(v_sort ,sc );
			}
		}
		public DataTable Query(CQueryPara_50099 v_para,  string v_sort ,SqlConnection v_connection)
		{
			return v_para.Query (v_sort ,v_connection );
		}
		public DataTable Query(CQueryPara_50099 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// Runs on the caller's connection; o_allrecord_cnt still comes only from the parameter
		/// object.
		/// </summary>
		public DataTable Query(CQueryPara_50099 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// CQueryPara_50041 group.
		/// </summary>
		public DataTable Query(CQueryPara_50041 v_para, string v_sort)
		{
			using(SqlConnection sc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ) {
				return v_para.Query(v_sort ,sc );
			}
		}
		public DataTable Query(CQueryPara_50041 v_para,  string v_sort ,SqlConnection v_connection)
		{
			return v_para.Query (v_sort ,v_connection );
		}
		public DataTable Query(CQueryPara_50041 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_50041 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// CQueryPara_50040 group; the sort-only forms here behave like those above.
		/// </summary>
		public DataTable Query(CQueryPara_50040 v_para, string v_sort)
		{
			using(SqlConnection sc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ) {
				return v_para.Query(v_sort ,sc );
			}
		}
		public DataTable Query(CQueryPara_50040 v_para,  string v_sort ,SqlConnection v_connection)
		{
			return v_para.Query (v_sort ,v_connection );
		}
		public DataTable Query(CQueryPara_50040 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_50040 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// CQueryPara_50042 group.
		/// </summary>
		public DataTable Query(CQueryPara_50042 v_para, string v_sort)
		{
			using(SqlConnection sc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ) {
				return v_para.Query(v_sort ,sc );
			}
		}
		public DataTable Query(CQueryPara_50042 v_para,  string v_sort ,SqlConnection v_connection)
		{
			return v_para.Query (v_sort ,v_connection );
		}
		public DataTable Query(CQueryPara_50042 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_50042 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// CQueryPara_50043 group.
		/// </summary>
		public DataTable Query(CQueryPara_50043 v_para, string v_sort)
		{
			using(SqlConnection sc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ) {
				return v_para.Query(v_sort ,sc );
			}
		}
		public DataTable Query(CQueryPara_50043 v_para,  string v_sort ,SqlConnection v_connection)
		{
			return v_para.Query (v_sort ,v_connection );
		}
		public DataTable Query(CQueryPara_50043 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		/// <summary>
		/// Same paged pattern: the page size, page index and sort direction go through untouched.
		/// </summary>
		public DataTable Query(CQueryPara_50043 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// CQueryPara_50132 group.
		/// </summary>
		public DataTable Query(CQueryPara_50132 v_para, string v_sort)
		{
			using(SqlConnection sc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ) {
				return v_para.Query(v_sort ,sc );
			}
		}
		public DataTable Query(CQueryPara_50132 v_para,  string v_sort ,SqlConnection v_connection)
		{
			return v_para.Query (v_sort ,v_connection );
		}
		public DataTable Query(CQueryPara_50132 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_50132 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// CQueryPara_50054 group.
		/// </summary>
		public DataTable Query(CQueryPara_50054 v_para, string v_sort)
		{
			using(SqlConnection sc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ) {
				return v_para.Query(v_sort ,sc );
			}
		}
		public DataTable Query(CQueryPara_50054 v_para,  string v_sort ,SqlConnection v_connection)
		{
			return v_para.Query (v_sort ,v_connection );
		}
		public DataTable Query(CQueryPara_50054 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_50054 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// CQueryPara_50155 group.
		/// </summary>
		public DataTable Query(CQueryPara_50155 v_para, string v_sort)
		{
			using(SqlConnection sc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ) {
				return v_para.Query(v_sort ,sc );
			}
		}
		public DataTable Query(CQueryPara_50155 v_para,  string v_sort ,SqlConnection v_connection)
		{
			return v_para.Query (v_sort ,v_connection );
		}
		public DataTable Query(CQueryPara_50155 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_50155 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// CQueryPara_50079 group.
		/// </summary>
		public DataTable Query(CQueryPara_50079 v_para, string v_sort)
		{
			using(SqlConnection sc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ) {
				return v_para.Query(v_sort ,sc );
			}
		}
		public DataTable Query(CQueryPara_50079 v_para,  string v_sort ,SqlConnection v_connection)
		{
			return v_para.Query (v_sort ,v_connection );
		}
		public DataTable Query(CQueryPara_50079 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_50079 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// CQueryPara_50091 group.
		/// </summary>
		public DataTable Query(CQueryPara_50091 v_para, string v_sort)
		{
			using(SqlConnection sc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ) {
				return v_para.Query(v_sort ,sc );
			}
		}
		public DataTable Query(CQueryPara_50091 v_para,  string v_sort ,SqlConnection v_connection)
		{
			return v_para.Query (v_sort ,v_connection );
		}
		public DataTable Query(CQueryPara_50091 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_50091 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// CQueryPara_50093 group.
		/// </summary>
		public DataTable Query(CQueryPara_50093 v_para, string v_sort)
		{
			using(SqlConnection sc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ) {
				return v_para.Query(v_sort ,sc );
			}
		}
		public DataTable Query(CQueryPara_50093 v_para,  string v_sort ,SqlConnection v_connection)
		{
			return v_para.Query (v_sort ,v_connection );
		}
		public DataTable Query(CQueryPara_50093 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_50093 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// CQueryPara_50104 group.
		/// </summary>
		public DataTable Query(CQueryPara_50104 v_para, string v_sort)
		{
			using(SqlConnection sc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ) {
				return v_para.Query(v_sort ,sc );
			}
		}
		public DataTable Query(CQueryPara_50104 v_para,  string v_sort ,SqlConnection v_connection)
		{
			return v_para.Query (v_sort ,v_connection );
		}
		public DataTable Query(CQueryPara_50104 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_50104 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// CQueryPara_50100 group.
		/// </summary>
		public DataTable Query(CQueryPara_50100 v_para, string v_sort)
		{
			using(SqlConnection sc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ) {
				return v_para.Query(v_sort ,sc );
			}
		}
		public DataTable Query(CQueryPara_50100 v_para,  string v_sort ,SqlConnection v_connection)
		{
			return v_para.Query (v_sort ,v_connection );
		}
		public DataTable Query(CQueryPara_50100 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}
		public DataTable Query(CQueryPara_50100 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}
		/// <summary>
		/// CQueryPara_50102 group, with sort-only and paged forms.
		/// </summary>
		public DataTable Query(CQueryPara_50102 v_para, string v_sort)
		{
			using(SqlConnection sc = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ) {
				return v_para.Query(v_sort ,sc );
			}
		}
		public DataTable Query(CQueryPara_50102 v_para,  string v_sort ,SqlConnection v_connection)
		{
			return v_para.Query (v_sort ,v_connection );
		}
		/// <summary>
		/// A paged request without a connection argument. As with the other paged forms, the count
		/// comes back through o_allrecord_cnt.
		/// </summary>
		public DataTable Query(CQueryPara_50102 v_para, int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			// Passes the call on unchanged; the out count is filled in by the parameter object
			// before this returns.
			return v_para.Query (v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt);
		}


	}
}
