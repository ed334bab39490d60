/*
 * Holds the values of one record as typed properties and describes each value as a SQL parameter
 * with a display caption and column metadata. Callers get objects only through Instance(), because
 * the constructor is private, and each call builds a new object. The constructor registers 33
 * values in a fixed order, numbered 1 to 33. That order sets the sequence of names in _arraylist
 * and the ordinal in each CTableColumn. The properties just store and return their fields; the
 * base class's collections carry the parameter metadata.
 */
using System;
using EvlaRa.DataLib;

namespace PelteVio.Common {
	public class CPara_270040 : CParaBase {
		/// <summary>
		/// The string fields start as an empty string rather than null, so reading RecGuid, BoxNo,
		/// Color or Status before any set returns "". The setters do not block a later null.
		/// </summary>
		private string _RecGuid = "";
		private string _BoxNo = "";
		private string _Color = "";
		/// <summary>
		/// Defaults to 0 until set. Its parameter is registered first, with ordinal 1, and its
		/// caption is the plain name "EditMode" rather than a translated label.
		/// </summary>
		private int _EditMode;

		/// <summary>
		/// The backing value for the only parameter registered as InputOutput. Every other
		/// parameter in this class is Input only.
		/// </summary>
		private int _ID;

		/// <summary>
		/// The caption registered for ModuleID is "模块ID", which differs from the "模块" text in the
		/// property's own summary.
		/// </summary>
		private int _ModuleID;

		private int _SchemeID;

		private int _BillID;

		private int _DetailID;
		/// <summary>
		/// Nothing in this class computes TotalNum from Item1 to Item20 or from BoxNum. Changing an
		/// item leaves this value as it was, so the caller must keep it consistent.
		/// </summary>
		private decimal _TotalNum;

		/// <summary>
		/// A whole number, registered as SqlDbType.Int, while TotalNum and the item quantities are
		/// decimals.
		/// </summary>
		private int _BoxNum;

		/// <summary>
		/// Item1 to Item20 are twenty decimal slots registered in numeric order. Item n gets
		/// ordinal n + 11, so Item1 is 12, Item5 is 16 and Item20 is 31.
		/// </summary>
		private decimal _Item1;

		private decimal _Item2;

		private decimal _Item3;

		private decimal _Item4;

		private decimal _Item5;

		private decimal _Item6;

		private decimal _Item7;

		private decimal _Item8;

		private decimal _Item9;

		private decimal _Item10;

		private decimal _Item11;

		private decimal _Item12;

		private decimal _Item13;

		private decimal _Item14;

		private decimal _Item15;

		private decimal _Item16;

		private decimal _Item17;

		private decimal _Item18;

		private decimal _Item19;

		private decimal _Item20;

		/// <summary>
		/// Registered as SqlDbType.Char with ordinal 32. No length is set here.
		/// </summary>
		private string _Status = "";

