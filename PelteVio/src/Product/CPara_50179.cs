/*
 * Builds the parameter description for query Q50179: typed properties hold the input values, and
 * the private constructor fills the base-class collections with one entry per parameter or result
 * column. Each name is pushed into _propertycollection with its ParameterDirection and SqlDbType.
 * It is then recorded in _arraylist (ordered names), _column_list (name to Chinese label) and
 * _list (name to CTableColumn with a running ordinal). Inputs are registered first, then result
 * columns marked ReturnValue, with a few inputs placed among them near the end. Callers get
 * objects only through Instance(), so every object starts with its collections already filled.
 */
using System;
using System.Data;

using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Product
{
/// <summary>
/// QueryPara 描述得数据操作系类，系统自动维护。
/// Date:2007-8-6 10:11:48
/// QueryAutoPath : .\MSSys\Definition\AutoPath\Exp\
/// QueryName     :Q50179
/// </summary>

	public class CPara_50179:CParaBase 
	{

#region PropertyDefine	
	
	/// <summary>
	/// Input holding the directory ID for the query. Being an int, it is 0 until set. The same name
	/// is registered again later as a result column.
	/// </summary>
	private int _ProductTypeID;
/// <summary>
/// (<see cref="CParaBase._Para._ProductTypeID"/>)
/// </summary>
public int ProductTypeID
{
	get
	{
		return this._ProductTypeID;
	}
	set
	{
		this._ProductTypeID = value;
	}
} 	
	
	
	/// <summary>
	/// Input sent as SqlDbType.Char. It starts as an empty string rather than null, but the setter
	/// stores whatever value it is given.
	/// </summary>
	private String _OwnerType="";
/// <summary>
/// (<see cref="CParaBase._Para._OwnerType"/>)
/// </summary>
public string OwnerType
{
	get
	{
		return this._OwnerType;
	}
	set
	{
		this._OwnerType = value;
	}
} 	
	
	
	/// <summary>
	/// Input customer key, sent as SqlDbType.Int, with a default of 0.
	/// </summary>
	private int _OwnerCust;
/// <summary>
/// (<see cref="CParaBase._Para._OwnerCust"/>)
/// </summary>
public int OwnerCust
{
	get
	{
		return this._OwnerCust;
	}
	set
	{
		this._OwnerCust = value;
	}
} 	
	
	
	/// <summary>
	/// Input sent as VarChar. It starts as an empty string.
	/// </summary>
	private String _OwnerOpCode="";
/// <summary>
/// (<see cref="CParaBase._Para._OwnerOpCode"/>)
/// </summary>
public string OwnerOpCode
{
	get
	{
		return this._OwnerOpCode;
	}
	set
	{
		this._OwnerOpCode = value;
	}
} 	
	
	
	/// <summary>
	/// Single-character flag sent as Char, with a default of '0'. The constructor registers it both
	/// as an input and, later, as a result column.
	/// </summary>
	private char _IsShare='0';
/// <summary>
/// (<see cref="CParaBase._Para._IsShare"/>)
/// </summary>
public char IsShare
{
	get
	{
		return this._IsShare;
	}
	set
	{
		this._IsShare = value;
	}
} 	
	
	
	/// <summary>
	/// Input sent as VarChar. Unlike OwnerOpCode, it has no matching result column in the
	/// constructor.
	/// </summary>
	private String _OpCode="";
/// <summary>
/// (<see cref="CParaBase._Para._OpCode"/>)
/// </summary>
public String OpCode
{
	get
	{
		return this._OpCode;
	}
	set
	{
		this._OpCode = value;
	}
} 	
	
	
	/// <summary>
	/// Character flag with a default of '0'. Its label comes from the input registration, not from
	/// the later result-column one, because the later add is skipped.
	/// </summary>
	private char _IsChildShare='0';
/// <summary>
/// (<see cref="CParaBase._Para._IsChildShare"/>)
/// </summary>
public char IsChildShare
{
	get
	{
		return this._IsChildShare;
	}
	set
	{
		this._IsChildShare = value;
	}
} 	
	
	
	/// <summary>
	/// Character flag with a default of '0'. It is registered as an input near the end of the
	/// constructor, with ordinal 23, between result columns.
	/// </summary>
	private char _IsUsePowerRights='0';
/// <summary>
/// (<see cref="CParaBase._Para._IsUsePowerRights"/>)
/// </summary>
public char IsUsePowerRights
{
	get
	{
		return this._IsUsePowerRights;
	}
	set
	{
		this._IsUsePowerRights = value;
	}
} 	
	
	
	/// <summary>
	/// Int input registered right after IsUsePowerRights, with ordinal 24. It is 0 until set.
	/// </summary>
	private int _ModuleID;
/// <summary>
/// (<see cref="CParaBase._Para._ModuleID"/>)
/// </summary>
public int ModuleID
{
	get
	{
		return this._ModuleID;
	}
	set
	{
		this._ModuleID = value;
	}
} 	
	
	

/// <summary>
/// Backing value for the sort-selection input, registered as SqlDbType.Int with ordinal 33. It is 0
/// until set.
/// </summary>
private int _OrderByType;
	

public int OrderByType
{
get{return this._OrderByType;}
set{this._OrderByType = value;}
}
	
#endregion	

	
	/// <summary>
	/// Private, so Instance() is the only way to build the object. Each registration block calls
	/// _propertycollection.Add unconditionally, then adds the name to the other three collections
	/// only if it is absent there.
	/// </summary>
	private CPara_50179()
	{
		// Both collections come from their own factory methods rather than new. _qurycollection is
		// not used again in this constructor.
		_propertycollection=ParaPropertyCollection.Instance();
		_qurycollection=CQueryParaCollection.Instance();
		
		// These three must exist before the first registration, since every block reads and writes
		// them. Hashtable.Add throws ArgumentException for a key that is already present, so every
		// add below is guarded by ContainsKey. ArrayList allows duplicates, so Contains keeps each
		// name in it once.
		_list=new Hashtable();
		_column_list=new Hashtable();
		_arraylist=new ArrayList();
		// Input parameters come first and take CTableColumn ordinals 1 to 7. The type string given
		// to CTableColumn mirrors the SqlDbType chosen here, so the two have to be changed
		// together.
		_propertycollection.Add(new ParaProperty("ProductTypeID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
	if(!_arraylist.Contains("ProductTypeID"))
	{
		_arraylist.Add("ProductTypeID");
	}
			
	if(!_column_list.ContainsKey("ProductTypeID"))
	{
	_column_list.Add("ProductTypeID","目录ID");
	}
			
	if(!_list.ContainsKey("ProductTypeID"))
	{
		_list.Add("ProductTypeID",new CTableColumn("ProductTypeID","","Int",1));
	}
		
	_propertycollection.Add(new ParaProperty("OwnerType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
	if(!_arraylist.Contains("OwnerType"))
	{
		_arraylist.Add("OwnerType");
	}
			
	if(!_column_list.ContainsKey("OwnerType"))
	{
	_column_list.Add("OwnerType","目录类别");
	}
			
	if(!_list.ContainsKey("OwnerType"))
	{
		_list.Add("OwnerType",new CTableColumn("OwnerType","","Char",2));
	}
		
	_propertycollection.Add(new ParaProperty("OwnerCust",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
	if(!_arraylist.Contains("OwnerCust"))
	{
		_arraylist.Add("OwnerCust");
	}
			
	if(!_column_list.ContainsKey("OwnerCust"))
	{
	_column_list.Add("OwnerCust","所属客户");
	}
			
	if(!_list.ContainsKey("OwnerCust"))
	{
		_list.Add("OwnerCust",new CTableColumn("OwnerCust","","Int",3));
	}
		
	_propertycollection.Add(new ParaProperty("OwnerOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
	if(!_arraylist.Contains("OwnerOpCode"))
	{
		_arraylist.Add("OwnerOpCode");
	}
			
	if(!_column_list.ContainsKey("OwnerOpCode"))
	{
	_column_list.Add("OwnerOpCode","所属操作员");
	}
			
	if(!_list.ContainsKey("OwnerOpCode"))
	{
		_list.Add("OwnerOpCode",new CTableColumn("OwnerOpCode","","VarChar",4));
	}
		
	_propertycollection.Add(new ParaProperty("IsShare",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
	if(!_arraylist.Contains("IsShare"))
	{
		_arraylist.Add("IsShare");
	}
			
	if(!_column_list.ContainsKey("IsShare"))
	{
	_column_list.Add("IsShare","是否共享");
	}
			
	if(!_list.ContainsKey("IsShare"))
	{
		_list.Add("IsShare",new CTableColumn("IsShare","","Char",5));
	}
		
	_propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
	if(!_arraylist.Contains("OpCode"))
	{
		_arraylist.Add("OpCode");
	}
			
	if(!_column_list.ContainsKey("OpCode"))
	{
	_column_list.Add("OpCode","操作员");
	}
			
	if(!_list.ContainsKey("OpCode"))
	{
		_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",6));
	}
		
	_propertycollection.Add(new ParaProperty("IsChildShare",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
	if(!_arraylist.Contains("IsChildShare"))
	{
		_arraylist.Add("IsChildShare");
	}
			
	if(!_column_list.ContainsKey("IsChildShare"))
	{
	_column_list.Add("IsChildShare","取共享子目录");
	}
			
	if(!_list.ContainsKey("IsChildShare"))
	{
		_list.Add("IsChildShare",new CTableColumn("IsChildShare","","Char",7));
	}

		// Result columns marked ReturnValue begin here. ProductTypeID is already present from the
		// input pass, so all three guards are false: _list keeps ordinal 1, _column_list keeps the
		// first label, and only the ReturnValue ParaProperty is added. The same happens for
		// OwnerType (11), OwnerCust (12), OwnerOpCode (13), IsShare (20) and IsChildShare (21).
		_propertycollection.Add(new ParaProperty("ProductTypeID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("ProductTypeID"))
		{
			_arraylist.Add("ProductTypeID");
		}
		
		if(!_column_list.ContainsKey("ProductTypeID"))
		{
			_column_list.Add("ProductTypeID","ProductTypeID");
		}
		
		if(!_list.ContainsKey("ProductTypeID"))
		{
			_list.Add("ProductTypeID",new CTableColumn("ProductTypeID","","Int",8));
		}
		
		// First result column with a new name. Ordinals count registration blocks, not stored
		// entries. As a result, _list ends with 28 entries whose ordinals run from 1 to 34, with
		// 8, 11, 12, 13, 20 and 21 absent.
		_propertycollection.Add(new ParaProperty("TypeKind",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("TypeKind"))
		{
			_arraylist.Add("TypeKind");
		}
		
		if(!_column_list.ContainsKey("TypeKind"))
		{
			_column_list.Add("TypeKind","目录类型");
		}
		
		if(!_list.ContainsKey("TypeKind"))
		{
			_list.Add("TypeKind",new CTableColumn("TypeKind","","Int",9));
		}
		
		_propertycollection.Add(new ParaProperty("ParentID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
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
			_list.Add("ParentID",new CTableColumn("ParentID","","Int",10));
		}
		
		_propertycollection.Add(new ParaProperty("OwnerType",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
		if(!_arraylist.Contains("OwnerType"))
		{
			_arraylist.Add("OwnerType");
		}
		
		if(!_column_list.ContainsKey("OwnerType"))
		{
			_column_list.Add("OwnerType","目录类别");
		}
		
		if(!_list.ContainsKey("OwnerType"))
		{
			_list.Add("OwnerType",new CTableColumn("OwnerType","","Char",11));
		}
		
		_propertycollection.Add(new ParaProperty("OwnerCust",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("OwnerCust"))
		{
			_arraylist.Add("OwnerCust");
		}
		
		if(!_column_list.ContainsKey("OwnerCust"))
		{
			_column_list.Add("OwnerCust","所属客户");
		}
		
		if(!_list.ContainsKey("OwnerCust"))
		{
			_list.Add("OwnerCust",new CTableColumn("OwnerCust","","Int",12));
		}
		
		_propertycollection.Add(new ParaProperty("OwnerOpCode",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("OwnerOpCode"))
		{
			_arraylist.Add("OwnerOpCode");
		}
		
		if(!_column_list.ContainsKey("OwnerOpCode"))
		{
			_column_list.Add("OwnerOpCode","所属操作员");
		}
		
		if(!_list.ContainsKey("OwnerOpCode"))
		{
			_list.Add("OwnerOpCode",new CTableColumn("OwnerOpCode","","VarChar",13));
		}
		
		_propertycollection.Add(new ParaProperty("OwnerName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("OwnerName"))
		{
			_arraylist.Add("OwnerName");
		}
		
		if(!_column_list.ContainsKey("OwnerName"))
		{
			_column_list.Add("OwnerName","所有者名称");
		}
		
		if(!_list.ContainsKey("OwnerName"))
		{
			_list.Add("OwnerName",new CTableColumn("OwnerName","","VarChar",14));
		}
		
		_propertycollection.Add(new ParaProperty("TypeName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("TypeName"))
		{
			_arraylist.Add("TypeName");
		}
		
		if(!_column_list.ContainsKey("TypeName"))
		{
			_column_list.Add("TypeName","目录名称");
		}
		
		if(!_list.ContainsKey("TypeName"))
		{
			_list.Add("TypeName",new CTableColumn("TypeName","","VarChar",15));
		}
		
		_propertycollection.Add(new ParaProperty("SchemeID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("SchemeID"))
		{
			_arraylist.Add("SchemeID");
		}
		
		if(!_column_list.ContainsKey("SchemeID"))
		{
			_column_list.Add("SchemeID","自定义方案ID");
		}
		
		if(!_list.ContainsKey("SchemeID"))
		{
			_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",16));
		}
		
		_propertycollection.Add(new ParaProperty("CreateOpCode",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("CreateOpCode"))
		{
			_arraylist.Add("CreateOpCode");
		}
		
		if(!_column_list.ContainsKey("CreateOpCode"))
		{
			_column_list.Add("CreateOpCode","创建者");
		}
		
		if(!_list.ContainsKey("CreateOpCode"))
		{
			_list.Add("CreateOpCode",new CTableColumn("CreateOpCode","","VarChar",17));
		}
		
		// CreateDate and EditDate are the only DateTime columns, and their CTableColumn type
		// string is "DateTime" to match.
		_propertycollection.Add(new ParaProperty("CreateDate",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.DateTime));
		if(!_arraylist.Contains("CreateDate"))
		{
			_arraylist.Add("CreateDate");
		}
		
		if(!_column_list.ContainsKey("CreateDate"))
		{
			_column_list.Add("CreateDate","创建日期");
		}
		
		if(!_list.ContainsKey("CreateDate"))
		{
			_list.Add("CreateDate",new CTableColumn("CreateDate","","DateTime",18));
		}
		
		_propertycollection.Add(new ParaProperty("EditDate",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.DateTime));
		if(!_arraylist.Contains("EditDate"))
		{
			_arraylist.Add("EditDate");
		}
		
		if(!_column_list.ContainsKey("EditDate"))
		{
			_column_list.Add("EditDate","最近修改日期");
		}
		
		if(!_list.ContainsKey("EditDate"))
		{
			_list.Add("EditDate",new CTableColumn("EditDate","","DateTime",19));
		}
		
		_propertycollection.Add(new ParaProperty("IsShare",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
		if(!_arraylist.Contains("IsShare"))
		{
			_arraylist.Add("IsShare");
		}
		
		if(!_column_list.ContainsKey("IsShare"))
		{
			_column_list.Add("IsShare","是否共享");
		}
		
		if(!_list.ContainsKey("IsShare"))
		{
			_list.Add("IsShare",new CTableColumn("IsShare","","Char",20));
		}
		
		_propertycollection.Add(new ParaProperty("IsChildShare",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
		if(!_arraylist.Contains("IsChildShare"))
		{
			_arraylist.Add("IsChildShare");
		}
		
		// This text is never stored. IsChildShare already maps to the label from the input pass,
		// so the guard skips this add.
		if(!_column_list.ContainsKey("IsChildShare"))
		{
			_column_list.Add("IsChildShare","子目录共享");
		}
		
		if(!_list.ContainsKey("IsChildShare"))
		{
			_list.Add("IsChildShare",new CTableColumn("IsChildShare","","Char",21));
		}
		
		_propertycollection.Add(new ParaProperty("Password",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("Password"))
		{
			_arraylist.Add("Password");
		}
		
		if(!_column_list.ContainsKey("Password"))
		{
			_column_list.Add("Password","password");
		}
		
		if(!_list.ContainsKey("Password"))
		{
			_list.Add("Password",new CTableColumn("Password","","VarChar",22));
		}
		
		// IsUsePowerRights and ModuleID are inputs, even though they sit among the result columns.
		// Their ordinals, 23 and 24, reflect this position in the sequence.
		_propertycollection.Add(new ParaProperty("IsUsePowerRights",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
		if(!_arraylist.Contains("IsUsePowerRights"))
		{
			_arraylist.Add("IsUsePowerRights");
		}
		
		if(!_column_list.ContainsKey("IsUsePowerRights"))
		{
			_column_list.Add("IsUsePowerRights","模块权限");
		}
		
		if(!_list.ContainsKey("IsUsePowerRights"))
		{
			_list.Add("IsUsePowerRights",new CTableColumn("IsUsePowerRights","","Char",23));
		}
		
		_propertycollection.Add(new ParaProperty("ModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("ModuleID"))
		{
			_arraylist.Add("ModuleID");
		}
		
		if(!_column_list.ContainsKey("ModuleID"))
		{
			_column_list.Add("ModuleID","模块ID");
		}
		
		if(!_list.ContainsKey("ModuleID"))
		{
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",24));
		}
		
		_propertycollection.Add(new ParaProperty("NoModuleRight",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
		if(!_arraylist.Contains("NoModuleRight"))
		{
			_arraylist.Add("NoModuleRight");
		}
		
		if(!_column_list.ContainsKey("NoModuleRight"))
		{
			_column_list.Add("NoModuleRight","屏蔽模块权限");
		}
		
		if(!_list.ContainsKey("NoModuleRight"))
		{
			_list.Add("NoModuleRight",new CTableColumn("NoModuleRight","","Char",25));
		}
		
		_propertycollection.Add(new ParaProperty("Memo",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("Memo"))
		{
			_arraylist.Add("Memo");
		}
		
		if(!_column_list.ContainsKey("Memo"))
		{
			_column_list.Add("Memo","Memo");
		}
		
		if(!_list.ContainsKey("Memo"))
		{
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",26));
		}
		
		// Lower-case name. The Hashtables and ArrayList here compare string keys case-sensitively
		// by default, so lookups must use exactly "status".
		_propertycollection.Add(new ParaProperty("status",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
		if(!_arraylist.Contains("status"))
		{
			_arraylist.Add("status");
		}
		
		if(!_column_list.ContainsKey("status"))
		{
			_column_list.Add("status","状态");
		}
		
		if(!_list.ContainsKey("status"))
		{
			_list.Add("status",new CTableColumn("status","","Char",27));
		}
		
		_propertycollection.Add(new ParaProperty("CanBrowse",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
		if(!_arraylist.Contains("CanBrowse"))
		{
			_arraylist.Add("CanBrowse");
		}
		
		if(!_column_list.ContainsKey("CanBrowse"))
		{
			_column_list.Add("CanBrowse","浏览");
		}
		
		if(!_list.ContainsKey("CanBrowse"))
		{
			_list.Add("CanBrowse",new CTableColumn("CanBrowse","","Char",28));
		}
		
		_propertycollection.Add(new ParaProperty("CanInsert",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
		if(!_arraylist.Contains("CanInsert"))
		{
			_arraylist.Add("CanInsert");
		}
		
		if(!_column_list.ContainsKey("CanInsert"))
		{
			_column_list.Add("CanInsert","新增");
		}
		
		if(!_list.ContainsKey("CanInsert"))
		{
			_list.Add("CanInsert",new CTableColumn("CanInsert","","Char",29));
		}
		
		_propertycollection.Add(new ParaProperty("CanEdit",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
		if(!_arraylist.Contains("CanEdit"))
		{
			_arraylist.Add("CanEdit");
		}
		
		if(!_column_list.ContainsKey("CanEdit"))
		{
			_column_list.Add("CanEdit","编辑");
		}
		
		if(!_list.ContainsKey("CanEdit"))
		{
			_list.Add("CanEdit",new CTableColumn("CanEdit","","Char",30));
		}
		
		_propertycollection.Add(new ParaProperty("CanDelete",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
		if(!_arraylist.Contains("CanDelete"))
		{
			_arraylist.Add("CanDelete");
		}
		
		if(!_column_list.ContainsKey("CanDelete"))
		{
			_column_list.Add("CanDelete","删除");
		}
		
		if(!_list.ContainsKey("CanDelete"))
		{
			_list.Add("CanDelete",new CTableColumn("CanDelete","","Char",31));
		}
		
		_propertycollection.Add(new ParaProperty("SortID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("SortID"))
		{
			_arraylist.Add("SortID");
		}
		
		if(!_column_list.ContainsKey("SortID"))
		{
			_column_list.Add("SortID","序号");
		}
		
		if(!_list.ContainsKey("SortID"))
		{
			_list.Add("SortID",new CTableColumn("SortID","","Int",32));
		}
		
		
		

		// OrderByType is the last input, with ordinal 33. It is placed after SortID and before the
		// final result column.
		_propertycollection.Add(new ParaProperty("OrderByType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("OrderByType"))
		{
	_arraylist.Add("OrderByType");
		}
		
		if(!_column_list.ContainsKey("OrderByType"))
		{
	_column_list.Add("OrderByType","排序字段名称");
		}
		
		if(!_list.ContainsKey("OrderByType"))
		{
	_list.Add("OrderByType",new CTableColumn("OrderByType","","Int",33));
		}
		


		// Last registration: a result column with ordinal 34. A column appended after it would
		// take 35 under the same running numbering.
		_propertycollection.Add(new ParaProperty("AutoNumPowerID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("AutoNumPowerID"))
		{
			_arraylist.Add("AutoNumPowerID");
		}
		
		if(!_column_list.ContainsKey("AutoNumPowerID"))
		{
			_column_list.Add("AutoNumPowerID","自动编码ID");
		}
		
		if(!_list.ContainsKey("AutoNumPowerID"))
		{
			_list.Add("AutoNumPowerID",new CTableColumn("AutoNumPowerID","","Int",34));
		}
		
	}
	
		/// <summary>
		/// Returns a fresh object on every call rather than a shared one. Each caller therefore
		/// gets its own property values and newly created Hashtables and ArrayList, filled by the
		/// constructor.
		/// </summary>
		public static CPara_50179 Instance()
		{ 
			return new CPara_50179();
		}

	}

}
