/*
 * Builds and runs SELECT queries against the view vo_CarryDetail_MaterialEx, either as one plain
 * statement or as a paged call. Static properties hand out column descriptors, and the constructor
 * registers the same 27 columns in three lookup tables. The Add overloads push where or show
 * parameters into _propertycollection, which is obtained from CQueryParaCollection.Instance(). The
 * Query overloads then read the show and where keys from ParaDescription, turn them into SQL text,
 * append OtherWhere, and pass the result to CSqlServerDataQueryAcess. Callers create an object
 * through Instance(), add conditions and show columns, and then call Query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Carry
{
	/// <summary>
	///表_130087 的Select处理
	/// </summary>
	public class CQueryPara_130087:CQueryParaBase
	{
		/// <summary>
		/// Each access builds a new CTableColumn from a column name, a second argument, a SQL type
		/// name and an ordinal. The ordinals run from 1 to 27 in the same order the constructor
		/// registers the columns.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{ 
				return new CTableColumn("ID","","Int",1);
			}
		}
		
		public static CTableColumn ModuleID
		{
			get
			{ 
				return new CTableColumn("ModuleID","","Int",2);
			}
		}
		
		public static CTableColumn SourceMainID
		{
			get
			{ 
				return new CTableColumn("SourceMainID","","Int",3);
			}
		}
		
		public static CTableColumn PartsType
		{
			get
			{ 
				return new CTableColumn("PartsType","","Int",4);
			}
		}
		
		public static CTableColumn SpecID
		{
			get
			{ 
				return new CTableColumn("SpecID","","Int",5);
			}
		}
		
		public static CTableColumn PartsSpecID
		{
			get
			{ 
				return new CTableColumn("PartsSpecID","","Int",6);
			}
		}
		
		public static CTableColumn ProductRatio
		{
			get
			{ 
				return new CTableColumn("ProductRatio","","Int",7);
			}
		}
		
		public static CTableColumn PartsRatio
		{
			get
			{ 
				return new CTableColumn("PartsRatio","","Decimal",8);
			}
		}
		
		public static CTableColumn CostPrice
		{
			get
			{ 
				return new CTableColumn("CostPrice","","Decimal",9);
			}
		}
		
		public static CTableColumn PartsUnit
		{
			get
			{ 
				// PartsUnit is the only column whose second argument is non-empty; the constructor
				// entry repeats the same "DictNumUnt" value and must be kept in step with it.
				return new CTableColumn("PartsUnit","DictNumUnt","VarChar",10);
			}
		}
		
		public static CTableColumn VersionNo
		{
			get
			{ 
				return new CTableColumn("VersionNo","","Int",11);
			}
		}
		
		public static CTableColumn LastVersionNo
		{
			get
			{ 
				return new CTableColumn("LastVersionNo","","Int",12);
			}
		}
		
		public static CTableColumn RecGUID
		{
			get
			{ 
				return new CTableColumn("RecGUID","","Char",13);
			}
		}
		
		public static CTableColumn EditTime
		{
			get
			{ 
				return new CTableColumn("EditTime","","DateTime",14);
			}
		}
		
		public static CTableColumn SortID
		{
			get
			{ 
				return new CTableColumn("SortID","","Int",15);
			}
		}
		
		public static CTableColumn Status
		{
			get
			{ 
				return new CTableColumn("Status","","Char",16);
			}
		}
		
		public static CTableColumn GoodsCode
		{
			get
			{ 
				return new CTableColumn("GoodsCode","","VarChar",17);
			}
		}
		
		public static CTableColumn GoodsCName
		{
			get
			{ 
				return new CTableColumn("GoodsCName","","VarChar",18);
			}
		}
		
		public static CTableColumn GoodsEName
		{
			get
			{ 
				return new CTableColumn("GoodsEName","","VarChar",19);
			}
		}
		
		public static CTableColumn CustGoodsCode
		{
			get
			{ 
				return new CTableColumn("CustGoodsCode","","VarChar",20);
			}
		}
		
		public static CTableColumn SpecNo
		{
			get
			{ 
				return new CTableColumn("SpecNo","","VarChar",21);
			}
		}
		
		public static CTableColumn OuterCondition
		{
			get
			{ 
				return new CTableColumn("OuterCondition","","VarChar",22);
			}
		}
		
		public static CTableColumn CarryDetailID
		{
			get
			{ 
				return new CTableColumn("CarryDetailID","","Int",23);
			}
		}
		
		public static CTableColumn CarryDetailproID
		{
			get
			{ 
				return new CTableColumn("CarryDetailproID","","Int",24);
			}
		}
		
		public static CTableColumn PartGUID
		{
			get
			{ 
				return new CTableColumn("PartGUID","","Char",25);
			}
		}
		
		public static CTableColumn SupplyerID
		{
			get
			{ 
				return new CTableColumn("SupplyerID","","Int",26);
			}
		}
		
		public static CTableColumn SupplyerName
		{
			get
			{ 
				return new CTableColumn("SupplyerName","","VarChar",27);
			}
		}
		
		/// <summary>
		/// The constructor is private, so instances come only from Instance(). It fills the table
		/// description that the base class works from.
		/// </summary>
		private CQueryPara_130087()
		{		
			_propertycollection = CQueryParaCollection.Instance();

			//表名:vo_CarryDetail_MaterialEx
			#region Perpare Table Description
			_list = new Hashtable();
			// _list maps each key to its CTableColumn, and _column_list maps each key to its
			// display caption.
			_column_list = new Hashtable();
			// _arraylist keeps the keys in registration order, which a Hashtable does not
			// preserve.
			_arraylist = new ArrayList();
			// _viewname holds the same view name that both Query builders also write literally
			// into their SQL.
			_viewname = "vo_CarryDetail_MaterialEx";
			//ID
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			// Hashtable.Add throws on a duplicate key, so registering a column twice makes
			// construction fail. These descriptors duplicate the static properties, so any change
			// to a name, type or ordinal must be made in both places.
			_list.Add("ID",new CTableColumn("ID","","Int",1));

			//模块ID
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",2));

			//主表ID
			_arraylist.Add("SourceMainID");
			_column_list.Add("SourceMainID","主表ID");
			_list.Add("SourceMainID",new CTableColumn("SourceMainID","","Int",3));

			//类型
			_arraylist.Add("PartsType");
			_column_list.Add("PartsType","类型");
			_list.Add("PartsType",new CTableColumn("PartsType","","Int",4));

			//产品规格ID
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","产品规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",5));

			//配件规格ID
			_arraylist.Add("PartsSpecID");
			_column_list.Add("PartsSpecID","配件规格ID");
			_list.Add("PartsSpecID",new CTableColumn("PartsSpecID","","Int",6));

			//成品数量
			_arraylist.Add("ProductRatio");
			_column_list.Add("ProductRatio","成品数量");
			_list.Add("ProductRatio",new CTableColumn("ProductRatio","","Int",7));

			//料件数量
			_arraylist.Add("PartsRatio");
			_column_list.Add("PartsRatio","料件数量");
			_list.Add("PartsRatio",new CTableColumn("PartsRatio","","Decimal",8));

			//成本价
			_arraylist.Add("CostPrice");
			_column_list.Add("CostPrice","成本价");
			_list.Add("CostPrice",new CTableColumn("CostPrice","","Decimal",9));

			//单位
			_arraylist.Add("PartsUnit");
			_column_list.Add("PartsUnit","单位");
			_list.Add("PartsUnit",new CTableColumn("PartsUnit","DictNumUnt","VarChar",10));

			//版本号
			_arraylist.Add("VersionNo");
			_column_list.Add("VersionNo","版本号");
			_list.Add("VersionNo",new CTableColumn("VersionNo","","Int",11));

			//上个版本号
			_arraylist.Add("LastVersionNo");
			_column_list.Add("LastVersionNo","上个版本号");
			_list.Add("LastVersionNo",new CTableColumn("LastVersionNo","","Int",12));

			//GUID
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","GUID");
			_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",13));

			//修改版本时间
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","修改版本时间");
			_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",14));

			//排序
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",15));

			//状态
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",16));

			//产品编码
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",17));

			//中文名称
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",18));

			//英文名称
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",19));

			//客户货号
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",20));

			//规格编码
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编码");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",21));

			//外部条件
			_arraylist.Add("OuterCondition");
			_column_list.Add("OuterCondition","外部条件");
			_list.Add("OuterCondition",new CTableColumn("OuterCondition","","VarChar",22));

			//出运明细ID
			_arraylist.Add("CarryDetailID");
			_column_list.Add("CarryDetailID","出运明细ID");
			_list.Add("CarryDetailID",new CTableColumn("CarryDetailID","","Int",23));

			//出运明细产品ID
			_arraylist.Add("CarryDetailproID");
			_column_list.Add("CarryDetailproID","出运明细产品ID");
			_list.Add("CarryDetailproID",new CTableColumn("CarryDetailproID","","Int",24));

			//自身GUID
			_arraylist.Add("PartGUID");
			_column_list.Add("PartGUID","自身GUID");
			_list.Add("PartGUID",new CTableColumn("PartGUID","","Char",25));

			//供应商ID
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应商ID");
			_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",26));

			//供应商
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商");
			_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",27));

			#endregion
							
		}
		#region 实例化
		/// <summary>
		/// 创建实例
		/// </summary>
		public static CQueryPara_130087 Instance()
		{
			// Every call returns a new object and runs the full column registration again.
			return new CQueryPara_130087();
		}
		#endregion

		#region AddWhere
		/// <summary>
		/// 添加一个Where条件
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">操作符</param>
		/// <returns>无</returns>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Wraps the column, the raw value and the operator into a where parameter. The value
			// string is later pasted into the SQL text unchanged, so string or date values must
			// already carry their quotes, e.g. "'A001'".
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// 添加一个Where条件
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">操作符</param>
		/// <returns>无</returns>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast straight to OperationMark with no range check, because C# enum casts
			// accept any int.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		#endregion

		#region AddShow
		/// <summary>
		/// 添加一个Show条件
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_showcolumname">替代列名</param>
		/// <returns>无</returns>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// The alias is written after "as" with no quoting, so it must be a valid bare SQL
			// identifier.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// 添加一个Show条件
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <returns>无</returns>
		public override void Add(CTableColumn v_columnname)
		{
			// No alias is passed here, so the alias text comes from CQueryShowPara.Instance.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		
		#endregion

		#region Query
			
		#region 非分页
				
		/// <summary>
		/// 获得数据
		/// </summary>
		/// <param name="v_sort">排序条件</param>
		/// <returns>DataTable</returns>
		public override DataTable Query(string v_sort)
		{ 		
			// Opens a connection from the current environment's connection string. The using block
			// disposes it after the inner Query returns, including when that call throws.
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{					
				return Query(v_sort,conn);
			}
		}

		/// <summary>
		/// 获得数据
		/// </summary>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_connection">数据库链接</param>
		/// <returns>DataTable</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{ 		
			// Assembles a full statement: select list, from clause with nolock, where clause, and
			// the caller's sort text.
			StringBuilder strSql = new StringBuilder();
			StringBuilder strWhere = new StringBuilder();									
			string[] show_array = ParaDescription.ShowKeys;
			string[] where_array = ParaDescription.WhereKeys;

			//构建显示列
			if( show_array.Length > 0 )
			{
				strSql.Append("select ");
                for (int iloop = 0; iloop < show_array.Length;iloop++ )
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(show_array[iloop]);
                    // Each column becomes "name as alias," and the trailing comma is removed
                    // afterwards. For example, ID shown as A and GoodsCode shown as B give "select
                    // ID as A,GoodsCode as B".
                    strSql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                strSql.Remove(strSql.Length - 1, 1);
				strSql.Append(" from vo_CarryDetail_MaterialEx with (nolock) ");
			}
			else
			{
				// With no show parameters, every column of the view is returned.
				strSql.Append("select * from vo_CarryDetail_MaterialEx with (nolock) ");
			}
			
			//构建条件
			if( where_array.Length > 0 )
			{
				strWhere.Append(" where ");
				for( int i = 0;i < where_array.Length ;i++ )
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(where_array[i]);
					// Each condition is written as column, operator text from
					// ConvertClass.ConvertOperationMark, and raw value, joined by " and ".
					strWhere.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
				}
				// Removing the last four characters drops "and " from the final " and ", which
				// leaves a trailing space. Two conditions therefore yield " where ID = 5 and
				// Status = 'A' " when the operator maps to "=".
				strWhere.Remove(strWhere.Length-4,4);
			}

			// OtherWhere is raw SQL text and must not be null, since Trim is called on it. It is
			// joined with "and" when conditions already exist, and otherwise it opens the where
			// clause itself.
			if(this.OtherWhere.Trim()!="")
			{
				if(strWhere.Length>0)
				{
					strWhere.Append(" and "+this.OtherWhere);
				}
				else
				{
					strWhere.Append(" where "+this.OtherWhere);
				}
			}


			// v_sort is appended verbatim after a space, so here it must be a complete clause such
			// as "order by SortID desc", or empty.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(strSql.ToString()+strWhere.ToString()+" "+v_sort,v_connection);
			return dt;
		}

		
		#endregion

		#region 分页
		/// <summary>
		/// 带分页的获得数据
		/// </summary>
		/// <param name="v_pagesize">页面大小</param>
		/// <param name="v_pageindex">页码</param>
		/// <param name="v_sort">排序列名</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">返回总记录条数</param>
		/// <returns>DataTable</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			//初始化返回参数为0
			o_allrecord_cnt = 0;
			
			// Uses the same connection pattern as the non-paged overload; the total count is
			// filled in by the inner call.
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{					
										
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}


		/// <summary>
		/// 带分页的获得数据
		/// </summary>
		/// <param name="v_pagesize">页面大小</param>
		/// <param name="v_pageindex">页码</param>
		/// <param name="v_sort">排序列名</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">返回总记录条数</param>
		/// <param name="v_connection">数据库链接</param>
		/// <returns>DataTable</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			//初始化返回参数为0
			o_allrecord_cnt = 0;
										
			// Unlike the non-paged overload, v_sort here is a column expression without "order
			// by". The direction is appended to it, so "SortID" with desc becomes "SortID desc",
			// and none leaves it unchanged.
			if( v_orderdirection != OrderDirection.none)
			{
				if( v_orderdirection == OrderDirection.desc )
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}

			// The paged builder produces only fragments, with no select, from or where keywords,
			// because Run receives the view name, where text, column list and sort as separate
			// arguments.
			StringBuilder strShow = new StringBuilder();
			StringBuilder strWhere = new StringBuilder();									
			string[] show_array = ParaDescription.ShowKeys;
			string[] where_array = ParaDescription.WhereKeys;

			//构建显示列
			if( show_array.Length > 0 )
			{
				for (int iloop = 0; iloop < show_array.Length;iloop++ )
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(show_array[iloop]);
					strShow.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				strShow.Remove(strShow.Length - 1, 1);
			}
			else
			{
				// A bare "*" stands in for all columns when nothing was added to show.
				strShow.Append("*");
			}
			
			//构建条件
			if( where_array.Length > 0 )
			{
				for( int i = 0;i < where_array.Length ;i++ )
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(where_array[i]);
					strWhere.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
				}
				// The joining and trimming work the same as in the non-paged builder, but without
				// the " where " prefix.
				strWhere.Remove(strWhere.Length-4,4);
			}

			if(this.OtherWhere.Trim()!="")
			{
				if(strWhere.Length>0)
				{
					strWhere.Append(" and "+this.OtherWhere);
				}
				else
				{
					// Without field conditions, OtherWhere becomes the whole fragment, again with
					// no "where" keyword. This keeps it in the same form as a fragment built from
					// field conditions.
					strWhere.Append(this.OtherWhere);
				}
			}
			// Passes the pieces, page size and page index to the paged Run, which reports the
			// total row count back through the ref argument.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vo_CarryDetail_MaterialEx",strWhere.ToString(),strShow.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
		#endregion

		#endregion
	}
}
