/*
 * Defines one parameter-holder class per command type, each derived from CParaBase. Each class
 * describes a set of named, typed database parameters and carries their values. Callers obtain an
 * object through the static Instance method, which builds a new object on every call, and then set
 * its typed properties. The private constructor fills four inherited collections with the same
 * steps for each parameter: a ParaProperty holding the name, ParameterDirection and SqlDbType; the
 * name in an ordered ArrayList; a description text in one Hashtable; and a CTableColumn with a
 * type name and an ordinal in another. Each public property has the same name as one registered
 * parameter.
 */
using System;
using System.Data;

using EvlaRa.DataLib;
using BranoMex.SDK.Server;
using System.Collections;
namespace PelteVio.File{
#region 结构体定义


///
/// 
/// <br>命令类型：140004</br>
public class CPara_140004 : CParaBase{

	#region Variables
	/// <summary>
	/// Backing fields for the four parameters. The string fields start empty rather than null, and
	/// FileId starts at 0 until it is set.
	/// </summary>
	private int _FileId;
	private string _DoType="";
	private string _OpCode="";
	private string _OpName="";
	#endregion
	#region Class 构造
	/// <summary>
	/// Private, so objects come only from Instance. It registers FileId, DoType, OpCode and OpName,
	/// all as Input, with ordinals 1 to 4 in that order.
	/// </summary>
	private CPara_140004()
	{
		_propertycollection=ParaPropertyCollection.Instance();
		_qurycollection=CQueryParaCollection.Instance();
		// _list maps each parameter name to its CTableColumn and _column_list maps the name to a
		// description. _arraylist keeps the names in the order they are added. All three are new
		// for each object.
		_list = new Hashtable();
		_column_list =  new Hashtable();
		_arraylist=new ArrayList();
// The same steps repeat for each parameter. First the ParaProperty is registered, and that call
// has no presence check. Then the name, description and CTableColumn are added if they are not
// already present. The ContainsKey guards matter because Hashtable.Add throws ArgumentException on
// a duplicate key.
_propertycollection.Add(new ParaProperty( "FileId",	ParameterDirection.Input,	SqlDbType.Int));
// ArrayList accepts duplicates, so this check is what keeps each name listed once. Every name in
// this constructor is distinct, so in the code as it stands none of these checks skip anything.
if(!_arraylist.Contains("FileId")){
_arraylist.Add("FileId");
}
if(!_column_list.ContainsKey("FileId")){
_column_list.Add("FileId", "操作的文件ID");
}
if(!_list.ContainsKey("FileId")){
// CTableColumn receives the name, an empty second argument, the SQL type as text ("Int") and the
// ordinal. The ordinal is a literal, so moving this block does not renumber it.
_list.Add("FileId",new CTableColumn("FileId","","Int",1));
}
// DoType is the first VarChar parameter, and its property is a string to match the text type.
_propertycollection.Add(new ParaProperty( "DoType",	ParameterDirection.Input,	SqlDbType.VarChar));
if(!_arraylist.Contains("DoType")){
_arraylist.Add("DoType");
}
if(!_column_list.ContainsKey("DoType")){
_column_list.Add("DoType", "操作信息");
}
if(!_list.ContainsKey("DoType")){
_list.Add("DoType",new CTableColumn("DoType","","VarChar",2));
}
_propertycollection.Add(new ParaProperty( "OpCode",	ParameterDirection.Input,	SqlDbType.VarChar));
if(!_arraylist.Contains("OpCode")){
_arraylist.Add("OpCode");
}
if(!_column_list.ContainsKey("OpCode")){
_column_list.Add("OpCode", "用户编号");
}
if(!_list.ContainsKey("OpCode")){
_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",3));
}
_propertycollection.Add(new ParaProperty( "OpName",	ParameterDirection.Input,	SqlDbType.VarChar));
if(!_arraylist.Contains("OpName")){
_arraylist.Add("OpName");
}
if(!_column_list.ContainsKey("OpName")){
_column_list.Add("OpName", "用户名称");
}
if(!_list.ContainsKey("OpName")){
_list.Add("OpName",new CTableColumn("OpName","","VarChar",4));
}
	}public static CPara_140004 Instance()
	{
		// Returns a new object on every call, not a shared one. Values set on one instance
		// therefore never appear in another through these fields.
		return new CPara_140004();
	}
	#endregion
	#region Class Property Declaration
	///<summary>
	///
	///[ColumnType]Int
	///</summary>
	public int FileId{
		// A plain accessor pair with no validation: any int, including 0 or a negative value, is
		// stored as given.
		get{
			return _FileId;
		}
		set{
			_FileId = value;
	}
	}
	///<summary>
	///
	///[ColumnType]VarChar
	///</summary>
	public string DoType{
		get{
			return _DoType;
		}
		set{
			_DoType = value;
	}
	}
	///<summary>
	///
	///[ColumnType]VarChar
	///</summary>
	public string OpCode{
		get{
			return _OpCode;
		}
		set{
			_OpCode = value;
	}
	}
	///<summary>
	///
	///[ColumnType]VarChar
	///</summary>
	public string OpName{
		get{
			return _OpName;
		}
		set{
			_OpName = value;
	}
	}
	#endregion

}///
/// 
/// <br>命令类型：140005</br>
public class CPara_140005 : CParaBase{

