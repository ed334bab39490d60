/*
 * Describes the parameter sets for a group of database calls, with one class per call, and every
 * class derives from CParaBase. Each class keeps its input values in properties. Its private
 * constructor registers every parameter name in four places: a ParaProperty carrying the ADO.NET
 * ParameterDirection and SqlDbType, the ordered name list _arraylist, _column_list mapping the
 * name to a display label, and _list mapping the name to a CTableColumn with a running ordinal.
 * Objects are made only through each class's static Instance method, after which callers set the
 * properties.
 */
namespace PelteVio.Global{
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
#region CPara_3001
/// <summary>
/// Parameter set for a module record: EditMode plus nine module fields, all registered with Input
/// direction; PowerType is the one parameter that is also added to the query collection.
/// </summary>
public class CPara_3001	:	CParaBase	
	{
	/// <summary>
	/// The label registered for EditMode reads 1 for add and 2 for edit, but the property itself
	/// stores any int without checking it against those two values.
	/// </summary>
	private int		_EditMode;
	public int EditMode
	{
		get{return _EditMode;}
		set{_EditMode=value;}
	}
	private int		_ModuleID;
	public int ModuleID
	{
		get{return _ModuleID;}
		set{_ModuleID=value;}
	}
	private int		_ParentID;
	public int ParentID
	{
		get{return _ParentID;}
		set{_ParentID=value;}
	}
	/// <summary>
	/// String backing fields start as empty strings, so an unset ModuleName, DllName, ParentClass
	/// or Summary reads as "" rather than null; the int fields start at 0.
	/// </summary>
	private string	_ModuleName="";
	public string ModuleName
	{
		get{return _ModuleName;}
		set{_ModuleName=value;}
	}
	private int		_ModuleType;
	public int ModuleType
	{
		get{return _ModuleType;}
		set{_ModuleType=value;}
	}
	private int		_AlignType;
	public int AlignType
	{
		get{return _AlignType;}
		set{_AlignType=value;}
	}
	private string	_DllName="";
	public string DllName
	{
		get{return _DllName;}
		set{_DllName=value;}
	}
	private string	_ParentClass="";
	public string ParentClass
	{
		get{return _ParentClass;}
		set{_ParentClass=value;}
	}
	private string	_Summary="";
	public string Summary
	{
		get{return _Summary;}
		set{_Summary=value;}
	}
	private int		_PowerType;
	public int PowerType
	{
		get{return _PowerType;}
		set{_PowerType=value;}
	}

