/*
 * Holds the parameters for one brand record, with a name, two images, a memo, a sort order, a
 * status and two links to other brand IDs, and describes each to the inherited collections. The
 * private constructor registers all ten properties in declaration order. For each it adds a
 * ParaProperty with its direction and SqlDbType, the name, a caption and a CTableColumn with an
 * ordinal from 1 to 10. The key property is spelled id in lower case, both as a property and in
 * every registration. Objects come only from Instance.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Dict
{
public class CPara_2035:CParaBase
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
    /// Lower-case id is the InputOutput parameter here, so its value is sent and can be read back
    /// after the command runs. The registered strings use the same lower-case spelling.
    /// </summary>
    private int _id;
	public int id
	{
		set
		{
			_id = value;
		}
		get
		{
			return _id;
		}
	}
	private string _BrandName="";//BrandName
	public string BrandName
	{
		set
		{
			_BrandName = value;
		}
		get
		{
			return _BrandName;
		}
	}
	/// <summary>
	/// Starts as an empty byte array rather than null, so reading it before it is set yields zero
	/// bytes. It is registered as SqlDbType.Image.
	/// </summary>
	private byte[]  _BrandImage=new byte[0];//BrandImage
	public byte[] BrandImage
	{
		set
		{
			_BrandImage = value;
		}
		get
		{
			return _BrandImage;
		}
	}
	private string _Memo="";//Memo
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
	/// Held as a string but registered as SqlDbType.Char.
	/// </summary>
	private string  _Status="";//IsDel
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
	/// Also an empty byte array by default and registered as SqlDbType.Image, like BrandImage.
	/// </summary>
	private byte[]  _AuthorizeBrand=new byte[0];//授权标
	public byte[] AuthorizeBrand
	{
		set
		{
			_AuthorizeBrand = value;
		}
		get
		{
			return _AuthorizeBrand;
		}
	}
    /// <summary>
    /// SourceID and ParentID default to 0 and are plain Int inputs at ordinals 9 and 10.
    /// </summary>
    private int _SourceID; //源商标ID
	public int SourceID
	{
		set
		{
			_SourceID = value;
		}
		get
		{
			return _SourceID;
		}
	}
    private int _ParentID; //上一级商标ID
	public int ParentID
	{
		set
		{
			_ParentID = value;
		}
		get
		{
			return _ParentID;
		}
	}

	/// <summary>
	/// Builds new Hashtables and an ArrayList before registering, so each object has its own. The
	/// block order sets both the ordinals 1 to 10 and the _arraylist order.
	/// </summary>
	private CPara_2035()
	{
		_propertycollection= ParaPropertyCollection.Instance();
		_qurycollection = CQueryParaCollection.Instance();
		_list=new Hashtable();
		_column_list=new Hashtable();
		_arraylist=new ArrayList();
		_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
        // The lists were just created, so each guard only skips a name listed twice, where
        // Hashtable.Add would throw ArgumentException.
        if (!this._arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
        if (!this._column_list.ContainsKey("EditMode")) this._column_list.Add("EditMode","EditMode");
        if (!this._list.ContainsKey("EditMode")) this._list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
		_propertycollection.Add(new ParaProperty("id",ParameterDirection.InputOutput,SqlDbType.Int));
        if (!this._arraylist.Contains("id")) _arraylist.Add("id");
        if (!this._column_list.ContainsKey("id")) this._column_list.Add("id","id");
        if (!this._list.ContainsKey("id")) this._list.Add("id",new CTableColumn("id","","Int",2));
		_propertycollection.Add(new ParaProperty("BrandName",ParameterDirection.Input,SqlDbType.VarChar));
        if (!this._arraylist.Contains("BrandName")) _arraylist.Add("BrandName");
        // Captions mostly repeat the property names; Status, AuthorizeBrand, SourceID and ParentID
        // use their field comment text instead.
        if (!this._column_list.ContainsKey("BrandName")) this._column_list.Add("BrandName","BrandName");
        if (!this._list.ContainsKey("BrandName")) this._list.Add("BrandName",new CTableColumn("BrandName","","VarChar",3));
		_propertycollection.Add(new ParaProperty("BrandImage",ParameterDirection.Input,SqlDbType.Image));
        if (!this._arraylist.Contains("BrandImage")) _arraylist.Add("BrandImage");
        if (!this._column_list.ContainsKey("BrandImage")) this._column_list.Add("BrandImage","BrandImage");
        if (!this._list.ContainsKey("BrandImage")) this._list.Add("BrandImage",new CTableColumn("BrandImage","","Image",4));
		_propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
        if (!this._arraylist.Contains("Memo")) _arraylist.Add("Memo");
        if (!this._column_list.ContainsKey("Memo")) this._column_list.Add("Memo","Memo");
        if (!this._list.ContainsKey("Memo")) this._list.Add("Memo",new CTableColumn("Memo","","VarChar",5));
		_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
        if (!this._arraylist.Contains("SortID")) _arraylist.Add("SortID");
        if (!this._column_list.ContainsKey("SortID")) this._column_list.Add("SortID","SortID");
        if (!this._list.ContainsKey("SortID")) this._list.Add("SortID",new CTableColumn("SortID","","Int",6));
		_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
        if (!this._arraylist.Contains("Status")) _arraylist.Add("Status");
        if (!this._column_list.ContainsKey("Status")) this._column_list.Add("Status","IsDel");
        if (!this._list.ContainsKey("Status")) this._list.Add("Status",new CTableColumn("Status","","Char",7));
		_propertycollection.Add(new ParaProperty("AuthorizeBrand",ParameterDirection.Input,SqlDbType.Image));
        if (!this._arraylist.Contains("AuthorizeBrand")) _arraylist.Add("AuthorizeBrand");
        if (!this._column_list.ContainsKey("AuthorizeBrand")) this._column_list.Add("AuthorizeBrand","授权标");
        if (!this._list.ContainsKey("AuthorizeBrand")) this._list.Add("AuthorizeBrand",new CTableColumn("AuthorizeBrand","","Image",8));
		_propertycollection.Add(new ParaProperty("SourceID",ParameterDirection.Input,SqlDbType.Int));
        if (!this._arraylist.Contains("SourceID")) _arraylist.Add("SourceID");
        if (!this._column_list.ContainsKey("SourceID")) this._column_list.Add("SourceID","源商标ID");
        if (!this._list.ContainsKey("SourceID")) this._list.Add("SourceID",new CTableColumn("SourceID","","Int",9));
		_propertycollection.Add(new ParaProperty("ParentID",ParameterDirection.Input,SqlDbType.Int));
        if (!this._arraylist.Contains("ParentID")) _arraylist.Add("ParentID");
        if (!this._column_list.ContainsKey("ParentID")) this._column_list.Add("ParentID","上一级商标ID");
        if (!this._list.ContainsKey("ParentID")) this._list.Add("ParentID",new CTableColumn("ParentID","","Int",10));
	}
	/// <summary>
	/// Every call returns a newly registered object; none is reused.
	/// </summary>
	public static CPara_2035 Instance()
	{
		return new CPara_2035();
	}
}
}
