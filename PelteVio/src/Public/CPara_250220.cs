/*
 * Carries three integer parameter values for a call about a sub-box template reference: EditMode,
 * BoxID and ParentID. The private constructor registers all three as Input with SqlDbType.Int into
 * the CParaBase collections at positions 1 to 3, each caption equal to its name, and Instance()
 * creates the object.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.Public
{
  /// <summary>
  /// 子箱模板引用表
  /// </summary>
  public class CPara_250220:EvlaRa.DataLib.CParaBase
  {
    /// <summary>
    /// Each backing field starts at 0, so an unset property passes 0.
    /// </summary>
    private int _EditMode=new int();
    public int EditMode
    {
      set{ _EditMode=value;}
      get{return _EditMode;}
    }
    private int _BoxID=new int();
    public int BoxID
    {
      set{ _BoxID=value;}
      get{return _BoxID;}
    }
    private int _ParentID=new int();
    public int ParentID
    {
      set{ _ParentID=value;}
      get{return _ParentID;}
    }
    
  
  #region  自定义函数

	
	#endregion  自定义函数


    #region 构造函数，构造函数属性赋值
    /// <summary>
    /// 构造函数，构造函数类属性
    /// </summary>
    private  CPara_250220()
    {
      // The collections are built new for each object, so registrations do not carry over between
      // instances.
      _propertycollection=ParaPropertyCollection.Instance();
      _qurycollection=CQueryParaCollection.Instance();
      _list=new System.Collections.Hashtable();
      _column_list=new System.Collections.Hashtable();
      _arraylist=new System.Collections.ArrayList();
      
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
      // Unlike the ID values in the sibling parameter classes, BoxID is registered as Input only,
      // so no value is expected back through it.
      _propertycollection.Add(new ParaProperty("BoxID",ParameterDirection.Input, SqlDbType.Int));
      if(!_arraylist.Contains("BoxID"))
       {
         _arraylist.Add("BoxID");
       }
       if(!_column_list.ContainsKey("BoxID"))
       {
           	_column_list.Add("BoxID","BoxID");
       }
    
      if(!_list.ContainsKey("BoxID"))
      {
        _list.Add("BoxID",new CTableColumn("BoxID","","Int",2));
      }
      _propertycollection.Add(new ParaProperty("ParentID",ParameterDirection.Input, SqlDbType.Int));
      if(!_arraylist.Contains("ParentID"))
       {
         _arraylist.Add("ParentID");
       }
       if(!_column_list.ContainsKey("ParentID"))
       {
           	_column_list.Add("ParentID","ParentID");
       }
    
      if(!_list.ContainsKey("ParentID"))
      {
        _list.Add("ParentID",new CTableColumn("ParentID","","Int",3));
      }
    }
    #endregion

    #region 构造其它函数
    /// <summary>
    /// 构造函数
    /// </summary>
    public static CPara_250220 Instance()
    {
      // Each call creates a separate object.
      return new CPara_250220();
    }
    #endregion

  }
}
