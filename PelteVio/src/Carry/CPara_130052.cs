/*
 * Carries four input values, an edit mode, a source type, a source detail ID and a decimal
 * quantity, and registers them as SQL parameters. The private constructor adds each one to the
 * CParaBase collections in that order with positions 1 to 4, and Instance returns a new,
 * separately built object on each call.
 */
namespace PelteVio.Carry
{
	public class CPara_130052:EvlaRa.DataLib.CParaBase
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
		/// <summary>
		/// Both SourceType and SourceProductID default to 0 if the caller leaves them unset.
		/// </summary>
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
		/// GoodsNum is the only decimal here; it is registered as SqlDbType.Decimal with no
		/// precision or scale given in the ParaProperty call.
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
		/// The guards around each Add can only trip on a repeated name, because all three
		/// collections were just created empty; a repeat would otherwise make Hashtable.Add throw.
		/// </summary>
		private CPara_130052()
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
			// SourceType and SourceProductID both get Chinese labels; only EditMode keeps its
			// property name as its label.
			_column_list.Add("SourceType","导入类型");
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
			_column_list.Add("GoodsNum","商品数量");
			}
			if(!_list.ContainsKey("GoodsNum"))
			{
			_list.Add("GoodsNum", new EvlaRa.DataLib.CTableColumn("GoodsNum","", "Decimal", 4));
			}


		}
		public static CPara_130052 Instance()
		{
		return new CPara_130052();
		}
		}
}
