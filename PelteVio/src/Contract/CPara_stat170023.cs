/*
 * Describes the parameters of a contract statistics query, together with their captions, types and
 * display order. The private constructor is reached only through Instance, and each call builds a
 * fresh object. The constructor registers each parameter name in five collections held by the base
 * class: a typed ParaProperty entry, an optional CQueryShowPara entry, and three lookup tables
 * keyed by name. The public string and int properties carry the caller's values for the input
 * parameters only. The returned columns are described but have no property here.
 */
namespace PelteVio.Contract
{
	//合同统计
	public class CPara_stat170023 :EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// The order of the registration blocks sets the order of _arraylist and the running column
		/// number, from 0 to 21. Fifteen Input parameters (0–14) come first, then seven ReturnValue
		/// columns (15–21), so inserting a block shifts every later number.
		/// </summary>
		private CPara_stat170023()
		{
			
		// _propertycollection and _qurycollection come from their own Instance factories, while
		// the three tables below are created empty here. Each later Add on the two collections is
		// unconditional and has no duplicate check.
		_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
		_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
		// _list maps a parameter name to its CTableColumn, built from the name, a dictionary name,
		// a type name and a running number. The dictionary name is empty for plain fields.
		_list = new System.Collections.Hashtable();
		// _column_list maps a parameter name to its Chinese caption. The end of each date range is
		// captioned "至" ("to"), so it reads as a pair with the caption registered just before it.
		_column_list = new System.Collections.Hashtable();
		// _arraylist keeps parameter names in registration order with no repeats. Contains is a
		// linear search over the names already added.
		_arraylist = new System.Collections.ArrayList();
		// Every block follows the same pattern: add the typed ParaProperty, optionally add a
		// query-show entry, then add the name to the three tables only if it is not already
		// present. The first registration of a name therefore wins in those tables.
		this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					if (!this._arraylist.Contains("OpCode")){
							this._arraylist.Add("OpCode");}
					if (!this._column_list.ContainsKey("OpCode")){
							this._column_list.Add("OpCode","操作员");}
					if (!this._list.ContainsKey("OpCode")){
						this._list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",0));}
					
		// CustID is registered as SqlDbType.Int, with the matching "Int" type name in its
		// CTableColumn. The backing property below is an int that defaults to 0.
		this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
					if (!this._arraylist.Contains("CustID")){
							this._arraylist.Add("CustID");}
					if (!this._column_list.ContainsKey("CustID")){
							this._column_list.Add("CustID","客户");}
					if (!this._list.ContainsKey("CustID")){
						this._list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",1));}
					
		this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PayModel",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					// Only the columns with a Dict-prefixed second argument, such as DictPayMode
					// here, are also added to _qurycollection. The CTableColumn given to
					// CQueryShowPara repeats the name, dictionary and number used for _list.
					this._qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("PayModel","DictPayMode","VarChar",2)));
					if (!this._arraylist.Contains("PayModel")){
							this._arraylist.Add("PayModel");}
					if (!this._column_list.ContainsKey("PayModel")){
							this._column_list.Add("PayModel","付款方式");}
					if (!this._list.ContainsKey("PayModel")){
						this._list.Add("PayModel",new EvlaRa.DataLib.CTableColumn("PayModel","DictPayMode","VarChar",2));}
					
		this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StartPlace",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					this._qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",3)));
					if (!this._arraylist.Contains("StartPlace")){
							this._arraylist.Add("StartPlace");}
					if (!this._column_list.ContainsKey("StartPlace")){
							this._column_list.Add("StartPlace","起运地");}
					if (!this._list.ContainsKey("StartPlace")){
						this._list.Add("StartPlace",new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",3));}
					
		this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EndPlace",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					this._qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",4)));
					if (!this._arraylist.Contains("EndPlace")){
							this._arraylist.Add("EndPlace");}
					if (!this._column_list.ContainsKey("EndPlace")){
							this._column_list.Add("EndPlace","目的地");}
					if (!this._list.ContainsKey("EndPlace")){
						this._list.Add("EndPlace",new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",4));}
					
		this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					if (!this._arraylist.Contains("GoodsCode")){
							this._arraylist.Add("GoodsCode");}
					if (!this._column_list.ContainsKey("GoodsCode")){
							this._column_list.Add("GoodsCode","产品编码");}
					if (!this._list.ContainsKey("GoodsCode")){
						this._list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",5));}
					
		// The date parameters are declared SqlDbType.DateTime, but their properties below hold
		// strings. The text held in those properties is whatever reaches this DateTime parameter.
		this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SignDateB",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
					if (!this._arraylist.Contains("SignDateB")){
							this._arraylist.Add("SignDateB");}
					if (!this._column_list.ContainsKey("SignDateB")){
							this._column_list.Add("SignDateB","签约日期");}
					if (!this._list.ContainsKey("SignDateB")){
						this._list.Add("SignDateB",new EvlaRa.DataLib.CTableColumn("SignDateB","","DateTime",6));}
					
		this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SignDateE",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
					if (!this._arraylist.Contains("SignDateE")){
							this._arraylist.Add("SignDateE");}
					if (!this._column_list.ContainsKey("SignDateE")){
							// SignDateE pairs with SignDateB as the upper bound of the signing
							// date range. ReadyDateB/ReadyDateE and dtfFinish/dttFinish below
							// follow the same begin/end layout.
							this._column_list.Add("SignDateE","至");}
					if (!this._list.ContainsKey("SignDateE")){
						this._list.Add("SignDateE",new EvlaRa.DataLib.CTableColumn("SignDateE","","DateTime",7));}
					
		this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKindID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					this._qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKindID","DictCurrency","VarChar",8)));
					if (!this._arraylist.Contains("MoneyKindID")){
							this._arraylist.Add("MoneyKindID");}
					if (!this._column_list.ContainsKey("MoneyKindID")){
							this._column_list.Add("MoneyKindID","币种");}
					if (!this._list.ContainsKey("MoneyKindID")){
						this._list.Add("MoneyKindID",new EvlaRa.DataLib.CTableColumn("MoneyKindID","DictCurrency","VarChar",8));}
					
		this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReadyDateB",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
					if (!this._arraylist.Contains("ReadyDateB")){
							this._arraylist.Add("ReadyDateB");}
					if (!this._column_list.ContainsKey("ReadyDateB")){
							this._column_list.Add("ReadyDateB","备货期限");}
					if (!this._list.ContainsKey("ReadyDateB")){
						this._list.Add("ReadyDateB",new EvlaRa.DataLib.CTableColumn("ReadyDateB","","DateTime",9));}
					
		this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReadyDateE",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
					if (!this._arraylist.Contains("ReadyDateE")){
							this._arraylist.Add("ReadyDateE");}
					if (!this._column_list.ContainsKey("ReadyDateE")){
							this._column_list.Add("ReadyDateE","至");}
					if (!this._list.ContainsKey("ReadyDateE")){
						this._list.Add("ReadyDateE",new EvlaRa.DataLib.CTableColumn("ReadyDateE","","DateTime",10));}
					
		// StatRange and ExecRange, further down, are VarChar parameters tied to DictApproveStatus
		// and DictExecStatus. Both also go into _qurycollection.
		this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StatRange",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					this._qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("StatRange","DictApproveStatus","VarChar",11)));
					if (!this._arraylist.Contains("StatRange")){
							this._arraylist.Add("StatRange");}
					if (!this._column_list.ContainsKey("StatRange")){
							this._column_list.Add("StatRange","审批范围");}
					if (!this._list.ContainsKey("StatRange")){
						this._list.Add("StatRange",new EvlaRa.DataLib.CTableColumn("StatRange","DictApproveStatus","VarChar",11));}
					
		this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dtfFinish",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
					if (!this._arraylist.Contains("dtfFinish")){
							this._arraylist.Add("dtfFinish");}
					if (!this._column_list.ContainsKey("dtfFinish")){
							this._column_list.Add("dtfFinish","完成日期");}
					if (!this._list.ContainsKey("dtfFinish")){
						this._list.Add("dtfFinish",new EvlaRa.DataLib.CTableColumn("dtfFinish","","DateTime",12));}
					
		this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dttFinish",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
					if (!this._arraylist.Contains("dttFinish")){
							this._arraylist.Add("dttFinish");}
					if (!this._column_list.ContainsKey("dttFinish")){
							this._column_list.Add("dttFinish","至");}
					if (!this._list.ContainsKey("dttFinish")){
						this._list.Add("dttFinish",new EvlaRa.DataLib.CTableColumn("dttFinish","","DateTime",13));}
					
		this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExecRange",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
					this._qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("ExecRange","DictExecStatus","VarChar",14)));
					if (!this._arraylist.Contains("ExecRange")){
							this._arraylist.Add("ExecRange");}
					if (!this._column_list.ContainsKey("ExecRange")){
							this._column_list.Add("ExecRange","执行范围");}
					if (!this._list.ContainsKey("ExecRange")){
						this._list.Add("ExecRange",new EvlaRa.DataLib.CTableColumn("ExecRange","DictExecStatus","VarChar",14));}
					
		// From here on, entries use ParameterDirection.ReturnValue. They describe result columns,
		// and no property of this class stores their values.
		this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
					if (!this._arraylist.Contains("OpName")){
							this._arraylist.Add("OpName");}
					if (!this._column_list.ContainsKey("OpName")){
							this._column_list.Add("OpName","操作员");}
					if (!this._list.ContainsKey("OpName")){
						this._list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",15));}
					
		// MoneyKindID is registered a second time, as a ReturnValue with number 16.
		// _propertycollection and _qurycollection receive this second entry because their Add
		// calls are unconditional.
		this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKindID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
					this._qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKindID","DictCurrency","VarChar",16)));
					// These three checks find MoneyKindID already present from the Input block.
					// _arraylist, _column_list and _list therefore keep the entry numbered 8, and
					// the CTableColumn numbered 16 is never stored in _list.
					if (!this._arraylist.Contains("MoneyKindID")){
							this._arraylist.Add("MoneyKindID");}
					if (!this._column_list.ContainsKey("MoneyKindID")){
							this._column_list.Add("MoneyKindID","币种");}
					if (!this._list.ContainsKey("MoneyKindID")){
						this._list.Add("MoneyKindID",new EvlaRa.DataLib.CTableColumn("MoneyKindID","DictCurrency","VarChar",16));}
					
		// ContractNum is the only Int among the returned columns. The amount and quantity columns
		// that follow are Decimal.
		this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
					if (!this._arraylist.Contains("ContractNum")){
							this._arraylist.Add("ContractNum");}
					if (!this._column_list.ContainsKey("ContractNum")){
							this._column_list.Add("ContractNum","合同数量");}
					if (!this._list.ContainsKey("ContractNum")){
						this._list.Add("ContractNum",new EvlaRa.DataLib.CTableColumn("ContractNum","","Int",17));}
					
		// FCTotalPrice, TotalPrice and FTotalPrice carry separate captions: contract amount, RMB
		// amount and US dollar amount. GoodsNum, the last entry, takes number 21.
		this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FCTotalPrice",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
					if (!this._arraylist.Contains("FCTotalPrice")){
							this._arraylist.Add("FCTotalPrice");}
					if (!this._column_list.ContainsKey("FCTotalPrice")){
							this._column_list.Add("FCTotalPrice","合同金额");}
					if (!this._list.ContainsKey("FCTotalPrice")){
						this._list.Add("FCTotalPrice",new EvlaRa.DataLib.CTableColumn("FCTotalPrice","","Decimal",18));}
					
		this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalPrice",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
					if (!this._arraylist.Contains("TotalPrice")){
							this._arraylist.Add("TotalPrice");}
					if (!this._column_list.ContainsKey("TotalPrice")){
							this._column_list.Add("TotalPrice","人民币金额");}
					if (!this._list.ContainsKey("TotalPrice")){
						this._list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",19));}
					
		this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FTotalPrice",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
					if (!this._arraylist.Contains("FTotalPrice")){
							this._arraylist.Add("FTotalPrice");}
					if (!this._column_list.ContainsKey("FTotalPrice")){
							this._column_list.Add("FTotalPrice","美元金额");}
					if (!this._list.ContainsKey("FTotalPrice")){
						this._list.Add("FTotalPrice",new EvlaRa.DataLib.CTableColumn("FTotalPrice","","Decimal",20));}
					
		this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
					if (!this._arraylist.Contains("GoodsNum")){
							this._arraylist.Add("GoodsNum");}
					if (!this._column_list.ContainsKey("GoodsNum")){
							this._column_list.Add("GoodsNum","产品数量");}
					if (!this._list.ContainsKey("GoodsNum")){
						this._list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",21));}
			

		}
		
		/// <summary>
		/// 获取CPara_stat170023类的一个新实例
		/// </summary>
		/// <returns>返回CPara_stat170023的新实例</returns>
		public static CPara_stat170023 Instance()
		{
			// Each call returns a new, independently populated object, so its three lookup tables
			// are never shared between calls.
			return new CPara_stat170023();
		}
		/// <summary>
		/// The string inputs default to the empty string rather than null.
		/// </summary>
		private string _OpCode = "";
		public string OpCode
		{
			get {return this._OpCode;}
			set {this._OpCode = value;}
		}
		/// <summary>
		/// An unset CustID stays at the int default of 0.
		/// </summary>
		private int _CustID;
		public int CustID
		{
			get {return this._CustID;}
			set {this._CustID = value;}
		}
		private string _PayModel = "";
		public string PayModel
		{
			get {return this._PayModel;}
			set {this._PayModel = value;}
		}
		private string _StartPlace = "";
		public string StartPlace
		{
			get {return this._StartPlace;}
			set {this._StartPlace = value;}
		}
		private string _EndPlace = "";
		public string EndPlace
		{
			get {return this._EndPlace;}
			set {this._EndPlace = value;}
		}
		private string _GoodsCode = "";
		public string GoodsCode
		{
			get {return this._GoodsCode;}
			set {this._GoodsCode = value;}
		}
		/// <summary>
		/// Each date input, both begin and end, defaults to the string "1999-1-1" until a caller
		/// assigns a value.
		/// </summary>
		private string _SignDateB = "1999-1-1";
		public string SignDateB
		{
			get {return this._SignDateB;}
			set {this._SignDateB = value;}
		}
		private string _SignDateE = "1999-1-1";
		public string SignDateE
		{
			get {return this._SignDateE;}
			set {this._SignDateE = value;}
		}
		/// <summary>
		/// This property serves the Input MoneyKindID parameter. The same name also appears among
		/// the ReturnValue columns registered in the constructor.
		/// </summary>
		private string _MoneyKindID = "";
		public string MoneyKindID
		{
			get {return this._MoneyKindID;}
			set {this._MoneyKindID = value;}
		}
		private string _ReadyDateB = "1999-1-1";
		public string ReadyDateB
		{
			get {return this._ReadyDateB;}
			set {this._ReadyDateB = value;}
		}
		private string _ReadyDateE = "1999-1-1";
		public string ReadyDateE
		{
			get {return this._ReadyDateE;}
			set {this._ReadyDateE = value;}
		}
		/// <summary>
		/// StatRange and ExecRange are plain strings. The values they are expected to hold are tied
		/// to the dictionaries named in the constructor, not checked here.
		/// </summary>
		private string _StatRange = "";
		public string StatRange
		{
			get {return this._StatRange;}
			set {this._StatRange = value;}
		}
		/// <summary>
		/// dtfFinish and dttFinish are the begin and end of the finish-date range, captioned "完成日期"
		/// and "至". Like the other date strings, they start at "1999-1-1".
		/// </summary>
		private string _dtfFinish = "1999-1-1";
		public string dtfFinish
		{
			get {return this._dtfFinish;}
			set {this._dtfFinish = value;}
		}
		private string _dttFinish = "1999-1-1";
		public string dttFinish
		{
			get {return this._dttFinish;}
			set {this._dttFinish = value;}
		}
		/// <summary>
		/// ExecRange is the last Input parameter, number 14. It is also the last property with a
		/// backing field.
		/// </summary>
		private string _ExecRange = "";
		public string ExecRange
		{
			get {return this._ExecRange;}
			set {this._ExecRange = value;}
		}
	}
}
