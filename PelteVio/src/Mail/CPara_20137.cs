/*
 * Describes the three inputs of a call: an integer mail ID, the acting operator code and a target
 * operator code. Instance() builds a new object through the private constructor, which records
 * each name in the property collection, name list, label table and column table at positions 1 to
 * 3. Callers then set the three properties.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;
namespace PelteVio.Mail
{

    public class CPara_20137 : CParaBase
    {
        //MailID
        private int _MailID;
        /// <summary>
        /// Int input that defaults to 0. Its label in _column_list is an empty string.
        /// </summary>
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
        /// Labelled target operator and sent as VarChar like OpCode. It is a separate field, so the
        /// two codes can differ, and it starts as empty text.
        /// </summary>
        public string DesOpCode
        {
            get
            {
                return _DesOpCode;
            }
            set
            {
                _DesOpCode = value;
            }
        }
        private string _OpCode = "";
        private string _DesOpCode = "";

        /// <summary>
        /// Creates new collections for this instance and adds MailID, OpCode and DesOpCode in that
        /// order. The Contains and ContainsKey guards stop a repeated name from reaching
        /// Hashtable.Add, which would throw.
        /// </summary>
        private CPara_20137()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            ////////////////MailID/////////////////
            _propertycollection.Add(new ParaProperty("MailID", ParameterDirection.Input, SqlDbType.Int));

            if (!_arraylist.Contains("MailID"))
            {
                _arraylist.Add("MailID");
            }
            if (!_column_list.ContainsKey("MailID"))
            {
                _column_list.Add("MailID", "");
            }
            if (!_list.ContainsKey("MailID"))
            {
                _list.Add("MailID", new CTableColumn("MailID", "", "Int", 1));
            }
            /////////////////////////////////////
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
            /////////////////////////////////////
            _propertycollection.Add(new ParaProperty("DesOpCode", ParameterDirection.Input, SqlDbType.VarChar));

            if (!_arraylist.Contains("DesOpCode"))
            {
                _arraylist.Add("DesOpCode");
            }
            if (!_column_list.ContainsKey("DesOpCode"))
            {
                _column_list.Add("DesOpCode", "目标操作员");
            }
            if (!_list.ContainsKey("DesOpCode"))
            {
                _list.Add("DesOpCode", new CTableColumn("DesOpCode", "", "VarChar", 3));
            }
            /////////////////////////////////////
        }

        /// <summary>
        /// Returns a new object on every call.
        /// </summary>
        public static CPara_20137 Instance()
        {
            return new CPara_20137();
        }


    }
}
