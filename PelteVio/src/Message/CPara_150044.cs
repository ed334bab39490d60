/*
 * Describes four parameters for a database call: the integers EditMode and ID, and the strings
 * OpCode and GroupName. ID is registered as InputOutput, so a value can come back through it,
 * while the other three are Input only. Column numbers 1 to 4 follow registration order.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using EvlaRa.DataLib;

namespace PelteVio.Message
{
    public class CPara_150044 : CParaBase
    {
        private int _EditMode;
        private int _ID;
        /// <summary>
        /// OpCode and GroupName start as empty strings, so they read as "" rather than null until
        /// set.
        /// </summary>
        private string _OpCode = "";
        private string _GroupName = "";

        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }
        public string GroupName
        {
            get { return _GroupName; }
            set { _GroupName = value; }
        }
        private CPara_150044()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
            if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode", "操作类型");
            if (!_list.ContainsKey("EditMode")) _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));

            // InputOutput means the ID value is sent to the call and the call can also write a
            // value back into the same parameter, unlike the Input entries around it.
            _propertycollection.Add(new ParaProperty("ID", System.Data.ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID")) _arraylist.Add("ID");
            if (!_column_list.ContainsKey("ID")) _column_list.Add("ID", "GroupID");
            if (!_list.ContainsKey("ID")) _list.Add("ID", new CTableColumn("ID", "", "Int", 2));

            // OpCode is VarChar, matching its string backing field, and the column table records
            // the same type name as the text "VarChar".
            _propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
            if (!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode", "创建者");
            if (!_list.ContainsKey("OpCode")) _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 3));

            _propertycollection.Add(new ParaProperty("GroupName", System.Data.ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("GroupName")) _arraylist.Add("GroupName");
            if (!_column_list.ContainsKey("GroupName")) _column_list.Add("GroupName", "群名");
            // GroupName takes column number 4, the last of the four registrations.
            if (!_list.ContainsKey("GroupName")) _list.Add("GroupName", new CTableColumn("GroupName", "", "VarChar", 4));

        }

        public static CPara_150044 Instance()
        {

            // Every call returns a new object, and the private constructor leaves no other way to
            // create one.
            return new CPara_150044();
        }
    }
}
