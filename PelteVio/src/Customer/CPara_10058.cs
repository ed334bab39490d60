/*
 * Defines a two-parameter set, CustID and OpCode, both Input. The private constructor registers
 * each name in the parameter collection, the ordered name list, the label table and the column
 * table, numbering the columns 1 and 2. Instance builds a new object on each call.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Customer
{
    public class CPara_10058:EvlaRa.DataLib.CParaBase
	{
		private             int _CustID;
		public int CustID
		{
			get { return _CustID; }
			set { _CustID = value; }
		}
		/// <summary>
		/// OpCode starts as an empty string, not null, and maps to SqlDbType.VarChar. Unlike
		/// several sibling sets, both entries here carry a non-empty label.
		/// </summary>
		private             string _OpCode = "";
		public string OpCode
		{
			get { return _OpCode; }
			set { _OpCode = value; }
		}
		private CPara_10058()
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
					{_column_list.Add("CustID","客户ID" );}
	   			if(!_list.ContainsKey("CustID"))
	   			{_list.Add("CustID",new CTableColumn("CustID","","Int",1) );}
				_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, System.Data.SqlDbType.VarChar)); 
				if(!_arraylist.Contains("OpCode"))
      				{_arraylist.Add("OpCode");}
	   			if(!_column_list.ContainsKey("OpCode"))
					{_column_list.Add("OpCode","新业务员" );}
	   			if(!_list.ContainsKey("OpCode"))
	   			{_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",2) );}
		}
		public static CPara_10058 Instance()
		{  
			 return new CPara_10058();    
		}
	}
}
