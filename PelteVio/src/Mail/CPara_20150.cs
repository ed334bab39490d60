using System;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;
namespace PelteVio.Mail
{
    /// <summary>
    /// Parameter set for FTSP_20150: one mail log entry.
    /// </summary>
    public class CPara_20150 : CParaBase
    {
        //日志类型
        private int _LogType;
        public int LogType
        {
            get
            {
                return _LogType;
            }
            set
            {
                _LogType = value;
            }
        }
        //邮件ID
        private int _MailID;
        public int MailID
        {
            get
            {
                return _MailID;
            }
            set
            {
                _MailID = value;
            }
        }
        //操作员
        private string _OpCode = "";
        /// <summary>
        /// Starts as "" rather than null, as _summary does, so reading either one before a set
        /// gives an empty string.
        /// </summary>
        public string OpCode
        {
            get
            {
                return _OpCode;
            }
            set
            {
                _OpCode = value;
            }
        }
        //摘要
        private string _summary = "";
        public string summary
        {
            get
            {
                return _summary;
            }
            set
            {
                _summary = value;
            }
        }

        /// <summary>
        /// All four parameters are Input, so the procedure fills none of them. Fresh Hashtables and
        /// an ArrayList are built for every instance.
        /// </summary>
        private CPara_20150()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            ////////////////LogType/////////////////
            _propertycollection.Add(new ParaProperty("LogType", ParameterDirection.Input, SqlDbType.Int));

            // Names are new here; the guards act only on a repeated name, where Hashtable.Add
            // would throw ArgumentException.
            if (!_arraylist.Contains("LogType"))
            {
                _arraylist.Add("LogType");
            }
            if (!_column_list.ContainsKey("LogType"))
            {
                // _column_list maps the parameter name to its Chinese label, the same text as the
                // comment above each field.
                _column_list.Add("LogType", "日志类型");
            }
            if (!_list.ContainsKey("LogType"))
            {
                // Positions 1 to 4 follow the order of addition: LogType, MailID, OpCode, summary.
                // Keep them in step with _arraylist.
                _list.Add("LogType", new CTableColumn("LogType", "", "Int", 1));
            }
            ////////////////MailID/////////////////
            _propertycollection.Add(new ParaProperty("MailID", ParameterDirection.Input, SqlDbType.Int));

            if (!_arraylist.Contains("MailID"))
            {
                _arraylist.Add("MailID");
            }
            if (!_column_list.ContainsKey("MailID"))
            {
                _column_list.Add("MailID", "邮件ID");
            }
            if (!_list.ContainsKey("MailID"))
            {
                _list.Add("MailID", new CTableColumn("MailID", "", "Int", 2));
            }
            ////////////////OpCode/////////////////
            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));

            if (!_arraylist.Contains("OpCode"))
            {
                _arraylist.Add("OpCode");
            }
            if (!_column_list.ContainsKey("OpCode"))
            {
                _column_list.Add("OpCode", "操作员");
            }
            if (!_list.ContainsKey("OpCode"))
            {
                _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 3));
            }
            ////////////////summary/////////////////
            _propertycollection.Add(new ParaProperty("summary", ParameterDirection.Input, SqlDbType.VarChar));

            if (!_arraylist.Contains("summary"))
            {
                _arraylist.Add("summary");
            }
            if (!_column_list.ContainsKey("summary"))
            {
                _column_list.Add("summary", "摘要");
            }
            if (!_list.ContainsKey("summary"))
            {
                _list.Add("summary", new CTableColumn("summary", "", "VarChar", 4));
            }
            /////////////////////////////////////
        }

        /// <summary>
        /// Returns a new instance per call, never a shared one.
        /// </summary>
        public static CPara_20150 Instance()
        {
            return new CPara_20150();
        }
    }
}
