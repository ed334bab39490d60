/*
 * Twelve columns of one record are registered with the EvlaRa.DataLib base class. Each column has
 * a backing field, a property and four registrations made in the private constructor: a database
 * parameter with direction and SqlDbType, a slot in the ordered name list, a label and a column
 * spec. The constructor walks the columns in a fixed order, numbering the specs 1 to 12. Two
 * parameters are InputOutput rather than Input, so after a database call their values may change.
 * Instance is the only way to obtain an object, and it returns a new one each time.
 */
using System;
using System.Collections;
using System.Data;

namespace PelteVio.Dict
{
	/// <summary>
	/// CPara_2077:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class CPara_2077:EvlaRa.DataLib.CParaBase
	{
			
		#region Model
		/// <summary>
		/// Every int field starts at 0, every string at the empty string and Status at '0', so no
		/// field is null on a fresh object.
		/// </summary>
		private int _EditMode=0;
		private int _ID=0;
		private string _DictName="";
		private string _DictCName="";
		private string _TableName="";
		private string _KeyField="";
		private string _ValueField="";
		private int _SortID=0;
		/// <summary>
		/// Status is a char registered as SqlDbType.Char. It is the only non-string, non-int value
		/// here.
		/// </summary>
		private char _Status='0';
		/// <summary>
		/// ParentDict, ParentDictCName and FilterField come after Status in both the fields and the
		/// registration order, so they hold spec numbers 10 to 12.
		/// </summary>
		private string _ParentDict="";
		private string _ParentDictCName="";
		private string _FilterField="";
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
		public string DictName
		{
			set{ _DictName=value;}
			get{return _DictName;}
		}
		public string DictCName
		{
			set{ _DictCName=value;}
			get{return _DictCName;}
		}
		public string TableName
		{
			set{ _TableName=value;}
			get{return _TableName;}
		}
		public string KeyField
		{
			set{ _KeyField=value;}
			get{return _KeyField;}
		}
		public string ValueField
		{
			set{ _ValueField=value;}
			get{return _ValueField;}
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
		public string ParentDict
		{
			set{ _ParentDict=value;}
			get{return _ParentDict;}
		}
		public string ParentDictCName
		{
			set{ _ParentDictCName=value;}
			get{return _ParentDictCName;}
		}
		public string FilterField
		{
			set{ _FilterField=value;}
			get{return _FilterField;}
		}
		#endregion

		#region

		/// <summary>
		/// The constructor is private, so Instance is the only entry point. The collections are
		/// prepared first because every following block adds a name to them.
		/// </summary>
		private CPara_2077()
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

			// Each block registers one name in the same sequence: parameter, then _arraylist,
			// _column_list and _list. The guards keep each name unique; a second Hashtable.Add
			// with the same key would throw.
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
				// The closing integer is the running position of the column. EditMode is 1, SortID
				// 8, Status 9 and FilterField 12. Inserting a column means shifting the numbers
				// after it.
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}



			//定义所有参数

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.InputOutput, System.Data.SqlDbType.Int));

			// ID is registered as InputOutput, so the database call can hand a value back through
			// it.
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");	
			}

			//初始化列表
			if(!_column_list.ContainsKey("ID"))
			{
				// EditMode, ID and SortID reuse their own keys as labels. Every other column here
				// has a separate label text.
				_column_list.Add("ID","ID");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}



			//定义所有参数

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DictName", ParameterDirection.Input, System.Data.SqlDbType.VarChar));

			if(!_arraylist.Contains("DictName"))
			{
				_arraylist.Add("DictName");	
			}

			//初始化列表
			if(!_column_list.ContainsKey("DictName"))
			{
				_column_list.Add("DictName","字典名称");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("DictName"))
			{
				_list.Add("DictName",new EvlaRa.DataLib.CTableColumn("DictName","","VarChar",3));
			}



			//定义所有参数

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DictCName", ParameterDirection.Input, System.Data.SqlDbType.VarChar));

			if(!_arraylist.Contains("DictCName"))
			{
				_arraylist.Add("DictCName");	
			}

			//初始化列表
			if(!_column_list.ContainsKey("DictCName"))
			{
				_column_list.Add("DictCName","字典中文名称");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("DictCName"))
			{
				_list.Add("DictCName",new EvlaRa.DataLib.CTableColumn("DictCName","","VarChar",4));
			}



			//定义所有参数

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TableName", ParameterDirection.Input, System.Data.SqlDbType.VarChar));

			if(!_arraylist.Contains("TableName"))
			{
				_arraylist.Add("TableName");	
			}

			//初始化列表
			if(!_column_list.ContainsKey("TableName"))
			{
				_column_list.Add("TableName","表名称");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("TableName"))
			{
				_list.Add("TableName",new EvlaRa.DataLib.CTableColumn("TableName","","VarChar",5));
			}



			//定义所有参数

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("KeyField", ParameterDirection.Input, System.Data.SqlDbType.VarChar));

			if(!_arraylist.Contains("KeyField"))
			{
				_arraylist.Add("KeyField");	
			}

			//初始化列表
			if(!_column_list.ContainsKey("KeyField"))
			{
				_column_list.Add("KeyField","Key字段名称");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("KeyField"))
			{
				_list.Add("KeyField",new EvlaRa.DataLib.CTableColumn("KeyField","","VarChar",6));
			}



			//定义所有参数

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ValueField", ParameterDirection.Input, System.Data.SqlDbType.VarChar));

			if(!_arraylist.Contains("ValueField"))
			{
				_arraylist.Add("ValueField");	
			}

			//初始化列表
			if(!_column_list.ContainsKey("ValueField"))
			{
				_column_list.Add("ValueField","Value字段名称");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("ValueField"))
			{
				_list.Add("ValueField",new EvlaRa.DataLib.CTableColumn("ValueField","","VarChar",7));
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
				_column_list.Add("SortID","SortID");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("SortID"))
			{
				// SortID keeps spec number 8 because seven columns come before it. It is
				// registered as Int, matching its int field.
				_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",8));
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
				_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",9));
			}



			//定义所有参数

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParentDict", ParameterDirection.Input, System.Data.SqlDbType.VarChar));

			if(!_arraylist.Contains("ParentDict"))
			{
				_arraylist.Add("ParentDict");	
			}

			//初始化列表
			if(!_column_list.ContainsKey("ParentDict"))
			{
				_column_list.Add("ParentDict","父字典");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("ParentDict"))
			{
				_list.Add("ParentDict",new EvlaRa.DataLib.CTableColumn("ParentDict","","VarChar",10));
			}



			//定义所有参数

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParentDictCName", ParameterDirection.InputOutput, System.Data.SqlDbType.VarChar));

			// ParentDictCName is the only string parameter in this file registered as InputOutput.
			// Its value may therefore be replaced after a database call, unlike the other VarChar
			// columns.
			if(!_arraylist.Contains("ParentDictCName"))
			{
				_arraylist.Add("ParentDictCName");	
			}

			//初始化列表
			if(!_column_list.ContainsKey("ParentDictCName"))
			{
				_column_list.Add("ParentDictCName","父字典名称");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("ParentDictCName"))
			{
				// Column 11 in the spec numbering; FilterField follows as 12.
				_list.Add("ParentDictCName",new EvlaRa.DataLib.CTableColumn("ParentDictCName","","VarChar",11));
			}



			//定义所有参数

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FilterField", ParameterDirection.Input, System.Data.SqlDbType.VarChar));

			if(!_arraylist.Contains("FilterField"))
			{
				_arraylist.Add("FilterField");	
			}

			//初始化列表
			if(!_column_list.ContainsKey("FilterField"))
			{
				_column_list.Add("FilterField","过滤字段");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("FilterField"))
			{
				_list.Add("FilterField",new EvlaRa.DataLib.CTableColumn("FilterField","","VarChar",12));
			}


		}
		/// <summary>
		/// Returns a new object with all twelve names registered; nothing is shared between calls.
		/// </summary>
		public static CPara_2077 Instance()
		{
			return new CPara_2077();
		}
		#endregion

	}
}
