/*
 * Describes the 74 columns of the vo_BillSettle_LinkFee view and turns the parameters callers
 * collect into SQL Server queries against it. Static properties hand out CTableColumn descriptors.
 * Callers pass these to the Add overloads, which wrap them as where or show entries in
 * _propertycollection. The private constructor, reached through Instance, fills three lookups with
 * the same columns in ordinal order, each with a Chinese display label. The Query overloads read
 * show and where keys through ParaDescription, join a column list, the conditions and the
 * inherited OtherWhere text, and run the query either whole or paged, on a given connection or on
 * one built from the current environment's connection string.
 */
namespace PelteVio.Bill
{
    // 结汇制单费用查询类
    public class CQueryPara_200163 : EvlaRa.DataLib.CQueryParaBase
    {
        /// <summary>
        /// Each static column property builds a new CTableColumn on every read. It passes the
        /// column name, a second argument that is empty for plain columns and a Dict-prefixed name
        /// for some others, the SQL type name and the column's ordinal. The arguments repeat the
        /// matching _list entry in the constructor, so any change to a column's name, type or
        /// ordinal must be made in both places or the two descriptions drift apart.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1);
            }
        }

        public static EvlaRa.DataLib.CTableColumn InvoiceNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("InvoiceNo", "", "VarChar", 2);
            }
        }

        public static EvlaRa.DataLib.CTableColumn InvoiceDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("InvoiceDate", "", "DateTime", 3);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 4);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ContractNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar", 5);
            }
        }

        public static EvlaRa.DataLib.CTableColumn SettleMode
        {
            get
            {
                // SettleMode is the first column whose second argument is filled in, here with
                // DictSettleMode; columns such as ContractNo above leave it as an empty string.
                return new EvlaRa.DataLib.CTableColumn("SettleMode", "DictSettleMode", "VarChar", 6);
            }
        }

        public static EvlaRa.DataLib.CTableColumn MoneyKind
        {
            get
            {
                // MoneyKind is typed Int and carries DictCurrency, the same pairing that
                // fyMoneyKind uses at ordinal 69.
                return new EvlaRa.DataLib.CTableColumn("MoneyKind", "DictCurrency", "Int", 7);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustOpName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar", 8);
            }
        }

        public static EvlaRa.DataLib.CTableColumn OpName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 9);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustOpCode", "DictUser", "VarChar", 10);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ShippingDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ShippingDate", "", "DateTime", 11);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CompanyID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CompanyID", "DictCompanyEx", "Int", 12);
            }
        }

        public static EvlaRa.DataLib.CTableColumn OpCode
        {
            get
            {
                // OpCode shares DictUser with CustOpCode, CurrOpCode, LockMan and ApproveOpCode,
                // while NowCustOpCode at ordinal 28 leaves the second argument empty.
                return new EvlaRa.DataLib.CTableColumn("OpCode", "DictUser", "VarChar", 13);
            }
        }

        public static EvlaRa.DataLib.CTableColumn BatchMode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BatchMode", "DictBatchMode", "VarChar", 14);
            }
        }

        public static EvlaRa.DataLib.CTableColumn TransferMode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TransferMode", "DictTransshipment", "VarChar", 15);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CurrOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CurrOpCode", "DictUser", "VarChar", 16);
            }
        }

        public static EvlaRa.DataLib.CTableColumn InvoiceMoney
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("InvoiceMoney", "", "Decimal", 17);
            }
        }

        public static EvlaRa.DataLib.CTableColumn MPropertyID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("MPropertyID", "", "VarChar", 18);
            }
        }

        public static EvlaRa.DataLib.CTableColumn Status
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 19);
            }
        }

        public static EvlaRa.DataLib.CTableColumn DeliverDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("DeliverDate", "", "VarChar", 20);
            }
        }

        public static EvlaRa.DataLib.CTableColumn IsLock
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("IsLock", "", "Char", 21);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ApproveStatus
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 22);
            }
        }

        public static EvlaRa.DataLib.CTableColumn LimitDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LimitDate", "", "DateTime", 23);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ExecStatus
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ExecStatus", "DictExecStatus", "Char", 24);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CreditNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CreditNo", "", "VarChar", 25);
            }
        }

        public static EvlaRa.DataLib.CTableColumn EntryStatus
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("EntryStatus", "", "Char", 26);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustNo", "", "VarChar", 27);
            }
        }

        public static EvlaRa.DataLib.CTableColumn NowCustOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("NowCustOpCode", "", "VarChar", 28);
            }
        }

        public static EvlaRa.DataLib.CTableColumn BankID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BankID", "DictBank", "Int", 29);
            }
        }

        public static EvlaRa.DataLib.CTableColumn LockMan
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LockMan", "DictUser", "VarChar", 30);
            }
        }

        public static EvlaRa.DataLib.CTableColumn EntryDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("EntryDate", "", "DateTime", 31);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ExchangeRate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ExchangeRate", "", "Decimal", 32);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CreditID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CreditID", "", "Int", 33);
            }
        }

        public static EvlaRa.DataLib.CTableColumn HJPackageUnit
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("HJPackageUnit", "", "VarChar", 34);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CreateTime
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 35);
            }
        }

        public static EvlaRa.DataLib.CTableColumn LockTime
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LockTime", "", "DateTime", 36);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ApproveLevel
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveLevel", "", "Int", 37);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustBoxID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustBoxID", "", "Int", 38);
            }
        }

        public static EvlaRa.DataLib.CTableColumn EDesc
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("EDesc", "", "VarChar", 39);
            }
        }

        public static EvlaRa.DataLib.CTableColumn SettleDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SettleDate", "", "DateTime", 40);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ValidDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ValidDate", "", "DateTime", 41);
            }
        }

        public static EvlaRa.DataLib.CTableColumn PriceTerm
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 42);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ApproveOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveOpCode", "DictUser", "VarChar", 43);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 44);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ApproveFlowID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveFlowID", "", "Int", 45);
            }
        }

        public static EvlaRa.DataLib.CTableColumn GetNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GetNo", "", "VarChar", 46);
            }
        }

        public static EvlaRa.DataLib.CTableColumn GetDates
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GetDates", "", "DateTime", 47);
            }
        }

        public static EvlaRa.DataLib.CTableColumn TradeCountry
        {
            get
            {
                // TradeCountry, ConsumeCountry and EndCountry all name DictCountry, just as
                // StartPlace, EndPlace and TransferPlace further down all name DictStartPlace.
                return new EvlaRa.DataLib.CTableColumn("TradeCountry", "DictCountry", "VarChar", 48);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ConsumeCountry
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ConsumeCountry", "DictCountry", "VarChar", 49);
            }
        }

        public static EvlaRa.DataLib.CTableColumn EndCountry
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("EndCountry", "DictCountry", "VarChar", 50);
            }
        }

        public static EvlaRa.DataLib.CTableColumn BoatName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BoatName", "", "VarChar", 51);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ETD
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ETD", "", "DateTime", 52);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ETA
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ETA", "", "DateTime", 53);
            }
        }

        public static EvlaRa.DataLib.CTableColumn BoatNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BoatNo", "", "VarChar", 54);
            }
        }

        public static EvlaRa.DataLib.CTableColumn StartPlace
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("StartPlace", "DictStartPlace", "VarChar", 55);
            }
        }

        public static EvlaRa.DataLib.CTableColumn EndPlace
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("EndPlace", "DictStartPlace", "VarChar", 56);
            }
        }

        public static EvlaRa.DataLib.CTableColumn TransferPlace
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TransferPlace", "DictStartPlace", "VarChar", 57);
            }
        }

        public static EvlaRa.DataLib.CTableColumn TradeMode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TradeMode", "", "VarChar", 58);
            }
        }

        public static EvlaRa.DataLib.CTableColumn TransMode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TransMode", "", "VarChar", 59);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CarriageMode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CarriageMode", "", "VarChar", 60);
            }
        }

        public static EvlaRa.DataLib.CTableColumn SupplyPlace
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SupplyPlace", "", "VarChar", 61);
            }
        }

        public static EvlaRa.DataLib.CTableColumn TrayNum
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TrayNum", "", "Int", 62);
            }
        }

        public static EvlaRa.DataLib.CTableColumn LadCount
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LadCount", "", "Int", 63);
            }
        }

        public static EvlaRa.DataLib.CTableColumn LadViceCount
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LadViceCount", "", "Int", 64);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ModuleID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ModuleID", "", "Int", 65);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ChargeType
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ChargeType", "DictPaySub", "Int", 66);
            }
        }

        public static EvlaRa.DataLib.CTableColumn skCustID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("skCustID", "", "Int", 67);
            }
        }

        public static EvlaRa.DataLib.CTableColumn skCustName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("skCustName", "", "VarChar", 68);
            }
        }

        public static EvlaRa.DataLib.CTableColumn fyMoneyKind
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("fyMoneyKind", "DictCurrency", "Int", 69);
            }
        }

        public static EvlaRa.DataLib.CTableColumn fyExchangeRate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("fyExchangeRate", "", "Decimal", 70);
            }
        }

        public static EvlaRa.DataLib.CTableColumn fyMoney
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("fyMoney", "", "Decimal", 71);
            }
        }

        public static EvlaRa.DataLib.CTableColumn fyFMoney
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("fyFMoney", "", "Decimal", 72);
            }
        }

        public static EvlaRa.DataLib.CTableColumn RecordType
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("RecordType", "", "Int", 73);
            }
        }

        public static EvlaRa.DataLib.CTableColumn AboutFeeID
        {
            get
            {
                // AboutFeeID ends the sequence at ordinal 74, so a new column would take 75 both
                // here and in the constructor's registration list.
                return new EvlaRa.DataLib.CTableColumn("AboutFeeID", "", "Int", 74);
            }
        }
        /// <summary>
        /// The constructor is private, so instances come from Instance. Each run assigns new
        /// collections, so the lookups are rebuilt from scratch every time. The three collections
        /// are filled in step: _arraylist keeps the column order, _column_list maps a column name
        /// to its display label, and _list maps the same name to its CTableColumn descriptor.
        /// </summary>
        private CQueryPara_200163()
        {
            // _propertycollection is where every Add overload stores its where or show entry. It
            // is obtained from CQueryParaCollection.Instance rather than constructed here.
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // Hashtable and ArrayList are the non-generic collections, so values read from _list
            // or _column_list come back as object and need a cast to CTableColumn or string.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // _viewname records the view name, but the Query methods below write
            // vo_BillSettle_LinkFee out literally. Renaming the view therefore means changing
            // those literals as well.
            _viewname = @"vo_BillSettle_LinkFee";

            // Every column is registered with the same three calls, in ordinal order.
            // Hashtable.Add throws ArgumentException when the key is already present, so a
            // repeated column name stops construction, while ArrayList.Add would have accepted it.
            // Keep column names unique.
            _arraylist.Add("ID");
            _column_list.Add("ID", "单证ID");
            // The descriptor stored here must carry the same arguments as the static ID property.
            // Callers holding either one then describe the column identically.
            _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("InvoiceNo");
            _column_list.Add("InvoiceNo", "发票号码");
            _list.Add("InvoiceNo", new EvlaRa.DataLib.CTableColumn("InvoiceNo", "", "VarChar", 2));
            _arraylist.Add("InvoiceDate");
            _column_list.Add("InvoiceDate", "发票日期");
            _list.Add("InvoiceDate", new EvlaRa.DataLib.CTableColumn("InvoiceDate", "", "DateTime", 3));
            _arraylist.Add("CustID");
            _column_list.Add("CustID", "客户ID");
            _list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 4));
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "合同编号");
            _list.Add("ContractNo", new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar", 5));
            _arraylist.Add("SettleMode");
            _column_list.Add("SettleMode", "结汇方式");
            _list.Add("SettleMode", new EvlaRa.DataLib.CTableColumn("SettleMode", "DictSettleMode", "VarChar", 6));
            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind", "币种");
            _list.Add("MoneyKind", new EvlaRa.DataLib.CTableColumn("MoneyKind", "DictCurrency", "Int", 7));
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "业务员");
            _list.Add("CustOpName", new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar", 8));
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员");
            _list.Add("OpName", new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 9));
            _arraylist.Add("CustOpCode");
            // Labels are values, not keys, so CustOpCode may reuse the label 业务员 already given to
            // CustOpName without any conflict. OpCode likewise repeats the label 操作员 of OpName.
            _column_list.Add("CustOpCode", "业务员");
            _list.Add("CustOpCode", new EvlaRa.DataLib.CTableColumn("CustOpCode", "DictUser", "VarChar", 10));
            _arraylist.Add("ShippingDate");
            _column_list.Add("ShippingDate", "信用证装期");
            _list.Add("ShippingDate", new EvlaRa.DataLib.CTableColumn("ShippingDate", "", "DateTime", 11));
            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID", "制单公司");
            _list.Add("CompanyID", new EvlaRa.DataLib.CTableColumn("CompanyID", "DictCompanyEx", "Int", 12));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "DictUser", "VarChar", 13));
            _arraylist.Add("BatchMode");
            _column_list.Add("BatchMode", "分批装运");
            _list.Add("BatchMode", new EvlaRa.DataLib.CTableColumn("BatchMode", "DictBatchMode", "VarChar", 14));
            _arraylist.Add("TransferMode");
            _column_list.Add("TransferMode", "转船运输");
            _list.Add("TransferMode", new EvlaRa.DataLib.CTableColumn("TransferMode", "DictTransshipment", "VarChar", 15));
            _arraylist.Add("CurrOpCode");
            _column_list.Add("CurrOpCode", "客户业务员");
            _list.Add("CurrOpCode", new EvlaRa.DataLib.CTableColumn("CurrOpCode", "DictUser", "VarChar", 16));
            _arraylist.Add("InvoiceMoney");
            _column_list.Add("InvoiceMoney", "发票金额");
            _list.Add("InvoiceMoney", new EvlaRa.DataLib.CTableColumn("InvoiceMoney", "", "Decimal", 17));
            _arraylist.Add("MPropertyID");
            _column_list.Add("MPropertyID", "结汇产品属性列表");
            _list.Add("MPropertyID", new EvlaRa.DataLib.CTableColumn("MPropertyID", "", "VarChar", 18));
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 19));
            _arraylist.Add("DeliverDate");
            _column_list.Add("DeliverDate", "交单期限");
            _list.Add("DeliverDate", new EvlaRa.DataLib.CTableColumn("DeliverDate", "", "VarChar", 20));
            _arraylist.Add("IsLock");
            _column_list.Add("IsLock", "锁定");
            _list.Add("IsLock", new EvlaRa.DataLib.CTableColumn("IsLock", "", "Char", 21));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus", new EvlaRa.DataLib.CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 22));
            _arraylist.Add("LimitDate");
            _column_list.Add("LimitDate", "信用证有效期");
            _list.Add("LimitDate", new EvlaRa.DataLib.CTableColumn("LimitDate", "", "DateTime", 23));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
            _list.Add("ExecStatus", new EvlaRa.DataLib.CTableColumn("ExecStatus", "DictExecStatus", "Char", 24));
            _arraylist.Add("CreditNo");
            _column_list.Add("CreditNo", "信用证号");
            _list.Add("CreditNo", new EvlaRa.DataLib.CTableColumn("CreditNo", "", "VarChar", 25));
            _arraylist.Add("EntryStatus");
            _column_list.Add("EntryStatus", "入帐状态");
            _list.Add("EntryStatus", new EvlaRa.DataLib.CTableColumn("EntryStatus", "", "Char", 26));
            _arraylist.Add("CustNo");
            _column_list.Add("CustNo", "客户编号");
            _list.Add("CustNo", new EvlaRa.DataLib.CTableColumn("CustNo", "", "VarChar", 27));
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode", "当前业务员");
            _list.Add("NowCustOpCode", new EvlaRa.DataLib.CTableColumn("NowCustOpCode", "", "VarChar", 28));
            _arraylist.Add("BankID");
            _column_list.Add("BankID", "银行");
            _list.Add("BankID", new EvlaRa.DataLib.CTableColumn("BankID", "DictBank", "Int", 29));
            _arraylist.Add("LockMan");
            _column_list.Add("LockMan", "锁定人");
            _list.Add("LockMan", new EvlaRa.DataLib.CTableColumn("LockMan", "DictUser", "VarChar", 30));
            _arraylist.Add("EntryDate");
            _column_list.Add("EntryDate", "入账日期");
            _list.Add("EntryDate", new EvlaRa.DataLib.CTableColumn("EntryDate", "", "DateTime", 31));
            _arraylist.Add("ExchangeRate");
            _column_list.Add("ExchangeRate", "汇率");
            _list.Add("ExchangeRate", new EvlaRa.DataLib.CTableColumn("ExchangeRate", "", "Decimal", 32));
            _arraylist.Add("CreditID");
            _column_list.Add("CreditID", "信用证ID");
            _list.Add("CreditID", new EvlaRa.DataLib.CTableColumn("CreditID", "", "Int", 33));
            _arraylist.Add("HJPackageUnit");
            _column_list.Add("HJPackageUnit", "合计包装单位");
            _list.Add("HJPackageUnit", new EvlaRa.DataLib.CTableColumn("HJPackageUnit", "", "VarChar", 34));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "创建时间");
            _list.Add("CreateTime", new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 35));
            _arraylist.Add("LockTime");
            _column_list.Add("LockTime", "锁定时间");
            _list.Add("LockTime", new EvlaRa.DataLib.CTableColumn("LockTime", "", "DateTime", 36));
            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel", "审批级别");
            _list.Add("ApproveLevel", new EvlaRa.DataLib.CTableColumn("ApproveLevel", "", "Int", 37));
            _arraylist.Add("CustBoxID");
            _column_list.Add("CustBoxID", "客户箱ID");
            _list.Add("CustBoxID", new EvlaRa.DataLib.CTableColumn("CustBoxID", "", "Int", 38));
            _arraylist.Add("EDesc");
            _column_list.Add("EDesc", "英文总货名");
            _list.Add("EDesc", new EvlaRa.DataLib.CTableColumn("EDesc", "", "VarChar", 39));
            _arraylist.Add("SettleDate");
            _column_list.Add("SettleDate", "预计收汇日期");
            _list.Add("SettleDate", new EvlaRa.DataLib.CTableColumn("SettleDate", "", "DateTime", 40));
            _arraylist.Add("ValidDate");
            _column_list.Add("ValidDate", "信用证效期");
            _list.Add("ValidDate", new EvlaRa.DataLib.CTableColumn("ValidDate", "", "DateTime", 41));
            _arraylist.Add("PriceTerm");
            _column_list.Add("PriceTerm", "价格术语");
            _list.Add("PriceTerm", new EvlaRa.DataLib.CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 42));
            _arraylist.Add("ApproveOpCode");
            _column_list.Add("ApproveOpCode", "审批人");
            _list.Add("ApproveOpCode", new EvlaRa.DataLib.CTableColumn("ApproveOpCode", "DictUser", "VarChar", 43));
            _arraylist.Add("CustName");
            _column_list.Add("CustName", "客户名称");
            _list.Add("CustName", new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 44));
            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID", "审批流程ID");
            _list.Add("ApproveFlowID", new EvlaRa.DataLib.CTableColumn("ApproveFlowID", "", "Int", 45));
            _arraylist.Add("GetNo");
            _column_list.Add("GetNo", "提单号");
            _list.Add("GetNo", new EvlaRa.DataLib.CTableColumn("GetNo", "", "VarChar", 46));
            _arraylist.Add("GetDates");
            _column_list.Add("GetDates", "提单日期");
            _list.Add("GetDates", new EvlaRa.DataLib.CTableColumn("GetDates", "", "DateTime", 47));
            _arraylist.Add("TradeCountry");
            _column_list.Add("TradeCountry", "贸易国");
            _list.Add("TradeCountry", new EvlaRa.DataLib.CTableColumn("TradeCountry", "DictCountry", "VarChar", 48));
            _arraylist.Add("ConsumeCountry");
            _column_list.Add("ConsumeCountry", "消费国");
            _list.Add("ConsumeCountry", new EvlaRa.DataLib.CTableColumn("ConsumeCountry", "DictCountry", "VarChar", 49));
            _arraylist.Add("EndCountry");
            _column_list.Add("EndCountry", "运抵国");
            _list.Add("EndCountry", new EvlaRa.DataLib.CTableColumn("EndCountry", "DictCountry", "VarChar", 50));
            _arraylist.Add("BoatName");
            _column_list.Add("BoatName", "船名");
            _list.Add("BoatName", new EvlaRa.DataLib.CTableColumn("BoatName", "", "VarChar", 51));
            _arraylist.Add("ETD");
            _column_list.Add("ETD", "开船日期");
            _list.Add("ETD", new EvlaRa.DataLib.CTableColumn("ETD", "", "DateTime", 52));
            _arraylist.Add("ETA");
            _column_list.Add("ETA", "到达日期");
            _list.Add("ETA", new EvlaRa.DataLib.CTableColumn("ETA", "", "DateTime", 53));
            _arraylist.Add("BoatNo");
            _column_list.Add("BoatNo", "航次");
            _list.Add("BoatNo", new EvlaRa.DataLib.CTableColumn("BoatNo", "", "VarChar", 54));
            _arraylist.Add("StartPlace");
            _column_list.Add("StartPlace", "起运地");
            _list.Add("StartPlace", new EvlaRa.DataLib.CTableColumn("StartPlace", "DictStartPlace", "VarChar", 55));
            _arraylist.Add("EndPlace");
            _column_list.Add("EndPlace", "目的地");
            _list.Add("EndPlace", new EvlaRa.DataLib.CTableColumn("EndPlace", "DictStartPlace", "VarChar", 56));
            _arraylist.Add("TransferPlace");
            _column_list.Add("TransferPlace", "转运地");
            _list.Add("TransferPlace", new EvlaRa.DataLib.CTableColumn("TransferPlace", "DictStartPlace", "VarChar", 57));
            _arraylist.Add("TradeMode");
            _column_list.Add("TradeMode", "贸易方式");
            _list.Add("TradeMode", new EvlaRa.DataLib.CTableColumn("TradeMode", "", "VarChar", 58));
            _arraylist.Add("TransMode");
            _column_list.Add("TransMode", "运输方式");
            _list.Add("TransMode", new EvlaRa.DataLib.CTableColumn("TransMode", "", "VarChar", 59));
            _arraylist.Add("CarriageMode");
            _column_list.Add("CarriageMode", "运费支付");
            _list.Add("CarriageMode", new EvlaRa.DataLib.CTableColumn("CarriageMode", "", "VarChar", 60));
            _arraylist.Add("SupplyPlace");
            _column_list.Add("SupplyPlace", "货源地");
            _list.Add("SupplyPlace", new EvlaRa.DataLib.CTableColumn("SupplyPlace", "", "VarChar", 61));
            _arraylist.Add("TrayNum");
            _column_list.Add("TrayNum", "托船数");
            _list.Add("TrayNum", new EvlaRa.DataLib.CTableColumn("TrayNum", "", "Int", 62));
            _arraylist.Add("LadCount");
            _column_list.Add("LadCount", "正本数");
            _list.Add("LadCount", new EvlaRa.DataLib.CTableColumn("LadCount", "", "Int", 63));
            _arraylist.Add("LadViceCount");
            _column_list.Add("LadViceCount", "副本数");
            _list.Add("LadViceCount", new EvlaRa.DataLib.CTableColumn("LadViceCount", "", "Int", 64));
            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID", "模块ID");
            _list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID", "", "Int", 65));
            _arraylist.Add("ChargeType");
            _column_list.Add("ChargeType", "费用类型");
            _list.Add("ChargeType", new EvlaRa.DataLib.CTableColumn("ChargeType", "DictPaySub", "Int", 66));
            _arraylist.Add("skCustID");
            _column_list.Add("skCustID", "收款方ID");
            _list.Add("skCustID", new EvlaRa.DataLib.CTableColumn("skCustID", "", "Int", 67));
            _arraylist.Add("skCustName");
            _column_list.Add("skCustName", "收款方");
            _list.Add("skCustName", new EvlaRa.DataLib.CTableColumn("skCustName", "", "VarChar", 68));
            _arraylist.Add("fyMoneyKind");
            _column_list.Add("fyMoneyKind", "费用币种");
            _list.Add("fyMoneyKind", new EvlaRa.DataLib.CTableColumn("fyMoneyKind", "DictCurrency", "Int", 69));
            _arraylist.Add("fyExchangeRate");
            _column_list.Add("fyExchangeRate", "费用汇率");
            _list.Add("fyExchangeRate", new EvlaRa.DataLib.CTableColumn("fyExchangeRate", "", "Decimal", 70));
            _arraylist.Add("fyMoney");
            _column_list.Add("fyMoney", "本币费用");
            _list.Add("fyMoney", new EvlaRa.DataLib.CTableColumn("fyMoney", "", "Decimal", 71));
            _arraylist.Add("fyFMoney");
            _column_list.Add("fyFMoney", "外币费用");
            _list.Add("fyFMoney", new EvlaRa.DataLib.CTableColumn("fyFMoney", "", "Decimal", 72));
            _arraylist.Add("RecordType");
            _column_list.Add("RecordType", "费用记录类型");
            _list.Add("RecordType", new EvlaRa.DataLib.CTableColumn("RecordType", "", "Int", 73));
            _arraylist.Add("AboutFeeID");
            _column_list.Add("AboutFeeID", "费用ID");
            // The registration list ends at ordinal 74, matching the last static property.
            // _arraylist then holds 74 names and each Hashtable 74 entries.
            _list.Add("AboutFeeID", new EvlaRa.DataLib.CTableColumn("AboutFeeID", "", "Int", 74));
        } 

        /// <summary>
        /// Each call returns a newly constructed object; nothing is cached here, so each call
        /// registers all 74 columns again.
        /// </summary>
        public static CQueryPara_200163 Instance()
        {
            return new CQueryPara_200163();
        }

