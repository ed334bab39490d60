/*
 * Describes the query parameters and result columns of a monthly purchase summary statistic, and
 * holds the filter values a caller sets before the query runs. Nine properties carry the input
 * filters. The private constructor registers every parameter and column in the base-class
 * collections: a parameter collection, a query-display collection, a name-to-column hashtable, a
 * name-to-label hashtable and an ordered name list. Callers must obtain objects through the static
 * Instance factory. Each call runs the full registration against fresh hashtables and list.
 */
namespace PelteVio.Stock {
	//<summary>
	// Summary description for CPara_stat210110.
	// 采购月汇总表
	// 提供实体类的一些属性、方法支持实现实体类的数据绑定等
	//</summary>
	public class CPara_stat210110 : EvlaRa.DataLib.CParaBase {
		/// <summary>
		/// Purchase contract number filter, empty by default; registered below as a VarChar input
		/// parameter.
		/// </summary>
		private string _StockNos="";
		/// <summary>
		/// The signing date range bounds are kept as text, defaulting to "1999-1-1", although the
		/// constructor declares their parameters as SqlDbType.DateTime.
		/// </summary>
		private string _SignDateB="1999-1-1";
		private string _SignDateE="1999-1-1";
		/// <summary>
		/// Int filter that defaults to 0 when never set.
		/// </summary>
		private int _CustID;
		/// <summary>
		/// The delivery date range uses the same text-held, "1999-1-1" default scheme as the
		/// signing date bounds.
		/// </summary>
		private string _dtfDeliver="1999-1-1";
		private string _dttDeliver="1999-1-1";
		/// <summary>
		/// Plain strings defaulting to empty; both are registered as VarChar inputs.
		/// </summary>
		private string _CustOpCodes="";
		private string _GoodsCode="";
		/// <summary>
		/// Held as a single char defaulting to '0', and registered as a SqlDbType.Char input.
		/// </summary>
		private char _BisOver='0';

		#region 公共属性
		/// <summary>
		/// StockNos
		/// </summary>
		public string StockNos
		{
			get{ return _StockNos; }
			set{ _StockNos = value; }
		}
		/// <summary>
		/// SignDateB
		/// </summary>
		public string SignDateB
		{
			get{ return _SignDateB; }
			set{ _SignDateB = value; }
		}
		/// <summary>
		/// SignDateE
		/// </summary>
		public string SignDateE
		{
			get{ return _SignDateE; }
			set{ _SignDateE = value; }
		}
		/// <summary>
		/// CustID
		/// </summary>
		public int CustID
		{
			get{ return _CustID; }
			set{ _CustID = value; }
		}
		/// <summary>
		/// dtfDeliver
		/// </summary>
		public string dtfDeliver
		{
			get{ return _dtfDeliver; }
			set{ _dtfDeliver = value; }
		}
		/// <summary>
		/// dttDeliver
		/// </summary>
		public string dttDeliver
		{
			get{ return _dttDeliver; }
			set{ _dttDeliver = value; }
		}
		/// <summary>
		/// CustOpCodes
		/// </summary>
		public string CustOpCodes
		{
			get{ return _CustOpCodes; }
			set{ _CustOpCodes = value; }
		}
		/// <summary>
		/// GoodsCode
		/// </summary>
		public string GoodsCode
		{
			get{ return _GoodsCode; }
			set{ _GoodsCode = value; }
		}
		/// <summary>
		/// BisOver
		/// </summary>
		public char BisOver
		{
			get{ return _BisOver; }
			set{ _BisOver = value; }
		}

