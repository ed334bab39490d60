/*
 * Describes the inputs and result columns of one statistics query over quotes. Eleven input
 * filters are exposed as properties, and six ReturnValue names exist only in the descriptor
 * tables. The private constructor fills five collections inherited from CParaBase in a single
 * pass. Each name is registered as a ParaProperty with a direction and SQL type, appended to
 * _arraylist to fix its order, given a display label in _column_list and given a CTableColumn in
 * _list. Names tied to a lookup dictionary also get a CQueryShowPara in _qurycollection. Callers
 * obtain an instance through Instance() and then set the filter properties.
 */
namespace PelteVio.Quoted
{
    using System;
    using System.Collections;
    using System.Data;

    using EvlaRa.DataLib;
    
    public class CPara_stat160007 : CParaBase
    {

		/// <summary>
		/// Customer filter. It is the only int filter, so when a caller sets nothing it holds 0
		/// instead of an empty string.
		/// </summary>
		private int _CustID = 0;
		/// <summary>
		/// The string filters start as empty strings, not null, so an instance whose properties are
		/// never set still has a defined value in each one.
		/// </summary>
		private string _OpCodes = "";
		private string _CustTypes = "";
		/// <summary>
		/// Both ends of the quote date range start as the same text "1999-1-1". They stay strings
		/// on this class even though the constructor registers both names with SqlDbType.DateTime,
		/// so whatever text a caller assigns is kept unchanged.
		/// </summary>
		private string _QuotedDatFrom = "1999-1-1";
		private string _QuotedDatTo = "1999-1-1";
		private string _PayMode = "";
		private string _StartPlace = "";
		private string _PriceTermID = "";
		private string _EndPlace = "";
		private string _GoodsCodes = "";
		private string _StatRange = "";
		/// <summary>
		/// Each property is a plain pass-through to its field, with no trimming, parsing or range
		/// check. A null or malformed value assigned here is stored exactly as given.
		/// </summary>
		public String OpCodes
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
		public String CustTypes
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
		public String QuotedDatFrom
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
		public String QuotedDatTo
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
		public String PayMode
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
		public String StartPlace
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
		public String PriceTermID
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
		public String EndPlace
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
		/// <summary>
		/// Typed Int32 to match the SqlDbType.Int under which the constructor registers CustID.
		/// </summary>
		public Int32 CustID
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
		public String GoodsCodes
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
		public String StatRange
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
        /// <summary>
        /// Private, so Instance() is the only way to build one. The five collections are assigned
        /// first, and every registration block after them depends on that, because they add into
        /// these collections.
        /// </summary>
        private CPara_stat160007()
        {
            // The parameter and query collections come from their own factory methods. The three
            // lookup tables below are new Hashtable and ArrayList objects belonging to this
            // instance alone.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // Each name follows the same four steps: register a ParaProperty, add the name to
            // _arraylist, add its display label to _column_list, and add a CTableColumn to _list.
            // The order of the blocks is the order in which names appear in _arraylist.
            _propertycollection.Add(new ParaProperty("OpCodes", ParameterDirection.Input, SqlDbType.VarChar));
            
            // ArrayList.Contains is a linear scan. Because _arraylist is created empty just above,
            // this guard only has an effect if the same name is registered twice.
            if (!this._arraylist.Contains("OpCodes"))
            {
                this._arraylist.Add("OpCodes");
            }
            
            // Hashtable.Add throws ArgumentException for a key already present. The ContainsKey
            // check turns a repeated name into a silent no-op instead.
            if (!this._column_list.ContainsKey("OpCodes"))
            {
                this._column_list.Add("OpCodes", "操作员");
            }
            
            if (!this._list.ContainsKey("OpCodes"))
            {
                // OpCodes gets an empty dictionary name. Every column with an empty dictionary
                // name in this constructor is left out of _qurycollection.
                this._list.Add("OpCodes", new CTableColumn("OpCodes", "", "VarChar", 0));
            }
            _propertycollection.Add(new ParaProperty("CustTypes", ParameterDirection.Input, SqlDbType.VarChar));
            // Any column whose CTableColumn names a dictionary is also wrapped in a CQueryShowPara
            // here. The arguments match the CTableColumn stored in _list below, including the
            // trailing number.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustTypes", "DictCustType", "VarChar", 1)));
            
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
            // The two date bounds are separate parameters with separate labels. The second label
            // is only the connective "to", so the pair reads as one from–to range when shown in
            // order.
            _propertycollection.Add(new ParaProperty("QuotedDatFrom", ParameterDirection.Input, SqlDbType.DateTime));
            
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
            _propertycollection.Add(new ParaProperty("QuotedDatTo", ParameterDirection.Input, SqlDbType.DateTime));
            
            if (!this._arraylist.Contains("QuotedDatTo"))
            {
                this._arraylist.Add("QuotedDatTo");
            }
            
            if (!this._column_list.ContainsKey("QuotedDatTo"))
            {
                this._column_list.Add("QuotedDatTo", "至");
            }
            
            if (!this._list.ContainsKey("QuotedDatTo"))
            {
                this._list.Add("QuotedDatTo", new CTableColumn("QuotedDatTo", "", "DateTime", 3));
            }
            _propertycollection.Add(new ParaProperty("PayMode", ParameterDirection.Input, SqlDbType.VarChar));
            // Same lookup pattern as CustTypes, with the DictPayMode dictionary and trailing value
            // 4.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayMode", "DictPayMode", "VarChar", 4)));
            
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
            _propertycollection.Add(new ParaProperty("StartPlace", ParameterDirection.Input, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 5)));
            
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
            _propertycollection.Add(new ParaProperty("PriceTermID", ParameterDirection.Input, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTermID", "DictPriceTerm", "VarChar", 6)));
            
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
            _propertycollection.Add(new ParaProperty("EndPlace", ParameterDirection.Input, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 7)));
            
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
            // CustID is the only input registered as SqlDbType.Int. Its CTableColumn carries the
            // type text "Int" and has no dictionary.
            _propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
            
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
                this._list.Add("CustID", new CTableColumn("CustID", "", "Int", 10));
            }
            _propertycollection.Add(new ParaProperty("GoodsCodes", ParameterDirection.Input, SqlDbType.VarChar));
            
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
            _propertycollection.Add(new ParaProperty("StatRange", ParameterDirection.Input, SqlDbType.VarChar));
            // The dictionary named here does not follow the Dict-plus-property-name pattern of the
            // other lookups. Any change must keep the _qurycollection entry and the _list entry
            // carrying the same dictionary name.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange", "DictApproveStatus", "VarChar", 12)));
            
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
            // From here on, every name is registered with ParameterDirection.ReturnValue and has
            // no field or property on this class. These names are described only in the three
            // tables, after the inputs, so _arraylist lists every input before any of them.
            _propertycollection.Add(new ParaProperty("sMonth", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            
            if (!this._arraylist.Contains("sMonth"))
            {
                this._arraylist.Add("sMonth");
            }
            
            if (!this._column_list.ContainsKey("sMonth"))
            {
                this._column_list.Add("sMonth", "月度");
            }
            
            if (!this._list.ContainsKey("sMonth"))
            {
                this._list.Add("sMonth", new CTableColumn("sMonth", "", "VarChar", 13));
            }
            // An Int count column, with no dictionary.
            _propertycollection.Add(new ParaProperty("QuotedTimes", ParameterDirection.ReturnValue, SqlDbType.Int));
            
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
                this._list.Add("QuotedTimes", new CTableColumn("QuotedTimes", "", "Int", 14));
            }
            _propertycollection.Add(new ParaProperty("MoneyKindID", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            // MoneyKindID is the only ReturnValue name tied to a dictionary, so it is the only one
            // of them added to _qurycollection.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID", "DictCurrency", "VarChar", 15)));
            
            if (!this._arraylist.Contains("MoneyKindID"))
            {
                this._arraylist.Add("MoneyKindID");
            }
            
            if (!this._column_list.ContainsKey("MoneyKindID"))
            {
                this._column_list.Add("MoneyKindID", "币种");
            }
            
            if (!this._list.ContainsKey("MoneyKindID"))
            {
                this._list.Add("MoneyKindID", new CTableColumn("MoneyKindID", "DictCurrency", "VarChar", 15));
            }
            // FTotalMoney and RMBTotalMoney are the only Decimal entries. Their labels distinguish
            // a plain amount from an amount in RMB.
            _propertycollection.Add(new ParaProperty("FTotalMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            
            if (!this._arraylist.Contains("FTotalMoney"))
            {
                this._arraylist.Add("FTotalMoney");
            }
            
            if (!this._column_list.ContainsKey("FTotalMoney"))
            {
                this._column_list.Add("FTotalMoney", "金额");
            }
            
            if (!this._list.ContainsKey("FTotalMoney"))
            {
                this._list.Add("FTotalMoney", new CTableColumn("FTotalMoney", "", "Decimal", 16));
            }
            _propertycollection.Add(new ParaProperty("RMBTotalMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            
            if (!this._arraylist.Contains("RMBTotalMoney"))
            {
                this._arraylist.Add("RMBTotalMoney");
            }
            
            if (!this._column_list.ContainsKey("RMBTotalMoney"))
            {
                this._column_list.Add("RMBTotalMoney", "人民币金额");
            }
            
            if (!this._list.ContainsKey("RMBTotalMoney"))
            {
                this._list.Add("RMBTotalMoney", new CTableColumn("RMBTotalMoney", "", "Decimal", 16));
            }
            // The last name registered, so TotalNum ends up last in _arraylist.
            _propertycollection.Add(new ParaProperty("TotalNum", ParameterDirection.ReturnValue, SqlDbType.Int));
            
            if (!this._arraylist.Contains("TotalNum"))
            {
                this._arraylist.Add("TotalNum");
            }
            
            if (!this._column_list.ContainsKey("TotalNum"))
            {
                this._column_list.Add("TotalNum", "产品数量");
            }
            
            if (!this._list.ContainsKey("TotalNum"))
            {
                this._list.Add("TotalNum", new CTableColumn("TotalNum", "", "Int", 18));
            }
        }
        
        /// <summary>
        /// Builds a new object on every call, with its own tables and fields, so property values
        /// set on one instance never show up in another.
        /// </summary>
        public static CPara_stat160007 Instance()
        {
            return new CPara_stat160007();
        }
    }
}
