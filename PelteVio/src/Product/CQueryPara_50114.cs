/*
 * Builds and runs SQL Server queries against the view v_DT930DataCollectorProduct. Static
 * properties yield descriptors for its six columns, and the Add overloads record them as where
 * conditions or output columns. Query then assembles SQL text from the show and where keys that
 * ParaDescription exposes. The non-paged query ends with the caller's raw sort text, while the
 * paged query passes separate fragments, the page size and the page index to
 * CSqlServerDataQueryAcess.Run and gets the record count back. Overloads without a connection
 * argument create their own from CEnvironment and dispose it after the query.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml.Schema;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
namespace PelteVio.Product
{
	/// <summary>
	/// 查询类，v_DT930DataCollectorProduct
	///</summary>
	public class CQueryPara_50114 : EvlaRa.DataLib.CQueryParaBase
	{
		#region 表字段静态定义
		public static  CTableColumn GoodsCode
		{
			get
			{
				// Each read builds a new descriptor with the same arguments the constructor stores
				// under this name in _list. All six columns here are declared VarChar.
				return ((new CTableColumn("GoodsCode", "","VarChar",1)));
			}
		}
		public static  CTableColumn BarCode
		{
			get
			{
				return ((new CTableColumn("BarCode", "","VarChar",3)));
			}
		}
		public static  CTableColumn ProductBulk
		{
			get
			{
				return ((new CTableColumn("ProductBulk", "","VarChar",3)));
			}
		}
		public static  CTableColumn FOBPrice
		{
			get
			{
				return ((new CTableColumn("FOBPrice", "","VarChar",4)));
			}
		}
		public static  CTableColumn GoodsCDesc
		{
			get
			{
				return ((new CTableColumn("GoodsCDesc", "","VarChar",6)));
			}
		}
		public static  CTableColumn SpecNo
		{
			get
			{
				return ((new CTableColumn("SpecNo", "","VarChar",6)));
			}
		}
		/// <summary>
		/// 用于组合 产生 Sql语句
		/// </summary>
		private CQueryPara_50114()
		{
			//属性
			_propertycollection=CQueryParaCollection.Instance();
			// Three collections keyed by column name: _arraylist holds the order, _column_list the
			// display label and _list the descriptor. A repeated name would make Hashtable.Add
			// throw ArgumentException.
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// Both Query methods below also write this view name literally, so a rename has to
			// touch every place.
			_viewname="v_DT930DataCollectorProduct";

			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","货号");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode", "","VarChar",1));
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","条码");
			_list.Add("BarCode",new CTableColumn("BarCode", "","VarChar",3));
			_arraylist.Add("ProductBulk");
			_column_list.Add("ProductBulk","尺寸");
			_list.Add("ProductBulk",new CTableColumn("ProductBulk", "","VarChar",3));
			_arraylist.Add("FOBPrice");
			_column_list.Add("FOBPrice","FOB价");
			_list.Add("FOBPrice",new CTableColumn("FOBPrice", "","VarChar",4));
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","产品描述");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc", "","VarChar",6));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo", "","VarChar",6));
		}
		#endregion
		/// <summary>
		/// 工厂方法
		/// </summary>
		/// <returns>自身的实例</returns>
		public static CQueryPara_50114 Instance()
		{
			 // The constructor is private, and every call here returns a new instance with its own
			 // freshly filled collections.
			 return new CQueryPara_50114();
		}
		#region 重写父类方法
		/// <summary>
		/// 增加要查询的关键字
		/// </summary>
		/// <param name="v_columnname">查询的键值</param>
		/// <param name="v_columnvalue">查询关键词的值</param>
		/// <param name="v_operation">运算符</param>
		/// <returns>void</returns>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
		   // Records a where condition; Query joins every recorded condition with and.
		   _propertycollection.Add(CQueryWherePara.Instance(v_columnname ,v_columnvalue,v_operation));
		}
		/// <summary>
		/// 增加要查询的关键字
		/// </summary>
		/// <param name="v_columnname">查询的键值</param>
		/// <param name="v_columnvalue">查询关键词的值</param>
		/// <param name="v_operation">运算符</param>
		/// <returns>void</returns>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int  v_operation)
		{
		   // The integer is cast to OperationMark without any check that it names a defined
		   // member.
		   _propertycollection.Add(CQueryWherePara.Instance(v_columnname ,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// 增加要显示的字段的键值
		/// </summary>
		/// <param name="v_columnname">查询的键值</param>
		/// <param name="v_showcolumname">要显示的字段的名字</param>
		/// <returns>void</returns>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
		   // Records an output column that Query writes as "column as label".
		   _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// 增加要显示的字段的键值
		/// </summary>
		/// <param name="v_columnname">查询的键值</param>
		/// <returns>void</returns>
		public override void Add(CTableColumn v_columnname)
		{
		   // Records an output column without a label argument; the label comes from the
		   // CQueryShowPara that is built.
		   _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// 根据当前的的实体获取指定的记录集
		/// </summary>
		/// <param name="v_sort">排序字段，无排序用空字符串</param>
		/// <returns>DataTable 数据表</returns>
		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection once the inner Query returns or throws.
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}
		}
		/// <summary>
		/// 根据当前的的实体获取指定的记录集
		/// </summary>
		/// <param name="v_sort">排序字段，无排序用空字符串</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns>DataTable 数据表</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			//查询语句段
			StringBuilder showcolumns=new StringBuilder();
			//条件语句段
			StringBuilder wherecolumns=new StringBuilder();
			//查询列
			string[] showkeys=this.ParaDescription.ShowKeys;
			string[] wherekeys=this.ParaDescription.WhereKeys;
			if(showkeys.Length>0)
			{
				showcolumns.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara sp=this.ParaDescription.GetShowPara(showkeys[i]);
					// Builds text such as "select GoodsCode as X,BarCode as Y," and then drops the
					// last comma; with no output columns, select * is used instead.
					showcolumns.Append(sp.ColumName.Name+" as "+sp.ShowColumName+",");
				}
				showcolumns.Remove(showcolumns.Length-1,1);
				showcolumns.Append(" from v_DT930DataCollectorProduct with (nolock) ");
			}
			else
			{
				showcolumns.Append("select * from v_DT930DataCollectorProduct with (nolock) ");
			}
			if(wherekeys.Length>0)
			{
				wherecolumns.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara wp=this.ParaDescription.GetWherePara(wherekeys[i]);
					wherecolumns.Append(wp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wp.Operation)+" "+wp.ColumValue+" and ");
				}
				// Removing four characters strips the final "and " and keeps one trailing space,
				// e.g. " where SpecNo = 1 and " becomes " where SpecNo = 1 ".
				wherecolumns.Remove(wherecolumns.Length-4,4);
			}
			// OtherWhere is joined with and when conditions exist; otherwise it starts the where
			// clause itself.
			if(this.OtherWhere.Trim()!="")
			{
				if(wherecolumns.Length>0)
				{
					wherecolumns.Append(" and "+this.OtherWhere);
				}
				else
				{
					wherecolumns.Append(" where "+this.OtherWhere);
				}
			}
			// v_sort is appended raw after a space, so it must include its own order by keyword;
			// an empty string leaves the result unsorted.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(showcolumns.ToString()+wherecolumns.ToString()+" "+v_sort,v_connection);
			return dt;
		}
		/// <summary>
		/// 根据当前的的实体获取指定的记录分页
		/// </summary>
		/// <param name="v_pagesize">每页页数</param>
		/// <param name="v_pageindex">页码</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">使用默认排序规则</param>
		/// <param name="o_allrecord_cnt">符合查询条件的记录总条数</param>
		/// <returns>DataTable 数据表</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}
		/// <summary>
		/// 根据当前的的实体获取指定的记录分页
		/// </summary>
		/// <param name="v_pagesize">每页页数</param>
		/// <param name="v_pageindex">页码</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">使用默认排序规则</param>
		/// <param name="o_allrecord_cnt">符合查询条件的记录总条数</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns>DataTable 数据表</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// The direction is appended to v_sort, so "GoodsCode" with asc becomes "GoodsCode
			// asc"; none leaves it unchanged.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection== OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}
			//查询语句段
			StringBuilder showcolumns=new StringBuilder();
			//条件语句段
			StringBuilder wherecolumns=new StringBuilder();
			//查询列
			string[] showkeys=this.ParaDescription.ShowKeys;
			string[] wherekeys=this.ParaDescription.WhereKeys;
			// These fragments have no select, from or where keywords, because Run receives the
			// view name, columns and conditions separately.
			if(showkeys.Length>0)
			{
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara sp=this.ParaDescription.GetShowPara(showkeys[i]);
					showcolumns.Append(sp.ColumName.Name+" as "+sp.ShowColumName+",");
				}
				showcolumns.Remove(showcolumns.Length-1,1);
			}
			else
			{
			  showcolumns.Append("*");
			}
			if(wherekeys.Length>0)
			{
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara wp=this.ParaDescription.GetWherePara(wherekeys[i]);
					wherecolumns.Append(wp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wp.Operation)+" "+wp.ColumValue+" and ");
				}
				wherecolumns.Remove(wherecolumns.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(wherecolumns.Length>0)
				{
					wherecolumns.Append(" and "+this.OtherWhere);
				}
				else
				{
					// Without built conditions, OtherWhere alone becomes the condition fragment,
					// with no where keyword.
					wherecolumns.Append(this.OtherWhere);
				}
			}
			// The record count is written back through o_allrecord_cnt, which is passed by ref
			// after being reset to zero.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("v_DT930DataCollectorProduct",wherecolumns.ToString(),showcolumns.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
		#endregion   
	} 
}
