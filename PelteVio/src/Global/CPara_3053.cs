/*
 * Builds the parameter description for a plug-in record with six fields: EditMode, ID,
 * PluginsName, DllName, PluginsDesc and SortID. The private constructor registers each field in
 * four lookups. It adds a typed ParaProperty to _propertycollection, appends the name to the
 * ordered _arraylist, maps the name to a caption in _column_list, and maps it to a CTableColumn
 * with its 1-based position in _list. Instance is the only way to create an object, after which
 * the properties are set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
namespace PelteVio.Global
{
	//权限插件表
	public class CPara_3053: EvlaRa.DataLib.CParaBase
	{
		//属性（Property）
		//EditMode,业务层标志,很重要,参考 CERPMall\src\app\CheckComm.cs CommdEnu
		//ID,自增ID
		//PluginsName,插件名
		//DllName,插件文件名
		//PluginsDesc,插件描述
		//SortID,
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
		#region "PluginsName"
		//varchar
		private string _PluginsName = "";
		public string PluginsName
		{
			get { return _PluginsName; }
			set { _PluginsName = value; }
		}
		#endregion "PluginsName"
		#region "DllName"
		//varchar
		private string _DllName = "";
		public string DllName
		{
			get { return _DllName; }
			set { _DllName = value; }
		}
		#endregion "DllName"
		#region "PluginsDesc"
		//varchar
		private string _PluginsDesc = "";
		public string PluginsDesc
		{
			get { return _PluginsDesc; }
			set { _PluginsDesc = value; }
		}
		#endregion "PluginsDesc"
		#region "SortID"
		//int
		private int _SortID;
		/// <summary>
		/// SortID is a plain int that reads 0 until set and is sent as an Int input.
		/// </summary>
		public int SortID
		{
			get { return _SortID; }
			set { _SortID = value; }
		}
		#endregion "SortID"
		//构造函数
		private CPara_3053()
		{
			// Each object gets new, empty name lists before the fields are registered.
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
				// The Contains guard keeps a name from being appended twice, so column order
				// follows these steps.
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
			//ID,自增ID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.InputOutput,SqlDbType.Int));
			//列头按顺序插入
			if(!_arraylist.Contains("ID"))
			{
				// ID is the only InputOutput parameter, so a value set by the command can be read
				// back after execution.
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","自增ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}
			//PluginsName,插件名
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PluginsName", ParameterDirection.Input,SqlDbType.VarChar));
			//列头按顺序插入
			if(!_arraylist.Contains("PluginsName"))
			{
				_arraylist.Add("PluginsName");
			}
			if(!_column_list.ContainsKey("PluginsName"))
			{
				_column_list.Add("PluginsName","插件名");
			}
			if(!_list.ContainsKey("PluginsName"))
			{
				_list.Add("PluginsName",new EvlaRa.DataLib.CTableColumn("PluginsName","","VarChar",3));
			}
			//DllName,插件文件名
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DllName", ParameterDirection.Input,SqlDbType.VarChar));
			//列头按顺序插入
			if(!_arraylist.Contains("DllName"))
			{
				_arraylist.Add("DllName");
			}
			if(!_column_list.ContainsKey("DllName"))
			{
				_column_list.Add("DllName","插件文件名");
			}
			if(!_list.ContainsKey("DllName"))
			{
				// PluginsName, DllName and PluginsDesc are VarChar with no size given here. They
				// take positions 3, 4 and 5.
				_list.Add("DllName",new EvlaRa.DataLib.CTableColumn("DllName","","VarChar",4));
			}
			//PluginsDesc,插件描述
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PluginsDesc", ParameterDirection.Input,SqlDbType.VarChar));
			//列头按顺序插入
			if(!_arraylist.Contains("PluginsDesc"))
			{
				_arraylist.Add("PluginsDesc");
			}
			if(!_column_list.ContainsKey("PluginsDesc"))
			{
				_column_list.Add("PluginsDesc","插件描述");
			}
			if(!_list.ContainsKey("PluginsDesc"))
			{
				_list.Add("PluginsDesc",new EvlaRa.DataLib.CTableColumn("PluginsDesc","","VarChar",5));
			}
			//SortID,
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", ParameterDirection.Input,SqlDbType.Int));
			//列头按顺序插入
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				// SortID is mapped to an empty caption, unlike the other fields in this class.
				_column_list.Add("SortID","");
			}
			if(!_list.ContainsKey("SortID"))
			{
				// SortID closes the list at position 6, matching its place in _arraylist.
				_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",6));
			}
		}
		/// <summary>
		/// Returns a new object on each call. Values set on one object do not carry over to the
		/// next.
		/// </summary>
		public static CPara_3053 Instance()
		{
			CPara_3053 _CPara_3053=new CPara_3053();
			return _CPara_3053;
		}
	}
}
