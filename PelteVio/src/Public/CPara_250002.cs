/*
 * Describes the parameter set for one stored-procedure call over field settings. Eight public
 * properties hold the values. The private constructor records each of them in four base-class
 * stores: a ParaProperty with its SQL direction and type, the name in an ordered list, a
 * name-to-caption pair, and a CTableColumn with a type name and a position. Objects come only from
 * Instance(), which builds a new one each time, so every caller gets its own hashtables and list.
 * The order of the registration blocks sets the positions 1 to 8 and follows the declaration order
 * of the properties.
 */
namespace PelteVio.Public 
{
	
	
	
	
	
	
	
	

public class CPara_250002 : EvlaRa.DataLib.CParaBase {

	/// <summary>
	/// Backing field for EditMode, which is registered first at position 1 and is the only property
	/// here whose caption is its own name.
	/// </summary>
	private int _EditMode=0;
	public int EditMode
	{
		get{return _EditMode;}
		set{_EditMode=value;}
	}
	private int _FieldsID=0;
	public int FieldsID
	{
		get{return _FieldsID;}
		set{_FieldsID=value;}
	}
	private int _ModuleID=0;
	public int ModuleID
	{
		get{return _ModuleID;}
		set{_ModuleID=value;}
	}
	private string _FieldName = "";
	public string FieldName
	{
		get{return _FieldName;}
		set{_FieldName=value;}
	}
	private string _FieldCaption = "";
	public string FieldCaption
	{
		get{return _FieldCaption;}
		set{_FieldCaption=value;}
	}
	/// <summary>
	/// Flag kept as a single char with default '0' and registered as SqlDbType.Char with type name
	/// Char, so it goes out as a one-character value.
	/// </summary>
	private char _IsVisible = '0';
	public char IsVisible
	{
		get{return _IsVisible;}
		set{_IsVisible=value;}
	}
	private int _GroupMode=0;
	public int GroupMode
	{
		get{return _GroupMode;}
		set{_GroupMode=value;}
	}
	private int _SortID=0;
	public int SortID
	{
		get{return _SortID;}
		set{_SortID=value;}
	}

	/// <summary>
	/// CPara_250002构造函数
	/// </summary>
	private CPara_250002()
	{
	// These base stores are assigned before any registration block because every block below
	// writes into them.
	base._propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
	base._qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
	base._list=new System.Collections.Hashtable();
	base._column_list=new System.Collections.Hashtable();
	base._arraylist=new System.Collections.ArrayList();
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
		// Each step checks for the name before adding it. Hashtable.Add throws on a duplicate key,
		// so the ContainsKey guards keep a repeated name from aborting construction. The ArrayList
		// keeps insertion order.
		if(!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
		if ( !_column_list.ContainsKey("EditMode") ) { _column_list.Add("EditMode","EditMode"); }
		if ( !_list.ContainsKey("EditMode")) { _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));}

		// FieldsID is the only parameter in this set declared InputOutput, so the procedure can
		// both receive it and return it. All other parameters are Input.
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FieldsID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("FieldsID")){_arraylist.Add("FieldsID");}
		if ( !_column_list.ContainsKey("FieldsID") ) { _column_list.Add("FieldsID","字段ID"); }
		if ( !_list.ContainsKey("FieldsID")) { _list.Add("FieldsID",new EvlaRa.DataLib.CTableColumn("FieldsID","","Int",2));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("ModuleID")){_arraylist.Add("ModuleID");}
		if ( !_column_list.ContainsKey("ModuleID") ) { _column_list.Add("ModuleID","模块ID"); }
		if ( !_list.ContainsKey("ModuleID")) { _list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FieldName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("FieldName")){_arraylist.Add("FieldName");}
		if ( !_column_list.ContainsKey("FieldName") ) { _column_list.Add("FieldName","字段名"); }
		if ( !_list.ContainsKey("FieldName")) { _list.Add("FieldName",new EvlaRa.DataLib.CTableColumn("FieldName","","VarChar",4));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FieldCaption",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("FieldCaption")){_arraylist.Add("FieldCaption");}
		if ( !_column_list.ContainsKey("FieldCaption") ) { _column_list.Add("FieldCaption","字段中文名"); }
		if ( !_list.ContainsKey("FieldCaption")) { _list.Add("FieldCaption",new EvlaRa.DataLib.CTableColumn("FieldCaption","","VarChar",5));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsVisible",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
		if(!_arraylist.Contains("IsVisible")){_arraylist.Add("IsVisible");}
		if ( !_column_list.ContainsKey("IsVisible") ) { _column_list.Add("IsVisible","是否显示"); }
		if ( !_list.ContainsKey("IsVisible")) { _list.Add("IsVisible",new EvlaRa.DataLib.CTableColumn("IsVisible","","Char",6));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GroupMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("GroupMode")){_arraylist.Add("GroupMode");}
		if ( !_column_list.ContainsKey("GroupMode") ) { _column_list.Add("GroupMode","分组模式"); }
		if ( !_list.ContainsKey("GroupMode")) { _list.Add("GroupMode",new EvlaRa.DataLib.CTableColumn("GroupMode","","Int",7));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("SortID")){_arraylist.Add("SortID");}
		if ( !_column_list.ContainsKey("SortID") ) { _column_list.Add("SortID","排序ID"); }
		// SortID closes the list at position 8. A new property needs its own four-step block and
		// would take position 9.
		if ( !_list.ContainsKey("SortID")) { _list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",8));}

	}
	/// <summary>
	/// 创建实例
	/// </summary>
	public static CPara_250002 Instance()
	{
		// A new object on every call rather than a shared one, so values set on one instance never
		// show up in another.
		return new CPara_250002();
	}
}
}
