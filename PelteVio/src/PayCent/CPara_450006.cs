/*
 * Describes a set of named, typed values to the EvlaRa.DataLib base class CParaBase by pairing
 * thirty-two private fields and their get/set properties with registration records built in the
 * constructor. For each property name, the constructor does four things: it adds a ParaProperty
 * carrying the parameter direction and SqlDbType, appends the name to an ordered list, maps the
 * name to a display label, and stores a CTableColumn with a running ordinal from 1 to 32.
 * MoneyKind is the only property also entered in the query collection. The constructor is private,
 * so outside code obtains objects through Instance(), which builds and registers a fresh object on
 * every call.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.PayCent
{
	/// <summary>
	/// PelteVio.PayCent -- CPara_450006 的摘要说明。
	/// </summary>
	public class CPara_450006: EvlaRa.DataLib.CParaBase      
	{
		#region 字段声明
		/// <summary>
		/// Every numeric field starts at 0 and every text field at an empty string, except the two
		/// date fields. A freshly built object therefore has no property that reads as null.
		/// </summary>
		private int _EditMode = 0;
		/// <summary>
		/// Backs DtlId, the one property the constructor registers as
		/// ParameterDirection.InputOutput; all the other properties are registered as Input.
		/// </summary>
		private int _DtlId = 0;
		private int _JSDId = 0;
		private int _PaymentReqID = 0;
		private string _PaymentReqNo = "";
		/// <summary>
		/// Held as text even though the constructor registers OccurDate with SqlDbType.DateTime.
		/// The default is a date-shaped string rather than empty, and nothing in this class
		/// converts or checks the text assigned later.
		/// </summary>
		private string _OccurDate = "1999-1-1";
		private string _SqType = "";
		/// <summary>
		/// Same text-for-DateTime arrangement and default as _OccurDate, matched by a DateTime
		/// registration for PaymentDate.
		/// </summary>
		private string _PaymentDate = "1999-1-1";
		private string _PayType = "";
		private int _CustID = 0;
		private string _CustNo = "";
		private string _CustName = "";
		private int _BankID = 0;
		private string _BankName = "";
		private string _BanKAccount = "";
		private string _OpCode = "";
		private string _OpName = "";
		private int _CompanyID = 0;
		private int _PaydtlID = 0;
		private int _BillID = 0;
		private string _BillNo = "";
		private int _ContractID = 0;
		private string _ContractNo = "";
		private int _StockId = 0;
		private string _StockNo = "";
		/// <summary>
		/// MoneyKind is the only field whose property also receives a query-collection entry in the
		/// constructor.
		/// </summary>
		private int _MoneyKind = 0;
		private int _PaymentType = 0;
		private decimal _Rate = 0;
		private decimal _PayAmt = 0;
		private string _CustOpCode = "";
		private string _CustOpName = "";
		private int _SortId = 0;
		#endregion
		#region 属性
		/// <summary>
		/// Each property is a plain pass-through to its field with no validation. The constructor
		/// refers to every property by the same literal name, so renaming a property means changing
		/// its strings in _propertycollection, _arraylist, _column_list and _list as well.
		/// </summary>
		public int EditMode
		{
			get { return _EditMode; }
			set { _EditMode = value; }
		}

		public int DtlId
		{
			get { return _DtlId; }
			set { _DtlId = value; }
		}

		public int JSDId
		{
			get { return _JSDId; }
			set { _JSDId = value; }
		}

		public int PaymentReqID
		{
			get { return _PaymentReqID; }
			set { _PaymentReqID = value; }
		}

		public string PaymentReqNo
		{
			get { return _PaymentReqNo; }
			set { _PaymentReqNo = value; }
		}

		/// <summary>
		/// Accepts any string; no date parsing happens on assignment, so a malformed value is
		/// stored as given.
		/// </summary>
		public string OccurDate
		{
			get { return _OccurDate; }
			set { _OccurDate = value; }
		}

		public string SqType
		{
			get { return _SqType; }
			set { _SqType = value; }
		}

		public string PaymentDate
		{
			get { return _PaymentDate; }
			set { _PaymentDate = value; }
		}

		public string PayType
		{
			get { return _PayType; }
			set { _PayType = value; }
		}

		public int CustID
		{
			get { return _CustID; }
			set { _CustID = value; }
		}

		public string CustNo
		{
			get { return _CustNo; }
			set { _CustNo = value; }
		}

		public string CustName
		{
			get { return _CustName; }
			set { _CustName = value; }
		}

		public int BankID
		{
			get { return _BankID; }
			set { _BankID = value; }
		}

		public string BankName
		{
			get { return _BankName; }
			set { _BankName = value; }
		}

		/// <summary>
		/// The name is spelled BanKAccount here and in every constructor string. ArrayList.Contains
		/// and a default Hashtable both compare strings case-sensitively, so the spelling must
		/// match exactly wherever it is looked up.
		/// </summary>
		public string BanKAccount
		{
			get { return _BanKAccount; }
			set { _BanKAccount = value; }
		}

		public string OpCode
		{
			get { return _OpCode; }
			set { _OpCode = value; }
		}

		public string OpName
		{
			get { return _OpName; }
			set { _OpName = value; }
		}

		public int CompanyID
		{
			get { return _CompanyID; }
			set { _CompanyID = value; }
		}

		public int PaydtlID
		{
			get { return _PaydtlID; }
			set { _PaydtlID = value; }
		}

		public int BillID
		{
			get { return _BillID; }
			set { _BillID = value; }
		}

		public string BillNo
		{
			get { return _BillNo; }
			set { _BillNo = value; }
		}

		public int ContractID
		{
			get { return _ContractID; }
			set { _ContractID = value; }
		}

		public string ContractNo
		{
			get { return _ContractNo; }
			set { _ContractNo = value; }
		}

		public int StockId
		{
			get { return _StockId; }
			set { _StockId = value; }
		}

		public string StockNo
		{
			get { return _StockNo; }
			set { _StockNo = value; }
		}

		public int MoneyKind
		{
			get { return _MoneyKind; }
			set { _MoneyKind = value; }
		}

		public int PaymentType
		{
			get { return _PaymentType; }
			set { _PaymentType = value; }
		}

		/// <summary>
		/// Rate and PayAmt pass decimals through unchanged; no rounding or scale is applied here
		/// before they meet their SqlDbType.Decimal registrations.
		/// </summary>
		public decimal Rate
		{
			get { return _Rate; }
			set { _Rate = value; }
		}

		public decimal PayAmt
		{
			get { return _PayAmt; }
			set { _PayAmt = value; }
		}

		public string CustOpCode
		{
			get { return _CustOpCode; }
			set { _CustOpCode = value; }
		}

		public string CustOpName
		{
			get { return _CustOpName; }
			set { _CustOpName = value; }
		}

		public int SortId
		{
			get { return _SortId; }
			set { _SortId = value; }
		}
		#endregion
		#region 构造函数
		/// <summary>
		/// Private, so outside code creates objects through Instance(). Each construction creates
		/// new Hashtable and ArrayList objects, which keeps the name list, label table and column
		/// table separate per object.
		/// </summary>
		private CPara_450006()
		{
			// _propertycollection, _qurycollection, _list, _column_list and _arraylist are not
			// declared in this class, so they come from CParaBase. These first two are taken from
			// the Instance() factories of their collection types instead of being created with
			// new.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list=new Hashtable();
			// _arraylist keeps the order in which names are registered, while the two Hashtables
			// provide lookup by name with no defined enumeration order.
			_arraylist= new ArrayList();


			// Every property follows the same four-step pattern: a ParaProperty with direction and
			// SqlDbType, the name in _arraylist, a name-to-label entry in _column_list, and a
			// CTableColumn in _list. Only the _propertycollection call has no duplicate guard in
			// front of it.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// The Contains check keeps each name in the ordered list once; ArrayList.Add would
			// otherwise accept a duplicate without complaint.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			// Hashtable.Add throws ArgumentException when the key already exists. The ContainsKey
			// guards turn a repeated name into a no-op instead of a failed construction.
			if(!_column_list.ContainsKey("EditMode"))
			{
				// EditMode is the only entry whose label is its own name; the other entries are
				// labelled with Chinese display text or with ID.
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// The type string given to CTableColumn mirrors the SqlDbType passed to
				// ParaProperty: Int, VarChar, DateTime or Decimal. When a property's type changes,
				// both must change together.
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));	
			}

			// Registered as InputOutput, so once a command runs, this parameter can carry a value
			// back from the database, unlike the Input-only entries.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DtlId",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("DtlId"))
			{
				_arraylist.Add("DtlId");
			}
			if(!_column_list.ContainsKey("DtlId"))
			{
				// Labels need not be unique because the table is keyed by property name. DtlId,
				// PaymentReqID and PaydtlID all map to ID, and OpCode, CustOpCode and CustOpName
				// share one label.
				_column_list.Add("DtlId","ID");
			}
			if(!_list.ContainsKey("DtlId"))
			{
				_list.Add("DtlId",new EvlaRa.DataLib.CTableColumn("DtlId","","Int",2));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("JSDId",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("JSDId"))
			{
				_arraylist.Add("JSDId");
			}
			if(!_column_list.ContainsKey("JSDId"))
			{
				_column_list.Add("JSDId","结算单ID");
			}
			if(!_list.ContainsKey("JSDId"))
			{
				_list.Add("JSDId",new EvlaRa.DataLib.CTableColumn("JSDId","","Int",3));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PaymentReqID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("PaymentReqID"))
			{
				_arraylist.Add("PaymentReqID");
			}
			if(!_column_list.ContainsKey("PaymentReqID"))
			{
				_column_list.Add("PaymentReqID","ID");
			}
			if(!_list.ContainsKey("PaymentReqID"))
			{
				_list.Add("PaymentReqID",new EvlaRa.DataLib.CTableColumn("PaymentReqID","","Int",4));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PaymentReqNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("PaymentReqNo"))
			{
				_arraylist.Add("PaymentReqNo");
			}
			if(!_column_list.ContainsKey("PaymentReqNo"))
			{
				_column_list.Add("PaymentReqNo","申请单编号");
			}
			if(!_list.ContainsKey("PaymentReqNo"))
			{
				_list.Add("PaymentReqNo",new EvlaRa.DataLib.CTableColumn("PaymentReqNo","","VarChar",5));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OccurDate",ParameterDirection.Input,SqlDbType.DateTime	));
			if(!_arraylist.Contains("OccurDate"))
			{
				_arraylist.Add("OccurDate");
			}
			if(!_column_list.ContainsKey("OccurDate"))
			{
				_column_list.Add("OccurDate","申请日期");
			}
			if(!_list.ContainsKey("OccurDate"))
			{
				_list.Add("OccurDate",new EvlaRa.DataLib.CTableColumn("OccurDate","","DateTime",6));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SqType",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SqType"))
			{
				_arraylist.Add("SqType");
			}
			if(!_column_list.ContainsKey("SqType"))
			{
				_column_list.Add("SqType","申请类型");
			}
			if(!_list.ContainsKey("SqType"))
			{
				_list.Add("SqType",new EvlaRa.DataLib.CTableColumn("SqType","","VarChar",7));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PaymentDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("PaymentDate"))
			{
				_arraylist.Add("PaymentDate");
			}
			if(!_column_list.ContainsKey("PaymentDate"))
			{
				_column_list.Add("PaymentDate","付款期限");
			}
			if(!_list.ContainsKey("PaymentDate"))
			{
				_list.Add("PaymentDate",new EvlaRa.DataLib.CTableColumn("PaymentDate","","DateTime",8));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PayType",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("PayType"))
			{
				_arraylist.Add("PayType");
			}
			if(!_column_list.ContainsKey("PayType"))
			{
				_column_list.Add("PayType","付款方式");
			}
			if(!_list.ContainsKey("PayType"))
			{
				_list.Add("PayType",new EvlaRa.DataLib.CTableColumn("PayType","","VarChar",9));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if(!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","客户ID");
			}
			if(!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",10));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustNo"))
			{
				_arraylist.Add("CustNo");
			}
			if(!_column_list.ContainsKey("CustNo"))
			{
				_column_list.Add("CustNo","客户编号");
			}
			if(!_list.ContainsKey("CustNo"))
			{
				_list.Add("CustNo",new EvlaRa.DataLib.CTableColumn("CustNo","","VarChar",11));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustName"))
			{
				_arraylist.Add("CustName");
			}
			if(!_column_list.ContainsKey("CustName"))
			{
				_column_list.Add("CustName","收款单位");
			}
			if(!_list.ContainsKey("CustName"))
			{
				_list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",12));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BankID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BankID"))
			{
				_arraylist.Add("BankID");
			}
			if(!_column_list.ContainsKey("BankID"))
			{
				_column_list.Add("BankID","银行ID");
			}
			if(!_list.ContainsKey("BankID"))
			{
				_list.Add("BankID",new EvlaRa.DataLib.CTableColumn("BankID","","Int",13));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BankName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("BankName"))
			{
				_arraylist.Add("BankName");
			}
			if(!_column_list.ContainsKey("BankName"))
			{
				_column_list.Add("BankName","收款银行");
			}
			if(!_list.ContainsKey("BankName"))
			{
				_list.Add("BankName",new EvlaRa.DataLib.CTableColumn("BankName","","VarChar",14));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BanKAccount",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("BanKAccount"))
			{
				_arraylist.Add("BanKAccount");
			}
			if(!_column_list.ContainsKey("BanKAccount"))
			{
				_column_list.Add("BanKAccount","收款帐号");
			}
			if(!_list.ContainsKey("BanKAccount"))
			{
				_list.Add("BanKAccount",new EvlaRa.DataLib.CTableColumn("BanKAccount","","VarChar",15));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",16));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpName"))
			{
				_arraylist.Add("OpName");
			}
			if(!_column_list.ContainsKey("OpName"))
			{
				_column_list.Add("OpName","操作员名");
			}
			if(!_list.ContainsKey("OpName"))
			{
				_list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",17));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CompanyID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CompanyID"))
			{
				_arraylist.Add("CompanyID");
			}
			if(!_column_list.ContainsKey("CompanyID"))
			{
				_column_list.Add("CompanyID","制单公司");
			}
			if(!_list.ContainsKey("CompanyID"))
			{
				_list.Add("CompanyID",new EvlaRa.DataLib.CTableColumn("CompanyID","","Int",18));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PaydtlID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("PaydtlID"))
			{
				_arraylist.Add("PaydtlID");
			}
			if(!_column_list.ContainsKey("PaydtlID"))
			{
				_column_list.Add("PaydtlID","ID");
			}
			if(!_list.ContainsKey("PaydtlID"))
			{
				_list.Add("PaydtlID",new EvlaRa.DataLib.CTableColumn("PaydtlID","","Int",19));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BillID"))
			{
				_arraylist.Add("BillID");
			}
			if(!_column_list.ContainsKey("BillID"))
			{
				_column_list.Add("BillID","发票ID");
			}
			if(!_list.ContainsKey("BillID"))
			{
				_list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",20));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("BillNo"))
			{
				_arraylist.Add("BillNo");
			}
			if(!_column_list.ContainsKey("BillNo"))
			{
				_column_list.Add("BillNo","发票编号");
			}
			if(!_list.ContainsKey("BillNo"))
			{
				_list.Add("BillNo",new EvlaRa.DataLib.CTableColumn("BillNo","","VarChar",21));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ContractID"))
			{
				_arraylist.Add("ContractID");
			}
			if(!_column_list.ContainsKey("ContractID"))
			{
				_column_list.Add("ContractID","合同ID");
			}
			if(!_list.ContainsKey("ContractID"))
			{
				_list.Add("ContractID",new EvlaRa.DataLib.CTableColumn("ContractID","","Int",22));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ContractNo"))
			{
				_arraylist.Add("ContractNo");
			}
			if(!_column_list.ContainsKey("ContractNo"))
			{
				_column_list.Add("ContractNo","合同编号");
			}
			if(!_list.ContainsKey("ContractNo"))
			{
				_list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",23));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockId",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("StockId"))
			{
				_arraylist.Add("StockId");
			}
			if(!_column_list.ContainsKey("StockId"))
			{
				_column_list.Add("StockId","采购合同ID");
			}
			if(!_list.ContainsKey("StockId"))
			{
				_list.Add("StockId",new EvlaRa.DataLib.CTableColumn("StockId","","Int",24));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("StockNo"))
			{
				_arraylist.Add("StockNo");
			}
			if(!_column_list.ContainsKey("StockNo"))
			{
				_column_list.Add("StockNo","采购合同编号");
			}
			if(!_list.ContainsKey("StockNo"))
			{
				_list.Add("StockNo",new EvlaRa.DataLib.CTableColumn("StockNo","","VarChar",25));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind",ParameterDirection.Input,SqlDbType.Int));
			// MoneyKind is the only property wrapped by CQueryShowPara.Instance and added to
			// _qurycollection, using a CTableColumn that names DictCurrency. Every other
			// CTableColumn in this constructor has an empty second argument.
			_qurycollection.Add(CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",26)));
			if(!_arraylist.Contains("MoneyKind"))
			{
				_arraylist.Add("MoneyKind");
			}
			if(!_column_list.ContainsKey("MoneyKind"))
			{
				_column_list.Add("MoneyKind","币种");
			}
			if(!_list.ContainsKey("MoneyKind"))
			{
				// This CTableColumn repeats the arguments given to the query entry above,
				// including ordinal 26. Changing one without the other leaves the two collections
				// describing MoneyKind differently.
				_list.Add("MoneyKind",new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",26));	
			}

			// Ordinals continue at 27 because MoneyKind took 26. To keep the current unbroken run
			// from 1 to 32, inserting a property in the middle means renumbering every later
			// ordinal.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PaymentType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("PaymentType"))
			{
				_arraylist.Add("PaymentType");
			}
			if(!_column_list.ContainsKey("PaymentType"))
			{
				_column_list.Add("PaymentType","付款类型");
			}
			if(!_list.ContainsKey("PaymentType"))
			{
				_list.Add("PaymentType",new EvlaRa.DataLib.CTableColumn("PaymentType","","Int",27));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Rate",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Rate"))
			{
				_arraylist.Add("Rate");
			}
			if(!_column_list.ContainsKey("Rate"))
			{
				_column_list.Add("Rate","汇率");
			}
			if(!_list.ContainsKey("Rate"))
			{
				_list.Add("Rate",new EvlaRa.DataLib.CTableColumn("Rate","","Decimal",28));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PayAmt",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("PayAmt"))
			{
				_arraylist.Add("PayAmt");
			}
			if(!_column_list.ContainsKey("PayAmt"))
			{
				_column_list.Add("PayAmt","申请金额");
			}
			if(!_list.ContainsKey("PayAmt"))
			{
				_list.Add("PayAmt",new EvlaRa.DataLib.CTableColumn("PayAmt","","Decimal",29));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpCode"))
			{
				_arraylist.Add("CustOpCode");
			}
			if(!_column_list.ContainsKey("CustOpCode"))
			{
				// The label here repeats the one given to OpCode; CustOpName below receives it as
				// well.
				_column_list.Add("CustOpCode","操作员");
			}
			if(!_list.ContainsKey("CustOpCode"))
			{
				_list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",30));	
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpName"))
			{
				_arraylist.Add("CustOpName");
			}
			if(!_column_list.ContainsKey("CustOpName"))
			{
				_column_list.Add("CustOpName","操作员");
			}
			if(!_list.ContainsKey("CustOpName"))
			{
				_list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",31));	
			}

			// SortId closes the sequence at ordinal 32, which matches the thirty-two fields
			// declared at the top of the class.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortId",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortId"))
			{
				_arraylist.Add("SortId");
			}
			if(!_column_list.ContainsKey("SortId"))
			{
				_column_list.Add("SortId","顺序");
			}
			if(!_list.ContainsKey("SortId"))
			{
				_list.Add("SortId",new EvlaRa.DataLib.CTableColumn("SortId","","Int",32));	
			}
		}

		/// <summary>
		/// Returns a newly constructed object on each call rather than a shared one. Every caller
		/// therefore gets its own field values and its own _list, _column_list and _arraylist,
		/// built by running the full registration sequence again.
		/// </summary>
		public static CPara_450006 Instance()
		{
			return new CPara_450006();
		}
		#endregion
	}
}
