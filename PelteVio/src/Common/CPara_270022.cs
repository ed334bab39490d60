/*
 * Describes one parameter set of 24 named values for a database call. The values are held in typed
 * fields and exposed through matching public properties. The private constructor fills the
 * collections inherited from CParaBase with one entry per parameter: its direction and SqlDbType,
 * its place in an ordered name list, a display caption, and a CTableColumn carrying its type
 * string and a position from 1 to 24. Callers get an instance only through Instance(), then set
 * properties before handing the object on.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Common
{
    public class CPara_270022 : CParaBase
    {
        /// <summary>
        /// String backing fields start as "" so their properties return an empty string rather than
        /// null until set, while int and decimal fields start at zero.
        /// </summary>
        private int _EditMode;
        private int _ID;
        private int _MainID;
        private int _ModuleID;
        private int _ChargeType;
        private int _CustId;
        private string _CustName = "";
        private int _MoneyKindId;
        private decimal _ExchangeRate;
        private decimal _TotalMoney;
        private decimal _ForeignMoney;
        private string _Memo = "";
        private int _ContractID;
        private int _ClaimID;
        private string _ClaimNo = "";
        private string _ContractNoList = "";
        private string _InvoiceNo = "";
        private decimal _ClaimMoney;
        private int _RecordType;
        private string _OpCode = "";
        private string _OpName = "";
        private string _PayMode = "";
        private int _PayType;
        /// <summary>
        /// Every property below is a plain get/set over its field and has no validation, so any int
        /// or decimal, including zero or negatives, is accepted as is.
        /// </summary>
        public int EditMode
            {
            get { return _EditMode;}
            set { _EditMode = value;}
            }
        public int ID
            {
            get { return _ID;}
            set { _ID = value;}
            }
        public int MainID
            {
            get { return _MainID;}
            set { _MainID = value;}
            }
        public int ModuleID
            {
            get { return _ModuleID;}
            set { _ModuleID = value;}
            }
        public int ChargeType
            {
            get { return _ChargeType;}
            set { _ChargeType = value;}
            }
        public int CustId
            {
            get { return _CustId;}
            set { _CustId = value;}
            }
        public string CustName
            {
            get { return _CustName;}
            set { _CustName = value;}
            }
        public int MoneyKindId
            {
            get { return _MoneyKindId;}
            set { _MoneyKindId = value;}
            }
        public decimal ExchangeRate
            {
            get { return _ExchangeRate;}
            set { _ExchangeRate = value;}
            }
        public decimal TotalMoney
            {
            get { return _TotalMoney;}
            set { _TotalMoney = value;}
            }
        public decimal ForeignMoney
            {
            get { return _ForeignMoney;}
            set { _ForeignMoney = value;}
            }
        public string Memo
            {
            get { return _Memo;}
            set { _Memo = value;}
            }
        public int ContractID
            {
            get { return _ContractID;}
            set { _ContractID = value;}
            }
        public int ClaimID
            {
            get { return _ClaimID;}
            set { _ClaimID = value;}
            }
        public string ClaimNo
            {
            get { return _ClaimNo;}
            set { _ClaimNo = value;}
            }
        public string ContractNoList
            {
            get { return _ContractNoList;}
            set { _ContractNoList = value;}
            }
        public string InvoiceNo
            {
            get { return _InvoiceNo;}
            set { _InvoiceNo = value;}
            }
        public decimal ClaimMoney
            {
            get { return _ClaimMoney;}
            set { _ClaimMoney = value;}
            }
        public int RecordType
            {
            get { return _RecordType;}
            set { _RecordType = value;}
            }
        public string OpCode
            {
            get { return _OpCode;}
            set { _OpCode = value;}
            }
        public string OpName
            {
            get { return _OpName;}
            set { _OpName = value;}
            }
        public string PayMode
            {
            get { return _PayMode;}
            set { _PayMode = value;}
            }
        public int PayType
            {
            get { return _PayType;}
            set { _PayType = value;}
            }
        /// <summary>
        /// Private so that Instance() is the only way to build one; every call runs this whole
        /// registration again for a new object.
        /// </summary>
        private CPara_270022()
            {
                 // The five collections are assigned here, before any Add call, because the
                 // registration steps below write into all of them.
                 _propertycollection = ParaPropertyCollection.Instance();
                 _qurycollection = CQueryParaCollection.Instance();
                 _list = new Hashtable();
                 _column_list = new Hashtable();
                 _arraylist = new ArrayList();
         // Each parameter follows the same four steps: add a ParaProperty with direction and
         // SqlDbType, append the name to the ordered list, map the name to its caption, and map
         // the name to a CTableColumn whose last argument is its position (EditMode 1, ID 2, and
         // so on to PayType 24).
         _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
                 // The Contains and ContainsKey guards skip a name that is already present, since
                 // Hashtable.Add throws ArgumentException on a duplicate key; with fresh tables
                 // and distinct names here, every Add runs.
                 if (!_arraylist.Contains("EditMode")) {_arraylist.Add("EditMode");}
                 if (!_column_list.ContainsKey("EditMode")) {_column_list.Add("EditMode","EditMode");}
                       if(!_list.ContainsKey("EditMode")){_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}
         // ID is the only InputOutput parameter, so its value is sent in and can also be written
         // back after the call.
         _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
                 if (!_arraylist.Contains("ID")) {_arraylist.Add("ID");}
                 if (!_column_list.ContainsKey("ID")) {_column_list.Add("ID","ID");}
                       if(!_list.ContainsKey("ID")){_list.Add("ID",new CTableColumn("ID","","Int",2));}
         _propertycollection.Add(new ParaProperty("MainID", ParameterDirection.Input, SqlDbType.Int));
                 if (!_arraylist.Contains("MainID")) {_arraylist.Add("MainID");}
                 // The second argument to _column_list.Add is the display caption, while the key
                 // stays the parameter name used in every other collection.
                 if (!_column_list.ContainsKey("MainID")) {_column_list.Add("MainID","主表单据ID");}
                       if(!_list.ContainsKey("MainID")){_list.Add("MainID",new CTableColumn("MainID","","Int",3));}
         _propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
                 if (!_arraylist.Contains("ModuleID")) {_arraylist.Add("ModuleID");}
                 if (!_column_list.ContainsKey("ModuleID")) {_column_list.Add("ModuleID","模块ID");}
                       if(!_list.ContainsKey("ModuleID")){_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",4));}
         _propertycollection.Add(new ParaProperty("ChargeType", ParameterDirection.Input, SqlDbType.Int));
         // ChargeType is the only parameter also added to the query collection, and the only one
         // whose CTableColumn has a non-empty second argument ("DictPaymentType"); the same four
         // arguments are repeated in its _list entry at position 5.
         _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ChargeType","DictPaymentType","Int",5)));
                 if (!_arraylist.Contains("ChargeType")) {_arraylist.Add("ChargeType");}
                 if (!_column_list.ContainsKey("ChargeType")) {_column_list.Add("ChargeType","费用类型");}
                       if(!_list.ContainsKey("ChargeType")){_list.Add("ChargeType",new CTableColumn("ChargeType","DictPaymentType","Int",5));}
         // CustId and CustName are given the same caption; this is allowed because _column_list is
         // keyed by parameter name, not by caption.
         _propertycollection.Add(new ParaProperty("CustId", ParameterDirection.Input, SqlDbType.Int));
                 if (!_arraylist.Contains("CustId")) {_arraylist.Add("CustId");}
                 if (!_column_list.ContainsKey("CustId")) {_column_list.Add("CustId","收款方");}
                       if(!_list.ContainsKey("CustId")){_list.Add("CustId",new CTableColumn("CustId","","Int",6));}
         _propertycollection.Add(new ParaProperty("CustName", ParameterDirection.Input, SqlDbType.VarChar));
                 if (!_arraylist.Contains("CustName")) {_arraylist.Add("CustName");}
                 if (!_column_list.ContainsKey("CustName")) {_column_list.Add("CustName","收款方");}
                       if(!_list.ContainsKey("CustName")){_list.Add("CustName",new CTableColumn("CustName","","VarChar",7));}
         _propertycollection.Add(new ParaProperty("MoneyKindId", ParameterDirection.Input, SqlDbType.Int));
                 if (!_arraylist.Contains("MoneyKindId")) {_arraylist.Add("MoneyKindId");}
                 if (!_column_list.ContainsKey("MoneyKindId")) {_column_list.Add("MoneyKindId","币种");}
                       if(!_list.ContainsKey("MoneyKindId")){_list.Add("MoneyKindId",new CTableColumn("MoneyKindId","","Int",8));}
         // ExchangeRate, TotalMoney and ForeignMoney are registered as Decimal; nothing here
         // computes one from the others, so callers must set each value.
         _propertycollection.Add(new ParaProperty("ExchangeRate", ParameterDirection.Input, SqlDbType.Decimal));
                 if (!_arraylist.Contains("ExchangeRate")) {_arraylist.Add("ExchangeRate");}
                 if (!_column_list.ContainsKey("ExchangeRate")) {_column_list.Add("ExchangeRate","汇率");}
                       if(!_list.ContainsKey("ExchangeRate")){_list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",9));}
         _propertycollection.Add(new ParaProperty("TotalMoney", ParameterDirection.Input, SqlDbType.Decimal));
                 if (!_arraylist.Contains("TotalMoney")) {_arraylist.Add("TotalMoney");}
                 if (!_column_list.ContainsKey("TotalMoney")) {_column_list.Add("TotalMoney","本币金额");}
                       if(!_list.ContainsKey("TotalMoney")){_list.Add("TotalMoney",new CTableColumn("TotalMoney","","Decimal",10));}
         _propertycollection.Add(new ParaProperty("ForeignMoney", ParameterDirection.Input, SqlDbType.Decimal));
                 if (!_arraylist.Contains("ForeignMoney")) {_arraylist.Add("ForeignMoney");}
                 if (!_column_list.ContainsKey("ForeignMoney")) {_column_list.Add("ForeignMoney","外币金额");}
                       if(!_list.ContainsKey("ForeignMoney")){_list.Add("ForeignMoney",new CTableColumn("ForeignMoney","","Decimal",11));}
         _propertycollection.Add(new ParaProperty("Memo", ParameterDirection.Input, SqlDbType.VarChar));
                 if (!_arraylist.Contains("Memo")) {_arraylist.Add("Memo");}
                 if (!_column_list.ContainsKey("Memo")) {_column_list.Add("Memo","备注说明");}
                       if(!_list.ContainsKey("Memo")){_list.Add("Memo",new CTableColumn("Memo","","VarChar",12));}
         _propertycollection.Add(new ParaProperty("ContractID", ParameterDirection.Input, SqlDbType.Int));
                 if (!_arraylist.Contains("ContractID")) {_arraylist.Add("ContractID");}
                 if (!_column_list.ContainsKey("ContractID")) {_column_list.Add("ContractID","合同ID");}
                       if(!_list.ContainsKey("ContractID")){_list.Add("ContractID",new CTableColumn("ContractID","","Int",13));}
         // ContractNo uses ParameterDirection.ReturnValue and has no backing field or property in
         // this class, so it is listed in every collection but cannot be set or read through this
         // object; it still takes position 14, which moves every later position up by one.
         _propertycollection.Add(new ParaProperty("ContractNo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
                 if (!_arraylist.Contains("ContractNo")) {_arraylist.Add("ContractNo");}
                 if (!_column_list.ContainsKey("ContractNo")) {_column_list.Add("ContractNo","销售合同号");}
                       if(!_list.ContainsKey("ContractNo")){_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",14));}
         _propertycollection.Add(new ParaProperty("ClaimID", ParameterDirection.Input, SqlDbType.Int));
                 if (!_arraylist.Contains("ClaimID")) {_arraylist.Add("ClaimID");}
                 if (!_column_list.ContainsKey("ClaimID")) {_column_list.Add("ClaimID","索赔ID");}
                       if(!_list.ContainsKey("ClaimID")){_list.Add("ClaimID",new CTableColumn("ClaimID","","Int",15));}
         _propertycollection.Add(new ParaProperty("ClaimNo", ParameterDirection.Input, SqlDbType.VarChar));
                 if (!_arraylist.Contains("ClaimNo")) {_arraylist.Add("ClaimNo");}
                 if (!_column_list.ContainsKey("ClaimNo")) {_column_list.Add("ClaimNo","索赔编号");}
                       if(!_list.ContainsKey("ClaimNo")){_list.Add("ClaimNo",new CTableColumn("ClaimNo","","VarChar",16));}
         // ContractNoList is a separate VarChar input parameter, distinct from the ContractNo
         // entry above.
         _propertycollection.Add(new ParaProperty("ContractNoList", ParameterDirection.Input, SqlDbType.VarChar));
                 if (!_arraylist.Contains("ContractNoList")) {_arraylist.Add("ContractNoList");}
                 if (!_column_list.ContainsKey("ContractNoList")) {_column_list.Add("ContractNoList","索赔合同号");}
                       if(!_list.ContainsKey("ContractNoList")){_list.Add("ContractNoList",new CTableColumn("ContractNoList","","VarChar",17));}
         _propertycollection.Add(new ParaProperty("InvoiceNo", ParameterDirection.Input, SqlDbType.VarChar));
                 if (!_arraylist.Contains("InvoiceNo")) {_arraylist.Add("InvoiceNo");}
                 if (!_column_list.ContainsKey("InvoiceNo")) {_column_list.Add("InvoiceNo","索赔发票号");}
                       if(!_list.ContainsKey("InvoiceNo")){_list.Add("InvoiceNo",new CTableColumn("InvoiceNo","","VarChar",18));}
         _propertycollection.Add(new ParaProperty("ClaimMoney", ParameterDirection.Input, SqlDbType.Decimal));
                 if (!_arraylist.Contains("ClaimMoney")) {_arraylist.Add("ClaimMoney");}
                 if (!_column_list.ContainsKey("ClaimMoney")) {_column_list.Add("ClaimMoney","未索赔金额");}
                       if(!_list.ContainsKey("ClaimMoney")){_list.Add("ClaimMoney",new CTableColumn("ClaimMoney","","Decimal",19));}
         _propertycollection.Add(new ParaProperty("RecordType", ParameterDirection.Input, SqlDbType.Int));
                 if (!_arraylist.Contains("RecordType")) {_arraylist.Add("RecordType");}
                 if (!_column_list.ContainsKey("RecordType")) {_column_list.Add("RecordType","登记类型");}
                       if(!_list.ContainsKey("RecordType")){_list.Add("RecordType",new CTableColumn("RecordType","","Int",20));}
         // OpCode and OpName also share one caption, following the same pattern as CustId and
         // CustName.
         _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
                 if (!_arraylist.Contains("OpCode")) {_arraylist.Add("OpCode");}
                 if (!_column_list.ContainsKey("OpCode")) {_column_list.Add("OpCode","操作员");}
                       if(!_list.ContainsKey("OpCode")){_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",21));}
         _propertycollection.Add(new ParaProperty("OpName", ParameterDirection.Input, SqlDbType.VarChar));
                 if (!_arraylist.Contains("OpName")) {_arraylist.Add("OpName");}
                 if (!_column_list.ContainsKey("OpName")) {_column_list.Add("OpName","操作员");}
                       if(!_list.ContainsKey("OpName")){_list.Add("OpName",new CTableColumn("OpName","","VarChar",22));}
         _propertycollection.Add(new ParaProperty("PayMode", ParameterDirection.Input, SqlDbType.VarChar));
                 if (!_arraylist.Contains("PayMode")) {_arraylist.Add("PayMode");}
                 if (!_column_list.ContainsKey("PayMode")) {_column_list.Add("PayMode","索赔来源");}
                       if(!_list.ContainsKey("PayMode")){_list.Add("PayMode",new CTableColumn("PayMode","","VarChar",23));}
         // PayType is the last registration, so it takes the highest position (24) and ends the
         // ordered list.
         _propertycollection.Add(new ParaProperty("PayType", ParameterDirection.Input, SqlDbType.Int));
                 if (!_arraylist.Contains("PayType")) {_arraylist.Add("PayType");}
                 if (!_column_list.ContainsKey("PayType")) {_column_list.Add("PayType","索赔类型");}
                       if(!_list.ContainsKey("PayType")){_list.Add("PayType",new CTableColumn("PayType","","Int",24));}
            }
        /// <summary>
        /// Named Instance but not a singleton: each call returns a new object with freshly filled
        /// collections and default field values.
        /// </summary>
        public static CPara_270022 Instance()
        {
            return new CPara_270022();
        }
        }
}
