/*
 * Declares six parameter classes in the Fax namespace. Each derives from CParaBase and pairs typed
 * public properties with a description of the same names as input database parameters. Each
 * constructor fills five inherited members: a property collection and a query collection taken
 * from their Instance factories, plus three new collections (an ordered name list, a name-to-label
 * table and a name-to-CTableColumn table). Names are added to all of them in declaration order,
 * with columns numbered from 1. Constructors are private, so objects come only from each class's
 * static Instance method.
 */
using System.Data ; 
using System ; 
using EvlaRa.DataLib ; 
using System.Collections ; 
using System.Data.Common ; 
namespace PelteVio.Fax{
/// <summary>
/// Carries five inputs in this order: id as SQL Int, then Subject, phone, toName and DestOpcode as
/// VarChar. They get CTableColumn ordinals 1 to 5.
/// </summary>
public class CPara_30044:CParaBase {
private int _id  = 0;
public int id
{ 
	get{ return _id; } 
	set{ _id = value; } 
}private string _Subject  = "";
public string Subject
{ 
	get{ return _Subject; } 
	set{ _Subject = value; } 
}private string _phone  = "";
public string phone
{ 
	get{ return _phone; } 
	set{ _phone = value; } 
}private string _toName  = "";
public string toName
{ 
	get{ return _toName; } 
	set{ _toName = value; } 
}private string _DestOpcode  = "";
public string DestOpcode
{ 
	get{ return _DestOpcode; } 
	set{ _DestOpcode = value; } 
}
/// <summary>
/// Private, so Instance is the only way to get an object. The two inherited collections are
/// assigned before anything is registered, because every Add below goes through them.
/// </summary>
private CPara_30044()
{
	_propertycollection = ParaPropertyCollection.Instance();
	_qurycollection = CQueryParaCollection.Instance();
	// The three name collections are created new for each object. Because of that, the
	// Contains/ContainsKey guards below can only skip a name that appears twice in this same
	// constructor.
	_list = new Hashtable();
	_column_list = new Hashtable();
	_arraylist = new ArrayList();
	// Each field is recorded four times under one name: a ParaProperty with
	// ParameterDirection.Input and its SqlDbType, an entry in the ordered _arraylist, a label in
	// _column_list, and a CTableColumn in _list. The text type passed to CTableColumn repeats the
	// SqlDbType name, for example "Int" for SqlDbType.Int.
	_propertycollection.Add(new ParaProperty("id",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
	// Hashtable.Add throws ArgumentException on an existing key, and ArrayList.Add would store a
	// second copy. These checks keep a repeated name from doing either. The ParaProperty add just
	// above has no such check.
	if(!_arraylist.Contains("id"))
		_arraylist.Add("id");
	if(!_column_list.ContainsKey("id"))
		_column_list.Add("id","");
	if(!_list.ContainsKey("id"))
		_list.Add("id",new CTableColumn("id","","Int",1));
	_propertycollection.Add(new ParaProperty("Subject",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
	if(!_arraylist.Contains("Subject"))
		_arraylist.Add("Subject");
	if(!_column_list.ContainsKey("Subject"))
		_column_list.Add("Subject","");
	if(!_list.ContainsKey("Subject"))
		_list.Add("Subject",new CTableColumn("Subject","","VarChar",2));
	_propertycollection.Add(new ParaProperty("phone",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
	if(!_arraylist.Contains("phone"))
		_arraylist.Add("phone");
	if(!_column_list.ContainsKey("phone"))
		_column_list.Add("phone","");
	if(!_list.ContainsKey("phone"))
		_list.Add("phone",new CTableColumn("phone","","VarChar",3));
	_propertycollection.Add(new ParaProperty("toName",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
	if(!_arraylist.Contains("toName"))
		_arraylist.Add("toName");
	if(!_column_list.ContainsKey("toName"))
		_column_list.Add("toName","");
	if(!_list.ContainsKey("toName"))
		_list.Add("toName",new CTableColumn("toName","","VarChar",4));
	_propertycollection.Add(new ParaProperty("DestOpcode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
	if(!_arraylist.Contains("DestOpcode"))
		_arraylist.Add("DestOpcode");
	if(!_column_list.ContainsKey("DestOpcode"))
		_column_list.Add("DestOpcode","");
	if(!_list.ContainsKey("DestOpcode"))
		_list.Add("DestOpcode",new CTableColumn("DestOpcode","","VarChar",5));
}
/// <summary>
/// Calls the private constructor each time, so every call returns a separate object with its own
/// collections and default property values.
/// </summary>
public static CPara_30044 Instance()
{
	return new CPara_30044();
}
}
}
namespace PelteVio.Fax{
/// <summary>
/// Two inputs: id as SQL Int with ordinal 1, and LoginOpCode as VarChar with ordinal 2.
/// </summary>
public class CPara_30045:CParaBase {
private int _id  = 0;
public int id
{ 
	get{ return _id; } 
	set{ _id = value; } 
}private string _LoginOpCode  = "";
public string LoginOpCode
{ 
	get{ return _LoginOpCode; } 
	set{ _LoginOpCode = value; } 
}
/// <summary>
/// Follows the same registration sequence as the other constructors here. The only differences are
/// the two names, their SqlDbTypes and their ordinals.
/// </summary>
private CPara_30045()
{
	_propertycollection = ParaPropertyCollection.Instance();
	_qurycollection = CQueryParaCollection.Instance();
	_list = new Hashtable();
	_column_list = new Hashtable();
	_arraylist = new ArrayList();
	_propertycollection.Add(new ParaProperty("id",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
	if(!_arraylist.Contains("id"))
		_arraylist.Add("id");
	if(!_column_list.ContainsKey("id"))
		_column_list.Add("id","");
	if(!_list.ContainsKey("id"))
		_list.Add("id",new CTableColumn("id","","Int",1));
	_propertycollection.Add(new ParaProperty("LoginOpCode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
	if(!_arraylist.Contains("LoginOpCode"))
		_arraylist.Add("LoginOpCode");
	if(!_column_list.ContainsKey("LoginOpCode"))
		_column_list.Add("LoginOpCode","");
	if(!_list.ContainsKey("LoginOpCode"))
		_list.Add("LoginOpCode",new CTableColumn("LoginOpCode","","VarChar",2));
}
/// <summary>
/// Builds a new object each call; nothing is cached between calls.
/// </summary>
public static CPara_30045 Instance()
{
	return new CPara_30045();
}
}
}
namespace PelteVio.Fax{
/// <summary>
/// Four string inputs. Mainguid and FileGuid use SqlDbType.Char, while FileName and CID use
/// VarChar, numbered 1 to 4 in that order.
/// </summary>
public class CPara_30046:CParaBase {
private string _Mainguid  = "";
public string Mainguid
{ 
	get{ return _Mainguid; } 
	set{ _Mainguid = value; } 
}private string _FileGuid  = "";
public string FileGuid
{ 
	get{ return _FileGuid; } 
	set{ _FileGuid = value; } 
}private string _FileName  = "";
public string FileName
{ 
	get{ return _FileName; } 
	set{ _FileName = value; } 
}private string _CID  = "";
public string CID
{ 
	get{ return _CID; } 
	set{ _CID = value; } 
}
/// <summary>
/// Unlike the other classes, none of these fields is an int. The two fields ending in guid are sent
/// as fixed-length Char and the remaining two as VarChar.
/// </summary>
private CPara_30046()
{
	_propertycollection = ParaPropertyCollection.Instance();
	_qurycollection = CQueryParaCollection.Instance();
	_list = new Hashtable();
	_column_list = new Hashtable();
	_arraylist = new ArrayList();
	// Mainguid is registered first, so its CTableColumn ordinal is 1. The order of these blocks
	// decides both the _arraylist order and the numbering.
	_propertycollection.Add(new ParaProperty("Mainguid",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
	if(!_arraylist.Contains("Mainguid"))
		_arraylist.Add("Mainguid");
	if(!_column_list.ContainsKey("Mainguid"))
		_column_list.Add("Mainguid","");
	if(!_list.ContainsKey("Mainguid"))
		_list.Add("Mainguid",new CTableColumn("Mainguid","","Char",1));
	_propertycollection.Add(new ParaProperty("FileGuid",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
	if(!_arraylist.Contains("FileGuid"))
		_arraylist.Add("FileGuid");
	if(!_column_list.ContainsKey("FileGuid"))
		_column_list.Add("FileGuid","");
	if(!_list.ContainsKey("FileGuid"))
		_list.Add("FileGuid",new CTableColumn("FileGuid","","Char",2));
	_propertycollection.Add(new ParaProperty("FileName",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
	if(!_arraylist.Contains("FileName"))
		_arraylist.Add("FileName");
	if(!_column_list.ContainsKey("FileName"))
		_column_list.Add("FileName","");
	if(!_list.ContainsKey("FileName"))
		_list.Add("FileName",new CTableColumn("FileName","","VarChar",3));
	_propertycollection.Add(new ParaProperty("CID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
	if(!_arraylist.Contains("CID"))
		_arraylist.Add("CID");
	if(!_column_list.ContainsKey("CID"))
		_column_list.Add("CID","");
	if(!_list.ContainsKey("CID"))
		_list.Add("CID",new CTableColumn("CID","","VarChar",4));
}
/// <summary>
/// Each call returns a fresh object whose four strings start empty.
/// </summary>
public static CPara_30046 Instance()
{
	return new CPara_30046();
}
}
}
namespace PelteVio.Fax{
/// <summary>
/// The widest set here, with thirteen inputs. It mixes Int fields (id, pageNum, size, groupid),
/// Char fields (ApproveStatus, BottomClear, SubmitApprove, guid, SendSMS) and VarChar fields
/// (Subject, toName, phone, SendLine).
/// </summary>
public class CPara_30047:CParaBase {
private int _id  = 0;
public int id
{ 
	get{ return _id; } 
	set{ _id = value; } 
}private string _Subject  = "";
public string Subject
{ 
	get{ return _Subject; } 
	set{ _Subject = value; } 
}private string _toName  = "";
public string toName
{ 
	get{ return _toName; } 
	set{ _toName = value; } 
}private string _phone  = "";
public string phone
{ 
	get{ return _phone; } 
	set{ _phone = value; } 
}private int _pageNum  = 0;
public int pageNum
{ 
	get{ return _pageNum; } 
	set{ _pageNum = value; } 
}private int _size  = 0;
public int size
{ 
	get{ return _size; } 
	set{ _size = value; } 
}private int _groupid  = 0;
public int groupid
{ 
	get{ return _groupid; } 
	set{ _groupid = value; } 
}private string _ApproveStatus  = "";
public string ApproveStatus
{ 
	get{ return _ApproveStatus; } 
	set{ _ApproveStatus = value; } 
}private char _BottomClear  = '0';
/// <summary>
/// A char property starting at '0'; its parameter is registered as SqlDbType.Char. SubmitApprove
/// below follows the same pattern.
/// </summary>
public char BottomClear
{ 
	get{ return _BottomClear; } 
	set{ _BottomClear = value; } 
}private char _SubmitApprove  = '0';
public char SubmitApprove
{ 
	get{ return _SubmitApprove; } 
	set{ _SubmitApprove = value; } 
}private string _guid  = "";
public string guid
{ 
	get{ return _guid; } 
	set{ _guid = value; } 
}private string _SendSMS  = "";
public string SendSMS
{ 
	get{ return _SendSMS; } 
	set{ _SendSMS = value; } 
}private string _SendLine  = "";
public string SendLine
{ 
	get{ return _SendLine; } 
	set{ _SendLine = value; } 
}
/// <summary>
/// Registers the thirteen fields in a fixed order that differs from CPara_30044. Here toName comes
/// before phone, so toName gets ordinal 3 and phone gets 4.
/// </summary>
private CPara_30047()
{
	_propertycollection = ParaPropertyCollection.Instance();
	_qurycollection = CQueryParaCollection.Instance();
	_list = new Hashtable();
	_column_list = new Hashtable();
	_arraylist = new ArrayList();
	_propertycollection.Add(new ParaProperty("id",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
	if(!_arraylist.Contains("id"))
		_arraylist.Add("id");
	if(!_column_list.ContainsKey("id"))
		_column_list.Add("id","");
	if(!_list.ContainsKey("id"))
		_list.Add("id",new CTableColumn("id","","Int",1));
	_propertycollection.Add(new ParaProperty("Subject",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
	if(!_arraylist.Contains("Subject"))
		_arraylist.Add("Subject");
	if(!_column_list.ContainsKey("Subject"))
		_column_list.Add("Subject","");
	if(!_list.ContainsKey("Subject"))
		_list.Add("Subject",new CTableColumn("Subject","","VarChar",2));
	_propertycollection.Add(new ParaProperty("toName",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
	if(!_arraylist.Contains("toName"))
		_arraylist.Add("toName");
	if(!_column_list.ContainsKey("toName"))
		_column_list.Add("toName","");
	if(!_list.ContainsKey("toName"))
		_list.Add("toName",new CTableColumn("toName","","VarChar",3));
	_propertycollection.Add(new ParaProperty("phone",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
	if(!_arraylist.Contains("phone"))
		_arraylist.Add("phone");
	if(!_column_list.ContainsKey("phone"))
		_column_list.Add("phone","");
	if(!_list.ContainsKey("phone"))
		_list.Add("phone",new CTableColumn("phone","","VarChar",4));
	// pageNum, size and groupid continue the numbering as 5, 6 and 7, each registered as
	// SqlDbType.Int.
	_propertycollection.Add(new ParaProperty("pageNum",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
	if(!_arraylist.Contains("pageNum"))
		_arraylist.Add("pageNum");
	if(!_column_list.ContainsKey("pageNum"))
		_column_list.Add("pageNum","");
	if(!_list.ContainsKey("pageNum"))
		_list.Add("pageNum",new CTableColumn("pageNum","","Int",5));
	_propertycollection.Add(new ParaProperty("size",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
	if(!_arraylist.Contains("size"))
		_arraylist.Add("size");
	if(!_column_list.ContainsKey("size"))
		_column_list.Add("size","");
	if(!_list.ContainsKey("size"))
		_list.Add("size",new CTableColumn("size","","Int",6));
	_propertycollection.Add(new ParaProperty("groupid",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
	if(!_arraylist.Contains("groupid"))
		_arraylist.Add("groupid");
	if(!_column_list.ContainsKey("groupid"))
		_column_list.Add("groupid","");
	if(!_list.ContainsKey("groupid"))
		_list.Add("groupid",new CTableColumn("groupid","","Int",7));
	// ApproveStatus is a string property, but its parameter is registered as SqlDbType.Char with
	// ordinal 8.
	_propertycollection.Add(new ParaProperty("ApproveStatus",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
	if(!_arraylist.Contains("ApproveStatus"))
		_arraylist.Add("ApproveStatus");
	if(!_column_list.ContainsKey("ApproveStatus"))
		_column_list.Add("ApproveStatus","");
	if(!_list.ContainsKey("ApproveStatus"))
		_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",8));
	_propertycollection.Add(new ParaProperty("BottomClear",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
	if(!_arraylist.Contains("BottomClear"))
		_arraylist.Add("BottomClear");
	// From here on, several fields get a non-empty second value in _column_list instead of the
	// empty string used everywhere else. The CTableColumn still receives an empty second argument.
	if(!_column_list.ContainsKey("BottomClear"))
		_column_list.Add("BottomClear","是否截底");
	if(!_list.ContainsKey("BottomClear"))
		_list.Add("BottomClear",new CTableColumn("BottomClear","","Char",9));
	_propertycollection.Add(new ParaProperty("SubmitApprove",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
	if(!_arraylist.Contains("SubmitApprove"))
		_arraylist.Add("SubmitApprove");
	if(!_column_list.ContainsKey("SubmitApprove"))
		_column_list.Add("SubmitApprove","是否提交审批");
	if(!_list.ContainsKey("SubmitApprove"))
		_list.Add("SubmitApprove",new CTableColumn("SubmitApprove","","Char",10));
	_propertycollection.Add(new ParaProperty("guid",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
	if(!_arraylist.Contains("guid"))
		_arraylist.Add("guid");
	// guid's _column_list value is the name itself, "guid". It is the only entry in these classes
	// whose label repeats its key.
	if(!_column_list.ContainsKey("guid"))
		_column_list.Add("guid","guid");
	if(!_list.ContainsKey("guid"))
		_list.Add("guid",new CTableColumn("guid","","Char",11));
	_propertycollection.Add(new ParaProperty("SendSMS",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
	if(!_arraylist.Contains("SendSMS"))
		_arraylist.Add("SendSMS");
	if(!_column_list.ContainsKey("SendSMS"))
		_column_list.Add("SendSMS","是否发送短信");
	if(!_list.ContainsKey("SendSMS"))
		_list.Add("SendSMS",new CTableColumn("SendSMS","","Char",12));
	_propertycollection.Add(new ParaProperty("SendLine",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
	if(!_arraylist.Contains("SendLine"))
		_arraylist.Add("SendLine");
	if(!_column_list.ContainsKey("SendLine"))
		_column_list.Add("SendLine","发送通道");
	// SendLine is the last of the thirteen, so its ordinal is 13. The count of _arraylist entries
	// equals the highest ordinal.
	if(!_list.ContainsKey("SendLine"))
		_list.Add("SendLine",new CTableColumn("SendLine","","VarChar",13));
}
/// <summary>
/// Returns a new object whose int fields start at 0, char fields at '0' and strings empty.
/// </summary>
public static CPara_30047 Instance()
{
	return new CPara_30047();
}
}
}
namespace PelteVio.Fax{
/// <summary>
/// Five inputs: id (Int), Subject, phone and toName (VarChar), and appStatus (Char), numbered 1 to
/// 5. The first four have the same names, types and order as CPara_30044.
/// </summary>
public class CPara_30048:CParaBase {
private int _id  = 0;
public int id
{ 
	get{ return _id; } 
	set{ _id = value; } 
}private string _Subject  = "";
public string Subject
{ 
	get{ return _Subject; } 
	set{ _Subject = value; } 
}private string _phone  = "";
public string phone
{ 
	get{ return _phone; } 
	set{ _phone = value; } 
}private string _toName  = "";
public string toName
{ 
	get{ return _toName; } 
	set{ _toName = value; } 
}private string _appStatus  = "";
public string appStatus
{ 
	get{ return _appStatus; } 
	set{ _appStatus = value; } 
}
/// <summary>
/// Same registration sequence as CPara_30044 for the first four fields. Only the fifth differs:
/// appStatus registered as Char.
/// </summary>
private CPara_30048()
{
	_propertycollection = ParaPropertyCollection.Instance();
	_qurycollection = CQueryParaCollection.Instance();
	_list = new Hashtable();
	_column_list = new Hashtable();
	_arraylist = new ArrayList();
	_propertycollection.Add(new ParaProperty("id",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
	if(!_arraylist.Contains("id"))
		_arraylist.Add("id");
	if(!_column_list.ContainsKey("id"))
		_column_list.Add("id","");
	if(!_list.ContainsKey("id"))
		_list.Add("id",new CTableColumn("id","","Int",1));
	_propertycollection.Add(new ParaProperty("Subject",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
	if(!_arraylist.Contains("Subject"))
		_arraylist.Add("Subject");
	if(!_column_list.ContainsKey("Subject"))
		_column_list.Add("Subject","");
	if(!_list.ContainsKey("Subject"))
		_list.Add("Subject",new CTableColumn("Subject","","VarChar",2));
	_propertycollection.Add(new ParaProperty("phone",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
	if(!_arraylist.Contains("phone"))
		_arraylist.Add("phone");
	if(!_column_list.ContainsKey("phone"))
		_column_list.Add("phone","");
	if(!_list.ContainsKey("phone"))
		_list.Add("phone",new CTableColumn("phone","","VarChar",3));
	_propertycollection.Add(new ParaProperty("toName",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
	if(!_arraylist.Contains("toName"))
		_arraylist.Add("toName");
	if(!_column_list.ContainsKey("toName"))
		_column_list.Add("toName","");
	if(!_list.ContainsKey("toName"))
		_list.Add("toName",new CTableColumn("toName","","VarChar",4));
	// appStatus is a string property sent as fixed-length SqlDbType.Char, with ordinal 5.
	_propertycollection.Add(new ParaProperty("appStatus",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
	if(!_arraylist.Contains("appStatus"))
		_arraylist.Add("appStatus");
	if(!_column_list.ContainsKey("appStatus"))
		_column_list.Add("appStatus","");
	if(!_list.ContainsKey("appStatus"))
		_list.Add("appStatus",new CTableColumn("appStatus","","Char",5));
}
/// <summary>
/// Builds a fresh object each time it is called.
/// </summary>
public static CPara_30048 Instance()
{
	return new CPara_30048();
}
}
}
namespace PelteVio.Fax{
/// <summary>
/// Four inputs, in this order: isGroup (Char), id (Int), CustID (Int) and OpCode (VarChar). Unlike
/// the other classes here, id is second rather than first, so its ordinal is 2.
/// </summary>
public class CPara_30050:CParaBase {
private string _isGroup  = "";
public string isGroup
{ 
	get{ return _isGroup; } 
	set{ _isGroup = value; } 
}private int _id  = 0;
public int id
{ 
	get{ return _id; } 
	set{ _id = value; } 
}private int _CustID  = 0;
public int CustID
{ 
	get{ return _CustID; } 
	set{ _CustID = value; } 
}private string _OpCode  = "";
public string OpCode
{ 
	get{ return _OpCode; } 
	set{ _OpCode = value; } 
}
/// <summary>
/// Registration order follows the field declarations above. Because isGroup is added first, it
/// takes position 1 in _arraylist and CTableColumn ordinal 1.
/// </summary>
private CPara_30050()
{
	_propertycollection = ParaPropertyCollection.Instance();
	_qurycollection = CQueryParaCollection.Instance();
	_list = new Hashtable();
	_column_list = new Hashtable();
	_arraylist = new ArrayList();
	// isGroup is a string property registered as SqlDbType.Char. Its empty default is what the
	// property returns until a caller sets it.
	_propertycollection.Add(new ParaProperty("isGroup",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
	if(!_arraylist.Contains("isGroup"))
		_arraylist.Add("isGroup");
	if(!_column_list.ContainsKey("isGroup"))
		_column_list.Add("isGroup","");
	if(!_list.ContainsKey("isGroup"))
		_list.Add("isGroup",new CTableColumn("isGroup","","Char",1));
	_propertycollection.Add(new ParaProperty("id",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
	if(!_arraylist.Contains("id"))
		_arraylist.Add("id");
	if(!_column_list.ContainsKey("id"))
		_column_list.Add("id","");
	if(!_list.ContainsKey("id"))
		_list.Add("id",new CTableColumn("id","","Int",2));
	// CustID is registered as SqlDbType.Int with ordinal 3, matching its int property, which
	// defaults to 0.
	_propertycollection.Add(new ParaProperty("CustID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
	if(!_arraylist.Contains("CustID"))
		_arraylist.Add("CustID");
	if(!_column_list.ContainsKey("CustID"))
		_column_list.Add("CustID","");
	if(!_list.ContainsKey("CustID"))
		_list.Add("CustID",new CTableColumn("CustID","","Int",3));
	_propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
	if(!_arraylist.Contains("OpCode"))
		_arraylist.Add("OpCode");
	if(!_column_list.ContainsKey("OpCode"))
		_column_list.Add("OpCode","");
	if(!_list.ContainsKey("OpCode"))
		_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",4));
}
/// <summary>
/// Each call returns a separate object. Setting properties on one never affects another, since all
/// state lives in instance fields.
/// </summary>
public static CPara_30050 Instance()
{
	return new CPara_30050();
}
}
}
