/*
 * Describes the columns of the vo_BillSettle_FeeToPay view and turns query parameters into SQL
 * against it. Static properties hand out column descriptors built from a name, a lookup name or an
 * empty string, a SQL type name and an ordinal. The private constructor loads the same 75 columns,
 * each with a display caption, into three base-class collections. Callers take an instance from
 * Instance, register output columns and conditions through the Add overloads, then call a Query
 * overload. Query reads the show and where keys from ParaDescription, builds select, where and
 * sort text, and runs it either on a given connection or on one it opens from the environment.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Bill
{
   /// <summary>
   /// Query parameter set bound to one view. The ordinals 1 to 75 given to the static properties
   /// match those given in the constructor, so a column added, removed or renumbered in one place
   /// must be changed in the other as well.
   /// </summary>
   public class CQueryPara_200168:CQueryParaBase
    {
        /// <summary>
        /// Every getter builds a new CTableColumn on each read, so two reads of the same property
        /// give two separate objects. The four arguments are column name, lookup name (empty here),
        /// SQL type name and ordinal.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }
        /// <summary>
        /// The type name string is passed through as written. Here "VarChar" marks a text column,
        /// just as "Int" and "DateTime" mark the columns around it.
        /// </summary>
        public static CTableColumn InvoiceNo
        {
            get
            {
                return new CTableColumn("InvoiceNo", "", "VarChar", 2);
            }
        }
        public static CTableColumn InvoiceDate
        {
            get
            {
                return new CTableColumn("InvoiceDate", "", "DateTime", 3);
            }
        }
        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID", "", "Int", 4);
            }
        }
        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo", "", "VarChar", 5);
            }
        }
        /// <summary>
        /// This is the first column with a non-empty second argument. A "Dict…" name is given only
        /// for columns whose stored value is tied to a lookup. Columns with no lookup pass an empty
        /// string, as ID and InvoiceNo do.
        /// </summary>
        public static CTableColumn SettleMode
        {
            get
            {
                return new CTableColumn("SettleMode", "DictSettleMode", "VarChar", 6);
            }
        }
        /// <summary>
        /// The column name and type stay independent of the lookup. MoneyKind pairs an "Int" value
        /// with its lookup name, while SettleMode above pairs a "VarChar" value with its own.
        /// </summary>
        public static CTableColumn MoneyKind
        {
            get
            {
                return new CTableColumn("MoneyKind", "DictCurrency", "Int", 7);
            }
        }
        public static CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName", "", "VarChar", 8);
            }
        }
        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 9);
            }
        }
        /// <summary>
        /// Several columns share the "DictUser" lookup name: CustOpCode, OpCode, CurrOpCode,
        /// LockMan and ApproveOpCode. A lookup name is not unique to one column.
        /// </summary>
        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode", "DictUser", "VarChar", 10);
            }
        }
        public static CTableColumn ShippingDate
        {
            get
            {
                return new CTableColumn("ShippingDate", "", "DateTime", 11);
            }
        }
        public static CTableColumn CompanyID
        {
            get
            {
                return new CTableColumn("CompanyID", "DictCompanyEx", "Int", 12);
            }
        }
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "DictUser", "VarChar", 13);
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
        public static CTableColumn CurrOpCode
        {
            get
            {
                return new CTableColumn("CurrOpCode", "DictUser", "VarChar", 16);
            }
        }
        public static CTableColumn InvoiceMoney
        {
            get
            {
                return new CTableColumn("InvoiceMoney", "", "Decimal", 17);
            }
        }
        public static CTableColumn MPropertyID
        {
            get
            {
                return new CTableColumn("MPropertyID", "", "VarChar", 18);
            }
        }
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 19);
            }
        }
        /// <summary>
        /// DeliverDate is declared "VarChar", not "DateTime". It keeps that type in the constructor
        /// as well, so any condition value passed for it is appended to the SQL text as given, like
        /// the other text columns.
        /// </summary>
        public static CTableColumn DeliverDate
        {
            get
            {
                return new CTableColumn("DeliverDate", "", "VarChar", 20);
            }
        }
        public static CTableColumn IsLock
        {
            get
            {
                return new CTableColumn("IsLock", "", "Char", 21);
            }
        }
        public static CTableColumn ApproveStatus
        {
            get
            {
                return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 22);
            }
        }
        public static CTableColumn LimitDate
        {
            get
            {
                return new CTableColumn("LimitDate", "", "DateTime", 23);
            }
        }
        public static CTableColumn ExecStatus
        {
            get
            {
                return new CTableColumn("ExecStatus", "", "Char", 24);
            }
        }
        public static CTableColumn CreditNo
        {
            get
            {
                return new CTableColumn("CreditNo", "", "VarChar", 25);
            }
        }
        public static CTableColumn EntryStatus
        {
            get
            {
                return new CTableColumn("EntryStatus", "", "Char", 26);
            }
        }
        public static CTableColumn CustNo
        {
            get
            {
                return new CTableColumn("CustNo", "", "VarChar", 27);
            }
        }
        public static CTableColumn NowCustOpCode
        {
            get
            {
                return new CTableColumn("NowCustOpCode", "", "VarChar", 28);
            }
        }
        public static CTableColumn BankID
        {
            get
            {
                return new CTableColumn("BankID", "DictBank", "Int", 29);
            }
        }
        public static CTableColumn LockMan
        {
            get
            {
                return new CTableColumn("LockMan", "DictUser", "VarChar", 30);
            }
        }
        public static CTableColumn EntryDate
        {
            get
            {
                return new CTableColumn("EntryDate", "", "DateTime", 31);
            }
        }
        public static CTableColumn ExchangeRate
        {
            get
            {
                return new CTableColumn("ExchangeRate", "", "Decimal", 32);
            }
        }
        public static CTableColumn CreditID
        {
            get
            {
                return new CTableColumn("CreditID", "", "Int", 33);
            }
        }
        public static CTableColumn HJPackageUnit
        {
            get
            {
                return new CTableColumn("HJPackageUnit", "", "VarChar", 34);
            }
        }
        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime", "", "DateTime", 35);
            }
        }
        public static CTableColumn LockTime
        {
            get
            {
                return new CTableColumn("LockTime", "", "DateTime", 36);
            }
        }
        public static CTableColumn ApproveLevel
        {
            get
            {
                return new CTableColumn("ApproveLevel", "", "Int", 37);
            }
        }
        public static CTableColumn CustBoxID
        {
            get
            {
                return new CTableColumn("CustBoxID", "", "Int", 38);
            }
        }
        public static CTableColumn EDesc
        {
            get
            {
                return new CTableColumn("EDesc", "", "VarChar", 39);
            }
        }
        public static CTableColumn SettleDate
        {
            get
            {
                return new CTableColumn("SettleDate", "", "DateTime", 40);
            }
        }
        public static CTableColumn ValidDate
        {
            get
            {
                return new CTableColumn("ValidDate", "", "DateTime", 41);
            }
        }
        public static CTableColumn PriceTerm
        {
            get
            {
                return new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 42);
            }
        }
        public static CTableColumn ApproveOpCode
        {
            get
            {
                return new CTableColumn("ApproveOpCode", "DictUser", "VarChar", 43);
            }
        }
        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName", "", "VarChar", 44);
            }
        }
        public static CTableColumn ApproveFlowID
        {
            get
            {
                return new CTableColumn("ApproveFlowID", "", "Int", 45);
            }
        }
        public static CTableColumn GetNo
        {
            get
            {
                return new CTableColumn("GetNo", "", "VarChar", 46);
            }
        }
        public static CTableColumn GetDates
        {
            get
            {
                return new CTableColumn("GetDates", "", "DateTime", 47);
            }
        }
        /// <summary>
        /// TradeCountry, ConsumeCountry and EndCountry all carry "DictCountry". StartPlace,
        /// EndPlace and TransferPlace further down all carry "DictStartPlace".
        /// </summary>
        public static CTableColumn TradeCountry
        {
            get
            {
                return new CTableColumn("TradeCountry", "DictCountry", "VarChar", 48);
            }
        }
        public static CTableColumn ConsumeCountry
        {
            get
            {
                return new CTableColumn("ConsumeCountry", "DictCountry", "VarChar", 49);
            }
        }
        public static CTableColumn EndCountry
        {
            get
            {
                return new CTableColumn("EndCountry", "DictCountry", "VarChar", 50);
            }
        }
        public static CTableColumn BoatName
        {
            get
            {
                return new CTableColumn("BoatName", "", "VarChar", 51);
            }
        }
        public static CTableColumn ETD
        {
            get
            {
                return new CTableColumn("ETD", "", "DateTime", 52);
            }
        }
        public static CTableColumn ETA
        {
            get
            {
                return new CTableColumn("ETA", "", "DateTime", 53);
            }
        }
        public static CTableColumn BoatNo
        {
            get
            {
                return new CTableColumn("BoatNo", "", "VarChar", 54);
            }
        }
        public static CTableColumn StartPlace
        {
            get
            {
                return new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 55);
            }
        }
        public static CTableColumn EndPlace
        {
            get
            {
                return new CTableColumn("EndPlace", "DictStartPlace", "VarChar", 56);
            }
        }
        public static CTableColumn TransferPlace
        {
            get
            {
                return new CTableColumn("TransferPlace", "DictStartPlace", "VarChar", 57);
            }
        }
        public static CTableColumn TradeMode
        {
            get
            {
                return new CTableColumn("TradeMode", "", "VarChar", 58);
            }
        }
        public static CTableColumn TransMode
        {
            get
            {
                return new CTableColumn("TransMode", "", "VarChar", 59);
            }
        }
        public static CTableColumn CarriageMode
        {
            get
            {
                return new CTableColumn("CarriageMode", "", "VarChar", 60);
            }
        }
        public static CTableColumn SupplyPlace
        {
            get
            {
                return new CTableColumn("SupplyPlace", "", "VarChar", 61);
            }
        }
        public static CTableColumn TrayNum
        {
            get
            {
                return new CTableColumn("TrayNum", "", "Int", 62);
            }
        }
        public static CTableColumn LadCount
        {
            get
            {
                return new CTableColumn("LadCount", "", "Int", 63);
            }
        }
        public static CTableColumn LadViceCount
        {
            get
            {
                return new CTableColumn("LadViceCount", "", "Int", 64);
            }
        }
        public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID", "", "Int", 65);
            }
        }
        public static CTableColumn ChargeType
        {
            get
            {
                return new CTableColumn("ChargeType", "DictPaySub", "Int", 66);
            }
        }
        /// <summary>
        /// The lower-case prefixes on skCustID and the fy… columns below are kept exactly as
        /// written. The name string is the text placed into the generated SQL, so it must match the
        /// view's column name character for character.
        /// </summary>
        public static CTableColumn skCustID
        {
            get
            {
                return new CTableColumn("skCustID", "", "Int", 67);
            }
        }
        public static CTableColumn skCustName
        {
            get
            {
                return new CTableColumn("skCustName", "", "VarChar", 68);
            }
        }
        public static CTableColumn fyMoneyKind
        {
            get
            {
                return new CTableColumn("fyMoneyKind", "DictCurrency", "Int", 69);
            }
        }
        public static CTableColumn fyExchangeRate
        {
            get
            {
                return new CTableColumn("fyExchangeRate", "", "Decimal", 70);
            }
        }
        public static CTableColumn fyMoney
        {
            get
            {
                return new CTableColumn("fyMoney", "", "Decimal", 71);
            }
        }
        public static CTableColumn fyFMoney
        {
            get
            {
                return new CTableColumn("fyFMoney", "", "Decimal", 72);
            }
        }
        public static CTableColumn RecordType
        {
            get
            {
                return new CTableColumn("RecordType", "", "Int", 73);
            }
        }
        public static CTableColumn AboutFeeID
        {
            get
            {
                return new CTableColumn("AboutFeeID", "", "Int", 74);
            }
        }
        /// <summary>
        /// LeftFee closes the list at ordinal 75. A new column would take the next ordinal here and
        /// need a matching entry at the end of the constructor.
        /// </summary>
        public static CTableColumn LeftFee
        {
            get
            {
                return new CTableColumn("LeftFee", "", "Decimal", 75);
            }
        }
        /// <summary>
        /// The constructor is private, so instances come only from Instance. Each one gets its own
        /// three collections, while _propertycollection is whatever CQueryParaCollection.Instance
        /// returns.
        /// </summary>
        private CQueryPara_200168()
        {
            // _propertycollection is the target of every Add overload below. Conditions and output
            // columns registered on this object are collected there.
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps a column name to its CTableColumn descriptor, with the same arguments as
            // the matching static property.
            _list = new System.Collections.Hashtable();
            // _column_list maps a column name to a display caption. The captions do not have to be
            // unique: CustOpName and CustOpCode share one caption, and so do OpName and OpCode.
            _column_list = new System.Collections.Hashtable();
            // _arraylist keeps the column names in insertion order, which a Hashtable does not
            // preserve. Its order runs from ID to LeftFee, the same as the ordinals.
            _arraylist = new System.Collections.ArrayList();
             // This view name is also hard-coded as a literal in both Query builders, so a rename
             // has to touch all three places.
             _viewname = "vo_BillSettle_FeeToPay";
              // Each column takes three steps in the same order: add to the ordered name list, the
              // caption map and the descriptor map. Hashtable.Add throws ArgumentException on a
              // key that is already present, so repeating a column name here would make
              // construction fail.
              _arraylist.Add("ID");
              _column_list.Add("ID", "单证ID");
              _list.Add("ID", new CTableColumn("ID","","Int",1));
              _arraylist.Add("InvoiceNo");
              _column_list.Add("InvoiceNo", "发票号码");
              _list.Add("InvoiceNo", new CTableColumn("InvoiceNo","","VarChar",2));
              _arraylist.Add("InvoiceDate");
              _column_list.Add("InvoiceDate", "发票日期");
              _list.Add("InvoiceDate", new CTableColumn("InvoiceDate","","DateTime",3));
              _arraylist.Add("CustID");
              _column_list.Add("CustID", "客户ID");
              _list.Add("CustID", new CTableColumn("CustID","","Int",4));
              _arraylist.Add("ContractNo");
              _column_list.Add("ContractNo", "合同编号");
              _list.Add("ContractNo", new CTableColumn("ContractNo","","VarChar",5));
              _arraylist.Add("SettleMode");
              _column_list.Add("SettleMode", "结汇方式");
              _list.Add("SettleMode", new CTableColumn("SettleMode","DictSettleMode","VarChar",6));
              _arraylist.Add("MoneyKind");
              _column_list.Add("MoneyKind", "币种");
              _list.Add("MoneyKind", new CTableColumn("MoneyKind","DictCurrency","Int",7));
              _arraylist.Add("CustOpName");
              _column_list.Add("CustOpName", "业务员");
              _list.Add("CustOpName", new CTableColumn("CustOpName","","VarChar",8));
              _arraylist.Add("OpName");
              _column_list.Add("OpName", "操作员");
              _list.Add("OpName", new CTableColumn("OpName","","VarChar",9));
              _arraylist.Add("CustOpCode");
              _column_list.Add("CustOpCode", "业务员");
              _list.Add("CustOpCode", new CTableColumn("CustOpCode","DictUser","VarChar",10));
              _arraylist.Add("ShippingDate");
              _column_list.Add("ShippingDate", "信用证装期");
              _list.Add("ShippingDate", new CTableColumn("ShippingDate","","DateTime",11));
              _arraylist.Add("CompanyID");
              _column_list.Add("CompanyID", "制单公司");
              _list.Add("CompanyID", new CTableColumn("CompanyID","DictCompanyEx","Int",12));
              _arraylist.Add("OpCode");
              _column_list.Add("OpCode", "操作员");
              _list.Add("OpCode", new CTableColumn("OpCode","DictUser","VarChar",13));
              _arraylist.Add("BatchMode");
              _column_list.Add("BatchMode", "分批装运");
              _list.Add("BatchMode", new CTableColumn("BatchMode","DictBatchMode","VarChar",14));
              _arraylist.Add("TransferMode");
              _column_list.Add("TransferMode", "转船运输");
              _list.Add("TransferMode", new CTableColumn("TransferMode","DictTransshipment","VarChar",15));
              _arraylist.Add("CurrOpCode");
              _column_list.Add("CurrOpCode", "客户业务员");
              _list.Add("CurrOpCode", new CTableColumn("CurrOpCode","DictUser","VarChar",16));
              _arraylist.Add("InvoiceMoney");
              _column_list.Add("InvoiceMoney", "发票金额");
              _list.Add("InvoiceMoney", new CTableColumn("InvoiceMoney","","Decimal",17));
              // MPropertyID is stored as "VarChar" even though its caption describes a list of
              // product attributes. Conditions on it are compared as text.
              _arraylist.Add("MPropertyID");
              _column_list.Add("MPropertyID", "结汇产品属性列表");
              _list.Add("MPropertyID", new CTableColumn("MPropertyID","","VarChar",18));
              _arraylist.Add("Status");
              _column_list.Add("Status", "状态");
              _list.Add("Status", new CTableColumn("Status","","Char",19));
              _arraylist.Add("DeliverDate");
              _column_list.Add("DeliverDate", "交单期限");
              _list.Add("DeliverDate", new CTableColumn("DeliverDate","","VarChar",20));
              _arraylist.Add("IsLock");
              _column_list.Add("IsLock", "锁定");
              _list.Add("IsLock", new CTableColumn("IsLock","","Char",21));
              _arraylist.Add("ApproveStatus");
              _column_list.Add("ApproveStatus", "审批状态");
              _list.Add("ApproveStatus", new CTableColumn("ApproveStatus","DictApproveStatus","Char",22));
              _arraylist.Add("LimitDate");
              _column_list.Add("LimitDate", "信用证有效期");
              _list.Add("LimitDate", new CTableColumn("LimitDate","","DateTime",23));
              _arraylist.Add("ExecStatus");
              _column_list.Add("ExecStatus", "执行状态");
              _list.Add("ExecStatus", new CTableColumn("ExecStatus","","Char",24));
              _arraylist.Add("CreditNo");
              _column_list.Add("CreditNo", "信用证号");
              _list.Add("CreditNo", new CTableColumn("CreditNo","","VarChar",25));
              _arraylist.Add("EntryStatus");
              _column_list.Add("EntryStatus", "入帐状态");
              _list.Add("EntryStatus", new CTableColumn("EntryStatus","","Char",26));
              _arraylist.Add("CustNo");
              _column_list.Add("CustNo", "客户编号");
              _list.Add("CustNo", new CTableColumn("CustNo","","VarChar",27));
              _arraylist.Add("NowCustOpCode");
              _column_list.Add("NowCustOpCode", "当前业务员");
              _list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode","","VarChar",28));
              _arraylist.Add("BankID");
              _column_list.Add("BankID", "银行");
              _list.Add("BankID", new CTableColumn("BankID","DictBank","Int",29));
              _arraylist.Add("LockMan");
              _column_list.Add("LockMan", "锁定人");
              _list.Add("LockMan", new CTableColumn("LockMan","DictUser","VarChar",30));
              _arraylist.Add("EntryDate");
              _column_list.Add("EntryDate", "入账日期");
              _list.Add("EntryDate", new CTableColumn("EntryDate","","DateTime",31));
              _arraylist.Add("ExchangeRate");
              _column_list.Add("ExchangeRate", "汇率");
              _list.Add("ExchangeRate", new CTableColumn("ExchangeRate","","Decimal",32));
              _arraylist.Add("CreditID");
              _column_list.Add("CreditID", "信用证ID");
              _list.Add("CreditID", new CTableColumn("CreditID","","Int",33));
              _arraylist.Add("HJPackageUnit");
              _column_list.Add("HJPackageUnit", "合计包装单位");
              _list.Add("HJPackageUnit", new CTableColumn("HJPackageUnit","","VarChar",34));
              _arraylist.Add("CreateTime");
              _column_list.Add("CreateTime", "创建时间");
              _list.Add("CreateTime", new CTableColumn("CreateTime","","DateTime",35));
              _arraylist.Add("LockTime");
              _column_list.Add("LockTime", "锁定时间");
              _list.Add("LockTime", new CTableColumn("LockTime","","DateTime",36));
              _arraylist.Add("ApproveLevel");
              _column_list.Add("ApproveLevel", "审批级别");
              _list.Add("ApproveLevel", new CTableColumn("ApproveLevel","","Int",37));
              _arraylist.Add("CustBoxID");
              _column_list.Add("CustBoxID", "客户箱ID");
              _list.Add("CustBoxID", new CTableColumn("CustBoxID","","Int",38));
              _arraylist.Add("EDesc");
              _column_list.Add("EDesc", "英文总货名");
              _list.Add("EDesc", new CTableColumn("EDesc","","VarChar",39));
              _arraylist.Add("SettleDate");
              _column_list.Add("SettleDate", "预计收汇日期");
              _list.Add("SettleDate", new CTableColumn("SettleDate","","DateTime",40));
              _arraylist.Add("ValidDate");
              _column_list.Add("ValidDate", "信用证效期");
              _list.Add("ValidDate", new CTableColumn("ValidDate","","DateTime",41));
              _arraylist.Add("PriceTerm");
              _column_list.Add("PriceTerm", "价格术语");
              _list.Add("PriceTerm", new CTableColumn("PriceTerm","DictPriceTerm","VarChar",42));
              _arraylist.Add("ApproveOpCode");
              _column_list.Add("ApproveOpCode", "审批人");
              _list.Add("ApproveOpCode", new CTableColumn("ApproveOpCode","DictUser","VarChar",43));
              _arraylist.Add("CustName");
              _column_list.Add("CustName", "客户名称");
              _list.Add("CustName", new CTableColumn("CustName","","VarChar",44));
              _arraylist.Add("ApproveFlowID");
              _column_list.Add("ApproveFlowID", "审批流程ID");
              _list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID","","Int",45));
              _arraylist.Add("GetNo");
              _column_list.Add("GetNo", "提单号");
              _list.Add("GetNo", new CTableColumn("GetNo","","VarChar",46));
              _arraylist.Add("GetDates");
              _column_list.Add("GetDates", "提单日期");
              _list.Add("GetDates", new CTableColumn("GetDates","","DateTime",47));
              _arraylist.Add("TradeCountry");
              _column_list.Add("TradeCountry", "贸易国");
              _list.Add("TradeCountry", new CTableColumn("TradeCountry","DictCountry","VarChar",48));
              _arraylist.Add("ConsumeCountry");
              _column_list.Add("ConsumeCountry", "消费国");
              _list.Add("ConsumeCountry", new CTableColumn("ConsumeCountry","DictCountry","VarChar",49));
              _arraylist.Add("EndCountry");
              _column_list.Add("EndCountry", "运抵国");
              _list.Add("EndCountry", new CTableColumn("EndCountry","DictCountry","VarChar",50));
              _arraylist.Add("BoatName");
              _column_list.Add("BoatName", "船名");
              _list.Add("BoatName", new CTableColumn("BoatName","","VarChar",51));
              _arraylist.Add("ETD");
              _column_list.Add("ETD", "开船日期");
              _list.Add("ETD", new CTableColumn("ETD","","DateTime",52));
              _arraylist.Add("ETA");
              _column_list.Add("ETA", "到达日期");
              _list.Add("ETA", new CTableColumn("ETA","","DateTime",53));
              _arraylist.Add("BoatNo");
              _column_list.Add("BoatNo", "航次");
              _list.Add("BoatNo", new CTableColumn("BoatNo","","VarChar",54));
              _arraylist.Add("StartPlace");
              _column_list.Add("StartPlace", "起运地");
              _list.Add("StartPlace", new CTableColumn("StartPlace","DictStartPlace","VarChar",55));
              _arraylist.Add("EndPlace");
              _column_list.Add("EndPlace", "目的地");
              _list.Add("EndPlace", new CTableColumn("EndPlace","DictStartPlace","VarChar",56));
              _arraylist.Add("TransferPlace");
              _column_list.Add("TransferPlace", "转运地");
              _list.Add("TransferPlace", new CTableColumn("TransferPlace","DictStartPlace","VarChar",57));
              _arraylist.Add("TradeMode");
              _column_list.Add("TradeMode", "贸易方式");
              _list.Add("TradeMode", new CTableColumn("TradeMode","","VarChar",58));
              _arraylist.Add("TransMode");
              _column_list.Add("TransMode", "运输方式");
              _list.Add("TransMode", new CTableColumn("TransMode","","VarChar",59));
              _arraylist.Add("CarriageMode");
              _column_list.Add("CarriageMode", "运费支付");
              _list.Add("CarriageMode", new CTableColumn("CarriageMode","","VarChar",60));
              _arraylist.Add("SupplyPlace");
              _column_list.Add("SupplyPlace", "货源地");
              _list.Add("SupplyPlace", new CTableColumn("SupplyPlace","","VarChar",61));
              _arraylist.Add("TrayNum");
              _column_list.Add("TrayNum", "托船数");
              _list.Add("TrayNum", new CTableColumn("TrayNum","","Int",62));
              _arraylist.Add("LadCount");
              _column_list.Add("LadCount", "正本数");
              _list.Add("LadCount", new CTableColumn("LadCount","","Int",63));
              _arraylist.Add("LadViceCount");
              _column_list.Add("LadViceCount", "副本数");
              _list.Add("LadViceCount", new CTableColumn("LadViceCount","","Int",64));
              _arraylist.Add("ModuleID");
              _column_list.Add("ModuleID", "模块ID");
              _list.Add("ModuleID", new CTableColumn("ModuleID","","Int",65));
              _arraylist.Add("ChargeType");
              _column_list.Add("ChargeType", "费用类型");
              _list.Add("ChargeType", new CTableColumn("ChargeType","DictPaySub","Int",66));
              _arraylist.Add("skCustID");
              _column_list.Add("skCustID", "收款方ID");
              _list.Add("skCustID", new CTableColumn("skCustID","","Int",67));
              _arraylist.Add("skCustName");
              _column_list.Add("skCustName", "收款方");
              _list.Add("skCustName", new CTableColumn("skCustName","","VarChar",68));
              _arraylist.Add("fyMoneyKind");
              _column_list.Add("fyMoneyKind", "费用币种");
              _list.Add("fyMoneyKind", new CTableColumn("fyMoneyKind","DictCurrency","Int",69));
              _arraylist.Add("fyExchangeRate");
              _column_list.Add("fyExchangeRate", "费用汇率");
              _list.Add("fyExchangeRate", new CTableColumn("fyExchangeRate","","Decimal",70));
              _arraylist.Add("fyMoney");
              _column_list.Add("fyMoney", "本币费用");
              _list.Add("fyMoney", new CTableColumn("fyMoney","","Decimal",71));
              _arraylist.Add("fyFMoney");
              _column_list.Add("fyFMoney", "外币费用");
              _list.Add("fyFMoney", new CTableColumn("fyFMoney","","Decimal",72));
              _arraylist.Add("RecordType");
              _column_list.Add("RecordType", "费用记录类型");
              _list.Add("RecordType", new CTableColumn("RecordType","","Int",73));
              _arraylist.Add("AboutFeeID");
              _column_list.Add("AboutFeeID", "费用ID");
              _list.Add("AboutFeeID", new CTableColumn("AboutFeeID","","Int",74));
              // The last entry, LeftFee, has ordinal 75, matching the static LeftFee property.
              _arraylist.Add("LeftFee");
              _column_list.Add("LeftFee", "剩余费用");
              _list.Add("LeftFee", new CTableColumn("LeftFee","","Decimal",75));
        }
        /// <summary>
        /// Returns a new object on every call rather than a shared one. Two callers building
        /// queries get separate instances, each with fresh column collections.
        /// </summary>
        public static CQueryPara_200168 Instance()
        {
            return new CQueryPara_200168();
        }
        /// <summary>
        /// Registers a where condition made of a column, a value and a comparison operator. The
        /// value is later placed into the SQL text unchanged, so it has to be written already in
        /// SQL literal form, with quotes for text and dates, for example "'2024A'" rather than
        /// 2024A.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        /// <summary>
        /// Same as the overload above, but the operator arrives as an int and is cast to
        /// OperationMark. A C# enum cast does not check that the number matches a defined member,
        /// so an out-of-range int passes through to ConvertOperationMark unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
        /// <summary>
        /// Registers an output column with an explicit alias. The Query methods emit it as "Name as
        /// alias", so the alias must be valid as a SQL column alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        /// <summary>
        /// Registers an output column without giving an alias. Which alias it then gets depends on
        /// CQueryShowPara.Instance, because Query always emits "Name as ShowColumName".
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Opens nothing itself. It builds a SqlConnection from the environment's current
        /// connection string and hands it to the overload below. The using block disposes the
        /// connection once the returned DataTable has been produced, so the caller never holds it.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,v_connection);
            }
        }
        /// <summary>
        /// Builds one complete SQL statement: select list, fixed FROM clause, where clause, then
        /// the sort text, and runs it through CSqlServerDataQueryAcess.Run on the given connection.
        /// The statement is plain concatenation in that order, so v_sort is appended after a single
        /// space with no ORDER BY keyword added. It must therefore carry its own clause text, or be
        /// empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_showsql=new StringBuilder();
            StringBuilder v_wheresql=new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;           
            // With registered output columns the select list follows the ShowKeys order. With
            // none, every column of the view is returned through "select *".
            if(v_showkeys.Length>0)
            {
               v_showsql.Append("select ");
               for(int i=0;i<v_showkeys.Length;i++)               
               {
                      CQueryShowPara v_querypara=ParaDescription.GetShowPara(v_showkeys[i]);
                      // Each entry is written with a trailing comma, and the comma after the last
                      // column is removed after the loop. For example, keys ID and CustName with
                      // aliases a and b give "select ID as a,CustName as b".
                      v_showsql.Append(v_querypara.ColumName.Name+" as "+v_querypara.ShowColumName+",");
               }
               // Removing one character drops the final comma. The loop above runs at least once
               // because ShowKeys is non-empty, so there is always a comma to remove.
               v_showsql.Remove(v_showsql.Length-1,1);
               // The with (nolock) hint reads the view without taking shared locks. Rows changed
               // by open transactions may appear in the result.
               v_showsql.Append(" from vo_BillSettle_FeeToPay with (nolock) ");
            }
            else
            {
               v_showsql.Append("select * from vo_BillSettle_FeeToPay with (nolock) ");
            }
            if(v_wherekeys.Length>0)
            {
                  // Conditions are joined with " and ", using the column's Name and not its alias.
                  // The operator text comes from ConvertOperationMark, and the value is appended
                  // raw.
                  v_wheresql.Append(" where ");
                  for(int i=0;i<v_wherekeys.Length;i++)
                  {
                       CQueryWherePara v_querypara=ParaDescription.GetWherePara(v_wherekeys[i]);
                       v_wheresql.Append(v_querypara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_querypara.Operation)+" "+v_querypara.ColumValue+" and ");
                  }
                  // Each condition ends in " and ", and removing the last four characters cuts
                  // "and " away. For example, a single condition ID = 5 first gives " where ID = 5
                  // and " and then " where ID = 5 ". The trailing space stays and keeps the sort
                  // text separate.
                  v_wheresql.Remove(v_wheresql.Length-4,4);
            }
            //处理附加的where条件
            if (OtherWhere.Trim() != "")
            {
                // OtherWhere is extra condition text added to the generated where clause. If
                // registered conditions already opened a where clause, it is joined with " and ".
                // Otherwise it opens the clause itself. For example, with no registered conditions
                // and OtherWhere "CustID = 3", the result is " where CustID = 3".
                if (v_wheresql.Length > 0)
                {
                    v_wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    v_wheresql.Append(" where " + OtherWhere);
                }
            }
            // The final text is select, from and where, then a space, then v_sort as given.
            DataTable v_table=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString()+v_wheresql.ToString()+" "+v_sort,v_connection);
            return v_table;          
        }

        /// <summary>
        /// Paged wrapper. It opens a connection from the environment's connection string and
        /// disposes it after the paged overload returns. That overload sets o_allrecord_cnt, which
        /// C# requires before an out parameter can leave the method.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }
        /// <summary>
        /// Paged query. Unlike the overload above, it does not build a full statement. It passes
        /// the view name, a bare where condition, a bare field list, the sort text, page size and
        /// page index to Run as separate arguments, and Run fills o_allrecord_cnt by reference.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {          
             // o_allrecord_cnt must be definitely assigned before it is passed by ref to Run
             // below. Zero is what the caller sees unless Run changes it.
             o_allrecord_cnt=0;
             // The direction word is appended to v_sort itself. With "CreateTime" and desc, Run
             // receives "CreateTime desc". With OrderDirection.none, v_sort is passed through
             // untouched.
             if(v_orderdirection!=OrderDirection.none)
             {
                   if(v_orderdirection==OrderDirection.desc)
                   {
                       v_sort+=" desc";
                   }
                   else
                   {
                      v_sort+=" asc";
                   }
             }
             StringBuilder v_showsql=new StringBuilder();
             StringBuilder v_wheresql=new StringBuilder();
             string[] v_showkeys=ParaDescription.ShowKeys;
             string[] v_wherekeys=ParaDescription.WhereKeys;
             CQueryShowPara v_querypara;           
             // Only the field list is built here, with no "select" keyword and no FROM clause.
             // With no registered output columns the list is "*".
             if(v_showkeys.Length>0)
             {
                              
                 for(int i=0;i<v_showkeys.Length;i++)
                 {
                       v_querypara=ParaDescription.GetShowPara(v_showkeys[i]);
                       v_showsql.Append(v_querypara.ColumName.Name+" as "+v_querypara.ShowColumName+",");                       
                 }
                 // This drops the comma after the last field, as in the non-paged builder. For
                 // example, "ID as a,CustName as b," becomes "ID as a,CustName as b".
                 v_showsql.Remove(v_showsql.Length-1,1);
             }
             else
             {
                 v_showsql.Append("*");
             }
             // The where text carries no " where " prefix, because Run receives it as a separate
             // argument. Each condition still ends in " and ", and the last four characters remove
             // the final "and ".
             if(v_wherekeys.Length>0)
             {                 
                 for(int i=0;i<v_wherekeys.Length;i++)
                 {
                       CQueryWherePara v_qp=ParaDescription.GetWherePara(v_wherekeys[i]);
                       v_wheresql.Append(v_qp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_qp.Operation)+" "+v_qp.ColumValue+" and ");
                 }
                 v_wheresql.Remove(v_wheresql.Length-4,4);
             }
              //处理附加的where条件
             if (OtherWhere.Trim() != "")
             {
                 // OtherWhere is joined with " and " after registered conditions, or stands alone
                 // when there are none. Unlike the non-paged builder, the where keyword is not
                 // added, so an empty v_wheresql means no condition is passed to Run.
                 if (v_wheresql.Length > 0)
                 {
                     v_wheresql.Append(" and " + OtherWhere);
                 }
                 else
                 {
                     v_wheresql.Append(OtherWhere);
                 }
             }     
             // The view name is passed as a literal again and must match _viewname. Run fills
             // o_allrecord_cnt through the ref argument along with returning the page of rows.
             DataTable v_table=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_BillSettle_FeeToPay",v_wheresql.ToString(),v_showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
             return v_table;                          
        }
    }
}
