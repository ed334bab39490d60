/*
 * Carries an int id and a string and registers each one under its exact property name in
 * CParaBase's collections: a ParaProperty with a direction and a type, the ordered _arraylist, the
 * label map _column_list and the CTableColumn map _list. The types given match each property's CLR
 * type. Instance() returns a new object on every call.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using System;

namespace PelteVio.Carry
{
	public class CPara_130011:CParaBase
	{
		private int _CarryProductID;
		public int CarryProductID
		{
		  get{return _CarryProductID;}
		  set{_CarryProductID=value;}
		}

		/// <summary>
		/// _ErrorNo starts as "", so ErrorNo reads empty rather than null until it is set.
		/// </summary>
		private string _ErrorNo="";
		public string ErrorNo
		{
			get {return _ErrorNo;}
			set {_ErrorNo=value;}
		}

		private CPara_130011()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection =CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			_propertycollection.Add(new ParaProperty("CarryProductID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CarryProductID"))
			{
				_arraylist.Add("CarryProductID");
			}
			if(!_column_list.ContainsKey("CarryProductID"))
			{
				// The _column_list value for CarryProductID is "ID", not its own name.
				_column_list.Add("CarryProductID","ID");
			}
			if(!_list.ContainsKey("CarryProductID"))
			{
				_list.Add("CarryProductID",new CTableColumn("CarryProductID","","Int",1));
			}
			// ErrorNo is registered InputOutput, unlike CarryProductID, which is Input only.
			_propertycollection.Add(new ParaProperty("ErrorNo",ParameterDirection.InputOutput,SqlDbType.VarChar));
			if(!_arraylist.Contains("ErrorNo"))
			{
				_arraylist.Add("ErrorNo");
			}
			if(!_column_list.ContainsKey("ErrorNo"))
			{
				_column_list.Add("ErrorNo","单据编号");
			}
			if(!_list.ContainsKey("ErrorNo"))
			{
				_list.Add("ErrorNo",new CTableColumn("ErrorNo","","VarChar",2));
			}
		}
		public static CPara_130011 Instance()
		{
			return new CPara_130011();
		}
	}
}
