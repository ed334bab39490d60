/*
 * Holds the values of one record of data table 200014, along with the metadata that describes each
 * value as an ADO.NET-typed parameter and as a display column. The private constructor fills the
 * inherited collections for each new object. It walks 43 column names in a fixed order. Each name
 * gets a ParaProperty with a direction and SqlDbType, a place in an ordered name list, a caption,
 * and a CTableColumn that carries a dictionary name, a type name and an ordinal. The 12 columns
 * that have a dictionary name are also registered as query display parameters. Callers get an
 * object from Instance() and then read or set plain properties whose names match the registered
 * column names exactly.
 */
using System;
using System.Collections;
using EvlaRa.DataLib;
using System.Data;


#region 类型:CPara_200014
/// <summary>
/// 类型:CPara_200014
///	建立日期：2007/2/21 14:44:19
/// 功能描述：从获得数据表<200014>的查询参数属性，
///			查询参数属性包括列类别，列名，列类型，列默认值
///			列描述。
/// </summary>
namespace PelteVio.Bill 
{
/// <summary>
/// Derives from CParaBase, which supplies the five collections filled in the constructor, since
/// none of them is declared here. Each column is described twice: by a backing field with its
/// public property, and by the metadata the constructor builds. Adding or renaming a column means
/// changing both places and keeping the name strings identical.
/// </summary>
public class CPara_200014: CParaBase
{
		/// <summary>
		/// Defaults: ints and the decimal start at 0, text starts at "", and the two char flags
		/// start at '0'. Every field whose parameter is typed DateTime starts at the string
		/// "1999-1-1", so even an unset object carries a date string for each of them.
		/// </summary>
		private int _EditMode=0;

		private int _ID=0;

		private int _ParentID=0;

		private string _InvoiceNo="";

		/// <summary>
		/// InspectDate, ShippingDate, CreateTime, EditTime, LockTime and InvoiceDate are all held
		/// as strings, although their parameters are registered with SqlDbType.DateTime. Nothing in
		/// this class converts them.
		/// </summary>
		private string _InspectDate="1999-1-1";

		private int _CustID=0;

		private string _ContractNo="";

		private int _CreditID=0;

		/// <summary>
		/// This is the only decimal column. It is registered as SqlDbType.Decimal and, like the
		/// ints, starts at 0.
		/// </summary>
		private decimal _ExchangeRate=0;

		private string _BoatName="";

		private int _MoneyKind=0;

		private string _ShippingDate="1999-1-1";

		private string _EndCountry="";

		private string _EndPlace="";

		private string _BoatNo="";

		private string _TradeMode="";

		private string _CustOpCode="";

		private string _CustOpName="";

		private string _OpCode="";

		private string _OpName="";

		private string _CurrOpCode="";

		private string _CreateTime="1999-1-1";

		private string _EditTime="1999-1-1";

		private string _StartPlace="";

		/// <summary>
		/// BoxMode, like MoneyKind, CompanyID and BankID, is an int column that is paired with a
		/// dictionary name in the constructor.
		/// </summary>
		private int _BoxMode=0;

		private string _CheckPropertyID="";

		private int _CustBoxID=0;

		private int _CompanyID=0;

		/// <summary>
		/// IsLock and IsAutoNo are the only char fields, and both are registered as SqlDbType.Char.
		/// ApproveStatus and ExecStatus are also registered as Char but are stored as strings that
		/// start at "".
		/// </summary>
		private char _IsLock='0';

		private string _ApproveStatus="";

		private string _ExecStatus="";

		private string _LockMan="";

		private string _LockTime="1999-1-1";

		private int _ApproveLevel=0;

		private string _ApproveOpCode="";

		private string _InvoiceDate="1999-1-1";

		private string _CustName="";

		private string _GetNo="";

		private string _PassNo="";

		private string _SupplyPlace="";

		private int _BankID=0;

		private int _LineColor=0;

