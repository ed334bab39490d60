/*
 * Describes a parameter set of StockID, sent as Input, and Money, for which the constructor adds
 * two ParaProperty entries, one InputOutput and one ReturnValue. Both names have a settable
 * property, and Instance builds a new object per call.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelteVio.Pay
{
	public class CPara_180099:EvlaRa.DataLib.CParaBase
	{
		private int _StockID;
		private decimal _Money;

		public int StockID
		{
			set{_StockID=value;}
			get {return _StockID;}
		}

		public decimal Money
		{
			set{_Money=value;}
			get {return _Money;}
		}
		private CPara_180099()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("StockID"))
			{
				_arraylist.Add("StockID");
			}
			if (!_column_list.ContainsKey("StockID"))
			{
				_column_list.Add("StockID","");
			}
			if (!_list.ContainsKey("StockID"))
			{
				_list.Add("StockID",new EvlaRa.DataLib.CTableColumn("StockID","","Int",1));
			}
			// Money is registered first as InputOutput, and its _arraylist, caption and _list
			// entries are created here with ordinal 2.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Money",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("Money"))
			{
				_arraylist.Add("Money");
			}
			if (!_column_list.ContainsKey("Money"))
			{
				_column_list.Add("Money","");
			}
			if (!_list.ContainsKey("Money"))
			{
				_list.Add("Money",new EvlaRa.DataLib.CTableColumn("Money","","Decimal",2));
			}
			// This second Money registration adds a ReturnValue ParaProperty. The guards below
			// find the name already present, so _arraylist, _column_list and _list keep the
			// entries from the InputOutput step and ordinal 3 is never stored.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Money",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("Money"))
			{
				_arraylist.Add("Money");
			}
			if (!_column_list.ContainsKey("Money"))
			{
				_column_list.Add("Money","");
			}
			if (!_list.ContainsKey("Money"))
			{
				_list.Add("Money",new EvlaRa.DataLib.CTableColumn("Money","","Decimal",3));
			}
		}

		public static CPara_180099 Instance()
		{
			return new CPara_180099();
		}

	}
}
