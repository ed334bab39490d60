/*
 * Holds the fourteen values of one record as settable properties and registers metadata for each
 * in the collections inherited from CParaBase. For each field the constructor adds a typed
 * ADO.NET-style parameter with its direction, the field name in registration order, a caption
 * keyed by name, and a CTableColumn descriptor with an ordinal. No field is added to the query
 * collection, so _qurycollection is created but left empty. Objects are obtained only through
 * Instance, which builds a new one each time.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Dict
{
    public class CPara_2047 : CParaBase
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
        private string _DictName="";
        public string DictName
        {
            get { return _DictName; }
            set { _DictName = value; }
        }
        private string _DictCName="";
        public string DictCName
        {
            get { return _DictCName; }
            set { _DictCName = value; }
        }
        private string _TableName="";
        public string TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }
        /// <summary>
        /// Starts as the character '0', not default(char), so the value is defined before any
        /// caller sets it.
        /// </summary>
        private char _CommDict = '0';
        public char CommDict
        {
            get { return _CommDict; }
            set { _CommDict = value; }
        }
        private string _ItemMode="";
        public string ItemMode
        {
            get { return _ItemMode; }
            set { _ItemMode = value; }
        }
        private int _DictType;
        public int DictType
        {
            get { return _DictType; }
            set { _DictType = value; }
        }
        private string _KeyField="";
        public string KeyField
        {
            get { return _KeyField; }
            set { _KeyField = value; }
        }
        private string _ValueField="";
        public string ValueField
        {
            get { return _ValueField; }
            set { _ValueField = value; }
        }
        private string _SaveMode="";
        public string SaveMode
        {
            get { return _SaveMode; }
            set { _SaveMode = value; }
        }
        private int _EditNum;
        public int EditNum
        {
            get { return _EditNum; }
            set { _EditNum = value; }
        }
        private int _SortID;
        public int SortID
        {
            get { return _SortID; }
            set { _SortID = value; }
        }
        /// <summary>
        /// Defaults to '0' in the same way as CommDict. This class keeps Status as a char field.
        /// </summary>
        private char _Status = '0';
        public char Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        /// <summary>
        /// The five inherited collections are created before any field is registered. Each field
        /// then gets four registrations in the same order: parameter, name list, caption table, and
        /// column table. The last CTableColumn argument counts up by one per field, so it always
        /// equals the field's _arraylist index plus one.
        /// </summary>
        private CPara_2047()
            : base()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // EditMode comes first, as an Input int with ordinal 1. The guards keep Hashtable.Add
            // from throwing ArgumentException on a repeated key, and they keep a repeated name out
            // of the ArrayList. The parameter collection Add is not guarded.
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

            // ID is registered with Input direction here. The InputOutput direction goes to
            // DictType further down instead.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.Input, SqlDbType.Int));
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

            // From here on, the text-valued fields are registered as VarChar parameters and
            // VarChar columns, with ordinals following their order in the sequence.
            _propertycollection.Add(new ParaProperty("DictName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("DictName"))
            {
                _arraylist.Add("DictName");
            }
            if (!_column_list.ContainsKey("DictName"))
            {
                _column_list.Add("DictName", "字典名称");
            }
            if (!_list.ContainsKey("DictName"))
            {
                _list.Add("DictName", new CTableColumn("DictName", "", "VarChar", 3));
            }

            _propertycollection.Add(new ParaProperty("DictCName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("DictCName"))
            {
                _arraylist.Add("DictCName");
            }
            if (!_column_list.ContainsKey("DictCName"))
            {
                _column_list.Add("DictCName", "字典中文名称");
            }
            if (!_list.ContainsKey("DictCName"))
            {
                _list.Add("DictCName", new CTableColumn("DictCName", "", "VarChar", 4));
            }

            _propertycollection.Add(new ParaProperty("TableName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("TableName"))
            {
                _arraylist.Add("TableName");
            }
            if (!_column_list.ContainsKey("TableName"))
            {
                _column_list.Add("TableName", "表名称");
            }
            if (!_list.ContainsKey("TableName"))
            {
                _list.Add("TableName", new CTableColumn("TableName", "", "VarChar", 5));
            }

            // CommDict is sixth, so it gets ordinal 6 and _arraylist index 5. Its parameter is
            // SqlDbType.Char, which matches the char property above.
            _propertycollection.Add(new ParaProperty("CommDict", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("CommDict"))
            {
                _arraylist.Add("CommDict");
            }
            if (!_column_list.ContainsKey("CommDict"))
            {
                _column_list.Add("CommDict", "通用字典");
            }
            if (!_list.ContainsKey("CommDict"))
            {
                _list.Add("CommDict", new CTableColumn("CommDict", "", "Char", 6));
            }

            _propertycollection.Add(new ParaProperty("ItemMode", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("ItemMode"))
            {
                _arraylist.Add("ItemMode");
            }
            if (!_column_list.ContainsKey("ItemMode"))
            {
                _column_list.Add("ItemMode", "字典项类型");
            }
            if (!_list.ContainsKey("ItemMode"))
            {
                _list.Add("ItemMode", new CTableColumn("ItemMode", "", "Char", 7));
            }

            // DictType is the one InputOutput parameter in this class. In ADO.NET that direction
            // lets the command return a value through it as well as receive one.
            _propertycollection.Add(new ParaProperty("DictType", ParameterDirection.InputOutput, SqlDbType.Int));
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
                _list.Add("DictType", new CTableColumn("DictType", "", "Int", 8));
            }

            // KeyField and ValueField are registered as VarChar with ordinals 9 and 10. For
            // example, KeyField sits at _arraylist index 8, which gives ordinal 9.
            _propertycollection.Add(new ParaProperty("KeyField", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("KeyField"))
            {
                _arraylist.Add("KeyField");
            }
            if (!_column_list.ContainsKey("KeyField"))
            {
                _column_list.Add("KeyField", "Key字段名称");
            }
            if (!_list.ContainsKey("KeyField"))
            {
                _list.Add("KeyField", new CTableColumn("KeyField", "", "VarChar", 9));
            }

            _propertycollection.Add(new ParaProperty("ValueField", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("ValueField"))
            {
                _arraylist.Add("ValueField");
            }
            if (!_column_list.ContainsKey("ValueField"))
            {
                _column_list.Add("ValueField", "Value字段名称");
            }
            if (!_list.ContainsKey("ValueField"))
            {
                _list.Add("ValueField", new CTableColumn("ValueField", "", "VarChar", 10));
            }

            _propertycollection.Add(new ParaProperty("SaveMode", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("SaveMode"))
            {
                _arraylist.Add("SaveMode");
            }
            if (!_column_list.ContainsKey("SaveMode"))
            {
                _column_list.Add("SaveMode", "保存模式");
            }
            if (!_list.ContainsKey("SaveMode"))
            {
                _list.Add("SaveMode", new CTableColumn("SaveMode", "", "Char", 11));
            }

            // EditNum is an Input int with ordinal 12. It sits between SaveMode at 11 and SortID
            // at 13.
            _propertycollection.Add(new ParaProperty("EditNum", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditNum"))
            {
                _arraylist.Add("EditNum");
            }
            if (!_column_list.ContainsKey("EditNum"))
            {
                _column_list.Add("EditNum", "编辑次数");
            }
            if (!_list.ContainsKey("EditNum"))
            {
                _list.Add("EditNum", new CTableColumn("EditNum", "", "Int", 12));
            }

            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortID"))
            {
                _arraylist.Add("SortID");
            }
            if (!_column_list.ContainsKey("SortID"))
            {
                _column_list.Add("SortID", "SortID");
            }
            if (!_list.ContainsKey("SortID"))
            {
                _list.Add("SortID", new CTableColumn("SortID", "", "Int", 13));
            }

            // Status is registered last, so _arraylist holds fourteen names and the ordinals run
            // from 1 to 14.
            _propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("Status"))
            {
                _arraylist.Add("Status");
            }
            if (!_column_list.ContainsKey("Status"))
            {
                _column_list.Add("Status", "状态");
            }
            if (!_list.ContainsKey("Status"))
            {
                _list.Add("Status", new CTableColumn("Status", "", "Char", 14));
            }
        }

        /// <summary>
        /// Returns a new object on every call, running the whole registration sequence again.
        /// </summary>
        public static CPara_2047 Instance()
        {
            return new CPara_2047();
        }
    }
}