		private char _IsAutoNo='0';


/// <summary>
/// Private, so objects can only be built through Instance(). Runs the same registration for each
/// column in ordinal order, 1 to 43. The ordinal given to CTableColumn equals the name's position
/// in _arraylist: for example, MoneyKind is the 11th name added and carries ordinal 11.
/// </summary>
private CPara_200014()
	{
	// These two collections come from Instance() factories on other classes rather than being
	// created here. The three collections below are new for every object.
	_propertycollection=ParaPropertyCollection.Instance();
	_qurycollection =CQueryParaCollection.Instance();  
	// _list maps a column name to its CTableColumn, and _column_list maps the same name to its
	// caption. _arraylist keeps the names in registration order. Hashtable enumeration does not
	// follow insertion order, so _arraylist is the only one of the three that keeps the column
	// sequence.
	_list= new Hashtable();
	_column_list=new Hashtable();
	_arraylist=new ArrayList();
	// Every column follows the same steps. First its ParaProperty (name, direction, SqlDbType) is
	// added, then its name goes into _arraylist, its caption into _column_list and its
	// CTableColumn into _list. The ParaProperty add has no duplicate check, while the other three
	// adds are guarded.
	_propertycollection.Add(	new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
	// The guards matter because Hashtable.Add throws ArgumentException on an existing key. With
	// fresh collections, they only take effect if a name appears twice in this constructor; in
	// that case the first caption and the first CTableColumn are kept. ArrayList.Contains scans
	// the list, so each check costs up to the number of names already added.
	if(!_arraylist.Contains("EditMode"))
		_arraylist.Add("EditMode");
	if(!_column_list.ContainsKey("EditMode"))
		_column_list.Add("EditMode","操作类型");
	// CTableColumn takes the name, a dictionary name, the type name as text, and the ordinal. Here
	// the dictionary name is "". Only the columns whose dictionary name is non-empty are also
	// added to _qurycollection.
	if(!_list.ContainsKey("EditMode"))
		_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));

