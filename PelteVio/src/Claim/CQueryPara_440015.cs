/*
 * Describes the settlement-detail rows of the view vo_BillSettle_Product_ForClaim as 59 column
 * descriptors and builds SQL Server queries against that view. A caller gets an instance through
 * Instance, registers display columns and filter conditions with the Add overloads, and then calls
 * one of the Query overloads. Those overloads read the show and where keys back through
 * ParaDescription, add the free-text OtherWhere, and pass the resulting SQL text to
 * CSqlServerDataQueryAcess. The unpaged path builds a complete select statement itself. The paged
 * path passes the view name, select list, where text, sort and page numbers as separate arguments
 * and gets a total row count back through a ref argument. Each overload that takes no connection
 * wraps the overload that does in a using block, so that connection ends with the call.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using PelteVio;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent;

namespace PelteVio.Claim
{
	/// <summary>
	/// 订单结算[明细]
	/// </summary>
	public class CQueryPara_440015:CQueryParaBase
	{
		/// <summary>
		/// 自动ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn BillProductID{get{return new EvlaRa.DataLib.CTableColumn("BillProductID","","Int",1);}	}
		/// <summary>
		/// 主表ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn BillID{get{return new EvlaRa.DataLib.CTableColumn("BillID","","Int",2);}	}
		/// <summary>
		/// 产品属性方案
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SchemeID{get{return new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",3);}	}
		/// <summary>
		/// 产品ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ProductID{get{return new EvlaRa.DataLib.CTableColumn("ProductID","","Int",4);}	}
		/// <summary>
		/// 规格ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SpecID{get{return new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5);}	}
		/// <summary>
		/// 产品条码
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn BarCode{get{return new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",6);}	}
		/// <summary>
		/// 产品编码
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsCode{get{return new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",7);}	}
		/// <summary>
		/// 规格编号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SpecNo{get{return new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",8);}	}
		/// <summary>
		/// 客户货号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustGoodsCode{get{return new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",9);}	}
		/// <summary>
		/// 中文名称
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsCName{get{return new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",10);}	}
		/// <summary>
		/// 英文名称
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsEName{get{return new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",11);}	}
		/// <summary>
		/// 中文描述
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsCDesc{get{return new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",12);}	}
		/// <summary>
		/// 英文描述
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsEDesc{get{return new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",13);}	}
		/// <summary>
		/// 规格说明
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsSpec{get{return new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",14);}	}
		/// <summary>
		/// 单位
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsUnit{get{return new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",15);}	}
		/// <summary>
		/// 包装说明
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn PackageDesc{get{return new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",16);}	}
		/// <summary>
		/// 数量
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsNum{get{return new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",17);}	}
		/// <summary>
		/// 每件数量
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn NumPerPiece{get{return new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",18);}	}
		/// <summary>
		/// 件数
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn PieceNum{get{return new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",19);}	}
		/// <summary>
		/// 体积
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsBulk{get{return new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",20);}	}
		/// <summary>
		/// 体积小计
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TotalBulk{get{return new EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",21);}	}
		/// <summary>
		/// 毛重
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GrossWeight{get{return new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",22);}	}
		/// <summary>
		/// 净重
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn NetWeight{get{return new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",23);}	}
		/// <summary>
		/// 毛重小计
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TotalGross{get{return new EvlaRa.DataLib.CTableColumn("TotalGross","","Decimal",24);}	}
		/// <summary>
		/// 净重小计
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TotalNet{get{return new EvlaRa.DataLib.CTableColumn("TotalNet","","Decimal",25);}	}
		/// <summary>
		/// 状态
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Status{get{return new EvlaRa.DataLib.CTableColumn("Status","","Char",26);}	}
		/// <summary>
		/// 外包装单位
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OuterPackageUnit{get{return new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",27);}	}
		/// <summary>
		/// 建档时间
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CreateTime{get{return new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",28);}	}
		/// <summary>
		/// 编辑时间
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn EditTime{get{return new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",29);}	}
		/// <summary>
		/// 单价
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn FrgnunitPrice{get{return new EvlaRa.DataLib.CTableColumn("FrgnunitPrice","","Decimal",30);}	}
		/// <summary>
		/// 总额小计
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn FrgnTotalPrice{get{return new EvlaRa.DataLib.CTableColumn("FrgnTotalPrice","","Decimal",31);}	}
		/// <summary>
		/// 成本价
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Unitprice{get{return new EvlaRa.DataLib.CTableColumn("Unitprice","","Decimal",32);}	}
		/// <summary>
		/// 成本金额
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TotalPrice{get{return new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",33);}	}
		/// <summary>
		/// 排序
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SortID{get{return new EvlaRa.DataLib.CTableColumn("SortID","","Int",34);}	}
		/// <summary>
		/// 颜色
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Color{get{return new EvlaRa.DataLib.CTableColumn("Color","DictColor","VarChar",35);}	}
		/// <summary>
		/// 规格GUID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SpecGUID{get{return new EvlaRa.DataLib.CTableColumn("SpecGUID","","Char",36);}	}
		/// <summary>
		/// 工厂ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SupplyerID{get{return new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",37);}	}
		/// <summary>
		/// 工厂名称
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SupplyerName{get{return new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",38);}	}
		/// <summary>
		/// 报关ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn DeclareId{get{return new EvlaRa.DataLib.CTableColumn("DeclareId","","Int",39);}	}
		/// <summary>
		/// 原产品的RecGuID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SourceGuId{get{return new EvlaRa.DataLib.CTableColumn("SourceGuId","","Char",40);}	}
		/// <summary>
		/// 外包装长
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OuterLength{get{return new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",41);}	}
		/// <summary>
		/// 外包装宽
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OuterWidth{get{return new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",42);}	}
		/// <summary>
		/// 报关产品ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn DeclareProductID{get{return new EvlaRa.DataLib.CTableColumn("DeclareProductID","","Int",43);}	}
		/// <summary>
		/// 外包装高
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OuterHeight{get{return new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",44);}	}
		/// <summary>
		/// 外包装尺寸(CM)
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OuterSize{get{return new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",45);}	}
		/// <summary>
		/// 外包装数量
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OuterPiece{get{return new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",46);}	}
		/// <summary>
		/// 销售合同ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SaleContractID{get{return new EvlaRa.DataLib.CTableColumn("SaleContractID","","Int",47);}	}
		/// <summary>
		/// 销售样品ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SaleProductID{get{return new EvlaRa.DataLib.CTableColumn("SaleProductID","","Int",48);}	}
		/// <summary>
		/// 采购合同类型
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn StockType{get{return new EvlaRa.DataLib.CTableColumn("StockType","","Char",49);}	}
		/// <summary>
		/// 采购合同ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn StockID{get{return new EvlaRa.DataLib.CTableColumn("StockID","","Int",50);}	}
		/// <summary>
		/// 采购合同样品ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn StockProductID{get{return new EvlaRa.DataLib.CTableColumn("StockProductID","","Int",51);}	}
		/// <summary>
		/// 出运单ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CarryID{get{return new EvlaRa.DataLib.CTableColumn("CarryID","","Int",52);}	}
		/// <summary>
		/// 出运样品ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CarryProductID{get{return new EvlaRa.DataLib.CTableColumn("CarryProductID","","Int",53);}	}
		/// <summary>
		/// 列表中显示颜色
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn LineColor{get{return new EvlaRa.DataLib.CTableColumn("LineColor","","Int",54);}	}
		/// <summary>
		/// 销售合同号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SaleContractNo{get{return new EvlaRa.DataLib.CTableColumn("SaleContractNo","","VarChar",55);}	}
		/// <summary>
		/// Guid值
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn RecGuid{get{return new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",56);}	}
		/// <summary>
		/// 客户合同号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustContractNo{get{return new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",57);}	}
		/// <summary>
		/// 客户合同号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ProCustContractNo{get{return new EvlaRa.DataLib.CTableColumn("ProCustContractNo","","VarChar",58);}	}
		/// <summary>
		/// 发票号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn InvoiceNo{get{return new EvlaRa.DataLib.CTableColumn("InvoiceNo","","VarChar",59);}	}

		/// <summary>
		/// The constructor is private, so Instance is the only way to get an object. It fills three
		/// parallel lookups for the same 59 columns in one fixed order: _arraylist holds the names
		/// in order, _column_list maps each name to its display label, and _list maps each name to
		/// a CTableColumn descriptor. Each descriptor here uses the same name, second argument,
		/// type string and ordinal as the matching static property, so editing one side means
		/// editing the other.
		/// </summary>
		private CQueryPara_440015()
		{
			// The Add overloads put every show and where registration into this collection.
			// Because it is assigned here, each new instance starts with whatever
			// CQueryParaCollection.Instance hands back.
			_propertycollection = CQueryParaCollection.Instance();
			// Maps a column name to its CTableColumn descriptor. Hashtable.Add throws
			// ArgumentException on a duplicate key, so any new column added below must use a name
			// that is not already listed.
			_list=new Hashtable();
			// Maps a column name to its Chinese display label. The labels are not unique:
			// CustContractNo and ProCustContractNo both get the same text, so only the column name
			// can serve as the key.
			_column_list=new Hashtable();
			// A Hashtable does not keep insertion order, so this list is the only record of column
			// order. It follows the ordinals 1 to 59 given to the descriptors.
			_arraylist=new System.Collections.ArrayList();
			// This view name is stored in a field, but both query methods below also spell the
			// view name out literally in their own SQL text. Renaming the view therefore means
			// changing all three places.
			_viewname="vo_BillSettle_Product_ForClaim";
			// Every column below is registered with the same three steps: append the name to the
			// ordered list, map it to its label, and map it to a descriptor whose ordinal is one
			// more than the previous column's, starting at 1.
			_arraylist.Add("BillProductID");
			_column_list.Add("BillProductID","自动ID");
			_list.Add("BillProductID",new EvlaRa.DataLib.CTableColumn("BillProductID","","Int",1));
			_arraylist.Add("BillID");
			_column_list.Add("BillID","主表ID");
			_list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",2));
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","产品属性方案");
			_list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",3));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",4));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5));
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",6));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",7));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",8));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",9));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",10));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",11));
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",12));
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",13));
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",14));
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			// GoodsUnit is one of only three columns here with a non-empty second descriptor
			// argument ("DictNumUnt"). The other two are OuterPackageUnit ("DictPackageUnt") and
			// Color ("DictColor"), and all three match their static properties.
			_list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",15));
			_arraylist.Add("PackageDesc");
			_column_list.Add("PackageDesc","包装说明");
			_list.Add("PackageDesc",new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",16));
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",17));
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",18));
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",19));
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk",new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",20));
			_arraylist.Add("TotalBulk");
			_column_list.Add("TotalBulk","体积小计");
			_list.Add("TotalBulk",new EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",21));
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",22));
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",23));
			_arraylist.Add("TotalGross");
			_column_list.Add("TotalGross","毛重小计");
			_list.Add("TotalGross",new EvlaRa.DataLib.CTableColumn("TotalGross","","Decimal",24));
			_arraylist.Add("TotalNet");
			_column_list.Add("TotalNet","净重小计");
			_list.Add("TotalNet",new EvlaRa.DataLib.CTableColumn("TotalNet","","Decimal",25));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",26));
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","外包装单位");
			_list.Add("OuterPackageUnit",new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",27));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","建档时间");
			_list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",28));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","编辑时间");
			_list.Add("EditTime",new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",29));
			_arraylist.Add("FrgnunitPrice");
			_column_list.Add("FrgnunitPrice","单价");
			_list.Add("FrgnunitPrice",new EvlaRa.DataLib.CTableColumn("FrgnunitPrice","","Decimal",30));
			_arraylist.Add("FrgnTotalPrice");
			_column_list.Add("FrgnTotalPrice","总额小计");
			_list.Add("FrgnTotalPrice",new EvlaRa.DataLib.CTableColumn("FrgnTotalPrice","","Decimal",31));
			_arraylist.Add("Unitprice");
			_column_list.Add("Unitprice","成本价");
			_list.Add("Unitprice",new EvlaRa.DataLib.CTableColumn("Unitprice","","Decimal",32));
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","成本金额");
			_list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",33));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",34));
			_arraylist.Add("Color");
			_column_list.Add("Color","颜色");
			_list.Add("Color",new EvlaRa.DataLib.CTableColumn("Color","DictColor","VarChar",35));
			_arraylist.Add("SpecGUID");
			_column_list.Add("SpecGUID","规格GUID");
			_list.Add("SpecGUID",new EvlaRa.DataLib.CTableColumn("SpecGUID","","Char",36));
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","工厂ID");
			_list.Add("SupplyerID",new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",37));
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","工厂名称");
			_list.Add("SupplyerName",new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",38));
			_arraylist.Add("DeclareId");
			_column_list.Add("DeclareId","报关ID");
			_list.Add("DeclareId",new EvlaRa.DataLib.CTableColumn("DeclareId","","Int",39));
			_arraylist.Add("SourceGuId");
			_column_list.Add("SourceGuId","原产品的RecGuID");
			// The label text mixes Chinese with the literal RecGuID. Like every label, it is
			// stored as plain text.
			_list.Add("SourceGuId",new EvlaRa.DataLib.CTableColumn("SourceGuId","","Char",40));
			_arraylist.Add("OuterLength");
			_column_list.Add("OuterLength","外包装长");
			_list.Add("OuterLength",new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",41));
			_arraylist.Add("OuterWidth");
			_column_list.Add("OuterWidth","外包装宽");
			_list.Add("OuterWidth",new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",42));
			_arraylist.Add("DeclareProductID");
			_column_list.Add("DeclareProductID","报关产品ID");
			_list.Add("DeclareProductID",new EvlaRa.DataLib.CTableColumn("DeclareProductID","","Int",43));
			_arraylist.Add("OuterHeight");
			_column_list.Add("OuterHeight","外包装高");
			_list.Add("OuterHeight",new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",44));
			_arraylist.Add("OuterSize");
			// This label includes the unit (CM). OuterSize itself is registered as VarChar, unlike
			// OuterLength, OuterWidth and OuterHeight, which are Decimal.
			_column_list.Add("OuterSize","外包装尺寸(CM)");
			_list.Add("OuterSize",new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",45));
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece",new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",46));
			_arraylist.Add("SaleContractID");
			_column_list.Add("SaleContractID","销售合同ID");
			_list.Add("SaleContractID",new EvlaRa.DataLib.CTableColumn("SaleContractID","","Int",47));
			_arraylist.Add("SaleProductID");
			_column_list.Add("SaleProductID","销售样品ID");
			_list.Add("SaleProductID",new EvlaRa.DataLib.CTableColumn("SaleProductID","","Int",48));
			_arraylist.Add("StockType");
			_column_list.Add("StockType","采购合同类型");
			_list.Add("StockType",new EvlaRa.DataLib.CTableColumn("StockType","","Char",49));
			_arraylist.Add("StockID");
			_column_list.Add("StockID","采购合同ID");
			_list.Add("StockID",new EvlaRa.DataLib.CTableColumn("StockID","","Int",50));
			_arraylist.Add("StockProductID");
			_column_list.Add("StockProductID","采购合同样品ID");
			_list.Add("StockProductID",new EvlaRa.DataLib.CTableColumn("StockProductID","","Int",51));
			_arraylist.Add("CarryID");
			_column_list.Add("CarryID","出运单ID");
			_list.Add("CarryID",new EvlaRa.DataLib.CTableColumn("CarryID","","Int",52));
			_arraylist.Add("CarryProductID");
			_column_list.Add("CarryProductID","出运样品ID");
			_list.Add("CarryProductID",new EvlaRa.DataLib.CTableColumn("CarryProductID","","Int",53));
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","列表中显示颜色");
			_list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int",54));
			_arraylist.Add("SaleContractNo");
			_column_list.Add("SaleContractNo","销售合同号");
			_list.Add("SaleContractNo",new EvlaRa.DataLib.CTableColumn("SaleContractNo","","VarChar",55));
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","Guid值");
			_list.Add("RecGuid",new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",56));
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",57));
			_arraylist.Add("ProCustContractNo");
			// This label is the same text as CustContractNo's two lines above. Any code that looks
			// up a column by its label would therefore find two matches.
			_column_list.Add("ProCustContractNo","客户合同号");
			_list.Add("ProCustContractNo",new EvlaRa.DataLib.CTableColumn("ProCustContractNo","","VarChar",58));
			_arraylist.Add("InvoiceNo");
			_column_list.Add("InvoiceNo","发票号");
			// InvoiceNo is the last column, with ordinal 59. A new column should take ordinal 60
			// here and in its static property, and be added to all three lookups.
			_list.Add("InvoiceNo",new EvlaRa.DataLib.CTableColumn("InvoiceNo","","VarChar",59));
		}

		/// <summary>
		/// This is a factory, not a singleton. Each call runs the private constructor again and
		/// builds fresh copies of the three column lookups.
		/// </summary>
		public static CQueryPara_440015 Instance()
		{
			return new CQueryPara_440015();
		}

		/// <summary>
		/// Registers a filter condition made of a column, a value and an operator. The query
		/// methods later emit it as "Name operator value", with the value inserted exactly as
		/// given. Text or date values must therefore already carry their own SQL quotes, e.g.
		/// "'ABC'" rather than "ABC".
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// Works the same as the OperationMark overload, but takes the operator as an int. In C#,
		/// casting an int to an enum does not check the value, so a number outside OperationMark's
		/// named members is passed on unchanged.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}

		/// <summary>
		/// Registers a display column with an alias. The query methods emit it as "Name as alias",
		/// so the alias must be text that SQL Server accepts after "as".
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Registers a display column without an explicit alias. Whatever ShowColumName
		/// CQueryShowPara.Instance gives it is what follows "as" in the select list.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Unpaged query on a new connection built from the current environment's connection
		/// string.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection as soon as the inner Query returns. The
			// caller receives only the DataTable, never a live connection.
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}

		/// <summary>
		/// Builds one complete statement in the form "select list from view where conditions sort"
		/// and runs it on the given connection. v_sort is appended after a single space with
		/// nothing added to it, so the caller must pass a full clause such as "order by SortID", or
		/// an empty string for no ordering.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder v_sbsql=new StringBuilder();
			StringBuilder v_sbwhere = new StringBuilder();
			// Both key arrays come from ParaDescription, which reads back what was registered
			// through the Add overloads. Their lengths decide whether an explicit column list and
			// a where clause are built.
			string[] v_arrayshow=ParaDescription.ShowKeys;
			string[] v_arraywhere=ParaDescription.WhereKeys;
			if(v_arrayshow.Length>0)
			{
				v_sbsql.Append("select ");
				for(int i=0;i<v_arrayshow.Length;i++)
				{
                    // Each registered show key is turned back into its CQueryShowPara, which
                    // supplies both the source column name and the alias.
                    CQueryShowPara v_para = ParaDescription.GetShowPara(v_arrayshow[i]);
					// Every item ends with a comma. With BillID aliased as A and GoodsCode as B,
					// the text so far reads "select BillID as A,GoodsCode as B,".
					v_sbsql.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName+",");
		
				}
				// Drops the single trailing comma, so the example becomes "select BillID as
				// A,GoodsCode as B".
				v_sbsql.Remove(v_sbsql.Length-1,1);
				// The with (nolock) table hint makes SQL Server read the view without taking
				// shared locks. That hint appears in both branches, so every unpaged query here
				// reads this way.
				v_sbsql.Append(" from vo_BillSettle_Product_ForClaim with (nolock) ");
			}
			else
			{
				// With no show columns registered, the query returns every column the view
				// exposes, using the view's own column names rather than aliases.
				v_sbsql.Append("select * from vo_BillSettle_Product_ForClaim with (nolock) ");
			}
			if(v_arraywhere.Length>0)
			{
				// The unpaged where text starts with a leading space and the keyword where, so it
				// can be joined directly after the from clause.
				v_sbwhere.Append(" where ");
				for(int i=0;i<v_arraywhere.Length;i++)
				{
					CQueryWherePara v_para=ParaDescription.GetWherePara(v_arraywhere[i]);
					// Each condition is appended as "Name op value and ". If ConvertOperationMark
					// gave "=" and the value were "5", one condition would add "BillID = 5 and ".
					v_sbwhere.Append(v_para.ColumName.Name + " " + v_para.Operation.ConvertOperationMark() + " " + v_para.ColumValue + " and ");

				}
				// Removes the last four characters, "and ", but keeps the space before them. For
				// example, " where BillID = 5 and " becomes " where BillID = 5 ". Using 4 rather
				// than 5 is what leaves that separating space.
				v_sbwhere.Remove(v_sbwhere.Length-4,4);
			}
			// OtherWhere is raw SQL condition text taken from the caller. It is joined with " and
			// " when registered conditions already exist. Otherwise it opens the clause with "
			// where ".
			if(OtherWhere.Trim()!="")
			{
				if(v_sbwhere.Length>0)
				{
					v_sbwhere.Append(" and " +OtherWhere);
				}
				else
				{
					v_sbwhere.Append(" where " + OtherWhere);
				}
			}
			// The full text is the select part, then the where part, a space, and v_sort. With no
			// where conditions and an empty sort, it ends in "with (nolock)  " followed by nothing
			// else.
			DataTable dtResult = CSqlServerDataQueryAcess.Instance().Run(v_sbsql.ToString() + v_sbwhere.ToString()+ " " + v_sort, v_connection);
			return dtResult;
		}
			
		/// <summary>
		/// Paged query on a new connection. The out count must be assigned before any return, so it
		/// is set to zero first and then filled by the inner overload.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			// The using block disposes this connection once the paged overload has returned its
			// DataTable and set the row count.
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}

		/// <summary>
		/// Builds the parts of a paged query separately rather than as one statement.
		/// CSqlServerDataQueryAcess receives the view name, the where text, the select list, the
		/// sort text, the page size and the page index, and it reports the total row count through
		/// o_allrecord_cnt.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Sets the count to zero so the out parameter always has a value. It is then handed by
			// ref to Run, which may overwrite it.
			o_allrecord_cnt=0;
			// Here v_sort is treated as column text, not a full clause. With desc it becomes, for
			// example, "SortID desc", and with asc "SortID asc". With OrderDirection.none the text
			// is passed on unchanged.
			if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			StringBuilder v_sbsql=new StringBuilder();
			StringBuilder v_sbwhere = new StringBuilder();
			string[] v_arrayshow=ParaDescription.ShowKeys;
			string[] v_arraywhere=ParaDescription.WhereKeys;
			if(v_arrayshow.Length>0)
			{
				// This builds only the column list, with no "select" keyword and no from clause,
				// because the view name travels to Run as its own argument.
				for(int i=0;i<v_arrayshow.Length;i++)
				{
					CQueryShowPara v_para=ParaDescription.GetShowPara(v_arrayshow[i]);
					v_sbsql.Append(v_para.ColumName.Name+ " as " + v_para.ShowColumName+",");
		
				}
				// As in the unpaged query, this drops the one trailing comma left by the loop.
				v_sbsql.Remove(v_sbsql.Length-1,1);
			}
			else
			{
				// With no show columns registered, the select list passed to Run is just "*".
				v_sbsql.Append("*");
			}
			if(v_arraywhere.Length>0)
			{
				// Unlike the unpaged query, the where text here does not start with " where ". The
				// conditions begin directly with the first column name.
				for(int i=0;i<v_arraywhere.Length;i++)
				{
					CQueryWherePara v_para=ParaDescription.GetWherePara(v_arraywhere[i]);
					v_sbwhere.Append(v_para.ColumName.Name + " " + v_para.Operation.ConvertOperationMark() + " " + v_para.ColumValue + " and ");
				}
				// Removing the last four characters leaves the condition text with one trailing
				// space. For example, "BillID = 5 and " becomes "BillID = 5 ".
				v_sbwhere.Remove(v_sbwhere.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(v_sbwhere.Length>0)
				{
					v_sbwhere.Append(" and " +OtherWhere);
				}
				else
				{
					// OtherWhere is used as given, with no " where " prefix. This matches the
					// registered conditions above, which also leave the keyword out in the paged
					// form.
					v_sbwhere.Append(OtherWhere);
				}
			}
			// The where text and select list are passed without keywords, and the view name is
			// written out literally rather than taken from _viewname.
			DataTable dtResult = CSqlServerDataQueryAcess.Instance().Run("vo_BillSettle_Product_ForClaim", v_sbwhere.ToString(), v_sbsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return dtResult;
		}
		
	}
}
