/*
 * Holds seventeen input parameters on a CParaBase-derived object, fourteen strings and three
 * integers, and registers each by name when Instance() builds it. Each private field backs a
 * get/set property with no checks, so values pass through exactly as set. Strings start as empty
 * text and ints as 0. The constructor records every name in four inherited collections with a
 * SqlDbType, a caption equal to its doc comment and a 1-based position. Positions follow
 * declaration order, from OpCode at 1 to isShare at 17.
 */
using System;
using System.Collections;
using EvlaRa.DataLib;
using System.Data;

namespace PelteVio.Customer
{
  /// <summary>
  /// CPara_10128
  /// </summary>
  public class CPara_10128 : EvlaRa.DataLib.CParaBase
  {
		/// <summary>
		///登录用户
		/// </summary>
    private string _OpCode = "";
    /// <summary>
    /// Registered first, as VarChar at position 1. Like every string here it starts as empty text
    /// rather than null, so an unset value is an empty string.
    /// </summary>
    public string OpCode
    {
      get { return _OpCode; }
      set { _OpCode = value; }
    }
    
		/// <summary>
		///树分组字段1
		/// </summary>
    private string _GroupField1 = "";
    /// <summary>
    /// GroupField1 to GroupField3 take positions 2, 3 and 4, directly after OpCode.
    /// </summary>
    public string GroupField1
    {
      get { return _GroupField1; }
      set { _GroupField1 = value; }
    }
    
		/// <summary>
		///树分组字段2
		/// </summary>
    private string _GroupField2 = "";
    public string GroupField2
    {
      get { return _GroupField2; }
      set { _GroupField2 = value; }
    }
    
		/// <summary>
		///树分组字段3
		/// </summary>
    private string _GroupField3 = "";
    public string GroupField3
    {
      get { return _GroupField3; }
      set { _GroupField3 = value; }
    }
    
		/// <summary>
		///客户显示字段
		/// </summary>
    private string _ShowField = "";
    public string ShowField
    {
      get { return _ShowField; }
      set { _ShowField = value; }
    }
    
		/// <summary>
		///排序字段
		/// </summary>
    private string _OrderField = "";
    public string OrderField
    {
      get { return _OrderField; }
      set { _OrderField = value; }
    }
    
		/// <summary>
		///关联语句
		/// </summary>
    private string _JoinSql = "";
    /// <summary>
    /// Held as free text and passed through unchanged; this class does not parse or inspect it.
    /// </summary>
    public string JoinSql
    {
      get { return _JoinSql; }
      set { _JoinSql = value; }
    }
    
		/// <summary>
		///客户树显示类型
		/// </summary>
    private int _Grouptype;
    /// <summary>
    /// An int that stays 0 until set, since the field has no initializer. It is registered as
    /// SqlDbType.Int at position 8.
    /// </summary>
    public int Grouptype
    {
      get { return _Grouptype; }
      set { _Grouptype = value; }
    }
    
		/// <summary>
		///人员排序类型
		/// </summary>
    private int _OpSort;
    /// <summary>
    /// Also 0 when unset. It is registered as Int at position 9, right after Grouptype.
    /// </summary>
    public int OpSort
    {
      get { return _OpSort; }
      set { _OpSort = value; }
    }
    
		/// <summary>
		///查找内容
		/// </summary>
    private string _FilterValue = "";
    public string FilterValue
    {
      get { return _FilterValue; }
      set { _FilterValue = value; }
    }
    
		/// <summary>
		///业务员
		/// </summary>
    private string _CustOpCode = "";
    public string CustOpCode
    {
      get { return _CustOpCode; }
      set { _CustOpCode = value; }
    }
    
		/// <summary>
		///客户ID
		/// </summary>
    private int _CustId;
    /// <summary>
    /// Spelled CustId with a lower-case d here, while CPara_10127 uses CustID. The registration
    /// strings copy each class's own spelling, so the two names differ by case.
    /// </summary>
    public int CustId
    {
      get { return _CustId; }
      set { _CustId = value; }
    }
    
		/// <summary>
		///显示名称
		/// </summary>
    private string _FilterName = "";
    public string FilterName
    {
      get { return _FilterName; }
      set { _FilterName = value; }
    }
    
		/// <summary>
		///分组结果1
		/// </summary>
    private string _Field1 = "";
    /// <summary>
    /// Field1 to Field3 sit at positions 14 to 16, after the GroupField1 to GroupField3 entries at
    /// 2 to 4. Each is an independent string.
    /// </summary>
    public string Field1
    {
      get { return _Field1; }
      set { _Field1 = value; }
    }
    
		/// <summary>
		///分组结果2
		/// </summary>
    private string _Field2 = "";
    public string Field2
    {
      get { return _Field2; }
      set { _Field2 = value; }
    }
    
