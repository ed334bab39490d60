/*
 * Defines four parameter classes, each derived from CParaBase, that describe the named SQL
 * parameters of one operation and hold their values as properties. Each class keeps its values in
 * private backing fields exposed through plain get/set properties. Its private constructor
 * registers every parameter name in four inherited structures: a ParaProperty with direction and
 * SqlDbType in _propertycollection, the name in _arraylist, a name-to-label entry in _column_list,
 * and a name-to-CTableColumn entry with a 1-based ordinal in _list. Callers obtain an object only
 * through the static Instance method, which runs that constructor and so rebuilds the hashtables
 * and list each time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;


using EvlaRa.DataLib;


namespace PelteVio.Public
{
	
	/// <summary>
	/// 自定义窗体信息 Windows/Web
	/// 级别为:0 功能为:0
	/// </summary>
	public class CPara_250153:CParaBase
	{
		/// <summary>
		/// Registered in the constructor as an Int Input parameter with ordinal 1, the first of the
		/// eighteen names this class registers.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// Registered as InputOutput, the only parameter of this class not registered as plain
		/// Input.
		/// </summary>
		private int _ID;
		private int _ManageID;
		/// <summary>
		/// String fields start as "" rather than null, so a property that is never assigned reads
		/// back as an empty string.
		/// </summary>
		private string _PropertyForm="";
		private string _FormDesc="";
		/// <summary>
		/// Char flag fields start as the character '0', not '\0', so a flag that is never set reads
		/// back as '0'.
		/// </summary>
		private char _ForceLoadData='0';
		private char _IsReadOnly='0';
		private int _ModuleID;
		private char _IsUse='0';
		private string _SchemeIDs="";
		private string _OuterCondition="";
		/// <summary>
		/// Int fields have no initializer and keep the default of 0 until assigned.
		/// </summary>
		private int _GroupNo;
		private int _ShowAlign;
		private char _CombineToParent='0';
		private string _ControlTable="";
		private string _ControlFieldName="";
		private string _ParentPropForm="";
		private string _ParentPropFormNo="";
		/// <summary>
		/// Each property only reads or writes its backing field; no validation or conversion
		/// happens here, so any int or char the caller supplies is stored unchanged.
		/// </summary>
		public int EditMode	//修改方式
		{
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode = value;
			}
		}
		public int ID	//主键
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
			}
		}
		public int ManageID	//管理类别ID
		{
			get
			{
				return _ManageID;
			}
			set
			{
				_ManageID = value;
			}
		}
		public string PropertyForm	//自定义窗体类
		{
			get
			{
				return _PropertyForm;
			}
			set
			{
				_PropertyForm = value;
			}
		}
		public string FormDesc	//描述
		{
			get
			{
				return _FormDesc;
			}
			set
			{
				_FormDesc = value;
			}
		}
		public char ForceLoadData	//是否强制加载数据
		{
			get
			{
				return _ForceLoadData;
			}
			set
			{
				_ForceLoadData = value;
			}
		}
		public char IsReadOnly	//是否只读
		{
			get
			{
				return _IsReadOnly;
			}
			set
			{
				_IsReadOnly = value;
			}
		}
		public int ModuleID	//模块号
		{
			get
			{
				return _ModuleID;
			}
			set
			{
				_ModuleID = value;
			}
		}
		public char IsUse	//是否启用
		{
			get
			{
				return _IsUse;
			}
			set
			{
				_IsUse = value;
			}
		}
		public string SchemeIDs	//属性方案列表
		{
			get
			{
				return _SchemeIDs;
			}
			set
			{
				_SchemeIDs = value;
			}
		}
		public string OuterCondition	//外部条件
		{
			get
			{
				return _OuterCondition;
			}
			set
			{
				_OuterCondition = value;
			}
		}
		public int GroupNo	//分组号
		{
			get
			{
				return _GroupNo;
			}
			set
			{
				_GroupNo = value;
			}
		}
		public int ShowAlign	//显示对齐方式
		{
			get
			{
				return _ShowAlign;
			}
			set
			{
				_ShowAlign = value;
			}
		}
		public char CombineToParent	//子页融合到父页
		{
			get
			{
				return _CombineToParent;
			}
			set
			{
				_CombineToParent = value;
			}
		}
		public string ControlTable	//控制表
		{
			get
			{
				return _ControlTable;
			}
			set
			{
				_ControlTable = value;
			}
		}
		public string ControlFieldName	//控制字段
		{
			get
			{
				return _ControlFieldName;
			}
			set
			{
				_ControlFieldName = value;
			}
		}
		public string ParentPropForm	//父自定义窗体
		{
			get
			{
				return _ParentPropForm;
			}
			set
			{
				_ParentPropForm = value;
			}
		}
		public string ParentPropFormNo	//父自定义窗体位置
		{
			get
			{
				return _ParentPropFormNo;
			}
			set
			{
				_ParentPropFormNo = value;
			}
		}
		
		/// <summary>
		/// Private, so new objects come only from Instance. Registers, in declaration order, the
		/// same eighteen names as the properties above, each in four parallel structures; the
		/// ordinal given to CTableColumn runs from 1 for EditMode to 18 for ParentPropFormNo and
		/// matches that order.
		/// </summary>
		private CPara_250153()
		{
			// The two collection objects come from their own static Instance calls; the hashtables
			// and list on the next lines are created here with new, so they start empty for each
			// object.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			// _list maps a parameter name to its CTableColumn description, holding the type name
			// as text and the ordinal.
			_list = new Hashtable();
			// _column_list maps a parameter name to the display label passed as the second
			// argument of its Add call.
			_column_list = new Hashtable();
			// _arraylist keeps the parameter names in the order they are registered.
			_arraylist = new ArrayList();		
			// The same four steps repeat for every parameter: add a ParaProperty, then add the
			// name to the list and the two hashtables if it is not already present.
			_propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,SqlDbType.Int));
			// ArrayList.Contains makes a linear search. Because _arraylist was just created and no
			// name repeats in this constructor, each guard passes and each name is added exactly
			// once.
			if( !_arraylist.Contains("EditMode") )
			{
				_arraylist.Add("EditMode");
			}
			// Hashtable.Add throws ArgumentException on a duplicate key; this ContainsKey check
			// means a repeated name would be skipped instead of ending the constructor with an
			// exception.
			if( !_column_list.ContainsKey("EditMode") )
			{
				// For EditMode and ID the label is the name itself, while the other parameters get
				// a descriptive label.
				_column_list.Add("EditMode","EditMode");
			}
			if( !_list.ContainsKey("EditMode") )
			{
				// The third argument gives the type as the text "Int", kept in step with
				// SqlDbType.Int on the ParaProperty above. Changing one without the other would
				// leave the two descriptions disagreeing.
				_list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			// InputOutput direction means the parameter is sent and can also carry a value back
			// from the database after execution.
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput,SqlDbType.Int));
			if( !_arraylist.Contains("ID") )
			{
				_arraylist.Add("ID");
			}
			if( !_column_list.ContainsKey("ID") )
			{
				_column_list.Add("ID","ID");
			}
			if( !_list.ContainsKey("ID") )
			{
				_list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("ManageID",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("ManageID") )
			{
				_arraylist.Add("ManageID");
			}
			if( !_column_list.ContainsKey("ManageID") )
			{
				_column_list.Add("ManageID","管理类别ID");
			}
			if( !_list.ContainsKey("ManageID") )
			{
				_list.Add("ManageID", new EvlaRa.DataLib.CTableColumn("ManageID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("PropertyForm",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("PropertyForm") )
			{
				_arraylist.Add("PropertyForm");
			}
			if( !_column_list.ContainsKey("PropertyForm") )
			{
				_column_list.Add("PropertyForm","自定义窗体类");
			}
			if( !_list.ContainsKey("PropertyForm") )
			{
				_list.Add("PropertyForm", new EvlaRa.DataLib.CTableColumn("PropertyForm","","VarChar",4));
			}
			_propertycollection.Add(new ParaProperty("FormDesc",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("FormDesc") )
			{
				_arraylist.Add("FormDesc");
			}
			if( !_column_list.ContainsKey("FormDesc") )
			{
				_column_list.Add("FormDesc","描述");
			}
			if( !_list.ContainsKey("FormDesc") )
			{
				_list.Add("FormDesc", new EvlaRa.DataLib.CTableColumn("FormDesc","","VarChar",5));
			}
			// Char-typed parameters are paired with the char properties, whose default '0' is what
			// gets held when a flag is never set.
			_propertycollection.Add(new ParaProperty("ForceLoadData",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if( !_arraylist.Contains("ForceLoadData") )
			{
				_arraylist.Add("ForceLoadData");
			}
			if( !_column_list.ContainsKey("ForceLoadData") )
			{
				_column_list.Add("ForceLoadData","是否强制加载数据");
			}
			if( !_list.ContainsKey("ForceLoadData") )
			{
				_list.Add("ForceLoadData", new EvlaRa.DataLib.CTableColumn("ForceLoadData","","Char",6));
			}
			_propertycollection.Add(new ParaProperty("IsReadOnly",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if( !_arraylist.Contains("IsReadOnly") )
			{
				_arraylist.Add("IsReadOnly");
			}
			if( !_column_list.ContainsKey("IsReadOnly") )
			{
				_column_list.Add("IsReadOnly","是否只读");
			}
			if( !_list.ContainsKey("IsReadOnly") )
			{
				_list.Add("IsReadOnly", new EvlaRa.DataLib.CTableColumn("IsReadOnly","","Char",7));
			}
			_propertycollection.Add(new ParaProperty("ModuleID",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("ModuleID") )
			{
				_arraylist.Add("ModuleID");
			}
			if( !_column_list.ContainsKey("ModuleID") )
			{
				_column_list.Add("ModuleID","模块号");
			}
			if( !_list.ContainsKey("ModuleID") )
			{
				_list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",8));
			}
			_propertycollection.Add(new ParaProperty("IsUse",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if( !_arraylist.Contains("IsUse") )
			{
				_arraylist.Add("IsUse");
			}
			if( !_column_list.ContainsKey("IsUse") )
			{
				_column_list.Add("IsUse","是否启用");
			}
			if( !_list.ContainsKey("IsUse") )
			{
				_list.Add("IsUse", new EvlaRa.DataLib.CTableColumn("IsUse","","Char",9));
			}
			_propertycollection.Add(new ParaProperty("SchemeIDs",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("SchemeIDs") )
			{
				_arraylist.Add("SchemeIDs");
			}
			if( !_column_list.ContainsKey("SchemeIDs") )
			{
				_column_list.Add("SchemeIDs","属性方案列表");
			}
			if( !_list.ContainsKey("SchemeIDs") )
			{
				_list.Add("SchemeIDs", new EvlaRa.DataLib.CTableColumn("SchemeIDs","","VarChar",10));
			}
			_propertycollection.Add(new ParaProperty("OuterCondition",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("OuterCondition") )
			{
				_arraylist.Add("OuterCondition");
			}
			if( !_column_list.ContainsKey("OuterCondition") )
			{
				_column_list.Add("OuterCondition","外部条件");
			}
			if( !_list.ContainsKey("OuterCondition") )
			{
				_list.Add("OuterCondition", new EvlaRa.DataLib.CTableColumn("OuterCondition","","VarChar",11));
			}
			_propertycollection.Add(new ParaProperty("GroupNo",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("GroupNo") )
			{
				_arraylist.Add("GroupNo");
			}
			if( !_column_list.ContainsKey("GroupNo") )
			{
				_column_list.Add("GroupNo","分组号");
			}
			if( !_list.ContainsKey("GroupNo") )
			{
				_list.Add("GroupNo", new EvlaRa.DataLib.CTableColumn("GroupNo","","Int",12));
			}
			_propertycollection.Add(new ParaProperty("ShowAlign",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("ShowAlign") )
			{
				_arraylist.Add("ShowAlign");
			}
			if( !_column_list.ContainsKey("ShowAlign") )
			{
				_column_list.Add("ShowAlign","显示对齐方式");
			}
			if( !_list.ContainsKey("ShowAlign") )
			{
				_list.Add("ShowAlign", new EvlaRa.DataLib.CTableColumn("ShowAlign","","Int",13));
			}
			_propertycollection.Add(new ParaProperty("CombineToParent",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if( !_arraylist.Contains("CombineToParent") )
			{
				_arraylist.Add("CombineToParent");
			}
			if( !_column_list.ContainsKey("CombineToParent") )
			{
				_column_list.Add("CombineToParent","子页融合到父页");
			}
			if( !_list.ContainsKey("CombineToParent") )
			{
				_list.Add("CombineToParent", new EvlaRa.DataLib.CTableColumn("CombineToParent","","Char",14));
			}
			_propertycollection.Add(new ParaProperty("ControlTable",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("ControlTable") )
			{
				_arraylist.Add("ControlTable");
			}
			if( !_column_list.ContainsKey("ControlTable") )
			{
				_column_list.Add("ControlTable","控制表");
			}
			if( !_list.ContainsKey("ControlTable") )
			{
				_list.Add("ControlTable", new EvlaRa.DataLib.CTableColumn("ControlTable","","VarChar",15));
			}
			_propertycollection.Add(new ParaProperty("ControlFieldName",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("ControlFieldName") )
			{
				_arraylist.Add("ControlFieldName");
			}
			if( !_column_list.ContainsKey("ControlFieldName") )
			{
				_column_list.Add("ControlFieldName","控制字段");
			}
			if( !_list.ContainsKey("ControlFieldName") )
			{
				_list.Add("ControlFieldName", new EvlaRa.DataLib.CTableColumn("ControlFieldName","","VarChar",16));
			}
			_propertycollection.Add(new ParaProperty("ParentPropForm",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("ParentPropForm") )
			{
				_arraylist.Add("ParentPropForm");
			}
			if( !_column_list.ContainsKey("ParentPropForm") )
			{
				_column_list.Add("ParentPropForm","父自定义窗体");
			}
			if( !_list.ContainsKey("ParentPropForm") )
			{
				_list.Add("ParentPropForm", new EvlaRa.DataLib.CTableColumn("ParentPropForm","","VarChar",17));
			}
			// The last registration; ParentPropFormNo gets ordinal 18 below. A new parameter added
			// after it would need ordinal 19 to keep the sequence unbroken.
			_propertycollection.Add(new ParaProperty("ParentPropFormNo",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("ParentPropFormNo") )
			{
				_arraylist.Add("ParentPropFormNo");
			}
			if( !_column_list.ContainsKey("ParentPropFormNo") )
			{
				_column_list.Add("ParentPropFormNo","父自定义窗体位置");
			}
			if( !_list.ContainsKey("ParentPropFormNo") )
			{
				_list.Add("ParentPropFormNo", new EvlaRa.DataLib.CTableColumn("ParentPropFormNo","","VarChar",18));
			}
		}
		/// <summary>
		/// Every call builds a new object through the private constructor, so two calls never share
		/// the hashtables and list created there.
		/// </summary>
		public static CPara_250153 Instance()
		{
			return new CPara_250153();
		}
	}
	/// <summary>
	/// GetCtxtProperty Windows
	/// 级别为:0 功能为:0
	/// </summary>
	public class CPara_250155:CParaBase
	{
		/// <summary>
		/// The only two properties of this class; both default to "" and map to the two Input
		/// VarChar parameters registered first in the constructor.
		/// </summary>
		private string _TableName="";
		private string _ChildDictName="";
		public string TableName	//表名称
		{
			get
			{
				return _TableName;
			}
			set
			{
				_TableName = value;
			}
		}
		public string ChildDictName	//子字典名称
		{
			get
			{
				return _ChildDictName;
			}
			set
			{
				_ChildDictName = value;
			}
		}
		
		/// <summary>
		/// Registers four parameters. TableName and ChildDictName (ordinals 1 and 2) are Input;
		/// FieldID and FieldName (ordinals 3 and 4) are ReturnValue.
		/// </summary>
		private CPara_250155()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();		
			// TableName takes ordinal 1 and keeps the registration order that _arraylist records.
			_propertycollection.Add(new ParaProperty("TableName",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("TableName") )
			{
				_arraylist.Add("TableName");
			}
			if( !_column_list.ContainsKey("TableName") )
			{
				_column_list.Add("TableName","表名称");
			}
			if( !_list.ContainsKey("TableName") )
			{
				_list.Add("TableName", new EvlaRa.DataLib.CTableColumn("TableName","","VarChar",1));
			}
			_propertycollection.Add(new ParaProperty("ChildDictName",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("ChildDictName") )
			{
				_arraylist.Add("ChildDictName");
			}
			if( !_column_list.ContainsKey("ChildDictName") )
			{
				_column_list.Add("ChildDictName","子字典名称");
			}
			if( !_list.ContainsKey("ChildDictName") )
			{
				_list.Add("ChildDictName", new EvlaRa.DataLib.CTableColumn("ChildDictName","","VarChar",2));
			}
			// FieldID and FieldName are registered only in the collections. This class declares no
			// field or property for either of them.
			_propertycollection.Add(new ParaProperty("FieldID",System.Data.ParameterDirection.ReturnValue,SqlDbType.Int));
			if( !_arraylist.Contains("FieldID") )
			{
				_arraylist.Add("FieldID");
			}
			if( !_column_list.ContainsKey("FieldID") )
			{
				_column_list.Add("FieldID","字段ID");
			}
			if( !_list.ContainsKey("FieldID") )
			{
				_list.Add("FieldID", new EvlaRa.DataLib.CTableColumn("FieldID","","Int",3));
			}
			// A second ReturnValue entry, registered as VarChar with ordinal 4.
			_propertycollection.Add(new ParaProperty("FieldName",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if( !_arraylist.Contains("FieldName") )
			{
				_arraylist.Add("FieldName");
			}
			if( !_column_list.ContainsKey("FieldName") )
			{
				_column_list.Add("FieldName","字段名称");
			}
			if( !_list.ContainsKey("FieldName") )
			{
				_list.Add("FieldName", new EvlaRa.DataLib.CTableColumn("FieldName","","VarChar",4));
			}
		}
		/// <summary>
		/// Like the other Instance methods, returns a newly constructed object on each call.
		/// </summary>
		public static CPara_250155 Instance()
		{
			return new CPara_250155();
		}
	}
	/// <summary>
	/// 自定义字典类型 Windows/Web
	/// 级别为:0 功能为:0
	/// </summary>
	public class CPara_250156:CParaBase
	{
		/// <summary>
		/// Backing fields for the sixteen parameters this class registers. The strings start as "",
		/// the chars as '0', and the ints as 0.
		/// </summary>
		private int _EditMode;
		private int _ID;
		private int _ModuleID;
		private string _DictName="";
		private string _DictCName="";
		private string _TableName="";
		private string _TableDesc="";
		private string _KeyField="";
		private string _ValueField="";
		private int _DictType;
		/// <summary>
		/// CommDict and SaveMode are the two char fields; they default to '0' and are registered as
		/// SqlDbType.Char.
		/// </summary>
		private char _CommDict='0';
		private string _ItemMode="";
		private char _SaveMode='0';
		private int _EditNum;
		private int _SortID;
		/// <summary>
		/// Status starts as "" like the other string fields.
		/// </summary>
		private string _Status="";
		public int EditMode	//修改方式
		{
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode = value;
			}
		}
		public int ID	//主键
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
			}
		}
		public int ModuleID	//模块号
		{
			get
			{
				return _ModuleID;
			}
			set
			{
				_ModuleID = value;
			}
		}
		public string DictName	//字典名称
		{
			get
			{
				return _DictName;
			}
			set
			{
				_DictName = value;
			}
		}
		public string DictCName	//字典中文名
		{
			get
			{
				return _DictCName;
			}
			set
			{
				_DictCName = value;
			}
		}
		public string TableName	//自定义表名称
		{
			get
			{
				return _TableName;
			}
			set
			{
				_TableName = value;
			}
		}
		public string TableDesc	//自定义表描述
		{
			get
			{
				return _TableDesc;
			}
			set
			{
				_TableDesc = value;
			}
		}
		public string KeyField	//Key字段名称
		{
			get
			{
				return _KeyField;
			}
			set
			{
				_KeyField = value;
			}
		}
		public string ValueField	//Value字段名称
		{
			get
			{
				return _ValueField;
			}
			set
			{
				_ValueField = value;
			}
		}
		public int DictType	//字典类型
		{
			get
			{
				return _DictType;
			}
			set
			{
				_DictType = value;
			}
		}
		public char CommDict	//通用字典
		{
			get
			{
				return _CommDict;
			}
			set
			{
				_CommDict = value;
			}
		}
		public string ItemMode	//字典项类型
		{
			get
			{
				return _ItemMode;
			}
			set
			{
				_ItemMode = value;
			}
		}
		public char SaveMode	//保存模式
		{
			get
			{
				return _SaveMode;
			}
			set
			{
				_SaveMode = value;
			}
		}
		public int EditNum	//版本号
		{
			get
			{
				return _EditNum;
			}
			set
			{
				_EditNum = value;
			}
		}
		public int SortID	//SortID
		{
			get
			{
				return _SortID;
			}
			set
			{
				_SortID = value;
			}
		}
		public string Status	//状态
		{
			get
			{
				return _Status;
			}
			set
			{
				_Status = value;
			}
		}
		
		/// <summary>
		/// Registers sixteen parameters in declaration order with ordinals 1 to 16, from EditMode
		/// to Status. The same four-structure pattern as the first class is used throughout.
		/// </summary>
		private CPara_250156()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();		
			// EditMode again uses its own name as its label and ordinal 1.
			_propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("EditMode") )
			{
				_arraylist.Add("EditMode");
			}
			if( !_column_list.ContainsKey("EditMode") )
			{
				_column_list.Add("EditMode","EditMode");
			}
			if( !_list.ContainsKey("EditMode") )
			{
				_list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			// As in the first class, ID is the one InputOutput parameter, and every other
			// parameter here is Input.
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput,SqlDbType.Int));
			if( !_arraylist.Contains("ID") )
			{
				_arraylist.Add("ID");
			}
			if( !_column_list.ContainsKey("ID") )
			{
				_column_list.Add("ID","ID");
			}
			if( !_list.ContainsKey("ID") )
			{
				_list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("ModuleID",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("ModuleID") )
			{
				_arraylist.Add("ModuleID");
			}
			if( !_column_list.ContainsKey("ModuleID") )
			{
				_column_list.Add("ModuleID","模块号");
			}
			if( !_list.ContainsKey("ModuleID") )
			{
				_list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("DictName",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("DictName") )
			{
				_arraylist.Add("DictName");
			}
			if( !_column_list.ContainsKey("DictName") )
			{
				_column_list.Add("DictName","字典名称");
			}
			if( !_list.ContainsKey("DictName") )
			{
				_list.Add("DictName", new EvlaRa.DataLib.CTableColumn("DictName","","VarChar",4));
			}
			_propertycollection.Add(new ParaProperty("DictCName",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("DictCName") )
			{
				_arraylist.Add("DictCName");
			}
			if( !_column_list.ContainsKey("DictCName") )
			{
				_column_list.Add("DictCName","字典中文名");
			}
			if( !_list.ContainsKey("DictCName") )
			{
				_list.Add("DictCName", new EvlaRa.DataLib.CTableColumn("DictCName","","VarChar",5));
			}
			// TableName gets a different label here than in the second class; each class builds
			// its own _column_list, so the labels do not conflict.
			_propertycollection.Add(new ParaProperty("TableName",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("TableName") )
			{
				_arraylist.Add("TableName");
			}
			if( !_column_list.ContainsKey("TableName") )
			{
				_column_list.Add("TableName","自定义表名称");
			}
			if( !_list.ContainsKey("TableName") )
			{
				_list.Add("TableName", new EvlaRa.DataLib.CTableColumn("TableName","","VarChar",6));
			}
			_propertycollection.Add(new ParaProperty("TableDesc",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("TableDesc") )
			{
				_arraylist.Add("TableDesc");
			}
			if( !_column_list.ContainsKey("TableDesc") )
			{
				_column_list.Add("TableDesc","自定义表描述");
			}
			if( !_list.ContainsKey("TableDesc") )
			{
				_list.Add("TableDesc", new EvlaRa.DataLib.CTableColumn("TableDesc","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("KeyField",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("KeyField") )
			{
				_arraylist.Add("KeyField");
			}
			if( !_column_list.ContainsKey("KeyField") )
			{
				_column_list.Add("KeyField","Key字段名称");
			}
			if( !_list.ContainsKey("KeyField") )
			{
				_list.Add("KeyField", new EvlaRa.DataLib.CTableColumn("KeyField","","VarChar",8));
			}
			_propertycollection.Add(new ParaProperty("ValueField",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("ValueField") )
			{
				_arraylist.Add("ValueField");
			}
			if( !_column_list.ContainsKey("ValueField") )
			{
				_column_list.Add("ValueField","Value字段名称");
			}
			if( !_list.ContainsKey("ValueField") )
			{
				_list.Add("ValueField", new EvlaRa.DataLib.CTableColumn("ValueField","","VarChar",9));
			}
			// DictType is an Int Input parameter with ordinal 10, between ValueField (9) and
			// CommDict (11).
			_propertycollection.Add(new ParaProperty("DictType",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("DictType") )
			{
				_arraylist.Add("DictType");
			}
			if( !_column_list.ContainsKey("DictType") )
			{
				_column_list.Add("DictType","字典类型");
			}
			if( !_list.ContainsKey("DictType") )
			{
				_list.Add("DictType", new EvlaRa.DataLib.CTableColumn("DictType","","Int",10));
			}
			_propertycollection.Add(new ParaProperty("CommDict",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if( !_arraylist.Contains("CommDict") )
			{
				_arraylist.Add("CommDict");
			}
			if( !_column_list.ContainsKey("CommDict") )
			{
				_column_list.Add("CommDict","通用字典");
			}
			if( !_list.ContainsKey("CommDict") )
			{
				_list.Add("CommDict", new EvlaRa.DataLib.CTableColumn("CommDict","","Char",11));
			}
			_propertycollection.Add(new ParaProperty("ItemMode",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if( !_arraylist.Contains("ItemMode") )
			{
				_arraylist.Add("ItemMode");
			}
			if( !_column_list.ContainsKey("ItemMode") )
			{
				_column_list.Add("ItemMode","字典项类型");
			}
			if( !_list.ContainsKey("ItemMode") )
			{
				_list.Add("ItemMode", new EvlaRa.DataLib.CTableColumn("ItemMode","","Char",12));
			}
			_propertycollection.Add(new ParaProperty("SaveMode",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if( !_arraylist.Contains("SaveMode") )
			{
				_arraylist.Add("SaveMode");
			}
			if( !_column_list.ContainsKey("SaveMode") )
			{
				_column_list.Add("SaveMode","保存模式");
			}
			if( !_list.ContainsKey("SaveMode") )
			{
				_list.Add("SaveMode", new EvlaRa.DataLib.CTableColumn("SaveMode","","Char",13));
			}
			// EditNum is an Int Input parameter with ordinal 14.
			_propertycollection.Add(new ParaProperty("EditNum",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("EditNum") )
			{
				_arraylist.Add("EditNum");
			}
			if( !_column_list.ContainsKey("EditNum") )
			{
				_column_list.Add("EditNum","版本号");
			}
			if( !_list.ContainsKey("EditNum") )
			{
				_list.Add("EditNum", new EvlaRa.DataLib.CTableColumn("EditNum","","Int",14));
			}
			// SortID uses its own name as its label, like EditMode and ID.
			_propertycollection.Add(new ParaProperty("SortID",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if( !_arraylist.Contains("SortID") )
			{
				_arraylist.Add("SortID");
			}
			if( !_column_list.ContainsKey("SortID") )
			{
				_column_list.Add("SortID","SortID");
			}
			if( !_list.ContainsKey("SortID") )
			{
				_list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID","","Int",15));
			}
			// Status is the last registration, with ordinal 16; a new parameter appended after it
			// would take 17.
			_propertycollection.Add(new ParaProperty("Status",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if( !_arraylist.Contains("Status") )
			{
				_arraylist.Add("Status");
			}
			if( !_column_list.ContainsKey("Status") )
			{
				_column_list.Add("Status","状态");
			}
			if( !_list.ContainsKey("Status") )
			{
				_list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status","","Char",16));
			}
		}
		/// <summary>
		/// Returns a new object each call, so each caller gets its own parameter collections and
		/// starting values.
		/// </summary>
		public static CPara_250156 Instance()
		{
			return new CPara_250156();
		}
	}
	/// <summary>
	/// 自定义窗体属性定义 Windows/Web
	/// 级别为:0 功能为:0
	/// </summary>
	public class CPara_250158:CParaBase
	{
		/// <summary>
		/// The only value this class holds; it starts as "" and maps to the single parameter
		/// registered in the constructor.
		/// </summary>
		private string _PropertyName="";
		public string PropertyName	//自定义表名
		{
			get
			{
				return _PropertyName;
			}
			set
			{
				_PropertyName = value;
			}
		}
		
		/// <summary>
		/// Registers one Input VarChar parameter, PropertyName, with ordinal 1 and the label passed
		/// to _column_list.
		/// </summary>
		private CPara_250158()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();		
			// With only one name registered, each guard below passes and each structure ends with
			// one entry.
			_propertycollection.Add(new ParaProperty("PropertyName",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("PropertyName") )
			{
				_arraylist.Add("PropertyName");
			}
			if( !_column_list.ContainsKey("PropertyName") )
			{
				_column_list.Add("PropertyName","自定义表名");
			}
			if( !_list.ContainsKey("PropertyName") )
			{
				_list.Add("PropertyName", new EvlaRa.DataLib.CTableColumn("PropertyName","","VarChar",1));
			}
		}
		/// <summary>
		/// Each call builds a new object whose structures hold only the PropertyName entry.
		/// </summary>
		public static CPara_250158 Instance()
		{
			return new CPara_250158();
		}
	}
}
