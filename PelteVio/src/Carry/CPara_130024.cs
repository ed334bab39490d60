/*
 * Declares the inputs for a database call: EditMode and ID as Int parameters and Memo as VarChar.
 * The constructor registers each name with its direction and SqlDbType, its position in
 * _arraylist, a display label and a CTableColumn, numbered 1 to 3 in that order. The label for
 * EditMode is the name itself, while ID and Memo carry Chinese labels.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Carry
{
    public class CPara_130024 : CParaBase
    {
        int _EditMode;
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }
        /// <summary>
        /// Memo begins as "", so an unset memo is an empty string, while the two integer fields
        /// begin at 0.
        /// </summary>
        string _Memo = "";
        private CPara_130024()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            _propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("EditMode")) { _arraylist.Add("EditMode")  ; }
            if (!_column_list.ContainsKey("EditMode")) {_column_list.Add("EditMode", "EditMode"); }
            if (!_list.ContainsKey("EditMode")) { _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1)); }
            _propertycollection.Add(new ParaProperty("ID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ID")) { _arraylist.Add("ID")  ; }
            if (!_column_list.ContainsKey("ID")) {_column_list.Add("ID", "出运明细"); }
            if (!_list.ContainsKey("ID")) { _list.Add("ID", new CTableColumn("ID", "", "Int", 2)); }
            _propertycollection.Add(new ParaProperty("Memo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("Memo")) { _arraylist.Add("Memo")  ; }
            if (!_column_list.ContainsKey("Memo")) {_column_list.Add("Memo", "备注"); }
            // Memo is registered third, so its column number 3 matches its place in _arraylist.
            if (!_list.ContainsKey("Memo")) { _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 3)); }
        }
        public static CPara_130024 Instance()
        {
            return new CPara_130024();
        }
    }
}
