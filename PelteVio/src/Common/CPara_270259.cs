/*
 * Holds one row of values for the product characteristic master table as typed properties, and
 * describes each property both as a query parameter and as a table column. The private constructor
 * fills four inherited structures in one fixed order: a ParaProperty per field with its direction
 * and SqlDbType, the field name in an ordered ArrayList, a name-to-caption Hashtable and a
 * name-to-CTableColumn Hashtable carrying a type name and a 1-based position. Instance() is the
 * only way to create the class from outside, and each call builds a fresh object. Properties are
 * plain get/set pairs with no validation.
 */
using System;
using System.Collections;
using EvlaRa.DataLib;//处理
using System.Data;//处理

namespace PelteVio.Common
{
	/// <summary>
	/// 产品特征主表 CRUD查询统计
	/// </summary>
	public class CPara_270259 : CParaBase
	{
	 	//编辑模式
	 	private int _EditMode;
		/// <summary>
		/// Registered first, as an Int Input parameter at column position 1; like ID, its caption
		/// is its own English name rather than a Chinese label.
		/// </summary>
		public	int EditMode{
			get{return _EditMode;}
			set{_EditMode=value;}
		}
	 	//内码
	 	private int _ID;
		/// <summary>
		/// The only field registered with ParameterDirection.InputOutput; every other field is
		/// Input-only. Column position 2.
		/// </summary>
		public	int ID{
			get{return _ID;}
			set{_ID=value;}
		}
		//特征码
		private string _PropertyCode="";
		/// <summary>
		/// String properties start as the empty string, so they read as "" rather than null unless
		/// a caller assigns null.
		/// </summary>
		public	string PropertyCode{
			get{return _PropertyCode;}
			set{_PropertyCode=value;}
		}
		//特征值
		private string _PropertyValues="";
		public	string PropertyValues{
			get{return _PropertyValues;}
			set{_PropertyValues=value;}
		}
		//属性1
		private string _PropertyA="";
		/// <summary>
		/// PropertyA to PropertyE and PropertyValueA to PropertyValueE form five name/value pairs,
		/// all registered as VarChar at positions 5 through 14, each name directly before its value
		/// (PropertyA at 5, PropertyValueA at 6, through PropertyE at 13 and PropertyValueE at 14).
		/// </summary>
		public	string PropertyA{
			get{return _PropertyA;}
			set{_PropertyA=value;}
		}
		//属性值1
		private string _PropertyValueA="";
		public	string PropertyValueA{
			get{return _PropertyValueA;}
			set{_PropertyValueA=value;}
		}
		//属性2
		private string _PropertyB="";
		public	string PropertyB{
			get{return _PropertyB;}
			set{_PropertyB=value;}
		}
		//属性值2
		private string _PropertyValueB="";
		public	string PropertyValueB{
			get{return _PropertyValueB;}
			set{_PropertyValueB=value;}
		}
		//属性3
		private string _PropertyC="";
		public	string PropertyC{
			get{return _PropertyC;}
			set{_PropertyC=value;}
		}
		//属性值3
		private string _PropertyValueC="";
		public	string PropertyValueC{
			get{return _PropertyValueC;}
			set{_PropertyValueC=value;}
		}
		//属性4
		private string _PropertyD="";
		public	string PropertyD{
			get{return _PropertyD;}
			set{_PropertyD=value;}
		}
		//属性值4
		private string _PropertyValueD="";
		public	string PropertyValueD{
			get{return _PropertyValueD;}
			set{_PropertyValueD=value;}
		}
		//属性5
		private string _PropertyE="";
		public	string PropertyE{
			get{return _PropertyE;}
			set{_PropertyE=value;}
		}
		//属性值5
		private string _PropertyValueE="";
		public	string PropertyValueE{
			get{return _PropertyValueE;}
			set{_PropertyValueE=value;}
		}
		//规格GUID
		private string _ProductSpecGUID="";
		/// <summary>
		/// ProductSpecGUID, RecGUID, ParentRecGUID and Status are registered as SqlDbType.Char,
		/// while the other text fields use VarChar; the property itself is an unconstrained string.
		/// </summary>
		public	string ProductSpecGUID{
			get{return _ProductSpecGUID;}
			set{_ProductSpecGUID=value;}
		}
	 	//产品ID
	 	private int _ProductID;
		/// <summary>
		/// ProductID, BillID, ModuleID and ProductTypeID are ints with no initializer, so they read
		/// 0 until set.
		/// </summary>
		public	int ProductID{
			get{return _ProductID;}
			set{_ProductID=value;}
		}
	 	//单据ID
	 	private int _BillID;
		public	int BillID{
			get{return _BillID;}
			set{_BillID=value;}
		}
	 	//记录GUID
	 	private string _RecGUID="";
		public	string RecGUID{
			get{return _RecGUID;}
			set{_RecGUID=value;}
		}
		//上层记录GUID
		private string _ParentRecGUID="";
		public	string ParentRecGUID{
			get{return _ParentRecGUID;}
			set{_ParentRecGUID=value;}
		}
		//模块ID
		private int _ModuleID;
		public	int ModuleID{
			get{return _ModuleID;}
			set{_ModuleID=value;}
		}
		//产品目录ID
		private int _ProductTypeID;
		public	int ProductTypeID{
			get{return _ProductTypeID;}
			set{_ProductTypeID=value;}
		}
		//操作员
		private string _OpCode="";
		public	string OpCode{
			get{return _OpCode;}
			set{_OpCode=value;}
		}
		//操作员名称
		private string _OpName="";
		public	string OpName{
			get{return _OpName;}
			set{_OpName=value;}
		}
		//创建时间
		private string _CreateTime="1999-1-1";
		/// <summary>
		/// Held as a string even though it is registered as SqlDbType.DateTime and described with
		/// the type name "DateTime"; unless assigned, it returns the text "1999-1-1".
		/// </summary>
		public	string CreateTime{
			get{return _CreateTime;}
			set{_CreateTime=value;}
		}
		//最后编辑人
		private string _EditOpCode="";
		public	string EditOpCode{
			get{return _EditOpCode;}
			set{_EditOpCode=value;}
		}
		//最后编辑时间
		private string _EditTime="1999-1-1";
		/// <summary>
		/// Same string-for-DateTime pairing and same "1999-1-1" default as CreateTime; registered
		/// at position 26.
		/// </summary>
		public	string EditTime{
			get{return _EditTime;}
			set{_EditTime=value;}
		}
		//状态
		private string _Status="";
		/// <summary>
		/// Last field registered, at position 27, with type Char.
		/// </summary>
		public	string Status{
			get{return _Status;}
			set{_Status=value;}
		}
	 	//增删改查公共方法
		#region
			private	CPara_270259(){
				// The parameter and query collections come from their static Instance() methods,
				// while the three tables after them are created anew here, so the name list and
				// both column maps belong to this object alone.
				this._propertycollection = ParaPropertyCollection.Instance();
				this._qurycollection = CQueryParaCollection.Instance();
				this._list = new Hashtable();
				this._column_list = new Hashtable();
				this._arraylist = new ArrayList();
			//登记参数
				this._propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input,SqlDbType.Int));
				// The Contains and ContainsKey checks add a name only when it is absent, so a name
				// appears once in _arraylist and once as a key in each Hashtable; Hashtable.Add
				// throws on a duplicate key without such a check.
				if(!_arraylist.Contains("EditMode")){ 	_arraylist.Add("EditMode");}
				if(!_column_list.ContainsKey("EditMode")){  _column_list.Add("EditMode","EditMode");}
				// The fourth CTableColumn argument is the field's position, one more than its
				// index in _arraylist: EditMode sits at index 0 and position 1.
				if(!_list.ContainsKey("EditMode")){  _list.Add("EditMode", new CTableColumn("EditMode","","Int",1));}
				this._propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput,SqlDbType.Int));
				if(!_arraylist.Contains("ID")){ 	_arraylist.Add("ID");}
				if(!_column_list.ContainsKey("ID")){  _column_list.Add("ID","ID");}
				if(!_list.ContainsKey("ID")){  _list.Add("ID", new CTableColumn("ID","","Int",2));}
				this._propertycollection.Add(new ParaProperty("PropertyCode", ParameterDirection.Input,SqlDbType.VarChar));
				if(!_arraylist.Contains("PropertyCode")){ 	_arraylist.Add("PropertyCode");}
				// Worked example: after these lines _arraylist[2] is "PropertyCode",
				// _column_list["PropertyCode"] is the caption 特征码, and _list["PropertyCode"] holds
				// a CTableColumn with type "VarChar" and position 3.
				if(!_column_list.ContainsKey("PropertyCode")){  _column_list.Add("PropertyCode","特征码");}
				if(!_list.ContainsKey("PropertyCode")){  _list.Add("PropertyCode", new CTableColumn("PropertyCode","","VarChar",3));}
				this._propertycollection.Add(new ParaProperty("PropertyValues", ParameterDirection.Input,SqlDbType.VarChar));
				if(!_arraylist.Contains("PropertyValues")){ 	_arraylist.Add("PropertyValues");}
				if(!_column_list.ContainsKey("PropertyValues")){  _column_list.Add("PropertyValues","特征值");}
				if(!_list.ContainsKey("PropertyValues")){  _list.Add("PropertyValues", new CTableColumn("PropertyValues","","VarChar",4));}
				this._propertycollection.Add(new ParaProperty("PropertyA", ParameterDirection.Input,SqlDbType.VarChar));
				if(!_arraylist.Contains("PropertyA")){ 	_arraylist.Add("PropertyA");}
				if(!_column_list.ContainsKey("PropertyA")){  _column_list.Add("PropertyA","属性1");}
				if(!_list.ContainsKey("PropertyA")){  _list.Add("PropertyA", new CTableColumn("PropertyA","","VarChar",5));}
				this._propertycollection.Add(new ParaProperty("PropertyValueA", ParameterDirection.Input,SqlDbType.VarChar));
				if(!_arraylist.Contains("PropertyValueA")){ 	_arraylist.Add("PropertyValueA");}
				if(!_column_list.ContainsKey("PropertyValueA")){  _column_list.Add("PropertyValueA","属性值1");}
				if(!_list.ContainsKey("PropertyValueA")){  _list.Add("PropertyValueA", new CTableColumn("PropertyValueA","","VarChar",6));}
				this._propertycollection.Add(new ParaProperty("PropertyB", ParameterDirection.Input,SqlDbType.VarChar));
				if(!_arraylist.Contains("PropertyB")){ 	_arraylist.Add("PropertyB");}
				if(!_column_list.ContainsKey("PropertyB")){  _column_list.Add("PropertyB","属性2");}
				if(!_list.ContainsKey("PropertyB")){  _list.Add("PropertyB", new CTableColumn("PropertyB","","VarChar",7));}
				this._propertycollection.Add(new ParaProperty("PropertyValueB", ParameterDirection.Input,SqlDbType.VarChar));
				if(!_arraylist.Contains("PropertyValueB")){ 	_arraylist.Add("PropertyValueB");}
				if(!_column_list.ContainsKey("PropertyValueB")){  _column_list.Add("PropertyValueB","属性值2");}
				if(!_list.ContainsKey("PropertyValueB")){  _list.Add("PropertyValueB", new CTableColumn("PropertyValueB","","VarChar",8));}
				this._propertycollection.Add(new ParaProperty("PropertyC", ParameterDirection.Input,SqlDbType.VarChar));
				if(!_arraylist.Contains("PropertyC")){ 	_arraylist.Add("PropertyC");}
				if(!_column_list.ContainsKey("PropertyC")){  _column_list.Add("PropertyC","属性3");}
				if(!_list.ContainsKey("PropertyC")){  _list.Add("PropertyC", new CTableColumn("PropertyC","","VarChar",9));}
				this._propertycollection.Add(new ParaProperty("PropertyValueC", ParameterDirection.Input,SqlDbType.VarChar));
				if(!_arraylist.Contains("PropertyValueC")){ 	_arraylist.Add("PropertyValueC");}
				if(!_column_list.ContainsKey("PropertyValueC")){  _column_list.Add("PropertyValueC","属性值3");}
				if(!_list.ContainsKey("PropertyValueC")){  _list.Add("PropertyValueC", new CTableColumn("PropertyValueC","","VarChar",10));}
				this._propertycollection.Add(new ParaProperty("PropertyD", ParameterDirection.Input,SqlDbType.VarChar));
				if(!_arraylist.Contains("PropertyD")){ 	_arraylist.Add("PropertyD");}
				if(!_column_list.ContainsKey("PropertyD")){  _column_list.Add("PropertyD","属性4");}
				if(!_list.ContainsKey("PropertyD")){  _list.Add("PropertyD", new CTableColumn("PropertyD","","VarChar",11));}
				this._propertycollection.Add(new ParaProperty("PropertyValueD", ParameterDirection.Input,SqlDbType.VarChar));
				if(!_arraylist.Contains("PropertyValueD")){ 	_arraylist.Add("PropertyValueD");}
				if(!_column_list.ContainsKey("PropertyValueD")){  _column_list.Add("PropertyValueD","属性值4");}
				if(!_list.ContainsKey("PropertyValueD")){  _list.Add("PropertyValueD", new CTableColumn("PropertyValueD","","VarChar",12));}
				this._propertycollection.Add(new ParaProperty("PropertyE", ParameterDirection.Input,SqlDbType.VarChar));
				if(!_arraylist.Contains("PropertyE")){ 	_arraylist.Add("PropertyE");}
				if(!_column_list.ContainsKey("PropertyE")){  _column_list.Add("PropertyE","属性5");}
				if(!_list.ContainsKey("PropertyE")){  _list.Add("PropertyE", new CTableColumn("PropertyE","","VarChar",13));}
				this._propertycollection.Add(new ParaProperty("PropertyValueE", ParameterDirection.Input,SqlDbType.VarChar));
				if(!_arraylist.Contains("PropertyValueE")){ 	_arraylist.Add("PropertyValueE");}
				if(!_column_list.ContainsKey("PropertyValueE")){  _column_list.Add("PropertyValueE","属性值5");}
				if(!_list.ContainsKey("PropertyValueE")){  _list.Add("PropertyValueE", new CTableColumn("PropertyValueE","","VarChar",14));}
				// GUIDs are registered as SqlDbType.Char rather than UniqueIdentifier, which
				// matches the string property that holds them.
				this._propertycollection.Add(new ParaProperty("ProductSpecGUID", ParameterDirection.Input,SqlDbType.Char));
				if(!_arraylist.Contains("ProductSpecGUID")){ 	_arraylist.Add("ProductSpecGUID");}
				if(!_column_list.ContainsKey("ProductSpecGUID")){  _column_list.Add("ProductSpecGUID","规格GUID");}
				if(!_list.ContainsKey("ProductSpecGUID")){  _list.Add("ProductSpecGUID", new CTableColumn("ProductSpecGUID","","Char",15));}
				this._propertycollection.Add(new ParaProperty("ProductID", ParameterDirection.Input,SqlDbType.Int));
				if(!_arraylist.Contains("ProductID")){ 	_arraylist.Add("ProductID");}
				if(!_column_list.ContainsKey("ProductID")){  _column_list.Add("ProductID","产品ID");}
				if(!_list.ContainsKey("ProductID")){  _list.Add("ProductID", new CTableColumn("ProductID","","Int",16));}
				this._propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input,SqlDbType.Int));
				if(!_arraylist.Contains("BillID")){ 	_arraylist.Add("BillID");}
				if(!_column_list.ContainsKey("BillID")){  _column_list.Add("BillID","单据ID");}
				if(!_list.ContainsKey("BillID")){  _list.Add("BillID", new CTableColumn("BillID","","Int",17));}
				this._propertycollection.Add(new ParaProperty("RecGUID", ParameterDirection.Input,SqlDbType.Char));
				if(!_arraylist.Contains("RecGUID")){ 	_arraylist.Add("RecGUID");}
				if(!_column_list.ContainsKey("RecGUID")){  _column_list.Add("RecGUID","记录GUID");}
				if(!_list.ContainsKey("RecGUID")){  _list.Add("RecGUID", new CTableColumn("RecGUID","","Char",18));}
				this._propertycollection.Add(new ParaProperty("ParentRecGUID", ParameterDirection.Input,SqlDbType.Char));
				if(!_arraylist.Contains("ParentRecGUID")){ 	_arraylist.Add("ParentRecGUID");}
				if(!_column_list.ContainsKey("ParentRecGUID")){  _column_list.Add("ParentRecGUID","上层记录GUID");}
				if(!_list.ContainsKey("ParentRecGUID")){  _list.Add("ParentRecGUID", new CTableColumn("ParentRecGUID","","Char",19));}
				this._propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.Input,SqlDbType.Int));
				if(!_arraylist.Contains("ModuleID")){ 	_arraylist.Add("ModuleID");}
				if(!_column_list.ContainsKey("ModuleID")){  _column_list.Add("ModuleID","模块ID");}
				if(!_list.ContainsKey("ModuleID")){  _list.Add("ModuleID", new CTableColumn("ModuleID","","Int",20));}
				this._propertycollection.Add(new ParaProperty("ProductTypeID", ParameterDirection.Input,SqlDbType.Int));
				if(!_arraylist.Contains("ProductTypeID")){ 	_arraylist.Add("ProductTypeID");}
				if(!_column_list.ContainsKey("ProductTypeID")){  _column_list.Add("ProductTypeID","产品目录ID");}
				if(!_list.ContainsKey("ProductTypeID")){  _list.Add("ProductTypeID", new CTableColumn("ProductTypeID","","Int",21));}
				// OpCode, OpName and EditOpCode are VarChar at positions 22, 23 and 25,
				// interleaved with CreateTime at 24 and EditTime at 26.
				this._propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input,SqlDbType.VarChar));
				if(!_arraylist.Contains("OpCode")){ 	_arraylist.Add("OpCode");}
				if(!_column_list.ContainsKey("OpCode")){  _column_list.Add("OpCode","操作员");}
				if(!_list.ContainsKey("OpCode")){  _list.Add("OpCode", new CTableColumn("OpCode","","VarChar",22));}
				this._propertycollection.Add(new ParaProperty("OpName", ParameterDirection.Input,SqlDbType.VarChar));
				if(!_arraylist.Contains("OpName")){ 	_arraylist.Add("OpName");}
				if(!_column_list.ContainsKey("OpName")){  _column_list.Add("OpName","操作员名称");}
				if(!_list.ContainsKey("OpName")){  _list.Add("OpName", new CTableColumn("OpName","","VarChar",23));}
				// CreateTime and EditTime are the only fields registered as SqlDbType.DateTime, so
				// they are the only places where a string property is paired with a date parameter
				// type.
				this._propertycollection.Add(new ParaProperty("CreateTime", ParameterDirection.Input,SqlDbType.DateTime));
				if(!_arraylist.Contains("CreateTime")){ 	_arraylist.Add("CreateTime");}
				if(!_column_list.ContainsKey("CreateTime")){  _column_list.Add("CreateTime","创建时间");}
				if(!_list.ContainsKey("CreateTime")){  _list.Add("CreateTime", new CTableColumn("CreateTime","","DateTime",24));}
				this._propertycollection.Add(new ParaProperty("EditOpCode", ParameterDirection.Input,SqlDbType.VarChar));
				if(!_arraylist.Contains("EditOpCode")){ 	_arraylist.Add("EditOpCode");}
				if(!_column_list.ContainsKey("EditOpCode")){  _column_list.Add("EditOpCode","最后编辑人");}
				if(!_list.ContainsKey("EditOpCode")){  _list.Add("EditOpCode", new CTableColumn("EditOpCode","","VarChar",25));}
				this._propertycollection.Add(new ParaProperty("EditTime", ParameterDirection.Input,SqlDbType.DateTime));
				if(!_arraylist.Contains("EditTime")){ 	_arraylist.Add("EditTime");}
				if(!_column_list.ContainsKey("EditTime")){  _column_list.Add("EditTime","最后编辑时间");}
				if(!_list.ContainsKey("EditTime")){  _list.Add("EditTime", new CTableColumn("EditTime","","DateTime",26));}
				// Registration order fixes positions 1 to 27. A field appended after this block
				// would take position 28 and must be appended to _arraylist after Status so that
				// index and position stay one apart.
				this._propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input,SqlDbType.Char));
				if(!_arraylist.Contains("Status")){ 	_arraylist.Add("Status");}
				if(!_column_list.ContainsKey("Status")){  _column_list.Add("Status","状态");}
				if(!_list.ContainsKey("Status")){  _list.Add("Status", new CTableColumn("Status","","Char",27));}
			  }
			//获取实体类
			  public static CPara_270259 Instance(){
				// Each call returns a separate object with freshly filled name and column tables;
				// this method caches no instance.
				return	new CPara_270259();
			}
		#endregion
	}
}
