/*
 * Defines a parameter object for the EvlaRa data layer with ten typed properties, whose private
 * constructor registers each property, in a fixed order, in collections inherited from CParaBase.
 * For each property name it does four things: it adds a ParaProperty giving the direction and SQL
 * type, appends the name to an ordered list, maps the name to a caption string, and stores a
 * CTableColumn with a type name and a position from 1 to 10. Callers get an instance only through
 * Instance, which builds all these structures fresh, and then set the properties.
 */
using System;
using System.Data;
using System.Collections;


namespace PelteVio.Dict
{
	
	/// <summary>
	/// The base class CParaBase supplies _propertycollection, _qurycollection, _list, _column_list
	/// and _arraylist, and this class assigns and fills them in its constructor.
	/// </summary>
	public class CPara_2019:EvlaRa.DataLib.CParaBase 
	{
		/// <summary>
		/// The string backing fields start as empty strings, so reading an unset text property
		/// returns "" rather than null.
		/// </summary>
		private string _EMoneyName="";
		private string _CMoneyName="";
		private string _Memo="";
		private string _Status="";
		private string _EDescription="";
		private string _OpCode="";
		private string _OpName="";

		/// <summary>
		/// EditMode and ID have no initializer, so both read 0 on a new instance.
		/// </summary>
		private int _EditMode;
		private int _ID;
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
		public string EMoneyName
		{
			get{return _EMoneyName;}
			set{_EMoneyName=value;}
		}
		public string CMoneyName
		{
			get{return _CMoneyName;}
			set{_CMoneyName=value;}
		}
		public string Memo
		{
			get{return _Memo;}
			set{_Memo=value;}
		}
		/// <summary>
		/// _SortID is declared here beside its property, but its registration position comes from
		/// the constructor: sixth, after Memo, so its CTableColumn gets position 6.
		/// </summary>
		private int _SortID;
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
		public string EDescription
		{
			get{return _EDescription;}
			set{_EDescription=value;}
		}
		public string OpCode
		{
			get{return _OpCode;}
			set{_OpCode=value;}
		}
		public string OpName
		{
			get{return _OpName;}
			set{_OpName=value;}
		}

