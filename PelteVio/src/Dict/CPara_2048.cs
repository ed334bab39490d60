/*
 * Holds the seven values of one record as properties and registers metadata for each in the
 * collections inherited from CParaBase: a typed parameter with its direction, its name in order, a
 * caption, and a CTableColumn with an ordinal from 1 to 7. Nothing is added to the query
 * collection. Instances come only from Instance, which returns a new one each time.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Dict
{
    public class CPara_2048 : CParaBase
    {
        private int _EditMode;
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private int _DictType;
        public int DictType
        {
            get { return _DictType; }
            set { _DictType = value; }
        }
        private string _DictValue="";
        public string DictValue
        {
            get { return _DictValue; }
            set { _DictValue = value; }
        }
        private int _SortID;
        public int SortID
        {
            get { return _SortID; }
            set { _SortID = value; }
        }
        private string _Status="";
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        private string _Memo="";
        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }

        /// <summary>
        /// The collections are created first, then fields are registered in order. Each field's
        /// ordinal equals its _arraylist index plus one.
        /// </summary>
        private CPara_2048()
            : base()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            if (!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode", "EditMode");
            }
            if (!_list.ContainsKey("EditMode"))
            {
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }

            // ID is the InputOutput parameter here. In ADO.NET that lets the command write a value
            // back into it after running.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID", "ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }

            // DictType is third, so it gets ordinal 3 and index 2. Its CTableColumn has an empty
            // dictionary name, so it is a plain column and not a query lookup.
            _propertycollection.Add(new ParaProperty("DictType", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("DictType"))
            {
                _arraylist.Add("DictType");
            }
            if (!_column_list.ContainsKey("DictType"))
            {
                _column_list.Add("DictType", "字典类型");
            }
            if (!_list.ContainsKey("DictType"))
            {
                _list.Add("DictType", new CTableColumn("DictType", "", "Int", 3));
            }

            _propertycollection.Add(new ParaProperty("DictValue", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("DictValue"))
            {
                _arraylist.Add("DictValue");
            }
            if (!_column_list.ContainsKey("DictValue"))
            {
                _column_list.Add("DictValue", "字典值");
            }
            if (!_list.ContainsKey("DictValue"))
            {
                _list.Add("DictValue", new CTableColumn("DictValue", "", "VarChar", 4));
            }

            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortID"))
            {
                _arraylist.Add("SortID");
            }
            if (!_column_list.ContainsKey("SortID"))
            {
                // The caption stored for SortID, Status and Memo is the empty string. A lookup in
                // _column_list finds these keys but returns no text.
                _column_list.Add("SortID", "");
            }
            if (!_list.ContainsKey("SortID"))
            {
                _list.Add("SortID", new CTableColumn("SortID", "", "Int", 5));
            }

            _propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("Status"))
            {
                _arraylist.Add("Status");
            }
            if (!_column_list.ContainsKey("Status"))
            {
                _column_list.Add("Status", "");
            }
            if (!_list.ContainsKey("Status"))
            {
                _list.Add("Status", new CTableColumn("Status", "", "Char", 6));
            }

            // Memo is last, with ordinal 7, so _arraylist ends with seven names.
            _propertycollection.Add(new ParaProperty("Memo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("Memo"))
            {
                _arraylist.Add("Memo");
            }
            if (!_column_list.ContainsKey("Memo"))
            {
                _column_list.Add("Memo", "");
            }
            if (!_list.ContainsKey("Memo"))
            {
                _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 7));
            }
        }

        /// <summary>
        /// Builds and returns a separate object on every call.
        /// </summary>
        public static CPara_2048 Instance()
        {
            return new CPara_2048();
        }
    }

}
