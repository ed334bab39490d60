/*
 * Gives one partial class a set of Query overloads that hand a typed query-parameter object its
 * sort and paging arguments and return whatever DataTable that object's own Query builds. Every
 * overload delegates in the same way, and the only logic added here is connection handling.
 * Sort-only overloads without a connection build a SqlConnection from
 * CEnvironment.Instance().CurrentConnectionStr and dispose it once the inner call returns, while
 * overloads that take a SqlConnection pass the caller's connection through and leave its lifetime
 * to the caller. Paged overloads set the out record count to 0 and then let the parameter object
 * set it. The C# compiler chooses an overload from the static type of the first argument, so each
 * parameter class is routed to its own Query.
 */
using System.Data;
using System.Data.SqlClient;
using System.Web.SessionState;
using BranoMex.SDK.Server;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Carry
{
	public partial class CCarry
	{
		/// <summary>
		/// Paged query for CQueryPara_130045 with no connection argument, so the parameter object's
		/// five-argument Query decides how it reaches the database. v_pagesize and v_pageindex are
		/// passed on unchanged and are not checked here. The total row count across all pages comes
		/// back through o_allrecord_cnt, separate from the rows of the returned page.
		/// </summary>
		public DataTable Query( CQueryPara_130045 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			// An out parameter is a reference to the caller's variable, so this zero is written
			// there at once. The caller still sees 0 if the inner Query throws before it assigns
			// the count. On a normal return the inner call's out assignment replaces it.
			o_allrecord_cnt = 0 ;
			// v_sort and v_orderdirection are forwarded as they are; any validation or mapping of
			// the sort column happens inside the parameter object, not here.
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt ) ;
		}

		/// <summary>
		/// Same paged query, but run on a connection the caller supplies. This method neither
		/// opens, closes nor disposes v_connection, so the caller keeps ownership. For example, a
		/// caller can run several queries on one connection and then dispose it.
		/// </summary>
		public DataTable Query( CQueryPara_130045 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , SqlConnection v_connection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			// The callee takes the connection after the out argument, so the order differs from
			// this method's own signature. Keep the order if either side changes.
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , v_connection ) ;
		}

		/// <summary>
		/// Sort-only query with no paging and no direction argument, so the call produces no record
		/// count. The connection string is read from the CEnvironment singleton each time this
		/// method is called.
		/// </summary>
		public DataTable Query( CQueryPara_130046 v_para , string v_sort )
		{
			// The SqlConnection constructor does not open the connection; any Open happens inside
			// the parameter object's Query. The using block disposes the connection even if that
			// call throws.
			using( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				// The return statement runs before the using block ends, so the DataTable has been
				// fully built by the inner call before the connection is disposed.
				return v_para.Query( v_sort , v_connection ) ;
			}
		}
        
		/// <summary>
		/// Sort-only variant on the caller's connection. Nothing here disposes it, so the caller
		/// may pass the same connection to several overloads in turn.
		/// </summary>
		public DataTable Query( CQueryPara_130046 v_para , string v_sort , SqlConnection v_connection )
		{
			return v_para.Query( v_sort , v_connection ) ;
		}

		/// <summary>
		/// Paged variant for CQueryPara_130046 without a connection. It differs from the sort-only
		/// form in that it also takes a direction and returns a count.
		/// </summary>
		public DataTable Query( CQueryPara_130046 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			// Pre-set to 0 before delegation, as in every paged overload in this class.
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt ) ;
		}

		/// <summary>
		/// Paged variant on the caller's connection. The connection is forwarded last, after the
		/// out count, to match the callee's parameter order.
		/// </summary>
		public DataTable Query( CQueryPara_130046 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , SqlConnection v_connection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , v_connection ) ;
		}

		/// <summary>
		/// CQueryPara_130048 gets the same four forms. This one opens nothing itself and owns the
		/// connection it creates, disposing it when the call ends.
		/// </summary>
		public DataTable Query( CQueryPara_130048 v_para , string v_sort )
		{
			// The connection string is fetched again for each call, so a change to CEnvironment's
			// current connection string takes effect on the next query.
			using( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return v_para.Query( v_sort , v_connection ) ;
			}
		}
        
		/// <summary>
		/// Caller-owned connection is passed straight through; its open or closed state is whatever
		/// the caller left it in.
		/// </summary>
		public DataTable Query( CQueryPara_130048 v_para , string v_sort , SqlConnection v_connection )
		{
			return v_para.Query( v_sort , v_connection ) ;
		}

		/// <summary>
		/// Paged, connectionless form for CQueryPara_130048; the page size and index reach the
		/// parameter object without any range check here.
		/// </summary>
		public DataTable Query( CQueryPara_130048 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt ) ;
		}

		/// <summary>
		/// Paged form on a caller's connection; ownership of v_connection stays with the caller.
		/// </summary>
		public DataTable Query( CQueryPara_130048 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , SqlConnection v_connection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , v_connection ) ;
		}

		/// <summary>
		/// Sort-only form for CQueryPara_130049, with a connection that lives only for the duration
		/// of this one query.
		/// </summary>
		public DataTable Query( CQueryPara_130049 v_para , string v_sort )
		{
			using( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return v_para.Query( v_sort , v_connection ) ;
			}
		}
        
		/// <summary>
		/// Lets a caller reuse one connection for this parameter type's sort-only query.
		/// </summary>
		public DataTable Query( CQueryPara_130049 v_para , string v_sort , SqlConnection v_connection )
		{
			return v_para.Query( v_sort , v_connection ) ;
		}

		/// <summary>
		/// Paged form for CQueryPara_130049; o_allrecord_cnt reports the total across all pages,
		/// not the size of the returned page.
		/// </summary>
		public DataTable Query( CQueryPara_130049 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt ) ;
		}

		/// <summary>
		/// Paged form on a supplied connection, which this method never disposes.
		/// </summary>
		public DataTable Query( CQueryPara_130049 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , SqlConnection v_connection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , v_connection ) ;
		}

		/// <summary>
		/// CQueryPara_130074 follows the same pattern: this sort-only form creates and disposes its
		/// own connection.
		/// </summary>
		public DataTable Query( CQueryPara_130074 v_para , string v_sort )
		{
			using( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return v_para.Query( v_sort , v_connection ) ;
			}
		}
        
		/// <summary>
		/// Supplied-connection form; an exception from the inner Query reaches the caller with the
		/// connection still undisposed.
		/// </summary>
		public DataTable Query( CQueryPara_130074 v_para , string v_sort , SqlConnection v_connection )
		{
			return v_para.Query( v_sort , v_connection ) ;
		}

		/// <summary>
		/// Paged, connectionless form for CQueryPara_130074.
		/// </summary>
		public DataTable Query( CQueryPara_130074 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt ) ;
		}

		/// <summary>
		/// Paged form with the caller's connection forwarded after the out count.
		/// </summary>
		public DataTable Query( CQueryPara_130074 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , SqlConnection v_connection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , v_connection ) ;
		}

		/// <summary>
		/// Sort-only form for CQueryPara_130075; the using block releases the connection on both
		/// success and failure.
		/// </summary>
		public DataTable Query( CQueryPara_130075 v_para , string v_sort )
		{
			using( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return v_para.Query( v_sort , v_connection ) ;
			}
		}
        
		/// <summary>
		/// Caller-supplied connection variant for CQueryPara_130075.
		/// </summary>
		public DataTable Query( CQueryPara_130075 v_para , string v_sort , SqlConnection v_connection )
		{
			return v_para.Query( v_sort , v_connection ) ;
		}

		/// <summary>
		/// Paged, connectionless variant; the zero written first is what the caller sees if the
		/// inner call fails before setting the count.
		/// </summary>
		public DataTable Query( CQueryPara_130075 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt ) ;
		}

		/// <summary>
		/// Paged variant on a caller's connection for CQueryPara_130075.
		/// </summary>
		public DataTable Query( CQueryPara_130075 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , SqlConnection v_connection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , v_connection ) ;
		}

		/// <summary>
		/// Sort-only query for CQueryPara_130080 on a short-lived connection built from the
		/// environment's current connection string.
		/// </summary>
		public DataTable Query( CQueryPara_130080 v_para , string v_sort )
		{
			using( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return v_para.Query( v_sort , v_connection ) ;
			}
		}
        
		/// <summary>
		/// Same query run on the caller's connection, which is neither opened nor closed here.
		/// </summary>
		public DataTable Query( CQueryPara_130080 v_para , string v_sort , SqlConnection v_connection )
		{
			return v_para.Query( v_sort , v_connection ) ;
		}

		/// <summary>
		/// Paged, connectionless query for CQueryPara_130080.
		/// </summary>
		public DataTable Query( CQueryPara_130080 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt ) ;
		}

		/// <summary>
		/// Paged query on the caller's connection for CQueryPara_130080.
		/// </summary>
		public DataTable Query( CQueryPara_130080 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , SqlConnection v_connection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , v_connection ) ;
		}

		/// <summary>
		/// Sort-only form for CQueryPara_130087; it returns after the inner call and then disposes
		/// the connection.
		/// </summary>
		public DataTable Query( CQueryPara_130087 v_para , string v_sort )
		{
			using( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return v_para.Query( v_sort , v_connection ) ;
			}
		}
        
		/// <summary>
		/// Connection-passing form for CQueryPara_130087.
		/// </summary>
		public DataTable Query( CQueryPara_130087 v_para , string v_sort , SqlConnection v_connection )
		{
			return v_para.Query( v_sort , v_connection ) ;
		}

		/// <summary>
		/// Paged form for CQueryPara_130087; sort column and direction are both forwarded without
		/// change.
		/// </summary>
		public DataTable Query( CQueryPara_130087 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt ) ;
		}

		/// <summary>
		/// Paged form on a supplied connection for CQueryPara_130087.
		/// </summary>
		public DataTable Query( CQueryPara_130087 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , SqlConnection v_connection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , v_connection ) ;
		}

		/// <summary>
		/// Sort-only form for CQueryPara_130088 with its own disposable connection.
		/// </summary>
		public DataTable Query( CQueryPara_130088 v_para , string v_sort )
		{
			using( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return v_para.Query( v_sort , v_connection ) ;
			}
		}
        
		/// <summary>
		/// Caller-connection form for CQueryPara_130088.
		/// </summary>
		public DataTable Query( CQueryPara_130088 v_para , string v_sort , SqlConnection v_connection )
		{
			return v_para.Query( v_sort , v_connection ) ;
		}

		/// <summary>
		/// Paged, connectionless form for CQueryPara_130088.
		/// </summary>
		public DataTable Query( CQueryPara_130088 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt ) ;
		}

		/// <summary>
		/// Paged caller-connection form for CQueryPara_130088.
		/// </summary>
		public DataTable Query( CQueryPara_130088 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , SqlConnection v_connection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , v_connection ) ;
		}

		/// <summary>
		/// Sort-only form for CQueryPara_130089; each call builds a new SqlConnection instance.
		/// </summary>
		public DataTable Query( CQueryPara_130089 v_para , string v_sort )
		{
			using( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return v_para.Query( v_sort , v_connection ) ;
			}
		}
        
		/// <summary>
		/// Caller-connection form for CQueryPara_130089.
		/// </summary>
		public DataTable Query( CQueryPara_130089 v_para , string v_sort , SqlConnection v_connection )
		{
			return v_para.Query( v_sort , v_connection ) ;
		}

		/// <summary>
		/// Paged form for CQueryPara_130089 without a connection argument.
		/// </summary>
		public DataTable Query( CQueryPara_130089 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt ) ;
		}

		/// <summary>
		/// Paged form for CQueryPara_130089 on the caller's connection.
		/// </summary>
		public DataTable Query( CQueryPara_130089 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , SqlConnection v_connection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , v_connection ) ;
		}

		/// <summary>
		/// Sort-only form for CQueryPara_130090 with a connection scoped to this call.
		/// </summary>
		public DataTable Query( CQueryPara_130090 v_para , string v_sort )
		{
			using( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return v_para.Query( v_sort , v_connection ) ;
			}
		}
        
		/// <summary>
		/// Caller-connection form for CQueryPara_130090.
		/// </summary>
		public DataTable Query( CQueryPara_130090 v_para , string v_sort , SqlConnection v_connection )
		{
			return v_para.Query( v_sort , v_connection ) ;
		}

		/// <summary>
		/// Paged, connectionless form for CQueryPara_130090.
		/// </summary>
		public DataTable Query( CQueryPara_130090 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt ) ;
		}

		/// <summary>
		/// Paged caller-connection form for CQueryPara_130090.
		/// </summary>
		public DataTable Query( CQueryPara_130090 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , SqlConnection v_connection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , v_connection ) ;
		}

		/// <summary>
		/// Sort-only form for CQueryPara_130091, disposing its connection when the using block
		/// ends.
		/// </summary>
		public DataTable Query( CQueryPara_130091 v_para , string v_sort )
		{
			using( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return v_para.Query( v_sort , v_connection ) ;
			}
		}
        
		/// <summary>
		/// Caller-connection form for CQueryPara_130091.
		/// </summary>
		public DataTable Query( CQueryPara_130091 v_para , string v_sort , SqlConnection v_connection )
		{
			return v_para.Query( v_sort , v_connection ) ;
		}

		/// <summary>
		/// Paged form for CQueryPara_130091; the count is reset before delegation.
		/// </summary>
		public DataTable Query( CQueryPara_130091 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt ) ;
		}

		/// <summary>
		/// Paged caller-connection form for CQueryPara_130091.
		/// </summary>
		public DataTable Query( CQueryPara_130091 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , SqlConnection v_connection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , v_connection ) ;
		}

		/// <summary>
		/// Sort-only form for CQueryPara_130092 with its own connection.
		/// </summary>
		public DataTable Query( CQueryPara_130092 v_para , string v_sort )
		{
			using( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return v_para.Query( v_sort , v_connection ) ;
			}
		}
        
		/// <summary>
		/// Caller-connection form for CQueryPara_130092.
		/// </summary>
		public DataTable Query( CQueryPara_130092 v_para , string v_sort , SqlConnection v_connection )
		{
			return v_para.Query( v_sort , v_connection ) ;
		}

		/// <summary>
		/// Paged, connectionless form for CQueryPara_130092.
		/// </summary>
		public DataTable Query( CQueryPara_130092 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt ) ;
		}

		/// <summary>
		/// Paged caller-connection form for CQueryPara_130092.
		/// </summary>
		public DataTable Query( CQueryPara_130092 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , SqlConnection v_connection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , v_connection ) ;
		}

		/// <summary>
		/// Sort-only form for CQueryPara_130093 on a per-call connection.
		/// </summary>
		public DataTable Query( CQueryPara_130093 v_para , string v_sort )
		{
			using( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return v_para.Query( v_sort , v_connection ) ;
			}
		}
        
		/// <summary>
		/// Caller-connection form for CQueryPara_130093.
		/// </summary>
		public DataTable Query( CQueryPara_130093 v_para , string v_sort , SqlConnection v_connection )
		{
			return v_para.Query( v_sort , v_connection ) ;
		}

		/// <summary>
		/// Paged, connectionless form for CQueryPara_130093.
		/// </summary>
		public DataTable Query( CQueryPara_130093 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt ) ;
		}

		/// <summary>
		/// Paged caller-connection form for CQueryPara_130093.
		/// </summary>
		public DataTable Query( CQueryPara_130093 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , SqlConnection v_connection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , v_connection ) ;
		}

		/// <summary>
		/// Sort-only form for CQueryPara_130094 on a per-call connection.
		/// </summary>
		public DataTable Query( CQueryPara_130094 v_para , string v_sort )
		{
			using( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return v_para.Query( v_sort , v_connection ) ;
			}
		}
        
		/// <summary>
		/// Caller-connection form for CQueryPara_130094.
		/// </summary>
		public DataTable Query( CQueryPara_130094 v_para , string v_sort , SqlConnection v_connection )
		{
			return v_para.Query( v_sort , v_connection ) ;
		}

		/// <summary>
		/// Paged, connectionless form for CQueryPara_130094.
		/// </summary>
		public DataTable Query( CQueryPara_130094 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt ) ;
		}

		/// <summary>
		/// Paged caller-connection form for CQueryPara_130094.
		/// </summary>
		public DataTable Query( CQueryPara_130094 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , SqlConnection v_connection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , v_connection ) ;
		}

		/// <summary>
		/// CQueryPara_130032 and the types after it use the same four-overload layout; this is the
		/// self-managed connection form.
		/// </summary>
		public DataTable Query( CQueryPara_130032 v_para , string v_sort )
		{
			using( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return v_para.Query( v_sort , v_connection ) ;
			}
		}
        
		/// <summary>
		/// Caller-connection form for CQueryPara_130032.
		/// </summary>
		public DataTable Query( CQueryPara_130032 v_para , string v_sort , SqlConnection v_connection )
		{
			return v_para.Query( v_sort , v_connection ) ;
		}

		/// <summary>
		/// Paged, connectionless form for CQueryPara_130032.
		/// </summary>
		public DataTable Query( CQueryPara_130032 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt ) ;
		}

		/// <summary>
		/// Paged caller-connection form for CQueryPara_130032.
		/// </summary>
		public DataTable Query( CQueryPara_130032 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , SqlConnection v_connection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , v_connection ) ;
		}

		/// <summary>
		/// Sort-only form for CQueryPara_130031 with a connection disposed on exit.
		/// </summary>
		public DataTable Query( CQueryPara_130031 v_para , string v_sort )
		{
			using( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return v_para.Query( v_sort , v_connection ) ;
			}
		}
        
		/// <summary>
		/// Caller-connection form for CQueryPara_130031.
		/// </summary>
		public DataTable Query( CQueryPara_130031 v_para , string v_sort , SqlConnection v_connection )
		{
			return v_para.Query( v_sort , v_connection ) ;
		}

		/// <summary>
		/// Paged, connectionless form for CQueryPara_130031.
		/// </summary>
		public DataTable Query( CQueryPara_130031 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt ) ;
		}

		/// <summary>
		/// Paged caller-connection form for CQueryPara_130031.
		/// </summary>
		public DataTable Query( CQueryPara_130031 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , SqlConnection v_connection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , v_connection ) ;
		}

		/// <summary>
		/// Sort-only form for CQueryPara_130033 on a per-call connection.
		/// </summary>
		public DataTable Query( CQueryPara_130033 v_para , string v_sort )
		{
			using( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return v_para.Query( v_sort , v_connection ) ;
			}
		}
        
		/// <summary>
		/// Caller-connection form for CQueryPara_130033.
		/// </summary>
		public DataTable Query( CQueryPara_130033 v_para , string v_sort , SqlConnection v_connection )
		{
			return v_para.Query( v_sort , v_connection ) ;
		}

		/// <summary>
		/// Paged, connectionless form for CQueryPara_130033.
		/// </summary>
		public DataTable Query( CQueryPara_130033 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt ) ;
		}

		/// <summary>
		/// Paged caller-connection form for CQueryPara_130033.
		/// </summary>
		public DataTable Query( CQueryPara_130033 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , SqlConnection v_connection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , v_connection ) ;
		}

		/// <summary>
		/// Sort-only form for CQueryPara_130034 on a per-call connection.
		/// </summary>
		public DataTable Query( CQueryPara_130034 v_para , string v_sort )
		{
			using( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return v_para.Query( v_sort , v_connection ) ;
			}
		}
        
		/// <summary>
		/// Caller-connection form for CQueryPara_130034.
		/// </summary>
		public DataTable Query( CQueryPara_130034 v_para , string v_sort , SqlConnection v_connection )
		{
			return v_para.Query( v_sort , v_connection ) ;
		}

		/// <summary>
		/// Paged, connectionless form for CQueryPara_130034.
		/// </summary>
		public DataTable Query( CQueryPara_130034 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt ) ;
		}

		/// <summary>
		/// Paged caller-connection form for CQueryPara_130034.
		/// </summary>
		public DataTable Query( CQueryPara_130034 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , SqlConnection v_connection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , v_connection ) ;
		}

		/// <summary>
		/// Sort-only form for CQueryPara_130041 on a per-call connection.
		/// </summary>
		public DataTable Query( CQueryPara_130041 v_para , string v_sort )
		{
			using( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return v_para.Query( v_sort , v_connection ) ;
			}
		}
        
		/// <summary>
		/// Caller-connection form for CQueryPara_130041.
		/// </summary>
		public DataTable Query( CQueryPara_130041 v_para , string v_sort , SqlConnection v_connection )
		{
			return v_para.Query( v_sort , v_connection ) ;
		}

		/// <summary>
		/// Paged, connectionless form for CQueryPara_130041.
		/// </summary>
		public DataTable Query( CQueryPara_130041 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt ) ;
		}

		/// <summary>
		/// Paged caller-connection form for CQueryPara_130041.
		/// </summary>
		public DataTable Query( CQueryPara_130041 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , SqlConnection v_connection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , v_connection ) ;
		}

		/// <summary>
		/// Sort-only form for CQueryPara_130047 on a per-call connection.
		/// </summary>
		public DataTable Query( CQueryPara_130047 v_para , string v_sort )
		{
			using( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return v_para.Query( v_sort , v_connection ) ;
			}
		}
        
		/// <summary>
		/// Caller-connection form for CQueryPara_130047.
		/// </summary>
		public DataTable Query( CQueryPara_130047 v_para , string v_sort , SqlConnection v_connection )
		{
			return v_para.Query( v_sort , v_connection ) ;
		}

		/// <summary>
		/// Paged, connectionless form for CQueryPara_130047.
		/// </summary>
		public DataTable Query( CQueryPara_130047 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt ) ;
		}

		/// <summary>
		/// Paged caller-connection form for CQueryPara_130047.
		/// </summary>
		public DataTable Query( CQueryPara_130047 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , SqlConnection v_connection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , v_connection ) ;
		}

		/// <summary>
		/// Sort-only form for CQueryPara_130057 on a per-call connection.
		/// </summary>
		public DataTable Query( CQueryPara_130057 v_para , string v_sort )
		{
			using( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return v_para.Query( v_sort , v_connection ) ;
			}
		}
        
		/// <summary>
		/// Caller-connection form for CQueryPara_130057.
		/// </summary>
		public DataTable Query( CQueryPara_130057 v_para , string v_sort , SqlConnection v_connection )
		{
			return v_para.Query( v_sort , v_connection ) ;
		}

		/// <summary>
		/// Paged, connectionless form for CQueryPara_130057.
		/// </summary>
		public DataTable Query( CQueryPara_130057 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt ) ;
		}

		/// <summary>
		/// Paged caller-connection form for CQueryPara_130057.
		/// </summary>
		public DataTable Query( CQueryPara_130057 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , SqlConnection v_connection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , v_connection ) ;
		}

		/// <summary>
		/// Sort-only form for CQueryPara_130058 on a per-call connection.
		/// </summary>
		public DataTable Query( CQueryPara_130058 v_para , string v_sort )
		{
			using( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return v_para.Query( v_sort , v_connection ) ;
			}
		}
        
		/// <summary>
		/// Caller-connection form for CQueryPara_130058.
		/// </summary>
		public DataTable Query( CQueryPara_130058 v_para , string v_sort , SqlConnection v_connection )
		{
			return v_para.Query( v_sort , v_connection ) ;
		}

		/// <summary>
		/// Paged, connectionless form for CQueryPara_130058.
		/// </summary>
		public DataTable Query( CQueryPara_130058 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt ) ;
		}

		/// <summary>
		/// Paged caller-connection form for CQueryPara_130058.
		/// </summary>
		public DataTable Query( CQueryPara_130058 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , SqlConnection v_connection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt , v_connection ) ;
		}

		/// <summary>
		/// Sort-only form for CQueryPara_130053, creating and disposing its own connection like the
		/// other sort-only overloads.
		/// </summary>
		public DataTable Query( CQueryPara_130053 v_para , string v_sort )
		{
			using( SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return v_para.Query( v_sort , v_connection ) ;
			}
		}
        
		/// <summary>
		/// Caller-connection sort-only form for CQueryPara_130053.
		/// </summary>
		public DataTable Query( CQueryPara_130053 v_para , string v_sort , SqlConnection v_connection )
		{
			return v_para.Query( v_sort , v_connection ) ;
		}

		/// <summary>
		/// Paged form for CQueryPara_130053 without a connection argument; the count starts at 0
		/// and the parameter object then sets it.
		/// </summary>
		public DataTable Query( CQueryPara_130053 v_para , int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0 ;
			return v_para.Query( v_pagesize , v_pageindex , v_sort , v_orderdirection , out o_allrecord_cnt ) ;
		}
	}
}