	#region Variables
	/// <summary>
	/// _IsSavePw and the four Can fields are ints registered as SqlDbType.Int. Nothing in this
	/// class limits them to 0 or 1.
	/// </summary>
	private int _ID;
	private int _DirId;
	private int _IsSavePw;
	private string _OpCode="";
	private int _CanBrowse;
	private int _CanInsert;
	private int _CanEdit;
	private int _CanDelete;
	#endregion
	#region Class 构造
	/// <summary>
	/// Registers eight parameters using the same steps as CPara_140004, with ordinals 1 to 8 in the
	/// order shown below.
	/// </summary>
	private CPara_140005()
	{
		_propertycollection=ParaPropertyCollection.Instance();
		_qurycollection=CQueryParaCollection.Instance();
		_list = new Hashtable();
		_column_list =  new Hashtable();
		_arraylist=new ArrayList();
// ID is the only InputOutput parameter in this class. ParameterDirection.InputOutput marks it as
// sent to the command and also able to receive a value back, while the other parameters here are
// Input only.
_propertycollection.Add(new ParaProperty( "ID",	ParameterDirection.InputOutput,	SqlDbType.Int));
if(!_arraylist.Contains("ID")){
_arraylist.Add("ID");
}
if(!_column_list.ContainsKey("ID")){
_column_list.Add("ID", "自身ID");
}
if(!_list.ContainsKey("ID")){
_list.Add("ID",new CTableColumn("ID","","Int",1));
}
_propertycollection.Add(new ParaProperty( "DirId",	ParameterDirection.Input,	SqlDbType.Int));
if(!_arraylist.Contains("DirId")){
_arraylist.Add("DirId");
}
if(!_column_list.ContainsKey("DirId")){
_column_list.Add("DirId", "目录ID");
}
if(!_list.ContainsKey("DirId")){
_list.Add("DirId",new CTableColumn("DirId","","Int",2));
}
// IsSavePw is registered as Int and stored as an int, not a bool, so callers pass numeric flag
// values.
_propertycollection.Add(new ParaProperty( "IsSavePw",	ParameterDirection.Input,	SqlDbType.Int));
if(!_arraylist.Contains("IsSavePw")){
_arraylist.Add("IsSavePw");
}
if(!_column_list.ContainsKey("IsSavePw")){
_column_list.Add("IsSavePw", "是否保存密码");
}
if(!_list.ContainsKey("IsSavePw")){
_list.Add("IsSavePw",new CTableColumn("IsSavePw","","Int",3));
}
// OpCode comes after three ints and gets ordinal 4. If this block is moved, its place in
// _arraylist changes, but its CTableColumn ordinal stays 4 unless that literal is edited as well.
_propertycollection.Add(new ParaProperty( "OpCode",	ParameterDirection.Input,	SqlDbType.VarChar));
if(!_arraylist.Contains("OpCode")){
_arraylist.Add("OpCode");
}
if(!_column_list.ContainsKey("OpCode")){
_column_list.Add("OpCode", "用户编号");
}
if(!_list.ContainsKey("OpCode")){
_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",4));
}
// CanBrowse, CanInsert, CanEdit and CanDelete are all Int and take ordinals 5 to 8 in this order.
_propertycollection.Add(new ParaProperty( "CanBrowse",	ParameterDirection.Input,	SqlDbType.Int));
if(!_arraylist.Contains("CanBrowse")){
_arraylist.Add("CanBrowse");
}
if(!_column_list.ContainsKey("CanBrowse")){
_column_list.Add("CanBrowse", "浏览");
}
if(!_list.ContainsKey("CanBrowse")){
_list.Add("CanBrowse",new CTableColumn("CanBrowse","","Int",5));
}
_propertycollection.Add(new ParaProperty( "CanInsert",	ParameterDirection.Input,	SqlDbType.Int));
if(!_arraylist.Contains("CanInsert")){
_arraylist.Add("CanInsert");
}
if(!_column_list.ContainsKey("CanInsert")){
_column_list.Add("CanInsert", "新增");
}
if(!_list.ContainsKey("CanInsert")){
_list.Add("CanInsert",new CTableColumn("CanInsert","","Int",6));
}
_propertycollection.Add(new ParaProperty( "CanEdit",	ParameterDirection.Input,	SqlDbType.Int));
if(!_arraylist.Contains("CanEdit")){
_arraylist.Add("CanEdit");
}
if(!_column_list.ContainsKey("CanEdit")){
_column_list.Add("CanEdit", "编辑");
}
if(!_list.ContainsKey("CanEdit")){
_list.Add("CanEdit",new CTableColumn("CanEdit","","Int",7));
}
_propertycollection.Add(new ParaProperty( "CanDelete",	ParameterDirection.Input,	SqlDbType.Int));
if(!_arraylist.Contains("CanDelete")){
_arraylist.Add("CanDelete");
}
if(!_column_list.ContainsKey("CanDelete")){
_column_list.Add("CanDelete", "删除");
}
if(!_list.ContainsKey("CanDelete")){
_list.Add("CanDelete",new CTableColumn("CanDelete","","Int",8));
}
	}public static CPara_140005 Instance()
	{
		return new CPara_140005();
	}
	#endregion
	#region Class Property Declaration
	///<summary>
	///
	///[ColumnType]Int
	///</summary>
	public int ID{
		// The setter only stores the value. Nothing in this class writes a value returned through
		// the InputOutput ID parameter back into _ID.
		get{
			return _ID;
		}
		set{
			_ID = value;
	}
	}
	///<summary>
	///
	///[ColumnType]Int
	///</summary>
	public int DirId{
		get{
			return _DirId;
		}
		set{
			_DirId = value;
	}
	}
	///<summary>
	///
	///[ColumnType]Int
	///</summary>
	public int IsSavePw{
		get{
			return _IsSavePw;
		}
		set{
			_IsSavePw = value;
	}
	}
	///<summary>
	///
	///[ColumnType]VarChar
	///</summary>
	public string OpCode{
		get{
			return _OpCode;
		}
		set{
			_OpCode = value;
	}
	}
	///<summary>
	///
	///[ColumnType]Int
	///</summary>
	public int CanBrowse{
		// Each permission property stores a plain int with no range check.
		get{
			return _CanBrowse;
		}
		set{
			_CanBrowse = value;
	}
	}
	///<summary>
	///
	///[ColumnType]Int
	///</summary>
	public int CanInsert{
		get{
			return _CanInsert;
		}
		set{
			_CanInsert = value;
	}
	}
	///<summary>
	///
	///[ColumnType]Int
	///</summary>
	public int CanEdit{
		get{
			return _CanEdit;
		}
		set{
			_CanEdit = value;
	}
	}
	///<summary>
	///
	///[ColumnType]Int
	///</summary>
	public int CanDelete{
		get{
			return _CanDelete;
		}
		set{
			_CanDelete = value;
	}
	}
	#endregion

}///
/// 
/// <br>命令类型：140010</br>
public class CPara_140010 : CParaBase{

