/*
 * Describes one statistics query's parameters and result columns by filling collections inherited
 * from CParaBase. The private constructor registers fifteen names in one fixed order: eleven
 * inputs, each backed by a property on this class, then four return-value columns that have no
 * property. Each name is recorded as a typed ParaProperty, in an ordered name list, with a display
 * label, and with a CTableColumn description. Inputs tied to a lookup dictionary are also added to
 * the query-display collection. Objects come only from Instance, so every collection is filled
 * before any input property can be set.
 */
namespace PelteVio.Quoted
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_stat160009 : CParaBase
    {
        /// <summary>
        /// The only numeric input, matching its SqlDbType.Int registration; it starts at 0 until a
        /// caller sets it.
        /// </summary>
        private int _CustID;
        /// <summary>
        /// The string inputs start as empty strings, not null, so reading a property that was never
        /// set yields "".
        /// </summary>
        private string _CustTypes = "";
        private string _EndPlace = "";
        private string _GoodsCodes = "";
        private string _OpCodes = "";
        private string _PayMode = "";
        private string _PriceTermID = "";
        /// <summary>
        /// Both date bounds are held as text, although the constructor registers them as
        /// SqlDbType.DateTime. Both start at the same value, "1999-1-1".
        /// </summary>
        private string _QuotedDatFrom = "1999-1-1";
        private string _QuotedDatTo = "1999-1-1";
        private string _StartPlace = "";
        private string _StatRange = "";

        /// <summary>
        /// Private, so Instance is the only way to get an object. It runs one straight pass that
        /// registers each parameter in the order listed, and that order is what _arraylist ends up
        /// holding.
        /// </summary>
        private CPara_stat160009()
        {
            // The property and query collections come from their own factories. The three
            // collections below are created new here, so each instance starts them empty.
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // Each parameter follows the same pattern. A ParaProperty gives the name, direction
            // and SQL type. Three guarded adds then record the name in the ordered list, its label
            // in _column_list and its column description in _list. Hashtable.Add throws
            // ArgumentException on a duplicate key, and the guards prevent that. Every name in
            // this constructor is distinct, so each guard passes here.
            this._propertycollection.Add(new ParaProperty("OpCodes", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("OpCodes"))
            {
                // Of the three local collections, only this ArrayList keeps registration order,
                // because Hashtable enumeration order has no relation to insertion order.
                this._arraylist.Add("OpCodes");
            }
            if (!this._column_list.ContainsKey("OpCodes"))
            {
                // The value is the user-facing label text for the parameter. It is keyed by the
                // same name as in _list.
                this._column_list.Add("OpCodes", "操作员");
            }
            if (!this._list.ContainsKey("OpCodes"))
            {
                // The second CTableColumn argument is empty for parameters without a lookup
                // dictionary. The fourth argument runs 0 through 7 over the first eight
                // parameters.
                this._list.Add("OpCodes", new CTableColumn("OpCodes", "", "VarChar", 0));
            }
            this._propertycollection.Add(new ParaProperty("CustTypes", ParameterDirection.Input, SqlDbType.VarChar));
            // Only the six inputs whose column names a dictionary (CustTypes, PayMode, StartPlace,
            // PriceTermID, EndPlace, StatRange) are added to the query collection. Each gets its
            // own CTableColumn built with the same arguments as the one stored in _list a few
            // lines below, so a change to one must be repeated in the other.
            this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustTypes", "DictCustType", "VarChar", 1)));
            if (!this._arraylist.Contains("CustTypes"))
            {
                this._arraylist.Add("CustTypes");
            }
            if (!this._column_list.ContainsKey("CustTypes"))
            {
                this._column_list.Add("CustTypes", "客户类型");
            }
            if (!this._list.ContainsKey("CustTypes"))
            {
                this._list.Add("CustTypes", new CTableColumn("CustTypes", "DictCustType", "VarChar", 1));
            }
            // Registered as DateTime while the matching property is a string. Nothing in this
            // class parses or checks the text.
            this._propertycollection.Add(new ParaProperty("QuotedDatFrom", ParameterDirection.Input, SqlDbType.DateTime));
            if (!this._arraylist.Contains("QuotedDatFrom"))
            {
                this._arraylist.Add("QuotedDatFrom");
            }
            if (!this._column_list.ContainsKey("QuotedDatFrom"))
            {
                this._column_list.Add("QuotedDatFrom", "报价日期");
            }
            if (!this._list.ContainsKey("QuotedDatFrom"))
            {
                this._list.Add("QuotedDatFrom", new CTableColumn("QuotedDatFrom", "", "DateTime", 2));
            }
            this._propertycollection.Add(new ParaProperty("QuotedDatTo", ParameterDirection.Input, SqlDbType.DateTime));
            if (!this._arraylist.Contains("QuotedDatTo"))
            {
                this._arraylist.Add("QuotedDatTo");
            }
            if (!this._column_list.ContainsKey("QuotedDatTo"))
            {
                // The upper bound's label is the single character "至". It reads as the second half
                // of a range after the "报价日期" label of QuotedDatFrom.
                this._column_list.Add("QuotedDatTo", "至");
            }
            if (!this._list.ContainsKey("QuotedDatTo"))
            {
                this._list.Add("QuotedDatTo", new CTableColumn("QuotedDatTo", "", "DateTime", 3));
            }
            this._propertycollection.Add(new ParaProperty("PayMode", ParameterDirection.Input, SqlDbType.VarChar));
            this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayMode", "DictPayMode", "VarChar", 4)));
            if (!this._arraylist.Contains("PayMode"))
            {
                this._arraylist.Add("PayMode");
            }
            if (!this._column_list.ContainsKey("PayMode"))
            {
                this._column_list.Add("PayMode", "付款方式");
            }
            if (!this._list.ContainsKey("PayMode"))
            {
                this._list.Add("PayMode", new CTableColumn("PayMode", "DictPayMode", "VarChar", 4));
            }
            this._propertycollection.Add(new ParaProperty("StartPlace", ParameterDirection.Input, SqlDbType.VarChar));
            this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 5)));
            if (!this._arraylist.Contains("StartPlace"))
            {
                this._arraylist.Add("StartPlace");
            }
            if (!this._column_list.ContainsKey("StartPlace"))
            {
                this._column_list.Add("StartPlace", "起运地");
            }
            if (!this._list.ContainsKey("StartPlace"))
            {
                this._list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 5));
            }
            this._propertycollection.Add(new ParaProperty("PriceTermID", ParameterDirection.Input, SqlDbType.VarChar));
            this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTermID", "DictPriceTerm", "VarChar", 6)));
            if (!this._arraylist.Contains("PriceTermID"))
            {
                this._arraylist.Add("PriceTermID");
            }
            if (!this._column_list.ContainsKey("PriceTermID"))
            {
                this._column_list.Add("PriceTermID", "价格术语");
            }
            if (!this._list.ContainsKey("PriceTermID"))
            {
                this._list.Add("PriceTermID", new CTableColumn("PriceTermID", "DictPriceTerm", "VarChar", 6));
            }
            this._propertycollection.Add(new ParaProperty("EndPlace", ParameterDirection.Input, SqlDbType.VarChar));
            this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 7)));
            if (!this._arraylist.Contains("EndPlace"))
            {
                this._arraylist.Add("EndPlace");
            }
            if (!this._column_list.ContainsKey("EndPlace"))
            {
                this._column_list.Add("EndPlace", "目的地");
            }
            if (!this._list.ContainsKey("EndPlace"))
            {
                this._list.Add("EndPlace", new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 7));
            }
            // This Int input has no lookup dictionary. Its label is the same text given to
            // CustName further down, so labels do not uniquely identify a column.
            this._propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("CustID"))
            {
                this._arraylist.Add("CustID");
            }
            if (!this._column_list.ContainsKey("CustID"))
            {
                this._column_list.Add("CustID", "客户名称");
            }
            if (!this._list.ContainsKey("CustID"))
            {
                // The fourth argument resumes at 10 here. No column in this class uses 8 or 9.
                this._list.Add("CustID", new CTableColumn("CustID", "", "Int", 10));
            }
            this._propertycollection.Add(new ParaProperty("GoodsCodes", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("GoodsCodes"))
            {
                this._arraylist.Add("GoodsCodes");
            }
            if (!this._column_list.ContainsKey("GoodsCodes"))
            {
                this._column_list.Add("GoodsCodes", "产品编码");
            }
            if (!this._list.ContainsKey("GoodsCodes"))
            {
                this._list.Add("GoodsCodes", new CTableColumn("GoodsCodes", "", "VarChar", 11));
            }
            this._propertycollection.Add(new ParaProperty("StatRange", ParameterDirection.Input, SqlDbType.VarChar));
            // StatRange is the last input, and its lookup is bound to DictApproveStatus.
            this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange", "DictApproveStatus", "VarChar", 12)));
            if (!this._arraylist.Contains("StatRange"))
            {
                this._arraylist.Add("StatRange");
            }
            if (!this._column_list.ContainsKey("StatRange"))
            {
                this._column_list.Add("StatRange", "统计范围");
            }
            if (!this._list.ContainsKey("StatRange"))
            {
                this._list.Add("StatRange", new CTableColumn("StatRange", "DictApproveStatus", "VarChar", 12));
            }
            // From here on the direction is ReturnValue. CustNo, CustName, QuotedTimes and
            // SignTimes have no backing field or property in this class, so they exist only as
            // registered output columns with labels.
            this._propertycollection.Add(new ParaProperty("CustNo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!this._arraylist.Contains("CustNo"))
            {
                this._arraylist.Add("CustNo");
            }
            if (!this._column_list.ContainsKey("CustNo"))
            {
                this._column_list.Add("CustNo", "客户代码");
            }
            if (!this._list.ContainsKey("CustNo"))
            {
                this._list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 13));
            }
            this._propertycollection.Add(new ParaProperty("CustName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!this._arraylist.Contains("CustName"))
            {
                this._arraylist.Add("CustName");
            }
            if (!this._column_list.ContainsKey("CustName"))
            {
                this._column_list.Add("CustName", "客户名称");
            }
            if (!this._list.ContainsKey("CustName"))
            {
                this._list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 14));
            }
            this._propertycollection.Add(new ParaProperty("QuotedTimes", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!this._arraylist.Contains("QuotedTimes"))
            {
                this._arraylist.Add("QuotedTimes");
            }
            if (!this._column_list.ContainsKey("QuotedTimes"))
            {
                this._column_list.Add("QuotedTimes", "报价次数");
            }
            if (!this._list.ContainsKey("QuotedTimes"))
            {
                // QuotedTimes and SignTimes are registered as Int, while the other two output
                // columns are VarChar.
                this._list.Add("QuotedTimes", new CTableColumn("QuotedTimes", "", "Int", 15));
            }
            this._propertycollection.Add(new ParaProperty("SignTimes", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!this._arraylist.Contains("SignTimes"))
            {
                this._arraylist.Add("SignTimes");
            }
            if (!this._column_list.ContainsKey("SignTimes"))
            {
                this._column_list.Add("SignTimes", "合同次数");
            }
            if (!this._list.ContainsKey("SignTimes"))
            {
                // 0x10 is 16, continuing the sequence 13, 14, 15 from the preceding output
                // columns.
                this._list.Add("SignTimes", new CTableColumn("SignTimes", "", "Int", 0x10));
            }
        }

        /// <summary>
        /// Each input property below is a plain pass-through to its field, with no validation or
        /// trimming. A null assigned to a string property is stored as null, replacing the ""
        /// default.
        /// </summary>
        public string CustTypes
        {
            get
            {
                return this._CustTypes;
            }
            set
            {
                this._CustTypes = value;
            }
        }

        /// <summary>
        /// Being an int, an unset CustID reads as 0 rather than as an absent value.
        /// </summary>
        public int CustID
        {
            get
            {
                return this._CustID;
            }
            set
            {
                this._CustID = value;
            }
        }

        public string EndPlace
        {
            get
            {
                return this._EndPlace;
            }
            set
            {
                this._EndPlace = value;
            }
        }

        public string GoodsCodes
        {
            get
            {
                return this._GoodsCodes;
            }
            set
            {
                this._GoodsCodes = value;
            }
        }

        /// <summary>
        /// Every call builds a new object with freshly created Hashtables and ArrayList. Nothing is
        /// cached between calls.
        /// </summary>
        public static CPara_stat160009 Instance()
        {
            return new CPara_stat160009();
        }

        public string OpCodes
        {
            get
            {
                return this._OpCodes;
            }
            set
            {
                this._OpCodes = value;
            }
        }

        public string PayMode
        {
            get
            {
                return this._PayMode;
            }
            set
            {
                this._PayMode = value;
            }
        }

        public string PriceTermID
        {
            get
            {
                return this._PriceTermID;
            }
            set
            {
                this._PriceTermID = value;
            }
        }

        /// <summary>
        /// Any text is accepted. The value stays a string here, whatever its DateTime registration.
        /// </summary>
        public string QuotedDatFrom
        {
            get
            {
                return this._QuotedDatFrom;
            }
            set
            {
                this._QuotedDatFrom = value;
            }
        }

        public string QuotedDatTo
        {
            get
            {
                return this._QuotedDatTo;
            }
            set
            {
                this._QuotedDatTo = value;
            }
        }

        public string StartPlace
        {
            get
            {
                return this._StartPlace;
            }
            set
            {
                this._StartPlace = value;
            }
        }

        /// <summary>
        /// Holds the chosen value as text. The link to DictApproveStatus exists only in the
        /// constructor's registration.
        /// </summary>
        public string StatRange
        {
            get
            {
                return this._StatRange;
            }
            set
            {
                this._StatRange = value;
            }
        }
    }
}
