/*
 * Holds one claim record as typed properties and, when built, registers matching metadata for each
 * field in collections that come from CParaBase. The constructor is private, so Instance() is the
 * only way to create one, and every call returns a new object that runs all registrations again.
 * The constructor walks 39 names in a fixed order. For each name it records a parameter direction
 * and SqlDbType, a display label, and a CTableColumn that carries a running ordinal from 1 to 39.
 * Nothing in this class ties a property to its metadata except the matching name string, so
 * renaming a property means editing both places.
 */
namespace PelteVio.Claim
{
	#region CPara_440001
	/// <summary>
	/// Each property below is a plain get/set over its backing field with no checks, so any value
	/// is stored exactly as given, including null for a string or a negative amount. The five
	/// collection fields used in the constructor are not declared here; they come from CParaBase.
	/// </summary>
	public class CPara_440001 : EvlaRa.DataLib.CParaBase
	{
		private int _EditMode;
		private int _ID;
		/// <summary>
		/// String fields start as empty strings, not null, so a fresh object returns "" for every
		/// text value until a caller sets one.
		/// </summary>
		private string _ClaimNo="";
		private int _CustID;
		private string _CustName="";
		/// <summary>
		/// ClaimTime is kept as text even though the constructor registers it as
		/// SqlDbType.DateTime. This class does no conversion, so the string is passed on exactly as
		/// it was set.
		/// </summary>
		private string _ClaimTime="1999-1-1";
		/// <summary>
		/// The int and decimal fields have no initializer, so they start at 0, the C# default for
		/// those types.
		/// </summary>
		private decimal _ClaimMoney;
		private int _MoneyKindID;
		private decimal _ExchangeRate;
		private string _PayMode="";
		private decimal _PayedMoney;
		/// <summary>
		/// Finished, SupplyFinished and IsAutoNo are single characters that start at '0', and the
		/// constructor registers all three with SqlDbType.Char.
		/// </summary>
		private char _Finished='0';
		private int _SupplyID;
		private string _SupplyName="";
		private string _SupplyPayMode="";
		private decimal _SupplyMoney;
		private decimal _SupplyPayedMoney;
		private char _SupplyFinished='0';
		private string _OpCode="";
		private string _OpName="";
		private string _CustOpCode="";
		private string _CustOpName="";
		private string _TransOpCode="";
		private string _Memo="";
		private char _IsAutoNo='0';
		private string _Status="";
		private string _DefaultScheme="";
		private string _ContractNo="";
		private string _InvoiceNo="";
		private int _InvoiceID;
		private string _CustClaimNo="";
		private int _OrgID;
		/// <summary>
		/// ___ClaimNo, with three underscores, backs the __ClaimNo property. It is a separate field
		/// from _ClaimNo, so setting one never changes the other.
		/// </summary>
		private string ___ClaimNo="";
		private int _ComplaintsKind;
		private int _ComplaintsType;
		private string _CompLinker="";
		private int _ComplaintsPro;
		
