/*
 * Describes the columns of the view v_Shop_SpecInfo and turns caller-chosen display columns and
 * conditions into SQL Server select statements over it. Static properties hand out column
 * descriptors that callers pass to the Add overloads. Each Add records either a where-condition or
 * a column to show in the shared parameter collection. The Query overloads read the show and where
 * keys back through ParaDescription, join them into a select list and an and-joined condition,
 * fold in OtherWhere, and run the text through CSqlServerDataQueryAcess, either as one statement
 * or as a paged request that also reports a total row count. Callers therefore go Instance, then
 * Add, then Query.
 */
namespace PelteVio.Product
{
	public class CQueryPara_50193: EvlaRa.DataLib.CQueryParaBase
	{
		/// <summary>
		/// Each static column property builds a fresh CTableColumn on every read from the column
		/// name, a second string, the SQL type name and an ordinal. The ordinals run 1 to 56 in the
		/// same order the constructor registers the columns, and the same four arguments are
		/// repeated there, so a change to one place has to be made in both.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ProductId
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProductId","","Int",1);
			}
		}
		public static EvlaRa.DataLib.CTableColumn TypeId
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TypeId","","Int",2);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",3);
			}
		}
		public static EvlaRa.DataLib.CTableColumn HSCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("HSCode","","VarChar",4);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsCName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",5);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsEName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",6);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CustGoodsCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",7);
			}
		}
		public static EvlaRa.DataLib.CTableColumn supplyName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("supplyName","","VarChar",8);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsMemo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsMemo","","VarChar",9);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ProductSpecID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProductSpecID","","Int",10);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SupplyID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SupplyID","","Int",11);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SpecIsDefault
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecIsDefault","","Char",12);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SpecNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",13);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsUnit
		{
			get
			{
				// GoodsUnit and OuterPackageUnit are the only columns whose second constructor
				// argument is not empty. Every other descriptor passes "".
				return new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",14);
			}
		}
		public static EvlaRa.DataLib.CTableColumn BarCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",15);
			}
		}
		public static EvlaRa.DataLib.CTableColumn FoBMoneyKind
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("FoBMoneyKind","","Int",16);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsSpec
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",17);
			}
		}
		public static EvlaRa.DataLib.CTableColumn PackageDesc
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",18);
			}
		}
		public static EvlaRa.DataLib.CTableColumn FOBPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("FOBPrice","","Decimal",19);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsCDesc
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",20);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CostPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CostPrice","","Decimal",21);
			}
		}
		public static EvlaRa.DataLib.CTableColumn AddRate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("AddRate","","Decimal",22);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsEDesc
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",23);
			}
		}
		public static EvlaRa.DataLib.CTableColumn BackRate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BackRate","","Decimal",24);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OuterBulk
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterBulk","","Decimal",25);
			}
		}
		public static EvlaRa.DataLib.CTableColumn GrossWeight
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",26);
			}
		}
		public static EvlaRa.DataLib.CTableColumn NetWeight
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",27);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OuterLength
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",28);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OuterWidth
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",29);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OuterHeight
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",30);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OuterPiece
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",31);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OuterPackageUnit
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",32);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OuterSize
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",33);
			}
		}
		public static EvlaRa.DataLib.CTableColumn RecGUID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",34);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ProfitMargin
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProfitMargin","","Decimal",35);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Status
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Status","","Char",36);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Cabinet20
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Cabinet20","","Decimal",37);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Cabinet40
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Cabinet40","","Decimal",38);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Cabinet40HQ
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Cabinet40HQ","","Decimal",39);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Position
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Position","","VarChar",40);
			}
		}
		public static EvlaRa.DataLib.CTableColumn PositionQty
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PositionQty","","Decimal",41);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Color
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Color","","VarChar",42);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SortID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SortID","","Int",43);
			}
		}
		public static EvlaRa.DataLib.CTableColumn HSName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("HSName","","VarChar",44);
			}
		}
		public static EvlaRa.DataLib.CTableColumn AutoBarCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("AutoBarCode","","Char",45);
			}
		}
		public static EvlaRa.DataLib.CTableColumn HsUnit
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("HsUnit","","VarChar",46);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SpecCustID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecCustID","","Int",47);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SpecCustName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecCustName","","VarChar",48);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SpecCustGoodsCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecCustGoodsCode","","VarChar",49);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SupplyerID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",50);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SupplyerName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",51);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SuppOpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SuppOpCode","","VarChar",52);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SuppOpName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SuppOpName","","VarChar",53);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SupplyGoodsCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SupplyGoodsCode","","VarChar",54);
			}
		}
		public static EvlaRa.DataLib.CTableColumn StockMoneyKind
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("StockMoneyKind","","Int",55);
			}
		}
		public static EvlaRa.DataLib.CTableColumn LineColor
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("LineColor","","Int",56);
			}
		}
	
		/// <summary>
		/// Private, so instances come only from Instance(). It fills three lookups for all 56 view
		/// columns: _arraylist keeps the column names in declaration order, _column_list maps each
		/// name to its display label, and _list maps each name to its CTableColumn. Hashtable.Add
		/// throws ArgumentException on a repeated key, so registering the same column name twice
		/// here would make every Instance() call fail.
		/// </summary>
		private CQueryPara_50193() 
		{
			// Where-conditions and show columns from the Add overloads go into this collection.
			this._propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			System.Collections.Hashtable hashTable = new System.Collections.Hashtable();
			_list = hashTable;
			System.Collections.Hashtable hashTable2 = new System.Collections.Hashtable();
			_column_list = hashTable2;
			System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
			_arraylist = arrayList;
			// The view name is stored here, but both Query paths below also write
			// "v_Shop_SpecInfo" literally. Renaming the view means changing all three places.
			_viewname="v_Shop_SpecInfo";
			// Each column is registered by three calls: order list, label and descriptor. The
			// label strings are shown as display text, and two columns can share one label, as
			// SuppOpCode and SuppOpName do.
			_arraylist.Add("ProductId");
			_column_list.Add("ProductId","产品ID");
			_list.Add("ProductId",new EvlaRa.DataLib.CTableColumn("ProductId","","Int",1));
			_arraylist.Add("TypeId");
			_column_list.Add("TypeId","产品目录ID");
			_list.Add("TypeId",new EvlaRa.DataLib.CTableColumn("TypeId","","Int",2));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",3));
			_arraylist.Add("HSCode");
			_column_list.Add("HSCode","海关编码");
			_list.Add("HSCode",new EvlaRa.DataLib.CTableColumn("HSCode","","VarChar",4));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",5));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",6));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",7));
			_arraylist.Add("supplyName");
			_column_list.Add("supplyName","供应商名称");
			_list.Add("supplyName",new EvlaRa.DataLib.CTableColumn("supplyName","","VarChar",8));
			_arraylist.Add("GoodsMemo");
			_column_list.Add("GoodsMemo","备注");
			_list.Add("GoodsMemo",new EvlaRa.DataLib.CTableColumn("GoodsMemo","","VarChar",9));
			_arraylist.Add("ProductSpecID");
			_column_list.Add("ProductSpecID","规格ID");
			_list.Add("ProductSpecID",new EvlaRa.DataLib.CTableColumn("ProductSpecID","","Int",10));
			_arraylist.Add("SupplyID");
			_column_list.Add("SupplyID","供应商ID");
			_list.Add("SupplyID",new EvlaRa.DataLib.CTableColumn("SupplyID","","Int",11));
			_arraylist.Add("SpecIsDefault");
			_column_list.Add("SpecIsDefault","默认规格");
			_list.Add("SpecIsDefault",new EvlaRa.DataLib.CTableColumn("SpecIsDefault","","Char",12));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",13));
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",14));
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","条形码");
			_list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",15));
			_arraylist.Add("FoBMoneyKind");
			_column_list.Add("FoBMoneyKind","FOB价币种");
			_list.Add("FoBMoneyKind",new EvlaRa.DataLib.CTableColumn("FoBMoneyKind","","Int",16));
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",17));
			_arraylist.Add("PackageDesc");
			_column_list.Add("PackageDesc","包装说明");
			_list.Add("PackageDesc",new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",18));
			_arraylist.Add("FOBPrice");
			_column_list.Add("FOBPrice","FOB价");
			_list.Add("FOBPrice",new EvlaRa.DataLib.CTableColumn("FOBPrice","","Decimal",19));
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",20));
			_arraylist.Add("CostPrice");
			_column_list.Add("CostPrice","销售底价");
			_list.Add("CostPrice",new EvlaRa.DataLib.CTableColumn("CostPrice","","Decimal",21));
			_arraylist.Add("AddRate");
			_column_list.Add("AddRate","增值税率");
			_list.Add("AddRate",new EvlaRa.DataLib.CTableColumn("AddRate","","Decimal",22));
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",23));
			_arraylist.Add("BackRate");
			_column_list.Add("BackRate","退税率");
			_list.Add("BackRate",new EvlaRa.DataLib.CTableColumn("BackRate","","Decimal",24));
			_arraylist.Add("OuterBulk");
			_column_list.Add("OuterBulk","体积（M3）");
			_list.Add("OuterBulk",new EvlaRa.DataLib.CTableColumn("OuterBulk","","Decimal",25));
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",26));
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",27));
			_arraylist.Add("OuterLength");
			_column_list.Add("OuterLength","外包装长");
			_list.Add("OuterLength",new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",28));
			_arraylist.Add("OuterWidth");
			_column_list.Add("OuterWidth","外包装宽");
			_list.Add("OuterWidth",new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",29));
			_arraylist.Add("OuterHeight");
			_column_list.Add("OuterHeight","外包装高");
			_list.Add("OuterHeight",new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",30));
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece",new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",31));
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","外包装单位");
			_list.Add("OuterPackageUnit",new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",32));
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","外包装尺寸");
			_list.Add("OuterSize",new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",33));
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","RecGUID");
			_list.Add("RecGUID",new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",34));
			_arraylist.Add("ProfitMargin");
			_column_list.Add("ProfitMargin","利润率");
			_list.Add("ProfitMargin",new EvlaRa.DataLib.CTableColumn("ProfitMargin","","Decimal",35));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",36));
			_arraylist.Add("Cabinet20");
			_column_list.Add("Cabinet20","20装量");
			_list.Add("Cabinet20",new EvlaRa.DataLib.CTableColumn("Cabinet20","","Decimal",37));
			_arraylist.Add("Cabinet40");
			_column_list.Add("Cabinet40","40装量");
			_list.Add("Cabinet40",new EvlaRa.DataLib.CTableColumn("Cabinet40","","Decimal",38));
			_arraylist.Add("Cabinet40HQ");
			_column_list.Add("Cabinet40HQ","40高柜装量");
			_list.Add("Cabinet40HQ",new EvlaRa.DataLib.CTableColumn("Cabinet40HQ","","Decimal",39));
			_arraylist.Add("Position");
			_column_list.Add("Position","货位");
			_list.Add("Position",new EvlaRa.DataLib.CTableColumn("Position","","VarChar",40));
			_arraylist.Add("PositionQty");
			_column_list.Add("PositionQty","货位数量");
			_list.Add("PositionQty",new EvlaRa.DataLib.CTableColumn("PositionQty","","Decimal",41));
			_arraylist.Add("Color");
			_column_list.Add("Color","颜色");
			_list.Add("Color",new EvlaRa.DataLib.CTableColumn("Color","","VarChar",42));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序ID");
			_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",43));
			_arraylist.Add("HSName");
			_column_list.Add("HSName","报关品名");
			_list.Add("HSName",new EvlaRa.DataLib.CTableColumn("HSName","","VarChar",44));
			_arraylist.Add("AutoBarCode");
			_column_list.Add("AutoBarCode","自动条形码");
			_list.Add("AutoBarCode",new EvlaRa.DataLib.CTableColumn("AutoBarCode","","Char",45));
			_arraylist.Add("HsUnit");
			_column_list.Add("HsUnit","报关单位");
			_list.Add("HsUnit",new EvlaRa.DataLib.CTableColumn("HsUnit","","VarChar",46));
			_arraylist.Add("SpecCustID");
			_column_list.Add("SpecCustID","客户ID");
			_list.Add("SpecCustID",new EvlaRa.DataLib.CTableColumn("SpecCustID","","Int",47));
			_arraylist.Add("SpecCustName");
			_column_list.Add("SpecCustName","客户名称");
			_list.Add("SpecCustName",new EvlaRa.DataLib.CTableColumn("SpecCustName","","VarChar",48));
			_arraylist.Add("SpecCustGoodsCode");
			_column_list.Add("SpecCustGoodsCode","客户货号");
			_list.Add("SpecCustGoodsCode",new EvlaRa.DataLib.CTableColumn("SpecCustGoodsCode","","VarChar",49));
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应厂商");
			_list.Add("SupplyerID",new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",50));
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商名称");
			_list.Add("SupplyerName",new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",51));
			_arraylist.Add("SuppOpCode");
			_column_list.Add("SuppOpCode","所属采购员");
			_list.Add("SuppOpCode",new EvlaRa.DataLib.CTableColumn("SuppOpCode","","VarChar",52));
			_arraylist.Add("SuppOpName");
			_column_list.Add("SuppOpName","所属采购员");
			_list.Add("SuppOpName",new EvlaRa.DataLib.CTableColumn("SuppOpName","","VarChar",53));
			_arraylist.Add("SupplyGoodsCode");
			_column_list.Add("SupplyGoodsCode","厂商货号");
			_list.Add("SupplyGoodsCode",new EvlaRa.DataLib.CTableColumn("SupplyGoodsCode","","VarChar",54));
			_arraylist.Add("StockMoneyKind");
			_column_list.Add("StockMoneyKind","采购币种");
			_list.Add("StockMoneyKind",new EvlaRa.DataLib.CTableColumn("StockMoneyKind","","Int",55));
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int",56));
		}

		/// <summary>
		/// Returns a new object on each call, not a shared one. Conditions added to one instance
		/// therefore never reach another.
		/// </summary>
		public static CQueryPara_50193 Instance()
		{
			return new CQueryPara_50193();
		}
		/// <summary>
		/// Records a filter condition. The value string is stored as given and is later written
		/// into the SQL text verbatim, so callers supply any quotes a string or date literal needs.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,System.String v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Same as the OperationMark overload, but the integer is cast straight to OperationMark
		/// with no range check. A number outside the enum still gets through and is only
		/// interpreted when ConvertOperationMark turns it into an operator.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,System.String v_columnvalue,System.Int32 v_operation)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
		/// <summary>
		/// Records a column to show, with v_showcolumname used as its alias after "as" in the
		/// select list.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,System.String v_showcolumname)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Records a column to show without an explicit alias. The base CQueryShowPara supplies
		/// whatever ShowColumName then holds.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
	
		/// <summary>
		/// Unpaged query on a connection built from the current environment's connection string.
		/// The using block disposes the connection when the inner Query returns or throws.
		/// </summary>
		public override System.Data.DataTable Query(System.String v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection =new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}

		/// <summary>
		/// Builds one complete statement: select list, optional where clause, then v_sort appended
		/// after a single space. v_sort is not given an "order by" here, so it must already be a
		/// full clause such as "order by SortID" or an empty string.
		/// </summary>
		public override System.Data.DataTable Query(System.String v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			//查询所要Show的列
			System.Text.StringBuilder showcolumn=new System.Text.StringBuilder();
			//查询条件
			System.Text.StringBuilder wherecondition=new System.Text.StringBuilder();

			// Both key arrays come from ParaDescription and reflect whatever Add calls were made
			// on this instance before Query.
			System.String[] ShowKeys=this.ParaDescription.ShowKeys;
			System.String[] WhereKeys=this.ParaDescription.WhereKeys;
			// With no show columns the query falls back to "select *", so every view column comes
			// back under its own name.
			if(ShowKeys.Length >0)
			{
				showcolumn.Append("select ");
				for(int i=0;i<ShowKeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara sp=this.ParaDescription.GetShowPara(ShowKeys[i]);
					// Each entry becomes "Name as Alias," for example "GoodsCode as Code,". The
					// trailing comma is trimmed after the loop.
					showcolumn.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
				}
				// Drops the single comma left after the last column. This only runs when at least
				// one column was appended, so the length is never zero here.
				showcolumn.Remove(showcolumn.Length-1,1);
				// The nolock table hint is added to both the explicit-column and the select-all
				// forms.
				showcolumn.Append(" from v_Shop_SpecInfo with (nolock) ");
			}
			else
			{
				showcolumn.Append("select * from v_Shop_SpecInfo with (nolock) ");
			}

			if(WhereKeys.Length > 0)
			{
				wherecondition.Append(" where ");
				for(int i=0;i<WhereKeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara wp=this.ParaDescription.GetWherePara(WhereKeys[i]);
					// Each condition is written as "Name op Value and ". With two conditions the
					// builder holds " where A = 1 and B > 2 and " before trimming.
					wherecondition.Append(wp.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wp.Operation) + " " + wp.ColumValue + " and ");
				}
				// Removes the last four characters "and ", so the example above becomes " where A
				// = 1 and B > 2 " with one trailing space left. The following append still reads
				// correctly.
				wherecondition.Remove(wherecondition.Length-4,4) ;
			}
			
			// OtherWhere is raw SQL appended as-is. It must not be null, because Trim would throw
			// a NullReferenceException.
			if(this.OtherWhere.Trim() != "")
			{
				if(wherecondition.Length >0)
				{
					// When key conditions exist, OtherWhere is joined with " and ".
					wherecondition.Append(" and " + this.OtherWhere);
				}
				else
				{
					// When there are no key conditions, this path supplies the where keyword
					// itself. The paged overload below does not add it.
					wherecondition.Append(" where " + this.OtherWhere);
				}
			}
			// The final text is select part, where part, a space, then v_sort, run on the caller's
			// connection.
			System.Data.DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showcolumn.ToString()+wherecondition.ToString()+" "+v_sort,v_connection);
			
			return dt;
		}

		/// <summary>
		/// Paged query on its own connection, disposed when the call ends. The out count is set to
		/// 0 first because C# requires every out parameter to be assigned before the method
		/// returns.
		/// </summary>
		public override System.Data.DataTable Query(System.Int32 v_pagesize,System.Int32 v_pageindex,System.String v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out System.Int32 o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(System.Data.SqlClient.SqlConnection v_connection =new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}

		/// <summary>
		/// Builds the pieces of a paged request and passes them to Run separately. There is no
		/// "select" keyword, no "where" keyword and no view name inside the strings: the view name
		/// is passed as the first argument.
		/// </summary>
		public override System.Data.DataTable Query(System.Int32 v_pagesize,System.Int32 v_pageindex,System.String v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out System.Int32 o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// The direction is appended to v_sort as text. OrderDirection.none leaves v_sort
			// unchanged, desc adds " desc", and any other value adds " asc". For example, "SortID"
			// with desc becomes "SortID desc".
			if(v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}

			//查询所要Show的列
			System.Text.StringBuilder showcolumn=new System.Text.StringBuilder();
			//查询条件
			System.Text.StringBuilder wherecondition=new System.Text.StringBuilder();

			System.String[] ShowKeys=this.ParaDescription.ShowKeys;
			System.String[] WhereKeys=this.ParaDescription.WhereKeys;
			
			// The select list here is only the column expressions, for example "GoodsCode as
			// Code,BarCode as Bar" after trimming.
			if(ShowKeys.Length >0)
			{
				for(int i=0;i<ShowKeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara sp=this.ParaDescription.GetShowPara(ShowKeys[i]);
					showcolumn.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
				}
				showcolumn.Remove(showcolumn.Length-1,1);
			}
			else
			{
				// With no show columns the list is "*", which Run receives as the column list.
				showcolumn.Append("*");
			}

			// Conditions are joined the same way as in the unpaged query but without a leading "
			// where ". The first condition therefore starts the string.
			if(WhereKeys.Length > 0)
			{
				for(int i=0;i<WhereKeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara wp=this.ParaDescription.GetWherePara(WhereKeys[i]);
					wherecondition.Append(wp.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wp.Operation) + " " + wp.ColumValue + " and ");
				}
				// Trims the final "and " exactly as above, leaving one trailing space.
				wherecondition.Remove(wherecondition.Length-4,4) ;
			}
			// As in the unpaged query, OtherWhere must not be null, because Trim would throw a
			// NullReferenceException.
			if(this.OtherWhere.Trim() != "")
			{
				if(wherecondition.Length >0)
				{
					wherecondition.Append(" and " + this.OtherWhere);
				}
				else
				{
					// Unlike the unpaged query, no " where " prefix is added. OtherWhere alone
					// becomes the whole condition string handed to Run.
					wherecondition.Append(this.OtherWhere);
				}
			}
			// o_allrecord_cnt starts at 0 and is handed to Run by reference, so whatever Run
			// leaves in it is the total the caller receives. The page size and page index are
			// forwarded unchanged.
			System.Data.DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_Shop_SpecInfo",wherecondition.ToString(),showcolumn.ToString(),
				v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			
			return dt;
		}

	}
}
