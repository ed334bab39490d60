/*
 * Describes a payment entry tied to a bank, a currency and a customer as a parameter object whose
 * private constructor registers all 22 properties with the tables inherited from CParaBase. For
 * each name it adds a ParaProperty with direction and SqlDbType, appends the name to _arraylist,
 * maps the name to a Chinese caption in _column_list, and stores a CTableColumn in _list. BankID
 * and MoneyKind are also placed in _qurycollection with DictBankAcco and DictCurrency. Callers
 * obtain an object through Instance(), set its properties, and hand it to code that reads these
 * tables; EditMode and QueryMode travel as ordinary parameters alongside the data.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Pay
{
	/// <summary>
	/// Same layout as the other parameter classes: a public property per registered name, backing
	/// fields with defaults, and one registration block per name in the constructor.
	/// </summary>
	public class CPara_180162:CParaBase
	{
		public int EditMode
		{
			set{_EditMode = value;}
			get{return _EditMode;}
		} 
		/// <summary>
		/// QueryMode is registered as an Int Input parameter just after EditMode, with the caption
		/// for query type.
		/// </summary>
		public int QueryMode
		{
			set{_QueryMode = value;}
			get{return _QueryMode;}
		} 
		public int CompanyID
		{
			set{_CompanyID = value;}
			get{return _CompanyID;}
		} 
		/// <summary>
		/// ID is the one InputOutput parameter in this class; all other registrations are Input.
		/// </summary>
		public int ID
		{
			set{_ID = value;}
			get{return _ID;}
		} 
		public int BankID
		{
			set{_BankID = value;}
			get{return _BankID;}
		} 
		public string BankName
		{
			set{_BankName = value;}
			get{return _BankName;}
		} 
		public string BankAccount
		{
			set{_BankAccount = value;}
			get{return _BankAccount;}
		} 
		public int MoneyKind
		{
			set{_MoneyKind = value;}
			get{return _MoneyKind;}
		} 
		/// <summary>
		/// RMBRatio, PayMoney and RMBMoney are set independently; nothing in this class derives
		/// RMBMoney from the other two.
		/// </summary>
		public decimal RMBRatio
		{
			set{_RMBRatio = value;}
			get{return _RMBRatio;}
		} 
		public decimal PayMoney
		{
			set{_PayMoney = value;}
			get{return _PayMoney;}
		} 
		public decimal RMBMoney
		{
			set{_RMBMoney = value;}
			get{return _RMBMoney;}
		} 
		public int PayType
		{
			set{_PayType = value;}
			get{return _PayType;}
		} 
		/// <summary>
		/// Held as a string although its parameter is declared SqlDbType.DateTime.
		/// </summary>
		public string PayDate
		{
			set{_PayDate = value;}
			get{return _PayDate;}
		} 
		public string OpCode
		{
			set{_OpCode = value;}
			get{return _OpCode;}
		} 
		public string OpName
		{
			set{_OpName = value;}
			get{return _OpName;}
		} 
		public string Remark
		{
			set{_Remark = value;}
			get{return _Remark;}
		} 
		public string PayBillNo
		{
			set{_PayBillNo = value;}
			get{return _PayBillNo;}
		} 
		public int CustID
		{
			set{_CustID = value;}
			get{return _CustID;}
		} 
		public string CustName
		{
			set{_CustName = value;}
			get{return _CustName;}
		} 
		public string CustOpCode
		{
			set{_CustOpCode = value;}
			get{return _CustOpCode;}
		} 
		public string CustOpName
		{
			set{_CustOpName = value;}
			get{return _CustOpName;}
		} 
		public int SortID
		{
			set{_SortID = value;}
			get{return _SortID;}
		} 
		/// <summary>
		/// Strings default to "", PayDate to the text 1999-1-1, and numeric fields to 0 until a
		/// caller sets them.
		/// </summary>
		private int _EditMode ;
		private int _QueryMode ;
		private int _CompanyID ;
		private int _ID ;
		private int _BankID ;
		private string _BankName="";
		private string _BankAccount="";
		private int _MoneyKind ;
		private decimal _RMBRatio ;
		private decimal _PayMoney ;
		private decimal _RMBMoney ;
		private int _PayType ;
		private string _PayDate="1999-1-1";
		private string _OpCode="";
		private string _OpName="";
		private string _Remark="";
		private string _PayBillNo="";
		private int _CustID ;
		private string _CustName="";
		private string _CustOpCode="";
		private string _CustOpName="";
		private int _SortID ;
		/// <summary>
		/// Private so that every object comes through Instance() with all registrations done.
		/// </summary>
		private CPara_180162()
		{
			_propertycollection= ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance() ;
			// The two Hashtables and the ArrayList are new per object, so the duplicate checks
			// below only ever compare against names added earlier in this constructor.
			_list = new Hashtable(); //初始化
			_column_list = new Hashtable(); //初始化
			_arraylist = new ArrayList(); //初始化
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			// Without this check a repeated name would appear twice in _arraylist, while the
			// Hashtable Add calls below would throw ArgumentException on the same repeat.
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode", "EditMode");
			}
			// The numbers passed to CTableColumn run from 1 for EditMode to 22 for SortID,
			// following registration order; the ArrayList keeps that order, whereas Hashtable
			// enumeration order is not guaranteed.
			if (!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode", new CTableColumn("EditMode","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("QueryMode", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("QueryMode"))
			{
				_arraylist.Add("QueryMode");
			}
			if (!_column_list.ContainsKey("QueryMode"))
			{
				_column_list.Add("QueryMode", "查询类型");
			}
			if (!_list.ContainsKey("QueryMode"))
			{
				_list.Add("QueryMode", new CTableColumn("QueryMode","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("CompanyID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("CompanyID"))
			{
				_arraylist.Add("CompanyID");
			}
			if (!_column_list.ContainsKey("CompanyID"))
			{
				_column_list.Add("CompanyID", "公司ID");
			}
			if (!_list.ContainsKey("CompanyID"))
			{
				_list.Add("CompanyID", new CTableColumn("CompanyID","","Int",3));
			}
			// InputOutput lets this parameter carry a value back out as well as in; its caption is
			// simply ID.
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID", "ID");
			}
			if (!_list.ContainsKey("ID"))
			{
				_list.Add("ID", new CTableColumn("ID","","Int",4));
			}
			_propertycollection.Add(new ParaProperty("BankID", ParameterDirection.Input, SqlDbType.Int));
			// BankID is added to the query collection with DictBankAcco and number 5, and the
			// _list entry below repeats those arguments in a separate object.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("BankID","DictBankAcco","Int",5)));
			if (!_arraylist.Contains("BankID"))
			{
				_arraylist.Add("BankID");
			}
			if (!_column_list.ContainsKey("BankID"))
			{
				_column_list.Add("BankID", "银行ID");
			}
			if (!_list.ContainsKey("BankID"))
			{
				_list.Add("BankID", new CTableColumn("BankID","DictBankAcco","Int",5));
			}
			_propertycollection.Add(new ParaProperty("BankName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("BankName"))
			{
				_arraylist.Add("BankName");
			}
			if (!_column_list.ContainsKey("BankName"))
			{
				_column_list.Add("BankName", "银行名称");
			}
			if (!_list.ContainsKey("BankName"))
			{
				_list.Add("BankName", new CTableColumn("BankName","","VarChar",6));
			}
			_propertycollection.Add(new ParaProperty("BankAccount", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("BankAccount"))
			{
				_arraylist.Add("BankAccount");
			}
			if (!_column_list.ContainsKey("BankAccount"))
			{
				_column_list.Add("BankAccount", "银行帐号");
			}
			if (!_list.ContainsKey("BankAccount"))
			{
				_list.Add("BankAccount", new CTableColumn("BankAccount","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("MoneyKind", ParameterDirection.Input, SqlDbType.Int));
			// MoneyKind follows the BankID pattern with DictCurrency and number 8 in both the
			// query collection and _list.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",8)));
			if (!_arraylist.Contains("MoneyKind"))
			{
				_arraylist.Add("MoneyKind");
			}
			if (!_column_list.ContainsKey("MoneyKind"))
			{
				_column_list.Add("MoneyKind", "币种");
			}
			if (!_list.ContainsKey("MoneyKind"))
			{
				_list.Add("MoneyKind", new CTableColumn("MoneyKind","DictCurrency","Int",8));
			}
			_propertycollection.Add(new ParaProperty("RMBRatio", ParameterDirection.Input, SqlDbType.Decimal));
			if (!_arraylist.Contains("RMBRatio"))
			{
				_arraylist.Add("RMBRatio");
			}
			if (!_column_list.ContainsKey("RMBRatio"))
			{
				_column_list.Add("RMBRatio", "汇率");
			}
			if (!_list.ContainsKey("RMBRatio"))
			{
				_list.Add("RMBRatio", new CTableColumn("RMBRatio","","Decimal",9));
			}
			// PayMoney and RMBMoney are both Decimal with numbers 10 and 11; their captions are
			// the plain amount and the amount converted to RMB.
			_propertycollection.Add(new ParaProperty("PayMoney", ParameterDirection.Input, SqlDbType.Decimal));
			if (!_arraylist.Contains("PayMoney"))
			{
				_arraylist.Add("PayMoney");
			}
			if (!_column_list.ContainsKey("PayMoney"))
			{
				_column_list.Add("PayMoney", "金额");
			}
			if (!_list.ContainsKey("PayMoney"))
			{
				_list.Add("PayMoney", new CTableColumn("PayMoney","","Decimal",10));
			}
			_propertycollection.Add(new ParaProperty("RMBMoney", ParameterDirection.Input, SqlDbType.Decimal));
			if (!_arraylist.Contains("RMBMoney"))
			{
				_arraylist.Add("RMBMoney");
			}
			if (!_column_list.ContainsKey("RMBMoney"))
			{
				_column_list.Add("RMBMoney", "折人民币金额");
			}
			if (!_list.ContainsKey("RMBMoney"))
			{
				_list.Add("RMBMoney", new CTableColumn("RMBMoney","","Decimal",11));
			}
			_propertycollection.Add(new ParaProperty("PayType", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("PayType"))
			{
				_arraylist.Add("PayType");
			}
			if (!_column_list.ContainsKey("PayType"))
			{
				_column_list.Add("PayType", "类型");
			}
			if (!_list.ContainsKey("PayType"))
			{
				_list.Add("PayType", new CTableColumn("PayType","","Int",12));
			}
			// Registered as DateTime with number 13, captioned as the occurrence date.
			_propertycollection.Add(new ParaProperty("PayDate", ParameterDirection.Input, SqlDbType.DateTime));
			if (!_arraylist.Contains("PayDate"))
			{
				_arraylist.Add("PayDate");
			}
			if (!_column_list.ContainsKey("PayDate"))
			{
				_column_list.Add("PayDate", "发生日期");
			}
			if (!_list.ContainsKey("PayDate"))
			{
				_list.Add("PayDate", new CTableColumn("PayDate","","DateTime",13));
			}
			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode", "操作员");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode", new CTableColumn("OpCode","","VarChar",14));
			}
			_propertycollection.Add(new ParaProperty("OpName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("OpName"))
			{
				_arraylist.Add("OpName");
			}
			if (!_column_list.ContainsKey("OpName"))
			{
				_column_list.Add("OpName", "操作员名称");
			}
			if (!_list.ContainsKey("OpName"))
			{
				_list.Add("OpName", new CTableColumn("OpName","","VarChar",15));
			}
			_propertycollection.Add(new ParaProperty("Remark", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("Remark"))
			{
				_arraylist.Add("Remark");
			}
			if (!_column_list.ContainsKey("Remark"))
			{
				_column_list.Add("Remark", "备注");
			}
			if (!_list.ContainsKey("Remark"))
			{
				_list.Add("Remark", new CTableColumn("Remark","","VarChar",16));
			}
			_propertycollection.Add(new ParaProperty("PayBillNo", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("PayBillNo"))
			{
				_arraylist.Add("PayBillNo");
			}
			if (!_column_list.ContainsKey("PayBillNo"))
			{
				_column_list.Add("PayBillNo", "单据编号");
			}
			if (!_list.ContainsKey("PayBillNo"))
			{
				_list.Add("PayBillNo", new CTableColumn("PayBillNo","","VarChar",17));
			}
			// The customer fields run from number 18 to 21: customer ID and name, then the
			// salesperson code and name in CustOpCode and CustOpName.
			_propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if (!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID", "客户ID");
			}
			if (!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID", new CTableColumn("CustID","","Int",18));
			}
			_propertycollection.Add(new ParaProperty("CustName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("CustName"))
			{
				_arraylist.Add("CustName");
			}
			if (!_column_list.ContainsKey("CustName"))
			{
				_column_list.Add("CustName", "客户名称");
			}
			if (!_list.ContainsKey("CustName"))
			{
				_list.Add("CustName", new CTableColumn("CustName","","VarChar",19));
			}
			_propertycollection.Add(new ParaProperty("CustOpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("CustOpCode"))
			{
				_arraylist.Add("CustOpCode");
			}
			if (!_column_list.ContainsKey("CustOpCode"))
			{
				_column_list.Add("CustOpCode", "业务员");
			}
			if (!_list.ContainsKey("CustOpCode"))
			{
				_list.Add("CustOpCode", new CTableColumn("CustOpCode","","VarChar",20));
			}
			_propertycollection.Add(new ParaProperty("CustOpName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("CustOpName"))
			{
				_arraylist.Add("CustOpName");
			}
			if (!_column_list.ContainsKey("CustOpName"))
			{
				_column_list.Add("CustOpName", "业务员名称");
			}
			if (!_list.ContainsKey("CustOpName"))
			{
				_list.Add("CustOpName", new CTableColumn("CustOpName","","VarChar",21));
			}
			// SortID is the last registration, number 22; this class has no Status entry.
			_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if (!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID", "排序ID");
			}
			if (!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID", new CTableColumn("SortID","","Int",22));
			}
		}
		/// <summary>
		/// Each call builds a new object, so no property values are shared between callers.
		/// </summary>
		public static CPara_180162 Instance()
		{
			return new CPara_180162();
		}
	}
}
