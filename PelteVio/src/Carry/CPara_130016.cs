/*
 * Builds a parameter descriptor for a carry record with fifty named fields, each backed by a plain
 * property and registered by the constructor in four parallel places. For every field the
 * constructor adds a ParaProperty with its parameter direction and SqlDbType to the property
 * collection. It appends the name to an ordered list, maps the name to a display label, and maps
 * the name to a CTableColumn holding a dictionary name, a type string and a 1-based ordinal. Six
 * fields that carry a dictionary name are also added to the query collection through
 * CQueryShowPara. Objects come only from Instance, which runs the whole constructor on every call,
 * after which callers fill the properties. The same name string is typed separately in each
 * registration and in the property, so renaming a field means editing every one of them.
 */
using System;
using System.Data;
using EvlaRa;
using EvlaRa.DataLib;

namespace PelteVio.Carry
{
    /// <summary>
    /// Does not declare the five containers it fills (_propertycollection, _qurycollection, _list,
    /// _column_list, _arraylist), so they come from CParaBase. This class adds only the
    /// registrations and the backing properties, and adds no methods of its own apart from
    /// Instance.
    /// </summary>
    public class CPara_130016:CParaBase
    {
        /// <summary>
        /// Private, so the only way to get an object is Instance. The three local containers are
        /// created empty on every run, so the Contains and ContainsKey guards below only stop a
        /// name that is registered twice within this one run. The two collections obtained from
        /// Instance calls are added to without any guard, so any duplicate handling there belongs
        /// to their own Add methods.
        /// </summary>
        private CPara_130016()
        {
            // Both collections are obtained from their classes' Instance methods rather than with
            // new. Whether two CPara_130016 objects share one property collection or one query
            // collection is decided by those classes, not here.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            // _list maps a field name to its CTableColumn and _column_list maps a field name to
            // its display label. _arraylist keeps the names in registration order, because a
            // Hashtable does not keep insertion order.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // Every field follows the same four steps in this order: a ParaProperty with direction
            // and SqlDbType, the ordered name, the label, and the CTableColumn. The type text
            // given to CTableColumn is the SqlDbType name written as a string, for example
            // SqlDbType.Int here and "Int" in the column, so changing a field's type means editing
            // both.
            _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            // EditMode's label is its own name. ID and ParentID work the same way, so these three
            // fields are the only ones registered without a separate display text.
            if (!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode", "EditMode");
            }
            if (!_list.ContainsKey("EditMode"))
            {
                // The last CTableColumn argument is the 1-based position. EditMode is 1, each
                // later field adds one, and __CarryInvoiceNo ends the list at 50. An empty second
                // argument means no dictionary is attached to the column.
                _list.Add("EditMode", new CTableColumn("EditMode","","Int",1));
            }
            // ID is one of only two InputOutput parameters, the other being __CarryInvoiceNo.
            // Every other field is Input only, so a command built from these properties can pass a
            // value back to the caller only through these two.
            _propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID", "ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new CTableColumn("ID","","Int",2));
            }
            // OrganizeID is the first of six fields that are also registered as query parameters.
            // The six are OrganizeID, CompanyId, BatchMode, TransferMode, BankId and MoneyKind,
            // and each of them is also the only kind of field here that carries a dictionary name.
            _propertycollection.Add(new ParaProperty("OrganizeID",ParameterDirection.Input,SqlDbType.Int));
                // The CTableColumn built for the query entry repeats the one stored in _list
                // below: dictionary DictOrganize, type Int, ordinal 3. It is a separate object,
                // though, so a change to one must be copied to the other by hand.
                _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OrganizeID","DictOrganize","Int",3)));
            if (!_arraylist.Contains("OrganizeID"))
            {
                _arraylist.Add("OrganizeID");
            }
            if (!_column_list.ContainsKey("OrganizeID"))
            {
                // From this field on, most labels are display text rather than the field's own
                // name. _column_list returns this text for the key, and the key stays the English
                // field name.
                _column_list.Add("OrganizeID", "部门");
            }
            if (!_list.ContainsKey("OrganizeID"))
            {
                // The dictionary name must match the query registration above exactly, because the
                // two are typed as separate literals.
                _list.Add("OrganizeID", new CTableColumn("OrganizeID","DictOrganize","Int",3));
            }
            // ParentID is an Int Input field at ordinal 4 with no dictionary. Its label is its own
            // name, as for EditMode and ID.
            _propertycollection.Add(new ParaProperty("ParentID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("ParentID"))
            {
                _arraylist.Add("ParentID");
            }
            if (!_column_list.ContainsKey("ParentID"))
            {
                _column_list.Add("ParentID", "ParentID");
            }
            if (!_list.ContainsKey("ParentID"))
            {
                _list.Add("ParentID", new CTableColumn("ParentID","","Int",4));
            }
            // CarryInvoiceNo at ordinal 5 has the same label as __CarryInvoiceNo at ordinal 50.
            // The two differ only in direction: this one is Input and that one is InputOutput.
            _propertycollection.Add(new ParaProperty("CarryInvoiceNo",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("CarryInvoiceNo"))
            {
                _arraylist.Add("CarryInvoiceNo");
            }
            if (!_column_list.ContainsKey("CarryInvoiceNo"))
            {
                _column_list.Add("CarryInvoiceNo", "发票号码");
            }
            if (!_list.ContainsKey("CarryInvoiceNo"))
            {
                _list.Add("CarryInvoiceNo", new CTableColumn("CarryInvoiceNo","","VarChar",5));
            }
            // CarryDate is registered as SqlDbType.DateTime, but its property below holds text. It
            // also has the same label as CreateTime, ordinal 48, so the label alone cannot tell
            // the two apart in _column_list values.
            _propertycollection.Add(new ParaProperty("CarryDate",ParameterDirection.Input,SqlDbType.DateTime));
            if (!_arraylist.Contains("CarryDate"))
            {
                _arraylist.Add("CarryDate");
            }
            if (!_column_list.ContainsKey("CarryDate"))
            {
                _column_list.Add("CarryDate", "制单日期");
            }
            if (!_list.ContainsKey("CarryDate"))
            {
                _list.Add("CarryDate", new CTableColumn("CarryDate","","DateTime",6));
            }
            // CustId is an Int at ordinal 7 with no dictionary name. So unlike OrganizeID or
            // CompanyId it gets no query registration, even though it is also an Int id.
            _propertycollection.Add(new ParaProperty("CustId",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("CustId"))
            {
                _arraylist.Add("CustId");
            }
            if (!_column_list.ContainsKey("CustId"))
            {
                _column_list.Add("CustId", "客户");
            }
            if (!_list.ContainsKey("CustId"))
            {
                _list.Add("CustId", new CTableColumn("CustId","","Int",7));
            }
            // CustName is VarChar at ordinal 8. Strings in this class are registered as VarChar
            // unless they are status-like fields, which use Char.
            _propertycollection.Add(new ParaProperty("CustName",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("CustName"))
            {
                _arraylist.Add("CustName");
            }
            if (!_column_list.ContainsKey("CustName"))
            {
                _column_list.Add("CustName", "客户名称");
            }
            if (!_list.ContainsKey("CustName"))
            {
                _list.Add("CustName", new CTableColumn("CustName","","VarChar",8));
            }
            // Linker is VarChar at ordinal 9, with no dictionary and no query entry.
            _propertycollection.Add(new ParaProperty("Linker",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("Linker"))
            {
                _arraylist.Add("Linker");
            }
            if (!_column_list.ContainsKey("Linker"))
            {
                _column_list.Add("Linker", "联系人");
            }
            if (!_list.ContainsKey("Linker"))
            {
                _list.Add("Linker", new CTableColumn("Linker","","VarChar",9));
            }
            // SaleContractNo is VarChar at ordinal 10. It and CustContractNo, ordinal 11, have
            // different labels, so each stays a separate display column.
            _propertycollection.Add(new ParaProperty("SaleContractNo",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("SaleContractNo"))
            {
                _arraylist.Add("SaleContractNo");
            }
            if (!_column_list.ContainsKey("SaleContractNo"))
            {
                _column_list.Add("SaleContractNo", "销售合同号");
            }
            if (!_list.ContainsKey("SaleContractNo"))
            {
                _list.Add("SaleContractNo", new CTableColumn("SaleContractNo","","VarChar",10));
            }
            // CustContractNo is VarChar at ordinal 11. It is the last field before the second
            // dictionary-bound field.
            _propertycollection.Add(new ParaProperty("CustContractNo",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("CustContractNo"))
            {
                _arraylist.Add("CustContractNo");
            }
            if (!_column_list.ContainsKey("CustContractNo"))
            {
                _column_list.Add("CustContractNo", "客户合同号");
            }
            if (!_list.ContainsKey("CustContractNo"))
            {
                _list.Add("CustContractNo", new CTableColumn("CustContractNo","","VarChar",11));
            }
            // CompanyId is the second query registration. It uses dictionary DictCompany at
            // ordinal 12, and the same values are repeated in the _list entry below.
            _propertycollection.Add(new ParaProperty("CompanyId",ParameterDirection.Input,SqlDbType.Int));
                _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CompanyId","DictCompany","Int",12)));
            if (!_arraylist.Contains("CompanyId"))
            {
                _arraylist.Add("CompanyId");
            }
            if (!_column_list.ContainsKey("CompanyId"))
            {
                _column_list.Add("CompanyId", "签约公司");
            }
            if (!_list.ContainsKey("CompanyId"))
            {
                // This must agree with the query entry above in name, dictionary, type and
                // ordinal, because nothing here checks that they match.
                _list.Add("CompanyId", new CTableColumn("CompanyId","DictCompany","Int",12));
            }
            // TransMode through TransferPlace are five plain VarChar Input fields at ordinals 13
            // to 17, with no dictionary and no query entry.
            _propertycollection.Add(new ParaProperty("TransMode",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("TransMode"))
            {
                _arraylist.Add("TransMode");
            }
            if (!_column_list.ContainsKey("TransMode"))
            {
                _column_list.Add("TransMode", "运输方式");
            }
            if (!_list.ContainsKey("TransMode"))
            {
                _list.Add("TransMode", new CTableColumn("TransMode","","VarChar",13));
            }
            // TargetCountry is VarChar at ordinal 14 and is stored as free text, not as a
            // dictionary id.
            _propertycollection.Add(new ParaProperty("TargetCountry",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("TargetCountry"))
            {
                _arraylist.Add("TargetCountry");
            }
            if (!_column_list.ContainsKey("TargetCountry"))
            {
                _column_list.Add("TargetCountry", "运抵国");
            }
            if (!_list.ContainsKey("TargetCountry"))
            {
                _list.Add("TargetCountry", new CTableColumn("TargetCountry","","VarChar",14));
            }
            // StartPlace is VarChar at ordinal 15, with no dictionary.
            _propertycollection.Add(new ParaProperty("StartPlace",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("StartPlace"))
            {
                _arraylist.Add("StartPlace");
            }
            if (!_column_list.ContainsKey("StartPlace"))
            {
                _column_list.Add("StartPlace", "起运地");
            }
            if (!_list.ContainsKey("StartPlace"))
            {
                _list.Add("StartPlace", new CTableColumn("StartPlace","","VarChar",15));
            }
            // EndPlace is VarChar at ordinal 16, with no dictionary.
            _propertycollection.Add(new ParaProperty("EndPlace",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("EndPlace"))
            {
                _arraylist.Add("EndPlace");
            }
            if (!_column_list.ContainsKey("EndPlace"))
            {
                _column_list.Add("EndPlace", "目的地");
            }
            if (!_list.ContainsKey("EndPlace"))
            {
                _list.Add("EndPlace", new CTableColumn("EndPlace","","VarChar",16));
            }
            // TransferPlace is VarChar at ordinal 17. It is a different field from TransferMode at
            // ordinal 19, which does carry a dictionary.
            _propertycollection.Add(new ParaProperty("TransferPlace",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("TransferPlace"))
            {
                _arraylist.Add("TransferPlace");
            }
            if (!_column_list.ContainsKey("TransferPlace"))
            {
                _column_list.Add("TransferPlace", "转运地");
            }
            if (!_list.ContainsKey("TransferPlace"))
            {
                _list.Add("TransferPlace", new CTableColumn("TransferPlace","","VarChar",17));
            }
            // BatchMode and TransferMode are the only query registrations with a VarChar type. The
            // other four query fields are Int, so the dictionary value for these two is held as
            // text.
            _propertycollection.Add(new ParaProperty("BatchMode",ParameterDirection.Input,SqlDbType.VarChar));
                // The query entry for BatchMode uses dictionary DictBatchMode at ordinal 18,
                // mirrored in _list below.
                _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("BatchMode","DictBatchMode","VarChar",18)));
            if (!_arraylist.Contains("BatchMode"))
            {
                _arraylist.Add("BatchMode");
            }
            if (!_column_list.ContainsKey("BatchMode"))
            {
                _column_list.Add("BatchMode", "分批装运");
            }
            if (!_list.ContainsKey("BatchMode"))
            {
                _list.Add("BatchMode", new CTableColumn("BatchMode","DictBatchMode","VarChar",18));
            }
            // TransferMode's dictionary name, DictTransshipment, does not repeat the field name.
            // It has to be copied exactly as written, both here and in the _list entry.
            _propertycollection.Add(new ParaProperty("TransferMode",ParameterDirection.Input,SqlDbType.VarChar));
                _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TransferMode","DictTransshipment","VarChar",19)));
            if (!_arraylist.Contains("TransferMode"))
            {
                _arraylist.Add("TransferMode");
            }
            if (!_column_list.ContainsKey("TransferMode"))
            {
                _column_list.Add("TransferMode", "转船运输");
            }
            if (!_list.ContainsKey("TransferMode"))
            {
                _list.Add("TransferMode", new CTableColumn("TransferMode","DictTransshipment","VarChar",19));
            }
            // PayMode is VarChar at ordinal 20 and is plain text with no dictionary.
            _propertycollection.Add(new ParaProperty("PayMode",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("PayMode"))
            {
                _arraylist.Add("PayMode");
            }
            if (!_column_list.ContainsKey("PayMode"))
            {
                _column_list.Add("PayMode", "付款方式");
            }
            if (!_list.ContainsKey("PayMode"))
            {
                _list.Add("PayMode", new CTableColumn("PayMode","","VarChar",20));
            }
            // PriceTerm is an Int at ordinal 21 with no dictionary name, so it gets no query
            // registration.
            _propertycollection.Add(new ParaProperty("PriceTerm",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("PriceTerm"))
            {
                _arraylist.Add("PriceTerm");
            }
            if (!_column_list.ContainsKey("PriceTerm"))
            {
                _column_list.Add("PriceTerm", "价格术语");
            }
            if (!_list.ContainsKey("PriceTerm"))
            {
                _list.Add("PriceTerm", new CTableColumn("PriceTerm","","Int",21));
            }
            // BankId is a query registration with dictionary DictBankAcco at ordinal 22. It is the
            // fifth of the six dictionary-bound fields.
            _propertycollection.Add(new ParaProperty("BankId",ParameterDirection.Input,SqlDbType.Int));
                _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("BankId","DictBankAcco","Int",22)));
            if (!_arraylist.Contains("BankId"))
            {
                _arraylist.Add("BankId");
            }
            if (!_column_list.ContainsKey("BankId"))
            {
                _column_list.Add("BankId", "银行");
            }
            if (!_list.ContainsKey("BankId"))
            {
                _list.Add("BankId", new CTableColumn("BankId","DictBankAcco","Int",22));
            }
            // ShippingDate is registered as DateTime at ordinal 23, while its property holds text,
            // the same as CarryDate, ValidDate and CreateTime.
            _propertycollection.Add(new ParaProperty("ShippingDate",ParameterDirection.Input,SqlDbType.DateTime));
            if (!_arraylist.Contains("ShippingDate"))
            {
                _arraylist.Add("ShippingDate");
            }
            if (!_column_list.ContainsKey("ShippingDate"))
            {
                _column_list.Add("ShippingDate", "信用证装期");
            }
            if (!_list.ContainsKey("ShippingDate"))
            {
                _list.Add("ShippingDate", new CTableColumn("ShippingDate","","DateTime",23));
            }
            // FCTotalMoney and FCTotalCarryMoney are Decimal at ordinals 24 and 25. Their
            // properties are decimal, so the parameter type and the property type agree here.
            _propertycollection.Add(new ParaProperty("FCTotalMoney",ParameterDirection.Input,SqlDbType.Decimal));
            if (!_arraylist.Contains("FCTotalMoney"))
            {
                _arraylist.Add("FCTotalMoney");
            }
            if (!_column_list.ContainsKey("FCTotalMoney"))
            {
                _column_list.Add("FCTotalMoney", "总金额");
            }
            if (!_list.ContainsKey("FCTotalMoney"))
            {
                _list.Add("FCTotalMoney", new CTableColumn("FCTotalMoney","","Decimal",24));
            }
            // FCTotalCarryMoney is Decimal at ordinal 25 and follows FCTotalMoney directly in the
            // ordered list.
            _propertycollection.Add(new ParaProperty("FCTotalCarryMoney",ParameterDirection.Input,SqlDbType.Decimal));
            if (!_arraylist.Contains("FCTotalCarryMoney"))
            {
                _arraylist.Add("FCTotalCarryMoney");
            }
            if (!_column_list.ContainsKey("FCTotalCarryMoney"))
            {
                _column_list.Add("FCTotalCarryMoney", "外币小计");
            }
            if (!_list.ContainsKey("FCTotalCarryMoney"))
            {
                _list.Add("FCTotalCarryMoney", new CTableColumn("FCTotalCarryMoney","","Decimal",25));
            }
            // MoneyKind is the sixth and last query registration, using dictionary DictCurrency at
            // ordinal 26. After this field no other field has a dictionary name.
            _propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.Input,SqlDbType.Int));
                _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",26)));
            if (!_arraylist.Contains("MoneyKind"))
            {
                _arraylist.Add("MoneyKind");
            }
            if (!_column_list.ContainsKey("MoneyKind"))
            {
                _column_list.Add("MoneyKind", "币种");
            }
            if (!_list.ContainsKey("MoneyKind"))
            {
                _list.Add("MoneyKind", new CTableColumn("MoneyKind","DictCurrency","Int",26));
            }
            // ExchangeRate is Decimal at ordinal 27. Nothing in this class relates it to the money
            // fields; the class only stores the value.
            _propertycollection.Add(new ParaProperty("ExchangeRate",ParameterDirection.Input,SqlDbType.Decimal));
            if (!_arraylist.Contains("ExchangeRate"))
            {
                _arraylist.Add("ExchangeRate");
            }
            if (!_column_list.ContainsKey("ExchangeRate"))
            {
                _column_list.Add("ExchangeRate", "汇率");
            }
            if (!_list.ContainsKey("ExchangeRate"))
            {
                _list.Add("ExchangeRate", new CTableColumn("ExchangeRate","","Decimal",27));
            }
            // RakeOffMoney, DiscountMoney and RakeBFMoney are Decimal at ordinals 28 to 30, each
            // with its own label.
            _propertycollection.Add(new ParaProperty("RakeOffMoney",ParameterDirection.Input,SqlDbType.Decimal));
            if (!_arraylist.Contains("RakeOffMoney"))
            {
                _arraylist.Add("RakeOffMoney");
            }
            if (!_column_list.ContainsKey("RakeOffMoney"))
            {
                _column_list.Add("RakeOffMoney", "明佣金额");
            }
            if (!_list.ContainsKey("RakeOffMoney"))
            {
                _list.Add("RakeOffMoney", new CTableColumn("RakeOffMoney","","Decimal",28));
            }
            // DiscountMoney is Decimal at ordinal 29.
            _propertycollection.Add(new ParaProperty("DiscountMoney",ParameterDirection.Input,SqlDbType.Decimal));
            if (!_arraylist.Contains("DiscountMoney"))
            {
                _arraylist.Add("DiscountMoney");
            }
            if (!_column_list.ContainsKey("DiscountMoney"))
            {
                _column_list.Add("DiscountMoney", "折扣金额");
            }
            if (!_list.ContainsKey("DiscountMoney"))
            {
                _list.Add("DiscountMoney", new CTableColumn("DiscountMoney","","Decimal",29));
            }
            // RakeBFMoney is Decimal at ordinal 30 and is the last Decimal field in the list.
            _propertycollection.Add(new ParaProperty("RakeBFMoney",ParameterDirection.Input,SqlDbType.Decimal));
            if (!_arraylist.Contains("RakeBFMoney"))
            {
                _arraylist.Add("RakeBFMoney");
            }
            if (!_column_list.ContainsKey("RakeBFMoney"))
            {
                _column_list.Add("RakeBFMoney", "暗佣金额");
            }
            if (!_list.ContainsKey("RakeBFMoney"))
            {
                _list.Add("RakeBFMoney", new CTableColumn("RakeBFMoney","","Decimal",30));
            }
            // DefaultScheme is VarChar at ordinal 31.
            _propertycollection.Add(new ParaProperty("DefaultScheme",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("DefaultScheme"))
            {
                _arraylist.Add("DefaultScheme");
            }
            if (!_column_list.ContainsKey("DefaultScheme"))
            {
                _column_list.Add("DefaultScheme", "方案");
            }
            if (!_list.ContainsKey("DefaultScheme"))
            {
                _list.Add("DefaultScheme", new CTableColumn("DefaultScheme","","VarChar",31));
            }
            // EDesc is VarChar at ordinal 32.
            _propertycollection.Add(new ParaProperty("EDesc",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("EDesc"))
            {
                _arraylist.Add("EDesc");
            }
            if (!_column_list.ContainsKey("EDesc"))
            {
                _column_list.Add("EDesc", "英文货名");
            }
            if (!_list.ContainsKey("EDesc"))
            {
                _list.Add("EDesc", new CTableColumn("EDesc","","VarChar",32));
            }
            // ApproveStatus, ExecStatus and Status are registered as SqlDbType.Char at ordinals 33
            // to 35, while their properties below are strings, not char.
            _propertycollection.Add(new ParaProperty("ApproveStatus",ParameterDirection.Input,SqlDbType.Char));
            if (!_arraylist.Contains("ApproveStatus"))
            {
                _arraylist.Add("ApproveStatus");
            }
            if (!_column_list.ContainsKey("ApproveStatus"))
            {
                _column_list.Add("ApproveStatus", "审批状态");
            }
            if (!_list.ContainsKey("ApproveStatus"))
            {
                _list.Add("ApproveStatus", new CTableColumn("ApproveStatus","","Char",33));
            }
            // ExecStatus is Char at ordinal 34 with its own label.
            _propertycollection.Add(new ParaProperty("ExecStatus",ParameterDirection.Input,SqlDbType.Char));
            if (!_arraylist.Contains("ExecStatus"))
            {
                _arraylist.Add("ExecStatus");
            }
            if (!_column_list.ContainsKey("ExecStatus"))
            {
                _column_list.Add("ExecStatus", "执行状态");
            }
            if (!_list.ContainsKey("ExecStatus"))
            {
                _list.Add("ExecStatus", new CTableColumn("ExecStatus","","Char",34));
            }
            // Status is Char at ordinal 35. Its key is the bare word Status, so any lookup by name
            // must use exactly this spelling.
            _propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
            if (!_arraylist.Contains("Status"))
            {
                _arraylist.Add("Status");
            }
            if (!_column_list.ContainsKey("Status"))
            {
                _column_list.Add("Status", "状态");
            }
            if (!_list.ContainsKey("Status"))
            {
                _list.Add("Status", new CTableColumn("Status","","Char",35));
            }
            // CreditID is an Int at ordinal 36. It is one of the Int ids without a dictionary and
            // therefore without a query entry.
            _propertycollection.Add(new ParaProperty("CreditID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("CreditID"))
            {
                _arraylist.Add("CreditID");
            }
            if (!_column_list.ContainsKey("CreditID"))
            {
                _column_list.Add("CreditID", "信用证ID");
            }
            if (!_list.ContainsKey("CreditID"))
            {
                _list.Add("CreditID", new CTableColumn("CreditID","","Int",36));
            }
            // CreditNo is VarChar at ordinal 37.
            _propertycollection.Add(new ParaProperty("CreditNo",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("CreditNo"))
            {
                _arraylist.Add("CreditNo");
            }
            if (!_column_list.ContainsKey("CreditNo"))
            {
                _column_list.Add("CreditNo", "信用证单号");
            }
            if (!_list.ContainsKey("CreditNo"))
            {
                _list.Add("CreditNo", new CTableColumn("CreditNo","","VarChar",37));
            }
            // ValidDate is registered as DateTime at ordinal 38, while its property holds text
            // like the other date fields.
            _propertycollection.Add(new ParaProperty("ValidDate",ParameterDirection.Input,SqlDbType.DateTime));
            if (!_arraylist.Contains("ValidDate"))
            {
                _arraylist.Add("ValidDate");
            }
            if (!_column_list.ContainsKey("ValidDate"))
            {
                _column_list.Add("ValidDate", "信用证效期");
            }
            if (!_list.ContainsKey("ValidDate"))
            {
                _list.Add("ValidDate", new CTableColumn("ValidDate","","DateTime",38));
            }
            // WTID at ordinal 39 and WTCustName at ordinal 40 have the same label. The same
            // pairing holds for OpCode and OpName, and for CustOpCode and CustOpName.
            _propertycollection.Add(new ParaProperty("WTID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("WTID"))
            {
                _arraylist.Add("WTID");
            }
            if (!_column_list.ContainsKey("WTID"))
            {
                _column_list.Add("WTID", "委托客户");
            }
            if (!_list.ContainsKey("WTID"))
            {
                _list.Add("WTID", new CTableColumn("WTID","","Int",39));
            }
            // WTCustName is VarChar at ordinal 40 and shares its label with WTID.
            _propertycollection.Add(new ParaProperty("WTCustName",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("WTCustName"))
            {
                _arraylist.Add("WTCustName");
            }
            if (!_column_list.ContainsKey("WTCustName"))
            {
                _column_list.Add("WTCustName", "委托客户");
            }
            if (!_list.ContainsKey("WTCustName"))
            {
                _list.Add("WTCustName", new CTableColumn("WTCustName","","VarChar",40));
            }
            // OpCode at ordinal 41 and OpName at ordinal 42 share a label. Code that reverses the
            // label map would find two keys for one text.
            _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode"))
            {
                _arraylist.Add("OpCode");
            }
            if (!_column_list.ContainsKey("OpCode"))
            {
                _column_list.Add("OpCode", "操作员");
            }
            if (!_list.ContainsKey("OpCode"))
            {
                _list.Add("OpCode", new CTableColumn("OpCode","","VarChar",41));
            }
            // OpName is VarChar at ordinal 42.
            _propertycollection.Add(new ParaProperty("OpName",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("OpName"))
            {
                _arraylist.Add("OpName");
            }
            if (!_column_list.ContainsKey("OpName"))
            {
                _column_list.Add("OpName", "操作员");
            }
            if (!_list.ContainsKey("OpName"))
            {
                _list.Add("OpName", new CTableColumn("OpName","","VarChar",42));
            }
            // CustOpCode at ordinal 43 and CustOpName at ordinal 44 share a label.
            _propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("CustOpCode"))
            {
                _arraylist.Add("CustOpCode");
            }
            if (!_column_list.ContainsKey("CustOpCode"))
            {
                _column_list.Add("CustOpCode", "业务员");
            }
            if (!_list.ContainsKey("CustOpCode"))
            {
                _list.Add("CustOpCode", new CTableColumn("CustOpCode","","VarChar",43));
            }
            // CustOpName is VarChar at ordinal 44.
            _propertycollection.Add(new ParaProperty("CustOpName",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("CustOpName"))
            {
                _arraylist.Add("CustOpName");
            }
            if (!_column_list.ContainsKey("CustOpName"))
            {
                _column_list.Add("CustOpName", "业务员");
            }
            if (!_list.ContainsKey("CustOpName"))
            {
                _list.Add("CustOpName", new CTableColumn("CustOpName","","VarChar",44));
            }
            // TransOpCode is VarChar at ordinal 45 and has a label distinct from CustOpCode's.
            _propertycollection.Add(new ParaProperty("TransOpCode",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("TransOpCode"))
            {
                _arraylist.Add("TransOpCode");
            }
            if (!_column_list.ContainsKey("TransOpCode"))
            {
                _column_list.Add("TransOpCode", "转移业务员");
            }
            if (!_list.ContainsKey("TransOpCode"))
            {
                _list.Add("TransOpCode", new CTableColumn("TransOpCode","","VarChar",45));
            }
            // CurrOpCode is VarChar at ordinal 46 and has its own label, distinct from both
            // CustOpCode and TransOpCode.
            _propertycollection.Add(new ParaProperty("CurrOpCode",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("CurrOpCode"))
            {
                _arraylist.Add("CurrOpCode");
            }
            if (!_column_list.ContainsKey("CurrOpCode"))
            {
                _column_list.Add("CurrOpCode", "客户业务员");
            }
            if (!_list.ContainsKey("CurrOpCode"))
            {
                _list.Add("CurrOpCode", new CTableColumn("CurrOpCode","","VarChar",46));
            }
            // HJPackageUnit is VarChar at ordinal 47.
            _propertycollection.Add(new ParaProperty("HJPackageUnit",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("HJPackageUnit"))
            {
                _arraylist.Add("HJPackageUnit");
            }
            if (!_column_list.ContainsKey("HJPackageUnit"))
            {
                _column_list.Add("HJPackageUnit", "合计包装单位");
            }
            if (!_list.ContainsKey("HJPackageUnit"))
            {
                _list.Add("HJPackageUnit", new CTableColumn("HJPackageUnit","","VarChar",47));
            }
            // CreateTime is DateTime at ordinal 48 and has the same label as CarryDate at ordinal
            // 6.
            _propertycollection.Add(new ParaProperty("CreateTime",ParameterDirection.Input,SqlDbType.DateTime));
            if (!_arraylist.Contains("CreateTime"))
            {
                _arraylist.Add("CreateTime");
            }
            if (!_column_list.ContainsKey("CreateTime"))
            {
                _column_list.Add("CreateTime", "制单日期");
            }
            if (!_list.ContainsKey("CreateTime"))
            {
                _list.Add("CreateTime", new CTableColumn("CreateTime","","DateTime",48));
            }
            // IsAutoNo is Char at ordinal 49. It is the only Char field whose property is a char
            // rather than a string.
            _propertycollection.Add(new ParaProperty("IsAutoNo",ParameterDirection.Input,SqlDbType.Char));
            if (!_arraylist.Contains("IsAutoNo"))
            {
                _arraylist.Add("IsAutoNo");
            }
            if (!_column_list.ContainsKey("IsAutoNo"))
            {
                _column_list.Add("IsAutoNo", "是否自动编码");
            }
            if (!_list.ContainsKey("IsAutoNo"))
            {
                _list.Add("IsAutoNo", new CTableColumn("IsAutoNo","","Char",49));
            }
            // __CarryInvoiceNo is the last field, at ordinal 50, and the second InputOutput
            // parameter. The leading underscores are part of the key and must be kept in every
            // registration and in the property name.
            _propertycollection.Add(new ParaProperty("__CarryInvoiceNo",ParameterDirection.InputOutput,SqlDbType.VarChar));
            if (!_arraylist.Contains("__CarryInvoiceNo"))
            {
                _arraylist.Add("__CarryInvoiceNo");
            }
            if (!_column_list.ContainsKey("__CarryInvoiceNo"))
            {
                _column_list.Add("__CarryInvoiceNo", "发票号码");
            }
            if (!_list.ContainsKey("__CarryInvoiceNo"))
            {
                _list.Add("__CarryInvoiceNo", new CTableColumn("__CarryInvoiceNo","","VarChar",50));
            }
        }
        /// <summary>
        /// Each backing field below holds a value and nothing more. The setters do no checking and
        /// do not touch the registration containers, so a property with no registration above, or a
        /// registration with no property, goes unnoticed in this class.
        /// </summary>
        private int _EditMode;
        public int EditMode
        {
            set
            {
                _EditMode=value;
            }
            get
            {
                return _EditMode;
            }
        }
        /// <summary>
        /// ID defaults to 0 like the other int fields. It matches the InputOutput registration
        /// above, so it is one of the two properties that can carry a value back.
        /// </summary>
        private int _ID;
        public int ID
        {
            set
            {
                _ID=value;
            }
            get
            {
                return _ID;
            }
        }
        /// <summary>
        /// OrganizeID defaults to 0 and holds the id for the DictOrganize dictionary registered
        /// above.
        /// </summary>
        private int _OrganizeID;
        public int OrganizeID
        {
            set
            {
                _OrganizeID=value;
            }
            get
            {
                return _OrganizeID;
            }
        }
        /// <summary>
        /// ParentID defaults to 0 and is not otherwise constrained here.
        /// </summary>
        private int _ParentID;
        public int ParentID
        {
            set
            {
                _ParentID=value;
            }
            get
            {
                return _ParentID;
            }
        }
        /// <summary>
        /// String fields start as an empty string rather than null, so reading one before it is set
        /// returns a non-null value.
        /// </summary>
        private string _CarryInvoiceNo="";
        public string CarryInvoiceNo
        {
            set
            {
                _CarryInvoiceNo=value;
            }
            get
            {
                return _CarryInvoiceNo;
            }
        }
        /// <summary>
        /// The date fields are stored as text and start at the same fixed literal as ShippingDate,
        /// ValidDate and CreateTime, not at empty. A setter accepts any string, and no date parsing
        /// happens in this class.
        /// </summary>
        private string _CarryDate="1999-1-1";
        public string CarryDate
        {
            set
            {
                _CarryDate=value;
            }
            get
            {
                return _CarryDate;
            }
        }
        /// <summary>
        /// CustId defaults to 0. No range is enforced, so negative ids are stored as given.
        /// </summary>
        private int _CustId;
        public int CustId
        {
            set
            {
                _CustId=value;
            }
            get
            {
                return _CustId;
            }
        }
        private string _CustName="";
        public string CustName
        {
            set
            {
                _CustName=value;
            }
            get
            {
                return _CustName;
            }
        }
        private string _Linker="";
        public string Linker
        {
            set
            {
                _Linker=value;
            }
            get
            {
                return _Linker;
            }
        }
        private string _SaleContractNo="";
        public string SaleContractNo
        {
            set
            {
                _SaleContractNo=value;
            }
            get
            {
                return _SaleContractNo;
            }
        }
        private string _CustContractNo="";
        public string CustContractNo
        {
            set
            {
                _CustContractNo=value;
            }
            get
            {
                return _CustContractNo;
            }
        }
        /// <summary>
        /// CompanyId holds the id for the DictCompany dictionary and defaults to 0.
        /// </summary>
        private int _CompanyId;
        public int CompanyId
        {
            set
            {
                _CompanyId=value;
            }
            get
            {
                return _CompanyId;
            }
        }
        private string _TransMode="";
        public string TransMode
        {
            set
            {
                _TransMode=value;
            }
            get
            {
                return _TransMode;
            }
        }
        private string _TargetCountry="";
        public string TargetCountry
        {
            set
            {
                _TargetCountry=value;
            }
            get
            {
                return _TargetCountry;
            }
        }
        private string _StartPlace="";
        public string StartPlace
        {
            set
            {
                _StartPlace=value;
            }
            get
            {
                return _StartPlace;
            }
        }
        private string _EndPlace="";
        public string EndPlace
        {
            set
            {
                _EndPlace=value;
            }
            get
            {
                return _EndPlace;
            }
        }
        private string _TransferPlace="";
        public string TransferPlace
        {
            set
            {
                _TransferPlace=value;
            }
            get
            {
                return _TransferPlace;
            }
        }
        /// <summary>
        /// BatchMode is a string, matching its VarChar registration and dictionary DictBatchMode.
        /// </summary>
        private string _BatchMode="";
        public string BatchMode
        {
            set
            {
                _BatchMode=value;
            }
            get
            {
                return _BatchMode;
            }
        }
        /// <summary>
        /// TransferMode is a string, matching its VarChar registration with dictionary
        /// DictTransshipment.
        /// </summary>
        private string _TransferMode="";
        public string TransferMode
        {
            set
            {
                _TransferMode=value;
            }
            get
            {
                return _TransferMode;
            }
        }
        private string _PayMode="";
        public string PayMode
        {
            set
            {
                _PayMode=value;
            }
            get
            {
                return _PayMode;
            }
        }
        /// <summary>
        /// PriceTerm is an int defaulting to 0, matching its Int registration.
        /// </summary>
        private int _PriceTerm;
        public int PriceTerm
        {
            set
            {
                _PriceTerm=value;
            }
            get
            {
                return _PriceTerm;
            }
        }
        /// <summary>
        /// BankId holds the id for the DictBankAcco dictionary and defaults to 0.
        /// </summary>
        private int _BankId;
        public int BankId
        {
            set
            {
                _BankId=value;
            }
            get
            {
                return _BankId;
            }
        }
        /// <summary>
        /// ShippingDate starts at the same date text as CarryDate and is stored as a string.
        /// </summary>
        private string _ShippingDate="1999-1-1";
        public string ShippingDate
        {
            set
            {
                _ShippingDate=value;
            }
            get
            {
                return _ShippingDate;
            }
        }
        /// <summary>
        /// Decimal fields default to 0, so the money fields read as zero until they are set.
        /// </summary>
        private decimal _FCTotalMoney;
        public decimal FCTotalMoney
        {
            set
            {
                _FCTotalMoney=value;
            }
            get
            {
                return _FCTotalMoney;
            }
        }
        private decimal _FCTotalCarryMoney;
        public decimal FCTotalCarryMoney
        {
            set
            {
                _FCTotalCarryMoney=value;
            }
            get
            {
                return _FCTotalCarryMoney;
            }
        }
        /// <summary>
        /// MoneyKind holds the id for the DictCurrency dictionary and defaults to 0.
        /// </summary>
        private int _MoneyKind;
        public int MoneyKind
        {
            set
            {
                _MoneyKind=value;
            }
            get
            {
                return _MoneyKind;
            }
        }
        /// <summary>
        /// ExchangeRate also defaults to 0. Nothing here stops a zero rate from being passed on.
        /// </summary>
        private decimal _ExchangeRate;
        public decimal ExchangeRate
        {
            set
            {
                _ExchangeRate=value;
            }
            get
            {
                return _ExchangeRate;
            }
        }
        private decimal _RakeOffMoney;
        public decimal RakeOffMoney
        {
            set
            {
                _RakeOffMoney=value;
            }
            get
            {
                return _RakeOffMoney;
            }
        }
        private decimal _DiscountMoney;
        public decimal DiscountMoney
        {
            set
            {
                _DiscountMoney=value;
            }
            get
            {
                return _DiscountMoney;
            }
        }
        private decimal _RakeBFMoney;
        public decimal RakeBFMoney
        {
            set
            {
                _RakeBFMoney=value;
            }
            get
            {
                return _RakeBFMoney;
            }
        }
        private string _DefaultScheme="";
        public string DefaultScheme
        {
            set
            {
                _DefaultScheme=value;
            }
            get
            {
                return _DefaultScheme;
            }
        }
        private string _EDesc="";
        public string EDesc
        {
            set
            {
                _EDesc=value;
            }
            get
            {
                return _EDesc;
            }
        }
        /// <summary>
        /// ApproveStatus is a string, while its registration is SqlDbType.Char. It starts empty,
        /// not as a single character.
        /// </summary>
        private string _ApproveStatus="";
        public string ApproveStatus
        {
            set
            {
                _ApproveStatus=value;
            }
            get
            {
                return _ApproveStatus;
            }
        }
        /// <summary>
        /// ExecStatus is a string with an empty default, registered as Char.
        /// </summary>
        private string _ExecStatus="";
        public string ExecStatus
        {
            set
            {
                _ExecStatus=value;
            }
            get
            {
                return _ExecStatus;
            }
        }
        /// <summary>
        /// Status is a string with an empty default, registered as Char.
        /// </summary>
        private string _Status="";
        public string Status
        {
            set
            {
                _Status=value;
            }
            get
            {
                return _Status;
            }
        }
        /// <summary>
        /// CreditID defaults to 0.
        /// </summary>
        private int _CreditID;
        public int CreditID
        {
            set
            {
                _CreditID=value;
            }
            get
            {
                return _CreditID;
            }
        }
        private string _CreditNo="";
        public string CreditNo
        {
            set
            {
                _CreditNo=value;
            }
            get
            {
                return _CreditNo;
            }
        }
        /// <summary>
        /// ValidDate starts at the shared date text used by the other date fields.
        /// </summary>
        private string _ValidDate="1999-1-1";
        public string ValidDate
        {
            set
            {
                _ValidDate=value;
            }
            get
            {
                return _ValidDate;
            }
        }
        /// <summary>
        /// WTID is an int defaulting to 0, with no dictionary attached.
        /// </summary>
        private int _WTID;
        public int WTID
        {
            set
            {
                _WTID=value;
            }
            get
            {
                return _WTID;
            }
        }
        private string _WTCustName="";
        public string WTCustName
        {
            set
            {
                _WTCustName=value;
            }
            get
            {
                return _WTCustName;
            }
        }
        private string _OpCode="";
        public string OpCode
        {
            set
            {
                _OpCode=value;
            }
            get
            {
                return _OpCode;
            }
        }
        private string _OpName="";
        public string OpName
        {
            set
            {
                _OpName=value;
            }
            get
            {
                return _OpName;
            }
        }
        private string _CustOpCode="";
        public string CustOpCode
        {
            set
            {
                _CustOpCode=value;
            }
            get
            {
                return _CustOpCode;
            }
        }
        private string _CustOpName="";
        public string CustOpName
        {
            set
            {
                _CustOpName=value;
            }
            get
            {
                return _CustOpName;
            }
        }
        private string _TransOpCode="";
        public string TransOpCode
        {
            set
            {
                _TransOpCode=value;
            }
            get
            {
                return _TransOpCode;
            }
        }
        private string _CurrOpCode="";
        public string CurrOpCode
        {
            set
            {
                _CurrOpCode=value;
            }
            get
            {
                return _CurrOpCode;
            }
        }
        private string _HJPackageUnit="";
        public string HJPackageUnit
        {
            set
            {
                _HJPackageUnit=value;
            }
            get
            {
                return _HJPackageUnit;
            }
        }
        /// <summary>
        /// CreateTime is stored as text with the shared date default, while it is registered as
        /// DateTime.
        /// </summary>
        private string _CreateTime="1999-1-1";
        public string CreateTime
        {
            set
            {
                _CreateTime=value;
            }
            get
            {
                return _CreateTime;
            }
        }
        /// <summary>
        /// IsAutoNo is a single char starting at '0'. It is the only char-typed property, matching
        /// its Char registration.
        /// </summary>
        private char _IsAutoNo='0';
        public char IsAutoNo
        {
            set
            {
                _IsAutoNo=value;
            }
            get
            {
                return _IsAutoNo;
            }
        }
        /// <summary>
        /// The backing field has three leading underscores: the usual single prefix plus the two
        /// that belong to the property name __CarryInvoiceNo.
        /// </summary>
        private string ___CarryInvoiceNo="";
        /// <summary>
        /// This property is bound to the InputOutput registration, so its value can differ from
        /// CarryInvoiceNo after a call.
        /// </summary>
        public string __CarryInvoiceNo
        {
            set
            {
                ___CarryInvoiceNo=value;
            }
            get
            {
                return ___CarryInvoiceNo;
            }
        }
        /// <summary>
        /// Returns a new object on every call and caches none, so each caller gets its own property
        /// values. Every call also reruns the full constructor, including the unguarded Add calls
        /// on the two collections obtained from their own Instance methods.
        /// </summary>
        public static CPara_130016 Instance()
        {
            return new CPara_130016();
        }
    }
}