	// ID is the only column registered with ParameterDirection.InputOutput. All 42 other columns
	// use Input.
	_propertycollection.Add(	new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
	if(!_arraylist.Contains("ID"))
		_arraylist.Add("ID");
	if(!_column_list.ContainsKey("ID"))
		_column_list.Add("ID","商检ID");
	if(!_list.ContainsKey("ID"))
		_list.Add("ID",new CTableColumn("ID","","Int",2));

	_propertycollection.Add(	new ParaProperty("ParentID",ParameterDirection.Input,SqlDbType.Int));
	if(!_arraylist.Contains("ParentID"))
		_arraylist.Add("ParentID");
	if(!_column_list.ContainsKey("ParentID"))
		_column_list.Add("ParentID","树结构ID");
	if(!_list.ContainsKey("ParentID"))
		_list.Add("ParentID",new CTableColumn("ParentID","","Int",3));

	_propertycollection.Add(	new ParaProperty("InvoiceNo",ParameterDirection.Input,SqlDbType.VarChar));
	if(!_arraylist.Contains("InvoiceNo"))
		_arraylist.Add("InvoiceNo");
	if(!_column_list.ContainsKey("InvoiceNo"))
		_column_list.Add("InvoiceNo","发票号码");
	if(!_list.ContainsKey("InvoiceNo"))
		_list.Add("InvoiceNo",new CTableColumn("InvoiceNo","","VarChar",4));

	// The type text given to CTableColumn ("DateTime") repeats the SqlDbType member name given to
	// ParaProperty. Nothing ties the two together, so a type change must be made in both calls.
	_propertycollection.Add(	new ParaProperty("InspectDate",ParameterDirection.Input,SqlDbType.DateTime));
	if(!_arraylist.Contains("InspectDate"))
		_arraylist.Add("InspectDate");
	if(!_column_list.ContainsKey("InspectDate"))
		_column_list.Add("InspectDate","报检日期");
	if(!_list.ContainsKey("InspectDate"))
		_list.Add("InspectDate",new CTableColumn("InspectDate","","DateTime",5));

	_propertycollection.Add(	new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
	if(!_arraylist.Contains("CustID"))
		_arraylist.Add("CustID");
	if(!_column_list.ContainsKey("CustID"))
		_column_list.Add("CustID","客户编号");
	if(!_list.ContainsKey("CustID"))
		_list.Add("CustID",new CTableColumn("CustID","","Int",6));

	_propertycollection.Add(	new ParaProperty("ContractNo",ParameterDirection.Input,SqlDbType.VarChar));
	if(!_arraylist.Contains("ContractNo"))
		_arraylist.Add("ContractNo");
	if(!_column_list.ContainsKey("ContractNo"))
		_column_list.Add("ContractNo","合同号码");
	if(!_list.ContainsKey("ContractNo"))
		_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",7));

	_propertycollection.Add(	new ParaProperty("CreditID",ParameterDirection.Input,SqlDbType.Int));
	if(!_arraylist.Contains("CreditID"))
		_arraylist.Add("CreditID");
	if(!_column_list.ContainsKey("CreditID"))
		_column_list.Add("CreditID","信用证ID");
	if(!_list.ContainsKey("CreditID"))
		_list.Add("CreditID",new CTableColumn("CreditID","","Int",8));

	// The ParaProperty call passes only the name, direction and SqlDbType. No precision or scale
	// is given for this decimal in this constructor.
	_propertycollection.Add(	new ParaProperty("ExchangeRate",ParameterDirection.Input,SqlDbType.Decimal));
	if(!_arraylist.Contains("ExchangeRate"))
		_arraylist.Add("ExchangeRate");
	if(!_column_list.ContainsKey("ExchangeRate"))
		_column_list.Add("ExchangeRate","成交币种兑人民币汇率");
	if(!_list.ContainsKey("ExchangeRate"))
		_list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",9));

	_propertycollection.Add(	new ParaProperty("BoatName",ParameterDirection.Input,SqlDbType.VarChar));
	if(!_arraylist.Contains("BoatName"))
		_arraylist.Add("BoatName");
	if(!_column_list.ContainsKey("BoatName"))
		_column_list.Add("BoatName","船名");
	if(!_list.ContainsKey("BoatName"))
		_list.Add("BoatName",new CTableColumn("BoatName","","VarChar",10));

	_propertycollection.Add(	new ParaProperty("MoneyKind",ParameterDirection.Input,SqlDbType.Int));
	// MoneyKind is the first column with a dictionary name. Before the usual three steps, a
	// CQueryShowPara is built from its own CTableColumn with the same arguments as the _list entry
	// ("MoneyKind", "DictCurrency", "Int", 11). The query entry and the _list entry are therefore
	// separate objects that must be edited together. This add has no duplicate guard.
	_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",11)));
	if(!_arraylist.Contains("MoneyKind"))
		_arraylist.Add("MoneyKind");
	if(!_column_list.ContainsKey("MoneyKind"))
		_column_list.Add("MoneyKind","成交币种");
	if(!_list.ContainsKey("MoneyKind"))
		_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",11));

	_propertycollection.Add(	new ParaProperty("ShippingDate",ParameterDirection.Input,SqlDbType.DateTime));
	if(!_arraylist.Contains("ShippingDate"))
		_arraylist.Add("ShippingDate");
	if(!_column_list.ContainsKey("ShippingDate"))
		_column_list.Add("ShippingDate","装运期限");
	if(!_list.ContainsKey("ShippingDate"))
		_list.Add("ShippingDate",new CTableColumn("ShippingDate","","DateTime",12));

	_propertycollection.Add(	new ParaProperty("EndCountry",ParameterDirection.Input,SqlDbType.VarChar));
	// For VarChar columns with a dictionary, as here, the type text stays "VarChar". The type
	// follows the column's SqlDbType, whatever dictionary it is paired with.
	_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndCountry","DictCountry","VarChar",13)));
	if(!_arraylist.Contains("EndCountry"))
		_arraylist.Add("EndCountry");
	if(!_column_list.ContainsKey("EndCountry"))
		_column_list.Add("EndCountry","输往国家");
	if(!_list.ContainsKey("EndCountry"))
		_list.Add("EndCountry",new CTableColumn("EndCountry","DictCountry","VarChar",13));

	_propertycollection.Add(	new ParaProperty("EndPlace",ParameterDirection.Input,SqlDbType.VarChar));
	_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace","VarChar",14)));
	if(!_arraylist.Contains("EndPlace"))
		_arraylist.Add("EndPlace");
	if(!_column_list.ContainsKey("EndPlace"))
		_column_list.Add("EndPlace","目的地");
	if(!_list.ContainsKey("EndPlace"))
		_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",14));

	_propertycollection.Add(	new ParaProperty("BoatNo",ParameterDirection.Input,SqlDbType.VarChar));
	if(!_arraylist.Contains("BoatNo"))
		_arraylist.Add("BoatNo");
	if(!_column_list.ContainsKey("BoatNo"))
		_column_list.Add("BoatNo","船次");
	if(!_list.ContainsKey("BoatNo"))
		_list.Add("BoatNo",new CTableColumn("BoatNo","","VarChar",15));

	_propertycollection.Add(	new ParaProperty("TradeMode",ParameterDirection.Input,SqlDbType.VarChar));
	if(!_arraylist.Contains("TradeMode"))
		_arraylist.Add("TradeMode");
	if(!_column_list.ContainsKey("TradeMode"))
		_column_list.Add("TradeMode","贸易方式");
	if(!_list.ContainsKey("TradeMode"))
		_list.Add("TradeMode",new CTableColumn("TradeMode","","VarChar",16));

	_propertycollection.Add(	new ParaProperty("CustOpCode",ParameterDirection.Input,SqlDbType.VarChar));
	// DictUser is used by five columns: CustOpCode, OpCode, CurrOpCode, LockMan and ApproveOpCode.
	// Five query entries therefore name the same dictionary, each with its own ordinal (17, 19,
	// 21, 32, 35).
	_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustOpCode","DictUser","VarChar",17)));
	if(!_arraylist.Contains("CustOpCode"))
		_arraylist.Add("CustOpCode");
	if(!_column_list.ContainsKey("CustOpCode"))
		_column_list.Add("CustOpCode","业务员");
	if(!_list.ContainsKey("CustOpCode"))
		_list.Add("CustOpCode",new CTableColumn("CustOpCode","DictUser","VarChar",17));

	_propertycollection.Add(	new ParaProperty("CustOpName",ParameterDirection.Input,SqlDbType.VarChar));
	if(!_arraylist.Contains("CustOpName"))
		_arraylist.Add("CustOpName");
	if(!_column_list.ContainsKey("CustOpName"))
		_column_list.Add("CustOpName","业务员名");
	if(!_list.ContainsKey("CustOpName"))
		_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",18));

	_propertycollection.Add(	new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
	_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode","DictUser","VarChar",19)));
	if(!_arraylist.Contains("OpCode"))
		_arraylist.Add("OpCode");
	if(!_column_list.ContainsKey("OpCode"))
		_column_list.Add("OpCode","操作员");
	if(!_list.ContainsKey("OpCode"))
		_list.Add("OpCode",new CTableColumn("OpCode","DictUser","VarChar",19));

	_propertycollection.Add(	new ParaProperty("OpName",ParameterDirection.Input,SqlDbType.VarChar));
	if(!_arraylist.Contains("OpName"))
		_arraylist.Add("OpName");
	if(!_column_list.ContainsKey("OpName"))
		_column_list.Add("OpName","操作员名");
	if(!_list.ContainsKey("OpName"))
		_list.Add("OpName",new CTableColumn("OpName","","VarChar",20));

	_propertycollection.Add(	new ParaProperty("CurrOpCode",ParameterDirection.Input,SqlDbType.VarChar));
	_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CurrOpCode","DictUser","VarChar",21)));
	if(!_arraylist.Contains("CurrOpCode"))
		_arraylist.Add("CurrOpCode");
	if(!_column_list.ContainsKey("CurrOpCode"))
		_column_list.Add("CurrOpCode","客户业务员");
	if(!_list.ContainsKey("CurrOpCode"))
		_list.Add("CurrOpCode",new CTableColumn("CurrOpCode","DictUser","VarChar",21));

	// CreateTime and EditTime follow the plain pattern with no dictionary. They reach the
	// parameter list only as the string held in their fields.
	_propertycollection.Add(	new ParaProperty("CreateTime",ParameterDirection.Input,SqlDbType.DateTime));
	if(!_arraylist.Contains("CreateTime"))
		_arraylist.Add("CreateTime");
	if(!_column_list.ContainsKey("CreateTime"))
		_column_list.Add("CreateTime","制单时间");
	if(!_list.ContainsKey("CreateTime"))
		_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",22));

	_propertycollection.Add(	new ParaProperty("EditTime",ParameterDirection.Input,SqlDbType.DateTime));
	if(!_arraylist.Contains("EditTime"))
		_arraylist.Add("EditTime");
	if(!_column_list.ContainsKey("EditTime"))
		_column_list.Add("EditTime","编辑时间");
	if(!_list.ContainsKey("EditTime"))
		_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",23));

	_propertycollection.Add(	new ParaProperty("StartPlace",ParameterDirection.Input,SqlDbType.VarChar));
	_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace","DictStartPlace","VarChar",24)));
	if(!_arraylist.Contains("StartPlace"))
		_arraylist.Add("StartPlace");
	if(!_column_list.ContainsKey("StartPlace"))
		_column_list.Add("StartPlace","起运地");
	if(!_list.ContainsKey("StartPlace"))
		_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",24));

	_propertycollection.Add(	new ParaProperty("BoxMode",ParameterDirection.Input,SqlDbType.Int));
	_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("BoxMode","DictCabiNet","Int",25)));
	if(!_arraylist.Contains("BoxMode"))
		_arraylist.Add("BoxMode");
	if(!_column_list.ContainsKey("BoxMode"))
		_column_list.Add("BoxMode","货柜型号");
	if(!_list.ContainsKey("BoxMode"))
		_list.Add("BoxMode",new CTableColumn("BoxMode","DictCabiNet","Int",25));

	_propertycollection.Add(	new ParaProperty("CheckPropertyID",ParameterDirection.Input,SqlDbType.VarChar));
	if(!_arraylist.Contains("CheckPropertyID"))
		_arraylist.Add("CheckPropertyID");
	if(!_column_list.ContainsKey("CheckPropertyID"))
		_column_list.Add("CheckPropertyID","商检产品属性列表");
	if(!_list.ContainsKey("CheckPropertyID"))
		_list.Add("CheckPropertyID",new CTableColumn("CheckPropertyID","","VarChar",26));

	_propertycollection.Add(	new ParaProperty("CustBoxID",ParameterDirection.Input,SqlDbType.Int));
	if(!_arraylist.Contains("CustBoxID"))
		_arraylist.Add("CustBoxID");
	if(!_column_list.ContainsKey("CustBoxID"))
		_column_list.Add("CustBoxID","客户箱ID");
	if(!_list.ContainsKey("CustBoxID"))
		_list.Add("CustBoxID",new CTableColumn("CustBoxID","","Int",27));

	_propertycollection.Add(	new ParaProperty("CompanyID",ParameterDirection.Input,SqlDbType.Int));
	_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CompanyID","DictCompany","Int",28)));
	if(!_arraylist.Contains("CompanyID"))
		_arraylist.Add("CompanyID");
	if(!_column_list.ContainsKey("CompanyID"))
		_column_list.Add("CompanyID","制单公司");
	if(!_list.ContainsKey("CompanyID"))
		_list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",28));

	// IsLock is registered with type text "Char" and SqlDbType.Char, which matches its char
	// backing field.
	_propertycollection.Add(	new ParaProperty("IsLock",ParameterDirection.Input,SqlDbType.Char));
	if(!_arraylist.Contains("IsLock"))
		_arraylist.Add("IsLock");
	if(!_column_list.ContainsKey("IsLock"))
		_column_list.Add("IsLock","锁定");
	if(!_list.ContainsKey("IsLock"))
		_list.Add("IsLock",new CTableColumn("IsLock","","Char",29));

	// ApproveStatus is registered as SqlDbType.Char with type text "Char", while its backing field
	// and property are strings. ExecStatus below is the same.
	_propertycollection.Add(	new ParaProperty("ApproveStatus",ParameterDirection.Input,SqlDbType.Char));
	if(!_arraylist.Contains("ApproveStatus"))
		_arraylist.Add("ApproveStatus");
	if(!_column_list.ContainsKey("ApproveStatus"))
		_column_list.Add("ApproveStatus","审批状态");
	if(!_list.ContainsKey("ApproveStatus"))
		_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",30));

	_propertycollection.Add(	new ParaProperty("ExecStatus",ParameterDirection.Input,SqlDbType.Char));
	if(!_arraylist.Contains("ExecStatus"))
		_arraylist.Add("ExecStatus");
	if(!_column_list.ContainsKey("ExecStatus"))
		_column_list.Add("ExecStatus","执行状态");
	if(!_list.ContainsKey("ExecStatus"))
		_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",31));

	_propertycollection.Add(	new ParaProperty("LockMan",ParameterDirection.Input,SqlDbType.VarChar));
	_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("LockMan","DictUser","VarChar",32)));
	if(!_arraylist.Contains("LockMan"))
		_arraylist.Add("LockMan");
	if(!_column_list.ContainsKey("LockMan"))
		_column_list.Add("LockMan","锁定人");
	if(!_list.ContainsKey("LockMan"))
		_list.Add("LockMan",new CTableColumn("LockMan","DictUser","VarChar",32));

