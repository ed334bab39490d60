/*
 * Defines a parameter object with nine properties: edit mode, ID, two names, a country code, memo,
 * sort number, a one-character status and a decimal time zone. The private constructor registers
 * each property in order with the collections inherited from CParaBase: a ParaProperty with
 * direction and SqlDbType, a name in an ordered list, a caption, and a CTableColumn numbered by
 * position. CountryNo is also added to the query collection with a CTableColumn that names
 * DictCountry. Instance returns a freshly registered object on each call.
 */
using System;
using System.Data;
using System.Collections;


namespace PelteVio.Dict
{
	
	/// <summary>
	/// The collections used below all come from CParaBase, and this class assigns and fills them.
	/// </summary>
	public class CPara_2025:EvlaRa.DataLib.CParaBase 
	{
		/// <summary>
		/// The string fields default to "", the char Status defaults to '0', and the int and
		/// decimal fields default to 0.
		/// </summary>
		private string _Name="";
		private string _EName="";
		private string _CountryNo="";
		private string _Memo="";
		private char  _Status='0';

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
		public string Name
		{
			get{return _Name;}
			set{_Name=value;}
		}
		public string EName
		{
			get{return _EName;}
			set{_EName=value;}
		}
		public string CountryNo
		{
			get{return _CountryNo;}
			set{_CountryNo=value;}
		}
		public string Memo
		{
			get{return _Memo;}
			set{_Memo=value;}
		}
		private int _SortID;
		public int SortID
		{
			get{return _SortID;}
			set{_SortID=value;}
		}
		public char  Status
		{
			get{return _Status;}
			set{_Status=value;}
		}
		/// <summary>
		/// TimeZone is declared last and also registered last, taking position 9.
		/// </summary>
		private decimal _TimeZone;
		public decimal TimeZone
		{
			get{return _TimeZone;}
			set{_TimeZone=value;}
		}

		/// <summary>
		/// Private, so Instance is the only way to construct the object. The collections are set up
		/// before any registration, and block order fixes the _arraylist order and the CTableColumn
		/// positions: Name is 3, EName 4, CountryNo 5.
		/// </summary>
		private CPara_2025()
		{

			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			// This is the one class here that adds an entry to _qurycollection, for CountryNo
			// further down.
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();

			//参数定义声明
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,System.Data.SqlDbType.Int )); 
			// These checks avoid the ArgumentException that Hashtable.Add throws on an existing
			// key, so a name repeated in this constructor would be skipped rather than fail.
			if (!this._arraylist.Contains("EditMode"))
			{
				this._arraylist.Add("EditMode");				
			}
			if (!this._column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode","EditMode");								
			}
			if (!this._list.ContainsKey("EditMode"))
			{
				this._list.Add("EditMode" ,new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));				
			}
			// Only ID uses ParameterDirection.InputOutput, letting the parameter return a value
			// after execution in ADO.NET terms; every other entry is Input.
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
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Name",ParameterDirection.Input,System.Data.SqlDbType.VarChar )); 
			if (!this._arraylist.Contains("Name"))
			{
				this._arraylist.Add("Name");				
			}
			if (!this._column_list.ContainsKey("Name"))
			{
				this._column_list.Add("Name","港口");								
			}
			if (!this._list.ContainsKey("Name"))
			{
				this._list.Add("Name" ,new EvlaRa.DataLib.CTableColumn("Name","","VarChar",3));				
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EName",ParameterDirection.Input,System.Data.SqlDbType.VarChar )); 
			if (!this._arraylist.Contains("EName"))
			{
				this._arraylist.Add("EName");				
			}
			if (!this._column_list.ContainsKey("EName"))
			{
				this._column_list.Add("EName","英文名称");								
			}
			if (!this._list.ContainsKey("EName"))
			{
				this._list.Add("EName" ,new EvlaRa.DataLib.CTableColumn("EName","","VarChar",4));				
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CountryNo",ParameterDirection.Input,System.Data.SqlDbType.VarChar )); 
			// Along with the ordinary registration, CountryNo is added to _qurycollection through
			// CQueryShowPara.Instance. That CTableColumn has "DictCountry" as its second argument
			// and position 5. The _list entry below is built separately with the same arguments,
			// so the two structures hold different CTableColumn objects.
			_qurycollection.Add( EvlaRa.DataLib.CQueryShowPara.Instance( new EvlaRa.DataLib.CTableColumn("CountryNo","DictCountry","VarChar",5)) );
			if (!this._arraylist.Contains("CountryNo"))
			{
				this._arraylist.Add("CountryNo");				
			}
			if (!this._column_list.ContainsKey("CountryNo"))
			{
				this._column_list.Add("CountryNo","国家");								
			}
			if (!this._list.ContainsKey("CountryNo"))
			{
				// In this class only CountryNo has a non-empty second CTableColumn argument; the
				// other fields pass "".
				this._list.Add("CountryNo" ,new EvlaRa.DataLib.CTableColumn("CountryNo","DictCountry","VarChar",5));				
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
				this._list.Add("Memo" ,new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",6));				
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",ParameterDirection.Input,System.Data.SqlDbType.Int )); 
			if (!this._arraylist.Contains("SortID"))
			{
				this._arraylist.Add("SortID");				
			}
			if (!this._column_list.ContainsKey("SortID"))
			{
				this._column_list.Add("SortID","SortID");								
			}
			if (!this._list.ContainsKey("SortID"))
			{
				this._list.Add("SortID" ,new EvlaRa.DataLib.CTableColumn("SortID","","Int",7));				
			}
			// Status is registered as SqlDbType.Char with caption "IsDel", at position 8.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",ParameterDirection.Input,System.Data.SqlDbType.Char )); 
			if (!this._arraylist.Contains("Status"))
			{
				this._arraylist.Add("Status");				
			}
			if (!this._column_list.ContainsKey("Status"))
			{
				this._column_list.Add("Status","IsDel");								
			}
			if (!this._list.ContainsKey("Status"))
			{
				this._list.Add("Status" ,new EvlaRa.DataLib.CTableColumn("Status","","Char",8));				
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TimeZone",ParameterDirection.Input,System.Data.SqlDbType.Decimal )); 
			if (!this._arraylist.Contains("TimeZone"))
			{
				this._arraylist.Add("TimeZone");				
			}
			if (!this._column_list.ContainsKey("TimeZone"))
			{
				this._column_list.Add("TimeZone","时区");								
			}
			if (!this._list.ContainsKey("TimeZone"))
			{
				this._list.Add("TimeZone" ,new EvlaRa.DataLib.CTableColumn("TimeZone","","Decimal",9));				
			}
		}

		/// <summary>
		/// Every call creates and fills a new instance, including a new _qurycollection entry for
		/// CountryNo.
		/// </summary>
		public static CPara_2025 Instance()
		{
			return new CPara_2025();
		}
	}
}