	#region Variables
	/// <summary>
	/// Backing fields for five parameters. _SetType is a string even though its parameter is
	/// registered with a fixed-length character type.
	/// </summary>
	private int _EditMode;
	private int _ID;
	private string _OpCode="";
	private string _SetType="";
	private int _TypeId;
	#endregion
	#region Class 构造
	/// <summary>
	/// Registers five parameters. ID is InputOutput and the rest are Input. SetType uses
	/// SqlDbType.Char instead of VarChar.
	/// </summary>
	private CPara_140010()
	{
		_propertycollection=ParaPropertyCollection.Instance();
		_qurycollection=CQueryParaCollection.Instance();
		_list = new Hashtable();
		_column_list =  new Hashtable();
		_arraylist=new ArrayList();
_propertycollection.Add(new ParaProperty( "EditMode",	ParameterDirection.Input,	SqlDbType.Int));
if(!_arraylist.Contains("EditMode")){
_arraylist.Add("EditMode");
}
if(!_column_list.ContainsKey("EditMode")){
_column_list.Add("EditMode", "操作类型");
}
if(!_list.ContainsKey("EditMode")){
_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
}
// ID is the second parameter here, after EditMode, so its ordinal is 2. In CPara_140005 the same
// name has ordinal 1.
_propertycollection.Add(new ParaProperty( "ID",	ParameterDirection.InputOutput,	SqlDbType.Int));
if(!_arraylist.Contains("ID")){
_arraylist.Add("ID");
}
if(!_column_list.ContainsKey("ID")){
_column_list.Add("ID", "自身Id");
}
if(!_list.ContainsKey("ID")){
_list.Add("ID",new CTableColumn("ID","","Int",2));
}
_propertycollection.Add(new ParaProperty( "OpCode",	ParameterDirection.Input,	SqlDbType.VarChar));
if(!_arraylist.Contains("OpCode")){
_arraylist.Add("OpCode");
}
if(!_column_list.ContainsKey("OpCode")){
_column_list.Add("OpCode", "用户编号");
}
if(!_list.ContainsKey("OpCode")){
_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",3));
}
// SetType is registered as SqlDbType.Char, a fixed-length SQL Server type, while the property that
// holds its value is a string.
_propertycollection.Add(new ParaProperty( "SetType",	ParameterDirection.Input,	SqlDbType.Char));
if(!_arraylist.Contains("SetType")){
_arraylist.Add("SetType");
}
if(!_column_list.ContainsKey("SetType")){
_column_list.Add("SetType", "类型名称");
}
if(!_list.ContainsKey("SetType")){
_list.Add("SetType",new CTableColumn("SetType","","Char",4));
}
_propertycollection.Add(new ParaProperty( "TypeId",	ParameterDirection.Input,	SqlDbType.Int));
if(!_arraylist.Contains("TypeId")){
_arraylist.Add("TypeId");
}
if(!_column_list.ContainsKey("TypeId")){
_column_list.Add("TypeId", "类型ID");
}
if(!_list.ContainsKey("TypeId")){
// This ordinal is 6, while TypeId is the fifth name in _arraylist. For this parameter, its
// position in _arraylist and its CTableColumn number are different values.
_list.Add("TypeId",new CTableColumn("TypeId","","Int",6));
}
	}public static CPara_140010 Instance()
	{
		// Like every Instance method in this file, returns a newly constructed object rather than
		// a cached one.
		return new CPara_140010();
	}
	#endregion
	#region Class Property Declaration
	///<summary>
	///
	///[ColumnType]Int
	///</summary>
	public int EditMode{
		get{
			return _EditMode;
		}
		set{
			_EditMode = value;
	}
	}
	///<summary>
	///
	///[ColumnType]Int
	///</summary>
	public int ID{
		get{
			return _ID;
		}
		set{
			_ID = value;
	}
	}
	///<summary>
	///
	///[ColumnType]VarChar
	///</summary>
	public string OpCode{
		get{
			return _OpCode;
		}
		set{
			_OpCode = value;
	}
	}
	///<summary>
	///
	///[ColumnType]Char
	///</summary>
	public string SetType{
		get{
			return _SetType;
		}
		set{
			_SetType = value;
	}
	}
	///<summary>
	///
	///[ColumnType]Int
	///</summary>
	public int TypeId{
		get{
			return _TypeId;
		}
		set{
			_TypeId = value;
	}
	}
	#endregion

}///
/// 
/// <br>命令类型：140013</br>
public class CPara_140013 : CParaBase{

