/*
 * Holds the values for an agent payment record and, when built, describes each value as a database
 * parameter. The private constructor fills the collections inherited from CParaBase: a
 * ParaProperty for each name with its direction and SqlDbType, an ordered name list, a map from
 * name to label, a map from name to CTableColumn, and a query entry for the three fields tied to a
 * dictionary. Callers get an object only through Instance(), which builds a fresh one on each
 * call, and then set its properties. The order of the registration blocks sets the order of names
 * in the list and of the ParaProperty entries.
 */
namespace PelteVio.Pay{
	using System;
	using System.Collections;
	using System.Data;
	using EvlaRa.DataLib;

	public class CPara_180089 : CParaBase
	{
		/// <summary>
		/// EditMode starts at 0 and is the first registration, an Int input with ordinal 1.
		/// </summary>
		private int _EditMode = 0;
		private int _AgentPayID;
		private string _AgentPayNo ="";
		/// <summary>
		/// PayDate is held as text with the default "1999-1-1", while its parameter is registered
		/// as SqlDbType.DateTime, so this string is the value paired with a DateTime parameter
		/// description.
		/// </summary>
		private string _PayDate ="1999-1-1";
		private int _PayWay;
		private int _CustID;
		private int _BankID;
		private string _BankName ="";
		/// <summary>
		/// ExchangeRate and PayMoney are decimals that match their SqlDbType.Decimal registrations;
		/// both start at 0.
		/// </summary>
		private decimal _ExchangeRate;
		private string _BankAccount ="";
		private int _MoneyKind;
		private decimal _PayMoney;
		private string _OpCode ="";
		private string _OpName ="";
		private string _CustOpCode ="";
		private string _CustOpName ="";
		private string _TransOpCode ="";
		private string _Memo ="";
		/// <summary>
		/// IsAutoNo starts as the character '0' and is registered as a SqlDbType.Char input.
		/// </summary>
		private char _IsAutoNo = '0';
		private int _ApproveFlowID;
		private int _ApproveLevel;
		/// <summary>
		/// ApproveStatus also starts as '0' and is registered as a Char input.
		/// </summary>
		private char _ApproveStatus = '0';
		/// <summary>
		/// Backs __AgentPayNo, which is registered as InputOutput, so a value can come back in it;
		/// AgentPayNo is registered as Input only.
		/// </summary>
		private string ___AgentPayNo ="";

		public int EditMode
		{
			get{ return _EditMode;}
			set{ _EditMode = value;}
		}
		/// <summary>
		/// Both AgentPayID registrations share this name: an InputOutput entry first and a
		/// ReturnValue entry later.
		/// </summary>
		public int AgentPayID
		{
			get{ return _AgentPayID;}
			set{ _AgentPayID = value;}
		}
		public string AgentPayNo
		{
			get{ return _AgentPayNo;}
			set{ _AgentPayNo = value;}
		}
		public string PayDate
		{
			get{ return _PayDate;}
			set{ _PayDate = value;}
		}
		public int PayWay
		{
			get{ return _PayWay;}
			set{ _PayWay = value;}
		}
		public int CustID
		{
			get{ return _CustID;}
			set{ _CustID = value;}
		}
		public int BankID
		{
			get{ return _BankID;}
			set{ _BankID = value;}
		}
		public string BankName
		{
			get{ return _BankName;}
			set{ _BankName = value;}
		}
		public decimal ExchangeRate
		{
			get{ return _ExchangeRate;}
			set{ _ExchangeRate = value;}
		}
		public string BankAccount
		{
			get{ return _BankAccount;}
			set{ _BankAccount = value;}
		}
		public int MoneyKind
		{
			get{ return _MoneyKind;}
			set{ _MoneyKind = value;}
		}
		public decimal PayMoney
		{
			get{ return _PayMoney;}
			set{ _PayMoney = value;}
		}
		public string OpCode
		{
			get{ return _OpCode;}
			set{ _OpCode = value;}
		}
		public string OpName
		{
			get{ return _OpName;}
			set{ _OpName = value;}
		}
		public string CustOpCode
		{
			get{ return _CustOpCode;}
			set{ _CustOpCode = value;}
		}
		public string CustOpName
		{
			get{ return _CustOpName;}
			set{ _CustOpName = value;}
		}
		public string TransOpCode
		{
			get{ return _TransOpCode;}
			set{ _TransOpCode = value;}
		}
		public string Memo
		{
			get{ return _Memo;}
			set{ _Memo = value;}
		}
		public char IsAutoNo
		{
			get{ return _IsAutoNo;}
			set{ _IsAutoNo = value;}
		}
		public int ApproveFlowID
		{
			get{ return _ApproveFlowID;}
			set{ _ApproveFlowID = value;}
		}
		public int ApproveLevel
		{
			get{ return _ApproveLevel;}
			set{ _ApproveLevel = value;}
		}
		public char ApproveStatus
		{
			get{ return _ApproveStatus;}
			set{ _ApproveStatus = value;}
		}
		public string __AgentPayNo
		{
			get{ return ___AgentPayNo;}
			set{ ___AgentPayNo = value;}
		}


