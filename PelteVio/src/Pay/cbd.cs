/*
 * Defines two parameter objects, each holding a fixed set of typed fields that its constructor
 * describes to the EvlaRa.DataLib base class in the order the properties are declared. For each
 * field, the private constructor does four things: it adds a ParaProperty with an input direction
 * and a SqlDbType, appends the name to an ordered ArrayList, maps the name to a display label, and
 * maps it to a CTableColumn that carries a type name and a running ordinal. Callers get objects
 * only through the static Instance methods and then assign the properties. CPara_180217 carries
 * the refund business ledger fields, and CPara_180244 carries a bank slip exchange-rate
 * adjustment.
 */
using System;
using System.Data;
using System.Web;
using System.Runtime.Remoting.Messaging;


namespace PelteVio.Pay
{
    #region 180217-退款业务帐
    /// <summary>
    /// Holds the 26 fields of the refund business ledger, running from the WhereSql and Opcode
    /// inputs through customer, source document, contract, quantity, currency and date fields. The
    /// constructor registers every one of them as an input parameter, with ordinals 1 to 26 in
    /// declaration order.
    /// </summary>
    public class CPara_180217: EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// Registered as VarChar under the label meaning condition. Like every string field in this
        /// file, it starts as an empty string rather than null, so it reads as empty until a caller
        /// assigns it.
        /// </summary>
        private string _WhereSql = "";
        public string WhereSql
        {
            get { return _WhereSql; }
            set { _WhereSql = value; }
        }
        /// <summary>
        /// Registered as VarChar with the label meaning the person querying; it is the first-cased
        /// Opcode, distinct from the lowercase opcode in CPara_180244.
        /// </summary>
        private string _Opcode = "";
        public string Opcode
        {
            get { return _Opcode; }
            set { _Opcode = value; }
        }
        /// <summary>
        /// Kind is the only field in this class registered as SqlDbType.Char, and its CTableColumn
        /// type name is "Char". Every other text field is VarChar.
        /// </summary>
        private string _Kind = "";
        public string Kind
        {
            get { return _Kind; }
            set { _Kind = value; }
        }
        /// <summary>
        /// Carries the accounting period, per its registered label, as free text; nothing here
        /// checks its format.
        /// </summary>
        private string _PeriodNo = "";
        public string PeriodNo
        {
            get { return _PeriodNo; }
            set { _PeriodNo = value; }
        }
        /// <summary>
        /// Int fields such as ID keep the default 0 until assigned, and the registration declares
        /// them SqlDbType.Int with type name "Int".
        /// </summary>
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private int _CustID;
        public int CustID
        {
            get { return _CustID; }
            set { _CustID = value; }
        }
        private string _CustName = "";
        public string CustName
        {
            get { return _CustName; }
            set { _CustName = value; }
        }
        private string _CustOpCode = "";
        public string CustOpCode
        {
            get { return _CustOpCode; }
            set { _CustOpCode = value; }
        }
        /// <summary>
        /// Labelled as the document type and registered as Int; the code here gives no meaning to
        /// particular numbers.
        /// </summary>
        private int _SourceType;
        public int SourceType
        {
            get { return _SourceType; }
            set { _SourceType = value; }
        }
        private int _SourceID;
        public int SourceID
        {
            get { return _SourceID; }
            set { _SourceID = value; }
        }
        private string _SourceNo = "";
        public string SourceNo
        {
            get { return _SourceNo; }
            set { _SourceNo = value; }
        }
        /// <summary>
        /// Dates are kept as strings that default to the text "1999-1-1", while the registration
        /// declares SqlDbType.DateTime and type name "DateTime". Nothing in this class parses or
        /// validates the text a caller assigns.
        /// </summary>
        private string _SourceDate = "1999-1-1";
        public string SourceDate
        {
            get { return _SourceDate; }
            set { _SourceDate = value; }
        }
        private int _SourceDtlID;
        public int SourceDtlID
        {
            get { return _SourceDtlID; }
            set { _SourceDtlID = value; }
        }
        /// <summary>
        /// Labelled as the detail split ID; together with SourceID and SourceDtlID it identifies
        /// the source at document, detail and split level.
        /// </summary>
        private int _SourceDtlCfID;
        public int SourceDtlCfID
        {
            get { return _SourceDtlCfID; }
            set { _SourceDtlCfID = value; }
        }
        private string _InvNo = "";
        public string InvNo
        {
            get { return _InvNo; }
            set { _InvNo = value; }
        }
        /// <summary>
        /// ContractNo is labelled the export sales contract number, and StockNo further down is
        /// labelled the purchase contract number.
        /// </summary>
        private string _ContractNo = "";
        public string ContractNo
        {
            get { return _ContractNo; }
            set { _ContractNo = value; }
        }
        private string _StockNo = "";
        public string StockNo
        {
            get { return _StockNo; }
            set { _StockNo = value; }
        }
        private string _Summary = "";
        public string Summary
        {
            get { return _Summary; }
            set { _Summary = value; }
        }
        
