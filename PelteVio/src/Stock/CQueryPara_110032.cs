/*
 * Describes the 74 columns of the vs_Contract view and turns chosen columns and filter conditions
 * into SQL Server queries over it. Static properties hand out CTableColumn descriptors. The
 * private constructor fills an ordered name list and two hashtables that map each column name to a
 * caption and to its descriptor. Callers get an object from Instance, record output columns and
 * where conditions through the Add overloads, then call Query. The plain Query overloads build a
 * complete select statement and run it, while the paged overloads pass the column list, where text
 * and sort separately with page size and index and get back a total row count.
 */
namespace PelteVio.Stock
{
	using System;
	using System.Data;
	using EvlaRa.DataLib;
	using DataComponent.SqlServer;
	using System.Data.SqlClient;
	using EvlaRa.WebAppPlat;
	/// <summary>
	/// Summary: CQueryPara_110032
	/// Created Date : 2014/7/21 11:04:08
	/// </summary>
	public  class CQueryPara_110032:CQueryParaBase
	{

		#region 公心类
		/// <summary>
		/// ID
		/// </summary>
		/// <returns></returns>
		public static CTableColumn ID
		{
			// Every getter in this region works the same way: it builds a new CTableColumn on each
			// read, so two reads give two distinct objects with equal arguments, and nothing is
			// cached.
			get
			{
				// The arguments are the column name, a second string, a SQL type name and an
				// ordinal. The second string is empty here and for most columns. The ordinals run
				// from 1 to 74 in declaration order and must stay equal to the ones built in the
				// constructor.
				return new CTableColumn ("ID","","Int",1);
			}
		}

		/// <summary>
		/// ParentID
		/// </summary>
		/// <returns></returns>
		public static CTableColumn ParentID
		{
			get
			{
				return new CTableColumn ("ParentID","","Int",2);
			}
		}

		/// <summary>
		/// OrganizeID
		/// </summary>
		/// <returns></returns>
		public static CTableColumn OrganizeID
		{
			get
			{
				// This is the first column whose second argument is not empty. Later columns such
				// as CompanyID, BankID, MoneyKindID and the status columns also carry a
				// Dict-prefixed name there.
				return new CTableColumn ("OrganizeID","DictOrganize","Int",3);
			}
		}

		/// <summary>
		/// CustID
		/// </summary>
		/// <returns></returns>
		public static CTableColumn CustID
		{
			get
			{
				return new CTableColumn ("CustID","","Int",4);
			}
		}

		/// <summary>
		/// CustNo
		/// </summary>
		/// <returns></returns>
		public static CTableColumn CustNo
		{
			get
			{
				return new CTableColumn ("CustNo","","VarChar",5);
			}
		}

		/// <summary>
		/// ShortName
		/// </summary>
		/// <returns></returns>
		public static CTableColumn ShortName
		{
			get
			{
				return new CTableColumn ("ShortName","","VarChar",6);
			}
		}

		/// <summary>
		/// CustName
		/// </summary>
		/// <returns></returns>
		public static CTableColumn CustName
		{
			get
			{
				return new CTableColumn ("CustName","","VarChar",7);
			}
		}

		/// <summary>
		/// Linker
		/// </summary>
		/// <returns></returns>
		public static CTableColumn Linker
		{
			get
			{
				return new CTableColumn ("Linker","","VarChar",8);
			}
		}

		/// <summary>
		/// LinkEmail
		/// </summary>
		/// <returns></returns>
		public static CTableColumn LinkEmail
		{
			get
			{
				return new CTableColumn ("LinkEmail","","VarChar",9);
			}
		}

