/*
 * Four columns are registered with the EvlaRa.DataLib base class. Each is added in turn as a typed
 * database parameter, a name-list entry, a label and a column spec numbered 1 to 4. ID is the only
 * InputOutput parameter, so it can carry a value back from the database call. Instance returns a
 * new object each time.
 */
using System;
using System.Collections;
using System.Data;

namespace PelteVio.Dict
{
	/// <summary>
	/// CPara_2081:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class CPara_2081:EvlaRa.DataLib.CParaBase
	{
			
		#region Model
		private int _EditMode=0;
		private int _ID=0;
		/// <summary>
		/// Ints start at 0 and NewTypeName at the empty string, so nothing is null on a fresh
		/// object.
		/// </summary>
		private int _CopyTypeID=0;
		private string _NewTypeName="";
		#endregion

		#region 属性
		public int EditMode
		{
			set{ _EditMode=value;}
			get{return _EditMode;}
		}
		public int ID
		{
			set{ _ID=value;}
			get{return _ID;}
		}
		public int CopyTypeID
		{
			set{ _CopyTypeID=value;}
			get{return _CopyTypeID;}
		}
		public string NewTypeName
		{
			set{ _NewTypeName=value;}
			get{return _NewTypeName;}
		}
		#endregion

		#region

		/// <summary>
		/// The constructor is private so Instance is the only entry point; the collections must
		/// exist before the names are added.
		/// </summary>
		private CPara_2081()
		{
			//初始化参数集合
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();

			//初始化查询条件集合
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

			//初始化列表显示集合
			_list = new Hashtable();

			//初始化列表
			_column_list = new Hashtable();

			//初始化默认ARRTACK
			_arraylist = new ArrayList();


			//定义所有参数

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input, System.Data.SqlDbType.Int));

			// Each name follows the same sequence of parameter, _arraylist, _column_list, _list.
			// The guards stop repeated keys, which Hashtable.Add would reject with an exception.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");	
			}

			//初始化列表
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}



			//定义所有参数

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.InputOutput, System.Data.SqlDbType.Int));

			// ID is InputOutput, so the value set before the call can be replaced by what the
			// database returns. Its label differs from its key, unlike EditMode.
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");	
			}

			//初始化列表
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","新ID");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}



			//定义所有参数

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CopyTypeID", ParameterDirection.Input, System.Data.SqlDbType.Int));

			if(!_arraylist.Contains("CopyTypeID"))
			{
				_arraylist.Add("CopyTypeID");	
			}

			//初始化列表
			if(!_column_list.ContainsKey("CopyTypeID"))
			{
				_column_list.Add("CopyTypeID","复制来源类别ID");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("CopyTypeID"))
			{
				_list.Add("CopyTypeID",new EvlaRa.DataLib.CTableColumn("CopyTypeID","","Int",3));
			}



			//定义所有参数

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NewTypeName", ParameterDirection.Input, System.Data.SqlDbType.VarChar));

			if(!_arraylist.Contains("NewTypeName"))
			{
				_arraylist.Add("NewTypeName");	
			}

			//初始化列表
			if(!_column_list.ContainsKey("NewTypeName"))
			{
				_column_list.Add("NewTypeName","新类别名称");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("NewTypeName"))
			{
				_list.Add("NewTypeName",new EvlaRa.DataLib.CTableColumn("NewTypeName","","VarChar",4));
			}


		}
		/// <summary>
		/// Builds a new object per call with all four names registered.
		/// </summary>
		public static CPara_2081 Instance()
		{
			return new CPara_2081();
		}
		#endregion

	}
}
