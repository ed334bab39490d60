/*
 * Builds and runs SQL queries against the view v_Product_MaterialExMB. Static properties and the
 * constructor describe the same 27 columns, each with a type name and an ordinal. The Add
 * overloads put filter conditions (CQueryWherePara) or output columns (CQueryShowPara) into
 * _propertycollection. The Query overloads read show keys, where keys and OtherWhere from
 * ParaDescription and turn them into SQL text. That text either runs in full through
 * CSqlServerDataQueryAcess or is handed over in pieces for a paged run. Add calls must come before
 * Query. The overloads without a connection open one from CEnvironment and dispose it once the
 * result is back.
 */
using System; 
using System.Collections; 
using System.Data; 
using System.Data.SqlClient; 
using System.Text; 
using EvlaRa.WebAppPlat; 
using EvlaRa.DataLib; 
using DataComponent.SqlServer; 
namespace PelteVio.Product 
{ 
	/// <summary> 
	/// List Descriptions CQueryPara_50112
	/// </summary> 
	public class CQueryPara_50112:CQueryParaBase 
	{ 
		/// <summary>
		/// Each getter builds a new CTableColumn on every access, so two reads never return the
		/// same instance. The last argument is the column's ordinal, 1 to 27, and the constructor
		/// repeats the same ordinal for each name.
		/// </summary>
		public static CTableColumn ID 
		{ 
			get{ return new CTableColumn("ID","","Int",1);} 
		} 
		/// <summary> 
		/// 模块ID
		/// </summary> 
		public static CTableColumn ModuleID 
		{ 
			get{ return new CTableColumn("ModuleID","","Int",2);} 
		} 
		/// <summary> 
		/// 主表ID
		/// </summary> 
		public static CTableColumn SourceMainID 
		{ 
			get{ return new CTableColumn("SourceMainID","","Int",3);} 
		} 
		/// <summary> 
		/// 类型
		/// </summary> 
		public static CTableColumn PartsType 
		{ 
			get{ return new CTableColumn("PartsType","","Int",4);} 
		} 
		/// <summary> 
		/// 产品规格ID
		/// </summary> 
		public static CTableColumn SpecID 
		{ 
			get{ return new CTableColumn("SpecID","","Int",5);} 
		} 
		/// <summary> 
		/// 配件规格ID
		/// </summary> 
		public static CTableColumn PartsSpecID 
		{ 
			get{ return new CTableColumn("PartsSpecID","","Int",6);} 
		} 
		/// <summary> 
		/// 成品数量
		/// </summary> 
		public static CTableColumn ProductRatio 
		{ 
			get{ return new CTableColumn("ProductRatio","","Int",7);} 
		} 
		/// <summary> 
		/// 配件数量
		/// </summary> 
		public static CTableColumn PartsRatio 
		{ 
			get{ return new CTableColumn("PartsRatio","","Decimal",8);} 
		} 
		/// <summary> 
		/// 成本价
		/// </summary> 
		public static CTableColumn CostPrice 
		{ 
			get{ return new CTableColumn("CostPrice","","Decimal",9);} 
		} 
		/// <summary> 
		/// 单位
		/// </summary> 
		public static CTableColumn PartsUnit 
		{ 
			get{ return new CTableColumn("PartsUnit","","VarChar",10);} 
		} 
		/// <summary> 
		/// 版本号
		/// </summary> 
		public static CTableColumn VersionNo 
		{ 
			get{ return new CTableColumn("VersionNo","","Int",11);} 
		} 
		/// <summary> 
		/// 上个版本号
		/// </summary> 
		public static CTableColumn LastVersionNo 
		{ 
			get{ return new CTableColumn("LastVersionNo","","Int",12);} 
		} 
		/// <summary> 
		/// 上一层GUID
		/// </summary> 
		public static CTableColumn RecGUID 
		{ 
			get{ return new CTableColumn("RecGUID","","Char",13);} 
		} 
		/// <summary> 
		/// 自身GUID
		/// </summary> 
		public static CTableColumn PartGUID 
		{ 
			get{ return new CTableColumn("PartGUID","","Char",14);} 
		} 
		/// <summary> 
		/// 修改版本时间
		/// </summary> 
		public static CTableColumn EditTime 
		{ 
			get{ return new CTableColumn("EditTime","","DateTime",15);} 
		} 
		/// <summary> 
		/// 排序
		/// </summary> 
		public static CTableColumn SortID 
		{ 
			get{ return new CTableColumn("SortID","","Int",16);} 
		} 
		/// <summary> 
		/// 状态
		/// </summary> 
		public static CTableColumn Status 
		{ 
			get{ return new CTableColumn("Status","","Char",17);} 
		} 
		/// <summary> 
		/// 产品编码
		/// </summary> 
		public static CTableColumn GoodsCode 
		{ 
			get{ return new CTableColumn("GoodsCode","","VarChar",18);} 
		} 
		/// <summary> 
		/// 中文名称
		/// </summary> 
		public static CTableColumn GoodsCName 
		{ 
			get{ return new CTableColumn("GoodsCName","","VarChar",19);} 
		} 
		/// <summary> 
		/// 英文名称
		/// </summary> 
		public static CTableColumn GoodsEName 
		{ 
			get{ return new CTableColumn("GoodsEName","","VarChar",20);} 
		} 
		/// <summary> 
		/// 客户货号
		/// </summary> 
		public static CTableColumn CustGoodsCode 
		{ 
			get{ return new CTableColumn("CustGoodsCode","","VarChar",21);} 
		} 
		/// <summary> 
		/// 规格编码
		/// </summary> 
		public static CTableColumn SpecNo 
		{ 
			get{ return new CTableColumn("SpecNo","","VarChar",22);} 
		} 
		/// <summary> 
		/// 外部条件
		/// </summary> 
		public static CTableColumn OuterCondition 
		{ 
			get{ return new CTableColumn("OuterCondition","","VarChar",23);} 
		} 
		/// <summary> 
		/// 与产品分开装箱
		/// </summary> 
		public static CTableColumn PackAlone 
		{ 
			get{ return new CTableColumn("PackAlone","","Char",24);} 
		} 
		/// <summary> 
		/// 供应商ID
		/// </summary> 
		public static CTableColumn SupplyerID 
		{ 
			get{ return new CTableColumn("SupplyerID","","Int",25);} 
		} 
		/// <summary> 
		/// 供应商
		/// </summary> 
		public static CTableColumn SupplyerName 
		{ 
			get{ return new CTableColumn("SupplyerName","","VarChar",26);} 
		} 
		/// <summary> 
		/// 生成类型
		/// </summary> 
		public static CTableColumn iTypeID 
		{ 
			get{ return new CTableColumn("iTypeID","","Int",27);} 
		} 
		/// <summary>
		/// The constructor is private, so Instance is the only way to get an object, and each
		/// object gets its own Hashtables and ArrayList.
		/// </summary>
		private CQueryPara_50112() 
		{ 
			// The collection that every Add overload writes into.
			_propertycollection = CQueryParaCollection.Instance(); 
			_list = new Hashtable(); 
			_column_list = new Hashtable(); 
			_arraylist = new ArrayList(); 
			// Recorded here, but the Query methods below write this view name into their SQL
			// directly instead of reading _viewname.
			_viewname = "v_Product_MaterialExMB" ; 
			// Each column goes into three collections. _arraylist keeps the declaration order,
			// _column_list maps the name to its display caption, and _list maps the name to a
			// CTableColumn built with the same arguments as the matching static property.
			// Hashtable.Add throws on a duplicate key, so each name may appear only once.
			_arraylist.Add("ID"); 
			// ID is the only column whose caption is its own name.
			_column_list.Add("ID","ID"); 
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
			//配件数量
			_arraylist.Add("PartsRatio"); 
			_column_list.Add("PartsRatio","配件数量"); 
			_list.Add("PartsRatio",new CTableColumn("PartsRatio","","Decimal",8)); 
			//成本价
			_arraylist.Add("CostPrice"); 
			_column_list.Add("CostPrice","成本价"); 
			_list.Add("CostPrice",new CTableColumn("CostPrice","","Decimal",9)); 
			//单位
			_arraylist.Add("PartsUnit"); 
			_column_list.Add("PartsUnit","单位"); 
			_list.Add("PartsUnit",new CTableColumn("PartsUnit","","VarChar",10)); 
			//版本号
			_arraylist.Add("VersionNo"); 
			_column_list.Add("VersionNo","版本号"); 
			_list.Add("VersionNo",new CTableColumn("VersionNo","","Int",11)); 
			//上个版本号
			_arraylist.Add("LastVersionNo"); 
			_column_list.Add("LastVersionNo","上个版本号"); 
			_list.Add("LastVersionNo",new CTableColumn("LastVersionNo","","Int",12)); 
			//上一层GUID
			_arraylist.Add("RecGUID"); 
			_column_list.Add("RecGUID","上一层GUID"); 
			_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",13)); 
			//自身GUID
			_arraylist.Add("PartGUID"); 
			_column_list.Add("PartGUID","自身GUID"); 
			_list.Add("PartGUID",new CTableColumn("PartGUID","","Char",14)); 
			//修改版本时间
			_arraylist.Add("EditTime"); 
			_column_list.Add("EditTime","修改版本时间"); 
			_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",15)); 
			//排序
			_arraylist.Add("SortID"); 
			_column_list.Add("SortID","排序"); 
			_list.Add("SortID",new CTableColumn("SortID","","Int",16)); 
			//状态
			_arraylist.Add("Status"); 
			_column_list.Add("Status","状态"); 
			_list.Add("Status",new CTableColumn("Status","","Char",17)); 
			//产品编码
			_arraylist.Add("GoodsCode"); 
			_column_list.Add("GoodsCode","产品编码"); 
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",18)); 
			//中文名称
			_arraylist.Add("GoodsCName"); 
			_column_list.Add("GoodsCName","中文名称"); 
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",19)); 
			//英文名称
			_arraylist.Add("GoodsEName"); 
			_column_list.Add("GoodsEName","英文名称"); 
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",20)); 
			//客户货号
			_arraylist.Add("CustGoodsCode"); 
			_column_list.Add("CustGoodsCode","客户货号"); 
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",21)); 
			//规格编码
			_arraylist.Add("SpecNo"); 
			_column_list.Add("SpecNo","规格编码"); 
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",22)); 
			//外部条件
			_arraylist.Add("OuterCondition"); 
			_column_list.Add("OuterCondition","外部条件"); 
			_list.Add("OuterCondition",new CTableColumn("OuterCondition","","VarChar",23)); 
			//与产品分开装箱
			_arraylist.Add("PackAlone"); 
			_column_list.Add("PackAlone","与产品分开装箱"); 
			_list.Add("PackAlone",new CTableColumn("PackAlone","","Char",24)); 
			//供应商ID
			_arraylist.Add("SupplyerID"); 
			_column_list.Add("SupplyerID","供应商ID"); 
			_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",25)); 
			//供应商
			_arraylist.Add("SupplyerName"); 
			_column_list.Add("SupplyerName","供应商"); 
			_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",26)); 
			//生成类型
			_arraylist.Add("iTypeID"); 
			_column_list.Add("iTypeID","生成类型"); 
			_list.Add("iTypeID",new CTableColumn("iTypeID","","Int",27)); 
		} 
		/// <summary>
		/// Every call builds a new object, so conditions added to one instance are not seen by
		/// objects from other calls.
		/// </summary>
		public static CQueryPara_50112 Instance() 
		{ 
			return new CQueryPara_50112(); 
		} 

