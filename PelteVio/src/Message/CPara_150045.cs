/*
 * Describes four parameters for a database call: the integers EditMode, ID and GroupId, and the
 * string MemberNo. Each is registered with its direction and SqlDbType in the property collection.
 * Each is also filed under the same name in the ordered name list, the caption table and the
 * column table, numbered 1 to 4.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using EvlaRa.DataLib;

namespace PelteVio.Message
{
    public class CPara_150045 : CParaBase
    {
        private int _EditMode;
        private int _ID;
        private int _GroupId;
        /// <summary>
        /// MemberNo defaults to an empty string, so it is never null unless a caller assigns null.
        /// </summary>
        private string _MemberNo = "";

        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public int GroupId
        {
            get { return _GroupId; }
            set { _GroupId = value; }
        }
        public string MemberNo
        {
            get { return _MemberNo; }
            set { _MemberNo = value; }
        }
        private CPara_150045()
        {

            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
            if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode", "操作类型");
            if (!_list.ContainsKey("EditMode")) _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));

            // ID is InputOutput: its value goes to the call and may come back changed, whereas
            // EditMode, GroupId and MemberNo only travel inward.
            _propertycollection.Add(new ParaProperty("ID", System.Data.ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID")) _arraylist.Add("ID");
            if (!_column_list.ContainsKey("ID")) _column_list.Add("ID", "MembID");
            if (!_list.ContainsKey("ID")) _list.Add("ID", new CTableColumn("ID", "", "Int", 2));

            // Note the spelling GroupId: Hashtable keys compare case-sensitively by default, so
            // GroupID would be a different key.
            _propertycollection.Add(new ParaProperty("GroupId", System.Data.ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("GroupId")) _arraylist.Add("GroupId");
            if (!_column_list.ContainsKey("GroupId")) _column_list.Add("GroupId", "群号");
            if (!_list.ContainsKey("GroupId")) _list.Add("GroupId", new CTableColumn("GroupId", "", "Int", 3));

            _propertycollection.Add(new ParaProperty("MemberNo", System.Data.ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("MemberNo")) _arraylist.Add("MemberNo");
            if (!_column_list.ContainsKey("MemberNo")) _column_list.Add("MemberNo", "成员号");
            // MemberNo, a VarChar, is the fourth and last entry.
            if (!_list.ContainsKey("MemberNo")) _list.Add("MemberNo", new CTableColumn("MemberNo", "", "VarChar", 4));

        }

        public static CPara_150045 Instance()
        {

            // Returns a new instance on each call.
            return new CPara_150045();
        }
    }
}
