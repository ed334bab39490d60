/*
 * Describes seven input parameters: ProductTypeID, NewTypeName, OwnerType, OwnerCustID,
 * OwnerOpCode, OwnerName and ParentID. Each is held in a field exposed through a plain get/set
 * property. A private constructor, run only through Instance, registers every parameter in the
 * inherited collections in that order, so the position numbers run from 1 to 7. The string fields
 * start as empty strings and the int fields as 0, so an unset property never reads as null.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Product{
public class CPara_50005:CParaBase
{
/// <summary>
/// These field names match the parameter keys used in the constructor, so the two must be kept in
/// step when a parameter is added or renamed.
/// </summary>
private int _ProductTypeID;
private string _NewTypeName="";
private string _OwnerType="";
private int _OwnerCustID;
private string _OwnerOpCode="";
private string _OwnerName="";
private int _ParentID;
 #region "公开属性"
public int ProductTypeID{
get{  return _ProductTypeID; }
set{  _ProductTypeID=value; }
}//end property ProductTypeID
public string NewTypeName{
get{  return _NewTypeName; }
set{  _NewTypeName=value; }
}//end property NewTypeName
/// <summary>
/// OwnerType is a string property but is registered as SqlDbType.Char with the type name "Char".
/// NewTypeName, OwnerOpCode and OwnerName are registered as VarChar.
/// </summary>
public string OwnerType{
get{  return _OwnerType; }
set{  _OwnerType=value; }
}//end property OwnerType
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
public int ParentID{
get{  return _ParentID; }
set{  _ParentID=value; }
}//end property ParentID
#endregion
/// <summary>
/// _arraylist keeps names in the order the blocks run, while the CTableColumn position is written
/// by hand (1 for ProductTypeID through 7 for ParentID). A new block therefore needs both kept in
/// step.
/// </summary>
private CPara_50005() {
_propertycollection =ParaPropertyCollection.Instance();
_qurycollection = CQueryParaCollection.Instance();
this._list = new System.Collections.Hashtable();
_column_list = new System.Collections.Hashtable();
_arraylist = new System.Collections.ArrayList();

#region "参数"
// Unlike the other three collections, _propertycollection.Add has no duplicate check before it.
_propertycollection.Add(new ParaProperty("ProductTypeID",ParameterDirection.Input,System.Data.SqlDbType.Int));
if( !_arraylist.Contains("ProductTypeID") ){
_arraylist.Add("ProductTypeID");
}
// _column_list maps the parameter name to its display caption. _list maps the same name to a
// CTableColumn that carries the name, an empty second argument, the type name as text and the
// position.
if( !_column_list.ContainsKey("ProductTypeID")){
_column_list.Add("ProductTypeID","产品目录ID");
}
if(!_list.ContainsKey("ProductTypeID")){
  _list.Add("ProductTypeID",new CTableColumn("ProductTypeID","","Int",1));
}
//结束参数定义
#endregion
#region "参数"
_propertycollection.Add(new ParaProperty("NewTypeName",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
if( !_arraylist.Contains("NewTypeName") ){
_arraylist.Add("NewTypeName");
}
if( !_column_list.ContainsKey("NewTypeName")){
_column_list.Add("NewTypeName","目录名称");
}
if(!_list.ContainsKey("NewTypeName")){
  _list.Add("NewTypeName",new CTableColumn("NewTypeName","","VarChar",2));
}
//结束参数定义
#endregion
#region "参数"
_propertycollection.Add(new ParaProperty("OwnerType",ParameterDirection.Input,System.Data.SqlDbType.Char));
if( !_arraylist.Contains("OwnerType") ){
_arraylist.Add("OwnerType");
}
if( !_column_list.ContainsKey("OwnerType")){
_column_list.Add("OwnerType","目录类别");
}
if(!_list.ContainsKey("OwnerType")){
  _list.Add("OwnerType",new CTableColumn("OwnerType","","Char",3));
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
  _list.Add("OwnerCustID",new CTableColumn("OwnerCustID","","Int",4));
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
  _list.Add("OwnerOpCode",new CTableColumn("OwnerOpCode","","VarChar",5));
}
//结束参数定义
#endregion
#region "参数"
_propertycollection.Add(new ParaProperty("OwnerName",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
if( !_arraylist.Contains("OwnerName") ){
_arraylist.Add("OwnerName");
}
if( !_column_list.ContainsKey("OwnerName")){
_column_list.Add("OwnerName","拥有者名称");
}
if(!_list.ContainsKey("OwnerName")){
  _list.Add("OwnerName",new CTableColumn("OwnerName","","VarChar",6));
}
//结束参数定义
#endregion
#region "参数"
_propertycollection.Add(new ParaProperty("ParentID",ParameterDirection.Input,System.Data.SqlDbType.Int));
if( !_arraylist.Contains("ParentID") ){
_arraylist.Add("ParentID");
}
if( !_column_list.ContainsKey("ParentID")){
_column_list.Add("ParentID","目标目录ID");
}
if(!_list.ContainsKey("ParentID")){
  _list.Add("ParentID",new CTableColumn("ParentID","","Int",7));
}
//结束参数定义
#endregion
}//end of constructor for CPara_50005
/// <summary>
/// Returns a new object on each call, so setting properties on one result leaves any other
/// unaffected.
/// </summary>
public static CPara_50005 Instance()
{
return new CPara_50005();
}//end of instance
} //end of CPara_50005;
}
