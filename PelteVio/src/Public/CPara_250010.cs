/*
 * Describes the parameter set of one stored-procedure call as a typed object. Sixteen properties
 * hold the values, and the private constructor registers the same sixteen names in a fixed order,
 * each with its ADO.NET direction and SqlDbType, a display caption and a numbered column
 * descriptor. Instance() is the only way to get an object, and each call builds a fresh one, so
 * the four collections inherited from CParaBase are filled once per object before any caller sees
 * it. EditMode and ID lead the list, and ID alone is registered as InputOutput while all others
 * are Input.
 */
using System;
using System.Data;
using System.Collections;

namespace PelteVio.Public
{
    /// <summary>
    /// 表示一个存储过程出入参
    /// </summary>
    public class CPara_250010 : EvlaRa.DataLib.CParaBase
    {
        #region Inner Data Struct
        /// <summary>
        /// Backing fields for the parameter values: ints start at 0, strings at "" and the char
        /// flags at '0', so a fresh object reads back those values for any property the caller
        /// leaves unset.
        /// </summary>
        private int _EditMode;
        private int _ID;
        private int _QueryKind;
        private int _SetType;
        /// <summary>
        /// Strings start as "" rather than null, so reading a string property on a fresh object
        /// never yields null; a caller can still assign null through the setter.
        /// </summary>
        private string _FieldName = "";
        private string _FieldCaption = "";
        /// <summary>
        /// Flags are chars rather than bools, defaulting to '0', and each one is registered in the
        /// constructor as SqlDbType.Char.
        /// </summary>
        private char _IsVisible = '0';
        private char _IsVirtualField = '0';
        private int _SortID;
        private char _IsModified = '0';
        /// <summary>
        /// SummaryRange and SummaryKind are strings here but are registered in the constructor as
        /// SqlDbType.Char with the type name "Char".
        /// </summary>
        private string _SummaryRange = "";
        private string _SummaryKind = "";
        private int _ColumnColor;
        private string _ColumnFont = "";
        private int _ColumnFontSize;
        private int _ColumnFontStyle;
        /// <summary>
        /// EditMode is the first registered parameter (ordinal 1), and its caption in _column_list
        /// is its own name.
        /// </summary>
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        /// <summary>
        /// ID is the only parameter registered as ParameterDirection.InputOutput, so it is the one
        /// value in this set declared to flow both to and back from the procedure.
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public int QueryKind
        {
            get { return _QueryKind; }
            set { _QueryKind = value; }
        }
        public int SetType
        {
            get { return _SetType; }
            set { _SetType = value; }
        }
        public string FieldName
        {
            get { return _FieldName; }
            set { _FieldName = value; }
        }
        public string FieldCaption
        {
            get { return _FieldCaption; }
            set { _FieldCaption = value; }
        }
        public char IsVisible
        {
            get { return _IsVisible; }
            set { _IsVisible = value; }
        }
        public char IsVirtualField
        {
            get { return _IsVirtualField; }
            set { _IsVirtualField = value; }
        }
        public int SortID
        {
            get { return _SortID; }
            set { _SortID = value; }
        }
        public char IsModified
        {
            get { return _IsModified; }
            set { _IsModified = value; }
        }
        public string SummaryRange
        {
            get { return _SummaryRange; }
            set { _SummaryRange = value; }
        }
        public string SummaryKind
        {
            get { return _SummaryKind; }
            set { _SummaryKind = value; }
        }
        public int ColumnColor
        {
            get { return _ColumnColor; }
            set { _ColumnColor = value; }
        }
        public string ColumnFont
        {
            get { return _ColumnFont; }
            set { _ColumnFont = value; }
        }
        public int ColumnFontSize
        {
            get { return _ColumnFontSize; }
            set { _ColumnFontSize = value; }
        }
        public int ColumnFontStyle
        {
            get { return _ColumnFontStyle; }
            set { _ColumnFontStyle = value; }
        }
        #endregion
        #region Constructs
        /// <summary>
        /// Private so that objects come only from Instance(). The constructor first replaces the
        /// inherited collections with new ones, then registers each parameter in four places: the
        /// property collection (name, direction, SqlDbType), _arraylist (the name, in order),
        /// _column_list (name to caption) and _list (name to a CTableColumn carrying the same name,
        /// an empty string, the type name and a 1-based ordinal). Each registered name equals a
        /// property name in this class character for character.
        /// </summary>
        private CPara_250010()
        {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // _list and _column_list are Hashtables, whose enumeration order is not insertion
            // order, so _arraylist is the one collection here that keeps the registration order;
            // the CTableColumn ordinals record it as well.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            // The Contains and ContainsKey guards make a repeated name a no-op for the three local
            // collections; without them Hashtable.Add would throw ArgumentException on a duplicate
            // key. The _propertycollection.Add call before each guard has no such check.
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
                // Ordinals run from 1 to 16 in the order the blocks appear, so EditMode is 1 and
                // ColumnFontStyle is 16, which is also its position at index 15 of _arraylist.
                _list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1));
            }

            // This is the one block using InputOutput. Its type string "Int" mirrors
            // SqlDbType.Int, just as each block's type string mirrors its own SqlDbType name.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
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
                _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 2));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QueryKind", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("QueryKind"))
            {
                _arraylist.Add("QueryKind");
            }
            if (!_column_list.ContainsKey("QueryKind"))
            {
                // From here on, _column_list maps each parameter name to a Chinese display caption
                // instead of to itself; only EditMode and ID keep their own names as captions.
                _column_list.Add("QueryKind", "查询类型号");
            }
            if (!_list.ContainsKey("QueryKind"))
            {
                _list.Add("QueryKind", new EvlaRa.DataLib.CTableColumn("QueryKind", "", "Int", 3));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SetType", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SetType"))
            {
                _arraylist.Add("SetType");
            }
            if (!_column_list.ContainsKey("SetType"))
            {
                _column_list.Add("SetType", "设置类型");
            }
            if (!_list.ContainsKey("SetType"))
            {
                _list.Add("SetType", new EvlaRa.DataLib.CTableColumn("SetType", "", "Int", 4));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FieldName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("FieldName"))
            {
                _arraylist.Add("FieldName");
            }
            if (!_column_list.ContainsKey("FieldName"))
            {
                _column_list.Add("FieldName", "字段名");
            }
            if (!_list.ContainsKey("FieldName"))
            {
                _list.Add("FieldName", new EvlaRa.DataLib.CTableColumn("FieldName", "", "VarChar", 5));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FieldCaption", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("FieldCaption"))
            {
                _arraylist.Add("FieldCaption");
            }
            if (!_column_list.ContainsKey("FieldCaption"))
            {
                _column_list.Add("FieldCaption", "中文名称");
            }
            if (!_list.ContainsKey("FieldCaption"))
            {
                _list.Add("FieldCaption", new EvlaRa.DataLib.CTableColumn("FieldCaption", "", "VarChar", 6));
            }

            // The char flags IsVisible, IsVirtualField and IsModified are registered as
            // SqlDbType.Char with type string "Char", matching their char properties.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsVisible", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsVisible"))
            {
                _arraylist.Add("IsVisible");
            }
            if (!_column_list.ContainsKey("IsVisible"))
            {
                _column_list.Add("IsVisible", "是否显示");
            }
            if (!_list.ContainsKey("IsVisible"))
            {
                _list.Add("IsVisible", new EvlaRa.DataLib.CTableColumn("IsVisible", "", "Char", 7));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsVirtualField", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsVirtualField"))
            {
                _arraylist.Add("IsVirtualField");
            }
            if (!_column_list.ContainsKey("IsVirtualField"))
            {
                _column_list.Add("IsVirtualField", "是否虚拟字段");
            }
            if (!_list.ContainsKey("IsVirtualField"))
            {
                _list.Add("IsVirtualField", new EvlaRa.DataLib.CTableColumn("IsVirtualField", "", "Char", 8));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortID"))
            {
                _arraylist.Add("SortID");
            }
            if (!_column_list.ContainsKey("SortID"))
            {
                _column_list.Add("SortID", "排序号");
            }
            if (!_list.ContainsKey("SortID"))
            {
                _list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 9));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsModified", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsModified"))
            {
                _arraylist.Add("IsModified");
            }
            if (!_column_list.ContainsKey("IsModified"))
            {
                _column_list.Add("IsModified", "是否修改");
            }
            if (!_list.ContainsKey("IsModified"))
            {
                _list.Add("IsModified", new EvlaRa.DataLib.CTableColumn("IsModified", "", "Char", 10));
            }

            // SummaryRange is a string property registered as SqlDbType.Char, and the same holds
            // for SummaryKind in the next block.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SummaryRange", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("SummaryRange"))
            {
                _arraylist.Add("SummaryRange");
            }
            if (!_column_list.ContainsKey("SummaryRange"))
            {
                _column_list.Add("SummaryRange", "统计范围");
            }
            if (!_list.ContainsKey("SummaryRange"))
            {
                _list.Add("SummaryRange", new EvlaRa.DataLib.CTableColumn("SummaryRange", "", "Char", 11));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SummaryKind", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("SummaryKind"))
            {
                _arraylist.Add("SummaryKind");
            }
            if (!_column_list.ContainsKey("SummaryKind"))
            {
                _column_list.Add("SummaryKind", "统计类型");
            }
            if (!_list.ContainsKey("SummaryKind"))
            {
                _list.Add("SummaryKind", new EvlaRa.DataLib.CTableColumn("SummaryKind", "", "Char", 12));
            }

            // The four column-display parameters that close the set take ordinals 13 to 16:
            // ColumnColor, ColumnFontSize and ColumnFontStyle as Int, and ColumnFont as VarChar.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ColumnColor", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ColumnColor"))
            {
                _arraylist.Add("ColumnColor");
            }
            if (!_column_list.ContainsKey("ColumnColor"))
            {
                _column_list.Add("ColumnColor", "列颜色");
            }
            if (!_list.ContainsKey("ColumnColor"))
            {
                _list.Add("ColumnColor", new EvlaRa.DataLib.CTableColumn("ColumnColor", "", "Int", 13));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ColumnFont", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("ColumnFont"))
            {
                _arraylist.Add("ColumnFont");
            }
            if (!_column_list.ContainsKey("ColumnFont"))
            {
                _column_list.Add("ColumnFont", "列字体");
            }
            if (!_list.ContainsKey("ColumnFont"))
            {
                _list.Add("ColumnFont", new EvlaRa.DataLib.CTableColumn("ColumnFont", "", "VarChar", 14));
            }

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ColumnFontSize", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ColumnFontSize"))
            {
                _arraylist.Add("ColumnFontSize");
            }
            if (!_column_list.ContainsKey("ColumnFontSize"))
            {
                _column_list.Add("ColumnFontSize", "字体大小");
            }
            if (!_list.ContainsKey("ColumnFontSize"))
            {
                _list.Add("ColumnFontSize", new EvlaRa.DataLib.CTableColumn("ColumnFontSize", "", "Int", 15));
            }

            // Last registration. The ordinal after this one would be 17, and every block writes
            // the same name into all four collections.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ColumnFontStyle", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ColumnFontStyle"))
            {
                _arraylist.Add("ColumnFontStyle");
            }
            if (!_column_list.ContainsKey("ColumnFontStyle"))
            {
                _column_list.Add("ColumnFontStyle", "字体样式");
            }
            if (!_list.ContainsKey("ColumnFontStyle"))
            {
                _list.Add("ColumnFontStyle", new EvlaRa.DataLib.CTableColumn("ColumnFontStyle", "", "Int", 16));
            }
        }

        /// <summary>
        /// Returns a new, fully registered object on every call rather than a shared one, so two
        /// calls never share parameter values or the _list, _column_list and _arraylist tables.
        /// </summary>
        public static CPara_250010 Instance()
        {
            return new CPara_250010();
        }
        #endregion
    }
}
