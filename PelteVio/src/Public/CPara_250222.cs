/*
 * Carries three input parameters for a call about a named table: the table name, a local maximum
 * id and a local maximum version number. The constructor registers them into the CParaBase
 * collections at positions 1 to 3, all with ParameterDirection.Input, and Instance() creates the
 * object.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.Public
{
  /// <summary>
  /// 数据库的指定表 返回最大ID 
  /// </summary>
  public class CPara_250222:EvlaRa.DataLib.CParaBase
  {
    /// <summary>
    /// The keys here are lowercase, and each registered name is spelled exactly like the property
    /// that holds its value, so a rename has to change both.
    /// </summary>
    private string _tablename="";
    public string tablename
    {
      set{ _tablename=value;}
      get{return _tablename;}
    }
    /// <summary>
    /// localmaxid and localmaxver start at 0, so an unset value passes 0.
    /// </summary>
    private int _localmaxid=new int();
    public int localmaxid
    {
      set{ _localmaxid=value;}
      get{return _localmaxid;}
    }
    private int _localmaxver=new int();
    public int localmaxver
    {
      set{ _localmaxver=value;}
      get{return _localmaxver;}
    }
    
  
  #region  自定义函数

	
	#endregion  自定义函数


    #region 构造函数，构造函数属性赋值
    /// <summary>
    /// 构造函数，构造函数类属性
    /// </summary>
    private  CPara_250222()
    {
      _propertycollection=ParaPropertyCollection.Instance();
      _qurycollection=CQueryParaCollection.Instance();
      _list=new System.Collections.Hashtable();
      _column_list=new System.Collections.Hashtable();
      _arraylist=new System.Collections.ArrayList();
      
      // All three values are registered as Input, so none of them is set up to receive a value
      // back from the call.
      _propertycollection.Add(new ParaProperty("tablename",ParameterDirection.Input, SqlDbType.VarChar));
      if(!_arraylist.Contains("tablename"))
       {
         _arraylist.Add("tablename");
       }
       if(!_column_list.ContainsKey("tablename"))
       {
           	_column_list.Add("tablename","表名称");
       }
    
      if(!_list.ContainsKey("tablename"))
      {
        _list.Add("tablename",new CTableColumn("tablename","","VarChar",1));
      }
      _propertycollection.Add(new ParaProperty("localmaxid",ParameterDirection.Input, SqlDbType.Int));
      if(!_arraylist.Contains("localmaxid"))
       {
         _arraylist.Add("localmaxid");
       }
       if(!_column_list.ContainsKey("localmaxid"))
       {
           	_column_list.Add("localmaxid","本地最大id");
       }
    
      if(!_list.ContainsKey("localmaxid"))
      {
        _list.Add("localmaxid",new CTableColumn("localmaxid","","Int",2));
      }
      _propertycollection.Add(new ParaProperty("localmaxver",ParameterDirection.Input, SqlDbType.Int));
      if(!_arraylist.Contains("localmaxver"))
       {
         _arraylist.Add("localmaxver");
       }
       if(!_column_list.ContainsKey("localmaxver"))
       {
           	_column_list.Add("localmaxver","本地最大版本号");
       }
    
      if(!_list.ContainsKey("localmaxver"))
      {
        _list.Add("localmaxver",new CTableColumn("localmaxver","","Int",3));
      }
    }
    #endregion

    #region 构造其它函数
    /// <summary>
    /// 构造函数
    /// </summary>
    public static CPara_250222 Instance()
    {
      // Returns a new object on every call.
      return new CPara_250222();
    }
    #endregion

  }
}
