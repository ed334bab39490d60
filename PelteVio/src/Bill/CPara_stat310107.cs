/*
 * Describes the filter parameters and result columns of a product-level statistics query as
 * metadata. Instance builds a new object each call, and the private constructor registers each
 * name in _propertycollection with a direction and SqlDbType. It also appends the name to
 * _arraylist, maps it to a label in _column_list and to a CTableColumn with an ordinal from 0 to
 * 13 in _list. Six Input names match the string properties, including a product-code filter in the
 * slot used elsewhere for a company filter. Eight ReturnValue names describe the result, and only
 * MoneyKind is also placed in _qurycollection.
 */
using EvlaRa.DataLib;
using System;
using System.Data;
using System.Linq;

namespace PelteVio.Bill
{
    /// <summary>
    /// Each property name is repeated as a string key in the constructor, so the two have to be
    /// renamed together to stay matched.
    /// </summary>
    public class CPara_stat310107 : CParaBase
    {
        /// <summary>
        /// 业务员代码
        /// </summary>
        private string _CustOpCode = "";
        /// <summary>
        /// 业务员代码
        /// </summary>
        public string CustOpCode
        {
            get
            {
                return _CustOpCode;
            }
            set
            {
                _CustOpCode = value;
            }
        }

        /// <summary>
        /// 信用证装期
        /// </summary>
        private string _ShippingDateF = "1999-1-1";
        /// <summary>
        /// Start of the letter-of-credit shipment range, kept as text but registered below as
        /// SqlDbType.DateTime; the default is written year-month-day.
        /// </summary>
        public string ShippingDateF
        {
            get
            {
                return _ShippingDateF;
            }
            set
            {
                _ShippingDateF = value;
            }
        }

        /// <summary>
        /// End of that range, with the same default as the start, so both ends are equal until one
        /// is set.
        /// </summary>
        private string _ShippingDateT = "1999-1-1";
        public string ShippingDateT
        {
            get
            {
                return _ShippingDateT;
            }
            set
            {
                _ShippingDateT = value;
            }
        }

        /// <summary>
        /// 产品编码
        /// </summary>
        private string _GoodsCodeIn = "";
        /// <summary>
        /// 产品编码
        /// </summary>
        public string GoodsCodeIn
        {
            get
            {
                return _GoodsCodeIn;
            }
            set
            {
                _GoodsCodeIn = value;
            }
        }

        /// <summary>
        /// 开船日期
        /// </summary>
        private string _ETDFrom = "1999-1-1";
        /// <summary>
        /// 开船日期
        /// </summary>
        public string ETDFrom
        {
            get
            {
                return _ETDFrom;
            }
            set
            {
                _ETDFrom = value;
            }
        }

        /// <summary>
        /// End of the sailing-date range, sharing ETDFrom's default.
        /// </summary>
        private string _ETDTo = "1999-1-1";
        public string ETDTo
        {
            get
            {
                return _ETDTo;
            }
            set
            {
                _ETDTo = value;
            }
        }

        #region 参照数据库初始化参数
        /// <summary>
        /// Blocks run in a fixed order: ParaProperty first, then _arraylist, _column_list and
        /// _list. The CTableColumn ordinal rises by one per block, so it matches the name's
        /// position in _arraylist.
        /// </summary>
        private CPara_stat310107()
        {
            // The collections are created fresh here for each instance, so no entries carry over
            // between objects built through Instance.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            _propertycollection.Add(new ParaProperty("CustOpCode", ParameterDirection.Input, SqlDbType.VarChar));
            // The guards make a repeated name a no-op, since Hashtable.Add throws
            // ArgumentException on a duplicate key and ArrayList would store the name twice.
            if (!_arraylist.Contains("CustOpCode"))
            {
                _arraylist.Add("CustOpCode");
            }
            if (!this._column_list.ContainsKey("CustOpCode"))
            {
                this._column_list.Add("CustOpCode", "业务员");
            }
            if (!_list.ContainsKey("CustOpCode"))						//增加到_list集合里
            {
                // CTableColumn takes the column name, a dictionary name (empty here), the type as
                // text and the ordinal.
                _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 0));
            }

