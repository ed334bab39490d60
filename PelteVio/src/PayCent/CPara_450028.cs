/*
 * Builds a parameter object with twenty-seven typed properties and registers each of them by name
 * with collections held by the CParaBase base. For every property, the private constructor records
 * four things: a ParaProperty with its ADO.NET direction and SqlDbType, the name in an ordered
 * list, a name-to-label entry, and a CTableColumn carrying the name, a type name and a position
 * number. Objects come only from Instance(), so every registration is done before a caller can set
 * any value.
 */
namespace PelteVio.PayCent
{
	/// <summary>
	/// The backing fields below are plain storage. The names they are registered under in the
	/// constructor must match these property names exactly, because the collections key on those
	/// strings.
	/// </summary>
	public class CPara_450028 : global::EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Registered as an Input Int. It is the only property whose label in the column map is the
		/// same as its own name.
		/// </summary>
		private int _EditMode;
		public int EditMode
		{
			get {return _EditMode;}
			set {_EditMode = value;}
		}
		/// <summary>
		/// This is the one property registered with ParameterDirection.InputOutput. In ADO.NET that
		/// direction both sends the value and lets the command write a value back into the
		/// parameter.
		/// </summary>
		private int _DtlID;
		public int DtlID
		{
			get {return _DtlID;}
			set {_DtlID = value;}
		}
		private int _JsdID;
		public int JsdID
		{
			get {return _JsdID;}
			set {_JsdID = value;}
		}
		private int _ProductID;
		public int ProductID
		{
			get {return _ProductID;}
			set {_ProductID = value;}
		}
		private int _SpecID;
		public int SpecID
		{
			get {return _SpecID;}
			set {_SpecID = value;}
		}
		/// <summary>
		/// Every string field starts as "" instead of null, so a property that is never set still
		/// yields an empty string when it is read.
		/// </summary>
		private string _BarCode = "";
		public string BarCode
		{
			get {return _BarCode;}
			set {_BarCode = value;}
		}
		private string _GoodsCode = "";
		public string GoodsCode
		{
			get {return _GoodsCode;}
			set {_GoodsCode = value;}
		}
		private string _CustGoodsCode = "";
		public string CustGoodsCode
		{
			get {return _CustGoodsCode;}
			set {_CustGoodsCode = value;}
		}
		private string _GoodsCName = "";
		public string GoodsCName
		{
			get {return _GoodsCName;}
			set {_GoodsCName = value;}
		}
		private string _GoodsEName = "";
		public string GoodsEName
		{
			get {return _GoodsEName;}
			set {_GoodsEName = value;}
		}
		private string _SpecNo = "";
		public string SpecNo
		{
			get {return _SpecNo;}
			set {_SpecNo = value;}
		}
		private string _Color = "";
		public string Color
		{
			get {return _Color;}
			set {_Color = value;}
		}
		private string _GoodsUnit = "";
		public string GoodsUnit
		{
			get {return _GoodsUnit;}
			set {_GoodsUnit = value;}
		}
		/// <summary>
		/// Decimal and int fields are left at their default of 0, so an unset quantity, price or ID
		/// is read as zero, not as missing.
		/// </summary>
		private decimal _GoodsNum;
		public decimal GoodsNum
		{
			get {return _GoodsNum;}
			set {_GoodsNum = value;}
		}
		private string _InvoiceNo = "";
		public string InvoiceNo
		{
			get {return _InvoiceNo;}
			set {_InvoiceNo = value;}
		}
		/// <summary>
		/// Unlike the other properties, this one is tied to the "DictCurrency" source string and is
		/// also placed in the query collection.
		/// </summary>
		private int _MoneyKindID;
		public int MoneyKindID
		{
			get {return _MoneyKindID;}
			set {_MoneyKindID = value;}
		}
		private decimal _ExchangeRate;
		public decimal ExchangeRate
		{
			get {return _ExchangeRate;}
			set {_ExchangeRate = value;}
		}
		private decimal _StockUnitPrice;
		public decimal StockUnitPrice
		{
			get {return _StockUnitPrice;}
			set {_StockUnitPrice = value;}
		}
		private decimal _StockTotalPrice;
		public decimal StockTotalPrice
		{
			get {return _StockTotalPrice;}
			set {_StockTotalPrice = value;}
		}
		private decimal _UnitPrice;
		public decimal UnitPrice
		{
			get {return _UnitPrice;}
			set {_UnitPrice = value;}
		}
		private decimal _TotalPrice;
		public decimal TotalPrice
		{
			get {return _TotalPrice;}
			set {_TotalPrice = value;}
		}
		private decimal _FCUnitPrice;
		public decimal FCUnitPrice
		{
			get {return _FCUnitPrice;}
			set {_FCUnitPrice = value;}
		}
		private decimal _FCTotalPrice;
		public decimal FCTotalPrice
		{
			get {return _FCTotalPrice;}
			set {_FCTotalPrice = value;}
		}
		/// <summary>
		/// This and SpecGuid are registered as SqlDbType.Char, the fixed-length type, unlike the
		/// VarChar strings above.
		/// </summary>
		private string _RecGuid = "";
		public string RecGuid
		{
			get {return _RecGuid;}
			set {_RecGuid = value;}
		}
		private string _SpecGuid = "";
		public string SpecGuid
		{
			get {return _SpecGuid;}
			set {_SpecGuid = value;}
		}
		private int _LineColor;
		public int LineColor
		{
			get {return _LineColor;}
			set {_LineColor = value;}
		}
		private int _SortID;
		public int SortID
		{
			get {return _SortID;}
			set {_SortID = value;}
		}
		/// <summary>
		/// Private, so Instance() is the only way to create an object. Each property is registered
		/// in declaration order, with position numbers running 1 to 27. To add a property, declare
		/// its field and property and then add the same group of registration lines here with
		/// position 28.
		/// </summary>
		private CPara_450028()
		{
			_propertycollection = global::EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = global::EvlaRa.DataLib.CQueryParaCollection.Instance();
			// The two Hashtables and the ArrayList are new for each object. A Hashtable keeps no
			// insertion order, so the ArrayList and the position numbers are what keep the
			// sequence.
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// Each property gets a group of four registrations like the ones below. The type named
			// in ParaProperty and the type-name string in CTableColumn spell the same type, so
			// change both together.
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
						// The Contains and ContainsKey checks skip a name that is already present;
						// without them, Hashtable.Add would throw ArgumentException on a repeated
						// key. Each name here appears once, so every add runs.
						if(!_arraylist.Contains("EditMode")) { _arraylist.Add("EditMode"); }
			if(!_column_list.ContainsKey("EditMode")) { _column_list.Add("EditMode", "EditMode"); }
			// CTableColumn takes the property name, a source string (empty here), the type name as
			// text and the 1-based position number.
			if(!_list.ContainsKey("EditMode")) { _list.Add("EditMode", new global::EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("DtlID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
						if(!_arraylist.Contains("DtlID")) { _arraylist.Add("DtlID"); }
			// The label stored for DtlID is "ID", not its property name. The column map is keyed
			// by property name and holds that label as its value.
			if(!_column_list.ContainsKey("DtlID")) { _column_list.Add("DtlID", "ID"); }
			if(!_list.ContainsKey("DtlID")) { _list.Add("DtlID", new global::EvlaRa.DataLib.CTableColumn("DtlID", "", "Int", 2)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("JsdID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
						if(!_arraylist.Contains("JsdID")) { _arraylist.Add("JsdID"); }
			if(!_column_list.ContainsKey("JsdID")) { _column_list.Add("JsdID", "结算单ID"); }
			if(!_list.ContainsKey("JsdID")) { _list.Add("JsdID", new global::EvlaRa.DataLib.CTableColumn("JsdID", "", "Int", 3)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("ProductID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
						if(!_arraylist.Contains("ProductID")) { _arraylist.Add("ProductID"); }
			if(!_column_list.ContainsKey("ProductID")) { _column_list.Add("ProductID", "产品ID"); }
			if(!_list.ContainsKey("ProductID")) { _list.Add("ProductID", new global::EvlaRa.DataLib.CTableColumn("ProductID", "", "Int", 4)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("SpecID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
						if(!_arraylist.Contains("SpecID")) { _arraylist.Add("SpecID"); }
			if(!_column_list.ContainsKey("SpecID")) { _column_list.Add("SpecID", "规格ID"); }
			if(!_list.ContainsKey("SpecID")) { _list.Add("SpecID", new global::EvlaRa.DataLib.CTableColumn("SpecID", "", "Int", 5)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("BarCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
						if(!_arraylist.Contains("BarCode")) { _arraylist.Add("BarCode"); }
			if(!_column_list.ContainsKey("BarCode")) { _column_list.Add("BarCode", "产品条码"); }
			if(!_list.ContainsKey("BarCode")) { _list.Add("BarCode", new global::EvlaRa.DataLib.CTableColumn("BarCode", "", "VarChar", 6)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("GoodsCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
						if(!_arraylist.Contains("GoodsCode")) { _arraylist.Add("GoodsCode"); }
			if(!_column_list.ContainsKey("GoodsCode")) { _column_list.Add("GoodsCode", "产品编码"); }
			if(!_list.ContainsKey("GoodsCode")) { _list.Add("GoodsCode", new global::EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 7)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("CustGoodsCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
						if(!_arraylist.Contains("CustGoodsCode")) { _arraylist.Add("CustGoodsCode"); }
			if(!_column_list.ContainsKey("CustGoodsCode")) { _column_list.Add("CustGoodsCode", "客户货号"); }
			if(!_list.ContainsKey("CustGoodsCode")) { _list.Add("CustGoodsCode", new global::EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 8)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("GoodsCName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
						if(!_arraylist.Contains("GoodsCName")) { _arraylist.Add("GoodsCName"); }
			if(!_column_list.ContainsKey("GoodsCName")) { _column_list.Add("GoodsCName", "产品中文名"); }
			if(!_list.ContainsKey("GoodsCName")) { _list.Add("GoodsCName", new global::EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 9)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("GoodsEName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
						if(!_arraylist.Contains("GoodsEName")) { _arraylist.Add("GoodsEName"); }
			if(!_column_list.ContainsKey("GoodsEName")) { _column_list.Add("GoodsEName", "产品英文名"); }
			if(!_list.ContainsKey("GoodsEName")) { _list.Add("GoodsEName", new global::EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar", 10)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("SpecNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
						if(!_arraylist.Contains("SpecNo")) { _arraylist.Add("SpecNo"); }
			if(!_column_list.ContainsKey("SpecNo")) { _column_list.Add("SpecNo", "规格编号"); }
			if(!_list.ContainsKey("SpecNo")) { _list.Add("SpecNo", new global::EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar", 11)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("Color", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
						if(!_arraylist.Contains("Color")) { _arraylist.Add("Color"); }
			if(!_column_list.ContainsKey("Color")) { _column_list.Add("Color", "颜色"); }
			if(!_list.ContainsKey("Color")) { _list.Add("Color", new global::EvlaRa.DataLib.CTableColumn("Color", "", "VarChar", 12)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("GoodsUnit", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
						if(!_arraylist.Contains("GoodsUnit")) { _arraylist.Add("GoodsUnit"); }
			if(!_column_list.ContainsKey("GoodsUnit")) { _column_list.Add("GoodsUnit", "单位"); }
			if(!_list.ContainsKey("GoodsUnit")) { _list.Add("GoodsUnit", new global::EvlaRa.DataLib.CTableColumn("GoodsUnit", "", "VarChar", 13)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("GoodsNum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
						if(!_arraylist.Contains("GoodsNum")) { _arraylist.Add("GoodsNum"); }
			if(!_column_list.ContainsKey("GoodsNum")) { _column_list.Add("GoodsNum", "数量"); }
			if(!_list.ContainsKey("GoodsNum")) { _list.Add("GoodsNum", new global::EvlaRa.DataLib.CTableColumn("GoodsNum", "", "Decimal", 14)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("InvoiceNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
						if(!_arraylist.Contains("InvoiceNo")) { _arraylist.Add("InvoiceNo"); }
			if(!_column_list.ContainsKey("InvoiceNo")) { _column_list.Add("InvoiceNo", "发票号码"); }
			if(!_list.ContainsKey("InvoiceNo")) { _list.Add("InvoiceNo", new global::EvlaRa.DataLib.CTableColumn("InvoiceNo", "", "VarChar", 15)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("MoneyKindID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			// The query entry wraps its own CTableColumn, built with the same name, source, type
			// and position 16 as the one stored in _list three lines below.
			_qurycollection.Add(global::EvlaRa.DataLib.CQueryShowPara.Instance(new global::EvlaRa.DataLib.CTableColumn("MoneyKindID", "DictCurrency", "Int", 16)));
						if(!_arraylist.Contains("MoneyKindID")) { _arraylist.Add("MoneyKindID"); }
			if(!_column_list.ContainsKey("MoneyKindID")) { _column_list.Add("MoneyKindID", "币种"); }
			// The position stays 16 even though this property is also in the query collection, so
			// the sequence in _list continues unbroken to 17.
			if(!_list.ContainsKey("MoneyKindID")) { _list.Add("MoneyKindID", new global::EvlaRa.DataLib.CTableColumn("MoneyKindID", "DictCurrency", "Int", 16)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("ExchangeRate", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
						if(!_arraylist.Contains("ExchangeRate")) { _arraylist.Add("ExchangeRate"); }
			if(!_column_list.ContainsKey("ExchangeRate")) { _column_list.Add("ExchangeRate", "汇率"); }
			if(!_list.ContainsKey("ExchangeRate")) { _list.Add("ExchangeRate", new global::EvlaRa.DataLib.CTableColumn("ExchangeRate", "", "Decimal", 17)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("StockUnitPrice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
						if(!_arraylist.Contains("StockUnitPrice")) { _arraylist.Add("StockUnitPrice"); }
			if(!_column_list.ContainsKey("StockUnitPrice")) { _column_list.Add("StockUnitPrice", "采购单价"); }
			if(!_list.ContainsKey("StockUnitPrice")) { _list.Add("StockUnitPrice", new global::EvlaRa.DataLib.CTableColumn("StockUnitPrice", "", "Decimal", 18)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("StockTotalPrice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
						if(!_arraylist.Contains("StockTotalPrice")) { _arraylist.Add("StockTotalPrice"); }
			if(!_column_list.ContainsKey("StockTotalPrice")) { _column_list.Add("StockTotalPrice", "采购金额小计"); }
			if(!_list.ContainsKey("StockTotalPrice")) { _list.Add("StockTotalPrice", new global::EvlaRa.DataLib.CTableColumn("StockTotalPrice", "", "Decimal", 19)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("UnitPrice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
						if(!_arraylist.Contains("UnitPrice")) { _arraylist.Add("UnitPrice"); }
			if(!_column_list.ContainsKey("UnitPrice")) { _column_list.Add("UnitPrice", "本币单价"); }
			if(!_list.ContainsKey("UnitPrice")) { _list.Add("UnitPrice", new global::EvlaRa.DataLib.CTableColumn("UnitPrice", "", "Decimal", 20)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("TotalPrice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
						if(!_arraylist.Contains("TotalPrice")) { _arraylist.Add("TotalPrice"); }
			if(!_column_list.ContainsKey("TotalPrice")) { _column_list.Add("TotalPrice", "本币小计"); }
			if(!_list.ContainsKey("TotalPrice")) { _list.Add("TotalPrice", new global::EvlaRa.DataLib.CTableColumn("TotalPrice", "", "Decimal", 21)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("FCUnitPrice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
						if(!_arraylist.Contains("FCUnitPrice")) { _arraylist.Add("FCUnitPrice"); }
			if(!_column_list.ContainsKey("FCUnitPrice")) { _column_list.Add("FCUnitPrice", "本币单价"); }
			if(!_list.ContainsKey("FCUnitPrice")) { _list.Add("FCUnitPrice", new global::EvlaRa.DataLib.CTableColumn("FCUnitPrice", "", "Decimal", 22)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("FCTotalPrice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
						if(!_arraylist.Contains("FCTotalPrice")) { _arraylist.Add("FCTotalPrice"); }
			if(!_column_list.ContainsKey("FCTotalPrice")) { _column_list.Add("FCTotalPrice", "本币小计"); }
			if(!_list.ContainsKey("FCTotalPrice")) { _list.Add("FCTotalPrice", new global::EvlaRa.DataLib.CTableColumn("FCTotalPrice", "", "Decimal", 23)); }
			// The type-name string "Char" matches SqlDbType.Char on this ParaProperty, just as
			// "VarChar" and "Decimal" match for the earlier properties.
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("RecGuid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
						if(!_arraylist.Contains("RecGuid")) { _arraylist.Add("RecGuid"); }
			if(!_column_list.ContainsKey("RecGuid")) { _column_list.Add("RecGuid", "产品Guid"); }
			if(!_list.ContainsKey("RecGuid")) { _list.Add("RecGuid", new global::EvlaRa.DataLib.CTableColumn("RecGuid", "", "Char", 24)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("SpecGuid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
						if(!_arraylist.Contains("SpecGuid")) { _arraylist.Add("SpecGuid"); }
			if(!_column_list.ContainsKey("SpecGuid")) { _column_list.Add("SpecGuid", "规格Guid"); }
			if(!_list.ContainsKey("SpecGuid")) { _list.Add("SpecGuid", new global::EvlaRa.DataLib.CTableColumn("SpecGuid", "", "Char", 25)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("LineColor", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
						if(!_arraylist.Contains("LineColor")) { _arraylist.Add("LineColor"); }
			if(!_column_list.ContainsKey("LineColor")) { _column_list.Add("LineColor", "记录颜色"); }
			if(!_list.ContainsKey("LineColor")) { _list.Add("LineColor", new global::EvlaRa.DataLib.CTableColumn("LineColor", "", "Int", 26)); }
			_propertycollection.Add(new global::EvlaRa.DataLib.ParaProperty("SortID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
						if(!_arraylist.Contains("SortID")) { _arraylist.Add("SortID"); }
			if(!_column_list.ContainsKey("SortID")) { _column_list.Add("SortID", "顺序"); }
			// SortID takes position 27, the last one, which equals the number of properties
			// registered in this constructor.
			if(!_list.ContainsKey("SortID")) { _list.Add("SortID", new global::EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 27)); }
		}
		/// <summary>
		/// Returns a new object on each call, so two callers never share property values or the
		/// Hashtables and ArrayList created in the constructor.
		/// </summary>
		public static CPara_450028 Instance()
		{
			return new CPara_450028();
		}
	}
}