	/// <summary>
	/// The ten registration blocks run in a fixed order, and the fourth CTableColumn argument
	/// counts up with it, so each ordinal equals the name's _arraylist index plus one: EditMode
	/// sits at index 0 with ordinal 1, and PowerType at index 9 with ordinal 10. Inserting a
	/// parameter in the middle means renumbering every block after it.
	/// </summary>
	private CPara_3001()	
	{
		 // The two collections come from their own Instance factories, while the two Hashtables
		 // and the ArrayList are created new here, so each CPara_3001 starts with empty name,
		 // label and column tables.
		 _propertycollection	=	ParaPropertyCollection.Instance( );
		 _qurycollection	=	CQueryParaCollection.Instance( );
		 _list							=						new	Hashtable( );
		 _column_list				=						new	Hashtable( );
		_arraylist					=						new	ArrayList( );
		_propertycollection.Add( new ParaProperty( "EditMode" , ParameterDirection.Input , SqlDbType.Int ) );
		// The Contains and ContainsKey guards keep a name from being stored twice; Hashtable.Add
		// throws ArgumentException on a repeated key, so a repeated block would otherwise fail
		// construction. The _propertycollection.Add calls carry no such guard.
		if( !_arraylist.Contains( "EditMode" ) ){_arraylist.Add( "EditMode" );}
		if(!_column_list.ContainsKey("EditMode"))
		{_column_list.Add("EditMode",	"1-新增，2-编辑");}
		if(!_list.ContainsKey("EditMode"))
		{_list.Add("EditMode",new	CTableColumn("EditMode",	"",	"Int",	1));}
		_propertycollection.Add( new ParaProperty( "ModuleID" , ParameterDirection.Input , SqlDbType.Int ) );
		if( !_arraylist.Contains( "ModuleID" ) ){_arraylist.Add( "ModuleID" );}
		if(!_column_list.ContainsKey("ModuleID"))
		{_column_list.Add("ModuleID",	"模块ID");}
		if(!_list.ContainsKey("ModuleID"))
		{_list.Add("ModuleID",new	CTableColumn("ModuleID",	"",	"Int",	2));}
		_propertycollection.Add( new ParaProperty( "ParentID" , ParameterDirection.Input , SqlDbType.Int ) );
		if( !_arraylist.Contains( "ParentID" ) ){_arraylist.Add( "ParentID" );}
		if(!_column_list.ContainsKey("ParentID"))
		{_column_list.Add("ParentID",	"父模块ID");}
		if(!_list.ContainsKey("ParentID"))
		{_list.Add("ParentID",new	CTableColumn("ParentID",	"",	"Int",	3));}
		// The SqlDbType given to ParaProperty and the type string given to CTableColumn are
		// separate arguments kept in step by hand (VarChar and "VarChar" here), as in every block
		// of this file, so changing a parameter's type means editing both.
		_propertycollection.Add( new ParaProperty( "ModuleName" , ParameterDirection.Input , SqlDbType.VarChar ) );
		if( !_arraylist.Contains( "ModuleName" ) ){_arraylist.Add( "ModuleName" );}
		if(!_column_list.ContainsKey("ModuleName"))
		{_column_list.Add("ModuleName",	"模块名");}
		if(!_list.ContainsKey("ModuleName"))
		{_list.Add("ModuleName",new	CTableColumn("ModuleName",	"",	"VarChar",	4));}
		_propertycollection.Add( new ParaProperty( "ModuleType" , ParameterDirection.Input , SqlDbType.Int ) );
		if( !_arraylist.Contains( "ModuleType" ) ){_arraylist.Add( "ModuleType" );}
		if(!_column_list.ContainsKey("ModuleType"))
		{_column_list.Add("ModuleType",	"类型");}
		if(!_list.ContainsKey("ModuleType"))
		{_list.Add("ModuleType",new	CTableColumn("ModuleType",	"",	"Int",	5));}
		_propertycollection.Add( new ParaProperty( "AlignType" , ParameterDirection.Input , SqlDbType.Int ) );
		if( !_arraylist.Contains( "AlignType" ) ){_arraylist.Add( "AlignType" );}
		if(!_column_list.ContainsKey("AlignType"))
		{_column_list.Add("AlignType",	"对齐方式");}
		if(!_list.ContainsKey("AlignType"))
		{_list.Add("AlignType",new	CTableColumn("AlignType",	"",	"Int",	6));}
		_propertycollection.Add( new ParaProperty( "DllName" , ParameterDirection.Input , SqlDbType.VarChar ) );
		if( !_arraylist.Contains( "DllName" ) ){_arraylist.Add( "DllName" );}
		if(!_column_list.ContainsKey("DllName"))
		{_column_list.Add("DllName",	"Dll名称");}
		if(!_list.ContainsKey("DllName"))
		{_list.Add("DllName",new	CTableColumn("DllName",	"",	"VarChar",	7));}
		_propertycollection.Add( new ParaProperty( "ParentClass" , ParameterDirection.Input , SqlDbType.VarChar ) );
		if( !_arraylist.Contains( "ParentClass" ) ){_arraylist.Add( "ParentClass" );}
		if(!_column_list.ContainsKey("ParentClass"))
		{_column_list.Add("ParentClass",	"插件所属的控件");}
		if(!_list.ContainsKey("ParentClass"))
		{_list.Add("ParentClass",new	CTableColumn("ParentClass",	"",	"VarChar",	8));}
		_propertycollection.Add( new ParaProperty( "Summary" , ParameterDirection.Input , SqlDbType.VarChar ) );
		if( !_arraylist.Contains( "Summary" ) ){_arraylist.Add( "Summary" );}
		if(!_column_list.ContainsKey("Summary"))
		{_column_list.Add("Summary",	"备注");}
		if(!_list.ContainsKey("Summary"))
		{_list.Add("Summary",new	CTableColumn("Summary",	"",	"VarChar",	9));}
		_propertycollection.Add( new ParaProperty( "PowerType" , ParameterDirection.Input , SqlDbType.Int ) );
		// PowerType is the only parameter here wrapped in CQueryShowPara and added to
		// _qurycollection, and its CTableColumn is the only one passing DictPower as the second
		// argument where the others pass an empty string; the identical description is built again
		// for _list below, so both copies must change together.
		_qurycollection.Add( CQueryShowPara.Instance(new	CTableColumn("PowerType","DictPower","Int",10)));
		if( !_arraylist.Contains( "PowerType" ) ){_arraylist.Add( "PowerType" );}
		if(!_column_list.ContainsKey("PowerType"))
		{_column_list.Add("PowerType",	"插件所属的模块");}
		if(!_list.ContainsKey("PowerType"))
		{_list.Add("PowerType",new	CTableColumn("PowerType",	"DictPower",	"Int",	10));}
	} 
	/// <summary>
	/// Builds a new object on each call, so two callers never share property values; because the
	/// constructor is private, this method is the only way code outside the class can create one.
	/// </summary>
	public static CPara_3001	Instance( )	
	{ 
		return new CPara_3001( );	
	} 
 }
#endregion

#region CPara_3009
/// <summary>
/// Parameter set for an option record tied to a module: EditMode, ID, ModuleID and four option
/// fields, seven names in all.
/// </summary>
public class CPara_3009	:	CParaBase	
	{
	private int		_EditMode;
	public int EditMode
	{
		get{return _EditMode;}
		set{_EditMode=value;}
	}
	private int		_ID;
	public int ID
	{
		get{return _ID;}
		set{_ID=value;}
	}
	private int		_ModuleID;
	public int ModuleID
	{
		get{return _ModuleID;}
		set{_ModuleID=value;}
	}
	private int		_OptionID;
	public int OptionID
	{
		get{return _OptionID;}
		set{_OptionID=value;}
	}
	private string	_OptionName="";
	public string OptionName
	{
		get{return _OptionName;}
		set{_OptionName=value;}
	}
	private int		_OptionValue;
	public int OptionValue
	{
		get{return _OptionValue;}
		set{_OptionValue=value;}
	}
	private string	_Description="";
	public string Description
	{
		get{return _Description;}
		set{_Description=value;}
	}

