/*
 * Describes the inputs OpCode (a string sent as VarChar) and MsgID (an integer) for a database
 * call. Both are registered in the property collection and in the name, caption and column tables,
 * with column numbers 1 and 2 following registration order.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using EvlaRa.DataLib;

namespace PelteVio.Message
{
    public class CPara_150041 : CParaBase
    {
        /// <summary>
        /// Starts as an empty string rather than null, so reading OpCode before it is set yields
        /// "".
        /// </summary>
        private string _OpCode = "";
        private int _MsgID;

        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }
        public int MsgID
        {
            get { return _MsgID; }
            set { _MsgID = value; }
        }
        private CPara_150041()
        {

            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
            if (!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode", "用户");
            if (!_list.ContainsKey("OpCode")) _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 1));

            _propertycollection.Add(new ParaProperty("MsgID", System.Data.ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("MsgID")) _arraylist.Add("MsgID");
            if (!_column_list.ContainsKey("MsgID")) _column_list.Add("MsgID", "消息ID");
            // The trailing 2 marks MsgID as the second registered name, after OpCode's 1.
            if (!_list.ContainsKey("MsgID")) _list.Add("MsgID", new CTableColumn("MsgID", "", "Int", 2));

        }

        public static CPara_150041 Instance()
        {

            // Returns a fresh object on each call, because the constructor is private.
            return new CPara_150041();
        }
    }
}
