/*
 * Holds the parameter values for one database call: EditMode, ID, and nine values that describe a
 * field of a view (view name, field name, caption, dictionary name, type, length, precision type,
 * sort order and status). The private constructor builds the metadata that the CParaBase base
 * class works from. It registers each of the eleven values, in declaration order, into four
 * places: the parameter property collection with its direction and SqlDbType, the ordered name
 * list, the name-to-caption table, and the name-to-column table with a 1-based position. Callers
 * create objects through Instance() and then set the properties.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.Public
{
  /// <summary>
  /// 接口支持，新开一个表支持接口
  /// </summary>
  public class CPara_250215:EvlaRa.DataLib.CParaBase
  {
    /// <summary>
    /// Backing fields start at their defaults: new int() is 0 and each string starts empty, so an
    /// unset property holds 0 or an empty string rather than null.
    /// </summary>
    private int _EditMode=new int();
    public int EditMode
    {
      set{ _EditMode=value;}
      get{return _EditMode;}
    }
    /// <summary>
    /// ID is the only value registered as InputOutput in the constructor, so it is the one
    /// parameter that can carry a value back from the call as well as into it.
    /// </summary>
    private int _ID=new int();
    public int ID
    {
      set{ _ID=value;}
      get{return _ID;}
    }
    private string _ViewName="";
    public string ViewName
    {
      set{ _ViewName=value;}
      get{return _ViewName;}
    }
    private string _FieldName="";
    public string FieldName
    {
      set{ _FieldName=value;}
      get{return _FieldName;}
    }
    private string _FieldCaption="";
    public string FieldCaption
    {
      set{ _FieldCaption=value;}
      get{return _FieldCaption;}
    }
    private string _DictName="";
    public string DictName
    {
      set{ _DictName=value;}
      get{return _DictName;}
    }
    private int _FieldType=new int();
    public int FieldType
    {
      set{ _FieldType=value;}
      get{return _FieldType;}
    }
    private int _FieldLen=new int();
    public int FieldLen
    {
      set{ _FieldLen=value;}
      get{return _FieldLen;}
    }
    private int _PrecisionType=new int();
    public int PrecisionType
    {
      set{ _PrecisionType=value;}
      get{return _PrecisionType;}
    }
    private int _SortID=new int();
    public int SortID
    {
      set{ _SortID=value;}
      get{return _SortID;}
    }
    /// <summary>
    /// Status is a C# string but is registered as SqlDbType.Char, a fixed-length SQL type.
    /// </summary>
    private string _Status="";
    public string Status
    {
      set{ _Status=value;}
      get{return _Status;}
    }
    
  
  #region  自定义函数

	
	#endregion  自定义函数


    #region 构造函数，构造函数属性赋值
    /// <summary>
    /// 构造函数，构造函数类属性
    /// </summary>
    private  CPara_250215()
    {
      // The base-class collections are assigned only here, so an object is usable only after this
      // constructor has run, and Instance ensures that it has.
      _propertycollection=ParaPropertyCollection.Instance();
      _qurycollection=CQueryParaCollection.Instance();
      // _list, _column_list and _arraylist are created new for every object, so registrations
      // never carry over from another instance.
      _list=new System.Collections.Hashtable();
      _column_list=new System.Collections.Hashtable();
      _arraylist=new System.Collections.ArrayList();
      
      // Each value is registered as a block of four steps: the parameter property with its
      // direction and SQL type, the name in the ordered list, the caption, and a CTableColumn
      // whose last argument is its 1-based position. For example, Status is the eleventh block and
      // gets 11.
      _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input, SqlDbType.Int));
      // ArrayList keeps insertion order, so the order of these blocks is the order of the names in
      // _arraylist.
      if(!_arraylist.Contains("EditMode"))
       {
         _arraylist.Add("EditMode");
       }
       // Hashtable.Add throws ArgumentException when the key is already present, so this
       // ContainsKey check skips a repeated name instead of failing.
       if(!_column_list.ContainsKey("EditMode"))
       {
           	_column_list.Add("EditMode","EditMode");
       }
    
      if(!_list.ContainsKey("EditMode"))
      {
        _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
      }
      // Moving this block, or adding one before it, shifts every later position number by one. For
      // example, ViewName would go from 3 to 4.
      _propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput, SqlDbType.Int));
      if(!_arraylist.Contains("ID"))
       {
         _arraylist.Add("ID");
       }
       if(!_column_list.ContainsKey("ID"))
       {
           	// EditMode, ID and SortID use their own key as the caption. The other values map to a
           	// separate caption string.
           	_column_list.Add("ID","ID");
       }
    
      if(!_list.ContainsKey("ID"))
      {
        _list.Add("ID",new CTableColumn("ID","","Int",2));
      }
      _propertycollection.Add(new ParaProperty("ViewName",ParameterDirection.Input, SqlDbType.VarChar));
      if(!_arraylist.Contains("ViewName"))
       {
         _arraylist.Add("ViewName");
       }
       if(!_column_list.ContainsKey("ViewName"))
       {
           	_column_list.Add("ViewName","视图名");
       }
    
      if(!_list.ContainsKey("ViewName"))
      {
        _list.Add("ViewName",new CTableColumn("ViewName","","VarChar",3));
      }
      _propertycollection.Add(new ParaProperty("FieldName",ParameterDirection.Input, SqlDbType.VarChar));
      if(!_arraylist.Contains("FieldName"))
       {
         _arraylist.Add("FieldName");
       }
       if(!_column_list.ContainsKey("FieldName"))
       {
           	_column_list.Add("FieldName","字段名");
       }
    
      if(!_list.ContainsKey("FieldName"))
      {
        _list.Add("FieldName",new CTableColumn("FieldName","","VarChar",4));
      }
      _propertycollection.Add(new ParaProperty("FieldCaption",ParameterDirection.Input, SqlDbType.VarChar));
      if(!_arraylist.Contains("FieldCaption"))
       {
         _arraylist.Add("FieldCaption");
       }
       if(!_column_list.ContainsKey("FieldCaption"))
       {
           	_column_list.Add("FieldCaption","字段标题");
       }
    
      if(!_list.ContainsKey("FieldCaption"))
      {
        _list.Add("FieldCaption",new CTableColumn("FieldCaption","","VarChar",5));
      }
      _propertycollection.Add(new ParaProperty("DictName",ParameterDirection.Input, SqlDbType.VarChar));
      if(!_arraylist.Contains("DictName"))
       {
         _arraylist.Add("DictName");
       }
       if(!_column_list.ContainsKey("DictName"))
       {
           	_column_list.Add("DictName","字典名称");
       }
    
      if(!_list.ContainsKey("DictName"))
      {
        _list.Add("DictName",new CTableColumn("DictName","","VarChar",6));
      }
      _propertycollection.Add(new ParaProperty("FieldType",ParameterDirection.Input, SqlDbType.Int));
      if(!_arraylist.Contains("FieldType"))
       {
         _arraylist.Add("FieldType");
       }
       if(!_column_list.ContainsKey("FieldType"))
       {
           	_column_list.Add("FieldType","字段类型");
       }
    
      if(!_list.ContainsKey("FieldType"))
      {
        _list.Add("FieldType",new CTableColumn("FieldType","","Int",7));
      }
      _propertycollection.Add(new ParaProperty("FieldLen",ParameterDirection.Input, SqlDbType.Int));
      if(!_arraylist.Contains("FieldLen"))
       {
         _arraylist.Add("FieldLen");
       }
       if(!_column_list.ContainsKey("FieldLen"))
       {
           	_column_list.Add("FieldLen","字段长度");
       }
    
      if(!_list.ContainsKey("FieldLen"))
      {
        _list.Add("FieldLen",new CTableColumn("FieldLen","","Int",8));
      }
      _propertycollection.Add(new ParaProperty("PrecisionType",ParameterDirection.Input, SqlDbType.Int));
      if(!_arraylist.Contains("PrecisionType"))
       {
         _arraylist.Add("PrecisionType");
       }
       if(!_column_list.ContainsKey("PrecisionType"))
       {
           	_column_list.Add("PrecisionType","小数类型");
       }
    
      if(!_list.ContainsKey("PrecisionType"))
      {
        _list.Add("PrecisionType",new CTableColumn("PrecisionType","","Int",9));
      }
      _propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input, SqlDbType.Int));
      if(!_arraylist.Contains("SortID"))
       {
         _arraylist.Add("SortID");
       }
       if(!_column_list.ContainsKey("SortID"))
       {
           	_column_list.Add("SortID","SortID");
       }
    
      if(!_list.ContainsKey("SortID"))
      {
        _list.Add("SortID",new CTableColumn("SortID","","Int",10));
      }
      _propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input, SqlDbType.Char));
      if(!_arraylist.Contains("Status"))
       {
         _arraylist.Add("Status");
       }
       if(!_column_list.ContainsKey("Status"))
       {
           	_column_list.Add("Status","状态");
       }
    
      if(!_list.ContainsKey("Status"))
      {
        // Status is the last block, so 11 is also the count of registered values. A field appended
        // after it would need position 12.
        _list.Add("Status",new CTableColumn("Status","","Char",11));
      }
    }
    #endregion

    #region 构造其它函数
    /// <summary>
    /// 构造函数
    /// </summary>
    public static CPara_250215 Instance()
    {
      // Each call builds a fresh object with its own collections. Nothing is cached or shared
      // here.
      return new CPara_250215();
    }
    #endregion

  }
}
