/*
 * Describes the parameter set for one database call. Five public properties hold the values, and
 * the private constructor registers each name, in a fixed order, in four places: the parameter
 * collection with its direction and SQL type, an ordered name list, a name-to-label table and a
 * name-to-column table. Code outside the class gets an object only through Instance, which builds
 * a new one each time, so each caller starts with freshly built tables and default values.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Customer
{
    public class CPara_10048:EvlaRa.DataLib.CParaBase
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
		private             string _OpCode = "";
		public string OpCode
		{
			get { return _OpCode; }
			set { _OpCode = value; }
		}
		private             int _ShareRangeType;
		public int ShareRangeType
		{
			get { return _ShareRangeType; }
			set { _ShareRangeType = value; }
		}
		private             int _SortID;
		public int SortID
		{
			get { return _SortID; }
			set { _SortID = value; }
		}
		/// <summary>
		/// Each name goes into all four collections in the same order, and the last CTableColumn
		/// argument counts up from 1 with it, so EditMode is 1 and SortID is 5. A new parameter
		/// needs the next number and an entry in all four places.
		/// </summary>
		private CPara_10048()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
				_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, System.Data.SqlDbType.Int)); 
				if(!_arraylist.Contains("EditMode"))
      				{_arraylist.Add("EditMode");}
	   			if(!_column_list.ContainsKey("EditMode"))
					{_column_list.Add("EditMode","EditMode" );}
	   			if(!_list.ContainsKey("EditMode"))
	   			{_list.Add("EditMode",new CTableColumn("EditMode","","Int",1) );}
				// ID is InputOutput, so the call can send its value in and also write one back.
				// The other four entries are Input only.
				_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, System.Data.SqlDbType.Int)); 
				if(!_arraylist.Contains("ID"))
      				{_arraylist.Add("ID");}
	   			if(!_column_list.ContainsKey("ID"))
					{_column_list.Add("ID","" );}
	   			if(!_list.ContainsKey("ID"))
	   			{_list.Add("ID",new CTableColumn("ID","","Int",2) );}
				_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, System.Data.SqlDbType.VarChar)); 
				if(!_arraylist.Contains("OpCode"))
      				{_arraylist.Add("OpCode");}
	   			if(!_column_list.ContainsKey("OpCode"))
					{_column_list.Add("OpCode","操作员编号" );}
	   			if(!_list.ContainsKey("OpCode"))
	   			{_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",3) );}
				_propertycollection.Add(new ParaProperty("ShareRangeType", ParameterDirection.Input, System.Data.SqlDbType.Int)); 
				if(!_arraylist.Contains("ShareRangeType"))
      				{_arraylist.Add("ShareRangeType");}
	   			if(!_column_list.ContainsKey("ShareRangeType"))
					{_column_list.Add("ShareRangeType","目标共享类型" );}
	   			if(!_list.ContainsKey("ShareRangeType"))
	   			{_list.Add("ShareRangeType",new CTableColumn("ShareRangeType","","Int",4) );}
				_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, System.Data.SqlDbType.Int)); 
				if(!_arraylist.Contains("SortID"))
      				{_arraylist.Add("SortID");}
	   			if(!_column_list.ContainsKey("SortID"))
					{_column_list.Add("SortID","" );}
	   			if(!_list.ContainsKey("SortID"))
	   			{_list.Add("SortID",new CTableColumn("SortID","","Int",5) );}
		}
		public static CPara_10048 Instance()
		{  
			 return new CPara_10048();    
		}
	}
}
