/*
 * Describes three Input parameters for a SQL command, two Int and one VarChar, each backed by a
 * property and registered by name in the constructor. Instance returns a new object on each call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;


namespace PelteVio.Bill
{
	public class CPara_200156 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Defaults to 0 and is registered as an Int Input with ordinal 1.
		/// </summary>
		private  int _DeclareID ;
		public int DeclareID 
		{ 
			set   { _DeclareID	= value; } 
			get { return _DeclareID; }
		}

		/// <summary>
		/// Starts as an empty string, not null.
		/// </summary>
		private string _Customs="";
		public string Customs 
		{ 
			set { _Customs= value; } 
			get { return _Customs; }
		}
		
		private  int _StockProductId ;
		public int StockProductId 
		{ 
			set   { _StockProductId	= value; } 
			get { return _StockProductId; }
		}

		/// <summary>
		/// Sets up the base collections, then adds each name to all four collections, with repeat
		/// guards on the three local ones; ordinals run from 1 to 3 in registration order.
		/// </summary>
		private CPara_200156()
		{
			_propertycollection				= EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection					= EvlaRa.DataLib.CQueryParaCollection.Instance() ;
			_list									= new Hashtable();
			_column_list						= new Hashtable();
			_arraylist							= new ArrayList();
	
			//数据初始化	
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("DeclareID", ParameterDirection.Input ,SqlDbType.Int) );
			if (!_arraylist.Contains("DeclareID"))
			{
				_arraylist.Add( "DeclareID" );				
			}
			if (!_column_list.ContainsKey("DeclareID"))
			{
				_column_list.Add( "DeclareID","报关单ID" );
			}
			if (!_list.ContainsKey("DeclareID"))
			{
				_list.Add( "DeclareID",new EvlaRa.DataLib.CTableColumn("DeclareID","","Int",1) );
			}
			
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("Customs", ParameterDirection.Input ,SqlDbType.VarChar) );
			if (!_arraylist.Contains("Customs"))
			{
				_arraylist.Add( "Customs" );				
			}
			if (!_column_list.ContainsKey("Customs"))
			{
				_column_list.Add( "Customs","关区" );
			}
			if (!_list.ContainsKey("Customs"))
			{
				_list.Add( "Customs",new EvlaRa.DataLib.CTableColumn("Customs","","VarChar",2) );
			}
			
			// The key keeps this exact casing in every collection; Hashtable string keys and
			// ArrayList.Contains compare case-sensitively, so "StockProductID" would not find it.
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("StockProductId", ParameterDirection.Input ,SqlDbType.Int) );
			if (!_arraylist.Contains("StockProductId"))
			{
				_arraylist.Add( "StockProductId" );				
			}
			if (!_column_list.ContainsKey("StockProductId"))
			{
				_column_list.Add( "StockProductId","采购产品id" );
			}
			if (!_list.ContainsKey("StockProductId"))
			{
				_list.Add( "StockProductId",new EvlaRa.DataLib.CTableColumn("StockProductId","","Int",3) );
			}
		}

		/// <summary>
		/// Each call builds a fresh object through the private constructor.
		/// </summary>
		public static CPara_200156 Instance()
		{
			return new CPara_200156() ;
		}
	}
}
