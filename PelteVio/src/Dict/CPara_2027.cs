/*
 * Holds the parameters for one record made of names, a country code, a sort order, a memo and a
 * status, and describes each of them to the inherited collections. The private constructor goes
 * through the eight properties in declaration order. For each one it adds a typed ParaProperty to
 * _propertycollection, the name to _arraylist, a caption to _column_list and a CTableColumn with
 * an ordinal from 1 to 8 to _list. Objects are made only through Instance.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Dict
{
/// <summary>
/// Each name registered in the constructor spells one of these properties exactly, case included,
/// and every property here has exactly one such registration.
/// </summary>
public class CPara_2027:CParaBase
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
    /// Registered as InputOutput, unlike every other parameter here, so its value is sent and can
    /// also be read back after the command runs.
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
	private string _Name="";//城市名称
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
	private string _CountryNo="";//国家
	public string CountryNo
	{
		set
		{
			_CountryNo = value;
		}
		get
		{
			return _CountryNo;
		}
	}
    private int _SortId;
	public int SortId
	{
		set
		{
			_SortId = value;
		}
		get
		{
			return _SortId;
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
	/// <summary>
	/// Kept as a string, though the constructor registers it as SqlDbType.Char.
	/// </summary>
	private string  _Status="";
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
	/// Creates fresh Hashtables and an ArrayList for this object before filling them, so two
	/// instances never share these three collections.
	/// </summary>
	private CPara_2027()
	{
		_propertycollection= ParaPropertyCollection.Instance();
		_qurycollection = CQueryParaCollection.Instance();
		_list=new Hashtable();
		_column_list=new Hashtable();
		_arraylist=new ArrayList();
		_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
        // The lists are empty here, so these Contains checks only skip a name listed twice;
        // without them Hashtable.Add would throw ArgumentException on the repeated key.
        if (!this._arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
        // EditMode and ID use their own names as captions, while SortId and Status below get empty
        // captions.
        if (!this._column_list.ContainsKey("EditMode")) this._column_list.Add("EditMode","EditMode");
        if (!this._list.ContainsKey("EditMode")) this._list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
		_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
        if (!this._arraylist.Contains("ID")) _arraylist.Add("ID");
        if (!this._column_list.ContainsKey("ID")) this._column_list.Add("ID","ID");
        if (!this._list.ContainsKey("ID")) this._list.Add("ID",new CTableColumn("ID","","Int",2));
		_propertycollection.Add(new ParaProperty("Name",ParameterDirection.Input,SqlDbType.VarChar));
        if (!this._arraylist.Contains("Name")) _arraylist.Add("Name");
        if (!this._column_list.ContainsKey("Name")) this._column_list.Add("Name","城市名称");
        if (!this._list.ContainsKey("Name")) this._list.Add("Name",new CTableColumn("Name","","VarChar",3));
		_propertycollection.Add(new ParaProperty("EName",ParameterDirection.Input,SqlDbType.VarChar));
        if (!this._arraylist.Contains("EName")) _arraylist.Add("EName");
        if (!this._column_list.ContainsKey("EName")) this._column_list.Add("EName","英文名称");
        if (!this._list.ContainsKey("EName")) this._list.Add("EName",new CTableColumn("EName","","VarChar",4));
		_propertycollection.Add(new ParaProperty("CountryNo",ParameterDirection.Input,SqlDbType.VarChar));
        // CountryNo alone is also added to the query collection, through a CTableColumn naming
        // DictCountry with the same type and ordinal 5 as its _list entry.
        _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CountryNo","DictCountry","VarChar",5)));
        if (!this._arraylist.Contains("CountryNo")) _arraylist.Add("CountryNo");
        if (!this._column_list.ContainsKey("CountryNo")) this._column_list.Add("CountryNo","国家");
        if (!this._list.ContainsKey("CountryNo")) this._list.Add("CountryNo",new CTableColumn("CountryNo","DictCountry","VarChar",5));
		_propertycollection.Add(new ParaProperty("SortId",ParameterDirection.Input,SqlDbType.Int));
        if (!this._arraylist.Contains("SortId")) _arraylist.Add("SortId");
        if (!this._column_list.ContainsKey("SortId")) this._column_list.Add("SortId","");
        if (!this._list.ContainsKey("SortId")) this._list.Add("SortId",new CTableColumn("SortId","","Int",6));
		_propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
        if (!this._arraylist.Contains("Memo")) _arraylist.Add("Memo");
        if (!this._column_list.ContainsKey("Memo")) this._column_list.Add("Memo","备注");
        if (!this._list.ContainsKey("Memo")) this._list.Add("Memo",new CTableColumn("Memo","","VarChar",7));
		_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
        if (!this._arraylist.Contains("Status")) _arraylist.Add("Status");
        if (!this._column_list.ContainsKey("Status")) this._column_list.Add("Status","");
        if (!this._list.ContainsKey("Status")) this._list.Add("Status",new CTableColumn("Status","","Char",8));
	}
	/// <summary>
	/// Builds a new object on every call; nothing is cached.
	/// </summary>
	public static CPara_2027 Instance()
	{
		return new CPara_2027();
	}
}
}