		/// <summary> 
		/// add comparison 
		/// </summary> 
		/// <param name="v_columnname">Column Name</param> 
		/// <param name="v_columnvalue">Column Value</param> 
		/// <param name="v_operation">Operation</param> 
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation) 
		{ 
			// The value is stored as a string and later pasted into the where text exactly as
			// given. Text values must therefore carry their own quotes: passing "'A01'" for
			// GoodsCode yields GoodsCode <operator> 'A01'.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation)); 
		} 

		/// <summary> 
		/// add comparison 
		/// </summary> 
		/// <param name="v_columnname">Column Name</param> 
		/// <param name="v_columnvalue">Column Value</param> 
		/// <param name="v_operation">Operation</param> 
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation) 
		{ 
			// The int is cast to OperationMark without any range check, so any integer gets
			// through to the condition.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation)); 
		} 

		/// <summary> 
		/// add query return 
		/// </summary> 
		/// <param name="v_columnname">Column Name</param> 
		/// <param name="v_showcolumname">Show Column Name</param> 
		public override void Add(CTableColumn v_columnname,string v_showcolumname) 
		{ 
			// The second argument becomes the alias written after "as" in the select list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname)); 
		} 

		/// <summary> 
		/// add query return 
		/// </summary> 
		/// <param name="v_columnname">Column Name</param> 
		public override void Add(CTableColumn v_columnname) 
		{ 
			// Adds an output column with no alias argument. The text after "as" then comes from
			// whatever CQueryShowPara.Instance sets.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname)); 
		} 

		/// <summary> 
		/// Query 
		/// </summary> 
		/// <param name="v_sort">Sort</param> 
		/// <returns>DataTable</returns> 
		public override DataTable Query(string v_sort) 
		{ 
			// The using block disposes the connection once the inner Query returns. The DataTable
			// it returns stays usable after that.
			using( SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{ 
				return Query(v_sort,sqlConnection); 
			} 
		} 

		/// <summary> 
		/// Query 
		/// </summary> 
		/// <param name="v_sort">Sort</param> 
		/// <returns>DataTable</returns> 
		public override DataTable Query(string v_sort,SqlConnection v_connection) 
		{ 
			StringBuilder queryStringBuilder	=new StringBuilder();
			StringBuilder whereStringBuilder	=new StringBuilder();
			// Show keys decide the select list; where keys supply the ANDed conditions.
			string[] showkeys	=ParaDescription.ShowKeys;
			string[] wherekeys	=ParaDescription.WhereKeys;
			//query
			if(showkeys.Length>0)
			{
				queryStringBuilder.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara showPara=this.ParaDescription.GetShowPara(showkeys[i]);
					// For example, the keys ID with alias Code and SortID with alias S build
					// "select ID as Code,SortID as S," before the trailing comma is dropped.
					queryStringBuilder.Append(showPara.ColumName.Name+" as "+showPara.ShowColumName+",");
				}
				// Removes the comma left by the last column.
				queryStringBuilder.Remove(queryStringBuilder.Length-1,1);
				queryStringBuilder.Append(" from v_Product_MaterialExMB with (nolock) ");
			}
			else
			{
				// With no show columns, every column of the view is returned.
				queryStringBuilder.Append("select * from v_Product_MaterialExMB with (nolock) ");
			}
			//where
			if(wherekeys.Length>0)
			{
				whereStringBuilder.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara wherePara=this.ParaDescription.GetWherePara(wherekeys[i]);
					// Each condition is written as "Name operator Value and ", with the value
					// inserted unquoted.
					whereStringBuilder.Append(wherePara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherePara.Operation)+" "+wherePara.ColumValue+" "+"and "); 
				}
				// Cuts the final "and " (four characters). "ModuleID op 5 and SortID op 2 and "
				// becomes "ModuleID op 5 and SortID op 2 ".
				whereStringBuilder.Remove(whereStringBuilder.Length-4,4);
			}
			//OtherWhere
			if(this.OtherWhere.Trim()!="")
			{
				// OtherWhere is raw SQL. It is joined with " and " after existing conditions, or
				// opens the where clause itself when there are none.
				if(whereStringBuilder.Length>0)
				{
					whereStringBuilder.Append(" and "+this.OtherWhere);
				}
				else
				{
					whereStringBuilder.Append(" where "+this.OtherWhere);
				}
			}
	
			// The statement is select + where + a space + v_sort. Nothing here adds "order by", so
			// the caller must pass the whole clause, such as "order by SortID", or an empty
			// string.
			DataTable dataTable =CSqlServerDataQueryAcess.Instance().Run(queryStringBuilder.ToString()+whereStringBuilder.ToString()+" "+v_sort,v_connection);
			return dataTable;
		} 
		/// <summary> 
		/// Query 
		/// </summary> 
		/// <param name="v_pagesize">记录数</param> 
		/// <param name="v_pageindex">页码</param> 
		/// <param name="v_sort">排序方法</param> 
		/// <param name="v_orderdirection">排序方向 ASC为升序 DESC为降序</param> 
		/// <param name="o_allrecord_cnt">Out ,返回总记录数</param> 
		/// <returns>DataTable</returns> 
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt) 
		{ 
			// C# requires the out parameter to be assigned on every path. The inner call then sets
			// the real count.
			o_allrecord_cnt=0; 
			using( SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{ 
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,sqlConnection); 
			} 
		} 
		/// <summary> 
		/// Query 
		/// </summary> 
		/// <param name="v_pagesize">size</param> 
		/// <param name="v_pageindex">index</param> 
		/// <param name="v_sort">sort</param> 
		/// <param name="v_orderdirection">Order Direction,ASC is asc,DESC is desc</param> 
		/// <param name="o_allrecord_cnt">Out ,allrecord count</param> 
		/// <returns>DataTable</returns> 
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection) 
		{ 
			o_allrecord_cnt=0; 
			// Adds the direction to the sort text: "SortID" with desc becomes "SortID desc". With
			// none, v_sort passes through unchanged.
			if(v_orderdirection!=OrderDirection.none) 
			{ 
				if(v_orderdirection==OrderDirection.desc) 
				{ 
					v_sort = v_sort+" desc"; 
				} 
				else 
				{ 
					v_sort = v_sort+" asc"; 
				} 
			} 

			StringBuilder queryStringBuilder	=new StringBuilder();
			StringBuilder whereStringBuilder	=new StringBuilder();
			string[] showkeys	=ParaDescription.ShowKeys;
			string[] wherekeys	=ParaDescription.WhereKeys;
			//query
			if(showkeys.Length>0)
			{
				// Unlike the unpaged version, this builds only the column list, with no select,
				// from or nolock. Run receives the view name separately.
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara showPara=this.ParaDescription.GetShowPara(showkeys[i]);
					queryStringBuilder.Append(showPara.ColumName.Name+" as "+showPara.ShowColumName+",");
				}
				queryStringBuilder.Remove(queryStringBuilder.Length-1,1);
			}
			else
			{
				// An empty show list becomes "*".
				queryStringBuilder.Append("*");
			}
			//where
			if(wherekeys.Length>0)
			{
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara wherePara=this.ParaDescription.GetWherePara(wherekeys[i]);
					// Same condition format as above, but without a leading " where ", because the
					// text goes to Run as a bare fragment.
					whereStringBuilder.Append(wherePara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherePara.Operation)+" "+wherePara.ColumValue+" "+"and "); 
				}
				whereStringBuilder.Remove(whereStringBuilder.Length-4,4);
			}
			//OtherWhere
			if(this.OtherWhere.Trim()!="")
			{
				if(whereStringBuilder.Length>0)
				{
					whereStringBuilder.Append(" and "+this.OtherWhere);
				}
				else
				{
					// With no earlier conditions, OtherWhere becomes the whole fragment, with no "
					// where " prefix.
					whereStringBuilder.Append(this.OtherWhere);
				}
			}
			// Run receives the view name, the where fragment, the column list, the sort, the page
			// size and the page index. It writes the total matching record count back into
			// o_allrecord_cnt by ref.
			DataTable dataTable =CSqlServerDataQueryAcess.Instance().Run("v_Product_MaterialExMB",whereStringBuilder.ToString(),queryStringBuilder.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dataTable;
		} 

	}
}
