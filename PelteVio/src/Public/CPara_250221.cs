/*
 * Carries parameters for a call about a default image view: one string input, ImageStr, and an
 * Image entry registered as a return value. The constructor registers both entries into the
 * CParaBase collections at positions 1 and 2, and Instance() creates the object.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.Public
{
  /// <summary>
  /// 图片的默认视图
  /// </summary>
  public class CPara_250221:EvlaRa.DataLib.CParaBase
  {
    /// <summary>
    /// ImageStr starts as an empty string, so an unset value is passed as empty text rather than
    /// null.
    /// </summary>
    private string _ImageStr="";
    public string ImageStr
    {
      set{ _ImageStr=value;}
      get{return _ImageStr;}
    }
    
  
  #region  自定义函数

	
	#endregion  自定义函数


    #region 构造函数，构造函数属性赋值
    /// <summary>
    /// 构造函数，构造函数类属性
    /// </summary>
    private  CPara_250221()
    {
      _propertycollection=ParaPropertyCollection.Instance();
      _qurycollection=CQueryParaCollection.Instance();
      _list=new System.Collections.Hashtable();
      _column_list=new System.Collections.Hashtable();
      _arraylist=new System.Collections.ArrayList();
      
      _propertycollection.Add(new ParaProperty("ImageStr",ParameterDirection.Input, SqlDbType.VarChar));
      if(!_arraylist.Contains("ImageStr"))
       {
         _arraylist.Add("ImageStr");
       }
       if(!_column_list.ContainsKey("ImageStr"))
       {
           	_column_list.Add("ImageStr","图片字符串");
       }
    
      if(!_list.ContainsKey("ImageStr"))
      {
        _list.Add("ImageStr",new CTableColumn("ImageStr","","VarChar",1));
      }
      // Image is registered with ParameterDirection.ReturnValue and SqlDbType.Image. This class
      // declares no Image property, so the entry exists only in the registered collections.
      _propertycollection.Add(new ParaProperty("Image",ParameterDirection.ReturnValue, SqlDbType.Image));
      if(!_arraylist.Contains("Image"))
       {
         _arraylist.Add("Image");
       }
       if(!_column_list.ContainsKey("Image"))
       {
           	_column_list.Add("Image","图片");
       }
    
      if(!_list.ContainsKey("Image"))
      {
        _list.Add("Image",new CTableColumn("Image","","Image",2));
      }
    }
    #endregion

    #region 构造其它函数
    /// <summary>
    /// 构造函数
    /// </summary>
    public static CPara_250221 Instance()
    {
      // Each call creates a separate object.
      return new CPara_250221();
    }
    #endregion

  }
}
