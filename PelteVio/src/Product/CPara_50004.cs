/*
 * Describes a set of seven input parameters: an edit mode, a product type ID, an operator code and
 * four single-character flags. Each public property only stores its value in a backing field. The
 * private constructor, reached only through Instance, fills the collections inherited from
 * CParaBase with one entry per parameter, in the same order as the properties. Every key used in
 * the constructor matches a property name exactly.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Product{
public class CPara_50004:CParaBase
{
/// <summary>
/// Backing fields for the int parameters, which start at 0 until set.
/// </summary>
private int _EditMode;
private int _ProductTypeID;
 #region "公开属性"
public int EditMode{
get{  return _EditMode; }
set{  _EditMode=value; }
}//end property EditMode
public int ProductTypeID{
get{  return _ProductTypeID; }
set{  _ProductTypeID=value; }
}//end property ProductTypeID
/// <summary>
/// OpCode's backing field starts as an empty string, so reading it before setting it gives ""
/// rather than null.
/// </summary>
public string OpCode{
get{  return _OpCode; }
set{  _OpCode=value; }
}//end property OpCode
/// <summary>
/// Each of the four flags holds a single character and starts as '0' from its field initializer.
/// </summary>
public char CanBrowse{
get{  return _CanBrowse; }
set{  _CanBrowse=value; }
}//end property CanBrowse
public char CanInsert{
get{  return _CanInsert; }
set{  _CanInsert=value; }
}//end property CanInsert
public char CanEdit{
get{  return _CanEdit; }
set{  _CanEdit=value; }
}//end property CanEdit
public char CanDelete{
get{  return _CanDelete; }
set{  _CanDelete=value; }
}//end property CanDelete
#endregion
/// <summary>
/// These fields are declared after the properties that use them, but C# runs field initializers
/// before the constructor body, so their position has no effect on the defaults.
/// </summary>
private string _OpCode="";
private char _CanBrowse='0';
private char _CanInsert='0';
private char _CanEdit='0';
private char _CanDelete='0';
/// <summary>
/// Private, so Instance is the only way to build one from outside. Each parameter block adds a
/// typed input ParaProperty, then records the name in _arraylist, a display caption in _column_list
/// and a CTableColumn in _list. The CTableColumn's last argument is its 1-based position, here 1
/// for EditMode through 7 for CanDelete.
/// </summary>
private CPara_50004() {
_propertycollection =ParaPropertyCollection.Instance();
_qurycollection = CQueryParaCollection.Instance();
// These three containers are created fresh for every object, so each instance keeps its own name
// lists.
this._list = new System.Collections.Hashtable();
_column_list = new System.Collections.Hashtable();
_arraylist = new System.Collections.ArrayList();

#region "参数"
_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,System.Data.SqlDbType.Int));
if( !_arraylist.Contains("EditMode") ){
_arraylist.Add("EditMode");
}
// Hashtable.Add throws ArgumentException on a key that is already present, so the ContainsKey
// guard makes a repeated name keep its first entry instead.
if( !_column_list.ContainsKey("EditMode")){
_column_list.Add("EditMode","EditMode");
}
if(!_list.ContainsKey("EditMode")){
  _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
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
_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
if( !_arraylist.Contains("OpCode") ){
_arraylist.Add("OpCode");
}
if( !_column_list.ContainsKey("OpCode")){
_column_list.Add("OpCode","共享操作员");
}
if(!_list.ContainsKey("OpCode")){
  _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",3));
}
//结束参数定义
#endregion
#region "参数"
_propertycollection.Add(new ParaProperty("CanBrowse",ParameterDirection.Input,System.Data.SqlDbType.Char));
if( !_arraylist.Contains("CanBrowse") ){
_arraylist.Add("CanBrowse");
}
if( !_column_list.ContainsKey("CanBrowse")){
_column_list.Add("CanBrowse","浏览");
}
if(!_list.ContainsKey("CanBrowse")){
  _list.Add("CanBrowse",new CTableColumn("CanBrowse","","Char",4));
}
//结束参数定义
#endregion
#region "参数"
_propertycollection.Add(new ParaProperty("CanInsert",ParameterDirection.Input,System.Data.SqlDbType.Char));
if( !_arraylist.Contains("CanInsert") ){
_arraylist.Add("CanInsert");
}
if( !_column_list.ContainsKey("CanInsert")){
_column_list.Add("CanInsert","新增");
}
if(!_list.ContainsKey("CanInsert")){
  _list.Add("CanInsert",new CTableColumn("CanInsert","","Char",5));
}
//结束参数定义
#endregion
#region "参数"
_propertycollection.Add(new ParaProperty("CanEdit",ParameterDirection.Input,System.Data.SqlDbType.Char));
if( !_arraylist.Contains("CanEdit") ){
_arraylist.Add("CanEdit");
}
if( !_column_list.ContainsKey("CanEdit")){
_column_list.Add("CanEdit","编辑");
}
if(!_list.ContainsKey("CanEdit")){
  _list.Add("CanEdit",new CTableColumn("CanEdit","","Char",6));
}
//结束参数定义
#endregion
#region "参数"
_propertycollection.Add(new ParaProperty("CanDelete",ParameterDirection.Input,System.Data.SqlDbType.Char));
if( !_arraylist.Contains("CanDelete") ){
_arraylist.Add("CanDelete");
}
if( !_column_list.ContainsKey("CanDelete")){
_column_list.Add("CanDelete","删除");
}
if(!_list.ContainsKey("CanDelete")){
  _list.Add("CanDelete",new CTableColumn("CanDelete","","Char",7));
}
//结束参数定义
#endregion
}//end of constructor for CPara_50004
/// <summary>
/// This is not a singleton: each call builds and returns a new object, with its collections rebuilt
/// from scratch.
/// </summary>
public static CPara_50004 Instance()
{
return new CPara_50004();
}//end of instance
} //end of CPara_50004;
}
