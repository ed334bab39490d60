/*
 * Describes an eight-value record as a CParaBase parameter object: an edit mode, an ID, a GUID
 * string, a plugin ID, a type, a name, a class name and a sort ID. The private constructor
 * registers every value in declaration order in four places. These are a typed SQL parameter, an
 * ordered name list, an import/export label table, and a column table holding a CTableColumn with
 * a running ordinal from 1 to 8. Callers get objects only through Instance and then set the
 * properties, whose names match the registered string keys.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib ;

namespace PelteVio.Global
{
	public class CPara_3054 : CParaBase
	{
		
		
		#region 属性
		/// <summary>
		/// Each property name is spelled exactly like a string key registered in the constructor,
		/// so renaming one without the other leaves them out of step.
		/// </summary>
		private int _EditMode = 0;
		public int EditMode
		{
			set
			{
				_EditMode = value;
			}
			get
			{
				return _EditMode;
			}
		}
		
		
		private int _FuncID = 0;
		public int FuncID
		{
			set
			{
				_FuncID = value;
			}
			get
			{
				return _FuncID;
			}
		}
		
		
		private string _FuncGuid = "";
		public string FuncGuid
		{
			set
			{
				_FuncGuid = value;
			}
			get
			{
				return _FuncGuid;
			}
		}
		
		
		private int _PluginID = 0;
		public int PluginID
		{
			set
			{
				_PluginID = value;
			}
			get
			{
				return _PluginID;
			}
		}
		
		
		private int _FuncType = 0;
		public int FuncType
		{
			set
			{
				_FuncType = value;
			}
			get
			{
				return _FuncType;
			}
		}
		
		
		private string _FuncName = "";
		public string FuncName
		{
			set
			{
				_FuncName = value;
			}
			get
			{
				return _FuncName;
			}
		}
		
		
		private string _FuncClassName = "";
		public string FuncClassName
		{
			set
			{
				_FuncClassName = value;
			}
			get
			{
				return _FuncClassName;
			}
		}
		
		
		private int _SortID = 0;
		public int SortID
		{
			set
			{
				_SortID = value;
			}
			get
			{
				return _SortID;
			}
		}
		#endregion
		
		/// <summary>
		/// Private, so objects come only from Instance. The three tables are created empty here, so
		/// the ContainsKey guards below skip only a name registered twice within this constructor.
		/// </summary>
		private CPara_3054()
		{
			// The parameter and query collections come from their own factory methods rather than
			// new, and entries go into the parameter collection below without a duplicate check.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			//数据库列
			_list = new Hashtable();
			//导入导出时要写的列
			_column_list = new Hashtable();
			//数组
			_arraylist = new ArrayList();
			
			
			
			// Each entry repeats four steps: a SQL parameter with its direction and SqlDbType, the
			// name in the ordered list, an import/export label, and a CTableColumn whose type
			// string matches the SqlDbType name and whose last argument counts up from 1. EditMode
			// is first, input only, and labelled with its own name.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains( "EditMode"))
			{
				_arraylist.Add( "EditMode");
			}
			if(!this._column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// FuncID is the only InputOutput parameter here, so a value the database call writes
			// back can be read from this parameter afterwards; all the other parameters are Input
			// only.
			_propertycollection.Add(new ParaProperty("FuncID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains( "FuncID"))
			{
				_arraylist.Add( "FuncID");
			}
			if(!this._column_list.ContainsKey("FuncID"))
			{
				this._column_list.Add("FuncID","自增ID");
			}
			if(!_list.ContainsKey("FuncID"))
			{
				_list.Add("FuncID",new CTableColumn("FuncID","","Int",2));
			}
			// FuncGuid goes out as fixed-length Char, while the two name fields below use VarChar.
			_propertycollection.Add(new ParaProperty("FuncGuid",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains( "FuncGuid"))
			{
				_arraylist.Add( "FuncGuid");
			}
			if(!this._column_list.ContainsKey("FuncGuid"))
			{
				this._column_list.Add("FuncGuid","");
			}
			if(!_list.ContainsKey("FuncGuid"))
			{
				_list.Add("FuncGuid",new CTableColumn("FuncGuid","","Char",3));
			}
			_propertycollection.Add(new ParaProperty("PluginID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains( "PluginID"))
			{
				_arraylist.Add( "PluginID");
			}
			if(!this._column_list.ContainsKey("PluginID"))
			{
				this._column_list.Add("PluginID","插件ID");
			}
			if(!_list.ContainsKey("PluginID"))
			{
				_list.Add("PluginID",new CTableColumn("PluginID","","Int",4));
			}
			_propertycollection.Add(new ParaProperty("FuncType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains( "FuncType"))
			{
				_arraylist.Add( "FuncType");
			}
			if(!this._column_list.ContainsKey("FuncType"))
			{
				this._column_list.Add("FuncType","类型");
			}
			if(!_list.ContainsKey("FuncType"))
			{
				_list.Add("FuncType",new CTableColumn("FuncType","","Int",5));
			}
			_propertycollection.Add(new ParaProperty("FuncName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains( "FuncName"))
			{
				_arraylist.Add( "FuncName");
			}
			if(!this._column_list.ContainsKey("FuncName"))
			{
				this._column_list.Add("FuncName","插件功能名");
			}
			if(!_list.ContainsKey("FuncName"))
			{
				_list.Add("FuncName",new CTableColumn("FuncName","","VarChar",6));
			}
			_propertycollection.Add(new ParaProperty("FuncClassName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains( "FuncClassName"))
			{
				_arraylist.Add( "FuncClassName");
			}
			if(!this._column_list.ContainsKey("FuncClassName"))
			{
				this._column_list.Add("FuncClassName","插件功能类名");
			}
			if(!_list.ContainsKey("FuncClassName"))
			{
				_list.Add("FuncClassName",new CTableColumn("FuncClassName","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains( "SortID"))
			{
				_arraylist.Add( "SortID");
			}
			if(!this._column_list.ContainsKey("SortID"))
			{
				this._column_list.Add("SortID","");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",8));
			}
		}
		
		
		/// <summary>
		/// Not a singleton: each call runs the private constructor and returns a new object whose
		/// properties start at 0 or an empty string.
		/// </summary>
		public static CPara_3054 Instance()
		{
			CPara_3054 cpara_3054 = new CPara_3054();
			return cpara_3054;
		}
	}
}