	#region Variables
	/// <summary>
	/// _ID, _ret and _SortID back the three parameters registered as InputOutput. The other eight
	/// back Input parameters.
	/// </summary>
	private int _EditMode;
	private int _ID;
	private int _ParentId;
	private int _DirType;
	private string _DirName="";
	private int _CustID;
	private string _OpCode="";
	private string _EditCode="";
	private int _ret;
	private int _SortID;
	private string _Summary="";
	#endregion
	#region Class 构造
	/// <summary>
	/// Registers eleven parameters, three of them InputOutput: ID, ret and SortID. The ordinals run
	/// 1 to 6 and then 8 to 12, so OpCode gets 8 even though it is the seventh name added.
	/// </summary>
	private CPara_140013()
	{
		_propertycollection=ParaPropertyCollection.Instance();
		_qurycollection=CQueryParaCollection.Instance();
		_list = new Hashtable();
		_column_list =  new Hashtable();
		_arraylist=new ArrayList();
_propertycollection.Add(new ParaProperty( "EditMode",	ParameterDirection.Input,	SqlDbType.Int));
if(!_arraylist.Contains("EditMode")){
_arraylist.Add("EditMode");
}
if(!_column_list.ContainsKey("EditMode")){
// For EditMode and ID, the description stored in _column_list is the parameter name itself rather
// than separate text.
_column_list.Add("EditMode", "EditMode");
}
if(!_list.ContainsKey("EditMode")){
_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
}
// ID is InputOutput here as in the other classes that declare it, so one parameter can both carry
// a value in and receive one back.
_propertycollection.Add(new ParaProperty( "ID",	ParameterDirection.InputOutput,	SqlDbType.Int));
if(!_arraylist.Contains("ID")){
_arraylist.Add("ID");
}
if(!_column_list.ContainsKey("ID")){
_column_list.Add("ID", "ID");
}
if(!_list.ContainsKey("ID")){
_list.Add("ID",new CTableColumn("ID","","Int",2));
}
_propertycollection.Add(new ParaProperty( "ParentId",	ParameterDirection.Input,	SqlDbType.Int));
if(!_arraylist.Contains("ParentId")){
_arraylist.Add("ParentId");
}
if(!_column_list.ContainsKey("ParentId")){
_column_list.Add("ParentId", "父类ID");
}
if(!_list.ContainsKey("ParentId")){
_list.Add("ParentId",new CTableColumn("ParentId","","Int",3));
}
_propertycollection.Add(new ParaProperty( "DirType",	ParameterDirection.Input,	SqlDbType.Int));
if(!_arraylist.Contains("DirType")){
_arraylist.Add("DirType");
}
if(!_column_list.ContainsKey("DirType")){
_column_list.Add("DirType", "目录类型");
}
if(!_list.ContainsKey("DirType")){
_list.Add("DirType",new CTableColumn("DirType","","Int",4));
}
// DirName is the only VarChar among the first six parameters. Its property starts empty rather
// than null.
_propertycollection.Add(new ParaProperty( "DirName",	ParameterDirection.Input,	SqlDbType.VarChar));
if(!_arraylist.Contains("DirName")){
_arraylist.Add("DirName");
}
if(!_column_list.ContainsKey("DirName")){
_column_list.Add("DirName", "目录名称");
}
if(!_list.ContainsKey("DirName")){
_list.Add("DirName",new CTableColumn("DirName","","VarChar",5));
}
_propertycollection.Add(new ParaProperty( "CustID",	ParameterDirection.Input,	SqlDbType.Int));
if(!_arraylist.Contains("CustID")){
_arraylist.Add("CustID");
}
if(!_column_list.ContainsKey("CustID")){
_column_list.Add("CustID", "客户ID");
}
if(!_list.ContainsKey("CustID")){
_list.Add("CustID",new CTableColumn("CustID","","Int",6));
}
_propertycollection.Add(new ParaProperty( "OpCode",	ParameterDirection.Input,	SqlDbType.VarChar));
if(!_arraylist.Contains("OpCode")){
_arraylist.Add("OpCode");
}
if(!_column_list.ContainsKey("OpCode")){
_column_list.Add("OpCode", "所属用户名");
}
if(!_list.ContainsKey("OpCode")){
// OpCode and EditCode are both VarChar user fields. Their descriptions distinguish the owning user
// name from the editing user name.
_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",8));
}
_propertycollection.Add(new ParaProperty( "EditCode",	ParameterDirection.Input,	SqlDbType.VarChar));
if(!_arraylist.Contains("EditCode")){
_arraylist.Add("EditCode");
}
if(!_column_list.ContainsKey("EditCode")){
_column_list.Add("EditCode", "编辑用户名");
}
if(!_list.ContainsKey("EditCode")){
_list.Add("EditCode",new CTableColumn("EditCode","","VarChar",9));
}
// ret is InputOutput, so its value is sent with the command and a value can come back through the
// same parameter. The property reads 0 until it is set.
_propertycollection.Add(new ParaProperty( "ret",	ParameterDirection.InputOutput,	SqlDbType.Int));
if(!_arraylist.Contains("ret")){
_arraylist.Add("ret");
}
if(!_column_list.ContainsKey("ret")){
_column_list.Add("ret", "返回值");
}
if(!_list.ContainsKey("ret")){
_list.Add("ret",new CTableColumn("ret","","Int",10));
}
// SortID is also InputOutput, so the value set before the command is not necessarily the value the
// parameter holds afterwards.
_propertycollection.Add(new ParaProperty( "SortID",	ParameterDirection.InputOutput,	SqlDbType.Int));
if(!_arraylist.Contains("SortID")){
_arraylist.Add("SortID");
}
if(!_column_list.ContainsKey("SortID")){
_column_list.Add("SortID", "序号");
}
if(!_list.ContainsKey("SortID")){
_list.Add("SortID",new CTableColumn("SortID","","Int",11));
}
_propertycollection.Add(new ParaProperty( "Summary",	ParameterDirection.Input,	SqlDbType.VarChar));
if(!_arraylist.Contains("Summary")){
_arraylist.Add("Summary");
}
if(!_column_list.ContainsKey("Summary")){
_column_list.Add("Summary", "摘要");
}
if(!_list.ContainsKey("Summary")){
// Summary is the last parameter, with ordinal 12, and it is the only one registered after the
// InputOutput pair.
_list.Add("Summary",new CTableColumn("Summary","","VarChar",12));
}
	}public static CPara_140013 Instance()
	{
		return new CPara_140013();
	}
	#endregion
	#region Class Property Declaration
	///<summary>
	///
	///[ColumnType]Int
	///</summary>
	public int EditMode{
		get{
			return _EditMode;
		}
		set{
			_EditMode = value;
	}
	}
	///<summary>
	///
	///[ColumnType]Int
	///</summary>
	public int ID{
		get{
			return _ID;
		}
		set{
			_ID = value;
	}
	}
	///<summary>
	///
	///[ColumnType]Int
	///</summary>
	public int ParentId{
		get{
			return _ParentId;
		}
		set{
			_ParentId = value;
	}
	}
	///<summary>
	///
	///[ColumnType]Int
	///</summary>
	public int DirType{
		get{
			return _DirType;
		}
		set{
			_DirType = value;
	}
	}
	///<summary>
	///
	///[ColumnType]VarChar
	///</summary>
	public string DirName{
		get{
			return _DirName;
		}
		set{
			_DirName = value;
	}
	}
	///<summary>
	///
	///[ColumnType]Int
	///</summary>
	public int CustID{
		get{
			return _CustID;
		}
		set{
			_CustID = value;
	}
	}
	///<summary>
	///
	///[ColumnType]VarChar
	///</summary>
	public string OpCode{
		get{
			return _OpCode;
		}
		set{
			_OpCode = value;
	}
	}
	///<summary>
	///
	///[ColumnType]VarChar
	///</summary>
	public string EditCode{
		get{
			return _EditCode;
		}
		set{
			_EditCode = value;
	}
	}
	///<summary>
	///
	///[ColumnType]Int
	///</summary>
	public int ret{
		// The property name is lowercase to match the registered name "ret". A Hashtable created
		// with its default constructor compares string keys case-sensitively, so a lookup in _list
		// or _column_list must use exactly "ret".
		get{
			return _ret;
		}
		set{
			_ret = value;
	}
	}
	///<summary>
	///
	///[ColumnType]Int
	///</summary>
	public int SortID{
		get{
			return _SortID;
		}
		set{
			_SortID = value;
	}
	}
	///<summary>
	///
	///[ColumnType]VarChar
	///</summary>
	public string Summary{
		get{
			return _Summary;
		}
		set{
			_Summary = value;
	}
	}
	#endregion

}///
/// 
/// <br>命令类型：140014</br>
public class CPara_140014 : CParaBase{

