/*
 * Registers the parameters and result columns of one statistics query in collections inherited
 * from CParaBase. The private constructor records fifteen names in order: eleven inputs backed by
 * properties on this class, then four return-value columns with no property. Each name becomes a
 * typed ParaProperty, an entry in the ordered name list, a display label and a CTableColumn
 * description. The six inputs tied to a lookup dictionary also go into the query-display
 * collection. Instance is the only constructor path, so the collections are complete before any
 * caller sets an input.
 */
namespace PelteVio.Quoted
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_stat160010 : CParaBase
    {
        /// <summary>
        /// The only numeric input, matching its SqlDbType.Int registration; 0 until set.
        /// </summary>
        private int _CustID;
        /// <summary>
        /// The string inputs default to "" rather than null.
        /// </summary>
        private string _CustTypes = "";
        private string _EndPlace = "";
        private string _GoodsCodes = "";
        private string _OpCodes = "";
        private string _PayMode = "";
        private string _PriceTermID = "";
        /// <summary>
        /// The date bounds are stored as text, though registered as DateTime. Both default to
        /// "1999-1-1".
        /// </summary>
        private string _QuotedDatFrom = "1999-1-1";
        private string _QuotedDatTo = "1999-1-1";
        private string _StartPlace = "";
        private string _StatRange = "";

        /// <summary>
        /// Private, so objects come only from Instance. Registration order here is the order
        /// preserved in _arraylist.
        /// </summary>
        private CPara_stat160010()
        {
            // The property and query collections come from their own factories. The next three
            // collections are new and empty for each instance.
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // Every parameter repeats one pattern: a ParaProperty with name, direction and SQL
            // type, then guarded adds to the ordered list, the label table and the column table.
            // The guards keep Hashtable.Add from throwing on a repeated key. All fifteen names
            // here are distinct, so each guard passes.
            this._propertycollection.Add(new ParaProperty("OpCodes", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("OpCodes"))
            {
                // This ArrayList is the only place that keeps parameter order, since Hashtable
                // enumeration order is unrelated to insertion.
                this._arraylist.Add("OpCodes");
            }
            if (!this._column_list.ContainsKey("OpCodes"))
            {
                this._column_list.Add("OpCodes", "操作员");
            }
            if (!this._list.ContainsKey("OpCodes"))
            {
                // Parameters without a lookup have an empty second argument. The fourth argument
                // runs 0 through 7 for the first eight parameters.
                this._list.Add("OpCodes", new CTableColumn("OpCodes", "", "VarChar", 0));
            }
            this._propertycollection.Add(new ParaProperty("CustTypes", ParameterDirection.Input, SqlDbType.VarChar));
            // Only the six dictionary-backed inputs are added to the query collection. Each gets a
            // separate CTableColumn with the same arguments as its _list entry, so both must be
            // edited together.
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
            // Registered as DateTime while the property is a string. No conversion happens in this
            // class.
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
                // The upper date bound's label is just "至", read after QuotedDatFrom's label as
                // the end of the range.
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
                // The fourth argument jumps to 10 here. CustID, GoodsCodes and StatRange all use
                // 10, so in this class that value is not unique among columns.
                this._list.Add("CustID", new CTableColumn("CustID", "", "Int", 10));
            }
            this._propertycollection.Add(new ParaProperty("GoodsCodes", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("GoodsCodes"))
            {
                this._arraylist.Add("GoodsCodes");
            }
            if (!this._column_list.ContainsKey("GoodsCodes"))
            {
                // This label is the same text as the one given to the GoodsCode output column
                // below, so labels cannot tell those two apart.
                this._column_list.Add("GoodsCodes", "产品编码");
            }
            if (!this._list.ContainsKey("GoodsCodes"))
            {
                this._list.Add("GoodsCodes", new CTableColumn("GoodsCodes", "", "VarChar", 10));
            }
            this._propertycollection.Add(new ParaProperty("StatRange", ParameterDirection.Input, SqlDbType.VarChar));
            // StatRange's lookup is DictApproveStatus. The same arguments, including 10, appear in
            // its _list entry below.
            this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange", "DictApproveStatus", "VarChar", 10)));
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
                this._list.Add("StatRange", new CTableColumn("StatRange", "DictApproveStatus", "VarChar", 10));
            }
            // From here on the direction is ReturnValue. district, GoodsCode, GoodsName and
            // QuotedTimes have no field or property here and exist only as registered output
            // columns. The name district is lower-case, unlike every other key, and Hashtable keys
            // compare case-sensitively by default.
            this._propertycollection.Add(new ParaProperty("district", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!this._arraylist.Contains("district"))
            {
                this._arraylist.Add("district");
            }
            if (!this._column_list.ContainsKey("district"))
            {
                this._column_list.Add("district", "区域名称");
            }
            if (!this._list.ContainsKey("district"))
            {
                // The output columns take 11, 12, 15 and 16 as their fourth argument. 13 and 14
                // are unused in this class.
                this._list.Add("district", new CTableColumn("district", "", "VarChar", 11));
            }
            // GoodsCode differs from the GoodsCodes input only by its final letter, so the two
            // keys are easy to confuse.
            this._propertycollection.Add(new ParaProperty("GoodsCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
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
                this._list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 12));
            }
            this._propertycollection.Add(new ParaProperty("GoodsName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!this._arraylist.Contains("GoodsName"))
            {
                this._arraylist.Add("GoodsName");
            }
            if (!this._column_list.ContainsKey("GoodsName"))
            {
                this._column_list.Add("GoodsName", "产品名称");
            }
            if (!this._list.ContainsKey("GoodsName"))
            {
                this._list.Add("GoodsName", new CTableColumn("GoodsName", "", "VarChar", 15));
            }
            // QuotedTimes is the only Int output column. The other three are VarChar.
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
                // 0x10 is 16.
                this._list.Add("QuotedTimes", new CTableColumn("QuotedTimes", "", "Int", 0x10));
            }
        }

        /// <summary>
        /// The input properties below read and write their fields directly, with no checks.
        /// Assigning null to a string property replaces its "" default with null.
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
        /// As an int, an unset CustID reads as 0.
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
        /// Each call returns a new object with new collections. Nothing is shared or cached by this
        /// method.
        /// </summary>
        public static CPara_stat160010 Instance()
        {
            return new CPara_stat160010();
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
        /// Any text is accepted and kept as a string. Whether it is a valid date is not checked
        /// here.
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
        /// Stores the selected value as text. Its DictApproveStatus binding is set only in the
        /// constructor.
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