		/// <summary>
		/// Registered last, with ordinal 33, as SqlDbType.Int.
		/// </summary>
		private int _SortID;
		/// <summary>
		/// 编辑模式
		/// </summary>
		public int EditMode {
			get {
				return _EditMode;
			}
			// The value is stored as given, with no range check. Any meaning of particular
			// EditMode numbers must come from the code that reads it.
			set {
				this._EditMode = value;
			}
		}
		/// <summary>
		/// ID
		/// </summary>
		public int ID {
			get {
				return this._ID;
			}
			set {
				// Because ID is InputOutput, the value set here is sent with the command, and the
				// same parameter can carry a value back after execution.
				this._ID = value;
			}
		}
		/// <summary>
		/// 模块
		/// </summary>
		public int ModuleID {
			get {
				return this._ModuleID;
			}
			set {
				this._ModuleID = value;
			}
		}
		/// <summary>
		/// 装箱方案ID
		/// </summary>
		public int SchemeID {
			get {
				return this._SchemeID;
			}
			set {
				this._SchemeID = value;
			}
		}
		/// <summary>
		/// 主表ID
		/// </summary>
		public int BillID {
			get {
				return this._BillID;
			}
			set {
				this._BillID = value;
			}
		}
		/// <summary>
		/// 产品明细ID
		/// </summary>
		public int DetailID {
			get {
				return this._DetailID;
			}
			set {
				this._DetailID = value;
			}
		}
		/// <summary>
		/// 产品Guid
		/// </summary>
		public string RecGuid {
			get {
				return this._RecGuid;
			}
			set {
				// RecGuid is typed SqlDbType.Char in the constructor. The setter does not check
				// the length or format of the string.
				this._RecGuid = value;
			}
		}
		/// <summary>
		/// 箱号
		/// </summary>
		public string BoxNo {
			get {
				return this._BoxNo;
			}
			set {
				this._BoxNo = value;
			}
		}
		/// <summary>
		/// 颜色
		/// </summary>
		public string Color {
			get {
				return this._Color;
			}
			set {
				this._Color = value;
			}
		}
		/// <summary>
		/// 总数
		/// </summary>
		public decimal TotalNum {
			get {
				return this._TotalNum;
			}
			set {
				// Any decimal is accepted, including a negative value or zero. Precision and scale
				// are not given in this class.
				this._TotalNum = value;
			}
		}
		/// <summary>
		/// 箱数
		/// </summary>
		public int BoxNum {
			get {
				return this._BoxNum;
			}
			set {
				this._BoxNum = value;
			}
		}
		/// <summary>
		/// 型号1
		/// </summary>
		public decimal Item1 {
			get {
				return this._Item1;
			}
			set {
				// Item setters, like the others here, only write their own field. Setting Item1
				// does not touch TotalNum or any other item.
				this._Item1 = value;
			}
		}
		/// <summary>
		/// 型号2
		/// </summary>
		public decimal Item2 {
			get {
				return this._Item2;
			}
			set {
				this._Item2 = value;
			}
		}
		/// <summary>
		/// 型号3
		/// </summary>
		public decimal Item3 {
			get {
				return this._Item3;
			}
			set {
				this._Item3 = value;
			}
		}
		/// <summary>
		/// 型号4
		/// </summary>
		public decimal Item4 {
			get {
				return this._Item4;
			}
			set {
				this._Item4 = value;
			}
		}
		/// <summary>
		/// 型号5
		/// </summary>
		public decimal Item5 {
			get {
				return this._Item5;
			}
			set {
				this._Item5 = value;
			}
		}
		/// <summary>
		/// 型号6
		/// </summary>
		public decimal Item6 {
			get {
				return this._Item6;
			}
			set {
				this._Item6 = value;
			}
		}
		/// <summary>
		/// 型号7
		/// </summary>
		public decimal Item7 {
			get {
				return this._Item7;
			}
			set {
				this._Item7 = value;
			}
		}
		/// <summary>
		/// 型号8
		/// </summary>
		public decimal Item8 {
			get {
				return this._Item8;
			}
			set {
				this._Item8 = value;
			}
		}
		/// <summary>
		/// 型号9
		/// </summary>
		public decimal Item9 {
			get {
				return this._Item9;
			}
			set {
				this._Item9 = value;
			}
		}
		/// <summary>
		/// 型号10
		/// </summary>
		public decimal Item10 {
			get {
				return this._Item10;
			}
			set {
				this._Item10 = value;
			}
		}
		/// <summary>
		/// 型号11
		/// </summary>
		public decimal Item11 {
			get {
				return this._Item11;
			}
			set {
				this._Item11 = value;
			}
		}
		/// <summary>
		/// 型号12
		/// </summary>
		public decimal Item12 {
			get {
				return this._Item12;
			}
			set {
				this._Item12 = value;
			}
		}
		/// <summary>
		/// 型号13
		/// </summary>
		public decimal Item13 {
			get {
				return this._Item13;
			}
			set {
				this._Item13 = value;
			}
		}
		/// <summary>
		/// 型号14
		/// </summary>
		public decimal Item14 {
			get {
				return this._Item14;
			}
			set {
				this._Item14 = value;
			}
		}
		/// <summary>
		/// 型号15
		/// </summary>
		public decimal Item15 {
			get {
				return this._Item15;
			}
			set {
				this._Item15 = value;
			}
		}
		/// <summary>
		/// 型号16
		/// </summary>
		public decimal Item16 {
			get {
				return this._Item16;
			}
			set {
				this._Item16 = value;
			}
		}
		/// <summary>
		/// 型号17
		/// </summary>
		public decimal Item17 {
			get {
				return this._Item17;
			}
			set {
				this._Item17 = value;
			}
		}
		/// <summary>
		/// 型号18
		/// </summary>
		public decimal Item18 {
			get {
				return this._Item18;
			}
			set {
				this._Item18 = value;
			}
		}
		/// <summary>
		/// 型号19
		/// </summary>
		public decimal Item19 {
			get {
				return this._Item19;
			}
			set {
				this._Item19 = value;
			}
		}
		/// <summary>
		/// 型号20
		/// </summary>
		public decimal Item20 {
			get {
				return this._Item20;
			}
			set {
				this._Item20 = value;
			}
		}
		/// <summary>
		/// 状态
		/// </summary>
		public string Status {
			get {
				return this._Status;
			}
			set {
				// The value is stored as passed. The constructor registers it as Char, so a
				// fixed-length column is implied, but nothing here pads or trims the string.
				this._Status = value;
			}
		}
		/// <summary>
		/// 排序序号
		/// </summary>
		public int SortID {
			get {
				return this._SortID;
			}
			set {
				// SortID holds whatever integer is assigned. Its place as the 33rd registered
				// parameter is unrelated to the value stored in it.
				this._SortID = value;
			}
		}

