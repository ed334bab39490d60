/*
 * Holds the header of a billing notice (开票通知单单头): one typed field and get/set property per value,
 * plus metadata describing how those values map to database parameters and display columns. The
 * private constructor builds that metadata in a single pass, one block per parameter. Each block
 * registers a ParaProperty (name, direction, SqlDbType) in _propertycollection, appends the name
 * to _arraylist, maps the name to a Chinese display label in _column_list, and maps it to a
 * CTableColumn in _list. Columns tied to a lookup dictionary are also added to _qurycollection.
 * Callers get an instance through Instance() and then set the properties.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Bill
{
	///<summary>
	///用于描述数据对象“开票通知单单头”，包含其访问参数和检索条件的元数据信息。
	///</summary>
	public class CPara_200009:CParaBase
	{
		#region 私有变量
		/// <summary>
		/// Registered as the first parameter, EditMode (操作类型). Its int value is carried through
		/// unchanged; nothing in this class interprets it.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// Backs ID, which is registered with ParameterDirection.InputOutput, so a value can also
		/// come back into this parameter after a call.
		/// </summary>
		private int _ID;
		private int _BillID;
		/// <summary>
		/// String fields start as "" rather than null, so a freshly created instance already holds
		/// a non-null value for every VarChar parameter.
		/// </summary>
		private string _InvoiceNo="";
		private int _ProducerID;
		private string _ProducerName="";
		/// <summary>
		/// The date and time values (NoticeDate, SendDate, CreateTime, EditTime) are kept as
		/// strings with the default "1999-1-1", although their parameters are declared as
		/// SqlDbType.DateTime. Any conversion happens outside this class.
		/// </summary>
		private string _NoticeDate="1999-1-1";
		private int _MoneyKind;
		private decimal _NoticeMoney;
		private string _NoticeMemo="";
		private string _OpCode="";
		private string _OpName="";
		private string _CustOpCode="";
		private string _CustOpName="";
		private string _CurrOpCode="";
		private int _CompanyID;
		private string _Linker="";
		/// <summary>
		/// IsSend and IsAutoNo are single chars defaulting to '0' and match SqlDbType.Char
		/// parameters; no other values are defined here.
		/// </summary>
		private char _IsSend='0';
		private string _NoticeNo="";
		private string _SendDate="1999-1-1";
		private string _CreateTime="1999-1-1";
		private string _EditTime="1999-1-1";
		private int _CustBoxID;
		private int _LineColor;
		private char _IsAutoNo='0';
		private string _NoticePropertyID="";
		private int _LinkerID;
		private string _ProducerNo="";
		private string _InvoiceType="";
		private string _InvoicingType="";
		private int _SettleID;
		private string _SettleNo="";
		private string _TransOpCode="";
		/// <summary>
		/// Backs the property named __NoticeNo, which is registered with
		/// ParameterDirection.InputOutput and gets the same display label (通知单号) as NoticeNo. The
		/// field name has three leading underscores and the property name two; the parameter name
		/// matches the property name.
		/// </summary>
		private string ___NoticeNo="";
		#endregion

		#region 属性
		/// <summary>
		/// Every property below is a plain pass-through to its backing field, with no validation,
		/// conversion or change tracking. A property's name matches the parameter name registered
		/// in the constructor, which is the only link between the two in this class.
		/// </summary>
		public int EditMode
		{
			get { return _EditMode; }
			set { _EditMode = value; }
		}
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		public int BillID
		{
			get { return _BillID; }
			set { _BillID = value; }
		}
		public string InvoiceNo
		{
			get { return _InvoiceNo; }
			set { _InvoiceNo = value; }
		}
		public int ProducerID
		{
			get { return _ProducerID; }
			set { _ProducerID = value; }
		}
		public string ProducerName
		{
			get { return _ProducerName; }
			set { _ProducerName = value; }
		}
		public string NoticeDate
		{
			get { return _NoticeDate; }
			set { _NoticeDate = value; }
		}
		public int MoneyKind
		{
			get { return _MoneyKind; }
			set { _MoneyKind = value; }
		}
		public decimal NoticeMoney
		{
			get { return _NoticeMoney; }
			set { _NoticeMoney = value; }
		}
		public string NoticeMemo
		{
			get { return _NoticeMemo; }
			set { _NoticeMemo = value; }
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
		public string CurrOpCode
		{
			get { return _CurrOpCode; }
			set { _CurrOpCode = value; }
		}
		public int CompanyID
		{
			get { return _CompanyID; }
			set { _CompanyID = value; }
		}
		public string Linker
		{
			get { return _Linker; }
			set { _Linker = value; }
		}
		/// <summary>
		/// The char type here pairs with SqlDbType.Char and the "Char" type string registered for
		/// IsSend.
		/// </summary>
		public char IsSend
		{
			get { return _IsSend; }
			set { _IsSend = value; }
		}
		public string NoticeNo
		{
			get { return _NoticeNo; }
			set { _NoticeNo = value; }
		}
		public string SendDate
		{
			get { return _SendDate; }
			set { _SendDate = value; }
		}
		public string CreateTime
		{
			get { return _CreateTime; }
			set { _CreateTime = value; }
		}
		public string EditTime
		{
			get { return _EditTime; }
			set { _EditTime = value; }
		}
		public int CustBoxID
		{
			get { return _CustBoxID; }
			set { _CustBoxID = value; }
		}
		public int LineColor
		{
			get { return _LineColor; }
			set { _LineColor = value; }
		}
		public char IsAutoNo
		{
			get { return _IsAutoNo; }
			set { _IsAutoNo = value; }
		}
		public string NoticePropertyID
		{
			get { return _NoticePropertyID; }
			set { _NoticePropertyID = value; }
		}
		public int LinkerID
		{
			get { return _LinkerID; }
			set { _LinkerID = value; }
		}
		public string ProducerNo
		{
			get { return _ProducerNo; }
			set { _ProducerNo = value; }
		}
		public string InvoiceType
		{
			get { return _InvoiceType; }
			set { _InvoiceType = value; }
		}
		public string InvoicingType
		{
			get { return _InvoicingType; }
			set { _InvoicingType = value; }
		}
		public int SettleID
		{
			get { return _SettleID; }
			set { _SettleID = value; }
		}
		public string SettleNo
		{
			get { return _SettleNo; }
			set { _SettleNo = value; }
		}
		public string TransOpCode
		{
			get { return _TransOpCode; }
			set { _TransOpCode = value; }
		}
		/// <summary>
		/// The name is used as it stands, because the constructor registers the parameter, label
		/// key and column key under exactly "__NoticeNo".
		/// </summary>
		public string __NoticeNo
		{
			get { return ___NoticeNo; }
			set { ___NoticeNo = value; }
		}
		#endregion

		#region CPara_200009成员
		/// <summary>
		/// Private, so instances come only from Instance(). The collections are assigned here
		/// rather than in field initializers. Each block guards _arraylist, _column_list and _list
		/// with Contains/ContainsKey, so a repeated name would be skipped there instead of making
		/// Hashtable.Add throw ArgumentException; _propertycollection.Add has no such guard. Across
		/// the 37 blocks, the fourth CTableColumn argument runs from 1 (EditMode) to 37
		/// (__NoticeNo) in registration order, so an inserted block shifts the numbering of every
		/// block after it.
		/// </summary>
		private CPara_200009()
		{
			// ParaPropertyCollection and CQueryParaCollection are obtained through their own
			// Instance() factories. Every Add below goes into these objects.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			// _list holds name → CTableColumn, _column_list holds name → display label, and
			// _arraylist keeps the names in the order they are added.
			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			// The SqlDbType passed to ParaProperty and the type string given to CTableColumn agree
			// in every block: int → Int, string → VarChar (or DateTime for the date strings),
			// decimal → Decimal, char → Char.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// Contains on an ArrayList scans the whole list, so the check grows with the number of
			// names. At 37 entries the cost is negligible.
			if(!_arraylist.Contains("EditMode"))
			{ 
				_arraylist.Add("EditMode");
			}
			// The value is the user-facing label. For ID the label is simply "ID", while most
			// other labels are Chinese captions.
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","操作类型");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// The second CTableColumn argument is empty for plain columns. It holds a
				// dictionary name (such as DictCurrency or DictUser) only for the lookup-backed
				// columns.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}

			// ID is InputOutput, unlike the neighbouring Input parameters, so the value in the ID
			// property can differ before and after a call that fills it.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{ 
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				// ID gets ordinal 2, directly after EditMode's 1, following the order in which the
				// blocks run.
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}

			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BillID"))
			{ 
				_arraylist.Add("BillID");
			}
			if (!_column_list.ContainsKey("BillID"))
			{
				_column_list.Add("BillID","单证ID");
			}
			if(!_list.ContainsKey("BillID"))
			{
				_list.Add("BillID",new CTableColumn("BillID","","Int",3));
			}

			_propertycollection.Add(new ParaProperty("InvoiceNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("InvoiceNo"))
			{ 
				_arraylist.Add("InvoiceNo");
			}
			if (!_column_list.ContainsKey("InvoiceNo"))
			{
				_column_list.Add("InvoiceNo","发票号码");
			}
			if(!_list.ContainsKey("InvoiceNo"))
			{
				_list.Add("InvoiceNo",new CTableColumn("InvoiceNo","","VarChar",4));
			}

			_propertycollection.Add(new ParaProperty("ProducerID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ProducerID"))
			{ 
				_arraylist.Add("ProducerID");
			}
			if (!_column_list.ContainsKey("ProducerID"))
			{
				_column_list.Add("ProducerID","厂商ID");
			}
			if(!_list.ContainsKey("ProducerID"))
			{
				_list.Add("ProducerID",new CTableColumn("ProducerID","","Int",5));
			}

			_propertycollection.Add(new ParaProperty("ProducerName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ProducerName"))
			{ 
				_arraylist.Add("ProducerName");
			}
			if (!_column_list.ContainsKey("ProducerName"))
			{
				_column_list.Add("ProducerName","厂商名称");
			}
			if(!_list.ContainsKey("ProducerName"))
			{
				_list.Add("ProducerName",new CTableColumn("ProducerName","","VarChar",6));
			}

			// This is the first of four DateTime parameters whose backing values are strings (see
			// the "1999-1-1" defaults).
			_propertycollection.Add(new ParaProperty("NoticeDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("NoticeDate"))
			{ 
				_arraylist.Add("NoticeDate");
			}
			if (!_column_list.ContainsKey("NoticeDate"))
			{
				_column_list.Add("NoticeDate","开票日期");
			}
			if(!_list.ContainsKey("NoticeDate"))
			{
				_list.Add("NoticeDate",new CTableColumn("NoticeDate","","DateTime",7));
			}

			// MoneyKind is the first of six lookup-backed columns. The others are OpCode and
			// CurrOpCode (DictUser), CompanyID (DictCompany), InvoiceType (DictInvoiceType) and
			// InvoicingType (DictInvoicingType). Only these six are added to _qurycollection.
			_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.Input,SqlDbType.Int));
			// The CTableColumn wrapped in CQueryShowPara and the one stored in _list below are
			// built with identical arguments ("MoneyKind", "DictCurrency", "Int", 8). When
			// changing either call, keep the two in step.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",8)));
			if(!_arraylist.Contains("MoneyKind"))
			{ 
				_arraylist.Add("MoneyKind");
			}
			if (!_column_list.ContainsKey("MoneyKind"))
			{
				_column_list.Add("MoneyKind","币种");
			}
			if(!_list.ContainsKey("MoneyKind"))
			{
				// Same arguments as the query entry above, including ordinal 8, so both
				// collections describe MoneyKind the same way.
				_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",8));
			}

			_propertycollection.Add(new ParaProperty("NoticeMoney",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("NoticeMoney"))
			{ 
				_arraylist.Add("NoticeMoney");
			}
			if (!_column_list.ContainsKey("NoticeMoney"))
			{
				_column_list.Add("NoticeMoney","开票金额");
			}
			if(!_list.ContainsKey("NoticeMoney"))
			{
				_list.Add("NoticeMoney",new CTableColumn("NoticeMoney","","Decimal",9));
			}

			_propertycollection.Add(new ParaProperty("NoticeMemo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("NoticeMemo"))
			{ 
				_arraylist.Add("NoticeMemo");
			}
			if (!_column_list.ContainsKey("NoticeMemo"))
			{
				_column_list.Add("NoticeMemo","备注");
			}
			if(!_list.ContainsKey("NoticeMemo"))
			{
				_list.Add("NoticeMemo",new CTableColumn("NoticeMemo","","VarChar",10));
			}

			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			// OpCode uses the DictUser dictionary. Its companion OpName (ordinal 12) is registered
			// as a plain VarChar with no dictionary and no query entry.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode","DictUser","VarChar",11)));
			if(!_arraylist.Contains("OpCode"))
			{ 
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","DictUser","VarChar",11));
			}

			_propertycollection.Add(new ParaProperty("OpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpName"))
			{ 
				_arraylist.Add("OpName");
			}
			if (!_column_list.ContainsKey("OpName"))
			{
				_column_list.Add("OpName","操作员名称");
			}
			if(!_list.ContainsKey("OpName"))
			{
				_list.Add("OpName",new CTableColumn("OpName","","VarChar",12));
			}

			_propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpCode"))
			{ 
				_arraylist.Add("CustOpCode");
			}
			if (!_column_list.ContainsKey("CustOpCode"))
			{
				_column_list.Add("CustOpCode","业务员");
			}
			if(!_list.ContainsKey("CustOpCode"))
			{
				_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",13));
			}

			_propertycollection.Add(new ParaProperty("CustOpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpName"))
			{ 
				_arraylist.Add("CustOpName");
			}
			if (!_column_list.ContainsKey("CustOpName"))
			{
				_column_list.Add("CustOpName","业务员名称");
			}
			if(!_list.ContainsKey("CustOpName"))
			{
				_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",14));
			}

			_propertycollection.Add(new ParaProperty("CurrOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			// CurrOpCode shares the DictUser dictionary with OpCode but has its own label (客户业务员)
			// and ordinal 15. CustOpCode, labelled 业务员, has no dictionary.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CurrOpCode","DictUser","VarChar",15)));
			if(!_arraylist.Contains("CurrOpCode"))
			{ 
				_arraylist.Add("CurrOpCode");
			}
			if (!_column_list.ContainsKey("CurrOpCode"))
			{
				_column_list.Add("CurrOpCode","客户业务员");
			}
			if(!_list.ContainsKey("CurrOpCode"))
			{
				_list.Add("CurrOpCode",new CTableColumn("CurrOpCode","DictUser","VarChar",15));
			}

			_propertycollection.Add(new ParaProperty("CompanyID",ParameterDirection.Input,SqlDbType.Int));
			// CompanyID is an Int column looked up through DictCompany, labelled 签约单位.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CompanyID","DictCompany","Int",16)));
			if(!_arraylist.Contains("CompanyID"))
			{ 
				_arraylist.Add("CompanyID");
			}
			if (!_column_list.ContainsKey("CompanyID"))
			{
				_column_list.Add("CompanyID","签约单位");
			}
			if(!_list.ContainsKey("CompanyID"))
			{
				_list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",16));
			}

			_propertycollection.Add(new ParaProperty("Linker",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Linker"))
			{ 
				_arraylist.Add("Linker");
			}
			if (!_column_list.ContainsKey("Linker"))
			{
				_column_list.Add("Linker","联系人");
			}
			if(!_list.ContainsKey("Linker"))
			{
				_list.Add("Linker",new CTableColumn("Linker","","VarChar",17));
			}

			// IsSend is registered as Char with length unspecified. The backing field's '0'
			// default is what is sent unless a caller sets the property.
			_propertycollection.Add(new ParaProperty("IsSend",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsSend"))
			{ 
				_arraylist.Add("IsSend");
			}
			if (!_column_list.ContainsKey("IsSend"))
			{
				_column_list.Add("IsSend","传开票资料");
			}
			if(!_list.ContainsKey("IsSend"))
			{
				_list.Add("IsSend",new CTableColumn("IsSend","","Char",18));
			}

			_propertycollection.Add(new ParaProperty("NoticeNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("NoticeNo"))
			{ 
				_arraylist.Add("NoticeNo");
			}
			if (!_column_list.ContainsKey("NoticeNo"))
			{
				_column_list.Add("NoticeNo","通知单号");
			}
			if(!_list.ContainsKey("NoticeNo"))
			{
				_list.Add("NoticeNo",new CTableColumn("NoticeNo","","VarChar",19));
			}

			_propertycollection.Add(new ParaProperty("SendDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("SendDate"))
			{ 
				_arraylist.Add("SendDate");
			}
			if (!_column_list.ContainsKey("SendDate"))
			{
				_column_list.Add("SendDate","发出日期");
			}
			if(!_list.ContainsKey("SendDate"))
			{
				_list.Add("SendDate",new CTableColumn("SendDate","","DateTime",20));
			}

			_propertycollection.Add(new ParaProperty("CreateTime",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTime"))
			{ 
				_arraylist.Add("CreateTime");
			}
			if (!_column_list.ContainsKey("CreateTime"))
			{
				_column_list.Add("CreateTime","制单时间");
			}
			if(!_list.ContainsKey("CreateTime"))
			{
				_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",21));
			}

			_propertycollection.Add(new ParaProperty("EditTime",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("EditTime"))
			{ 
				_arraylist.Add("EditTime");
			}
			if (!_column_list.ContainsKey("EditTime"))
			{
				_column_list.Add("EditTime","编辑时间");
			}
			if(!_list.ContainsKey("EditTime"))
			{
				_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",22));
			}

			_propertycollection.Add(new ParaProperty("CustBoxID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CustBoxID"))
			{ 
				_arraylist.Add("CustBoxID");
			}
			if (!_column_list.ContainsKey("CustBoxID"))
			{
				_column_list.Add("CustBoxID","客户箱ID");
			}
			if(!_list.ContainsKey("CustBoxID"))
			{
				_list.Add("CustBoxID",new CTableColumn("CustBoxID","","Int",23));
			}

			_propertycollection.Add(new ParaProperty("LineColor",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("LineColor"))
			{ 
				_arraylist.Add("LineColor");
			}
			if (!_column_list.ContainsKey("LineColor"))
			{
				_column_list.Add("LineColor","记录颜色");
			}
			if(!_list.ContainsKey("LineColor"))
			{
				_list.Add("LineColor",new CTableColumn("LineColor","","Int",24));
			}

			_propertycollection.Add(new ParaProperty("IsAutoNo",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsAutoNo"))
			{ 
				_arraylist.Add("IsAutoNo");
			}
			if (!_column_list.ContainsKey("IsAutoNo"))
			{
				_column_list.Add("IsAutoNo","是自动编号");
			}
			if(!_list.ContainsKey("IsAutoNo"))
			{
				_list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",25));
			}

			_propertycollection.Add(new ParaProperty("NoticePropertyID",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("NoticePropertyID"))
			{ 
				_arraylist.Add("NoticePropertyID");
			}
			if (!_column_list.ContainsKey("NoticePropertyID"))
			{
				_column_list.Add("NoticePropertyID","方案ID");
			}
			if(!_list.ContainsKey("NoticePropertyID"))
			{
				_list.Add("NoticePropertyID",new CTableColumn("NoticePropertyID","","VarChar",26));
			}

			_propertycollection.Add(new ParaProperty("LinkerID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("LinkerID"))
			{ 
				_arraylist.Add("LinkerID");
			}
			if (!_column_list.ContainsKey("LinkerID"))
			{
				_column_list.Add("LinkerID","联系人ID");
			}
			if(!_list.ContainsKey("LinkerID"))
			{
				_list.Add("LinkerID",new CTableColumn("LinkerID","","Int",27));
			}

			// ApproveStatus is registered with ParameterDirection.ReturnValue and, unlike the
			// parameters before it, has no field or property in this class. It exists only as
			// metadata, at ordinal 28, between LinkerID and ProducerNo.
			_propertycollection.Add(new ParaProperty("ApproveStatus",ParameterDirection.ReturnValue,SqlDbType.Char));
			if(!_arraylist.Contains("ApproveStatus"))
			{ 
				_arraylist.Add("ApproveStatus");
			}
			if (!_column_list.ContainsKey("ApproveStatus"))
			{
				_column_list.Add("ApproveStatus","审批状态");
			}
			if(!_list.ContainsKey("ApproveStatus"))
			{
				_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",28));
			}

			_propertycollection.Add(new ParaProperty("ProducerNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ProducerNo"))
			{ 
				_arraylist.Add("ProducerNo");
			}
			if (!_column_list.ContainsKey("ProducerNo"))
			{
				_column_list.Add("ProducerNo","厂商编号");
			}
			if(!_list.ContainsKey("ProducerNo"))
			{
				_list.Add("ProducerNo",new CTableColumn("ProducerNo","","VarChar",29));
			}

			_propertycollection.Add(new ParaProperty("InvoiceType",ParameterDirection.Input,SqlDbType.VarChar));
			// InvoiceType and InvoicingType (next block) are VarChar columns looked up through
			// separate dictionaries, DictInvoiceType and DictInvoicingType, at ordinals 30 and 31.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("InvoiceType","DictInvoiceType","VarChar",30)));
			if(!_arraylist.Contains("InvoiceType"))
			{ 
				_arraylist.Add("InvoiceType");
			}
			if (!_column_list.ContainsKey("InvoiceType"))
			{
				_column_list.Add("InvoiceType","发票类型");
			}
			if(!_list.ContainsKey("InvoiceType"))
			{
				_list.Add("InvoiceType",new CTableColumn("InvoiceType","DictInvoiceType","VarChar",30));
			}

			_propertycollection.Add(new ParaProperty("InvoicingType",ParameterDirection.Input,SqlDbType.VarChar));
			// As with MoneyKind, the query entry and the _list entry carry identical arguments
			// ("InvoicingType", "DictInvoicingType", "VarChar", 31).
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("InvoicingType","DictInvoicingType","VarChar",31)));
			if(!_arraylist.Contains("InvoicingType"))
			{ 
				_arraylist.Add("InvoicingType");
			}
			if (!_column_list.ContainsKey("InvoicingType"))
			{
				_column_list.Add("InvoicingType","开票种类");
			}
			if(!_list.ContainsKey("InvoicingType"))
			{
				_list.Add("InvoicingType",new CTableColumn("InvoicingType","DictInvoicingType","VarChar",31));
			}

			_propertycollection.Add(new ParaProperty("SettleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SettleID"))
			{ 
				_arraylist.Add("SettleID");
			}
			if (!_column_list.ContainsKey("SettleID"))
			{
				_column_list.Add("SettleID","结汇单据ID");
			}
			if(!_list.ContainsKey("SettleID"))
			{
				_list.Add("SettleID",new CTableColumn("SettleID","","Int",32));
			}

			_propertycollection.Add(new ParaProperty("SettleNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SettleNo"))
			{ 
				_arraylist.Add("SettleNo");
			}
			if (!_column_list.ContainsKey("SettleNo"))
			{
				_column_list.Add("SettleNo","结汇发票号");
			}
			if(!_list.ContainsKey("SettleNo"))
			{
				_list.Add("SettleNo",new CTableColumn("SettleNo","","VarChar",33));
			}

			_propertycollection.Add(new ParaProperty("TransOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("TransOpCode"))
			{ 
				_arraylist.Add("TransOpCode");
			}
			if (!_column_list.ContainsKey("TransOpCode"))
			{
				_column_list.Add("TransOpCode","转移业务员");
			}
			if(!_list.ContainsKey("TransOpCode"))
			{
				_list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",34));
			}

			// ExecStatus and Status (next block) are also ReturnValue parameters without backing
			// fields. Together with ApproveStatus they make up the three metadata-only entries
			// among the 37.
			_propertycollection.Add(new ParaProperty("ExecStatus",ParameterDirection.ReturnValue,SqlDbType.Char));
			if(!_arraylist.Contains("ExecStatus"))
			{ 
				_arraylist.Add("ExecStatus");
			}
			if (!_column_list.ContainsKey("ExecStatus"))
			{
				_column_list.Add("ExecStatus","执行状态");
			}
			if(!_list.ContainsKey("ExecStatus"))
			{
				_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",35));
			}

			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.ReturnValue,SqlDbType.Char));
			if(!_arraylist.Contains("Status"))
			{ 
				_arraylist.Add("Status");
			}
			if (!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status","状态");
			}
			if(!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new CTableColumn("Status","","Char",36));
			}

			// This last block registers the second InputOutput parameter. Its label repeats
			// NoticeNo's 通知单号, but it is keyed by its own name in every collection, so the two
			// entries don't clash.
			_propertycollection.Add(new ParaProperty("__NoticeNo",ParameterDirection.InputOutput,SqlDbType.VarChar));
			if(!_arraylist.Contains("__NoticeNo"))
			{ 
				_arraylist.Add("__NoticeNo");
			}
			if (!_column_list.ContainsKey("__NoticeNo"))
			{
				_column_list.Add("__NoticeNo","通知单号");
			}
			if(!_list.ContainsKey("__NoticeNo"))
			{
				_list.Add("__NoticeNo",new CTableColumn("__NoticeNo","","VarChar",37));
			}

		}
		/// <summary>
		/// Each call runs the private constructor and returns a new object with freshly built
		/// collections; no instance is cached here.
		/// </summary>
		public static CPara_200009 Instance() 
		{ 
			return new CPara_200009(); 
		}
		#endregion
	}
}
