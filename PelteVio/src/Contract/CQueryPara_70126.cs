/*
 * Reads rows from the SQL Server view vo_ContractProduct_ProduceProduct, which the class summary
 * describes as holding sales contract products and production order products. Each public static
 * property returns a fresh CTableColumn descriptor for one view column, and the private
 * constructor records the same columns in three collections: an ordered name list, a
 * name-to-caption table and a name-to-descriptor table. Callers get an object from Instance and
 * pass these descriptors to the Add overloads, which register filter conditions or output columns
 * in _propertycollection. The Query overloads then read show keys and where keys from the
 * inherited ParaDescription and build the SQL text from them. Two Query overloads run the whole
 * statement, and two fetch one page through a paging call that also returns the total row count.
 */
namespace PelteVio.Contract
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Text;
	/// <summary>
	///	CQueryPara_70126 存取销售合同产品列表和生产单产品列表
	/// </summary>
	public class CQueryPara_70126 : EvlaRa.DataLib.CQueryParaBase
	{
		/// <summary>
		/// Each getter builds a new CTableColumn on every access, so two reads never return the
		/// same object. The arguments are the column name, a second string, the SQL type name and
		/// an integer. Each integer matches the value the constructor stores for that column, and
		/// the descriptors must stay in step with those entries.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ContractProductID{get{return new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",1);}}
		public static EvlaRa.DataLib.CTableColumn ContractID{get{return new EvlaRa.DataLib.CTableColumn("ContractID","","Int",2);}}
		public static EvlaRa.DataLib.CTableColumn ProductID{get{return new EvlaRa.DataLib.CTableColumn("ProductID","","Int",3);}}
		public static EvlaRa.DataLib.CTableColumn SchemeID{get{return new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",4);}}
		public static EvlaRa.DataLib.CTableColumn SpecID{get{return new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5);}}
		public static EvlaRa.DataLib.CTableColumn BarCode{get{return new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",6);}}
		public static EvlaRa.DataLib.CTableColumn SupplyerID{get{return new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",7);}}
		public static EvlaRa.DataLib.CTableColumn SupplyerName{get{return new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",8);}}
		public static EvlaRa.DataLib.CTableColumn GoodsCode{get{return new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",9);}}
		public static EvlaRa.DataLib.CTableColumn SpecNo{get{return new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",10);}}
		public static EvlaRa.DataLib.CTableColumn CustGoodsCode{get{return new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",11);}}
		public static EvlaRa.DataLib.CTableColumn ProCustContractNo{get{return new EvlaRa.DataLib.CTableColumn("ProCustContractNo","","VarChar",12);}}
		public static EvlaRa.DataLib.CTableColumn GoodsCName{get{return new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",13);}}
		public static EvlaRa.DataLib.CTableColumn GoodsEName{get{return new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",14);}}
		public static EvlaRa.DataLib.CTableColumn GoodsCDesc{get{return new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",15);}}
		public static EvlaRa.DataLib.CTableColumn GoodsEDesc{get{return new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",16);}}
		/// <summary>
		/// Color, GoodsUnit and OuterPackageUnit are the only columns whose second argument is not
		/// empty. They carry DictColor, DictNumUnt and DictPackageUnt, and the constructor repeats
		/// those names for the same columns.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Color{get{return new EvlaRa.DataLib.CTableColumn("Color","DictColor","VarChar",17);}}
		public static EvlaRa.DataLib.CTableColumn GoodsUnit{get{return new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",18);}}
		public static EvlaRa.DataLib.CTableColumn GoodsNum{get{return new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",19);}}
		public static EvlaRa.DataLib.CTableColumn NumPerBox{get{return new EvlaRa.DataLib.CTableColumn("NumPerBox","","Decimal",20);}}
		public static EvlaRa.DataLib.CTableColumn GoodsSpec{get{return new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",21);}}
		public static EvlaRa.DataLib.CTableColumn NumPerPiece{get{return new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",22);}}
		public static EvlaRa.DataLib.CTableColumn PieceNum{get{return new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",23);}}
		public static EvlaRa.DataLib.CTableColumn GoodsBulk{get{return new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",24);}}
		public static EvlaRa.DataLib.CTableColumn SubTotalBulk{get{return new EvlaRa.DataLib.CTableColumn("SubTotalBulk","","Decimal",25);}}
		public static EvlaRa.DataLib.CTableColumn GrossWeight{get{return new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",26);}}
		public static EvlaRa.DataLib.CTableColumn SubTotalGross{get{return new EvlaRa.DataLib.CTableColumn("SubTotalGross","","Decimal",27);}}
		public static EvlaRa.DataLib.CTableColumn NetWeight{get{return new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",28);}}
		public static EvlaRa.DataLib.CTableColumn SubTotalNet{get{return new EvlaRa.DataLib.CTableColumn("SubTotalNet","","Decimal",29);}}
		/// <summary>
		/// The integer argument jumps from 29 to 35 here, and later values are passed exactly as
		/// written.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OuterSize{get{return new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",35);}}
		public static EvlaRa.DataLib.CTableColumn OuterPiece{get{return new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",36);}}
		public static EvlaRa.DataLib.CTableColumn OuterPackageUnit{get{return new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",37);}}
		public static EvlaRa.DataLib.CTableColumn QuotedID{get{return new EvlaRa.DataLib.CTableColumn("QuotedID","","Int",38);}}
		public static EvlaRa.DataLib.CTableColumn QuotedProductID{get{return new EvlaRa.DataLib.CTableColumn("QuotedProductID","","Int",39);}}
		public static EvlaRa.DataLib.CTableColumn UnitPrice{get{return new EvlaRa.DataLib.CTableColumn("UnitPrice","","Decimal",40);}}
		public static EvlaRa.DataLib.CTableColumn TotalPrice{get{return new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",41);}}
		public static EvlaRa.DataLib.CTableColumn FCUnitPrice{get{return new EvlaRa.DataLib.CTableColumn("FCUnitPrice","","Decimal",42);}}
		public static EvlaRa.DataLib.CTableColumn FCTotalPrice{get{return new EvlaRa.DataLib.CTableColumn("FCTotalPrice","","Decimal",43);}}
		public static EvlaRa.DataLib.CTableColumn FOBPrice{get{return new EvlaRa.DataLib.CTableColumn("FOBPrice","","Decimal",44);}}
		/// <summary>
		/// FactoryName carries 44, the same integer as FOBPrice. CostPrice and RecGuid share 45,
		/// SetCostPrice, SpecGuid and ProduceNo share 46, and FactoryID and RequestFinishDate share
		/// 47. So this integer does not identify a column by itself; the name does.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn FactoryName{get{return new EvlaRa.DataLib.CTableColumn("FactoryName","","VarChar",44);}}
		public static EvlaRa.DataLib.CTableColumn CostPrice{get{return new EvlaRa.DataLib.CTableColumn("CostPrice","","Decimal",45);}}
		public static EvlaRa.DataLib.CTableColumn RecGuid{get{return new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",45);}}
		public static EvlaRa.DataLib.CTableColumn SetCostPrice{get{return new EvlaRa.DataLib.CTableColumn("SetCostPrice","","Decimal",46);}}
		public static EvlaRa.DataLib.CTableColumn SpecGuid{get{return new EvlaRa.DataLib.CTableColumn("SpecGuid","","Char",46);}}
		public static EvlaRa.DataLib.CTableColumn ProduceNo{get{return new EvlaRa.DataLib.CTableColumn("ProduceNo","","VarChar",46);}}
		public static EvlaRa.DataLib.CTableColumn FactoryID{get{return new EvlaRa.DataLib.CTableColumn("FactoryID","","Int",47);}}
		public static EvlaRa.DataLib.CTableColumn RequestFinishDate{get{return new EvlaRa.DataLib.CTableColumn("RequestFinishDate","","DateTime",47);}}
		public static EvlaRa.DataLib.CTableColumn FinishDate{get{return new EvlaRa.DataLib.CTableColumn("FinishDate","","DateTime",48);}}
		public static EvlaRa.DataLib.CTableColumn SourceGuid{get{return new EvlaRa.DataLib.CTableColumn("SourceGuid","","Char",49);}}
		public static EvlaRa.DataLib.CTableColumn Status{get{return new EvlaRa.DataLib.CTableColumn("Status","","Char",50);}}
		public static EvlaRa.DataLib.CTableColumn ProduceDate{get{return new EvlaRa.DataLib.CTableColumn("ProduceDate","","DateTime",51);}}
		public static EvlaRa.DataLib.CTableColumn ProduceNum{get{return new EvlaRa.DataLib.CTableColumn("ProduceNum","","Decimal",52);}}
		public static EvlaRa.DataLib.CTableColumn ProducePieceNum{get{return new EvlaRa.DataLib.CTableColumn("ProducePieceNum","","Decimal",53);}}
		public static EvlaRa.DataLib.CTableColumn ProduceProductGuid{get{return new EvlaRa.DataLib.CTableColumn("ProduceProductGuid","","Char",54);}}
		public static EvlaRa.DataLib.CTableColumn SourceType{get{return new EvlaRa.DataLib.CTableColumn("SourceType","","Char",55);}}
		public static EvlaRa.DataLib.CTableColumn LeftNum{get{return new EvlaRa.DataLib.CTableColumn("LeftNum","","Decimal",56);}}
		public static EvlaRa.DataLib.CTableColumn ProduceID{get{return new EvlaRa.DataLib.CTableColumn("ProduceID","","Int",57);}}
		public static EvlaRa.DataLib.CTableColumn ProduceProductID{get{return new EvlaRa.DataLib.CTableColumn("ProduceProductID","","Int",58);}}
	
		/// <summary>
		/// The constructor is private, so Instance is the only way to get an object. Every column
		/// goes into three Hashtable or ArrayList entries keyed by its name. Hashtable.Add throws
		/// ArgumentException on a key that is already present, so a column added twice under one
		/// name fails the whole constructor.
		/// </summary>
		private CQueryPara_70126()
		{
			// Conditions and output columns from the Add overloads are stored in this collection.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
	
			// The Query methods write the view name as a literal instead of reading _viewname.
			// Renaming the view therefore means changing this line and all three literals below.
			_viewname = "vo_ContractProduct_ProduceProduct";
			// Each column is registered in the same three steps. Its name goes into _arraylist,
			// which keeps declaration order. Its display caption goes into _column_list. A
			// descriptor with the same arguments as the matching static property goes into _list.
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID","ID");
			_list.Add("ContractProductID",new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",1));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","销售合同ID");
			_list.Add("ContractID",new EvlaRa.DataLib.CTableColumn("ContractID","","Int",2));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品");
			_list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",3));
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","属性方案");
			_list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",4));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格");
			_list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5));
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",6));
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应商");
			_list.Add("SupplyerID",new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",7));
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商名称");
			_list.Add("SupplyerName",new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",8));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",9));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",10));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",11));
			_arraylist.Add("ProCustContractNo");
			_column_list.Add("ProCustContractNo","客户合同号");
			_list.Add("ProCustContractNo",new EvlaRa.DataLib.CTableColumn("ProCustContractNo","","VarChar",12));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",13));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",14));
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",15));
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",16));
			_arraylist.Add("Color");
			_column_list.Add("Color","颜色");
			_list.Add("Color",new EvlaRa.DataLib.CTableColumn("Color","DictColor","VarChar",17));
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",18));
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","外销数量");
			_list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",19));
			_arraylist.Add("NumPerBox");
			_column_list.Add("NumPerBox","每柜数量");
			_list.Add("NumPerBox",new EvlaRa.DataLib.CTableColumn("NumPerBox","","Decimal",20));
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",21));
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",22));
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","外销件数");
			_list.Add("PieceNum",new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",23));
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk",new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",24));
			_arraylist.Add("SubTotalBulk");
			_column_list.Add("SubTotalBulk","体积小计");
			_list.Add("SubTotalBulk",new EvlaRa.DataLib.CTableColumn("SubTotalBulk","","Decimal",25));
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",26));
			_arraylist.Add("SubTotalGross");
			_column_list.Add("SubTotalGross","毛重小计");
			_list.Add("SubTotalGross",new EvlaRa.DataLib.CTableColumn("SubTotalGross","","Decimal",27));
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",28));
			_arraylist.Add("SubTotalNet");
			_column_list.Add("SubTotalNet","净重小计");
			_list.Add("SubTotalNet",new EvlaRa.DataLib.CTableColumn("SubTotalNet","","Decimal",29));
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","包装尺寸");
			_list.Add("OuterSize",new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",35));
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","包装数量");
			_list.Add("OuterPiece",new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",36));
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","装包装单位");
			_list.Add("OuterPackageUnit",new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",37));
			_arraylist.Add("QuotedID");
			_column_list.Add("QuotedID","报价ID");
			_list.Add("QuotedID",new EvlaRa.DataLib.CTableColumn("QuotedID","","Int",38));
			_arraylist.Add("QuotedProductID");
			_column_list.Add("QuotedProductID","报价产品ID");
			_list.Add("QuotedProductID",new EvlaRa.DataLib.CTableColumn("QuotedProductID","","Int",39));
			_arraylist.Add("UnitPrice");
			_column_list.Add("UnitPrice","本币单价");
			_list.Add("UnitPrice",new EvlaRa.DataLib.CTableColumn("UnitPrice","","Decimal",40));
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","本币小计");
			_list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",41));
			_arraylist.Add("FCUnitPrice");
			_column_list.Add("FCUnitPrice","单价");
			_list.Add("FCUnitPrice",new EvlaRa.DataLib.CTableColumn("FCUnitPrice","","Decimal",42));
			_arraylist.Add("FCTotalPrice");
			_column_list.Add("FCTotalPrice","金额小计");
			_list.Add("FCTotalPrice",new EvlaRa.DataLib.CTableColumn("FCTotalPrice","","Decimal",43));
			_arraylist.Add("FOBPrice");
			_column_list.Add("FOBPrice","FOB价");
			_list.Add("FOBPrice",new EvlaRa.DataLib.CTableColumn("FOBPrice","","Decimal",44));
			_arraylist.Add("FactoryName");
			_column_list.Add("FactoryName","生产单位");
			_list.Add("FactoryName",new EvlaRa.DataLib.CTableColumn("FactoryName","","VarChar",44));
			_arraylist.Add("CostPrice");
			_column_list.Add("CostPrice","成本价");
			_list.Add("CostPrice",new EvlaRa.DataLib.CTableColumn("CostPrice","","Decimal",45));
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","产品RecGuid");
			_list.Add("RecGuid",new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",45));
			_arraylist.Add("SetCostPrice");
			_column_list.Add("SetCostPrice","设定成本价");
			_list.Add("SetCostPrice",new EvlaRa.DataLib.CTableColumn("SetCostPrice","","Decimal",46));
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格Guid");
			_list.Add("SpecGuid",new EvlaRa.DataLib.CTableColumn("SpecGuid","","Char",46));
			_arraylist.Add("ProduceNo");
			_column_list.Add("ProduceNo","生产单号");
			_list.Add("ProduceNo",new EvlaRa.DataLib.CTableColumn("ProduceNo","","VarChar",46));
			_arraylist.Add("FactoryID");
			_column_list.Add("FactoryID","生产单位ID");
			_list.Add("FactoryID",new EvlaRa.DataLib.CTableColumn("FactoryID","","Int",47));
			_arraylist.Add("RequestFinishDate");
			_column_list.Add("RequestFinishDate","需完成日");
			_list.Add("RequestFinishDate",new EvlaRa.DataLib.CTableColumn("RequestFinishDate","","DateTime",47));
			_arraylist.Add("FinishDate");
			_column_list.Add("FinishDate","完成日期");
			_list.Add("FinishDate",new EvlaRa.DataLib.CTableColumn("FinishDate","","DateTime",48));
			_arraylist.Add("SourceGuid");
			_column_list.Add("SourceGuid","来源Guid");
			_list.Add("SourceGuid",new EvlaRa.DataLib.CTableColumn("SourceGuid","","Char",49));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",50));
			_arraylist.Add("ProduceDate");
			_column_list.Add("ProduceDate","生产日期");
			_list.Add("ProduceDate",new EvlaRa.DataLib.CTableColumn("ProduceDate","","DateTime",51));
			_arraylist.Add("ProduceNum");
			_column_list.Add("ProduceNum","生产数量");
			_list.Add("ProduceNum",new EvlaRa.DataLib.CTableColumn("ProduceNum","","Decimal",52));
			_arraylist.Add("ProducePieceNum");
			_column_list.Add("ProducePieceNum","生产件数");
			_list.Add("ProducePieceNum",new EvlaRa.DataLib.CTableColumn("ProducePieceNum","","Decimal",53));
			_arraylist.Add("ProduceProductGuid");
			_column_list.Add("ProduceProductGuid","生产产品Guid");
			_list.Add("ProduceProductGuid",new EvlaRa.DataLib.CTableColumn("ProduceProductGuid","","Char",54));
			_arraylist.Add("SourceType");
			_column_list.Add("SourceType","来源类型");
			_list.Add("SourceType",new EvlaRa.DataLib.CTableColumn("SourceType","","Char",55));
			_arraylist.Add("LeftNum");
			_column_list.Add("LeftNum","剩余数量");
			_list.Add("LeftNum",new EvlaRa.DataLib.CTableColumn("LeftNum","","Decimal",56));
			_arraylist.Add("ProduceID");
			_column_list.Add("ProduceID","生产单ID");
			_list.Add("ProduceID",new EvlaRa.DataLib.CTableColumn("ProduceID","","Int",57));
			_arraylist.Add("ProduceProductID");
			_column_list.Add("ProduceProductID","生产单产品ID");
			_list.Add("ProduceProductID",new EvlaRa.DataLib.CTableColumn("ProduceProductID","","Int",58));
		}
		
		/// <summary>
		/// 获取一个CQueryPara坐标查询条件句柄
		/// </summary>
		public static CQueryPara_70126 Instance()
		{
			// Returns a newly built object each time, so every call runs the full constructor
			// again.
			return new CQueryPara_70126();
		}
	
		/// <summary>
		/// 增加查询条件
		/// </summary>
		/// <param name="v_columnname">条件属性</param>
		/// <param name="v_columnvalue">条件字符</param>
		/// <param name="v_operation">条件类</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			// Wraps the column, value and operation in a CQueryWherePara. The Query methods paste
			// the value into the SQL text exactly as given, with nothing added. A VarChar or
			// DateTime comparison therefore needs its quotes already inside v_columnvalue.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
	
		/// <summary>
		/// 增加查询条件
		/// </summary>
		/// <param name="v_columnname">条件属性</param>
		/// <param name="v_columnvalue">条件字符</param>
		/// <param name="v_operation">条件类</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The cast to OperationMark does not check its input: C# accepts any int, including
			// one that matches no named member, and passes it on unchanged.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}

		/// <summary>
		/// 增加列表输出
		/// </summary>
		/// <param name="v_columnname">输出属性</param>
		/// <param name="v_showcolumname">输出属性所显示的列名</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
			// Registers an output column. v_showcolumname is later written after " as " exactly as
			// given, so it must be a valid SQL alias.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
	
		/// <summary>
		/// 增加列表输出
		/// </summary>
		/// <param name="v_columnname">输出属性</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			// Registers an output column without a caller-supplied alias. Whatever ShowColumName
			// CQueryShowPara gives it still appears after " as " in the select list.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 查询返回DataTable
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			// The connection string comes from the current environment. The using block disposes
			// the connection when the inner Query returns or throws. The DataTable outlives it
			// because it is returned as a value.
			using(SqlConnection v_con = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_con);
			}			
		}

	
		/// <summary>
		/// 查询返回DataTable
		/// </summary>
		/// v_sort 排序规则
		/// v_connection 数据库连接
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			// Builds one complete SQL statement: the select list with the view name, an optional
			// where clause, and the sort text at the end.
			StringBuilder v_sq_show = new StringBuilder();
			StringBuilder v_sq_where = new StringBuilder();
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;
			if(v_showkeys.Length > 0)
			{
				// Each show key becomes "Name as Alias,", in the order ParaDescription.ShowKeys
				// returns them.
				v_sq_show.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara v_para = ParaDescription.GetShowPara(v_showkeys[i]);
					v_sq_show.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName + ",");	
				}
				// Drops the trailing comma. For example, GoodsCode shown as Code and ProductID
				// shown as P give "select GoodsCode as Code,ProductID as P,", which becomes
				// "select GoodsCode as Code,ProductID as P".
				v_sq_show.Remove(v_sq_show.Length - 1,1);
				// The SQL Server nolock hint reads without taking shared locks, so results can
				// include rows from transactions that have not committed yet.
				v_sq_show.Append(" from vo_ContractProduct_ProduceProduct with (nolock) ");
			}
			else
			{
				// With no output columns registered, every column of the view is returned under
				// its own name.
				v_sq_show.Append("select * from vo_ContractProduct_ProduceProduct with (nolock) ");
			}
			if(v_wherekeys.Length > 0)
			{
				v_sq_where.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara v_para = ParaDescription.GetWherePara(v_wherekeys[i]);
					// Each condition is written as "Name <operator> Value and ". The operator text
					// comes from ConvertOperationMark, and the value is inserted verbatim.
					v_sq_where.Append(v_para.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_para.Operation) + " " + v_para.ColumValue + " and ");
				}
				// Removing the last four characters cuts the final "and " and keeps the space
				// before it. For example, one condition on ContractID with value 5 leaves " where
				// ContractID <operator> 5 ".
				v_sq_where.Remove(v_sq_where.Length - 4, 4);
			}
			// OtherWhere comes from the base class. It must not be null here, because Trim is
			// called on it. A blank or whitespace-only value adds nothing to the query.
			if(OtherWhere.Trim() != "")
			{
				if(v_sq_where.Length > 0)
				{
					// OtherWhere is appended without parentheses. If it contains OR, it must bring
					// its own parentheses to stay grouped apart from the and-joined conditions.
					v_sq_where.Append(" and " + OtherWhere);	
				}
				else
				{
					// With no registered conditions, OtherWhere alone forms the where clause.
					v_sq_where.Append(" where " + OtherWhere);
				}
			}
			// v_sort is appended after a single space exactly as given. It must therefore be a
			// complete trailing clause such as "order by GoodsCode", or empty.
			System.Data.DataTable v_return =  DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sq_show.ToString() + v_sq_where.ToString() + " " +v_sort,v_connection);
			return v_return;
		}

	
		/// <summary>
		/// 查询返回DataTable
		/// </summary>
		/// v_pagesize 每页大小
		/// v_pageindex 页序
		/// v_sort 排序
		/// v_orderdirection 升降
		/// o_allrecord_cnt 所有记录
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The out parameter must be assigned before anything else can exit the method. The
			// inner overload sets it again.
			o_allrecord_cnt = 0;
			using(SqlConnection v_con = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_con);
			}			
		}

	
		/// <summary>
		/// 查询返回DataTable
		/// </summary>
		/// v_pagesize 每页大小
		/// v_pageindex 页序
		/// v_sort 排序
		/// v_orderdirection 升降
		/// o_allrecord_cnt 所有记录
		/// v_connection 数据库连接
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			// Starts the count at zero. Run then receives it by ref and is expected to fill it
			// with the total row count.
			o_allrecord_cnt = 0;
			// Adds the direction to the sort text. For example, "GoodsCode" with desc becomes
			// "GoodsCode desc". OrderDirection.none leaves v_sort unchanged, so any direction the
			// caller already wrote is kept.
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
			// Unlike the unpaged overload, these builders hold only bare fragments with no select,
			// from or where keywords. Run receives the view name, where text, column list and sort
			// as separate arguments.
			StringBuilder v_sq_show = new StringBuilder();
			StringBuilder v_sq_where = new StringBuilder();
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;
			if(v_showkeys.Length > 0)
			{
				for(int i=0;i<v_showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara v_para = ParaDescription.GetShowPara(v_showkeys[i]);
					v_sq_show.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName + ",");	
				}
				v_sq_show.Remove(v_sq_show.Length - 1,1);
			}
			else
			{
				// With no output columns registered, the column list is "*" and every column of
				// the view is returned.
				v_sq_show.Append("*");
			}
			if(v_wherekeys.Length > 0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara v_para = ParaDescription.GetWherePara(v_wherekeys[i]);
					v_sq_where.Append(v_para.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_para.Operation) + " " + v_para.ColumValue + " and ");
				}
				// As in the unpaged overload, this cuts the final "and " and keeps one trailing
				// space after the last condition.
				v_sq_where.Remove(v_sq_where.Length - 4, 4);
			}
			if(OtherWhere.Trim() != "")
			{
				if(v_sq_where.Length > 0)
				{
					v_sq_where.Append(" and " + OtherWhere);	
				}
				else
				{
					// No " where " prefix is added here, because this where text holds only
					// conditions and Run receives it as its own argument.
					v_sq_where.Append(OtherWhere);
				}
			}
			// Run takes the view name, conditions, column list, sort text, page size, page index
			// and connection. It also gets the total count by ref and passes it on through
			// o_allrecord_cnt.
			System.Data.DataTable v_return =  DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_ContractProduct_ProduceProduct",v_sq_where.ToString(),v_sq_show.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_return;
		}
	}
}
