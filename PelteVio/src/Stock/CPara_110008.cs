/*
 * Wraps a single string input, an ID string, registered as VarChar with the CParaBase collections;
 * Instance returns a new object each time.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Stock
{
	public class CPara_110008 : CParaBase
	{
		/// <summary>
		/// Starts as an empty string rather than null, so an object that is never set still returns
		/// a string.
		/// </summary>
		private string _StockIDList = "";

		/// <summary>ID串</summary>
		public string StockIDList
		{
			get{return _StockIDList;}
			set{_StockIDList=value;}
		}

		private CPara_110008()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// This is the only parameter, so its CTableColumn ordinal is 1.
			_propertycollection.Add(new ParaProperty("StockIDList",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("StockIDList"))
				_arraylist.Add("StockIDList");
			if(!this._column_list.ContainsKey("StockIDList"))
				_column_list.Add("StockIDList","ID串");
			if(!_list.ContainsKey("StockIDList"))
				_list.Add("StockIDList",new CTableColumn(@"StockIDList","",@"VarChar",1));

		}
		public static CPara_110008 Instance()	
		{
			return new CPara_110008();
		}
	}

}