	_propertycollection.Add(	new ParaProperty("LockTime",ParameterDirection.Input,SqlDbType.DateTime));
	if(!_arraylist.Contains("LockTime"))
		_arraylist.Add("LockTime");
	if(!_column_list.ContainsKey("LockTime"))
		_column_list.Add("LockTime","锁定时间");
	if(!_list.ContainsKey("LockTime"))
		_list.Add("LockTime",new CTableColumn("LockTime","","DateTime",33));

	_propertycollection.Add(	new ParaProperty("ApproveLevel",ParameterDirection.Input,SqlDbType.Int));
	if(!_arraylist.Contains("ApproveLevel"))
		_arraylist.Add("ApproveLevel");
	if(!_column_list.ContainsKey("ApproveLevel"))
		_column_list.Add("ApproveLevel","审批级别");
	if(!_list.ContainsKey("ApproveLevel"))
		_list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",34));

	// ApproveOpCode is the last DictUser column. The remaining dictionary column, BankID at
	// ordinal 41, uses DictBankAcco.
	_propertycollection.Add(	new ParaProperty("ApproveOpCode",ParameterDirection.Input,SqlDbType.VarChar));
	_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ApproveOpCode","DictUser","VarChar",35)));
	if(!_arraylist.Contains("ApproveOpCode"))
		_arraylist.Add("ApproveOpCode");
	if(!_column_list.ContainsKey("ApproveOpCode"))
		_column_list.Add("ApproveOpCode","审批人");
	if(!_list.ContainsKey("ApproveOpCode"))
		_list.Add("ApproveOpCode",new CTableColumn("ApproveOpCode","DictUser","VarChar",35));

