/*
 * Builds and runs SQL Server queries against the view V_Product_ThreePartsEx. Static properties
 * hand out column descriptors, and callers pass these to the Add overloads, which record each
 * column either as a where condition or as an output column in _propertycollection. Query then
 * reads the show and where keys exposed by ParaDescription and concatenates them into SQL text.
 * The non-paged overloads build a complete select statement and append the caller's sort text
 * unchanged. The paged overloads pass separate fragments to CSqlServerDataQueryAcess.Run together
 * with the page size and page index, and get the record count back. Overloads that take no
 * connection create one from CEnvironment and dispose it afterwards.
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
	/// 查询类，V_Product_ThreePartsEx
	///</summary>
	public class CQueryPara_50113 : EvlaRa.DataLib.CQueryParaBase
	{
		#region 表字段静态定义
		public static  CTableColumn ID
		{
			get
			{
				// Each read builds a new CTableColumn instead of returning a shared one. Its name,
				// type and number match the entry the constructor stores under the same key in
				// _list, so callers can pass this value straight to Add.
				return ((new CTableColumn("ID", "","Int",1)));
			}
		}
		public static  CTableColumn ModuleID
		{
			get
			{
				return ((new CTableColumn("ModuleID", "","Int",2)));
			}
		}
		public static  CTableColumn SourceMainID
		{
			get
			{
				return ((new CTableColumn("SourceMainID", "","Int",3)));
			}
		}
		public static  CTableColumn PartsType
		{
			get
			{
				return ((new CTableColumn("PartsType", "","Int",4)));
			}
		}
		public static  CTableColumn SpecID
		{
			get
			{
				return ((new CTableColumn("SpecID", "","Int",5)));
			}
		}
		public static  CTableColumn PartsSpecID
		{
			get
			{
				return ((new CTableColumn("PartsSpecID", "","Int",6)));
			}
		}
		public static  CTableColumn ProductRatio
		{
			get
			{
				return ((new CTableColumn("ProductRatio", "","Int",7)));
			}
		}
		public static  CTableColumn PartsRatio
		{
			get
			{
				return ((new CTableColumn("PartsRatio", "","Decimal",8)));
			}
		}
		public static  CTableColumn CostPrice
		{
			get
			{
				return ((new CTableColumn("CostPrice", "","Decimal",9)));
			}
		}
		public static  CTableColumn PartsUnit
		{
			get
			{
				return ((new CTableColumn("PartsUnit", "","VarChar",10)));
			}
		}
		public static  CTableColumn VersionNo
		{
			get
			{
				return ((new CTableColumn("VersionNo", "","Int",11)));
			}
		}
		public static  CTableColumn LastVersionNo
		{
			get
			{
				return ((new CTableColumn("LastVersionNo", "","Int",12)));
			}
		}
		public static  CTableColumn RecGUID
		{
			get
			{
				return ((new CTableColumn("RecGUID", "","Char",13)));
			}
		}
		public static  CTableColumn PartGUID
		{
			get
			{
				return ((new CTableColumn("PartGUID", "","Char",14)));
			}
		}
		public static  CTableColumn EditTime
		{
			get
			{
				return ((new CTableColumn("EditTime", "","DateTime",15)));
			}
		}
		public static  CTableColumn SortID
		{
			get
			{
				return ((new CTableColumn("SortID", "","Int",16)));
			}
		}
		public static  CTableColumn Status
		{
			get
			{
				return ((new CTableColumn("Status", "","Char",17)));
			}
		}
		public static  CTableColumn GoodsCode
		{
			get
			{
				return ((new CTableColumn("GoodsCode", "","VarChar",18)));
			}
		}
		public static  CTableColumn GoodsCName
		{
			get
			{
				return ((new CTableColumn("GoodsCName", "","VarChar",19)));
			}
		}
		public static  CTableColumn GoodsEName
		{
			get
			{
				return ((new CTableColumn("GoodsEName", "","VarChar",20)));
			}
		}
		public static  CTableColumn CustGoodsCode
		{
			get
			{
				return ((new CTableColumn("CustGoodsCode", "","VarChar",21)));
			}
		}
		public static  CTableColumn SpecNo
		{
			get
			{
				return ((new CTableColumn("SpecNo", "","VarChar",22)));
			}
		}
		public static  CTableColumn OuterCondition
		{
			get
			{
				return ((new CTableColumn("OuterCondition", "","VarChar",23)));
			}
		}
		public static  CTableColumn PackAlone
		{
			get
			{
				return ((new CTableColumn("PackAlone", "","Char",24)));
			}
		}
		public static  CTableColumn OuterSize
		{
			get
			{
				return ((new CTableColumn("OuterSize", "","VarChar",25)));
			}
		}
		/// <summary>
		/// 用于组合 产生 Sql语句
		/// </summary>
		private CQueryPara_50113()
		{
			//属性
			_propertycollection=CQueryParaCollection.Instance();
			// The constructor fills three parallel collections keyed by column name. _arraylist
			// keeps the column order, _column_list maps each name to its display label, and _list
			// maps it to its CTableColumn. Hashtable.Add throws ArgumentException on a repeated
			// key, so each name may appear only once below.
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// The view name is stored for the base class, but the Query methods below also write
			// it literally into their SQL, so renaming the view means changing both places.
			_viewname="V_Product_ThreePartsEx";

			// Entries are added in the same order as the numbers passed to CTableColumn, 1 through
			// 25, and _arraylist preserves that order.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID", "","Int",1));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID",new CTableColumn("ModuleID", "","Int",2));
			_arraylist.Add("SourceMainID");
			_column_list.Add("SourceMainID","主表ID");
			_list.Add("SourceMainID",new CTableColumn("SourceMainID", "","Int",3));
			_arraylist.Add("PartsType");
			_column_list.Add("PartsType","类型");
			_list.Add("PartsType",new CTableColumn("PartsType", "","Int",4));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","产品规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID", "","Int",5));
			_arraylist.Add("PartsSpecID");
			_column_list.Add("PartsSpecID","配件规格ID");
			_list.Add("PartsSpecID",new CTableColumn("PartsSpecID", "","Int",6));
			_arraylist.Add("ProductRatio");
			_column_list.Add("ProductRatio","成品数量");
			_list.Add("ProductRatio",new CTableColumn("ProductRatio", "","Int",7));
			_arraylist.Add("PartsRatio");
			_column_list.Add("PartsRatio","配件数量");
			_list.Add("PartsRatio",new CTableColumn("PartsRatio", "","Decimal",8));
			_arraylist.Add("CostPrice");
			_column_list.Add("CostPrice","成本价");
			_list.Add("CostPrice",new CTableColumn("CostPrice", "","Decimal",9));
			_arraylist.Add("PartsUnit");
			_column_list.Add("PartsUnit","单位");
			_list.Add("PartsUnit",new CTableColumn("PartsUnit", "","VarChar",10));
			_arraylist.Add("VersionNo");
			_column_list.Add("VersionNo","版本号");
			_list.Add("VersionNo",new CTableColumn("VersionNo", "","Int",11));
			_arraylist.Add("LastVersionNo");
			_column_list.Add("LastVersionNo","上个版本号");
			_list.Add("LastVersionNo",new CTableColumn("LastVersionNo", "","Int",12));
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","上一层GUID");
			_list.Add("RecGUID",new CTableColumn("RecGUID", "","Char",13));
			_arraylist.Add("PartGUID");
			_column_list.Add("PartGUID","自身GUID");
			_list.Add("PartGUID",new CTableColumn("PartGUID", "","Char",14));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","修改版本时间");
			_list.Add("EditTime",new CTableColumn("EditTime", "","DateTime",15));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID", "","Int",16));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status", "","Char",17));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode", "","VarChar",18));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName", "","VarChar",19));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName", "","VarChar",20));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode", "","VarChar",21));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编码");
			_list.Add("SpecNo",new CTableColumn("SpecNo", "","VarChar",22));
			_arraylist.Add("OuterCondition");
			_column_list.Add("OuterCondition","外部条件");
			_list.Add("OuterCondition",new CTableColumn("OuterCondition", "","VarChar",23));
			_arraylist.Add("PackAlone");
			_column_list.Add("PackAlone","与产品分开装箱");
			_list.Add("PackAlone",new CTableColumn("PackAlone", "","Char",24));
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","外包装尺寸");
			_list.Add("OuterSize",new CTableColumn("OuterSize", "","VarChar",25));
		}
		#endregion
		/// <summary>
		/// 工厂方法
		/// </summary>
		/// <returns>自身的实例</returns>
		public static CQueryPara_50113 Instance()
		{
			 // The constructor is private, so this is the only way to get an instance, and each
			 // call returns a new object with freshly built collections.
			 return new CQueryPara_50113();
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
		   // A column with a value and an operator is recorded as a where condition; Query later
		   // joins every recorded condition with and.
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
		   // Behaves like the overload above, but the operator arrives as an integer and is cast
		   // to OperationMark; a C# enum cast does not check that the number names a defined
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
		   // A column with a label is recorded as an output column, which Query emits as "column
		   // as label".
		   _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// 增加要显示的字段的键值
		/// </summary>
		/// <param name="v_columnname">查询的键值</param>
		/// <returns>void</returns>
		public override void Add(CTableColumn v_columnname)
		{
		   // Records an output column without a label argument; Query takes whatever ShowColumName
		   // the resulting CQueryShowPara carries.
		   _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// 根据当前的的实体获取指定的记录集
		/// </summary>
		/// <param name="v_sort">排序字段，无排序用空字符串</param>
		/// <returns>DataTable 数据表</returns>
		public override DataTable Query(string v_sort)
		{
			// Builds a connection from the current environment's connection string. The using
			// block disposes it when the inner Query returns or throws, so it lives only for this
			// one query.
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
			// An empty key array selects the fallback branch below: select * when there are no
			// output columns, and no where clause when there are no conditions.
			string[] wherekeys=this.ParaDescription.WhereKeys;
			if(showkeys.Length>0)
			{
				// Example: output entries ID labelled A and SortID labelled B give "select ID as
				// A,SortID as B,". The Remove below then drops that trailing comma before the from
				// clause is added.
				showcolumns.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara sp=this.ParaDescription.GetShowPara(showkeys[i]);
					showcolumns.Append(sp.ColumName.Name+" as "+sp.ShowColumName+",");
				}
				showcolumns.Remove(showcolumns.Length-1,1);
				// with (nolock) lets SQL Server read the view without taking shared locks, so rows
				// from uncommitted transactions can appear in the result.
				showcolumns.Append(" from V_Product_ThreePartsEx with (nolock) ");
			}
			else
			{
				// With no output columns requested, every column of the view is returned under its
				// own name.
				showcolumns.Append("select * from V_Product_ThreePartsEx with (nolock) ");
			}
			if(wherekeys.Length>0)
			{
				// Each condition is written as "column operator value and ". Removing the last
				// four characters strips the final "and " but keeps the space before it. For
				// example, if the operator converts to "=", " where ID = 5 and " becomes " where
				// ID = 5 ".
				wherecolumns.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara wp=this.ParaDescription.GetWherePara(wherekeys[i]);
					wherecolumns.Append(wp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wp.Operation)+" "+wp.ColumValue+" and ");
				}
				wherecolumns.Remove(wherecolumns.Length-4,4);
			}
			// The raw OtherWhere text is joined to any built conditions with and. When there are
			// no built conditions, it opens the where clause itself.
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
			// v_sort is appended after one space with nothing added, so it must carry its own
			// clause, such as "order by SortID desc". An empty string leaves the statement
			// unsorted.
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
			// The count starts at zero here; the overload below resets it again and hands it to
			// Run.
			o_allrecord_cnt=0;
			// Same ownership as the non-paged overload: the connection exists only for this one
			// paged query.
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
			// The direction is appended to whatever v_sort holds, so v_sort should end with a
			// column name. "SortID" with desc becomes "SortID desc", asc gives "SortID asc", and
			// none leaves the text as passed.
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
			// Unlike the non-paged version, these fragments carry no select, from or where
			// keywords. Only the column list and the bare conditions are built, such as "ID as A"
			// and "ID = 5 ".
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
			  // "*" stands for all view columns when no output columns were added.
			  showcolumns.Append("*");
			}
			if(wherekeys.Length>0)
			{
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara wp=this.ParaDescription.GetWherePara(wherekeys[i]);
					wherecolumns.Append(wp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wp.Operation)+" "+wp.ColumValue+" and ");
				}
				// Same trimming as in the non-paged Query: the last "and " is removed and one
				// trailing space stays.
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
					// With no built conditions, OtherWhere becomes the whole condition fragment,
					// without a leading where.
					wherecolumns.Append(this.OtherWhere);
				}
			}
			// Run receives the view name, conditions, columns, sort, page size, page index and
			// connection as separate arguments. The record count comes back to the caller through
			// the ref parameter o_allrecord_cnt.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("V_Product_ThreePartsEx",wherecolumns.ToString(),showcolumns.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
		#endregion   
	} 
}
