/*
 * Carries six input values, PropertyName, MainID, ModuleID, TemplateID, WhereSql and IsPureDict,
 * and registers each in the inherited CParaBase tables. Each gets a ParaProperty with its
 * SqlDbType, its name in _arraylist, a label in _column_list and a CTableColumn in _list, with
 * ordinals 1 to 6 in declaration order. All six use ParameterDirection.Input, so none is set up to
 * carry a value back. Objects come only from Instance(), which creates new lookup tables on every
 * call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Public
{
	public class CPara_250132 : CParaBase
	{
		private string     _PropertyName="";
		public string PropertyName
		{
			get
			{
				return _PropertyName; 
			}
			set
			{
				_PropertyName=value; 
			}
		}

		private int        _MainID;
		public int MainID
		{
			get
			{
				return _MainID; 
			}
			set
			{
				_MainID=value; 
			}
		}

		private int        _ModuleID;
		public int ModuleID
		{
			get
			{
				return _ModuleID; 
			}
			set
			{
				_ModuleID=value; 
			}
		}

		private int        _TemplateID;
		public int TemplateID
		{
			get
			{
				return _TemplateID; 
			}
			set
			{
				_TemplateID=value; 
			}
		}

		/// <summary>
		/// WhereSql is held as a string that starts empty and is registered as VarChar at ordinal
		/// 5.
		/// </summary>
		private string     _WhereSql="";
		public string WhereSql
		{
			get
			{
				return _WhereSql; 
			}
			set
			{
				_WhereSql=value; 
			}
		}

		/// <summary>
		/// IsPureDict is the only char value here. It defaults to '0' and is registered as
		/// SqlDbType.Char at ordinal 6.
		/// </summary>
		private char   _IsPureDict='0';
		public char IsPureDict
		{
			get
			{
				return _IsPureDict; 
			}
			set
			{
				_IsPureDict=value; 
			}
		}


		/// <summary>
		/// The private constructor fills the tables in declaration order. The Contains and
		/// ContainsKey checks only stop a repeated name from making Hashtable.Add throw.
		/// </summary>
		private CPara_250132()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();

			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			_propertycollection.Add(new ParaProperty("PropertyName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("PropertyName"))
			{
				_arraylist.Add("PropertyName");
			}
			if (!_column_list.ContainsKey("PropertyName"))
			{
				_column_list.Add("PropertyName","自定义表名");
			}
			if (!_list.ContainsKey("PropertyName"))
			{
				_list.Add("PropertyName",new CTableColumn("PropertyName","","VarChar",1));
			}

			_propertycollection.Add(new ParaProperty("MainID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("MainID"))
			{
				_arraylist.Add("MainID");
			}
			if (!_column_list.ContainsKey("MainID"))
			{
				// MainID is given the label text BillID rather than its own name, so looking up
				// "MainID" in _column_list yields "BillID".
				_column_list.Add("MainID","BillID");
			}
			if (!_list.ContainsKey("MainID"))
			{
				_list.Add("MainID",new CTableColumn("MainID","","Int",2));
			}

			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if (!_column_list.ContainsKey("ModuleID"))
			{
				// ModuleID's label here is its own text, separate from the ModuleID label used by
				// the class with nineteen values.
				_column_list.Add("ModuleID","自定义管理ID");
			}
			if (!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
			}

			_propertycollection.Add(new ParaProperty("TemplateID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("TemplateID"))
			{
				_arraylist.Add("TemplateID");
			}
			if (!_column_list.ContainsKey("TemplateID"))
			{
				_column_list.Add("TemplateID","模板ID");
			}
			if (!_list.ContainsKey("TemplateID"))
			{
				_list.Add("TemplateID",new CTableColumn("TemplateID","","Int",4));
			}

			_propertycollection.Add(new ParaProperty("WhereSql",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("WhereSql"))
			{
				_arraylist.Add("WhereSql");
			}
			if (!_column_list.ContainsKey("WhereSql"))
			{
				_column_list.Add("WhereSql","查询条件");
			}
			if (!_list.ContainsKey("WhereSql"))
			{
				_list.Add("WhereSql",new CTableColumn("WhereSql","","VarChar",5));
			}

			_propertycollection.Add(new ParaProperty("IsPureDict",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("IsPureDict"))
			{
				_arraylist.Add("IsPureDict");
			}
			if (!_column_list.ContainsKey("IsPureDict"))
			{
				_column_list.Add("IsPureDict","是否纯自定义字典");
			}
			if (!_list.ContainsKey("IsPureDict"))
			{
				_list.Add("IsPureDict",new CTableColumn("IsPureDict","","Char",6));
			}

		} 

		/// <summary>
		/// A new object and fresh tables are built on every call, with no caching.
		/// </summary>
		public static CPara_250132 Instance()
		{
			return new CPara_250132();
		}

	}
}
