/*
 * Describes one record of thirteen fields for a parameterised database call. Each field is a
 * public property. The constructor registers the same field names, in a fixed order, into four
 * structures inherited from CParaBase. The first is the parameter collection, which pairs each
 * name with a direction and SqlDbType. The others are an ordered list of names, a name-to-caption
 * table and a name-to-CTableColumn table that carries a one-based position. Objects come only from
 * Instance(), so a new object already holds all thirteen registrations before any property is set.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
	   /// <summary>
	   /// Property values and registered metadata are kept apart. Setting a property changes only
	   /// its backing field. The name, type and position of each field are fixed in the Init
	   /// region, so adding, renaming or retyping a property means editing that region by hand to
	   /// match.
	   /// </summary>
	   public class CPara_250182: CParaBase
	{
        #region Properties

        private int _EditMode;
        public   int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
		  
        /// <summary>
        /// ID is the only field registered as ParameterDirection.InputOutput, so its parameter can
        /// carry a value back from the database call as well as send one.
        /// </summary>
        private int _ID;
        public   int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
		  
        private int _QueryKind;
        public   int QueryKind
        {
            get { return _QueryKind; }
            set { _QueryKind = value; }
        }
		  
        private int _QueryDetailID;
        public   int QueryDetailID
        {
            get { return _QueryDetailID; }
            set { _QueryDetailID = value; }
        }
		  
        private string _FieldName= "";
        public   string FieldName
        {
            get { return _FieldName; }
            set { _FieldName = value; }
        }
		  
        private string _FieldCaption= "";
        public   string FieldCaption
        {
            get { return _FieldCaption; }
            set { _FieldCaption = value; }
        }
		  
        /// <summary>
        /// Defaults to the character '0', not the null character, and is registered as
        /// SqlDbType.Char; no check limits which character a caller may set.
        /// </summary>
        private char _IsSearchBy= '0';
        public   char IsSearchBy
        {
            get { return _IsSearchBy; }
            set { _IsSearchBy = value; }
        }
		  
        private int _TableType;
        public   int TableType
        {
            get { return _TableType; }
            set { _TableType = value; }
        }
		  
        private int _SortID;
        public   int SortID
        {
            get { return _SortID; }
            set { _SortID = value; }
        }
		  
        /// <summary>
        /// Status is a C# string but is registered with SqlDbType.Char, a fixed-length character
        /// parameter; it starts as an empty string rather than null.
        /// </summary>
        private string _Status= "";
        public   string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
		  
        private int _ConditionType;
        public   int ConditionType
        {
            get { return _ConditionType; }
            set { _ConditionType = value; }
        }
		  
        private string _FixedValue= "";
        public   string FixedValue
        {
            get { return _FixedValue; }
            set { _FixedValue = value; }
        }
		  
        private int _ValueType;
        public   int ValueType
        {
            get { return _ValueType; }
            set { _ValueType = value; }
        }
		  
    #endregion
    
		/// <summary>
        ///构造函数
        /// </summary>

		 private CPara_250182()
		{

            #region  Init

            // Both collections come from their own Instance() factories. The two Hashtables and
            // the ArrayList below are created new here, so one object's name, caption and column
            // entries are never shared with another object.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
			_arraylist=new ArrayList(); 

            // Every field is registered with the same four steps in the same order: the parameter
            // entry first, then the name in the ordered list, the caption table and the column
            // table.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            // Hashtable.Add throws ArgumentException on a key that is already present. Each
            // ContainsKey check therefore keeps the first entry for a name and lets a repeated
            // name pass without an exception, and the Contains check keeps the ordered list free
            // of duplicates.
            if (!_arraylist.Contains("EditMode")) { _arraylist.Add("EditMode"); }
            if (!_column_list.ContainsKey("EditMode")) { _column_list.Add("EditMode", "EditMode"); }
            // The last CTableColumn argument is the field's one-based position and follows
            // registration order: EditMode is 1, ID is 2, and so on up to ValueType at 13. A field
            // appended after ValueType would take 14.
            if (!_list.ContainsKey("EditMode")) { _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1)); }
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID")) { _arraylist.Add("ID"); }
            if (!_column_list.ContainsKey("ID")) { _column_list.Add("ID", "ID"); }
            if (!_list.ContainsKey("ID")) { _list.Add("ID", new CTableColumn("ID", "", "Int", 2)); }
            _propertycollection.Add(new ParaProperty("QueryKind", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("QueryKind")) { _arraylist.Add("QueryKind"); }
            // From here on the caption is a display text; EditMode and ID use their own names as
            // captions.
            if (!_column_list.ContainsKey("QueryKind")) { _column_list.Add("QueryKind", "类型号"); }
            if (!_list.ContainsKey("QueryKind")) { _list.Add("QueryKind", new CTableColumn("QueryKind", "", "Int", 3)); }
            _propertycollection.Add(new ParaProperty("QueryDetailID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("QueryDetailID")) { _arraylist.Add("QueryDetailID"); }
            if (!_column_list.ContainsKey("QueryDetailID")) { _column_list.Add("QueryDetailID", "明细配置ID"); }
            if (!_list.ContainsKey("QueryDetailID")) { _list.Add("QueryDetailID", new CTableColumn("QueryDetailID", "", "Int", 4)); }
            _propertycollection.Add(new ParaProperty("FieldName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("FieldName")) { _arraylist.Add("FieldName"); }
            if (!_column_list.ContainsKey("FieldName")) { _column_list.Add("FieldName", "字段名称"); }
            if (!_list.ContainsKey("FieldName")) { _list.Add("FieldName", new CTableColumn("FieldName", "", "VarChar", 5)); }
            _propertycollection.Add(new ParaProperty("FieldCaption", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("FieldCaption")) { _arraylist.Add("FieldCaption"); }
            if (!_column_list.ContainsKey("FieldCaption")) { _column_list.Add("FieldCaption", "中文名称"); }
            if (!_list.ContainsKey("FieldCaption")) { _list.Add("FieldCaption", new CTableColumn("FieldCaption", "", "VarChar", 6)); }
            _propertycollection.Add(new ParaProperty("IsSearchBy", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsSearchBy")) { _arraylist.Add("IsSearchBy"); }
            if (!_column_list.ContainsKey("IsSearchBy")) { _column_list.Add("IsSearchBy", "选择"); }
            if (!_list.ContainsKey("IsSearchBy")) { _list.Add("IsSearchBy", new CTableColumn("IsSearchBy", "", "Char", 7)); }
            _propertycollection.Add(new ParaProperty("TableType", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("TableType")) { _arraylist.Add("TableType"); }
            // Same registration as the other fields, only spread over several lines; TableType
            // takes position 8.
            if (!_column_list.ContainsKey("TableType")) {
                _column_list.Add("TableType", "表类别");
            }
            if (!_list.ContainsKey("TableType")) {
                _list.Add("TableType", new CTableColumn("TableType", "", "Int", 8));
            }
            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortID")) { _arraylist.Add("SortID"); }
            if (!_column_list.ContainsKey("SortID")) { _column_list.Add("SortID", "序号"); }
            if (!_list.ContainsKey("SortID")) { _list.Add("SortID", new CTableColumn("SortID", "", "Int", 9)); }
            _propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("Status")) { _arraylist.Add("Status"); }
            if (!_column_list.ContainsKey("Status")) { _column_list.Add("Status", "状态"); }
            if (!_list.ContainsKey("Status")) { _list.Add("Status", new CTableColumn("Status", "", "Char", 10)); }
            _propertycollection.Add(new ParaProperty("ConditionType", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ConditionType")) { _arraylist.Add("ConditionType"); }
            if (!_column_list.ContainsKey("ConditionType")) { _column_list.Add("ConditionType", "条件"); }
            if (!_list.ContainsKey("ConditionType")) { _list.Add("ConditionType", new CTableColumn("ConditionType", "", "Int", 11)); }
            _propertycollection.Add(new ParaProperty("FixedValue", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("FixedValue")) { _arraylist.Add("FixedValue"); }
            if (!_column_list.ContainsKey("FixedValue")) { _column_list.Add("FixedValue", "固定值"); }
            if (!_list.ContainsKey("FixedValue")) { _list.Add("FixedValue", new CTableColumn("FixedValue", "", "VarChar", 12)); }
            _propertycollection.Add(new ParaProperty("ValueType", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ValueType")) { _arraylist.Add("ValueType"); }
            if (!_column_list.ContainsKey("ValueType")) { _column_list.Add("ValueType", "取值类型"); }
            if (!_list.ContainsKey("ValueType")) { _list.Add("ValueType", new CTableColumn("ValueType", "", "Int", 13)); }
	
			#endregion 

		}
        /// <summary>
        /// The constructor is private, so this is the only way to get an object. Each call builds a
        /// new one with fresh registrations; it does not return a shared instance.
        /// </summary>
        public static CPara_250182 Instance()
        {
            return new CPara_250182();
        }
 
	}
}
