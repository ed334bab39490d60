/*
 * Describes the parameter set for one bill record as 53 named values, each held in a property with
 * its own backing field and registered once in the constructor. For every name, the constructor
 * adds a ParaProperty with its ParameterDirection and SqlDbType to _propertycollection, appends
 * the name to _arraylist, maps it to a Chinese display label in _column_list, and stores a
 * CTableColumn in _list. Twelve of the names also get a CQueryShowPara entry in _qurycollection,
 * built from a CTableColumn whose second argument is a Dict name. The constructor is private, so
 * callers get objects through Instance, which builds a new one on every call.
 */
using System;  
using System.Data;  
using System.Collections;  
using System.Data.SqlClient;   
using EvlaRa.DataLib;

namespace PelteVio.Bill
{
    /// <summary>
    /// UI参数
    /// </summary>
    /// 
    public class CPara_200016 : CParaBase
    {
		#region 参数变量

        /// <summary>
        /// Registered first, as an Input Int with running number 1 and the label 操作类型. It has no
        /// initializer, so it reads 0 until a caller sets it.
        /// </summary>
        private int _EditMode;
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }

        /// <summary>
        /// ID is one of only two values whose ParaProperty is marked
        /// ParameterDirection.InputOutput; the other is __InvoiceNo. It is the only int value
        /// registered that way, and it starts at 0.
        /// </summary>
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// Input Int with running number 3 and the label 树结构ID. Like every int field here, it has
        /// no initializer and starts at 0.
        /// </summary>
        private int _ParentID;
        public int ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value; }
        }

        /// <summary>
        /// Starts as an empty string rather than null. So does every String field here except the
        /// date-like ones that start at "1999-1-1". The later __InvoiceNo is a separate property
        /// with its own backing field, label and running number.
        /// </summary>
        private String _InvoiceNo = "";
        public String InvoiceNo
        {
            get { return _InvoiceNo; }
            set { _InvoiceNo = value; }
        }

        /// <summary>
        /// Held as a string even though the constructor registers it as SqlDbType.DateTime with
        /// type text "DateTime". The getter returns the text "1999-1-1" until a caller sets it.
        /// SettleDate, ShippingDate, ValidDate, EntryDate, LockTime, EditTime and CreateTime follow
        /// the same pattern.
        /// </summary>
        private String _InvoiceDate = "1999-1-1";
        public String InvoiceDate
        {
            get { return _InvoiceDate; }
            set { _InvoiceDate = value; }
        }

        /// <summary>
        /// CustID, CustName, CustNo and CustBoxID are separate properties, each registered on its
        /// own. Nothing in this class keeps their values consistent with one another.
        /// </summary>
        private int _CustID;
        public int CustID
        {
            get { return _CustID; }
            set { _CustID = value; }
        }

        private String _CustName = "";
        public String CustName
        {
            get { return _CustName; }
            set { _CustName = value; }
        }

        private String _Linker = "";
        public String Linker
        {
            get { return _Linker; }
            set { _Linker = value; }
        }

        private String _ContractNo = "";
        public String ContractNo
        {
            get { return _ContractNo; }
            set { _ContractNo = value; }
        }

        /// <summary>
        /// One of the twelve values that also get a _qurycollection entry. Its CTableColumn names
        /// DictPayMode in both the _qurycollection entry and the _list entry.
        /// </summary>
        private String _SettleMode = "";
        public String SettleMode
        {
            get { return _SettleMode; }
            set { _SettleMode = value; }
        }

        private String _PriceTerm = "";
        public String PriceTerm
        {
            get { return _PriceTerm; }
            set { _PriceTerm = value; }
        }

        private String _SettleDate = "1999-1-1";
        public String SettleDate
        {
            get { return _SettleDate; }
            set { _SettleDate = value; }
        }

        /// <summary>
        /// CreditID (int, running number 13) and CreditNo (string, running number 35) are
        /// registered independently. This class sets up no link between them.
        /// </summary>
        private int _CreditID;
        public int CreditID
        {
            get { return _CreditID; }
            set { _CreditID = value; }
        }

        /// <summary>
        /// An int registered as SqlDbType.Int, yet it still gets a _qurycollection entry naming
        /// DictCurrency, so Dict-paired values are not limited to strings. BankID and CompanyID are
        /// the other two int values with a Dict name.
        /// </summary>
        private int _MoneyKind;
        public int MoneyKind
        {
            get { return _MoneyKind; }
            set { _MoneyKind = value; }
        }

        /// <summary>
        /// Pairs an Int with DictBankAcco at running number 15, in both _qurycollection and _list.
        /// </summary>
        private int _BankID;
        public int BankID
        {
            get { return _BankID; }
            set { _BankID = value; }
        }

        private String _ShippingDate = "1999-1-1";
        public String ShippingDate
        {
            get { return _ShippingDate; }
            set { _ShippingDate = value; }
        }

        private String _ValidDate = "1999-1-1";
        public String ValidDate
        {
            get { return _ValidDate; }
            set { _ValidDate = value; }
        }

        /// <summary>
        /// Unlike the other date-like values, it starts as an empty string and is registered as
        /// VarChar rather than DateTime, with the label 交单期限.
        /// </summary>
        private String _DeliverDate = "";
        public String DeliverDate
        {
            get { return _DeliverDate; }
            set { _DeliverDate = value; }
        }

        private String _BatchMode = "";
        public String BatchMode
        {
            get { return _BatchMode; }
            set { _BatchMode = value; }
        }

        private String _TransferMode = "";
        public String TransferMode
        {
            get { return _TransferMode; }
            set { _TransferMode = value; }
        }

        private int _CustBoxID;
        public int CustBoxID
        {
            get { return _CustBoxID; }
            set { _CustBoxID = value; }
        }

        private int _CompanyID;
        public int CompanyID
        {
            get { return _CompanyID; }
            set { _CompanyID = value; }
        }

        /// <summary>
        /// A String registered as VarChar with the label 结汇产品属性列表. No format is checked or split
        /// here; whatever text is set is what the getter returns.
        /// </summary>
        private String _PropertyID = "";
        public String PropertyID
        {
            get { return _PropertyID; }
            set { _PropertyID = value; }
        }

        /// <summary>
        /// Defaults to decimal 0 and is registered as SqlDbType.Decimal. InvoiceMoney is the only
        /// other decimal value, and neither registration passes a precision or scale.
        /// </summary>
        private decimal _ExchangeRate;
        public decimal ExchangeRate
        {
            get { return _ExchangeRate; }
            set { _ExchangeRate = value; }
        }

        /// <summary>
        /// A single char defaulting to '0' and registered as SqlDbType.Char. EntryStatus, IsAutoNo
        /// and bIsCreditinsur are the other char-typed properties, and all share the same '0'
        /// default.
        /// </summary>
        private char _IsLock = '0';
        public char IsLock
        {
            get { return _IsLock; }
            set { _IsLock = value; }
        }

        private char _EntryStatus = '0';
        public char EntryStatus
        {
            get { return _EntryStatus; }
            set { _EntryStatus = value; }
        }

        /// <summary>
        /// Starts at 0 like ExchangeRate. This class computes no relation between the two amounts;
        /// each is only stored and returned.
        /// </summary>
        private decimal _InvoiceMoney;
        public decimal InvoiceMoney
        {
            get { return _InvoiceMoney; }
            set { _InvoiceMoney = value; }
        }

        private String _CustNo = "";
        public String CustNo
        {
            get { return _CustNo; }
            set { _CustNo = value; }
        }

        private String _LockMan = "";
        public String LockMan
        {
            get { return _LockMan; }
            set { _LockMan = value; }
        }

        private String _EntryDate = "1999-1-1";
        public String EntryDate
        {
            get { return _EntryDate; }
            set { _EntryDate = value; }
        }

        private String _LockTime = "1999-1-1";
        public String LockTime
        {
            get { return _LockTime; }
            set { _LockTime = value; }
        }

        private String _HJPackageUnit = "";
        public String HJPackageUnit
        {
            get { return _HJPackageUnit; }
            set { _HJPackageUnit = value; }
        }

        /// <summary>
        /// An int defaulting to 0, registered as Int with the label 记录颜色. No conversion happens
        /// here; the number is stored and returned as set.
        /// </summary>
        private int _LineColor;
        public int LineColor
        {
            get { return _LineColor; }
            set { _LineColor = value; }
        }

        private char _IsAutoNo = '0';
        public char IsAutoNo
        {
            get { return _IsAutoNo; }
            set { _IsAutoNo = value; }
        }

        private String _CreditNo = "";
        public String CreditNo
        {
            get { return _CreditNo; }
            set { _CreditNo = value; }
        }

        private String _EDesc = "";
        public String EDesc
        {
            get { return _EDesc; }
            set { _EDesc = value; }
        }

        /// <summary>
        /// WTID and WTCustName both get the label 委托客户 in _column_list, so the label alone cannot
        /// tell them apart. The same holds for OpCode and OpName (操作员) and for CustOpCode and
        /// CustOpName (业务员).
        /// </summary>
        private int _WTID;
        public int WTID
        {
            get { return _WTID; }
            set { _WTID = value; }
        }

        private String _WTCustName = "";
        public String WTCustName
        {
            get { return _WTCustName; }
            set { _WTCustName = value; }
        }

        private char _bIsCreditinsur = '0';
        public char bIsCreditinsur
        {
            get { return _bIsCreditinsur; }
            set { _bIsCreditinsur = value; }
        }

        /// <summary>
        /// Declared as String with default "" while its registration uses SqlDbType.Char and type
        /// text "Char". ExecStatus and Status are declared and registered the same way, unlike the
        /// char-typed IsLock group.
        /// </summary>
        private String _ApproveStatus = "";
        public String ApproveStatus
        {
            get { return _ApproveStatus; }
            set { _ApproveStatus = value; }
        }

        private String _ExecStatus = "";
        public String ExecStatus
        {
            get { return _ExecStatus; }
            set { _ExecStatus = value; }
        }

        /// <summary>
        /// An int defaulting to 0, registered as Int at running number 42. It sits between the
        /// Char-registered ExecStatus at 41 and the DictUser-paired ApproveOpCode at 43.
        /// </summary>
        private int _ApproveLevel;
        public int ApproveLevel
        {
            get { return _ApproveLevel; }
            set { _ApproveLevel = value; }
        }

        private String _ApproveOpCode = "";
        public String ApproveOpCode
        {
            get { return _ApproveOpCode; }
            set { _ApproveOpCode = value; }
        }

        private String _Status = "";
        public String Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        /// <summary>
        /// OpCode gets a DictUser entry in _qurycollection while OpName does not. CustOpCode and
        /// CustOpName are split the same way.
        /// </summary>
        private String _OpCode = "";
        public String OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }

        private String _OpName = "";
        public String OpName
        {
            get { return _OpName; }
            set { _OpName = value; }
        }

        private String _CustOpCode = "";
        public String CustOpCode
        {
            get { return _CustOpCode; }
            set { _CustOpCode = value; }
        }

        private String _CustOpName = "";
        public String CustOpName
        {
            get { return _CustOpName; }
            set { _CustOpName = value; }
        }

        private String _CurrOpCode = "";
        public String CurrOpCode
        {
            get { return _CurrOpCode; }
            set { _CurrOpCode = value; }
        }

        private String _TransOpCode = "";
        public String TransOpCode
        {
            get { return _TransOpCode; }
            set { _TransOpCode = value; }
        }

        private String _EditTime = "1999-1-1";
        public String EditTime
        {
            get { return _EditTime; }
            set { _EditTime = value; }
        }

        private String _CreateTime = "1999-1-1";
        public String CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }

        /// <summary>
        /// The backing field has three leading underscores and the property two. The constructor
        /// registers the property's name, "__InvoiceNo", with running number 53 and
        /// ParameterDirection.InputOutput.
        /// </summary>
        private String ___InvoiceNo = "";
        public String __InvoiceNo
        {
            get { return ___InvoiceNo; }
            set { ___InvoiceNo = value; }
        }

		#endregion

		#region 构造函数
        /// <summary>
        /// Private, so from outside the class Instance is the only way to obtain an object. Every
        /// call therefore runs the whole registration sequence below on a newly created object.
        /// </summary>
        private CPara_200016()
        {
            // These two collections come from their own Instance methods rather than being created
            // here. Whether the entries added below are visible beyond this object depends on what
            // those methods return.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            // These three tables are created new here, so each object starts with empty name,
            // label and column tables. Every name below is registered exactly once, so the
            // Contains and ContainsKey guards never find a name already present during
            // construction.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // Each value is registered in the same four steps: a ParaProperty with name, direction
            // and SqlDbType; the name appended to _arraylist; the label in _column_list; and a
            // CTableColumn in _list. Only the last three steps are guarded against a repeated
            // name.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            // The guard keeps the name list free of repeats. Because ArrayList keeps insertion
            // order, names line up with their running numbers; for example, SettleMode with
            // running number 10 sits at _arraylist index 9.
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            // Hashtable.Add throws ArgumentException when the key is already present. The
            // ContainsKey checks here and before _list.Add stop a repeated name from aborting the
            // constructor partway; on a repeat, the first label and column would be kept.
            if (!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode", "操作类型");
            }
            if (!_list.ContainsKey("EditMode"))
            {
                // CTableColumn receives the name, "" for a value with no Dict name, the type as
                // text matching the SqlDbType above, and running number 1. These strings repeat
                // the property names exactly, so renaming a property means changing every string
                // that repeats it to keep them matching.
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }

            // ID is registered InputOutput while its neighbours are Input. Direction appears only
            // in the ParaProperty; the CTableColumn in _list carries no direction.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID", "单证ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }

            _propertycollection.Add(new ParaProperty("ParentID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ParentID"))
            {
                _arraylist.Add("ParentID");
            }
            if (!_column_list.ContainsKey("ParentID"))
            {
                _column_list.Add("ParentID", "树结构ID");
            }
            if (!_list.ContainsKey("ParentID"))
            {
                _list.Add("ParentID", new CTableColumn("ParentID", "", "Int", 3));
            }

            // VarChar is used for every String property except the date-like ones registered as
            // DateTime and ApproveStatus, ExecStatus and Status, which are registered as Char.
            _propertycollection.Add(new ParaProperty("InvoiceNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("InvoiceNo"))
            {
                _arraylist.Add("InvoiceNo");
            }
            if (!_column_list.ContainsKey("InvoiceNo"))
            {
                _column_list.Add("InvoiceNo", "发票号码");
            }
            if (!_list.ContainsKey("InvoiceNo"))
            {
                _list.Add("InvoiceNo", new CTableColumn("InvoiceNo", "", "VarChar", 4));
            }

            // Registered as DateTime although the property holds text such as the default
            // "1999-1-1". No conversion from that text to a date value is done in this class.
            _propertycollection.Add(new ParaProperty("InvoiceDate", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("InvoiceDate"))
            {
                _arraylist.Add("InvoiceDate");
            }
            if (!_column_list.ContainsKey("InvoiceDate"))
            {
                _column_list.Add("InvoiceDate", "发票日期");
            }
            if (!_list.ContainsKey("InvoiceDate"))
            {
                _list.Add("InvoiceDate", new CTableColumn("InvoiceDate", "", "DateTime", 5));
            }

            _propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("CustID"))
            {
                _arraylist.Add("CustID");
            }
            if (!_column_list.ContainsKey("CustID"))
            {
                _column_list.Add("CustID", "客户ID");
            }
            if (!_list.ContainsKey("CustID"))
            {
                _list.Add("CustID", new CTableColumn("CustID", "", "Int", 6));
            }

            _propertycollection.Add(new ParaProperty("CustName", ParameterDirection.Input, SqlDbType.VarChar));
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
                _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 7));
            }

            _propertycollection.Add(new ParaProperty("Linker", ParameterDirection.Input, SqlDbType.VarChar));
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
                _list.Add("Linker", new CTableColumn("Linker", "", "VarChar", 8));
            }

            _propertycollection.Add(new ParaProperty("ContractNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("ContractNo"))
            {
                _arraylist.Add("ContractNo");
            }
            if (!_column_list.ContainsKey("ContractNo"))
            {
                _column_list.Add("ContractNo", "合同号码");
            }
            if (!_list.ContainsKey("ContractNo"))
            {
                _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 9));
            }

            _propertycollection.Add(new ParaProperty("SettleMode", ParameterDirection.Input, SqlDbType.VarChar));
            // First of the twelve _qurycollection additions. It builds its own CTableColumn with
            // the same four arguments as the one stored in _list below. Unlike the other three
            // tables, this Add has no duplicate check.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("SettleMode", "DictPayMode", "VarChar", 10)));
            if (!_arraylist.Contains("SettleMode"))
            {
                _arraylist.Add("SettleMode");
            }
            if (!_column_list.ContainsKey("SettleMode"))
            {
                _column_list.Add("SettleMode", "结汇方式");
            }
            if (!_list.ContainsKey("SettleMode"))
            {
                // The _list copy of SettleMode's column. Nothing here compares it with the
                // _qurycollection copy above, so the two sets of arguments have to be edited
                // together to stay identical.
                _list.Add("SettleMode", new CTableColumn("SettleMode", "DictPayMode", "VarChar", 10));
            }

            _propertycollection.Add(new ParaProperty("PriceTerm", ParameterDirection.Input, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 11)));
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
                _list.Add("PriceTerm", new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 11));
            }

            _propertycollection.Add(new ParaProperty("SettleDate", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("SettleDate"))
            {
                _arraylist.Add("SettleDate");
            }
            if (!_column_list.ContainsKey("SettleDate"))
            {
                _column_list.Add("SettleDate", "预计收汇日期");
            }
            if (!_list.ContainsKey("SettleDate"))
            {
                _list.Add("SettleDate", new CTableColumn("SettleDate", "", "DateTime", 12));
            }

            _propertycollection.Add(new ParaProperty("CreditID", ParameterDirection.Input, SqlDbType.Int));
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
                _list.Add("CreditID", new CTableColumn("CreditID", "", "Int", 13));
            }

            _propertycollection.Add(new ParaProperty("MoneyKind", ParameterDirection.Input, SqlDbType.Int));
            // MoneyKind pairs an Int column with DictCurrency at running number 14, in both
            // _qurycollection and _list.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind", "DictCurrency", "Int", 14)));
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
                _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 14));
            }

            _propertycollection.Add(new ParaProperty("BankID", ParameterDirection.Input, SqlDbType.Int));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("BankID", "DictBankAcco", "Int", 15)));
            if (!_arraylist.Contains("BankID"))
            {
                _arraylist.Add("BankID");
            }
            if (!_column_list.ContainsKey("BankID"))
            {
                _column_list.Add("BankID", "银行");
            }
            if (!_list.ContainsKey("BankID"))
            {
                _list.Add("BankID", new CTableColumn("BankID", "DictBankAcco", "Int", 15));
            }

            _propertycollection.Add(new ParaProperty("ShippingDate", ParameterDirection.Input, SqlDbType.DateTime));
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
                _list.Add("ShippingDate", new CTableColumn("ShippingDate", "", "DateTime", 16));
            }

            _propertycollection.Add(new ParaProperty("ValidDate", ParameterDirection.Input, SqlDbType.DateTime));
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
                _list.Add("ValidDate", new CTableColumn("ValidDate", "", "DateTime", 17));
            }

            _propertycollection.Add(new ParaProperty("DeliverDate", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("DeliverDate"))
            {
                _arraylist.Add("DeliverDate");
            }
            if (!_column_list.ContainsKey("DeliverDate"))
            {
                _column_list.Add("DeliverDate", "交单期限");
            }
            if (!_list.ContainsKey("DeliverDate"))
            {
                _list.Add("DeliverDate", new CTableColumn("DeliverDate", "", "VarChar", 18));
            }

            _propertycollection.Add(new ParaProperty("BatchMode", ParameterDirection.Input, SqlDbType.VarChar));
            // BatchMode and TransferMode both use VarChar with their own Dict names, DictBatchMode
            // and DictTransshipment, at running numbers 19 and 20.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 19)));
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
                _list.Add("BatchMode", new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 19));
            }

            _propertycollection.Add(new ParaProperty("TransferMode", ParameterDirection.Input, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 20)));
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
                _list.Add("TransferMode", new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 20));
            }

            _propertycollection.Add(new ParaProperty("CustBoxID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("CustBoxID"))
            {
                _arraylist.Add("CustBoxID");
            }
            if (!_column_list.ContainsKey("CustBoxID"))
            {
                _column_list.Add("CustBoxID", "客户箱ID");
            }
            if (!_list.ContainsKey("CustBoxID"))
            {
                _list.Add("CustBoxID", new CTableColumn("CustBoxID", "", "Int", 21));
            }

            _propertycollection.Add(new ParaProperty("CompanyID", ParameterDirection.Input, SqlDbType.Int));
            // CompanyID is the last of the three Int values with a Dict name, here DictCompany at
            // running number 22.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CompanyID", "DictCompany", "Int", 22)));
            if (!_arraylist.Contains("CompanyID"))
            {
                _arraylist.Add("CompanyID");
            }
            if (!_column_list.ContainsKey("CompanyID"))
            {
                _column_list.Add("CompanyID", "制单公司");
            }
            if (!_list.ContainsKey("CompanyID"))
            {
                _list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "Int", 22));
            }

            // No Dict name and no query entry for PropertyID, even though its label describes a
            // list. It is stored as plain VarChar at running number 23.
            _propertycollection.Add(new ParaProperty("PropertyID", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("PropertyID"))
            {
                _arraylist.Add("PropertyID");
            }
            if (!_column_list.ContainsKey("PropertyID"))
            {
                _column_list.Add("PropertyID", "结汇产品属性列表");
            }
            if (!_list.ContainsKey("PropertyID"))
            {
                _list.Add("PropertyID", new CTableColumn("PropertyID", "", "VarChar", 23));
            }

            // ExchangeRate and InvoiceMoney are the only values registered as Decimal, at running
            // numbers 24 and 27.
            _propertycollection.Add(new ParaProperty("ExchangeRate", ParameterDirection.Input, SqlDbType.Decimal));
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
                _list.Add("ExchangeRate", new CTableColumn("ExchangeRate", "", "Decimal", 24));
            }

            // IsLock, EntryStatus, IsAutoNo and bIsCreditinsur are the char properties registered
            // as Char, at running numbers 25, 26, 34 and 39.
            _propertycollection.Add(new ParaProperty("IsLock", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsLock"))
            {
                _arraylist.Add("IsLock");
            }
            if (!_column_list.ContainsKey("IsLock"))
            {
                _column_list.Add("IsLock", "锁定");
            }
            if (!_list.ContainsKey("IsLock"))
            {
                _list.Add("IsLock", new CTableColumn("IsLock", "", "Char", 25));
            }

            _propertycollection.Add(new ParaProperty("EntryStatus", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("EntryStatus"))
            {
                _arraylist.Add("EntryStatus");
            }
            if (!_column_list.ContainsKey("EntryStatus"))
            {
                _column_list.Add("EntryStatus", "入帐状态");
            }
            if (!_list.ContainsKey("EntryStatus"))
            {
                _list.Add("EntryStatus", new CTableColumn("EntryStatus", "", "Char", 26));
            }

            _propertycollection.Add(new ParaProperty("InvoiceMoney", ParameterDirection.Input, SqlDbType.Decimal));
            if (!_arraylist.Contains("InvoiceMoney"))
            {
                _arraylist.Add("InvoiceMoney");
            }
            if (!_column_list.ContainsKey("InvoiceMoney"))
            {
                _column_list.Add("InvoiceMoney", "发票金额");
            }
            if (!_list.ContainsKey("InvoiceMoney"))
            {
                _list.Add("InvoiceMoney", new CTableColumn("InvoiceMoney", "", "Decimal", 27));
            }

            _propertycollection.Add(new ParaProperty("CustNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("CustNo"))
            {
                _arraylist.Add("CustNo");
            }
            if (!_column_list.ContainsKey("CustNo"))
            {
                _column_list.Add("CustNo", "客户编号");
            }
            if (!_list.ContainsKey("CustNo"))
            {
                _list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 28));
            }

            _propertycollection.Add(new ParaProperty("LockMan", ParameterDirection.Input, SqlDbType.VarChar));
            // LockMan is the first of five names paired with DictUser. ApproveOpCode, OpCode,
            // CustOpCode and CurrOpCode follow, each with the same Dict name in both
            // _qurycollection and _list.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("LockMan", "DictUser", "VarChar", 29)));
            if (!_arraylist.Contains("LockMan"))
            {
                _arraylist.Add("LockMan");
            }
            if (!_column_list.ContainsKey("LockMan"))
            {
                _column_list.Add("LockMan", "锁定人");
            }
            if (!_list.ContainsKey("LockMan"))
            {
                _list.Add("LockMan", new CTableColumn("LockMan", "DictUser", "VarChar", 29));
            }

            _propertycollection.Add(new ParaProperty("EntryDate", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("EntryDate"))
            {
                _arraylist.Add("EntryDate");
            }
            if (!_column_list.ContainsKey("EntryDate"))
            {
                _column_list.Add("EntryDate", "入账日期");
            }
            if (!_list.ContainsKey("EntryDate"))
            {
                _list.Add("EntryDate", new CTableColumn("EntryDate", "", "DateTime", 30));
            }

            _propertycollection.Add(new ParaProperty("LockTime", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("LockTime"))
            {
                _arraylist.Add("LockTime");
            }
            if (!_column_list.ContainsKey("LockTime"))
            {
                _column_list.Add("LockTime", "锁定时间");
            }
            if (!_list.ContainsKey("LockTime"))
            {
                _list.Add("LockTime", new CTableColumn("LockTime", "", "DateTime", 31));
            }

            _propertycollection.Add(new ParaProperty("HJPackageUnit", ParameterDirection.Input, SqlDbType.VarChar));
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
                _list.Add("HJPackageUnit", new CTableColumn("HJPackageUnit", "", "VarChar", 32));
            }

            // LineColor at running number 33 is a plain Int with an empty second argument and no
            // query entry.
            _propertycollection.Add(new ParaProperty("LineColor", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("LineColor"))
            {
                _arraylist.Add("LineColor");
            }
            if (!_column_list.ContainsKey("LineColor"))
            {
                _column_list.Add("LineColor", "记录颜色");
            }
            if (!_list.ContainsKey("LineColor"))
            {
                _list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 33));
            }

            _propertycollection.Add(new ParaProperty("IsAutoNo", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsAutoNo"))
            {
                _arraylist.Add("IsAutoNo");
            }
            if (!_column_list.ContainsKey("IsAutoNo"))
            {
                _column_list.Add("IsAutoNo", "是自动编号");
            }
            if (!_list.ContainsKey("IsAutoNo"))
            {
                _list.Add("IsAutoNo", new CTableColumn("IsAutoNo", "", "Char", 34));
            }

            _propertycollection.Add(new ParaProperty("CreditNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("CreditNo"))
            {
                _arraylist.Add("CreditNo");
            }
            if (!_column_list.ContainsKey("CreditNo"))
            {
                _column_list.Add("CreditNo", "信用证号");
            }
            if (!_list.ContainsKey("CreditNo"))
            {
                _list.Add("CreditNo", new CTableColumn("CreditNo", "", "VarChar", 35));
            }

            _propertycollection.Add(new ParaProperty("EDesc", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("EDesc"))
            {
                _arraylist.Add("EDesc");
            }
            if (!_column_list.ContainsKey("EDesc"))
            {
                _column_list.Add("EDesc", "英文总货名");
            }
            if (!_list.ContainsKey("EDesc"))
            {
                _list.Add("EDesc", new CTableColumn("EDesc", "", "VarChar", 36));
            }

            _propertycollection.Add(new ParaProperty("WTID", ParameterDirection.Input, SqlDbType.Int));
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
                _list.Add("WTID", new CTableColumn("WTID", "", "Int", 37));
            }

            // Same label as WTID above. Because _column_list is keyed by name, not by label, both
            // entries coexist without a collision.
            _propertycollection.Add(new ParaProperty("WTCustName", ParameterDirection.Input, SqlDbType.VarChar));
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
                _list.Add("WTCustName", new CTableColumn("WTCustName", "", "VarChar", 38));
            }

            _propertycollection.Add(new ParaProperty("bIsCreditinsur", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("bIsCreditinsur"))
            {
                _arraylist.Add("bIsCreditinsur");
            }
            if (!_column_list.ContainsKey("bIsCreditinsur"))
            {
                _column_list.Add("bIsCreditinsur", "占用信保");
            }
            if (!_list.ContainsKey("bIsCreditinsur"))
            {
                _list.Add("bIsCreditinsur", new CTableColumn("bIsCreditinsur", "", "Char", 39));
            }

            // Running number 40. ExecStatus at 41 and Status at 44 follow the same pairing of a
            // String property with a Char registration.
            _propertycollection.Add(new ParaProperty("ApproveStatus", ParameterDirection.Input, SqlDbType.Char));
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
                _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "", "Char", 40));
            }

            _propertycollection.Add(new ParaProperty("ExecStatus", ParameterDirection.Input, SqlDbType.Char));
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
                _list.Add("ExecStatus", new CTableColumn("ExecStatus", "", "Char", 41));
            }

            _propertycollection.Add(new ParaProperty("ApproveLevel", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ApproveLevel"))
            {
                _arraylist.Add("ApproveLevel");
            }
            if (!_column_list.ContainsKey("ApproveLevel"))
            {
                _column_list.Add("ApproveLevel", "审批级别");
            }
            if (!_list.ContainsKey("ApproveLevel"))
            {
                _list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "", "Int", 42));
            }

            _propertycollection.Add(new ParaProperty("ApproveOpCode", ParameterDirection.Input, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ApproveOpCode", "DictUser", "VarChar", 43)));
            if (!_arraylist.Contains("ApproveOpCode"))
            {
                _arraylist.Add("ApproveOpCode");
            }
            if (!_column_list.ContainsKey("ApproveOpCode"))
            {
                _column_list.Add("ApproveOpCode", "审批人");
            }
            if (!_list.ContainsKey("ApproveOpCode"))
            {
                _list.Add("ApproveOpCode", new CTableColumn("ApproveOpCode", "DictUser", "VarChar", 43));
            }

            _propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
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
                _list.Add("Status", new CTableColumn("Status", "", "Char", 44));
            }

            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
            // OpCode gets a DictUser query entry at running number 45. OpName at 46 is registered
            // with "" and gets no query entry.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode", "DictUser", "VarChar", 45)));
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
                _list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 45));
            }

            _propertycollection.Add(new ParaProperty("OpName", ParameterDirection.Input, SqlDbType.VarChar));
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
                _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 46));
            }

            _propertycollection.Add(new ParaProperty("CustOpCode", ParameterDirection.Input, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustOpCode", "DictUser", "VarChar", 47)));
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
                _list.Add("CustOpCode", new CTableColumn("CustOpCode", "DictUser", "VarChar", 47));
            }

            _propertycollection.Add(new ParaProperty("CustOpName", ParameterDirection.Input, SqlDbType.VarChar));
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
                _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 48));
            }

            _propertycollection.Add(new ParaProperty("CurrOpCode", ParameterDirection.Input, SqlDbType.VarChar));
            // CurrOpCode is the last DictUser pairing, at running number 49. Its label 客户业务员
            // differs from CustOpCode's 业务员, so the two labels stay distinct.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CurrOpCode", "DictUser", "VarChar", 49)));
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
                _list.Add("CurrOpCode", new CTableColumn("CurrOpCode", "DictUser", "VarChar", 49));
            }

            // Unlike the other names ending in OpCode, TransOpCode gets no _qurycollection entry
            // and an empty second argument, although it is also a VarChar value.
            _propertycollection.Add(new ParaProperty("TransOpCode", ParameterDirection.Input, SqlDbType.VarChar));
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
                _list.Add("TransOpCode", new CTableColumn("TransOpCode", "", "VarChar", 50));
            }

            // EditTime and CreateTime close the date-like group at running numbers 51 and 52. Both
            // are DateTime registrations backed by string properties defaulting to "1999-1-1".
            _propertycollection.Add(new ParaProperty("EditTime", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("EditTime"))
            {
                _arraylist.Add("EditTime");
            }
            if (!_column_list.ContainsKey("EditTime"))
            {
                _column_list.Add("EditTime", "编辑时间");
            }
            if (!_list.ContainsKey("EditTime"))
            {
                _list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 51));
            }

            _propertycollection.Add(new ParaProperty("CreateTime", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("CreateTime"))
            {
                _arraylist.Add("CreateTime");
            }
            if (!_column_list.ContainsKey("CreateTime"))
            {
                _column_list.Add("CreateTime", "制单时间");
            }
            if (!_list.ContainsKey("CreateTime"))
            {
                _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 52));
            }

            // Last registration, at running number 53, and the second InputOutput entry after ID.
            // Its label 发票号 differs from InvoiceNo's 发票号码, so the two differ in _column_list by
            // label as well as by key.
            _propertycollection.Add(new ParaProperty("__InvoiceNo", ParameterDirection.InputOutput, SqlDbType.VarChar));
            if (!_arraylist.Contains("__InvoiceNo"))
            {
                _arraylist.Add("__InvoiceNo");
            }
            if (!_column_list.ContainsKey("__InvoiceNo"))
            {
                _column_list.Add("__InvoiceNo", "发票号");
            }
            if (!_list.ContainsKey("__InvoiceNo"))
            {
                _list.Add("__InvoiceNo", new CTableColumn("__InvoiceNo", "", "VarChar", 53));
            }

        }
        /// <summary>
        /// Returns a new object on every call. Two calls therefore give two objects, each with its
        /// own _list, _column_list and _arraylist holding all 53 names, and setting a property on
        /// one does not change the other.
        /// </summary>
        public static CPara_200016 Instance()
        {
            return new CPara_200016();
        }
		#endregion

    }
	

}
