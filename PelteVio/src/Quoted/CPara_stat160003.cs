/*
 * Registers the parameters and result columns of one stored query with the inherited CParaBase
 * collections. The private constructor walks nineteen names in a fixed order. Each name gets a
 * ParaProperty carrying its direction and SqlDbType, is appended to _arraylist, is mapped to a
 * display caption in _column_list, and is mapped to a CTableColumn in _list. The eight names tied
 * to a Dict lookup table are also added to _qurycollection. Eleven Input names have a matching
 * property that holds a settable value, while the eight ReturnValue names are described but hold
 * no value here. Objects come only from Instance().
 */
using System;
using System.Collections;
using System.Data;

namespace PelteVio.Quoted
{
    /// <summary>
    /// Adds no logic to CParaBase: the collections filled below are inherited fields, and the
    /// private fields here hold only the current values of the eleven Input parameters.
    /// </summary>
    public class CPara_stat160003 : EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// Every property below is a plain pass-through with no validation or conversion. Each name
        /// matches a name registered with ParameterDirection.Input in the constructor, so a rename
        /// has to be made in both places to keep them paired.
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
        /// Stored as text even though the constructor registers this name as SqlDbType.DateTime, so
        /// whatever turns the parameters into SQL values must be able to parse the string it is
        /// given.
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
        /// The upper end of the date pair; nothing here checks that it is not earlier than
        /// QuotedDatFrom.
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
        /// The only Input value held as an int, matching its SqlDbType.Int registration; it
        /// defaults to 0 rather than to an empty value.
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
        /// Registered with the DictApproveStatus lookup table, so its value is presumably chosen
        /// from that list; the class itself accepts any string.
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
        /// The empty-string defaults mean an unset filter is passed as "" rather than null.
        /// </summary>
        private string _OpCodes = "";

        private string _CustTypes = "";

        /// <summary>
        /// Both date fields default to the same literal, so an object that is never set carries a
        /// range whose two ends are equal.
        /// </summary>
        private string _QuotedDatFrom = "1999-1-1";

        private string _QuotedDatTo = "1999-1-1";

        private string _PayMode = "";

        private string _StartPlace = "";

        private string _PriceTermID = "";

        private string _EndPlace = "";

        private int _CustID = 0;

        private string _GoodsCodes = "";

        private string _StatRange = "";

        /// <summary>
        /// Private so that Instance() is the only way to build the object. The body runs the same
        /// three guarded inserts for each name, and the order of the blocks fixes the order of
        /// names in _arraylist.
        /// </summary>
        private CPara_stat160003()
        {
            // These two come from static Instance() calls on library types; whether they are new
            // or shared cannot be seen here, but unlike the Hashtables they are not created with
            // new in this constructor.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // Fresh per object, so the ContainsKey guards below only matter if a name were
            // registered twice within this constructor.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // Every name is added to _propertycollection without a guard, so a repeated block
            // would add a second ParaProperty even though the three guarded collections would skip
            // it.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCodes", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            // ArrayList.Contains compares the strings by value, so a duplicate name is never
            // appended twice and the list keeps the first-seen order.
            if (!_arraylist.Contains("OpCodes"))
            {
                _arraylist.Add("OpCodes");
            }
            // Hashtable.Add throws ArgumentException on an existing key, so this guard turns a
            // repeated name into a silent skip instead of a constructor failure.
            if (!_column_list.ContainsKey("OpCodes"))
            {
                _column_list.Add("OpCodes", "操作员");
            }
            if (!_list.ContainsKey("OpCodes"))
            {
                // The empty second argument marks a column with no lookup table; those columns are
                // not added to _qurycollection.
                _list.Add("OpCodes", new EvlaRa.DataLib.CTableColumn("OpCodes", "", "VarChar", 0));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustTypes", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            // The CTableColumn built for _qurycollection is a separate instance from the one added
            // to _list a few lines below. If its arguments are changed, both constructions must be
            // kept identical.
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

            // The two date names get no _qurycollection entry because they have no lookup table.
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
                // The caption here is a single character that reads as the second half of the
                // range begun by the QuotedDatFrom caption, so the two are meant to be shown side
                // by side.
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

            // CustID is registered as Int with no lookup table, and its caption is the same text
            // later given to CustName, so the two cannot be told apart by caption alone.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("CustID"))
            {
                _arraylist.Add("CustID");
            }
            if (!_column_list.ContainsKey("CustID"))
            {
                _column_list.Add("CustID", "客户名称");
            }
            if (!_list.ContainsKey("CustID"))
            {
                // The fourth CTableColumn argument runs 0 to 7 for the first eight names and then
                // jumps to 10. Code reading it should not treat it as a dense index.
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

            // From here on, each name is registered with ParameterDirection.ReturnValue and has no
            // property or backing field in this class, so these entries describe columns rather
            // than carry values set on this object.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustNo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("CustNo"))
            {
                _arraylist.Add("CustNo");
            }
            if (!_column_list.ContainsKey("CustNo"))
            {
                _column_list.Add("CustNo", "客户代码");
            }
            if (!_list.ContainsKey("CustNo"))
            {
                _list.Add("CustNo", new EvlaRa.DataLib.CTableColumn("CustNo", "", "VarChar", 13));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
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
                _list.Add("CustName", new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 14));
            }

            // CustOpCode is the only ReturnValue name in this class with a lookup table
            // (DictUser), so it is also added to _qurycollection.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("CustOpCode", "DictUser", "VarChar", 15)));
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
                _list.Add("CustOpCode", new EvlaRa.DataLib.CTableColumn("CustOpCode", "DictUser", "VarChar", 15));
            }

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
                _list.Add("QuotedTimes", new EvlaRa.DataLib.CTableColumn("QuotedTimes", "", "Int", 16));
            }

            // MoneyKindID is a ReturnValue column linked to the DictCurrency lookup table, and for
            // that reason it also gets a _qurycollection entry.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKindID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKindID", "DictCurrency", "VarChar", 17)));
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
                _list.Add("MoneyKindID", new EvlaRa.DataLib.CTableColumn("MoneyKindID", "DictCurrency", "VarChar", 17));
            }

            // The two money columns are the only ones registered with SqlDbType.Decimal and the
            // "Decimal" type string.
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
                _list.Add("FTotalMoney", new EvlaRa.DataLib.CTableColumn("FTotalMoney", "", "Decimal", 18));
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
                // This entry reuses 18, the same fourth argument as FTotalMoney, so the value does
                // not identify a column uniquely.
                _list.Add("RMBTotalMoney", new EvlaRa.DataLib.CTableColumn("RMBTotalMoney", "", "Decimal", 18));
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
                // TotalNum gets 20, so 19 is never used; the last registered column is not
                // numbered one past its predecessor.
                _list.Add("TotalNum", new EvlaRa.DataLib.CTableColumn("TotalNum", "", "Int", 20));
            }
        }

        /// <summary>
        /// Builds a new object on every call rather than caching one, so each caller gets its own
        /// property values and its own Hashtables and ArrayList.
        /// </summary>
        public static CPara_stat160003 Instance()
        {
            return new CPara_stat160003();
        }
    }
}
