/*
 * Holds one contract record as 57 private fields with plain get/set properties, and describes each
 * field to the EvlaRa.DataLib base class it inherits from. The private constructor, reached
 * through Instance, fills five collections that are not declared here and so come from CParaBase.
 * For each field it adds, in a fixed order, a ParaProperty carrying name, parameter direction and
 * SqlDbType, then the name to _arraylist, a display label to _column_list, and a CTableColumn to
 * _list. The sixteen fields that name a dictionary table also get a CQueryShowPara in
 * _qurycollection. The properties only store and return values, with no conversion or checks.
 */
using System;
using System.Data;
using System.Collections;
namespace PelteVio.Contract
{
	public class CPara_70004: EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// First field registered, so it gets ordinal 1 in _list and index 0 in _arraylist; its
		/// display label is just its own name.
		/// </summary>
		private	int	  _EditMode	= 0;
		/// <summary>
		/// Registered as InputOutput rather than Input, one of only two such fields with
		/// __ContractNo, so the parameter can carry a value back from the command; nothing in this
		/// class copies such a value into this field.
		/// </summary>
		private	int	  _ID	= 0;
		/// <summary>
		/// Integer keys default to 0 until set; OrganizeID is the first field registered with a
		/// dictionary table, DictOrganize.
		/// </summary>
		private	int	  _OrganizeID	= 0;
		private	int	  _CustID	= 0;
		/// <summary>
		/// String fields default to an empty string rather than null, so a field never set still
		/// holds "" when read.
		/// </summary>
		private	string	  _CustName	= "";
		private	string	  _ContractNo	= "";
		private	string	  _CustContractNo	= "";
		private	int	  _QuotedID	= 0;
		private	string	  _Linker	= "";
		private	string	  _LinkEmail	= "";
		/// <summary>
		/// Stored as text but registered with SqlDbType.DateTime and type string "DateTime", so the
		/// default is the literal text "1999-1-1" rather than a DateTime value; ReadyDate uses the
		/// same default.
		/// </summary>
		private	string	  _SignDate	= "1999-1-1";
		private	string	  _SignAddress	= "";
		private	int	  _CompanyID	= 0;
		private	int	  _BankID	= 0;
		private	string	  _StartPlace	= "";
		private	string	  _TransferPlace	= "";
		private	string	  _EndPlace	= "";
		private	string	  _EndCountry	= "";
		private	string	  _TradeMode	= "";
		private	string	  _TrafficMode	= "";
		/// <summary>
		/// Unlike SignDate and ReadyDate, this date-like field is registered as VarChar and
		/// defaults to an empty string instead of "1999-1-1".
		/// </summary>
		private	string	  _ShippingDate	= "";
		private	string	  _ReadyDate	= "1999-1-1";
		private	string	  _BatchMode	= "";
		private	string	  _TransferMode	= "";
		/// <summary>
		/// Decimal fields default to 0 and are registered with SqlDbType.Decimal and type string
		/// "Decimal"; OverFlowLoad has no dictionary table.
		/// </summary>
		private	decimal	  _OverFlowLoad	= 0;
		private	string	  _PayModel	= "";
		private	int	  _BoxModelID	= 0;
		private	int	  _PriceTermID	= 0;
		private	int	  _MoneyKindID	= 0;
		/// <summary>
		/// The five decimal money fields from here to ExchangeRate are independent values: no
		/// member of this class computes one from another, so setting ContractMoney and PayInRate
		/// leaves PayInTotalMoney unchanged.
		/// </summary>
		private	decimal	  _ContractMoney	= 0;
		private	decimal	  _ContractCost	= 0;
		private	decimal	  _PayInRate	= 0;
		private	decimal	  _PayInTotalMoney	= 0;
		private	decimal	  _ExchangeRate	= 0;
		/// <summary>
		/// Held as a char starting at '0' and registered as SqlDbType.Char with the DictBoolean
		/// dictionary table, the only char field that has a query entry.
		/// </summary>
		private	char	  _bIsCreditinsur	= '0';
		/// <summary>
		/// SourceType and every field after it appear only in the four per-field collections, with
		/// no _qurycollection entry.
		/// </summary>
		private	int	  _SourceType	= 0;
		private	int	  _SourceID	= 0;
		private	int	  _WTID	= 0;
		private	string	  _WTCustName	= "";
		private	int	  _chgNo	= 0;
		/// <summary>
		/// These three status fields are C# strings defaulting to "" even though they are
		/// registered as SqlDbType.Char with type string "Char".
		/// </summary>
		private	string	  _ApplyStatus	= "";
		private	string	  _ExecStatus	= "";
		private	string	  _ApproveStatus	= "";
		private	int	  _ImportType	= 0;
		private	int	  _ImportID	= 0;
		/// <summary>
		/// CustOpCode and CustOpName are given the same display label in _column_list, as are
		/// OpCode and OpName, so the label alone does not tell the two apart.
		/// </summary>
		private	string	  _CustOpCode	= "";
		private	string	  _CustOpName	= "";
		private	string	  _OpCode	= "";
		private	string	  _OpName	= "";
		private	string	  _CurrOpCode	= "";
		private	string	  _TransOpCode	= "";
		private	string	  _DefaultScheme	= "";
		private	int	  _EditNum	= 0;
		/// <summary>
		/// A char starting at '0' and registered as Char, like bIsCreditinsur, but with no
		/// dictionary table or query entry.
		/// </summary>
		private	char	  _IsAutoNo	= '0';
		private	int	  _LineColor	= 0;
		/// <summary>
		/// Held as a string though registered as Char, ordinal 56.
		/// </summary>
		private	string	  _Status	= "";
		/// <summary>
		/// Backing field for the __ContractNo property; the field name has three leading
		/// underscores and the registered name has two. It is the last field registered, ordinal
		/// 57, and the second InputOutput parameter.
		/// </summary>
		private	string	  ___ContractNo	= "";


