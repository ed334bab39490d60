/*
 * Defines a parameter object of eight values, from EditMode through Status, each held in a
 * property with a backing field and registered by the private constructor. For each value,
 * registration adds a ParaProperty with its direction and SqlDbType, appends the name to an
 * ordered ArrayList, maps the name to a label in one Hashtable and stores a CTableColumn in
 * another. The CTableColumn ordinals run 1 to 8 in the same order as the ArrayList, so list
 * position and ordinal agree.
 */
namespace PelteVio.Product{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using EvlaRa.DataLib;

	public class CPara_50070:CParaBase{
		private int _EditMode;
		public int EditMode {get{return _EditMode;}set{_EditMode=value;}}

		private int _ID;
		public int ID {get{return _ID;}set{_ID=value;}}

		private int _PartsExID;
		public int PartsExID {get{return _PartsExID;}set{_PartsExID=value;}}

		private int _ModuleID;
		public int ModuleID {get{return _ModuleID;}set{_ModuleID=value;}}

		private int _MainID;
		public int MainID {get{return _MainID;}set{_MainID=value;}}

		private string _RecGUID="";
		public string RecGUID { 
			get{return _RecGUID;}
				set{
					_RecGUID=value;
				}				
		}

		private int _SortID;
		public int SortID {get{return _SortID;}set{_SortID=value;}}

		private string _Status="";
		public string Status { 
			get{return _Status;}
				set{
					_Status=value;
				}				
		}


		/// <summary>
		/// The three collections are created empty here, before any registration, so every object
		/// gets its own lookups; the property and query collections come from their own Instance
		/// methods.
		/// </summary>
		private CPara_50070(){
			this._propertycollection=ParaPropertyCollection.Instance();
			this._qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			this._propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!this._arraylist.Contains("EditMode")){this._arraylist.Add("EditMode");}
			if(!this._column_list.ContainsKey("EditMode")) {this._column_list.Add("EditMode","EditMode");}
			if(!this._list.ContainsKey("EditMode")){this._list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}
			// ID alone is InputOutput, so under ADO.NET it can carry a value back after execution;
			// every other parameter in this class is Input only.
			this._propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!this._arraylist.Contains("ID")){this._arraylist.Add("ID");}
			if(!this._column_list.ContainsKey("ID")) {this._column_list.Add("ID","ID");}
			if(!this._list.ContainsKey("ID")){this._list.Add("ID",new CTableColumn("ID","","Int",2));}
			this._propertycollection.Add(new ParaProperty("PartsExID",ParameterDirection.Input,SqlDbType.Int));
			if(!this._arraylist.Contains("PartsExID")){this._arraylist.Add("PartsExID");}
			if(!this._column_list.ContainsKey("PartsExID")) {this._column_list.Add("PartsExID","配件ID");}
			if(!this._list.ContainsKey("PartsExID")){this._list.Add("PartsExID",new CTableColumn("PartsExID","","Int",3));}
			this._propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!this._arraylist.Contains("ModuleID")){this._arraylist.Add("ModuleID");}
			if(!this._column_list.ContainsKey("ModuleID")) {this._column_list.Add("ModuleID","模块ID");}
			if(!this._list.ContainsKey("ModuleID")){this._list.Add("ModuleID",new CTableColumn("ModuleID","","Int",4));}
			this._propertycollection.Add(new ParaProperty("MainID",ParameterDirection.Input,SqlDbType.Int));
			if(!this._arraylist.Contains("MainID")){this._arraylist.Add("MainID");}
			if(!this._column_list.ContainsKey("MainID")) {this._column_list.Add("MainID","主表ID");}
			if(!this._list.ContainsKey("MainID")){this._list.Add("MainID",new CTableColumn("MainID","","Int",5));}
			// RecGUID is passed as SqlDbType.Char, a fixed-length SQL Server type, while its
			// property defaults to "" and so is not null unless explicitly set so.
			this._propertycollection.Add(new ParaProperty("RecGUID",ParameterDirection.Input,SqlDbType.Char));
			if(!this._arraylist.Contains("RecGUID")){this._arraylist.Add("RecGUID");}
			if(!this._column_list.ContainsKey("RecGUID")) {this._column_list.Add("RecGUID","RecGUID");}
			if(!this._list.ContainsKey("RecGUID")){this._list.Add("RecGUID",new CTableColumn("RecGUID","","Char",6));}
			this._propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!this._arraylist.Contains("SortID")){this._arraylist.Add("SortID");}
			if(!this._column_list.ContainsKey("SortID")) {this._column_list.Add("SortID","排序");}
			if(!this._list.ContainsKey("SortID")){this._list.Add("SortID",new CTableColumn("SortID","","Int",7));}
			this._propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if(!this._arraylist.Contains("Status")){this._arraylist.Add("Status");}
			if(!this._column_list.ContainsKey("Status")) {this._column_list.Add("Status","Status");}
			// Status is the eighth and last entry. A parameter appended after it would repeat the
			// same four steps and take ordinal 9, keeping list position and ordinal aligned.
			if(!this._list.ContainsKey("Status")){this._list.Add("Status",new CTableColumn("Status","","Char",8));}
		}
		/// <summary>
		/// Each call builds a new object with fresh lookups, so two callers never share property
		/// values.
		/// </summary>
		public  static CPara_50070 Instance(){
			return new CPara_50070();
		}
	}
}
