/*
 * Holds the values for one record of 60 named fields and registers, for each field, the metadata
 * that the EvlaRa.DataLib base class works with. Each field is a plain get/set property over a
 * private backing field that starts at 0 or an empty string, so nothing is computed or validated
 * here. The private constructor is reached only through the static Instance method. It builds the
 * lookups in one fixed order: a ParaProperty with its ParameterDirection and SqlDbType, the field
 * name in an ordered list, a name-to-label map, and a name-to-CTableColumn map whose ordinals run
 * 1 to 60 in that same order. One field, YSBMoneyKind, is also added to a query collection, and
 * callers set the property values only after Instance returns.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using EvlaRa.DataLib;
namespace PelteVio.Common
{
	/// <summary>
	/// Derives from CParaBase and fills the inherited members _propertycollection, _qurycollection,
	/// _list, _column_list and _arraylist in its constructor. The order of the registration blocks
	/// there, not the order of the property declarations, fixes each field's position in _arraylist
	/// and its CTableColumn ordinal. The two orders happen to match, from EditMode first to
	/// ClaimFee last.
	/// </summary>
	public class CPara_270146: EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Registered as an Int input parameter with ordinal 1. The class stores whatever int is
		/// set and gives no meaning to particular values.
		/// </summary>
		private	int	_EditMode;
		public int EditMode
		{		
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode=value;
			}
		}
		/// <summary>
		/// ID is the only field registered with ParameterDirection.InputOutput, so it is the one
		/// value set up both to be passed in and to be read back through its parameter. Every other
		/// field is registered as Input only.
		/// </summary>
		private	int	_ID;
		public int ID
		{		
			get
			{
				return _ID;
			}
			set
			{
				_ID=value;
			}
		}
		/// <summary>
		/// Like every string field here, this starts as an empty string rather than null, so
		/// reading it before it is set yields "". The setter does no check, so assigning null
		/// stores null.
		/// </summary>
		private	string	_RecGUID="";
		public string RecGUID
		{		
			get
			{
				return _RecGUID;
			}
			set
			{
				_RecGUID=value;
			}
		}
		/// <summary>
		/// From this field on, the label stored in _column_list is the non-English text also used
		/// in the field comment. The first three fields use their own names as labels.
		/// </summary>
		private	int	_ModuleID;//模块号
		public int ModuleID
		{		
			get
			{
				return _ModuleID;
			}
			set
			{
				_ModuleID=value;
			}
		}
		/// <summary>
		/// The name keeps its mixed capitals in every registration. Lookups in _list, _column_list
		/// and _arraylist must use "BIllID" exactly, because a Hashtable built with the default
		/// constructor compares keys case-sensitively.
		/// </summary>
		private	int	_BIllID;//单据ID
		public int BIllID
		{		
			get
			{
				return _BIllID;
			}
			set
			{
				_BIllID=value;
			}
		}
		/// <summary>
		/// Stored as a string and registered as VarChar with ordinal 6. No length limit is applied
		/// by this class or given in its registration.
		/// </summary>
		private	string	_OpCode="";//操作员
		public string OpCode
		{		
			get
			{
				return _OpCode;
			}
			set
			{
				_OpCode=value;
			}
		}
		private	string	_Memo="";//描述
		public string Memo
		{		
			get
			{
				return _Memo;
			}
			set
			{
				_Memo=value;
			}
		}
		/// <summary>
		/// Registered as Char with ordinal 8. The property accepts any string and checks neither
		/// its length nor its allowed values.
		/// </summary>
		private	string	_Status="";//状态
		public string Status
		{		
			get
			{
				return _Status;
			}
			set
			{
				_Status=value;
			}
		}
		/// <summary>
		/// A plain int registered with ordinal 9. Nothing here sorts by it or keeps it unique.
		/// </summary>
		private	int	_SortID;//排序号
		public int SortID
		{		
			get
			{
				return _SortID;
			}
			set
			{
				_SortID=value;
			}
		}
		/// <summary>
		/// ProductSum, ContractFeeSum and ContractAmt are independent stored values, and no
		/// property here adds one to another. Any total must be worked out by the caller before it
		/// is set. For example, setting ProductSum to 100 and ContractFeeSum to 20 leaves
		/// ContractAmt at 0 until the caller assigns it.
		/// </summary>
		private	decimal	_ProductSum;//产品合计
		public decimal ProductSum
		{		
			get
			{
				return _ProductSum;
			}
			set
			{
				_ProductSum=value;
			}
		}
		private	decimal	_ContractFeeSum;//费用合计
		public decimal ContractFeeSum
		{		
			get
			{
				return _ContractFeeSum;
			}
			set
			{
				_ContractFeeSum=value;
			}
		}
		private	decimal	_ContractAmt;//金额总计
		public decimal ContractAmt
		{		
			get
			{
				return _ContractAmt;
			}
			set
			{
				_ContractAmt=value;
			}
		}
		/// <summary>
		/// Stored as a string and registered as Char. The code gives its values no meaning, and
		/// CommRate and CommAmt are neither derived from it nor from each other.
		/// </summary>
		private	string	_CalCommType="";//计算顺序
		public string CalCommType
		{		
			get
			{
				return _CalCommType;
			}
			set
			{
				_CalCommType=value;
			}
		}
		private	decimal	_CommRate;//佣金比例
		public decimal CommRate
		{		
			get
			{
				return _CommRate;
			}
			set
			{
				_CommRate=value;
			}
		}
		private	decimal	_CommAmt;//佣金金额
		public decimal CommAmt
		{		
			get
			{
				return _CommAmt;
			}
			set
			{
				_CommAmt=value;
			}
		}
		/// <summary>
		/// Works like CalCommType but for the discount fields. DiscountRate and DiscountAmt are set
		/// separately and never recomputed from this value or from each other.
		/// </summary>
		private	string	_CalDiscountType="";//计算方式
		public string CalDiscountType
		{		
			get
			{
				return _CalDiscountType;
			}
			set
			{
				_CalDiscountType=value;
			}
		}
		private	decimal	_DiscountRate;//折扣比例
		public decimal DiscountRate
		{		
			get
			{
				return _DiscountRate;
			}
			set
			{
				_DiscountRate=value;
			}
		}
		private	decimal	_DiscountAmt;//折扣金额
		public decimal DiscountAmt
		{		
			get
			{
				return _DiscountAmt;
			}
			set
			{
				_DiscountAmt=value;
			}
		}
		/// <summary>
		/// The four amounts from SeafreightAmt through ForeignOtherFee are registered as Decimal
		/// with ordinals 19 to 22. The class applies no currency conversion to them.
		/// </summary>
		private	decimal	_SeafreightAmt;//海运费(外币)
		public decimal SeafreightAmt
		{		
			get
			{
				return _SeafreightAmt;
			}
			set
			{
				_SeafreightAmt=value;
			}
		}
		private	decimal	_InsuranceAmt;//保险费(外币)
		public decimal InsuranceAmt
		{		
			get
			{
				return _InsuranceAmt;
			}
			set
			{
				_InsuranceAmt=value;
			}
		}
		private	decimal	_ForeignbankFee;//国外银行费用(外币)
		public decimal ForeignbankFee
		{		
			get
			{
				return _ForeignbankFee;
			}
			set
			{
				_ForeignbankFee=value;
			}
		}
		private	decimal	_ForeignOtherFee;//其他外币费用(外币)
		public decimal ForeignOtherFee
		{		
			get
			{
				return _ForeignOtherFee;
			}
			set
			{
				_ForeignOtherFee=value;
			}
		}
		/// <summary>
		/// SRAmt and SRSumAmt are stored side by side with ordinals 23 and 24. SRSumAmt is not
		/// derived from SRAmt here, so any exchange rate must be applied by the caller before
		/// assigning it.
		/// </summary>
		private	decimal	_SRAmt;//收入小计(外币)
		public decimal SRAmt
		{		
			get
			{
				return _SRAmt;
			}
			set
			{
				_SRAmt=value;
			}
		}
		private	decimal	_SRSumAmt;//收入折本位币(RMB)
		public decimal SRSumAmt
		{		
			get
			{
				return _SRSumAmt;
			}
			set
			{
				_SRSumAmt=value;
			}
		}
		/// <summary>
		/// The label registered for this field in _column_list is different text from the field
		/// comment here. Any display driven by _column_list shows the registered label.
		/// </summary>
		private	decimal	_PoAmt;//采购成本
		public decimal PoAmt
		{		
			get
			{
				return _PoAmt;
			}
			set
			{
				_PoAmt=value;
			}
		}
		/// <summary>
		/// As with PoAmt, the label registered in _column_list differs from the field comment text.
		/// The value itself is a plain Decimal with ordinal 26.
		/// </summary>
		private	decimal	_TSamt;//退税
		public decimal TSamt
		{		
			get
			{
				return _TSamt;
			}
			set
			{
				_TSamt=value;
			}
		}
		/// <summary>
		/// Registered with ordinal 27. It is not summed from PoAmt, TSamt or any fee field by this
		/// class.
		/// </summary>
		private	decimal	_CbSumAmt;//成本小计(RMB)
		public decimal CbSumAmt
		{		
			get
			{
				return _CbSumAmt;
			}
			set
			{
				_CbSumAmt=value;
			}
		}
		/// <summary>
		/// The fees from LandfreightFee through OhterFee take ordinals 28 to 37 and are separate
		/// Decimal inputs. Changing one of them does not update FeeSumAmt.
		/// </summary>
		private	decimal	_LandfreightFee;//陆运费
		public decimal LandfreightFee
		{		
			get
			{
				return _LandfreightFee;
			}
			set
			{
				_LandfreightFee=value;
			}
		}
		private	decimal	_FumigationFee;//熏蒸费
		public decimal FumigationFee
		{		
			get
			{
				return _FumigationFee;
			}
			set
			{
				_FumigationFee=value;
			}
		}
		private	decimal	_Stationfee;//场站费
		public decimal Stationfee
		{		
			get
			{
				return _Stationfee;
			}
			set
			{
				_Stationfee=value;
			}
		}
		private	decimal	_Quotalicensefee;//配额许可证费
		public decimal Quotalicensefee
		{		
			get
			{
				return _Quotalicensefee;
			}
			set
			{
				_Quotalicensefee=value;
			}
		}
		private	decimal	_Documentfee;//单证费
		public decimal Documentfee
		{		
			get
			{
				return _Documentfee;
			}
			set
			{
				_Documentfee=value;
			}
		}
		private	decimal	_Inspectionfee;//商检费
		public decimal Inspectionfee
		{		
			get
			{
				return _Inspectionfee;
			}
			set
			{
				_Inspectionfee=value;
			}
		}
		private	decimal	_CustomsFee;//报关费
		public decimal CustomsFee
		{		
			get
			{
				return _CustomsFee;
			}
			set
			{
				_CustomsFee=value;
			}
		}
		private	decimal	_ToolingFee;//模具费
		public decimal ToolingFee
		{		
			get
			{
				return _ToolingFee;
			}
			set
			{
				_ToolingFee=value;
			}
		}
		private	decimal	_BankFee;//银行手续费
		public decimal BankFee
		{		
			get
			{
				return _BankFee;
			}
			set
			{
				_BankFee=value;
			}
		}
		/// <summary>
		/// The spelling OhterFee is the registered name in all four collections. Code that looks
		/// the field up by name must use that exact spelling.
		/// </summary>
		private	decimal	_OhterFee;//其他费用
		public decimal OhterFee
		{		
			get
			{
				return _OhterFee;
			}
			set
			{
				_OhterFee=value;
			}
		}
		/// <summary>
		/// Ordinal 38, stored as set. It is not computed from the fee fields above it.
		/// </summary>
		private	decimal	_FeeSumAmt;//费用小计
		public decimal FeeSumAmt
		{		
			get
			{
				return _FeeSumAmt;
			}
			set
			{
				_FeeSumAmt=value;
			}
		}
		/// <summary>
		/// Pretaxcost, Pretaxswapcost, Aftertaxcost and Aftertaxswapcost take ordinals 39 to 42.
		/// Each keeps the value it is given, and none is calculated from the income, cost, rebate
		/// or fee fields.
		/// </summary>
		private	decimal	_Pretaxcost;//税前成本
		public decimal Pretaxcost
		{		
			get
			{
				return _Pretaxcost;
			}
			set
			{
				_Pretaxcost=value;
			}
		}
		private	decimal	_Pretaxswapcost;//税前换汇成本
		public decimal Pretaxswapcost
		{		
			get
			{
				return _Pretaxswapcost;
			}
			set
			{
				_Pretaxswapcost=value;
			}
		}
		private	decimal	_Aftertaxcost;//税后车成本
		public decimal Aftertaxcost
		{		
			get
			{
				return _Aftertaxcost;
			}
			set
			{
				_Aftertaxcost=value;
			}
		}
		private	decimal	_Aftertaxswapcost;//税后换汇成本
		public decimal Aftertaxswapcost
		{		
			get
			{
				return _Aftertaxswapcost;
			}
			set
			{
				_Aftertaxswapcost=value;
			}
		}
		/// <summary>
		/// ProfitAmt and ProfitRate are registered as separate Decimals with ordinals 43 and 44.
		/// ProfitRate is not computed from ProfitAmt, and this class applies no scale or percentage
		/// convention to either.
		/// </summary>
		private	decimal	_ProfitAmt;//利润
		public decimal ProfitAmt
		{		
			get
			{
				return _ProfitAmt;
			}
			set
			{
				_ProfitAmt=value;
			}
		}
		private	decimal	_ProfitRate;//利润率
		public decimal ProfitRate
		{		
			get
			{
				return _ProfitRate;
			}
			set
			{
				_ProfitRate=value;
			}
		}
		/// <summary>
		/// Ordinal 45, the last of the Decimal summary fields before the commission label and
		/// amount pairs.
		/// </summary>
		private	decimal	_ForeignMorL;//外币盈亏
		public decimal ForeignMorL
		{		
			get
			{
				return _ForeignMorL;
			}
			set
			{
				_ForeignMorL=value;
			}
		}
		/// <summary>
		/// Four label and amount pairs follow, with alternating ordinals 46 to 53. Each label is
		/// registered as VarChar and each amount as Decimal. In _column_list, One and Two are
		/// labelled as entries before commission and Three and Four as entries after commission.
		/// </summary>
		private	string	_CommTitalOne="";//佣前描述1
		public string CommTitalOne
		{		
			get
			{
				return _CommTitalOne;
			}
			set
			{
				_CommTitalOne=value;
			}
		}
		private	decimal	_CommMoneyOne;//佣前金额1
		public decimal CommMoneyOne
		{		
			get
			{
				return _CommMoneyOne;
			}
			set
			{
				_CommMoneyOne=value;
			}
		}
		private	string	_CommTitalTwo="";//佣前描述2
		public string CommTitalTwo
		{		
			get
			{
				return _CommTitalTwo;
			}
			set
			{
				_CommTitalTwo=value;
			}
		}
		private	decimal	_CommMoneyTwo;//佣前金额2
		public decimal CommMoneyTwo
		{		
			get
			{
				return _CommMoneyTwo;
			}
			set
			{
				_CommMoneyTwo=value;
			}
		}
		private	string	_CommTitalThree="";//佣后描述1
		public string CommTitalThree
		{		
			get
			{
				return _CommTitalThree;
			}
			set
			{
				_CommTitalThree=value;
			}
		}
		private	decimal	_CommMoneyThree;//佣后金额1
		public decimal CommMoneyThree
		{		
			get
			{
				return _CommMoneyThree;
			}
			set
			{
				_CommMoneyThree=value;
			}
		}
		private	string	_CommTitalFour="";//佣后描述2
		public string CommTitalFour
		{		
			get
			{
				return _CommTitalFour;
			}
			set
			{
				_CommTitalFour=value;
			}
		}
		private	decimal	_CommMoneyFour;//佣后金额2
		public decimal CommMoneyFour
		{		
			get
			{
				return _CommMoneyFour;
			}
			set
			{
				_CommMoneyFour=value;
			}
		}
		/// <summary>
		/// CommMoneyEDesc and DiscountEDesc are free-text VarChar fields with ordinals 54 and 55.
		/// They are not filled from the rate or amount fields.
		/// </summary>
		private	string	_CommMoneyEDesc="";//佣金说明
		public string CommMoneyEDesc
		{		
			get
			{
				return _CommMoneyEDesc;
			}
			set
			{
				_CommMoneyEDesc=value;
			}
		}
		private	string	_DiscountEDesc="";//折扣说明
		public string DiscountEDesc
		{		
			get
			{
				return _DiscountEDesc;
			}
			set
			{
				_DiscountEDesc=value;
			}
		}
		/// <summary>
		/// Holds an int code rather than a name. It is the only field whose CTableColumn carries a
		/// non-empty second argument, DictCurrency, and the only one also added to the query
		/// collection.
		/// </summary>
		private	int	_YSBMoneyKind;//采购币种
		public int YSBMoneyKind
		{		
			get
			{
				return _YSBMoneyKind;
			}
			set
			{
				_YSBMoneyKind=value;
			}
		}
		/// <summary>
		/// Stored separately from YSBMoneyKind. Nothing here checks that the rate suits the chosen
		/// kind or is non-zero.
		/// </summary>
		private	decimal	_YSBRate;//采购汇率
		public decimal YSBRate
		{		
			get
			{
				return _YSBRate;
			}
			set
			{
				_YSBRate=value;
			}
		}
		/// <summary>
		/// ClaimFeeType, ClaimFeeDesc and ClaimFee take the last three ordinals, 58 to 60. They are
		/// stored as set, with no link between the type code and the amount.
		/// </summary>
		private	int	_ClaimFeeType;//费用类型
		public int ClaimFeeType
		{		
			get
			{
				return _ClaimFeeType;
			}
			set
			{
				_ClaimFeeType=value;
			}
		}
		private	string	_ClaimFeeDesc="";//费用描述
		public string ClaimFeeDesc
		{		
			get
			{
				return _ClaimFeeDesc;
			}
			set
			{
				_ClaimFeeDesc=value;
			}
		}
		private	decimal	_ClaimFee;//费用金额
		public decimal ClaimFee
		{		
			get
			{
				return _ClaimFee;
			}
			set
			{
				_ClaimFee=value;
			}
		}
		/// <summary>
		/// Private, so objects are made only through Instance. It runs the same registration block
		/// once per field, 60 times in all, from EditMode to ClaimFee.
		/// </summary>
		private CPara_270146()
		{
			// The property collection and the query collection come from the static Instance
			// methods of their own types rather than being created here. The three lookups below
			// are created fresh for each object.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// Maps each field name to a CTableColumn that records the name, a second string, the
			// SQL type name as text and a 1-based ordinal. The second string is empty for every
			// field except YSBMoneyKind.
			_list=new Hashtable();
			// Maps each field name to the display label shown for it. The label equals the name
			// only for EditMode, ID and RecGUID.
			_column_list=new Hashtable();
			// Keeps the field names in registration order, so each name's index is one less than
			// its ordinal. For example, EditMode sits at index 0 with ordinal 1, and ClaimFee at
			// index 59 with ordinal 60.
			_arraylist=new ArrayList();
			// Each block adds the ParaProperty first and then fills the three lookups. The
			// ParaProperty add has no duplicate check of its own in this code, unlike the three
			// guarded adds that follow.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			// The Contains and ContainsKey guards keep a repeated name out of the lookups.
			// Hashtable.Add throws ArgumentException on a key that is already present, so an
			// unguarded second block for the same name would throw during construction. With the
			// guards, the first registration of a name wins in all three lookups.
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
				// The SQL type passed here as text matches the SqlDbType given to the ParaProperty
				// for the same field. Nothing in the code ties the two together, so changing a
				// field's type means editing both places.
				_list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}

			// Only this ParaProperty carries the InputOutput direction. The CTableColumn
			// registered for ID records no direction at all.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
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
				_list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}

			// Registered as Char while the property is a plain string. None of these registrations
			// gives a length.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RecGUID", ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("RecGUID"))
			{
				_arraylist.Add("RecGUID");
			}
			if(!_column_list.ContainsKey("RecGUID"))
			{
				_column_list.Add("RecGUID","RecGUID");
			}
			if(!_list.ContainsKey("RecGUID"))
			{
				_list.Add("RecGUID", new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",3));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if(!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","模块号");
			}
			if(!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",4));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BIllID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("BIllID"))
			{
				_arraylist.Add("BIllID");
			}
			if(!_column_list.ContainsKey("BIllID"))
			{
				_column_list.Add("BIllID","单据ID");
			}
			if(!_list.ContainsKey("BIllID"))
			{
				_list.Add("BIllID", new EvlaRa.DataLib.CTableColumn("BIllID","","Int",5));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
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
				_list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",6));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo"))
			{
				_arraylist.Add("Memo");
			}
			if(!_column_list.ContainsKey("Memo"))
			{
				_column_list.Add("Memo","描述");
			}
			if(!_list.ContainsKey("Memo"))
			{
				_list.Add("Memo", new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",7));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			if(!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status","状态");
			}
			if(!_list.ContainsKey("Status"))
			{
				_list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status","","Char",8));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","排序号");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID","","Int",9));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductSum", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("ProductSum"))
			{
				_arraylist.Add("ProductSum");
			}
			if(!_column_list.ContainsKey("ProductSum"))
			{
				_column_list.Add("ProductSum","产品合计");
			}
			if(!_list.ContainsKey("ProductSum"))
			{
				_list.Add("ProductSum", new EvlaRa.DataLib.CTableColumn("ProductSum","","Decimal",10));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractFeeSum", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("ContractFeeSum"))
			{
				_arraylist.Add("ContractFeeSum");
			}
			if(!_column_list.ContainsKey("ContractFeeSum"))
			{
				_column_list.Add("ContractFeeSum","费用合计");
			}
			if(!_list.ContainsKey("ContractFeeSum"))
			{
				_list.Add("ContractFeeSum", new EvlaRa.DataLib.CTableColumn("ContractFeeSum","","Decimal",11));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("ContractAmt"))
			{
				_arraylist.Add("ContractAmt");
			}
			if(!_column_list.ContainsKey("ContractAmt"))
			{
				_column_list.Add("ContractAmt","金额总计");
			}
			if(!_list.ContainsKey("ContractAmt"))
			{
				_list.Add("ContractAmt", new EvlaRa.DataLib.CTableColumn("ContractAmt","","Decimal",12));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CalCommType", ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("CalCommType"))
			{
				_arraylist.Add("CalCommType");
			}
			if(!_column_list.ContainsKey("CalCommType"))
			{
				_column_list.Add("CalCommType","计算顺序");
			}
			if(!_list.ContainsKey("CalCommType"))
			{
				_list.Add("CalCommType", new EvlaRa.DataLib.CTableColumn("CalCommType","","Char",13));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CommRate", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("CommRate"))
			{
				_arraylist.Add("CommRate");
			}
			if(!_column_list.ContainsKey("CommRate"))
			{
				_column_list.Add("CommRate","佣金比例");
			}
			if(!_list.ContainsKey("CommRate"))
			{
				_list.Add("CommRate", new EvlaRa.DataLib.CTableColumn("CommRate","","Decimal",14));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CommAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("CommAmt"))
			{
				_arraylist.Add("CommAmt");
			}
			if(!_column_list.ContainsKey("CommAmt"))
			{
				_column_list.Add("CommAmt","佣金金额");
			}
			if(!_list.ContainsKey("CommAmt"))
			{
				_list.Add("CommAmt", new EvlaRa.DataLib.CTableColumn("CommAmt","","Decimal",15));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CalDiscountType", ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("CalDiscountType"))
			{
				_arraylist.Add("CalDiscountType");
			}
			if(!_column_list.ContainsKey("CalDiscountType"))
			{
				_column_list.Add("CalDiscountType","计算方式");
			}
			if(!_list.ContainsKey("CalDiscountType"))
			{
				_list.Add("CalDiscountType", new EvlaRa.DataLib.CTableColumn("CalDiscountType","","Char",16));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DiscountRate", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("DiscountRate"))
			{
				_arraylist.Add("DiscountRate");
			}
			if(!_column_list.ContainsKey("DiscountRate"))
			{
				_column_list.Add("DiscountRate","折扣比例");
			}
			if(!_list.ContainsKey("DiscountRate"))
			{
				_list.Add("DiscountRate", new EvlaRa.DataLib.CTableColumn("DiscountRate","","Decimal",17));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DiscountAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("DiscountAmt"))
			{
				_arraylist.Add("DiscountAmt");
			}
			if(!_column_list.ContainsKey("DiscountAmt"))
			{
				_column_list.Add("DiscountAmt","折扣金额");
			}
			if(!_list.ContainsKey("DiscountAmt"))
			{
				_list.Add("DiscountAmt", new EvlaRa.DataLib.CTableColumn("DiscountAmt","","Decimal",18));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SeafreightAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("SeafreightAmt"))
			{
				_arraylist.Add("SeafreightAmt");
			}
			if(!_column_list.ContainsKey("SeafreightAmt"))
			{
				_column_list.Add("SeafreightAmt","海运费(外币)");
			}
			if(!_list.ContainsKey("SeafreightAmt"))
			{
				_list.Add("SeafreightAmt", new EvlaRa.DataLib.CTableColumn("SeafreightAmt","","Decimal",19));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InsuranceAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("InsuranceAmt"))
			{
				_arraylist.Add("InsuranceAmt");
			}
			if(!_column_list.ContainsKey("InsuranceAmt"))
			{
				_column_list.Add("InsuranceAmt","保险费(外币)");
			}
			if(!_list.ContainsKey("InsuranceAmt"))
			{
				_list.Add("InsuranceAmt", new EvlaRa.DataLib.CTableColumn("InsuranceAmt","","Decimal",20));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ForeignbankFee", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("ForeignbankFee"))
			{
				_arraylist.Add("ForeignbankFee");
			}
			if(!_column_list.ContainsKey("ForeignbankFee"))
			{
				_column_list.Add("ForeignbankFee","国外银行费用(外币)");
			}
			if(!_list.ContainsKey("ForeignbankFee"))
			{
				_list.Add("ForeignbankFee", new EvlaRa.DataLib.CTableColumn("ForeignbankFee","","Decimal",21));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ForeignOtherFee", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("ForeignOtherFee"))
			{
				_arraylist.Add("ForeignOtherFee");
			}
			if(!_column_list.ContainsKey("ForeignOtherFee"))
			{
				_column_list.Add("ForeignOtherFee","其他外币费用(外币)");
			}
			if(!_list.ContainsKey("ForeignOtherFee"))
			{
				_list.Add("ForeignOtherFee", new EvlaRa.DataLib.CTableColumn("ForeignOtherFee","","Decimal",22));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SRAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("SRAmt"))
			{
				_arraylist.Add("SRAmt");
			}
			if(!_column_list.ContainsKey("SRAmt"))
			{
				_column_list.Add("SRAmt","收入小计(外币)");
			}
			if(!_list.ContainsKey("SRAmt"))
			{
				_list.Add("SRAmt", new EvlaRa.DataLib.CTableColumn("SRAmt","","Decimal",23));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SRSumAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("SRSumAmt"))
			{
				_arraylist.Add("SRSumAmt");
			}
			if(!_column_list.ContainsKey("SRSumAmt"))
			{
				_column_list.Add("SRSumAmt","收入折本位币(RMB)");
			}
			if(!_list.ContainsKey("SRSumAmt"))
			{
				_list.Add("SRSumAmt", new EvlaRa.DataLib.CTableColumn("SRSumAmt","","Decimal",24));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PoAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("PoAmt"))
			{
				_arraylist.Add("PoAmt");
			}
			if(!_column_list.ContainsKey("PoAmt"))
			{
				// This label text differs from the field comment on _PoAmt. Only this registered
				// text reaches _column_list.
				_column_list.Add("PoAmt","明细成本合计");
			}
			if(!_list.ContainsKey("PoAmt"))
			{
				_list.Add("PoAmt", new EvlaRa.DataLib.CTableColumn("PoAmt","","Decimal",25));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TSamt", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("TSamt"))
			{
				_arraylist.Add("TSamt");
			}
			if(!_column_list.ContainsKey("TSamt"))
			{
				// This label text differs from the field comment on _TSamt. Only this registered
				// text reaches _column_list.
				_column_list.Add("TSamt","明细退税合计");
			}
			if(!_list.ContainsKey("TSamt"))
			{
				_list.Add("TSamt", new EvlaRa.DataLib.CTableColumn("TSamt","","Decimal",26));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CbSumAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("CbSumAmt"))
			{
				_arraylist.Add("CbSumAmt");
			}
			if(!_column_list.ContainsKey("CbSumAmt"))
			{
				_column_list.Add("CbSumAmt","成本小计(RMB)");
			}
			if(!_list.ContainsKey("CbSumAmt"))
			{
				_list.Add("CbSumAmt", new EvlaRa.DataLib.CTableColumn("CbSumAmt","","Decimal",27));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LandfreightFee", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("LandfreightFee"))
			{
				_arraylist.Add("LandfreightFee");
			}
			if(!_column_list.ContainsKey("LandfreightFee"))
			{
				_column_list.Add("LandfreightFee","陆运费");
			}
			if(!_list.ContainsKey("LandfreightFee"))
			{
				_list.Add("LandfreightFee", new EvlaRa.DataLib.CTableColumn("LandfreightFee","","Decimal",28));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FumigationFee", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("FumigationFee"))
			{
				_arraylist.Add("FumigationFee");
			}
			if(!_column_list.ContainsKey("FumigationFee"))
			{
				_column_list.Add("FumigationFee","熏蒸费");
			}
			if(!_list.ContainsKey("FumigationFee"))
			{
				_list.Add("FumigationFee", new EvlaRa.DataLib.CTableColumn("FumigationFee","","Decimal",29));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Stationfee", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("Stationfee"))
			{
				_arraylist.Add("Stationfee");
			}
			if(!_column_list.ContainsKey("Stationfee"))
			{
				_column_list.Add("Stationfee","场站费");
			}
			if(!_list.ContainsKey("Stationfee"))
			{
				_list.Add("Stationfee", new EvlaRa.DataLib.CTableColumn("Stationfee","","Decimal",30));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Quotalicensefee", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("Quotalicensefee"))
			{
				_arraylist.Add("Quotalicensefee");
			}
			if(!_column_list.ContainsKey("Quotalicensefee"))
			{
				_column_list.Add("Quotalicensefee","配额许可证费");
			}
			if(!_list.ContainsKey("Quotalicensefee"))
			{
				_list.Add("Quotalicensefee", new EvlaRa.DataLib.CTableColumn("Quotalicensefee","","Decimal",31));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Documentfee", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("Documentfee"))
			{
				_arraylist.Add("Documentfee");
			}
			if(!_column_list.ContainsKey("Documentfee"))
			{
				_column_list.Add("Documentfee","单证费");
			}
			if(!_list.ContainsKey("Documentfee"))
			{
				_list.Add("Documentfee", new EvlaRa.DataLib.CTableColumn("Documentfee","","Decimal",32));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Inspectionfee", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("Inspectionfee"))
			{
				_arraylist.Add("Inspectionfee");
			}
			if(!_column_list.ContainsKey("Inspectionfee"))
			{
				_column_list.Add("Inspectionfee","商检费");
			}
			if(!_list.ContainsKey("Inspectionfee"))
			{
				_list.Add("Inspectionfee", new EvlaRa.DataLib.CTableColumn("Inspectionfee","","Decimal",33));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustomsFee", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("CustomsFee"))
			{
				_arraylist.Add("CustomsFee");
			}
			if(!_column_list.ContainsKey("CustomsFee"))
			{
				_column_list.Add("CustomsFee","报关费");
			}
			if(!_list.ContainsKey("CustomsFee"))
			{
				_list.Add("CustomsFee", new EvlaRa.DataLib.CTableColumn("CustomsFee","","Decimal",34));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ToolingFee", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("ToolingFee"))
			{
				_arraylist.Add("ToolingFee");
			}
			if(!_column_list.ContainsKey("ToolingFee"))
			{
				_column_list.Add("ToolingFee","模具费");
			}
			if(!_list.ContainsKey("ToolingFee"))
			{
				_list.Add("ToolingFee", new EvlaRa.DataLib.CTableColumn("ToolingFee","","Decimal",35));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BankFee", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("BankFee"))
			{
				_arraylist.Add("BankFee");
			}
			if(!_column_list.ContainsKey("BankFee"))
			{
				_column_list.Add("BankFee","银行手续费");
			}
			if(!_list.ContainsKey("BankFee"))
			{
				_list.Add("BankFee", new EvlaRa.DataLib.CTableColumn("BankFee","","Decimal",36));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OhterFee", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("OhterFee"))
			{
				_arraylist.Add("OhterFee");
			}
			if(!_column_list.ContainsKey("OhterFee"))
			{
				_column_list.Add("OhterFee","其他费用");
			}
			if(!_list.ContainsKey("OhterFee"))
			{
				_list.Add("OhterFee", new EvlaRa.DataLib.CTableColumn("OhterFee","","Decimal",37));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FeeSumAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("FeeSumAmt"))
			{
				_arraylist.Add("FeeSumAmt");
			}
			if(!_column_list.ContainsKey("FeeSumAmt"))
			{
				_column_list.Add("FeeSumAmt","费用小计");
			}
			if(!_list.ContainsKey("FeeSumAmt"))
			{
				_list.Add("FeeSumAmt", new EvlaRa.DataLib.CTableColumn("FeeSumAmt","","Decimal",38));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Pretaxcost", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("Pretaxcost"))
			{
				_arraylist.Add("Pretaxcost");
			}
			if(!_column_list.ContainsKey("Pretaxcost"))
			{
				_column_list.Add("Pretaxcost","税前成本");
			}
			if(!_list.ContainsKey("Pretaxcost"))
			{
				_list.Add("Pretaxcost", new EvlaRa.DataLib.CTableColumn("Pretaxcost","","Decimal",39));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Pretaxswapcost", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("Pretaxswapcost"))
			{
				_arraylist.Add("Pretaxswapcost");
			}
			if(!_column_list.ContainsKey("Pretaxswapcost"))
			{
				_column_list.Add("Pretaxswapcost","税前换汇成本");
			}
			if(!_list.ContainsKey("Pretaxswapcost"))
			{
				_list.Add("Pretaxswapcost", new EvlaRa.DataLib.CTableColumn("Pretaxswapcost","","Decimal",40));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Aftertaxcost", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("Aftertaxcost"))
			{
				_arraylist.Add("Aftertaxcost");
			}
			if(!_column_list.ContainsKey("Aftertaxcost"))
			{
				_column_list.Add("Aftertaxcost","税后车成本");
			}
			if(!_list.ContainsKey("Aftertaxcost"))
			{
				_list.Add("Aftertaxcost", new EvlaRa.DataLib.CTableColumn("Aftertaxcost","","Decimal",41));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Aftertaxswapcost", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("Aftertaxswapcost"))
			{
				_arraylist.Add("Aftertaxswapcost");
			}
			if(!_column_list.ContainsKey("Aftertaxswapcost"))
			{
				_column_list.Add("Aftertaxswapcost","税后换汇成本");
			}
			if(!_list.ContainsKey("Aftertaxswapcost"))
			{
				_list.Add("Aftertaxswapcost", new EvlaRa.DataLib.CTableColumn("Aftertaxswapcost","","Decimal",42));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProfitAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("ProfitAmt"))
			{
				_arraylist.Add("ProfitAmt");
			}
			if(!_column_list.ContainsKey("ProfitAmt"))
			{
				_column_list.Add("ProfitAmt","利润");
			}
			if(!_list.ContainsKey("ProfitAmt"))
			{
				_list.Add("ProfitAmt", new EvlaRa.DataLib.CTableColumn("ProfitAmt","","Decimal",43));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProfitRate", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("ProfitRate"))
			{
				_arraylist.Add("ProfitRate");
			}
			if(!_column_list.ContainsKey("ProfitRate"))
			{
				_column_list.Add("ProfitRate","利润率");
			}
			if(!_list.ContainsKey("ProfitRate"))
			{
				_list.Add("ProfitRate", new EvlaRa.DataLib.CTableColumn("ProfitRate","","Decimal",44));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ForeignMorL", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("ForeignMorL"))
			{
				_arraylist.Add("ForeignMorL");
			}
			if(!_column_list.ContainsKey("ForeignMorL"))
			{
				_column_list.Add("ForeignMorL","外币盈亏");
			}
			if(!_list.ContainsKey("ForeignMorL"))
			{
				_list.Add("ForeignMorL", new EvlaRa.DataLib.CTableColumn("ForeignMorL","","Decimal",45));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CommTitalOne", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("CommTitalOne"))
			{
				_arraylist.Add("CommTitalOne");
			}
			if(!_column_list.ContainsKey("CommTitalOne"))
			{
				_column_list.Add("CommTitalOne","佣前描述1");
			}
			if(!_list.ContainsKey("CommTitalOne"))
			{
				_list.Add("CommTitalOne", new EvlaRa.DataLib.CTableColumn("CommTitalOne","","VarChar",46));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CommMoneyOne", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("CommMoneyOne"))
			{
				_arraylist.Add("CommMoneyOne");
			}
			if(!_column_list.ContainsKey("CommMoneyOne"))
			{
				_column_list.Add("CommMoneyOne","佣前金额1");
			}
			if(!_list.ContainsKey("CommMoneyOne"))
			{
				_list.Add("CommMoneyOne", new EvlaRa.DataLib.CTableColumn("CommMoneyOne","","Decimal",47));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CommTitalTwo", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("CommTitalTwo"))
			{
				_arraylist.Add("CommTitalTwo");
			}
			if(!_column_list.ContainsKey("CommTitalTwo"))
			{
				_column_list.Add("CommTitalTwo","佣前描述2");
			}
			if(!_list.ContainsKey("CommTitalTwo"))
			{
				_list.Add("CommTitalTwo", new EvlaRa.DataLib.CTableColumn("CommTitalTwo","","VarChar",48));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CommMoneyTwo", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("CommMoneyTwo"))
			{
				_arraylist.Add("CommMoneyTwo");
			}
			if(!_column_list.ContainsKey("CommMoneyTwo"))
			{
				_column_list.Add("CommMoneyTwo","佣前金额2");
			}
			if(!_list.ContainsKey("CommMoneyTwo"))
			{
				_list.Add("CommMoneyTwo", new EvlaRa.DataLib.CTableColumn("CommMoneyTwo","","Decimal",49));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CommTitalThree", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("CommTitalThree"))
			{
				_arraylist.Add("CommTitalThree");
			}
			if(!_column_list.ContainsKey("CommTitalThree"))
			{
				_column_list.Add("CommTitalThree","佣后描述1");
			}
			if(!_list.ContainsKey("CommTitalThree"))
			{
				_list.Add("CommTitalThree", new EvlaRa.DataLib.CTableColumn("CommTitalThree","","VarChar",50));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CommMoneyThree", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("CommMoneyThree"))
			{
				_arraylist.Add("CommMoneyThree");
			}
			if(!_column_list.ContainsKey("CommMoneyThree"))
			{
				_column_list.Add("CommMoneyThree","佣后金额1");
			}
			if(!_list.ContainsKey("CommMoneyThree"))
			{
				_list.Add("CommMoneyThree", new EvlaRa.DataLib.CTableColumn("CommMoneyThree","","Decimal",51));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CommTitalFour", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("CommTitalFour"))
			{
				_arraylist.Add("CommTitalFour");
			}
			if(!_column_list.ContainsKey("CommTitalFour"))
			{
				_column_list.Add("CommTitalFour","佣后描述2");
			}
			if(!_list.ContainsKey("CommTitalFour"))
			{
				_list.Add("CommTitalFour", new EvlaRa.DataLib.CTableColumn("CommTitalFour","","VarChar",52));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CommMoneyFour", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("CommMoneyFour"))
			{
				_arraylist.Add("CommMoneyFour");
			}
			if(!_column_list.ContainsKey("CommMoneyFour"))
			{
				_column_list.Add("CommMoneyFour","佣后金额2");
			}
			if(!_list.ContainsKey("CommMoneyFour"))
			{
				_list.Add("CommMoneyFour", new EvlaRa.DataLib.CTableColumn("CommMoneyFour","","Decimal",53));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CommMoneyEDesc", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("CommMoneyEDesc"))
			{
				_arraylist.Add("CommMoneyEDesc");
			}
			if(!_column_list.ContainsKey("CommMoneyEDesc"))
			{
				_column_list.Add("CommMoneyEDesc","佣金说明");
			}
			if(!_list.ContainsKey("CommMoneyEDesc"))
			{
				_list.Add("CommMoneyEDesc", new EvlaRa.DataLib.CTableColumn("CommMoneyEDesc","","VarChar",54));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DiscountEDesc", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("DiscountEDesc"))
			{
				_arraylist.Add("DiscountEDesc");
			}
			if(!_column_list.ContainsKey("DiscountEDesc"))
			{
				_column_list.Add("DiscountEDesc","折扣说明");
			}
			if(!_list.ContainsKey("DiscountEDesc"))
			{
				_list.Add("DiscountEDesc", new EvlaRa.DataLib.CTableColumn("DiscountEDesc","","VarChar",55));
			}

			// The one block with an extra step: it registers with _qurycollection before filling
			// the three lookups. The CTableColumn passed to the query collection and the one
			// stored in _list are two separate objects built from the same arguments, both with
			// ordinal 56.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("YSBMoneyKind", ParameterDirection.Input, SqlDbType.Int));
			// Wraps the column through CQueryShowPara.Instance before adding it. Renumbering or
			// renaming this field means updating both this call and the _list entry so the two
			// keep matching.
			_qurycollection.Add(CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("YSBMoneyKind","DictCurrency","Int",56)));

			if(!_arraylist.Contains("YSBMoneyKind"))
			{
				_arraylist.Add("YSBMoneyKind");
			}
			if(!_column_list.ContainsKey("YSBMoneyKind"))
			{
				_column_list.Add("YSBMoneyKind","采购币种");
			}
			if(!_list.ContainsKey("YSBMoneyKind"))
			{
				_list.Add("YSBMoneyKind", new EvlaRa.DataLib.CTableColumn("YSBMoneyKind","DictCurrency","Int",56));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("YSBRate", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("YSBRate"))
			{
				_arraylist.Add("YSBRate");
			}
			if(!_column_list.ContainsKey("YSBRate"))
			{
				_column_list.Add("YSBRate","采购汇率");
			}
			if(!_list.ContainsKey("YSBRate"))
			{
				_list.Add("YSBRate", new EvlaRa.DataLib.CTableColumn("YSBRate","","Decimal",57));
			}

			// Registered as Int with ordinal 58. The class accepts any int and attaches no
			// description to it.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ClaimFeeType", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ClaimFeeType"))
			{
				_arraylist.Add("ClaimFeeType");
			}
			if(!_column_list.ContainsKey("ClaimFeeType"))
			{
				_column_list.Add("ClaimFeeType","费用类型");
			}
			if(!_list.ContainsKey("ClaimFeeType"))
			{
				_list.Add("ClaimFeeType", new EvlaRa.DataLib.CTableColumn("ClaimFeeType","","Int",58));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ClaimFeeDesc", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("ClaimFeeDesc"))
			{
				_arraylist.Add("ClaimFeeDesc");
			}
			if(!_column_list.ContainsKey("ClaimFeeDesc"))
			{
				_column_list.Add("ClaimFeeDesc","费用描述");
			}
			if(!_list.ContainsKey("ClaimFeeDesc"))
			{
				_list.Add("ClaimFeeDesc", new EvlaRa.DataLib.CTableColumn("ClaimFeeDesc","","VarChar",59));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ClaimFee", ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("ClaimFee"))
			{
				_arraylist.Add("ClaimFee");
			}
			if(!_column_list.ContainsKey("ClaimFee"))
			{
				_column_list.Add("ClaimFee","费用金额");
			}
			if(!_list.ContainsKey("ClaimFee"))
			{
				// Ordinal 60 is the last. A field added after this block would take ordinal 61,
				// and its name would land at _arraylist index 60.
				_list.Add("ClaimFee", new EvlaRa.DataLib.CTableColumn("ClaimFee","","Decimal",60));
			}
		}
		/// <summary>
		/// Returns a new object on every call, so each caller gets its own property values and its
		/// own _list, _column_list and _arraylist. Every value starts at 0 or "", and the
		/// ParaProperty entries are added again for each new object.
		/// </summary>
		public static CPara_270146 Instance()
		{
			return new CPara_270146();
		}
	}
}
