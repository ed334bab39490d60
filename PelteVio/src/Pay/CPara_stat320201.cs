/*
 * Describes the parameters and result fields for one query: three settable inputs (a start date,
 * an end date and a one-character flag) plus eight result fields that carry codes, names, money
 * amounts and an ID. Objects are created only through Instance, which runs the private constructor
 * and returns a fresh object each time. The constructor registers each field in a fixed order,
 * using the same steps every time: a ParaProperty with its SQL type and direction, the name in an
 * ordered list, a display caption keyed by name, and a CTableColumn keyed by name. The collection
 * fields being filled are inherited from CParaBase.
 */
using System;
using EvlaRa.DataLib;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace PelteVio.Pay
{
    public class CPara_stat320201 : CParaBase
    {
        /// <summary>
        /// Default start date is held as text, while the matching entry added in the constructor
        /// declares SqlDbType.DateTime, so the string has to be in a form the consuming code can
        /// read as a date, such as this year-month-day form.
        /// </summary>
        private string _OccurDateFrom = "1999-1-1";
        public string OccurDateFrom
        {
            get
            {
                return _OccurDateFrom;
            }
            set
            {
                _OccurDateFrom = value;
            }
        }
        /// <summary>
        /// Uses the same text form and default as OccurDateFrom; nothing in this class checks that
        /// the end is not before the start.
        /// </summary>
        private string _OccurDateTo = "1999-1-1";
        public string OccurDateTo
        {
            get
            {
                return _OccurDateTo;
            }
            set
            {
                _OccurDateTo = value;
            }
        }
        /// <summary>
        /// Flag is stored as a single char with default '0' and registered as SqlDbType.Char; this
        /// class does not check which values are set.
        /// </summary>
        private char _bClaimOver = '0';
        public char bClaimOver
        {
            get
            {
                return _bClaimOver;
            }
            set
            {
                _bClaimOver = value;
            }
        }
        /// <summary>
        /// Private, so Instance is the only way to create the object; each field is registered in a
        /// block of four steps, and the order of the blocks sets the order of names in _arraylist.
        /// </summary>
        private CPara_stat320201()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            // The two Hashtables and the ArrayList are created new here, so the Contains guards
            // below only see names added earlier in this same constructor.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // OccurDateFrom, OccurDateTo and bClaimOver are the only entries with Input direction,
            // and they are the only ones backed by a property above.
            this._propertycollection.Add(new ParaProperty("OccurDateFrom", ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if (!_arraylist.Contains("OccurDateFrom"))
            {
                _arraylist.Add("OccurDateFrom");
            }
            // Hashtable.Add throws ArgumentException on an existing key, so each Add is guarded;
            // because the names in this class are all distinct, every guard passes.
            if (!_column_list.ContainsKey("OccurDateFrom"))
            {
                _column_list.Add("OccurDateFrom", "起始日期");
            }
            if (!_list.ContainsKey("OccurDateFrom"))
            {
                _list.Add("OccurDateFrom", new CTableColumn("OccurDateFrom", "", "DateTime", 1));
            }
            this._propertycollection.Add(new ParaProperty("OccurDateTo", ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if (!_arraylist.Contains("OccurDateTo"))
            {
                _arraylist.Add("OccurDateTo");
            }
            if (!_column_list.ContainsKey("OccurDateTo"))
            {
                _column_list.Add("OccurDateTo", "截止日期");
            }
            if (!_list.ContainsKey("OccurDateTo"))
            {
                _list.Add("OccurDateTo", new CTableColumn("OccurDateTo", "", "DateTime", 2));
            }
            // CustNo is registered with ReturnValue direction and, like every later ReturnValue
            // entry, has no property on this class to hold a value.
            this._propertycollection.Add(new ParaProperty("CustNo", ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("CustNo"))
            {
                _arraylist.Add("CustNo");
            }
            if (!_column_list.ContainsKey("CustNo"))
            {
                _column_list.Add("CustNo", "厂商代码");
            }
            if (!_list.ContainsKey("CustNo"))
            {
                // The numeric CTableColumn argument is not unique: 2 here matches OccurDateTo, and
                // 7 is used for both NoPayMoney and InvoiceNo, so code keyed on it cannot expect
                // one field per value.
                _list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 2));
            }
            this._propertycollection.Add(new ParaProperty("bClaimOver", ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("bClaimOver"))
            {
                _arraylist.Add("bClaimOver");
            }
            if (!_column_list.ContainsKey("bClaimOver"))
            {
                _column_list.Add("bClaimOver", "含索赔完");
            }
            if (!_list.ContainsKey("bClaimOver"))
            {
                _list.Add("bClaimOver", new CTableColumn("bClaimOver", "", "Char", 3));
            }
            // The numeric argument jumps from 3 to 5 here; no entry uses 4.
            this._propertycollection.Add(new ParaProperty("SupplyPayedMoney", ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("SupplyPayedMoney"))
            {
                _arraylist.Add("SupplyPayedMoney");
            }
            if (!_column_list.ContainsKey("SupplyPayedMoney"))
            {
                _column_list.Add("SupplyPayedMoney", "赔偿金额");
            }
            if (!_list.ContainsKey("SupplyPayedMoney"))
            {
                _list.Add("SupplyPayedMoney", new CTableColumn("SupplyPayedMoney", "", "Decimal", 5));
            }
            this._propertycollection.Add(new ParaProperty("SupplyName", ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("SupplyName"))
            {
                _arraylist.Add("SupplyName");
            }
            if (!_column_list.ContainsKey("SupplyName"))
            {
                _column_list.Add("SupplyName", "厂商名称");
            }
            if (!_list.ContainsKey("SupplyName"))
            {
                _list.Add("SupplyName", new CTableColumn("SupplyName", "", "VarChar", 6));
            }
            this._propertycollection.Add(new ParaProperty("NoPayMoney", ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("NoPayMoney"))
            {
                _arraylist.Add("NoPayMoney");
            }
            if (!_column_list.ContainsKey("NoPayMoney"))
            {
                _column_list.Add("NoPayMoney", "未赔金额");
            }
            if (!_list.ContainsKey("NoPayMoney"))
            {
                _list.Add("NoPayMoney", new CTableColumn("NoPayMoney", "", "Decimal", 7));
            }
            this._propertycollection.Add(new ParaProperty("InvoiceNo", ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("InvoiceNo"))
            {
                _arraylist.Add("InvoiceNo");
            }
            if (!_column_list.ContainsKey("InvoiceNo"))
            {
                _column_list.Add("InvoiceNo", "发票号");
            }
            if (!_list.ContainsKey("InvoiceNo"))
            {
                _list.Add("InvoiceNo", new CTableColumn("InvoiceNo", "", "VarChar", 7));
            }
            this._propertycollection.Add(new ParaProperty("ContractNo", ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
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
                _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 8));
            }
            this._propertycollection.Add(new ParaProperty("SupplyMoney", ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("SupplyMoney"))
            {
                _arraylist.Add("SupplyMoney");
            }
            if (!_column_list.ContainsKey("SupplyMoney"))
            {
                _column_list.Add("SupplyMoney", "工厂应赔");
            }
            if (!_list.ContainsKey("SupplyMoney"))
            {
                _list.Add("SupplyMoney", new CTableColumn("SupplyMoney", "", "Decimal", 9));
            }
            // SupplyID is the only Int entry and the last one registered, so it ends the
            // _arraylist order.
            this._propertycollection.Add(new ParaProperty("SupplyID", ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SupplyID"))
            {
                _arraylist.Add("SupplyID");
            }
            if (!_column_list.ContainsKey("SupplyID"))
            {
                _column_list.Add("SupplyID", "厂商ID");
            }
            if (!_list.ContainsKey("SupplyID"))
            {
                _list.Add("SupplyID", new CTableColumn("SupplyID", "", "Int", 10));
            }
        }
        /// <summary>
        /// Returns a new object on every call rather than a shared one, so setting properties on
        /// one instance does not change another.
        /// </summary>
        public static CPara_stat320201 Instance()
        {
            return new CPara_stat320201();
        }
    }
}
