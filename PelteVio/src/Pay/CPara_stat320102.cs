/*
 * Defines the parameter and column description for one statistics query in the payment area. The
 * class holds seven filter values, each with a default, and exposes them through plain get/set
 * properties. Its private constructor registers every query name, the seven inputs followed by
 * sixteen result columns, into several collections: typed parameter descriptors, ordered name
 * lists, captions and column descriptors. Three coded result columns are also registered as
 * dictionary-backed query columns. The only way to get an object is the static Instance() factory,
 * which builds and fills a new object on every call.
 */
namespace PelteVio.Pay {
    
    
    /// <summary>
    /// Builds on CParaBase, which owns the _propertycollection, _qurycollection, _list,
    /// _column_list and _arraylist members that the constructor fills; none of them are declared
    /// here.
    /// </summary>
    public class CPara_stat320102 : EvlaRa.DataLib.CParaBase {
        
        #region 类成员变量
        /// <summary>
        /// Backs the CustNo filter and starts as an empty string. It is registered below as a
        /// VarChar input whose caption reads "customer name".
        /// </summary>
        private string _CustNo = "";
        
        /// <summary>
        /// Dates are held as text even though the constructor registers BeginDate and EndDate as
        /// DateTime inputs, so whatever string is stored here is what gets passed on for that
        /// parameter.
        /// </summary>
        private string _BeginDate = "1999-1-1";
        
        private string _EndDate = "1999-1-1";
        
        /// <summary>
        /// A single character flag, '0' by default, registered as a Char input. The same name is
        /// also tied to the DictBoolean dictionary in the query collection.
        /// </summary>
        private char _bPayFinish = '0';
        
        /// <summary>
        /// This and _dttSignContract form a range on the contract signing date. Their captions,
        /// "contract signing date" and "to", are meant to be read together as one range label.
        /// </summary>
        private string _dtfSignContract = "1999-1-1";
        
        private string _dttSignContract = "1999-1-1";
        
        /// <summary>
        /// Registered as a VarChar input with the caption "salesperson", the same caption the
        /// CustOpName result column uses.
        /// </summary>
        private string _CustOpCodes = "";
        #endregion
        
