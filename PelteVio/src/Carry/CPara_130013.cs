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
	public class CPara_130013:CParaBase
	{
		private int _CarryDetailProID;
		public int CarryDetailProID
		{
		  get{return _CarryDetailProID;}
		  set{_CarryDetailProID=value;}
		}

		/// <summary>
		/// _sErrorNo starts as "", so sErrorNo reads empty rather than null until it is assigned.
		/// </summary>
		private string _sErrorNo="";
		public string sErrorNo
		{
			get {return _sErrorNo;}
			set {_sErrorNo=value;}
		}

		private CPara_130013()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection =CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			_propertycollection.Add(new ParaProperty("CarryDetailProID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CarryDetailProID"))
			{
				_arraylist.Add("CarryDetailProID");
			}
			if(!_column_list.ContainsKey("CarryDetailProID"))
			{
				_column_list.Add("CarryDetailProID","明细ID");
			}
			if(!_list.ContainsKey("CarryDetailProID"))
			{
				_list.Add("CarryDetailProID",new CTableColumn("CarryDetailProID","","Int",1));
			}
			// The registered name keeps the lowercase "s" prefix so that it matches the property
			// exactly; without the prefix it would be a different key in _column_list and _list.
			// It is the only InputOutput entry here.
			_propertycollection.Add(new ParaProperty("sErrorNo",ParameterDirection.InputOutput,SqlDbType.VarChar));
			if(!_arraylist.Contains("sErrorNo"))
			{
				_arraylist.Add("sErrorNo");
			}
			if(!_column_list.ContainsKey("sErrorNo"))
			{
				_column_list.Add("sErrorNo","引用的单号");
			}
			if(!_list.ContainsKey("sErrorNo"))
			{
				_list.Add("sErrorNo",new CTableColumn("sErrorNo","","VarChar",3));
			}
		}
		public static CPara_130013 Instance()
		{
			return new CPara_130013();
		}
	}
}
