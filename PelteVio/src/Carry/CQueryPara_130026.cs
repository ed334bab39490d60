/*
 * Describes the columns of the view vo_CarryDetail_Import_Bill and turns the parameters a caller
 * registers into SQL text against it. Each column appears as a static property that builds a fresh
 * CTableColumn, and the private constructor fills three lookups with the same 43 columns in the
 * same order. Callers get an object from Instance and register output columns and filters with the
 * Add overloads. The Query overloads then read show keys, filter keys and OtherWhere from
 * base-class members. The two unpaged overloads build a complete select statement; the two paged
 * ones hand the view name, filter, column list and sort to the data-access layer separately and
 * receive a total count back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Carry
{
	/// <summary>
	/// 实现对表vo_CarryDetail_Import_Bill的查询功能
	/// </summary>
	public class CQueryPara_130026 : EvlaRa.DataLib.CQueryParaBase
	{
		/// <summary>
		/// ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ID
		{
			get
			{
				// Each read builds a new CTableColumn, so two reads of ID give separate objects.
				// The arguments are the column name, the related dictionary object (the same name
				// the doc comments list as 关联对象, empty when there is none), the SQL type name and
				// an ordinal. All four match the entry the constructor puts in _list under the
				// same key.
				return new EvlaRa.DataLib.CTableColumn("ID","","Int",1);
			}
		}
		/// <summary>
		/// 发票号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CarryInvoiceNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CarryInvoiceNo","","VarChar",2);
			}
		}
		/// <summary>
		/// 制单日期
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CarryDate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CarryDate","","DateTime",3);
			}
		}
		/// <summary>
		/// 客户
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustId
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustId","","Int",4);
			}
		}
		/// <summary>
		/// Has no doc comment here; the constructor labels it 客户名称 and gives it ordinal 5, between
		/// CustId and CompanyId.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",5);
			}
		}
		/// <summary>
		/// 签约公司,关联对象:DictCompany,显示字段:CompanyCnName
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CompanyId
		{
			get
			{
				// Only two Int columns carry a dictionary object: this one with DictCompany, and
				// BankId with DictBankAcco.
				return new EvlaRa.DataLib.CTableColumn("CompanyId","DictCompany","Int",6);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SaleContractId
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SaleContractId","","Int",7);
			}
		}
		/// <summary>
		/// 销售合同编号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SaleContractNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SaleContractNo","","VarChar",8);
			}
		}
		/// <summary>
		/// 客户合同号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustContractNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",9);
			}
		}
		/// <summary>
		/// 运输方式,关联对象:DictTransMode,显示字段:CTransMode
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TransMode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TransMode","DictTransMode","VarChar",10);
			}
		}
		/// <summary>
		/// 抵运国,关联对象:DictCountry,显示字段:Cnname
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TargetCountry
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TargetCountry","DictCountry","VarChar",11);
			}
		}
		/// <summary>
		/// 起运地
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn StartPlace
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",12);
			}
		}
		/// <summary>
		/// 目的地
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn EndPlace
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",13);
			}
		}
		public static EvlaRa.DataLib.CTableColumn TransferPlace
		{
			get
			{
				// Shares the DictEndPlace dictionary object with EndPlace and does not have one of
				// its own.
				return new EvlaRa.DataLib.CTableColumn("TransferPlace","DictEndPlace","VarChar",14);
			}
		}
		/// <summary>
		/// 支付方式(收款方式),关联对象:DictPayMode,显示字段:CPayMode
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn PayMode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PayMode","DictPayMode","VarChar",15);
			}
		}
		/// <summary>
		/// 银行,关联对象:DictBankAcco,显示字段:CBank
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn BankId
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BankId","DictBankAcco","Int",16);
			}
		}
		/// <summary>
		/// 币种,关联对象:DictCurrency,显示字段:CTradeMode
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn MoneyKind
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Char",17);
			}
		}
		/// <summary>
		/// 汇率
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ExchangeRate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ExchangeRate","","Decimal",18);
			}
		}
		/// <summary>
		/// 价格术语
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn PriceTerm
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PriceTerm","DictPriceTerm","Char",19);
			}
		}
		/// <summary>
		/// 信用证装期
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ShippingDate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ShippingDate","","DateTime",20);
			}
		}
		/// <summary>
		/// 佣金金额
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn RakeOffMoney
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("RakeOffMoney","","Decimal",21);
			}
		}
		/// <summary>
		/// 总金额
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn FCTotalMoney
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("FCTotalMoney","","Decimal",22);
			}
		}
		/// <summary>
		/// 英文货名
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn EDesc
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("EDesc","","VarChar",23);
			}
		}
		/// <summary>
		/// 信用证ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CreditID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CreditID","","Int",24);
			}
		}
		/// <summary>
		/// 信用证编号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CreditNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CreditNo","","VarChar",25);
			}
		}
		public static EvlaRa.DataLib.CTableColumn WTID
		{
			get
			{
				// Paired with WTCustName at ordinal 27; the constructor gives both columns the
				// same label 委托客户.
				return new EvlaRa.DataLib.CTableColumn("WTID","","Int",26);
			}
		}
		public static EvlaRa.DataLib.CTableColumn WTCustName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("WTCustName","","VarChar",27);
			}
		}
		/// <summary>
		/// 信用证效期
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ValidDate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ValidDate","","DateTime",28);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CustOpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",29);
			}
		}
		/// <summary>
		/// 业务员
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustOpName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",30);
			}
		}
		public static EvlaRa.DataLib.CTableColumn NowCustOpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("NowCustOpCode","","VarChar",31);
			}
		}
		/// <summary>
		/// 转船运输,关联对象:DictTransshipment,显示字段:CTransshipment
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TransferMode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TransferMode","DictTransshipment","VarChar",32);
			}
		}
		/// <summary>
		/// Paired with OpCode at ordinal 34; the constructor labels both 操作员.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OpName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",33);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",34);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CurrOpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CurrOpCode","","VarChar",35);
			}
		}
		/// <summary>
		/// 转移业务员
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TransOpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TransOpCode","","VarChar",36);
			}
		}
		/// <summary>
		/// 0草稿1已提交3已审批
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ApproveStatus
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char",37);
			}
		}
		/// <summary>
		/// 分批装运,关联对象:DictBatchMode,显示字段:CBatchMode
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn BatchMode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BatchMode","DictBatchMode","VarChar",38);
			}
		}
		/// <summary>
		/// Y正常N已删除
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Status
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Status","","Char",39);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CreateTime
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",40);
			}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Memo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",41);
			}
		}
		/// <summary>
		/// 未报关数量
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn DeclaredProductCnt
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("DeclaredProductCnt","","Int",42);
			}
		}
		/// <summary>
		/// 未结汇数量
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SettledProductCnt
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SettledProductCnt","","Int",43);
			}
		}
		/// <summary>
		/// Registers every column three times under the same key. _arraylist keeps the names in
		/// ordinal order 1 to 43, _column_list maps each name to its display label, and _list maps
		/// each name to a CTableColumn whose arguments equal those of the matching static property.
		/// Adding a column means touching all three lists and adding a static property, with the
		/// ordinal kept in step. Hashtable.Add throws ArgumentException on a repeated key, so a
		/// name entered twice fails during construction.
		/// </summary>
		private CQueryPara_130026()
		{
			// Each construction asks CQueryParaCollection.Instance() for the collection that the
			// four Add overloads append to.
			this._propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			this._list = new Hashtable();
			this._column_list=new Hashtable();
			_arraylist= new ArrayList();
			// The same view name is also written as a literal in the SQL text built by both
			// unpaged Query overloads and in the paged Run call.
			_viewname="vo_CarryDetail_Import_Bill";
			_arraylist.Add("ID");
			this._column_list.Add("ID","ID");
			// The ordinal 1 here equals the one returned by the static ID property; each later
			// entry goes up by one, ending at 43.
			this._list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));

			_arraylist.Add("CarryInvoiceNo");
			this._column_list.Add("CarryInvoiceNo","发票号");
			this._list.Add("CarryInvoiceNo",new EvlaRa.DataLib.CTableColumn("CarryInvoiceNo","","VarChar",2));

			_arraylist.Add("CarryDate");
			this._column_list.Add("CarryDate","制单日期");
			this._list.Add("CarryDate",new EvlaRa.DataLib.CTableColumn("CarryDate","","DateTime",3));

			_arraylist.Add("CustId");
			this._column_list.Add("CustId","客户");
			this._list.Add("CustId",new EvlaRa.DataLib.CTableColumn("CustId","","Int",4));

			_arraylist.Add("CustName");
			this._column_list.Add("CustName","客户名称");
			this._list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",5));

			_arraylist.Add("CompanyId");
			this._column_list.Add("CompanyId","签约公司");
			this._list.Add("CompanyId",new EvlaRa.DataLib.CTableColumn("CompanyId","DictCompany","Int",6));

			_arraylist.Add("SaleContractId");
			this._column_list.Add("SaleContractId","销售合同");
			this._list.Add("SaleContractId",new EvlaRa.DataLib.CTableColumn("SaleContractId","","Int",7));

			_arraylist.Add("SaleContractNo");
			this._column_list.Add("SaleContractNo","销售合同号");
			this._list.Add("SaleContractNo",new EvlaRa.DataLib.CTableColumn("SaleContractNo","","VarChar",8));

			_arraylist.Add("CustContractNo");
			this._column_list.Add("CustContractNo","客户合同号");
			this._list.Add("CustContractNo",new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",9));

			_arraylist.Add("TransMode");
			this._column_list.Add("TransMode","运输方式");
			this._list.Add("TransMode",new EvlaRa.DataLib.CTableColumn("TransMode","DictTransMode","VarChar",10));

			_arraylist.Add("TargetCountry");
			this._column_list.Add("TargetCountry","抵运国");
			this._list.Add("TargetCountry",new EvlaRa.DataLib.CTableColumn("TargetCountry","DictCountry","VarChar",11));

			_arraylist.Add("StartPlace");
			this._column_list.Add("StartPlace","起运地");
			this._list.Add("StartPlace",new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",12));

			_arraylist.Add("EndPlace");
			this._column_list.Add("EndPlace","目的地");
			this._list.Add("EndPlace",new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",13));

			_arraylist.Add("TransferPlace");
			this._column_list.Add("TransferPlace","转运地");
			this._list.Add("TransferPlace",new EvlaRa.DataLib.CTableColumn("TransferPlace","DictEndPlace","VarChar",14));

			_arraylist.Add("PayMode");
			this._column_list.Add("PayMode","付款方式");
			this._list.Add("PayMode",new EvlaRa.DataLib.CTableColumn("PayMode","DictPayMode","VarChar",15));

			_arraylist.Add("BankId");
			this._column_list.Add("BankId","银行");
			this._list.Add("BankId",new EvlaRa.DataLib.CTableColumn("BankId","DictBankAcco","Int",16));

			_arraylist.Add("MoneyKind");
			this._column_list.Add("MoneyKind","币种");
			this._list.Add("MoneyKind",new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Char",17));

			_arraylist.Add("ExchangeRate");
			this._column_list.Add("ExchangeRate","汇率");
			this._list.Add("ExchangeRate",new EvlaRa.DataLib.CTableColumn("ExchangeRate","","Decimal",18));

			_arraylist.Add("PriceTerm");
			this._column_list.Add("PriceTerm","价格术语");
			this._list.Add("PriceTerm",new EvlaRa.DataLib.CTableColumn("PriceTerm","DictPriceTerm","Char",19));

			_arraylist.Add("ShippingDate");
			this._column_list.Add("ShippingDate","信用证装期");
			this._list.Add("ShippingDate",new EvlaRa.DataLib.CTableColumn("ShippingDate","","DateTime",20));

			_arraylist.Add("RakeOffMoney");
			this._column_list.Add("RakeOffMoney","佣金金额");
			this._list.Add("RakeOffMoney",new EvlaRa.DataLib.CTableColumn("RakeOffMoney","","Decimal",21));

			_arraylist.Add("FCTotalMoney");
			this._column_list.Add("FCTotalMoney","总金额");
			this._list.Add("FCTotalMoney",new EvlaRa.DataLib.CTableColumn("FCTotalMoney","","Decimal",22));

			_arraylist.Add("EDesc");
			this._column_list.Add("EDesc","英文货名");
			this._list.Add("EDesc",new EvlaRa.DataLib.CTableColumn("EDesc","","VarChar",23));

			_arraylist.Add("CreditID");
			this._column_list.Add("CreditID","信用证ID");
			this._list.Add("CreditID",new EvlaRa.DataLib.CTableColumn("CreditID","","Int",24));

			_arraylist.Add("CreditNo");
			this._column_list.Add("CreditNo","信用证编号");
			this._list.Add("CreditNo",new EvlaRa.DataLib.CTableColumn("CreditNo","","VarChar",25));

			_arraylist.Add("WTID");
			this._column_list.Add("WTID","委托客户");
			this._list.Add("WTID",new EvlaRa.DataLib.CTableColumn("WTID","","Int",26));

			_arraylist.Add("WTCustName");
			// Hashtable values may repeat, so WTID and WTCustName can share a label; only the keys
			// must be distinct.
			this._column_list.Add("WTCustName","委托客户");
			this._list.Add("WTCustName",new EvlaRa.DataLib.CTableColumn("WTCustName","","VarChar",27));

			_arraylist.Add("ValidDate");
			this._column_list.Add("ValidDate","信用证效期");
			this._list.Add("ValidDate",new EvlaRa.DataLib.CTableColumn("ValidDate","","DateTime",28));

			_arraylist.Add("CustOpCode");
			this._column_list.Add("CustOpCode","业务员");
			this._list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",29));

			_arraylist.Add("CustOpName");
			this._column_list.Add("CustOpName","业务员");
			this._list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",30));

			_arraylist.Add("NowCustOpCode");
			this._column_list.Add("NowCustOpCode","当前业务员");
			this._list.Add("NowCustOpCode",new EvlaRa.DataLib.CTableColumn("NowCustOpCode","","VarChar",31));

			_arraylist.Add("TransferMode");
			this._column_list.Add("TransferMode","转船运输");
			this._list.Add("TransferMode",new EvlaRa.DataLib.CTableColumn("TransferMode","DictTransshipment","VarChar",32));

			_arraylist.Add("OpName");
			this._column_list.Add("OpName","操作员");
			this._list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",33));

			_arraylist.Add("OpCode");
			this._column_list.Add("OpCode","操作员");
			this._list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",34));

			_arraylist.Add("CurrOpCode");
			this._column_list.Add("CurrOpCode","客户业务员");
			this._list.Add("CurrOpCode",new EvlaRa.DataLib.CTableColumn("CurrOpCode","","VarChar",35));

			_arraylist.Add("TransOpCode");
			this._column_list.Add("TransOpCode","转移业务员");
			this._list.Add("TransOpCode",new EvlaRa.DataLib.CTableColumn("TransOpCode","","VarChar",36));

			_arraylist.Add("ApproveStatus");
			this._column_list.Add("ApproveStatus","审批状态");
			this._list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char",37));

			_arraylist.Add("BatchMode");
			this._column_list.Add("BatchMode","分批装运");
			this._list.Add("BatchMode",new EvlaRa.DataLib.CTableColumn("BatchMode","DictBatchMode","VarChar",38));

			_arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",39));

			_arraylist.Add("CreateTime");
			this._column_list.Add("CreateTime","创建时间");
			this._list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",40));

			_arraylist.Add("Memo");
			this._column_list.Add("Memo","备注");
			this._list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",41));

			_arraylist.Add("DeclaredProductCnt");
			this._column_list.Add("DeclaredProductCnt","未报关产品数");
			this._list.Add("DeclaredProductCnt",new EvlaRa.DataLib.CTableColumn("DeclaredProductCnt","","Int",42));

			_arraylist.Add("SettledProductCnt");
			this._column_list.Add("SettledProductCnt","未结汇产品数");
			// Last of the 43 entries; _arraylist, _column_list and _list now each hold 43 items.
			this._list.Add("SettledProductCnt",new EvlaRa.DataLib.CTableColumn("SettledProductCnt","","Int",43));
		}

		/// <summary>
		/// Returns a new object on every call, each with its own freshly built column lookups.
		/// Because the constructor is private, this is the only way to create one from outside.
		/// </summary>
		public static CQueryPara_130026 Instance()
		{
			return new CQueryPara_130026();
		}

		/// <summary>
		/// Registers a filter by wrapping the column, value and comparison in a CQueryWherePara.
		/// The Query methods later put the value into the SQL text exactly as stored, so a string
		/// or date must carry its own quotes, e.g. "'Y'" for Status.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Behaves like the OperationMark overload after the cast. C# enum casts do not check
			// range, so an int with no matching member is passed on unchanged.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}

		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
			// Registers an output column with an explicit alias; Query writes it as "Name as
			// alias".
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			// Registers an output column with no alias given here; the alias Query writes then
			// comes from whatever CQueryShowPara.ShowColumName returns.
			this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}

		public override DataTable Query(string v_sort)
		{
			// Builds a SqlConnection from the current environment's connection string and hands it
			// to the two-argument overload. The using block disposes it once that call returns or
			// throws.
			using(SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,t_conn);
			}
		}

		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			// t_sb_col collects the select and from part and t_sb_colvalue the where part; they
			// are joined only at the Run call.
			System.Text.StringBuilder t_sb_col=new System.Text.StringBuilder();
			System.Text.StringBuilder t_sb_colvalue=new System.Text.StringBuilder();
			string[] t_showkeys=ParaDescription.ShowKeys;
			string[] t_wherekeys=ParaDescription.WhereKeys;
			// Each show parameter becomes "Name as Alias,". For example, ID aliased as Id and
			// CustName as Cust give "select ID as Id,CustName as Cust". With no show parameters,
			// every view column is returned.
			if(t_showkeys.Length>0)
			{
				t_sb_col.Append("select ");
				for(int i=0;i<t_showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara t_para=ParaDescription.GetShowPara(t_showkeys[i]);
					t_sb_col.Append(t_para.ColumName.Name+" as "+t_para.ShowColumName+",");
				}
				// This branch needs at least one key, so the text always ends with a comma to cut.
				t_sb_col.Remove(t_sb_col.Length-1,1);
				// with (nolock) is a SQL Server table hint that reads without taking shared locks,
				// so rows other transactions have not committed can appear in the result.
				t_sb_col.Append(" from vo_CarryDetail_Import_Bill with (nolock) ");
			}
			else
			{
				t_sb_col.Append("select * from vo_CarryDetail_Import_Bill with (nolock) ");
			}

			if(t_wherekeys.Length>0)
			{
				t_sb_colvalue.Append(" where ");
				for(int i=0;i<t_wherekeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara t_para=ParaDescription.GetWherePara(t_wherekeys[i]);
					// Each filter becomes "Name op Value and ", where op is the text
					// ConvertOperationMark gives for the mark and Value is ColumValue as stored.
					t_sb_colvalue.Append(t_para.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(t_para.Operation)+" "+
						t_para.ColumValue+" and ");
				}
				// Cutting the last four characters drops "and " but keeps the space before it. For
				// two filters, "A op 1 and B op 2 and " becomes "A op 1 and B op 2 ".
				t_sb_colvalue.Remove(t_sb_colvalue.Length-4,4);
			}

			// OtherWhere is a raw condition kept by the base class. It is joined with " and " when
			// filters exist; otherwise it opens the where clause itself. Trim is called on it, so
			// it must not be null when Query runs.
			if(OtherWhere.Trim()!="")
			{
				if(t_sb_colvalue.Length>0)
				{
					t_sb_colvalue.Append(" and "+OtherWhere);
				}
				else
				{
					t_sb_colvalue.Append(" where "+OtherWhere);
				}
			}

			// v_sort is appended after one space with nothing added, so it must hold its own
			// clause text, such as an order by; an empty string leaves only a trailing space.
			DataTable t_ta= CSqlServerDataQueryAcess.Instance().Run(t_sb_col.ToString()+t_sb_colvalue.ToString()+" "+v_sort,v_connection);
			return t_ta;
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
  			// Set to 0 here and again in the overload called below, which passes it on to Run by
  			// ref.
  			o_allrecord_cnt=0;
			using(SqlConnection t_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// As in the unpaged pair, the connection exists only for this call and is disposed
				// by using when it returns.
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,t_conn);
			}
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// The direction is folded into v_sort. A sort of "CarryDate" with desc becomes
			// "CarryDate desc", and with asc "CarryDate asc"; none leaves v_sort as given.
			if(v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort=v_sort+' '+"desc";
				}
				else
				{
					v_sort=v_sort+' '+"asc";
				}
			}

			// Unlike the unpaged overload, no select, from or where keyword is written; Run
			// receives the column list and the filter as separate fragments.
			System.Text.StringBuilder t_sb_col=new System.Text.StringBuilder();
			System.Text.StringBuilder t_sb_colvalue=new System.Text.StringBuilder();
			string[] t_showkeys=ParaDescription.ShowKeys;
			string[] t_wherekeys=ParaDescription.WhereKeys;
			if(t_showkeys.Length>0)
			{
				for(int i=0;i<t_showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara t_para=ParaDescription.GetShowPara(t_showkeys[i]);
					// Same "Name as Alias," form as the unpaged overload, without the leading
					// "select".
					t_sb_col.Append(t_para.ColumName.Name+" as "+t_para.ShowColumName+",");
				}
				t_sb_col.Remove(t_sb_col.Length-1,1);
			}
			else
			{
				// "*" stands for all columns when no show parameter is registered.
				t_sb_col.Append("*");
			}

			if(t_wherekeys.Length>0)
			{
				for(int i=0;i<t_wherekeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara t_para=ParaDescription.GetWherePara(t_wherekeys[i]);
					t_sb_colvalue.Append(t_para.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(t_para.Operation)+" "+
						t_para.ColumValue+" and ");
				}
				// Leaves the same trailing space as the unpaged overload, e.g. "A op 1 ".
				t_sb_colvalue.Remove(t_sb_colvalue.Length-4,4);
			}

			if(OtherWhere.Trim()!="")
			{
				if(t_sb_colvalue.Length>0)
				{
					t_sb_colvalue.Append(" and "+OtherWhere);
				}
				else
				{
					// With no filters, OtherWhere is passed on alone, without the " where " the
					// unpaged overload adds, since this fragment carries no keyword.
					t_sb_colvalue.Append(OtherWhere);
				}
			}

			// Run takes the view name, filter text, column list, sort with direction, page size
			// and page index, together with the caller's connection. o_allrecord_cnt goes by ref,
			// so any count Run writes reaches the caller.
			DataTable t_ta= CSqlServerDataQueryAcess.Instance().Run("vo_CarryDetail_Import_Bill",t_sb_colvalue.ToString(),t_sb_col.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return t_ta;
		}
	}
}
