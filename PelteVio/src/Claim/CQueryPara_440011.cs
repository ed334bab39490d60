/*
 * Lists the columns that can be queried on the view vs_BillSettle_Product and builds SELECT text
 * against that view from conditions a caller collects. The static properties and the constructor
 * describe the same columns: name, an optional second string, SQL type and a number. Callers add
 * where-conditions and show-columns through the Add overloads, which wrap them and store them in
 * the shared property collection. Each Query overload then reads ParaDescription's ShowKeys and
 * WhereKeys and OtherWhere to assemble the column list and where clause, and passes the result to
 * CSqlServerDataQueryAcess, either as one finished statement or as separate pieces for paged
 * execution. The overloads without a connection build a SqlConnection from CEnvironment's current
 * connection string and dispose it once the inner overload returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using PelteVio;
namespace PelteVio.Claim
{
	
	#region 查询条件

	/// <summary>
	/// Query-parameter class for the vs_BillSettle_Product view. Each static property creates a new
	/// CTableColumn on every read, so two reads of the same property give two separate objects with
	/// equal arguments. Several columns share the fourth argument (for example GrossWeight,
	/// CreateTime and FrgnTotalPrice all pass 28), so that number cannot be relied on to tell
	/// columns apart.
	/// </summary>
	public class CQueryPara_440011 : CQueryParaBase
	{
		/// <remarks>自动ID</remarks>
		public static CTableColumn BillProductID{ get{ return new CTableColumn("BillProductID","","Int",1);} }
		/// <remarks>主表ID</remarks>
		public static CTableColumn BillID{ get{ return new CTableColumn("BillID","","Int",2);} }
		/// <remarks>产品属性方案</remarks>
		public static CTableColumn SchemeID{ get{ return new CTableColumn("SchemeID","","Int",3);} }
		/// <remarks>产品ID</remarks>
		public static CTableColumn ProductID{ get{ return new CTableColumn("ProductID","","Int",4);} }
		/// <remarks>规格ID</remarks>
		public static CTableColumn SpecID{ get{ return new CTableColumn("SpecID","","Int",5);} }
		/// <remarks>产品条码</remarks>
		public static CTableColumn BarCode{ get{ return new CTableColumn("BarCode","","VarChar",6);} }
		/// <remarks>产品编码</remarks>
		public static CTableColumn GoodsCode{ get{ return new CTableColumn("GoodsCode","","VarChar",7);} }
		/// <remarks>规格编号</remarks>
		public static CTableColumn SpecNo{ get{ return new CTableColumn("SpecNo","","VarChar",8);} }
		/// <remarks>客户货号</remarks>
		public static CTableColumn CustGoodsCode{ get{ return new CTableColumn("CustGoodsCode","","VarChar",9);} }
		/// <remarks>中文名称</remarks>
		public static CTableColumn GoodsCName{ get{ return new CTableColumn("GoodsCName","","VarChar",10);} }
		/// <remarks>英文名称</remarks>
		public static CTableColumn GoodsEName{ get{ return new CTableColumn("GoodsEName","","VarChar",11);} }
		/// <remarks>中文描述</remarks>
		public static CTableColumn GoodsCDesc{ get{ return new CTableColumn("GoodsCDesc","","VarChar",12);} }
		/// <remarks>英文描述</remarks>
		public static CTableColumn GoodsEDesc{ get{ return new CTableColumn("GoodsEDesc","","VarChar",13);} }
		/// <remarks>规格说明</remarks>
		public static CTableColumn GoodsSpec{ get{ return new CTableColumn("GoodsSpec","","VarChar",15);} }
		/// <remarks>单位</remarks>
		public static CTableColumn GoodsUnit{ get{ return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",18);} }
		/// <remarks>包装说明</remarks>
		public static CTableColumn PackageDesc{ get{ return new CTableColumn("PackageDesc","","VarChar",20);} }
		/// <remarks>数量</remarks>
		public static CTableColumn GoodsNum{ get{ return new CTableColumn("GoodsNum","","Decimal",22);} }
		/// <remarks>每件数量</remarks>
		public static CTableColumn NumPerPiece{ get{ return new CTableColumn("NumPerPiece","","Decimal",24);} }
		/// <remarks>件数</remarks>
		public static CTableColumn PieceNum{ get{ return new CTableColumn("PieceNum","","Decimal",25);} }
		/// <remarks>体积</remarks>
		public static CTableColumn GoodsBulk{ get{ return new CTableColumn("GoodsBulk","","Decimal",26);} }
		/// <remarks>体积小计</remarks>
		public static CTableColumn TotalBulk{ get{ return new CTableColumn("TotalBulk","","Decimal",27);} }
		/// <remarks>毛重</remarks>
		public static CTableColumn GrossWeight{ get{ return new CTableColumn("GrossWeight","","Decimal",28);} }
		/// <remarks>建档时间</remarks>
		public static CTableColumn CreateTime{ get{ return new CTableColumn("CreateTime","","DateTime",28);} }
		/// <remarks>总额小计</remarks>
		public static CTableColumn FrgnTotalPrice{ get{ return new CTableColumn("FrgnTotalPrice","","Decimal",28);} }
		/// <remarks>净重</remarks>
		public static CTableColumn NetWeight{ get{ return new CTableColumn("NetWeight","","Decimal",29);} }
		/// <remarks>编辑时间</remarks>
		public static CTableColumn EditTime{ get{ return new CTableColumn("EditTime","","DateTime",29);} }
		/// <remarks>毛重小计</remarks>
		public static CTableColumn TotalGross{ get{ return new CTableColumn("TotalGross","","Decimal",30);} }
		/// <remarks>单价</remarks>
		public static CTableColumn FrgnunitPrice{ get{ return new CTableColumn("FrgnunitPrice","","Decimal",30);} }
		/// <remarks>净重小计</remarks>
		public static CTableColumn TotalNet{ get{ return new CTableColumn("TotalNet","","Decimal",31);} }
		/// <remarks>金额</remarks>
		public static CTableColumn TotalPrice{ get{ return new CTableColumn("TotalPrice","","Decimal",31);} }
		/// <remarks>单价</remarks>
		public static CTableColumn Unitprice{ get{ return new CTableColumn("Unitprice","","Decimal",32);} }
		/// <remarks>排序</remarks>
		public static CTableColumn SortID{ get{ return new CTableColumn("SortID","","Int",34);} }
		/// <remarks>状态</remarks>
		public static CTableColumn Status{ get{ return new CTableColumn("Status","","Char",35);} }
		/// <remarks>外包装单位</remarks>
		public static CTableColumn OuterPackageUnit{ get{ return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",35);} }
		/// <remarks>颜色</remarks>
		public static CTableColumn Color{ get{ return new CTableColumn("Color","DictColor","VarChar",35);} }
		/// <remarks>规格GUID</remarks>
		public static CTableColumn SpecGUID{ get{ return new CTableColumn("SpecGUID","","Char",36);} }
		/// <remarks>工厂ID</remarks>
		public static CTableColumn SupplyerID{ get{ return new CTableColumn("SupplyerID","","Int",37);} }
		/// <remarks>工厂名称</remarks>
		public static CTableColumn SupplyerName{ get{ return new CTableColumn("SupplyerName","","VarChar",38);} }
		/// <remarks>报关ID</remarks>
		public static CTableColumn DeclareId{ get{ return new CTableColumn("DeclareId","","Int",39);} }
		/// <remarks>原产品的RecGuID</remarks>
		public static CTableColumn SourceGuId{ get{ return new CTableColumn("SourceGuId","","Char",40);} }
		/// <remarks>外包装长</remarks>
		public static CTableColumn OuterLength{ get{ return new CTableColumn("OuterLength","","Decimal",41);} }
		/// <remarks>外包装宽</remarks>
		public static CTableColumn OuterWidth{ get{ return new CTableColumn("OuterWidth","","Decimal",42);} }
		/// <remarks>报关产品ID</remarks>
		public static CTableColumn DeclareProductID{ get{ return new CTableColumn("DeclareProductID","","Int",43);} }
		/// <remarks>未报关数量</remarks>
		public static CTableColumn RestNum{ get{ return new CTableColumn("RestNum","","Decimal",44);} }
		/// <remarks>外包装高</remarks>
		public static CTableColumn OuterHeight{ get{ return new CTableColumn("OuterHeight","","Decimal",45);} }
		/// <remarks>外包装尺寸(CM)</remarks>
		public static CTableColumn OuterSize{ get{ return new CTableColumn("OuterSize","","VarChar",46);} }
		/// <remarks>外包装数量</remarks>
		public static CTableColumn OuterPiece{ get{ return new CTableColumn("OuterPiece","","Decimal",47);} }
		/// <remarks>销售合同ID</remarks>
		public static CTableColumn SaleContractID{ get{ return new CTableColumn("SaleContractID","","Int",48);} }
		/// <remarks>销售样品ID</remarks>
		public static CTableColumn SaleProductID{ get{ return new CTableColumn("SaleProductID","","Int",49);} }
		/// <remarks>采购合同类型</remarks>
		public static CTableColumn StockType{ get{ return new CTableColumn("StockType","","Char",50);} }
		/// <remarks>采购合同ID</remarks>
		public static CTableColumn StockID{ get{ return new CTableColumn("StockID","","Int",51);} }
		/// <remarks>采购合同样品ID</remarks>
		public static CTableColumn StockProductID{ get{ return new CTableColumn("StockProductID","","Int",52);} }
		/// <remarks>出运单ID</remarks>
		public static CTableColumn CarryID{ get{ return new CTableColumn("CarryID","","Int",53);} }
		/// <remarks>出运样品ID</remarks>
		public static CTableColumn CarryProductID{ get{ return new CTableColumn("CarryProductID","","Int",54);} }
		/// <remarks>列表中显示颜色</remarks>
		public static CTableColumn LineColor{ get{ return new CTableColumn("LineColor","","Int",55);} }
		/// <remarks>销售合同号</remarks>
		public static CTableColumn SaleContractNo{ get{ return new CTableColumn("SaleContractNo","","VarChar",56);} }
		/// <remarks>业务员</remarks>
		public static CTableColumn ProCustOpCode{ get{ return new CTableColumn("ProCustOpCode","","VarChar",57);} }
		/// <remarks>部门</remarks>
		public static CTableColumn ProOrganizeID{ get{ return new CTableColumn("ProOrganizeID","","Int",58);} }
		/// <remarks>内账抬头</remarks>
		public static CTableColumn InCompanyID{ get{ return new CTableColumn("InCompanyID","","Int",59);} }
		/// <remarks>外账抬头</remarks>
		public static CTableColumn OutCompanyID{ get{ return new CTableColumn("OutCompanyID","","Int",60);} }
		/// <remarks>Guid值</remarks>
		public static CTableColumn RecGuid{ get{ return new CTableColumn("RecGuid","","Char",61);} }
		/// <remarks>客户合同号</remarks>
		public static CTableColumn CustContractNo{ get{ return new CTableColumn("CustContractNo","","VarChar",62);} }
		/// <remarks>客户合同号</remarks>
		public static CTableColumn ProCustContractNo{ get{ return new CTableColumn("ProCustContractNo","","VarChar",63);} }

		/// <summary>
		/// The constructor is private, so the only way to get an object is Instance(). The body
		/// fills the base-class collections from a fixed list of columns that matches the static
		/// properties above one for one.
		/// </summary>
		private CQueryPara_440011()
		{
			// Conditions and show-columns from the Add overloads go into this collection. Whether
			// several instances share it depends on CQueryParaCollection.Instance().
			this._propertycollection = CQueryParaCollection.Instance();
		
			// Maps each column name to its CTableColumn descriptor. Hashtable.Add throws
			// ArgumentException on a key that is already present, so every column name below must
			// appear only once or the constructor fails.
			this._list = new Hashtable();
			// Maps each column name to its Chinese caption. Only the keys must be unique. Captions
			// may repeat: CustContractNo and ProCustContractNo both get 客户合同号, and FrgnunitPrice
			// and Unitprice both get 单价.
			this._column_list = new Hashtable();
			// Keeps the column names in the order they are registered, which a Hashtable does not
			// preserve. Code that needs a stable column order must read from this list.
			this._arraylist = new ArrayList();
			// The Query methods below write the view name out as a literal instead of reading this
			// field. Renaming the view means changing this line and every one of those literals
			// together.
			this._viewname = "vs_BillSettle_Product";

			// Each line registers one column three times: its name in the ordered list, its
			// caption in the caption table, and a descriptor in the column table. The descriptor
			// arguments must match the static property of the same name, because callers pass
			// those properties to Add.
			this._arraylist.Add("BillProductID");this._column_list.Add("BillProductID","自动ID");this._list.Add("BillProductID",new CTableColumn("BillProductID","","Int",1));
			this._arraylist.Add("BillID");this._column_list.Add("BillID","主表ID");this._list.Add("BillID",new CTableColumn("BillID","","Int",2));
			this._arraylist.Add("SchemeID");this._column_list.Add("SchemeID","产品属性方案");this._list.Add("SchemeID",new CTableColumn("SchemeID","","Int",3));
			this._arraylist.Add("ProductID");this._column_list.Add("ProductID","产品ID");this._list.Add("ProductID",new CTableColumn("ProductID","","Int",4));
			this._arraylist.Add("SpecID");this._column_list.Add("SpecID","规格ID");this._list.Add("SpecID",new CTableColumn("SpecID","","Int",5));
			this._arraylist.Add("BarCode");this._column_list.Add("BarCode","产品条码");this._list.Add("BarCode",new CTableColumn("BarCode","","VarChar",6));
			this._arraylist.Add("GoodsCode");this._column_list.Add("GoodsCode","产品编码");this._list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",7));
			this._arraylist.Add("SpecNo");this._column_list.Add("SpecNo","规格编号");this._list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",8));
			this._arraylist.Add("CustGoodsCode");this._column_list.Add("CustGoodsCode","客户货号");this._list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",9));
			this._arraylist.Add("GoodsCName");this._column_list.Add("GoodsCName","中文名称");this._list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",10));
			this._arraylist.Add("GoodsEName");this._column_list.Add("GoodsEName","英文名称");this._list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",11));
			this._arraylist.Add("GoodsCDesc");this._column_list.Add("GoodsCDesc","中文描述");this._list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",12));
			this._arraylist.Add("GoodsEDesc");this._column_list.Add("GoodsEDesc","英文描述");this._list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",13));
			this._arraylist.Add("GoodsSpec");this._column_list.Add("GoodsSpec","规格说明");this._list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",15));
			// GoodsUnit is one of only three entries with a non-empty second argument. The other
			// two are OuterPackageUnit and Color. Every other column passes an empty string there.
			this._arraylist.Add("GoodsUnit");this._column_list.Add("GoodsUnit","单位");this._list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",18));
			this._arraylist.Add("PackageDesc");this._column_list.Add("PackageDesc","包装说明");this._list.Add("PackageDesc",new CTableColumn("PackageDesc","","VarChar",20));
			this._arraylist.Add("GoodsNum");this._column_list.Add("GoodsNum","数量");this._list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",22));
			this._arraylist.Add("NumPerPiece");this._column_list.Add("NumPerPiece","每件数量");this._list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",24));
			this._arraylist.Add("PieceNum");this._column_list.Add("PieceNum","件数");this._list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",25));
			this._arraylist.Add("GoodsBulk");this._column_list.Add("GoodsBulk","体积");this._list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",26));
			this._arraylist.Add("TotalBulk");this._column_list.Add("TotalBulk","体积小计");this._list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal",27));
			this._arraylist.Add("GrossWeight");this._column_list.Add("GrossWeight","毛重");this._list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",28));
			this._arraylist.Add("CreateTime");this._column_list.Add("CreateTime","建档时间");this._list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",28));
			this._arraylist.Add("FrgnTotalPrice");this._column_list.Add("FrgnTotalPrice","总额小计");this._list.Add("FrgnTotalPrice",new CTableColumn("FrgnTotalPrice","","Decimal",28));
			this._arraylist.Add("NetWeight");this._column_list.Add("NetWeight","净重");this._list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",29));
			this._arraylist.Add("EditTime");this._column_list.Add("EditTime","编辑时间");this._list.Add("EditTime",new CTableColumn("EditTime","","DateTime",29));
			this._arraylist.Add("TotalGross");this._column_list.Add("TotalGross","毛重小计");this._list.Add("TotalGross",new CTableColumn("TotalGross","","Decimal",30));
			this._arraylist.Add("FrgnunitPrice");this._column_list.Add("FrgnunitPrice","单价");this._list.Add("FrgnunitPrice",new CTableColumn("FrgnunitPrice","","Decimal",30));
			this._arraylist.Add("TotalNet");this._column_list.Add("TotalNet","净重小计");this._list.Add("TotalNet",new CTableColumn("TotalNet","","Decimal",31));
			this._arraylist.Add("TotalPrice");this._column_list.Add("TotalPrice","金额");this._list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",31));
			this._arraylist.Add("Unitprice");this._column_list.Add("Unitprice","单价");this._list.Add("Unitprice",new CTableColumn("Unitprice","","Decimal",32));
			this._arraylist.Add("SortID");this._column_list.Add("SortID","排序");this._list.Add("SortID",new CTableColumn("SortID","","Int",34));
			this._arraylist.Add("Status");this._column_list.Add("Status","状态");this._list.Add("Status",new CTableColumn("Status","","Char",35));
			// OuterPackageUnit and Color share the number 35 with Status. They differ from Status
			// in type and in having a non-empty second argument.
			this._arraylist.Add("OuterPackageUnit");this._column_list.Add("OuterPackageUnit","外包装单位");this._list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",35));
			this._arraylist.Add("Color");this._column_list.Add("Color","颜色");this._list.Add("Color",new CTableColumn("Color","DictColor","VarChar",35));
			this._arraylist.Add("SpecGUID");this._column_list.Add("SpecGUID","规格GUID");this._list.Add("SpecGUID",new CTableColumn("SpecGUID","","Char",36));
			this._arraylist.Add("SupplyerID");this._column_list.Add("SupplyerID","工厂ID");this._list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",37));
			this._arraylist.Add("SupplyerName");this._column_list.Add("SupplyerName","工厂名称");this._list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",38));
			this._arraylist.Add("DeclareId");this._column_list.Add("DeclareId","报关ID");this._list.Add("DeclareId",new CTableColumn("DeclareId","","Int",39));
			this._arraylist.Add("SourceGuId");this._column_list.Add("SourceGuId","原产品的RecGuID");this._list.Add("SourceGuId",new CTableColumn("SourceGuId","","Char",40));
			this._arraylist.Add("OuterLength");this._column_list.Add("OuterLength","外包装长");this._list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",41));
			this._arraylist.Add("OuterWidth");this._column_list.Add("OuterWidth","外包装宽");this._list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",42));
			this._arraylist.Add("DeclareProductID");this._column_list.Add("DeclareProductID","报关产品ID");this._list.Add("DeclareProductID",new CTableColumn("DeclareProductID","","Int",43));
			this._arraylist.Add("RestNum");this._column_list.Add("RestNum","未报关数量");this._list.Add("RestNum",new CTableColumn("RestNum","","Decimal",44));
			this._arraylist.Add("OuterHeight");this._column_list.Add("OuterHeight","外包装高");this._list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",45));
			this._arraylist.Add("OuterSize");this._column_list.Add("OuterSize","外包装尺寸(CM)");this._list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",46));
			this._arraylist.Add("OuterPiece");this._column_list.Add("OuterPiece","外包装数量");this._list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",47));
			this._arraylist.Add("SaleContractID");this._column_list.Add("SaleContractID","销售合同ID");this._list.Add("SaleContractID",new CTableColumn("SaleContractID","","Int",48));
			this._arraylist.Add("SaleProductID");this._column_list.Add("SaleProductID","销售样品ID");this._list.Add("SaleProductID",new CTableColumn("SaleProductID","","Int",49));
			this._arraylist.Add("StockType");this._column_list.Add("StockType","采购合同类型");this._list.Add("StockType",new CTableColumn("StockType","","Char",50));
			this._arraylist.Add("StockID");this._column_list.Add("StockID","采购合同ID");this._list.Add("StockID",new CTableColumn("StockID","","Int",51));
			this._arraylist.Add("StockProductID");this._column_list.Add("StockProductID","采购合同样品ID");this._list.Add("StockProductID",new CTableColumn("StockProductID","","Int",52));
			this._arraylist.Add("CarryID");this._column_list.Add("CarryID","出运单ID");this._list.Add("CarryID",new CTableColumn("CarryID","","Int",53));
			this._arraylist.Add("CarryProductID");this._column_list.Add("CarryProductID","出运样品ID");this._list.Add("CarryProductID",new CTableColumn("CarryProductID","","Int",54));
			this._arraylist.Add("LineColor");this._column_list.Add("LineColor","列表中显示颜色");this._list.Add("LineColor",new CTableColumn("LineColor","","Int",55));
			this._arraylist.Add("SaleContractNo");this._column_list.Add("SaleContractNo","销售合同号");this._list.Add("SaleContractNo",new CTableColumn("SaleContractNo","","VarChar",56));
			this._arraylist.Add("ProCustOpCode");this._column_list.Add("ProCustOpCode","业务员");this._list.Add("ProCustOpCode",new CTableColumn("ProCustOpCode","","VarChar",57));
			this._arraylist.Add("ProOrganizeID");this._column_list.Add("ProOrganizeID","部门");this._list.Add("ProOrganizeID",new CTableColumn("ProOrganizeID","","Int",58));
			this._arraylist.Add("InCompanyID");this._column_list.Add("InCompanyID","内账抬头");this._list.Add("InCompanyID",new CTableColumn("InCompanyID","","Int",59));
			this._arraylist.Add("OutCompanyID");this._column_list.Add("OutCompanyID","外账抬头");this._list.Add("OutCompanyID",new CTableColumn("OutCompanyID","","Int",60));
			this._arraylist.Add("RecGuid");this._column_list.Add("RecGuid","Guid值");this._list.Add("RecGuid",new CTableColumn("RecGuid","","Char",61));
			this._arraylist.Add("CustContractNo");this._column_list.Add("CustContractNo","客户合同号");this._list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",62));
			// Last column registered. A new column needs a static property above and a matching
			// line here. If it is added in only one of these places, the static property and the
			// Hashtable lookups disagree.
			this._arraylist.Add("ProCustContractNo");this._column_list.Add("ProCustContractNo","客户合同号");this._list.Add("ProCustContractNo",new CTableColumn("ProCustContractNo","","VarChar",63));
		}

		/// <summary>
		/// Creates a fresh object on every call, not a cached single instance. Each caller gets
		/// newly built column tables, while the property collection comes from whatever
		/// CQueryParaCollection.Instance() returns.
		/// </summary>
		public static CQueryPara_440011 Instance()
		{ 
			return new CQueryPara_440011(); 
		}

		/// <summary>
		/// Records a filter condition: column, value text and comparison operator, wrapped as a
		/// CQueryWherePara. The value text is later placed into the SQL exactly as given. A string
		/// value therefore needs its own quotes, for example "'A01'" rather than "A01".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{ 
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation)); 
		}

		/// <summary>
		/// Same as the OperationMark overload, but takes the operator as an int.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{ 
			// Casting an int to an enum in C# does not check that the value is a defined member.
			// An out-of-range number passes through here and reaches ConvertOperationMark
			// unchanged.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation)); 
		}

		/// <summary>
		/// Records a column to return under an explicit alias. The Query methods emit it as "Name
		/// as alias", so the alias must be valid where SQL expects a column alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{ 
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname)); 
		}

		/// <summary>
		/// Records a column to return without an explicit alias; the alias used comes from
		/// CQueryShowPara.Instance.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{ 
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname)); 
		}

		/// <summary>
		/// Unpaged query on a connection made from the current environment. The using block
		/// disposes the connection after the inner overload has produced its DataTable, so the
		/// connection lasts only for this call.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			CEnvironment _environment=CEnvironment.Instance();
			using(SqlConnection connection=new SqlConnection(_environment.CurrentConnectionStr))
			{
				return Query(v_sort,connection);
			}
		}

		/// <summary>
		/// Builds one complete SELECT statement and runs it on the given connection. v_sort is
		/// appended after a single space with nothing added, so it must carry its own keywords (for
		/// example "order by SortID desc") or be empty.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder _sqlColumn=new StringBuilder();
			StringBuilder _sqlWhere=new StringBuilder();
			// Show and where parameters are read through ParaDescription, not straight from the
			// Add calls. Only entries that ParaDescription reports appear in the statement.
			string[] _showkey=ParaDescription.ShowKeys;
			string[] _wherekey=ParaDescription.WhereKeys;
			int i;
			// With show parameters, only those columns are selected, each under its alias. Without
			// them, every column of the view is returned.
			if( _showkey.Length>0 )
			{
				_sqlColumn.Append("select ");
				for( i=0;i<_showkey.Length;i++)
				{
					CQueryShowPara _showpara=ParaDescription.GetShowPara(_showkey[i]);
					// Each entry ends with a comma. For GoodsCode shown as 编码 and GoodsNum as 数量,
					// the text becomes "select GoodsCode as 编码,GoodsNum as 数量,".
					_sqlColumn.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");		
			
				}
				// Drops the trailing comma left by the loop. The guard above ensures at least one
				// entry was written, so the last character is always that comma.
				_sqlColumn.Remove(_sqlColumn.Length-1,1);
				_sqlColumn.Append(" from vs_BillSettle_Product with (nolock) ");

			}
			else
			{
				// Fallback when no show parameters exist; the statement still reads the same view
				// with the same nolock hint.
				_sqlColumn.Append("select * from vs_BillSettle_Product with (nolock) ");
			}

			// Conditions are joined only with "and"; OR logic has to be written into OtherWhere.
			if( _wherekey.Length>0 )
			{
				_sqlWhere.Append(" where ");
				for( i=0;i<_wherekey.Length;i++)
				{
					CQueryWherePara _wherepara=ParaDescription.GetWherePara(_wherekey[i]);
					// Each condition is written as "Name op Value and ", with the operator text
					// from ConvertOperationMark and the value inserted verbatim.
					_sqlWhere.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " and ");
				}
				// Removes the final "and " (four characters) and keeps the space before it. If the
				// operator converts to "=", two conditions give " where BillID = 5 and GoodsNum >
				// 0 ".
				_sqlWhere.Remove(_sqlWhere.Length-4,4);

			}
			// OtherWhere is free SQL text added after the structured conditions. If the trimmed
			// text is empty, it is ignored.
			if (OtherWhere.Trim()!="")
			{
				if (_sqlWhere.Length>0)
				{
					// Structured conditions already opened the where clause, so the extra text is
					// joined with "and".
					_sqlWhere.Append(" and "+OtherWhere);
				}
				else
				{
					// No structured conditions exist, so the extra text starts the where clause
					// itself.
					_sqlWhere.Append(" where "+OtherWhere);
				}
			}
			// Runs the column part, the where part and the sort text as a single statement on the
			// caller's connection. Opening and closing that connection are left to Run and the
			// caller.
			DataTable tb=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(
				_sqlColumn.ToString()+_sqlWhere.ToString() + " " + v_sort	,v_connection);
            return tb;
		}

		/// <summary>
		/// Paged query on a connection made from the current environment. The total row count
		/// reported is whatever the inner overload sets, and the connection is disposed when that
		/// call returns.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0; 
			CEnvironment _environment=CEnvironment.Instance();
			using(SqlConnection connection=new SqlConnection(_environment.CurrentConnectionStr))
			{
				return Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,connection );
			}
		}

		/// <summary>
		/// Paged query. Unlike the unpaged overload, it builds no full statement: it passes the
		/// view name, a column list, a where body and a sort expression separately to Run, together
		/// with the page size and page index.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// OrderDirection.none leaves v_sort untouched, so it may already contain a direction.
			// Otherwise " desc" or " asc" is appended, turning "SortID" into "SortID desc" or
			// "SortID asc". Here v_sort must therefore end in a sort column, not in a finished
			// clause.
			if( v_orderdirection!=OrderDirection.none )
			{
				if (v_orderdirection == OrderDirection.desc)
					v_sort = v_sort + " desc";
				else
				 v_sort = v_sort + " asc";
			}
			StringBuilder _sqlColumn=new StringBuilder();
			StringBuilder _sqlWhere=new StringBuilder();
			string[] _showkey=ParaDescription.ShowKeys;
			string[] _wherekey=ParaDescription.WhereKeys;
			int i;
			// Only the column list is built here. There is no "select" keyword and no "from"
			// clause, because the view name goes to Run separately.
			if( _showkey.Length>0 )
			{
				
				for( i=0;i<_showkey.Length;i++)
				{
					CQueryShowPara _showpara=ParaDescription.GetShowPara(_showkey[i]);
					_sqlColumn.Append(_showpara.ColumName.Name+" as "+_showpara.ShowColumName+",");		
				}
				// Removes the trailing comma, as in the unpaged overload. Two shown columns give
				// "GoodsCode as 编码,GoodsNum as 数量".
				_sqlColumn.Remove(_sqlColumn.Length-1,1);
			}
			else
			{
				 // With no show parameters, "*" is passed as the column list, so every column of
				 // the view is returned.
				 _sqlColumn.Append("*");
			}

			// Builds the condition body without the " where " keyword. Two conditions give "BillID
			// = 5 and GoodsNum > 0 " if the operator converts to "=".
			if( _wherekey.Length>0 )
			{
				for( i=0;i<_wherekey.Length;i++)
				{
					CQueryWherePara _wherepara=ParaDescription.GetWherePara(_wherekey[i]);
					_sqlWhere.Append(_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(_wherepara.Operation)+" "+_wherepara.ColumValue+" and ");
				}
				_sqlWhere.Remove(_sqlWhere.Length-4,4);
			
			}
		// Joins OtherWhere as in the unpaged overload. With no structured conditions, the text is
		// used bare rather than after " where ", matching the keyword-free body passed to Run.
		if (OtherWhere.Trim()!="")
			{
				if (_sqlWhere.Length>0)
				{
					_sqlWhere.Append(" and "+OtherWhere);
				}
				else
				{
					_sqlWhere.Append(OtherWhere);
				}
			}
			// Passes the pieces to the paged form of Run. The view name is written literally here
			// as well. The total number of matching rows comes back through the ref argument into
			// o_allrecord_cnt, which was set to zero first.
			DataTable tb=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(
				"vs_BillSettle_Product",_sqlWhere.ToString(),
				_sqlColumn.ToString(),v_sort,
				v_pagesize, v_pageindex, 
				v_connection,ref o_allrecord_cnt
				);
            return tb;
		}	
	}
	#endregion
}
