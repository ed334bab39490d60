/*
 * Describes a smaller seven-column record in the same way as the other class. Each column has a
 * typed field and a property, and the private constructor registers it into CParaBase's
 * collections as a ParaProperty, an ordered name, a caption and a CTableColumn with positions 1 to
 * 7. Instance is the only way to create one, and it returns a new object on each call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Produce
{
	public class CPara_90041 : CParaBase 
	{
		private int _EditMode;
		private int _ID;
		/// <summary>
		/// String fields start as "" and the int fields start at 0, so a new record has no nulls
		/// until a setter assigns one.
		/// </summary>
		private string _ModeName = "";
		private int _ModuleID;
		private string _Memo = "";
		private int _SortID;
		private string _Status = "";
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}
		public int ID
		{
			get{return _ID;}
			set{_ID=value;}
		}
		public string ModeName
		{
			get{return _ModeName;}
			set{_ModeName=value;}
		}
		public int ModuleID
		{
			get{return _ModuleID;}
			set{_ModuleID=value;}
		}
		public string Memo
		{
			get{return _Memo;}
			set{_Memo=value;}
		}
		public int SortID
		{
			get{return _SortID;}
			set{_SortID=value;}
		}
		public string Status
		{
			get{return _Status;}
			set{_Status=value;}
		}
		private CPara_90041()
		{
			 _propertycollection=ParaPropertyCollection.Instance();

			 _qurycollection=CQueryParaCollection.Instance();
            // These are created new per object, so the duplicate guards below only compare against
            // names added earlier in this constructor.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if( !_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
			if( !_column_list.ContainsKey("EditMode")){_column_list.Add("EditMode","EditMode");}
			if( !_list.ContainsKey("EditMode")){_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}
			// ID is the one InputOutput parameter here; unlike EditMode, its caption is a label
			// rather than its own name.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if( !_arraylist.Contains("ID")){_arraylist.Add("ID");}
			if( !_column_list.ContainsKey("ID")){_column_list.Add("ID","模板ID");}
			if( !_list.ContainsKey("ID")){_list.Add("ID",new CTableColumn("ID","","Int",2));}
			_propertycollection.Add(new ParaProperty("ModeName",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if( !_arraylist.Contains("ModeName")){_arraylist.Add("ModeName");}
			if( !_column_list.ContainsKey("ModeName")){_column_list.Add("ModeName","模板名称");}
			if( !_list.ContainsKey("ModeName")){_list.Add("ModeName",new CTableColumn("ModeName","","VarChar",3));}
			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if( !_arraylist.Contains("ModuleID")){_arraylist.Add("ModuleID");}
			if( !_column_list.ContainsKey("ModuleID")){_column_list.Add("ModuleID","模块ID");}
			if( !_list.ContainsKey("ModuleID")){_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",4));}
			_propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if( !_arraylist.Contains("Memo")){_arraylist.Add("Memo");}
			if( !_column_list.ContainsKey("Memo")){_column_list.Add("Memo","备注");}
			if( !_list.ContainsKey("Memo")){_list.Add("Memo",new CTableColumn("Memo","","VarChar",5));}
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if( !_arraylist.Contains("SortID")){_arraylist.Add("SortID");}
			if( !_column_list.ContainsKey("SortID")){_column_list.Add("SortID","排序");}
			if( !_list.ContainsKey("SortID")){_list.Add("SortID",new CTableColumn("SortID","","Int",6));}
			// Status is last, at position 7, and is the only Char column in this record.
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,System.Data.SqlDbType.Char));
			if( !_arraylist.Contains("Status")){_arraylist.Add("Status");}
			if( !_column_list.ContainsKey("Status")){_column_list.Add("Status","状态");}
			if( !_list.ContainsKey("Status")){_list.Add("Status",new CTableColumn("Status","","Char",7));}
		}
			/// <summary>
			/// Runs the private constructor on each call, so every returned object carries its own
			/// registrations.
			/// </summary>
			public static CPara_90041 Instance() 
			{
				return new CPara_90041();
			}
	}
}