        #region 外部使用的字段及属性
        /// <summary>
        /// Each property below only reads or writes its backing field, with no validation or
        /// conversion, so null or a badly formatted date string is stored as given.
        /// </summary>
        public string CustNo {
            get {
                return this._CustNo;
            }
            set {
                this._CustNo = value;
            }
        }
        public string BeginDate {
            get {
                return this._BeginDate;
            }
            set {
                this._BeginDate = value;
            }
        }
        public string EndDate {
            get {
                return this._EndDate;
            }
            set {
                this._EndDate = value;
            }
        }
        public char bPayFinish {
            get {
                return this._bPayFinish;
            }
            set {
                this._bPayFinish = value;
            }
        }
        public string dtfSignContract {
            get {
                return this._dtfSignContract;
            }
            set {
                this._dtfSignContract = value;
            }
        }
        public string dttSignContract {
            get {
                return this._dttSignContract;
            }
            set {
                this._dttSignContract = value;
            }
        }
        public string CustOpCodes {
            get {
                return this._CustOpCodes;
            }
            set {
                this._CustOpCodes = value;
            }
        }
        #endregion
        #region 内部使用的一些方法
        /// <summary>
        /// Private, so objects come only from Instance(). Each name is handled with the same steps
        /// in a fixed order: add a ParaProperty with direction and SqlDbType, add the name to
        /// _arraylist, add a caption to _column_list, then add a CTableColumn to _list.
        /// Registration order sets the ordinals, running from 0 for CustNo to 22 for WJHAmtRMB.
        /// </summary>
        private CPara_stat320102() {
            // Both shared-looking collections come from their own Instance() factories rather than
            // being built here. The three containers on the next lines are new for every object.
            this._propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            this._qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // _list maps a name to its CTableColumn, _column_list maps a name to its display
            // caption, and _arraylist keeps the names in registration order.
            this._list = new System.Collections.Hashtable();
            this._column_list = new System.Collections.Hashtable();
            this._arraylist = new System.Collections.ArrayList();
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            // The guards keep each name to one entry. ArrayList would accept a duplicate name
            // silently, and Hashtable.Add would throw ArgumentException on a key that is already
            // present.
            if ((this._arraylist.Contains("CustNo") == false)) {
                this._arraylist.Add("CustNo");
            }
            if ((this._column_list.ContainsKey("CustNo") == false)) {
                this._column_list.Add("CustNo", "客户名称");
            }
            if ((this._list.ContainsKey("CustNo") == false)) {
                // The CTableColumn arguments are the name, a dictionary name (empty when the
                // column has no lookup), the type name as text matching the SqlDbType used above,
                // and the ordinal, here 0.
                this._list.Add("CustNo", new EvlaRa.DataLib.CTableColumn("CustNo", "", "VarChar", 0));
            }
            // BeginDate and EndDate, ordinals 1 and 2, bound a date range. Their captions read
            // "start date" and "end date".
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BeginDate", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if ((this._arraylist.Contains("BeginDate") == false)) {
                this._arraylist.Add("BeginDate");
            }
            if ((this._column_list.ContainsKey("BeginDate") == false)) {
                this._column_list.Add("BeginDate", "起始日期");
            }
            if ((this._list.ContainsKey("BeginDate") == false)) {
                this._list.Add("BeginDate", new EvlaRa.DataLib.CTableColumn("BeginDate", "", "DateTime", 1));
            }
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EndDate", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if ((this._arraylist.Contains("EndDate") == false)) {
                this._arraylist.Add("EndDate");
            }
            if ((this._column_list.ContainsKey("EndDate") == false)) {
                this._column_list.Add("EndDate", "结束日期");
            }
            if ((this._list.ContainsKey("EndDate") == false)) {
                this._list.Add("EndDate", new EvlaRa.DataLib.CTableColumn("EndDate", "", "DateTime", 2));
            }
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("bPayFinish", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            // Only bPayFinish, MoneyKind and PriceTerm are added to _qurycollection, each wrapped
            // by CQueryShowPara.Instance. The CTableColumn passed there is a separate object built
            // with the same arguments as the one stored in _list a few lines below.
            this._qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("bPayFinish", "DictBoolean", "Char", 3)));
            if ((this._arraylist.Contains("bPayFinish") == false)) {
                this._arraylist.Add("bPayFinish");
            }
            if ((this._column_list.ContainsKey("bPayFinish") == false)) {
                this._column_list.Add("bPayFinish", "付款完成");
            }
            if ((this._list.ContainsKey("bPayFinish") == false)) {
                this._list.Add("bPayFinish", new EvlaRa.DataLib.CTableColumn("bPayFinish", "DictBoolean", "Char", 3));
            }
            // The two contract-date inputs take ordinals 4 and 5, and both are DateTime like the
            // begin and end dates.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dtfSignContract", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if ((this._arraylist.Contains("dtfSignContract") == false)) {
                this._arraylist.Add("dtfSignContract");
            }
            if ((this._column_list.ContainsKey("dtfSignContract") == false)) {
                this._column_list.Add("dtfSignContract", "合同签约日");
            }
            if ((this._list.ContainsKey("dtfSignContract") == false)) {
                this._list.Add("dtfSignContract", new EvlaRa.DataLib.CTableColumn("dtfSignContract", "", "DateTime", 4));
            }
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dttSignContract", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if ((this._arraylist.Contains("dttSignContract") == false)) {
                this._arraylist.Add("dttSignContract");
            }
            if ((this._column_list.ContainsKey("dttSignContract") == false)) {
                this._column_list.Add("dttSignContract", "至");
            }
            if ((this._list.ContainsKey("dttSignContract") == false)) {
                this._list.Add("dttSignContract", new EvlaRa.DataLib.CTableColumn("dttSignContract", "", "DateTime", 5));
            }
            // CustOpCodes, ordinal 6, is the last Input parameter. Every name registered after it
            // uses ParameterDirection.ReturnValue.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCodes", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if ((this._arraylist.Contains("CustOpCodes") == false)) {
                this._arraylist.Add("CustOpCodes");
            }
            if ((this._column_list.ContainsKey("CustOpCodes") == false)) {
                this._column_list.Add("CustOpCodes", "业务员");
            }
            if ((this._list.ContainsKey("CustOpCodes") == false)) {
                this._list.Add("CustOpCodes", new EvlaRa.DataLib.CTableColumn("CustOpCodes", "", "VarChar", 6));
            }
            // The result columns start here, and ordinals continue from the inputs. ID is 7
            // because CustOpCodes took 6, and each following column adds one up to WJHAmtRMB at
            // 22. ID is the only Int column besides MoneyKind.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if ((this._arraylist.Contains("ID") == false)) {
                this._arraylist.Add("ID");
            }
            if ((this._column_list.ContainsKey("ID") == false)) {
                // The caption reads "invoice ID". Captions come from these literals only and are
                // not looked up elsewhere.
                this._column_list.Add("ID", "发票ID");
            }
            if ((this._list.ContainsKey("ID") == false)) {
                this._list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 7));
            }
            // InvoiceNo and InvoiceDate, ordinals 8 and 9, carry the invoice number and date with
            // captions to match.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InvoiceNo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if ((this._arraylist.Contains("InvoiceNo") == false)) {
                this._arraylist.Add("InvoiceNo");
            }
            if ((this._column_list.ContainsKey("InvoiceNo") == false)) {
                this._column_list.Add("InvoiceNo", "发票号码");
            }
            if ((this._list.ContainsKey("InvoiceNo") == false)) {
                this._list.Add("InvoiceNo", new EvlaRa.DataLib.CTableColumn("InvoiceNo", "", "VarChar", 8));
            }
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InvoiceDate", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.DateTime));
            if ((this._arraylist.Contains("InvoiceDate") == false)) {
                this._arraylist.Add("InvoiceDate");
            }
            if ((this._column_list.ContainsKey("InvoiceDate") == false)) {
                this._column_list.Add("InvoiceDate", "发票日期");
            }
            if ((this._list.ContainsKey("InvoiceDate") == false)) {
                this._list.Add("InvoiceDate", new EvlaRa.DataLib.CTableColumn("InvoiceDate", "", "DateTime", 9));
            }
            // ContractNo, ordinal 10, is a VarChar column captioned "sales contract number".
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractNo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if ((this._arraylist.Contains("ContractNo") == false)) {
                this._arraylist.Add("ContractNo");
            }
            if ((this._column_list.ContainsKey("ContractNo") == false)) {
                this._column_list.Add("ContractNo", "销售合同号");
            }
            if ((this._list.ContainsKey("ContractNo") == false)) {
                this._list.Add("ContractNo", new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar", 10));
            }
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if ((this._arraylist.Contains("CustOpName") == false)) {
                this._arraylist.Add("CustOpName");
            }
            if ((this._column_list.ContainsKey("CustOpName") == false)) {
                // This repeats the caption of the CustOpCodes input. Captions do not have to be
                // unique because _column_list is keyed by column name, not by caption.
                this._column_list.Add("CustOpName", "业务员");
            }
            if ((this._list.ContainsKey("CustOpName") == false)) {
                this._list.Add("CustOpName", new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar", 11));
            }
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if ((this._arraylist.Contains("CustName") == false)) {
                this._arraylist.Add("CustName");
            }
            if ((this._column_list.ContainsKey("CustName") == false)) {
                // The caption reads just "customer", unlike the "customer name" caption on the
                // CustNo input.
                this._column_list.Add("CustName", "客户");
            }
            if ((this._list.ContainsKey("CustName") == false)) {
                this._list.Add("CustName", new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 12));
            }
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            // MoneyKind is an Int code tied to the DictCurrency dictionary, so the query
            // collection can show the currency by its dictionary entry rather than by the raw
            // number.
            this._qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKind", "DictCurrency", "Int", 13)));
            if ((this._arraylist.Contains("MoneyKind") == false)) {
                this._arraylist.Add("MoneyKind");
            }
            if ((this._column_list.ContainsKey("MoneyKind") == false)) {
                this._column_list.Add("MoneyKind", "币种");
            }
            if ((this._list.ContainsKey("MoneyKind") == false)) {
                this._list.Add("MoneyKind", new EvlaRa.DataLib.CTableColumn("MoneyKind", "DictCurrency", "Int", 13));
            }
            // ExchangeRate is a Decimal column, ordinal 14, captioned "exchange rate".
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExchangeRate", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if ((this._arraylist.Contains("ExchangeRate") == false)) {
                this._arraylist.Add("ExchangeRate");
            }
            if ((this._column_list.ContainsKey("ExchangeRate") == false)) {
                this._column_list.Add("ExchangeRate", "汇率");
            }
            if ((this._list.ContainsKey("ExchangeRate") == false)) {
                this._list.Add("ExchangeRate", new EvlaRa.DataLib.CTableColumn("ExchangeRate", "", "Decimal", 14));
            }
            // SettleMode is plain VarChar with no dictionary, even though PriceTerm right after it
            // has one.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SettleMode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if ((this._arraylist.Contains("SettleMode") == false)) {
                this._arraylist.Add("SettleMode");
            }
            if ((this._column_list.ContainsKey("SettleMode") == false)) {
                this._column_list.Add("SettleMode", "结汇方式");
            }
            if ((this._list.ContainsKey("SettleMode") == false)) {
                this._list.Add("SettleMode", new EvlaRa.DataLib.CTableColumn("SettleMode", "", "VarChar", 15));
            }
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PriceTerm", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            // PriceTerm, ordinal 16, is VarChar tied to the DictPriceTerm dictionary, registered
            // in both _qurycollection and _list like the other two dictionary columns.
            this._qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 16)));
            if ((this._arraylist.Contains("PriceTerm") == false)) {
                this._arraylist.Add("PriceTerm");
            }
            if ((this._column_list.ContainsKey("PriceTerm") == false)) {
                this._column_list.Add("PriceTerm", "价格术语");
            }
            if ((this._list.ContainsKey("PriceTerm") == false)) {
                this._list.Add("PriceTerm", new EvlaRa.DataLib.CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 16));
            }
            // The six Decimal columns from here, ordinals 17 to 22, come in pairs. Each pair has
            // an amount in the invoice's own currency and a matching RMB amount, for the
            // receivable, received and outstanding figures, according to their captions.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InvoiceMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if ((this._arraylist.Contains("InvoiceMoney") == false)) {
                this._arraylist.Add("InvoiceMoney");
            }
            if ((this._column_list.ContainsKey("InvoiceMoney") == false)) {
                this._column_list.Add("InvoiceMoney", "应收金额");
            }
            if ((this._list.ContainsKey("InvoiceMoney") == false)) {
                this._list.Add("InvoiceMoney", new EvlaRa.DataLib.CTableColumn("InvoiceMoney", "", "Decimal", 17));
            }
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InvoiceMoneyRMB", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if ((this._arraylist.Contains("InvoiceMoneyRMB") == false)) {
                this._arraylist.Add("InvoiceMoneyRMB");
            }
            if ((this._column_list.ContainsKey("InvoiceMoneyRMB") == false)) {
                this._column_list.Add("InvoiceMoneyRMB", "人民币应收");
            }
            if ((this._list.ContainsKey("InvoiceMoneyRMB") == false)) {
                this._list.Add("InvoiceMoneyRMB", new EvlaRa.DataLib.CTableColumn("InvoiceMoneyRMB", "", "Decimal", 18));
            }
            // JHAmt and JHAmtRMB are captioned "amount received" and "RMB received". Only their
            // descriptors are registered here; their values come from outside this class.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("JHAmt", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if ((this._arraylist.Contains("JHAmt") == false)) {
                this._arraylist.Add("JHAmt");
            }
            if ((this._column_list.ContainsKey("JHAmt") == false)) {
                this._column_list.Add("JHAmt", "已收金额");
            }
            if ((this._list.ContainsKey("JHAmt") == false)) {
                this._list.Add("JHAmt", new EvlaRa.DataLib.CTableColumn("JHAmt", "", "Decimal", 19));
            }
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("JHAmtRMB", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if ((this._arraylist.Contains("JHAmtRMB") == false)) {
                this._arraylist.Add("JHAmtRMB");
            }
            if ((this._column_list.ContainsKey("JHAmtRMB") == false)) {
                this._column_list.Add("JHAmtRMB", "人民币已收");
            }
            if ((this._list.ContainsKey("JHAmtRMB") == false)) {
                this._list.Add("JHAmtRMB", new EvlaRa.DataLib.CTableColumn("JHAmtRMB", "", "Decimal", 20));
            }
            // WJHAmt and WJHAmtRMB, captioned "amount outstanding" and "RMB outstanding", close
            // the list at ordinal 22.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("WJHAmt", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if ((this._arraylist.Contains("WJHAmt") == false)) {
                this._arraylist.Add("WJHAmt");
            }
            if ((this._column_list.ContainsKey("WJHAmt") == false)) {
                this._column_list.Add("WJHAmt", "未收金额");
            }
            if ((this._list.ContainsKey("WJHAmt") == false)) {
                this._list.Add("WJHAmt", new EvlaRa.DataLib.CTableColumn("WJHAmt", "", "Decimal", 21));
            }
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("WJHAmtRMB", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if ((this._arraylist.Contains("WJHAmtRMB") == false)) {
                this._arraylist.Add("WJHAmtRMB");
            }
            if ((this._column_list.ContainsKey("WJHAmtRMB") == false)) {
                this._column_list.Add("WJHAmtRMB", "人民币未收");
            }
            if ((this._list.ContainsKey("WJHAmtRMB") == false)) {
                this._list.Add("WJHAmtRMB", new EvlaRa.DataLib.CTableColumn("WJHAmtRMB", "", "Decimal", 22));
            }
        }
        
        /// <summary>
        /// Calls the private constructor, so each call returns a new, fully registered object.
        /// Nothing is cached, and the property defaults apply again on every call.
        /// </summary>
        public static CPara_stat320102 Instance() {
            return new CPara_stat320102();
        }
        #endregion
    }
}
