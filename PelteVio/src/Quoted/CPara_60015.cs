/*
 * Describes two string input parameters, IDList and Status, for use through CParaBase. The private
 * constructor is reached only through Instance. It registers each parameter as a typed
 * ParaProperty and adds its name to _arraylist, a label to _column_list and a CTableColumn to
 * _list.
 */
using System;
using System.Data;
using System.Collections;
namespace PelteVio.Quoted
	{
	public class CPara_60015:EvlaRa.DataLib.CParaBase
		{
		/// <summary>
		/// Both strings start empty rather than null until set.
		/// </summary>
		private  string _IDList="";
		/// <summary>
		/// IDList
		///</summary> 
		public  string IDList
		{
			get {return _IDList;}
			set{ _IDList=value;}
		}
		private  string _Status="";
		/// <summary>
		/// Status
		///</summary> 
		public  string Status
		{
			get {return _Status;}
			set{ _Status=value;}
		}
		private  CPara_60015()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
		 	_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
		 	_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IDList", ParameterDirection.Input,SqlDbType.VarChar));
		 	if(!_arraylist.Contains("IDList"))
		 		{
		 		_arraylist.Add("IDList");
		 		}
		 	if(!_column_list.ContainsKey("IDList"))
		 		{
		 		_column_list.Add("IDList","IDList");
		 		}
		 	if(!_list.ContainsKey("IDList"))
		 		{
		 		_list.Add("IDList",new EvlaRa.DataLib.CTableColumn("IDList","","VarChar",1));
		 		}
		 	// Status is registered as SQL Char while IDList is VarChar, though both are C#
		 	// strings; the type names in the CTableColumn calls mirror these.
		 	_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status", ParameterDirection.Input,SqlDbType.Char));
		 	if(!_arraylist.Contains("Status"))
		 		{
		 		_arraylist.Add("Status");
		 		}
		 	if(!_column_list.ContainsKey("Status"))
		 		{
		 		_column_list.Add("Status","状态");
		 		}
		 	if(!_list.ContainsKey("Status"))
		 		{
		 		_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",2));
		 		}
		 	}
		public static CPara_60015 Instance()
		{
			return new CPara_60015();
		}
		}
	}
