/*
 * Describes a 30-field parameter record that is mapped to SQL parameters and table columns. The
 * private constructor registers each field, in a fixed order, into four collections. These are a
 * ParaProperty with its direction and SqlDbType, the name in an ordered ArrayList, a
 * name-to-caption Hashtable entry, and a name-to-CTableColumn Hashtable entry with ordinals 1 to
 * 30. The public properties only store and return their backing fields. The registered metadata
 * and the values are kept apart, and they are linked only by each registered name string being the
 * same as a property name. Instances come from Instance(), which builds a fresh object and repeats
 * all registrations each time.
 */
using EvlaRa.DataLib;
using System;
using System.Data;

namespace PelteVio.Public
{
	/// <summary>
	/// Holds the parameter values and their column metadata. _propertycollection, _qurycollection,
	/// _list, _column_list and _arraylist are not declared here, so they are inherited from
	/// CParaBase. Of the 30 fields, 10 are Int, 7 are Char and 13 are VarChar.
	/// </summary>
	public class CPara_250144:EvlaRa.DataLib.CParaBase
	{
		/**
		 * 编辑模式
		 */ 
		private int _EditMode;
		/// <summary>
		/// Backs ID, which is the only parameter registered as ParameterDirection.InputOutput.
		/// Every other parameter is Input.
		/// </summary>
		private int _ID;
		/// <summary>
		/// Backs TableID. Like the other int fields it starts at 0 until set.
		/// </summary>
		private int _TableID;
		/**
		 * 管理类别ID
		 */ 
		private int _ManageID;
		/**
		 * 自定义表名称
		 */ 
		private string _PropertyTable ="";
		/**
		 * 显示模式
		 */ 
		private string _ShowMode ="";
		/**
		 * 中文名称
		 */ 
		private string _TableDesc ="";
		/**
		 * 是否强制加载数据
		 */ 
		private char _ForceLoadData ='0';
		/**
		 * 是否只读
		 */ 
		private char _IsReadOnly ='0';
		/**
		 * 按钮显示
		 */ 
		private string _Buttons ="";
		/**
		 * 是否使用模板
		 */ 
		private char _UseTemplate ='0';
		/**
		 * 是否允许排序
		 */ 
		private char _SortEnable ='0';
		/**
		 * 跟单主表
		 */ 
		private string _DocMainTable ="";
		/**
		 * 跟单主表跟单模板字段名称
		 */ 
		private string _DocTemplateField ="";
		/**
		 * 跟单统计字段
		 */ 
		private string _DocCountField ="";
		/**
		 * 模块号
		 */ 
		private int _ModuleID;
		/**
		 * 跟单主表查询接口
		 */ 
		private int _DocMainQueryFunc;
		/**
		 * 跟单按钮标题
		 */ 
		private string _DocButtonCaption ="";
		/**
		 * 分组号
		 */ 
		private int _GroupNo;
		/**
		 * 显示对齐方式
		 */ 
		private int _ShowAlign;
		/**
		 * 是否不弹出显示
		 */ 
		private char _NotModalShow ='0';
		/**
		 * 是否启用
		 */ 
		private char _IsUse ='0';
		/**
		 * 方案ID列表
		 */ 
		private string _SchemeIDs ="";
		/**
		 * Card 模式显示几列
		 */ 
		private int _CardCols;
		/**
		 * 控制表
		 */ 
		private string _ControlTable ="";
		/**
		 * 控制字段
		 */ 
		private string _ControlFieldName ="";
		/**
		 * 是否固定自定义
		 */ 
		private char _IsFixTable ='0';
		/**
		 * 导入目录号
		 */ 
		private int _ImportCatalogID;
		/**
		 * 父自定义对象
		 */ 
		private string _ParentPropForm ="";
		/**
		 * 父自定义对象位置
		 */ 
		private string _ParentPropFormNo ="";
		
