/*
 * Describes the parameters of one statistics query: twelve input filters and fourteen returned
 * columns. Each name is registered in up to five places: the inherited property collection, an
 * ordered name list, a name-to-label table, a name-to-column table and, for some columns, the
 * query display collection. Callers get an object through Instance(), which runs the constructor
 * that fills all of these. They then set the twelve input properties. The returned columns are
 * declared in the tables but have no properties here.
 */
namespace PelteVio.Contract
{
    using System;
    using System.Collections;
    using EvlaRa.DataLib;
    using System.Data;

    /// <summary>
    /// Holds only the registrations and the twelve input values. The five collections it fills are
    /// fields inherited from CParaBase, since none of them is declared in this class.
    /// </summary>
    public class CPara_stat170022 : CParaBase
    {
		#region Constructors And Loader
        /// <summary>
        /// Private, so Instance() is the only way to create an object. Every parameter follows the
        /// same four-step pattern: add a ParaProperty, add the name to _arraylist if absent, add a
        /// label to _column_list if absent, and add a CTableColumn to _list if absent. The fourth
        /// argument of each CTableColumn runs in declaration order from 0 to 25. When you add a
        /// parameter, copy the full pattern and give it the next index.
        /// </summary>
        private CPara_stat170022()
        {
            // These two collections come from factory calls rather than being created here.
            // Everything the constructor adds to them goes into whatever objects those Instance()
            // calls return.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            // The three lookup tables are new for each object, so their contents depend only on
            // this constructor.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // Properties are added with no duplicate check. A name registered twice, as GoodsCode
            // and MoneyKindID are further down, gets two entries here but only one in each of the
            // three tables.
            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
            // The ordered name list records each name once, in first-registration order. Its order
            // follows the order of the blocks below.
            if (!_arraylist.Contains("OpCode"))
            {
                _arraylist.Add("OpCode");
            }
            // Hashtable.Add throws ArgumentException when the key already exists. Each ContainsKey
            // guard is what lets a name be registered a second time without the constructor
            // failing.
            if (!_column_list.ContainsKey("OpCode"))
            {
                _column_list.Add("OpCode", "业务员");
            }
			if (!_list.ContainsKey("OpCode"))
            {
                // The CTableColumn arguments are the column name, a second name (empty for plain
                // columns), the type as text, and the ordinal. The type text matches the SqlDbType
                // passed to ParaProperty just above.
                _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 0));
            }
            _propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("CustID"))
            {
                _arraylist.Add("CustID");
            }
            if (!_column_list.ContainsKey("CustID"))
            {
                _column_list.Add("CustID", "客户");
            }
			if (!_list.ContainsKey("CustID"))
            {
                _list.Add("CustID", new CTableColumn("CustID", "", "Int", 1));
            }
            _propertycollection.Add(new ParaProperty("GoodsCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsCode"))
            {
                _arraylist.Add("GoodsCode");
            }
            if (!_column_list.ContainsKey("GoodsCode"))
            {
                _column_list.Add("GoodsCode", "产品编码");
            }
			if (!_list.ContainsKey("GoodsCode"))
            {
                _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 2));
            }
            // Date filters come in pairs. A name ending in B is paired with one ending in E, and
            // dtfFinish is paired with dttFinish. Each pair occupies consecutive ordinals: 3 and
            // 4, 6 and 7, 10 and 11.
            _propertycollection.Add(new ParaProperty("SignDateB", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("SignDateB"))
            {
                _arraylist.Add("SignDateB");
            }
            if (!_column_list.ContainsKey("SignDateB"))
            {
                _column_list.Add("SignDateB", "签约日期");
            }
			if (!_list.ContainsKey("SignDateB"))
            {
                _list.Add("SignDateB", new CTableColumn("SignDateB", "", "DateTime", 3));
            }
            // The end-of-range entries (SignDateE, ReadyDateE, dttFinish) all share one short
            // label. Only the start entry carries the descriptive label.
            _propertycollection.Add(new ParaProperty("SignDateE", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("SignDateE"))
            {
                _arraylist.Add("SignDateE");
            }
            if (!_column_list.ContainsKey("SignDateE"))
            {
                _column_list.Add("SignDateE", "至");
            }
			if (!_list.ContainsKey("SignDateE"))
            {
                _list.Add("SignDateE", new CTableColumn("SignDateE", "", "DateTime", 4));
            }
            _propertycollection.Add(new ParaProperty("MoneyKindID", ParameterDirection.Input, SqlDbType.VarChar));
            // Only columns with a non-empty second CTableColumn argument are also registered in
            // the query display collection. These are MoneyKindID (DictCurrency), StatRange
            // (DictApproveStatus) and ExecRange (DictExecStatus). The CTableColumn passed here
            // uses the same arguments as the one stored in _list below.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency","VarChar",5)));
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
                _list.Add("MoneyKindID", new CTableColumn("MoneyKindID", "DictCurrency", "VarChar", 5));
            }
            _propertycollection.Add(new ParaProperty("ReadyDateB", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("ReadyDateB"))
            {
                _arraylist.Add("ReadyDateB");
            }
            if (!_column_list.ContainsKey("ReadyDateB"))
            {
                _column_list.Add("ReadyDateB", "备货期限");
            }
			if (!_list.ContainsKey("ReadyDateB"))
            {
                _list.Add("ReadyDateB", new CTableColumn("ReadyDateB", "", "DateTime", 6));
            }
            _propertycollection.Add(new ParaProperty("ReadyDateE", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("ReadyDateE"))
            {
                _arraylist.Add("ReadyDateE");
            }
            if (!_column_list.ContainsKey("ReadyDateE"))
            {
                _column_list.Add("ReadyDateE", "至");
            }
			if (!_list.ContainsKey("ReadyDateE"))
            {
                _list.Add("ReadyDateE", new CTableColumn("ReadyDateE", "", "DateTime", 7));
            }
            // StatRange and ExecRange are text inputs whose columns also name a second source.
            // Like MoneyKindID, they are added to _qurycollection as well as to the three tables.
            _propertycollection.Add(new ParaProperty("StatRange", ParameterDirection.Input, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange","DictApproveStatus","VarChar",8)));
            if (!_arraylist.Contains("StatRange"))
            {
                _arraylist.Add("StatRange");
            }
            if (!_column_list.ContainsKey("StatRange"))
            {
                _column_list.Add("StatRange", "审批范围");
            }
			if (!_list.ContainsKey("StatRange"))
            {
                _list.Add("StatRange", new CTableColumn("StatRange", "DictApproveStatus", "VarChar", 8));
            }
            _propertycollection.Add(new ParaProperty("ExecRange", ParameterDirection.Input, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ExecRange","DictExecStatus","VarChar",9)));
            if (!_arraylist.Contains("ExecRange"))
            {
                _arraylist.Add("ExecRange");
            }
            if (!_column_list.ContainsKey("ExecRange"))
            {
                _column_list.Add("ExecRange", "执行范围");
            }
			if (!_list.ContainsKey("ExecRange"))
            {
                _list.Add("ExecRange", new CTableColumn("ExecRange", "DictExecStatus", "VarChar", 9));
            }
            // The last input filter pair. Every parameter added after dttFinish uses
            // ParameterDirection.ReturnValue and describes a returned column rather than an input.
            _propertycollection.Add(new ParaProperty("dtfFinish", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("dtfFinish"))
            {
                _arraylist.Add("dtfFinish");
            }
            if (!_column_list.ContainsKey("dtfFinish"))
            {
                _column_list.Add("dtfFinish", "完成时间");
            }
			if (!_list.ContainsKey("dtfFinish"))
            {
                _list.Add("dtfFinish", new CTableColumn("dtfFinish", "", "DateTime", 10));
            }
            _propertycollection.Add(new ParaProperty("dttFinish", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("dttFinish"))
            {
                _arraylist.Add("dttFinish");
            }
            if (!_column_list.ContainsKey("dttFinish"))
            {
                _column_list.Add("dttFinish", "至");
            }
			if (!_list.ContainsKey("dttFinish"))
            {
                _list.Add("dttFinish", new CTableColumn("dttFinish", "", "DateTime", 11));
            }
            // GoodsCode is registered again as a returned column. A second ReturnValue
            // ParaProperty is added, but every table guard is already satisfied by the input entry
            // at ordinal 2. As a result, _list keeps ordinal 2 and ordinal 12 never appears in it.
            _propertycollection.Add(new ParaProperty("GoodsCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsCode"))
            {
                _arraylist.Add("GoodsCode");
            }
            if (!_column_list.ContainsKey("GoodsCode"))
            {
                _column_list.Add("GoodsCode", "产品编码");
            }
			if (!_list.ContainsKey("GoodsCode"))
            {
                _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 12));
            }
            _propertycollection.Add(new ParaProperty("GoodsCName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsCName"))
            {
                _arraylist.Add("GoodsCName");
            }
            if (!_column_list.ContainsKey("GoodsCName"))
            {
                _column_list.Add("GoodsCName", "中文名称");
            }
			if (!_list.ContainsKey("GoodsCName"))
            {
                _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 13));
            }
            _propertycollection.Add(new ParaProperty("ContractNo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("ContractNo"))
            {
                _arraylist.Add("ContractNo");
            }
            if (!_column_list.ContainsKey("ContractNo"))
            {
                _column_list.Add("ContractNo", "外销合同号");
            }
			if (!_list.ContainsKey("ContractNo"))
            {
                _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 14));
            }
            // The price, amount and quantity columns from here on are all Decimal on both the
            // ParaProperty and the CTableColumn.
            _propertycollection.Add(new ParaProperty("FCUnitPrice", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("FCUnitPrice"))
            {
                _arraylist.Add("FCUnitPrice");
            }
            if (!_column_list.ContainsKey("FCUnitPrice"))
            {
                _column_list.Add("FCUnitPrice", "单价");
            }
			if (!_list.ContainsKey("FCUnitPrice"))
            {
                _list.Add("FCUnitPrice", new CTableColumn("FCUnitPrice", "", "Decimal", 15));
            }
            _propertycollection.Add(new ParaProperty("FCTotalPrice", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("FCTotalPrice"))
            {
                _arraylist.Add("FCTotalPrice");
            }
            if (!_column_list.ContainsKey("FCTotalPrice"))
            {
                _column_list.Add("FCTotalPrice", "金额小计");
            }
			if (!_list.ContainsKey("FCTotalPrice"))
            {
                _list.Add("FCTotalPrice", new CTableColumn("FCTotalPrice", "", "Decimal", 16));
            }
            _propertycollection.Add(new ParaProperty("CostPrice", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("CostPrice"))
            {
                _arraylist.Add("CostPrice");
            }
            if (!_column_list.ContainsKey("CostPrice"))
            {
                _column_list.Add("CostPrice", "成本价");
            }
			if (!_list.ContainsKey("CostPrice"))
            {
                _list.Add("CostPrice", new CTableColumn("CostPrice", "", "Decimal", 17));
            }
            _propertycollection.Add(new ParaProperty("FTotalPrice", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("FTotalPrice"))
            {
                _arraylist.Add("FTotalPrice");
            }
            if (!_column_list.ContainsKey("FTotalPrice"))
            {
                _column_list.Add("FTotalPrice", "美元小计");
            }
			if (!_list.ContainsKey("FTotalPrice"))
            {
                _list.Add("FTotalPrice", new CTableColumn("FTotalPrice", "", "Decimal", 18));
            }
            _propertycollection.Add(new ParaProperty("GoodsNum", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("GoodsNum"))
            {
                _arraylist.Add("GoodsNum");
            }
            if (!_column_list.ContainsKey("GoodsNum"))
            {
                _column_list.Add("GoodsNum", "产品数量");
            }
			if (!_list.ContainsKey("GoodsNum"))
            {
                _list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 19));
            }
            // MoneyKindID's second registration uses Int, whereas the input entry uses VarChar.
            // _qurycollection has no guard, so it receives a second CTableColumn with Int and
            // ordinal 20. The three tables keep the VarChar entry at ordinal 5. Ordinal 20 is
            // therefore absent from _list, just as ordinal 12 is.
            _propertycollection.Add(new ParaProperty("MoneyKindID", ParameterDirection.ReturnValue, SqlDbType.Int));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency","Int",20)));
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
                _list.Add("MoneyKindID", new CTableColumn("MoneyKindID", "DictCurrency", "Int", 20));
            }
            _propertycollection.Add(new ParaProperty("CustName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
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
                _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 21));
            }
            _propertycollection.Add(new ParaProperty("SupplyerName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("SupplyerName"))
            {
                _arraylist.Add("SupplyerName");
            }
            if (!_column_list.ContainsKey("SupplyerName"))
            {
                _column_list.Add("SupplyerName", "供应商");
            }
			if (!_list.ContainsKey("SupplyerName"))
            {
                _list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 22));
            }
            _propertycollection.Add(new ParaProperty("SupplyGoodsCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("SupplyGoodsCode"))
            {
                _arraylist.Add("SupplyGoodsCode");
            }
            if (!_column_list.ContainsKey("SupplyGoodsCode"))
            {
                _column_list.Add("SupplyGoodsCode", "工厂货号");
            }
			if (!_list.ContainsKey("SupplyGoodsCode"))
            {
                _list.Add("SupplyGoodsCode", new CTableColumn("SupplyGoodsCode", "", "VarChar", 23));
            }
            _propertycollection.Add(new ParaProperty("TotalPrice", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("TotalPrice"))
            {
                _arraylist.Add("TotalPrice");
            }
            if (!_column_list.ContainsKey("TotalPrice"))
            {
                _column_list.Add("TotalPrice", "人民币小计");
            }
			if (!_list.ContainsKey("TotalPrice"))
            {
                _list.Add("TotalPrice", new CTableColumn("TotalPrice", "", "Decimal", 24));
            }
            // Last registration. After the constructor, _propertycollection has received 26
            // additions and _qurycollection 4. _arraylist, _column_list and _list each hold 24
            // distinct names, because two names were registered twice.
            _propertycollection.Add(new ParaProperty("SpecNo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("SpecNo"))
            {
                _arraylist.Add("SpecNo");
            }
            if (!_column_list.ContainsKey("SpecNo"))
            {
                _column_list.Add("SpecNo", "规格编号");
            }
			if (!_list.ContainsKey("SpecNo"))
            {
                _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 25));
            }
		}
		#endregion
		
		#region Instance

		/// <summary>
		/// Creates a new object on every call and shares none between callers. Each call reruns the
		/// full constructor, including all the additions to the two factory-supplied collections.
		/// </summary>
		public static CPara_stat170022 Instance()
        {
            return new CPara_stat170022();
        }

		#endregion

        /// <summary>
        /// The input properties below are plain stored values. The setters do no validation and do
        /// not touch the registration tables, so a set value is kept exactly as given.
        /// </summary>
        private string _OpCode = "";
        public string OpCode
        {
            set { _OpCode = value; }
            get { return  _OpCode; }
        }

        /// <summary>
        /// Numeric filter, declared Int in the registration and defaulting to 0.
        /// </summary>
        private int _CustID = 0;
        public int CustID
        {
            set { _CustID = value; }
            get { return  _CustID; }
        }

        private string _GoodsCode = "";
        public string GoodsCode
        {
            set { _GoodsCode = value; }
            get { return  _GoodsCode; }
        }

        /// <summary>
        /// Every date input is held as text, although its ParaProperty is declared
        /// SqlDbType.DateTime. Each defaults to "1999-1-1", and nothing in this class parses or
        /// checks the value.
        /// </summary>
        private string _SignDateB = "1999-1-1";
        public string SignDateB
        {
            set { _SignDateB = value; }
            get { return  _SignDateB; }
        }

        private string _SignDateE = "1999-1-1";
        public string SignDateE
        {
            set { _SignDateE = value; }
            get { return  _SignDateE; }
        }

        /// <summary>
        /// Held as text with an empty default, which matches the VarChar type of the input
        /// registration at ordinal 5. It does not follow the Int type used by the second
        /// registration.
        /// </summary>
        private string _MoneyKindID = "";
        public string MoneyKindID
        {
            set { _MoneyKindID = value; }
            get { return  _MoneyKindID; }
        }

        private string _ReadyDateB = "1999-1-1";
        public string ReadyDateB
        {
            set { _ReadyDateB = value; }
            get { return  _ReadyDateB; }
        }

        private string _ReadyDateE = "1999-1-1";
        public string ReadyDateE
        {
            set { _ReadyDateE = value; }
            get { return  _ReadyDateE; }
        }

        /// <summary>
        /// StatRange and ExecRange default to empty text. Any value can be stored here; nothing in
        /// this class checks it against the second name registered for the column.
        /// </summary>
        private string _StatRange = "";
        public string StatRange
        {
            set { _StatRange = value; }
            get { return  _StatRange; }
        }

        private string _ExecRange = "";
        public string ExecRange
        {
            set { _ExecRange = value; }
            get { return  _ExecRange; }
        }

        /// <summary>
        /// The completion-time pair follows the same text-date rules and default as the other date
        /// inputs.
        /// </summary>
        private string _dtfFinish = "1999-1-1";
        public string dtfFinish
        {
            set { _dtfFinish = value; }
            get { return  _dtfFinish; }
        }

        private string _dttFinish = "1999-1-1";
        public string dttFinish
        {
            set { _dttFinish = value; }
            get { return  _dttFinish; }
        }
   }
}