            _propertycollection.Add(new ParaProperty("ShippingDateF", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("ShippingDateF"))
            {
                _arraylist.Add("ShippingDateF");
            }
            if (!this._column_list.ContainsKey("ShippingDateF"))
            {
                this._column_list.Add("ShippingDateF", "信用证装期");
            }
            if (!_list.ContainsKey("ShippingDateF"))						//增加到_list集合里
            {
                _list.Add("ShippingDateF", new CTableColumn("ShippingDateF", "", "DateTime", 1));
            }

            _propertycollection.Add(new ParaProperty("ShippingDateT", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("ShippingDateT"))
            {
                _arraylist.Add("ShippingDateT");
            }
            if (!this._column_list.ContainsKey("ShippingDateT"))
            {
                // The end-of-range label is the one-word "to", read after the start entry's label.
                this._column_list.Add("ShippingDateT", "至");
            }
            if (!_list.ContainsKey("ShippingDateT"))						//增加到_list集合里
            {
                _list.Add("ShippingDateT", new CTableColumn("ShippingDateT", "", "DateTime", 2));
            }

            _propertycollection.Add(new ParaProperty("GoodsCodeIn", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsCodeIn"))
            {
                _arraylist.Add("GoodsCodeIn");
            }
            if (!this._column_list.ContainsKey("GoodsCodeIn"))
            {
                this._column_list.Add("GoodsCodeIn", "产品编码");
            }
            if (!_list.ContainsKey("GoodsCodeIn"))						//增加到_list集合里
            {
                _list.Add("GoodsCodeIn", new CTableColumn("GoodsCodeIn", "", "VarChar", 3));
            }

            _propertycollection.Add(new ParaProperty("ETDFrom", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("ETDFrom"))
            {
                _arraylist.Add("ETDFrom");
            }
            if (!this._column_list.ContainsKey("ETDFrom"))
            {
                this._column_list.Add("ETDFrom", "开船日期");
            }
            if (!_list.ContainsKey("ETDFrom"))						//增加到_list集合里
            {
                _list.Add("ETDFrom", new CTableColumn("ETDFrom", "", "DateTime", 4));
            }

            _propertycollection.Add(new ParaProperty("ETDTo", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("ETDTo"))
            {
                _arraylist.Add("ETDTo");
            }
            if (!this._column_list.ContainsKey("ETDTo"))
            {
                this._column_list.Add("ETDTo", "至");
            }
            if (!_list.ContainsKey("ETDTo"))						//增加到_list集合里
            {
                _list.Add("ETDTo", new CTableColumn("ETDTo", "", "DateTime", 5));
            }

            // The first ReturnValue entry, at ordinal 6. It has the same label as the GoodsCodeIn
            // input, so the two are told apart by name and direction, not by label.
            _propertycollection.Add(new ParaProperty("GoodsCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsCode"))
            {
                _arraylist.Add("GoodsCode");
            }
            if (!this._column_list.ContainsKey("GoodsCode"))
            {
                this._column_list.Add("GoodsCode", "产品编码");
            }
            if (!_list.ContainsKey("GoodsCode"))						//增加到_list集合里
            {
                _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 6));
            }

            // The product name comes back as VarChar with no dictionary and is not added to
            // _qurycollection.
            _propertycollection.Add(new ParaProperty("GoodsCName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsCName"))
            {
                _arraylist.Add("GoodsCName");
            }
            if (!this._column_list.ContainsKey("GoodsCName"))
            {
                this._column_list.Add("GoodsCName", "产品名称");
            }
            if (!_list.ContainsKey("GoodsCName"))						//增加到_list集合里
            {
                _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 7));
            }
            
            _propertycollection.Add(new ParaProperty("MoneyKind", ParameterDirection.ReturnValue, SqlDbType.Int));
            // The only entry in this class added to _qurycollection. The wrapped CTableColumn and
            // the one put in _list are separate objects built with the same arguments
            // (DictCurrency, Int, 8), so edits must touch both.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind", "DictCurrency", "Int", 8)));
            if (!_arraylist.Contains("MoneyKind"))
            {
                _arraylist.Add("MoneyKind");
            }
            if (!this._column_list.ContainsKey("MoneyKind"))
            {
                this._column_list.Add("MoneyKind", "币种");
            }
            if (!_list.ContainsKey("MoneyKind"))						//增加到_list集合里
            {
                _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 8));
            }

