/*
 * Defines a three-parameter set for a call that takes LoignOpCode and CustID and yields OpCode.
 * The private constructor registers each name in the parameter collection, the ordered name list,
 * the label table with empty labels and the column table, numbered 1 to 3. Instance returns a new
 * object per call.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Customer
{
    public class CPara_10059:EvlaRa.DataLib.CParaBase
	{
		private string _LoignOpCode = "";
		public string LoignOpCode
		{
			get { return _LoignOpCode; }
			set { _LoignOpCode = value; }
		}
		private             int _CustID;
		public int CustID
		{
			get { return _CustID; }
			set { _CustID = value; }
		}
		private CPara_10059()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
				_propertycollection.Add(new ParaProperty("LoignOpCode", ParameterDirection.Input, System.Data.SqlDbType.VarChar)); 
				if(!_arraylist.Contains("LoignOpCode"))
      				{_arraylist.Add("LoignOpCode");}
	   			if(!_column_list.ContainsKey("LoignOpCode"))
					{_column_list.Add("LoignOpCode","" );}
	   			if(!_list.ContainsKey("LoignOpCode"))
	   			{_list.Add("LoignOpCode",new CTableColumn("LoignOpCode","","VarChar",1) );}
				_propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, System.Data.SqlDbType.Int)); 
				if(!_arraylist.Contains("CustID"))
      				{_arraylist.Add("CustID");}
	   			if(!_column_list.ContainsKey("CustID"))
					{_column_list.Add("CustID","" );}
	   			if(!_list.ContainsKey("CustID"))
	   			{_list.Add("CustID",new CTableColumn("CustID","","Int",2) );}
				// OpCode uses ParameterDirection.ReturnValue, which in System.Data carries a
				// result back from the call and sends nothing in. It is registered last, after the
				// two inputs, and gets column number 3.
				_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar)); 
				if(!_arraylist.Contains("OpCode"))
      				{_arraylist.Add("OpCode");}
	   			if(!_column_list.ContainsKey("OpCode"))
					{_column_list.Add("OpCode","" );}
	   			if(!_list.ContainsKey("OpCode"))
	   			{_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",3) );}
		}
		public static CPara_10059 Instance()
		{  
			 return new CPara_10059();    
		}
	}
}
