/*
 * Holds the input values for a product-category parameter set and, on construction, describes
 * every parameter to the CParaBase registries. The six parameters are EditMode, ID, ProductTypeID,
 * CategoryID, CategoryName and SitesType. Each one gets a ParaProperty with its direction and
 * SqlDbType, a place in an ordered name list, a display label and a CTableColumn with a position
 * number. The constructor is private, so objects come only from Instance. After that, callers set
 * values through the properties. All six parameters here are registered as Input.
 */
using System;
using System.Data;
using System.Collections;
namespace PelteVio.Product
{
	/// <summary>
	///	功能：产品类目|ID|0|+
	/// </summary>
	public class CPara_50199 : EvlaRa.DataLib.CParaBase
	{

		/// <summary>
		/// The int fields read 0 until set. The string fields start as empty strings, so their
		/// getters return "" rather than null unless null is assigned.
		/// </summary>
		private int _EditMode;
		private int _ID;
		private int _ProductTypeID;
		private int _CategoryID;
		private string _CategoryName="";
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
		/// 网店类目ID
		/// </summary>
		public int CategoryID
		{
			get{ return _CategoryID;}
			set	{ _CategoryID=value;}
		}

		/// <summary>
		/// 类目名称
		/// </summary>
		public string CategoryName
		{
			get{ return _CategoryName;}
			set	{ _CategoryName=value;}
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
		private CPara_50199()
		{
            // The two collections come from their Instance factories, but the three lookup tables
            // are created new here. The registrations below therefore start from an empty
            // ArrayList and empty Hashtables.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();	
			_arraylist = new ArrayList();
			// Each block registers one parameter in four places under the same string key, and
			// that key is spelled exactly like the property name. Blocks run in property order.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			// For EditMode and ID the label is the key itself. The other parameters use the
			// Chinese caption from their property summary.
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode", "EditMode");
			}
			// The ContainsKey check stops Hashtable.Add from throwing ArgumentException if a key
			// is already present.
			if (!_list.ContainsKey("EditMode"))
			{
				// The last CTableColumn argument is a 1-based position that follows block order,
				// from EditMode at 1 to SitesType at 6. The type string repeats the SqlDbType
				// name.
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


			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CategoryID", ParameterDirection.Input, SqlDbType.Int));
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


			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CategoryName", ParameterDirection.Input, SqlDbType.VarChar));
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
		public static CPara_50199 Instance()
		{
			// Every call runs the private constructor again and returns a separate object with its
			// own Hashtables and ArrayList.
			return new CPara_50199();
		}
	
	}

}
