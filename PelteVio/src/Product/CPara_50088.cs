/*
 * Registers a two-entry input parameter set in the inherited collections: an integer product ID at
 * position 1 and a Char active flag at position 2. Instance() returns a newly registered object on
 * each call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Product
{
	///<summary>
	///CPara_50088
	///</summary>
	public class CPara_50088 : CParaBase
	{
		private int _ProductID;
		public int ProductID
		{
			get{return _ProductID;}
			set{_ProductID = value;}
		}

		/// <summary>
		/// Starts as an empty string rather than null; the registration below types it as Char.
		/// </summary>
		private string _ProductActive = "";
		public string ProductActive
		{
			get{return _ProductActive;}
			set{_ProductActive = value;}
		}

		/// <summary>
		/// Uses the same four-step block per entry as the other parameter classes. Positions are
		/// literal numbers, so an entry added after ProductActive must be given 3 by hand.
		/// </summary>
		private CPara_50088 ()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist = new ArrayList();

			#region _propertycollection
			_propertycollection.Add( new ParaProperty("ProductID",ParameterDirection.Input,SqlDbType.Int));
			if(! _arraylist.Contains("ProductID"))
			{
				_arraylist.Add("ProductID");
			}
			if(! _column_list.ContainsKey("ProductID"))
			{
				_column_list.Add("ProductID","产品ID");
			}
			if(!_list.ContainsKey("ProductID"))
			{
				_list.Add("ProductID",new CTableColumn("ProductID","","Int",1));
			}
			 _propertycollection.Add( new ParaProperty("ProductActive",ParameterDirection.Input,SqlDbType.Char));
			if(! _arraylist.Contains("ProductActive"))
			{
				_arraylist.Add("ProductActive");
			}
			if(! _column_list.ContainsKey("ProductActive"))
			{
				_column_list.Add("ProductActive","产品激活");
			}
			if(!_list.ContainsKey("ProductActive"))
			{
				_list.Add("ProductActive",new CTableColumn("ProductActive","","Char",2));
			}
			#endregion
		}

		public static CPara_50088 Instance()
		{
			return new CPara_50088();
		}
	}
}