	private CPara_3009()	
	{
		 _propertycollection	=	ParaPropertyCollection.Instance( );
		 _qurycollection	=	CQueryParaCollection.Instance( );
		 _list							=						new	Hashtable( );
		 _column_list				=						new	Hashtable( );
		_arraylist					=						new	ArrayList( );
		_propertycollection.Add( new ParaProperty( "EditMode" , ParameterDirection.Input , SqlDbType.Int ) );
		if( !_arraylist.Contains( "EditMode" ) ){_arraylist.Add( "EditMode" );}
		// EditMode and ID are registered with empty labels here, unlike the five parameters after
		// them, which get descriptive text.
		if(!_column_list.ContainsKey("EditMode"))
		{_column_list.Add("EditMode",	"");}
		if(!_list.ContainsKey("EditMode"))
		{_list.Add("EditMode",new	CTableColumn("EditMode",	"",	"Int",	1));}
		// ID is the only InputOutput parameter in this class, so by ADO.NET's ParameterDirection
		// its value is both sent and may be returned; the other six are Input only.
		_propertycollection.Add( new ParaProperty( "ID" , ParameterDirection.InputOutput , SqlDbType.Int ) );
		if( !_arraylist.Contains( "ID" ) ){_arraylist.Add( "ID" );}
		if(!_column_list.ContainsKey("ID"))
		{_column_list.Add("ID",	"");}
		if(!_list.ContainsKey("ID"))
		{_list.Add("ID",new	CTableColumn("ID",	"",	"Int",	2));}
		_propertycollection.Add( new ParaProperty( "ModuleID" , ParameterDirection.Input , SqlDbType.Int ) );
		if( !_arraylist.Contains( "ModuleID" ) ){_arraylist.Add( "ModuleID" );}
		if(!_column_list.ContainsKey("ModuleID"))
		{_column_list.Add("ModuleID",	"模块ID");}
		if(!_list.ContainsKey("ModuleID"))
		{_list.Add("ModuleID",new	CTableColumn("ModuleID",	"",	"Int",	3));}
		_propertycollection.Add( new ParaProperty( "OptionID" , ParameterDirection.Input , SqlDbType.Int ) );
		if( !_arraylist.Contains( "OptionID" ) ){_arraylist.Add( "OptionID" );}
		if(!_column_list.ContainsKey("OptionID"))
		{_column_list.Add("OptionID",	"选项编号");}
		if(!_list.ContainsKey("OptionID"))
		{_list.Add("OptionID",new	CTableColumn("OptionID",	"",	"Int",	4));}
		_propertycollection.Add( new ParaProperty( "OptionName" , ParameterDirection.Input , SqlDbType.VarChar ) );
		if( !_arraylist.Contains( "OptionName" ) ){_arraylist.Add( "OptionName" );}
		if(!_column_list.ContainsKey("OptionName"))
		{_column_list.Add("OptionName",	"选项名称");}
		if(!_list.ContainsKey("OptionName"))
		{_list.Add("OptionName",new	CTableColumn("OptionName",	"",	"VarChar",	5));}
		_propertycollection.Add( new ParaProperty( "OptionValue" , ParameterDirection.Input , SqlDbType.Int ) );
		if( !_arraylist.Contains( "OptionValue" ) ){_arraylist.Add( "OptionValue" );}
		if(!_column_list.ContainsKey("OptionValue"))
		{_column_list.Add("OptionValue",	"选项值");}
		if(!_list.ContainsKey("OptionValue"))
		{_list.Add("OptionValue",new	CTableColumn("OptionValue",	"",	"Int",	6));}
		_propertycollection.Add( new ParaProperty( "Description" , ParameterDirection.Input , SqlDbType.VarChar ) );
		if( !_arraylist.Contains( "Description" ) ){_arraylist.Add( "Description" );}
		if(!_column_list.ContainsKey("Description"))
		{_column_list.Add("Description",	"详细描述");}
		if(!_list.ContainsKey("Description"))
		{_list.Add("Description",new	CTableColumn("Description",	"",	"VarChar",	7));}
	} 
	public static CPara_3009	Instance( )	
	{ 
		return new CPara_3009( );	
	} 
 }
#endregion

#region CPara_3012
/// <summary>
/// Parameter set for a lookup by company: CompanyID is the only property and the only Input, while
/// CompanyName and ID are registered with ReturnValue direction and have no matching property in
/// this class.
/// </summary>
public class CPara_3012	:	CParaBase	
	{
	private int		_CompanyID;
	public int CompanyID
	{
		get{return _CompanyID;}
		set{_CompanyID=value;}
	}

