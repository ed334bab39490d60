/*
 * Describes one query's parameters to the inherited base-class machinery. It covers thirteen
 * caller-set input values and nine ReturnValue result columns, each with a SQL type, a display
 * caption and a position number. The private constructor does all the registration, in a fixed
 * order, into collections it fills from scratch. The static Instance method is the only way to
 * obtain an object. Input values are kept in int or string backing fields behind plain properties;
 * the result columns are only registered and have no property in this class.
 */
using System;
using System.Data;
namespace PelteVio.Bill
{
    /// <summary>
    /// The base class supplies the _propertycollection, _qurycollection, _list, _column_list and
    /// _arraylist members that the constructor assigns and fills. Only the thirteen Input
    /// parameters get a property here, one each, with the same spelling as its registered name.
    /// </summary>
    public class CPara_stat310208 : EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// Declared apart from the other backing fields but behaves the same; 0 is the value passed
        /// on when a caller never sets CustID.
        /// </summary>
        private int _CustID = 0;
        /// <summary>
        /// The property names are not tied to the registration strings in the constructor by
        /// anything but matching spelling. Renaming one without the other leaves the two out of
        /// step.
        /// </summary>
        public string OpCode
        {
            get { return _OpCode;  }
            set { _OpCode = value; }
        }
        public int CustID
        {
            get { return _CustID;  }
            set { _CustID = value; }
        }
        public string SettleMode
        {
            get { return _SettleMode;  }
            set { _SettleMode = value; }
        }
        public string TransMode
        {
            get { return _TransMode;  }
            set { _TransMode = value; }
        }
        /// <summary>
        /// dtfInvoice and dttInvoice are strings here although they are registered as
        /// SqlDbType.DateTime. The value must therefore be text a date conversion can read, and the
        /// default is the literal "1999-1-1".
        /// </summary>
        public string dtfInvoice
        {
            get { return _dtfInvoice;  }
            set { _dtfInvoice = value; }
        }
        public string dttInvoice
        {
            get { return _dttInvoice;  }
            set { _dttInvoice = value; }
        }
        public string StartPlace
        {
            get { return _StartPlace;  }
            set { _StartPlace = value; }
        }
        public string EndPlace
        {
            get { return _EndPlace;  }
            set { _EndPlace = value; }
        }
        public string PriceTerm
        {
            get { return _PriceTerm;  }
            set { _PriceTerm = value; }
        }
        /// <summary>
        /// CreateTimeB and CreateTimeE follow the same pattern as the invoice pair: string
        /// properties registered as DateTime parameters, defaulting to "1999-1-1".
        /// </summary>
        public string CreateTimeB
        {
            get { return _CreateTimeB;  }
            set { _CreateTimeB = value; }
        }
        public string CreateTimeE
        {
            get { return _CreateTimeE;  }
            set { _CreateTimeE = value; }
        }
        public string GoodsCode
        {
            get { return _GoodsCode;  }
            set { _GoodsCode = value; }
        }
        public string GoodsCName
        {
            get { return _GoodsCName;  }
            set { _GoodsCName = value; }
        }
        /// <summary>
        /// Text fields default to an empty string, not null, so every input property returns a
        /// string even when the caller sets nothing.
        /// </summary>
        private string _OpCode = "";
        private string _SettleMode = "";
        private string _TransMode = "";
        /// <summary>
        /// The four date fields all start at the same "1999-1-1" text, so both ends of each pair
        /// are equal until a caller changes them.
        /// </summary>
        private string _dtfInvoice = "1999-1-1";
        private string _dttInvoice = "1999-1-1";
        private string _StartPlace = "";
        private string _EndPlace = "";
        private string _PriceTerm = "";
        private string _CreateTimeB = "1999-1-1";
        private string _CreateTimeE = "1999-1-1";
        private string _GoodsCode = "";
        private string _GoodsCName = "";
        /// <summary>
        /// Private, so objects come only from Instance(). Each parameter is handled as one block:
        /// add to _propertycollection, optionally add to _qurycollection, then add to _arraylist,
        /// _column_list and _list, each guarded against a key already present.
        /// </summary>
        private CPara_stat310208()
        {
            // Both collections are assigned before any Add call below; moving these lines after
            // the first registration would leave the Adds with nothing to add to.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // The three lookup structures are created new for every object, so the ContainsKey and
            // Contains guards below only ever see names added earlier in this same constructor.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // _propertycollection.Add is never guarded, unlike the three structures below it, so
            // every ParaProperty built in this constructor is handed to it, including the repeated
            // GoodsCode and GoodsCName entries further down.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            // _arraylist keeps first-seen order, so its sequence follows the order of the blocks
            // in this constructor.
            if (!(_arraylist.Contains("OpCode")))
            {
                _arraylist.Add("OpCode");
            }
            // _column_list maps a parameter name to its display caption string.
            if (!(_column_list.ContainsKey("OpCode")))
            {
                _column_list.Add("OpCode", "业务员");
            }
            if (!(_list.ContainsKey("OpCode")))
            {
                // The fourth CTableColumn argument counts up block by block, 0 for OpCode through
                // 21 for FTotalMoney. The second argument is empty for any column without a Dict
                // source.
                _list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 0));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!(_arraylist.Contains("CustID")))
            {
                _arraylist.Add("CustID");
            }
            if (!(_column_list.ContainsKey("CustID")))
            {
                _column_list.Add("CustID", "客户");
            }
            if (!(_list.ContainsKey("CustID")))
            {
                // CustID is the only Input parameter of type Int, matching the int property and
                // backing field.
                _list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 1));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SettleMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            // Six blocks add a CQueryShowPara, and each pairs the column with a named Dict source:
            // SettleMode, TransMode, StartPlace, EndPlace, PriceTerm and MoneyKind. The same
            // CTableColumn arguments are repeated in the _list entry of the block.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("SettleMode", "DictPayMode", "VarChar", 2)));
            if (!(_arraylist.Contains("SettleMode")))
            {
                _arraylist.Add("SettleMode");
            }
            if (!(_column_list.ContainsKey("SettleMode")))
            {
                _column_list.Add("SettleMode", "结汇方式");
            }
            if (!(_list.ContainsKey("SettleMode")))
            {
                _list.Add("SettleMode", new EvlaRa.DataLib.CTableColumn("SettleMode", "DictPayMode", "VarChar", 2));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TransMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("TransMode", "DictTransMode", "VarChar", 3)));
            if (!(_arraylist.Contains("TransMode")))
            {
                _arraylist.Add("TransMode");
            }
            if (!(_column_list.ContainsKey("TransMode")))
            {
                _column_list.Add("TransMode", "运输方式");
            }
            if (!(_list.ContainsKey("TransMode")))
            {
                _list.Add("TransMode", new EvlaRa.DataLib.CTableColumn("TransMode", "DictTransMode", "VarChar", 3));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dtfInvoice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if (!(_arraylist.Contains("dtfInvoice")))
            {
                _arraylist.Add("dtfInvoice");
            }
            if (!(_column_list.ContainsKey("dtfInvoice")))
            {
                _column_list.Add("dtfInvoice", "发票日期");
            }
            if (!(_list.ContainsKey("dtfInvoice")))
            {
                _list.Add("dtfInvoice", new EvlaRa.DataLib.CTableColumn("dtfInvoice", "", "DateTime", 4));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dttInvoice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if (!(_arraylist.Contains("dttInvoice")))
            {
                _arraylist.Add("dttInvoice");
            }
            if (!(_column_list.ContainsKey("dttInvoice")))
            {
                // dttInvoice and CreateTimeE are given the identical caption string, so
                // _column_list captions alone cannot tell these two apart.
                _column_list.Add("dttInvoice", "至");
            }
            if (!(_list.ContainsKey("dttInvoice")))
            {
                _list.Add("dttInvoice", new EvlaRa.DataLib.CTableColumn("dttInvoice", "", "DateTime", 5));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StartPlace", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("StartPlace", "DictStartPlace", "VarChar", 6)));
            if (!(_arraylist.Contains("StartPlace")))
            {
                _arraylist.Add("StartPlace");
            }
            if (!(_column_list.ContainsKey("StartPlace")))
            {
                _column_list.Add("StartPlace", "起运地");
            }
            if (!(_list.ContainsKey("StartPlace")))
            {
                _list.Add("StartPlace", new EvlaRa.DataLib.CTableColumn("StartPlace", "DictStartPlace", "VarChar", 6));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EndPlace", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("EndPlace", "DictEndPlace", "VarChar", 7)));
            if (!(_arraylist.Contains("EndPlace")))
            {
                _arraylist.Add("EndPlace");
            }
            if (!(_column_list.ContainsKey("EndPlace")))
            {
                _column_list.Add("EndPlace", "目的地");
            }
            if (!(_list.ContainsKey("EndPlace")))
            {
                _list.Add("EndPlace", new EvlaRa.DataLib.CTableColumn("EndPlace", "DictEndPlace", "VarChar", 7));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PriceTerm", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 8)));
            if (!(_arraylist.Contains("PriceTerm")))
            {
                _arraylist.Add("PriceTerm");
            }
            if (!(_column_list.ContainsKey("PriceTerm")))
            {
                _column_list.Add("PriceTerm", "价格术语");
            }
            if (!(_list.ContainsKey("PriceTerm")))
            {
                _list.Add("PriceTerm", new EvlaRa.DataLib.CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 8));
            }
            // The second date pair is registered exactly like the invoice pair, with positions 9
            // and 10.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateTimeB", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if (!(_arraylist.Contains("CreateTimeB")))
            {
                _arraylist.Add("CreateTimeB");
            }
            if (!(_column_list.ContainsKey("CreateTimeB")))
            {
                _column_list.Add("CreateTimeB", "制单日期");
            }
            if (!(_list.ContainsKey("CreateTimeB")))
            {
                _list.Add("CreateTimeB", new EvlaRa.DataLib.CTableColumn("CreateTimeB", "", "DateTime", 9));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateTimeE", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if (!(_arraylist.Contains("CreateTimeE")))
            {
                _arraylist.Add("CreateTimeE");
            }
            if (!(_column_list.ContainsKey("CreateTimeE")))
            {
                _column_list.Add("CreateTimeE", "至");
            }
            if (!(_list.ContainsKey("CreateTimeE")))
            {
                _list.Add("CreateTimeE", new EvlaRa.DataLib.CTableColumn("CreateTimeE", "", "DateTime", 10));
            }
            // GoodsCode and GoodsCName are first registered as Input parameters, positions 11 and
            // 12.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!(_arraylist.Contains("GoodsCode")))
            {
                _arraylist.Add("GoodsCode");
            }
            if (!(_column_list.ContainsKey("GoodsCode")))
            {
                _column_list.Add("GoodsCode", "产品编码");
            }
            if (!(_list.ContainsKey("GoodsCode")))
            {
                _list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 11));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!(_arraylist.Contains("GoodsCName")))
            {
                _arraylist.Add("GoodsCName");
            }
            if (!(_column_list.ContainsKey("GoodsCName")))
            {
                _column_list.Add("GoodsCName", "中文名称");
            }
            if (!(_list.ContainsKey("GoodsCName")))
            {
                _list.Add("GoodsCName", new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 12));
            }
            // From here every entry uses ParameterDirection.ReturnValue. The parameters that
            // follow have no property or backing field in this class.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            // GoodsCode is already present from the Input block, so this guard and the two after
            // it are false. _arraylist keeps its one entry, and _list keeps the position-11 column
            // rather than position 13.
            if (!(_arraylist.Contains("GoodsCode")))
            {
                _arraylist.Add("GoodsCode");
            }
            if (!(_column_list.ContainsKey("GoodsCode")))
            {
                _column_list.Add("GoodsCode", "产品编码");
            }
            if (!(_list.ContainsKey("GoodsCode")))
            {
                _list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 13));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!(_arraylist.Contains("GoodsCName")))
            {
                _arraylist.Add("GoodsCName");
            }
            if (!(_column_list.ContainsKey("GoodsCName")))
            {
                // Because GoodsCName was added at position 12 with another caption, this caption
                // and the position-14 column are never stored; _column_list keeps the first
                // caption.
                _column_list.Add("GoodsCName", "产品名称");
            }
            if (!(_list.ContainsKey("GoodsCName")))
            {
                _list.Add("GoodsCName", new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 14));
            }
            // From GoodsNum on the names are new, so all three guards pass. _list positions
            // therefore jump from 12 to 15, leaving 13 and 14 unused.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!(_arraylist.Contains("GoodsNum")))
            {
                _arraylist.Add("GoodsNum");
            }
            if (!(_column_list.ContainsKey("GoodsNum")))
            {
                _column_list.Add("GoodsNum", "结汇数量");
            }
            if (!(_list.ContainsKey("GoodsNum")))
            {
                _list.Add("GoodsNum", new EvlaRa.DataLib.CTableColumn("GoodsNum", "", "Decimal", 15));
            }
            // SettleNum is the only result column of type Int apart from MoneyKind; the other new
            // result columns are Decimal.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SettleNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!(_arraylist.Contains("SettleNum")))
            {
                _arraylist.Add("SettleNum");
            }
            if (!(_column_list.ContainsKey("SettleNum")))
            {
                _column_list.Add("SettleNum", "结汇次数");
            }
            if (!(_list.ContainsKey("SettleNum")))
            {
                _list.Add("SettleNum", new EvlaRa.DataLib.CTableColumn("SettleNum", "", "Int", 16));
            }
            // SettlePercent is registered as Decimal like the other amount columns; its caption
            // includes a percent sign.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SettlePercent", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!(_arraylist.Contains("SettlePercent")))
            {
                _arraylist.Add("SettlePercent");
            }
            if (!(_column_list.ContainsKey("SettlePercent")))
            {
                _column_list.Add("SettlePercent", "金额比例(%)");
            }
            if (!(_list.ContainsKey("SettlePercent")))
            {
                _list.Add("SettlePercent", new EvlaRa.DataLib.CTableColumn("SettlePercent", "", "Decimal", 17));
            }
            // MoneyKind is the one ReturnValue column that also gets a query entry. The query
            // entry and the _list entry both use position 18.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKind", "DictCurrency", "Int", 18)));
            if (!(_arraylist.Contains("MoneyKind")))
            {
                _arraylist.Add("MoneyKind");
            }
            if (!(_column_list.ContainsKey("MoneyKind")))
            {
                _column_list.Add("MoneyKind", "币种");
            }
            if (!(_list.ContainsKey("MoneyKind")))
            {
                _list.Add("MoneyKind", new EvlaRa.DataLib.CTableColumn("MoneyKind", "DictCurrency", "Int", 18));
            }
            // The last three blocks register three Decimal total columns at positions 19, 20 and
            // 21, each with its own caption.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!(_arraylist.Contains("TotalMoney")))
            {
                _arraylist.Add("TotalMoney");
            }
            if (!(_column_list.ContainsKey("TotalMoney")))
            {
                _column_list.Add("TotalMoney", "人民币总额");
            }
            if (!(_list.ContainsKey("TotalMoney")))
            {
                _list.Add("TotalMoney", new EvlaRa.DataLib.CTableColumn("TotalMoney", "", "Decimal", 19));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FCTotalMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!(_arraylist.Contains("FCTotalMoney")))
            {
                _arraylist.Add("FCTotalMoney");
            }
            if (!(_column_list.ContainsKey("FCTotalMoney")))
            {
                _column_list.Add("FCTotalMoney", "总金额");
            }
            if (!(_list.ContainsKey("FCTotalMoney")))
            {
                _list.Add("FCTotalMoney", new EvlaRa.DataLib.CTableColumn("FCTotalMoney", "", "Decimal", 20));
            }
            // FTotalMoney is the final registration, so it ends _arraylist and holds the highest
            // position number, 21.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FTotalMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!(_arraylist.Contains("FTotalMoney")))
            {
                _arraylist.Add("FTotalMoney");
            }
            if (!(_column_list.ContainsKey("FTotalMoney")))
            {
                _column_list.Add("FTotalMoney", "美元总额");
            }
            if (!(_list.ContainsKey("FTotalMoney")))
            {
                _list.Add("FTotalMoney", new EvlaRa.DataLib.CTableColumn("FTotalMoney", "", "Decimal", 21));
            }
        }
        /// <summary>
        /// Despite the name, this is a plain factory: each call runs the private constructor again.
        /// Each call therefore returns a separate object with its own freshly built hashtables and
        /// list, and its own default field values.
        /// </summary>
        public static CPara_stat310208 Instance()
        {
            return new CPara_stat310208();
        }
    }
}
