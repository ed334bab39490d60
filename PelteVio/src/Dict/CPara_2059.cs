/*
 * Describes a six-property record linking an organisation ID to a country's English name, plus
 * EditMode, ID, SortID and Status. The constructor registers each property as a typed parameter,
 * an ordered name, a label and a CTableColumn, with positions 1 to 6. ECountryName is the only
 * property also added to _qurycollection. It is also the only one whose CTableColumn carries
 * "DictCountry" instead of an empty string. Instance() is the only way to get an object and
 * returns a new one each time.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Dict
{
    public class CPara_2059 : CParaBase
    {



        /// <summary>
        /// EditMode has no initializer and starts at 0.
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
        /// OrgID is an int defaulting to 0; it is registered as an Int input parameter at position
        /// 3.
        /// </summary>
        private int _OrgID = 0;
        public int OrgID
        {
            get { return _OrgID; }
            set { _OrgID = value; }
        }



        private string _ECountryName = "";
        public string ECountryName
        {
            get { return _ECountryName; }
            set { _ECountryName = value; }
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
        /// Private; callers must go through Instance(). The collections must be created before the
        /// registrations below use them.
        /// </summary>
        private CPara_2059()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
            if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode", "EditMode");
            if (!_list.ContainsKey("EditMode")) _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));

            // ID is registered as InputOutput, the only parameter here that is not Input only.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID")) _arraylist.Add("ID");
            if (!_column_list.ContainsKey("ID")) _column_list.Add("ID", "ID");
            if (!_list.ContainsKey("ID")) _list.Add("ID", new CTableColumn("ID", "", "Int", 2));

            _propertycollection.Add(new ParaProperty("OrgID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("OrgID")) _arraylist.Add("OrgID");
            if (!_column_list.ContainsKey("OrgID")) _column_list.Add("OrgID", "组织ID");
            if (!_list.ContainsKey("OrgID")) _list.Add("OrgID", new CTableColumn("OrgID", "", "Int", 3));

            _propertycollection.Add(new ParaProperty("ECountryName", ParameterDirection.Input, SqlDbType.VarChar));
            // This is the only _qurycollection entry in this constructor. The column passed here
            // has the same name, table text, type and position 4 as the _list entry below.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ECountryName", "DictCountry", "VarChar", 4)));
            if (!_arraylist.Contains("ECountryName")) _arraylist.Add("ECountryName");
            if (!_column_list.ContainsKey("ECountryName")) _column_list.Add("ECountryName", "国家英文名");
            if (!_list.ContainsKey("ECountryName")) _list.Add("ECountryName", new CTableColumn("ECountryName", "DictCountry", "VarChar", 4));

            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortID")) _arraylist.Add("SortID");
            if (!_column_list.ContainsKey("SortID")) _column_list.Add("SortID", "排序");
            if (!_list.ContainsKey("SortID")) _list.Add("SortID", new CTableColumn("SortID", "", "Int", 5));

            // Status is the only Char parameter, at position 6.
            _propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("Status")) _arraylist.Add("Status");
            if (!_column_list.ContainsKey("Status")) _column_list.Add("Status", "状态");
            if (!_list.ContainsKey("Status")) _list.Add("Status", new CTableColumn("Status", "", "Char", 6));
        }


        /// <summary>
        /// Each call constructs a fresh object, including a fresh set of registrations.
        /// </summary>
        public static CPara_2059 Instance()
        {
            return new CPara_2059();
        }

    }
}