		/// <summary>
		/// The constructor is private, so Instance() is the only way to create an object. Each
		/// construction runs the full registration sequence below.
		/// </summary>
		private CPara_270040() {
			// Gets the collection that receives a ParaProperty for each value. Unlike the three
			// collections created below, adds to it are not preceded by any contains check.
			this._propertycollection = ParaPropertyCollection.Instance();
			// Assigned from CQueryParaCollection.Instance() and not used again anywhere in this
			// class.
			this._qurycollection = CQueryParaCollection.Instance();

			// The three collections are new for every object, so they start empty. _list maps a
			// name to a CTableColumn, _column_list maps a name to its caption, and _arraylist
			// keeps the names in registration order.
			this._list = new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist = new System.Collections.ArrayList();
			// Each value is registered in the same four steps: create a ParaProperty with a
			// direction and SqlDbType, add it to the property collection, record the name, and add
			// the caption and CTableColumn entries. The string names match the property names
			// exactly, so a rename should change both.
			ParaProperty _EditModeProperty = new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int);
			this._propertycollection.Add(_EditModeProperty);
			// ArrayList.Contains scans the list in order, and the guard keeps a name from being
			// listed twice. Names are appended, so their position follows the order of the blocks
			// below.
			if(!this._arraylist.Contains("EditMode")) {
				this._arraylist.Add("EditMode");
			}
			// Hashtable.Add throws ArgumentException when the key already exists, and the
			// ContainsKey check keeps a repeated name from throwing.
			if(!this._column_list.ContainsKey("EditMode")) {
				// The caption for EditMode, like that for ID, is the name itself. The later
				// entries use the Chinese labels that also appear in the property summaries.
				this._column_list.Add("EditMode", "EditMode");
			}
			if(!this._list.ContainsKey("EditMode")) {
				// The CTableColumn arguments are the name, an empty string, the SqlDbType name
				// spelled as text, and the ordinal. For EditMode that gives "Int" and ordinal 1.
				this._list.Add("EditMode", new CTableColumn("EditMode","","Int",1));
			}

