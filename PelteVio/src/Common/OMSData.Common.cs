/*
 * Declares three parameter classes. Each holds one record's values in private fields behind plain
 * get/set properties, and also builds metadata in collections inherited from CParaBase. A private
 * constructor does that registration for each property in turn. It adds a ParaProperty with a
 * System.Data ParameterDirection and SqlDbType, appends the name to _arraylist, maps the name to a
 * caption in _column_list, and stores a CTableColumn with a 1-based ordinal in _list. Callers get
 * objects only through the static Instance method, which builds a new object on each call. In each
 * class only the record key is registered as InputOutput; every other property is Input.
 */
using System;
using EvlaRa.DataLib;
using System.Collections;
using System.Data;
using System.Web;

namespace PelteVio.Common
{
	/// <summary>
	///  分摊明细 参数类
	/// </summary>
	public class CPara_270275: EvlaRa.DataLib.CParaBase
	{
    #region 数据成员
    private  int _EditMode = 0; //0独立操作 1跟随上层
/// <summary>
/// Starts at 0. It is the one member of this class that the constructor registers as InputOutput
/// rather than Input.
/// </summary>
private  int _DetailID = 0;
private  int _StorageFeeID = 0; //分摊主ID
private  int _ProductID = 0; //产品ID
private  int _SpecID = 0; //规格ID
private  string _GoodsCode = "";
private  string _GoodsName = "";
private  string _SpecNo = "";
/// <summary>
/// Kept as decimal and registered with SqlDbType.Decimal, so no conversion happens between the
/// field and its declared parameter type.
/// </summary>
private  decimal _ShareAmt = 0; //分摊金额
private  string _SaveToField = ""; //保存至字段
/// <summary>
/// Date values here are kept as strings, while the constructor registers CreateTime and EditTime as
/// SqlDbType.DateTime. The starting text "1999-1-1" stays until a setter replaces it.
/// </summary>
private  string _CreateTime = "1999-1-1";
private  string _OpCode = "";
private  string _EditTime = "1999-1-1";
private  string _EditOpCode = "";
/// <summary>
/// ParentGuid, RecGuid, Status and ProGuid are plain strings that the constructor registers as
/// SqlDbType.Char.
/// </summary>
private  string _ParentGuid = "";
private  string _RecGuid = "";
private  string _Status = "";
private  string _ProGuid = "";
    #endregion

    #region 属性

		/// <summary>
		/// Every property in this class only reads or writes its backing field with no checks. Any
		/// value, including null for the strings, is stored exactly as given.
		/// </summary>
		public int EditMode
		{
			get
			{
				return _EditMode;
			}
			set
			{
				this._EditMode=value;
			}
		}
		public int DetailID
		{
			get
			{
				return _DetailID;
			}
			set
			{
				this._DetailID=value;
			}
		}
		public int StorageFeeID
		{
			get
			{
				return _StorageFeeID;
			}
			set
			{
				this._StorageFeeID=value;
			}
		}
		public int ProductID
		{
			get
			{
				return _ProductID;
			}
			set
			{
				this._ProductID=value;
			}
		}
		public int SpecID
		{
			get
			{
				return _SpecID;
			}
			set
			{
				this._SpecID=value;
			}
		}
		public string GoodsCode
		{
			get
			{
				return _GoodsCode;
			}
			set
			{
				this._GoodsCode=value;
			}
		}
		public string GoodsName
		{
			get
			{
				return _GoodsName;
			}
			set
			{
				this._GoodsName=value;
			}
		}
		public string SpecNo
		{
			get
			{
				return _SpecNo;
			}
			set
			{
				this._SpecNo=value;
			}
		}
		public decimal ShareAmt
		{
			get
			{
				return _ShareAmt;
			}
			set
			{
				this._ShareAmt=value;
			}
		}
		public string SaveToField
		{
			get
			{
				return _SaveToField;
			}
			set
			{
				this._SaveToField=value;
			}
		}
		public string CreateTime
		{
			get
			{
				return _CreateTime;
			}
			set
			{
				this._CreateTime=value;
			}
		}
		public string OpCode
		{
			get
			{
				return _OpCode;
			}
			set
			{
				this._OpCode=value;
			}
		}
		public string EditTime
		{
			get
			{
				return _EditTime;
			}
			set
			{
				this._EditTime=value;
			}
		}
		public string EditOpCode
		{
			get
			{
				return _EditOpCode;
			}
			set
			{
				this._EditOpCode=value;
			}
		}
		public string ParentGuid
		{
			get
			{
				return _ParentGuid;
			}
			set
			{
				this._ParentGuid=value;
			}
		}
		public string RecGuid
		{
			get
			{
				return _RecGuid;
			}
			set
			{
				this._RecGuid=value;
			}
		}
		public string Status
		{
			get
			{
				return _Status;
			}
			set
			{
				this._Status=value;
			}
		}
		public string ProGuid
		{
			get
			{
				return _ProGuid;
			}
			set
			{
				this._ProGuid=value;
			}
		}
    #endregion

