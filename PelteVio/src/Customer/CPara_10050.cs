/*
 * Holds the three parameters for a database call that takes a CustID and an OpCode and has
 * OldOpCode as InputOutput. The private constructor enters each name into the parameter
 * collection, the ordered name list, the label table and the column table, numbering the columns 1
 * to 3 in registration order. Instance returns a new object on each call.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Customer
{
    public class CPara_10050:EvlaRa.DataLib.CParaBase
	{
		private             int _CustID;
		public int CustID
		{
			get { return _CustID; }
			set { _CustID = value; }
		}
		private             string _OpCode = "";
		public string OpCode
		{
			get { return _OpCode; }
			set { _OpCode = value; }
		}
		private             string _OldOpCode = "";
		public string OldOpCode
		{
			get { return _OldOpCode; }
			set { _OldOpCode = value; }
		}
		private CPara_10050()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
				_propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, System.Data.SqlDbType.Int)); 
				if(!_arraylist.Contains("CustID"))
      				{_arraylist.Add("CustID");}
	   			if(!_column_list.ContainsKey("CustID"))
					{_column_list.Add("CustID","" );}
	   			if(!_list.ContainsKey("CustID"))
	   			{_list.Add("CustID",new CTableColumn("CustID","","Int",1) );}
				_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, System.Data.SqlDbType.VarChar)); 
				if(!_arraylist.Contains("OpCode"))
      				{_arraylist.Add("OpCode");}
	   			if(!_column_list.ContainsKey("OpCode"))
					{_column_list.Add("OpCode","" );}
	   			if(!_list.ContainsKey("OpCode"))
	   			{_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",2) );}
				// OldOpCode is the only InputOutput entry here, so the call can write a value back
				// to it while its starting value still goes in. All the label strings in this
				// class are empty.
				_propertycollection.Add(new ParaProperty("OldOpCode", ParameterDirection.InputOutput, System.Data.SqlDbType.VarChar)); 
				if(!_arraylist.Contains("OldOpCode"))
      				{_arraylist.Add("OldOpCode");}
	   			if(!_column_list.ContainsKey("OldOpCode"))
					{_column_list.Add("OldOpCode","" );}
	   			if(!_list.ContainsKey("OldOpCode"))
	   			{_list.Add("OldOpCode",new CTableColumn("OldOpCode","","VarChar",3) );}
		}
		public static CPara_10050 Instance()
		{  
			 return new CPara_10050();    
		}
	}
}
