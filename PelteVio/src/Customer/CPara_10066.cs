/*
 * Holds four parameters for a database call: two customer IDs and the operator code as inputs, and
 * ErrTableCName as a VarChar InputOutput. The private constructor enters each parameter, in
 * declaration order, into the property collection, the ordered name list, the label table and the
 * column table. Instance() is the only way to create one.
 */
using System;
using BranoMex.SDK;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Customer {
    public class CPara_10066 : CParaBase {
        private int _CustID = 0;
        public int CustID {
            get { return _CustID; }
            set { _CustID = value; }
        }

        private int _NewCustID = 0;
        public int NewCustID {
            get { return _NewCustID; }
            set { _NewCustID = value; }
        }

        private string _OpCode = "";
        public string OpCode {
            get { return _OpCode; }
            set { _OpCode = value; }
        }

        private string _ErrTableCName = "";
        public string ErrTableCName {
            get { return _ErrTableCName; }
            set { _ErrTableCName = value; }
        }

        /// <summary>
        /// Ordinals 1 to 4 follow registration order. ErrTableCName is the only two-way entry; the
        /// rest are Input.
        /// </summary>
        private CPara_10066() {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // Each guard checks the key before adding, because Hashtable.Add throws on a duplicate
            // key. The ParaProperty add above it has no such check.
            _propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("CustID")) _arraylist.Add("CustID");
            if (!_column_list.ContainsKey("CustID")) _column_list.Add("CustID", "客户ID");
            if (!_list.ContainsKey("CustID")) _list.Add("CustID", new CTableColumn("CustID", "", "Int", 1));

            _propertycollection.Add(new ParaProperty("NewCustID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("NewCustID")) _arraylist.Add("NewCustID");
            if (!_column_list.ContainsKey("NewCustID")) _column_list.Add("NewCustID", "合并至新ID");
            if (!_list.ContainsKey("NewCustID")) _list.Add("NewCustID", new CTableColumn("NewCustID", "", "Int", 2));

            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
            if (!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode", "操作员");
            if (!_list.ContainsKey("OpCode")) _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 3));

            // With InputOutput direction, the same parameter carries a value in and back out. The
            // backing field starts as an empty string.
            _propertycollection.Add(new ParaProperty("ErrTableCName", ParameterDirection.InputOutput, SqlDbType.VarChar));
            if (!_arraylist.Contains("ErrTableCName")) _arraylist.Add("ErrTableCName");
            if (!_column_list.ContainsKey("ErrTableCName")) _column_list.Add("ErrTableCName", "错误表");
            if (!_list.ContainsKey("ErrTableCName")) _list.Add("ErrTableCName", new CTableColumn("ErrTableCName", "", "VarChar", 4));

        }

        /// <summary>
        /// Each call builds a new, separately populated object.
        /// </summary>
        public static CPara_10066 Instance() {
            return new CPara_10066();
        }
    }
}
