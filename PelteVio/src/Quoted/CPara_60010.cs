/*
 * Holds two integer input parameters, EditMode and QuotedID, on top of CParaBase. The private
 * constructor can only be reached through Instance. For each name in turn it runs the same four
 * steps: a typed ParaProperty, the name in _arraylist, a label in _column_list, and a CTableColumn
 * in _list keyed by name.
 */
using System;
using System.Data;
using System.Collections;
namespace PelteVio.Quoted
	{
	public class CPara_60010:EvlaRa.DataLib.CParaBase
		{
		private int _EditMode;
		private int _QuotedID;
		/// <summary>
		/// EditMode
		///</summary> 
		public  int EditMode
		{
			get {return _EditMode;}
			set{ _EditMode=value;}
		}
		/// <summary>
		/// QuotedID
		///</summary> 
		public  int QuotedID
		{
			get {return _QuotedID;}
			set{ _QuotedID=value;}
		}
		private  CPara_60010()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
		 	// The three keyed collections start empty here, so each Contains guard below skips a
		 	// name only if it was registered twice.
		 	_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
		 	_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input,SqlDbType.Int));
		 	if(!_arraylist.Contains("EditMode"))
		 		{
		 		_arraylist.Add("EditMode");
		 		}
		 	if(!_column_list.ContainsKey("EditMode"))
		 		{
		 		_column_list.Add("EditMode","操作类型");
		 		}
		 	if(!_list.ContainsKey("EditMode"))
		 		{
		 		_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
		 		}
		 	_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QuotedID", ParameterDirection.Input,SqlDbType.Int));
		 	if(!_arraylist.Contains("QuotedID"))
		 		{
		 		_arraylist.Add("QuotedID");
		 		}
		 	if(!_column_list.ContainsKey("QuotedID"))
		 		{
		 		_column_list.Add("QuotedID","报价单ID");
		 		}
		 	if(!_list.ContainsKey("QuotedID"))
		 		{
		 		// The last argument is the position, counted in registration order: 1 for
		 		// EditMode, 2 for QuotedID.
		 		_list.Add("QuotedID",new EvlaRa.DataLib.CTableColumn("QuotedID","","Int",2));
		 		}
		 	}
		/// <summary>
		/// Builds a new object on each call.
		/// </summary>
		public static CPara_60010 Instance()
		{
			return new CPara_60010();
		}
		}
	}
