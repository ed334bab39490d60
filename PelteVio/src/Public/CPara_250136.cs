/*
 * Holds EditMode, TemplateID, PropertyName, TemplateName and isdefault and registers them with the
 * CParaBase tables in declaration order. TemplateID goes through registration twice, first as
 * InputOutput and later as ReturnValue. The Contains and ContainsKey checks let only the first
 * pass reach _arraylist, _column_list and _list, while both ParaProperty objects are passed to
 * _propertycollection.Add. Instance() builds a fresh object on each call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Public
{
	public class CPara_250136 : CParaBase
	{
		private int        _EditMode;
		public int EditMode
		{
			get
			{
				return _EditMode; 
			}
			set
			{
				_EditMode=value; 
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

		private string     _TemplateName="";
		public string TemplateName
		{
			get
			{
				return _TemplateName; 
			}
			set
			{
				_TemplateName=value; 
			}
		}

		/// <summary>
		/// The property is named isdefault in lowercase, and the registered strings use the same
		/// casing. Hashtable keys here use the default case-sensitive string comparison, so
		/// "IsDefault" would be a different key.
		/// </summary>
		private char   _isdefault='0';
		public char isdefault
		{
			get
			{
				return _isdefault; 
			}
			set
			{
				_isdefault=value; 
			}
		}


		private CPara_250136()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();

			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}

			// TemplateID is the InputOutput value here, with ordinal 2 in _list.
			_propertycollection.Add(new ParaProperty("TemplateID",ParameterDirection.InputOutput,SqlDbType.Int));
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
				_list.Add("TemplateID",new CTableColumn("TemplateID","","Int",2));
			}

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
				_list.Add("PropertyName",new CTableColumn("PropertyName","","VarChar",3));
			}

			_propertycollection.Add(new ParaProperty("TemplateName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("TemplateName"))
			{
				_arraylist.Add("TemplateName");
			}
			if (!_column_list.ContainsKey("TemplateName"))
			{
				_column_list.Add("TemplateName","模板名称");
			}
			if (!_list.ContainsKey("TemplateName"))
			{
				_list.Add("TemplateName",new CTableColumn("TemplateName","","VarChar",4));
			}

			// TemplateID was already added at ordinal 2, so all three guards below are false.
			// _arraylist and _column_list keep one TemplateID entry, and _list keeps the
			// CTableColumn with ordinal 2, so ordinal 5 is never stored. The ReturnValue
			// ParaProperty is still passed to _propertycollection.Add, which has no such check.
			_propertycollection.Add(new ParaProperty("TemplateID",ParameterDirection.ReturnValue,SqlDbType.Int));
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
				_list.Add("TemplateID",new CTableColumn("TemplateID","","Int",5));
			}

			// isdefault gets ordinal 6, which leaves _list with ordinals 1 to 4 and 6 after the
			// skipped TemplateID entry above.
			_propertycollection.Add(new ParaProperty("isdefault",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("isdefault"))
			{
				_arraylist.Add("isdefault");
			}
			if (!_column_list.ContainsKey("isdefault"))
			{
				_column_list.Add("isdefault","是否默认");
			}
			if (!_list.ContainsKey("isdefault"))
			{
				_list.Add("isdefault",new CTableColumn("isdefault","","Char",6));
			}

		} 

		/// <summary>
		/// Returns a new object with newly built tables on every call.
		/// </summary>
		public static CPara_250136 Instance()
		{
			return new CPara_250136();
		}

	}
}
