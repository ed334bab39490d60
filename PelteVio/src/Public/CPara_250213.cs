/*
 * Describes ten database command parameters, from EditMode to Status, each a property with a
 * backing field. Instance() builds a new object, and its private constructor registers every
 * parameter in one pass, in declaration order. Each name goes into the parameter collection with
 * its direction and SqlDbType, the ordered name list, the caption table and the column table, with
 * ordinals 1 to 10. ID is registered as InputOutput and every other parameter as Input. Nothing is
 * added to the query collection here.
 */
using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;
namespace PelteVio.Public
{
	#region CPara_250213
	//++++++++++++++生成类CPara_250213的代码 Begin++++++++++++++++++++
	public class CPara_250213 : CParaBase
	{
		#region 属性定义
		private int _EditMode;
		public int EditMode
		{
			set{ _EditMode = value;}
			get{return _EditMode;}
		}
		/// <summary>
		/// ID is sent as InputOutput, so it is the one parameter here able to take a value back
		/// from the command; its caption is its own name.
		/// </summary>
		private int _ID;
		public int ID
		{
			set{ _ID = value;}
			get{return _ID;}
		}
		private int _DestModuleID;
		public int DestModuleID
		{
			set{ _DestModuleID = value;}
			get{return _DestModuleID;}
		}
		private int _SourceModuleID;
		public int SourceModuleID
		{
			set{ _SourceModuleID = value;}
			get{return _SourceModuleID;}
		}
		private int _EventKindID;
		public int EventKindID
		{
			set{ _EventKindID = value;}
			get{return _EventKindID;}
		}
		private string _EventKindName = "";
		public string EventKindName
		{
			set{ _EventKindName = value;}
			get{return _EventKindName;}
		}
		private string _EventFields = "";
		public string EventFields
		{
			set{ _EventFields = value;}
			get{return _EventFields;}
		}
		private string _Remarks = "";
		public string Remarks
		{
			set{ _Remarks = value;}
			get{return _Remarks;}
		}
		private int _SortID;
		public int SortID
		{
			set{ _SortID = value;}
			get{return _SortID;}
		}
		/// <summary>
		/// Status is the only Char parameter in this set. The string "Char" in its CTableColumn has
		/// to stay in step with SqlDbType.Char.
		/// </summary>
		private string _Status = "";
		public string Status
		{
			set{ _Status = value;}
			get{return _Status;}
		}
		#endregion
		//return new CPara_250213
		public static CPara_250213 Instance()
		{
			// Returns a new object on every call; nothing is shared between instances created
			// here.
			return new CPara_250213();
		}
		/// <summary>
		/// Every block below repeats the same four steps for one name. A new parameter needs its
		/// own block, a matching property and ordinal 11.
		/// </summary>
		private CPara_250213()
		{
			// The collections must exist before the first Add, which is why they are created ahead
			// of all registration.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			//添加参数_EditMode
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// With empty collections these guards pass on first use. They stop Hashtable.Add from
			// throwing on a duplicate key if a name is ever repeated below; the ParaProperty Add
			// has no guard.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			//添加参数_ID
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
				// The last CTableColumn argument is the position in declaration order. Hashtable
				// keeps no order of its own, so this number is what preserves it.
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			//添加参数_DestModuleID
			_propertycollection.Add(new ParaProperty("DestModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("DestModuleID"))
			{
				_arraylist.Add("DestModuleID");
			}
			if(!_column_list.ContainsKey("DestModuleID"))
			{
				_column_list.Add("DestModuleID","目标模块");
			}
			if(!_list.ContainsKey("DestModuleID"))
			{
				_list.Add("DestModuleID",new CTableColumn("DestModuleID","","Int",3));
			}
			//添加参数_SourceModuleID
			_propertycollection.Add(new ParaProperty("SourceModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SourceModuleID"))
			{
				_arraylist.Add("SourceModuleID");
			}
			if(!_column_list.ContainsKey("SourceModuleID"))
			{
				_column_list.Add("SourceModuleID","来源模块");
			}
			if(!_list.ContainsKey("SourceModuleID"))
			{
				_list.Add("SourceModuleID",new CTableColumn("SourceModuleID","","Int",4));
			}
			//添加参数_EventKindID
			_propertycollection.Add(new ParaProperty("EventKindID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EventKindID"))
			{
				_arraylist.Add("EventKindID");
			}
			if(!_column_list.ContainsKey("EventKindID"))
			{
				_column_list.Add("EventKindID","事件类型");
			}
			if(!_list.ContainsKey("EventKindID"))
			{
				_list.Add("EventKindID",new CTableColumn("EventKindID","","Int",5));
			}
			//添加参数_EventKindName
			_propertycollection.Add(new ParaProperty("EventKindName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("EventKindName"))
			{
				_arraylist.Add("EventKindName");
			}
			if(!_column_list.ContainsKey("EventKindName"))
			{
				_column_list.Add("EventKindName","事件类型名称");
			}
			if(!_list.ContainsKey("EventKindName"))
			{
				_list.Add("EventKindName",new CTableColumn("EventKindName","","VarChar",6));
			}
			//添加参数_EventFields
			_propertycollection.Add(new ParaProperty("EventFields",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("EventFields"))
			{
				_arraylist.Add("EventFields");
			}
			if(!_column_list.ContainsKey("EventFields"))
			{
				_column_list.Add("EventFields","事件指定字段");
			}
			if(!_list.ContainsKey("EventFields"))
			{
				_list.Add("EventFields",new CTableColumn("EventFields","","VarChar",7));
			}
			//添加参数_Remarks
			_propertycollection.Add(new ParaProperty("Remarks",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Remarks"))
			{
				_arraylist.Add("Remarks");
			}
			if(!_column_list.ContainsKey("Remarks"))
			{
				_column_list.Add("Remarks","备注");
			}
			if(!_list.ContainsKey("Remarks"))
			{
				_list.Add("Remarks",new CTableColumn("Remarks","","VarChar",8));
			}
			//添加参数_SortID
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","排序");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",9));
			}
			//添加参数_Status
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			// Status is registered with SqlDbType.Char, unlike the VarChar text parameters above
			// it.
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
				// Status ends the sequence at ordinal 10, matching its place as the last property
				// declared.
				_list.Add("Status",new CTableColumn("Status","","Char",10));
			}
		}
	}
	//--------生成类CPara_250213的代码 End--------------------

	#endregion
}