	#region Variables
	/// <summary>
	/// _IsRead is a char that starts as '0', paired with the Char parameter IsRead. _ROpCode starts
	/// empty.
	/// </summary>
	private int _Id;
	private char _IsRead = '0';
	private string _ROpCode="";
	#endregion
	#region Class 构造
	/// <summary>
	/// Registers three Input parameters with ordinals 1 to 3. The identifier parameter is spelled
	/// "Id" here, not "ID" as in the other classes, and the Hashtable keys are case-sensitive.
	/// </summary>
	private CPara_140014()
	{
		_propertycollection=ParaPropertyCollection.Instance();
		_qurycollection=CQueryParaCollection.Instance();
		_list = new Hashtable();
		_column_list =  new Hashtable();
		_arraylist=new ArrayList();
_propertycollection.Add(new ParaProperty( "Id",	ParameterDirection.Input,	SqlDbType.Int));
if(!_arraylist.Contains("Id")){
_arraylist.Add("Id");
}
if(!_column_list.ContainsKey("Id")){
_column_list.Add("Id", "ID");
}
if(!_list.ContainsKey("Id")){
_list.Add("Id",new CTableColumn("Id","","Int",1));
}
// IsRead is registered as SqlDbType.Char, and its property holds a single char rather than a
// string. It reads '0' when it has not been set.
_propertycollection.Add(new ParaProperty( "IsRead",	ParameterDirection.Input,	SqlDbType.Char));
if(!_arraylist.Contains("IsRead")){
_arraylist.Add("IsRead");
}
if(!_column_list.ContainsKey("IsRead")){
_column_list.Add("IsRead", "是否只读");
}
if(!_list.ContainsKey("IsRead")){
_list.Add("IsRead",new CTableColumn("IsRead","","Char",2));
}
// ROpCode is the VarChar parameter whose description refers to the user being set as read-only.
_propertycollection.Add(new ParaProperty( "ROpCode",	ParameterDirection.Input,	SqlDbType.VarChar));
if(!_arraylist.Contains("ROpCode")){
_arraylist.Add("ROpCode");
}
if(!_column_list.ContainsKey("ROpCode")){
_column_list.Add("ROpCode", "设置只读用户");
}
if(!_list.ContainsKey("ROpCode")){
_list.Add("ROpCode",new CTableColumn("ROpCode","","VarChar",3));
}
	}public static CPara_140014 Instance()
	{
		return new CPara_140014();
	}
	#endregion
	#region Class Property Declaration
	///<summary>
	///
	///[ColumnType]Int
	///</summary>
	public int Id{
		get{
			return _Id;
		}
		set{
			_Id = value;
	}
	}
	///<summary>
	///
	///[ColumnType]Char
	///</summary>
	public char IsRead{
		// The getter returns the char field directly, so callers receive '0' by default rather
		// than an empty value.
		get{
			return _IsRead;
		}
		set{
			_IsRead = value;
	}
	}
	///<summary>
	///
	///[ColumnType]VarChar
	///</summary>
	public string ROpCode{
		get{
			return _ROpCode;
		}
		set{
			_ROpCode = value;
	}
	}
	#endregion

}///
/// 
/// <br>命令类型：140015</br>
public class CPara_140015 : CParaBase{

