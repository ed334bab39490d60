/*
 * Builds a parameter model that lists 28 named SQL parameters and holds one typed value for each.
 * The private constructor, reached only through Instance, records every parameter in four
 * base-class collections: a ParaProperty with its direction and SqlDbType, the name in an ordered
 * list, a display caption keyed by name, and a CTableColumn carrying a one-based position. The
 * public properties below are plain accessors over private fields and do not touch those
 * collections. The constructor entries, properties and fields are tied to each other only by
 * matching name strings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
// 类名称:	CPara_270082
// 功能描述:	参数数据模型层.

namespace PelteVio.Common
{
	/// <summary>
	/// Inherits _propertycollection, _qurycollection, _list, _column_list and _arraylist from
	/// CParaBase; this class only fills them in its constructor and adds one property and one
	/// backing field per registered parameter.
	/// </summary>
	public class CPara_270082: EvlaRa.DataLib.CParaBase
	{
	   #region 构造函数
	   // 构造函数
	   private CPara_270082()
	   {
		  // The property and query collections are obtained through their own Instance calls
		  // rather than created here, while the three name-keyed collections below are new for
		  // each object.
		  _propertycollection = ParaPropertyCollection.Instance();
		  _qurycollection = CQueryParaCollection.Instance();
		  // Fresh Hashtables and ArrayList mean that the Contains and ContainsKey guards below
		  // only stop a name from being entered twice within this one constructor run.
		  _list = new Hashtable();
		  _column_list = new Hashtable();
		  _arraylist = new ArrayList();
		   // Each parameter is registered with the same four steps in the same order: a
		   // ParaProperty, then the name list, then the caption table, then the CTableColumn. To
		   // add a parameter, copy all four lines and give the CTableColumn the next position
		   // number.
		   _propertycollection.Add( new ParaProperty("EditMode",ParameterDirection.Input , SqlDbType.Int) );
		  // The guard matters because _arraylist keeps registration order, so a repeated name
		  // would otherwise appear twice in the ordered list.
		  if(!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
		  // Hashtable.Add throws ArgumentException on a duplicate key, so each ContainsKey check
		  // turns an accidental repeat into a silent skip. The ParaProperty Add above it has no
		  // such guard.
		  if(!_column_list.ContainsKey("EditMode")){_column_list.Add("EditMode","EditMode");}
		  // The fourth CTableColumn argument is the one-based position, matching the order of
		  // registration: EditMode is 1 and ViewParam, the last, is 28. The second argument is an
		  // empty string for every parameter here.
		  if(!_list.ContainsKey("EditMode")){_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}
		   // ID is the only parameter registered as InputOutput; every other one is Input.
		   // Whatever reads the command back can therefore receive a value for ID, for example the
		   // key of a newly written row.
		   _propertycollection.Add( new ParaProperty("ID",ParameterDirection.InputOutput , SqlDbType.Int) );
		  if(!_arraylist.Contains("ID")){_arraylist.Add("ID");}
		  if(!_column_list.ContainsKey("ID")){_column_list.Add("ID","ID");}
		  if(!_list.ContainsKey("ID")){_list.Add("ID",new CTableColumn("ID","","Int",2));}
		   _propertycollection.Add( new ParaProperty("KindID",ParameterDirection.Input , SqlDbType.Int) );
		  if(!_arraylist.Contains("KindID")){_arraylist.Add("KindID");}
		  // From here on, the caption stored in _column_list is a display label that differs from
		  // the parameter name. EditMode, ID and QueryMain are the three exceptions that use their
		  // own name as the caption.
		  if(!_column_list.ContainsKey("KindID")){_column_list.Add("KindID","相关类型ID");}
		  if(!_list.ContainsKey("KindID")){_list.Add("KindID",new CTableColumn("KindID","","Int",3));}
		   _propertycollection.Add( new ParaProperty("PropertyID",ParameterDirection.Input , SqlDbType.Int) );
		  if(!_arraylist.Contains("PropertyID")){_arraylist.Add("PropertyID");}
		  if(!_column_list.ContainsKey("PropertyID")){_column_list.Add("PropertyID","相关PropertyID");}
		  if(!_list.ContainsKey("PropertyID")){_list.Add("PropertyID",new CTableColumn("PropertyID","","Int",4));}
		   // Text parameters are registered as VarChar with a "VarChar" type string in their
		   // CTableColumn, and their backing fields start as empty strings rather than null.
		   _propertycollection.Add( new ParaProperty("PropertyList",ParameterDirection.Input , SqlDbType.VarChar) );
		  if(!_arraylist.Contains("PropertyList")){_arraylist.Add("PropertyList");}
		  if(!_column_list.ContainsKey("PropertyList")){_column_list.Add("PropertyList","属性列表");}
		  if(!_list.ContainsKey("PropertyList")){_list.Add("PropertyList",new CTableColumn("PropertyList","","VarChar",5));}
		   _propertycollection.Add( new ParaProperty("ModuleID",ParameterDirection.Input , SqlDbType.Int) );
		  if(!_arraylist.Contains("ModuleID")){_arraylist.Add("ModuleID");}
		  if(!_column_list.ContainsKey("ModuleID")){_column_list.Add("ModuleID","模块号");}
		  if(!_list.ContainsKey("ModuleID")){_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",6));}
		   _propertycollection.Add( new ParaProperty("LinkModuleID",ParameterDirection.Input , SqlDbType.Int) );
		  if(!_arraylist.Contains("LinkModuleID")){_arraylist.Add("LinkModuleID");}
		  if(!_column_list.ContainsKey("LinkModuleID")){_column_list.Add("LinkModuleID","关联模块号");}
		  if(!_list.ContainsKey("LinkModuleID")){_list.Add("LinkModuleID",new CTableColumn("LinkModuleID","","Int",7));}
		   _propertycollection.Add( new ParaProperty("LinkIdName",ParameterDirection.Input , SqlDbType.VarChar) );
		  if(!_arraylist.Contains("LinkIdName")){_arraylist.Add("LinkIdName");}
		  if(!_column_list.ContainsKey("LinkIdName")){_column_list.Add("LinkIdName","关联的ID");}
		  if(!_list.ContainsKey("LinkIdName")){_list.Add("LinkIdName",new CTableColumn("LinkIdName","","VarChar",8));}
		   _propertycollection.Add( new ParaProperty("LinkCaption",ParameterDirection.Input , SqlDbType.VarChar) );
		  if(!_arraylist.Contains("LinkCaption")){_arraylist.Add("LinkCaption");}
		  if(!_column_list.ContainsKey("LinkCaption")){_column_list.Add("LinkCaption","关联的标题");}
		  if(!_list.ContainsKey("LinkCaption")){_list.Add("LinkCaption",new CTableColumn("LinkCaption","","VarChar",9));}
		   // LinkType is registered as SqlDbType.Char, but its property and field are string. It
		   // is one of three Char-registered parameters, together with NeedCondition and Status.
		   _propertycollection.Add( new ParaProperty("LinkType",ParameterDirection.Input , SqlDbType.Char) );
		  if(!_arraylist.Contains("LinkType")){_arraylist.Add("LinkType");}
		  if(!_column_list.ContainsKey("LinkType")){_column_list.Add("LinkType","关联的类型");}
		  if(!_list.ContainsKey("LinkType")){_list.Add("LinkType",new CTableColumn("LinkType","","Char",10));}
		   _propertycollection.Add( new ParaProperty("UniqueField",ParameterDirection.Input , SqlDbType.VarChar) );
		  if(!_arraylist.Contains("UniqueField")){_arraylist.Add("UniqueField");}
		  if(!_column_list.ContainsKey("UniqueField")){_column_list.Add("UniqueField","唯一字段");}
		  if(!_list.ContainsKey("UniqueField")){_list.Add("UniqueField",new CTableColumn("UniqueField","","VarChar",11));}
		   _propertycollection.Add( new ParaProperty("CustField",ParameterDirection.Input , SqlDbType.VarChar) );
		  if(!_arraylist.Contains("CustField")){_arraylist.Add("CustField");}
		  if(!_column_list.ContainsKey("CustField")){_column_list.Add("CustField","客户ID字段");}
		  if(!_list.ContainsKey("CustField")){_list.Add("CustField",new CTableColumn("CustField","","VarChar",12));}
		   _propertycollection.Add( new ParaProperty("QueryKind",ParameterDirection.Input , SqlDbType.Int) );
		  if(!_arraylist.Contains("QueryKind")){_arraylist.Add("QueryKind");}
		  if(!_column_list.ContainsKey("QueryKind")){_column_list.Add("QueryKind","查询类型");}
		  if(!_list.ContainsKey("QueryKind")){_list.Add("QueryKind",new CTableColumn("QueryKind","","Int",13));}
		   _propertycollection.Add( new ParaProperty("QueryInterFace",ParameterDirection.Input , SqlDbType.Int) );
		  if(!_arraylist.Contains("QueryInterFace")){_arraylist.Add("QueryInterFace");}
		  if(!_column_list.ContainsKey("QueryInterFace")){_column_list.Add("QueryInterFace","查询接口");}
		  if(!_list.ContainsKey("QueryInterFace")){_list.Add("QueryInterFace",new CTableColumn("QueryInterFace","","Int",14));}
		   _propertycollection.Add( new ParaProperty("FormSetID",ParameterDirection.Input , SqlDbType.Int) );
		  if(!_arraylist.Contains("FormSetID")){_arraylist.Add("FormSetID");}
		  if(!_column_list.ContainsKey("FormSetID")){_column_list.Add("FormSetID","界面设置ID");}
		  if(!_list.ContainsKey("FormSetID")){_list.Add("FormSetID",new CTableColumn("FormSetID","","Int",15));}
		   _propertycollection.Add( new ParaProperty("bIsAuto",ParameterDirection.Input , SqlDbType.Int) );
		  if(!_arraylist.Contains("bIsAuto")){_arraylist.Add("bIsAuto");}
		  if(!_column_list.ContainsKey("bIsAuto")){_column_list.Add("bIsAuto","手动还是自动");}
		  if(!_list.ContainsKey("bIsAuto")){_list.Add("bIsAuto",new CTableColumn("bIsAuto","","Int",16));}
		   _propertycollection.Add( new ParaProperty("ConnectField",ParameterDirection.Input , SqlDbType.VarChar) );
		  if(!_arraylist.Contains("ConnectField")){_arraylist.Add("ConnectField");}
		  if(!_column_list.ContainsKey("ConnectField")){_column_list.Add("ConnectField","自定义界面类名");}
		  if(!_list.ContainsKey("ConnectField")){_list.Add("ConnectField",new CTableColumn("ConnectField","","VarChar",17));}
		   _propertycollection.Add( new ParaProperty("ConnectType",ParameterDirection.Input , SqlDbType.Int) );
		  if(!_arraylist.Contains("ConnectType")){_arraylist.Add("ConnectType");}
		  if(!_column_list.ContainsKey("ConnectType")){_column_list.Add("ConnectType","关联来源类型");}
		  if(!_list.ContainsKey("ConnectType")){_list.Add("ConnectType",new CTableColumn("ConnectType","","Int",18));}
		   _propertycollection.Add( new ParaProperty("PropertyTable",ParameterDirection.Input , SqlDbType.VarChar) );
		  if(!_arraylist.Contains("PropertyTable")){_arraylist.Add("PropertyTable");}
		  if(!_column_list.ContainsKey("PropertyTable")){_column_list.Add("PropertyTable","自定义表");}
		  if(!_list.ContainsKey("PropertyTable")){_list.Add("PropertyTable",new CTableColumn("PropertyTable","","VarChar",19));}
		   _propertycollection.Add( new ParaProperty("FieldValues",ParameterDirection.Input , SqlDbType.VarChar) );
		  if(!_arraylist.Contains("FieldValues")){_arraylist.Add("FieldValues");}
		  if(!_column_list.ContainsKey("FieldValues")){_column_list.Add("FieldValues","排序字段");}
		  if(!_list.ContainsKey("FieldValues")){_list.Add("FieldValues",new CTableColumn("FieldValues","","VarChar",20));}
		   _propertycollection.Add( new ParaProperty("QueryCondition",ParameterDirection.Input , SqlDbType.VarChar) );
		  if(!_arraylist.Contains("QueryCondition")){_arraylist.Add("QueryCondition");}
		  if(!_column_list.ContainsKey("QueryCondition")){_column_list.Add("QueryCondition","关联条件");}
		  if(!_list.ContainsKey("QueryCondition")){_list.Add("QueryCondition",new CTableColumn("QueryCondition","","VarChar",21));}
		   // NeedCondition is the only Char-registered parameter whose property is a real char;
		   // its field defaults to '0', not to the null character.
		   _propertycollection.Add( new ParaProperty("NeedCondition",ParameterDirection.Input , SqlDbType.Char) );
		  if(!_arraylist.Contains("NeedCondition")){_arraylist.Add("NeedCondition");}
		  if(!_column_list.ContainsKey("NeedCondition")){_column_list.Add("NeedCondition","是否需要");}
		  if(!_list.ContainsKey("NeedCondition")){_list.Add("NeedCondition",new CTableColumn("NeedCondition","","Char",22));}
		   _propertycollection.Add( new ParaProperty("QueryMain",ParameterDirection.Input , SqlDbType.Int) );
		  if(!_arraylist.Contains("QueryMain")){_arraylist.Add("QueryMain");}
		  if(!_column_list.ContainsKey("QueryMain")){_column_list.Add("QueryMain","QueryMain");}
		  if(!_list.ContainsKey("QueryMain")){_list.Add("QueryMain",new CTableColumn("QueryMain","","Int",23));}
		   _propertycollection.Add( new ParaProperty("NaviNo",ParameterDirection.Input , SqlDbType.VarChar) );
		  if(!_arraylist.Contains("NaviNo")){_arraylist.Add("NaviNo");}
		  if(!_column_list.ContainsKey("NaviNo")){_column_list.Add("NaviNo","消息的No值");}
		  if(!_list.ContainsKey("NaviNo")){_list.Add("NaviNo",new CTableColumn("NaviNo","","VarChar",24));}
		   _propertycollection.Add( new ParaProperty("SortID",ParameterDirection.Input , SqlDbType.Int) );
		  if(!_arraylist.Contains("SortID")){_arraylist.Add("SortID");}
		  if(!_column_list.ContainsKey("SortID")){_column_list.Add("SortID","排序ID");}
		  if(!_list.ContainsKey("SortID")){_list.Add("SortID",new CTableColumn("SortID","","Int",25));}
		   // Status is registered as Char but stored as a string that starts empty. A caller that
		   // sends it unset passes "" rather than a single character.
		   _propertycollection.Add( new ParaProperty("Status",ParameterDirection.Input , SqlDbType.Char) );
		  if(!_arraylist.Contains("Status")){_arraylist.Add("Status");}
		  if(!_column_list.ContainsKey("Status")){_column_list.Add("Status","是否启用");}
		  if(!_list.ContainsKey("Status")){_list.Add("Status",new CTableColumn("Status","","Char",26));}
		   _propertycollection.Add( new ParaProperty("ViewMode",ParameterDirection.Input , SqlDbType.Int) );
		  if(!_arraylist.Contains("ViewMode")){_arraylist.Add("ViewMode");}
		  if(!_column_list.ContainsKey("ViewMode")){_column_list.Add("ViewMode","显示模式");}
		  if(!_list.ContainsKey("ViewMode")){_list.Add("ViewMode",new CTableColumn("ViewMode","","Int",27));}
		   _propertycollection.Add( new ParaProperty("ViewParam",ParameterDirection.Input , SqlDbType.VarChar) );
		  if(!_arraylist.Contains("ViewParam")){_arraylist.Add("ViewParam");}
		  if(!_column_list.ContainsKey("ViewParam")){_column_list.Add("ViewParam","显示参数");}
		  // ViewParam is the last entry at position 28. A new parameter added after it would take
		  // position 29 and must also get its own property and field below.
		  if(!_list.ContainsKey("ViewParam")){_list.Add("ViewParam",new CTableColumn("ViewParam","","VarChar",28));}
	   }
	   // 获取实例
	   public static CPara_270082 Instance()
	   {
			// Despite the name, this creates a new object on every call and reruns the whole
			// registration sequence. The constructor is private, so this is the only way to obtain
			// an instance.
			return new CPara_270082();
	   }
	   #endregion
	   #region 属性
	   /// <summary>
	   /// Each property below only reads or writes its private field, with no validation and no
	   /// range checks. Any int, including 0 or a negative number, is accepted and stored as given.
	   /// </summary>
	   public int EditMode
	   {
			get{ return _EditMode;}
			set{_EditMode = value;}
	   }// end of EditMode
	   /// <summary>
	   /// ID shares the plain accessor pattern. Nothing in this class copies a value returned
	   /// through the InputOutput parameter back into this property.
	   /// </summary>
	   public int ID
	   {
			get{ return _ID;}
			set{_ID = value;}
	   }// end of ID
	   public int KindID
	   {
			get{ return _KindID;}
			set{_KindID = value;}
	   }// end of KindID
	   public int PropertyID
	   {
			get{ return _PropertyID;}
			set{_PropertyID = value;}
	   }// end of PropertyID
	   /// <summary>
	   /// String properties accept null as well. The setter overwrites the empty-string default, so
	   /// after an explicit null assignment the getter returns null.
	   /// </summary>
	   public string PropertyList
	   {
			get{ return _PropertyList;}
			set{_PropertyList = value;}
	   }// end of PropertyList
	   public int ModuleID
	   {
			get{ return _ModuleID;}
			set{_ModuleID = value;}
	   }// end of ModuleID
	   public int LinkModuleID
	   {
			get{ return _LinkModuleID;}
			set{_LinkModuleID = value;}
	   }// end of LinkModuleID
	   public string LinkIdName
	   {
			get{ return _LinkIdName;}
			set{_LinkIdName = value;}
	   }// end of LinkIdName
	   public string LinkCaption
	   {
			get{ return _LinkCaption;}
			set{_LinkCaption = value;}
	   }// end of LinkCaption
	   public string LinkType
	   {
			get{ return _LinkType;}
			set{_LinkType = value;}
	   }// end of LinkType
	   public string UniqueField
	   {
			get{ return _UniqueField;}
			set{_UniqueField = value;}
	   }// end of UniqueField
	   public string CustField
	   {
			get{ return _CustField;}
			set{_CustField = value;}
	   }// end of CustField
	   public int QueryKind
	   {
			get{ return _QueryKind;}
			set{_QueryKind = value;}
	   }// end of QueryKind
	   public int QueryInterFace
	   {
			get{ return _QueryInterFace;}
			set{_QueryInterFace = value;}
	   }// end of QueryInterFace
	   public int FormSetID
	   {
			get{ return _FormSetID;}
			set{_FormSetID = value;}
	   }// end of FormSetID
	   public int bIsAuto
	   {
			get{ return _bIsAuto;}
			set{_bIsAuto = value;}
	   }// end of bIsAuto
	   public string ConnectField
	   {
			get{ return _ConnectField;}
			set{_ConnectField = value;}
	   }// end of ConnectField
	   public int ConnectType
	   {
			get{ return _ConnectType;}
			set{_ConnectType = value;}
	   }// end of ConnectType
	   public string PropertyTable
	   {
			get{ return _PropertyTable;}
			set{_PropertyTable = value;}
	   }// end of PropertyTable
	   public string FieldValues
	   {
			get{ return _FieldValues;}
			set{_FieldValues = value;}
	   }// end of FieldValues
	   public string QueryCondition
	   {
			get{ return _QueryCondition;}
			set{_QueryCondition = value;}
	   }// end of QueryCondition
	   /// <summary>
	   /// This property exposes a single char, while the Char-registered LinkType and Status expose
	   /// strings. Callers must use the type each property declares, not the SqlDbType from the
	   /// constructor.
	   /// </summary>
	   public char NeedCondition
	   {
			get{ return _NeedCondition;}
			set{_NeedCondition = value;}
	   }// end of NeedCondition
	   public int QueryMain
	   {
			get{ return _QueryMain;}
			set{_QueryMain = value;}
	   }// end of QueryMain
	   public string NaviNo
	   {
			get{ return _NaviNo;}
			set{_NaviNo = value;}
	   }// end of NaviNo
	   public int SortID
	   {
			get{ return _SortID;}
			set{_SortID = value;}
	   }// end of SortID
	   /// <summary>
	   /// The Status setter does not check that the value has length one, although its parameter
	   /// was registered as Char.
	   /// </summary>
	   public string Status
	   {
			get{ return _Status;}
			set{_Status = value;}
	   }// end of Status
	   public int ViewMode
	   {
			get{ return _ViewMode;}
			set{_ViewMode = value;}
	   }// end of ViewMode
	   public string ViewParam
	   {
			get{ return _ViewParam;}
			set{_ViewParam = value;}
	   }// end of ViewParam
 		#endregion
	   #region 字段
	   /// <summary>
	   /// Integer fields have no initializer and start at 0. That means an unset EditMode, ID or
	   /// SortID reads as 0 and cannot be told apart from a value explicitly set to 0.
	   /// </summary>
	   private int _EditMode; //EditMode 
	   private int _ID; //ID 
	   private int _KindID; //相关类型ID 
	   private int _PropertyID; //相关PropertyID 
	   /// <summary>
	   /// Every string field is initialized to "" so that a freshly created instance returns an
	   /// empty string, not null, for each text parameter until a caller assigns one.
	   /// </summary>
	   private string _PropertyList = ""; //属性列表 
	   private int _ModuleID; //模块号 
	   private int _LinkModuleID; //关联模块号 
	   private string _LinkIdName = ""; //关联的ID 
	   private string _LinkCaption = ""; //关联的标题 
	   private string _LinkType = ""; //关联的类型 
	   private string _UniqueField = ""; //唯一字段 
	   private string _CustField = ""; //客户ID字段 
	   private int _QueryKind; //查询类型 
	   private int _QueryInterFace; //查询接口 
	   private int _FormSetID; //界面设置ID 
	   private int _bIsAuto; //手动还是自动 
	   private string _ConnectField = ""; //自定义界面类名 
	   private int _ConnectType; //关联来源类型 
	   private string _PropertyTable = ""; //自定义表 
	   private string _FieldValues = ""; //排序字段 
	   private string _QueryCondition = ""; //关联条件 
	   /// <summary>
	   /// The default '0' is a literal digit character, so an untouched NeedCondition reads as the
	   /// digit zero rather than as '\0'.
	   /// </summary>
	   private char _NeedCondition = '0'; //是否需要 
	   private int _QueryMain; //QueryMain 
	   private string _NaviNo = ""; //消息的No值 
	   private int _SortID; //排序ID 
	   /// <summary>
	   /// Status starts as "" even though its parameter is registered as a single Char.
	   /// </summary>
	   private string _Status = ""; //是否启用 
	   private int _ViewMode; //显示模式 
	   /// <summary>
	   /// Fields follow the same order as the constructor registrations and the properties, running
	   /// from EditMode to ViewParam, which helps match each name across all three sections.
	   /// </summary>
	   private string _ViewParam = ""; //显示参数 
	   #endregion
	}// end of class CPara_270082
}// end of namespace
