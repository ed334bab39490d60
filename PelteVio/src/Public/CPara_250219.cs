/*
 * Carries five integer parameter values for a reference row that links a custom field to a scheme:
 * EditMode, RefID, FieldID, SchemeID and SortID. The private constructor registers them in that
 * order into the CParaBase collections, giving positions 1 to 5, and Instance() is the only way to
 * create an object.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.Public
{
  /// <summary>
  /// 自定义字段方案引用表
  /// </summary>
  public class CPara_250219:EvlaRa.DataLib.CParaBase
  {
    /// <summary>
    /// Every backing field here is an int that starts at 0, so an unset property passes 0.
    /// </summary>
    private int _EditMode=new int();
    public int EditMode
    {
      set{ _EditMode=value;}
      get{return _EditMode;}
    }
    /// <summary>
    /// RefID is the one value registered as InputOutput, so it can carry a value back from the
    /// call.
    /// </summary>
    private int _RefID=new int();
    public int RefID
    {
      set{ _RefID=value;}
      get{return _RefID;}
    }
    private int _FieldID=new int();
    public int FieldID
    {
      set{ _FieldID=value;}
      get{return _FieldID;}
    }
    private int _SchemeID=new int();
    public int SchemeID
    {
      set{ _SchemeID=value;}
      get{return _SchemeID;}
    }
    private int _SortID=new int();
    public int SortID
    {
      set{ _SortID=value;}
      get{return _SortID;}
    }

    
  
  #region  自定义函数

	
	#endregion  自定义函数


    #region 构造函数，构造函数属性赋值
    /// <summary>
    /// 构造函数，构造函数类属性
    /// </summary>
    private  CPara_250219()
    {
      // The collections are created per object, so each instance starts with empty registrations.
      _propertycollection=ParaPropertyCollection.Instance();
      _qurycollection=CQueryParaCollection.Instance();
      _list=new System.Collections.Hashtable();
      _column_list=new System.Collections.Hashtable();
      _arraylist=new System.Collections.ArrayList();
      
      // Each block registers the value's parameter direction and SQL type, its name in order, its
      // caption, and a CTableColumn with its 1-based position.
      _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input, SqlDbType.Int));
      if(!_arraylist.Contains("EditMode"))
       {
         _arraylist.Add("EditMode");
       }
       if(!_column_list.ContainsKey("EditMode"))
       {
           	_column_list.Add("EditMode","EditMode");
       }
    
      if(!_list.ContainsKey("EditMode"))
      {
        _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
      }
      _propertycollection.Add(new ParaProperty("RefID",ParameterDirection.InputOutput, SqlDbType.Int));
      if(!_arraylist.Contains("RefID"))
       {
         _arraylist.Add("RefID");
       }
       if(!_column_list.ContainsKey("RefID"))
       {
           	// The caption for RefID is "ID", but the key is still RefID, so any lookup by name
           	// must use RefID.
           	_column_list.Add("RefID","ID");
       }
    
      if(!_list.ContainsKey("RefID"))
      {
        _list.Add("RefID",new CTableColumn("RefID","","Int",2));
      }
      _propertycollection.Add(new ParaProperty("FieldID",ParameterDirection.Input, SqlDbType.Int));
      if(!_arraylist.Contains("FieldID"))
       {
         _arraylist.Add("FieldID");
       }
       if(!_column_list.ContainsKey("FieldID"))
       {
           	_column_list.Add("FieldID","自定义字段ID");
       }
    
      if(!_list.ContainsKey("FieldID"))
      {
        _list.Add("FieldID",new CTableColumn("FieldID","","Int",3));
      }
      _propertycollection.Add(new ParaProperty("SchemeID",ParameterDirection.Input, SqlDbType.Int));
      if(!_arraylist.Contains("SchemeID"))
       {
         _arraylist.Add("SchemeID");
       }
       if(!_column_list.ContainsKey("SchemeID"))
       {
           	_column_list.Add("SchemeID","方案ID");
       }
    
      if(!_list.ContainsKey("SchemeID"))
      {
        _list.Add("SchemeID",new CTableColumn("SchemeID","","Int",4));
      }
      _propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input, SqlDbType.Int));
      if(!_arraylist.Contains("SortID"))
       {
         _arraylist.Add("SortID");
       }
       if(!_column_list.ContainsKey("SortID"))
       {
           	_column_list.Add("SortID","排序");
       }
    
      if(!_list.ContainsKey("SortID"))
      {
        _list.Add("SortID",new CTableColumn("SortID","","Int",5));
      }
    }
    #endregion

    #region 构造其它函数
    /// <summary>
    /// 构造函数
    /// </summary>
    public static CPara_250219 Instance()
    {
      // Returns a new object on every call. No instance is reused.
      return new CPara_250219();
    }
    #endregion

  }
}
