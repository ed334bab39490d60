//备  注: 代码生成器生成,请不要直接修改!
//类功能:收汇单拆分表参数类
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Pay
{
	/// <summary>
	/// CPara_180015:收汇单拆分表参数类
	/// </summary>
	public class CPara_180015 : CParaBase
	{
		// 私有变量


		private int _EditMode = 0;

		/// <summary>
		/// Defaults to 0. In the constructor, ID is the only name registered with
		/// ParameterDirection.InputOutput; every other name is Input-only.
		/// </summary>
		private int _ID = 0;
		
		/// <summary>
		/// Int ids in this class start at 0 and the setters store any value as given, so nothing
		/// here tells 0 apart from a real id.
		/// </summary>
		private int _BankSlipID = 0;
		
		private int _BankSlipClaimID = 0;
		
		/// <summary>
		/// Starts empty and maps to SqlDbType.Char in the constructor; no set of allowed values is
		/// kept or checked in this class.
		/// </summary>
		private string _SplitType = "";
		
		private int _InvoicePayID = 0;
		
		private int _BillID = 0;
		
		/// <summary>
		/// String fields start as empty strings, not null, so reads return "" until something is
		/// assigned; the setters still accept null.
		/// </summary>
		private string _BillNo = "";
		
		private int _ContractID = 0;
		
		private string _ContractNo = "";
		
		/// <summary>
		/// The casing is ClaimId here, while ClaimCustID uses ID; the name string registered in the
		/// constructor matches this exact spelling.
		/// </summary>
		private int _ClaimId = 0;
		
		private string _ClaimNo = "";
		
		private int _OthID = 0;
		
		private string _OthNo = "";
		
		/// <summary>
		/// Defaults to 0. It is the first of four fields whose name is also added to the query
		/// filter collection, here with the dictionary name DictPaymentType_PayIn.
		/// </summary>
		private int _PaymentType = 0;
		
		/// <summary>
		/// Money fields start at 0.00M, a decimal zero that carries a scale of two places, and each
		/// is registered as SqlDbType.Decimal.
		/// </summary>
		private decimal _ShouHuiAllMoney = 0.00M;
		
		private decimal _FFeeAmt = 0.00M;
		
		private decimal _FGNFeeAmt = 0.00M;
		
		private decimal _FYHFeeAmt = 0.00M;
		
		private decimal _ShouHuiMoney = 0.00M;
		
		private decimal _SuopeiAmt = 0.00M;
		
		private decimal _Fare = 0.00M;
		
		private decimal _FTMoney = 0.00M;
		
		private string _Memo = "";
		
		private decimal _InvoiceMoney = 0.00M;
		
		private decimal _ContractMoney = 0.00M;
		
		/// <summary>
		/// A decimal like the amounts, starting at 0.00M; the setter enforces no range, so any
		/// rate, negative included, is stored as given.
		/// </summary>
		private decimal _PayInRate = 0.00M;
		
		private decimal _PayInTotalMoney = 0.00M;
		
		/// <summary>
		/// Stored on its own: the class has no formula tying it to the other amounts, so any
		/// relation between them has to be kept by whoever sets them.
		/// </summary>
		private decimal _LeftMoney = 0.00M;
		
		private int _ClaimCustID = 0;
		
		private string _ClaimCustName = "";
		
		private string _ClaimStatus = "";
		
		/// <summary>
		/// Kept as a string although its parameter is registered as SqlDbType.DateTime; the default
		/// is the text 1999-1-1, and the setter stores any string without parsing it.
		/// </summary>
		private string _ClaimDate = "1999-1-1";
		
		private string _ClaimOpCode = "";
		
		private string _ClaimOpName = "";
		
		private string _ClaimCustOpCode = "";
		
		private string _ClaimCustOpName = "";
		
		/// <summary>
		/// Registered with ordinal 38, although the section comment above its block in the
		/// constructor reads 42.
		/// </summary>
		private int _DDPayID = 0;
		
		private string _DDPayNo = "";
		
		private decimal _DDLessAmt = 0.00M;
		
		private decimal _DDTransAmt = 0.00M;
		
		/// <summary>
		/// An int paired with the string _WTCustName; the two are set separately and nothing in
		/// this class keeps them consistent.
		/// </summary>
		private int _WTID = 0;
		
		private string _WTCustName = "";
		
		/// <summary>
		/// Registered both as a parameter and as a query filter with the dictionary name
		/// DictOrganize, at ordinal 44.
		/// </summary>
		private int _ProOrganizeId = 0;
		
		/// <summary>
		/// Also a query filter, with the dictionary name DictCompany at ordinal 45.
		/// </summary>
		private int _InCompanyId = 0;
		
		/// <summary>
		/// Uses the same DictCompany dictionary as _InCompanyId but a separate name and ordinal 46,
		/// so the two filters stay distinct.
		/// </summary>
		private int _OutCompanyId = 0;
		
		// 属性

		
		public int EditMode
		{
			
			// Plain assignment with no validation; every property in this class stores to and
			// reads from its backing field unchanged, with no side effects.
			set
			{
				_EditMode = value;
			}
			get
			{
				// Returns 0 until a caller sets it. No mode values are defined or checked in this
				// class.
				return _EditMode;
			}
		}


		public int ID
		{
			
			// Unlike the Input-only properties, this one's parameter is registered as InputOutput;
			// the setter itself still just stores the value.
			set
			{
				_ID = value;
			}
			get
			{
				return _ID;
			}
		}

		//水单ID
		public int BankSlipID
		{
			
			// Registered as an Input Int with ordinal 3; from this entry on, the caption stored in
			// _column_list is a Chinese label rather than the name itself.
			set
			{
				_BankSlipID = value;
			}
			get
			{
				return _BankSlipID;
			}
		}

		//水单认领ID
		public int BankSlipClaimID
		{
			
			set
			{
				_BankSlipClaimID = value;
			}
			get
			{
				return _BankSlipClaimID;
			}
		}

		//拆分类别
		public string SplitType
		{
			
			// Accepts any string, whatever its length; the Char type is only recorded in the
			// registration entries and is not checked here.
			set
			{
				_SplitType = value;
			}
			get
			{
				return _SplitType;
			}
		}

		//入帐明细ID
		public int InvoicePayID
		{
			
			set
			{
				_InvoicePayID = value;
			}
			get
			{
				return _InvoicePayID;
			}
		}

		//发票ID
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

		//发票号码
		public string BillNo
		{
			
			// Registered as VarChar; an empty string, the default, is stored as is and is not
			// turned into null by this class.
			set
			{
				_BillNo = value;
			}
			get
			{
				return _BillNo;
			}
		}

		//合同ID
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

		//合同编号
		public string ContractNo
		{
			
			set
			{
				_ContractNo = value;
			}
			get
			{
				return _ContractNo;
			}
		}

		//索赔Id
		public int ClaimId
		{
			
			set
			{
				// Plain store; ClaimId has no link to ClaimNo inside this class, so setting one
				// leaves the other unchanged.
				_ClaimId = value;
			}
			get
			{
				return _ClaimId;
			}
		}

		//索赔编号
		public string ClaimNo
		{
			
			set
			{
				_ClaimNo = value;
			}
			get
			{
				return _ClaimNo;
			}
		}

		//其他单据ID
		public int OthID
		{
			
			set
			{
				_OthID = value;
			}
			get
			{
				return _OthID;
			}
		}

		//其他单据编号
		public string OthNo
		{
			
			set
			{
				_OthNo = value;
			}
			get
			{
				return _OthNo;
			}
		}

		//款项类型
		public int PaymentType
		{
			
			set
			{
				// Stores any int; the constructor names DictPaymentType_PayIn for this property
				// but does not restrict which values the setter takes.
				_PaymentType = value;
			}
			get
			{
				return _PaymentType;
			}
		}

		//收汇金额
		public decimal ShouHuiAllMoney
		{
			
			set
			{
				// Stored as given; the class does not derive this amount from ShouHuiMoney or the
				// fee fields, nor they from it.
				_ShouHuiAllMoney = value;
			}
			get
			{
				return _ShouHuiAllMoney;
			}
		}

		//国外合理扣费
		public decimal FFeeAmt
		{
			
			set
			{
				_FFeeAmt = value;
			}
			get
			{
				return _FFeeAmt;
			}
		}

		//国内费用
		public decimal FGNFeeAmt
		{
			
			set
			{
				_FGNFeeAmt = value;
			}
			get
			{
				return _FGNFeeAmt;
			}
		}

		//押汇利息
		public decimal FYHFeeAmt
		{
			
			set
			{
				_FYHFeeAmt = value;
			}
			get
			{
				return _FYHFeeAmt;
			}
		}

		//收款金额
		public decimal ShouHuiMoney
		{
			
			set
			{
				_ShouHuiMoney = value;
			}
			get
			{
				return _ShouHuiMoney;
			}
		}

		//索赔金额
		public decimal SuopeiAmt
		{
			
			set
			{
				_SuopeiAmt = value;
			}
			get
			{
				return _SuopeiAmt;
			}
		}

		//费用
		public decimal Fare
		{
			
			set
			{
				_Fare = value;
			}
			get
			{
				return _Fare;
			}
		}

		//已拆分金额
		public decimal FTMoney
		{
			
			set
			{
				_FTMoney = value;
			}
			get
			{
				return _FTMoney;
			}
		}

		//备注
		public string Memo
		{
			
			// Registered as VarChar with ordinal 24; the section comment above its block reads 26.
			set
			{
				_Memo = value;
			}
			get
			{
				return _Memo;
			}
		}

		//发票金额
		public decimal InvoiceMoney
		{
			
			set
			{
				_InvoiceMoney = value;
			}
			get
			{
				return _InvoiceMoney;
			}
		}

		//合同金额
		public decimal ContractMoney
		{
			
			set
			{
				_ContractMoney = value;
			}
			get
			{
				return _ContractMoney;
			}
		}

		//预收款比例
		public decimal PayInRate
		{
			
			set
			{
				// Stores the rate unchanged; nothing here multiplies it by ContractMoney or checks
				// it against PayInTotalMoney.
				_PayInRate = value;
			}
			get
			{
				return _PayInRate;
			}
		}

		//预收款金额
		public decimal PayInTotalMoney
		{
			
			set
			{
				_PayInTotalMoney = value;
			}
			get
			{
				return _PayInTotalMoney;
			}
		}

		//剩余金额
		public decimal LeftMoney
		{
			
			set
			{
				_LeftMoney = value;
			}
			get
			{
				return _LeftMoney;
			}
		}

		//客户ID
		public int ClaimCustID
		{
			
			set
			{
				_ClaimCustID = value;
			}
			get
			{
				return _ClaimCustID;
			}
		}

		//客户名称
		public string ClaimCustName
		{
			
			set
			{
				_ClaimCustName = value;
			}
			get
			{
				return _ClaimCustName;
			}
		}

		//是否确认
		public string ClaimStatus
		{
			
			set
			{
				_ClaimStatus = value;
			}
			get
			{
				return _ClaimStatus;
			}
		}

		//认领日期
		public string ClaimDate
		{
			
			set
			{
				// Takes any text; a value that is not a readable date is stored without error,
				// since no conversion happens in this setter.
				_ClaimDate = value;
			}
			get
			{
				// Returns the stored text, which is the string 1999-1-1 until a caller sets
				// something else.
				return _ClaimDate;
			}
		}

		//操作员
		public string ClaimOpCode
		{
			
			set
			{
				_ClaimOpCode = value;
			}
			get
			{
				return _ClaimOpCode;
			}
		}

		//操作员名称
		public string ClaimOpName
		{
			
			set
			{
				_ClaimOpName = value;
			}
			get
			{
				return _ClaimOpName;
			}
		}

		//业务员
		public string ClaimCustOpCode
		{
			
			set
			{
				_ClaimCustOpCode = value;
			}
			get
			{
				return _ClaimCustOpCode;
			}
		}

		//业务员名称
		public string ClaimCustOpName
		{
			
			set
			{
				_ClaimCustOpName = value;
			}
			get
			{
				return _ClaimCustOpName;
			}
		}

		//代垫付款ID
		public int DDPayID
		{
			
			set
			{
				_DDPayID = value;
			}
			get
			{
				return _DDPayID;
			}
		}

		//原付款单号
		public string DDPayNo
		{
			
			set
			{
				_DDPayNo = value;
			}
			get
			{
				return _DDPayNo;
			}
		}

		//冲减代垫金额
		public decimal DDLessAmt
		{
			
			set
			{
				// Independent of DDTransAmt and DDPayID; the class does not check that a nonzero
				// amount has a payment id.
				_DDLessAmt = value;
			}
			get
			{
				return _DDLessAmt;
			}
		}

		//冲减折代垫金额
		public decimal DDTransAmt
		{
			
			set
			{
				_DDTransAmt = value;
			}
			get
			{
				return _DDTransAmt;
			}
		}

		//委托方
		public int WTID
		{
			
			set
			{
				// Stores any int; WTCustName is not looked up or updated when this changes.
				_WTID = value;
			}
			get
			{
				return _WTID;
			}
		}

		//委托方名称
		public string WTCustName
		{
			
			set
			{
				_WTCustName = value;
			}
			get
			{
				return _WTCustName;
			}
		}

		//部门
		public int ProOrganizeId
		{
			
			set
			{
				// Stores any int; the dictionary name DictOrganize registered for this property is
				// not used to check the value.
				_ProOrganizeId = value;
			}
			get
			{
				return _ProOrganizeId;
			}
		}

		//内帐抬头
		public int InCompanyId
		{
			
			set
			{
				// The setter does not check the value against DictCompany, though the filter
				// registered for this property names that dictionary.
				_InCompanyId = value;
			}
			get
			{
				return _InCompanyId;
			}
		}

		//外帐抬头
		public int OutCompanyId
		{
			
			set
			{
				// Same DictCompany dictionary as InCompanyId; setting one leaves the other
				// unchanged.
				_OutCompanyId = value;
			}
			get
			{
				// Returns 0 until set, like the other int properties.
				return _OutCompanyId;
			}
		}

		#region 构造函数
		/// <summary>
		/// Private, so Instance is the only way to get an object. It fills four collections that
		/// describe each property: the parameter set with direction and SqlDbType, an ordered name
		/// list, a name-to-caption map and a name-to-column map; four names also go into the query
		/// filter collection.
		/// </summary>
		private CPara_180015()
		{
			//构造参数属性结合
			_propertycollection = ParaPropertyCollection.Instance();

			//构造过滤条件属性结合
			_qurycollection		= CQueryParaCollection.Instance( );

			// A new Hashtable and ArrayList for each object, so a Contains or ContainsKey guard
			// below can only skip a name if that name is registered twice within this constructor.
			_list				= new System.Collections.Hashtable();
			// Maps each property name to a caption; for EditMode and ID the caption is the name
			// itself, for the rest it is the Chinese label also seen in the section comment.
			_column_list		= new System.Collections.Hashtable();
			// Keeps names in registration order, which is the only ordered record here, because
			// Hashtable enumeration does not follow insertion order.
			_arraylist			= new System.Collections.ArrayList();

			//1:EditMode
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input, SqlDbType.Int));
			// ArrayList.Contains is a linear scan, so each guard walks the names added so far; the
			// _propertycollection.Add call above it is not guarded at all.
			if(!_arraylist.Contains("EditMode")){
				_arraylist.Add("EditMode");
			}
			// Hashtable.Add throws ArgumentException on an existing key, which this check
			// prevents; with the check, a repeated name keeps its first caption.
			if(!_column_list.ContainsKey("EditMode")){
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode")){
				// The CTableColumn arguments are the name, a dictionary name (empty when there is
				// none), the type as text matching the SqlDbType above, and an ordinal; the
				// ordinals run from 1 to 46 without gaps.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}

			//2:ID
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput, SqlDbType.Int));
			if(!_arraylist.Contains("ID")){
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID")){
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID")){
				// Ordinal 2. The ParaProperty above is created with InputOutput, the only such
				// direction in this constructor.
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}

			//3:水单ID
			_propertycollection.Add(new ParaProperty("BankSlipID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("BankSlipID")){
				_arraylist.Add("BankSlipID");
			}
			if(!_column_list.ContainsKey("BankSlipID")){
				// From this block on, the second argument is a Chinese caption rather than a copy
				// of the name.
				_column_list.Add("BankSlipID","水单ID");
			}
			if(!_list.ContainsKey("BankSlipID")){
				_list.Add("BankSlipID",new CTableColumn("BankSlipID","","Int",3));
			}

			//4:水单认领ID
			_propertycollection.Add(new ParaProperty("BankSlipClaimID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("BankSlipClaimID")){
				_arraylist.Add("BankSlipClaimID");
			}
			if(!_column_list.ContainsKey("BankSlipClaimID")){
				_column_list.Add("BankSlipClaimID","水单认领ID");
			}
			if(!_list.ContainsKey("BankSlipClaimID")){
				_list.Add("BankSlipClaimID",new CTableColumn("BankSlipClaimID","","Int",4));
			}

			//5:拆分类别
			_propertycollection.Add(new ParaProperty("SplitType",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("SplitType")){
				_arraylist.Add("SplitType");
			}
			if(!_column_list.ContainsKey("SplitType")){
				_column_list.Add("SplitType","拆分类别");
			}
			if(!_list.ContainsKey("SplitType")){
				// The type text Char matches the SqlDbType.Char passed to the ParaProperty above;
				// when a column type changes, keep the two in step.
				_list.Add("SplitType",new CTableColumn("SplitType","","Char",5));
			}

			//6:入帐明细ID
			_propertycollection.Add(new ParaProperty("InvoicePayID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("InvoicePayID")){
				_arraylist.Add("InvoicePayID");
			}
			if(!_column_list.ContainsKey("InvoicePayID")){
				_column_list.Add("InvoicePayID","入帐明细ID");
			}
			if(!_list.ContainsKey("InvoicePayID")){
				_list.Add("InvoicePayID",new CTableColumn("InvoicePayID","","Int",6));
			}

			//7:发票ID
			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("BillID")){
				_arraylist.Add("BillID");
			}
			if(!_column_list.ContainsKey("BillID")){
				_column_list.Add("BillID","发票ID");
			}
			if(!_list.ContainsKey("BillID")){
				_list.Add("BillID",new CTableColumn("BillID","","Int",7));
			}

			//8:发票号码
			_propertycollection.Add(new ParaProperty("BillNo",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("BillNo")){
				_arraylist.Add("BillNo");
			}
			if(!_column_list.ContainsKey("BillNo")){
				_column_list.Add("BillNo","发票号码");
			}
			if(!_list.ContainsKey("BillNo")){
				// VarChar here and in the ParaProperty above; every string property except
				// SplitType, ClaimStatus and ClaimDate is registered this way.
				_list.Add("BillNo",new CTableColumn("BillNo","","VarChar",8));
			}

			//9:合同ID
			_propertycollection.Add(new ParaProperty("ContractID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ContractID")){
				_arraylist.Add("ContractID");
			}
			if(!_column_list.ContainsKey("ContractID")){
				_column_list.Add("ContractID","合同ID");
			}
			if(!_list.ContainsKey("ContractID")){
				_list.Add("ContractID",new CTableColumn("ContractID","","Int",9));
			}

			//10:合同编号
			_propertycollection.Add(new ParaProperty("ContractNo",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("ContractNo")){
				_arraylist.Add("ContractNo");
			}
			if(!_column_list.ContainsKey("ContractNo")){
				_column_list.Add("ContractNo","合同编号");
			}
			if(!_list.ContainsKey("ContractNo")){
				_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",10));
			}

			//11:索赔Id
			_propertycollection.Add(new ParaProperty("ClaimId",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ClaimId")){
				_arraylist.Add("ClaimId");
			}
			if(!_column_list.ContainsKey("ClaimId")){
				_column_list.Add("ClaimId","索赔Id");
			}
			if(!_list.ContainsKey("ClaimId")){
				_list.Add("ClaimId",new CTableColumn("ClaimId","","Int",11));
			}

			//12:索赔编号
			_propertycollection.Add(new ParaProperty("ClaimNo",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("ClaimNo")){
				_arraylist.Add("ClaimNo");
			}
			if(!_column_list.ContainsKey("ClaimNo")){
				_column_list.Add("ClaimNo","索赔编号");
			}
			if(!_list.ContainsKey("ClaimNo")){
				_list.Add("ClaimNo",new CTableColumn("ClaimNo","","VarChar",12));
			}

			//13:其他单据ID
			_propertycollection.Add(new ParaProperty("OthID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("OthID")){
				_arraylist.Add("OthID");
			}
			if(!_column_list.ContainsKey("OthID")){
				_column_list.Add("OthID","其他单据ID");
			}
			if(!_list.ContainsKey("OthID")){
				_list.Add("OthID",new CTableColumn("OthID","","Int",13));
			}

			//14:其他单据编号
			_propertycollection.Add(new ParaProperty("OthNo",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OthNo")){
				_arraylist.Add("OthNo");
			}
			if(!_column_list.ContainsKey("OthNo")){
				_column_list.Add("OthNo","其他单据编号");
			}
			if(!_list.ContainsKey("OthNo")){
				_list.Add("OthNo",new CTableColumn("OthNo","","VarChar",14));
			}

			//15:款项类型
			_propertycollection.Add(new ParaProperty("PaymentType",ParameterDirection.Input, SqlDbType.Int));
			//过滤条件
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PaymentType","DictPaymentType_PayIn","Int",15)));
			// PaymentType is the first name that also gets a query entry; that CTableColumn and
			// the one stored in _list below are built separately with the same arguments, so a new
			// dictionary name has to be written in both.
			if(!_arraylist.Contains("PaymentType")){
				_arraylist.Add("PaymentType");
			}
			if(!_column_list.ContainsKey("PaymentType")){
				_column_list.Add("PaymentType","款项类型");
			}
			if(!_list.ContainsKey("PaymentType")){
				// Ordinal 15 with the dictionary name DictPaymentType_PayIn; the same values are
				// passed to the query entry above.
				_list.Add("PaymentType",new CTableColumn("PaymentType","DictPaymentType_PayIn","Int",15));
			}

			//16:收汇金额
			_propertycollection.Add(new ParaProperty("ShouHuiAllMoney",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("ShouHuiAllMoney")){
				_arraylist.Add("ShouHuiAllMoney");
			}
			if(!_column_list.ContainsKey("ShouHuiAllMoney")){
				_column_list.Add("ShouHuiAllMoney","收汇金额");
			}
			if(!_list.ContainsKey("ShouHuiAllMoney")){
				_list.Add("ShouHuiAllMoney",new CTableColumn("ShouHuiAllMoney","","Decimal",16));
			}

			//17:国外合理扣费
			_propertycollection.Add(new ParaProperty("FFeeAmt",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("FFeeAmt")){
				_arraylist.Add("FFeeAmt");
			}
			if(!_column_list.ContainsKey("FFeeAmt")){
				_column_list.Add("FFeeAmt","国外合理扣费");
			}
			if(!_list.ContainsKey("FFeeAmt")){
				_list.Add("FFeeAmt",new CTableColumn("FFeeAmt","","Decimal",17));
			}

			//18:国内费用
			_propertycollection.Add(new ParaProperty("FGNFeeAmt",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("FGNFeeAmt")){
				_arraylist.Add("FGNFeeAmt");
			}
			if(!_column_list.ContainsKey("FGNFeeAmt")){
				_column_list.Add("FGNFeeAmt","国内费用");
			}
			if(!_list.ContainsKey("FGNFeeAmt")){
				_list.Add("FGNFeeAmt",new CTableColumn("FGNFeeAmt","","Decimal",18));
			}

			//19:押汇利息
			_propertycollection.Add(new ParaProperty("FYHFeeAmt",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("FYHFeeAmt")){
				_arraylist.Add("FYHFeeAmt");
			}
			if(!_column_list.ContainsKey("FYHFeeAmt")){
				_column_list.Add("FYHFeeAmt","押汇利息");
			}
			if(!_list.ContainsKey("FYHFeeAmt")){
				_list.Add("FYHFeeAmt",new CTableColumn("FYHFeeAmt","","Decimal",19));
			}

			//21:收款金额
			_propertycollection.Add(new ParaProperty("ShouHuiMoney",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("ShouHuiMoney")){
				_arraylist.Add("ShouHuiMoney");
			}
			if(!_column_list.ContainsKey("ShouHuiMoney")){
				_column_list.Add("ShouHuiMoney","收款金额");
			}
			if(!_list.ContainsKey("ShouHuiMoney")){
				// Ordinal 20, although the section comment above reads 21; the comments skip
				// numbers from here on, so the last argument, not the comment, gives the column
				// order.
				_list.Add("ShouHuiMoney",new CTableColumn("ShouHuiMoney","","Decimal",20));
			}

			//22:索赔金额
			_propertycollection.Add(new ParaProperty("SuopeiAmt",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("SuopeiAmt")){
				_arraylist.Add("SuopeiAmt");
			}
			if(!_column_list.ContainsKey("SuopeiAmt")){
				_column_list.Add("SuopeiAmt","索赔金额");
			}
			if(!_list.ContainsKey("SuopeiAmt")){
				_list.Add("SuopeiAmt",new CTableColumn("SuopeiAmt","","Decimal",21));
			}

			//23:费用
			_propertycollection.Add(new ParaProperty("Fare",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("Fare")){
				_arraylist.Add("Fare");
			}
			if(!_column_list.ContainsKey("Fare")){
				_column_list.Add("Fare","费用");
			}
			if(!_list.ContainsKey("Fare")){
				_list.Add("Fare",new CTableColumn("Fare","","Decimal",22));
			}

			//25:已拆分金额
			_propertycollection.Add(new ParaProperty("FTMoney",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("FTMoney")){
				_arraylist.Add("FTMoney");
			}
			if(!_column_list.ContainsKey("FTMoney")){
				_column_list.Add("FTMoney","已拆分金额");
			}
			if(!_list.ContainsKey("FTMoney")){
				// Ordinal 23 against a section comment of 25; the ordinals remain consecutive.
				_list.Add("FTMoney",new CTableColumn("FTMoney","","Decimal",23));
			}

			//26:备注
			_propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo")){
				_arraylist.Add("Memo");
			}
			if(!_column_list.ContainsKey("Memo")){
				_column_list.Add("Memo","备注");
			}
			if(!_list.ContainsKey("Memo")){
				_list.Add("Memo",new CTableColumn("Memo","","VarChar",24));
			}

			//27:发票金额
			_propertycollection.Add(new ParaProperty("InvoiceMoney",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("InvoiceMoney")){
				_arraylist.Add("InvoiceMoney");
			}
			if(!_column_list.ContainsKey("InvoiceMoney")){
				_column_list.Add("InvoiceMoney","发票金额");
			}
			if(!_list.ContainsKey("InvoiceMoney")){
				_list.Add("InvoiceMoney",new CTableColumn("InvoiceMoney","","Decimal",25));
			}

			//28:合同金额
			_propertycollection.Add(new ParaProperty("ContractMoney",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("ContractMoney")){
				_arraylist.Add("ContractMoney");
			}
			if(!_column_list.ContainsKey("ContractMoney")){
				_column_list.Add("ContractMoney","合同金额");
			}
			if(!_list.ContainsKey("ContractMoney")){
				_list.Add("ContractMoney",new CTableColumn("ContractMoney","","Decimal",26));
			}

			//29:预收款比例
			_propertycollection.Add(new ParaProperty("PayInRate",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("PayInRate")){
				_arraylist.Add("PayInRate");
			}
			if(!_column_list.ContainsKey("PayInRate")){
				_column_list.Add("PayInRate","预收款比例");
			}
			if(!_list.ContainsKey("PayInRate")){
				_list.Add("PayInRate",new CTableColumn("PayInRate","","Decimal",27));
			}

			//30:预收款金额
			_propertycollection.Add(new ParaProperty("PayInTotalMoney",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("PayInTotalMoney")){
				_arraylist.Add("PayInTotalMoney");
			}
			if(!_column_list.ContainsKey("PayInTotalMoney")){
				_column_list.Add("PayInTotalMoney","预收款金额");
			}
			if(!_list.ContainsKey("PayInTotalMoney")){
				_list.Add("PayInTotalMoney",new CTableColumn("PayInTotalMoney","","Decimal",28));
			}

			//31:剩余金额
			_propertycollection.Add(new ParaProperty("LeftMoney",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("LeftMoney")){
				_arraylist.Add("LeftMoney");
			}
			if(!_column_list.ContainsKey("LeftMoney")){
				_column_list.Add("LeftMoney","剩余金额");
			}
			if(!_list.ContainsKey("LeftMoney")){
				_list.Add("LeftMoney",new CTableColumn("LeftMoney","","Decimal",29));
			}

			//32:客户ID
			_propertycollection.Add(new ParaProperty("ClaimCustID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ClaimCustID")){
				_arraylist.Add("ClaimCustID");
			}
			if(!_column_list.ContainsKey("ClaimCustID")){
				_column_list.Add("ClaimCustID","客户ID");
			}
			if(!_list.ContainsKey("ClaimCustID")){
				_list.Add("ClaimCustID",new CTableColumn("ClaimCustID","","Int",30));
			}

			//33:客户名称
			_propertycollection.Add(new ParaProperty("ClaimCustName",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("ClaimCustName")){
				_arraylist.Add("ClaimCustName");
			}
			if(!_column_list.ContainsKey("ClaimCustName")){
				_column_list.Add("ClaimCustName","客户名称");
			}
			if(!_list.ContainsKey("ClaimCustName")){
				_list.Add("ClaimCustName",new CTableColumn("ClaimCustName","","VarChar",31));
			}

			//34:是否确认
			_propertycollection.Add(new ParaProperty("ClaimStatus",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("ClaimStatus")){
				_arraylist.Add("ClaimStatus");
			}
			if(!_column_list.ContainsKey("ClaimStatus")){
				_column_list.Add("ClaimStatus","是否确认");
			}
			if(!_list.ContainsKey("ClaimStatus")){
				_list.Add("ClaimStatus",new CTableColumn("ClaimStatus","","Char",32));
			}

			//35:认领日期
			_propertycollection.Add(new ParaProperty("ClaimDate",ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("ClaimDate")){
				_arraylist.Add("ClaimDate");
			}
			if(!_column_list.ContainsKey("ClaimDate")){
				_column_list.Add("ClaimDate","认领日期");
			}
			if(!_list.ContainsKey("ClaimDate")){
				// Registered as DateTime in both the ParaProperty and this column, while the
				// property behind it holds a string.
				_list.Add("ClaimDate",new CTableColumn("ClaimDate","","DateTime",33));
			}

			//36:操作员
			_propertycollection.Add(new ParaProperty("ClaimOpCode",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("ClaimOpCode")){
				_arraylist.Add("ClaimOpCode");
			}
			if(!_column_list.ContainsKey("ClaimOpCode")){
				_column_list.Add("ClaimOpCode","操作员");
			}
			if(!_list.ContainsKey("ClaimOpCode")){
				_list.Add("ClaimOpCode",new CTableColumn("ClaimOpCode","","VarChar",34));
			}

			//37:操作员名称
			_propertycollection.Add(new ParaProperty("ClaimOpName",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("ClaimOpName")){
				_arraylist.Add("ClaimOpName");
			}
			if(!_column_list.ContainsKey("ClaimOpName")){
				_column_list.Add("ClaimOpName","操作员名称");
			}
			if(!_list.ContainsKey("ClaimOpName")){
				_list.Add("ClaimOpName",new CTableColumn("ClaimOpName","","VarChar",35));
			}

			//38:业务员
			_propertycollection.Add(new ParaProperty("ClaimCustOpCode",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("ClaimCustOpCode")){
				_arraylist.Add("ClaimCustOpCode");
			}
			if(!_column_list.ContainsKey("ClaimCustOpCode")){
				_column_list.Add("ClaimCustOpCode","业务员");
			}
			if(!_list.ContainsKey("ClaimCustOpCode")){
				_list.Add("ClaimCustOpCode",new CTableColumn("ClaimCustOpCode","","VarChar",36));
			}

			//39:业务员名称
			_propertycollection.Add(new ParaProperty("ClaimCustOpName",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("ClaimCustOpName")){
				_arraylist.Add("ClaimCustOpName");
			}
			if(!_column_list.ContainsKey("ClaimCustOpName")){
				_column_list.Add("ClaimCustOpName","业务员名称");
			}
			if(!_list.ContainsKey("ClaimCustOpName")){
				_list.Add("ClaimCustOpName",new CTableColumn("ClaimCustOpName","","VarChar",37));
			}

			//42:代垫付款ID
			_propertycollection.Add(new ParaProperty("DDPayID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("DDPayID")){
				_arraylist.Add("DDPayID");
			}
			if(!_column_list.ContainsKey("DDPayID")){
				_column_list.Add("DDPayID","代垫付款ID");
			}
			if(!_list.ContainsKey("DDPayID")){
				// Ordinal 38 while the section comment reads 42; the gap in the comments does not
				// appear in the ordinals.
				_list.Add("DDPayID",new CTableColumn("DDPayID","","Int",38));
			}

			//43:原付款单号
			_propertycollection.Add(new ParaProperty("DDPayNo",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("DDPayNo")){
				_arraylist.Add("DDPayNo");
			}
			if(!_column_list.ContainsKey("DDPayNo")){
				_column_list.Add("DDPayNo","原付款单号");
			}
			if(!_list.ContainsKey("DDPayNo")){
				_list.Add("DDPayNo",new CTableColumn("DDPayNo","","VarChar",39));
			}

			//44:冲减代垫金额
			_propertycollection.Add(new ParaProperty("DDLessAmt",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("DDLessAmt")){
				_arraylist.Add("DDLessAmt");
			}
			if(!_column_list.ContainsKey("DDLessAmt")){
				_column_list.Add("DDLessAmt","冲减代垫金额");
			}
			if(!_list.ContainsKey("DDLessAmt")){
				_list.Add("DDLessAmt",new CTableColumn("DDLessAmt","","Decimal",40));
			}

			//45:冲减折代垫金额
			_propertycollection.Add(new ParaProperty("DDTransAmt",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("DDTransAmt")){
				_arraylist.Add("DDTransAmt");
			}
			if(!_column_list.ContainsKey("DDTransAmt")){
				_column_list.Add("DDTransAmt","冲减折代垫金额");
			}
			if(!_list.ContainsKey("DDTransAmt")){
				_list.Add("DDTransAmt",new CTableColumn("DDTransAmt","","Decimal",41));
			}

			//46:委托方
			_propertycollection.Add(new ParaProperty("WTID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("WTID")){
				_arraylist.Add("WTID");
			}
			if(!_column_list.ContainsKey("WTID")){
				_column_list.Add("WTID","委托方");
			}
			if(!_list.ContainsKey("WTID")){
				_list.Add("WTID",new CTableColumn("WTID","","Int",42));
			}

			//47:委托方名称
			_propertycollection.Add(new ParaProperty("WTCustName",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("WTCustName")){
				_arraylist.Add("WTCustName");
			}
			if(!_column_list.ContainsKey("WTCustName")){
				_column_list.Add("WTCustName","委托方名称");
			}
			if(!_list.ContainsKey("WTCustName")){
				_list.Add("WTCustName",new CTableColumn("WTCustName","","VarChar",43));
			}

			//48:部门
			_propertycollection.Add(new ParaProperty("ProOrganizeId",ParameterDirection.Input, SqlDbType.Int));
			//过滤条件
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ProOrganizeId","DictOrganize","Int",44)));
			// Second query filter, with DictOrganize at ordinal 44; the column stored in _list
			// below repeats the same arguments as a separate instance.
			if(!_arraylist.Contains("ProOrganizeId")){
				_arraylist.Add("ProOrganizeId");
			}
			if(!_column_list.ContainsKey("ProOrganizeId")){
				_column_list.Add("ProOrganizeId","部门");
			}
			if(!_list.ContainsKey("ProOrganizeId")){
				_list.Add("ProOrganizeId",new CTableColumn("ProOrganizeId","DictOrganize","Int",44));
			}

			//49:内帐抬头
			_propertycollection.Add(new ParaProperty("InCompanyId",ParameterDirection.Input, SqlDbType.Int));
			//过滤条件
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("InCompanyId","DictCompany","Int",45)));
			// Third query filter, using DictCompany at ordinal 45.
			if(!_arraylist.Contains("InCompanyId")){
				_arraylist.Add("InCompanyId");
			}
			if(!_column_list.ContainsKey("InCompanyId")){
				_column_list.Add("InCompanyId","内帐抬头");
			}
			if(!_list.ContainsKey("InCompanyId")){
				_list.Add("InCompanyId",new CTableColumn("InCompanyId","DictCompany","Int",45));
			}

			//50:外帐抬头
			_propertycollection.Add(new ParaProperty("OutCompanyId",ParameterDirection.Input, SqlDbType.Int));
			//过滤条件
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OutCompanyId","DictCompany","Int",46)));
			// Last query filter and last registration: DictCompany again, at ordinal 46, the
			// highest ordinal in the constructor.
			if(!_arraylist.Contains("OutCompanyId")){
				_arraylist.Add("OutCompanyId");
			}
			if(!_column_list.ContainsKey("OutCompanyId")){
				_column_list.Add("OutCompanyId","外帐抬头");
			}
			if(!_list.ContainsKey("OutCompanyId")){
				_list.Add("OutCompanyId",new CTableColumn("OutCompanyId","DictCompany","Int",46));
			}
		
		}

		/// <summary>
		/// Each call runs the private constructor and returns a new object with its own Hashtables
		/// and ArrayList; this class caches nothing between calls.
		/// </summary>
		public static CPara_180015 Instance()
		{
			// Every property starts from its field default, so callers set values after this
			// returns.
			return new CPara_180015();
		}
		#endregion
	}
}
