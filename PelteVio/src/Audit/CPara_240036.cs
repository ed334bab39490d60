/*
 * Describes six parameters (EditMode, ID, ExecType, FieldName, IsVisible, SortID) with their
 * directions and SQL types, and keeps a value for each in a property. The private constructor
 * fills the five inherited collections in one pass, one block per name. Objects come only from
 * Instance(), which runs that constructor.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
namespace PelteVio.Audit
{
	/// <summary>
	/// 功能ID参数类.
	/// @date:2012-08-20
	/// </summary>
	public class CPara_240036 : CParaBase
	{
		/// <summary>
		/// The backing fields start at 0 for the ints, "" for FieldName and '0' for IsVisible, so a
		/// property that is never set still carries that value.
		/// </summary>
		private int _EditMode;
		public int EditMode 
		{
			get{return _EditMode;} 
			set{_EditMode= value;}
		}

		private int _ID;
		public int ID 
		{
			get{return _ID;} 
			set{_ID= value;}
		}

		private int _ExecType;
		public int ExecType 
		{
			get{return _ExecType;} 
			set{_ExecType= value;}
		}

		private string _FieldName="";
		public string FieldName 
		{
			get{return _FieldName;} 
			set{_FieldName= value;}
		}

		private char _IsVisible='0';
		public char IsVisible 
		{
			get{return _IsVisible;} 
			set{_IsVisible= value;}
		}

		private int _SortID;
		public int SortID 
		{
			get{return _SortID;} 
			set{_SortID= value;}
		}

		//构造函数
		private CPara_240036()
		{
			// These collections are assigned before any block below runs, because every block
			// writes into all of them.
			_propertycollection = ParaPropertyCollection.Instance();
			//构造查询条件集合
			_qurycollection = CQueryParaCollection.Instance();

			// Each object gets its own new Hashtables and ArrayList, so two instances never share
			// column entries.
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();

    		#region 构造列程序

			// Each block has the same steps: add a ParaProperty, then the name to _arraylist, a
			// name-to-text pair to _column_list and a CTableColumn to _list. The ContainsKey
			// checks matter because Hashtable.Add throws ArgumentException on a key that is
			// already present.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
				_arraylist.Add("EditMode");
			if(!_column_list.ContainsKey("EditMode"))
				_column_list.Add("EditMode","EditMode");
			if(!_list.ContainsKey("EditMode"))
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));

			// ID is the only InputOutput entry here; the other five are Input.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
				_arraylist.Add("ID");
			if(!_column_list.ContainsKey("ID"))
				_column_list.Add("ID","");
			if(!_list.ContainsKey("ID"))
				_list.Add("ID",new CTableColumn("ID","","Int",2));

			_propertycollection.Add(new ParaProperty("ExecType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ExecType"))
				_arraylist.Add("ExecType");
			if(!_column_list.ContainsKey("ExecType"))
				_column_list.Add("ExecType","执行类型");
			if(!_list.ContainsKey("ExecType"))
				_list.Add("ExecType",new CTableColumn("ExecType","","Int",3));

			_propertycollection.Add(new ParaProperty("FieldName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FieldName"))
				_arraylist.Add("FieldName");
			if(!_column_list.ContainsKey("FieldName"))
				_column_list.Add("FieldName","字段名");
			if(!_list.ContainsKey("FieldName"))
				_list.Add("FieldName",new CTableColumn("FieldName","","VarChar",4));

			_propertycollection.Add(new ParaProperty("IsVisible",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsVisible"))
				_arraylist.Add("IsVisible");
			if(!_column_list.ContainsKey("IsVisible"))
				_column_list.Add("IsVisible","是否显示");
			// The last CTableColumn argument is a literal ordinal. This file uses 1 to 4, then 6
			// and 7, so a new column's number has to be chosen by hand.
			if(!_list.ContainsKey("IsVisible"))
				_list.Add("IsVisible",new CTableColumn("IsVisible","","Char",6));

			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
				_arraylist.Add("SortID");
			if(!_column_list.ContainsKey("SortID"))
				_column_list.Add("SortID","排序ID");
			if(!_list.ContainsKey("SortID"))
				_list.Add("SortID",new CTableColumn("SortID","","Int",7));

			#endregion
		}
	
		#region 自定义方法

		/// <summary>
		/// 加一实例化方法
		/// </summary>
		/// <returns></returns>
		public static CPara_240036 Instance()
		{
			// Each call builds a new object with freshly filled collections.
			return new CPara_240036();
		}
		#endregion
	}
}
