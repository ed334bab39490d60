/*
 * Holds the ten parameters of one database call, each backed by a property of the same name. All
 * are Input except ID, which is InputOutput. The private constructor registers them in a fixed
 * order, giving each a ParaProperty, a place in the name list, a label and a CTableColumn, with
 * ordinals 1 through 10. No name repeats, so every guard finds its key absent and adds it. The
 * static Instance method returns a new object on each call.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Desktop;
using System.Collections;
namespace PelteVio.Desktop
{
	public class CPara_260010 : CParaBase
	{
		private int _EditMode;
		public int EditMode
		{
			get { return _EditMode; }
			set { _EditMode = value; }
		}
		/// <summary>
		/// ID is registered as InputOutput, the only parameter here whose direction lets a value
		/// come back from the call; it holds 0 until set.
		/// </summary>
		private int _ID;
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private int _SourceID;
		public int SourceID
		{
			get { return _SourceID; }
			set { _SourceID = value; }
		}
		private int _ModuleID;
		public int ModuleID
		{
			get { return _ModuleID; }
			set { _ModuleID = value; }
		}
		private int _EventID;
		public int EventID
		{
			get { return _EventID; }
			set { _EventID = value; }
		}
		private string _EventName="";
		public string EventName
		{
			get { return _EventName; }
			set { _EventName = value; }
		}
		private string _EventDesc="";
		public string EventDesc
		{
			get { return _EventDesc; }
			set { _EventDesc = value; }
		}
		/// <summary>
		/// Defaults to the character '0' and is registered with SqlDbType.Char, so an untouched
		/// object carries '0' rather than a null char.
		/// </summary>
		private char _EventUse='0';
		public char EventUse
		{
			get { return _EventUse; }
			set { _EventUse = value; }
		}
		private int _SortID;
		public int SortID
		{
			get { return _SortID; }
			set { _SortID = value; }
		}
		/// <summary>
		/// Status is a string here but is registered as SqlDbType.Char in both the property
		/// collection and the column table, with an empty string as its default.
		/// </summary>
		private string _Status="";
		public string Status
		{
			get { return _Status; }
			set { _Status = value; }
		}
		/// <summary>
		/// Each name goes through four steps in turn: an unguarded Add to the property collection,
		/// then guarded adds to _arraylist, _column_list and _list. The guards only matter if a
		/// name is repeated.
		/// </summary>
		private CPara_260010()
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
				// EditMode and SortID use their own names as labels; the other eight have separate
				// descriptive text.
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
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
				// The fourth CTableColumn argument is the ordinal, which follows registration
				// order; ID gets 2.
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("SourceID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SourceID"))
			{
				_arraylist.Add("SourceID");
			}
			if(!_column_list.ContainsKey("SourceID"))
			{
				_column_list.Add("SourceID","信息来源ID");
			}
			if(!_list.ContainsKey("SourceID"))
			{
				_list.Add("SourceID",new CTableColumn("SourceID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if(!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","模块ID");
			}
			if(!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",4));
			}
			_propertycollection.Add(new ParaProperty("EventID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EventID"))
			{
				_arraylist.Add("EventID");
			}
			if(!_column_list.ContainsKey("EventID"))
			{
				_column_list.Add("EventID","事件ID");
			}
			if(!_list.ContainsKey("EventID"))
			{
				_list.Add("EventID",new CTableColumn("EventID","","Int",5));
			}
			_propertycollection.Add(new ParaProperty("EventName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("EventName"))
			{
				_arraylist.Add("EventName");
			}
			if(!_column_list.ContainsKey("EventName"))
			{
				_column_list.Add("EventName","事件名称");
			}
			if(!_list.ContainsKey("EventName"))
			{
				_list.Add("EventName",new CTableColumn("EventName","","VarChar",6));
			}
			_propertycollection.Add(new ParaProperty("EventDesc",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("EventDesc"))
			{
				_arraylist.Add("EventDesc");
			}
			if(!_column_list.ContainsKey("EventDesc"))
			{
				_column_list.Add("EventDesc","事件描述");
			}
			if(!_list.ContainsKey("EventDesc"))
			{
				_list.Add("EventDesc",new CTableColumn("EventDesc","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("EventUse",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("EventUse"))
			{
				_arraylist.Add("EventUse");
			}
			if(!_column_list.ContainsKey("EventUse"))
			{
				_column_list.Add("EventUse","是否使用");
			}
			if(!_list.ContainsKey("EventUse"))
			{
				_list.Add("EventUse",new CTableColumn("EventUse","","Char",8));
			}
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","SortID");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",9));
			}
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			if(!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status","状态");
			}
			if(!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new CTableColumn("Status","","Char",10));
			}
		}
		/// <summary>
		/// Returns a new object on each call, so values set on one object do not carry over to the
		/// next.
		/// </summary>
		public static CPara_260010 Instance()
		{
			return new CPara_260010();
		}
	}
}
