/*
 * Describes three input parameters, EditMode, ID and Memo, for use through CParaBase. Instance
 * builds a new object each time through the private constructor. The constructor registers each
 * parameter in turn: a ParaProperty with its SQL type, the name in _arraylist, a label in
 * _column_list and a CTableColumn in _list.
 */
using System;
using System.Data;
using System.Collections;
namespace PelteVio.Quoted
	{
	public class CPara_60018:EvlaRa.DataLib.CParaBase
		{
		/// <summary>
		/// The two int fields start at 0 and Memo at an empty string until set.
		/// </summary>
		private int _EditMode;
		private int _ID;
		private  string _Memo="";
		/// <summary>
		/// EditMode
		///</summary> 
		public  int EditMode
		{
			get {return _EditMode;}
			set{ _EditMode=value;}
		}
		/// <summary>
		/// ID
		///</summary> 
		public  int ID
		{
			get {return _ID;}
			set{ _ID=value;}
		}
		/// <summary>
		/// 备注
		///</summary> 
		public  string Memo
		{
			get {return _Memo;}
			set{ _Memo=value;}
		}
		private  CPara_60018()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
		 	_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
		 	// EditMode and ID are SQL Int and Memo is VarChar, matching the int and string
		 	// properties.
		 	_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input,SqlDbType.Int));
		 	if(!_arraylist.Contains("EditMode"))
		 		{
		 		_arraylist.Add("EditMode");
		 		}
		 	if(!_column_list.ContainsKey("EditMode"))
		 		{
		 		_column_list.Add("EditMode","EditMode");
		 		}
		 	if(!_list.ContainsKey("EditMode"))
		 		{
		 		_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
		 		}
		 	_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.Input,SqlDbType.Int));
		 	if(!_arraylist.Contains("ID"))
		 		{
		 		_arraylist.Add("ID");
		 		}
		 	if(!_column_list.ContainsKey("ID"))
		 		{
		 		_column_list.Add("ID","ID");
		 		}
		 	if(!_list.ContainsKey("ID"))
		 		{
		 		_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
		 		}
		 	_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo", ParameterDirection.Input,SqlDbType.VarChar));
		 	if(!_arraylist.Contains("Memo"))
		 		{
		 		_arraylist.Add("Memo");
		 		}
		 	if(!_column_list.ContainsKey("Memo"))
		 		{
		 		_column_list.Add("Memo","备注");
		 		}
		 	if(!_list.ContainsKey("Memo"))
		 		{
		 		// Positions run 1, 2, 3 in the order the parameters are registered, so Memo is
		 		// last.
		 		_list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",3));
		 		}
		 	}
		public static CPara_60018 Instance()
		{
			return new CPara_60018();
		}
		}
	}
