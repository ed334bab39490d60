/*
 * Describes the columns of the vs_Contract view and turns show and where parameters into SQL
 * Server queries against it. Each column is defined twice: as a static property that returns a new
 * CTableColumn, and as entries the private constructor puts into three lookups keyed by column
 * name (ordered names, display captions, column objects). Callers get an instance through
 * Instance() and register parameters with the Add overloads, which store them in
 * _propertycollection. The Query overloads then read show and where keys through ParaDescription
 * and either run one complete SELECT or hand the pieces to a paged Run. Overloads without a
 * connection create a SqlConnection from CEnvironment's current connection string and dispose it
 * when the inner call returns.
 */
#region using

using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

#endregion

namespace PelteVio.Bill
{
	/// <summary>
	/// CQueryPara
	/// </summary>
	public class CQueryPara_200085 : CQueryParaBase
	{
		#region 列名

		#region ID

		/// <summary>
		/// Each static column property builds a new CTableColumn on every read from four values:
		/// the column name, a second name argument, a SQL type name and a position. The
		/// constructor's _list entry repeats the same four values, so a change here must be made
		/// there too. Because every read returns a new object, two reads of ID are not the same
		/// reference.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID", "", "Int", 1);
			}
		}
		#endregion
		
		#region ParentID

		public static CTableColumn ParentID
		{
			get
			{
				return new CTableColumn("ParentID", "", "Int", 2);
			}
		}
		#endregion
		
		#region OrganizeID

		public static CTableColumn OrganizeID
		{
			get
			{
				// OrganizeID is the first column with a non-empty second argument (DictOrganize).
				// Columns without one pass an empty string.
				return new CTableColumn("OrganizeID", "DictOrganize", "Int", 3);
			}
		}
		#endregion
		
		#region CustID

		public static CTableColumn CustID
		{
			get
			{
				return new CTableColumn("CustID", "", "Int", 4);
			}
		}
		#endregion
		
		#region CustNo

		public static CTableColumn CustNo
		{
			get
			{
				return new CTableColumn("CustNo", "", "VarChar", 5);
			}
		}
		#endregion
		
		#region ShortName

		public static CTableColumn ShortName
		{
			get
			{
				return new CTableColumn("ShortName", "", "VarChar", 6);
			}
		}
		#endregion
		
		#region CustName

		public static CTableColumn CustName
		{
			get
			{
				return new CTableColumn("CustName", "", "VarChar", 7);
			}
		}
		#endregion
		
		#region Linker

		public static CTableColumn Linker
		{
			get
			{
				return new CTableColumn("Linker", "", "VarChar", 8);
			}
		}
		#endregion
		
		#region LinkEmail

		public static CTableColumn LinkEmail
		{
			get
			{
				return new CTableColumn("LinkEmail", "", "VarChar", 9);
			}
		}
		#endregion
		
		#region ContractNo

		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo", "", "VarChar", 10);
			}
		}
		#endregion
		
		#region CustContractNo

		public static CTableColumn CustContractNo
		{
			get
			{
				return new CTableColumn("CustContractNo", "", "VarChar", 11);
			}
		}
		#endregion
		
		#region QuotedID

		public static CTableColumn QuotedID
		{
			get
			{
				return new CTableColumn("QuotedID", "", "Int", 12);
			}
		}
		#endregion
		
		#region QuotedNo

		public static CTableColumn QuotedNo
		{
			get
			{
				return new CTableColumn("QuotedNo", "", "VarChar", 13);
			}
		}
		#endregion
		
		#region SignDate

		public static CTableColumn SignDate
		{
			get
			{
				return new CTableColumn("SignDate", "", "DateTime", 14);
			}
		}
		#endregion
		
		#region SignAddress

		public static CTableColumn SignAddress
		{
			get
			{
				return new CTableColumn("SignAddress", "", "VarChar", 15);
			}
		}
		#endregion
		
		#region CompanyID

		public static CTableColumn CompanyID
		{
			get
			{
				return new CTableColumn("CompanyID", "DictCompany", "Int", 16);
			}
		}
		#endregion
		
		#region BankID

		public static CTableColumn BankID
		{
			get
			{
				return new CTableColumn("BankID", "DictBankAcco", "Int", 17);
			}
		}
		#endregion
		
		#region StartPlace

		public static CTableColumn StartPlace
		{
			get
			{
				return new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 18);
			}
		}
		#endregion
		
		#region TransferPlace

		public static CTableColumn TransferPlace
		{
			get
			{
				// TransferPlace passes DictEndPlace, the same second argument as EndPlace below,
				// and the constructor repeats this pairing.
				return new CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 19);
			}
		}
		#endregion
		
		#region EndPlace

		public static CTableColumn EndPlace
		{
			get
			{
				return new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 20);
			}
		}
		#endregion
		
		#region EndCountry

		public static CTableColumn EndCountry
		{
			get
			{
				return new CTableColumn("EndCountry", "DictCountry", "VarChar", 21);
			}
		}
		#endregion
		
		#region TradeMode

		public static CTableColumn TradeMode
		{
			get
			{
				return new CTableColumn("TradeMode", "DictTradeMode", "VarChar", 22);
			}
		}
		#endregion
		
		#region TrafficMode

		public static CTableColumn TrafficMode
		{
			get
			{
				return new CTableColumn("TrafficMode", "DictTransMode", "VarChar", 23);
			}
		}
		#endregion
		
		#region ReadyDate

		public static CTableColumn ReadyDate
		{
			get
			{
				return new CTableColumn("ReadyDate", "", "DateTime", 24);
			}
		}
		#endregion
		
		#region ShippingDate

		public static CTableColumn ShippingDate
		{
			get
			{
				// ShippingDate is typed VarChar, unlike SignDate and ReadyDate, which are
				// DateTime. The constructor uses the same VarChar type.
				return new CTableColumn("ShippingDate", "", "VarChar", 25);
			}
		}
		#endregion
		
		#region OverFlowLoad

		public static CTableColumn OverFlowLoad
		{
			get
			{
				return new CTableColumn("OverFlowLoad", "", "Decimal", 26);
			}
		}
		#endregion
		
		#region BatchMode

		public static CTableColumn BatchMode
		{
			get
			{
				return new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 27);
			}
		}
		#endregion
		
		#region TransferMode

		public static CTableColumn TransferMode
		{
			get
			{
				return new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 28);
			}
		}
		#endregion
		
		#region BoxModelID

		public static CTableColumn BoxModelID
		{
			get
			{
				return new CTableColumn("BoxModelID", "DictCabiNet", "Int", 29);
			}
		}
		#endregion
		
		#region bIsCreditinsur

		public static CTableColumn bIsCreditinsur
		{
			get
			{
				// bIsCreditinsur is a Char column with an empty second argument. IsOrderPlan and
				// IsInquireTask further down pair Char with DictBoolean instead.
				return new CTableColumn("bIsCreditinsur", "", "Char", 30);
			}
		}
		#endregion
		
		#region SourceType

		public static CTableColumn SourceType
		{
			get
			{
				return new CTableColumn("SourceType", "", "Int", 31);
			}
		}
		#endregion
		
		#region PriceTermID

		public static CTableColumn PriceTermID
		{
			get
			{
				return new CTableColumn("PriceTermID", "DictPriceTerm", "Int", 32);
			}
		}
		#endregion
		
		#region PayInRate

		public static CTableColumn PayInRate
		{
			get
			{
				return new CTableColumn("PayInRate", "", "Decimal", 33);
			}
		}
		#endregion
		
		#region ApplyStatus

		public static CTableColumn ApplyStatus
		{
			get
			{
				return new CTableColumn("ApplyStatus", "DictApplyStatus", "Char", 34);
			}
		}
		#endregion
		
		#region PayInTotalMoney

		public static CTableColumn PayInTotalMoney
		{
			get
			{
				return new CTableColumn("PayInTotalMoney", "", "Decimal", 35);
			}
		}
		#endregion
		
		#region PayModel

		public static CTableColumn PayModel
		{
			get
			{
				return new CTableColumn("PayModel", "DictPayMode", "VarChar", 36);
			}
		}
		#endregion
		
		#region MoneyKindID

		public static CTableColumn MoneyKindID
		{
			get
			{
				return new CTableColumn("MoneyKindID", "DictCurrency", "Int", 37);
			}
		}
		#endregion
		
		#region ExchangeRate

		public static CTableColumn ExchangeRate
		{
			get
			{
				return new CTableColumn("ExchangeRate", "", "Decimal", 38);
			}
		}
		#endregion
		
		#region DefaultScheme

		public static CTableColumn DefaultScheme
		{
			get
			{
				return new CTableColumn("DefaultScheme", "", "VarChar", 39);
			}
		}
		#endregion
		
		#region CreateTime

		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime", "", "DateTime", 40);
			}
		}
		#endregion
		
		#region ExecStatus

		public static CTableColumn ExecStatus
		{
			get
			{
				return new CTableColumn("ExecStatus", "DictExecStatus", "Char", 41);
			}
		}
		#endregion
		
		#region ExecTime

		public static CTableColumn ExecTime
		{
			get
			{
				return new CTableColumn("ExecTime", "", "DateTime", 42);
			}
		}
		#endregion
		
		#region ApproveFlowID

		public static CTableColumn ApproveFlowID
		{
			get
			{
				return new CTableColumn("ApproveFlowID", "", "Int", 43);
			}
		}
		#endregion
		
		#region ContractMoney

		public static CTableColumn ContractMoney
		{
			get
			{
				return new CTableColumn("ContractMoney", "", "Decimal", 44);
			}
		}
		#endregion
		
		#region RMBMoney

		public static CTableColumn RMBMoney
		{
			get
			{
				return new CTableColumn("RMBMoney", "", "Decimal", 45);
			}
		}
		#endregion
		
		#region ImportType

		public static CTableColumn ImportType
		{
			get
			{
				return new CTableColumn("ImportType", "", "Int", 46);
			}
		}
		#endregion
		
		#region ImportID

		public static CTableColumn ImportID
		{
			get
			{
				return new CTableColumn("ImportID", "", "Int", 47);
			}
		}
		#endregion
		
		#region WTID

		public static CTableColumn WTID
		{
			get
			{
				return new CTableColumn("WTID", "", "Int", 48);
			}
		}
		#endregion
		
		#region WTCustName

		public static CTableColumn WTCustName
		{
			get
			{
				return new CTableColumn("WTCustName", "", "VarChar", 49);
			}
		}
		#endregion
		
		#region TransOver

		public static CTableColumn TransOver
		{
			get
			{
				return new CTableColumn("TransOver", "", "Char", 50);
			}
		}
		#endregion
		
		#region ChgNo

		public static CTableColumn ChgNo
		{
			get
			{
				return new CTableColumn("ChgNo", "", "Int", 51);
			}
		}
		#endregion
		
		#region ChgDate

		public static CTableColumn ChgDate
		{
			get
			{
				return new CTableColumn("ChgDate", "", "DateTime", 52);
			}
		}
		#endregion
		
		#region ChnMsg

		public static CTableColumn ChnMsg
		{
			get
			{
				return new CTableColumn("ChnMsg", "", "VarChar", 53);
			}
		}
		#endregion
		
		#region ChgOpName

		public static CTableColumn ChgOpName
		{
			get
			{
				return new CTableColumn("ChgOpName", "", "VarChar", 54);
			}
		}
		#endregion
		
		#region BoxID

		public static CTableColumn BoxID
		{
			get
			{
				return new CTableColumn("BoxID", "", "Int", 55);
			}
		}
		#endregion
		
		#region OpCode

		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode", "", "VarChar", 56);
			}
		}
		#endregion
		
		#region OpName

		public static CTableColumn OpName
		{
			get
			{
				// OpName and OpCode differ here only by name and position; both are plain VarChar
				// columns with an empty second argument.
				return new CTableColumn("OpName", "", "VarChar", 57);
			}
		}
		#endregion
		
		#region CustOpCode

		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode", "", "VarChar", 58);
			}
		}
		#endregion
		
		#region CurrOpCode

		public static CTableColumn CurrOpCode
		{
			get
			{
				return new CTableColumn("CurrOpCode", "", "VarChar", 59);
			}
		}
		#endregion
		
		#region CustOpName

		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName", "", "VarChar", 60);
			}
		}
		#endregion
		
		#region NowCustOpCode

		public static CTableColumn NowCustOpCode
		{
			get
			{
				return new CTableColumn("NowCustOpCode", "", "VarChar", 61);
			}
		}
		#endregion
		
		#region TransOpCode

		public static CTableColumn TransOpCode
		{
			get
			{
				return new CTableColumn("TransOpCode", "", "VarChar", 62);
			}
		}
		#endregion
		
		#region ExecOpCode

		public static CTableColumn ExecOpCode
		{
			get
			{
				return new CTableColumn("ExecOpCode", "", "VarChar", 63);
			}
		}
		#endregion
		
		#region StockOpCode

		public static CTableColumn StockOpCode
		{
			get
			{
				return new CTableColumn("StockOpCode", "", "VarChar", 64);
			}
		}
		#endregion
		
		#region TaskOpCode

		public static CTableColumn TaskOpCode
		{
			get
			{
				return new CTableColumn("TaskOpCode", "", "VarChar", 65);
			}
		}
		#endregion
		
		#region ApproveLevel

		public static CTableColumn ApproveLevel
		{
			get
			{
				return new CTableColumn("ApproveLevel", "", "Int", 66);
			}
		}
		#endregion
		
		#region IsOrderPlan

		public static CTableColumn IsOrderPlan
		{
			get
			{
				return new CTableColumn("IsOrderPlan", "DictBoolean", "Char", 67);
			}
		}
		#endregion
		
		#region ApproveStatus

		public static CTableColumn ApproveStatus
		{
			get
			{
				return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 68);
			}
		}
		#endregion
		
		#region IsInquireTask

		public static CTableColumn IsInquireTask
		{
			get
			{
				return new CTableColumn("IsInquireTask", "DictBoolean", "Char", 69);
			}
		}
		#endregion
		
		#region Memo

		public static CTableColumn Memo
		{
			get
			{
				return new CTableColumn("Memo", "", "VarChar", 70);
			}
		}
		#endregion
		
		#region FileStatus

		public static CTableColumn FileStatus
		{
			get
			{
				return new CTableColumn("FileStatus", "", "Char", 71);
			}
		}
		#endregion
		
		#region LineColor

		public static CTableColumn LineColor
		{
			get
			{
				return new CTableColumn("LineColor", "", "Int", 72);
			}
		}
		#endregion
		
		#region Status

		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status", "", "Char", 73);
			}
		}
		#endregion
		
		#region PayInStatus

		public static CTableColumn PayInStatus
		{
			get
			{
				// PayInStatus holds position 74, the highest. A new column would take 75 both here
				// and in the constructor, and would be appended after PayInStatus in _arraylist so
				// that list order keeps matching position order.
				return new CTableColumn("PayInStatus", "DictPayInStatus", "Int", 74);
			}
		}
		#endregion
		
		#endregion

	    #region "构造函数"
		
		#region CQueryPara
		/// <summary>
		/// CQueryPara
		/// including 初始化默认设置
		/// </summary>
		private CQueryPara_200085() : base()
		{
			// These fields are assigned after base() has run, so anything the base constructor put
			// in them is replaced. _propertycollection comes from CQueryParaCollection.Instance()
			// and is where every Add overload stores its parameter.
			this._propertycollection = CQueryParaCollection.Instance();
			// _list maps a column name to its CTableColumn, _column_list maps a column name to a
			// display caption, and _arraylist keeps the names in the order they were added.
			this._list = new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist = new ArrayList();
			// _viewname is set to vs_Contract, but both Query overloads below write vs_Contract
			// into their SQL directly instead of reading this field, so the two must be changed
			// together.
			this._viewname = "vs_Contract";
			// Each column is registered by three calls in the same order. Hashtable.Add throws
			// ArgumentException on a key that is already present, so registering a column name
			// twice fails at construction, while _arraylist alone would accept the duplicate.
			_arraylist.Add("ID");
			this._column_list.Add("ID","ID");
			// The CTableColumn values repeat those of the static ID property. Positions count up
			// from 1 in the same order as _arraylist, so position n belongs to the name at index
			// n-1.
			this._list.Add("ID",new CTableColumn("ID","","Int",1));

			_arraylist.Add("ParentID");
			this._column_list.Add("ParentID","父结点");
			this._list.Add("ParentID",new CTableColumn("ParentID","","Int",2));

			_arraylist.Add("OrganizeID");
			this._column_list.Add("OrganizeID","部门");
			this._list.Add("OrganizeID",new CTableColumn("OrganizeID","DictOrganize","Int",3));

			_arraylist.Add("CustID");
			this._column_list.Add("CustID","客户ID");
			this._list.Add("CustID",new CTableColumn("CustID","","Int",4));

			_arraylist.Add("CustNo");
			this._column_list.Add("CustNo","客户编码");
			this._list.Add("CustNo",new CTableColumn("CustNo","","VarChar",5));

			_arraylist.Add("ShortName");
			this._column_list.Add("ShortName","客户简称");
			this._list.Add("ShortName",new CTableColumn("ShortName","","VarChar",6));

			_arraylist.Add("CustName");
			this._column_list.Add("CustName","客户名称");
			this._list.Add("CustName",new CTableColumn("CustName","","VarChar",7));

			_arraylist.Add("Linker");
			this._column_list.Add("Linker","联系人");
			this._list.Add("Linker",new CTableColumn("Linker","","VarChar",8));

			_arraylist.Add("LinkEmail");
			this._column_list.Add("LinkEmail","联系人EMail");
			this._list.Add("LinkEmail",new CTableColumn("LinkEmail","","VarChar",9));

			_arraylist.Add("ContractNo");
			this._column_list.Add("ContractNo","合同编号");
			this._list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",10));

			_arraylist.Add("CustContractNo");
			this._column_list.Add("CustContractNo","客户合同号");
			this._list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",11));

			_arraylist.Add("QuotedID");
			this._column_list.Add("QuotedID","报价单");
			this._list.Add("QuotedID",new CTableColumn("QuotedID","","Int",12));

			_arraylist.Add("QuotedNo");
			this._column_list.Add("QuotedNo","报价单号");
			this._list.Add("QuotedNo",new CTableColumn("QuotedNo","","VarChar",13));

			_arraylist.Add("SignDate");
			this._column_list.Add("SignDate","签约日期");
			this._list.Add("SignDate",new CTableColumn("SignDate","","DateTime",14));

			_arraylist.Add("SignAddress");
			this._column_list.Add("SignAddress","签约地点");
			this._list.Add("SignAddress",new CTableColumn("SignAddress","","VarChar",15));

			_arraylist.Add("CompanyID");
			this._column_list.Add("CompanyID","签约单位");
			this._list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",16));

			_arraylist.Add("BankID");
			this._column_list.Add("BankID","银行");
			this._list.Add("BankID",new CTableColumn("BankID","DictBankAcco","Int",17));

			_arraylist.Add("StartPlace");
			this._column_list.Add("StartPlace","起运地");
			this._list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",18));

			_arraylist.Add("TransferPlace");
			this._column_list.Add("TransferPlace","转运地");
			this._list.Add("TransferPlace",new CTableColumn("TransferPlace","DictEndPlace","VarChar",19));

			_arraylist.Add("EndPlace");
			this._column_list.Add("EndPlace","目的地");
			this._list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",20));

			_arraylist.Add("EndCountry");
			this._column_list.Add("EndCountry","运抵国");
			this._list.Add("EndCountry",new CTableColumn("EndCountry","DictCountry","VarChar",21));

			_arraylist.Add("TradeMode");
			this._column_list.Add("TradeMode","贸易方式");
			this._list.Add("TradeMode",new CTableColumn("TradeMode","DictTradeMode","VarChar",22));

			_arraylist.Add("TrafficMode");
			this._column_list.Add("TrafficMode","运输方式");
			this._list.Add("TrafficMode",new CTableColumn("TrafficMode","DictTransMode","VarChar",23));

			_arraylist.Add("ReadyDate");
			this._column_list.Add("ReadyDate","备货期限");
			this._list.Add("ReadyDate",new CTableColumn("ReadyDate","","DateTime",24));

			_arraylist.Add("ShippingDate");
			this._column_list.Add("ShippingDate","装运期限");
			this._list.Add("ShippingDate",new CTableColumn("ShippingDate","","VarChar",25));

			_arraylist.Add("OverFlowLoad");
			this._column_list.Add("OverFlowLoad","溢短装");
			this._list.Add("OverFlowLoad",new CTableColumn("OverFlowLoad","","Decimal",26));

			_arraylist.Add("BatchMode");
			this._column_list.Add("BatchMode","分批装运");
			this._list.Add("BatchMode",new CTableColumn("BatchMode","DictBatchMode","VarChar",27));

			_arraylist.Add("TransferMode");
			this._column_list.Add("TransferMode","转船运输");
			this._list.Add("TransferMode",new CTableColumn("TransferMode","DictTransshipment","VarChar",28));

			_arraylist.Add("BoxModelID");
			this._column_list.Add("BoxModelID","货柜型号");
			this._list.Add("BoxModelID",new CTableColumn("BoxModelID","DictCabiNet","Int",29));

			_arraylist.Add("bIsCreditinsur");
			this._column_list.Add("bIsCreditinsur","使用信保");
			this._list.Add("bIsCreditinsur",new CTableColumn("bIsCreditinsur","","Char",30));

			_arraylist.Add("SourceType");
			this._column_list.Add("SourceType","来源类型");
			this._list.Add("SourceType",new CTableColumn("SourceType","","Int",31));

			_arraylist.Add("PriceTermID");
			this._column_list.Add("PriceTermID","价格术语");
			this._list.Add("PriceTermID",new CTableColumn("PriceTermID","DictPriceTerm","Int",32));

			_arraylist.Add("PayInRate");
			this._column_list.Add("PayInRate","预收款比例");
			this._list.Add("PayInRate",new CTableColumn("PayInRate","","Decimal",33));

			_arraylist.Add("ApplyStatus");
			this._column_list.Add("ApplyStatus","受理状态");
			this._list.Add("ApplyStatus",new CTableColumn("ApplyStatus","DictApplyStatus","Char",34));

			_arraylist.Add("PayInTotalMoney");
			this._column_list.Add("PayInTotalMoney","预收款金额");
			this._list.Add("PayInTotalMoney",new CTableColumn("PayInTotalMoney","","Decimal",35));

			_arraylist.Add("PayModel");
			this._column_list.Add("PayModel","付款方式");
			this._list.Add("PayModel",new CTableColumn("PayModel","DictPayMode","VarChar",36));

			_arraylist.Add("MoneyKindID");
			this._column_list.Add("MoneyKindID","币种");
			this._list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",37));

			_arraylist.Add("ExchangeRate");
			this._column_list.Add("ExchangeRate","汇率");
			this._list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",38));

			_arraylist.Add("DefaultScheme");
			this._column_list.Add("DefaultScheme","产品属性方案");
			this._list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",39));

			_arraylist.Add("CreateTime");
			this._column_list.Add("CreateTime","建档时间");
			this._list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",40));

			_arraylist.Add("ExecStatus");
			this._column_list.Add("ExecStatus","执行状态");
			this._list.Add("ExecStatus",new CTableColumn("ExecStatus","DictExecStatus","Char",41));

			_arraylist.Add("ExecTime");
			this._column_list.Add("ExecTime","执行时间");
			this._list.Add("ExecTime",new CTableColumn("ExecTime","","DateTime",42));

			_arraylist.Add("ApproveFlowID");
			this._column_list.Add("ApproveFlowID","审批流程");
			this._list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",43));

			_arraylist.Add("ContractMoney");
			this._column_list.Add("ContractMoney","合同总额");
			this._list.Add("ContractMoney",new CTableColumn("ContractMoney","","Decimal",44));

			_arraylist.Add("RMBMoney");
			this._column_list.Add("RMBMoney","人民币总额");
			this._list.Add("RMBMoney",new CTableColumn("RMBMoney","","Decimal",45));

			_arraylist.Add("ImportType");
			this._column_list.Add("ImportType","导入类型");
			this._list.Add("ImportType",new CTableColumn("ImportType","","Int",46));

			_arraylist.Add("ImportID");
			this._column_list.Add("ImportID","导入ID");
			this._list.Add("ImportID",new CTableColumn("ImportID","","Int",47));

			_arraylist.Add("WTID");
			this._column_list.Add("WTID","委托ID");
			this._list.Add("WTID",new CTableColumn("WTID","","Int",48));

			_arraylist.Add("WTCustName");
			this._column_list.Add("WTCustName","委托客户");
			this._list.Add("WTCustName",new CTableColumn("WTCustName","","VarChar",49));

			_arraylist.Add("TransOver");
			this._column_list.Add("TransOver","调拨执行");
			this._list.Add("TransOver",new CTableColumn("TransOver","","Char",50));

			_arraylist.Add("ChgNo");
			this._column_list.Add("ChgNo","变更次数");
			this._list.Add("ChgNo",new CTableColumn("ChgNo","","Int",51));

			_arraylist.Add("ChgDate");
			this._column_list.Add("ChgDate","变更日期");
			this._list.Add("ChgDate",new CTableColumn("ChgDate","","DateTime",52));

			_arraylist.Add("ChnMsg");
			this._column_list.Add("ChnMsg","是否变更");
			this._list.Add("ChnMsg",new CTableColumn("ChnMsg","","VarChar",53));

			_arraylist.Add("ChgOpName");
			this._column_list.Add("ChgOpName","变更人");
			this._list.Add("ChgOpName",new CTableColumn("ChgOpName","","VarChar",54));

			_arraylist.Add("BoxID");
			this._column_list.Add("BoxID","客户箱");
			this._list.Add("BoxID",new CTableColumn("BoxID","","Int",55));

			_arraylist.Add("OpCode");
			this._column_list.Add("OpCode","操作员");
			this._list.Add("OpCode",new CTableColumn("OpCode","","VarChar",56));

			_arraylist.Add("OpName");
			// OpName gets the same caption as OpCode, and CustOpName below shares one with
			// CustOpCode. Only the keys of _column_list must be unique, so equal captions are
			// accepted.
			this._column_list.Add("OpName","操作员");
			this._list.Add("OpName",new CTableColumn("OpName","","VarChar",57));

			_arraylist.Add("CustOpCode");
			this._column_list.Add("CustOpCode","业务员");
			this._list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",58));

			_arraylist.Add("CurrOpCode");
			this._column_list.Add("CurrOpCode","客户业务员");
			this._list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",59));

			_arraylist.Add("CustOpName");
			this._column_list.Add("CustOpName","业务员");
			this._list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",60));

			_arraylist.Add("NowCustOpCode");
			this._column_list.Add("NowCustOpCode","当前业务员");
			this._list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",61));

			_arraylist.Add("TransOpCode");
			this._column_list.Add("TransOpCode","转移业务员");
			this._list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",62));

			_arraylist.Add("ExecOpCode");
			this._column_list.Add("ExecOpCode","执行人");
			this._list.Add("ExecOpCode",new CTableColumn("ExecOpCode","","VarChar",63));

			_arraylist.Add("StockOpCode");
			this._column_list.Add("StockOpCode","采购执行人");
			this._list.Add("StockOpCode",new CTableColumn("StockOpCode","","VarChar",64));

			_arraylist.Add("TaskOpCode");
			this._column_list.Add("TaskOpCode","任务执行人");
			this._list.Add("TaskOpCode",new CTableColumn("TaskOpCode","","VarChar",65));

			_arraylist.Add("ApproveLevel");
			this._column_list.Add("ApproveLevel","审批级别");
			this._list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",66));

			_arraylist.Add("IsOrderPlan");
			this._column_list.Add("IsOrderPlan","是否跟单");
			this._list.Add("IsOrderPlan",new CTableColumn("IsOrderPlan","DictBoolean","Char",67));

			_arraylist.Add("ApproveStatus");
			this._column_list.Add("ApproveStatus","审批状态");
			this._list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",68));

			_arraylist.Add("IsInquireTask");
			this._column_list.Add("IsInquireTask","是否竞价");
			this._list.Add("IsInquireTask",new CTableColumn("IsInquireTask","DictBoolean","Char",69));

			_arraylist.Add("Memo");
			this._column_list.Add("Memo","备注");
			this._list.Add("Memo",new CTableColumn("Memo","","VarChar",70));

			_arraylist.Add("FileStatus");
			this._column_list.Add("FileStatus","是否存在附件");
			this._list.Add("FileStatus",new CTableColumn("FileStatus","","Char",71));

			_arraylist.Add("LineColor");
			this._column_list.Add("LineColor","颜色");
			this._list.Add("LineColor",new CTableColumn("LineColor","","Int",72));

			_arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",new CTableColumn("Status","","Char",73));

			_arraylist.Add("PayInStatus");
			this._column_list.Add("PayInStatus","预收款状态");
			// This is the last registration. After it, _arraylist holds 74 names and both
			// Hashtables hold 74 keys.
			this._list.Add("PayInStatus",new CTableColumn("PayInStatus","DictPayInStatus","Int",74));
		}
		#endregion

		#endregion
		
		#region 构造查询
		/// <summary>
		/// Hides the base Instance with new static, so which method is called depends on the static
		/// type in the call. The constructor is private, so this is the only way to create the
		/// class, and each call returns a new object.
		/// </summary>
		public new static CQueryPara_200085 Instance()
		{
			return new CQueryPara_200085();
		}
		#endregion
		
		#region Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		/// <summary>
		/// 增加条件
		/// </summary>
		/// <param name="v_columnname">字段名</param>
		/// <param name="v_columnvalue">字段值</param>
		/// <param name="v_operation">比较操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Wraps the column, value and operator in a where parameter and stores it in
			// _propertycollection. Query later writes the value into the SQL text as it stands, so
			// a text value must already carry its SQL quotes, for example "'C001'" rather than
			// "C001".
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		#endregion

		#region Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		/// <summary>
		/// 增加组合条件
		/// </summary>
		/// <param name="v_columnname">字段名</param>
		/// <param name="v_columnvalue">字段值</param>
		/// <param name="v_operation">比较操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast straight to OperationMark with no range check. A C# enum cast
			// accepts any int, so an undefined number becomes an enum value that
			// ConvertClass.ConvertOperationMark must then handle.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		#endregion

		#region Add(CTableColumn v_columnname,string v_showcolumname)
		/// <summary>
		/// 增加组合显示列
		/// </summary>
		/// <param name="v_columnname">要显示的列名</param>
		/// <param name="v_showcolumname">显示别名</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Stores a show parameter whose alias Query writes after "as" in the select list, so
			// the alias must be a valid SQL Server column alias as written.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		#endregion

		#region Add(CTableColumn v_columnname)
		/// <summary>
		/// 增加显示列
		/// </summary>
		/// <param name="v_columnname">要显示的列名</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Stores a show parameter with no alias given here. Query still writes "Name as
			// ShowColumName", so whatever CQueryShowPara.Instance sets as ShowColumName for this
			// overload ends up after "as".
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		#endregion

		#region Query(string v_sort)
		/// <summary>
		/// 查询
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection once the inner Query returns. A DataTable
			// keeps its rows in memory, so the returned table is still readable after the
			// connection is gone.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}
		#endregion

		#region Query(string v_sort,SqlConnection v_connection)
		/// <summary>
		/// Builds one complete SELECT statement from the show and where parameters and runs it on
		/// the caller's connection. The caller owns that connection and its disposal.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder showlist = new StringBuilder();
			StringBuilder wherelist = new StringBuilder();
			// ShowKeys and WhereKeys supply keys that are looked up again with GetShowPara and
			// GetWherePara. The order of the keys decides the order of columns and conditions in
			// the SQL.
			string []arr_show = ParaDescription.ShowKeys;
			string []arr_where = ParaDescription.WhereKeys;
			// With show parameters, each becomes "Name as Alias," and the trailing comma is then
			// cut. With none, every column of the view is selected.
			if (arr_show.Length > 0)
			{
				showlist.Append("select ");
				for(int i=0 ;i < arr_show.Length ;i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(arr_show[i]);
					showlist.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				// Cuts the comma after the last column. The loop ran at least once because Length
				// is above zero, so there is always a comma to cut.
				showlist.Remove(showlist.Length - 1,1);
				// The nolock table hint reads the view without taking shared locks, so rows from
				// uncommitted transactions can appear in the result.
				showlist.Append(" from vs_Contract with (nolock) ");
			}
			else
			{
				showlist.Append("select * from vs_Contract with (nolock) ");
			}
			if (arr_where.Length > 0)
			{
				wherelist.Append(" where ");
				for(int i = 0;i < arr_where.Length;i ++)
				{
					CQueryWherePara v_showpara = ParaDescription.GetWherePara(arr_where[i]);
					// Each condition is written as "Name op value and " with the value inserted as
					// it stands. Example: if ConvertOperationMark returns "=" for both conditions,
					// CustID with 5 and Status with 'A' give "CustID = 5 and Status = 'A' and ".
					// After the cut below this becomes "CustID = 5 and Status = 'A' ", because
					// only the last four characters "and " go and the space before them stays.
					wherelist.Append(v_showpara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_showpara.Operation) + " " + v_showpara.ColumValue + " and ");
				}
				// Removes the final "and ". The loop ran at least once, so that suffix is always
				// present.
				wherelist.Remove(wherelist.Length - 4,4);
			}
			// OtherWhere is an inherited free-form condition. It is joined after the built
			// conditions with "and", or used alone after " where " when none were added; a blank
			// or all-space value is skipped. It is appended without parentheses, so an OR inside
			// it combines with the built conditions by SQL's rule that AND binds before OR.
			if (this.OtherWhere.Trim() != "")
			{
				if (wherelist.Length > 0)
				{
					wherelist.Append(" and " + this.OtherWhere);
				}
				else
				{
					wherelist.Append(" where " + this.OtherWhere);
				}
			}
			// The final text is the select part, the where part, a space and v_sort. v_sort is
			// therefore appended as it stands and must be empty or a complete trailing clause such
			// as "order by CustNo".
			DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(showlist.ToString() + wherelist.ToString() + " " + v_sort,v_connection);
			return v_table;
		}
		#endregion

		#region Query
		/// <summary>
		/// Paged counterpart of Query(string). It handles the connection the same way, and the
		/// count from the inner call reaches the caller through the out parameter.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// An out parameter must be assigned on every path before return. This assignment
			// covers that rule even though the inner call assigns it again.
			o_allrecord_cnt = 0;
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
		#endregion

		#region Query
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Assigned here because the value is passed by ref to Run below, and a ref argument
			// must be definitely assigned before the call.
			o_allrecord_cnt = 0;
			// Appends the direction word to the sort text; with OrderDirection.none the text is
			// left as given. Example: "CreateTime" with desc becomes "CreateTime desc". Unlike the
			// unpaged Query, the sort text goes to Run as its own argument rather than being
			// appended to the SQL.
			if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
			{
				if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}
			StringBuilder showlist = new StringBuilder();
			StringBuilder wherelist = new StringBuilder();
			string []arr_show = ParaDescription.ShowKeys;
			string []arr_where = ParaDescription.WhereKeys;
			// Builds the same column list as the unpaged Query but without "select" and "from",
			// since Run receives the view name and the column list separately. With no show
			// parameters the list is "*".
			if (arr_show.Length > 0)
			{
				for(int i=0 ;i < arr_show.Length ;i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(arr_show[i]);
					showlist.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				// Cuts the trailing comma. The loop ran at least once, so the comma is always
				// there.
				showlist.Remove(showlist.Length - 1,1);
			}
			else
			{
				showlist.Append("*");
			}
			// Conditions are built the same way but without a " where " prefix, so wherelist is a
			// bare condition handed to Run.
			if (arr_where.Length > 0)
			{
				for(int i = 0;i < arr_where.Length;i ++)
				{
					CQueryWherePara v_showpara = ParaDescription.GetWherePara(arr_where[i]);
					wherelist.Append(v_showpara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_showpara.Operation) + " " + v_showpara.ColumValue + " and ");
				}
				// Removes the final "and ", leaving one trailing space, exactly as in the unpaged
				// Query.
				wherelist.Remove(wherelist.Length - 4,4);
			}
			if (this.OtherWhere.Trim() != "")
			{
				if (wherelist.Length > 0)
				{
					wherelist.Append(" and " + this.OtherWhere);
				}
				else
				{
					// With no built conditions, OtherWhere is used alone and, unlike the unpaged
					// Query, without " where ", which matches the bare form of wherelist.
					wherelist.Append(this.OtherWhere);
				}
			}
			// Run receives the view name, the bare condition, the column list, the sort with its
			// direction, the page size and index, and the caller's connection. o_allrecord_cnt is
			// passed by ref, so any value Run assigns to it reaches the caller.
			DataTable v_table = CSqlServerDataQueryAcess.Instance().Run("vs_Contract",wherelist.ToString(),showlist.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_table;
		}
		#endregion

	}
}
