/*
 * Seven columns of one record are defined for the EvlaRa.DataLib base class: typed properties
 * carry the values, and the private constructor registers each name as a directed, typed database
 * parameter. Each name is also added to the ordered name list, a label table and a column-spec
 * table. Registration follows declaration order, EditMode first and Status last, with column
 * numbers 1 to 7. Instance is the only entry point and hands back a fresh object each time.
 * Renaming a column means changing the field, property and every registration string together.
 */
using System;
using System.Collections;
using System.Data;

namespace PelteVio.Dict
{
	/// <summary>
	/// CPara_2076:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class CPara_2076:EvlaRa.DataLib.CParaBase
	{
			
		#region Model
		/// <summary>
		/// Numeric fields start at 0 and string fields at the empty string, so an unset value is
		/// never null when first read.
		/// </summary>
		private int _EditMode=0;
		private int _ID=0;
		private string _DictValue="";
		private string _DictMemo="";
		private int _DictKey=0;
		private int _SortID=0;
		/// <summary>
		/// Status is a char that starts as '0'. This matches the SqlDbType.Char parameter
		/// registered for it below.
		/// </summary>
		private char _Status='0';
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
		public string DictValue
		{
			set{ _DictValue=value;}
			get{return _DictValue;}
		}
		public string DictMemo
		{
			set{ _DictMemo=value;}
			get{return _DictMemo;}
		}
		public int DictKey
		{
			set{ _DictKey=value;}
			get{return _DictKey;}
		}
		public int SortID
		{
			set{ _SortID=value;}
			get{return _SortID;}
		}
		public char Status
		{
			set{ _Status=value;}
			get{return _Status;}
		}
		#endregion

		#region

		/// <summary>
		/// The private constructor forces callers through Instance. The collections are obtained or
		/// created before any name is added, since every registration step writes into them.
		/// </summary>
		private CPara_2076()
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

			// For each name the order is parameter, _arraylist, _column_list, _list. The Contains
			// and ContainsKey checks keep every name to a single entry; Hashtable.Add would throw
			// on a duplicate key.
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
				// The trailing number follows registration order. For example, DictValue is 3 and
				// DictKey is 5 because DictMemo sits between them as 4.
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}



			//定义所有参数

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.InputOutput, System.Data.SqlDbType.Int));

			// ID is the one InputOutput parameter in this file, so its value may be written back
			// by the database call; the rest are Input.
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

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DictValue", ParameterDirection.Input, System.Data.SqlDbType.VarChar));

			if(!_arraylist.Contains("DictValue"))
			{
				_arraylist.Add("DictValue");	
			}

			//初始化列表
			if(!_column_list.ContainsKey("DictValue"))
			{
				_column_list.Add("DictValue","字典值");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("DictValue"))
			{
				_list.Add("DictValue",new EvlaRa.DataLib.CTableColumn("DictValue","","VarChar",3));
			}



			//定义所有参数

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DictMemo", ParameterDirection.Input, System.Data.SqlDbType.VarChar));

			if(!_arraylist.Contains("DictMemo"))
			{
				_arraylist.Add("DictMemo");	
			}

			//初始化列表
			if(!_column_list.ContainsKey("DictMemo"))
			{
				_column_list.Add("DictMemo","备注");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("DictMemo"))
			{
				_list.Add("DictMemo",new EvlaRa.DataLib.CTableColumn("DictMemo","","VarChar",4));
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
				_column_list.Add("DictKey","字典key");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("DictKey"))
			{
				_list.Add("DictKey",new EvlaRa.DataLib.CTableColumn("DictKey","","Int",5));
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
				// SortID reuses its own key as its label, like EditMode and ID. The other columns
				// get a separate label text.
				_column_list.Add("SortID","SortID");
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
				// The label for Status does not repeat its key. The parameter, the name list and
				// the column spec are all looked up by "Status", so only this label text changes
				// the display.
				_column_list.Add("Status","IsDel");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",7));
			}


		}
		/// <summary>
		/// Builds and returns a new object on each call, with all seven names already registered.
		/// </summary>
		public static CPara_2076 Instance()
		{
			return new CPara_2076();
		}
		#endregion

	}
}
