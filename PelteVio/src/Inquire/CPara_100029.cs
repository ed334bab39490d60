/*
 * Describes one ten-field record as a set of stored-procedure-style parameters, so that shared
 * base-class machinery can bind and label its values. The private constructor fills four
 * structures side by side: a typed parameter collection, an ordered name list, a name-to-label
 * table and a name-to-column table. A separate query collection gets only the three fields that
 * refer to a named dictionary. Callers obtain objects through Instance, then set the properties.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Inquire
{
    /// <summary>
    /// Inherits the _propertycollection, _qurycollection, _list, _column_list and _arraylist fields
    /// that the constructor assigns, since none of them is declared here.
    /// </summary>
    public class CPara_100029 : CParaBase
    {
        #region 参数声明

        /// <summary>
        /// Registered first as an Input Int with ordinal 1, ahead of the record's data fields.
        /// </summary>
        private int _EditMode;
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }

        /// <summary>
        /// The only parameter registered as InputOutput, so a value can flow back into it after
        /// execution.
        /// </summary>
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// The string fields start as "" rather than null, so an unset VarChar property still holds
        /// an empty value.
        /// </summary>
        private string _PriceType = "";
        public string PriceType
        {
            get { return _PriceType; }
            set { _PriceType = value; }
        }

        private int _MoneyType;
        public int MoneyType
        {
            get { return _MoneyType; }
            set { _MoneyType = value; }
        }

        private string _Memo = "";
        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }

        private decimal _MinOrderQty;
        public decimal MinOrderQty
        {
            get { return _MinOrderQty; }
            set { _MinOrderQty = value; }
        }

        private decimal _ProviderPrice;
        public decimal ProviderPrice
        {
            get { return _ProviderPrice; }
            set { _ProviderPrice = value; }
        }

        private int _CheckMoneyType;
        public int CheckMoneyType
        {
            get { return _CheckMoneyType; }
            set { _CheckMoneyType = value; }
        }

        private decimal _CheckPrice;
        public decimal CheckPrice
        {
            get { return _CheckPrice; }
            set { _CheckPrice = value; }
        }

        private string _ProviderUnit = "";
        public string ProviderUnit
        {
            get { return _ProviderUnit; }
            set { _ProviderUnit = value; }
        }

        #endregion

        /// <summary>
        /// Every field follows the same pattern: add a ParaProperty, then add the name to
        /// _arraylist, _column_list and _list. The ordinals passed to CTableColumn run 1 to 10 in
        /// registration order, and _arraylist keeps that same order.
        /// </summary>
        private CPara_100029()
        {
            // Both collections come from static Instance calls rather than constructors, so
            // whether they are shared between objects depends on those factories.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // Direction and SqlDbType come from the property's C# type: int maps to Int, string to
            // VarChar and decimal to Decimal.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            // The Contains checks stop a name from being added twice. A duplicate key would make
            // Hashtable.Add throw ArgumentException.
            if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
            // Maps the property name to its display label, which is kept as written.
            if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode", "操作类型");
            // The second argument is empty for fields without a dictionary. For MoneyType, for
            // example, it holds "DictCurrency".
            if (!_list.ContainsKey("EditMode")) _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID")) _arraylist.Add("ID");
            if (!_column_list.ContainsKey("ID")) _column_list.Add("ID", "自动ID");
            if (!_list.ContainsKey("ID")) _list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            _propertycollection.Add(new ParaProperty("PriceType", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("PriceType")) _arraylist.Add("PriceType");
            if (!_column_list.ContainsKey("PriceType")) _column_list.Add("PriceType", "价格类型");
            if (!_list.ContainsKey("PriceType")) _list.Add("PriceType", new CTableColumn("PriceType", "", "VarChar", 3));
            _propertycollection.Add(new ParaProperty("MoneyType", ParameterDirection.Input, SqlDbType.Int));
            // Builds its query entry from the same arguments as the _list entry added three lines
            // below, ("MoneyType", "DictCurrency", "Int", 4), so the two describe the column
            // identically.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyType", "DictCurrency", "Int", 4)));
            if (!_arraylist.Contains("MoneyType")) _arraylist.Add("MoneyType");
            if (!_column_list.ContainsKey("MoneyType")) _column_list.Add("MoneyType", "币种");
            if (!_list.ContainsKey("MoneyType")) _list.Add("MoneyType", new CTableColumn("MoneyType", "DictCurrency", "Int", 4));
            _propertycollection.Add(new ParaProperty("Memo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("Memo")) _arraylist.Add("Memo");
            if (!_column_list.ContainsKey("Memo")) _column_list.Add("Memo", "反馈说明");
            if (!_list.ContainsKey("Memo")) _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 5));
            _propertycollection.Add(new ParaProperty("MinOrderQty", ParameterDirection.Input, SqlDbType.Decimal));
            if (!_arraylist.Contains("MinOrderQty")) _arraylist.Add("MinOrderQty");
            if (!_column_list.ContainsKey("MinOrderQty")) _column_list.Add("MinOrderQty", "最小订量");
            if (!_list.ContainsKey("MinOrderQty")) _list.Add("MinOrderQty", new CTableColumn("MinOrderQty", "", "Decimal", 6));
            _propertycollection.Add(new ParaProperty("ProviderPrice", ParameterDirection.Input, SqlDbType.Decimal));
            if (!_arraylist.Contains("ProviderPrice")) _arraylist.Add("ProviderPrice");
            if (!_column_list.ContainsKey("ProviderPrice")) _column_list.Add("ProviderPrice", "厂商报价");
            if (!_list.ContainsKey("ProviderPrice")) _list.Add("ProviderPrice", new CTableColumn("ProviderPrice", "", "Decimal", 7));
            _propertycollection.Add(new ParaProperty("CheckMoneyType", ParameterDirection.Input, SqlDbType.Int));
            // CheckMoneyType uses the same DictCurrency dictionary as MoneyType but its own
            // ordinal, 8.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CheckMoneyType", "DictCurrency", "Int", 8)));
            if (!_arraylist.Contains("CheckMoneyType")) _arraylist.Add("CheckMoneyType");
            if (!_column_list.ContainsKey("CheckMoneyType")) _column_list.Add("CheckMoneyType", "核算币种");
            if (!_list.ContainsKey("CheckMoneyType")) _list.Add("CheckMoneyType", new CTableColumn("CheckMoneyType", "DictCurrency", "Int", 8));
            _propertycollection.Add(new ParaProperty("CheckPrice", ParameterDirection.Input, SqlDbType.Decimal));
            if (!_arraylist.Contains("CheckPrice")) _arraylist.Add("CheckPrice");
            if (!_column_list.ContainsKey("CheckPrice")) _column_list.Add("CheckPrice", "核算价格");
            if (!_list.ContainsKey("CheckPrice")) _list.Add("CheckPrice", new CTableColumn("CheckPrice", "", "Decimal", 9));
            _propertycollection.Add(new ParaProperty("ProviderUnit", ParameterDirection.Input, SqlDbType.VarChar));
            // ProviderUnit is the only VarChar field with a dictionary, DictNumUnt. It is the last
            // registration, so it gets ordinal 10.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ProviderUnit", "DictNumUnt", "VarChar", 10)));
            if (!_arraylist.Contains("ProviderUnit")) _arraylist.Add("ProviderUnit");
            if (!_column_list.ContainsKey("ProviderUnit")) _column_list.Add("ProviderUnit", "报价单位");
            if (!_list.ContainsKey("ProviderUnit")) _list.Add("ProviderUnit", new CTableColumn("ProviderUnit", "DictNumUnt", "VarChar", 10));
        }

        /// <summary>
        /// Returns a new object on each call, so every call repeats all ten registrations against
        /// whatever the collection factories return.
        /// </summary>
        public static CPara_100029 Instance()
        {
            return new CPara_100029();
        }
    }
}
