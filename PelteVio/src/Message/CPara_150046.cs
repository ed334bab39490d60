/*
 * Describes a call that takes one integer input, GroupID, and returns OpCode, GroupCode,
 * GroupName, Status, GroupID and Bulletin. The input is registered first with Input direction, and
 * each later field with ReturnValue direction and its own SqlDbType. The name list, caption table
 * and column table are filled alongside through the same guarded steps.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using EvlaRa.DataLib;

namespace PelteVio.Message
{
    public class CPara_150046 : CParaBase
    {
        private int _GroupID;

        public int GroupID
        {
            get { return _GroupID; }
            set { _GroupID = value; }
        }
        private CPara_150046()
        {

            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // GroupID is the only Input entry here, and everything registered after it is marked
            // ReturnValue.
            _propertycollection.Add(new ParaProperty("GroupID", System.Data.ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("GroupID")) _arraylist.Add("GroupID");
            if (!_column_list.ContainsKey("GroupID")) _column_list.Add("GroupID", "");
            if (!_list.ContainsKey("GroupID")) _list.Add("GroupID", new CTableColumn("GroupID", "", "Int", 1));

            // ReturnValue marks a value that comes back from the call rather than one sent to it.
            _propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
            if (!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode", "创建者");


            if (!_list.ContainsKey("OpCode")) _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 2));

            // GroupCode is VarChar, unlike the integer GroupID input.
            _propertycollection.Add(new ParaProperty("GroupCode", System.Data.ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("GroupCode")) _arraylist.Add("GroupCode");
            if (!_column_list.ContainsKey("GroupCode")) _column_list.Add("GroupCode", "群号");


            if (!_list.ContainsKey("GroupCode")) _list.Add("GroupCode", new CTableColumn("GroupCode", "", "VarChar", 3));

            _propertycollection.Add(new ParaProperty("GroupName", System.Data.ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("GroupName")) _arraylist.Add("GroupName");
            if (!_column_list.ContainsKey("GroupName")) _column_list.Add("GroupName", "群名");


            if (!_list.ContainsKey("GroupName")) _list.Add("GroupName", new CTableColumn("GroupName", "", "VarChar", 4));

            // Status is the only Char entry, and its column-table type text is "Char" to match.
            _propertycollection.Add(new ParaProperty("Status", System.Data.ParameterDirection.ReturnValue, SqlDbType.Char));
            if (!_arraylist.Contains("Status")) _arraylist.Add("Status");
            if (!_column_list.ContainsKey("Status")) _column_list.Add("Status", "状态");


            if (!_list.ContainsKey("Status")) _list.Add("Status", new CTableColumn("Status", "", "Char", 5));

            _propertycollection.Add(new ParaProperty("GroupID", System.Data.ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("GroupID")) _arraylist.Add("GroupID");
            if (!_column_list.ContainsKey("GroupID")) _column_list.Add("GroupID", "");


            if (!_list.ContainsKey("GroupID")) _list.Add("GroupID", new CTableColumn("GroupID", "", "Int", 6));

            _propertycollection.Add(new ParaProperty("Bulletin", System.Data.ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("Bulletin")) _arraylist.Add("Bulletin");
            if (!_column_list.ContainsKey("Bulletin")) _column_list.Add("Bulletin", "");


            // Bulletin is given column number 7, because the numbers passed to CTableColumn rise
            // by one with each registration in this constructor.
            if (!_list.ContainsKey("Bulletin")) _list.Add("Bulletin", new CTableColumn("Bulletin", "", "VarChar", 7));
        }

        public static CPara_150046 Instance()
        {

            // Each call builds a separate instance with its own name list and tables.
            return new CPara_150046();
        }
    }
}
