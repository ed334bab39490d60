/*
 * Defines the parameter set for one contract record: typed properties for the record's values,
 * plus a constructor that registers each of them with database metadata. The private constructor
 * walks the properties in declaration order and files every one under four registrations: a
 * parameter entry with direction and SQL type, a name list, a name-to-label map and a
 * name-to-column map with an ordinal. Columns tied to a named lookup source get a fifth
 * registration in the query collection. The registrations are made once per object, and Instance()
 * is the only way to get one. The collections that hold them are fields inherited from CParaBase.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{
	   
/// <summary>
/// Holds the values as plain typed properties. Each property name reappears as a string key in the
/// constructor, and the constructor's registrations are what link a value to its SQL type, label
/// and column ordinal.
/// </summary>
public class CPara_70020:CParaBase
{
	
	/// <summary>
	/// Numeric backing fields are declared here without initializers, so they start at zero.
	/// Several of the string and char fields are declared next to their properties and do carry
	/// explicit defaults.
	/// </summary>
	int _EditMode;
	/// <summary>
	/// The explicit 0 matches the default an int field gets anyway. ID is the one value registered
	/// as InputOutput rather than Input.
	/// </summary>
	int _ID = 0;
	int _CustID;
	int _QuotedID;
	int _CompanyID;
	int _BankID;
	/// <summary>
	/// OverFlowLoad and the three money fields below are decimals, and each is registered as
	/// SqlDbType.Decimal. None of them is tied to a lookup source.
	/// </summary>
	decimal _OverFlowLoad;
	int _BoxModelID;
	int _PriceTermID;
	int _MoneyKindID;
	decimal _ContractMoney;
	decimal _ContractCost;
	decimal _ExchangeRate;
	/// <summary>
	/// SourceType/SourceID and ImportType/ImportID are two int pairs. Each is registered with the
	/// plain Int type and with no lookup source.
	/// </summary>
	int _SourceType;
	int _SourceID;
	int _ImportType;
	int _ImportID;
	/// <summary>
	/// EditNum is kept as an int and registered as Int with ordinal 43.
	/// </summary>
	int _EditNum;
	/// <summary>
	/// LineColor is kept as a plain int and registered as Int with ordinal 45, like any other
	/// column.
	/// </summary>
	int _LineColor;
	public int EditMode 
	{
		get
		{
			return _EditMode;
		}
		set
		{
			_EditMode = value;
		}
	}
	/// <summary>
	/// The getter and setter only move the value in and out of _ID. The InputOutput direction set
	/// in the constructor is the only thing that sets this property apart from the others.
	/// </summary>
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
	public int CustID 
	{
		get
		{
			return _CustID;
		}
		set
		{
			_CustID = value;
		}
	}
	/// <summary>
	/// Like every string field here, it starts as "" rather than null, so a newly built object
	/// returns empty text until a caller assigns something else.
	/// </summary>
	string _CustName="";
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
	}
	string _ContractNo="";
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
	string _CustContractNo="";
	public string CustContractNo 
	{
		get
		{
			return _CustContractNo;
		}
		set
		{
			_CustContractNo = value;
		}
	}
	public int QuotedID 
	{
		get
		{
			return _QuotedID;
		}
		set
		{
			_QuotedID = value;
		}
	}
	string _Linker="";
	public string Linker 
	{
		get
		{
			return _Linker;
		}
		set
		{
			_Linker = value;
		}
	}
	string _LinkEmail="";
	public string LinkEmail 
	{
		get
		{
			return _LinkEmail;
		}
		set
		{
			_LinkEmail = value;
		}
	}
	/// <summary>
	/// The value is held as a string but registered as SqlDbType.DateTime. The default "1999-1-1"
	/// therefore stands in until a caller supplies another date text.
	/// </summary>
	string _SignDate="1999-1-1";
	public string SignDate 
	{
		get
		{
			return _SignDate;
		}
		set
		{
			_SignDate = value;
		}
	}
	/// <summary>
	/// SignAddress is a plain VarChar value, ordinal 11, and has no lookup source.
	/// </summary>
	string _SignAddress="";
	public string SignAddress 
	{
		get
		{
			return _SignAddress;
		}
		set
		{
			_SignAddress = value;
		}
	}
	public int CompanyID 
	{
		get
		{
			return _CompanyID;
		}
		set
		{
			_CompanyID = value;
		}
	}
	public int BankID 
	{
		get
		{
			return _BankID;
		}
		set
		{
			_BankID = value;
		}
	}
	/// <summary>
	/// StartPlace, TransferPlace and EndPlace are strings whose columns name a lookup source in the
	/// constructor. TransferPlace and EndPlace name the same source.
	/// </summary>
	string _StartPlace="";
	public string StartPlace 
	{
		get
		{
			return _StartPlace;
		}
		set
		{
			_StartPlace = value;
		}
	}
	string _TransferPlace="";
	public string TransferPlace 
	{
		get
		{
			return _TransferPlace;
		}
		set
		{
			_TransferPlace = value;
		}
	}
	string _EndPlace="";
	public string EndPlace 
	{
		get
		{
			return _EndPlace;
		}
		set
		{
			_EndPlace = value;
		}
	}
	string _EndCountry="";
	public string EndCountry 
	{
		get
		{
			return _EndCountry;
		}
		set
		{
			_EndCountry = value;
		}
	}
	string _TradeMode="";
	public string TradeMode 
	{
		get
		{
			return _TradeMode;
		}
		set
		{
			_TradeMode = value;
		}
	}
	string _TrafficMode="";
	public string TrafficMode 
	{
		get
		{
			return _TrafficMode;
		}
		set
		{
			_TrafficMode = value;
		}
	}
	/// <summary>
	/// Unlike SignDate and ReadyDate, this date-like string starts as "" and is registered as
	/// VarChar, not DateTime.
	/// </summary>
	string _ShippingDate="";
	public string ShippingDate 
	{
		get
		{
			return _ShippingDate;
		}
		set
		{
			_ShippingDate = value;
		}
	}
	/// <summary>
	/// It starts at the same "1999-1-1" text as SignDate and is likewise registered as DateTime
	/// while being stored as a string.
	/// </summary>
	string _ReadyDate="1999-1-1";
	public string ReadyDate 
	{
		get
		{
			return _ReadyDate;
		}
		set
		{
			_ReadyDate = value;
		}
	}
	string _BatchMode="";
	public string BatchMode 
	{
		get
		{
			return _BatchMode;
		}
		set
		{
			_BatchMode = value;
		}
	}
	string _TransferMode="";
	public string TransferMode 
	{
		get
		{
			return _TransferMode;
		}
		set
		{
			_TransferMode = value;
		}
	}
	/// <summary>
	/// Registered as Decimal, ordinal 24, with no lookup source. Any decimal the caller assigns is
	/// kept as is, with no range check in this class.
	/// </summary>
	public decimal OverFlowLoad 
	{
		get
		{
			return _OverFlowLoad;
		}
		set
		{
			_OverFlowLoad = value;
		}
	}
	public int BoxModelID 
	{
		get
		{
			return _BoxModelID;
		}
		set
		{
			_BoxModelID = value;
		}
	}
	public int PriceTermID 
	{
		get
		{
			return _PriceTermID;
		}
		set
		{
			_PriceTermID = value;
		}
	}
	/// <summary>
	/// PayModel is the one string among the last four lookup-backed columns. BoxModelID,
	/// PriceTermID and MoneyKindID are ints.
	/// </summary>
	string _PayModel="";
	public string PayModel 
	{
		get
		{
			return _PayModel;
		}
		set
		{
			_PayModel = value;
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
	public decimal ContractMoney 
	{
		get
		{
			return _ContractMoney;
		}
		set
		{
			_ContractMoney = value;
		}
	}
	public decimal ContractCost 
	{
		get
		{
			return _ContractCost;
		}
		set
		{
			_ContractCost = value;
		}
	}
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
	public int SourceType 
	{
		get
		{
			return _SourceType;
		}
		set
		{
			_SourceType = value;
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
	/// <summary>
	/// Stored as a string but registered as SqlDbType.Char, as Status is.
	/// </summary>
	string _ApplyStatus="";
	public string ApplyStatus 
	{
		get
		{
			return _ApplyStatus;
		}
		set
		{
			_ApplyStatus = value;
		}
	}
	public int ImportType 
	{
		get
		{
			return _ImportType;
		}
		set
		{
			_ImportType = value;
		}
	}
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
	}
	/// <summary>
	/// The operator-related strings from CustOpCode to CurrOpCode are all registered as VarChar
	/// with no lookup source, at ordinals 37 to 41.
	/// </summary>
	string _CustOpCode="";
	public string CustOpCode 
	{
		get
		{
			return _CustOpCode;
		}
		set
		{
			_CustOpCode = value;
		}
	}
	string _CustOpName="";
	public string CustOpName 
	{
		get
		{
			return _CustOpName;
		}
		set
		{
			_CustOpName = value;
		}
	}
	string _OpCode="";
	public string OpCode 
	{
		get
		{
			return _OpCode;
		}
		set
		{
			_OpCode = value;
		}
	}
	string _OpName="";
	public string OpName 
	{
		get
		{
			return _OpName;
		}
		set
		{
			_OpName = value;
		}
	}
	string _CurrOpCode="";
	public string CurrOpCode 
	{
		get
		{
			return _CurrOpCode;
		}
		set
		{
			_CurrOpCode = value;
		}
	}
	/// <summary>
	/// DefaultScheme is a VarChar value, ordinal 42, and has no lookup source.
	/// </summary>
	string _DefaultScheme="";
	public string DefaultScheme 
	{
		get
		{
			return _DefaultScheme;
		}
		set
		{
			_DefaultScheme = value;
		}
	}
	public int EditNum 
	{
		get
		{
			return _EditNum;
		}
		set
		{
			_EditNum = value;
		}
	}
	/// <summary>
	/// The only char-typed field. It starts at the character '0' and is registered as
	/// SqlDbType.Char.
	/// </summary>
	char _IsAutoNo='0';
	public char IsAutoNo 
	{
		get
		{
			return _IsAutoNo;
		}
		set
		{
			_IsAutoNo = value;
		}
	}
	public int LineColor 
	{
		get
		{
			return _LineColor;
		}
		set
		{
			_LineColor = value;
		}
	}
	/// <summary>
	/// Status is the last property declared and the last one registered, at ordinal 46.
	/// </summary>
	string _Status="";
	public string Status 
	{
		get
		{
			return _Status;
		}
		set
		{
			_Status = value;
		}
	}
	/// <summary>
	/// Private, so objects come only from Instance(). It registers every property in one pass and
	/// lists them in the same order as the ordinals.
	/// </summary>
	private CPara_70020()
	{
		// Both collections are fields inherited from CParaBase. They are obtained from their own
		// Instance() factories rather than created with new, unlike the three collections made on
		// the following lines.
		_propertycollection = ParaPropertyCollection.Instance();
		_qurycollection = CQueryParaCollection.Instance();
		// _list maps name to CTableColumn, _column_list maps name to display label, and _arraylist
		// keeps names in registration order. All three are new and empty for this object.
		_list = new System.Collections.Hashtable();
		_column_list = new System.Collections.Hashtable();
		_arraylist = new System.Collections.ArrayList();
		 // Each property gets the same group of lines. First an unguarded add of a ParaProperty
		 // carrying its name, direction and SQL type, then guarded adds to the name list, the
		 // label map and the column map.
		 _propertycollection.Add( new ParaProperty( "EditMode",ParameterDirection.Input,SqlDbType.Int));
		 // Because the three collections were created empty just above and no name repeats in this
		 // constructor, these Contains/ContainsKey guards never skip an add. They only matter if
		 // the same name were registered twice.
		 if (!(_arraylist.Contains("EditMode"))){ _arraylist.Add("EditMode");}
		 if (!(_column_list.ContainsKey("EditMode"))){ _column_list.Add("EditMode","EditMode");}
		 // The CTableColumn arguments are the name, a lookup-source name (empty here), the SQL
		 // type as text and a position. Positions run 1 to 46 in the order the properties are
		 // registered.
		 if(!(_list.ContainsKey("EditMode"))){ _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}
		 // This is the only ParameterDirection.InputOutput entry. Every other property in this
		 // constructor is registered as Input.
		 _propertycollection.Add( new ParaProperty( "ID",ParameterDirection.InputOutput,SqlDbType.Int));
		 if (!(_arraylist.Contains("ID"))){ _arraylist.Add("ID");}
		 // For EditMode and ID the label stored in _column_list is the property name itself. From
		 // CustID on, each label is separate display text.
		 if (!(_column_list.ContainsKey("ID"))){ _column_list.Add("ID","ID");}
		 if(!(_list.ContainsKey("ID"))){ _list.Add("ID",new CTableColumn("ID","","Int",2));}
		 _propertycollection.Add( new ParaProperty( "CustID",ParameterDirection.Input,SqlDbType.Int));
		 if (!(_arraylist.Contains("CustID"))){ _arraylist.Add("CustID");}
		 if (!(_column_list.ContainsKey("CustID"))){ _column_list.Add("CustID","客户ID");}
		 if(!(_list.ContainsKey("CustID"))){ _list.Add("CustID",new CTableColumn("CustID","","Int",3));}
		 _propertycollection.Add( new ParaProperty( "CustName",ParameterDirection.Input,SqlDbType.VarChar));
		 if (!(_arraylist.Contains("CustName"))){ _arraylist.Add("CustName");}
		 if (!(_column_list.ContainsKey("CustName"))){ _column_list.Add("CustName","客户名称");}
		 if(!(_list.ContainsKey("CustName"))){ _list.Add("CustName",new CTableColumn("CustName","","VarChar",4));}
		 _propertycollection.Add( new ParaProperty( "ContractNo",ParameterDirection.Input,SqlDbType.VarChar));
		 if (!(_arraylist.Contains("ContractNo"))){ _arraylist.Add("ContractNo");}
		 if (!(_column_list.ContainsKey("ContractNo"))){ _column_list.Add("ContractNo","合同编号");}
		 if(!(_list.ContainsKey("ContractNo"))){ _list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",5));}
		 _propertycollection.Add( new ParaProperty( "CustContractNo",ParameterDirection.Input,SqlDbType.VarChar));
		 if (!(_arraylist.Contains("CustContractNo"))){ _arraylist.Add("CustContractNo");}
		 if (!(_column_list.ContainsKey("CustContractNo"))){ _column_list.Add("CustContractNo","客户合同号");}
		 if(!(_list.ContainsKey("CustContractNo"))){ _list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",6));}
		 _propertycollection.Add( new ParaProperty( "QuotedID",ParameterDirection.Input,SqlDbType.Int));
		 if (!(_arraylist.Contains("QuotedID"))){ _arraylist.Add("QuotedID");}
		 if (!(_column_list.ContainsKey("QuotedID"))){ _column_list.Add("QuotedID","报价单");}
		 if(!(_list.ContainsKey("QuotedID"))){ _list.Add("QuotedID",new CTableColumn("QuotedID","","Int",7));}
		 _propertycollection.Add( new ParaProperty( "Linker",ParameterDirection.Input,SqlDbType.VarChar));
		 if (!(_arraylist.Contains("Linker"))){ _arraylist.Add("Linker");}
		 if (!(_column_list.ContainsKey("Linker"))){ _column_list.Add("Linker","联系人");}
		 if(!(_list.ContainsKey("Linker"))){ _list.Add("Linker",new CTableColumn("Linker","","VarChar",8));}
		 _propertycollection.Add( new ParaProperty( "LinkEmail",ParameterDirection.Input,SqlDbType.VarChar));
		 if (!(_arraylist.Contains("LinkEmail"))){ _arraylist.Add("LinkEmail");}
		 if (!(_column_list.ContainsKey("LinkEmail"))){ _column_list.Add("LinkEmail","联系人EMail");}
		 if(!(_list.ContainsKey("LinkEmail"))){ _list.Add("LinkEmail",new CTableColumn("LinkEmail","","VarChar",9));}
		 // The SQL type here is DateTime although the SignDate property is a string. The
		 // CTableColumn type text "DateTime" agrees with the ParaProperty entry.
		 _propertycollection.Add( new ParaProperty( "SignDate",ParameterDirection.Input,SqlDbType.DateTime));
		 if (!(_arraylist.Contains("SignDate"))){ _arraylist.Add("SignDate");}
		 if (!(_column_list.ContainsKey("SignDate"))){ _column_list.Add("SignDate","签约日期");}
		 if(!(_list.ContainsKey("SignDate"))){ _list.Add("SignDate",new CTableColumn("SignDate","","DateTime",10));}
		 _propertycollection.Add( new ParaProperty( "SignAddress",ParameterDirection.Input,SqlDbType.VarChar));
		 if (!(_arraylist.Contains("SignAddress"))){ _arraylist.Add("SignAddress");}
		 if (!(_column_list.ContainsKey("SignAddress"))){ _column_list.Add("SignAddress","签约地点");}
		 if(!(_list.ContainsKey("SignAddress"))){ _list.Add("SignAddress",new CTableColumn("SignAddress","","VarChar",11));}
		 _propertycollection.Add( new ParaProperty( "CompanyID",ParameterDirection.Input,SqlDbType.Int));
		 // A query entry is added only for columns whose CTableColumn has a non-empty lookup
		 // source, starting here with CompanyID. The column registered in _list just below is
		 // built again with the same arguments, so the query collection and _list hold separate
		 // CTableColumn objects.
		 _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CompanyID","DictCompany","Int",12)));
		 if (!(_arraylist.Contains("CompanyID"))){ _arraylist.Add("CompanyID");}
		 if (!(_column_list.ContainsKey("CompanyID"))){ _column_list.Add("CompanyID","签约公司");}
		 // The arguments repeat those of the query entry two lines up. Changing the source name or
		 // ordinal in one place without the other would make the query entry and the _list entry
		 // disagree.
		 if(!(_list.ContainsKey("CompanyID"))){ _list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",12));}
		 _propertycollection.Add( new ParaProperty( "BankID",ParameterDirection.Input,SqlDbType.Int));
		 _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("BankID","DictBankAcco","Int",13)));
		 if (!(_arraylist.Contains("BankID"))){ _arraylist.Add("BankID");}
		 if (!(_column_list.ContainsKey("BankID"))){ _column_list.Add("BankID","银行");}
		 if(!(_list.ContainsKey("BankID"))){ _list.Add("BankID",new CTableColumn("BankID","DictBankAcco","Int",13));}
		 _propertycollection.Add( new ParaProperty( "StartPlace",ParameterDirection.Input,SqlDbType.VarChar));
		 _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace","DictStartPlace","VarChar",14)));
		 if (!(_arraylist.Contains("StartPlace"))){ _arraylist.Add("StartPlace");}
		 if (!(_column_list.ContainsKey("StartPlace"))){ _column_list.Add("StartPlace","起运地");}
		 if(!(_list.ContainsKey("StartPlace"))){ _list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",14));}
		 _propertycollection.Add( new ParaProperty( "TransferPlace",ParameterDirection.Input,SqlDbType.VarChar));
		 // TransferPlace names DictEndPlace, the same lookup source EndPlace uses at ordinal 16,
		 // rather than a transfer-specific one.
		 _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TransferPlace","DictEndPlace","VarChar",15)));
		 if (!(_arraylist.Contains("TransferPlace"))){ _arraylist.Add("TransferPlace");}
		 if (!(_column_list.ContainsKey("TransferPlace"))){ _column_list.Add("TransferPlace","转运地");}
		 if(!(_list.ContainsKey("TransferPlace"))){ _list.Add("TransferPlace",new CTableColumn("TransferPlace","DictEndPlace","VarChar",15));}
		 _propertycollection.Add( new ParaProperty( "EndPlace",ParameterDirection.Input,SqlDbType.VarChar));
		 _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace","VarChar",16)));
		 if (!(_arraylist.Contains("EndPlace"))){ _arraylist.Add("EndPlace");}
		 if (!(_column_list.ContainsKey("EndPlace"))){ _column_list.Add("EndPlace","目的地");}
		 if(!(_list.ContainsKey("EndPlace"))){ _list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",16));}
		 _propertycollection.Add( new ParaProperty( "EndCountry",ParameterDirection.Input,SqlDbType.VarChar));
		 _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndCountry","DictCountry","VarChar",17)));
		 if (!(_arraylist.Contains("EndCountry"))){ _arraylist.Add("EndCountry");}
		 if (!(_column_list.ContainsKey("EndCountry"))){ _column_list.Add("EndCountry","运抵国");}
		 if(!(_list.ContainsKey("EndCountry"))){ _list.Add("EndCountry",new CTableColumn("EndCountry","DictCountry","VarChar",17));}
		 _propertycollection.Add( new ParaProperty( "TradeMode",ParameterDirection.Input,SqlDbType.VarChar));
		 _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TradeMode","DictTradeMode","VarChar",18)));
		 if (!(_arraylist.Contains("TradeMode"))){ _arraylist.Add("TradeMode");}
		 if (!(_column_list.ContainsKey("TradeMode"))){ _column_list.Add("TradeMode","贸易方式");}
		 if(!(_list.ContainsKey("TradeMode"))){ _list.Add("TradeMode",new CTableColumn("TradeMode","DictTradeMode","VarChar",18));}
		 _propertycollection.Add( new ParaProperty( "TrafficMode",ParameterDirection.Input,SqlDbType.VarChar));
		 _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TrafficMode","DictTransMode","VarChar",19)));
		 if (!(_arraylist.Contains("TrafficMode"))){ _arraylist.Add("TrafficMode");}
		 if (!(_column_list.ContainsKey("TrafficMode"))){ _column_list.Add("TrafficMode","运输方式");}
		 if(!(_list.ContainsKey("TrafficMode"))){ _list.Add("TrafficMode",new CTableColumn("TrafficMode","DictTransMode","VarChar",19));}
		 // ShippingDate is typed VarChar both here and in its CTableColumn, matching its ""
		 // default rather than a date default.
		 _propertycollection.Add( new ParaProperty( "ShippingDate",ParameterDirection.Input,SqlDbType.VarChar));
		 if (!(_arraylist.Contains("ShippingDate"))){ _arraylist.Add("ShippingDate");}
		 if (!(_column_list.ContainsKey("ShippingDate"))){ _column_list.Add("ShippingDate","装运期限");}
		 if(!(_list.ContainsKey("ShippingDate"))){ _list.Add("ShippingDate",new CTableColumn("ShippingDate","","VarChar",20));}
		 // ReadyDate is registered as DateTime, as SignDate is, so both date strings share the
		 // same SQL type.
		 _propertycollection.Add( new ParaProperty( "ReadyDate",ParameterDirection.Input,SqlDbType.DateTime));
		 if (!(_arraylist.Contains("ReadyDate"))){ _arraylist.Add("ReadyDate");}
		 if (!(_column_list.ContainsKey("ReadyDate"))){ _column_list.Add("ReadyDate","备货期限");}
		 if(!(_list.ContainsKey("ReadyDate"))){ _list.Add("ReadyDate",new CTableColumn("ReadyDate","","DateTime",21));}
		 _propertycollection.Add( new ParaProperty( "BatchMode",ParameterDirection.Input,SqlDbType.VarChar));
		 _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("BatchMode","DictBatchMode","VarChar",22)));
		 if (!(_arraylist.Contains("BatchMode"))){ _arraylist.Add("BatchMode");}
		 if (!(_column_list.ContainsKey("BatchMode"))){ _column_list.Add("BatchMode","分批装运");}
		 if(!(_list.ContainsKey("BatchMode"))){ _list.Add("BatchMode",new CTableColumn("BatchMode","DictBatchMode","VarChar",22));}
		 _propertycollection.Add( new ParaProperty( "TransferMode",ParameterDirection.Input,SqlDbType.VarChar));
		 _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TransferMode","DictTransshipment","VarChar",23)));
		 if (!(_arraylist.Contains("TransferMode"))){ _arraylist.Add("TransferMode");}
		 if (!(_column_list.ContainsKey("TransferMode"))){ _column_list.Add("TransferMode","转船运输");}
		 if(!(_list.ContainsKey("TransferMode"))){ _list.Add("TransferMode",new CTableColumn("TransferMode","DictTransshipment","VarChar",23));}
		 // OverFlowLoad gets no query entry. Its CTableColumn lookup source is "", as for every
		 // column without a _qurycollection line.
		 _propertycollection.Add( new ParaProperty( "OverFlowLoad",ParameterDirection.Input,SqlDbType.Decimal));
		 if (!(_arraylist.Contains("OverFlowLoad"))){ _arraylist.Add("OverFlowLoad");}
		 if (!(_column_list.ContainsKey("OverFlowLoad"))){ _column_list.Add("OverFlowLoad","溢短装");}
		 if(!(_list.ContainsKey("OverFlowLoad"))){ _list.Add("OverFlowLoad",new CTableColumn("OverFlowLoad","","Decimal",24));}
		 _propertycollection.Add( new ParaProperty( "BoxModelID",ParameterDirection.Input,SqlDbType.Int));
		 _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("BoxModelID","DictCabiNet","Int",25)));
		 if (!(_arraylist.Contains("BoxModelID"))){ _arraylist.Add("BoxModelID");}
		 if (!(_column_list.ContainsKey("BoxModelID"))){ _column_list.Add("BoxModelID","货柜型号");}
		 if(!(_list.ContainsKey("BoxModelID"))){ _list.Add("BoxModelID",new CTableColumn("BoxModelID","DictCabiNet","Int",25));}
		 _propertycollection.Add( new ParaProperty( "PriceTermID",ParameterDirection.Input,SqlDbType.Int));
		 _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTermID","DictPriceTerm","Int",26)));
		 if (!(_arraylist.Contains("PriceTermID"))){ _arraylist.Add("PriceTermID");}
		 if (!(_column_list.ContainsKey("PriceTermID"))){ _column_list.Add("PriceTermID","价格术语");}
		 if(!(_list.ContainsKey("PriceTermID"))){ _list.Add("PriceTermID",new CTableColumn("PriceTermID","DictPriceTerm","Int",26));}
		 _propertycollection.Add( new ParaProperty( "PayModel",ParameterDirection.Input,SqlDbType.VarChar));
		 _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayModel","DictPayMode","VarChar",27)));
		 if (!(_arraylist.Contains("PayModel"))){ _arraylist.Add("PayModel");}
		 if (!(_column_list.ContainsKey("PayModel"))){ _column_list.Add("PayModel","付款方式");}
		 if(!(_list.ContainsKey("PayModel"))){ _list.Add("PayModel",new CTableColumn("PayModel","DictPayMode","VarChar",27));}
		 _propertycollection.Add( new ParaProperty( "MoneyKindID",ParameterDirection.Input,SqlDbType.Int));
		 // MoneyKindID is the last column with a query entry. Of the 46 registered properties, 14
		 // have a lookup source and a matching query entry.
		 _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency","Int",28)));
		 if (!(_arraylist.Contains("MoneyKindID"))){ _arraylist.Add("MoneyKindID");}
		 if (!(_column_list.ContainsKey("MoneyKindID"))){ _column_list.Add("MoneyKindID","币种");}
		 if(!(_list.ContainsKey("MoneyKindID"))){ _list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",28));}
		 // ContractMoney, ContractCost and ExchangeRate take ordinals 29 to 31 as Decimal
		 // parameters. The constructor keeps no rule linking their values.
		 _propertycollection.Add( new ParaProperty( "ContractMoney",ParameterDirection.Input,SqlDbType.Decimal));
		 if (!(_arraylist.Contains("ContractMoney"))){ _arraylist.Add("ContractMoney");}
		 if (!(_column_list.ContainsKey("ContractMoney"))){ _column_list.Add("ContractMoney","合同总额");}
		 if(!(_list.ContainsKey("ContractMoney"))){ _list.Add("ContractMoney",new CTableColumn("ContractMoney","","Decimal",29));}
		 _propertycollection.Add( new ParaProperty( "ContractCost",ParameterDirection.Input,SqlDbType.Decimal));
		 if (!(_arraylist.Contains("ContractCost"))){ _arraylist.Add("ContractCost");}
		 if (!(_column_list.ContainsKey("ContractCost"))){ _column_list.Add("ContractCost","外币小计");}
		 if(!(_list.ContainsKey("ContractCost"))){ _list.Add("ContractCost",new CTableColumn("ContractCost","","Decimal",30));}
		 _propertycollection.Add( new ParaProperty( "ExchangeRate",ParameterDirection.Input,SqlDbType.Decimal));
		 if (!(_arraylist.Contains("ExchangeRate"))){ _arraylist.Add("ExchangeRate");}
		 if (!(_column_list.ContainsKey("ExchangeRate"))){ _column_list.Add("ExchangeRate","汇率");}
		 if(!(_list.ContainsKey("ExchangeRate"))){ _list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",31));}
		 _propertycollection.Add( new ParaProperty( "SourceType",ParameterDirection.Input,SqlDbType.Int));
		 if (!(_arraylist.Contains("SourceType"))){ _arraylist.Add("SourceType");}
		 if (!(_column_list.ContainsKey("SourceType"))){ _column_list.Add("SourceType","来源类型");}
		 if(!(_list.ContainsKey("SourceType"))){ _list.Add("SourceType",new CTableColumn("SourceType","","Int",32));}
		 _propertycollection.Add( new ParaProperty( "SourceID",ParameterDirection.Input,SqlDbType.Int));
		 if (!(_arraylist.Contains("SourceID"))){ _arraylist.Add("SourceID");}
		 if (!(_column_list.ContainsKey("SourceID"))){ _column_list.Add("SourceID","来源ID");}
		 if(!(_list.ContainsKey("SourceID"))){ _list.Add("SourceID",new CTableColumn("SourceID","","Int",33));}
		 // ApplyStatus is held as a string but typed Char here and in its CTableColumn, as Status
		 // is at the end.
		 _propertycollection.Add( new ParaProperty( "ApplyStatus",ParameterDirection.Input,SqlDbType.Char));
		 if (!(_arraylist.Contains("ApplyStatus"))){ _arraylist.Add("ApplyStatus");}
		 if (!(_column_list.ContainsKey("ApplyStatus"))){ _column_list.Add("ApplyStatus","申请来源");}
		 if(!(_list.ContainsKey("ApplyStatus"))){ _list.Add("ApplyStatus",new CTableColumn("ApplyStatus","","Char",34));}
		 _propertycollection.Add( new ParaProperty( "ImportType",ParameterDirection.Input,SqlDbType.Int));
		 if (!(_arraylist.Contains("ImportType"))){ _arraylist.Add("ImportType");}
		 if (!(_column_list.ContainsKey("ImportType"))){ _column_list.Add("ImportType","导入类型");}
		 if(!(_list.ContainsKey("ImportType"))){ _list.Add("ImportType",new CTableColumn("ImportType","","Int",35));}
		 _propertycollection.Add( new ParaProperty( "ImportID",ParameterDirection.Input,SqlDbType.Int));
		 if (!(_arraylist.Contains("ImportID"))){ _arraylist.Add("ImportID");}
		 if (!(_column_list.ContainsKey("ImportID"))){ _column_list.Add("ImportID","导入ID");}
		 if(!(_list.ContainsKey("ImportID"))){ _list.Add("ImportID",new CTableColumn("ImportID","","Int",36));}
		 _propertycollection.Add( new ParaProperty( "CustOpCode",ParameterDirection.Input,SqlDbType.VarChar));
		 if (!(_arraylist.Contains("CustOpCode"))){ _arraylist.Add("CustOpCode");}
		 if (!(_column_list.ContainsKey("CustOpCode"))){ _column_list.Add("CustOpCode","业务员");}
		 if(!(_list.ContainsKey("CustOpCode"))){ _list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",37));}
		 _propertycollection.Add( new ParaProperty( "CustOpName",ParameterDirection.Input,SqlDbType.VarChar));
		 if (!(_arraylist.Contains("CustOpName"))){ _arraylist.Add("CustOpName");}
		 // The label map is keyed by property name, so two properties can carry the same label
		 // text without clashing in _column_list.
		 if (!(_column_list.ContainsKey("CustOpName"))){ _column_list.Add("CustOpName","业务员");}
		 if(!(_list.ContainsKey("CustOpName"))){ _list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",38));}
		 _propertycollection.Add( new ParaProperty( "OpCode",ParameterDirection.Input,SqlDbType.VarChar));
		 if (!(_arraylist.Contains("OpCode"))){ _arraylist.Add("OpCode");}
		 if (!(_column_list.ContainsKey("OpCode"))){ _column_list.Add("OpCode","操作员");}
		 if(!(_list.ContainsKey("OpCode"))){ _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",39));}
		 _propertycollection.Add( new ParaProperty( "OpName",ParameterDirection.Input,SqlDbType.VarChar));
		 if (!(_arraylist.Contains("OpName"))){ _arraylist.Add("OpName");}
		 if (!(_column_list.ContainsKey("OpName"))){ _column_list.Add("OpName","操作员");}
		 if(!(_list.ContainsKey("OpName"))){ _list.Add("OpName",new CTableColumn("OpName","","VarChar",40));}
		 _propertycollection.Add( new ParaProperty( "CurrOpCode",ParameterDirection.Input,SqlDbType.VarChar));
		 if (!(_arraylist.Contains("CurrOpCode"))){ _arraylist.Add("CurrOpCode");}
		 if (!(_column_list.ContainsKey("CurrOpCode"))){ _column_list.Add("CurrOpCode","客户业务员");}
		 if(!(_list.ContainsKey("CurrOpCode"))){ _list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",41));}
		 _propertycollection.Add( new ParaProperty( "DefaultScheme",ParameterDirection.Input,SqlDbType.VarChar));
		 if (!(_arraylist.Contains("DefaultScheme"))){ _arraylist.Add("DefaultScheme");}
		 if (!(_column_list.ContainsKey("DefaultScheme"))){ _column_list.Add("DefaultScheme","产品属性");}
		 if(!(_list.ContainsKey("DefaultScheme"))){ _list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",42));}
		 // EditNum is an ordinary Int input parameter. Nothing in this class increments or checks
		 // it.
		 _propertycollection.Add( new ParaProperty( "EditNum",ParameterDirection.Input,SqlDbType.Int));
		 if (!(_arraylist.Contains("EditNum"))){ _arraylist.Add("EditNum");}
		 if (!(_column_list.ContainsKey("EditNum"))){ _column_list.Add("EditNum","版本号");}
		 if(!(_list.ContainsKey("EditNum"))){ _list.Add("EditNum",new CTableColumn("EditNum","","Int",43));}
		 // The char field is registered with SqlDbType.Char, and its '0' default is what is passed
		 // unless a caller sets another character.
		 _propertycollection.Add( new ParaProperty( "IsAutoNo",ParameterDirection.Input,SqlDbType.Char));
		 if (!(_arraylist.Contains("IsAutoNo"))){ _arraylist.Add("IsAutoNo");}
		 if (!(_column_list.ContainsKey("IsAutoNo"))){ _column_list.Add("IsAutoNo","是否自动编码");}
		 if(!(_list.ContainsKey("IsAutoNo"))){ _list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",44));}
		 _propertycollection.Add( new ParaProperty( "LineColor",ParameterDirection.Input,SqlDbType.Int));
		 if (!(_arraylist.Contains("LineColor"))){ _arraylist.Add("LineColor");}
		 if (!(_column_list.ContainsKey("LineColor"))){ _column_list.Add("LineColor","记录颜色");}
		 if(!(_list.ContainsKey("LineColor"))){ _list.Add("LineColor",new CTableColumn("LineColor","","Int",45));}
		 // Status is the last registration. It closes ordinal 46, and the order in _arraylist
		 // matches declaration order.
		 _propertycollection.Add( new ParaProperty( "Status",ParameterDirection.Input,SqlDbType.Char));
		 if (!(_arraylist.Contains("Status"))){ _arraylist.Add("Status");}
		 if (!(_column_list.ContainsKey("Status"))){ _column_list.Add("Status","状态");}
		 if(!(_list.ContainsKey("Status"))){ _list.Add("Status",new CTableColumn("Status","","Char",46));}
	}
	/// <summary>
	/// Each call runs the private constructor, so it returns a distinct object whose three local
	/// collections are freshly filled. The two collections from the other factories are assigned
	/// anew on every call.
	/// </summary>
	public static CPara_70020 Instance()
	{
		return new CPara_70020();
	}
}
}
