/*
 * Describes the parameter set of one database call, as an object derived from CParaBase: one
 * input, SourceID, held as a string property, and a run of ReturnValue fields with no backing
 * property. The private constructor fills four collections with the same steps for each name. The
 * static Instance method is the only way to get an object. Only the first registration of a name
 * reaches the three guarded collections, which matters here because SourceID is registered twice.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Desktop;
using System.Collections;
namespace PelteVio.Desktop
{
	public class CPara_260008 : CParaBase
	{
		/// <summary>
		/// Starts as an empty string, so a fresh object holds "" rather than null for the VarChar
		/// input registered below.
		/// </summary>
		private string _SourceID="";
		public string SourceID
		{
			get { return _SourceID; }
			set { _SourceID = value; }
		}
		/// <summary>
		/// Each block adds a ParaProperty with no check. It then guards the name list, the label
		/// table and the column table with Contains or ContainsKey, so a repeated name keeps its
		/// first entry in those three.
		/// </summary>
		private CPara_260008()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			// These three tables are created here for each object, so two objects from Instance
			// never share them.
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("SourceID",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SourceID"))
			{
				_arraylist.Add("SourceID");
			}
			if(!_column_list.ContainsKey("SourceID"))
			{
				_column_list.Add("SourceID","消息ID");
			}
			if(!_list.ContainsKey("SourceID"))
			{
				// The last argument is the column's ordinal, which counts up from 1 in
				// registration order; this entry stores SourceID with type VarChar and ordinal 1.
				_list.Add("SourceID",new CTableColumn("SourceID","","VarChar",1));
			}
			// ID is registered as a return value and has no C# property on this class to hold it.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			// SourceID is already a key from the Input block, so all three guards below are false.
			// Only the property collection gains this ReturnValue Int entry, _list keeps the
			// VarChar column with ordinal 1, and ordinal 3 is never stored.
			_propertycollection.Add(new ParaProperty("SourceID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("SourceID"))
			{
				_arraylist.Add("SourceID");
			}
			if(!_column_list.ContainsKey("SourceID"))
			{
				_column_list.Add("SourceID","消息ID");
			}
			if(!_list.ContainsKey("SourceID"))
			{
				_list.Add("SourceID",new CTableColumn("SourceID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("FieldName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("FieldName"))
			{
				_arraylist.Add("FieldName");
			}
			if(!_column_list.ContainsKey("FieldName"))
			{
				_column_list.Add("FieldName","字段名称");
			}
			if(!_list.ContainsKey("FieldName"))
			{
				_list.Add("FieldName",new CTableColumn("FieldName","","VarChar",4));
			}
			_propertycollection.Add(new ParaProperty("FieldDesc",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("FieldDesc"))
			{
				_arraylist.Add("FieldDesc");
			}
			if(!_column_list.ContainsKey("FieldDesc"))
			{
				_column_list.Add("FieldDesc","字段描述");
			}
			if(!_list.ContainsKey("FieldDesc"))
			{
				_list.Add("FieldDesc",new CTableColumn("FieldDesc","","VarChar",5));
			}
			_propertycollection.Add(new ParaProperty("DataType",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("DataType"))
			{
				_arraylist.Add("DataType");
			}
			if(!_column_list.ContainsKey("DataType"))
			{
				_column_list.Add("DataType","数据类型");
			}
			if(!_list.ContainsKey("DataType"))
			{
				_list.Add("DataType",new CTableColumn("DataType","","Int",6));
			}
			_propertycollection.Add(new ParaProperty("FieldType",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("FieldType"))
			{
				_arraylist.Add("FieldType");
			}
			if(!_column_list.ContainsKey("FieldType"))
			{
				_column_list.Add("FieldType","参数标志");
			}
			if(!_list.ContainsKey("FieldType"))
			{
				_list.Add("FieldType",new CTableColumn("FieldType","","Int",7));
			}
			_propertycollection.Add(new ParaProperty("FieldID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("FieldID"))
			{
				_arraylist.Add("FieldID");
			}
			if(!_column_list.ContainsKey("FieldID"))
			{
				_column_list.Add("FieldID","参数ID");
			}
			if(!_list.ContainsKey("FieldID"))
			{
				_list.Add("FieldID",new CTableColumn("FieldID","","Int",8));
			}
			_propertycollection.Add(new ParaProperty("FieldValue",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("FieldValue"))
			{
				_arraylist.Add("FieldValue");
			}
			if(!_column_list.ContainsKey("FieldValue"))
			{
				_column_list.Add("FieldValue","参数取值");
			}
			if(!_list.ContainsKey("FieldValue"))
			{
				_list.Add("FieldValue",new CTableColumn("FieldValue","","VarChar",9));
			}
			_propertycollection.Add(new ParaProperty("DictName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("DictName"))
			{
				_arraylist.Add("DictName");
			}
			if(!_column_list.ContainsKey("DictName"))
			{
				_column_list.Add("DictName","字典名称");
			}
			if(!_list.ContainsKey("DictName"))
			{
				_list.Add("DictName",new CTableColumn("DictName","","VarChar",10));
			}
		}
		/// <summary>
		/// Builds a new object on every call; nothing is cached between calls.
		/// </summary>
		public static CPara_260008 Instance()
		{
			return new CPara_260008();
		}
	}
}
