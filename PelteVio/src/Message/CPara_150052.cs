/*
 * Describes three inputs for a database call: DT_LogStart and DT_LogEnd as DateTime parameters,
 * and OpCode as VarChar. Each is registered with Input direction and numbered 1 to 3 in the column
 * table.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using EvlaRa.DataLib;

namespace PelteVio.Message
{
    public class CPara_150052 : CParaBase
    {
        /// <summary>
        /// The dates are held as strings but registered as SqlDbType.DateTime, so assigned text
        /// should be a date. The default "1999-1-1" reads as year 1999, month 1, day 1.
        /// </summary>
        private string _DT_LogStart = "1999-1-1";
        private string _DT_LogEnd = "1999-1-1";
        /// <summary>
        /// The empty-string default keeps OpCode non-null until a caller sets it.
        /// </summary>
        private string _OpCode = "";

        public string DT_LogStart
        {
            get { return _DT_LogStart; }
            set { _DT_LogStart = value; }
        }
        public string DT_LogEnd
        {
            get { return _DT_LogEnd; }
            set { _DT_LogEnd = value; }
        }
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }
        private CPara_150052()
        {

            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // DT_LogStart is registered before DT_LogEnd, so it comes first in the name list and
            // takes column number 1.
            _propertycollection.Add(new ParaProperty("DT_LogStart", System.Data.ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("DT_LogStart")) _arraylist.Add("DT_LogStart");
            if (!_column_list.ContainsKey("DT_LogStart")) _column_list.Add("DT_LogStart", "日志开始日期");
            if (!_list.ContainsKey("DT_LogStart")) _list.Add("DT_LogStart", new CTableColumn("DT_LogStart", "", "DateTime", 1));

            _propertycollection.Add(new ParaProperty("DT_LogEnd", System.Data.ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("DT_LogEnd")) _arraylist.Add("DT_LogEnd");
            if (!_column_list.ContainsKey("DT_LogEnd")) _column_list.Add("DT_LogEnd", "日志结束日期");
            if (!_list.ContainsKey("DT_LogEnd")) _list.Add("DT_LogEnd", new CTableColumn("DT_LogEnd", "", "DateTime", 2));

            _propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
            if (!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode", "操作员");
            if (!_list.ContainsKey("OpCode")) _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 3));

        }

        public static CPara_150052 Instance()
        {

            // Returns a new object on each call.
            return new CPara_150052();
        }
    }
}
