/*
 * Carries two VarChar inputs, IDList and Status, for a database call. The constructor gives each
 * name a ParaProperty, a slot in _arraylist, a Chinese label in _column_list and a CTableColumn,
 * numbered 1 and 2 in registration order. Both values are plain strings, so any list held in
 * IDList is passed as one text value and is not split here.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Carry
{
    public class CPara_130039 : CParaBase
    {
        public string IDList
        {
            get { return _IDList; }
            set { _IDList = value; }
        }
        string _IDList = "";
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        /// <summary>
        /// Both string fields default to "" and are never null unless a caller assigns null.
        /// </summary>
        string _Status = "";
        private CPara_130039()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            _propertycollection.Add(new ParaProperty("IDList", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("IDList")) { _arraylist.Add("IDList")  ; }
            if (!_column_list.ContainsKey("IDList")) {_column_list.Add("IDList", "出运明细IDList"); }
            if (!_list.ContainsKey("IDList")) { _list.Add("IDList", new CTableColumn("IDList", "", "VarChar", 1)); }
            _propertycollection.Add(new ParaProperty("Status", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("Status")) { _arraylist.Add("Status")  ; }
            if (!_column_list.ContainsKey("Status")) {_column_list.Add("Status", "状态"); }
            if (!_list.ContainsKey("Status")) { _list.Add("Status", new CTableColumn("Status", "", "VarChar", 2)); }
        }
        /// <summary>
        /// Each call builds a fresh object with fresh collections.
        /// </summary>
        public static CPara_130039 Instance()
        {
            return new CPara_130039();
        }
    }
}