    #region 构造函数
		/// <summary>
		/// Private, so Instance is the only way to build an object. The five collection fields must
		/// be assigned before the registration blocks, because every block calls Add or Contains on
		/// them and would throw on a null field.
		/// </summary>
		private CPara_270275()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// Each block follows the same four steps for one name. It registers the parameter with
			// its direction and SqlDbType, appends the name to _arraylist, maps the name to a
			// caption in _column_list, and stores a CTableColumn. The guards keep one entry per
			// name; Hashtable.Add throws ArgumentException on a repeated key. Names go into
			// _arraylist in field order, so each name's index plus one equals its CTableColumn
			// ordinal. For example, EditMode sits at index 0 with ordinal 1. EditMode is the one
			// entry in this class whose caption is its own name.
			_propertycollection.Add( new ParaProperty("EditMode",ParameterDirection.Input, SqlDbType.Int) );
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}

			// The key column. It is the only InputOutput registration in this class, at ordinal 2
			// and _arraylist index 1.
			_propertycollection.Add( new ParaProperty("DetailID",ParameterDirection.InputOutput, SqlDbType.Int) );
			if (!_arraylist.Contains("DetailID"))
			{
				_arraylist.Add("DetailID");
			}
			if (!_column_list.ContainsKey("DetailID"))
			{
				_column_list.Add("DetailID","明细ID");
			}
			if (!_list.ContainsKey("DetailID"))
			{
				_list.Add("DetailID",new CTableColumn("DetailID","","Int",2));
			}

			// StorageFeeID, ProductID and SpecID are registered as Int at ordinals 3, 4 and 5.
			_propertycollection.Add( new ParaProperty("StorageFeeID",ParameterDirection.Input, SqlDbType.Int) );
			if (!_arraylist.Contains("StorageFeeID"))
			{
				_arraylist.Add("StorageFeeID");
			}
			if (!_column_list.ContainsKey("StorageFeeID"))
			{
				_column_list.Add("StorageFeeID","主表ID");
			}
			if (!_list.ContainsKey("StorageFeeID"))
			{
				_list.Add("StorageFeeID",new CTableColumn("StorageFeeID","","Int",3));
			}

			_propertycollection.Add( new ParaProperty("ProductID",ParameterDirection.Input, SqlDbType.Int) );
			if (!_arraylist.Contains("ProductID"))
			{
				_arraylist.Add("ProductID");
			}
			if (!_column_list.ContainsKey("ProductID"))
			{
				_column_list.Add("ProductID","产品ID");
			}
			if (!_list.ContainsKey("ProductID"))
			{
				_list.Add("ProductID",new CTableColumn("ProductID","","Int",4));
			}

			_propertycollection.Add( new ParaProperty("SpecID",ParameterDirection.Input, SqlDbType.Int) );
			if (!_arraylist.Contains("SpecID"))
			{
				_arraylist.Add("SpecID");
			}
			if (!_column_list.ContainsKey("SpecID"))
			{
				_column_list.Add("SpecID","规格ID");
			}
			if (!_list.ContainsKey("SpecID"))
			{
				_list.Add("SpecID",new CTableColumn("SpecID","","Int",5));
			}

