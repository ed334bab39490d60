/*
 * Builds a parameter description for one quotation record. The constructor registers 38 named
 * fields, in a fixed order, into several collections held by the base class, and the properties
 * carry the field values. For each name it records a parameter direction and SQL type, a display
 * label, a column descriptor (dictionary name, type text and ordinal) and the name's place in an
 * ordered list; nine fields also get a query entry tied to a lookup dictionary. Objects come only
 * from Instance, which builds a new one and reruns all registration on every call, and values are
 * read and written with no checks.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Collections;


namespace PelteVio.Quoted
{
	/// <summary>
	/// 报价管理--公共参数(60007)
	/// </summary>
	public class CPara_60007 : CParaBase
	{
		/// <summary>
		/// The constructor fills the inherited collections in one pass. Each block below handles
		/// one field name and keeps the same shape: a property entry, an optional query entry, then
		/// the ordered list, label table and column table. A new field should copy a whole block
		/// and take the next ordinal.
		/// </summary>
		private CPara_60007() 
		{
			// The property and query collections come from factory calls, while the three tables
			// below are always newly created, so only those three are known to start empty here.
			this._propertycollection=ParaPropertyCollection.Instance();
			this._qurycollection=CQueryParaCollection.Instance();
			this._list=new Hashtable();
			this._column_list=new Hashtable();
			// _list maps a name to its CTableColumn, and _column_list maps a name to its display
			// label. _arraylist keeps names in insertion order, which a Hashtable does not, so
			// _arraylist is the only one of the three that records field order.
			this._arraylist  =new ArrayList();

			// EditMode is an input-only Int parameter. Its label is the bare name, as with ID,
			// because no display text is given for either.
			this._propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// Contains and ContainsKey keep a name from being added twice. Hashtable.Add throws
			// ArgumentException on a duplicate key, so without the checks a repeated name in this
			// constructor would stop construction instead of being skipped.
			if(!this._arraylist.Contains("EditMode")) this._arraylist.Add("EditMode");
			if(!this._column_list.ContainsKey("EditMode")) this._column_list.Add("EditMode","EditMode");
			// The CTableColumn arguments are the name, a dictionary name (empty when the field has
			// no lookup), the SQL type as text matching the SqlDbType given above, and an ordinal.
			// Ordinals run from 1 to 38 in the same order as _arraylist.
			if(!this._list.ContainsKey("EditMode")) this._list.Add("EditMode",new CTableColumn("EditMode","","Int",1));

			// ID is InputOutput, so its value is both passed in and available to be read back.
			// Only ID and __QuotedNo use that direction; every other field is Input.
			this._propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!this._arraylist.Contains("ID")) this._arraylist.Add("ID");
			if(!this._column_list.ContainsKey("ID")) this._column_list.Add("ID","ID");
			if(!this._list.ContainsKey("ID")) this._list.Add("ID",new CTableColumn("ID","","Int",2));

			this._propertycollection.Add(new ParaProperty("OrganizeID",ParameterDirection.Input,SqlDbType.Int));
			// A field with a lookup dictionary is also added to the query collection, wrapped by
			// CQueryShowPara.Instance around a CTableColumn built with the same arguments as the
			// one stored in _list. The descriptor is built twice, so both argument lists must be
			// changed together. The nine such fields are OrganizeID, Country, CompanyID, BankID,
			// StartPlace, EndPlace, PayMode, PriceTermID and MoneyKindID.
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OrganizeID","DictOrganize","Int",3)));
			if(!this._arraylist.Contains("OrganizeID")) this._arraylist.Add("OrganizeID");
			if(!this._column_list.ContainsKey("OrganizeID")) this._column_list.Add("OrganizeID","部门");
			if(!this._list.ContainsKey("OrganizeID")) this._list.Add("OrganizeID",new CTableColumn("OrganizeID","DictOrganize","Int",3));

			// CustID has no dictionary name, unlike OrganizeID, so it gets no query entry even
			// though it is also an Int id.
			this._propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
			if(!this._arraylist.Contains("CustID")) this._arraylist.Add("CustID");
			if(!this._column_list.ContainsKey("CustID")) this._column_list.Add("CustID","客户");
			if(!this._list.ContainsKey("CustID")) this._list.Add("CustID",new CTableColumn("CustID","","Int",4));

			// VarChar parameters are registered without a length, and CTableColumn likewise
			// receives only the type text "VarChar".
			this._propertycollection.Add(new ParaProperty("CustName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!this._arraylist.Contains("CustName")) this._arraylist.Add("CustName");
			if(!this._column_list.ContainsKey("CustName")) this._column_list.Add("CustName","客户名称");
			if(!this._list.ContainsKey("CustName")) this._list.Add("CustName",new CTableColumn("CustName","","VarChar",5));

			this._propertycollection.Add(new ParaProperty("Country",ParameterDirection.Input,SqlDbType.VarChar));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("Country","DictCountry","VarChar",6)));
			if(!this._arraylist.Contains("Country")) this._arraylist.Add("Country");
			if(!this._column_list.ContainsKey("Country")) this._column_list.Add("Country","国家");
			if(!this._list.ContainsKey("Country")) this._list.Add("Country",new CTableColumn("Country","DictCountry","VarChar",6));

			// IsPub is a Char parameter whose C# field is a char defaulting to '0'; IsAutoNo
			// follows the same pattern.
			this._propertycollection.Add(new ParaProperty("IsPub",ParameterDirection.Input,SqlDbType.Char));
			if(!this._arraylist.Contains("IsPub")) this._arraylist.Add("IsPub");
			if(!this._column_list.ContainsKey("IsPub")) this._column_list.Add("IsPub","是否公开");
			if(!this._list.ContainsKey("IsPub")) this._list.Add("IsPub",new CTableColumn("IsPub","","Char",7));

			// QuotedDate is registered as a DateTime parameter, but its property holds a string
			// defaulting to "1999-1-1", so a caller sets it with date text rather than a DateTime.
			this._propertycollection.Add(new ParaProperty("QuotedDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!this._arraylist.Contains("QuotedDate")) this._arraylist.Add("QuotedDate");
			if(!this._column_list.ContainsKey("QuotedDate")) this._column_list.Add("QuotedDate","报价日期");
			if(!this._list.ContainsKey("QuotedDate")) this._list.Add("QuotedDate",new CTableColumn("QuotedDate","","DateTime",8));

			this._propertycollection.Add(new ParaProperty("QuotedNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!this._arraylist.Contains("QuotedNo")) this._arraylist.Add("QuotedNo");
			if(!this._column_list.ContainsKey("QuotedNo")) this._column_list.Add("QuotedNo","报价单号");
			if(!this._list.ContainsKey("QuotedNo")) this._list.Add("QuotedNo",new CTableColumn("QuotedNo","","VarChar",9));

			this._propertycollection.Add(new ParaProperty("Linker",ParameterDirection.Input,SqlDbType.VarChar));
			if(!this._arraylist.Contains("Linker")) this._arraylist.Add("Linker");
			if(!this._column_list.ContainsKey("Linker")) this._column_list.Add("Linker","联系人");
			if(!this._list.ContainsKey("Linker")) this._list.Add("Linker",new CTableColumn("Linker","","VarChar",10));

			this._propertycollection.Add(new ParaProperty("TelNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!this._arraylist.Contains("TelNo")) this._arraylist.Add("TelNo");
			if(!this._column_list.ContainsKey("TelNo")) this._column_list.Add("TelNo","联系电话");
			if(!this._list.ContainsKey("TelNo")) this._list.Add("TelNo",new CTableColumn("TelNo","","VarChar",11));

			// CompanyID is an Int field with a lookup, so it produces a query entry as well as the
			// usual four entries, with ordinal 12 in both descriptors.
			this._propertycollection.Add(new ParaProperty("CompanyID",ParameterDirection.Input,SqlDbType.Int));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CompanyID","DictCompany","Int",12)));
			if(!this._arraylist.Contains("CompanyID")) this._arraylist.Add("CompanyID");
			if(!this._column_list.ContainsKey("CompanyID")) this._column_list.Add("CompanyID","报价单位");
			if(!this._list.ContainsKey("CompanyID")) this._list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",12));

			this._propertycollection.Add(new ParaProperty("BankID",ParameterDirection.Input,SqlDbType.Int));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("BankID","DictBankAcco","Int",13)));
			if(!this._arraylist.Contains("BankID")) this._arraylist.Add("BankID");
			if(!this._column_list.ContainsKey("BankID")) this._column_list.Add("BankID","银行");
			if(!this._list.ContainsKey("BankID")) this._list.Add("BankID",new CTableColumn("BankID","DictBankAcco","Int",13));

			this._propertycollection.Add(new ParaProperty("ValidPeriod",ParameterDirection.Input,SqlDbType.VarChar));
			if(!this._arraylist.Contains("ValidPeriod")) this._arraylist.Add("ValidPeriod");
			if(!this._column_list.ContainsKey("ValidPeriod")) this._column_list.Add("ValidPeriod","有效期限");
			if(!this._list.ContainsKey("ValidPeriod")) this._list.Add("ValidPeriod",new CTableColumn("ValidPeriod","","VarChar",14));

			this._propertycollection.Add(new ParaProperty("LimitPeriod",ParameterDirection.Input,SqlDbType.VarChar));
			if(!this._arraylist.Contains("LimitPeriod")) this._arraylist.Add("LimitPeriod");
			if(!this._column_list.ContainsKey("LimitPeriod")) this._column_list.Add("LimitPeriod","交货期限");
			if(!this._list.ContainsKey("LimitPeriod")) this._list.Add("LimitPeriod",new CTableColumn("LimitPeriod","","VarChar",15));

			this._propertycollection.Add(new ParaProperty("StartPlace",ParameterDirection.Input,SqlDbType.VarChar));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace","DictStartPlace","VarChar",16)));
			if(!this._arraylist.Contains("StartPlace")) this._arraylist.Add("StartPlace");
			if(!this._column_list.ContainsKey("StartPlace")) this._column_list.Add("StartPlace","起运地");
			if(!this._list.ContainsKey("StartPlace")) this._list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",16));

			this._propertycollection.Add(new ParaProperty("EndPlace",ParameterDirection.Input,SqlDbType.VarChar));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace","VarChar",17)));
			if(!this._arraylist.Contains("EndPlace")) this._arraylist.Add("EndPlace");
			if(!this._column_list.ContainsKey("EndPlace")) this._column_list.Add("EndPlace","目的地");
			if(!this._list.ContainsKey("EndPlace")) this._list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",17));

			// PayMode is a VarChar field with a lookup; its string value goes into the same query
			// path as the Int lookups, and only the type text differs.
			this._propertycollection.Add(new ParaProperty("PayMode",ParameterDirection.Input,SqlDbType.VarChar));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayMode","DictPayMode","VarChar",18)));
			if(!this._arraylist.Contains("PayMode")) this._arraylist.Add("PayMode");
			if(!this._column_list.ContainsKey("PayMode")) this._column_list.Add("PayMode","付款方式");
			if(!this._list.ContainsKey("PayMode")) this._list.Add("PayMode",new CTableColumn("PayMode","DictPayMode","VarChar",18));

			this._propertycollection.Add(new ParaProperty("PriceTermID",ParameterDirection.Input,SqlDbType.Int));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTermID","DictPriceTerm","Int",19)));
			if(!this._arraylist.Contains("PriceTermID")) this._arraylist.Add("PriceTermID");
			if(!this._column_list.ContainsKey("PriceTermID")) this._column_list.Add("PriceTermID","价格术语");
			if(!this._list.ContainsKey("PriceTermID")) this._list.Add("PriceTermID",new CTableColumn("PriceTermID","DictPriceTerm","Int",19));

			this._propertycollection.Add(new ParaProperty("MoneyKindID",ParameterDirection.Input,SqlDbType.Int));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency","Int",20)));
			if(!this._arraylist.Contains("MoneyKindID")) this._arraylist.Add("MoneyKindID");
			if(!this._column_list.ContainsKey("MoneyKindID")) this._column_list.Add("MoneyKindID","币种");
			if(!this._list.ContainsKey("MoneyKindID")) this._list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",20));

			// ExchangeRate, TotalMoney and FCTotalMoney are the Decimal fields, ordinals 21 to 23.
			// Their C# fields are decimal and start at 0.
			this._propertycollection.Add(new ParaProperty("ExchangeRate",ParameterDirection.Input,SqlDbType.Decimal));
			if(!this._arraylist.Contains("ExchangeRate")) this._arraylist.Add("ExchangeRate");
			if(!this._column_list.ContainsKey("ExchangeRate")) this._column_list.Add("ExchangeRate","汇率");
			if(!this._list.ContainsKey("ExchangeRate")) this._list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",21));

			this._propertycollection.Add(new ParaProperty("TotalMoney",ParameterDirection.Input,SqlDbType.Decimal));
			if(!this._arraylist.Contains("TotalMoney")) this._arraylist.Add("TotalMoney");
			if(!this._column_list.ContainsKey("TotalMoney")) this._column_list.Add("TotalMoney","报价总额");
			if(!this._list.ContainsKey("TotalMoney")) this._list.Add("TotalMoney",new CTableColumn("TotalMoney","","Decimal",22));

			this._propertycollection.Add(new ParaProperty("FCTotalMoney",ParameterDirection.Input,SqlDbType.Decimal));
			if(!this._arraylist.Contains("FCTotalMoney")) this._arraylist.Add("FCTotalMoney");
			// FCTotalMoney reuses TotalMoney's display label, so labels in _column_list are not
			// unique and cannot be used to look up a field name. The same is true of OpCode and
			// OpName, and of CustOpCode and CustOpName.
			if(!this._column_list.ContainsKey("FCTotalMoney")) this._column_list.Add("FCTotalMoney","报价总额");
			if(!this._list.ContainsKey("FCTotalMoney")) this._list.Add("FCTotalMoney",new CTableColumn("FCTotalMoney","","Decimal",23));

			// ImportType and ImportID are plain Int inputs with no lookup, ordinals 24 and 25.
			this._propertycollection.Add(new ParaProperty("ImportType",ParameterDirection.Input,SqlDbType.Int));
			if(!this._arraylist.Contains("ImportType")) this._arraylist.Add("ImportType");
			if(!this._column_list.ContainsKey("ImportType")) this._column_list.Add("ImportType","导入类型");
			if(!this._list.ContainsKey("ImportType")) this._list.Add("ImportType",new CTableColumn("ImportType","","Int",24));

			this._propertycollection.Add(new ParaProperty("ImportID",ParameterDirection.Input,SqlDbType.Int));
			if(!this._arraylist.Contains("ImportID")) this._arraylist.Add("ImportID");
			if(!this._column_list.ContainsKey("ImportID")) this._column_list.Add("ImportID","导入ID");
			if(!this._list.ContainsKey("ImportID")) this._list.Add("ImportID",new CTableColumn("ImportID","","Int",25));

			// ApproveStatus, ExecStatus and Status are Char parameters but are held as strings
			// defaulting to empty. By contrast, IsPub and IsAutoNo are held as char.
			this._propertycollection.Add(new ParaProperty("ApproveStatus",ParameterDirection.Input,SqlDbType.Char));
			if(!this._arraylist.Contains("ApproveStatus")) this._arraylist.Add("ApproveStatus");
			if(!this._column_list.ContainsKey("ApproveStatus")) this._column_list.Add("ApproveStatus","审批状态");
			if(!this._list.ContainsKey("ApproveStatus")) this._list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",26));

			this._propertycollection.Add(new ParaProperty("ExecStatus",ParameterDirection.Input,SqlDbType.Char));
			if(!this._arraylist.Contains("ExecStatus")) this._arraylist.Add("ExecStatus");
			if(!this._column_list.ContainsKey("ExecStatus")) this._column_list.Add("ExecStatus","执行状态");
			if(!this._list.ContainsKey("ExecStatus")) this._list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",27));

			this._propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!this._arraylist.Contains("OpCode")) this._arraylist.Add("OpCode");
			if(!this._column_list.ContainsKey("OpCode")) this._column_list.Add("OpCode","操作员");
			if(!this._list.ContainsKey("OpCode")) this._list.Add("OpCode",new CTableColumn("OpCode","","VarChar",28));

			this._propertycollection.Add(new ParaProperty("OpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!this._arraylist.Contains("OpName")) this._arraylist.Add("OpName");
			if(!this._column_list.ContainsKey("OpName")) this._column_list.Add("OpName","操作员");
			if(!this._list.ContainsKey("OpName")) this._list.Add("OpName",new CTableColumn("OpName","","VarChar",29));

			this._propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!this._arraylist.Contains("CustOpCode")) this._arraylist.Add("CustOpCode");
			if(!this._column_list.ContainsKey("CustOpCode")) this._column_list.Add("CustOpCode","业务员");
			if(!this._list.ContainsKey("CustOpCode")) this._list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",30));

			this._propertycollection.Add(new ParaProperty("CustOpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!this._arraylist.Contains("CustOpName")) this._arraylist.Add("CustOpName");
			if(!this._column_list.ContainsKey("CustOpName")) this._column_list.Add("CustOpName","业务员");
			if(!this._list.ContainsKey("CustOpName")) this._list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",31));

			// CurrOpCode and TransOpCode each have their own label, unlike the OpCode/OpName and
			// CustOpCode/CustOpName pairs above.
			this._propertycollection.Add(new ParaProperty("CurrOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!this._arraylist.Contains("CurrOpCode")) this._arraylist.Add("CurrOpCode");
			if(!this._column_list.ContainsKey("CurrOpCode")) this._column_list.Add("CurrOpCode","客户业务员");
			if(!this._list.ContainsKey("CurrOpCode")) this._list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",32));

			this._propertycollection.Add(new ParaProperty("TransOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!this._arraylist.Contains("TransOpCode")) this._arraylist.Add("TransOpCode");
			if(!this._column_list.ContainsKey("TransOpCode")) this._column_list.Add("TransOpCode","转移业务员");
			if(!this._list.ContainsKey("TransOpCode")) this._list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",33));

			this._propertycollection.Add(new ParaProperty("DefaultScheme",ParameterDirection.Input,SqlDbType.VarChar));
			if(!this._arraylist.Contains("DefaultScheme")) this._arraylist.Add("DefaultScheme");
			if(!this._column_list.ContainsKey("DefaultScheme")) this._column_list.Add("DefaultScheme","缺省方案");
			if(!this._list.ContainsKey("DefaultScheme")) this._list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",34));

			this._propertycollection.Add(new ParaProperty("IsAutoNo",ParameterDirection.Input,SqlDbType.Char));
			if(!this._arraylist.Contains("IsAutoNo")) this._arraylist.Add("IsAutoNo");
			if(!this._column_list.ContainsKey("IsAutoNo")) this._column_list.Add("IsAutoNo","是否自动编码");
			if(!this._list.ContainsKey("IsAutoNo")) this._list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",35));

			this._propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if(!this._arraylist.Contains("Status")) this._arraylist.Add("Status");
			if(!this._column_list.ContainsKey("Status")) this._column_list.Add("Status","状态");
			if(!this._list.ContainsKey("Status")) this._list.Add("Status",new CTableColumn("Status","","Char",36));

			// LineColor is the last ordinary field, an Int at ordinal 37.
			this._propertycollection.Add(new ParaProperty("LineColor",ParameterDirection.Input,SqlDbType.Int));
			if(!this._arraylist.Contains("LineColor")) this._arraylist.Add("LineColor");
			if(!this._column_list.ContainsKey("LineColor")) this._column_list.Add("LineColor","颜色");
			if(!this._list.ContainsKey("LineColor")) this._list.Add("LineColor",new CTableColumn("LineColor","","Int",37));

			// __QuotedNo is the final field, ordinal 38, and the second InputOutput parameter. It
			// shares its display label with QuotedNo but is a separate entry with its own backing
			// field.
			this._propertycollection.Add(new ParaProperty("__QuotedNo",ParameterDirection.InputOutput,SqlDbType.VarChar));
			if(!this._arraylist.Contains("__QuotedNo")) this._arraylist.Add("__QuotedNo");
			if(!this._column_list.ContainsKey("__QuotedNo")) this._column_list.Add("__QuotedNo","报价单号");
			if(!this._list.ContainsKey("__QuotedNo")) this._list.Add("__QuotedNo",new CTableColumn("__QuotedNo","","VarChar",38));

		}
		/// <summary>
		/// Each call constructs a new CPara_60007, so every caller gets its own field values and a
		/// fresh fill of the three tables; nothing is cached between calls.
		/// </summary>
		public  static CPara_60007 Instance()
		{
			return new CPara_60007();
		}
		#region
		/// <summary>
		/// Backing fields start at 0, an empty string, '0' or a fixed date string. A field that was
		/// never assigned therefore reads back as one of these values, never null.
		/// </summary>
		private int		_EditMode=0;
		private int		_ID=0;
		private int		_OrganizeID=0;
		private int		_CustID=0;
		private string	_CustName="";
		private string	_Country="";
		private char	_IsPub='0';
		/// <summary>
		/// The default date is stored as text; no parsing or formatting happens in this class.
		/// </summary>
		private string	_QuotedDate="1999-1-1";
		private string	_QuotedNo="";
		private string	_Linker="";
		private string	_TelNo="";
		private int		_CompanyID=0;
		private int		_BankID=0;
		private string	_ValidPeriod="";
		private string	_LimitPeriod="";
		private string	_StartPlace="";
		private string	_EndPlace="";
		private string	_PayMode="";
		private int		_PriceTermID=0;
		private int		_MoneyKindID=0;
		/// <summary>
		/// The decimal fields start at 0 and are stored exactly as assigned, with no rounding or
		/// scale applied here.
		/// </summary>
		private decimal		_ExchangeRate=0;
		private decimal		_TotalMoney=0;
		private decimal		_FCTotalMoney=0;
		private int		_ImportType=0;
		private int		_ImportID=0;
		private string	_ApproveStatus="";
		private string	_ExecStatus="";
		private string	_OpCode="";
		private string	_OpName="";
		private string	_CustOpCode="";
		private string	_CustOpName="";
		private string	_CurrOpCode="";
		private string	_TransOpCode="";
		private string	_DefaultScheme="";
		private char	_IsAutoNo='0';
		private string	_Status="";
		private int		_LineColor=0;
		/// <summary>
		/// The backing field has three leading underscores because the property name __QuotedNo
		/// already starts with two.
		/// </summary>
		private string	___QuotedNo="";

		/// <summary>
		/// Each property is a plain pass-through with no validation, so negative numbers, null
		/// strings or any char value are stored as given. There are 38 properties, one for each
		/// name registered in the constructor, with the same spelling.
		/// </summary>
		public int EditMode
		{
			set{ _EditMode = value; }
			get{ return _EditMode;}
		}		
		/// <summary>
		/// Backs the InputOutput ID parameter; the property itself only stores and returns the last
		/// value given.
		/// </summary>
		public int ID
		{
			set{ _ID = value; }
			get{ return _ID;}
		}		
		public int OrganizeID
		{
			set{ _OrganizeID = value; }
			get{ return _OrganizeID;}
		}		
		public int CustID
		{
			set{ _CustID = value; }
			get{ return _CustID;}
		}		
		public string CustName
		{
			set{ _CustName = value; }
			get{ return _CustName;}
		}		
		public string Country
		{
			set{ _Country = value; }
			get{ return _Country;}
		}		
		public char IsPub
		{
			set{ _IsPub = value; }
			get{ return _IsPub;}
		}		
		/// <summary>
		/// Accepts any string, including one that is not a valid date, since nothing here converts
		/// it.
		/// </summary>
		public string QuotedDate
		{
			set{ _QuotedDate = value; }
			get{ return _QuotedDate;}
		}		
		public string QuotedNo
		{
			set{ _QuotedNo = value; }
			get{ return _QuotedNo;}
		}		
		public string Linker
		{
			set{ _Linker = value; }
			get{ return _Linker;}
		}		
		public string TelNo
		{
			set{ _TelNo = value; }
			get{ return _TelNo;}
		}		
		public int CompanyID
		{
			set{ _CompanyID = value; }
			get{ return _CompanyID;}
		}		
		public int BankID
		{
			set{ _BankID = value; }
			get{ return _BankID;}
		}		
		public string ValidPeriod
		{
			set{ _ValidPeriod = value; }
			get{ return _ValidPeriod;}
		}		
		public string LimitPeriod
		{
			set{ _LimitPeriod = value; }
			get{ return _LimitPeriod;}
		}		
		public string StartPlace
		{
			set{ _StartPlace = value; }
			get{ return _StartPlace;}
		}		
		public string EndPlace
		{
			set{ _EndPlace = value; }
			get{ return _EndPlace;}
		}		
		public string PayMode
		{
			set{ _PayMode = value; }
			get{ return _PayMode;}
		}		
		public int PriceTermID
		{
			set{ _PriceTermID = value; }
			get{ return _PriceTermID;}
		}		
		public int MoneyKindID
		{
			set{ _MoneyKindID = value; }
			get{ return _MoneyKindID;}
		}		
		/// <summary>
		/// Stored as given; no check against zero or negative rates is made here.
		/// </summary>
		public decimal ExchangeRate
		{
			set{ _ExchangeRate = value; }
			get{ return _ExchangeRate;}
		}		
		public decimal TotalMoney
		{
			set{ _TotalMoney = value; }
			get{ return _TotalMoney;}
		}		
		public decimal FCTotalMoney
		{
			set{ _FCTotalMoney = value; }
			get{ return _FCTotalMoney;}
		}		
		public int ImportType
		{
			set{ _ImportType = value; }
			get{ return _ImportType;}
		}		
		public int ImportID
		{
			set{ _ImportID = value; }
			get{ return _ImportID;}
		}		
		public string ApproveStatus
		{
			set{ _ApproveStatus = value; }
			get{ return _ApproveStatus;}
		}		
		public string ExecStatus
		{
			set{ _ExecStatus = value; }
			get{ return _ExecStatus;}
		}		
		public string OpCode
		{
			set{ _OpCode = value; }
			get{ return _OpCode;}
		}		
		public string OpName
		{
			set{ _OpName = value; }
			get{ return _OpName;}
		}		
		public string CustOpCode
		{
			set{ _CustOpCode = value; }
			get{ return _CustOpCode;}
		}		
		public string CustOpName
		{
			set{ _CustOpName = value; }
			get{ return _CustOpName;}
		}		
		public string CurrOpCode
		{
			set{ _CurrOpCode = value; }
			get{ return _CurrOpCode;}
		}		
		public string TransOpCode
		{
			set{ _TransOpCode = value; }
			get{ return _TransOpCode;}
		}		
		public string DefaultScheme
		{
			set{ _DefaultScheme = value; }
			get{ return _DefaultScheme;}
		}		
		/// <summary>
		/// Holds a single char, with a default of '0', matching the Char type registered for
		/// IsAutoNo.
		/// </summary>
		public char IsAutoNo
		{
			set{ _IsAutoNo = value; }
			get{ return _IsAutoNo;}
		}		
		public string Status
		{
			set{ _Status = value; }
			get{ return _Status;}
		}		
		public int LineColor
		{
			set{ _LineColor = value; }
			get{ return _LineColor;}
		}		
		/// <summary>
		/// Reads and writes ___QuotedNo, which is separate from QuotedNo, so setting one never
		/// changes the other.
		/// </summary>
		public string __QuotedNo
		{
			set{ ___QuotedNo = value; }
			get{ return ___QuotedNo;}
		}		
		#endregion

	}
}