        /// <summary>
        /// Quantity is a decimal, registered as SqlDbType.Decimal with type name "Decimal"; it
        /// defaults to 0.
        /// </summary>
        private decimal _GoodsNum;
        public decimal GoodsNum
        {
            get { return _GoodsNum; }
            set { _GoodsNum = value; }
        }
        private int _MoneyKindID;
        public int MoneyKindID
        {
            get { return _MoneyKindID; }
            set { _MoneyKindID = value; }
        }
        /// <summary>
        /// Registered as an Int with the label meaning positive or negative sign flag; the values
        /// it takes are not set anywhere in this class.
        /// </summary>
        private int _CalcFlag;
        public int CalcFlag
        {
            get { return _CalcFlag; }
            set { _CalcFlag = value; }
        }
        private string _OccurDate = "1999-1-1";
        public string OccurDate
        {
            get { return _OccurDate; }
            set { _OccurDate = value; }
        }
        /// <summary>
        /// LastDay carries the label for the cutoff date; like the other dates here it is text
        /// defaulting to "1999-1-1" but declared DateTime.
        /// </summary>
        private string _LastDay = "1999-1-1";
        public string LastDay
        {
            get { return _LastDay; }
            set { _LastDay = value; }
        }
        /// <summary>
        /// FxDay (label: number of days) and FxAmt (label: analysis amount) are the Int and Decimal
        /// pair registered as ordinals 24 and 25.
        /// </summary>
        private int _FxDay;
        public int FxDay
        {
            get { return _FxDay; }
            set { _FxDay = value; }
        }
        private decimal _FxAmt;
        public decimal FxAmt
        {
            get { return _FxAmt; }
            set { _FxAmt = value; }
        }
        /// <summary>
        /// CalDate is registered with the label meaning start date, so screens using the label list
        /// show it under that caption rather than its property name.
        /// </summary>
        private string _CalDate = "1999-1-1";
        public string CalDate
        {
            get { return _CalDate; }
            set { _CalDate = value; }
        }

