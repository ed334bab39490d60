/*
 * Describes the sixteen columns of table CT_Def_270012 for a parameter object built on CParaBase,
 * and carries a value for each of them. Every column has a private backing field and a plain
 * get/set property. Every column is also registered for input: ProfitItemID as InputOutput and all
 * others as Input. Instance() builds a fresh object whose constructor records each column's
 * ParaProperty, ordered name, display label and CTableColumn in new collections. DictName is the
 * one column that is also added to the query collection, as a CQueryShowPara.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Common
{
	/// <summary>
	/// 利润测算参数项目(表：CT_Def_270012)
	/// </summary>
    public class CPara_270012 : CParaBase
    {
        #region private members
        /// <summary>
        /// Carried as an Input Int and registered first, with its own name as the display label
        /// instead of a separate caption.
        /// </summary>
        private int _EditMode;
        /// <summary>
        /// Backs the only InputOutput column, so the same parameter both sends a value and can
        /// return one. Like the other ints, it is 0 on a new object.
        /// </summary>
        private int _ProfitItemID;
        private int _ProfitKind;
        /// <summary>
        /// String fields start as "" rather than null, so a new object reads back empty strings for
        /// ItemNo, ItemName, DictName, FormulaText, FieldName and DefaultValue until they are set.
        /// </summary>
        private string _ItemNo = "";
        private string _ItemName = "";
        private int _ItemClass;
        private int _InputType;
        private int _InputMode;
        private int _DataType;
        private string _DictName = "";
        private string _FormulaText = "";
        /// <summary>
        /// Starts as the character '0', not the default '\0', so an object whose IsStoped is never
        /// set carries '0' in this Char column.
        /// </summary>
        private char _IsStoped = '0';
        private int _SortID;
        private int _ParentID;
        private string _FieldName = "";
        private string _DefaultValue = "";
        #endregion
        #region Property
        /// <summary>
        /// The properties only read and write their fields; no property checks, trims or converts
        /// the value it is given.
        /// </summary>
        public int EditMode
        {
            get
            {
                return _EditMode;
            }
            set
            {
                _EditMode = value;
            }
        }
        public int ProfitItemID
        {
            get
            {
                return _ProfitItemID;
            }
            set
            {
                _ProfitItemID = value;
            }
        }
        public int ProfitKind
        {
            get
            {
                return _ProfitKind;
            }
            set
            {
                _ProfitKind = value;
            }
        }
        /// <summary>
        /// Setting null is accepted and replaces the "" default, because nothing here restores the
        /// empty string.
        /// </summary>
        public string ItemNo
        {
            get
            {
                return _ItemNo;
            }
            set
            {
                _ItemNo = value;
            }
        }
        public string ItemName
        {
            get
            {
                return _ItemName;
            }
            set
            {
                _ItemName = value;
            }
        }
        public int ItemClass
        {
            get
            {
                return _ItemClass;
            }
            set
            {
                _ItemClass = value;
            }
        }
        public int InputType
        {
            get
            {
                return _InputType;
            }
            set
            {
                _InputType = value;
            }
        }
        public int InputMode
        {
            get
            {
                return _InputMode;
            }
            set
            {
                _InputMode = value;
            }
        }
        public int DataType
        {
            get
            {
                return _DataType;
            }
            set
            {
                _DataType = value;
            }
        }
        public string DictName
        {
            get
            {
                return _DictName;
            }
            set
            {
                _DictName = value;
            }
        }
        /// <summary>
        /// FormulaText is stored as a plain string; nothing in this class parses or evaluates it.
        /// </summary>
        public string FormulaText
        {
            get
            {
                return _FormulaText;
            }
            set
            {
                _FormulaText = value;
            }
        }
        /// <summary>
        /// IsStoped is a single char registered as SqlDbType.Char, so callers pass one character,
        /// such as the '0' default.
        /// </summary>
        public char IsStoped
        {
            get
            {
                return _IsStoped;
            }
            set
            {
                _IsStoped = value;
            }
        }
        public int SortID
        {
            get
            {
                return _SortID;
            }
            set
            {
                _SortID = value;
            }
        }
        public int ParentID
        {
            get
            {
                return _ParentID;
            }
            set
            {
                _ParentID = value;
            }
        }
        public string FieldName
        {
            get
            {
                return _FieldName;
            }
            set
            {
                _FieldName = value;
            }
        }
        public string DefaultValue
        {
            get
            {
                return _DefaultValue;
            }
            set
            {
                _DefaultValue = value;
            }
        }
        #endregion
        /// <summary>
        /// Each column is registered in four steps in a fixed order: a ParaProperty goes into
        /// _propertycollection, the name is appended to _arraylist, a label goes into _column_list,
        /// and a CTableColumn goes into _list. The resulting _arraylist order is the order of the
        /// statements below, starting with EditMode, ProfitItemID and ProfitKind.
        /// </summary>
        private CPara_270012()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            // _list, _column_list and _arraylist are created fresh here, so every object starts
            // with empty metadata and the guards below only see names added by this constructor.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // Every ParaProperty below pairs a column name with its ADO.NET direction and
            // SqlDbType; _propertycollection.Add has no duplicate guard in this code, unlike the
            // three collections that follow.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, System.Data.SqlDbType.Int));
            // The guards stop a repeated name from being added twice, because Hashtable.Add would
            // throw ArgumentException on a duplicate key. With sixteen distinct names and empty
            // collections, none of the guards skips an add here.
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
            // ProfitItemID is the only column this constructor registers as InputOutput, and it
            // gets an empty label in _column_list.
            _propertycollection.Add(new ParaProperty("ProfitItemID", ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ProfitItemID")) 
            { 
                _arraylist.Add("ProfitItemID");
            }
            if (!_column_list.ContainsKey("ProfitItemID"))
            {
                _column_list.Add("ProfitItemID", "");
            }
            if (!_list.ContainsKey("ProfitItemID"))
            {
                _list.Add("ProfitItemID", new CTableColumn("ProfitItemID", "", "Int", 2));
            }
            _propertycollection.Add(new ParaProperty("ProfitKind", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ProfitKind")) 
            { 
                _arraylist.Add("ProfitKind");
            }
            if (!_column_list.ContainsKey("ProfitKind"))
            {
                _column_list.Add("ProfitKind", "利润测算类型");
            }
            if (!_list.ContainsKey("ProfitKind"))
            {
                _list.Add("ProfitKind", new CTableColumn("ProfitKind", "", "Int", 3));
            }
            _propertycollection.Add(new ParaProperty("ItemNo", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ItemNo")) 
            { 
                _arraylist.Add("ItemNo");
            }
            if (!_column_list.ContainsKey("ItemNo"))
            {
                _column_list.Add("ItemNo", "项目编号");
            }
            if (!_list.ContainsKey("ItemNo"))
            {
                _list.Add("ItemNo", new CTableColumn("ItemNo", "", "VarChar", 4));
            }
            _propertycollection.Add(new ParaProperty("ItemName", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ItemName")) 
            { 
                _arraylist.Add("ItemName");
            }
            if (!_column_list.ContainsKey("ItemName"))
            {
                _column_list.Add("ItemName", "项目名称");
            }
            if (!_list.ContainsKey("ItemName"))
            {
                _list.Add("ItemName", new CTableColumn("ItemName", "", "VarChar", 5));
            }
            _propertycollection.Add(new ParaProperty("ItemClass", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ItemClass")) 
            { 
                _arraylist.Add("ItemClass");
            }
            if (!_column_list.ContainsKey("ItemClass"))
            {
                _column_list.Add("ItemClass", "项目类别");
            }
            if (!_list.ContainsKey("ItemClass"))
            {
                _list.Add("ItemClass", new CTableColumn("ItemClass", "", "Int", 6));
            }
            _propertycollection.Add(new ParaProperty("InputType", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("InputType")) 
            { 
                _arraylist.Add("InputType");
            }
            if (!_column_list.ContainsKey("InputType"))
            {
                _column_list.Add("InputType", "录入类型");
            }
            if (!_list.ContainsKey("InputType"))
            {
                _list.Add("InputType", new CTableColumn("InputType", "", "Int", 7));
            }
            _propertycollection.Add(new ParaProperty("InputMode", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("InputMode")) 
            { 
                _arraylist.Add("InputMode");
            }
            if (!_column_list.ContainsKey("InputMode"))
            {
                _column_list.Add("InputMode", "录入模式");
            }
            if (!_list.ContainsKey("InputMode"))
            {
                _list.Add("InputMode", new CTableColumn("InputMode", "", "Int", 8));
            }
            _propertycollection.Add(new ParaProperty("DataType", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("DataType")) 
            { 
                _arraylist.Add("DataType");
            }
            if (!_column_list.ContainsKey("DataType"))
            {
                _column_list.Add("DataType", "数据类型");
            }
            if (!_list.ContainsKey("DataType"))
            {
                _list.Add("DataType", new CTableColumn("DataType", "", "Int", 9));
            }
            _propertycollection.Add(new ParaProperty("DictName", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            
                // Only DictName is added to the query collection, as a CQueryShowPara over a
                // CTableColumn whose second argument is "DictName". Every other column passes an
                // empty second argument.
                _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("DictName", "DictName", "VarChar", 10)));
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
                // The CTableColumn stored in _list for DictName repeats the arguments given to the
                // query entry above, including position 10 and the non-empty second argument.
                _list.Add("DictName", new CTableColumn("DictName", "DictName", "VarChar", 10));
            }
            _propertycollection.Add(new ParaProperty("FormulaText", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("FormulaText")) 
            { 
                _arraylist.Add("FormulaText");
            }
            if (!_column_list.ContainsKey("FormulaText"))
            {
                _column_list.Add("FormulaText", "计算公式");
            }
            if (!_list.ContainsKey("FormulaText"))
            {
                _list.Add("FormulaText", new CTableColumn("FormulaText", "", "VarChar", 11));
            }
            // IsStoped is registered as SqlDbType.Char to match its char property, whose default
            // is '0'.
            _propertycollection.Add(new ParaProperty("IsStoped", ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("IsStoped")) 
            { 
                _arraylist.Add("IsStoped");
            }
            if (!_column_list.ContainsKey("IsStoped"))
            {
                _column_list.Add("IsStoped", "暂停标志");
            }
            if (!_list.ContainsKey("IsStoped"))
            {
                _list.Add("IsStoped", new CTableColumn("IsStoped", "", "Char", 13));
            }
            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SortID")) 
            { 
                _arraylist.Add("SortID");
            }
            if (!_column_list.ContainsKey("SortID"))
            {
                _column_list.Add("SortID", "排序ID");
            }
            if (!_list.ContainsKey("SortID"))
            {
                _list.Add("SortID", new CTableColumn("SortID", "", "Int", 14));
            }
            _propertycollection.Add(new ParaProperty("ParentID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ParentID")) 
            { 
                _arraylist.Add("ParentID");
            }
            if (!_column_list.ContainsKey("ParentID"))
            {
                _column_list.Add("ParentID", "上级ID");
            }
            if (!_list.ContainsKey("ParentID"))
            {
                _list.Add("ParentID", new CTableColumn("ParentID", "", "Int", 15));
            }
            _propertycollection.Add(new ParaProperty("FieldName", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("FieldName")) 
            { 
                _arraylist.Add("FieldName");
            }
            if (!_column_list.ContainsKey("FieldName"))
            {
                _column_list.Add("FieldName", "计算字段名");
            }
            if (!_list.ContainsKey("FieldName"))
            {
                _list.Add("FieldName", new CTableColumn("FieldName", "", "VarChar", 15));
            }
            _propertycollection.Add(new ParaProperty("DefaultValue", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("DefaultValue")) 
            { 
                _arraylist.Add("DefaultValue");
            }
            if (!_column_list.ContainsKey("DefaultValue"))
            {
                _column_list.Add("DefaultValue", "默认值");
            }
            if (!_list.ContainsKey("DefaultValue"))
            {
                // DefaultValue is the last column registered, so its name is the last entry in
                // _arraylist.
                _list.Add("DefaultValue", new CTableColumn("DefaultValue", "", "VarChar", 16));
            }
        }
        
        ///<summary>
        /// Instantiate Class
        ///</summary>	
        public static CPara_270012 Instance()
        {
            // Each call constructs a new object, so its fields start at their defaults: ints are
            // 0, strings are "" and IsStoped is '0'.
            return new CPara_270012();
        }	
    }
}