		/// <summary>
		///分组结果3
		/// </summary>
    private string _Field3 = "";
    public string Field3
    {
      get { return _Field3; }
      set { _Field3 = value; }
    }
    
		/// <summary>
		///是否共享
		/// </summary>
    private string _isShare = "";
    /// <summary>
    /// Named with a lower-case initial and registered under exactly that spelling. It is text, not
    /// a bool, so any value the caller sets is kept as written.
    /// </summary>
    public string isShare
    {
      get { return _isShare; }
      set { _isShare = value; }
    }
    /// <summary>
    /// Private, so objects are built only through Instance(). The inherited collections must be
    /// assigned before any registration, because every later step calls Add or Contains on them.
    /// </summary>
    private CPara_10128()
    {
      _propertycollection = ParaPropertyCollection.Instance();
      _qurycollection = CQueryParaCollection.Instance();
      // The two Hashtables and the ArrayList are new and empty here. Within this constructor the
      // guards below therefore find no earlier entry, and each name goes in once.
      _list = new Hashtable();
      _column_list = new Hashtable();
      _arraylist = new ArrayList();
            

      // Each parameter takes four steps in this order: a ParaProperty with its direction and type,
      // the name appended to the ordered list, the name mapped to its caption, and the name mapped
      // to a CTableColumn with its position. The ContainsKey guards matter because Hashtable.Add
      // throws ArgumentException on a duplicate key; Contains keeps the ArrayList free of repeats.
      _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
      if (!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
      if (!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode", "登录用户");
      if (!_list.ContainsKey("OpCode")) _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 1));
      _propertycollection.Add(new ParaProperty("GroupField1", ParameterDirection.Input, SqlDbType.VarChar));
      if (!_arraylist.Contains("GroupField1")) _arraylist.Add("GroupField1");
      if (!_column_list.ContainsKey("GroupField1")) _column_list.Add("GroupField1", "树分组字段1");
      if (!_list.ContainsKey("GroupField1")) _list.Add("GroupField1", new CTableColumn("GroupField1", "", "VarChar", 2));
      _propertycollection.Add(new ParaProperty("GroupField2", ParameterDirection.Input, SqlDbType.VarChar));
      if (!_arraylist.Contains("GroupField2")) _arraylist.Add("GroupField2");
      if (!_column_list.ContainsKey("GroupField2")) _column_list.Add("GroupField2", "树分组字段2");
      if (!_list.ContainsKey("GroupField2")) _list.Add("GroupField2", new CTableColumn("GroupField2", "", "VarChar", 3));
      _propertycollection.Add(new ParaProperty("GroupField3", ParameterDirection.Input, SqlDbType.VarChar));
      if (!_arraylist.Contains("GroupField3")) _arraylist.Add("GroupField3");
      if (!_column_list.ContainsKey("GroupField3")) _column_list.Add("GroupField3", "树分组字段3");
      if (!_list.ContainsKey("GroupField3")) _list.Add("GroupField3", new CTableColumn("GroupField3", "", "VarChar", 4));
      _propertycollection.Add(new ParaProperty("ShowField", ParameterDirection.Input, SqlDbType.VarChar));
      if (!_arraylist.Contains("ShowField")) _arraylist.Add("ShowField");
      if (!_column_list.ContainsKey("ShowField")) _column_list.Add("ShowField", "客户显示字段");
      if (!_list.ContainsKey("ShowField")) _list.Add("ShowField", new CTableColumn("ShowField", "", "VarChar", 5));
      _propertycollection.Add(new ParaProperty("OrderField", ParameterDirection.Input, SqlDbType.VarChar));
      if (!_arraylist.Contains("OrderField")) _arraylist.Add("OrderField");
      if (!_column_list.ContainsKey("OrderField")) _column_list.Add("OrderField", "排序字段");
      if (!_list.ContainsKey("OrderField")) _list.Add("OrderField", new CTableColumn("OrderField", "", "VarChar", 6));
      _propertycollection.Add(new ParaProperty("JoinSql", ParameterDirection.Input, SqlDbType.VarChar));
      if (!_arraylist.Contains("JoinSql")) _arraylist.Add("JoinSql");
      if (!_column_list.ContainsKey("JoinSql")) _column_list.Add("JoinSql", "关联语句");
      if (!_list.ContainsKey("JoinSql")) _list.Add("JoinSql", new CTableColumn("JoinSql", "", "VarChar", 7));
      // Grouptype is the first Int parameter. The type string passed to CTableColumn matches the
      // SqlDbType given just above, as it does for every entry.
      _propertycollection.Add(new ParaProperty("Grouptype", ParameterDirection.Input, SqlDbType.Int));
      if (!_arraylist.Contains("Grouptype")) _arraylist.Add("Grouptype");
      if (!_column_list.ContainsKey("Grouptype")) _column_list.Add("Grouptype", "客户树显示类型");
      if (!_list.ContainsKey("Grouptype")) _list.Add("Grouptype", new CTableColumn("Grouptype", "", "Int", 8));
      _propertycollection.Add(new ParaProperty("OpSort", ParameterDirection.Input, SqlDbType.Int));
      if (!_arraylist.Contains("OpSort")) _arraylist.Add("OpSort");
      if (!_column_list.ContainsKey("OpSort")) _column_list.Add("OpSort", "人员排序类型");
      if (!_list.ContainsKey("OpSort")) _list.Add("OpSort", new CTableColumn("OpSort", "", "Int", 9));
      _propertycollection.Add(new ParaProperty("FilterValue", ParameterDirection.Input, SqlDbType.VarChar));
      if (!_arraylist.Contains("FilterValue")) _arraylist.Add("FilterValue");
      if (!_column_list.ContainsKey("FilterValue")) _column_list.Add("FilterValue", "查找内容");
      if (!_list.ContainsKey("FilterValue")) _list.Add("FilterValue", new CTableColumn("FilterValue", "", "VarChar", 10));
      _propertycollection.Add(new ParaProperty("CustOpCode", ParameterDirection.Input, SqlDbType.VarChar));
      if (!_arraylist.Contains("CustOpCode")) _arraylist.Add("CustOpCode");
      if (!_column_list.ContainsKey("CustOpCode")) _column_list.Add("CustOpCode", "业务员");
      if (!_list.ContainsKey("CustOpCode")) _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 11));
      // The position argument keeps counting in step with registration order, so CustId is 12 of
      // 17.
      _propertycollection.Add(new ParaProperty("CustId", ParameterDirection.Input, SqlDbType.Int));
      if (!_arraylist.Contains("CustId")) _arraylist.Add("CustId");
      if (!_column_list.ContainsKey("CustId")) _column_list.Add("CustId", "客户ID");
      if (!_list.ContainsKey("CustId")) _list.Add("CustId", new CTableColumn("CustId", "", "Int", 12));
      _propertycollection.Add(new ParaProperty("FilterName", ParameterDirection.Input, SqlDbType.VarChar));
      if (!_arraylist.Contains("FilterName")) _arraylist.Add("FilterName");
      if (!_column_list.ContainsKey("FilterName")) _column_list.Add("FilterName", "显示名称");
      if (!_list.ContainsKey("FilterName")) _list.Add("FilterName", new CTableColumn("FilterName", "", "VarChar", 13));
      _propertycollection.Add(new ParaProperty("Field1", ParameterDirection.Input, SqlDbType.VarChar));
      if (!_arraylist.Contains("Field1")) _arraylist.Add("Field1");
      if (!_column_list.ContainsKey("Field1")) _column_list.Add("Field1", "分组结果1");
      if (!_list.ContainsKey("Field1")) _list.Add("Field1", new CTableColumn("Field1", "", "VarChar", 14));
      _propertycollection.Add(new ParaProperty("Field2", ParameterDirection.Input, SqlDbType.VarChar));
      if (!_arraylist.Contains("Field2")) _arraylist.Add("Field2");
      if (!_column_list.ContainsKey("Field2")) _column_list.Add("Field2", "分组结果2");
      if (!_list.ContainsKey("Field2")) _list.Add("Field2", new CTableColumn("Field2", "", "VarChar", 15));
      _propertycollection.Add(new ParaProperty("Field3", ParameterDirection.Input, SqlDbType.VarChar));
      if (!_arraylist.Contains("Field3")) _arraylist.Add("Field3");
      if (!_column_list.ContainsKey("Field3")) _column_list.Add("Field3", "分组结果3");
      if (!_list.ContainsKey("Field3")) _list.Add("Field3", new CTableColumn("Field3", "", "VarChar", 16));
      // Last registration. Its position 17 equals the total count, so positions run from 1 to 17
      // with no gaps.
      _propertycollection.Add(new ParaProperty("isShare", ParameterDirection.Input, SqlDbType.VarChar));
      if (!_arraylist.Contains("isShare")) _arraylist.Add("isShare");
      if (!_column_list.ContainsKey("isShare")) _column_list.Add("isShare", "是否共享");
      if (!_list.ContainsKey("isShare")) _list.Add("isShare", new CTableColumn("isShare", "", "VarChar", 17));
    }
    /// <summary>
    /// Returns a new, separately registered object on every call rather than a shared one.
    /// </summary>
    public static CPara_10128 Instance()
    {
      return new CPara_10128();
    }
  }
}