			// ParameterDirection.InputOutput makes ADO.NET send ID's value and read the parameter
			// back after the command runs. This block is the only one with that direction.
			ParaProperty _IDProperty = new ParaProperty("ID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int);
			this._propertycollection.Add(_IDProperty);
			if(!this._arraylist.Contains("ID")) {
				this._arraylist.Add("ID");
			}
			if(!this._column_list.ContainsKey("ID")) {
				this._column_list.Add("ID", "ID");
			}
			if(!this._list.ContainsKey("ID")) {
				this._list.Add("ID", new CTableColumn("ID","","Int",2));
			}

			ParaProperty _ModuleIDProperty = new ParaProperty("ModuleID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int);
			this._propertycollection.Add(_ModuleIDProperty);
			if(!this._arraylist.Contains("ModuleID")) {
				this._arraylist.Add("ModuleID");
			}
			if(!this._column_list.ContainsKey("ModuleID")) {
				// For ModuleID, the parameter name stays "ModuleID" while the caption is "模块ID",
				// so the two hashtables are keyed by the same name but hold different text.
				this._column_list.Add("ModuleID", "模块ID");
			}
			if(!this._list.ContainsKey("ModuleID")) {
				this._list.Add("ModuleID", new CTableColumn("ModuleID","","Int",3));
			}

			ParaProperty _SchemeIDProperty = new ParaProperty("SchemeID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int);
			this._propertycollection.Add(_SchemeIDProperty);
			if(!this._arraylist.Contains("SchemeID")) {
				this._arraylist.Add("SchemeID");
			}
			if(!this._column_list.ContainsKey("SchemeID")) {
				this._column_list.Add("SchemeID", "装箱方案ID");
			}
			if(!this._list.ContainsKey("SchemeID")) {
				this._list.Add("SchemeID", new CTableColumn("SchemeID","","Int",4));
			}

			ParaProperty _BillIDProperty = new ParaProperty("BillID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int);
			this._propertycollection.Add(_BillIDProperty);
			if(!this._arraylist.Contains("BillID")) {
				this._arraylist.Add("BillID");
			}
			if(!this._column_list.ContainsKey("BillID")) {
				this._column_list.Add("BillID", "主表ID");
			}
			if(!this._list.ContainsKey("BillID")) {
				this._list.Add("BillID", new CTableColumn("BillID","","Int",5));
			}

			ParaProperty _DetailIDProperty = new ParaProperty("DetailID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int);
			this._propertycollection.Add(_DetailIDProperty);
			if(!this._arraylist.Contains("DetailID")) {
				this._arraylist.Add("DetailID");
			}
			if(!this._column_list.ContainsKey("DetailID")) {
				this._column_list.Add("DetailID", "产品明细ID");
			}
			if(!this._list.ContainsKey("DetailID")) {
				this._list.Add("DetailID", new CTableColumn("DetailID","","Int",6));
			}

			// RecGuid is registered as Char, a fixed-length SQL type, while BoxNo and Color below
			// use VarChar.
			ParaProperty _RecGuidProperty = new ParaProperty("RecGuid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char);
			this._propertycollection.Add(_RecGuidProperty);
			if(!this._arraylist.Contains("RecGuid")) {
				this._arraylist.Add("RecGuid");
			}
			if(!this._column_list.ContainsKey("RecGuid")) {
				this._column_list.Add("RecGuid", "产品Guid");
			}
			if(!this._list.ContainsKey("RecGuid")) {
				// The type text "Char" matches the SqlDbType used in the ParaProperty above it.
				// The two are written separately, so changing one type means changing both.
				this._list.Add("RecGuid", new CTableColumn("RecGuid","","Char",7));
			}

			// BoxNo is the 8th value, so its CTableColumn ordinal is 8.
			ParaProperty _BoxNoProperty = new ParaProperty("BoxNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar);
			this._propertycollection.Add(_BoxNoProperty);
			if(!this._arraylist.Contains("BoxNo")) {
				this._arraylist.Add("BoxNo");
			}
			if(!this._column_list.ContainsKey("BoxNo")) {
				this._column_list.Add("BoxNo", "箱号");
			}
			if(!this._list.ContainsKey("BoxNo")) {
				this._list.Add("BoxNo", new CTableColumn("BoxNo","","VarChar",8));
			}

			ParaProperty _ColorProperty = new ParaProperty("Color", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar);
			this._propertycollection.Add(_ColorProperty);
			if(!this._arraylist.Contains("Color")) {
				this._arraylist.Add("Color");
			}
			if(!this._column_list.ContainsKey("Color")) {
				this._column_list.Add("Color", "颜色");
			}
			if(!this._list.ContainsKey("Color")) {
				this._list.Add("Color", new CTableColumn("Color","","VarChar",9));
			}

			// TotalNum is registered as SqlDbType.Decimal, the same type as the twenty item
			// values, and gets ordinal 10.
			ParaProperty _TotalNumProperty = new ParaProperty("TotalNum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal);
			this._propertycollection.Add(_TotalNumProperty);
			if(!this._arraylist.Contains("TotalNum")) {
				this._arraylist.Add("TotalNum");
			}
			if(!this._column_list.ContainsKey("TotalNum")) {
				this._column_list.Add("TotalNum", "总数");
			}
			if(!this._list.ContainsKey("TotalNum")) {
				this._list.Add("TotalNum", new CTableColumn("TotalNum","","Decimal",10));
			}

			// BoxNum is Int in both the ParaProperty and the CTableColumn, matching its int
			// property, and gets ordinal 11.
			ParaProperty _BoxNumProperty = new ParaProperty("BoxNum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int);
			this._propertycollection.Add(_BoxNumProperty);
			if(!this._arraylist.Contains("BoxNum")) {
				this._arraylist.Add("BoxNum");
			}
			if(!this._column_list.ContainsKey("BoxNum")) {
				this._column_list.Add("BoxNum", "箱数");
			}
			if(!this._list.ContainsKey("BoxNum")) {
				this._list.Add("BoxNum", new CTableColumn("BoxNum","","Int",11));
			}

			// The twenty item blocks differ only in the number. Item n has the caption "型号"
			// followed by n and the ordinal n + 11, so Item1 here is 12.
			ParaProperty _Item1Property = new ParaProperty("Item1", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal);
			this._propertycollection.Add(_Item1Property);
			if(!this._arraylist.Contains("Item1")) {
				this._arraylist.Add("Item1");
			}
			if(!this._column_list.ContainsKey("Item1")) {
				this._column_list.Add("Item1", "型号1");
			}
			if(!this._list.ContainsKey("Item1")) {
				this._list.Add("Item1", new CTableColumn("Item1","","Decimal",12));
			}

			ParaProperty _Item2Property = new ParaProperty("Item2", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal);
			this._propertycollection.Add(_Item2Property);
			if(!this._arraylist.Contains("Item2")) {
				this._arraylist.Add("Item2");
			}
			if(!this._column_list.ContainsKey("Item2")) {
				this._column_list.Add("Item2", "型号2");
			}
			if(!this._list.ContainsKey("Item2")) {
				this._list.Add("Item2", new CTableColumn("Item2","","Decimal",13));
			}

			ParaProperty _Item3Property = new ParaProperty("Item3", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal);
			this._propertycollection.Add(_Item3Property);
			if(!this._arraylist.Contains("Item3")) {
				this._arraylist.Add("Item3");
			}
			if(!this._column_list.ContainsKey("Item3")) {
				this._column_list.Add("Item3", "型号3");
			}
			if(!this._list.ContainsKey("Item3")) {
				this._list.Add("Item3", new CTableColumn("Item3","","Decimal",14));
			}

			ParaProperty _Item4Property = new ParaProperty("Item4", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal);
			this._propertycollection.Add(_Item4Property);
			if(!this._arraylist.Contains("Item4")) {
				this._arraylist.Add("Item4");
			}
			if(!this._column_list.ContainsKey("Item4")) {
				this._column_list.Add("Item4", "型号4");
			}
			if(!this._list.ContainsKey("Item4")) {
				this._list.Add("Item4", new CTableColumn("Item4","","Decimal",15));
			}

			ParaProperty _Item5Property = new ParaProperty("Item5", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal);
			this._propertycollection.Add(_Item5Property);
			if(!this._arraylist.Contains("Item5")) {
				this._arraylist.Add("Item5");
			}
			if(!this._column_list.ContainsKey("Item5")) {
				this._column_list.Add("Item5", "型号5");
			}
			if(!this._list.ContainsKey("Item5")) {
				this._list.Add("Item5", new CTableColumn("Item5","","Decimal",16));
			}

			ParaProperty _Item6Property = new ParaProperty("Item6", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal);
			this._propertycollection.Add(_Item6Property);
			if(!this._arraylist.Contains("Item6")) {
				this._arraylist.Add("Item6");
			}
			if(!this._column_list.ContainsKey("Item6")) {
				this._column_list.Add("Item6", "型号6");
			}
			if(!this._list.ContainsKey("Item6")) {
				this._list.Add("Item6", new CTableColumn("Item6","","Decimal",17));
			}

			ParaProperty _Item7Property = new ParaProperty("Item7", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal);
			this._propertycollection.Add(_Item7Property);
			if(!this._arraylist.Contains("Item7")) {
				this._arraylist.Add("Item7");
			}
			if(!this._column_list.ContainsKey("Item7")) {
				this._column_list.Add("Item7", "型号7");
			}
			if(!this._list.ContainsKey("Item7")) {
				this._list.Add("Item7", new CTableColumn("Item7","","Decimal",18));
			}

			ParaProperty _Item8Property = new ParaProperty("Item8", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal);
			this._propertycollection.Add(_Item8Property);
			if(!this._arraylist.Contains("Item8")) {
				this._arraylist.Add("Item8");
			}
			if(!this._column_list.ContainsKey("Item8")) {
				this._column_list.Add("Item8", "型号8");
			}
			if(!this._list.ContainsKey("Item8")) {
				this._list.Add("Item8", new CTableColumn("Item8","","Decimal",19));
			}

			ParaProperty _Item9Property = new ParaProperty("Item9", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal);
			this._propertycollection.Add(_Item9Property);
			if(!this._arraylist.Contains("Item9")) {
				this._arraylist.Add("Item9");
			}
			if(!this._column_list.ContainsKey("Item9")) {
				this._column_list.Add("Item9", "型号9");
			}
			if(!this._list.ContainsKey("Item9")) {
				this._list.Add("Item9", new CTableColumn("Item9","","Decimal",20));
			}

			// For Item10 the same rule gives caption "型号10" and ordinal 21. The hashtable keys
			// compare the whole string, so "Item1" and "Item10" are separate keys.
			ParaProperty _Item10Property = new ParaProperty("Item10", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal);
			this._propertycollection.Add(_Item10Property);
			if(!this._arraylist.Contains("Item10")) {
				this._arraylist.Add("Item10");
			}
			if(!this._column_list.ContainsKey("Item10")) {
				this._column_list.Add("Item10", "型号10");
			}
			if(!this._list.ContainsKey("Item10")) {
				this._list.Add("Item10", new CTableColumn("Item10","","Decimal",21));
			}

			ParaProperty _Item11Property = new ParaProperty("Item11", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal);
			this._propertycollection.Add(_Item11Property);
			if(!this._arraylist.Contains("Item11")) {
				this._arraylist.Add("Item11");
			}
			if(!this._column_list.ContainsKey("Item11")) {
				this._column_list.Add("Item11", "型号11");
			}
			if(!this._list.ContainsKey("Item11")) {
				this._list.Add("Item11", new CTableColumn("Item11","","Decimal",22));
			}

			ParaProperty _Item12Property = new ParaProperty("Item12", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal);
			this._propertycollection.Add(_Item12Property);
			if(!this._arraylist.Contains("Item12")) {
				this._arraylist.Add("Item12");
			}
			if(!this._column_list.ContainsKey("Item12")) {
				this._column_list.Add("Item12", "型号12");
			}
			if(!this._list.ContainsKey("Item12")) {
				this._list.Add("Item12", new CTableColumn("Item12","","Decimal",23));
			}

			ParaProperty _Item13Property = new ParaProperty("Item13", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal);
			this._propertycollection.Add(_Item13Property);
			if(!this._arraylist.Contains("Item13")) {
				this._arraylist.Add("Item13");
			}
			if(!this._column_list.ContainsKey("Item13")) {
				this._column_list.Add("Item13", "型号13");
			}
			if(!this._list.ContainsKey("Item13")) {
				this._list.Add("Item13", new CTableColumn("Item13","","Decimal",24));
			}

			ParaProperty _Item14Property = new ParaProperty("Item14", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal);
			this._propertycollection.Add(_Item14Property);
			if(!this._arraylist.Contains("Item14")) {
				this._arraylist.Add("Item14");
			}
			if(!this._column_list.ContainsKey("Item14")) {
				this._column_list.Add("Item14", "型号14");
			}
			if(!this._list.ContainsKey("Item14")) {
				this._list.Add("Item14", new CTableColumn("Item14","","Decimal",25));
			}

			ParaProperty _Item15Property = new ParaProperty("Item15", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal);
			this._propertycollection.Add(_Item15Property);
			if(!this._arraylist.Contains("Item15")) {
				this._arraylist.Add("Item15");
			}
			if(!this._column_list.ContainsKey("Item15")) {
				this._column_list.Add("Item15", "型号15");
			}
			if(!this._list.ContainsKey("Item15")) {
				this._list.Add("Item15", new CTableColumn("Item15","","Decimal",26));
			}

			ParaProperty _Item16Property = new ParaProperty("Item16", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal);
			this._propertycollection.Add(_Item16Property);
			if(!this._arraylist.Contains("Item16")) {
				this._arraylist.Add("Item16");
			}
			if(!this._column_list.ContainsKey("Item16")) {
				this._column_list.Add("Item16", "型号16");
			}
			if(!this._list.ContainsKey("Item16")) {
				this._list.Add("Item16", new CTableColumn("Item16","","Decimal",27));
			}

			ParaProperty _Item17Property = new ParaProperty("Item17", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal);
			this._propertycollection.Add(_Item17Property);
			if(!this._arraylist.Contains("Item17")) {
				this._arraylist.Add("Item17");
			}
			if(!this._column_list.ContainsKey("Item17")) {
				this._column_list.Add("Item17", "型号17");
			}
			if(!this._list.ContainsKey("Item17")) {
				this._list.Add("Item17", new CTableColumn("Item17","","Decimal",28));
			}

			ParaProperty _Item18Property = new ParaProperty("Item18", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal);
			this._propertycollection.Add(_Item18Property);
			if(!this._arraylist.Contains("Item18")) {
				this._arraylist.Add("Item18");
			}
			if(!this._column_list.ContainsKey("Item18")) {
				this._column_list.Add("Item18", "型号18");
			}
			if(!this._list.ContainsKey("Item18")) {
				this._list.Add("Item18", new CTableColumn("Item18","","Decimal",29));
			}

			ParaProperty _Item19Property = new ParaProperty("Item19", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal);
			this._propertycollection.Add(_Item19Property);
			if(!this._arraylist.Contains("Item19")) {
				this._arraylist.Add("Item19");
			}
			if(!this._column_list.ContainsKey("Item19")) {
				this._column_list.Add("Item19", "型号19");
			}
			if(!this._list.ContainsKey("Item19")) {
				this._list.Add("Item19", new CTableColumn("Item19","","Decimal",30));
			}

			// Item20 is the last item block, with ordinal 31, and the two remaining values follow
			// it.
			ParaProperty _Item20Property = new ParaProperty("Item20", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal);
			this._propertycollection.Add(_Item20Property);
			if(!this._arraylist.Contains("Item20")) {
				this._arraylist.Add("Item20");
			}
			if(!this._column_list.ContainsKey("Item20")) {
				this._column_list.Add("Item20", "型号20");
			}
			if(!this._list.ContainsKey("Item20")) {
				this._list.Add("Item20", new CTableColumn("Item20","","Decimal",31));
			}

			// Status is Char like RecGuid and takes ordinal 32, right after the last item.
			ParaProperty _StatusProperty = new ParaProperty("Status", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char);
			this._propertycollection.Add(_StatusProperty);
			if(!this._arraylist.Contains("Status")) {
				this._arraylist.Add("Status");
			}
			if(!this._column_list.ContainsKey("Status")) {
				this._column_list.Add("Status", "状态");
			}
			if(!this._list.ContainsKey("Status")) {
				this._list.Add("Status", new CTableColumn("Status","","Char",32));
			}

			// SortID is the final registration. A value added after it would take ordinal 34 to
			// keep the numbering continuous.
			ParaProperty _SortIDProperty = new ParaProperty("SortID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int);
			this._propertycollection.Add(_SortIDProperty);
			if(!this._arraylist.Contains("SortID")) {
				this._arraylist.Add("SortID");
			}
			if(!this._column_list.ContainsKey("SortID")) {
				this._column_list.Add("SortID", "排序序号");
			}
			if(!this._list.ContainsKey("SortID")) {
				// After this line each collection holds 33 entries: 33 names in _arraylist, 33
				// captions and 33 column descriptors, assuming no name repeats.
				this._list.Add("SortID", new CTableColumn("SortID","","Int",33));
			}

		}
		/// <summary>
		/// Each call returns a distinct new object with its own hashtables and list, so values set
		/// on one object do not appear on another. Property values start at the field defaults: 0
		/// for numbers and "" for strings.
		/// </summary>
		public static CPara_270040 Instance() {
			return new CPara_270040();
		}
	}
}
