/*
 * Describes five input parameters: ChangeType, ProductTypeID, OwnerCustID, OwnerOpCode and
 * OwnerName. Values sit in fields behind plain get/set properties. The private constructor
 * registers each parameter's name, SQL type, display caption and position (1 to 5) in the
 * collections inherited from CParaBase. Instance is the only way to build one and returns a new
 * object each time.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Product{
public class CPara_50006:CParaBase
{
/// <summary>
/// The int fields default to 0 and the two string fields to "".
/// </summary>
private int _ChangeType;
private int _ProductTypeID;
private int _OwnerCustID;
private string _OwnerOpCode="";
private string _OwnerName="";
 #region "公开属性"
public int ChangeType{
get{  return _ChangeType; }
set{  _ChangeType=value; }
}//end property ChangeType
public int ProductTypeID{
get{  return _ProductTypeID; }
set{  _ProductTypeID=value; }
}//end property ProductTypeID
public int OwnerCustID{
get{  return _OwnerCustID; }
set{  _OwnerCustID=value; }
}//end property OwnerCustID
public string OwnerOpCode{
get{  return _OwnerOpCode; }
set{  _OwnerOpCode=value; }
}//end property OwnerOpCode
public string OwnerName{
get{  return _OwnerName; }
set{  _OwnerName=value; }
}//end property OwnerName
#endregion
/// <summary>
/// Follows the same registration pattern as the other parameter classes here, with positions
/// running from 1 for ChangeType to 5 for OwnerName in block order.
/// </summary>
private CPara_50006() {
_propertycollection =ParaPropertyCollection.Instance();
_qurycollection = CQueryParaCollection.Instance();
this._list = new System.Collections.Hashtable();
_column_list = new System.Collections.Hashtable();
_arraylist = new System.Collections.ArrayList();

#region "参数"
// ChangeType and the ID fields are registered as SqlDbType.Int to match their int properties, and
// OwnerOpCode and OwnerName as VarChar to match their string properties.
_propertycollection.Add(new ParaProperty("ChangeType",ParameterDirection.Input,System.Data.SqlDbType.Int));
if( !_arraylist.Contains("ChangeType") ){
_arraylist.Add("ChangeType");
}
if( !_column_list.ContainsKey("ChangeType")){
_column_list.Add("ChangeType","转移方式");
}
// The ContainsKey check keeps Hashtable.Add from throwing if the same key is registered twice.
if(!_list.ContainsKey("ChangeType")){
  _list.Add("ChangeType",new CTableColumn("ChangeType","","Int",1));
}
//结束参数定义
#endregion
#region "参数"
_propertycollection.Add(new ParaProperty("ProductTypeID",ParameterDirection.Input,System.Data.SqlDbType.Int));
if( !_arraylist.Contains("ProductTypeID") ){
_arraylist.Add("ProductTypeID");
}
if( !_column_list.ContainsKey("ProductTypeID")){
_column_list.Add("ProductTypeID","产品目录ID");
}
if(!_list.ContainsKey("ProductTypeID")){
  _list.Add("ProductTypeID",new CTableColumn("ProductTypeID","","Int",2));
}
//结束参数定义
#endregion
#region "参数"
_propertycollection.Add(new ParaProperty("OwnerCustID",ParameterDirection.Input,System.Data.SqlDbType.Int));
if( !_arraylist.Contains("OwnerCustID") ){
_arraylist.Add("OwnerCustID");
}
if( !_column_list.ContainsKey("OwnerCustID")){
_column_list.Add("OwnerCustID","客户");
}
if(!_list.ContainsKey("OwnerCustID")){
  _list.Add("OwnerCustID",new CTableColumn("OwnerCustID","","Int",3));
}
//结束参数定义
#endregion
#region "参数"
_propertycollection.Add(new ParaProperty("OwnerOpCode",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
if( !_arraylist.Contains("OwnerOpCode") ){
_arraylist.Add("OwnerOpCode");
}
if( !_column_list.ContainsKey("OwnerOpCode")){
_column_list.Add("OwnerOpCode","操作员");
}
if(!_list.ContainsKey("OwnerOpCode")){
  _list.Add("OwnerOpCode",new CTableColumn("OwnerOpCode","","VarChar",4));
}
//结束参数定义
#endregion
#region "参数"
_propertycollection.Add(new ParaProperty("OwnerName",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
if( !_arraylist.Contains("OwnerName") ){
_arraylist.Add("OwnerName");
}
if( !_column_list.ContainsKey("OwnerName")){
_column_list.Add("OwnerName","操作员");
}
if(!_list.ContainsKey("OwnerName")){
  _list.Add("OwnerName",new CTableColumn("OwnerName","","VarChar",5));
}
//结束参数定义
#endregion
}//end of constructor for CPara_50006
/// <summary>
/// Each call runs the constructor again, rebuilding all registrations for the new object.
/// </summary>
public static CPara_50006 Instance()
{
return new CPara_50006();
}//end of instance
} //end of CPara_50006;
}
