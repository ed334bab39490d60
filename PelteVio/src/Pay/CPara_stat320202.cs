/*
 * Describes the parameters and result fields for a query filtered by a supplier ID, a date range
 * and a one-character flag, using the same four-step registration as CPara_stat320201: each field
 * gets a ParaProperty, a place in the ordered name list, a display caption and a CTableColumn, all
 * keyed by name. Two result fields, CustOpCode and MoneyKind, are also added to the query
 * collection, with a non-empty second CTableColumn argument. The name Supplier is registered
 * twice, once as an Int input and once as a VarChar result, and only the first registration
 * reaches the three Hashtable and list steps.
 */
using System;
using EvlaRa.DataLib;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace PelteVio.Pay
{
    public class CPara_stat320202 : CParaBase
    {
        /// <summary>
        /// Supplier ID input with default 0; registered below as SqlDbType.Int.
        /// </summary>
        private int _Supplier;
        public int Supplier
        {
            get
            {
                return _Supplier;
            }
            set
            {
                _Supplier = value;
            }
        }
        /// <summary>
        /// Both date bounds are kept as text with the same default, while the constructor declares
        /// them as SqlDbType.DateTime.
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
        /// Single-char flag with default '0', registered as SqlDbType.Char.
        /// </summary>
        private char _bNoAudit = '0';
        public char bNoAudit
        {
            get
            {
                return _bNoAudit;
            }
            set
            {
                _bNoAudit = value;
            }
        }
        /// <summary>
        /// Private, so objects come only from Instance. The block order fixes the order of names in
        /// _arraylist. Because the duplicate Supplier block is skipped, the numeric arguments
        /// stored in _list run from 0 to 10 without 6.
        /// </summary>
        private CPara_stat320202()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            // The Hashtables and ArrayList are fresh, so the guards only react to names added
            // earlier in this constructor, which matters for the second Supplier block.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new System.Collections.ArrayList();
            this._propertycollection.Add(new ParaProperty("Supplier", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("Supplier"))
            {
                _arraylist.Add("Supplier");
            }
            if (!_column_list.ContainsKey("Supplier"))
            {
                _column_list.Add("Supplier", "供应商");
            }
            if (!_list.ContainsKey("Supplier"))
            {
                _list.Add("Supplier", new CTableColumn("Supplier", "", "Int", 0));
            }
            this._propertycollection.Add(new ParaProperty("OccurDateFrom", ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if (!_arraylist.Contains("OccurDateFrom"))
            {
                _arraylist.Add("OccurDateFrom");
            }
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
            // bNoAudit is the last Input entry; every block after it uses ReturnValue direction.
            this._propertycollection.Add(new ParaProperty("bNoAudit", ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("bNoAudit"))
            {
                _arraylist.Add("bNoAudit");
            }
            if (!_column_list.ContainsKey("bNoAudit"))
            {
                _column_list.Add("bNoAudit", "含未审批");
            }
            if (!_list.ContainsKey("bNoAudit"))
            {
                _list.Add("bNoAudit", new CTableColumn("bNoAudit", "", "Char", 3));
            }
            this._propertycollection.Add(new ParaProperty("CustOpCode", ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            // CustOpCode is described twice with the same arguments, once in the query collection
            // here and once in _list below, so both must be changed together if either changes.
            this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustOpCode", "DictUser", "VarChar", 4)));
            if (!_arraylist.Contains("CustOpCode"))
            {
                _arraylist.Add("CustOpCode");
            }
            if (!_column_list.ContainsKey("CustOpCode"))
            {
                _column_list.Add("CustOpCode", "采购员");
            }
            if (!_list.ContainsKey("CustOpCode"))
            {
                _list.Add("CustOpCode", new CTableColumn("CustOpCode", "DictUser", "VarChar", 4));
            }
            this._propertycollection.Add(new ParaProperty("SuppliertNo", ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("SuppliertNo"))
            {
                _arraylist.Add("SuppliertNo");
            }
            if (!_column_list.ContainsKey("SuppliertNo"))
            {
                _column_list.Add("SuppliertNo", "厂商代码");
            }
            if (!_list.ContainsKey("SuppliertNo"))
            {
                _list.Add("SuppliertNo", new CTableColumn("SuppliertNo", "", "VarChar", 5));
            }
            // This is the second use of the name Supplier. This call passes another ParaProperty
            // with the same name, but the three guarded steps below all find the key left by the
            // Input block and are skipped. As a result, _arraylist, the caption and _list keep the
            // Int input's values (caption 供应商, numeric argument 0).
            this._propertycollection.Add(new ParaProperty("Supplier", ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("Supplier"))
            {
                _arraylist.Add("Supplier");
            }
            if (!_column_list.ContainsKey("Supplier"))
            {
                _column_list.Add("Supplier", "厂商名称");
            }
            if (!_list.ContainsKey("Supplier"))
            {
                _list.Add("Supplier", new CTableColumn("Supplier", "", "VarChar", 6));
            }
            this._propertycollection.Add(new ParaProperty("MoneyKind", ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            // Like CustOpCode, MoneyKind goes to both the query collection and _list with
            // identical CTableColumn arguments.
            this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind", "DictCurrency", "VarChar", 7)));
            if (!_arraylist.Contains("MoneyKind"))
            {
                _arraylist.Add("MoneyKind");
            }
            if (!_column_list.ContainsKey("MoneyKind"))
            {
                _column_list.Add("MoneyKind", "币种");
            }
            if (!_list.ContainsKey("MoneyKind"))
            {
                _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "VarChar", 7));
            }
            // The remaining entries are ReturnValue results with no backing property; Earnestmoney
            // and EarnestMoneyRMB are Decimal, and CustID is Int.
            this._propertycollection.Add(new ParaProperty("Earnestmoney", ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("Earnestmoney"))
            {
                _arraylist.Add("Earnestmoney");
            }
            if (!_column_list.ContainsKey("Earnestmoney"))
            {
                _column_list.Add("Earnestmoney", "定金金额");
            }
            if (!_list.ContainsKey("Earnestmoney"))
            {
                _list.Add("Earnestmoney", new CTableColumn("Earnestmoney", "", "Decimal", 8));
            }
            this._propertycollection.Add(new ParaProperty("EarnestMoneyRMB", ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("EarnestMoneyRMB"))
            {
                _arraylist.Add("EarnestMoneyRMB");
            }
            if (!_column_list.ContainsKey("EarnestMoneyRMB"))
            {
                _column_list.Add("EarnestMoneyRMB", "人民币金额");
            }
            if (!_list.ContainsKey("EarnestMoneyRMB"))
            {
                _list.Add("EarnestMoneyRMB", new CTableColumn("EarnestMoneyRMB", "", "Decimal", 9));
            }
            this._propertycollection.Add(new ParaProperty("CustID", ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("CustID"))
            {
                _arraylist.Add("CustID");
            }
            if (!_column_list.ContainsKey("CustID"))
            {
                _column_list.Add("CustID", "厂商ID");
            }
            if (!_list.ContainsKey("CustID"))
            {
                _list.Add("CustID", new CTableColumn("CustID", "", "Int", 10));
            }
        }
        /// <summary>
        /// Returns a new object on each call, so property values set on one instance are not seen
        /// by another.
        /// </summary>
        public static CPara_stat320202 Instance()
        {
            return new CPara_stat320202();
        }
    }
}
