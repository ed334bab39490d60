/*
 * Describes one set of sixteen typed values as input database parameters and exposes them as
 * properties. Each value is a property backed by a private field, and the private constructor
 * records every name four ways: a parameter with its SqlDbType, a position in an ordered name
 * list, a name-to-caption entry and a name-to-column entry carrying a type name and a 1-based
 * ordinal. The only way to get an object is the static Instance method, which runs that
 * registration each time. Adding a value means keeping all four registrations and the ordinal
 * sequence in step with the new property.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
    /// <summary>
    /// Derives from CParaBase, which supplies the _propertycollection, _qurycollection, _list,
    /// _column_list and _arraylist fields that the constructor fills, since none of them is
    /// declared here.
    /// </summary>
    public class CPara_250143 : EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// Each property only reads or writes its backing field, with no checks. Values are sent to
        /// the parameter collection under the same name as the property, so renaming one means
        /// changing its string keys in the constructor too.
        /// </summary>
        public int EditMode { get { return _EditMode; } set { _EditMode = value; } }
        public int ImportKind { get { return _ImportKind; } set { _ImportKind = value; } }
        public int CatalogID { get { return _CatalogID; } set { _CatalogID = value; } }
        public int ImportType { get { return _ImportType; } set { _ImportType = value; } }
        public string ImportDesc { get { return _ImportDesc; } set { _ImportDesc = value; } }
        public string ImportCaption { get { return _ImportCaption; } set { _ImportCaption = value; } }
        public int ImageIndex { get { return _ImageIndex; } set { _ImageIndex = value; } }
        /// <summary>
        /// IsVisible and IsModified are single characters rather than booleans, and they match the
        /// Char SqlDbType used when registering them.
        /// </summary>
        public char IsVisible { get { return _IsVisible; } set { _IsVisible = value; } }
        public int SelectKind { get { return _SelectKind; } set { _SelectKind = value; } }
        public int ModuleID { get { return _ModuleID; } set { _ModuleID = value; } }
        public int TagNum { get { return _TagNum; } set { _TagNum = value; } }
        public string IsPopMsg { get { return _IsPopMsg; } set { _IsPopMsg = value; } }
        public int SelectMode { get { return _SelectMode; } set { _SelectMode = value; } }
        public int SortID { get { return _SortID; } set { _SortID = value; } }
        public char IsModified { get { return _IsModified; } set { _IsModified = value; } }
        public int ImportExtType { get { return _ImportExtType; } set { _ImportExtType = value; } }
        /// <summary>
        /// Backing fields are listed in the same order as the properties and as the ordinals 1 to
        /// 16 given to the column entries below.
        /// </summary>
        private int _EditMode;
        private int _ImportKind;
        private int _CatalogID;
        private int _ImportType;
        /// <summary>
        /// String fields start as empty strings, so an unset ImportDesc, ImportCaption or IsPopMsg
        /// reads as "" rather than null.
        /// </summary>
        private string _ImportDesc = "";
        private string _ImportCaption = "";
        private int _ImageIndex;
        /// <summary>
        /// Character flags start at '0' instead of the default '\0'. An object that is never
        /// touched still carries the character zero.
        /// </summary>
        private char _IsVisible = '0';
        private int _SelectKind;
        private int _ModuleID;
        private int _TagNum;
        private string _IsPopMsg = "";
        private int _SelectMode;
        private int _SortID;
        private char _IsModified = '0';
        private int _ImportExtType;

        /// <summary>
        /// Private, so callers must go through Instance. The constructor creates fresh Hashtables
        /// and an ArrayList, then registers each property in the same four-step pattern in
        /// declaration order.
        /// </summary>
        private CPara_250143()
        {
            // Both collections come from their own Instance factories, and _qurycollection is not
            // written to anywhere in this constructor.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

            // The name tables are new for every object. The ContainsKey and Contains guards below
            // therefore only stop a name that appears twice in this constructor, which would
            // otherwise make Hashtable.Add throw ArgumentException.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // The parameter collection add has no guard, unlike the three table adds after it.
            // Every call records one Input parameter per property.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
            // _column_list maps a property name to a caption string. For EditMode the caption is
            // just the name itself, while every other property gets a separate caption text.
            if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode", "EditMode");
            // CTableColumn takes the name, an empty string, the SQL type name as text and a
            // running ordinal. EditMode is 1, and each later property adds one.
            if (!_list.ContainsKey("EditMode")) _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImportKind", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ImportKind")) _arraylist.Add("ImportKind");
            // The caption is the only value that differs between the _column_list entry and the
            // property name. The ordinal 2 follows EditMode's 1.
            if (!_column_list.ContainsKey("ImportKind")) _column_list.Add("ImportKind", "导入类型号");
            if (!_list.ContainsKey("ImportKind")) _list.Add("ImportKind", new CTableColumn("ImportKind", "", "Int", 2));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CatalogID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("CatalogID")) _arraylist.Add("CatalogID");
            if (!_column_list.ContainsKey("CatalogID")) _column_list.Add("CatalogID", "导入目录号");
            if (!_list.ContainsKey("CatalogID")) _list.Add("CatalogID", new CTableColumn("CatalogID", "", "Int", 3));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImportType", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ImportType")) _arraylist.Add("ImportType");
            if (!_column_list.ContainsKey("ImportType")) _column_list.Add("ImportType", "导入类型");
            if (!_list.ContainsKey("ImportType")) _list.Add("ImportType", new CTableColumn("ImportType", "", "Int", 4));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImportDesc", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("ImportDesc")) _arraylist.Add("ImportDesc");
            if (!_column_list.ContainsKey("ImportDesc")) _column_list.Add("ImportDesc", "导入描述");
            if (!_list.ContainsKey("ImportDesc")) _list.Add("ImportDesc", new CTableColumn("ImportDesc", "", "VarChar", 5));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImportCaption", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("ImportCaption")) _arraylist.Add("ImportCaption");
            if (!_column_list.ContainsKey("ImportCaption")) _column_list.Add("ImportCaption", "导入标题");
            if (!_list.ContainsKey("ImportCaption")) _list.Add("ImportCaption", new CTableColumn("ImportCaption", "", "VarChar", 6));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImageIndex", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ImageIndex")) _arraylist.Add("ImageIndex");
            if (!_column_list.ContainsKey("ImageIndex")) _column_list.Add("ImageIndex", "图标序号");
            if (!_list.ContainsKey("ImageIndex")) _list.Add("ImageIndex", new CTableColumn("ImageIndex", "", "Int", 7));
            // IsVisible is the first of the entries registered with SqlDbType.Char and the "Char"
            // type name. IsPopMsg and IsModified follow the same form further down.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsVisible", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsVisible")) _arraylist.Add("IsVisible");
            if (!_column_list.ContainsKey("IsVisible")) _column_list.Add("IsVisible", "显示标志");
            if (!_list.ContainsKey("IsVisible")) _list.Add("IsVisible", new CTableColumn("IsVisible", "", "Char", 8));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SelectKind", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SelectKind")) _arraylist.Add("SelectKind");
            if (!_column_list.ContainsKey("SelectKind")) _column_list.Add("SelectKind", "选择类型号");
            if (!_list.ContainsKey("SelectKind")) _list.Add("SelectKind", new CTableColumn("SelectKind", "", "Int", 9));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ModuleID")) _arraylist.Add("ModuleID");
            if (!_column_list.ContainsKey("ModuleID")) _column_list.Add("ModuleID", "模块号");
            if (!_list.ContainsKey("ModuleID")) _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 10));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TagNum", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("TagNum")) _arraylist.Add("TagNum");
            if (!_column_list.ContainsKey("TagNum")) _column_list.Add("TagNum", "权限值");
            if (!_list.ContainsKey("TagNum")) _list.Add("TagNum", new CTableColumn("TagNum", "", "Int", 11));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsPopMsg", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsPopMsg")) _arraylist.Add("IsPopMsg");
            if (!_column_list.ContainsKey("IsPopMsg")) _column_list.Add("IsPopMsg", "是否提示信息");
            if (!_list.ContainsKey("IsPopMsg")) _list.Add("IsPopMsg", new CTableColumn("IsPopMsg", "", "Char", 12));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SelectMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SelectMode")) _arraylist.Add("SelectMode");
            if (!_column_list.ContainsKey("SelectMode")) _column_list.Add("SelectMode", "选择模式");
            if (!_list.ContainsKey("SelectMode")) _list.Add("SelectMode", new CTableColumn("SelectMode", "", "Int", 13));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortID")) _arraylist.Add("SortID");
            if (!_column_list.ContainsKey("SortID")) _column_list.Add("SortID", "排序号");
            if (!_list.ContainsKey("SortID")) _list.Add("SortID", new CTableColumn("SortID", "", "Int", 14));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsModified", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsModified")) _arraylist.Add("IsModified");
            if (!_column_list.ContainsKey("IsModified")) _column_list.Add("IsModified", "是否修改");
            if (!_list.ContainsKey("IsModified")) _list.Add("IsModified", new CTableColumn("IsModified", "", "Char", 15));
            // ImportExtType is the last registration. A property added after it would take ordinal
            // 17 and must also be added to _arraylist so the ordered name list stays complete.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImportExtType", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ImportExtType")) _arraylist.Add("ImportExtType");
            if (!_column_list.ContainsKey("ImportExtType")) _column_list.Add("ImportExtType", "导入扩展类型");
            if (!_list.ContainsKey("ImportExtType")) _list.Add("ImportExtType", new CTableColumn("ImportExtType", "", "Int", 16));
        }

        /// <summary>
        /// Despite its name, this is not a singleton. Every call builds a new object and repeats
        /// all sixteen registrations, so two calls return objects with separate name tables and
        /// field values.
        /// </summary>
        public static CPara_250143 Instance()
        {
            return new CPara_250143();
        }

    }
}