		#endregion
		#region 私有方法、函数
		/// <summary>
		/// 默认的构造方法
		/// </summary>
		private CPara_stat210110() {
			// The parameter and query collections come from their own Instance factories, while
			// the three containers below are created new for every object.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// Maps parameter name to its CTableColumn descriptor; the default Hashtable comparer
			// is case-sensitive.
			_list = new System.Collections.Hashtable();
			// Maps parameter name to its display label.
			_column_list = new System.Collections.Hashtable();
			// Keeps names in first-registration order; it starts empty, so its Contains guards
			// only skip a name already added earlier in this constructor.
			_arraylist = new System.Collections.ArrayList();

			// Every entry repeats the same four steps: add a ParaProperty with direction and SQL
			// type, append the name to the ordered list, add a label, then add a CTableColumn. The
			// three guarded steps keep whichever registration of a name comes first.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockNos", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("StockNos")) {
				_arraylist.Add("StockNos");
			}
			if(!_column_list.ContainsKey("StockNos")) {
				// StockNos and the result column StockNo are given the same label text.
				_column_list.Add("StockNos", "采购合同号");
			}
			if(!_list.ContainsKey("StockNos")) {
				// The third argument is the enum name produced by string concatenation, so
				// SqlDbType.VarChar gives "VarChar". The fourth argument is a running ordinal that
				// goes from 0 here to 29 at the last column.
				_list.Add("StockNos", new EvlaRa.DataLib.CTableColumn("StockNos", "", "" + System.Data.SqlDbType.VarChar + "", 0));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SignDateB", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("SignDateB")) {
				_arraylist.Add("SignDateB");
			}
			if(!_column_list.ContainsKey("SignDateB")) {
				_column_list.Add("SignDateB", "签约日期");
			}
			if(!_list.ContainsKey("SignDateB")) {
				// SignDateB and SignDateE receive consecutive ordinals 1 and 2, matching their
				// order as a begin/end pair.
				_list.Add("SignDateB", new EvlaRa.DataLib.CTableColumn("SignDateB", "", "" + System.Data.SqlDbType.DateTime + "", 1));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SignDateE", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("SignDateE")) {
				_arraylist.Add("SignDateE");
			}
			if(!_column_list.ContainsKey("SignDateE")) {
				// The end bound of each range is labelled with the same short text, which
				// dttDeliver reuses below.
				_column_list.Add("SignDateE", "至");
			}
			if(!_list.ContainsKey("SignDateE")) {
				_list.Add("SignDateE", new EvlaRa.DataLib.CTableColumn("SignDateE", "", "" + System.Data.SqlDbType.DateTime + "", 2));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("CustID")) {
				_arraylist.Add("CustID");
			}
			if(!_column_list.ContainsKey("CustID")) {
				_column_list.Add("CustID", "厂商名称");
			}
			if(!_list.ContainsKey("CustID")) {
				// The only Int input filter; its ordinal is 3.
				_list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID", "", "" + System.Data.SqlDbType.Int + "", 3));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dtfDeliver", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("dtfDeliver")) {
				_arraylist.Add("dtfDeliver");
			}
			if(!_column_list.ContainsKey("dtfDeliver")) {
				_column_list.Add("dtfDeliver", "交货日期");
			}
			if(!_list.ContainsKey("dtfDeliver")) {
				// The delivery range bounds take ordinals 4 and 5, mirroring the signing date
				// pair.
				_list.Add("dtfDeliver", new EvlaRa.DataLib.CTableColumn("dtfDeliver", "", "" + System.Data.SqlDbType.DateTime + "", 4));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dttDeliver", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("dttDeliver")) {
				_arraylist.Add("dttDeliver");
			}
			if(!_column_list.ContainsKey("dttDeliver")) {
				_column_list.Add("dttDeliver", "至");
			}
			if(!_list.ContainsKey("dttDeliver")) {
				_list.Add("dttDeliver", new EvlaRa.DataLib.CTableColumn("dttDeliver", "", "" + System.Data.SqlDbType.DateTime + "", 5));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCodes", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpCodes")) {
				_arraylist.Add("CustOpCodes");
			}
			if(!_column_list.ContainsKey("CustOpCodes")) {
				_column_list.Add("CustOpCodes", "业务员");
			}
			if(!_list.ContainsKey("CustOpCodes")) {
				// CustOpCodes is registered as VarChar, so any list of codes it holds travels as
				// one string.
				_list.Add("CustOpCodes", new EvlaRa.DataLib.CTableColumn("CustOpCodes", "", "" + System.Data.SqlDbType.VarChar + "", 6));
			}
			// GoodsCode is registered here as an input with ordinal 7. It is registered again
			// further down as a ReturnValue column.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode")) {
				_arraylist.Add("GoodsCode");
			}
			if(!_column_list.ContainsKey("GoodsCode")) {
				_column_list.Add("GoodsCode", "产品编码");
			}
			if(!_list.ContainsKey("GoodsCode")) {
				_list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "" + System.Data.SqlDbType.VarChar + "", 7));
			}
			// BisOver is the last input and the only one registered in the query collection.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BisOver", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
			// This is the only entry whose descriptor carries "DictBoolean" as its second
			// argument. The type string is the literal "Char", which equals what the concatenation
			// of SqlDbType.Char produces in the _list entry below. Both entries use ordinal 8.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("BisOver", "DictBoolean", "Char", 8)));
			if(!_arraylist.Contains("BisOver")) {
				_arraylist.Add("BisOver");
			}
			if(!_column_list.ContainsKey("BisOver")) {
				_column_list.Add("BisOver", "入库完成");
			}
			if(!_list.ContainsKey("BisOver")) {
				// The _list descriptor repeats the same name, "DictBoolean" argument and ordinal 8
				// as the query collection entry.
				_list.Add("BisOver", new EvlaRa.DataLib.CTableColumn("BisOver", "DictBoolean", "" + System.Data.SqlDbType.Char + "", 8));
			}
			// From here on every parameter uses ParameterDirection.ReturnValue and has no backing
			// field or property in this class, so these entries only describe result columns.
			// Their ordinals run from 9 to 29.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockProductID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("StockProductID")) {
				_arraylist.Add("StockProductID");
			}
			if(!_column_list.ContainsKey("StockProductID")) {
				_column_list.Add("StockProductID", "采购产品ID");
			}
			if(!_list.ContainsKey("StockProductID")) {
				_list.Add("StockProductID", new EvlaRa.DataLib.CTableColumn("StockProductID", "", "" + System.Data.SqlDbType.Int + "", 9));
			}
			// StockNo is a different key from the StockNos input, so both get their own entries
			// despite sharing a label.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockNo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("StockNo")) {
				_arraylist.Add("StockNo");
			}
			if(!_column_list.ContainsKey("StockNo")) {
				_column_list.Add("StockNo", "采购合同号");
			}
			if(!_list.ContainsKey("StockNo")) {
				_list.Add("StockNo", new EvlaRa.DataLib.CTableColumn("StockNo", "", "" + System.Data.SqlDbType.VarChar + "", 10));
			}
			// SignDate is the single date column the SignDateB and SignDateE filters bracket by
			// name; it keeps the DateTime type.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SignDate", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("SignDate")) {
				_arraylist.Add("SignDate");
			}
			if(!_column_list.ContainsKey("SignDate")) {
				_column_list.Add("SignDate", "签约日期");
			}
			if(!_list.ContainsKey("SignDate")) {
				_list.Add("SignDate", new EvlaRa.DataLib.CTableColumn("SignDate", "", "" + System.Data.SqlDbType.DateTime + "", 11));
			}
			// CustName is a VarChar result column at ordinal 12.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("CustName")) {
				_arraylist.Add("CustName");
			}
			if(!_column_list.ContainsKey("CustName")) {
				_column_list.Add("CustName", "客户名称");
			}
			if(!_list.ContainsKey("CustName")) {
				_list.Add("CustName", new EvlaRa.DataLib.CTableColumn("CustName", "", "" + System.Data.SqlDbType.VarChar + "", 12));
			}
			// The second ParaProperty for GoodsCode is added without a guard, so the parameter
			// collection receives both the input and the ReturnValue forms.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode")) {
				// This guard finds GoodsCode already listed from the input registration, so the
				// name keeps its earlier position in the ordered list.
				_arraylist.Add("GoodsCode");
			}
			if(!_column_list.ContainsKey("GoodsCode")) {
				_column_list.Add("GoodsCode", "产品编码");
			}
			// Because the key already exists, this descriptor with ordinal 13 is never stored.
			// _list keeps the ordinal-7 entry, and no column in _list carries ordinal 13.
			if(!_list.ContainsKey("GoodsCode")) {
				_list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "" + System.Data.SqlDbType.VarChar + "", 13));
			}
			// GoodsNum is the first Decimal column; the quantity and money columns that follow
			// also use Decimal.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("GoodsNum")) {
				_arraylist.Add("GoodsNum");
			}
			if(!_column_list.ContainsKey("GoodsNum")) {
				_column_list.Add("GoodsNum", "产品数量");
			}
			if(!_list.ContainsKey("GoodsNum")) {
				_list.Add("GoodsNum", new EvlaRa.DataLib.CTableColumn("GoodsNum", "", "" + System.Data.SqlDbType.Decimal + "", 14));
			}
			// ContractNo is a separate VarChar column from StockNo, with its own label.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractNo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("ContractNo")) {
				_arraylist.Add("ContractNo");
			}
			if(!_column_list.ContainsKey("ContractNo")) {
				_column_list.Add("ContractNo", "合同号");
			}
			if(!_list.ContainsKey("ContractNo")) {
				_list.Add("ContractNo", new EvlaRa.DataLib.CTableColumn("ContractNo", "", "" + System.Data.SqlDbType.VarChar + "", 15));
			}
			// CustOpName is the name-valued result paired by name with the CustOpCodes input
			// filter.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpName")) {
				_arraylist.Add("CustOpName");
			}
			if(!_column_list.ContainsKey("CustOpName")) {
				_column_list.Add("CustOpName", "销售业务员");
			}
			if(!_list.ContainsKey("CustOpName")) {
				_list.Add("CustOpName", new EvlaRa.DataLib.CTableColumn("CustOpName", "", "" + System.Data.SqlDbType.VarChar + "", 16));
			}
			// TotalPrice is a Decimal amount at ordinal 17.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalPrice", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalPrice")) {
				_arraylist.Add("TotalPrice");
			}
			if(!_column_list.ContainsKey("TotalPrice")) {
				_column_list.Add("TotalPrice", "产金额");
			}
			if(!_list.ContainsKey("TotalPrice")) {
				_list.Add("TotalPrice", new EvlaRa.DataLib.CTableColumn("TotalPrice", "", "" + System.Data.SqlDbType.Decimal + "", 17));
			}
			// The inbound pair, quantity and money, takes ordinals 18 and 19.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProInNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("ProInNum")) {
				_arraylist.Add("ProInNum");
			}
			if(!_column_list.ContainsKey("ProInNum")) {
				_column_list.Add("ProInNum", "入库数量");
			}
			if(!_list.ContainsKey("ProInNum")) {
				_list.Add("ProInNum", new EvlaRa.DataLib.CTableColumn("ProInNum", "", "" + System.Data.SqlDbType.Decimal + "", 18));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProInMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("ProInMoney")) {
				_arraylist.Add("ProInMoney");
			}
			if(!_column_list.ContainsKey("ProInMoney")) {
				_column_list.Add("ProInMoney", "入库金额");
			}
			if(!_list.ContainsKey("ProInMoney")) {
				_list.Add("ProInMoney", new EvlaRa.DataLib.CTableColumn("ProInMoney", "", "" + System.Data.SqlDbType.Decimal + "", 19));
			}
			// The returned-goods pair takes ordinals 20 and 21.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProOutNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("ProOutNum")) {
				_arraylist.Add("ProOutNum");
			}
			if(!_column_list.ContainsKey("ProOutNum")) {
				_column_list.Add("ProOutNum", "退货数量");
			}
			if(!_list.ContainsKey("ProOutNum")) {
				_list.Add("ProOutNum", new EvlaRa.DataLib.CTableColumn("ProOutNum", "", "" + System.Data.SqlDbType.Decimal + "", 20));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProOutMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("ProOutMoney")) {
				_arraylist.Add("ProOutMoney");
			}
			if(!_column_list.ContainsKey("ProOutMoney")) {
				_column_list.Add("ProOutMoney", "退货金额");
			}
			if(!_list.ContainsKey("ProOutMoney")) {
				_list.Add("ProOutMoney", new EvlaRa.DataLib.CTableColumn("ProOutMoney", "", "" + System.Data.SqlDbType.Decimal + "", 21));
			}
			// The outstanding quantity and money pair takes ordinals 22 and 23 and, like the
			// others, is only read back from results.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OwnNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("OwnNum")) {
				_arraylist.Add("OwnNum");
			}
			if(!_column_list.ContainsKey("OwnNum")) {
				_column_list.Add("OwnNum", "欠货数量");
			}
			if(!_list.ContainsKey("OwnNum")) {
				_list.Add("OwnNum", new EvlaRa.DataLib.CTableColumn("OwnNum", "", "" + System.Data.SqlDbType.Decimal + "", 22));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OwnMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("OwnMoney")) {
				_arraylist.Add("OwnMoney");
			}
			if(!_column_list.ContainsKey("OwnMoney")) {
				_column_list.Add("OwnMoney", "欠货金额");
			}
			if(!_list.ContainsKey("OwnMoney")) {
				_list.Add("OwnMoney", new EvlaRa.DataLib.CTableColumn("OwnMoney", "", "" + System.Data.SqlDbType.Decimal + "", 23));
			}
			// The three descriptive text columns, SpecNo, GoodsCName and GoodsEName, take ordinals
			// 24 to 26.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecNo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("SpecNo")) {
				_arraylist.Add("SpecNo");
			}
			if(!_column_list.ContainsKey("SpecNo")) {
				_column_list.Add("SpecNo", "规格编号");
			}
			if(!_list.ContainsKey("SpecNo")) {
				_list.Add("SpecNo", new EvlaRa.DataLib.CTableColumn("SpecNo", "", "" + System.Data.SqlDbType.VarChar + "", 24));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCName")) {
				_arraylist.Add("GoodsCName");
			}
			if(!_column_list.ContainsKey("GoodsCName")) {
				_column_list.Add("GoodsCName", "中文名称");
			}
			if(!_list.ContainsKey("GoodsCName")) {
				_list.Add("GoodsCName", new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "" + System.Data.SqlDbType.VarChar + "", 25));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsEName")) {
				_arraylist.Add("GoodsEName");
			}
			if(!_column_list.ContainsKey("GoodsEName")) {
				_column_list.Add("GoodsEName", "英文名称");
			}
			if(!_list.ContainsKey("GoodsEName")) {
				_list.Add("GoodsEName", new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "" + System.Data.SqlDbType.VarChar + "", 26));
			}
			// BIsOver differs from the BisOver input only in letter case. Hashtable and ArrayList
			// compare strings case-sensitively, so it gets separate entries as VarChar with
			// ordinal 27 and no "DictBoolean" argument.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BIsOver", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("BIsOver")) {
				_arraylist.Add("BIsOver");
			}
			if(!_column_list.ContainsKey("BIsOver")) {
				_column_list.Add("BIsOver", "入库完成");
			}
			if(!_list.ContainsKey("BIsOver")) {
				_list.Add("BIsOver", new EvlaRa.DataLib.CTableColumn("BIsOver", "", "" + System.Data.SqlDbType.VarChar + "", 27));
			}
			// UnitPrice is a Decimal column at ordinal 28.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("UnitPrice", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("UnitPrice")) {
				_arraylist.Add("UnitPrice");
			}
			if(!_column_list.ContainsKey("UnitPrice")) {
				_column_list.Add("UnitPrice", "采购单价");
			}
			if(!_list.ContainsKey("UnitPrice")) {
				_list.Add("UnitPrice", new EvlaRa.DataLib.CTableColumn("UnitPrice", "", "" + System.Data.SqlDbType.Decimal + "", 28));
			}
			// DeliverDate is the final registration, at ordinal 29, and is the column the
			// dtfDeliver and dttDeliver filters are named after.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DeliverDate", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("DeliverDate")) {
				_arraylist.Add("DeliverDate");
			}
			if(!_column_list.ContainsKey("DeliverDate")) {
				_column_list.Add("DeliverDate", "交货日期");
			}
			if(!_list.ContainsKey("DeliverDate")) {
				_list.Add("DeliverDate", new EvlaRa.DataLib.CTableColumn("DeliverDate", "", "" + System.Data.SqlDbType.DateTime + "", 29));
			}

		}
		/// <summary>
		/// 创建一个CPara_stat210110对象实例
		/// </summary>
		public static CPara_stat210110 Instance() {
			// Each call builds a new object and reruns the whole registration sequence, so the
			// caller owns the returned instance and its containers.
			return new CPara_stat210110();
		}
		#endregion
	}
} //end of namespace PelteVio.Stock
