/*
 * Holds one bill detail row as typed properties, together with the metadata a CParaBase-based data
 * layer needs to turn those properties into SQL parameters and table columns. Each property is a
 * plain get/set over a private backing field. The private constructor registers every property
 * name four ways: as a ParaProperty with a direction and SqlDbType, in an ordered name list, in a
 * name-to-caption table, and in a name-to-CTableColumn table. Callers get objects only through the
 * static Instance method, which runs that registration again for each new object. The quoted name
 * strings are the only link the shown code gives between the metadata and the properties, so they
 * must match the property names exactly.
 */
namespace PelteVio.Bill
{
	/// <summary>
	/// Declares none of the collection fields it fills (_propertycollection, _qurycollection,
	/// _list, _column_list, _arraylist); they come from CParaBase, and this class supplies only
	/// their contents.
	/// </summary>
	public class CPara_200034 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// ID is the only property registered with ParameterDirection.InputOutput, so its parameter
		/// can carry a value both to and from the database; every other property is registered as
		/// Input only.
		/// </summary>
		public int ID
		{
			set{_ID=value;}
			get{return _ID;}
		}

		/// <summary>
		/// An int property that has never been set holds 0, not null, because int is a value type;
		/// whatever reads BillID sees 0 on a new object.
		/// </summary>
		public int BillID
		{
			set{_BillID=value;}
			get{return _BillID;}
		}

		/// <summary>
		/// A string setter stores whatever it is given, null included. Only the field initializer
		/// to an empty string stops a property that was never set from returning null.
		/// </summary>
		public string InvoiceNo
		{
			set{_InvoiceNo=value;}
			get{return _InvoiceNo;}
		}

		/// <summary>
		/// Registered as SqlDbType.Int with the text "Int" for its column, matching the C# int
		/// type. If the property type changes, the enum value and the type-name string in the
		/// constructor must change with it.
		/// </summary>
		public int DetailID
		{
			set{_DetailID=value;}
			get{return _DetailID;}
		}

		/// <summary>
		/// GoodsCode through FactoryName are all strings registered as VarChar. The ParaProperty
		/// built for them gives no length, so this class sets no size limit on them.
		/// </summary>
		public string GoodsCode
		{
			set{_GoodsCode=value;}
			get{return _GoodsCode;}
		}

		/// <summary>
		/// Paired with GoodsEName, as GoodsCDesc is with GoodsEDesc. Each pair is two independent
		/// fields, and setting one never touches the other.
		/// </summary>
		public string GoodsCName
		{
			set{_GoodsCName=value;}
			get{return _GoodsCName;}
		}

		public string GoodsEName
		{
			set{_GoodsEName=value;}
			get{return _GoodsEName;}
		}

		public string GoodsCDesc
		{
			set{_GoodsCDesc=value;}
			get{return _GoodsCDesc;}
		}

		public string GoodsEDesc
		{
			set{_GoodsEDesc=value;}
			get{return _GoodsEDesc;}
		}

		/// <summary>
		/// Separate from GoodsCode. The two codes are stored and registered independently, and
		/// nothing here keeps them in step.
		/// </summary>
		public string CustGoodsCode
		{
			set{_CustGoodsCode=value;}
			get{return _CustGoodsCode;}
		}

		public string GoodsSpec
		{
			set{_GoodsSpec=value;}
			get{return _GoodsSpec;}
		}

		public string OuterSize
		{
			set{_OuterSize=value;}
			get{return _OuterSize;}
		}

		public string FactoryName
		{
			set{_FactoryName=value;}
			get{return _FactoryName;}
		}

		/// <summary>
		/// BoxSchemeID sits between the goods strings and the tray fields. Its place in the
		/// constructor, not its place among the properties, sets its position in the ordered name
		/// list.
		/// </summary>
		public int BoxSchemeID
		{
			set{_BoxSchemeID=value;}
			get{return _BoxSchemeID;}
		}

		/// <summary>
		/// TrayNo is text registered as VarChar, while TrayCount is registered as Int. The same
		/// split applies to BoxNo and BoxNum.
		/// </summary>
		public string TrayNo
		{
			set{_TrayNo=value;}
			get{return _TrayNo;}
		}

		public int TrayCount
		{
			set{_TrayCount=value;}
			get{return _TrayCount;}
		}

