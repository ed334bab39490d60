/*
 * Builds the parameter description for a script record with six fields: EditMode, ID, ScriptID,
 * ChildID, ScriptName and Scripts. The private constructor registers each field in four places: a
 * typed ParaProperty in _propertycollection, its name in the ordered _arraylist, a caption in
 * _column_list, and a positioned CTableColumn in _list. Instance is the only way to create an
 * object. Callers then fill the properties, and Scripts is the one Text-typed field.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
namespace PelteVio.Global
{
	//后台-通告管理-通告脚本
	public class CPara_3042: EvlaRa.DataLib.CParaBase
	{
		//属性（Property）
		//EditMode,业务层标志,很重要,参考 CERPMall\src\app\CheckComm.cs CommdEnu
		//ID,
		//ScriptID,通告ID
		//ChildID,子通告ID,脚本可所以是大通告(查询参数).也可以是小通告(修改参数)
		//ScriptName,脚本名称(描述)
		//Scripts,脚本内容
		#region "EditMode"
		//int
		private int _EditMode;
		public int EditMode
		{
			get { return _EditMode; }
			set { _EditMode = value; }
		}
		#endregion "EditMode"
		#region "ID"
		//int
		private int _ID;
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		#endregion "ID"
		#region "ScriptID"
		//int
		private int _ScriptID;
		public int ScriptID
		{
			get { return _ScriptID; }
			set { _ScriptID = value; }
		}
		#endregion "ScriptID"
		#region "ChildID"
		//int
		private int _ChildID;
		public int ChildID
		{
			get { return _ChildID; }
			set { _ChildID = value; }
		}
		#endregion "ChildID"
		#region "ScriptName"
		//varchar
		private string _ScriptName = "";
		public string ScriptName
		{
			get { return _ScriptName; }
			set { _ScriptName = value; }
		}
		#endregion "ScriptName"
		#region "Scripts"
		//text
		private string _Scripts = "";
		/// <summary>
		/// Holds the script body as a string, defaulting to empty. It is sent as SqlDbType.Text
		/// rather than VarChar.
		/// </summary>
		public string Scripts
		{
			get { return _Scripts; }
			set { _Scripts = value; }
		}
		#endregion "Scripts"
		//构造函数
		private CPara_3042()
		{
			// The three lookups are new for each object, so the registration below starts from
			// empty lists.
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new System.Collections.ArrayList();
			//EditMode,业务层标志,很重要,参考 CERPMall\src\app\CheckComm.cs CommdEnu
			//默认为0
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input,SqlDbType.Int));
			//列头按顺序插入
			if(!_arraylist.Contains("EditMode"))
			{
				// The Contains guard keeps a name from being appended twice, which preserves the
				// column order set by these steps.
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			//ID
			//默认为0
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.InputOutput,SqlDbType.Int));
			//列头按顺序插入
			if(!_arraylist.Contains("ID"))
			{
				// ID is registered as InputOutput, so a value the command returns can be read from
				// the parameter. All other fields here are input only.
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				// ID's caption is the text "ID".
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}
			//ScriptID,通告ID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ScriptID", ParameterDirection.Input,SqlDbType.Int));
			//列头按顺序插入
			if(!_arraylist.Contains("ScriptID"))
			{
				_arraylist.Add("ScriptID");
			}
			if(!_column_list.ContainsKey("ScriptID"))
			{
				// ScriptID is given the same caption text as ID. The keys stay different, so both
				// entries are stored.
				_column_list.Add("ScriptID","ID");
			}
			if(!_list.ContainsKey("ScriptID"))
			{
				_list.Add("ScriptID",new EvlaRa.DataLib.CTableColumn("ScriptID","","Int",3));
			}
			//ChildID,子通告ID
			//脚本可所以是大通告(查询参数).也可以是小通告(修改参数)
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ChildID", ParameterDirection.Input,SqlDbType.Int));
			//列头按顺序插入
			if(!_arraylist.Contains("ChildID"))
			{
				// ChildID is the fourth column, after EditMode 1, ID 2 and ScriptID 3.
				_arraylist.Add("ChildID");
			}
			if(!_column_list.ContainsKey("ChildID"))
			{
				_column_list.Add("ChildID","ChildID");
			}
			if(!_list.ContainsKey("ChildID"))
			{
				_list.Add("ChildID",new EvlaRa.DataLib.CTableColumn("ChildID","","Int",4));
			}
			//ScriptName,脚本名称(描述)
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ScriptName", ParameterDirection.Input,SqlDbType.VarChar));
			//列头按顺序插入
			if(!_arraylist.Contains("ScriptName"))
			{
				_arraylist.Add("ScriptName");
			}
			if(!_column_list.ContainsKey("ScriptName"))
			{
				_column_list.Add("ScriptName","脚本名称(描述)");
			}
			if(!_list.ContainsKey("ScriptName"))
			{
				_list.Add("ScriptName",new EvlaRa.DataLib.CTableColumn("ScriptName","","VarChar",5));
			}
			//Scripts,脚本内容
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Scripts", ParameterDirection.Input,SqlDbType.Text));
			//列头按顺序插入
			if(!_arraylist.Contains("Scripts"))
			{
				// Scripts is the sixth and last column. Its CTableColumn type string is "Text",
				// matching the SqlDbType.Text parameter above.
				_arraylist.Add("Scripts");
			}
			if(!_column_list.ContainsKey("Scripts"))
			{
				_column_list.Add("Scripts","脚本内容");
			}
			if(!_list.ContainsKey("Scripts"))
			{
				_list.Add("Scripts",new EvlaRa.DataLib.CTableColumn("Scripts","","Text",6));
			}
		}
		/// <summary>
		/// Returns a newly built object on each call. Values set on one object do not carry over to
		/// another.
		/// </summary>
		public static CPara_3042 Instance()
		{
			CPara_3042 _CPara_3042=new CPara_3042();
			return _CPara_3042;
		}
	}
}
