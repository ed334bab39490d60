/*
 * Describes one record of 55 named values, each exposed as a typed property, and registers all of
 * them in metadata collections inherited from CParaBase when an instance is built. The
 * registration fills a parameter list with SQL direction and type, an ordered name list, a
 * name-to-caption table and a name-to-column-descriptor table, and adds two of the values to a
 * query-display list as well. Callers get an instance only through the static Instance method,
 * which runs the private constructor, so every object comes out with those collections already
 * populated. The properties only read and write private backing fields; the collections hold
 * names, types and positions, never the values. The Hashtable lookups use exact, case-sensitive
 * string keys, so any lookup must use the registered spellings, such as Wkpamt and SsTaxAmt.
 */
namespace PelteVio.PayCent
{
	using System;
	using System.Collections;
	using System.Data;
	using EvlaRa.DataLib;
	/// <summary>
	/// Keeps the field values in private members and the constructor-built metadata in collections
	/// from the base class. The only link between a property's value and its metadata entries is
	/// the shared name string, so renaming a property means changing every matching literal in the
	/// constructor too.
	/// </summary>
	public class CPara_450001 : CParaBase
	{
		/// <summary>
		/// Registered first, with ordinal 1, as an Int input parameter. Its caption in _column_list
		/// is its own name rather than a separate label.
		/// </summary>
		public int EditMode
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
		/// One of only two properties registered with ParameterDirection.InputOutput; the other is
		/// __JSDNO, and every remaining property is Input only.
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
		/// <summary>
		/// Defaults to an empty string, not null. It shares its caption with __JSDNO, so the
		/// caption table alone cannot tell these two entries apart.
		/// </summary>
		public string JSDNO
		{
			get
			{
				return this._JSDNO;
			}
			set
			{
				this._JSDNO = value;
			}
		}
		/// <summary>
		/// Held as a string although its parameter is declared SqlDbType.DateTime. The backing
		/// field starts as "1999-1-1", the same default used by Billdate, Sailing, CreateTime and
		/// EditTime.
		/// </summary>
		public string JSDate
		{
			get
			{
				return this._JSDate;
			}
			set
			{
				this._JSDate = value;
			}
		}
		/// <summary>
		/// Int paired with BillNo as a string, the same id-and-number pattern used by
		/// ContractId/ContractNo and CustId/Custno; nothing here keeps the id and number of a pair
		/// consistent.
		/// </summary>
		public int BillId
		{
			get
			{
				return this._BillId;
			}
			set
			{
				this._BillId = value;
			}
		}
		public string BillNo
		{
			get
			{
				return this._BillNo;
			}
			set
			{
				this._BillNo = value;
			}
		}
		public int ContractId
		{
			get
			{
				return this._ContractId;
			}
			set
			{
				this._ContractId = value;
			}
		}
		public string ContractNo
		{
			get
			{
				return this._ContractNo;
			}
			set
			{
				this._ContractNo = value;
			}
		}
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				this._CustId = value;
			}
		}
		/// <summary>
		/// Differs from CustId in type and in the case of its suffix. Hashtable keys compare
		/// case-sensitively, so "Custno" and "CustId" must be used exactly as spelled.
		/// </summary>
		public string Custno
		{
			get
			{
				return this._Custno;
			}
			set
			{
				this._Custno = value;
			}
		}
		public string Custname
		{
			get
			{
				return this._Custname;
			}
			set
			{
				this._Custname = value;
			}
		}
		public string Billdate
		{
			get
			{
				return this._Billdate;
			}
			set
			{
				this._Billdate = value;
			}
		}
		public string BlNo
		{
			get
			{
				return this._BlNo;
			}
			set
			{
				this._BlNo = value;
			}
		}
		/// <summary>
		/// Registered as a DateTime parameter but stored as text with the "1999-1-1" default,
		/// unlike BoatNo and BoatName, which default to empty strings.
		/// </summary>
		public string Sailing
		{
			get
			{
				return this._Sailing;
			}
			set
			{
				this._Sailing = value;
			}
		}
		public string BoatNo
		{
			get
			{
				return this._BoatNo;
			}
			set
			{
				this._BoatNo = value;
			}
		}
		public string BoatName
		{
			get
			{
				return this._BoatName;
			}
			set
			{
				this._BoatName = value;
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
		/// <summary>
		/// Besides the usual registration, this is one of two properties also added to the
		/// query-display collection, with a CTableColumn whose second argument is DictCurrency.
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
		/// <summary>
		/// Stored exactly as set. The class computes nothing from it, so setting it leaves YSAmt,
		/// SSAmt and the other amounts unchanged.
		/// </summary>
		public decimal Rate
		{
			get
			{
				return this._Rate;
			}
			set
			{
				this._Rate = value;
			}
		}
		/// <summary>
		/// The decimal properties from here through LrAmtWithOutClaim all default to 0. Each is
		/// registered as a SqlDbType.Decimal input with the type string "Decimal", and their
		/// setters do no rounding or range check.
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
		public decimal FeeAmt
		{
			get
			{
				return this._FeeAmt;
			}
			set
			{
				this._FeeAmt = value;
			}
		}
		/// <summary>
		/// Each foreign-currency value here and its local-currency partner are separate fields;
		/// neither setter updates the other.
		/// </summary>
		public decimal YSAmtFg
		{
			get
			{
				return this._YSAmtFg;
			}
			set
			{
				this._YSAmtFg = value;
			}
		}
		public decimal YSAmt
		{
			get
			{
				return this._YSAmt;
			}
			set
			{
				this._YSAmt = value;
			}
		}
		public decimal SSAmtFg
		{
			get
			{
				return this._SSAmtFg;
			}
			set
			{
				this._SSAmtFg = value;
			}
		}
		public decimal SSAmt
		{
			get
			{
				return this._SSAmt;
			}
			set
			{
				this._SSAmt = value;
			}
		}
		public decimal YFHKAmt
		{
			get
			{
				return this._YFHKAmt;
			}
			set
			{
				this._YFHKAmt = value;
			}
		}
		public decimal SFHKAmt
		{
			get
			{
				return this._SFHKAmt;
			}
			set
			{
				this._SFHKAmt = value;
			}
		}
		public decimal YFFeeAmtFg
		{
			get
			{
				return this._YFFeeAmtFg;
			}
			set
			{
				this._YFFeeAmtFg = value;
			}
		}
		public decimal YFFeeAmt
		{
			get
			{
				return this._YFFeeAmt;
			}
			set
			{
				this._YFFeeAmt = value;
			}
		}
		public decimal SFFeeAmtFg
		{
			get
			{
				return this._SFFeeAmtFg;
			}
			set
			{
				this._SFFeeAmtFg = value;
			}
		}
		public decimal SFFeeAmt
		{
			get
			{
				return this._SFFeeAmt;
			}
			set
			{
				this._SFFeeAmt = value;
			}
		}
		public decimal YkpAmt
		{
			get
			{
				return this._YkpAmt;
			}
			set
			{
				this._YkpAmt = value;
			}
		}
		/// <summary>
		/// Spelled with a lower-case "amt", unlike its neighbours, and the same spelling is used as
		/// its key in every collection.
		/// </summary>
		public decimal Wkpamt
		{
			get
			{
				return this._Wkpamt;
			}
			set
			{
				this._Wkpamt = value;
			}
		}
		public decimal YSTaxAmt
		{
			get
			{
				return this._YSTaxAmt;
			}
			set
			{
				this._YSTaxAmt = value;
			}
		}
		/// <summary>
		/// Spelled with a lower-case second "s", unlike YSTaxAmt; its registration keys use exactly
		/// this form.
		/// </summary>
		public decimal SsTaxAmt
		{
			get
			{
				return this._SsTaxAmt;
			}
			set
			{
				this._SsTaxAmt = value;
			}
		}
		public decimal OtherFee
		{
			get
			{
				return this._OtherFee;
			}
			set
			{
				this._OtherFee = value;
			}
		}
		/// <summary>
		/// LrAmt, ClaimAmt and LrAmtWithOutClaim are three independent stored values. Nothing in
		/// this class derives one from the others or keeps them consistent when one is set.
		/// </summary>
		public decimal LrAmt
		{
			get
			{
				return this._LrAmt;
			}
			set
			{
				this._LrAmt = value;
			}
		}
		public decimal ClaimAmt
		{
			get
			{
				return this._ClaimAmt;
			}
			set
			{
				this._ClaimAmt = value;
			}
		}
		public decimal LrAmtWithOutClaim
		{
			get
			{
				return this._LrAmtWithOutClaim;
			}
			set
			{
				this._LrAmtWithOutClaim = value;
			}
		}
		/// <summary>
		/// Text-held like the other date fields, with the "1999-1-1" default, and registered as a
		/// DateTime input parameter.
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
		/// <summary>
		/// A plain int registered as an Int input with ordinal 46; the class gives it no further
		/// meaning or range.
		/// </summary>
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
		/// <summary>
		/// Typed string here but registered as SqlDbType.Char with the type string "Char".
		/// ExecStatus and Status use the same pairing, and all three default to an empty string.
		/// </summary>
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
		/// An Int input parameter with ordinal 51; no bounds are applied to it or to ApproveFlowID.
		/// </summary>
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
		/// <summary>
		/// The only char-typed property. It defaults to '0' and is registered as SqlDbType.Char.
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
		/// <summary>
		/// The second property added to the query-display collection, this time with DictCompanyEx
		/// as the column's second argument, under ordinal 54.
		/// </summary>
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
		/// The property name starts with two underscores and its backing field with three. It is
		/// the last registration: ordinal 55, VarChar, InputOutput.
		/// </summary>
		public string __JSDNO
		{
			get
			{
				return this.___JSDNO;
			}
			set
			{
				this.___JSDNO = value;
			}
		}
		/// <summary>
		/// Backing fields, one per property, in the same order as the properties. Strings start as
		/// "" or "1999-1-1" rather than null, so a string getter on a fresh instance returns null
		/// only after a caller assigns null.
		/// </summary>
		private int _EditMode;
		private int _ID;
		private string _JSDNO = "";
		private string _JSDate = "1999-1-1";
		private int _BillId;
		private string _BillNo = "";
		private int _ContractId;
		private string _ContractNo = "";
		private int _CustId;
		private string _Custno = "";
		private string _Custname = "";
		private string _Billdate = "1999-1-1";
		private string _BlNo = "";
		private string _Sailing = "1999-1-1";
		private string _BoatNo = "";
		private string _BoatName = "";
		private string _OpCode = "";
		private string _OpName = "";
		private string _CustOpCode = "";
		private string _CustOpName = "";
		private string _TransOpCode = "";
		/// <summary>
		/// Numeric fields take the language default of 0 because none has an initializer.
		/// </summary>
		private int _MoneyKind;
		private decimal _Rate;
		private decimal _TotalPrice;
		private decimal _FeeAmt;
		private decimal _YSAmtFg;
		private decimal _YSAmt;
		private decimal _SSAmtFg;
		private decimal _SSAmt;
		private decimal _YFHKAmt;
		private decimal _SFHKAmt;
		private decimal _YFFeeAmtFg;
		private decimal _YFFeeAmt;
		private decimal _SFFeeAmtFg;
		private decimal _SFFeeAmt;
		private decimal _YkpAmt;
		private decimal _Wkpamt;
		private decimal _YSTaxAmt;
		private decimal _SsTaxAmt;
		private decimal _OtherFee;
		private decimal _LrAmt;
		private decimal _ClaimAmt;
		private decimal _LrAmtWithOutClaim;
		private string _CreateTime = "1999-1-1";
		private string _EditTime = "1999-1-1";
		private int _LineColor;
		private string _Memo = "";
		private string _ApproveStatus = "";
		private string _ExecStatus = "";
		private string _Status = "";
		private int _ApproveLevel;
		private int _ApproveFlowID;
		/// <summary>
		/// '0' is the initial flag value; this is the only non-string, non-numeric default in the
		/// class.
		/// </summary>
		private char _IsAutoNo = '0';
		private int _CompanyID;
		private string ___JSDNO = "";
		/// <summary>
		/// Private, so the only way in is Instance. Every property is registered in one fixed
		/// sequence: for each name the constructor appends a ParaProperty, then conditionally adds
		/// the name to _arraylist, a caption to _column_list and a CTableColumn to _list. The
		/// ordinals are hard-coded from 1 to 55 in that same sequence, so a new property needs both
		/// a new number and a matching position.
		/// </summary>
		private CPara_450001()
		{
			// All five collections are assigned before any registration, so the Add calls below
			// never see an unassigned field. The two parameter collections come from their own
			// Instance factories, while the three lookup tables are created new here and start
			// empty for each object.
			this._propertycollection = ParaPropertyCollection.Instance();
			this._qurycollection = CQueryParaCollection.Instance();
			this._list = new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist = new ArrayList();
			// Every block follows this shape. The Add on _propertycollection has no guard, unlike
			// the three checks below, so each run of this constructor appends each name exactly
			// once to whatever collection Instance returned.
			this._propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			// ArrayList accepts duplicates, so this Contains check is what keeps each name once.
			// Names go in registration order, so a name's index is its ordinal minus one: EditMode
			// at 0, ID at 1, __JSDNO at 54.
			if (!this._arraylist.Contains("EditMode"))
			{
				this._arraylist.Add("EditMode");
			}
			// Hashtable.Add throws ArgumentException on an existing key, so ContainsKey keeps a
			// repeated name from aborting construction. If a name were ever registered twice, its
			// first caption would stay.
			if (!this._column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode", "EditMode");
			}
			// The CTableColumn arguments are the name, a second value that is empty for all but
			// MoneyKind and CompanyID, a type string spelled like the matching SqlDbType member,
			// and the ordinal.
			if (!this._list.ContainsKey("EditMode"))
			{
				this._list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
			}
			// InputOutput here, where every block before and after except __JSDNO uses Input.
			this._propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
			if (!this._arraylist.Contains("ID"))
			{
				this._arraylist.Add("ID");
			}
			if (!this._column_list.ContainsKey("ID"))
			{
				this._column_list.Add("ID", "ID");
			}
			if (!this._list.ContainsKey("ID"))
			{
				this._list.Add("ID", new CTableColumn("ID", "", "Int", 2));
			}
			// From here on, the _column_list value is a caption that differs from the key. Only
			// EditMode and ID map to their own names.
			this._propertycollection.Add(new ParaProperty("JSDNO", ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("JSDNO"))
			{
				this._arraylist.Add("JSDNO");
			}
			if (!this._column_list.ContainsKey("JSDNO"))
			{
				this._column_list.Add("JSDNO", "编号");
			}
			if (!this._list.ContainsKey("JSDNO"))
			{
				this._list.Add("JSDNO", new CTableColumn("JSDNO", "", "VarChar", 3));
			}
			// The parameter is declared DateTime, while the property supplying its value is a
			// string.
			this._propertycollection.Add(new ParaProperty("JSDate", ParameterDirection.Input, SqlDbType.DateTime));
			if (!this._arraylist.Contains("JSDate"))
			{
				this._arraylist.Add("JSDate");
			}
			if (!this._column_list.ContainsKey("JSDate"))
			{
				this._column_list.Add("JSDate", "结算日期");
			}
			if (!this._list.ContainsKey("JSDate"))
			{
				this._list.Add("JSDate", new CTableColumn("JSDate", "", "DateTime", 4));
			}
			// For example, this block appends ParaProperty("BillId", Input, Int), puts "BillId" at
			// index 4 of _arraylist after EditMode, ID, JSDNO and JSDate, maps it to its caption,
			// and stores CTableColumn("BillId", "", "Int", 5) under that key.
			this._propertycollection.Add(new ParaProperty("BillId", ParameterDirection.Input, SqlDbType.Int));
			if (!this._arraylist.Contains("BillId"))
			{
				this._arraylist.Add("BillId");
			}
			if (!this._column_list.ContainsKey("BillId"))
			{
				this._column_list.Add("BillId", "发票号ID");
			}
			if (!this._list.ContainsKey("BillId"))
			{
				this._list.Add("BillId", new CTableColumn("BillId", "", "Int", 5));
			}
			this._propertycollection.Add(new ParaProperty("BillNo", ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("BillNo"))
			{
				this._arraylist.Add("BillNo");
			}
			if (!this._column_list.ContainsKey("BillNo"))
			{
				this._column_list.Add("BillNo", "发票编号");
			}
			if (!this._list.ContainsKey("BillNo"))
			{
				this._list.Add("BillNo", new CTableColumn("BillNo", "", "VarChar", 6));
			}
			this._propertycollection.Add(new ParaProperty("ContractId", ParameterDirection.Input, SqlDbType.Int));
			if (!this._arraylist.Contains("ContractId"))
			{
				this._arraylist.Add("ContractId");
			}
			if (!this._column_list.ContainsKey("ContractId"))
			{
				this._column_list.Add("ContractId", "外销合同ID");
			}
			if (!this._list.ContainsKey("ContractId"))
			{
				this._list.Add("ContractId", new CTableColumn("ContractId", "", "Int", 7));
			}
			this._propertycollection.Add(new ParaProperty("ContractNo", ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("ContractNo"))
			{
				this._arraylist.Add("ContractNo");
			}
			if (!this._column_list.ContainsKey("ContractNo"))
			{
				this._column_list.Add("ContractNo", "外销合同号");
			}
			if (!this._list.ContainsKey("ContractNo"))
			{
				this._list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 8));
			}
			this._propertycollection.Add(new ParaProperty("CustId", ParameterDirection.Input, SqlDbType.Int));
			if (!this._arraylist.Contains("CustId"))
			{
				this._arraylist.Add("CustId");
			}
			if (!this._column_list.ContainsKey("CustId"))
			{
				this._column_list.Add("CustId", "客户Id");
			}
			if (!this._list.ContainsKey("CustId"))
			{
				this._list.Add("CustId", new CTableColumn("CustId", "", "Int", 9));
			}
			this._propertycollection.Add(new ParaProperty("Custno", ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("Custno"))
			{
				this._arraylist.Add("Custno");
			}
			if (!this._column_list.ContainsKey("Custno"))
			{
				this._column_list.Add("Custno", "客户编号");
			}
			if (!this._list.ContainsKey("Custno"))
			{
				this._list.Add("Custno", new CTableColumn("Custno", "", "VarChar", 10));
			}
			this._propertycollection.Add(new ParaProperty("Custname", ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("Custname"))
			{
				this._arraylist.Add("Custname");
			}
			if (!this._column_list.ContainsKey("Custname"))
			{
				this._column_list.Add("Custname", "客户名称");
			}
			if (!this._list.ContainsKey("Custname"))
			{
				this._list.Add("Custname", new CTableColumn("Custname", "", "VarChar", 11));
			}
			this._propertycollection.Add(new ParaProperty("Billdate", ParameterDirection.Input, SqlDbType.DateTime));
			if (!this._arraylist.Contains("Billdate"))
			{
				this._arraylist.Add("Billdate");
			}
			if (!this._column_list.ContainsKey("Billdate"))
			{
				this._column_list.Add("Billdate", "发票日期");
			}
			if (!this._list.ContainsKey("Billdate"))
			{
				this._list.Add("Billdate", new CTableColumn("Billdate", "", "DateTime", 12));
			}
			this._propertycollection.Add(new ParaProperty("BlNo", ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("BlNo"))
			{
				this._arraylist.Add("BlNo");
			}
			if (!this._column_list.ContainsKey("BlNo"))
			{
				this._column_list.Add("BlNo", "提单号码");
			}
			if (!this._list.ContainsKey("BlNo"))
			{
				this._list.Add("BlNo", new CTableColumn("BlNo", "", "VarChar", 13));
			}
			this._propertycollection.Add(new ParaProperty("Sailing", ParameterDirection.Input, SqlDbType.DateTime));
			if (!this._arraylist.Contains("Sailing"))
			{
				this._arraylist.Add("Sailing");
			}
			if (!this._column_list.ContainsKey("Sailing"))
			{
				this._column_list.Add("Sailing", "船期");
			}
			if (!this._list.ContainsKey("Sailing"))
			{
				this._list.Add("Sailing", new CTableColumn("Sailing", "", "DateTime", 14));
			}
			this._propertycollection.Add(new ParaProperty("BoatNo", ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("BoatNo"))
			{
				this._arraylist.Add("BoatNo");
			}
			if (!this._column_list.ContainsKey("BoatNo"))
			{
				this._column_list.Add("BoatNo", "航次");
			}
			if (!this._list.ContainsKey("BoatNo"))
			{
				this._list.Add("BoatNo", new CTableColumn("BoatNo", "", "VarChar", 15));
			}
			this._propertycollection.Add(new ParaProperty("BoatName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("BoatName"))
			{
				this._arraylist.Add("BoatName");
			}
			if (!this._column_list.ContainsKey("BoatName"))
			{
				this._column_list.Add("BoatName", "船名");
			}
			if (!this._list.ContainsKey("BoatName"))
			{
				this._list.Add("BoatName", new CTableColumn("BoatName", "", "VarChar", 16));
			}
			this._propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("OpCode"))
			{
				this._arraylist.Add("OpCode");
			}
			if (!this._column_list.ContainsKey("OpCode"))
			{
				this._column_list.Add("OpCode", "操作员代码");
			}
			if (!this._list.ContainsKey("OpCode"))
			{
				this._list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 17));
			}
			this._propertycollection.Add(new ParaProperty("OpName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("OpName"))
			{
				this._arraylist.Add("OpName");
			}
			if (!this._column_list.ContainsKey("OpName"))
			{
				this._column_list.Add("OpName", "操作员名称");
			}
			if (!this._list.ContainsKey("OpName"))
			{
				this._list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 18));
			}
			this._propertycollection.Add(new ParaProperty("CustOpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("CustOpCode"))
			{
				this._arraylist.Add("CustOpCode");
			}
			if (!this._column_list.ContainsKey("CustOpCode"))
			{
				this._column_list.Add("CustOpCode", "业务员代码");
			}
			if (!this._list.ContainsKey("CustOpCode"))
			{
				this._list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 19));
			}
			this._propertycollection.Add(new ParaProperty("CustOpName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("CustOpName"))
			{
				this._arraylist.Add("CustOpName");
			}
			if (!this._column_list.ContainsKey("CustOpName"))
			{
				this._column_list.Add("CustOpName", "业务员名称");
			}
			if (!this._list.ContainsKey("CustOpName"))
			{
				this._list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 20));
			}
			this._propertycollection.Add(new ParaProperty("TransOpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("TransOpCode"))
			{
				this._arraylist.Add("TransOpCode");
			}
			if (!this._column_list.ContainsKey("TransOpCode"))
			{
				this._column_list.Add("TransOpCode", "转移业务员");
			}
			if (!this._list.ContainsKey("TransOpCode"))
			{
				this._list.Add("TransOpCode", new CTableColumn("TransOpCode", "", "VarChar", 21));
			}
			// For MoneyKind, the query-display entry is added before the list checks. It is built
			// from its own CTableColumn with the same arguments as the one stored in _list, so
			// these are two separate objects.
			this._propertycollection.Add(new ParaProperty("MoneyKind", ParameterDirection.Input, SqlDbType.Int));
			// No duplicate check guards this Add, just as with _propertycollection.
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind", "DictCurrency", "Int", 22)));
			if (!this._arraylist.Contains("MoneyKind"))
			{
				this._arraylist.Add("MoneyKind");
			}
			if (!this._column_list.ContainsKey("MoneyKind"))
			{
				this._column_list.Add("MoneyKind", "币别");
			}
			if (!this._list.ContainsKey("MoneyKind"))
			{
				this._list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 22));
			}
			// ParaProperty gets only a name, a direction and a SqlDbType, here and in every other
			// block; no size, precision or scale is passed.
			this._propertycollection.Add(new ParaProperty("Rate", ParameterDirection.Input, SqlDbType.Decimal));
			if (!this._arraylist.Contains("Rate"))
			{
				this._arraylist.Add("Rate");
			}
			if (!this._column_list.ContainsKey("Rate"))
			{
				this._column_list.Add("Rate", "汇率");
			}
			if (!this._list.ContainsKey("Rate"))
			{
				this._list.Add("Rate", new CTableColumn("Rate", "", "Decimal", 23));
			}
			this._propertycollection.Add(new ParaProperty("TotalPrice", ParameterDirection.Input, SqlDbType.Decimal));
			if (!this._arraylist.Contains("TotalPrice"))
			{
				this._arraylist.Add("TotalPrice");
			}
			if (!this._column_list.ContainsKey("TotalPrice"))
			{
				this._column_list.Add("TotalPrice", "明细合计");
			}
			if (!this._list.ContainsKey("TotalPrice"))
			{
				this._list.Add("TotalPrice", new CTableColumn("TotalPrice", "", "Decimal", 24));
			}
			this._propertycollection.Add(new ParaProperty("FeeAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if (!this._arraylist.Contains("FeeAmt"))
			{
				this._arraylist.Add("FeeAmt");
			}
			if (!this._column_list.ContainsKey("FeeAmt"))
			{
				this._column_list.Add("FeeAmt", "费用合计");
			}
			if (!this._list.ContainsKey("FeeAmt"))
			{
				this._list.Add("FeeAmt", new CTableColumn("FeeAmt", "", "Decimal", 25));
			}
			this._propertycollection.Add(new ParaProperty("YSAmtFg", ParameterDirection.Input, SqlDbType.Decimal));
			if (!this._arraylist.Contains("YSAmtFg"))
			{
				this._arraylist.Add("YSAmtFg");
			}
			if (!this._column_list.ContainsKey("YSAmtFg"))
			{
				this._column_list.Add("YSAmtFg", "应收外币");
			}
			if (!this._list.ContainsKey("YSAmtFg"))
			{
				this._list.Add("YSAmtFg", new CTableColumn("YSAmtFg", "", "Decimal", 26));
			}
			this._propertycollection.Add(new ParaProperty("YSAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if (!this._arraylist.Contains("YSAmt"))
			{
				this._arraylist.Add("YSAmt");
			}
			if (!this._column_list.ContainsKey("YSAmt"))
			{
				this._column_list.Add("YSAmt", "应收折本币");
			}
			if (!this._list.ContainsKey("YSAmt"))
			{
				this._list.Add("YSAmt", new CTableColumn("YSAmt", "", "Decimal", 27));
			}
			this._propertycollection.Add(new ParaProperty("SSAmtFg", ParameterDirection.Input, SqlDbType.Decimal));
			if (!this._arraylist.Contains("SSAmtFg"))
			{
				this._arraylist.Add("SSAmtFg");
			}
			if (!this._column_list.ContainsKey("SSAmtFg"))
			{
				this._column_list.Add("SSAmtFg", "实收外币");
			}
			if (!this._list.ContainsKey("SSAmtFg"))
			{
				this._list.Add("SSAmtFg", new CTableColumn("SSAmtFg", "", "Decimal", 28));
			}
			this._propertycollection.Add(new ParaProperty("SSAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if (!this._arraylist.Contains("SSAmt"))
			{
				this._arraylist.Add("SSAmt");
			}
			if (!this._column_list.ContainsKey("SSAmt"))
			{
				this._column_list.Add("SSAmt", "实收折本币");
			}
			if (!this._list.ContainsKey("SSAmt"))
			{
				this._list.Add("SSAmt", new CTableColumn("SSAmt", "", "Decimal", 29));
			}
			this._propertycollection.Add(new ParaProperty("YFHKAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if (!this._arraylist.Contains("YFHKAmt"))
			{
				this._arraylist.Add("YFHKAmt");
			}
			if (!this._column_list.ContainsKey("YFHKAmt"))
			{
				this._column_list.Add("YFHKAmt", "应付货款");
			}
			if (!this._list.ContainsKey("YFHKAmt"))
			{
				this._list.Add("YFHKAmt", new CTableColumn("YFHKAmt", "", "Decimal", 30));
			}
			this._propertycollection.Add(new ParaProperty("SFHKAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if (!this._arraylist.Contains("SFHKAmt"))
			{
				this._arraylist.Add("SFHKAmt");
			}
			if (!this._column_list.ContainsKey("SFHKAmt"))
			{
				this._column_list.Add("SFHKAmt", "实付货款");
			}
			if (!this._list.ContainsKey("SFHKAmt"))
			{
				this._list.Add("SFHKAmt", new CTableColumn("SFHKAmt", "", "Decimal", 31));
			}
			this._propertycollection.Add(new ParaProperty("YFFeeAmtFg", ParameterDirection.Input, SqlDbType.Decimal));
			if (!this._arraylist.Contains("YFFeeAmtFg"))
			{
				this._arraylist.Add("YFFeeAmtFg");
			}
			if (!this._column_list.ContainsKey("YFFeeAmtFg"))
			{
				this._column_list.Add("YFFeeAmtFg", "应付外币费用");
			}
			if (!this._list.ContainsKey("YFFeeAmtFg"))
			{
				this._list.Add("YFFeeAmtFg", new CTableColumn("YFFeeAmtFg", "", "Decimal", 32));
			}
			this._propertycollection.Add(new ParaProperty("YFFeeAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if (!this._arraylist.Contains("YFFeeAmt"))
			{
				this._arraylist.Add("YFFeeAmt");
			}
			if (!this._column_list.ContainsKey("YFFeeAmt"))
			{
				this._column_list.Add("YFFeeAmt", "应付费用折本币");
			}
			if (!this._list.ContainsKey("YFFeeAmt"))
			{
				this._list.Add("YFFeeAmt", new CTableColumn("YFFeeAmt", "", "Decimal", 33));
			}
			this._propertycollection.Add(new ParaProperty("SFFeeAmtFg", ParameterDirection.Input, SqlDbType.Decimal));
			if (!this._arraylist.Contains("SFFeeAmtFg"))
			{
				this._arraylist.Add("SFFeeAmtFg");
			}
			if (!this._column_list.ContainsKey("SFFeeAmtFg"))
			{
				this._column_list.Add("SFFeeAmtFg", "实付外币费用");
			}
			if (!this._list.ContainsKey("SFFeeAmtFg"))
			{
				this._list.Add("SFFeeAmtFg", new CTableColumn("SFFeeAmtFg", "", "Decimal", 34));
			}
			this._propertycollection.Add(new ParaProperty("SFFeeAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if (!this._arraylist.Contains("SFFeeAmt"))
			{
				this._arraylist.Add("SFFeeAmt");
			}
			if (!this._column_list.ContainsKey("SFFeeAmt"))
			{
				this._column_list.Add("SFFeeAmt", "实付本币费用");
			}
			if (!this._list.ContainsKey("SFFeeAmt"))
			{
				this._list.Add("SFFeeAmt", new CTableColumn("SFFeeAmt", "", "Decimal", 35));
			}
			this._propertycollection.Add(new ParaProperty("YkpAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if (!this._arraylist.Contains("YkpAmt"))
			{
				this._arraylist.Add("YkpAmt");
			}
			if (!this._column_list.ContainsKey("YkpAmt"))
			{
				this._column_list.Add("YkpAmt", "实际开票金额");
			}
			if (!this._list.ContainsKey("YkpAmt"))
			{
				this._list.Add("YkpAmt", new CTableColumn("YkpAmt", "", "Decimal", 36));
			}
			// The key spelling "Wkpamt" must match the property name exactly for lookups across
			// these collections.
			this._propertycollection.Add(new ParaProperty("Wkpamt", ParameterDirection.Input, SqlDbType.Decimal));
			if (!this._arraylist.Contains("Wkpamt"))
			{
				this._arraylist.Add("Wkpamt");
			}
			if (!this._column_list.ContainsKey("Wkpamt"))
			{
				this._column_list.Add("Wkpamt", "未开票金额");
			}
			if (!this._list.ContainsKey("Wkpamt"))
			{
				this._list.Add("Wkpamt", new CTableColumn("Wkpamt", "", "Decimal", 37));
			}
			this._propertycollection.Add(new ParaProperty("YSTaxAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if (!this._arraylist.Contains("YSTaxAmt"))
			{
				this._arraylist.Add("YSTaxAmt");
			}
			if (!this._column_list.ContainsKey("YSTaxAmt"))
			{
				this._column_list.Add("YSTaxAmt", "应收出口退税");
			}
			if (!this._list.ContainsKey("YSTaxAmt"))
			{
				this._list.Add("YSTaxAmt", new CTableColumn("YSTaxAmt", "", "Decimal", 38));
			}
			this._propertycollection.Add(new ParaProperty("SsTaxAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if (!this._arraylist.Contains("SsTaxAmt"))
			{
				this._arraylist.Add("SsTaxAmt");
			}
			if (!this._column_list.ContainsKey("SsTaxAmt"))
			{
				this._column_list.Add("SsTaxAmt", "实收出口退税");
			}
			if (!this._list.ContainsKey("SsTaxAmt"))
			{
				this._list.Add("SsTaxAmt", new CTableColumn("SsTaxAmt", "", "Decimal", 39));
			}
			this._propertycollection.Add(new ParaProperty("OtherFee", ParameterDirection.Input, SqlDbType.Decimal));
			if (!this._arraylist.Contains("OtherFee"))
			{
				this._arraylist.Add("OtherFee");
			}
			if (!this._column_list.ContainsKey("OtherFee"))
			{
				this._column_list.Add("OtherFee", "其他费用");
			}
			if (!this._list.ContainsKey("OtherFee"))
			{
				this._list.Add("OtherFee", new CTableColumn("OtherFee", "", "Decimal", 40));
			}
			this._propertycollection.Add(new ParaProperty("LrAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if (!this._arraylist.Contains("LrAmt"))
			{
				this._arraylist.Add("LrAmt");
			}
			if (!this._column_list.ContainsKey("LrAmt"))
			{
				this._column_list.Add("LrAmt", "利润");
			}
			if (!this._list.ContainsKey("LrAmt"))
			{
				this._list.Add("LrAmt", new CTableColumn("LrAmt", "", "Decimal", 41));
			}
			this._propertycollection.Add(new ParaProperty("ClaimAmt", ParameterDirection.Input, SqlDbType.Decimal));
			if (!this._arraylist.Contains("ClaimAmt"))
			{
				this._arraylist.Add("ClaimAmt");
			}
			if (!this._column_list.ContainsKey("ClaimAmt"))
			{
				this._column_list.Add("ClaimAmt", "索赔金额");
			}
			if (!this._list.ContainsKey("ClaimAmt"))
			{
				this._list.Add("ClaimAmt", new CTableColumn("ClaimAmt", "", "Decimal", 42));
			}
			this._propertycollection.Add(new ParaProperty("LrAmtWithOutClaim", ParameterDirection.Input, SqlDbType.Decimal));
			if (!this._arraylist.Contains("LrAmtWithOutClaim"))
			{
				this._arraylist.Add("LrAmtWithOutClaim");
			}
			if (!this._column_list.ContainsKey("LrAmtWithOutClaim"))
			{
				this._column_list.Add("LrAmtWithOutClaim", "不含索赔利润");
			}
			if (!this._list.ContainsKey("LrAmtWithOutClaim"))
			{
				this._list.Add("LrAmtWithOutClaim", new CTableColumn("LrAmtWithOutClaim", "", "Decimal", 43));
			}
			this._propertycollection.Add(new ParaProperty("CreateTime", ParameterDirection.Input, SqlDbType.DateTime));
			if (!this._arraylist.Contains("CreateTime"))
			{
				this._arraylist.Add("CreateTime");
			}
			if (!this._column_list.ContainsKey("CreateTime"))
			{
				this._column_list.Add("CreateTime", "创建时间");
			}
			if (!this._list.ContainsKey("CreateTime"))
			{
				this._list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 44));
			}
			this._propertycollection.Add(new ParaProperty("EditTime", ParameterDirection.Input, SqlDbType.DateTime));
			if (!this._arraylist.Contains("EditTime"))
			{
				this._arraylist.Add("EditTime");
			}
			if (!this._column_list.ContainsKey("EditTime"))
			{
				this._column_list.Add("EditTime", "编辑时间");
			}
			if (!this._list.ContainsKey("EditTime"))
			{
				this._list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 45));
			}
			this._propertycollection.Add(new ParaProperty("LineColor", ParameterDirection.Input, SqlDbType.Int));
			if (!this._arraylist.Contains("LineColor"))
			{
				this._arraylist.Add("LineColor");
			}
			if (!this._column_list.ContainsKey("LineColor"))
			{
				this._column_list.Add("LineColor", "颜色");
			}
			if (!this._list.ContainsKey("LineColor"))
			{
				this._list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 46));
			}
			this._propertycollection.Add(new ParaProperty("Memo", ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("Memo"))
			{
				this._arraylist.Add("Memo");
			}
			if (!this._column_list.ContainsKey("Memo"))
			{
				this._column_list.Add("Memo", "备注");
			}
			if (!this._list.ContainsKey("Memo"))
			{
				this._list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 47));
			}
			// Char type for a string property; ExecStatus and Status below follow the same
			// pattern.
			this._propertycollection.Add(new ParaProperty("ApproveStatus", ParameterDirection.Input, SqlDbType.Char));
			if (!this._arraylist.Contains("ApproveStatus"))
			{
				this._arraylist.Add("ApproveStatus");
			}
			if (!this._column_list.ContainsKey("ApproveStatus"))
			{
				this._column_list.Add("ApproveStatus", "审批状态");
			}
			if (!this._list.ContainsKey("ApproveStatus"))
			{
				this._list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "", "Char", 48));
			}
			this._propertycollection.Add(new ParaProperty("ExecStatus", ParameterDirection.Input, SqlDbType.Char));
			if (!this._arraylist.Contains("ExecStatus"))
			{
				this._arraylist.Add("ExecStatus");
			}
			if (!this._column_list.ContainsKey("ExecStatus"))
			{
				this._column_list.Add("ExecStatus", "执行状态");
			}
			if (!this._list.ContainsKey("ExecStatus"))
			{
				this._list.Add("ExecStatus", new CTableColumn("ExecStatus", "", "Char", 49));
			}
			this._propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
			if (!this._arraylist.Contains("Status"))
			{
				this._arraylist.Add("Status");
			}
			if (!this._column_list.ContainsKey("Status"))
			{
				this._column_list.Add("Status", "状态");
			}
			if (!this._list.ContainsKey("Status"))
			{
				this._list.Add("Status", new CTableColumn("Status", "", "Char", 50));
			}
			this._propertycollection.Add(new ParaProperty("ApproveLevel", ParameterDirection.Input, SqlDbType.Int));
			if (!this._arraylist.Contains("ApproveLevel"))
			{
				this._arraylist.Add("ApproveLevel");
			}
			if (!this._column_list.ContainsKey("ApproveLevel"))
			{
				this._column_list.Add("ApproveLevel", "审批级别");
			}
			if (!this._list.ContainsKey("ApproveLevel"))
			{
				this._list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "", "Int", 51));
			}
			this._propertycollection.Add(new ParaProperty("ApproveFlowID", ParameterDirection.Input, SqlDbType.Int));
			if (!this._arraylist.Contains("ApproveFlowID"))
			{
				this._arraylist.Add("ApproveFlowID");
			}
			if (!this._column_list.ContainsKey("ApproveFlowID"))
			{
				this._column_list.Add("ApproveFlowID", "审批流程ID");
			}
			if (!this._list.ContainsKey("ApproveFlowID"))
			{
				this._list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", "", "Int", 52));
			}
			// The char property maps to SqlDbType.Char and the type string "Char", the same as the
			// three string status fields above.
			this._propertycollection.Add(new ParaProperty("IsAutoNo", ParameterDirection.Input, SqlDbType.Char));
			if (!this._arraylist.Contains("IsAutoNo"))
			{
				this._arraylist.Add("IsAutoNo");
			}
			if (!this._column_list.ContainsKey("IsAutoNo"))
			{
				this._column_list.Add("IsAutoNo", "自动编码否");
			}
			if (!this._list.ContainsKey("IsAutoNo"))
			{
				this._list.Add("IsAutoNo", new CTableColumn("IsAutoNo", "", "Char", 53));
			}
			// As with MoneyKind, CompanyID goes into the query-display collection as well, with
			// DictCompanyEx and ordinal 54 both there and in _list.
			this._propertycollection.Add(new ParaProperty("CompanyID", ParameterDirection.Input, SqlDbType.Int));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CompanyID", "DictCompanyEx", "Int", 54)));
			if (!this._arraylist.Contains("CompanyID"))
			{
				this._arraylist.Add("CompanyID");
			}
			if (!this._column_list.ContainsKey("CompanyID"))
			{
				this._column_list.Add("CompanyID", "公司编号");
			}
			if (!this._list.ContainsKey("CompanyID"))
			{
				this._list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompanyEx", "Int", 54));
			}
			// The final registration, with ordinal 55. Its caption is the same as JSDNO's, so code
			// that resolves captions back to names would find two matches.
			this._propertycollection.Add(new ParaProperty("__JSDNO", ParameterDirection.InputOutput, SqlDbType.VarChar));
			if (!this._arraylist.Contains("__JSDNO"))
			{
				this._arraylist.Add("__JSDNO");
			}
			if (!this._column_list.ContainsKey("__JSDNO"))
			{
				this._column_list.Add("__JSDNO", "编号");
			}
			if (!this._list.ContainsKey("__JSDNO"))
			{
				this._list.Add("__JSDNO", new CTableColumn("__JSDNO", "", "VarChar", 55));
			}
		}
		/// <summary>
		/// Returns a new object on every call, with the three Hashtables and ArrayList freshly
		/// built by the constructor. This is the only public way to create one.
		/// </summary>
		public static CPara_450001 Instance()
		{
			return new CPara_450001();
		}
	}
}