		public string BoxNo
		{
			set{_BoxNo=value;}
			get{return _BoxNo;}
		}

		/// <summary>
		/// No setter here derives another value. Setting BoxNum to 10 and PerBoxAmount to 12 leaves
		/// TotalNum at whatever it held (0 on a new object), not 120, so a caller that changes
		/// counts must set the totals itself.
		/// </summary>
		public int BoxNum
		{
			set{_BoxNum=value;}
			get{return _BoxNum;}
		}

		/// <summary>
		/// The first decimal property, registered as SqlDbType.Decimal. Decimal keeps fractional
		/// quantities such as 2.5 exactly, where an int column would not accept them.
		/// </summary>
		public decimal PerBoxAmount
		{
			set{_PerBoxAmount=value;}
			get{return _PerBoxAmount;}
		}

		public string GoodsUnit
		{
			set{_GoodsUnit=value;}
			get{return _GoodsUnit;}
		}

		/// <summary>
		/// Stored as set, like the other totals. A TotalNum that disagrees with BoxNum times
		/// PerBoxAmount is kept as given.
		/// </summary>
		public decimal TotalNum
		{
			set{_TotalNum=value;}
			get{return _TotalNum;}
		}

		/// <summary>
		/// BoxGross, BoxNet and BoxBulk each pair with a total (GrossTotal, NetTotal, BulkTotal).
		/// All six are plain decimal storage, and changing a per-box value does not update its
		/// total.
		/// </summary>
		public decimal BoxGross
		{
			set{_BoxGross=value;}
			get{return _BoxGross;}
		}

		public decimal GrossTotal
		{
			set{_GrossTotal=value;}
			get{return _GrossTotal;}
		}

		public decimal BoxNet
		{
			set{_BoxNet=value;}
			get{return _BoxNet;}
		}

		public decimal NetTotal
		{
			set{_NetTotal=value;}
			get{return _NetTotal;}
		}

		public decimal BoxBulk
		{
			set{_BoxBulk=value;}
			get{return _BoxBulk;}
		}

		public decimal BulkTotal
		{
			set{_BulkTotal=value;}
			get{return _BulkTotal;}
		}

		/// <summary>
		/// Color is the last string property. Everything registered after it, apart from SortID and
		/// EditMode, is a decimal Item slot.
		/// </summary>
		public string Color
		{
			set{_Color=value;}
			get{return _Color;}
		}

		/// <summary>
		/// Item1 to Item20 are twenty decimal slots. They are registered in sequence with captions
		/// numbered 1 to 20 to match their suffixes. Adding a slot takes a property, a backing
		/// field and a registration block, all kept in step.
		/// </summary>
		public decimal Item1
		{
			set{_Item1=value;}
			get{return _Item1;}
		}

		public decimal Item2
		{
			set{_Item2=value;}
			get{return _Item2;}
		}

		public decimal Item3
		{
			set{_Item3=value;}
			get{return _Item3;}
		}

		public decimal Item4
		{
			set{_Item4=value;}
			get{return _Item4;}
		}

		public decimal Item5
		{
			set{_Item5=value;}
			get{return _Item5;}
		}

		public decimal Item6
		{
			set{_Item6=value;}
			get{return _Item6;}
		}

		public decimal Item7
		{
			set{_Item7=value;}
			get{return _Item7;}
		}

		public decimal Item8
		{
			set{_Item8=value;}
			get{return _Item8;}
		}

		public decimal Item9
		{
			set{_Item9=value;}
			get{return _Item9;}
		}

		public decimal Item10
		{
			set{_Item10=value;}
			get{return _Item10;}
		}

		public decimal Item11
		{
			set{_Item11=value;}
			get{return _Item11;}
		}

		public decimal Item12
		{
			set{_Item12=value;}
			get{return _Item12;}
		}

		public decimal Item13
		{
			set{_Item13=value;}
			get{return _Item13;}
		}

		public decimal Item14
		{
			set{_Item14=value;}
			get{return _Item14;}
		}

		public decimal Item15
		{
			set{_Item15=value;}
			get{return _Item15;}
		}

		public decimal Item16
		{
			set{_Item16=value;}
			get{return _Item16;}
		}

		public decimal Item17
		{
			set{_Item17=value;}
			get{return _Item17;}
		}

