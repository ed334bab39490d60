using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Stock
{
	/// <summary>
	/// Carries eight input values for a single detail line: a detail type and ID, a product and
	/// spec ID, a new and an old goods quantity, a record GUID string and a supplier ID. The
	/// private constructor registers them with the CParaBase collections in that order, mixing Int,
	/// Decimal and Char types, and Instance returns a new object on each call.
	/// </summary>
	public class CPara_110089 : CParaBase
	{
		private int _DetailType;
		private int _DetailID;
		private int _ProductID;
		private int _SpecID;
		/// <summary>
		/// The two quantities are decimal, matching the Decimal SqlDbType they are registered with,
		/// so fractional amounts keep their precision.
		/// </summary>
		private decimal _GoodsNum;
		private decimal _OldGoodsNum;
		/// <summary>
		/// Defaults to an empty string. It is registered as Char, the only fixed-length type in
		/// this class.
		/// </summary>
		private string _RecGuid = "";
		private int _SupplyerID;

		public int DetailType
		{
			get{return _DetailType;}
			set{_DetailType=value;}
		}

		public int DetailID
		{
			get{return _DetailID;}
			set{_DetailID=value;}
		}

		public int ProductID
		{
			get{return _ProductID;}
			set{_ProductID=value;}
		}

		public int SpecID
		{
			get{return _SpecID;}
			set{_SpecID=value;}
		}

		public decimal GoodsNum
		{
			get{return _GoodsNum;}
			set{_GoodsNum=value;}
		}

		public decimal OldGoodsNum
		{
			get{return _OldGoodsNum;}
			set{_OldGoodsNum=value;}
		}

		public string RecGuid
		{
			get{return _RecGuid;}
			set{_RecGuid=value;}
		}

		public int SupplyerID
		{
			get{return _SupplyerID;}
			set{_SupplyerID=value;}
		}

		/// <summary>
		/// Unlike the other classes here, every label added to _column_list is an empty string, so
		/// these names have no display text. The CTableColumn ordinals still run 1 through 8 in
		/// registration order.
		/// </summary>
		private CPara_110089()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new ParaProperty("DetailType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("DetailType"))
				_arraylist.Add("DetailType");
			if(!this._column_list.ContainsKey("DetailType"))
				_column_list.Add("DetailType","");
			if(!_list.ContainsKey("DetailType"))
				_list.Add("DetailType",new CTableColumn(@"DetailType","",@"Int",1));

			_propertycollection.Add(new ParaProperty("DetailID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("DetailID"))
				_arraylist.Add("DetailID");
			if(!this._column_list.ContainsKey("DetailID"))
				_column_list.Add("DetailID","");
			if(!_list.ContainsKey("DetailID"))
				_list.Add("DetailID",new CTableColumn(@"DetailID","",@"Int",2));

			_propertycollection.Add(new ParaProperty("ProductID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ProductID"))
				_arraylist.Add("ProductID");
			if(!this._column_list.ContainsKey("ProductID"))
				_column_list.Add("ProductID","");
			if(!_list.ContainsKey("ProductID"))
				_list.Add("ProductID",new CTableColumn(@"ProductID","",@"Int",3));

			_propertycollection.Add(new ParaProperty("SpecID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SpecID"))
				_arraylist.Add("SpecID");
			if(!this._column_list.ContainsKey("SpecID"))
				_column_list.Add("SpecID","");
			if(!_list.ContainsKey("SpecID"))
				_list.Add("SpecID",new CTableColumn(@"SpecID","",@"Int",4));

			// GoodsNum at ordinal 5 and OldGoodsNum at 6 are the two Decimal parameters; their
			// relative order is fixed by these numbers.
			_propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("GoodsNum"))
				_arraylist.Add("GoodsNum");
			if(!this._column_list.ContainsKey("GoodsNum"))
				_column_list.Add("GoodsNum","");
			if(!_list.ContainsKey("GoodsNum"))
				_list.Add("GoodsNum",new CTableColumn(@"GoodsNum","",@"Decimal",5));

			_propertycollection.Add(new ParaProperty("OldGoodsNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("OldGoodsNum"))
				_arraylist.Add("OldGoodsNum");
			if(!this._column_list.ContainsKey("OldGoodsNum"))
				_column_list.Add("OldGoodsNum","");
			if(!_list.ContainsKey("OldGoodsNum"))
				_list.Add("OldGoodsNum",new CTableColumn(@"OldGoodsNum","",@"Decimal",6));

			// RecGuid uses Char both as its SqlDbType and as its column type text, at ordinal 7.
			_propertycollection.Add(new ParaProperty("RecGuid",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("RecGuid"))
				_arraylist.Add("RecGuid");
			if(!this._column_list.ContainsKey("RecGuid"))
				_column_list.Add("RecGuid","");
			if(!_list.ContainsKey("RecGuid"))
				_list.Add("RecGuid",new CTableColumn(@"RecGuid","",@"Char",7));

			// SupplyerID closes the list at ordinal 8. A new parameter added after it would take
			// ordinal 9 to keep the numbering consecutive.
			_propertycollection.Add(new ParaProperty("SupplyerID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SupplyerID"))
				_arraylist.Add("SupplyerID");
			if(!this._column_list.ContainsKey("SupplyerID"))
				_column_list.Add("SupplyerID","");
			if(!_list.ContainsKey("SupplyerID"))
				_list.Add("SupplyerID",new CTableColumn(@"SupplyerID","",@"Int",8));

		}
		public static CPara_110089 Instance()	
		{
			return new CPara_110089();
		}
	}

}
