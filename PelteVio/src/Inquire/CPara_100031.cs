/*
 * Holds one record's worth of typed values and, when built, describes every one of its columns to
 * collections inherited from CParaBase. The private constructor makes one registration pass per
 * column, in a fixed order. Each pass adds a ParaProperty giving the name, ParameterDirection and
 * SqlDbType, appends the name to an ordered list, maps the name to a display label, and maps it to
 * a CTableColumn; five columns that carry a dictionary name also get a query-display entry.
 * Callers get an object from Instance() and then set or read the plain properties, which only
 * store or return their backing fields.
 */
namespace PelteVio.Inquire
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;

    /// <summary>
    /// The five collection fields filled in the constructor (_propertycollection, _qurycollection,
    /// _list, _column_list and _arraylist) are not declared here, so they come from CParaBase and
    /// are shared with whatever base-class code reads them.
    /// </summary>
    public class CPara_100031 : CParaBase
    {
        /// <summary>
        /// Backing fields, one per registered column, each named after its property with a leading
        /// underscore. String fields get an empty or date-text default in the constructor, while
        /// int and decimal fields keep the language default of 0 until a setter runs.
        /// </summary>
        private string _BackMemo;
        private int _CheckMoneyType;
        private decimal _CheckPrice;
        private string _CustGoodsCode;
        /// <summary>
        /// Never assigned in the constructor, so EditMode reads 0 until set. It is registered as
        /// Input only, so, unlike ID, nothing is written back into it through its parameter
        /// description.
        /// </summary>
        private int _EditMode;
        private int _FMinSign;
        private string _GoodsCDesc;
        private string _GoodsCName;
        private string _GoodsCode;
        private string _GoodsEDesc;
        private string _GoodsEName;
        private string _GoodSpecNo;
        private string _GoodsSpec;
        private string _GoodsUnit;
        /// <summary>
        /// ID is the only column registered with ParameterDirection.InputOutput, so it is the one
        /// value whose parameter may carry a result back from the database side as well as send
        /// one.
        /// </summary>
        private int _ID;
        /// <summary>
        /// A single char registered as SqlDbType.Char. The constructor starts it at the character
        /// '0', not the char default '\0', so a fresh instance sends a printable digit.
        /// </summary>
        private char _IsDefault;
        private int _IsEntity;
        private int _InQuireId;
        /// <summary>
        /// Held as text although the column is registered as SqlDbType.DateTime. The constructor
        /// seeds it with "1999-1-1", so any value assigned later should keep a form that reads as a
        /// date.
        /// </summary>
        private string _InquireDate;
        private int _InquireRtnID;
        private string _InquireNo;
        private int _InquireType;
        private int _MoneyType;
        private decimal _MinOrderQty;
        private string _Memo;
        private string _OpCode;
        private string _OpName;
        private decimal _PartsRatio;
        private string _PriceType;
        private decimal _ProductRatio;
        /// <summary>
        /// The lower-case leading letter is kept in the property name and in every registration
        /// string for this column; all three must change together if one is renamed.
        /// </summary>
        private int _productID;
        private int _ProductStatus;
        private decimal _ProviderPrice;
        private string _ProviderName;
        private int _ProviderID;
        private string _ProviderUnit;
        /// <summary>
        /// RECGUID, RelateGUID and SpecGuId are strings but are registered as SqlDbType.Char rather
        /// than VarChar, and each starts as an empty string.
        /// </summary>
        private string _RECGUID;
        private string _RelateGUID;
        /// <summary>
        /// Same arrangement as _InquireDate: text seeded with "1999-1-1" and registered as
        /// SqlDbType.DateTime.
        /// </summary>
        private string _ReturnDate;
        private int _ReturnApproveStatus;
        private string _GroupText;
        private string _SourceGoodsSpecNo;
        private int _SourceId;
        private string _SpecGuId;
        private int _SpecID;
        private string _SpecNo;
        private int _TaskInquireId;

        /// <summary>
        /// Private, so Instance() is the only way to create an object. The body first sets field
        /// defaults, then obtains and creates the collections, then registers the columns one after
        /// another; registration order is what _arraylist records.
        /// </summary>
        private CPara_100031()
        {
            // Every string field gets "" here, so a fresh instance never returns null from a
            // string property. The setters do not check their input, though, so a caller can still
            // store null afterwards.
            this._PriceType = "";
            this._Memo = "";
            this._IsDefault = '0';
            this._GoodsUnit = "";
            this._GoodsCode = "";
            this._SpecNo = "";
            this._CustGoodsCode = "";
            this._GoodsCName = "";
            this._GoodsEName = "";
            this._GoodsCDesc = "";
            this._GoodsEDesc = "";
            this._GoodsSpec = "";
            this._GoodSpecNo = "";
            this._ProviderUnit = "";
            this._BackMemo = "";
            this._GroupText = "";
            this._RelateGUID = "";
            this._RECGUID = "";
            this._SpecGuId = "";
            this._ProviderName = "";
            this._SourceGoodsSpecNo = "";
            // The two date columns start from the text "1999-1-1" rather than an empty string, so
            // an unset date still has a value that reads as a date.
            this._ReturnDate = "1999-1-1";
            this._OpCode = "";
            this._OpName = "";
            this._InquireDate = "1999-1-1";
            this._InquireNo = "";
            // The property and query collections come from the Instance() factories of their own
            // types. Whether those factories hand back new or shared collections is decided by
            // those types, not here.
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            // The two Hashtables and the ArrayList are new for each object, so no names, labels or
            // column descriptions carry over from an earlier instance.
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // Each column follows the same four-step pattern. It adds a ParaProperty, appends the
            // name to _arraylist so insertion order is kept (a Hashtable has none), maps the name
            // to a label in _column_list, and maps the name to a CTableColumn in _list. The
            // ContainsKey checks matter because Hashtable.Add throws ArgumentException on a key
            // that is already present; the _propertycollection.Add call has no such check.
            this._propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("EditMode"))
            {
                this._arraylist.Add("EditMode");
            }
            // _column_list pairs each column name with a display label, mostly written in Chinese;
            // the label is free text and is never used as a key.
            if (!this._column_list.ContainsKey("EditMode"))
            {
                this._column_list.Add("EditMode", "操作类型");
            }
            // CTableColumn takes the column name, a dictionary name (empty for most columns), the
            // type name as a string that mirrors the SqlDbType above, and a number. The numbers
            // are used exactly as written.
            if (!this._list.ContainsKey("EditMode"))
            {
                this._list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            // Registered as InputOutput where every other column is Input, so any code that reads
            // values back after a call should look only at ID.
            this._propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!this._arraylist.Contains("ID"))
            {
                this._arraylist.Add("ID");
            }
            if (!this._column_list.ContainsKey("ID"))
            {
                this._column_list.Add("ID", "自动ID");
            }
            if (!this._list.ContainsKey("ID"))
            {
                this._list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }
            // Registration strings must match the property casing exactly, "productID" here and
            // "InQuireId" further down. The CTableColumn number jumps from 2 to 6 at this column.
            this._propertycollection.Add(new ParaProperty("productID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("productID"))
            {
                this._arraylist.Add("productID");
            }
            if (!this._column_list.ContainsKey("productID"))
            {
                this._column_list.Add("productID", "产品ID");
            }
            if (!this._list.ContainsKey("productID"))
            {
                this._list.Add("productID", new CTableColumn("productID", "", "Int", 6));
            }
            this._propertycollection.Add(new ParaProperty("SpecID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("SpecID"))
            {
                this._arraylist.Add("SpecID");
            }
            if (!this._column_list.ContainsKey("SpecID"))
            {
                this._column_list.Add("SpecID", "规格ID");
            }
            if (!this._list.ContainsKey("SpecID"))
            {
                this._list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 7));
            }
            // First VarChar column. Its backing field was set to "" above, so an unset PriceType
            // is sent as empty text rather than null.
            this._propertycollection.Add(new ParaProperty("PriceType", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("PriceType"))
            {
                this._arraylist.Add("PriceType");
            }
            if (!this._column_list.ContainsKey("PriceType"))
            {
                this._column_list.Add("PriceType", "价格类型");
            }
            if (!this._list.ContainsKey("PriceType"))
            {
                this._list.Add("PriceType", new CTableColumn("PriceType", "", "VarChar", 8));
            }
            // First of five columns that carry a dictionary name. Besides the usual steps, it gets
            // an extra CQueryShowPara entry in _qurycollection built from a separate CTableColumn
            // with the same four arguments. If the dictionary name or number changes, both the
            // query entry and the _list entry must be edited to stay alike.
            this._propertycollection.Add(new ParaProperty("MoneyType", ParameterDirection.Input, SqlDbType.Int));
            this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyType", "DictCurrency", "Int", 9)));
            if (!this._arraylist.Contains("MoneyType"))
            {
                this._arraylist.Add("MoneyType");
            }
            if (!this._column_list.ContainsKey("MoneyType"))
            {
                this._column_list.Add("MoneyType", "币种");
            }
            if (!this._list.ContainsKey("MoneyType"))
            {
                this._list.Add("MoneyType", new CTableColumn("MoneyType", "DictCurrency", "Int", 9));
            }
            // Memo has no dictionary name, so it gets no query-display entry; only the five
            // dictionary-backed columns reach _qurycollection.
            this._propertycollection.Add(new ParaProperty("Memo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("Memo"))
            {
                this._arraylist.Add("Memo");
            }
            if (!this._column_list.ContainsKey("Memo"))
            {
                this._column_list.Add("Memo", "反馈说明");
            }
            if (!this._list.ContainsKey("Memo"))
            {
                this._list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 10));
            }
            // MinOrderQty, ProviderPrice, CheckPrice, ProductRatio and PartsRatio are the decimal
            // columns, all registered as SqlDbType.Decimal and all starting at 0m.
            this._propertycollection.Add(new ParaProperty("MinOrderQty", ParameterDirection.Input, SqlDbType.Decimal));
            if (!this._arraylist.Contains("MinOrderQty"))
            {
                this._arraylist.Add("MinOrderQty");
            }
            if (!this._column_list.ContainsKey("MinOrderQty"))
            {
                this._column_list.Add("MinOrderQty", "最小订量");
            }
            if (!this._list.ContainsKey("MinOrderQty"))
            {
                this._list.Add("MinOrderQty", new CTableColumn("MinOrderQty", "", "Decimal", 11));
            }
            this._propertycollection.Add(new ParaProperty("ProviderPrice", ParameterDirection.Input, SqlDbType.Decimal));
            if (!this._arraylist.Contains("ProviderPrice"))
            {
                this._arraylist.Add("ProviderPrice");
            }
            if (!this._column_list.ContainsKey("ProviderPrice"))
            {
                this._column_list.Add("ProviderPrice", "厂商报价");
            }
            if (!this._list.ContainsKey("ProviderPrice"))
            {
                this._list.Add("ProviderPrice", new CTableColumn("ProviderPrice", "", "Decimal", 12));
            }
            // CheckMoneyType reuses the same "DictCurrency" dictionary as MoneyType, so both
            // currency columns resolve against one dictionary while keeping separate numbers, 9
            // and 13.
            this._propertycollection.Add(new ParaProperty("CheckMoneyType", ParameterDirection.Input, SqlDbType.Int));
            this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CheckMoneyType", "DictCurrency", "Int", 13)));
            if (!this._arraylist.Contains("CheckMoneyType"))
            {
                this._arraylist.Add("CheckMoneyType");
            }
            if (!this._column_list.ContainsKey("CheckMoneyType"))
            {
                this._column_list.Add("CheckMoneyType", "核算币种");
            }
            if (!this._list.ContainsKey("CheckMoneyType"))
            {
                this._list.Add("CheckMoneyType", new CTableColumn("CheckMoneyType", "DictCurrency", "Int", 13));
            }
            this._propertycollection.Add(new ParaProperty("CheckPrice", ParameterDirection.Input, SqlDbType.Decimal));
            if (!this._arraylist.Contains("CheckPrice"))
            {
                this._arraylist.Add("CheckPrice");
            }
            if (!this._column_list.ContainsKey("CheckPrice"))
            {
                this._column_list.Add("CheckPrice", "核算价格");
            }
            if (!this._list.ContainsKey("CheckPrice"))
            {
                this._list.Add("CheckPrice", new CTableColumn("CheckPrice", "", "Decimal", 14));
            }
            // The char field is registered as SqlDbType.Char with type name "Char", keeping the
            // CLR type, the SqlDbType and the CTableColumn type string consistent.
            this._propertycollection.Add(new ParaProperty("IsDefault", ParameterDirection.Input, SqlDbType.Char));
            if (!this._arraylist.Contains("IsDefault"))
            {
                this._arraylist.Add("IsDefault");
            }
            if (!this._column_list.ContainsKey("IsDefault"))
            {
                this._column_list.Add("IsDefault", "推荐采纳");
            }
            if (!this._list.ContainsKey("IsDefault"))
            {
                this._list.Add("IsDefault", new CTableColumn("IsDefault", "", "Char", 15));
            }
            // The number is written in hex from here on: 0x10 is 16 and follows the 15 used by
            // IsDefault. ReturnApproveStatus is looked up through "DictInqRetApprove" and gets a
            // query-display entry.
            this._propertycollection.Add(new ParaProperty("ReturnApproveStatus", ParameterDirection.Input, SqlDbType.Int));
            this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ReturnApproveStatus", "DictInqRetApprove", "Int", 0x10)));
            if (!this._arraylist.Contains("ReturnApproveStatus"))
            {
                this._arraylist.Add("ReturnApproveStatus");
            }
            if (!this._column_list.ContainsKey("ReturnApproveStatus"))
            {
                this._column_list.Add("ReturnApproveStatus", "反馈审批状态");
            }
            if (!this._list.ContainsKey("ReturnApproveStatus"))
            {
                this._list.Add("ReturnApproveStatus", new CTableColumn("ReturnApproveStatus", "DictInqRetApprove", "Int", 0x10));
            }
            // GoodsUnit and ProviderUnit both use the "DictNumUnt" dictionary and are the only
            // VarChar columns that get a query-display entry.
            this._propertycollection.Add(new ParaProperty("GoodsUnit", ParameterDirection.Input, SqlDbType.VarChar));
            this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 0x11)));
            if (!this._arraylist.Contains("GoodsUnit"))
            {
                this._arraylist.Add("GoodsUnit");
            }
            if (!this._column_list.ContainsKey("GoodsUnit"))
            {
                this._column_list.Add("GoodsUnit", "询价单位");
            }
            if (!this._list.ContainsKey("GoodsUnit"))
            {
                this._list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 0x11));
            }
            this._propertycollection.Add(new ParaProperty("GoodsCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("GoodsCode"))
            {
                this._arraylist.Add("GoodsCode");
            }
            if (!this._column_list.ContainsKey("GoodsCode"))
            {
                this._column_list.Add("GoodsCode", "产品编码");
            }
            if (!this._list.ContainsKey("GoodsCode"))
            {
                this._list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 0x12));
            }
            this._propertycollection.Add(new ParaProperty("SpecNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("SpecNo"))
            {
                this._arraylist.Add("SpecNo");
            }
            if (!this._column_list.ContainsKey("SpecNo"))
            {
                this._column_list.Add("SpecNo", "规格编号");
            }
            if (!this._list.ContainsKey("SpecNo"))
            {
                this._list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 0x13));
            }
            this._propertycollection.Add(new ParaProperty("CustGoodsCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("CustGoodsCode"))
            {
                this._arraylist.Add("CustGoodsCode");
            }
            if (!this._column_list.ContainsKey("CustGoodsCode"))
            {
                this._column_list.Add("CustGoodsCode", "客户货号");
            }
            if (!this._list.ContainsKey("CustGoodsCode"))
            {
                // Written in decimal as 20, which is 0x14, between the 0x13 and 0x15 used by its
                // neighbours, so the mixed notation does not break the sequence.
                this._list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 20));
            }
            this._propertycollection.Add(new ParaProperty("GoodsCName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("GoodsCName"))
            {
                this._arraylist.Add("GoodsCName");
            }
            if (!this._column_list.ContainsKey("GoodsCName"))
            {
                this._column_list.Add("GoodsCName", "中文名称");
            }
            if (!this._list.ContainsKey("GoodsCName"))
            {
                this._list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 0x15));
            }
            this._propertycollection.Add(new ParaProperty("GoodsEName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("GoodsEName"))
            {
                this._arraylist.Add("GoodsEName");
            }
            if (!this._column_list.ContainsKey("GoodsEName"))
            {
                this._column_list.Add("GoodsEName", "英文名称");
            }
            if (!this._list.ContainsKey("GoodsEName"))
            {
                this._list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 0x16));
            }
            // InQuireId is registered with number 0x17, and the next column, GoodsCDesc, uses 0x17
            // too. The numbers are not unique across columns, so they cannot serve as a key; look
            // columns up by name.
            this._propertycollection.Add(new ParaProperty("InQuireId", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("InQuireId"))
            {
                this._arraylist.Add("InQuireId");
            }
            if (!this._column_list.ContainsKey("InQuireId"))
            {
                this._column_list.Add("InQuireId", "询价ID");
            }
            if (!this._list.ContainsKey("InQuireId"))
            {
                this._list.Add("InQuireId", new CTableColumn("InQuireId", "", "Int", 0x17));
            }
            this._propertycollection.Add(new ParaProperty("GoodsCDesc", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("GoodsCDesc"))
            {
                this._arraylist.Add("GoodsCDesc");
            }
            if (!this._column_list.ContainsKey("GoodsCDesc"))
            {
                this._column_list.Add("GoodsCDesc", "中文描述");
            }
            if (!this._list.ContainsKey("GoodsCDesc"))
            {
                this._list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc", "", "VarChar", 0x17));
            }
            this._propertycollection.Add(new ParaProperty("GoodsEDesc", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("GoodsEDesc"))
            {
                this._arraylist.Add("GoodsEDesc");
            }
            if (!this._column_list.ContainsKey("GoodsEDesc"))
            {
                this._column_list.Add("GoodsEDesc", "英文描述");
            }
            if (!this._list.ContainsKey("GoodsEDesc"))
            {
                this._list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc", "", "VarChar", 0x18));
            }
            this._propertycollection.Add(new ParaProperty("GoodsSpec", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("GoodsSpec"))
            {
                this._arraylist.Add("GoodsSpec");
            }
            if (!this._column_list.ContainsKey("GoodsSpec"))
            {
                this._column_list.Add("GoodsSpec", "规格说明");
            }
            if (!this._list.ContainsKey("GoodsSpec"))
            {
                this._list.Add("GoodsSpec", new CTableColumn("GoodsSpec", "", "VarChar", 0x19));
            }
            // 30 here is 0x1e, one below IsEntity's 0x1f. After that the sequence skips 0x20 and
            // resumes at 0x21 for SourceId.
            this._propertycollection.Add(new ParaProperty("InquireType", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("InquireType"))
            {
                this._arraylist.Add("InquireType");
            }
            if (!this._column_list.ContainsKey("InquireType"))
            {
                this._column_list.Add("InquireType", "询价类型");
            }
            if (!this._list.ContainsKey("InquireType"))
            {
                this._list.Add("InquireType", new CTableColumn("InquireType", "", "Int", 30));
            }
            this._propertycollection.Add(new ParaProperty("IsEntity", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("IsEntity"))
            {
                this._arraylist.Add("IsEntity");
            }
            if (!this._column_list.ContainsKey("IsEntity"))
            {
                this._column_list.Add("IsEntity", "是否实际数据");
            }
            if (!this._list.ContainsKey("IsEntity"))
            {
                this._list.Add("IsEntity", new CTableColumn("IsEntity", "", "Int", 0x1f));
            }
            this._propertycollection.Add(new ParaProperty("SourceId", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("SourceId"))
            {
                this._arraylist.Add("SourceId");
            }
            if (!this._column_list.ContainsKey("SourceId"))
            {
                this._column_list.Add("SourceId", "来源ID");
            }
            if (!this._list.ContainsKey("SourceId"))
            {
                this._list.Add("SourceId", new CTableColumn("SourceId", "", "Int", 0x21));
            }
            this._propertycollection.Add(new ParaProperty("GoodSpecNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("GoodSpecNo"))
            {
                this._arraylist.Add("GoodSpecNo");
            }
            if (!this._column_list.ContainsKey("GoodSpecNo"))
            {
                this._column_list.Add("GoodSpecNo", "产品规格编号");
            }
            if (!this._list.ContainsKey("GoodSpecNo"))
            {
                this._list.Add("GoodSpecNo", new CTableColumn("GoodSpecNo", "", "VarChar", 0x22));
            }
            // Second column on "DictNumUnt", with its own query-display entry at 0x24. The number
            // then runs on through BackMemo 0x25, FMinSign 0x26 and ProductStatus 0x27.
            this._propertycollection.Add(new ParaProperty("ProviderUnit", ParameterDirection.Input, SqlDbType.VarChar));
            this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ProviderUnit", "DictNumUnt", "VarChar", 0x24)));
            if (!this._arraylist.Contains("ProviderUnit"))
            {
                this._arraylist.Add("ProviderUnit");
            }
            if (!this._column_list.ContainsKey("ProviderUnit"))
            {
                this._column_list.Add("ProviderUnit", "报价单位");
            }
            if (!this._list.ContainsKey("ProviderUnit"))
            {
                this._list.Add("ProviderUnit", new CTableColumn("ProviderUnit", "DictNumUnt", "VarChar", 0x24));
            }
            this._propertycollection.Add(new ParaProperty("BackMemo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("BackMemo"))
            {
                this._arraylist.Add("BackMemo");
            }
            if (!this._column_list.ContainsKey("BackMemo"))
            {
                this._column_list.Add("BackMemo", "退回意见");
            }
            if (!this._list.ContainsKey("BackMemo"))
            {
                this._list.Add("BackMemo", new CTableColumn("BackMemo", "", "VarChar", 0x25));
            }
            this._propertycollection.Add(new ParaProperty("FMinSign", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("FMinSign"))
            {
                this._arraylist.Add("FMinSign");
            }
            if (!this._column_list.ContainsKey("FMinSign"))
            {
                this._column_list.Add("FMinSign", "最低价格");
            }
            if (!this._list.ContainsKey("FMinSign"))
            {
                this._list.Add("FMinSign", new CTableColumn("FMinSign", "", "Int", 0x26));
            }
            this._propertycollection.Add(new ParaProperty("ProductStatus", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("ProductStatus"))
            {
                this._arraylist.Add("ProductStatus");
            }
            if (!this._column_list.ContainsKey("ProductStatus"))
            {
                this._column_list.Add("ProductStatus", "产品状态");
            }
            if (!this._list.ContainsKey("ProductStatus"))
            {
                this._list.Add("ProductStatus", new CTableColumn("ProductStatus", "", "Int", 0x27));
            }
            // GroupText takes 0x2a, so 0x28 and 0x29 are not used by any column in this class.
            this._propertycollection.Add(new ParaProperty("GroupText", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("GroupText"))
            {
                this._arraylist.Add("GroupText");
            }
            if (!this._column_list.ContainsKey("GroupText"))
            {
                this._column_list.Add("GroupText", "分组内容");
            }
            if (!this._list.ContainsKey("GroupText"))
            {
                this._list.Add("GroupText", new CTableColumn("GroupText", "", "VarChar", 0x2a));
            }
            this._propertycollection.Add(new ParaProperty("InquireRtnID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("InquireRtnID"))
            {
                this._arraylist.Add("InquireRtnID");
            }
            if (!this._column_list.ContainsKey("InquireRtnID"))
            {
                this._column_list.Add("InquireRtnID", "询价反馈ID");
            }
            if (!this._list.ContainsKey("InquireRtnID"))
            {
                this._list.Add("InquireRtnID", new CTableColumn("InquireRtnID", "", "Int", 0x2b));
            }
            // The first GUID-style column registered as Char. RECGUID and SpecGuId follow the same
            // pattern, with SpecGuId starting at "" like the others.
            this._propertycollection.Add(new ParaProperty("RelateGUID", ParameterDirection.Input, SqlDbType.Char));
            if (!this._arraylist.Contains("RelateGUID"))
            {
                this._arraylist.Add("RelateGUID");
            }
            if (!this._column_list.ContainsKey("RelateGUID"))
            {
                this._column_list.Add("RelateGUID", "关联GUID");
            }
            if (!this._list.ContainsKey("RelateGUID"))
            {
                this._list.Add("RelateGUID", new CTableColumn("RelateGUID", "", "Char", 0x2c));
            }
            this._propertycollection.Add(new ParaProperty("RECGUID", ParameterDirection.Input, SqlDbType.Char));
            if (!this._arraylist.Contains("RECGUID"))
            {
                this._arraylist.Add("RECGUID");
            }
            if (!this._column_list.ContainsKey("RECGUID"))
            {
                // RECGUID's display label is its own name rather than a translated label, and
                // SpecGuId below is handled the same way.
                this._column_list.Add("RECGUID", "RECGUID");
            }
            if (!this._list.ContainsKey("RECGUID"))
            {
                this._list.Add("RECGUID", new CTableColumn("RECGUID", "", "Char", 0x2d));
            }
            // ProductRatio takes 0x2d, already used by RECGUID just above. PartsRatio repeats
            // SpecGuId's 0x2e, and SourceGoodsSpecNo repeats ProviderName's 0x2f, so three more
            // pairs share a number.
            this._propertycollection.Add(new ParaProperty("ProductRatio", ParameterDirection.Input, SqlDbType.Decimal));
            if (!this._arraylist.Contains("ProductRatio"))
            {
                this._arraylist.Add("ProductRatio");
            }
            if (!this._column_list.ContainsKey("ProductRatio"))
            {
                this._column_list.Add("ProductRatio", "成品配比");
            }
            if (!this._list.ContainsKey("ProductRatio"))
            {
                this._list.Add("ProductRatio", new CTableColumn("ProductRatio", "", "Decimal", 0x2d));
            }
            this._propertycollection.Add(new ParaProperty("SpecGuId", ParameterDirection.Input, SqlDbType.Char));
            if (!this._arraylist.Contains("SpecGuId"))
            {
                this._arraylist.Add("SpecGuId");
            }
            if (!this._column_list.ContainsKey("SpecGuId"))
            {
                this._column_list.Add("SpecGuId", "SpecGuId");
            }
            if (!this._list.ContainsKey("SpecGuId"))
            {
                this._list.Add("SpecGuId", new CTableColumn("SpecGuId", "", "Char", 0x2e));
            }
            this._propertycollection.Add(new ParaProperty("PartsRatio", ParameterDirection.Input, SqlDbType.Decimal));
            if (!this._arraylist.Contains("PartsRatio"))
            {
                this._arraylist.Add("PartsRatio");
            }
            if (!this._column_list.ContainsKey("PartsRatio"))
            {
                this._column_list.Add("PartsRatio", "配件配比");
            }
            if (!this._list.ContainsKey("PartsRatio"))
            {
                this._list.Add("PartsRatio", new CTableColumn("PartsRatio", "", "Decimal", 0x2e));
            }
            this._propertycollection.Add(new ParaProperty("ProviderName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("ProviderName"))
            {
                this._arraylist.Add("ProviderName");
            }
            if (!this._column_list.ContainsKey("ProviderName"))
            {
                this._column_list.Add("ProviderName", "询价工厂");
            }
            if (!this._list.ContainsKey("ProviderName"))
            {
                this._list.Add("ProviderName", new CTableColumn("ProviderName", "", "VarChar", 0x2f));
            }
            this._propertycollection.Add(new ParaProperty("SourceGoodsSpecNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("SourceGoodsSpecNo"))
            {
                this._arraylist.Add("SourceGoodsSpecNo");
            }
            if (!this._column_list.ContainsKey("SourceGoodsSpecNo"))
            {
                this._column_list.Add("SourceGoodsSpecNo", "原产品规格编号");
            }
            if (!this._list.ContainsKey("SourceGoodsSpecNo"))
            {
                this._list.Add("SourceGoodsSpecNo", new CTableColumn("SourceGoodsSpecNo", "", "VarChar", 0x2f));
            }
            this._propertycollection.Add(new ParaProperty("ProviderID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("ProviderID"))
            {
                this._arraylist.Add("ProviderID");
            }
            if (!this._column_list.ContainsKey("ProviderID"))
            {
                this._column_list.Add("ProviderID", "询价工厂ID");
            }
            if (!this._list.ContainsKey("ProviderID"))
            {
                this._list.Add("ProviderID", new CTableColumn("ProviderID", "", "Int", 0x30));
            }
            // ReturnDate is registered as DateTime while the property holds a string seeded with
            // "1999-1-1", so the text has to be readable as a date wherever the value is turned
            // into a DateTime parameter.
            this._propertycollection.Add(new ParaProperty("ReturnDate", ParameterDirection.Input, SqlDbType.DateTime));
            if (!this._arraylist.Contains("ReturnDate"))
            {
                this._arraylist.Add("ReturnDate");
            }
            if (!this._column_list.ContainsKey("ReturnDate"))
            {
                this._column_list.Add("ReturnDate", "询价反馈日期");
            }
            if (!this._list.ContainsKey("ReturnDate"))
            {
                this._list.Add("ReturnDate", new CTableColumn("ReturnDate", "", "DateTime", 0x31));
            }
            this._propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("OpCode"))
            {
                this._arraylist.Add("OpCode");
            }
            if (!this._column_list.ContainsKey("OpCode"))
            {
                this._column_list.Add("OpCode", "询价人员");
            }
            if (!this._list.ContainsKey("OpCode"))
            {
                // Written in decimal as 50, which is 0x32, between ProviderID's 0x31 run and
                // OpName's 0x33, so the sequence stays in step.
                this._list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 50));
            }
            this._propertycollection.Add(new ParaProperty("OpName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("OpName"))
            {
                this._arraylist.Add("OpName");
            }
            if (!this._column_list.ContainsKey("OpName"))
            {
                this._column_list.Add("OpName", "询价人员名称");
            }
            if (!this._list.ContainsKey("OpName"))
            {
                this._list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 0x33));
            }
            this._propertycollection.Add(new ParaProperty("TaskInquireId", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("TaskInquireId"))
            {
                this._arraylist.Add("TaskInquireId");
            }
            if (!this._column_list.ContainsKey("TaskInquireId"))
            {
                this._column_list.Add("TaskInquireId", "询价任务ID");
            }
            if (!this._list.ContainsKey("TaskInquireId"))
            {
                this._list.Add("TaskInquireId", new CTableColumn("TaskInquireId", "", "Int", 0x34));
            }
            // Second DateTime column, backed by a string with the same "1999-1-1" default as
            // ReturnDate.
            this._propertycollection.Add(new ParaProperty("InquireDate", ParameterDirection.Input, SqlDbType.DateTime));
            if (!this._arraylist.Contains("InquireDate"))
            {
                this._arraylist.Add("InquireDate");
            }
            if (!this._column_list.ContainsKey("InquireDate"))
            {
                this._column_list.Add("InquireDate", "询价日期");
            }
            if (!this._list.ContainsKey("InquireDate"))
            {
                this._list.Add("InquireDate", new CTableColumn("InquireDate", "", "DateTime", 0x35));
            }
            // Last registration, so InquireNo is last in _arraylist. A new column added after it
            // will appear after InquireNo in that ordered list.
            this._propertycollection.Add(new ParaProperty("InquireNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("InquireNo"))
            {
                this._arraylist.Add("InquireNo");
            }
            if (!this._column_list.ContainsKey("InquireNo"))
            {
                this._column_list.Add("InquireNo", "询价单号");
            }
            if (!this._list.ContainsKey("InquireNo"))
            {
                this._list.Add("InquireNo", new CTableColumn("InquireNo", "", "VarChar", 0x36));
            }
        }

        /// <summary>
        /// Returns a new object on every call, with no caching, so each caller gets its own field
        /// values. Each call also repeats the full registration pass of the constructor.
        /// </summary>
        public static CPara_100031 Instance()
        {
            return new CPara_100031();
        }

        /// <summary>
        /// Like every property below, it only reads or writes its backing field, with no
        /// validation, conversion or change notification. Assigning null or an out-of-range value
        /// is stored as given.
        /// </summary>
        public string BackMemo
        {
            get
            {
                return this._BackMemo;
            }
            set
            {
                this._BackMemo = value;
            }
        }

        /// <summary>
        /// Registered with the "DictCurrency" dictionary, so the int stored here is the value
        /// looked up in that dictionary, as it is for MoneyType.
        /// </summary>
        public int CheckMoneyType
        {
            get
            {
                return this._CheckMoneyType;
            }
            set
            {
                this._CheckMoneyType = value;
            }
        }

        public decimal CheckPrice
        {
            get
            {
                return this._CheckPrice;
            }
            set
            {
                this._CheckPrice = value;
            }
        }

        public string CustGoodsCode
        {
            get
            {
                return this._CustGoodsCode;
            }
            set
            {
                this._CustGoodsCode = value;
            }
        }

        /// <summary>
        /// Registered as Input only, so setting EditMode passes a value out but nothing comes back
        /// into it. Left unset it is 0.
        /// </summary>
        public int EditMode
        {
            get
            {
                return this._EditMode;
            }
            set
            {
                this._EditMode = value;
            }
        }

        public int FMinSign
        {
            get
            {
                return this._FMinSign;
            }
            set
            {
                this._FMinSign = value;
            }
        }

        public string GoodsCDesc
        {
            get
            {
                return this._GoodsCDesc;
            }
            set
            {
                this._GoodsCDesc = value;
            }
        }

        public string GoodsCName
        {
            get
            {
                return this._GoodsCName;
            }
            set
            {
                this._GoodsCName = value;
            }
        }

        public string GoodsCode
        {
            get
            {
                return this._GoodsCode;
            }
            set
            {
                this._GoodsCode = value;
            }
        }

        public string GoodsEDesc
        {
            get
            {
                return this._GoodsEDesc;
            }
            set
            {
                this._GoodsEDesc = value;
            }
        }

        public string GoodsEName
        {
            get
            {
                return this._GoodsEName;
            }
            set
            {
                this._GoodsEName = value;
            }
        }

        public string GoodSpecNo
        {
            get
            {
                return this._GoodSpecNo;
            }
            set
            {
                this._GoodSpecNo = value;
            }
        }

        public string GoodsSpec
        {
            get
            {
                return this._GoodsSpec;
            }
            set
            {
                this._GoodsSpec = value;
            }
        }

        /// <summary>
        /// Shares the "DictNumUnt" dictionary with ProviderUnit, so the two string values come from
        /// the same set of entries.
        /// </summary>
        public string GoodsUnit
        {
            get
            {
                return this._GoodsUnit;
            }
            set
            {
                this._GoodsUnit = value;
            }
        }

        /// <summary>
        /// Backed by the only InputOutput registration. Code that expects a generated or returned
        /// ID reads it back from here after the parameters have been processed.
        /// </summary>
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
            }
        }

        /// <summary>
        /// A single char that starts at '0', not '\0', and is registered as SqlDbType.Char.
        /// </summary>
        public char IsDefault
        {
            get
            {
                return this._IsDefault;
            }
            set
            {
                this._IsDefault = value;
            }
        }

        public int IsEntity
        {
            get
            {
                return this._IsEntity;
            }
            set
            {
                this._IsEntity = value;
            }
        }

        public int InQuireId
        {
            get
            {
                return this._InQuireId;
            }
            set
            {
                this._InQuireId = value;
            }
        }

        /// <summary>
        /// Returns the text held in _InquireDate, "1999-1-1" until set, even though the column is
        /// described as DateTime. Callers parse it themselves if they need a DateTime.
        /// </summary>
        public string InquireDate
        {
            get
            {
                return this._InquireDate;
            }
            set
            {
                this._InquireDate = value;
            }
        }

        public int InquireRtnID
        {
            get
            {
                return this._InquireRtnID;
            }
            set
            {
                this._InquireRtnID = value;
            }
        }

        public string InquireNo
        {
            get
            {
                return this._InquireNo;
            }
            set
            {
                this._InquireNo = value;
            }
        }

        public int InquireType
        {
            get
            {
                return this._InquireType;
            }
            set
            {
                this._InquireType = value;
            }
        }

        /// <summary>
        /// Registered with "DictCurrency" and a query-display entry at number 9; the int is
        /// whatever value that dictionary uses.
        /// </summary>
        public int MoneyType
        {
            get
            {
                return this._MoneyType;
            }
            set
            {
                this._MoneyType = value;
            }
        }

        public decimal MinOrderQty
        {
            get
            {
                return this._MinOrderQty;
            }
            set
            {
                this._MinOrderQty = value;
            }
        }

        public string Memo
        {
            get
            {
                return this._Memo;
            }
            set
            {
                this._Memo = value;
            }
        }

        public string OpCode
        {
            get
            {
                return this._OpCode;
            }
            set
            {
                this._OpCode = value;
            }
        }

        public string OpName
        {
            get
            {
                return this._OpName;
            }
            set
            {
                this._OpName = value;
            }
        }

        public decimal PartsRatio
        {
            get
            {
                return this._PartsRatio;
            }
            set
            {
                this._PartsRatio = value;
            }
        }

        public string PriceType
        {
            get
            {
                return this._PriceType;
            }
            set
            {
                this._PriceType = value;
            }
        }

        public decimal ProductRatio
        {
            get
            {
                return this._ProductRatio;
            }
            set
            {
                this._ProductRatio = value;
            }
        }

        /// <summary>
        /// Starts with a lower-case letter to match its registration strings; renaming it alone
        /// would break the name match with the registered column.
        /// </summary>
        public int productID
        {
            get
            {
                return this._productID;
            }
            set
            {
                this._productID = value;
            }
        }

        public int ProductStatus
        {
            get
            {
                return this._ProductStatus;
            }
            set
            {
                this._ProductStatus = value;
            }
        }

        public decimal ProviderPrice
        {
            get
            {
                return this._ProviderPrice;
            }
            set
            {
                this._ProviderPrice = value;
            }
        }

        public string ProviderName
        {
            get
            {
                return this._ProviderName;
            }
            set
            {
                this._ProviderName = value;
            }
        }

        public int ProviderID
        {
            get
            {
                return this._ProviderID;
            }
            set
            {
                this._ProviderID = value;
            }
        }

        /// <summary>
        /// Uses the same "DictNumUnt" dictionary as GoodsUnit and has its own query-display entry
        /// at 0x24.
        /// </summary>
        public string ProviderUnit
        {
            get
            {
                return this._ProviderUnit;
            }
            set
            {
                this._ProviderUnit = value;
            }
        }

        /// <summary>
        /// A string registered as SqlDbType.Char. It starts empty, and its label in _column_list is
        /// simply its own name.
        /// </summary>
        public string RECGUID
        {
            get
            {
                return this._RECGUID;
            }
            set
            {
                this._RECGUID = value;
            }
        }

        public string RelateGUID
        {
            get
            {
                return this._RelateGUID;
            }
            set
            {
                this._RelateGUID = value;
            }
        }

        /// <summary>
        /// A string seeded with "1999-1-1" but described as a DateTime column. Setting text that
        /// does not read as a date leaves the property itself unaffected, since the setter does not
        /// check it.
        /// </summary>
        public string ReturnDate
        {
            get
            {
                return this._ReturnDate;
            }
            set
            {
                this._ReturnDate = value;
            }
        }

        /// <summary>
        /// Backed by "DictInqRetApprove" with a query-display entry at 0x10; the int is a value
        /// from that dictionary, and a new instance holds 0.
        /// </summary>
        public int ReturnApproveStatus
        {
            get
            {
                return this._ReturnApproveStatus;
            }
            set
            {
                this._ReturnApproveStatus = value;
            }
        }

        public string GroupText
        {
            get
            {
                return this._GroupText;
            }
            set
            {
                this._GroupText = value;
            }
        }

        public string SourceGoodsSpecNo
        {
            get
            {
                return this._SourceGoodsSpecNo;
            }
            set
            {
                this._SourceGoodsSpecNo = value;
            }
        }

        public int SourceId
        {
            get
            {
                return this._SourceId;
            }
            set
            {
                this._SourceId = value;
            }
        }

        /// <summary>
        /// A Char-registered string that starts as ""; like RECGUID, its display label is its own
        /// name.
        /// </summary>
        public string SpecGuId
        {
            get
            {
                return this._SpecGuId;
            }
            set
            {
                this._SpecGuId = value;
            }
        }

        public int SpecID
        {
            get
            {
                return this._SpecID;
            }
            set
            {
                this._SpecID = value;
            }
        }

        public string SpecNo
        {
            get
            {
                return this._SpecNo;
            }
            set
            {
                this._SpecNo = value;
            }
        }

        /// <summary>
        /// Backing field for the column registered at 0x34, just before the two closing columns
        /// InquireDate and InquireNo. It is an int that reads 0 until set.
        /// </summary>
        public int TaskInquireId
        {
            get
            {
                return this._TaskInquireId;
            }
            set
            {
                this._TaskInquireId = value;
            }
        }
    }
}
