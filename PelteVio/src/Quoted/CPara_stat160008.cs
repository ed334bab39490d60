/*
 * Describes the inputs and result columns of a per-product statistics query over quotes. Its
 * eleven input filters and their registrations match CPara_stat160007, but the result names begin
 * with GoodsCode and GoodsName instead of a month column, for seven ReturnValue names. The private
 * constructor fills five collections inherited from CParaBase. Each name is registered as a
 * ParaProperty, appended to _arraylist, labelled in _column_list and described by a CTableColumn
 * in _list. Names with a lookup dictionary are also added to _qurycollection. Instances come only
 * from Instance(), after which callers set the filter properties.
 */
namespace PelteVio.Quoted
{
    using System;
    using System.Collections;
    using System.Data;

    using EvlaRa.DataLib;
    
    public class CPara_stat160008 : CParaBase
    {

		/// <summary>
		/// Customer filter. As an int it defaults to 0, while every other filter defaults to a
		/// string.
		/// </summary>
		private int _CustID = 0;
		/// <summary>
		/// String filters start as empty strings, so an unset filter holds "" and not null.
		/// </summary>
		private string _OpCodes = "";
		private string _CustTypes = "";
		/// <summary>
		/// The two bounds of the quote date range share the default text "1999-1-1". They are
		/// stored as strings even though they are registered below as SqlDbType.DateTime, so any
		/// text a caller assigns is kept verbatim.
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
		/// Every property simply reads or writes its field. Nothing is validated, so null or badly
		/// formatted values pass straight through.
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
		/// Int32 here pairs with the SqlDbType.Int registration of CustID in the constructor.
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
        /// Private, so Instance() is the only way to create one. The collections must be assigned
        /// before any registration below, because each block adds into them.
        /// </summary>
        private CPara_stat160008()
        {
            // The parameter and query collections come from their factory methods, while the two
            // Hashtables and the ArrayList are created new for this instance.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // Each registration adds the name as a ParaProperty, then to _arraylist, then with a
            // display label to _column_list, then with a CTableColumn to _list. The order of the
            // blocks sets the order in _arraylist.
            _propertycollection.Add(new ParaProperty("OpCodes", ParameterDirection.Input, SqlDbType.VarChar));
            
            // _arraylist starts empty here, so this Contains check only skips an add when a name
            // is registered more than once.
            if (!this._arraylist.Contains("OpCodes"))
            {
                this._arraylist.Add("OpCodes");
            }
            
            // Hashtable.Add would throw ArgumentException on a duplicate key. ContainsKey makes a
            // repeated name keep its first label silently.
            if (!this._column_list.ContainsKey("OpCodes"))
            {
                this._column_list.Add("OpCodes", "操作员");
            }
            
            if (!this._list.ContainsKey("OpCodes"))
            {
                // No dictionary name, so unlike CustTypes below, OpCodes gets no CQueryShowPara
                // entry.
                this._list.Add("OpCodes", new CTableColumn("OpCodes", "", "VarChar", 0));
            }
            _propertycollection.Add(new ParaProperty("CustTypes", ParameterDirection.Input, SqlDbType.VarChar));
            // A column with a non-empty dictionary name also goes into _qurycollection. The
            // CTableColumn given to CQueryShowPara carries the same four arguments as the one
            // stored in _list, and any edit must change both.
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
            // Both date bounds are registered as DateTime inputs with no dictionary. The second
            // label is just "to", so the pair reads as one range when shown in order.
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
            // Lookup column backed by DictPayMode. It follows the same pattern as CustTypes, with
            // trailing value 4.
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
            // The only Int input. Its CTableColumn uses the type text "Int" and no dictionary.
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
            // Product codes filter, registered as VarChar without a dictionary, so it is not added
            // to _qurycollection.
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
            // The dictionary name here, DictApproveStatus, does not follow the
            // Dict-plus-property-name pattern. Keep it identical in this call and in the _list
            // entry below.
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
            // Names from here on use ParameterDirection.ReturnValue and have no backing field or
            // property. They exist only in the tables, after all inputs in _arraylist. GoodsCode
            // has a property-less singular name, separate from the GoodsCodes input above.
            _propertycollection.Add(new ParaProperty("GoodsCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            
            if (!this._arraylist.Contains("GoodsCode"))
            {
                this._arraylist.Add("GoodsCode");
            }
            
            if (!this._column_list.ContainsKey("GoodsCode"))
            {
                this._column_list.Add("GoodsCode", "商品编码");
            }
            
            if (!this._list.ContainsKey("GoodsCode"))
            {
                this._list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 13));
            }
            // Paired with GoodsCode so that each result row carries both the product code and its
            // name.
            _propertycollection.Add(new ParaProperty("GoodsName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            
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
                this._list.Add("GoodsName", new CTableColumn("GoodsName", "", "VarChar", 14));
            }
            // Int count column without a dictionary.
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
                this._list.Add("QuotedTimes", new CTableColumn("QuotedTimes", "", "Int", 15));
            }
            _propertycollection.Add(new ParaProperty("MoneyKindID", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            // MoneyKindID is the only ReturnValue name with a dictionary, so it is the only one of
            // them that also goes into _qurycollection.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID", "DictCurrency", "VarChar", 16)));
            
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
                this._list.Add("MoneyKindID", new CTableColumn("MoneyKindID", "DictCurrency", "VarChar", 16));
            }
            // FTotalMoney and RMBTotalMoney are the only Decimal entries. Their labels separate a
            // plain amount from an amount in RMB.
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
                this._list.Add("FTotalMoney", new CTableColumn("FTotalMoney", "", "Decimal", 17));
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
                this._list.Add("RMBTotalMoney", new CTableColumn("RMBTotalMoney", "", "Decimal", 17));
            }
            // Registered last, so TotalNum is the final entry in _arraylist.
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
                this._list.Add("TotalNum", new CTableColumn("TotalNum", "", "Int", 19));
            }
        }
        
        /// <summary>
        /// Returns a fresh object with its own tables and fields on every call. Filter values set
        /// on one instance never affect another.
        /// </summary>
        public static CPara_stat160008 Instance()
        {
            return new CPara_stat160008();
        }
    }
}
