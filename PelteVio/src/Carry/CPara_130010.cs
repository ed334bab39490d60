/*
 * Carries an int id and a string and registers each one by its property name in CParaBase's
 * collections: a ParaProperty, the ordered _arraylist, the label map _column_list and the
 * CTableColumn map _list. The SqlDbType and the CTableColumn type string match each property's CLR
 * type. Objects come from Instance(), which returns a new one on each call.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using System;

namespace PelteVio.Carry
{
	public class CPara_130010:CParaBase
	{
		private int _CarryDetailProId;
		public int CarryDetailProId
		{
		  get{return _CarryDetailProId;}
		  set{_CarryDetailProId=value;}
		}

		/// <summary>
		/// _ErrorNo starts as "", so ErrorNo reads empty rather than null before anything assigns
		/// it.
		/// </summary>
		private string _ErrorNo="";
		public string ErrorNo
		{
			get {return _ErrorNo;}
			set {_ErrorNo=value;}
		}

		private CPara_130010()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection =CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			_propertycollection.Add(new ParaProperty("CarryDetailProId",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CarryDetailProId"))
			{
				_arraylist.Add("CarryDetailProId");
			}
			if(!_column_list.ContainsKey("CarryDetailProId"))
			{
				_column_list.Add("CarryDetailProId","明细ID");
			}
			if(!_list.ContainsKey("CarryDetailProId"))
			{
				_list.Add("CarryDetailProId",new CTableColumn("CarryDetailProId","","Int",3));
			}
			// ErrorNo is the only InputOutput entry here, while CarryDetailProId is Input only.
			_propertycollection.Add(new ParaProperty("ErrorNo",ParameterDirection.InputOutput,SqlDbType.VarChar));
			if(!_arraylist.Contains("ErrorNo"))
			{
				_arraylist.Add("ErrorNo");
			}
			if(!_column_list.ContainsKey("ErrorNo"))
			{
				_column_list.Add("ErrorNo","错误单号");
			}
			if(!_list.ContainsKey("ErrorNo"))
			{
				_list.Add("ErrorNo",new CTableColumn("ErrorNo","","VarChar",4));
			}
		}
		public static CPara_130010 Instance()
		{
			return new CPara_130010();
		}
	}
}
