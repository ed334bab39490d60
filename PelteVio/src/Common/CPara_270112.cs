/*
 * Holds twenty-eight values and describes each of them to the CParaBase machinery. They are an
 * edit mode, an integer key, a GUID string, module and bill IDs, twenty decimal values named
 * Field01 to Field20, an inner-box count, a status and a sort number. The private constructor
 * creates the inherited collections, then registers each value in the order its field is declared.
 * Each value is recorded four ways: a typed SQL parameter descriptor, a name appended to the
 * ordered list, a name-to-text pair, and a name-to-column pair with a type name and an ordinal.
 * Callers obtain an object from Instance and then set the properties, whose names match the
 * registered strings exactly.
 */
namespace PelteVio.Common{
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

/// <summary>
/// Every public property has a registration under the identical name string in the constructor.
/// Adding, removing or renaming a value means changing the property, its backing field and its
/// four-part registration block together.
/// </summary>
public class CPara_270112 : CParaBase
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
	///主健
	///</summary>
	public int SchemeDetailID
	{
		get
		{
			return _SchemeDetailID;
		}
		set
		{
			_SchemeDetailID=value;
		}
	}
	///<summary>
	///方案Guid
	///</summary>
	public string SchemeGuid
	{
		get
		{
			return _SchemeGuid;
		}
		set
		{
			_SchemeGuid=value;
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
	///值1
	///</summary>
	public decimal Field01
	{
		get
		{
			return _Field01;
		}
		set
		{
			_Field01=value;
		}
	}
	///<summary>
	///值2
	///</summary>
	public decimal Field02
	{
		get
		{
			return _Field02;
		}
		set
		{
			_Field02=value;
		}
	}
	///<summary>
	///值3
	///</summary>
	public decimal Field03
	{
		get
		{
			return _Field03;
		}
		set
		{
			_Field03=value;
		}
	}
	///<summary>
	///值4
	///</summary>
	public decimal Field04
	{
		get
		{
			return _Field04;
		}
		set
		{
			_Field04=value;
		}
	}
	///<summary>
	///值5
	///</summary>
	public decimal Field05
	{
		get
		{
			return _Field05;
		}
		set
		{
			_Field05=value;
		}
	}
	///<summary>
	///值6
	///</summary>
	public decimal Field06
	{
		get
		{
			return _Field06;
		}
		set
		{
			_Field06=value;
		}
	}
	///<summary>
	///值7
	///</summary>
	public decimal Field07
	{
		get
		{
			return _Field07;
		}
		set
		{
			_Field07=value;
		}
	}
	///<summary>
	///值8
	///</summary>
	public decimal Field08
	{
		get
		{
			return _Field08;
		}
		set
		{
			_Field08=value;
		}
	}
	///<summary>
	///值9
	///</summary>
	public decimal Field09
	{
		get
		{
			return _Field09;
		}
		set
		{
			_Field09=value;
		}
	}
	///<summary>
	///值10
	///</summary>
	public decimal Field10
	{
		get
		{
			return _Field10;
		}
		set
		{
			_Field10=value;
		}
	}
	///<summary>
	///值11
	///</summary>
	public decimal Field11
	{
		get
		{
			return _Field11;
		}
		set
		{
			_Field11=value;
		}
	}
	///<summary>
	///值12
	///</summary>
	public decimal Field12
	{
		get
		{
			return _Field12;
		}
		set
		{
			_Field12=value;
		}
	}
	///<summary>
	///值13
	///</summary>
	public decimal Field13
	{
		get
		{
			return _Field13;
		}
		set
		{
			_Field13=value;
		}
	}
	///<summary>
	///值14
	///</summary>
	public decimal Field14
	{
		get
		{
			return _Field14;
		}
		set
		{
			_Field14=value;
		}
	}
	///<summary>
	///值15
	///</summary>
	public decimal Field15
	{
		get
		{
			return _Field15;
		}
		set
		{
			_Field15=value;
		}
	}
	///<summary>
	///值16
	///</summary>
	public decimal Field16
	{
		get
		{
			return _Field16;
		}
		set
		{
			_Field16=value;
		}
	}
	///<summary>
	///值17
	///</summary>
	public decimal Field17
	{
		get
		{
			return _Field17;
		}
		set
		{
			_Field17=value;
		}
	}
	///<summary>
	///值18
	///</summary>
	public decimal Field18
	{
		get
		{
			return _Field18;
		}
		set
		{
			_Field18=value;
		}
	}
	///<summary>
	///值19
	///</summary>
	public decimal Field19
	{
		get
		{
			return _Field19;
		}
		set
		{
			_Field19=value;
		}
	}
	///<summary>
	///值20
	///</summary>
	public decimal Field20
	{
		get
		{
			return _Field20;
		}
		set
		{
			_Field20=value;
		}
	}
	///<summary>
	///内盒数量
	///</summary>
	public int InnerBoxNum
	{
		get
		{
			return _InnerBoxNum;
		}
		set
		{
			_InnerBoxNum=value;
		}
	}
	///<summary>
	///状态
	///</summary>
	public int Status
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
	///排序号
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
	/// The numeric fields default to zero until their properties are set.
	/// </summary>
	private int _EditMode;
	private int _SchemeDetailID;
	/// <summary>
	/// This is the only string field, and it starts as "" so an unset value is an empty string
	/// rather than null.
	/// </summary>
	private string _SchemeGuid="";
	private int _ModuleID;
	private int _BillID;
	/// <summary>
	/// Field01 to Field20 are twenty decimal values handled identically. Each defaults to 0 and is
	/// registered as an Input Decimal with its own caption and ordinal.
	/// </summary>
	private decimal _Field01;
	private decimal _Field02;
	private decimal _Field03;
	private decimal _Field04;
	private decimal _Field05;
	private decimal _Field06;
	private decimal _Field07;
	private decimal _Field08;
	private decimal _Field09;
	private decimal _Field10;
	private decimal _Field11;
	private decimal _Field12;
	private decimal _Field13;
	private decimal _Field14;
	private decimal _Field15;
	private decimal _Field16;
	private decimal _Field17;
	private decimal _Field18;
	private decimal _Field19;
	private decimal _Field20;
	/// <summary>
	/// InnerBoxNum is an integer count, and it is registered as SqlDbType.Int.
	/// </summary>
	private int _InnerBoxNum;
	/// <summary>
	/// Status is an int here, unlike the string Status in CPara_270111, so it is registered as
	/// SqlDbType.Int rather than Char.
	/// </summary>
	private int _Status;
	private int _SortID;
	
	/// <summary>
	/// Private, so Instance is the way to create one from outside. The five collections inherited
	/// from CParaBase are assigned first because every registration block below writes into them.
	/// Each block adds a ParaProperty, appends the name to _arraylist, maps the name to text in
	/// _column_list and maps the name to a CTableColumn in _list.
	/// </summary>
	private	CPara_270112()
	{
		_propertycollection=ParaPropertyCollection.Instance();
		// The constructor assigns _qurycollection but adds nothing to it. This is unlike
		// CPara_270111, which adds SchemeType there.
		_qurycollection =CQueryParaCollection.Instance();
		_list = new Hashtable();
		_column_list=new Hashtable();
		_arraylist=new ArrayList();
		
		// EditMode is registered first with ordinal 1. Its text in _column_list is its own name,
		// while the other values use the text from their summary comments.
		_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input,SqlDbType.Int));
		// Each guard skips a name that is already present. ArrayList.Add would accept a repeat,
		// and Hashtable.Add would throw ArgumentException on a duplicate key.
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
		// SchemeDetailID is the only InputOutput parameter in this class, so it both sends a value
		// and can receive one back when the command runs. Every other parameter here is Input
		// only.
		_propertycollection.Add(new ParaProperty("SchemeDetailID", ParameterDirection.InputOutput,SqlDbType.Int));
		if(!_arraylist.Contains("SchemeDetailID"))
		{
			_arraylist.Add("SchemeDetailID");
		}
		if(!_column_list.ContainsKey("SchemeDetailID"))
		{
			_column_list.Add("SchemeDetailID", "主健");
		}
		if(!_list.ContainsKey(("SchemeDetailID")))
		{
			_list.Add("SchemeDetailID", new CTableColumn("SchemeDetailID","","Int", 2));
		}
		// SchemeGuid is sent as the fixed-length Char type, the same SqlDbType that CPara_270111
		// uses for RecGuid and Status.
		_propertycollection.Add(new ParaProperty("SchemeGuid", ParameterDirection.Input,SqlDbType.Char));
		if(!_arraylist.Contains("SchemeGuid"))
		{
			_arraylist.Add("SchemeGuid");
		}
		if(!_column_list.ContainsKey("SchemeGuid"))
		{
			_column_list.Add("SchemeGuid", "方案Guid");
		}
		if(!_list.ContainsKey(("SchemeGuid")))
		{
			_list.Add("SchemeGuid", new CTableColumn("SchemeGuid","","Char", 4));
		}
		// ModuleID and BillID have the same names, types and texts as in CPara_270111. Their
		// ordinals here are 5 and 6, not the 3 and 4 they have there, so ordinals are per-class.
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
			_list.Add("ModuleID", new CTableColumn("ModuleID","","Int", 5));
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
			_list.Add("BillID", new CTableColumn("BillID","","Int", 6));
		}
		// Field01 to Field20 all follow one pattern. The ordinal is the field number plus six:
		// Field01 gets 7, Field14 gets 20, and Field20 gets 26. The text is 值 followed by the
		// number without its leading zero, for example Field07 maps to 值7.
		_propertycollection.Add(new ParaProperty("Field01", ParameterDirection.Input,SqlDbType.Decimal));
		if(!_arraylist.Contains("Field01"))
		{
			_arraylist.Add("Field01");
		}
		if(!_column_list.ContainsKey("Field01"))
		{
			_column_list.Add("Field01", "值1");
		}
		if(!_list.ContainsKey(("Field01")))
		{
			_list.Add("Field01", new CTableColumn("Field01","","Decimal", 7));
		}
		_propertycollection.Add(new ParaProperty("Field02", ParameterDirection.Input,SqlDbType.Decimal));
		if(!_arraylist.Contains("Field02"))
		{
			_arraylist.Add("Field02");
		}
		if(!_column_list.ContainsKey("Field02"))
		{
			_column_list.Add("Field02", "值2");
		}
		if(!_list.ContainsKey(("Field02")))
		{
			_list.Add("Field02", new CTableColumn("Field02","","Decimal", 8));
		}
		_propertycollection.Add(new ParaProperty("Field03", ParameterDirection.Input,SqlDbType.Decimal));
		if(!_arraylist.Contains("Field03"))
		{
			_arraylist.Add("Field03");
		}
		if(!_column_list.ContainsKey("Field03"))
		{
			_column_list.Add("Field03", "值3");
		}
		if(!_list.ContainsKey(("Field03")))
		{
			_list.Add("Field03", new CTableColumn("Field03","","Decimal", 9));
		}
		_propertycollection.Add(new ParaProperty("Field04", ParameterDirection.Input,SqlDbType.Decimal));
		if(!_arraylist.Contains("Field04"))
		{
			_arraylist.Add("Field04");
		}
		if(!_column_list.ContainsKey("Field04"))
		{
			_column_list.Add("Field04", "值4");
		}
		if(!_list.ContainsKey(("Field04")))
		{
			_list.Add("Field04", new CTableColumn("Field04","","Decimal", 10));
		}
		_propertycollection.Add(new ParaProperty("Field05", ParameterDirection.Input,SqlDbType.Decimal));
		if(!_arraylist.Contains("Field05"))
		{
			_arraylist.Add("Field05");
		}
		if(!_column_list.ContainsKey("Field05"))
		{
			_column_list.Add("Field05", "值5");
		}
		if(!_list.ContainsKey(("Field05")))
		{
			_list.Add("Field05", new CTableColumn("Field05","","Decimal", 11));
		}
		_propertycollection.Add(new ParaProperty("Field06", ParameterDirection.Input,SqlDbType.Decimal));
		if(!_arraylist.Contains("Field06"))
		{
			_arraylist.Add("Field06");
		}
		if(!_column_list.ContainsKey("Field06"))
		{
			_column_list.Add("Field06", "值6");
		}
		if(!_list.ContainsKey(("Field06")))
		{
			_list.Add("Field06", new CTableColumn("Field06","","Decimal", 12));
		}
		_propertycollection.Add(new ParaProperty("Field07", ParameterDirection.Input,SqlDbType.Decimal));
		if(!_arraylist.Contains("Field07"))
		{
			_arraylist.Add("Field07");
		}
		if(!_column_list.ContainsKey("Field07"))
		{
			_column_list.Add("Field07", "值7");
		}
		if(!_list.ContainsKey(("Field07")))
		{
			_list.Add("Field07", new CTableColumn("Field07","","Decimal", 13));
		}
		_propertycollection.Add(new ParaProperty("Field08", ParameterDirection.Input,SqlDbType.Decimal));
		if(!_arraylist.Contains("Field08"))
		{
			_arraylist.Add("Field08");
		}
		if(!_column_list.ContainsKey("Field08"))
		{
			_column_list.Add("Field08", "值8");
		}
		if(!_list.ContainsKey(("Field08")))
		{
			_list.Add("Field08", new CTableColumn("Field08","","Decimal", 14));
		}
		_propertycollection.Add(new ParaProperty("Field09", ParameterDirection.Input,SqlDbType.Decimal));
		if(!_arraylist.Contains("Field09"))
		{
			_arraylist.Add("Field09");
		}
		if(!_column_list.ContainsKey("Field09"))
		{
			_column_list.Add("Field09", "值9");
		}
		if(!_list.ContainsKey(("Field09")))
		{
			_list.Add("Field09", new CTableColumn("Field09","","Decimal", 15));
		}
		_propertycollection.Add(new ParaProperty("Field10", ParameterDirection.Input,SqlDbType.Decimal));
		if(!_arraylist.Contains("Field10"))
		{
			_arraylist.Add("Field10");
		}
		if(!_column_list.ContainsKey("Field10"))
		{
			_column_list.Add("Field10", "值10");
		}
		if(!_list.ContainsKey(("Field10")))
		{
			_list.Add("Field10", new CTableColumn("Field10","","Decimal", 16));
		}
		// The pattern continues unchanged; Field11 takes ordinal 11 + 6 = 17 and the text 值11.
		_propertycollection.Add(new ParaProperty("Field11", ParameterDirection.Input,SqlDbType.Decimal));
		if(!_arraylist.Contains("Field11"))
		{
			_arraylist.Add("Field11");
		}
		if(!_column_list.ContainsKey("Field11"))
		{
			_column_list.Add("Field11", "值11");
		}
		if(!_list.ContainsKey(("Field11")))
		{
			_list.Add("Field11", new CTableColumn("Field11","","Decimal", 17));
		}
		_propertycollection.Add(new ParaProperty("Field12", ParameterDirection.Input,SqlDbType.Decimal));
		if(!_arraylist.Contains("Field12"))
		{
			_arraylist.Add("Field12");
		}
		if(!_column_list.ContainsKey("Field12"))
		{
			_column_list.Add("Field12", "值12");
		}
		if(!_list.ContainsKey(("Field12")))
		{
			_list.Add("Field12", new CTableColumn("Field12","","Decimal", 18));
		}
		_propertycollection.Add(new ParaProperty("Field13", ParameterDirection.Input,SqlDbType.Decimal));
		if(!_arraylist.Contains("Field13"))
		{
			_arraylist.Add("Field13");
		}
		if(!_column_list.ContainsKey("Field13"))
		{
			_column_list.Add("Field13", "值13");
		}
		if(!_list.ContainsKey(("Field13")))
		{
			_list.Add("Field13", new CTableColumn("Field13","","Decimal", 19));
		}
		_propertycollection.Add(new ParaProperty("Field14", ParameterDirection.Input,SqlDbType.Decimal));
		if(!_arraylist.Contains("Field14"))
		{
			_arraylist.Add("Field14");
		}
		if(!_column_list.ContainsKey("Field14"))
		{
			_column_list.Add("Field14", "值14");
		}
		if(!_list.ContainsKey(("Field14")))
		{
			_list.Add("Field14", new CTableColumn("Field14","","Decimal", 20));
		}
		_propertycollection.Add(new ParaProperty("Field15", ParameterDirection.Input,SqlDbType.Decimal));
		if(!_arraylist.Contains("Field15"))
		{
			_arraylist.Add("Field15");
		}
		if(!_column_list.ContainsKey("Field15"))
		{
			_column_list.Add("Field15", "值15");
		}
		if(!_list.ContainsKey(("Field15")))
		{
			_list.Add("Field15", new CTableColumn("Field15","","Decimal", 21));
		}
		_propertycollection.Add(new ParaProperty("Field16", ParameterDirection.Input,SqlDbType.Decimal));
		if(!_arraylist.Contains("Field16"))
		{
			_arraylist.Add("Field16");
		}
		if(!_column_list.ContainsKey("Field16"))
		{
			_column_list.Add("Field16", "值16");
		}
		if(!_list.ContainsKey(("Field16")))
		{
			_list.Add("Field16", new CTableColumn("Field16","","Decimal", 22));
		}
		_propertycollection.Add(new ParaProperty("Field17", ParameterDirection.Input,SqlDbType.Decimal));
		if(!_arraylist.Contains("Field17"))
		{
			_arraylist.Add("Field17");
		}
		if(!_column_list.ContainsKey("Field17"))
		{
			_column_list.Add("Field17", "值17");
		}
		if(!_list.ContainsKey(("Field17")))
		{
			_list.Add("Field17", new CTableColumn("Field17","","Decimal", 23));
		}
		_propertycollection.Add(new ParaProperty("Field18", ParameterDirection.Input,SqlDbType.Decimal));
		if(!_arraylist.Contains("Field18"))
		{
			_arraylist.Add("Field18");
		}
		if(!_column_list.ContainsKey("Field18"))
		{
			_column_list.Add("Field18", "值18");
		}
		if(!_list.ContainsKey(("Field18")))
		{
			_list.Add("Field18", new CTableColumn("Field18","","Decimal", 24));
		}
		_propertycollection.Add(new ParaProperty("Field19", ParameterDirection.Input,SqlDbType.Decimal));
		if(!_arraylist.Contains("Field19"))
		{
			_arraylist.Add("Field19");
		}
		if(!_column_list.ContainsKey("Field19"))
		{
			_column_list.Add("Field19", "值19");
		}
		if(!_list.ContainsKey(("Field19")))
		{
			_list.Add("Field19", new CTableColumn("Field19","","Decimal", 25));
		}
		// Field20 is the last decimal value and takes ordinal 20 + 6 = 26.
		_propertycollection.Add(new ParaProperty("Field20", ParameterDirection.Input,SqlDbType.Decimal));
		if(!_arraylist.Contains("Field20"))
		{
			_arraylist.Add("Field20");
		}
		if(!_column_list.ContainsKey("Field20"))
		{
			_column_list.Add("Field20", "值20");
		}
		if(!_list.ContainsKey(("Field20")))
		{
			_list.Add("Field20", new CTableColumn("Field20","","Decimal", 26));
		}
		// InnerBoxNum follows the twenty decimals and is the first integer value registered after
		// them, as an Input Int.
		_propertycollection.Add(new ParaProperty("InnerBoxNum", ParameterDirection.Input,SqlDbType.Int));
		if(!_arraylist.Contains("InnerBoxNum"))
		{
			_arraylist.Add("InnerBoxNum");
		}
		if(!_column_list.ContainsKey("InnerBoxNum"))
		{
			_column_list.Add("InnerBoxNum", "内盒数量");
		}
		if(!_list.ContainsKey(("InnerBoxNum")))
		{
			_list.Add("InnerBoxNum", new CTableColumn("InnerBoxNum","","Int", 26));
		}
		// Status is registered as Int, which matches its int property. Its _list entry carries
		// ordinal 27.
		_propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input,SqlDbType.Int));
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
			_list.Add("Status", new CTableColumn("Status","","Int", 27));
		}
		// SortID is the last registration, so it ends _arraylist and takes ordinal 28. Its text is
		// 排序号, where CPara_270111 uses 排序ID for the same name.
		_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input,SqlDbType.Int));
		if(!_arraylist.Contains("SortID"))
		{
			_arraylist.Add("SortID");
		}
		if(!_column_list.ContainsKey("SortID"))
		{
			_column_list.Add("SortID", "排序号");
		}
		if(!_list.ContainsKey(("SortID")))
		{
			_list.Add("SortID", new CTableColumn("SortID","","Int", 28));
		}

	}
	/// <summary>
	/// 构造CPara_270112类的实例
	/// </summary>
	public static CPara_270112 Instance()
	{
		// Builds a new object on every call, with the collections its constructor created and all
		// twenty-eight registrations redone. Nothing is cached between calls.
		return new CPara_270112();
	}
}
}
