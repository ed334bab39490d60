/*
 * Describes the filter parameters and result columns of one statistics query as metadata rather
 * than as hand-written fields. Instance builds a new object each call, and the private constructor
 * fills five collections inherited from CParaBase. _propertycollection gets a ParaProperty with a
 * direction and SqlDbType for every name. _arraylist keeps the names in registration order,
 * _column_list maps each name to a display label, and _list maps each name to a CTableColumn
 * carrying its type text and an ordinal from 0 to 15. The six Input names mirror the string
 * properties below; the ten ReturnValue names have no property here.
 */
using EvlaRa.DataLib;
using System;
using System.Data;
using System.Linq;

namespace PelteVio.Bill
{
    /// <summary>
    /// Each property name below is repeated as a string key in the constructor, so renaming one
    /// without the other puts the property and its metadata out of step.
    /// </summary>
    public class CPara_stat310106 : CParaBase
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
        /// Start of the letter-of-credit shipment range. It is stored as text, while the
        /// constructor registers it as SqlDbType.DateTime, so values set here are meant to read as
        /// dates; the default is written year-month-day.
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
        /// End of the same range, with the same default as the start, so an untouched object has
        /// start and end equal.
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
        /// 公司抬头
        /// </summary>
        private string _CompanyIDs = "";
        /// <summary>
        /// 公司抬头
        /// </summary>
        public string CompanyIDs
        {
            get
            {
                return _CompanyIDs;
            }
            set
            {
                _CompanyIDs = value;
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
        /// End of the sailing-date range; same default as ETDFrom, so both ends match until set.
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
        /// Every block below follows one order: add the ParaProperty, then append the name to
        /// _arraylist, the label to _column_list and a CTableColumn to _list. The ordinal given to
        /// CTableColumn rises by one per block, so it equals the name's position in _arraylist,
        /// starting with 0 for CustOpCode.
        /// </summary>
        private CPara_stat310106()
        {
            // The collections are assigned here rather than in field initialisers. The Hashtable
            // and ArrayList objects are created fresh for each instance and hold their keys and
            // values as object.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            _propertycollection.Add(new ParaProperty("CustOpCode", ParameterDirection.Input, SqlDbType.VarChar));
            // These guards turn a repeated name into a no-op: Hashtable.Add would throw
            // ArgumentException on a duplicate key, and ArrayList would otherwise hold the name
            // twice.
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
                // The second CTableColumn argument is empty for plain columns and names a
                // dictionary, such as DictCompany, for lookup columns; the third is the type as
                // text and the last is the ordinal.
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
                // End-of-range entries get the one-word label meaning "to", pairing with the label
                // of the start entry just above.
                this._column_list.Add("ShippingDateT", "至");
            }
            if (!_list.ContainsKey("ShippingDateT"))						//增加到_list集合里
            {
                _list.Add("ShippingDateT", new CTableColumn("ShippingDateT", "", "DateTime", 2));
            }

            _propertycollection.Add(new ParaProperty("CompanyIDs", ParameterDirection.Input, SqlDbType.VarChar));
            // CompanyIDs is the first name also placed in _qurycollection, wrapped by
            // CQueryShowPara.Instance. Its CTableColumn is built separately from the one added to
            // _list below with the same arguments, so a change to name, dictionary, type or
            // ordinal has to be made in both.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CompanyIDs", "DictCompany", "VarChar", 3)));
            if (!_arraylist.Contains("CompanyIDs"))
            {
                _arraylist.Add("CompanyIDs");
            }
            if (!this._column_list.ContainsKey("CompanyIDs"))
            {
                this._column_list.Add("CompanyIDs", "公司抬头");
            }
            if (!_list.ContainsKey("CompanyIDs"))						//增加到_list集合里
            {
                _list.Add("CompanyIDs", new CTableColumn("CompanyIDs", "DictCompany", "VarChar", 3));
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

            // The first ReturnValue entry, at ordinal 6. It shares the label and DictCompany with
            // the CompanyIDs input but is typed Int instead of VarChar. The ReturnValue entries
            // from here to the end (ordinals 6 to 15) have no matching property on this class.
            _propertycollection.Add(new ParaProperty("CompanyID", ParameterDirection.ReturnValue, SqlDbType.Int));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CompanyID", "DictCompany", "Int", 6)));
            if (!_arraylist.Contains("CompanyID"))
            {
                _arraylist.Add("CompanyID");
            }
            if (!this._column_list.ContainsKey("CompanyID"))
            {
                this._column_list.Add("CompanyID", "公司抬头");
            }
            if (!_list.ContainsKey("CompanyID"))						//增加到_list集合里
            {
                _list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "Int", 6));
            }

            // Registered with DictCurrency and added to _qurycollection with the same ordinal, 7,
            // as its _list entry.
            _propertycollection.Add(new ParaProperty("MoneyKind", ParameterDirection.ReturnValue, SqlDbType.Int));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind", "DictCurrency", "Int", 7)));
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
                _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 7));
            }

            // From here on the columns are Decimal with no dictionary, so none of them goes into
            // _qurycollection. Only CompanyIDs, CompanyID and MoneyKind are placed there.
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
                _list.Add("TQty", new CTableColumn("TQty", "", "Decimal", 8));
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
                _list.Add("SumMoney", new CTableColumn("SumMoney", "", "Decimal", 9));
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
                _list.Add("SumMoneyRMB", new CTableColumn("SumMoneyRMB", "", "Decimal", 10));
            }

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
                _list.Add("SumMoneyUSD", new CTableColumn("SumMoneyUSD", "", "Decimal", 11));
            }

            // The "(%)" in the label marks this value as a percentage rather than an amount.
            _propertycollection.Add(new ParaProperty("MoneyRate", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("MoneyRate"))
            {
                _arraylist.Add("MoneyRate");
            }
            if (!this._column_list.ContainsKey("MoneyRate"))
            {
                this._column_list.Add("MoneyRate", "金额比率(%)");
            }
            if (!_list.ContainsKey("MoneyRate"))						//增加到_list集合里
            {
                _list.Add("MoneyRate", new CTableColumn("MoneyRate", "", "Decimal", 12));
            }

            // The three FOB columns take ordinals 13 to 15 and close the list, leaving 16 names in
            // _arraylist.
            _propertycollection.Add(new ParaProperty("FOBMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("FOBMoney"))
            {
                _arraylist.Add("FOBMoney");
            }
            if (!this._column_list.ContainsKey("FOBMoney"))
            {
                this._column_list.Add("FOBMoney", "FOB金额");
            }
            if (!_list.ContainsKey("FOBMoney"))						//增加到_list集合里
            {
                _list.Add("FOBMoney", new CTableColumn("FOBMoney", "", "Decimal", 13));
            }

            _propertycollection.Add(new ParaProperty("FOBRMB", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("FOBRMB"))
            {
                _arraylist.Add("FOBRMB");
            }
            if (!this._column_list.ContainsKey("FOBRMB"))
            {
                this._column_list.Add("FOBRMB", "人民币FOB金额");
            }
            if (!_list.ContainsKey("FOBRMB"))						//增加到_list集合里
            {
                _list.Add("FOBRMB", new CTableColumn("FOBRMB", "", "Decimal", 14));
            }

            _propertycollection.Add(new ParaProperty("FOBUSD", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("FOBUSD"))
            {
                _arraylist.Add("FOBUSD");
            }
            if (!this._column_list.ContainsKey("FOBUSD"))
            {
                this._column_list.Add("FOBUSD", "美元FOB金额");
            }
            if (!_list.ContainsKey("FOBUSD"))						//增加到_list集合里
            {
                _list.Add("FOBUSD", new CTableColumn("FOBUSD", "", "Decimal", 15));
            }

        }

        /// <summary>
        /// Nothing is cached: each call runs the whole constructor and rebuilds every collection.
        /// Because the constructor is private, this is the only way for outside code to create one.
        /// </summary>
        public static CPara_stat310106 Instance()
        {
            return new CPara_stat310106();
        }
        #endregion
    }

}