		public decimal Item18
		{
			set{_Item18=value;}
			get{return _Item18;}
		}

		public decimal Item19
		{
			set{_Item19=value;}
			get{return _Item19;}
		}

		public decimal Item20
		{
			set{_Item20=value;}
			get{return _Item20;}
		}

		/// <summary>
		/// SortID is registered after the twenty Item slots. As an int, it holds 0 until set.
		/// </summary>
		public int SortID
		{
			set{_SortID=value;}
			get{return _SortID;}
		}

		/// <summary>
		/// EditMode is the last property registered, so it is the final name in the ordered list
		/// built by the constructor.
		/// </summary>
		public int EditMode
		{
			set{_EditMode=value;}
			get{return _EditMode;}
		}

		/// <summary>
		/// The backing fields are declared in the same order in which the constructor registers
		/// their properties. That makes it easy to check a new field against its registration
		/// block.
		/// </summary>
		private int _ID;

		private int _BillID;

		/// <summary>
		/// Each string field starts as an empty string, while the int and decimal fields start at
		/// their default of 0. A freshly created object therefore has no null values until a caller
		/// sets one.
		/// </summary>
		private string _InvoiceNo = "";

		private int _DetailID;

		private string _GoodsCode = "";

		private string _GoodsCName = "";

		private string _GoodsEName = "";

		private string _GoodsCDesc = "";

		private string _GoodsEDesc = "";

		private string _CustGoodsCode = "";

		private string _GoodsSpec = "";

		private string _OuterSize = "";

		private string _FactoryName = "";

		private int _BoxSchemeID;

		private string _TrayNo = "";

		private int _TrayCount;

		private string _BoxNo = "";

		private int _BoxNum;

		private decimal _PerBoxAmount;

		private string _GoodsUnit = "";

		private decimal _TotalNum;

		private decimal _BoxGross;

		private decimal _GrossTotal;

		private decimal _BoxNet;

		private decimal _NetTotal;

		private decimal _BoxBulk;

		private decimal _BulkTotal;

		private string _Color = "";

		/// <summary>
		/// The twenty Item fields all start at 0m. A row that uses only a few slots still sends a
		/// value for every one of them.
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

		private int _SortID;

		private int _EditMode;

