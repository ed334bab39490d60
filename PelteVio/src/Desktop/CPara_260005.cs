/*
 * Builds the parameter set for one record of twelve named values. Each value is registered in four
 * parallel structures inherited from CParaBase: a ParaProperty holding its ParameterDirection and
 * SqlDbType, an ordered name list, a name-to-label table, and a name-to-CTableColumn table holding
 * a type text and a sequence number. The private constructor fills all four in a fixed order.
 * Instance is the only way to get an object, and it runs that constructor again on every call.
 * Callers then set the matching C# properties on the returned object.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Desktop
{
	/******************************************************************
	*装载工作台数据映射关系明细表的数据
	******************************************************************/

	public class CPara_260005 : EvlaRa.DataLib.CParaBase
	{
		#region 属性
		/// <summary>
		/// The backing fields start at type defaults: 0 for the ints, an empty string for the
		/// strings and '0' for FieldUse. A property read before any set therefore returns one of
		/// those values rather than null.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// ID is the one entry registered below as InputOutput rather than Input, so it is the only
		/// value in this set whose parameter direction also lets a value come back.
		/// </summary>
		private int _ID;
		private int _SourceID;
		private string _FieldName = "";
		private string _FieldDesc = "";
		private int _DataType;
		private int _FieldID;
		private string _FieldValue = "";
		/// <summary>
		/// FieldUse is a single char, registered as SqlDbType.Char with type text "Char", unlike
		/// the string fields registered as VarChar.
		/// </summary>
		private char _FieldUse = '0';
		private int _SortID;
		private string _DictName = "";
		private int _WebFlag;

		public int EditMode
		{
			get{return _EditMode;}
			set{ _EditMode=value;}
		}
		public int ID
		{
			get{return _ID;}
			set{ _ID=value;}
		}
		public int SourceID
		{
			get{return _SourceID;}
			set{ _SourceID=value;}
		}
		public string FieldName
		{
			get{return _FieldName;}
			set{ _FieldName=value;}
		}
		public string FieldDesc
		{
			get{return _FieldDesc;}
			set{ _FieldDesc=value;}
		}
		public int DataType
		{
			get{return _DataType;}
			set{ _DataType=value;}
		}
		public int FieldID
		{
			get{return _FieldID;}
			set{ _FieldID=value;}
		}
		public string FieldValue
		{
			get{return _FieldValue;}
			set{ _FieldValue=value;}
		}
		public char FieldUse
		{
			get{return _FieldUse;}
			set{ _FieldUse=value;}
		}
		public int SortID
		{
			get{return _SortID;}
			set{ _SortID=value;}
		}
		public string DictName
		{
			get{return _DictName;}
			set{ _DictName=value;}
		}
		public int WebFlag
		{
			get{return _WebFlag;}
			set{ _WebFlag=value;}
		}
		#endregion
		
		/// <summary>
		/// The constructor is private, so objects are built only through Instance. The two
		/// Hashtables and the ArrayList are created new here before any entry is added.
		/// </summary>
		private CPara_260005()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();

			// _list and _column_list are keyed by the property name. _arraylist keeps names in the
			// order they are added, so the order of the blocks below, from EditMode to WebFlag, is
			// their order in that list.
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();		

			// Every block repeats the same four steps, all using one name string. Each Add is
			// guarded by a Contains check because Hashtable.Add throws ArgumentException on an
			// existing key. All twelve names here differ, so every guard passes. A new value needs
			// all four steps.
			_propertycollection.Add(new ParaProperty("EditMode" , ParameterDirection.Input , SqlDbType.Int ));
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
				// The last CTableColumn argument is a sequence number that rises by one per block,
				// from 1 for EditMode to 12 for WebFlag, so a value appended after WebFlag would
				// take 13. The third argument repeats the SqlDbType name as text.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("ID" , ParameterDirection.InputOutput , SqlDbType.Int ));
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if (!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("SourceID" , ParameterDirection.Input , SqlDbType.Int ));
			if (!_arraylist.Contains("SourceID"))
			{
				_arraylist.Add("SourceID");
			}
			if (!_column_list.ContainsKey("SourceID"))
			{
				// The second argument is the label stored for the name. EditMode, ID, SortID and
				// WebFlag use their own name as label; the other entries have a separate label.
				_column_list.Add("SourceID","信息来源ID");
			}
			if (!_list.ContainsKey("SourceID"))
			{
				_list.Add("SourceID",new CTableColumn("SourceID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("FieldName" , ParameterDirection.Input , SqlDbType.VarChar ));
			if (!_arraylist.Contains("FieldName"))
			{
				_arraylist.Add("FieldName");
			}
			if (!_column_list.ContainsKey("FieldName"))
			{
				_column_list.Add("FieldName","字段名称");
			}
			if (!_list.ContainsKey("FieldName"))
			{
				_list.Add("FieldName",new CTableColumn("FieldName","","VarChar",4));
			}
			_propertycollection.Add(new ParaProperty("FieldDesc" , ParameterDirection.Input , SqlDbType.VarChar ));
			if (!_arraylist.Contains("FieldDesc"))
			{
				_arraylist.Add("FieldDesc");
			}
			if (!_column_list.ContainsKey("FieldDesc"))
			{
				_column_list.Add("FieldDesc","字段描述");
			}
			if (!_list.ContainsKey("FieldDesc"))
			{
				_list.Add("FieldDesc",new CTableColumn("FieldDesc","","VarChar",5));
			}
			_propertycollection.Add(new ParaProperty("DataType" , ParameterDirection.Input , SqlDbType.Int ));
			if (!_arraylist.Contains("DataType"))
			{
				_arraylist.Add("DataType");
			}
			if (!_column_list.ContainsKey("DataType"))
			{
				_column_list.Add("DataType","数据类型");
			}
			if (!_list.ContainsKey("DataType"))
			{
				_list.Add("DataType",new CTableColumn("DataType","","Int",6));
			}
			_propertycollection.Add(new ParaProperty("FieldID" , ParameterDirection.Input , SqlDbType.Int ));
			if (!_arraylist.Contains("FieldID"))
			{
				_arraylist.Add("FieldID");
			}
			if (!_column_list.ContainsKey("FieldID"))
			{
				_column_list.Add("FieldID","参数ID");
			}
			if (!_list.ContainsKey("FieldID"))
			{
				_list.Add("FieldID",new CTableColumn("FieldID","","Int",7));
			}
			_propertycollection.Add(new ParaProperty("FieldValue" , ParameterDirection.Input , SqlDbType.VarChar ));
			if (!_arraylist.Contains("FieldValue"))
			{
				_arraylist.Add("FieldValue");
			}
			if (!_column_list.ContainsKey("FieldValue"))
			{
				_column_list.Add("FieldValue","参数取值");
			}
			if (!_list.ContainsKey("FieldValue"))
			{
				_list.Add("FieldValue",new CTableColumn("FieldValue","","VarChar",8));
			}
			_propertycollection.Add(new ParaProperty("FieldUse" , ParameterDirection.Input , SqlDbType.Char ));
			if (!_arraylist.Contains("FieldUse"))
			{
				_arraylist.Add("FieldUse");
			}
			if (!_column_list.ContainsKey("FieldUse"))
			{
				_column_list.Add("FieldUse","是否使用");
			}
			if (!_list.ContainsKey("FieldUse"))
			{
				_list.Add("FieldUse",new CTableColumn("FieldUse","","Char",9));
			}
			_propertycollection.Add(new ParaProperty("SortID" , ParameterDirection.Input , SqlDbType.Int ));
			if (!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if (!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","SortID");
			}
			if (!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",10));
			}
			_propertycollection.Add(new ParaProperty("DictName" , ParameterDirection.Input , SqlDbType.VarChar ));
			if (!_arraylist.Contains("DictName"))
			{
				_arraylist.Add("DictName");
			}
			if (!_column_list.ContainsKey("DictName"))
			{
				_column_list.Add("DictName","字典名称");
			}
			if (!_list.ContainsKey("DictName"))
			{
				_list.Add("DictName",new CTableColumn("DictName","","VarChar",11));
			}
			_propertycollection.Add(new ParaProperty("WebFlag" , ParameterDirection.Input , SqlDbType.Int ));
			if (!_arraylist.Contains("WebFlag"))
			{
				_arraylist.Add("WebFlag");
			}
			if (!_column_list.ContainsKey("WebFlag"))
			{
				_column_list.Add("WebFlag","WebFlag");
			}
			if (!_list.ContainsKey("WebFlag"))
			{
				_list.Add("WebFlag",new CTableColumn("WebFlag","","Int",12));
			}
		}

		/// <summary>
		/// Returns a newly constructed object on every call, not a cached one, so values set on one
		/// instance are not seen through another.
		/// </summary>
		public static CPara_260005 Instance()
		{
			return new CPara_260005();
		}
	}
}