			// In every block the type string passed to CTableColumn is spelled exactly like the
			// SqlDbType member, here "VarChar". New columns should keep that pairing. GoodsCode,
			// GoodsName and SpecNo take ordinals 6 to 8.
			_propertycollection.Add( new ParaProperty("GoodsCode",ParameterDirection.Input, SqlDbType.VarChar) );
			if (!_arraylist.Contains("GoodsCode"))
			{
				_arraylist.Add("GoodsCode");
			}
			if (!_column_list.ContainsKey("GoodsCode"))
			{
				_column_list.Add("GoodsCode","产品编码");
			}
			if (!_list.ContainsKey("GoodsCode"))
			{
				_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",6));
			}

			_propertycollection.Add( new ParaProperty("GoodsName",ParameterDirection.Input, SqlDbType.VarChar) );
			if (!_arraylist.Contains("GoodsName"))
			{
				_arraylist.Add("GoodsName");
			}
			if (!_column_list.ContainsKey("GoodsName"))
			{
				_column_list.Add("GoodsName","产品名称");
			}
			if (!_list.ContainsKey("GoodsName"))
			{
				_list.Add("GoodsName",new CTableColumn("GoodsName","","VarChar",7));
			}

			_propertycollection.Add( new ParaProperty("SpecNo",ParameterDirection.Input, SqlDbType.VarChar) );
			if (!_arraylist.Contains("SpecNo"))
			{
				_arraylist.Add("SpecNo");
			}
			if (!_column_list.ContainsKey("SpecNo"))
			{
				_column_list.Add("SpecNo","规格编号");
			}
			if (!_list.ContainsKey("SpecNo"))
			{
				_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",8));
			}

			// Only the SqlDbType is given for the amount. It takes ordinal 9.
			_propertycollection.Add( new ParaProperty("ShareAmt",ParameterDirection.Input, SqlDbType.Decimal) );
			if (!_arraylist.Contains("ShareAmt"))
			{
				_arraylist.Add("ShareAmt");
			}
			if (!_column_list.ContainsKey("ShareAmt"))
			{
				_column_list.Add("ShareAmt","分摊金额");
			}
			if (!_list.ContainsKey("ShareAmt"))
			{
				_list.Add("ShareAmt",new CTableColumn("ShareAmt","","Decimal",9));
			}

			// SaveToField is VarChar at ordinal 10. The same name appears in CPara_270276 with
			// different caption text. They do not clash, because each object fills its own new
			// Hashtables.
			_propertycollection.Add( new ParaProperty("SaveToField",ParameterDirection.Input, SqlDbType.VarChar) );
			if (!_arraylist.Contains("SaveToField"))
			{
				_arraylist.Add("SaveToField");
			}
			if (!_column_list.ContainsKey("SaveToField"))
			{
				_column_list.Add("SaveToField","保存至字段");
			}
			if (!_list.ContainsKey("SaveToField"))
			{
				_list.Add("SaveToField",new CTableColumn("SaveToField","","VarChar",10));
			}

			// The string property is registered as DateTime here, and again for EditTime at
			// ordinal 13. CreateTime takes ordinal 11.
			_propertycollection.Add( new ParaProperty("CreateTime",ParameterDirection.Input, SqlDbType.DateTime) );
			if (!_arraylist.Contains("CreateTime"))
			{
				_arraylist.Add("CreateTime");
			}
			if (!_column_list.ContainsKey("CreateTime"))
			{
				_column_list.Add("CreateTime","创建时间");
			}
			if (!_list.ContainsKey("CreateTime"))
			{
				_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",11));
			}