		/// <summary>
		/// Private, so Instance is the only way to create an object. Each call builds the lookup
		/// tables anew and appends 50 registration blocks, one per property, in a fixed order from
		/// ID to EditMode.
		/// </summary>
		private CPara_200034()
		{
			// The parameter and query collections come from their types' own Instance factories.
			// The three lookup tables below are created with new, so they start empty for each
			// object.
			this._propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			this._qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list maps each property name to a CTableColumn descriptor. Being a Hashtable, it
			// keeps no insertion order.
			this._list = new System.Collections.Hashtable();
			// _column_list maps each property name to its display caption. It is also a Hashtable,
			// so lookups go by name rather than by position.
			this._column_list = new System.Collections.Hashtable();
			// _arraylist is the only collection built here that keeps the registration order. Code
			// that needs columns in sequence has to read this list rather than either Hashtable.
			this._arraylist = new System.Collections.ArrayList();
			// Every block below follows the same four steps: ParaProperty, ordered name, caption,
			// and column descriptor. ParaProperty takes the name, a direction and a SqlDbType, and
			// this Add call has no guard in front of it.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
			// The guards protect the next adds. Hashtable.Add throws ArgumentException for a key
			// already present, and ArrayList.Add would store a second copy. Since every name
			// appears once and the tables start empty, each add here runs.
			if (!this._arraylist.Contains("ID"))
			{
				this._arraylist.Add("ID");
			}
			if (!this._column_list.ContainsKey("ID"))
			{
				// ID is the one entry whose caption is its own name; every other property gets a
				// separate caption text.
				this._column_list.Add("ID", "ID");
			}
			if(!this._list.ContainsKey("ID"))
			{
				// CTableColumn takes the name, an empty string, the SQL type spelled as text, and
				// an ordinal. ID gets ordinal 1, and later blocks count up from there.
				this._list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1));
			}
			// Direction switches to Input from here on. These values are sent to the database, but
			// their parameters are not read back the way ID's is.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("BillID"))
			{
				this._arraylist.Add("BillID");
			}
			if (!this._column_list.ContainsKey("BillID"))
			{
				this._column_list.Add("BillID", "主表ID");
			}
			if(!this._list.ContainsKey("BillID"))
			{
				this._list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID", "", "Int", 2));
			}
			// The first VarChar registration. Its column type string is "VarChar", spelled to
			// match the SqlDbType member used just above.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InvoiceNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("InvoiceNo"))
			{
				this._arraylist.Add("InvoiceNo");
			}
			if (!this._column_list.ContainsKey("InvoiceNo"))
			{
				this._column_list.Add("InvoiceNo", "发票号");
			}
			if(!this._list.ContainsKey("InvoiceNo"))
			{
				this._list.Add("InvoiceNo", new EvlaRa.DataLib.CTableColumn("InvoiceNo", "", "VarChar", 3));
			}
			// DetailID gets ordinal 4, following BillID's 2 and InvoiceNo's 3 in registration
			// order.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DetailID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("DetailID"))
			{
				this._arraylist.Add("DetailID");
			}
			if (!this._column_list.ContainsKey("DetailID"))
			{
				this._column_list.Add("DetailID", "产品明细ID");
			}
			if(!this._list.ContainsKey("DetailID"))
			{
				this._list.Add("DetailID", new EvlaRa.DataLib.CTableColumn("DetailID", "", "Int", 4));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("GoodsCode"))
			{
				this._arraylist.Add("GoodsCode");
			}
			if (!this._column_list.ContainsKey("GoodsCode"))
			{
				this._column_list.Add("GoodsCode", "样品编码");
			}
			if(!this._list.ContainsKey("GoodsCode"))
			{
				this._list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 5));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("GoodsCName"))
			{
				this._arraylist.Add("GoodsCName");
			}
			if (!this._column_list.ContainsKey("GoodsCName"))
			{
				this._column_list.Add("GoodsCName", "中文名称");
			}
			if(!this._list.ContainsKey("GoodsCName"))
			{
				this._list.Add("GoodsCName", new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 6));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("GoodsEName"))
			{
				this._arraylist.Add("GoodsEName");
			}
			if (!this._column_list.ContainsKey("GoodsEName"))
			{
				this._column_list.Add("GoodsEName", "英文名称");
			}
			if(!this._list.ContainsKey("GoodsEName"))
			{
				this._list.Add("GoodsEName", new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar", 7));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCDesc", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("GoodsCDesc"))
			{
				this._arraylist.Add("GoodsCDesc");
			}
			if (!this._column_list.ContainsKey("GoodsCDesc"))
			{
				this._column_list.Add("GoodsCDesc", "中文描述");
			}
			if(!this._list.ContainsKey("GoodsCDesc"))
			{
				this._list.Add("GoodsCDesc", new EvlaRa.DataLib.CTableColumn("GoodsCDesc", "", "VarChar", 8));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEDesc", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("GoodsEDesc"))
			{
				this._arraylist.Add("GoodsEDesc");
			}
			if (!this._column_list.ContainsKey("GoodsEDesc"))
			{
				this._column_list.Add("GoodsEDesc", "英文描述");
			}
			if(!this._list.ContainsKey("GoodsEDesc"))
			{
				this._list.Add("GoodsEDesc", new EvlaRa.DataLib.CTableColumn("GoodsEDesc", "", "VarChar", 9));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustGoodsCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("CustGoodsCode"))
			{
				this._arraylist.Add("CustGoodsCode");
			}
			if (!this._column_list.ContainsKey("CustGoodsCode"))
			{
				this._column_list.Add("CustGoodsCode", "客户货号");
			}
			if(!this._list.ContainsKey("CustGoodsCode"))
			{
				this._list.Add("CustGoodsCode", new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 10));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsSpec", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("GoodsSpec"))
			{
				this._arraylist.Add("GoodsSpec");
			}
			if (!this._column_list.ContainsKey("GoodsSpec"))
			{
				this._column_list.Add("GoodsSpec", "规格");
			}
			if(!this._list.ContainsKey("GoodsSpec"))
			{
				this._list.Add("GoodsSpec", new EvlaRa.DataLib.CTableColumn("GoodsSpec", "", "VarChar", 11));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterSize", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("OuterSize"))
			{
				this._arraylist.Add("OuterSize");
			}
			if (!this._column_list.ContainsKey("OuterSize"))
			{
				this._column_list.Add("OuterSize", "箱子尺寸");
			}
			if(!this._list.ContainsKey("OuterSize"))
			{
				this._list.Add("OuterSize", new EvlaRa.DataLib.CTableColumn("OuterSize", "", "VarChar", 12));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FactoryName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("FactoryName"))
			{
				this._arraylist.Add("FactoryName");
			}
			if (!this._column_list.ContainsKey("FactoryName"))
			{
				this._column_list.Add("FactoryName", "厂商名称");
			}
			if(!this._list.ContainsKey("FactoryName"))
			{
				this._list.Add("FactoryName", new EvlaRa.DataLib.CTableColumn("FactoryName", "", "VarChar", 13));
			}
			// BoxSchemeID is registered as Int, breaking the run of VarChar goods fields before
			// it, and takes ordinal 14.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxSchemeID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("BoxSchemeID"))
			{
				this._arraylist.Add("BoxSchemeID");
			}
			if (!this._column_list.ContainsKey("BoxSchemeID"))
			{
				this._column_list.Add("BoxSchemeID", "装箱方案ID");
			}
			if(!this._list.ContainsKey("BoxSchemeID"))
			{
				this._list.Add("BoxSchemeID", new EvlaRa.DataLib.CTableColumn("BoxSchemeID", "", "Int", 14));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TrayNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("TrayNo"))
			{
				this._arraylist.Add("TrayNo");
			}
			if (!this._column_list.ContainsKey("TrayNo"))
			{
				this._column_list.Add("TrayNo", "托盘号");
			}
			if(!this._list.ContainsKey("TrayNo"))
			{
				this._list.Add("TrayNo", new EvlaRa.DataLib.CTableColumn("TrayNo", "", "VarChar", 15));
			}
			// TrayCount is Int while TrayNo just above is VarChar. Each block's SqlDbType must
			// agree with its own property's C# type, not with its neighbour's.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TrayCount", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("TrayCount"))
			{
				this._arraylist.Add("TrayCount");
			}
			if (!this._column_list.ContainsKey("TrayCount"))
			{
				this._column_list.Add("TrayCount", "托盘数");
			}
			if(!this._list.ContainsKey("TrayCount"))
			{
				this._list.Add("TrayCount", new EvlaRa.DataLib.CTableColumn("TrayCount", "", "Int", 16));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("BoxNo"))
			{
				this._arraylist.Add("BoxNo");
			}
			if (!this._column_list.ContainsKey("BoxNo"))
			{
				this._column_list.Add("BoxNo", "箱号");
			}
			if(!this._list.ContainsKey("BoxNo"))
			{
				this._list.Add("BoxNo", new EvlaRa.DataLib.CTableColumn("BoxNo", "", "VarChar", 17));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxNum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("BoxNum"))
			{
				this._arraylist.Add("BoxNum");
			}
			if (!this._column_list.ContainsKey("BoxNum"))
			{
				this._column_list.Add("BoxNum", "箱数");
			}
			if(!this._list.ContainsKey("BoxNum"))
			{
				this._list.Add("BoxNum", new EvlaRa.DataLib.CTableColumn("BoxNum", "", "Int", 18));
			}
			// The first Decimal registration. Its column type string "Decimal" matches
			// SqlDbType.Decimal, and ordinal 19 continues the count.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PerBoxAmount", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("PerBoxAmount"))
			{
				this._arraylist.Add("PerBoxAmount");
			}
			if (!this._column_list.ContainsKey("PerBoxAmount"))
			{
				this._column_list.Add("PerBoxAmount", "每箱数量");
			}
			if(!this._list.ContainsKey("PerBoxAmount"))
			{
				this._list.Add("PerBoxAmount", new EvlaRa.DataLib.CTableColumn("PerBoxAmount", "", "Decimal", 19));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsUnit", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("GoodsUnit"))
			{
				this._arraylist.Add("GoodsUnit");
			}
			if (!this._column_list.ContainsKey("GoodsUnit"))
			{
				this._column_list.Add("GoodsUnit", "单位");
			}
			if(!this._list.ContainsKey("GoodsUnit"))
			{
				this._list.Add("GoodsUnit", new EvlaRa.DataLib.CTableColumn("GoodsUnit", "", "VarChar", 20));
			}
			// TotalNum is registered as an independent Decimal input. The constructor records
			// nothing linking it to BoxNum or PerBoxAmount.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalNum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("TotalNum"))
			{
				this._arraylist.Add("TotalNum");
			}
			if (!this._column_list.ContainsKey("TotalNum"))
			{
				this._column_list.Add("TotalNum", "合计数量");
			}
			if(!this._list.ContainsKey("TotalNum"))
			{
				this._list.Add("TotalNum", new EvlaRa.DataLib.CTableColumn("TotalNum", "", "Decimal", 21));
			}
			// The gross, net and bulk blocks run as per-box and total pairs with ordinals 22 to
			// 27, in the same order as their properties and fields.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxGross", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("BoxGross"))
			{
				this._arraylist.Add("BoxGross");
			}
			if (!this._column_list.ContainsKey("BoxGross"))
			{
				this._column_list.Add("BoxGross", "每箱毛重");
			}
			if(!this._list.ContainsKey("BoxGross"))
			{
				this._list.Add("BoxGross", new EvlaRa.DataLib.CTableColumn("BoxGross", "", "Decimal", 22));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GrossTotal", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("GrossTotal"))
			{
				this._arraylist.Add("GrossTotal");
			}
			if (!this._column_list.ContainsKey("GrossTotal"))
			{
				this._column_list.Add("GrossTotal", "毛重小计");
			}
			if(!this._list.ContainsKey("GrossTotal"))
			{
				this._list.Add("GrossTotal", new EvlaRa.DataLib.CTableColumn("GrossTotal", "", "Decimal", 23));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxNet", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("BoxNet"))
			{
				this._arraylist.Add("BoxNet");
			}
			if (!this._column_list.ContainsKey("BoxNet"))
			{
				this._column_list.Add("BoxNet", "每箱净重");
			}
			if(!this._list.ContainsKey("BoxNet"))
			{
				this._list.Add("BoxNet", new EvlaRa.DataLib.CTableColumn("BoxNet", "", "Decimal", 24));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NetTotal", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("NetTotal"))
			{
				this._arraylist.Add("NetTotal");
			}
			if (!this._column_list.ContainsKey("NetTotal"))
			{
				this._column_list.Add("NetTotal", "净重小计");
			}
			if(!this._list.ContainsKey("NetTotal"))
			{
				this._list.Add("NetTotal", new EvlaRa.DataLib.CTableColumn("NetTotal", "", "Decimal", 25));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxBulk", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("BoxBulk"))
			{
				this._arraylist.Add("BoxBulk");
			}
			if (!this._column_list.ContainsKey("BoxBulk"))
			{
				this._column_list.Add("BoxBulk", "每箱体积");
			}
			if(!this._list.ContainsKey("BoxBulk"))
			{
				this._list.Add("BoxBulk", new EvlaRa.DataLib.CTableColumn("BoxBulk", "", "Decimal", 26));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BulkTotal", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("BulkTotal"))
			{
				this._arraylist.Add("BulkTotal");
			}
			if (!this._column_list.ContainsKey("BulkTotal"))
			{
				this._column_list.Add("BulkTotal", "体积小计");
			}
			if(!this._list.ContainsKey("BulkTotal"))
			{
				this._list.Add("BulkTotal", new EvlaRa.DataLib.CTableColumn("BulkTotal", "", "Decimal", 27));
			}
			// Color is the last VarChar registration, with ordinal 28; the blocks after it until
			// SortID are all Decimal.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Color", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("Color"))
			{
				this._arraylist.Add("Color");
			}
			if (!this._column_list.ContainsKey("Color"))
			{
				this._column_list.Add("Color", "颜色");
			}
			if(!this._list.ContainsKey("Color"))
			{
				this._list.Add("Color", new EvlaRa.DataLib.CTableColumn("Color", "", "VarChar", 28));
			}
			// Item1 gets ordinal 29. Each following Item block adds one, so Item20 ends at 48.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Item1", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("Item1"))
			{
				this._arraylist.Add("Item1");
			}
			if (!this._column_list.ContainsKey("Item1"))
			{
				this._column_list.Add("Item1", "型号1");
			}
			if(!this._list.ContainsKey("Item1"))
			{
				this._list.Add("Item1", new EvlaRa.DataLib.CTableColumn("Item1", "", "Decimal", 29));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Item2", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("Item2"))
			{
				this._arraylist.Add("Item2");
			}
			if (!this._column_list.ContainsKey("Item2"))
			{
				this._column_list.Add("Item2", "型号2");
			}
			if(!this._list.ContainsKey("Item2"))
			{
				this._list.Add("Item2", new EvlaRa.DataLib.CTableColumn("Item2", "", "Decimal", 30));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Item3", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("Item3"))
			{
				this._arraylist.Add("Item3");
			}
			if (!this._column_list.ContainsKey("Item3"))
			{
				this._column_list.Add("Item3", "型号3");
			}
			if(!this._list.ContainsKey("Item3"))
			{
				this._list.Add("Item3", new EvlaRa.DataLib.CTableColumn("Item3", "", "Decimal", 31));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Item4", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("Item4"))
			{
				this._arraylist.Add("Item4");
			}
			if (!this._column_list.ContainsKey("Item4"))
			{
				this._column_list.Add("Item4", "型号4");
			}
			if(!this._list.ContainsKey("Item4"))
			{
				this._list.Add("Item4", new EvlaRa.DataLib.CTableColumn("Item4", "", "Decimal", 32));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Item5", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("Item5"))
			{
				this._arraylist.Add("Item5");
			}
			if (!this._column_list.ContainsKey("Item5"))
			{
				this._column_list.Add("Item5", "型号5");
			}
			if(!this._list.ContainsKey("Item5"))
			{
				this._list.Add("Item5", new EvlaRa.DataLib.CTableColumn("Item5", "", "Decimal", 33));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Item6", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("Item6"))
			{
				this._arraylist.Add("Item6");
			}
			if (!this._column_list.ContainsKey("Item6"))
			{
				this._column_list.Add("Item6", "型号6");
			}
			if(!this._list.ContainsKey("Item6"))
			{
				this._list.Add("Item6", new EvlaRa.DataLib.CTableColumn("Item6", "", "Decimal", 34));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Item7", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("Item7"))
			{
				this._arraylist.Add("Item7");
			}
			if (!this._column_list.ContainsKey("Item7"))
			{
				this._column_list.Add("Item7", "型号7");
			}
			if(!this._list.ContainsKey("Item7"))
			{
				this._list.Add("Item7", new EvlaRa.DataLib.CTableColumn("Item7", "", "Decimal", 35));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Item8", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("Item8"))
			{
				this._arraylist.Add("Item8");
			}
			if (!this._column_list.ContainsKey("Item8"))
			{
				this._column_list.Add("Item8", "型号8");
			}
			if(!this._list.ContainsKey("Item8"))
			{
				this._list.Add("Item8", new EvlaRa.DataLib.CTableColumn("Item8", "", "Decimal", 36));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Item9", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("Item9"))
			{
				this._arraylist.Add("Item9");
			}
			if (!this._column_list.ContainsKey("Item9"))
			{
				this._column_list.Add("Item9", "型号9");
			}
			if(!this._list.ContainsKey("Item9"))
			{
				this._list.Add("Item9", new EvlaRa.DataLib.CTableColumn("Item9", "", "Decimal", 37));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Item10", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("Item10"))
			{
				this._arraylist.Add("Item10");
			}
			if (!this._column_list.ContainsKey("Item10"))
			{
				this._column_list.Add("Item10", "型号10");
			}
			if(!this._list.ContainsKey("Item10"))
			{
				this._list.Add("Item10", new EvlaRa.DataLib.CTableColumn("Item10", "", "Decimal", 38));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Item11", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("Item11"))
			{
				this._arraylist.Add("Item11");
			}
			if (!this._column_list.ContainsKey("Item11"))
			{
				this._column_list.Add("Item11", "型号11");
			}
			if(!this._list.ContainsKey("Item11"))
			{
				this._list.Add("Item11", new EvlaRa.DataLib.CTableColumn("Item11", "", "Decimal", 39));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Item12", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("Item12"))
			{
				this._arraylist.Add("Item12");
			}
			if (!this._column_list.ContainsKey("Item12"))
			{
				this._column_list.Add("Item12", "型号12");
			}
			if(!this._list.ContainsKey("Item12"))
			{
				this._list.Add("Item12", new EvlaRa.DataLib.CTableColumn("Item12", "", "Decimal", 40));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Item13", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("Item13"))
			{
				this._arraylist.Add("Item13");
			}
			if (!this._column_list.ContainsKey("Item13"))
			{
				this._column_list.Add("Item13", "型号13");
			}
			if(!this._list.ContainsKey("Item13"))
			{
				this._list.Add("Item13", new EvlaRa.DataLib.CTableColumn("Item13", "", "Decimal", 41));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Item14", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("Item14"))
			{
				this._arraylist.Add("Item14");
			}
			if (!this._column_list.ContainsKey("Item14"))
			{
				this._column_list.Add("Item14", "型号14");
			}
			if(!this._list.ContainsKey("Item14"))
			{
				this._list.Add("Item14", new EvlaRa.DataLib.CTableColumn("Item14", "", "Decimal", 42));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Item15", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("Item15"))
			{
				this._arraylist.Add("Item15");
			}
			if (!this._column_list.ContainsKey("Item15"))
			{
				this._column_list.Add("Item15", "型号15");
			}
			if(!this._list.ContainsKey("Item15"))
			{
				this._list.Add("Item15", new EvlaRa.DataLib.CTableColumn("Item15", "", "Decimal", 43));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Item16", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("Item16"))
			{
				this._arraylist.Add("Item16");
			}
			if (!this._column_list.ContainsKey("Item16"))
			{
				this._column_list.Add("Item16", "型号16");
			}
			if(!this._list.ContainsKey("Item16"))
			{
				this._list.Add("Item16", new EvlaRa.DataLib.CTableColumn("Item16", "", "Decimal", 44));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Item17", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("Item17"))
			{
				this._arraylist.Add("Item17");
			}
			if (!this._column_list.ContainsKey("Item17"))
			{
				this._column_list.Add("Item17", "型号17");
			}
			if(!this._list.ContainsKey("Item17"))
			{
				this._list.Add("Item17", new EvlaRa.DataLib.CTableColumn("Item17", "", "Decimal", 45));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Item18", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("Item18"))
			{
				this._arraylist.Add("Item18");
			}
			if (!this._column_list.ContainsKey("Item18"))
			{
				this._column_list.Add("Item18", "型号18");
			}
			if(!this._list.ContainsKey("Item18"))
			{
				this._list.Add("Item18", new EvlaRa.DataLib.CTableColumn("Item18", "", "Decimal", 46));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Item19", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("Item19"))
			{
				this._arraylist.Add("Item19");
			}
			if (!this._column_list.ContainsKey("Item19"))
			{
				this._column_list.Add("Item19", "型号19");
			}
			if(!this._list.ContainsKey("Item19"))
			{
				this._list.Add("Item19", new EvlaRa.DataLib.CTableColumn("Item19", "", "Decimal", 47));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Item20", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("Item20"))
			{
				this._arraylist.Add("Item20");
			}
			if (!this._column_list.ContainsKey("Item20"))
			{
				this._column_list.Add("Item20", "型号20");
			}
			if(!this._list.ContainsKey("Item20"))
			{
				this._list.Add("Item20", new EvlaRa.DataLib.CTableColumn("Item20", "", "Decimal", 48));
			}
			// SortID is registered as an Int input after Item20, making it the 49th name in the
			// ordered list.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("SortID"))
			{
				this._arraylist.Add("SortID");
			}
			if (!this._column_list.ContainsKey("SortID"))
			{
				this._column_list.Add("SortID", "排序序号");
			}
			if(!this._list.ContainsKey("SortID"))
			{
				this._list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 50));
			}
			// EditMode's block is the last step of the constructor. When Instance returns, all 50
			// names are in _arraylist, _column_list and _list.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("EditMode"))
			{
				this._arraylist.Add("EditMode");
			}
			if (!this._column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode", "操作类型");
			}
			if(!this._list.ContainsKey("EditMode"))
			{
				this._list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 50));
			}
		}

		/// <summary>
		/// Returns a new object on each call rather than a cached one, so each caller gets its own
		/// property values and its own three lookup tables. The full registration runs every time.
		/// </summary>
		public static CPara_200034 Instance()
		{
			return new CPara_200034();
		}

	}
}
