/*
 * Holds two Input parameters, an Int id and a VarChar number, as properties, and registers both
 * with the base collections in the constructor; Instance returns a new object per call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;


namespace PelteVio.Bill
{
	public class CPara_200165 : EvlaRa.DataLib.CParaBase
	{
		private  int _BillID ;
		public int BillID 
		{ 
			set   { _BillID	= value; } 
			get { return _BillID; }
		}

		/// <summary>
		/// The default is an empty string, so an unset value is never null.
		/// </summary>
		private string _ContractNo="";
		public string ContractNo 
		{ 
			set { _ContractNo= value; } 
			get { return _ContractNo; }
		}
		
		/// <summary>
		/// The registration order fixes the order in _arraylist and the CTableColumn ordinals 1 and
		/// 2.
		/// </summary>
		private CPara_200165()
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
				_column_list.Add( "BillID","结汇ID" );
			}
			if (!_list.ContainsKey("BillID"))
			{
				_list.Add( "BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",1) );
			}
			
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("ContractNo", ParameterDirection.Input ,SqlDbType.VarChar) );
			if (!_arraylist.Contains("ContractNo"))
			{
				_arraylist.Add( "ContractNo" );				
			}
			if (!_column_list.ContainsKey("ContractNo"))
			{
				_column_list.Add( "ContractNo","销售合同号" );
			}
			if (!_list.ContainsKey("ContractNo"))
			{
				_list.Add( "ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",2) );
			}
		}

		/// <summary>
		/// Returns a new object each time, so two callers never share property values.
		/// </summary>
		public static CPara_200165 Instance()
		{
			return new CPara_200165() ;
		}
	}
}
