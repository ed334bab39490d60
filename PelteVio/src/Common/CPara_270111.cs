/*
 * Holds twelve values, among them an edit mode, an ID, module and bill IDs, scheme number, name,
 * type and class, a per-box quantity, a GUID string, a status and a sort ID, and describes each
 * one to the CParaBase machinery. The private constructor creates the inherited collections and
 * then registers every value in the order its field is declared. Each value is recorded four ways:
 * a typed SQL parameter descriptor, a name in an ordered list, a name-to-text pair, and a
 * name-to-column pair. Callers get an object from Instance and then set the properties, whose
 * names match the registered strings.
 */
namespace PelteVio.Common{
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

/// <summary>
/// Every public property has a registration under the same name string in the constructor. Keep the
/// two in step when adding, removing or renaming a value.
/// </summary>
public class CPara_270111 : CParaBase
{
	///<summary>
	///编辑模式
	///</summary>
	public int EditMode
	{
		get
		{
			return _EditMode;
		}
		set
		{
			_EditMode=value;
		}
	}
	///<summary>
	///ID
	///</summary>
	public int ID
	{
		get
		{
			return _ID;
		}
		set
		{
			_ID=value;
		}
	}
	///<summary>
	///模块ID
	///</summary>
	public int ModuleID
	{
		get
		{
			return _ModuleID;
		}
		set
		{
			_ModuleID=value;
		}
	}
	///<summary>
	///单据ID
	///</summary>
	public int BillID
	{
		get
		{
			return _BillID;
		}
		set
		{
			_BillID=value;
		}
	}
	///<summary>
	///方案编号
	///</summary>
	public string SchemeNo
	{
		get
		{
			return _SchemeNo;
		}
		set
		{
			_SchemeNo=value;
		}
	}
	///<summary>
	///方案名称
	///</summary>
	public string SchemeName
	{
		get
		{
			return _SchemeName;
		}
		set
		{
			_SchemeName=value;
		}
	}
	///<summary>
	///方案类型
	///</summary>
	public int SchemeType
	{
		get
		{
			return _SchemeType;
		}
		set
		{
			_SchemeType=value;
		}
	}
	///<summary>
	///方案类别
	///</summary>
	public int SchemeClass
	{
		get
		{
			return _SchemeClass;
		}
		set
		{
			_SchemeClass=value;
		}
	}
	///<summary>
	///每箱数量
	///</summary>
	public decimal UnitNum
	{
		get
		{
			return _UnitNum;
		}
		set
		{
			_UnitNum=value;
		}
	}
	///<summary>
	///GUID
	///</summary>
	public string RecGuid
	{
		get
		{
			return _RecGuid;
		}
		set
		{
			_RecGuid=value;
		}
	}
	///<summary>
	///状态
	///</summary>
	public string Status
	{
		get
		{
			return _Status;
		}
		set
		{
			_Status=value;
		}
	}
	///<summary>
	///排序ID
	///</summary>
	public int SortID
	{
		get
		{
			return _SortID;
		}
		set
		{
			_SortID=value;
		}
	}
	
	/// <summary>
	/// The string fields start as empty strings, so an unset property yields "" rather than null.
	/// The numeric fields default to zero.
	/// </summary>
	private int _EditMode;
	private int _ID;
	private int _ModuleID;
	private int _BillID;
	private string _SchemeNo="";
	private string _SchemeName="";
	private int _SchemeType;
	private int _SchemeClass;
	private decimal _UnitNum;
	private string _RecGuid="";
	private string _Status="";
	private int _SortID;
	
