/*
 * Holds the values of one detail row, covering a bank slip claim, customer, bank, invoice,
 * contract, currency, rates and amounts, and describes those values to the EvlaRa.DataLib base
 * class. Each value sits in a private field behind a plain get/set property. The private
 * constructor registers every property four ways: as a typed parameter with a direction, as a name
 * in an ordered list, as an entry mapping the name to a column caption, and as a CTableColumn
 * descriptor carrying a position number. Callers get objects only through the static Instance(),
 * then set properties before passing the object to base-class code.
 */
using System.Data;

namespace PelteVio.PayCent
{
    //----------------------------------------------------------------
    public class CPara_450004: EvlaRa.DataLib.CParaBase
    {
        #region(256)-基本属性
        /// <summary>
        /// Every field below mirrors one property of the same name, and each name is registered in
        /// the constructor; adding a field means adding both a property and a matching registration
        /// block.
        /// </summary>
        private int _EditMode;
        /// <summary>
        /// Row key; it is the one value registered as InputOutput rather than Input, so the command
        /// built from this object can return a value through it.
        /// </summary>
        private int _DtlId;
        private int _JSDId;
        private int _BankSlipID;
        private int _BankSlipClaimID;
        /// <summary>
        /// String fields start as "" rather than null, so reading a property never yields null
        /// unless a caller explicitly assigns null.
        /// </summary>
        private string _BankSlipNo = "";
        /// <summary>
        /// Kept as text although its parameter is declared SqlDbType.DateTime. Any value assigned
        /// must therefore be in a form the date conversion accepts. The default is the literal
        /// "1999-1-1".
        /// </summary>
        private string _OccurDate = "1999-1-1";
        private int _CustID;
        private string _CustNo = "";
        private string _CustName = "";
        private int _BankID;
        private string _BankName = "";
        private string _BankAccount = "";
        private int _BillID;
        private string _BillNo = "";
        private int _ContractID;
        private string _ContractNo = "";
        private int _PaymentType;
        private int _MoneyKind;
        /// <summary>
        /// The two rate fields and the three amount fields below are decimals that start at 0. They
        /// are registered with SqlDbType.Decimal, so no floating-point rounding enters before the
        /// value reaches the parameter.
        /// </summary>
        private decimal _RMBRatio;
        private decimal _USDRatio;
        private decimal _ShouHuiMoney;
        private decimal _FFeeAmt;
        private decimal _ShouhuiRMB;
        private int _SortId;
        private string _Memo = "";
        #endregion
        #region(256)-属性定义
        /// <summary>操作模式</summary>
        public int EditMode { get { return _EditMode; } set { _EditMode = value; } }
        /// <summary>子表ID</summary>
        public int DtlId { get { return _DtlId; } set { _DtlId = value; } }
        /// <summary>结算单Id</summary>
        public int JSDId { get { return _JSDId; } set { _JSDId = value; } }
        /// <summary>水单Id</summary>
        public int BankSlipID { get { return _BankSlipID; } set { _BankSlipID = value; } }
        /// <summary>水单认领ID</summary>
        public int BankSlipClaimID { get { return _BankSlipClaimID; } set { _BankSlipClaimID = value; } }
        /// <summary>水单编号</summary>
        public string BankSlipNo { get { return _BankSlipNo; } set { _BankSlipNo = value; } }
        /// <summary>水单日期</summary>
        public string OccurDate { get { return _OccurDate; } set { _OccurDate = value; } }
        /// <summary>客户ID</summary>
        public int CustID { get { return _CustID; } set { _CustID = value; } }
        /// <summary>客户编号</summary>
        public string CustNo { get { return _CustNo; } set { _CustNo = value; } }
        /// <summary>客户名称</summary>
        public string CustName { get { return _CustName; } set { _CustName = value; } }
        /// <summary>银行ID</summary>
        public int BankID { get { return _BankID; } set { _BankID = value; } }
        /// <summary>收汇银行</summary>
        public string BankName { get { return _BankName; } set { _BankName = value; } }
        /// <summary>银行帐号</summary>
        public string BankAccount { get { return _BankAccount; } set { _BankAccount = value; } }
        /// <summary>发票ID</summary>
        public int BillID { get { return _BillID; } set { _BillID = value; } }
        /// <summary>发票号</summary>
        public string BillNo { get { return _BillNo; } set { _BillNo = value; } }
        /// <summary>合同ID</summary>
        public int ContractID { get { return _ContractID; } set { _ContractID = value; } }
        /// <summary>合同编号</summary>
        public string ContractNo { get { return _ContractNo; } set { _ContractNo = value; } }
        /// <summary>款项类型</summary>
        public int PaymentType { get { return _PaymentType; } set { _PaymentType = value; } }
         /// <summary>币种</summary>
        public int MoneyKind { get { return _MoneyKind; } set { _MoneyKind = value; } }
        /// <summary>人民币汇率</summary>
        public decimal RMBRatio { get { return _RMBRatio; } set { _RMBRatio = value; } }
        /// <summary>美元汇率</summary>
        public decimal USDRatio { get { return _USDRatio; } set { _USDRatio = value; } }
        /// <summary>收款金额</summary>
        public decimal ShouHuiMoney { get { return _ShouHuiMoney; } set { _ShouHuiMoney = value; } }
        /// <summary>国外扣费</summary>
        public decimal FFeeAmt { get { return _FFeeAmt; } set { _FFeeAmt = value; } }
        /// <summary>人民币金额</summary>
        public decimal ShouhuiRMB { get { return _ShouhuiRMB; } set { _ShouhuiRMB = value; } }
        /// <summary>顺序</summary>
        public int SortId { get { return _SortId; } set { _SortId = value; } }
        /// <summary>备注</summary>
        public string Memo { get { return _Memo; } set { _Memo = value; } }
        #endregion
        #region(256)-功能点点参数对象
        /// <summary>构造函数，初始化列物理名对照集合</summary>
        private CPara_450004()
        {
            // The base-class collections are assigned here, before any registration below. Each
            // Add call that follows depends on these references already being set.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // _list maps a property name to its CTableColumn descriptor. The Hashtable is new for
            // each instance, so its contents belong to this object alone.
            _list = new System.Collections.Hashtable();
            // _column_list maps a property name to a column caption. For most properties the
            // caption is the Chinese label; DtlId maps to "ID", and EditMode maps to its own name.
            _column_list = new System.Collections.Hashtable();
            // _arraylist records the property names in registration order. It therefore preserves
            // the 1 to 26 sequence that the Hashtables cannot keep.
            _arraylist = new System.Collections.ArrayList();

            #region(256)-定义参数集
            // Each block below follows the same four steps: add the typed parameter, append the
            // name to the ordered list, add the caption entry, and add the column descriptor.
            // Keeping the same name string in all four steps is what ties the entries for one
            // property together.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            // The Contains and ContainsKey guards stop a repeated name from being added twice.
            // Hashtable.Add throws ArgumentException on a duplicate key, so a copied block that is
            // left unchanged is skipped instead of aborting construction.
            if (!_arraylist.Contains("EditMode")) { _arraylist.Add("EditMode"); }
            // The caption map keeps the property name as key and the caption as value. EditMode
            // maps to itself.
            if (!_column_list.ContainsKey("EditMode")) { _column_list.Add("EditMode", "EditMode"); }
            // CTableColumn takes the name, an empty second argument, the type name as a string and
            // a position number. The type string matches the SqlDbType given in the parameter line
            // above it, here "Int" for SqlDbType.Int.
            if (!_list.ContainsKey("EditMode")) { _list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1)); }

