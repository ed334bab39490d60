/*
 * Seven values of one record are described to the EvlaRa.DataLib base class: the properties hold
 * the values, and the private constructor registers each name once, in a fixed order. Each name
 * goes in as a typed database parameter with a direction, an entry in the ordered name list, a
 * label and a column spec. Objects come only from Instance, which builds a new one per call, so
 * each object fills its own hashtables and name list. The seven names must stay identical across
 * the fields, properties and all four registrations.
 */
using System;
using System.Collections;
using System.Data;

namespace PelteVio.Dict
{
	/// <summary>
	/// CPara_2073:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class CPara_2073:EvlaRa.DataLib.CParaBase
	{
			
		#region Model
		/// <summary>
		/// Every field starts at 0 or the empty string, so a new object reads as blank until a
		/// caller sets it; no string field starts as null.
		/// </summary>
		private int _EditMode=0;
		private int _ID=0;
		private string _RowName="";
		private int _DictKey=0;
		private string _Memo="";
		private int _SortID=0;
		/// <summary>
		/// Status is held as a string but is registered below as SqlDbType.Char, so whatever is
		/// stored here must fit that parameter type.
		/// </summary>
		private string _Status="";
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
		public string RowName
		{
			set{ _RowName=value;}
			get{return _RowName;}
		}
		public int DictKey
		{
			set{ _DictKey=value;}
			get{return _DictKey;}
		}
		public string Memo
		{
			set{ _Memo=value;}
			get{return _Memo;}
		}
		public int SortID
		{
			set{ _SortID=value;}
			get{return _SortID;}
		}
		public string Status
		{
			set{ _Status=value;}
			get{return _Status;}
		}
		#endregion

		#region

		/// <summary>
		/// The constructor is private so that Instance is the only way to build one. The
		/// collections must be set up first, because every later step adds to them.
		/// </summary>
		private CPara_2073()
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

			// Each name is registered in the same sequence: parameter collection, then _arraylist,
			// _column_list and _list. The guards stop a name from going in twice; for the
			// hashtables this matters because Hashtable.Add throws on a repeated key.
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
				// The last CTableColumn argument counts up with registration order, 1 for EditMode
				// through 7 for Status. A column added in the middle would mean renumbering the
				// ones after it to keep that run unbroken.
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}



			//定义所有参数

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.InputOutput, System.Data.SqlDbType.Int));

			// ID is the only parameter here registered as InputOutput, so its value can come back
			// from the database call; every other name is Input only.
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");	
			}

			//初始化列表
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}



			//定义所有参数

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RowName", ParameterDirection.Input, System.Data.SqlDbType.VarChar));

			if(!_arraylist.Contains("RowName"))
			{
				_arraylist.Add("RowName");	
			}

			//初始化列表
			if(!_column_list.ContainsKey("RowName"))
			{
				// From RowName on, the _column_list value is a separate label text. EditMode and
				// ID simply reuse their own key as the label.
				_column_list.Add("RowName","行名称");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("RowName"))
			{
				_list.Add("RowName",new EvlaRa.DataLib.CTableColumn("RowName","","VarChar",3));
			}



			//定义所有参数

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DictKey", ParameterDirection.Input, System.Data.SqlDbType.Int));

			if(!_arraylist.Contains("DictKey"))
			{
				_arraylist.Add("DictKey");	
			}

			//初始化列表
			if(!_column_list.ContainsKey("DictKey"))
			{
				_column_list.Add("DictKey","产品类别");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("DictKey"))
			{
				_list.Add("DictKey",new EvlaRa.DataLib.CTableColumn("DictKey","","Int",4));
			}



			//定义所有参数

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo", ParameterDirection.Input, System.Data.SqlDbType.VarChar));

			if(!_arraylist.Contains("Memo"))
			{
				_arraylist.Add("Memo");	
			}

			//初始化列表
			if(!_column_list.ContainsKey("Memo"))
			{
				_column_list.Add("Memo","备注");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("Memo"))
			{
				_list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",5));
			}



			//定义所有参数

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", ParameterDirection.Input, System.Data.SqlDbType.Int));

			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");	
			}

			//初始化列表
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","排序");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",6));
			}



			//定义所有参数

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status", ParameterDirection.Input, System.Data.SqlDbType.Char));

			if(!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");	
			}

			//初始化列表
			if(!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status","状态");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",7));
			}


		}
		/// <summary>
		/// Returns a new, fully registered object on every call; nothing is cached, so two results
		/// never share their hashtables.
		/// </summary>
		public static CPara_2073 Instance()
		{
			return new CPara_2073();
		}
		#endregion

	}
}