		/// <summary>
		/// 修改模式
		/// </summary>
		public int EditMode
		{
	  get{return _EditMode;}
	  set{_EditMode=value;}
		}
		/// <summary>
		/// 索赔ID
		/// </summary>
		public int ID
		{
	  // ID is registered below as InputOutput rather than Input. In ADO.NET terms, that direction
	  // lets a command both receive the value and write a new one back.
	  get{return _ID;}
	  set{_ID=value;}
		}
		/// <summary>
		/// 索赔单号
		/// </summary>
		public string ClaimNo
		{
	  get{return _ClaimNo;}
	  set{_ClaimNo=value;}
		}
		/// <summary>
		/// 客户ID
		/// </summary>
		public int CustID
		{
	  get{return _CustID;}
	  set{_CustID=value;}
		}
		/// <summary>
		/// 客户名称
		/// </summary>
		public string CustName
		{
	  get{return _CustName;}
	  set{_CustName=value;}
		}
		/// <summary>
		/// 索赔时间
		/// </summary>
		public string ClaimTime
		{
	  // The getter returns the raw string with no date parsing, so a value that cannot be read as
	  // a date is not detected in this class.
	  get{return _ClaimTime;}
	  set{_ClaimTime=value;}
		}
		/// <summary>
		/// 索赔金额
		/// </summary>
		public decimal ClaimMoney
		{
	  get{return _ClaimMoney;}
	  set{_ClaimMoney=value;}
		}
		/// <summary>
		/// 币种
		/// </summary>
		public int MoneyKindID
		{
	  get{return _MoneyKindID;}
	  set{_MoneyKindID=value;}
		}
		/// <summary>
		/// 汇率
		/// </summary>
		public decimal ExchangeRate
		{
	  get{return _ExchangeRate;}
	  set{_ExchangeRate=value;}
		}
		/// <summary>
		/// 赔付方式
		/// </summary>
		public string PayMode
		{
	  get{return _PayMode;}
	  set{_PayMode=value;}
		}
		/// <summary>
		/// 已赔金额
		/// </summary>
		public decimal PayedMoney
		{
	  get{return _PayedMoney;}
	  set{_PayedMoney=value;}
		}
		/// <summary>
		/// 赔付完毕
		/// </summary>
		public char Finished
		{
	  get{return _Finished;}
	  set{_Finished=value;}
		}
		/// <summary>
		/// 工厂ID
		/// </summary>
		public int SupplyID
		{
	  get{return _SupplyID;}
	  set{_SupplyID=value;}
		}
		/// <summary>
		/// 工厂名称
		/// </summary>
		public string SupplyName
		{
	  get{return _SupplyName;}
	  set{_SupplyName=value;}
		}
		/// <summary>
		/// 工厂赔付方式
		/// </summary>
		public string SupplyPayMode
		{
	  get{return _SupplyPayMode;}
	  set{_SupplyPayMode=value;}
		}
		/// <summary>
		/// 工厂应付金额
		/// </summary>
		public decimal SupplyMoney
		{
	  get{return _SupplyMoney;}
	  set{_SupplyMoney=value;}
		}
		/// <summary>
		/// 工厂已付金额
		/// </summary>
		public decimal SupplyPayedMoney
		{
	  get{return _SupplyPayedMoney;}
	  set{_SupplyPayedMoney=value;}
		}
		/// <summary>
		/// 工厂赔付完毕
		/// </summary>
		public char SupplyFinished
		{
	  get{return _SupplyFinished;}
	  set{_SupplyFinished=value;}
		}
		/// <summary>
		/// 操作员
		/// </summary>
		public string OpCode
		{
	  get{return _OpCode;}
	  set{_OpCode=value;}
		}
		/// <summary>
		/// 操作员
		/// </summary>
		public string OpName
		{
	  get{return _OpName;}
	  set{_OpName=value;}
		}
		/// <summary>
		/// 业务员
		/// </summary>
		public string CustOpCode
		{
	  get{return _CustOpCode;}
	  set{_CustOpCode=value;}
		}
		/// <summary>
		/// 业务员
		/// </summary>
		public string CustOpName
		{
	  get{return _CustOpName;}
	  set{_CustOpName=value;}
		}
		/// <summary>
		/// 转移业务员
		/// </summary>
		public string TransOpCode
		{
	  get{return _TransOpCode;}
	  set{_TransOpCode=value;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Memo
		{
	  get{return _Memo;}
	  set{_Memo=value;}
		}
		/// <summary>
		/// 是否自动编码
		/// </summary>
		public char IsAutoNo
		{
	  get{return _IsAutoNo;}
	  set{_IsAutoNo=value;}
		}
		/// <summary>
		/// 状态
		/// </summary>
		public string Status
		{
	  get{return _Status;}
	  set{_Status=value;}
		}
		/// <summary>
		/// 默认方案
		/// </summary>
		public string DefaultScheme
		{
	  get{return _DefaultScheme;}
	  set{_DefaultScheme=value;}
		}
		/// <summary>
		/// 合同号
		/// </summary>
		public string ContractNo
		{
	  get{return _ContractNo;}
	  set{_ContractNo=value;}
		}
		/// <summary>
		/// 发票号
		/// </summary>
		public string InvoiceNo
		{
	  get{return _InvoiceNo;}
	  set{_InvoiceNo=value;}
		}
		/// <summary>
		/// 发票ID
		/// </summary>
		public int InvoiceID
		{
	  get{return _InvoiceID;}
	  set{_InvoiceID=value;}
		}
		/// <summary>
		/// 客户索赔单号
		/// </summary>
		public string CustClaimNo
		{
	  get{return _CustClaimNo;}
	  set{_CustClaimNo=value;}
		}
		/// <summary>
		/// 责任部门
		/// </summary>
		public int OrgID
		{
	  get{return _OrgID;}
	  set{_OrgID=value;}
		}
		/// <summary>
		/// 索赔单号
		/// </summary>
		public string __ClaimNo
		{
	  // __ClaimNo is registered as InputOutput and shares its display label with ClaimNo, so only
	  // the name string tells the two apart in the metadata.
	  get{return ___ClaimNo;}
	  set{___ClaimNo=value;}
		}
		/// <summary>
		/// 投诉方式
		/// </summary>
		public int ComplaintsKind
		{
	  get{return _ComplaintsKind;}
	  set{_ComplaintsKind=value;}
		}
		/// <summary>
		/// 投诉类型
		/// </summary>
		public int ComplaintsType
		{
	  get{return _ComplaintsType;}
	  set{_ComplaintsType=value;}
		}
		/// <summary>
		/// 联系人
		/// </summary>
		public string CompLinker
		{
	  get{return _CompLinker;}
	  set{_CompLinker=value;}
		}
		/// <summary>
		/// 问题归属
		/// </summary>
		public int ComplaintsPro
		{
	  get{return _ComplaintsPro;}
	  set{_ComplaintsPro=value;}
		}
		/// <summary>
		/// The constructor is private so that objects come only from Instance(). Its registration
		/// blocks run in source order, and that order fixes both the sequence in _arraylist and the
		/// ordinals passed to each CTableColumn.
		/// </summary>
		private CPara_440001()
		{
			// Parameter definitions go into _propertycollection and query/display entries go into
			// _qurycollection. Both objects come from library Instance() methods, and unlike the
			// three collections below, additions to them have no Contains guard.
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();			
			// _list maps a name to its CTableColumn, _column_list maps a name to its display
			// label, and _arraylist keeps the names in registration order. All three are new and
			// empty here and are keyed by the same name strings.
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// Each block repeats four steps for one name. It registers the direction and
			// SqlDbType, appends the name to _arraylist, maps the name to a label in _column_list,
			// and maps it to a CTableColumn whose last argument is the running ordinal.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			 // The Contains check keeps _arraylist free of repeated names. ArrayList.Contains is a
			 // linear scan, which adds a little cost per block as the list grows toward 39
			 // entries.
			 if (!  _arraylist.Contains("EditMode")) {_arraylist.Add("EditMode");}
			// Hashtable.Add throws ArgumentException on a key already present, and the ContainsKey
			// guard prevents that. Since every name in this constructor is distinct and the table
			// was just created, each guard passes here. EditMode and ID use their own names as
			// labels.
			if (!_column_list.ContainsKey("EditMode")){_column_list.Add("EditMode","EditMode");}
			// The CTableColumn arguments are the name, a second string that is empty for plain
			// columns, the SqlDbType name as text, and the ordinal. Here the ordinal is 1, and
			// each later block adds one.
			if (!_list.ContainsKey("EditMode")){_list.Add("EditMode",
																					  new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));}
			
			// ID is one of exactly two InputOutput entries; the other is __ClaimNo, further down.
			// Every other entry is Input or ReturnValue.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			 if (!  _arraylist.Contains("ID")) {_arraylist.Add("ID");}
			if (!_column_list.ContainsKey("ID")){_column_list.Add("ID","ID");}
			if (!_list.ContainsKey("ID")){_list.Add("ID",
																					  new EvlaRa.DataLib.CTableColumn("ID","","Int",2));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ClaimNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!  _arraylist.Contains("ClaimNo")) {_arraylist.Add("ClaimNo");}
			// From here on, labels are Chinese captions. Labels are values in _column_list, not
			// keys, so a caption may repeat across names without any error. ClaimNo and __ClaimNo
			// share one, as do OpCode and OpName, and CustOpCode and CustOpName.
			if (!_column_list.ContainsKey("ClaimNo")){_column_list.Add("ClaimNo","索赔单号");}
			if (!_list.ContainsKey("ClaimNo")){_list.Add("ClaimNo",
																					  new EvlaRa.DataLib.CTableColumn("ClaimNo","","VarChar",3));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			 if (!  _arraylist.Contains("CustID")) {_arraylist.Add("CustID");}
			if (!_column_list.ContainsKey("CustID")){_column_list.Add("CustID","客户ID");}
			if (!_list.ContainsKey("CustID")){_list.Add("CustID",
																					  new EvlaRa.DataLib.CTableColumn("CustID","","Int",4));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!  _arraylist.Contains("CustName")) {_arraylist.Add("CustName");}
			if (!_column_list.ContainsKey("CustName")){_column_list.Add("CustName","客户名称");}
			if (!_list.ContainsKey("CustName")){_list.Add("CustName",
																					  new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",5));}
			
			// ClaimTime is declared DateTime both as a parameter and in its CTableColumn type
			// text, while its property holds a string.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ClaimTime",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			 if (!  _arraylist.Contains("ClaimTime")) {_arraylist.Add("ClaimTime");}
			if (!_column_list.ContainsKey("ClaimTime")){_column_list.Add("ClaimTime","索赔时间");}
			if (!_list.ContainsKey("ClaimTime")){_list.Add("ClaimTime",
																					  new EvlaRa.DataLib.CTableColumn("ClaimTime","","DateTime",6));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ClaimMoney",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			 if (!  _arraylist.Contains("ClaimMoney")) {_arraylist.Add("ClaimMoney");}
			if (!_column_list.ContainsKey("ClaimMoney")){_column_list.Add("ClaimMoney","索赔金额");}
			if (!_list.ContainsKey("ClaimMoney")){_list.Add("ClaimMoney",
																					  new EvlaRa.DataLib.CTableColumn("ClaimMoney","","Decimal",7));}
			
			// MoneyKindID is one of only two names also added to _qurycollection, wrapped by
			// CQueryShowPara.Instance. Its CTableColumn carries "DictCurrency" as the second
			// argument instead of an empty string.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKindID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// The query entry builds its own CTableColumn with the same four arguments as the
			// _list entry below, ordinal 8 in both. The two must be edited together to stay
			// identical.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(
                                         new EvlaRa.DataLib.CTableColumn("MoneyKindID","DictCurrency","Int",8)));
			 if (!  _arraylist.Contains("MoneyKindID")) {_arraylist.Add("MoneyKindID");}
			if (!_column_list.ContainsKey("MoneyKindID")){_column_list.Add("MoneyKindID","币种");}
			if (!_list.ContainsKey("MoneyKindID")){_list.Add("MoneyKindID",
																					  new EvlaRa.DataLib.CTableColumn("MoneyKindID","DictCurrency","Int",8));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExchangeRate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			 if (!  _arraylist.Contains("ExchangeRate")) {_arraylist.Add("ExchangeRate");}
			if (!_column_list.ContainsKey("ExchangeRate")){_column_list.Add("ExchangeRate","汇率");}
			if (!_list.ContainsKey("ExchangeRate")){_list.Add("ExchangeRate",
																					  new EvlaRa.DataLib.CTableColumn("ExchangeRate","","Decimal",9));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PayMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!  _arraylist.Contains("PayMode")) {_arraylist.Add("PayMode");}
			if (!_column_list.ContainsKey("PayMode")){_column_list.Add("PayMode","赔付方式");}
			if (!_list.ContainsKey("PayMode")){_list.Add("PayMode",
																					  new EvlaRa.DataLib.CTableColumn("PayMode","","VarChar",10));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PayedMoney",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			 if (!  _arraylist.Contains("PayedMoney")) {_arraylist.Add("PayedMoney");}
			if (!_column_list.ContainsKey("PayedMoney")){_column_list.Add("PayedMoney","已赔金额");}
			if (!_list.ContainsKey("PayedMoney")){_list.Add("PayedMoney",
																					  new EvlaRa.DataLib.CTableColumn("PayedMoney","","Decimal",11));}
			
			// Finished is registered as Char to match its char property, with "Char" as the column
			// type text. SupplyFinished and IsAutoNo follow the same pattern.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Finished",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			 if (!  _arraylist.Contains("Finished")) {_arraylist.Add("Finished");}
			if (!_column_list.ContainsKey("Finished")){_column_list.Add("Finished","赔付完毕");}
			if (!_list.ContainsKey("Finished")){_list.Add("Finished",
																					  new EvlaRa.DataLib.CTableColumn("Finished","","Char",12));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			 if (!  _arraylist.Contains("SupplyID")) {_arraylist.Add("SupplyID");}
			if (!_column_list.ContainsKey("SupplyID")){_column_list.Add("SupplyID","工厂ID");}
			if (!_list.ContainsKey("SupplyID")){_list.Add("SupplyID",
																					  new EvlaRa.DataLib.CTableColumn("SupplyID","","Int",13));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!  _arraylist.Contains("SupplyName")) {_arraylist.Add("SupplyName");}
			if (!_column_list.ContainsKey("SupplyName")){_column_list.Add("SupplyName","工厂名称");}
			if (!_list.ContainsKey("SupplyName")){_list.Add("SupplyName",
																					  new EvlaRa.DataLib.CTableColumn("SupplyName","","VarChar",14));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyPayMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!  _arraylist.Contains("SupplyPayMode")) {_arraylist.Add("SupplyPayMode");}
			if (!_column_list.ContainsKey("SupplyPayMode")){_column_list.Add("SupplyPayMode","工厂赔付方式");}
			if (!_list.ContainsKey("SupplyPayMode")){_list.Add("SupplyPayMode",
																					  new EvlaRa.DataLib.CTableColumn("SupplyPayMode","","VarChar",15));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyMoney",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			 if (!  _arraylist.Contains("SupplyMoney")) {_arraylist.Add("SupplyMoney");}
			if (!_column_list.ContainsKey("SupplyMoney")){_column_list.Add("SupplyMoney","工厂应付金额");}
			if (!_list.ContainsKey("SupplyMoney")){_list.Add("SupplyMoney",
																					  new EvlaRa.DataLib.CTableColumn("SupplyMoney","","Decimal",16));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyPayedMoney",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			 if (!  _arraylist.Contains("SupplyPayedMoney")) {_arraylist.Add("SupplyPayedMoney");}
			if (!_column_list.ContainsKey("SupplyPayedMoney")){_column_list.Add("SupplyPayedMoney","工厂已付金额");}
			if (!_list.ContainsKey("SupplyPayedMoney")){_list.Add("SupplyPayedMoney",
																					  new EvlaRa.DataLib.CTableColumn("SupplyPayedMoney","","Decimal",17));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyFinished",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			 if (!  _arraylist.Contains("SupplyFinished")) {_arraylist.Add("SupplyFinished");}
			if (!_column_list.ContainsKey("SupplyFinished")){_column_list.Add("SupplyFinished","工厂赔付完毕");}
			if (!_list.ContainsKey("SupplyFinished")){_list.Add("SupplyFinished",
																					  new EvlaRa.DataLib.CTableColumn("SupplyFinished","","Char",18));}
			
			// OpCode and OpName receive the same caption. Only the key distinguishes them in
			// _column_list.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!  _arraylist.Contains("OpCode")) {_arraylist.Add("OpCode");}
			if (!_column_list.ContainsKey("OpCode")){_column_list.Add("OpCode","操作员");}
			if (!_list.ContainsKey("OpCode")){_list.Add("OpCode",
																					  new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",19));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!  _arraylist.Contains("OpName")) {_arraylist.Add("OpName");}
			if (!_column_list.ContainsKey("OpName")){_column_list.Add("OpName","操作员");}
			if (!_list.ContainsKey("OpName")){_list.Add("OpName",
																					  new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",20));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!  _arraylist.Contains("CustOpCode")) {_arraylist.Add("CustOpCode");}
			if (!_column_list.ContainsKey("CustOpCode")){_column_list.Add("CustOpCode","业务员");}
			if (!_list.ContainsKey("CustOpCode")){_list.Add("CustOpCode",
																					  new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",21));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!  _arraylist.Contains("CustOpName")) {_arraylist.Add("CustOpName");}
			if (!_column_list.ContainsKey("CustOpName")){_column_list.Add("CustOpName","业务员");}
			if (!_list.ContainsKey("CustOpName")){_list.Add("CustOpName",
																					  new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",22));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TransOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!  _arraylist.Contains("TransOpCode")) {_arraylist.Add("TransOpCode");}
			if (!_column_list.ContainsKey("TransOpCode")){_column_list.Add("TransOpCode","转移业务员");}
			if (!_list.ContainsKey("TransOpCode")){_list.Add("TransOpCode",
																					  new EvlaRa.DataLib.CTableColumn("TransOpCode","","VarChar",23));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!  _arraylist.Contains("Memo")) {_arraylist.Add("Memo");}
			if (!_column_list.ContainsKey("Memo")){_column_list.Add("Memo","备注");}
			if (!_list.ContainsKey("Memo")){_list.Add("Memo",
																					  new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",24));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsAutoNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			 if (!  _arraylist.Contains("IsAutoNo")) {_arraylist.Add("IsAutoNo");}
			if (!_column_list.ContainsKey("IsAutoNo")){_column_list.Add("IsAutoNo","是否自动编码");}
			if (!_list.ContainsKey("IsAutoNo")){_list.Add("IsAutoNo",
																					  new EvlaRa.DataLib.CTableColumn("IsAutoNo","","Char",25));}
			
			// Status is registered with SqlDbType.Char and column type text "Char", while its
			// property is declared as string.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			 if (!  _arraylist.Contains("Status")) {_arraylist.Add("Status");}
			if (!_column_list.ContainsKey("Status")){_column_list.Add("Status","状态");}
			if (!_list.ContainsKey("Status")){_list.Add("Status",
																					  new EvlaRa.DataLib.CTableColumn("Status","","Char",26));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DefaultScheme",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!  _arraylist.Contains("DefaultScheme")) {_arraylist.Add("DefaultScheme");}
			if (!_column_list.ContainsKey("DefaultScheme")){_column_list.Add("DefaultScheme","默认方案");}
			if (!_list.ContainsKey("DefaultScheme")){_list.Add("DefaultScheme",
																					  new EvlaRa.DataLib.CTableColumn("DefaultScheme","","VarChar",27));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!  _arraylist.Contains("ContractNo")) {_arraylist.Add("ContractNo");}
			if (!_column_list.ContainsKey("ContractNo")){_column_list.Add("ContractNo","合同号");}
			if (!_list.ContainsKey("ContractNo")){_list.Add("ContractNo",
																					  new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",28));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InvoiceNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!  _arraylist.Contains("InvoiceNo")) {_arraylist.Add("InvoiceNo");}
			if (!_column_list.ContainsKey("InvoiceNo")){_column_list.Add("InvoiceNo","发票号");}
			if (!_list.ContainsKey("InvoiceNo")){_list.Add("InvoiceNo",
																					  new EvlaRa.DataLib.CTableColumn("InvoiceNo","","VarChar",29));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InvoiceID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			 if (!  _arraylist.Contains("InvoiceID")) {_arraylist.Add("InvoiceID");}
			if (!_column_list.ContainsKey("InvoiceID")){_column_list.Add("InvoiceID","发票ID");}
			if (!_list.ContainsKey("InvoiceID")){_list.Add("InvoiceID",
																					  new EvlaRa.DataLib.CTableColumn("InvoiceID","","Int",30));}
			
			// ApproveStatus has no field or property in this class and is registered with
			// ParameterDirection.ReturnValue. It still gets ordinal 31 and entries in all three
			// name collections, which keeps the ordinal sequence unbroken.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApproveStatus",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
			 if (!  _arraylist.Contains("ApproveStatus")) {_arraylist.Add("ApproveStatus");}
			if (!_column_list.ContainsKey("ApproveStatus")){_column_list.Add("ApproveStatus","审批状态");}
			if (!_list.ContainsKey("ApproveStatus")){_list.Add("ApproveStatus",
																					  new EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char",31));}
			
			// ExecStatus follows the same pattern as ApproveStatus with ordinal 32. These two are
			// the only ReturnValue entries in the constructor.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExecStatus",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
			 if (!  _arraylist.Contains("ExecStatus")) {_arraylist.Add("ExecStatus");}
			if (!_column_list.ContainsKey("ExecStatus")){_column_list.Add("ExecStatus","执行状态");}
			if (!_list.ContainsKey("ExecStatus")){_list.Add("ExecStatus",
																					  new EvlaRa.DataLib.CTableColumn("ExecStatus","","Char",32));}
			
			// Ordinals continue at 33. Each ordinal is a literal, so inserting or removing a block
			// shifts nothing automatically, and every later number must be changed by hand to keep
			// the sequence 1 to 39 contiguous.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustClaimNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!  _arraylist.Contains("CustClaimNo")) {_arraylist.Add("CustClaimNo");}
			if (!_column_list.ContainsKey("CustClaimNo")){_column_list.Add("CustClaimNo","客户索赔单号");}
			if (!_list.ContainsKey("CustClaimNo")){_list.Add("CustClaimNo",
																					  new EvlaRa.DataLib.CTableColumn("CustClaimNo","","VarChar",33));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OrgID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			 if (!  _arraylist.Contains("OrgID")) {_arraylist.Add("OrgID");}
			if (!_column_list.ContainsKey("OrgID")){_column_list.Add("OrgID","责任部门");}
			if (!_list.ContainsKey("OrgID")){_list.Add("OrgID",
																					  new EvlaRa.DataLib.CTableColumn("OrgID","","Int",34));}
			
			// __ClaimNo is InputOutput, like ID, and takes ordinal 35. Its label repeats the one
			// given to ClaimNo at ordinal 3.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("__ClaimNo",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.VarChar));
			 if (!  _arraylist.Contains("__ClaimNo")) {_arraylist.Add("__ClaimNo");}
			if (!_column_list.ContainsKey("__ClaimNo")){_column_list.Add("__ClaimNo","索赔单号");}
			if (!_list.ContainsKey("__ClaimNo")){_list.Add("__ClaimNo",
																					  new EvlaRa.DataLib.CTableColumn("__ClaimNo","","VarChar",35));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ComplaintsKind",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			 if (!  _arraylist.Contains("ComplaintsKind")) {_arraylist.Add("ComplaintsKind");}
			if (!_column_list.ContainsKey("ComplaintsKind")){_column_list.Add("ComplaintsKind","投诉方式");}
			if (!_list.ContainsKey("ComplaintsKind")){_list.Add("ComplaintsKind",
																					  new EvlaRa.DataLib.CTableColumn("ComplaintsKind","","Int",36));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ComplaintsType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// ComplaintsType mirrors MoneyKindID: it is the second and last entry added to
			// _qurycollection. It uses "DictComplaintType" as the second CTableColumn argument and
			// ordinal 37, both in the query entry and in _list.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(
                                         new EvlaRa.DataLib.CTableColumn("ComplaintsType","DictComplaintType","Int",37)));
			 if (!  _arraylist.Contains("ComplaintsType")) {_arraylist.Add("ComplaintsType");}
			if (!_column_list.ContainsKey("ComplaintsType")){_column_list.Add("ComplaintsType","投诉类型");}
			if (!_list.ContainsKey("ComplaintsType")){_list.Add("ComplaintsType",
																					  new EvlaRa.DataLib.CTableColumn("ComplaintsType","DictComplaintType","Int",37));}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CompLinker",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			 if (!  _arraylist.Contains("CompLinker")) {_arraylist.Add("CompLinker");}
			if (!_column_list.ContainsKey("CompLinker")){_column_list.Add("CompLinker","联系人");}
			if (!_list.ContainsKey("CompLinker")){_list.Add("CompLinker",
																					  new EvlaRa.DataLib.CTableColumn("CompLinker","","VarChar",38));}
			
			// ComplaintsPro is the last block and ends the sequence at ordinal 39. _arraylist then
			// holds 39 names, two more than there are properties, because ApproveStatus and
			// ExecStatus have no property.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ComplaintsPro",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			 if (!  _arraylist.Contains("ComplaintsPro")) {_arraylist.Add("ComplaintsPro");}
			if (!_column_list.ContainsKey("ComplaintsPro")){_column_list.Add("ComplaintsPro","问题归属");}
			if (!_list.ContainsKey("ComplaintsPro")){_list.Add("ComplaintsPro",
																					  new EvlaRa.DataLib.CTableColumn("ComplaintsPro","","Int",39));}
			
		}
		/// <summary>
		/// Each call runs the whole constructor, repeating all 39 registrations against the two
		/// library collections and three fresh name collections. Callers that need to keep values
		/// should hold on to the returned reference rather than call Instance() again.
		/// </summary>
		public static CPara_440001 Instance()
		{
			 return new CPara_440001();
		}
	}
	#endregion
}
