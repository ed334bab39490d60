#pragma warning disable 1591			

namespace PelteVio.Public
{
	#region CPara_250024
	/// <summary>
	/// 用户保存数据对象字段结构。
	/// <para>命令底层：《经营管理》 命令编号:250024</para>
	/// </summary>
	public class CPara_250024 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// These are the backing fields for the public properties. String fields start as empty
		/// strings, so a fresh object returns "" rather than null until a caller assigns something
		/// else.
		/// </summary>
		private System.String _TableName = "";
		private System.String _FieldName = "";
		private System.String _FieldCaption = "";
		/// <summary>
		/// Int32 fields keep the default 0 until set, and the setters check no range, so any int
		/// value passes straight through.
		/// </summary>
		private System.Int32 _EditMode;
		/// <summary>
		/// _IDOut backs the parameter registered with ParameterDirection.InputOutput, which is the
		/// only registration in this class that is not Input.
		/// </summary>
		private System.Int32 _IDOut;
		/// <summary>
		/// _ID is separate from _IDOut: ID is registered as plain Input and gets an empty caption
		/// in _column_list.
		/// </summary>
		private System.Int32 _ID;
		private System.Int32 _FieldType;
		private System.Int32 _DictID;
		private System.Int32 _SortID;
		private System.String _ListValue = "";
		private System.String _DictCName = "";
		private System.String _DefaultValue = "";
		private System.Int32 _SchemeID;
		private System.String _FieldInsert = "";
		private System.String _CreateProc = "";
		private System.String _ProcName = "";
		/// <summary>
		/// (char)48 is the character '0', so IsVirtual, IsFix, CaptionIsControl and
		/// VisibleIsControl all start as '0' rather than the Char default '\0'.
		/// </summary>
		private System.Char _IsVirtual = (char)48;
		private System.Int32 _ControlType;
		private System.String _ControlStrings = "";
		private System.Int32 _ParentIDDict;
		private System.Char _IsFix = (char)48;
		private System.Char _CaptionIsControl = (char)48;
		private System.Char _VisibleIsControl = (char)48;
		/// <summary>
		/// _SpecialType backs the last registered parameter, which has sequence number 24, the
		/// highest in this class.
		/// </summary>
		private System.Int32 _SpecialType;
		///<summary>EditMode</summary>
		public System.Int32 EditMode { get{return  _EditMode;} set{ _EditMode = value; }}
		///<summary>表ID或临时表ID</summary>
		public System.Int32 IDOut { get{return  _IDOut;} set{ _IDOut = value; }}
		///<summary>ID</summary>
		public System.Int32 ID { get{return  _ID;} set{ _ID = value; }}
		///<summary>自定义表名称</summary>
		public System.String TableName { get{return  _TableName;} set{ _TableName = value; }}
		///<summary>自定义字段</summary>
		public System.String FieldName { get{return  _FieldName;} set{ _FieldName = value; }}
		///<summary>字段原始名称</summary>
		public System.String FieldCaption { get{return  _FieldCaption;} set{ _FieldCaption = value; }}
		///<summary>字段类型</summary>
		public System.Int32 FieldType { get{return  _FieldType;} set{ _FieldType = value; }}
		///<summary>DictID</summary>
		public System.Int32 DictID { get{return  _DictID;} set{ _DictID = value; }}
		///<summary>SortID</summary>
		public System.Int32 SortID { get{return  _SortID;} set{ _SortID = value; }}
		///<summary>ListValue</summary>
		public System.String ListValue { get{return  _ListValue;} set{ _ListValue = value; }}
		///<summary>字典中文名字</summary>
		public System.String DictCName { get{return  _DictCName;} set{ _DictCName = value; }}
		///<summary>DefaultValue</summary>
		public System.String DefaultValue { get{return  _DefaultValue;} set{ _DefaultValue = value; }}
		///<summary>方案ID</summary>
		public System.Int32 SchemeID { get{return  _SchemeID;} set{ _SchemeID = value; }}
		///<summary>字段插入信息</summary>
		public System.String FieldInsert { get{return  _FieldInsert;} set{ _FieldInsert = value; }}
		///<summary>创建存储过程</summary>
		public System.String CreateProc { get{return  _CreateProc;} set{ _CreateProc = value; }}
		///<summary>存储过程名字</summary>
		public System.String ProcName { get{return  _ProcName;} set{ _ProcName = value; }}
		///<summary>是否虚拟字段</summary>
		public System.Char IsVirtual { get{return  _IsVirtual;} set{ _IsVirtual = value; }}
		///<summary>控件属性</summary>
		public System.Int32 ControlType { get{return  _ControlType;} set{ _ControlType = value; }}
		///<summary>扩展属性</summary>
		public System.String ControlStrings { get{return  _ControlStrings;} set{ _ControlStrings = value; }}
		///<summary>父字段ID</summary>
		public System.Int32 ParentIDDict { get{return  _ParentIDDict;} set{ _ParentIDDict = value; }}
		///<summary>是否固定</summary>
		public System.Char IsFix { get{return  _IsFix;} set{ _IsFix = value; }}
		///<summary>标题可控制</summary>
		public System.Char CaptionIsControl { get{return  _CaptionIsControl;} set{ _CaptionIsControl = value; }}
		///<summary>显示可控制</summary>
		public System.Char VisibleIsControl { get{return  _VisibleIsControl;} set{ _VisibleIsControl = value; }}
		///<summary>特殊属性</summary>
		public System.Int32 SpecialType { get{return  _SpecialType;} set{ _SpecialType = value; }}
		/// <summary>
		/// The constructor is private, so the only way to get an object is Instance(). It assigns
		/// the five inherited collections and then registers 24 parameters in a fixed order, with
		/// each name written into four places.
		/// </summary>
		private CPara_250024 () 
		{
			// _propertycollection and _qurycollection come from the library's own Instance
			// factories, while the three collections that follow are created fresh for this
			// object.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			// _qurycollection gets no entries in this constructor, nor in any other constructor in
			// this file.
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list maps each parameter name to its CTableColumn. A Hashtable gives no dependable
			// enumeration order, so order is carried by the sequence number in each CTableColumn
			// and by _arraylist.
			_list = new System.Collections.Hashtable();
			// _column_list maps each parameter name to a caption string. The caption may be
			// Chinese text, the name itself, a different name (IDOut maps to "ID"), or empty (ID).
			_column_list = new System.Collections.Hashtable();
			// _arraylist keeps the parameter names in registration order, so EditMode comes first
			// here and SpecialType last.
			_arraylist = new System.Collections.ArrayList();
				// Each registration block follows one pattern. The ParaProperty add runs
				// unconditionally, while the three adds after it are guarded, so a repeated name
				// never reaches Hashtable.Add, which throws ArgumentException on a duplicate key.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
					if(!_column_list.ContainsKey("EditMode")){_column_list.Add("EditMode","EditMode");}
		// The CTableColumn arguments are the name, an empty string, the SQL type name as text
		// matching the SqlDbType above, and the sequence number. Here they are "Int" and 1, and
		// the numbers rise by one per block.
		if(!_list.ContainsKey("EditMode")){_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","", "Int",1));}
			
				// IDOut is the one InputOutput parameter in this class, matching the _IDOut field.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IDOut", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("IDOut")){_arraylist.Add("IDOut");}
					// The caption for IDOut is "ID" rather than its own name, so a _column_list
					// lookup of "IDOut" returns "ID", while the key "ID" itself maps to "".
					if(!_column_list.ContainsKey("IDOut")){_column_list.Add("IDOut","ID");}
		if(!_list.ContainsKey("IDOut")){_list.Add("IDOut",new EvlaRa.DataLib.CTableColumn("IDOut","", "Int",2));}
			
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("ID")){_arraylist.Add("ID");}
					// ID gets an empty caption, so anyone reading captions finds the key present
					// with the value "" rather than a missing entry.
					if(!_column_list.ContainsKey("ID")){_column_list.Add("ID","");}
		if(!_list.ContainsKey("ID")){_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","", "Int",3));}
			
				// TableName is the first string parameter. String parameters register as
				// SqlDbType.VarChar and as the text "VarChar" in CTableColumn, with no length
				// given in either place.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TableName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("TableName")){_arraylist.Add("TableName");}
					if(!_column_list.ContainsKey("TableName")){_column_list.Add("TableName","自定义表名称");}
		if(!_list.ContainsKey("TableName")){_list.Add("TableName",new EvlaRa.DataLib.CTableColumn("TableName","", "VarChar",4));}
			
				// FieldName and FieldCaption follow as VarChar Input parameters at sequence
				// numbers 5 and 6.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FieldName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("FieldName")){_arraylist.Add("FieldName");}
					if(!_column_list.ContainsKey("FieldName")){_column_list.Add("FieldName","自定义字段");}
		if(!_list.ContainsKey("FieldName")){_list.Add("FieldName",new EvlaRa.DataLib.CTableColumn("FieldName","", "VarChar",5));}
			
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FieldCaption", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("FieldCaption")){_arraylist.Add("FieldCaption");}
					if(!_column_list.ContainsKey("FieldCaption")){_column_list.Add("FieldCaption","字段原始名称");}
		if(!_list.ContainsKey("FieldCaption")){_list.Add("FieldCaption",new EvlaRa.DataLib.CTableColumn("FieldCaption","", "VarChar",6));}
			
				// FieldType is an Int Input parameter at number 7, and its value goes through
				// unchecked from the int property.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FieldType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("FieldType")){_arraylist.Add("FieldType");}
					if(!_column_list.ContainsKey("FieldType")){_column_list.Add("FieldType","字段类型");}
		if(!_list.ContainsKey("FieldType")){_list.Add("FieldType",new EvlaRa.DataLib.CTableColumn("FieldType","", "Int",7));}
			
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DictID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("DictID")){_arraylist.Add("DictID");}
					// EditMode, DictID, SortID, ListValue and DefaultValue use their own names as
					// captions instead of Chinese text.
					if(!_column_list.ContainsKey("DictID")){_column_list.Add("DictID","DictID");}
		if(!_list.ContainsKey("DictID")){_list.Add("DictID",new EvlaRa.DataLib.CTableColumn("DictID","", "Int",8));}
			
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("SortID")){_arraylist.Add("SortID");}
					if(!_column_list.ContainsKey("SortID")){_column_list.Add("SortID","SortID");}
		if(!_list.ContainsKey("SortID")){_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","", "Int",9));}
			
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ListValue", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("ListValue")){_arraylist.Add("ListValue");}
					if(!_column_list.ContainsKey("ListValue")){_column_list.Add("ListValue","ListValue");}
		if(!_list.ContainsKey("ListValue")){_list.Add("ListValue",new EvlaRa.DataLib.CTableColumn("ListValue","", "VarChar",10));}
			
				// DictCName is a VarChar Input at number 11, captioned in Chinese like most of the
				// remaining entries.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DictCName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("DictCName")){_arraylist.Add("DictCName");}
					if(!_column_list.ContainsKey("DictCName")){_column_list.Add("DictCName","字典中文名字");}
		if(!_list.ContainsKey("DictCName")){_list.Add("DictCName",new EvlaRa.DataLib.CTableColumn("DictCName","", "VarChar",11));}
			
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DefaultValue", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("DefaultValue")){_arraylist.Add("DefaultValue");}
					if(!_column_list.ContainsKey("DefaultValue")){_column_list.Add("DefaultValue","DefaultValue");}
		if(!_list.ContainsKey("DefaultValue")){_list.Add("DefaultValue",new EvlaRa.DataLib.CTableColumn("DefaultValue","", "VarChar",12));}
			
				// SchemeID is an Int Input at number 13, which sits between the VarChar entries
				// DefaultValue (12) and FieldInsert (14).
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("SchemeID")){_arraylist.Add("SchemeID");}
					if(!_column_list.ContainsKey("SchemeID")){_column_list.Add("SchemeID","方案ID");}
		if(!_list.ContainsKey("SchemeID")){_list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID","", "Int",13));}
			
				// FieldInsert, CreateProc and ProcName register as VarChar Input at numbers 14, 15
				// and 16.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FieldInsert", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("FieldInsert")){_arraylist.Add("FieldInsert");}
					if(!_column_list.ContainsKey("FieldInsert")){_column_list.Add("FieldInsert","字段插入信息");}
		if(!_list.ContainsKey("FieldInsert")){_list.Add("FieldInsert",new EvlaRa.DataLib.CTableColumn("FieldInsert","", "VarChar",14));}
			
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateProc", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("CreateProc")){_arraylist.Add("CreateProc");}
					if(!_column_list.ContainsKey("CreateProc")){_column_list.Add("CreateProc","创建存储过程");}
		if(!_list.ContainsKey("CreateProc")){_list.Add("CreateProc",new EvlaRa.DataLib.CTableColumn("CreateProc","", "VarChar",15));}
			
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProcName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("ProcName")){_arraylist.Add("ProcName");}
					if(!_column_list.ContainsKey("ProcName")){_column_list.Add("ProcName","存储过程名字");}
		if(!_list.ContainsKey("ProcName")){_list.Add("ProcName",new EvlaRa.DataLib.CTableColumn("ProcName","", "VarChar",16));}
			