	#region Variables
	/// <summary>
	/// Both fields are ints that default to 0 until set.
	/// </summary>
	private int _ID;
	private int _Status;
	#endregion
	#region Class 构造
	/// <summary>
	/// Registers just two Input Int parameters, ID and Status, with ordinals 1 and 2.
	/// </summary>
	private CPara_140015()
	{
		_propertycollection=ParaPropertyCollection.Instance();
		_qurycollection=CQueryParaCollection.Instance();
		_list = new Hashtable();
		_column_list =  new Hashtable();
		_arraylist=new ArrayList();
// ID here is Input only, unlike the InputOutput ID in CPara_140005, CPara_140010 and CPara_140013,
// so no returned value is expected through it.
_propertycollection.Add(new ParaProperty( "ID",	ParameterDirection.Input,	SqlDbType.Int));
if(!_arraylist.Contains("ID")){
_arraylist.Add("ID");
}
if(!_column_list.ContainsKey("ID")){
_column_list.Add("ID", "类型ID");
}
if(!_list.ContainsKey("ID")){
_list.Add("ID",new CTableColumn("ID","","Int",1));
}
// Status is a plain Int parameter. Nothing in this class limits the values it can hold.
_propertycollection.Add(new ParaProperty( "Status",	ParameterDirection.Input,	SqlDbType.Int));
if(!_arraylist.Contains("Status")){
_arraylist.Add("Status");
}
if(!_column_list.ContainsKey("Status")){
_column_list.Add("Status", "状态");
}
if(!_list.ContainsKey("Status")){
_list.Add("Status",new CTableColumn("Status","","Int",2));
}
	}public static CPara_140015 Instance()
	{
		return new CPara_140015();
	}
	#endregion
	#region Class Property Declaration
	///<summary>
	///
	///[ColumnType]Int
	///</summary>
	public int ID{
		get{
			return _ID;
		}
		set{
			_ID = value;
	}
	}
	///<summary>
	///
	///[ColumnType]Int
	///</summary>
	public int Status{
		get{
			return _Status;
		}
		set{
			_Status = value;
	}
	}
	#endregion

}///
/// 
/// <br>命令类型：140016</br>
public class CPara_140016 : CParaBase{

