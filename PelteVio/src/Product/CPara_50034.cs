/*
 * Carries a product catalog ID and a product amount for an insert call, registering both as Int
 * parameters in _propertycollection and the three lookups, with ordinals 2 and 3.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Data.SqlClient;
// EFTM产品数量插入参数对象类:CPara_50034
namespace PelteVio.Product
{
	public class CPara_50034 : CParaBase
	{

		private int _ProductTypeID;        // 产品目录ID
        public int ProductTypeID
		{
			get
			{
				return _ProductTypeID;
			}
			set
			{
				_ProductTypeID = value;
			}
		}
		
		/// <summary>
		/// Defaults to 0; its parameter is registered below as InputOutput.
		/// </summary>
		private int _ProductAmount;        // 产品数量
        public int ProductAmount
		{
			get
			{
				return _ProductAmount;
			}
			set
			{
				_ProductAmount = value;
			}
		}
		
		private CPara_50034()
		{
			// 参数构造
			_propertycollection=ParaPropertyCollection.Instance(); 
			_qurycollection=CQueryParaCollection.Instance(); 
			_list =new System.Collections.Hashtable();
			_column_list =new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
			///产品目录ID
			_propertycollection.Add(new ParaProperty("ProductTypeID", ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("ProductTypeID"))
			{
				_arraylist.Add("ProductTypeID");
			}
			if(!_column_list.ContainsKey("ProductTypeID"))
			{
				// The caption here is the name itself, while ProductAmount gets a Chinese caption.
				_column_list.Add("ProductTypeID", "ProductTypeID");
			}
			if(!_list.ContainsKey("ProductTypeID"))
			{
				_list.Add("ProductTypeID", new CTableColumn("ProductTypeID","","Int",2 ) );
			}
			
			///产品数量
			_propertycollection.Add(new ParaProperty("ProductAmount", ParameterDirection.InputOutput, SqlDbType.Int ));
			if(!_arraylist.Contains("ProductAmount"))
			{
				_arraylist.Add("ProductAmount");
			}
			if(!_column_list.ContainsKey("ProductAmount"))
			{
				_column_list.Add("ProductAmount", "产品数量");
			}
			if(!_list.ContainsKey("ProductAmount"))
			{
				_list.Add("ProductAmount", new CTableColumn("ProductAmount","","Int",3 ) );
			}
		}
		
		/// <summary>
		/// Builds a new object with both parameters already registered.
		/// </summary>
		public static CPara_50034 Instance()
		{
		
			return new CPara_50034();
		
		}
	
	}

}