				// IsVirtual is the first Char parameter. Its System.Char property maps to
				// SqlDbType.Char and the text "Char", and it starts as '0' from its field
				// initializer.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsVirtual", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
		if(!_arraylist.Contains("IsVirtual")){_arraylist.Add("IsVirtual");}
					if(!_column_list.ContainsKey("IsVirtual")){_column_list.Add("IsVirtual","是否虚拟字段");}
		if(!_list.ContainsKey("IsVirtual")){_list.Add("IsVirtual",new EvlaRa.DataLib.CTableColumn("IsVirtual","", "Char",17));}
			
				// ControlType is an Int Input at number 18, and ControlStrings follows it as
				// VarChar at 19.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ControlType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("ControlType")){_arraylist.Add("ControlType");}
					if(!_column_list.ContainsKey("ControlType")){_column_list.Add("ControlType","控件属性");}
		if(!_list.ContainsKey("ControlType")){_list.Add("ControlType",new EvlaRa.DataLib.CTableColumn("ControlType","", "Int",18));}
			
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ControlStrings", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("ControlStrings")){_arraylist.Add("ControlStrings");}
					if(!_column_list.ContainsKey("ControlStrings")){_column_list.Add("ControlStrings","扩展属性");}
		if(!_list.ContainsKey("ControlStrings")){_list.Add("ControlStrings",new EvlaRa.DataLib.CTableColumn("ControlStrings","", "VarChar",19));}
			
