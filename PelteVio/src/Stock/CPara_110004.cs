/*
 * Holds one set of values and the matching parameter metadata that are passed to the
 * EvlaRa.DataLib layer. Each value lives in a private field behind a plain get/set property. The
 * private constructor fills five collections that the instance carries. For each of 57 parameter
 * names it adds a ParaProperty with a direction and SQL type, appends the name to an ordered list,
 * maps the name to a display label, and maps it to a CTableColumn with a dictionary name, type
 * name and ordinal. Callers can only get an instance from Instance(), so the registration has
 * always run before any property is set.
 */
namespace PelteVio.Stock
{
	/// <summary>
	/// Derives from CParaBase. The class is not partial and declares none of _propertycollection,
	/// _qurycollection, _list, _column_list or _arraylist, so those members come from the base
	/// type. The constructor fills them; the properties never touch them.
	/// </summary>
	public class CPara_110004 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Values a caller sets on the properties below stay in these fields. The constructor
		/// records only names, directions and types, not values. Whatever later reads the values
		/// pairs them with the registered names, so each property name here matches the string
		/// registered for it.
		/// </summary>
		private int _EditMode;
/// <summary>
/// ID is one of only two parameters registered with ParameterDirection.InputOutput; __StockNo is
/// the other. Its value is sent in and may also be read back after the call.
/// </summary>
private int _ID;
private int _ParentID;
private int _CustID;
/// <summary>
/// String fields start as "" rather than null, so a freshly created instance carries empty text for
/// every string parameter until a caller assigns one.
/// </summary>
private string _CustName = "";
private string _StockNo = "";
private int _SaleContractID;
private int _StockType;
private string _StockTypeDtValue = "";
private string _Linker = "";
/// <summary>
/// SignDate, DeliverDate, CreateTime and EditTime are held as text even though the constructor
/// registers them as SqlDbType.DateTime. Until a caller sets them, each carries the literal
/// "1999-1-1". No parsing or format check happens here, so any string a caller assigns is stored as
/// given.
/// </summary>
private string _SignDate = "1999-1-1";
private int _CompanyID;
private string _DeliverDate = "1999-1-1";
private string _Address = "";
private string _TrackOpCode = "";
private string _TrackOpName = "";
private int _MoneyKind;
/// <summary>
/// Decimal and int fields start at 0 by language default. A parameter that is never set therefore
/// goes out as zero, not as a missing value.
/// </summary>
private decimal _RMBRate;
private decimal _USDRate;
/// <summary>
/// TotalPrice, EarnestRate and EarnestMoney are stored independently. Setting the rate or the total
/// does not recompute the money amount anywhere in this class, so a caller that changes one must
/// set the others itself if they have to agree.
/// </summary>
private decimal _TotalPrice;
private decimal _EarnestRate;
private decimal _EarnestMoney;
private string _OpCode = "";
private string _OpName = "";
private string _Memo = "";
private string _CustOpCode = "";
private string _CustOpName = "";
private int _SortID;
/// <summary>
/// Status, ApproveStatus and ExecStatus are string fields, but they are registered as
/// SqlDbType.Char. Their length is not limited here, so any text assigned is kept in full on this
/// object.
/// </summary>
private string _Status = "";
private string _CreateTime = "1999-1-1";
private string _EditTime = "1999-1-1";
private int _StockID;
private int _BoxID;
private int _ImportTypeID;
private int _BillType;
private int _BillID;
private string _BillList = "";
private string _DefaultScheme = "";
/// <summary>
/// InvoiceStatus, IsAutoNo and PickupByCash are the only char-typed fields, and each defaults to
/// the character '0'. They are registered as SqlDbType.Char with the type name "Char" in their
/// CTableColumn entries.
/// </summary>
private char _InvoiceStatus = '0';
private int _ChTimes;
private int _ApproveFlowID;
private int _ApproveLevel;
private string _ApproveStatus = "";
private string _ExecStatus = "";
private int _LineColor;
private string _CustOpCodeName = "";
/// <summary>
/// IsAutoNo defaults to '0' like the other char fields; the constructor registers it at ordinal 48.
/// </summary>
private char _IsAutoNo = '0';
private int _FBankId;
private string _TransOpCode = "";
private int _ForceHideTree;
/// <summary>
/// The field name has three leading underscores and backs the property __StockNo, which has two.
/// That parameter is registered as InputOutput under the two-underscore name, separately from
/// StockNo.
/// </summary>
private string ___StockNo = "";
private int _OneOfTaskIDs;
private int _WTID;
private string _WTCustName = "";
private char _PickupByCash = '0';
/// <summary>
/// Every property below is a straight pass-through to its field. There is no validation, range
/// check or change notification, so setting a string property to null stores null and replaces the
/// "" default.
/// </summary>
private int _ImportKindID    ;        public int EditMode
        {
            get
            {
                return this._EditMode;
            }
            set
            {
                 this._EditMode = value;
            }
        }
        
