/*
 * Holds the six values of a product boxing request and describes them as named parameters. Each
 * property stores one value. The private constructor registers the same names in a fixed order in
 * collections inherited from CParaBase: direction and SqlDbType in _propertycollection, a display
 * label in _column_list, a CTableColumn with a position in _list, and the order in _arraylist.
 * Instance() is the only way to create an object, and callers set the properties on the object it
 * returns.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data;
using System.Data.Common;
using EvlaRa.DataLib;

namespace PelteVio.Product
{
	/// <summary>
	/// 产品装箱
	/// </summary>
	public class CPara_50012 : CParaBase
	{
		/// <summary>
		/// These backing fields start at 0 or 0m until a caller sets them; the constructor
		/// registers only names and types, never these values.
		/// </summary>
		private int _EditMode;
		private int _ProductBoxID;
		private int _ProductSpecID;
		private int _CabiNet;
		private decimal _PackAmount;
		private int _SortID;

	
		#region 所有属性

		/// <summary>
		/// 操作类型
		/// </summary>
		public int EditMode
		{
			set { _EditMode = value;} 
			get { return _EditMode;}
		}

		/// <summary>
		/// ProductBoxID
		/// </summary>
		public int ProductBoxID
		{
			set { _ProductBoxID = value;} 
			get { return _ProductBoxID;}
		}

		/// <summary>
		/// 产品规格ID
		/// </summary>
		public int ProductSpecID
		{
			set { _ProductSpecID = value;} 
			get { return _ProductSpecID;}
		}

		/// <summary>
		/// 货柜ID
		/// </summary>
		public int CabiNet
		{
			set { _CabiNet = value;} 
			get { return _CabiNet;}
		}

		/// <summary>
		/// 装箱数量
		/// </summary>
		public decimal PackAmount
		{
			set { _PackAmount = value;} 
			get { return _PackAmount;}
		}

		/// <summary>
		/// SortID
		/// </summary>
		public int SortID
		{
			set { _SortID = value;} 
			get { return _SortID;}
		}


		#endregion		

		/// <summary>
		/// Private, so Instance() is the only entry point. Each parameter is registered in four
		/// places, and the ContainsKey checks matter because Hashtable.Add throws ArgumentException
		/// on a key that is already present.
		/// </summary>
		private CPara_50012()
		{
			_propertycollection		= ParaPropertyCollection.Instance();
			_qurycollection			= CQueryParaCollection.Instance();
			_list 					= new Hashtable();
			_column_list			= new Hashtable();
			_arraylist				= new ArrayList();
			
			// The last CTableColumn argument follows registration order, from EditMode 1 up to
			// SortID 6.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}			
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","操作类型");
			}			
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}			

			// Registered as InputOutput, so ProductBoxID is sent in and can also carry a value
			// back.
			_propertycollection.Add(new ParaProperty("ProductBoxID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ProductBoxID"))
			{
				_arraylist.Add("ProductBoxID");
			}			
			if(!_column_list.ContainsKey("ProductBoxID"))
			{
				_column_list.Add("ProductBoxID","ProductBoxID");
			}			
			if(!_list.ContainsKey("ProductBoxID"))
			{
				_list.Add("ProductBoxID",new CTableColumn("ProductBoxID","","Int",2));
			}			

			_propertycollection.Add(new ParaProperty("ProductSpecID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ProductSpecID"))
			{
				_arraylist.Add("ProductSpecID");
			}			
			if(!_column_list.ContainsKey("ProductSpecID"))
			{
				_column_list.Add("ProductSpecID","产品规格ID");
			}			
			if(!_list.ContainsKey("ProductSpecID"))
			{
				_list.Add("ProductSpecID",new CTableColumn("ProductSpecID","","Int",3));
			}			

			_propertycollection.Add(new ParaProperty("CabiNet",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CabiNet"))
			{
				_arraylist.Add("CabiNet");
			}			
			if(!_column_list.ContainsKey("CabiNet"))
			{
				_column_list.Add("CabiNet","货柜ID");
			}			
			if(!_list.ContainsKey("CabiNet"))
			{
				_list.Add("CabiNet",new CTableColumn("CabiNet","","Int",4));
			}			

			_propertycollection.Add(new ParaProperty("PackAmount",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("PackAmount"))
			{
				_arraylist.Add("PackAmount");
			}			
			if(!_column_list.ContainsKey("PackAmount"))
			{
				_column_list.Add("PackAmount","装箱数量");
			}			
			if(!_list.ContainsKey("PackAmount"))
			{
				_list.Add("PackAmount",new CTableColumn("PackAmount","","Decimal",5));
			}			

			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}			
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","SortID");
			}			
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",6));
			}			
			
			// ProductBoxID is registered again, now as ReturnValue. The name is already in
			// _arraylist, _column_list and _list, so all three guards are false and only
			// _propertycollection gains an entry. _list keeps the descriptor with position 2, and
			// the one with position 7 is not stored.
			_propertycollection.Add(new ParaProperty("ProductBoxID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("ProductBoxID"))
			{
				_arraylist.Add("ProductBoxID");
			}			
			if(!_column_list.ContainsKey("ProductBoxID"))
			{
				_column_list.Add("ProductBoxID","ProductBoxID");
			}			
			if(!_list.ContainsKey("ProductBoxID"))
			{
				_list.Add("ProductBoxID",new CTableColumn("ProductBoxID","","Int",7));
			}			

		}

		/// <summary>
		/// Builds a new object on every call, so values set on one result never show in another.
		/// </summary>
		public static CPara_50012 Instance()
		{
			return new CPara_50012();
		}
	}
}