// 基类方法
		/// <summary>
		///   增加查询参数（例如：this.Add(_CQueryPara_100016.ID, "100015256", OperationMark.equal);）
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			// Wraps the column, the value string and the operator in a CQueryWherePara and stores
			// it in _propertycollection. The Query methods later read where entries through
			// ParaDescription.WhereKeys and GetWherePara.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		/// <summary>
		///   增加查询参数（例如：this.Add(_CQueryPara_100016.ID, "100015256", OperationMark.equal);）
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// This is the integer form of the overload above. The int is cast straight to
			// OperationMark, and a C# enum cast accepts any int, so a number with no matching
			// member is not rejected at this point.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
		}
		/// <summary>
		/// 增加查询参数（例如：this.Add(_CQueryPara_100016.GroupName, "GroupName");）
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			// Adds a show entry that carries a column and an alias. For each show entry, Query
			// writes ColumName.Name, then "as", then ShowColumName.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		/// <summary>
		/// 增加查询参数（例如：this.Add(_CQueryPara_100016.GroupName);）
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			// Adds a show entry without an explicit alias. CQueryShowPara.Instance decides what
			// ShowColumName then holds, and Query still emits the "Name as ShowColumName" form.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// 执行查询并返回结果表
		/// </summary>
		/// <param name="v_sort">need sort，like "order by DictReportID asc"</param>
		public override System.Data.DataTable Query(string v_sort)
		{
			// Builds a SqlConnection from the current environment's connection string and hands it
			// to the overload below. The using block disposes it when that call returns or throws,
			// and the returned DataTable is an in-memory object that stays usable afterwards.
			using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort, connection);
			}
		}
		/// <summary>
		/// 执行查询并返回结果表
		/// </summary>
		/// <param name="v_sort">need sort，like "order by DictReportID asc"</param>
		public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			// The select-and-from part and the where part are built separately and only joined at
			// the end. That way the where part can stay empty when neither generated conditions
			// nor OtherWhere exist.
			System.Text.StringBuilder sqlShow = new System.Text.StringBuilder();
			System.Text.StringBuilder sqlWhere = new System.Text.StringBuilder();

			// ShowKeys chooses between an explicit column list and select *. WhereKeys decides
			// whether generated conditions are produced at all.
			string[] showKeys = ParaDescription.ShowKeys;
			string[] whereKeys = ParaDescription.WhereKeys;

			//show,文字列
			if (showKeys.Length > 0)
			{
				sqlShow.Append("select ");
				for (int i = 0; i < showKeys.Length; i++)
				{
					EvlaRa.DataLib.CQueryShowPara showColumn = ParaDescription.GetShowPara(showKeys[i]);
					// Each show entry adds "Name as Alias," to the list. The alias is written
					// without brackets or quotes, so it has to be a valid bare SQL Server
					// identifier.
					sqlShow.Append(showColumn.ColumName.Name + " as " + showColumn.ShowColumName + ",");
				}
				// Drops the trailing comma. This branch runs only after at least one entry was
				// appended, so the last character is always that comma.
				sqlShow.Remove(sqlShow.Length - 1, 1);
				// The with (nolock) hint tells SQL Server to read the view without taking shared
				// locks. Results can therefore include rows from transactions that have not
				// committed.
				sqlShow.Append(" from " + "vo_BillSettle_LinkFee with (nolock) ");
			}
			else
			{
				// When there are no show entries, every view column is returned under its own
				// name.
				sqlShow.Append("select * from " + "vo_BillSettle_LinkFee with (nolock) ");
			}
			//where
			if (whereKeys.Length > 0)
			{
				// Generated conditions are joined with and, so every where entry must hold for a
				// row to be returned. Any OR logic can only come through OtherWhere.
				sqlWhere.Append(" where ");
				for (int i = 0; i < whereKeys.Length; i++)
				{
					EvlaRa.DataLib.CQueryWherePara whereColumn = ParaDescription.GetWherePara(whereKeys[i]);
					// Each entry becomes "Name op Value and ", where op is whatever
					// ConvertClass.ConvertOperationMark returns. ColumValue is concatenated
					// exactly as it is held, so a text or date value must already carry its SQL
					// quotes, such as 'INV001' with the quotes, while a numeric ID like 100015256
					// can go bare.
					sqlWhere.Append(whereColumn.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(whereColumn.Operation) + " " + whereColumn.ColumValue + " and ");
				}
				// The joiner " and " is five characters long, but only four are removed. For
				// example, "ID op 5 and " becomes "ID op 5 ", which leaves a trailing space that
				// SQL ignores.
				sqlWhere.Remove(sqlWhere.Length - 4, 4);
			}
			//自定义where
			if ("" != OtherWhere.Trim())
			{
				// OtherWhere is free SQL text inherited from the base class, and a blank or
				// whitespace-only value adds nothing. Otherwise it is joined with and after the
				// generated conditions, or it opens the where clause itself.
				if (sqlWhere.Length > 0)
				{
					// OtherWhere is appended without parentheses. Wrap any OR inside it, because
					// AND binds tighter than OR: "ID op 5 and A = 1 or B = 2" is read as "(ID op 5
					// and A = 1) or B = 2".
					sqlWhere.Append(" and " + OtherWhere);
				}
				else
				{
					sqlWhere.Append(" where " + OtherWhere);
				}
			}
			// The final text is the select part, the where part, a space, then v_sort, so v_sort
			// must be a complete clause such as "order by ID" or be empty. For example, one show
			// entry InvoiceNo aliased Inv, one where entry on ID with value 5, and sort "order by
			// ID" give "select InvoiceNo as Inv from vo_BillSettle_LinkFee with (nolock)  where ID
			// op 5  order by ID".
			System.Data.DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sqlShow.ToString() + sqlWhere.ToString() + " " + v_sort, v_connection);
			return dt;
		}

		/// <summary>
		/// 分页执行查询并返回结果表
		/// </summary>
		/// <param name="v_sort">need sort，like "order by DictReportID asc"</param>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// Starts the total count at zero. The inner overload assigns it again through its own
			// out parameter.
			o_allrecord_cnt = 0;
			using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				// Uses the same connection handling as the non-paged overload: the connection is
				// built from the environment's connection string and disposed once the call
				// returns or throws.
				return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
			}
		}
		/// <summary>
		/// 分页执行查询并返回结果表
		/// </summary>
		/// <param name="v_sort">need sort，like "order by DictReportID asc"</param>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			// The count is reset here and then passed by ref to Run, which is the only place in
			// this method that can change it. If Run leaves it untouched, the caller sees 0.
			o_allrecord_cnt = 0;
			// v_sort is handed to Run as its own argument and is not appended to SQL text here.
			// Any direction other than none adds a suffix: "CreateTime" with desc becomes
			// "CreateTime desc", while none leaves v_sort exactly as given.
			if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
			{
				if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					// Any direction that is neither none nor desc is treated as ascending.
					v_sort += " asc";
				}
            }

            // Unlike the non-paged form, these builders hold only fragments. The column list has
            // no select or from, and the condition text has no where keyword, because Run receives
            // the view name, conditions, columns and sort as separate arguments.
            System.Text.StringBuilder sqlShow = new System.Text.StringBuilder();
			System.Text.StringBuilder sqlWhere = new System.Text.StringBuilder();

			string[] showKeys = ParaDescription.ShowKeys;
			string[] whereKeys = ParaDescription.WhereKeys;

			//show,文字列
			if (showKeys.Length > 0)
			{
				for (int i = 0; i < showKeys.Length; i++)
				{
					EvlaRa.DataLib.CQueryShowPara showColumn = ParaDescription.GetShowPara(showKeys[i]);
					sqlShow.Append(showColumn.ColumName.Name + " as " + showColumn.ShowColumName + ",");
				}
				// As in the non-paged overload, this runs only after at least one entry was
				// appended, so the removed character is always the trailing comma.
				sqlShow.Remove(sqlShow.Length - 1, 1);
			}
			else
			{
				// "*" stands for all view columns when there are no show entries, in place of the
				// "select *" text the non-paged overload builds.
				sqlShow.Append("*");
			}
			//where
			if (whereKeys.Length > 0)
			{
				for (int i = 0; i < whereKeys.Length; i++)
				{
					EvlaRa.DataLib.CQueryWherePara whereColumn = ParaDescription.GetWherePara(whereKeys[i]);
					// Uses the same "Name op Value and " form as the non-paged overload, with
					// ColumValue concatenated exactly as held, so quoting remains the caller's
					// job.
					sqlWhere.Append(whereColumn.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(whereColumn.Operation) + " " + whereColumn.ColumValue + " and ");
				}
				// Removes the last four characters, so "ID op 5 and " becomes "ID op 5 ".
				sqlWhere.Remove(sqlWhere.Length - 4, 4);
			}
			//自定义where
			if ("" != OtherWhere.Trim())
			{
				// OtherWhere is appended without parentheses here too. An OR inside it needs its
				// own parentheses to stay within the generated conditions.
				if (sqlWhere.Length > 0)
				{
					sqlWhere.Append(" and " + OtherWhere);
				}
				else
				{
					// With no generated conditions, OtherWhere becomes the whole condition text
					// with no leading where. This keeps the fragment form that sqlWhere has
					// throughout this overload.
					sqlWhere.Append(OtherWhere);
				}
			}
			// Run receives the view name, the condition fragment (which may be empty), the column
			// list, the direction-extended sort, the page size, the page index and the connection.
			// It fills o_allrecord_cnt through ref. How page numbers are counted and how the total
			// is computed are decided inside Run.
			System.Data.DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_BillSettle_LinkFee", sqlWhere.ToString(), sqlShow.ToString(), v_sort, v_pagesize,v_pageindex, v_connection, ref o_allrecord_cnt);
			return dt;
		}
    }
}
