/*
 * Describes three SQL parameters: two Int inputs held in properties, and one Decimal registered
 * with ParameterDirection.ReturnValue that has no property in this class. The constructor
 * registers all three with the base collections, and Instance returns a fresh object per call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;


namespace PelteVio.Bill
{
	public class CPara_200175 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Both inputs default to 0 when not set.
		/// </summary>
		private  int _BillID ;
		public int BillID 
		{ 
			set   { _BillID	= value; } 
			get { return _BillID; }
		}

		private  int _SupplyID ;
		public int SupplyID 
		{ 
			set   { _SupplyID	= value; } 
			get { return _SupplyID; }
		}

		/// <summary>
		/// Registers BillID, SupplyID and NoticeMoney in that order, giving them ordinals 1, 2 and
		/// 3 and keeping each name once in the local collections.
		/// </summary>
		private CPara_200175()
		{
			_propertycollection				= EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection					= EvlaRa.DataLib.CQueryParaCollection.Instance() ;
			_list									= new Hashtable();
			_column_list						= new Hashtable();
			_arraylist							= new ArrayList();
	
			//数据初始化	
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("BillID", ParameterDirection.Input ,SqlDbType.Int) );
			if (!_arraylist.Contains("BillID"))
			{
				_arraylist.Add( "BillID" );				
			}
			if (!_column_list.ContainsKey("BillID"))
			{
				_column_list.Add( "BillID","单据ID" );
			}
			if (!_list.ContainsKey("BillID"))
			{
				_list.Add( "BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",1) );
			}
			
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("SupplyID", ParameterDirection.Input ,SqlDbType.Int) );
			if (!_arraylist.Contains("SupplyID"))
			{
				_arraylist.Add( "SupplyID" );				
			}
			if (!_column_list.ContainsKey("SupplyID"))
			{
				_column_list.Add( "SupplyID","供应商ID" );
			}
			if (!_list.ContainsKey("SupplyID"))
			{
				_list.Add( "SupplyID",new EvlaRa.DataLib.CTableColumn("SupplyID","","Int",2) );
			}
			
			// NoticeMoney exists only in these registrations, so no property of this class holds
			// its value.
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("NoticeMoney", ParameterDirection.ReturnValue ,SqlDbType.Decimal) );
			if (!_arraylist.Contains("NoticeMoney"))
			{
				_arraylist.Add( "NoticeMoney" );				
			}
			if (!_column_list.ContainsKey("NoticeMoney"))
			{
				_column_list.Add( "NoticeMoney","已开票金额" );
			}
			if (!_list.ContainsKey("NoticeMoney"))
			{
				_list.Add( "NoticeMoney",new EvlaRa.DataLib.CTableColumn("NoticeMoney","","Decimal",3) );
			}
		}

		/// <summary>
		/// Each call returns a new object.
		/// </summary>
		public static CPara_200175 Instance()
		{
			return new CPara_200175() ;
		}
	}
}
