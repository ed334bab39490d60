/*
 * Holds one set of parameters for the Pay namespace. It has a period range, a SQL filter text, two
 * flags, and one row's document, currency, debit, credit and balance values. The private
 * constructor fills collections inherited from CParaBase. Each field name is registered four ways:
 * as an input ParaProperty with its SqlDbType, as an entry in a name list, as a display caption,
 * and as a CTableColumn with a position from 1 to 28. CUSTOPCODE and MoneyKindID also get a
 * dictionary-backed query entry. Instance() is the only way to build an object, and the typed
 * properties store and return their backing fields without checks.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
	/// <summary>
	/// _propertycollection, _qurycollection, _list, _column_list and _arraylist are assigned in the
	/// constructor but not declared here. Each name registered in them is spelled exactly like one
	/// of this class's properties.
	/// </summary>
	public class CPara_180176 : CParaBase
	{
    
		/// <summary>
		/// Registered as SqlDbType.VarChar at position 3. Whatever text the setter receives is
		/// stored unchanged.
		/// </summary>
		private string _WhereSql="";
		/// <summary>
		/// Registered as SqlDbType.Char at position 4. The '0' default means a new object always
		/// carries a one-character value rather than the null char.
		/// </summary>
		private char _HASYF='0';
		/// <summary>
		/// Registered as Int at position 5 under the record-type caption. It stays 0 until set.
		/// </summary>
		private int _FSign;
		
		/// <summary>
		/// These fields are registered at positions 6 to 16, in the order they appear here, as the
		/// source document columns.
		/// </summary>
		private int _SourceID;
		private string _SourceTypeName="";
		private int _ID;
		/// <summary>
		/// Registered with the dictionary name "DictUser", and also added as a query entry.
		/// </summary>
		private string _CUSTOPCODE="";
		private string _SourceNo="";
		/// <summary>
		/// Kept as a string even though it is registered as SqlDbType.DateTime. Its default is the
		/// text "1999-1-1", not an empty string.
		/// </summary>
		private string _SourceDate="1999-1-1";
		
		private string _InvNo="";
		private string _ContractNo="";
		private string _StockNo="";
		private string _Summary="";
		/// <summary>
		/// Registered as SqlDbType.Decimal at position 16, the first decimal in the registration
		/// order.
		/// </summary>
		private decimal _GoodsNum;
		
		/// <summary>
		/// Registered with the dictionary name "DictCurrency" at position 17, and also added as a
		/// query entry.
		/// </summary>
		private int _MoneyKindID;
		private decimal _ExchangeRate;
		private decimal _Price;
		private decimal _TotalPrice;
		/// <summary>
		/// Like _SourceDate, this is text with a "1999-1-1" default, although it is registered as
		/// DateTime at position 21.
		/// </summary>
		private string _OccurDate="1999-1-1";
		
		/// <summary>
		/// Per their captions, the Debit and Credit pairs hold an amount in original currency
		/// (positions 22 and 24) next to the same amount in local currency (positions 23 and 25).
		/// </summary>
		private decimal _DebitMoney;
		private decimal _DebitRMBMoney;
		private decimal _CreditMoney;
		private decimal _CreditRMBMoney;
		/// <summary>
		/// Registered at position 26 with the caption for the original-currency balance.
		/// _EndRMBRest, at position 27, is the local-currency balance.
		/// </summary>
		private decimal _EndRest;
		
		private decimal _EndRMBRest;
		/// <summary>
		/// Registered as VarChar at position 28 with the caption for direction. It is the last
		/// field registered.
		/// </summary>
		private string _EndFx="";
		/// <summary>
		/// These two are registered first, at positions 1 and 2. Both default to 0.
		/// </summary>
		private int _BeginPeriod;
		private int _EndPeriod;
		/// <summary>
		/// Private, so objects come only from Instance(). Every field follows the same steps: an
		/// unguarded add to _propertycollection, then guarded adds to _arraylist, _column_list and
		/// _list. Example for BeginPeriod: ParaProperty("BeginPeriod", Input, Int); "BeginPeriod"
		/// becomes _arraylist[0]; _column_list["BeginPeriod"] gets its caption;
		/// _list["BeginPeriod"] gets CTableColumn("BeginPeriod", "", "Int", 1).
		/// </summary>
		private CPara_180176() {
			// These two come from static Instance() calls. The three collections below are created
			// with new for each object.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// _list and _column_list are Hashtables keyed by field name. Hashtable.Add throws
			// ArgumentException on a repeated key, so the ContainsKey guards make a repeated name
			// get skipped instead. _arraylist keeps names in registration order.
			_list= new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();
			// Every one of the 28 ParaProperty entries uses ParameterDirection.Input, the balance
			// fields included. The SqlDbType given here reappears as text in the matching
			// CTableColumn, for example SqlDbType.Int with "Int".
			_propertycollection.Add(new ParaProperty("BeginPeriod",ParameterDirection.Input,SqlDbType.Int));
			     // ArrayList.Contains scans the names already added one by one. With 28 names the
			     // cost stays small.
			     if(!_arraylist.Contains("BeginPeriod"))
				  {
				   _arraylist.Add("BeginPeriod");
				  }
				  if(!_column_list.ContainsKey("BeginPeriod"))
				  {
				   // Captions are stored exactly as written, in Chinese. This is the text a caller
				   // reads back from _column_list by field name.
				   _column_list.Add("BeginPeriod","起始期间");
				  }
				  if(!_list.ContainsKey("BeginPeriod"))
				  {
				   // The CTableColumn arguments are the field name, a dictionary name ("" when
				   // there is no lookup), the type name as text, and a 1-based position. Positions
				   // run from 1 to 28 in the order fields are registered here.
				   _list.Add("BeginPeriod",new CTableColumn("BeginPeriod","","Int",1));
				  }
			_propertycollection.Add(new ParaProperty("EndPeriod",ParameterDirection.Input,SqlDbType.Int));
			     if(!_arraylist.Contains("EndPeriod"))
				  {
				   _arraylist.Add("EndPeriod");
				  }
				  if(!_column_list.ContainsKey("EndPeriod"))
				  {
				   _column_list.Add("EndPeriod","结束期间");
				  }
				  if(!_list.ContainsKey("EndPeriod"))
				  {
				   _list.Add("EndPeriod",new CTableColumn("EndPeriod","","Int",2));
				  }
			// Registered third. The caption on the next lines begins with a space, which is kept
			// as part of the stored text.
			_propertycollection.Add(new ParaProperty("WhereSql",ParameterDirection.Input,SqlDbType.VarChar));
			     if(!_arraylist.Contains("WhereSql"))
				  {
				   _arraylist.Add("WhereSql");
				  }
				  if(!_column_list.ContainsKey("WhereSql"))
				  {
				   _column_list.Add("WhereSql"," 过滤条件");
				  }
				  if(!_list.ContainsKey("WhereSql"))
				  {
				   _list.Add("WhereSql",new CTableColumn("WhereSql","","VarChar",3));
				  }
			// Registered as Char, matching the char property and its '0' default.
			_propertycollection.Add(new ParaProperty("HASYF",ParameterDirection.Input,SqlDbType.Char));
			     if(!_arraylist.Contains("HASYF"))
				  {
				   _arraylist.Add("HASYF");
				  }
				  if(!_column_list.ContainsKey("HASYF"))
				  {
				   _column_list.Add("HASYF","包含预付");
				  }
				  if(!_list.ContainsKey("HASYF"))
				  {
				   _list.Add("HASYF",new CTableColumn("HASYF","","Char",4));
				  }
			// Registered at position 5. It is the last of the leading condition-style fields
			// before the row columns start at 6.
			_propertycollection.Add(new ParaProperty("FSign",ParameterDirection.Input,SqlDbType.Int));
			     if(!_arraylist.Contains("FSign"))
				  {
				   _arraylist.Add("FSign");
				  }
				  if(!_column_list.ContainsKey("FSign"))
				  {
				   _column_list.Add("FSign","记录类型");
				  }
				  if(!_list.ContainsKey("FSign"))
				  {
				   _list.Add("FSign",new CTableColumn("FSign","","Int",5));
				  }
			
			// From this point, registration order matches the field declaration order above,
			// position 6 through 28.
			_propertycollection.Add(new ParaProperty("SourceID",ParameterDirection.Input,SqlDbType.Int));
			     if(!_arraylist.Contains("SourceID"))
				  {
				   _arraylist.Add("SourceID");
				  }
				  if(!_column_list.ContainsKey("SourceID"))
				  {
				   _column_list.Add("SourceID","单据ID");
				  }
				  if(!_list.ContainsKey("SourceID"))
				  {
				   _list.Add("SourceID",new CTableColumn("SourceID","","Int",6));
				  }
			_propertycollection.Add(new ParaProperty("SourceTypeName",ParameterDirection.Input,SqlDbType.VarChar));
			     if(!_arraylist.Contains("SourceTypeName"))
				  {
				   _arraylist.Add("SourceTypeName");
				  }
				  if(!_column_list.ContainsKey("SourceTypeName"))
				  {
				   _column_list.Add("SourceTypeName","单据类型");
				  }
				  if(!_list.ContainsKey("SourceTypeName"))
				  {
				   _list.Add("SourceTypeName",new CTableColumn("SourceTypeName","","VarChar",7));
				  }
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
			     if(!_arraylist.Contains("ID"))
				  {
				   _arraylist.Add("ID");
				  }
				  if(!_column_list.ContainsKey("ID"))
				  {
				   _column_list.Add("ID","ID");
				  }
				  if(!_list.ContainsKey("ID"))
				  {
				   _list.Add("ID",new CTableColumn("ID","","Int",8));
				  }
			// CUSTOPCODE is one of only two fields that also go into _qurycollection. The same
			// CTableColumn description, "DictUser" at position 9, is built twice: once for the
			// query entry and once for _list.
			_propertycollection.Add(new ParaProperty("CUSTOPCODE",ParameterDirection.Input,SqlDbType.VarChar));
					// This add has no Contains guard, unlike the three adds that follow.
					_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CUSTOPCODE","DictUser","VarChar",9)));
					   if(!_arraylist.Contains("CUSTOPCODE"))
					   {
					    _arraylist.Add("CUSTOPCODE");
					   }
					   if(!_column_list.ContainsKey("CUSTOPCODE"))
					   {
					    _column_list.Add("CUSTOPCODE","业务员");
					   }
					   if(!_list.ContainsKey("CUSTOPCODE"))
					   {
					    // The arguments here are identical to the query entry above, so both
					    // collections describe the column the same way.
					    _list.Add("CUSTOPCODE",new CTableColumn("CUSTOPCODE","DictUser","VarChar",9));
					   }
			_propertycollection.Add(new ParaProperty("SourceNo",ParameterDirection.Input,SqlDbType.VarChar));
			     if(!_arraylist.Contains("SourceNo"))
				  {
				   _arraylist.Add("SourceNo");
				  }
				  if(!_column_list.ContainsKey("SourceNo"))
				  {
				   _column_list.Add("SourceNo","单据号");
				  }
				  if(!_list.ContainsKey("SourceNo"))
				  {
				   _list.Add("SourceNo",new CTableColumn("SourceNo","","VarChar",10));
				  }
			// SourceDate is registered as SqlDbType.DateTime, but the property that holds it is a
			// string.
			_propertycollection.Add(new ParaProperty("SourceDate",ParameterDirection.Input,SqlDbType.DateTime));
			     if(!_arraylist.Contains("SourceDate"))
				  {
				   _arraylist.Add("SourceDate");
				  }
				  if(!_column_list.ContainsKey("SourceDate"))
				  {
				   _column_list.Add("SourceDate","单据日期");
				  }
				  if(!_list.ContainsKey("SourceDate"))
				  {
				   _list.Add("SourceDate",new CTableColumn("SourceDate","","DateTime",11));
				  }
			_propertycollection.Add(new ParaProperty("InvNo",ParameterDirection.Input,SqlDbType.VarChar));
			     if(!_arraylist.Contains("InvNo"))
				  {
				   _arraylist.Add("InvNo");
				  }
				  if(!_column_list.ContainsKey("InvNo"))
				  {
				   _column_list.Add("InvNo","发票号");
				  }
				  if(!_list.ContainsKey("InvNo"))
				  {
				   _list.Add("InvNo",new CTableColumn("InvNo","","VarChar",12));
				  }
			_propertycollection.Add(new ParaProperty("ContractNo",ParameterDirection.Input,SqlDbType.VarChar));
			     if(!_arraylist.Contains("ContractNo"))
				  {
				   _arraylist.Add("ContractNo");
				  }
				  if(!_column_list.ContainsKey("ContractNo"))
				  {
				   _column_list.Add("ContractNo","外销合同号");
				  }
				  if(!_list.ContainsKey("ContractNo"))
				  {
				   _list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",13));
				  }
			_propertycollection.Add(new ParaProperty("StockNo",ParameterDirection.Input,SqlDbType.VarChar));
			     if(!_arraylist.Contains("StockNo"))
				  {
				   _arraylist.Add("StockNo");
				  }
				  if(!_column_list.ContainsKey("StockNo"))
				  {
				   _column_list.Add("StockNo","采购合同号");
				  }
				  if(!_list.ContainsKey("StockNo"))
				  {
				   _list.Add("StockNo",new CTableColumn("StockNo","","VarChar",14));
				  }
			_propertycollection.Add(new ParaProperty("Summary",ParameterDirection.Input,SqlDbType.VarChar));
			     if(!_arraylist.Contains("Summary"))
				  {
				   _arraylist.Add("Summary");
				  }
				  if(!_column_list.ContainsKey("Summary"))
				  {
				   _column_list.Add("Summary","摘要");
				  }
				  if(!_list.ContainsKey("Summary"))
				  {
				   _list.Add("Summary",new CTableColumn("Summary","","VarChar",15));
				  }
			// The decimals are GoodsNum, ExchangeRate, Price, TotalPrice and the six debit, credit
			// and balance amounts.
			_propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.Input,SqlDbType.Decimal));
			     if(!_arraylist.Contains("GoodsNum"))
				  {
				   _arraylist.Add("GoodsNum");
				  }
				  if(!_column_list.ContainsKey("GoodsNum"))
				  {
				   _column_list.Add("GoodsNum","数量");
				  }
				  if(!_list.ContainsKey("GoodsNum"))
				  {
				   _list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",16));
				  }
			// MoneyKindID is the second dictionary-backed field, with "DictCurrency" at position
			// 17 in both its query entry and its _list entry.
			_propertycollection.Add(new ParaProperty("MoneyKindID",ParameterDirection.Input,SqlDbType.Int));
					_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency","Int",17)));
					   if(!_arraylist.Contains("MoneyKindID"))
					   {
					    _arraylist.Add("MoneyKindID");
					   }
					   if(!_column_list.ContainsKey("MoneyKindID"))
					   {
					    _column_list.Add("MoneyKindID","币种");
					   }
					   if(!_list.ContainsKey("MoneyKindID"))
					   {
					    _list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",17));
					   }
			// ExchangeRate is registered as Decimal at position 18. This class never computes
			// anything from it.
			_propertycollection.Add(new ParaProperty("ExchangeRate",ParameterDirection.Input,SqlDbType.Decimal));
			     if(!_arraylist.Contains("ExchangeRate"))
				  {
				   _arraylist.Add("ExchangeRate");
				  }
				  if(!_column_list.ContainsKey("ExchangeRate"))
				  {
				   _column_list.Add("ExchangeRate","汇率");
				  }
				  if(!_list.ContainsKey("ExchangeRate"))
				  {
				   _list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",18));
				  }
			_propertycollection.Add(new ParaProperty("Price",ParameterDirection.Input,SqlDbType.Decimal));
			     if(!_arraylist.Contains("Price"))
				  {
				   _arraylist.Add("Price");
				  }
				  if(!_column_list.ContainsKey("Price"))
				  {
				   _column_list.Add("Price","单价");
				  }
				  if(!_list.ContainsKey("Price"))
				  {
				   _list.Add("Price",new CTableColumn("Price","","Decimal",19));
				  }
			_propertycollection.Add(new ParaProperty("TotalPrice",ParameterDirection.Input,SqlDbType.Decimal));
			     if(!_arraylist.Contains("TotalPrice"))
				  {
				   _arraylist.Add("TotalPrice");
				  }
				  if(!_column_list.ContainsKey("TotalPrice"))
				  {
				   _column_list.Add("TotalPrice","金额");
				  }
				  if(!_list.ContainsKey("TotalPrice"))
				  {
				   _list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",20));
				  }
			// OccurDate is registered as DateTime like SourceDate, while its property stays a
			// string.
			_propertycollection.Add(new ParaProperty("OccurDate",ParameterDirection.Input,SqlDbType.DateTime));
			     if(!_arraylist.Contains("OccurDate"))
				  {
				   _arraylist.Add("OccurDate");
				  }
				  if(!_column_list.ContainsKey("OccurDate"))
				  {
				   _column_list.Add("OccurDate","发生日期");
				  }
				  if(!_list.ContainsKey("OccurDate"))
				  {
				   _list.Add("OccurDate",new CTableColumn("OccurDate","","DateTime",21));
				  }
			// The four debit and credit amounts are registered back to back at positions 22 to 25:
			// original currency first, then local.
			_propertycollection.Add(new ParaProperty("DebitMoney",ParameterDirection.Input,SqlDbType.Decimal));
			     if(!_arraylist.Contains("DebitMoney"))
				  {
				   _arraylist.Add("DebitMoney");
				  }
				  if(!_column_list.ContainsKey("DebitMoney"))
				  {
				   _column_list.Add("DebitMoney","借方原币");
				  }
				  if(!_list.ContainsKey("DebitMoney"))
				  {
				   _list.Add("DebitMoney",new CTableColumn("DebitMoney","","Decimal",22));
				  }
			_propertycollection.Add(new ParaProperty("DebitRMBMoney",ParameterDirection.Input,SqlDbType.Decimal));
			     if(!_arraylist.Contains("DebitRMBMoney"))
				  {
				   _arraylist.Add("DebitRMBMoney");
				  }
				  if(!_column_list.ContainsKey("DebitRMBMoney"))
				  {
				   _column_list.Add("DebitRMBMoney","借方本币");
				  }
				  if(!_list.ContainsKey("DebitRMBMoney"))
				  {
				   _list.Add("DebitRMBMoney",new CTableColumn("DebitRMBMoney","","Decimal",23));
				  }
			_propertycollection.Add(new ParaProperty("CreditMoney",ParameterDirection.Input,SqlDbType.Decimal));
			     if(!_arraylist.Contains("CreditMoney"))
				  {
				   _arraylist.Add("CreditMoney");
				  }
				  if(!_column_list.ContainsKey("CreditMoney"))
				  {
				   _column_list.Add("CreditMoney","贷方原币");
				  }
				  if(!_list.ContainsKey("CreditMoney"))
				  {
				   _list.Add("CreditMoney",new CTableColumn("CreditMoney","","Decimal",24));
				  }
			_propertycollection.Add(new ParaProperty("CreditRMBMoney",ParameterDirection.Input,SqlDbType.Decimal));
			     if(!_arraylist.Contains("CreditRMBMoney"))
				  {
				   _arraylist.Add("CreditRMBMoney");
				  }
				  if(!_column_list.ContainsKey("CreditRMBMoney"))
				  {
				   _column_list.Add("CreditRMBMoney","贷方本币");
				  }
				  if(!_list.ContainsKey("CreditRMBMoney"))
				  {
				   _list.Add("CreditRMBMoney",new CTableColumn("CreditRMBMoney","","Decimal",25));
				  }
			_propertycollection.Add(new ParaProperty("EndRest",ParameterDirection.Input,SqlDbType.Decimal));
			     if(!_arraylist.Contains("EndRest"))
				  {
				   _arraylist.Add("EndRest");
				  }
				  if(!_column_list.ContainsKey("EndRest"))
				  {
				   _column_list.Add("EndRest","原币余额");
				  }
				  if(!_list.ContainsKey("EndRest"))
				  {
				   _list.Add("EndRest",new CTableColumn("EndRest","","Decimal",26));
				  }
			_propertycollection.Add(new ParaProperty("EndRMBRest",ParameterDirection.Input,SqlDbType.Decimal));
			     if(!_arraylist.Contains("EndRMBRest"))
				  {
				   _arraylist.Add("EndRMBRest");
				  }
				  if(!_column_list.ContainsKey("EndRMBRest"))
				  {
				   _column_list.Add("EndRMBRest","本币余额");
				  }
				  if(!_list.ContainsKey("EndRMBRest"))
				  {
				   _list.Add("EndRMBRest",new CTableColumn("EndRMBRest","","Decimal",27));
				  }
			// EndFx is the final registration, giving _arraylist 28 names, and the largest
			// CTableColumn position is 28.
			_propertycollection.Add(new ParaProperty("EndFx",ParameterDirection.Input,SqlDbType.VarChar));
			     if(!_arraylist.Contains("EndFx"))
				  {
				   _arraylist.Add("EndFx");
				  }
				  if(!_column_list.ContainsKey("EndFx"))
				  {
				   _column_list.Add("EndFx","方向");
				  }
				  if(!_list.ContainsKey("EndFx"))
				  {
				   _list.Add("EndFx",new CTableColumn("EndFx","","VarChar",28));
				  }
		}

		/// <summary>
		/// The setter accepts any int. Nothing in this class compares BeginPeriod with EndPeriod.
		/// </summary>
		public	int	BeginPeriod
		{
			get
			{
				return _BeginPeriod;
			}
			set
			{
				_BeginPeriod = value;
			}
		}
		
		
		
		/// <summary>
		/// EndPeriod accepts any int, including one below BeginPeriod.
		/// </summary>
		public	int	EndPeriod
		{
			get
			{
				return _EndPeriod;
			}
			set
			{
				_EndPeriod = value;
			}
		}
		
		
		
		/// <summary>
		/// The setter stores whatever it is given, including null. The "" initializer only applies
		/// to an object whose WhereSql has never been assigned.
		/// </summary>
		public	string	WhereSql
		{
			get
			{
				return _WhereSql;
			}
			set
			{
				
				
				_WhereSql = value;
			}
		}
		
		
		
		/// <summary>
		/// Any char is accepted. Only the '0' default is fixed here.
		/// </summary>
		public	char	HASYF
		{
			get
			{
				return _HASYF;
			}
			set
			{
				
				
				
				
				_HASYF = value;
			}
		}
		
		
		
		public	int	FSign
		{
			get
			{
				return _FSign;
			}
			set
			{
				_FSign = value;
			}
		}
		
		
		
		public	int	SourceID
		{
			get
			{
				return _SourceID;
			}
			set
			{
				_SourceID = value;
			}
		}
		
		
		
		public	string	SourceTypeName
		{
			get
			{
				return _SourceTypeName;
			}
			set
			{
				
				
				_SourceTypeName = value;
			}
		}
		
		
		
		public	int	ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
			}
		}
		
		
		
		/// <summary>
		/// The setter stores the code as given. Its dictionary link exists only in the registered
		/// metadata, not in this property.
		/// </summary>
		public	string	CUSTOPCODE
		{
			get
			{
				return _CUSTOPCODE;
			}
			set
			{
				
				
				_CUSTOPCODE = value;
			}
		}
		
		
		
		public	string	SourceNo
		{
			get
			{
				return _SourceNo;
			}
			set
			{
				
				
				_SourceNo = value;
			}
		}
		
		
		
		/// <summary>
		/// The date text is stored without parsing, so an invalid date string is accepted here.
		/// </summary>
		public	string	SourceDate
		{
			get
			{
				return _SourceDate;
			}
			set
			{
				
				
				_SourceDate = value;
			}
		}
		
		
		
		public	string	InvNo
		{
			get
			{
				return _InvNo;
			}
			set
			{
				
				
				_InvNo = value;
			}
		}
		
		
		
		public	string	ContractNo
		{
			get
			{
				return _ContractNo;
			}
			set
			{
				
				
				_ContractNo = value;
			}
		}
		
		
		
		public	string	StockNo
		{
			get
			{
				return _StockNo;
			}
			set
			{
				
				
				_StockNo = value;
			}
		}
		
		
		
		public	string	Summary
		{
			get
			{
				return _Summary;
			}
			set
			{
				
				
				_Summary = value;
			}
		}
		
		
		
		/// <summary>
		/// GoodsNum is stored as given. This class never multiplies it by Price or checks it
		/// against TotalPrice.
		/// </summary>
		public	decimal	GoodsNum
		{
			get
			{
				return _GoodsNum;
			}
			set
			{
				_GoodsNum = value;
			}
		}
		
		
		
		public	int	MoneyKindID
		{
			get
			{
				return _MoneyKindID;
			}
			set
			{
				_MoneyKindID = value;
			}
		}
		
		
		
		public	decimal	ExchangeRate
		{
			get
			{
				return _ExchangeRate;
			}
			set
			{
				_ExchangeRate = value;
			}
		}
		
		
		
		public	decimal	Price
		{
			get
			{
				return _Price;
			}
			set
			{
				_Price = value;
			}
		}
		
		
		
		public	decimal	TotalPrice
		{
			get
			{
				return _TotalPrice;
			}
			set
			{
				_TotalPrice = value;
			}
		}
		
		
		
		/// <summary>
		/// OccurDate is stored without parsing, the same as SourceDate.
		/// </summary>
		public	string	OccurDate
		{
			get
			{
				return _OccurDate;
			}
			set
			{
				
				
				_OccurDate = value;
			}
		}
		
		
		
		/// <summary>
		/// The debit and credit setters store each amount independently. This class does nothing to
		/// tie the local-currency value to ExchangeRate.
		/// </summary>
		public	decimal	DebitMoney
		{
			get
			{
				return _DebitMoney;
			}
			set
			{
				_DebitMoney = value;
			}
		}
		
		
		
		public	decimal	DebitRMBMoney
		{
			get
			{
				return _DebitRMBMoney;
			}
			set
			{
				_DebitRMBMoney = value;
			}
		}
		
		
		
		public	decimal	CreditMoney
		{
			get
			{
				return _CreditMoney;
			}
			set
			{
				_CreditMoney = value;
			}
		}
		
		
		
		public	decimal	CreditRMBMoney
		{
			get
			{
				return _CreditRMBMoney;
			}
			set
			{
				_CreditRMBMoney = value;
			}
		}
		
		
		
		/// <summary>
		/// The balance setters store values as given. Nothing here derives them from the debit and
		/// credit amounts.
		/// </summary>
		public	decimal	EndRest
		{
			get
			{
				return _EndRest;
			}
			set
			{
				_EndRest = value;
			}
		}
		
		
		
		public	decimal	EndRMBRest
		{
			get
			{
				return _EndRMBRest;
			}
			set
			{
				_EndRMBRest = value;
			}
		}
		
		
		
		/// <summary>
		/// Stored as given. EndFx defaults to "" until it is set.
		/// </summary>
		public	string	EndFx
		{
			get
			{
				return _EndFx;
			}
			set
			{
				_EndFx = value;
			}
		}
		
		
		
		/// <summary>
		/// This is not a singleton. Each call runs the private constructor and returns a separate
		/// object with its own field values and its own _list, _column_list and _arraylist.
		/// </summary>
		public static CPara_180176 Instance()
		{
			CPara_180176 objPara = new CPara_180176();
			return objPara;
		}
	}
}
