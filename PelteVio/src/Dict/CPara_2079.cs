/*
 * Eight columns of one record are described to the EvlaRa.DataLib base class through fields,
 * properties and a private constructor that registers each name in a fixed order. A name is
 * registered as a database parameter, in the ordered name list, as a label and as a column spec
 * numbered 1 to 8. GoodTypeID is also added to the query collection, with the same column spec it
 * gets in _list. Every parameter here, ID included, is Input only. Instance builds a new object
 * per call.
 */
using System;
using System.Collections;
using System.Data;

namespace PelteVio.Dict
{
	/// <summary>
	/// CPara_2079:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class CPara_2079:EvlaRa.DataLib.CParaBase
	{
			
		#region Model
		/// <summary>
		/// Fields start at 0 or the empty string, so a fresh object holds no nulls.
		/// </summary>
		private int _EditMode=0;
		private int _ID=0;
		private string _TypeDtName="";
		private string _EName="";
		private int _GoodTypeID=0;
		private string _Memo="";
		private int _SortID=0;
		/// <summary>
		/// Status is a string but is registered as SqlDbType.Char, so its content has to suit that
		/// type.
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
		public string TypeDtName
		{
			set{ _TypeDtName=value;}
			get{return _TypeDtName;}
		}
		public string EName
		{
			set{ _EName=value;}
			get{return _EName;}
		}
		public int GoodTypeID
		{
			set{ _GoodTypeID=value;}
			get{return _GoodTypeID;}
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
		/// The constructor is private so that objects come only from Instance. The collections are
		/// set up before any name is added to them.
		/// </summary>
		private CPara_2079()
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

			// The registration order per name is parameter, _arraylist, _column_list, _list. The
			// guards keep every key unique, since Hashtable.Add throws when a key is already
			// present.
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

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.Input, System.Data.SqlDbType.Int));

			// Here ID is registered as Input, not InputOutput, so no value flows back into it from
			// the database call.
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

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeDtName", ParameterDirection.Input, System.Data.SqlDbType.VarChar));

			if(!_arraylist.Contains("TypeDtName"))
			{
				_arraylist.Add("TypeDtName");	
			}

			//初始化列表
			if(!_column_list.ContainsKey("TypeDtName"))
			{
				_column_list.Add("TypeDtName","类型名称");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("TypeDtName"))
			{
				_list.Add("TypeDtName",new EvlaRa.DataLib.CTableColumn("TypeDtName","","VarChar",3));
			}



			//定义所有参数

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EName", ParameterDirection.Input, System.Data.SqlDbType.VarChar));

			if(!_arraylist.Contains("EName"))
			{
				_arraylist.Add("EName");	
			}

			//初始化列表
			if(!_column_list.ContainsKey("EName"))
			{
				_column_list.Add("EName","英文名称");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("EName"))
			{
				_list.Add("EName",new EvlaRa.DataLib.CTableColumn("EName","","VarChar",4));
			}



			//定义所有参数

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodTypeID", ParameterDirection.Input, System.Data.SqlDbType.Int));

			//增加查询条件参数
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("GoodTypeID","DictGoodType","Int",5)));

			// GoodTypeID is the only name placed in _qurycollection. That entry is added before
			// this guard, outside it, so it is not protected against repeats the way the other
			// three registrations are.
			if(!_arraylist.Contains("GoodTypeID"))
			{
				_arraylist.Add("GoodTypeID");	
			}

			//初始化列表
			if(!_column_list.ContainsKey("GoodTypeID"))
			{
				_column_list.Add("GoodTypeID","商品类型ID");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("GoodTypeID"))
			{
				// This spec repeats the arguments given to the query entry above, including the
				// non-empty second argument and number 5. If one is changed, the other must change
				// with it to keep the two in step.
				_list.Add("GoodTypeID",new EvlaRa.DataLib.CTableColumn("GoodTypeID","DictGoodType","Int",5));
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
				_list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",6));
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
				// The label differs from the key; only EditMode and ID reuse their keys as labels.
				_column_list.Add("SortID","排序ID");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("SortID"))
			{
				// SortID is spec number 7 and Status 8, following the registration order.
				_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",7));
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
				_column_list.Add("Status","状态ID");
			}

			//初始化列表显示集合
			if(!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",8));
			}


		}
		/// <summary>
		/// Returns a new object on each call, already registered with all eight names and the one
		/// query entry.
		/// </summary>
		public static CPara_2079 Instance()
		{
			return new CPara_2079();
		}
		#endregion

	}
}
