/*
 * Declares two integer input parameters, ProductTypeID and ProductTypeLevel, registering each with
 * its SQL type, display label and column position. Their values are kept in matching properties
 * that start at 0.
 */
namespace PelteVio.Product
{
	public class CPara_50170 : EvlaRa.DataLib.CParaBase
	{
		private CPara_50170()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// Registration order sets the positions: ProductTypeID gets 1 and ProductTypeLevel
			// gets 2, and the name list keeps the same order.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductTypeID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			// The guards skip a name already present, so Hashtable.Add never meets a duplicate
			// key.
			if(!_arraylist.Contains("ProductTypeID"))
			{
				_arraylist.Add("ProductTypeID");
			}
			if(!_column_list.ContainsKey("ProductTypeID"))
			{
				_column_list.Add("ProductTypeID","目录ID");
			}
			if(!_list.ContainsKey("ProductTypeID"))
			{
				_list.Add("ProductTypeID",new EvlaRa.DataLib.CTableColumn("ProductTypeID","","Int",1));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductTypeLevel",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ProductTypeLevel"))
			{
				_arraylist.Add("ProductTypeLevel");
			}
			if(!_column_list.ContainsKey("ProductTypeLevel"))
			{
				_column_list.Add("ProductTypeLevel","目录级别");
			}
			if(!_list.ContainsKey("ProductTypeLevel"))
			{
				_list.Add("ProductTypeLevel",new EvlaRa.DataLib.CTableColumn("ProductTypeLevel","","Int",2));
			}
		}
		private int _ProductTypeID;

		public int ProductTypeID
		{
			set
			{
				_ProductTypeID = value;
			}
			get
			{
				return _ProductTypeID;
			}
		}
		private int _ProductTypeLevel;

		public int ProductTypeLevel
		{
			set
			{
				_ProductTypeLevel = value;
			}
			get
			{
				return _ProductTypeLevel;
			}
		}
		/// <summary>
		/// Returns a fresh object on each call, so values set on one object are not seen by
		/// another.
		/// </summary>
		public static CPara_50170 Instance()
		{
			return new CPara_50170();
		}
	}
}