	_propertycollection.Add(	new ParaProperty("InvoiceDate",ParameterDirection.Input,SqlDbType.DateTime));
	if(!_arraylist.Contains("InvoiceDate"))
		_arraylist.Add("InvoiceDate");
	if(!_column_list.ContainsKey("InvoiceDate"))
		_column_list.Add("InvoiceDate","发票日期");
	if(!_list.ContainsKey("InvoiceDate"))
		_list.Add("InvoiceDate",new CTableColumn("InvoiceDate","","DateTime",36));

	_propertycollection.Add(	new ParaProperty("CustName",ParameterDirection.Input,SqlDbType.VarChar));
	if(!_arraylist.Contains("CustName"))
		_arraylist.Add("CustName");
	if(!_column_list.ContainsKey("CustName"))
		_column_list.Add("CustName","客户名称");
	if(!_list.ContainsKey("CustName"))
		_list.Add("CustName",new CTableColumn("CustName","","VarChar",37));

	_propertycollection.Add(	new ParaProperty("GetNo",ParameterDirection.Input,SqlDbType.VarChar));
	if(!_arraylist.Contains("GetNo"))
		_arraylist.Add("GetNo");
	if(!_column_list.ContainsKey("GetNo"))
		_column_list.Add("GetNo","提单号");
	if(!_list.ContainsKey("GetNo"))
		_list.Add("GetNo",new CTableColumn("GetNo","","VarChar",38));

