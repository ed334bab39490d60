/*
 * Describes one payment-detail record as a parameter object whose constructor registers every
 * property with the lookup tables inherited from CParaBase. Each of the 14 properties gets four
 * entries: a ParaProperty with its direction and SqlDbType, its name in _arraylist, a
 * name-to-caption pair in _column_list, and a CTableColumn in _list. PayBankID and MoneyKind also
 * go into _qurycollection, tied to DictBankAcco and DictCurrency. The constructor is private, so
 * callers get a fresh object from Instance() and then set the public properties.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Pay
{
	/// <summary>
	/// Each public property below has a registration block of the same name in the constructor; a
	/// new property needs both, or the tables will not list it.
	/// </summary>
	public class CPara_180160:CParaBase
	{
		/// <summary>
		/// EditMode is registered like the data columns, but its caption is its own name rather
		/// than a Chinese label.
		/// </summary>
		public int EditMode
		{
			set{_EditMode = value;}
			get{return _EditMode;}
		} 
		/// <summary>
		/// RealPayDtlID is the only parameter registered as InputOutput; every other one here is
		/// Input.
		/// </summary>
		public int RealPayDtlID
		{
			set{_RealPayDtlID = value;}
			get{return _RealPayDtlID;}
		} 
		public int PaymentReqID
		{
			set{_PaymentReqID = value;}
			get{return _PaymentReqID;}
		} 
		/// <summary>
		/// PayDate is kept as a string while its parameter is declared SqlDbType.DateTime, so the
		/// text is what gets handed on.
		/// </summary>
		public string PayDate
		{
			set{_PayDate = value;}
			get{return _PayDate;}
		} 
		public decimal PayMoney
		{
			set{_PayMoney = value;}
			get{return _PayMoney;}
		} 
		public int PayBankID
		{
			set{_PayBankID = value;}
			get{return _PayBankID;}
		} 
		public string PayBankName
		{
			set{_PayBankName = value;}
			get{return _PayBankName;}
		} 
		public string PayAccount
		{
			set{_PayAccount = value;}
			get{return _PayAccount;}
		} 
		public int MoneyKind
		{
			set{_MoneyKind = value;}
			get{return _MoneyKind;}
		} 
		public decimal RMBRatio
		{
			set{_RMBRatio = value;}
			get{return _RMBRatio;}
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
		public int SortID
		{
			set{_SortID = value;}
			get{return _SortID;}
		} 
		public string Status
		{
			set{_Status = value;}
			get{return _Status;}
		} 
		/// <summary>
		/// Unset strings start as "" and PayDate as the text 1999-1-1; numeric fields start at 0.
		/// </summary>
		private int _EditMode ;
		private int _RealPayDtlID ;
		private int _PaymentReqID ;
		private string _PayDate="1999-1-1";
		private decimal _PayMoney ;
		private int _PayBankID ;
		private string _PayBankName="";
		private string _PayAccount="";
		private int _MoneyKind ;
		private decimal _RMBRatio ;
		private string _OpCode="";
		private string _OpName="";
		private int _SortID ;
		private string _Status="";
		/// <summary>
		/// Private, so Instance() is the only way to build one and the registrations below always
		/// run before use.
		/// </summary>
		private CPara_180160()
		{
			_propertycollection= ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance() ;
			// These three tables are created fresh for each object; the two collections above come
			// from their own Instance() factories.
			_list = new Hashtable(); //初始化
			_column_list = new Hashtable(); //初始化
			_arraylist = new ArrayList(); //初始化
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			// The guard keeps a repeated name from being added twice; Hashtable.Add throws
			// ArgumentException on a duplicate key, so the later checks also stop a copy-pasted
			// block from failing.
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode", "EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				// The fourth argument is a running number, 1 here up to 14 for Status, in the same
				// order as the registrations.
				_list.Add("EditMode", new CTableColumn("EditMode","","Int",1));
			}
			// InputOutput lets the parameter carry a value both in and out, unlike the Input
			// entries around it.
			_propertycollection.Add(new ParaProperty("RealPayDtlID", ParameterDirection.InputOutput, SqlDbType.Int));
			if (!_arraylist.Contains("RealPayDtlID"))
			{
				_arraylist.Add("RealPayDtlID");
			}
			if (!_column_list.ContainsKey("RealPayDtlID"))
			{
				_column_list.Add("RealPayDtlID", "实付明细ID");
			}
			if (!_list.ContainsKey("RealPayDtlID"))
			{
				_list.Add("RealPayDtlID", new CTableColumn("RealPayDtlID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("PaymentReqID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("PaymentReqID"))
			{
				_arraylist.Add("PaymentReqID");
			}
			if (!_column_list.ContainsKey("PaymentReqID"))
			{
				_column_list.Add("PaymentReqID", "付款单ID");
			}
			if (!_list.ContainsKey("PaymentReqID"))
			{
				_list.Add("PaymentReqID", new CTableColumn("PaymentReqID","","Int",3));
			}
			// Registered as DateTime though the property holds a string.
			_propertycollection.Add(new ParaProperty("PayDate", ParameterDirection.Input, SqlDbType.DateTime));
			if (!_arraylist.Contains("PayDate"))
			{
				_arraylist.Add("PayDate");
			}
			if (!_column_list.ContainsKey("PayDate"))
			{
				_column_list.Add("PayDate", "实付日期");
			}
			if (!_list.ContainsKey("PayDate"))
			{
				_list.Add("PayDate", new CTableColumn("PayDate","","DateTime",4));
			}
			_propertycollection.Add(new ParaProperty("PayMoney", ParameterDirection.Input, SqlDbType.Decimal));
			if (!_arraylist.Contains("PayMoney"))
			{
				_arraylist.Add("PayMoney");
			}
			if (!_column_list.ContainsKey("PayMoney"))
			{
				_column_list.Add("PayMoney", "实付金额");
			}
			if (!_list.ContainsKey("PayMoney"))
			{
				_list.Add("PayMoney", new CTableColumn("PayMoney","","Decimal",5));
			}
			_propertycollection.Add(new ParaProperty("PayBankID", ParameterDirection.Input, SqlDbType.Int));
			// The query entry uses the same name, DictBankAcco, type and number 6 as the _list
			// entry below, but it is a separate CTableColumn object.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayBankID","DictBankAcco","Int",6)));
			if (!_arraylist.Contains("PayBankID"))
			{
				_arraylist.Add("PayBankID");
			}
			if (!_column_list.ContainsKey("PayBankID"))
			{
				_column_list.Add("PayBankID", "付款银行ID");
			}
			if (!_list.ContainsKey("PayBankID"))
			{
				_list.Add("PayBankID", new CTableColumn("PayBankID","DictBankAcco","Int",6));
			}
			_propertycollection.Add(new ParaProperty("PayBankName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("PayBankName"))
			{
				_arraylist.Add("PayBankName");
			}
			if (!_column_list.ContainsKey("PayBankName"))
			{
				_column_list.Add("PayBankName", "付款银行");
			}
			if (!_list.ContainsKey("PayBankName"))
			{
				_list.Add("PayBankName", new CTableColumn("PayBankName","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("PayAccount", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("PayAccount"))
			{
				_arraylist.Add("PayAccount");
			}
			if (!_column_list.ContainsKey("PayAccount"))
			{
				_column_list.Add("PayAccount", "付款帐号");
			}
			if (!_list.ContainsKey("PayAccount"))
			{
				_list.Add("PayAccount", new CTableColumn("PayAccount","","VarChar",8));
			}
			_propertycollection.Add(new ParaProperty("MoneyKind", ParameterDirection.Input, SqlDbType.Int));
			// Same pattern as PayBankID: DictCurrency with number 9, added to both the query
			// collection and _list.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",9)));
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
				_list.Add("MoneyKind", new CTableColumn("MoneyKind","DictCurrency","Int",9));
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
				_list.Add("RMBRatio", new CTableColumn("RMBRatio","","Decimal",10));
			}
			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode", "操作员编号");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode", new CTableColumn("OpCode","","VarChar",11));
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
				_list.Add("OpName", new CTableColumn("OpName","","VarChar",12));
			}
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
				_list.Add("SortID", new CTableColumn("SortID","","Int",13));
			}
			// Status is last, registered as Char with number 14, and unlike the rest is captioned
			// as a delete state.
			_propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			if (!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status", "删除状态");
			}
			if (!_list.ContainsKey("Status"))
			{
				_list.Add("Status", new CTableColumn("Status","","Char",14));
			}
		}
		/// <summary>
		/// Returns a new object on every call, so property values set by one caller are not seen by
		/// another.
		/// </summary>
		public static CPara_180160 Instance()
		{
			return new CPara_180160();
		}
	}
}
