/*
 * Describes the parameter set for an operator's permission on a product catalog: four Input
 * parameters, each with a matching typed property. As in the other parameter classes, objects come
 * only from Instance. Its private constructor registers each name in _propertycollection,
 * _arraylist, _column_list and _list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using System.Collections ;
using System.Web ;

namespace PelteVio.Product
{
	/// <summary>
	///产品类别操作员权限
	/// </summary>
	public class CPara_50008:EvlaRa.DataLib.CParaBase
	{

    private string _OpCode = "";
    /// <summary>
    /// 操作员编码(string)
    /// </summary>
    public string OpCode
    {
      get
      {
        return _OpCode;
      }
      set
      {
        _OpCode = value;
      }
    }

    private int _TypeKindID = 0;
    /// <summary>
    /// 产品类型ID(int)
    /// </summary>
    public int TypeKindID
    {
      get
      {
        return _TypeKindID;
      }
      set
      {
        _TypeKindID = value;
      }
    }
    private int _ProductTypeID = 0;
    /// <summary>
    /// 产品目录编码(int)
    /// </summary>
    public int ProductTypeID
    {
      get
      {
        return _ProductTypeID;
      }
      set
      {
        _ProductTypeID = value;
      }
    }
    /// <summary>
    /// Held as a string but registered as SqlDbType.Char. The default is an empty string.
    /// </summary>
    private string _Status = "";
    /// <summary>
    /// 状态(string)
    /// </summary>
    public string Status
    {
      get
      {
        return _Status;
      }
      set
      {
        _Status = value;
      }
    }

    /// <summary>
    /// Fills the containers inherited from CParaBase. The four registrations below use different
    /// names, so no guard is ever skipped.
    /// </summary>
    private CPara_50008()
    {
      //当前参数的属性集合//
      _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
      //当前参数的查询条件属性集合//
      _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
      //当前参数列字典//
      _list = new System.Collections.Hashtable();
      //当前参数列名样式字典//
      _column_list = new System.Collections.Hashtable();
      //当前参数保存属性排序列表//
      _arraylist = new System.Collections.ArrayList();
      #region 所有临时字段
      // All four names are Input and none repeats. The CTableColumn ordinals 1 to 4 therefore
      // match the positions in _arraylist: OpCode, TypeKindID, ProductTypeID, Status.
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
      if (!_arraylist.Contains("OpCode"))
      {
        _arraylist.Add("OpCode");
      }
      if (!_column_list.ContainsKey("OpCode"))
      {
        _column_list.Add("OpCode","操作员");
      }
      if (!_list.ContainsKey("OpCode"))
      {
        _list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",1));
      }

      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeKindID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
      if (!_arraylist.Contains("TypeKindID"))
      {
        _arraylist.Add("TypeKindID");
      }
      if (!_column_list.ContainsKey("TypeKindID"))
      {
        _column_list.Add("TypeKindID","产品类型");
      }
      if (!_list.ContainsKey("TypeKindID"))
      {
        _list.Add("TypeKindID",new EvlaRa.DataLib.CTableColumn("TypeKindID","","Int",2));
      }

      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductTypeID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
      if (!_arraylist.Contains("ProductTypeID"))
      {
        _arraylist.Add("ProductTypeID");
      }
      if (!_column_list.ContainsKey("ProductTypeID"))
      {
        _column_list.Add("ProductTypeID","产品目录ID");
      }
      if (!_list.ContainsKey("ProductTypeID"))
      {
        _list.Add("ProductTypeID",new EvlaRa.DataLib.CTableColumn("ProductTypeID","","Int",3));
      }

      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
      if (!_arraylist.Contains("Status"))
      {
        _arraylist.Add("Status");
      }
      if (!_column_list.ContainsKey("Status"))
      {
        _column_list.Add("Status","状态");
      }
      if (!_list.ContainsKey("Status"))
      {
        _list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",4));
      }
      #endregion
    }

    /// <summary>
    /// 得到当前参数库的实例
    /// </summary>
    /// <returns></returns>
    public static CPara_50008 Instance()
    {

      // Returns a new object on every call, with new collections and default property values.
      return new CPara_50008(); 
    }
  }
}
