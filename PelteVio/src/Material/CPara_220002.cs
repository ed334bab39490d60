/*
 * Describes one material record as a parameter set built from metadata. A private constructor
 * registers 27 named entries, in a fixed order, into five collections inherited from CParaBase.
 * The only way to get an object is through Instance. For each entry the constructor adds a
 * ParaProperty with its direction and SqlDbType, appends the name to an ordered list, maps the
 * name to a caption text, and maps it to a CTableColumn that carries a type name and a 1-based
 * ordinal. Typed properties back 25 of these names. BackRate and AddRate exist only as collection
 * entries.
 */
using System;
using EvlaRa.DataLib;
using System.Collections;
using System.Data;

namespace PelteVio.Material {
	/// <summary>
	/// _propertycollection, _qurycollection, _list, _column_list and _arraylist are assigned here
	/// but not declared, so they come from CParaBase.
	/// </summary>
	public class CPara_220002 : CParaBase {
		private int _EditMode;
		/// <summary>
		/// The only int field whose entry is registered as InputOutput rather than Input, so its
		/// parameter can carry a value back as well as in.
		/// </summary>
		private int _ID;
		private int _TypeID;
		/// <summary>
		/// String fields start as empty strings, not null, so reading an unset property gives ""
		/// unless a caller assigns null.
		/// </summary>
		private string _MaterialNo = "";
		private string _MaterialName = "";
		private string _MaterialEName = "";
		private string _MatrlSpec = "";
		private string _StockUnit = "";
		private string _UseUnit = "";
		/// <summary>
		/// Decimal and int fields start at 0, so an unset Quotiety, price or rate reads as 0.
		/// </summary>
		private decimal _Quotiety;
		private decimal _StockPrice;
		private decimal _BackPrice;
		private int _ProducerID;
		private string _Producer = "";
		private decimal _WasteRate;
		private decimal _BatchRate;
		private string _expressions = "";
		/// <summary>
		/// Defaults to the character '0' rather than '\0'. Its entry is registered as
		/// SqlDbType.Char and typed "Char" in its CTableColumn.
		/// </summary>
		private char _IsAutoNo = '0';
		private string _HSCode = "";
		private string _HSName = "";
		private string _HSUnit = "";
		private string _BarCode = "";
		/// <summary>
		/// Held as a string, but its entry is registered as SqlDbType.Char with type name "Char",
		/// the same as the single-character IsAutoNo.
		/// </summary>
		private string _Status = "";
		/// <summary>
		/// Backs __MaterialNo, one of two VarChar entries registered as InputOutput; its caption is
		/// just its own name.
		/// </summary>
		private string ___MaterialNo = "";
		private string ___BarCode = "";

		public int EditMode {
			get { return _EditMode; }
			set { _EditMode = value; }
		}

		public int ID {
			get { return _ID; }
			set { _ID = value; }
		}

		public int TypeID {
			get { return _TypeID; }
			set { _TypeID = value; }
		}

		public string MaterialNo {
			get { return _MaterialNo; }
			set { _MaterialNo = value; }
		}

		public string MaterialName {
			get { return _MaterialName; }
			set { _MaterialName = value; }
		}

		public string MaterialEName {
			get { return _MaterialEName; }
			set { _MaterialEName = value; }
		}

		public string MatrlSpec {
			get { return _MatrlSpec; }
			set { _MatrlSpec = value; }
		}

		public string StockUnit {
			get { return _StockUnit; }
			set { _StockUnit = value; }
		}

		public string UseUnit {
			get { return _UseUnit; }
			set { _UseUnit = value; }
		}

		public decimal Quotiety {
			get { return _Quotiety; }
			set { _Quotiety = value; }
		}

		public decimal StockPrice {
			get { return _StockPrice; }
			set { _StockPrice = value; }
		}

		public decimal BackPrice {
			get { return _BackPrice; }
			set { _BackPrice = value; }
		}

		public int ProducerID {
			get { return _ProducerID; }
			set { _ProducerID = value; }
		}

		public string Producer {
			get { return _Producer; }
			set { _Producer = value; }
		}

		public decimal WasteRate {
			get { return _WasteRate; }
			set { _WasteRate = value; }
		}

		public decimal BatchRate {
			get { return _BatchRate; }
			set { _BatchRate = value; }
		}

		public string expressions {
			get { return _expressions; }
			set { _expressions = value; }
		}

		public char IsAutoNo {
			get { return _IsAutoNo; }
			set { _IsAutoNo = value; }
		}

		public string HSCode {
			get { return _HSCode; }
			set { _HSCode = value; }
		}

		public string HSName {
			get { return _HSName; }
			set { _HSName = value; }
		}

