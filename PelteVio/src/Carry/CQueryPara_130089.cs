/*
 * Describes the columns of the view vo_CarryDetailProduct_ToNotice and turns registered select and
 * filter parameters into SQL text that is run against SQL Server. Each column is defined twice:
 * once as a static property that returns a new CTableColumn, and once in the private constructor.
 * The constructor fills an ordered name list, a name-to-caption table and a name-to-column table.
 * Callers get an object from Instance, register shown columns and where conditions through the Add
 * overloads, and then call one of the Query overloads. The plain Query builds one complete select
 * statement, while the paged Query passes the view name, the where text, the column list and the
 * sort to a paging Run that also reports the total row count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Carry
{
	/// <summary>
	/// Column catalogue and query builder for one view. ParaDescription and OtherWhere, which the
	/// Query methods read, are inherited rather than declared here.
	/// </summary>
	public class CQueryPara_130089:CQueryParaBase
	{
		#region 数据表-vo_CarryDetailProduct_ToNotice的字段定义
		/// <summary>
		/// Each of these properties builds a new CTableColumn on every read, so two reads give two
		/// distinct objects. The arguments must match the constructor's entry for the same name,
		/// because the constructor keeps its own copy. The second argument is empty for every
		/// column except Color, GoodsUnit and OuterPackageUnit.
		/// </summary>
		public static CTableColumn CarryDetailProID{get{return new CTableColumn("CarryDetailProID","","Int",2);}}
		public static CTableColumn CarryDetailId{get{return new CTableColumn("CarryDetailId","","Int",3);}} //单据ID
		public static CTableColumn CustGoodsCode{get{return new CTableColumn("CustGoodsCode","","VarChar",4);}} //客户货号
		public static CTableColumn SchemeId{get{return new CTableColumn("SchemeId","","Int",5);}} //属性方案ID
		public static CTableColumn BarCode{get{return new CTableColumn("BarCode","","VarChar",6);}} //产品条码
		public static CTableColumn GoodsCode{get{return new CTableColumn("GoodsCode","","VarChar",7);}} //产品编码
		public static CTableColumn GoodsCName{get{return new CTableColumn("GoodsCName","","VarChar",8);}} //中文名称
		public static CTableColumn GoodsEName{get{return new CTableColumn("GoodsEName","","VarChar",9);}} //英文名称
		public static CTableColumn GoodsCDesc{get{return new CTableColumn("GoodsCDesc","","VarChar",10);}} //中文描述
		public static CTableColumn GoodsEDesc{get{return new CTableColumn("GoodsEDesc","","VarChar",11);}} //英文描述
		public static CTableColumn GoodsSpec{get{return new CTableColumn("GoodsSpec","","VarChar",12);}} //规格说明
		public static CTableColumn GoodsNum{get{return new CTableColumn("GoodsNum","","Decimal",13);}} //数量
		public static CTableColumn SpecNo{get{return new CTableColumn("SpecNo","","VarChar",14);}} //规格编号
		/// <summary>
		/// One of the three columns with a non-empty second argument; the constructor repeats the
		/// same value and the two must be edited together.
		/// </summary>
		public static CTableColumn Color{get{return new CTableColumn("Color","DictColor","VarChar",15);}} //颜色
		public static CTableColumn GoodsUnit{get{return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",16);}} //单位
		public static CTableColumn NumPerPiece{get{return new CTableColumn("NumPerPiece","","Decimal",17);}} //每件数量
		public static CTableColumn GoodsWeight{get{return new CTableColumn("GoodsWeight","","Decimal",18);}} //毛重
		public static CTableColumn TotalGross{get{return new CTableColumn("TotalGross","","Decimal",19);}} //毛重小计
		public static CTableColumn NetWeight{get{return new CTableColumn("NetWeight","","Decimal",20);}} //净重
		public static CTableColumn PieceNum{get{return new CTableColumn("PieceNum","","Decimal",21);}} //件数
		public static CTableColumn TotalNet{get{return new CTableColumn("TotalNet","","Decimal",22);}} //净重小计
		public static CTableColumn GoodsBulk{get{return new CTableColumn("GoodsBulk","","Decimal",23);}} //体积
		public static CTableColumn TotalBulk{get{return new CTableColumn("TotalBulk","","Decimal",24);}} //体积小计
		public static CTableColumn SaleContractId{get{return new CTableColumn("SaleContractId","","Int",25);}} //销售合同
		public static CTableColumn SourceType{get{return new CTableColumn("SourceType","","Char",26);}} //来源
		public static CTableColumn SaleProductId{get{return new CTableColumn("SaleProductId","","Int",27);}} //销售产品
		public static CTableColumn SourceID{get{return new CTableColumn("SourceID","","Int",28);}} //来源主表
		public static CTableColumn ContractNo{get{return new CTableColumn("ContractNo","","VarChar",29);}} //合同号
		public static CTableColumn CustContractNo{get{return new CTableColumn("CustContractNo","","VarChar",30);}} //客户合同号
		public static CTableColumn FCUnitPrice{get{return new CTableColumn("FCUnitPrice","","Decimal",31);}} //单价
		public static CTableColumn FCTotalPrice{get{return new CTableColumn("FCTotalPrice","","Decimal",32);}} //金额小计
		public static CTableColumn HSCode{get{return new CTableColumn("HSCode","","VarChar",33);}} //海关编码
		public static CTableColumn HSName{get{return new CTableColumn("HSName","","VarChar",34);}} //报关品名
		public static CTableColumn SourceProductId{get{return new CTableColumn("SourceProductId","","Int",35);}} //来源明细
		public static CTableColumn OuterLength{get{return new CTableColumn("OuterLength","","Decimal",36);}} //外包装长
		public static CTableColumn ProductId{get{return new CTableColumn("ProductId","","Int",37);}} //样品
		public static CTableColumn SpecId{get{return new CTableColumn("SpecId","","Int",38);}} //规格
		public static CTableColumn OuterWidth{get{return new CTableColumn("OuterWidth","","Decimal",39);}} //外包装宽
		public static CTableColumn OuterHeight{get{return new CTableColumn("OuterHeight","","Decimal",40);}} //外包装高
		public static CTableColumn OuterSize{get{return new CTableColumn("OuterSize","","VarChar",41);}} //外包装尺寸
		public static CTableColumn OuterPiece{get{return new CTableColumn("OuterPiece","","Decimal",42);}} //外包装数量
		public static CTableColumn OuterPackageUnit{get{return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",43);}} //外包装单位
		public static CTableColumn AddRate{get{return new CTableColumn("AddRate","","Decimal",43);}} //增值税率
		public static CTableColumn BackRate{get{return new CTableColumn("BackRate","","Decimal",44);}} //退税率
		public static CTableColumn UnitPrice{get{return new CTableColumn("UnitPrice","","Decimal",45);}} //成本价
		public static CTableColumn TotalPrice{get{return new CTableColumn("TotalPrice","","Decimal",46);}} //成本金额
		public static CTableColumn bIsinspect{get{return new CTableColumn("bIsinspect","","Char",47);}} //商检否
		public static CTableColumn StockNo{get{return new CTableColumn("StockNo","","VarChar",53);}} //采购合同号
		public static CTableColumn ProvierID{get{return new CTableColumn("ProvierID","","Int",54);}} //采购厂商ID
		public static CTableColumn ProviderName{get{return new CTableColumn("ProviderName","","VarChar",55);}} //采购厂商
		public static CTableColumn StockID{get{return new CTableColumn("StockID","","Int",56);}} //采购合同ID
		public static CTableColumn StockProductID{get{return new CTableColumn("StockProductID","","Int",57);}} //采购明细ID
		public static CTableColumn HsEName{get{return new CTableColumn("HsEName","","VarChar",58);}} //报关英文品名
		public static CTableColumn Supplyerid{get{return new CTableColumn("Supplyerid","","Int",59);}} //供应商ID
		public static CTableColumn Supplyername{get{return new CTableColumn("Supplyername","","VarChar",60);}} //供应商
		public static CTableColumn ProviderNo{get{return new CTableColumn("ProviderNo","","VarChar",61);}} //厂商编号
		public static CTableColumn SortID{get{return new CTableColumn("SortID","","Int",62);}} //排序序号
		public static CTableColumn RecGuid{get{return new CTableColumn("RecGuid","","Char",62);}} //产品Guid
		public static CTableColumn StockPrice{get{return new CTableColumn("StockPrice","","Decimal",63);}} //采购单价
		public static CTableColumn LeftNoticeNum{get{return new CTableColumn("LeftNoticeNum","","Decimal",63);}} //未开票数
		public static CTableColumn SpecGuid{get{return new CTableColumn("SpecGuid","","Char",63);}} //规格Guid
		public static CTableColumn SourceGuid{get{return new CTableColumn("SourceGuid","","Char",64);}} //来源Guid
		public static CTableColumn CDHsNo{get{return new CTableColumn("CDHsNo","","VarChar",64);}} //海关编码
		public static CTableColumn Status{get{return new CTableColumn("Status","","Char",65);}} //状态
		public static CTableColumn CDHsName{get{return new CTableColumn("CDHsName","","VarChar",65);}} //报关品名
		public static CTableColumn CDHsEName{get{return new CTableColumn("CDHsEName","","VarChar",66);}} //英文品名
		public static CTableColumn CDHsUnit{get{return new CTableColumn("CDHsUnit","","VarChar",67);}} //单位
		public static CTableColumn CDAddRate{get{return new CTableColumn("CDAddRate","","Decimal",68);}} //增值税率
		public static CTableColumn CDBackRate{get{return new CTableColumn("CDBackRate","","Decimal",69);}} //退税率
		#endregion

		/// <summary>
		/// Private, so Instance is the only way to get an object, and every call rebuilds all three
		/// tables from scratch. For each column it adds, in this order, the name to _arraylist
		/// (which keeps declaration order), the name and its caption to _column_list, and the name
		/// and a CTableColumn to _list. Hashtable.Add throws ArgumentException on a repeated key,
		/// so listing a column name twice makes construction fail.
		/// </summary>
		private CQueryPara_130089()
		{
			// Holds the where conditions and shown columns that the Add overloads register.
			this._propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			this._list=new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist= new ArrayList();
			// _viewname is set here, but both Query methods also write the view name into their
			// SQL as literal text, so renaming the view means changing all three places.
			this._viewname="vo_CarryDetailProduct_ToNotice";
			this._arraylist.Add("CarryDetailProID");
			// The caption for this first column is its own name; every later entry stores separate
			// caption text instead.
			this._column_list.Add("CarryDetailProID","CarryDetailProID");
			// This CTableColumn is a separate object from the one the static property returns,
			// built with the same arguments.
			this._list.Add("CarryDetailProID",new EvlaRa.DataLib.CTableColumn("CarryDetailProID","","Int",2));
			this._arraylist.Add("CarryDetailId");
			this._column_list.Add("CarryDetailId","单据ID");
			this._list.Add("CarryDetailId",new EvlaRa.DataLib.CTableColumn("CarryDetailId","","Int",3));
			this._arraylist.Add("CustGoodsCode");
			this._column_list.Add("CustGoodsCode","客户货号");
			this._list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",4));
			this._arraylist.Add("SchemeId");
			this._column_list.Add("SchemeId","属性方案ID");
			this._list.Add("SchemeId",new EvlaRa.DataLib.CTableColumn("SchemeId","","Int",5));
			this._arraylist.Add("BarCode");
			this._column_list.Add("BarCode","产品条码");
			this._list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",6));
			this._arraylist.Add("GoodsCode");
			this._column_list.Add("GoodsCode","产品编码");
			this._list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",7));
			this._arraylist.Add("GoodsCName");
			this._column_list.Add("GoodsCName","中文名称");
			this._list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",8));
			this._arraylist.Add("GoodsEName");
			this._column_list.Add("GoodsEName","英文名称");
			this._list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",9));
			this._arraylist.Add("GoodsCDesc");
			this._column_list.Add("GoodsCDesc","中文描述");
			this._list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",10));
			this._arraylist.Add("GoodsEDesc");
			this._column_list.Add("GoodsEDesc","英文描述");
			this._list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",11));
			this._arraylist.Add("GoodsSpec");
			this._column_list.Add("GoodsSpec","规格说明");
			this._list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",12));
			this._arraylist.Add("GoodsNum");
			this._column_list.Add("GoodsNum","数量");
			this._list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",13));
			this._arraylist.Add("SpecNo");
			this._column_list.Add("SpecNo","规格编号");
			this._list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",14));
			this._arraylist.Add("Color");
			this._column_list.Add("Color","颜色");
			// The same non-empty second argument as the static Color property; the two definitions
			// have to stay in step.
			this._list.Add("Color",new EvlaRa.DataLib.CTableColumn("Color","DictColor","VarChar",15));
			this._arraylist.Add("GoodsUnit");
			this._column_list.Add("GoodsUnit","单位");
			this._list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",16));
			this._arraylist.Add("NumPerPiece");
			this._column_list.Add("NumPerPiece","每件数量");
			this._list.Add("NumPerPiece",new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",17));
			this._arraylist.Add("GoodsWeight");
			this._column_list.Add("GoodsWeight","毛重");
			this._list.Add("GoodsWeight",new EvlaRa.DataLib.CTableColumn("GoodsWeight","","Decimal",18));
			this._arraylist.Add("TotalGross");
			this._column_list.Add("TotalGross","毛重小计");
			this._list.Add("TotalGross",new EvlaRa.DataLib.CTableColumn("TotalGross","","Decimal",19));
			this._arraylist.Add("NetWeight");
			this._column_list.Add("NetWeight","净重");
			this._list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",20));
			this._arraylist.Add("PieceNum");
			this._column_list.Add("PieceNum","件数");
			this._list.Add("PieceNum",new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",21));
			this._arraylist.Add("TotalNet");
			this._column_list.Add("TotalNet","净重小计");
			this._list.Add("TotalNet",new EvlaRa.DataLib.CTableColumn("TotalNet","","Decimal",22));
			this._arraylist.Add("GoodsBulk");
			this._column_list.Add("GoodsBulk","体积");
			this._list.Add("GoodsBulk",new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",23));
			this._arraylist.Add("TotalBulk");
			this._column_list.Add("TotalBulk","体积小计");
			this._list.Add("TotalBulk",new EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",24));
			this._arraylist.Add("SaleContractId");
			this._column_list.Add("SaleContractId","销售合同");
			this._list.Add("SaleContractId",new EvlaRa.DataLib.CTableColumn("SaleContractId","","Int",25));
			this._arraylist.Add("SourceType");
			this._column_list.Add("SourceType","来源");
			this._list.Add("SourceType",new EvlaRa.DataLib.CTableColumn("SourceType","","Char",26));
			this._arraylist.Add("SaleProductId");
			this._column_list.Add("SaleProductId","销售产品");
			this._list.Add("SaleProductId",new EvlaRa.DataLib.CTableColumn("SaleProductId","","Int",27));
			this._arraylist.Add("SourceID");
			this._column_list.Add("SourceID","来源主表");
			this._list.Add("SourceID",new EvlaRa.DataLib.CTableColumn("SourceID","","Int",28));
			this._arraylist.Add("ContractNo");
			this._column_list.Add("ContractNo","合同号");
			this._list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",29));
			this._arraylist.Add("CustContractNo");
			this._column_list.Add("CustContractNo","客户合同号");
			this._list.Add("CustContractNo",new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",30));
			this._arraylist.Add("FCUnitPrice");
			this._column_list.Add("FCUnitPrice","单价");
			this._list.Add("FCUnitPrice",new EvlaRa.DataLib.CTableColumn("FCUnitPrice","","Decimal",31));
			this._arraylist.Add("FCTotalPrice");
			this._column_list.Add("FCTotalPrice","金额小计");
			this._list.Add("FCTotalPrice",new EvlaRa.DataLib.CTableColumn("FCTotalPrice","","Decimal",32));
			this._arraylist.Add("HSCode");
			this._column_list.Add("HSCode","海关编码");
			this._list.Add("HSCode",new EvlaRa.DataLib.CTableColumn("HSCode","","VarChar",33));
			this._arraylist.Add("HSName");
			this._column_list.Add("HSName","报关品名");
			this._list.Add("HSName",new EvlaRa.DataLib.CTableColumn("HSName","","VarChar",34));
			this._arraylist.Add("SourceProductId");
			this._column_list.Add("SourceProductId","来源明细");
			this._list.Add("SourceProductId",new EvlaRa.DataLib.CTableColumn("SourceProductId","","Int",35));
			this._arraylist.Add("OuterLength");
			this._column_list.Add("OuterLength","外包装长");
			this._list.Add("OuterLength",new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",36));
			this._arraylist.Add("ProductId");
			this._column_list.Add("ProductId","样品");
			this._list.Add("ProductId",new EvlaRa.DataLib.CTableColumn("ProductId","","Int",37));
			this._arraylist.Add("SpecId");
			this._column_list.Add("SpecId","规格");
			this._list.Add("SpecId",new EvlaRa.DataLib.CTableColumn("SpecId","","Int",38));
			this._arraylist.Add("OuterWidth");
			this._column_list.Add("OuterWidth","外包装宽");
			this._list.Add("OuterWidth",new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",39));
			this._arraylist.Add("OuterHeight");
			this._column_list.Add("OuterHeight","外包装高");
			this._list.Add("OuterHeight",new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",40));
			this._arraylist.Add("OuterSize");
			this._column_list.Add("OuterSize","外包装尺寸");
			this._list.Add("OuterSize",new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",41));
			this._arraylist.Add("OuterPiece");
			this._column_list.Add("OuterPiece","外包装数量");
			this._list.Add("OuterPiece",new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",42));
			this._arraylist.Add("OuterPackageUnit");
			this._column_list.Add("OuterPackageUnit","外包装单位");
			this._list.Add("OuterPackageUnit",new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",43));
			this._arraylist.Add("AddRate");
			this._column_list.Add("AddRate","增值税率");
			this._list.Add("AddRate",new EvlaRa.DataLib.CTableColumn("AddRate","","Decimal",43));
			this._arraylist.Add("BackRate");
			this._column_list.Add("BackRate","退税率");
			this._list.Add("BackRate",new EvlaRa.DataLib.CTableColumn("BackRate","","Decimal",44));
			this._arraylist.Add("UnitPrice");
			this._column_list.Add("UnitPrice","成本价");
			this._list.Add("UnitPrice",new EvlaRa.DataLib.CTableColumn("UnitPrice","","Decimal",45));
			this._arraylist.Add("TotalPrice");
			this._column_list.Add("TotalPrice","成本金额");
			this._list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",46));
			this._arraylist.Add("bIsinspect");
			this._column_list.Add("bIsinspect","商检否");
			this._list.Add("bIsinspect",new EvlaRa.DataLib.CTableColumn("bIsinspect","","Char",47));
			this._arraylist.Add("StockNo");
			this._column_list.Add("StockNo","采购合同号");
			this._list.Add("StockNo",new EvlaRa.DataLib.CTableColumn("StockNo","","VarChar",53));
			this._arraylist.Add("ProvierID");
			this._column_list.Add("ProvierID","采购厂商ID");
			this._list.Add("ProvierID",new EvlaRa.DataLib.CTableColumn("ProvierID","","Int",54));
			this._arraylist.Add("ProviderName");
			this._column_list.Add("ProviderName","采购厂商");
			this._list.Add("ProviderName",new EvlaRa.DataLib.CTableColumn("ProviderName","","VarChar",55));
			this._arraylist.Add("StockID");
			this._column_list.Add("StockID","采购合同ID");
			this._list.Add("StockID",new EvlaRa.DataLib.CTableColumn("StockID","","Int",56));
			this._arraylist.Add("StockProductID");
			this._column_list.Add("StockProductID","采购明细ID");
			this._list.Add("StockProductID",new EvlaRa.DataLib.CTableColumn("StockProductID","","Int",57));
			this._arraylist.Add("HsEName");
			this._column_list.Add("HsEName","报关英文品名");
			this._list.Add("HsEName",new EvlaRa.DataLib.CTableColumn("HsEName","","VarChar",58));
			this._arraylist.Add("Supplyerid");
			this._column_list.Add("Supplyerid","供应商ID");
			this._list.Add("Supplyerid",new EvlaRa.DataLib.CTableColumn("Supplyerid","","Int",59));
			this._arraylist.Add("Supplyername");
			this._column_list.Add("Supplyername","供应商");
			this._list.Add("Supplyername",new EvlaRa.DataLib.CTableColumn("Supplyername","","VarChar",60));
			this._arraylist.Add("ProviderNo");
			this._column_list.Add("ProviderNo","厂商编号");
			this._list.Add("ProviderNo",new EvlaRa.DataLib.CTableColumn("ProviderNo","","VarChar",61));
			this._arraylist.Add("SortID");
			this._column_list.Add("SortID","排序序号");
			this._list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",62));
			this._arraylist.Add("RecGuid");
			this._column_list.Add("RecGuid","产品Guid");
			this._list.Add("RecGuid",new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",62));
			this._arraylist.Add("StockPrice");
			this._column_list.Add("StockPrice","采购单价");
			this._list.Add("StockPrice",new EvlaRa.DataLib.CTableColumn("StockPrice","","Decimal",63));
			this._arraylist.Add("LeftNoticeNum");
			this._column_list.Add("LeftNoticeNum","未开票数");
			this._list.Add("LeftNoticeNum",new EvlaRa.DataLib.CTableColumn("LeftNoticeNum","","Decimal",63));
			this._arraylist.Add("SpecGuid");
			this._column_list.Add("SpecGuid","规格Guid");
			this._list.Add("SpecGuid",new EvlaRa.DataLib.CTableColumn("SpecGuid","","Char",63));
			this._arraylist.Add("SourceGuid");
			this._column_list.Add("SourceGuid","来源Guid");
			this._list.Add("SourceGuid",new EvlaRa.DataLib.CTableColumn("SourceGuid","","Char",64));
			this._arraylist.Add("CDHsNo");
			this._column_list.Add("CDHsNo","海关编码");
			this._list.Add("CDHsNo",new EvlaRa.DataLib.CTableColumn("CDHsNo","","VarChar",64));
			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",65));
			this._arraylist.Add("CDHsName");
			this._column_list.Add("CDHsName","报关品名");
			this._list.Add("CDHsName",new EvlaRa.DataLib.CTableColumn("CDHsName","","VarChar",65));
			this._arraylist.Add("CDHsEName");
			this._column_list.Add("CDHsEName","英文品名");
			this._list.Add("CDHsEName",new EvlaRa.DataLib.CTableColumn("CDHsEName","","VarChar",66));
			this._arraylist.Add("CDHsUnit");
			this._column_list.Add("CDHsUnit","单位");
			this._list.Add("CDHsUnit",new EvlaRa.DataLib.CTableColumn("CDHsUnit","","VarChar",67));
			this._arraylist.Add("CDAddRate");
			this._column_list.Add("CDAddRate","增值税率");
			this._list.Add("CDAddRate",new EvlaRa.DataLib.CTableColumn("CDAddRate","","Decimal",68));
			this._arraylist.Add("CDBackRate");
			this._column_list.Add("CDBackRate","退税率");
			this._list.Add("CDBackRate",new EvlaRa.DataLib.CTableColumn("CDBackRate","","Decimal",69));
		}
		
		#region CreateInstance
		/// <summary>
		/// Each call constructs a fresh object with freshly filled column tables; nothing is
		/// cached.
		/// </summary>
		public static CQueryPara_130089 Instance()
		{
			return new CQueryPara_130089();
		}
		#endregion
		#region Add Condition
		/// <summary>
		/// Registers a where condition from a column, raw value text and an operator. The Query
		/// methods emit each where parameter as "Name op value", with the value inserted unquoted.
		/// A string value therefore has to arrive with its own quotes, for example "'A100'".
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// Same as the overload above, except that the operator arrives as an int and is cast to
		/// OperationMark. A C# enum cast does not check the value, so an int with no matching
		/// member is passed on as it is.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}

		/// <summary>
		/// Registers a column to show under the alias v_showcolumname. Query emits it as "Name as
		/// alias", inserting the alias exactly as given.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Registers a column to show without an explicit alias; any alias the resulting
		/// CQueryShowPara carries is set inside that class.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		#endregion
		#region query
		/// <summary>
		/// Calls no Open itself. It creates a connection from the current environment's connection
		/// string, and the using block disposes it once the inner Query has returned its DataTable.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			using(SqlConnection v_connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,v_connection);
			}
		}

		/// <summary>
		/// Builds one full statement: the select list, the from clause, the where clause and then
		/// v_sort. Example: shown columns GoodsCode as Code and GoodsNum as Qty, one condition on
		/// SortID whose operator converts to &gt;, value 5, and v_sort "order by SortID". These
		/// give "select GoodsCode as Code,GoodsNum as Qty from vo_CarryDetailProduct_ToNotice with
		/// (nolock)  where SortID &gt; 5  order by SortID".
		/// </summary>
		public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			StringBuilder v_sqlshow = new StringBuilder();
			StringBuilder v_sqlwhere = new StringBuilder();
			// Both key arrays are read once up front; each key is then resolved to its parameter
			// object inside the loops.
			string[] v_showkey = this.ParaDescription.ShowKeys;
			string[] v_wherekey = this.ParaDescription.WhereKeys;
			int v_indexi;
			EvlaRa.DataLib.CQueryShowPara v_showpara;
			// With no shown columns the statement falls back to select *, which returns every
			// column of the view.
			if(v_showkey.Length>0)
			{
				v_sqlshow.Append("select ");
				for(v_indexi=0;v_indexi<v_showkey.Length;v_indexi++)
				{
					// Columns appear in the result in the order of ShowKeys.
					v_showpara =  this.ParaDescription.GetShowPara(v_showkey[v_indexi]);
					v_sqlshow.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				// Drops the comma left after the last column. The branch guard means at least one
				// column was appended, so there is always a comma to remove.
				v_sqlshow.Remove(v_sqlshow.Length-1,1);
				// with (nolock) reads without taking shared locks, so rows from uncommitted
				// transactions can appear in the result.
				v_sqlshow.Append(" from vo_CarryDetailProduct_ToNotice with (nolock) ");
			}
			else
			{
				v_sqlshow.Append("select * from vo_CarryDetailProduct_ToNotice with (nolock) ");
			}
			int v_indexj;
			EvlaRa.DataLib.CQueryWherePara v_wherepara;
			if(v_wherekey.Length>0)
			{
				v_sqlwhere.Append(" where ");
				for(v_indexj=0;v_indexj<v_wherekey.Length;v_indexj++)
				{
					v_wherepara = this.ParaDescription.GetWherePara(v_wherekey[v_indexj]);
					// Every condition is joined with and, with no grouping. Alternatives joined
					// with or can only be expressed through OtherWhere, which is appended as raw
					// text.
					v_sqlwhere.Append(v_wherepara.ColumName.Name+ " "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				// Removes the trailing "and " (four characters) but keeps the space before it, so
				// "A = 1 and " becomes "A = 1 ".
				v_sqlwhere.Remove(v_sqlwhere.Length-4,4);
			}
			// OtherWhere is trimmed only for this emptiness test; the untrimmed text is what gets
			// appended. Calling Trim requires OtherWhere to be non-null. The text is joined to the
			// built conditions with and, or it starts the where clause itself when there are none.
			if(this.OtherWhere.Trim()!="")
			{
				if(v_sqlwhere.Length>0)
				{
					v_sqlwhere.Append(" and "+this.OtherWhere);
				}
				else
				{
					v_sqlwhere.Append(" where "+this.OtherWhere);
				}
			}

			// v_sort is appended after a single space with nothing added. It must therefore carry
			// its own order by keyword or be empty, and unlike the paged overload no direction is
			// added here.
			System.Data.DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(v_sqlshow.ToString()+v_sqlwhere.ToString()+" "+v_sort,v_connection);
			return v_table;
		}
		#endregion

		/// <summary>
		/// Handles the connection the same way as the unpaged wrapper: the connection lives only
		/// for the inner call, and the count that call fills is passed straight back through the
		/// out parameter.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection v_connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
		
		/// <summary>
		/// Builds separate fragments rather than a full statement: a column list without select, a
		/// where body without the where keyword, and a sort expression with its direction. These go
		/// to the paging Run together with the view name, page size and page index, and Run also
		/// receives the total row count by reference.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			// o_allrecord_cnt has to be definitely assigned before it can be passed by ref to Run
			// below.
			o_allrecord_cnt=0;
			// none leaves v_sort untouched; desc appends " desc" and any other value appends "
			// asc", so "SortID" with desc becomes "SortID desc". The direction is appended to the
			// whole string, so for "A, B" it applies only to B.
			if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort +=" desc"; 
				}
				else
				{
					v_sort +=" asc"; 
				}
			}

			StringBuilder v_sqlshow = new StringBuilder();
			StringBuilder v_sqlwhere = new StringBuilder();

			string[] v_showkey = this.ParaDescription.ShowKeys;
			string[] v_wherekey = this.ParaDescription.WhereKeys;
			int v_indexi;
			EvlaRa.DataLib.CQueryShowPara v_showpara;
			if(v_showkey.Length>0)
			{
				for(v_indexi=0;v_indexi<v_showkey.Length;v_indexi++)
				{
					v_showpara = this.ParaDescription.GetShowPara(v_showkey[v_indexi]);
					// As in the unpaged Query, the order of ShowKeys sets the column order; the
					// trailing comma is removed after the loop.
					v_sqlshow.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				v_sqlshow.Remove(v_sqlshow.Length-1,1);
			}
			else
			{
				// With no shown columns the list is just *.
				v_sqlshow.Append("*");
			}

			int v_indexj;
			EvlaRa.DataLib.CQueryWherePara v_wherepara;

			if(v_wherekey.Length>0)
			{
				for(v_indexj=0;v_indexj<v_wherekey.Length;v_indexj++)
				{
					v_wherepara = this.ParaDescription.GetWherePara(v_wherekey[v_indexj]);
					// Values are appended verbatim and joined with and, exactly as in the unpaged
					// Query.
					v_sqlwhere.Append(v_wherepara.ColumName.Name+ " "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				// Leaves "A = 1 " from "A = 1 and ", with no where keyword in front.
				v_sqlwhere.Remove(v_sqlwhere.Length-4,4);
			}
			// When no conditions were built, OtherWhere becomes the whole where body with no
			// leading where keyword, matching the fragment form that Run receives. When there are
			// conditions, it is joined to them with and.
			if(this.OtherWhere.Trim()!="")
			{
				if(v_sqlwhere.Length>0)
				{
					v_sqlwhere.Append(" and "+this.OtherWhere);
				}
				else
				{
					v_sqlwhere.Append(this.OtherWhere);
				}
			}
			// The view name is passed as literal text here as well. With no conditions and an
			// empty OtherWhere, the where fragment passed is an empty string.
			System.Data.DataTable v_table = CSqlServerDataQueryAcess.Instance().Run("vo_CarryDetailProduct_ToNotice",v_sqlwhere.ToString(),v_sqlshow.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_table;
		}
    }
}
