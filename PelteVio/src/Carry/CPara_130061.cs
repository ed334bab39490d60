/*
 * Holds the same four input values as CPara_130052, edit mode, source type, source detail ID and
 * decimal quantity, with the same names, SqlDbTypes and positions; only the Chinese labels for
 * SourceType and GoodsNum differ. The private constructor registers them in order into the
 * CParaBase collections, and each Instance call gives a fresh object.
 */
namespace PelteVio.Carry
{
	public class CPara_130061:EvlaRa.DataLib.CParaBase
	{
		private int _EditMode;
		public int EditMode
		{
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode = value;
			}
		}
		private int _SourceType;
		public int SourceType
		{
			get
			{
				return _SourceType;
			}
			set
			{
				_SourceType = value;
			}
		}
		private int _SourceProductID;
		public int SourceProductID
		{
			get
			{
				return _SourceProductID;
			}
			set
			{
				_SourceProductID = value;
			}
		}
		/// <summary>
		/// Quantity defaults to 0m and is passed as SqlDbType.Decimal without a stated precision or
		/// scale.
		/// </summary>
		private decimal _GoodsNum;
		public decimal GoodsNum
		{
			get
			{
				return _GoodsNum;
			}
			set
			{
				_GoodsNum = value;
			}
		}
		/// <summary>
		/// Each property is registered in four places under the same name key: a ParaProperty for
		/// the command, the ordered name list, the label map and the CTableColumn map, so the name
		/// is the link between them.
		/// </summary>
		private CPara_130061()
		{		
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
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
			_list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode","", "Int", 1));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("SourceType"))
			{
_arraylist.Add("SourceType");
			}
			if(!_column_list.ContainsKey("SourceType"))
			{
			_column_list.Add("SourceType","类型");
			}
			if(!_list.ContainsKey("SourceType"))
			{
			_list.Add("SourceType", new EvlaRa.DataLib.CTableColumn("SourceType","", "Int", 2));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceProductID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("SourceProductID"))
			{
_arraylist.Add("SourceProductID");
			}
			if(!_column_list.ContainsKey("SourceProductID"))
			{
			_column_list.Add("SourceProductID","明细ID");
			}
			if(!_list.ContainsKey("SourceProductID"))
			{
			_list.Add("SourceProductID", new EvlaRa.DataLib.CTableColumn("SourceProductID","", "Int", 3));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsNum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("GoodsNum"))
			{
_arraylist.Add("GoodsNum");
			}
			if(!_column_list.ContainsKey("GoodsNum"))
			{
			// The label here is outbound-quantity text, whereas CPara_130052 uses goods-quantity
			// text for the same GoodsNum key.
			_column_list.Add("GoodsNum","出库数量");
			}
			if(!_list.ContainsKey("GoodsNum"))
			{
			_list.Add("GoodsNum", new EvlaRa.DataLib.CTableColumn("GoodsNum","", "Decimal", 4));
			}


		}
		/// <summary>
		/// There is no caching: two calls return two independent objects, each with its own
		/// Hashtable and ArrayList instances.
		/// </summary>
		public static CPara_130061 Instance()
		{
		return new CPara_130061();
		}
		}
}