            // The Decimal result columns from here to the end have no dictionary and no matching
            // property.
            _propertycollection.Add(new ParaProperty("TQty", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("TQty"))
            {
                _arraylist.Add("TQty");
            }
            if (!this._column_list.ContainsKey("TQty"))
            {
                this._column_list.Add("TQty", "总数量");
            }
            if (!_list.ContainsKey("TQty"))						//增加到_list集合里
            {
                _list.Add("TQty", new CTableColumn("TQty", "", "Decimal", 9));
            }

            _propertycollection.Add(new ParaProperty("SumMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("SumMoney"))
            {
                _arraylist.Add("SumMoney");
            }
            if (!this._column_list.ContainsKey("SumMoney"))
            {
                this._column_list.Add("SumMoney", "报关金额");
            }
            if (!_list.ContainsKey("SumMoney"))						//增加到_list集合里
            {
                _list.Add("SumMoney", new CTableColumn("SumMoney", "", "Decimal", 10));
            }

            _propertycollection.Add(new ParaProperty("SumMoneyRMB", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("SumMoneyRMB"))
            {
                _arraylist.Add("SumMoneyRMB");
            }
            if (!this._column_list.ContainsKey("SumMoneyRMB"))
            {
                this._column_list.Add("SumMoneyRMB", "人民币金额");
            }
            if (!_list.ContainsKey("SumMoneyRMB"))						//增加到_list集合里
            {
                _list.Add("SumMoneyRMB", new CTableColumn("SumMoneyRMB", "", "Decimal", 11));
            }

            _propertycollection.Add(new ParaProperty("MoneyRate", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("MoneyRate"))
            {
                _arraylist.Add("MoneyRate");
            }
            if (!this._column_list.ContainsKey("MoneyRate"))
            {
                // The "(%)" in the label marks this ratio as a percentage.
                this._column_list.Add("MoneyRate", "金额比率(%)");
            }
            if (!_list.ContainsKey("MoneyRate"))						//增加到_list集合里
            {
                _list.Add("MoneyRate", new CTableColumn("MoneyRate", "", "Decimal", 12));
            }

            // SumMoneyUSD is registered after MoneyRate here, taking ordinal 13 as the last entry,
            // which leaves 14 names in _arraylist.
            _propertycollection.Add(new ParaProperty("SumMoneyUSD", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("SumMoneyUSD"))
            {
                _arraylist.Add("SumMoneyUSD");
            }
            if (!this._column_list.ContainsKey("SumMoneyUSD"))
            {
                this._column_list.Add("SumMoneyUSD", "美元金额");
            }
            if (!_list.ContainsKey("SumMoneyUSD"))						//增加到_list集合里
            {
                _list.Add("SumMoneyUSD", new CTableColumn("SumMoneyUSD", "", "Decimal", 13));
            }
           
        }

        /// <summary>
        /// Each call runs the constructor again and returns a new object with freshly built
        /// collections. The private constructor makes this the only way to create one from outside.
        /// </summary>
        public static CPara_stat310107 Instance()
        {
            return new CPara_stat310107();
        }
        #endregion
    }

}
