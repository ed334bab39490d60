/*
 * Describes the four columns of the v_Product_Only view (product ID, code, Chinese and English
 * name) and builds SQL Server queries against it from recorded output columns and conditions.
 * Instance creates each object through the private constructor, which registers the columns. The
 * Add overloads store output columns and where conditions in the parameter collection. The Query
 * overloads assemble SQL text from ParaDescription and OtherWhere and run it through
 * CSqlServerDataQueryAcess, returning either a full table or one page with a total count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using System.Data.Common;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;


namespace PelteVio.Product
{	
    /// <summary>
    /// Uses the same registration and query-building scheme as CQueryPara_50157; only the view name
    /// and column set differ.
    /// </summary>
    public class CQueryPara_50167 : CQueryParaBase
	{	
		/// <summary>
		/// 产品ID
		/// </summary>
        public static CTableColumn ProductID { get { return new CTableColumn("ProductID", "", "Int", 1); } }
		/// <summary>
		/// 产品编码
		/// </summary>
        public static CTableColumn GoodsCode { get { return new CTableColumn("GoodsCode", "", "VarChar", 2); } }
		/// <summary>
		/// 中文名
		/// </summary>
        public static CTableColumn GoodsCName { get { return new CTableColumn("GoodsCName", "", "VarChar", 3); } }
		/// <summary>
		/// 英文名
		/// </summary>
        public static CTableColumn GoodsEName { get { return new CTableColumn("GoodsEName", "", "VarChar", 4); } }
		

		/// <summary>
		/// Registers each column under one name in three lookups: _arraylist for order,
		/// _column_list for the caption and _list for the descriptor. Name, type and ordinal must
		/// match the static properties above, and Hashtable.Add throws on a repeated name.
		/// </summary>
		private CQueryPara_50167()
        {		
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
		_arraylist = new ArrayList();
			// The Query overloads spell v_Product_Only as literals instead of reading this field,
			// so both must change together.
			_viewname = "v_Product_Only";
				
				
			//ProductID
				_arraylist.Add("ProductID");
				_column_list.Add("ProductID", "产品ID");
				_list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 1));
				
			//GoodsCode
				_arraylist.Add("GoodsCode");
				_column_list.Add("GoodsCode", "产品编码");
				_list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 2));
				
			//GoodsCName
				_arraylist.Add("GoodsCName");
				_column_list.Add("GoodsCName", "中文名");
				_list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 3));
				
			//GoodsEName
				_arraylist.Add("GoodsEName");
				_column_list.Add("GoodsEName", "英文名");
				_list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 4));
				
		}
		
		/// <summary>
		/// get Instance
		/// </summary>
		/// <returns></returns>
		public new static CQueryPara_50167 Instance()
		{
			// Returns a fresh object on each call; the new modifier hides the base Instance and
			// returns this derived type.
			return (new CQueryPara_50167());
		}
		
		/// <summary>
		/// Add where columns
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{			
			// The value text is later inserted into SQL verbatim, so VarChar values such as a
			// GoodsCode must already carry their quotes.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		
		/// <summary>
		/// Add where columns
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{			
			// The integer is cast straight to OperationMark, so callers pass the numeric value of
			// an OperationMark member.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
		}
		
		/// <summary>
		/// Add select output columns
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		
		/// <summary>
		/// Add output columns
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		
		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="v_sort"></param>
		public override DataTable Query(string v_sort)
		{
			// The connection is disposed by the using block as soon as the inner Query returns.
			using (SqlConnection t_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, t_connection);
			}
		}
		
		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="v_sort"></param>
		/// <param name="v_connection"></param>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			// Formulate select statement			
			StringBuilder v_selectstr = new StringBuilder();
			StringBuilder v_querystr = new StringBuilder();
			string[] p_showkeys = ParaDescription.ShowKeys;
			string[] p_wherekeys = ParaDescription.WhereKeys;
		
			if (p_showkeys.Length > 0)
			{
				v_selectstr.Append("select ");
				for (int i = 0; i < p_showkeys.Length; i++) 
				{
					CQueryShowPara t_showpara = ParaDescription.GetShowPara(p_showkeys[i]);
					v_selectstr.Append(t_showpara.ColumName.Name + " as " + t_showpara.ShowColumName + ",");					
				}
				// Removes the one trailing comma left by the loop, such as turning "GoodsCode as
				// 产品编码," into "GoodsCode as 产品编码".
				v_selectstr.Remove(v_selectstr.Length - 1, 1);				
				v_selectstr.Append(" from " + "v_Product_Only" + " with (nolock) ");
			}
			else 
				v_selectstr.Append("select * from v_Product_Only with (nolock) ");

			if (p_wherekeys.Length > 0)
			{
				v_querystr.Append(" where ");
				for (int i = 0; i < p_wherekeys.Length; i++) 
				{
					CQueryWherePara t_showpara = ParaDescription.GetWherePara(p_wherekeys[i]);
					v_querystr.Append(t_showpara.ColumName.Name +" " + ConvertClass.ConvertOperationMark(t_showpara.Operation) + " " + t_showpara.ColumValue +" and ");					
				}
				// Cuts "and " from the last " and " joiner, leaving a trailing space before any
				// OtherWhere or sort text.
				v_querystr.Remove(v_querystr.Length - 4, 4);				
			}
			// OtherWhere is added with and after recorded conditions, or with where when there are
			// none; whitespace-only text is skipped.
			if ((OtherWhere.Trim() != ""))
			{
				if (v_querystr.Length > 0)
				{
					v_querystr.Append(" and " + OtherWhere);
				}
				else
					v_querystr.Append(" where " + OtherWhere);
			}
			
			// v_sort follows after one space without a keyword, so it must be a full clause like
			// "order by GoodsCode" or empty.
			DataTable t_datatable = CSqlServerDataQueryAcess.Instance().Run(v_selectstr.ToString() + v_querystr.ToString() + " " + v_sort, v_connection);
			
			return t_datatable;
						
		}
		
		/// <summary>
		/// 分页查询语句
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param> 
		/// <param name="v_pageindex">查询页(从1开始）</param> 
		/// <param name="v_sort">排序类型 “字段名1 asc，字段名2 desc”</param> 
		/// <param name="v_orderdirection">排序方式，递增asc，递减desc</param>
		/// <param name="o_allrecord_cnt">输出所有记录数</param>		
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection t_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, t_connection);
			}
		}
		
		/// <summary>
		/// 分页查询语句
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param> 
		/// <param name="v_pageindex">查询页(从1开始）</param> 
		/// <param name="v_sort">排序类型 “字段名1 asc，字段名2 desc”</param> 
		/// <param name="v_orderdirection">排序方式，递增asc，递减desc</param>
		/// <param name="o_allrecord_cnt">输出所有记录数</param>
		/// <param name="v_connection">连接对象</param>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;	
			// For OrderDirection.none, v_sort is used as given; otherwise a direction is appended,
			// for example "GoodsCode" with asc becomes "GoodsCode asc".
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
					v_sort = v_sort + " desc";
				else
					v_sort = v_sort + " asc"; 
			}

			StringBuilder v_selectstr = new StringBuilder();
			StringBuilder v_querystr = new StringBuilder();				
			string[] p_showkeys = ParaDescription.ShowKeys;
			string[] p_wherekeys = ParaDescription.WhereKeys;
			if (p_showkeys.Length > 0)
			{				
				for (int i = 0; i < p_showkeys.Length; i++) 
				{
					CQueryShowPara t_showpara = ParaDescription.GetShowPara(p_showkeys[i]);
					v_selectstr.Append(t_showpara.ColumName.Name + " as " + t_showpara.ShowColumName + ",");					
				}
				v_selectstr.Remove(v_selectstr.Length - 1, 1);				
			}
			else 
				v_selectstr.Append("*");

			if (p_wherekeys.Length > 0)
			{
				for (int i = 0; i < p_wherekeys.Length; i++) 
				{
					CQueryWherePara t_showpara = ParaDescription.GetWherePara(p_wherekeys[i]);
					v_querystr.Append(t_showpara.ColumName.Name +" " + ConvertClass.ConvertOperationMark(t_showpara.Operation) + " " + t_showpara.ColumValue +" and ");					
				}
				v_querystr.Remove(v_querystr.Length - 4, 4);				
			}
			if ((OtherWhere.Trim() != ""))
			{
				if (v_querystr.Length > 0)
				{
					v_querystr.Append(" and " + OtherWhere);
				}
				else
					v_querystr.Append(OtherWhere);
			}		

			// Column list, condition and sort go to Run as bare fragments without keywords, and
			// the count is passed by ref so Run can replace the zero set above.
			DataTable t_rsArticle = CSqlServerDataQueryAcess.Instance().Run("v_Product_Only", v_querystr.ToString(), v_selectstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return t_rsArticle;
		}
	}
	
}
