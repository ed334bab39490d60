/*
 * Defines the parameter set for an export-invoice record: typed properties hold the values a
 * caller sets, and the constructor registers 44 named parameters with their direction and SQL
 * type. Each registration writes the same name into four stores inherited from CParaBase: the
 * property collection, an ordered name list, a name-to-caption table and a name-to-column table
 * whose ordinal follows registration order. The 23 Input parameters and the one InputOutput
 * parameter, ID, each have a matching property here. The 20 ReturnValue parameters, such as
 * InvoiceNo, CustName and InvoiceDate, have no property and exist only in the registries. Objects
 * come only from Instance(), which runs the whole registration again on every call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
	/// <summary>
	/// 出口发票(退税解耦临时用)参数类
	/// </summary>
	public class CPara_180167 : CParaBase
	{
		/// <summary>
		/// Backs the parameter registered first in the constructor, as an Int input with column
		/// ordinal 1; its caption in _column_list is the name itself rather than a label.
		/// </summary>
		private int _EditMode;
		#region Property
		/// <summary>
		///编辑模式
		/// </summary>
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode = value;}
		}

		/// <summary>
		/// Backs the only parameter registered as InputOutput, so this is the one value here that
		/// is both sent and expected back; a new object starts it at 0.
		/// </summary>
		private int _ID;
		/// <summary>
		///出口发票ID
		/// </summary>
		public int ID
		{
			get{return _ID;}
			set{_ID = value;}
		}

		/// <summary>
		/// Backs the BillID parameter, an Int input at ordinal 3 whose caption is 发票ID; it starts
		/// at 0 until a caller sets it.
		/// </summary>
		private int _BillID;
		/// <summary>
		///发票ID
		/// </summary>
		public int BillID
		{
			get{return _BillID;}
			set{_BillID = value;}
		}

		/// <summary>
		/// Date values are kept as strings but registered as SqlDbType.DateTime, so the default is
		/// a string that parses as a date rather than an empty one; the same "1999-1-1" default is
		/// used by every date field in this class.
		/// </summary>
		private string _RegDate = "1999-1-1";
		/// <summary>
		///登记日期
		/// </summary>
		public string RegDate
		{
			get{return _RegDate;}
			set{_RegDate = value;}
		}

		/// <summary>
		/// Backs PostDate, registered as a DateTime input at ordinal 7; it holds the shared
		/// "1999-1-1" default until set.
		/// </summary>
		private string _PostDate = "1999-1-1";
		/// <summary>
		///交单日期
		/// </summary>
		public string PostDate
		{
			get{return _PostDate;}
			set{_PostDate = value;}
		}

		/// <summary>
		/// Backs SettleDate, a DateTime input at ordinal 8, with the same date-string default as
		/// the other date fields.
		/// </summary>
		private string _SettleDate = "1999-1-1";
		/// <summary>
		///结汇日期
		/// </summary>
		public string SettleDate
		{
			get{return _SettleDate;}
			set{_SettleDate = value;}
		}

		/// <summary>
		/// Backs DrawBackDate, a DateTime input at ordinal 9; it stays at "1999-1-1" unless a
		/// caller assigns a real date.
		/// </summary>
		private string _DrawBackDate = "1999-1-1";
		/// <summary>
		///退税日期
		/// </summary>
		public string DrawBackDate
		{
			get{return _DrawBackDate;}
			set{_DrawBackDate = value;}
		}

		/// <summary>
		/// Registered as SqlDbType.Decimal at ordinal 10; as a decimal field it starts at 0, not
		/// null.
		/// </summary>
		private decimal _DrawBackMoney;
		/// <summary>
		///退税金额
		/// </summary>
		public decimal DrawBackMoney
		{
			get{return _DrawBackMoney;}
			set{_DrawBackMoney = value;}
		}

		/// <summary>
		/// String fields here start as "" rather than null, so reading a property that was never
		/// set gives an empty string.
		/// </summary>
		private string _DrawBackOpCode = "";
		/// <summary>
		///退税人
		/// </summary>
		public string DrawBackOpCode
		{
			get{return _DrawBackOpCode;}
			set{_DrawBackOpCode = value;}
		}

		/// <summary>
		/// Captioned 退税人 in _column_list, the same caption as DrawBackOpCode and
		/// DrawBackOpCodeName, so a caption alone does not identify which of the three names it
		/// came from.
		/// </summary>
		private string _DrawBackOpName = "";
		/// <summary>
		///退税人
		/// </summary>
		public string DrawBackOpName
		{
			get{return _DrawBackOpName;}
			set{_DrawBackOpName = value;}
		}

		/// <summary>
		/// Backs Memo, registered as a VarChar input at ordinal 13; it starts as an empty string.
		/// </summary>
		private string _Memo = "";
		/// <summary>
		///备注
		/// </summary>
		public string Memo
		{
			get{return _Memo;}
			set{_Memo = value;}
		}

		/// <summary>
		/// Registered as SqlDbType.Char rather than VarChar, as is Status; it starts as an empty
		/// string until set.
		/// </summary>
		private string _FollowStatus = "";
		/// <summary>
		///流程状态
		/// </summary>
		public string FollowStatus
		{
			get{return _FollowStatus;}
			set{_FollowStatus = value;}
		}

		/// <summary>
		/// Backs Status, a Char input at ordinal 15 with the caption 状态.
		/// </summary>
		private string _Status = "";
		/// <summary>
		///状态
		/// </summary>
		public string Status
		{
			get{return _Status;}
			set{_Status = value;}
		}

		/// <summary>
		/// Although named as a time, it uses the same "1999-1-1" date-only default string as the
		/// other DateTime parameters.
		/// </summary>
		private string _CreateTime = "1999-1-1";
		/// <summary>
		///创建时间
		/// </summary>
		public string CreateTime
		{
			get{return _CreateTime;}
			set{_CreateTime = value;}
		}

		/// <summary>
		/// Backs LineColor, registered as an Int input at ordinal 17; it starts at 0.
		/// </summary>
		private int _LineColor;
		/// <summary>
		///记录颜色
		/// </summary>
		public int LineColor
		{
			get{return _LineColor;}
			set{_LineColor = value;}
		}

		/// <summary>
		/// Backs ApplyDrawBackDate, a DateTime input at ordinal 18 captioned 报税时间.
		/// </summary>
		private string _ApplyDrawBackDate = "1999-1-1";
		/// <summary>
		///报税时间
		/// </summary>
		public string ApplyDrawBackDate
		{
			get{return _ApplyDrawBackDate;}
			set{_ApplyDrawBackDate = value;}
		}

		/// <summary>
		/// Backs TheorDrawBackMoney, a Decimal input at ordinal 19; it starts at 0 and is
		/// independent of DrawBackMoney and ApplyDrawBackMoney, since nothing here links the three
		/// amounts.
		/// </summary>
		private decimal _TheorDrawBackMoney;
		/// <summary>
		///理论退税金额
		/// </summary>
		public decimal TheorDrawBackMoney
		{
			get{return _TheorDrawBackMoney;}
			set{_TheorDrawBackMoney = value;}
		}

		/// <summary>
		/// Backs ApplyDrawBackMoney, a Decimal input at ordinal 20 captioned 申报退税金额.
		/// </summary>
		private decimal _ApplyDrawBackMoney;
		/// <summary>
		///申报退税金额
		/// </summary>
		public decimal ApplyDrawBackMoney
		{
			get{return _ApplyDrawBackMoney;}
			set{_ApplyDrawBackMoney = value;}
		}

		/// <summary>
		/// The lower-case property name is the exact string registered in the constructor, so
		/// renaming it would break the match between this property and its parameter entry.
		/// </summary>
		private string _dtOrgEntrLstRetn = "1999-1-1";
		/// <summary>
		///正本报关单返回日
		/// </summary>
		public string dtOrgEntrLstRetn
		{
			get{return _dtOrgEntrLstRetn;}
			set{_dtOrgEntrLstRetn = value;}
		}

		/// <summary>
		/// Backs dtListGathered, a DateTime input at ordinal 22, with the shared date-string
		/// default.
		/// </summary>
		private string _dtListGathered = "1999-1-1";
		/// <summary>
		///单据收齐日
		/// </summary>
		public string dtListGathered
		{
			get{return _dtListGathered;}
			set{_dtListGathered = value;}
		}

		/// <summary>
		/// Backs RegOpCode, registered at ordinal 39, after the block of ReturnValue parameters
		/// that have no property in this class.
		/// </summary>
		private string _RegOpCode = "";
		/// <summary>
		///登记人编号
		/// </summary>
		public string RegOpCode
		{
			get{return _RegOpCode;}
			set{_RegOpCode = value;}
		}

		/// <summary>
		/// Backs RegOpName, a VarChar input at ordinal 40 captioned 登记人.
		/// </summary>
		private string _RegOpName = "";
		/// <summary>
		///登记人
		/// </summary>
		public string RegOpName
		{
			get{return _RegOpName;}
			set{_RegOpName = value;}
		}

		/// <summary>
		/// Backs dtOrgVeriLstRetn, a DateTime input at ordinal 41; like dtOrgEntrLstRetn, its name
		/// keeps its lower-case prefix in every registry.
		/// </summary>
		private string _dtOrgVeriLstRetn = "1999-1-1";
		/// <summary>
		///正本核销单返回日
		/// </summary>
		public string dtOrgVeriLstRetn
		{
			get{return _dtOrgVeriLstRetn;}
			set{_dtOrgVeriLstRetn = value;}
		}

		/// <summary>
		/// Backs the last registered parameter, a VarChar input at ordinal 44; it starts as an
		/// empty string.
		/// </summary>
		private string _UnBackReason = "";
		/// <summary>
		///未退税原因
		/// </summary>
		public string UnBackReason
		{
			get{return _UnBackReason;}
			set{_UnBackReason = value;}
		}

		#endregion

		#region Functions
		/// <summary>
		/// Private, so Instance() is the only way to get an object; every construction rebuilds all
		/// four registries from scratch.
		/// </summary>
		private CPara_180167()
		{
			// Both collections come from Instance() factories on their own types, and the
			// constructor registers parameters only into _propertycollection; _qurycollection is
			// assigned and not touched again here.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();

			// The three lookup stores are created fresh for each object before any registration,
			// so the ContainsKey and Contains checks below only ever see names added earlier in
			// this same constructor.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// Every block below follows one pattern: add a ParaProperty with name, direction and
			// SqlDbType, then record the name in _arraylist, its caption in _column_list and a
			// CTableColumn in _list; a new parameter needs all four steps with the next ordinal.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input, SqlDbType.Int));
			// _arraylist keeps registration order, so it ends up listing all 44 names in the same
			// order as their ordinals; for example InvoiceNo, registered fourth, sits at index 3
			// with ordinal 4.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			// Hashtable.Add throws ArgumentException on a key already present, so this check, like
			// the one on _list, makes a repeated name a no-op instead of an exception.
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode", "EditMode");
			}
			// The _propertycollection.Add call above has no such check, so a repeated name would
			// still be passed to that collection a second time.
			if(!_list.ContainsKey("EditMode"))	
			{
				// The CTableColumn carries the name, an empty string, the type name as text and
				// the ordinal; the type text here matches the SqlDbType given to the ParaProperty,
				// Int for Int.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}

			// Only ID uses InputOutput, so it is the one parameter that has a property here and
			// can also carry a value back.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput, SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID", "ID");
			}
			if(!_list.ContainsKey("ID"))	
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}

			// Registered as a plain Input even though it is the key to the invoice whose details
			// arrive through the ReturnValue parameters that follow.
			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("BillID"))
			{
				_arraylist.Add("BillID");
			}
			if(!_column_list.ContainsKey("BillID"))
			{
				// From here on, most captions are Chinese display labels, while EditMode and ID
				// above map to themselves.
				_column_list.Add("BillID", "发票ID");
			}
			if(!_list.ContainsKey("BillID"))	
			{
				_list.Add("BillID",new CTableColumn("BillID","","Int",3));
			}

			// First ReturnValue parameter; this class has no InvoiceNo property, so its value can
			// only be held in the registries, not through a typed member.
			_propertycollection.Add(new ParaProperty("InvoiceNo",ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains("InvoiceNo"))
			{
				_arraylist.Add("InvoiceNo");
			}
			if(!_column_list.ContainsKey("InvoiceNo"))
			{
				_column_list.Add("InvoiceNo", "发票编号");
			}
			if(!_list.ContainsKey("InvoiceNo"))	
			{
				_list.Add("InvoiceNo",new CTableColumn("InvoiceNo","","VarChar",4));
			}

			// RegDate takes ordinal 5 because InvoiceNo, which has no property, took ordinal 4;
			// ordinals count every registration, not just the properties.
			_propertycollection.Add(new ParaProperty("RegDate",ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("RegDate"))
			{
				_arraylist.Add("RegDate");
			}
			if(!_column_list.ContainsKey("RegDate"))
			{
				_column_list.Add("RegDate", "登记日期");
			}
			if(!_list.ContainsKey("RegDate"))	
			{
				_list.Add("RegDate",new CTableColumn("RegDate","","DateTime",5));
			}

			// EntryDate is a DateTime ReturnValue with no backing field, so no "1999-1-1" default
			// applies to it.
			_propertycollection.Add(new ParaProperty("EntryDate",ParameterDirection.ReturnValue, SqlDbType.DateTime));
			if(!_arraylist.Contains("EntryDate"))
			{
				_arraylist.Add("EntryDate");
			}
			if(!_column_list.ContainsKey("EntryDate"))
			{
				_column_list.Add("EntryDate", "报关日期");
			}
			if(!_list.ContainsKey("EntryDate"))	
			{
				_list.Add("EntryDate",new CTableColumn("EntryDate","","DateTime",6));
			}

			_propertycollection.Add(new ParaProperty("PostDate",ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("PostDate"))
			{
				_arraylist.Add("PostDate");
			}
			if(!_column_list.ContainsKey("PostDate"))
			{
				_column_list.Add("PostDate", "交单日期");
			}
			if(!_list.ContainsKey("PostDate"))	
			{
				_list.Add("PostDate",new CTableColumn("PostDate","","DateTime",7));
			}

			_propertycollection.Add(new ParaProperty("SettleDate",ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("SettleDate"))
			{
				_arraylist.Add("SettleDate");
			}
			if(!_column_list.ContainsKey("SettleDate"))
			{
				_column_list.Add("SettleDate", "结汇日期");
			}
			if(!_list.ContainsKey("SettleDate"))	
			{
				_list.Add("SettleDate",new CTableColumn("SettleDate","","DateTime",8));
			}

			_propertycollection.Add(new ParaProperty("DrawBackDate",ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("DrawBackDate"))
			{
				_arraylist.Add("DrawBackDate");
			}
			if(!_column_list.ContainsKey("DrawBackDate"))
			{
				_column_list.Add("DrawBackDate", "退税日期");
			}
			if(!_list.ContainsKey("DrawBackDate"))	
			{
				_list.Add("DrawBackDate",new CTableColumn("DrawBackDate","","DateTime",9));
			}

			// Decimal amounts use the type text "Decimal" in CTableColumn, matching
			// SqlDbType.Decimal; all three money inputs follow this pattern.
			_propertycollection.Add(new ParaProperty("DrawBackMoney",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("DrawBackMoney"))
			{
				_arraylist.Add("DrawBackMoney");
			}
			if(!_column_list.ContainsKey("DrawBackMoney"))
			{
				_column_list.Add("DrawBackMoney", "退税金额");
			}
			if(!_list.ContainsKey("DrawBackMoney"))	
			{
				_list.Add("DrawBackMoney",new CTableColumn("DrawBackMoney","","Decimal",10));
			}

			// DrawBackOpCode and the next block, DrawBackOpName, are separate VarChar inputs, each
			// with its own property, yet both carry the caption 退税人.
			_propertycollection.Add(new ParaProperty("DrawBackOpCode",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("DrawBackOpCode"))
			{
				_arraylist.Add("DrawBackOpCode");
			}
			if(!_column_list.ContainsKey("DrawBackOpCode"))
			{
				_column_list.Add("DrawBackOpCode", "退税人");
			}
			if(!_list.ContainsKey("DrawBackOpCode"))	
			{
				_list.Add("DrawBackOpCode",new CTableColumn("DrawBackOpCode","","VarChar",11));
			}

			_propertycollection.Add(new ParaProperty("DrawBackOpName",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("DrawBackOpName"))
			{
				_arraylist.Add("DrawBackOpName");
			}
			if(!_column_list.ContainsKey("DrawBackOpName"))
			{
				_column_list.Add("DrawBackOpName", "退税人");
			}
			if(!_list.ContainsKey("DrawBackOpName"))	
			{
				_list.Add("DrawBackOpName",new CTableColumn("DrawBackOpName","","VarChar",12));
			}

			_propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo"))
			{
				_arraylist.Add("Memo");
			}
			if(!_column_list.ContainsKey("Memo"))
			{
				_column_list.Add("Memo", "备注");
			}
			if(!_list.ContainsKey("Memo"))	
			{
				_list.Add("Memo",new CTableColumn("Memo","","VarChar",13));
			}

			// FollowStatus and Status are the only two parameters registered as Char; their
			// CTableColumn type text is "Char" to match.
			_propertycollection.Add(new ParaProperty("FollowStatus",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("FollowStatus"))
			{
				_arraylist.Add("FollowStatus");
			}
			if(!_column_list.ContainsKey("FollowStatus"))
			{
				_column_list.Add("FollowStatus", "流程状态");
			}
			if(!_list.ContainsKey("FollowStatus"))	
			{
				_list.Add("FollowStatus",new CTableColumn("FollowStatus","","Char",14));
			}

			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			if(!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status", "状态");
			}
			if(!_list.ContainsKey("Status"))	
			{
				_list.Add("Status",new CTableColumn("Status","","Char",15));
			}

			_propertycollection.Add(new ParaProperty("CreateTime",ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTime"))
			{
				_arraylist.Add("CreateTime");
			}
			if(!_column_list.ContainsKey("CreateTime"))
			{
				_column_list.Add("CreateTime", "创建时间");
			}
			if(!_list.ContainsKey("CreateTime"))	
			{
				_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",16));
			}

			_propertycollection.Add(new ParaProperty("LineColor",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("LineColor"))
			{
				_arraylist.Add("LineColor");
			}
			if(!_column_list.ContainsKey("LineColor"))
			{
				_column_list.Add("LineColor", "记录颜色");
			}
			if(!_list.ContainsKey("LineColor"))	
			{
				_list.Add("LineColor",new CTableColumn("LineColor","","Int",17));
			}

			_propertycollection.Add(new ParaProperty("ApplyDrawBackDate",ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("ApplyDrawBackDate"))
			{
				_arraylist.Add("ApplyDrawBackDate");
			}
			if(!_column_list.ContainsKey("ApplyDrawBackDate"))
			{
				_column_list.Add("ApplyDrawBackDate", "报税时间");
			}
			if(!_list.ContainsKey("ApplyDrawBackDate"))	
			{
				_list.Add("ApplyDrawBackDate",new CTableColumn("ApplyDrawBackDate","","DateTime",18));
			}

			_propertycollection.Add(new ParaProperty("TheorDrawBackMoney",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("TheorDrawBackMoney"))
			{
				_arraylist.Add("TheorDrawBackMoney");
			}
			if(!_column_list.ContainsKey("TheorDrawBackMoney"))
			{
				_column_list.Add("TheorDrawBackMoney", "理论退税金额");
			}
			if(!_list.ContainsKey("TheorDrawBackMoney"))	
			{
				_list.Add("TheorDrawBackMoney",new CTableColumn("TheorDrawBackMoney","","Decimal",19));
			}

			_propertycollection.Add(new ParaProperty("ApplyDrawBackMoney",ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("ApplyDrawBackMoney"))
			{
				_arraylist.Add("ApplyDrawBackMoney");
			}
			if(!_column_list.ContainsKey("ApplyDrawBackMoney"))
			{
				_column_list.Add("ApplyDrawBackMoney", "申报退税金额");
			}
			if(!_list.ContainsKey("ApplyDrawBackMoney"))	
			{
				_list.Add("ApplyDrawBackMoney",new CTableColumn("ApplyDrawBackMoney","","Decimal",20));
			}

			_propertycollection.Add(new ParaProperty("dtOrgEntrLstRetn",ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("dtOrgEntrLstRetn"))
			{
				_arraylist.Add("dtOrgEntrLstRetn");
			}
			if(!_column_list.ContainsKey("dtOrgEntrLstRetn"))
			{
				_column_list.Add("dtOrgEntrLstRetn", "正本报关单返回日");
			}
			if(!_list.ContainsKey("dtOrgEntrLstRetn"))	
			{
				_list.Add("dtOrgEntrLstRetn",new CTableColumn("dtOrgEntrLstRetn","","DateTime",21));
			}

			_propertycollection.Add(new ParaProperty("dtListGathered",ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("dtListGathered"))
			{
				_arraylist.Add("dtListGathered");
			}
			if(!_column_list.ContainsKey("dtListGathered"))
			{
				_column_list.Add("dtListGathered", "单据收齐日");
			}
			if(!_list.ContainsKey("dtListGathered"))	
			{
				_list.Add("dtListGathered",new CTableColumn("dtListGathered","","DateTime",22));
			}

			// This block begins a run of sixteen consecutive ReturnValue parameters, ordinals 23
			// to 38, none of which has a property in this class.
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if(!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID", "客户ID");
			}
			if(!_list.ContainsKey("CustID"))	
			{
				_list.Add("CustID",new CTableColumn("CustID","","Int",23));
			}

			_propertycollection.Add(new ParaProperty("CustNo",ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains("CustNo"))
			{
				_arraylist.Add("CustNo");
			}
			if(!_column_list.ContainsKey("CustNo"))
			{
				_column_list.Add("CustNo", "客户编号");
			}
			if(!_list.ContainsKey("CustNo"))	
			{
				_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",24));
			}

			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains("CustName"))
			{
				_arraylist.Add("CustName");
			}
			if(!_column_list.ContainsKey("CustName"))
			{
				_column_list.Add("CustName", "客户名称");
			}
			if(!_list.ContainsKey("CustName"))	
			{
				_list.Add("CustName",new CTableColumn("CustName","","VarChar",25));
			}

			// IssueUnitID and IssueUnit pair an Int id with a VarChar name, a pattern repeated by
			// GoodsCompanyID and SupplyerID below.
			_propertycollection.Add(new ParaProperty("IssueUnitID",ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains("IssueUnitID"))
			{
				_arraylist.Add("IssueUnitID");
			}
			if(!_column_list.ContainsKey("IssueUnitID"))
			{
				_column_list.Add("IssueUnitID", "出口单位");
			}
			if(!_list.ContainsKey("IssueUnitID"))	
			{
				_list.Add("IssueUnitID",new CTableColumn("IssueUnitID","","Int",26));
			}

			_propertycollection.Add(new ParaProperty("IssueUnit",ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains("IssueUnit"))
			{
				_arraylist.Add("IssueUnit");
			}
			if(!_column_list.ContainsKey("IssueUnit"))
			{
				_column_list.Add("IssueUnit", "出口单位名称");
			}
			if(!_list.ContainsKey("IssueUnit"))	
			{
				_list.Add("IssueUnit",new CTableColumn("IssueUnit","","VarChar",27));
			}

			_propertycollection.Add(new ParaProperty("ContractNo",ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains("ContractNo"))
			{
				_arraylist.Add("ContractNo");
			}
			if(!_column_list.ContainsKey("ContractNo"))
			{
				_column_list.Add("ContractNo", "销售合同");
			}
			if(!_list.ContainsKey("ContractNo"))	
			{
				_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",28));
			}

			_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains("MoneyKind"))
			{
				_arraylist.Add("MoneyKind");
			}
			if(!_column_list.ContainsKey("MoneyKind"))
			{
				_column_list.Add("MoneyKind", "币种");
			}
			if(!_list.ContainsKey("MoneyKind"))	
			{
				_list.Add("MoneyKind",new CTableColumn("MoneyKind","","Int",29));
			}

			_propertycollection.Add(new ParaProperty("InvoiceMoney",ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("InvoiceMoney"))
			{
				_arraylist.Add("InvoiceMoney");
			}
			if(!_column_list.ContainsKey("InvoiceMoney"))
			{
				_column_list.Add("InvoiceMoney", "报关金额");
			}
			if(!_list.ContainsKey("InvoiceMoney"))	
			{
				_list.Add("InvoiceMoney",new CTableColumn("InvoiceMoney","","Decimal",30));
			}

			_propertycollection.Add(new ParaProperty("GetNo",ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains("GetNo"))
			{
				_arraylist.Add("GetNo");
			}
			if(!_column_list.ContainsKey("GetNo"))
			{
				_column_list.Add("GetNo", "提单号码");
			}
			if(!_list.ContainsKey("GetNo"))	
			{
				_list.Add("GetNo",new CTableColumn("GetNo","","VarChar",31));
			}

			_propertycollection.Add(new ParaProperty("EndCountry",ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains("EndCountry"))
			{
				_arraylist.Add("EndCountry");
			}
			if(!_column_list.ContainsKey("EndCountry"))
			{
				_column_list.Add("EndCountry", "运抵国");
			}
			if(!_list.ContainsKey("EndCountry"))	
			{
				_list.Add("EndCountry",new CTableColumn("EndCountry","","VarChar",32));
			}

			_propertycollection.Add(new ParaProperty("EndPlace",ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains("EndPlace"))
			{
				_arraylist.Add("EndPlace");
			}
			if(!_column_list.ContainsKey("EndPlace"))
			{
				_column_list.Add("EndPlace", "目的地");
			}
			if(!_list.ContainsKey("EndPlace"))	
			{
				_list.Add("EndPlace",new CTableColumn("EndPlace","","VarChar",33));
			}

			_propertycollection.Add(new ParaProperty("SettleMode",ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains("SettleMode"))
			{
				_arraylist.Add("SettleMode");
			}
			if(!_column_list.ContainsKey("SettleMode"))
			{
				_column_list.Add("SettleMode", "收汇方式");
			}
			if(!_list.ContainsKey("SettleMode"))	
			{
				_list.Add("SettleMode",new CTableColumn("SettleMode","","VarChar",34));
			}

			// GoodsCompanyID and the following GoodsCompany share the caption 货代公司, so the Int id
			// and the VarChar name display under the same label.
			_propertycollection.Add(new ParaProperty("GoodsCompanyID",ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains("GoodsCompanyID"))
			{
				_arraylist.Add("GoodsCompanyID");
			}
			if(!_column_list.ContainsKey("GoodsCompanyID"))
			{
				_column_list.Add("GoodsCompanyID", "货代公司");
			}
			if(!_list.ContainsKey("GoodsCompanyID"))	
			{
				_list.Add("GoodsCompanyID",new CTableColumn("GoodsCompanyID","","Int",35));
			}

			// Ordinal 36; a caption lookup on 货代公司 cannot tell this entry from GoodsCompanyID.
			_propertycollection.Add(new ParaProperty("GoodsCompany",ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCompany"))
			{
				_arraylist.Add("GoodsCompany");
			}
			if(!_column_list.ContainsKey("GoodsCompany"))
			{
				_column_list.Add("GoodsCompany", "货代公司");
			}
			if(!_list.ContainsKey("GoodsCompany"))	
			{
				_list.Add("GoodsCompany",new CTableColumn("GoodsCompany","","VarChar",36));
			}

			_propertycollection.Add(new ParaProperty("SupplyerID",ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains("SupplyerID"))
			{
				_arraylist.Add("SupplyerID");
			}
			if(!_column_list.ContainsKey("SupplyerID"))
			{
				_column_list.Add("SupplyerID", "供应商ID");
			}
			if(!_list.ContainsKey("SupplyerID"))	
			{
				_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",37));
			}

			_propertycollection.Add(new ParaProperty("SupplyerName",ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains("SupplyerName"))
			{
				_arraylist.Add("SupplyerName");
			}
			if(!_column_list.ContainsKey("SupplyerName"))
			{
				_column_list.Add("SupplyerName", "供应商");
			}
			if(!_list.ContainsKey("SupplyerName"))	
			{
				_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",38));
			}

			_propertycollection.Add(new ParaProperty("RegOpCode",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("RegOpCode"))
			{
				_arraylist.Add("RegOpCode");
			}
			if(!_column_list.ContainsKey("RegOpCode"))
			{
				_column_list.Add("RegOpCode", "登记人编号");
			}
			if(!_list.ContainsKey("RegOpCode"))	
			{
				_list.Add("RegOpCode",new CTableColumn("RegOpCode","","VarChar",39));
			}

			_propertycollection.Add(new ParaProperty("RegOpName",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("RegOpName"))
			{
				_arraylist.Add("RegOpName");
			}
			if(!_column_list.ContainsKey("RegOpName"))
			{
				_column_list.Add("RegOpName", "登记人");
			}
			if(!_list.ContainsKey("RegOpName"))	
			{
				_list.Add("RegOpName",new CTableColumn("RegOpName","","VarChar",40));
			}

			_propertycollection.Add(new ParaProperty("dtOrgVeriLstRetn",ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("dtOrgVeriLstRetn"))
			{
				_arraylist.Add("dtOrgVeriLstRetn");
			}
			if(!_column_list.ContainsKey("dtOrgVeriLstRetn"))
			{
				_column_list.Add("dtOrgVeriLstRetn", "正本核销单返回日");
			}
			if(!_list.ContainsKey("dtOrgVeriLstRetn"))	
			{
				_list.Add("dtOrgVeriLstRetn",new CTableColumn("dtOrgVeriLstRetn","","DateTime",41));
			}

			// A ReturnValue distinct from both DrawBackOpCode and DrawBackOpName, though all three
			// share the caption 退税人.
			_propertycollection.Add(new ParaProperty("DrawBackOpCodeName",ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains("DrawBackOpCodeName"))
			{
				_arraylist.Add("DrawBackOpCodeName");
			}
			if(!_column_list.ContainsKey("DrawBackOpCodeName"))
			{
				_column_list.Add("DrawBackOpCodeName", "退税人");
			}
			if(!_list.ContainsKey("DrawBackOpCodeName"))	
			{
				_list.Add("DrawBackOpCodeName",new CTableColumn("DrawBackOpCodeName","","VarChar",42));
			}

			_propertycollection.Add(new ParaProperty("InvoiceDate",ParameterDirection.ReturnValue, SqlDbType.DateTime));
			if(!_arraylist.Contains("InvoiceDate"))
			{
				_arraylist.Add("InvoiceDate");
			}
			if(!_column_list.ContainsKey("InvoiceDate"))
			{
				_column_list.Add("InvoiceDate", "发票日期");
			}
			if(!_list.ContainsKey("InvoiceDate"))	
			{
				_list.Add("InvoiceDate",new CTableColumn("InvoiceDate","","DateTime",43));
			}

			// The final registration takes ordinal 44, so the ordinals run from 1 to 44 with no
			// gaps; a new parameter appended after it would take 45.
			_propertycollection.Add(new ParaProperty("UnBackReason",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("UnBackReason"))
			{
				_arraylist.Add("UnBackReason");
			}
			if(!_column_list.ContainsKey("UnBackReason"))
			{
				_column_list.Add("UnBackReason", "未退税原因");
			}
			if(!_list.ContainsKey("UnBackReason"))	
			{
				_list.Add("UnBackReason",new CTableColumn("UnBackReason","","VarChar",44));
			}

		}

		/// <summary>
		/// 创建实例。
		/// </summary>
		public static CPara_180167 Instance()
		{
			// Returns a new object on each call rather than a shared one, so changes to one
			// instance's properties or registries do not reach another.
			return new CPara_180167() ;
		}
		#endregion
	 }
}
