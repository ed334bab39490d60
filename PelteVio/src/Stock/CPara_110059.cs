/*
 * Carries one integer input, a bill ID, registered with the CParaBase collections in the private
 * constructor. Instance returns a new object whose BillID is 0 until set.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Stock
{
	public class CPara_110059 : CParaBase
	{
		private int _BillID;

		/// <summary>ID</summary>
		public int BillID
		{
			get{return _BillID;}
			set{_BillID=value;}
		}

		private CPara_110059()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// As the only parameter it takes ordinal 1, and its label is simply ID.
			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BillID"))
				_arraylist.Add("BillID");
			if(!this._column_list.ContainsKey("BillID"))
				_column_list.Add("BillID","ID");
			if(!_list.ContainsKey("BillID"))
				_list.Add("BillID",new CTableColumn(@"BillID","",@"Int",1));

		}
		public static CPara_110059 Instance()	
		{
			return new CPara_110059();
		}
	}

}
