/*
 * Holds fifteen parameters on a CParaBase-derived object, five integers, one char and nine
 * strings, and registers each by name when Instance() builds it. Every property is a bare get/set
 * over its field, so values go through unchanged. The constructor adds each name to four inherited
 * collections with a SqlDbType, a caption and a 1-based position, running from EditMode at 1 to
 * SortId at 15. Every parameter is Input except ID, which is InputOutput.
 */
using System;
using System.Collections;
using EvlaRa.DataLib;
using System.Data;

namespace PelteVio.Customer
{
  /// <summary>
  /// CPara_10130
  /// </summary>
  public class CPara_10130 : EvlaRa.DataLib.CParaBase
  {
  		/// <summary>
		///EditMode
		/// </summary>
    private int _EditMode;
    /// <summary>
    /// First parameter, at position 1; an int that is 0 until set. Its caption is just its own
    /// name, as with ID and SortId.
    /// </summary>
    public int EditMode
    {
      get { return _EditMode; }
      set { _EditMode = value; }
    }
  		/// <summary>
		///ID
		/// </summary>
    private int _ID;
    /// <summary>
    /// The only parameter here registered as ParameterDirection.InputOutput, so its entry is set up
    /// to carry a value both in and out. It is 0 until set.
    /// </summary>
    public int ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    
		/// <summary>
		///启用
		/// </summary>
    private char _IsUse = '0';
    /// <summary>
    /// A char, not a string, defaulting to the character '0'. It is registered as SqlDbType.Char,
    /// with the type text "Char", at position 3.
    /// </summary>
    public char IsUse
    {
      get { return _IsUse; }
      set { _IsUse = value; }
    }
    
		/// <summary>
		///模块代码
		/// </summary>
    private int _ModuleID;
    public int ModuleID
    {
      get { return _ModuleID; }
      set { _ModuleID = value; }
    }
    
		/// <summary>
		///模块名称
		/// </summary>
    private string _ModulName = "";
    /// <summary>
    /// The keys in the tables below use the same spelling, ModulName, and Hashtable lookups match
    /// keys exactly.
    /// </summary>
    public string ModulName
    {
      get { return _ModulName; }
      set { _ModulName = value; }
    }
    
		/// <summary>
		///查询视图
		/// </summary>
    private string _ViewTableName = "";
    public string ViewTableName
    {
      get { return _ViewTableName; }
      set { _ViewTableName = value; }
    }
    
		/// <summary>
		///查询接口
		/// </summary>
    private int _FuncID;
    /// <summary>
    /// An int, registered as Int at position 7, between the VarChar entries at 6 and 8.
    /// </summary>
    public int FuncID
    {
      get { return _FuncID; }
      set { _FuncID = value; }
    }
    
		/// <summary>
		///主键字段
		/// </summary>
    private string _KeyField = "";
    public string KeyField
    {
      get { return _KeyField; }
      set { _KeyField = value; }
    }
    
		/// <summary>
		///编号字段
		/// </summary>
    private string _NoField = "";
    public string NoField
    {
      get { return _NoField; }
      set { _NoField = value; }
    }
    
		/// <summary>
		///查看范围字符串
		/// </summary>
    private string _OpCodeFieldS = "";
    /// <summary>
    /// OpCodeFieldS keeps its trailing capital S in the registered name as well.
    /// </summary>
    public string OpCodeFieldS
    {
      get { return _OpCodeFieldS; }
      set { _OpCodeFieldS = value; }
    }
    
		/// <summary>
		///显示字段
		/// </summary>
    private string _ShowField = "";
    public string ShowField
    {
      get { return _ShowField; }
      set { _ShowField = value; }
    }
    
		/// <summary>
		///客户字段
		/// </summary>
    private string _CustField = "";
    public string CustField
    {
      get { return _CustField; }
      set { _CustField = value; }
    }
    
		/// <summary>
		///数据表名称
		/// </summary>
    private string _TableName = "";
    public string TableName
    {
      get { return _TableName; }
      set { _TableName = value; }
    }
    
