/*
 * Defines a parameter object with five values, each held in a plain property and also registered
 * by the private constructor. For every value the constructor adds a typed ParaProperty, appends
 * the name to an ordered list, maps the name to a label string and stores a CTableColumn. The last
 * argument of each CTableColumn counts 1 to 5 in registration order. Instance is the only way to
 * create an object.
 */
namespace PelteVio.Product{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using EvlaRa.DataLib;

	public class CPara_50068:CParaBase{
		private int _EditMode;
		public int EditMode {get{return _EditMode;}set{_EditMode=value;}}

		private int _ID;
		public int ID {get{return _ID;}set{_ID=value;}}

		/// <summary>
		/// Starts as an empty string, so reading it before any set gives "" rather than null; the
		/// setter stores whatever is passed, null included.
		/// </summary>
		private string _IsLimitSize="";
		public string IsLimitSize { 
			get{return _IsLimitSize;}
				set{
					_IsLimitSize=value;
				}				
		}

		private int _PhotoSize;
		public int PhotoSize {get{return _PhotoSize;}set{_PhotoSize=value;}}

		private string _Status="";
		public string Status { 
			get{return _Status;}
				set{
					_Status=value;
				}				
		}


		private CPara_50068(){
			this._propertycollection=ParaPropertyCollection.Instance();
			this._qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			this._propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!this._arraylist.Contains("EditMode")){this._arraylist.Add("EditMode");}
			if(!this._column_list.ContainsKey("EditMode")) {this._column_list.Add("EditMode","EditMode");}
			if(!this._list.ContainsKey("EditMode")){this._list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}
			// ID is the only parameter here declared InputOutput, so under ADO.NET a value can be
			// read back through it after execution; the other four are input only.
			this._propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!this._arraylist.Contains("ID")){this._arraylist.Add("ID");}
			if(!this._column_list.ContainsKey("ID")) {this._column_list.Add("ID","ID");}
			if(!this._list.ContainsKey("ID")){this._list.Add("ID",new CTableColumn("ID","","Int",2));}
			this._propertycollection.Add(new ParaProperty("IsLimitSize",ParameterDirection.Input,SqlDbType.Char));
			if(!this._arraylist.Contains("IsLimitSize")){this._arraylist.Add("IsLimitSize");}
			if(!this._column_list.ContainsKey("IsLimitSize")) {this._column_list.Add("IsLimitSize","是否限制");}
			// The type name "Char" passed to CTableColumn mirrors SqlDbType.Char on the
			// ParaProperty above, so a type change has to be made in both places.
			if(!this._list.ContainsKey("IsLimitSize")){this._list.Add("IsLimitSize",new CTableColumn("IsLimitSize","","Char",3));}
			this._propertycollection.Add(new ParaProperty("PhotoSize",ParameterDirection.Input,SqlDbType.Int));
			if(!this._arraylist.Contains("PhotoSize")){this._arraylist.Add("PhotoSize");}
			if(!this._column_list.ContainsKey("PhotoSize")) {this._column_list.Add("PhotoSize","图片大小");}
			if(!this._list.ContainsKey("PhotoSize")){this._list.Add("PhotoSize",new CTableColumn("PhotoSize","","Int",4));}
			this._propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if(!this._arraylist.Contains("Status")){this._arraylist.Add("Status");}
			if(!this._column_list.ContainsKey("Status")) {this._column_list.Add("Status","状态");}
			if(!this._list.ContainsKey("Status")){this._list.Add("Status",new CTableColumn("Status","","Char",5));}
		}
		public  static CPara_50068 Instance(){
			return new CPara_50068();
		}
	}
}
