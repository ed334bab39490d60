/*
 * Describes the columns of the vs_Stock_Product view and turns caller-chosen display and filter
 * parameters into SQL queries against it. Static properties hand out a fresh CTableColumn per
 * column, and the private constructor, reached through Instance, fills three lookups with the same
 * descriptors plus display captions. The Add overloads record either a filter (column, value text,
 * operator) or a display column in _propertycollection. The Query overloads take the show and
 * where parameters listed by ParaDescription, plus the free-text OtherWhere, and build the select
 * list and condition. These go to CSqlServerDataQueryAcess either as one finished statement or as
 * separate pieces for a paged run that also reports the total row count.
 */
namespace PelteVio.Stock
{
	using System;
	using System.Text;
	using System.Collections;
	using EvlaRa.DataLib ;
	using EvlaRa.WebAppPlat;
	using System.Data.SqlClient;
	using System.Data;
	
	/// <summary>
	/// The view name appears in the constructor's _viewname and again as literal text in both query
	/// builders, so renaming the view means changing all of those places together.
	/// </summary>
	public class CQueryPara_110022 : CQueryParaBase
	{	
		#region property

		/* 采购商品ID,对应数据表的字段为StockProductID */

		public static CTableColumn StockProductID
		{
			// Each read builds a new CTableColumn with the column name, a second name, the SQL
			// type name and a number. The arguments match the descriptor the constructor stores in
			// _list under the same key, so edit both when a column changes.
			get
			{
				return new CTableColumn("StockProductID", "", "Int", 1);					
			}
		}
		
		/* 采购合同ID,对应数据表的字段为StockID */

		public static CTableColumn StockID
		{
			get
			{
				return new CTableColumn("StockID", "", "Int", 2);					
			}
		}
		
		/* 产品属性方案,对应数据表的字段为SchemeID */

		public static CTableColumn SchemeID
		{
			get
			{
				return new CTableColumn("SchemeID", "", "Int", 3);					
			}
		}
		
