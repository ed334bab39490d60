/*
 * Describes the columns of the SQL Server view vs_CarryDetail and turns chosen columns and
 * conditions into SELECT queries against it. Static properties hand out CTableColumn descriptors
 * that callers pass to the Add overloads, which record display columns or WHERE conditions through
 * _propertycollection. The constructor fills three lookups keyed by column name, and these mirror
 * those properties. The Query overloads read the show and where keys back from ParaDescription,
 * join them into a column list and an AND-joined condition, and append OtherWhere. The finished
 * text goes to CSqlServerDataQueryAcess, either as one statement or as separate parts for a paged
 * run. Overloads without a connection open one from the current environment and dispose it after
 * delegating.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Bill
{

	///<summary>
    ///	装箱单视图 vs_CarryDetail 查询参数类
	///</summary>
	public class CQueryPara_200086:CQueryParaBase
	{
		/// <summary>
		/// Each static descriptor getter builds a new CTableColumn on every read from four values:
		/// the column name, a dictionary name (empty when the column has none), the SQL type name
		/// and the column's position. These values must match the entry the constructor stores
		/// under the same key, e.g. ID is ("ID", "", "Int", 1) in both places.
		/// </summary>
		public static CTableColumn ID
		{
            get { return new CTableColumn("ID", "", "Int", 1); }
		}

		/// <summary>
		/// OrganizeID is an Int column that still carries a dictionary name (DictOrganize), so a
		/// dictionary link does not depend on the column being text.
		/// </summary>
		public static CTableColumn OrganizeID
		{
            get { return new CTableColumn("OrganizeID", "DictOrganize", "Int", 2); }
		}

		public static CTableColumn ParentID
		{
            get { return new CTableColumn("ParentID", "", "Int", 3); }
		}

		public static CTableColumn CarryInvoiceNo
		{
            // Text columns use the type name "VarChar" with an empty dictionary name; the position
            // 4 follows ID, OrganizeID and ParentID.
            get { return new CTableColumn("CarryInvoiceNo", "", "VarChar", 4); }
		}

		public static CTableColumn CarryDate
		{
            // Date columns such as CarryDate use the type name "DateTime".
            get { return new CTableColumn("CarryDate", "", "DateTime", 5); }
		}

		public static CTableColumn CustId
		{
            get { return new CTableColumn("CustId", "", "Int", 6); }
		}

		public static CTableColumn CustNo
		{
            get { return new CTableColumn("CustNo", "", "VarChar", 7); }
		}

		public static CTableColumn ShortName
		{
            get { return new CTableColumn("ShortName", "", "VarChar", 8); }
		}

		public static CTableColumn Linker
		{
            get { return new CTableColumn("Linker", "", "VarChar", 9); }
		}

		public static CTableColumn CompanyId
		{
            get { return new CTableColumn("CompanyId", "DictCompany", "Int", 10); }
		}

		public static CTableColumn CustName
		{
            get { return new CTableColumn("CustName", "", "VarChar", 11); }
		}

		public static CTableColumn SaleContractId
		{
            get { return new CTableColumn("SaleContractId", "", "Int", 12); }
		}

		public static CTableColumn SaleContractNo
		{
            get { return new CTableColumn("SaleContractNo", "", "VarChar", 13); }
		}

		public static CTableColumn CustContractNo
		{
            get { return new CTableColumn("CustContractNo", "", "VarChar", 14); }
		}

		public static CTableColumn TransMode
		{
            // TransMode is the first VarChar column here that carries a dictionary name
            // (DictTransMode).
            get { return new CTableColumn("TransMode", "DictTransMode", "VarChar", 15); }
		}

		public static CTableColumn ExchangeRate
		{
            // Money and rate columns use the type name "Decimal".
            get { return new CTableColumn("ExchangeRate", "", "Decimal", 16); }
		}

		public static CTableColumn TargetCountry
		{
            get { return new CTableColumn("TargetCountry", "DictCountry", "VarChar", 17); }
		}

		public static CTableColumn TransferPlace
		{
            // TransferPlace and EndPlace both name DictEndPlace, so two columns may share one
            // dictionary.
            get { return new CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 18); }
		}

		public static CTableColumn PayMode
		{
            get { return new CTableColumn("PayMode", "DictPayMode", "VarChar", 19); }
		}

		public static CTableColumn StartPlace
		{
            get { return new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 20); }
		}

		public static CTableColumn EndPlace
		{
            get { return new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 21); }
		}

		public static CTableColumn TransferMode
		{
            get { return new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 22); }
		}

		public static CTableColumn FCTotalCarryMoney
		{
            get { return new CTableColumn("FCTotalCarryMoney", "", "Decimal", 23); }
		}

		public static CTableColumn MoneyKind
		{
            // MoneyKind uses "Char" rather than "VarChar" and carries the DictCurrency dictionary
            // name.
            get { return new CTableColumn("MoneyKind", "DictCurrency", "Char", 24); }
		}

		public static CTableColumn BatchMode
		{
            get { return new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 25); }
		}

		public static CTableColumn RakeOffMoney
		{
            get { return new CTableColumn("RakeOffMoney", "", "Decimal", 26); }
		}

		public static CTableColumn PriceTerm
		{
            get { return new CTableColumn("PriceTerm", "DictPriceTerm", "Char", 27); }
		}

		public static CTableColumn RakeBFMoney
		{
            get { return new CTableColumn("RakeBFMoney", "", "Decimal", 28); }
		}

		public static CTableColumn DiscountMoney
		{
            get { return new CTableColumn("DiscountMoney", "", "Decimal", 29); }
		}

		public static CTableColumn ShippingDate
		{
            get { return new CTableColumn("ShippingDate", "", "DateTime", 30); }
		}

		public static CTableColumn FCTotalMoney
		{
            get { return new CTableColumn("FCTotalMoney", "", "Decimal", 31); }
		}

		public static CTableColumn BankId
		{
            // BankId is an Int column with the DictBankAcco dictionary name.
            get { return new CTableColumn("BankId", "DictBankAcco", "Int", 32); }
		}

		public static CTableColumn EDesc
		{
            get { return new CTableColumn("EDesc", "", "VarChar", 33); }
		}

		public static CTableColumn CreditID
		{
            get { return new CTableColumn("CreditID", "", "Int", 34); }
		}

		public static CTableColumn CreditNo
		{
            get { return new CTableColumn("CreditNo", "", "VarChar", 35); }
		}

		public static CTableColumn ValidDate
		{
            get { return new CTableColumn("ValidDate", "", "DateTime", 36); }
		}

		public static CTableColumn DefaultScheme
		{
            get { return new CTableColumn("DefaultScheme", "", "VarChar", 37); }
		}

		public static CTableColumn CustBoxId
		{
            get { return new CTableColumn("CustBoxId", "", "Int", 38); }
		}

		public static CTableColumn ExecTime
		{
            get { return new CTableColumn("ExecTime", "", "DateTime", 39); }
		}

		public static CTableColumn ExecStatus
		{
            get { return new CTableColumn("ExecStatus", "DictExecStatus", "Char", 40); }
		}

		public static CTableColumn IsAutoNo
		{
            get { return new CTableColumn("IsAutoNo", "", "Char", 41); }
		}

		public static CTableColumn LineColor
		{
            get { return new CTableColumn("LineColor", "", "Int", 42); }
		}

		public static CTableColumn FreightMode
		{
            get { return new CTableColumn("FreightMode", "", "VarChar", 43); }
		}

		public static CTableColumn LadNo
		{
            get { return new CTableColumn("LadNo", "", "VarChar", 44); }
		}

		public static CTableColumn LadCount
		{
            get { return new CTableColumn("LadCount", "", "Int", 45); }
		}

		public static CTableColumn LadViceCount
		{
            get { return new CTableColumn("LadViceCount", "", "Int", 46); }
		}

		public static CTableColumn TradeMode
		{
            get { return new CTableColumn("TradeMode", "", "VarChar", 47); }
		}

		public static CTableColumn DeliveryPlace
		{
            get { return new CTableColumn("DeliveryPlace", "", "VarChar", 48); }
		}

		public static CTableColumn Getter
		{
            get { return new CTableColumn("Getter", "", "VarChar", 49); }
		}

		public static CTableColumn Shipper
		{
            get { return new CTableColumn("Shipper", "", "VarChar", 50); }
		}

		public static CTableColumn Consignee
		{
            get { return new CTableColumn("Consignee", "", "VarChar", 51); }
		}

		public static CTableColumn NotifyParty
		{
            get { return new CTableColumn("NotifyParty", "", "VarChar", 52); }
		}

		public static CTableColumn LadDate
		{
            get { return new CTableColumn("LadDate", "", "DateTime", 53); }
		}

		public static CTableColumn ArriveDate
		{
            get { return new CTableColumn("ArriveDate", "", "DateTime", 54); }
		}

		public static CTableColumn LoosDate
		{
            get { return new CTableColumn("LoosDate", "", "DateTime", 55); }
		}

		public static CTableColumn GiveDate
		{
            get { return new CTableColumn("GiveDate", "", "DateTime", 56); }
		}

		public static CTableColumn BoatNo
		{
            get { return new CTableColumn("BoatNo", "", "VarChar", 57); }
		}

		public static CTableColumn WTID
		{
            get { return new CTableColumn("WTID", "", "Int", 58); }
		}

		public static CTableColumn WTCustName
		{
            get { return new CTableColumn("WTCustName", "", "VarChar", 59); }
		}

		public static CTableColumn ApproveStatus
		{
            // ApproveStatus is a Char column linked to DictApproveStatus, while ApproveLevel and
            // ApproveFlowID after it have no dictionary name.
            get { return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 60); }
		}

		public static CTableColumn ApproveLevel
		{
            get { return new CTableColumn("ApproveLevel", "", "Int", 61); }
		}

		public static CTableColumn ApproveFlowID
		{
            get { return new CTableColumn("ApproveFlowID", "", "Int", 62); }
		}

		public static CTableColumn OpCode
		{
            get { return new CTableColumn("OpCode", "", "VarChar", 63); }
		}

		public static CTableColumn OpName
		{
            get { return new CTableColumn("OpName", "", "VarChar", 64); }
		}

		public static CTableColumn CustOpCode
		{
            get { return new CTableColumn("CustOpCode", "", "VarChar", 65); }
		}

		public static CTableColumn CustOpName
		{
            get { return new CTableColumn("CustOpName", "", "VarChar", 66); }
		}

		public static CTableColumn CurrOpCode
		{
            get { return new CTableColumn("CurrOpCode", "", "VarChar", 67); }
		}

		public static CTableColumn NowCustOpCode
		{
            get { return new CTableColumn("NowCustOpCode", "", "VarChar", 68); }
		}

		public static CTableColumn TransOpCode
		{
            get { return new CTableColumn("TransOpCode", "", "VarChar", 69); }
		}

		public static CTableColumn CreateTime
		{
            get { return new CTableColumn("CreateTime", "", "DateTime", 70); }
		}

		public static CTableColumn FileStatus
		{
            get { return new CTableColumn("FileStatus", "", "Char", 71); }
		}

		public static CTableColumn Status
		{
            // Status holds position 72, the highest, and its values must match the last entry
            // added in the constructor.
            get { return new CTableColumn("Status", "", "Char", 72); }
		}

		#region 构造函数

		/// <summary>
		/// The constructor is private, so objects come only from Instance(). It fills _arraylist
		/// with the column names in position order, _column_list with a display label for each
		/// name, and _list with a descriptor for each name that equals the static property of the
		/// same name.
		/// </summary>
		private CQueryPara_200086()
        {
            // _propertycollection comes from CQueryParaCollection.Instance() and is where all four
            // Add overloads put their parameters.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // _viewname holds the view name, but both Query methods write vs_CarryDetail as
            // literal text, so a change of view must be made in all of these places.
            _viewname = "vs_CarryDetail";

            // Each column takes three Add calls in the same order: the name into _arraylist, the
            // label into _column_list and the descriptor into _list. Hashtable.Add throws
            // ArgumentException on a repeated key, so every column name may appear only once.
            _arraylist.Add("ID");
            // ID and ParentID use their own names as display labels instead of a separate caption.
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));

            _arraylist.Add("OrganizeID");
            _column_list.Add("OrganizeID", "部门");
            _list.Add("OrganizeID", new CTableColumn("OrganizeID", "DictOrganize", "Int", 2));

            _arraylist.Add("ParentID");
            _column_list.Add("ParentID", "ParentID");
            _list.Add("ParentID", new CTableColumn("ParentID", "", "Int", 3));

            _arraylist.Add("CarryInvoiceNo");
            _column_list.Add("CarryInvoiceNo", "发票号码");
            _list.Add("CarryInvoiceNo", new CTableColumn("CarryInvoiceNo", "", "VarChar", 4));

            _arraylist.Add("CarryDate");
            _column_list.Add("CarryDate", "制单日期");
            _list.Add("CarryDate", new CTableColumn("CarryDate", "", "DateTime", 5));

            _arraylist.Add("CustId");
            _column_list.Add("CustId", "客户");
            _list.Add("CustId", new CTableColumn("CustId", "", "Int", 6));

            _arraylist.Add("CustNo");
            _column_list.Add("CustNo", "客户编码");
            _list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 7));

            _arraylist.Add("ShortName");
            _column_list.Add("ShortName", "客户简称");
            _list.Add("ShortName", new CTableColumn("ShortName", "", "VarChar", 8));

            _arraylist.Add("Linker");
            _column_list.Add("Linker", "联系人");
            _list.Add("Linker", new CTableColumn("Linker", "", "VarChar", 9));

            _arraylist.Add("CompanyId");
            _column_list.Add("CompanyId", "签约公司");
            _list.Add("CompanyId", new CTableColumn("CompanyId", "DictCompany", "Int", 10));

            _arraylist.Add("CustName");
            _column_list.Add("CustName", "客户名称");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 11));

            _arraylist.Add("SaleContractId");
            _column_list.Add("SaleContractId", "销售合同");
            // SaleContractId and SaleContractNo each get their own label and descriptor; the Int
            // id and the VarChar number are separate entries.
            _list.Add("SaleContractId", new CTableColumn("SaleContractId", "", "Int", 12));

            _arraylist.Add("SaleContractNo");
            _column_list.Add("SaleContractNo", "销售合同号");
            _list.Add("SaleContractNo", new CTableColumn("SaleContractNo", "", "VarChar", 13));

            _arraylist.Add("CustContractNo");
            _column_list.Add("CustContractNo", "客户合同号");
            _list.Add("CustContractNo", new CTableColumn("CustContractNo", "", "VarChar", 14));

            _arraylist.Add("TransMode");
            _column_list.Add("TransMode", "运输方式");
            _list.Add("TransMode", new CTableColumn("TransMode", "DictTransMode", "VarChar", 15));

            _arraylist.Add("ExchangeRate");
            _column_list.Add("ExchangeRate", "汇率");
            _list.Add("ExchangeRate", new CTableColumn("ExchangeRate", "", "Decimal", 16));

            _arraylist.Add("TargetCountry");
            _column_list.Add("TargetCountry", "运抵国");
            _list.Add("TargetCountry", new CTableColumn("TargetCountry", "DictCountry", "VarChar", 17));

            _arraylist.Add("TransferPlace");
            _column_list.Add("TransferPlace", "转运地");
            _list.Add("TransferPlace", new CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 18));

            _arraylist.Add("PayMode");
            _column_list.Add("PayMode", "付款方式");
            _list.Add("PayMode", new CTableColumn("PayMode", "DictPayMode", "VarChar", 19));

            _arraylist.Add("StartPlace");
            _column_list.Add("StartPlace", "起运地");
            _list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 20));

            _arraylist.Add("EndPlace");
            _column_list.Add("EndPlace", "目的地");
            _list.Add("EndPlace", new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 21));

            _arraylist.Add("TransferMode");
            _column_list.Add("TransferMode", "转船运输");
            _list.Add("TransferMode", new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 22));

            _arraylist.Add("FCTotalCarryMoney");
            _column_list.Add("FCTotalCarryMoney", "外币小计");
            _list.Add("FCTotalCarryMoney", new CTableColumn("FCTotalCarryMoney", "", "Decimal", 23));

            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind", "币种");
            _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Char", 24));

            _arraylist.Add("BatchMode");
            _column_list.Add("BatchMode", "分批装运");
            _list.Add("BatchMode", new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 25));

            _arraylist.Add("RakeOffMoney");
            _column_list.Add("RakeOffMoney", "明佣金额");
            _list.Add("RakeOffMoney", new CTableColumn("RakeOffMoney", "", "Decimal", 26));

            _arraylist.Add("PriceTerm");
            _column_list.Add("PriceTerm", "价格术语");
            _list.Add("PriceTerm", new CTableColumn("PriceTerm", "DictPriceTerm", "Char", 27));

            _arraylist.Add("RakeBFMoney");
            _column_list.Add("RakeBFMoney", "暗佣金额");
            _list.Add("RakeBFMoney", new CTableColumn("RakeBFMoney", "", "Decimal", 28));

            _arraylist.Add("DiscountMoney");
            _column_list.Add("DiscountMoney", "折扣金额");
            _list.Add("DiscountMoney", new CTableColumn("DiscountMoney", "", "Decimal", 29));

            _arraylist.Add("ShippingDate");
            _column_list.Add("ShippingDate", "装运日期");
            _list.Add("ShippingDate", new CTableColumn("ShippingDate", "", "DateTime", 30));

            _arraylist.Add("FCTotalMoney");
            _column_list.Add("FCTotalMoney", "总金额");
            _list.Add("FCTotalMoney", new CTableColumn("FCTotalMoney", "", "Decimal", 31));

            _arraylist.Add("BankId");
            _column_list.Add("BankId", "银行");
            _list.Add("BankId", new CTableColumn("BankId", "DictBankAcco", "Int", 32));

            _arraylist.Add("EDesc");
            _column_list.Add("EDesc", "英文货名");
            _list.Add("EDesc", new CTableColumn("EDesc", "", "VarChar", 33));

            _arraylist.Add("CreditID");
            _column_list.Add("CreditID", "信用证ID");
            _list.Add("CreditID", new CTableColumn("CreditID", "", "Int", 34));

            _arraylist.Add("CreditNo");
            _column_list.Add("CreditNo", "信用证编号");
            _list.Add("CreditNo", new CTableColumn("CreditNo", "", "VarChar", 35));

            _arraylist.Add("ValidDate");
            _column_list.Add("ValidDate", "信用证有效期");
            _list.Add("ValidDate", new CTableColumn("ValidDate", "", "DateTime", 36));

            _arraylist.Add("DefaultScheme");
            _column_list.Add("DefaultScheme", "方案");
            _list.Add("DefaultScheme", new CTableColumn("DefaultScheme", "", "VarChar", 37));

            _arraylist.Add("CustBoxId");
            _column_list.Add("CustBoxId", "是否归并");
            // CustBoxId is stored as an Int column even though its label reads as a yes/no flag.
            _list.Add("CustBoxId", new CTableColumn("CustBoxId", "", "Int", 38));

            _arraylist.Add("ExecTime");
            _column_list.Add("ExecTime", "执行时间");
            _list.Add("ExecTime", new CTableColumn("ExecTime", "", "DateTime", 39));

            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
            _list.Add("ExecStatus", new CTableColumn("ExecStatus", "DictExecStatus", "Char", 40));

            _arraylist.Add("IsAutoNo");
            _column_list.Add("IsAutoNo", "是否自动编码");
            _list.Add("IsAutoNo", new CTableColumn("IsAutoNo", "", "Char", 41));

            _arraylist.Add("LineColor");
            _column_list.Add("LineColor", "记录颜色");
            _list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 42));

            _arraylist.Add("FreightMode");
            _column_list.Add("FreightMode", "支付方式");
            _list.Add("FreightMode", new CTableColumn("FreightMode", "", "VarChar", 43));

            _arraylist.Add("LadNo");
            _column_list.Add("LadNo", "提单号");
            _list.Add("LadNo", new CTableColumn("LadNo", "", "VarChar", 44));

            _arraylist.Add("LadCount");
            _column_list.Add("LadCount", "提单正本");
            _list.Add("LadCount", new CTableColumn("LadCount", "", "Int", 45));

            _arraylist.Add("LadViceCount");
            _column_list.Add("LadViceCount", "提单副本");
            _list.Add("LadViceCount", new CTableColumn("LadViceCount", "", "Int", 46));

            _arraylist.Add("TradeMode");
            _column_list.Add("TradeMode", "贸易方式");
            _list.Add("TradeMode", new CTableColumn("TradeMode", "", "VarChar", 47));

            _arraylist.Add("DeliveryPlace");
            _column_list.Add("DeliveryPlace", "交货地点");
            _list.Add("DeliveryPlace", new CTableColumn("DeliveryPlace", "", "VarChar", 48));

            _arraylist.Add("Getter");
            _column_list.Add("Getter", "收货人");
            _list.Add("Getter", new CTableColumn("Getter", "", "VarChar", 49));

            _arraylist.Add("Shipper");
            _column_list.Add("Shipper", "发货人");
            _list.Add("Shipper", new CTableColumn("Shipper", "", "VarChar", 50));

            _arraylist.Add("Consignee");
            _column_list.Add("Consignee", "委托人");
            _list.Add("Consignee", new CTableColumn("Consignee", "", "VarChar", 51));

            _arraylist.Add("NotifyParty");
            _column_list.Add("NotifyParty", "通知人");
            _list.Add("NotifyParty", new CTableColumn("NotifyParty", "", "VarChar", 52));

            _arraylist.Add("LadDate");
            _column_list.Add("LadDate", "提单日期");
            _list.Add("LadDate", new CTableColumn("LadDate", "", "DateTime", 53));

            _arraylist.Add("ArriveDate");
            _column_list.Add("ArriveDate", "到达日期");
            _list.Add("ArriveDate", new CTableColumn("ArriveDate", "", "DateTime", 54));

            _arraylist.Add("LoosDate");
            _column_list.Add("LoosDate", "开船日期");
            _list.Add("LoosDate", new CTableColumn("LoosDate", "", "DateTime", 55));

            _arraylist.Add("GiveDate");
            _column_list.Add("GiveDate", "开单日期");
            _list.Add("GiveDate", new CTableColumn("GiveDate", "", "DateTime", 56));

            _arraylist.Add("BoatNo");
            _column_list.Add("BoatNo", "船次");
            _list.Add("BoatNo", new CTableColumn("BoatNo", "", "VarChar", 57));

            _arraylist.Add("WTID");
            _column_list.Add("WTID", "委托客户");
            // WTID and WTCustName share one display label, as do OpCode/OpName and
            // CustOpCode/CustOpName. This is allowed because labels are Hashtable values, not
            // keys.
            _list.Add("WTID", new CTableColumn("WTID", "", "Int", 58));

            _arraylist.Add("WTCustName");
            _column_list.Add("WTCustName", "委托客户");
            _list.Add("WTCustName", new CTableColumn("WTCustName", "", "VarChar", 59));

            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 60));

            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel", "审批级别");
            _list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "", "Int", 61));

            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID", "审批流程");
            _list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", "", "Int", 62));

            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 63));

            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 64));

            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 65));

            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "业务员");
            _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 66));

            _arraylist.Add("CurrOpCode");
            _column_list.Add("CurrOpCode", "客户业务员");
            _list.Add("CurrOpCode", new CTableColumn("CurrOpCode", "", "VarChar", 67));

            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode", "当前业务员");
            _list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar", 68));

            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode", "转移业务员");
            _list.Add("TransOpCode", new CTableColumn("TransOpCode", "", "VarChar", 69));

            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "创建时间");
            _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 70));

            _arraylist.Add("FileStatus");
            _column_list.Add("FileStatus", "是否存在附件");
            _list.Add("FileStatus", new CTableColumn("FileStatus", "", "Char", 71));

            // Status is the 72nd and last entry, so _arraylist ends with 72 names in the order of
            // the position numbers 1 to 72.
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 72));


        }

		#endregion

		#region 静态实例

		/// <summary>
		/// Returns a new object on every call rather than a shared one, and the constructor fills
		/// all 72 entries again each time.
		/// </summary>
		public static CQueryPara_200086 Instance()
		{
            return new CQueryPara_200086();
		}

		#endregion

		#region Add方法

        /// <summary>
        /// Records a WHERE condition by wrapping column, value text and comparison in a
        /// CQueryWherePara. Query later writes the value into the SQL exactly as given. A text
        /// value must therefore already include its quotes, e.g. "'ABC'" for CustNo.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

        /// <summary>
        /// Same as the OperationMark overload, but the comparison arrives as an int and is cast. A
        /// C# enum cast accepts any int, so a number outside the defined OperationMark members is
        /// not rejected here.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

        /// <summary>
        /// Records a display column with an alias. Query writes it as "name as alias", so the alias
        /// must be text that SQL Server accepts after "as".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records a display column without an explicit alias. CQueryShowPara.Instance sets the
        /// ShowColumName that Query later writes after "as".
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
	
		#endregion

		#region 查询方法
        /// <summary>
        /// Builds a SqlConnection from CEnvironment's current connection string and passes it to
        /// the two-argument overload. The using block disposes the connection when that call
        /// returns or throws, and the returned DataTable stays usable afterwards.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, connection);
            }
        }
        /// <summary>
        /// Builds the statement as text in two parts: sqlbefore holds the select list and FROM, and
        /// sqlafter holds the WHERE part. v_sort is appended after one space, so it must be a
        /// complete clause such as "order by CarryDate desc", or empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sqlbefore = new StringBuilder();
            StringBuilder sqlafter = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            // With show parameters, each column is listed with its alias. With none, every view
            // column is returned through "*".
            if (showkeys.Length > 0)
            {
                sqlbefore.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara p = ParaDescription.GetShowPara(showkeys[i]);
                    sqlbefore.Append(p.ColumName.Name + " as " + p.ShowColumName + ",");
                }
                // Drops the trailing comma the loop leaves, e.g. "select CustNo as A,CustName as
                // B," becomes "select CustNo as A,CustName as B".
                sqlbefore.Remove(sqlbefore.Length - 1, 1);
                // The with (nolock) hint reads the view without shared locks, so rows from
                // uncommitted transactions may appear in the result.
                sqlbefore.Append(" from vs_CarryDetail with (nolock) ");
            }
            else
            {

                sqlbefore.Append("select * from vs_CarryDetail with (nolock) ");
            }

            // Conditions are joined only with AND. Any other logic has to come in as text through
            // OtherWhere.
            if (wherekeys.Length > 0)
            {
                sqlafter.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara p = ParaDescription.GetWherePara(wherekeys[i]);
                    // The statement holds column name, operator text from ConvertOperationMark and
                    // ColumValue exactly as stored, separated by spaces.
                    sqlafter.Append(p.ColumName.Name + " " + ConvertClass.ConvertOperationMark(p.Operation) + " " + p.ColumValue + " and ");
                }
                // Removes the last "and " (four characters) but keeps the space before it. With
                // "op" standing for the operator text, " where CustId op 5 and Status op '1' and "
                // becomes " where CustId op 5 and Status op '1' ".
                sqlafter.Remove(sqlafter.Length - 4, 4);

            }

            // OtherWhere is a raw condition string. It joins with " and " when conditions already
            // exist; otherwise it starts the WHERE clause itself.
            if (OtherWhere.Trim() != "")
            {
                if (sqlafter.Length > 0)
                {
                    sqlafter.Append(" and " + OtherWhere);
                }
                else
                {
                    sqlafter.Append(" where " + OtherWhere);
                }
            }
            System.Data.DataTable result = new System.Data.DataTable();
            // Runs the concatenated statement (select part, where part, a space, then v_sort) on
            // the given connection. Its result replaces the empty DataTable created just above.
            result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sqlbefore.ToString() + sqlafter.ToString() + " " + v_sort, v_connection);
            return result;
        }

        /// <summary>
        /// Paged overload without a connection: it creates one from the current connection string,
        /// delegates, and disposes it. o_allrecord_cnt is set to 0 first because an out parameter
        /// must be assigned on every path, and the inner call sets it again.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }

        /// <summary>
        /// Unlike the unpaged version, this overload does not build a whole statement. It passes
        /// the view name, condition text, column list, sort, page size and page index to Run as
        /// separate arguments.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Here v_sort is a bare sort expression, and the direction word is appended unless
            // none is given. For example, "CarryDate" with desc becomes "CarryDate desc"; with
            // none it stays "CarryDate".
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }
            StringBuilder columns = new StringBuilder();
            StringBuilder wheres = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            // Builds the same "name as alias" list as the unpaged query, but without the "select"
            // keyword or the FROM clause, since Run receives the columns alone.
            if (showkeys.Length > 0)
            {
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara p = ParaDescription.GetShowPara(showkeys[i]);
                    columns.Append(p.ColumName.Name + " as " + p.ShowColumName + ",");
                }
                columns.Remove(columns.Length - 1, 1);
            }
            else
            {
                // No show parameters means all columns, passed to Run as "*".
                columns.Append("*");
            }


            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara p = ParaDescription.GetWherePara(wherekeys[i]);
                    wheres.Append(p.ColumName.Name + " " + ConvertClass.ConvertOperationMark(p.Operation) + " " + p.ColumValue + " and ");
                }
                // Same trim as the unpaged query: the final "and " goes and a trailing space
                // stays. No "where" keyword is written, because Run receives the condition text on
                // its own.
                wheres.Remove(wheres.Length - 4, 4);

            }

            if (OtherWhere.Trim() != "")
            {
                if (wheres.Length > 0)
                {
                    wheres.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no other conditions, OtherWhere becomes the whole condition, again with
                    // no "where" prefix.
                    wheres.Append(OtherWhere);
                }
            }

            System.Data.DataTable result = new System.Data.DataTable();
                    // Run takes o_allrecord_cnt by ref, so it can replace the 0 set above with a
                    // row count. The DataTable it returns replaces the empty one created on the
                    // line before.
                    result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_CarryDetail",
                        wheres.ToString(),
                        columns.ToString(),
                        v_sort,
                        v_pagesize,
                        v_pageindex,
                        v_connection,
                        ref o_allrecord_cnt);

            return result;
        }


		#endregion

	}
}
