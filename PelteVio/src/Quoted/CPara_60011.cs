/*
 * Describes two integer input parameters, ID and BoxID, for use through CParaBase. Instance is the
 * only way to build one. Its constructor registers each parameter as an SQL Int ParaProperty,
 * lists its name, gives it a label and adds a CTableColumn, all keyed by the property's name.
 */
using System;
using System.Data;
using System.Collections;
namespace PelteVio.Quoted
	{
	public class CPara_60011:EvlaRa.DataLib.CParaBase
		{
		private int _ID;
		private int _BoxID;
		/// <summary>
		/// ID
		///</summary> 
		public  int ID
		{
			get {return _ID;}
			set{ _ID=value;}
		}
		/// <summary>
		/// BoxID
		///</summary> 
		public  int BoxID
		{
			get {return _BoxID;}
			set{ _BoxID=value;}
		}
		private  CPara_60011()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
		 	_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
		 	_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.Input,SqlDbType.Int));
		 	if(!_arraylist.Contains("ID"))
		 		{
		 		_arraylist.Add("ID");
		 		}
		 	if(!_column_list.ContainsKey("ID"))
		 		{
		 		// For ID the label is the name itself, while BoxID gets its own label text.
		 		_column_list.Add("ID","ID");
		 		}
		 	if(!_list.ContainsKey("ID"))
		 		{
		 		_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
		 		}
		 	_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxID", ParameterDirection.Input,SqlDbType.Int));
		 	if(!_arraylist.Contains("BoxID"))
		 		{
		 		_arraylist.Add("BoxID");
		 		}
		 	if(!_column_list.ContainsKey("BoxID"))
		 		{
		 		_column_list.Add("BoxID","箱子ID");
		 		}
		 	if(!_list.ContainsKey("BoxID"))
		 		{
		 		// BoxID is position 2, after ID at 1, matching the order of the ParaProperty
		 		// calls.
		 		_list.Add("BoxID",new EvlaRa.DataLib.CTableColumn("BoxID","","Int",2));
		 		}
		 	}
		public static CPara_60011 Instance()
		{
			return new CPara_60011();
		}
		}
	}
