/*
 * Holds the parameter values for one database call about an import scheme: EditMode and ID, plus
 * source and destination module IDs, an import event kind, a bill mark source type, a bill mark
 * type list, a sort value and a status, which makes nine values in all. The private constructor
 * registers each value, in that order, into the CParaBase collections: the parameter property
 * collection with its direction and SqlDbType, the ordered name list, the name-to-caption table,
 * and the name-to-column table with a 1-based position. Objects are created only through
 * Instance(), and callers then fill in the properties.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.Public
{
  /// <summary>
  /// 报关导入方案
  /// </summary>
  public class CPara_250217:EvlaRa.DataLib.CParaBase
  {
    /// <summary>
    /// Backing fields start at 0 for the integers and an empty string for the strings, so an unset
    /// property never holds null.
    /// </summary>
    private int _EditMode=new int();
    public int EditMode
    {
      set{ _EditMode=value;}
      get{return _EditMode;}
    }
    /// <summary>
    /// ID is registered as InputOutput, unlike every other value here, so it can come back from the
    /// call as well as go in.
    /// </summary>
    private int _ID=new int();
    public int ID
    {
      set{ _ID=value;}
      get{return _ID;}
    }
    private int _SourceModuleID=new int();
    public int SourceModuleID
    {
      set{ _SourceModuleID=value;}
      get{return _SourceModuleID;}
    }
    private int _DestModuleID=new int();
    public int DestModuleID
    {
      set{ _DestModuleID=value;}
      get{return _DestModuleID;}
    }
    private int _ImportEventKind=new int();
    public int ImportEventKind
    {
      set{ _ImportEventKind=value;}
      get{return _ImportEventKind;}
    }
    private int _BillMarkSourceType=new int();
    public int BillMarkSourceType
    {
      set{ _BillMarkSourceType=value;}
      get{return _BillMarkSourceType;}
    }
    /// <summary>
    /// BillMarkTypes is a single string registered as VarChar, so any list it holds travels as one
    /// text value.
    /// </summary>
    private string _BillMarkTypes="";
    public string BillMarkTypes
    {
      set{ _BillMarkTypes=value;}
      get{return _BillMarkTypes;}
    }
    private int _SortID=new int();
    public int SortID
    {
      set{ _SortID=value;}
      get{return _SortID;}
    }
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
    private  CPara_250217()
    {
      // These base-class collections are set up only here. The three lists below are new for every
      // object, so no registration leaks between instances.
      _propertycollection=ParaPropertyCollection.Instance();
      _qurycollection=CQueryParaCollection.Instance();
      _list=new System.Collections.Hashtable();
      _column_list=new System.Collections.Hashtable();
      _arraylist=new System.Collections.ArrayList();
      
      // Each value follows the same four-step block. The final CTableColumn argument numbers the
      // values 1 to 9 in the order the blocks appear.
      _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input, SqlDbType.Int));
      if(!_arraylist.Contains("EditMode"))
       {
         _arraylist.Add("EditMode");
       }
       // Hashtable.Add throws on a duplicate key, so the ContainsKey guard skips a name that is
       // already present instead of failing.
       if(!_column_list.ContainsKey("EditMode"))
       {
           	_column_list.Add("EditMode","EditMode");
       }
    
      if(!_list.ContainsKey("EditMode"))
      {
        _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
      }
      _propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput, SqlDbType.Int));
      if(!_arraylist.Contains("ID"))
       {
         _arraylist.Add("ID");
       }
       if(!_column_list.ContainsKey("ID"))
       {
           	_column_list.Add("ID","ID");
       }
    
      if(!_list.ContainsKey("ID"))
      {
        _list.Add("ID",new CTableColumn("ID","","Int",2));
      }
      _propertycollection.Add(new ParaProperty("SourceModuleID",ParameterDirection.Input, SqlDbType.Int));
      if(!_arraylist.Contains("SourceModuleID"))
       {
         _arraylist.Add("SourceModuleID");
       }
       if(!_column_list.ContainsKey("SourceModuleID"))
       {
           	_column_list.Add("SourceModuleID","导入来源模块");
       }
    
      if(!_list.ContainsKey("SourceModuleID"))
      {
        _list.Add("SourceModuleID",new CTableColumn("SourceModuleID","","Int",3));
      }
      _propertycollection.Add(new ParaProperty("DestModuleID",ParameterDirection.Input, SqlDbType.Int));
      if(!_arraylist.Contains("DestModuleID"))
       {
         _arraylist.Add("DestModuleID");
       }
       if(!_column_list.ContainsKey("DestModuleID"))
       {
           	_column_list.Add("DestModuleID","导入目标模块");
       }
    
      if(!_list.ContainsKey("DestModuleID"))
      {
        _list.Add("DestModuleID",new CTableColumn("DestModuleID","","Int",4));
      }
      _propertycollection.Add(new ParaProperty("ImportEventKind",ParameterDirection.Input, SqlDbType.Int));
      if(!_arraylist.Contains("ImportEventKind"))
       {
         _arraylist.Add("ImportEventKind");
       }
       if(!_column_list.ContainsKey("ImportEventKind"))
       {
           	_column_list.Add("ImportEventKind","导入事件类型");
       }
    
      if(!_list.ContainsKey("ImportEventKind"))
      {
        _list.Add("ImportEventKind",new CTableColumn("ImportEventKind","","Int",5));
      }
      _propertycollection.Add(new ParaProperty("BillMarkSourceType",ParameterDirection.Input, SqlDbType.Int));
      if(!_arraylist.Contains("BillMarkSourceType"))
       {
         _arraylist.Add("BillMarkSourceType");
       }
       if(!_column_list.ContainsKey("BillMarkSourceType"))
       {
           	_column_list.Add("BillMarkSourceType","唛头导入来源类型");
       }
    
      if(!_list.ContainsKey("BillMarkSourceType"))
      {
        _list.Add("BillMarkSourceType",new CTableColumn("BillMarkSourceType","","Int",6));
      }
      _propertycollection.Add(new ParaProperty("BillMarkTypes",ParameterDirection.Input, SqlDbType.VarChar));
      if(!_arraylist.Contains("BillMarkTypes"))
       {
         _arraylist.Add("BillMarkTypes");
       }
       if(!_column_list.ContainsKey("BillMarkTypes"))
       {
           	_column_list.Add("BillMarkTypes","唛头类型列表");
       }
    
      if(!_list.ContainsKey("BillMarkTypes"))
      {
        _list.Add("BillMarkTypes",new CTableColumn("BillMarkTypes","","VarChar",7));
      }
      // SortID is the eighth block and gets position 8. Inserting a block before it would renumber
      // it and every later value.
      _propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input, SqlDbType.Int));
      if(!_arraylist.Contains("SortID"))
       {
         _arraylist.Add("SortID");
       }
       if(!_column_list.ContainsKey("SortID"))
       {
           	_column_list.Add("SortID","排序值");
       }
    
      if(!_list.ContainsKey("SortID"))
      {
        _list.Add("SortID",new CTableColumn("SortID","","Int",8));
      }
      // Status is a C# string but is registered as the fixed-length SqlDbType.Char.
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
        // Status is the last block, so its position 9 equals the number of registered values.
        _list.Add("Status",new CTableColumn("Status","","Char",9));
      }
    }
    #endregion

    #region 构造其它函数
    /// <summary>
    /// 构造函数
    /// </summary>
    public static CPara_250217 Instance()
    {
      // Each call returns a new object with freshly built collections. Nothing is cached.
      return new CPara_250217();
    }
    #endregion

  }
}
