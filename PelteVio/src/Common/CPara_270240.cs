/*
 * Declares a parameter set of twelve values: an edit mode, an ID, a module ID, a form kind, a
 * source table name and caption, a field name and caption, a visibility flag, a column width, a
 * sum flag and a sort number. The properties hold the values themselves. The private constructor
 * registers every name four ways in collections inherited from CParaBase: a typed ParaProperty, an
 * entry in an ordered name list, a caption in a name-to-caption Hashtable, and a CTableColumn with
 * a 1-based ordinal. All four use the same key strings in the same order, so the name at list
 * index n carries ordinal n+1. Callers get an object only through Instance.
 */
namespace PelteVio.Common
{
    using System;
    using System.Collections;
    using System.Data;
    using EvlaRa.DataLib;

    /// <summary>
    /// pub_ModuleDispMstr
    ///  
    /// </summary>
    public class CPara_270240 : CParaBase
    {
        /// <summary>
        /// Strings start as "" rather than null, and the two char flags start as '0', so a fresh
        /// object carries these values for any property left unset; int fields start at 0.
        /// </summary>
        private string _FormKind = "";
        private string _TableName = "";
        private string _TableCaption = "";
        private string _FieldName = "";
        private string _FieldCaption = "";
        /// <summary>
        /// This single-character flag is registered below as SqlDbType.Char with type string
        /// "Char", and so is IsSum.
        /// </summary>
        private char _IsVisible = (char)'0';
        private int _EditMode;
        private int _ID;
        private int _ModuleID;
        private int _ColWidth;
        private char _IsSum = (char)'0';
        private int _SortId;

        /// <summary>
        /// EditMode is the first name registered, so it gets ordinal 1; it is an Input parameter of
        /// SqlDbType.Int whose caption is the name itself.
        /// </summary>
        public int EditMode 
        {
            set { _EditMode = value; }
            get { return _EditMode; }
        }
        /// <summary>
        /// ID is the only name this class registers as ParameterDirection.InputOutput, so its
        /// parameter can carry a value both in and back out; every other name is Input only.
        /// </summary>
        public int ID
        {
            set { _ID = value; }
            get { return _ID; }
        }
        public int ModuleID
        {
            set { _ModuleID = value; }
            get { return _ModuleID; }
        }
        public string FormKind
        {
            set { _FormKind = value; }
            get { return _FormKind; }
        }
        public string TableName
        {
            set { _TableName = value; }
            get { return _TableName; }
        }
        public string TableCaption
        {
            set { _TableCaption = value; }
            get { return _TableCaption; }
        }
        public string FieldName
        {
            set { _FieldName = value; }
            get { return _FieldName; }
        }
        public string FieldCaption
        {
            set { _FieldCaption = value; }
            get { return _FieldCaption; }
        }
        public char IsVisible
        {
            set { _IsVisible = value; }
            get { return _IsVisible; }
        }
        public int ColWidth
        {
            set { _ColWidth = value; }
            get { return _ColWidth; }
        }
        public char IsSum
        {
            set { _IsSum = value; }
            get { return _IsSum; }
        }
        public int SortId
        {
            set { _SortId = value; }
            get { return _SortId; }
        }

        /// <summary>
        /// 构造函数 
        /// </summary>
        private CPara_270240()
        {
            // These five inherited fields must be assigned before any block below runs, because
            // each block adds to them.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			
			//EditMode
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            // Each Contains/ContainsKey guard keeps a name from being entered twice. Hashtable.Add
            // throws ArgumentException on a duplicate key, so without the guard a repeated name
            // would make the constructor fail.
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
			   // The fourth CTableColumn argument is the 1-based position. EditMode goes in first
			   // at _arraylist index 0 and gets 1, ID gets 2, and the count runs up to 12 for
			   // SortId; inserting a block shifts every later ordinal.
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

			//ModuleID
            _propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ModuleID"))
            {
                _arraylist.Add("ModuleID");
            }
            if (!_column_list.ContainsKey("ModuleID"))
            {
                // From this block on, the caption differs from the key. _column_list values are
                // caption strings, not column names, so lookups must use the key.
                _column_list.Add("ModuleID", "模块Id");
            }
            if (!_list.ContainsKey("ModuleID"))
            {
			   _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 3));
            }

