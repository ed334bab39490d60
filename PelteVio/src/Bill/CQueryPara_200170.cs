/*
 * Builds SQL queries against the view vo_ContractProduct_ProduceProduct and describes that view's
 * columns. Callers get an object from Instance, pick output columns and filter conditions through
 * the Add overloads, and then call Query. Query reads the show and where keys from ParaDescription
 * and writes them into SQL text. The plain overloads run a full select. The paged overloads hand
 * the column list, the filter, the sort and the page numbers to
 * CSqlServerDataQueryAcess.Instance().Run, which fills the total row count. Each static column
 * property is also written into the constructor's tables.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using DataComponent.SqlServer;

using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Bill
{
	/// <summary>
	/// Query object for the view vo_ContractProduct_ProduceProduct. Each static property names one
	/// view column as a CTableColumn that callers pass to Add.
	/// </summary>
	public class CQueryPara_200170 : CQueryParaBase {
		/// <summary>
		/// Each getter builds a new CTableColumn on every access from a column name, a second
		/// string that is empty here, a type name and a number. Two reads of this property
		/// therefore return two separate objects.
		/// </summary>
		public static CTableColumn ContractProductID {
			get {
				return new CTableColumn("ContractProductID","","Int",1);
			}
		}
	  
		public static CTableColumn ContractID {
			get {
				return new CTableColumn("ContractID","","Int",2);
			}
		}
	  
		public static CTableColumn ProductID {
			get {
				return new CTableColumn("ProductID","","Int",3);
			}
		}
	  
		public static CTableColumn SchemeID {
			get {
				return new CTableColumn("SchemeID","","Int",4);
			}
		}
	  
		public static CTableColumn SpecID {
			get {
				return new CTableColumn("SpecID","","Int",5);
			}
		}
	  
		public static CTableColumn BarCode {
			get {
				return new CTableColumn("BarCode","","VarChar",6);
			}
		}
	  
		public static CTableColumn SupplyerID {
			get {
				return new CTableColumn("SupplyerID","","Int",7);
			}
		}
	  
		public static CTableColumn SupplyerName {
			get {
				return new CTableColumn("SupplyerName","","VarChar",8);
			}
		}
	  
		public static CTableColumn GoodsCode {
			get {
				return new CTableColumn("GoodsCode","","VarChar",9);
			}
		}
	  
		public static CTableColumn SpecNo {
			get {
				return new CTableColumn("SpecNo","","VarChar",10);
			}
		}
	  
		public static CTableColumn CustGoodsCode {
			get {
				return new CTableColumn("CustGoodsCode","","VarChar",11);
			}
		}
	  
		public static CTableColumn ProCustContractNo {
			get {
				return new CTableColumn("ProCustContractNo","","VarChar",12);
			}
		}
	  
		public static CTableColumn GoodsCName {
			get {
				return new CTableColumn("GoodsCName","","VarChar",13);
			}
		}
	  
		public static CTableColumn GoodsEName {
			get {
				return new CTableColumn("GoodsEName","","VarChar",14);
			}
		}
	  
		public static CTableColumn GoodsCDesc {
			get {
				return new CTableColumn("GoodsCDesc","","VarChar",15);
			}
		}
	  
		public static CTableColumn GoodsEDesc {
			get {
				return new CTableColumn("GoodsEDesc","","VarChar",16);
			}
		}
	  
		/// <summary>
		/// Color is one of only three columns whose second argument is not empty; it carries
		/// DictColor. GoodsUnit and OuterPackageUnit, the other two, carry DictNumUnt and
		/// DictPackageUnt.
		/// </summary>
		public static CTableColumn Color {
			get {
				return new CTableColumn("Color","DictColor","VarChar",17);
			}
		}
	  
		public static CTableColumn GoodsUnit {
			get {
				return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",18);
			}
		}
	  
		public static CTableColumn GoodsNum {
			get {
				return new CTableColumn("GoodsNum","","Decimal",19);
			}
		}
	  
		public static CTableColumn NumPerBox {
			get {
				return new CTableColumn("NumPerBox","","Decimal",20);
			}
		}
	  
		public static CTableColumn GoodsSpec {
			get {
				return new CTableColumn("GoodsSpec","","VarChar",21);
			}
		}
	  
		public static CTableColumn NumPerPiece {
			get {
				return new CTableColumn("NumPerPiece","","Decimal",22);
			}
		}
	  
		public static CTableColumn PieceNum {
			get {
				return new CTableColumn("PieceNum","","Decimal",23);
			}
		}
	  
		public static CTableColumn GoodsBulk {
			get {
				return new CTableColumn("GoodsBulk","","Decimal",24);
			}
		}
	  
		public static CTableColumn SubTotalBulk {
			get {
				return new CTableColumn("SubTotalBulk","","Decimal",25);
			}
		}
	  
		public static CTableColumn GrossWeight {
			get {
				return new CTableColumn("GrossWeight","","Decimal",26);
			}
		}
	  
		public static CTableColumn SubTotalGross {
			get {
				return new CTableColumn("SubTotalGross","","Decimal",27);
			}
		}
	  
		public static CTableColumn NetWeight {
			get {
				return new CTableColumn("NetWeight","","Decimal",28);
			}
		}
	  
		public static CTableColumn SubTotalNet {
			get {
				return new CTableColumn("SubTotalNet","","Decimal",29);
			}
		}
	  
		/// <summary>
		/// The number argument goes from 29 on SubTotalNet to 35 here, so these numbers are not a
		/// gap-free run.
		/// </summary>
		public static CTableColumn OuterSize {
			get {
				return new CTableColumn("OuterSize","","VarChar",35);
			}
		}
	  
		public static CTableColumn OuterPiece {
			get {
				return new CTableColumn("OuterPiece","","Decimal",36);
			}
		}
	  
		public static CTableColumn OuterPackageUnit {
			get {
				return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",37);
			}
		}
	  
		public static CTableColumn QuotedID {
			get {
				return new CTableColumn("QuotedID","","Int",38);
			}
		}
	  
		public static CTableColumn QuotedProductID {
			get {
				return new CTableColumn("QuotedProductID","","Int",39);
			}
		}
	  
		public static CTableColumn UnitPrice {
			get {
				return new CTableColumn("UnitPrice","","Decimal",40);
			}
		}
	  
		public static CTableColumn TotalPrice {
			get {
				return new CTableColumn("TotalPrice","","Decimal",41);
			}
		}
	  
		public static CTableColumn FCUnitPrice {
			get {
				return new CTableColumn("FCUnitPrice","","Decimal",42);
			}
		}
	  
		public static CTableColumn FCTotalPrice {
			get {
				return new CTableColumn("FCTotalPrice","","Decimal",43);
			}
		}
	  
		public static CTableColumn FOBPrice {
			get {
				return new CTableColumn("FOBPrice","","Decimal",44);
			}
		}
	  
		public static CTableColumn FactoryName {
			get {
				return new CTableColumn("FactoryName","","VarChar",44);
			}
		}
	  
		public static CTableColumn CostPrice {
			get {
				return new CTableColumn("CostPrice","","Decimal",45);
			}
		}
	  
		public static CTableColumn RecGuid {
			get {
				return new CTableColumn("RecGuid","","Char",45);
			}
		}
	  
		public static CTableColumn SetCostPrice {
			get {
				return new CTableColumn("SetCostPrice","","Decimal",46);
			}
		}
	  
		public static CTableColumn SpecGuid {
			get {
				return new CTableColumn("SpecGuid","","Char",46);
			}
		}
	  
		public static CTableColumn ProduceNo {
			get {
				return new CTableColumn("ProduceNo","","VarChar",46);
			}
		}
	  
		public static CTableColumn FactoryID {
			get {
				return new CTableColumn("FactoryID","","Int",47);
			}
		}
	  
		public static CTableColumn RequestFinishDate {
			get {
				return new CTableColumn("RequestFinishDate","","DateTime",47);
			}
		}
	  
		public static CTableColumn FinishDate {
			get {
				return new CTableColumn("FinishDate","","DateTime",48);
			}
		}
	  
		public static CTableColumn SourceGuid {
			get {
				return new CTableColumn("SourceGuid","","Char",49);
			}
		}
	  
		public static CTableColumn Status {
			get {
				return new CTableColumn("Status","","Char",50);
			}
		}
	  
		public static CTableColumn ProduceDate {
			get {
				return new CTableColumn("ProduceDate","","DateTime",51);
			}
		}
	  
		public static CTableColumn ProduceNum {
			get {
				return new CTableColumn("ProduceNum","","Decimal",52);
			}
		}
	  
		public static CTableColumn ProducePieceNum {
			get {
				return new CTableColumn("ProducePieceNum","","Decimal",53);
			}
		}
	  
		public static CTableColumn ProduceProductGuid {
			get {
				return new CTableColumn("ProduceProductGuid","","Char",54);
			}
		}
	  
		public static CTableColumn SourceType {
			get {
				return new CTableColumn("SourceType","","Char",55);
			}
		}
	  
		public static CTableColumn LeftNum {
			get {
				return new CTableColumn("LeftNum","","Decimal",56);
			}
		}
	  
		public static CTableColumn ProduceID {
			get {
				return new CTableColumn("ProduceID","","Int",57);
			}
		}
	  
		public static CTableColumn ProduceProductID {
			get {
				return new CTableColumn("ProduceProductID","","Int",58);
			}
		}
	  
		/// <summary>
		/// Private, so Instance is the only way to create an object. Each object gets its own three
		/// tables, filled with every column in the same order as the static properties.
		/// </summary>
		private CQueryPara_200170() {
			// The collection that every Add overload writes show and where parameters into.
			this._propertycollection = CQueryParaCollection.Instance();
			this._list = new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist = new System.Collections.ArrayList();
			// Keeps the view name on the object, while the Query methods below write the same view
			// name directly into their SQL.
			this._viewname = "vo_ContractProduct_ProduceProduct";
			// For each column, three entries are added in step: _arraylist keeps the order,
			// _column_list maps the name to its display label, and _list maps the name to a
			// CTableColumn built with the same values as the static property. Hashtable.Add throws
			// on a repeated key, so listing a column twice here would make the constructor fail.
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID","ID");
			_list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",1));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","销售合同ID");
			_list.Add("ContractID",new CTableColumn("ContractID","","Int",2));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",3));
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","属性方案");
			_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",4));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",5));
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",6));
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应商");
			_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",7));
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商名称");
			_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",8));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",9));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",10));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",11));
			_arraylist.Add("ProCustContractNo");
			_column_list.Add("ProCustContractNo","客户合同号");
			_list.Add("ProCustContractNo",new CTableColumn("ProCustContractNo","","VarChar",12));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",13));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",14));
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",15));
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",16));
			_arraylist.Add("Color");
			_column_list.Add("Color","颜色");
			// The copies in _list must match the static properties, including the second argument.
			// DictColor here matches the Color property.
			_list.Add("Color",new CTableColumn("Color","DictColor","VarChar",17));
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",18));
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","外销数量");
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",19));
			_arraylist.Add("NumPerBox");
			_column_list.Add("NumPerBox","每柜数量");
			_list.Add("NumPerBox",new CTableColumn("NumPerBox","","Decimal",20));
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",21));
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",22));
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","外销件数");
			_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",23));
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",24));
			_arraylist.Add("SubTotalBulk");
			_column_list.Add("SubTotalBulk","体积小计");
			_list.Add("SubTotalBulk",new CTableColumn("SubTotalBulk","","Decimal",25));
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",26));
			_arraylist.Add("SubTotalGross");
			_column_list.Add("SubTotalGross","毛重小计");
			_list.Add("SubTotalGross",new CTableColumn("SubTotalGross","","Decimal",27));
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",28));
			_arraylist.Add("SubTotalNet");
			_column_list.Add("SubTotalNet","净重小计");
			_list.Add("SubTotalNet",new CTableColumn("SubTotalNet","","Decimal",29));
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","包装尺寸");
			_list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",35));
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","包装数量");
			_list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",36));
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","装包装单位");
			_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",37));
			_arraylist.Add("QuotedID");
			_column_list.Add("QuotedID","报价ID");
			_list.Add("QuotedID",new CTableColumn("QuotedID","","Int",38));
			_arraylist.Add("QuotedProductID");
			_column_list.Add("QuotedProductID","报价产品ID");
			_list.Add("QuotedProductID",new CTableColumn("QuotedProductID","","Int",39));
			_arraylist.Add("UnitPrice");
			_column_list.Add("UnitPrice","本币单价");
			_list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",40));
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","本币小计");
			_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",41));
			_arraylist.Add("FCUnitPrice");
			_column_list.Add("FCUnitPrice","单价");
			_list.Add("FCUnitPrice",new CTableColumn("FCUnitPrice","","Decimal",42));
			_arraylist.Add("FCTotalPrice");
			_column_list.Add("FCTotalPrice","金额小计");
			_list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","","Decimal",43));
			_arraylist.Add("FOBPrice");
			_column_list.Add("FOBPrice","FOB价");
			_list.Add("FOBPrice",new CTableColumn("FOBPrice","","Decimal",44));
			_arraylist.Add("FactoryName");
			_column_list.Add("FactoryName","生产单位");
			_list.Add("FactoryName",new CTableColumn("FactoryName","","VarChar",44));
			_arraylist.Add("CostPrice");
			_column_list.Add("CostPrice","成本价");
			_list.Add("CostPrice",new CTableColumn("CostPrice","","Decimal",45));
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","产品RecGuid");
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",45));
			_arraylist.Add("SetCostPrice");
			_column_list.Add("SetCostPrice","设定成本价");
			_list.Add("SetCostPrice",new CTableColumn("SetCostPrice","","Decimal",46));
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格Guid");
			_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",46));
			_arraylist.Add("ProduceNo");
			_column_list.Add("ProduceNo","生产单号");
			_list.Add("ProduceNo",new CTableColumn("ProduceNo","","VarChar",46));
			_arraylist.Add("FactoryID");
			_column_list.Add("FactoryID","生产单位ID");
			_list.Add("FactoryID",new CTableColumn("FactoryID","","Int",47));
			_arraylist.Add("RequestFinishDate");
			_column_list.Add("RequestFinishDate","需完成日");
			_list.Add("RequestFinishDate",new CTableColumn("RequestFinishDate","","DateTime",47));
			_arraylist.Add("FinishDate");
			_column_list.Add("FinishDate","完成日期");
			_list.Add("FinishDate",new CTableColumn("FinishDate","","DateTime",48));
			_arraylist.Add("SourceGuid");
			_column_list.Add("SourceGuid","来源Guid");
			_list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",49));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",50));
			_arraylist.Add("ProduceDate");
			_column_list.Add("ProduceDate","生产日期");
			_list.Add("ProduceDate",new CTableColumn("ProduceDate","","DateTime",51));
			_arraylist.Add("ProduceNum");
			_column_list.Add("ProduceNum","生产数量");
			_list.Add("ProduceNum",new CTableColumn("ProduceNum","","Decimal",52));
			_arraylist.Add("ProducePieceNum");
			_column_list.Add("ProducePieceNum","生产件数");
			_list.Add("ProducePieceNum",new CTableColumn("ProducePieceNum","","Decimal",53));
			_arraylist.Add("ProduceProductGuid");
			_column_list.Add("ProduceProductGuid","生产产品Guid");
			_list.Add("ProduceProductGuid",new CTableColumn("ProduceProductGuid","","Char",54));
			_arraylist.Add("SourceType");
			_column_list.Add("SourceType","来源类型");
			_list.Add("SourceType",new CTableColumn("SourceType","","Char",55));
			_arraylist.Add("LeftNum");
			_column_list.Add("LeftNum","剩余数量");
			_list.Add("LeftNum",new CTableColumn("LeftNum","","Decimal",56));
			_arraylist.Add("ProduceID");
			_column_list.Add("ProduceID","生产单ID");
			_list.Add("ProduceID",new CTableColumn("ProduceID","","Int",57));
			_arraylist.Add("ProduceProductID");
			_column_list.Add("ProduceProductID","生产单产品ID");
			_list.Add("ProduceProductID",new CTableColumn("ProduceProductID","","Int",58));
		}

		/// <summary>
		/// 获取一个查询对象 
		/// </summary>
		public static CQueryPara_200170 Instance() {
			// Returns a new object on every call. Filters and show columns added to one object
			// never leak into another object's Query.
			return new CQueryPara_200170();
		}

		/// <summary>
		/// Adds a filter condition. Query later writes it as column name, operator text from
		/// ConvertClass.ConvertOperationMark, then the value exactly as given.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation) {
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// Same as the OperationMark overload, but the operator arrives as an int. The cast accepts
		/// any int, including one that matches no named OperationMark member, and passes it on
		/// unchanged.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation) {
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Adds an output column with an alias. Query writes it as "Name as alias", so an alias
		/// with spaces or reserved words must be usable as written in SQL.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname) {
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Adds an output column without an explicit alias. The Query methods still write " as "
		/// plus whatever ShowColumName holds.
		/// </summary>
		public override void Add(CTableColumn v_columnname) {
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		#region 查询
		/// <summary>
		/// Opens its own connection from the current environment's connection string and delegates
		/// to the overload below. The using block disposes the connection when the method returns,
		/// so only the returned DataTable outlives the call.
		/// </summary>
		public override DataTable Query(string v_sort) {
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
				return this.Query(v_sort,connection);
			}
		}

		/// <summary>
		/// Builds one complete statement: the select list, then the where clause, then v_sort.
		/// v_sort is appended after a single space and nothing else, so a non-empty sort must
		/// include its own "order by" keyword.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection) {
			System.Text.StringBuilder stringbuilder_show = new System.Text.StringBuilder();
			System.Text.StringBuilder stringbuilder_where = new System.Text.StringBuilder();

			// Show and where parameters are read from ParaDescription in key order. That order
			// decides the column order and the condition order in the SQL.
			string[] showkeys = this.ParaDescription.ShowKeys;
			string[] wherekeys = this.ParaDescription.WhereKeys;

			// With show keys, only those columns are selected. Without any, the else branch
			// selects every column of the view.
			if (showkeys.Length > 0) {
				stringbuilder_show.Append("select ");
				for (int i= 0;i< showkeys.Length;i++) {
					CQueryShowPara queryshowpara = this.ParaDescription.GetShowPara(showkeys[i]) as CQueryShowPara;
					// Each column is written with a trailing comma. Example: ContractID as CID and
					// GoodsNum as Qty give "ContractID as CID,GoodsNum as Qty,".
					stringbuilder_show.Append(queryshowpara.ColumName.Name + " as " + queryshowpara.ShowColumName + ",");
				}
				// Drops the last trailing comma, so the example becomes "ContractID as
				// CID,GoodsNum as Qty". This runs only inside the branch where at least one column
				// was added.
				stringbuilder_show.Remove(stringbuilder_show.Length - 1,1);
				// The nolock table hint lets the read go ahead without waiting on locks held by
				// other transactions, so rows being changed at the same time may be read.
				stringbuilder_show.Append(" from vo_ContractProduct_ProduceProduct with (nolock) ");
			} else {
				stringbuilder_show.Append("select * from vo_ContractProduct_ProduceProduct with (nolock) ");
			}
			// Conditions are joined only with "and"; this builder cannot express "or" between
			// parameters. An "or" has to go into OtherWhere as raw SQL.
			if (wherekeys.Length >0 ) {
				stringbuilder_where.Append(" where ");
				for (int i=0;i<wherekeys.Length;i++) {
					CQueryWherePara querywherepara = this.ParaDescription.GetWherePara(wherekeys[i]) as CQueryWherePara;
					// The value is written into the SQL text as it stands, with no quoting and no
					// parameters. A text value must therefore already carry its own quotes, for
					// example BarCode = '123'.
					stringbuilder_where.Append(querywherepara.ColumName.Name + " "
						+ConvertClass.ConvertOperationMark(querywherepara.Operation) + " "
						+ querywherepara.ColumValue + " and ");
				}
				// Each condition ends with " and ", which is five characters. Removing only the
				// last four leaves one space. Example: "ContractID = 5 and " becomes "ContractID =
				// 5 ".
				stringbuilder_where.Remove(stringbuilder_where.Length - 4,4);
			}

			// OtherWhere is raw SQL from the base class. It is added with " and " after existing
			// conditions, or starts the clause with " where " when there are none. Whitespace
			// alone counts as empty.
			if (OtherWhere.Trim() != "") {
				if (stringbuilder_where.Length > 0) {
					stringbuilder_where.Append(" and " + OtherWhere);
				} else {
					stringbuilder_where.Append(" where " + OtherWhere);
				}
			}
			
			// Runs the joined text on the given connection. Whether that connection has to be open
			// beforehand depends on Run.
			DataTable datatable = CSqlServerDataQueryAcess.Instance().Run(stringbuilder_show.ToString() + stringbuilder_where.ToString()+ " " + v_sort,v_connection);
			return datatable;
		}

		/// <summary>
		/// Paged entry point that opens and disposes its own connection like the plain
		/// Query(v_sort). The count is set to 0 first and then filled by the overload below.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt) {
			o_allrecord_cnt = 0;
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
		}

		/// <summary>
		/// Unlike the plain Query, this builds only pieces without keywords: a column list, a where
		/// body and a sort column. It passes them with the view name and the page values to Run,
		/// which also reports the total row count.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection) {
			// An out parameter must be assigned before it is passed on as ref, and 0 is what the
			// caller sees unless Run changes it.
			o_allrecord_cnt = 0;
			// With none, v_sort is passed unchanged. Otherwise the direction word is appended, so
			// "ContractID" becomes "ContractID desc" or "ContractID asc". Here v_sort is a column
			// expression, not an "order by" clause.
			if (v_orderdirection != OrderDirection.none) {
				if (v_orderdirection == OrderDirection.desc) {
					v_sort = v_sort + " desc";
				}else {
					v_sort = v_sort + " asc";
				}
			}
			System.Text.StringBuilder stringbuilder_show = new System.Text.StringBuilder();
			System.Text.StringBuilder stringbuilder_where = new System.Text.StringBuilder();

			string[] showkeys = this.ParaDescription.ShowKeys;
			string[] wherekeys = this.ParaDescription.WhereKeys;

			// Same column list as the plain Query, but without "select" or "from", because Run
			// receives the view name on its own.
			if (showkeys.Length > 0) {
				for (int i= 0;i< showkeys.Length;i++) {
					CQueryShowPara queryshowpara = this.ParaDescription.GetShowPara(showkeys[i]) as CQueryShowPara;
					stringbuilder_show.Append(queryshowpara.ColumName.Name + " as " + queryshowpara.ShowColumName + ",");
				}
				stringbuilder_show.Remove(stringbuilder_show.Length - 1,1);
			} else {
				// With no show keys, "*" asks Run for every column.
				stringbuilder_show.Append("*");
			}
			// The where body is built without the "where" keyword; Run gets only the conditions.
			if (wherekeys.Length >0 ) {
				for (int i=0;i<wherekeys.Length;i++) {
					CQueryWherePara querywherepara = this.ParaDescription.GetWherePara(wherekeys[i]) as CQueryWherePara;
					stringbuilder_where.Append(querywherepara.ColumName.Name + " "
						+ConvertClass.ConvertOperationMark(querywherepara.Operation) + " "
						+ querywherepara.ColumValue + " and ");
				}
				// Same trim as the plain Query: four of the five characters of the last " and "
				// are removed, leaving "ContractID = 5 ".
				stringbuilder_where.Remove(stringbuilder_where.Length - 4,4);
			}

			// When no conditions exist, OtherWhere alone becomes the where body with no keyword in
			// front. This differs from the plain Query, which adds " where ".
			if (OtherWhere.Trim() != "") {
				if (stringbuilder_where.Length > 0) {
					stringbuilder_where.Append(" and " + OtherWhere);
				} else {
					stringbuilder_where.Append(OtherWhere);
				}
			}
			
			// Argument order for Run is view, where body, column list, sort, page size, page
			// index, connection, count. The count comes back by ref, after being set to 0 above.
			DataTable datatable = CSqlServerDataQueryAcess.Instance().Run("vo_ContractProduct_ProduceProduct",stringbuilder_where.ToString(),stringbuilder_show.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return datatable;
		}
		#endregion
	}
}