	#region Variables
	/// <summary>
	/// _sender is lowercase, and both its registered parameter and its property use the same
	/// lowercase name. _DestGuid is a string paired with a Char parameter.
	/// </summary>
	private int _OriID;
	private string _sender="";
	private string _DestOPCode="";
	private string _DestGuid="";
	#endregion
	#region Class 构造
	/// <summary>
	/// Registers four Input parameters with ordinals 1 to 4: OriID, sender, DestOPCode and
	/// DestGuid.
	/// </summary>
	private CPara_140016()
	{
		_propertycollection=ParaPropertyCollection.Instance();
		_qurycollection=CQueryParaCollection.Instance();
		_list = new Hashtable();
		_column_list =  new Hashtable();
		_arraylist=new ArrayList();
_propertycollection.Add(new ParaProperty( "OriID",	ParameterDirection.Input,	SqlDbType.Int));
if(!_arraylist.Contains("OriID")){
_arraylist.Add("OriID");
}
if(!_column_list.ContainsKey("OriID")){
_column_list.Add("OriID", "分发ID");
}
if(!_list.ContainsKey("OriID")){
_list.Add("OriID",new CTableColumn("OriID","","Int",1));
}
_propertycollection.Add(new ParaProperty( "sender",	ParameterDirection.Input,	SqlDbType.VarChar));
if(!_arraylist.Contains("sender")){
_arraylist.Add("sender");
}
if(!_column_list.ContainsKey("sender")){
// The description text for sender ends with a space, and that space is stored as part of the
// Hashtable value.
_column_list.Add("sender", "发送操作员 ");
}
if(!_list.ContainsKey("sender")){
_list.Add("sender",new CTableColumn("sender","","VarChar",2));
}
_propertycollection.Add(new ParaProperty( "DestOPCode",	ParameterDirection.Input,	SqlDbType.VarChar));
if(!_arraylist.Contains("DestOPCode")){
_arraylist.Add("DestOPCode");
}
if(!_column_list.ContainsKey("DestOPCode")){
_column_list.Add("DestOPCode", "目的操作员");
}
if(!_list.ContainsKey("DestOPCode")){
_list.Add("DestOPCode",new CTableColumn("DestOPCode","","VarChar",3));
}
// DestGuid is registered as Char while its value is held as a string, the same pairing as SetType
// in CPara_140010.
_propertycollection.Add(new ParaProperty( "DestGuid",	ParameterDirection.Input,	SqlDbType.Char));
if(!_arraylist.Contains("DestGuid")){
_arraylist.Add("DestGuid");
}
if(!_column_list.ContainsKey("DestGuid")){
_column_list.Add("DestGuid", "目的文件guid");
}
if(!_list.ContainsKey("DestGuid")){
_list.Add("DestGuid",new CTableColumn("DestGuid","","Char",4));
}
	}public static CPara_140016 Instance()
	{
		// Each call returns a separate object, so two callers building this command do not share
		// OriID, sender or destination values.
		return new CPara_140016();
	}
	#endregion
	#region Class Property Declaration
	///<summary>
	///
	///[ColumnType]Int
	///</summary>
	public int OriID{
		get{
			return _OriID;
		}
		set{
			_OriID = value;
	}
	}
	///<summary>
	///
	///[ColumnType]VarChar
	///</summary>
	public string sender{
		// The lowercase property name sender matches the registered parameter name exactly, as
		// required by the case-sensitive keys.
		get{
			return _sender;
		}
		set{
			_sender = value;
	}
	}
	///<summary>
	///
	///[ColumnType]VarChar
	///</summary>
	public string DestOPCode{
		get{
			return _DestOPCode;
		}
		set{
			_DestOPCode = value;
	}
	}
	///<summary>
	///
	///[ColumnType]Char
	///</summary>
	public string DestGuid{
		// Returns the stored string unchanged, with no length or format check against the Char
		// type it is registered with.
		get{
			return _DestGuid;
		}
		set{
			_DestGuid = value;
	}
	}
	#endregion

}
#endregion
}