        /// <summary>
        /// ID is read and written like every other property. Its InputOutput direction lives only
        /// in the ParaProperty added by the constructor, not in this accessor.
        /// </summary>
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                 this._ID = value;
            }
        }
        
        public int ParentID
        {
            get
            {
                return this._ParentID;
            }
            set
            {
                 this._ParentID = value;
            }
        }
        
        public int CustID
        {
            get
            {
                return this._CustID;
            }
            set
            {
                 this._CustID = value;
            }
        }
        
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                 this._CustName = value;
            }
        }
        
        public string StockNo
        {
            get
            {
                return this._StockNo;
            }
            set
            {
                 this._StockNo = value;
            }
        }
        
        public int SaleContractID
        {
            get
            {
                return this._SaleContractID;
            }
            set
            {
                 this._SaleContractID = value;
            }
        }
        
        public int StockType
        {
            get
            {
                return this._StockType;
            }
            set
            {
                 this._StockType = value;
            }
        }
        
        public string StockTypeDtValue
        {
            get
            {
                return this._StockTypeDtValue;
            }
            set
            {
                 this._StockTypeDtValue = value;
            }
        }
        
        public string Linker
        {
            get
            {
                return this._Linker;
            }
            set
            {
                 this._Linker = value;
            }
        }
        
        /// <summary>
        /// SignDate accepts any string and returns it unchanged; the DateTime typing exists only in
        /// the registered metadata.
        /// </summary>
        public string SignDate
        {
            get
            {
                return this._SignDate;
            }
            set
            {
                 this._SignDate = value;
            }
        }
        
        public int CompanyID
        {
            get
            {
                return this._CompanyID;
            }
            set
            {
                 this._CompanyID = value;
            }
        }
        
        /// <summary>
        /// DeliverDate has the same "1999-1-1" text default and the same DateTime registration as
        /// SignDate.
        /// </summary>
        public string DeliverDate
        {
            get
            {
                return this._DeliverDate;
            }
            set
            {
                 this._DeliverDate = value;
            }
        }
        
        public string Address
        {
            get
            {
                return this._Address;
            }
            set
            {
                 this._Address = value;
            }
        }
        
        public string TrackOpCode
        {
            get
            {
                return this._TrackOpCode;
            }
            set
            {
                 this._TrackOpCode = value;
            }
        }
        
        public string TrackOpName
        {
            get
            {
                return this._TrackOpName;
            }
            set
            {
                 this._TrackOpName = value;
            }
        }
        
        /// <summary>
        /// MoneyKind is one of four parameters that also get a query entry, tied to the dictionary
        /// name "DictCurrency". The property itself stores only the int.
        /// </summary>
        public int MoneyKind
        {
            get
            {
                return this._MoneyKind;
            }
            set
            {
                 this._MoneyKind = value;
            }
        }
        
        public decimal RMBRate
        {
            get
            {
                return this._RMBRate;
            }
            set
            {
                 this._RMBRate = value;
            }
        }
        
        public decimal USDRate
        {
            get
            {
                return this._USDRate;
            }
            set
            {
                 this._USDRate = value;
            }
        }
        
        /// <summary>
        /// TotalPrice is an ordinary decimal with no link to the rate fields, as noted at its
        /// field.
        /// </summary>
        public decimal TotalPrice
        {
            get
            {
                return this._TotalPrice;
            }
            set
            {
                 this._TotalPrice = value;
            }
        }
        
        public decimal EarnestRate
        {
            get
            {
                return this._EarnestRate;
            }
            set
            {
                 this._EarnestRate = value;
            }
        }
        
        public decimal EarnestMoney
        {
            get
            {
                return this._EarnestMoney;
            }
            set
            {
                 this._EarnestMoney = value;
            }
        }
        
        public string OpCode
        {
            get
            {
                return this._OpCode;
            }
            set
            {
                 this._OpCode = value;
            }
        }
        
        public string OpName
        {
            get
            {
                return this._OpName;
            }
            set
            {
                 this._OpName = value;
            }
        }
        
        public string Memo
        {
            get
            {
                return this._Memo;
            }
            set
            {
                 this._Memo = value;
            }
        }
        
        public string CustOpCode
        {
            get
            {
                return this._CustOpCode;
            }
            set
            {
                 this._CustOpCode = value;
            }
        }
        
        public string CustOpName
        {
            get
            {
                return this._CustOpName;
            }
            set
            {
                 this._CustOpName = value;
            }
        }
        
        public int SortID
        {
            get
            {
                return this._SortID;
            }
            set
            {
                 this._SortID = value;
            }
        }
        
        /// <summary>
        /// Status returns whatever string was last assigned. A value longer than one character is
        /// not trimmed here even though the registration uses SqlDbType.Char.
        /// </summary>
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                 this._Status = value;
            }
        }
        
        /// <summary>
        /// CreateTime and EditTime hold text with the same "1999-1-1" default as the other date
        /// fields. Nothing in this class stamps the current time into them.
        /// </summary>
        public string CreateTime
        {
            get
            {
                return this._CreateTime;
            }
            set
            {
                 this._CreateTime = value;
            }
        }
        
        public string EditTime
        {
            get
            {
                return this._EditTime;
            }
            set
            {
                 this._EditTime = value;
            }
        }
        
        public int StockID
        {
            get
            {
                return this._StockID;
            }
            set
            {
                 this._StockID = value;
            }
        }
        
        public int BoxID
        {
            get
            {
                return this._BoxID;
            }
            set
            {
                 this._BoxID = value;
            }
        }
        
        public int ImportTypeID
        {
            get
            {
                return this._ImportTypeID;
            }
            set
            {
                 this._ImportTypeID = value;
            }
        }
        
        public int BillType
        {
            get
            {
                return this._BillType;
            }
            set
            {
                 this._BillType = value;
            }
        }
        
        public int BillID
        {
            get
            {
                return this._BillID;
            }
            set
            {
                 this._BillID = value;
            }
        }
        
        public string BillList
        {
            get
            {
                return this._BillList;
            }
            set
            {
                 this._BillList = value;
            }
        }
        
        public string DefaultScheme
        {
            get
            {
                return this._DefaultScheme;
            }
            set
            {
                 this._DefaultScheme = value;
            }
        }
        
        /// <summary>
        /// InvoiceStatus is a char, so unlike the string status properties it always holds exactly
        /// one character and can never be null.
        /// </summary>
        public char InvoiceStatus
        {
            get
            {
                return this._InvoiceStatus;
            }
            set
            {
                 this._InvoiceStatus = value;
            }
        }
        
        public int ChTimes
        {
            get
            {
                return this._ChTimes;
            }
            set
            {
                 this._ChTimes = value;
            }
        }
        
        public int ApproveFlowID
        {
            get
            {
                return this._ApproveFlowID;
            }
            set
            {
                 this._ApproveFlowID = value;
            }
        }
        
        public int ApproveLevel
        {
            get
            {
                return this._ApproveLevel;
            }
            set
            {
                 this._ApproveLevel = value;
            }
        }
        
        public string ApproveStatus
        {
            get
            {
                return this._ApproveStatus;
            }
            set
            {
                 this._ApproveStatus = value;
            }
        }
        
        public string ExecStatus
        {
            get
            {
                return this._ExecStatus;
            }
            set
            {
                 this._ExecStatus = value;
            }
        }
        
        public int LineColor
        {
            get
            {
                return this._LineColor;
            }
            set
            {
                 this._LineColor = value;
            }
        }
        
        public string CustOpCodeName
        {
            get
            {
                return this._CustOpCodeName;
            }
            set
            {
                 this._CustOpCodeName = value;
            }
        }
        
        /// <summary>
        /// IsAutoNo is a single char defaulting to '0'; no other value is checked or mapped here.
        /// </summary>
        public char IsAutoNo
        {
            get
            {
                return this._IsAutoNo;
            }
            set
            {
                 this._IsAutoNo = value;
            }
        }
        
        public int FBankId
        {
            get
            {
                return this._FBankId;
            }
            set
            {
                 this._FBankId = value;
            }
        }
        
        public string TransOpCode
        {
            get
            {
                return this._TransOpCode;
            }
            set
            {
                 this._TransOpCode = value;
            }
        }
        
        public int ForceHideTree
        {
            get
            {
                return this._ForceHideTree;
            }
            set
            {
                 this._ForceHideTree = value;
            }
        }
        
        /// <summary>
        /// The property name __StockNo (two underscores) is the exact string registered in the
        /// constructor, so renaming it would break the pairing with its metadata entry.
        /// </summary>
        public string __StockNo
        {
            get
            {
                return this.___StockNo;
            }
            set
            {
                 this.___StockNo = value;
            }
        }
        
        public int OneOfTaskIDs
        {
            get
            {
                return this._OneOfTaskIDs;
            }
            set
            {
                 this._OneOfTaskIDs = value;
            }
        }
        
        public int WTID
        {
            get
            {
                return this._WTID;
            }
            set
            {
                 this._WTID = value;
            }
        }
        
        public string WTCustName
        {
            get
            {
                return this._WTCustName;
            }
            set
            {
                 this._WTCustName = value;
            }
        }
        
        /// <summary>
        /// PickupByCash is a single char defaulting to '0' and is registered as Char at ordinal 56.
        /// </summary>
        public char PickupByCash
        {
            get
            {
                return this._PickupByCash;
            }
            set
            {
                 this._PickupByCash = value;
            }
        }
        
        /// <summary>
        /// ImportKindID is the last property and pairs with the last registration, ordinal 57.
        /// </summary>
        public int ImportKindID
        {
            get
            {
                return this._ImportKindID;
            }
            set
            {
                 this._ImportKindID = value;
            }
        }
        
		#region // ReSharper disable InconsistentNaming

		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_110004()
		{
			// Every registration block below dereferences these five members, so these assignments
			// must run before any of them. _propertycollection and _qurycollection come from the
			// library's Instance() factories. The other three are created empty here.
			this._propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			this._qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list maps each parameter name to a CTableColumn holding the name, a dictionary
			// name, a type name and a 1-based ordinal.
			this._list = new System.Collections.Hashtable();
			// _column_list maps each parameter name to the label shown for it. Because it is keyed
			// by name, several names may share one label without conflict.
			this._column_list = new System.Collections.Hashtable();
			// _arraylist keeps the names in registration order, because ArrayList preserves
			// insertion order. That order runs 1 to 57, the same as the ordinals passed to
			// CTableColumn.
			this._arraylist = new System.Collections.ArrayList();

			///构造基本结构
			///1.增加参数属性-----编辑模式
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
// Each parameter is registered in the same steps: an unconditional ParaProperty add, then three
// guarded adds into _arraylist, _column_list and _list. The three target collections start empty
// and each name appears once, so every guard finds the name absent. A repeated name would be
// skipped in these three but still added twice to _propertycollection.
if(!_arraylist.Contains("EditMode"))
			{
				this._arraylist.Add("EditMode");
			}
			// The ContainsKey check comes before Hashtable.Add because Add throws
			// ArgumentException when the key already exists.
			if(!_column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// CTableColumn takes the name, a dictionary name ("" when the parameter is not
				// dictionary-backed), the SQL type as text, and the ordinal. For EditMode these
				// are "EditMode", "", "Int" and 1.
				this._list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			///1.增加参数属性-----记录ID
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
// ID was just registered with ParameterDirection.InputOutput, the first of two such entries. Its
// label is its own name, as for EditMode and __StockNo.
if(!_arraylist.Contains("ID"))
			{
				this._arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				this._column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				this._list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}
			///1.增加参数属性-----上级ID
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParentID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// From here on some blocks use the unbraced form; it has the same effect as the braced
			// blocks, with one add per guard.
			if (!this._arraylist.Contains("ParentID"))
			    this._arraylist.Add("ParentID");
			// ParentID is the first entry whose label differs from its name. Labels are display
			// text only and do not affect keys.
			if (!this._column_list.ContainsKey("ParentID"))
			    this._column_list.Add("ParentID","上级ID");
			if (!this._list.ContainsKey("ParentID"))
			    this._list.Add("ParentID",new EvlaRa.DataLib.CTableColumn("ParentID","","Int",3));
			///1.增加参数属性-----厂商ID
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("CustID"))
			    this._arraylist.Add("CustID");
			if (!this._column_list.ContainsKey("CustID"))
			    this._column_list.Add("CustID","厂商ID");
			if (!this._list.ContainsKey("CustID"))
			    this._list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",4));
			///1.增加参数属性-----厂商名称
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("CustName"))
			    this._arraylist.Add("CustName");
			if (!this._column_list.ContainsKey("CustName"))
			    this._column_list.Add("CustName","厂商名称");
			if (!this._list.ContainsKey("CustName"))
			    this._list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",5));
			///1.增加参数属性-----采购合同号
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// StockNo is registered as a plain Input VarChar at ordinal 6. The InputOutput entry
			// is the separate __StockNo at ordinal 52.
			if (!this._arraylist.Contains("StockNo"))
			    this._arraylist.Add("StockNo");
			if (!this._column_list.ContainsKey("StockNo"))
			    this._column_list.Add("StockNo","采购合同号");
			if (!this._list.ContainsKey("StockNo"))
			    this._list.Add("StockNo",new EvlaRa.DataLib.CTableColumn("StockNo","","VarChar",6));
			///1.增加参数属性-----销售合同ID
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SaleContractID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("SaleContractID"))
			    this._arraylist.Add("SaleContractID");
			if (!this._column_list.ContainsKey("SaleContractID"))
			    this._column_list.Add("SaleContractID","销售合同ID");
			if (!this._list.ContainsKey("SaleContractID"))
			    this._list.Add("SaleContractID",new EvlaRa.DataLib.CTableColumn("SaleContractID","","Int",7));
			///1.增加参数属性-----合同类型
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// StockType is one of exactly four parameters that also get a query entry; the others
			// are StockTypeDtValue, CompanyID and MoneyKind. This add is not guarded. Its
			// CTableColumn repeats the values used in _list ("DictGoodType", "Int", 8), so
			// changing one means changing both.
			this._qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("StockType","DictGoodType","Int",8)));