	private CPara_3012()	
	{
		 _propertycollection	=	ParaPropertyCollection.Instance( );
		 _qurycollection	=	CQueryParaCollection.Instance( );
		 _list							=						new	Hashtable( );
		 _column_list				=						new	Hashtable( );
		_arraylist					=						new	ArrayList( );
		_propertycollection.Add( new ParaProperty( "CompanyID" , ParameterDirection.Input , SqlDbType.Int ) );
		if( !_arraylist.Contains( "CompanyID" ) ){_arraylist.Add( "CompanyID" );}
		if(!_column_list.ContainsKey("CompanyID"))
		{_column_list.Add("CompanyID",	"公司ID");}
		if(!_list.ContainsKey("CompanyID"))
		{_list.Add("CompanyID",new	CTableColumn("CompanyID",	"",	"Int",	1));}
		// ReturnValue names still take a slot in _arraylist and ordinals 2 and 3 in _list, so the
		// ordinals count every registered name, not only the inputs.
		_propertycollection.Add( new ParaProperty( "CompanyName" , ParameterDirection.ReturnValue , SqlDbType.VarChar ) );
		if( !_arraylist.Contains( "CompanyName" ) ){_arraylist.Add( "CompanyName" );}
		if(!_column_list.ContainsKey("CompanyName"))
		{_column_list.Add("CompanyName",	"公司名称");}
		if(!_list.ContainsKey("CompanyName"))
		{_list.Add("CompanyName",new	CTableColumn("CompanyName",	"",	"VarChar",	2));}
		// This ID is registered as ReturnValue with an empty label, whereas CPara_3009 registers
		// its ID as InputOutput; the same name carries different directions from class to class.
		_propertycollection.Add( new ParaProperty( "ID" , ParameterDirection.ReturnValue , SqlDbType.Int ) );
		if( !_arraylist.Contains( "ID" ) ){_arraylist.Add( "ID" );}
		if(!_column_list.ContainsKey("ID"))
		{_column_list.Add("ID",	"");}
		if(!_list.ContainsKey("ID"))
		{_list.Add("ID",new	CTableColumn("ID",	"",	"Int",	3));}
	} 
	public static CPara_3012	Instance( )	
	{ 
		return new CPara_3012( );	
	} 
 }
#endregion

#region CPara_3013
/// <summary>
/// Parameter set for a bank lookup within a company: two Input ints, CompanyID and BankId, and one
/// ReturnValue name, BankName, which has no property here.
/// </summary>
public class CPara_3013	:	CParaBase	
	{
	private int		_CompanyID;
	public int CompanyID
	{
		get{return _CompanyID;}
		set{_CompanyID=value;}
	}
	/// <summary>
	/// BankId is spelled with a lowercase d in the property and in all four registrations;
	/// Hashtable keys use case-sensitive string comparison by default, so a lookup by "BankID"
	/// would not find this entry.
	/// </summary>
	private int		_BankId;
	public int BankId
	{
		get{return _BankId;}
		set{_BankId=value;}
	}

