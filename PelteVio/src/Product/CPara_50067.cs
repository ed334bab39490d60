/*
 * Describes a single Int input parameter, ProductTypeID. The private constructor registers it in
 * the property collection and in three lookups keyed by name, and Instance is the only way to
 * obtain an object.
 */
namespace PelteVio.Product{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using EvlaRa.DataLib;

	public class CPara_50067:CParaBase{
		private int _ProductTypeID;
		public int ProductTypeID {get{return _ProductTypeID;}set{_ProductTypeID=value;}}

		private CPara_50067(){
			this._propertycollection=ParaPropertyCollection.Instance();
			this._qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			this._propertycollection.Add(new ParaProperty("ProductTypeID",ParameterDirection.Input,SqlDbType.Int));
			if(!this._arraylist.Contains("ProductTypeID")){this._arraylist.Add("ProductTypeID");}
			if(!this._column_list.ContainsKey("ProductTypeID")) {this._column_list.Add("ProductTypeID","目录ID");}
			if(!this._list.ContainsKey("ProductTypeID")){this._list.Add("ProductTypeID",new CTableColumn("ProductTypeID","","Int",1));}
		}
		/// <summary>
		/// Returns a fresh object on every call rather than a shared one, so each caller sets
		/// ProductTypeID on its own copy.
		/// </summary>
		public  static CPara_50067 Instance(){
			return new CPara_50067();
		}
	}
}
