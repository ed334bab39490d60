/*
 * Defines a parameter set for a database command: each public property holds one value, and the
 * private constructor registers the matching name, ParameterDirection and SqlDbType in the
 * property collection inherited from CParaBase. For each name the constructor also fills three
 * lookups: an ordered name list, a name-to-caption table, and a name-to-CTableColumn table that
 * carries a dictionary name, a type name and an ordinal. The six columns that carry a dictionary
 * name are also added to the query collection. Callers get objects only through Instance(), which
 * runs that registration on a fresh object, and then set the properties they need.
 */
using System;
using System.Collections;
using System.Data;

namespace PelteVio.Pay
{
	/// <summary>
	/// The _propertycollection, _qurycollection, _list, _column_list and _arraylist members
	/// assigned in the constructor come from CParaBase. The properties below keep their values in
	/// private fields and add no checks on set, so any value is stored as given, including null for
	/// the string properties.
	/// </summary>
	public class CPara_180017 : EvlaRa.DataLib.CParaBase
	{
		///<summary>操作类型</summary>
		private int _EditMode = 0;
		///<summary>操作类型</summary>
		public int EditMode
		{
			// Defaults to 0 until set. It is the first name registered, so it holds position 0 in
			// _arraylist and ordinal 1 in _list.
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode = value;
			}
		}//end property EditMode
		///<summary>ID</summary>
		private int _PaymentReqID = 0;
		///<summary>ID</summary>
		public int PaymentReqID
		{
			// Defaults to 0. This is the only name the constructor registers twice: first as an
			// InputOutput Int and later as a ReturnValue Int.
			get
			{
				return _PaymentReqID;
			}
			set
			{
				_PaymentReqID = value;
			}
		}//end property PaymentReqID
		///<summary>付款单号</summary>
		private string _PaymentReqNo = "";
		///<summary>付款单号</summary>
		public string PaymentReqNo
		{
			// Starts as an empty string rather than null. It is a separate value from
			// __PaymentReqNo, which has its own backing field, is registered as InputOutput, and
			// has a different caption.
			get
			{
				return _PaymentReqNo;
			}
			set
			{
				_PaymentReqNo = value;
			}
		}//end property PaymentReqNo
		///<summary>申请日期</summary>
		private string _OccurDate = "1999-1-1";
		///<summary>申请日期</summary>
		public string OccurDate
		{
			// Held as text with the default "1999-1-1", although the constructor registers it as
			// SqlDbType.DateTime. Nothing in this class parses or checks the string, so it stays
			// exactly as assigned.
			get
			{
				return _OccurDate;
			}
			set
			{
				_OccurDate = value;
			}
		}//end property OccurDate
		///<summary>付款日期</summary>
		private string _PaymentDate = "1999-1-1";
		///<summary>付款日期</summary>
		public string PaymentDate
		{
			// Works the same way as OccurDate: a string with the same "1999-1-1" default,
			// registered as DateTime, and stored without parsing or checks.
			get
			{
				return _PaymentDate;
			}
			set
			{
				_PaymentDate = value;
			}
		}//end property PaymentDate
		///<summary>付款方式</summary>
		private string _PayType = "";
		///<summary>付款方式</summary>
		public string PayType
		{
			get
			{
				// The first of six properties whose column carries a dictionary name, here
				// DictPayType. It is also added to the query collection, not just to the three
				// lookups.
				return _PayType;
			}
			set
			{
				_PayType = value;
			}
		}//end property PayType
		///<summary>客户ID</summary>
		private int _CustID = 0;
		///<summary>客户ID</summary>
		public int CustID
		{
			get
			{
				// Plain Int with no dictionary, default 0. CustNo and CustName next to it are
				// separate strings, and nothing here keeps the three consistent with each other.
				return _CustID;
			}
			set
			{
				_CustID = value;
			}
		}//end property CustID
		///<summary>客户编号</summary>
		private string _CustNo = "";
		///<summary>客户编号</summary>
		public string CustNo
		{
			get
			{
				return _CustNo;
			}
			set
			{
				_CustNo = value;
			}
		}//end property CustNo
		///<summary>银行ID</summary>
		private int _BankID = 0;
		///<summary>银行ID</summary>
		public int BankID
		{
			get
			{
				// Carries the dictionary name DictBank with type Int. BankName has its own
				// dictionary, DictBankName, so the two columns resolve through different
				// dictionaries.
				return _BankID;
			}
			set
			{
				_BankID = value;
			}
		}//end property BankID
		///<summary>收款单位</summary>
		private string _CustName = "";
		///<summary>收款单位</summary>
		public string CustName
		{
			get
			{
				return _CustName;
			}
			set
			{
				_CustName = value;
			}
		}//end property CustName
		///<summary>收款银行</summary>
		private string _BankName = "";
		///<summary>收款银行</summary>
		public string BankName
		{
			get
			{
				// VarChar column tied to DictBankName. It is also added to the query collection
				// with ordinal 11.
				return _BankName;
			}
			set
			{
				_BankName = value;
			}
		}//end property BankName
		///<summary>收款账号</summary>
		private string _BandAccount = "";
		///<summary>收款账号</summary>
		public string BandAccount
		{
			get
			{
				// Registered under the same spelling, "BandAccount", in all four registration
				// calls. It has no dictionary and defaults to an empty string.
				return _BandAccount;
			}
			set
			{
				_BandAccount = value;
			}
		}//end property BandAccount
		///<summary>币种</summary>
		private int _MoneyKind = 0;
		///<summary>币种</summary>
		public int MoneyKind
		{
			get
			{
				// Int column tied to DictCurrency and added to the query collection with ordinal
				// 13. It defaults to 0 like the other Int properties.
				return _MoneyKind;
			}
			set
			{
				_MoneyKind = value;
			}
		}//end property MoneyKind
		///<summary>人民币汇率</summary>
		private decimal _RMBRatio = 0;
		///<summary>人民币汇率</summary>
		public decimal RMBRatio
		{
			get
			{
				// Decimal, default 0, registered as SqlDbType.Decimal. The registration gives no
				// precision or scale, only the type.
				return _RMBRatio;
			}
			set
			{
				_RMBRatio = value;
			}
		}//end property RMBRatio
		///<summary>美元汇率</summary>
		private decimal _USDRatio = 0;
		///<summary>美元汇率</summary>
		public decimal USDRatio
		{
			get
			{
				// Same pattern as RMBRatio: decimal default 0, registered as Decimal, ordinal 15.
				// Nothing here relates the two ratios to each other or to ReqMoney.
				return _USDRatio;
			}
			set
			{
				_USDRatio = value;
			}
		}//end property USDRatio
		///<summary>付款金额</summary>
		private decimal _ReqMoney = 0;
		///<summary>付款金额</summary>
		public decimal ReqMoney
		{
			get
			{
				// Decimal amount, default 0, ordinal 16. No sign or range check is applied on set.
				return _ReqMoney;
			}
			set
			{
				_ReqMoney = value;
			}
		}//end property ReqMoney
		///<summary>操作员</summary>
		private string _OpCode = "";
		///<summary>操作员</summary>
		public string OpCode
		{
			get
			{
				// OpCode and OpName share one caption text in _column_list. A lookup by caption
				// cannot tell them apart; only the key names differ.
				return _OpCode;
			}
			set
			{
				_OpCode = value;
			}
		}//end property OpCode
		///<summary>操作员</summary>
		private string _OpName = "";
		///<summary>操作员</summary>
		public string OpName
		{
			get
			{
				// VarChar with no dictionary, registered right after OpCode with ordinal 18.
				return _OpName;
			}
			set
			{
				_OpName = value;
			}
		}//end property OpName
		///<summary>业务员</summary>
		private string _CustOpCode = "";
		///<summary>业务员</summary>
		public string CustOpCode
		{
			get
			{
				// The only operator-related column with a dictionary, DictUser. It is added to the
				// query collection with ordinal 19.
				return _CustOpCode;
			}
			set
			{
				_CustOpCode = value;
			}
		}//end property CustOpCode
		///<summary>业务员</summary>
		private string _CustOpName = "";
		///<summary>业务员</summary>
		public string CustOpName
		{
			get
			{
				// Shares its caption with CustOpCode in _column_list, in the same way that OpName
				// shares its caption with OpCode.
				return _CustOpName;
			}
			set
			{
				_CustOpName = value;
			}
		}//end property CustOpName
		///<summary>转移业务员</summary>
		private string _TransOpCode = "";
		///<summary>转移业务员</summary>
		public string TransOpCode
		{
			get
			{
				// Plain VarChar with no dictionary, unlike CustOpCode. It defaults to an empty
				// string.
				return _TransOpCode;
			}
			set
			{
				_TransOpCode = value;
			}
		}//end property TransOpCode
		///<summary>导入类型</summary>
		private int _ImportType = 0;
		///<summary>导入类型</summary>
		public int ImportType
		{
			get
			{
				// Int default 0 with no dictionary. ImportID next to it is stored and registered
				// independently.
				return _ImportType;
			}
			set
			{
				_ImportType = value;
			}
		}//end property ImportType
		///<summary>导入来源ID</summary>
		private int _ImportID = 0;
		///<summary>导入来源ID</summary>
		public int ImportID
		{
			get
			{
				return _ImportID;
			}
			set
			{
				_ImportID = value;
			}
		}//end property ImportID
		///<summary>是自动编码</summary>
		private char _IsAutoNo = '0';
		///<summary>是自动编码</summary>
		public char IsAutoNo
		{
			get
			{
				// A single char that defaults to '0', registered as SqlDbType.Char. Any char is
				// accepted on set.
				return _IsAutoNo;
			}
			set
			{
				_IsAutoNo = value;
			}
		}//end property IsAutoNo
		///<summary>备注</summary>
		private string _Memo = "";
		///<summary>备注</summary>
		public string Memo
		{
			get
			{
				// Free-text VarChar, default empty. It is registered after the three ReturnValue
				// names ApproveStatus, ExecStatus and the second PaymentReqID.
				return _Memo;
			}
			set
			{
				_Memo = value;
			}
		}//end property Memo
		///<summary>申请类型</summary>
		private string _SqType = "";
		///<summary>申请类型</summary>
		public string SqType
		{
			get
			{
				// Plain VarChar with no dictionary, while PRType next to it is looked up through
				// DictPayReqType.
				return _SqType;
			}
			set
			{
				_SqType = value;
			}
		}//end property SqType
		///<summary>付款类型</summary>
		private int _PRType = 0;
		///<summary>付款类型</summary>
		public int PRType
		{
			get
			{
				// Int column tied to DictPayReqType and added to the query collection with ordinal
				// 30.
				return _PRType;
			}
			set
			{
				_PRType = value;
			}
		}//end property PRType
		///<summary>制单公司</summary>
		private int _CompanyID = 0;
		///<summary>制单公司</summary>
		public int CompanyID
		{
			get
			{
				// Int default 0, ordinal 31. It has no dictionary.
				return _CompanyID;
			}
			set
			{
				_CompanyID = value;
			}
		}//end property CompanyID
		///<summary>产品测试ID</summary>
		private int _ProductTestID = 0;
		///<summary>产品测试ID</summary>
		public int ProductTestID
		{
			get
			{
				// Int default 0, ordinal 32. It is the last Input-only name registered.
				return _ProductTestID;
			}
			set
			{
				_ProductTestID = value;
			}
		}//end property ProductTestID
		///<summary>付款编号</summary>
		private string ___PaymentReqNo = "";
		///<summary>付款编号</summary>
		public string __PaymentReqNo
		{
			get
			{
				// Backed by ___PaymentReqNo, not by _PaymentReqNo. It is the last name registered,
				// as InputOutput VarChar with ordinal 34.
				return ___PaymentReqNo;
			}
			set
			{
				___PaymentReqNo = value;
			}
		}//end property __PaymentReqNo
		/// <summary>
		/// Private, so code outside the class must call Instance(). Each block below repeats one
		/// pattern per name: a ParaProperty is added first, then guarded adds go to _arraylist,
		/// _column_list and _list, in that order.
		/// </summary>
		private CPara_180017()
		{
			// All five collections are assigned before any Add, because every block below writes
			// into them. The order of the blocks sets the order of names in _arraylist and the
			// order of Add calls on _propertycollection.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// Input Int registration. Its SqlDbType matches the "Int" type name given to the
			// CTableColumn below.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));

			// The Contains guard keeps _arraylist free of repeats. On a fresh object it changes
			// anything only for PaymentReqID, which is registered a second time further down.
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}

