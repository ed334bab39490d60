/*
 * Describes four integer input parameters (EditMode, iTypeID, ProductID and ProductSpecID) and
 * carries their values. Each is registered in the inherited collections with ordinals 1 to 4,
 * using the same four-step pattern as CPara_50121.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Product
{
	public class CPara_50122 : CParaBase
	{
		private int _EditMode;
		private int _iTypeID;
		private int _ProductID;
		private int _ProductSpecID;
		#region 构造函数
		/// <summary>
		/// Every parameter here is an Input of type Int, and each int field stays 0 until it is
		/// set.
		/// </summary>
		private CPara_50122()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty( "EditMode",ParameterDirection.Input  ,SqlDbType.Int));//Int Size=4
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			_propertycollection.Add(new ParaProperty( "iTypeID",ParameterDirection.Input  ,SqlDbType.Int));//Int Size=4
			if(!_arraylist.Contains("iTypeID"))
			{
				_arraylist.Add("iTypeID");
			}
			if(!_column_list.ContainsKey("iTypeID"))
			{
				// Unlike in CPara_50121, iTypeID, ProductID and ProductSpecID each get a caption
				// different from their own name, while EditMode still maps to itself.
				_column_list.Add("iTypeID","目录类型ID");
			}
			if(!_list.ContainsKey("iTypeID"))
			{
				_list.Add("iTypeID",new CTableColumn("iTypeID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty( "ProductID",ParameterDirection.Input  ,SqlDbType.Int));//Int Size=4
			if(!_arraylist.Contains("ProductID"))
			{
				_arraylist.Add("ProductID");
			}
			if(!_column_list.ContainsKey("ProductID"))
			{
				_column_list.Add("ProductID","产品ID");
			}
			if(!_list.ContainsKey("ProductID"))
			{
				_list.Add("ProductID",new CTableColumn("ProductID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty( "ProductSpecID",ParameterDirection.Input  ,SqlDbType.Int));//Int Size=4
			if(!_arraylist.Contains("ProductSpecID"))
			{
				_arraylist.Add("ProductSpecID");
			}
			if(!_column_list.ContainsKey("ProductSpecID"))
			{
				_column_list.Add("ProductSpecID","规格ID");
			}
			if(!_list.ContainsKey("ProductSpecID"))
			{
				_list.Add("ProductSpecID",new CTableColumn("ProductSpecID","","Int",4));
			}
		}
		/// <summary>
		/// The constructor is private, so this is the only way to create an instance, and each call
		/// builds a new one.
		/// </summary>
		public static CPara_50122 Instance()
		{
			return  new CPara_50122();
		}
		#endregion

		#region 属性

		/// <summary>
		/// These are plain stored values with no range checks, and each property name must match
		/// its registered string.
		/// </summary>
		public int EditMode
		{
			set{_EditMode = value;}
			get{ return _EditMode;}
		}
		
		public int iTypeID
		{
			set{_iTypeID = value;}
			get{ return _iTypeID;}
		}
		
		public int ProductID
		{
			set{_ProductID = value;}
			get{ return _ProductID;}
		}
		
		public int ProductSpecID
		{
			set{_ProductSpecID = value;}
			get{ return _ProductSpecID;}
		}
		#endregion
	}
}