		public string HSUnit {
			get { return _HSUnit; }
			set { _HSUnit = value; }
		}

		public string BarCode {
			get { return _BarCode; }
			set { _BarCode = value; }
		}

		public string Status {
			get { return _Status; }
			set { _Status = value; }
		}

		public string __MaterialNo {
			get { return ___MaterialNo; }
			set { ___MaterialNo = value; }
		}

		public string __BarCode {
			get { return ___BarCode; }
			set { ___BarCode = value; }
		}

		/// <summary>
		/// Private, so objects come only from Instance. Each block repeats the same steps for one
		/// name. The ordinal passed to CTableColumn counts up from 1 in registration order, so it
		/// matches the name's 1-based position in _arraylist. Inserting a block after TypeID would
		/// mean giving it 4 and moving MaterialNo to 5 and every later entry up by one.
		/// </summary>
		private CPara_220002() {
			// The collections must exist before the first Add below. _list, _column_list and
			// _arraylist are new per object, while what the two Instance calls return is decided
			// by ParaPropertyCollection and CQueryParaCollection.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			// Hashtable.Add throws ArgumentException for a key already present, so the ContainsKey
			// checks guard the two tables. ArrayList.Add accepts duplicates, so the Contains check
			// keeps each name once in _arraylist. The _propertycollection add above has no such
			// check.
			if (!_arraylist.Contains("EditMode"))
				_arraylist.Add("EditMode");
			if (!_column_list.ContainsKey("EditMode"))
				_column_list.Add("EditMode", "操作类型");
			if (!_list.ContainsKey("EditMode"))
				_list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));

			// Registered as InputOutput, unlike the Input entries around it.
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
			if (!_arraylist.Contains("ID"))
				_arraylist.Add("ID");
			if (!_column_list.ContainsKey("ID"))
				_column_list.Add("ID", "自增ID");
			if (!_list.ContainsKey("ID"))
				_list.Add("ID", new CTableColumn("ID", "", "Int", 2));

