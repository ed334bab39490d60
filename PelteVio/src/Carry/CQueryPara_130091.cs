/*
 * Builds and runs SQL Server queries against the vo_Product_Join_CarryDetail view. It describes
 * the view's columns as CTableColumn values in two places: static properties, and three lookup
 * tables filled in the private constructor. Callers get an object from Instance, register filter
 * conditions and output columns with the Add overloads, then call a Query overload. Each query
 * reads the registered show and where entries back through ParaDescription, joins them into
 * select-list and condition text, adds OtherWhere, and hands the result to
 * CSqlServerDataQueryAcess, either as one finished statement or as separate parts for the paged
 * form. The overloads that take no connection open one from the current environment and dispose it
 * afterwards.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Carry
{
	/// <summary>
	///NoFcs 查询参数类。
	/// </summary>
	[Serializable]
	public class CQueryPara_130091:CQueryParaBase
	{
		#region 字段集合
		/// <summary>
		/// Each static property builds a fresh CTableColumn on every read, from the column name, a
		/// dictionary name, the SQL type name and a number. These arguments match the entry the
		/// constructor puts into _list under the same name, so the two places must be changed
		/// together. The dictionary argument is empty for every column except Color, GoodsUnit and
		/// OuterPackageUnit.
		/// </summary>
		public static CTableColumn CarryInvoiceNo { get{ return new CTableColumn("CarryInvoiceNo","","VarChar",6); } } 
		public static CTableColumn CarryDate { get{ return new CTableColumn("CarryDate","","DateTime",7); } } 
		public static CTableColumn ShippingDate { get{ return new CTableColumn("ShippingDate","","DateTime",8); } } 
		public static CTableColumn CustGoodsCode { get{ return new CTableColumn("CustGoodsCode","","VarChar",9); } } 
		public static CTableColumn BarCode { get{ return new CTableColumn("BarCode","","VarChar",10); } } 
		public static CTableColumn GoodsCode { get{ return new CTableColumn("GoodsCode","","VarChar",11); } } 
		public static CTableColumn GoodsCName { get{ return new CTableColumn("GoodsCName","","VarChar",12); } } 
		public static CTableColumn GoodsEName { get{ return new CTableColumn("GoodsEName","","VarChar",13); } } 
		public static CTableColumn GoodsCDesc { get{ return new CTableColumn("GoodsCDesc","","VarChar",14); } } 
		public static CTableColumn GoodsEDesc { get{ return new CTableColumn("GoodsEDesc","","VarChar",15); } } 
		public static CTableColumn SpecNo { get{ return new CTableColumn("SpecNo","","VarChar",16); } } 
		public static CTableColumn GoodsSpec { get{ return new CTableColumn("GoodsSpec","","VarChar",17); } } 
		public static CTableColumn Color { get{ return new CTableColumn("Color","DictColor","VarChar",18); } } 
		public static CTableColumn GoodsNum { get{ return new CTableColumn("GoodsNum","","Decimal",19); } } 
		public static CTableColumn PieceNum { get{ return new CTableColumn("PieceNum","","Decimal",20); } } 
		public static CTableColumn GoodsUnit { get{ return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",21); } } 
		public static CTableColumn NumPerPiece { get{ return new CTableColumn("NumPerPiece","","Decimal",22); } } 
		public static CTableColumn GoodsWeight { get{ return new CTableColumn("GoodsWeight","","Decimal",23); } } 
		public static CTableColumn OrganizeID { get{ return new CTableColumn("OrganizeID","","Int",24); } } 
		public static CTableColumn TotalGross { get{ return new CTableColumn("TotalGross","","Decimal",25); } } 
		public static CTableColumn CarryDetailProID { get{ return new CTableColumn("CarryDetailProID","","Int",26); } } 
		public static CTableColumn NetWeight { get{ return new CTableColumn("NetWeight","","Decimal",26); } } 
		public static CTableColumn CarryDetailId { get{ return new CTableColumn("CarryDetailId","","Int",27); } } 
		public static CTableColumn SaleContractNo { get{ return new CTableColumn("SaleContractNo","","VarChar",27); } } 
		public static CTableColumn CompanyId { get{ return new CTableColumn("CompanyId","","Int",28); } } 
		public static CTableColumn SchemeId { get{ return new CTableColumn("SchemeId","","Int",28); } } 
		public static CTableColumn ProductId { get{ return new CTableColumn("ProductId","","Int",29); } } 
		public static CTableColumn TotalNet { get{ return new CTableColumn("TotalNet","","Decimal",29); } } 
		public static CTableColumn SpecId { get{ return new CTableColumn("SpecId","","Int",30); } } 
		public static CTableColumn GoodsBulk { get{ return new CTableColumn("GoodsBulk","","Decimal",30); } } 
		public static CTableColumn CustId { get{ return new CTableColumn("CustId","","Int",31); } } 
		public static CTableColumn EndPlace { get{ return new CTableColumn("EndPlace","","VarChar",32); } } 
		public static CTableColumn TotalBulk { get{ return new CTableColumn("TotalBulk","","Decimal",33); } } 
		public static CTableColumn FCUnitPrice { get{ return new CTableColumn("FCUnitPrice","","Decimal",34); } } 
		public static CTableColumn TransferPlace { get{ return new CTableColumn("TransferPlace","","VarChar",35); } } 
		public static CTableColumn PriceTerm { get{ return new CTableColumn("PriceTerm","","Int",36); } } 
		public static CTableColumn FCTotalPrice { get{ return new CTableColumn("FCTotalPrice","","Decimal",37); } } 
		public static CTableColumn SaleContractId { get{ return new CTableColumn("SaleContractId","","Int",38); } } 
		public static CTableColumn TransMode { get{ return new CTableColumn("TransMode","","VarChar",39); } } 
		public static CTableColumn RakeOffRate { get{ return new CTableColumn("RakeOffRate","","Decimal",52); } } 
		public static CTableColumn RakeBFRate { get{ return new CTableColumn("RakeBFRate","","Decimal",54); } } 
		public static CTableColumn SaleProductId { get{ return new CTableColumn("SaleProductId","","Int",54); } } 
		public static CTableColumn TransferMode { get{ return new CTableColumn("TransferMode","","VarChar",55); } } 
		public static CTableColumn Stockid { get{ return new CTableColumn("Stockid","","Int",55); } } 
		public static CTableColumn TargetCountry { get{ return new CTableColumn("TargetCountry","","VarChar",56); } } 
		public static CTableColumn StockProductid { get{ return new CTableColumn("StockProductid","","Int",56); } } 
		public static CTableColumn StartPlace { get{ return new CTableColumn("StartPlace","","VarChar",57); } } 
		public static CTableColumn BatchMode { get{ return new CTableColumn("BatchMode","","VarChar",58); } } 
		public static CTableColumn CustContractNo { get{ return new CTableColumn("CustContractNo","","VarChar",59); } } 
		public static CTableColumn PayMode { get{ return new CTableColumn("PayMode","","VarChar",60); } } 
		public static CTableColumn SupplyerName { get{ return new CTableColumn("SupplyerName","","VarChar",60); } } 
		public static CTableColumn SourceId { get{ return new CTableColumn("SourceId","","Int",61); } } 
		public static CTableColumn MoneyKind { get{ return new CTableColumn("MoneyKind","","Char",63); } } 
		public static CTableColumn SourceProductId { get{ return new CTableColumn("SourceProductId","","Int",63); } } 
		public static CTableColumn SourceType { get{ return new CTableColumn("SourceType","","Char",64); } } 
		public static CTableColumn OuterSize { get{ return new CTableColumn("OuterSize","","VarChar",64); } } 
		public static CTableColumn BankId { get{ return new CTableColumn("BankId","","Int",65); } } 
		public static CTableColumn OpCode { get{ return new CTableColumn("OpCode","","VarChar",66); } } 
		public static CTableColumn OpName { get{ return new CTableColumn("OpName","","VarChar",67); } } 
		public static CTableColumn OuterLength { get{ return new CTableColumn("OuterLength","","Decimal",67); } } 
		public static CTableColumn CustOpCode { get{ return new CTableColumn("CustOpCode","","VarChar",68); } } 
		public static CTableColumn OuterWidth { get{ return new CTableColumn("OuterWidth","","Decimal",68); } } 
		public static CTableColumn CustOpName { get{ return new CTableColumn("CustOpName","","VarChar",69); } } 
		public static CTableColumn OuterHeight { get{ return new CTableColumn("OuterHeight","","Decimal",69); } } 
		public static CTableColumn OuterPiece { get{ return new CTableColumn("OuterPiece","","Decimal",71); } } 
		public static CTableColumn EditTime { get{ return new CTableColumn("EditTime","","DateTime",72); } } 
		public static CTableColumn OuterPackageUnit { get{ return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",72); } } 
		public static CTableColumn CreateTime { get{ return new CTableColumn("CreateTime","","DateTime",73); } } 
		public static CTableColumn MainStatus { get{ return new CTableColumn("MainStatus","","Char",73); } } 
		public static CTableColumn EDesc { get{ return new CTableColumn("EDesc","","VarChar",74); } } 
		public static CTableColumn RecGuid { get{ return new CTableColumn("RecGuid","","Char",74); } } 
		public static CTableColumn CreditNo { get{ return new CTableColumn("CreditNo","","VarChar",75); } } 
		public static CTableColumn SpecGuid { get{ return new CTableColumn("SpecGuid","","Char",75); } } 
		public static CTableColumn ValidDate { get{ return new CTableColumn("ValidDate","","DateTime",76); } } 
		public static CTableColumn SourceGuid { get{ return new CTableColumn("SourceGuid","","Char",76); } } 
		public static CTableColumn ApproveStatus { get{ return new CTableColumn("ApproveStatus","","Char",77); } } 
		public static CTableColumn LineColor { get{ return new CTableColumn("LineColor","","Int",77); } } 
		public static CTableColumn CreditID { get{ return new CTableColumn("CreditID","","Int",78); } } 
		public static CTableColumn FCTotalMoney { get{ return new CTableColumn("FCTotalMoney","","Decimal",79); } } 
		public static CTableColumn CDHsNo { get{ return new CTableColumn("CDHsNo","","VarChar",80); } } 
		public static CTableColumn CDHsName { get{ return new CTableColumn("CDHsName","","VarChar",81); } } 
		public static CTableColumn CDHsEName { get{ return new CTableColumn("CDHsEName","","VarChar",82); } } 
		public static CTableColumn CDHsUnit { get{ return new CTableColumn("CDHsUnit","","VarChar",83); } } 
		public static CTableColumn CDAddRate { get{ return new CTableColumn("CDAddRate","","Decimal",84); } } 
		public static CTableColumn CDBackRate { get{ return new CTableColumn("CDBackRate","","Decimal",85); } } 
		#endregion

		#region 基础方法

		/// <summary>
		/// 构造函数
		/// </summary>
		private CQueryPara_130091()
		{
			// The Add overloads append to this collection, so it is set before anything else; that
			// lets the object accept conditions and output columns as soon as Instance returns.
			_propertycollection = CQueryParaCollection.Instance();
			// _list maps each column name to its CTableColumn, _column_list maps the same name to
			// its display label, and _arraylist keeps the names in the order they are registered
			// below.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			
			#region 视图作用表 和 列
            // The same view name is also written literally in both query methods, so renaming the
            // view means changing all three places.
            _viewname = "vo_Product_Join_CarryDetail";
			#endregion
			
			#region 查询所有字段
			// Each column is registered with three calls that must use the same name: the order
			// list, the label table and the column table. Hashtable.Add throws ArgumentException
			// on a key it already holds, so every name may appear only once. Labels may repeat;
			// OpCode and OpName, for instance, share one label.
			_arraylist.Add("CarryInvoiceNo");
			_column_list.Add("CarryInvoiceNo","发票号码");
			_list.Add("CarryInvoiceNo",new CTableColumn("CarryInvoiceNo","","VarChar",6));
			
			_arraylist.Add("CarryDate");
			_column_list.Add("CarryDate","制单日期");
			_list.Add("CarryDate",new CTableColumn("CarryDate","","DateTime",7));
			
			_arraylist.Add("ShippingDate");
			_column_list.Add("ShippingDate","装运日期");
			_list.Add("ShippingDate",new CTableColumn("ShippingDate","","DateTime",8));
			
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",9));
			
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",10));
			
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",11));
			
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",12));
			
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",13));
			
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",14));
			
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",15));
			
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",16));
			
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",17));
			
			_arraylist.Add("Color");
			_column_list.Add("Color","颜色");
			// Color is one of the three entries whose CTableColumn also carries a dictionary name,
			// here DictColor.
			_list.Add("Color",new CTableColumn("Color","DictColor","VarChar",18));
			
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",19));
			
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",20));
			
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			// GoodsUnit carries the dictionary name DictNumUnt, matching its static property.
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",21));
			
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",22));
			
			_arraylist.Add("GoodsWeight");
			_column_list.Add("GoodsWeight","毛重");
			_list.Add("GoodsWeight",new CTableColumn("GoodsWeight","","Decimal",23));
			
			_arraylist.Add("OrganizeID");
			_column_list.Add("OrganizeID","部门");
			_list.Add("OrganizeID",new CTableColumn("OrganizeID","","Int",24));
			
			_arraylist.Add("TotalGross");
			_column_list.Add("TotalGross","毛重小计");
			_list.Add("TotalGross",new CTableColumn("TotalGross","","Decimal",25));
			
			_arraylist.Add("CarryDetailProID");
			_column_list.Add("CarryDetailProID","ID");
			_list.Add("CarryDetailProID",new CTableColumn("CarryDetailProID","","Int",26));
			
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",26));
			
			_arraylist.Add("CarryDetailId");
			_column_list.Add("CarryDetailId","单据");
			_list.Add("CarryDetailId",new CTableColumn("CarryDetailId","","Int",27));
			
			_arraylist.Add("SaleContractNo");
			_column_list.Add("SaleContractNo","销售合同号");
			_list.Add("SaleContractNo",new CTableColumn("SaleContractNo","","VarChar",27));
			
			_arraylist.Add("CompanyId");
			_column_list.Add("CompanyId","签约公司");
			_list.Add("CompanyId",new CTableColumn("CompanyId","","Int",28));
			
			_arraylist.Add("SchemeId");
			_column_list.Add("SchemeId","方案");
			_list.Add("SchemeId",new CTableColumn("SchemeId","","Int",28));
			
			_arraylist.Add("ProductId");
			_column_list.Add("ProductId","产品");
			_list.Add("ProductId",new CTableColumn("ProductId","","Int",29));
			
			_arraylist.Add("TotalNet");
			_column_list.Add("TotalNet","净重小计");
			_list.Add("TotalNet",new CTableColumn("TotalNet","","Decimal",29));
			
			_arraylist.Add("SpecId");
			_column_list.Add("SpecId","规格");
			_list.Add("SpecId",new CTableColumn("SpecId","","Int",30));
			
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",30));
			
			_arraylist.Add("CustId");
			_column_list.Add("CustId","客户");
			_list.Add("CustId",new CTableColumn("CustId","","Int",31));
			
			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace","目的地");
			_list.Add("EndPlace",new CTableColumn("EndPlace","","VarChar",32));
			
			_arraylist.Add("TotalBulk");
			_column_list.Add("TotalBulk","体积小计");
			_list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal",33));
			
			_arraylist.Add("FCUnitPrice");
			_column_list.Add("FCUnitPrice","单价");
			_list.Add("FCUnitPrice",new CTableColumn("FCUnitPrice","","Decimal",34));
			
			_arraylist.Add("TransferPlace");
			_column_list.Add("TransferPlace","转运地");
			_list.Add("TransferPlace",new CTableColumn("TransferPlace","","VarChar",35));
			
			_arraylist.Add("PriceTerm");
			_column_list.Add("PriceTerm","价格术语");
			_list.Add("PriceTerm",new CTableColumn("PriceTerm","","Int",36));
			
			_arraylist.Add("FCTotalPrice");
			_column_list.Add("FCTotalPrice","金额小计");
			_list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","","Decimal",37));
			
			_arraylist.Add("SaleContractId");
			_column_list.Add("SaleContractId","销售合同");
			_list.Add("SaleContractId",new CTableColumn("SaleContractId","","Int",38));
			
			_arraylist.Add("TransMode");
			_column_list.Add("TransMode","运输方式");
			_list.Add("TransMode",new CTableColumn("TransMode","","VarChar",39));
			
			_arraylist.Add("RakeOffRate");
			_column_list.Add("RakeOffRate","明佣金额");
			_list.Add("RakeOffRate",new CTableColumn("RakeOffRate","","Decimal",52));
			
			_arraylist.Add("RakeBFRate");
			_column_list.Add("RakeBFRate","暗佣金额");
			_list.Add("RakeBFRate",new CTableColumn("RakeBFRate","","Decimal",54));
			
			_arraylist.Add("SaleProductId");
			_column_list.Add("SaleProductId","销售产品");
			_list.Add("SaleProductId",new CTableColumn("SaleProductId","","Int",54));
			
			_arraylist.Add("TransferMode");
			_column_list.Add("TransferMode","转船运输");
			_list.Add("TransferMode",new CTableColumn("TransferMode","","VarChar",55));
			
			_arraylist.Add("Stockid");
			_column_list.Add("Stockid","采购ID");
			_list.Add("Stockid",new CTableColumn("Stockid","","Int",55));
			
			_arraylist.Add("TargetCountry");
			_column_list.Add("TargetCountry","运抵国");
			_list.Add("TargetCountry",new CTableColumn("TargetCountry","","VarChar",56));
			
			_arraylist.Add("StockProductid");
			_column_list.Add("StockProductid","采购产品ID");
			_list.Add("StockProductid",new CTableColumn("StockProductid","","Int",56));
			
			_arraylist.Add("StartPlace");
			_column_list.Add("StartPlace","起运地");
			_list.Add("StartPlace",new CTableColumn("StartPlace","","VarChar",57));
			
			_arraylist.Add("BatchMode");
			_column_list.Add("BatchMode","分批装运");
			_list.Add("BatchMode",new CTableColumn("BatchMode","","VarChar",58));
			
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",59));
			
			_arraylist.Add("PayMode");
			_column_list.Add("PayMode","付款方式");
			_list.Add("PayMode",new CTableColumn("PayMode","","VarChar",60));
			
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","厂商名称");
			_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",60));
			
			_arraylist.Add("SourceId");
			_column_list.Add("SourceId","来源单据");
			_list.Add("SourceId",new CTableColumn("SourceId","","Int",61));
			
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind","币种");
			_list.Add("MoneyKind",new CTableColumn("MoneyKind","","Char",63));
			
			_arraylist.Add("SourceProductId");
			_column_list.Add("SourceProductId","来源明细");
			_list.Add("SourceProductId",new CTableColumn("SourceProductId","","Int",63));
			
			_arraylist.Add("SourceType");
			_column_list.Add("SourceType","来源");
			_list.Add("SourceType",new CTableColumn("SourceType","","Char",64));
			
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","外包装尺寸");
			_list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",64));
			
			_arraylist.Add("BankId");
			_column_list.Add("BankId","银行");
			_list.Add("BankId",new CTableColumn("BankId","","Int",65));
			
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",66));
			
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",67));
			
			_arraylist.Add("OuterLength");
			_column_list.Add("OuterLength","外包装长");
			_list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",67));
			
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",68));
			
			_arraylist.Add("OuterWidth");
			_column_list.Add("OuterWidth","外包装宽");
			_list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",68));
			
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",69));
			
			_arraylist.Add("OuterHeight");
			_column_list.Add("OuterHeight","外包装高");
			_list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",69));
			
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",71));
			
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","修改时间");
			_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",72));
			
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","外包装单位");
			// OuterPackageUnit is the third entry with a dictionary name, DictPackageUnt.
			_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",72));
			
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",73));
			
			_arraylist.Add("MainStatus");
			_column_list.Add("MainStatus","主单据状态");
			_list.Add("MainStatus",new CTableColumn("MainStatus","","Char",73));
			
			_arraylist.Add("EDesc");
			_column_list.Add("EDesc","英文货名");
			_list.Add("EDesc",new CTableColumn("EDesc","","VarChar",74));
			
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","产品Guid");
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",74));
			
			_arraylist.Add("CreditNo");
			_column_list.Add("CreditNo","信用证编号");
			_list.Add("CreditNo",new CTableColumn("CreditNo","","VarChar",75));
			
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格Guid");
			_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",75));
			
			_arraylist.Add("ValidDate");
			_column_list.Add("ValidDate","信用证效期");
			_list.Add("ValidDate",new CTableColumn("ValidDate","","DateTime",76));
			
			_arraylist.Add("SourceGuid");
			_column_list.Add("SourceGuid","来源Guid");
			_list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",76));
			
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",77));
			
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","颜色");
			// LineColor reuses the label given to Color, so labels alone cannot tell these two
			// columns apart.
			_list.Add("LineColor",new CTableColumn("LineColor","","Int",77));
			
			_arraylist.Add("CreditID");
			_column_list.Add("CreditID","信用证ID");
			_list.Add("CreditID",new CTableColumn("CreditID","","Int",78));
			
			_arraylist.Add("FCTotalMoney");
			_column_list.Add("FCTotalMoney","总金额");
			_list.Add("FCTotalMoney",new CTableColumn("FCTotalMoney","","Decimal",79));
			
			_arraylist.Add("CDHsNo");
			_column_list.Add("CDHsNo","海关编码");
			_list.Add("CDHsNo",new CTableColumn("CDHsNo","","VarChar",80));
			
			_arraylist.Add("CDHsName");
			_column_list.Add("CDHsName","报关品名");
			_list.Add("CDHsName",new CTableColumn("CDHsName","","VarChar",81));
			
			_arraylist.Add("CDHsEName");
			_column_list.Add("CDHsEName","英文品名");
			_list.Add("CDHsEName",new CTableColumn("CDHsEName","","VarChar",82));
			
			_arraylist.Add("CDHsUnit");
			_column_list.Add("CDHsUnit","单位");
			_list.Add("CDHsUnit",new CTableColumn("CDHsUnit","","VarChar",83));
			
			_arraylist.Add("CDAddRate");
			_column_list.Add("CDAddRate","增值税率");
			_list.Add("CDAddRate",new CTableColumn("CDAddRate","","Decimal",84));
			
			_arraylist.Add("CDBackRate");
			_column_list.Add("CDBackRate","退税率");
			// CDBackRate comes last in _arraylist. A column added after it will follow it in that
			// order, and it also needs a matching static property above.
			_list.Add("CDBackRate",new CTableColumn("CDBackRate","","Decimal",85));
			
			#endregion
		}

		/// <summary>
		/// 生成新的对象
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_130091 Instance()
		{
			// Because the constructor is private, this is the only way to get an object. Each call
			// returns a new instance with freshly built _list, _column_list and _arraylist tables.
			return new CQueryPara_130091();
		}
		#endregion

		#region 新增查询条件
		/// <summary>
		/// 往查询参数集中添加查询条件
		/// </summary>
		/// <param name="v_columnname">字段名称</param>
		/// <param name="v_columnvalue">字段数值</param>
		/// <param name="v_operation">运算符号</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Three arguments register a filter condition. The two-argument overload that also
			// takes a string registers an output column instead, so the argument count decides
			// what a call means. The condition value is kept as the string passed in.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// 往查询参数集中添加查询条件
		/// </summary>
		/// <param name="v_columnname">字段名称</param>
		/// <param name="v_columnvalue">字段数值</param>
		/// <param name="v_operation">运算符号</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The integer is cast to OperationMark without a range check, so any int is accepted
			// here. A value outside the enum's members is only met later, when
			// ConvertClass.ConvertOperationMark turns it into operator text while the query is
			// built.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		#endregion

		#region 确定需要显示的列
		/// <summary>
		/// 往查询参数集中添加返回列条件
		/// </summary>
		/// <param name="v_columnname">字段名称</param>
		/// <param name="v_showcolumname">显示名称</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// The display name becomes the column alias written after "as" in the select list that
			// both query methods build.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// 往查询参数集中添加返回列条件（显示名称是英文名称）
		/// </summary>
		/// <param name="v_columnname">字段名称</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Registers an output column without a display name of its own. The alias used later
			// is whatever ShowColumName CQueryShowPara.Instance assigns.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		#endregion

		#region 不进行翻页查询 返回一个符合条件的结果集 DataTable
		/// <summary>
		/// 使用当前环境的数据连接(不进行翻页查询 返回一个符合条件的结果集 DataTable)
		/// </summary>
		/// <param name="v_sort">排序方式</param>
		/// <returns>注意 请在使用完毕后进行DataTable 的 Dispose()操作</returns>
		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection when the inner overload returns, so nothing
			// that depends on that open connection may be kept past this call.
			using(SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_conn);
			}
		}
		#endregion

		#region 进行单表的查询，不进行翻页，可以指定数据库连接,使用了 CQueryParaCollection
		/// <summary>
		/// 进行单表的查询，不进行翻页
		/// </summary>
		/// <param name="v_sort">排序方式</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns></returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			// Builds one complete statement: a select list over the view, an optional where
			// clause, and v_sort appended after a space. v_sort must therefore be a whole clause
			// such as "order by CarryDate", or empty.
			StringBuilder _showphrase = new StringBuilder();
			StringBuilder _wherephrase = new StringBuilder();

			// These are the keys of the show and where entries as ParaDescription reports them. An
			// empty array sends each part to its fallback branch below.
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;

			//组桥查询列
			if(v_showkeys.Length > 0)
			{
				// Each registered output column is written as "Name as Alias," and the trailing
				// comma is then cut. For GoodsCode shown as Code and CustId shown as Customer, the
				// text becomes "select GoodsCode as Code,CustId as Customer" before the from part
				// is added.
				_showphrase.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
					_showphrase.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				_showphrase.Remove(_showphrase.Length-1,1);
                _showphrase.Append(" from vo_Product_Join_CarryDetail with (nolock) ");
			}
			else
			{
                // With no registered output columns, every column of the view is returned.
                _showphrase.Append("select * from vo_Product_Join_CarryDetail with (nolock) ");
			}

			//组桥查询条件
			if(v_wherekeys.Length > 0)
			{
				// Every condition is written as "column operator value and ". Removing the last
				// four characters drops the final "and " and leaves a trailing space. With one
				// condition on CustId with value 3, the text goes from " where CustId <op> 3 and "
				// to " where CustId <op> 3 ".
				_wherephrase.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_parawhere = ParaDescription.GetWherePara(v_wherekeys[i]);
					_wherephrase.Append(v_parawhere.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_parawhere.Operation)+" "+v_parawhere.ColumValue+" and ");
				}
				_wherephrase.Remove(_wherephrase.Length-4,4);
			}

			// OtherWhere is extra condition text kept by the base class. It is joined to the built
			// conditions with and, or it opens the where clause itself when there are none. It is
			// trimmed only for the emptiness test and is appended untrimmed.
			if(OtherWhere.Trim() != "")
			{
				if(_wherephrase.Length > 0)
				{
					_wherephrase.Append(" and "+OtherWhere);
				}
				else
				{
					_wherephrase.Append(" where "+OtherWhere);
				}
			}

			// The statement is the select part, the where part, a space and v_sort, in that order,
			// run on the caller's connection.
			DataTable _table = CSqlServerDataQueryAcess.Instance().Run(_showphrase.ToString()+_wherephrase.ToString()+" "+v_sort,v_connection);

			return _table;
		}
		#endregion

		#region 进行单表的翻页查询，使用当前环境的数据连接，使用了 CQueryParaCollection
		/// <summary>
		/// 进行单表的翻页查询
		/// </summary>
		/// <param name="v_pagesize"></param>
		/// <param name="v_pageindex"></param>
		/// <param name="v_sort"></param>
		/// <param name="o_allrecord_cnt"></param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The out value is assigned before it is passed on; the inner overload then supplies
			// the real total through its own out parameter.
			o_allrecord_cnt = 0;
			// As in the unpaged form, the connection from the current environment lives only for
			// the duration of the inner call.
			using(SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_conn);
			}
		}
		#endregion

		#region 进行单表的翻页查询，可以指定查询时使用的连接，使用了 CQueryParaCollection
		/// <summary>
		/// 进行单表的翻页查询
		/// </summary>
		/// <param name="v_pagesize"></param>
		/// <param name="v_pageindex"></param>
		/// <param name="v_sort"></param>
		/// <param name="o_allrecord_cnt"></param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Run takes the count by ref, which requires the variable to be assigned first; Run
			// uses it to report the total number of matching records.
			o_allrecord_cnt = 0;

			// The direction is added to v_sort here. None leaves it as given, desc appends "
			// desc", and any other value appends " asc"; so "CarryDate" with desc becomes
			// "CarryDate desc". Unlike the unpaged form, v_sort is then passed to Run as a
			// separate argument rather than appended to SQL text.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}

			// Unlike the unpaged form, these builders hold only the bare column list and bare
			// condition text, without select, from or where keywords, because the view name and
			// each part go to Run as separate arguments.
			StringBuilder _showphrase = new StringBuilder();
			StringBuilder _wherephrase = new StringBuilder();

			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;

			//组桥查询列
			if(v_showkeys.Length > 0)
			{
				// The column list is built as in the unpaged form, "Name as Alias," for each
				// entry, and the trailing comma is cut afterwards.
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
					_showphrase.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				_showphrase.Remove(_showphrase.Length-1,1);
			}
			else
			{
				// An asterisk selects every view column when no output columns were registered.
				_showphrase.Append("*");
			}

			//组桥查询条件
			if(v_wherekeys.Length > 0)
			{
				// Conditions are joined with and, and the final "and " is removed, as in the
				// unpaged form, but no " where " prefix is written.
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_parawhere = ParaDescription.GetWherePara(v_wherekeys[i]);
					_wherephrase.Append(v_parawhere.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_parawhere.Operation)+" "+v_parawhere.ColumValue+" and ");
				}
				_wherephrase.Remove(_wherephrase.Length-4,4);
			}

			if(OtherWhere.Trim() != "")
			{
				if(_wherephrase.Length > 0)
				{
					_wherephrase.Append(" and "+OtherWhere);
				}
				else
				{
					// With no built conditions, OtherWhere alone becomes the whole condition text,
					// again without a where keyword.
					_wherephrase.Append(OtherWhere);
				}
			}

			// The arguments are, in order: the view name, the condition text (possibly empty), the
			// column list, the sort with its direction, the page size, the page index, the
			// caller's connection, and the record count passed by ref.
			DataTable _table = CSqlServerDataQueryAcess.Instance().Run("vo_Product_Join_CarryDetail",_wherephrase.ToString(),_showphrase.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			return _table;
		}
		#endregion
	}
}
