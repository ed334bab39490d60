/*
 * Stores the values of a product specification row and registers its nine parameters with the
 * CParaBase registries. The nine are EditMode, ID, ProductID, SpecID, skuName, skuCode, SortID,
 * Status and ShopID. Each parameter is registered as Input. The type comes from its SqlDbType: Int
 * for the numeric fields, VarChar for the two sku strings, and Char for Status. The constructor is
 * private and Instance calls it each time. For every parameter it adds a ParaProperty, appends the
 * name to the ordered list, maps the name to a display label, and maps the name to a CTableColumn
 * with the next position number.
 */
using System;
using System.Data;
using System.Collections;
namespace PelteVio.Product
{
	/// <summary>
	///	功能：产品规格|ID|0|+
	/// </summary>
	public class CPara_50201 : EvlaRa.DataLib.CParaBase
	{

		/// <summary>
		/// The ints read 0 until assigned. skuName, skuCode and Status start as empty strings, so
		/// they are never null unless a caller sets null.
		/// </summary>
		private int _EditMode;
		private int _ID;
		private int _ProductID;
		private int _SpecID;
		private string _skuName="";
		private string _skuCode="";
		private int _SortID;
		private string _Status="";
		private int _ShopID;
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
		/// 产品ID
		/// </summary>
		public int ProductID
		{
			get{ return _ProductID;}
			set	{ _ProductID=value;}
		}

		/// <summary>
		/// 规格ID
		/// </summary>
		public int SpecID
		{
			get{ return _SpecID;}
			set	{ _SpecID=value;}
		}

		/// <summary>
		/// sku名称标题
		/// </summary>
		public string skuName
		{
			get{ return _skuName;}
			set	{ _skuName=value;}
		}

		/// <summary>
		/// Sku商家编码
		/// </summary>
		public string skuCode
		{
			get{ return _skuCode;}
			set	{ _skuCode=value;}
		}

		/// <summary>
		/// 排序
		/// </summary>
		public int SortID
		{
			get{ return _SortID;}
			set	{ _SortID=value;}
		}

		/// <summary>
		/// 状态
		/// </summary>
		public string Status
		{
			get{ return _Status;}
			set	{ _Status=value;}
		}

		/// <summary>
		/// 网店ID
		/// </summary>
		public int ShopID
		{
			get{ return _ShopID;}
			set	{ _ShopID=value;}
		}


		/// <summary>
		/// private 构造函数 
		/// </summary>
		private CPara_50201()
		{
            // The property and query collections come from their Instance factories, while the two
            // Hashtables and the ArrayList are created new and empty.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();	
			_arraylist = new ArrayList();
			// Every block uses one string key in all four registries. Changing the spelling in one
			// place but not the others splits a parameter across different keys.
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


			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ProductID"))
			{
				_arraylist.Add("ProductID");
			}
			if(!_column_list.ContainsKey("ProductID"))
			{
				_column_list.Add("ProductID", "产品ID");
			}
			if (!_list.ContainsKey("ProductID"))
			{
				_list.Add("ProductID", new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int", 3));
			}


			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("SpecID"))
			{
				_arraylist.Add("SpecID");
			}
			if(!_column_list.ContainsKey("SpecID"))
			{
				_column_list.Add("SpecID", "规格ID");
			}
			if (!_list.ContainsKey("SpecID"))
			{
				_list.Add("SpecID", new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int", 4));
			}


			// The key keeps the lowercase "skuName" spelling of the property. Hashtables built
			// with the default constructor compare string keys case-sensitively, so "SkuName"
			// would be a different entry.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("skuName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("skuName"))
			{
				_arraylist.Add("skuName");
			}
			if(!_column_list.ContainsKey("skuName"))
			{
				_column_list.Add("skuName", "sku名称标题");
			}
			if (!_list.ContainsKey("skuName"))
			{
				_list.Add("skuName", new EvlaRa.DataLib.CTableColumn("skuName", "", "VarChar", 5));
			}


			// skuCode follows the same lowercase spelling and takes position 6, with the caption
			// Sku商家编码 as its label.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("skuCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("skuCode"))
			{
				_arraylist.Add("skuCode");
			}
			if(!_column_list.ContainsKey("skuCode"))
			{
				_column_list.Add("skuCode", "Sku商家编码");
			}
			if (!_list.ContainsKey("skuCode"))
			{
				_list.Add("skuCode", new EvlaRa.DataLib.CTableColumn("skuCode", "", "VarChar", 6));
			}


			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID", "排序");
			}
			if (!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 7));
			}


			// Status uses SqlDbType.Char, a fixed-length character type, and the matching type
			// string "Char". The two sku strings use VarChar.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			if(!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status", "状态");
			}
			if (!_list.ContainsKey("Status"))
			{
				_list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 8));
			}


			// ShopID is the last block, at position 9. A parameter appended after it would take
			// position 10 and land after ShopID in _arraylist.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShopID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ShopID"))
			{
				_arraylist.Add("ShopID");
			}
			if(!_column_list.ContainsKey("ShopID"))
			{
				_column_list.Add("ShopID", "网店ID");
			}
			if (!_list.ContainsKey("ShopID"))
			{
				_list.Add("ShopID", new EvlaRa.DataLib.CTableColumn("ShopID", "", "Int", 9));
			}


		}	

		/// <summary>
		/// 唯一对象实例化 
		/// </summary>
		/// <returns>唯一实例</returns>
		public static CPara_50201 Instance()
		{
			// Returns a new object on every call, each one with its own lookup tables.
			return new CPara_50201();
		}
	
	}

}