if(!_arraylist.Contains("StockType"))
			{
				this._arraylist.Add("StockType");
			}
			if(!_column_list.ContainsKey("StockType"))
			{
				this._column_list.Add("StockType","合同类型");
			}
			if(!_list.ContainsKey("StockType"))
			{
				// The same dictionary name and ordinal 8 as the query entry above. The two
				// CTableColumn objects are separate instances built from identical arguments.
				this._list.Add("StockType",new EvlaRa.DataLib.CTableColumn("StockType","DictGoodType","Int",8));
			}
			///1.增加参数属性-----合同细类
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockTypeDtValue",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// StockTypeDtValue gets a query entry tied to "DictGoodTypeDt" with type "VarChar" and
			// ordinal 9, the same values given to its _list entry below.
			this._qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("StockTypeDtValue","DictGoodTypeDt","VarChar",9)));
if(!_arraylist.Contains("StockTypeDtValue"))
			{
				this._arraylist.Add("StockTypeDtValue");
			}
			if(!_column_list.ContainsKey("StockTypeDtValue"))
			{
				this._column_list.Add("StockTypeDtValue","合同细类");
			}
			if(!_list.ContainsKey("StockTypeDtValue"))
			{
				this._list.Add("StockTypeDtValue",new EvlaRa.DataLib.CTableColumn("StockTypeDtValue","DictGoodTypeDt","VarChar",9));
			}
			///1.增加参数属性-----联系人
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Linker",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("Linker"))
			    this._arraylist.Add("Linker");
			if (!this._column_list.ContainsKey("Linker"))
			    this._column_list.Add("Linker","联系人");
			if (!this._list.ContainsKey("Linker"))
			    this._list.Add("Linker",new EvlaRa.DataLib.CTableColumn("Linker","","VarChar",10));
			///1.增加参数属性-----签约日期
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SignDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
// SignDate is registered as SqlDbType.DateTime with the type name "DateTime", while its field
// holds a string; no conversion happens in this class.
if(!_arraylist.Contains("SignDate"))
			{
				this._arraylist.Add("SignDate");
			}
			if(!_column_list.ContainsKey("SignDate"))
			{
				this._column_list.Add("SignDate","签约日期");
			}
			if(!_list.ContainsKey("SignDate"))
			{
				this._list.Add("SignDate",new EvlaRa.DataLib.CTableColumn("SignDate","","DateTime",11));
			}
			///1.增加参数属性-----签约单位
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CompanyID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// CompanyID's query entry uses "DictCompany" with "Int" and ordinal 12. These must
			// match its _list entry a few lines below.
			this._qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","Int",12)));
