/*
 * Describes the view vo_Stock_Product_importCarry for a generic query layer and builds and runs
 * SELECT statements against it. The constructor registers 68 columns in order, and the static
 * properties hand out matching column descriptors that callers pass to the Add overloads. Add
 * wraps each descriptor as either a display entry (CQueryShowPara) or a filter entry
 * (CQueryWherePara) and stores it in the collection from CQueryParaCollection.Instance(). The
 * Query overloads read ParaDescription's show and where keys plus OtherWhere, then build the SQL
 * text. They either run one full statement or hand the pieces to a paged runner that also reports
 * a total row count.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Data.SqlClient;

namespace PelteVio.Bill
{
	/// <summary>
	/// Concrete query-parameter class for a single view; the four fields filled in its constructor
	/// are inherited from CQueryParaBase, as are ParaDescription and OtherWhere, which the Query
	/// methods read.
	/// </summary>
	public class CQueryPara_200172 : EvlaRa.DataLib.CQueryParaBase
	{
		/// <summary>
		/// Private, so Instance() is the only way to create an object; every construction rebuilds
		/// all three column collections from scratch.
		/// </summary>
		private CQueryPara_200172()
		{
			// The parameter collection comes from CQueryParaCollection.Instance(); every Add
			// overload below writes into whatever object this call returns.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// Maps each column key to its CTableColumn descriptor.
			_list = new Hashtable();
			// Maps each column key to its display label text.
			_column_list = new Hashtable();
			// Keeps the column keys in registration order, which Hashtable does not preserve; the
			// order here matches the ordinals 1 to 68.
			_arraylist = new ArrayList();
			// Only recorded here; the Query methods below write the view name into their SQL as a
			// literal rather than reading this field, so the two must be kept the same by hand.
			_viewname = "vo_Stock_Product_importCarry";

			// Each registration line does three things with the same key: appends it to the
			// ordered list, adds a label, and adds a descriptor built from name, a second string
			// argument (empty for most columns), a SQL type name, and a 1-based ordinal.
			// Hashtable.Add throws ArgumentException on a repeated key, so a duplicated column
			// name would make every Instance() call fail.
			_arraylist.Add("StockProductID");  _column_list.Add("StockProductID","ID"); _list.Add("StockProductID",new EvlaRa.DataLib.CTableColumn("StockProductID" , "" ,"Int" ,1)); 
			_arraylist.Add("StockNo");  _column_list.Add("StockNo","采购合同号"); _list.Add("StockNo",new EvlaRa.DataLib.CTableColumn("StockNo" , "" ,"VarChar" ,2)); 
			_arraylist.Add("StockType");  _column_list.Add("StockType","合同类型"); _list.Add("StockType",new EvlaRa.DataLib.CTableColumn("StockType" , "" ,"Int" ,3)); 
			_arraylist.Add("TypeID");  _column_list.Add("TypeID","产品类型"); _list.Add("TypeID",new EvlaRa.DataLib.CTableColumn("TypeID" , "" ,"Int" ,4)); 
			_arraylist.Add("StockID");  _column_list.Add("StockID","任务主表ID"); _list.Add("StockID",new EvlaRa.DataLib.CTableColumn("StockID" , "" ,"Int" ,5)); 
			_arraylist.Add("CustID");  _column_list.Add("CustID","采购商ID"); _list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID" , "" ,"Int" ,6)); 
			_arraylist.Add("ProductID");  _column_list.Add("ProductID","产品ID"); _list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID" , "" ,"Int" ,7)); 
			_arraylist.Add("SpecID");  _column_list.Add("SpecID","规格ID"); _list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID" , "" ,"Int" ,8)); 
			_arraylist.Add("BarCode");  _column_list.Add("BarCode","产品条码"); _list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode" , "" ,"VarChar" ,9)); 
			_arraylist.Add("GoodsCode");  _column_list.Add("GoodsCode","产品编码"); _list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode" , "" ,"VarChar" ,10)); 
			_arraylist.Add("SpecNo");  _column_list.Add("SpecNo","规格编号"); _list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo" , "" ,"VarChar" ,11)); 
			_arraylist.Add("CustGoodsCode");  _column_list.Add("CustGoodsCode","客户货号"); _list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode" , "" ,"VarChar" ,12)); 
			_arraylist.Add("GoodsCName");  _column_list.Add("GoodsCName","中文名称"); _list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName" , "" ,"VarChar" ,13)); 
			_arraylist.Add("GoodsEName");  _column_list.Add("GoodsEName","英文名称"); _list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName" , "" ,"VarChar" ,14)); 
			_arraylist.Add("GoodsEDesc");  _column_list.Add("GoodsEDesc","英文描述"); _list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc" , "" ,"VarChar" ,15)); 
			_arraylist.Add("GoodsCDesc");  _column_list.Add("GoodsCDesc","中文描述"); _list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc" , "" ,"VarChar" ,16)); 
			_arraylist.Add("GoodsSpec");  _column_list.Add("GoodsSpec","规格说明"); _list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec" , "" ,"VarChar" ,17)); 
			// One of four columns (with OuterPackageUnit, ApproveStatus and ExecStatus) whose
			// descriptor carries a non-empty second argument; the matching static property repeats
			// the same value.
			_arraylist.Add("GoodsUnit");  _column_list.Add("GoodsUnit","单位"); _list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit" , "DictNumUnt" ,"VarChar" ,18)); 
			_arraylist.Add("GoodsNum");  _column_list.Add("GoodsNum","采购数量"); _list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum" , "" ,"Decimal" ,19)); 
			_arraylist.Add("ContractNum");  _column_list.Add("ContractNum","销售数量"); _list.Add("ContractNum",new EvlaRa.DataLib.CTableColumn("ContractNum" , "" ,"Decimal" ,20)); 
			_arraylist.Add("ContractShipNum");  _column_list.Add("ContractShipNum","销售已出运数量"); _list.Add("ContractShipNum",new EvlaRa.DataLib.CTableColumn("ContractShipNum" , "" ,"Decimal" ,21)); 
			_arraylist.Add("CarryPlanNum");  _column_list.Add("CarryPlanNum","已出运计划数量"); _list.Add("CarryPlanNum",new EvlaRa.DataLib.CTableColumn("CarryPlanNum" , "" ,"Decimal" ,22)); 
			_arraylist.Add("CarryNum");  _column_list.Add("CarryNum","已出运数量"); _list.Add("CarryNum",new EvlaRa.DataLib.CTableColumn("CarryNum" , "" ,"Decimal" ,23)); 
			_arraylist.Add("EditNum");  _column_list.Add("EditNum","可出运数量"); _list.Add("EditNum",new EvlaRa.DataLib.CTableColumn("EditNum" , "" ,"Decimal" ,24)); 
			_arraylist.Add("EditPlanNum");  _column_list.Add("EditPlanNum","可出运计划数量"); _list.Add("EditPlanNum",new EvlaRa.DataLib.CTableColumn("EditPlanNum" , "" ,"Decimal" ,25)); 
			_arraylist.Add("PackageDesc");  _column_list.Add("PackageDesc","包装说明"); _list.Add("PackageDesc",new EvlaRa.DataLib.CTableColumn("PackageDesc" , "" ,"VarChar" ,26)); 
			_arraylist.Add("PieceNum");  _column_list.Add("PieceNum","件数"); _list.Add("PieceNum",new EvlaRa.DataLib.CTableColumn("PieceNum" , "" ,"Decimal" ,27)); 
			_arraylist.Add("NumPerPiece");  _column_list.Add("NumPerPiece","每件数量"); _list.Add("NumPerPiece",new EvlaRa.DataLib.CTableColumn("NumPerPiece" , "" ,"Decimal" ,28)); 
			_arraylist.Add("GoodsBulk");  _column_list.Add("GoodsBulk","体积"); _list.Add("GoodsBulk",new EvlaRa.DataLib.CTableColumn("GoodsBulk" , "" ,"Decimal" ,29)); 
			_arraylist.Add("TotalBulk");  _column_list.Add("TotalBulk","体积小计"); _list.Add("TotalBulk",new EvlaRa.DataLib.CTableColumn("TotalBulk" , "" ,"Decimal" ,30)); 
			_arraylist.Add("GrossWeight");  _column_list.Add("GrossWeight","毛重"); _list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight" , "" ,"Decimal" ,31)); 
			_arraylist.Add("TotalGross");  _column_list.Add("TotalGross","毛重小计"); _list.Add("TotalGross",new EvlaRa.DataLib.CTableColumn("TotalGross" , "" ,"Decimal" ,32)); 
			_arraylist.Add("NetWeight");  _column_list.Add("NetWeight","净重"); _list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight" , "" ,"Decimal" ,33)); 
			_arraylist.Add("TotalNet");  _column_list.Add("TotalNet","净重小计"); _list.Add("TotalNet",new EvlaRa.DataLib.CTableColumn("TotalNet" , "" ,"Decimal" ,34)); 
			_arraylist.Add("ContractCustNo");  _column_list.Add("ContractCustNo","客户编码"); _list.Add("ContractCustNo",new EvlaRa.DataLib.CTableColumn("ContractCustNo" , "" ,"VarChar" ,35)); 
			_arraylist.Add("ContractCustName");  _column_list.Add("ContractCustName","客户名称"); _list.Add("ContractCustName",new EvlaRa.DataLib.CTableColumn("ContractCustName" , "" ,"VarChar" ,36)); 
			_arraylist.Add("Status");  _column_list.Add("Status","状态"); _list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status" , "" ,"Int" ,37)); 
			_arraylist.Add("OuterSize");  _column_list.Add("OuterSize","外包装尺寸"); _list.Add("OuterSize",new EvlaRa.DataLib.CTableColumn("OuterSize" , "" ,"VarChar" ,38)); 
			_arraylist.Add("OuterPiece");  _column_list.Add("OuterPiece","外包装数量"); _list.Add("OuterPiece",new EvlaRa.DataLib.CTableColumn("OuterPiece" , "" ,"Decimal" ,39)); 
			_arraylist.Add("OuterPackageUnit");  _column_list.Add("OuterPackageUnit","外包装单位"); _list.Add("OuterPackageUnit",new EvlaRa.DataLib.CTableColumn("OuterPackageUnit" , "DictPackageUnt" ,"VarChar" ,40)); 
			_arraylist.Add("ContractCustID");  _column_list.Add("ContractCustID","客户ID"); _list.Add("ContractCustID",new EvlaRa.DataLib.CTableColumn("ContractCustID" , "" ,"Int" ,41)); 
			_arraylist.Add("ContractNo");  _column_list.Add("ContractNo","销售合同号"); _list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo" , "" ,"VarChar" ,42)); 
			_arraylist.Add("CustContractNo");  _column_list.Add("CustContractNo","客户销售合同号"); _list.Add("CustContractNo",new EvlaRa.DataLib.CTableColumn("CustContractNo" , "" ,"VarChar" ,43)); 
			_arraylist.Add("UnitPrice");  _column_list.Add("UnitPrice","采购单价"); _list.Add("UnitPrice",new EvlaRa.DataLib.CTableColumn("UnitPrice" , "" ,"Decimal" ,44)); 
			_arraylist.Add("TotalPrice");  _column_list.Add("TotalPrice","采购总额"); _list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice" , "" ,"Decimal" ,45)); 
			_arraylist.Add("ChangeRake");  _column_list.Add("ChangeRake","换算汇率"); _list.Add("ChangeRake",new EvlaRa.DataLib.CTableColumn("ChangeRake" , "" ,"Decimal" ,46)); 
			_arraylist.Add("FCUnitPrice");  _column_list.Add("FCUnitPrice","销售单价"); _list.Add("FCUnitPrice",new EvlaRa.DataLib.CTableColumn("FCUnitPrice" , "" ,"Decimal" ,47)); 
			_arraylist.Add("ContractID");  _column_list.Add("ContractID","销售合同ID"); _list.Add("ContractID",new EvlaRa.DataLib.CTableColumn("ContractID" , "" ,"Int" ,48)); 
			_arraylist.Add("ContractProductID");  _column_list.Add("ContractProductID","销售合同产品ID"); _list.Add("ContractProductID",new EvlaRa.DataLib.CTableColumn("ContractProductID" , "" ,"Int" ,49)); 
			_arraylist.Add("ShipNum");  _column_list.Add("ShipNum","出运数量"); _list.Add("ShipNum",new EvlaRa.DataLib.CTableColumn("ShipNum" , "" ,"Decimal" ,50)); 
			_arraylist.Add("OldNum");  _column_list.Add("OldNum","原来数量"); _list.Add("OldNum",new EvlaRa.DataLib.CTableColumn("OldNum" , "" ,"Decimal" ,51)); 
			_arraylist.Add("SpecGuid");  _column_list.Add("SpecGuid","规格GUID"); _list.Add("SpecGuid",new EvlaRa.DataLib.CTableColumn("SpecGuid" , "" ,"Char" ,52)); 
			_arraylist.Add("RecGuid");  _column_list.Add("RecGuid","GUID"); _list.Add("RecGuid",new EvlaRa.DataLib.CTableColumn("RecGuid" , "" ,"Char" ,53)); 
			_arraylist.Add("SourceGuid");  _column_list.Add("SourceGuid","来源GUID"); _list.Add("SourceGuid",new EvlaRa.DataLib.CTableColumn("SourceGuid" , "" ,"Char" ,54)); 
			_arraylist.Add("InvoiceRate");  _column_list.Add("InvoiceRate","开票比例"); _list.Add("InvoiceRate",new EvlaRa.DataLib.CTableColumn("InvoiceRate" , "" ,"Decimal" ,55)); 
			_arraylist.Add("NoNoticeNum");  _column_list.Add("NoNoticeNum","未开票数量"); _list.Add("NoNoticeNum",new EvlaRa.DataLib.CTableColumn("NoNoticeNum" , "" ,"Decimal" ,56)); 
			_arraylist.Add("NoticeNum");  _column_list.Add("NoticeNum","已开票数量"); _list.Add("NoticeNum",new EvlaRa.DataLib.CTableColumn("NoticeNum" , "" ,"Decimal" ,57)); 
			_arraylist.Add("CanInspectNum");  _column_list.Add("CanInspectNum","可验货数量"); _list.Add("CanInspectNum",new EvlaRa.DataLib.CTableColumn("CanInspectNum" , "" ,"Decimal" ,58)); 
			_arraylist.Add("SupplyerID");  _column_list.Add("SupplyerID","供应商ID"); _list.Add("SupplyerID",new EvlaRa.DataLib.CTableColumn("SupplyerID" , "" ,"Int" ,59)); 
			_arraylist.Add("Supplyername");  _column_list.Add("Supplyername","供应商"); _list.Add("Supplyername",new EvlaRa.DataLib.CTableColumn("Supplyername" , "" ,"VarChar" ,60)); 
			_arraylist.Add("LotNo");  _column_list.Add("LotNo","批次"); _list.Add("LotNo",new EvlaRa.DataLib.CTableColumn("LotNo" , "" ,"VarChar" ,61)); 
			_arraylist.Add("SKUNo");  _column_list.Add("SKUNo","特征码"); _list.Add("SKUNo",new EvlaRa.DataLib.CTableColumn("SKUNo" , "" ,"VarChar" ,62)); 
			_arraylist.Add("MainSupplyerID");  _column_list.Add("MainSupplyerID","主供应商ID"); _list.Add("MainSupplyerID",new EvlaRa.DataLib.CTableColumn("MainSupplyerID" , "" ,"Int" ,63)); 
			_arraylist.Add("MainSupplyerName");  _column_list.Add("MainSupplyerName","主供应商"); _list.Add("MainSupplyerName",new EvlaRa.DataLib.CTableColumn("MainSupplyerName" , "" ,"VarChar" ,64)); 
			_arraylist.Add("Color");  _column_list.Add("Color","颜色"); _list.Add("Color",new EvlaRa.DataLib.CTableColumn("Color" , "" ,"VarChar" ,65)); 
			_arraylist.Add("SortID");  _column_list.Add("SortID","排序序号"); _list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID" , "" ,"Int" ,66)); 
			// ApproveStatus and ExecStatus are typed "Char" here and carry non-empty second
			// arguments; keep these in step with their static properties near the end of the
			// class.
			_arraylist.Add("ApproveStatus");  _column_list.Add("ApproveStatus","审批状态"); _list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus" , "DictApproveStatus" ,"Char" ,67)); 
			_arraylist.Add("ExecStatus");  _column_list.Add("ExecStatus","执行状态"); _list.Add("ExecStatus",new EvlaRa.DataLib.CTableColumn("ExecStatus" , "DictExecStatus" ,"Char" ,68)); 
		}

		/// <summary>
		/// Returns a fresh object every call, not a cached one, so no show or where parameters
		/// carry over from a previous instance's own fields.
		/// </summary>
		public static CQueryPara_200172 Instance()
		{
			return new CQueryPara_200172();
		}

		/// <summary>
		/// Each static property builds a new CTableColumn on every get, with arguments copied from
		/// the matching constructor line. Editing a column's type or ordinal in one place without
		/// the other leaves the descriptor callers pass to Add different from the one registered in
		/// _list.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn StockProductID 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("StockProductID",  "" , "Int" , 1); } 
	    }
		public static EvlaRa.DataLib.CTableColumn StockNo 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("StockNo",  "" , "VarChar" , 2); } 
	    }
		public static EvlaRa.DataLib.CTableColumn StockType 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("StockType",  "" , "Int" , 3); } 
	    }
		public static EvlaRa.DataLib.CTableColumn TypeID 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("TypeID",  "" , "Int" , 4); } 
	    }
		public static EvlaRa.DataLib.CTableColumn StockID 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("StockID",  "" , "Int" , 5); } 
	    }
		public static EvlaRa.DataLib.CTableColumn CustID 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("CustID",  "" , "Int" , 6); } 
	    }
		public static EvlaRa.DataLib.CTableColumn ProductID 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("ProductID",  "" , "Int" , 7); } 
	    }
		public static EvlaRa.DataLib.CTableColumn SpecID 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("SpecID",  "" , "Int" , 8); } 
	    }
		public static EvlaRa.DataLib.CTableColumn BarCode 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("BarCode",  "" , "VarChar" , 9); } 
	    }
		public static EvlaRa.DataLib.CTableColumn GoodsCode 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("GoodsCode",  "" , "VarChar" , 10); } 
	    }
		public static EvlaRa.DataLib.CTableColumn SpecNo 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("SpecNo",  "" , "VarChar" , 11); } 
	    }
		public static EvlaRa.DataLib.CTableColumn CustGoodsCode 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("CustGoodsCode",  "" , "VarChar" , 12); } 
	    }
		public static EvlaRa.DataLib.CTableColumn GoodsCName 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("GoodsCName",  "" , "VarChar" , 13); } 
	    }
		public static EvlaRa.DataLib.CTableColumn GoodsEName 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("GoodsEName",  "" , "VarChar" , 14); } 
	    }
		public static EvlaRa.DataLib.CTableColumn GoodsEDesc 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("GoodsEDesc",  "" , "VarChar" , 15); } 
	    }
		public static EvlaRa.DataLib.CTableColumn GoodsCDesc 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("GoodsCDesc",  "" , "VarChar" , 16); } 
	    }
		public static EvlaRa.DataLib.CTableColumn GoodsSpec 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("GoodsSpec",  "" , "VarChar" , 17); } 
	    }
		public static EvlaRa.DataLib.CTableColumn GoodsUnit 
        { 
			// Carries the same "DictNumUnt" argument as the GoodsUnit registration in the
			// constructor.
			get { return new EvlaRa.DataLib.CTableColumn("GoodsUnit",  "DictNumUnt" , "VarChar" , 18); } 
	    }
		public static EvlaRa.DataLib.CTableColumn GoodsNum 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("GoodsNum",  "" , "Decimal" , 19); } 
	    }
		public static EvlaRa.DataLib.CTableColumn ContractNum 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("ContractNum",  "" , "Decimal" , 20); } 
	    }
		public static EvlaRa.DataLib.CTableColumn ContractShipNum 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("ContractShipNum",  "" , "Decimal" , 21); } 
	    }
		public static EvlaRa.DataLib.CTableColumn CarryPlanNum 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("CarryPlanNum",  "" , "Decimal" , 22); } 
	    }
		public static EvlaRa.DataLib.CTableColumn CarryNum 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("CarryNum",  "" , "Decimal" , 23); } 
	    }
		public static EvlaRa.DataLib.CTableColumn EditNum 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("EditNum",  "" , "Decimal" , 24); } 
	    }
		public static EvlaRa.DataLib.CTableColumn EditPlanNum 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("EditPlanNum",  "" , "Decimal" , 25); } 
	    }
		public static EvlaRa.DataLib.CTableColumn PackageDesc 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("PackageDesc",  "" , "VarChar" , 26); } 
	    }
		public static EvlaRa.DataLib.CTableColumn PieceNum 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("PieceNum",  "" , "Decimal" , 27); } 
	    }
		public static EvlaRa.DataLib.CTableColumn NumPerPiece 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("NumPerPiece",  "" , "Decimal" , 28); } 
	    }
		public static EvlaRa.DataLib.CTableColumn GoodsBulk 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("GoodsBulk",  "" , "Decimal" , 29); } 
	    }
		public static EvlaRa.DataLib.CTableColumn TotalBulk 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("TotalBulk",  "" , "Decimal" , 30); } 
	    }
		public static EvlaRa.DataLib.CTableColumn GrossWeight 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("GrossWeight",  "" , "Decimal" , 31); } 
	    }
		public static EvlaRa.DataLib.CTableColumn TotalGross 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("TotalGross",  "" , "Decimal" , 32); } 
	    }
		public static EvlaRa.DataLib.CTableColumn NetWeight 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("NetWeight",  "" , "Decimal" , 33); } 
	    }
		public static EvlaRa.DataLib.CTableColumn TotalNet 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("TotalNet",  "" , "Decimal" , 34); } 
	    }
		public static EvlaRa.DataLib.CTableColumn ContractCustNo 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("ContractCustNo",  "" , "VarChar" , 35); } 
	    }
		public static EvlaRa.DataLib.CTableColumn ContractCustName 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("ContractCustName",  "" , "VarChar" , 36); } 
	    }
		public static EvlaRa.DataLib.CTableColumn Status 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("Status",  "" , "Int" , 37); } 
	    }
		public static EvlaRa.DataLib.CTableColumn OuterSize 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("OuterSize",  "" , "VarChar" , 38); } 
	    }
		public static EvlaRa.DataLib.CTableColumn OuterPiece 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("OuterPiece",  "" , "Decimal" , 39); } 
	    }
		public static EvlaRa.DataLib.CTableColumn OuterPackageUnit 
        { 
			// Carries the same "DictPackageUnt" argument as the OuterPackageUnit registration in
			// the constructor.
			get { return new EvlaRa.DataLib.CTableColumn("OuterPackageUnit",  "DictPackageUnt" , "VarChar" , 40); } 
	    }
		public static EvlaRa.DataLib.CTableColumn ContractCustID 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("ContractCustID",  "" , "Int" , 41); } 
	    }
		public static EvlaRa.DataLib.CTableColumn ContractNo 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("ContractNo",  "" , "VarChar" , 42); } 
	    }
		public static EvlaRa.DataLib.CTableColumn CustContractNo 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("CustContractNo",  "" , "VarChar" , 43); } 
	    }
		public static EvlaRa.DataLib.CTableColumn UnitPrice 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("UnitPrice",  "" , "Decimal" , 44); } 
	    }
		public static EvlaRa.DataLib.CTableColumn TotalPrice 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("TotalPrice",  "" , "Decimal" , 45); } 
	    }
		public static EvlaRa.DataLib.CTableColumn ChangeRake 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("ChangeRake",  "" , "Decimal" , 46); } 
	    }
		public static EvlaRa.DataLib.CTableColumn FCUnitPrice 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("FCUnitPrice",  "" , "Decimal" , 47); } 
	    }
		public static EvlaRa.DataLib.CTableColumn ContractID 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("ContractID",  "" , "Int" , 48); } 
	    }
		public static EvlaRa.DataLib.CTableColumn ContractProductID 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("ContractProductID",  "" , "Int" , 49); } 
	    }
		public static EvlaRa.DataLib.CTableColumn ShipNum 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("ShipNum",  "" , "Decimal" , 50); } 
	    }
		public static EvlaRa.DataLib.CTableColumn OldNum 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("OldNum",  "" , "Decimal" , 51); } 
	    }
		public static EvlaRa.DataLib.CTableColumn SpecGuid 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("SpecGuid",  "" , "Char" , 52); } 
	    }
		public static EvlaRa.DataLib.CTableColumn RecGuid 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("RecGuid",  "" , "Char" , 53); } 
	    }
		public static EvlaRa.DataLib.CTableColumn SourceGuid 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("SourceGuid",  "" , "Char" , 54); } 
	    }
		public static EvlaRa.DataLib.CTableColumn InvoiceRate 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("InvoiceRate",  "" , "Decimal" , 55); } 
	    }
		public static EvlaRa.DataLib.CTableColumn NoNoticeNum 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("NoNoticeNum",  "" , "Decimal" , 56); } 
	    }
		public static EvlaRa.DataLib.CTableColumn NoticeNum 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("NoticeNum",  "" , "Decimal" , 57); } 
	    }
		public static EvlaRa.DataLib.CTableColumn CanInspectNum 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("CanInspectNum",  "" , "Decimal" , 58); } 
	    }
		public static EvlaRa.DataLib.CTableColumn SupplyerID 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("SupplyerID",  "" , "Int" , 59); } 
	    }
		public static EvlaRa.DataLib.CTableColumn Supplyername 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("Supplyername",  "" , "VarChar" , 60); } 
	    }
		public static EvlaRa.DataLib.CTableColumn LotNo 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("LotNo",  "" , "VarChar" , 61); } 
	    }
		public static EvlaRa.DataLib.CTableColumn SKUNo 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("SKUNo",  "" , "VarChar" , 62); } 
	    }
		public static EvlaRa.DataLib.CTableColumn MainSupplyerID 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("MainSupplyerID",  "" , "Int" , 63); } 
	    }
		public static EvlaRa.DataLib.CTableColumn MainSupplyerName 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("MainSupplyerName",  "" , "VarChar" , 64); } 
	    }
		public static EvlaRa.DataLib.CTableColumn Color 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("Color",  "" , "VarChar" , 65); } 
	    }
		public static EvlaRa.DataLib.CTableColumn SortID 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("SortID",  "" , "Int" , 66); } 
	    }
		public static EvlaRa.DataLib.CTableColumn ApproveStatus 
        { 
			// The last two properties carry the same non-empty second arguments as their
			// constructor registrations; ordinals 67 and 68 close the 1-to-68 sequence.
			get { return new EvlaRa.DataLib.CTableColumn("ApproveStatus",  "DictApproveStatus" , "Char" , 67); } 
	    }
		public static EvlaRa.DataLib.CTableColumn ExecStatus 
        { 
			get { return new EvlaRa.DataLib.CTableColumn("ExecStatus",  "DictExecStatus" , "Char" , 68); } 
	    }
		/// <summary>
		/// Registers a filter condition: the descriptor, the raw value text, and the comparison
		/// operator are wrapped in a CQueryWherePara. The value string is later written into the
		/// WHERE clause exactly as given, so string values must already include their SQL quotes.
		/// </summary>
		public override void Add( EvlaRa.DataLib.CTableColumn v_columnname , string v_columnvalue , EvlaRa.DataLib.OperationMark v_operation )
		{
			_propertycollection.Add( EvlaRa.DataLib.CQueryWherePara.Instance( v_columnname , v_columnvalue ,v_operation )) ;
		}

	    /// <summary>
	    /// Same as the OperationMark overload, but takes the operator as an int and casts it. A C#
	    /// enum cast does not check that the number names a defined member, so any int is accepted
	    /// here.
	    /// </summary>
	    public override void Add( EvlaRa.DataLib.CTableColumn v_columnname , string v_columnvalue , int v_operation )
		{
			_propertycollection.Add( EvlaRa.DataLib.CQueryWherePara.Instance( v_columnname , v_columnvalue ,(EvlaRa.DataLib.OperationMark)v_operation)) ;
		}

	    /// <summary>
	    /// Registers a column for the select list with an explicit alias; the alias is later
	    /// written after "as" without quoting or escaping.
	    /// </summary>
	    public override void Add( EvlaRa.DataLib.CTableColumn v_columnname , string v_showcolumname )
		{
			_propertycollection.Add( EvlaRa.DataLib.CQueryShowPara.Instance( v_columnname , v_showcolumname )) ;
		}

		/// <summary>
		/// Registers a column for the select list using the CQueryShowPara overload that takes no
		/// alias.
		/// </summary>
		public override void Add( EvlaRa.DataLib.CTableColumn v_columnname )
		{
			_propertycollection.Add( EvlaRa.DataLib.CQueryShowPara.Instance( v_columnname )) ;
		}

        /// <summary>
        /// Creates a connection from the current environment's connection string and delegates to
        /// the overload below. It does not open the connection itself. The using block disposes the
        /// connection once the inner call returns, so the returned DataTable must not depend on it
        /// staying open.
        /// </summary>
        public override DataTable Query( string v_sort )
		{
			using( SqlConnection conn = new SqlConnection( EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return Query(v_sort,conn);
			}
		}

		/// <summary>
		/// Builds a complete statement as select part + where part + " " + v_sort. No "order by" is
		/// added, so v_sort must be empty or a full trailing clause such as "order by StockNo".
		/// </summary>
		public  override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder _sb_sel = new StringBuilder() ;
			StringBuilder _sb_wh = new StringBuilder() ;

			// Both key arrays are read once; the loops below look each key back up in
			// ParaDescription to get its column and alias or operator and value.
			string[] _showkeys =  ParaDescription.ShowKeys ;
			string[] _wherekeys = ParaDescription.WhereKeys ;

			// With show keys, each entry becomes "Name as Alias,". For example, StockNo with alias
			// No and GoodsNum with alias Qty give "select StockNo as No,GoodsNum as Qty," before
			// the trailing comma is trimmed.
			if( _showkeys.Length > 0 ) 
			{
				_sb_sel.Append("select ") ;
				for( int i = 0 ; i < _showkeys.Length ; i++ ) 
				{
					EvlaRa.DataLib.CQueryShowPara shp = ParaDescription.GetShowPara( _showkeys[i] ) ;
					// Uses the descriptor's Name only; the type and ordinal held in CTableColumn
					// play no part in the generated SQL.
					_sb_sel.Append( shp.ColumName.Name + " as " + shp.ShowColumName + "," );
				}
				// Safe only because this branch runs when at least one column was appended, so the
				// last character is always the trailing comma.
				_sb_sel.Remove( _sb_sel.Length-1 ,1); // remove ','
				// The nolock table hint makes SQL Server read without taking shared locks, so rows
				// from uncommitted transactions can appear in the result.
				_sb_sel.Append(" from vo_Stock_Product_importCarry with (nolock) "); 
			}
			else   
			{
				// With no show keys, every column of the view is returned under its own name.
				_sb_sel.Append("select * from vo_Stock_Product_importCarry with (nolock) "); 
			}

			// Each where key adds "Name <op> Value and ", with the operator text produced by
			// ConvertOperationMark and the value inserted verbatim; all conditions are joined with
			// AND, never OR.
			if( _wherekeys.Length > 0) 
			{
				_sb_wh.Append(" where ") ;
				for( int i = 0 ; i < _wherekeys.Length ; i++ ) 
				{
					EvlaRa.DataLib.CQueryWherePara whp = ParaDescription.GetWherePara( _wherekeys[i] ) ;
					_sb_wh.Append( whp.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(whp.Operation) + " " + whp.ColumValue + " and " );
				}
				// Strips the last four characters, "and ", of the final " and ". For example,
				// "StockID <op> 5 and " becomes "StockID <op> 5 " with its leading space kept.
				_sb_wh.Remove( _sb_wh.Length -4 , 4); // remove "and"'
			}

			// OtherWhere must not be null, since Trim is called on it. A blank or whitespace-only
			// value is ignored, while a non-blank one is appended untrimmed.
			if( OtherWhere.Trim() != "") 
			{
				// The extra condition is ANDed onto any where keys; parentheses are not added, so
				// an OtherWhere containing OR binds with the earlier conditions by SQL precedence.
				if( _sb_wh.Length > 0 ) 
				{
					_sb_wh.Append( " and " + OtherWhere ) ;
				}else
				{
					// With no where keys, OtherWhere alone forms the WHERE clause.
					_sb_wh.Append(" where " + OtherWhere); 
				}
			}

			// Runs the assembled text on the caller's connection, for example "select * from
			// vo_Stock_Product_importCarry with (nolock)  where StockID <op> 5  order by SortID".
			DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run( _sb_sel.ToString() + _sb_wh.ToString() + " " + v_sort , v_connection );
			return dt ;
		}

        /// <summary>
        /// Paged counterpart of Query(string): creates a connection from the environment string and
        /// delegates. The out count is set to 0 first, then overwritten by the inner call's out
        /// argument.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0 ;
			using( SqlConnection conn = new SqlConnection( EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr ) )
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,conn);
			}
		}

        /// <summary>
        /// Builds the same select and filter pieces as the unpaged version, but without the
        /// "select", "from" or "where" keywords, and hands them separately to the paged Run
        /// together with the view name.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// Starts at 0; the real total is written back only through the ref argument of the Run
			// call at the end.
			o_allrecord_cnt = 0 ;

			// Appends the direction to v_sort, so here v_sort is a column expression, not an
			// "order by" clause. For example, "SortID" with desc becomes "SortID desc"; none
			// leaves it unchanged, and every other direction value adds " asc".
			if( v_orderdirection != EvlaRa.DataLib.OrderDirection.none ) 
			{
				if( v_orderdirection == EvlaRa.DataLib.OrderDirection.desc ) 
				{
					v_sort = v_sort + " desc"; 
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}

			StringBuilder _sb_sel = new StringBuilder() ;
			StringBuilder _sb_wh = new StringBuilder() ;

			string[] _showkeys =  ParaDescription.ShowKeys ;
			string[] _wherekeys = ParaDescription.WhereKeys ;

			// Produces only the column list, such as "StockNo as No,GoodsNum as Qty", with the
			// trailing comma removed the same way as in the unpaged version.
			if( _showkeys.Length > 0 ) 
			{
				for( int i = 0 ; i < _showkeys.Length ; i++ ) 
				{
					EvlaRa.DataLib.CQueryShowPara shp = ParaDescription.GetShowPara( _showkeys[i] ) ;
					_sb_sel.Append( shp.ColumName.Name + " as " + shp.ShowColumName + "," );
				}
				_sb_sel.Remove( _sb_sel.Length-1 ,1); // remove ','
			}
			else   
			{
				// A bare "*" stands for all columns, since the paged Run receives the column list
				// separately from the view name.
				_sb_sel.Append("*") ;
			}

			// Same AND-joined conditions as the unpaged version, minus the leading " where ".
			// After the trim, the text keeps a trailing space.
			if( _wherekeys.Length > 0) 
			{
				for( int i = 0 ; i < _wherekeys.Length ; i++ ) 
				{
					EvlaRa.DataLib.CQueryWherePara whp = ParaDescription.GetWherePara( _wherekeys[i] ) ;
					_sb_wh.Append( whp.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(whp.Operation) + " " + whp.ColumValue + " and " );
				}
				_sb_wh.Remove( _sb_wh.Length -4 , 4); // remove "and"'
			}

			// As in the unpaged version, a blank OtherWhere is skipped and a null one would throw
			// at Trim.
			if( OtherWhere.Trim() != "") 
			{
				if( _sb_wh.Length > 0 ) 
				{
					_sb_wh.Append( " and " + OtherWhere ) ;
				}else
				{
					// Unlike the unpaged version, no " where " prefix is added, because every
					// branch here yields a bare condition for Run to place.
					_sb_wh.Append(OtherWhere); 
				}
			}

			// Passes the view name, condition text, column list, sort with direction, page size,
			// page index and connection as separate arguments. o_allrecord_cnt goes by ref, so the
			// total row count that Run writes reaches the caller through this method's out
			// parameter.
			DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run( "vo_Stock_Product_importCarry" , _sb_wh.ToString() , _sb_sel.ToString() , v_sort , v_pagesize , v_pageindex , v_connection , ref o_allrecord_cnt );
			return dt ;
		}
	}
}
