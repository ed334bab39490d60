/*
 * Declares the parameters ID and ErrorNo for a database call. ID is an Int input, while ErrorNo is
 * registered as an InputOutput VarChar. ErrorNo is the only parameter in this group whose
 * direction lets the call hand a value back. Registration follows the same four steps as the other
 * parameter classes here, numbering the columns 1 and 2.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Carry
{
    public class CPara_130042 : CParaBase
    {
        int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public string ErrorNo
        {
            get { return _ErrorNo; }
            set { _ErrorNo = value; }
        }
        string _ErrorNo = "";
        private CPara_130042()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            _propertycollection.Add(new ParaProperty("ID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ID")) { _arraylist.Add("ID")  ; }
            if (!_column_list.ContainsKey("ID")) {_column_list.Add("ID", "ID"); }
            if (!_list.ContainsKey("ID")) { _list.Add("ID", new CTableColumn("ID", "", "Int", 1)); }
            // With ParameterDirection.InputOutput, the value set before the call goes in and the
            // database may return a new one. ErrorNo starts as "" if nothing is set.
            _propertycollection.Add(new ParaProperty("ErrorNo", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ErrorNo")) { _arraylist.Add("ErrorNo")  ; }
            if (!_column_list.ContainsKey("ErrorNo")) {_column_list.Add("ErrorNo", "单据"); }
            if (!_list.ContainsKey("ErrorNo")) { _list.Add("ErrorNo", new CTableColumn("ErrorNo", "", "VarChar", 2)); }
        }
        public static CPara_130042 Instance()
        {
            return new CPara_130042();
        }
    }
}
