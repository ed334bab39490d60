/*
 * Describes the sixty-five columns of the view vo_Stock_Product_Import and builds SQL queries
 * against that view. Static properties hand out column descriptors that callers pass to the Add
 * overloads. Those overloads record which columns to show and which where-conditions to apply in
 * _propertycollection. The Query overloads build their select list and conditions from the show
 * and where keys that ParaDescription exposes, together with OtherWhere. A caller gets an object
 * from Instance, adds parameters, then calls one Query overload, either with its own SqlConnection
 * or letting the method create one from the environment's connection string.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
namespace PelteVio.Carry
{
	/// <summary>
	/// Query-parameter class for a single view. The constructor fills the inherited _list,
	/// _column_list and _arraylist with the same column set that the static properties describe.
	/// </summary>
	public class CQueryPara_130033 : EvlaRa.DataLib.CQueryParaBase
	{
		#region Property
		/// <summary>
		/// Every read of a static column property builds a new CTableColumn from four values: the
		/// column name, a second string that is empty for most columns, a SQL type name, and a
		/// 1-based ordinal. The constructor repeats the same four values in its _list entries, so
		/// changing a column here means changing that entry too.
		/// </summary>
		public static CTableColumn StockProductID 
		{
			get
			{
				return(new CTableColumn("StockProductID","","Int",1));
			}
		}		
		public static CTableColumn StockNo 
		{
			get
			{
				return(new CTableColumn("StockNo","","VarChar",2));
			}
		}		
		public static CTableColumn StockType 
		{
			get
			{
				return(new CTableColumn("StockType","","Int",3));
			}
		}		
		public static CTableColumn StockID 
		{
			get
			{
				return(new CTableColumn("StockID","","Int",4));
			}
		}		
		public static CTableColumn TypeID 
		{
			get
			{
				return(new CTableColumn("TypeID","","Int",5));
			}
		}		
		public static CTableColumn CustID 
		{
			get
			{
				return(new CTableColumn("CustID","","Int",6));
			}
		}		
		public static CTableColumn ProductID 
		{
			get
			{
				return(new CTableColumn("ProductID","","Int",7));
			}
		}		
		public static CTableColumn SpecID 
		{
			get
			{
				return(new CTableColumn("SpecID","","Int",8));
			}
		}		
		public static CTableColumn PartsID 
		{
			get
			{
				return(new CTableColumn("PartsID","","Int",9));
			}
		}		
		public static CTableColumn PartsInfoPlanID 
		{
			get
			{
				return(new CTableColumn("PartsInfoPlanID","","Int",10));
			}
		}		
		public static CTableColumn BarCode 
		{
			get
			{
				return(new CTableColumn("BarCode","","VarChar",11));
			}
		}		
		public static CTableColumn GoodsCode 
		{
			get
			{
				return(new CTableColumn("GoodsCode","","VarChar",12));
			}
		}		
		public static CTableColumn SpecNo 
		{
			get
			{
				return(new CTableColumn("SpecNo","","VarChar",13));
			}
		}		
		public static CTableColumn CustGoodsCode 
		{
			get
			{
				return(new CTableColumn("CustGoodsCode","","VarChar",14));
			}
		}		
		public static CTableColumn GoodsCName 
		{
			get
			{
				return(new CTableColumn("GoodsCName","","VarChar",15));
			}
		}		
		public static CTableColumn GoodsEName 
		{
			get
			{
				return(new CTableColumn("GoodsEName","","VarChar",16));
			}
		}		
		public static CTableColumn GoodsEDesc 
		{
			get
			{
				return(new CTableColumn("GoodsEDesc","","VarChar",17));
			}
		}		
		public static CTableColumn GoodsCDesc 
		{
			get
			{
				return(new CTableColumn("GoodsCDesc","","VarChar",18));
			}
		}		
		public static CTableColumn GoodsSpec 
		{
			get
			{
				return(new CTableColumn("GoodsSpec","","VarChar",19));
			}
		}		
		public static CTableColumn GoodsUnit 
		{
			get
			{
				// GoodsUnit is one of only two columns whose second argument is not empty.
				// OuterPackageUnit is the other.
				return(new CTableColumn("GoodsUnit","DictNumUnt","VarChar",20));
			}
		}		
		public static CTableColumn GoodsNum 
		{
			get
			{
				return(new CTableColumn("GoodsNum","","Decimal",21));
			}
		}		
		public static CTableColumn ContractNum 
		{
			get
			{
				return(new CTableColumn("ContractNum","","Decimal",22));
			}
		}		
		public static CTableColumn ContractShipNum 
		{
			get
			{
				return(new CTableColumn("ContractShipNum","","Decimal",23));
			}
		}		
		public static CTableColumn CarryNum 
		{
			get
			{
				return(new CTableColumn("CarryNum","","Decimal",24));
			}
		}		
		public static CTableColumn EditNum 
		{
			get
			{
				return(new CTableColumn("EditNum","","Decimal",25));
			}
		}		
		public static CTableColumn PackageDesc 
		{
			get
			{
				return(new CTableColumn("PackageDesc","","VarChar",26));
			}
		}		
		public static CTableColumn PieceNum 
		{
			get
			{
				return(new CTableColumn("PieceNum","","Decimal",27));
			}
		}		
		public static CTableColumn NumPerPiece 
		{
			get
			{
				return(new CTableColumn("NumPerPiece","","Decimal",28));
			}
		}		
		public static CTableColumn GoodsBulk 
		{
			get
			{
				return(new CTableColumn("GoodsBulk","","Decimal",29));
			}
		}		
		public static CTableColumn TotalBulk 
		{
			get
			{
				return(new CTableColumn("TotalBulk","","Decimal",30));
			}
		}		
		public static CTableColumn GrossWeight 
		{
			get
			{
				return(new CTableColumn("GrossWeight","","Decimal",31));
			}
		}		
		public static CTableColumn TotalGross 
		{
			get
			{
				return(new CTableColumn("TotalGross","","Decimal",32));
			}
		}		
		public static CTableColumn NetWeight 
		{
			get
			{
				return(new CTableColumn("NetWeight","","Decimal",33));
			}
		}		
		public static CTableColumn TotalNet 
		{
			get
			{
				return(new CTableColumn("TotalNet","","Decimal",34));
			}
		}		
		public static CTableColumn ContractCustNo 
		{
			get
			{
				return(new CTableColumn("ContractCustNo","","VarChar",35));
			}
		}		
		public static CTableColumn ContractCustName 
		{
			get
			{
				return(new CTableColumn("ContractCustName","","VarChar",36));
			}
		}		
		public static CTableColumn Status 
		{
			get
			{
				return(new CTableColumn("Status","","Int",37));
			}
		}		
		public static CTableColumn OuterSize 
		{
			get
			{
				return(new CTableColumn("OuterSize","","VarChar",38));
			}
		}		
		public static CTableColumn OuterPiece 
		{
			get
			{
				return(new CTableColumn("OuterPiece","","Decimal",39));
			}
		}		
		public static CTableColumn OuterPackageUnit 
		{
			get
			{
				// The second argument here differs from the one on GoodsUnit, so the two columns
				// are not interchangeable descriptors.
				return(new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",40));
			}
		}		
		public static CTableColumn ContractCustID 
		{
			get
			{
				return(new CTableColumn("ContractCustID","","Int",41));
			}
		}		
		public static CTableColumn ContractNo 
		{
			get
			{
				return(new CTableColumn("ContractNo","","VarChar",42));
			}
		}		
		public static CTableColumn CustContractNo 
		{
			get
			{
				return(new CTableColumn("CustContractNo","","VarChar",43));
			}
		}		
		public static CTableColumn UnitPrice 
		{
			get
			{
				return(new CTableColumn("UnitPrice","","Decimal",44));
			}
		}		
		public static CTableColumn TotalPrice 
		{
			get
			{
				return(new CTableColumn("TotalPrice","","Decimal",45));
			}
		}		
		public static CTableColumn ChangeRake 
		{
			get
			{
				return(new CTableColumn("ChangeRake","","Decimal",46));
			}
		}		
		public static CTableColumn FCUnitPrice 
		{
			get
			{
				return(new CTableColumn("FCUnitPrice","","Decimal",47));
			}
		}		
		public static CTableColumn ContractID 
		{
			get
			{
				return(new CTableColumn("ContractID","","Int",48));
			}
		}		
		public static CTableColumn ContractProductID 
		{
			get
			{
				return(new CTableColumn("ContractProductID","","Int",49));
			}
		}		
		public static CTableColumn ShipNum 
		{
			get
			{
				return(new CTableColumn("ShipNum","","Decimal",50));
			}
		}		
		public static CTableColumn OldNum 
		{
			get
			{
				return(new CTableColumn("OldNum","","Decimal",51));
			}
		}		
		public static CTableColumn LotNo 
		{
			get
			{
				return(new CTableColumn("LotNo","","VarChar",52));
			}
		}		
		public static CTableColumn SKUNo 
		{
			get
			{
				return(new CTableColumn("SKUNo","","VarChar",53));
			}
		}		
		public static CTableColumn SpecGuid 
		{
			get
			{
				// SpecGuid, RecGuid and SourceGuid are the only columns declared with the "Char"
				// type name. Every other column is Int, VarChar or Decimal.
				return(new CTableColumn("SpecGuid","","Char",54));
			}
		}		
		public static CTableColumn RecGuid 
		{
			get
			{
				return(new CTableColumn("RecGuid","","Char",55));
			}
		}		
		public static CTableColumn SourceGuid 
		{
			get
			{
				return(new CTableColumn("SourceGuid","","Char",56));
			}
		}		
		public static CTableColumn InvoiceRate 
		{
			get
			{
				return(new CTableColumn("InvoiceRate","","Decimal",57));
			}
		}		
		public static CTableColumn NoNoticeNum 
		{
			get
			{
				return(new CTableColumn("NoNoticeNum","","Decimal",58));
			}
		}		
		public static CTableColumn NoticeNum 
		{
			get
			{
				return(new CTableColumn("NoticeNum","","Decimal",59));
			}
		}		
		public static CTableColumn CanInnum 
		{
			get
			{
				return(new CTableColumn("CanInnum","","Decimal",60));
			}
		}		
		public static CTableColumn SupplyerID 
		{
			get
			{
				return(new CTableColumn("SupplyerID","","Int",61));
			}
		}		
		public static CTableColumn Supplyername 
		{
			get
			{
				return(new CTableColumn("Supplyername","","VarChar",62));
			}
		}		
		public static CTableColumn Color 
		{
			get
			{
				return(new CTableColumn("Color","","VarChar",63));
			}
		}		
		public static CTableColumn SortID 
		{
			get
			{
				return(new CTableColumn("SortID","","Int",64));
			}
		}		
		public static CTableColumn EditPlanNum 
		{
			get
			{
				// EditPlanNum carries ordinal 65, the highest. Ordinals run from 1 to 65 without
				// gaps, in declaration order.
				return(new CTableColumn("EditPlanNum","","Decimal",65));
			}
		}		
		#endregion

		/// <summary>
		/// The constructor is private, so Instance is the only way to get an object. For each
		/// column it fills three structures: _arraylist keeps the names in declaration order,
		/// _column_list maps each name to its display caption, and _list maps each name to its
		/// descriptor. Hashtable.Add throws ArgumentException on a repeated key, so listing a
		/// column twice fails at construction.
		/// </summary>
		private CQueryPara_130033()
		{
		    // The Add overloads below append their where and show parameters to this collection.
		    _propertycollection = CQueryParaCollection.Instance();
		    _list = new Hashtable();
            _column_list = new Hashtable();
		    _arraylist = new ArrayList();
		    // _viewname is set here, but the Query methods write the view name as literal text.
		    // Renaming the view therefore means editing those strings as well.
		    _viewname="vo_Stock_Product_Import";
			// Each column takes three consecutive calls: its name in _arraylist, its caption in
			// _column_list, and a descriptor in _list. The descriptor matches the static property
			// of the same name.
			_arraylist.Add("StockProductID");
            _column_list.Add("StockProductID","ID");
			_list.Add("StockProductID",new CTableColumn("StockProductID","","Int",1));
			_arraylist.Add("StockNo");
            _column_list.Add("StockNo","采购合同号");
			_list.Add("StockNo",new CTableColumn("StockNo","","VarChar",2));
			_arraylist.Add("StockType");
            _column_list.Add("StockType","合同类型");
			_list.Add("StockType",new CTableColumn("StockType","","Int",3));
			_arraylist.Add("StockID");
            _column_list.Add("StockID","任务主表ID");
			_list.Add("StockID",new CTableColumn("StockID","","Int",4));
			_arraylist.Add("TypeID");
            _column_list.Add("TypeID","产品类型");
			_list.Add("TypeID",new CTableColumn("TypeID","","Int",5));
			_arraylist.Add("CustID");
            _column_list.Add("CustID","采购商ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",6));
			_arraylist.Add("ProductID");
            _column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",7));
			_arraylist.Add("SpecID");
            _column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",8));
			_arraylist.Add("PartsID");
            _column_list.Add("PartsID","配/料件ID");
			_list.Add("PartsID",new CTableColumn("PartsID","","Int",9));
			_arraylist.Add("PartsInfoPlanID");
            _column_list.Add("PartsInfoPlanID","PartsInfoPlan主键");
			_list.Add("PartsInfoPlanID",new CTableColumn("PartsInfoPlanID","","Int",10));
			_arraylist.Add("BarCode");
            _column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",11));
			_arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",12));
			_arraylist.Add("SpecNo");
            _column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",13));
			_arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",14));
			_arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",15));
			_arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",16));
			_arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",17));
			_arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",18));
			_arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",19));
			_arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit","单位");
			// This entry repeats the non-empty second argument from the GoodsUnit property. The
			// two must stay in step.
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",20));
			_arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum","采购数量");
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",21));
			_arraylist.Add("ContractNum");
            _column_list.Add("ContractNum","销售数量");
			_list.Add("ContractNum",new CTableColumn("ContractNum","","Decimal",22));
			_arraylist.Add("ContractShipNum");
            _column_list.Add("ContractShipNum","销售已出运数量");
			_list.Add("ContractShipNum",new CTableColumn("ContractShipNum","","Decimal",23));
			_arraylist.Add("CarryNum");
            _column_list.Add("CarryNum","已出运数量");
			_list.Add("CarryNum",new CTableColumn("CarryNum","","Decimal",24));
			_arraylist.Add("EditNum");
            _column_list.Add("EditNum","可出运数量");
			_list.Add("EditNum",new CTableColumn("EditNum","","Decimal",25));
			_arraylist.Add("PackageDesc");
            _column_list.Add("PackageDesc","包装说明");
			_list.Add("PackageDesc",new CTableColumn("PackageDesc","","VarChar",26));
			_arraylist.Add("PieceNum");
            _column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",27));
			_arraylist.Add("NumPerPiece");
            _column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",28));
			_arraylist.Add("GoodsBulk");
            _column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",29));
			_arraylist.Add("TotalBulk");
            _column_list.Add("TotalBulk","体积小计");
			_list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal",30));
			_arraylist.Add("GrossWeight");
            _column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",31));
			_arraylist.Add("TotalGross");
            _column_list.Add("TotalGross","毛重小计");
			_list.Add("TotalGross",new CTableColumn("TotalGross","","Decimal",32));
			_arraylist.Add("NetWeight");
            _column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",33));
			_arraylist.Add("TotalNet");
            _column_list.Add("TotalNet","净重小计");
			_list.Add("TotalNet",new CTableColumn("TotalNet","","Decimal",34));
			_arraylist.Add("ContractCustNo");
            _column_list.Add("ContractCustNo","客户编码");
			_list.Add("ContractCustNo",new CTableColumn("ContractCustNo","","VarChar",35));
			_arraylist.Add("ContractCustName");
            _column_list.Add("ContractCustName","客户名称");
			_list.Add("ContractCustName",new CTableColumn("ContractCustName","","VarChar",36));
			_arraylist.Add("Status");
            _column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Int",37));
			_arraylist.Add("OuterSize");
            _column_list.Add("OuterSize","外包装尺寸");
			_list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",38));
			_arraylist.Add("OuterPiece");
            _column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",39));
			_arraylist.Add("OuterPackageUnit");
            _column_list.Add("OuterPackageUnit","外包装单位");
			// Like GoodsUnit, this entry copies its non-empty second argument from the static
			// property.
			_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",40));
			_arraylist.Add("ContractCustID");
            _column_list.Add("ContractCustID","客户ID");
			_list.Add("ContractCustID",new CTableColumn("ContractCustID","","Int",41));
			_arraylist.Add("ContractNo");
            _column_list.Add("ContractNo","销售合同号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",42));
			_arraylist.Add("CustContractNo");
            _column_list.Add("CustContractNo","客户销售合同号");
			_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",43));
			_arraylist.Add("UnitPrice");
            _column_list.Add("UnitPrice","采购单价");
			_list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",44));
			_arraylist.Add("TotalPrice");
            _column_list.Add("TotalPrice","采购总额");
			_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",45));
			_arraylist.Add("ChangeRake");
            _column_list.Add("ChangeRake","换算汇率");
			_list.Add("ChangeRake",new CTableColumn("ChangeRake","","Decimal",46));
			_arraylist.Add("FCUnitPrice");
            _column_list.Add("FCUnitPrice","销售单价");
			_list.Add("FCUnitPrice",new CTableColumn("FCUnitPrice","","Decimal",47));
			_arraylist.Add("ContractID");
            _column_list.Add("ContractID","销售合同ID");
			_list.Add("ContractID",new CTableColumn("ContractID","","Int",48));
			_arraylist.Add("ContractProductID");
            _column_list.Add("ContractProductID","销售合同产品ID");
			_list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",49));
			_arraylist.Add("ShipNum");
            _column_list.Add("ShipNum","出运数量");
			_list.Add("ShipNum",new CTableColumn("ShipNum","","Decimal",50));
			_arraylist.Add("OldNum");
            _column_list.Add("OldNum","原来数量");
			_list.Add("OldNum",new CTableColumn("OldNum","","Decimal",51));
			_arraylist.Add("LotNo");
            _column_list.Add("LotNo","批次");
			_list.Add("LotNo",new CTableColumn("LotNo","","VarChar",52));
			_arraylist.Add("SKUNo");
            _column_list.Add("SKUNo","特征码");
			_list.Add("SKUNo",new CTableColumn("SKUNo","","VarChar",53));
			_arraylist.Add("SpecGuid");
            _column_list.Add("SpecGuid","规格GUID");
			_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",54));
			_arraylist.Add("RecGuid");
            _column_list.Add("RecGuid","GUID");
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",55));
			_arraylist.Add("SourceGuid");
            _column_list.Add("SourceGuid","来源GUID");
			_list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",56));
			_arraylist.Add("InvoiceRate");
            _column_list.Add("InvoiceRate","开票比例");
			_list.Add("InvoiceRate",new CTableColumn("InvoiceRate","","Decimal",57));
			_arraylist.Add("NoNoticeNum");
            _column_list.Add("NoNoticeNum","未开票数量");
			_list.Add("NoNoticeNum",new CTableColumn("NoNoticeNum","","Decimal",58));
			_arraylist.Add("NoticeNum");
            _column_list.Add("NoticeNum","已开票数量");
			_list.Add("NoticeNum",new CTableColumn("NoticeNum","","Decimal",59));
			_arraylist.Add("CanInnum");
            _column_list.Add("CanInnum","可入库数量");
			_list.Add("CanInnum",new CTableColumn("CanInnum","","Decimal",60));
			_arraylist.Add("SupplyerID");
            _column_list.Add("SupplyerID","供应商ID");
			_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",61));
			_arraylist.Add("Supplyername");
            _column_list.Add("Supplyername","供应商");
			_list.Add("Supplyername",new CTableColumn("Supplyername","","VarChar",62));
			_arraylist.Add("Color");
            _column_list.Add("Color","颜色");
			_list.Add("Color",new CTableColumn("Color","","VarChar",63));
			_arraylist.Add("SortID");
            _column_list.Add("SortID","排序序号");
			_list.Add("SortID",new CTableColumn("SortID","","Int",64));
			_arraylist.Add("EditPlanNum");
            _column_list.Add("EditPlanNum","可计划出");
			// This is the last of the sixty-five entries, so _arraylist ends with EditPlanNum.
			_list.Add("EditPlanNum",new CTableColumn("EditPlanNum","","Decimal",65));
		}

		/// <summary>
		/// Constructs a new object on every call rather than handing back a shared instance.
		/// </summary>
		public static CQueryPara_130033 Instance()
		{
			return(new CQueryPara_130033());
		}

        /// <summary>
        /// Records a where-condition made of a column, its value as text and an operator. Query
        /// turns each condition into "Name op 'value'" and joins them with "and".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The int is cast straight to OperationMark. A C# enum cast does not check that the number
        /// is a defined member, so any value reaches ConvertOperationMark unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Records a show column with an alias. Query emits it as "Name as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records a show column without an alias argument. Query writes whatever ShowColumName the
        /// created CQueryShowPara carries.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

		/// <summary>
		/// Creates a connection from CEnvironment's current connection string and disposes it when
		/// the inner overload returns. The DataTable is produced before disposal. This method does
		/// not open the connection; it only passes it on.
		/// </summary>
		public override DataTable Query(string v_sort)
		{ 
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,connection);
			}	
		}
    
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
		    // The non-paged overload builds one complete statement: the select list, a from clause
		    // with a NOLOCK hint, the where clause, and finally v_sort.
		    StringBuilder l_selectsql = new StringBuilder();  
			StringBuilder l_wheresql = new StringBuilder();
			
			string[] keys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;
					
			// Example: show keys StockNo with alias No and Status with alias St produce "select
			// StockNo as No,Status as St". The Remove call drops the comma after the last item.
			// With no show keys, the statement falls back to "select *".
			if(keys.Length>0)
			{
				l_selectsql.Append("select ");
				for(int t=0;t<keys.Length;t++)
				{
				    CQueryShowPara para=ParaDescription.GetShowPara(keys[t]);
					l_selectsql.Append(para.ColumName.Name + " as " + para.ShowColumName +",");
				}
				l_selectsql.Remove(l_selectsql.Length-1,1);
				// The NOLOCK table hint lets SQL Server read without taking shared locks, so
				// results can include rows from transactions that have not committed.
				l_selectsql.Append(" from vo_Stock_Product_Import with (nolock) ");
			}
			else
			{
				l_selectsql.Append("select * from vo_Stock_Product_Import with (nolock) ");
			}
			
			if(wherekeys.Length>0)
			{
				l_wheresql.Append(" where ");
				for(int t=0;t<wherekeys.Length;t++)
				{
				    CQueryWherePara para=ParaDescription.GetWherePara(wherekeys[t]);
					// Every value is wrapped in single quotes, embedded quotes are doubled, and
					// null becomes an empty string. For example, O'Neil becomes 'O''Neil'. Int and
					// Decimal columns are also compared to a string literal, which leaves the type
					// conversion to SQL Server.
					l_wheresql.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " '"  + (para.ColumValue ?? "").Replace("'", "''") + "' and ");
				}
				// Each condition ends in " and ". Removing four characters cuts "and " and leaves
				// one trailing space. Example: a single condition on StockNo with value A gives "
				// where StockNo <operator text> 'A' ".
				l_wheresql.Remove(l_wheresql.Length-4,4);
			}
			
			// OtherWhere is appended verbatim, without quoting. It is joined with " and " when
			// conditions already exist; otherwise it opens the clause with " where ".
			if(this.OtherWhere.Trim()!="")
			{
				if(l_wheresql.Length>0)
				{
					l_wheresql.Append(" and " + this.OtherWhere);
				}
				else
				{
					l_wheresql.Append(" where " + this.OtherWhere);
				}
			}
			
			// v_sort is appended verbatim after a single space, and the method adds no "order by"
			// keyword. Callers must pass a whole clause, such as "order by SortID", or an empty
			// string.
			DataTable retdatatable = CSqlServerDataQueryAcess.Instance().Run(l_selectsql.ToString() + l_wheresql.ToString() + " "  + v_sort,v_connection);
			return(retdatatable);
		}
    
		/// <summary>
		/// o_allrecord_cnt is set here and then passed as out to the inner overload, which assigns
		/// it again from the paged run.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
		    o_allrecord_cnt=0;
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}	
		}
    
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
    	    // The direction is added to the sort text: "SortID" with desc becomes "SortID desc",
    	    // and none leaves it unchanged. Unlike the non-paged overload, v_sort here is a bare
    	    // sort expression handed to Run on its own.
    	    if(v_orderdirection!=OrderDirection.none)
	        {
	            if(v_orderdirection==OrderDirection.desc)
	            {
	                v_sort+=" desc";
	            }
	            else
	            {
	                v_sort+=" asc";
	            }        
	        }
	        
		    StringBuilder l_selectsql = new StringBuilder();  
			StringBuilder l_wheresql = new StringBuilder();
			
			string[] keys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;
					
			// Only the field list is built here, with no "select" or "from" keyword. It is "*"
			// when there are no show keys, for example "StockNo as No,Status as St".
			if(keys.Length>0)
			{
				for(int t=0;t<keys.Length;t++)
				{
				    CQueryShowPara para=ParaDescription.GetShowPara(keys[t]);
					l_selectsql.Append(para.ColumName.Name + " as " + para.ShowColumName+",");
				}
				l_selectsql.Remove(l_selectsql.Length-1,1);
			}
			else
			{
				l_selectsql.Append("*");
			}
			
			// The where text is built without the "where" keyword. Quoting, null handling and
			// trailing-space trimming match the non-paged overload.
			if(wherekeys.Length>0)
			{
				for(int t=0;t<wherekeys.Length;t++)
				{
				    CQueryWherePara para=ParaDescription.GetWherePara(wherekeys[t]);
					l_wheresql.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " '" + (para.ColumValue ?? "").Replace("'", "''") + "' and ");
				}
				l_wheresql.Remove(l_wheresql.Length-4,4);
			}
			
			if(this.OtherWhere.Trim()!="")
			{
				if(l_wheresql.Length>0)
				{
					l_wheresql.Append(" and " + this.OtherWhere);
				}
				else
				{
					// OtherWhere is added alone, with no leading " where ", because this overload
					// hands Run a bare condition.
					l_wheresql.Append(this.OtherWhere);
				}
			}
        
			// Run receives the view name, the condition, the field list, the sort, the page size
			// and the page index as separate arguments, and fills the total row count through ref.
			// Passing an out parameter by ref requires it to be definitely assigned first, which
			// is why o_allrecord_cnt is set to 0 at the top of this method.
			DataTable retdatatable = CSqlServerDataQueryAcess.Instance().Run("vo_Stock_Product_Import",l_wheresql.ToString(),l_selectsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return(retdatatable);
		}   
	}
}
