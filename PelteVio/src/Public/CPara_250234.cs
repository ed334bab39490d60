/*
 * Holds the values and the parameter layout for a nine-parameter database call that is driven by
 * an EditMode value and an ID. Each public property stores one value. The private constructor
 * registers a parameter with the same name, along with its direction and SQL type, and adds a
 * caption and a positioned column entry to the lookups that the class uses but does not declare.
 * ID is the only InputOutput parameter, and all the others are inputs. Instance() builds a new
 * object on every call.
 */
using EvlaRa.DataLib;
using System;
using System.Data;
using System.Collections;

namespace PelteVio.Public
{
	public class CPara_250234 : CParaBase
	{
        /// <summary>
        /// Properties default to 0 or to the empty string, so an unset property still yields a
        /// defined value and never null.
        /// </summary>
        private int _EditMode = 0;
		//EditMode
		public int EditMode
		{
			get{ return _EditMode; }
			set{ _EditMode=value; }
		}

        private int _ID = 0;
		//ID
		public int ID
		{
			get{ return _ID; }
			set{ _ID=value; }
		}

        private int _TreeKindID = 0;
		//左边树类型号
		public int TreeKindID
		{
			get{ return _TreeKindID; }
			set{ _TreeKindID=value; }
		}

        private int _ImportDetailID = 0;
		//导入明细号
		public int ImportDetailID
		{
			get{ return _ImportDetailID; }
			set{ _ImportDetailID=value; }
		}

        private string _FieldName = "";
		//字段名称
		public string FieldName
		{
			get{ return _FieldName; }
			set{ _FieldName=value; }
		}

        private string _FieldCaption = "";
		//字段中文名称
		public string FieldCaption
		{
			get{ return _FieldCaption; }
			set{ _FieldCaption=value; }
		}

        /// <summary>
        /// IsVisible and IsCreate are flags stored as int rather than bool, and they are registered
        /// as SqlDbType.Int to match.
        /// </summary>
        private int _IsVisible = 0;
		//是否显示
		public int IsVisible
		{
			get{ return _IsVisible; }
			set{ _IsVisible=value; }
		}

        private int _IsCreate = 0;
		//是否创建
		public int IsCreate
		{
			get{ return _IsCreate; }
			set{ _IsCreate=value; }
		}

        private int _SortID = 0;
		//序号
		public int SortID
		{
			get{ return _SortID; }
			set{ _SortID=value; }
		}

		/// <summary>
		/// Every registration block uses the same guarded pattern. The lookups have just been
		/// created empty and every name here is different, so no guard ever skips in this
		/// constructor. The guards still keep Hashtable.Add from throwing ArgumentException if a
		/// name is ever registered twice.
		/// </summary>
		private CPara_250234()
		{
			//实例化参数属性集合
			this._propertycollection=ParaPropertyCollection.Instance();

			//实例化查询参数集合
			this._qurycollection=CQueryParaCollection.Instance();

			_list= new System.Collections.Hashtable() ;
			_column_list=new System.Collections.Hashtable() ;
			_arraylist=new ArrayList();

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (! _arraylist.Contains("EditMode"))
			{ 
				 _arraylist.Add("EditMode");
			}
			if (! _column_list.ContainsKey("EditMode"))
			{
				 _column_list.Add("EditMode","EditMode");
			}
			if (! _list.ContainsKey("EditMode"))
			{
				 _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}

			// Registered as InputOutput: the value set before the call is sent, and the parameter
			// is also marked to receive a value back.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if (! _arraylist.Contains("ID"))
			{ 
				 _arraylist.Add("ID");
			}
			if (! _column_list.ContainsKey("ID"))
			{
				 _column_list.Add("ID","ID");
			}
			if (! _list.ContainsKey("ID"))
			{
				 _list.Add("ID",new CTableColumn("ID","","Int",2));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TreeKindID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (! _arraylist.Contains("TreeKindID"))
			{ 
				 _arraylist.Add("TreeKindID");
			}
			if (! _column_list.ContainsKey("TreeKindID"))
			{
				 _column_list.Add("TreeKindID","左边树类型号");
			}
			if (! _list.ContainsKey("TreeKindID"))
			{
				 _list.Add("TreeKindID",new CTableColumn("TreeKindID","","Int",3));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImportDetailID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (! _arraylist.Contains("ImportDetailID"))
			{ 
				 _arraylist.Add("ImportDetailID");
			}
			if (! _column_list.ContainsKey("ImportDetailID"))
			{
				 _column_list.Add("ImportDetailID","导入明细号");
			}
			if (! _list.ContainsKey("ImportDetailID"))
			{
				 _list.Add("ImportDetailID",new CTableColumn("ImportDetailID","","Int",4));
			}

			// FieldName and FieldCaption are VarChar. As for every entry here, the CTableColumn
			// type text "VarChar" is the same string as the SqlDbType member name.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FieldName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (! _arraylist.Contains("FieldName"))
			{ 
				 _arraylist.Add("FieldName");
			}
			if (! _column_list.ContainsKey("FieldName"))
			{
				 _column_list.Add("FieldName","字段名称");
			}
			if (! _list.ContainsKey("FieldName"))
			{
				 _list.Add("FieldName",new CTableColumn("FieldName","","VarChar",5));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FieldCaption",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (! _arraylist.Contains("FieldCaption"))
			{ 
				 _arraylist.Add("FieldCaption");
			}
			if (! _column_list.ContainsKey("FieldCaption"))
			{
				 _column_list.Add("FieldCaption","字段中文名称");
			}
			if (! _list.ContainsKey("FieldCaption"))
			{
				 _list.Add("FieldCaption",new CTableColumn("FieldCaption","","VarChar",6));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsVisible",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (! _arraylist.Contains("IsVisible"))
			{ 
				 _arraylist.Add("IsVisible");
			}
			if (! _column_list.ContainsKey("IsVisible"))
			{
				 _column_list.Add("IsVisible","是否显示");
			}
			if (! _list.ContainsKey("IsVisible"))
			{
				 _list.Add("IsVisible",new CTableColumn("IsVisible","","Int",7));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsCreate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (! _arraylist.Contains("IsCreate"))
			{ 
				 _arraylist.Add("IsCreate");
			}
			if (! _column_list.ContainsKey("IsCreate"))
			{
				 _column_list.Add("IsCreate","是否创建");
			}
			if (! _list.ContainsKey("IsCreate"))
			{
				 _list.Add("IsCreate",new CTableColumn("IsCreate","","Int",8));
			}

			// SortID closes the sequence at position 9. A new parameter should be appended after
			// it with the next number, so the ordered list and the positions stay in step.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (! _arraylist.Contains("SortID"))
			{ 
				 _arraylist.Add("SortID");
			}
			if (! _column_list.ContainsKey("SortID"))
			{
				 _column_list.Add("SortID","序号");
			}
			if (! _list.ContainsKey("SortID"))
			{
				 _list.Add("SortID",new CTableColumn("SortID","","Int",9));
			}

		}

		/// <summary>
		/// Creates a new instance on each call. No state is shared between callers.
		/// </summary>
		public static CPara_250234 Instance()
		{
			return new CPara_250234();
		}
	}
}
