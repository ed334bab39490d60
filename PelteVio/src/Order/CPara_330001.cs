/*
 * Holds one set of order-record values as plain typed properties, with metadata for each property
 * built in the private constructor. The class has 35 properties, each backed by a private field
 * with a default. For each name, the constructor registers a SQL parameter direction and
 * SqlDbType, a text label, and a CTableColumn carrying the name, an optional dictionary table
 * name, a type name and a position from 1 to 35. These go into collections inherited from
 * CParaBase. CompanyID and MoneyKind are also added as query display parameters tied to a
 * dictionary table. The constructor is private, so outside code gets objects only through
 * Instance, which repeats the whole registration for each new object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using PelteVio.Order;
using System.Web;
using EvlaRa.DataLib;

namespace PelteVio.Order
{
	/// <summary>
	/// Each property name is written out again as string keys in the constructor. Nothing in this
	/// class links a property to those strings, so renaming or adding a property also means editing
	/// its matching entries there by hand.
	/// </summary>
	public class CPara_330001:EvlaRa.DataLib.CParaBase
	{
    
		/// <summary>
		/// Int and decimal fields have no initializer and start at 0. String fields start at "" or
		/// a date string rather than null, so a getter returns null only after a caller sets null.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// Starts at 0. It is the one column whose parameter is registered as InputOutput.
		/// </summary>
		private int _ID;
		private string _SupplyName="";
		private string _OrderNo="";
		private int _ParentID;
		private int _SupplyID;
		private int _ContractID;
		private int _CompanyID;
		/// <summary>
		/// Dates are held as strings, but their parameters are registered as SqlDbType.DateTime.
		/// SignDate, DeliverDate, CreateTime and EditTime all start at "1999-1-1" instead of being
		/// empty.
		/// </summary>
		private string _SignDate="1999-1-1";
		private string _DeliverDate="1999-1-1";
		private string _Linker="";
		private string _Address="";
		private string _TrackOpCode="";
		private string _TrackOpName="";
		/// <summary>
		/// The constructor pairs this column with the dictionary name DictCurrency, both for _list
		/// and for the query collection.
		/// </summary>
		private int _MoneyKind;
		private decimal _RMBRate;
		private decimal _USDRate;
		private int _CustBoxID;
		/// <summary>
		/// InvoiceStatus and IsAutoNo are the only char fields, and both start at the character
		/// '0'. ApproveStatus, ExecStatus and Status are also registered as Char parameters, but
		/// they are held as strings that start empty.
		/// </summary>
		private char _InvoiceStatus='0';
		private decimal _ApplyMoney;
		private string _CreateTime="1999-1-1";
		private string _EditTime="1999-1-1";
		private string _Memo="";
		private string _OpCode="";
		private string _OpName="";
		private string _CustOpCode="";
		private string _CustOpName="";
		private string _CurrOpCode="";
		private string _DefaultScheme="";
		private int _ApproveFlowID;
		private int _ApproveLevel;
		private string _ApproveStatus="";
		private string _ExecStatus="";
		private char _IsAutoNo='0';
		private string _Status="";

		/// <summary>
		/// EditMode gets position 1 and is registered as an Int input like the other ID-style
		/// columns. Its values are not interpreted anywhere in this class.
		/// </summary>
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode  = value;}
		}


		public int ID
		{
			get{return _ID;}
			set{_ID  = value;}
		}


		public int ParentID
		{
			get{return _ParentID;}
			set{_ParentID  = value;}
		}


		public int SupplyID
		{
			get{return _SupplyID;}
			set{_SupplyID  = value;}
		}


		public string SupplyName
		{
			get{return _SupplyName;}
			set{_SupplyName  = value;}
		}


		public string OrderNo
		{
			get{return _OrderNo;}
			set{_OrderNo  = value;}
		}


		public int ContractID
		{
			get{return _ContractID;}
			set{_ContractID  = value;}
		}


		public int CompanyID
		{
			get{return _CompanyID;}
			set{_CompanyID  = value;}
		}


		/// <summary>
		/// The setter stores any string unchecked, even though the registered parameter type is
		/// DateTime. Text that does not read as a date is only caught wherever the value is later
		/// converted.
		/// </summary>
		public string SignDate
		{
			get{return _SignDate;}
			set{_SignDate  = value;}
		}


		public string DeliverDate
		{
			get{return _DeliverDate;}
			set{_DeliverDate  = value;}
		}


		public string Linker
		{
			get{return _Linker;}
			set{_Linker  = value;}
		}


		public string Address
		{
			get{return _Address;}
			set{_Address  = value;}
		}


		public string TrackOpCode
		{
			get{return _TrackOpCode;}
			set{_TrackOpCode  = value;}
		}


		public string TrackOpName
		{
			get{return _TrackOpName;}
			set{_TrackOpName  = value;}
		}


		/// <summary>
		/// MoneyKind is a plain int here. Its link to DictCurrency exists only in the metadata the
		/// constructor registers.
		/// </summary>
		public int MoneyKind
		{
			get{return _MoneyKind;}
			set{_MoneyKind  = value;}
		}


		/// <summary>
		/// RMBRate and USDRate are stored side by side, and neither is computed from the other or
		/// from MoneyKind in this class.
		/// </summary>
		public decimal RMBRate
		{
			get{return _RMBRate;}
			set{_RMBRate  = value;}
		}


		public decimal USDRate
		{
			get{return _USDRate;}
			set{_USDRate  = value;}
		}


		public int CustBoxID
		{
			get{return _CustBoxID;}
			set{_CustBoxID  = value;}
		}


		/// <summary>
		/// Typed as char, so exactly one character is held. The setter accepts any character.
		/// </summary>
		public char InvoiceStatus
		{
			get{return _InvoiceStatus;}
			set{_InvoiceStatus  = value;}
		}


		public decimal ApplyMoney
		{
			get{return _ApplyMoney;}
			set{_ApplyMoney  = value;}
		}


		public string CreateTime
		{
			get{return _CreateTime;}
			set{_CreateTime  = value;}
		}


		public string EditTime
		{
			get{return _EditTime;}
			set{_EditTime  = value;}
		}


		public string Memo
		{
			get{return _Memo;}
			set{_Memo  = value;}
		}


		public string OpCode
		{
			get{return _OpCode;}
			set{_OpCode  = value;}
		}


		public string OpName
		{
			get{return _OpName;}
			set{_OpName  = value;}
		}


		public string CustOpCode
		{
			get{return _CustOpCode;}
			set{_CustOpCode  = value;}
		}


		public string CustOpName
		{
			get{return _CustOpName;}
			set{_CustOpName  = value;}
		}


		public string CurrOpCode
		{
			get{return _CurrOpCode;}
			set{_CurrOpCode  = value;}
		}


		public string DefaultScheme
		{
			get{return _DefaultScheme;}
			set{_DefaultScheme  = value;}
		}


		public int ApproveFlowID
		{
			get{return _ApproveFlowID;}
			set{_ApproveFlowID  = value;}
		}


		public int ApproveLevel
		{
			get{return _ApproveLevel;}
			set{_ApproveLevel  = value;}
		}


		public string ApproveStatus
		{
			get{return _ApproveStatus;}
			set{_ApproveStatus  = value;}
		}


		public string ExecStatus
		{
			get{return _ExecStatus;}
			set{_ExecStatus  = value;}
		}


		/// <summary>
		/// Typed as char and defaults to '0', the same as InvoiceStatus. The setter accepts any
		/// character.
		/// </summary>
		public char IsAutoNo
		{
			get{return _IsAutoNo;}
			set{_IsAutoNo  = value;}
		}


		public string Status
		{
			get{return _Status;}
			set{_Status  = value;}
		}

		/// <summary>
		/// Each of the 35 blocks follows one pattern: add a ParaProperty, then add the name to
		/// _arraylist, a label to _column_list and a CTableColumn to _list. Keeping that pattern
		/// for any new column keeps the collections aligned.
		/// </summary>
		private CPara_330001()
		{
			// _propertycollection and _qurycollection come from their own Instance calls. The
			// other three collections are created new here, so they start empty for every object.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list= new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// _arraylist keeps names in registration order, and that order matches the position
			// argument of CTableColumn, 1 through 35. A new block therefore needs the next
			// position number to keep the two in step.
			_propertycollection.Add (new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int ));

			// Hashtable.Add throws on a duplicate key, which the ContainsKey checks prevent.
			// Because these collections are new, the checks only matter if a name is registered
			// twice in this constructor. The _propertycollection.Add before each block runs
			// without such a check.
			if (!_arraylist.Contains("EditMode")) {_arraylist.Add("EditMode");}
			// The second argument is the column's text label. Several labels repeat: SupplyID with
			// SupplyName, TrackOpCode with TrackOpName, OpCode with OpName, and CustOpCode with
			// CustOpName. A label alone therefore does not identify one column.
			if (!_column_list.ContainsKey("EditMode")) {_column_list.Add("EditMode","操作类型");}
			// CTableColumn takes the name, a dictionary table name, the type as text and the
			// position. The type text mirrors the SqlDbType in the ParaProperty line of the same
			// block.
			if (!_list.ContainsKey("EditMode")) {_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}

			// Only this parameter is InputOutput; every other column is registered as Input. In
			// ADO.NET this lets the database call hand a value back through the parameter as well
			// as receive one.
			_propertycollection.Add (new ParaProperty("ID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int ));

			if (!_arraylist.Contains("ID")) {_arraylist.Add("ID");}
			if (!_column_list.ContainsKey("ID")) {_column_list.Add("ID","自动ID");}
			if (!_list.ContainsKey("ID")) {_list.Add("ID",new CTableColumn("ID","","Int",2));}

			_propertycollection.Add (new ParaProperty("ParentID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int ));

			if (!_arraylist.Contains("ParentID")) {_arraylist.Add("ParentID");}
			if (!_column_list.ContainsKey("ParentID")) {_column_list.Add("ParentID","父节点");}
			if (!_list.ContainsKey("ParentID")) {_list.Add("ParentID",new CTableColumn("ParentID","","Int",3));}

			_propertycollection.Add (new ParaProperty("SupplyID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int ));

			if (!_arraylist.Contains("SupplyID")) {_arraylist.Add("SupplyID");}
			if (!_column_list.ContainsKey("SupplyID")) {_column_list.Add("SupplyID","供应商");}
			if (!_list.ContainsKey("SupplyID")) {_list.Add("SupplyID",new CTableColumn("SupplyID","","Int",4));}

			// SupplyName gets position 5, right after SupplyID, following the property order
			// rather than the field declaration order above.
			_propertycollection.Add (new ParaProperty("SupplyName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));

			if (!_arraylist.Contains("SupplyName")) {_arraylist.Add("SupplyName");}
			if (!_column_list.ContainsKey("SupplyName")) {_column_list.Add("SupplyName","供应商");}
			if (!_list.ContainsKey("SupplyName")) {_list.Add("SupplyName",new CTableColumn("SupplyName","","VarChar",5));}

			_propertycollection.Add (new ParaProperty("OrderNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));

			if (!_arraylist.Contains("OrderNo")) {_arraylist.Add("OrderNo");}
			if (!_column_list.ContainsKey("OrderNo")) {_column_list.Add("OrderNo","订单编号");}
			if (!_list.ContainsKey("OrderNo")) {_list.Add("OrderNo",new CTableColumn("OrderNo","","VarChar",6));}

			_propertycollection.Add (new ParaProperty("ContractID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int ));

			if (!_arraylist.Contains("ContractID")) {_arraylist.Add("ContractID");}
			if (!_column_list.ContainsKey("ContractID")) {_column_list.Add("ContractID","合同号ID");}
			if (!_list.ContainsKey("ContractID")) {_list.Add("ContractID",new CTableColumn("ContractID","","Int",7));}

			// Worked example: after this block, "CompanyID" is at index 7 of _arraylist
			// (zero-based, after seven earlier names). _list holds a CTableColumn with DictCompany
			// at position 8, and _column_list holds its label.
			_propertycollection.Add (new ParaProperty("CompanyID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int ));
			// The CTableColumn passed here is a separate object built with the same arguments as
			// the one stored in _list below. Changing the arguments in only one place makes the
			// two disagree.
			_qurycollection.Add (CQueryShowPara.Instance(new CTableColumn("CompanyID","DictCompany","Int",8)));

			if (!_arraylist.Contains("CompanyID")) {_arraylist.Add("CompanyID");}
			if (!_column_list.ContainsKey("CompanyID")) {_column_list.Add("CompanyID","执行单位");}
			if (!_list.ContainsKey("CompanyID")) {_list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",8));}

			// A DateTime parameter for a value the class keeps as a string, so SignDate must hold
			// date text when it is used.
			_propertycollection.Add (new ParaProperty("SignDate", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime ));

			if (!_arraylist.Contains("SignDate")) {_arraylist.Add("SignDate");}
			if (!_column_list.ContainsKey("SignDate")) {_column_list.Add("SignDate","签约日期");}
			if (!_list.ContainsKey("SignDate")) {_list.Add("SignDate",new CTableColumn("SignDate","","DateTime",9));}

			_propertycollection.Add (new ParaProperty("DeliverDate", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime ));

			if (!_arraylist.Contains("DeliverDate")) {_arraylist.Add("DeliverDate");}
			if (!_column_list.ContainsKey("DeliverDate")) {_column_list.Add("DeliverDate","交货日期");}
			if (!_list.ContainsKey("DeliverDate")) {_list.Add("DeliverDate",new CTableColumn("DeliverDate","","DateTime",10));}

			_propertycollection.Add (new ParaProperty("Linker", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));

			if (!_arraylist.Contains("Linker")) {_arraylist.Add("Linker");}
			if (!_column_list.ContainsKey("Linker")) {_column_list.Add("Linker","联系人");}
			if (!_list.ContainsKey("Linker")) {_list.Add("Linker",new CTableColumn("Linker","","VarChar",11));}

			_propertycollection.Add (new ParaProperty("Address", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));

			if (!_arraylist.Contains("Address")) {_arraylist.Add("Address");}
			if (!_column_list.ContainsKey("Address")) {_column_list.Add("Address","产货地点");}
			if (!_list.ContainsKey("Address")) {_list.Add("Address",new CTableColumn("Address","","VarChar",12));}

			_propertycollection.Add (new ParaProperty("TrackOpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));

			if (!_arraylist.Contains("TrackOpCode")) {_arraylist.Add("TrackOpCode");}
			if (!_column_list.ContainsKey("TrackOpCode")) {_column_list.Add("TrackOpCode","跟单员");}
			if (!_list.ContainsKey("TrackOpCode")) {_list.Add("TrackOpCode",new CTableColumn("TrackOpCode","","VarChar",13));}

			_propertycollection.Add (new ParaProperty("TrackOpName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));

			if (!_arraylist.Contains("TrackOpName")) {_arraylist.Add("TrackOpName");}
			if (!_column_list.ContainsKey("TrackOpName")) {_column_list.Add("TrackOpName","跟单员");}
			if (!_list.ContainsKey("TrackOpName")) {_list.Add("TrackOpName",new CTableColumn("TrackOpName","","VarChar",14));}

			_propertycollection.Add (new ParaProperty("MoneyKind", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int ));
			// MoneyKind repeats the CompanyID pattern with DictCurrency at position 15. These two
			// are the only columns with a non-empty dictionary name and the only ones added to
			// _qurycollection.
			_qurycollection.Add (CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",15)));

			if (!_arraylist.Contains("MoneyKind")) {_arraylist.Add("MoneyKind");}
			if (!_column_list.ContainsKey("MoneyKind")) {_column_list.Add("MoneyKind","币种");}
			if (!_list.ContainsKey("MoneyKind")) {_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",15));}

			// Decimal is registered without precision or scale. Both rate columns and ApplyMoney
			// use this same form.
			_propertycollection.Add (new ParaProperty("RMBRate", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal ));

			if (!_arraylist.Contains("RMBRate")) {_arraylist.Add("RMBRate");}
			if (!_column_list.ContainsKey("RMBRate")) {_column_list.Add("RMBRate","人民币汇率");}
			if (!_list.ContainsKey("RMBRate")) {_list.Add("RMBRate",new CTableColumn("RMBRate","","Decimal",16));}

			_propertycollection.Add (new ParaProperty("USDRate", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal ));

			if (!_arraylist.Contains("USDRate")) {_arraylist.Add("USDRate");}
			if (!_column_list.ContainsKey("USDRate")) {_column_list.Add("USDRate","美元汇率");}
			if (!_list.ContainsKey("USDRate")) {_list.Add("USDRate",new CTableColumn("USDRate","","Decimal",17));}

			_propertycollection.Add (new ParaProperty("CustBoxID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int ));

			if (!_arraylist.Contains("CustBoxID")) {_arraylist.Add("CustBoxID");}
			if (!_column_list.ContainsKey("CustBoxID")) {_column_list.Add("CustBoxID","客户箱ID");}
			if (!_list.ContainsKey("CustBoxID")) {_list.Add("CustBoxID",new CTableColumn("CustBoxID","","Int",18));}

			// Registered as Char to match the single char the property holds.
			_propertycollection.Add (new ParaProperty("InvoiceStatus", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char ));

			if (!_arraylist.Contains("InvoiceStatus")) {_arraylist.Add("InvoiceStatus");}
			if (!_column_list.ContainsKey("InvoiceStatus")) {_column_list.Add("InvoiceStatus","是否开票");}
			if (!_list.ContainsKey("InvoiceStatus")) {_list.Add("InvoiceStatus",new CTableColumn("InvoiceStatus","","Char",19));}

			_propertycollection.Add (new ParaProperty("ApplyMoney", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal ));

			if (!_arraylist.Contains("ApplyMoney")) {_arraylist.Add("ApplyMoney");}
			if (!_column_list.ContainsKey("ApplyMoney")) {_column_list.Add("ApplyMoney","申请付款金额");}
			if (!_list.ContainsKey("ApplyMoney")) {_list.Add("ApplyMoney",new CTableColumn("ApplyMoney","","Decimal",20));}

			// CreateTime and EditTime are registered as ordinary DateTime inputs like the other
			// date columns. Nothing here fills them in automatically; they carry whatever string
			// the caller set, or "1999-1-1".
			_propertycollection.Add (new ParaProperty("CreateTime", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime ));

			if (!_arraylist.Contains("CreateTime")) {_arraylist.Add("CreateTime");}
			if (!_column_list.ContainsKey("CreateTime")) {_column_list.Add("CreateTime","创建时间");}
			if (!_list.ContainsKey("CreateTime")) {_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",21));}

			_propertycollection.Add (new ParaProperty("EditTime", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime ));

			if (!_arraylist.Contains("EditTime")) {_arraylist.Add("EditTime");}
			if (!_column_list.ContainsKey("EditTime")) {_column_list.Add("EditTime","编辑时间");}
			if (!_list.ContainsKey("EditTime")) {_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",22));}

			_propertycollection.Add (new ParaProperty("Memo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));

			if (!_arraylist.Contains("Memo")) {_arraylist.Add("Memo");}
			if (!_column_list.ContainsKey("Memo")) {_column_list.Add("Memo","备注");}
			if (!_list.ContainsKey("Memo")) {_list.Add("Memo",new CTableColumn("Memo","","VarChar",23));}

			_propertycollection.Add (new ParaProperty("OpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));

			if (!_arraylist.Contains("OpCode")) {_arraylist.Add("OpCode");}
			if (!_column_list.ContainsKey("OpCode")) {_column_list.Add("OpCode","操作员");}
			if (!_list.ContainsKey("OpCode")) {_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",24));}

			_propertycollection.Add (new ParaProperty("OpName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));

			if (!_arraylist.Contains("OpName")) {_arraylist.Add("OpName");}
			if (!_column_list.ContainsKey("OpName")) {_column_list.Add("OpName","操作员");}
			if (!_list.ContainsKey("OpName")) {_list.Add("OpName",new CTableColumn("OpName","","VarChar",25));}

			_propertycollection.Add (new ParaProperty("CustOpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));

			if (!_arraylist.Contains("CustOpCode")) {_arraylist.Add("CustOpCode");}
			if (!_column_list.ContainsKey("CustOpCode")) {_column_list.Add("CustOpCode","业务员");}
			if (!_list.ContainsKey("CustOpCode")) {_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",26));}

			_propertycollection.Add (new ParaProperty("CustOpName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));

			if (!_arraylist.Contains("CustOpName")) {_arraylist.Add("CustOpName");}
			if (!_column_list.ContainsKey("CustOpName")) {_column_list.Add("CustOpName","业务员");}
			if (!_list.ContainsKey("CustOpName")) {_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",27));}

			// CurrOpCode has a label of its own and no matching name column, unlike the other
			// operator code columns, which each pair with a name column.
			_propertycollection.Add (new ParaProperty("CurrOpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));

			if (!_arraylist.Contains("CurrOpCode")) {_arraylist.Add("CurrOpCode");}
			if (!_column_list.ContainsKey("CurrOpCode")) {_column_list.Add("CurrOpCode","当前业务员");}
			if (!_list.ContainsKey("CurrOpCode")) {_list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",28));}

			_propertycollection.Add (new ParaProperty("DefaultScheme", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));

			if (!_arraylist.Contains("DefaultScheme")) {_arraylist.Add("DefaultScheme");}
			if (!_column_list.ContainsKey("DefaultScheme")) {_column_list.Add("DefaultScheme","默认方案");}
			if (!_list.ContainsKey("DefaultScheme")) {_list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",29));}

			_propertycollection.Add (new ParaProperty("ApproveFlowID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int ));

			if (!_arraylist.Contains("ApproveFlowID")) {_arraylist.Add("ApproveFlowID");}
			if (!_column_list.ContainsKey("ApproveFlowID")) {_column_list.Add("ApproveFlowID","审批流程ID");}
			if (!_list.ContainsKey("ApproveFlowID")) {_list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",30));}

			_propertycollection.Add (new ParaProperty("ApproveLevel", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int ));

			if (!_arraylist.Contains("ApproveLevel")) {_arraylist.Add("ApproveLevel");}
			if (!_column_list.ContainsKey("ApproveLevel")) {_column_list.Add("ApproveLevel","审批级别");}
			if (!_list.ContainsKey("ApproveLevel")) {_list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",31));}

			// ApproveStatus, ExecStatus and Status are Char parameters backed by string
			// properties. This class places no limit on how many characters they hold.
			_propertycollection.Add (new ParaProperty("ApproveStatus", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char ));

			if (!_arraylist.Contains("ApproveStatus")) {_arraylist.Add("ApproveStatus");}
			if (!_column_list.ContainsKey("ApproveStatus")) {_column_list.Add("ApproveStatus","审批状态");}
			if (!_list.ContainsKey("ApproveStatus")) {_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",32));}

			_propertycollection.Add (new ParaProperty("ExecStatus", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char ));

			if (!_arraylist.Contains("ExecStatus")) {_arraylist.Add("ExecStatus");}
			if (!_column_list.ContainsKey("ExecStatus")) {_column_list.Add("ExecStatus","执行状态");}
			if (!_list.ContainsKey("ExecStatus")) {_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",33));}

			// IsAutoNo is registered as Char, like InvoiceStatus, and its default '0' is what is
			// held until a caller changes it.
			_propertycollection.Add (new ParaProperty("IsAutoNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char ));

			if (!_arraylist.Contains("IsAutoNo")) {_arraylist.Add("IsAutoNo");}
			if (!_column_list.ContainsKey("IsAutoNo")) {_column_list.Add("IsAutoNo","是否自动编号");}
			if (!_list.ContainsKey("IsAutoNo")) {_list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",34));}

			// Status is the last block, at position 35. A column appended after it would take
			// position 36 and go at the end of _arraylist.
			_propertycollection.Add (new ParaProperty("Status", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char ));

			if (!_arraylist.Contains("Status")) {_arraylist.Add("Status");}
			if (!_column_list.ContainsKey("Status")) {_column_list.Add("Status","状态");}
			if (!_list.ContainsKey("Status")) {_list.Add("Status",new CTableColumn("Status","","Char",35));}
		}

		/// <summary>
		/// Returns a new object on every call, not a cached one. Each caller gets its own field
		/// values and its own newly built _list, _column_list and _arraylist, and all 35
		/// registrations run again each time.
		/// </summary>
		public static CPara_330001 Instance()
		{
			return new CPara_330001();
		}
	}
}
