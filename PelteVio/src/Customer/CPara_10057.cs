/*
 * Defines a one-parameter set: CustID, an Int input whose column is numbered 1 and carries a
 * non-empty label. The private constructor adds it to the parameter collection, the name list, the
 * label table and the column table, and Instance returns a new object on every call.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Customer
{
    public class CPara_10057:EvlaRa.DataLib.CParaBase
	{
		private             int _CustID;
		public int CustID
		{
			get { return _CustID; }
			set { _CustID = value; }
		}
		private CPara_10057()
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
		}
		public static CPara_10057 Instance()
		{  
			 return new CPara_10057();    
		}
	}
}
