/*
 * Describes the parameter set for one stored-procedure call over query-field settings. Fourteen
 * public properties hold the values: ints, strings and char flags. The private constructor
 * registers each property, in declaration order, in four base-class stores: a ParaProperty with
 * direction and SqlDbType, the name in an ordered list, a name-to-caption pair, and a CTableColumn
 * with a type name and a position from 1 to 14. Objects are created only through Instance(), which
 * returns a new instance with its own stores on every call.
 */
namespace PelteVio.Public 
{
	
	
	
	
	
	
	
	
	

public class CPara_250008 : EvlaRa.DataLib.CParaBase {

	private int _EditMode=0;
	public int EditMode
	{
		get{return _EditMode;}
		set{_EditMode=value;}
	}
	/// <summary>
	/// ID is the single InputOutput parameter of this set, at position 2. Its value can therefore
	/// travel into the procedure and back out, while the other thirteen are Input only.
	/// </summary>
	private int _ID=0;
	public int ID
	{
		get{return _ID;}
		set{_ID=value;}
	}
	private int _QueryKind=0;
	public int QueryKind
	{
		get{return _QueryKind;}
		set{_QueryKind=value;}
	}
	private int _TableType=0;
	public int TableType
	{
		get{return _TableType;}
		set{_TableType=value;}
	}
	private int _QueryDetailID=0;
	public int QueryDetailID
	{
		get{return _QueryDetailID;}
		set{_QueryDetailID=value;}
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
	/// FieldCondition is held as a plain int code, registered as SqlDbType.Int with type name Int
	/// at position 8. The code values are not checked or interpreted anywhere in this class.
	/// </summary>
	private int _FieldCondition=0;
	public int FieldCondition
	{
		get{return _FieldCondition;}
		set{_FieldCondition=value;}
	}
	/// <summary>
	/// IsVisible, IsMultiSelect and IsHide are char flags defaulting to '0'. All three are
	/// registered as SqlDbType.Char with type name Char, at positions 9, 10 and 13.
	/// </summary>
	private char _IsVisible = '0';
	public char IsVisible
	{
		get{return _IsVisible;}
		set{_IsVisible=value;}
	}
	private char _IsMultiSelect = '0';
	public char IsMultiSelect
	{
		get{return _IsMultiSelect;}
		set{_IsMultiSelect=value;}
	}
	private int _InputMode=0;
	public int InputMode
	{
		get{return _InputMode;}
		set{_InputMode=value;}
	}
	/// <summary>
	/// DefaultValue is free text sent as VarChar at position 12. Whatever string the caller sets is
	/// passed on without parsing.
	/// </summary>
	private string _DefaultValue = "";
	public string DefaultValue
	{
		get{return _DefaultValue;}
		set{_DefaultValue=value;}
	}
	private char _IsHide = '0';
	public char IsHide
	{
		get{return _IsHide;}
		set{_IsHide=value;}
	}
	private int _SortID=0;
	public int SortID
	{
		get{return _SortID;}
		set{_SortID=value;}
	}

	/// <summary>
	/// CPara_250008构造函数
	/// </summary>
	private CPara_250008()
	{
	// The five base stores must be assigned before the registration blocks, since every block
	// writes into them.
	base._propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
	base._qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
	base._list=new System.Collections.Hashtable();
	base._column_list=new System.Collections.Hashtable();
	base._arraylist=new System.Collections.ArrayList();
		// Every property goes through the same four steps, and positions follow this order. For
		// example, EditMode is 1, ID is 2, FieldName is 6 and SortID is 14. Skipping a step for
		// one property would leave the stores holding different sets of names.
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
		// EditMode and ID use their own names as captions. The other twelve captions are display
		// text.
		if ( !_column_list.ContainsKey("EditMode") ) { _column_list.Add("EditMode","EditMode"); }
		if ( !_list.ContainsKey("EditMode")) { _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("ID")){_arraylist.Add("ID");}
		if ( !_column_list.ContainsKey("ID") ) { _column_list.Add("ID","ID"); }
		if ( !_list.ContainsKey("ID")) { _list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QueryKind",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("QueryKind")){_arraylist.Add("QueryKind");}
		if ( !_column_list.ContainsKey("QueryKind") ) { _column_list.Add("QueryKind","类型号"); }
		if ( !_list.ContainsKey("QueryKind")) { _list.Add("QueryKind",new EvlaRa.DataLib.CTableColumn("QueryKind","","Int",3));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TableType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("TableType")){_arraylist.Add("TableType");}
		if ( !_column_list.ContainsKey("TableType") ) { _column_list.Add("TableType","表类别"); }
		if ( !_list.ContainsKey("TableType")) { _list.Add("TableType",new EvlaRa.DataLib.CTableColumn("TableType","","Int",4));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QueryDetailID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("QueryDetailID")){_arraylist.Add("QueryDetailID");}
		if ( !_column_list.ContainsKey("QueryDetailID") ) { _column_list.Add("QueryDetailID","明细配置ID"); }
		if ( !_list.ContainsKey("QueryDetailID")) { _list.Add("QueryDetailID",new EvlaRa.DataLib.CTableColumn("QueryDetailID","","Int",5));}

		// FieldName and FieldCaption are strings registered as VarChar at positions 6 and 7. The
		// type name in CTableColumn is the text VarChar, matching the SqlDbType used in the
		// ParaProperty.
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FieldName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("FieldName")){_arraylist.Add("FieldName");}
		if ( !_column_list.ContainsKey("FieldName") ) { _column_list.Add("FieldName","字段名"); }
		if ( !_list.ContainsKey("FieldName")) { _list.Add("FieldName",new EvlaRa.DataLib.CTableColumn("FieldName","","VarChar",6));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FieldCaption",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("FieldCaption")){_arraylist.Add("FieldCaption");}
		if ( !_column_list.ContainsKey("FieldCaption") ) { _column_list.Add("FieldCaption","中文名称"); }
		if ( !_list.ContainsKey("FieldCaption")) { _list.Add("FieldCaption",new EvlaRa.DataLib.CTableColumn("FieldCaption","","VarChar",7));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FieldCondition",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("FieldCondition")){_arraylist.Add("FieldCondition");}
		if ( !_column_list.ContainsKey("FieldCondition") ) { _column_list.Add("FieldCondition","字段条件"); }
		if ( !_list.ContainsKey("FieldCondition")) { _list.Add("FieldCondition",new EvlaRa.DataLib.CTableColumn("FieldCondition","","Int",8));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsVisible",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
		if(!_arraylist.Contains("IsVisible")){_arraylist.Add("IsVisible");}
		if ( !_column_list.ContainsKey("IsVisible") ) { _column_list.Add("IsVisible","是否显示"); }
		if ( !_list.ContainsKey("IsVisible")) { _list.Add("IsVisible",new EvlaRa.DataLib.CTableColumn("IsVisible","","Char",9));}

		// IsMultiSelect follows the same char pattern as IsVisible, one position later at 10.
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsMultiSelect",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
		if(!_arraylist.Contains("IsMultiSelect")){_arraylist.Add("IsMultiSelect");}
		if ( !_column_list.ContainsKey("IsMultiSelect") ) { _column_list.Add("IsMultiSelect","是否多选"); }
		if ( !_list.ContainsKey("IsMultiSelect")) { _list.Add("IsMultiSelect",new EvlaRa.DataLib.CTableColumn("IsMultiSelect","","Char",10));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InputMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("InputMode")){_arraylist.Add("InputMode");}
		if ( !_column_list.ContainsKey("InputMode") ) { _column_list.Add("InputMode","选择方式"); }
		if ( !_list.ContainsKey("InputMode")) { _list.Add("InputMode",new EvlaRa.DataLib.CTableColumn("InputMode","","Int",11));}

		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DefaultValue",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("DefaultValue")){_arraylist.Add("DefaultValue");}
		if ( !_column_list.ContainsKey("DefaultValue") ) { _column_list.Add("DefaultValue","缺省值"); }
		if ( !_list.ContainsKey("DefaultValue")) { _list.Add("DefaultValue",new EvlaRa.DataLib.CTableColumn("DefaultValue","","VarChar",12));}

		// IsHide is the third char flag, at position 13, just before SortID.
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsHide",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
		if(!_arraylist.Contains("IsHide")){_arraylist.Add("IsHide");}
		if ( !_column_list.ContainsKey("IsHide") ) { _column_list.Add("IsHide","是否隐藏"); }
		if ( !_list.ContainsKey("IsHide")) { _list.Add("IsHide",new EvlaRa.DataLib.CTableColumn("IsHide","","Char",13));}

		// SortID is last at position 14. A property added after it would take 15 and needs all
		// four steps to keep the stores aligned.
		_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("SortID")){_arraylist.Add("SortID");}
		if ( !_column_list.ContainsKey("SortID") ) { _column_list.Add("SortID","排序号"); }
		if ( !_list.ContainsKey("SortID")) { _list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",14));}

	}
	/// <summary>
	/// 创建实例
	/// </summary>
	public static CPara_250008 Instance()
	{
		// Builds a fresh object, so property values set by one caller are not seen by another.
		return new CPara_250008();
	}
}
}
