/*
 * Describes a set of twenty-two typed fields meant to be bound as database input parameters. Each
 * public property wraps a private backing field. The private constructor records every field in
 * declaration order in four places: a ParaProperty carrying its SqlDbType and Input direction, a
 * name list, a caption table and a CTableColumn table keyed by name. MoneyKindID is also entered
 * into the query collection with the DictCurrency argument. Callers get objects only through
 * Instance, which builds a new one on each call, so the constructor's registrations run again for
 * each object.
 */
using System;
using EvlaRa.DataLib;
using System.Data;

namespace PelteVio.Pay
{
	/// <summary>
	/// Uses _propertycollection, _qurycollection, _list, _column_list and _arraylist without
	/// declaring them, so they come from CParaBase; this class only assigns and fills them.
	/// </summary>
	public class CPara_180205 : CParaBase
	{
		/// <summary>
		/// Lower bound of the period range, registered below as an Int input with ordinal 1;
		/// EndPeriod follows with ordinal 2. No check here keeps BeginPeriod at or below EndPeriod.
		/// </summary>
		public int BeginPeriod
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

		public int EndPeriod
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
		/// Free-form filter text registered as a VarChar input. It starts as an empty string rather
		/// than null.
		/// </summary>
		public string WhereSql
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
		/// Plain int with no range check here. It is zero until a caller sets it.
		/// </summary>
		public int FSign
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

		public int SourceID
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

		public int ID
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

		public string SourceNo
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
		/// Held as a string although it is registered below as SqlDbType.DateTime. Like OccurDate,
		/// it starts at 1999-1-1 instead of empty.
		/// </summary>
		public string SourceDate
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

		public string InvNo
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

		public string ContractNo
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

		public string StockNo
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

		public string Summary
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

		public int MoneyKindID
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

		/// <summary>
		/// Nothing in this class links ExchangeRate to the amounts. DebitRMBMoney and
		/// CreditRMBMoney are set independently and are never computed from DebitMoney or
		/// CreditMoney times the rate.
		/// </summary>
		public decimal ExchangeRate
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

		public string OccurDate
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

		public decimal DebitMoney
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

		public decimal DebitRMBMoney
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

		public decimal CreditMoney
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

		public decimal CreditRMBMoney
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
		/// Text field registered as VarChar with ordinal 20. It is the one non-Decimal entry among
		/// the last three fields.
		/// </summary>
		public string EndFx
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
		/// EndRest and EndRMBRest are stored exactly as assigned. No balance is derived from the
		/// debit and credit amounts here.
		/// </summary>
		public decimal EndRest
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

		public decimal EndRMBRest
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
		/// Text fields start as empty strings and the two date strings as 1999-1-1, so their
		/// getters return null only if a caller assigns null. Numeric fields start at zero.
		/// </summary>
		private int _BeginPeriod;
		private int _EndPeriod;
		private string _WhereSql = "";
		private int _FSign;
		private int _SourceID;
		private int _ID;
		private string _SourceNo = "";
		private string _SourceDate = "1999-1-1";
		private string _InvNo = "";
		private string _ContractNo = "";
		private string _StockNo = "";
		private string _Summary = "";
		private int _MoneyKindID;
		private decimal _ExchangeRate;
		private string _OccurDate = "1999-1-1";
		private decimal _DebitMoney;
		private decimal _DebitRMBMoney;
		private decimal _CreditMoney;
		private decimal _CreditRMBMoney;
		private string _EndFx = "";
		private decimal _EndRest;
		private decimal _EndRMBRest;

		/// <summary>
		/// Private, so objects come only from Instance. For each field in declaration order, it
		/// adds a ParaProperty, then appends the name to _arraylist, the caption to _column_list
		/// and a CTableColumn to _list. Each of those last three adds is guarded, so an existing
		/// entry is kept rather than added twice.
		/// </summary>
		private CPara_180205()
		{
			// The property and query collections come from their factory Instance methods. The two
			// Hashtables and the ArrayList below are created fresh, so in this constructor each
			// guard finds nothing on a name's first registration.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// Every block repeats this pattern. The ParaProperty add has no guard, while the
			// ArrayList and Hashtable adds are checked first, because Hashtable.Add throws
			// ArgumentException on a key already present.
			_propertycollection.Add(new ParaProperty("BeginPeriod",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BeginPeriod"))
			{
			   _arraylist.Add("BeginPeriod");
			}
			if(!_column_list.ContainsKey("BeginPeriod"))
			{
				_column_list.Add("BeginPeriod","起始期间");
			}
			if(!_list.ContainsKey("BeginPeriod"))
			{
				// The second CTableColumn argument is empty for every field except MoneyKindID,
				// where it is DictCurrency. The last argument runs from 1 to 22 in the same order
				// as the blocks.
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
				_list.Add("FSign",new CTableColumn("FSign","","Int",4));
			}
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
				_list.Add("SourceID",new CTableColumn("SourceID","","Int",5));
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
				_list.Add("ID",new CTableColumn("ID","","Int",6));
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
				_list.Add("SourceNo",new CTableColumn("SourceNo","","VarChar",7));
			}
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
				_list.Add("SourceDate",new CTableColumn("SourceDate","","DateTime",8));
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
				_list.Add("InvNo",new CTableColumn("InvNo","","VarChar",9));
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
				_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",10));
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
				_list.Add("StockNo",new CTableColumn("StockNo","","VarChar",11));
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
				_list.Add("Summary",new CTableColumn("Summary","","VarChar",12));
			}
			_propertycollection.Add(new ParaProperty("MoneyKindID",ParameterDirection.Input,SqlDbType.Int));
			// MoneyKindID is the only field also added to the query collection. It uses a
			// CTableColumn built with the same arguments as its _list entry, MoneyKindID,
			// DictCurrency, Int and 13, but the two entries are separate objects.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency","Int",13)));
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
				_list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",13));
			}
			// Types from here on are Decimal for ExchangeRate and the six amount and balance
			// fields, with OccurDate as DateTime and EndFx as VarChar in between.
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
				_list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",14));
			}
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
				_list.Add("OccurDate",new CTableColumn("OccurDate","","DateTime",15));
			}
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
				_list.Add("DebitMoney",new CTableColumn("DebitMoney","","Decimal",16));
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
				_list.Add("DebitRMBMoney",new CTableColumn("DebitRMBMoney","","Decimal",17));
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
				_list.Add("CreditMoney",new CTableColumn("CreditMoney","","Decimal",18));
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
				_list.Add("CreditRMBMoney",new CTableColumn("CreditRMBMoney","","Decimal",19));
			}
			// EndFx interrupts the run of Decimal amounts. Its caption is 方向, and its ordinal is
			// 20.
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
				_list.Add("EndFx",new CTableColumn("EndFx","","VarChar",20));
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
				_list.Add("EndRest",new CTableColumn("EndRest","","Decimal",21));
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
				// Ordinal 22 closes the sequence, so _arraylist holds twenty-two names in
				// declaration order once every guard has passed.
				_list.Add("EndRMBRest",new CTableColumn("EndRMBRest","","Decimal",22));
			}
		}

		/// <summary>
		/// Returns a new object on every call rather than a cached one, so property changes on one
		/// result do not show on another.
		/// </summary>
		public static CPara_180205 Instance()
		{
			return new CPara_180205();
		}
	}
}
