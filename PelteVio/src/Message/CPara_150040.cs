/*
 * Describes two integer inputs, ID and MsgType, for a database call. The private constructor
 * starts from empty tables and registers each name in turn, so the name list holds ID and then
 * MsgType. Instance() is the only way to create one.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using EvlaRa.DataLib;

namespace PelteVio.Message
{
    public class CPara_150040 : CParaBase
    {
        private int _ID;
        private int _MsgType;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public int MsgType
        {
            get { return _MsgType; }
            set { _MsgType = value; }
        }
        private CPara_150040()
        {

            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            _list = new Hashtable();
            _column_list = new Hashtable();
            // These three collections must exist before any registration below, because each guard
            // queries them.
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("ID", System.Data.ParameterDirection.Input, SqlDbType.Int));
            // The Contains and ContainsKey guards keep a name from being stored twice, since
            // Hashtable.Add throws ArgumentException on a repeated key.
            if (!_arraylist.Contains("ID")) _arraylist.Add("ID");
            if (!_column_list.ContainsKey("ID")) _column_list.Add("ID", "消息任务ID");
            if (!_list.ContainsKey("ID")) _list.Add("ID", new CTableColumn("ID", "", "Int", 1));

            _propertycollection.Add(new ParaProperty("MsgType", System.Data.ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("MsgType")) _arraylist.Add("MsgType");
            if (!_column_list.ContainsKey("MsgType")) _column_list.Add("MsgType", "消息类型");
            if (!_list.ContainsKey("MsgType")) _list.Add("MsgType", new CTableColumn("MsgType", "", "Int", 1));

        }

        public static CPara_150040 Instance()
        {

            return new CPara_150040();
        }
    }
}
