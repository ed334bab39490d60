/*
 * Describes the inputs and result columns of one database query to the CParaBase base class, and
 * carries the filter values a caller fills in. The private constructor registers thirteen input
 * parameters and then eight return-value columns into five collections. The property and query
 * collections come from their own Instance() calls. The other three are created here and map each
 * name to a CTableColumn, to a display label, and to its place in an ordered name list. Callers
 * get an object through Instance(), which runs the whole registration each time, and then set the
 * public properties that mirror the input names.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Carry {
	public class CPara_stat300104 : CParaBase {
		private string _OpCode = "";
		/// <summary>
		/// Date filters are held as strings although their parameters are registered as
		/// SqlDbType.DateTime. Each starts at "1999-1-1" rather than empty, so an unset filter
		/// still carries a date value.
		/// </summary>
		private string _dtfShipping = "1999-1-1";
		private string _dttShipping = "1999-1-1";
		/// <summary>
		/// CustID is the only int input and matches the SqlDbType.Int registration; it starts at 0.
		/// </summary>
		private int _CustID = 0;
		private string _PayMode = "";
		private string _TransMode = "";
		private string _StartPlace = "";
		private string _EndPlace = "";
		private string _PriceTerm = "";
		private string _GoodsCode = "";
		private string _CreateTimeB = "1999-1-1";
		private string _CreateTimeE = "1999-1-1";
		private string _GoodsCName = "";

		/// <summary>
		/// Each registration block adds the name to the property collection with no check. It then
		/// adds the name to the ordered list, the label table and the column table only if it is
		/// not already there. The last CTableColumn argument is a running index: 0 to 12 for inputs
		/// and 13 to 20 for return values.
		/// </summary>
		private CPara_stat300104() {
			// The property and query collections are obtained rather than built here, so whether
			// they start empty depends on what those Instance() calls return.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection     = CQueryParaCollection.Instance();
			// These three collections are new for each object. Within one object, the
			// Contains/ContainsKey guards only skip something for the two names registered twice,
			// GoodsCode and GoodsCName.
			_list               = new Hashtable();
			_column_list        = new Hashtable();
			_arraylist          = new ArrayList();
			_propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode")) {
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode")) {
				_column_list.Add("OpCode", "业务员");
			}
			if (!_list.ContainsKey("OpCode")) {
				_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 0));
			}
			_propertycollection.Add(new ParaProperty("dtfShipping", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("dtfShipping")) {
				_arraylist.Add("dtfShipping");
			}
			if (!_column_list.ContainsKey("dtfShipping")) {
				_column_list.Add("dtfShipping", "信用证装期");
			}
			if (!_list.ContainsKey("dtfShipping")) {
				_list.Add("dtfShipping", new CTableColumn("dtfShipping", "", "DateTime", 1));
			}
			_propertycollection.Add(new ParaProperty("dttShipping", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("dttShipping")) {
				_arraylist.Add("dttShipping");
			}
			if (!_column_list.ContainsKey("dttShipping")) {
				// dttShipping and CreateTimeE carry the same label text, so the label alone does
				// not tell the two range ends apart. Their place in _arraylist, right after
				// dtfShipping and CreateTimeB, does.
				_column_list.Add("dttShipping", "至");
			}
			if (!_list.ContainsKey("dttShipping")) {
				_list.Add("dttShipping", new CTableColumn("dttShipping", "", "DateTime", 2));
			}
			_propertycollection.Add(new ParaProperty("CustID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("CustID")) {
				_arraylist.Add("CustID");
			}
			if (!_column_list.ContainsKey("CustID")) {
				_column_list.Add("CustID", "客户");
			}
			if (!_list.ContainsKey("CustID")) {
				_list.Add("CustID", new CTableColumn("CustID", "", "Int", 3));
			}
			_propertycollection.Add(new ParaProperty("PayMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			// PayMode also goes into the query collection because its column names DictPayMode as
			// the second argument. The same pairing repeats for TransMode, StartPlace, EndPlace
			// and PriceTerm. The CTableColumn given to the query collection always uses the same
			// index as the one stored in _list.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayMode", "DictPayMode", "VarChar", 4)));
			if (!_arraylist.Contains("PayMode")) {
				_arraylist.Add("PayMode");
			}
			if (!_column_list.ContainsKey("PayMode")) {
				_column_list.Add("PayMode", "付款方式");
			}
			if (!_list.ContainsKey("PayMode")) {
				_list.Add("PayMode", new CTableColumn("PayMode", "DictPayMode", "VarChar", 4));
			}
			_propertycollection.Add(new ParaProperty("TransMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TransMode", "DictTransMode", "VarChar", 5)));
			if (!_arraylist.Contains("TransMode")) {
				_arraylist.Add("TransMode");
			}
			if (!_column_list.ContainsKey("TransMode")) {
				_column_list.Add("TransMode", "运输方式");
			}
			if (!_list.ContainsKey("TransMode")) {
				_list.Add("TransMode", new CTableColumn("TransMode", "DictTransMode", "VarChar", 5));
			}
			_propertycollection.Add(new ParaProperty("StartPlace", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 6)));
			if (!_arraylist.Contains("StartPlace")) {
				_arraylist.Add("StartPlace");
			}
			if (!_column_list.ContainsKey("StartPlace")) {
				_column_list.Add("StartPlace", "起运地");
			}
			if (!_list.ContainsKey("StartPlace")) {
				_list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 6));
			}
			_propertycollection.Add(new ParaProperty("EndPlace", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 7)));
			if (!_arraylist.Contains("EndPlace")) {
				_arraylist.Add("EndPlace");
			}
			if (!_column_list.ContainsKey("EndPlace")) {
				_column_list.Add("EndPlace", "目的地");
			}
			if (!_list.ContainsKey("EndPlace")) {
				_list.Add("EndPlace", new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 7));
			}
			_propertycollection.Add(new ParaProperty("PriceTerm", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 8)));
			if (!_arraylist.Contains("PriceTerm")) {
				_arraylist.Add("PriceTerm");
			}
			if (!_column_list.ContainsKey("PriceTerm")) {
				_column_list.Add("PriceTerm", "价格术语");
			}
			if (!_list.ContainsKey("PriceTerm")) {
				_list.Add("PriceTerm", new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 8));
			}
			// The input GoodsCode takes index 9 here, and that entry is the one _list keeps.
			_propertycollection.Add(new ParaProperty("GoodsCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCode")) {
				_arraylist.Add("GoodsCode");
			}
			if (!_column_list.ContainsKey("GoodsCode")) {
				_column_list.Add("GoodsCode", "商品编码");
			}
			if (!_list.ContainsKey("GoodsCode")) {
				_list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 9));
			}
			_propertycollection.Add(new ParaProperty("CreateTimeB", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("CreateTimeB")) {
				_arraylist.Add("CreateTimeB");
			}
			if (!_column_list.ContainsKey("CreateTimeB")) {
				_column_list.Add("CreateTimeB", "制单日期");
			}
			if (!_list.ContainsKey("CreateTimeB")) {
				_list.Add("CreateTimeB", new CTableColumn("CreateTimeB", "", "DateTime", 10));
			}
			_propertycollection.Add(new ParaProperty("CreateTimeE", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("CreateTimeE")) {
				_arraylist.Add("CreateTimeE");
			}
			if (!_column_list.ContainsKey("CreateTimeE")) {
				_column_list.Add("CreateTimeE", "至");
			}
			if (!_list.ContainsKey("CreateTimeE")) {
				_list.Add("CreateTimeE", new CTableColumn("CreateTimeE", "", "DateTime", 11));
			}
			_propertycollection.Add(new ParaProperty("GoodsCName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCName")) {
				_arraylist.Add("GoodsCName");
			}
			if (!_column_list.ContainsKey("GoodsCName")) {
				_column_list.Add("GoodsCName", "中文名称");
			}
			if (!_list.ContainsKey("GoodsCName")) {
				_list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 12));
			}

			// GoodsCode and GoodsCName come back as return values too. The property collection
			// gets a second, ReturnValue entry for each. The guards find both names already
			// present, so the list, label and column tables keep the input entries with indices 9
			// and 12, and indices 13 and 14 are never stored.
			_propertycollection.Add(new ParaProperty("GoodsCode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCode")) {
				_arraylist.Add("GoodsCode");
			}
			if (!_column_list.ContainsKey("GoodsCode")) {
				_column_list.Add("GoodsCode", "商品编码");
			}
			if (!_list.ContainsKey("GoodsCode")) {
				_list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 13));
			}
			// Same case as GoodsCode above: only the ReturnValue ParaProperty is added, and the
			// CTableColumn with index 14 is built but not kept.
			_propertycollection.Add(new ParaProperty("GoodsCName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCName")) {
				_arraylist.Add("GoodsCName");
			}
			if (!_column_list.ContainsKey("GoodsCName")) {
				_column_list.Add("GoodsCName", "中文名称");
			}
			if (!_list.ContainsKey("GoodsCName")) {
				_list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 14));
			}
			// From here on every name is new, so each of the last six return columns, CarryNum
			// through TotalMoney, lands in all three local collections with indices 15 to 20.
			_propertycollection.Add(new ParaProperty("CarryNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("CarryNum")) {
				_arraylist.Add("CarryNum");
			}
			if (!_column_list.ContainsKey("CarryNum")) {
				_column_list.Add("CarryNum", "出运次数");
			}
			if (!_list.ContainsKey("CarryNum")) {
				_list.Add("CarryNum", new CTableColumn("CarryNum", "", "Int", 15));
			}
			_propertycollection.Add(new ParaProperty("GoodsNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("GoodsNum")) {
				_arraylist.Add("GoodsNum");
			}
			if (!_column_list.ContainsKey("GoodsNum")) {
				_column_list.Add("GoodsNum", "出运数量");
			}
			if (!_list.ContainsKey("GoodsNum")) {
				_list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 16));
			}
			_propertycollection.Add(new ParaProperty("CarryPercent", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("CarryPercent")) {
				_arraylist.Add("CarryPercent");
			}
			if (!_column_list.ContainsKey("CarryPercent")) {
				// The label includes a percent sign, which marks CarryPercent as a percentage in
				// the displayed header.
				_column_list.Add("CarryPercent", "百分比(%)");
			}
			if (!_list.ContainsKey("CarryPercent")) {
				_list.Add("CarryPercent", new CTableColumn("CarryPercent", "", "Decimal", 17));
			}
			_propertycollection.Add(new ParaProperty("MoneyKind", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			// MoneyKind is the only return-value column also added to the query collection, with
			// DictCurrency as its second argument and the same index 18 used in _list.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind", "DictCurrency", "Int", 18)));
			if (!_arraylist.Contains("MoneyKind")) {
				_arraylist.Add("MoneyKind");
			}
			if (!_column_list.ContainsKey("MoneyKind")) {
				_column_list.Add("MoneyKind", "币种");
			}
			if (!_list.ContainsKey("MoneyKind")) {
				_list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 18));
			}
			// FCTotalMoney and TotalMoney are both Decimal return columns with distinct labels and
			// indices 19 and 20.
			_propertycollection.Add(new ParaProperty("FCTotalMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("FCTotalMoney")) {
				_arraylist.Add("FCTotalMoney");
			}
			if (!_column_list.ContainsKey("FCTotalMoney")) {
				_column_list.Add("FCTotalMoney", "总金额");
			}
			if (!_list.ContainsKey("FCTotalMoney")) {
				_list.Add("FCTotalMoney", new CTableColumn("FCTotalMoney", "", "Decimal", 19));
			}
			_propertycollection.Add(new ParaProperty("TotalMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("TotalMoney")) {
				_arraylist.Add("TotalMoney");
			}
			if (!_column_list.ContainsKey("TotalMoney")) {
				_column_list.Add("TotalMoney", "人民币总额");
			}
			if (!_list.ContainsKey("TotalMoney")) {
				_list.Add("TotalMoney", new CTableColumn("TotalMoney", "", "Decimal", 20));
			}
		}

		/// <summary>
		/// Each public property below stores or returns its backing field with no checks. Only the
		/// thirteen input names have a property; the return-value names have none in this class.
		/// </summary>
		public string OpCode {
			get {
				return _OpCode;
			}set {
				_OpCode = value;
			}
		}

		public string dtfShipping {
			get {
				return _dtfShipping;
			}set {
				_dtfShipping = value;
			}
		}

		public string dttShipping {
			get {
				return _dttShipping;
			}set {
				_dttShipping = value;
			}
		}

		public int CustID {
			get {
				return _CustID;
			}set {
				_CustID = value;
			}
		}

		public string PayMode {
			get {
				return _PayMode;
			}set {
				_PayMode = value;
			}
		}

		public string TransMode {
			get {
				return _TransMode;
			}set {
				_TransMode = value;
			}
		}

		public string StartPlace {
			get {
				return _StartPlace;
			}set {
				_StartPlace = value;
			}
		}

		public string EndPlace {
			get {
				return _EndPlace;
			}set {
				_EndPlace = value;
			}
		}

		public string PriceTerm {
			get {
				return _PriceTerm;
			}set {
				_PriceTerm = value;
			}
		}

		/// <summary>
		/// Backs the input GoodsCode only; the return-value column of the same name has no storage
		/// here.
		/// </summary>
		public string GoodsCode {
			get {
				return _GoodsCode;
			}set {
				_GoodsCode = value;
			}
		}

		/// <summary>
		/// CreateTimeB and CreateTimeE pair up the same way dtfShipping and dttShipping do, as
		/// strings that default to "1999-1-1" until a caller sets them.
		/// </summary>
		public string CreateTimeB {
			get {
				return _CreateTimeB;
			}set {
				_CreateTimeB = value;
			}
		}

		public string CreateTimeE {
			get {
				return _CreateTimeE;
			}set {
				_CreateTimeE = value;
			}
		}

		public string GoodsCName {
			get {
				return _GoodsCName;
			}set {
				_GoodsCName = value;
			}
		}

		/// <summary>
		/// Returns a new object on every call, so each caller gets its own filter values and
		/// freshly built local collections. The constructor is private, so outside the class this
		/// is the only way to create one.
		/// </summary>
		public static CPara_stat300104 Instance() {
			return new CPara_stat300104();
		}
	}
}