        /// <summary>
        /// Private, so Instance is the only way to create the object. It first gives the inherited
        /// collection fields their values, then registers each field in a fixed order; that order
        /// sets both the ArrayList sequence and the ordinals passed to CTableColumn.
        /// </summary>
        private CPara_180217()
        {
            // The property and query collections come from their own Instance factories. The three
            // collections created below are new here, so this object starts with empty name, label
            // and column tables.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
					 // Every field follows the same four-step block. It adds a ParaProperty with
					 // ParameterDirection.Input and the SqlDbType matching the property's C# type,
					 // appends the name to _arraylist, stores the caption in _column_list, and
					 // stores a CTableColumn in _list.
					 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("WhereSql",ParameterDirection.Input,SqlDbType.VarChar));
					// ArrayList keeps insertion order while Hashtable enumeration has no fixed
					// order, so _arraylist is the one of the three that holds the registration
					// sequence.
					if (!_arraylist.Contains("WhereSql"))
					{
						_arraylist.Add("WhereSql");
					}
					// Hashtable.Add throws ArgumentException on a duplicate key, and the
					// ContainsKey guard avoids that. Because each name appears once in this
					// constructor and the tables are new, every guard here passes and every entry
					// is added.
					if (!_column_list.ContainsKey("WhereSql"))
					{
						_column_list.Add("WhereSql","条件");
					}
					if (!_list.ContainsKey("WhereSql"))
					{
						// CTableColumn receives the field name, an empty second string, the
						// SqlDbType name as text and the ordinal. WhereSql is first, so its
						// ordinal is 1, and each later block adds one.
						_list.Add("WhereSql",new EvlaRa.DataLib.CTableColumn("WhereSql","","VarChar",1));
					}
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Opcode",ParameterDirection.Input,SqlDbType.VarChar));
					if (!_arraylist.Contains("Opcode"))
					{
						_arraylist.Add("Opcode");
					}
					if (!_column_list.ContainsKey("Opcode"))
					{
						_column_list.Add("Opcode","查询人");
					}
					if (!_list.ContainsKey("Opcode"))
					{
						_list.Add("Opcode",new EvlaRa.DataLib.CTableColumn("Opcode","","VarChar",2));
					}
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Kind",ParameterDirection.Input,SqlDbType.Char));
					if (!_arraylist.Contains("Kind"))
					{
						_arraylist.Add("Kind");
					}
					if (!_column_list.ContainsKey("Kind"))
					{
						_column_list.Add("Kind","类型");
					}
					if (!_list.ContainsKey("Kind"))
					{
						_list.Add("Kind",new EvlaRa.DataLib.CTableColumn("Kind","","Char",3));
					}
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PeriodNo",ParameterDirection.Input,SqlDbType.VarChar));
					if (!_arraylist.Contains("PeriodNo"))
					{
						_arraylist.Add("PeriodNo");
					}
					if (!_column_list.ContainsKey("PeriodNo"))
					{
						_column_list.Add("PeriodNo","会计期间");
					}
					if (!_list.ContainsKey("PeriodNo"))
					{
						_list.Add("PeriodNo",new EvlaRa.DataLib.CTableColumn("PeriodNo","","VarChar",4));
					}
					  // ID's caption is the plain text "ID", the same as its name, unlike the
					  // translated captions around it.
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
					if (!_arraylist.Contains("ID"))
					{
						_arraylist.Add("ID");
					}
					if (!_column_list.ContainsKey("ID"))
					{
						_column_list.Add("ID","ID");
					}
					if (!_list.ContainsKey("ID"))
					{
						_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",5));
					}
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
					if (!_arraylist.Contains("CustID"))
					{
						_arraylist.Add("CustID");
					}
					if (!_column_list.ContainsKey("CustID"))
					{
						_column_list.Add("CustID","客户ID");
					}
					if (!_list.ContainsKey("CustID"))
					{
						_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",6));
					}
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName",ParameterDirection.Input,SqlDbType.VarChar));
					if (!_arraylist.Contains("CustName"))
					{
						_arraylist.Add("CustName");
					}
					if (!_column_list.ContainsKey("CustName"))
					{
						_column_list.Add("CustName","客户名称");
					}
					if (!_list.ContainsKey("CustName"))
					{
						_list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",7));
					}
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCode",ParameterDirection.Input,SqlDbType.VarChar));
					 // CustOpCode is the only field in this file that is also added to the query
					 // collection. It is wrapped in CQueryShowPara with "DictUser" as the second
					 // CTableColumn argument, where every other field passes an empty string.
					 _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("CustOpCode","DictUser","VarChar",8)));
					if (!_arraylist.Contains("CustOpCode"))
					{
						_arraylist.Add("CustOpCode");
					}
					if (!_column_list.ContainsKey("CustOpCode"))
					{
						_column_list.Add("CustOpCode","业务员");
					}
					if (!_list.ContainsKey("CustOpCode"))
					{
						// The _list entry repeats the same arguments as the query entry, name,
						// "DictUser", "VarChar" and ordinal 8, so both describe the column
						// identically.
						_list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","DictUser","VarChar",8));
					}
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceType",ParameterDirection.Input,SqlDbType.Int));
					if (!_arraylist.Contains("SourceType"))
					{
						_arraylist.Add("SourceType");
					}
					if (!_column_list.ContainsKey("SourceType"))
					{
						_column_list.Add("SourceType","单据类型");
					}
					if (!_list.ContainsKey("SourceType"))
					{
						_list.Add("SourceType",new EvlaRa.DataLib.CTableColumn("SourceType","","Int",9));
					}
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceID",ParameterDirection.Input,SqlDbType.Int));
					if (!_arraylist.Contains("SourceID"))
					{
						_arraylist.Add("SourceID");
					}
					if (!_column_list.ContainsKey("SourceID"))
					{
						_column_list.Add("SourceID","单据ID");
					}
					if (!_list.ContainsKey("SourceID"))
					{
						_list.Add("SourceID",new EvlaRa.DataLib.CTableColumn("SourceID","","Int",10));
					}
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceNo",ParameterDirection.Input,SqlDbType.VarChar));
					if (!_arraylist.Contains("SourceNo"))
					{
						_arraylist.Add("SourceNo");
					}
					if (!_column_list.ContainsKey("SourceNo"))
					{
						_column_list.Add("SourceNo","单据号");
					}
					if (!_list.ContainsKey("SourceNo"))
					{
						_list.Add("SourceNo",new EvlaRa.DataLib.CTableColumn("SourceNo","","VarChar",11));
					}
					  // SourceDate is the first DateTime registration; ParaProperty gets
					  // SqlDbType.DateTime while the property itself stays a string.
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceDate",ParameterDirection.Input,SqlDbType.DateTime));
					if (!_arraylist.Contains("SourceDate"))
					{
						_arraylist.Add("SourceDate");
					}
					if (!_column_list.ContainsKey("SourceDate"))
					{
						_column_list.Add("SourceDate","单据日期");
					}
					if (!_list.ContainsKey("SourceDate"))
					{
						_list.Add("SourceDate",new EvlaRa.DataLib.CTableColumn("SourceDate","","DateTime",12));
					}
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceDtlID",ParameterDirection.Input,SqlDbType.Int));
					if (!_arraylist.Contains("SourceDtlID"))
					{
						_arraylist.Add("SourceDtlID");
					}
					if (!_column_list.ContainsKey("SourceDtlID"))
					{
						_column_list.Add("SourceDtlID","单据明细ID");
					}
					if (!_list.ContainsKey("SourceDtlID"))
					{
						_list.Add("SourceDtlID",new EvlaRa.DataLib.CTableColumn("SourceDtlID","","Int",13));
					}
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceDtlCfID",ParameterDirection.Input,SqlDbType.Int));
					if (!_arraylist.Contains("SourceDtlCfID"))
					{
						_arraylist.Add("SourceDtlCfID");
					}
					if (!_column_list.ContainsKey("SourceDtlCfID"))
					{
						_column_list.Add("SourceDtlCfID","明细拆分ID");
					}
					if (!_list.ContainsKey("SourceDtlCfID"))
					{
						_list.Add("SourceDtlCfID",new EvlaRa.DataLib.CTableColumn("SourceDtlCfID","","Int",14));
					}
					  // InvNo is labelled the invoice number and registered as VarChar at ordinal
					  // 15.
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InvNo",ParameterDirection.Input,SqlDbType.VarChar));
					if (!_arraylist.Contains("InvNo"))
					{
						_arraylist.Add("InvNo");
					}
					if (!_column_list.ContainsKey("InvNo"))
					{
						_column_list.Add("InvNo","发票号");
					}
					if (!_list.ContainsKey("InvNo"))
					{
						_list.Add("InvNo",new EvlaRa.DataLib.CTableColumn("InvNo","","VarChar",15));
					}
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractNo",ParameterDirection.Input,SqlDbType.VarChar));
					if (!_arraylist.Contains("ContractNo"))
					{
						_arraylist.Add("ContractNo");
					}
					if (!_column_list.ContainsKey("ContractNo"))
					{
						_column_list.Add("ContractNo","外销合同号");
					}
					if (!_list.ContainsKey("ContractNo"))
					{
						_list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",16));
					}
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockNo",ParameterDirection.Input,SqlDbType.VarChar));
					if (!_arraylist.Contains("StockNo"))
					{
						_arraylist.Add("StockNo");
					}
					if (!_column_list.ContainsKey("StockNo"))
					{
						_column_list.Add("StockNo","采购合同号");
					}
					if (!_list.ContainsKey("StockNo"))
					{
						_list.Add("StockNo",new EvlaRa.DataLib.CTableColumn("StockNo","","VarChar",17));
					}
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Summary",ParameterDirection.Input,SqlDbType.VarChar));
					if (!_arraylist.Contains("Summary"))
					{
						_arraylist.Add("Summary");
					}
					if (!_column_list.ContainsKey("Summary"))
					{
						_column_list.Add("Summary","摘要");
					}
					if (!_list.ContainsKey("Summary"))
					{
						_list.Add("Summary",new EvlaRa.DataLib.CTableColumn("Summary","","VarChar",18));
					}
					  // GoodsNum gets SqlDbType.Decimal; the ParaProperty here sets no precision
					  // or scale.
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsNum",ParameterDirection.Input,SqlDbType.Decimal));
					if (!_arraylist.Contains("GoodsNum"))
					{
						_arraylist.Add("GoodsNum");
					}
					if (!_column_list.ContainsKey("GoodsNum"))
					{
						_column_list.Add("GoodsNum","数量");
					}
					if (!_list.ContainsKey("GoodsNum"))
					{
						_list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",19));
					}
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKindID",ParameterDirection.Input,SqlDbType.Int));
					if (!_arraylist.Contains("MoneyKindID"))
					{
						_arraylist.Add("MoneyKindID");
					}
					if (!_column_list.ContainsKey("MoneyKindID"))
					{
						_column_list.Add("MoneyKindID","币种");
					}
					if (!_list.ContainsKey("MoneyKindID"))
					{
						_list.Add("MoneyKindID",new EvlaRa.DataLib.CTableColumn("MoneyKindID","","Int",20));
					}
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CalcFlag",ParameterDirection.Input,SqlDbType.Int));
					if (!_arraylist.Contains("CalcFlag"))
					{
						_arraylist.Add("CalcFlag");
					}
					if (!_column_list.ContainsKey("CalcFlag"))
					{
						_column_list.Add("CalcFlag","正负标志");
					}
					if (!_list.ContainsKey("CalcFlag"))
					{
						_list.Add("CalcFlag",new EvlaRa.DataLib.CTableColumn("CalcFlag","","Int",21));
					}
					  // OccurDate is labelled the occurrence date here, whereas CPara_180244 gives
					  // its own OccurDate the caption for modification date.
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OccurDate",ParameterDirection.Input,SqlDbType.DateTime));
					if (!_arraylist.Contains("OccurDate"))
					{
						_arraylist.Add("OccurDate");
					}
					if (!_column_list.ContainsKey("OccurDate"))
					{
						_column_list.Add("OccurDate","发生日期");
					}
					if (!_list.ContainsKey("OccurDate"))
					{
						_list.Add("OccurDate",new EvlaRa.DataLib.CTableColumn("OccurDate","","DateTime",22));
					}
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LastDay",ParameterDirection.Input,SqlDbType.DateTime));
					if (!_arraylist.Contains("LastDay"))
					{
						_arraylist.Add("LastDay");
					}
					if (!_column_list.ContainsKey("LastDay"))
					{
						_column_list.Add("LastDay","截止日期");
					}
					if (!_list.ContainsKey("LastDay"))
					{
						_list.Add("LastDay",new EvlaRa.DataLib.CTableColumn("LastDay","","DateTime",23));
					}
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FxDay",ParameterDirection.Input,SqlDbType.Int));
					if (!_arraylist.Contains("FxDay"))
					{
						_arraylist.Add("FxDay");
					}
					if (!_column_list.ContainsKey("FxDay"))
					{
						_column_list.Add("FxDay","天数");
					}
					if (!_list.ContainsKey("FxDay"))
					{
						_list.Add("FxDay",new EvlaRa.DataLib.CTableColumn("FxDay","","Int",24));
					}
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FxAmt",ParameterDirection.Input,SqlDbType.Decimal));
					if (!_arraylist.Contains("FxAmt"))
					{
						_arraylist.Add("FxAmt");
					}
					if (!_column_list.ContainsKey("FxAmt"))
					{
						_column_list.Add("FxAmt","分析金额");
					}
					if (!_list.ContainsKey("FxAmt"))
					{
						_list.Add("FxAmt",new EvlaRa.DataLib.CTableColumn("FxAmt","","Decimal",25));
					}
					  // CalDate is the last block, so its ordinal is 26. Ordinals therefore run 1
					  // to 26 with no gaps, and a field appended after it would take 27.
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CalDate",ParameterDirection.Input,SqlDbType.DateTime));
					if (!_arraylist.Contains("CalDate"))
					{
						_arraylist.Add("CalDate");
					}
					if (!_column_list.ContainsKey("CalDate"))
					{
						_column_list.Add("CalDate","开始日期");
					}
					if (!_list.ContainsKey("CalDate"))
					{
						_list.Add("CalDate",new EvlaRa.DataLib.CTableColumn("CalDate","","DateTime",26));
					}
        }

        /// <summary>
        /// Returns a newly constructed object on every call rather than a shared one, so property
        /// values set on one instance do not appear on another.
        /// </summary>
        public static CPara_180217 Instance()
        {
            return new CPara_180217();
        }
    }
    #endregion
    #region 180244-水单汇率调整
    /// <summary>
    /// Holds the eight fields of a bank slip exchange-rate adjustment, from EditMode through the
    /// old and new rates to the operator and date. All are registered as inputs with ordinals 1 to
    /// 8 in declaration order.
    /// </summary>
    public class CPara_180244 : EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// EditMode is an Int registered with its own name as the caption; the values it may take
        /// are not defined in this class.
        /// </summary>
        private int _EditMode;
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// BankSlipID and BankSlipNo identify the bank slip by ID and by number, labelled as slip
        /// ID and slip number.
        /// </summary>
        private int _BankSlipID;
        public int BankSlipID
        {
            get { return _BankSlipID; }
            set { _BankSlipID = value; }
        }
        private string _BankSlipNo = "";
        public string BankSlipNo
        {
            get { return _BankSlipNo; }
            set { _BankSlipNo = value; }
        }
        /// <summary>
        /// Both rates are decimals registered as SqlDbType.Decimal, captioned original rate and
        /// current rate. They default to 0 until assigned.
        /// </summary>
        private decimal _OldRMBRatio;
        public decimal OldRMBRatio
        {
            get { return _OldRMBRatio; }
            set { _OldRMBRatio = value; }
        }
        private decimal _NowRMBRatio;
        public decimal NowRMBRatio
        {
            get { return _NowRMBRatio; }
            set { _NowRMBRatio = value; }
        }

        /// <summary>
        /// Named and registered in lowercase as opcode, with the caption meaning operator; the
        /// registered string matches the property name exactly.
        /// </summary>
        private string _opcode = "";
        public string opcode
        {
            get { return _opcode; }
            set { _opcode = value; }
        }
        /// <summary>
        /// Text date defaulting to "1999-1-1", declared DateTime in the registration and captioned
        /// as the modification date.
        /// </summary>
        private string _OccurDate = "1999-1-1";
        public string OccurDate
        {
            get { return _OccurDate; }
            set { _OccurDate = value; }
        }
        /// <summary>
        /// Follows the same registration pattern as CPara_180217 over eight fields, with no field
        /// added to the query collection.
        /// </summary>
        private CPara_180244()
        {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
					 // EditMode is registered first, so it gets ordinal 1 in its CTableColumn and
					 // the first slot in _arraylist.
					 _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
					if (!_arraylist.Contains("EditMode"))
					{
						_arraylist.Add("EditMode");
					}
					if (!_column_list.ContainsKey("EditMode"))
					{
						_column_list.Add("EditMode","EditMode");
					}
					if (!_list.ContainsKey("EditMode"))
					{
						_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
					}
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
					if (!_arraylist.Contains("ID"))
					{
						_arraylist.Add("ID");
					}
					if (!_column_list.ContainsKey("ID"))
					{
						_column_list.Add("ID","ID");
					}
					if (!_list.ContainsKey("ID"))
					{
						_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
					}
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BankSlipID",ParameterDirection.Input,SqlDbType.Int));
					if (!_arraylist.Contains("BankSlipID"))
					{
						_arraylist.Add("BankSlipID");
					}
					if (!_column_list.ContainsKey("BankSlipID"))
					{
						_column_list.Add("BankSlipID","水单ID");
					}
					if (!_list.ContainsKey("BankSlipID"))
					{
						_list.Add("BankSlipID",new EvlaRa.DataLib.CTableColumn("BankSlipID","","Int",3));
					}
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BankSlipNo",ParameterDirection.Input,SqlDbType.VarChar));
					if (!_arraylist.Contains("BankSlipNo"))
					{
						_arraylist.Add("BankSlipNo");
					}
					if (!_column_list.ContainsKey("BankSlipNo"))
					{
						_column_list.Add("BankSlipNo","水单编号");
					}
					if (!_list.ContainsKey("BankSlipNo"))
					{
						_list.Add("BankSlipNo",new EvlaRa.DataLib.CTableColumn("BankSlipNo","","VarChar",4));
					}
					  // OldRMBRatio and NowRMBRatio take ordinals 5 and 6 and the "Decimal" type
					  // name.
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OldRMBRatio",ParameterDirection.Input,SqlDbType.Decimal));
					if (!_arraylist.Contains("OldRMBRatio"))
					{
						_arraylist.Add("OldRMBRatio");
					}
					if (!_column_list.ContainsKey("OldRMBRatio"))
					{
						_column_list.Add("OldRMBRatio","原汇率");
					}
					if (!_list.ContainsKey("OldRMBRatio"))
					{
						_list.Add("OldRMBRatio",new EvlaRa.DataLib.CTableColumn("OldRMBRatio","","Decimal",5));
					}
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NowRMBRatio",ParameterDirection.Input,SqlDbType.Decimal));
					if (!_arraylist.Contains("NowRMBRatio"))
					{
						_arraylist.Add("NowRMBRatio");
					}
					if (!_column_list.ContainsKey("NowRMBRatio"))
					{
						_column_list.Add("NowRMBRatio","现汇率");
					}
					if (!_list.ContainsKey("NowRMBRatio"))
					{
						_list.Add("NowRMBRatio",new EvlaRa.DataLib.CTableColumn("NowRMBRatio","","Decimal",6));
					}
					  // The name string "opcode" is used in all four steps, so lookups in
					  // _column_list and _list use the lowercase key.
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("opcode",ParameterDirection.Input,SqlDbType.VarChar));
					if (!_arraylist.Contains("opcode"))
					{
						_arraylist.Add("opcode");
					}
					if (!_column_list.ContainsKey("opcode"))
					{
						_column_list.Add("opcode","操作员");
					}
					if (!_list.ContainsKey("opcode"))
					{
						_list.Add("opcode",new EvlaRa.DataLib.CTableColumn("opcode","","VarChar",7));
					}
					  _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OccurDate",ParameterDirection.Input,SqlDbType.DateTime));
					if (!_arraylist.Contains("OccurDate"))
					{
						_arraylist.Add("OccurDate");
					}
					if (!_column_list.ContainsKey("OccurDate"))
					{
						_column_list.Add("OccurDate","修改日期");
					}
					if (!_list.ContainsKey("OccurDate"))
					{
						// OccurDate is the final block, with ordinal 8, which closes the 1-to-8
						// sequence for this class.
						_list.Add("OccurDate",new EvlaRa.DataLib.CTableColumn("OccurDate","","DateTime",8));
					}
        }

        /// <summary>
        /// Like the other factory, each call builds a new object with freshly filled name, caption
        /// and column tables.
        /// </summary>
        public static CPara_180244 Instance()
        {
            return new CPara_180244();
        }
    }
    #endregion
    
}
