/*
 * Describes the six property values of a database call as a typed object. The private constructor
 * records each parameter's name, direction and SQL type, then enters it in order into the property
 * collection, the ordered name list, the label table and the column table inherited from
 * CParaBase. Instance() is the only way to obtain one. Each parameter is spread over four
 * collections, so adding or renaming one means repeating it in every step of its block.
 */
using System;
using System.Data;
using BranoMex.SDK;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Customer
{
    public class CPara_10064 : CParaBase
    {
        private int _EditMode = 0;
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }

        /// <summary>
        /// ID is entered twice in the constructor, first as InputOutput and again as ReturnValue.
        /// The field starts at 0.
        /// </summary>
        private int _ID = 0;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private int _ParentID = 0;
        public int ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value; }
        }

        private string _OpCode = "";
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }

        private string _CatalogName = "";
        public string CatalogName
        {
            get { return _CatalogName; }
            set { _CatalogName = value; }
        }

        private int _SortID = 0;
        public int SortID
        {
            get { return _SortID; }
            set { _SortID = value; }
        }

        /// <summary>
        /// Private, so instances come only from Instance(). Each parameter follows the same four
        /// steps: add a ParaProperty, append the name to the ordered list, map it to a label, and
        /// map it to a CTableColumn carrying its type name and 1-based ordinal. The
        /// Contains/ContainsKey guards keep Hashtable.Add from throwing ArgumentException on a
        /// repeated name.
        /// </summary>
        private CPara_10064()
        {
            // The inherited collections are assigned here, before any Add call, because every
            // later step dereferences them.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
            if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode","EditMode");
            if (!_list.ContainsKey("EditMode")) _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
            
            _propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
            if (!_arraylist.Contains("ID")) _arraylist.Add("ID");
            if (!_column_list.ContainsKey("ID")) _column_list.Add("ID","ID");
            if (!_list.ContainsKey("ID")) _list.Add("ID",new CTableColumn("ID","","Int",2));
            
            _propertycollection.Add(new ParaProperty("ParentID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("ParentID")) _arraylist.Add("ParentID");
            if (!_column_list.ContainsKey("ParentID")) _column_list.Add("ParentID","上级ID");
            if (!_list.ContainsKey("ParentID")) _list.Add("ParentID",new CTableColumn("ParentID","","Int",3));
            
            _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
            if (!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode","操作员");
            if (!_list.ContainsKey("OpCode")) _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",4));
            
            _propertycollection.Add(new ParaProperty("CatalogName",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("CatalogName")) _arraylist.Add("CatalogName");
            if (!_column_list.ContainsKey("CatalogName")) _column_list.Add("CatalogName","目录名称");
            if (!_list.ContainsKey("CatalogName")) _list.Add("CatalogName",new CTableColumn("CatalogName","","VarChar",5));
            
            _propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("SortID")) _arraylist.Add("SortID");
            if (!_column_list.ContainsKey("SortID")) _column_list.Add("SortID","排序ID");
            if (!_list.ContainsKey("SortID")) _list.Add("SortID",new CTableColumn("SortID","","Int",6));
            
            // This is the second entry for ID, now with ReturnValue direction. Only the
            // ParaProperty add is unguarded, so the property collection receives it. The three
            // guarded steps find ID already present and skip it. ID therefore stays once in
            // _arraylist and at ordinal 2, not 7, in _list.
            _propertycollection.Add(new ParaProperty("ID",ParameterDirection.ReturnValue,SqlDbType.Int));
            if (!_arraylist.Contains("ID")) _arraylist.Add("ID");
            if (!_column_list.ContainsKey("ID")) _column_list.Add("ID","ID");
            if (!_list.ContainsKey("ID")) _list.Add("ID",new CTableColumn("ID","","Int",7));
            
        }

        /// <summary>
        /// Builds a new object on every call rather than sharing one, so values set on one instance
        /// never show up on another.
        /// </summary>
        public static CPara_10064 Instance()
        {
            return new CPara_10064();
        }
    }
}
