/*
 * Describes a call that takes one string input, OpCode, and returns the fields MsgLID, OpCode and
 * Linker. The input is registered first with Input direction, then each result field with
 * ReturnValue direction. The name list, caption table and column table are filled alongside
 * through the same guarded steps.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using EvlaRa.DataLib;

namespace PelteVio.Message
{
    public class CPara_150042 : CParaBase
    {
        /// <summary>
        /// Defaults to an empty string, so the property never reads as null before assignment.
        /// </summary>
        private string _OpCode = "";

        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }
        private CPara_150042()
        {

            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
            if (!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode", "操作员");
            if (!_list.ContainsKey("OpCode")) _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 1));

            // From here on the entries carry ReturnValue direction, which describes values coming
            // back from the call rather than values sent to it.
            _propertycollection.Add(new ParaProperty("MsgLID", System.Data.ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("MsgLID")) _arraylist.Add("MsgLID");
            if (!_column_list.ContainsKey("MsgLID")) _column_list.Add("MsgLID", "联系人ID");


            if (!_list.ContainsKey("MsgLID")) _list.Add("MsgLID", new CTableColumn("MsgLID", "", "Int", 2));

            _propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
            if (!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode", "用户");


            if (!_list.ContainsKey("OpCode")) _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 3));

            _propertycollection.Add(new ParaProperty("Linker", System.Data.ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("Linker")) _arraylist.Add("Linker");
            if (!_column_list.ContainsKey("Linker")) _column_list.Add("Linker", "联系人");


            // The column numbers 1 to 4 track the order of registration, with Linker last.
            if (!_list.ContainsKey("Linker")) _list.Add("Linker", new CTableColumn("Linker", "", "VarChar", 4));


        }

        public static CPara_150042 Instance()
        {

            // Each call creates a new object with its own name list and tables.
            return new CPara_150042();
        }
    }
}