		/// <summary>
		/// Private, so callers must go through Instance(). All five inherited collections are
		/// assigned before any registration runs.
		/// </summary>
		private CPara_250144()
		{
			// Obtained through the collection type's own Instance() factory rather than new.
			// Whether that object is shared with other parameter classes depends on
			// ParaPropertyCollection.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// Created new for this object, so the ContainsKey and Contains checks below see only
			// names added earlier in this same constructor. These three must be assigned before
			// the first registration block, or those calls would hit a null collection.
			_list 			= new System.Collections.Hashtable();
			_column_list 	= new System.Collections.Hashtable();
			// An ArrayList keeps insertion order, unlike the two Hashtables. The parameter order
			// therefore comes from this list, EditMode first through ParentPropFormNo last, and
			// from the ordinal passed to each CTableColumn.
			_arraylist		= new System.Collections.ArrayList();

			// Each parameter is registered in four steps in the same pattern: property collection,
			// ordered name list, caption map, column map. Only the property-collection add has no
			// duplicate check.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// Every name appears once in this constructor, so with the fresh collections this
			// check and the two below always pass. They would only skip work if a name were
			// repeated.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				// For EditMode and ID the caption is the name itself. Every later parameter gets a
				// Chinese caption matching its field comment.
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// CTableColumn takes the name, an empty string, the type name as text, and the
				// ordinal. EditMode is ordinal 1, and each later block adds one, so the ordinals
				// run 1 to 30 in the same order as _arraylist.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			
			// Registered InputOutput, so this is the one parameter whose value can come back from
			// the database call as well as go in.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				// Ordinal 2. The type string "Int" here is written separately from SqlDbType.Int
				// above, so a type change has to be made in both places.
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			
			_propertycollection.Add(new ParaProperty("TableID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("TableID"))
			{
				_arraylist.Add("TableID");
			}
			if(!_column_list.ContainsKey("TableID"))
			{
				_column_list.Add("TableID","表编号");
			}
			if(!_list.ContainsKey("TableID"))
			{
				_list.Add("TableID",new CTableColumn("TableID","","Int",3));
			}
			
			_propertycollection.Add(new ParaProperty("ManageID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ManageID"))
			{
				_arraylist.Add("ManageID");
			}
			if(!_column_list.ContainsKey("ManageID"))
			{
				_column_list.Add("ManageID","管理类别ID");
			}
			if(!_list.ContainsKey("ManageID"))
			{
				_list.Add("ManageID",new CTableColumn("ManageID","","Int",4));
			}
			
			// First VarChar parameter. String backing fields start as "" rather than null, so an
			// unset string parameter is an empty string unless a caller assigns null.
			_propertycollection.Add(new ParaProperty("PropertyTable",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("PropertyTable"))
			{
				_arraylist.Add("PropertyTable");
			}
			if(!_column_list.ContainsKey("PropertyTable"))
			{
				_column_list.Add("PropertyTable","自定义表名称");
			}
			if(!_list.ContainsKey("PropertyTable"))
			{
				_list.Add("PropertyTable",new CTableColumn("PropertyTable","","VarChar",5));
			}
			
			_propertycollection.Add(new ParaProperty("ShowMode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ShowMode"))
			{
				_arraylist.Add("ShowMode");
			}
			if(!_column_list.ContainsKey("ShowMode"))
			{
				_column_list.Add("ShowMode","显示模式");
			}
			if(!_list.ContainsKey("ShowMode"))
			{
				_list.Add("ShowMode",new CTableColumn("ShowMode","","VarChar",6));
			}
			
			_propertycollection.Add(new ParaProperty("TableDesc",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("TableDesc"))
			{
				_arraylist.Add("TableDesc");
			}
			if(!_column_list.ContainsKey("TableDesc"))
			{
				_column_list.Add("TableDesc","中文名称");
			}
			if(!_list.ContainsKey("TableDesc"))
			{
				_list.Add("TableDesc",new CTableColumn("TableDesc","","VarChar",7));
			}
			
			// First Char parameter. Its backing field defaults to the character '0', as do all
			// seven Char fields.
			_propertycollection.Add(new ParaProperty("ForceLoadData",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("ForceLoadData"))
			{
				_arraylist.Add("ForceLoadData");
			}
			if(!_column_list.ContainsKey("ForceLoadData"))
			{
				_column_list.Add("ForceLoadData","是否强制加载数据");
			}
			if(!_list.ContainsKey("ForceLoadData"))
			{
				_list.Add("ForceLoadData",new CTableColumn("ForceLoadData","","Char",8));
			}
			
			_propertycollection.Add(new ParaProperty("IsReadOnly",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsReadOnly"))
			{
				_arraylist.Add("IsReadOnly");
			}
			if(!_column_list.ContainsKey("IsReadOnly"))
			{
				_column_list.Add("IsReadOnly","是否只读");
			}
			if(!_list.ContainsKey("IsReadOnly"))
			{
				_list.Add("IsReadOnly",new CTableColumn("IsReadOnly","","Char",9));
			}
			
			_propertycollection.Add(new ParaProperty("Buttons",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Buttons"))
			{
				_arraylist.Add("Buttons");
			}
			if(!_column_list.ContainsKey("Buttons"))
			{
				_column_list.Add("Buttons","按钮显示");
			}
			if(!_list.ContainsKey("Buttons"))
			{
				_list.Add("Buttons",new CTableColumn("Buttons","","VarChar",10));
			}
			
			_propertycollection.Add(new ParaProperty("UseTemplate",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("UseTemplate"))
			{
				_arraylist.Add("UseTemplate");
			}
			if(!_column_list.ContainsKey("UseTemplate"))
			{
				_column_list.Add("UseTemplate","是否使用模板");
			}
			if(!_list.ContainsKey("UseTemplate"))
			{
				_list.Add("UseTemplate",new CTableColumn("UseTemplate","","Char",11));
			}
			
			_propertycollection.Add(new ParaProperty("SortEnable",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("SortEnable"))
			{
				_arraylist.Add("SortEnable");
			}
			if(!_column_list.ContainsKey("SortEnable"))
			{
				_column_list.Add("SortEnable","是否允许排序");
			}
			if(!_list.ContainsKey("SortEnable"))
			{
				_list.Add("SortEnable",new CTableColumn("SortEnable","","Char",12));
			}
			
			_propertycollection.Add(new ParaProperty("DocMainTable",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("DocMainTable"))
			{
				_arraylist.Add("DocMainTable");
			}
			if(!_column_list.ContainsKey("DocMainTable"))
			{
				_column_list.Add("DocMainTable","跟单主表");
			}
			if(!_list.ContainsKey("DocMainTable"))
			{
				_list.Add("DocMainTable",new CTableColumn("DocMainTable","","VarChar",13));
			}
			
			_propertycollection.Add(new ParaProperty("DocTemplateField",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("DocTemplateField"))
			{
				_arraylist.Add("DocTemplateField");
			}
			if(!_column_list.ContainsKey("DocTemplateField"))
			{
				_column_list.Add("DocTemplateField","跟单主表跟单模板字段名称");
			}
			if(!_list.ContainsKey("DocTemplateField"))
			{
				_list.Add("DocTemplateField",new CTableColumn("DocTemplateField","","VarChar",14));
			}
			
			// Ordinal 15, the last of the three fields whose captions refer to the main document
			// table.
			_propertycollection.Add(new ParaProperty("DocCountField",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("DocCountField"))
			{
				_arraylist.Add("DocCountField");
			}
			if(!_column_list.ContainsKey("DocCountField"))
			{
				_column_list.Add("DocCountField","跟单统计字段");
			}
			if(!_list.ContainsKey("DocCountField"))
			{
				_list.Add("DocCountField",new CTableColumn("DocCountField","","VarChar",15));
			}
			
			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if(!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","模块号");
			}
			if(!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",16));
			}
			
			// Registered as Int although its caption describes a query interface, so the value
			// passed is a number, not a name.
			_propertycollection.Add(new ParaProperty("DocMainQueryFunc",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("DocMainQueryFunc"))
			{
				_arraylist.Add("DocMainQueryFunc");
			}
			if(!_column_list.ContainsKey("DocMainQueryFunc"))
			{
				_column_list.Add("DocMainQueryFunc","跟单主表查询接口");
			}
			if(!_list.ContainsKey("DocMainQueryFunc"))
			{
				_list.Add("DocMainQueryFunc",new CTableColumn("DocMainQueryFunc","","Int",17));
			}
			
			_propertycollection.Add(new ParaProperty("DocButtonCaption",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("DocButtonCaption"))
			{
				_arraylist.Add("DocButtonCaption");
			}
			if(!_column_list.ContainsKey("DocButtonCaption"))
			{
				_column_list.Add("DocButtonCaption","跟单按钮标题");
			}
			if(!_list.ContainsKey("DocButtonCaption"))
			{
				_list.Add("DocButtonCaption",new CTableColumn("DocButtonCaption","","VarChar",18));
			}
			
			_propertycollection.Add(new ParaProperty("GroupNo",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("GroupNo"))
			{
				_arraylist.Add("GroupNo");
			}
			if(!_column_list.ContainsKey("GroupNo"))
			{
				_column_list.Add("GroupNo","分组号");
			}
			if(!_list.ContainsKey("GroupNo"))
			{
				_list.Add("GroupNo",new CTableColumn("GroupNo","","Int",19));
			}
			
			_propertycollection.Add(new ParaProperty("ShowAlign",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ShowAlign"))
			{
				_arraylist.Add("ShowAlign");
			}
			if(!_column_list.ContainsKey("ShowAlign"))
			{
				_column_list.Add("ShowAlign","显示对齐方式");
			}
			if(!_list.ContainsKey("ShowAlign"))
			{
				_list.Add("ShowAlign",new CTableColumn("ShowAlign","","Int",20));
			}
			
			// Char parameter, ordinal 21. It defaults to '0' like the other Char flags.
			_propertycollection.Add(new ParaProperty("NotModalShow",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("NotModalShow"))
			{
				_arraylist.Add("NotModalShow");
			}
			if(!_column_list.ContainsKey("NotModalShow"))
			{
				_column_list.Add("NotModalShow","是否不弹出显示");
			}
			if(!_list.ContainsKey("NotModalShow"))
			{
				_list.Add("NotModalShow",new CTableColumn("NotModalShow","","Char",21));
			}
			
			_propertycollection.Add(new ParaProperty("IsUse",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsUse"))
			{
				_arraylist.Add("IsUse");
			}
			if(!_column_list.ContainsKey("IsUse"))
			{
				_column_list.Add("IsUse","是否启用");
			}
			if(!_list.ContainsKey("IsUse"))
			{
				_list.Add("IsUse",new CTableColumn("IsUse","","Char",22));
			}
			
			// Registered as a single VarChar, so the list of IDs travels as one string. This class
			// neither splits nor checks its contents.
			_propertycollection.Add(new ParaProperty("SchemeIDs",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SchemeIDs"))
			{
				_arraylist.Add("SchemeIDs");
			}
			if(!_column_list.ContainsKey("SchemeIDs"))
			{
				_column_list.Add("SchemeIDs","方案ID列表");
			}
			if(!_list.ContainsKey("SchemeIDs"))
			{
				_list.Add("SchemeIDs",new CTableColumn("SchemeIDs","","VarChar",23));
			}
			
			// Int parameter, ordinal 24. Nothing here limits its range, so 0 or a negative column
			// count passes through as set.
			_propertycollection.Add(new ParaProperty("CardCols",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CardCols"))
			{
				_arraylist.Add("CardCols");
			}
			if(!_column_list.ContainsKey("CardCols"))
			{
				_column_list.Add("CardCols","Card 模式显示几列");
			}
			if(!_list.ContainsKey("CardCols"))
			{
				_list.Add("CardCols",new CTableColumn("CardCols","","Int",24));
			}
			
			_propertycollection.Add(new ParaProperty("ControlTable",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ControlTable"))
			{
				_arraylist.Add("ControlTable");
			}
			if(!_column_list.ContainsKey("ControlTable"))
			{
				_column_list.Add("ControlTable","控制表");
			}
			if(!_list.ContainsKey("ControlTable"))
			{
				_list.Add("ControlTable",new CTableColumn("ControlTable","","VarChar",25));
			}
			
			_propertycollection.Add(new ParaProperty("ControlFieldName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ControlFieldName"))
			{
				_arraylist.Add("ControlFieldName");
			}
			if(!_column_list.ContainsKey("ControlFieldName"))
			{
				_column_list.Add("ControlFieldName","控制字段");
			}
			if(!_list.ContainsKey("ControlFieldName"))
			{
				_list.Add("ControlFieldName",new CTableColumn("ControlFieldName","","VarChar",26));
			}
			
			// Ordinal 27. Its backing field defaults to '0'.
			_propertycollection.Add(new ParaProperty("IsFixTable",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsFixTable"))
			{
				_arraylist.Add("IsFixTable");
			}
			if(!_column_list.ContainsKey("IsFixTable"))
			{
				_column_list.Add("IsFixTable","是否固定自定义");
			}
			if(!_list.ContainsKey("IsFixTable"))
			{
				_list.Add("IsFixTable",new CTableColumn("IsFixTable","","Char",27));
			}
			
			_propertycollection.Add(new ParaProperty("ImportCatalogID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ImportCatalogID"))
			{
				_arraylist.Add("ImportCatalogID");
			}
			if(!_column_list.ContainsKey("ImportCatalogID"))
			{
				_column_list.Add("ImportCatalogID","导入目录号");
			}
			if(!_list.ContainsKey("ImportCatalogID"))
			{
				_list.Add("ImportCatalogID",new CTableColumn("ImportCatalogID","","Int",28));
			}
			
			_propertycollection.Add(new ParaProperty("ParentPropForm",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ParentPropForm"))
			{
				_arraylist.Add("ParentPropForm");
			}
			if(!_column_list.ContainsKey("ParentPropForm"))
			{
				_column_list.Add("ParentPropForm","父自定义对象");
			}
			if(!_list.ContainsKey("ParentPropForm"))
			{
				_list.Add("ParentPropForm",new CTableColumn("ParentPropForm","","VarChar",29));
			}
			
			// Last registration, ordinal 30. A new parameter added after it would take ordinal 31
			// and would need its own backing field and property to match.
			_propertycollection.Add(new ParaProperty("ParentPropFormNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ParentPropFormNo"))
			{
				_arraylist.Add("ParentPropFormNo");
			}
			if(!_column_list.ContainsKey("ParentPropFormNo"))
			{
				_column_list.Add("ParentPropFormNo","父自定义对象位置");
			}
			if(!_list.ContainsKey("ParentPropFormNo"))
			{
				_list.Add("ParentPropFormNo",new CTableColumn("ParentPropFormNo","","VarChar",30));
			}
			
		}
		/// <summary>
		/// Returns a new object on every call, with no caching. Each call repeats all 30
		/// registrations, and with them the unguarded _propertycollection.Add for every name.
		/// </summary>
		public static CPara_250144 Instance()
		{
			return new CPara_250144();
		}		
		
		
		/// <summary>
		/// Plain accessor. The value is stored as given with no range check, and the registered
		/// metadata for EditMode is not touched.
		/// </summary>
		public int EditMode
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
		
		/// <summary>
		/// Plain accessor for the InputOutput parameter. Whatever code fills in the output value
		/// writes it through this setter.
		/// </summary>
		public int ID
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
		
		public int TableID
		{
			get
			{
				return _TableID;
			}
			set
			{
				_TableID = value;
			}
		}			
		
		public int ManageID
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
		
		/// <summary>
		/// Accepts null as well as text. The "" default applies only until the first assignment.
		/// </summary>
		public string PropertyTable
		{
			get
			{
				return _PropertyTable;
			}
			set
			{
				_PropertyTable = value;
			}
		}			
		
		public string ShowMode
		{
			get
			{
				return _ShowMode;
			}
			set
			{
				_ShowMode = value;
			}
		}			
		
		public string TableDesc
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
		
		/// <summary>
		/// Any char is accepted. Nothing restricts it to the '0' default or to any particular flag
		/// character.
		/// </summary>
		public char ForceLoadData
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
		
		public char IsReadOnly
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
		
		public string Buttons
		{
			get
			{
				return _Buttons;
			}
			set
			{
				_Buttons = value;
			}
		}			
		
		public char UseTemplate
		{
			get
			{
				return _UseTemplate;
			}
			set
			{
				_UseTemplate = value;
			}
		}			
		
		public char SortEnable
		{
			get
			{
				return _SortEnable;
			}
			set
			{
				_SortEnable = value;
			}
		}			
		
		public string DocMainTable
		{
			get
			{
				return _DocMainTable;
			}
			set
			{
				_DocMainTable = value;
			}
		}			
		
		public string DocTemplateField
		{
			get
			{
				return _DocTemplateField;
			}
			set
			{
				_DocTemplateField = value;
			}
		}			
		
		public string DocCountField
		{
			get
			{
				return _DocCountField;
			}
			set
			{
				_DocCountField = value;
			}
		}			
		
		/// <summary>
		/// Plain int accessor. It starts at 0 until set.
		/// </summary>
		public int ModuleID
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
		
		/// <summary>
		/// Stored and returned unchanged. The int is not checked against any list of known values.
		/// </summary>
		public int DocMainQueryFunc
		{
			get
			{
				return _DocMainQueryFunc;
			}
			set
			{
				_DocMainQueryFunc = value;
			}
		}			
		
		public string DocButtonCaption
		{
			get
			{
				return _DocButtonCaption;
			}
			set
			{
				_DocButtonCaption = value;
			}
		}			
		
		public int GroupNo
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
		
		public int ShowAlign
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
		
		/// <summary>
		/// Char flag accessor with no validation. It starts as '0'.
		/// </summary>
		public char NotModalShow
		{
			get
			{
				return _NotModalShow;
			}
			set
			{
				_NotModalShow = value;
			}
		}			
		
		public char IsUse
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
		
		/// <summary>
		/// Returns the raw string exactly as set. It is not split or trimmed.
		/// </summary>
		public string SchemeIDs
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
		
		/// <summary>
		/// Unchecked int accessor for the Card column count, registered as ordinal 24.
		/// </summary>
		public int CardCols
		{
			get
			{
				return _CardCols;
			}
			set
			{
				_CardCols = value;
			}
		}			
		
		public string ControlTable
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
		
		public string ControlFieldName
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
		
		public char IsFixTable
		{
			get
			{
				return _IsFixTable;
			}
			set
			{
				_IsFixTable = value;
			}
		}			
		
		/// <summary>
		/// Plain int accessor. It defaults to 0.
		/// </summary>
		public int ImportCatalogID
		{
			get
			{
				return _ImportCatalogID;
			}
			set
			{
				_ImportCatalogID = value;
			}
		}			
		
		public string ParentPropForm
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
		
		/// <summary>
		/// Last property. Its name matches the last string registered in the constructor, ordinal
		/// 30. Renaming either one leaves the other unchanged.
		/// </summary>
		public string ParentPropFormNo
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
	}
}