	_propertycollection.Add(	new ParaProperty("PassNo",ParameterDirection.Input,SqlDbType.VarChar));
	if(!_arraylist.Contains("PassNo"))
		_arraylist.Add("PassNo");
	if(!_column_list.ContainsKey("PassNo"))
		_column_list.Add("PassNo","批准文号");
	if(!_list.ContainsKey("PassNo"))
		_list.Add("PassNo",new CTableColumn("PassNo","","VarChar",39));

	_propertycollection.Add(	new ParaProperty("SupplyPlace",ParameterDirection.Input,SqlDbType.VarChar));
	if(!_arraylist.Contains("SupplyPlace"))
		_arraylist.Add("SupplyPlace");
	if(!_column_list.ContainsKey("SupplyPlace"))
		_column_list.Add("SupplyPlace","货源地");
	if(!_list.ContainsKey("SupplyPlace"))
		_list.Add("SupplyPlace",new CTableColumn("SupplyPlace","","VarChar",40));

	_propertycollection.Add(	new ParaProperty("BankID",ParameterDirection.Input,SqlDbType.Int));
	_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("BankID","DictBankAcco","Int",41)));
	if(!_arraylist.Contains("BankID"))
		_arraylist.Add("BankID");
	if(!_column_list.ContainsKey("BankID"))
		_column_list.Add("BankID","银行");
	if(!_list.ContainsKey("BankID"))
		_list.Add("BankID",new CTableColumn("BankID","DictBankAcco","Int",41));

	_propertycollection.Add(	new ParaProperty("LineColor",ParameterDirection.Input,SqlDbType.Int));
	if(!_arraylist.Contains("LineColor"))
		_arraylist.Add("LineColor");
	if(!_column_list.ContainsKey("LineColor"))
		_column_list.Add("LineColor","记录颜色");
	if(!_list.ContainsKey("LineColor"))
		_list.Add("LineColor",new CTableColumn("LineColor","","Int",42));

	// This is the last registration, with ordinal 43. A column appended after it would take
	// ordinal 44 and the end position in _arraylist, which keeps the ordinal-equals-position rule.
	_propertycollection.Add(	new ParaProperty("IsAutoNo",ParameterDirection.Input,SqlDbType.Char));
	if(!_arraylist.Contains("IsAutoNo"))
		_arraylist.Add("IsAutoNo");
	if(!_column_list.ContainsKey("IsAutoNo"))
		_column_list.Add("IsAutoNo","是自动编码");
	if(!_list.ContainsKey("IsAutoNo"))
		_list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",43));
	}

