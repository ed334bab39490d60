/*
 * Describes the columns of the vo_BillSettle_PartsEx view and turns caller-chosen columns and
 * conditions into SQL Server queries against it. Static properties hand out column descriptors,
 * and the private constructor registers the same thirty columns in lookup tables. A caller gets an
 * object from Instance, adds display columns and where conditions through the Add overloads into
 * _propertycollection, then calls a Query overload. The Query overloads read those settings back
 * through ParaDescription and OtherWhere. They build the select list and where text and run them
 * either as one statement or as a paged request that also reports a total row count.
 */
using System;
namespace PelteVio.Bill
{
	///<summary>
	///具体请参考表名为“vo_BillSettle_PartsEx产品BOM配料明细（成本价可修改）”的数据字典
	///</summary>
	public class CQueryPara_200160:EvlaRa.DataLib.CQueryParaBase
	{
		///<summary>
		///自增长
		///</summary>
		public static EvlaRa.DataLib.CTableColumn ID
		{
			// Every getter builds a new CTableColumn on each access, so two reads never share one
			// object. The four arguments are the column name, a second descriptor, the SQL type
			// text and the column's ordinal in the view, here 1.
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ID","","Int",1);
			}
		}
		///<summary>
		///模块ID
		///</summary>
		public static EvlaRa.DataLib.CTableColumn ModuleID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",2);
			}
		}
		///<summary>
		///主表ID
		///</summary>
		public static EvlaRa.DataLib.CTableColumn SourceMainID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SourceMainID","","Int",3);
			}
		}
		///<summary>
		///类型
		///</summary>
		public static EvlaRa.DataLib.CTableColumn PartsType
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PartsType","","Int",4);
			}
		}
		///<summary>
		///产品规格ID
		///</summary>
		public static EvlaRa.DataLib.CTableColumn SpecID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5);
			}
		}
		///<summary>
		///配件规格ID
		///</summary>
		public static EvlaRa.DataLib.CTableColumn PartsSpecID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PartsSpecID","","Int",6);
			}
		}
		///<summary>
		///成品数量
		///</summary>
		public static EvlaRa.DataLib.CTableColumn ProductRatio
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProductRatio","","Int",7);
			}
		}
		///<summary>
		///配件数量
		///</summary>
		public static EvlaRa.DataLib.CTableColumn PartsRatio
		{
			get
			{
				// Typed Decimal, unlike the Int ProductRatio before it, so values here may carry a
				// fractional part.
				return new EvlaRa.DataLib.CTableColumn("PartsRatio","","Decimal",8);
			}
		}
		///<summary>
		///成本价
		///</summary>
		public static EvlaRa.DataLib.CTableColumn CostPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CostPrice","","Decimal",9);
			}
		}
		///<summary>
		///单位
		///</summary>
		public static EvlaRa.DataLib.CTableColumn PartsUnit
		{
			get
			{
				// PartsUnit is the only column whose second argument is non-empty, naming
				// DictNumUnt. The constructor registers the same value, and the two must stay in
				// step.
				return new EvlaRa.DataLib.CTableColumn("PartsUnit","DictNumUnt","VarChar",10);
			}
		}
		///<summary>
		///版本号
		///</summary>
		public static EvlaRa.DataLib.CTableColumn VersionNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("VersionNo","","Int",11);
			}
		}
		///<summary>
		///上个版本号
		///</summary>
		public static EvlaRa.DataLib.CTableColumn LastVersionNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("LastVersionNo","","Int",12);
			}
		}
		///<summary>
		///上一层GUID
		///</summary>
		public static EvlaRa.DataLib.CTableColumn RecGUID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",13);
			}
		}
		///<summary>
		///自身GUID
		///</summary>
		public static EvlaRa.DataLib.CTableColumn PartGUID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PartGUID","","Char",14);
			}
		}
		///<summary>
		///修改版本时间
		///</summary>
		public static EvlaRa.DataLib.CTableColumn EditTime
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",15);
			}
		}
		///<summary>
		///排序
		///</summary>
		public static EvlaRa.DataLib.CTableColumn SortID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SortID","","Int",16);
			}
		}
		///<summary>
		///状态
		///</summary>
		public static EvlaRa.DataLib.CTableColumn Status
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Status","","Char",17);
			}
		}
		///<summary>
		///产品编码
		///</summary>
		public static EvlaRa.DataLib.CTableColumn GoodsCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",18);
			}
		}
		///<summary>
		///中文名称
		///</summary>
		public static EvlaRa.DataLib.CTableColumn GoodsCName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",19);
			}
		}
		///<summary>
		///英文名称
		///</summary>
		public static EvlaRa.DataLib.CTableColumn GoodsEName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",20);
			}
		}
		///<summary>
		///客户货号
		///</summary>
		public static EvlaRa.DataLib.CTableColumn CustGoodsCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",21);
			}
		}
		///<summary>
		///规格编码
		///</summary>
		public static EvlaRa.DataLib.CTableColumn SpecNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",22);
			}
		}
		///<summary>
		///外部条件
		///</summary>
		public static EvlaRa.DataLib.CTableColumn OuterCondition
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterCondition","","VarChar",23);
			}
		}
		///<summary>
		///与产品分开装箱
		///</summary>
		public static EvlaRa.DataLib.CTableColumn PackAlone
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PackAlone","","Char",24);
			}
		}
		///<summary>
		///配件数量
		///</summary>
		public static EvlaRa.DataLib.CTableColumn PartsNum
		{
			get
			{
				// PartsNum is given the same caption as PartsRatio in the constructor's caption
				// table, so display text alone does not tell the two apart.
				return new EvlaRa.DataLib.CTableColumn("PartsNum","","Decimal",25);
			}
		}
		///<summary>
		///供应商ID
		///</summary>
		public static EvlaRa.DataLib.CTableColumn SupplyerID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",26);
			}
		}
		///<summary>
		///供应商
		///</summary>
		public static EvlaRa.DataLib.CTableColumn SupplyerName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",27);
			}
		}
		///<summary>
		///所属类别
		///</summary>
		public static EvlaRa.DataLib.CTableColumn TypeName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TypeName","","VarChar",28);
			}
		}
		///<summary>
		///生成类型
		///</summary>
		public static EvlaRa.DataLib.CTableColumn iTypeID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("iTypeID","","Int",29);
			}
		}
		///<summary>
		///单据ID
		///</summary>
		public static EvlaRa.DataLib.CTableColumn BillID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BillID","","Int",30);
			}
		}

		/// <summary>
		/// Private, so objects come only from Instance. Fills three parallel tables keyed by column
		/// name: _arraylist keeps the names in view order, _column_list maps each name to its
		/// display caption, and _list maps each name to a CTableColumn built with the same
		/// arguments as the matching static property. Adding or renaming a column means changing
		/// the property and all three entries together. Hashtable.Add throws ArgumentException on a
		/// repeated key, so a duplicated name fails at construction.
		/// </summary>
		private CQueryPara_200160(){
			// Receives every parameter object that the Add overloads create.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			// The view name is also written directly into the SQL text of both Query paths, so
			// renaming the view means changing those strings as well.
			_viewname = "vo_BillSettle_PartsEx";

			_arraylist.Add("ID");
			// ID is the one column whose caption is its own name rather than a descriptive label.
			_column_list.Add("ID","ID");
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",2));
			_arraylist.Add("SourceMainID");
			_column_list.Add("SourceMainID","主表ID");
			_list.Add("SourceMainID",new EvlaRa.DataLib.CTableColumn("SourceMainID","","Int",3));
			_arraylist.Add("PartsType");
			_column_list.Add("PartsType","类型");
			_list.Add("PartsType",new EvlaRa.DataLib.CTableColumn("PartsType","","Int",4));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","产品规格ID");
			_list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5));
			_arraylist.Add("PartsSpecID");
			_column_list.Add("PartsSpecID","配件规格ID");
			_list.Add("PartsSpecID",new EvlaRa.DataLib.CTableColumn("PartsSpecID","","Int",6));
			_arraylist.Add("ProductRatio");
			_column_list.Add("ProductRatio","成品数量");
			_list.Add("ProductRatio",new EvlaRa.DataLib.CTableColumn("ProductRatio","","Int",7));
			_arraylist.Add("PartsRatio");
			_column_list.Add("PartsRatio","配件数量");
			_list.Add("PartsRatio",new EvlaRa.DataLib.CTableColumn("PartsRatio","","Decimal",8));
			_arraylist.Add("CostPrice");
			_column_list.Add("CostPrice","成本价");
			_list.Add("CostPrice",new EvlaRa.DataLib.CTableColumn("CostPrice","","Decimal",9));
			_arraylist.Add("PartsUnit");
			_column_list.Add("PartsUnit","单位");
			_list.Add("PartsUnit",new EvlaRa.DataLib.CTableColumn("PartsUnit","DictNumUnt","VarChar",10));
			_arraylist.Add("VersionNo");
			_column_list.Add("VersionNo","版本号");
			_list.Add("VersionNo",new EvlaRa.DataLib.CTableColumn("VersionNo","","Int",11));
			_arraylist.Add("LastVersionNo");
			_column_list.Add("LastVersionNo","上个版本号");
			_list.Add("LastVersionNo",new EvlaRa.DataLib.CTableColumn("LastVersionNo","","Int",12));
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","上一层GUID");
			_list.Add("RecGUID",new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",13));
			_arraylist.Add("PartGUID");
			_column_list.Add("PartGUID","自身GUID");
			_list.Add("PartGUID",new EvlaRa.DataLib.CTableColumn("PartGUID","","Char",14));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","修改版本时间");
			_list.Add("EditTime",new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",15));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",16));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",17));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",18));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",19));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",20));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",21));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编码");
			_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",22));
			_arraylist.Add("OuterCondition");
			_column_list.Add("OuterCondition","外部条件");
			_list.Add("OuterCondition",new EvlaRa.DataLib.CTableColumn("OuterCondition","","VarChar",23));
			_arraylist.Add("PackAlone");
			_column_list.Add("PackAlone","与产品分开装箱");
			_list.Add("PackAlone",new EvlaRa.DataLib.CTableColumn("PackAlone","","Char",24));
			_arraylist.Add("PartsNum");
			_column_list.Add("PartsNum","配件数量");
			_list.Add("PartsNum",new EvlaRa.DataLib.CTableColumn("PartsNum","","Decimal",25));
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应商ID");
			_list.Add("SupplyerID",new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",26));
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商");
			_list.Add("SupplyerName",new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",27));
			_arraylist.Add("TypeName");
			_column_list.Add("TypeName","所属类别");
			_list.Add("TypeName",new EvlaRa.DataLib.CTableColumn("TypeName","","VarChar",28));
			_arraylist.Add("iTypeID");
			_column_list.Add("iTypeID","生成类型");
			_list.Add("iTypeID",new EvlaRa.DataLib.CTableColumn("iTypeID","","Int",29));
			_arraylist.Add("BillID");
			_column_list.Add("BillID","单据ID");
			_list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",30));
		}

		/// <summary>
		/// Returns a new object on every call with freshly built column tables; since the
		/// constructor is private, this is the only way to obtain one.
		/// </summary>
		public static CQueryPara_200160 Instance(){
			return new CQueryPara_200160();
		}

		//增加where条件
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation){
			// Wraps column, value and operator in a CQueryWherePara. The value is later placed
			// into the SQL text exactly as given, so a string or date value must arrive with its
			// own quotes, e.g. "'A01'" rather than "A01".
			this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation){
			// Same as the overload above, but the operator arrives as an integer cast straight to
			// OperationMark; C# does not check that the number is a defined member of the enum.
			this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
		
		//增加showcolm条件
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname){
			// Registers a display column with an alias. Both Query paths emit it as "Name as
			// alias", so the alias must be usable as a SQL column name.
			this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname){
			// Registers a display column without giving an alias, leaving ShowColumName to
			// whatever CQueryShowPara.Instance sets.
			this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		//对函数的实现,此时连接的是当前集团的认址的数据库
		public override System.Data.DataTable Query(string v_sort){
			// Opens a connection from the current connection string and disposes it once the inner
			// overload returns. The DataTable is already filled by then, so it stays usable after
			// the connection closes.
			using(System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)){
				return Query(v_sort,cn);
			}
		}

		//对函数的实现,指定数据库连接
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection){
			System.Text.StringBuilder v_showsql = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wheresql = new System.Text.StringBuilder();
			string[] allshowkeys = ParaDescription.ShowKeys;
			string[] allwherekeys = ParaDescription.WhereKeys;

			//拼接select部分
			if(allshowkeys.Length>0){
				v_showsql.Append("select ");
				for(int i=0;i<allshowkeys.Length;i++){
					EvlaRa.DataLib.CQueryShowPara showkey = ParaDescription.GetShowPara(allshowkeys[i]);
					v_showsql.Append(showkey.ColumName.Name+" as "+showkey.ShowColumName+",");
				}
				v_showsql.Remove(v_showsql.Length -1, 1);
				// The nolock hint lets SQL Server read without taking shared locks, so rows from
				// uncommitted transactions can appear in the result.
				v_showsql.Append(" from vo_BillSettle_PartsEx with (nolock) ");
			}else{
				// With no display columns registered, every column of the view is returned.
				v_showsql.Append("select * from vo_BillSettle_PartsEx with (nolock) ");
			}

			//拼接where部分
			if(allwherekeys.Length>0){
				v_wheresql.Append(" where ");
				for(int i=0;i<allwherekeys.Length;i++){
					EvlaRa.DataLib.CQueryWherePara wherekey = ParaDescription.GetWherePara(allwherekeys[i]);
					v_wheresql.Append(wherekey.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherekey.Operation) + " " + wherekey.ColumValue + " and ");
				}
				v_wheresql.Remove(v_wheresql.Length - 4, 4);
			}
			//增加自定义的where
			if(this.OtherWhere.Trim()!=""){
				if(v_wheresql.Length>0){
					v_wheresql.Append(" and "+this.OtherWhere);
				}else{
					v_wheresql.Append(" where "+this.OtherWhere);
				}
			}

			// v_sort is appended after a single space with nothing added, so it must hold the
			// whole clause, such as "order by SortID", or be empty.
			System.Data.DataTable return_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString() + v_wheresql.ToString() + " " + v_sort,v_connection);
			return return_table;
		}

		//对函数的实现,此时连接的是当前集团的认址的数据库
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt){
			// The out parameter must be assigned before the method can return; it is set here and
			// then overwritten by the inner overload.
			o_allrecord_cnt = 0;
			using(System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)){
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,cn);
			}
		}

		//此时，指定数据库连接
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection){
			o_allrecord_cnt = 0;
			// A direction other than none is appended to v_sort: "SortID" with desc becomes
			// "SortID desc". When v_sort lists several columns, such as "SortID, ID", SQL applies
			// the suffix only to the last one.
			if(v_orderdirection != EvlaRa.DataLib.OrderDirection.none){
				if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc){
					v_sort = v_sort + " desc";
				}else{
					v_sort = v_sort + " asc";
				}
			}

			System.Text.StringBuilder v_showsql = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wheresql = new System.Text.StringBuilder();
			string[] allshowkeys = ParaDescription.ShowKeys;
			string[] allwherekeys = ParaDescription.WhereKeys;

			//拼接select部分
			if(allshowkeys.Length>0){
				// Unlike the non-paged path, only the column list is built here, with no select,
				// from or nolock text. The view name goes to Run as a separate argument.
				for(int i=0;i<allshowkeys.Length;i++){
					EvlaRa.DataLib.CQueryShowPara showkey = ParaDescription.GetShowPara(allshowkeys[i]);
					v_showsql.Append(showkey.ColumName.Name+" as "+showkey.ShowColumName+",");
				}
				v_showsql.Remove(v_showsql.Length -1, 1);
			}else{
				// With no display columns, the column list handed to Run is just "*".
				v_showsql.Append("*");
			}

			//拼接where部分
			if(allwherekeys.Length>0){
				// The condition text here has no leading where keyword: one condition gives "Name
				// op value ", which Run receives as its own argument.
				for(int i=0;i<allwherekeys.Length;i++){
					EvlaRa.DataLib.CQueryWherePara wherekey = ParaDescription.GetWherePara(allwherekeys[i]);
					v_wheresql.Append(wherekey.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherekey.Operation) + " " + wherekey.ColumValue + " and ");
				}
				v_wheresql.Remove(v_wheresql.Length - 4, 4);
			}
			//增加自定义的where
			if(this.OtherWhere.Trim()!=""){
				if(v_wheresql.Length>0){
					v_wheresql.Append(" and "+this.OtherWhere);
				}else{
					// With no built conditions, OtherWhere alone becomes the whole condition text,
					// bare and without a leading space.
					v_wheresql.Append(this.OtherWhere);
				}
			}

			// Run receives the view name, condition text, column list, sort, page size and page
			// index separately, and sets o_allrecord_cnt through ref. The connection belongs to
			// the caller, and this method does not dispose it.
			System.Data.DataTable return_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_BillSettle_PartsEx",v_wheresql.ToString() ,v_showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			return return_table;
		}
	}
}
