/*
 * Declares a product-category parameter set whose inputs are EditMode, ID, ProductTypeID and
 * SitesType. CategoryID and CategoryName are registered with ParameterDirection.ReturnValue and
 * have no field or property in this class. The private constructor fills the same four registries
 * as the other parameter classes: the property collection, the ordered name list, the label table
 * and the column table. Instance is the only way to create an object.
 */
using System;
using System.Data;
using System.Collections;
namespace PelteVio.Product
{
	/// <summary>
	///	功能：产品类目 __|ID|0|+
	/// </summary>
	public class CPara_50200 : EvlaRa.DataLib.CParaBase
	{

		/// <summary>
		/// Only the four Input parameters have fields. The ints default to 0 and SitesType starts
		/// as an empty string.
		/// </summary>
		private int _EditMode;
		private int _ID;
		private int _ProductTypeID;
		private string _SitesType="";
		/// <summary>
		/// EditMode
		/// </summary>
		public int EditMode
		{
			get{ return _EditMode;}
			set	{ _EditMode=value;}
		}

		/// <summary>
		/// 系统代码
		/// </summary>
		public int ID
		{
			get{ return _ID;}
			set	{ _ID=value;}
		}

		/// <summary>
		/// 产品目录ID
		/// </summary>
		public int ProductTypeID
		{
			get{ return _ProductTypeID;}
			set	{ _ProductTypeID=value;}
		}

		/// <summary>
		/// 网店类型
		/// </summary>
		public string SitesType
		{
			get{ return _SitesType;}
			set	{ _SitesType=value;}
		}


		/// <summary>
		/// private 构造函数 
		/// </summary>
		private CPara_50200()
		{
            // The shared collections come from their factories, and the three lookup tables start
            // empty for this object.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();	
			_arraylist = new ArrayList();
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode", "EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1));
			}


			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID", "ID");
			}
			if (!_list.ContainsKey("ID"))
			{
				_list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 2));
			}


			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductTypeID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ProductTypeID"))
			{
				_arraylist.Add("ProductTypeID");
			}
			if(!_column_list.ContainsKey("ProductTypeID"))
			{
				_column_list.Add("ProductTypeID", "产品目录ID");
			}
			if (!_list.ContainsKey("ProductTypeID"))
			{
				_list.Add("ProductTypeID", new EvlaRa.DataLib.CTableColumn("ProductTypeID", "", "Int", 3));
			}


			// CategoryID is registered as ReturnValue rather than Input. It still keeps position 4
			// and the label 网店类目ID, so the ordered list places it between ProductTypeID and
			// SitesType.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CategoryID", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("CategoryID"))
			{
				_arraylist.Add("CategoryID");
			}
			if(!_column_list.ContainsKey("CategoryID"))
			{
				_column_list.Add("CategoryID", "网店类目ID");
			}
			if (!_list.ContainsKey("CategoryID"))
			{
				_list.Add("CategoryID", new EvlaRa.DataLib.CTableColumn("CategoryID", "", "Int", 4));
			}


			// CategoryName is also a ReturnValue parameter, typed VarChar, at position 5. No
			// property here holds it.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CategoryName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("CategoryName"))
			{
				_arraylist.Add("CategoryName");
			}
			if(!_column_list.ContainsKey("CategoryName"))
			{
				_column_list.Add("CategoryName", "类目名称");
			}
			if (!_list.ContainsKey("CategoryName"))
			{
				_list.Add("CategoryName", new EvlaRa.DataLib.CTableColumn("CategoryName", "", "VarChar", 5));
			}


			// SitesType goes back to Input and closes the list at position 6, so the positions run
			// without gaps from 1.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SitesType", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("SitesType"))
			{
				_arraylist.Add("SitesType");
			}
			if(!_column_list.ContainsKey("SitesType"))
			{
				_column_list.Add("SitesType", "网店类型");
			}
			if (!_list.ContainsKey("SitesType"))
			{
				_list.Add("SitesType", new EvlaRa.DataLib.CTableColumn("SitesType", "", "VarChar", 6));
			}


		}	

		/// <summary>
		/// 唯一对象实例化 
		/// </summary>
		/// <returns>唯一实例</returns>
		public static CPara_50200 Instance()
		{
			// Each call builds a new object through the private constructor.
			return new CPara_50200();
		}
	
	}

}