			//FormKind
            _propertycollection.Add(new ParaProperty("FormKind", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("FormKind"))
            {
                _arraylist.Add("FormKind");
            }
            if (!_column_list.ContainsKey("FormKind"))
            {
                _column_list.Add("FormKind", "类型");
            }
            if (!_list.ContainsKey("FormKind"))
            {
			   // The type string passed here matches the SqlDbType given to the ParaProperty in
			   // the same block (Char/"Char", Int/"Int", VarChar/"VarChar"); keep both in step
			   // when changing a type.
			   _list.Add("FormKind", new CTableColumn("FormKind", "", "Char", 4));
            }

			//TableName
            _propertycollection.Add(new ParaProperty("TableName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("TableName"))
            {
                _arraylist.Add("TableName");
            }
            if (!_column_list.ContainsKey("TableName"))
            {
                _column_list.Add("TableName", "来源表");
            }
            if (!_list.ContainsKey("TableName"))
            {
			   _list.Add("TableName", new CTableColumn("TableName", "", "VarChar", 5));
            }

			//TableCaption
            _propertycollection.Add(new ParaProperty("TableCaption", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("TableCaption"))
            {
                _arraylist.Add("TableCaption");
            }
            if (!_column_list.ContainsKey("TableCaption"))
            {
                _column_list.Add("TableCaption", "来源表名称");
            }
            if (!_list.ContainsKey("TableCaption"))
            {
			   _list.Add("TableCaption", new CTableColumn("TableCaption", "", "VarChar", 6));
            }

			//FieldName
            _propertycollection.Add(new ParaProperty("FieldName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("FieldName"))
            {
                _arraylist.Add("FieldName");
            }
            if (!_column_list.ContainsKey("FieldName"))
            {
                _column_list.Add("FieldName", "字段");
            }
            if (!_list.ContainsKey("FieldName"))
            {
			   _list.Add("FieldName", new CTableColumn("FieldName", "", "VarChar", 7));
            }

			//FieldCaption
            _propertycollection.Add(new ParaProperty("FieldCaption", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("FieldCaption"))
            {
                _arraylist.Add("FieldCaption");
            }
            if (!_column_list.ContainsKey("FieldCaption"))
            {
                _column_list.Add("FieldCaption", "字段名称");
            }
            if (!_list.ContainsKey("FieldCaption"))
            {
			   _list.Add("FieldCaption", new CTableColumn("FieldCaption", "", "VarChar", 8));
            }

			//IsVisible
            _propertycollection.Add(new ParaProperty("IsVisible", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsVisible"))
            {
                _arraylist.Add("IsVisible");
            }
            if (!_column_list.ContainsKey("IsVisible"))
            {
                _column_list.Add("IsVisible", "显示否");
            }
            if (!_list.ContainsKey("IsVisible"))
            {
			   _list.Add("IsVisible", new CTableColumn("IsVisible", "", "Char", 9));
            }

			//ColWidth
            _propertycollection.Add(new ParaProperty("ColWidth", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ColWidth"))
            {
                _arraylist.Add("ColWidth");
            }
            if (!_column_list.ContainsKey("ColWidth"))
            {
                _column_list.Add("ColWidth", "宽度");
            }
            if (!_list.ContainsKey("ColWidth"))
            {
			   // ColWidth is an Int Input parameter at ordinal 10, matching its int property.
			   _list.Add("ColWidth", new CTableColumn("ColWidth", "", "Int", 10));
            }

			//IsSum
            _propertycollection.Add(new ParaProperty("IsSum", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsSum"))
            {
                _arraylist.Add("IsSum");
            }
            if (!_column_list.ContainsKey("IsSum"))
            {
                _column_list.Add("IsSum", "合计");
            }
            if (!_list.ContainsKey("IsSum"))
            {
			   _list.Add("IsSum", new CTableColumn("IsSum", "", "Char", 11));
            }

			//SortId
            _propertycollection.Add(new ParaProperty("SortId", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortId"))
            {
                _arraylist.Add("SortId");
            }
            if (!_column_list.ContainsKey("SortId"))
            {
                // SortId keeps its own spelling as its caption. Hashtables built with the default
                // constructor compare keys case-sensitively, so "SortId" here and "SortID" in the
                // sibling classes are different keys.
                _column_list.Add("SortId", "SortId");
            }
            if (!_list.ContainsKey("SortId"))
            {
			   _list.Add("SortId", new CTableColumn("SortId", "", "Int", 12));
            }


        }

        /// <summary>
        /// The constructor is private, so this is the only way to obtain an object. Each call runs
        /// the full registration again and returns a new object, so two calls never share the
        /// Hashtables or ArrayList created in the constructor.
        /// </summary>
        public static CPara_270240 Instance()
        {
            return new CPara_270240();
        }
    }
}