				// ParentIDDict is an Int Input at number 20.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParentIDDict", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("ParentIDDict")){_arraylist.Add("ParentIDDict");}
					if(!_column_list.ContainsKey("ParentIDDict")){_column_list.Add("ParentIDDict","父字段ID");}
		if(!_list.ContainsKey("ParentIDDict")){_list.Add("ParentIDDict",new EvlaRa.DataLib.CTableColumn("ParentIDDict","", "Int",20));}
			
				// IsFix, CaptionIsControl and VisibleIsControl register as Char Input at numbers
				// 21, 22 and 23, each backed by a field that starts at '0'.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsFix", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
		if(!_arraylist.Contains("IsFix")){_arraylist.Add("IsFix");}
					if(!_column_list.ContainsKey("IsFix")){_column_list.Add("IsFix","是否固定");}
		if(!_list.ContainsKey("IsFix")){_list.Add("IsFix",new EvlaRa.DataLib.CTableColumn("IsFix","", "Char",21));}
			
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CaptionIsControl", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
		if(!_arraylist.Contains("CaptionIsControl")){_arraylist.Add("CaptionIsControl");}
					if(!_column_list.ContainsKey("CaptionIsControl")){_column_list.Add("CaptionIsControl","标题可控制");}
		if(!_list.ContainsKey("CaptionIsControl")){_list.Add("CaptionIsControl",new EvlaRa.DataLib.CTableColumn("CaptionIsControl","", "Char",22));}
			
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("VisibleIsControl", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
		if(!_arraylist.Contains("VisibleIsControl")){_arraylist.Add("VisibleIsControl");}
					if(!_column_list.ContainsKey("VisibleIsControl")){_column_list.Add("VisibleIsControl","显示可控制");}
		if(!_list.ContainsKey("VisibleIsControl")){_list.Add("VisibleIsControl",new EvlaRa.DataLib.CTableColumn("VisibleIsControl","", "Char",23));}
			
				// SpecialType closes the list at number 24. A new parameter needs a backing field,
				// a property, and a block with the next number, 25, so that _arraylist order and
				// the sequence numbers stay in step.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecialType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("SpecialType")){_arraylist.Add("SpecialType");}
					if(!_column_list.ContainsKey("SpecialType")){_column_list.Add("SpecialType","特殊属性");}
		if(!_list.ContainsKey("SpecialType")){_list.Add("SpecialType",new EvlaRa.DataLib.CTableColumn("SpecialType","", "Int",24));}
					
		}
		/// <summary>
		///创建输入参数 ,用户保存数据对象字段结构。
		/// </summary>
		public static CPara_250024 Instance()
		{
			// Every call builds a new object, so two callers never share property values or the
			// three per-object collections created in the constructor.
			return new CPara_250024();
		}
	}
	#endregion
	#region CPara_250025
	/// <summary>
	/// 读取<PUBLIC_TABLE>结构。
	/// <para>命令底层：《经营管理》 命令编号:250025</para>
	/// </summary>
	public class CPara_250025 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// This class declares no properties or fields of its own. Its constructor registers ten
		/// parameters, numbered 1 to 10, all with ParameterDirection.ReturnValue.
		/// </summary>
		private CPara_250025 () 
		{
			// The collections are set up the same way as in the other classes, with two taken from
			// library factories and three created fresh.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
				// Every parameter in this class uses ParameterDirection.ReturnValue. None is
				// registered as Input or InputOutput, so there is no value here for a caller to
				// supply.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("ModuleID")){_arraylist.Add("ModuleID");}
					if(!_column_list.ContainsKey("ModuleID")){_column_list.Add("ModuleID","模块号");}
		if(!_list.ContainsKey("ModuleID")){_list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","", "Int",1));}
			
				// RelateTable is a VarChar ReturnValue at number 2.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RelateTable", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("RelateTable")){_arraylist.Add("RelateTable");}
					if(!_column_list.ContainsKey("RelateTable")){_column_list.Add("RelateTable","关联表");}
		if(!_list.ContainsKey("RelateTable")){_list.Add("RelateTable",new EvlaRa.DataLib.CTableColumn("RelateTable","", "VarChar",2));}
			
				// TableName is registered here at number 3, with the same caption it has in
				// CPara_250024, where it is number 4. _list and _column_list belong to each
				// object, so these entries stay apart.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TableName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("TableName")){_arraylist.Add("TableName");}
					if(!_column_list.ContainsKey("TableName")){_column_list.Add("TableName","自定义表名称");}
		if(!_list.ContainsKey("TableName")){_list.Add("TableName",new EvlaRa.DataLib.CTableColumn("TableName","", "VarChar",3));}
			
				// TableDesc is a VarChar ReturnValue at number 4.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TableDesc", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("TableDesc")){_arraylist.Add("TableDesc");}
					if(!_column_list.ContainsKey("TableDesc")){_column_list.Add("TableDesc","表描述");}
		if(!_list.ContainsKey("TableDesc")){_list.Add("TableDesc",new EvlaRa.DataLib.CTableColumn("TableDesc","", "VarChar",4));}
			
				// IsPrivate, IsProduct, IsPureTable and IsDocument register as Char ReturnValue
				// entries at numbers 5 to 8.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsPrivate", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Char));
		if(!_arraylist.Contains("IsPrivate")){_arraylist.Add("IsPrivate");}
					if(!_column_list.ContainsKey("IsPrivate")){_column_list.Add("IsPrivate","是否私有样本表");}
		if(!_list.ContainsKey("IsPrivate")){_list.Add("IsPrivate",new EvlaRa.DataLib.CTableColumn("IsPrivate","", "Char",5));}
			
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsProduct", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Char));
		if(!_arraylist.Contains("IsProduct")){_arraylist.Add("IsProduct");}
					if(!_column_list.ContainsKey("IsProduct")){_column_list.Add("IsProduct","是否样品表");}
		if(!_list.ContainsKey("IsProduct")){_list.Add("IsProduct",new EvlaRa.DataLib.CTableColumn("IsProduct","", "Char",6));}
			
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsPureTable", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Char));
		if(!_arraylist.Contains("IsPureTable")){_arraylist.Add("IsPureTable");}
					if(!_column_list.ContainsKey("IsPureTable")){_column_list.Add("IsPureTable","是否纯自定义");}
		if(!_list.ContainsKey("IsPureTable")){_list.Add("IsPureTable",new EvlaRa.DataLib.CTableColumn("IsPureTable","", "Char",7));}
			
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsDocument", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Char));
		if(!_arraylist.Contains("IsDocument")){_arraylist.Add("IsDocument");}
					if(!_column_list.ContainsKey("IsDocument")){_column_list.Add("IsDocument","是否跟单表");}
		if(!_list.ContainsKey("IsDocument")){_list.Add("IsDocument",new EvlaRa.DataLib.CTableColumn("IsDocument","", "Char",8));}
			
				// BillType is the only Int entry apart from ModuleID and sits at number 9.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillType", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("BillType")){_arraylist.Add("BillType");}
					if(!_column_list.ContainsKey("BillType")){_column_list.Add("BillType","方案类型");}
		if(!_list.ContainsKey("BillType")){_list.Add("BillType",new EvlaRa.DataLib.CTableColumn("BillType","", "Int",9));}
			
				// DocItemDict is the last entry, a VarChar at number 10.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DocItemDict", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("DocItemDict")){_arraylist.Add("DocItemDict");}
					if(!_column_list.ContainsKey("DocItemDict")){_column_list.Add("DocItemDict","跟单项目字典");}
		if(!_list.ContainsKey("DocItemDict")){_list.Add("DocItemDict",new EvlaRa.DataLib.CTableColumn("DocItemDict","", "VarChar",10));}
					
		}
		/// <summary>
		///创建输入参数 ,
		/// </summary>
		public static CPara_250025 Instance()
		{
			// A new object is returned on each call, holding its own freshly filled _list,
			// _column_list and _arraylist.
			return new CPara_250025();
		}
	}
	#endregion
	#region CPara_250026
	/// <summary>
	/// 保存自定义存储过程。
	/// <para>命令底层：《经营管理》 命令编号:250026</para>
	/// </summary>
	public class CPara_250026 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// _EditMode starts at 0 and is registered as an Int Input at number 1.
		/// </summary>
		private System.Int32 _EditMode;
		/// <summary>
		/// _ProcText starts as "" and is sent as a VarChar Input with no length stated.
		/// </summary>
		private System.String _ProcText = "";
		///<summary>EditMode</summary>
		public System.Int32 EditMode { get{return  _EditMode;} set{ _EditMode = value; }}
		///<summary>执行代码</summary>
		public System.String ProcText { get{return  _ProcText;} set{ _ProcText = value; }}
		/// <summary>
		/// The constructor registers two Input parameters in order, EditMode at 1 and ProcText at
		/// 2.
		/// </summary>
		private CPara_250026 () 
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
				// The EditMode caption is its own name, as in CPara_250024 and CPara_250028.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
					if(!_column_list.ContainsKey("EditMode")){_column_list.Add("EditMode","EditMode");}
		if(!_list.ContainsKey("EditMode")){_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","", "Int",1));}
			
				// ProcText holds its text as one VarChar value at number 2.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProcText", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("ProcText")){_arraylist.Add("ProcText");}
					if(!_column_list.ContainsKey("ProcText")){_column_list.Add("ProcText","执行代码");}
		if(!_list.ContainsKey("ProcText")){_list.Add("ProcText",new EvlaRa.DataLib.CTableColumn("ProcText","", "VarChar",2));}
					
		}
		/// <summary>
		///创建输入参数 ,保存自定义存储过程。
		/// </summary>
		public static CPara_250026 Instance()
		{
			// A fresh object is returned on each call, so ProcText set on one object does not
			// carry over to another.
			return new CPara_250026();
		}
	}
	#endregion
	#region CPara_250028
	/// <summary>
	/// 样本编号种子。
	/// <para>命令底层：《采样管理》 命令编号:250028</para>
	/// </summary>
	public class CPara_250028 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// _EditMode starts at 0 and registers as an Int Input at number 1.
		/// </summary>
		private System.Int32 _EditMode;
		/// <summary>
		/// _SeedString starts as "" and is sent as a VarChar Input at number 2.
		/// </summary>
		private System.String _SeedString = "";
		/// <summary>
		/// _SeedCurrent backs the InputOutput parameter at number 3 and starts at 0 until set.
		/// </summary>
		private System.Int32 _SeedCurrent;
		///<summary>EditMode</summary>
		public System.Int32 EditMode { get{return  _EditMode;} set{ _EditMode = value; }}
		///<summary>编号种子名称</summary>
		public System.String SeedString { get{return  _SeedString;} set{ _SeedString = value; }}
		///<summary>种子当前编号</summary>
		public System.Int32 SeedCurrent { get{return  _SeedCurrent;} set{ _SeedCurrent = value; }}
		/// <summary>
		/// The constructor registers three parameters: EditMode and SeedString as Input, then
		/// SeedCurrent as InputOutput.
		/// </summary>
		private CPara_250028 () 
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
				// The EditMode block here is the same as in the other two classes that declare
				// EditMode: Int, Input, number 1.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
					if(!_column_list.ContainsKey("EditMode")){_column_list.Add("EditMode","EditMode");}
		if(!_list.ContainsKey("EditMode")){_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","", "Int",1));}
			
				// SeedString is captioned in Chinese and sent as a VarChar Input.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SeedString", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("SeedString")){_arraylist.Add("SeedString");}
					if(!_column_list.ContainsKey("SeedString")){_column_list.Add("SeedString","编号种子名称");}
		if(!_list.ContainsKey("SeedString")){_list.Add("SeedString",new EvlaRa.DataLib.CTableColumn("SeedString","", "VarChar",2));}
			
				// SeedCurrent is the only InputOutput parameter in this class. The other two are
				// Input.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SeedCurrent", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("SeedCurrent")){_arraylist.Add("SeedCurrent");}
					if(!_column_list.ContainsKey("SeedCurrent")){_column_list.Add("SeedCurrent","种子当前编号");}
		if(!_list.ContainsKey("SeedCurrent")){_list.Add("SeedCurrent",new EvlaRa.DataLib.CTableColumn("SeedCurrent","", "Int",3));}
					
		}
		/// <summary>
		///创建输入参数 ,样本编号种子。
		/// </summary>
		public static CPara_250028 Instance()
		{
			// A new object is returned on each call, so its SeedCurrent starts at 0 until
			// assigned.
			return new CPara_250028();
		}
	}
	#endregion
}
#pragma warning restore 1591
