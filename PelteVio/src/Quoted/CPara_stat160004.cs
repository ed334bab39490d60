/*
 * Describes the parameters and result columns of a second stored query with the same eleven Input
 * parameters, defaults and captions as CPara_stat160003. It differs only in its ReturnValue
 * columns: the three customer columns are replaced by one GroupType column, which leaves seventeen
 * registered names. The private constructor fills the inherited collections in a fixed order. Each
 * name goes into _propertycollection, _arraylist, _column_list and _list, and the eight names with
 * a Dict lookup table are also added to _qurycollection. Instance() returns a new object on each
 * call.
 */
using System;
using System.Collections;
using System.Data;

namespace PelteVio.Quoted
{
    /// <summary>
    /// Holds only the Input values. The collections that describe every parameter and column are
    /// inherited from CParaBase and filled in the constructor.
    /// </summary>
    public class CPara_stat160004 : EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// The getters and setters store values unchanged. Property names must stay equal to the
        /// Input names registered in the constructor, since that string is the only link between a
        /// value and its ParaProperty.
        /// </summary>
        public string OpCodes
        {
            get
            {
                return _OpCodes;
            }
            set
            {
                _OpCodes = value;
            }
        }
        public string CustTypes
        {
            get
            {
                return _CustTypes;
            }
            set
            {
                _CustTypes = value;
            }
        }
        /// <summary>
        /// Kept as a string although the constructor declares it SqlDbType.DateTime; the "1999-1-1"
        /// default is also a string and is not parsed here.
        /// </summary>
        public string QuotedDatFrom
        {
            get
            {
                return _QuotedDatFrom;
            }
            set
            {
                _QuotedDatFrom = value;
            }
        }
        /// <summary>
        /// Paired with QuotedDatFrom as a range; no ordering between the two is enforced.
        /// </summary>
        public string QuotedDatTo
        {
            get
            {
                return _QuotedDatTo;
            }
            set
            {
                _QuotedDatTo = value;
            }
        }
        public string PayMode
        {
            get
            {
                return _PayMode;
            }
            set
            {
                _PayMode = value;
            }
        }
        public string StartPlace
        {
            get
            {
                return _StartPlace;
            }
            set
            {
                _StartPlace = value;
            }
        }
        public string PriceTermID
        {
            get
            {
                return _PriceTermID;
            }
            set
            {
                _PriceTermID = value;
            }
        }
        public string EndPlace
        {
            get
            {
                return _EndPlace;
            }
            set
            {
                _EndPlace = value;
            }
        }
        /// <summary>
        /// Int-typed to match its SqlDbType.Int registration, and 0 when left unset.
        /// </summary>
        public int CustID
        {
            get
            {
                return _CustID;
            }
            set
            {
                _CustID = value;
            }
        }
        public string GoodsCodes
        {
            get
            {
                return _GoodsCodes;
            }
            set
            {
                _GoodsCodes = value;
            }
        }
        /// <summary>
        /// Accepts any string; the DictApproveStatus lookup link exists only in the constructor's
        /// registration.
        /// </summary>
        public string StatRange
        {
            get
            {
                return _StatRange;
            }
            set
            {
                _StatRange = value;
            }
        }
        /// <summary>
        /// Empty strings rather than null are the defaults for the text filters.
        /// </summary>
        private string _OpCodes = "";

        private string _CustTypes = "";

        /// <summary>
        /// Both date defaults hold the same literal, so the default range starts and ends on the
        /// same value.
        /// </summary>
        private string _QuotedDatFrom = "1999-1-1";

        private string _QuotedDatTo = "1999-1-1";

        private string _PayMode = "";

        private string _StartPlace = "";

        private string _PriceTermID = "";

        private string _EndPlace = "";

        /// <summary>
        /// The only non-string backing field, defaulting to 0.
        /// </summary>
        private int _CustID = 0;

        private string _GoodsCodes = "";

        private string _StatRange = "";

