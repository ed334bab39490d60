using System;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;
namespace PelteVio.Mail
{
    /// <summary>
    /// Parameter set for FTSP_20149: the mail count of one group of an operator, handed back through TotNum.
    /// </summary>
    public class CPara_20149 : CParaBase
    {
        //组ID
        private int _groupID;
        public int groupID
        {
            get
            {
                return _groupID;
            }
            set
            {
                _groupID = value;
            }
        }
        //操作员
        private string _OpCode = "";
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
        //总数
        private int _TotNum;
        /// <summary>
        /// TotNum is registered as InputOutput in the constructor, so the procedure both receives
        /// and returns it. The field starts at 0.
        /// </summary>
        public int TotNum
        {
            get
            {
                return _TotNum;
            }
            set
            {
                _TotNum = value;
            }
        }

        /// <summary>
        /// Builds fresh Hashtables and an ArrayList for every instance; only Instance() calls this.
        /// </summary>
        private CPara_20149()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            ////////////////groupID/////////////////
            _propertycollection.Add(new ParaProperty("groupID", ParameterDirection.Input, SqlDbType.Int));

            // Names are new here, so these guards act only on a repeated name, where Hashtable.Add
            // would throw ArgumentException.
            if (!_arraylist.Contains("groupID"))
            {
                _arraylist.Add("groupID");
            }
            if (!_column_list.ContainsKey("groupID"))
            {
                _column_list.Add("groupID", "组ID");
            }
            if (!_list.ContainsKey("groupID"))
            {
                // Positions run 1 to 3 in the order of addition. groupID comes first here, so
                // OpCode is 2, not the 1 it has in the other mail parameter sets.
                _list.Add("groupID", new CTableColumn("groupID", "", "Int", 1));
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
                _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 2));
            }
            ////////////////TotNum/////////////////
            _propertycollection.Add(new ParaProperty("TotNum", ParameterDirection.InputOutput, SqlDbType.Int));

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
                _list.Add("TotNum", new CTableColumn("TotNum", "", "Int", 3));
            }
            /////////////////////////////////////
        }

        /// <summary>
        /// Returns a new instance per call.
        /// </summary>
        public static CPara_20149 Instance()
        {
            return new CPara_20149();
        }
    }
}
