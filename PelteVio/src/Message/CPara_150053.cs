/*
 * Describes six inputs for a database call: EditMode and MsgID as integers, LogType, LogText and
 * OpCode as VarChar, and LogDate as DateTime. The private constructor registers them in the order
 * EditMode, LogType, LogDate, LogText, OpCode, MsgID, each with Input direction. It files each
 * name in the ordered name list, the caption table and the column table with numbers 1 to 6, so
 * the name list's order matches the column numbers.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using EvlaRa.DataLib;

namespace PelteVio.Message
{
    public class CPara_150053 : CParaBase
    {
        /// <summary>
        /// EditMode is an int, so an unset value reads as 0.
        /// </summary>
        private int _EditMode;
        private string _LogType = "";
        /// <summary>
        /// LogDate is a string field, but its parameter is SqlDbType.DateTime. The default
        /// "1999-1-1" is date text, whereas LogType, LogText and OpCode default to empty strings.
        /// </summary>
        private string _LogDate = "1999-1-1";
        private string _LogText = "";
        private string _OpCode = "";
        /// <summary>
        /// MsgID is an int and likewise reads as 0 until set. It is registered last, with column
        /// number 6.
        /// </summary>
        private int _MsgID;

        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        public string LogType
        {
            get { return _LogType; }
            set { _LogType = value; }
        }
        public string LogDate
        {
            get { return _LogDate; }
            set { _LogDate = value; }
        }
        public string LogText
        {
            get { return _LogText; }
            set { _LogText = value; }
        }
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
        private CPara_150053()
        {

            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            _list = new Hashtable();
            _column_list = new Hashtable();
            // The name list is an ArrayList, so it preserves the registration order that the
            // column numbers repeat.
            _arraylist = new ArrayList();
            // Every entry in this constructor is Input; none is InputOutput or ReturnValue.
            _propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
            if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode", "操作类型");
            if (!_list.ContainsKey("EditMode")) _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));

            _propertycollection.Add(new ParaProperty("LogType", System.Data.ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("LogType")) _arraylist.Add("LogType");
            if (!_column_list.ContainsKey("LogType")) _column_list.Add("LogType", "日志类型");
            if (!_list.ContainsKey("LogType")) _list.Add("LogType", new CTableColumn("LogType", "", "VarChar", 2));

            // LogDate is registered as DateTime, the only type here that is neither integer nor
            // VarChar.
            _propertycollection.Add(new ParaProperty("LogDate", System.Data.ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("LogDate")) _arraylist.Add("LogDate");
            if (!_column_list.ContainsKey("LogDate")) _column_list.Add("LogDate", "日志日期");
            if (!_list.ContainsKey("LogDate")) _list.Add("LogDate", new CTableColumn("LogDate", "", "DateTime", 3));

            // LogText and LogType share the VarChar type, so only their names and captions tell
            // them apart here.
            _propertycollection.Add(new ParaProperty("LogText", System.Data.ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("LogText")) _arraylist.Add("LogText");
            if (!_column_list.ContainsKey("LogText")) _column_list.Add("LogText", "操作内容");
            if (!_list.ContainsKey("LogText")) _list.Add("LogText", new CTableColumn("LogText", "", "VarChar", 4));

            _propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
            if (!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode", "操作员");
            if (!_list.ContainsKey("OpCode")) _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 5));

            _propertycollection.Add(new ParaProperty("MsgID", System.Data.ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("MsgID")) _arraylist.Add("MsgID");
            if (!_column_list.ContainsKey("MsgID")) _column_list.Add("MsgID", "消息ID");
            if (!_list.ContainsKey("MsgID")) _list.Add("MsgID", new CTableColumn("MsgID", "", "Int", 6));

        }

        public static CPara_150053 Instance()
        {

            // Constructs a new instance every time, because the constructor is private.
            return new CPara_150053();
        }
    }
}