/// <summary>
/// Despite its name, this returns a new object on every call. Each caller gets its own field values
/// and its own new _list, _column_list and _arraylist, and every call repeats all 43 registrations.
/// </summary>
public static CPara_200014 Instance()
	{
	return new CPara_200014();
	}

/// <summary>
/// The properties are plain pass-throughs with no validation or conversion. For example, EditMode
/// accepts any int, including 0 and negative values.
/// </summary>
public 	int EditMode
		{
		get{ return _EditMode;}
		set{ _EditMode=value;}
		}

/// <summary>
/// The getter returns whatever was last assigned. Nothing in this class copies a value from the
/// InputOutput parameter back into _ID.
/// </summary>
public 	int ID
		{
		get{ return _ID;}
		set{ _ID=value;}
		}

public 	int ParentID
		{
		get{ return _ParentID;}
		set{ _ParentID=value;}
		}

public 	string InvoiceNo
		{
		get{ return _InvoiceNo;}
		set{ _InvoiceNo=value;}
		}

/// <summary>
/// Accepts any string, including null or text that is not a date. No format check happens here,
/// even though the matching parameter is typed DateTime.
/// </summary>
public 	string InspectDate
		{
		get{ return _InspectDate;}
		set{ _InspectDate=value;}
		}

public 	int CustID
		{
		get{ return _CustID;}
		set{ _CustID=value;}
		}

public 	string ContractNo
		{
		get{ return _ContractNo;}
		set{ _ContractNo=value;}
		}

public 	int CreditID
		{
		get{ return _CreditID;}
		set{ _CreditID=value;}
		}

/// <summary>
/// Returns the stored decimal unchanged. No rounding is applied here, whatever precision the
/// DateTime-free Decimal parameter later uses.
/// </summary>
public 	decimal ExchangeRate
		{
		get{ return _ExchangeRate;}
		set{ _ExchangeRate=value;}
		}

public 	string BoatName
		{
		get{ return _BoatName;}
		set{ _BoatName=value;}
		}

/// <summary>
/// MoneyKind holds an int code. Its registration pairs it with DictCurrency; the value is not
/// checked against that dictionary here.
/// </summary>
public 	int MoneyKind
		{
		get{ return _MoneyKind;}
		set{ _MoneyKind=value;}
		}

public 	string ShippingDate
		{
		get{ return _ShippingDate;}
		set{ _ShippingDate=value;}
		}