if(!_arraylist.Contains("CompanyID"))
			{
				this._arraylist.Add("CompanyID");
			}
			if(!_column_list.ContainsKey("CompanyID"))
			{
				this._column_list.Add("CompanyID","签约单位");
			}
			if(!_list.ContainsKey("CompanyID"))
			{
				this._list.Add("CompanyID",new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","Int",12));
			}
			///1.增加参数属性-----交货日期
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DeliverDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
if(!_arraylist.Contains("DeliverDate"))
			{
				this._arraylist.Add("DeliverDate");
			}
			if(!_column_list.ContainsKey("DeliverDate"))
			{
				this._column_list.Add("DeliverDate","交货日期");
			}
			if(!_list.ContainsKey("DeliverDate"))
			{
				this._list.Add("DeliverDate",new EvlaRa.DataLib.CTableColumn("DeliverDate","","DateTime",13));
			}
			///1.增加参数属性-----交货地点
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Address",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("Address"))
			    this._arraylist.Add("Address");
			if (!this._column_list.ContainsKey("Address"))
			    this._column_list.Add("Address","交货地点");
			if (!this._list.ContainsKey("Address"))
			    this._list.Add("Address",new EvlaRa.DataLib.CTableColumn("Address","","VarChar",14));
			///1.增加参数属性-----跟单员
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TrackOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// TrackOpCode and TrackOpName are given the same label, and TrackOpCodeName gets it
			// too further down. A label alone therefore does not identify a parameter; look
			// entries up by name.
			if (!this._arraylist.Contains("TrackOpCode"))
			    this._arraylist.Add("TrackOpCode");
			if (!this._column_list.ContainsKey("TrackOpCode"))
			    this._column_list.Add("TrackOpCode","跟单员");
			if (!this._list.ContainsKey("TrackOpCode"))
			    this._list.Add("TrackOpCode",new EvlaRa.DataLib.CTableColumn("TrackOpCode","","VarChar",15));
			///1.增加参数属性-----跟单员
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TrackOpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("TrackOpName"))
			    this._arraylist.Add("TrackOpName");
			if (!this._column_list.ContainsKey("TrackOpName"))
			    this._column_list.Add("TrackOpName","跟单员");
			if (!this._list.ContainsKey("TrackOpName"))
			    this._list.Add("TrackOpName",new EvlaRa.DataLib.CTableColumn("TrackOpName","","VarChar",16));
			///1.增加参数属性-----币种
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// MoneyKind's query entry uses "DictCurrency", "Int" and ordinal 17. This is the
			// fourth and last parameter added to _qurycollection.
			this._qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",17)));
