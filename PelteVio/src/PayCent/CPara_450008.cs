/*
 * Holds the values of one payment-request detail row and describes them as 33 named, typed
 * database parameters, using registries inherited from CParaBase. Callers get an instance through
 * Instance and set the properties. The private constructor fills four registries: parameter
 * definitions with direction and SQL type, an ordered name list, a name-to-caption map and a
 * name-to-column-descriptor map. All four are keyed by the same property names, so a property, its
 * backing field and its four registry entries must stay in step when one is added, removed or
 * renamed. MoneyKind is also entered in a separate query collection tied to DictCurrency.
 */
using System;
using System.Data;

using EvlaRa.DataLib;

namespace PelteVio.PayCent
{
	/// <summary>
	/// CPara_450008 的摘要说明。
	/// </summary>
	public class CPara_450008 : CParaBase
	{
		/// <summary>
		/// Any int is stored as given; nothing here rejects values other than 0 and 1, so callers
		/// must keep to the two documented modes.
		/// </summary>
		private int				_EditMode = 0;	// 编辑模式	0-新增 1-编辑
		/// <summary>
		/// DtlId is registered below as the only InputOutput parameter, so it is the one value here
		/// that the database side may hand back after a call.
		/// </summary>
		private int				_DtlId = 0;	// ID
		private int				_JSDId = 0;	// 结算单ID
		private int				_PaymentReqID = 0;	// ID
		private string			_PaymentReqNo = "";	// 申请单编号
		/// <summary>
		/// Dates are kept as text in year-month-day form and registered as DateTime parameters, so
		/// the string must be one that can become a date; the default "1999-1-1" is what goes out
		/// when the caller never sets it.
		/// </summary>
		private string			_OccurDate = "1999-1-1";	// 申请日期
		private string			_SqType = "";	// 申请类型
		/// <summary>
		/// Same text-date convention and default as OccurDate; the two are independent, and nothing
		/// here checks that the payment deadline falls after the request date.
		/// </summary>
		private string			_PaymentDate = "1999-1-1";	// 付款期限
		private string			_PayType = "";	// 付款方式
		private int				_CustID = 0;	// 客户ID
		private string			_CustNo = "";	// 客户编号
		private string			_CustName = "";	// 收款单位
		private int				_BankID = 0;	// 银行ID
		private string			_BankName = "";	// 收款银行
		private string			_BandAccount = "";	// 收款帐号
		private string			_OpCode = "";	// 操作员
		private string			_OpName = "";	// 操作员名
		private int				_CompanyID = 0;	// 制单公司
		private int				_PaydtlID = 0;	// ID
		private int				_BillID = 0;	// 发票ID
		private string			_BillNo = "";	// 发票编号
		private int				_ContractID = 0;	// 合同ID
		private string			_ContractNo = "";	// 合同编号
		private int				_StockId = 0;	// 采购合同ID
		private string			_StockNo = "";	// 采购合同编号
		/// <summary>
		/// Registered as an Int parameter and, unlike every other field, also added to the query
		/// collection with the DictCurrency source, so its value is meant to be an entry of that
		/// dictionary.
		/// </summary>
		private int				_MoneyKind = 0;	// 币种
		private int				_PaymentType = 0;	// 付款类型
		/// <summary>
		/// Rate, PayAmtFg and PayAmt are decimal and default to 0. No code in this class derives
		/// one from the others, so callers must set each one themselves.
		/// </summary>
		private decimal			_Rate = 0;	// 汇率
		private decimal			_PayAmtFg = 0;	// 申请外币金额
		private decimal			_PayAmt = 0;	// 申请本位币金额
		private string			_CustOpCode = "";	// 操作员
		private string			_CustOpName = "";	// 操作员
		/// <summary>
		/// Last registered parameter, ordinal 33; any new field added after it should take the next
		/// number to keep the ordinals unique and in order.
		/// </summary>
		private int				_SortId = 0;	// 顺序

