/*
 * Builds the parameter description for one integer input, ID: the private constructor registers it
 * with SqlDbType.Int and Input direction, then files the same name in the ordered name list, the
 * caption table and the column table.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using EvlaRa.DataLib;

namespace PelteVio.Message
{
    public class CPara_150039 : CParaBase
    {
        private int _ID;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private CPara_150039()
        {

            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("ID", System.Data.ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ID")) _arraylist.Add("ID");
            if (!_column_list.ContainsKey("ID")) _column_list.Add("ID", "重复消息ID");
            if (!_list.ContainsKey("ID")) _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
        }

        /// <summary>
        /// Each call constructs a new object, so every caller gets its own name list, caption table
        /// and column table.
        /// </summary>
        public static CPara_150039 Instance()
        {

            return new CPara_150039();
        }
    }
}
