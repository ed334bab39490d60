/*
 * Uses the same query-builder shape as the CompanyBank parameters but defines no columns of its
 * own: there are no static column properties, and the constructor registers none. The view name is
 * empty in _viewname, in the detail SQL text and in the paged call. Callers still follow the same
 * order of Instance, then the Add overloads, then Query, and any CTableColumn they pass has to be
 * built outside this class.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Bill
{
	/// <summary>
	/// 表的查询参数
	/// </summary>
	public class CQueryPara_200084 : CQueryParaBase
	{
		
		/// <summary>
		/// The order list and both hashtables start empty, and _propertycollection comes from
		/// CQueryParaCollection.Instance().
		/// </summary>
		private CQueryPara_200084()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list =new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			
			_viewname = "";
		}


		/// <summary>
		/// Each call returns a new instance, because the constructor is private.
		/// </summary>
		public static CQueryPara_200084 Instance()
		{
			return new CQueryPara_200084();
		}
		
		/// <summary>
		/// Filter overload. The int variant below casts directly to OperationMark, so its number
		/// must match an enum member.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Output-column overloads, with and without an explicit alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}


		/// <summary>
		/// 明细查询
		/// </summary>
        public override DataTable Query(string v_sort)
        {
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,connection);
			}
		}
		/// <summary>
		/// Concatenates show columns, filters, OtherWhere and v_sort into one statement. The text
		/// between "from" and "with (nolock)" holds no view name, and v_sort is appended verbatim
		/// after a space.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{

			StringBuilder sql_show = new StringBuilder(); 
			StringBuilder sql_where = new StringBuilder(); 
			string[] showKeys = ParaDescription.ShowKeys; 
			string[] whereKeys = ParaDescription.WhereKeys; 
 
			if (showKeys.Length > 0) 
			{ 
				sql_show.Append("select "); 
				for (int i = 0; i < showKeys.Length; i++) 
				{ 
					CQueryShowPara sPara = ParaDescription.GetShowPara(showKeys[i]); 
					sql_show.Append(sPara.ColumName.Name + " as " + sPara.ShowColumName + ","); 
				} 
				sql_show.Remove(sql_show.Length-1,1); 
				sql_show.Append(" from  with (nolock) "); 
			} 
			else 
			{ 
				sql_show.Append("select * from  with (nolock) "); 
			} 
 
			if (whereKeys.Length > 0) 
			{ 
				sql_where.Append(" where "); 
				for (int i = 0; i < whereKeys.Length; i++) 
				{ 
					CQueryWherePara wPara = ParaDescription.GetWherePara(whereKeys[i]); 
					// Each filter contributes "name operator value and ", and the value is
					// inserted unquoted exactly as given.
					sql_where.Append(wPara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wPara.Operation) + " " + wPara.ColumValue + " and "); 
				} 
				// Strips the final "and " and keeps the space before it.
				sql_where.Remove(sql_where.Length-4,4); 
			} 
 
			// Raw OtherWhere text is joined with " and " after existing filters, or else it opens
			// the where clause.
			if(OtherWhere.Trim()!="") 
			{ 
				if(sql_where.Length>0) 
				{ 
					sql_where.Append(" and "+OtherWhere); 
				} 
				else 
				{ 
					sql_where.Append(" where "+OtherWhere); 
				} 
			} 
 
			DataTable dtRun = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sql_show.ToString()+sql_where.ToString()+" "+v_sort,v_connection); 
			return dtRun; 
		}
		/// <summary>
		/// 分页查询
		/// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
			o_allrecord_cnt = 0;
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
			    return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
			}
		}
		/// <summary>
		/// Appends desc or asc to v_sort unless the direction is none, then builds the bare column
		/// list and the where-less condition used by the paged Run.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			if (v_orderdirection !=  OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}

			StringBuilder sql_show = new StringBuilder(); 
			StringBuilder sql_where = new StringBuilder(); 
			string[] showKeys = ParaDescription.ShowKeys; 
			string[] whereKeys = ParaDescription.WhereKeys; 
 
			if (showKeys.Length > 0) 
			{ 
				for (int i = 0; i < showKeys.Length; i++) 
				{ 
					CQueryShowPara sPara = ParaDescription.GetShowPara(showKeys[i]); 
					sql_show.Append(sPara.ColumName.Name + " as " + sPara.ShowColumName + ","); 
				} 
				sql_show.Remove(sql_show.Length-1,1); 
			} 
			else 
			{ 
				// With no show columns, every column is requested.
				sql_show.Append("*"); 
			} 
 
			if (whereKeys.Length > 0) 
			{ 
				for (int i = 0; i < whereKeys.Length; i++) 
				{ 
					CQueryWherePara wPara = ParaDescription.GetWherePara(whereKeys[i]); 
					sql_where.Append(wPara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wPara.Operation) + " " + wPara.ColumValue + " and "); 
				} 
				sql_where.Remove(sql_where.Length-4,4); 
			} 
 
			if(OtherWhere.Trim()!="") 
			{ 
				if(sql_where.Length>0) 
				{ 
					sql_where.Append(" and "+OtherWhere); 
				} 
				else 
				{ 
					sql_where.Append(OtherWhere); 
				} 
			} 

			// Passes an empty view name to the paged Run, which fills o_allrecord_cnt through the
			// ref argument.
			DataTable dtRun = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("",sql_where.ToString(),sql_show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt); 
			return dtRun; 
		}
	}
}
