/*
 * Holds two parameters, an int CustID and a string ApproveStatus, on a CParaBase-derived object
 * and registers both by name when Instance() builds it, as Input parameters at positions 1 and 2.
 */
using System;
using System.Collections;
using EvlaRa.DataLib;
using System.Data;

namespace PelteVio.Customer
{
  /// <summary>
  /// CPara_10127
  /// </summary>
  public class CPara_10127 : EvlaRa.DataLib.CParaBase
  {
		/// <summary>
		///客户ID
		/// </summary>
    private int _CustID;
    public int CustID
    {
      get { return _CustID; }
      set { _CustID = value; }
    }
    
		/// <summary>
		///审核状态：1审核，2生效
		/// </summary>
    private string _ApproveStatus = "";
    public string ApproveStatus
    {
      get { return _ApproveStatus; }
      set { _ApproveStatus = value; }
    }
    /// <summary>
    /// Private, so objects come only from Instance(). Unlike the other classes, this one registers
    /// both captions as empty strings.
    /// </summary>
    private CPara_10127()
    {
      _propertycollection = ParaPropertyCollection.Instance();
      _qurycollection = CQueryParaCollection.Instance();
      _list = new Hashtable();
      _column_list = new Hashtable();
      _arraylist = new ArrayList();
            

      _propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
      if (!_arraylist.Contains("CustID")) _arraylist.Add("CustID");
      if (!_column_list.ContainsKey("CustID")) _column_list.Add("CustID", "");
      if (!_list.ContainsKey("CustID")) _list.Add("CustID", new CTableColumn("CustID", "", "Int", 1));
      // ApproveStatus is a string property, but it is registered as SqlDbType.Char with the type
      // text "Char".
      _propertycollection.Add(new ParaProperty("ApproveStatus", ParameterDirection.Input, SqlDbType.Char));
      if (!_arraylist.Contains("ApproveStatus")) _arraylist.Add("ApproveStatus");
      if (!_column_list.ContainsKey("ApproveStatus")) _column_list.Add("ApproveStatus", "");
      if (!_list.ContainsKey("ApproveStatus")) _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "", "Char", 2));
    }
    /// <summary>
    /// Returns a new object on every call rather than a shared instance.
    /// </summary>
    public static CPara_10127 Instance()
    {
      return new CPara_10127();
    }
  }
}