public 	string EndCountry
		{
		get{ return _EndCountry;}
		set{ _EndCountry=value;}
		}

public 	string EndPlace
		{
		get{ return _EndPlace;}
		set{ _EndPlace=value;}
		}

public 	string BoatNo
		{
		get{ return _BoatNo;}
		set{ _BoatNo=value;}
		}

public 	string TradeMode
		{
		get{ return _TradeMode;}
		set{ _TradeMode=value;}
		}

public 	string CustOpCode
		{
		get{ return _CustOpCode;}
		set{ _CustOpCode=value;}
		}

public 	string CustOpName
		{
		get{ return _CustOpName;}
		set{ _CustOpName=value;}
		}

public 	string OpCode
		{
		get{ return _OpCode;}
		set{ _OpCode=value;}
		}

public 	string OpName
		{
		get{ return _OpName;}
		set{ _OpName=value;}
		}

public 	string CurrOpCode
		{
		get{ return _CurrOpCode;}
		set{ _CurrOpCode=value;}
		}

public 	string CreateTime
		{
		get{ return _CreateTime;}
		set{ _CreateTime=value;}
		}

public 	string EditTime
		{
		get{ return _EditTime;}
		set{ _EditTime=value;}
		}

public 	string StartPlace
		{
		get{ return _StartPlace;}
		set{ _StartPlace=value;}
		}

/// <summary>
/// BoxMode is an int code paired with DictCabiNet in its registration. Any int can be set.
/// </summary>
public 	int BoxMode
		{
		get{ return _BoxMode;}
		set{ _BoxMode=value;}
		}

public 	string CheckPropertyID
		{
		get{ return _CheckPropertyID;}
		set{ _CheckPropertyID=value;}
		}

public 	int CustBoxID
		{
		get{ return _CustBoxID;}
		set{ _CustBoxID=value;}
		}

public 	int CompanyID
		{
		get{ return _CompanyID;}
		set{ _CompanyID=value;}
		}

/// <summary>
/// IsLock starts at '0'. The setter does not limit it to any particular set of characters.
/// </summary>
public 	char IsLock
		{
		get{ return _IsLock;}
		set{ _IsLock=value;}
		}

/// <summary>
/// The string setter does not check length, even though the matching parameter is registered as
/// SqlDbType.Char.
/// </summary>
public 	string ApproveStatus
		{
		get{ return _ApproveStatus;}
		set{ _ApproveStatus=value;}
		}

public 	string ExecStatus
		{
		get{ return _ExecStatus;}
		set{ _ExecStatus=value;}
		}

public 	string LockMan
		{
		get{ return _LockMan;}
		set{ _LockMan=value;}
		}

public 	string LockTime
		{
		get{ return _LockTime;}
		set{ _LockTime=value;}
		}

public 	int ApproveLevel
		{
		get{ return _ApproveLevel;}
		set{ _ApproveLevel=value;}
		}

public 	string ApproveOpCode
		{
		get{ return _ApproveOpCode;}
		set{ _ApproveOpCode=value;}
		}

public 	string InvoiceDate
		{
		get{ return _InvoiceDate;}
		set{ _InvoiceDate=value;}
		}

public 	string CustName
		{
		get{ return _CustName;}
		set{ _CustName=value;}
		}

public 	string GetNo
		{
		get{ return _GetNo;}
		set{ _GetNo=value;}
		}

public 	string PassNo
		{
		get{ return _PassNo;}
		set{ _PassNo=value;}
		}

public 	string SupplyPlace
		{
		get{ return _SupplyPlace;}
		set{ _SupplyPlace=value;}
		}

/// <summary>
/// BankID is paired with DictBankAcco at ordinal 41 and, like the other dictionary codes, is stored
/// without checks.
/// </summary>
public 	int BankID
		{
		get{ return _BankID;}
		set{ _BankID=value;}
		}

public 	int LineColor
		{
		get{ return _LineColor;}
		set{ _LineColor=value;}
		}

/// <summary>
/// IsAutoNo matches ordinal 43, the last registered column. It starts at '0' and accepts any char.
/// </summary>
public 	char IsAutoNo
		{
		get{ return _IsAutoNo;}
		set{ _IsAutoNo=value;}
		}

}
}
#endregion
