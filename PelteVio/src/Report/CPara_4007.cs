/*
 * Parameter description for a query by CatalogID alone, built with the same four-step registration
 * as the larger parameter classes.
 */
using System;
using System.Collections;
namespace PelteVio.Report
{
	/// <summary>
	///指标设置-查询
	/// </summary>
	public class CPara_4007:EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Registers the single input CatalogID, typed Int, with a Chinese caption in _column_list.
		/// </summary>
		private CPara_4007()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CatalogID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("CatalogID"))_arraylist.Add("CatalogID");
			if(!_column_list.ContainsKey("CatalogID"))_column_list.Add("CatalogID","功能ID");
			if(!_list.ContainsKey("CatalogID"))_list.Add("CatalogID",new EvlaRa.DataLib.CTableColumn("CatalogID","","Int",1));
		}
		/// <summary>
		/// Starts at 0, so a query built without setting CatalogID sends 0.
		/// </summary>
		int _CatalogID;
	
		public int CatalogID
		{
			get{return _CatalogID;}
			set{_CatalogID=value;}
		}
	
		/// <summary>
		/// Each call builds a new object with fresh containers.
		/// </summary>
		public static CPara_4007 Instance()
		{return new CPara_4007();}
	}
}
