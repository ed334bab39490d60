/*
 * Defines a two-parameter set, CustID and CustColor, both Input and Int. The private constructor
 * registers each name in the parameter collection, the ordered name list, the label table with an
 * empty label and the column table. Instance builds a new object per call.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Customer
{
    public class CPara_10051:EvlaRa.DataLib.CParaBase
	{
		private             int _CustID;
		public int CustID
		{
			get { return _CustID; }
			set { _CustID = value; }
		}
		private             int _CustColor;
		public int CustColor
		{
			get { return _CustColor; }
			set { _CustColor = value; }
		}
		private CPara_10051()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
				_propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, System.Data.SqlDbType.Int)); 
				// Hashtable.Add throws ArgumentException on a key that is already present, so each
				// add is preceded by a check. The ArrayList check keeps the ordered list free of
				// repeats.
				if(!_arraylist.Contains("CustID"))
      				{_arraylist.Add("CustID");}
	   			if(!_column_list.ContainsKey("CustID"))
					{_column_list.Add("CustID","" );}
	   			if(!_list.ContainsKey("CustID"))
	   			{_list.Add("CustID",new CTableColumn("CustID","","Int",1) );}
				_propertycollection.Add(new ParaProperty("CustColor", ParameterDirection.Input, System.Data.SqlDbType.Int)); 
				if(!_arraylist.Contains("CustColor"))
      				{_arraylist.Add("CustColor");}
	   			if(!_column_list.ContainsKey("CustColor"))
					{_column_list.Add("CustColor","" );}
	   			if(!_list.ContainsKey("CustColor"))
	   			{_list.Add("CustColor",new CTableColumn("CustColor","","Int",2) );}
		}
		public static CPara_10051 Instance()
		{  
			 return new CPara_10051();    
		}
	}
}
