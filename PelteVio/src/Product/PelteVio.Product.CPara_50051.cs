/*
 * Describes a parameter set with one VarChar input, ProductIDs, and four entries marked
 * ReturnValue: SupplyID as Int, and SupplyNo, SupplyName and LinkName as VarChar. Only the input
 * has a property; the returned values exist only as registered descriptors. The private
 * constructor fills the inherited collections in a fixed order, and Instance() hands out a new
 * object per call.
 */
namespace PelteVio.Product
{
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

    public class CPara_50051 : CParaBase
	{
		
		/// <summary>
		/// Starts as an empty string, not null, so reading ProductIDs before it is set still yields
		/// a value.
		/// </summary>
		private string _ProductIDs = "";

		public string ProductIDs 
		{
			get 
			{
				return _ProductIDs		;
			} 
			set 
			{				
				this._ProductIDs 	= 	value ;
			} 
		}
		
		private CPara_50051() //CName Para Constructor
		{
		
			
			// The lookups are created fresh for each object, so the guards below only matter if a
			// name were registered twice in this constructor; a repeated key would make
			// Hashtable.Add throw.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();

			_list = new Hashtable ();
			_column_list= new Hashtable ();
			_arraylist= new ArrayList ();			
			
			_propertycollection.Add(new ParaProperty ("ProductIDs",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));			
			if (!_arraylist.Contains("ProductIDs"))
				_arraylist.Add("ProductIDs");			
				
			if (!_column_list.ContainsKey("ProductIDs"))										
				_column_list.Add("ProductIDs","产品ID串");	
				
			if (!_list.ContainsKey("ProductIDs"))										
				_list.Add("ProductIDs",new CTableColumn ("ProductIDs","","VarChar",1));			
			
			// Every entry after ProductIDs is a ReturnValue; their CTableColumn positions run from
			// 2 to 5 in the order written.
			_propertycollection.Add(new ParaProperty ("SupplyID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));			
			if (!_arraylist.Contains("SupplyID"))
				_arraylist.Add("SupplyID");			
				
			if (!_column_list.ContainsKey("SupplyID"))										
				_column_list.Add("SupplyID","供应商ID");	
				
			if (!_list.ContainsKey("SupplyID"))										
				_list.Add("SupplyID",new CTableColumn ("SupplyID","","Int",2));			
			
			_propertycollection.Add(new ParaProperty ("SupplyNo",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));			
			if (!_arraylist.Contains("SupplyNo"))
				_arraylist.Add("SupplyNo");			
				
			if (!_column_list.ContainsKey("SupplyNo"))										
				_column_list.Add("SupplyNo","供应商编号");	
				
			if (!_list.ContainsKey("SupplyNo"))										
				_list.Add("SupplyNo",new CTableColumn ("SupplyNo","","VarChar",3));			
			
			_propertycollection.Add(new ParaProperty ("SupplyName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));			
			if (!_arraylist.Contains("SupplyName"))
				_arraylist.Add("SupplyName");			
				
			if (!_column_list.ContainsKey("SupplyName"))										
				_column_list.Add("SupplyName","供应商名称");	
				
			if (!_list.ContainsKey("SupplyName"))										
				_list.Add("SupplyName",new CTableColumn ("SupplyName","","VarChar",4));			
			
			_propertycollection.Add(new ParaProperty ("LinkName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));			
			if (!_arraylist.Contains("LinkName"))
				_arraylist.Add("LinkName");			
				
			if (!_column_list.ContainsKey("LinkName"))										
				_column_list.Add("LinkName","联系人名称");	
				
			if (!_list.ContainsKey("LinkName"))										
				_list.Add("LinkName",new CTableColumn ("LinkName","","VarChar",5));			
		}


		/// <summary>
		/// Hides the inherited Instance() with one typed to this class; ProductIDs on the returned
		/// object is empty until the caller sets it.
		/// </summary>
		public static new CPara_50051 Instance()
		{
			return new CPara_50051();
		}
	}
}
