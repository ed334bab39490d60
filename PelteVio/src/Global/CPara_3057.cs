/*
 * Describes a fourteen-value record as a CParaBase parameter object. The values cover an edit
 * mode, a host ID, plugin and function links, a module ID, host form and control names, position,
 * alignment, size, sort order and a tag number. The private constructor registers each value in
 * declaration order as a typed SQL parameter, an ordered name, an import/export label and a
 * CTableColumn with ordinals 1 to 14. ModuleID is the one value that also goes into the query
 * collection, with its column tied to the DictModules table. Callers get objects only through
 * Instance and then fill in the properties.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib ;

namespace PelteVio.Global
{
	public class CPara_3057 : CParaBase
	{
		
		
		#region 属性
		/// <summary>
		/// Each property is a plain field with a 0 or empty-string default, and its name must match
		/// the string key used for it in the constructor.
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
		
		
		private int _HostID = 0;
		public int HostID
		{
			set
			{
				_HostID = value;
			}
			get
			{
				return _HostID;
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
		
		
		private int _ModuleID = 0;
		public int ModuleID
		{
			set
			{
				_ModuleID = value;
			}
			get
			{
				return _ModuleID;
			}
		}
		
		
		private string _HostForm = "";
		public string HostForm
		{
			set
			{
				_HostForm = value;
			}
			get
			{
				return _HostForm;
			}
		}
		
		
		private string _HostControl = "";
		public string HostControl
		{
			set
			{
				_HostControl = value;
			}
			get
			{
				return _HostControl;
			}
		}
		
		
		private string _HostPrevControl = "";
		public string HostPrevControl
		{
			set
			{
				_HostPrevControl = value;
			}
			get
			{
				return _HostPrevControl;
			}
		}
		
		
		private int _Position = 0;
		public int Position
		{
			set
			{
				_Position = value;
			}
			get
			{
				return _Position;
			}
		}
		
		
		private int _Align = 0;
		public int Align
		{
			set
			{
				_Align = value;
			}
			get
			{
				return _Align;
			}
		}
		
		
		private int _Height = 0;
		public int Height
		{
			set
			{
				_Height = value;
			}
			get
			{
				return _Height;
			}
		}
		
		
		private int _Width = 0;
		public int Width
		{
			set
			{
				_Width = value;
			}
			get
			{
				return _Width;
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
		
		
		private int _TagNum = 0;
		public int TagNum
		{
			set
			{
				_TagNum = value;
			}
			get
			{
				return _TagNum;
			}
		}
		#endregion
		
		/// <summary>
		/// Private, so objects come only from Instance. The tables start empty here, so each
		/// ContainsKey guard below only guards against the same name being registered twice in this
		/// constructor.
		/// </summary>
		private CPara_3057()
		{
			// The query collection is filled only by the ModuleID entry; every other value goes
			// into the parameter, name, label and column tables alone.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			//数据库列
			_list = new Hashtable();
			//导入导出时要写的列
			_column_list = new Hashtable();
			//数组
			_arraylist = new ArrayList();
			
			
			
			// Each entry follows the same pattern: SQL parameter, ordered name, label, then a
			// CTableColumn whose type string matches the SqlDbType name and whose last argument is
			// its position, counting up from 1 with EditMode.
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
			// HostID is the only InputOutput parameter, so a value set by the database call can be
			// read back from it after execution; the rest are Input only.
			_propertycollection.Add(new ParaProperty("HostID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains( "HostID"))
			{
				_arraylist.Add( "HostID");
			}
			if(!this._column_list.ContainsKey("HostID"))
			{
				this._column_list.Add("HostID","自增ID");
			}
			if(!_list.ContainsKey("HostID"))
			{
				_list.Add("HostID",new CTableColumn("HostID","","Int",2));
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
				_list.Add("PluginID",new CTableColumn("PluginID","","Int",3));
			}
			// FuncGuid is sent as fixed-length Char; the host form and control names below use
			// VarChar.
			_propertycollection.Add(new ParaProperty("FuncGuid",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains( "FuncGuid"))
			{
				_arraylist.Add( "FuncGuid");
			}
			if(!this._column_list.ContainsKey("FuncGuid"))
			{
				this._column_list.Add("FuncGuid","所属功能");
			}
			if(!_list.ContainsKey("FuncGuid"))
			{
				_list.Add("FuncGuid",new CTableColumn("FuncGuid","","Char",4));
			}
			// ModuleID is the one column given a table name, DictModules, instead of an empty one.
			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			{
				// This bare block has no condition, so it always runs; it adds a CQueryShowPara
				// built on the same column description as the _list entry below, ordinal 5 and
				// DictModules included. Changing one of the two without the other leaves them out
				// of step.
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ModuleID","DictModules","Int",5)));
			}
			if(!_arraylist.Contains( "ModuleID"))
			{
				_arraylist.Add( "ModuleID");
			}
			if(!this._column_list.ContainsKey("ModuleID"))
			{
				this._column_list.Add("ModuleID","宿主模块ID");
			}
			if(!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID","DictModules","Int",5));
			}
			// The three host name values follow as consecutive VarChar columns with ordinals 6, 7
			// and 8.
			_propertycollection.Add(new ParaProperty("HostForm",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains( "HostForm"))
			{
				_arraylist.Add( "HostForm");
			}
			if(!this._column_list.ContainsKey("HostForm"))
			{
				this._column_list.Add("HostForm","宿主窗体");
			}
			if(!_list.ContainsKey("HostForm"))
			{
				_list.Add("HostForm",new CTableColumn("HostForm","","VarChar",6));
			}
			_propertycollection.Add(new ParaProperty("HostControl",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains( "HostControl"))
			{
				_arraylist.Add( "HostControl");
			}
			if(!this._column_list.ContainsKey("HostControl"))
			{
				this._column_list.Add("HostControl","宿主容器控件");
			}
			if(!_list.ContainsKey("HostControl"))
			{
				_list.Add("HostControl",new CTableColumn("HostControl","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("HostPrevControl",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains( "HostPrevControl"))
			{
				_arraylist.Add( "HostPrevControl");
			}
			if(!this._column_list.ContainsKey("HostPrevControl"))
			{
				this._column_list.Add("HostPrevControl","前一个控件名");
			}
			if(!_list.ContainsKey("HostPrevControl"))
			{
				_list.Add("HostPrevControl",new CTableColumn("HostPrevControl","","VarChar",8));
			}
			// Position, Align, Height and Width are all Int input parameters with ordinals 9 to
			// 12.
			_propertycollection.Add(new ParaProperty("Position",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains( "Position"))
			{
				_arraylist.Add( "Position");
			}
			if(!this._column_list.ContainsKey("Position"))
			{
				this._column_list.Add("Position","位置");
			}
			if(!_list.ContainsKey("Position"))
			{
				_list.Add("Position",new CTableColumn("Position","","Int",9));
			}
			_propertycollection.Add(new ParaProperty("Align",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains( "Align"))
			{
				_arraylist.Add( "Align");
			}
			if(!this._column_list.ContainsKey("Align"))
			{
				this._column_list.Add("Align","对齐方式");
			}
			if(!_list.ContainsKey("Align"))
			{
				_list.Add("Align",new CTableColumn("Align","","Int",10));
			}
			_propertycollection.Add(new ParaProperty("Height",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains( "Height"))
			{
				_arraylist.Add( "Height");
			}
			if(!this._column_list.ContainsKey("Height"))
			{
				this._column_list.Add("Height","高度");
			}
			if(!_list.ContainsKey("Height"))
			{
				_list.Add("Height",new CTableColumn("Height","","Int",11));
			}
			_propertycollection.Add(new ParaProperty("Width",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains( "Width"))
			{
				_arraylist.Add( "Width");
			}
			if(!this._column_list.ContainsKey("Width"))
			{
				this._column_list.Add("Width","宽度");
			}
			if(!_list.ContainsKey("Width"))
			{
				_list.Add("Width",new CTableColumn("Width","","Int",12));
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
				_list.Add("SortID",new CTableColumn("SortID","","Int",13));
			}
			// TagNum closes the list with ordinal 14, equal to the count of registered values; a
			// new value added after it would take 15.
			_propertycollection.Add(new ParaProperty("TagNum",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains( "TagNum"))
			{
				_arraylist.Add( "TagNum");
			}
			if(!this._column_list.ContainsKey("TagNum"))
			{
				this._column_list.Add("TagNum","权限值");
			}
			if(!_list.ContainsKey("TagNum"))
			{
				_list.Add("TagNum",new CTableColumn("TagNum","","Int",14));
			}
		}
		
		
		/// <summary>
		/// Each call returns a new object built by the private constructor, with all fourteen
		/// values at their defaults.
		/// </summary>
		public static CPara_3057 Instance()
		{
			CPara_3057 cpara_3057 = new CPara_3057();
			return cpara_3057;
		}
	}
}
