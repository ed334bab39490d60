/*
 * Describes one named set of 51 typed values for a database call and also holds those values.
 * Instance builds a new object through the private constructor. The constructor registers each
 * name four ways: a ParaProperty with its ParameterDirection and SqlDbType, the name in an ordered
 * list, a display caption keyed by name, and a CTableColumn keyed by name that carries the type as
 * text and an ordinal from 1 to 51. Seven of the names also get a query entry tied to a dictionary
 * name. The values sit in private fields behind plain get/set properties named exactly as
 * registered, and no property reads or changes the registration collections.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Bill
{
    /// <summary>
    /// Fills the five containers it inherits (_propertycollection, _qurycollection, _list,
    /// _column_list, _arraylist) and adds typed storage for each registered name. The registration
    /// data and the field values are separate: setting a property leaves the ParaProperty and
    /// CTableColumn entries as they were.
    /// </summary>
    public class CPara_200018 : CParaBase
    {
        /// <summary>
        /// Backing fields follow the same order as the constructor's registrations. Numbers start
        /// at 0 and text at an empty string. ShippingDate, InvoiceDate, CreateTime and EditTime
        /// start at the text "1999-1-1" instead of empty, so code reading them gets a non-empty
        /// value even if no caller set it.
        /// </summary>
        private int _EditMode = 0;
        /// <summary>
        /// Backs ID, which is registered with ParameterDirection.InputOutput. It and __InvoiceNo
        /// are the only two names not registered as plain Input.
        /// </summary>
        private int _ID = 0;
        private int _ParentID = 0;
        private string _InvoiceNo = "";
        private int _CustBoxID = 0;
        private int _CustID = 0;
        private string _CustName = "";
        private string _CustNo = "";
        private string _Linker = "";
        private string _ContractNo = "";
        private string _SettleMode = "";
        private string _PriceTerm = "";
        private int _MoneyKind = 0;
        private int _BankID = 0;
        /// <summary>
        /// Dates are held as strings even though ShippingDate is registered as SqlDbType.DateTime.
        /// Any conversion between the text and a date happens outside this class.
        /// </summary>
        private string _ShippingDate = "1999-1-1";
        /// <summary>
        /// DeliverDate is registered as VarChar rather than DateTime, so unlike the other date-like
        /// fields it defaults to empty text.
        /// </summary>
        private string _DeliverDate = "";
        private string _BatchMode = "";
        private string _TransferMode = "";
        private int _SupplyerID = 0;
        /// <summary>
        /// Money and rate fields are decimal, matching their SqlDbType.Decimal registrations. A
        /// zero ExchangeRate is the default, and nothing here rejects zero or negative values.
        /// </summary>
        private decimal _ExchangeRate = 0.0M;
        private string _SupplyerName = "";
        private int _CompanyID = 0;
        private string _ShipPropertyID = "";
        private decimal _InvoiceMoney = 0.0M;
        private string _InvoiceDate = "1999-1-1";
        private int _MainCarryID = 0;
        private string _EDesc = "";
        private string _PackageType = "";
        private decimal _CarryFee = 0.0M;
        private decimal _Premium = 0.0M;
        private decimal _IncidentalExpenses = 0.0M;
        /// <summary>
        /// A single char defaulting to '0', registered as SqlDbType.Char. The setter accepts any
        /// character.
        /// </summary>
        private char _IsAutoNo = '0';
        private int _BillID = 0;
        private string _BillNo = "";
        private int _WTID = 0;
        private string _WTCustName = "";
        /// <summary>
        /// ApproveStatus, ExecStatus and Status are C# strings registered as SqlDbType.Char. They
        /// default to empty, and this class enforces no length on them.
        /// </summary>
        private string _ApproveStatus = "";
        private int _ApproveLevel = 0;
        private string _ApproveOpCode = "";
        private string _ExecStatus = "";
        private string _Status = "";
        private string _OpCode = "";
        private string _OpName = "";
        private string _CustOpCode = "";
        private string _CustOpName = "";
        private string _CurrOpCode = "";
        private string _TransOpCode = "";
        /// <summary>
        /// CreateTime and EditTime share the "1999-1-1" text default. Both are registered as
        /// DateTime, near the end of the list at ordinals 48 and 49.
        /// </summary>
        private string _CreateTime = "1999-1-1";
        private string _EditTime = "1999-1-1";
        private int _LineColor = 0;
        /// <summary>
        /// Three leading underscores: this backs the __InvoiceNo property (two underscores), which
        /// is also the name used in each of its registrations. It is independent of _InvoiceNo, so
        /// the two invoice-number values can hold different text.
        /// </summary>
        private string ___InvoiceNo = "";

        /// <summary>
        /// Private, so objects can only come from Instance. The body runs the same registration
        /// steps for each name in a fixed order. That order fixes the sequence in _arraylist and
        /// matches the ordinal given to each CTableColumn. For example, EditMode is at index 0 with
        /// ordinal 1, and __InvoiceNo is at index 50 with ordinal 51.
        /// </summary>
        private CPara_200018()
        {
            // These two collection objects come from their own Instance methods rather than being
            // created here. The three containers below, by contrast, are fresh and empty on each
            // construction.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            // _list maps a name to its CTableColumn, and _column_list maps a name to its caption.
            // A Hashtable keeps no insertion order, so _arraylist is the only container here that
            // records the order of registration.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
  		    // First step for each name: a ParaProperty giving the name, the direction and the
  		    // SqlDbType. Unlike the three steps after it, this Add has no existence check in front
  		    // of it.
  		    _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, System.Data.SqlDbType.Int));
            // The Contains and ContainsKey checks skip a name that is already present.
            // Hashtable.Add throws ArgumentException on a duplicate key, so these checks are what
            // keep a repeated name from failing construction. The 51 names here are distinct, so
            // as written none of the checks skips anything.
            if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
            // Caption for display, keyed by the same name. Captions do not have to be unique
            // because the key is the name.
            if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode", "操作类型");
            // The CTableColumn arguments are the name, a dictionary name (empty when the value has
            // no lookup), the SQL type as text matching the SqlDbType above, and the ordinal.
            if (!_list.ContainsKey("EditMode")) _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));

  		    // InputOutput means, in ADO.NET terms, that a value is sent and can also be returned
  		    // after the command runs. Nothing in this class copies a returned value into _ID; the
  		    // property only holds what a caller sets.
  		    _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ID")) _arraylist.Add("ID");
            if (!_column_list.ContainsKey("ID")) _column_list.Add("ID", "单证报关ID");
            if (!_list.ContainsKey("ID")) _list.Add("ID",new CTableColumn("ID","","Int",2));

  		    _propertycollection.Add(new ParaProperty("ParentID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ParentID")) _arraylist.Add("ParentID");
            if (!_column_list.ContainsKey("ParentID")) _column_list.Add("ParentID", "树结构ID");
            if (!_list.ContainsKey("ParentID")) _list.Add("ParentID",new CTableColumn("ParentID","","Int",3));

  		    // InvoiceNo is the fourth name and plain VarChar input. It is distinct from
  		    // __InvoiceNo, registered last.
  		    _propertycollection.Add(new ParaProperty("InvoiceNo", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("InvoiceNo")) _arraylist.Add("InvoiceNo");
            if (!_column_list.ContainsKey("InvoiceNo")) _column_list.Add("InvoiceNo", "报关发票号码");
            if (!_list.ContainsKey("InvoiceNo")) _list.Add("InvoiceNo",new CTableColumn("InvoiceNo","","VarChar",4));

  		    _propertycollection.Add(new ParaProperty("CustBoxID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("CustBoxID")) _arraylist.Add("CustBoxID");
            if (!_column_list.ContainsKey("CustBoxID")) _column_list.Add("CustBoxID", "客户箱ID");
            if (!_list.ContainsKey("CustBoxID")) _list.Add("CustBoxID",new CTableColumn("CustBoxID","","Int",5));

  		    _propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("CustID")) _arraylist.Add("CustID");
            if (!_column_list.ContainsKey("CustID")) _column_list.Add("CustID", "客户ID");
            if (!_list.ContainsKey("CustID")) _list.Add("CustID",new CTableColumn("CustID","","Int",6));

  		    _propertycollection.Add(new ParaProperty("CustName", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("CustName")) _arraylist.Add("CustName");
            if (!_column_list.ContainsKey("CustName")) _column_list.Add("CustName", "客户名称");
            if (!_list.ContainsKey("CustName")) _list.Add("CustName",new CTableColumn("CustName","","VarChar",7));

  		    _propertycollection.Add(new ParaProperty("CustNo", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("CustNo")) _arraylist.Add("CustNo");
            if (!_column_list.ContainsKey("CustNo")) _column_list.Add("CustNo", "客户编号");
            if (!_list.ContainsKey("CustNo")) _list.Add("CustNo",new CTableColumn("CustNo","","VarChar",8));

  		    _propertycollection.Add(new ParaProperty("Linker", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("Linker")) _arraylist.Add("Linker");
            if (!_column_list.ContainsKey("Linker")) _column_list.Add("Linker", "联系人");
            if (!_list.ContainsKey("Linker")) _list.Add("Linker",new CTableColumn("Linker","","VarChar",9));

  		    _propertycollection.Add(new ParaProperty("ContractNo", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ContractNo")) _arraylist.Add("ContractNo");
            if (!_column_list.ContainsKey("ContractNo")) _column_list.Add("ContractNo", "合同编号");
            if (!_list.ContainsKey("ContractNo")) _list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",10));

  		    _propertycollection.Add(new ParaProperty("SettleMode", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            // SettleMode is the first of seven names that also get a query entry; the others are
            // PriceTerm, MoneyKind, BankID, BatchMode, TransferMode and CompanyID. The
            // CTableColumn passed to CQueryShowPara.Instance repeats the name, dictionary, type
            // text and ordinal that go into _list three lines below. A change to one copy has to
            // be repeated in the other to keep them in step.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("SettleMode", "DictPayMode", "VarChar", 11)));
            if (!_arraylist.Contains("SettleMode")) _arraylist.Add("SettleMode");
            if (!_column_list.ContainsKey("SettleMode")) _column_list.Add("SettleMode", "结汇方式");
            // For looked-up names the dictionary argument is filled in, here DictPayMode. Plain
            // names pass an empty string in that slot.
            if (!_list.ContainsKey("SettleMode")) _list.Add("SettleMode",new CTableColumn("SettleMode","DictPayMode","VarChar",11));

  		    _propertycollection.Add(new ParaProperty("PriceTerm", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 12)));
            if (!_arraylist.Contains("PriceTerm")) _arraylist.Add("PriceTerm");
            if (!_column_list.ContainsKey("PriceTerm")) _column_list.Add("PriceTerm", "价格术语");
            if (!_list.ContainsKey("PriceTerm")) _list.Add("PriceTerm",new CTableColumn("PriceTerm","DictPriceTerm","VarChar",12));

  		    _propertycollection.Add(new ParaProperty("MoneyKind", ParameterDirection.Input, System.Data.SqlDbType.Int));
            // MoneyKind is an Int lookup, as are BankID and CompanyID. The other four lookups
            // (SettleMode, PriceTerm, BatchMode, TransferMode) are VarChar, so the type text in
            // the query entry varies between "Int" and "VarChar".
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind", "DictCurrency", "Int", 13)));
            if (!_arraylist.Contains("MoneyKind")) _arraylist.Add("MoneyKind");
            if (!_column_list.ContainsKey("MoneyKind")) _column_list.Add("MoneyKind", "币种");
            if (!_list.ContainsKey("MoneyKind")) _list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",13));

  		    _propertycollection.Add(new ParaProperty("BankID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("BankID", "DictBankAcco", "Int", 14)));
            if (!_arraylist.Contains("BankID")) _arraylist.Add("BankID");
            if (!_column_list.ContainsKey("BankID")) _column_list.Add("BankID", "银行");
            if (!_list.ContainsKey("BankID")) _list.Add("BankID",new CTableColumn("BankID","DictBankAcco","Int",14));

  		    // Registered as DateTime while its field is a string. The "1999-1-1" default stays in
  		    // place until a caller assigns a value.
  		    _propertycollection.Add(new ParaProperty("ShippingDate", ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if (!_arraylist.Contains("ShippingDate")) _arraylist.Add("ShippingDate");
            if (!_column_list.ContainsKey("ShippingDate")) _column_list.Add("ShippingDate", "信用证装期");
            if (!_list.ContainsKey("ShippingDate")) _list.Add("ShippingDate",new CTableColumn("ShippingDate","","DateTime",15));

  		    // DeliverDate is registered as VarChar, so its string field and its SqlDbType agree
  		    // with no conversion needed.
  		    _propertycollection.Add(new ParaProperty("DeliverDate", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("DeliverDate")) _arraylist.Add("DeliverDate");
            if (!_column_list.ContainsKey("DeliverDate")) _column_list.Add("DeliverDate", "交单期限");
            if (!_list.ContainsKey("DeliverDate")) _list.Add("DeliverDate",new CTableColumn("DeliverDate","","VarChar",16));

  		    _propertycollection.Add(new ParaProperty("BatchMode", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 17)));
            if (!_arraylist.Contains("BatchMode")) _arraylist.Add("BatchMode");
            if (!_column_list.ContainsKey("BatchMode")) _column_list.Add("BatchMode", "分批装运");
            if (!_list.ContainsKey("BatchMode")) _list.Add("BatchMode",new CTableColumn("BatchMode","DictBatchMode","VarChar",17));

  		    _propertycollection.Add(new ParaProperty("TransferMode", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            // TransferMode's query entry uses dictionary DictTransshipment with ordinal 18, the
            // same values as its _list entry.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 18)));
            if (!_arraylist.Contains("TransferMode")) _arraylist.Add("TransferMode");
            if (!_column_list.ContainsKey("TransferMode")) _column_list.Add("TransferMode", "转船运输");
            if (!_list.ContainsKey("TransferMode")) _list.Add("TransferMode",new CTableColumn("TransferMode","DictTransshipment","VarChar",18));

  		    _propertycollection.Add(new ParaProperty("SupplyerID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SupplyerID")) _arraylist.Add("SupplyerID");
            if (!_column_list.ContainsKey("SupplyerID")) _column_list.Add("SupplyerID", "工厂ID");
            if (!_list.ContainsKey("SupplyerID")) _list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",19));

  		    // ExchangeRate is Decimal at ordinal 20. InvoiceMoney, CarryFee, Premium and
  		    // IncidentalExpenses below use the same type.
  		    _propertycollection.Add(new ParaProperty("ExchangeRate", ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("ExchangeRate")) _arraylist.Add("ExchangeRate");
            if (!_column_list.ContainsKey("ExchangeRate")) _column_list.Add("ExchangeRate", "汇率");
            if (!_list.ContainsKey("ExchangeRate")) _list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",20));

  		    _propertycollection.Add(new ParaProperty("SupplyerName", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("SupplyerName")) _arraylist.Add("SupplyerName");
            if (!_column_list.ContainsKey("SupplyerName")) _column_list.Add("SupplyerName", "工厂名称");
            if (!_list.ContainsKey("SupplyerName")) _list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",21));

  		    _propertycollection.Add(new ParaProperty("CompanyID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            // CompanyID is the last of the seven lookups, with dictionary DictCompany and ordinal
            // 22.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CompanyID", "DictCompany", "Int", 22)));
            if (!_arraylist.Contains("CompanyID")) _arraylist.Add("CompanyID");
            if (!_column_list.ContainsKey("CompanyID")) _column_list.Add("CompanyID", "制单公司");
            if (!_list.ContainsKey("CompanyID")) _list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",22));

  		    // ShipPropertyID is text despite its name ending in ID, and is registered as VarChar
  		    // to match its string field.
  		    _propertycollection.Add(new ParaProperty("ShipPropertyID", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ShipPropertyID")) _arraylist.Add("ShipPropertyID");
            if (!_column_list.ContainsKey("ShipPropertyID")) _column_list.Add("ShipPropertyID", "报关产品属性列表");
            if (!_list.ContainsKey("ShipPropertyID")) _list.Add("ShipPropertyID",new CTableColumn("ShipPropertyID","","VarChar",23));

  		    _propertycollection.Add(new ParaProperty("InvoiceMoney", ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("InvoiceMoney")) _arraylist.Add("InvoiceMoney");
            if (!_column_list.ContainsKey("InvoiceMoney")) _column_list.Add("InvoiceMoney", "发票金额");
            if (!_list.ContainsKey("InvoiceMoney")) _list.Add("InvoiceMoney",new CTableColumn("InvoiceMoney","","Decimal",24));

  		    _propertycollection.Add(new ParaProperty("InvoiceDate", ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if (!_arraylist.Contains("InvoiceDate")) _arraylist.Add("InvoiceDate");
            if (!_column_list.ContainsKey("InvoiceDate")) _column_list.Add("InvoiceDate", "发票日期");
            if (!_list.ContainsKey("InvoiceDate")) _list.Add("InvoiceDate",new CTableColumn("InvoiceDate","","DateTime",25));

  		    _propertycollection.Add(new ParaProperty("MainCarryID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("MainCarryID")) _arraylist.Add("MainCarryID");
            if (!_column_list.ContainsKey("MainCarryID")) _column_list.Add("MainCarryID", "出运明细ID");
            if (!_list.ContainsKey("MainCarryID")) _list.Add("MainCarryID",new CTableColumn("MainCarryID","","Int",26));

  		    _propertycollection.Add(new ParaProperty("EDesc", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("EDesc")) _arraylist.Add("EDesc");
            if (!_column_list.ContainsKey("EDesc")) _column_list.Add("EDesc", "英文总货名");
            if (!_list.ContainsKey("EDesc")) _list.Add("EDesc",new CTableColumn("EDesc","","VarChar",27));

  		    _propertycollection.Add(new ParaProperty("PackageType", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("PackageType")) _arraylist.Add("PackageType");
            if (!_column_list.ContainsKey("PackageType")) _column_list.Add("PackageType", "包装种类");
            if (!_list.ContainsKey("PackageType")) _list.Add("PackageType",new CTableColumn("PackageType","","VarChar",28));

  		    _propertycollection.Add(new ParaProperty("CarryFee", ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("CarryFee")) _arraylist.Add("CarryFee");
            if (!_column_list.ContainsKey("CarryFee")) _column_list.Add("CarryFee", "运费");
            if (!_list.ContainsKey("CarryFee")) _list.Add("CarryFee",new CTableColumn("CarryFee","","Decimal",29));

  		    _propertycollection.Add(new ParaProperty("Premium", ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("Premium")) _arraylist.Add("Premium");
            if (!_column_list.ContainsKey("Premium")) _column_list.Add("Premium", "保费");
            if (!_list.ContainsKey("Premium")) _list.Add("Premium",new CTableColumn("Premium","","Decimal",30));

  		    _propertycollection.Add(new ParaProperty("IncidentalExpenses", ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("IncidentalExpenses")) _arraylist.Add("IncidentalExpenses");
            if (!_column_list.ContainsKey("IncidentalExpenses")) _column_list.Add("IncidentalExpenses", "杂费");
            if (!_list.ContainsKey("IncidentalExpenses")) _list.Add("IncidentalExpenses",new CTableColumn("IncidentalExpenses","","Decimal",31));

  		    // IsAutoNo is the only name whose field is a C# char. Its SqlDbType.Char registration
  		    // matches that single character.
  		    _propertycollection.Add(new ParaProperty("IsAutoNo", ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("IsAutoNo")) _arraylist.Add("IsAutoNo");
            if (!_column_list.ContainsKey("IsAutoNo")) _column_list.Add("IsAutoNo", "是自动编号");
            if (!_list.ContainsKey("IsAutoNo")) _list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",32));

  		    _propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("BillID")) _arraylist.Add("BillID");
            if (!_column_list.ContainsKey("BillID")) _column_list.Add("BillID", "结汇ID");
            if (!_list.ContainsKey("BillID")) _list.Add("BillID",new CTableColumn("BillID","","Int",33));

  		    _propertycollection.Add(new ParaProperty("BillNo", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("BillNo")) _arraylist.Add("BillNo");
            if (!_column_list.ContainsKey("BillNo")) _column_list.Add("BillNo", "结汇单号");
            if (!_list.ContainsKey("BillNo")) _list.Add("BillNo",new CTableColumn("BillNo","","VarChar",34));

  		    _propertycollection.Add(new ParaProperty("WTID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("WTID")) _arraylist.Add("WTID");
            // WTID and WTCustName share one caption, as do OpCode with OpName and CustOpCode with
            // CustOpName. Because _column_list is keyed by name, identical captions under
            // different keys cause no clash.
            if (!_column_list.ContainsKey("WTID")) _column_list.Add("WTID", "委托客户");
            if (!_list.ContainsKey("WTID")) _list.Add("WTID",new CTableColumn("WTID","","Int",35));

  		    _propertycollection.Add(new ParaProperty("WTCustName", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("WTCustName")) _arraylist.Add("WTCustName");
            if (!_column_list.ContainsKey("WTCustName")) _column_list.Add("WTCustName", "委托客户");
            if (!_list.ContainsKey("WTCustName")) _list.Add("WTCustName",new CTableColumn("WTCustName","","VarChar",36));

  		    // ApproveStatus is registered as Char but stored as a string field. ExecStatus and
  		    // Status at ordinals 40 and 41 follow the same pattern.
  		    _propertycollection.Add(new ParaProperty("ApproveStatus", ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("ApproveStatus")) _arraylist.Add("ApproveStatus");
            if (!_column_list.ContainsKey("ApproveStatus")) _column_list.Add("ApproveStatus", "审批状态");
            if (!_list.ContainsKey("ApproveStatus")) _list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",37));

  		    _propertycollection.Add(new ParaProperty("ApproveLevel", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ApproveLevel")) _arraylist.Add("ApproveLevel");
            if (!_column_list.ContainsKey("ApproveLevel")) _column_list.Add("ApproveLevel", "审批级别");
            if (!_list.ContainsKey("ApproveLevel")) _list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",38));

  		    _propertycollection.Add(new ParaProperty("ApproveOpCode", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ApproveOpCode")) _arraylist.Add("ApproveOpCode");
            if (!_column_list.ContainsKey("ApproveOpCode")) _column_list.Add("ApproveOpCode", "审批人");
            if (!_list.ContainsKey("ApproveOpCode")) _list.Add("ApproveOpCode",new CTableColumn("ApproveOpCode","","VarChar",39));

  		    _propertycollection.Add(new ParaProperty("ExecStatus", ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("ExecStatus")) _arraylist.Add("ExecStatus");
            if (!_column_list.ContainsKey("ExecStatus")) _column_list.Add("ExecStatus", "执行状态");
            if (!_list.ContainsKey("ExecStatus")) _list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",40));

  		    _propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("Status")) _arraylist.Add("Status");
            if (!_column_list.ContainsKey("Status")) _column_list.Add("Status", "状态");
            if (!_list.ContainsKey("Status")) _list.Add("Status",new CTableColumn("Status","","Char",41));

  		    _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
            if (!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode", "操作员");
            if (!_list.ContainsKey("OpCode")) _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",42));

  		    _propertycollection.Add(new ParaProperty("OpName", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("OpName")) _arraylist.Add("OpName");
            if (!_column_list.ContainsKey("OpName")) _column_list.Add("OpName", "操作员");
            if (!_list.ContainsKey("OpName")) _list.Add("OpName",new CTableColumn("OpName","","VarChar",43));

  		    _propertycollection.Add(new ParaProperty("CustOpCode", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("CustOpCode")) _arraylist.Add("CustOpCode");
            if (!_column_list.ContainsKey("CustOpCode")) _column_list.Add("CustOpCode", "业务员");
            if (!_list.ContainsKey("CustOpCode")) _list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",44));

  		    _propertycollection.Add(new ParaProperty("CustOpName", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("CustOpName")) _arraylist.Add("CustOpName");
            if (!_column_list.ContainsKey("CustOpName")) _column_list.Add("CustOpName", "业务员");
            if (!_list.ContainsKey("CustOpName")) _list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",45));

  		    _propertycollection.Add(new ParaProperty("CurrOpCode", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("CurrOpCode")) _arraylist.Add("CurrOpCode");
            if (!_column_list.ContainsKey("CurrOpCode")) _column_list.Add("CurrOpCode", "客户业务员");
            if (!_list.ContainsKey("CurrOpCode")) _list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",46));

  		    _propertycollection.Add(new ParaProperty("TransOpCode", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("TransOpCode")) _arraylist.Add("TransOpCode");
            if (!_column_list.ContainsKey("TransOpCode")) _column_list.Add("TransOpCode", "转移业务员");
            if (!_list.ContainsKey("TransOpCode")) _list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",47));

  		    _propertycollection.Add(new ParaProperty("CreateTime", ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if (!_arraylist.Contains("CreateTime")) _arraylist.Add("CreateTime");
            if (!_column_list.ContainsKey("CreateTime")) _column_list.Add("CreateTime", "制单时间");
            if (!_list.ContainsKey("CreateTime")) _list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",48));

  		    _propertycollection.Add(new ParaProperty("EditTime", ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if (!_arraylist.Contains("EditTime")) _arraylist.Add("EditTime");
            if (!_column_list.ContainsKey("EditTime")) _column_list.Add("EditTime", "编辑时间");
            if (!_list.ContainsKey("EditTime")) _list.Add("EditTime",new CTableColumn("EditTime","","DateTime",49));

  		    // LineColor is an Int at ordinal 50 with default 0. This class does not interpret it.
  		    _propertycollection.Add(new ParaProperty("LineColor", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("LineColor")) _arraylist.Add("LineColor");
            if (!_column_list.ContainsKey("LineColor")) _column_list.Add("LineColor", "记录颜色");
            if (!_list.ContainsKey("LineColor")) _list.Add("LineColor",new CTableColumn("LineColor","","Int",50));

  		    // __InvoiceNo is the last registration, at ordinal 51, and the second InputOutput one.
  		    // Its registered name is the property name with two underscores, not the field name
  		    // with three and not InvoiceNo at ordinal 4.
  		    _propertycollection.Add(new ParaProperty("__InvoiceNo", ParameterDirection.InputOutput, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("__InvoiceNo")) _arraylist.Add("__InvoiceNo");
            if (!_column_list.ContainsKey("__InvoiceNo")) _column_list.Add("__InvoiceNo", "发票单号");
            if (!_list.ContainsKey("__InvoiceNo")) _list.Add("__InvoiceNo",new CTableColumn("__InvoiceNo","","VarChar",51));

        }

        /// <summary>
        /// Returns a new object on each call. Each call therefore runs the full registration again
        /// and starts with default field values; nothing is cached here.
        /// </summary>
        public static CPara_200018 Instance()
        {
            return new CPara_200018();
        }

        /// <summary>
        /// Plain storage for the value registered first as Input Int. There is no range check, and
        /// the default is 0.
        /// </summary>
        public int EditMode
        {
            get{ return _EditMode; }
            set{ _EditMode = value; }
}

        /// <summary>
        /// Holds the InputOutput ID. A caller reading it gets whatever was last set, or 0 if
        /// nothing was set.
        /// </summary>
        public int ID
        {
            get{ return _ID; }
            set{ _ID = value; }
}

        public int ParentID
        {
            get{ return _ParentID; }
            set{ _ParentID = value; }
}

        public string InvoiceNo
        {
            get{ return _InvoiceNo; }
            set{ _InvoiceNo = value; }
}

        public int CustBoxID
        {
            get{ return _CustBoxID; }
            set{ _CustBoxID = value; }
}

        public int CustID
        {
            get{ return _CustID; }
            set{ _CustID = value; }
}

        public string CustName
        {
            get{ return _CustName; }
            set{ _CustName = value; }
}

        public string CustNo
        {
            get{ return _CustNo; }
            set{ _CustNo = value; }
}

        public string Linker
        {
            get{ return _Linker; }
            set{ _Linker = value; }
}

        public string ContractNo
        {
            get{ return _ContractNo; }
            set{ _ContractNo = value; }
}

        public string SettleMode
        {
            get{ return _SettleMode; }
            set{ _SettleMode = value; }
}

        public string PriceTerm
        {
            get{ return _PriceTerm; }
            set{ _PriceTerm = value; }
}

        public int MoneyKind
        {
            get{ return _MoneyKind; }
            set{ _MoneyKind = value; }
}

        public int BankID
        {
            get{ return _BankID; }
            set{ _BankID = value; }
}

        /// <summary>
        /// Stored as text. Assigning null keeps null and replaces the "1999-1-1" default, because
        /// the setter does no checks.
        /// </summary>
        public string ShippingDate
        {
            get{ return _ShippingDate; }
            set{ _ShippingDate = value; }
}

        public string DeliverDate
        {
            get{ return _DeliverDate; }
            set{ _DeliverDate = value; }
}

        public string BatchMode
        {
            get{ return _BatchMode; }
            set{ _BatchMode = value; }
}

        public string TransferMode
        {
            get{ return _TransferMode; }
            set{ _TransferMode = value; }
}

        public int SupplyerID
        {
            get{ return _SupplyerID; }
            set{ _SupplyerID = value; }
}

        /// <summary>
        /// Decimal storage with no bounds check. Zero is both the default and an accepted value.
        /// </summary>
        public decimal ExchangeRate
        {
            get{ return _ExchangeRate; }
            set{ _ExchangeRate = value; }
}

        public string SupplyerName
        {
            get{ return _SupplyerName; }
            set{ _SupplyerName = value; }
}

        public int CompanyID
        {
            get{ return _CompanyID; }
            set{ _CompanyID = value; }
}

        public string ShipPropertyID
        {
            get{ return _ShipPropertyID; }
            set{ _ShipPropertyID = value; }
}

        public decimal InvoiceMoney
        {
            get{ return _InvoiceMoney; }
            set{ _InvoiceMoney = value; }
}

        public string InvoiceDate
        {
            get{ return _InvoiceDate; }
            set{ _InvoiceDate = value; }
}

        public int MainCarryID
        {
            get{ return _MainCarryID; }
            set{ _MainCarryID = value; }
}

        public string EDesc
        {
            get{ return _EDesc; }
            set{ _EDesc = value; }
}

        public string PackageType
        {
            get{ return _PackageType; }
            set{ _PackageType = value; }
}

        public decimal CarryFee
        {
            get{ return _CarryFee; }
            set{ _CarryFee = value; }
}

        public decimal Premium
        {
            get{ return _Premium; }
            set{ _Premium = value; }
}

        public decimal IncidentalExpenses
        {
            get{ return _IncidentalExpenses; }
            set{ _IncidentalExpenses = value; }
}

        /// <summary>
        /// Any char is accepted. Until a caller sets it, the value is '0'.
        /// </summary>
        public char IsAutoNo
        {
            get{ return _IsAutoNo; }
            set{ _IsAutoNo = value; }
}

        public int BillID
        {
            get{ return _BillID; }
            set{ _BillID = value; }
}

        public string BillNo
        {
            get{ return _BillNo; }
            set{ _BillNo = value; }
}

        public int WTID
        {
            get{ return _WTID; }
            set{ _WTID = value; }
}

        public string WTCustName
        {
            get{ return _WTCustName; }
            set{ _WTCustName = value; }
}

        /// <summary>
        /// A string whose registration is Char. The setter keeps whatever length it is given.
        /// </summary>
        public string ApproveStatus
        {
            get{ return _ApproveStatus; }
            set{ _ApproveStatus = value; }
}

        public int ApproveLevel
        {
            get{ return _ApproveLevel; }
            set{ _ApproveLevel = value; }
}

        public string ApproveOpCode
        {
            get{ return _ApproveOpCode; }
            set{ _ApproveOpCode = value; }
}

        public string ExecStatus
        {
            get{ return _ExecStatus; }
            set{ _ExecStatus = value; }
}

        public string Status
        {
            get{ return _Status; }
            set{ _Status = value; }
}

        public string OpCode
        {
            get{ return _OpCode; }
            set{ _OpCode = value; }
}

        public string OpName
        {
            get{ return _OpName; }
            set{ _OpName = value; }
}

        public string CustOpCode
        {
            get{ return _CustOpCode; }
            set{ _CustOpCode = value; }
}

        public string CustOpName
        {
            get{ return _CustOpName; }
            set{ _CustOpName = value; }
}

        public string CurrOpCode
        {
            get{ return _CurrOpCode; }
            set{ _CurrOpCode = value; }
}

        public string TransOpCode
        {
            get{ return _TransOpCode; }
            set{ _TransOpCode = value; }
}

        /// <summary>
        /// Text holding the creation time, defaulting to "1999-1-1". The setter does no date
        /// validation.
        /// </summary>
        public string CreateTime
        {
            get{ return _CreateTime; }
            set{ _CreateTime = value; }
}

        public string EditTime
        {
            get{ return _EditTime; }
            set{ _EditTime = value; }
}

        /// <summary>
        /// Integer with default 0, stored as given.
        /// </summary>
        public int LineColor
        {
            get{ return _LineColor; }
            set{ _LineColor = value; }
}

        /// <summary>
        /// Reads and writes ___InvoiceNo. It starts as empty text and is not linked to the
        /// InvoiceNo property.
        /// </summary>
        public string __InvoiceNo
        {
            get{ return ___InvoiceNo; }
            set{ ___InvoiceNo = value; }
}

    }
}