		/// <summary>
		///更新字段
		/// </summary>
    private string _UpdateFields = "";
    public string UpdateFields
    {
      get { return _UpdateFields; }
      set { _UpdateFields = value; }
    }
    
		/// <summary>
		///SortId
		/// </summary>
    private int _SortId;
    /// <summary>
    /// An int, 0 when unset; registered last, at position 15.
    /// </summary>
    public int SortId
    {
      get { return _SortId; }
      set { _SortId = value; }
    }
    /// <summary>
    /// Private, so Instance() is the only way to build one. The inherited collections are assigned
    /// first because each registration below calls methods on them.
    /// </summary>
    private CPara_10130()
    {
      _propertycollection = ParaPropertyCollection.Instance();
      _qurycollection = CQueryParaCollection.Instance();
      // The Hashtables and the ArrayList start empty, so the guards below never find a prior entry
      // in this constructor. Each of the fifteen names is added exactly once.
      _list = new Hashtable();
      _column_list = new Hashtable();
      _arraylist = new ArrayList();
            

      // For each parameter, a ParaProperty carries the direction and SqlDbType, and the ArrayList
      // keeps registration order. One Hashtable maps name to caption; the other maps name to a
      // CTableColumn whose last argument is the position. The ContainsKey checks avoid the
      // ArgumentException that Hashtable.Add raises on a duplicate key.
      _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
      if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
      if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode", "EditMode");
      if (!_list.ContainsKey("EditMode")) _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
      _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
      if (!_arraylist.Contains("ID")) _arraylist.Add("ID");
      if (!_column_list.ContainsKey("ID")) _column_list.Add("ID", "ID");
      if (!_list.ContainsKey("ID")) _list.Add("ID", new CTableColumn("ID", "", "Int", 2));
      // IsUse is the only Char entry, so its type string here is "Char" to match SqlDbType.Char.
      _propertycollection.Add(new ParaProperty("IsUse", ParameterDirection.Input, SqlDbType.Char));
      if (!_arraylist.Contains("IsUse")) _arraylist.Add("IsUse");
      if (!_column_list.ContainsKey("IsUse")) _column_list.Add("IsUse", "启用");
      if (!_list.ContainsKey("IsUse")) _list.Add("IsUse", new CTableColumn("IsUse", "", "Char", 3));
      _propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
      if (!_arraylist.Contains("ModuleID")) _arraylist.Add("ModuleID");
      if (!_column_list.ContainsKey("ModuleID")) _column_list.Add("ModuleID", "模块代码");
      if (!_list.ContainsKey("ModuleID")) _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 4));
      _propertycollection.Add(new ParaProperty("ModulName", ParameterDirection.Input, SqlDbType.VarChar));
      if (!_arraylist.Contains("ModulName")) _arraylist.Add("ModulName");
      if (!_column_list.ContainsKey("ModulName")) _column_list.Add("ModulName", "模块名称");
      if (!_list.ContainsKey("ModulName")) _list.Add("ModulName", new CTableColumn("ModulName", "", "VarChar", 5));
      _propertycollection.Add(new ParaProperty("ViewTableName", ParameterDirection.Input, SqlDbType.VarChar));
      if (!_arraylist.Contains("ViewTableName")) _arraylist.Add("ViewTableName");
      if (!_column_list.ContainsKey("ViewTableName")) _column_list.Add("ViewTableName", "查询视图");
      if (!_list.ContainsKey("ViewTableName")) _list.Add("ViewTableName", new CTableColumn("ViewTableName", "", "VarChar", 6));
      _propertycollection.Add(new ParaProperty("FuncID", ParameterDirection.Input, SqlDbType.Int));
      if (!_arraylist.Contains("FuncID")) _arraylist.Add("FuncID");
      if (!_column_list.ContainsKey("FuncID")) _column_list.Add("FuncID", "查询接口");
      if (!_list.ContainsKey("FuncID")) _list.Add("FuncID", new CTableColumn("FuncID", "", "Int", 7));
      _propertycollection.Add(new ParaProperty("KeyField", ParameterDirection.Input, SqlDbType.VarChar));
      if (!_arraylist.Contains("KeyField")) _arraylist.Add("KeyField");
      if (!_column_list.ContainsKey("KeyField")) _column_list.Add("KeyField", "主键字段");
      if (!_list.ContainsKey("KeyField")) _list.Add("KeyField", new CTableColumn("KeyField", "", "VarChar", 8));
      _propertycollection.Add(new ParaProperty("NoField", ParameterDirection.Input, SqlDbType.VarChar));
      if (!_arraylist.Contains("NoField")) _arraylist.Add("NoField");
      if (!_column_list.ContainsKey("NoField")) _column_list.Add("NoField", "编号字段");
      if (!_list.ContainsKey("NoField")) _list.Add("NoField", new CTableColumn("NoField", "", "VarChar", 9));
      _propertycollection.Add(new ParaProperty("OpCodeFieldS", ParameterDirection.Input, SqlDbType.VarChar));
      if (!_arraylist.Contains("OpCodeFieldS")) _arraylist.Add("OpCodeFieldS");
      if (!_column_list.ContainsKey("OpCodeFieldS")) _column_list.Add("OpCodeFieldS", "查看范围字符串");
      if (!_list.ContainsKey("OpCodeFieldS")) _list.Add("OpCodeFieldS", new CTableColumn("OpCodeFieldS", "", "VarChar", 10));
      // ShowField also appears in CPara_10128, with a different caption and position (5 there, 11
      // here). Each object creates its own Hashtables, so the two entries live in separate tables.
      _propertycollection.Add(new ParaProperty("ShowField", ParameterDirection.Input, SqlDbType.VarChar));
      if (!_arraylist.Contains("ShowField")) _arraylist.Add("ShowField");
      if (!_column_list.ContainsKey("ShowField")) _column_list.Add("ShowField", "显示字段");
      if (!_list.ContainsKey("ShowField")) _list.Add("ShowField", new CTableColumn("ShowField", "", "VarChar", 11));
      _propertycollection.Add(new ParaProperty("CustField", ParameterDirection.Input, SqlDbType.VarChar));
      if (!_arraylist.Contains("CustField")) _arraylist.Add("CustField");
      if (!_column_list.ContainsKey("CustField")) _column_list.Add("CustField", "客户字段");
      if (!_list.ContainsKey("CustField")) _list.Add("CustField", new CTableColumn("CustField", "", "VarChar", 12));
      _propertycollection.Add(new ParaProperty("TableName", ParameterDirection.Input, SqlDbType.VarChar));
      if (!_arraylist.Contains("TableName")) _arraylist.Add("TableName");
      if (!_column_list.ContainsKey("TableName")) _column_list.Add("TableName", "数据表名称");
      if (!_list.ContainsKey("TableName")) _list.Add("TableName", new CTableColumn("TableName", "", "VarChar", 13));
      _propertycollection.Add(new ParaProperty("UpdateFields", ParameterDirection.Input, SqlDbType.VarChar));
      if (!_arraylist.Contains("UpdateFields")) _arraylist.Add("UpdateFields");
      if (!_column_list.ContainsKey("UpdateFields")) _column_list.Add("UpdateFields", "更新字段");
      if (!_list.ContainsKey("UpdateFields")) _list.Add("UpdateFields", new CTableColumn("UpdateFields", "", "VarChar", 14));
      // Final registration. Position 15 equals the parameter count, so positions are contiguous
      // from 1.
      _propertycollection.Add(new ParaProperty("SortId", ParameterDirection.Input, SqlDbType.Int));
      if (!_arraylist.Contains("SortId")) _arraylist.Add("SortId");
      if (!_column_list.ContainsKey("SortId")) _column_list.Add("SortId", "SortId");
      if (!_list.ContainsKey("SortId")) _list.Add("SortId", new CTableColumn("SortId", "", "Int", 15));
    }
    /// <summary>
    /// Each call constructs and registers a fresh object instead of returning a shared one.
    /// </summary>
    public static CPara_10130 Instance()
    {
      return new CPara_10130();
    }
  }
}
