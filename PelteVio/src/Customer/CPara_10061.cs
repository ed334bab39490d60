/*
 * Defines the five parameters for a call keyed by EditMode and by an ID that can be read back,
 * together with OpCode, ChildOpCode and SortID. The private constructor enters each name into the
 * parameter collection, the ordered name list, the label table and the column table, numbering the
 * columns 1 to 5 in registration order. Instance creates a new object each time it is called.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Customer
{
    public class CPara_10061:EvlaRa.DataLib.CParaBase
	{
		private             int _EditMode;
		public int EditMode
		{
			get { return _EditMode; }
			set { _EditMode = value; }
		}
		private             int _ID;
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		/// <summary>
		/// OpCode and ChildOpCode start as empty strings, not null, while the int fields start at
		/// 0.
		/// </summary>
		private string _OpCode = "";
		public string OpCode
		{
			get { return _OpCode; }
			set { _OpCode = value; }
		}
		private string _ChildOpCode = "";
		public string ChildOpCode
		{
			get { return _ChildOpCode; }
			set { _ChildOpCode = value; }
		}
		private             int _SortID;
		public int SortID
		{
			get { return _SortID; }
			set { _SortID = value; }
		}
		private CPara_10061()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
				// Every entry in this set has a non-empty label, and EditMode and ID use their own
				// names as labels.
				_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, System.Data.SqlDbType.Int)); 
				if(!_arraylist.Contains("EditMode"))
      				{_arraylist.Add("EditMode");}
	   			if(!_column_list.ContainsKey("EditMode"))
					{_column_list.Add("EditMode","EditMode" );}
	   			if(!_list.ContainsKey("EditMode"))
	   			{_list.Add("EditMode",new CTableColumn("EditMode","","Int",1) );}
				// ID is the only InputOutput entry, so the call can return a value through it as
				// well as receive one. The rest are Input.
				_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, System.Data.SqlDbType.Int)); 
				if(!_arraylist.Contains("ID"))
      				{_arraylist.Add("ID");}
	   			if(!_column_list.ContainsKey("ID"))
					{_column_list.Add("ID","ID" );}
	   			if(!_list.ContainsKey("ID"))
	   			{_list.Add("ID",new CTableColumn("ID","","Int",2) );}
				_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, System.Data.SqlDbType.VarChar)); 
				if(!_arraylist.Contains("OpCode"))
      				{_arraylist.Add("OpCode");}
	   			if(!_column_list.ContainsKey("OpCode"))
					{_column_list.Add("OpCode","操作员" );}
	   			if(!_list.ContainsKey("OpCode"))
	   			{_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",3) );}
				_propertycollection.Add(new ParaProperty("ChildOpCode", ParameterDirection.Input, System.Data.SqlDbType.VarChar)); 
				if(!_arraylist.Contains("ChildOpCode"))
      				{_arraylist.Add("ChildOpCode");}
	   			if(!_column_list.ContainsKey("ChildOpCode"))
					{_column_list.Add("ChildOpCode","下属操作员" );}
	   			if(!_list.ContainsKey("ChildOpCode"))
	   			{_list.Add("ChildOpCode",new CTableColumn("ChildOpCode","","VarChar",4) );}
				_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, System.Data.SqlDbType.Int)); 
				if(!_arraylist.Contains("SortID"))
      				{_arraylist.Add("SortID");}
	   			if(!_column_list.ContainsKey("SortID"))
					{_column_list.Add("SortID","排序ID" );}
	   			if(!_list.ContainsKey("SortID"))
	   			{_list.Add("SortID",new CTableColumn("SortID","","Int",5) );}
		}
		/// <summary>
		/// The constructor is private, so this is how code outside the class gets an instance. Each
		/// call builds new hashtables and a new name list rather than sharing them.
		/// </summary>
		public static CPara_10061 Instance()
		{  
			 return new CPara_10061();    
		}
	}
}
