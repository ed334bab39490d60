/*
 * Describes a call keyed by one input, ProductID, that yields three values, TableID, OldGuid and
 * NewGuid, all registered with ReturnValue direction. Only ProductID has a backing property; the
 * three returned values exist only as registered parameters and entries in the three lookups, with
 * ordinals 1 to 4 in registration order.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Data.SqlClient;
// 获取真正拷贝规格ID删除参数对象类:CPara_50033
namespace PelteVio.Product
{
	public class CPara_50033 : CParaBase
	{

		private int _ProductID;        // ProductID
        public int ProductID
		{
			get
			{
				return _ProductID;
			}
			set
			{
				_ProductID = value;
			}
		}
		
		private CPara_50033()
		{
			// 参数构造
			_propertycollection=ParaPropertyCollection.Instance(); 
			_qurycollection=CQueryParaCollection.Instance(); 
			_list =new System.Collections.Hashtable();
			_column_list =new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
			///ProductID
			_propertycollection.Add(new ParaProperty("ProductID", ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("ProductID"))
			{
				_arraylist.Add("ProductID");
			}
			if(!_column_list.ContainsKey("ProductID"))
			{
				_column_list.Add("ProductID", "ProductID");
			}
			if(!_list.ContainsKey("ProductID"))
			{
				_list.Add("ProductID", new CTableColumn("ProductID","","Int",1 ) );
			}
			
			///TableID
			_propertycollection.Add(new ParaProperty("TableID", ParameterDirection.ReturnValue, SqlDbType.Int ));
			if(!_arraylist.Contains("TableID"))
			{
				_arraylist.Add("TableID");
			}
			if(!_column_list.ContainsKey("TableID"))
			{
				_column_list.Add("TableID", "TableID");
			}
			if(!_list.ContainsKey("TableID"))
			{
				_list.Add("TableID", new CTableColumn("TableID","","Int",2 ) );
			}
			
			///OldGuid
			_propertycollection.Add(new ParaProperty("OldGuid", ParameterDirection.ReturnValue, SqlDbType.Char ));
			if(!_arraylist.Contains("OldGuid"))
			{
				_arraylist.Add("OldGuid");
			}
			if(!_column_list.ContainsKey("OldGuid"))
			{
				_column_list.Add("OldGuid", "OldGuid");
			}
			if(!_list.ContainsKey("OldGuid"))
			{
				_list.Add("OldGuid", new CTableColumn("OldGuid","","Char",3 ) );
			}
			
			///NewGuid
			_propertycollection.Add(new ParaProperty("NewGuid", ParameterDirection.ReturnValue, SqlDbType.Char ));
			if(!_arraylist.Contains("NewGuid"))
			{
				_arraylist.Add("NewGuid");
			}
			if(!_column_list.ContainsKey("NewGuid"))
			{
				_column_list.Add("NewGuid", "NewGuid");
			}
			if(!_list.ContainsKey("NewGuid"))
			{
				_list.Add("NewGuid", new CTableColumn("NewGuid","","Char",4 ) );
			}
		}
		
		/// <summary>
		/// Creates a fresh object, so each caller starts with ProductID at 0.
		/// </summary>
		public static CPara_50033 Instance()
		{
		
			return new CPara_50033();
		
		}
	
	}

}
