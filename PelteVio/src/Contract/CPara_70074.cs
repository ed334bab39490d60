/*
 * Holds one set of contract values for a database command, where each of 59 named values sits in a
 * plain property and is registered in a fixed order with its SQL type, display caption and column
 * metadata. The private constructor fills the collections inherited from CParaBase in one pass,
 * and Instance() is the only way to create an object. For each name the constructor adds an Input
 * ParaProperty with an SqlDbType, appends the name to _arraylist, maps it to a caption in
 * _column_list, and stores a CTableColumn under the same name in _list. Only BankID also enters
 * the query collection, with DictBankAcco as its second CTableColumn argument.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Contract{
	///<summary>
	/// 表字段属性、查询参数集合
	///</summary>
	public class CPara_70074 : CParaBase{
		/// <summary>
		/// Registered first, with ordinal 1 and a caption that is its own name rather than a
		/// translated label. The setter takes any int unchecked, and the default is 0.
		/// </summary>
		public int EditMode
		{
			get{ return _EditMode; }
			set { _EditMode = value;}
		}
		private int _EditMode;
	
		/// <summary>
		/// Registered as VarChar with the caption "合同状态" (contract state). It defaults to an empty
		/// string rather than null, so an unset value still reads as "".
		/// </summary>
		public string ContractState
		{
			get{ return _ContractState; }
			set { _ContractState = value;}
		}
		private string _ContractState = "";
	
		/// <summary>
		/// Int parameter captioned as contract type. Zero is both the default and a value a caller
		/// could set, so a reader of this object cannot tell "unset" from "set to 0".
		/// </summary>
		public int ContractType
		{
			get{ return _ContractType; }
			set { _ContractType = value;}
		}
		private int _ContractType;
	
		/// <summary>
		/// The four state values (stock, carry, out-store) are Int parameters with ordinals 4
		/// through 6 for the three below this one, all defaulting to 0 with no range enforced here.
		/// </summary>
		public int StockState
		{
			get{ return _StockState; }
			set { _StockState = value;}
		}
		private int _StockState;
	
		public int CarryState
		{
			get{ return _CarryState; }
			set { _CarryState = value;}
		}
		private int _CarryState;
	
		public int OutStoreState
		{
			get{ return _OutStoreState; }
			set { _OutStoreState = value;}
		}
		private int _OutStoreState;
	
		/// <summary>
		/// Kept as a string but registered as SqlDbType.DateTime, so no parsing happens in this
		/// class and any text is stored until something converts it. It defaults to "1999-1-1".
		/// </summary>
		public string SignDateStart
		{
			get{ return _SignDateStart; }
			set { _SignDateStart = value;}
		}
		/// <summary>
		/// Same default text as SignDateEnd, so if neither is set the start and end of the
		/// signing-date range are equal.
		/// </summary>
		private string _SignDateStart = "1999-1-1";
	
		/// <summary>
		/// The upper end of the signing-date range, registered as DateTime with ordinal 8, directly
		/// after SignDateStart.
		/// </summary>
		public string SignDateEnd
		{
			get{ return _SignDateEnd; }
			set { _SignDateEnd = value;}
		}
		private string _SignDateEnd = "1999-1-1";
	
		/// <summary>
		/// Int parameter captioned "合同id". It sits at ordinal 9, between the date range and
		/// StockID.
		/// </summary>
		public int ContractID
		{
			get{ return _ContractID; }
			set { _ContractID = value;}
		}
		private int _ContractID;
	
		public int StockID
		{
			get{ return _StockID; }
			set { _StockID = value;}
		}
		private int _StockID;
	
		/// <summary>
		/// Customer name as VarChar, defaulting to "". Ordinal 11.
		/// </summary>
		public string CustName
		{
			get{ return _CustName; }
			set { _CustName = value;}
		}
		private string _CustName = "";
	
		/// <summary>
		/// Its caption "业务员" is also used for CustOpCode, so captions in _column_list are not
		/// unique and cannot serve as a key back to a single name.
		/// </summary>
		public string CustOpName
		{
			get{ return _CustOpName; }
			set { _CustOpName = value;}
		}
		private string _CustOpName = "";
	
		/// <summary>
		/// Held as a C# float but registered as SqlDbType.Float, which is a double-precision SQL
		/// type. Any widening happens outside this class.
		/// </summary>
		public float ShipPlan
		{
			get{ return _ShipPlan; }
			set { _ShipPlan = value;}
		}
		private float _ShipPlan;
	
		public float StockPlan
		{
			get{ return _StockPlan; }
			set { _StockPlan = value;}
		}
		private float _StockPlan;
	
		/// <summary>
		/// The progress values from ShipPlan through PayInPlan all follow the same float-to-Float
		/// pattern, with consecutive ordinals 13 to 19, each defaulting to 0.
		/// </summary>
		public float ListStockPlan
		{
			get{ return _ListStockPlan; }
			set { _ListStockPlan = value;}
		}
		private float _ListStockPlan;
	
		public float OutPlan
		{
			get{ return _OutPlan; }
			set { _OutPlan = value;}
		}
		private float _OutPlan;
	
		public float ReadyPlan
		{
			get{ return _ReadyPlan; }
			set { _ReadyPlan = value;}
		}
		private float _ReadyPlan;
	
		public float NoticePlan
		{
			get{ return _NoticePlan; }
			set { _NoticePlan = value;}
		}
		private float _NoticePlan;
	
		public float PayInPlan
		{
			get{ return _PayInPlan; }
			set { _PayInPlan = value;}
		}
		private float _PayInPlan;
	
		/// <summary>
		/// Contract number as VarChar, ordinal 20. Like every string here it defaults to "" rather
		/// than null.
		/// </summary>
		public string ContractNo
		{
			get{ return _ContractNo; }
			set { _ContractNo = value;}
		}
		private string _ContractNo = "";
	
		/// <summary>
		/// Registered as SqlDbType.Char, as are ApproveStatus and Status; the other string
		/// properties use VarChar. The length of the text is not checked here.
		/// </summary>
		public string ExecStatus
		{
			get{ return _ExecStatus; }
			set { _ExecStatus = value;}
		}
		private string _ExecStatus = "";
	
		public string ApproveStatus
		{
			get{ return _ApproveStatus; }
			set { _ApproveStatus = value;}
		}
		private string _ApproveStatus = "";
	
		/// <summary>
		/// A single signing date, separate from the SignDateStart/SignDateEnd range, registered as
		/// DateTime with the same "1999-1-1" default text.
		/// </summary>
		public string SignDate
		{
			get{ return _SignDate; }
			set { _SignDate = value;}
		}
		private string _SignDate = "1999-1-1";
	
		/// <summary>
		/// The lowercase spelling is used unchanged as the key in every collection. Hashtable keys
		/// compare case-sensitively by default, so a lookup must use "goodsnum" exactly.
		/// </summary>
		public float goodsnum
		{
			get{ return _goodsnum; }
			set { _goodsnum = value;}
		}
		private float _goodsnum;
	
		/// <summary>
		/// Registered as Float with ordinal 25, placed after goodsnum rather than with the other
		/// progress values at 13 to 19.
		/// </summary>
		public float SettlePlan
		{
			get{ return _SettlePlan; }
			set { _SettlePlan = value;}
		}
		private float _SettlePlan;
	
		/// <summary>
		/// Customer order number as VarChar, ordinal 26.
		/// </summary>
		public string CustContractNo
		{
			get{ return _CustContractNo; }
			set { _CustContractNo = value;}
		}
		private string _CustContractNo = "";
	
		/// <summary>
		/// Int parameter captioned as currency, ordinal 27.
		/// </summary>
		public int MoneyKindID
		{
			get{ return _MoneyKindID; }
			set { _MoneyKindID = value;}
		}
		private int _MoneyKindID;
	
		/// <summary>
		/// One of the three decimal properties, alongside OverFlowLoad and ExchangeRate, all
		/// registered as SqlDbType.Decimal. It defaults to 0m.
		/// </summary>
		public decimal ContractMoney
		{
			get{ return _ContractMoney; }
			set { _ContractMoney = value;}
		}
		private decimal _ContractMoney;
	
		/// <summary>
		/// Contact name and contact e-mail are plain VarChar values with ordinals 29 and 30. No
		/// format check is applied to the e-mail text.
		/// </summary>
		public string Linker
		{
			get{ return _Linker; }
			set { _Linker = value;}
		}
		private string _Linker = "";
	
		public string LinkEmail
		{
			get{ return _LinkEmail; }
			set { _LinkEmail = value;}
		}
		private string _LinkEmail = "";
	
		public string SignAddress
		{
			get{ return _SignAddress; }
			set { _SignAddress = value;}
		}
		private string _SignAddress = "";
	
		/// <summary>
		/// Int parameter captioned as signing company, ordinal 32, immediately before BankID.
		/// </summary>
		public int CompanyID
		{
			get{ return _CompanyID; }
			set { _CompanyID = value;}
		}
		private int _CompanyID;
	
		/// <summary>
		/// The only property registered with the query collection as well as the usual three, and
		/// the only one whose CTableColumn carries DictBankAcco instead of "".
		/// </summary>
		public int BankID
		{
			get{ return _BankID; }
			set { _BankID = value;}
		}
		private int _BankID;
	
		/// <summary>
		/// Start, end and transfer places and the destination country are VarChar values with
		/// ordinals 34 to 37, all defaulting to "".
		/// </summary>
		public string StartPlace
		{
			get{ return _StartPlace; }
			set { _StartPlace = value;}
		}
		private string _StartPlace = "";
	
		public string EndPlace
		{
			get{ return _EndPlace; }
			set { _EndPlace = value;}
		}
		private string _EndPlace = "";
	
		public string TransferPlace
		{
			get{ return _TransferPlace; }
			set { _TransferPlace = value;}
		}
		private string _TransferPlace = "";
	
		public string EndCountry
		{
			get{ return _EndCountry; }
			set { _EndCountry = value;}
		}
		private string _EndCountry = "";
	
		public string TradeMode
		{
			get{ return _TradeMode; }
			set { _TradeMode = value;}
		}
		private string _TradeMode = "";
	
		public string TrafficMode
		{
			get{ return _TrafficMode; }
			set { _TrafficMode = value;}
		}
		private string _TrafficMode = "";
	
		/// <summary>
		/// Registered as DateTime with the "1999-1-1" default, ordinal 40.
		/// </summary>
		public string ReadyDate
		{
			get{ return _ReadyDate; }
			set { _ReadyDate = value;}
		}
		private string _ReadyDate = "1999-1-1";
	
		/// <summary>
		/// Unlike the other date-like properties, this one defaults to "" and is registered as
		/// VarChar (ordinal 41), so its text is passed without any DateTime typing.
		/// </summary>
		public string ShippingDate
		{
			get{ return _ShippingDate; }
			set { _ShippingDate = value;}
		}
		private string _ShippingDate = "";
	
		/// <summary>
		/// Decimal parameter captioned "溢短装", ordinal 42, defaulting to 0m.
		/// </summary>
		public decimal OverFlowLoad
		{
			get{ return _OverFlowLoad; }
			set { _OverFlowLoad = value;}
		}
		private decimal _OverFlowLoad;
	
		public string BatchMode
		{
			get{ return _BatchMode; }
			set { _BatchMode = value;}
		}
		private string _BatchMode = "";
	
		public string TransferMode
		{
			get{ return _TransferMode; }
			set { _TransferMode = value;}
		}
		private string _TransferMode = "";
	
		public int BoxModelID
		{
			get{ return _BoxModelID; }
			set { _BoxModelID = value;}
		}
		private int _BoxModelID;
	
		/// <summary>
		/// Int parameter captioned as price term, ordinal 46.
		/// </summary>
		public int PriceTermID
		{
			get{ return _PriceTermID; }
			set { _PriceTermID = value;}
		}
		private int _PriceTermID;
	
		public string PayModel
		{
			get{ return _PayModel; }
			set { _PayModel = value;}
		}
		private string _PayModel = "";
	
		/// <summary>
		/// Decimal exchange rate, defaulting to 0m. Nothing here stops a zero or negative rate from
		/// being stored.
		/// </summary>
		public decimal ExchangeRate
		{
			get{ return _ExchangeRate; }
			set { _ExchangeRate = value;}
		}
		private decimal _ExchangeRate;
	
		/// <summary>
		/// Shares the caption "业务员" with CustOpName; the two are distinct keys at ordinals 49 and
		/// 12.
		/// </summary>
		public string CustOpCode
		{
			get{ return _CustOpCode; }
			set { _CustOpCode = value;}
		}
		private string _CustOpCode = "";
	
		/// <summary>
		/// OpCode and OpName are both captioned "操作员", at ordinals 50 and 51.
		/// </summary>
		public string OpCode
		{
			get{ return _OpCode; }
			set { _OpCode = value;}
		}
		private string _OpCode = "";
	
		public string OpName
		{
			get{ return _OpName; }
			set { _OpName = value;}
		}
		private string _OpName = "";
	
		/// <summary>
		/// The current and transfer operator codes are VarChar values at ordinals 52 and 53,
		/// captioned as customer operator and transfer operator.
		/// </summary>
		public string CurrOpCode
		{
			get{ return _CurrOpCode; }
			set { _CurrOpCode = value;}
		}
		private string _CurrOpCode = "";
	
		public string TransOpCode
		{
			get{ return _TransOpCode; }
			set { _TransOpCode = value;}
		}
		private string _TransOpCode = "";
	
		/// <summary>
		/// EditTime and CreateTime are strings registered as DateTime, both defaulting to
		/// "1999-1-1", at ordinals 54 and 55.
		/// </summary>
		public string EditTime
		{
			get{ return _EditTime; }
			set { _EditTime = value;}
		}
		private string _EditTime = "1999-1-1";
	
		public string CreateTime
		{
			get{ return _CreateTime; }
			set { _CreateTime = value;}
		}
		private string _CreateTime = "1999-1-1";
	
		public string Memo
		{
			get{ return _Memo; }
			set { _Memo = value;}
		}
		private string _Memo = "";
	
		/// <summary>
		/// Char parameter with the generic caption "状态", ordinal 57. It is distinct from ExecStatus
		/// and ApproveStatus.
		/// </summary>
		public string Status
		{
			get{ return _Status; }
			set { _Status = value;}
		}
		private string _Status = "";
	
		/// <summary>
		/// The last two registrations, at ordinals 58 and 59, are captioned as logged-in user and
		/// restricted operators. LimitOpCodes is one VarChar string; any inner structure is not
		/// parsed here.
		/// </summary>
		public string LoginOpCode
		{
			get{ return _LoginOpCode; }
			set { _LoginOpCode = value;}
		}
		private string _LoginOpCode = "";
	
		public string LimitOpCodes
		{
			get{ return _LimitOpCodes; }
			set { _LimitOpCodes = value;}
		}
		private string _LimitOpCodes = "";
	
		/// <summary>
		/// Private, so objects come only from Instance(). The body registers every property in
		/// declaration order, so an entry's position in _arraylist is its CTableColumn ordinal
		/// minus one.
		/// </summary>
		private CPara_70074()
		{
		// Each ParaProperty below goes into whatever collection this call returns. Unlike the
		// hashtables, it is not created with new in this class.
		_propertycollection=ParaPropertyCollection.Instance();
		_qurycollection=CQueryParaCollection.Instance();
		// A fresh Hashtable and ArrayList for each object, so the existence checks below always
		// start from empty collections.
		_list=new Hashtable();
		_column_list=new Hashtable();
		_arraylist=new ArrayList();
	
		// Each registration block repeats four steps for one name: add the typed Input parameter,
		// append the name to the ordered list, map the name to its caption, then store its column
		// metadata.
		_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
		    // The Contains/ContainsKey guards matter because Hashtable.Add throws
		    // ArgumentException on a duplicate key. All 59 names here are distinct, so each guard
		    // finds no prior entry.
		    if( !_arraylist.Contains("EditMode"))
				_arraylist.Add("EditMode");
			
			// _column_list maps the property name to a caption. For EditMode the caption is the
			// name itself; the other entries use a readable label.
			if( !_column_list.ContainsKey("EditMode"))
				_column_list.Add("EditMode","EditMode");
			
			// The CTableColumn arguments are the name, an empty second value, the SQL type written
			// as text, and a 1-based ordinal.
			if( !_list.ContainsKey("EditMode"))
				_list.Add("EditMode", new CTableColumn("EditMode","", "Int", 1));
		// Second registration, so ContractState lands at index 1 in _arraylist and gets ordinal 2.
		// The type text "VarChar" matches the SqlDbType given on the same line.
		_propertycollection.Add(new ParaProperty("ContractState",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("ContractState"))
				_arraylist.Add("ContractState");
			
			if( !_column_list.ContainsKey("ContractState"))
				_column_list.Add("ContractState","合同状态");
			
			if( !_list.ContainsKey("ContractState"))
				_list.Add("ContractState", new CTableColumn("ContractState","", "VarChar", 2));
		_propertycollection.Add(new ParaProperty("ContractType",ParameterDirection.Input,SqlDbType.Int));
		    if( !_arraylist.Contains("ContractType"))
				_arraylist.Add("ContractType");
			
			if( !_column_list.ContainsKey("ContractType"))
				_column_list.Add("ContractType","合同类型");
			
			if( !_list.ContainsKey("ContractType"))
				_list.Add("ContractType", new CTableColumn("ContractType","", "Int", 3));
		_propertycollection.Add(new ParaProperty("StockState",ParameterDirection.Input,SqlDbType.Int));
		    if( !_arraylist.Contains("StockState"))
				_arraylist.Add("StockState");
			
			if( !_column_list.ContainsKey("StockState"))
				_column_list.Add("StockState","采购状态");
			
			if( !_list.ContainsKey("StockState"))
				_list.Add("StockState", new CTableColumn("StockState","", "Int", 4));
		_propertycollection.Add(new ParaProperty("CarryState",ParameterDirection.Input,SqlDbType.Int));
		    if( !_arraylist.Contains("CarryState"))
				_arraylist.Add("CarryState");
			
			if( !_column_list.ContainsKey("CarryState"))
				_column_list.Add("CarryState","出运状态");
			
			if( !_list.ContainsKey("CarryState"))
				_list.Add("CarryState", new CTableColumn("CarryState","", "Int", 5));
		_propertycollection.Add(new ParaProperty("OutStoreState",ParameterDirection.Input,SqlDbType.Int));
		    if( !_arraylist.Contains("OutStoreState"))
				_arraylist.Add("OutStoreState");
			
			if( !_column_list.ContainsKey("OutStoreState"))
				_column_list.Add("OutStoreState","出库状态");
			
			if( !_list.ContainsKey("OutStoreState"))
				_list.Add("OutStoreState", new CTableColumn("OutStoreState","", "Int", 6));
		_propertycollection.Add(new ParaProperty("SignDateStart",ParameterDirection.Input,SqlDbType.DateTime));
		    if( !_arraylist.Contains("SignDateStart"))
				_arraylist.Add("SignDateStart");
			
			if( !_column_list.ContainsKey("SignDateStart"))
				_column_list.Add("SignDateStart","签约日期开始");
			
			if( !_list.ContainsKey("SignDateStart"))
				_list.Add("SignDateStart", new CTableColumn("SignDateStart","", "DateTime", 7));
		_propertycollection.Add(new ParaProperty("SignDateEnd",ParameterDirection.Input,SqlDbType.DateTime));
		    if( !_arraylist.Contains("SignDateEnd"))
				_arraylist.Add("SignDateEnd");
			
			if( !_column_list.ContainsKey("SignDateEnd"))
				_column_list.Add("SignDateEnd","签约日期结束");
			
			if( !_list.ContainsKey("SignDateEnd"))
				_list.Add("SignDateEnd", new CTableColumn("SignDateEnd","", "DateTime", 8));
		_propertycollection.Add(new ParaProperty("ContractID",ParameterDirection.Input,SqlDbType.Int));
		    if( !_arraylist.Contains("ContractID"))
				_arraylist.Add("ContractID");
			
			if( !_column_list.ContainsKey("ContractID"))
				_column_list.Add("ContractID","合同id");
			
			if( !_list.ContainsKey("ContractID"))
				_list.Add("ContractID", new CTableColumn("ContractID","", "Int", 9));
		_propertycollection.Add(new ParaProperty("StockID",ParameterDirection.Input,SqlDbType.Int));
		    if( !_arraylist.Contains("StockID"))
				_arraylist.Add("StockID");
			
			if( !_column_list.ContainsKey("StockID"))
				_column_list.Add("StockID","采购id");
			
			if( !_list.ContainsKey("StockID"))
				_list.Add("StockID", new CTableColumn("StockID","", "Int", 10));
		_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("CustName"))
				_arraylist.Add("CustName");
			
			if( !_column_list.ContainsKey("CustName"))
				_column_list.Add("CustName","客户");
			
			if( !_list.ContainsKey("CustName"))
				_list.Add("CustName", new CTableColumn("CustName","", "VarChar", 11));
		_propertycollection.Add(new ParaProperty("CustOpName",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("CustOpName"))
				_arraylist.Add("CustOpName");
			
			if( !_column_list.ContainsKey("CustOpName"))
				_column_list.Add("CustOpName","业务员");
			
			if( !_list.ContainsKey("CustOpName"))
				_list.Add("CustOpName", new CTableColumn("CustOpName","", "VarChar", 12));
		_propertycollection.Add(new ParaProperty("ShipPlan",ParameterDirection.Input,SqlDbType.Float));
		    if( !_arraylist.Contains("ShipPlan"))
				_arraylist.Add("ShipPlan");
			
			if( !_column_list.ContainsKey("ShipPlan"))
				_column_list.Add("ShipPlan","出运进度");
			
			if( !_list.ContainsKey("ShipPlan"))
				_list.Add("ShipPlan", new CTableColumn("ShipPlan","", "Float", 13));
		_propertycollection.Add(new ParaProperty("StockPlan",ParameterDirection.Input,SqlDbType.Float));
		    if( !_arraylist.Contains("StockPlan"))
				_arraylist.Add("StockPlan");
			
			if( !_column_list.ContainsKey("StockPlan"))
				_column_list.Add("StockPlan","采购跟踪");
			
			if( !_list.ContainsKey("StockPlan"))
				_list.Add("StockPlan", new CTableColumn("StockPlan","", "Float", 14));
		_propertycollection.Add(new ParaProperty("ListStockPlan",ParameterDirection.Input,SqlDbType.Float));
		    if( !_arraylist.Contains("ListStockPlan"))
				_arraylist.Add("ListStockPlan");
			
			if( !_column_list.ContainsKey("ListStockPlan"))
				_column_list.Add("ListStockPlan","任务进度");
			
			if( !_list.ContainsKey("ListStockPlan"))
				_list.Add("ListStockPlan", new CTableColumn("ListStockPlan","", "Float", 15));
		_propertycollection.Add(new ParaProperty("OutPlan",ParameterDirection.Input,SqlDbType.Float));
		    if( !_arraylist.Contains("OutPlan"))
				_arraylist.Add("OutPlan");
			
			if( !_column_list.ContainsKey("OutPlan"))
				_column_list.Add("OutPlan","出库进度");
			
			if( !_list.ContainsKey("OutPlan"))
				_list.Add("OutPlan", new CTableColumn("OutPlan","", "Float", 16));
		_propertycollection.Add(new ParaProperty("ReadyPlan",ParameterDirection.Input,SqlDbType.Float));
		    if( !_arraylist.Contains("ReadyPlan"))
				_arraylist.Add("ReadyPlan");
			
			if( !_column_list.ContainsKey("ReadyPlan"))
				_column_list.Add("ReadyPlan","入库进度");
			
			if( !_list.ContainsKey("ReadyPlan"))
				_list.Add("ReadyPlan", new CTableColumn("ReadyPlan","", "Float", 17));
		_propertycollection.Add(new ParaProperty("NoticePlan",ParameterDirection.Input,SqlDbType.Float));
		    if( !_arraylist.Contains("NoticePlan"))
				_arraylist.Add("NoticePlan");
			
			if( !_column_list.ContainsKey("NoticePlan"))
				_column_list.Add("NoticePlan","开票进度");
			
			if( !_list.ContainsKey("NoticePlan"))
				_list.Add("NoticePlan", new CTableColumn("NoticePlan","", "Float", 18));
		_propertycollection.Add(new ParaProperty("PayInPlan",ParameterDirection.Input,SqlDbType.Float));
		    if( !_arraylist.Contains("PayInPlan"))
				_arraylist.Add("PayInPlan");
			
			if( !_column_list.ContainsKey("PayInPlan"))
				_column_list.Add("PayInPlan","收款进度");
			
			if( !_list.ContainsKey("PayInPlan"))
				_list.Add("PayInPlan", new CTableColumn("PayInPlan","", "Float", 19));
		_propertycollection.Add(new ParaProperty("ContractNo",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("ContractNo"))
				_arraylist.Add("ContractNo");
			
			if( !_column_list.ContainsKey("ContractNo"))
				_column_list.Add("ContractNo","合同编号");
			
			if( !_list.ContainsKey("ContractNo"))
				_list.Add("ContractNo", new CTableColumn("ContractNo","", "VarChar", 20));
		_propertycollection.Add(new ParaProperty("ExecStatus",ParameterDirection.Input,SqlDbType.Char));
		    if( !_arraylist.Contains("ExecStatus"))
				_arraylist.Add("ExecStatus");
			
			if( !_column_list.ContainsKey("ExecStatus"))
				_column_list.Add("ExecStatus","执行状态");
			
			if( !_list.ContainsKey("ExecStatus"))
				_list.Add("ExecStatus", new CTableColumn("ExecStatus","", "Char", 21));
		_propertycollection.Add(new ParaProperty("ApproveStatus",ParameterDirection.Input,SqlDbType.Char));
		    if( !_arraylist.Contains("ApproveStatus"))
				_arraylist.Add("ApproveStatus");
			
			if( !_column_list.ContainsKey("ApproveStatus"))
				_column_list.Add("ApproveStatus","审批状态");
			
			if( !_list.ContainsKey("ApproveStatus"))
				_list.Add("ApproveStatus", new CTableColumn("ApproveStatus","", "Char", 22));
		_propertycollection.Add(new ParaProperty("SignDate",ParameterDirection.Input,SqlDbType.DateTime));
		    if( !_arraylist.Contains("SignDate"))
				_arraylist.Add("SignDate");
			
			if( !_column_list.ContainsKey("SignDate"))
				_column_list.Add("SignDate","签约日期");
			
			if( !_list.ContainsKey("SignDate"))
				_list.Add("SignDate", new CTableColumn("SignDate","", "DateTime", 23));
		_propertycollection.Add(new ParaProperty("goodsnum",ParameterDirection.Input,SqlDbType.Float));
		    if( !_arraylist.Contains("goodsnum"))
				_arraylist.Add("goodsnum");
			
			if( !_column_list.ContainsKey("goodsnum"))
				_column_list.Add("goodsnum","产品总数量");
			
			if( !_list.ContainsKey("goodsnum"))
				_list.Add("goodsnum", new CTableColumn("goodsnum","", "Float", 24));
		_propertycollection.Add(new ParaProperty("SettlePlan",ParameterDirection.Input,SqlDbType.Float));
		    if( !_arraylist.Contains("SettlePlan"))
				_arraylist.Add("SettlePlan");
			
			if( !_column_list.ContainsKey("SettlePlan"))
				_column_list.Add("SettlePlan","结汇进度");
			
			if( !_list.ContainsKey("SettlePlan"))
				_list.Add("SettlePlan", new CTableColumn("SettlePlan","", "Float", 25));
		_propertycollection.Add(new ParaProperty("CustContractNo",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("CustContractNo"))
				_arraylist.Add("CustContractNo");
			
			if( !_column_list.ContainsKey("CustContractNo"))
				_column_list.Add("CustContractNo","客户订单号");
			
			if( !_list.ContainsKey("CustContractNo"))
				_list.Add("CustContractNo", new CTableColumn("CustContractNo","", "VarChar", 26));
		_propertycollection.Add(new ParaProperty("MoneyKindID",ParameterDirection.Input,SqlDbType.Int));
		    if( !_arraylist.Contains("MoneyKindID"))
				_arraylist.Add("MoneyKindID");
			
			if( !_column_list.ContainsKey("MoneyKindID"))
				_column_list.Add("MoneyKindID","币种");
			
			if( !_list.ContainsKey("MoneyKindID"))
				_list.Add("MoneyKindID", new CTableColumn("MoneyKindID","", "Int", 27));
		_propertycollection.Add(new ParaProperty("ContractMoney",ParameterDirection.Input,SqlDbType.Decimal));
		    if( !_arraylist.Contains("ContractMoney"))
				_arraylist.Add("ContractMoney");
			
			if( !_column_list.ContainsKey("ContractMoney"))
				_column_list.Add("ContractMoney","合同总金额");
			
			if( !_list.ContainsKey("ContractMoney"))
				_list.Add("ContractMoney", new CTableColumn("ContractMoney","", "Decimal", 28));
		_propertycollection.Add(new ParaProperty("Linker",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("Linker"))
				_arraylist.Add("Linker");
			
			if( !_column_list.ContainsKey("Linker"))
				_column_list.Add("Linker","联系人");
			
			if( !_list.ContainsKey("Linker"))
				_list.Add("Linker", new CTableColumn("Linker","", "VarChar", 29));
		_propertycollection.Add(new ParaProperty("LinkEmail",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("LinkEmail"))
				_arraylist.Add("LinkEmail");
			
			if( !_column_list.ContainsKey("LinkEmail"))
				_column_list.Add("LinkEmail","联系人EMail");
			
			if( !_list.ContainsKey("LinkEmail"))
				_list.Add("LinkEmail", new CTableColumn("LinkEmail","", "VarChar", 30));
		_propertycollection.Add(new ParaProperty("SignAddress",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("SignAddress"))
				_arraylist.Add("SignAddress");
			
			if( !_column_list.ContainsKey("SignAddress"))
				_column_list.Add("SignAddress","签约地点");
			
			if( !_list.ContainsKey("SignAddress"))
				_list.Add("SignAddress", new CTableColumn("SignAddress","", "VarChar", 31));
		_propertycollection.Add(new ParaProperty("CompanyID",ParameterDirection.Input,SqlDbType.Int));
		    if( !_arraylist.Contains("CompanyID"))
				_arraylist.Add("CompanyID");
			
			if( !_column_list.ContainsKey("CompanyID"))
				_column_list.Add("CompanyID","签约公司");
			
			if( !_list.ContainsKey("CompanyID"))
				_list.Add("CompanyID", new CTableColumn("CompanyID","", "Int", 32));
		_propertycollection.Add(new ParaProperty("BankID",ParameterDirection.Input,SqlDbType.Int));
	    // The query entry is built with the same four arguments as the _list entry for BankID, but
	    // as a separate CTableColumn object; ordinal 33 keeps the query entry aligned with the
	    // sequence.
	    _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn( "BankID","DictBankAcco","Int", 33)));

		    if( !_arraylist.Contains("BankID"))
				_arraylist.Add("BankID");
			
			if( !_column_list.ContainsKey("BankID"))
				_column_list.Add("BankID","银行");
			
			// DictBankAcco as the second argument is what separates this column from every other
			// one here, where that argument is "".
			if( !_list.ContainsKey("BankID"))
				_list.Add("BankID", new CTableColumn("BankID","DictBankAcco", "Int", 33));
		_propertycollection.Add(new ParaProperty("StartPlace",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("StartPlace"))
				_arraylist.Add("StartPlace");
			
			if( !_column_list.ContainsKey("StartPlace"))
				_column_list.Add("StartPlace","起运地");
			
			if( !_list.ContainsKey("StartPlace"))
				_list.Add("StartPlace", new CTableColumn("StartPlace","", "VarChar", 34));
		_propertycollection.Add(new ParaProperty("EndPlace",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("EndPlace"))
				_arraylist.Add("EndPlace");
			
			if( !_column_list.ContainsKey("EndPlace"))
				_column_list.Add("EndPlace","目的地");
			
			if( !_list.ContainsKey("EndPlace"))
				_list.Add("EndPlace", new CTableColumn("EndPlace","", "VarChar", 35));
		_propertycollection.Add(new ParaProperty("TransferPlace",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("TransferPlace"))
				_arraylist.Add("TransferPlace");
			
			if( !_column_list.ContainsKey("TransferPlace"))
				_column_list.Add("TransferPlace","转运地");
			
			if( !_list.ContainsKey("TransferPlace"))
				_list.Add("TransferPlace", new CTableColumn("TransferPlace","", "VarChar", 36));
		_propertycollection.Add(new ParaProperty("EndCountry",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("EndCountry"))
				_arraylist.Add("EndCountry");
			
			if( !_column_list.ContainsKey("EndCountry"))
				_column_list.Add("EndCountry","运抵国");
			
			if( !_list.ContainsKey("EndCountry"))
				_list.Add("EndCountry", new CTableColumn("EndCountry","", "VarChar", 37));
		_propertycollection.Add(new ParaProperty("TradeMode",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("TradeMode"))
				_arraylist.Add("TradeMode");
			
			if( !_column_list.ContainsKey("TradeMode"))
				_column_list.Add("TradeMode","贸易方式");
			
			if( !_list.ContainsKey("TradeMode"))
				_list.Add("TradeMode", new CTableColumn("TradeMode","", "VarChar", 38));
		_propertycollection.Add(new ParaProperty("TrafficMode",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("TrafficMode"))
				_arraylist.Add("TrafficMode");
			
			if( !_column_list.ContainsKey("TrafficMode"))
				_column_list.Add("TrafficMode","运输方式");
			
			if( !_list.ContainsKey("TrafficMode"))
				_list.Add("TrafficMode", new CTableColumn("TrafficMode","", "VarChar", 39));
		_propertycollection.Add(new ParaProperty("ReadyDate",ParameterDirection.Input,SqlDbType.DateTime));
		    if( !_arraylist.Contains("ReadyDate"))
				_arraylist.Add("ReadyDate");
			
			if( !_column_list.ContainsKey("ReadyDate"))
				_column_list.Add("ReadyDate","备货期限");
			
			if( !_list.ContainsKey("ReadyDate"))
				_list.Add("ReadyDate", new CTableColumn("ReadyDate","", "DateTime", 40));
		// The type text "VarChar" here matches the property's registration, not the "DateTime"
		// used by the neighbouring ReadyDate.
		_propertycollection.Add(new ParaProperty("ShippingDate",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("ShippingDate"))
				_arraylist.Add("ShippingDate");
			
			if( !_column_list.ContainsKey("ShippingDate"))
				_column_list.Add("ShippingDate","装运期限");
			
			if( !_list.ContainsKey("ShippingDate"))
				_list.Add("ShippingDate", new CTableColumn("ShippingDate","", "VarChar", 41));
		_propertycollection.Add(new ParaProperty("OverFlowLoad",ParameterDirection.Input,SqlDbType.Decimal));
		    if( !_arraylist.Contains("OverFlowLoad"))
				_arraylist.Add("OverFlowLoad");
			
			if( !_column_list.ContainsKey("OverFlowLoad"))
				_column_list.Add("OverFlowLoad","溢短装");
			
			if( !_list.ContainsKey("OverFlowLoad"))
				_list.Add("OverFlowLoad", new CTableColumn("OverFlowLoad","", "Decimal", 42));
		_propertycollection.Add(new ParaProperty("BatchMode",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("BatchMode"))
				_arraylist.Add("BatchMode");
			
			if( !_column_list.ContainsKey("BatchMode"))
				_column_list.Add("BatchMode","分批装运");
			
			if( !_list.ContainsKey("BatchMode"))
				_list.Add("BatchMode", new CTableColumn("BatchMode","", "VarChar", 43));
		_propertycollection.Add(new ParaProperty("TransferMode",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("TransferMode"))
				_arraylist.Add("TransferMode");
			
			if( !_column_list.ContainsKey("TransferMode"))
				_column_list.Add("TransferMode","转船运输");
			
			if( !_list.ContainsKey("TransferMode"))
				_list.Add("TransferMode", new CTableColumn("TransferMode","", "VarChar", 44));
		_propertycollection.Add(new ParaProperty("BoxModelID",ParameterDirection.Input,SqlDbType.Int));
		    if( !_arraylist.Contains("BoxModelID"))
				_arraylist.Add("BoxModelID");
			
			if( !_column_list.ContainsKey("BoxModelID"))
				_column_list.Add("BoxModelID","货柜型号");
			
			if( !_list.ContainsKey("BoxModelID"))
				_list.Add("BoxModelID", new CTableColumn("BoxModelID","", "Int", 45));
		_propertycollection.Add(new ParaProperty("PriceTermID",ParameterDirection.Input,SqlDbType.Int));
		    if( !_arraylist.Contains("PriceTermID"))
				_arraylist.Add("PriceTermID");
			
			if( !_column_list.ContainsKey("PriceTermID"))
				_column_list.Add("PriceTermID","价格术语");
			
			if( !_list.ContainsKey("PriceTermID"))
				_list.Add("PriceTermID", new CTableColumn("PriceTermID","", "Int", 46));
		_propertycollection.Add(new ParaProperty("PayModel",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("PayModel"))
				_arraylist.Add("PayModel");
			
			if( !_column_list.ContainsKey("PayModel"))
				_column_list.Add("PayModel","付款方式");
			
			if( !_list.ContainsKey("PayModel"))
				_list.Add("PayModel", new CTableColumn("PayModel","", "VarChar", 47));
		_propertycollection.Add(new ParaProperty("ExchangeRate",ParameterDirection.Input,SqlDbType.Decimal));
		    if( !_arraylist.Contains("ExchangeRate"))
				_arraylist.Add("ExchangeRate");
			
			if( !_column_list.ContainsKey("ExchangeRate"))
				_column_list.Add("ExchangeRate","汇率");
			
			if( !_list.ContainsKey("ExchangeRate"))
				_list.Add("ExchangeRate", new CTableColumn("ExchangeRate","", "Decimal", 48));
		_propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("CustOpCode"))
				_arraylist.Add("CustOpCode");
			
			if( !_column_list.ContainsKey("CustOpCode"))
				_column_list.Add("CustOpCode","业务员");
			
			if( !_list.ContainsKey("CustOpCode"))
				_list.Add("CustOpCode", new CTableColumn("CustOpCode","", "VarChar", 49));
		// Captions for OpCode and OpName are identical, so a caption alone does not tell which of
		// the two a column came from.
		_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("OpCode"))
				_arraylist.Add("OpCode");
			
			if( !_column_list.ContainsKey("OpCode"))
				_column_list.Add("OpCode","操作员");
			
			if( !_list.ContainsKey("OpCode"))
				_list.Add("OpCode", new CTableColumn("OpCode","", "VarChar", 50));
		_propertycollection.Add(new ParaProperty("OpName",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("OpName"))
				_arraylist.Add("OpName");
			
			if( !_column_list.ContainsKey("OpName"))
				_column_list.Add("OpName","操作员");
			
			if( !_list.ContainsKey("OpName"))
				_list.Add("OpName", new CTableColumn("OpName","", "VarChar", 51));
		_propertycollection.Add(new ParaProperty("CurrOpCode",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("CurrOpCode"))
				_arraylist.Add("CurrOpCode");
			
			if( !_column_list.ContainsKey("CurrOpCode"))
				_column_list.Add("CurrOpCode","客户业务员");
			
			if( !_list.ContainsKey("CurrOpCode"))
				_list.Add("CurrOpCode", new CTableColumn("CurrOpCode","", "VarChar", 52));
		_propertycollection.Add(new ParaProperty("TransOpCode",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("TransOpCode"))
				_arraylist.Add("TransOpCode");
			
			if( !_column_list.ContainsKey("TransOpCode"))
				_column_list.Add("TransOpCode","转移业务员");
			
			if( !_list.ContainsKey("TransOpCode"))
				_list.Add("TransOpCode", new CTableColumn("TransOpCode","", "VarChar", 53));
		_propertycollection.Add(new ParaProperty("EditTime",ParameterDirection.Input,SqlDbType.DateTime));
		    if( !_arraylist.Contains("EditTime"))
				_arraylist.Add("EditTime");
			
			if( !_column_list.ContainsKey("EditTime"))
				_column_list.Add("EditTime","编辑时间");
			
			if( !_list.ContainsKey("EditTime"))
				_list.Add("EditTime", new CTableColumn("EditTime","", "DateTime", 54));
		_propertycollection.Add(new ParaProperty("CreateTime",ParameterDirection.Input,SqlDbType.DateTime));
		    if( !_arraylist.Contains("CreateTime"))
				_arraylist.Add("CreateTime");
			
			if( !_column_list.ContainsKey("CreateTime"))
				_column_list.Add("CreateTime","建档时间");
			
			if( !_list.ContainsKey("CreateTime"))
				_list.Add("CreateTime", new CTableColumn("CreateTime","", "DateTime", 55));
		_propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("Memo"))
				_arraylist.Add("Memo");
			
			if( !_column_list.ContainsKey("Memo"))
				_column_list.Add("Memo","备注");
			
			if( !_list.ContainsKey("Memo"))
				_list.Add("Memo", new CTableColumn("Memo","", "VarChar", 56));
		_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
		    if( !_arraylist.Contains("Status"))
				_arraylist.Add("Status");
			
			if( !_column_list.ContainsKey("Status"))
				_column_list.Add("Status","状态");
			
			if( !_list.ContainsKey("Status"))
				_list.Add("Status", new CTableColumn("Status","", "Char", 57));
		_propertycollection.Add(new ParaProperty("LoginOpCode",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("LoginOpCode"))
				_arraylist.Add("LoginOpCode");
			
			if( !_column_list.ContainsKey("LoginOpCode"))
				_column_list.Add("LoginOpCode","登录人");
			
			if( !_list.ContainsKey("LoginOpCode"))
				_list.Add("LoginOpCode", new CTableColumn("LoginOpCode","", "VarChar", 58));
		// Final registration, at ordinal 59. A new property added after this must use ordinal 60
		// and the same four-step block to keep the positions in _arraylist and the ordinals in
		// _list in step.
		_propertycollection.Add(new ParaProperty("LimitOpCodes",ParameterDirection.Input,SqlDbType.VarChar));
		    if( !_arraylist.Contains("LimitOpCodes"))
				_arraylist.Add("LimitOpCodes");
			
			if( !_column_list.ContainsKey("LimitOpCodes"))
				_column_list.Add("LimitOpCodes","限制业务员");
			
			if( !_list.ContainsKey("LimitOpCodes"))
				_list.Add("LimitOpCodes", new CTableColumn("LimitOpCodes","", "VarChar", 59));
		}
		
		/// <summary>
		/// Despite its name, this method caches nothing. Every call runs the full constructor and
		/// returns a separate object with its own hashtables and default values.
		/// </summary>
		public static CPara_70074 Instance()
		{
			return new CPara_70074();
		}
	}
}
