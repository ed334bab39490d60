/*
 * Holds twenty-six values (ints, strings and decimals) as typed properties. The private
 * constructor registers each one under its exact property name in four collections inherited from
 * CParaBase: a ParaProperty with a direction and an SqlDbType, the ordered name list _arraylist,
 * the name-to-label map _column_list and the name-to-CTableColumn map _list. For every entry, the
 * SqlDbType and the type string given to CTableColumn agree with the property's CLR type: int goes
 * with Int, string with VarChar, and decimal with Decimal. Callers get objects through Instance(),
 * and each call builds and registers a new one.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using System;

namespace PelteVio.Carry
{
	/// <summary>
	/// Adds no behaviour beyond filling the inherited collections in its constructor and handing
	/// out new objects from Instance().
	/// </summary>
	public class CPara_130009:CParaBase
	{
		/// <summary>
		/// _EditMode, like every int and decimal field in this class, starts at zero, so an unset
		/// numeric property reads 0.
		/// </summary>
		private int _EditMode;
		public int EditMode
		{
		  get{return _EditMode;}
		  set{_EditMode=value;}
		}

		/// <summary>
		/// _ID backs the only property whose registration below uses the InputOutput direction.
		/// </summary>
		private int _ID;
		public int ID
		{
		  get{return _ID;}
		  set{_ID=value;}
		}

		private int _BillID;
		public int BillID
		{
		  get{return _BillID;}
		  set{_BillID=value;}
		}

		/// <summary>
		/// _BoxNo and every other string field here start as "", so reading them before assignment
		/// gives an empty string rather than null.
		/// </summary>
		private string _BoxNo="";
		public string BoxNo
		{
			get {return _BoxNo;}
			set {_BoxNo=value;}
		}

		/// <summary>
		/// LineColor is stored as a decimal and is registered further down as SqlDbType.Decimal,
		/// not as text.
		/// </summary>
		private decimal _LineColor;
		public decimal LineColor
		{
		  get{return _LineColor;}
		  set{_LineColor=value;}
		}

		private string _BoxSize="";
		public string BoxSize
		{
			get {return _BoxSize;}
			set {_BoxSize=value;}
		}

		private string _GoodsCode="";
		public string GoodsCode
		{
			get {return _GoodsCode;}
			set {_GoodsCode=value;}
		}

		private string _CustGoodsCode="";
		public string CustGoodsCode
		{
			get {return _CustGoodsCode;}
			set {_CustGoodsCode=value;}
		}

		private string _GoodsCName="";
		public string GoodsCName
		{
			get {return _GoodsCName;}
			set {_GoodsCName=value;}
		}

		private string _GoodsEName="";
		public string GoodsEName
		{
			get {return _GoodsEName;}
			set {_GoodsEName=value;}
		}

		private string _GoodsCDesc="";
		public string GoodsCDesc
		{
			get {return _GoodsCDesc;}
			set {_GoodsCDesc=value;}
		}

		private string _GoodsEDesc="";
		public string GoodsEDesc
		{
			get {return _GoodsEDesc;}
			set {_GoodsEDesc=value;}
		}

		private string _FactoryName="";
		public string FactoryName
		{
			get {return _FactoryName;}
			set {_FactoryName=value;}
		}

		private string _GoodsSpec="";
		public string GoodsSpec
		{
			get {return _GoodsSpec;}
			set {_GoodsSpec=value;}
		}

		private string _TrayNO="";
		public string TrayNO
		{
			get {return _TrayNO;}
			set {_TrayNO=value;}
		}

		/// <summary>
		/// TrayNum and BoxNum hold whole numbers as int, while BoxAmount and TotalNum next to them
		/// are decimal and can carry fractions.
		/// </summary>
		private int _TrayNum;
		public int TrayNum
		{
		  get{return _TrayNum;}
		  set{_TrayNum=value;}
		}

		private int _BoxNum;
		public int BoxNum
		{
		  get{return _BoxNum;}
		  set{_BoxNum=value;}
		}

		private decimal _BoxAmount;
		public decimal BoxAmount
		{
		  get{return _BoxAmount;}
		  set{_BoxAmount=value;}
		}

		private decimal _TotalNum;
		public decimal TotalNum
		{
		  get{return _TotalNum;}
		  set{_TotalNum=value;}
		}

		private string _GoodsUnit="";
		public string GoodsUnit
		{
			get {return _GoodsUnit;}
			set {_GoodsUnit=value;}
		}

		/// <summary>
		/// Nothing here derives one weight or volume from another: GrossTotal, NetTotal and
		/// BulkTotal keep whatever a caller assigns, with no link to BoxGross, BoxNet, BoxBulk or
		/// BoxNum.
		/// </summary>
		private decimal _BoxGross;
		public decimal BoxGross
		{
		  get{return _BoxGross;}
		  set{_BoxGross=value;}
		}

		private decimal _GrossTotal;
		public decimal GrossTotal
		{
		  get{return _GrossTotal;}
		  set{_GrossTotal=value;}
		}

		private decimal _BoxNet;
		public decimal BoxNet
		{
		  get{return _BoxNet;}
		  set{_BoxNet=value;}
		}

		private decimal _NetTotal;
		public decimal NetTotal
		{
		  get{return _NetTotal;}
		  set{_NetTotal=value;}
		}

		private decimal _BoxBulk;
		public decimal BoxBulk
		{
		  get{return _BoxBulk;}
		  set{_BoxBulk=value;}
		}

		private decimal _BulkTotal;
		public decimal BulkTotal
		{
		  get{return _BulkTotal;}
		  set{_BulkTotal=value;}
		}

		/// <summary>
		/// The three keyed collections are created empty here, so on a new object every guard below
		/// finds nothing and adds its entry. The guards only change the outcome if a name is
		/// registered twice, where Hashtable.Add would throw and the ArrayList would hold a
		/// duplicate.
		/// </summary>
		private CPara_130009()
		{
			// _propertycollection is taken from ParaPropertyCollection.Instance(), and the blocks
			// below add to whatever object that call returns.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection =CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			// Each block follows one pattern: add the ParaProperty without a check, then add the
			// name to _arraylist, its label to _column_list and its CTableColumn to _list, each
			// only when absent.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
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
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// ID is registered with InputOutput, the only such entry in this class; its
			// _column_list value is the same as its name.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}

			// From BillID onward, each _column_list value is a label that differs from the
			// property name, unlike EditMode and ID above.
			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BillID"))
			{
				_arraylist.Add("BillID");
			}
			if(!_column_list.ContainsKey("BillID"))
			{
				_column_list.Add("BillID","单据ID");
			}
			if(!_list.ContainsKey("BillID"))
			{
				_list.Add("BillID",new CTableColumn("BillID","","Int",4));
			}
			// BoxNo is a string property, so it pairs SqlDbType.VarChar with the "VarChar" type
			// string given to CTableColumn.
			_propertycollection.Add(new ParaProperty("BoxNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("BoxNo"))
			{
				_arraylist.Add("BoxNo");
			}
			if(!_column_list.ContainsKey("BoxNo"))
			{
				_column_list.Add("BoxNo","装箱箱号");
			}
			if(!_list.ContainsKey("BoxNo"))
			{
				_list.Add("BoxNo",new CTableColumn("BoxNo","","VarChar",4));
			}

			// LineColor registers as Decimal in both places to match its decimal property.
			_propertycollection.Add(new ParaProperty("LineColor",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("LineColor"))
			{
				_arraylist.Add("LineColor");
			}
			if(!_column_list.ContainsKey("LineColor"))
			{
				_column_list.Add("LineColor","颜色");
			}
			if(!_list.ContainsKey("LineColor"))
			{
				_list.Add("LineColor",new CTableColumn("LineColor","","Decimal",5));
			}

			// BoxSize is kept as a single text value registered as VarChar, not as separate
			// numbers.
			_propertycollection.Add(new ParaProperty("BoxSize",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("BoxSize"))
			{
				_arraylist.Add("BoxSize");
			}
			if(!_column_list.ContainsKey("BoxSize"))
			{
				_column_list.Add("BoxSize","箱子尺寸");
			}
			if(!_list.ContainsKey("BoxSize"))
			{
				_list.Add("BoxSize",new CTableColumn("BoxSize","","VarChar",6));
			}
			// GoodsCode and CustGoodsCode below are two separate VarChar entries with their own
			// labels; nothing here copies one into the other.
			_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode"))
			{
				_arraylist.Add("GoodsCode");
			}
			if(!_column_list.ContainsKey("GoodsCode"))
			{
				_column_list.Add("GoodsCode","产品编码");
			}
			if(!_list.ContainsKey("GoodsCode"))
			{
				_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",7));
			}

			_propertycollection.Add(new ParaProperty("CustGoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustGoodsCode"))
			{
				_arraylist.Add("CustGoodsCode");
			}
			if(!_column_list.ContainsKey("CustGoodsCode"))
			{
				_column_list.Add("CustGoodsCode","客户货号");
			}
			if(!_list.ContainsKey("CustGoodsCode"))
			{
				_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",8));
			}
			// GoodsCName through GoodsEDesc are four independent VarChar entries, each keyed by
			// its exact name and given its own label in _column_list.
			_propertycollection.Add(new ParaProperty("GoodsCName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCName"))
			{
				_arraylist.Add("GoodsCName");
			}
			if(!_column_list.ContainsKey("GoodsCName"))
			{
				_column_list.Add("GoodsCName","中文名称");
			}
			if(!_list.ContainsKey("GoodsCName"))
			{
				_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",9));
			}

			_propertycollection.Add(new ParaProperty("GoodsEName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsEName"))
			{
				_arraylist.Add("GoodsEName");
			}
			if(!_column_list.ContainsKey("GoodsEName"))
			{
				_column_list.Add("GoodsEName","英文名称");
			}
			if(!_list.ContainsKey("GoodsEName"))
			{
				_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",10));
			}

			_propertycollection.Add(new ParaProperty("GoodsCDesc",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCDesc"))
			{
				_arraylist.Add("GoodsCDesc");
			}
			if(!_column_list.ContainsKey("GoodsCDesc"))
			{
				_column_list.Add("GoodsCDesc","中文描述");
			}
			if(!_list.ContainsKey("GoodsCDesc"))
			{
				_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",11));
			}
			_propertycollection.Add(new ParaProperty("GoodsEDesc",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsEDesc"))
			{
				_arraylist.Add("GoodsEDesc");
			}
			if(!_column_list.ContainsKey("GoodsEDesc"))
			{
				_column_list.Add("GoodsEDesc","英文描述");
			}
			if(!_list.ContainsKey("GoodsEDesc"))
			{
				_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",12));
			}

			// FactoryName and GoodsSpec follow the same VarChar pattern as the text entries above.
			_propertycollection.Add(new ParaProperty("FactoryName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FactoryName"))
			{
				_arraylist.Add("FactoryName");
			}
			if(!_column_list.ContainsKey("FactoryName"))
			{
				_column_list.Add("FactoryName","工厂名称");
			}
			if(!_list.ContainsKey("FactoryName"))
			{
				_list.Add("FactoryName",new CTableColumn("FactoryName","","VarChar",13));
			}
			_propertycollection.Add(new ParaProperty("GoodsSpec",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsSpec"))
			{
				_arraylist.Add("GoodsSpec");
			}
			if(!_column_list.ContainsKey("GoodsSpec"))
			{
				_column_list.Add("GoodsSpec","产品规格");
			}
			if(!_list.ContainsKey("GoodsSpec"))
			{
				_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",14));
			}

			// TrayNO holds text while TrayNum below holds an int. Both _column_list and _list are
			// keyed by these exact strings, so the two names must stay distinct when edited.
			_propertycollection.Add(new ParaProperty("TrayNO",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("TrayNO"))
			{
				_arraylist.Add("TrayNO");
			}
			if(!_column_list.ContainsKey("TrayNO"))
			{
				_column_list.Add("TrayNO","托盘号");
			}
			if(!_list.ContainsKey("TrayNO"))
			{
				_list.Add("TrayNO",new CTableColumn("TrayNO","","VarChar",15));
			}
			_propertycollection.Add(new ParaProperty("TrayNum",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("TrayNum"))
			{
				_arraylist.Add("TrayNum");
			}
			if(!_column_list.ContainsKey("TrayNum"))
			{
				_column_list.Add("TrayNum","托盘数量");
			}
			if(!_list.ContainsKey("TrayNum"))
			{
				_list.Add("TrayNum",new CTableColumn("TrayNum","","Int",17));
			}

			// BoxNum is an int registered as Int, the last whole-number entry in the class.
			_propertycollection.Add(new ParaProperty("BoxNum",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BoxNum"))
			{
				_arraylist.Add("BoxNum");
			}
			if(!_column_list.ContainsKey("BoxNum"))
			{
				_column_list.Add("BoxNum","箱数");
			}
			if(!_list.ContainsKey("BoxNum"))
			{
				_list.Add("BoxNum",new CTableColumn("BoxNum","","Int",18));
			}
			// BoxAmount and TotalNum register as Decimal, matching their decimal properties, so
			// fractional quantities keep the same type throughout.
			_propertycollection.Add(new ParaProperty("BoxAmount",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("BoxAmount"))
			{
				_arraylist.Add("BoxAmount");
			}
			if(!_column_list.ContainsKey("BoxAmount"))
			{
				_column_list.Add("BoxAmount","每箱数量");
			}
			if(!_list.ContainsKey("BoxAmount"))
			{
				_list.Add("BoxAmount",new CTableColumn("BoxAmount","","Decimal",19));
			}
			_propertycollection.Add(new ParaProperty("TotalNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalNum"))
			{
				_arraylist.Add("TotalNum");
			}
			if(!_column_list.ContainsKey("TotalNum"))
			{
				_column_list.Add("TotalNum","总数量");
			}
			if(!_list.ContainsKey("TotalNum"))
			{
				_list.Add("TotalNum",new CTableColumn("TotalNum","","Decimal",20));
			}
			// GoodsUnit is the only VarChar entry among the numeric ones that follow the tray and
			// box counts.
			_propertycollection.Add(new ParaProperty("GoodsUnit",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsUnit"))
			{
				_arraylist.Add("GoodsUnit");
			}
			if(!_column_list.ContainsKey("GoodsUnit"))
			{
				_column_list.Add("GoodsUnit","产品单位");
			}
			if(!_list.ContainsKey("GoodsUnit"))
			{
				_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","","VarChar",20));
			}

			// The six weight and volume entries in the pairs BoxGross/GrossTotal, BoxNet/NetTotal
			// and BoxBulk/BulkTotal are all Input and Decimal, and none of the registrations ties
			// one value to another.
			_propertycollection.Add(new ParaProperty("BoxGross",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("BoxGross"))
			{
				_arraylist.Add("BoxGross");
			}
			if(!_column_list.ContainsKey("BoxGross"))
			{
				_column_list.Add("BoxGross","每箱毛重");
			}
			if(!_list.ContainsKey("BoxGross"))
			{
				_list.Add("BoxGross",new CTableColumn("BoxGross","","Decimal",22));
			}
			_propertycollection.Add(new ParaProperty("GrossTotal",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("GrossTotal"))
			{
				_arraylist.Add("GrossTotal");
			}
			if(!_column_list.ContainsKey("GrossTotal"))
			{
				_column_list.Add("GrossTotal","总毛重");
			}
			if(!_list.ContainsKey("GrossTotal"))
			{
				_list.Add("GrossTotal",new CTableColumn("GrossTotal","","Decimal",23));
			}
			_propertycollection.Add(new ParaProperty("BoxNet",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("BoxNet"))
			{
				_arraylist.Add("BoxNet");
			}
			if(!_column_list.ContainsKey("BoxNet"))
			{
				_column_list.Add("BoxNet","每箱净重");
			}
			if(!_list.ContainsKey("BoxNet"))
			{
				_list.Add("BoxNet",new CTableColumn("BoxNet","","Decimal",24));
			}
			_propertycollection.Add(new ParaProperty("NetTotal",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("NetTotal"))
			{
				_arraylist.Add("NetTotal");
			}
			if(!_column_list.ContainsKey("NetTotal"))
			{
				_column_list.Add("NetTotal","总净重");
			}
			if(!_list.ContainsKey("NetTotal"))
			{
				_list.Add("NetTotal",new CTableColumn("NetTotal","","Decimal",25));
			}

			_propertycollection.Add(new ParaProperty("BoxBulk",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("BoxBulk"))
			{
				_arraylist.Add("BoxBulk");
			}
			if(!_column_list.ContainsKey("BoxBulk"))
			{
				_column_list.Add("BoxBulk","休积");
			}
			if(!_list.ContainsKey("BoxBulk"))
			{
				_list.Add("BoxBulk",new CTableColumn("BoxBulk","","Decimal",26));
			}
			// BulkTotal is registered last, so its name is the final element of _arraylist.
			_propertycollection.Add(new ParaProperty("BulkTotal",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("BulkTotal"))
			{
				_arraylist.Add("BulkTotal");
			}
			if(!_column_list.ContainsKey("BulkTotal"))
			{
				_column_list.Add("BulkTotal","总体积");
			}
			if(!_list.ContainsKey("BulkTotal"))
			{
				_list.Add("BulkTotal",new CTableColumn("BulkTotal","","Decimal",27));
			}
		}
		/// <summary>
		/// The constructor is private, so Instance() is the public way to get an object. Each call
		/// runs the whole registration again on newly created collections.
		/// </summary>
		public static CPara_130009 Instance()
		{
			return new CPara_130009();
		}
	}
}
