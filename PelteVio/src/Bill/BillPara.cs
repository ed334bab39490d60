/*
 * Builds the parameter sets for database operations on bills, with one class per operation, each
 * derived from CParaBase. Each private constructor creates fresh collections and records every
 * parameter in four places: a ParaProperty with its ADO.NET direction and SqlDbType, an ordered
 * name list, a name-to-text table and a name-to-CTableColumn table. Callers get an object only
 * through the static Instance method, which builds a new one on each call. They then set the input
 * properties on it. Parameters registered with ReturnValue direction have no matching property in
 * their class.
 */
using System;
using System.Collections;
using System.Data;
namespace PelteVio.Bill
{
	/// <summary>
	///报关单头委托列表表入口参数
	///</summary>
	public class CPara_200068 : EvlaRa.DataLib.CParaBase
	{		//报关单ID
		/// <summary>
		/// Backs BillID, which the constructor registers as an Int input. An unset value stays at
		/// the int default of 0.
		/// </summary>
		private int _BillID;
		//厂商ID
		private int _SupplyID;
		///<summary>
		///报关单ID
		///</summary>
		public int BillID
		{
			// Stores any value, including zero or a negative number, without a range check.
			set
			{
				_BillID = value;
			}
			get
			{
				return _BillID;
			}
		}
		///<summary>
		///厂商ID
		///</summary>
		public int SupplyID
		{
			// Like BillID, this setter accepts any int unchanged.
			set
			{
				_SupplyID = value;
			}
			get
			{
				return _SupplyID;
			}
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_200068()
		{
			// The registrations below write into these objects, so these assignments have to come
			// before them. Whatever the inherited fields held before is replaced here.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();

			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

			// _list maps each parameter name to its CTableColumn, and _column_list maps the same
			// name to its descriptive text. Both are Hashtables keyed by name.
			_list = new System.Collections.Hashtable();

			_column_list = new System.Collections.Hashtable();

			// _arraylist keeps parameter names in the order they are registered, because ArrayList
			// preserves insertion order.
			_arraylist = new System.Collections.ArrayList();

			// The same string is the key in all four registrations. Changing it in one place and
			// not the others leaves the tables out of step with each other.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			// The Contains guards keep a name from being added twice. For the Hashtables this
			// matters because Hashtable.Add throws ArgumentException on a duplicate key, while
			// ArrayList.Add would quietly append a second copy.
			if (!_arraylist.Contains("BillID"))
			{
				_arraylist.Add("BillID");
			}
			if (!_column_list.ContainsKey("BillID"))
			{
				_column_list.Add("BillID","报关单ID");
			}
			if (!_list.ContainsKey("BillID"))
			{
				// The fourth CTableColumn argument grows with registration order in this class: 2
				// for BillID, 3 for SupplyID, 4 for InvoicePrice and 5 for TotalAmount.
				_list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID","","Int",2));
			}

			// SupplyID is an Int input like BillID, so both properties on this class carry values
			// from the caller.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("SupplyID"))
			{
				_arraylist.Add("SupplyID");
			}
			if (!_column_list.ContainsKey("SupplyID"))
			{
				_column_list.Add("SupplyID","厂商ID");
			}
			if (!_list.ContainsKey("SupplyID"))
			{
				_list.Add("SupplyID", new EvlaRa.DataLib.CTableColumn("SupplyID","","Int",3));
			}

           
            // InvoicePrice and TotalAmount are registered as Decimal ReturnValue parameters. The
            // class declares no property for either, so no field here holds their results.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InvoicePrice", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("InvoicePrice"))
            {
                _arraylist.Add("InvoicePrice");
            }
            if (!_column_list.ContainsKey("InvoicePrice"))
            {
                _column_list.Add("InvoicePrice", "应开票金额");
            }
            if (!_list.ContainsKey("InvoicePrice"))
            {
                _list.Add("InvoicePrice", new EvlaRa.DataLib.CTableColumn("InvoicePrice", "", "Decimal", 4));
            }
            // Registered after InvoicePrice, so TotalAmount is the last name in _arraylist.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalAmount", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("TotalAmount"))
            {
                _arraylist.Add("TotalAmount");
            }
            if (!_column_list.ContainsKey("TotalAmount"))
            {
                _column_list.Add("TotalAmount", "应付货款");
            }
            if (!_list.ContainsKey("TotalAmount"))
            {
                _list.Add("TotalAmount", new EvlaRa.DataLib.CTableColumn("TotalAmount", "", "Decimal", 5));
            }
		}
		/// <summary>
		/// Each call constructs a new, independent object and nothing is cached. Values set on one
		/// returned object never appear on another.
		/// </summary>
		public static CPara_200068 Instance()
		{
			return new CPara_200068();
		}
	}
	/// <summary>
	///外币支付表付款单头结汇单列表表入口参数
	///</summary>
	public class CPara_200069 : EvlaRa.DataLib.CParaBase
	{		//结汇单ID
		/// <summary>
		/// The only caller-supplied value in this class; it starts at 0 until set.
		/// </summary>
		private int _BillID;
		///<summary>
		///结汇单ID
		///</summary>
		public int BillID
		{
			set
			{
				_BillID = value;
			}
			get
			{
				return _BillID;
			}
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_200069()
		{
			// Same setup as the other constructors. Here only BillID is an input, numbered 2 in
			// its CTableColumn entry.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();

			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

			_list = new System.Collections.Hashtable();

			_column_list = new System.Collections.Hashtable();

			_arraylist = new System.Collections.ArrayList();

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("BillID"))
			{
				_arraylist.Add("BillID");
			}
			if (!_column_list.ContainsKey("BillID"))
			{
				_column_list.Add("BillID","结汇单ID");
			}
			if (!_list.ContainsKey("BillID"))
			{
				_list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID","","Int",2));
			}

            // Unlike CPara_200068, SupplyID is a ReturnValue here rather than an input, and this
            // class has no SupplyID property.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyID", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("SupplyID"))
			{
				_arraylist.Add("SupplyID");
			}
			if (!_column_list.ContainsKey("SupplyID"))
			{
				_column_list.Add("SupplyID","厂商ID");
			}
			if (!_list.ContainsKey("SupplyID"))
			{
				_list.Add("SupplyID", new EvlaRa.DataLib.CTableColumn("SupplyID","","Int",3));
			}

            // SupplyName is a VarChar ReturnValue. No size is passed in this ParaProperty call.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SupplyName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("SupplyName"))
			{
				_arraylist.Add("SupplyName");
			}
			if (!_column_list.ContainsKey("SupplyName"))
			{
				_column_list.Add("SupplyName","厂商名称");
			}
			if (!_list.ContainsKey("SupplyName"))
			{
				_list.Add("SupplyName", new EvlaRa.DataLib.CTableColumn("SupplyName","","VarChar",4));
			}
		}
		/// <summary>
		/// Returns a fresh object on every call, as the other Instance methods do.
		/// </summary>
		public static CPara_200069 Instance()
		{
			return new CPara_200069();
		}
	}
	/// <summary>
	///外币支付表外币支付关联合同入口参数
	///</summary>
	public class CPara_200071 : EvlaRa.DataLib.CParaBase
	{		//结汇单ID
		/// <summary>
		/// Both fields are ints and default to 0 until the caller sets them.
		/// </summary>
		private int _BillID;		//销售合同ID
		private int _ContractID;
		///<summary>
		///结汇单ID
		///</summary>
		public int BillID
		{
			set
			{
				_BillID = value;
			}
			get
			{
				return _BillID;
			}
		}
		///<summary>
		///销售合同ID
		///</summary>
		public int ContractID
		{
			set
			{
				_ContractID = value;
			}
			get
			{
				return _ContractID;
			}
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_200071()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();

			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

			_list = new System.Collections.Hashtable();

			_column_list = new System.Collections.Hashtable();

			_arraylist = new System.Collections.ArrayList();

			// Both parameters of this class are Int inputs, numbered 1 and 2, so it registers no
			// result parameter at all.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("BillID"))
			{
				_arraylist.Add("BillID");
			}
			if (!_column_list.ContainsKey("BillID"))
			{
				_column_list.Add("BillID","结汇单ID");
			}
			if (!_list.ContainsKey("BillID"))
			{
				_list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID","","Int",1));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ContractID"))
			{
				_arraylist.Add("ContractID");
			}
			if (!_column_list.ContainsKey("ContractID"))
			{
				_column_list.Add("ContractID","销售合同ID");
			}
			if (!_list.ContainsKey("ContractID"))
			{
				_list.Add("ContractID", new EvlaRa.DataLib.CTableColumn("ContractID","","Int",2));
			}
		}
		/// <summary>
		/// No instance is shared between calls.
		/// </summary>
		public static CPara_200071 Instance()
		{
			return new CPara_200071();
		}
	}
	/// <summary>
	///外箱尺寸表尺寸编辑入口参数
	///</summary>
	public class CPara_200072 : EvlaRa.DataLib.CParaBase
	{		//内包装
		/// <summary>
		/// The three size strings start as empty strings rather than null. The nine decimal fields
		/// below default to 0.
		/// </summary>
		private string _InnerSize="";
		//中包装
		private string _MidSize="";
		//外包装
		private string _OuterSize="";
		//内长
		private decimal _Innerlen;
		//内宽
		private decimal _InnerWid;
		//内高
		private decimal _InnerHght;
		//中长
		private decimal _MidLen;
		//中宽
		private decimal _MidWid;
		//中高
		private decimal _MidHght;
		//外长
		private decimal _OuterLen;
		//外宽
		private decimal _OuterWid;
		//外高
		private decimal _OuterHght;

