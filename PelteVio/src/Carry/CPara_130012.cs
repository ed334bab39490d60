/*
 * Describes a call with one parameter. The constructor registers IDList as a VarChar input in four
 * places: the property collection, the position list, the label map and the column map. The string
 * property holds the value to pass. Callers get objects only through Instance, which builds a new
 * one on every call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Carry
{
    public class CPara_130012 : CParaBase
    {
        public string IDList
        {
            get { return _IDList; }
            set { _IDList = value; }
        }
        /// <summary>
        /// Starts as an empty string, so the getter returns "" rather than null until a caller sets
        /// it.
        /// </summary>
        string _IDList = "";
        private CPara_130012()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            _propertycollection.Add(new ParaProperty("IDList", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("IDList")) { _arraylist.Add("IDList")  ; }
            if (!_column_list.ContainsKey("IDList")) {_column_list.Add("IDList", "单据IDList"); }
            if (!_list.ContainsKey("IDList")) { _list.Add("IDList", new CTableColumn("IDList", "", "VarChar", 1)); }
        }
        public static CPara_130012 Instance()
        {
            return new CPara_130012();
        }
    }
}