            // ParameterDirection.InputOutput is used here and nowhere else in this constructor.
            // Every other property is Input only.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DtlId", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("DtlId")) { _arraylist.Add("DtlId"); }
            // The caption for DtlId is "ID". The property is named differently from that column,
            // so code that looks up the column through this map finds "ID".
            if (!_column_list.ContainsKey("DtlId")) { _column_list.Add("DtlId", "ID"); }
            if (!_list.ContainsKey("DtlId")) { _list.Add("DtlId", new EvlaRa.DataLib.CTableColumn("DtlId", "", "Int", 2)); }

            // From here on, the position numbers rise by one per block in declaration order. JSDId
            // is 3 because EditMode is 1 and DtlId is 2.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("JSDId", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("JSDId")) { _arraylist.Add("JSDId"); }
            if (!_column_list.ContainsKey("JSDId")) { _column_list.Add("JSDId", "结算单Id"); }
            if (!_list.ContainsKey("JSDId")) { _list.Add("JSDId", new EvlaRa.DataLib.CTableColumn("JSDId", "", "Int", 3)); }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BankSlipID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("BankSlipID")) { _arraylist.Add("BankSlipID"); }
            if (!_column_list.ContainsKey("BankSlipID")) { _column_list.Add("BankSlipID", "水单ID"); }
            if (!_list.ContainsKey("BankSlipID")) { _list.Add("BankSlipID", new EvlaRa.DataLib.CTableColumn("BankSlipID", "", "Int", 4)); }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BankSlipClaimID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("BankSlipClaimID")) { _arraylist.Add("BankSlipClaimID"); }
            if (!_column_list.ContainsKey("BankSlipClaimID")) { _column_list.Add("BankSlipClaimID", "水单认领ID"); }
            if (!_list.ContainsKey("BankSlipClaimID")) { _list.Add("BankSlipClaimID", new EvlaRa.DataLib.CTableColumn("BankSlipClaimID", "", "Int", 5)); }

            // String properties are registered as SqlDbType.VarChar with the type string
            // "VarChar". No length is given in this registration.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BankSlipNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("BankSlipNo")) { _arraylist.Add("BankSlipNo"); }
            if (!_column_list.ContainsKey("BankSlipNo")) { _column_list.Add("BankSlipNo", "水单编号"); }
            if (!_list.ContainsKey("BankSlipNo")) { _list.Add("BankSlipNo", new EvlaRa.DataLib.CTableColumn("BankSlipNo", "", "VarChar", 6)); }

            // OccurDate is the only DateTime parameter, although its field is a string. Its
            // descriptor uses the type string "DateTime" to match.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OccurDate", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("OccurDate")) { _arraylist.Add("OccurDate"); }
            if (!_column_list.ContainsKey("OccurDate")) { _column_list.Add("OccurDate", "水单日期"); }
            if (!_list.ContainsKey("OccurDate")) { _list.Add("OccurDate", new EvlaRa.DataLib.CTableColumn("OccurDate", "", "DateTime", 7)); }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("CustID")) { _arraylist.Add("CustID"); }
            if (!_column_list.ContainsKey("CustID")) { _column_list.Add("CustID", "客户ID"); }
            if (!_list.ContainsKey("CustID")) { _list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 8)); }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("CustNo")) { _arraylist.Add("CustNo"); }
            if (!_column_list.ContainsKey("CustNo")) { _column_list.Add("CustNo", "客户编号"); }
            if (!_list.ContainsKey("CustNo")) { _list.Add("CustNo", new EvlaRa.DataLib.CTableColumn("CustNo", "", "VarChar", 9)); }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("CustName")) { _arraylist.Add("CustName"); }
            if (!_column_list.ContainsKey("CustName")) { _column_list.Add("CustName", "客户名称"); }
            if (!_list.ContainsKey("CustName")) { _list.Add("CustName", new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 10)); }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BankID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("BankID")) { _arraylist.Add("BankID"); }
            if (!_column_list.ContainsKey("BankID")) { _column_list.Add("BankID", "银行ID"); }
            if (!_list.ContainsKey("BankID")) { _list.Add("BankID", new EvlaRa.DataLib.CTableColumn("BankID", "", "Int", 11)); }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BankName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("BankName")) { _arraylist.Add("BankName"); }
            if (!_column_list.ContainsKey("BankName")) { _column_list.Add("BankName", "收汇银行"); }
            if (!_list.ContainsKey("BankName")) { _list.Add("BankName", new EvlaRa.DataLib.CTableColumn("BankName", "", "VarChar", 12)); }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BankAccount", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("BankAccount")) { _arraylist.Add("BankAccount"); }
            if (!_column_list.ContainsKey("BankAccount")) { _column_list.Add("BankAccount", "银行帐号"); }
            if (!_list.ContainsKey("BankAccount")) { _list.Add("BankAccount", new EvlaRa.DataLib.CTableColumn("BankAccount", "", "VarChar", 13)); }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("BillID")) { _arraylist.Add("BillID"); }
            if (!_column_list.ContainsKey("BillID")) { _column_list.Add("BillID", "发票ID"); }
            if (!_list.ContainsKey("BillID")) { _list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID", "", "Int", 14)); }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("BillNo")) { _arraylist.Add("BillNo"); }
            if (!_column_list.ContainsKey("BillNo")) { _column_list.Add("BillNo", "发票号码"); }
            if (!_list.ContainsKey("BillNo")) { _list.Add("BillNo", new EvlaRa.DataLib.CTableColumn("BillNo", "", "VarChar", 15)); }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ContractID")) { _arraylist.Add("ContractID"); }
            if (!_column_list.ContainsKey("ContractID")) { _column_list.Add("ContractID", "合同ID"); }
            if (!_list.ContainsKey("ContractID")) { _list.Add("ContractID", new EvlaRa.DataLib.CTableColumn("ContractID", "", "Int", 16)); }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("ContractNo")) { _arraylist.Add("ContractNo"); }
            if (!_column_list.ContainsKey("ContractNo")) { _column_list.Add("ContractNo", "合同编号"); }
            if (!_list.ContainsKey("ContractNo")) { _list.Add("ContractNo", new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar", 17)); }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PaymentType", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("PaymentType")) { _arraylist.Add("PaymentType"); }
            if (!_column_list.ContainsKey("PaymentType")) { _column_list.Add("PaymentType", "款项类型"); }
            if (!_list.ContainsKey("PaymentType")) { _list.Add("PaymentType", new EvlaRa.DataLib.CTableColumn("PaymentType", "", "Int", 18)); }

            // MoneyKind is registered the usual four ways, plus one extra step just below.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind", ParameterDirection.Input, SqlDbType.Int));
            // MoneyKind alone is also added to _qurycollection through CQueryShowPara.Instance.
            // Its descriptor names "DictCurrency" in the second argument, while every other
            // property passes "" there.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKind", "DictCurrency", "Int", 19)));
			if (!_arraylist.Contains("MoneyKind")) { _arraylist.Add("MoneyKind"); }
            if (!_column_list.ContainsKey("MoneyKind")) { _column_list.Add("MoneyKind", "币种"); }
            // This descriptor repeats the same arguments as the query entry above, including
            // "DictCurrency" and position 19. If one is changed, the other should be changed with
            // it so the two stay consistent.
            if (!_list.ContainsKey("MoneyKind")) { _list.Add("MoneyKind", new EvlaRa.DataLib.CTableColumn("MoneyKind", "DictCurrency", "Int", 19)); }

            // The two rate properties take positions 20 and 21, both as SqlDbType.Decimal with
            // type string "Decimal".
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RMBRatio", ParameterDirection.Input, SqlDbType.Decimal));
            if (!_arraylist.Contains("RMBRatio")) { _arraylist.Add("RMBRatio"); }
            if (!_column_list.ContainsKey("RMBRatio")) { _column_list.Add("RMBRatio", "人民币汇率"); }
            if (!_list.ContainsKey("RMBRatio")) { _list.Add("RMBRatio", new EvlaRa.DataLib.CTableColumn("RMBRatio", "", "Decimal", 20)); }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("USDRatio", ParameterDirection.Input, SqlDbType.Decimal));
            if (!_arraylist.Contains("USDRatio")) { _arraylist.Add("USDRatio"); }
            if (!_column_list.ContainsKey("USDRatio")) { _column_list.Add("USDRatio", "美元汇率"); }
            if (!_list.ContainsKey("USDRatio")) { _list.Add("USDRatio", new EvlaRa.DataLib.CTableColumn("USDRatio", "", "Decimal", 21)); }

            // The amount properties take positions 22 to 24 in the order ShouHuiMoney, FFeeAmt,
            // ShouhuiRMB. Nothing in this class calculates one amount from another; each holds
            // whatever the caller assigns.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShouHuiMoney", ParameterDirection.Input, SqlDbType.Decimal));
            if (!_arraylist.Contains("ShouHuiMoney")) { _arraylist.Add("ShouHuiMoney"); }
            if (!_column_list.ContainsKey("ShouHuiMoney")) { _column_list.Add("ShouHuiMoney", "收款金额"); }
            if (!_list.ContainsKey("ShouHuiMoney")) { _list.Add("ShouHuiMoney", new EvlaRa.DataLib.CTableColumn("ShouHuiMoney", "", "Decimal", 22)); }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FFeeAmt", ParameterDirection.Input, SqlDbType.Decimal));
            if (!_arraylist.Contains("FFeeAmt")) { _arraylist.Add("FFeeAmt"); }
            // The caption stored for FFeeAmt is the text given here, and it is longer than the
            // summary on the property. The map holds this string, not the summary.
            if (!_column_list.ContainsKey("FFeeAmt")) { _column_list.Add("FFeeAmt", "国外合理扣费"); }
            if (!_list.ContainsKey("FFeeAmt")) { _list.Add("FFeeAmt", new EvlaRa.DataLib.CTableColumn("FFeeAmt", "", "Decimal", 23)); }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShouhuiRMB", ParameterDirection.Input, SqlDbType.Decimal));
            if (!_arraylist.Contains("ShouhuiRMB")) { _arraylist.Add("ShouhuiRMB"); }
            // The caption for ShouhuiRMB is taken from this line, not from the property's summary
            // text.
            if (!_column_list.ContainsKey("ShouhuiRMB")) { _column_list.Add("ShouhuiRMB", "收汇合计"); }
            if (!_list.ContainsKey("ShouhuiRMB")) { _list.Add("ShouhuiRMB", new EvlaRa.DataLib.CTableColumn("ShouhuiRMB", "", "Decimal", 24)); }

            // SortId is position 25. A property added after Memo would continue the sequence at
            // 27.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortId", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortId")) { _arraylist.Add("SortId"); }
            if (!_column_list.ContainsKey("SortId")) { _column_list.Add("SortId", "顺序"); }
            if (!_list.ContainsKey("SortId")) { _list.Add("SortId", new EvlaRa.DataLib.CTableColumn("SortId", "", "Int", 25)); }

            // Memo is the last registration, at position 26. The ordered list therefore holds 26
            // names once the constructor finishes.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("Memo")) { _arraylist.Add("Memo"); }
            if (!_column_list.ContainsKey("Memo")) { _column_list.Add("Memo", "备注"); }
            // After this line all four collections describe the same 26 properties. The one
            // exception is the query collection, which holds only MoneyKind.
            if (!_list.ContainsKey("Memo")) { _list.Add("Memo", new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar", 26)); }
            #endregion
        }
        /// <summary>实例函数</summary>
        public static CPara_450004 Instance()
        {
            // The constructor is private, so this is the only way to obtain an instance. Each call
            // builds a new object with fresh Hashtables and ArrayList and runs all 26
            // registrations again.
            return new CPara_450004();
        }
        #endregion
    }
}
