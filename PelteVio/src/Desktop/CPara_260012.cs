/*
 * Holds the fourteen parameters of one database call, each backed by a property of the same name.
 * SourceID is the only InputOutput parameter and the rest are Input. The private constructor
 * registers each name in a fixed order through four steps: an unguarded ParaProperty add, then
 * guarded adds to the name list, label table and column table, giving ordinals 1 through 14. No
 * name repeats, so every guard adds its entry. The static Instance method is the only way to
 * create an object and returns a new one each call.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using PelteVio.Desktop;
using System.Collections;
namespace PelteVio.Desktop
{
	public class CPara_260012 : CParaBase
	{
		private int _EditMode;
		public int EditMode
		{
			get { return _EditMode; }
			set { _EditMode = value; }
		}
		/// <summary>
		/// SourceID is registered InputOutput, the only parameter here whose direction lets a value
		/// come back; it starts at 0.
		/// </summary>
		private int _SourceID;
		public int SourceID
		{
			get { return _SourceID; }
			set { _SourceID = value; }
		}
		private int _SourceType;
		public int SourceType
		{
			get { return _SourceType; }
			set { _SourceType = value; }
		}
		private int _DefineSourceID;
		public int DefineSourceID
		{
			get { return _DefineSourceID; }
			set { _DefineSourceID = value; }
		}
		private string _SourceName="";
		public string SourceName
		{
			get { return _SourceName; }
			set { _SourceName = value; }
		}
		/// <summary>
		/// Info is a string with an empty default, registered as VarChar at column ordinal 6.
		/// </summary>
		private string _Info="";
		public string Info
		{
			get { return _Info; }
			set { _Info = value; }
		}
		private int _ModuleID;
		public int ModuleID
		{
			get { return _ModuleID; }
			set { _ModuleID = value; }
		}
		private int _SortID;
		public int SortID
		{
			get { return _SortID; }
			set { _SortID = value; }
		}
		private string _Status="";
		public string Status
		{
			get { return _Status; }
			set { _Status = value; }
		}
		private int _ViewType;
		public int ViewType
		{
			get { return _ViewType; }
			set { _ViewType = value; }
		}
		/// <summary>
		/// GrpNo is a string rather than a number and is registered as VarChar.
		/// </summary>
		private string _GrpNo="";
		public string GrpNo
		{
			get { return _GrpNo; }
			set { _GrpNo = value; }
		}
		private int _Anchor;
		public int Anchor
		{
			get { return _Anchor; }
			set { _Anchor = value; }
		}
		/// <summary>
		/// Like Status, CanClick is a string held in a Char parameter and column; its default is an
		/// empty string.
		/// </summary>
		private string _CanClick="";
		public string CanClick
		{
			get { return _CanClick; }
			set { _CanClick = value; }
		}
		/// <summary>
		/// The lowercase name infoEx is the key in every collection. Hashtable string keys compare
		/// case-sensitively by default, so lookups must spell it exactly the same way.
		/// </summary>
		private string _infoEx="";
		public string infoEx
		{
			get { return _infoEx; }
			set { _infoEx = value; }
		}
		/// <summary>
		/// Registration order here fixes both the order of _arraylist and the ordinals in _list:
		/// EditMode is 1, SourceID is 2, and so on up to infoEx at 14.
		/// </summary>
		private CPara_260012()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			// New tables are built for each object, so labels and columns are not shared between
			// instances.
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
				// EditMode is the only parameter here that uses its own name as its label.
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("SourceID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("SourceID"))
			{
				_arraylist.Add("SourceID");
			}
			if(!_column_list.ContainsKey("SourceID"))
			{
				_column_list.Add("SourceID","来源ID");
			}
			if(!_list.ContainsKey("SourceID"))
			{
				_list.Add("SourceID",new CTableColumn("SourceID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("SourceType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SourceType"))
			{
				_arraylist.Add("SourceType");
			}
			if(!_column_list.ContainsKey("SourceType"))
			{
				// SourceType and ViewType get the same label text. _column_list is keyed by
				// parameter name, so both entries are stored and only the label repeats.
				_column_list.Add("SourceType","显示类型");
			}
			if(!_list.ContainsKey("SourceType"))
			{
				_list.Add("SourceType",new CTableColumn("SourceType","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("DefineSourceID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("DefineSourceID"))
			{
				_arraylist.Add("DefineSourceID");
			}
			if(!_column_list.ContainsKey("DefineSourceID"))
			{
				_column_list.Add("DefineSourceID","工作台来源编号");
			}
			if(!_list.ContainsKey("DefineSourceID"))
			{
				_list.Add("DefineSourceID",new CTableColumn("DefineSourceID","","Int",4));
			}
			_propertycollection.Add(new ParaProperty("SourceName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SourceName"))
			{
				_arraylist.Add("SourceName");
			}
			if(!_column_list.ContainsKey("SourceName"))
			{
				_column_list.Add("SourceName","来源名称");
			}
			if(!_list.ContainsKey("SourceName"))
			{
				_list.Add("SourceName",new CTableColumn("SourceName","","VarChar",5));
			}
			_propertycollection.Add(new ParaProperty("Info",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Info"))
			{
				_arraylist.Add("Info");
			}
			if(!_column_list.ContainsKey("Info"))
			{
				_column_list.Add("Info","来源SQL");
			}
			if(!_list.ContainsKey("Info"))
			{
				_list.Add("Info",new CTableColumn("Info","","VarChar",6));
			}
			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if(!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","来源模块");
			}
			if(!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",7));
			}
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","排序ID");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",8));
			}
			// Status is a string property but a Char parameter and column, at ordinal 9.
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
				_list.Add("Status",new CTableColumn("Status","","Char",9));
			}
			_propertycollection.Add(new ParaProperty("ViewType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ViewType"))
			{
				_arraylist.Add("ViewType");
			}
			if(!_column_list.ContainsKey("ViewType"))
			{
				_column_list.Add("ViewType","显示类型");
			}
			if(!_list.ContainsKey("ViewType"))
			{
				_list.Add("ViewType",new CTableColumn("ViewType","","Int",10));
			}
			_propertycollection.Add(new ParaProperty("GrpNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GrpNo"))
			{
				_arraylist.Add("GrpNo");
			}
			if(!_column_list.ContainsKey("GrpNo"))
			{
				_column_list.Add("GrpNo","组号");
			}
			if(!_list.ContainsKey("GrpNo"))
			{
				_list.Add("GrpNo",new CTableColumn("GrpNo","","VarChar",11));
			}
			_propertycollection.Add(new ParaProperty("Anchor",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("Anchor"))
			{
				_arraylist.Add("Anchor");
			}
			if(!_column_list.ContainsKey("Anchor"))
			{
				_column_list.Add("Anchor","位置");
			}
			if(!_list.ContainsKey("Anchor"))
			{
				// Anchor is an int with a default of 0, registered as Int at ordinal 12.
				_list.Add("Anchor",new CTableColumn("Anchor","","Int",12));
			}
			_propertycollection.Add(new ParaProperty("CanClick",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("CanClick"))
			{
				_arraylist.Add("CanClick");
			}
			if(!_column_list.ContainsKey("CanClick"))
			{
				_column_list.Add("CanClick","允许操作");
			}
			if(!_list.ContainsKey("CanClick"))
			{
				_list.Add("CanClick",new CTableColumn("CanClick","","Char",13));
			}
			_propertycollection.Add(new ParaProperty("infoEx",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("infoEx"))
			{
				_arraylist.Add("infoEx");
			}
			if(!_column_list.ContainsKey("infoEx"))
			{
				_column_list.Add("infoEx","来源信息条件");
			}
			if(!_list.ContainsKey("infoEx"))
			{
				_list.Add("infoEx",new CTableColumn("infoEx","","VarChar",14));
			}
		}
		/// <summary>
		/// Each call constructs a new object and runs the full registration again.
		/// </summary>
		public static CPara_260012 Instance()
		{
			return new CPara_260012();
		}
	}
}
