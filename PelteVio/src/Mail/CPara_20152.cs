using System;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;
namespace PelteVio.Mail
{
    /// <summary>
    /// Parameter set for FTSP_20152: total and unread mail counts of an operator, as ReturnValue entries.
    /// </summary>
    public class CPara_20152 : CParaBase
    {
        //操作员
        private string _OpCode = "";
        /// <summary>
        /// OpCode is the only Input. TotNum and UnReadNum are ReturnValue entries with no matching
        /// property in this class.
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

        /// <summary>
        /// Builds fresh Hashtables and an ArrayList for every instance; only Instance() calls this.
        /// </summary>
        private CPara_20152()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            ////////////////OpCode/////////////////
            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));

            // Names are new here, so the guards act only on a repeated name, where Hashtable.Add
            // would throw ArgumentException.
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
                // Positions 1 to 3 follow the order of addition. Keep them in step with
                // _arraylist.
                _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 1));
            }
            ////////////////TotNum/////////////////
            _propertycollection.Add(new ParaProperty("TotNum", ParameterDirection.ReturnValue, SqlDbType.Int));

            if (!_arraylist.Contains("TotNum"))
            {
                _arraylist.Add("TotNum");
            }
            if (!_column_list.ContainsKey("TotNum"))
            {
                _column_list.Add("TotNum", "总数");
            }
            if (!_list.ContainsKey("TotNum"))
            {
                _list.Add("TotNum", new CTableColumn("TotNum", "", "Int", 2));
            }
            ////////////////UnReadNum/////////////////
            _propertycollection.Add(new ParaProperty("UnReadNum", ParameterDirection.ReturnValue, SqlDbType.Int));

            if (!_arraylist.Contains("UnReadNum"))
            {
                _arraylist.Add("UnReadNum");
            }
            if (!_column_list.ContainsKey("UnReadNum"))
            {
                _column_list.Add("UnReadNum", "未读数");
            }
            if (!_list.ContainsKey("UnReadNum"))
            {
                _list.Add("UnReadNum", new CTableColumn("UnReadNum", "", "Int", 3));
            }
            /////////////////////////////////////
        }

        /// <summary>
        /// Returns a new instance per call.
        /// </summary>
        public static CPara_20152 Instance()
        {
            return new CPara_20152();
        }
    }
}
