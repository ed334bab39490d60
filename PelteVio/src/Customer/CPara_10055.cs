/*
 * Holds the parameters for a call that takes a CustID and a ChildOpCodes string and answers
 * through HasView. The private constructor registers all three names in the parameter collection,
 * the ordered name list, the label table with empty labels and the column table, numbered 1 to 3.
 * Instance returns a new object per call.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Customer
{
    public class CPara_10055:EvlaRa.DataLib.CParaBase
	{
		private             int _CustID;
		public int CustID
		{
			get { return _CustID; }
			set { _CustID = value; }
		}
		private             string _ChildOpCodes = "";
		public string ChildOpCodes
		{
			get { return _ChildOpCodes; }
			set { _ChildOpCodes = value; }
		}
		/// <summary>
		/// HasView starts at '0' rather than '\0' and is the one InputOutput entry, registered as
		/// SqlDbType.Char, so the call can both take its value and write a value back to it.
		/// </summary>
		private char _HasView = '0';
		public char HasView
		{
			get { return _HasView; }
			set { _HasView = value; }
		}
		private CPara_10055()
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
				_propertycollection.Add(new ParaProperty("ChildOpCodes", ParameterDirection.Input, System.Data.SqlDbType.VarChar)); 
				if(!_arraylist.Contains("ChildOpCodes"))
      				{_arraylist.Add("ChildOpCodes");}
	   			if(!_column_list.ContainsKey("ChildOpCodes"))
					{_column_list.Add("ChildOpCodes","" );}
	   			if(!_list.ContainsKey("ChildOpCodes"))
	   			{_list.Add("ChildOpCodes",new CTableColumn("ChildOpCodes","","VarChar",2) );}
				_propertycollection.Add(new ParaProperty("HasView", ParameterDirection.InputOutput, System.Data.SqlDbType.Char)); 
				if(!_arraylist.Contains("HasView"))
      				{_arraylist.Add("HasView");}
	   			if(!_column_list.ContainsKey("HasView"))
					{_column_list.Add("HasView","" );}
	   			if(!_list.ContainsKey("HasView"))
	   			{_list.Add("HasView",new CTableColumn("HasView","","Char",3) );}
		}
		public static CPara_10055 Instance()
		{  
			 return new CPara_10055();    
		}
	}
}
