/*
 * Holds the four input parameters EditMode, MsgID, MsgTaskType and MsgName for one database call.
 * Each has a property and is registered in the constructor with its SqlDbType, a label and an
 * ordinal from 1 to 4. Objects come only from the static Instance method, which returns a new
 * object per call.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Desktop;
using System.Collections;
namespace PelteVio.Desktop
{
	public class CPara_260009 : CParaBase
	{
		/// <summary>
		/// An int field, so EditMode holds 0 until it is set.
		/// </summary>
		private int _EditMode;
		public int EditMode
		{
			get { return _EditMode; }
			set { _EditMode = value; }
		}
		private int _MsgID;
		public int MsgID
		{
			get { return _MsgID; }
			set { _MsgID = value; }
		}
		private int _MsgTaskType;
		public int MsgTaskType
		{
			get { return _MsgTaskType; }
			set { _MsgTaskType = value; }
		}
		private string _MsgName="";
		public string MsgName
		{
			get { return _MsgName; }
			set { _MsgName = value; }
		}
		/// <summary>
		/// Names are registered in the order EditMode, MsgID, MsgTaskType, MsgName. That order
		/// fixes their positions in _arraylist and gives them ordinals 1 to 4 in _list. No name
		/// repeats, so every guard adds its entry.
		/// </summary>
		private CPara_260009()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				// EditMode uses its own name as its label; the other three get separate
				// descriptive text.
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("MsgID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("MsgID"))
			{
				_arraylist.Add("MsgID");
			}
			if(!_column_list.ContainsKey("MsgID"))
			{
				_column_list.Add("MsgID","消息ID");
			}
			if(!_list.ContainsKey("MsgID"))
			{
				_list.Add("MsgID",new CTableColumn("MsgID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("MsgTaskType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("MsgTaskType"))
			{
				_arraylist.Add("MsgTaskType");
			}
			if(!_column_list.ContainsKey("MsgTaskType"))
			{
				_column_list.Add("MsgTaskType","任务类型");
			}
			if(!_list.ContainsKey("MsgTaskType"))
			{
				_list.Add("MsgTaskType",new CTableColumn("MsgTaskType","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("MsgName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("MsgName"))
			{
				_arraylist.Add("MsgName");
			}
			if(!_column_list.ContainsKey("MsgName"))
			{
				_column_list.Add("MsgName","消息名称");
			}
			if(!_list.ContainsKey("MsgName"))
			{
				// VarChar matches the string property MsgName, whose default is an empty string.
				_list.Add("MsgName",new CTableColumn("MsgName","","VarChar",4));
			}
		}
		/// <summary>
		/// Each call constructs a new object and runs the whole registration again.
		/// </summary>
		public static CPara_260009 Instance()
		{
			return new CPara_260009();
		}
	}
}