			_propertycollection.Add( new ParaProperty("OpCode",ParameterDirection.Input, SqlDbType.VarChar) );
			if (!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","创建人");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",12));
			}

			_propertycollection.Add( new ParaProperty("EditTime",ParameterDirection.Input, SqlDbType.DateTime) );
			if (!_arraylist.Contains("EditTime"))
			{
				_arraylist.Add("EditTime");
			}
			if (!_column_list.ContainsKey("EditTime"))
			{
				_column_list.Add("EditTime","最后编辑时间");
			}
			if (!_list.ContainsKey("EditTime"))
			{
				_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",13));
			}

			_propertycollection.Add( new ParaProperty("EditOpCode",ParameterDirection.Input, SqlDbType.VarChar) );
			if (!_arraylist.Contains("EditOpCode"))
			{
				_arraylist.Add("EditOpCode");
			}
			if (!_column_list.ContainsKey("EditOpCode"))
			{
				_column_list.Add("EditOpCode","最后编辑人");
			}
			if (!_list.ContainsKey("EditOpCode"))
			{
				_list.Add("EditOpCode",new CTableColumn("EditOpCode","","VarChar",14));
			}

			// The four Char columns take ordinals 15 to 18. ProGuid, at 18, equals the field count
			// of this class. A new column appended after it would take 19, which keeps index plus
			// one equal to the ordinal.
			_propertycollection.Add( new ParaProperty("ParentGuid",ParameterDirection.Input, SqlDbType.Char) );
			if (!_arraylist.Contains("ParentGuid"))
			{
				_arraylist.Add("ParentGuid");
			}
			if (!_column_list.ContainsKey("ParentGuid"))
			{
				_column_list.Add("ParentGuid","上层GUID");
			}
			if (!_list.ContainsKey("ParentGuid"))
			{
				_list.Add("ParentGuid",new CTableColumn("ParentGuid","","Char",15));
			}

			_propertycollection.Add( new ParaProperty("RecGuid",ParameterDirection.Input, SqlDbType.Char) );
			if (!_arraylist.Contains("RecGuid"))
			{
				_arraylist.Add("RecGuid");
			}
			if (!_column_list.ContainsKey("RecGuid"))
			{
				_column_list.Add("RecGuid","本条GUID");
			}
			if (!_list.ContainsKey("RecGuid"))
			{
				_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",16));
			}

			_propertycollection.Add( new ParaProperty("Status",ParameterDirection.Input, SqlDbType.Char) );
			if (!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			if (!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status","状态");
			}
			if (!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new CTableColumn("Status","","Char",17));
			}

			_propertycollection.Add( new ParaProperty("ProGuid",ParameterDirection.Input, SqlDbType.Char) );
			if (!_arraylist.Contains("ProGuid"))
			{
				_arraylist.Add("ProGuid");
			}
			if (!_column_list.ContainsKey("ProGuid"))
			{
				_column_list.Add("ProGuid","产品GUID");
			}
			if (!_list.ContainsKey("ProGuid"))
			{
				_list.Add("ProGuid",new CTableColumn("ProGuid","","Char",18));
			}
		}

		/// <summary>
		/// Nothing is cached. Each call runs the full constructor again and returns a separate
		/// object whose fields hold their declared defaults.
		/// </summary>
		public static CPara_270275 Instance()
		{
			return new CPara_270275();
		}
    #endregion
	}

	/// <summary>
	///  分摊类型设置 参数类
	/// </summary>
	public class CPara_270276: EvlaRa.DataLib.CParaBase
	{
    #region 数据成员
    private  int _EditMode = 0; //0独立操作 1跟随上层
/// <summary>
/// The key of this record, and the only member of this class registered as InputOutput.
/// </summary>
private  int _ID = 0;
private  int _ModuleID = 0; //模块
private  int _FeeType = 0; //费用类型
/// <summary>
/// The field names and their captions are stored as independent strings. Nothing in this class
/// keeps ShareByField in step with ShareByFieldCaption, or SaveToField with SaveToFieldCaption.
/// </summary>
private  string _ShareByField = ""; //分摊按字段
private  string _ShareByFieldCaption = ""; //字段描述
private  string _SaveToField = ""; //保存字段
private  string _SaveToFieldCaption = ""; //保存字段名称
/// <summary>
/// Held as text but registered as SqlDbType.DateTime, starting from "1999-1-1" until set.
/// </summary>
private  string _CreateTime = "1999-1-1"; //日期
private  string _OpCode = ""; //操作员
/// <summary>
/// Lower-case here, in the property name and in every registered key. The other two classes use
/// Status. Hashtable keys compare case-sensitively by default, so a lookup of "Status" in this
/// class's _list or _column_list finds nothing.
/// </summary>
private  string _status = "";
    #endregion

    #region 属性

		/// <summary>
		/// Like the first class, each property only reads or writes its field, with no range or
		/// null checks.
		/// </summary>
		public int EditMode
		{
			get
			{
				return _EditMode;
			}
			set
			{
				this._EditMode=value;
			}
		}
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				this._ID=value;
			}
		}
		public int ModuleID
		{
			get
			{
				return _ModuleID;
			}
			set
			{
				this._ModuleID=value;
			}
		}
		public int FeeType
		{
			get
			{
				return _FeeType;
			}
			set
			{
				this._FeeType=value;
			}
		}
		public string ShareByField
		{
			get
			{
				return _ShareByField;
			}
			set
			{
				this._ShareByField=value;
			}
		}
		public string ShareByFieldCaption
		{
			get
			{
				return _ShareByFieldCaption;
			}
			set
			{
				this._ShareByFieldCaption=value;
			}
		}
		public string SaveToField
		{
			get
			{
				return _SaveToField;
			}
			set
			{
				this._SaveToField=value;
			}
		}
		public string SaveToFieldCaption
		{
			get
			{
				return _SaveToFieldCaption;
			}
			set
			{
				this._SaveToFieldCaption=value;
			}
		}
		public string CreateTime
		{
			get
			{
				return _CreateTime;
			}
			set
			{
				this._CreateTime=value;
			}
		}
		public string OpCode
		{
			get
			{
				return _OpCode;
			}
			set
			{
				this._OpCode=value;
			}
		}
		public string status
		{
			get
			{
				return _status;
			}
			set
			{
				this._status=value;
			}
		}
    #endregion

    #region 构造函数
		/// <summary>
		/// Same construction pattern as CPara_270275, with eleven registrations numbered 1 to 11 in
		/// field order.
		/// </summary>
		private CPara_270276()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// EditMode again comes first at ordinal 1, with a caption equal to its name.
			_propertycollection.Add( new ParaProperty("EditMode",ParameterDirection.Input, SqlDbType.Int) );
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}

			// The InputOutput key, at ordinal 2. Its caption is also its own name, so in this
			// class two entries share that trait.
			_propertycollection.Add( new ParaProperty("ID",ParameterDirection.InputOutput, SqlDbType.Int) );
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if (!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}

			// ModuleID and FeeType are Int at ordinals 3 and 4.
			_propertycollection.Add( new ParaProperty("ModuleID",ParameterDirection.Input, SqlDbType.Int) );
			if (!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if (!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","模块");
			}
			if (!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
			}

			_propertycollection.Add( new ParaProperty("FeeType",ParameterDirection.Input, SqlDbType.Int) );
			if (!_arraylist.Contains("FeeType"))
			{
				_arraylist.Add("FeeType");
			}
			if (!_column_list.ContainsKey("FeeType"))
			{
				_column_list.Add("FeeType","费用类型");
			}
			if (!_list.ContainsKey("FeeType"))
			{
				_list.Add("FeeType",new CTableColumn("FeeType","","Int",4));
			}

			// The two ShareBy columns are VarChar at ordinals 5 and 6.
			_propertycollection.Add( new ParaProperty("ShareByField",ParameterDirection.Input, SqlDbType.VarChar) );
			if (!_arraylist.Contains("ShareByField"))
			{
				_arraylist.Add("ShareByField");
			}
			if (!_column_list.ContainsKey("ShareByField"))
			{
				_column_list.Add("ShareByField","分摊字段");
			}
			if (!_list.ContainsKey("ShareByField"))
			{
				_list.Add("ShareByField",new CTableColumn("ShareByField","","VarChar",5));
			}

			_propertycollection.Add( new ParaProperty("ShareByFieldCaption",ParameterDirection.Input, SqlDbType.VarChar) );
			if (!_arraylist.Contains("ShareByFieldCaption"))
			{
				_arraylist.Add("ShareByFieldCaption");
			}
			if (!_column_list.ContainsKey("ShareByFieldCaption"))
			{
				_column_list.Add("ShareByFieldCaption","字段描述");
			}
			if (!_list.ContainsKey("ShareByFieldCaption"))
			{
				_list.Add("ShareByFieldCaption",new CTableColumn("ShareByFieldCaption","","VarChar",6));
			}

			// The two SaveTo columns are VarChar at ordinals 7 and 8.
			_propertycollection.Add( new ParaProperty("SaveToField",ParameterDirection.Input, SqlDbType.VarChar) );
			if (!_arraylist.Contains("SaveToField"))
			{
				_arraylist.Add("SaveToField");
			}
			if (!_column_list.ContainsKey("SaveToField"))
			{
				_column_list.Add("SaveToField","保存字段");
			}
			if (!_list.ContainsKey("SaveToField"))
			{
				_list.Add("SaveToField",new CTableColumn("SaveToField","","VarChar",7));
			}

			_propertycollection.Add( new ParaProperty("SaveToFieldCaption",ParameterDirection.Input, SqlDbType.VarChar) );
			if (!_arraylist.Contains("SaveToFieldCaption"))
			{
				_arraylist.Add("SaveToFieldCaption");
			}
			if (!_column_list.ContainsKey("SaveToFieldCaption"))
			{
				_column_list.Add("SaveToFieldCaption","保存字段名称");
			}
			if (!_list.ContainsKey("SaveToFieldCaption"))
			{
				_list.Add("SaveToFieldCaption",new CTableColumn("SaveToFieldCaption","","VarChar",8));
			}

			// A string property registered with DateTime at ordinal 9. OpCode follows at 10.
			_propertycollection.Add( new ParaProperty("CreateTime",ParameterDirection.Input, SqlDbType.DateTime) );
			if (!_arraylist.Contains("CreateTime"))
			{
				_arraylist.Add("CreateTime");
			}
			if (!_column_list.ContainsKey("CreateTime"))
			{
				_column_list.Add("CreateTime","创建时间");
			}
			if (!_list.ContainsKey("CreateTime"))
			{
				_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",9));
			}

			_propertycollection.Add( new ParaProperty("OpCode",ParameterDirection.Input, SqlDbType.VarChar) );
			if (!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","创建人");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",10));
			}

			// The last registration, at ordinal 11, which is the field count. The key string uses
			// the same lower-case spelling as the property.
			_propertycollection.Add( new ParaProperty("status",ParameterDirection.Input, SqlDbType.Char) );
			if (!_arraylist.Contains("status"))
			{
				_arraylist.Add("status");
			}
			if (!_column_list.ContainsKey("status"))
			{
				_column_list.Add("status","状态");
			}
			if (!_list.ContainsKey("status"))
			{
				_list.Add("status",new CTableColumn("status","","Char",11));
			}
		}

		/// <summary>
		/// Returns a fresh object on every call, with the eleven-entry metadata rebuilt each time.
		/// </summary>
		public static CPara_270276 Instance()
		{
			return new CPara_270276();
		}
    #endregion
	}

	/// <summary>
	///  分摊类型设置保存记录 参数类
	/// </summary>
	public class CPara_270277: EvlaRa.DataLib.CParaBase
	{
    #region 数据成员
    private  int _EditMode = 0; //0独立操作 1跟随上层
/// <summary>
/// The key of this record, and again the only InputOutput registration in its class.
/// </summary>
private  int _ID = 0;
private  int _ModuleID = 0; //模块号
/// <summary>
/// CustID is Int while CustOpCode is text registered as VarChar. Both are stored exactly as set.
/// </summary>
private  int _CustID = 0; //客户ID
private  string _CustOpCode = ""; //业务员
private  string _OpCode = ""; //操作员
/// <summary>
/// An int that starts at 0. Nothing in this class links it to the ID of any other class.
/// </summary>
private  int _SaveBillID = 0; //保存的单据ID
/// <summary>
/// Text registered as SqlDbType.DateTime, beginning as "1999-1-1".
/// </summary>
private  string _SaveDate = "1999-1-1"; //保存时间
private  string _Status = "";
    #endregion

    #region 属性

		/// <summary>
		/// Each property below is a direct field read or write with no validation, so 0 and empty
		/// values pass through unchanged.
		/// </summary>
		public int EditMode
		{
			get
			{
				return _EditMode;
			}
			set
			{
				this._EditMode=value;
			}
		}
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				this._ID=value;
			}
		}
		public int ModuleID
		{
			get
			{
				return _ModuleID;
			}
			set
			{
				this._ModuleID=value;
			}
		}
		public int CustID
		{
			get
			{
				return _CustID;
			}
			set
			{
				this._CustID=value;
			}
		}
		public string CustOpCode
		{
			get
			{
				return _CustOpCode;
			}
			set
			{
				this._CustOpCode=value;
			}
		}
		public string OpCode
		{
			get
			{
				return _OpCode;
			}
			set
			{
				this._OpCode=value;
			}
		}
		public int SaveBillID
		{
			get
			{
				return _SaveBillID;
			}
			set
			{
				this._SaveBillID=value;
			}
		}
		public string SaveDate
		{
			get
			{
				return _SaveDate;
			}
			set
			{
				this._SaveDate=value;
			}
		}
		public string Status
		{
			get
			{
				return _Status;
			}
			set
			{
				this._Status=value;
			}
		}
    #endregion

    #region 构造函数
		/// <summary>
		/// Nine registrations, numbered 1 to 9 in field order, built the same way as in the two
		/// classes above.
		/// </summary>
		private CPara_270277()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new System.Collections.ArrayList();
			_propertycollection.Add( new ParaProperty("EditMode",ParameterDirection.Input, SqlDbType.Int) );
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}

			// InputOutput key at ordinal 2, with caption "ID".
			_propertycollection.Add( new ParaProperty("ID",ParameterDirection.InputOutput, SqlDbType.Int) );
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if (!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}

			_propertycollection.Add( new ParaProperty("ModuleID",ParameterDirection.Input, SqlDbType.Int) );
			if (!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if (!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","模块号");
			}
			if (!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
			}

			// CustID is Int at ordinal 4.
			_propertycollection.Add( new ParaProperty("CustID",ParameterDirection.Input, SqlDbType.Int) );
			if (!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if (!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","客户ID");
			}
			if (!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID",new CTableColumn("CustID","","Int",4));
			}

			// CustOpCode and OpCode are both VarChar, at ordinals 5 and 6. They are separate keys,
			// so each can hold a different value.
			_propertycollection.Add( new ParaProperty("CustOpCode",ParameterDirection.Input, SqlDbType.VarChar) );
			if (!_arraylist.Contains("CustOpCode"))
			{
				_arraylist.Add("CustOpCode");
			}
			if (!_column_list.ContainsKey("CustOpCode"))
			{
				_column_list.Add("CustOpCode","业务员");
			}
			if (!_list.ContainsKey("CustOpCode"))
			{
				_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",5));
			}

			_propertycollection.Add( new ParaProperty("OpCode",ParameterDirection.Input, SqlDbType.VarChar) );
			if (!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",6));
			}

			// SaveBillID is Int at ordinal 7.
			_propertycollection.Add( new ParaProperty("SaveBillID",ParameterDirection.Input, SqlDbType.Int) );
			if (!_arraylist.Contains("SaveBillID"))
			{
				_arraylist.Add("SaveBillID");
			}
			if (!_column_list.ContainsKey("SaveBillID"))
			{
				_column_list.Add("SaveBillID","保存的单据ID");
			}
			if (!_list.ContainsKey("SaveBillID"))
			{
				_list.Add("SaveBillID",new CTableColumn("SaveBillID","","Int",7));
			}

			// A string property registered as DateTime at ordinal 8.
			_propertycollection.Add( new ParaProperty("SaveDate",ParameterDirection.Input, SqlDbType.DateTime) );
			if (!_arraylist.Contains("SaveDate"))
			{
				_arraylist.Add("SaveDate");
			}
			if (!_column_list.ContainsKey("SaveDate"))
			{
				_column_list.Add("SaveDate","保存时间");
			}
			if (!_list.ContainsKey("SaveDate"))
			{
				_list.Add("SaveDate",new CTableColumn("SaveDate","","DateTime",8));
			}

			// The last entry, at ordinal 9. The class's nine properties each have one entry in all
			// three lookups.
			_propertycollection.Add( new ParaProperty("Status",ParameterDirection.Input, SqlDbType.Char) );
			if (!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			if (!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status","状态");
			}
			if (!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new CTableColumn("Status","","Char",9));
			}
		}

		/// <summary>
		/// The only way to get an instance. Each call returns a new object with default field
		/// values.
		/// </summary>
		public static CPara_270277 Instance()
		{
			return new CPara_270277();
		}
    #endregion
	}

}
