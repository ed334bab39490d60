/*
 * Describes the columns of the view vs_BillSettle and turns parameters collected against those
 * columns into SQL queries over that view. Static properties hand out column descriptors, and the
 * private constructor records each column's key, display caption and descriptor in three parallel
 * collections. The Add overloads wrap a descriptor into either a where-condition or a show-column
 * parameter and add it to _propertycollection. The Query overloads read show keys and where keys
 * from ParaDescription, concatenate them into select-list and filter text, and hand that text to
 * CSqlServerDataQueryAcess either as one full statement or as separate parts for a paged query.
 */
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace PelteVio.PayCent
{
	/// <summary>
	/// One column catalogue for vs_BillSettle plus the query builders that use it; a new object
	/// comes only from Instance(), since the constructor is private.
	/// </summary>
	public class CQueryPara_450015 : CQueryParaBase
	{
		/// <summary>
		/// Each static column property builds a new CTableColumn on every get, so two reads give
		/// two separate objects with equal arguments. The arguments repeat those used for the same
		/// key in the constructor; a change to one must be mirrored in the other, or callers and
		/// the stored catalogue will describe the column differently.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID", "", "Int", 1);
			}
		}

		public static CTableColumn InvoiceNo
		{
			get
			{
				return new CTableColumn("InvoiceNo", "", "VarChar", 3);
			}
		}

		public static CTableColumn InvoiceDate
		{
			get
			{
				return new CTableColumn("InvoiceDate", "", "DateTime", 4);
			}
		}

		public static CTableColumn CustID
		{
			get
			{
				return new CTableColumn("CustID", "", "Int", 4);
			}
		}

		public static CTableColumn CustName
		{
			get
			{
				return new CTableColumn("CustName", "", "VarChar", 5);
			}
		}

		public static CTableColumn ShortName
		{
			get
			{
				return new CTableColumn("ShortName", "", "VarChar", 6);
			}
		}

		public static CTableColumn CustNo
		{
			get
			{
				return new CTableColumn("CustNo", "", "VarChar", 7);
			}
		}

		public static CTableColumn Linker
		{
			get
			{
				return new CTableColumn("Linker", "", "VarChar", 8);
			}
		}

		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo", "", "VarChar", 9);
			}
		}

		/// <summary>
		/// Some columns, such as this one, pass a non-empty second argument naming a Dict entry,
		/// while plain columns such as InvoiceNo pass an empty string; the value is handed to
		/// CTableColumn unchanged.
		/// </summary>
		public static CTableColumn SettleMode
		{
			get
			{
				return new CTableColumn("SettleMode", "DictPayMode", "VarChar", 10);
			}
		}

		public static CTableColumn MoneyKind
		{
			get
			{
				return new CTableColumn("MoneyKind", "DictCurrency", "Int", 11);
			}
		}

		public static CTableColumn ShippingDate
		{
			get
			{
				return new CTableColumn("ShippingDate", "", "DateTime", 12);
			}
		}

		public static CTableColumn CompanyID
		{
			get
			{
				return new CTableColumn("CompanyID", "DictCompanyEx", "Int", 13);
			}
		}

		public static CTableColumn BatchMode
		{
			get
			{
				return new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 14);
			}
		}

		public static CTableColumn TransferMode
		{
			get
			{
				return new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 15);
			}
		}

		public static CTableColumn InvoiceMoney
		{
			get
			{
				return new CTableColumn("InvoiceMoney", "", "Decimal", 16);
			}
		}

		public static CTableColumn MPropertyID
		{
			get
			{
				return new CTableColumn("MPropertyID", "", "VarChar", 17);
			}
		}

		public static CTableColumn DeliverDate
		{
			get
			{
				return new CTableColumn("DeliverDate", "", "VarChar", 18);
			}
		}

		public static CTableColumn IsLock
		{
			get
			{
				return new CTableColumn("IsLock", "", "Char", 19);
			}
		}

		public static CTableColumn LimitDate
		{
			get
			{
				return new CTableColumn("LimitDate", "", "DateTime", 20);
			}
		}

		public static CTableColumn CreditNo
		{
			get
			{
				return new CTableColumn("CreditNo", "", "VarChar", 21);
			}
		}

		public static CTableColumn EntryStatus
		{
			get
			{
				return new CTableColumn("EntryStatus", "", "Char", 22);
			}
		}

		public static CTableColumn BankID
		{
			get
			{
				return new CTableColumn("BankID", "DictBank", "Int", 23);
			}
		}

		public static CTableColumn LockMan
		{
			get
			{
				return new CTableColumn("LockMan", "DictUser", "VarChar", 24);
			}
		}

		public static CTableColumn EntryDate
		{
			get
			{
				return new CTableColumn("EntryDate", "", "DateTime", 25);
			}
		}

		public static CTableColumn ExchangeRate
		{
			get
			{
				return new CTableColumn("ExchangeRate", "", "Decimal", 26);
			}
		}

		public static CTableColumn CreditID
		{
			get
			{
				return new CTableColumn("CreditID", "", "Int", 27);
			}
		}

		public static CTableColumn HJPackageUnit
		{
			get
			{
				return new CTableColumn("HJPackageUnit", "", "VarChar", 28);
			}
		}

		public static CTableColumn LockTime
		{
			get
			{
				return new CTableColumn("LockTime", "", "DateTime", 29);
			}
		}

		public static CTableColumn CustBoxID
		{
			get
			{
				return new CTableColumn("CustBoxID", "", "Int", 30);
			}
		}

		public static CTableColumn EDesc
		{
			get
			{
				return new CTableColumn("EDesc", "", "VarChar", 31);
			}
		}

		public static CTableColumn SettleDate
		{
			get
			{
				return new CTableColumn("SettleDate", "", "DateTime", 32);
			}
		}

		public static CTableColumn ValidDate
		{
			get
			{
				return new CTableColumn("ValidDate", "", "DateTime", 33);
			}
		}

		public static CTableColumn PriceTerm
		{
			get
			{
				return new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 34);
			}
		}

		public static CTableColumn GetNo
		{
			get
			{
				return new CTableColumn("GetNo", "", "VarChar", 35);
			}
		}

		public static CTableColumn GetDates
		{
			get
			{
				return new CTableColumn("GetDates", "", "DateTime", 36);
			}
		}

		public static CTableColumn TradeCountry
		{
			get
			{
				return new CTableColumn("TradeCountry", "DictCountry", "VarChar", 37);
			}
		}

		public static CTableColumn ConsumeCountry
		{
			get
			{
				return new CTableColumn("ConsumeCountry", "DictCountry", "VarChar", 38);
			}
		}

		public static CTableColumn EndCountry
		{
			get
			{
				return new CTableColumn("EndCountry", "DictCountry", "VarChar", 39);
			}
		}

		public static CTableColumn BoatName
		{
			get
			{
				return new CTableColumn("BoatName", "", "VarChar", 40);
			}
		}

		public static CTableColumn ETD
		{
			get
			{
				return new CTableColumn("ETD", "", "DateTime", 41);
			}
		}

		public static CTableColumn ETA
		{
			get
			{
				return new CTableColumn("ETA", "", "DateTime", 42);
			}
		}

		public static CTableColumn BoatNo
		{
			get
			{
				return new CTableColumn("BoatNo", "", "VarChar", 43);
			}
		}

		public static CTableColumn StartPlace
		{
			get
			{
				return new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 44);
			}
		}

		public static CTableColumn EndPlace
		{
			get
			{
				return new CTableColumn("EndPlace", "DictStartPlace", "VarChar", 45);
			}
		}

		public static CTableColumn TransferPlace
		{
			get
			{
				return new CTableColumn("TransferPlace", "DictStartPlace", "VarChar", 46);
			}
		}

		public static CTableColumn TradeMode
		{
			get
			{
				return new CTableColumn("TradeMode", "", "VarChar", 47);
			}
		}

		public static CTableColumn TransMode
		{
			get
			{
				return new CTableColumn("TransMode", "", "VarChar", 48);
			}
		}

		public static CTableColumn CarriageMode
		{
			get
			{
				return new CTableColumn("CarriageMode", "", "VarChar", 49);
			}
		}

		public static CTableColumn SupplyPlace
		{
			get
			{
				return new CTableColumn("SupplyPlace", "", "VarChar", 50);
			}
		}

		public static CTableColumn TrayNum
		{
			get
			{
				return new CTableColumn("TrayNum", "", "Int", 51);
			}
		}

		public static CTableColumn LadCount
		{
			get
			{
				return new CTableColumn("LadCount", "", "Int", 52);
			}
		}

		public static CTableColumn LadViceCount
		{
			get
			{
				return new CTableColumn("LadViceCount", "", "Int", 53);
			}
		}

		public static CTableColumn WTID
		{
			get
			{
				return new CTableColumn("WTID", "", "Int", 54);
			}
		}

		public static CTableColumn WTCustName
		{
			get
			{
				return new CTableColumn("WTCustName", "", "VarChar", 55);
			}
		}

		public static CTableColumn bIsCreditinsur
		{
			get
			{
				return new CTableColumn("bIsCreditinsur", "", "Char", 56);
			}
		}

		public static CTableColumn ApproveStatus
		{
			get
			{
				return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 57);
			}
		}

		public static CTableColumn ExecStatus
		{
			get
			{
				return new CTableColumn("ExecStatus", "DictExecStatus", "Char", 58);
			}
		}

		public static CTableColumn ApproveOpCode
		{
			get
			{
				return new CTableColumn("ApproveOpCode", "DictUser", "VarChar", 59);
			}
		}

		public static CTableColumn ApproveFlowID
		{
			get
			{
				return new CTableColumn("ApproveFlowID", "", "Int", 60);
			}
		}

		public static CTableColumn ApproveLevel
		{
			get
			{
				return new CTableColumn("ApproveLevel", "", "Int", 61);
			}
		}

		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName", "", "VarChar", 62);
			}
		}

		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode", "DictUser", "VarChar", 63);
			}
		}

		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode", "DictUser", "VarChar", 64);
			}
		}

		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName", "", "VarChar", 65);
			}
		}

		public static CTableColumn CurrOpCode
		{
			get
			{
				return new CTableColumn("CurrOpCode", "DictUser", "VarChar", 66);
			}
		}

		public static CTableColumn TransOpCode
		{
			get
			{
				return new CTableColumn("TransOpCode", "", "VarChar", 67);
			}
		}

		public static CTableColumn NowCustOpCode
		{
			get
			{
				return new CTableColumn("NowCustOpCode", "", "VarChar", 68);
			}
		}

		public static CTableColumn FileStatus
		{
			get
			{
				return new CTableColumn("FileStatus", "", "Char", 69);
			}
		}

		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime", "", "DateTime", 70);
			}
		}

		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status", "", "Char", 71);
			}
		}

		/// <summary>
		/// Builds the catalogue in a fixed order: _arraylist keeps the column keys in insertion
		/// order, _column_list maps each key to its display caption, and _list maps each key to its
		/// descriptor. Hashtable.Add throws ArgumentException on a key already present, so adding a
		/// column with an existing key fails as soon as the object is constructed.
		/// </summary>
		private CQueryPara_450015()
		{
			// _propertycollection is the collection that every Add overload below writes into.
			this._propertycollection = CQueryParaCollection.Instance();
			this._list = new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist = new ArrayList();
			// The view name kept here is the same one written as a literal in the Query overloads;
			// renaming the view means changing all of these places.
			this._viewname = "vs_BillSettle";
			// Each column takes three statements: the key into the ordered list, the caption into
			// _column_list, and a descriptor equal to the matching static property into _list. All
			// three must use the same key string so lookups in one collection line up with the
			// others.
			this._arraylist.Add("ID");
			this._column_list.Add("ID", "单证ID");
			this._list.Add("ID", new CTableColumn("ID", "", "Int", 1));
			this._arraylist.Add("InvoiceNo");
			this._column_list.Add("InvoiceNo", "发票号码");
			this._list.Add("InvoiceNo", new CTableColumn("InvoiceNo", "", "VarChar", 3));
			this._arraylist.Add("InvoiceDate");
			this._column_list.Add("InvoiceDate", "发票日期");
			this._list.Add("InvoiceDate", new CTableColumn("InvoiceDate", "", "DateTime", 4));
			this._arraylist.Add("CustID");
			this._column_list.Add("CustID", "客户ID");
			this._list.Add("CustID", new CTableColumn("CustID", "", "Int", 4));
			this._arraylist.Add("CustName");
			this._column_list.Add("CustName", "客户名称");
			this._list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 5));
			this._arraylist.Add("ShortName");
			this._column_list.Add("ShortName", "客户简称");
			this._list.Add("ShortName", new CTableColumn("ShortName", "", "VarChar", 6));
			this._arraylist.Add("CustNo");
			this._column_list.Add("CustNo", "客户编号");
			this._list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 7));
			this._arraylist.Add("Linker");
			this._column_list.Add("Linker", "联系人");
			this._list.Add("Linker", new CTableColumn("Linker", "", "VarChar", 8));
			this._arraylist.Add("ContractNo");
			this._column_list.Add("ContractNo", "合同编号");
			this._list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 9));
			this._arraylist.Add("SettleMode");
			this._column_list.Add("SettleMode", "结汇方式");
			this._list.Add("SettleMode", new CTableColumn("SettleMode", "DictPayMode", "VarChar", 10));
			this._arraylist.Add("MoneyKind");
			this._column_list.Add("MoneyKind", "币种");
			this._list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 11));
			this._arraylist.Add("ShippingDate");
			this._column_list.Add("ShippingDate", "信用证装期");
			this._list.Add("ShippingDate", new CTableColumn("ShippingDate", "", "DateTime", 12));
			this._arraylist.Add("CompanyID");
			this._column_list.Add("CompanyID", "制单公司");
			this._list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompanyEx", "Int", 13));
			this._arraylist.Add("BatchMode");
			this._column_list.Add("BatchMode", "分批装运");
			this._list.Add("BatchMode", new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 14));
			this._arraylist.Add("TransferMode");
			this._column_list.Add("TransferMode", "转船运输");
			this._list.Add("TransferMode", new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 15));
			this._arraylist.Add("InvoiceMoney");
			this._column_list.Add("InvoiceMoney", "发票金额");
			this._list.Add("InvoiceMoney", new CTableColumn("InvoiceMoney", "", "Decimal", 16));
			this._arraylist.Add("MPropertyID");
			this._column_list.Add("MPropertyID", "结汇产品属性列表");
			this._list.Add("MPropertyID", new CTableColumn("MPropertyID", "", "VarChar", 17));
			this._arraylist.Add("DeliverDate");
			this._column_list.Add("DeliverDate", "交单期限");
			this._list.Add("DeliverDate", new CTableColumn("DeliverDate", "", "VarChar", 18));
			this._arraylist.Add("IsLock");
			this._column_list.Add("IsLock", "锁定");
			this._list.Add("IsLock", new CTableColumn("IsLock", "", "Char", 19));
			this._arraylist.Add("LimitDate");
			this._column_list.Add("LimitDate", "信用证有效期");
			this._list.Add("LimitDate", new CTableColumn("LimitDate", "", "DateTime", 20));
			this._arraylist.Add("CreditNo");
			this._column_list.Add("CreditNo", "信用证号");
			this._list.Add("CreditNo", new CTableColumn("CreditNo", "", "VarChar", 21));
			this._arraylist.Add("EntryStatus");
			this._column_list.Add("EntryStatus", "入帐状态");
			this._list.Add("EntryStatus", new CTableColumn("EntryStatus", "", "Char", 22));
			this._arraylist.Add("BankID");
			this._column_list.Add("BankID", "银行");
			this._list.Add("BankID", new CTableColumn("BankID", "DictBank", "Int", 23));
			this._arraylist.Add("LockMan");
			this._column_list.Add("LockMan", "锁定人");
			this._list.Add("LockMan", new CTableColumn("LockMan", "DictUser", "VarChar", 24));
			this._arraylist.Add("EntryDate");
			this._column_list.Add("EntryDate", "入账日期");
			this._list.Add("EntryDate", new CTableColumn("EntryDate", "", "DateTime", 25));
			this._arraylist.Add("ExchangeRate");
			this._column_list.Add("ExchangeRate", "汇率");
			this._list.Add("ExchangeRate", new CTableColumn("ExchangeRate", "", "Decimal", 26));
			this._arraylist.Add("CreditID");
			this._column_list.Add("CreditID", "信用证ID");
			this._list.Add("CreditID", new CTableColumn("CreditID", "", "Int", 27));
			this._arraylist.Add("HJPackageUnit");
			this._column_list.Add("HJPackageUnit", "合计包装单位");
			this._list.Add("HJPackageUnit", new CTableColumn("HJPackageUnit", "", "VarChar", 28));
			this._arraylist.Add("LockTime");
			this._column_list.Add("LockTime", "锁定时间");
			this._list.Add("LockTime", new CTableColumn("LockTime", "", "DateTime", 29));
			this._arraylist.Add("CustBoxID");
			this._column_list.Add("CustBoxID", "客户箱ID");
			this._list.Add("CustBoxID", new CTableColumn("CustBoxID", "", "Int", 30));
			this._arraylist.Add("EDesc");
			this._column_list.Add("EDesc", "英文总货名");
			this._list.Add("EDesc", new CTableColumn("EDesc", "", "VarChar", 31));
			this._arraylist.Add("SettleDate");
			this._column_list.Add("SettleDate", "预计收汇日期");
			this._list.Add("SettleDate", new CTableColumn("SettleDate", "", "DateTime", 32));
			this._arraylist.Add("ValidDate");
			this._column_list.Add("ValidDate", "信用证效期");
			this._list.Add("ValidDate", new CTableColumn("ValidDate", "", "DateTime", 33));
			this._arraylist.Add("PriceTerm");
			this._column_list.Add("PriceTerm", "价格术语");
			this._list.Add("PriceTerm", new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 34));
			this._arraylist.Add("GetNo");
			this._column_list.Add("GetNo", "提单号");
			this._list.Add("GetNo", new CTableColumn("GetNo", "", "VarChar", 35));
			this._arraylist.Add("GetDates");
			this._column_list.Add("GetDates", "提单日期");
			this._list.Add("GetDates", new CTableColumn("GetDates", "", "DateTime", 36));
			this._arraylist.Add("TradeCountry");
			this._column_list.Add("TradeCountry", "贸易国");
			this._list.Add("TradeCountry", new CTableColumn("TradeCountry", "DictCountry", "VarChar", 37));
			this._arraylist.Add("ConsumeCountry");
			this._column_list.Add("ConsumeCountry", "消费国");
			this._list.Add("ConsumeCountry", new CTableColumn("ConsumeCountry", "DictCountry", "VarChar", 38));
			this._arraylist.Add("EndCountry");
			this._column_list.Add("EndCountry", "运抵国");
			this._list.Add("EndCountry", new CTableColumn("EndCountry", "DictCountry", "VarChar", 39));
			this._arraylist.Add("BoatName");
			this._column_list.Add("BoatName", "船名");
			this._list.Add("BoatName", new CTableColumn("BoatName", "", "VarChar", 40));
			this._arraylist.Add("ETD");
			this._column_list.Add("ETD", "开船日期");
			this._list.Add("ETD", new CTableColumn("ETD", "", "DateTime", 41));
			this._arraylist.Add("ETA");
			this._column_list.Add("ETA", "到达日期");
			this._list.Add("ETA", new CTableColumn("ETA", "", "DateTime", 42));
			this._arraylist.Add("BoatNo");
			this._column_list.Add("BoatNo", "航次");
			this._list.Add("BoatNo", new CTableColumn("BoatNo", "", "VarChar", 43));
			this._arraylist.Add("StartPlace");
			this._column_list.Add("StartPlace", "起运地");
			this._list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 44));
			this._arraylist.Add("EndPlace");
			this._column_list.Add("EndPlace", "目的地");
			this._list.Add("EndPlace", new CTableColumn("EndPlace", "DictStartPlace", "VarChar", 45));
			this._arraylist.Add("TransferPlace");
			this._column_list.Add("TransferPlace", "转运地");
			this._list.Add("TransferPlace", new CTableColumn("TransferPlace", "DictStartPlace", "VarChar", 46));
			this._arraylist.Add("TradeMode");
			this._column_list.Add("TradeMode", "贸易方式");
			this._list.Add("TradeMode", new CTableColumn("TradeMode", "", "VarChar", 47));
			this._arraylist.Add("TransMode");
			this._column_list.Add("TransMode", "运输方式");
			this._list.Add("TransMode", new CTableColumn("TransMode", "", "VarChar", 48));
			this._arraylist.Add("CarriageMode");
			this._column_list.Add("CarriageMode", "运费支付");
			this._list.Add("CarriageMode", new CTableColumn("CarriageMode", "", "VarChar", 49));
			this._arraylist.Add("SupplyPlace");
			this._column_list.Add("SupplyPlace", "货源地");
			this._list.Add("SupplyPlace", new CTableColumn("SupplyPlace", "", "VarChar", 50));
			this._arraylist.Add("TrayNum");
			this._column_list.Add("TrayNum", "托船数");
			this._list.Add("TrayNum", new CTableColumn("TrayNum", "", "Int", 51));
			this._arraylist.Add("LadCount");
			this._column_list.Add("LadCount", "正本数");
			this._list.Add("LadCount", new CTableColumn("LadCount", "", "Int", 52));
			this._arraylist.Add("LadViceCount");
			this._column_list.Add("LadViceCount", "副本数");
			this._list.Add("LadViceCount", new CTableColumn("LadViceCount", "", "Int", 53));
			this._arraylist.Add("WTID");
			// Captions need not be unique, only keys do; WTID and WTCustName share one caption
			// here, as do OpName with OpCode and CustOpCode with CustOpName further down.
			this._column_list.Add("WTID", "委托客户");
			this._list.Add("WTID", new CTableColumn("WTID", "", "Int", 54));
			this._arraylist.Add("WTCustName");
			this._column_list.Add("WTCustName", "委托客户");
			this._list.Add("WTCustName", new CTableColumn("WTCustName", "", "VarChar", 55));
			this._arraylist.Add("bIsCreditinsur");
			this._column_list.Add("bIsCreditinsur", "占用信保");
			this._list.Add("bIsCreditinsur", new CTableColumn("bIsCreditinsur", "", "Char", 56));
			this._arraylist.Add("ApproveStatus");
			this._column_list.Add("ApproveStatus", "审批状态");
			this._list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 57));
			this._arraylist.Add("ExecStatus");
			this._column_list.Add("ExecStatus", "执行状态");
			this._list.Add("ExecStatus", new CTableColumn("ExecStatus", "DictExecStatus", "Char", 58));
			this._arraylist.Add("ApproveOpCode");
			this._column_list.Add("ApproveOpCode", "审批人");
			this._list.Add("ApproveOpCode", new CTableColumn("ApproveOpCode", "DictUser", "VarChar", 59));
			this._arraylist.Add("ApproveFlowID");
			this._column_list.Add("ApproveFlowID", "审批流程ID");
			this._list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", "", "Int", 60));
			this._arraylist.Add("ApproveLevel");
			this._column_list.Add("ApproveLevel", "审批级别");
			this._list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "", "Int", 61));
			this._arraylist.Add("OpName");
			this._column_list.Add("OpName", "操作员");
			this._list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 62));
			this._arraylist.Add("OpCode");
			this._column_list.Add("OpCode", "操作员");
			this._list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 63));
			this._arraylist.Add("CustOpCode");
			this._column_list.Add("CustOpCode", "业务员");
			this._list.Add("CustOpCode", new CTableColumn("CustOpCode", "DictUser", "VarChar", 64));
			this._arraylist.Add("CustOpName");
			this._column_list.Add("CustOpName", "业务员");
			this._list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 65));
			this._arraylist.Add("CurrOpCode");
			this._column_list.Add("CurrOpCode", "客户业务员");
			this._list.Add("CurrOpCode", new CTableColumn("CurrOpCode", "DictUser", "VarChar", 66));
			this._arraylist.Add("TransOpCode");
			this._column_list.Add("TransOpCode", "转移业务员");
			this._list.Add("TransOpCode", new CTableColumn("TransOpCode", "", "VarChar", 67));
			this._arraylist.Add("NowCustOpCode");
			this._column_list.Add("NowCustOpCode", "当前业务员");
			this._list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar", 68));
			this._arraylist.Add("FileStatus");
			this._column_list.Add("FileStatus", "是否存在附件");
			this._list.Add("FileStatus", new CTableColumn("FileStatus", "", "Char", 69));
			this._arraylist.Add("CreateTime");
			this._column_list.Add("CreateTime", "创建时间");
			this._list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 70));
			this._arraylist.Add("Status");
			this._column_list.Add("Status", "状态");
			this._list.Add("Status", new CTableColumn("Status", "", "Char", 71));
		}

		/// <summary>
		/// Returns a new instance on every call, so the three catalogue collections are rebuilt
		/// each time rather than shared between callers; what _propertycollection refers to depends
		/// on CQueryParaCollection.Instance().
		/// </summary>
		public static CQueryPara_450015 Instance()
		{
			return new CQueryPara_450015();
		}

		/// <summary>
		/// Adds a filter condition: the column, the value and the operator are wrapped by
		/// CQueryWherePara.Instance and stored in _propertycollection for a later Query call to
		/// turn into where text.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// Same as the OperationMark overload, but takes the operator as an int and casts it; a C#
		/// enum cast does not check the value, so an int that matches no defined OperationMark
		/// member is passed on unchanged.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// Adds a column to the select list together with the alias it will be returned under;
		/// Query writes it as "Name as Alias".
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		/// <summary>
		/// Adds a column to the select list without giving an alias; the one-argument
		/// CQueryShowPara.Instance decides what ShowColumName becomes.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Convenience overload that creates a SqlConnection from CEnvironment's current connection
		/// string and delegates to the connection-taking overload. The using block disposes the
		/// connection once that call returns, so the returned DataTable must not depend on the
		/// connection staying open.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			DataTable result;
			using (SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				result = this.Query(v_sort, sqlConnection);
			}
			return result;
		}

		/// <summary>
		/// Builds one complete statement: a select list from the show keys, a where clause from the
		/// where keys, then OtherWhere, then v_sort. v_sort is appended after a single space with
		/// nothing added, so callers must pass the whole ordering clause, for example "order by
		/// InvoiceDate desc", or an empty string.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder showSql = new StringBuilder();
			StringBuilder whereSql = new StringBuilder();
			string[] showKeys = this.ParaDescription.ShowKeys;
			string[] whereKeys = this.ParaDescription.WhereKeys;
			// With no show keys the statement falls back to "select *", returning every column of
			// the view under its own name.
			if (showKeys.Length > 0)
			{
				showSql.Append("select ");
				for (int i = 0; i < showKeys.Length; i++)
				{
					CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[i]);
					// Each show column is written as "Name as Alias," with a trailing comma.
					// Example: show keys CustName aliased Cust and InvoiceNo aliased No produce
					// "CustName as Cust,InvoiceNo as No,".
					showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
				}
				// Drops the single trailing comma from the select list, so the example above
				// becomes "CustName as Cust,InvoiceNo as No". This runs only when at least one
				// show key exists, so there is always a comma to remove.
				showSql.Remove(showSql.Length - 1, 1);
				// The from clause is added only after the trailing comma is removed; swapping
				// these two steps would cut the last character of the from text instead.
				showSql.Append(" from vs_BillSettle with (nolock) ");
			}
			else
			{
				showSql.Append("select * from vs_BillSettle with (nolock) ");
			}
			// Each where key adds "Name operator value and ". ColumValue is inserted exactly as
			// given, so string or date values must already carry their SQL quotes, for example
			// "'A1'", and numbers go in bare.
			if (whereKeys.Length > 0)
			{
				whereSql.Append(" where ");
				for (int j = 0; j < whereKeys.Length; j++)
				{
					CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[j]);
					// The operator text comes from ConvertClass.ConvertOperationMark; the spaces
					// added on both sides keep it apart from the column name and the value.
					whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
				}
				// " and " is five characters, but only the last four, "and ", are removed, which
				// leaves a trailing space. Example: " where InvoiceNo = 'A1' and " becomes " where
				// InvoiceNo = 'A1' ", and the space still separates the clause from what follows.
				whereSql.Remove(whereSql.Length - 4, 4);
			}
			// OtherWhere is checked in trimmed form but appended as it stands, so any spaces it
			// carries reach the SQL unchanged.
			if (this.OtherWhere.Trim() != "")
			{
				if (whereSql.Length > 0)
				{
					// When structured conditions exist, OtherWhere is joined to them with " and ".
					// For example, " where CustID = 5 " followed by " and IsLock = '0'" gives "
					// where CustID = 5  and IsLock = '0'".
					whereSql.Append(" and " + this.OtherWhere);
				}
				else
				{
					// With no structured conditions, OtherWhere alone opens the where clause, so
					// it must be a bare condition without its own "where".
					whereSql.Append(" where " + this.OtherWhere);
				}
			}
			// Statement order is select-from text, where text, one space, then v_sort; the full
			// string goes to CSqlServerDataQueryAcess.Run with the caller's connection.
			DataTable result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
			return result;
		}

		/// <summary>
		/// Paged variant of the convenience overload: it opens its own connection from the
		/// environment's connection string, delegates, and disposes the connection afterwards. The
		/// total record count comes back through o_allrecord_cnt.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// An out parameter must be assigned before the method returns; setting 0 first covers
			// that, and the inner call overwrites it.
			o_allrecord_cnt = 0;
			DataTable result;
			using (SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				result = this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, sqlConnection);
			}
			return result;
		}

		/// <summary>
		/// Builds the same pieces as the single-statement overload but does not join them. The view
		/// name, the bare filter text, the column list, the sort expression, the page size and the
		/// page index go to Run separately, and Run fills o_allrecord_cnt through ref.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// Starts the count at 0 because it must be assigned before it can be passed to Run by
			// ref.
			o_allrecord_cnt = 0;
			// The sort direction is appended to v_sort here: none leaves it as given, desc adds "
			// desc", and every other value adds " asc". Example: "InvoiceDate" with desc becomes
			// "InvoiceDate desc". Unlike the single-statement overload, v_sort here is a bare sort
			// expression, with no "order by".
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
			StringBuilder showSql = new StringBuilder();
			StringBuilder whereSql = new StringBuilder();
			string[] showKeys = this.ParaDescription.ShowKeys;
			string[] whereKeys = this.ParaDescription.WhereKeys;
			// The column list has neither "select" nor "from"; it is only the comma-separated,
			// aliased columns, or "*" when no show keys exist, because Run receives the view name
			// as a separate argument.
			if (showKeys.Length > 0)
			{
				for (int i = 0; i < showKeys.Length; i++)
				{
					CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[i]);
					showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
				}
				showSql.Remove(showSql.Length - 1, 1);
			}
			else
			{
				showSql.Append("*");
			}
			// The filter text is built without the word "where"; it holds only the conditions
			// joined by " and ", with the trailing "and " trimmed as in the single-statement
			// overload.
			if (whereKeys.Length > 0)
			{
				for (int j = 0; j < whereKeys.Length; j++)
				{
					CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[j]);
					whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
				}
				whereSql.Remove(whereSql.Length - 4, 4);
			}
			// When there are no structured conditions, OtherWhere becomes the whole filter text by
			// itself with no leading keyword; when there are some, it is joined with " and ".
			if (this.OtherWhere.Trim() != "")
			{
				if (whereSql.Length > 0)
				{
					whereSql.Append(" and " + this.OtherWhere);
				}
				else
				{
					whereSql.Append(this.OtherWhere);
				}
			}
			// Run gets the view name as a literal, so it must match the _viewname set in the
			// constructor. The page size and index are passed through without any range check in
			// this method.
			DataTable result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_BillSettle", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return result;
		}
	}
}
