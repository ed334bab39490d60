/*
 * Declares four parameter-set classes derived from CParaBase, each describing the named parameters
 * of one database call. For each parameter it records a direction and SqlDbType, a display label,
 * and a column descriptor with a type name and ordinal. A caller gets a set only through the
 * static Instance method, which runs a private constructor. The constructor creates fresh
 * Hashtable and ArrayList containers, takes the two collection objects from their own Instance
 * factories, and registers every name in a fixed order. Input values are held in plain get/set
 * properties whose names match the registered strings, while names registered as ReturnValue have
 * no property on the class.
 */
namespace PelteVio.Report {
    using System;
    using EvlaRa.DataLib;
    using System.Data;

    ///<summary>
    ///新增报表分组信息表到数据库的参数集
    ///</summary>
    public class CPara_4009: CParaBase {
        /// <summary>
        /// Backing field for CatalogID. Its default is 0, so a caller that never sets CatalogID
        /// still has 0 in the object.
        /// </summary>
        private int _CatalogID = 0;
        public int CatalogID {
            get {
                return _CatalogID; 
            }
            set {
                _CatalogID = value; 
            }
        }
        /// <summary>
        /// Backing field for SchemeID, also defaulting to 0. It is registered second, after
        /// CatalogID, with ordinal 2.
        /// </summary>
        private int _SchemeID = 0;
        public int SchemeID {
            get {
                return _SchemeID; 
            }
            set {
                _SchemeID = value; 
            }
        }
        /// <summary>
        /// The constructor is private, so Instance is the only way to build this set. The body
        /// first sets up the five containers and then registers the nine names in the order that
        /// fixes both the ArrayList order and the ordinals 1 to 9.
        /// </summary>
        private CPara_4009() {
            // The property and query collections come from their factories, while the two
            // Hashtables and the ArrayList are created new for this object. The Contains and
            // ContainsKey checks below therefore start from empty containers.
            _propertycollection = ParaPropertyCollection.Instance( );
            _qurycollection     = CQueryParaCollection.Instance( );
            _list               = new System.Collections.Hashtable( );
            _column_list        = new System.Collections.Hashtable( );
            _arraylist          = new System.Collections.ArrayList( );
            // Every registration follows the same four steps. Add the name to the property
            // collection with its direction and SqlDbType, append it to the ordered ArrayList, map
            // it to a display label in _column_list, and map it to a CTableColumn in _list. When
            // renaming a parameter, change the same string in all four places and in the property.
            _propertycollection.Add( new ParaProperty( "CatalogID" , ParameterDirection.Input , SqlDbType.Int ) );
            // The containers are new and each name appears only once in this constructor, so this
            // check passes every time here. It keeps the ArrayList free of repeated names if a
            // block is ever duplicated.
            if( !_arraylist.Contains( "CatalogID" ) ) {
                _arraylist.Add( "CatalogID" );
            }
            // Hashtable.Add throws ArgumentException when the key already exists. The ContainsKey
            // check turns a repeated registration into a no-op for this table instead of an
            // exception.
            if( !_column_list.ContainsKey( "CatalogID" ) ) {
                _column_list.Add( "CatalogID" , "报表目录ID" );
            }
            if( !_list.ContainsKey( "CatalogID" ) ) {
                // CTableColumn receives the name, an empty string, the type name as text, and an
                // ordinal. The type text "Int" matches the SqlDbType.Int given to ParaProperty two
                // steps earlier. The ordinal here is 1 because CatalogID is registered first.
                _list.Add( "CatalogID" , new CTableColumn( "CatalogID" , "" , "Int" , 1 ) );
            }
            // SchemeID is the second and last Input name in this class, so it gets ordinal 2.
            _propertycollection.Add( new ParaProperty( "SchemeID" , ParameterDirection.Input , SqlDbType.Int ) );
            if( !_arraylist.Contains( "SchemeID" ) ) {
                _arraylist.Add( "SchemeID" );
            }
            if( !_column_list.ContainsKey( "SchemeID" ) ) {
                _column_list.Add( "SchemeID" , "方案ID" );
            }
            if( !_list.ContainsKey( "SchemeID" ) ) {
                _list.Add( "SchemeID" , new CTableColumn( "SchemeID" , "" , "Int" , 2 ) );
            }
            // From GUID onward, every name in this class is registered with
            // ParameterDirection.ReturnValue and has no matching property. Values for these names
            // cannot be set through this object's public members.
            _propertycollection.Add( new ParaProperty( "GUID" , ParameterDirection.ReturnValue , SqlDbType.VarChar ) );
            if( !_arraylist.Contains( "GUID" ) ) {
                _arraylist.Add( "GUID" );
            }
            if( !_column_list.ContainsKey( "GUID" ) ) {
                _column_list.Add( "GUID" , "报表ID" );
            }
            if( !_list.ContainsKey( "GUID" ) ) {
                _list.Add( "GUID" , new CTableColumn( "GUID" , "" , "VarChar" , 3 ) );
            }
            // ReportName is registered as VarChar with type text "VarChar" and ordinal 4,
            // continuing the count from GUID at 3.
            _propertycollection.Add( new ParaProperty( "ReportName" , ParameterDirection.ReturnValue , SqlDbType.VarChar ) );
            if( !_arraylist.Contains( "ReportName" ) ) {
                _arraylist.Add( "ReportName" );
            }
            if( !_column_list.ContainsKey( "ReportName" ) ) {
                _column_list.Add( "ReportName" , "报表名称" );
            }
            if( !_list.ContainsKey( "ReportName" ) ) {
                _list.Add( "ReportName" , new CTableColumn( "ReportName" , "" , "VarChar" , 4 ) );
            }
            // Version is the first ReturnValue name typed Int. The SqlDbType and the CTableColumn
            // type text are kept the same, "Int" in both.
            _propertycollection.Add( new ParaProperty( "Version" , ParameterDirection.ReturnValue , SqlDbType.Int ) );
            if( !_arraylist.Contains( "Version" ) ) {
                _arraylist.Add( "Version" );
            }
            if( !_column_list.ContainsKey( "Version" ) ) {
                _column_list.Add( "Version" , "版本号" );
            }
            if( !_list.ContainsKey( "Version" ) ) {
                _list.Add( "Version" , new CTableColumn( "Version" , "" , "Int" , 5 ) );
            }
            _propertycollection.Add( new ParaProperty( "PurView" , ParameterDirection.ReturnValue , SqlDbType.VarChar ) );
            if( !_arraylist.Contains( "PurView" ) ) {
                _arraylist.Add( "PurView" );
            }
            if( !_column_list.ContainsKey( "PurView" ) ) {
                _column_list.Add( "PurView" , "权限" );
            }
            if( !_list.ContainsKey( "PurView" ) ) {
                _list.Add( "PurView" , new CTableColumn( "PurView" , "" , "VarChar" , 6 ) );
            }
            // ReportID is an Int ReturnValue with ordinal 7. It is a separate parameter from
            // CatalogID and SchemeID, which are the only Input names.
            _propertycollection.Add( new ParaProperty( "ReportID" , ParameterDirection.ReturnValue , SqlDbType.Int ) );
            if( !_arraylist.Contains( "ReportID" ) ) {
                _arraylist.Add( "ReportID" );
            }
            if( !_column_list.ContainsKey( "ReportID" ) ) {
                _column_list.Add( "ReportID" , "模板ID" );
            }
            if( !_list.ContainsKey( "ReportID" ) ) {
                _list.Add( "ReportID" , new CTableColumn( "ReportID" , "" , "Int" , 7 ) );
            }
            _propertycollection.Add( new ParaProperty( "ReportGroup" , ParameterDirection.ReturnValue , SqlDbType.VarChar ) );
            if( !_arraylist.Contains( "ReportGroup" ) ) {
                _arraylist.Add( "ReportGroup" );
            }
            if( !_column_list.ContainsKey( "ReportGroup" ) ) {
                _column_list.Add( "ReportGroup" , "分组名称" );
            }
            if( !_list.ContainsKey( "ReportGroup" ) ) {
                _list.Add( "ReportGroup" , new CTableColumn( "ReportGroup" , "" , "VarChar" , 8 ) );
            }
            // SortID is registered last, with ordinal 9. Its display label is the parameter name
            // itself rather than a separate caption.
            _propertycollection.Add( new ParaProperty( "SortID" , ParameterDirection.ReturnValue , SqlDbType.Int ) );
            if( !_arraylist.Contains( "SortID" ) ) {
                _arraylist.Add( "SortID" );
            }
            if( !_column_list.ContainsKey( "SortID" ) ) {
                _column_list.Add( "SortID" , "SortID" );
            }
            if( !_list.ContainsKey( "SortID" ) ) {
                _list.Add( "SortID" , new CTableColumn( "SortID" , "" , "Int" , 9 ) );
            }
        }
        /// <summary>
        /// Returns a new object on every call with no caching. Each caller therefore gets its own
        /// Hashtables, ArrayList and property values, and changing one set does not affect another.
        /// </summary>
        public static CPara_4009 Instance( ) {
            return new CPara_4009( );
        }
    }
    ///<summary>
    ///新增报表目录信息到数据库的参数集
    ///</summary>
    public class CPara_4012: CParaBase {
        /// <summary>
        /// Backing field for EditMode, defaulting to 0. EditMode is registered first with ordinal 1
        /// and SqlDbType.Int.
        /// </summary>
        private int _EditMode = 0;
        public int EditMode {
            get {
                return _EditMode; 
            }
            set {
                _EditMode = value; 
            }
        }
        private int _CatalogID = 0;
        public int CatalogID {
            get {
                return _CatalogID; 
            }
            set {
                _CatalogID = value; 
            }
        }
        /// <summary>
        /// CatalogName defaults to the empty string, so it is non-null unless a caller assigns
        /// null. It is registered as VarChar.
        /// </summary>
        private String _CatalogName = "";
        public String CatalogName {
            get {
                return _CatalogName; 
            }
            set {
                _CatalogName = value; 
            }
        }
        /// <summary>
        /// ModuleID defaults to 0 and is registered fourth, with ordinal 4.
        /// </summary>
        private int _ModuleID = 0;
        public int ModuleID {
            get {
                return _ModuleID; 
            }
            set {
                _ModuleID = value; 
            }
        }
        /// <summary>
        /// SortID defaults to 0. In this class it is an Input parameter, unlike the SortID name
        /// registered as ReturnValue in CPara_4009.
        /// </summary>
        private int _SortID = 0;
        public int SortID {
            get {
                return _SortID; 
            }
            set {
                _SortID = value; 
            }
        }
        /// <summary>
        /// This property is declared before its backing field, which appears after the constructor.
        /// The position makes no difference to how it reads or writes _usecondition.
        /// </summary>
        public string usecondition {
            get {
                return _usecondition;
            }
            set {
                _usecondition = value;
            }
        }
        /// <summary>
        /// Registers six Input names in order, with ordinals 1 to 6. The first five use the short
        /// type names, and usecondition is registered last.
        /// </summary>
        private CPara_4012() {
            _propertycollection = ParaPropertyCollection.Instance( );
            _qurycollection     = CQueryParaCollection.Instance( );
            _list               = new System.Collections.Hashtable( );
            _column_list        = new System.Collections.Hashtable( );
            _arraylist          = new System.Collections.ArrayList( );
            // EditMode is mapped to a display label equal to its own name, unlike CatalogID, which
            // gets a separate caption.
            _propertycollection.Add( new ParaProperty( "EditMode" , ParameterDirection.Input , SqlDbType.Int ) );
            if( !_arraylist.Contains( "EditMode" ) ) {
                _arraylist.Add( "EditMode" );
            }
            if( !_column_list.ContainsKey( "EditMode" ) ) {
                _column_list.Add( "EditMode" , "EditMode" );
            }
            if( !_list.ContainsKey( "EditMode" ) ) {
                _list.Add( "EditMode" , new CTableColumn( "EditMode" , "" , "Int" , 1 ) );
            }
            // CatalogID gets ordinal 2 here, while in CPara_4009 the same name is registered first
            // with ordinal 1. Ordinals follow each class's own registration order.
            _propertycollection.Add( new ParaProperty( "CatalogID" , ParameterDirection.Input , SqlDbType.Int ) );
            if( !_arraylist.Contains( "CatalogID" ) ) {
                _arraylist.Add( "CatalogID" );
            }
            if( !_column_list.ContainsKey( "CatalogID" ) ) {
                _column_list.Add( "CatalogID" , "目录ID" );
            }
            if( !_list.ContainsKey( "CatalogID" ) ) {
                _list.Add( "CatalogID" , new CTableColumn( "CatalogID" , "" , "Int" , 2 ) );
            }
            _propertycollection.Add( new ParaProperty( "CatalogName" , ParameterDirection.Input , SqlDbType.VarChar ) );
            if( !_arraylist.Contains( "CatalogName" ) ) {
                _arraylist.Add( "CatalogName" );
            }
            if( !_column_list.ContainsKey( "CatalogName" ) ) {
                _column_list.Add( "CatalogName" , "目录名称" );
            }
            if( !_list.ContainsKey( "CatalogName" ) ) {
                _list.Add( "CatalogName" , new CTableColumn( "CatalogName" , "" , "VarChar" , 3 ) );
            }
            _propertycollection.Add( new ParaProperty( "ModuleID" , ParameterDirection.Input , SqlDbType.Int ) );
            if( !_arraylist.Contains( "ModuleID" ) ) {
                _arraylist.Add( "ModuleID" );
            }
            if( !_column_list.ContainsKey( "ModuleID" ) ) {
                _column_list.Add( "ModuleID" , "模块号" );
            }
            if( !_list.ContainsKey( "ModuleID" ) ) {
                _list.Add( "ModuleID" , new CTableColumn( "ModuleID" , "" , "Int" , 4 ) );
            }
            // SortID is the fifth Input name, with ordinal 5, and is typed Int in both the
            // ParaProperty and the CTableColumn.
            _propertycollection.Add( new ParaProperty( "SortID" , ParameterDirection.Input , SqlDbType.Int ) );
            if( !_arraylist.Contains( "SortID" ) ) {
                _arraylist.Add( "SortID" );
            }
            if( !_column_list.ContainsKey( "SortID" ) ) {
                _column_list.Add( "SortID" , "排序号" );
            }
            if( !_list.ContainsKey( "SortID" ) ) {
                _list.Add( "SortID" , new CTableColumn( "SortID" , "" , "Int" , 5 ) );
            }
            // This field is registered with the fully qualified EvlaRa.DataLib names. These
            // refer to the same types as the short names used above.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("usecondition", ParameterDirection.Input, SqlDbType.VarChar));
            // Uses the same duplicate check as the earlier blocks, so adding usecondition twice
            // would neither repeat it in the ArrayList nor throw from Hashtable.Add.
            if (!_arraylist.Contains("usecondition")) {
                _arraylist.Add("usecondition");
            }
            if (!_column_list.ContainsKey("usecondition")) {
                _column_list.Add("usecondition", "使用条件");
            }
            if (!_list.ContainsKey("usecondition")) {
                // Ordinal 6 makes usecondition the last column, matching its last position in the
                // ArrayList.
                _list.Add("usecondition", new EvlaRa.DataLib.CTableColumn("usecondition", "", "VarChar", 6));
            }
        }
        /// <summary>
        /// Field initializers run before the constructor body whatever their position in the class.
        /// So _usecondition is already the empty string when the constructor finishes and Instance
        /// returns the object.
        /// </summary>
        private string _usecondition = "";
        /// <summary>
        /// Like the other factories, this returns a new CPara_4012 on each call.
        /// </summary>
        public static CPara_4012 Instance( ) {
            return new CPara_4012( );
        }
    }
    ///<summary>
    ///新增数据源信息到数据库的参数集
    ///</summary>
    public class CPara_4013: CParaBase {
        /// <summary>
        /// EditMode defaults to 0 and is registered first, with ordinal 1, as in CPara_4012.
        /// </summary>
        private int _EditMode = 0;
        public int EditMode {
            get {
                return _EditMode; 
            }
            set {
                _EditMode = value; 
            }
        }
        /// <summary>
        /// RptSourceID defaults to 0. Because it is registered as InputOutput, its value is sent to
        /// the call and can also be returned by it.
        /// </summary>
        private int _RptSourceID = 0;
        public int RptSourceID {
            get {
                return _RptSourceID; 
            }
            set {
                _RptSourceID = value; 
            }
        }
        private int _CatalogID = 0;
        public int CatalogID {
            get {
                return _CatalogID; 
            }
            set {
                _CatalogID = value; 
            }
        }
        /// <summary>
        /// ParentID defaults to 0 and is registered fourth as an Input Int.
        /// </summary>
        private int _ParentID = 0;
        public int ParentID {
            get {
                return _ParentID; 
            }
            set {
                _ParentID = value; 
            }
        }
        private String _SourceName = "";
        public String SourceName {
            get {
                return _SourceName; 
            }
            set {
                _SourceName = value; 
            }
        }
        /// <summary>
        /// ExecSQL holds text defaulting to the empty string and is registered as VarChar with
        /// ordinal 6.
        /// </summary>
        private String _ExecSQL = "";
        public String ExecSQL {
            get {
                return _ExecSQL; 
            }
            set {
                _ExecSQL = value; 
            }
        }
        private String _Filter = "";
        public String Filter {
            get {
                return _Filter; 
            }
            set {
                _Filter = value; 
            }
        }
        /// <summary>
        /// EnableSort is a String property, but it is registered with SqlDbType.Char and type text
        /// "Char". Its default is the empty string rather than a character value.
        /// </summary>
        private String _EnableSort = "";
        public String EnableSort {
            get {
                return _EnableSort; 
            }
            set {
                _EnableSort = value; 
            }
        }
        private String _OrderFields = "";
        public String OrderFields {
            get {
                return _OrderFields; 
            }
            set {
                _OrderFields = value; 
            }
        }
        private String _FieldAliases = "";
        public String FieldAliases {
            get {
                return _FieldAliases; 
            }
            set {
                _FieldAliases = value; 
            }
        }
        /// <summary>
        /// IsAttachMent is a single char defaulting to '0', and it is registered with
        /// SqlDbType.Char.
        /// </summary>
        private char _IsAttachMent = '0';
        public char IsAttachMent {
            get {
                return _IsAttachMent; 
            }
            set {
                _IsAttachMent = value; 
            }
        }
        /// <summary>
        /// AttachMentField defaults to the empty string and is registered as VarChar with ordinal
        /// 12, directly after IsAttachMent.
        /// </summary>
        private String _AttachMentField = "";
        public String AttachMentField {
            get {
                return _AttachMentField; 
            }
            set {
                _AttachMentField = value; 
            }
        }
        /// <summary>
        /// IsSys is a char defaulting to '0', the same as IsAttachMent, and it is registered as
        /// Char with ordinal 13.
        /// </summary>
        private char _IsSys = '0';
        public char IsSys {
            get {
                return _IsSys; 
            }
            set {
                _IsSys = value; 
            }
        }
        /// <summary>
        /// SortID defaults to 0 and is the last name registered in this class, with ordinal 14.
        /// </summary>
        private int _SortID = 0;
        public int SortID {
            get {
                return _SortID; 
            }
            set {
                _SortID = value; 
            }
        }
        /// <summary>
        /// Registers the fourteen names in declaration order, so the ArrayList order and the
        /// ordinals 1 to 14 both follow the order of the properties above.
        /// </summary>
        private CPara_4013() {
            _propertycollection = ParaPropertyCollection.Instance( );
            _qurycollection     = CQueryParaCollection.Instance( );
            _list               = new System.Collections.Hashtable( );
            _column_list        = new System.Collections.Hashtable( );
            _arraylist          = new System.Collections.ArrayList( );
            _propertycollection.Add( new ParaProperty( "EditMode" , ParameterDirection.Input , SqlDbType.Int ) );
            if( !_arraylist.Contains( "EditMode" ) ) {
                _arraylist.Add( "EditMode" );
            }
            if( !_column_list.ContainsKey( "EditMode" ) ) {
                _column_list.Add( "EditMode" , "EditMode" );
            }
            if( !_list.ContainsKey( "EditMode" ) ) {
                _list.Add( "EditMode" , new CTableColumn( "EditMode" , "" , "Int" , 1 ) );
            }
            // RptSourceID is the only InputOutput direction anywhere in this file. Every other
            // parameter is either Input or ReturnValue.
            _propertycollection.Add( new ParaProperty( "RptSourceID" , ParameterDirection.InputOutput , SqlDbType.Int ) );
            if( !_arraylist.Contains( "RptSourceID" ) ) {
                _arraylist.Add( "RptSourceID" );
            }
            if( !_column_list.ContainsKey( "RptSourceID" ) ) {
                // The display label for RptSourceID is "ID", the same label CPara_4015 gives
                // LocateID.
                _column_list.Add( "RptSourceID" , "ID" );
            }
            if( !_list.ContainsKey( "RptSourceID" ) ) {
                _list.Add( "RptSourceID" , new CTableColumn( "RptSourceID" , "" , "Int" , 2 ) );
            }
            // CatalogID is third here, with ordinal 3, after EditMode and RptSourceID.
            _propertycollection.Add( new ParaProperty( "CatalogID" , ParameterDirection.Input , SqlDbType.Int ) );
            if( !_arraylist.Contains( "CatalogID" ) ) {
                _arraylist.Add( "CatalogID" );
            }
            if( !_column_list.ContainsKey( "CatalogID" ) ) {
                _column_list.Add( "CatalogID" , "目录ID" );
            }
            if( !_list.ContainsKey( "CatalogID" ) ) {
                _list.Add( "CatalogID" , new CTableColumn( "CatalogID" , "" , "Int" , 3 ) );
            }
            _propertycollection.Add( new ParaProperty( "ParentID" , ParameterDirection.Input , SqlDbType.Int ) );
            if( !_arraylist.Contains( "ParentID" ) ) {
                _arraylist.Add( "ParentID" );
            }
            if( !_column_list.ContainsKey( "ParentID" ) ) {
                _column_list.Add( "ParentID" , "上级数据源ID" );
            }
            if( !_list.ContainsKey( "ParentID" ) ) {
                _list.Add( "ParentID" , new CTableColumn( "ParentID" , "" , "Int" , 4 ) );
            }
            _propertycollection.Add( new ParaProperty( "SourceName" , ParameterDirection.Input , SqlDbType.VarChar ) );
            if( !_arraylist.Contains( "SourceName" ) ) {
                _arraylist.Add( "SourceName" );
            }
            if( !_column_list.ContainsKey( "SourceName" ) ) {
                _column_list.Add( "SourceName" , "数据源名称" );
            }
            if( !_list.ContainsKey( "SourceName" ) ) {
                _list.Add( "SourceName" , new CTableColumn( "SourceName" , "" , "VarChar" , 5 ) );
            }
            _propertycollection.Add( new ParaProperty( "ExecSQL" , ParameterDirection.Input , SqlDbType.VarChar ) );
            if( !_arraylist.Contains( "ExecSQL" ) ) {
                _arraylist.Add( "ExecSQL" );
            }
            if( !_column_list.ContainsKey( "ExecSQL" ) ) {
                _column_list.Add( "ExecSQL" , "SQL" );
            }
            if( !_list.ContainsKey( "ExecSQL" ) ) {
                _list.Add( "ExecSQL" , new CTableColumn( "ExecSQL" , "" , "VarChar" , 6 ) );
            }
            // Filter is a VarChar Input with ordinal 7. Its value is passed as whatever string the
            // caller sets, empty by default.
            _propertycollection.Add( new ParaProperty( "Filter" , ParameterDirection.Input , SqlDbType.VarChar ) );
            if( !_arraylist.Contains( "Filter" ) ) {
                _arraylist.Add( "Filter" );
            }
            if( !_column_list.ContainsKey( "Filter" ) ) {
                _column_list.Add( "Filter" , "过滤条件" );
            }
            if( !_list.ContainsKey( "Filter" ) ) {
                _list.Add( "Filter" , new CTableColumn( "Filter" , "" , "VarChar" , 7 ) );
            }
            // The SqlDbType.Char given here and the "Char" type text in the CTableColumn below are
            // kept the same for EnableSort.
            _propertycollection.Add( new ParaProperty( "EnableSort" , ParameterDirection.Input , SqlDbType.Char ) );
            if( !_arraylist.Contains( "EnableSort" ) ) {
                _arraylist.Add( "EnableSort" );
            }
            if( !_column_list.ContainsKey( "EnableSort" ) ) {
                _column_list.Add( "EnableSort" , "是否允许用户设置排序" );
            }
            if( !_list.ContainsKey( "EnableSort" ) ) {
                _list.Add( "EnableSort" , new CTableColumn( "EnableSort" , "" , "Char" , 8 ) );
            }
            _propertycollection.Add( new ParaProperty( "OrderFields" , ParameterDirection.Input , SqlDbType.VarChar ) );
            if( !_arraylist.Contains( "OrderFields" ) ) {
                _arraylist.Add( "OrderFields" );
            }
            if( !_column_list.ContainsKey( "OrderFields" ) ) {
                _column_list.Add( "OrderFields" , "排序字段" );
            }
            if( !_list.ContainsKey( "OrderFields" ) ) {
                _list.Add( "OrderFields" , new CTableColumn( "OrderFields" , "" , "VarChar" , 9 ) );
            }
            _propertycollection.Add( new ParaProperty( "FieldAliases" , ParameterDirection.Input , SqlDbType.VarChar ) );
            if( !_arraylist.Contains( "FieldAliases" ) ) {
                _arraylist.Add( "FieldAliases" );
            }
            if( !_column_list.ContainsKey( "FieldAliases" ) ) {
                _column_list.Add( "FieldAliases" , "字段别名" );
            }
            if( !_list.ContainsKey( "FieldAliases" ) ) {
                _list.Add( "FieldAliases" , new CTableColumn( "FieldAliases" , "" , "VarChar" , 10 ) );
            }
            // IsAttachMent is registered as Char to match its char property type, with ordinal 11.
            _propertycollection.Add( new ParaProperty( "IsAttachMent" , ParameterDirection.Input , SqlDbType.Char ) );
            if( !_arraylist.Contains( "IsAttachMent" ) ) {
                _arraylist.Add( "IsAttachMent" );
            }
            if( !_column_list.ContainsKey( "IsAttachMent" ) ) {
                _column_list.Add( "IsAttachMent" , "是否附件" );
            }
            if( !_list.ContainsKey( "IsAttachMent" ) ) {
                _list.Add( "IsAttachMent" , new CTableColumn( "IsAttachMent" , "" , "Char" , 11 ) );
            }
            _propertycollection.Add( new ParaProperty( "AttachMentField" , ParameterDirection.Input , SqlDbType.VarChar ) );
            if( !_arraylist.Contains( "AttachMentField" ) ) {
                _arraylist.Add( "AttachMentField" );
            }
            if( !_column_list.ContainsKey( "AttachMentField" ) ) {
                _column_list.Add( "AttachMentField" , "附件字段名称" );
            }
            if( !_list.ContainsKey( "AttachMentField" ) ) {
                _list.Add( "AttachMentField" , new CTableColumn( "AttachMentField" , "" , "VarChar" , 12 ) );
            }
            // IsSys is registered as an Input Char in the same way as IsAttachMent.
            _propertycollection.Add( new ParaProperty( "IsSys" , ParameterDirection.Input , SqlDbType.Char ) );
            if( !_arraylist.Contains( "IsSys" ) ) {
                _arraylist.Add( "IsSys" );
            }
            if( !_column_list.ContainsKey( "IsSys" ) ) {
                _column_list.Add( "IsSys" , "是否系统" );
            }
            if( !_list.ContainsKey( "IsSys" ) ) {
                _list.Add( "IsSys" , new CTableColumn( "IsSys" , "" , "Char" , 13 ) );
            }
            // SortID closes the registration list at ordinal 14.
            _propertycollection.Add( new ParaProperty( "SortID" , ParameterDirection.Input , SqlDbType.Int ) );
            if( !_arraylist.Contains( "SortID" ) ) {
                _arraylist.Add( "SortID" );
            }
            if( !_column_list.ContainsKey( "SortID" ) ) {
                _column_list.Add( "SortID" , "排序号" );
            }
            if( !_list.ContainsKey( "SortID" ) ) {
                _list.Add( "SortID" , new CTableColumn( "SortID" , "" , "Int" , 14 ) );
            }
        }
        /// <summary>
        /// Returns a new CPara_4013 on each call, with all fields at their defaults.
        /// </summary>
        public static CPara_4013 Instance( ) {
            return new CPara_4013( );
        }
    }
    ///<summary>
    ///报表字段定位回写字段
    ///</summary>
    public class CPara_4015: CParaBase {
        /// <summary>
        /// Sets up the same five containers as the other classes, then registers nine ReturnValue
        /// names, two typed Int and the rest VarChar.
        /// </summary>
        private CPara_4015() {
            _propertycollection = ParaPropertyCollection.Instance( );
            _qurycollection     = CQueryParaCollection.Instance( );
            _list               = new System.Collections.Hashtable( );
            _column_list        = new System.Collections.Hashtable( );
            _arraylist          = new System.Collections.ArrayList( );
            // LocateID is the first name registered, an Int ReturnValue whose display label is
            // "ID".
            _propertycollection.Add( new ParaProperty( "LocateID" , ParameterDirection.ReturnValue , SqlDbType.Int ) );
            if( !_arraylist.Contains( "LocateID" ) ) {
                _arraylist.Add( "LocateID" );
            }
            if( !_column_list.ContainsKey( "LocateID" ) ) {
                _column_list.Add( "LocateID" , "ID" );
            }
            if( !_list.ContainsKey( "LocateID" ) ) {
                _list.Add( "LocateID" , new CTableColumn( "LocateID" , "" , "Int" , 1 ) );
            }
            // FieldName is a VarChar ReturnValue, registered second.
            _propertycollection.Add( new ParaProperty( "FieldName" , ParameterDirection.ReturnValue , SqlDbType.VarChar ) );
            if( !_arraylist.Contains( "FieldName" ) ) {
                _arraylist.Add( "FieldName" );
            }
            if( !_column_list.ContainsKey( "FieldName" ) ) {
                _column_list.Add( "FieldName" , "字段名" );
            }
            if( !_list.ContainsKey( "FieldName" ) ) {
                _list.Add( "FieldName" , new CTableColumn( "FieldName" , "" , "VarChar" , 2 ) );
            }
            _propertycollection.Add( new ParaProperty( "AliasName" , ParameterDirection.ReturnValue , SqlDbType.VarChar ) );
            if( !_arraylist.Contains( "AliasName" ) ) {
                _arraylist.Add( "AliasName" );
            }
            if( !_column_list.ContainsKey( "AliasName" ) ) {
                _column_list.Add( "AliasName" , "有效数据源" );
            }
            if( !_list.ContainsKey( "AliasName" ) ) {
                _list.Add( "AliasName" , new CTableColumn( "AliasName" , "" , "VarChar" , 2 ) );
            }
            _propertycollection.Add( new ParaProperty( "NotAliasName" , ParameterDirection.ReturnValue , SqlDbType.VarChar ) );
            if( !_arraylist.Contains( "NotAliasName" ) ) {
                _arraylist.Add( "NotAliasName" );
            }
            if( !_column_list.ContainsKey( "NotAliasName" ) ) {
                _column_list.Add( "NotAliasName" , "无效数据源" );
            }
            if( !_list.ContainsKey( "NotAliasName" ) ) {
                _list.Add( "NotAliasName" , new CTableColumn( "NotAliasName" , "" , "VarChar" , 3 ) );
            }
            // RelationTable, RelationField and RelationKey are each registered as VarChar
            // ReturnValue in that order.
            _propertycollection.Add( new ParaProperty( "RelationTable" , ParameterDirection.ReturnValue , SqlDbType.VarChar ) );
            if( !_arraylist.Contains( "RelationTable" ) ) {
                _arraylist.Add( "RelationTable" );
            }
            if( !_column_list.ContainsKey( "RelationTable" ) ) {
                _column_list.Add( "RelationTable" , "关联表名" );
            }
            if( !_list.ContainsKey( "RelationTable" ) ) {
                _list.Add( "RelationTable" , new CTableColumn( "RelationTable" , "" , "VarChar" , 4 ) );
            }
            _propertycollection.Add( new ParaProperty( "RelationField" , ParameterDirection.ReturnValue , SqlDbType.VarChar ) );
            if( !_arraylist.Contains( "RelationField" ) ) {
                _arraylist.Add( "RelationField" );
            }
            if( !_column_list.ContainsKey( "RelationField" ) ) {
                _column_list.Add( "RelationField" , "关联字段" );
            }
            if( !_list.ContainsKey( "RelationField" ) ) {
                _list.Add( "RelationField" , new CTableColumn( "RelationField" , "" , "VarChar" , 5 ) );
            }
            _propertycollection.Add( new ParaProperty( "RelationKey" , ParameterDirection.ReturnValue , SqlDbType.VarChar ) );
            if( !_arraylist.Contains( "RelationKey" ) ) {
                _arraylist.Add( "RelationKey" );
            }
            if( !_column_list.ContainsKey( "RelationKey" ) ) {
                _column_list.Add( "RelationKey" , "主键" );
            }
            if( !_list.ContainsKey( "RelationKey" ) ) {
                _list.Add( "RelationKey" , new CTableColumn( "RelationKey" , "" , "VarChar" , 6 ) );
            }
            // RelationType and RelationNo are the only Int names in this class besides LocateID.
            // Their type text "Int" matches the SqlDbType.Int given here.
            _propertycollection.Add( new ParaProperty( "RelationType" , ParameterDirection.ReturnValue , SqlDbType.Int ) );
            if( !_arraylist.Contains( "RelationType" ) ) {
                _arraylist.Add( "RelationType" );
            }
            if( !_column_list.ContainsKey( "RelationType" ) ) {
                _column_list.Add( "RelationType" , "关联方式" );
            }
            if( !_list.ContainsKey( "RelationType" ) ) {
                _list.Add( "RelationType" , new CTableColumn( "RelationType" , "" , "Int" , 7 ) );
            }
            // RelationNo is registered last in this class, with ordinal 8.
            _propertycollection.Add( new ParaProperty( "RelationNo" , ParameterDirection.ReturnValue , SqlDbType.Int ) );
            if( !_arraylist.Contains( "RelationNo" ) ) {
                _arraylist.Add( "RelationNo" );
            }
            if( !_column_list.ContainsKey( "RelationNo" ) ) {
                _column_list.Add( "RelationNo" , "关联记录号" );
            }
            if( !_list.ContainsKey( "RelationNo" ) ) {
                _list.Add( "RelationNo" , new CTableColumn( "RelationNo" , "" , "Int" , 8 ) );
            }
        }
        /// <summary>
        /// Returns a new CPara_4015 on every call. It is the only way to obtain this set because
        /// the constructor is private.
        /// </summary>
        public static CPara_4015 Instance( ) {
            return new CPara_4015( );
        }
    }
}