	/// <summary>
	/// Private, so Instance is the way to create one from outside. The five collections inherited
	/// from CParaBase are assigned first because every registration below writes into them. Each
	/// value then gets the same four-step block: a ParaProperty with its direction and SqlDbType,
	/// its name appended to _arraylist, a name-to-text pair in _column_list, and a CTableColumn in
	/// _list carrying a type name and an ordinal.
	/// </summary>
	private	CPara_270111()
	{
		_propertycollection=ParaPropertyCollection.Instance();
		_qurycollection =CQueryParaCollection.Instance();
		_list = new Hashtable();
		_column_list=new Hashtable();
		_arraylist=new ArrayList();
		
		// Ordinals follow registration order: EditMode is 1, ID is 2, and so on up to SortID at
		// 12, matching the order of the field declarations. EditMode's text in _column_list is its
		// own name, while most later values use the text from their summary comments.
		_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input,SqlDbType.Int));
		// The Contains and ContainsKey guards skip a name that is already present. Hashtable.Add
		// would otherwise throw ArgumentException on a duplicate key.
		if(!_arraylist.Contains("EditMode"))
		{
			_arraylist.Add("EditMode");
		}
		if(!_column_list.ContainsKey("EditMode"))
		{
			_column_list.Add("EditMode", "EditMode");
		}
		if(!_list.ContainsKey(("EditMode")))
		{
			_list.Add("EditMode", new CTableColumn("EditMode","","Int", 1));
		}
		// ID is the only InputOutput parameter in this class, so it both sends a value and can
		// receive one back when the command runs. Every other value is Input only.
		_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput,SqlDbType.Int));
		if(!_arraylist.Contains("ID"))
		{
			_arraylist.Add("ID");
		}
		if(!_column_list.ContainsKey("ID"))
		{
			_column_list.Add("ID", "ID");
		}
		if(!_list.ContainsKey(("ID")))
		{
			_list.Add("ID", new CTableColumn("ID","","Int", 2));
		}
		_propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.Input,SqlDbType.Int));
		if(!_arraylist.Contains("ModuleID"))
		{
			_arraylist.Add("ModuleID");
		}
		if(!_column_list.ContainsKey("ModuleID"))
		{
			_column_list.Add("ModuleID", "模块ID");
		}
		if(!_list.ContainsKey(("ModuleID")))
		{
			_list.Add("ModuleID", new CTableColumn("ModuleID","","Int", 3));
		}
		_propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input,SqlDbType.Int));
		if(!_arraylist.Contains("BillID"))
		{
			_arraylist.Add("BillID");
		}
		if(!_column_list.ContainsKey("BillID"))
		{
			_column_list.Add("BillID", "单据ID");
		}
		if(!_list.ContainsKey(("BillID")))
		{
			_list.Add("BillID", new CTableColumn("BillID","","Int", 4));
		}
		// Strings map to VarChar here, but RecGuid and Status map to the fixed-length Char. Every
		// int maps to Int, and UnitNum, the one decimal, maps to Decimal.
		_propertycollection.Add(new ParaProperty("SchemeNo", ParameterDirection.Input,SqlDbType.VarChar));
		if(!_arraylist.Contains("SchemeNo"))
		{
			_arraylist.Add("SchemeNo");
		}
		if(!_column_list.ContainsKey("SchemeNo"))
		{
			_column_list.Add("SchemeNo", "方案编号");
		}
		if(!_list.ContainsKey(("SchemeNo")))
		{
			_list.Add("SchemeNo", new CTableColumn("SchemeNo","","VarChar", 5));
		}
		_propertycollection.Add(new ParaProperty("SchemeName", ParameterDirection.Input,SqlDbType.VarChar));
		if(!_arraylist.Contains("SchemeName"))
		{
			_arraylist.Add("SchemeName");
		}
		if(!_column_list.ContainsKey("SchemeName"))
		{
			_column_list.Add("SchemeName", "方案名称");
		}
		if(!_list.ContainsKey(("SchemeName")))
		{
			_list.Add("SchemeName", new CTableColumn("SchemeName","","VarChar", 6));
		}
		_propertycollection.Add(new ParaProperty("SchemeType", ParameterDirection.Input,SqlDbType.Int));
		// SchemeType is the only value also added to _qurycollection. It is also the only one
		// whose CTableColumn carries a non-empty second argument, DictSizeCode. The _list entry
		// below repeats the same four arguments, so a change to one should be mirrored in the
		// other.
		_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("SchemeType","DictSizeCode","Int",7)));
		if(!_arraylist.Contains("SchemeType"))
		{
			_arraylist.Add("SchemeType");
		}
		if(!_column_list.ContainsKey("SchemeType"))
		{
			_column_list.Add("SchemeType", "方案类型");
		}
		if(!_list.ContainsKey(("SchemeType")))
		{
			_list.Add("SchemeType", new CTableColumn("SchemeType","DictSizeCode","Int", 7));
		}
		_propertycollection.Add(new ParaProperty("SchemeClass", ParameterDirection.Input,SqlDbType.Int));
		if(!_arraylist.Contains("SchemeClass"))
		{
			_arraylist.Add("SchemeClass");
		}
		if(!_column_list.ContainsKey("SchemeClass"))
		{
			_column_list.Add("SchemeClass", "方案类别");
		}
		if(!_list.ContainsKey(("SchemeClass")))
		{
			_list.Add("SchemeClass", new CTableColumn("SchemeClass","","Int", 8));
		}
		// UnitNum is the only decimal value in this class, and its field starts at 0 until the
		// property is set.
		_propertycollection.Add(new ParaProperty("UnitNum", ParameterDirection.Input,SqlDbType.Decimal));
		if(!_arraylist.Contains("UnitNum"))
		{
			_arraylist.Add("UnitNum");
		}
		if(!_column_list.ContainsKey("UnitNum"))
		{
			_column_list.Add("UnitNum", "每箱数量");
		}
		if(!_list.ContainsKey(("UnitNum")))
		{
			_list.Add("UnitNum", new CTableColumn("UnitNum","","Decimal", 9));
		}
		_propertycollection.Add(new ParaProperty("RecGuid", ParameterDirection.Input,SqlDbType.Char));
		if(!_arraylist.Contains("RecGuid"))
		{
			_arraylist.Add("RecGuid");
		}
		if(!_column_list.ContainsKey("RecGuid"))
		{
			_column_list.Add("RecGuid", "GUID");
		}
		if(!_list.ContainsKey(("RecGuid")))
		{
			_list.Add("RecGuid", new CTableColumn("RecGuid","","Char", 10));
		}
		_propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input,SqlDbType.Char));
		if(!_arraylist.Contains("Status"))
		{
			_arraylist.Add("Status");
		}
		if(!_column_list.ContainsKey("Status"))
		{
			_column_list.Add("Status", "状态");
		}
		if(!_list.ContainsKey(("Status")))
		{
			_list.Add("Status", new CTableColumn("Status","","Char", 11));
		}
		// SortID is the last registration, so it ends _arraylist and takes the highest ordinal,
		// 12.
		_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input,SqlDbType.Int));
		if(!_arraylist.Contains("SortID"))
		{
			_arraylist.Add("SortID");
		}
		if(!_column_list.ContainsKey("SortID"))
		{
			_column_list.Add("SortID", "排序ID");
		}
		if(!_list.ContainsKey(("SortID")))
		{
			_list.Add("SortID", new CTableColumn("SortID","","Int", 12));
		}

	}
	/// <summary>
	/// 构造CPara_270111类的实例
	/// </summary>
	public static CPara_270111 Instance()
	{
		// Builds a new object on every call, each holding the Hashtable and ArrayList instances
		// its constructor created. Nothing is cached between calls.
		return new CPara_270111();
	}
}
}
