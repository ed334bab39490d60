/*
 * Describes one parameter set for a database operation on a record that carries bill numbers,
 * dates, operator codes, money amounts and customer and company references. The private
 * constructor fills four collections inherited from CParaBase, in one fixed order, for each of the
 * 60 parameter names. Each name gets a ParaProperty with its direction and SqlDbType, a place in
 * an ordered name list, a caption, and a CTableColumn with its ordinal. Four names also get a
 * query entry tied to a dictionary. Each value is held in a private field behind a plain get/set
 * property, and callers obtain instances only through Instance().
 */
using System;

using EvlaRa.DataLib;
namespace PelteVio.Pay
{
	
	/// <summary>
	/// A parameter object built on CParaBase. The constructor describes the parameters, and the
	/// properties hold their values. The constructor's metadata and the properties line up by name,
	/// for example "BillNo" and BillNo, so a renamed property needs its string name changed in all
	/// four registration calls as well.
	/// </summary>
	public class CPara_180031:CParaBase
	{
		/// <summary>
		/// Backs EditMode, the first parameter registered. It is an Int input, and nothing in this
		/// class reads or checks its value.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// Backs ID. This is the one parameter registered as InputOutput, so the database side may
		/// write a value back through it.
		/// </summary>
		private int _ID;
		private string _VerifyBillNo="";
		private int _BillID;
		private string _BillNo="";
		/// <summary>
		/// Every date field is a string whose default text is "1999-1-1", not a DateTime. Nothing
		/// here parses or checks the text, so any string, including null, can be assigned and is
		/// passed on as-is.
		/// </summary>
		private string _RegDate="1999-1-1";
		private string _RegOpCode="";
		private string _RegOpName="";
		private int _ValidityDay;
		private string _ValidityDate="1999-1-1";
		private string _AllotDate="1999-1-1";
		private string _AllotOpCode="";
		private string _AllotOpName="";
		private string _Customs="";
		private string _CustomsDate="1999-1-1";
		private string _PostDate="1999-1-1";
		private string _SettleDate="1999-1-1";
		private string _VerifyDate="1999-1-1";
		/// <summary>
		/// The money fields are C# decimal and are registered as SqlDbType.Decimal. They start at 0
		/// because no initializer is given.
		/// </summary>
		private decimal _VerifyMoney;
		private string _VerifyOpCode="";
		private string _VerifyOpName="";
		private string _VerifyOpCodeName="";
		private string _DrawBackDate="1999-1-1";
		private decimal _DrawBackMoney;
		private string _DrawBackOpCode="";
		private string _DrawBackOpName="";
		private string _DrawBackOpCodeName="";
		private string _CancelDate="1999-1-1";
		private string _CancelOpCode="";
		private string _CancelOpName="";
		private string _Memo="";
		private string _FollowStatus="";
		/// <summary>
		/// Backs LineColor, registered as an Int input. It starts at 0 like every other int field
		/// here.
		/// </summary>
		private int _LineColor;
		private string _Status="";
		private string _CreateTime="1999-1-1";
		private int _VerifyBillID;
		private int _CustID;
		private string _CustNo="";
		private string _CustName="";
		private int _CompanyID;
		private string _CompanyName="";
		private string _ContractNo="";
		private int _MoneyKind;
		private decimal _OccurMoney;
		private string _LadingNo="";
		private string _EndCountry="";
		private string _EndPlace="";
		private string _PriceTerm="";
		private int _GoodsCompanyID;
		private string _GoodsCompany="";
		private int _SupplyerID;
		private string _SupplyerName="";
		private string _ApplyDrawBackDate="1999-1-1";
		private decimal _TheorDrawBackMoney;
		private decimal _ApplyDrawBackMoney;
		/// <summary>
		/// These last three date strings match the last three registered parameters, ordinals 58 to
		/// 60. Like the other dates, they default to "1999-1-1".
		/// </summary>
		private string _dtOrgVeriLstRetn="1999-1-1";
		private string _dtOrgEntrLstRetn="1999-1-1";
		private string _dtListGathered="1999-1-1";	
		/// <summary>
		/// The constructor is private, so Instance() is the only way to create one. For each
		/// parameter it runs the same four steps in the same order. Registration order sets both
		/// the order of _arraylist and the ordinal given to each CTableColumn, 1 through 60.
		/// </summary>
		private CPara_180031()
		{
			// These collections are inherited fields, not declared here. The property and query
			// collections come from their own Instance() factories, and the two Hashtables and the
			// ArrayList are new for each object.
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			// _list maps a parameter name to its CTableColumn, and _column_list maps a name to its
			// caption. Both are keyed Hashtables, so the order of entries comes only from
			// _arraylist.
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			// _arraylist keeps parameter names in the order they were registered. It is the only
			// ordered view of the names built here.
			_arraylist=new System.Collections.ArrayList();
			// Each ParaProperty names the parameter, sets its direction and sets its SQL type.
			// This add has no Contains guard, unlike the three adds that follow it.
			_propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// The guard keeps a name from appearing twice in the ordered list if the same name
			// were registered again.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			// Hashtable.Add throws ArgumentException on a key that is already present. The
			// ContainsKey check means a repeated name would keep its first caption rather than
			// throw.
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			// The same rule applies here: the first CTableColumn registered for a name wins.
			if(!_list.ContainsKey("EditMode"))
			{
				// The CTableColumn arguments are the name, a dictionary name ("" when there is
				// none), the type as text matching the SqlDbType member name, and the ordinal.
				// EditMode is the first entry, so its ordinal is 1.
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			// ID is registered second, with ordinal 2 and the InputOutput direction. Any value
			// returned through it would be read back into the ID property by code outside this
			// class.
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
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
				_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}
			// From here on, captions are Chinese display labels instead of the name itself. For
			// EditMode and ID, the caption was just the parameter name.
			_propertycollection.Add(new ParaProperty("VerifyBillNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("VerifyBillNo"))
			{
				_arraylist.Add("VerifyBillNo");
			}
			if(!_column_list.ContainsKey("VerifyBillNo"))
			{
				_column_list.Add("VerifyBillNo","核销单号");
			}
			if(!_list.ContainsKey("VerifyBillNo"))
			{
				_list.Add("VerifyBillNo",new EvlaRa.DataLib.CTableColumn("VerifyBillNo","","VarChar",3));
			}
			// BillID is an Int input with ordinal 4. It is paired with BillNo at ordinal 5, which
			// is the fifth name registered.
			_propertycollection.Add(new ParaProperty("BillID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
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
				_list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",4));
			}
			_propertycollection.Add(new ParaProperty("BillNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("BillNo"))
			{
				_arraylist.Add("BillNo");
			}
			if(!_column_list.ContainsKey("BillNo"))
			{
				_column_list.Add("BillNo","发票号码");
			}
			if(!_list.ContainsKey("BillNo"))
			{
				_list.Add("BillNo",new EvlaRa.DataLib.CTableColumn("BillNo","","VarChar",5));
			}
			// RegDate is registered as SqlDbType.DateTime even though its field is a string.
			// Turning the string into a date is left to whatever builds the database command from
			// this metadata.
			_propertycollection.Add(new ParaProperty("RegDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("RegDate"))
			{
				_arraylist.Add("RegDate");
			}
			if(!_column_list.ContainsKey("RegDate"))
			{
				_column_list.Add("RegDate","登记日期");
			}
			if(!_list.ContainsKey("RegDate"))
			{
				_list.Add("RegDate",new EvlaRa.DataLib.CTableColumn("RegDate","","DateTime",6));
			}
			_propertycollection.Add(new ParaProperty("RegOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("RegOpCode"))
			{
				_arraylist.Add("RegOpCode");
			}
			if(!_column_list.ContainsKey("RegOpCode"))
			{
				// RegOpCode and RegOpName share one caption, so a lookup by caption cannot tell
				// them apart. The same holds for the Allot, Verify, DrawBack and Cancel operator
				// pairs, and for the Verify and DrawBack "OpCodeName" entries.
				_column_list.Add("RegOpCode","核销单管理员");
			}
			if(!_list.ContainsKey("RegOpCode"))
			{
				_list.Add("RegOpCode",new EvlaRa.DataLib.CTableColumn("RegOpCode","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("RegOpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("RegOpName"))
			{
				_arraylist.Add("RegOpName");
			}
			if(!_column_list.ContainsKey("RegOpName"))
			{
				_column_list.Add("RegOpName","核销单管理员");
			}
			if(!_list.ContainsKey("RegOpName"))
			{
				_list.Add("RegOpName",new EvlaRa.DataLib.CTableColumn("RegOpName","","VarChar",8));
			}
			// ValidityDay, an Int with ordinal 9, sits next to ValidityDate, a DateTime with
			// ordinal 10. Nothing in this class works out one from the other.
			_propertycollection.Add(new ParaProperty("ValidityDay",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ValidityDay"))
			{
				_arraylist.Add("ValidityDay");
			}
			if(!_column_list.ContainsKey("ValidityDay"))
			{
				_column_list.Add("ValidityDay","有效天数");
			}
			if(!_list.ContainsKey("ValidityDay"))
			{
				_list.Add("ValidityDay",new EvlaRa.DataLib.CTableColumn("ValidityDay","","Int",9));
			}
			_propertycollection.Add(new ParaProperty("ValidityDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("ValidityDate"))
			{
				_arraylist.Add("ValidityDate");
			}
			if(!_column_list.ContainsKey("ValidityDate"))
			{
				_column_list.Add("ValidityDate","有效期限");
			}
			if(!_list.ContainsKey("ValidityDate"))
			{
				_list.Add("ValidityDate",new EvlaRa.DataLib.CTableColumn("ValidityDate","","DateTime",10));
			}
			_propertycollection.Add(new ParaProperty("AllotDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("AllotDate"))
			{
				_arraylist.Add("AllotDate");
			}
			if(!_column_list.ContainsKey("AllotDate"))
			{
				_column_list.Add("AllotDate","领用日期");
			}
			if(!_list.ContainsKey("AllotDate"))
			{
				_list.Add("AllotDate",new EvlaRa.DataLib.CTableColumn("AllotDate","","DateTime",11));
			}
			_propertycollection.Add(new ParaProperty("AllotOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("AllotOpCode"))
			{
				_arraylist.Add("AllotOpCode");
			}
			if(!_column_list.ContainsKey("AllotOpCode"))
			{
				_column_list.Add("AllotOpCode","申领人");
			}
			if(!_list.ContainsKey("AllotOpCode"))
			{
				_list.Add("AllotOpCode",new EvlaRa.DataLib.CTableColumn("AllotOpCode","","VarChar",12));
			}
			_propertycollection.Add(new ParaProperty("AllotOpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("AllotOpName"))
			{
				_arraylist.Add("AllotOpName");
			}
			if(!_column_list.ContainsKey("AllotOpName"))
			{
				_column_list.Add("AllotOpName","申领人");
			}
			if(!_list.ContainsKey("AllotOpName"))
			{
				_list.Add("AllotOpName",new EvlaRa.DataLib.CTableColumn("AllotOpName","","VarChar",13));
			}
			_propertycollection.Add(new ParaProperty("Customs",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Customs"))
			{
				_arraylist.Add("Customs");
			}
			if(!_column_list.ContainsKey("Customs"))
			{
				_column_list.Add("Customs","登记关区");
			}
			if(!_list.ContainsKey("Customs"))
			{
				_list.Add("Customs",new EvlaRa.DataLib.CTableColumn("Customs","","VarChar",14));
			}
			_propertycollection.Add(new ParaProperty("CustomsDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("CustomsDate"))
			{
				_arraylist.Add("CustomsDate");
			}
			if(!_column_list.ContainsKey("CustomsDate"))
			{
				_column_list.Add("CustomsDate","报关日期");
			}
			if(!_list.ContainsKey("CustomsDate"))
			{
				_list.Add("CustomsDate",new EvlaRa.DataLib.CTableColumn("CustomsDate","","DateTime",15));
			}
			_propertycollection.Add(new ParaProperty("PostDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("PostDate"))
			{
				_arraylist.Add("PostDate");
			}
			if(!_column_list.ContainsKey("PostDate"))
			{
				_column_list.Add("PostDate","交单日期");
			}
			if(!_list.ContainsKey("PostDate"))
			{
				_list.Add("PostDate",new EvlaRa.DataLib.CTableColumn("PostDate","","DateTime",16));
			}
			_propertycollection.Add(new ParaProperty("SettleDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("SettleDate"))
			{
				_arraylist.Add("SettleDate");
			}
			if(!_column_list.ContainsKey("SettleDate"))
			{
				_column_list.Add("SettleDate","结汇日期");
			}
			if(!_list.ContainsKey("SettleDate"))
			{
				_list.Add("SettleDate",new EvlaRa.DataLib.CTableColumn("SettleDate","","DateTime",17));
			}
			_propertycollection.Add(new ParaProperty("VerifyDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("VerifyDate"))
			{
				_arraylist.Add("VerifyDate");
			}
			if(!_column_list.ContainsKey("VerifyDate"))
			{
				_column_list.Add("VerifyDate","核销日期");
			}
			if(!_list.ContainsKey("VerifyDate"))
			{
				_list.Add("VerifyDate",new EvlaRa.DataLib.CTableColumn("VerifyDate","","DateTime",18));
			}
			// VerifyMoney is the first Decimal parameter, with ordinal 19. DrawBackMoney,
			// OccurMoney, TheorDrawBackMoney and ApplyDrawBackMoney follow it as the other Decimal
			// parameters.
			_propertycollection.Add(new ParaProperty("VerifyMoney",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("VerifyMoney"))
			{
				_arraylist.Add("VerifyMoney");
			}
			if(!_column_list.ContainsKey("VerifyMoney"))
			{
				_column_list.Add("VerifyMoney","核销金额");
			}
			if(!_list.ContainsKey("VerifyMoney"))
			{
				_list.Add("VerifyMoney",new EvlaRa.DataLib.CTableColumn("VerifyMoney","","Decimal",19));
			}
			_propertycollection.Add(new ParaProperty("VerifyOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("VerifyOpCode"))
			{
				_arraylist.Add("VerifyOpCode");
			}
			if(!_column_list.ContainsKey("VerifyOpCode"))
			{
				_column_list.Add("VerifyOpCode","核销人");
			}
			if(!_list.ContainsKey("VerifyOpCode"))
			{
				_list.Add("VerifyOpCode",new EvlaRa.DataLib.CTableColumn("VerifyOpCode","","VarChar",20));
			}
			_propertycollection.Add(new ParaProperty("VerifyOpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("VerifyOpName"))
			{
				_arraylist.Add("VerifyOpName");
			}
			if(!_column_list.ContainsKey("VerifyOpName"))
			{
				_column_list.Add("VerifyOpName","核销人");
			}
			if(!_list.ContainsKey("VerifyOpName"))
			{
				_list.Add("VerifyOpName",new EvlaRa.DataLib.CTableColumn("VerifyOpName","","VarChar",21));
			}
			_propertycollection.Add(new ParaProperty("VerifyOpCodeName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("VerifyOpCodeName"))
			{
				_arraylist.Add("VerifyOpCodeName");
			}
			if(!_column_list.ContainsKey("VerifyOpCodeName"))
			{
				_column_list.Add("VerifyOpCodeName","核销人");
			}
			if(!_list.ContainsKey("VerifyOpCodeName"))
			{
				_list.Add("VerifyOpCodeName",new EvlaRa.DataLib.CTableColumn("VerifyOpCodeName","","VarChar",22));
			}
			_propertycollection.Add(new ParaProperty("DrawBackDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("DrawBackDate"))
			{
				_arraylist.Add("DrawBackDate");
			}
			if(!_column_list.ContainsKey("DrawBackDate"))
			{
				_column_list.Add("DrawBackDate","退税日期");
			}
			if(!_list.ContainsKey("DrawBackDate"))
			{
				_list.Add("DrawBackDate",new EvlaRa.DataLib.CTableColumn("DrawBackDate","","DateTime",23));
			}
			_propertycollection.Add(new ParaProperty("DrawBackMoney",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("DrawBackMoney"))
			{
				_arraylist.Add("DrawBackMoney");
			}
			if(!_column_list.ContainsKey("DrawBackMoney"))
			{
				_column_list.Add("DrawBackMoney","退税金额");
			}
			if(!_list.ContainsKey("DrawBackMoney"))
			{
				_list.Add("DrawBackMoney",new EvlaRa.DataLib.CTableColumn("DrawBackMoney","","Decimal",24));
			}
			_propertycollection.Add(new ParaProperty("DrawBackOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("DrawBackOpCode"))
			{
				_arraylist.Add("DrawBackOpCode");
			}
			if(!_column_list.ContainsKey("DrawBackOpCode"))
			{
				_column_list.Add("DrawBackOpCode","退税人");
			}
			if(!_list.ContainsKey("DrawBackOpCode"))
			{
				_list.Add("DrawBackOpCode",new EvlaRa.DataLib.CTableColumn("DrawBackOpCode","","VarChar",25));
			}
			_propertycollection.Add(new ParaProperty("DrawBackOpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("DrawBackOpName"))
			{
				_arraylist.Add("DrawBackOpName");
			}
			if(!_column_list.ContainsKey("DrawBackOpName"))
			{
				_column_list.Add("DrawBackOpName","退税人");
			}
			if(!_list.ContainsKey("DrawBackOpName"))
			{
				_list.Add("DrawBackOpName",new EvlaRa.DataLib.CTableColumn("DrawBackOpName","","VarChar",26));
			}
			_propertycollection.Add(new ParaProperty("DrawBackOpCodeName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("DrawBackOpCodeName"))
			{
				_arraylist.Add("DrawBackOpCodeName");
			}
			if(!_column_list.ContainsKey("DrawBackOpCodeName"))
			{
				_column_list.Add("DrawBackOpCodeName","退税人");
			}
			if(!_list.ContainsKey("DrawBackOpCodeName"))
			{
				_list.Add("DrawBackOpCodeName",new EvlaRa.DataLib.CTableColumn("DrawBackOpCodeName","","VarChar",27));
			}
			_propertycollection.Add(new ParaProperty("CancelDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("CancelDate"))
			{
				_arraylist.Add("CancelDate");
			}
			if(!_column_list.ContainsKey("CancelDate"))
			{
				_column_list.Add("CancelDate","注销日期");
			}
			if(!_list.ContainsKey("CancelDate"))
			{
				_list.Add("CancelDate",new EvlaRa.DataLib.CTableColumn("CancelDate","","DateTime",28));
			}
			_propertycollection.Add(new ParaProperty("CancelOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("CancelOpCode"))
			{
				_arraylist.Add("CancelOpCode");
			}
			if(!_column_list.ContainsKey("CancelOpCode"))
			{
				_column_list.Add("CancelOpCode","注销人");
			}
			if(!_list.ContainsKey("CancelOpCode"))
			{
				_list.Add("CancelOpCode",new EvlaRa.DataLib.CTableColumn("CancelOpCode","","VarChar",29));
			}
			_propertycollection.Add(new ParaProperty("CancelOpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("CancelOpName"))
			{
				_arraylist.Add("CancelOpName");
			}
			if(!_column_list.ContainsKey("CancelOpName"))
			{
				_column_list.Add("CancelOpName","注销人");
			}
			if(!_list.ContainsKey("CancelOpName"))
			{
				_list.Add("CancelOpName",new EvlaRa.DataLib.CTableColumn("CancelOpName","","VarChar",30));
			}
			_propertycollection.Add(new ParaProperty("Memo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo"))
			{
				_arraylist.Add("Memo");
			}
			if(!_column_list.ContainsKey("Memo"))
			{
				_column_list.Add("Memo","备注");
			}
			if(!_list.ContainsKey("Memo"))
			{
				_list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",31));
			}
			// FollowStatus is registered as SqlDbType.Char, and the CTableColumn type text is
			// "Char". Status, at ordinal 34, is set up the same way. Both are held as ordinary
			// strings with no length check here.
			_propertycollection.Add(new ParaProperty("FollowStatus",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("FollowStatus"))
			{
				_arraylist.Add("FollowStatus");
			}
			if(!_column_list.ContainsKey("FollowStatus"))
			{
				_column_list.Add("FollowStatus","流程状态");
			}
			if(!_list.ContainsKey("FollowStatus"))
			{
				_list.Add("FollowStatus",new EvlaRa.DataLib.CTableColumn("FollowStatus","","Char",32));
			}
			_propertycollection.Add(new ParaProperty("LineColor",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("LineColor"))
			{
				_arraylist.Add("LineColor");
			}
			if(!_column_list.ContainsKey("LineColor"))
			{
				_column_list.Add("LineColor","记录颜色");
			}
			if(!_list.ContainsKey("LineColor"))
			{
				_list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int",33));
			}
			_propertycollection.Add(new ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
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
				_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",34));
			}
			_propertycollection.Add(new ParaProperty("CreateTime",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTime"))
			{
				_arraylist.Add("CreateTime");
			}
			if(!_column_list.ContainsKey("CreateTime"))
			{
				_column_list.Add("CreateTime","创建时间");
			}
			if(!_list.ContainsKey("CreateTime"))
			{
				_list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",35));
			}
			_propertycollection.Add(new ParaProperty("VerifyBillID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("VerifyBillID"))
			{
				_arraylist.Add("VerifyBillID");
			}
			if(!_column_list.ContainsKey("VerifyBillID"))
			{
				_column_list.Add("VerifyBillID","核销单ID");
			}
			if(!_list.ContainsKey("VerifyBillID"))
			{
				_list.Add("VerifyBillID",new EvlaRa.DataLib.CTableColumn("VerifyBillID","","Int",36));
			}
			_propertycollection.Add(new ParaProperty("CustID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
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
				_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",37));
			}
			_propertycollection.Add(new ParaProperty("CustNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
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
				_list.Add("CustNo",new EvlaRa.DataLib.CTableColumn("CustNo","","VarChar",38));
			}
			_propertycollection.Add(new ParaProperty("CustName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("CustName"))
			{
				_arraylist.Add("CustName");
			}
			if(!_column_list.ContainsKey("CustName"))
			{
				_column_list.Add("CustName","客户名称");
			}
			if(!_list.ContainsKey("CustName"))
			{
				_list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",39));
			}
			_propertycollection.Add(new ParaProperty("CompanyID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("CompanyID"))
			{
				_arraylist.Add("CompanyID");
			}
			if(!_column_list.ContainsKey("CompanyID"))
			{
				_column_list.Add("CompanyID","出口单位");
			}
			if(!_list.ContainsKey("CompanyID"))
			{
				_list.Add("CompanyID",new EvlaRa.DataLib.CTableColumn("CompanyID","","Int",40));
			}
			_propertycollection.Add(new ParaProperty("CompanyName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("CompanyName"))
			{
				_arraylist.Add("CompanyName");
			}
			if(!_column_list.ContainsKey("CompanyName"))
			{
				_column_list.Add("CompanyName","出口单位");
			}
			if(!_list.ContainsKey("CompanyName"))
			{
				_list.Add("CompanyName",new EvlaRa.DataLib.CTableColumn("CompanyName","","VarChar",41));
			}
			_propertycollection.Add(new ParaProperty("ContractNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("ContractNo"))
			{
				_arraylist.Add("ContractNo");
			}
			if(!_column_list.ContainsKey("ContractNo"))
			{
				_column_list.Add("ContractNo","销售合同");
			}
			if(!_list.ContainsKey("ContractNo"))
			{
				_list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",42));
			}
			// MoneyKind gets a fifth step: an entry in _qurycollection built from a CTableColumn
			// that names the "DictCurrency" dictionary. This step runs right after the
			// ParaProperty add and before the guarded adds.
			_propertycollection.Add(new ParaProperty("MoneyKind",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// The query entry and the _list entry use the same arguments, ("MoneyKind",
			// "DictCurrency", "Int", 43). Changing one without the other would leave the two out
			// of step.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",43)));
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
				// This matches the query entry registered above. It is the first _list entry whose
				// dictionary argument is not empty.
				_list.Add("MoneyKind",new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",43));
			}
			_propertycollection.Add(new ParaProperty("OccurMoney",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("OccurMoney"))
			{
				_arraylist.Add("OccurMoney");
			}
			if(!_column_list.ContainsKey("OccurMoney"))
			{
				_column_list.Add("OccurMoney","报关金额");
			}
			if(!_list.ContainsKey("OccurMoney"))
			{
				_list.Add("OccurMoney",new EvlaRa.DataLib.CTableColumn("OccurMoney","","Decimal",44));
			}
			_propertycollection.Add(new ParaProperty("LadingNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("LadingNo"))
			{
				_arraylist.Add("LadingNo");
			}
			if(!_column_list.ContainsKey("LadingNo"))
			{
				_column_list.Add("LadingNo","提单号码");
			}
			if(!_list.ContainsKey("LadingNo"))
			{
				_list.Add("LadingNo",new EvlaRa.DataLib.CTableColumn("LadingNo","","VarChar",45));
			}
			_propertycollection.Add(new ParaProperty("EndCountry",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// EndCountry is the second name with a query entry, tied to "DictCountry" at ordinal
			// 46. Its value stays a VarChar string rather than an Int key like MoneyKind's.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndCountry","DictCountry","VarChar",46)));
			if(!_arraylist.Contains("EndCountry"))
			{
				_arraylist.Add("EndCountry");
			}
			if(!_column_list.ContainsKey("EndCountry"))
			{
				_column_list.Add("EndCountry","运抵国");
			}
			if(!_list.ContainsKey("EndCountry"))
			{
				_list.Add("EndCountry",new EvlaRa.DataLib.CTableColumn("EndCountry","DictCountry","VarChar",46));
			}
			_propertycollection.Add(new ParaProperty("EndPlace",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// EndPlace follows the same pattern with "DictEndPlace" at ordinal 47.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace","VarChar",47)));
			if(!_arraylist.Contains("EndPlace"))
			{
				_arraylist.Add("EndPlace");
			}
			if(!_column_list.ContainsKey("EndPlace"))
			{
				_column_list.Add("EndPlace","目的地");
			}
			if(!_list.ContainsKey("EndPlace"))
			{
				_list.Add("EndPlace",new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",47)); 
			}
			_propertycollection.Add(new ParaProperty("PriceTerm",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// PriceTerm is the fourth and last name with a query entry, using "DictPayMode" at
			// ordinal 48. No other name in the constructor adds to _qurycollection.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTerm","DictPayMode","VarChar",48)));
			if(!_arraylist.Contains("PriceTerm"))
			{
				_arraylist.Add("PriceTerm");
			}
			if(!_column_list.ContainsKey("PriceTerm"))
			{
				_column_list.Add("PriceTerm","结汇方式");
			}
			if(!_list.ContainsKey("PriceTerm"))
			{
				_list.Add("PriceTerm",new EvlaRa.DataLib.CTableColumn("PriceTerm","DictPayMode","VarChar",48));
			}
			// GoodsCompanyID (Int, 49) and GoodsCompany (VarChar, 50) share a caption. The same
			// goes for the CompanyID/CompanyName pair at 40 and 41.
			_propertycollection.Add(new ParaProperty("GoodsCompanyID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("GoodsCompanyID"))
			{
				_arraylist.Add("GoodsCompanyID");
			}
			if(!_column_list.ContainsKey("GoodsCompanyID"))
			{
				_column_list.Add("GoodsCompanyID","货代公司");
			}
			if(!_list.ContainsKey("GoodsCompanyID"))
			{
				_list.Add("GoodsCompanyID",new EvlaRa.DataLib.CTableColumn("GoodsCompanyID","","Int",49));
			}
			_propertycollection.Add(new ParaProperty("GoodsCompany",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCompany"))
			{
				_arraylist.Add("GoodsCompany");
			}
			if(!_column_list.ContainsKey("GoodsCompany"))
			{
				_column_list.Add("GoodsCompany","货代公司");
			}
			if(!_list.ContainsKey("GoodsCompany"))
			{
				_list.Add("GoodsCompany",new EvlaRa.DataLib.CTableColumn("GoodsCompany","","VarChar",50));
			}
			_propertycollection.Add(new ParaProperty("SupplyerID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("SupplyerID"))
			{
				_arraylist.Add("SupplyerID");
			}
			if(!_column_list.ContainsKey("SupplyerID"))
			{
				_column_list.Add("SupplyerID","供应商ID");
			}
			if(!_list.ContainsKey("SupplyerID"))
			{
				_list.Add("SupplyerID",new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",51));
			}
			_propertycollection.Add(new ParaProperty("SupplyerName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("SupplyerName"))
			{
				_arraylist.Add("SupplyerName");
			}
			if(!_column_list.ContainsKey("SupplyerName"))
			{
				_column_list.Add("SupplyerName","供应商");
			}
			if(!_list.ContainsKey("SupplyerName"))
			{
				_list.Add("SupplyerName",new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",52));
			}
			_propertycollection.Add(new ParaProperty("ApplyDrawBackDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("ApplyDrawBackDate"))
			{
				_arraylist.Add("ApplyDrawBackDate");
			}
			if(!_column_list.ContainsKey("ApplyDrawBackDate"))
			{
				_column_list.Add("ApplyDrawBackDate","报税时间");
			}
			if(!_list.ContainsKey("ApplyDrawBackDate"))
			{
				_list.Add("ApplyDrawBackDate",new EvlaRa.DataLib.CTableColumn("ApplyDrawBackDate","","DateTime",53));
			}
			_propertycollection.Add(new ParaProperty("TheorDrawBackMoney",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("TheorDrawBackMoney"))
			{
				_arraylist.Add("TheorDrawBackMoney");
			}
			if(!_column_list.ContainsKey("TheorDrawBackMoney"))
			{
				_column_list.Add("TheorDrawBackMoney","理论退税金额");
			}
			if(!_list.ContainsKey("TheorDrawBackMoney"))
			{
				_list.Add("TheorDrawBackMoney",new EvlaRa.DataLib.CTableColumn("TheorDrawBackMoney","","Decimal",54));
			}
			_propertycollection.Add(new ParaProperty("ApplyDrawBackMoney",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("ApplyDrawBackMoney"))
			{
				_arraylist.Add("ApplyDrawBackMoney");
			}
			if(!_column_list.ContainsKey("ApplyDrawBackMoney"))
			{
				_column_list.Add("ApplyDrawBackMoney","申报退税金额");
			}
			if(!_list.ContainsKey("ApplyDrawBackMoney"))
			{
				_list.Add("ApplyDrawBackMoney",new EvlaRa.DataLib.CTableColumn("ApplyDrawBackMoney","","Decimal",55));
			}
			// IDReturn is registered with ParameterDirection.ReturnValue and the caption "ID", at
			// ordinal 56. No field or property of this class holds its value.
			_propertycollection.Add(new ParaProperty("IDReturn",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("IDReturn"))
			{
				_arraylist.Add("IDReturn");
			}
			if(!_column_list.ContainsKey("IDReturn"))
			{
				_column_list.Add("IDReturn","ID");
			}
			if(!_list.ContainsKey("IDReturn"))
			{
				_list.Add("IDReturn",new EvlaRa.DataLib.CTableColumn("IDReturn","","Int",56));
			}
			// IDCheck is the second ReturnValue parameter, at ordinal 57. Its caption is its own
			// name, and this class has no property for it.
			_propertycollection.Add(new ParaProperty("IDCheck",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("IDCheck"))
			{
				_arraylist.Add("IDCheck");
			}
			if(!_column_list.ContainsKey("IDCheck"))
			{
				_column_list.Add("IDCheck","IDCheck");
			}
			if(!_list.ContainsKey("IDCheck"))
			{
				_list.Add("IDCheck",new EvlaRa.DataLib.CTableColumn("IDCheck","","Int",57));
			}
			// These three date parameters come after the two return-value entries. That puts them
			// at ordinals 58 to 60, the last positions in _arraylist.
			_propertycollection.Add(new ParaProperty("dtOrgVeriLstRetn",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("dtOrgVeriLstRetn"))
			{
				_arraylist.Add("dtOrgVeriLstRetn");
			}
			if(!_column_list.ContainsKey("dtOrgVeriLstRetn"))
			{
				_column_list.Add("dtOrgVeriLstRetn","正本核销单返回日");
			}
			if(!_list.ContainsKey("dtOrgVeriLstRetn"))
			{
				_list.Add("dtOrgVeriLstRetn",new EvlaRa.DataLib.CTableColumn("dtOrgVeriLstRetn","","DateTime",58));
			}
			_propertycollection.Add(new ParaProperty("dtOrgEntrLstRetn",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("dtOrgEntrLstRetn"))
			{
				_arraylist.Add("dtOrgEntrLstRetn");
			}
			if(!_column_list.ContainsKey("dtOrgEntrLstRetn"))
			{
				_column_list.Add("dtOrgEntrLstRetn","正本报关单返回日");
			}
			if(!_list.ContainsKey("dtOrgEntrLstRetn"))
			{
				_list.Add("dtOrgEntrLstRetn",new EvlaRa.DataLib.CTableColumn("dtOrgEntrLstRetn","","DateTime",59));
			}
			_propertycollection.Add(new ParaProperty("dtListGathered",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("dtListGathered"))
			{
				_arraylist.Add("dtListGathered");
			}
			if(!_column_list.ContainsKey("dtListGathered"))
			{
				_column_list.Add("dtListGathered","单据收齐日");
			}
			if(!_list.ContainsKey("dtListGathered"))
			{
				// This is the last registration, so the list holds 60 names and dtListGathered has
				// ordinal 60. A new parameter would continue at 61 unless the existing numbers are
				// shifted.
				_list.Add("dtListGathered",new EvlaRa.DataLib.CTableColumn("dtListGathered","","DateTime",60));
			}
		}	
		
		/// <summary>
		/// Each call builds and fills a new object, because the body calls the private constructor.
		/// The new object starts with every field at its default.
		/// </summary>
		public static CPara_180031 Instance()
		{				
			return new CPara_180031();
		}
	

		/// <summary>
		/// EditMode is stored as given. Any meaning of its values is decided by code that reads
		/// this object.
		/// </summary>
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
		/// Both the caller and the database side can set ID, because the parameter is InputOutput.
		/// This setter just overwrites the stored value.
		/// </summary>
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
		/// The getter returns "" until a value is set, because of the field's initializer. Setting
		/// null is accepted and replaces that default.
		/// </summary>
		public string VerifyBillNo
		{
			get
			{
				return _VerifyBillNo;
			}
			set
			{
				_VerifyBillNo=value;
			}
		}
		public int BillID
		{
			get
			{
				return _BillID;
			}
			set
			{
				_BillID=value;
			}
		}
		public string BillNo
		{
			get
			{
				return _BillNo;
			}
			set
			{
				_BillNo=value;
			}
		}
		/// <summary>
		/// RegDate returns "1999-1-1" until it is set. Any text is accepted, even though the
		/// registered parameter type is DateTime.
		/// </summary>
		public string RegDate
		{
			get
			{
				return _RegDate;
			}
			set
			{
				_RegDate=value;
			}
		}
		public string RegOpCode
		{
			get
			{
				return _RegOpCode;
			}
			set
			{
				_RegOpCode=value;
			}
		}
		public string RegOpName
		{
			get
			{
				return _RegOpName;
			}
			set
			{
				_RegOpName=value;
			}
		}
		public int ValidityDay
		{
			get
			{
				return _ValidityDay;
			}
			set
			{
				_ValidityDay=value;
			}
		}
		/// <summary>
		/// ValidityDate is stored on its own and is not recomputed when ValidityDay changes.
		/// </summary>
		public string ValidityDate
		{
			get
			{
				return _ValidityDate;
			}
			set
			{
				_ValidityDate=value;
			}
		}
		public string AllotDate
		{
			get
			{
				return _AllotDate;
			}
			set
			{
				_AllotDate=value;
			}
		}
		public string AllotOpCode
		{
			get
			{
				return _AllotOpCode;
			}
			set
			{
				_AllotOpCode=value;
			}
		}
		public string AllotOpName
		{
			get
			{
				return _AllotOpName;
			}
			set
			{
				_AllotOpName=value;
			}
		}
		public string Customs
		{
			get
			{
				return _Customs;
			}
			set
			{
				_Customs=value;
			}
		}
		public string CustomsDate
		{
			get
			{
				return _CustomsDate;
			}
			set
			{
				_CustomsDate=value;
			}
		}
		public string PostDate
		{
			get
			{
				return _PostDate;
			}
			set
			{
				_PostDate=value;
			}
		}
		public string SettleDate
		{
			get
			{
				return _SettleDate;
			}
			set
			{
				_SettleDate=value;
			}
		}
		public string VerifyDate
		{
			get
			{
				return _VerifyDate;
			}
			set
			{
				_VerifyDate=value;
			}
		}
		/// <summary>
		/// VerifyMoney accepts any decimal, including negative values or 0. There is no rounding or
		/// range check here.
		/// </summary>
		public decimal VerifyMoney
		{
			get
			{
				return _VerifyMoney;
			}
			set
			{
				_VerifyMoney=value;
			}
		}
		public string VerifyOpCode
		{
			get
			{
				return _VerifyOpCode;
			}
			set
			{
				_VerifyOpCode=value;
			}
		}
		public string VerifyOpName
		{
			get
			{
				return _VerifyOpName;
			}
			set
			{
				_VerifyOpName=value;
			}
		}
		public string VerifyOpCodeName
		{
			get
			{
				return _VerifyOpCodeName;
			}
			set
			{
				_VerifyOpCodeName=value;
			}
		}
		public string DrawBackDate
		{
			get
			{
				return _DrawBackDate;
			}
			set
			{
				_DrawBackDate=value;
			}
		}
		/// <summary>
		/// DrawBackMoney works the same way as VerifyMoney: stored as given and registered as
		/// Decimal at ordinal 24.
		/// </summary>
		public decimal DrawBackMoney
		{
			get
			{
				return _DrawBackMoney;
			}
			set
			{
				_DrawBackMoney=value;
			}
		}
		public string DrawBackOpCode
		{
			get
			{
				return _DrawBackOpCode;
			}
			set
			{
				_DrawBackOpCode=value;
			}
		}
		public string DrawBackOpName
		{
			get
			{
				return _DrawBackOpName;
			}
			set
			{
				_DrawBackOpName=value;
			}
		}
		public string DrawBackOpCodeName
		{
			get
			{
				return _DrawBackOpCodeName;
			}
			set
			{
				_DrawBackOpCodeName=value;
			}
		}
		public string CancelDate
		{
			get
			{
				return _CancelDate;
			}
			set
			{
				_CancelDate=value;
			}
		}
		public string CancelOpCode
		{
			get
			{
				return _CancelOpCode;
			}
			set
			{
				_CancelOpCode=value;
			}
		}
		public string CancelOpName
		{
			get
			{
				return _CancelOpName;
			}
			set
			{
				_CancelOpName=value;
			}
		}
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
		/// FollowStatus is passed through with no length or character check, even though its
		/// parameter is registered as Char.
		/// </summary>
		public string FollowStatus
		{
			get
			{
				return _FollowStatus;
			}
			set
			{
				_FollowStatus=value;
			}
		}
		public int LineColor
		{
			get
			{
				return _LineColor;
			}
			set
			{
				_LineColor=value;
			}
		}
		/// <summary>
		/// Status is stored unchanged. Its default is "", the same as FollowStatus.
		/// </summary>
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
		/// CreateTime uses the same "1999-1-1" string default as the other date fields.
		/// </summary>
		public string CreateTime
		{
			get
			{
				return _CreateTime;
			}
			set
			{
				_CreateTime=value;
			}
		}
		public int VerifyBillID
		{
			get
			{
				return _VerifyBillID;
			}
			set
			{
				_VerifyBillID=value;
			}
		}
		public int CustID
		{
			get
			{
				return _CustID;
			}
			set
			{
				_CustID=value;
			}
		}
		public string CustNo
		{
			get
			{
				return _CustNo;
			}
			set
			{
				_CustNo=value;
			}
		}
		public string CustName
		{
			get
			{
				return _CustName;
			}
			set
			{
				_CustName=value;
			}
		}
		public int CompanyID
		{
			get
			{
				return _CompanyID;
			}
			set
			{
				_CompanyID=value;
			}
		}
		public string CompanyName
		{
			get
			{
				return _CompanyName;
			}
			set
			{
				_CompanyName=value;
			}
		}
		public string ContractNo
		{
			get
			{
				return _ContractNo;
			}
			set
			{
				_ContractNo=value;
			}
		}
		/// <summary>
		/// MoneyKind holds the Int value that is looked up through the "DictCurrency" dictionary
		/// entry registered for it. The setter does not check that the value exists in that
		/// dictionary.
		/// </summary>
		public int MoneyKind
		{
			get
			{
				return _MoneyKind;
			}
			set
			{
				_MoneyKind=value;
			}
		}
		public decimal OccurMoney
		{
			get
			{
				return _OccurMoney;
			}
			set
			{
				_OccurMoney=value;
			}
		}
		public string LadingNo
		{
			get
			{
				return _LadingNo;
			}
			set
			{
				_LadingNo=value;
			}
		}
		/// <summary>
		/// EndCountry is a string value matched with "DictCountry". EndPlace and PriceTerm below
		/// are matched with their own dictionaries in the same way.
		/// </summary>
		public string EndCountry
		{
			get
			{
				return _EndCountry;
			}
			set
			{
				_EndCountry=value;
			}
		}
		public string EndPlace
		{
			get
			{
				return _EndPlace;
			}
			set
			{
				_EndPlace=value;
			}
		}
		public string PriceTerm
		{
			get
			{
				return _PriceTerm;
			}
			set
			{
				_PriceTerm=value;
			}
		}
		public int GoodsCompanyID
		{
			get
			{
				return _GoodsCompanyID;
			}
			set
			{
				_GoodsCompanyID=value;
			}
		}
		public string GoodsCompany
		{
			get
			{
				return _GoodsCompany;
			}
			set
			{
				_GoodsCompany=value;
			}
		}
		public int SupplyerID
		{
			get
			{
				return _SupplyerID;
			}
			set
			{
				_SupplyerID=value;
			}
		}
		public string SupplyerName
		{
			get
			{
				return _SupplyerName;
			}
			set
			{
				_SupplyerName=value;
			}
		}
		/// <summary>
		/// ApplyDrawBackDate returns "1999-1-1" until it is set, like the other date strings.
		/// </summary>
		public string ApplyDrawBackDate
		{
			get
			{
				return _ApplyDrawBackDate;
			}
			set
			{
				_ApplyDrawBackDate=value;
			}
		}
		public decimal TheorDrawBackMoney
		{
			get
			{
				return _TheorDrawBackMoney;
			}
			set
			{
				_TheorDrawBackMoney=value;
			}
		}
		public decimal ApplyDrawBackMoney
		{
			get
			{
				return _ApplyDrawBackMoney;
			}
			set
			{
				_ApplyDrawBackMoney=value;
			}
		}
		/// <summary>
		/// The property name keeps the lowercase "dt" prefix, matching the string registered in the
		/// constructor. The two must stay identical for name-based matching to work.
		/// </summary>
		public string dtOrgVeriLstRetn
		{
			get
			{
				return _dtOrgVeriLstRetn;
			}
			set
			{
				_dtOrgVeriLstRetn=value;
			}
		}
		public string dtOrgEntrLstRetn
		{
			get
			{
				return _dtOrgEntrLstRetn;
			}
			set
			{
				_dtOrgEntrLstRetn=value;
			}
		}
		/// <summary>
		/// This is the last property, paired with the parameter at ordinal 60. It returns
		/// "1999-1-1" until assigned.
		/// </summary>
		public string dtListGathered
		{
			get
			{
				return _dtListGathered;
			}
			set
			{
				_dtListGathered=value;
			}
		}
	}

	
}