if(!_arraylist.Contains("MoneyKind"))
			{
				this._arraylist.Add("MoneyKind");
			}
			if(!_column_list.ContainsKey("MoneyKind"))
			{
				this._column_list.Add("MoneyKind","币种");
			}
			if(!_list.ContainsKey("MoneyKind"))
			{
				this._list.Add("MoneyKind",new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",17));
			}
			///1.增加参数属性-----人民币汇率
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RMBRate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			// RMBRate, USDRate and the amounts after them are all registered as SqlDbType.Decimal
			// with type name "Decimal", at ordinals 18 through 22.
			if (!this._arraylist.Contains("RMBRate"))
			    this._arraylist.Add("RMBRate");
			if (!this._column_list.ContainsKey("RMBRate"))
			    this._column_list.Add("RMBRate","人民币汇率");
			if (!this._list.ContainsKey("RMBRate"))
			    this._list.Add("RMBRate",new EvlaRa.DataLib.CTableColumn("RMBRate","","Decimal",18));
			///1.增加参数属性-----美元汇率
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("USDRate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("USDRate"))
			    this._arraylist.Add("USDRate");
			if (!this._column_list.ContainsKey("USDRate"))
			    this._column_list.Add("USDRate","美元汇率");
			if (!this._list.ContainsKey("USDRate"))
			    this._list.Add("USDRate",new EvlaRa.DataLib.CTableColumn("USDRate","","Decimal",19));
			///1.增加参数属性-----采购总额
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalPrice",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("TotalPrice"))
			    this._arraylist.Add("TotalPrice");
			if (!this._column_list.ContainsKey("TotalPrice"))
			    this._column_list.Add("TotalPrice","采购总额");
			if (!this._list.ContainsKey("TotalPrice"))
			    this._list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",20));
			///1.增加参数属性-----定金比率
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EarnestRate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("EarnestRate"))
			    this._arraylist.Add("EarnestRate");
			if (!this._column_list.ContainsKey("EarnestRate"))
			    this._column_list.Add("EarnestRate","定金比率");
			if (!this._list.ContainsKey("EarnestRate"))
			    this._list.Add("EarnestRate",new EvlaRa.DataLib.CTableColumn("EarnestRate","","Decimal",21));
			///1.增加参数属性-----定金金额
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EarnestMoney",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if (!this._arraylist.Contains("EarnestMoney"))
			    this._arraylist.Add("EarnestMoney");
			if (!this._column_list.ContainsKey("EarnestMoney"))
			    this._column_list.Add("EarnestMoney","定金金额");
			if (!this._list.ContainsKey("EarnestMoney"))
			    this._list.Add("EarnestMoney",new EvlaRa.DataLib.CTableColumn("EarnestMoney","","Decimal",22));
			///1.增加参数属性-----操作员
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// OpCode and OpName share one label, as CustOpCode and CustOpName do below. Their keys
			// differ, so none of the Hashtable adds collides.
			if (!this._arraylist.Contains("OpCode"))
			    this._arraylist.Add("OpCode");
			if (!this._column_list.ContainsKey("OpCode"))
			    this._column_list.Add("OpCode","操作员");
			if (!this._list.ContainsKey("OpCode"))
			    this._list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",23));
			///1.增加参数属性-----操作员
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("OpName"))
			    this._arraylist.Add("OpName");
			if (!this._column_list.ContainsKey("OpName"))
			    this._column_list.Add("OpName","操作员");
			if (!this._list.ContainsKey("OpName"))
			    this._list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",24));
			///1.增加参数属性-----备注
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("Memo"))
			    this._arraylist.Add("Memo");
			if (!this._column_list.ContainsKey("Memo"))
			    this._column_list.Add("Memo","备注");
			if (!this._list.ContainsKey("Memo"))
			    this._list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",25));
			///1.增加参数属性-----业务员
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("CustOpCode"))
			    this._arraylist.Add("CustOpCode");
			if (!this._column_list.ContainsKey("CustOpCode"))
			    this._column_list.Add("CustOpCode","业务员");
			if (!this._list.ContainsKey("CustOpCode"))
			    this._list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",26));
			///1.增加参数属性-----业务员
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("CustOpName"))
			    this._arraylist.Add("CustOpName");
			if (!this._column_list.ContainsKey("CustOpName"))
			    this._column_list.Add("CustOpName","业务员");
			if (!this._list.ContainsKey("CustOpName"))
			    this._list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",27));
			///1.增加参数属性-----排序序号
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
// SortID is an Input Int at ordinal 28. No ordering logic reads it in this class.
if(!_arraylist.Contains("SortID"))
			{
				this._arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				this._column_list.Add("SortID","排序序号");
			}
			if(!_list.ContainsKey("SortID"))
			{
				this._list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",28));
			}
			///1.增加参数属性-----状态
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
// Status is registered as SqlDbType.Char with type name "Char", matching ApproveStatus and
// ExecStatus further down, though all three fields are strings.
if(!_arraylist.Contains("Status"))
			{
				this._arraylist.Add("Status");
			}
			if(!_column_list.ContainsKey("Status"))
			{
				this._column_list.Add("Status","状态");
			}
			if(!_list.ContainsKey("Status"))
			{
				this._list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",29));
			}
			///1.增加参数属性-----建档时间
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateTime",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			// CreateTime and EditTime are both registered as DateTime at ordinals 30 and 31.
			if (!this._arraylist.Contains("CreateTime"))
			    this._arraylist.Add("CreateTime");
			if (!this._column_list.ContainsKey("CreateTime"))
			    this._column_list.Add("CreateTime","建档时间");
			if (!this._list.ContainsKey("CreateTime"))
			    this._list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",30));
			///1.增加参数属性-----编辑时间
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditTime",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if (!this._arraylist.Contains("EditTime"))
			    this._arraylist.Add("EditTime");
			if (!this._column_list.ContainsKey("EditTime"))
			    this._column_list.Add("EditTime","编辑时间");
			if (!this._list.ContainsKey("EditTime"))
			    this._list.Add("EditTime",new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",31));
			///1.增加参数属性-----采购合同ID
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
if(!_arraylist.Contains("StockID"))
			{
				this._arraylist.Add("StockID");
			}
			if(!_column_list.ContainsKey("StockID"))
			{
				this._column_list.Add("StockID","采购合同ID");
			}
			if(!_list.ContainsKey("StockID"))
			{
				this._list.Add("StockID",new EvlaRa.DataLib.CTableColumn("StockID","","Int",32));
			}
			///1.增加参数属性-----客户箱ID
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoxID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("BoxID"))
			    this._arraylist.Add("BoxID");
			if (!this._column_list.ContainsKey("BoxID"))
			    this._column_list.Add("BoxID","客户箱ID");
			if (!this._list.ContainsKey("BoxID"))
			    this._list.Add("BoxID",new EvlaRa.DataLib.CTableColumn("BoxID","","Int",33));
			///1.增加参数属性-----导入模式
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImportTypeID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("ImportTypeID"))
			    this._arraylist.Add("ImportTypeID");
			if (!this._column_list.ContainsKey("ImportTypeID"))
			    this._column_list.Add("ImportTypeID","导入模式");
			if (!this._list.ContainsKey("ImportTypeID"))
			    this._list.Add("ImportTypeID",new EvlaRa.DataLib.CTableColumn("ImportTypeID","","Int",34));
			///1.增加参数属性-----源表类型
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
if(!_arraylist.Contains("BillType"))
			{
				this._arraylist.Add("BillType");
			}
			if(!_column_list.ContainsKey("BillType"))
			{
				this._column_list.Add("BillType","源表类型");
			}
			if(!_list.ContainsKey("BillType"))
			{
				this._list.Add("BillType",new EvlaRa.DataLib.CTableColumn("BillType","","Int",35));
			}
			///1.增加参数属性-----源表ID
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("BillID"))
			    this._arraylist.Add("BillID");
			if (!this._column_list.ContainsKey("BillID"))
			    this._column_list.Add("BillID","源表ID");
			if (!this._list.ContainsKey("BillID"))
			    this._list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",36));
			///1.增加参数属性-----源表ID列表
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillList",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("BillList"))
			    this._arraylist.Add("BillList");
			if (!this._column_list.ContainsKey("BillList"))
			    this._column_list.Add("BillList","源表ID列表");
			if (!this._list.ContainsKey("BillList"))
			    this._list.Add("BillList",new EvlaRa.DataLib.CTableColumn("BillList","","VarChar",37));
			///1.增加参数属性-----默认方案
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DefaultScheme",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("DefaultScheme"))
			    this._arraylist.Add("DefaultScheme");
			if (!this._column_list.ContainsKey("DefaultScheme"))
			    this._column_list.Add("DefaultScheme","默认方案");
			if (!this._list.ContainsKey("DefaultScheme"))
			    this._list.Add("DefaultScheme",new EvlaRa.DataLib.CTableColumn("DefaultScheme","","VarChar",38));
			///1.增加参数属性-----开票状态
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InvoiceStatus",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
// InvoiceStatus is registered as Char at ordinal 39, and its char field fits that one-character
// type.
if(!_arraylist.Contains("InvoiceStatus"))
			{
				this._arraylist.Add("InvoiceStatus");
			}
			if(!_column_list.ContainsKey("InvoiceStatus"))
			{
				this._column_list.Add("InvoiceStatus","开票状态");
			}
			if(!_list.ContainsKey("InvoiceStatus"))
			{
				this._list.Add("InvoiceStatus",new EvlaRa.DataLib.CTableColumn("InvoiceStatus","","Char",39));
			}
			///1.增加参数属性-----合同变量次数
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ChTimes",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
if(!_arraylist.Contains("ChTimes"))
			{
				this._arraylist.Add("ChTimes");
			}
			if(!_column_list.ContainsKey("ChTimes"))
			{
				this._column_list.Add("ChTimes","合同变量次数");
			}
			if(!_list.ContainsKey("ChTimes"))
			{
				this._list.Add("ChTimes",new EvlaRa.DataLib.CTableColumn("ChTimes","","Int",40));
			}
			///1.增加参数属性-----审批流程
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApproveFlowID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
if(!_arraylist.Contains("ApproveFlowID"))
			{
				this._arraylist.Add("ApproveFlowID");
			}
			if(!_column_list.ContainsKey("ApproveFlowID"))
			{
				this._column_list.Add("ApproveFlowID","审批流程");
			}
			if(!_list.ContainsKey("ApproveFlowID"))
			{
				this._list.Add("ApproveFlowID",new EvlaRa.DataLib.CTableColumn("ApproveFlowID","","Int",41));
			}
			///1.增加参数属性-----审批级别
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApproveLevel",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("ApproveLevel"))
			    this._arraylist.Add("ApproveLevel");
			if (!this._column_list.ContainsKey("ApproveLevel"))
			    this._column_list.Add("ApproveLevel","审批级别");
			if (!this._list.ContainsKey("ApproveLevel"))
			    this._list.Add("ApproveLevel",new EvlaRa.DataLib.CTableColumn("ApproveLevel","","Int",42));
			///1.增加参数属性-----审批状态
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApproveStatus",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!this._arraylist.Contains("ApproveStatus"))
			    this._arraylist.Add("ApproveStatus");
			if (!this._column_list.ContainsKey("ApproveStatus"))
			    this._column_list.Add("ApproveStatus","审批状态");
			if (!this._list.ContainsKey("ApproveStatus"))
			    this._list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char",43));
			///1.增加参数属性-----执行状态
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExecStatus",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!this._arraylist.Contains("ExecStatus"))
			    this._arraylist.Add("ExecStatus");
			if (!this._column_list.ContainsKey("ExecStatus"))
			    this._column_list.Add("ExecStatus","执行状态");
			if (!this._list.ContainsKey("ExecStatus"))
			    this._list.Add("ExecStatus",new EvlaRa.DataLib.CTableColumn("ExecStatus","","Char",44));
			///1.增加参数属性-----记录颜色
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LineColor",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("LineColor"))
			    this._arraylist.Add("LineColor");
			if (!this._column_list.ContainsKey("LineColor"))
			    this._column_list.Add("LineColor","记录颜色");
			if (!this._list.ContainsKey("LineColor"))
			    this._list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int",45));
			///1.增加参数属性-----跟单员
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TrackOpCodeName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
// TrackOpCodeName is registered with ParameterDirection.ReturnValue, the only entry with that
// direction. It takes ordinal 46, so CustOpCodeName and every parameter after it sit one ordinal
// higher than their position among the properties of this class.
if(!_arraylist.Contains("TrackOpCodeName"))
			{
				this._arraylist.Add("TrackOpCodeName");
			}
			if(!_column_list.ContainsKey("TrackOpCodeName"))
			{
				this._column_list.Add("TrackOpCodeName","跟单员");
			}
			if(!_list.ContainsKey("TrackOpCodeName"))
			{
				this._list.Add("TrackOpCodeName",new EvlaRa.DataLib.CTableColumn("TrackOpCodeName","","VarChar",46));
			}
			///1.增加参数属性-----采购业务员
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCodeName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// CustOpCodeName is registered as an Input VarChar at ordinal 47, right after the
			// ReturnValue entry.
			if (!this._arraylist.Contains("CustOpCodeName"))
			    this._arraylist.Add("CustOpCodeName");
			if (!this._column_list.ContainsKey("CustOpCodeName"))
			    this._column_list.Add("CustOpCodeName","采购业务员");
			if (!this._list.ContainsKey("CustOpCodeName"))
			    this._list.Add("CustOpCodeName",new EvlaRa.DataLib.CTableColumn("CustOpCodeName","","VarChar",47));
			///1.增加参数属性-----是否自动编码
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsAutoNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!this._arraylist.Contains("IsAutoNo"))
			    this._arraylist.Add("IsAutoNo");
			if (!this._column_list.ContainsKey("IsAutoNo"))
			    this._column_list.Add("IsAutoNo","是否自动编码");
			if (!this._list.ContainsKey("IsAutoNo"))
			    this._list.Add("IsAutoNo",new EvlaRa.DataLib.CTableColumn("IsAutoNo","","Char",48));
			///1.增加参数属性-----银行
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FBankId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("FBankId"))
			    this._arraylist.Add("FBankId");
			if (!this._column_list.ContainsKey("FBankId"))
			    this._column_list.Add("FBankId","银行");
			if (!this._list.ContainsKey("FBankId"))
			    this._list.Add("FBankId",new EvlaRa.DataLib.CTableColumn("FBankId","","Int",49));
			///1.增加参数属性-----转移业务员
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TransOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("TransOpCode"))
			    this._arraylist.Add("TransOpCode");
			if (!this._column_list.ContainsKey("TransOpCode"))
			    this._column_list.Add("TransOpCode","转移业务员");
			if (!this._list.ContainsKey("TransOpCode"))
			    this._list.Add("TransOpCode",new EvlaRa.DataLib.CTableColumn("TransOpCode","","VarChar",50));
			///1.增加参数属性-----强制隐藏左边树
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ForceHideTree",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("ForceHideTree"))
			    this._arraylist.Add("ForceHideTree");
			if (!this._column_list.ContainsKey("ForceHideTree"))
			    this._column_list.Add("ForceHideTree","强制隐藏左边树");
			if (!this._list.ContainsKey("ForceHideTree"))
			    this._list.Add("ForceHideTree",new EvlaRa.DataLib.CTableColumn("ForceHideTree","","Int",51));
			///1.增加参数属性-----__StockNo
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("__StockNo",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.VarChar));
// __StockNo is the second InputOutput entry. Its label is its own name, so it shows as "__StockNo"
// wherever labels are displayed.
if(!_arraylist.Contains("__StockNo"))
			{
				this._arraylist.Add("__StockNo");
			}
			if(!_column_list.ContainsKey("__StockNo"))
			{
				this._column_list.Add("__StockNo","__StockNo");
			}
			if(!_list.ContainsKey("__StockNo"))
			{
				this._list.Add("__StockNo",new EvlaRa.DataLib.CTableColumn("__StockNo","","VarChar",52));
			}
			///1.增加参数属性-----任务id
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OneOfTaskIDs",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("OneOfTaskIDs"))
			    this._arraylist.Add("OneOfTaskIDs");
			if (!this._column_list.ContainsKey("OneOfTaskIDs"))
			    this._column_list.Add("OneOfTaskIDs","任务id");
			if (!this._list.ContainsKey("OneOfTaskIDs"))
			    this._list.Add("OneOfTaskIDs",new EvlaRa.DataLib.CTableColumn("OneOfTaskIDs","","Int",53));
			///1.增加参数属性-----委托方ID
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("WTID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!this._arraylist.Contains("WTID"))
			    this._arraylist.Add("WTID");
			if (!this._column_list.ContainsKey("WTID"))
			    this._column_list.Add("WTID","委托方ID");
			if (!this._list.ContainsKey("WTID"))
			    this._list.Add("WTID",new EvlaRa.DataLib.CTableColumn("WTID","","Int",54));
			///1.增加参数属性-----委托方名称
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("WTCustName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!this._arraylist.Contains("WTCustName"))
			    this._arraylist.Add("WTCustName");
			if (!this._column_list.ContainsKey("WTCustName"))
			    this._column_list.Add("WTCustName","委托方名称");
			if (!this._list.ContainsKey("WTCustName"))
			    this._list.Add("WTCustName",new EvlaRa.DataLib.CTableColumn("WTCustName","","VarChar",55));
			///1.增加参数属性-----带款提货
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PickupByCash",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			// PickupByCash is registered as Char at ordinal 56, consistent with its char field
			// defaulting to '0'.
			if (!this._arraylist.Contains("PickupByCash"))
			    this._arraylist.Add("PickupByCash");
			if (!this._column_list.ContainsKey("PickupByCash"))
			    this._column_list.Add("PickupByCash","带款提货");
			if (!this._list.ContainsKey("PickupByCash"))
			    this._list.Add("PickupByCash",new EvlaRa.DataLib.CTableColumn("PickupByCash","","Char",56));
			///1.增加参数属性-----导入类型号
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImportKindID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            // ImportKindID is the last registration, ordinal 57. A new parameter added after it
            // would take ordinal 58 to keep the sequence unbroken.
            if (!this._arraylist.Contains("ImportKindID"))
                this._arraylist.Add("ImportKindID");
            if (!this._column_list.ContainsKey("ImportKindID"))
                this._column_list.Add("ImportKindID","导入类型号");
            if (!this._list.ContainsKey("ImportKindID"))
                this._list.Add("ImportKindID",new EvlaRa.DataLib.CTableColumn("ImportKindID","","Int",57));

        }
		/// <summary>
		/// 实例函数
		/// </summary>
		/// <returns></returns>
		public static CPara_110004 Instance()
		{
		 // The only way to create this type, because the constructor is private. Each call returns
		 // a new object and reruns every registration above, so two instances never share their
		 // _list, _column_list or _arraylist.
		 return new CPara_110004(); 
		}
		#endregion // ReSharper restore InconsistentNaming
	}
}
