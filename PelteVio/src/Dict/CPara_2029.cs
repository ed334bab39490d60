/*
 * Holds the parameters for one record with a dictionary type, three names, a memo, a sort order
 * and a status, and describes each of them to the inherited collections. The private constructor
 * registers the nine properties in declaration order. Each gets a typed ParaProperty in
 * _propertycollection, its name in _arraylist, a caption in _column_list and a CTableColumn with
 * an ordinal from 1 to 9 in _list. Unlike CPara_2027, no entry is added to _qurycollection. New
 * objects come only from Instance.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Dict
{
/// <summary>
/// Every property is registered once in the constructor under its exact name, so there are nine
/// parameters, EditMode included.
/// </summary>
public class CPara_2029:CParaBase
{
    private int _EditMode; //操作类型0：查询1：添加2：修改3：删除
	public int EditMode
	{
		set
		{
			_EditMode = value;
		}
		get
		{
			return _EditMode;
		}
	}
    /// <summary>
    /// ID is the only parameter sent as InputOutput, so its value can be read back after execution.
    /// </summary>
    private int _ID;
	public int ID
	{
		set
		{
			_ID = value;
		}
		get
		{
			return _ID;
		}
	}
    private int _DictType; //字典类型
	public int DictType
	{
		set
		{
			_DictType = value;
		}
		get
		{
			return _DictType;
		}
	}
	private string _Name="";//名称
	public string Name
	{
		set
		{
			_Name = value;
		}
		get
		{
			return _Name;
		}
	}
	private string _EName="";//英文名称
	public string EName
	{
		set
		{
			_EName = value;
		}
		get
		{
			return _EName;
		}
	}
	private string _PName="";//名称复数
	public string PName
	{
		set
		{
			_PName = value;
		}
		get
		{
			return _PName;
		}
	}
	private string _Memo="";//备注
	public string Memo
	{
		set
		{
			_Memo = value;
		}
		get
		{
			return _Memo;
		}
	}
    private int _SortID; //SortID
	public int SortID
	{
		set
		{
			_SortID = value;
		}
		get
		{
			return _SortID;
		}
	}
	/// <summary>
	/// A char defaulting to '0', unlike the string Status of the other classes here, and registered
	/// as SqlDbType.Char.
	/// </summary>
	private char  _Status='0';//IsDel
	public char Status
	{
		set
		{
			_Status = value;
		}
		get
		{
			return _Status;
		}
	}

	/// <summary>
	/// Starts from new Hashtables and a new ArrayList, so each object fills its own copies. The
	/// order of the blocks below fixes both the _arraylist order and the ordinals 1 to 9.
	/// </summary>
	private CPara_2029()
	{
		_propertycollection= ParaPropertyCollection.Instance();
		_qurycollection = CQueryParaCollection.Instance();
		_list=new Hashtable();
		_column_list=new Hashtable();
		_arraylist=new ArrayList();
		_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
        // The lists are new, so each guard only skips a repeated name; otherwise Hashtable.Add
        // would throw ArgumentException on a duplicate key.
        if (!this._arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
        if (!this._column_list.ContainsKey("EditMode")) this._column_list.Add("EditMode","EditMode");
        if (!this._list.ContainsKey("EditMode")) this._list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
		_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
        if (!this._arraylist.Contains("ID")) _arraylist.Add("ID");
        if (!this._column_list.ContainsKey("ID")) this._column_list.Add("ID","ID");
        if (!this._list.ContainsKey("ID")) this._list.Add("ID",new CTableColumn("ID","","Int",2));
		// DictType is registered as an Int input at ordinal 3, ahead of the name columns.
		_propertycollection.Add(new ParaProperty("DictType",ParameterDirection.Input,SqlDbType.Int));
        if (!this._arraylist.Contains("DictType")) _arraylist.Add("DictType");
        if (!this._column_list.ContainsKey("DictType")) this._column_list.Add("DictType","字典类型");
        if (!this._list.ContainsKey("DictType")) this._list.Add("DictType",new CTableColumn("DictType","","Int",3));
		_propertycollection.Add(new ParaProperty("Name",ParameterDirection.Input,SqlDbType.VarChar));
        if (!this._arraylist.Contains("Name")) _arraylist.Add("Name");
        if (!this._column_list.ContainsKey("Name")) this._column_list.Add("Name","名称");
        if (!this._list.ContainsKey("Name")) this._list.Add("Name",new CTableColumn("Name","","VarChar",4));
		_propertycollection.Add(new ParaProperty("EName",ParameterDirection.Input,SqlDbType.VarChar));
        if (!this._arraylist.Contains("EName")) _arraylist.Add("EName");
        if (!this._column_list.ContainsKey("EName")) this._column_list.Add("EName","英文名称");
        if (!this._list.ContainsKey("EName")) this._list.Add("EName",new CTableColumn("EName","","VarChar",5));
		_propertycollection.Add(new ParaProperty("PName",ParameterDirection.Input,SqlDbType.VarChar));
        if (!this._arraylist.Contains("PName")) _arraylist.Add("PName");
        if (!this._column_list.ContainsKey("PName")) this._column_list.Add("PName","名称复数");
        if (!this._list.ContainsKey("PName")) this._list.Add("PName",new CTableColumn("PName","","VarChar",6));
		_propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
        if (!this._arraylist.Contains("Memo")) _arraylist.Add("Memo");
        if (!this._column_list.ContainsKey("Memo")) this._column_list.Add("Memo","备注");
        if (!this._list.ContainsKey("Memo")) this._list.Add("Memo",new CTableColumn("Memo","","VarChar",7));
		_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
        if (!this._arraylist.Contains("SortID")) _arraylist.Add("SortID");
        // SortID reuses its own name as the caption.
        if (!this._column_list.ContainsKey("SortID")) this._column_list.Add("SortID","SortID");
        if (!this._list.ContainsKey("SortID")) this._list.Add("SortID",new CTableColumn("SortID","","Int",8));
		_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
        if (!this._arraylist.Contains("Status")) _arraylist.Add("Status");
        if (!this._column_list.ContainsKey("Status")) this._column_list.Add("Status","IsDel");
        if (!this._list.ContainsKey("Status")) this._list.Add("Status",new CTableColumn("Status","","Char",9));
	}
	/// <summary>
	/// Returns a new, fully registered object on every call.
	/// </summary>
	public static CPara_2029 Instance()
	{
		return new CPara_2029();
	}
}
}