	private CPara_3013()	
	{
		 _propertycollection	=	ParaPropertyCollection.Instance( );
		 _qurycollection	=	CQueryParaCollection.Instance( );
		 _list							=						new	Hashtable( );
		 _column_list				=						new	Hashtable( );
		_arraylist					=						new	ArrayList( );
		_propertycollection.Add( new ParaProperty( "CompanyID" , ParameterDirection.Input , SqlDbType.Int ) );
		if( !_arraylist.Contains( "CompanyID" ) ){_arraylist.Add( "CompanyID" );}
		if(!_column_list.ContainsKey("CompanyID"))
		{_column_list.Add("CompanyID",	"所属公司ID");}
		if(!_list.ContainsKey("CompanyID"))
		{_list.Add("CompanyID",new	CTableColumn("CompanyID",	"",	"Int",	1));}
		_propertycollection.Add( new ParaProperty( "BankId" , ParameterDirection.Input , SqlDbType.Int ) );
		if( !_arraylist.Contains( "BankId" ) ){_arraylist.Add( "BankId" );}
		if(!_column_list.ContainsKey("BankId"))
		{_column_list.Add("BankId",	"银行ID");}
		if(!_list.ContainsKey("BankId"))
		{_list.Add("BankId",new	CTableColumn("BankId",	"",	"Int",	2));}
		_propertycollection.Add( new ParaProperty( "BankName" , ParameterDirection.ReturnValue , SqlDbType.VarChar ) );
		if( !_arraylist.Contains( "BankName" ) ){_arraylist.Add( "BankName" );}
		if(!_column_list.ContainsKey("BankName"))
		{_column_list.Add("BankName",	"银行名称");}
		if(!_list.ContainsKey("BankName"))
		{_list.Add("BankName",new	CTableColumn("BankName",	"",	"VarChar",	3));}
	} 
	public static CPara_3013	Instance( )	
	{ 
		return new CPara_3013( );	
	} 
 }
#endregion

#region CPara_3015
/// <summary>
/// Parameter set for listing modules of a kind: ModuleKind is the single Input, and ModuleID and
/// ModuleName are ReturnValue names with no properties.
/// </summary>
public class CPara_3015	:	CParaBase	
	{
	private string	_ModuleKind="";
	public string ModuleKind
	{
		get{return _ModuleKind;}
		set{_ModuleKind=value;}
	}