		/// <summary>
		/// The constructor is private, so outside code must use Instance. It first replaces all
		/// five inherited collections and then registers the properties. The order of the
		/// registration blocks sets both the order of names in _arraylist and the position numbers
		/// passed to CTableColumn.
		/// </summary>
		private CPara_2019()
		{

			// _qurycollection is assigned here but gets no entries in this class.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list and _column_list are Hashtables keyed by property name, and Hashtable
			// enumeration does not follow insertion order. _arraylist is the only structure that
			// keeps the registration order.
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();

			//参数定义声明
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,System.Data.SqlDbType.Int )); 
			// Hashtable.Add throws ArgumentException when the key already exists, which these
			// checks avoid. In freshly created collections every check passes the first time a
			// name is added, and a repeated name would be skipped. The _propertycollection.Add
			// call is outside these checks.
			if (!this._arraylist.Contains("EditMode"))
			{
				this._arraylist.Add("EditMode");				
			}
			if (!this._column_list.ContainsKey("EditMode"))
			{
				// The second argument is the caption kept for the name. For EditMode and ID the
				// caption is the property name itself, while later fields use Chinese captions.
				this._column_list.Add("EditMode","EditMode");								
			}
			if (!this._list.ContainsKey("EditMode"))
			{
				this._list.Add("EditMode" ,new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));				
			}
			// ID is the only entry registered with ParameterDirection.InputOutput, which in
			// ADO.NET lets a parameter carry a value back after the command runs. Every other
			// entry is Input.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",ParameterDirection.InputOutput,System.Data.SqlDbType.Int )); 
			if (!this._arraylist.Contains("ID"))
			{
				this._arraylist.Add("ID");				
			}
			if (!this._column_list.ContainsKey("ID"))
			{
				this._column_list.Add("ID","ID");								
			}
			if (!this._list.ContainsKey("ID"))
			{
				this._list.Add("ID" ,new EvlaRa.DataLib.CTableColumn("ID","","Int",2));				
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EMoneyName",ParameterDirection.Input,System.Data.SqlDbType.VarChar )); 
			if (!this._arraylist.Contains("EMoneyName"))
			{
				this._arraylist.Add("EMoneyName");				
			}
			if (!this._column_list.ContainsKey("EMoneyName"))
			{
				this._column_list.Add("EMoneyName","英文币种");								
			}
			if (!this._list.ContainsKey("EMoneyName"))
			{
				// The second CTableColumn argument is empty for every field in this class. The
				// type-name string, here "VarChar", matches the SqlDbType given to the
				// ParaProperty above it.
				this._list.Add("EMoneyName" ,new EvlaRa.DataLib.CTableColumn("EMoneyName","","VarChar",3));				
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CMoneyName",ParameterDirection.Input,System.Data.SqlDbType.VarChar )); 
			if (!this._arraylist.Contains("CMoneyName"))
			{
				this._arraylist.Add("CMoneyName");				
			}
			if (!this._column_list.ContainsKey("CMoneyName"))
			{
				this._column_list.Add("CMoneyName","中文币种");								
			}
			if (!this._list.ContainsKey("CMoneyName"))
			{
				this._list.Add("CMoneyName" ,new EvlaRa.DataLib.CTableColumn("CMoneyName","","VarChar",4));				
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo",ParameterDirection.Input,System.Data.SqlDbType.VarChar )); 
			if (!this._arraylist.Contains("Memo"))
			{
				this._arraylist.Add("Memo");				
			}
			if (!this._column_list.ContainsKey("Memo"))
			{
				this._column_list.Add("Memo","备注");								
			}
			if (!this._list.ContainsKey("Memo"))
			{
				this._list.Add("Memo" ,new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",5));				
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",ParameterDirection.Input,System.Data.SqlDbType.Int )); 
			if (!this._arraylist.Contains("SortID"))
			{
				this._arraylist.Add("SortID");				
			}
			if (!this._column_list.ContainsKey("SortID"))
			{
				this._column_list.Add("SortID","排序");								
			}
			if (!this._list.ContainsKey("SortID"))
			{
				this._list.Add("SortID" ,new EvlaRa.DataLib.CTableColumn("SortID","","Int",6));				
			}
			// Status is a string property but is registered as SqlDbType.Char, with type name
			// "Char" and position 7.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",ParameterDirection.Input,System.Data.SqlDbType.Char )); 
			if (!this._arraylist.Contains("Status"))
			{
				this._arraylist.Add("Status");				
			}
			if (!this._column_list.ContainsKey("Status"))
			{
				this._column_list.Add("Status","状态");								
			}
			if (!this._list.ContainsKey("Status"))
			{
				this._list.Add("Status" ,new EvlaRa.DataLib.CTableColumn("Status","","Char",7));				
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EDescription",ParameterDirection.Input,System.Data.SqlDbType.VarChar )); 
			if (!this._arraylist.Contains("EDescription"))
			{
				this._arraylist.Add("EDescription");				
			}
			if (!this._column_list.ContainsKey("EDescription"))
			{
				this._column_list.Add("EDescription","英文描述");								
			}
			if (!this._list.ContainsKey("EDescription"))
			{
				this._list.Add("EDescription" ,new EvlaRa.DataLib.CTableColumn("EDescription","","VarChar",8));				
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",ParameterDirection.Input,System.Data.SqlDbType.VarChar )); 
			if (!this._arraylist.Contains("OpCode"))
			{
				this._arraylist.Add("OpCode");				
			}
			if (!this._column_list.ContainsKey("OpCode"))
			{
				this._column_list.Add("OpCode","变更人员");								
			}
			if (!this._list.ContainsKey("OpCode"))
			{
				this._list.Add("OpCode" ,new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",9));				
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpName",ParameterDirection.Input,System.Data.SqlDbType.VarChar )); 
			if (!this._arraylist.Contains("OpName"))
			{
				this._arraylist.Add("OpName");				
			}
			if (!this._column_list.ContainsKey("OpName"))
			{
				// OpCode and OpName get the same caption string, so their _column_list values are
				// identical even though their keys differ.
				this._column_list.Add("OpName","变更人员");								
			}
			if (!this._list.ContainsKey("OpName"))
			{
				this._list.Add("OpName" ,new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",10));				
			}
		}

		/// <summary>
		/// Each call builds a new object, so two callers never share property values or the
		/// Hashtables and ArrayList made in the constructor.
		/// </summary>
		public static CPara_2019 Instance()
		{
			return new CPara_2019();
		}
	}
}
