/*
 * Builds and runs queries against the view Vs_Product_Join_Billsettle, whose columns mix bill
 * header fields (invoice, settlement, approval, lock) with per-product line fields (goods,
 * packing, weights, prices). The private constructor, reached only through Instance(), registers
 * every view column in three lookups. The static properties hand out matching CTableColumn
 * descriptors for callers to pass into the Add overloads, which store show entries and where
 * entries in _propertycollection. The Query overloads read show and where keys from
 * ParaDescription, join them with OtherWhere and a sort string, and run the SQL through
 * CSqlServerDataQueryAcess, returning either the whole result or one page plus a total count. The
 * expected call order is Instance, then Add calls, then optionally OtherWhere, then one Query.
 */
using System.Data;
using System.Data.SqlClient;
using System;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Bill 
{
	/// <summary>
	///  销售帐单明细
	/// </summary>
	public class CQueryPara_200153 : CQueryParaBase 
	{
		#region 构造函数

		/// <summary>
		/// Fills the three column lookups in one fixed sequence. Each column is entered under the
		/// same name key in _arraylist, _column_list and _list, so a column added to one must be
		/// added to all three. Hashtable.Add throws ArgumentException on a key that is already
		/// present, so registering a name twice makes construction fail.
		/// </summary>
		private CQueryPara_200153()
		{
			// _propertycollection receives the show and where entries from the Add overloads. It
			// is taken from CQueryParaCollection.Instance() rather than created here.
			_propertycollection = CQueryParaCollection.Instance();
			// _list maps each column name to its CTableColumn descriptor. The descriptor holds the
			// name, a Dict-prefixed name or an empty string, a SQL type name, and a number.
			_list  = new System.Collections.Hashtable();
			// _column_list maps each column name to its Chinese display label, for example
			// "InvoiceNo" to 发票号码.
			_column_list = new System.Collections.Hashtable();
			// _arraylist keeps the column names in registration order, which the two hashtables do
			// not preserve.
			_arraylist = new System.Collections.ArrayList();
			// The paged Query passes _viewname to the data layer. The non-paged Query writes the
			// same view name literally into its SQL text, so renaming the view means changing both
			// places.
			_viewname = @"Vs_Product_Join_Billsettle";		
			
			
			// Each column takes three lines: append the name to the ordered list, map it to its
			// label, then map it to a descriptor built with the same arguments its static property
			// uses further down.
			_arraylist.Add(@"ParentID"); 
			_column_list.Add(@"ParentID","树结构ID");
			_list.Add(@"ParentID",new CTableColumn("ParentID","","Int",2));
			_arraylist.Add(@"InvoiceNo"); 
			_column_list.Add(@"InvoiceNo","发票号码");
			_list.Add(@"InvoiceNo",new CTableColumn("InvoiceNo","","VarChar",3));
			_arraylist.Add(@"InvoiceDate"); 
			_column_list.Add(@"InvoiceDate","发票日期");
			_list.Add(@"InvoiceDate",new CTableColumn("InvoiceDate","","DateTime",4));
			_arraylist.Add(@"CustID"); 
			_column_list.Add(@"CustID","客户编号");
			_list.Add(@"CustID",new CTableColumn("CustID","","Int",5));
			_arraylist.Add(@"ContractNo"); 
			_column_list.Add(@"ContractNo","合同号码");
			_list.Add(@"ContractNo",new CTableColumn("ContractNo","","VarChar",6));
			_arraylist.Add(@"SettleMode"); 
			_column_list.Add(@"SettleMode","结汇方式");
			// SettleMode is the first column with a non-empty second argument, DictSettleMode.
			// Only columns paired with such a Dict-prefixed name get one; the rest pass "".
			_list.Add(@"SettleMode",new CTableColumn("SettleMode","DictSettleMode","VarChar",6));
			_arraylist.Add(@"PriceTerm"); 
			_column_list.Add(@"PriceTerm","价格术语");
			_list.Add(@"PriceTerm",new CTableColumn("PriceTerm","DictPriceTerm","VarChar",7));
			_arraylist.Add(@"SettleDate"); 
			_column_list.Add(@"SettleDate","预计收汇日期");
			_list.Add(@"SettleDate",new CTableColumn("SettleDate","","DateTime",8));
			_arraylist.Add(@"CreditID"); 
			_column_list.Add(@"CreditID","信用证ID");
			_list.Add(@"CreditID",new CTableColumn("CreditID","","Int",10));
			_arraylist.Add(@"MoneyKind"); 
			_column_list.Add(@"MoneyKind","币种");
			// MoneyKind is typed Int yet still paired with DictCurrency, so a Dict name is not
			// limited to text columns here.
			_list.Add(@"MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",10));
			_arraylist.Add(@"BankID"); 
			_column_list.Add(@"BankID","银行ID");
			_list.Add(@"BankID",new CTableColumn("BankID","DictBankAcco","Int",11));
			_arraylist.Add(@"CustOpCode"); 
			_column_list.Add(@"CustOpCode","业务员");
			// CustOpCode, OpCode, CurrOpCode and ApproveOpCode all use the same DictUser name as
			// their second argument, while NowCustOpCode passes "".
			_list.Add(@"CustOpCode",new CTableColumn("CustOpCode","DictUser","VarChar",12));
			_arraylist.Add(@"ShippingDate"); 
			_column_list.Add(@"ShippingDate","信用证装期");
			_list.Add(@"ShippingDate",new CTableColumn("ShippingDate","","DateTime",13));
			_arraylist.Add(@"DeliverDate"); 
			_column_list.Add(@"DeliverDate","交单期限");
			_list.Add(@"DeliverDate",new CTableColumn("DeliverDate","","VarChar",15));
			_arraylist.Add(@"BatchMode"); 
			_column_list.Add(@"BatchMode","分批装运");
			_list.Add(@"BatchMode",new CTableColumn("BatchMode","DictBatchMode","VarChar",15));
			_arraylist.Add(@"TransferMode"); 
			_column_list.Add(@"TransferMode","转船运输");
			_list.Add(@"TransferMode",new CTableColumn("TransferMode","DictTransshipment","VarChar",16));
			_arraylist.Add(@"ExchangeRate"); 
			_column_list.Add(@"ExchangeRate","汇率");
			_list.Add(@"ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",19));
			_arraylist.Add(@"EditTime"); 
			_column_list.Add(@"EditTime","编辑时间");
			_list.Add(@"EditTime",new CTableColumn("EditTime","","DateTime",20));
			_arraylist.Add(@"CustBoxID"); 
			_column_list.Add(@"CustBoxID","客户箱ID");
			_list.Add(@"CustBoxID",new CTableColumn("CustBoxID","","Int",21));
			_arraylist.Add(@"OpCode"); 
			_column_list.Add(@"OpCode","操作员");
			_list.Add(@"OpCode",new CTableColumn("OpCode","DictUser","VarChar",21));
			_arraylist.Add(@"CustOpName"); 
			_column_list.Add(@"CustOpName","业务员名");
			_list.Add(@"CustOpName",new CTableColumn("CustOpName","","VarChar",22));
			_arraylist.Add(@"CompanyID"); 
			_column_list.Add(@"CompanyID","制单公司");
			_list.Add(@"CompanyID",new CTableColumn("CompanyID","DictCompany","Int",22));
			_arraylist.Add(@"PropertyID"); 
			_column_list.Add(@"PropertyID","结汇产品属性列表");
			_list.Add(@"PropertyID",new CTableColumn("PropertyID","","VarChar",25));
			_arraylist.Add(@"CurrOpCode"); 
			_column_list.Add(@"CurrOpCode","客户业务员");
			_list.Add(@"CurrOpCode",new CTableColumn("CurrOpCode","DictUser","VarChar",25));
			_arraylist.Add(@"OpName"); 
			_column_list.Add(@"OpName","操作员名");
			_list.Add(@"OpName",new CTableColumn("OpName","","VarChar",26));
			_arraylist.Add(@"MainStatus"); 
			_column_list.Add(@"MainStatus","状态");
			_list.Add(@"MainStatus",new CTableColumn("MainStatus","","Char",28));
			_arraylist.Add(@"CreateTime"); 
			_column_list.Add(@"CreateTime","制单时间");
			_list.Add(@"CreateTime",new CTableColumn("CreateTime","","DateTime",30));
			_arraylist.Add(@"CreditNo"); 
			_column_list.Add(@"CreditNo","信用证号");
			_list.Add(@"CreditNo",new CTableColumn("CreditNo","","VarChar",31));
			_arraylist.Add(@"ApproveStatus"); 
			_column_list.Add(@"ApproveStatus","审批状态");
			_list.Add(@"ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",31));
			_arraylist.Add(@"BillID"); 
			_column_list.Add(@"BillID","主表ID");
			_list.Add(@"BillID",new CTableColumn("BillID","","Int",32));
			_arraylist.Add(@"ExecStatus"); 
			_column_list.Add(@"ExecStatus","执行状态");
			_list.Add(@"ExecStatus",new CTableColumn("ExecStatus","DictExecStatus","Char",32));
			_arraylist.Add(@"IsLock"); 
			_column_list.Add(@"IsLock","锁定");
			_list.Add(@"IsLock",new CTableColumn("IsLock","","Char",33));
			_arraylist.Add(@"EntryStatus"); 
			_column_list.Add(@"EntryStatus","入帐状态");
			_list.Add(@"EntryStatus",new CTableColumn("EntryStatus","","Char",36));
			_arraylist.Add(@"LockMan"); 
			_column_list.Add(@"LockMan","锁定人");
			_list.Add(@"LockMan",new CTableColumn("LockMan","","VarChar",37));
			_arraylist.Add(@"EntryDate"); 
			_column_list.Add(@"EntryDate","入账日期");
			_list.Add(@"EntryDate",new CTableColumn("EntryDate","","DateTime",38));
			_arraylist.Add(@"ApproveOpCode"); 
			_column_list.Add(@"ApproveOpCode","审批人");
			_list.Add(@"ApproveOpCode",new CTableColumn("ApproveOpCode","DictUser","VarChar",38));
			_arraylist.Add(@"LockTime"); 
			_column_list.Add(@"LockTime","锁定时间");
			_list.Add(@"LockTime",new CTableColumn("LockTime","","DateTime",39));
			_arraylist.Add(@"ApproveLevel"); 
			_column_list.Add(@"ApproveLevel","审批级别");
			_list.Add(@"ApproveLevel",new CTableColumn("ApproveLevel","","Int",40));
			_arraylist.Add(@"ApproveFlowID"); 
			_column_list.Add(@"ApproveFlowID","审批流程ID");
			_list.Add(@"ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",42));
			_arraylist.Add(@"LineColor"); 
			_column_list.Add(@"LineColor","记录颜色");
			_list.Add(@"LineColor",new CTableColumn("LineColor","","Int",43));
			_arraylist.Add(@"IsAutoNo"); 
			_column_list.Add(@"IsAutoNo","是自动编号");
			_list.Add(@"IsAutoNo",new CTableColumn("IsAutoNo","","Char",44));
			_arraylist.Add(@"PaymentFee"); 
			_column_list.Add(@"PaymentFee","付款金额");
			_list.Add(@"PaymentFee",new CTableColumn("PaymentFee","","Decimal",45));
			_arraylist.Add(@"InvoiceMoney"); 
			_column_list.Add(@"InvoiceMoney","发票金额");
			_list.Add(@"InvoiceMoney",new CTableColumn("InvoiceMoney","","Decimal",46));
			_arraylist.Add(@"FaxNum"); 
			_column_list.Add(@"FaxNum","传真数量");
			_list.Add(@"FaxNum",new CTableColumn("FaxNum","","Int",47));
			_arraylist.Add(@"ReportNum"); 
			_column_list.Add(@"ReportNum","打印数量");
			_list.Add(@"ReportNum",new CTableColumn("ReportNum","","Int",48));
			_arraylist.Add(@"ValidDate"); 
			_column_list.Add(@"ValidDate","信用证效期");
			_list.Add(@"ValidDate",new CTableColumn("ValidDate","","DateTime",50));
			_arraylist.Add(@"BillProductID"); 
			_column_list.Add(@"BillProductID","ID");
			_list.Add(@"BillProductID",new CTableColumn("BillProductID","","Int",51));
			_arraylist.Add(@"SchemeID"); 
			_column_list.Add(@"SchemeID","产品属性方案");
			_list.Add(@"SchemeID",new CTableColumn("SchemeID","","Int",52));
			_arraylist.Add(@"ProductID"); 
			_column_list.Add(@"ProductID","产品ID");
			_list.Add(@"ProductID",new CTableColumn("ProductID","","Int",53));
			_arraylist.Add(@"SpecID"); 
			_column_list.Add(@"SpecID","规格ID");
			_list.Add(@"SpecID",new CTableColumn("SpecID","","Int",54));
			_arraylist.Add(@"BarCode"); 
			_column_list.Add(@"BarCode","产品条码");
			_list.Add(@"BarCode",new CTableColumn("BarCode","","VarChar",55));
			_arraylist.Add(@"GoodsCode"); 
			_column_list.Add(@"GoodsCode","产品编码");
			_list.Add(@"GoodsCode",new CTableColumn("GoodsCode","","VarChar",56));
			_arraylist.Add(@"SpecNo"); 
			_column_list.Add(@"SpecNo","规格编号");
			_list.Add(@"SpecNo",new CTableColumn("SpecNo","","VarChar",57));
			_arraylist.Add(@"CustGoodsCode"); 
			_column_list.Add(@"CustGoodsCode","客户货号");
			_list.Add(@"CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",58));
			_arraylist.Add(@"GoodsCName"); 
			_column_list.Add(@"GoodsCName","中文名称");
			_list.Add(@"GoodsCName",new CTableColumn("GoodsCName","","VarChar",59));
			_arraylist.Add(@"GoodsEName"); 
			_column_list.Add(@"GoodsEName","英文名称");
			_list.Add(@"GoodsEName",new CTableColumn("GoodsEName","","VarChar",60));
			_arraylist.Add(@"GoodsCDesc"); 
			_column_list.Add(@"GoodsCDesc","中文描述");
			_list.Add(@"GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",61));
			_arraylist.Add(@"GoodsSpec"); 
			_column_list.Add(@"GoodsSpec","规格说明");
			_list.Add(@"GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",62));
			_arraylist.Add(@"GoodsUnit"); 
			_column_list.Add(@"GoodsUnit","单位");
			_list.Add(@"GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",62));
			_arraylist.Add(@"PackageDesc"); 
			_column_list.Add(@"PackageDesc","包装说明");
			_list.Add(@"PackageDesc",new CTableColumn("PackageDesc","","VarChar",63));
			_arraylist.Add(@"GoodsBulk"); 
			_column_list.Add(@"GoodsBulk","体积(M3)");
			_list.Add(@"GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",64));
			_arraylist.Add(@"TotalBulk"); 
			_column_list.Add(@"TotalBulk","体积小计(M3)");
			_list.Add(@"TotalBulk",new CTableColumn("TotalBulk","","Decimal",65));
			_arraylist.Add(@"GrossWeight"); 
			_column_list.Add(@"GrossWeight","毛重(KGS)");
			_list.Add(@"GrossWeight",new CTableColumn("GrossWeight","","Decimal",67));
			_arraylist.Add(@"NetWeight"); 
			_column_list.Add(@"NetWeight","净重(KGS)");
			_list.Add(@"NetWeight",new CTableColumn("NetWeight","","Decimal",68));
			_arraylist.Add(@"GoodsNum"); 
			_column_list.Add(@"GoodsNum","数量");
			_list.Add(@"GoodsNum",new CTableColumn("GoodsNum","","Decimal",69));
			_arraylist.Add(@"TotalGross"); 
			_column_list.Add(@"TotalGross","总毛重(KGS)");
			_list.Add(@"TotalGross",new CTableColumn("TotalGross","","Decimal",70));
			_arraylist.Add(@"NumPerPiece"); 
			_column_list.Add(@"NumPerPiece","每件数量");
			_list.Add(@"NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",71));
			_arraylist.Add(@"TotalNet"); 
			_column_list.Add(@"TotalNet","总净重(KGS)");
			_list.Add(@"TotalNet",new CTableColumn("TotalNet","","Decimal",72));
			_arraylist.Add(@"PieceNum"); 
			_column_list.Add(@"PieceNum","件数");
			_list.Add(@"PieceNum",new CTableColumn("PieceNum","","Decimal",73));
			_arraylist.Add(@"SupplyerID"); 
			_column_list.Add(@"SupplyerID","工厂ID");
			_list.Add(@"SupplyerID",new CTableColumn("SupplyerID","","Int",74));
			_arraylist.Add(@"SupplyerName"); 
			_column_list.Add(@"SupplyerName","工厂名称");
			_list.Add(@"SupplyerName",new CTableColumn("SupplyerName","","VarChar",75));
			_arraylist.Add(@"SortID"); 
			_column_list.Add(@"SortID","排序");
			_list.Add(@"SortID",new CTableColumn("SortID","","Int",76));
			_arraylist.Add(@"FTotalPrice"); 
			_column_list.Add(@"FTotalPrice","金额小计");
			_list.Add(@"FTotalPrice",new CTableColumn("FTotalPrice","","Decimal",77));
			_arraylist.Add(@"FunitPrice"); 
			_column_list.Add(@"FunitPrice","单价");
			_list.Add(@"FunitPrice",new CTableColumn("FunitPrice","","Decimal",78));
			_arraylist.Add(@"RecGuid"); 
			_column_list.Add(@"RecGuid","Guid值");
			_list.Add(@"RecGuid",new CTableColumn("RecGuid","","Char",79));
			_arraylist.Add(@"StockType"); 
			_column_list.Add(@"StockType","合同类型");
			_list.Add(@"StockType",new CTableColumn("StockType","","Char",80));
			_arraylist.Add(@"SpecGUID"); 
			_column_list.Add(@"SpecGUID","规格GUID");
			_list.Add(@"SpecGUID",new CTableColumn("SpecGUID","","Char",81));
			_arraylist.Add(@"SourceGuId"); 
			_column_list.Add(@"SourceGuId","原纪录RECGUID");
			_list.Add(@"SourceGuId",new CTableColumn("SourceGuId","","Char",82));
			_arraylist.Add(@"GoodsEDesc"); 
			_column_list.Add(@"GoodsEDesc","英文描述");
			_list.Add(@"GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",85));
			_arraylist.Add(@"SaleContractID"); 
			_column_list.Add(@"SaleContractID","销售合同ID");
			_list.Add(@"SaleContractID",new CTableColumn("SaleContractID","","Int",86));
			_arraylist.Add(@"SaleProductID"); 
			_column_list.Add(@"SaleProductID","销售样品ID");
			_list.Add(@"SaleProductID",new CTableColumn("SaleProductID","","Int",87));
			_arraylist.Add(@"StockID"); 
			_column_list.Add(@"StockID","采购合同ID");
			_list.Add(@"StockID",new CTableColumn("StockID","","Int",88));
			_arraylist.Add(@"StockProductID"); 
			_column_list.Add(@"StockProductID","采购合同样品ID");
			_list.Add(@"StockProductID",new CTableColumn("StockProductID","","Int",89));
			_arraylist.Add(@"CarryID"); 
			_column_list.Add(@"CarryID","出运单ID");
			_list.Add(@"CarryID",new CTableColumn("CarryID","","Int",90));
			_arraylist.Add(@"CarryProductID"); 
			_column_list.Add(@"CarryProductID","出运样品ID");
			_list.Add(@"CarryProductID",new CTableColumn("CarryProductID","","Int",91));
			_arraylist.Add(@"OuterPackageUnit"); 
			_column_list.Add(@"OuterPackageUnit","外包装单位");
			_list.Add(@"OuterPackageUnit",new CTableColumn("OuterPackageUnit","","VarChar",92));
			_arraylist.Add(@"OuterLength"); 
			_column_list.Add(@"OuterLength","外包装长");
			_list.Add(@"OuterLength",new CTableColumn("OuterLength","","Decimal",93));
			_arraylist.Add(@"OuterWidth"); 
			_column_list.Add(@"OuterWidth","外包装宽");
			_list.Add(@"OuterWidth",new CTableColumn("OuterWidth","","Decimal",94));
			_arraylist.Add(@"OuterHeight"); 
			_column_list.Add(@"OuterHeight","外包装高");
			_list.Add(@"OuterHeight",new CTableColumn("OuterHeight","","Decimal",95));
			_arraylist.Add(@"OuterPiece"); 
			_column_list.Add(@"OuterPiece","外包装数量");
			_list.Add(@"OuterPiece",new CTableColumn("OuterPiece","","Decimal",96));
			_arraylist.Add(@"NowCustOpCode"); 
			_column_list.Add(@"NowCustOpCode","OpCode");
			// NowCustOpCode is registered last, so it ends _arraylist. Its label is the English
			// text OpCode rather than a Chinese one.
			_list.Add(@"NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",97));
		}
		/// <summary>
		/// Returns a new instance on every call, so each query gets freshly built lookups. Because
		/// the constructor is private, this is the only way to obtain an instance from outside the
		/// class.
		/// </summary>
		public static CQueryPara_200153 Instance()
		{
			return new CQueryPara_200153();
		}
		#endregion

		#region 属性

		///<summary>树结构ID</summary>
		public static CTableColumn ParentID
		{
			// Each static property builds a new CTableColumn on every read, using the same
			// arguments as the matching _list entry in the constructor. If one is changed without
			// the other, the descriptor a caller passes to Add no longer matches the registered
			// one.
			get
			{
				return new CTableColumn("ParentID","","Int",2); 
			}
		}
		///<summary>发票号码</summary>
		public static CTableColumn InvoiceNo
		{
			get
			{
				// Pass this descriptor to the value-taking Add overloads to filter by it, or to
				// the other Add overloads to include it in the select list.
				return new CTableColumn("InvoiceNo","","VarChar",3); 
			}
		}
		///<summary>发票日期</summary>
		public static CTableColumn InvoiceDate
		{
			get
			{
				return new CTableColumn("InvoiceDate","","DateTime",4); 
			}
		}
		///<summary>客户编号</summary>
		public static CTableColumn CustID
		{
			get
			{
				return new CTableColumn("CustID","","Int",5); 
			}
		}
		///<summary>合同号码</summary>
		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo","","VarChar",6); 
			}
		}
		///<summary>结汇方式</summary>
		public static CTableColumn SettleMode
		{
			get
			{
				return new CTableColumn("SettleMode","DictSettleMode","VarChar",6); 
			}
		}
		///<summary>价格术语</summary>
		public static CTableColumn PriceTerm
		{
			get
			{
				return new CTableColumn("PriceTerm","DictPriceTerm","VarChar",7); 
			}
		}
		///<summary>预计收汇日期</summary>
		public static CTableColumn SettleDate
		{
			get
			{
				return new CTableColumn("SettleDate","","DateTime",8); 
			}
		}
		///<summary>信用证ID</summary>
		public static CTableColumn CreditID
		{
			get
			{
				return new CTableColumn("CreditID","","Int",10); 
			}
		}
		///<summary>币种</summary>
		public static CTableColumn MoneyKind
		{
			get
			{
				return new CTableColumn("MoneyKind","DictCurrency","Int",10); 
			}
		}
		///<summary>银行ID</summary>
		public static CTableColumn BankID
		{
			get
			{
				return new CTableColumn("BankID","DictBankAcco","Int",11); 
			}
		}
		///<summary>业务员</summary>
		public static CTableColumn CustOpCode
		{
			get
			{
				// Carries DictUser as its second argument, like the other operator-code columns
				// registered in the constructor.
				return new CTableColumn("CustOpCode","DictUser","VarChar",12); 
			}
		}
		///<summary>信用证装期</summary>
		public static CTableColumn ShippingDate
		{
			get
			{
				return new CTableColumn("ShippingDate","","DateTime",13); 
			}
		}
		///<summary>交单期限</summary>
		public static CTableColumn DeliverDate
		{
			get
			{
				return new CTableColumn("DeliverDate","","VarChar",15); 
			}
		}
		///<summary>分批装运</summary>
		public static CTableColumn BatchMode
		{
			get
			{
				return new CTableColumn("BatchMode","DictBatchMode","VarChar",15); 
			}
		}
		///<summary>转船运输</summary>
		public static CTableColumn TransferMode
		{
			get
			{
				return new CTableColumn("TransferMode","DictTransshipment","VarChar",16); 
			}
		}
		///<summary>汇率</summary>
		public static CTableColumn ExchangeRate
		{
			get
			{
				return new CTableColumn("ExchangeRate","","Decimal",19); 
			}
		}
		///<summary>编辑时间</summary>
		public static CTableColumn EditTime
		{
			get
			{
				return new CTableColumn("EditTime","","DateTime",20); 
			}
		}
		///<summary>客户箱ID</summary>
		public static CTableColumn CustBoxID
		{
			get
			{
				return new CTableColumn("CustBoxID","","Int",21); 
			}
		}
		///<summary>操作员</summary>
		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode","DictUser","VarChar",21); 
			}
		}
		///<summary>业务员名</summary>
		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName","","VarChar",22); 
			}
		}
		///<summary>制单公司</summary>
		public static CTableColumn CompanyID
		{
			get
			{
				return new CTableColumn("CompanyID","DictCompany","Int",22); 
			}
		}
		///<summary>结汇产品属性列表</summary>
		public static CTableColumn PropertyID
		{
			get
			{
				return new CTableColumn("PropertyID","","VarChar",25); 
			}
		}
		///<summary>客户业务员</summary>
		public static CTableColumn CurrOpCode
		{
			get
			{
				return new CTableColumn("CurrOpCode","DictUser","VarChar",25); 
			}
		}
		///<summary>操作员名</summary>
		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName","","VarChar",26); 
			}
		}
		///<summary>状态</summary>
		public static CTableColumn MainStatus
		{
			get
			{
				return new CTableColumn("MainStatus","","Char",28); 
			}
		}
		///<summary>制单时间</summary>
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime","","DateTime",30); 
			}
		}
		///<summary>信用证号</summary>
		public static CTableColumn CreditNo
		{
			get
			{
				return new CTableColumn("CreditNo","","VarChar",31); 
			}
		}
		///<summary>审批状态</summary>
		public static CTableColumn ApproveStatus
		{
			get
			{
				return new CTableColumn("ApproveStatus","DictApproveStatus","Char",31); 
			}
		}
		///<summary>主表ID</summary>
		public static CTableColumn BillID
		{
			get
			{
				return new CTableColumn("BillID","","Int",32); 
			}
		}
		///<summary>执行状态</summary>
		public static CTableColumn ExecStatus
		{
			get
			{
				return new CTableColumn("ExecStatus","DictExecStatus","Char",32); 
			}
		}
		///<summary>锁定</summary>
		public static CTableColumn IsLock
		{
			get
			{
				return new CTableColumn("IsLock","","Char",33); 
			}
		}
		///<summary>入帐状态</summary>
		public static CTableColumn EntryStatus
		{
			get
			{
				return new CTableColumn("EntryStatus","","Char",36); 
			}
		}
		///<summary>锁定人</summary>
		public static CTableColumn LockMan
		{
			get
			{
				return new CTableColumn("LockMan","","VarChar",37); 
			}
		}
		///<summary>入账日期</summary>
		public static CTableColumn EntryDate
		{
			get
			{
				return new CTableColumn("EntryDate","","DateTime",38); 
			}
		}
		///<summary>审批人</summary>
		public static CTableColumn ApproveOpCode
		{
			get
			{
				return new CTableColumn("ApproveOpCode","DictUser","VarChar",38); 
			}
		}
		///<summary>锁定时间</summary>
		public static CTableColumn LockTime
		{
			get
			{
				return new CTableColumn("LockTime","","DateTime",39); 
			}
		}
		///<summary>审批级别</summary>
		public static CTableColumn ApproveLevel
		{
			get
			{
				return new CTableColumn("ApproveLevel","","Int",40); 
			}
		}
		///<summary>审批流程ID</summary>
		public static CTableColumn ApproveFlowID
		{
			get
			{
				return new CTableColumn("ApproveFlowID","","Int",42); 
			}
		}
		///<summary>记录颜色</summary>
		public static CTableColumn LineColor
		{
			get
			{
				return new CTableColumn("LineColor","","Int",43); 
			}
		}
		///<summary>是自动编号</summary>
		public static CTableColumn IsAutoNo
		{
			get
			{
				return new CTableColumn("IsAutoNo","","Char",44); 
			}
		}
		///<summary>付款金额</summary>
		public static CTableColumn PaymentFee
		{
			get
			{
				return new CTableColumn("PaymentFee","","Decimal",45); 
			}
		}
		///<summary>发票金额</summary>
		public static CTableColumn InvoiceMoney
		{
			get
			{
				return new CTableColumn("InvoiceMoney","","Decimal",46); 
			}
		}
		///<summary>传真数量</summary>
		public static CTableColumn FaxNum
		{
			get
			{
				return new CTableColumn("FaxNum","","Int",47); 
			}
		}
		///<summary>打印数量</summary>
		public static CTableColumn ReportNum
		{
			get
			{
				return new CTableColumn("ReportNum","","Int",48); 
			}
		}
		///<summary>信用证效期</summary>
		public static CTableColumn ValidDate
		{
			get
			{
				return new CTableColumn("ValidDate","","DateTime",50); 
			}
		}
		///<summary>ID</summary>
		public static CTableColumn BillProductID
		{
			get
			{
				// BillProductID is labelled only "ID", while BillID is labelled 主表ID. Go by the
				// name, not the label, to tell the line key from the header key.
				return new CTableColumn("BillProductID","","Int",51); 
			}
		}
		///<summary>产品属性方案</summary>
		public static CTableColumn SchemeID
		{
			get
			{
				return new CTableColumn("SchemeID","","Int",52); 
			}
		}
		///<summary>产品ID</summary>
		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID","","Int",53); 
			}
		}
		///<summary>规格ID</summary>
		public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID","","Int",54); 
			}
		}
		///<summary>产品条码</summary>
		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn("BarCode","","VarChar",55); 
			}
		}
		///<summary>产品编码</summary>
		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode","","VarChar",56); 
			}
		}
		///<summary>规格编号</summary>
		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo","","VarChar",57); 
			}
		}
		///<summary>客户货号</summary>
		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode","","VarChar",58); 
			}
		}
		///<summary>中文名称</summary>
		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName","","VarChar",59); 
			}
		}
		///<summary>英文名称</summary>
		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName","","VarChar",60); 
			}
		}
		///<summary>中文描述</summary>
		public static CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn("GoodsCDesc","","VarChar",61); 
			}
		}
		///<summary>规格说明</summary>
		public static CTableColumn GoodsSpec
		{
			get
			{
				return new CTableColumn("GoodsSpec","","VarChar",62); 
			}
		}
		///<summary>单位</summary>
		public static CTableColumn GoodsUnit
		{
			get
			{
				return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",62); 
			}
		}
		///<summary>包装说明</summary>
		public static CTableColumn PackageDesc
		{
			get
			{
				return new CTableColumn("PackageDesc","","VarChar",63); 
			}
		}
		///<summary>体积(M3)</summary>
		public static CTableColumn GoodsBulk
		{
			get
			{
				return new CTableColumn("GoodsBulk","","Decimal",64); 
			}
		}
		///<summary>体积小计(M3)</summary>
		public static CTableColumn TotalBulk
		{
			get
			{
				return new CTableColumn("TotalBulk","","Decimal",65); 
			}
		}
		///<summary>毛重(KGS)</summary>
		public static CTableColumn GrossWeight
		{
			get
			{
				return new CTableColumn("GrossWeight","","Decimal",67); 
			}
		}
		///<summary>净重(KGS)</summary>
		public static CTableColumn NetWeight
		{
			get
			{
				return new CTableColumn("NetWeight","","Decimal",68); 
			}
		}
		///<summary>数量</summary>
		public static CTableColumn GoodsNum
		{
			get
			{
				// GoodsNum, like the weight, volume and piece columns around it, is typed Decimal
				// rather than Int.
				return new CTableColumn("GoodsNum","","Decimal",69); 
			}
		}
		///<summary>总毛重(KGS)</summary>
		public static CTableColumn TotalGross
		{
			get
			{
				return new CTableColumn("TotalGross","","Decimal",70); 
			}
		}
		///<summary>每件数量</summary>
		public static CTableColumn NumPerPiece
		{
			get
			{
				return new CTableColumn("NumPerPiece","","Decimal",71); 
			}
		}
		///<summary>总净重(KGS)</summary>
		public static CTableColumn TotalNet
		{
			get
			{
				return new CTableColumn("TotalNet","","Decimal",72); 
			}
		}
		///<summary>件数</summary>
		public static CTableColumn PieceNum
		{
			get
			{
				return new CTableColumn("PieceNum","","Decimal",73); 
			}
		}
		///<summary>工厂ID</summary>
		public static CTableColumn SupplyerID
		{
			get
			{
				return new CTableColumn("SupplyerID","","Int",74); 
			}
		}
		///<summary>工厂名称</summary>
		public static CTableColumn SupplyerName
		{
			get
			{
				return new CTableColumn("SupplyerName","","VarChar",75); 
			}
		}
		///<summary>排序</summary>
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",76); 
			}
		}
		///<summary>金额小计</summary>
		public static CTableColumn FTotalPrice
		{
			get
			{
				return new CTableColumn("FTotalPrice","","Decimal",77); 
			}
		}
		///<summary>单价</summary>
		public static CTableColumn FunitPrice
		{
			get
			{
				return new CTableColumn("FunitPrice","","Decimal",78); 
			}
		}
		///<summary>Guid值</summary>
		public static CTableColumn RecGuid
		{
			get
			{
				return new CTableColumn("RecGuid","","Char",79); 
			}
		}
		///<summary>合同类型</summary>
		public static CTableColumn StockType
		{
			get
			{
				return new CTableColumn("StockType","","Char",80); 
			}
		}
		///<summary>规格GUID</summary>
		public static CTableColumn SpecGUID
		{
			get
			{
				return new CTableColumn("SpecGUID","","Char",81); 
			}
		}
		///<summary>原纪录RECGUID</summary>
		public static CTableColumn SourceGuId
		{
			get
			{
				return new CTableColumn("SourceGuId","","Char",82); 
			}
		}
		///<summary>英文描述</summary>
		public static CTableColumn GoodsEDesc
		{
			get
			{
				return new CTableColumn("GoodsEDesc","","VarChar",85); 
			}
		}
		///<summary>销售合同ID</summary>
		public static CTableColumn SaleContractID
		{
			get
			{
				return new CTableColumn("SaleContractID","","Int",86); 
			}
		}
		///<summary>销售样品ID</summary>
		public static CTableColumn SaleProductID
		{
			get
			{
				return new CTableColumn("SaleProductID","","Int",87); 
			}
		}
		///<summary>采购合同ID</summary>
		public static CTableColumn StockID
		{
			get
			{
				return new CTableColumn("StockID","","Int",88); 
			}
		}
		///<summary>采购合同样品ID</summary>
		public static CTableColumn StockProductID
		{
			get
			{
				return new CTableColumn("StockProductID","","Int",89); 
			}
		}
		///<summary>出运单ID</summary>
		public static CTableColumn CarryID
		{
			get
			{
				return new CTableColumn("CarryID","","Int",90); 
			}
		}
		///<summary>出运样品ID</summary>
		public static CTableColumn CarryProductID
		{
			get
			{
				return new CTableColumn("CarryProductID","","Int",91); 
			}
		}
		///<summary>外包装单位</summary>
		public static CTableColumn OuterPackageUnit
		{
			get
			{
				return new CTableColumn("OuterPackageUnit","","VarChar",92); 
			}
		}
		///<summary>外包装长</summary>
		public static CTableColumn OuterLength
		{
			get
			{
				return new CTableColumn("OuterLength","","Decimal",93); 
			}
		}
		///<summary>外包装宽</summary>
		public static CTableColumn OuterWidth
		{
			get
			{
				return new CTableColumn("OuterWidth","","Decimal",94); 
			}
		}
		///<summary>外包装高</summary>
		public static CTableColumn OuterHeight
		{
			get
			{
				return new CTableColumn("OuterHeight","","Decimal",95); 
			}
		}
		///<summary>外包装数量</summary>
		public static CTableColumn OuterPiece
		{
			get
			{
				return new CTableColumn("OuterPiece","","Decimal",96); 
			}
		}
		///<summary>OpCode</summary>
		public static CTableColumn NowCustOpCode
		{
			get
			{
				// A new view column needs an entry in both the constructor and a property here.
				// The show and where handling in Query works from the stored descriptors and needs
				// no change.
				return new CTableColumn("NowCustOpCode","","VarChar",97); 
			}
		}
		#endregion 

		#region 方法


		/// <summary>
		/// Records a where condition: CQueryWherePara.Instance wraps the column, value text and
		/// comparison operation, and the result is added to _propertycollection. Query later joins
		/// these conditions with " and ".
		/// </summary>
		public override void  Add(CTableColumn v_columnname, System.String v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Works like the OperationMark overload but takes the operation as an int. The cast to
		/// OperationMark accepts any int without checking that it names a defined member.
		/// </summary>
		public override void  Add(CTableColumn v_columnname,System.String v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Records a column to select, along with the alias text that Query writes after " as ".
		/// </summary>
		public override void  Add(CTableColumn v_columnname, System.String v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Records a column to select without an explicit alias. The ShowColumName that Query later
		/// writes is whatever CQueryShowPara provides for it.
		/// </summary>
		public override void  Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Runs the non-paged query on a connection built from CEnvironment's current connection
		/// string.
		/// </summary>
		public override System.Data.DataTable Query(System.String v_sort)
		{
			// The using block disposes this connection when the inner overload returns. The
			// DataTable that overload produced is then handed back to the caller.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}
		/// <summary>
		/// Builds one SQL statement from the select list, from clause, where clause and v_sort, in
		/// that order, and runs it on the given connection. v_sort is appended after a single space
		/// with nothing added, so it must hold the whole "order by ..." clause, or be empty for no
		/// ordering.
		/// </summary>
		public override System.Data.DataTable Query(System.String v_sort, SqlConnection v_connection)
		{
			StringBuilder v_strsql = new StringBuilder();
			StringBuilder v_strwhere = new StringBuilder();
			
			// Show keys decide the select list and where keys the conditions. Both come from
			// ParaDescription, not directly from _propertycollection.
			System.String[] v_showkey = ParaDescription.ShowKeys;
			System.String[] v_wherekey = ParaDescription.WhereKeys;
			
			// With no show entries the query falls back to select *, which returns every view
			// column under its own name.
			if (v_showkey.Length > 0)
			{
				v_strsql.Append("select ");
				for (int i=0;i<v_showkey.Length;i++)
				{
					// GetShowPara looks up the entry by key. ColumName.Name gives the view column
					// and ShowColumName the alias.
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkey[i]);
					// Each entry adds "Name as Alias,". For example, InvoiceNo shown as No and
					// GoodsNum as Qty give "select InvoiceNo as No,GoodsNum as Qty,".
					v_strsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				// Drops the trailing comma left by the loop, giving "select InvoiceNo as
				// No,GoodsNum as Qty" in the example. This branch only runs when at least one
				// column was appended, so there is always a comma to remove.
				v_strsql.Remove(v_strsql.Length - 1, 1);	//remove last char
				// The with (nolock) hint makes SQL Server read without taking shared locks, so
				// rows from uncommitted transactions can appear in the result.
				v_strsql.Append(" from Vs_Product_Join_Billsettle with (nolock) ");
			}
			else
			{
				// Uses the same view name and hint as the branch above, so the where text that
				// follows attaches the same way in both cases.
				v_strsql.Append("select * from Vs_Product_Join_Billsettle with (nolock) ");
			}
			
			// Where entries are combined only with "and". An "or" between conditions can only come
			// in through the OtherWhere text.
			if (v_wherekey.Length > 0)
			{
				v_strwhere.Append(" where ");
				for (int i=0;i<v_wherekey.Length;i++)
				{
					CQueryWherePara v_showpara = ParaDescription.GetWherePara(v_wherekey[i]);
					// Each condition is "Name op value and ". Here op is the text
					// ConvertClass.ConvertOperationMark returns for the entry's operation, and
					// value is ColumValue as stored, with no quoting or parameter added here.
					v_strwhere.Append(v_showpara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_showpara.Operation) + " " + v_showpara.ColumValue + " and ");
				}
				// The loop leaves a trailing " and " of five characters. Removing the last four
				// strips "and " and keeps one space, so with an operator text of "=" the string "
				// where InvoiceNo = X and " becomes " where InvoiceNo = X ".
				v_strwhere.Remove(v_strwhere.Length - 4, 4);	//remove last "and"
			}

			//add v_otherwhere
			if (OtherWhere.Trim() != "")
			{
				// OtherWhere is free SQL text from the base class. It is joined with " and " when
				// where entries already produced conditions; otherwise it opens the where clause
				// itself.
				if (v_strwhere.Length > 0)
				{
					v_strwhere.Append(" and " + OtherWhere );
				}
				else
				{
					// No where entries were given, so OtherWhere becomes the whole condition, for
					// example " where MainStatus = '1'".
					v_strwhere.Append(" where " + OtherWhere );
				}
			}
			//excute query
			DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(
				v_strsql.ToString() + v_strwhere.ToString() + " " + v_sort ,
				v_connection);
			// The returned table is whatever Run produced for the select text, the where text and
			// " " plus v_sort, concatenated in that order.
			return v_table;
			
		}
		/// <summary>
		/// Runs the paged query on a fresh connection from CEnvironment's current connection
		/// string, which the using block disposes once the inner overload returns.
		/// </summary>
		public override System.Data.DataTable Query(System.Int32 v_pagesize, System.Int32 v_pageindex, System.String v_sort, OrderDirection v_orderdirection, out System.Int32 o_allrecord_cnt)
		{
			// An out parameter must be assigned on every path. The final count comes from the
			// inner overload, through its own out argument.
			o_allrecord_cnt=0;
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// The inner overload writes o_allrecord_cnt directly, so the value the caller sees
				// is the one it set.
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
		/// <summary>
		///  工作台专用查询过程
		///  返回符合条件的分页记录
		/// </summary>
		public override System.Data.DataTable Query(System.Int32 v_pagesize, System.Int32 v_pageindex, System.String v_sort, OrderDirection v_orderdirection, out System.Int32 o_allrecord_cnt,SqlConnection v_connection)
		{
			// Starts the count at zero before it is passed by ref to Run. The value Run leaves
			// there is what the caller receives.
			o_allrecord_cnt=0;
			// Appends the direction to v_sort: "InvoiceDate" with desc becomes "InvoiceDate desc",
			// with asc "InvoiceDate asc", and with none stays "InvoiceDate". Unlike in the
			// non-paged overload, v_sort is then passed to Run as its own argument rather than
			// appended to SQL text here.
			if (v_orderdirection !=OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else 
				{
					v_sort+=" asc";
				}
			}
			// Only the column list is built here. Run receives the view name, where text, columns,
			// sort and paging values separately.
			StringBuilder v_columns=new StringBuilder();       //存放查询的列
			StringBuilder v_strwhere = new StringBuilder();
			
			System.String[] v_showkey = ParaDescription.ShowKeys;
			System.String[] v_wherekey = ParaDescription.WhereKeys;
			
			// Builds the same "Name as Alias" list as the non-paged overload, with the trailing
			// comma removed after the loop.
			if (v_showkey.Length > 0)
			{
				for (int i=0;i<v_showkey.Length;i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkey[i]);
					v_columns.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				v_columns.Remove(v_columns.Length - 1, 1);	//remove last char
			}
			else
			{
				// With no show entries the column list is just "*".
				v_columns.Append("*");
			}
			
			// Builds conditions the same way as the non-paged overload but without a leading "
			// where ", so Run gets the bare condition text.
			if (v_wherekey.Length > 0)
			{
				for (int i=0;i<v_wherekey.Length;i++)
				{
					CQueryWherePara v_showpara = ParaDescription.GetWherePara(v_wherekey[i]);
					v_strwhere.Append(v_showpara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_showpara.Operation) + " " + v_showpara.ColumValue + " and ");
				}
				// Removes "and " from the trailing " and ", leaving one trailing space, as in the
				// non-paged overload.
				v_strwhere.Remove(v_strwhere.Length - 4, 4);	//remove last "and"
			}

			//add v_otherwhere
			if (OtherWhere.Trim() != "")
			{
				// OtherWhere is joined with " and " after existing conditions. When there are none
				// it becomes the whole condition with no where keyword, matching the bare text the
				// loop above produces.
				if (v_strwhere.Length > 0)
				{
					v_strwhere.Append(" and " + OtherWhere );
				}
				else
				{
					v_strwhere.Append(OtherWhere );
				}
			}
			//excute query
			DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(
				_viewname,
				v_strwhere.ToString(),
				v_columns.ToString(),
				v_sort,
				v_pagesize,
				v_pageindex,
				v_connection,
				ref o_allrecord_cnt);
			// Returns the page of rows Run produced, with o_allrecord_cnt holding the value Run
			// wrote through its ref argument.
			return v_table;
		}
		#endregion
	}
}
