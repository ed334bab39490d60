/*
 * Forwards queries to three query-parameter objects, picking the target by the type of the
 * parameter passed in. For the 250162 and 250228 types, a sort-only call can work in two ways. It
 * either creates its own connection from the current environment's connection string and disposes
 * it on return, or it uses a connection the caller supplies. The paged overloads pass page size,
 * page index, sort column and direction straight through and return the total record count as an
 * out value. The 250085 type has only the paged forms.
 */
namespace PelteVio.Public 
{
	
	
	
	

public partial class CPublic {

		/// <summary>
		/// 分页存储过程专用，避免分页时重复计算总记录数
		/// </summary>
		/// <param name="o_allrecord_cnt">总记录数</param>
		public System.Data.DataTable Query(
			CQueryPara_250085 v_para,
			int v_pagesize, 
			int v_pageindex,
			string v_sort, 
			EvlaRa.DataLib.OrderDirection v_orderdirection,
			out int o_allrecord_cnt
		)
		{	
			// The total count comes back from v_para.Query through the same out parameter. No
			// connection is created here, so any connection handling is left to that overload.
			o_allrecord_cnt = 0;			
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		/// <summary>
		/// 分页存储过程专用，避免分页时重复计算总记录数
		/// </summary>
		/// <param name="o_allrecord_cnt">总记录数</param>
		public System.Data.DataTable Query(
			CQueryPara_250085 v_para,
			int v_pagesize, 
			int v_pageindex,
			string v_sort, 
			EvlaRa.DataLib.OrderDirection v_orderdirection,
			System.Data.SqlClient.SqlConnection v_connection,
			out int o_allrecord_cnt
		)
		{	
			// With a caller-supplied connection the caller owns its lifetime, and this method
			// neither opens nor closes it.
			o_allrecord_cnt = 0;			
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		public System.Data.DataTable Query(
			CQueryPara_250162 v_para,
			string v_sort
		)
		{
			#region CQueryPara_250162.Query
			// The connection is built from CEnvironment's current connection string and disposed
			// when the using block exits, which happens as soon as Query returns its table.
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{	
				return v_para.Query(v_sort, v_connection);
			}
			#endregion
		}
		public System.Data.DataTable Query(
			CQueryPara_250162 v_para,
			string v_sort,
			System.Data.SqlClient.SqlConnection v_connection
		)
		{
			#region CQueryPara_250162.Query
			// Passes the caller's connection on unchanged. Unlike the two-argument overload,
			// nothing here disposes it.
			return v_para.Query(v_sort,  v_connection);
			#endregion
		}
		/// <summary>
		/// 分页存储过程专用，避免分页时重复计算总记录数
		/// </summary>
		/// <param name="o_allrecord_cnt">总记录数</param>
		public System.Data.DataTable Query(
			CQueryPara_250162 v_para,
			int v_pagesize, 
			int v_pageindex,
			string v_sort, 
			EvlaRa.DataLib.OrderDirection v_orderdirection,
			out int o_allrecord_cnt
		)
		{	
			o_allrecord_cnt = 0;			
			// Same pass-through as the 250085 paged form. For example, a page size of 20 and a
			// page index of 3 reach v_para unchanged, with no range check here.
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		/// <summary>
		/// 分页存储过程专用，避免分页时重复计算总记录数
		/// </summary>
		/// <param name="o_allrecord_cnt">总记录数</param>
		public System.Data.DataTable Query(
			CQueryPara_250162 v_para,
			int v_pagesize, 
			int v_pageindex,
			string v_sort, 
			EvlaRa.DataLib.OrderDirection v_orderdirection,
			System.Data.SqlClient.SqlConnection v_connection,
			out int o_allrecord_cnt
		)
		{	
			o_allrecord_cnt = 0;			
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		public System.Data.DataTable Query(
			CQueryPara_250228 v_para,
			string v_sort
		)
		{
			#region CQueryPara_250228.Query
			// Same pattern as for 250162: a connection is created per call and released when the
			// block exits after the query.
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{	
				return v_para.Query(v_sort, v_connection);
			}
			#endregion
		}
		public System.Data.DataTable Query(
			CQueryPara_250228 v_para,
			string v_sort,
			System.Data.SqlClient.SqlConnection v_connection
		)
		{
			#region CQueryPara_250228.Query
			return v_para.Query(v_sort,  v_connection);
			#endregion
		}
		/// <summary>
		/// 分页存储过程专用，避免分页时重复计算总记录数
		/// </summary>
		/// <param name="o_allrecord_cnt">总记录数</param>
		public System.Data.DataTable Query(
			CQueryPara_250228 v_para,
			int v_pagesize, 
			int v_pageindex,
			string v_sort, 
			EvlaRa.DataLib.OrderDirection v_orderdirection,
			out int o_allrecord_cnt
		)
		{	
			o_allrecord_cnt = 0;			
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		/// <summary>
		/// 分页存储过程专用，避免分页时重复计算总记录数
		/// </summary>
		/// <param name="o_allrecord_cnt">总记录数</param>
		public System.Data.DataTable Query(
			CQueryPara_250228 v_para,
			int v_pagesize, 
			int v_pageindex,
			string v_sort, 
			EvlaRa.DataLib.OrderDirection v_orderdirection,
			System.Data.SqlClient.SqlConnection v_connection,
			out int o_allrecord_cnt
		)
		{	
			// The caller-owned connection is forwarded as the last argument, after the out count,
			// matching the query object's own parameter order.
			o_allrecord_cnt = 0;			
			return v_para.Query(v_pagesize, v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
	}
}