		/* 产品ID,对应数据表的字段为ProductID */

		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID", "", "Int", 4);					
			}
		}
		
		/* 规格ID,对应数据表的字段为SpecID */

		public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID", "", "Int", 5);					
			}
		}
		
		/* 产品条码,对应数据表的字段为BarCode */

		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn("BarCode", "", "VarChar", 6);					
			}
		}
		
		/* 产品编码,对应数据表的字段为GoodsCode */

		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode", "", "VarChar", 7);					
			}
		}
		
		/* 规格编号,对应数据表的字段为SpecNo */

		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo", "", "VarChar", 8);					
			}
		}
		
		/* 客户货号,对应数据表的字段为CustGoodsCode */

		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode", "", "VarChar", 9);					
			}
		}
		
		/* 中文名称,对应数据表的字段为GoodsCName */

		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName", "", "VarChar", 10);					
			}
		}
		
		/* 英文名称,对应数据表的字段为GoodsEName */

		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName", "", "VarChar", 11);					
			}
		}
		
		/* 中文描述,对应数据表的字段为GoodsCDesc */

		public static CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn("GoodsCDesc", "", "VarChar", 12);					
			}
		}
		
		/* 英文描述,对应数据表的字段为GoodsEDesc */

		public static CTableColumn GoodsEDesc
		{
			get
			{
				return new CTableColumn("GoodsEDesc", "", "VarChar", 13);					
			}
		}
		
		/* 规格说明,对应数据表的字段为GoodsSpec */

		public static CTableColumn GoodsSpec
		{
			get
			{
				return new CTableColumn("GoodsSpec", "", "VarChar", 14);					
			}
		}
		
		/* 单位,对应数据表的字段为GoodsUnit */

		public static CTableColumn GoodsUnit
		{
			get
			{
				// GoodsUnit, OuterPackageUnit, StockUnit and UnitGroup are the only columns whose
				// second argument is not empty; each carries a Dict-prefixed name that the
				// constructor repeats.
				return new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 18);					
			}
		}
		
		/* 数量,对应数据表的字段为GoodsNum */

		public static CTableColumn GoodsNum
		{
			get
			{
				return new CTableColumn("GoodsNum", "", "Decimal", 20);					
			}
		}
		
		/* 包装说明,对应数据表的字段为PackageDesc */

		public static CTableColumn PackageDesc
		{
			get
			{
				return new CTableColumn("PackageDesc", "", "VarChar", 21);					
			}
		}
		
		/* 每件数量,对应数据表的字段为NumPerPiece */

		public static CTableColumn NumPerPiece
		{
			get
			{
				return new CTableColumn("NumPerPiece", "", "Decimal", 23);					
			}
		}
		
		/* 体积(M3),对应数据表的字段为GoodsBulk */

		public static CTableColumn GoodsBulk
		{
			get
			{
				return new CTableColumn("GoodsBulk", "", "Decimal", 25);					
			}
		}
		
		/* 体积小计(M3),对应数据表的字段为TotalBulk */

		public static CTableColumn TotalBulk
		{
			get
			{
				return new CTableColumn("TotalBulk", "", "Decimal", 26);					
			}
		}
		
		/* 件数,对应数据表的字段为PieceNum */

		public static CTableColumn PieceNum
		{
			get
			{
				return new CTableColumn("PieceNum", "", "Decimal", 27);					
			}
		}
		
		/* 毛重(KGS),对应数据表的字段为GrossWeight */

		public static CTableColumn GrossWeight
		{
			get
			{
				return new CTableColumn("GrossWeight", "", "Decimal", 28);					
			}
		}
		
		/* 净重(KGS),对应数据表的字段为NetWeight */

		public static CTableColumn NetWeight
		{
			get
			{
				return new CTableColumn("NetWeight", "", "Decimal", 29);					
			}
		}
		
		/* 毛重小计(KGS),对应数据表的字段为TotalGross */

		public static CTableColumn TotalGross
		{
			get
			{
				return new CTableColumn("TotalGross", "", "Decimal", 30);					
			}
		}
		
		/* 净重小计(KGS),对应数据表的字段为TotalNet */

		public static CTableColumn TotalNet
		{
			get
			{
				return new CTableColumn("TotalNet", "", "Decimal", 31);					
			}
		}
		
		/* 采购单价,对应数据表的字段为UnitPrice */

		public static CTableColumn UnitPrice
		{
			get
			{
				return new CTableColumn("UnitPrice", "", "Decimal", 31);					
			}
		}
		
		/* 状态,对应数据表的字段为Status */

		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status", "", "Char", 32);					
			}
		}
		
		/* 排序,对应数据表的字段为SortID */

		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID", "", "Int", 33);					
			}
		}
		
		/* 销售明细ID,对应数据表的字段为ContractProductID */

		public static CTableColumn ContractProductID
		{
			get
			{
				return new CTableColumn("ContractProductID", "", "Int", 33);					
			}
		}
		
		/* 建档时间,对应数据表的字段为CreateTime */

		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime", "", "DateTime", 34);					
			}
		}
		
		/* 明细类型,对应数据表的字段为DetailType */

		public static CTableColumn DetailType
		{
			get
			{
				return new CTableColumn("DetailType", "", "Int", 34);					
			}
		}
		
		/* 编辑时间,对应数据表的字段为EditTime */

		public static CTableColumn EditTime
		{
			get
			{
				return new CTableColumn("EditTime", "", "DateTime", 35);					
			}
		}
		
		/* 采购总额,对应数据表的字段为TotalPrice */

		public static CTableColumn TotalPrice
		{
			get
			{
				return new CTableColumn("TotalPrice", "", "Decimal", 35);					
			}
		}
		
		/* 配件ID,对应数据表的字段为PartsID */

		public static CTableColumn PartsID
		{
			get
			{
				return new CTableColumn("PartsID", "", "Int", 35);					
			}
		}
		
		/* GUID,对应数据表的字段为RecGuid */

		public static CTableColumn RecGuid
		{
			get
			{
				return new CTableColumn("RecGuid", "", "Char", 36);					
			}
		}
		
		/* 规格GUID,对应数据表的字段为SpecGuid */

		public static CTableColumn SpecGuid
		{
			get
			{
				return new CTableColumn("SpecGuid", "", "Char", 37);					
			}
		}
		
		/* 来源GUID,对应数据表的字段为SourceGuid */

		public static CTableColumn SourceGuid
		{
			get
			{
				return new CTableColumn("SourceGuid", "", "Char", 38);					
			}
		}
		
		/* 明细ID,对应数据表的字段为DetailID */

		public static CTableColumn DetailID
		{
			get
			{
				return new CTableColumn("DetailID", "", "Int", 39);					
			}
		}
		
		/* 开票比例,对应数据表的字段为InvoiceRate */

		public static CTableColumn InvoiceRate
		{
			get
			{
				return new CTableColumn("InvoiceRate", "", "Decimal", 40);					
			}
		}
		
		/* 原来数量,对应数据表的字段为OldNum */

		public static CTableColumn OldNum
		{
			get
			{
				return new CTableColumn("OldNum", "", "Decimal", 41);					
			}
		}
		
		/* 产品类别,对应数据表的字段为TypeID */

		public static CTableColumn TypeID
		{
			get
			{
				return new CTableColumn("TypeID", "", "Int", 42);					
			}
		}
		
		/* 已入库数量,对应数据表的字段为InNum */

		public static CTableColumn InNum
		{
			get
			{
				return new CTableColumn("InNum", "", "Decimal", 43);					
			}
		}
		
		/* 外包装长,对应数据表的字段为OuterLength */

		public static CTableColumn OuterLength
		{
			get
			{
				return new CTableColumn("OuterLength", "", "Decimal", 44);					
			}
		}
		
		/* 外包装宽,对应数据表的字段为OuterWidth */

		public static CTableColumn OuterWidth
		{
			get
			{
				return new CTableColumn("OuterWidth", "", "Decimal", 45);					
			}
		}
		
		/* 出运计划数量,对应数据表的字段为ShipPlanNum */

		public static CTableColumn ShipPlanNum
		{
			get
			{
				return new CTableColumn("ShipPlanNum", "", "Decimal", 45);					
			}
		}
		
		/* 出运数量,对应数据表的字段为ShipNum */

		public static CTableColumn ShipNum
		{
			get
			{
				return new CTableColumn("ShipNum", "", "Decimal", 46);					
			}
		}
		
		/* 外包装高,对应数据表的字段为OuterHeight */

		public static CTableColumn OuterHeight
		{
			get
			{
				return new CTableColumn("OuterHeight", "", "Decimal", 47);					
			}
		}
		
		/* 外包装单位,对应数据表的字段为OuterPackageUnit */

		public static CTableColumn OuterPackageUnit
		{
			get
			{
				return new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 48);					
			}
		}
		
		/* 外包装尺寸(CM),对应数据表的字段为OuterSize */

		public static CTableColumn OuterSize
		{
			get
			{
				return new CTableColumn("OuterSize", "", "VarChar", 49);					
			}
		}
		
		/* 批次号,对应数据表的字段为LotNo */

		public static CTableColumn LotNo
		{
			get
			{
				return new CTableColumn("LotNo", "", "VarChar", 50);					
			}
		}
		
		/* 特征码,对应数据表的字段为SKUNo */

		public static CTableColumn SKUNo
		{
			get
			{
				return new CTableColumn("SKUNo", "", "VarChar", 51);					
			}
		}
		
		/* 记录颜色,对应数据表的字段为LineColor */

		public static CTableColumn LineColor
		{
			get
			{
				return new CTableColumn("LineColor", "", "Int", 52);					
			}
		}
		
		/* 外包装数量,对应数据表的字段为OuterPiece */

		public static CTableColumn OuterPiece
		{
			get
			{
				return new CTableColumn("OuterPiece", "", "Decimal", 53);					
			}
		}
		
		/* 供应商ID,对应数据表的字段为SupplyerID */

		public static CTableColumn SupplyerID
		{
			get
			{
				return new CTableColumn("SupplyerID", "", "Int", 54);					
			}
		}
		
		/* 供应商,对应数据表的字段为SupplyerName */

		public static CTableColumn SupplyerName
		{
			get
			{
				return new CTableColumn("SupplyerName", "", "VarChar", 55);					
			}
		}
		
		/* 颜色,对应数据表的字段为Color */

		public static CTableColumn Color
		{
			get
			{
				return new CTableColumn("Color", "", "VarChar", 56);					
			}
		}
		
		/* 采购单位,对应数据表的字段为StockUnit */

		public static CTableColumn StockUnit
		{
			get
			{
				return new CTableColumn("StockUnit", "DictGoodsUnit", "VarChar", 57);					
			}
		}
		
		/* 数量(采购单位),对应数据表的字段为StockUnitQty */

		public static CTableColumn StockUnitQty
		{
			get
			{
				return new CTableColumn("StockUnitQty", "", "Decimal", 58);					
			}
		}
		
		/* 组别,对应数据表的字段为UnitGroup */

		public static CTableColumn UnitGroup
		{
			get
			{
				return new CTableColumn("UnitGroup", "DictGoodsUnitGroup", "Int", 59);					
			}
		}
		
		/* 单位换算比,对应数据表的字段为UnitRate */

		public static CTableColumn UnitRate
		{
			get
			{
				return new CTableColumn("UnitRate", "", "Decimal", 60);					
			}
		}
		
		/* 外销合同号,对应数据表的字段为ContractNo */

		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo", "", "VarChar", 61);					
			}
		}
		#endregion

		/// <summary>
		/// Private, so instances come only through Instance. It fills the base-class fields for
		/// this view. _arraylist keeps column names in insertion order, _column_list maps each name
		/// to its caption, and _list maps each name to its descriptor.
		/// </summary>
		private CQueryPara_110022() : base()
		{
			// This is the collection that every Add overload below writes into.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname = "vs_Stock_Product";
			// Each column takes three calls in a fixed pattern. Hashtable.Add throws
			// ArgumentException on a repeated key, so a new column needs a name not already used.
			// Adding all three calls together keeps _arraylist in step with both tables.
			_arraylist.Add("StockProductID");
			_column_list.Add("StockProductID","采购商品ID"); 
			_list.Add( "StockProductID", new CTableColumn("StockProductID","","Int",1));
			_arraylist.Add("StockID");
			_column_list.Add("StockID","采购合同ID"); 
			_list.Add( "StockID", new CTableColumn("StockID","","Int",2));
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","产品属性方案"); 
			_list.Add( "SchemeID", new CTableColumn("SchemeID","","Int",3));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID"); 
			_list.Add( "ProductID", new CTableColumn("ProductID","","Int",4));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID"); 
			_list.Add( "SpecID", new CTableColumn("SpecID","","Int",5));
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码"); 
			_list.Add( "BarCode", new CTableColumn("BarCode","","VarChar",6));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码"); 
			_list.Add( "GoodsCode", new CTableColumn("GoodsCode","","VarChar",7));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号"); 
			_list.Add( "SpecNo", new CTableColumn("SpecNo","","VarChar",8));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号"); 
			_list.Add( "CustGoodsCode", new CTableColumn("CustGoodsCode","","VarChar",9));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称"); 
			_list.Add( "GoodsCName", new CTableColumn("GoodsCName","","VarChar",10));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称"); 
			_list.Add( "GoodsEName", new CTableColumn("GoodsEName","","VarChar",11));
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述"); 
			_list.Add( "GoodsCDesc", new CTableColumn("GoodsCDesc","","VarChar",12));
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述"); 
			_list.Add( "GoodsEDesc", new CTableColumn("GoodsEDesc","","VarChar",13));
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明"); 
			_list.Add( "GoodsSpec", new CTableColumn("GoodsSpec","","VarChar",14));
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位"); 
			// Must match the GoodsUnit property exactly, including the DictNumUnt name. The same
			// holds for the OuterPackageUnit, StockUnit and UnitGroup entries further down.
			_list.Add( "GoodsUnit", new CTableColumn("GoodsUnit","DictNumUnt","VarChar",18));
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量"); 
			_list.Add( "GoodsNum", new CTableColumn("GoodsNum","","Decimal",20));
			_arraylist.Add("PackageDesc");
			_column_list.Add("PackageDesc","包装说明"); 
			_list.Add( "PackageDesc", new CTableColumn("PackageDesc","","VarChar",21));
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量"); 
			_list.Add( "NumPerPiece", new CTableColumn("NumPerPiece","","Decimal",23));
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积(M3)"); 
			_list.Add( "GoodsBulk", new CTableColumn("GoodsBulk","","Decimal",25));
			_arraylist.Add("TotalBulk");
			_column_list.Add("TotalBulk","体积小计(M3)"); 
			_list.Add( "TotalBulk", new CTableColumn("TotalBulk","","Decimal",26));
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数"); 
			_list.Add( "PieceNum", new CTableColumn("PieceNum","","Decimal",27));
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重(KGS)"); 
			_list.Add( "GrossWeight", new CTableColumn("GrossWeight","","Decimal",28));
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重(KGS)"); 
			_list.Add( "NetWeight", new CTableColumn("NetWeight","","Decimal",29));
			_arraylist.Add("TotalGross");
			_column_list.Add("TotalGross","毛重小计(KGS)"); 
			_list.Add( "TotalGross", new CTableColumn("TotalGross","","Decimal",30));
			_arraylist.Add("TotalNet");
			_column_list.Add("TotalNet","净重小计(KGS)"); 
			_list.Add( "TotalNet", new CTableColumn("TotalNet","","Decimal",31));
			_arraylist.Add("UnitPrice");
			_column_list.Add("UnitPrice","采购单价"); 
			_list.Add( "UnitPrice", new CTableColumn("UnitPrice","","Decimal",31));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态"); 
			_list.Add( "Status", new CTableColumn("Status","","Char",32));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序"); 
			_list.Add( "SortID", new CTableColumn("SortID","","Int",33));
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID","销售明细ID"); 
			_list.Add( "ContractProductID", new CTableColumn("ContractProductID","","Int",33));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","建档时间"); 
			_list.Add( "CreateTime", new CTableColumn("CreateTime","","DateTime",34));
			_arraylist.Add("DetailType");
			_column_list.Add("DetailType","明细类型"); 
			_list.Add( "DetailType", new CTableColumn("DetailType","","Int",34));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","编辑时间"); 
			_list.Add( "EditTime", new CTableColumn("EditTime","","DateTime",35));
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","采购总额"); 
			_list.Add( "TotalPrice", new CTableColumn("TotalPrice","","Decimal",35));
			_arraylist.Add("PartsID");
			_column_list.Add("PartsID","配件ID"); 
			_list.Add( "PartsID", new CTableColumn("PartsID","","Int",35));
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","GUID"); 
			_list.Add( "RecGuid", new CTableColumn("RecGuid","","Char",36));
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格GUID"); 
			_list.Add( "SpecGuid", new CTableColumn("SpecGuid","","Char",37));
			_arraylist.Add("SourceGuid");
			_column_list.Add("SourceGuid","来源GUID"); 
			_list.Add( "SourceGuid", new CTableColumn("SourceGuid","","Char",38));
			_arraylist.Add("DetailID");
			_column_list.Add("DetailID","明细ID"); 
			_list.Add( "DetailID", new CTableColumn("DetailID","","Int",39));
			_arraylist.Add("InvoiceRate");
			_column_list.Add("InvoiceRate","开票比例"); 
			_list.Add( "InvoiceRate", new CTableColumn("InvoiceRate","","Decimal",40));
			_arraylist.Add("OldNum");
			_column_list.Add("OldNum","原来数量"); 
			_list.Add( "OldNum", new CTableColumn("OldNum","","Decimal",41));
			_arraylist.Add("TypeID");
			_column_list.Add("TypeID","产品类别"); 
			_list.Add( "TypeID", new CTableColumn("TypeID","","Int",42));
			_arraylist.Add("InNum");
			_column_list.Add("InNum","已入库数量"); 
			_list.Add( "InNum", new CTableColumn("InNum","","Decimal",43));
			_arraylist.Add("OuterLength");
			_column_list.Add("OuterLength","外包装长"); 
			_list.Add( "OuterLength", new CTableColumn("OuterLength","","Decimal",44));
			_arraylist.Add("OuterWidth");
			_column_list.Add("OuterWidth","外包装宽"); 
			_list.Add( "OuterWidth", new CTableColumn("OuterWidth","","Decimal",45));
			_arraylist.Add("ShipPlanNum");
			_column_list.Add("ShipPlanNum","出运计划数量"); 
			_list.Add( "ShipPlanNum", new CTableColumn("ShipPlanNum","","Decimal",45));
			_arraylist.Add("ShipNum");
			_column_list.Add("ShipNum","出运数量"); 
			_list.Add( "ShipNum", new CTableColumn("ShipNum","","Decimal",46));
			_arraylist.Add("OuterHeight");
			_column_list.Add("OuterHeight","外包装高"); 
			_list.Add( "OuterHeight", new CTableColumn("OuterHeight","","Decimal",47));
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","外包装单位"); 
			_list.Add( "OuterPackageUnit", new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",48));
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","外包装尺寸(CM)"); 
			_list.Add( "OuterSize", new CTableColumn("OuterSize","","VarChar",49));
			_arraylist.Add("LotNo");
			_column_list.Add("LotNo","批次号"); 
			_list.Add( "LotNo", new CTableColumn("LotNo","","VarChar",50));
			_arraylist.Add("SKUNo");
			_column_list.Add("SKUNo","特征码"); 
			_list.Add( "SKUNo", new CTableColumn("SKUNo","","VarChar",51));
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色"); 
			_list.Add( "LineColor", new CTableColumn("LineColor","","Int",52));
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","外包装数量"); 
			_list.Add( "OuterPiece", new CTableColumn("OuterPiece","","Decimal",53));
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应商ID"); 
			_list.Add( "SupplyerID", new CTableColumn("SupplyerID","","Int",54));
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商"); 
			_list.Add( "SupplyerName", new CTableColumn("SupplyerName","","VarChar",55));
			_arraylist.Add("Color");
			_column_list.Add("Color","颜色"); 
			_list.Add( "Color", new CTableColumn("Color","","VarChar",56));
			_arraylist.Add("StockUnit");
			_column_list.Add("StockUnit","采购单位"); 
			_list.Add( "StockUnit", new CTableColumn("StockUnit","DictGoodsUnit","VarChar",57));
			_arraylist.Add("StockUnitQty");
			_column_list.Add("StockUnitQty","数量(采购单位)"); 
			_list.Add( "StockUnitQty", new CTableColumn("StockUnitQty","","Decimal",58));
			_arraylist.Add("UnitGroup");
			_column_list.Add("UnitGroup","组别"); 
			_list.Add( "UnitGroup", new CTableColumn("UnitGroup","DictGoodsUnitGroup","Int",59));
			_arraylist.Add("UnitRate");
			_column_list.Add("UnitRate","单位换算比"); 
			_list.Add( "UnitRate", new CTableColumn("UnitRate","","Decimal",60));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","外销合同号"); 
			_list.Add( "ContractNo", new CTableColumn("ContractNo","","VarChar",61));
		}

		/// <summary>
		/// Returns a new object on every call rather than reusing one, so each call runs the full
		/// constructor again.
		/// </summary>
		public static CQueryPara_110022 Instance()
		{
			return new CQueryPara_110022();
		}

		/// <summary>
		/// Records a filter as a CQueryWherePara built from the column, the value as raw text and
		/// the operator.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// Same as the overload above, but takes the operator as an int and casts it. A C# enum
		/// cast does not check that the number names a defined OperationMark member, so any int
		/// passes through unchanged.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Records a display column together with a caller-chosen name, wrapped in a
		/// CQueryShowPara.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{		
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Records a display column without a separate name; which name it shows under is left to
		/// CQueryShowPara.Instance.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{		
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Creates a connection from CEnvironment's current connection string and hands it to the
		/// overload below. The using block disposes it once that overload returns, including when
		/// it throws.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			CEnvironment lo_env = CEnvironment.Instance();
			using(SqlConnection lo_con = new SqlConnection(lo_env.CurrentConnectionStr))
			{
				return Query(v_sort,lo_con);
			}
		}

		/// <summary>
		/// Builds one complete statement: select list, from clause with (nolock), optional where,
		/// then v_sort appended after a space with nothing added. The caller must therefore supply
		/// the full order-by text, or an empty string. Example: show GoodsCode as Code, filter
		/// StockID with an operator that converts to = and value 5, and sort "order by SortID". The
		/// result is "select GoodsCode as Code from vs_Stock_Product with (nolock)  where StockID =
		/// 5  order by SortID".
		/// </summary>
		public override DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			StringBuilder lo_sqlBuilder =new StringBuilder();
			StringBuilder lo_whereBuilder =new StringBuilder();

			// The two key arrays decide the shape: no show keys means select *, and no where keys
			// means no condition is built from parameters.
			string[] lv_showkeys = ParaDescription.ShowKeys;
			string[] lv_wherekeys = ParaDescription.WhereKeys;

			if(lv_showkeys.Length>0)
			{
				lo_sqlBuilder.Append("select ");

				for(int i=0;i<lv_showkeys.Length;i++)
				{
					CQueryShowPara lo_para  = ParaDescription.GetShowPara(lv_showkeys[i]);
					// Each show parameter becomes "Name as ShowColumName," and the name after as
					// is written unquoted, so it has to stand on its own as a SQL alias.
					lo_sqlBuilder.Append(lo_para.ColumName.Name +" as "+lo_para.ShowColumName+",");
				}
				// Drops the comma after the last column. The loop ran at least once inside this
				// branch, so there is always a comma to drop.
				lo_sqlBuilder.Remove(lo_sqlBuilder.Length - 1, 1);
				lo_sqlBuilder.Append(" from vs_Stock_Product with (nolock) ");
			}
			else
			{
				// With no display parameters every column of the view is returned, under its own
				// name.
				lo_sqlBuilder.Append("select * from vs_Stock_Product with (nolock) ");
			}

			if(lv_wherekeys.Length>0)
			{
				lo_whereBuilder.Append(" where ");

				for(int i=0;i<lv_wherekeys.Length;i++)
				{
					CQueryWherePara lo_para  = ParaDescription.GetWherePara(lv_wherekeys[i]);
					// Each filter becomes "Name op Value and ". ColumValue goes in verbatim, so a
					// VarChar value must already carry its quotes (for example 'ABC'), while a
					// number is written as is.
					lo_whereBuilder.Append(lo_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(lo_para.Operation) + " "+
						lo_para.ColumValue+ " and ");
				}
				// Removes the last four characters, the "and " of the final " and ", leaving one
				// trailing space. For example, " where StockID = 5 and " becomes " where StockID =
				// 5 ".
				lo_whereBuilder.Remove(lo_whereBuilder.Length - 4, 4);
			}
			// OtherWhere is extra condition text joined to the parameter filters with and. When no
			// parameter filters were built, it opens the where clause itself.
			if(this.OtherWhere.Trim()!="")
			{
				if(lo_whereBuilder.Length > 0)
				{
					lo_whereBuilder.Append(" and "+this.OtherWhere);
				}
				else
				{
					lo_whereBuilder.Append(" where "+OtherWhere);
				}
			}

			// Run receives the finished statement text plus the caller's connection; the sort text
			// is attached last, after the condition.
			DataTable lo_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(lo_sqlBuilder.ToString()+lo_whereBuilder.ToString()+" "+v_sort,v_connection);
			return lo_dt;
		}

		/// <summary>
		/// Paged wrapper with the same connection handling as the non-paged one; the total row
		/// count comes back through o_allrecord_cnt.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			CEnvironment lo_env = CEnvironment.Instance();
			using(SqlConnection lo_con = new SqlConnection(lo_env.CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,lo_con);
			}
		}

		/// <summary>
		/// Unlike the non-paged overload, this one does not assemble a statement. It sends the
		/// select list, condition and sort as separate strings to the paged Run, together with page
		/// size and index. So the condition has no leading where and the select list has no select
		/// keyword. The clause-building steps are written twice, here and above, and a change to
		/// one usually needs the same change in the other.
		/// </summary>
		public override DataTable Query(int v_pagesize,
			int v_pageindex,
			string v_sort,
			OrderDirection v_orderdirection,
			out int o_allrecord_cnt,
			SqlConnection v_connection)
		{
			// Assigned before use because it is passed by ref to Run below, and C# requires a ref
			// argument to be definitely assigned.
			o_allrecord_cnt = 0;

			// Direction is appended to v_sort and no order-by keyword is added here. With v_sort
			// "SortID", desc gives "SortID desc" and asc gives "SortID asc". Any value other than
			// none or desc falls into the asc branch, and none leaves v_sort as given.
			if(v_orderdirection != OrderDirection.none)
			{

				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort+" desc";
				}
				else
				{
					v_sort = v_sort+" asc";
				}
			}


			StringBuilder lo_showpara =new StringBuilder();
			StringBuilder lo_wherepara =new StringBuilder();

			string[] lv_showkeys = ParaDescription.ShowKeys;
			string[] lv_wherekeys = ParaDescription.WhereKeys;

			// Builds the same column list as the non-paged path, without the select keyword or
			// from clause. With no show keys it is just "*".
			if(lv_showkeys.Length>0)
			{
				for(int i=0;i<lv_showkeys.Length;i++)
				{
					CQueryShowPara lo_para  = ParaDescription.GetShowPara(lv_showkeys[i]);
					lo_showpara.Append(lo_para.ColumName.Name +" as "+lo_para.ShowColumName+",");
				}
				lo_showpara.Remove(lo_showpara.Length - 1, 1);
			}
			else
			{
				lo_showpara.Append("*");
			}

			if(lv_wherekeys.Length>0)
			{
				for(int i=0;i<lv_wherekeys.Length;i++)
				{
					CQueryWherePara lo_para  = ParaDescription.GetWherePara(lv_wherekeys[i]);
					// Same "Name op Value and " form as the non-paged builder, with ColumValue
					// inserted verbatim.
					lo_wherepara.Append(lo_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(lo_para.Operation) + " "+
						lo_para.ColumValue+ " and ");
				}
				// Same trimming of the final "and " as in the non-paged builder, leaving one
				// trailing space.
				lo_wherepara.Remove(lo_wherepara.Length - 4, 4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(lo_wherepara.Length > 0)
				{
					lo_wherepara.Append(" and "+this.OtherWhere);
				}
				else
				{
					// With no parameter filters, OtherWhere becomes the whole condition with no
					// where prefix. The non-paged overload adds " where " in the same case.
					lo_wherepara.Append(OtherWhere);
				}
			}
			// View name, condition, select list and sort go separately alongside page size, page
			// index and the caller's connection. Run writes the total count into o_allrecord_cnt
			// through ref, which the out parameter then carries back.
			DataTable lo_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_Stock_Product",lo_wherepara.ToString(),lo_showpara.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return lo_dt;
		}
		
	}
}
