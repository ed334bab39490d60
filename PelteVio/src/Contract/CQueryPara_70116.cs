/*
 * Describes the columns of the vo_Produce_Product_Import view and turns the output columns and
 * conditions a caller picks into a SELECT on that view. Static properties hand out CTableColumn
 * descriptors, each holding a column name, an SQL type name and an ordinal. The private
 * constructor records the same 56 columns in lookup tables, together with their Chinese labels.
 * Callers get an object from Instance, register output columns and conditions with the Add
 * overloads, and then call a Query overload. The overloads that take a connection build the SQL
 * text from the show and where keys read through ParaDescription, plus OtherWhere, and pass it to
 * CSqlServerDataQueryAcess; the other overloads only open a connection from the current
 * environment and delegate to them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using PelteVio.Contract;

namespace PelteVio.Contract
{
	/// <summary>
	/// Query parameter class for the vo_Produce_Product_Import view. In this class its inherited
	/// fields are filled only by the private constructor, so every usable instance comes from
	/// Instance.
	/// </summary>
	public class CQueryPara_70116: EvlaRa.DataLib.CQueryParaBase
	{
		#region 字段名属性

		/// <summary>
		/// 生产明细ID：ProduceProductID
		/// </summary>
		public static CTableColumn ProduceProductID
		{
			// Each getter builds a new CTableColumn on every read, holding the column name, an
			// empty second argument, the SQL type name and the column's ordinal. Ordinals run from
			// 1 to 56 in the same order the constructor registers them, so changing one here means
			// changing the matching constructor entry too.
			get { return new CTableColumn("ProduceProductID","","Int",1); }
		}
		/// <summary>
		/// 生产主表ID：ProduceID
		/// </summary>
		public static CTableColumn ProduceID
		{
			get { return new CTableColumn("ProduceID","","Int",2); }
		}
		/// <summary>
		/// 生产单号：ProduceNo
		/// </summary>
		public static CTableColumn ProduceNo
		{
			get { return new CTableColumn("ProduceNo","","VarChar",3); }
		}
		/// <summary>
		/// 生产类型：ProduceType
		/// </summary>
		public static CTableColumn ProduceType
		{
			get { return new CTableColumn("ProduceType","","Int",4); }
		}
		/// <summary>
		/// 生产工厂ID：FactoryID
		/// </summary>
		public static CTableColumn FactoryID
		{
			get { return new CTableColumn("FactoryID","","Int",5); }
		}
		/// <summary>
		/// 产品ID：ProductID
		/// </summary>
		public static CTableColumn ProductID
		{
			get { return new CTableColumn("ProductID","","Int",6); }
		}
		/// <summary>
		/// 规格ID：SpecID
		/// </summary>
		public static CTableColumn SpecID
		{
			get { return new CTableColumn("SpecID","","Int",7); }
		}
		/// <summary>
		/// 产品条码：BarCode
		/// </summary>
		public static CTableColumn BarCode
		{
			get { return new CTableColumn("BarCode","","VarChar",8); }
		}
		/// <summary>
		/// 产品编码：GoodsCode
		/// </summary>
		public static CTableColumn GoodsCode
		{
			get { return new CTableColumn("GoodsCode","","VarChar",9); }
		}
		/// <summary>
		/// 客户货号：CustGoodsCode
		/// </summary>
		public static CTableColumn CustGoodsCode
		{
			get { return new CTableColumn("CustGoodsCode","","VarChar",10); }
		}
		/// <summary>
		/// 规格编号：SpecNo
		/// </summary>
		public static CTableColumn SpecNo
		{
			get { return new CTableColumn("SpecNo","","VarChar",11); }
		}
		/// <summary>
		/// 规格说明：GoodsSpec
		/// </summary>
		public static CTableColumn GoodsSpec
		{
			get { return new CTableColumn("GoodsSpec","","VarChar",12); }
		}
		/// <summary>
		/// 中文名称：GoodsCName
		/// </summary>
		public static CTableColumn GoodsCName
		{
			get { return new CTableColumn("GoodsCName","","VarChar",13); }
		}
		/// <summary>
		/// 英文名称：GoodsEName
		/// </summary>
		public static CTableColumn GoodsEName
		{
			get { return new CTableColumn("GoodsEName","","VarChar",14); }
		}
		/// <summary>
		/// 中文说明：GoodsCDesc
		/// </summary>
		public static CTableColumn GoodsCDesc
		{
			get { return new CTableColumn("GoodsCDesc","","VarChar",15); }
		}
		/// <summary>
		/// 英文说明：GoodsEDesc
		/// </summary>
		public static CTableColumn GoodsEDesc
		{
			get { return new CTableColumn("GoodsEDesc","","VarChar",16); }
		}
		/// <summary>
		/// 单位：GoodsUnit
		/// </summary>
		public static CTableColumn GoodsUnit
		{
			get { return new CTableColumn("GoodsUnit","","VarChar",17); }
		}
		/// <summary>
		/// 销售单数量：ContractGoodsNum
		/// </summary>
		public static CTableColumn ContractGoodsNum
		{
			get { return new CTableColumn("ContractGoodsNum","","Decimal",18); }
		}
		/// <summary>
		/// 生产数量：GoodsNum
		/// </summary>
		public static CTableColumn GoodsNum
		{
			get { return new CTableColumn("GoodsNum","","Decimal",19); }
		}
		/// <summary>
		/// 销售出运数量：ContractShipNum
		/// </summary>
		public static CTableColumn ContractShipNum
		{
			get { return new CTableColumn("ContractShipNum","","Decimal",20); }
		}
		/// <summary>
		/// 生产出运数量：CarryNum
		/// </summary>
		public static CTableColumn CarryNum
		{
			get { return new CTableColumn("CarryNum","","Decimal",21); }
		}
		/// <summary>
		/// 可出运数量：EditNum
		/// </summary>
		public static CTableColumn EditNum
		{
			get { return new CTableColumn("EditNum","","Decimal",22); }
		}
		/// <summary>
		/// 可入库数量：CanInNum
		/// </summary>
		public static CTableColumn CanInNum
		{
			get { return new CTableColumn("CanInNum","","Decimal",23); }
		}
		/// <summary>
		/// 包装说明：PackageDesc
		/// </summary>
		public static CTableColumn PackageDesc
		{
			get { return new CTableColumn("PackageDesc","","VarChar",24); }
		}
		/// <summary>
		/// 件数：PieceNum
		/// </summary>
		public static CTableColumn PieceNum
		{
			get { return new CTableColumn("PieceNum","","Decimal",25); }
		}
		/// <summary>
		/// 每件数量：NumPerPiece
		/// </summary>
		public static CTableColumn NumPerPiece
		{
			get { return new CTableColumn("NumPerPiece","","Decimal",26); }
		}
		/// <summary>
		/// 体积：GoodsBulk
		/// </summary>
		public static CTableColumn GoodsBulk
		{
			get { return new CTableColumn("GoodsBulk","","Decimal",27); }
		}
		/// <summary>
		/// 体积小计：TotalBulk
		/// </summary>
		public static CTableColumn TotalBulk
		{
			get { return new CTableColumn("TotalBulk","","Decimal",28); }
		}
		/// <summary>
		/// 毛重：GrossWeight
		/// </summary>
		public static CTableColumn GrossWeight
		{
			get { return new CTableColumn("GrossWeight","","Decimal",29); }
		}
		/// <summary>
		/// 毛重小计：TotalGross
		/// </summary>
		public static CTableColumn TotalGross
		{
			get { return new CTableColumn("TotalGross","","Decimal",30); }
		}
		/// <summary>
		/// 净重：NetWeight
		/// </summary>
		public static CTableColumn NetWeight
		{
			get { return new CTableColumn("NetWeight","","Decimal",31); }
		}
		/// <summary>
		/// 净重小计：TotalNet
		/// </summary>
		public static CTableColumn TotalNet
		{
			get { return new CTableColumn("TotalNet","","Decimal",32); }
		}
		/// <summary>
		/// 外包装尺寸：OuterSize
		/// </summary>
		public static CTableColumn OuterSize
		{
			get { return new CTableColumn("OuterSize","","VarChar",33); }
		}
		/// <summary>
		/// 外包装数量：OuterPiece
		/// </summary>
		public static CTableColumn OuterPiece
		{
			get { return new CTableColumn("OuterPiece","","Decimal",34); }
		}
		/// <summary>
		/// 外包装单位：OuterPackageUnit
		/// </summary>
		public static CTableColumn OuterPackageUnit
		{
			get { return new CTableColumn("OuterPackageUnit","","VarChar",35); }
		}
		/// <summary>
		/// 批次：LotNo
		/// </summary>
		public static CTableColumn LotNo
		{
			get { return new CTableColumn("LotNo","","VarChar",36); }
		}
		/// <summary>
		/// 特征码：SKUNo
		/// </summary>
		public static CTableColumn SKUNo
		{
			get { return new CTableColumn("SKUNo","","VarChar",37); }
		}
		/// <summary>
		/// 销售合同ID：ContractID
		/// </summary>
		public static CTableColumn ContractID
		{
			get { return new CTableColumn("ContractID","","Int",38); }
		}
		/// <summary>
		/// 销售合同号：ContractNo
		/// </summary>
		public static CTableColumn ContractNo
		{
			get { return new CTableColumn("ContractNo","","VarChar",39); }
		}
		/// <summary>
		/// 客户合同号：CustContractNo
		/// </summary>
		public static CTableColumn CustContractNo
		{
			get { return new CTableColumn("CustContractNo","","VarChar",40); }
		}
		/// <summary>
		/// 销售客户ID：ContractCustID
		/// </summary>
		public static CTableColumn ContractCustID
		{
			get { return new CTableColumn("ContractCustID","","Int",41); }
		}
		/// <summary>
		/// 客户编码：ContractCustNo
		/// </summary>
		public static CTableColumn ContractCustNo
		{
			get { return new CTableColumn("ContractCustNo","","VarChar",42); }
		}
		/// <summary>
		/// 客户名称：ContractCustName
		/// </summary>
		public static CTableColumn ContractCustName
		{
			get { return new CTableColumn("ContractCustName","","VarChar",43); }
		}
		/// <summary>
		/// 销售合同产品ID：ContractProductID
		/// </summary>
		public static CTableColumn ContractProductID
		{
			get { return new CTableColumn("ContractProductID","","Int",44); }
		}
		/// <summary>
		/// 出运数量：ShipNum
		/// </summary>
		public static CTableColumn ShipNum
		{
			get { return new CTableColumn("ShipNum","","Decimal",45); }
		}
		/// <summary>
		/// 原来数量：OldNum
		/// </summary>
		public static CTableColumn OldNum
		{
			get { return new CTableColumn("OldNum","","Decimal",46); }
		}
		/// <summary>
		/// 生产工厂名称：FactoryName
		/// </summary>
		public static CTableColumn FactoryName
		{
			get { return new CTableColumn("FactoryName","","VarChar",47); }
		}
		/// <summary>
		/// 状态：Status
		/// </summary>
		public static CTableColumn Status
		{
			get { return new CTableColumn("Status","","Char",48); }
		}
		/// <summary>
		/// 来源类型：TaskType
		/// </summary>
		public static CTableColumn TaskType
		{
			// TaskType is the only column whose second argument is not empty; it carries
			// DictSourceType, and the constructor entry for TaskType repeats it.
			get { return new CTableColumn("TaskType","DictSourceType","Int",49); }
		}
		/// <summary>
		/// 可验货数量：CanInspectNum
		/// </summary>
		public static CTableColumn CanInspectNum
		{
			get { return new CTableColumn("CanInspectNum","","Decimal",50); }
		}
		/// <summary>
		/// GUID：RecGuid
		/// </summary>
		public static CTableColumn RecGuid
		{
			get { return new CTableColumn("RecGuid","","Char",51); }
		}
		/// <summary>
		/// 规格Guid：SpecGuid
		/// </summary>
		public static CTableColumn SpecGuid
		{
			get { return new CTableColumn("SpecGuid","","Char",52); }
		}
		/// <summary>
		/// 来源GUID：SourceGuid
		/// </summary>
		public static CTableColumn SourceGuid
		{
			get { return new CTableColumn("SourceGuid","","Char",53); }
		}
		/// <summary>
		/// 排序ID：SortID
		/// </summary>
		public static CTableColumn SortID
		{
			get { return new CTableColumn("SortID","","Int",54); }
		}
		/// <summary>
		/// 产品属性方案：SchemeID
		/// </summary>
		public static CTableColumn SchemeID
		{
			get { return new CTableColumn("SchemeID","","Int",55); }
		}
		/// <summary>
		/// 生产日期：ProduceDate
		/// </summary>
		public static CTableColumn ProduceDate
		{
			// ProduceDate is the only DateTime column and ends the ordinal sequence at 56. A new
			// column would take 57, both here and in the constructor.
			get { return new CTableColumn("ProduceDate","","DateTime",56); }
		}
		#endregion

		/// <summary>
		/// Private, so objects can only be created through Instance. Every column is registered
		/// three times: its name goes into _arraylist, which keeps registration order; its name
		/// maps to the Chinese label in _column_list; and its name maps to a descriptor in _list.
		/// </summary>
		private CQueryPara_70116()
		{
			// Collection that receives the show and where parameters built by the Add overloads
			// below.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			// Maps each column name to its Chinese label, the same text as the summary of the
			// matching static property.
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// The view name is stored in a field, but the Query methods below also write the same
			// name as literal text. Renaming the view means changing each of those places.
			_viewname = "vo_Produce_Product_Import";
			// Hashtable.Add throws on a repeated key, so registering a column twice makes
			// construction fail for both tables. _arraylist would accept the duplicate without
			// complaint.
			_arraylist.Add("ProduceProductID");
			_column_list.Add("ProduceProductID","生产明细ID");
			_list.Add("ProduceProductID",new CTableColumn("ProduceProductID","","Int",1));
			_arraylist.Add("ProduceID");
			_column_list.Add("ProduceID","生产主表ID");
			_list.Add("ProduceID",new CTableColumn("ProduceID","","Int",2));
			_arraylist.Add("ProduceNo");
			_column_list.Add("ProduceNo","生产单号");
			_list.Add("ProduceNo",new CTableColumn("ProduceNo","","VarChar",3));
			_arraylist.Add("ProduceType");
			_column_list.Add("ProduceType","生产类型");
			_list.Add("ProduceType",new CTableColumn("ProduceType","","Int",4));
			_arraylist.Add("FactoryID");
			_column_list.Add("FactoryID","生产工厂ID");
			_list.Add("FactoryID",new CTableColumn("FactoryID","","Int",5));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",6));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",7));
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",8));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",9));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",10));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",11));
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",12));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",13));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",14));
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文说明");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",15));
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文说明");
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",16));
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","","VarChar",17));
			_arraylist.Add("ContractGoodsNum");
			_column_list.Add("ContractGoodsNum","销售单数量");
			_list.Add("ContractGoodsNum",new CTableColumn("ContractGoodsNum","","Decimal",18));
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","生产数量");
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",19));
			_arraylist.Add("ContractShipNum");
			_column_list.Add("ContractShipNum","销售出运数量");
			_list.Add("ContractShipNum",new CTableColumn("ContractShipNum","","Decimal",20));
			_arraylist.Add("CarryNum");
			_column_list.Add("CarryNum","生产出运数量");
			_list.Add("CarryNum",new CTableColumn("CarryNum","","Decimal",21));
			_arraylist.Add("EditNum");
			_column_list.Add("EditNum","可出运数量");
			_list.Add("EditNum",new CTableColumn("EditNum","","Decimal",22));
			_arraylist.Add("CanInNum");
			_column_list.Add("CanInNum","可入库数量");
			_list.Add("CanInNum",new CTableColumn("CanInNum","","Decimal",23));
			_arraylist.Add("PackageDesc");
			_column_list.Add("PackageDesc","包装说明");
			_list.Add("PackageDesc",new CTableColumn("PackageDesc","","VarChar",24));
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",25));
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",26));
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",27));
			_arraylist.Add("TotalBulk");
			_column_list.Add("TotalBulk","体积小计");
			_list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal",28));
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",29));
			_arraylist.Add("TotalGross");
			_column_list.Add("TotalGross","毛重小计");
			_list.Add("TotalGross",new CTableColumn("TotalGross","","Decimal",30));
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",31));
			_arraylist.Add("TotalNet");
			_column_list.Add("TotalNet","净重小计");
			_list.Add("TotalNet",new CTableColumn("TotalNet","","Decimal",32));
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","外包装尺寸");
			_list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",33));
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",34));
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","外包装单位");
			_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","","VarChar",35));
			_arraylist.Add("LotNo");
			_column_list.Add("LotNo","批次");
			_list.Add("LotNo",new CTableColumn("LotNo","","VarChar",36));
			_arraylist.Add("SKUNo");
			_column_list.Add("SKUNo","特征码");
			_list.Add("SKUNo",new CTableColumn("SKUNo","","VarChar",37));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","销售合同ID");
			_list.Add("ContractID",new CTableColumn("ContractID","","Int",38));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","销售合同号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",39));
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",40));
			_arraylist.Add("ContractCustID");
			_column_list.Add("ContractCustID","销售客户ID");
			_list.Add("ContractCustID",new CTableColumn("ContractCustID","","Int",41));
			_arraylist.Add("ContractCustNo");
			_column_list.Add("ContractCustNo","客户编码");
			_list.Add("ContractCustNo",new CTableColumn("ContractCustNo","","VarChar",42));
			_arraylist.Add("ContractCustName");
			_column_list.Add("ContractCustName","客户名称");
			_list.Add("ContractCustName",new CTableColumn("ContractCustName","","VarChar",43));
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID","销售合同产品ID");
			_list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",44));
			_arraylist.Add("ShipNum");
			_column_list.Add("ShipNum","出运数量");
			_list.Add("ShipNum",new CTableColumn("ShipNum","","Decimal",45));
			_arraylist.Add("OldNum");
			_column_list.Add("OldNum","原来数量");
			_list.Add("OldNum",new CTableColumn("OldNum","","Decimal",46));
			_arraylist.Add("FactoryName");
			_column_list.Add("FactoryName","生产工厂名称");
			_list.Add("FactoryName",new CTableColumn("FactoryName","","VarChar",47));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",48));
			_arraylist.Add("TaskType");
			_column_list.Add("TaskType","来源类型");
			// This descriptor is built separately from the TaskType property, so both must agree,
			// including the DictSourceType argument.
			_list.Add("TaskType",new CTableColumn("TaskType","DictSourceType","Int",49));
			_arraylist.Add("CanInspectNum");
			_column_list.Add("CanInspectNum","可验货数量");
			_list.Add("CanInspectNum",new CTableColumn("CanInspectNum","","Decimal",50));
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","GUID");
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",51));
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格Guid");
			_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",52));
			_arraylist.Add("SourceGuid");
			_column_list.Add("SourceGuid","来源GUID");
			_list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",53));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序ID");
			_list.Add("SortID",new CTableColumn("SortID","","Int",54));
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","产品属性方案");
			_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",55));
			_arraylist.Add("ProduceDate");
			_column_list.Add("ProduceDate","生产日期");
			_list.Add("ProduceDate",new CTableColumn("ProduceDate","","DateTime",56));
		}
		
		/// <summary>
		/// Returns a new object on each call, with freshly built column tables and a collection
		/// taken from CQueryParaCollection.Instance.
		/// </summary>
		public static CQueryPara_70116 Instance()
		{
			return new CQueryPara_70116();
		}

		/// <summary>
		/// Registers a condition by wrapping the column, its value as text and the comparison in a
		/// CQueryWherePara. The Query methods later splice the value text into the WHERE clause
		/// exactly as given, so a string value must already be written as an SQL literal.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// Same as the overload above, but takes the comparison as a number. The cast to
		/// OperationMark does not check that the number is a defined member of the enum.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}

		/// <summary>
		/// Registers an output column under the alias in v_showcolumname; the Query methods emit it
		/// as "name as alias".
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Registers an output column with no alias argument. The alias the Query loops read then
		/// comes from whatever CQueryShowPara sets.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Creates a connection from the environment's current connection string and runs the
		/// two-argument overload on it. The connection is disposed when that call returns or
		/// throws.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort) 
		{	
			DataTable v_tb;
			using(SqlConnection v_con = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_tb = Query(v_sort,v_con);
			}
			return v_tb;
		}

		/// <summary>
		/// Builds the whole statement as one string: the SELECT list, FROM with a nolock hint, an
		/// optional WHERE clause, and then v_sort after a single space. v_sort is not changed here,
		/// so it must be empty or complete SQL text that is valid at the end of the statement.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort,SqlConnection v_connection) 
		{
			StringBuilder v_ShowColumn = new StringBuilder();
			StringBuilder v_where = new StringBuilder();
			// Both key arrays are read once; the loops then fetch each parameter by its key.
			string[] keys_show = ParaDescription.ShowKeys;
			string[] keys_where = ParaDescription.WhereKeys;
			// For example, with two show keys, ProduceNo aliased as A and GoodsNum aliased as B,
			// the loop produces "select ProduceNo as A,GoodsNum as B,". The Remove below then cuts
			// the final comma.
			if(keys_show.Length>0)
			{
				v_ShowColumn.Append("select ");
				for(int i = 0;i< keys_show.Length;i++)
				{
					CQueryShowPara v_queryshowpara = ParaDescription.GetShowPara(keys_show[i]);
					v_ShowColumn.Append(v_queryshowpara.ColumName.Name + " as " + v_queryshowpara.ShowColumName + ",");
				}
				v_ShowColumn.Remove(v_ShowColumn.Length-1,1);
				// The nolock hint makes SQL Server read without taking shared locks, so rows from
				// uncommitted transactions can appear in the result.
				v_ShowColumn.Append(" from vo_Produce_Product_Import with (nolock) ");//设置查询的视图
			}
			else
			{
				// When no show keys are registered, every column of the view is returned under its
				// own name.
				v_ShowColumn.Append("select * from vo_Produce_Product_Import with (nolock) ");//设置查询的视图
			}
			if(keys_where.Length>0)
			{
				v_where.Append(" where ");
				for(int i = 0;i< keys_where.Length;i++)
				{
					CQueryWherePara v_querywherepara = ParaDescription.GetWherePara(keys_where[i]);
					// Each condition becomes "column operator value and ". The operator text comes
					// from ConvertOperationMark, and the value is written exactly as stored, with
					// no quoting and no SQL parameter.
					v_where.Append(v_querywherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_querywherepara.Operation) + " " + v_querywherepara.ColumValue + " and ");
				}
				// Removes four characters and keeps the trailing space. For example, "ProduceID =
				// 5 and " becomes "ProduceID = 5 ", which OtherWhere or the sort text can follow.
				v_where.Remove(v_where.Length-4,4);
			}
			// OtherWhere is free SQL text. It is joined to the registered conditions with "and",
			// or it starts the WHERE clause when there are none, and in both cases it is inserted
			// unchanged.
			if(OtherWhere.Trim()!="")
			{
				if(v_where.Length>0)
				{
					v_where.Append(" and " + OtherWhere);
				}
                else
                {
                    v_where.Append(" where " + OtherWhere);
                }
			}
			// Run receives the full text and the caller's connection. This method neither creates
			// nor disposes that connection.
			DataTable v_tb = CSqlServerDataQueryAcess.Instance().Run(v_ShowColumn.ToString()+v_where.ToString()+" "+v_sort,v_connection);
			return v_tb;
		}

		
		/// <summary>
		/// Paged version of the one-argument overload: it opens a connection from the environment,
		/// delegates, and disposes the connection afterwards. o_allrecord_cnt gets its final value
		/// from the inner call.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt) 
		{
			o_allrecord_cnt = 0;
			DataTable v_tb;
			using(SqlConnection v_con = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_tb = Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_con);
			}
			return v_tb;
		}

		
		/// <summary>
		/// Builds the column list, the where text and the sort text as separate pieces. It passes
		/// them to Run along with the view name, page size and page index, and Run writes the total
		/// row count into o_allrecord_cnt through the ref argument, which starts at zero.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection) 
		{
			o_allrecord_cnt = 0;
			// The direction is appended to v_sort as text, so "SortID" with desc becomes "SortID
			// desc". With none, v_sort is passed on unchanged.
			if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			StringBuilder v_ShowColumn = new StringBuilder();
			StringBuilder v_where = new StringBuilder();
			string[] keys_show = ParaDescription.ShowKeys;
			string[] keys_where = ParaDescription.WhereKeys;
			// Unlike the two-argument overload, no "select" keyword and no FROM clause are written
			// here. Only the column list goes to Run, and "*" stands for all columns.
			if(keys_show.Length>0)
			{
				for(int i = 0;i< keys_show.Length;i++)
				{
					CQueryShowPara v_queryshowpara = ParaDescription.GetShowPara(keys_show[i]);
					v_ShowColumn.Append(v_queryshowpara.ColumName.Name + " as " + v_queryshowpara.ShowColumName + ",");
				}
				v_ShowColumn.Remove(v_ShowColumn.Length-1,1);
			}
			else
			{
				v_ShowColumn.Append("*");
			}
			if(keys_where.Length>0)
			{
				for(int i = 0;i< keys_where.Length;i++)
				{
					CQueryWherePara v_querywherepara = ParaDescription.GetWherePara(keys_where[i]);
					// Same condition format as the unpaged query, but no "where" keyword is added.
					// The where text goes to Run as its own argument, without the keyword.
					v_where.Append(v_querywherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_querywherepara.Operation) + " " + v_querywherepara.ColumValue + " and ");
				}
				// As in the unpaged query, cutting four characters turns "ProduceID = 5 and " into
				// "ProduceID = 5 ".
				v_where.Remove(v_where.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(v_where.Length>0)
				{
					v_where.Append(" and " + OtherWhere);
				}
                else
                {
                    // With no registered conditions, OtherWhere alone becomes the where text,
                    // again without a "where" keyword, to match what the loop above produces.
                    v_where.Append(OtherWhere);
                }
			}
			// Run receives the view name, the where text, the column list, the sort text with its
			// direction, the page size, the page index and the caller's connection. It reports the
			// total number of matching rows through o_allrecord_cnt.
			DataTable v_tb = CSqlServerDataQueryAcess.Instance().Run("vo_Produce_Product_Import",v_where.ToString(),v_ShowColumn.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_tb;
		}
	}
}
