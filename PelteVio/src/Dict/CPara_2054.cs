/*
 * Describes a nine-property record to the inherited CParaBase collections: the EditMode and ID
 * integers, the StorageName, Address, CustOpcode, CustOpName, Memo and Status strings, and the
 * SortID integer. The private constructor registers every property four ways, in a fixed order
 * that also sets the position numbers 1 to 9. Those four registrations are a typed parameter, an
 * entry in the ordered name list, a display label and a CTableColumn. Objects come only from
 * Instance(), which returns a fresh one on each call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Dict
{
    public class CPara_2054 : CParaBase
    {



        /// <summary>
        /// Unlike the other fields, EditMode has no initializer, so it starts at the int default of
        /// 0, the same value ID and SortID are given explicitly.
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
        /// String fields start as "" rather than null.
        /// </summary>
        private string _StorageName = "";
        public string StorageName
        {
            get { return _StorageName; }
            set { _StorageName = value; }
        }



        private string _Address = "";
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }



        private string _CustOpcode = "";
        public string CustOpcode
        {
            get { return _CustOpcode; }
            set { _CustOpcode = value; }
        }



        private string _CustOpName = "";
        public string CustOpName
        {
            get { return _CustOpName; }
            set { _CustOpName = value; }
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
        /// Private, so objects come only through Instance(). The five collections are assigned
        /// before any registration, since every Add below writes into them.
        /// </summary>
        private CPara_2054()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // EditMode is registered first, with position 1. Its label, like ID's, is just the
            // property name, where later properties get Chinese labels.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
            if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode", "EditMode");
            // The ContainsKey guard keeps a repeated name from making Hashtable.Add throw. The
            // Contains guard on _arraylist keeps the name list free of duplicates.
            // _propertycollection.Add has no such guard.
            if (!_list.ContainsKey("EditMode")) _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));

            // ID is the only parameter declared InputOutput. Under ADO.NET semantics, a value can
            // be sent with it and a value can come back through it. Every other parameter here is
            // Input only.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID")) _arraylist.Add("ID");
            if (!_column_list.ContainsKey("ID")) _column_list.Add("ID", "ID");
            if (!_list.ContainsKey("ID")) _list.Add("ID", new CTableColumn("ID", "", "Int", 2));

            _propertycollection.Add(new ParaProperty("StorageName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("StorageName")) _arraylist.Add("StorageName");
            if (!_column_list.ContainsKey("StorageName")) _column_list.Add("StorageName", "仓库名称");
            if (!_list.ContainsKey("StorageName")) _list.Add("StorageName", new CTableColumn("StorageName", "", "VarChar", 3));

            _propertycollection.Add(new ParaProperty("Address", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("Address")) _arraylist.Add("Address");
            if (!_column_list.ContainsKey("Address")) _column_list.Add("Address", "地址");
            if (!_list.ContainsKey("Address")) _list.Add("Address", new CTableColumn("Address", "", "VarChar", 4));

            _propertycollection.Add(new ParaProperty("CustOpcode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("CustOpcode")) _arraylist.Add("CustOpcode");
            // CustOpcode and CustOpName are mapped to the same label text, so the label alone does
            // not tell these two columns apart.
            if (!_column_list.ContainsKey("CustOpcode")) _column_list.Add("CustOpcode", "负责人");
            if (!_list.ContainsKey("CustOpcode")) _list.Add("CustOpcode", new CTableColumn("CustOpcode", "", "VarChar", 5));

            _propertycollection.Add(new ParaProperty("CustOpName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("CustOpName")) _arraylist.Add("CustOpName");
            if (!_column_list.ContainsKey("CustOpName")) _column_list.Add("CustOpName", "负责人");
            if (!_list.ContainsKey("CustOpName")) _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 6));

            _propertycollection.Add(new ParaProperty("Memo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("Memo")) _arraylist.Add("Memo");
            if (!_column_list.ContainsKey("Memo")) _column_list.Add("Memo", "备注");
            if (!_list.ContainsKey("Memo")) _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 7));

            // SortID is the last Int parameter, at position 8.
            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortID")) _arraylist.Add("SortID");
            if (!_column_list.ContainsKey("SortID")) _column_list.Add("SortID", "排序");
            if (!_list.ContainsKey("SortID")) _list.Add("SortID", new CTableColumn("SortID", "", "Int", 8));

            // Status is the only Char parameter. Its position of 9 is the last, matching its place
            // as the ninth entry in _arraylist.
            _propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("Status")) _arraylist.Add("Status");
            if (!_column_list.ContainsKey("Status")) _column_list.Add("Status", "状态");
            if (!_list.ContainsKey("Status")) _list.Add("Status", new CTableColumn("Status", "", "Char", 9));
        }


        /// <summary>
        /// Each call returns a separate object with its own registrations, not a shared instance.
        /// </summary>
        public static CPara_2054 Instance()
        {
            return new CPara_2054();
        }

    }
}