			_propertycollection.Add(new ParaProperty("TypeID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("TypeID"))
				_arraylist.Add("TypeID");
			if (!_column_list.ContainsKey("TypeID"))
				_column_list.Add("TypeID", "父节点");
			if (!_list.ContainsKey("TypeID"))
				_list.Add("TypeID", new CTableColumn("TypeID", "", "Int", 3));

			_propertycollection.Add(new ParaProperty("MaterialNo", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("MaterialNo"))
				_arraylist.Add("MaterialNo");
			if (!_column_list.ContainsKey("MaterialNo"))
				_column_list.Add("MaterialNo", "料件编码");
			if (!_list.ContainsKey("MaterialNo"))
				_list.Add("MaterialNo", new CTableColumn("MaterialNo", "", "VarChar", 4));

			_propertycollection.Add(new ParaProperty("MaterialName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("MaterialName"))
				_arraylist.Add("MaterialName");
			if (!_column_list.ContainsKey("MaterialName"))
				_column_list.Add("MaterialName", "中文名称");
			if (!_list.ContainsKey("MaterialName"))
				_list.Add("MaterialName", new CTableColumn("MaterialName", "", "VarChar", 5));

			_propertycollection.Add(new ParaProperty("MaterialEName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("MaterialEName"))
				_arraylist.Add("MaterialEName");
			if (!_column_list.ContainsKey("MaterialEName"))
				_column_list.Add("MaterialEName", "英文名称");
			if (!_list.ContainsKey("MaterialEName"))
				_list.Add("MaterialEName", new CTableColumn("MaterialEName", "", "VarChar", 6));

			_propertycollection.Add(new ParaProperty("MatrlSpec", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("MatrlSpec"))
				_arraylist.Add("MatrlSpec");
			if (!_column_list.ContainsKey("MatrlSpec"))
				_column_list.Add("MatrlSpec", "规格说明");
			if (!_list.ContainsKey("MatrlSpec"))
				_list.Add("MatrlSpec", new CTableColumn("MatrlSpec", "", "VarChar", 7));

			// Only StockUnit and UseUnit are also added to _qurycollection. Each is wrapped by
			// CQueryShowPara.Instance in a CTableColumn whose second argument is "DictNumUnt"
			// instead of "". The same arguments are repeated for _list, so the ordinal 8 has to
			// match in both places.
			_propertycollection.Add(new ParaProperty("StockUnit", ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StockUnit", "DictNumUnt", "VarChar", 8)));
			if (!_arraylist.Contains("StockUnit"))
				_arraylist.Add("StockUnit");
			if (!_column_list.ContainsKey("StockUnit"))
				_column_list.Add("StockUnit", "采购单位");
			if (!_list.ContainsKey("StockUnit"))
				_list.Add("StockUnit", new CTableColumn("StockUnit", "DictNumUnt", "VarChar", 8));

			// Same pattern as StockUnit: it goes into _qurycollection and _list with "DictNumUnt"
			// and ordinal 9 in both.
			_propertycollection.Add(new ParaProperty("UseUnit", ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("UseUnit", "DictNumUnt", "VarChar", 9)));
			if (!_arraylist.Contains("UseUnit"))
				_arraylist.Add("UseUnit");
			if (!_column_list.ContainsKey("UseUnit"))
				_column_list.Add("UseUnit", "使用单位");
			if (!_list.ContainsKey("UseUnit"))
				_list.Add("UseUnit", new CTableColumn("UseUnit", "DictNumUnt", "VarChar", 9));

			_propertycollection.Add(new ParaProperty("Quotiety", ParameterDirection.Input, SqlDbType.Decimal));
			if (!_arraylist.Contains("Quotiety"))
				_arraylist.Add("Quotiety");
			if (!_column_list.ContainsKey("Quotiety"))
				_column_list.Add("Quotiety", "转换系数");
			if (!_list.ContainsKey("Quotiety"))
				_list.Add("Quotiety", new CTableColumn("Quotiety", "", "Decimal", 10));

			_propertycollection.Add(new ParaProperty("StockPrice", ParameterDirection.Input, SqlDbType.Decimal));
			if (!_arraylist.Contains("StockPrice"))
				_arraylist.Add("StockPrice");
			if (!_column_list.ContainsKey("StockPrice"))
				_column_list.Add("StockPrice", "采购单价");
			if (!_list.ContainsKey("StockPrice"))
				_list.Add("StockPrice", new CTableColumn("StockPrice", "", "Decimal", 11));

			_propertycollection.Add(new ParaProperty("BackPrice", ParameterDirection.Input, SqlDbType.Decimal));
			if (!_arraylist.Contains("BackPrice"))
				_arraylist.Add("BackPrice");
			if (!_column_list.ContainsKey("BackPrice"))
				_column_list.Add("BackPrice", "回收单价");
			if (!_list.ContainsKey("BackPrice"))
				_list.Add("BackPrice", new CTableColumn("BackPrice", "", "Decimal", 12));

			_propertycollection.Add(new ParaProperty("ProducerID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ProducerID"))
				_arraylist.Add("ProducerID");
			if (!_column_list.ContainsKey("ProducerID"))
				_column_list.Add("ProducerID", "供应商ID");
			if (!_list.ContainsKey("ProducerID"))
				_list.Add("ProducerID", new CTableColumn("ProducerID", "", "Int", 13));

			_propertycollection.Add(new ParaProperty("Producer", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("Producer"))
				_arraylist.Add("Producer");
			if (!_column_list.ContainsKey("Producer"))
				_column_list.Add("Producer", "供应商");
			if (!_list.ContainsKey("Producer"))
				_list.Add("Producer", new CTableColumn("Producer", "", "VarChar", 14));

			_propertycollection.Add(new ParaProperty("WasteRate", ParameterDirection.Input, SqlDbType.Decimal));
			if (!_arraylist.Contains("WasteRate"))
				_arraylist.Add("WasteRate");
			if (!_column_list.ContainsKey("WasteRate"))
				_column_list.Add("WasteRate", "损耗率");
			if (!_list.ContainsKey("WasteRate"))
				_list.Add("WasteRate", new CTableColumn("WasteRate", "", "Decimal", 15));

			_propertycollection.Add(new ParaProperty("BatchRate", ParameterDirection.Input, SqlDbType.Decimal));
			if (!_arraylist.Contains("BatchRate"))
				_arraylist.Add("BatchRate");
			if (!_column_list.ContainsKey("BatchRate"))
				_column_list.Add("BatchRate", "批量折扣率");
			if (!_list.ContainsKey("BatchRate"))
				_list.Add("BatchRate", new CTableColumn("BatchRate", "", "Decimal", 16));

			_propertycollection.Add(new ParaProperty("expressions", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("expressions"))
				_arraylist.Add("expressions");
			if (!_column_list.ContainsKey("expressions"))
				_column_list.Add("expressions", "计算公式");
			if (!_list.ContainsKey("expressions"))
				_list.Add("expressions", new CTableColumn("expressions", "", "VarChar", 17));

			// Registered as Char to match the char property, whose default is '0'.
			_propertycollection.Add(new ParaProperty("IsAutoNo", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("IsAutoNo"))
				_arraylist.Add("IsAutoNo");
			if (!_column_list.ContainsKey("IsAutoNo"))
				_column_list.Add("IsAutoNo", "是否自动编号");
			if (!_list.ContainsKey("IsAutoNo"))
				_list.Add("IsAutoNo", new CTableColumn("IsAutoNo", "", "Char", 18));

			_propertycollection.Add(new ParaProperty("HSCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("HSCode"))
				_arraylist.Add("HSCode");
			if (!_column_list.ContainsKey("HSCode"))
				_column_list.Add("HSCode", "海关编码");
			if (!_list.ContainsKey("HSCode"))
				_list.Add("HSCode", new CTableColumn("HSCode", "", "VarChar", 19));

			_propertycollection.Add(new ParaProperty("HSName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("HSName"))
				_arraylist.Add("HSName");
			if (!_column_list.ContainsKey("HSName"))
				_column_list.Add("HSName", "报关品名");
			if (!_list.ContainsKey("HSName"))
				_list.Add("HSName", new CTableColumn("HSName", "", "VarChar", 20));

			_propertycollection.Add(new ParaProperty("HSUnit", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("HSUnit"))
				_arraylist.Add("HSUnit");
			if (!_column_list.ContainsKey("HSUnit"))
				_column_list.Add("HSUnit", "报关单位");
			if (!_list.ContainsKey("HSUnit"))
				_list.Add("HSUnit", new CTableColumn("HSUnit", "", "VarChar", 21));

			// BackRate and AddRate are registered with ParameterDirection.ReturnValue and have no
			// field or property in this class. Their presence is recorded only in the four
			// collections.
			_propertycollection.Add(new ParaProperty("BackRate", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (!_arraylist.Contains("BackRate"))
				_arraylist.Add("BackRate");
			if (!_column_list.ContainsKey("BackRate"))
				_column_list.Add("BackRate", "退税率");
			if (!_list.ContainsKey("BackRate"))
				_list.Add("BackRate", new CTableColumn("BackRate", "", "Decimal", 22));

			// Takes ordinal 23 right after BackRate's 22, keeping the numbering in step with the
			// order names enter _arraylist.
			_propertycollection.Add(new ParaProperty("AddRate", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (!_arraylist.Contains("AddRate"))
				_arraylist.Add("AddRate");
			if (!_column_list.ContainsKey("AddRate"))
				_column_list.Add("AddRate", "增值税率");
			if (!_list.ContainsKey("AddRate"))
				_list.Add("AddRate", new CTableColumn("AddRate", "", "Decimal", 23));

			_propertycollection.Add(new ParaProperty("BarCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("BarCode"))
				_arraylist.Add("BarCode");
			if (!_column_list.ContainsKey("BarCode"))
				_column_list.Add("BarCode", "条形码");
			if (!_list.ContainsKey("BarCode"))
				_list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 24));

			// Registered as Char even though the Status property is a string.
			_propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("Status"))
				_arraylist.Add("Status");
			if (!_column_list.ContainsKey("Status"))
				_column_list.Add("Status", "状态");
			if (!_list.ContainsKey("Status"))
				_list.Add("Status", new CTableColumn("Status", "", "Char", 25));

			// __MaterialNo and __BarCode are the last two entries, with ordinals 26 and 27. Both
			// are VarChar with direction InputOutput, and each uses its own name as its caption.
			_propertycollection.Add(new ParaProperty("__MaterialNo", ParameterDirection.InputOutput, SqlDbType.VarChar));
			if (!_arraylist.Contains("__MaterialNo"))
				_arraylist.Add("__MaterialNo");
			if (!_column_list.ContainsKey("__MaterialNo"))
				_column_list.Add("__MaterialNo", "__MaterialNo");
			if (!_list.ContainsKey("__MaterialNo"))
				_list.Add("__MaterialNo", new CTableColumn("__MaterialNo", "", "VarChar", 26));

			_propertycollection.Add(new ParaProperty("__BarCode", ParameterDirection.InputOutput, SqlDbType.VarChar));
			if (!_arraylist.Contains("__BarCode"))
				_arraylist.Add("__BarCode");
			if (!_column_list.ContainsKey("__BarCode"))
				_column_list.Add("__BarCode", "__BarCode");
			if (!_list.ContainsKey("__BarCode"))
				_list.Add("__BarCode", new CTableColumn("__BarCode", "", "VarChar", 27));
		}

		/// <summary>
		/// Returns a new object on each call, each with its own freshly built _list, _column_list
		/// and _arraylist, so two calls never share those tables.
		/// </summary>
		public static CPara_220002 Instance() {
			return new CPara_220002();
		}
	}
}