        /// <summary>
        /// Private; Instance() is the only entry point. Blocks run in a fixed order that becomes
        /// the _arraylist order, and each repeats the same guarded-insert pattern.
        /// </summary>
        private CPara_stat160004()
        {
            // Obtained through library Instance() calls instead of new, unlike the three
            // collections on the next lines, which are always created here.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // New per object, so the guards below only take effect if a name is registered twice
            // in this constructor.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // Unguarded: a second block with this name would add another ParaProperty while the
            // guarded collections skip it.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCodes", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCodes"))
            {
                _arraylist.Add("OpCodes");
            }
            // Guarded because Hashtable.Add throws ArgumentException when the key already exists.
            if (!_column_list.ContainsKey("OpCodes"))
            {
                _column_list.Add("OpCodes", "操作员");
            }
            if (!_list.ContainsKey("OpCodes"))
            {
                // An empty lookup-table argument means this name is not added to _qurycollection.
                _list.Add("OpCodes", new EvlaRa.DataLib.CTableColumn("OpCodes", "", "VarChar", 0));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustTypes", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            // A separate CTableColumn from the one placed in _list below, built with the same
            // arguments; any change must be made to both.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("CustTypes", "DictCustType", "VarChar", 1)));
            if (!_arraylist.Contains("CustTypes"))
            {
                _arraylist.Add("CustTypes");
            }
            if (!_column_list.ContainsKey("CustTypes"))
            {
                _column_list.Add("CustTypes", "客户类型");
            }
            if (!_list.ContainsKey("CustTypes"))
            {
                _list.Add("CustTypes", new EvlaRa.DataLib.CTableColumn("CustTypes", "DictCustType", "VarChar", 1));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QuotedDatFrom", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if (!_arraylist.Contains("QuotedDatFrom"))
            {
                _arraylist.Add("QuotedDatFrom");
            }
            if (!_column_list.ContainsKey("QuotedDatFrom"))
            {
                _column_list.Add("QuotedDatFrom", "报价日期");
            }
            if (!_list.ContainsKey("QuotedDatFrom"))
            {
                _list.Add("QuotedDatFrom", new EvlaRa.DataLib.CTableColumn("QuotedDatFrom", "", "DateTime", 2));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QuotedDatTo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if (!_arraylist.Contains("QuotedDatTo"))
            {
                _arraylist.Add("QuotedDatTo");
            }
            if (!_column_list.ContainsKey("QuotedDatTo"))
            {
                // A one-character caption that completes the range caption of QuotedDatFrom.
                _column_list.Add("QuotedDatTo", "至");
            }
            if (!_list.ContainsKey("QuotedDatTo"))
            {
                _list.Add("QuotedDatTo", new EvlaRa.DataLib.CTableColumn("QuotedDatTo", "", "DateTime", 3));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PayMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("PayMode", "DictPayMode", "VarChar", 4)));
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
                _list.Add("PayMode", new EvlaRa.DataLib.CTableColumn("PayMode", "DictPayMode", "VarChar", 4));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StartPlace", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("StartPlace", "DictStartPlace", "VarChar", 5)));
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
                _list.Add("StartPlace", new EvlaRa.DataLib.CTableColumn("StartPlace", "DictStartPlace", "VarChar", 5));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PriceTermID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("PriceTermID", "DictPriceTerm", "VarChar", 6)));
            if (!_arraylist.Contains("PriceTermID"))
            {
                _arraylist.Add("PriceTermID");
            }
            if (!_column_list.ContainsKey("PriceTermID"))
            {
                _column_list.Add("PriceTermID", "价格术语");
            }
            if (!_list.ContainsKey("PriceTermID"))
            {
                _list.Add("PriceTermID", new EvlaRa.DataLib.CTableColumn("PriceTermID", "DictPriceTerm", "VarChar", 6));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EndPlace", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("EndPlace", "DictEndPlace", "VarChar", 7)));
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
                _list.Add("EndPlace", new EvlaRa.DataLib.CTableColumn("EndPlace", "DictEndPlace", "VarChar", 7));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("CustID"))
            {
                _arraylist.Add("CustID");
            }
            if (!_column_list.ContainsKey("CustID"))
            {
                // This caption is the same text used for CustName in the sibling class; here no
                // other column shares it.
                _column_list.Add("CustID", "客户名称");
            }
            if (!_list.ContainsKey("CustID"))
            {
                // The fourth argument skips from 7 to 10, as in CPara_stat160003.
                _list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 10));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCodes", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsCodes"))
            {
                _arraylist.Add("GoodsCodes");
            }
            if (!_column_list.ContainsKey("GoodsCodes"))
            {
                _column_list.Add("GoodsCodes", "产品编码");
            }
            if (!_list.ContainsKey("GoodsCodes"))
            {
                _list.Add("GoodsCodes", new EvlaRa.DataLib.CTableColumn("GoodsCodes", "", "VarChar", 11));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StatRange", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("StatRange", "DictApproveStatus", "VarChar", 12)));
            if (!_arraylist.Contains("StatRange"))
            {
                _arraylist.Add("StatRange");
            }
            if (!_column_list.ContainsKey("StatRange"))
            {
                _column_list.Add("StatRange", "统计范围");
            }
            if (!_list.ContainsKey("StatRange"))
            {
                _list.Add("StatRange", new EvlaRa.DataLib.CTableColumn("StatRange", "DictApproveStatus", "VarChar", 12));
            }

            // GroupType is the first ReturnValue name and replaces CustNo, CustName and
            // CustOpCode. It has no property here, and it is registered as Int while using the
            // DictCustType lookup table that the VarChar CustTypes input also uses.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GroupType", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("GroupType", "DictCustType", "Int", 13)));
            if (!_arraylist.Contains("GroupType"))
            {
                _arraylist.Add("GroupType");
            }
            if (!_column_list.ContainsKey("GroupType"))
            {
                // Shares its caption with the CustTypes input, so captions do not tell the input
                // and this output column apart.
                _column_list.Add("GroupType", "客户类型");
            }
            if (!_list.ContainsKey("GroupType"))
            {
                _list.Add("GroupType", new EvlaRa.DataLib.CTableColumn("GroupType", "DictCustType", "Int", 13));
            }

            // The numbering after GroupType runs two lower than in CPara_stat160003 because two
            // fewer customer columns come before it.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QuotedTimes", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("QuotedTimes"))
            {
                _arraylist.Add("QuotedTimes");
            }
            if (!_column_list.ContainsKey("QuotedTimes"))
            {
                _column_list.Add("QuotedTimes", "报价次数");
            }
            if (!_list.ContainsKey("QuotedTimes"))
            {
                _list.Add("QuotedTimes", new EvlaRa.DataLib.CTableColumn("QuotedTimes", "", "Int", 14));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKindID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            // MoneyKindID is one of the ReturnValue columns with a lookup table (DictCurrency), so
            // it is also registered in _qurycollection.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKindID", "DictCurrency", "VarChar", 15)));
            if (!_arraylist.Contains("MoneyKindID"))
            {
                _arraylist.Add("MoneyKindID");
            }
            if (!_column_list.ContainsKey("MoneyKindID"))
            {
                _column_list.Add("MoneyKindID", "币种");
            }
            if (!_list.ContainsKey("MoneyKindID"))
            {
                _list.Add("MoneyKindID", new EvlaRa.DataLib.CTableColumn("MoneyKindID", "DictCurrency", "VarChar", 15));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FTotalMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("FTotalMoney"))
            {
                _arraylist.Add("FTotalMoney");
            }
            if (!_column_list.ContainsKey("FTotalMoney"))
            {
                _column_list.Add("FTotalMoney", "金额");
            }
            if (!_list.ContainsKey("FTotalMoney"))
            {
                // FTotalMoney and RMBTotalMoney both use 16 as the fourth argument, so the number
                // is not unique per column.
                _list.Add("FTotalMoney", new EvlaRa.DataLib.CTableColumn("FTotalMoney", "", "Decimal", 16));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RMBTotalMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("RMBTotalMoney"))
            {
                _arraylist.Add("RMBTotalMoney");
            }
            if (!_column_list.ContainsKey("RMBTotalMoney"))
            {
                _column_list.Add("RMBTotalMoney", "人民币金额");
            }
            if (!_list.ContainsKey("RMBTotalMoney"))
            {
                _list.Add("RMBTotalMoney", new EvlaRa.DataLib.CTableColumn("RMBTotalMoney", "", "Decimal", 16));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("TotalNum"))
            {
                _arraylist.Add("TotalNum");
            }
            if (!_column_list.ContainsKey("TotalNum"))
            {
                _column_list.Add("TotalNum", "产品数量");
            }
            if (!_list.ContainsKey("TotalNum"))
            {
                // TotalNum gets 18 while 17 is never used.
                _list.Add("TotalNum", new EvlaRa.DataLib.CTableColumn("TotalNum", "", "Int", 18));
            }
        }

        /// <summary>
        /// No caching: every call runs the full constructor and returns an independent object.
        /// </summary>
        public static CPara_stat160004 Instance()
        {
            return new CPara_stat160004();
        }
    }
}