			// Hashtable.Add throws ArgumentException on a key that is already present, and this
			// ContainsKey guard prevents that throw.
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode", "操作类型");
			}

			if (!_list.ContainsKey("EditMode"))
			{
				// The CTableColumn arguments are the name, a dictionary name (empty when there is
				// none), a type name and a running ordinal, which here is 1.
				_list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1));
			}
			// The InputOutput direction marks this as a value that is both sent and read back. It
			// is registered again later as ReturnValue.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PaymentReqID", ParameterDirection.InputOutput, SqlDbType.Int));

			if (!_arraylist.Contains("PaymentReqID"))
			{
				_arraylist.Add("PaymentReqID");
			}

			if (!_column_list.ContainsKey("PaymentReqID"))
			{
				_column_list.Add("PaymentReqID", "ID");
			}

			if (!_list.ContainsKey("PaymentReqID"))
			{
				_list.Add("PaymentReqID", new EvlaRa.DataLib.CTableColumn("PaymentReqID", "", "Int", 2));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PaymentReqNo", ParameterDirection.Input, SqlDbType.VarChar));

			if (!_arraylist.Contains("PaymentReqNo"))
			{
				_arraylist.Add("PaymentReqNo");
			}

			if (!_column_list.ContainsKey("PaymentReqNo"))
			{
				_column_list.Add("PaymentReqNo", "付款单号");
			}

			if (!_list.ContainsKey("PaymentReqNo"))
			{
				_list.Add("PaymentReqNo", new EvlaRa.DataLib.CTableColumn("PaymentReqNo", "", "VarChar", 3));
			}
			// DateTime registration for a property that is a string in this class.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OccurDate", ParameterDirection.Input, SqlDbType.DateTime));

			if (!_arraylist.Contains("OccurDate"))
			{
				_arraylist.Add("OccurDate");
			}

			if (!_column_list.ContainsKey("OccurDate"))
			{
				_column_list.Add("OccurDate", "申请日期");
			}

			if (!_list.ContainsKey("OccurDate"))
			{
				_list.Add("OccurDate", new EvlaRa.DataLib.CTableColumn("OccurDate", "", "DateTime", 4));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PaymentDate", ParameterDirection.Input, SqlDbType.DateTime));

			if (!_arraylist.Contains("PaymentDate"))
			{
				_arraylist.Add("PaymentDate");
			}

			if (!_column_list.ContainsKey("PaymentDate"))
			{
				_column_list.Add("PaymentDate", "付款日期");
			}

			if (!_list.ContainsKey("PaymentDate"))
			{
				_list.Add("PaymentDate", new EvlaRa.DataLib.CTableColumn("PaymentDate", "", "DateTime", 5));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PayType", ParameterDirection.Input, SqlDbType.VarChar));
			// Dictionary-backed names build an identical CTableColumn twice, here with DictPayType
			// and ordinal 6: once wrapped by CQueryShowPara for the query collection, and once
			// below for _list. Changing one without the other leaves them different.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("PayType", "DictPayType", "VarChar", 6)));

			if (!_arraylist.Contains("PayType"))
			{
				_arraylist.Add("PayType");
			}

			if (!_column_list.ContainsKey("PayType"))
			{
				_column_list.Add("PayType", "付款方式");
			}

			if (!_list.ContainsKey("PayType"))
			{
				_list.Add("PayType", new EvlaRa.DataLib.CTableColumn("PayType", "DictPayType", "VarChar", 6));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));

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
				_list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 7));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustNo", ParameterDirection.Input, SqlDbType.VarChar));

			if (!_arraylist.Contains("CustNo"))
			{
				_arraylist.Add("CustNo");
			}

			if (!_column_list.ContainsKey("CustNo"))
			{
				_column_list.Add("CustNo", "客户编号");
			}

			if (!_list.ContainsKey("CustNo"))
			{
				_list.Add("CustNo", new EvlaRa.DataLib.CTableColumn("CustNo", "", "VarChar", 8));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BankID", ParameterDirection.Input, SqlDbType.Int));
			// DictBank column for the query collection. It must carry the same ordinal, 9, as the
			// _list entry built below.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("BankID", "DictBank", "Int", 9)));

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
				_list.Add("BankID", new EvlaRa.DataLib.CTableColumn("BankID", "DictBank", "Int", 9));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName", ParameterDirection.Input, SqlDbType.VarChar));

			if (!_arraylist.Contains("CustName"))
			{
				_arraylist.Add("CustName");
			}

			if (!_column_list.ContainsKey("CustName"))
			{
				_column_list.Add("CustName", "收款单位");
			}

			if (!_list.ContainsKey("CustName"))
			{
				_list.Add("CustName", new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 10));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BankName", ParameterDirection.Input, SqlDbType.VarChar));
			// DictBankName column for the query collection, using ordinal 11 to match _list.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("BankName", "DictBankName", "VarChar", 11)));

			if (!_arraylist.Contains("BankName"))
			{
				_arraylist.Add("BankName");
			}

			if (!_column_list.ContainsKey("BankName"))
			{
				_column_list.Add("BankName", "收款银行");
			}

			if (!_list.ContainsKey("BankName"))
			{
				_list.Add("BankName", new EvlaRa.DataLib.CTableColumn("BankName", "DictBankName", "VarChar", 11));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BandAccount", ParameterDirection.Input, SqlDbType.VarChar));

			if (!_arraylist.Contains("BandAccount"))
			{
				_arraylist.Add("BandAccount");
			}

			if (!_column_list.ContainsKey("BandAccount"))
			{
				_column_list.Add("BandAccount", "收款账号");
			}

			if (!_list.ContainsKey("BandAccount"))
			{
				_list.Add("BandAccount", new EvlaRa.DataLib.CTableColumn("BandAccount", "", "VarChar", 12));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind", ParameterDirection.Input, SqlDbType.Int));
			// DictCurrency column for the query collection, using ordinal 13 to match _list.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKind", "DictCurrency", "Int", 13)));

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
				_list.Add("MoneyKind", new EvlaRa.DataLib.CTableColumn("MoneyKind", "DictCurrency", "Int", 13));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RMBRatio", ParameterDirection.Input, SqlDbType.Decimal));

			if (!_arraylist.Contains("RMBRatio"))
			{
				_arraylist.Add("RMBRatio");
			}

			if (!_column_list.ContainsKey("RMBRatio"))
			{
				_column_list.Add("RMBRatio", "人民币汇率");
			}

			if (!_list.ContainsKey("RMBRatio"))
			{
				_list.Add("RMBRatio", new EvlaRa.DataLib.CTableColumn("RMBRatio", "", "Decimal", 14));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("USDRatio", ParameterDirection.Input, SqlDbType.Decimal));

			if (!_arraylist.Contains("USDRatio"))
			{
				_arraylist.Add("USDRatio");
			}

			if (!_column_list.ContainsKey("USDRatio"))
			{
				_column_list.Add("USDRatio", "美元汇率");
			}

			if (!_list.ContainsKey("USDRatio"))
			{
				_list.Add("USDRatio", new EvlaRa.DataLib.CTableColumn("USDRatio", "", "Decimal", 15));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReqMoney", ParameterDirection.Input, SqlDbType.Decimal));

			if (!_arraylist.Contains("ReqMoney"))
			{
				_arraylist.Add("ReqMoney");
			}

			if (!_column_list.ContainsKey("ReqMoney"))
			{
				_column_list.Add("ReqMoney", "付款金额");
			}

			if (!_list.ContainsKey("ReqMoney"))
			{
				_list.Add("ReqMoney", new EvlaRa.DataLib.CTableColumn("ReqMoney", "", "Decimal", 16));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));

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
				_list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 17));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpName", ParameterDirection.Input, SqlDbType.VarChar));

			if (!_arraylist.Contains("OpName"))
			{
				_arraylist.Add("OpName");
			}

			if (!_column_list.ContainsKey("OpName"))
			{
				_column_list.Add("OpName", "操作员");
			}

			if (!_list.ContainsKey("OpName"))
			{
				_list.Add("OpName", new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 18));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCode", ParameterDirection.Input, SqlDbType.VarChar));
			// DictUser column for the query collection, using ordinal 19 to match _list.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("CustOpCode", "DictUser", "VarChar", 19)));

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
				_list.Add("CustOpCode", new EvlaRa.DataLib.CTableColumn("CustOpCode", "DictUser", "VarChar", 19));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpName", ParameterDirection.Input, SqlDbType.VarChar));

			if (!_arraylist.Contains("CustOpName"))
			{
				_arraylist.Add("CustOpName");
			}

			if (!_column_list.ContainsKey("CustOpName"))
			{
				_column_list.Add("CustOpName", "业务员");
			}

			if (!_list.ContainsKey("CustOpName"))
			{
				_list.Add("CustOpName", new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar", 20));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TransOpCode", ParameterDirection.Input, SqlDbType.VarChar));

			if (!_arraylist.Contains("TransOpCode"))
			{
				_arraylist.Add("TransOpCode");
			}

			if (!_column_list.ContainsKey("TransOpCode"))
			{
				_column_list.Add("TransOpCode", "转移业务员");
			}

			if (!_list.ContainsKey("TransOpCode"))
			{
				_list.Add("TransOpCode", new EvlaRa.DataLib.CTableColumn("TransOpCode", "", "VarChar", 21));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImportType", ParameterDirection.Input, SqlDbType.Int));

			if (!_arraylist.Contains("ImportType"))
			{
				_arraylist.Add("ImportType");
			}

			if (!_column_list.ContainsKey("ImportType"))
			{
				_column_list.Add("ImportType", "导入类型");
			}

			if (!_list.ContainsKey("ImportType"))
			{
				_list.Add("ImportType", new EvlaRa.DataLib.CTableColumn("ImportType", "", "Int", 22));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImportID", ParameterDirection.Input, SqlDbType.Int));

			if (!_arraylist.Contains("ImportID"))
			{
				_arraylist.Add("ImportID");
			}

			if (!_column_list.ContainsKey("ImportID"))
			{
				_column_list.Add("ImportID", "导入来源ID");
			}

			if (!_list.ContainsKey("ImportID"))
			{
				_list.Add("ImportID", new EvlaRa.DataLib.CTableColumn("ImportID", "", "Int", 23));
			}
			// Char registration paired with the char-typed IsAutoNo property.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsAutoNo", ParameterDirection.Input, SqlDbType.Char));

			if (!_arraylist.Contains("IsAutoNo"))
			{
				_arraylist.Add("IsAutoNo");
			}

			if (!_column_list.ContainsKey("IsAutoNo"))
			{
				_column_list.Add("IsAutoNo", "是自动编码");
			}

			if (!_list.ContainsKey("IsAutoNo"))
			{
				_list.Add("IsAutoNo", new EvlaRa.DataLib.CTableColumn("IsAutoNo", "", "Char", 24));
			}
			// ReturnValue Char. This class declares no property named ApproveStatus, so here the
			// name exists only in the registration and the three lookups.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApproveStatus", ParameterDirection.ReturnValue, SqlDbType.Char));

			if (!_arraylist.Contains("ApproveStatus"))
			{
				_arraylist.Add("ApproveStatus");
			}

			if (!_column_list.ContainsKey("ApproveStatus"))
			{
				_column_list.Add("ApproveStatus", "审核状态");
			}

			if (!_list.ContainsKey("ApproveStatus"))
			{
				_list.Add("ApproveStatus", new EvlaRa.DataLib.CTableColumn("ApproveStatus", "", "Char", 25));
			}
			// Another ReturnValue Char with no property of that name in this class. It takes
			// ordinal 26.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExecStatus", ParameterDirection.ReturnValue, SqlDbType.Char));

			if (!_arraylist.Contains("ExecStatus"))
			{
				_arraylist.Add("ExecStatus");
			}

			if (!_column_list.ContainsKey("ExecStatus"))
			{
				_column_list.Add("ExecStatus", "执行状态");
			}

			if (!_list.ContainsKey("ExecStatus"))
			{
				_list.Add("ExecStatus", new EvlaRa.DataLib.CTableColumn("ExecStatus", "", "Char", 26));
			}
			// PaymentReqID is passed to _propertycollection.Add a second time, now with direction
			// ReturnValue. The earlier InputOutput entry was added at position 2.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PaymentReqID", ParameterDirection.ReturnValue, SqlDbType.Int));

			// PaymentReqID is already present in all three lookups from its first block, so each
			// guard here fails and nothing changes. _arraylist keeps it at position 1, _list keeps
			// the column with ordinal 2, and ordinal 27 never appears in _list.
			if (!_arraylist.Contains("PaymentReqID"))
			{
				_arraylist.Add("PaymentReqID");
			}

			if (!_column_list.ContainsKey("PaymentReqID"))
			{
				_column_list.Add("PaymentReqID", "ID");
			}

			if (!_list.ContainsKey("PaymentReqID"))
			{
				_list.Add("PaymentReqID", new EvlaRa.DataLib.CTableColumn("PaymentReqID", "", "Int", 27));
			}
			// Ordinals resume at 28 after the skipped 27.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo", ParameterDirection.Input, SqlDbType.VarChar));

			if (!_arraylist.Contains("Memo"))
			{
				_arraylist.Add("Memo");
			}

			if (!_column_list.ContainsKey("Memo"))
			{
				_column_list.Add("Memo", "备注");
			}

			if (!_list.ContainsKey("Memo"))
			{
				_list.Add("Memo", new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar", 28));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SqType", ParameterDirection.Input, SqlDbType.VarChar));

			if (!_arraylist.Contains("SqType"))
			{
				_arraylist.Add("SqType");
			}

			if (!_column_list.ContainsKey("SqType"))
			{
				_column_list.Add("SqType", "申请类型");
			}

			if (!_list.ContainsKey("SqType"))
			{
				_list.Add("SqType", new EvlaRa.DataLib.CTableColumn("SqType", "", "VarChar", 29));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PRType", ParameterDirection.Input, SqlDbType.Int));
			// DictPayReqType column for the query collection, using ordinal 30 to match _list.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("PRType", "DictPayReqType", "Int", 30)));

			if (!_arraylist.Contains("PRType"))
			{
				_arraylist.Add("PRType");
			}

			if (!_column_list.ContainsKey("PRType"))
			{
				_column_list.Add("PRType", "付款类型");
			}

			if (!_list.ContainsKey("PRType"))
			{
				_list.Add("PRType", new EvlaRa.DataLib.CTableColumn("PRType", "DictPayReqType", "Int", 30));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CompanyID", ParameterDirection.Input, SqlDbType.Int));

			if (!_arraylist.Contains("CompanyID"))
			{
				_arraylist.Add("CompanyID");
			}

			if (!_column_list.ContainsKey("CompanyID"))
			{
				_column_list.Add("CompanyID", "制单公司");
			}

			if (!_list.ContainsKey("CompanyID"))
			{
				_list.Add("CompanyID", new EvlaRa.DataLib.CTableColumn("CompanyID", "", "Int", 31));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductTestID", ParameterDirection.Input, SqlDbType.Int));

			if (!_arraylist.Contains("ProductTestID"))
			{
				_arraylist.Add("ProductTestID");
			}

			if (!_column_list.ContainsKey("ProductTestID"))
			{
				_column_list.Add("ProductTestID", "产品测试ID");
			}

			if (!_list.ContainsKey("ProductTestID"))
			{
				_list.Add("ProductTestID", new EvlaRa.DataLib.CTableColumn("ProductTestID", "", "Int", 32));
			}
			// ReturnValue Char with no property in this class. Its caption in _column_list is the
			// name "Status" itself.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status", ParameterDirection.ReturnValue, SqlDbType.Char));

			if (!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}

			if (!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status", "Status");
			}

			if (!_list.ContainsKey("Status"))
			{
				_list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 33));
			}
			// The last registration, as InputOutput VarChar under the key "__PaymentReqNo". That
			// key is separate from "PaymentReqNo", so both get their own entries.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("__PaymentReqNo", ParameterDirection.InputOutput, SqlDbType.VarChar));

			if (!_arraylist.Contains("__PaymentReqNo"))
			{
				_arraylist.Add("__PaymentReqNo");
			}

			if (!_column_list.ContainsKey("__PaymentReqNo"))
			{
				_column_list.Add("__PaymentReqNo", "付款编号");
			}

			if (!_list.ContainsKey("__PaymentReqNo"))
			{
				_list.Add("__PaymentReqNo", new EvlaRa.DataLib.CTableColumn("__PaymentReqNo", "", "VarChar", 34));
			}
		}
		/// <summary>
		/// Returns a new object on every call. Each caller gets its own property values and its own
		/// newly built _list, _column_list and _arraylist, filled in the order above.
		/// </summary>
		public static CPara_180017 Instance()
		{
			return new CPara_180017();
		}
	}
}