	private CPara_3015()	
	{
		 _propertycollection	=	ParaPropertyCollection.Instance( );
		 _qurycollection	=	CQueryParaCollection.Instance( );
		 _list							=						new	Hashtable( );
		 _column_list				=						new	Hashtable( );
		_arraylist					=						new	ArrayList( );
		// ModuleKind is the only parameter in this file registered as SqlDbType.Char, with the
		// matching "Char" type string in its CTableColumn, although its property is an ordinary
		// string.
		_propertycollection.Add( new ParaProperty( "ModuleKind" , ParameterDirection.Input , SqlDbType.Char ) );
		if( !_arraylist.Contains( "ModuleKind" ) ){_arraylist.Add( "ModuleKind" );}
		if(!_column_list.ContainsKey("ModuleKind"))
		{_column_list.Add("ModuleKind",	"");}
		if(!_list.ContainsKey("ModuleKind"))
		{_list.Add("ModuleKind",new	CTableColumn("ModuleKind",	"",	"Char",	1));}
		_propertycollection.Add( new ParaProperty( "ModuleID" , ParameterDirection.ReturnValue , SqlDbType.Int ) );
		if( !_arraylist.Contains( "ModuleID" ) ){_arraylist.Add( "ModuleID" );}
		if(!_column_list.ContainsKey("ModuleID"))
		{_column_list.Add("ModuleID",	"模块编号");}
		if(!_list.ContainsKey("ModuleID"))
		{_list.Add("ModuleID",new	CTableColumn("ModuleID",	"",	"Int",	2));}
		_propertycollection.Add( new ParaProperty( "ModuleName" , ParameterDirection.ReturnValue , SqlDbType.VarChar ) );
		if( !_arraylist.Contains( "ModuleName" ) ){_arraylist.Add( "ModuleName" );}
		if(!_column_list.ContainsKey("ModuleName"))
		{_column_list.Add("ModuleName",	"模块名称");}
		if(!_list.ContainsKey("ModuleName"))
		{_list.Add("ModuleName",new	CTableColumn("ModuleName",	"",	"VarChar",	3));}
	} 
	public static CPara_3015	Instance( )	
	{ 
		return new CPara_3015( );	
	} 
 }
#endregion

#region CPara_3017
/// <summary>
/// Parameter set for a permission entry: six Input parameters, namely EditMode, PowerID, ModuleID,
/// TagNum, Catalog and PurviewName, each with a property of the same name.
/// </summary>
public class CPara_3017	:	CParaBase	
	{
	private int		_EditMode;
	public int EditMode
	{
		get{return _EditMode;}
		set{_EditMode=value;}
	}
	private int		_PowerID;
	public int PowerID
	{
		get{return _PowerID;}
		set{_PowerID=value;}
	}
	private int		_ModuleID;
	public int ModuleID
	{
		get{return _ModuleID;}
		set{_ModuleID=value;}
	}
	private int		_TagNum;
	public int TagNum
	{
		get{return _TagNum;}
		set{_TagNum=value;}
	}
	private string	_Catalog="";
	public string Catalog
	{
		get{return _Catalog;}
		set{_Catalog=value;}
	}
	private string	_PurviewName="";
	public string PurviewName
	{
		get{return _PurviewName;}
		set{_PurviewName=value;}
	}

	/// <summary>
	/// Follows the same four-step registration as the other constructors, with ordinals 1 to 6 in
	/// property order; PowerID is ordinal 2 and ModuleID ordinal 3.
	/// </summary>
	private CPara_3017()	
	{
		 _propertycollection	=	ParaPropertyCollection.Instance( );
		 _qurycollection	=	CQueryParaCollection.Instance( );
		 _list							=						new	Hashtable( );
		 _column_list				=						new	Hashtable( );
		_arraylist					=						new	ArrayList( );
		_propertycollection.Add( new ParaProperty( "EditMode" , ParameterDirection.Input , SqlDbType.Int ) );
		if( !_arraylist.Contains( "EditMode" ) ){_arraylist.Add( "EditMode" );}
		if(!_column_list.ContainsKey("EditMode"))
		{_column_list.Add("EditMode",	"EditMode");}
		if(!_list.ContainsKey("EditMode"))
		{_list.Add("EditMode",new	CTableColumn("EditMode",	"",	"Int",	1));}
		_propertycollection.Add( new ParaProperty( "PowerID" , ParameterDirection.Input , SqlDbType.Int ) );
		if( !_arraylist.Contains( "PowerID" ) ){_arraylist.Add( "PowerID" );}
		if(!_column_list.ContainsKey("PowerID"))
		{_column_list.Add("PowerID",	"权限模块大类ID");}
		if(!_list.ContainsKey("PowerID"))
		{_list.Add("PowerID",new	CTableColumn("PowerID",	"",	"Int",	2));}
		_propertycollection.Add( new ParaProperty( "ModuleID" , ParameterDirection.Input , SqlDbType.Int ) );
		if( !_arraylist.Contains( "ModuleID" ) ){_arraylist.Add( "ModuleID" );}
		if(!_column_list.ContainsKey("ModuleID"))
		{_column_list.Add("ModuleID",	"所属DLLID");}
		if(!_list.ContainsKey("ModuleID"))
		{_list.Add("ModuleID",new	CTableColumn("ModuleID",	"",	"Int",	3));}
		_propertycollection.Add( new ParaProperty( "TagNum" , ParameterDirection.Input , SqlDbType.Int ) );
		if( !_arraylist.Contains( "TagNum" ) ){_arraylist.Add( "TagNum" );}
		if(!_column_list.ContainsKey("TagNum"))
		{_column_list.Add("TagNum",	"权限值");}
		if(!_list.ContainsKey("TagNum"))
		{_list.Add("TagNum",new	CTableColumn("TagNum",	"",	"Int",	4));}
		_propertycollection.Add( new ParaProperty( "Catalog" , ParameterDirection.Input , SqlDbType.VarChar ) );
		if( !_arraylist.Contains( "Catalog" ) ){_arraylist.Add( "Catalog" );}
		if(!_column_list.ContainsKey("Catalog"))
		{_column_list.Add("Catalog",	"分组目录");}
		if(!_list.ContainsKey("Catalog"))
		{_list.Add("Catalog",new	CTableColumn("Catalog",	"",	"VarChar",	5));}
		_propertycollection.Add( new ParaProperty( "PurviewName" , ParameterDirection.Input , SqlDbType.VarChar ) );
		if( !_arraylist.Contains( "PurviewName" ) ){_arraylist.Add( "PurviewName" );}
		if(!_column_list.ContainsKey("PurviewName"))
		{_column_list.Add("PurviewName",	"权限名称");}
		if(!_list.ContainsKey("PurviewName"))
		{_list.Add("PurviewName",new	CTableColumn("PurviewName",	"",	"VarChar",	6));}
	} 
	public static CPara_3017	Instance( )	
	{ 
		return new CPara_3017( );	
	} 
 }
#endregion

#region CPara_3018
/// <summary>
/// Declares no properties at all, so an instance carries no input values; it exists only to hold
/// the registrations built in its constructor.
/// </summary>
public class CPara_3018	:	CParaBase	
	{

