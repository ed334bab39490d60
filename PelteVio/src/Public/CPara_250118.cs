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
	/// Parameter set of 16 entries, with the same layout as the other generated CParaBase
	/// subclasses. Each name registered in the constructor has a backing field and a get/set
	/// property of the same name.
	/// </summary>
	public class CPara_250118:CParaBase 
	{
		/// <summary>
		/// Registers each name, in order, into the property collection, the ordered name list, the
		/// caption map and the column map, giving positions 1 through 16.
		/// </summary>
		private CPara_250118()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			// New Hashtables and a new ArrayList are created per instance, so the duplicate checks
			// below only see names added by this constructor.
			_list =new Hashtable();
			_column_list=new Hashtable();
			_arraylist = new ArrayList();
			
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input, SqlDbType.Int));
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
			
			// PID is the InputOutput parameter of this set, so the executed command can write a
			// value back into it. All other entries are Input.
			_propertycollection.Add(new ParaProperty("PID",ParameterDirection.InputOutput, SqlDbType.Int));
			if (!_arraylist.Contains("PID")) 
			{
				_arraylist.Add("PID");
			}
			if (!_column_list.ContainsKey("PID")) 
			{
				// PID gets an empty caption, but its key still exists in _column_list.
				_column_list.Add("PID","");
			}
			
			if (!_list.ContainsKey("PID")) 
			{
				_list.Add("PID",new CTableColumn("PID","","Int",2));
			}
			
			_propertycollection.Add(new ParaProperty("PowerID",ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("PowerID")) 
			{
				_arraylist.Add("PowerID");
			}
			if (!_column_list.ContainsKey("PowerID")) 
			{
				_column_list.Add("PowerID","模块号");
			}
			
			if (!_list.ContainsKey("PowerID")) 
			{
				_list.Add("PowerID",new CTableColumn("PowerID","","Int",3));
			}
			
			_propertycollection.Add(new ParaProperty("PowerName",ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("PowerName")) 
			{
				_arraylist.Add("PowerName");
			}
			if (!_column_list.ContainsKey("PowerName")) 
			{
				_column_list.Add("PowerName","模块名称");
			}
			
			if (!_list.ContainsKey("PowerName")) 
			{
				_list.Add("PowerName",new CTableColumn("PowerName","","VarChar",4));
			}
			
			_propertycollection.Add(new ParaProperty("ChildNo",ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ChildNo")) 
			{
				_arraylist.Add("ChildNo");
			}
			if (!_column_list.ContainsKey("ChildNo")) 
			{
				_column_list.Add("ChildNo","子模块");
			}
			
			if (!_list.ContainsKey("ChildNo")) 
			{
				_list.Add("ChildNo",new CTableColumn("ChildNo","","Int",5));
			}
			
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("SortID")) 
			{
				_arraylist.Add("SortID");
			}
			if (!_column_list.ContainsKey("SortID")) 
			{
				_column_list.Add("SortID","排序");
			}
			
			if (!_list.ContainsKey("SortID")) 
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",6));
			}
			
			// Status is registered as SqlDbType.Char with column type "Char", but its backing
			// field and property are typed string. It carries whatever string is assigned rather
			// than a single char.
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("Status")) 
			{
				_arraylist.Add("Status");
			}
			if (!_column_list.ContainsKey("Status")) 
			{
				_column_list.Add("Status","是否删除");
			}
			
			if (!_list.ContainsKey("Status")) 
			{
				_list.Add("Status",new CTableColumn("Status","","Char",7));
			}
			
			_propertycollection.Add(new ParaProperty("CanGetOtherNo",ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("CanGetOtherNo")) 
			{
				_arraylist.Add("CanGetOtherNo");
			}
			if (!_column_list.ContainsKey("CanGetOtherNo")) 
			{
				_column_list.Add("CanGetOtherNo","能否取得其他模块");
			}
			
			if (!_list.ContainsKey("CanGetOtherNo")) 
			{
				_list.Add("CanGetOtherNo",new CTableColumn("CanGetOtherNo","","Char",8));
			}
			
			// The four Des* parameters use their own names as captions, so _column_list maps each
			// of them to itself.
			_propertycollection.Add(new ParaProperty("DesTable",ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("DesTable")) 
			{
				_arraylist.Add("DesTable");
			}
			if (!_column_list.ContainsKey("DesTable")) 
			{
				_column_list.Add("DesTable","DesTable");
			}
			
			if (!_list.ContainsKey("DesTable")) 
			{
				_list.Add("DesTable",new CTableColumn("DesTable","","VarChar",9));
			}
			
			_propertycollection.Add(new ParaProperty("DesField",ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("DesField")) 
			{
				_arraylist.Add("DesField");
			}
			if (!_column_list.ContainsKey("DesField")) 
			{
				_column_list.Add("DesField","DesField");
			}
			
			if (!_list.ContainsKey("DesField")) 
			{
				_list.Add("DesField",new CTableColumn("DesField","","VarChar",10));
			}
			
			_propertycollection.Add(new ParaProperty("DesTypeField",ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("DesTypeField")) 
			{
				_arraylist.Add("DesTypeField");
			}
			if (!_column_list.ContainsKey("DesTypeField")) 
			{
				_column_list.Add("DesTypeField","DesTypeField");
			}
			
			if (!_list.ContainsKey("DesTypeField")) 
			{
				_list.Add("DesTypeField",new CTableColumn("DesTypeField","","VarChar",11));
			}
			
			// DesTypeValue is also registered as Char, while its property holds a string.
			_propertycollection.Add(new ParaProperty("DesTypeValue",ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("DesTypeValue")) 
			{
				_arraylist.Add("DesTypeValue");
			}
			if (!_column_list.ContainsKey("DesTypeValue")) 
			{
				_column_list.Add("DesTypeValue","DesTypeValue");
			}
			
			if (!_list.ContainsKey("DesTypeValue")) 
			{
				_list.Add("DesTypeValue",new CTableColumn("DesTypeValue","","Char",12));
			}
			
			// UseModuleID uses the same caption text as PowerID, so captions in _column_list are
			// not unique. Both maps are still keyed by the distinct parameter names.
			_propertycollection.Add(new ParaProperty("UseModuleID",ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("UseModuleID")) 
			{
				_arraylist.Add("UseModuleID");
			}
			if (!_column_list.ContainsKey("UseModuleID")) 
			{
				_column_list.Add("UseModuleID","模块号");
			}
			
			if (!_list.ContainsKey("UseModuleID")) 
			{
				_list.Add("UseModuleID",new CTableColumn("UseModuleID","","Int",13));
			}
			
			_propertycollection.Add(new ParaProperty("AutoNumMode",ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("AutoNumMode")) 
			{
				_arraylist.Add("AutoNumMode");
			}
			if (!_column_list.ContainsKey("AutoNumMode")) 
			{
				_column_list.Add("AutoNumMode","自动编码模式");
			}
			
			if (!_list.ContainsKey("AutoNumMode")) 
			{
				_list.Add("AutoNumMode",new CTableColumn("AutoNumMode","","Int",14));
			}
			
			_propertycollection.Add(new ParaProperty("AutoCreateMode",ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("AutoCreateMode")) 
			{
				_arraylist.Add("AutoCreateMode");
			}
			if (!_column_list.ContainsKey("AutoCreateMode")) 
			{
				_column_list.Add("AutoCreateMode","自动生成模式");
			}
			
			if (!_list.ContainsKey("AutoCreateMode")) 
			{
				_list.Add("AutoCreateMode",new CTableColumn("AutoCreateMode","","Int",15));
			}
			
			_propertycollection.Add(new ParaProperty("PowerType",ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("PowerType")) 
			{
				_arraylist.Add("PowerType");
			}
			if (!_column_list.ContainsKey("PowerType")) 
			{
				_column_list.Add("PowerType","编码类型");
			}
			
			if (!_list.ContainsKey("PowerType")) 
			{
				// PowerType closes the sequence at position 16. Positions run without gaps in
				// registration order.
				_list.Add("PowerType",new CTableColumn("PowerType","","Int",16));
			}
			
		}

		/// <summary>
		/// Field order here differs from registration order. Only the constructor sequence decides
		/// the positions in _list and _arraylist.
		/// </summary>
		private string _PowerName="";
		/// <summary>
		/// Defaults to the empty string. CanGetOtherNo, the other Char-registered flag, instead
		/// uses a char field defaulting to '0'.
		/// </summary>
		private string _Status="";
		private char _CanGetOtherNo='0';
		private string _DesTable="";
		private string _DesField="";
		private string _DesTypeField="";
		private string _DesTypeValue="";
		private int _EditMode=0;
		private int _PID=0;
		private int _PowerID=0;
		private int _ChildNo=0;
		private int _SortID=0;
		private int _UseModuleID=0;
		private int _AutoNumMode=0;
		private int _AutoCreateMode=0;
		private int _PowerType=0;


		/// <summary>
		/// Accessors store and return values unchanged, with no range or null checks.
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
		/// Setting PID only updates the field.
		/// </summary>
		public int PID
		{ 
			get
			{
				return this._PID;
			}
			set
			{
				this._PID=value;
			}

		}

		public int PowerID
		{ 
			get
			{
				return this._PowerID;
			}
			set
			{
				this._PowerID=value;
			}

		}

		public string PowerName
		{ 
			get
			{
				return this._PowerName;
			}
			set
			{
				this._PowerName=value;
			}

		}

		public int ChildNo
		{ 
			get
			{
				return this._ChildNo;
			}
			set
			{
				this._ChildNo=value;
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
		/// Accepts any string, including null or a value longer than one character.
		/// </summary>
		public string Status
		{ 
			get
			{
				return this._Status;
			}
			set
			{
				this._Status=value;
			}

		}

		/// <summary>
		/// A char-typed flag whose default is the digit '0', not '\0'.
		/// </summary>
		public char CanGetOtherNo
		{ 
			get
			{
				return this._CanGetOtherNo;
			}
			set
			{
				this._CanGetOtherNo=value;
			}

		}

		public string DesTable
		{ 
			get
			{
				return this._DesTable;
			}
			set
			{
				this._DesTable=value;
			}

		}

		public string DesField
		{ 
			get
			{
				return this._DesField;
			}
			set
			{
				this._DesField=value;
			}

		}

		public string DesTypeField
		{ 
			get
			{
				return this._DesTypeField;
			}
			set
			{
				this._DesTypeField=value;
			}

		}

		public string DesTypeValue
		{ 
			get
			{
				return this._DesTypeValue;
			}
			set
			{
				this._DesTypeValue=value;
			}

		}

		public int UseModuleID
		{ 
			get
			{
				return this._UseModuleID;
			}
			set
			{
				this._UseModuleID=value;
			}

		}

		public int AutoNumMode
		{ 
			get
			{
				return this._AutoNumMode;
			}
			set
			{
				this._AutoNumMode=value;
			}

		}

		public int AutoCreateMode
		{ 
			get
			{
				return this._AutoCreateMode;
			}
			set
			{
				this._AutoCreateMode=value;
			}

		}

		public int PowerType
		{ 
			get
			{
				return this._PowerType;
			}
			set
			{
				this._PowerType=value;
			}

		}

		/// <summary>
		/// Returns a new instance on every call rather than a shared one. The private constructor
		/// makes this the only way to create an instance, and each call repeats all 16
		/// registrations.
		/// </summary>
		public static CPara_250118 Instance()
		{
            return new CPara_250118();
		}


	
	}
}