		/// <summary>
		/// The constructor is private, so Instance() is the only way to get an object; every
		/// property is registered once per construction.
		/// </summary>
		private CPara_180089()
		{
			// The collections are assigned before any Add call, and every block below writes into
			// these inherited fields.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// Each insert is guarded because Hashtable.Add throws ArgumentException on a key it
			// already has, and the ArrayList check keeps each name only once in the ordered list.
			if(!(_arraylist.Contains("EditMode")))
			{
				_arraylist.Add("EditMode");
			}
			if(!(_column_list.ContainsKey("EditMode")))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!(_list.ContainsKey("EditMode")))
			{
			    // CTableColumn takes the name, a dictionary name (empty here), a type string that
			    // matches the SqlDbType, and an ordinal that rises by one with each registration
			    // block.
			    _list.Add("EditMode", new CTableColumn ("EditMode","", "Int",1));
			}

			// AgentPayID is InputOutput, so a value set here is sent and the parameter can also
			// carry one back; its label is "ID".
			_propertycollection.Add(new ParaProperty("AgentPayID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!(_arraylist.Contains("AgentPayID")))
			{
				_arraylist.Add("AgentPayID");
			}
			if(!(_column_list.ContainsKey("AgentPayID")))
			{
				_column_list.Add("AgentPayID","ID");
			}
			if(!(_list.ContainsKey("AgentPayID")))
			{
			    _list.Add("AgentPayID", new CTableColumn ("AgentPayID","", "Int",2));
			}

			_propertycollection.Add(new ParaProperty("AgentPayNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!(_arraylist.Contains("AgentPayNo")))
			{
				_arraylist.Add("AgentPayNo");
			}
			if(!(_column_list.ContainsKey("AgentPayNo")))
			{
				_column_list.Add("AgentPayNo","单据编号");
			}
			if(!(_list.ContainsKey("AgentPayNo")))
			{
			    _list.Add("AgentPayNo", new CTableColumn ("AgentPayNo","", "VarChar",3));
			}

			_propertycollection.Add(new ParaProperty("PayDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!(_arraylist.Contains("PayDate")))
			{
				_arraylist.Add("PayDate");
			}
			if(!(_column_list.ContainsKey("PayDate")))
			{
				_column_list.Add("PayDate","划汇日期");
			}
			if(!(_list.ContainsKey("PayDate")))
			{
			    _list.Add("PayDate", new CTableColumn ("PayDate","", "DateTime",4));
			}

			_propertycollection.Add(new ParaProperty("PayWay",ParameterDirection.Input,SqlDbType.Int));
			// PayWay also gets a query entry tied to DictPayWay, with the same ordinal 5 as its
			// _list column; only PayWay, CustID and MoneyKind get query entries in this class.
			_qurycollection.Add(CQueryShowPara.Instance   (new CTableColumn("PayWay","DictPayWay","Int",5)));
			if(!(_arraylist.Contains("PayWay")))
			{
				_arraylist.Add("PayWay");
			}
			if(!(_column_list.ContainsKey("PayWay")))
			{
				_column_list.Add("PayWay","划汇途径");
			}
			if(!(_list.ContainsKey("PayWay")))
			{
			    _list.Add("PayWay", new CTableColumn ("PayWay","DictPayWay", "Int",5));
			}

			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
			// CustID is tied to DictAgentCompany in both its query entry and its _list column,
			// with ordinal 6.
			_qurycollection.Add(CQueryShowPara.Instance   (new CTableColumn("CustID","DictAgentCompany","Int",6)));
			if(!(_arraylist.Contains("CustID")))
			{
				_arraylist.Add("CustID");
			}
			if(!(_column_list.ContainsKey("CustID")))
			{
				_column_list.Add("CustID","代理客户ID");
			}
			if(!(_list.ContainsKey("CustID")))
			{
			    _list.Add("CustID", new CTableColumn ("CustID","DictAgentCompany", "Int",6));
			}

			_propertycollection.Add(new ParaProperty("BankID",ParameterDirection.Input,SqlDbType.Int));
			if(!(_arraylist.Contains("BankID")))
			{
				_arraylist.Add("BankID");
			}
			if(!(_column_list.ContainsKey("BankID")))
			{
				_column_list.Add("BankID","银行ID");
			}
			if(!(_list.ContainsKey("BankID")))
			{
			    _list.Add("BankID", new CTableColumn ("BankID","", "Int",7));
			}

			_propertycollection.Add(new ParaProperty("BankName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!(_arraylist.Contains("BankName")))
			{
				_arraylist.Add("BankName");
			}
			if(!(_column_list.ContainsKey("BankName")))
			{
				_column_list.Add("BankName","划汇银行");
			}
			if(!(_list.ContainsKey("BankName")))
			{
			    _list.Add("BankName", new CTableColumn ("BankName","", "VarChar",8));
			}

			_propertycollection.Add(new ParaProperty("ExchangeRate",ParameterDirection.Input,SqlDbType.Decimal));
			if(!(_arraylist.Contains("ExchangeRate")))
			{
				_arraylist.Add("ExchangeRate");
			}
			if(!(_column_list.ContainsKey("ExchangeRate")))
			{
				_column_list.Add("ExchangeRate","汇率");
			}
			if(!(_list.ContainsKey("ExchangeRate")))
			{
			    _list.Add("ExchangeRate", new CTableColumn ("ExchangeRate","", "Decimal",9));
			}

			_propertycollection.Add(new ParaProperty("BankAccount",ParameterDirection.Input,SqlDbType.VarChar));
			if(!(_arraylist.Contains("BankAccount")))
			{
				_arraylist.Add("BankAccount");
			}
			if(!(_column_list.ContainsKey("BankAccount")))
			{
				_column_list.Add("BankAccount","银行帐号");
			}
			if(!(_list.ContainsKey("BankAccount")))
			{
			    _list.Add("BankAccount", new CTableColumn ("BankAccount","", "VarChar",10));
			}

			_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.Input,SqlDbType.Int));
			// MoneyKind is tied to DictCurrency in both its query entry and its _list column, with
			// ordinal 11.
			_qurycollection.Add(CQueryShowPara.Instance   (new CTableColumn("MoneyKind","DictCurrency","Int",11)));
			if(!(_arraylist.Contains("MoneyKind")))
			{
				_arraylist.Add("MoneyKind");
			}
			if(!(_column_list.ContainsKey("MoneyKind")))
			{
				_column_list.Add("MoneyKind","币种");
			}
			if(!(_list.ContainsKey("MoneyKind")))
			{
			    _list.Add("MoneyKind", new CTableColumn ("MoneyKind","DictCurrency", "Int",11));
			}

			_propertycollection.Add(new ParaProperty("PayMoney",ParameterDirection.Input,SqlDbType.Decimal));
			if(!(_arraylist.Contains("PayMoney")))
			{
				_arraylist.Add("PayMoney");
			}
			if(!(_column_list.ContainsKey("PayMoney")))
			{
				_column_list.Add("PayMoney","划汇金额");
			}
			if(!(_list.ContainsKey("PayMoney")))
			{
			    _list.Add("PayMoney", new CTableColumn ("PayMoney","", "Decimal",12));
			}

			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!(_arraylist.Contains("OpCode")))
			{
				_arraylist.Add("OpCode");
			}
			if(!(_column_list.ContainsKey("OpCode")))
			{
				_column_list.Add("OpCode","操作员编号");
			}
			if(!(_list.ContainsKey("OpCode")))
			{
			    _list.Add("OpCode", new CTableColumn ("OpCode","", "VarChar",13));
			}

			_propertycollection.Add(new ParaProperty("OpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!(_arraylist.Contains("OpName")))
			{
				_arraylist.Add("OpName");
			}
			if(!(_column_list.ContainsKey("OpName")))
			{
				_column_list.Add("OpName","操作员姓名");
			}
			if(!(_list.ContainsKey("OpName")))
			{
			    _list.Add("OpName", new CTableColumn ("OpName","", "VarChar",14));
			}

			_propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!(_arraylist.Contains("CustOpCode")))
			{
				_arraylist.Add("CustOpCode");
			}
			if(!(_column_list.ContainsKey("CustOpCode")))
			{
				_column_list.Add("CustOpCode","业务员");
			}
			if(!(_list.ContainsKey("CustOpCode")))
			{
			    _list.Add("CustOpCode", new CTableColumn ("CustOpCode","", "VarChar",15));
			}

			_propertycollection.Add(new ParaProperty("CustOpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!(_arraylist.Contains("CustOpName")))
			{
				_arraylist.Add("CustOpName");
			}
			if(!(_column_list.ContainsKey("CustOpName")))
			{
				_column_list.Add("CustOpName","业务员名");
			}
			if(!(_list.ContainsKey("CustOpName")))
			{
			    _list.Add("CustOpName", new CTableColumn ("CustOpName","", "VarChar",16));
			}

			_propertycollection.Add(new ParaProperty("TransOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!(_arraylist.Contains("TransOpCode")))
			{
				_arraylist.Add("TransOpCode");
			}
			if(!(_column_list.ContainsKey("TransOpCode")))
			{
				_column_list.Add("TransOpCode","转移业务员");
			}
			if(!(_list.ContainsKey("TransOpCode")))
			{
			    _list.Add("TransOpCode", new CTableColumn ("TransOpCode","", "VarChar",17));
			}

			_propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!(_arraylist.Contains("Memo")))
			{
				_arraylist.Add("Memo");
			}
			if(!(_column_list.ContainsKey("Memo")))
			{
				_column_list.Add("Memo","备注");
			}
			if(!(_list.ContainsKey("Memo")))
			{
			    _list.Add("Memo", new CTableColumn ("Memo","", "VarChar",18));
			}

			_propertycollection.Add(new ParaProperty("IsAutoNo",ParameterDirection.Input,SqlDbType.Char));
			if(!(_arraylist.Contains("IsAutoNo")))
			{
				_arraylist.Add("IsAutoNo");
			}
			if(!(_column_list.ContainsKey("IsAutoNo")))
			{
				_column_list.Add("IsAutoNo","是自动编码");
			}
			if(!(_list.ContainsKey("IsAutoNo")))
			{
			    _list.Add("IsAutoNo", new CTableColumn ("IsAutoNo","", "Char",19));
			}

			// AgentPayID is registered a second time, now as ReturnValue. Traced through the code:
			// _propertycollection receives this second ParaProperty, but all three guards find the
			// name already stored by the earlier block, so _arraylist is unchanged, _column_list
			// keeps "ID", and _list keeps the column with ordinal 2. The ordinal-20 column is
			// never stored. Without the guards, the Hashtable.Add calls here would throw.
			_propertycollection.Add(new ParaProperty("AgentPayID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!(_arraylist.Contains("AgentPayID")))
			{
				_arraylist.Add("AgentPayID");
			}
			if(!(_column_list.ContainsKey("AgentPayID")))
			{
				_column_list.Add("AgentPayID","ID");
			}
			if(!(_list.ContainsKey("AgentPayID")))
			{
			    _list.Add("AgentPayID", new CTableColumn ("AgentPayID","", "Int",20));
			}

			// ApproveFlowID, ApproveLevel and ApproveStatus follow as plain inputs with ordinals
			// 21 to 23.
			_propertycollection.Add(new ParaProperty("ApproveFlowID",ParameterDirection.Input,SqlDbType.Int));
			if(!(_arraylist.Contains("ApproveFlowID")))
			{
				_arraylist.Add("ApproveFlowID");
			}
			if(!(_column_list.ContainsKey("ApproveFlowID")))
			{
				_column_list.Add("ApproveFlowID","审批流程ID");
			}
			if(!(_list.ContainsKey("ApproveFlowID")))
			{
			    _list.Add("ApproveFlowID", new CTableColumn ("ApproveFlowID","", "Int",21));
			}

			_propertycollection.Add(new ParaProperty("ApproveLevel",ParameterDirection.Input,SqlDbType.Int));
			if(!(_arraylist.Contains("ApproveLevel")))
			{
				_arraylist.Add("ApproveLevel");
			}
			if(!(_column_list.ContainsKey("ApproveLevel")))
			{
				_column_list.Add("ApproveLevel","审批级别");
			}
			if(!(_list.ContainsKey("ApproveLevel")))
			{
			    _list.Add("ApproveLevel", new CTableColumn ("ApproveLevel","", "Int",22));
			}

			_propertycollection.Add(new ParaProperty("ApproveStatus",ParameterDirection.Input,SqlDbType.Char));
			if(!(_arraylist.Contains("ApproveStatus")))
			{
				_arraylist.Add("ApproveStatus");
			}
			if(!(_column_list.ContainsKey("ApproveStatus")))
			{
				_column_list.Add("ApproveStatus","审批状态");
			}
			if(!(_list.ContainsKey("ApproveStatus")))
			{
			    _list.Add("ApproveStatus", new CTableColumn ("ApproveStatus","", "Char",23));
			}

			// Status is registered as a Char ReturnValue, and its label is the same as its name;
			// the class declares no Status property.
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.ReturnValue,SqlDbType.Char));
			if(!(_arraylist.Contains("Status")))
			{
				_arraylist.Add("Status");
			}
			if(!(_column_list.ContainsKey("Status")))
			{
				_column_list.Add("Status","Status");
			}
			if(!(_list.ContainsKey("Status")))
			{
			    _list.Add("Status", new CTableColumn ("Status","", "Char",24));
			}

			// __AgentPayNo is the last registration, an InputOutput VarChar with ordinal 25. It
			// shares its label with AgentPayNo, but its key is different, so all three maps store
			// it.
			_propertycollection.Add(new ParaProperty("__AgentPayNo",ParameterDirection.InputOutput,SqlDbType.VarChar));
			if(!(_arraylist.Contains("__AgentPayNo")))
			{
				_arraylist.Add("__AgentPayNo");
			}
			if(!(_column_list.ContainsKey("__AgentPayNo")))
			{
				_column_list.Add("__AgentPayNo","单据编号");
			}
			if(!(_list.ContainsKey("__AgentPayNo")))
			{
			    _list.Add("__AgentPayNo", new CTableColumn ("__AgentPayNo","", "VarChar",25));
			}

		}
		/// <summary>
		/// A new object is built on each call, so callers never share parameter values, and each
		/// call repeats every registration in the constructor.
		/// </summary>
		public static CPara_180089 Instance()
		{
			return new CPara_180089();
		}
	}
}
