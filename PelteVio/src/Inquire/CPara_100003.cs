/*
 * Holds the parameter values for one inquiry record and, when built, registers a description of
 * each one in the collections inherited from CParaBase. The private constructor is reachable only
 * through Instance(), and it fills four structures in lockstep. It adds a ParaProperty with name,
 * direction and SqlDbType to _propertycollection. It appends the name to _arraylist, maps the name
 * to a display caption in _column_list, and maps the name to a CTableColumn in _list. Each
 * registered name that has a backing field exposes it through a pass-through property, so callers
 * set values after construction and read the registered metadata by name.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
 namespace PelteVio.Inquire{
	/// <summary>
	/// Each registered name is a key that ties the property list, captions and column descriptors
	/// together, so renaming a property means changing the same string in all four registrations
	/// and the ParaProperty.
	/// </summary>
	public class CPara_100003:CParaBase
	{
		#region 前台私有变量
		private int _EditMode;
		private int _ID;
		private int _ParentID;
		private string _SaleContractID="";
		private string _InquireNo="";
		/// <summary>
		/// Date values are kept as text with a "1999-1-1" default even though they are registered
		/// as SqlDbType.DateTime, so anything consuming them gets date text rather than a DateTime.
		/// </summary>
		private string _InquireDate= "1999-1-1";
		private string _UsefulLife="";
		private string _UselifeDate= "1999-1-1";
		private int _CompanyID;
		private string _InquireItem="";
		private int _MoneyKind;
		private string _DefaultScheme="";
		private int _CustID;
		private int _ListID;
		private string _OpCode="";
		private string _OpName="";
		private string _CreateTime= "1999-1-1";
		private string _EditTime= "1999-1-1";
		private decimal _RMBRate;
		private decimal _USDRate;
		/// <summary>
		/// Flag fields default to the character '0' and are registered as SqlDbType.Char; the
		/// default value of char would instead be '\0'.
		/// </summary>
		private char _IsDisabled = '0';
		private char _IsAutoNo = '0';
		private string _FileStatus="";
		private int _InquireType;
		private string _Status="";
		/// <summary>
		/// The backing field has three leading underscores because its property is itself named
		/// __InquireNo with two; it is kept apart from _InquireNo.
		/// </summary>
		private string ___InquireNo = "";
		#endregion
		/// <summary>
		/// Registers 29 names in a fixed order with CTableColumn ordinals 1 through 29 that follow
		/// that order, for example EditMode is 1, ID is 2 and __InquireNo is 29. Inserting a new
		/// entry in the middle shifts nothing automatically, so later ordinals must be renumbered
		/// by hand to stay consecutive.
		/// </summary>
		private CPara_100003(){
			// The five collections are base-class fields, and they are assigned here before any
			// registration because every Add below dereferences them.
			_propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
         	// _list and _column_list are Hashtables and do not keep insertion order, so _arraylist
         	// is the only structure here that records the order in which names were registered.
         	_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			//操作类型
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// The Contains and ContainsKey checks make each registration skip a name already
			// present; this matters for the Hashtables because Hashtable.Add throws
			// ArgumentException on a duplicate key. _propertycollection.Add has no such check.
			if(!_arraylist.Contains("EditMode")){
				_arraylist.Add("EditMode");
			}
			// _column_list maps a property name to its caption text, taken from the Chinese
			// comment above each block; for example "EditMode" maps to the caption meaning
			// operation type.
			if(!_column_list.ContainsKey("EditMode")){
				_column_list.Add("EditMode","操作类型");
			}
			// The CTableColumn arguments are the column name, a dictionary name (empty for most
			// columns), the SQL type name as text and the ordinal.
			if(!_list.ContainsKey("EditMode")){
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			//自动ID
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ID")){
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID")){
				_column_list.Add("ID","自动ID");
			}
			if(!_list.ContainsKey("ID")){
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			//父节点ID
			_propertycollection.Add(new ParaProperty("ParentID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ParentID")){
				_arraylist.Add("ParentID");
			}
			if(!_column_list.ContainsKey("ParentID")){
				_column_list.Add("ParentID","父节点ID");
			}
			if(!_list.ContainsKey("ParentID")){
				_list.Add("ParentID",new CTableColumn("ParentID","","Int",3));
			}
			//销售合同ID
			_propertycollection.Add(new ParaProperty("SaleContractID",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SaleContractID")){
				_arraylist.Add("SaleContractID");
			}
			if(!_column_list.ContainsKey("SaleContractID")){
				_column_list.Add("SaleContractID","销售合同ID");
			}
			if(!_list.ContainsKey("SaleContractID")){
				_list.Add("SaleContractID",new CTableColumn("SaleContractID","","VarChar",4));
			}
			//询价单号
			_propertycollection.Add(new ParaProperty("InquireNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("InquireNo")){
				_arraylist.Add("InquireNo");
			}
			if(!_column_list.ContainsKey("InquireNo")){
				_column_list.Add("InquireNo","询价单号");
			}
			if(!_list.ContainsKey("InquireNo")){
				_list.Add("InquireNo",new CTableColumn("InquireNo","","VarChar",5));
			}
			//询价日期
			_propertycollection.Add(new ParaProperty("InquireDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("InquireDate")){
				_arraylist.Add("InquireDate");
			}
			if(!_column_list.ContainsKey("InquireDate")){
				_column_list.Add("InquireDate","询价日期");
			}
			if(!_list.ContainsKey("InquireDate")){
				_list.Add("InquireDate",new CTableColumn("InquireDate","","DateTime",6));
			}
			//有效期限
			_propertycollection.Add(new ParaProperty("UsefulLife",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("UsefulLife")){
				_arraylist.Add("UsefulLife");
			}
			if(!_column_list.ContainsKey("UsefulLife")){
				_column_list.Add("UsefulLife","有效期限");
			}
			if(!_list.ContainsKey("UsefulLife")){
				_list.Add("UsefulLife",new CTableColumn("UsefulLife","","VarChar",7));
			}
			//要求反馈日期
			_propertycollection.Add(new ParaProperty("UselifeDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("UselifeDate")){
				_arraylist.Add("UselifeDate");
			}
			if(!_column_list.ContainsKey("UselifeDate")){
				_column_list.Add("UselifeDate","要求反馈日期");
			}
			if(!_list.ContainsKey("UselifeDate")){
				_list.Add("UselifeDate",new CTableColumn("UselifeDate","","DateTime",8));
			}
			//询价单位
			_propertycollection.Add(new ParaProperty("CompanyID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CompanyID")){
				_arraylist.Add("CompanyID");
			}
			if(!_column_list.ContainsKey("CompanyID")){
				_column_list.Add("CompanyID","询价单位");
			}
			if(!_list.ContainsKey("CompanyID")){
				_list.Add("CompanyID",new CTableColumn("CompanyID","","Int",9));
			}
			//询价要求
			_propertycollection.Add(new ParaProperty("InquireItem",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("InquireItem")){
				_arraylist.Add("InquireItem");
			}
			if(!_column_list.ContainsKey("InquireItem")){
				_column_list.Add("InquireItem","询价要求");
			}
			if(!_list.ContainsKey("InquireItem")){
				_list.Add("InquireItem",new CTableColumn("InquireItem","","VarChar",10));
			}
			//币种
			_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.Input,SqlDbType.Int));
			// MoneyKind is also added to the query collection, using the dictionary name
			// "DictCurrency" and the same ordinal 11 as its _list entry. It is the only column in
			// this class registered with a dictionary or added to _qurycollection.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",11)));
			if(!_arraylist.Contains("MoneyKind")){
				_arraylist.Add("MoneyKind");
			}
			if(!_column_list.ContainsKey("MoneyKind")){
				_column_list.Add("MoneyKind","币种");
			}
			if(!_list.ContainsKey("MoneyKind")){
				// The _list descriptor repeats the arguments given to the query entry above, so
				// changing one without the other makes the two disagree about this column.
				_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",11));
			}
			//产品方案
			_propertycollection.Add(new ParaProperty("DefaultScheme",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("DefaultScheme")){
				_arraylist.Add("DefaultScheme");
			}
			if(!_column_list.ContainsKey("DefaultScheme")){
				_column_list.Add("DefaultScheme","产品方案");
			}
			if(!_list.ContainsKey("DefaultScheme")){
				_list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",12));
			}
			//客户ID
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CustID")){
				_arraylist.Add("CustID");
			}
			if(!_column_list.ContainsKey("CustID")){
				_column_list.Add("CustID","客户ID");
			}
			if(!_list.ContainsKey("CustID")){
				_list.Add("CustID",new CTableColumn("CustID","","Int",13));
			}
			//下单ID
			_propertycollection.Add(new ParaProperty("ListID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ListID")){
				_arraylist.Add("ListID");
			}
			if(!_column_list.ContainsKey("ListID")){
				_column_list.Add("ListID","下单ID");
			}
			if(!_list.ContainsKey("ListID")){
				_list.Add("ListID",new CTableColumn("ListID","","Int",14));
			}
			//操作员
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode")){
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode")){
				_column_list.Add("OpCode","操作员");
			}
			if(!_list.ContainsKey("OpCode")){
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",15));
			}
			//操作员
			_propertycollection.Add(new ParaProperty("OpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpName")){
				_arraylist.Add("OpName");
			}
			if(!_column_list.ContainsKey("OpName")){
				_column_list.Add("OpName","操作员");
			}
			if(!_list.ContainsKey("OpName")){
				_list.Add("OpName",new CTableColumn("OpName","","VarChar",16));
			}
			//创建时间
			_propertycollection.Add(new ParaProperty("CreateTime",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTime")){
				_arraylist.Add("CreateTime");
			}
			if(!_column_list.ContainsKey("CreateTime")){
				_column_list.Add("CreateTime","创建时间");
			}
			if(!_list.ContainsKey("CreateTime")){
				_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",17));
			}
			//编辑时间
			_propertycollection.Add(new ParaProperty("EditTime",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("EditTime")){
				_arraylist.Add("EditTime");
			}
			if(!_column_list.ContainsKey("EditTime")){
				_column_list.Add("EditTime","编辑时间");
			}
			if(!_list.ContainsKey("EditTime")){
				_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",18));
			}
			//人民币汇率
			_propertycollection.Add(new ParaProperty("RMBRate",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("RMBRate")){
				_arraylist.Add("RMBRate");
			}
			if(!_column_list.ContainsKey("RMBRate")){
				_column_list.Add("RMBRate","人民币汇率");
			}
			if(!_list.ContainsKey("RMBRate")){
				_list.Add("RMBRate",new CTableColumn("RMBRate","","Decimal",19));
			}
			//与美元汇率
			_propertycollection.Add(new ParaProperty("USDRate",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("USDRate")){
				_arraylist.Add("USDRate");
			}
			if(!_column_list.ContainsKey("USDRate")){
				_column_list.Add("USDRate","与美元汇率");
			}
			if(!_list.ContainsKey("USDRate")){
				_list.Add("USDRate",new CTableColumn("USDRate","","Decimal",20));
			}
			//是否失效
			_propertycollection.Add(new ParaProperty("IsDisabled",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsDisabled")){
				_arraylist.Add("IsDisabled");
			}
			if(!_column_list.ContainsKey("IsDisabled")){
				_column_list.Add("IsDisabled","是否失效");
			}
			if(!_list.ContainsKey("IsDisabled")){
				_list.Add("IsDisabled",new CTableColumn("IsDisabled","","Char",21));
			}
			//询价客户
			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			// CustName, ApproveStatus and ExecStatus are registered with
			// ParameterDirection.ReturnValue, and none of the three has a backing field or
			// property here. Their values exist only as metadata in these collections.
			if(!_arraylist.Contains("CustName")){
				_arraylist.Add("CustName");
			}
			if(!_column_list.ContainsKey("CustName")){
				_column_list.Add("CustName","询价客户");
			}
			if(!_list.ContainsKey("CustName")){
				_list.Add("CustName",new CTableColumn("CustName","","VarChar",22));
			}
			//审批状态
			_propertycollection.Add(new ParaProperty("ApproveStatus",ParameterDirection.ReturnValue,SqlDbType.Char));
			if(!_arraylist.Contains("ApproveStatus")){
				_arraylist.Add("ApproveStatus");
			}
			if(!_column_list.ContainsKey("ApproveStatus")){
				_column_list.Add("ApproveStatus","审批状态");
			}
			if(!_list.ContainsKey("ApproveStatus")){
				_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",23));
			}
			//执行状态
			_propertycollection.Add(new ParaProperty("ExecStatus",ParameterDirection.ReturnValue,SqlDbType.Char));
			if(!_arraylist.Contains("ExecStatus")){
				_arraylist.Add("ExecStatus");
			}
			if(!_column_list.ContainsKey("ExecStatus")){
				_column_list.Add("ExecStatus","执行状态");
			}
			if(!_list.ContainsKey("ExecStatus")){
				_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",24));
			}
			//自动编号
			_propertycollection.Add(new ParaProperty("IsAutoNo",ParameterDirection.Input,SqlDbType.Char));
			// IsAutoNo defaults to '0' through its field, and is sent as a one-character Char
			// input.
			if(!_arraylist.Contains("IsAutoNo")){
				_arraylist.Add("IsAutoNo");
			}
			if(!_column_list.ContainsKey("IsAutoNo")){
				_column_list.Add("IsAutoNo","自动编号");
			}
			if(!_list.ContainsKey("IsAutoNo")){
				_list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",25));
			}
			//附件状态
			_propertycollection.Add(new ParaProperty("FileStatus",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("FileStatus")){
				_arraylist.Add("FileStatus");
			}
			if(!_column_list.ContainsKey("FileStatus")){
				_column_list.Add("FileStatus","附件状态");
			}
			if(!_list.ContainsKey("FileStatus")){
				_list.Add("FileStatus",new CTableColumn("FileStatus","","Char",26));
			}
			//询价类型
			_propertycollection.Add(new ParaProperty("InquireType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("InquireType")){
				_arraylist.Add("InquireType");
			}
			if(!_column_list.ContainsKey("InquireType")){
				_column_list.Add("InquireType","询价类型");
			}
			if(!_list.ContainsKey("InquireType")){
				_list.Add("InquireType",new CTableColumn("InquireType","","Int",27));
			}
			//状态
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("Status")){
				_arraylist.Add("Status");
			}
			if(!_column_list.ContainsKey("Status")){
				_column_list.Add("Status","状态");
			}
			if(!_list.ContainsKey("Status")){
				_list.Add("Status",new CTableColumn("Status","","Char",28));
			}
			//询价单号
			_propertycollection.Add(new ParaProperty("__InquireNo",ParameterDirection.InputOutput,SqlDbType.VarChar));
			// __InquireNo is registered as InputOutput while InquireNo is Input only. Both carry
			// the same caption, so the two are told apart by key, not by caption text.
			if(!_arraylist.Contains("__InquireNo")){
				_arraylist.Add("__InquireNo");
			}
			if(!_column_list.ContainsKey("__InquireNo")){
				_column_list.Add("__InquireNo","询价单号");
			}
			if(!_list.ContainsKey("__InquireNo")){
				_list.Add("__InquireNo",new CTableColumn("__InquireNo","","VarChar",29));
			}		}
		/// <summary>
		/// Returns a fresh instance on every call rather than a shared one, so values set on one
		/// instance never appear on another.
		/// </summary>
		public static CPara_100003 Instance(){
			return new CPara_100003();
		}
		/// <summary>
		/// Every property below only reads or writes its backing field, with no validation,
		/// trimming or conversion, so out-of-range or null values pass straight through.
		/// </summary>
		public int EditMode{
			get{
				return _EditMode;
			}
			set{
				_EditMode= value;
			}
		}
		/// <summary>
		/// ID starts at 0 because int fields default to zero.
		/// </summary>
		public int ID{
			get{
				return _ID;
			}
			set{
				_ID= value;
			}
		}
		public int ParentID{
			get{
				return _ParentID;
			}
			set{
				_ParentID= value;
			}
		}
		public string SaleContractID{
			get{
				return _SaleContractID;
			}
			set{
				_SaleContractID= value;
			}
		}
		public string InquireNo{
			get{
				return _InquireNo;
			}
			set{
				_InquireNo= value;
			}
		}
		/// <summary>
		/// Any string is accepted, including text that is not a date, because no parsing happens
		/// here; the unset value stays "1999-1-1".
		/// </summary>
		public string InquireDate{
			get{
				return _InquireDate;
			}
			set{
				_InquireDate= value;
			}
		}
		public string UsefulLife{
			get{
				return _UsefulLife;
			}
			set{
				_UsefulLife= value;
			}
		}
		/// <summary>
		/// UselifeDate is registered under the caption for required feedback date, not a
		/// useful-life date, while UsefulLife is a separate VarChar value.
		/// </summary>
		public string UselifeDate{
			get{
				return _UselifeDate;
			}
			set{
				_UselifeDate= value;
			}
		}
		public int CompanyID{
			get{
				return _CompanyID;
			}
			set{
				_CompanyID= value;
			}
		}
		public string InquireItem{
			get{
				return _InquireItem;
			}
			set{
				_InquireItem= value;
			}
		}
		/// <summary>
		/// Holds an integer code and does no lookup itself; its _list descriptor is the one with
		/// the dictionary name "DictCurrency".
		/// </summary>
		public int MoneyKind{
			get{
				return _MoneyKind;
			}
			set{
				_MoneyKind= value;
			}
		}
		public string DefaultScheme{
			get{
				return _DefaultScheme;
			}
			set{
				_DefaultScheme= value;
			}
		}
		public int CustID{
			get{
				return _CustID;
			}
			set{
				_CustID= value;
			}
		}
		public int ListID{
			get{
				return _ListID;
			}
			set{
				_ListID= value;
			}
		}
		public string OpCode{
			get{
				return _OpCode;
			}
			set{
				_OpCode= value;
			}
		}
		public string OpName{
			get{
				return _OpName;
			}
			set{
				_OpName= value;
			}
		}
		public string CreateTime{
			get{
				return _CreateTime;
			}
			set{
				_CreateTime= value;
			}
		}
		public string EditTime{
			get{
				return _EditTime;
			}
			set{
				_EditTime= value;
			}
		}
		/// <summary>
		/// RMBRate and USDRate default to 0m, so a consumer that divides by an unset rate would
		/// divide by zero.
		/// </summary>
		public decimal RMBRate{
			get{
				return _RMBRate;
			}
			set{
				_RMBRate= value;
			}
		}
		public decimal USDRate{
			get{
				return _USDRate;
			}
			set{
				_USDRate= value;
			}
		}
		/// <summary>
		/// Accepts any single character, since nothing here limits the value to '0' or any other
		/// set of flags.
		/// </summary>
		public char IsDisabled{
			get{
				return _IsDisabled;
			}
			set{
				_IsDisabled= value;
			}
		}
		public char IsAutoNo{
			get{
				return _IsAutoNo;
			}
			set{
				_IsAutoNo= value;
			}
		}
		/// <summary>
		/// FileStatus starts as an empty string even though it is registered as SqlDbType.Char, so
		/// the unset value holds no character at all.
		/// </summary>
		public string FileStatus{
			get{
				return _FileStatus;
			}
			set{
				_FileStatus= value;
			}
		}
		public int InquireType{
			get{
				return _InquireType;
			}
			set{
				_InquireType= value;
			}
		}
		/// <summary>
		/// Status is likewise string-typed, defaults to "", and is registered as Char.
		/// </summary>
		public string Status{
			get{
				return _Status;
			}
			set{
				_Status= value;
			}
		}
		/// <summary>
		/// Reads and writes the three-underscore field ___InquireNo, not _InquireNo, so setting
		/// this property leaves InquireNo unchanged.
		/// </summary>
		public string __InquireNo{
			get{
				return ___InquireNo;
			}
			set{
				___InquireNo= value;
			}
		}
	}

}
