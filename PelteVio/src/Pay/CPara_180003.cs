/*
 * Holds one record of 50 named values as typed properties, and registers a description of each of
 * those names when the object is built. The constructor walks the names in a fixed order and
 * writes each one into up to five inherited collections. These are an SQL parameter list
 * (direction and SqlDbType), an ordered name list, a name-to-label table, a name-to-column table
 * carrying an ordinal, and, for 13 names, a query-display entry tied to a lookup name. The
 * registration and the properties are linked only by identical name strings. Outside code can
 * create the object only through Instance, which builds a new one each time.
 */
using System;
using System.Data;


namespace PelteVio.Pay
{
	/// <summary>
	/// Derives from CParaBase. The fields _propertycollection, _qurycollection, _list, _column_list
	/// and _arraylist are assigned here but not declared, so they come from that base class. Each
	/// public property below has a matching registration string in the constructor, spelled exactly
	/// like the property name.
	/// </summary>
	public class CPara_180003:EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// The constructor is private, so Instance is the only way other code can get an object.
		/// The body repeats one block per name, 50 blocks in all. First it adds a ParaProperty. For
		/// some names it then adds a query entry. Finally it appends the name to _arraylist, a
		/// label to _column_list and a CTableColumn to _list, each guarded by a Contains or
		/// ContainsKey check.
		/// </summary>
		private CPara_180003()
		{
			// Both collections come from their own Instance factories rather than from new.
			// Whether different objects share them depends on those factories, so nothing here
			// clears them before adding.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();		
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// These three collections are created fresh for every object, so within one
			// construction the Contains and ContainsKey guards only matter if the same name string
			// appears twice below. Without them, Hashtable.Add would throw ArgumentException on a
			// repeated key.
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			// Hashtable does not keep insertion order, so this ArrayList is the only collection
			// here that records the order of registration. Anything that must list the names in
			// sequence should read this list or the ordinal stored in each CTableColumn.
			_arraylist = new System.Collections.ArrayList();
			// EditMode is registered first as an Int input, with ordinal 1 in its CTableColumn.
			// Its label in _column_list is its own name, not a display text like most later names.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
		
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				// The value stored in _column_list is the label shown for a name. The key is
				// always the property name used in every other collection.
				_column_list.Add("EditMode","EditMode");		
			}		
			if(!_list.ContainsKey("EditMode"))
			{
				// The CTableColumn arguments are the name, a lookup name (empty here, meaning no
				// lookup), the type as text matching the SqlDbType above, and the ordinal.
				// Ordinals run from 1 to 50 in registration order, so a name appended at the end
				// would take 51.
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			// CreditID is the only name registered with ParameterDirection.InputOutput; every
			// other block uses Input. This is therefore the one parameter through which a command
			// can hand a value back.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreditID",ParameterDirection.InputOutput,SqlDbType.Int));
		
			if(!_arraylist.Contains("CreditID"))
			{
				_arraylist.Add("CreditID");
			}
			if(!_column_list.ContainsKey("CreditID"))
			{
				// CreditID's label is the plain text ID, while the names that follow carry display
				// texts in Chinese.
				_column_list.Add("CreditID","ID");		
			}		
			if(!_list.ContainsKey("CreditID"))
			{
				_list.Add("CreditID",new EvlaRa.DataLib.CTableColumn("CreditID","","Int",2));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreditNo",ParameterDirection.Input,SqlDbType.VarChar));
		
			if(!_arraylist.Contains("CreditNo"))
			{
				_arraylist.Add("CreditNo");
			}
			if(!_column_list.ContainsKey("CreditNo"))
			{
				_column_list.Add("CreditNo","信用证号");		
			}		
			if(!_list.ContainsKey("CreditNo"))
			{
				_list.Add("CreditNo",new EvlaRa.DataLib.CTableColumn("CreditNo","","VarChar",3));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreditType",ParameterDirection.Input,SqlDbType.Int));
			// CreditType is the first of 13 names also added to _qurycollection. CQueryShowPara
			// wraps a CTableColumn built with the same four arguments as the one put into _list a
			// few lines below, here lookup DictCreditMode and ordinal 4. They are two separate
			// objects, so an edit to one set of arguments must be repeated in the other.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("CreditType","DictCreditMode","Int",4)));
			if(!_arraylist.Contains("CreditType"))
			{
				_arraylist.Add("CreditType");
			}
			if(!_column_list.ContainsKey("CreditType"))
			{
				_column_list.Add("CreditType","信用证类别");		
			}		
			if(!_list.ContainsKey("CreditType"))
			{
				_list.Add("CreditType",new EvlaRa.DataLib.CTableColumn("CreditType","DictCreditMode","Int",4));
			}
			// SignDate is registered as DateTime, yet the matching property _SignDate is a string
			// that defaults to the text 1999-1-1. The date therefore travels as text inside this
			// object. The same holds for ComeDate, LimitDate, ShippingDate, PaymentDate,
			// CreateTime and EditTime.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SignDate",ParameterDirection.Input,SqlDbType.DateTime));
		
			if(!_arraylist.Contains("SignDate"))
			{
				_arraylist.Add("SignDate");
			}
			if(!_column_list.ContainsKey("SignDate"))
			{
				_column_list.Add("SignDate","开证日期");		
			}		
			if(!_list.ContainsKey("SignDate"))
			{
				_list.Add("SignDate",new EvlaRa.DataLib.CTableColumn("SignDate","","DateTime",5));
			}
			// BankNo is a VarChar input with no lookup, so its CTableColumn gets an empty lookup
			// name and ordinal 6.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BankNo",ParameterDirection.Input,SqlDbType.VarChar));
		
			if(!_arraylist.Contains("BankNo"))
			{
				_arraylist.Add("BankNo");
			}
			if(!_column_list.ContainsKey("BankNo"))
			{
				_column_list.Add("BankNo","银行编号");		
			}		
			if(!_list.ContainsKey("BankNo"))
			{
				_list.Add("BankNo",new EvlaRa.DataLib.CTableColumn("BankNo","","VarChar",6));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ComeDate",ParameterDirection.Input,SqlDbType.DateTime));
		
			if(!_arraylist.Contains("ComeDate"))
			{
				_arraylist.Add("ComeDate");
			}
			if(!_column_list.ContainsKey("ComeDate"))
			{
				_column_list.Add("ComeDate","来证日期");		
			}		
			if(!_list.ContainsKey("ComeDate"))
			{
				_list.Add("ComeDate",new EvlaRa.DataLib.CTableColumn("ComeDate","","DateTime",7));
			}
			// CreditMoney and LeftMoney are registered as Decimal, and their properties are
			// decimal with a default of 0. An object that was never assigned a value still carries
			// zero rather than null.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreditMoney",ParameterDirection.Input,SqlDbType.Decimal));
		
			if(!_arraylist.Contains("CreditMoney"))
			{
				_arraylist.Add("CreditMoney");
			}
			if(!_column_list.ContainsKey("CreditMoney"))
			{
				_column_list.Add("CreditMoney","开证金额");		
			}		
			if(!_list.ContainsKey("CreditMoney"))
			{
				_list.Add("CreditMoney",new EvlaRa.DataLib.CTableColumn("CreditMoney","","Decimal",8));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LeftMoney",ParameterDirection.Input,SqlDbType.Decimal));
		
			if(!_arraylist.Contains("LeftMoney"))
			{
				_arraylist.Add("LeftMoney");
			}
			if(!_column_list.ContainsKey("LeftMoney"))
			{
				_column_list.Add("LeftMoney","剩余金额");		
			}		
			if(!_list.ContainsKey("LeftMoney"))
			{
				_list.Add("LeftMoney",new EvlaRa.DataLib.CTableColumn("LeftMoney","","Decimal",9));
			}
			// MoneyKind is an Int paired with the DictCurrency lookup at ordinal 10, registered in
			// both _qurycollection and _list. Its property holds the integer value, not a display
			// text.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind",ParameterDirection.Input,SqlDbType.Int));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",10)));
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
				_list.Add("MoneyKind",new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",10));
			}
			// RMBRatio and USDRatio follow as Decimal inputs with ordinals 11 and 12. Both
			// properties default to 0, so any arithmetic on an unassigned object sees a zero
			// ratio.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RMBRatio",ParameterDirection.Input,SqlDbType.Decimal));
		
			if(!_arraylist.Contains("RMBRatio"))
			{
				_arraylist.Add("RMBRatio");
			}
			if(!_column_list.ContainsKey("RMBRatio"))
			{
				_column_list.Add("RMBRatio","人民币汇率");		
			}		
			if(!_list.ContainsKey("RMBRatio"))
			{
				_list.Add("RMBRatio",new EvlaRa.DataLib.CTableColumn("RMBRatio","","Decimal",11));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("USDRatio",ParameterDirection.Input,SqlDbType.Decimal));
		
			if(!_arraylist.Contains("USDRatio"))
			{
				_arraylist.Add("USDRatio");
			}
			if(!_column_list.ContainsKey("USDRatio"))
			{
				_column_list.Add("USDRatio","美元汇率");		
			}		
			if(!_list.ContainsKey("USDRatio"))
			{
				_list.Add("USDRatio",new EvlaRa.DataLib.CTableColumn("USDRatio","","Decimal",12));
			}
			// CustID, CustNo and CustName take ordinals 13 to 15. They are three independent
			// values with no lookup, and nothing here keeps them consistent with one another.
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
				_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",13));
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
				_list.Add("CustNo",new EvlaRa.DataLib.CTableColumn("CustNo","","VarChar",14));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName",ParameterDirection.Input,SqlDbType.VarChar));
		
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
				_list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",15));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BenefitManID",ParameterDirection.Input,SqlDbType.Int));
		
			if(!_arraylist.Contains("BenefitManID"))
			{
				_arraylist.Add("BenefitManID");
			}
			if(!_column_list.ContainsKey("BenefitManID"))
			{
				_column_list.Add("BenefitManID","受益人ID");		
			}		
			if(!_list.ContainsKey("BenefitManID"))
			{
				_list.Add("BenefitManID",new EvlaRa.DataLib.CTableColumn("BenefitManID","","Int",16));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BenefitMan",ParameterDirection.Input,SqlDbType.VarChar));
			// BenefitMan is a VarChar tied to the DictECompany lookup at ordinal 17. BenefitManID,
			// the Int registered just before it, has no lookup of its own.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("BenefitMan","DictECompany","VarChar",17)));
			if(!_arraylist.Contains("BenefitMan"))
			{
				_arraylist.Add("BenefitMan");
			}
			if(!_column_list.ContainsKey("BenefitMan"))
			{
				_column_list.Add("BenefitMan","受益人");		
			}		
			if(!_list.ContainsKey("BenefitMan"))
			{
				_list.Add("BenefitMan",new EvlaRa.DataLib.CTableColumn("BenefitMan","DictECompany","VarChar",17));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreditManID",ParameterDirection.Input,SqlDbType.Int));
		
			if(!_arraylist.Contains("CreditManID"))
			{
				_arraylist.Add("CreditManID");
			}
			if(!_column_list.ContainsKey("CreditManID"))
			{
				_column_list.Add("CreditManID","开证人ID");		
			}		
			if(!_list.ContainsKey("CreditManID"))
			{
				_list.Add("CreditManID",new EvlaRa.DataLib.CTableColumn("CreditManID","","Int",18));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreditMan",ParameterDirection.Input,SqlDbType.VarChar));
		
			if(!_arraylist.Contains("CreditMan"))
			{
				_arraylist.Add("CreditMan");
			}
			if(!_column_list.ContainsKey("CreditMan"))
			{
				_column_list.Add("CreditMan","申请人");		
			}		
			if(!_list.ContainsKey("CreditMan"))
			{
				_list.Add("CreditMan",new EvlaRa.DataLib.CTableColumn("CreditMan","","VarChar",19));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InformBank",ParameterDirection.Input,SqlDbType.VarChar));
			// InformBank, CreditBank and AdviseBank (ordinals 20 to 22) all use the same
			// DictBankAcco lookup. Each still gets its own CQueryShowPara and CTableColumn with
			// its own ordinal.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("InformBank","DictBankAcco","VarChar",20)));
			if(!_arraylist.Contains("InformBank"))
			{
				_arraylist.Add("InformBank");
			}
			if(!_column_list.ContainsKey("InformBank"))
			{
				_column_list.Add("InformBank","通知行");		
			}		
			if(!_list.ContainsKey("InformBank"))
			{
				_list.Add("InformBank",new EvlaRa.DataLib.CTableColumn("InformBank","DictBankAcco","VarChar",20));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreditBank",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("CreditBank","DictBankAcco","VarChar",21)));
			if(!_arraylist.Contains("CreditBank"))
			{
				_arraylist.Add("CreditBank");
			}
			if(!_column_list.ContainsKey("CreditBank"))
			{
				_column_list.Add("CreditBank","开证行");		
			}		
			if(!_list.ContainsKey("CreditBank"))
			{
				_list.Add("CreditBank",new EvlaRa.DataLib.CTableColumn("CreditBank","DictBankAcco","VarChar",21));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AdviseBank",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("AdviseBank","DictBankAcco","VarChar",22)));
			if(!_arraylist.Contains("AdviseBank"))
			{
				_arraylist.Add("AdviseBank");
			}
			if(!_column_list.ContainsKey("AdviseBank"))
			{
				_column_list.Add("AdviseBank","议付行");		
			}		
			if(!_list.ContainsKey("AdviseBank"))
			{
				_list.Add("AdviseBank",new EvlaRa.DataLib.CTableColumn("AdviseBank","DictBankAcco","VarChar",22));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreditAddress",ParameterDirection.Input,SqlDbType.VarChar));
		
			if(!_arraylist.Contains("CreditAddress"))
			{
				_arraylist.Add("CreditAddress");
			}
			if(!_column_list.ContainsKey("CreditAddress"))
			{
				_column_list.Add("CreditAddress","申请人地址");		
			}		
			if(!_list.ContainsKey("CreditAddress"))
			{
				_list.Add("CreditAddress",new EvlaRa.DataLib.CTableColumn("CreditAddress","","VarChar",23));
			}
			// LimitDate is another DateTime name stored as a string property. Its ordinal of 24
			// places it after CreditAddress in _arraylist.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LimitDate",ParameterDirection.Input,SqlDbType.DateTime));
		
			if(!_arraylist.Contains("LimitDate"))
			{
				_arraylist.Add("LimitDate");
			}
			if(!_column_list.ContainsKey("LimitDate"))
			{
				_column_list.Add("LimitDate","有效期限");		
			}		
			if(!_list.ContainsKey("LimitDate"))
			{
				_list.Add("LimitDate",new EvlaRa.DataLib.CTableColumn("LimitDate","","DateTime",24));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LimitPlace",ParameterDirection.Input,SqlDbType.VarChar));
		
			if(!_arraylist.Contains("LimitPlace"))
			{
				_arraylist.Add("LimitPlace");
			}
			if(!_column_list.ContainsKey("LimitPlace"))
			{
				_column_list.Add("LimitPlace","有效地点");		
			}		
			if(!_list.ContainsKey("LimitPlace"))
			{
				_list.Add("LimitPlace",new EvlaRa.DataLib.CTableColumn("LimitPlace","","VarChar",25));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShippingDate",ParameterDirection.Input,SqlDbType.DateTime));
		
			if(!_arraylist.Contains("ShippingDate"))
			{
				_arraylist.Add("ShippingDate");
			}
			if(!_column_list.ContainsKey("ShippingDate"))
			{
				_column_list.Add("ShippingDate","装运期限");		
			}		
			if(!_list.ContainsKey("ShippingDate"))
			{
				_list.Add("ShippingDate",new EvlaRa.DataLib.CTableColumn("ShippingDate","","DateTime",26));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BatchMode",ParameterDirection.Input,SqlDbType.VarChar));
			// BatchMode, Transshipment, TransMode and PaymentMode (ordinals 27 to 30) are VarChar
			// names, each with its own lookup. Their properties hold text, not lookup ids, unlike
			// CreditType and MoneyKind, which are Int.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("BatchMode","DictBatchMode","VarChar",27)));
			if(!_arraylist.Contains("BatchMode"))
			{
				_arraylist.Add("BatchMode");
			}
			if(!_column_list.ContainsKey("BatchMode"))
			{
				_column_list.Add("BatchMode","分批装运");		
			}		
			if(!_list.ContainsKey("BatchMode"))
			{
				_list.Add("BatchMode",new EvlaRa.DataLib.CTableColumn("BatchMode","DictBatchMode","VarChar",27));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Transshipment",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("Transshipment","DictTransshipment","VarChar",28)));
			if(!_arraylist.Contains("Transshipment"))
			{
				_arraylist.Add("Transshipment");
			}
			if(!_column_list.ContainsKey("Transshipment"))
			{
				_column_list.Add("Transshipment","转船运输");		
			}		
			if(!_list.ContainsKey("Transshipment"))
			{
				_list.Add("Transshipment",new EvlaRa.DataLib.CTableColumn("Transshipment","DictTransshipment","VarChar",28));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TransMode",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("TransMode","DictTransMode","VarChar",29)));
			if(!_arraylist.Contains("TransMode"))
			{
				_arraylist.Add("TransMode");
			}
			if(!_column_list.ContainsKey("TransMode"))
			{
				_column_list.Add("TransMode","运输方式");		
			}		
			if(!_list.ContainsKey("TransMode"))
			{
				_list.Add("TransMode",new EvlaRa.DataLib.CTableColumn("TransMode","DictTransMode","VarChar",29));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PaymentMode",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("PaymentMode","DictPayMode","VarChar",30)));
			if(!_arraylist.Contains("PaymentMode"))
			{
				_arraylist.Add("PaymentMode");
			}
			if(!_column_list.ContainsKey("PaymentMode"))
			{
				_column_list.Add("PaymentMode","付款方式");		
			}		
			if(!_list.ContainsKey("PaymentMode"))
			{
				_list.Add("PaymentMode",new EvlaRa.DataLib.CTableColumn("PaymentMode","DictPayMode","VarChar",30));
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
				_list.Add("PaymentDate",new EvlaRa.DataLib.CTableColumn("PaymentDate","","DateTime",31));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StartPlace",ParameterDirection.Input,SqlDbType.VarChar));
			// StartPlace uses DictStartPlace, while EndPlace and ZhuanPlace, registered next, both
			// use DictEndPlace. ZhuanPlace therefore shares its lookup name with EndPlace even
			// though it has its own ordinal, 34.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",32)));
			if(!_arraylist.Contains("StartPlace"))
			{
				_arraylist.Add("StartPlace");
			}
			if(!_column_list.ContainsKey("StartPlace"))
			{
				_column_list.Add("StartPlace","起运地");		
			}		
			if(!_list.ContainsKey("StartPlace"))
			{
				_list.Add("StartPlace",new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",32));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EndPlace",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",33)));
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
				_list.Add("EndPlace",new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",33));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ZhuanPlace",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("ZhuanPlace","DictEndPlace","VarChar",34)));
			if(!_arraylist.Contains("ZhuanPlace"))
			{
				_arraylist.Add("ZhuanPlace");
			}
			if(!_column_list.ContainsKey("ZhuanPlace"))
			{
				_column_list.Add("ZhuanPlace","转运地");		
			}		
			if(!_list.ContainsKey("ZhuanPlace"))
			{
				_list.Add("ZhuanPlace",new EvlaRa.DataLib.CTableColumn("ZhuanPlace","DictEndPlace","VarChar",34));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GiveLimit",ParameterDirection.Input,SqlDbType.VarChar));
		
			if(!_arraylist.Contains("GiveLimit"))
			{
				_arraylist.Add("GiveLimit");
			}
			if(!_column_list.ContainsKey("GiveLimit"))
			{
				_column_list.Add("GiveLimit","交单期限");		
			}		
			if(!_list.ContainsKey("GiveLimit"))
			{
				_list.Add("GiveLimit",new EvlaRa.DataLib.CTableColumn("GiveLimit","","VarChar",35));
			}
			// Memo is a VarChar input with no lookup and ordinal 36. Like the other free-text
			// strings, its property defaults to an empty string.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
		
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
				_list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",36));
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
				_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",37));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpName",ParameterDirection.Input,SqlDbType.VarChar));
		
			if(!_arraylist.Contains("OpName"))
			{
				_arraylist.Add("OpName");
			}
			// OpName reuses the exact label given to OpCode. The same happens for the three CustOp
			// names and the three ApplyOp names. Labels are Hashtable values, not keys, so repeats
			// are allowed, but mapping a label back to a single name is ambiguous.
			if(!_column_list.ContainsKey("OpName"))
			{
				_column_list.Add("OpName","操作员");		
			}		
			if(!_list.ContainsKey("OpName"))
			{
				_list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",38));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCode",ParameterDirection.Input,SqlDbType.VarChar));
		
			if(!_arraylist.Contains("CustOpCode"))
			{
				_arraylist.Add("CustOpCode");
			}
			if(!_column_list.ContainsKey("CustOpCode"))
			{
				_column_list.Add("CustOpCode","业务员");		
			}		
			if(!_list.ContainsKey("CustOpCode"))
			{
				_list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",39));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpName",ParameterDirection.Input,SqlDbType.VarChar));
		
			if(!_arraylist.Contains("CustOpName"))
			{
				_arraylist.Add("CustOpName");
			}
			if(!_column_list.ContainsKey("CustOpName"))
			{
				_column_list.Add("CustOpName","业务员");		
			}		
			if(!_list.ContainsKey("CustOpName"))
			{
				_list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",40));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCodeName",ParameterDirection.Input,SqlDbType.VarChar));
		
			if(!_arraylist.Contains("CustOpCodeName"))
			{
				_arraylist.Add("CustOpCodeName");
			}
			if(!_column_list.ContainsKey("CustOpCodeName"))
			{
				_column_list.Add("CustOpCodeName","业务员");		
			}		
			if(!_list.ContainsKey("CustOpCodeName"))
			{
				_list.Add("CustOpCodeName",new EvlaRa.DataLib.CTableColumn("CustOpCodeName","","VarChar",41));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApplyOpCode",ParameterDirection.Input,SqlDbType.VarChar));
		
			if(!_arraylist.Contains("ApplyOpCode"))
			{
				_arraylist.Add("ApplyOpCode");
			}
			if(!_column_list.ContainsKey("ApplyOpCode"))
			{
				_column_list.Add("ApplyOpCode","领证人");		
			}		
			if(!_list.ContainsKey("ApplyOpCode"))
			{
				_list.Add("ApplyOpCode",new EvlaRa.DataLib.CTableColumn("ApplyOpCode","","VarChar",42));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApplyOpName",ParameterDirection.Input,SqlDbType.VarChar));
		
			if(!_arraylist.Contains("ApplyOpName"))
			{
				_arraylist.Add("ApplyOpName");
			}
			if(!_column_list.ContainsKey("ApplyOpName"))
			{
				_column_list.Add("ApplyOpName","领证人");		
			}		
			if(!_list.ContainsKey("ApplyOpName"))
			{
				_list.Add("ApplyOpName",new EvlaRa.DataLib.CTableColumn("ApplyOpName","","VarChar",43));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApplyOpCodeName",ParameterDirection.Input,SqlDbType.VarChar));
		
			if(!_arraylist.Contains("ApplyOpCodeName"))
			{
				_arraylist.Add("ApplyOpCodeName");
			}
			if(!_column_list.ContainsKey("ApplyOpCodeName"))
			{
				_column_list.Add("ApplyOpCodeName","领证人");		
			}		
			if(!_list.ContainsKey("ApplyOpCodeName"))
			{
				_list.Add("ApplyOpCodeName",new EvlaRa.DataLib.CTableColumn("ApplyOpCodeName","","VarChar",44));
			}
			// ApproveStatus and Status are registered as SqlDbType.Char, yet their properties are
			// strings that default to empty. Any length or padding a Char column would apply is
			// not enforced by this object.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApproveStatus",ParameterDirection.Input,SqlDbType.Char));
		
			if(!_arraylist.Contains("ApproveStatus"))
			{
				_arraylist.Add("ApproveStatus");
			}
			if(!_column_list.ContainsKey("ApproveStatus"))
			{
				_column_list.Add("ApproveStatus","审批状态");		
			}		
			if(!_list.ContainsKey("ApproveStatus"))
			{
				_list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char",45));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateTime",ParameterDirection.Input,SqlDbType.DateTime));
		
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
				_list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",46));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditTime",ParameterDirection.Input,SqlDbType.DateTime));
		
			if(!_arraylist.Contains("EditTime"))
			{
				_arraylist.Add("EditTime");
			}
			if(!_column_list.ContainsKey("EditTime"))
			{
				_column_list.Add("EditTime","编辑时间");		
			}		
			if(!_list.ContainsKey("EditTime"))
			{
				_list.Add("EditTime",new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",47));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
		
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
				_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",48));
			}
			// LineColor is an Int input with ordinal 49, and its property defaults to 0.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LineColor",ParameterDirection.Input,SqlDbType.Int));
		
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
				_list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int",49));
			}
			// TransOpCode is the last registration, with ordinal 50. The count in _arraylist,
			// _column_list and _list ends at 50 names, and _qurycollection receives 13 entries
			// from this constructor.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TransOpCode",ParameterDirection.Input,SqlDbType.VarChar));
		
			if(!_arraylist.Contains("TransOpCode"))
			{
				_arraylist.Add("TransOpCode");
			}
			if(!_column_list.ContainsKey("TransOpCode"))
			{
				_column_list.Add("TransOpCode","转移业务员");		
			}		
			if(!_list.ContainsKey("TransOpCode"))
			{
				_list.Add("TransOpCode",new EvlaRa.DataLib.CTableColumn("TransOpCode","","VarChar",50));
			}
		}
		/// <summary>
		/// EditMode is held as an int that defaults to 0. Like every property below, its getter and
		/// setter only read and write the backing field, with no checks or conversion.
		/// </summary>
		private int _EditMode = 0;
		public int EditMode
		{
			get{ return _EditMode;}
			set{_EditMode=value;}
		}
		/// <summary>
		/// CreditID defaults to 0. Because it is the InputOutput parameter, it is the property
		/// where a value returned by a command would be expected to land.
		/// </summary>
		private int _CreditID = 0;
		public int CreditID
		{
			get{ return _CreditID;}
			set{_CreditID=value;}
		}
		private string _CreditNo = "";
		public string CreditNo
		{
			get{ return _CreditNo;}
			set{_CreditNo=value;}
		}
		private int _CreditType = 0;
		public int CreditType
		{
			get{ return _CreditType;}
			set{_CreditType=value;}
		}
		/// <summary>
		/// SignDate is kept as a string, not a DateTime. It defaults to the text 1999-1-1 rather
		/// than empty, so an unassigned object still carries that date text.
		/// </summary>
		private string _SignDate ="1999-1-1";
		public string SignDate
		{
			get{ return _SignDate;}
			set{_SignDate=value;}
		}
		private string _BankNo = "";
		public string BankNo
		{
			get{ return _BankNo;}
			set{_BankNo=value;}
		}
		private string _ComeDate ="1999-1-1";
		public string ComeDate
		{
			get{ return _ComeDate;}
			set{_ComeDate=value;}
		}
		/// <summary>
		/// The money and ratio fields are decimal, avoiding binary rounding. For example, 0.1 plus
		/// 0.2 is stored exactly as 0.3.
		/// </summary>
		private decimal _CreditMoney = 0;
		public decimal CreditMoney
		{
			get{ return _CreditMoney;}
			set{_CreditMoney=value;}
		}
		private decimal _LeftMoney = 0;
		public decimal LeftMoney
		{
			get{ return _LeftMoney;}
			set{_LeftMoney=value;}
		}
		private int _MoneyKind = 0;
		public int MoneyKind
		{
			get{ return _MoneyKind;}
			set{_MoneyKind=value;}
		}
		private decimal _RMBRatio = 0;
		public decimal RMBRatio
		{
			get{ return _RMBRatio;}
			set{_RMBRatio=value;}
		}
		private decimal _USDRatio = 0;
		public decimal USDRatio
		{
			get{ return _USDRatio;}
			set{_USDRatio=value;}
		}
		private int _CustID = 0;
		public int CustID
		{
			get{ return _CustID;}
			set{_CustID=value;}
		}
		private string _CustNo = "";
		public string CustNo
		{
			get{ return _CustNo;}
			set{_CustNo=value;}
		}
		private string _CustName = "";
		public string CustName
		{
			get{ return _CustName;}
			set{_CustName=value;}
		}
		private int _BenefitManID = 0;
		public int BenefitManID
		{
			get{ return _BenefitManID;}
			set{_BenefitManID=value;}
		}
		private string _BenefitMan = "";
		public string BenefitMan
		{
			get{ return _BenefitMan;}
			set{_BenefitMan=value;}
		}
		private int _CreditManID = 0;
		public int CreditManID
		{
			get{ return _CreditManID;}
			set{_CreditManID=value;}
		}
		private string _CreditMan = "";
		public string CreditMan
		{
			get{ return _CreditMan;}
			set{_CreditMan=value;}
		}
		/// <summary>
		/// The three bank fields default to the same non-empty text, unlike most other string
		/// fields, which default to an empty string. A check for an empty value will treat them as
		/// filled.
		/// </summary>
		private string _InformBank ="某银行";
		public string InformBank
		{
			get{ return _InformBank;}
			set{_InformBank=value;}
		}
		private string _CreditBank ="某银行";
		public string CreditBank
		{
			get{ return _CreditBank;}
			set{_CreditBank=value;}
		}
		private string _AdviseBank ="某银行";
		public string AdviseBank
		{
			get{ return _AdviseBank;}
			set{_AdviseBank=value;}
		}
		private string _CreditAddress = "";
		public string CreditAddress
		{
			get{ return _CreditAddress;}
			set{_CreditAddress=value;}
		}
		private string _LimitDate ="1999-1-1";
		public string LimitDate
		{
			get{ return _LimitDate;}
			set{_LimitDate=value;}
		}
		private string _LimitPlace = "";
		public string LimitPlace
		{
			get{ return _LimitPlace;}
			set{_LimitPlace=value;}
		}
		private string _ShippingDate ="1999-1-1";
		public string ShippingDate
		{
			get{ return _ShippingDate;}
			set{_ShippingDate=value;}
		}
		/// <summary>
		/// BatchMode defaults to a single space, not an empty string. The same is true of
		/// TransMode, PaymentMode, StartPlace, EndPlace and ZhuanPlace, so a test against an empty
		/// string treats them as set while a trimmed test does not.
		/// </summary>
		private string _BatchMode =" ";
		public string BatchMode
		{
			get{ return _BatchMode;}
			set{_BatchMode=value;}
		}
		/// <summary>
		/// Transshipment defaults to a fixed non-empty text. This is the only lookup-backed string
		/// whose default is neither empty nor a single space.
		/// </summary>
		private string _Transshipment ="直航";
		public string Transshipment
		{
			get{ return _Transshipment;}
			set{_Transshipment=value;}
		}
		private string _TransMode = " ";
		public string TransMode
		{
			get{ return _TransMode;}
			set{_TransMode=value;}
		}
		private string _PaymentMode = " ";
		public string PaymentMode
		{
			get{ return _PaymentMode;}
			set{_PaymentMode=value;}
		}
		private string _PaymentDate ="1999-1-1";
		public string PaymentDate
		{
			get{ return _PaymentDate;}
			set{_PaymentDate=value;}
		}
		private string _StartPlace =" ";
		public string StartPlace
		{
			get{ return _StartPlace;}
			set{_StartPlace=value;}
		}
		private string _EndPlace =" ";
		public string EndPlace
		{
			get{ return _EndPlace;}
			set{_EndPlace=value;}
		}
		private string _ZhuanPlace =" ";
		public string ZhuanPlace
		{
			get{ return _ZhuanPlace;}
			set{_ZhuanPlace=value;}
		}
		private string _GiveLimit = "";
		public string GiveLimit
		{
			get{ return _GiveLimit;}
			set{_GiveLimit=value;}
		}
		private string _Memo = "";
		public string Memo
		{
			get{ return _Memo;}
			set{_Memo=value;}
		}
		private string _OpCode = "";
		public string OpCode
		{
			get{ return _OpCode;}
			set{_OpCode=value;}
		}
		private string _OpName = "";
		public string OpName
		{
			get{ return _OpName;}
			set{_OpName=value;}
		}
		private string _CustOpCode = "";
		public string CustOpCode
		{
			get{ return _CustOpCode;}
			set{_CustOpCode=value;}
		}
		private string _CustOpName = "";
		public string CustOpName
		{
			get{ return _CustOpName;}
			set{_CustOpName=value;}
		}
		private string _CustOpCodeName = "";
		public string CustOpCodeName
		{
			get{ return _CustOpCodeName;}
			set{_CustOpCodeName=value;}
		}
		private string _ApplyOpCode = "";
		public string ApplyOpCode
		{
			get{ return _ApplyOpCode;}
			set{_ApplyOpCode=value;}
		}
		private string _ApplyOpName = "";
		public string ApplyOpName
		{
			get{ return _ApplyOpName;}
			set{_ApplyOpName=value;}
		}
		private string _ApplyOpCodeName = "";
		public string ApplyOpCodeName
		{
			get{ return _ApplyOpCodeName;}
			set{_ApplyOpCodeName=value;}
		}
		/// <summary>
		/// ApproveStatus and Status default to an empty string even though they are registered as
		/// Char. Code comparing them to a specific status character will find no match until one is
		/// assigned.
		/// </summary>
		private string _ApproveStatus = "";
		public string ApproveStatus
		{
			get{ return _ApproveStatus;}
			set{_ApproveStatus=value;}
		}
		/// <summary>
		/// CreateTime and EditTime default to the same 1999-1-1 text as the other date fields. An
		/// unassigned object cannot be told apart from one holding that date.
		/// </summary>
		private string _CreateTime ="1999-1-1";
		public string CreateTime
		{
			get{ return _CreateTime;}
			set{_CreateTime=value;}
		}
		private string _EditTime ="1999-1-1";
		public string EditTime
		{
			get{ return _EditTime;}
			set{_EditTime=value;}
		}
		private string _Status = "";
		public string Status
		{
			get{ return _Status;}
			set{_Status=value;}
		}
		/// <summary>
		/// LineColor is an int defaulting to 0. Nothing here limits its range or checks it against
		/// any colour encoding.
		/// </summary>
		private int _LineColor = 0;
		public int LineColor
		{
			get{ return _LineColor;}
			set{_LineColor=value;}
		}
		private string _TransOpCode = "";
		public string TransOpCode
		{
			get{ return _TransOpCode;}
			set{_TransOpCode=value;}
		}
		/// <summary>
		/// Instance always calls the private constructor, so it returns a new object each time,
		/// never a cached one. Every call repeats the full registration of 50 names and 13 query
		/// entries into whatever collections the two factory calls in the constructor return.
		/// </summary>
		public static CPara_180003 Instance()
		{
			return new CPara_180003();
		}

	}
}