		/// <summary>
		/// Private, so instances come only from Instance. The constructor does the registration for
		/// every field; there is no other place in the class where fields are described to the base
		/// collections.
		/// </summary>
		private CPara_70004()
		{
			// These two collections are obtained from static Instance methods of their types
			// rather than built with new, unlike the three collections created just below.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection     = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list maps a field name to its CTableColumn, _column_list maps a field name to its
			// display label, and _arraylist keeps the field names in registration order.
			_list				= new Hashtable();
			_column_list		= new Hashtable();
			_arraylist			= new ArrayList();
            // Each field block repeats the same four steps in this order: ParaProperty,
            // _arraylist, _column_list, _list. Here EditMode becomes ParaProperty("EditMode",
            // Input, Int), the name EditMode, label "EditMode", and CTableColumn("EditMode", "",
            // "Int", 1).
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// The three collections were created empty above and each name appears in only one
			// block, so every Contains and ContainsKey check here passes. If a name were repeated,
			// the guard keeps the first entry and avoids the ArgumentException that Hashtable.Add
			// throws on a duplicate key.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// CTableColumn takes the field name, a dictionary table name or "" when there is
				// none, the type as a string matching the SqlDbType member name, and an ordinal.
				// Ordinals run from 1 to 57 in block order, so the ordinal is always the field's
				// _arraylist index plus one.
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
            // ID is the one field besides __ContractNo registered with
            // ParameterDirection.InputOutput; every other block uses Input.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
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
				_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}
            // From this block on, the label in _column_list is display text rather than the field
            // name; only EditMode and ID use their own names as labels.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OrganizeID",ParameterDirection.Input,SqlDbType.Int));
			// Query entries are added immediately after the ParaProperty, before the three guarded
			// steps. The CTableColumn given to CQueryShowPara is built with the same four
			// arguments as the one stored in _list below, but it is a separate object.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("OrganizeID" ,"DictOrganize","Int",3) ));
			if(!_arraylist.Contains("OrganizeID"))
			{
				_arraylist.Add("OrganizeID");
			}
			if(!_column_list.ContainsKey("OrganizeID"))
			{
				_column_list.Add("OrganizeID","部门");
			}
			if(!_list.ContainsKey("OrganizeID"))
			{
				_list.Add("OrganizeID",new EvlaRa.DataLib.CTableColumn("OrganizeID","DictOrganize","Int",3));
			}
            // Fields without a dictionary table skip the _qurycollection step and pass "" as the
            // CTableColumn table name.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if(!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","客户ID");
			}
			if(!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",4));
			}
            // String fields are registered with SqlDbType.VarChar and type string "VarChar";
            // CustName is ordinal 5.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustName"))
			{
				_arraylist.Add("CustName");
			}
			if(!_column_list.ContainsKey("CustName"))
			{
				_column_list.Add("CustName","客户名称");
			}
			if(!_list.ContainsKey("CustName"))
			{
				_list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",5));
			}
            // ContractNo is a separate entry from __ContractNo, registered last. The two have
            // their own fields, labels and ordinals (6 and 57), and only __ContractNo is
            // InputOutput.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ContractNo"))
			{
				_arraylist.Add("ContractNo");
			}
			if(!_column_list.ContainsKey("ContractNo"))
			{
				_column_list.Add("ContractNo","合同编号");
			}
			if(!_list.ContainsKey("ContractNo"))
			{
				_list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",6));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustContractNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustContractNo"))
			{
				_arraylist.Add("CustContractNo");
			}
			if(!_column_list.ContainsKey("CustContractNo"))
			{
				_column_list.Add("CustContractNo","客户合同号");
			}
			if(!_list.ContainsKey("CustContractNo"))
			{
				_list.Add("CustContractNo",new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",7));
			}
            // QuotedID is an integer key with no dictionary table, so unlike CompanyID it has no
            // query entry.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QuotedID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("QuotedID"))
			{
				_arraylist.Add("QuotedID");
			}
			if(!_column_list.ContainsKey("QuotedID"))
			{
				_column_list.Add("QuotedID","报价单");
			}
			if(!_list.ContainsKey("QuotedID"))
			{
				_list.Add("QuotedID",new EvlaRa.DataLib.CTableColumn("QuotedID","","Int",8));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Linker",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Linker"))
			{
				_arraylist.Add("Linker");
			}
			if(!_column_list.ContainsKey("Linker"))
			{
				_column_list.Add("Linker","联系人");
			}
			if(!_list.ContainsKey("Linker"))
			{
				_list.Add("Linker",new EvlaRa.DataLib.CTableColumn("Linker","","VarChar",9));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LinkEmail",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkEmail"))
			{
				_arraylist.Add("LinkEmail");
			}
			if(!_column_list.ContainsKey("LinkEmail"))
			{
				_column_list.Add("LinkEmail","联系人EMail");
			}
			if(!_list.ContainsKey("LinkEmail"))
			{
				_list.Add("LinkEmail",new EvlaRa.DataLib.CTableColumn("LinkEmail","","VarChar",10));
			}
            // Registered as DateTime although the field is a string; CTableColumn carries
            // "DateTime" as its type string with ordinal 11.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SignDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("SignDate"))
			{
				_arraylist.Add("SignDate");
			}
			if(!_column_list.ContainsKey("SignDate"))
			{
				_column_list.Add("SignDate","签约日期");
			}
			if(!_list.ContainsKey("SignDate"))
			{
				_list.Add("SignDate",new EvlaRa.DataLib.CTableColumn("SignDate","","DateTime",11));
			}
            // SignAddress is plain VarChar text at ordinal 12, with no dictionary.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SignAddress",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SignAddress"))
			{
				_arraylist.Add("SignAddress");
			}
			if(!_column_list.ContainsKey("SignAddress"))
			{
				_column_list.Add("SignAddress","签约地点");
			}
			if(!_list.ContainsKey("SignAddress"))
			{
				_list.Add("SignAddress",new EvlaRa.DataLib.CTableColumn("SignAddress","","VarChar",12));
			}
            // Worked example of a dictionary field: CompanyID yields ParaProperty("CompanyID",
            // Input, Int), a query entry and a _list entry both built as CTableColumn("CompanyID",
            // "DictCompany", "Int", 13), and position 13 (index 12) in _arraylist.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CompanyID",ParameterDirection.Input,SqlDbType.Int));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("CompanyID" ,"DictCompany","Int",13) ));
			if(!_arraylist.Contains("CompanyID"))
			{
				_arraylist.Add("CompanyID");
			}
			if(!_column_list.ContainsKey("CompanyID"))
			{
				_column_list.Add("CompanyID","签约公司");
			}
			if(!_list.ContainsKey("CompanyID"))
			{
				_list.Add("CompanyID",new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","Int",13));
			}
            // BankID is looked up in DictBankAcco at ordinal 14, with the same layout as
            // CompanyID.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BankID",ParameterDirection.Input,SqlDbType.Int));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("BankID" ,"DictBankAcco","Int",14) ));
			if(!_arraylist.Contains("BankID"))
			{
				_arraylist.Add("BankID");
			}
			if(!_column_list.ContainsKey("BankID"))
			{
				_column_list.Add("BankID","银行");
			}
			if(!_list.ContainsKey("BankID"))
			{
				_list.Add("BankID",new EvlaRa.DataLib.CTableColumn("BankID","DictBankAcco","Int",14));
			}
            // Dictionary fields are not only integers. StartPlace is a VarChar field whose query
            // entry and _list column both name DictStartPlace.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StartPlace",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("StartPlace" ,"DictStartPlace","VarChar",15) ));
			if(!_arraylist.Contains("StartPlace"))
			{
				_arraylist.Add("StartPlace");
			}
			if(!_column_list.ContainsKey("StartPlace"))
			{
				_column_list.Add("StartPlace","起运地");
			}
			if(!_list.ContainsKey("StartPlace"))
			{
				_list.Add("StartPlace",new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",15));
			}
            // TransferPlace and EndPlace both name DictEndPlace as their dictionary table, with
            // ordinals 16 and 17.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TransferPlace",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("TransferPlace" ,"DictEndPlace","VarChar",16) ));
			if(!_arraylist.Contains("TransferPlace"))
			{
				_arraylist.Add("TransferPlace");
			}
			if(!_column_list.ContainsKey("TransferPlace"))
			{
				_column_list.Add("TransferPlace","转运地");
			}
			if(!_list.ContainsKey("TransferPlace"))
			{
				_list.Add("TransferPlace",new EvlaRa.DataLib.CTableColumn("TransferPlace","DictEndPlace","VarChar",16));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EndPlace",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("EndPlace" ,"DictEndPlace","VarChar",17) ));
			if(!_arraylist.Contains("EndPlace"))
			{
				_arraylist.Add("EndPlace");
			}
			if(!_column_list.ContainsKey("EndPlace"))
			{
				_column_list.Add("EndPlace","目的地");
			}
			if(!_list.ContainsKey("EndPlace"))
			{
				_list.Add("EndPlace",new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",17));
			}
            // EndCountry is a VarChar field backed by DictCountry at ordinal 18.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EndCountry",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("EndCountry" ,"DictCountry","VarChar",18) ));
			if(!_arraylist.Contains("EndCountry"))
			{
				_arraylist.Add("EndCountry");
			}
			if(!_column_list.ContainsKey("EndCountry"))
			{
				_column_list.Add("EndCountry","运抵国");
			}
			if(!_list.ContainsKey("EndCountry"))
			{
				_list.Add("EndCountry",new EvlaRa.DataLib.CTableColumn("EndCountry","DictCountry","VarChar",18));
			}
            // TradeMode uses DictTradeMode, ordinal 19.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TradeMode",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("TradeMode" ,"DictTradeMode","VarChar",19) ));
			if(!_arraylist.Contains("TradeMode"))
			{
				_arraylist.Add("TradeMode");
			}
			if(!_column_list.ContainsKey("TradeMode"))
			{
				_column_list.Add("TradeMode","贸易方式");
			}
			if(!_list.ContainsKey("TradeMode"))
			{
				_list.Add("TradeMode",new EvlaRa.DataLib.CTableColumn("TradeMode","DictTradeMode","VarChar",19));
			}
            // The dictionary table for TrafficMode is DictTransMode; the table name and the field
            // name differ, so lookups go by the table name given here.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TrafficMode",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("TrafficMode" ,"DictTransMode","VarChar",20) ));
			if(!_arraylist.Contains("TrafficMode"))
			{
				_arraylist.Add("TrafficMode");
			}
			if(!_column_list.ContainsKey("TrafficMode"))
			{
				_column_list.Add("TrafficMode","运输方式");
			}
			if(!_list.ContainsKey("TrafficMode"))
			{
				_list.Add("TrafficMode",new EvlaRa.DataLib.CTableColumn("TrafficMode","DictTransMode","VarChar",20));
			}
            // Registered as VarChar, not DateTime, with no dictionary; its value is sent as
            // whatever text the property holds.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShippingDate",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ShippingDate"))
			{
				_arraylist.Add("ShippingDate");
			}
			if(!_column_list.ContainsKey("ShippingDate"))
			{
				_column_list.Add("ShippingDate","装运期限");
			}
			if(!_list.ContainsKey("ShippingDate"))
			{
				_list.Add("ShippingDate",new EvlaRa.DataLib.CTableColumn("ShippingDate","","VarChar",21));
			}
            // The second date field registered as DateTime, ordinal 22, with the same "1999-1-1"
            // field default as SignDate.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReadyDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("ReadyDate"))
			{
				_arraylist.Add("ReadyDate");
			}
			if(!_column_list.ContainsKey("ReadyDate"))
			{
				_column_list.Add("ReadyDate","备货期限");
			}
			if(!_list.ContainsKey("ReadyDate"))
			{
				_list.Add("ReadyDate",new EvlaRa.DataLib.CTableColumn("ReadyDate","","DateTime",22));
			}
            // BatchMode and TransferMode are both VarChar dictionary fields, using DictBatchMode
            // (ordinal 23) and DictTransshipment (ordinal 24).
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BatchMode",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("BatchMode" ,"DictBatchMode","VarChar",23) ));
			if(!_arraylist.Contains("BatchMode"))
			{
				_arraylist.Add("BatchMode");
			}
			if(!_column_list.ContainsKey("BatchMode"))
			{
				_column_list.Add("BatchMode","分批装运");
			}
			if(!_list.ContainsKey("BatchMode"))
			{
				_list.Add("BatchMode",new EvlaRa.DataLib.CTableColumn("BatchMode","DictBatchMode","VarChar",23));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TransferMode",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("TransferMode" ,"DictTransshipment","VarChar",24) ));
			if(!_arraylist.Contains("TransferMode"))
			{
				_arraylist.Add("TransferMode");
			}
			if(!_column_list.ContainsKey("TransferMode"))
			{
				_column_list.Add("TransferMode","转船运输");
			}
			if(!_list.ContainsKey("TransferMode"))
			{
				_list.Add("TransferMode",new EvlaRa.DataLib.CTableColumn("TransferMode","DictTransshipment","VarChar",24));
			}
            // OverFlowLoad is the first Decimal parameter; it has no dictionary and no query
            // entry.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OverFlowLoad",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("OverFlowLoad"))
			{
				_arraylist.Add("OverFlowLoad");
			}
			if(!_column_list.ContainsKey("OverFlowLoad"))
			{
				_column_list.Add("OverFlowLoad","溢短装");
			}
			if(!_list.ContainsKey("OverFlowLoad"))
			{
				_list.Add("OverFlowLoad",new EvlaRa.DataLib.CTableColumn("OverFlowLoad","","Decimal",25));
			}
            // PayModel is VarChar and backed by DictPayMode at ordinal 26.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PayModel",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("PayModel" ,"DictPayMode","VarChar",26) ));
			if(!_arraylist.Contains("PayModel"))
			{
				_arraylist.Add("PayModel");
			}
			if(!_column_list.ContainsKey("PayModel"))
			{
				_column_list.Add("PayModel","付款方式");
			}
			if(!_list.ContainsKey("PayModel"))
			{
				_list.Add("PayModel",new EvlaRa.DataLib.CTableColumn("PayModel","DictPayMode","VarChar",26));
			}
            // BoxModelID, PriceTermID and MoneyKindID are integer keys with dictionary tables
            // DictCabiNet, DictPriceTerm and DictCurrency, at ordinals 27 to 29.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxModelID",ParameterDirection.Input,SqlDbType.Int));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("BoxModelID" ,"DictCabiNet","Int",27) ));
			if(!_arraylist.Contains("BoxModelID"))
			{
				_arraylist.Add("BoxModelID");
			}
			if(!_column_list.ContainsKey("BoxModelID"))
			{
				_column_list.Add("BoxModelID","货柜型号");
			}
			if(!_list.ContainsKey("BoxModelID"))
			{
				_list.Add("BoxModelID",new EvlaRa.DataLib.CTableColumn("BoxModelID","DictCabiNet","Int",27));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PriceTermID",ParameterDirection.Input,SqlDbType.Int));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("PriceTermID" ,"DictPriceTerm","Int",28) ));
			if(!_arraylist.Contains("PriceTermID"))
			{
				_arraylist.Add("PriceTermID");
			}
			if(!_column_list.ContainsKey("PriceTermID"))
			{
				_column_list.Add("PriceTermID","价格术语");
			}
			if(!_list.ContainsKey("PriceTermID"))
			{
				_list.Add("PriceTermID",new EvlaRa.DataLib.CTableColumn("PriceTermID","DictPriceTerm","Int",28));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKindID",ParameterDirection.Input,SqlDbType.Int));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKindID" ,"DictCurrency","Int",29) ));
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
				_list.Add("MoneyKindID",new EvlaRa.DataLib.CTableColumn("MoneyKindID","DictCurrency","Int",29));
			}
            // The money and rate fields from here to ExchangeRate, ordinals 30 to 34, are Decimal
            // with no dictionary. Registration carries no precision or scale, only the SqlDbType.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractMoney",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("ContractMoney"))
			{
				_arraylist.Add("ContractMoney");
			}
			if(!_column_list.ContainsKey("ContractMoney"))
			{
				_column_list.Add("ContractMoney","合同总额");
			}
			if(!_list.ContainsKey("ContractMoney"))
			{
				_list.Add("ContractMoney",new EvlaRa.DataLib.CTableColumn("ContractMoney","","Decimal",30));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractCost",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("ContractCost"))
			{
				_arraylist.Add("ContractCost");
			}
			if(!_column_list.ContainsKey("ContractCost"))
			{
				_column_list.Add("ContractCost","外币小计");
			}
			if(!_list.ContainsKey("ContractCost"))
			{
				_list.Add("ContractCost",new EvlaRa.DataLib.CTableColumn("ContractCost","","Decimal",31));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PayInRate",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("PayInRate"))
			{
				_arraylist.Add("PayInRate");
			}
			if(!_column_list.ContainsKey("PayInRate"))
			{
				_column_list.Add("PayInRate","预收款比例");
			}
			if(!_list.ContainsKey("PayInRate"))
			{
				_list.Add("PayInRate",new EvlaRa.DataLib.CTableColumn("PayInRate","","Decimal",32));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PayInTotalMoney",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("PayInTotalMoney"))
			{
				_arraylist.Add("PayInTotalMoney");
			}
			if(!_column_list.ContainsKey("PayInTotalMoney"))
			{
				_column_list.Add("PayInTotalMoney","预收款金额");
			}
			if(!_list.ContainsKey("PayInTotalMoney"))
			{
				_list.Add("PayInTotalMoney",new EvlaRa.DataLib.CTableColumn("PayInTotalMoney","","Decimal",33));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExchangeRate",ParameterDirection.Input,SqlDbType.Decimal));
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
				_list.Add("ExchangeRate",new EvlaRa.DataLib.CTableColumn("ExchangeRate","","Decimal",34));
			}
            // bIsCreditinsur is the sixteenth and last field added to _qurycollection; it pairs a
            // Char parameter with the DictBoolean table at ordinal 35.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("bIsCreditinsur",ParameterDirection.Input,SqlDbType.Char));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("bIsCreditinsur" ,"DictBoolean","Char",35) ));
			if(!_arraylist.Contains("bIsCreditinsur"))
			{
				_arraylist.Add("bIsCreditinsur");
			}
			if(!_column_list.ContainsKey("bIsCreditinsur"))
			{
				_column_list.Add("bIsCreditinsur","占用信保");
			}
			if(!_list.ContainsKey("bIsCreditinsur"))
			{
				_list.Add("bIsCreditinsur",new EvlaRa.DataLib.CTableColumn("bIsCreditinsur","DictBoolean","Char",35));
			}
            // From SourceType to __ContractNo, each block has only the four guarded steps and no
            // query entry.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SourceType"))
			{
				_arraylist.Add("SourceType");
			}
			if(!_column_list.ContainsKey("SourceType"))
			{
				_column_list.Add("SourceType","来源类型");
			}
			if(!_list.ContainsKey("SourceType"))
			{
				_list.Add("SourceType",new EvlaRa.DataLib.CTableColumn("SourceType","","Int",36));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SourceID"))
			{
				_arraylist.Add("SourceID");
			}
			if(!_column_list.ContainsKey("SourceID"))
			{
				_column_list.Add("SourceID","来源ID");
			}
			if(!_list.ContainsKey("SourceID"))
			{
				_list.Add("SourceID",new EvlaRa.DataLib.CTableColumn("SourceID","","Int",37));
			}
            // WTID and WTCustName are registered as Int and VarChar at ordinals 38 and 39; nothing
            // here links one to the other.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("WTID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("WTID"))
			{
				_arraylist.Add("WTID");
			}
			if(!_column_list.ContainsKey("WTID"))
			{
				_column_list.Add("WTID","委托ID");
			}
			if(!_list.ContainsKey("WTID"))
			{
				_list.Add("WTID",new EvlaRa.DataLib.CTableColumn("WTID","","Int",38));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("WTCustName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("WTCustName"))
			{
				_arraylist.Add("WTCustName");
			}
			if(!_column_list.ContainsKey("WTCustName"))
			{
				_column_list.Add("WTCustName","委托客户");
			}
			if(!_list.ContainsKey("WTCustName"))
			{
				_list.Add("WTCustName",new EvlaRa.DataLib.CTableColumn("WTCustName","","VarChar",39));
			}
            // chgNo keeps its lower-case name exactly as written, both in the registration strings
            // and in the property name.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("chgNo",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("chgNo"))
			{
				_arraylist.Add("chgNo");
			}
			if(!_column_list.ContainsKey("chgNo"))
			{
				_column_list.Add("chgNo","变更次数");
			}
			if(!_list.ContainsKey("chgNo"))
			{
				_list.Add("chgNo",new EvlaRa.DataLib.CTableColumn("chgNo","","Int",40));
			}
            // ApplyStatus, ExecStatus and ApproveStatus are Char parameters at ordinals 41 to 43,
            // while their fields are strings.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApplyStatus",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("ApplyStatus"))
			{
				_arraylist.Add("ApplyStatus");
			}
			if(!_column_list.ContainsKey("ApplyStatus"))
			{
				_column_list.Add("ApplyStatus","申请来源");
			}
			if(!_list.ContainsKey("ApplyStatus"))
			{
				_list.Add("ApplyStatus",new EvlaRa.DataLib.CTableColumn("ApplyStatus","","Char",41));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExecStatus",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("ExecStatus"))
			{
				_arraylist.Add("ExecStatus");
			}
			if(!_column_list.ContainsKey("ExecStatus"))
			{
				_column_list.Add("ExecStatus","执行状态");
			}
			if(!_list.ContainsKey("ExecStatus"))
			{
				_list.Add("ExecStatus",new EvlaRa.DataLib.CTableColumn("ExecStatus","","Char",42));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApproveStatus",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("ApproveStatus"))
			{
				_arraylist.Add("ApproveStatus");
			}
			if(!_column_list.ContainsKey("ApproveStatus"))
			{
				_column_list.Add("ApproveStatus","审批状态");
			}
			if(!_list.ContainsKey("ApproveStatus"))
			{
				_list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char",43));
			}
            // ImportType and ImportID are plain Int parameters at ordinals 44 and 45.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImportType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ImportType"))
			{
				_arraylist.Add("ImportType");
			}
			if(!_column_list.ContainsKey("ImportType"))
			{
				_column_list.Add("ImportType","导入类型");
			}
			if(!_list.ContainsKey("ImportType"))
			{
				_list.Add("ImportType",new EvlaRa.DataLib.CTableColumn("ImportType","","Int",44));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImportID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ImportID"))
			{
				_arraylist.Add("ImportID");
			}
			if(!_column_list.ContainsKey("ImportID"))
			{
				_column_list.Add("ImportID","导入ID");
			}
			if(!_list.ContainsKey("ImportID"))
			{
				_list.Add("ImportID",new EvlaRa.DataLib.CTableColumn("ImportID","","Int",45));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpCode"))
			{
				_arraylist.Add("CustOpCode");
			}
			if(!_column_list.ContainsKey("CustOpCode"))
			{
				// This label is the same text given to CustOpName below.
				_column_list.Add("CustOpCode","业务员");
			}
			if(!_list.ContainsKey("CustOpCode"))
			{
				_list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",46));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpName"))
			{
				_arraylist.Add("CustOpName");
			}
			if(!_column_list.ContainsKey("CustOpName"))
			{
				_column_list.Add("CustOpName","业务员");
			}
			if(!_list.ContainsKey("CustOpName"))
			{
				_list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",47));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				// OpCode and OpName share one label text in _column_list, like the CustOp pair
				// above.
				_column_list.Add("OpCode","操作员");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",48));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpName"))
			{
				_arraylist.Add("OpName");
			}
			if(!_column_list.ContainsKey("OpName"))
			{
				_column_list.Add("OpName","操作员");
			}
			if(!_list.ContainsKey("OpName"))
			{
				_list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",49));
			}
            // CurrOpCode and TransOpCode are VarChar parameters at ordinals 50 and 51, with
            // distinct labels.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CurrOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CurrOpCode"))
			{
				_arraylist.Add("CurrOpCode");
			}
			if(!_column_list.ContainsKey("CurrOpCode"))
			{
				_column_list.Add("CurrOpCode","客户业务员");
			}
			if(!_list.ContainsKey("CurrOpCode"))
			{
				_list.Add("CurrOpCode",new EvlaRa.DataLib.CTableColumn("CurrOpCode","","VarChar",50));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TransOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("TransOpCode"))
			{
				_arraylist.Add("TransOpCode");
			}
			if(!_column_list.ContainsKey("TransOpCode"))
			{
				_column_list.Add("TransOpCode","转移业务员");
			}
			if(!_list.ContainsKey("TransOpCode"))
			{
				_list.Add("TransOpCode",new EvlaRa.DataLib.CTableColumn("TransOpCode","","VarChar",51));
			}
            // DefaultScheme is VarChar at ordinal 52, followed by EditNum as Int at ordinal 53.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DefaultScheme",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("DefaultScheme"))
			{
				_arraylist.Add("DefaultScheme");
			}
			if(!_column_list.ContainsKey("DefaultScheme"))
			{
				_column_list.Add("DefaultScheme","产品属性");
			}
			if(!_list.ContainsKey("DefaultScheme"))
			{
				_list.Add("DefaultScheme",new EvlaRa.DataLib.CTableColumn("DefaultScheme","","VarChar",52));
			}
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditNum",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditNum"))
			{
				_arraylist.Add("EditNum");
			}
			if(!_column_list.ContainsKey("EditNum"))
			{
				_column_list.Add("EditNum","版本号");
			}
			if(!_list.ContainsKey("EditNum"))
			{
				_list.Add("EditNum",new EvlaRa.DataLib.CTableColumn("EditNum","","Int",53));
			}
            // IsAutoNo is registered as Char at ordinal 54, matching its char field, which starts
            // at '0'.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsAutoNo",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsAutoNo"))
			{
				_arraylist.Add("IsAutoNo");
			}
			if(!_column_list.ContainsKey("IsAutoNo"))
			{
				_column_list.Add("IsAutoNo","是否自动编码");
			}
			if(!_list.ContainsKey("IsAutoNo"))
			{
				_list.Add("IsAutoNo",new EvlaRa.DataLib.CTableColumn("IsAutoNo","","Char",54));
			}
            // LineColor is an Int parameter at ordinal 55 with no dictionary.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LineColor",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("LineColor"))
			{
				_arraylist.Add("LineColor");
			}
			if(!_column_list.ContainsKey("LineColor"))
			{
				_column_list.Add("LineColor","记录颜色");
			}
			if(!_list.ContainsKey("LineColor"))
			{
				_list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int",55));
			}
            // Status is a Char parameter at ordinal 56 and the last Input parameter in the
            // sequence.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			if(!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status","状态");
			}
			if(!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",56));
			}
            // The final block: __ContractNo is InputOutput and VarChar with ordinal 57, so
            // _arraylist ends holding all 57 names in this order.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("__ContractNo",ParameterDirection.InputOutput,SqlDbType.VarChar));
			if(!_arraylist.Contains("__ContractNo"))
			{
				_arraylist.Add("__ContractNo");
			}
			if(!_column_list.ContainsKey("__ContractNo"))
			{
				_column_list.Add("__ContractNo","销售合同号");
			}
			if(!_list.ContainsKey("__ContractNo"))
			{
				_list.Add("__ContractNo",new EvlaRa.DataLib.CTableColumn("__ContractNo","","VarChar",57));
			}
		}

		/// <summary>
		/// Each call builds a new object and reruns the full registration, so field values are
		/// never shared between instances returned here.
		/// </summary>
		public static CPara_70004 Instance()
		{
			return new CPara_70004();
		}
		/// <summary>
		/// Every property below is a direct pass-through to its backing field with no validation or
		/// conversion. A value set here replaces the default, and null is stored as given for the
		/// string properties.
		/// </summary>
		public	int EditMode
		{
		    get {return	_EditMode;}
		    set	{ _EditMode = value;}
		}
		/// <summary>
		/// Setting ID stores the value to be sent with the InputOutput parameter; reading it
		/// returns only what was last set on this object.
		/// </summary>
		public	int ID
		{
		    get {return	_ID;}
		    set	{ _ID = value;}
		}
		public	int OrganizeID
		{
		    get {return	_OrganizeID;}
		    set	{ _OrganizeID = value;}
		}
		public	int CustID
		{
		    get {return	_CustID;}
		    set	{ _CustID = value;}
		}
		public	string CustName
		{
		    get {return	_CustName;}
		    set	{ _CustName = value;}
		}
		public	string ContractNo
		{
		    get {return	_ContractNo;}
		    set	{ _ContractNo = value;}
		}
		public	string CustContractNo
		{
		    get {return	_CustContractNo;}
		    set	{ _CustContractNo = value;}
		}
		public	int QuotedID
		{
		    get {return	_QuotedID;}
		    set	{ _QuotedID = value;}
		}
		public	string Linker
		{
		    get {return	_Linker;}
		    set	{ _Linker = value;}
		}
		public	string LinkEmail
		{
		    get {return	_LinkEmail;}
		    set	{ _LinkEmail = value;}
		}
		/// <summary>
		/// Accepts any text, even though the parameter is registered as DateTime; no parsing or
		/// date check happens in this class.
		/// </summary>
		public	string SignDate
		{
		    get {return	_SignDate;}
		    set	{ _SignDate = value;}
		}
		public	string SignAddress
		{
		    get {return	_SignAddress;}
		    set	{ _SignAddress = value;}
		}
		public	int CompanyID
		{
		    get {return	_CompanyID;}
		    set	{ _CompanyID = value;}
		}
		public	int BankID
		{
		    get {return	_BankID;}
		    set	{ _BankID = value;}
		}
		public	string StartPlace
		{
		    get {return	_StartPlace;}
		    set	{ _StartPlace = value;}
		}
		public	string TransferPlace
		{
		    get {return	_TransferPlace;}
		    set	{ _TransferPlace = value;}
		}
		public	string EndPlace
		{
		    get {return	_EndPlace;}
		    set	{ _EndPlace = value;}
		}
		public	string EndCountry
		{
		    get {return	_EndCountry;}
		    set	{ _EndCountry = value;}
		}
		public	string TradeMode
		{
		    get {return	_TradeMode;}
		    set	{ _TradeMode = value;}
		}
		public	string TrafficMode
		{
		    get {return	_TrafficMode;}
		    set	{ _TrafficMode = value;}
		}
		/// <summary>
		/// ShippingDate is a free string with no date handling, matching its VarChar registration.
		/// </summary>
		public	string ShippingDate
		{
		    get {return	_ShippingDate;}
		    set	{ _ShippingDate = value;}
		}
		public	string ReadyDate
		{
		    get {return	_ReadyDate;}
		    set	{ _ReadyDate = value;}
		}
		public	string BatchMode
		{
		    get {return	_BatchMode;}
		    set	{ _BatchMode = value;}
		}
		public	string TransferMode
		{
		    get {return	_TransferMode;}
		    set	{ _TransferMode = value;}
		}
		public	decimal OverFlowLoad
		{
		    get {return	_OverFlowLoad;}
		    set	{ _OverFlowLoad = value;}
		}
		public	string PayModel
		{
		    get {return	_PayModel;}
		    set	{ _PayModel = value;}
		}
		public	int BoxModelID
		{
		    get {return	_BoxModelID;}
		    set	{ _BoxModelID = value;}
		}
		public	int PriceTermID
		{
		    get {return	_PriceTermID;}
		    set	{ _PriceTermID = value;}
		}
		public	int MoneyKindID
		{
		    get {return	_MoneyKindID;}
		    set	{ _MoneyKindID = value;}
		}
		/// <summary>
		/// ContractMoney and the other decimal properties below hold independent values; setting
		/// one never updates another.
		/// </summary>
		public	decimal ContractMoney
		{
		    get {return	_ContractMoney;}
		    set	{ _ContractMoney = value;}
		}
		public	decimal ContractCost
		{
		    get {return	_ContractCost;}
		    set	{ _ContractCost = value;}
		}
		public	decimal PayInRate
		{
		    get {return	_PayInRate;}
		    set	{ _PayInRate = value;}
		}
		public	decimal PayInTotalMoney
		{
		    get {return	_PayInTotalMoney;}
		    set	{ _PayInTotalMoney = value;}
		}
		public	decimal ExchangeRate
		{
		    get {return	_ExchangeRate;}
		    set	{ _ExchangeRate = value;}
		}
		/// <summary>
		/// A char property. Its initial value is '0' until a caller assigns another character.
		/// </summary>
		public	char bIsCreditinsur
		{
		    get {return	_bIsCreditinsur;}
		    set	{ _bIsCreditinsur = value;}
		}
		public	int SourceType
		{
		    get {return	_SourceType;}
		    set	{ _SourceType = value;}
		}
		public	int SourceID
		{
		    get {return	_SourceID;}
		    set	{ _SourceID = value;}
		}
		public	int WTID
		{
		    get {return	_WTID;}
		    set	{ _WTID = value;}
		}
		public	string WTCustName
		{
		    get {return	_WTCustName;}
		    set	{ _WTCustName = value;}
		}
		public	int chgNo
		{
		    get {return	_chgNo;}
		    set	{ _chgNo = value;}
		}
		/// <summary>
		/// These status properties are strings, so values longer than one character are accepted
		/// here even though the parameters are registered as Char.
		/// </summary>
		public	string ApplyStatus
		{
		    get {return	_ApplyStatus;}
		    set	{ _ApplyStatus = value;}
		}
		public	string ExecStatus
		{
		    get {return	_ExecStatus;}
		    set	{ _ExecStatus = value;}
		}
		public	string ApproveStatus
		{
		    get {return	_ApproveStatus;}
		    set	{ _ApproveStatus = value;}
		}
		public	int ImportType
		{
		    get {return	_ImportType;}
		    set	{ _ImportType = value;}
		}
		public	int ImportID
		{
		    get {return	_ImportID;}
		    set	{ _ImportID = value;}
		}
		public	string CustOpCode
		{
		    get {return	_CustOpCode;}
		    set	{ _CustOpCode = value;}
		}
		public	string CustOpName
		{
		    get {return	_CustOpName;}
		    set	{ _CustOpName = value;}
		}
		public	string OpCode
		{
		    get {return	_OpCode;}
		    set	{ _OpCode = value;}
		}
		public	string OpName
		{
		    get {return	_OpName;}
		    set	{ _OpName = value;}
		}
		public	string CurrOpCode
		{
		    get {return	_CurrOpCode;}
		    set	{ _CurrOpCode = value;}
		}
		public	string TransOpCode
		{
		    get {return	_TransOpCode;}
		    set	{ _TransOpCode = value;}
		}
		public	string DefaultScheme
		{
		    get {return	_DefaultScheme;}
		    set	{ _DefaultScheme = value;}
		}
		public	int EditNum
		{
		    get {return	_EditNum;}
		    set	{ _EditNum = value;}
		}
		/// <summary>
		/// Char property starting at '0', like bIsCreditinsur.
		/// </summary>
		public	char IsAutoNo
		{
		    get {return	_IsAutoNo;}
		    set	{ _IsAutoNo = value;}
		}
		public	int LineColor
		{
		    get {return	_LineColor;}
		    set	{ _LineColor = value;}
		}
		public	string Status
		{
		    get {return	_Status;}
		    set	{ _Status = value;}
		}
		/// <summary>
		/// The property name __ContractNo, with two underscores, matches the registered name
		/// string, while its backing field ___ContractNo has three.
		/// </summary>
		public	string __ContractNo
		{
		    get {return	___ContractNo;}
		    set	{ ___ContractNo = value;}
		}
	}
}
