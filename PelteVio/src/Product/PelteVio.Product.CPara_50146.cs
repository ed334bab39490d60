/*
 * Describes a five-value parameter set for a database call and holds the values in int properties.
 * It follows the scheme of its sibling classes: the private constructor registers each name as a
 * ParaProperty and records it in the ordered name list, the caption map and the CTableColumn map.
 * Instance hands out a new object each time. All five parameters are Input and typed Int.
 */
using System;
using System.Collections;
using System.Data;

namespace PelteVio.Product
{
	public class CPara_50146:EvlaRa.DataLib.CParaBase
	{
		private CPara_50146()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();
			// EditMode uses its own name as its caption; the other four get separate display text.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditMode")) { _arraylist.Add("EditMode"); }
			if(!_column_list.ContainsKey("EditMode")) { _column_list.Add("EditMode","EditMode"); }
			if(!_list.ContainsKey("EditMode")) { _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1)); }
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ProductID")) { _arraylist.Add("ProductID"); }
			if(!_column_list.ContainsKey("ProductID")) { _column_list.Add("ProductID","产品ID"); }
			if(!_list.ContainsKey("ProductID")) { _list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",3)); }
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShopTypeID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ShopTypeID")) { _arraylist.Add("ShopTypeID"); }
			if(!_column_list.ContainsKey("ShopTypeID")) { _column_list.Add("ShopTypeID","网店目录"); }
			if(!_list.ContainsKey("ShopTypeID")) { _list.Add("ShopTypeID",new EvlaRa.DataLib.CTableColumn("ShopTypeID","","Int",4)); }
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortIDEx",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortIDEx")) { _arraylist.Add("SortIDEx"); }
			if(!_column_list.ContainsKey("SortIDEx")) { _column_list.Add("SortIDEx","排序ID"); }
			if(!_list.ContainsKey("SortIDEx")) { _list.Add("SortIDEx",new EvlaRa.DataLib.CTableColumn("SortIDEx","","Int",4)); }
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShopID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ShopID")) { _arraylist.Add("ShopID"); }
			if(!_column_list.ContainsKey("ShopID")) { _column_list.Add("ShopID","网店ID"); }
			if(!_list.ContainsKey("ShopID")) { _list.Add("ShopID",new EvlaRa.DataLib.CTableColumn("ShopID","","Int",5)); }
		}

		/// <summary>
		/// A fresh object and fresh tables on every call, so values set by one caller are never
		/// seen by another.
		/// </summary>
		public static CPara_50146 Instance()
		{
			return new CPara_50146();
		}
		#region
		/// <summary>
		/// All backing fields are ints and start at 0, so any value a caller never sets reads as 0.
		/// </summary>
		private int _EditMode;
		public int EditMode
		{
			get{ return _EditMode; }
			set{ _EditMode=value; }
		}
		private int _ProductID;
		public int ProductID
		{
			get{ return _ProductID; }
			set{ _ProductID=value; }
		}
		private int _ShopTypeID;
		public int ShopTypeID
		{
			get{ return _ShopTypeID; }
			set{ _ShopTypeID=value; }
		}
		private int _SortIDEx;
		public int SortIDEx
		{
			get{ return _SortIDEx; }
			set{ _SortIDEx=value; }
		}
		private int _ShopID;
		public int ShopID
		{
			get{ return _ShopID; }
			set{ _ShopID=value; }
		}
		#endregion
	}
}