		///<summary>
		///内包装
		///</summary>
		public string InnerSize
		{
			// Accepts null as well, which would replace the empty-string default.
			set
			{
				_InnerSize = value;
			}
			get
			{
				return _InnerSize;
			}
		}
		///<summary>
		///中包装
		///</summary>
		public string MidSize
		{
			set
			{
				_MidSize = value;
			}
			get
			{
				return _MidSize;
			}
		}
		///<summary>
		///外包装
		///</summary>
		public string OuterSize
		{
			set
			{
				_OuterSize = value;
			}
			get
			{
				return _OuterSize;
			}
		}
		///<summary>
		///内长
		///</summary>
		public decimal Innerlen
		{
			set
			{
				_Innerlen = value;
			}
			get
			{
				return _Innerlen;
			}
		}
		///<summary>
		///内宽
		///</summary>
		public decimal InnerWid
		{
			set
			{
				_InnerWid = value;
			}
			get
			{
				return _InnerWid;
			}
		}
		///<summary>
		///内高
		///</summary>
		public decimal InnerHght
		{
			set
			{
				_InnerHght = value;
			}
			get
			{
				return _InnerHght;
			}
		}
		///<summary>
		///中长
		///</summary>
		public decimal MidLen
		{
			set
			{
				_MidLen = value;
			}
			get
			{
				return _MidLen;
			}
		}
		///<summary>
		///中宽
		///</summary>
		public decimal MidWid
		{
			set
			{
				_MidWid = value;
			}
			get
			{
				return _MidWid;
			}
		}
		///<summary>
		///中高
		///</summary>
		public decimal MidHght
		{
			set
			{
				_MidHght = value;
			}
			get
			{
				return _MidHght;
			}
		}
		///<summary>
		///外长
		///</summary>
		public decimal OuterLen
		{
			set
			{
				_OuterLen = value;
			}
			get
			{
				return _OuterLen;
			}
		}
		///<summary>
		///外宽
		///</summary>
		public decimal OuterWid
		{
			set
			{
				_OuterWid = value;
			}
			get
			{
				return _OuterWid;
			}
		}
		///<summary>
		///外高
		///</summary>
		public decimal OuterHght
		{
			set
			{
				_OuterHght = value;
			}
			get
			{
				return _OuterHght;
			}
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_200072()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();

			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

			_list = new System.Collections.Hashtable();

			_column_list = new System.Collections.Hashtable();

			_arraylist = new System.Collections.ArrayList();

			// The three size strings are VarChar inputs, numbered 1 to 3 in the order they are
			// registered.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InnerSize",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("InnerSize"))
			{
				_arraylist.Add("InnerSize");
			}
			if (!_column_list.ContainsKey("InnerSize"))
			{
				_column_list.Add("InnerSize","内包装");
			}
			if (!_list.ContainsKey("InnerSize"))
			{
				_list.Add("InnerSize", new EvlaRa.DataLib.CTableColumn("InnerSize","","VarChar",1));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MidSize",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("MidSize"))
			{
				_arraylist.Add("MidSize");
			}
			if (!_column_list.ContainsKey("MidSize"))
			{
				_column_list.Add("MidSize","中包装");
			}
			if (!_list.ContainsKey("MidSize"))
			{
				_list.Add("MidSize", new EvlaRa.DataLib.CTableColumn("MidSize","","VarChar",2));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterSize",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("OuterSize"))
			{
				_arraylist.Add("OuterSize");
			}
			if (!_column_list.ContainsKey("OuterSize"))
			{
				_column_list.Add("OuterSize","外包装");
			}
			if (!_list.ContainsKey("OuterSize"))
			{
				_list.Add("OuterSize", new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",3));
			}

			// From here on, the nine dimensions use InputOutput direction. ADO.NET sends each
			// current value in and lets the operation write a new value back into the same
			// parameter. The order is inner, middle, outer, each as length, width and height,
			// numbered 4 through 12.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Innerlen",ParameterDirection.InputOutput,SqlDbType.Decimal));
			if (!_arraylist.Contains("Innerlen"))
			{
				_arraylist.Add("Innerlen");
			}
			if (!_column_list.ContainsKey("Innerlen"))
			{
				_column_list.Add("Innerlen","内长");
			}
			if (!_list.ContainsKey("Innerlen"))
			{
				_list.Add("Innerlen", new EvlaRa.DataLib.CTableColumn("Innerlen","","Decimal",4));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InnerWid",ParameterDirection.InputOutput,SqlDbType.Decimal));
			if (!_arraylist.Contains("InnerWid"))
			{
				_arraylist.Add("InnerWid");
			}
			if (!_column_list.ContainsKey("InnerWid"))
			{
				_column_list.Add("InnerWid","内宽");
			}
			if (!_list.ContainsKey("InnerWid"))
			{
				_list.Add("InnerWid", new EvlaRa.DataLib.CTableColumn("InnerWid","","Decimal",5));
			}

			// InnerHght closes the inner group with number 6.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InnerHght",ParameterDirection.InputOutput,SqlDbType.Decimal));
			if (!_arraylist.Contains("InnerHght"))
			{
				_arraylist.Add("InnerHght");
			}
			if (!_column_list.ContainsKey("InnerHght"))
			{
				_column_list.Add("InnerHght","内高");
			}
			if (!_list.ContainsKey("InnerHght"))
			{
				_list.Add("InnerHght", new EvlaRa.DataLib.CTableColumn("InnerHght","","Decimal",6));
			}

			// The middle group runs 7 to 9 (MidLen, MidWid, MidHght) and keeps the same length,
			// width, height order.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MidLen",ParameterDirection.InputOutput,SqlDbType.Decimal));
			if (!_arraylist.Contains("MidLen"))
			{
				_arraylist.Add("MidLen");
			}
			if (!_column_list.ContainsKey("MidLen"))
			{
				_column_list.Add("MidLen","中长");
			}
			if (!_list.ContainsKey("MidLen"))
			{
				_list.Add("MidLen", new EvlaRa.DataLib.CTableColumn("MidLen","","Decimal",7));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MidWid",ParameterDirection.InputOutput,SqlDbType.Decimal));
			if (!_arraylist.Contains("MidWid"))
			{
				_arraylist.Add("MidWid");
			}
			if (!_column_list.ContainsKey("MidWid"))
			{
				_column_list.Add("MidWid","中宽");
			}
			if (!_list.ContainsKey("MidWid"))
			{
				_list.Add("MidWid", new EvlaRa.DataLib.CTableColumn("MidWid","","Decimal",8));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MidHght",ParameterDirection.InputOutput,SqlDbType.Decimal));
			if (!_arraylist.Contains("MidHght"))
			{
				_arraylist.Add("MidHght");
			}
			if (!_column_list.ContainsKey("MidHght"))
			{
				_column_list.Add("MidHght","中高");
			}
			if (!_list.ContainsKey("MidHght"))
			{
				_list.Add("MidHght", new EvlaRa.DataLib.CTableColumn("MidHght","","Decimal",9));
			}

			// The outer group runs 10 to 12. Its Decimal type matches the decimal fields of this
			// class.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterLen",ParameterDirection.InputOutput,SqlDbType.Decimal));
			if (!_arraylist.Contains("OuterLen"))
			{
				_arraylist.Add("OuterLen");
			}
			if (!_column_list.ContainsKey("OuterLen"))
			{
				_column_list.Add("OuterLen","外长");
			}
			if (!_list.ContainsKey("OuterLen"))
			{
				_list.Add("OuterLen", new EvlaRa.DataLib.CTableColumn("OuterLen","","Decimal",10));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterWid",ParameterDirection.InputOutput,SqlDbType.Decimal));
			if (!_arraylist.Contains("OuterWid"))
			{
				_arraylist.Add("OuterWid");
			}
			if (!_column_list.ContainsKey("OuterWid"))
			{
				_column_list.Add("OuterWid","外宽");
			}
			if (!_list.ContainsKey("OuterWid"))
			{
				_list.Add("OuterWid", new EvlaRa.DataLib.CTableColumn("OuterWid","","Decimal",11));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterHght",ParameterDirection.InputOutput,SqlDbType.Decimal));
			if (!_arraylist.Contains("OuterHght"))
			{
				_arraylist.Add("OuterHght");
			}
			if (!_column_list.ContainsKey("OuterHght"))
			{
				_column_list.Add("OuterHght","外高");
			}
			if (!_list.ContainsKey("OuterHght"))
			{
				_list.Add("OuterHght", new EvlaRa.DataLib.CTableColumn("OuterHght","","Decimal",12));
			}
		}
		/// <summary>
		/// Builds a fresh parameter object, so any dimension values written back stay with that one
		/// object.
		/// </summary>
		public static CPara_200072 Instance()
		{
			return new CPara_200072();
		}
	}
	/// <summary>
	///报关单合同号入口参数
	///</summary>
	public class CPara_200073 : EvlaRa.DataLib.CParaBase
	{		//报关主表ID
		/// <summary>
		/// DeclareID defaults to 0, and ContractType starts as an empty string rather than null.
		/// </summary>
		private int _DeclareID;		//合同类型
		private string _ContractType="";
		///<summary>
		///报关主表ID
		///</summary>
		public int DeclareID
		{
			set
			{
				_DeclareID = value;
			}
			get
			{
				return _DeclareID;
			}
		}
		///<summary>
		///合同类型
		///</summary>
		public string ContractType
		{
			set
			{
				_ContractType = value;
			}
			get
			{
				return _ContractType;
			}
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_200073()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();

			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

			_list = new System.Collections.Hashtable();

			_column_list = new System.Collections.Hashtable();

			_arraylist = new System.Collections.ArrayList();

			// DeclareID is registered first, as an Int input numbered 1.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DeclareID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("DeclareID"))
			{
				_arraylist.Add("DeclareID");
			}
			if (!_column_list.ContainsKey("DeclareID"))
			{
				_column_list.Add("DeclareID","报关主表ID");
			}
			if (!_list.ContainsKey("DeclareID"))
			{
				_list.Add("DeclareID", new EvlaRa.DataLib.CTableColumn("DeclareID","","Int",1));
			}

            // IDs sits between the two inputs as a VarChar ReturnValue with no property of its
            // own. The name list order is therefore DeclareID, IDs, ContractType, which differs
            // from the order of the properties in this class.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IDs", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("IDs"))
			{
				_arraylist.Add("IDs");
			}
			if (!_column_list.ContainsKey("IDs"))
			{
				_column_list.Add("IDs","销售合同ID串");
			}
			if (!_list.ContainsKey("IDs"))
			{
				_list.Add("IDs", new EvlaRa.DataLib.CTableColumn("IDs","","VarChar",2));
			}

			// ContractType is sent as SqlDbType.Char rather than VarChar, and its CTableColumn
			// type string is "Char" to match. Its fourth argument is 4.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractType",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("ContractType"))
			{
				_arraylist.Add("ContractType");
			}
			if (!_column_list.ContainsKey("ContractType"))
			{
				_column_list.Add("ContractType","合同类型");
			}
			if (!_list.ContainsKey("ContractType"))
			{
				_list.Add("ContractType", new EvlaRa.DataLib.CTableColumn("ContractType","","Char",4));
			}
		}
		/// <summary>
		/// Each call returns a new object.
		/// </summary>
		public static CPara_200073 Instance()
		{
			return new CPara_200073();
		}
	}
	/// <summary>
	///报关单求取已开通知金额入口参数
	///</summary>
	public class CPara_200075 : EvlaRa.DataLib.CParaBase
	{		//ID列表
		/// <summary>
		/// Holds the whole ID list as one string. The class neither splits nor checks its format.
		/// </summary>
		private string _IDList="";
		///<summary>
		///ID列表
		///</summary>
		public string IDList
		{
			set
			{
				_IDList = value;
			}
			get
			{
				return _IDList;
			}
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_200075()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();

			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

			_list = new System.Collections.Hashtable();

			_column_list = new System.Collections.Hashtable();

			_arraylist = new System.Collections.ArrayList();

			// IDList is the only input. It is a VarChar numbered 1 in its CTableColumn entry.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IDList",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("IDList"))
			{
				_arraylist.Add("IDList");
			}
			if (!_column_list.ContainsKey("IDList"))
			{
				_column_list.Add("IDList","ID列表");
			}
			if (!_list.ContainsKey("IDList"))
			{
				_list.Add("IDList", new EvlaRa.DataLib.CTableColumn("IDList","","VarChar",1));
			}

			// NoticeMoney is a Decimal ReturnValue numbered 4, and the class has no property for
			// it.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NoticeMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains("NoticeMoney"))
			{
				_arraylist.Add("NoticeMoney");
			}
			if (!_column_list.ContainsKey("NoticeMoney"))
			{
				_column_list.Add("NoticeMoney","已开通知金额");
			}
			if (!_list.ContainsKey("NoticeMoney"))
			{
				_list.Add("NoticeMoney", new EvlaRa.DataLib.CTableColumn("NoticeMoney","","Decimal",4));
			}
		}
		/// <summary>
		/// Each call builds a separate object.
		/// </summary>
		public static CPara_200075 Instance()
		{
			return new CPara_200075();
		}
	}
	/// <summary>
	///合同表联动状态修改入口参数
	///</summary>
	public class CPara_200091 : EvlaRa.DataLib.CParaBase
	{		//表单ID列表
		/// <summary>
		/// IDs is one string that starts empty, while nFlag and LineColor are ints that default to
		/// 0.
		/// </summary>
		private string _IDs="";		//标志
		private int _nFlag;		//记录颜色
		private int _LineColor;
		///<summary>
		///表单ID列表
		///</summary>
		public string IDs
		{
			// Stores the list exactly as given, with no trimming or validation.
			set
			{
				_IDs = value;
			}
			get
			{
				return _IDs;
			}
		}
		///<summary>
		///标志
		///</summary>
		public int nFlag
		{
			set
			{
				_nFlag = value;
			}
			get
			{
				return _nFlag;
			}
		}
		///<summary>
		///记录颜色
		///</summary>
		public int LineColor
		{
			set
			{
				_LineColor = value;
			}
			get
			{
				return _LineColor;
			}
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_200091()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();

			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

			_list = new System.Collections.Hashtable();

			_column_list = new System.Collections.Hashtable();

			_arraylist = new System.Collections.ArrayList();

			// All three parameters here are inputs, so this object carries no result. The
			// numbering starts at 2 with IDs.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IDs",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("IDs"))
			{
				_arraylist.Add("IDs");
			}
			if (!_column_list.ContainsKey("IDs"))
			{
				_column_list.Add("IDs","表单ID列表");
			}
			if (!_list.ContainsKey("IDs"))
			{
				_list.Add("IDs", new EvlaRa.DataLib.CTableColumn("IDs","","VarChar",2));
			}

			// nFlag is an Int input numbered 3. Any int value is accepted by its setter.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("nFlag",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("nFlag"))
			{
				_arraylist.Add("nFlag");
			}
			if (!_column_list.ContainsKey("nFlag"))
			{
				_column_list.Add("nFlag","标志");
			}
			if (!_list.ContainsKey("nFlag"))
			{
				_list.Add("nFlag", new EvlaRa.DataLib.CTableColumn("nFlag","","Int",3));
			}

			// LineColor is the last Int input, numbered 4.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LineColor",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("LineColor"))
			{
				_arraylist.Add("LineColor");
			}
			if (!_column_list.ContainsKey("LineColor"))
			{
				_column_list.Add("LineColor","记录颜色");
			}
			if (!_list.ContainsKey("LineColor"))
			{
				_list.Add("LineColor", new EvlaRa.DataLib.CTableColumn("LineColor","","Int",4));
			}
		}
		/// <summary>
		/// Returns a new object on each call.
		/// </summary>
		public static CPara_200091 Instance()
		{
			return new CPara_200091();
		}
	}
	/// <summary>
	///报关单删除入口参数（批量删除）
	///</summary>
	public class CPara_200097 : EvlaRa.DataLib.CParaBase
	{		//ID列表
		/// <summary>
		/// The single input of this class is a string that starts empty.
		/// </summary>
		private string _IDList="";
		///<summary>
		///ID列表
		///</summary>
		public string IDList
		{
			set
			{
				_IDList = value;
			}
			get
			{
				return _IDList;
			}
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_200097()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();

			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

			_list = new System.Collections.Hashtable();

			_column_list = new System.Collections.Hashtable();

			_arraylist = new System.Collections.ArrayList();

			// IDList is a VarChar input numbered 1 and the only registered parameter, so no result
			// parameter is declared.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IDList",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("IDList"))
			{
				_arraylist.Add("IDList");
			}
			if (!_column_list.ContainsKey("IDList"))
			{
				_column_list.Add("IDList","ID列表");
			}
			if (!_list.ContainsKey("IDList"))
			{
				_list.Add("IDList", new EvlaRa.DataLib.CTableColumn("IDList","","VarChar",1));
			}
		}
		/// <summary>
		/// Each call returns a fresh object whose IDList is empty until set.
		/// </summary>
		public static CPara_200097 Instance()
		{
			return new CPara_200097();
		}
	}
	
}