	/// <summary>
	/// All three names, CompanyID, DepartID and DepartName, are registered with ReturnValue
	/// direction, so this set has no Input parameters; their ordinals run 1 to 3 in the order
	/// below.
	/// </summary>
	private CPara_3018()	
	{
		 _propertycollection	=	ParaPropertyCollection.Instance( );
		 _qurycollection	=	CQueryParaCollection.Instance( );
		 _list							=						new	Hashtable( );
		 _column_list				=						new	Hashtable( );
		_arraylist					=						new	ArrayList( );
		// CompanyID is ReturnValue here but Input in CPara_3012 and CPara_3013, so the direction
		// belongs to each class's registration and not to the name.
		_propertycollection.Add( new ParaProperty( "CompanyID" , ParameterDirection.ReturnValue , SqlDbType.Int ) );
		if( !_arraylist.Contains( "CompanyID" ) ){_arraylist.Add( "CompanyID" );}
		if(!_column_list.ContainsKey("CompanyID"))
		{_column_list.Add("CompanyID",	"公司ID");}
		if(!_list.ContainsKey("CompanyID"))
		{_list.Add("CompanyID",new	CTableColumn("CompanyID",	"",	"Int",	1));}
		_propertycollection.Add( new ParaProperty( "DepartID" , ParameterDirection.ReturnValue , SqlDbType.Int ) );
		if( !_arraylist.Contains( "DepartID" ) ){_arraylist.Add( "DepartID" );}
		if(!_column_list.ContainsKey("DepartID"))
		{_column_list.Add("DepartID",	"部门ID");}
		if(!_list.ContainsKey("DepartID"))
		{_list.Add("DepartID",new	CTableColumn("DepartID",	"",	"Int",	2));}
		_propertycollection.Add( new ParaProperty( "DepartName" , ParameterDirection.ReturnValue , SqlDbType.VarChar ) );
		if( !_arraylist.Contains( "DepartName" ) ){_arraylist.Add( "DepartName" );}
		if(!_column_list.ContainsKey("DepartName"))
		{_column_list.Add("DepartName",	"部门名称");}
		if(!_list.ContainsKey("DepartName"))
		{_list.Add("DepartName",new	CTableColumn("DepartName",	"",	"VarChar",	3));}
	} 
	/// <summary>
	/// Returns a fresh CPara_3018 on every call, like the other Instance methods in this file,
	/// because the private constructor blocks direct creation.
	/// </summary>
	public static CPara_3018	Instance( )	
	{ 
		return new CPara_3018( );	
	} 
 }
#endregion
}//endnamespace
