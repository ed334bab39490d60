/*
 * Holds the parameters for one area record: an edit mode, an ID, the area name, a sort order and a
 * status. The private constructor registers these five in declaration order into the inherited
 * collections, pairing each name with its SqlDbType, its caption and a CTableColumn with an
 * ordinal from 1 to 5. Instance is the only way to get an object.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Dict
{
public class CPara_2033:CParaBase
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
    /// Only ID is registered as InputOutput, so its value can also be read back after execution.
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
	private string _AreaName="";//地区名称
	public string AreaName
	{
		set
		{
			_AreaName = value;
		}
		get
		{
			return _AreaName;
		}
	}
    private int _SortID; //排序序号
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
	/// Held as a string but registered below as SqlDbType.Char; it is empty by default.
	/// </summary>
	private string _Status="";//状态
	public string Status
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
	/// Fresh Hashtables and an ArrayList are created first. The Contains guards that follow only
	/// skip a name registered twice, which would otherwise make Hashtable.Add throw.
	/// </summary>
	private CPara_2033()
	{
		_propertycollection= ParaPropertyCollection.Instance();
		_qurycollection = CQueryParaCollection.Instance();
		_list=new Hashtable();
		_column_list=new Hashtable();
		_arraylist=new ArrayList();
		_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
        if (!this._arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
        if (!this._column_list.ContainsKey("EditMode")) this._column_list.Add("EditMode","EditMode");
        if (!this._list.ContainsKey("EditMode")) this._list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
		_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
        if (!this._arraylist.Contains("ID")) _arraylist.Add("ID");
        if (!this._column_list.ContainsKey("ID")) this._column_list.Add("ID","ID");
        if (!this._list.ContainsKey("ID")) this._list.Add("ID",new CTableColumn("ID","","Int",2));
		_propertycollection.Add(new ParaProperty("AreaName",ParameterDirection.Input,SqlDbType.VarChar));
        if (!this._arraylist.Contains("AreaName")) _arraylist.Add("AreaName");
        if (!this._column_list.ContainsKey("AreaName")) this._column_list.Add("AreaName","地区名称");
        if (!this._list.ContainsKey("AreaName")) this._list.Add("AreaName",new CTableColumn("AreaName","","VarChar",3));
		_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
        if (!this._arraylist.Contains("SortID")) _arraylist.Add("SortID");
        if (!this._column_list.ContainsKey("SortID")) this._column_list.Add("SortID","排序序号");
        if (!this._list.ContainsKey("SortID")) this._list.Add("SortID",new CTableColumn("SortID","","Int",4));
		_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
        if (!this._arraylist.Contains("Status")) _arraylist.Add("Status");
        if (!this._column_list.ContainsKey("Status")) this._column_list.Add("Status","状态");
        if (!this._list.ContainsKey("Status")) this._list.Add("Status",new CTableColumn("Status","","Char",5));
	}
	/// <summary>
	/// Each call returns a newly built object.
	/// </summary>
	public static CPara_2033 Instance()
	{
		return new CPara_2033();
	}
}
}
