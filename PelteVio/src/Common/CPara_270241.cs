/*
 * Holds nine parameter values for a row under a module that pairs a source field and its display
 * name with a target field and its display name, along with an edit mode, an ID, a record GUID
 * string and a sort number. The private constructor registers each name four ways in collections
 * inherited from CParaBase: a typed ParaProperty, an entry in the ordered name list, a caption in
 * the name-to-caption table, and a CTableColumn with a 1-based ordinal. The order is the same in
 * all four, so ordinal n matches list index n−1. Instance is the public way to get an object.
 */
namespace PelteVio.Common
{
    using System;
    using System.Collections;
    using System.Data;
    using EvlaRa.DataLib;

    /// <summary>
    /// 表间约束参数表 
    ///  
    /// </summary>
    public class CPara_270241 : CParaBase
    {
        /// <summary>
        /// String fields start as "" so an unset GUID or field name is an empty string, not null;
        /// int fields start at 0.
        /// </summary>
        private string _RecGUID = "";
        private string _ToFieldName = "";
        private string _ToShowName = "";
        private string _FromFieldName = "";
        private string _FromShowName = "";
        private int _EditMode;
        private int _ID;
        private int _ModuleID;
        private int _SortID;

        public int EditMode 
        {
            set { _EditMode = value; }
            get { return _EditMode; }
        }
        /// <summary>
        /// ID is the only name registered as ParameterDirection.InputOutput; all others are Input.
        /// </summary>
        public int ID
        {
            set { _ID = value; }
            get { return _ID; }
        }
        /// <summary>
        /// RecGUID is a string property but is registered as SqlDbType.Char with type "Char", the
        /// fixed-length SQL type, in third position.
        /// </summary>
        public string RecGUID
        {
            set { _RecGUID = value; }
            get { return _RecGUID; }
        }
        public int ModuleID
        {
            set { _ModuleID = value; }
            get { return _ModuleID; }
        }
        public string ToFieldName
        {
            set { _ToFieldName = value; }
            get { return _ToFieldName; }
        }
        public string ToShowName
        {
            set { _ToShowName = value; }
            get { return _ToShowName; }
        }
        public string FromFieldName
        {
            set { _FromFieldName = value; }
            get { return _FromFieldName; }
        }
        public string FromShowName
        {
            set { _FromShowName = value; }
            get { return _FromShowName; }
        }
        public int SortID
        {
            set { _SortID = value; }
            get { return _SortID; }
        }

        /// <summary>
        /// 构造函数 
        /// </summary>
        private CPara_270241()
        {
            // These inherited collections must be assigned before the blocks below add to them.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			
			//EditMode
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            // The guards skip a name that is already present. Hashtable.Add would otherwise throw
            // ArgumentException on a duplicate key.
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

			//ID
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

			//RecGUID
            _propertycollection.Add(new ParaProperty("RecGUID", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("RecGUID"))
            {
                _arraylist.Add("RecGUID");
            }
            if (!_column_list.ContainsKey("RecGUID"))
            {
                _column_list.Add("RecGUID", "RecGUID");
            }
            if (!_list.ContainsKey("RecGUID"))
            {
			   // RecGUID gets ordinal 3 because its block is third, after EditMode and ID. Moving
			   // or inserting a block changes the ordinals of all blocks after it.
			   _list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 3));
            }

			//ModuleID
            _propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ModuleID"))
            {
                _arraylist.Add("ModuleID");
            }
            if (!_column_list.ContainsKey("ModuleID"))
            {
                // From here on, captions differ from keys, so _column_list values cannot stand in
                // for names.
                _column_list.Add("ModuleID", "模块号");
            }
            if (!_list.ContainsKey("ModuleID"))
            {
			   _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 4));
            }

			//ToFieldName
            _propertycollection.Add(new ParaProperty("ToFieldName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("ToFieldName"))
            {
                _arraylist.Add("ToFieldName");
            }
            if (!_column_list.ContainsKey("ToFieldName"))
            {
                // ToFieldName, ToShowName, FromFieldName and FromShowName are all VarChar Input
                // parameters with adjacent ordinals 5 to 8, target pair first.
                _column_list.Add("ToFieldName", "目的字段");
            }
            if (!_list.ContainsKey("ToFieldName"))
            {
			   _list.Add("ToFieldName", new CTableColumn("ToFieldName", "", "VarChar", 5));
            }

			//ToShowName
            _propertycollection.Add(new ParaProperty("ToShowName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("ToShowName"))
            {
                _arraylist.Add("ToShowName");
            }
            if (!_column_list.ContainsKey("ToShowName"))
            {
                _column_list.Add("ToShowName", "目的列名称");
            }
            if (!_list.ContainsKey("ToShowName"))
            {
			   _list.Add("ToShowName", new CTableColumn("ToShowName", "", "VarChar", 6));
            }

			//FromFieldName
            _propertycollection.Add(new ParaProperty("FromFieldName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("FromFieldName"))
            {
                _arraylist.Add("FromFieldName");
            }
            if (!_column_list.ContainsKey("FromFieldName"))
            {
                _column_list.Add("FromFieldName", "来源字段");
            }
            if (!_list.ContainsKey("FromFieldName"))
            {
			   _list.Add("FromFieldName", new CTableColumn("FromFieldName", "", "VarChar", 7));
            }

			//FromShowName
            _propertycollection.Add(new ParaProperty("FromShowName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("FromShowName"))
            {
                _arraylist.Add("FromShowName");
            }
            if (!_column_list.ContainsKey("FromShowName"))
            {
                _column_list.Add("FromShowName", "来源列名称");
            }
            if (!_list.ContainsKey("FromShowName"))
            {
			   _list.Add("FromShowName", new CTableColumn("FromShowName", "", "VarChar", 8));
            }

			//SortID
            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortID"))
            {
                _arraylist.Add("SortID");
            }
            if (!_column_list.ContainsKey("SortID"))
            {
                // The key here is spelled "SortID" with a capital D. Hashtable keys are
                // case-sensitive, so it does not match "SortId" in CPara_270240.
                _column_list.Add("SortID", "排序号");
            }
            if (!_list.ContainsKey("SortID"))
            {
			   _list.Add("SortID", new CTableColumn("SortID", "", "Int", 9));
            }


        }

        /// <summary>
        /// This is the only way to obtain an object, since the constructor is private. Each call
        /// builds new lists and tables and reruns every registration.
        /// </summary>
        public static CPara_270241 Instance()
        {
            return new CPara_270241();
        }
    }
}
