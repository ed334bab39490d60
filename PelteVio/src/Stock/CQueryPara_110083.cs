/*
 * Builds and runs SQL queries against the vi_StockToDeliveryProduct view. Sixty column descriptors
 * are exposed as static properties and also registered by the private constructor in three
 * parallel collections keyed by column name, holding order, display caption and descriptor.
 * Callers get an instance through Instance, record output columns and filter conditions with the
 * Add overloads, then call a Query overload, which reads those back through ParaDescription,
 * merges in OtherWhere and hands the text to CSqlServerDataQueryAcess, either as one plain select
 * or as a paged request with a count passed by reference.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Stock
{
    /// <summary>
    ///查询构造器: 采购出库货单出库商品
    /// </summary>
    public class CQueryPara_110083:CQueryParaBase
    {	
        #region 属性

		/// <summary>
		/// Each static property builds a fresh CTableColumn on every read, from the view column
		/// name, a second argument, a SQL type name and an ordinal running 1 to 60; the same
		/// literals are repeated in the constructor, so a change to one must be mirrored in the
		/// other or the two descriptions of the column will differ.
		/// </summary>
		public static CTableColumn StockProductID
		{
			get
			{
				// Ordinals match the position at which the constructor appends each name to
				// _arraylist, so inserting a column means the ordinals after it and the list
				// positions must move together.
				return new CTableColumn("StockProductID",	"",	"Int",1);
			}
		}
		public static CTableColumn StockID
		{
			get
			{
				return new CTableColumn("StockID",	"",	"Int",2);
			}
		}
		public static CTableColumn SchemeID
		{
			get
			{
				return new CTableColumn("SchemeID",	"",	"Int",3);
			}
		}
		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID",	"",	"Int",4);
			}
		}
		public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID",	"",	"Int",5);
			}
		}
		public static CTableColumn BarCode
		{
			get
			{
				// Query never consults this type name when it builds SQL text, so a filter value
				// for a VarChar column must arrive already wrapped in SQL quotes.
				return new CTableColumn("BarCode",	"",	"VarChar",6);
			}
		}
		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode",	"",	"VarChar",7);
			}
		}
		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo",	"",	"VarChar",8);
			}
		}
		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode",	"",	"VarChar",9);
			}
		}
		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName",	"",	"VarChar",10);
			}
		}
		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName",	"",	"VarChar",11);
			}
		}
		public static CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn("GoodsCDesc",	"",	"VarChar",12);
			}
		}
		public static CTableColumn GoodsEDesc
		{
			get
			{
				return new CTableColumn("GoodsEDesc",	"",	"VarChar",13);
			}
		}
		public static CTableColumn GoodsSpec
		{
			get
			{
				return new CTableColumn("GoodsSpec",	"",	"VarChar",14);
			}
		}
		public static CTableColumn GoodsUnit
		{
			get
			{
				// GoodsUnit and OuterPackageUnit are the only columns whose second argument is
				// non-empty; the query code in this class never reads that argument.
				return new CTableColumn("GoodsUnit",	"DictNumUnt",	"VarChar",15);
			}
		}
		public static CTableColumn GoodsNum
		{
			get
			{
				// Decimal columns such as GoodsNum take filter values written as plain SQL
				// numbers, for example "10.5", which are inserted unquoted.
				return new CTableColumn("GoodsNum",	"",	"Decimal",16);
			}
		}
		public static CTableColumn PackageDesc
		{
			get
			{
				return new CTableColumn("PackageDesc",	"",	"VarChar",17);
			}
		}
		public static CTableColumn NumPerPiece
		{
			get
			{
				return new CTableColumn("NumPerPiece",	"",	"Decimal",18);
			}
		}
		public static CTableColumn GoodsBulk
		{
			get
			{
				return new CTableColumn("GoodsBulk",	"",	"Decimal",19);
			}
		}
		public static CTableColumn TotalBulk
		{
			get
			{
				return new CTableColumn("TotalBulk",	"",	"Decimal",20);
			}
		}
		public static CTableColumn PieceNum
		{
			get
			{
				return new CTableColumn("PieceNum",	"",	"Decimal",21);
			}
		}
		public static CTableColumn GrossWeight
		{
			get
			{
				return new CTableColumn("GrossWeight",	"",	"Decimal",22);
			}
		}
		public static CTableColumn NetWeight
		{
			get
			{
				return new CTableColumn("NetWeight",	"",	"Decimal",23);
			}
		}
		public static CTableColumn TotalGross
		{
			get
			{
				return new CTableColumn("TotalGross",	"",	"Decimal",24);
			}
		}
		public static CTableColumn TotalNet
		{
			get
			{
				return new CTableColumn("TotalNet",	"",	"Decimal",25);
			}
		}
		public static CTableColumn UnitPrice
		{
			get
			{
				return new CTableColumn("UnitPrice",	"",	"Decimal",26);
			}
		}
		public static CTableColumn Status
		{
			get
			{
				// Status, RecGuid, SpecGuid and SourceGuid are the columns declared Char rather
				// than VarChar.
				return new CTableColumn("Status",	"",	"Char",27);
			}
		}
		public static CTableColumn ContractProductID
		{
			get
			{
				return new CTableColumn("ContractProductID",	"",	"Int",28);
			}
		}
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID",	"",	"Int",29);
			}
		}
		public static CTableColumn CreateTime
		{
			get
			{
				// CreateTime and EditTime are the DateTime columns; a filter value for them must
				// be a quoted SQL date literal, since it is inserted exactly as written.
				return new CTableColumn("CreateTime",	"",	"DateTime",30);
			}
		}
		public static CTableColumn DetailType
		{
			get
			{
				return new CTableColumn("DetailType",	"",	"Int",31);
			}
		}
		public static CTableColumn TotalPrice
		{
			get
			{
				return new CTableColumn("TotalPrice",	"",	"Decimal",32);
			}
		}
		public static CTableColumn EditTime
		{
			get
			{
				return new CTableColumn("EditTime",	"",	"DateTime",33);
			}
		}
		public static CTableColumn PartsID
		{
			get
			{
				return new CTableColumn("PartsID",	"",	"Int",34);
			}
		}
		public static CTableColumn RecGuid
		{
			get
			{
				return new CTableColumn("RecGuid",	"",	"Char",35);
			}
		}
		public static CTableColumn SpecGuid
		{
			get
			{
				return new CTableColumn("SpecGuid",	"",	"Char",36);
			}
		}
		public static CTableColumn SourceGuid
		{
			get
			{
				return new CTableColumn("SourceGuid",	"",	"Char",37);
			}
		}
		public static CTableColumn DetailID
		{
			get
			{
				return new CTableColumn("DetailID",	"",	"Int",38);
			}
		}
		public static CTableColumn InvoiceRate
		{
			get
			{
				return new CTableColumn("InvoiceRate",	"",	"Decimal",39);
			}
		}
		public static CTableColumn OldNum
		{
			get
			{
				return new CTableColumn("OldNum",	"",	"Decimal",40);
			}
		}
		public static CTableColumn TypeID
		{
			get
			{
				return new CTableColumn("TypeID",	"",	"Int",41);
			}
		}
		public static CTableColumn InNum
		{
			get
			{
				return new CTableColumn("InNum",	"",	"Decimal",42);
			}
		}
		public static CTableColumn OuterLength
		{
			get
			{
				return new CTableColumn("OuterLength",	"",	"Decimal",43);
			}
		}
		public static CTableColumn OuterWidth
		{
			get
			{
				return new CTableColumn("OuterWidth",	"",	"Decimal",44);
			}
		}
		public static CTableColumn ShipPlanNum
		{
			get
			{
				return new CTableColumn("ShipPlanNum",	"",	"Decimal",45);
			}
		}
		public static CTableColumn ShipNum
		{
			get
			{
				return new CTableColumn("ShipNum",	"",	"Decimal",46);
			}
		}
		public static CTableColumn OuterHeight
		{
			get
			{
				return new CTableColumn("OuterHeight",	"",	"Decimal",47);
			}
		}
		public static CTableColumn OuterPackageUnit
		{
			get
			{
				return new CTableColumn("OuterPackageUnit",	"DictPackageUnt",	"VarChar",48);
			}
		}
		public static CTableColumn OuterSize
		{
			get
			{
				return new CTableColumn("OuterSize",	"",	"VarChar",49);
			}
		}
		public static CTableColumn LineColor
		{
			get
			{
				return new CTableColumn("LineColor",	"",	"Int",50);
			}
		}
		public static CTableColumn OuterPiece
		{
			get
			{
				return new CTableColumn("OuterPiece",	"",	"Decimal",51);
			}
		}
		public static CTableColumn SupplyerID
		{
			get
			{
				return new CTableColumn("SupplyerID",	"",	"Int",52);
			}
		}
		public static CTableColumn SupplyerName
		{
			get
			{
				return new CTableColumn("SupplyerName",	"",	"VarChar",53);
			}
		}
		public static CTableColumn Color
		{
			get
			{
				return new CTableColumn("Color",	"",	"VarChar",54);
			}
		}
		public static CTableColumn RemainNum
		{
			get
			{
				return new CTableColumn("RemainNum",	"",	"Decimal",55);
			}
		}
		public static CTableColumn ContractType
		{
			get
			{
				return new CTableColumn("ContractType",	"",	"Int",56);
			}
		}
		public static CTableColumn StockUnit
		{
			get
			{
				return new CTableColumn("StockUnit",	"",	"VarChar",57);
			}
		}
		public static CTableColumn StockUnitQty
		{
			get
			{
				return new CTableColumn("StockUnitQty",	"",	"Decimal",58);
			}
		}
		public static CTableColumn UnitGroup
		{
			get
			{
				return new CTableColumn("UnitGroup",	"",	"Int",59);
			}
		}
		public static CTableColumn UnitRate
		{
			get
			{
				// UnitRate carries ordinal 60, the last and highest of the sequence.
				return new CTableColumn("UnitRate",	"",	"Decimal",60);
			}
		}
        #endregion

        #region 构造函数和构造器方法
        /// <summary>
        /// The constructor is private, so objects come only from Instance; it sets the view name
        /// and fills the three column collections in one fixed order, and because Hashtable.Add
        /// throws on a duplicate key, registering a column name twice makes construction fail.
        /// </summary>
        private CQueryPara_110083()
        {
            // _propertycollection is what every Add overload writes its where or show parameter
            // into; it is obtained from CQueryParaCollection.Instance rather than created here.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
			// Both Query paths also spell out vi_StockToDeliveryProduct literally instead of
			// reading _viewname, so renaming the view means changing all three places.
			_viewname = "vi_StockToDeliveryProduct";
			// Each column is registered three times: its name is appended to _arraylist, the only
			// one of the three that preserves this order because Hashtable enumeration order is
			// unspecified, mapped to its Chinese caption in _column_list, and mapped to a new
			// descriptor in _list.
			_arraylist.Add("StockProductID");
			_column_list.Add("StockProductID","采购商品ID");
			_list.Add("StockProductID",new CTableColumn("StockProductID",	"",	"Int",1));
			_arraylist.Add("StockID");
			_column_list.Add("StockID","采购合同ID");
			_list.Add("StockID",new CTableColumn("StockID",	"",	"Int",2));
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","产品属性方案");
			_list.Add("SchemeID",new CTableColumn("SchemeID",	"",	"Int",3));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID",	"",	"Int",4));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID",	"",	"Int",5));
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new CTableColumn("BarCode",	"",	"VarChar",6));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode",	"",	"VarChar",7));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo",	"",	"VarChar",8));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode",	"",	"VarChar",9));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName",	"",	"VarChar",10));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName",	"",	"VarChar",11));
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc",	"",	"VarChar",12));
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc",	"",	"VarChar",13));
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec",	"",	"VarChar",14));
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			// This second argument must stay identical to the one in the GoodsUnit static
			// property.
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit",	"DictNumUnt",	"VarChar",15));
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum",new CTableColumn("GoodsNum",	"",	"Decimal",16));
			_arraylist.Add("PackageDesc");
			_column_list.Add("PackageDesc","包装说明");
			_list.Add("PackageDesc",new CTableColumn("PackageDesc",	"",	"VarChar",17));
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new CTableColumn("NumPerPiece",	"",	"Decimal",18));
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积(M3)");
			_list.Add("GoodsBulk",new CTableColumn("GoodsBulk",	"",	"Decimal",19));
			_arraylist.Add("TotalBulk");
			_column_list.Add("TotalBulk","体积小计(M3)");
			_list.Add("TotalBulk",new CTableColumn("TotalBulk",	"",	"Decimal",20));
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",new CTableColumn("PieceNum",	"",	"Decimal",21));
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重(KGS)");
			_list.Add("GrossWeight",new CTableColumn("GrossWeight",	"",	"Decimal",22));
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重(KGS)");
			_list.Add("NetWeight",new CTableColumn("NetWeight",	"",	"Decimal",23));
			_arraylist.Add("TotalGross");
			_column_list.Add("TotalGross","毛重小计(KGS)");
			_list.Add("TotalGross",new CTableColumn("TotalGross",	"",	"Decimal",24));
			_arraylist.Add("TotalNet");
			_column_list.Add("TotalNet","净重小计(KGS)");
			_list.Add("TotalNet",new CTableColumn("TotalNet",	"",	"Decimal",25));
			_arraylist.Add("UnitPrice");
			_column_list.Add("UnitPrice","采购单价");
			_list.Add("UnitPrice",new CTableColumn("UnitPrice",	"",	"Decimal",26));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status",	"",	"Char",27));
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID","销售明细ID");
			_list.Add("ContractProductID",new CTableColumn("ContractProductID",	"",	"Int",28));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID",	"",	"Int",29));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","建档时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime",	"",	"DateTime",30));
			_arraylist.Add("DetailType");
			_column_list.Add("DetailType","明细类型");
			_list.Add("DetailType",new CTableColumn("DetailType",	"",	"Int",31));
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","采购总额");
			_list.Add("TotalPrice",new CTableColumn("TotalPrice",	"",	"Decimal",32));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","编辑时间");
			_list.Add("EditTime",new CTableColumn("EditTime",	"",	"DateTime",33));
			_arraylist.Add("PartsID");
			_column_list.Add("PartsID","配件ID");
			_list.Add("PartsID",new CTableColumn("PartsID",	"",	"Int",34));
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","GUID");
			_list.Add("RecGuid",new CTableColumn("RecGuid",	"",	"Char",35));
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格GUID");
			_list.Add("SpecGuid",new CTableColumn("SpecGuid",	"",	"Char",36));
			_arraylist.Add("SourceGuid");
			_column_list.Add("SourceGuid","来源GUID");
			_list.Add("SourceGuid",new CTableColumn("SourceGuid",	"",	"Char",37));
			_arraylist.Add("DetailID");
			_column_list.Add("DetailID","明细ID");
			_list.Add("DetailID",new CTableColumn("DetailID",	"",	"Int",38));
			_arraylist.Add("InvoiceRate");
			_column_list.Add("InvoiceRate","开票比例");
			_list.Add("InvoiceRate",new CTableColumn("InvoiceRate",	"",	"Decimal",39));
			_arraylist.Add("OldNum");
			_column_list.Add("OldNum","原来数量");
			_list.Add("OldNum",new CTableColumn("OldNum",	"",	"Decimal",40));
			_arraylist.Add("TypeID");
			_column_list.Add("TypeID","产品类别");
			_list.Add("TypeID",new CTableColumn("TypeID",	"",	"Int",41));
			_arraylist.Add("InNum");
			_column_list.Add("InNum","已入库数量");
			_list.Add("InNum",new CTableColumn("InNum",	"",	"Decimal",42));
			_arraylist.Add("OuterLength");
			_column_list.Add("OuterLength","外包装长");
			_list.Add("OuterLength",new CTableColumn("OuterLength",	"",	"Decimal",43));
			_arraylist.Add("OuterWidth");
			_column_list.Add("OuterWidth","外包装宽");
			_list.Add("OuterWidth",new CTableColumn("OuterWidth",	"",	"Decimal",44));
			_arraylist.Add("ShipPlanNum");
			_column_list.Add("ShipPlanNum","出运计划数量");
			_list.Add("ShipPlanNum",new CTableColumn("ShipPlanNum",	"",	"Decimal",45));
			_arraylist.Add("ShipNum");
			_column_list.Add("ShipNum","出运数量");
			_list.Add("ShipNum",new CTableColumn("ShipNum",	"",	"Decimal",46));
			_arraylist.Add("OuterHeight");
			_column_list.Add("OuterHeight","外包装高");
			_list.Add("OuterHeight",new CTableColumn("OuterHeight",	"",	"Decimal",47));
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","外包装单位");
			// As with GoodsUnit, the non-empty second argument is copied from the OuterPackageUnit
			// static property and must match it.
			_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit",	"DictPackageUnt",	"VarChar",48));
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","外包装尺寸(CM)");
			_list.Add("OuterSize",new CTableColumn("OuterSize",	"",	"VarChar",49));
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor",new CTableColumn("LineColor",	"",	"Int",50));
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece",new CTableColumn("OuterPiece",	"",	"Decimal",51));
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应商ID");
			_list.Add("SupplyerID",new CTableColumn("SupplyerID",	"",	"Int",52));
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商");
			_list.Add("SupplyerName",new CTableColumn("SupplyerName",	"",	"VarChar",53));
			_arraylist.Add("Color");
			_column_list.Add("Color","颜色");
			_list.Add("Color",new CTableColumn("Color",	"",	"VarChar",54));
			_arraylist.Add("RemainNum");
			_column_list.Add("RemainNum","发货剩余数量");
			_list.Add("RemainNum",new CTableColumn("RemainNum",	"",	"Decimal",55));
			_arraylist.Add("ContractType");
			_column_list.Add("ContractType","合同类型");
			_list.Add("ContractType",new CTableColumn("ContractType",	"",	"Int",56));
			_arraylist.Add("StockUnit");
			_column_list.Add("StockUnit","单位(常用)");
			_list.Add("StockUnit",new CTableColumn("StockUnit",	"",	"VarChar",57));
			_arraylist.Add("StockUnitQty");
			_column_list.Add("StockUnitQty","数量(常用单位)");
			_list.Add("StockUnitQty",new CTableColumn("StockUnitQty",	"",	"Decimal",58));
			_arraylist.Add("UnitGroup");
			_column_list.Add("UnitGroup","单位组别");
			_list.Add("UnitGroup",new CTableColumn("UnitGroup",	"",	"Int",59));
			_arraylist.Add("UnitRate");
			_column_list.Add("UnitRate","单位换算比");
			// After this line _arraylist holds 60 names, and _column_list and _list hold 60
			// entries each.
			_list.Add("UnitRate",new CTableColumn("UnitRate",	"",	"Decimal",60));
		}
        /// <summary>
        /// Each call constructs a new object and reruns the full registration of all 60 columns.
        /// </summary>
        public static CQueryPara_110083 Instance()
        {
            return new CQueryPara_110083();
        }
        #endregion

		#region ICreateSentence成员
        /// <summary>
        /// Records one filter condition of column, value and operator; it takes effect only when a
        /// Query overload runs afterwards, which joins all recorded conditions with AND.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,v_operation));
        }

        /// <summary>
        /// Integer form of the same call; the cast to OperationMark accepts any int, and the value
        /// is turned into operator text only later, by ConvertClass.ConvertOperationMark inside
        /// Query.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,(OperationMark)v_operation));
        }

		/// <summary>
		/// Records an output column with an alias; Query renders it as "Name as alias", so
		/// Add(GoodsCode, "Code") yields "GoodsCode as Code", with the alias inserted as written.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Records an output column without an alias argument; Query still reads ShowColumName from
		/// the stored item when it builds the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

        /// <summary>
        /// Creates a connection from the current environment's connection string for this one call
        /// and disposes it as soon as the inner overload returns its DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }

        /// <summary>
        /// Builds a single statement as text and runs it on the given connection, in this order:
        /// select list, conditions from WhereKeys, OtherWhere, then v_sort after one space.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            System.Text.StringBuilder showsql = new System.Text.StringBuilder();
            System.Text.StringBuilder wheresql = new System.Text.StringBuilder();
            String[] showkeys = ParaDescription.ShowKeys;
            String[] keys = ParaDescription.WhereKeys;
            // With registered output columns the select list is built from them; with none, every
            // view column is returned through select *.
            if (showkeys.Length > 0)
            {
                showsql.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    var item = ParaDescription.GetShowPara(showkeys[i]);
                    // Every item ends with a comma so the loop need not treat the last one
                    // differently; the extra comma is cut right after the loop.
                    showsql.Append(item.ColumName.Name + " as " + item.ShowColumName + ",");
                }
                // Removes the final comma, so "select A as a,B as b," becomes "select A as a,B as
                // b".
                showsql.Remove(showsql.Length - 1, 1);
                // with (nolock) is a SQL Server table hint that reads without taking shared locks,
                // so rows from uncommitted transactions can appear in the result.
                showsql.Append(" from vi_StockToDeliveryProduct with (nolock) ");
            }
            else
            {
                showsql.Append("select * from vi_StockToDeliveryProduct with (nolock) ");
            }
            if (keys.Length > 0)
            {
                // Conditions are joined only by AND, in WhereKeys order; any OR logic has to come
                // through OtherWhere.
                wheresql.Append(" where ");
                for (int i = 0; i < keys.Length; i++)
                {
                    var item = ParaDescription.GetWherePara(keys[i]);
					// Column name, operator text and value are concatenated with single spaces and
					// the value is not quoted here, so a string value must carry its own quotes:
					// "'A01'" with an operator rendered as "=" gives "GoodsCode = 'A01' and ".
					wheresql.Append(item.ColumName.Name + " " + ConvertClass.ConvertOperationMark(item.Operation) + " " +
                        item.ColumValue + " and ");
                }
                // " and " is five characters but only four are removed, so "A = 1 and " becomes "A
                // = 1 " with a trailing space, which SQL accepts.
                wheresql.Remove(wheresql.Length - 4, 4);
            }
            // OtherWhere is free SQL condition text; it is added after " and " when conditions
            // already exist and after " where " otherwise, so it must not begin with either
            // keyword itself.
            if (OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    wheresql.Append(" where " + OtherWhere);
                }
            }
			// v_sort is appended verbatim after a space and nothing here adds "order by", so a
			// non-empty sort string must contain that keyword, for example "order by SortID desc";
			// an empty string leaves the statement unsorted.
			var v_objectdata = CSqlServerDataQueryAcess.Instance().Run(showsql.ToString() + wheresql.ToString() +" "+ v_sort, v_connection);
			return v_objectdata;
        }

        #endregion

		#region 分页方法重载定义
        /// <summary>
        /// Like the plain overload, creates a connection for this call only and disposes it once
        /// the inner paged overload returns.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The count must be assigned here because it is passed by ref to Run below, and an out
            // parameter is unassigned on entry; Run therefore receives 0 as its starting value.
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort as a bare word, so "SortID" with desc becomes
            // "SortID desc"; with OrderDirection.none v_sort passes through unchanged, and it goes
            // to Run as a separate argument rather than inside the statement.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }
            System.Text.StringBuilder showsql = new System.Text.StringBuilder();
            System.Text.StringBuilder wheresql = new System.Text.StringBuilder();
            String[] showkeys = ParaDescription.ShowKeys;
            String[] keys = ParaDescription.WhereKeys;
            // Unlike the plain Query, the select list is built without the select keyword or a
            // from clause, because Run receives the view name and the column list separately.
            if (showkeys.Length > 0)
            {
                for (int i = 0; i < showkeys.Length; i++)
                {
                    var item = ParaDescription.GetShowPara(showkeys[i]);
                    showsql.Append(item.ColumName.Name + " as " + item.ShowColumName + ",");
                }
                showsql.Remove(showsql.Length - 1, 1);
            }
            else
            {
                // A bare "*" stands for all columns when no output column has been registered.
                showsql.Append("*");
            }
            if (keys.Length > 0)
            {
                // Conditions are built the same way as in the plain Query, but without a leading
                // "where"; the text handed to Run is the condition alone.
                for (int i = 0; i < keys.Length; i++)
                {
                    var item = ParaDescription.GetWherePara(keys[i]);
					wheresql.Append(item.ColumName.Name + " " + ConvertClass.ConvertOperationMark(item.Operation) + " " +
                                    item.ColumValue + " and ");
                }
                wheresql.Remove(wheresql.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    // When no conditions were registered, OtherWhere becomes the whole condition
                    // text, again with no where keyword.
                    wheresql.Append(OtherWhere);
                }
            }
			// Run receives the view name without the nolock hint, the condition text, the column
			// list, the sort text, page size, page index and the connection, plus o_allrecord_cnt
			// by ref so Run can report a value back through it.
			var v_objectdata = CSqlServerDataQueryAcess.Instance().Run("vi_StockToDeliveryProduct", wheresql.ToString(), showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return v_objectdata;
        }
		#endregion
    }
}
