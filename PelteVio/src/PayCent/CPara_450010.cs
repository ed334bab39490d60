/*
 * Holds one verification-bill detail record as a parameter set for the EvlaRa.DataLib base class.
 * Twenty-six typed fields hold the values, and each is exposed by a plain get/set property. The
 * private constructor registers the same twenty-six names, in the same order, in four base-class
 * containers. For each name it adds a ParaProperty carrying its direction and SqlDbType, appends
 * the name to an ordered list, and maps the name to a column name or label. It also stores a
 * CTableColumn with a type name and a position from 1 to 26. Objects are created only through
 * Instance, which builds and registers a new one on every call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.PayCent
{
	/// <summary>
	/// 单据ID表头参数
	/// </summary>
	public class CPara_450010 : EvlaRa.DataLib.CParaBase
	{

		#region properties

		/// <summary>
		/// 编辑模式，0 浏览，1 修改，2 增加
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// 核销单明细标识
		/// </summary>
		private int _DtlId;
		/// <summary>
		/// 结算单ID
		/// </summary>
		private int _JSDID;
		/// <summary>
		/// 预核销单ID
		/// </summary>
		private int _VerifyBilID;
		/// <summary>
		/// 核销单号
		/// </summary>
		private string _VerifyBillNo = "";
		/// <summary>
		/// 发票ID
		/// </summary>
		private int _BillID;
		/// <summary>
		/// 发票编号
		/// </summary>
		private string _BillNo = "";
		/// <summary>
		/// 登记日期
		/// </summary>
		private string _RegDate = "1999-1-1";
		/// <summary>
		/// 核销员
		/// </summary>
		private string _RegOpCode = "";
		/// <summary>
		/// 核销员
		/// </summary>
		private string _RegOpName = "";
		/// <summary>
		/// 申领日期
		/// </summary>
		private string _AllotDate = "1999-1-1";
		/// <summary>
		/// 申领人
		/// </summary>
		private string _AllotOpCode = "";
		/// <summary>
		/// 申领人
		/// </summary>
		private string _AllotOpName = "";
		/// <summary>
		/// 关区登记
		/// </summary>
		private string _Customs = "";
		/// <summary>
		/// 报关日期
		/// </summary>
		private string _CustomsDate = "1999-1-1";
		/// <summary>
		/// 交单日期
		/// </summary>
		private string _PostDate = "1999-1-1";
		/// <summary>
		/// 结汇日期
		/// </summary>
		private string _SettleDate = "1999-1-1";
		/// <summary>
		/// 核销日期
		/// </summary>
		private string _VerifyDate = "1999-1-1";
		/// <summary>
		/// 核销金额
		/// </summary>
		private decimal _VerifyMoney;
		/// <summary>
		/// 核销人
		/// </summary>
		private string _VerifyOpCode = "";
		/// <summary>
		/// 核销人
		/// </summary>
		private string _VerifyOpName = "";
		/// <summary>
		/// 退税日期
		/// </summary>
		private string _DrawBackDate = "1999-1-1";
		/// <summary>
		/// 退税金额
		/// </summary>
		private decimal _DrawBackMoney;
		/// <summary>
		/// 退税人
		/// </summary>
		private string _DrawBackOpCode = "";
		/// <summary>
		/// 退税人
		/// </summary>
		private string _DrawBackOpName = "";
		/// <summary>
		/// 顺序
		/// </summary>
		private int _SortId;

		/// <summary>
		/// 编辑模式，0 浏览，1 修改，2 增加
		/// </summary>
		public int EditMode
		{
			// A plain pass-through with no range check, so values other than 0, 1 or 2 are stored
			// exactly as given; it is registered below as an Int Input parameter at position 1.
			get{return _EditMode;}
			set{_EditMode = value;}
		}
		/// <summary>
		/// 核销单明细标识
		/// </summary>
		public int DtlId
		{
			// DtlId is the one property registered below with ParameterDirection.InputOutput, so
			// its parameter can carry a value back from the database call as well as send one.
			get{return _DtlId;}
			set{_DtlId = value;}
		}
		/// <summary>
		/// 结算单ID
		/// </summary>
		public int JSDID
		{
			// Registered below with the column name Id, the same value given to DtlId, so
			// _column_list holds Id under two different keys.
			get{return _JSDID;}
			set{_JSDID = value;}
		}
		/// <summary>
		/// 预核销单ID
		/// </summary>
		public int VerifyBilID
		{
			// Registered below with the column name ID in capitals, which differs only in case
			// from the Id used by DtlId and JSDID.
			get{return _VerifyBilID;}
			set{_VerifyBilID = value;}
		}
		/// <summary>
		/// 核销单号
		/// </summary>
		public string VerifyBillNo
		{
			// String fields start as "" rather than null, so a new object returns empty text here
			// until a caller sets a value; the setter stores null unchanged if given null.
			get{return _VerifyBillNo;}
			set{_VerifyBillNo = value;}
		}
		/// <summary>
		/// 发票ID
		/// </summary>
		public int BillID
		{
			get{return _BillID;}
			set{_BillID = value;}
		}
		/// <summary>
		/// 发票编号
		/// </summary>
		public string BillNo
		{
			get{return _BillNo;}
			set{_BillNo = value;}
		}
		/// <summary>
		/// 登记日期
		/// </summary>
		public string RegDate
		{
			// Dates are held as text defaulting to "1999-1-1", while every date is registered
			// below as SqlDbType.DateTime; the setter does no parsing or validation of the string.
			get{return _RegDate;}
			set{_RegDate = value;}
		}
		/// <summary>
		/// 核销员
		/// </summary>
		public string RegOpCode
		{
			// Code and name are stored as separate strings, and both are registered with the same
			// column label.
			get{return _RegOpCode;}
			set{_RegOpCode = value;}
		}
		/// <summary>
		/// 核销员
		/// </summary>
		public string RegOpName
		{
			get{return _RegOpName;}
			set{_RegOpName = value;}
		}
		/// <summary>
		/// 申领日期
		/// </summary>
		public string AllotDate
		{
			get{return _AllotDate;}
			set{_AllotDate = value;}
		}
		/// <summary>
		/// 申领人
		/// </summary>
		public string AllotOpCode
		{
			get{return _AllotOpCode;}
			set{_AllotOpCode = value;}
		}
		/// <summary>
		/// 申领人
		/// </summary>
		public string AllotOpName
		{
			get{return _AllotOpName;}
			set{_AllotOpName = value;}
		}
		/// <summary>
		/// 关区登记
		/// </summary>
		public string Customs
		{
			get{return _Customs;}
			set{_Customs = value;}
		}
		/// <summary>
		/// 报关日期
		/// </summary>
		public string CustomsDate
		{
			get{return _CustomsDate;}
			set{_CustomsDate = value;}
		}
		/// <summary>
		/// 交单日期
		/// </summary>
		public string PostDate
		{
			get{return _PostDate;}
			set{_PostDate = value;}
		}
		/// <summary>
		/// 结汇日期
		/// </summary>
		public string SettleDate
		{
			get{return _SettleDate;}
			set{_SettleDate = value;}
		}
		/// <summary>
		/// 核销日期
		/// </summary>
		public string VerifyDate
		{
			get{return _VerifyDate;}
			set{_VerifyDate = value;}
		}
		/// <summary>
		/// 核销金额
		/// </summary>
		public decimal VerifyMoney
		{
			// An unset amount stays at the decimal default of 0; it is registered below as
			// SqlDbType.Decimal.
			get{return _VerifyMoney;}
			set{_VerifyMoney = value;}
		}
		/// <summary>
		/// 核销人
		/// </summary>
		public string VerifyOpCode
		{
			get{return _VerifyOpCode;}
			set{_VerifyOpCode = value;}
		}
		/// <summary>
		/// 核销人
		/// </summary>
		public string VerifyOpName
		{
			get{return _VerifyOpName;}
			set{_VerifyOpName = value;}
		}
		/// <summary>
		/// 退税日期
		/// </summary>
		public string DrawBackDate
		{
			get{return _DrawBackDate;}
			set{_DrawBackDate = value;}
		}
		/// <summary>
		/// 退税金额
		/// </summary>
		public decimal DrawBackMoney
		{
			// Like VerifyMoney, this is a decimal that starts at 0 and is sent as
			// SqlDbType.Decimal.
			get{return _DrawBackMoney;}
			set{_DrawBackMoney = value;}
		}
		/// <summary>
		/// 退税人
		/// </summary>
		public string DrawBackOpCode
		{
			get{return _DrawBackOpCode;}
			set{_DrawBackOpCode = value;}
		}
		/// <summary>
		/// 退税人
		/// </summary>
		public string DrawBackOpName
		{
			get{return _DrawBackOpName;}
			set{_DrawBackOpName = value;}
		}
		/// <summary>
		/// 顺序
		/// </summary>
		public int SortId
		{
			// An Int input, registered last at position 26.
			get{return _SortId;}
			set{_SortId = value;}
		}
		#endregion

		/// <summary>
		/// Private, so Instance is the only way to create the object. The four containers are
		/// assigned first because every registration block below writes into them.
		/// </summary>
		private CPara_450010()
		{
			// _propertycollection and _qurycollection come from the framework's own Instance
			// factories instead of being constructed here.
			this._propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			this._qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// These three containers are new for each object and so start empty; the guards below
			// only take effect if a name is registered twice.
			this._list = new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist = new ArrayList();
			// Each property gets the same four-step block. First a ParaProperty (name, direction,
			// SQL type) is added with no duplicate check. Then the name is appended to _arraylist,
			// mapped in _column_list, and added to _list as a CTableColumn. The
			// Contains/ContainsKey guards stop Hashtable.Add from throwing ArgumentException on a
			// repeated key and keep _arraylist free of repeats.
			this._propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if (!this._arraylist.Contains("EditMode"))
			{
				// _arraylist keeps insertion order, so the names end up in the same order as the
				// positions passed to CTableColumn.
				this._arraylist.Add("EditMode");
			}
			if (!this._column_list.ContainsKey("EditMode"))
			{
				// EditMode maps to its own name. Other properties map to a column name such as Id,
				// or to a Chinese label.
				this._column_list.Add("EditMode", "EditMode");
			}
			if (!this._list.ContainsKey("EditMode"))
			{
				// The last argument is the position: EditMode is 1, DtlId 2, and so on up to
				// SortId at 26. Inserting a property in the middle means renumbering every later
				// block to keep positions in the same order as _arraylist.
				this._list.Add("EditMode", new CTableColumn("EditMode", "", "Int",1));
			}
			// InputOutput here, unlike every other parameter in this constructor, which is Input.
			this._propertycollection.Add(new ParaProperty("DtlId", ParameterDirection.InputOutput, SqlDbType.Int));
			if (!this._arraylist.Contains("DtlId"))
			{
				this._arraylist.Add("DtlId");
			}
			if (!this._column_list.ContainsKey("DtlId"))
			{
				// Column name Id; the JSDID block below maps to the same Id.
				this._column_list.Add("DtlId", "Id");
			}
			if (!this._list.ContainsKey("DtlId"))
			{
				this._list.Add("DtlId", new CTableColumn("DtlId", "", "Int",2));
			}
			this._propertycollection.Add(new ParaProperty("JSDID", ParameterDirection.Input, SqlDbType.Int));
			if (!this._arraylist.Contains("JSDID"))
			{
				this._arraylist.Add("JSDID");
			}
			if (!this._column_list.ContainsKey("JSDID"))
			{
				this._column_list.Add("JSDID", "Id");
			}
			if (!this._list.ContainsKey("JSDID"))
			{
				this._list.Add("JSDID", new CTableColumn("JSDID", "", "Int",3));
			}
			this._propertycollection.Add(new ParaProperty("VerifyBilID", ParameterDirection.Input, SqlDbType.Int));
			if (!this._arraylist.Contains("VerifyBilID"))
			{
				this._arraylist.Add("VerifyBilID");
			}
			if (!this._column_list.ContainsKey("VerifyBilID"))
			{
				// Capital ID, distinct in case from the Id given to DtlId and JSDID.
				this._column_list.Add("VerifyBilID", "ID");
			}
			if (!this._list.ContainsKey("VerifyBilID"))
			{
				this._list.Add("VerifyBilID", new CTableColumn("VerifyBilID", "", "Int",4));
			}
			// The first VarChar parameter; no size is passed to ParaProperty for string parameters
			// here.
			this._propertycollection.Add(new ParaProperty("VerifyBillNo", ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("VerifyBillNo"))
			{
				this._arraylist.Add("VerifyBillNo");
			}
			if (!this._column_list.ContainsKey("VerifyBillNo"))
			{
				// From here on, the _column_list values are Chinese labels matching the fields'
				// summary comments rather than English column names.
				this._column_list.Add("VerifyBillNo", "核销单号");
			}
			if (!this._list.ContainsKey("VerifyBillNo"))
			{
				this._list.Add("VerifyBillNo", new CTableColumn("VerifyBillNo", "", "VarChar",5));
			}
			this._propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));
			if (!this._arraylist.Contains("BillID"))
			{
				this._arraylist.Add("BillID");
			}
			if (!this._column_list.ContainsKey("BillID"))
			{
				this._column_list.Add("BillID", "发票ID");
			}
			if (!this._list.ContainsKey("BillID"))
			{
				this._list.Add("BillID", new CTableColumn("BillID", "", "Int",6));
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
				this._list.Add("BillNo", new CTableColumn("BillNo", "", "VarChar",7));
			}
			// The first DateTime parameter. RegDate, AllotDate, CustomsDate, PostDate, SettleDate,
			// VerifyDate and DrawBackDate all register as DateTime while their fields hold
			// strings.
			this._propertycollection.Add(new ParaProperty("RegDate", ParameterDirection.Input, SqlDbType.DateTime));
			if (!this._arraylist.Contains("RegDate"))
			{
				this._arraylist.Add("RegDate");
			}
			if (!this._column_list.ContainsKey("RegDate"))
			{
				this._column_list.Add("RegDate", "登记日期");
			}
			if (!this._list.ContainsKey("RegDate"))
			{
				// The type name passed to CTableColumn is plain text ("DateTime") and is kept in
				// step by hand with the SqlDbType given to ParaProperty above.
				this._list.Add("RegDate", new CTableColumn("RegDate", "", "DateTime",8));
			}
			this._propertycollection.Add(new ParaProperty("RegOpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("RegOpCode"))
			{
				this._arraylist.Add("RegOpCode");
			}
			if (!this._column_list.ContainsKey("RegOpCode"))
			{
				this._column_list.Add("RegOpCode", "核销员");
			}
			if (!this._list.ContainsKey("RegOpCode"))
			{
				this._list.Add("RegOpCode", new CTableColumn("RegOpCode", "", "VarChar",9));
			}
			this._propertycollection.Add(new ParaProperty("RegOpName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("RegOpName"))
			{
				this._arraylist.Add("RegOpName");
			}
			if (!this._column_list.ContainsKey("RegOpName"))
			{
				// Same label as RegOpCode. The label is a Hashtable value, not a key, so the
				// repeat is accepted.
				this._column_list.Add("RegOpName", "核销员");
			}
			if (!this._list.ContainsKey("RegOpName"))
			{
				this._list.Add("RegOpName", new CTableColumn("RegOpName", "", "VarChar",10));
			}
			this._propertycollection.Add(new ParaProperty("AllotDate", ParameterDirection.Input, SqlDbType.DateTime));
			if (!this._arraylist.Contains("AllotDate"))
			{
				this._arraylist.Add("AllotDate");
			}
			if (!this._column_list.ContainsKey("AllotDate"))
			{
				this._column_list.Add("AllotDate", "申领日期");
			}
			if (!this._list.ContainsKey("AllotDate"))
			{
				this._list.Add("AllotDate", new CTableColumn("AllotDate", "", "DateTime",11));
			}
			this._propertycollection.Add(new ParaProperty("AllotOpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("AllotOpCode"))
			{
				this._arraylist.Add("AllotOpCode");
			}
			if (!this._column_list.ContainsKey("AllotOpCode"))
			{
				this._column_list.Add("AllotOpCode", "申领人");
			}
			if (!this._list.ContainsKey("AllotOpCode"))
			{
				this._list.Add("AllotOpCode", new CTableColumn("AllotOpCode", "", "VarChar",12));
			}
			this._propertycollection.Add(new ParaProperty("AllotOpName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("AllotOpName"))
			{
				this._arraylist.Add("AllotOpName");
			}
			if (!this._column_list.ContainsKey("AllotOpName"))
			{
				// AllotOpName shares its label with AllotOpCode, following the same code-and-name
				// pattern as RegOpCode and RegOpName.
				this._column_list.Add("AllotOpName", "申领人");
			}
			if (!this._list.ContainsKey("AllotOpName"))
			{
				this._list.Add("AllotOpName", new CTableColumn("AllotOpName", "", "VarChar",13));
			}
			this._propertycollection.Add(new ParaProperty("Customs", ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("Customs"))
			{
				this._arraylist.Add("Customs");
			}
			if (!this._column_list.ContainsKey("Customs"))
			{
				this._column_list.Add("Customs", "关区登记");
			}
			if (!this._list.ContainsKey("Customs"))
			{
				this._list.Add("Customs", new CTableColumn("Customs", "", "VarChar",14));
			}
			this._propertycollection.Add(new ParaProperty("CustomsDate", ParameterDirection.Input, SqlDbType.DateTime));
			if (!this._arraylist.Contains("CustomsDate"))
			{
				this._arraylist.Add("CustomsDate");
			}
			if (!this._column_list.ContainsKey("CustomsDate"))
			{
				this._column_list.Add("CustomsDate", "报关日期");
			}
			if (!this._list.ContainsKey("CustomsDate"))
			{
				this._list.Add("CustomsDate", new CTableColumn("CustomsDate", "", "DateTime",15));
			}
			this._propertycollection.Add(new ParaProperty("PostDate", ParameterDirection.Input, SqlDbType.DateTime));
			if (!this._arraylist.Contains("PostDate"))
			{
				this._arraylist.Add("PostDate");
			}
			if (!this._column_list.ContainsKey("PostDate"))
			{
				this._column_list.Add("PostDate", "交单日期");
			}
			if (!this._list.ContainsKey("PostDate"))
			{
				this._list.Add("PostDate", new CTableColumn("PostDate", "", "DateTime",16));
			}
			this._propertycollection.Add(new ParaProperty("SettleDate", ParameterDirection.Input, SqlDbType.DateTime));
			if (!this._arraylist.Contains("SettleDate"))
			{
				this._arraylist.Add("SettleDate");
			}
			if (!this._column_list.ContainsKey("SettleDate"))
			{
				this._column_list.Add("SettleDate", "结汇日期");
			}
			if (!this._list.ContainsKey("SettleDate"))
			{
				this._list.Add("SettleDate", new CTableColumn("SettleDate", "", "DateTime",17));
			}
			this._propertycollection.Add(new ParaProperty("VerifyDate", ParameterDirection.Input, SqlDbType.DateTime));
			if (!this._arraylist.Contains("VerifyDate"))
			{
				this._arraylist.Add("VerifyDate");
			}
			if (!this._column_list.ContainsKey("VerifyDate"))
			{
				this._column_list.Add("VerifyDate", "核销日期");
			}
			if (!this._list.ContainsKey("VerifyDate"))
			{
				this._list.Add("VerifyDate", new CTableColumn("VerifyDate", "", "DateTime",18));
			}
			// VerifyMoney and DrawBackMoney are the only Decimal parameters, matching the two
			// decimal fields.
			this._propertycollection.Add(new ParaProperty("VerifyMoney", ParameterDirection.Input, SqlDbType.Decimal));
			if (!this._arraylist.Contains("VerifyMoney"))
			{
				this._arraylist.Add("VerifyMoney");
			}
			if (!this._column_list.ContainsKey("VerifyMoney"))
			{
				this._column_list.Add("VerifyMoney", "核销金额");
			}
			if (!this._list.ContainsKey("VerifyMoney"))
			{
				this._list.Add("VerifyMoney", new CTableColumn("VerifyMoney", "", "Decimal",19));
			}
			this._propertycollection.Add(new ParaProperty("VerifyOpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("VerifyOpCode"))
			{
				this._arraylist.Add("VerifyOpCode");
			}
			if (!this._column_list.ContainsKey("VerifyOpCode"))
			{
				this._column_list.Add("VerifyOpCode", "核销人");
			}
			if (!this._list.ContainsKey("VerifyOpCode"))
			{
				this._list.Add("VerifyOpCode", new CTableColumn("VerifyOpCode", "", "VarChar",20));
			}
			this._propertycollection.Add(new ParaProperty("VerifyOpName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("VerifyOpName"))
			{
				this._arraylist.Add("VerifyOpName");
			}
			if (!this._column_list.ContainsKey("VerifyOpName"))
			{
				// VerifyOpName shares its label with VerifyOpCode, so the label alone does not
				// tell the two apart; the property name key does.
				this._column_list.Add("VerifyOpName", "核销人");
			}
			if (!this._list.ContainsKey("VerifyOpName"))
			{
				this._list.Add("VerifyOpName", new CTableColumn("VerifyOpName", "", "VarChar",21));
			}
			this._propertycollection.Add(new ParaProperty("DrawBackDate", ParameterDirection.Input, SqlDbType.DateTime));
			if (!this._arraylist.Contains("DrawBackDate"))
			{
				this._arraylist.Add("DrawBackDate");
			}
			if (!this._column_list.ContainsKey("DrawBackDate"))
			{
				this._column_list.Add("DrawBackDate", "退税日期");
			}
			if (!this._list.ContainsKey("DrawBackDate"))
			{
				this._list.Add("DrawBackDate", new CTableColumn("DrawBackDate", "", "DateTime",22));
			}
			this._propertycollection.Add(new ParaProperty("DrawBackMoney", ParameterDirection.Input, SqlDbType.Decimal));
			if (!this._arraylist.Contains("DrawBackMoney"))
			{
				this._arraylist.Add("DrawBackMoney");
			}
			if (!this._column_list.ContainsKey("DrawBackMoney"))
			{
				this._column_list.Add("DrawBackMoney", "退税金额");
			}
			if (!this._list.ContainsKey("DrawBackMoney"))
			{
				this._list.Add("DrawBackMoney", new CTableColumn("DrawBackMoney", "", "Decimal",23));
			}
			this._propertycollection.Add(new ParaProperty("DrawBackOpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("DrawBackOpCode"))
			{
				this._arraylist.Add("DrawBackOpCode");
			}
			if (!this._column_list.ContainsKey("DrawBackOpCode"))
			{
				this._column_list.Add("DrawBackOpCode", "退税人");
			}
			if (!this._list.ContainsKey("DrawBackOpCode"))
			{
				this._list.Add("DrawBackOpCode", new CTableColumn("DrawBackOpCode", "", "VarChar",24));
			}
			this._propertycollection.Add(new ParaProperty("DrawBackOpName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!this._arraylist.Contains("DrawBackOpName"))
			{
				this._arraylist.Add("DrawBackOpName");
			}
			if (!this._column_list.ContainsKey("DrawBackOpName"))
			{
				// DrawBackOpName repeats DrawBackOpCode's label, the last of the four
				// code-and-name pairs.
				this._column_list.Add("DrawBackOpName", "退税人");
			}
			if (!this._list.ContainsKey("DrawBackOpName"))
			{
				this._list.Add("DrawBackOpName", new CTableColumn("DrawBackOpName", "", "VarChar",25));
			}
			// SortId closes the registration at position 26, the last entry in _arraylist.
			this._propertycollection.Add(new ParaProperty("SortId", ParameterDirection.Input, SqlDbType.Int));
			if (!this._arraylist.Contains("SortId"))
			{
				this._arraylist.Add("SortId");
			}
			if (!this._column_list.ContainsKey("SortId"))
			{
				this._column_list.Add("SortId", "顺序");
			}
			if (!this._list.ContainsKey("SortId"))
			{
				this._list.Add("SortId", new CTableColumn("SortId", "", "Int",26));
			}
		}

		/// <summary>
		/// Returns a newly built and registered CPara_450010 on each call rather than a cached one,
		/// so property values set on one object are not seen through another.
		/// </summary>
		public static CPara_450010 Instance()
		{
			return new CPara_450010();
		}

	}

}
