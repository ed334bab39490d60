////////////////////////////////////////
// 系统自动生成文件，不要修改
//////////////////////////////////////// 

using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
	/// <summary>
	/// Parameter set with 22 entries. Each name registered in the constructor has a backing field
	/// and a get/set property of the same name, so the name strings and property names must stay
	/// identical. Instances come only from Instance(), because the constructor is private.
	/// </summary>
	public class CPara_250117:CParaBase 
	{
		/// <summary>
		/// Builds the metadata for every parameter in one fixed sequence. For each name it adds a
		/// ParaProperty, appends the name to _arraylist, maps it to a display caption in
		/// _column_list, and maps it to a CTableColumn in _list. Adding or removing a parameter
		/// means changing all four calls plus the field and property, and renumbering the trailing
		/// positions.
		/// </summary>
		private CPara_250117()
		{
			// Both collections come from the library's Instance() factories rather than being
			// created here. The inherited fields are assigned before anything is added, so the Add
			// calls below work on these objects.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list and _column_list are keyed by parameter name. _arraylist keeps insertion
			// order, which is the only ordered record of the names in this class.
			_list =new Hashtable();
			_column_list=new Hashtable();
			_arraylist = new ArrayList();
			
			// EditMode is Input only and SqlDbType.Int, and it is backed by the int EditMode
			// property.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input, SqlDbType.Int));
			// ArrayList.Contains scans the list linearly. The check only changes anything if the
			// same name is registered twice.
			if (!_arraylist.Contains("EditMode")) 
			{
				_arraylist.Add("EditMode");
			}
			// Hashtable.Add throws ArgumentException for a key that already exists. This guard
			// turns a repeated name into a silent skip instead of an exception during
			// construction.
			if (!_column_list.ContainsKey("EditMode")) 
			{
				// The caption for EditMode is the name itself, unlike most entries, which carry a
				// separate label.
				_column_list.Add("EditMode","EditMode");
			}
			
			if (!_list.ContainsKey("EditMode")) 
			{
				// The fourth CTableColumn argument is a running position, from 1 for EditMode up
				// to 22 for DictInputKind, in the same order that names are appended to
				// _arraylist. The type string mirrors the SqlDbType name used in the matching
				// ParaProperty.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			
			// ID is the only parameter in this set declared InputOutput, so the executed command
			// can write a value back into it. Every other entry is Input.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput, SqlDbType.Int));
			if (!_arraylist.Contains("ID")) 
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID")) 
			{
				// ID gets an empty caption, so anything reading labels from _column_list finds the
				// key with "" rather than a missing entry.
				_column_list.Add("ID","");
			}
			
			if (!_list.ContainsKey("ID")) 
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			
			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ModuleID")) 
			{
				_arraylist.Add("ModuleID");
			}
			if (!_column_list.ContainsKey("ModuleID")) 
			{
				_column_list.Add("ModuleID","模块ID");
			}
			
			if (!_list.ContainsKey("ModuleID")) 
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
			}
			
			_propertycollection.Add(new ParaProperty("CustomType",ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("CustomType")) 
			{
				_arraylist.Add("CustomType");
			}
			if (!_column_list.ContainsKey("CustomType")) 
			{
				_column_list.Add("CustomType","自定义类型");
			}
			
			if (!_list.ContainsKey("CustomType")) 
			{
				_list.Add("CustomType",new CTableColumn("CustomType","","Int",4));
			}
			
			_propertycollection.Add(new ParaProperty("FuncID",ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("FuncID")) 
			{
				_arraylist.Add("FuncID");
			}
			if (!_column_list.ContainsKey("FuncID")) 
			{
				_column_list.Add("FuncID","功能接口");
			}
			
			if (!_list.ContainsKey("FuncID")) 
			{
				_list.Add("FuncID",new CTableColumn("FuncID","","Int",5));
			}
			
			// String parameters are registered as VarChar with no size passed to ParaProperty.
			// DataLen is a separate Int parameter and does not set a length here.
			_propertycollection.Add(new ParaProperty("TableName",ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("TableName")) 
			{
				_arraylist.Add("TableName");
			}
			if (!_column_list.ContainsKey("TableName")) 
			{
				_column_list.Add("TableName","表名");
			}
			
			if (!_list.ContainsKey("TableName")) 
			{
				_list.Add("TableName",new CTableColumn("TableName","","VarChar",6));
			}
			
			_propertycollection.Add(new ParaProperty("FieldName",ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("FieldName")) 
			{
				_arraylist.Add("FieldName");
			}
			if (!_column_list.ContainsKey("FieldName")) 
			{
				_column_list.Add("FieldName","字段名");
			}
			
			if (!_list.ContainsKey("FieldName")) 
			{
				_list.Add("FieldName",new CTableColumn("FieldName","","VarChar",7));
			}
			
			_propertycollection.Add(new ParaProperty("DataType",ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("DataType")) 
			{
				_arraylist.Add("DataType");
			}
			if (!_column_list.ContainsKey("DataType")) 
			{
				_column_list.Add("DataType","数据类型");
			}
			
			if (!_list.ContainsKey("DataType")) 
			{
				_list.Add("DataType",new CTableColumn("DataType","","VarChar",8));
			}
			
			_propertycollection.Add(new ParaProperty("DefaultValue",ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("DefaultValue")) 
			{
				_arraylist.Add("DefaultValue");
			}
			if (!_column_list.ContainsKey("DefaultValue")) 
			{
				_column_list.Add("DefaultValue","缺省值");
			}
			
			if (!_list.ContainsKey("DefaultValue")) 
			{
				_list.Add("DefaultValue",new CTableColumn("DefaultValue","","VarChar",9));
			}
			
			_propertycollection.Add(new ParaProperty("Caption",ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("Caption")) 
			{
				_arraylist.Add("Caption");
			}
			if (!_column_list.ContainsKey("Caption")) 
			{
				_column_list.Add("Caption","标题");
			}
			
			if (!_list.ContainsKey("Caption")) 
			{
				_list.Add("Caption",new CTableColumn("Caption","","VarChar",10));
			}
			
			_propertycollection.Add(new ParaProperty("DataLen",ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("DataLen")) 
			{
				_arraylist.Add("DataLen");
			}
			if (!_column_list.ContainsKey("DataLen")) 
			{
				_column_list.Add("DataLen","字段长度");
			}
			
			if (!_list.ContainsKey("DataLen")) 
			{
				_list.Add("DataLen",new CTableColumn("DataLen","","Int",11));
			}
			
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("SortID")) 
			{
				_arraylist.Add("SortID");
			}
			if (!_column_list.ContainsKey("SortID")) 
			{
				_column_list.Add("SortID","排序ID");
			}
			
			if (!_list.ContainsKey("SortID")) 
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",12));
			}
			
			// Flag parameters such as SaveLastValue use SqlDbType.Char and are backed by char
			// fields defaulting to '0', so each flag travels as a single character rather than a
			// bool.
			_propertycollection.Add(new ParaProperty("SaveLastValue",ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("SaveLastValue")) 
			{
				_arraylist.Add("SaveLastValue");
			}
			if (!_column_list.ContainsKey("SaveLastValue")) 
			{
				_column_list.Add("SaveLastValue","自动记忆上次的值");
			}
			
			if (!_list.ContainsKey("SaveLastValue")) 
			{
				_list.Add("SaveLastValue",new CTableColumn("SaveLastValue","","Char",13));
			}
			
			_propertycollection.Add(new ParaProperty("SaveLastIndex",ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("SaveLastIndex")) 
			{
				_arraylist.Add("SaveLastIndex");
			}
			if (!_column_list.ContainsKey("SaveLastIndex")) 
			{
				_column_list.Add("SaveLastIndex","自动下拉记忆");
			}
			
			if (!_list.ContainsKey("SaveLastIndex")) 
			{
				_list.Add("SaveLastIndex",new CTableColumn("SaveLastIndex","","Char",14));
			}
			
			_propertycollection.Add(new ParaProperty("ReadOnly",ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("ReadOnly")) 
			{
				_arraylist.Add("ReadOnly");
			}
			if (!_column_list.ContainsKey("ReadOnly")) 
			{
				_column_list.Add("ReadOnly","只读");
			}
			
			if (!_list.ContainsKey("ReadOnly")) 
			{
				_list.Add("ReadOnly",new CTableColumn("ReadOnly","","Char",15));
			}
			
			_propertycollection.Add(new ParaProperty("HideField",ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("HideField")) 
			{
				_arraylist.Add("HideField");
			}
			if (!_column_list.ContainsKey("HideField")) 
			{
				_column_list.Add("HideField","隐藏");
			}
			
			if (!_list.ContainsKey("HideField")) 
			{
				_list.Add("HideField",new CTableColumn("HideField","","Char",16));
			}
			
			_propertycollection.Add(new ParaProperty("CheckZero",ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("CheckZero")) 
			{
				_arraylist.Add("CheckZero");
			}
			if (!_column_list.ContainsKey("CheckZero")) 
			{
				_column_list.Add("CheckZero","检查零值");
			}
			
			if (!_list.ContainsKey("CheckZero")) 
			{
				_list.Add("CheckZero",new CTableColumn("CheckZero","","Char",17));
			}
			
			_propertycollection.Add(new ParaProperty("MinValueEnable",ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("MinValueEnable")) 
			{
				_arraylist.Add("MinValueEnable");
			}
			if (!_column_list.ContainsKey("MinValueEnable")) 
			{
				_column_list.Add("MinValueEnable","启用最小值限制");
			}
			
			if (!_list.ContainsKey("MinValueEnable")) 
			{
				_list.Add("MinValueEnable",new CTableColumn("MinValueEnable","","Char",18));
			}
			
			// MinValue and MaxValue are Decimal parameters, each preceded by a Char flag
			// (MinValueEnable, MaxValueEnable). This class only stores the pair and never compares
			// one value against the other.
			_propertycollection.Add(new ParaProperty("MinValue",ParameterDirection.Input, SqlDbType.Decimal));
			if (!_arraylist.Contains("MinValue")) 
			{
				_arraylist.Add("MinValue");
			}
			if (!_column_list.ContainsKey("MinValue")) 
			{
				_column_list.Add("MinValue","最小值");
			}
			
			if (!_list.ContainsKey("MinValue")) 
			{
				_list.Add("MinValue",new CTableColumn("MinValue","","Decimal",19));
			}
			
			_propertycollection.Add(new ParaProperty("MaxValueEnable",ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("MaxValueEnable")) 
			{
				_arraylist.Add("MaxValueEnable");
			}
			if (!_column_list.ContainsKey("MaxValueEnable")) 
			{
				_column_list.Add("MaxValueEnable","启用最大值限制");
			}
			
			if (!_list.ContainsKey("MaxValueEnable")) 
			{
				_list.Add("MaxValueEnable",new CTableColumn("MaxValueEnable","","Char",20));
			}
			
			_propertycollection.Add(new ParaProperty("MaxValue",ParameterDirection.Input, SqlDbType.Decimal));
			if (!_arraylist.Contains("MaxValue")) 
			{
				_arraylist.Add("MaxValue");
			}
			if (!_column_list.ContainsKey("MaxValue")) 
			{
				_column_list.Add("MaxValue","最大值");
			}
			
			if (!_list.ContainsKey("MaxValue")) 
			{
				_list.Add("MaxValue",new CTableColumn("MaxValue","","Decimal",21));
			}
			
			_propertycollection.Add(new ParaProperty("DictInputKind",ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("DictInputKind")) 
			{
				_arraylist.Add("DictInputKind");
			}
			if (!_column_list.ContainsKey("DictInputKind")) 
			{
				_column_list.Add("DictInputKind","字典输入方式");
			}
			
			if (!_list.ContainsKey("DictInputKind")) 
			{
				// Last entry, position 22. The positions run from 1 to 22 with no gaps, in the
				// same order as the ParaProperty calls.
				_list.Add("DictInputKind",new CTableColumn("DictInputKind","","Int",22));
			}
			
		}

		/// <summary>
		/// Backing fields start at "", 0, '0' or 0. A freshly created instance reports these values
		/// until properties are set, and no string field is null at construction.
		/// </summary>
		private string _TableName="";
		private string _FieldName="";
		private string _DataType="";
		private string _DefaultValue="";
		private string _Caption="";
		private int _EditMode=0;
		private int _ID=0;
		private int _ModuleID=0;
		private int _CustomType=0;
		private int _FuncID=0;
		private int _DataLen=0;
		private int _SortID=0;
		/// <summary>
		/// '0' is the digit character zero, not the null character '\0'. Default flags therefore
		/// read as the digit 0.
		/// </summary>
		private char _SaveLastValue='0';
		private char _SaveLastIndex='0';
		private char _ReadOnly='0';
		private char _HideField='0';
		private char _CheckZero='0';
		private char _MinValueEnable='0';
		/// <summary>
		/// The decimal type keeps MinValue and MaxValue exact and matches the Decimal SqlDbType
		/// registered for them.
		/// </summary>
		private decimal _MinValue=0;
		private char _MaxValueEnable='0';
		private decimal _MaxValue=0;
		private int _DictInputKind=0;


		/// <summary>
		/// Properties are plain pass-throughs with no validation. Any int, char, string (including
		/// null) or decimal is stored exactly as given.
		/// </summary>
		public int EditMode
		{ 
			get
			{
				return this._EditMode;
			}
			set
			{
				this._EditMode=value;
			}

		}

		/// <summary>
		/// ID has no guard either, even though its parameter is InputOutput. Setting it only
		/// changes the field.
		/// </summary>
		public int ID
		{ 
			get
			{
				return this._ID;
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
				return this._ModuleID;
			}
			set
			{
				this._ModuleID=value;
			}

		}

		public int CustomType
		{ 
			get
			{
				return this._CustomType;
			}
			set
			{
				this._CustomType=value;
			}

		}

		public int FuncID
		{ 
			get
			{
				return this._FuncID;
			}
			set
			{
				this._FuncID=value;
			}

		}

		public string TableName
		{ 
			get
			{
				return this._TableName;
			}
			set
			{
				this._TableName=value;
			}

		}

		public string FieldName
		{ 
			get
			{
				return this._FieldName;
			}
			set
			{
				this._FieldName=value;
			}

		}

		public string DataType
		{ 
			get
			{
				return this._DataType;
			}
			set
			{
				this._DataType=value;
			}

		}

		public string DefaultValue
		{ 
			get
			{
				return this._DefaultValue;
			}
			set
			{
				this._DefaultValue=value;
			}

		}

		public string Caption
		{ 
			get
			{
				return this._Caption;
			}
			set
			{
				this._Caption=value;
			}

		}

		public int DataLen
		{ 
			get
			{
				return this._DataLen;
			}
			set
			{
				this._DataLen=value;
			}

		}

		public int SortID
		{ 
			get
			{
				return this._SortID;
			}
			set
			{
				this._SortID=value;
			}

		}

		/// <summary>
		/// The property type is char, so callers assign single characters such as '0'. A string
		/// must be converted before assignment.
		/// </summary>
		public char SaveLastValue
		{ 
			get
			{
				return this._SaveLastValue;
			}
			set
			{
				this._SaveLastValue=value;
			}

		}

		public char SaveLastIndex
		{ 
			get
			{
				return this._SaveLastIndex;
			}
			set
			{
				this._SaveLastIndex=value;
			}

		}

		public char ReadOnly
		{ 
			get
			{
				return this._ReadOnly;
			}
			set
			{
				this._ReadOnly=value;
			}

		}

		public char HideField
		{ 
			get
			{
				return this._HideField;
			}
			set
			{
				this._HideField=value;
			}

		}

		public char CheckZero
		{ 
			get
			{
				return this._CheckZero;
			}
			set
			{
				this._CheckZero=value;
			}

		}

		public char MinValueEnable
		{ 
			get
			{
				return this._MinValueEnable;
			}
			set
			{
				this._MinValueEnable=value;
			}

		}

		/// <summary>
		/// Nothing ties MinValue to MaxValue, so setting MinValue above MaxValue is accepted here.
		/// </summary>
		public decimal MinValue
		{ 
			get
			{
				return this._MinValue;
			}
			set
			{
				this._MinValue=value;
			}

		}

		public char MaxValueEnable
		{ 
			get
			{
				return this._MaxValueEnable;
			}
			set
			{
				this._MaxValueEnable=value;
			}

		}

		public decimal MaxValue
		{ 
			get
			{
				return this._MaxValue;
			}
			set
			{
				this._MaxValue=value;
			}

		}

		public int DictInputKind
		{ 
			get
			{
				return this._DictInputKind;
			}
			set
			{
				this._DictInputKind=value;
			}

		}

		/// <summary>
		/// Despite its name, this creates a new object on every call. Each caller gets its own
		/// field values and its own _list, _column_list and _arraylist. It is the only way to
		/// obtain an instance, because the constructor is private.
		/// </summary>
		public static CPara_250117 Instance()
		{
            // Each call reruns the full constructor, including the library Instance() calls and
            // all 22 registrations.
            return new CPara_250117();
		}


	
	}
}