		/// <summary>
		/// Every property below is a plain pass-through to its field with no validation or change
		/// notification, so a value such as EditMode = 5 is kept exactly as set.
		/// </summary>
		public int EditMode
		{
			get{ return _EditMode ;}
			set{ _EditMode = value;}
		}
		public int DtlId
		{
			get{ return _DtlId ;}
			set{ _DtlId = value;}
		}
		public int JSDId
		{
			get{ return _JSDId ;}
			set{ _JSDId = value;}
		}
		public int PaymentReqID
		{
			get{ return _PaymentReqID ;}
			set{ _PaymentReqID = value;}
		}
		public string PaymentReqNo
		{
			get{ return _PaymentReqNo ;}
			set{ _PaymentReqNo = value;}
		}
		public string OccurDate
		{
			get{ return _OccurDate ;}
			set{ _OccurDate = value;}
		}
		public string SqType
		{
			get{ return _SqType ;}
			set{ _SqType = value;}
		}
		public string PaymentDate
		{
			get{ return _PaymentDate ;}
			set{ _PaymentDate = value;}
		}
		public string PayType
		{
			get{ return _PayType ;}
			set{ _PayType = value;}
		}
		public int CustID
		{
			get{ return _CustID ;}
			set{ _CustID = value;}
		}
		public string CustNo
		{
			get{ return _CustNo ;}
			set{ _CustNo = value;}
		}
		public string CustName
		{
			get{ return _CustName ;}
			set{ _CustName = value;}
		}
		public int BankID
		{
			get{ return _BankID ;}
			set{ _BankID = value;}
		}
		public string BankName
		{
			get{ return _BankName ;}
			set{ _BankName = value;}
		}
		public string BandAccount
		{
			get{ return _BandAccount ;}
			set{ _BandAccount = value;}
		}
		public string OpCode
		{
			get{ return _OpCode ;}
			set{ _OpCode = value;}
		}
		public string OpName
		{
			get{ return _OpName ;}
			set{ _OpName = value;}
		}
		public int CompanyID
		{
			get{ return _CompanyID ;}
			set{ _CompanyID = value;}
		}
		public int PaydtlID
		{
			get{ return _PaydtlID ;}
			set{ _PaydtlID = value;}
		}
		public int BillID
		{
			get{ return _BillID ;}
			set{ _BillID = value;}
		}
		public string BillNo
		{
			get{ return _BillNo ;}
			set{ _BillNo = value;}
		}
		public int ContractID
		{
			get{ return _ContractID ;}
			set{ _ContractID = value;}
		}
		public string ContractNo
		{
			get{ return _ContractNo ;}
			set{ _ContractNo = value;}
		}
		public int StockId
		{
			get{ return _StockId ;}
			set{ _StockId = value;}
		}
		public string StockNo
		{
			get{ return _StockNo ;}
			set{ _StockNo = value;}
		}
		public int MoneyKind
		{
			get{ return _MoneyKind ;}
			set{ _MoneyKind = value;}
		}
		public int PaymentType
		{
			get{ return _PaymentType ;}
			set{ _PaymentType = value;}
		}
		public decimal Rate
		{
			get{ return _Rate ;}
			set{ _Rate = value;}
		}
		public decimal PayAmtFg
		{
			get{ return _PayAmtFg ;}
			set{ _PayAmtFg = value;}
		}
		public decimal PayAmt
		{
			get{ return _PayAmt ;}
			set{ _PayAmt = value;}
		}
		public string CustOpCode
		{
			get{ return _CustOpCode ;}
			set{ _CustOpCode = value;}
		}
		public string CustOpName
		{
			get{ return _CustOpName ;}
			set{ _CustOpName = value;}
		}
		public int SortId
		{
			get{ return _SortId ;}
			set{ _SortId = value;}
		}
		/// <summary>
		/// Private, so instances come only from Instance. The constructor runs the same four
		/// registration steps for each property in field order, giving ordinals 1 to 33 that follow
		/// the declaration order of the fields.
		/// </summary>
		private CPara_450008()
		{
			// These five fields are not declared in this class, so they come from CParaBase; they
			// must all be assigned before the first Add call below, or those calls would run
			// against null references.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// Hashtable from property name to CTableColumn. The CTableColumn takes the name, a
			// source string (empty except for MoneyKind), a type name as text, and an ordinal.
			_list = new System.Collections.Hashtable();
			// Hashtable from property name to display caption. Captions need not be unique: DtlId,
			// PaymentReqID and PaydtlID all map to "ID", and OpCode, CustOpCode and CustOpName
			// share one caption. Because the key is the property name, these repeats do not
			// collide.
			_column_list = new System.Collections.Hashtable();
			// Ordered list of property names. Unlike the hashtables, it keeps registration order,
			// so callers that walk it see the parameters in the same sequence as the ordinals.
			_arraylist = new System.Collections.ArrayList();

			// Each registration adds the parameter definition first, without a duplicate check,
			// then adds the name list, caption and column entries only when the name is not
			// already present. Hashtable.Add throws ArgumentException on an existing key, so these
			// guards make the map steps safe to repeat.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// ArrayList.Contains is a linear scan, so each guard costs one pass over the names
			// added so far; with 33 entries that is at most 32 comparisons per check.
			if( !_arraylist.Contains("EditMode"))  _arraylist.Add("EditMode");
			if( !_column_list.ContainsKey("EditMode"))  _column_list.Add("EditMode","EditMode");
			// The type name string here ("Int") must agree with the SqlDbType given to
			// ParaProperty two lines above. The ordinal is written by hand, so changing one
			// without the other leaves the two descriptions of the same parameter out of step.
			if( !_list.ContainsKey("EditMode")) _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			
			
			// InputOutput sends the current DtlId in and lets the database write a value back, as
			// opposed to the Input direction used for every other parameter in this constructor.
			_propertycollection.Add(new ParaProperty("DtlId",ParameterDirection.InputOutput,SqlDbType.Int));
			if( !_arraylist.Contains("DtlId"))  _arraylist.Add("DtlId");
			// The caption "ID" is shared with PaymentReqID and PaydtlID, so a display keyed on
			// caption rather than property name could not tell these three apart.
			if( !_column_list.ContainsKey("DtlId"))  _column_list.Add("DtlId","ID");
			if( !_list.ContainsKey("DtlId")) _list.Add("DtlId",new CTableColumn("DtlId","","Int",2));
			
			
			_propertycollection.Add(new ParaProperty("JSDId",ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("JSDId"))  _arraylist.Add("JSDId");
			if( !_column_list.ContainsKey("JSDId"))  _column_list.Add("JSDId","结算单ID");
			if( !_list.ContainsKey("JSDId")) _list.Add("JSDId",new CTableColumn("JSDId","","Int",3));
			
			
			_propertycollection.Add(new ParaProperty("PaymentReqID",ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("PaymentReqID"))  _arraylist.Add("PaymentReqID");
			if( !_column_list.ContainsKey("PaymentReqID"))  _column_list.Add("PaymentReqID","ID");
			if( !_list.ContainsKey("PaymentReqID")) _list.Add("PaymentReqID",new CTableColumn("PaymentReqID","","Int",4));
			
			
			_propertycollection.Add(new ParaProperty("PaymentReqNo",ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("PaymentReqNo"))  _arraylist.Add("PaymentReqNo");
			if( !_column_list.ContainsKey("PaymentReqNo"))  _column_list.Add("PaymentReqNo","申请单编号");
			if( !_list.ContainsKey("PaymentReqNo")) _list.Add("PaymentReqNo",new CTableColumn("PaymentReqNo","","VarChar",5));
			
			
			// OccurDate and PaymentDate are the only DateTime parameters, even though their
			// properties are strings; the type name "DateTime" in the column entry matches the
			// SqlDbType.
			_propertycollection.Add(new ParaProperty("OccurDate",ParameterDirection.Input,SqlDbType.DateTime));
			if( !_arraylist.Contains("OccurDate"))  _arraylist.Add("OccurDate");
			if( !_column_list.ContainsKey("OccurDate"))  _column_list.Add("OccurDate","申请日期");
			if( !_list.ContainsKey("OccurDate")) _list.Add("OccurDate",new CTableColumn("OccurDate","","DateTime",6));
			
			
			_propertycollection.Add(new ParaProperty("SqType",ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("SqType"))  _arraylist.Add("SqType");
			if( !_column_list.ContainsKey("SqType"))  _column_list.Add("SqType","申请类型");
			if( !_list.ContainsKey("SqType")) _list.Add("SqType",new CTableColumn("SqType","","VarChar",7));
			
			
			_propertycollection.Add(new ParaProperty("PaymentDate",ParameterDirection.Input,SqlDbType.DateTime));
			if( !_arraylist.Contains("PaymentDate"))  _arraylist.Add("PaymentDate");
			if( !_column_list.ContainsKey("PaymentDate"))  _column_list.Add("PaymentDate","付款期限");
			if( !_list.ContainsKey("PaymentDate")) _list.Add("PaymentDate",new CTableColumn("PaymentDate","","DateTime",8));
			
			
			_propertycollection.Add(new ParaProperty("PayType",ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("PayType"))  _arraylist.Add("PayType");
			if( !_column_list.ContainsKey("PayType"))  _column_list.Add("PayType","付款方式");
			if( !_list.ContainsKey("PayType")) _list.Add("PayType",new CTableColumn("PayType","","VarChar",9));
			
			
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("CustID"))  _arraylist.Add("CustID");
			if( !_column_list.ContainsKey("CustID"))  _column_list.Add("CustID","客户ID");
			if( !_list.ContainsKey("CustID")) _list.Add("CustID",new CTableColumn("CustID","","Int",10));
			
			
			_propertycollection.Add(new ParaProperty("CustNo",ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("CustNo"))  _arraylist.Add("CustNo");
			if( !_column_list.ContainsKey("CustNo"))  _column_list.Add("CustNo","客户编号");
			if( !_list.ContainsKey("CustNo")) _list.Add("CustNo",new CTableColumn("CustNo","","VarChar",11));
			
			
			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("CustName"))  _arraylist.Add("CustName");
			if( !_column_list.ContainsKey("CustName"))  _column_list.Add("CustName","收款单位");
			if( !_list.ContainsKey("CustName")) _list.Add("CustName",new CTableColumn("CustName","","VarChar",12));
			
			
			_propertycollection.Add(new ParaProperty("BankID",ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("BankID"))  _arraylist.Add("BankID");
			if( !_column_list.ContainsKey("BankID"))  _column_list.Add("BankID","银行ID");
			if( !_list.ContainsKey("BankID")) _list.Add("BankID",new CTableColumn("BankID","","Int",13));
			
			
			_propertycollection.Add(new ParaProperty("BankName",ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("BankName"))  _arraylist.Add("BankName");
			if( !_column_list.ContainsKey("BankName"))  _column_list.Add("BankName","收款银行");
			if( !_list.ContainsKey("BankName")) _list.Add("BankName",new CTableColumn("BankName","","VarChar",14));
			
			
			_propertycollection.Add(new ParaProperty("BandAccount",ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("BandAccount"))  _arraylist.Add("BandAccount");
			if( !_column_list.ContainsKey("BandAccount"))  _column_list.Add("BandAccount","收款帐号");
			if( !_list.ContainsKey("BandAccount")) _list.Add("BandAccount",new CTableColumn("BandAccount","","VarChar",15));
			
			
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("OpCode"))  _arraylist.Add("OpCode");
			if( !_column_list.ContainsKey("OpCode"))  _column_list.Add("OpCode","操作员");
			if( !_list.ContainsKey("OpCode")) _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",16));
			
			
			_propertycollection.Add(new ParaProperty("OpName",ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("OpName"))  _arraylist.Add("OpName");
			if( !_column_list.ContainsKey("OpName"))  _column_list.Add("OpName","操作员名");
			if( !_list.ContainsKey("OpName")) _list.Add("OpName",new CTableColumn("OpName","","VarChar",17));
			
			
			_propertycollection.Add(new ParaProperty("CompanyID",ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("CompanyID"))  _arraylist.Add("CompanyID");
			if( !_column_list.ContainsKey("CompanyID"))  _column_list.Add("CompanyID","制单公司");
			if( !_list.ContainsKey("CompanyID")) _list.Add("CompanyID",new CTableColumn("CompanyID","","Int",18));
			
			
			_propertycollection.Add(new ParaProperty("PaydtlID",ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("PaydtlID"))  _arraylist.Add("PaydtlID");
			if( !_column_list.ContainsKey("PaydtlID"))  _column_list.Add("PaydtlID","ID");
			if( !_list.ContainsKey("PaydtlID")) _list.Add("PaydtlID",new CTableColumn("PaydtlID","","Int",19));
			
			
			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("BillID"))  _arraylist.Add("BillID");
			if( !_column_list.ContainsKey("BillID"))  _column_list.Add("BillID","发票ID");
			if( !_list.ContainsKey("BillID")) _list.Add("BillID",new CTableColumn("BillID","","Int",20));
			
			
			_propertycollection.Add(new ParaProperty("BillNo",ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("BillNo"))  _arraylist.Add("BillNo");
			if( !_column_list.ContainsKey("BillNo"))  _column_list.Add("BillNo","发票编号");
			if( !_list.ContainsKey("BillNo")) _list.Add("BillNo",new CTableColumn("BillNo","","VarChar",21));
			
			
			_propertycollection.Add(new ParaProperty("ContractID",ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("ContractID"))  _arraylist.Add("ContractID");
			if( !_column_list.ContainsKey("ContractID"))  _column_list.Add("ContractID","合同ID");
			if( !_list.ContainsKey("ContractID")) _list.Add("ContractID",new CTableColumn("ContractID","","Int",22));
			
			
			_propertycollection.Add(new ParaProperty("ContractNo",ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("ContractNo"))  _arraylist.Add("ContractNo");
			if( !_column_list.ContainsKey("ContractNo"))  _column_list.Add("ContractNo","合同编号");
			if( !_list.ContainsKey("ContractNo")) _list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",23));
			
			
			_propertycollection.Add(new ParaProperty("StockId",ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("StockId"))  _arraylist.Add("StockId");
			if( !_column_list.ContainsKey("StockId"))  _column_list.Add("StockId","采购合同ID");
			if( !_list.ContainsKey("StockId")) _list.Add("StockId",new CTableColumn("StockId","","Int",24));
			
			
			_propertycollection.Add(new ParaProperty("StockNo",ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("StockNo"))  _arraylist.Add("StockNo");
			if( !_column_list.ContainsKey("StockNo"))  _column_list.Add("StockNo","采购合同编号");
			if( !_list.ContainsKey("StockNo")) _list.Add("StockNo",new CTableColumn("StockNo","","VarChar",25));
			
			
			_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.Input,SqlDbType.Int));
			// MoneyKind gets an extra step that no other property has: a query display entry built
			// from its own CTableColumn with source "DictCurrency" and ordinal 26. A separate,
			// equal CTableColumn is built for _list below, so the two entries do not share one
			// instance.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",26)));
			if( !_arraylist.Contains("MoneyKind"))  _arraylist.Add("MoneyKind");
			if( !_column_list.ContainsKey("MoneyKind"))  _column_list.Add("MoneyKind","币种");
			// The _list entry repeats the "DictCurrency" source and ordinal 26 used for the query
			// entry. If one is changed, the other should be changed to match so both registries
			// describe MoneyKind the same way.
			if( !_list.ContainsKey("MoneyKind")) _list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",26));
			
			
			_propertycollection.Add(new ParaProperty("PaymentType",ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("PaymentType"))  _arraylist.Add("PaymentType");
			if( !_column_list.ContainsKey("PaymentType"))  _column_list.Add("PaymentType","付款类型");
			if( !_list.ContainsKey("PaymentType")) _list.Add("PaymentType",new CTableColumn("PaymentType","","Int",27));
			
			
			// Rate, PayAmtFg and PayAmt are registered as SqlDbType.Decimal with no precision or
			// scale given here, matching their decimal properties and the "Decimal" type name in
			// the column entries.
			_propertycollection.Add(new ParaProperty("Rate",ParameterDirection.Input,SqlDbType.Decimal));
			if( !_arraylist.Contains("Rate"))  _arraylist.Add("Rate");
			if( !_column_list.ContainsKey("Rate"))  _column_list.Add("Rate","汇率");
			if( !_list.ContainsKey("Rate")) _list.Add("Rate",new CTableColumn("Rate","","Decimal",28));
			
			
			_propertycollection.Add(new ParaProperty("PayAmtFg",ParameterDirection.Input,SqlDbType.Decimal));
			if( !_arraylist.Contains("PayAmtFg"))  _arraylist.Add("PayAmtFg");
			if( !_column_list.ContainsKey("PayAmtFg"))  _column_list.Add("PayAmtFg","申请外币金额");
			if( !_list.ContainsKey("PayAmtFg")) _list.Add("PayAmtFg",new CTableColumn("PayAmtFg","","Decimal",29));
			
			
			_propertycollection.Add(new ParaProperty("PayAmt",ParameterDirection.Input,SqlDbType.Decimal));
			if( !_arraylist.Contains("PayAmt"))  _arraylist.Add("PayAmt");
			if( !_column_list.ContainsKey("PayAmt"))  _column_list.Add("PayAmt","申请本位币金额");
			if( !_list.ContainsKey("PayAmt")) _list.Add("PayAmt",new CTableColumn("PayAmt","","Decimal",30));
			
			
			// CustOpCode and CustOpName reuse the caption given to OpCode. Only the property name
			// tells the three operator fields apart in the caption map.
			_propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("CustOpCode"))  _arraylist.Add("CustOpCode");
			if( !_column_list.ContainsKey("CustOpCode"))  _column_list.Add("CustOpCode","操作员");
			if( !_list.ContainsKey("CustOpCode")) _list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",31));
			
			
			_propertycollection.Add(new ParaProperty("CustOpName",ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("CustOpName"))  _arraylist.Add("CustOpName");
			if( !_column_list.ContainsKey("CustOpName"))  _column_list.Add("CustOpName","操作员");
			if( !_list.ContainsKey("CustOpName")) _list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",32));
			
			
			_propertycollection.Add(new ParaProperty("SortId",ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("SortId"))  _arraylist.Add("SortId");
			if( !_column_list.ContainsKey("SortId"))  _column_list.Add("SortId","顺序");
			// After this line each of the four registries holds 33 entries, except the query
			// collection, which holds only the MoneyKind entry added by this constructor.
			if( !_list.ContainsKey("SortId")) _list.Add("SortId",new CTableColumn("SortId","","Int",33));
			
		}

		/// <summary>
		/// Factory method: each call builds a new object and runs the whole constructor again, so
		/// the three hashtable and list registries are new for every instance. Property values set
		/// on one instance never carry over to the next.
		/// </summary>
		public	static CPara_450008 Instance( )
		{
			return (new CPara_450008());
		}
	}
}
