/*
 * Describes a call with one integer input, GroupId, and one VarChar result field, MemberNo, which
 * is registered with ReturnValue direction. Both names go into the name list, caption table and
 * column table with numbers 1 and 2.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using EvlaRa.DataLib;

namespace PelteVio.Message
{
    public class CPara_150047 : CParaBase
    {
        /// <summary>
        /// GroupId is spelled with a lowercase d, and the tables key on the exact string, so
        /// lookups must use this spelling.
        /// </summary>
        private int _GroupId;

        public int GroupId
        {
            get { return _GroupId; }
            set { _GroupId = value; }
        }
        private CPara_150047()
        {

            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("GroupId", System.Data.ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("GroupId")) _arraylist.Add("GroupId");
            if (!_column_list.ContainsKey("GroupId")) _column_list.Add("GroupId", "群ID");
            if (!_list.ContainsKey("GroupId")) _list.Add("GroupId", new CTableColumn("GroupId", "", "Int", 1));

            // MemberNo is described only as a returned value, with ReturnValue direction and
            // VarChar type.
            _propertycollection.Add(new ParaProperty("MemberNo", System.Data.ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("MemberNo")) _arraylist.Add("MemberNo");
            if (!_column_list.ContainsKey("MemberNo")) _column_list.Add("MemberNo", "成员号");
            if (!_list.ContainsKey("MemberNo")) _list.Add("MemberNo", new CTableColumn("MemberNo", "", "VarChar", 2));
        }

        public static CPara_150047 Instance()
        {

            return new CPara_150047();
        }
    }
}
