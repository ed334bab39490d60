/*
 * Describes the columns of the database view vo_Contract_Product_Import and runs queries against
 * it, built from show and where parameters registered through the Add overloads. The static
 * properties hand callers CTableColumn descriptors. Callers pass those to Add, which wraps each
 * one as a CQueryShowPara (selected column and alias) or a CQueryWherePara (column, operator,
 * value) and stores it in _propertycollection. The Query overloads later read ParaDescription's
 * show and where keys to build SQL text. The non-paged Query builds one complete statement. The
 * paged Query passes the column list, the condition and the sort separately to the paging runner.
 * A normal sequence is Instance, then Add calls, then one Query.
 */
namespace PelteVio.Quoted
{
	/// <summary>
	/// Query parameter class for vo_Contract_Product_Import; the base class supplies
	/// _propertycollection, _list, _column_list, _arraylist, _viewname, ParaDescription and
	/// OtherWhere, which the members here fill or read.
	/// </summary>
	public class CQueryPara_60026 : EvlaRa.DataLib.CQueryParaBase
	{
		/// <summary>
		/// Each static property returns a new CTableColumn on every read, built from the column
		/// name, a second text argument that is empty for most columns, the SQL type name and an
		/// ordinal; the constructor registers a separate object with the same four arguments, so
		/// changing a column means editing both places.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ContractProductID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",1);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ContractID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ContractID","","Int",2);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ProductID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProductID","","Int",3);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ContractNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",5);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SpecID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecID","","Int",6);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SupplyerId
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SupplyerId","","Int",6);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SupplyerName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",7);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CustContractNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",8);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ProCustContractNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProCustContractNo","","VarChar",9);
			}
		}
		public static EvlaRa.DataLib.CTableColumn BarCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",10);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",11);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SpecNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",12);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CustGoodsCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",13);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsCName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",14);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsCDesc
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",15);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsEDesc
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",16);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsEName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",17);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsSpec
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",18);
			}
		}
		/// <summary>
		/// Color is one of three columns (with GoodsUnit and OuterPackageUnit) whose second
		/// constructor argument is non-empty; that text is passed through unchanged and must match
		/// the constructor entry below.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Color
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Color","DictColor","VarChar",19);
			}
		}
		public static EvlaRa.DataLib.CTableColumn HSCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("HSCode","","VarChar",20);
			}
		}
		public static EvlaRa.DataLib.CTableColumn AllowShipNum
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("AllowShipNum","","Decimal",21);
			}
		}
		public static EvlaRa.DataLib.CTableColumn AllowUpAmount
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("AllowUpAmount","","Decimal",22);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ShipNum
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ShipNum","","Decimal",23);
			}
		}
		public static EvlaRa.DataLib.CTableColumn EDITNum
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("EDITNum","","Decimal",24);
			}
		}
		public static EvlaRa.DataLib.CTableColumn InspectNum
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("InspectNum","","Decimal",25);
			}
		}
		public static EvlaRa.DataLib.CTableColumn DeclareNum
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("DeclareNum","","Decimal",26);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SettleNum
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SettleNum","","Decimal",27);
			}
		}
		public static EvlaRa.DataLib.CTableColumn LeftNum
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("LeftNum","","Decimal",28);
			}
		}
		/// <summary>
		/// bIsTrans is typed Char rather than a numeric or bit type, so a where value for it is
		/// compared as text.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn bIsTrans
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("bIsTrans","","Char",29);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsNum
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",30);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsUnit
		{
			get
			{
				// Second of the three columns carrying a non-empty second argument; keep it
				// identical to the constructor's GoodsUnit entry.
				return new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",31);
			}
		}
		public static EvlaRa.DataLib.CTableColumn PieceNum
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",32);
			}
		}
		public static EvlaRa.DataLib.CTableColumn NumPerBox
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("NumPerBox","","Decimal",33);
			}
		}
		public static EvlaRa.DataLib.CTableColumn NumPerPiece
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",34);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GrossWeight
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",35);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SubTotalGross
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SubTotalGross","","Decimal",36);
			}
		}
		public static EvlaRa.DataLib.CTableColumn NetWeight
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",37);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SubTotalNet
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SubTotalNet","","Decimal",38);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsBulk
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",39);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SubTotalBulk
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SubTotalBulk","","Decimal",40);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OuterLength
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",41);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OuterWidth
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",42);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OuterHeight
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",43);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OuterSize
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",44);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OuterPiece
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",45);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OuterPackageUnit
		{
			get
			{
				// Third column with a non-empty second argument; the constructor's
				// OuterPackageUnit entry repeats the same text.
				return new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",46);
			}
		}
		public static EvlaRa.DataLib.CTableColumn FOBPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("FOBPrice","","Decimal",47);
			}
		}
		public static EvlaRa.DataLib.CTableColumn DrawBackRate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("DrawBackRate","","Decimal",48);
			}
		}
		public static EvlaRa.DataLib.CTableColumn AddTaxRate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("AddTaxRate","","Decimal",49);
			}
		}
		public static EvlaRa.DataLib.CTableColumn UnitPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("UnitPrice","","Decimal",50);
			}
		}
		public static EvlaRa.DataLib.CTableColumn TotalPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",51);
			}
		}
		public static EvlaRa.DataLib.CTableColumn FCUnitPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("FCUnitPrice","","Decimal",52);
			}
		}
		public static EvlaRa.DataLib.CTableColumn FCTotalPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("FCTotalPrice","","Decimal",53);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ProCustOpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProCustOpCode","","VarChar",54);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ProOrganizeID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProOrganizeID","","Int",55);
			}
		}
		public static EvlaRa.DataLib.CTableColumn InCompanyID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("InCompanyID","","Int",56);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OutCompanyID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OutCompanyID","","Int",57);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ExecStatus
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ExecStatus","","Char",58);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ApproveStatus
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char",59);
			}
		}
		public static EvlaRa.DataLib.CTableColumn RecGuid
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",60);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SpecGuid
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecGuid","","Char",61);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SourceGuid
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SourceGuid","","Char",62);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Status
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Status","","Char",63);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SortID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SortID","","Int",64);
			}
		}
		/// <summary>
		/// Last column in the list, with the highest ordinal (65); a new column would follow this
		/// one here and in the constructor.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsCodeAndSpecNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCodeAndSpecNo","","VarChar",65);
			}
		}
		/// <summary>
		/// Private, so Instance is the only way to create the object; the constructor registers
		/// every view column once, in the same order as the static properties above.
		/// </summary>
		private CQueryPara_60026() 
		{
			// The Add overloads push their show and where parameters into this collection object.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// Maps each column name to its CTableColumn descriptor.
			_list = new System.Collections.Hashtable();
			// Maps each column name to its display caption text, the second argument of each
			// _column_list.Add call below.
			_column_list = new System.Collections.Hashtable();
			// Hashtable keeps no insertion order, so this list records the column names in
			// declaration order for anything that must enumerate them in sequence.
			_arraylist = new System.Collections.ArrayList();
			// The Query methods below spell this same view name as literal text, so renaming the
			// view means changing this line and every Query method.
			_viewname = "vo_Contract_Product_Import";
			// Each column takes three lines (order list, caption, descriptor), all keyed by the
			// same name; Hashtable.Add throws ArgumentException on a repeated key, so every name
			// may appear only once.
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID","ID");
			// This descriptor is a separate object from the one the static ContractProductID
			// property returns, but it is built from the same arguments.
			_list.Add("ContractProductID",new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",1));			
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","销售合同ID");
			_list.Add("ContractID",new EvlaRa.DataLib.CTableColumn("ContractID","","Int",2));			
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品");
			_list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",3));			
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","外销合同号");
			_list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",5));			
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格");
			_list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",6));			
			_arraylist.Add("SupplyerId");
			_column_list.Add("SupplyerId","供应商");
			_list.Add("SupplyerId",new EvlaRa.DataLib.CTableColumn("SupplyerId","","Int",6));			
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商名称");
			_list.Add("SupplyerName",new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",7));			
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同");
			_list.Add("CustContractNo",new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",8));			
			_arraylist.Add("ProCustContractNo");
			_column_list.Add("ProCustContractNo","产品客户合同");
			_list.Add("ProCustContractNo",new EvlaRa.DataLib.CTableColumn("ProCustContractNo","","VarChar",9));			
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",10));			
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",11));			
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",12));			
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",13));			
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",14));			
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",15));			
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",16));			
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",17));			
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",18));			
			_arraylist.Add("Color");
			_column_list.Add("Color","颜色");
			// Same non-empty second argument as the static Color property; the two must stay in
			// step.
			_list.Add("Color",new EvlaRa.DataLib.CTableColumn("Color","DictColor","VarChar",19));			
			_arraylist.Add("HSCode");
			_column_list.Add("HSCode","海关编码");
			_list.Add("HSCode",new EvlaRa.DataLib.CTableColumn("HSCode","","VarChar",20));			
			_arraylist.Add("AllowShipNum");
			_column_list.Add("AllowShipNum","可出运数量");
			_list.Add("AllowShipNum",new EvlaRa.DataLib.CTableColumn("AllowShipNum","","Decimal",21));			
			_arraylist.Add("AllowUpAmount");
			_column_list.Add("AllowUpAmount","可调拨数量");
			_list.Add("AllowUpAmount",new EvlaRa.DataLib.CTableColumn("AllowUpAmount","","Decimal",22));			
			_arraylist.Add("ShipNum");
			_column_list.Add("ShipNum","已出运数量");
			_list.Add("ShipNum",new EvlaRa.DataLib.CTableColumn("ShipNum","","Decimal",23));			
			_arraylist.Add("EDITNum");
			_column_list.Add("EDITNum","可编辑字段");
			_list.Add("EDITNum",new EvlaRa.DataLib.CTableColumn("EDITNum","","Decimal",24));			
			_arraylist.Add("InspectNum");
			_column_list.Add("InspectNum","未商检数量");
			_list.Add("InspectNum",new EvlaRa.DataLib.CTableColumn("InspectNum","","Decimal",25));			
			_arraylist.Add("DeclareNum");
			_column_list.Add("DeclareNum","未报关数量");
			_list.Add("DeclareNum",new EvlaRa.DataLib.CTableColumn("DeclareNum","","Decimal",26));			
			_arraylist.Add("SettleNum");
			_column_list.Add("SettleNum","未结汇数量");
			_list.Add("SettleNum",new EvlaRa.DataLib.CTableColumn("SettleNum","","Decimal",27));			
			_arraylist.Add("LeftNum");
			_column_list.Add("LeftNum","剩余数量");
			_list.Add("LeftNum",new EvlaRa.DataLib.CTableColumn("LeftNum","","Decimal",28));			
			_arraylist.Add("bIsTrans");
			_column_list.Add("bIsTrans","是否调拨");
			_list.Add("bIsTrans",new EvlaRa.DataLib.CTableColumn("bIsTrans","","Char",29));			
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",30));			
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			// Same non-empty second argument as the static GoodsUnit property.
			_list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",31));			
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",32));			
			_arraylist.Add("NumPerBox");
			_column_list.Add("NumPerBox","每柜数量");
			_list.Add("NumPerBox",new EvlaRa.DataLib.CTableColumn("NumPerBox","","Decimal",33));			
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",34));			
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",35));			
			_arraylist.Add("SubTotalGross");
			_column_list.Add("SubTotalGross","毛重小计");
			_list.Add("SubTotalGross",new EvlaRa.DataLib.CTableColumn("SubTotalGross","","Decimal",36));			
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",37));			
			_arraylist.Add("SubTotalNet");
			_column_list.Add("SubTotalNet","净重小计");
			_list.Add("SubTotalNet",new EvlaRa.DataLib.CTableColumn("SubTotalNet","","Decimal",38));			
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk",new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",39));			
			_arraylist.Add("SubTotalBulk");
			_column_list.Add("SubTotalBulk","体积小计");
			_list.Add("SubTotalBulk",new EvlaRa.DataLib.CTableColumn("SubTotalBulk","","Decimal",40));			
			_arraylist.Add("OuterLength");
			_column_list.Add("OuterLength","外包装长");
			_list.Add("OuterLength",new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",41));			
			_arraylist.Add("OuterWidth");
			_column_list.Add("OuterWidth","外包装宽");
			_list.Add("OuterWidth",new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",42));			
			_arraylist.Add("OuterHeight");
			_column_list.Add("OuterHeight","外包装高");
			_list.Add("OuterHeight",new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",43));			
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","外包装尺寸");
			_list.Add("OuterSize",new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",44));			
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece",new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",45));			
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","外包装单位");
			// Same non-empty second argument as the static OuterPackageUnit property.
			_list.Add("OuterPackageUnit",new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",46));			
			_arraylist.Add("FOBPrice");
			_column_list.Add("FOBPrice","FOB价");
			_list.Add("FOBPrice",new EvlaRa.DataLib.CTableColumn("FOBPrice","","Decimal",47));			
			_arraylist.Add("DrawBackRate");
			_column_list.Add("DrawBackRate","退税率");
			_list.Add("DrawBackRate",new EvlaRa.DataLib.CTableColumn("DrawBackRate","","Decimal",48));			
			_arraylist.Add("AddTaxRate");
			_column_list.Add("AddTaxRate","增值税率");
			_list.Add("AddTaxRate",new EvlaRa.DataLib.CTableColumn("AddTaxRate","","Decimal",49));			
			_arraylist.Add("UnitPrice");
			_column_list.Add("UnitPrice","本币单价");
			_list.Add("UnitPrice",new EvlaRa.DataLib.CTableColumn("UnitPrice","","Decimal",50));			
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","本币小计");
			_list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",51));			
			_arraylist.Add("FCUnitPrice");
			_column_list.Add("FCUnitPrice","外币单价");
			_list.Add("FCUnitPrice",new EvlaRa.DataLib.CTableColumn("FCUnitPrice","","Decimal",52));			
			_arraylist.Add("FCTotalPrice");
			_column_list.Add("FCTotalPrice","外币小计");
			_list.Add("FCTotalPrice",new EvlaRa.DataLib.CTableColumn("FCTotalPrice","","Decimal",53));			
			_arraylist.Add("ProCustOpCode");
			_column_list.Add("ProCustOpCode","业务员");
			_list.Add("ProCustOpCode",new EvlaRa.DataLib.CTableColumn("ProCustOpCode","","VarChar",54));			
			_arraylist.Add("ProOrganizeID");
			_column_list.Add("ProOrganizeID","部门");
			_list.Add("ProOrganizeID",new EvlaRa.DataLib.CTableColumn("ProOrganizeID","","Int",55));			
			_arraylist.Add("InCompanyID");
			_column_list.Add("InCompanyID","内账抬头");
			_list.Add("InCompanyID",new EvlaRa.DataLib.CTableColumn("InCompanyID","","Int",56));			
			_arraylist.Add("OutCompanyID");
			_column_list.Add("OutCompanyID","外账抬头");
			_list.Add("OutCompanyID",new EvlaRa.DataLib.CTableColumn("OutCompanyID","","Int",57));			
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new EvlaRa.DataLib.CTableColumn("ExecStatus","","Char",58));			
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char",59));			
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","产品Guid");
			_list.Add("RecGuid",new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",60));			
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格Guid");
			_list.Add("SpecGuid",new EvlaRa.DataLib.CTableColumn("SpecGuid","","Char",61));			
			_arraylist.Add("SourceGuid");
			_column_list.Add("SourceGuid","来源Guid");
			_list.Add("SourceGuid",new EvlaRa.DataLib.CTableColumn("SourceGuid","","Char",62));			
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",63));			
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序序号");
			_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",64));			
			_arraylist.Add("GoodsCodeAndSpecNo");
			_column_list.Add("GoodsCodeAndSpecNo","产品加规格编码");
			// Closes the registration; the three collections now hold the same set of names.
			_list.Add("GoodsCodeAndSpecNo",new EvlaRa.DataLib.CTableColumn("GoodsCodeAndSpecNo","","VarChar",65));			
		}

		/// <summary>
		/// Builds a fresh object on every call rather than returning a shared one, so parameters
		/// added to one instance do not carry over to the next.
		/// </summary>
		public static CQueryPara_60026 Instance()
		{
			return new CQueryPara_60026();
		}

		/// <summary>
		/// Registers a filter condition: column, raw value text and operator become one
		/// CQueryWherePara, which the Query methods turn into "Name operator Value".
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// Integer variant for callers holding the operator as a number; the cast to OperationMark
		/// does no range check, so any int is accepted and left for ConvertOperationMark to
		/// interpret.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}

		/// <summary>
		/// Registers a selected column with an alias; Query emits it as "Name as Alias".
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Registers a selected column without an explicit alias, through CQueryShowPara's
		/// single-argument Instance.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		
		/// <summary>
		/// Convenience overload: creates a connection from the current environment's connection
		/// string and delegates; the using block disposes the connection after the filled DataTable
		/// has been returned from the inner call.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// Builds one complete SQL statement of the form select-list from view, optional where
		/// clause, then v_sort appended verbatim, and runs it on the given connection.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder v_sbSelect = new System.Text.StringBuilder();
			System.Text.StringBuilder v_sbWhere = new System.Text.StringBuilder();

			// Show keys control the select list and where keys control the filter; either may be
			// empty, and each key is resolved back to its parameter through ParaDescription.
			string[] v_description_show_keys = ParaDescription.ShowKeys;
			string[] v_description_where_keys = ParaDescription.WhereKeys;
			
			int v_order_no;

			// Example: show parameters GoodsCode aliased Code and SpecNo aliased Spec produce
			// "select GoodsCode as Code,SpecNo as Spec," before the trailing comma is cut.
			if(v_description_show_keys.Length>0)
			{
				v_sbSelect.Append("select ");
				for(v_order_no=0;v_order_no<v_description_show_keys.Length;v_order_no++)
				{
					EvlaRa.DataLib.CQueryShowPara v_descriptionpara = ParaDescription.GetShowPara(v_description_show_keys[v_order_no]);
					v_sbSelect.Append(v_descriptionpara.ColumName.Name+" as "+v_descriptionpara.ShowColumName+",");
				}
				// Each column adds a trailing comma, so exactly one character is removed after the
				// loop; the outer check guarantees at least one column was appended.
				v_sbSelect.Remove(v_sbSelect.Length-1,1);
				// The with (nolock) table hint reads without taking shared locks, so rows from
				// uncommitted transactions can appear in the result.
				v_sbSelect.Append(" from vo_Contract_Product_Import with (nolock) ");
			}
			else
			{
				// With no show parameters every view column is returned under its own name.
				v_sbSelect.Append("select * from vo_Contract_Product_Import with (nolock) ");
			}

			// Each where parameter is appended as "Name op Value and "; ColumValue goes into the
			// SQL text unchanged, so a caller filtering a VarChar column must pass the value with
			// its own quotes, e.g. 'A100'.
			if(v_description_where_keys.Length>0)
			{
				v_sbWhere.Append(" where ");
				for(v_order_no=0;v_order_no<v_description_where_keys.Length;v_order_no++)
				{
					EvlaRa.DataLib.CQueryWherePara v_descriptionpara = ParaDescription.GetWherePara(v_description_where_keys[v_order_no]);
					// ConvertOperationMark turns the OperationMark enum into the operator text
					// placed between column and value.
					v_sbWhere.Append(v_descriptionpara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_descriptionpara.Operation)+" "+v_descriptionpara.ColumValue+" and ");
				}
				// Removing the last four characters strips "and " but keeps the space before it:
				// "GoodsCode = 'A' and " becomes "GoodsCode = 'A' ".
				v_sbWhere.Remove(v_sbWhere.Length-4,4);
			}

			// OtherWhere is a free-form extra condition; it is joined with " and " when where
			// parameters exist, otherwise it opens the where clause itself.
			if(OtherWhere.Trim()!="")
			{
				if(v_sbWhere.Length>0)
				{
					v_sbWhere.Append(" and "+OtherWhere);
				}
				else
				{
					v_sbWhere.Append(" where "+OtherWhere);
				}
			}

			// Final text is select part + where part + a space + v_sort, so v_sort must be a full
			// clause such as "order by SortID" or empty; an empty value leaves only a trailing
			// space.
			System.Data.DataTable v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sbSelect.ToString() +v_sbWhere.ToString()+" "+v_sort,v_connection);
			
			return v_dt;
		}

		/// <summary>
		/// Paged convenience overload: creates a connection from the current environment's
		/// connection string and delegates; the count is reset first and then overwritten by the
		/// inner call.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;

			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}

		/// <summary>
		/// Paged builder: produces the column list, the condition and the sort as separate strings,
		/// with no select, from or where keywords, and hands them with the page size and index to
		/// the paging runner, which also reports the total row count.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt=0;

			// The direction is appended to v_sort: "SortID" with desc becomes "SortID desc"; none
			// leaves v_sort as the caller passed it.
			if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort = v_sort+" desc";
				}
				else
				{
					v_sort = v_sort+" asc";
				}
			}
			
			System.Text.StringBuilder v_sbColumnName = new System.Text.StringBuilder();
			System.Text.StringBuilder v_sbWhere = new System.Text.StringBuilder();

			string[] v_description_show_keys = ParaDescription.ShowKeys;
			string[] v_description_where_keys = ParaDescription.WhereKeys;

			int v_order_no;

			// Same "Name as Alias," list as the non-paged query, but without the select keyword,
			// since the runner assembles the statement itself.
			if(v_description_show_keys.Length>0)
			{
				for(v_order_no=0;v_order_no<v_description_show_keys.Length;v_order_no++)
				{
					EvlaRa.DataLib.CQueryShowPara v_descriptionpara = ParaDescription.GetShowPara(v_description_show_keys[v_order_no]);
					v_sbColumnName.Append(v_descriptionpara.ColumName.Name+" as "+v_descriptionpara.ShowColumName+",");
				}
				// Removes the single trailing comma left by the loop.
				v_sbColumnName.Remove(v_sbColumnName.Length-1,1);
			}
			else
			{
				// No show parameters means the runner receives "*" as its column list.
				v_sbColumnName.Append("*");
			}

			// Conditions are joined with " and " but no "where" prefix is written here, unlike the
			// non-paged query.
			if(v_description_where_keys.Length>0)
			{
				for(v_order_no=0;v_order_no<v_description_where_keys.Length;v_order_no++)
				{
					EvlaRa.DataLib.CQueryWherePara v_descriptionpara = ParaDescription.GetWherePara(v_description_where_keys[v_order_no]);
					v_sbWhere.Append(v_descriptionpara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_descriptionpara.Operation)+" "+v_descriptionpara.ColumValue+" and ");
				}
				// Strips the final "and " while leaving one trailing space, as in the non-paged
				// query.
				v_sbWhere.Remove(v_sbWhere.Length-4,4);
			}
		
			if(OtherWhere.Trim()!="")
			{
				if(v_sbWhere.Length>0)
				{
					v_sbWhere.Append(" and "+OtherWhere);
				}
				else
				{
					// With no where parameters, OtherWhere becomes the whole condition as is,
					// without the " where " prefix the non-paged query adds.
					v_sbWhere.Append(OtherWhere);
				}
			}

			// The view name, condition, column list, sort, page size and page index go in as
			// separate arguments; o_allrecord_cnt is passed by ref so the runner can report the
			// total number of matching rows across all pages.
			System.Data.DataTable v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Contract_Product_Import",v_sbWhere.ToString(),v_sbColumnName.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			
			// The table holds only the requested page; the total count travels back through
			// o_allrecord_cnt.
			return v_dt;
		}
	}
}
