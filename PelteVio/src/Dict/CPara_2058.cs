/*
 * Describes a seven-property organisation record to the inherited CParaBase collections. It holds
 * the EditMode and ID integers, two name strings, Memo, SortID and Status. The private constructor
 * registers each property as a typed parameter, as a name in the ordered list, with a label, and
 * as a CTableColumn. Their registration order sets the positions 1 to 7. Objects are created only
 * through Instance(), one new object per call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Dict
{
    public class CPara_2058 : CParaBase
    {



        /// <summary>
        /// EditMode has no initializer and so starts at 0.
        /// </summary>
        private int _EditMode;
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }

        private int _ID = 0;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }




        /// <summary>
        /// OrgName and OrgEName carry the same kind of value, VarChar, and are told apart by their
        /// labels. The label for OrgEName reads as an English name.
        /// </summary>
        private string _OrgName = "";
        public string OrgName
        {
            get { return _OrgName; }
            set { _OrgName = value; }
        }



        private string _OrgEName = "";
        public string OrgEName
        {
            get { return _OrgEName; }
            set { _OrgEName = value; }
        }



        private string _Memo = "";
        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }

        private int _SortID = 0;
        public int SortID
        {
            get { return _SortID; }
            set { _SortID = value; }
        }



        private string _Status = "";
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        /// <summary>
        /// Private constructor; the collections are created first so that the registrations below
        /// have somewhere to go.
        /// </summary>
        private CPara_2058()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // EditMode and ID get their own names as labels, unlike the later properties.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
            if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode", "EditMode");
            // The ContainsKey guards stop a repeated name from making Hashtable.Add throw.
            if (!_list.ContainsKey("EditMode")) _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));

            // ID is the only InputOutput parameter; every other one is Input only.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID")) _arraylist.Add("ID");
            if (!_column_list.ContainsKey("ID")) _column_list.Add("ID", "ID");
            if (!_list.ContainsKey("ID")) _list.Add("ID", new CTableColumn("ID", "", "Int", 2));

            _propertycollection.Add(new ParaProperty("OrgName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("OrgName")) _arraylist.Add("OrgName");
            if (!_column_list.ContainsKey("OrgName")) _column_list.Add("OrgName", "组织名称");
            if (!_list.ContainsKey("OrgName")) _list.Add("OrgName", new CTableColumn("OrgName", "", "VarChar", 3));

            _propertycollection.Add(new ParaProperty("OrgEName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("OrgEName")) _arraylist.Add("OrgEName");
            if (!_column_list.ContainsKey("OrgEName")) _column_list.Add("OrgEName", "英文名称");
            if (!_list.ContainsKey("OrgEName")) _list.Add("OrgEName", new CTableColumn("OrgEName", "", "VarChar", 4));

            _propertycollection.Add(new ParaProperty("Memo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("Memo")) _arraylist.Add("Memo");
            if (!_column_list.ContainsKey("Memo")) _column_list.Add("Memo", "备注");
            if (!_list.ContainsKey("Memo")) _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 5));

            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortID")) _arraylist.Add("SortID");
            if (!_column_list.ContainsKey("SortID")) _column_list.Add("SortID", "排序");
            if (!_list.ContainsKey("SortID")) _list.Add("SortID", new CTableColumn("SortID", "", "Int", 6));

            // Status is the only Char parameter, at position 7, last in both _arraylist and _list.
            _propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("Status")) _arraylist.Add("Status");
            if (!_column_list.ContainsKey("Status")) _column_list.Add("Status", "状态");
            if (!_list.ContainsKey("Status")) _list.Add("Status", new CTableColumn("Status", "", "Char", 7));
        }


        /// <summary>
        /// Returns a newly constructed object on every call.
        /// </summary>
        public static CPara_2058 Instance()
        {
            return new CPara_2058();
        }

    }
}