		/// <summary>
		/// ContractNo
		/// </summary>
		/// <returns></returns>
		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn ("ContractNo","","VarChar",10);
			}
		}

		/// <summary>
		/// CustContractNo
		/// </summary>
		/// <returns></returns>
		public static CTableColumn CustContractNo
		{
			get
			{
				return new CTableColumn ("CustContractNo","","VarChar",11);
			}
		}

		/// <summary>
		/// QuotedID
		/// </summary>
		/// <returns></returns>
		public static CTableColumn QuotedID
		{
			get
			{
				return new CTableColumn ("QuotedID","","Int",12);
			}
		}

		/// <summary>
		/// QuotedNo
		/// </summary>
		/// <returns></returns>
		public static CTableColumn QuotedNo
		{
			get
			{
				return new CTableColumn ("QuotedNo","","VarChar",13);
			}
		}

		/// <summary>
		/// SignDate
		/// </summary>
		/// <returns></returns>
		public static CTableColumn SignDate
		{
			get
			{
				// This is one of the columns typed as DateTime. Where conditions insert their
				// value text unquoted, so a caller filtering on it must supply a literal that SQL
				// Server accepts for that type, quotes included.
				return new CTableColumn ("SignDate","","DateTime",14);
			}
		}

		/// <summary>
		/// SignAddress
		/// </summary>
		/// <returns></returns>
		public static CTableColumn SignAddress
		{
			get
			{
				return new CTableColumn ("SignAddress","","VarChar",15);
			}
		}

		/// <summary>
		/// CompanyID
		/// </summary>
		/// <returns></returns>
		public static CTableColumn CompanyID
		{
			get
			{
				return new CTableColumn ("CompanyID","DictCompany","Int",16);
			}
		}

		/// <summary>
		/// BankID
		/// </summary>
		/// <returns></returns>
		public static CTableColumn BankID
		{
			get
			{
				return new CTableColumn ("BankID","DictBankAcco","Int",17);
			}
		}

		/// <summary>
		/// StartPlace
		/// </summary>
		/// <returns></returns>
		public static CTableColumn StartPlace
		{
			get
			{
				return new CTableColumn ("StartPlace","DictStartPlace","VarChar",18);
			}
		}

		/// <summary>
		/// TransferPlace
		/// </summary>
		/// <returns></returns>
		public static CTableColumn TransferPlace
		{
			get
			{
				return new CTableColumn ("TransferPlace","DictEndPlace","VarChar",19);
			}
		}

		/// <summary>
		/// EndPlace
		/// </summary>
		/// <returns></returns>
		public static CTableColumn EndPlace
		{
			get
			{
				return new CTableColumn ("EndPlace","DictEndPlace","VarChar",20);
			}
		}

		/// <summary>
		/// EndCountry
		/// </summary>
		/// <returns></returns>
		public static CTableColumn EndCountry
		{
			get
			{
				return new CTableColumn ("EndCountry","DictCountry","VarChar",21);
			}
		}

		/// <summary>
		/// TradeMode
		/// </summary>
		/// <returns></returns>
		public static CTableColumn TradeMode
		{
			get
			{
				return new CTableColumn ("TradeMode","DictTradeMode","VarChar",22);
			}
		}

		/// <summary>
		/// TrafficMode
		/// </summary>
		/// <returns></returns>
		public static CTableColumn TrafficMode
		{
			get
			{
				return new CTableColumn ("TrafficMode","DictTransMode","VarChar",23);
			}
		}

		/// <summary>
		/// ReadyDate
		/// </summary>
		/// <returns></returns>
		public static CTableColumn ReadyDate
		{
			get
			{
				return new CTableColumn ("ReadyDate","","DateTime",24);
			}
		}

		/// <summary>
		/// ShippingDate
		/// </summary>
		/// <returns></returns>
		public static CTableColumn ShippingDate
		{
			get
			{
				return new CTableColumn ("ShippingDate","","VarChar",25);
			}
		}

		/// <summary>
		/// OverFlowLoad
		/// </summary>
		/// <returns></returns>
		public static CTableColumn OverFlowLoad
		{
			get
			{
				// This is one of the columns typed as Decimal. The type string is passed to
				// CTableColumn as text, so it has to match the spelling used by the other columns
				// ("Int", "VarChar", "Char", "DateTime", "Decimal").
				return new CTableColumn ("OverFlowLoad","","Decimal",26);
			}
		}

		/// <summary>
		/// BatchMode
		/// </summary>
		/// <returns></returns>
		public static CTableColumn BatchMode
		{
			get
			{
				return new CTableColumn ("BatchMode","DictBatchMode","VarChar",27);
			}
		}

		/// <summary>
		/// TransferMode
		/// </summary>
		/// <returns></returns>
		public static CTableColumn TransferMode
		{
			get
			{
				return new CTableColumn ("TransferMode","DictTransshipment","VarChar",28);
			}
		}

		/// <summary>
		/// BoxModelID
		/// </summary>
		/// <returns></returns>
		public static CTableColumn BoxModelID
		{
			get
			{
				return new CTableColumn ("BoxModelID","DictCabiNet","Int",29);
			}
		}

		/// <summary>
		/// bIsCreditinsur
		/// </summary>
		/// <returns></returns>
		public static CTableColumn bIsCreditinsur
		{
			get
			{
				return new CTableColumn ("bIsCreditinsur","","Char",30);
			}
		}

		/// <summary>
		/// SourceType
		/// </summary>
		/// <returns></returns>
		public static CTableColumn SourceType
		{
			get
			{
				return new CTableColumn ("SourceType","","Int",31);
			}
		}

		/// <summary>
		/// PriceTermID
		/// </summary>
		/// <returns></returns>
		public static CTableColumn PriceTermID
		{
			get
			{
				return new CTableColumn ("PriceTermID","DictPriceTerm","Int",32);
			}
		}

		/// <summary>
		/// PayInRate
		/// </summary>
		/// <returns></returns>
		public static CTableColumn PayInRate
		{
			get
			{
				return new CTableColumn ("PayInRate","","Decimal",33);
			}
		}

		/// <summary>
		/// ApplyStatus
		/// </summary>
		/// <returns></returns>
		public static CTableColumn ApplyStatus
		{
			get
			{
				// ApplyStatus is typed as Char and also names a dictionary, DictApplyStatus.
				// ExecStatus and ApproveStatus have the same pairing.
				return new CTableColumn ("ApplyStatus","DictApplyStatus","Char",34);
			}
		}

		/// <summary>
		/// PayInTotalMoney
		/// </summary>
		/// <returns></returns>
		public static CTableColumn PayInTotalMoney
		{
			get
			{
				return new CTableColumn ("PayInTotalMoney","","Decimal",35);
			}
		}

		/// <summary>
		/// PayModel
		/// </summary>
		/// <returns></returns>
		public static CTableColumn PayModel
		{
			get
			{
				return new CTableColumn ("PayModel","DictPayMode","VarChar",36);
			}
		}

		/// <summary>
		/// MoneyKindID
		/// </summary>
		/// <returns></returns>
		public static CTableColumn MoneyKindID
		{
			get
			{
				return new CTableColumn ("MoneyKindID","DictCurrency","Int",37);
			}
		}

		/// <summary>
		/// ExchangeRate
		/// </summary>
		/// <returns></returns>
		public static CTableColumn ExchangeRate
		{
			get
			{
				return new CTableColumn ("ExchangeRate","","Decimal",38);
			}
		}

		/// <summary>
		/// DefaultScheme
		/// </summary>
		/// <returns></returns>
		public static CTableColumn DefaultScheme
		{
			get
			{
				return new CTableColumn ("DefaultScheme","","VarChar",39);
			}
		}

		/// <summary>
		/// CreateTime
		/// </summary>
		/// <returns></returns>
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn ("CreateTime","","DateTime",40);
			}
		}

		/// <summary>
		/// ExecStatus
		/// </summary>
		/// <returns></returns>
		public static CTableColumn ExecStatus
		{
			get
			{
				return new CTableColumn ("ExecStatus","DictExecStatus","Char",41);
			}
		}

		/// <summary>
		/// ExecTime
		/// </summary>
		/// <returns></returns>
		public static CTableColumn ExecTime
		{
			get
			{
				return new CTableColumn ("ExecTime","","DateTime",42);
			}
		}

		/// <summary>
		/// ApproveFlowID
		/// </summary>
		/// <returns></returns>
		public static CTableColumn ApproveFlowID
		{
			get
			{
				return new CTableColumn ("ApproveFlowID","","Int",43);
			}
		}

		/// <summary>
		/// ContractMoney
		/// </summary>
		/// <returns></returns>
		public static CTableColumn ContractMoney
		{
			get
			{
				return new CTableColumn ("ContractMoney","","Decimal",44);
			}
		}

		/// <summary>
		/// RMBMoney
		/// </summary>
		/// <returns></returns>
		public static CTableColumn RMBMoney
		{
			get
			{
				return new CTableColumn ("RMBMoney","","Decimal",45);
			}
		}

		/// <summary>
		/// ImportType
		/// </summary>
		/// <returns></returns>
		public static CTableColumn ImportType
		{
			get
			{
				return new CTableColumn ("ImportType","","Int",46);
			}
		}

		/// <summary>
		/// ImportID
		/// </summary>
		/// <returns></returns>
		public static CTableColumn ImportID
		{
			get
			{
				return new CTableColumn ("ImportID","","Int",47);
			}
		}

		/// <summary>
		/// WTID
		/// </summary>
		/// <returns></returns>
		public static CTableColumn WTID
		{
			get
			{
				return new CTableColumn ("WTID","","Int",48);
			}
		}

		/// <summary>
		/// WTCustName
		/// </summary>
		/// <returns></returns>
		public static CTableColumn WTCustName
		{
			get
			{
				return new CTableColumn ("WTCustName","","VarChar",49);
			}
		}

		/// <summary>
		/// TransOver
		/// </summary>
		/// <returns></returns>
		public static CTableColumn TransOver
		{
			get
			{
				return new CTableColumn ("TransOver","","Char",50);
			}
		}

		/// <summary>
		/// ChgNo
		/// </summary>
		/// <returns></returns>
		public static CTableColumn ChgNo
		{
			get
			{
				return new CTableColumn ("ChgNo","","Int",51);
			}
		}

		/// <summary>
		/// ChgDate
		/// </summary>
		/// <returns></returns>
		public static CTableColumn ChgDate
		{
			get
			{
				return new CTableColumn ("ChgDate","","DateTime",52);
			}
		}

		/// <summary>
		/// ChnMsg
		/// </summary>
		/// <returns></returns>
		public static CTableColumn ChnMsg
		{
			get
			{
				return new CTableColumn ("ChnMsg","","VarChar",53);
			}
		}

		/// <summary>
		/// ChgOpName
		/// </summary>
		/// <returns></returns>
		public static CTableColumn ChgOpName
		{
			get
			{
				return new CTableColumn ("ChgOpName","","VarChar",54);
			}
		}

		/// <summary>
		/// BoxID
		/// </summary>
		/// <returns></returns>
		public static CTableColumn BoxID
		{
			get
			{
				return new CTableColumn ("BoxID","","Int",55);
			}
		}

		/// <summary>
		/// OpCode
		/// </summary>
		/// <returns></returns>
		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn ("OpCode","","VarChar",56);
			}
		}

		/// <summary>
		/// OpName
		/// </summary>
		/// <returns></returns>
		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn ("OpName","","VarChar",57);
			}
		}

		/// <summary>
		/// CustOpCode
		/// </summary>
		/// <returns></returns>
		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn ("CustOpCode","","VarChar",58);
			}
		}

		/// <summary>
		/// CurrOpCode
		/// </summary>
		/// <returns></returns>
		public static CTableColumn CurrOpCode
		{
			get
			{
				return new CTableColumn ("CurrOpCode","","VarChar",59);
			}
		}

		/// <summary>
		/// CustOpName
		/// </summary>
		/// <returns></returns>
		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn ("CustOpName","","VarChar",60);
			}
		}

		/// <summary>
		/// NowCustOpCode
		/// </summary>
		/// <returns></returns>
		public static CTableColumn NowCustOpCode
		{
			get
			{
				return new CTableColumn ("NowCustOpCode","","VarChar",61);
			}
		}

		/// <summary>
		/// TransOpCode
		/// </summary>
		/// <returns></returns>
		public static CTableColumn TransOpCode
		{
			get
			{
				return new CTableColumn ("TransOpCode","","VarChar",62);
			}
		}

		/// <summary>
		/// ExecOpCode
		/// </summary>
		/// <returns></returns>
		public static CTableColumn ExecOpCode
		{
			get
			{
				return new CTableColumn ("ExecOpCode","","VarChar",63);
			}
		}

		/// <summary>
		/// StockOpCode
		/// </summary>
		/// <returns></returns>
		public static CTableColumn StockOpCode
		{
			get
			{
				return new CTableColumn ("StockOpCode","","VarChar",64);
			}
		}

		/// <summary>
		/// TaskOpCode
		/// </summary>
		/// <returns></returns>
		public static CTableColumn TaskOpCode
		{
			get
			{
				return new CTableColumn ("TaskOpCode","","VarChar",65);
			}
		}

		/// <summary>
		/// ApproveLevel
		/// </summary>
		/// <returns></returns>
		public static CTableColumn ApproveLevel
		{
			get
			{
				return new CTableColumn ("ApproveLevel","","Int",66);
			}
		}

		/// <summary>
		/// IsOrderPlan
		/// </summary>
		/// <returns></returns>
		public static CTableColumn IsOrderPlan
		{
			get
			{
				// IsOrderPlan and IsInquireTask share the same second argument, DictBoolean.
				// Several descriptors can point at the same Dict name, just as TransferPlace and
				// EndPlace both use DictEndPlace.
				return new CTableColumn ("IsOrderPlan","DictBoolean","Char",67);
			}
		}

		/// <summary>
		/// ApproveStatus
		/// </summary>
		/// <returns></returns>
		public static CTableColumn ApproveStatus
		{
			get
			{
				return new CTableColumn ("ApproveStatus","DictApproveStatus","Char",68);
			}
		}

		/// <summary>
		/// IsInquireTask
		/// </summary>
		/// <returns></returns>
		public static CTableColumn IsInquireTask
		{
			get
			{
				return new CTableColumn ("IsInquireTask","DictBoolean","Char",69);
			}
		}

		/// <summary>
		/// Memo
		/// </summary>
		/// <returns></returns>
		public static CTableColumn Memo
		{
			get
			{
				return new CTableColumn ("Memo","","VarChar",70);
			}
		}

		/// <summary>
		/// FileStatus
		/// </summary>
		/// <returns></returns>
		public static CTableColumn FileStatus
		{
			get
			{
				return new CTableColumn ("FileStatus","","Char",71);
			}
		}

		/// <summary>
		/// LineColor
		/// </summary>
		/// <returns></returns>
		public static CTableColumn LineColor
		{
			get
			{
				return new CTableColumn ("LineColor","","Int",72);
			}
		}

		/// <summary>
		/// Status
		/// </summary>
		/// <returns></returns>
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn ("Status","","Char",73);
			}
		}

		/// <summary>
		/// PayInStatus
		/// </summary>
		/// <returns></returns>
		public static CTableColumn PayInStatus
		{
			get
			{
				// This is the last descriptor, with ordinal 74. A new column would take 75 here
				// and needs a matching set of three entries at the end of the constructor.
				return new CTableColumn ("PayInStatus","DictPayInStatus","Int",74);
			}
		}


		#endregion

		/// <summary>
		/// The constructor is private, so objects can only be made through Instance. It registers
		/// every column of the view, in ordinal order, across three parallel collections that must
		/// stay in step.
		/// </summary>
		private CQueryPara_110032()
		{
			_propertycollection = CQueryParaCollection.Instance();

			// _list maps a column name to its CTableColumn and _column_list maps the same name to
			// a caption. Hashtable.Add throws ArgumentException on a repeated key, so registering
			// one column name twice makes construction fail.
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			// _arraylist keeps the column names in insertion order, which the hashtables do not
			// preserve. Its order is the same as the ordinals, 1 through 74.
			_arraylist = new System.Collections.ArrayList();

			// The Query methods below write the view name "vs_Contract" as literal text instead of
			// reading this field, so switching to another view means changing all three places.
			_viewname = "vs_Contract";

			// Each group of three lines registers one column: its name in the ordered list, its
			// caption and a fresh descriptor built with the same arguments as the matching static
			// property.
			_arraylist.Add("ID");
			// For ID the caption is the column name itself. For the other columns it is a separate
			// display text.
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn ("ID","","Int",1));

			_arraylist.Add("ParentID");
			// From here on, captions differ from column names. A caption is a hashtable value and
			// not a key, so captions can repeat: OpCode and OpName share one, as do CustOpCode and
			// CustOpName.
			_column_list.Add("ParentID","父结点");
			_list.Add("ParentID",new CTableColumn ("ParentID","","Int",2));

			_arraylist.Add("OrganizeID");
			_column_list.Add("OrganizeID","部门");
			_list.Add("OrganizeID",new CTableColumn ("OrganizeID","DictOrganize","Int",3));

			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn ("CustID","","Int",4));

			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户编码");
			_list.Add("CustNo",new CTableColumn ("CustNo","","VarChar",5));

			_arraylist.Add("ShortName");
			_column_list.Add("ShortName","客户简称");
			_list.Add("ShortName",new CTableColumn ("ShortName","","VarChar",6));

			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn ("CustName","","VarChar",7));

			_arraylist.Add("Linker");
			_column_list.Add("Linker","联系人");
			_list.Add("Linker",new CTableColumn ("Linker","","VarChar",8));

			_arraylist.Add("LinkEmail");
			_column_list.Add("LinkEmail","联系人EMail");
			_list.Add("LinkEmail",new CTableColumn ("LinkEmail","","VarChar",9));

			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","合同编号");
			_list.Add("ContractNo",new CTableColumn ("ContractNo","","VarChar",10));

			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new CTableColumn ("CustContractNo","","VarChar",11));

			_arraylist.Add("QuotedID");
			_column_list.Add("QuotedID","报价单");
			_list.Add("QuotedID",new CTableColumn ("QuotedID","","Int",12));

			_arraylist.Add("QuotedNo");
			_column_list.Add("QuotedNo","报价单号");
			_list.Add("QuotedNo",new CTableColumn ("QuotedNo","","VarChar",13));

			_arraylist.Add("SignDate");
			_column_list.Add("SignDate","签约日期");
			_list.Add("SignDate",new CTableColumn ("SignDate","","DateTime",14));

			_arraylist.Add("SignAddress");
			_column_list.Add("SignAddress","签约地点");
			_list.Add("SignAddress",new CTableColumn ("SignAddress","","VarChar",15));

			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","签约单位");
			_list.Add("CompanyID",new CTableColumn ("CompanyID","DictCompany","Int",16));

			_arraylist.Add("BankID");
			_column_list.Add("BankID","银行");
			_list.Add("BankID",new CTableColumn ("BankID","DictBankAcco","Int",17));

			_arraylist.Add("StartPlace");
			_column_list.Add("StartPlace","起运地");
			_list.Add("StartPlace",new CTableColumn ("StartPlace","DictStartPlace","VarChar",18));

			_arraylist.Add("TransferPlace");
			_column_list.Add("TransferPlace","转运地");
			_list.Add("TransferPlace",new CTableColumn ("TransferPlace","DictEndPlace","VarChar",19));

			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace","目的地");
			_list.Add("EndPlace",new CTableColumn ("EndPlace","DictEndPlace","VarChar",20));

			_arraylist.Add("EndCountry");
			_column_list.Add("EndCountry","运抵国");
			_list.Add("EndCountry",new CTableColumn ("EndCountry","DictCountry","VarChar",21));

			_arraylist.Add("TradeMode");
			_column_list.Add("TradeMode","贸易方式");
			_list.Add("TradeMode",new CTableColumn ("TradeMode","DictTradeMode","VarChar",22));

			_arraylist.Add("TrafficMode");
			_column_list.Add("TrafficMode","运输方式");
			_list.Add("TrafficMode",new CTableColumn ("TrafficMode","DictTransMode","VarChar",23));

			_arraylist.Add("ReadyDate");
			_column_list.Add("ReadyDate","备货期限");
			_list.Add("ReadyDate",new CTableColumn ("ReadyDate","","DateTime",24));

			_arraylist.Add("ShippingDate");
			_column_list.Add("ShippingDate","装运期限");
			// The arguments here must stay identical to the ShippingDate static property, which
			// also gives VarChar and ordinal 25. A mismatch would leave two different descriptors
			// for one column.
			_list.Add("ShippingDate",new CTableColumn ("ShippingDate","","VarChar",25));

			_arraylist.Add("OverFlowLoad");
			_column_list.Add("OverFlowLoad","溢短装");
			_list.Add("OverFlowLoad",new CTableColumn ("OverFlowLoad","","Decimal",26));

			_arraylist.Add("BatchMode");
			_column_list.Add("BatchMode","分批装运");
			_list.Add("BatchMode",new CTableColumn ("BatchMode","DictBatchMode","VarChar",27));

			_arraylist.Add("TransferMode");
			_column_list.Add("TransferMode","转船运输");
			_list.Add("TransferMode",new CTableColumn ("TransferMode","DictTransshipment","VarChar",28));

			_arraylist.Add("BoxModelID");
			_column_list.Add("BoxModelID","货柜型号");
			_list.Add("BoxModelID",new CTableColumn ("BoxModelID","DictCabiNet","Int",29));

			_arraylist.Add("bIsCreditinsur");
			_column_list.Add("bIsCreditinsur","使用信保");
			_list.Add("bIsCreditinsur",new CTableColumn ("bIsCreditinsur","","Char",30));

			_arraylist.Add("SourceType");
			_column_list.Add("SourceType","来源类型");
			_list.Add("SourceType",new CTableColumn ("SourceType","","Int",31));

			_arraylist.Add("PriceTermID");
			_column_list.Add("PriceTermID","价格术语");
			_list.Add("PriceTermID",new CTableColumn ("PriceTermID","DictPriceTerm","Int",32));

			_arraylist.Add("PayInRate");
			_column_list.Add("PayInRate","预收款比例");
			_list.Add("PayInRate",new CTableColumn ("PayInRate","","Decimal",33));

			_arraylist.Add("ApplyStatus");
			_column_list.Add("ApplyStatus","受理状态");
			_list.Add("ApplyStatus",new CTableColumn ("ApplyStatus","DictApplyStatus","Char",34));

			_arraylist.Add("PayInTotalMoney");
			_column_list.Add("PayInTotalMoney","预收款金额");
			_list.Add("PayInTotalMoney",new CTableColumn ("PayInTotalMoney","","Decimal",35));

			_arraylist.Add("PayModel");
			_column_list.Add("PayModel","付款方式");
			_list.Add("PayModel",new CTableColumn ("PayModel","DictPayMode","VarChar",36));

			_arraylist.Add("MoneyKindID");
			_column_list.Add("MoneyKindID","币种");
			_list.Add("MoneyKindID",new CTableColumn ("MoneyKindID","DictCurrency","Int",37));

			_arraylist.Add("ExchangeRate");
			_column_list.Add("ExchangeRate","汇率");
			_list.Add("ExchangeRate",new CTableColumn ("ExchangeRate","","Decimal",38));

			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme","产品属性方案");
			_list.Add("DefaultScheme",new CTableColumn ("DefaultScheme","","VarChar",39));

			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","建档时间");
			_list.Add("CreateTime",new CTableColumn ("CreateTime","","DateTime",40));

			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new CTableColumn ("ExecStatus","DictExecStatus","Char",41));

			_arraylist.Add("ExecTime");
			_column_list.Add("ExecTime","执行时间");
			_list.Add("ExecTime",new CTableColumn ("ExecTime","","DateTime",42));

			_arraylist.Add("ApproveFlowID");
			_column_list.Add("ApproveFlowID","审批流程");
			_list.Add("ApproveFlowID",new CTableColumn ("ApproveFlowID","","Int",43));

			_arraylist.Add("ContractMoney");
			_column_list.Add("ContractMoney","合同总额");
			_list.Add("ContractMoney",new CTableColumn ("ContractMoney","","Decimal",44));

			_arraylist.Add("RMBMoney");
			_column_list.Add("RMBMoney","人民币总额");
			_list.Add("RMBMoney",new CTableColumn ("RMBMoney","","Decimal",45));

			_arraylist.Add("ImportType");
			_column_list.Add("ImportType","导入类型");
			_list.Add("ImportType",new CTableColumn ("ImportType","","Int",46));

			_arraylist.Add("ImportID");
			_column_list.Add("ImportID","导入ID");
			_list.Add("ImportID",new CTableColumn ("ImportID","","Int",47));

			_arraylist.Add("WTID");
			_column_list.Add("WTID","委托ID");
			_list.Add("WTID",new CTableColumn ("WTID","","Int",48));

			_arraylist.Add("WTCustName");
			_column_list.Add("WTCustName","委托客户");
			_list.Add("WTCustName",new CTableColumn ("WTCustName","","VarChar",49));

			_arraylist.Add("TransOver");
			_column_list.Add("TransOver","调拨执行");
			_list.Add("TransOver",new CTableColumn ("TransOver","","Char",50));

			_arraylist.Add("ChgNo");
			_column_list.Add("ChgNo","变更次数");
			_list.Add("ChgNo",new CTableColumn ("ChgNo","","Int",51));

			_arraylist.Add("ChgDate");
			_column_list.Add("ChgDate","变更日期");
			_list.Add("ChgDate",new CTableColumn ("ChgDate","","DateTime",52));

			_arraylist.Add("ChnMsg");
			_column_list.Add("ChnMsg","是否变更");
			_list.Add("ChnMsg",new CTableColumn ("ChnMsg","","VarChar",53));

			_arraylist.Add("ChgOpName");
			_column_list.Add("ChgOpName","变更人");
			_list.Add("ChgOpName",new CTableColumn ("ChgOpName","","VarChar",54));

			_arraylist.Add("BoxID");
			_column_list.Add("BoxID","客户箱");
			_list.Add("BoxID",new CTableColumn ("BoxID","","Int",55));

			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn ("OpCode","","VarChar",56));

			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			// OpName gets the same caption as OpCode on the line above. Captions are not keys, so
			// the repeat is accepted.
			_list.Add("OpName",new CTableColumn ("OpName","","VarChar",57));

			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new CTableColumn ("CustOpCode","","VarChar",58));

			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode","客户业务员");
			_list.Add("CurrOpCode",new CTableColumn ("CurrOpCode","","VarChar",59));

			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new CTableColumn ("CustOpName","","VarChar",60));

			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new CTableColumn ("NowCustOpCode","","VarChar",61));

			_arraylist.Add("TransOpCode");
			_column_list.Add("TransOpCode","转移业务员");
			_list.Add("TransOpCode",new CTableColumn ("TransOpCode","","VarChar",62));

			_arraylist.Add("ExecOpCode");
			_column_list.Add("ExecOpCode","执行人");
			_list.Add("ExecOpCode",new CTableColumn ("ExecOpCode","","VarChar",63));

			_arraylist.Add("StockOpCode");
			_column_list.Add("StockOpCode","采购执行人");
			_list.Add("StockOpCode",new CTableColumn ("StockOpCode","","VarChar",64));

			_arraylist.Add("TaskOpCode");
			_column_list.Add("TaskOpCode","任务执行人");
			_list.Add("TaskOpCode",new CTableColumn ("TaskOpCode","","VarChar",65));

			_arraylist.Add("ApproveLevel");
			_column_list.Add("ApproveLevel","审批级别");
			_list.Add("ApproveLevel",new CTableColumn ("ApproveLevel","","Int",66));

			_arraylist.Add("IsOrderPlan");
			_column_list.Add("IsOrderPlan","是否跟单");
			_list.Add("IsOrderPlan",new CTableColumn ("IsOrderPlan","DictBoolean","Char",67));

			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn ("ApproveStatus","DictApproveStatus","Char",68));

			_arraylist.Add("IsInquireTask");
			_column_list.Add("IsInquireTask","是否竞价");
			_list.Add("IsInquireTask",new CTableColumn ("IsInquireTask","DictBoolean","Char",69));

			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn ("Memo","","VarChar",70));

			_arraylist.Add("FileStatus");
			_column_list.Add("FileStatus","是否存在附件");
			_list.Add("FileStatus",new CTableColumn ("FileStatus","","Char",71));

			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","颜色");
			_list.Add("LineColor",new CTableColumn ("LineColor","","Int",72));

			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn ("Status","","Char",73));

			_arraylist.Add("PayInStatus");
			_column_list.Add("PayInStatus","预收款状态");
			// The final entry, PayInStatus, closes the sequence at ordinal 74, matching the last
			// static property.
			_list.Add("PayInStatus",new CTableColumn ("PayInStatus","DictPayInStatus","Int",74));

		}
		/// <summary>
		/// Builds a new object on every call; nothing is kept between calls in this class.
		/// </summary>
		public static CQueryPara_110032 Instance()
		{
			return new CQueryPara_110032 ();
		}
		/// <summary>
		/// Records a filter condition by wrapping the column, the value text and the comparison
		/// operator in a CQueryWherePara. The value text is later inserted into the SQL exactly as
		/// given.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{ 
			_propertycollection.Add(CQueryWherePara.Instance (v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Does the same as the OperationMark overload, but takes the operator as a plain int and
		/// casts it to OperationMark. A C# enum cast accepts any int, including values with no
		/// named member.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance (v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Records an output column together with the alias it should carry in the result, wrapped
		/// in a CQueryShowPara.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance (v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Records an output column without an explicit alias. The alias later written after "as"
		/// comes from whatever CQueryShowPara.Instance stores as ShowColumName.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance (v_columnname));
		}
		/// <summary>
		/// This convenience overload builds a connection from the current environment's connection
		/// string and delegates to the overload that takes a connection.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection when the inner Query returns or throws. The
			// returned DataTable has already been filled by then, so it stays usable.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query (v_sort,v_connection);
			}
		}
		/// <summary>
		/// Builds a complete statement as text, in the form select list, from clause, optional
		/// where clause, then the sort text. It then runs that statement on the caller's connection
		/// and returns the result table.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{

			// str collects the select and from part and strwhere the where part. They are kept
			// apart so OtherWhere can be joined with "and" or "where" depending on whether any
			// conditions were added.
			System.Text.StringBuilder str = new System.Text.StringBuilder ();
			System.Text.StringBuilder strwhere = new System.Text.StringBuilder ();

			// The show and where keys come from ParaDescription. Their array order sets the order
			// of output columns and of conditions in the SQL.
			string[] v_show =ParaDescription.ShowKeys;
			string[] v_where =ParaDescription.WhereKeys ;

			if (v_show.Length > 0)
			{

				str.Append ("select ");
				for (int i = 0 ; i < v_show.Length; i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_show[i]);
					// Each output column adds "name as alias," to the text. For example,
					// ContractNo shown as No and SignDate shown as Signed give "select ContractNo
					// as No,SignDate as Signed,".
					str.Append (v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				// Strips the single trailing comma left by the loop. This runs only inside the
				// Length > 0 branch, so at least one comma is always present when it runs.
				str.Remove (str.Length -1,1); 
				// The nolock table hint lets SQL Server read the view without taking shared locks,
				// so rows from uncommitted transactions can appear in the result.
				str.Append (" from vs_Contract with (nolock) ");
			}
			else
			{
				// With no output columns recorded, every column of the view is returned under its
				// own name.
				str.Append ("select * from vs_Contract with (nolock) ");
			}

			if (v_where.Length > 0)
			{
				strwhere.Append (" where ");
				for (int i = 0 ; i < v_where.Length; i++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(v_where[i]);
					// Each condition adds "name op value and ". The operator text comes from
					// ConvertClass.ConvertOperationMark, and the value is not quoted, so string
					// and date values must already carry their quotes.
					strwhere.Append (wherepara.ColumName.Name  + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
				}
				// Cuts the last four characters, "and ", off the final condition. Two conditions
				// give " where A = 1 and B = 2 and " before the cut and " where A = 1 and B = 2 "
				// after it.
				strwhere.Remove (strwhere.Length - 4 , 4);
			}
			// A blank or whitespace-only OtherWhere is skipped. Any other text is added without a
			// change, as extra raw condition text.
			if (OtherWhere.Trim () != "")
			{
				if (strwhere.Length > 0)
				{
					// When conditions already exist, OtherWhere is joined to them with "and", so
					// it has to be a condition expression without its own "where".
					strwhere.Append (" and " + OtherWhere);
				}
				else 
				{
					// When no conditions were recorded, OtherWhere becomes the whole where clause
					// on its own.
					strwhere.Append (" where " + OtherWhere);
				}
			} 
			// v_sort is appended after a single space with nothing added, so it must be either
			// empty or a full trailing clause such as "order by SignDate desc". This overload
			// applies no sort direction of its own.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run (str.ToString ()  + strwhere.ToString () + " " + v_sort,v_connection) ;
			return dt;
		}
		/// <summary>
		/// This paged convenience overload builds a connection from the current environment and
		/// delegates to the overload that takes a connection. The callee sets the total row count
		/// through the out parameter.
		/// </summary>
		public override DataTable Query(int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// C# requires an out parameter to be assigned before the method returns. The delegated
			// call overwrites this 0 with its own result.
			o_allrecord_cnt = 0;
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query (v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}

		/// <summary>
		/// Unlike the plain Query, this builds only the pieces of a statement: a column list, a
		/// where body without the "where" keyword, and a sort expression. It hands them to
		/// CSqlServerDataQueryAcess.Run together with the page size and page index, and Run reports
		/// the total row count.
		/// </summary>
		public override  DataTable Query(int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// An out parameter counts as unassigned on entry, and it is later passed by ref to
			// Run. The language requires it to be definitely assigned first, which this line does.
			o_allrecord_cnt = 0;

			// Only here is the sort direction added to v_sort. A v_sort of "SignDate" becomes
			// "SignDate desc" for desc, "SignDate asc" for any other value except none, and stays
			// "SignDate" for none.
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else 
				{
					v_sort += " asc";
				}
			}

			// As in the plain Query, the column list and the where text are built apart, but here
			// neither gets its SQL keyword. The keywords and the view name are left to Run.
			System.Text.StringBuilder str = new System.Text.StringBuilder ();
			System.Text.StringBuilder strwhere = new System.Text.StringBuilder ();

			string[] v_show =ParaDescription.ShowKeys;
			string[] v_where =ParaDescription.WhereKeys ;

			if (v_show.Length > 0)
			{
				for (int i = 0 ; i < v_show.Length; i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_show[i]);
					// Builds a bare list such as "ContractNo as No,SignDate as Signed," with no
					// "select". The trailing comma is removed just below.
					str.Append (v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ","); 
				} 
				str.Remove (str.Length -1,1); 
			}
			else
			{
				// With no output columns recorded, "*" is passed as the column list so the page
				// includes every column of the view.
				str.Append ("*");
			}

			if (v_where.Length > 0)
			{ 
				for (int i = 0 ; i < v_where.Length; i++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(v_where[i]);
					// Conditions use the same "name op value and " pattern as the plain Query,
					// with the value inserted unquoted. The four-character cut that follows
					// removes the final "and ".
					strwhere.Append (wherepara.ColumName.Name  + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
				}
				strwhere.Remove (strwhere.Length - 4 , 4);
			}
			// The blank test matches the plain Query. What differs is that, with no other
			// conditions, OtherWhere alone becomes the where text, without the " where " prefix.
			if (OtherWhere.Trim () != "")
			{
				if (strwhere.Length > 0)
				{
					strwhere.Append (" and " + OtherWhere);
				}
				else 
				{
					strwhere.Append (OtherWhere);
				}
			}


			// The view name, where text, column list and sort are passed as separate strings. An
			// empty where text means no filter. o_allrecord_cnt is passed by ref so Run can write
			// the total number of matching rows, which the caller needs to work out how many pages
			// there are.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run ("vs_Contract",strwhere.ToString (),str.ToString (),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt) ;
			return dt;
		} 
	} 
}
