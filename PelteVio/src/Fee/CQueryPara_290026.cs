/*
 * Describes the columns of the SQL Server view vo_BillSettle_LinkFee and turns chosen columns and
 * filters into queries against it, returning either the whole result or one page. The private
 * constructor registers every column in three parallel tables keyed by column name. The static
 * properties hand out matching CTableColumn descriptors, which callers pass to the Add overloads
 * to store display columns or where-conditions in the object's condition collection. The Query
 * overloads read those entries back through ParaDescription, build the select list and the
 * condition text, append OtherWhere, and run the result on a connection. Callers get an object
 * from Instance, make all their Add calls, then call Query.
 */
namespace PelteVio.Fee
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;

    /// <summary>
    /// Each CTableColumn here takes a column name, a second argument that is either empty or a
    /// Dict-prefixed name, a SQL type name, and a number. In the constructor that number runs from
    /// 1 to 74 in registration order. Every static property repeats exactly the four values of the
    /// constructor entry with the same name.
    /// </summary>
    public class CQueryPara_290026 : CQueryParaBase
    {
        /// <summary>
        /// Each static property builds a new CTableColumn on every get, so two reads never return
        /// the same object. The 29 here is the decimal form of the 0x1d used for BankID in the
        /// constructor.
        /// </summary>
        public static CTableColumn BankID
        {
            get {
                return new CTableColumn("BankID", "DictBank", "Int", 29);
            }
        }

        public static CTableColumn BoatName
        {
            get {
                // 0x33 is 51, the same number the constructor gives BoatName, together with the
                // same empty second argument and VarChar type.
                return new CTableColumn("BoatName", string.Empty, "VarChar", 0x33);
            }
        }

        public static CTableColumn BoatNo
        {
            get {
                return new CTableColumn("BoatNo", string.Empty, "VarChar", 0x36);
            }
        }

        public static CTableColumn CarriageMode
        {
            get {
                return new CTableColumn("CarriageMode", string.Empty, "VarChar", 0x3c);
            }
        }

        public static CTableColumn ChargeType
        {
            get {
                // ChargeType carries DictPaySub and the Int type; 0x42 is 66, matching its
                // constructor entry.
                return new CTableColumn("ChargeType", "DictPaySub", "Int", 0x42);
            }
        }

        public static CTableColumn CompanyID
        {
            get {
                // CompanyID is number 12, registered with DictCompanyEx and the Int type.
                return new CTableColumn("CompanyID", "DictCompanyEx", "Int", 12);
            }
        }

        public static CTableColumn ConsumeCountry
        {
            get {
                return new CTableColumn("ConsumeCountry", "DictCountry", "VarChar", 0x31);
            }
        }

        public static CTableColumn ContractNo
        {
            get {
                return new CTableColumn("ContractNo", string.Empty, "VarChar", 5);
            }
        }

        public static CTableColumn CreateTime
        {
            get {
                // 0x23 is 35; CreateTime is registered as a DateTime column with an empty second
                // argument.
                return new CTableColumn("CreateTime", string.Empty, "DateTime", 0x23);
            }
        }

        public static CTableColumn CreditID
        {
            get {
                return new CTableColumn("CreditID", string.Empty, "Int", 0x21);
            }
        }

        public static CTableColumn CreditNo
        {
            get {
                // 0x19 is 25, the same value CreditNo gets in the constructor.
                return new CTableColumn("CreditNo", string.Empty, "VarChar", 0x19);
            }
        }

        public static CTableColumn CurrOpCode
        {
            get {
                return new CTableColumn("CurrOpCode", "DictUser", "VarChar", 0x10);
            }
        }

        public static CTableColumn CustBoxID
        {
            get {
                return new CTableColumn("CustBoxID", string.Empty, "Int", 0x26);
            }
        }

        public static CTableColumn CustID
        {
            get {
                return new CTableColumn("CustID", string.Empty, "Int", 4);
            }
        }

        public static CTableColumn CustName
        {
            get {
                return new CTableColumn("CustName", string.Empty, "VarChar", 0x2c);
            }
        }

        public static CTableColumn CustNo
        {
            get {
                return new CTableColumn("CustNo", string.Empty, "VarChar", 0x1b);
            }
        }

        public static CTableColumn CustOpCode
        {
            get {
                // CustOpCode and CurrOpCode both name DictUser as their second argument, with
                // numbers 10 and 0x10 (16).
                return new CTableColumn("CustOpCode", "DictUser", "VarChar", 10);
            }
        }

        public static CTableColumn CustOpName
        {
            get {
                return new CTableColumn("CustOpName", string.Empty, "VarChar", 8);
            }
        }

        /// <summary>
        /// Private, so objects are only made through Instance. It fills three structures keyed by
        /// column name. _arraylist keeps the names in registration order, _column_list maps each
        /// name to its Chinese display caption, and _list maps each name to its CTableColumn.
        /// Hashtable.Add throws ArgumentException on a repeated key, so registering one column name
        /// twice fails here. Captions may repeat, as CustOpName and CustOpCode share one.
        /// </summary>
        private CQueryPara_290026()
        {
            // Every Add overload writes into the collection obtained here.
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // The view name is stored in _viewname, but both Query paths spell out
            // vo_BillSettle_LinkFee in their own strings. Renaming the view means changing those
            // strings as well.
            this._viewname = "vo_BillSettle_LinkFee";
            // Each column takes three calls with the same key: list, caption, then descriptor. A
            // new column needs all three, plus a static property with identical values, so that
            // every lookup by name agrees.
            this._arraylist.Add("ID");
            this._column_list.Add("ID", "单证ID");
            this._list.Add("ID", new CTableColumn("ID", string.Empty, "Int", 1));
            this._arraylist.Add("InvoiceNo");
            this._column_list.Add("InvoiceNo", "发票号码");
            this._list.Add("InvoiceNo", new CTableColumn("InvoiceNo", string.Empty, "VarChar", 2));
            this._arraylist.Add("InvoiceDate");
            this._column_list.Add("InvoiceDate", "发票日期");
            this._list.Add("InvoiceDate", new CTableColumn("InvoiceDate", string.Empty, "DateTime", 3));
            this._arraylist.Add("CustID");
            this._column_list.Add("CustID", "客户ID");
            this._list.Add("CustID", new CTableColumn("CustID", string.Empty, "Int", 4));
            this._arraylist.Add("ContractNo");
            this._column_list.Add("ContractNo", "合同编号");
            this._list.Add("ContractNo", new CTableColumn("ContractNo", string.Empty, "VarChar", 5));
            this._arraylist.Add("SettleMode");
            this._column_list.Add("SettleMode", "结汇方式");
            this._list.Add("SettleMode", new CTableColumn("SettleMode", "DictSettleMode", "VarChar", 6));
            this._arraylist.Add("MoneyKind");
            this._column_list.Add("MoneyKind", "币种");
            this._list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 7));
            this._arraylist.Add("CustOpName");
            this._column_list.Add("CustOpName", "业务员");
            this._list.Add("CustOpName", new CTableColumn("CustOpName", string.Empty, "VarChar", 8));
            this._arraylist.Add("OpName");
            this._column_list.Add("OpName", "操作员");
            this._list.Add("OpName", new CTableColumn("OpName", string.Empty, "VarChar", 9));
            this._arraylist.Add("CustOpCode");
            this._column_list.Add("CustOpCode", "业务员");
            this._list.Add("CustOpCode", new CTableColumn("CustOpCode", "DictUser", "VarChar", 10));
            this._arraylist.Add("ShippingDate");
            this._column_list.Add("ShippingDate", "信用证装期");
            this._list.Add("ShippingDate", new CTableColumn("ShippingDate", string.Empty, "DateTime", 11));
            this._arraylist.Add("CompanyID");
            this._column_list.Add("CompanyID", "制单公司");
            this._list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompanyEx", "Int", 12));
            this._arraylist.Add("OpCode");
            this._column_list.Add("OpCode", "操作员");
            this._list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 13));
            this._arraylist.Add("BatchMode");
            this._column_list.Add("BatchMode", "分批装运");
            this._list.Add("BatchMode", new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 14));
            this._arraylist.Add("TransferMode");
            this._column_list.Add("TransferMode", "转船运输");
            this._list.Add("TransferMode", new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 15));
            this._arraylist.Add("CurrOpCode");
            this._column_list.Add("CurrOpCode", "客户业务员");
            // 0x10 is 16; the numbering continues straight on from OpCode's 13, BatchMode's 14 and
            // TransferMode's 15.
            this._list.Add("CurrOpCode", new CTableColumn("CurrOpCode", "DictUser", "VarChar", 0x10));
            this._arraylist.Add("InvoiceMoney");
            this._column_list.Add("InvoiceMoney", "发票金额");
            this._list.Add("InvoiceMoney", new CTableColumn("InvoiceMoney", string.Empty, "Decimal", 0x11));
            this._arraylist.Add("MPropertyID");
            this._column_list.Add("MPropertyID", "结汇产品属性列表");
            this._list.Add("MPropertyID", new CTableColumn("MPropertyID", string.Empty, "VarChar", 0x12));
            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            this._list.Add("Status", new CTableColumn("Status", string.Empty, "Char", 0x13));
            this._arraylist.Add("DeliverDate");
            this._column_list.Add("DeliverDate", "交单期限");
            // DeliverDate is registered as VarChar with number 20, not as DateTime like the other
            // date-named columns.
            this._list.Add("DeliverDate", new CTableColumn("DeliverDate", string.Empty, "VarChar", 20));
            this._arraylist.Add("IsLock");
            this._column_list.Add("IsLock", "锁定");
            this._list.Add("IsLock", new CTableColumn("IsLock", string.Empty, "Char", 0x15));
            this._arraylist.Add("ApproveStatus");
            this._column_list.Add("ApproveStatus", "审批状态");
            this._list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 0x16));
            this._arraylist.Add("LimitDate");
            this._column_list.Add("LimitDate", "信用证有效期");
            this._list.Add("LimitDate", new CTableColumn("LimitDate", string.Empty, "DateTime", 0x17));
            this._arraylist.Add("ExecStatus");
            this._column_list.Add("ExecStatus", "执行状态");
            this._list.Add("ExecStatus", new CTableColumn("ExecStatus", "DictExecStatus", "Char", 0x18));
            this._arraylist.Add("CreditNo");
            this._column_list.Add("CreditNo", "信用证号");
            this._list.Add("CreditNo", new CTableColumn("CreditNo", string.Empty, "VarChar", 0x19));
            this._arraylist.Add("EntryStatus");
            this._column_list.Add("EntryStatus", "入帐状态");
            this._list.Add("EntryStatus", new CTableColumn("EntryStatus", string.Empty, "Char", 0x1a));
            this._arraylist.Add("CustNo");
            this._column_list.Add("CustNo", "客户编号");
            this._list.Add("CustNo", new CTableColumn("CustNo", string.Empty, "VarChar", 0x1b));
            this._arraylist.Add("NowCustOpCode");
            this._column_list.Add("NowCustOpCode", "当前业务员");
            this._list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", string.Empty, "VarChar", 0x1c));
            this._arraylist.Add("BankID");
            this._column_list.Add("BankID", "银行");
            // 0x1d is 29, the value the BankID property writes in decimal.
            this._list.Add("BankID", new CTableColumn("BankID", "DictBank", "Int", 0x1d));
            this._arraylist.Add("LockMan");
            this._column_list.Add("LockMan", "锁定人");
            this._list.Add("LockMan", new CTableColumn("LockMan", "DictUser", "VarChar", 30));
            this._arraylist.Add("EntryDate");
            this._column_list.Add("EntryDate", "入账日期");
            this._list.Add("EntryDate", new CTableColumn("EntryDate", string.Empty, "DateTime", 0x1f));
            this._arraylist.Add("ExchangeRate");
            this._column_list.Add("ExchangeRate", "汇率");
            this._list.Add("ExchangeRate", new CTableColumn("ExchangeRate", string.Empty, "Decimal", 0x20));
            this._arraylist.Add("CreditID");
            this._column_list.Add("CreditID", "信用证ID");
            this._list.Add("CreditID", new CTableColumn("CreditID", string.Empty, "Int", 0x21));
            this._arraylist.Add("HJPackageUnit");
            this._column_list.Add("HJPackageUnit", "合计包装单位");
            this._list.Add("HJPackageUnit", new CTableColumn("HJPackageUnit", string.Empty, "VarChar", 0x22));
            this._arraylist.Add("CreateTime");
            this._column_list.Add("CreateTime", "创建时间");
            this._list.Add("CreateTime", new CTableColumn("CreateTime", string.Empty, "DateTime", 0x23));
            this._arraylist.Add("LockTime");
            this._column_list.Add("LockTime", "锁定时间");
            this._list.Add("LockTime", new CTableColumn("LockTime", string.Empty, "DateTime", 0x24));
            this._arraylist.Add("ApproveLevel");
            this._column_list.Add("ApproveLevel", "审批级别");
            this._list.Add("ApproveLevel", new CTableColumn("ApproveLevel", string.Empty, "Int", 0x25));
            this._arraylist.Add("CustBoxID");
            this._column_list.Add("CustBoxID", "客户箱ID");
            this._list.Add("CustBoxID", new CTableColumn("CustBoxID", string.Empty, "Int", 0x26));
            this._arraylist.Add("EDesc");
            this._column_list.Add("EDesc", "英文总货名");
            this._list.Add("EDesc", new CTableColumn("EDesc", string.Empty, "VarChar", 0x27));
            this._arraylist.Add("SettleDate");
            this._column_list.Add("SettleDate", "预计收汇日期");
            // The decimal 40 continues the sequence after 0x27 (39); hex and decimal literals are
            // mixed, but the values stay consecutive.
            this._list.Add("SettleDate", new CTableColumn("SettleDate", string.Empty, "DateTime", 40));
            this._arraylist.Add("ValidDate");
            this._column_list.Add("ValidDate", "信用证效期");
            this._list.Add("ValidDate", new CTableColumn("ValidDate", string.Empty, "DateTime", 0x29));
            this._arraylist.Add("PriceTerm");
            this._column_list.Add("PriceTerm", "价格术语");
            this._list.Add("PriceTerm", new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 0x2a));
            this._arraylist.Add("ApproveOpCode");
            this._column_list.Add("ApproveOpCode", "审批人");
            this._list.Add("ApproveOpCode", new CTableColumn("ApproveOpCode", "DictUser", "VarChar", 0x2b));
            this._arraylist.Add("CustName");
            this._column_list.Add("CustName", "客户名称");
            this._list.Add("CustName", new CTableColumn("CustName", string.Empty, "VarChar", 0x2c));
            this._arraylist.Add("ApproveFlowID");
            this._column_list.Add("ApproveFlowID", "审批流程ID");
            this._list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", string.Empty, "Int", 0x2d));
            this._arraylist.Add("GetNo");
            this._column_list.Add("GetNo", "提单号");
            this._list.Add("GetNo", new CTableColumn("GetNo", string.Empty, "VarChar", 0x2e));
            this._arraylist.Add("GetDates");
            this._column_list.Add("GetDates", "提单日期");
            this._list.Add("GetDates", new CTableColumn("GetDates", string.Empty, "DateTime", 0x2f));
            this._arraylist.Add("TradeCountry");
            this._column_list.Add("TradeCountry", "贸易国");
            this._list.Add("TradeCountry", new CTableColumn("TradeCountry", "DictCountry", "VarChar", 0x30));
            this._arraylist.Add("ConsumeCountry");
            this._column_list.Add("ConsumeCountry", "消费国");
            this._list.Add("ConsumeCountry", new CTableColumn("ConsumeCountry", "DictCountry", "VarChar", 0x31));
            this._arraylist.Add("EndCountry");
            this._column_list.Add("EndCountry", "运抵国");
            this._list.Add("EndCountry", new CTableColumn("EndCountry", "DictCountry", "VarChar", 50));
            this._arraylist.Add("BoatName");
            this._column_list.Add("BoatName", "船名");
            this._list.Add("BoatName", new CTableColumn("BoatName", string.Empty, "VarChar", 0x33));
            this._arraylist.Add("ETD");
            this._column_list.Add("ETD", "开船日期");
            this._list.Add("ETD", new CTableColumn("ETD", string.Empty, "DateTime", 0x34));
            this._arraylist.Add("ETA");
            this._column_list.Add("ETA", "到达日期");
            this._list.Add("ETA", new CTableColumn("ETA", string.Empty, "DateTime", 0x35));
            this._arraylist.Add("BoatNo");
            this._column_list.Add("BoatNo", "航次");
            this._list.Add("BoatNo", new CTableColumn("BoatNo", string.Empty, "VarChar", 0x36));
            this._arraylist.Add("StartPlace");
            this._column_list.Add("StartPlace", "起运地");
            this._list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 0x37));
            this._arraylist.Add("EndPlace");
            this._column_list.Add("EndPlace", "目的地");
            // EndPlace and TransferPlace reuse DictStartPlace as their second argument, the same
            // one StartPlace uses.
            this._list.Add("EndPlace", new CTableColumn("EndPlace", "DictStartPlace", "VarChar", 0x38));
            this._arraylist.Add("TransferPlace");
            this._column_list.Add("TransferPlace", "转运地");
            this._list.Add("TransferPlace", new CTableColumn("TransferPlace", "DictStartPlace", "VarChar", 0x39));
            this._arraylist.Add("TradeMode");
            this._column_list.Add("TradeMode", "贸易方式");
            this._list.Add("TradeMode", new CTableColumn("TradeMode", string.Empty, "VarChar", 0x3a));
            this._arraylist.Add("TransMode");
            this._column_list.Add("TransMode", "运输方式");
            this._list.Add("TransMode", new CTableColumn("TransMode", string.Empty, "VarChar", 0x3b));
            this._arraylist.Add("CarriageMode");
            this._column_list.Add("CarriageMode", "运费支付");
            this._list.Add("CarriageMode", new CTableColumn("CarriageMode", string.Empty, "VarChar", 0x3c));
            this._arraylist.Add("SupplyPlace");
            this._column_list.Add("SupplyPlace", "货源地");
            this._list.Add("SupplyPlace", new CTableColumn("SupplyPlace", string.Empty, "VarChar", 0x3d));
            this._arraylist.Add("TrayNum");
            this._column_list.Add("TrayNum", "托船数");
            this._list.Add("TrayNum", new CTableColumn("TrayNum", string.Empty, "Int", 0x3e));
            this._arraylist.Add("LadCount");
            this._column_list.Add("LadCount", "正本数");
            this._list.Add("LadCount", new CTableColumn("LadCount", string.Empty, "Int", 0x3f));
            this._arraylist.Add("LadViceCount");
            this._column_list.Add("LadViceCount", "副本数");
            this._list.Add("LadViceCount", new CTableColumn("LadViceCount", string.Empty, "Int", 0x40));
            this._arraylist.Add("ModuleID");
            this._column_list.Add("ModuleID", "模块ID");
            this._list.Add("ModuleID", new CTableColumn("ModuleID", string.Empty, "Int", 0x41));
            this._arraylist.Add("ChargeType");
            this._column_list.Add("ChargeType", "费用类型");
            this._list.Add("ChargeType", new CTableColumn("ChargeType", "DictPaySub", "Int", 0x42));
            this._arraylist.Add("skCustID");
            this._column_list.Add("skCustID", "收款方ID");
            this._list.Add("skCustID", new CTableColumn("skCustID", string.Empty, "Int", 0x43));
            this._arraylist.Add("skCustName");
            this._column_list.Add("skCustName", "收款方");
            this._list.Add("skCustName", new CTableColumn("skCustName", string.Empty, "VarChar", 0x44));
            this._arraylist.Add("fyMoneyKind");
            this._column_list.Add("fyMoneyKind", "费用币种");
            this._list.Add("fyMoneyKind", new CTableColumn("fyMoneyKind", "DictCurrency", "Int", 0x45));
            this._arraylist.Add("fyExchangeRate");
            this._column_list.Add("fyExchangeRate", "费用汇率");
            // 70 is 0x46 and sits between fyMoneyKind (0x45) and fyMoney (0x47).
            this._list.Add("fyExchangeRate", new CTableColumn("fyExchangeRate", string.Empty, "Decimal", 70));
            this._arraylist.Add("fyMoney");
            this._column_list.Add("fyMoney", "本币费用");
            this._list.Add("fyMoney", new CTableColumn("fyMoney", string.Empty, "Decimal", 0x47));
            this._arraylist.Add("fyFMoney");
            this._column_list.Add("fyFMoney", "外币费用");
            this._list.Add("fyFMoney", new CTableColumn("fyFMoney", string.Empty, "Decimal", 0x48));
            this._arraylist.Add("RecordType");
            this._column_list.Add("RecordType", "费用记录类型");
            this._list.Add("RecordType", new CTableColumn("RecordType", string.Empty, "Int", 0x49));
            this._arraylist.Add("AboutFeeID");
            this._column_list.Add("AboutFeeID", "费用ID");
            // AboutFeeID is the last entry; 0x4a is 74, the highest number in the sequence.
            this._list.Add("AboutFeeID", new CTableColumn("AboutFeeID", string.Empty, "Int", 0x4a));
        }

        /// <summary>
        /// Records a filter by wrapping the column, value and comparison in a CQueryWherePara.
        /// Query later reads it back and writes the column name, converted operator and ColumValue
        /// into the condition text without adding quotes. String and date values must therefore
        /// arrive already quoted, for example "'ABC'".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The integer is cast straight to OperationMark; the cast itself accepts any int,
        /// including ones that match no defined member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
        }

        /// <summary>
        /// Adds a display column. Query writes it as "Name as alias", with the alias emitted
        /// unbracketed, so an alias containing spaces or reserved words needs its own brackets.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Adds a display column without an explicit alias; the alias Query emits is whatever
        /// CQueryShowPara.Instance leaves in ShowColumName.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Returns a new object each call, re-running the full column registration of the
        /// constructor.
        /// </summary>
        public static CQueryPara_290026 Instance()
        {
            return new CQueryPara_290026();
        }

        /// <summary>
        /// Opens a connection from CEnvironment's current connection string and delegates to the
        /// overload that takes a connection. The using block disposes the connection after the
        /// returned DataTable has been assigned.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            DataTable table;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                table = this.Query(v_sort, connection);
            }
            return table;
        }

        /// <summary>
        /// Builds one complete statement. For example, show keys InvoiceNo aliased No and ID
        /// aliased Id, plus a filter on ID whose operation converts to "=" with value 5, produce
        /// "select InvoiceNo as No,ID as Id from vo_BillSettle_LinkFee with (nolock)  where ID = 5
        /// " followed by a space and v_sort. The show and where keys come from ParaDescription, in
        /// the order it returns them.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            if (showKeys.Length > 0)
            {
                sb.Append("select ");
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[i]);
                    sb.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                // Drops the comma left after the last alias, e.g. "ID as Id," becomes "ID as Id".
                sb.Remove(sb.Length - 1, 1);
                // The with (nolock) hint makes SQL Server read without waiting for locks, so rows
                // from uncommitted transactions can appear in the result.
                sb.Append(" from vo_BillSettle_LinkFee with (nolock) ");
            }
            else
            {
                // When no display column was added, every column of the view is returned under its
                // own name.
                sb.Append("select * from vo_BillSettle_LinkFee with (nolock) ");
            }
            if (whereKeys.Length > 0)
            {
                whereSql.Append(" where ");
                for (int j = 0; j < whereKeys.Length; j++)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[j]);
                    // Each condition ends in " and ", so the loop never needs to special-case the
                    // first or last entry.
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Removing four characters strips "and " but keeps the space before it, e.g. "
                // where ID = 5 and " becomes " where ID = 5 ".
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            // OtherWhere is free-form condition text. It is joined with " and " when there are
            // conditions from Add, and opens the clause with " where " when there are none.
            if (this.OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    whereSql.Append(" where " + this.OtherWhere);
                }
            }
            // v_sort is appended after one space as raw SQL. Nothing here adds "order by", so
            // v_sort must carry that keyword itself or be empty.
            return CSqlServerDataQueryAcess.Instance().Run(sb.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out  int  o_allrecord_cnt)
        {
            // C# requires an out parameter to be assigned on every path before return; the inner
            // overload sets the real count.
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Returning from inside the using block still disposes the connection once the
                // inner query has produced its table.
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }

        /// <summary>
        /// Unlike the single-statement overload, this one builds only the pieces: the field list,
        /// the bare condition text without "where", and the sort expression. It passes them with
        /// the view name, page size, page index and connection to Run, which reports the total row
        /// count through o_allrecord_cnt by ref.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out  int  o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended as a SQL keyword. For example, v_sort "InvoiceDate" with
            // desc becomes "InvoiceDate desc", and with asc becomes "InvoiceDate asc".
            // OrderDirection.none leaves v_sort untouched, so a caller may put the direction in
            // v_sort itself.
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
            StringBuilder sb = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            if (showKeys.Length > 0)
            {
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[i]);
                    sb.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                // Strips the trailing comma so the field list ends on the last alias.
                sb.Remove(sb.Length - 1, 1);
            }
            else
            {
                // "*" selects every column of the view when no display column was added.
                sb.Append("*");
            }
            if (whereKeys.Length > 0)
            {
                for (int j = 0; j < whereKeys.Length; j++)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[j]);
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Same trailing "and " strip as the single-statement overload, leaving one space
                // at the end.
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // No " where " prefix here, because the condition text is passed to Run on its
                    // own, while the other overload embeds it in a full statement.
                    whereSql.Append(this.OtherWhere);
                }
            }
            // o_allrecord_cnt was reset to 0 above, so it stays 0 unless Run writes to it.
            return CSqlServerDataQueryAcess.Instance().Run("vo_BillSettle_LinkFee", whereSql.ToString(), sb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }

        public static CTableColumn InvoiceDate
        {
            get {
                // InvoiceDate is number 3, a DateTime column with an empty second argument.
                return new CTableColumn("InvoiceDate", string.Empty, "DateTime", 3);
            }
        }

        public static CTableColumn InvoiceMoney
        {
            get {
                return new CTableColumn("InvoiceMoney", string.Empty, "Decimal", 0x11);
            }
        }

        public static CTableColumn InvoiceNo
        {
            get {
                return new CTableColumn("InvoiceNo", string.Empty, "VarChar", 2);
            }
        }

        public static CTableColumn IsLock
        {
            get {
                return new CTableColumn("IsLock", string.Empty, "Char", 0x15);
            }
        }

        public static CTableColumn ID
        {
            get {
                // ID is number 1, the first entry registered and the start of the numbering.
                return new CTableColumn("ID", string.Empty, "Int", 1);
            }
        }

        public static CTableColumn ModuleID
        {
            get {
                return new CTableColumn("ModuleID", string.Empty, "Int", 0x41);
            }
        }

        public static CTableColumn MoneyKind
        {
            get {
                // MoneyKind and fyMoneyKind both carry DictCurrency, with numbers 7 and 0x45 (69).
                return new CTableColumn("MoneyKind", "DictCurrency", "Int", 7);
            }
        }

        public static CTableColumn MPropertyID
        {
            get {
                return new CTableColumn("MPropertyID", string.Empty, "VarChar", 0x12);
            }
        }

        public static CTableColumn NowCustOpCode
        {
            get {
                return new CTableColumn("NowCustOpCode", string.Empty, "VarChar", 0x1c);
            }
        }

        public static CTableColumn OpCode
        {
            get {
                // OpCode carries DictUser, while OpName (number 9) has an empty second argument;
                // both share one caption in the constructor.
                return new CTableColumn("OpCode", "DictUser", "VarChar", 13);
            }
        }

        public static CTableColumn OpName
        {
            get {
                return new CTableColumn("OpName", string.Empty, "VarChar", 9);
            }
        }

        public static CTableColumn PriceTerm
        {
            get {
                return new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 0x2a);
            }
        }

        public static CTableColumn ApproveFlowID
        {
            get {
                // 0x2d is 45; ApproveFlowID is an Int column with an empty second argument.
                return new CTableColumn("ApproveFlowID", string.Empty, "Int", 0x2d);
            }
        }

        public static CTableColumn ApproveLevel
        {
            get {
                return new CTableColumn("ApproveLevel", string.Empty, "Int", 0x25);
            }
        }

        public static CTableColumn ApproveOpCode
        {
            get {
                return new CTableColumn("ApproveOpCode", "DictUser", "VarChar", 0x2b);
            }
        }

        public static CTableColumn ApproveStatus
        {
            get {
                // ApproveStatus is a Char column with DictApproveStatus and number 0x16 (22).
                return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 0x16);
            }
        }

        public static CTableColumn AboutFeeID
        {
            get {
                // 0x4a is 74, matching the last constructor entry.
                return new CTableColumn("AboutFeeID", string.Empty, "Int", 0x4a);
            }
        }

        public static CTableColumn BatchMode
        {
            get {
                return new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 14);
            }
        }

        public static CTableColumn DeliverDate
        {
            get {
                return new CTableColumn("DeliverDate", string.Empty, "VarChar", 20);
            }
        }

        public static CTableColumn EDesc
        {
            get {
                return new CTableColumn("EDesc", string.Empty, "VarChar", 0x27);
            }
        }

        public static CTableColumn EndCountry
        {
            get {
                // EndCountry's 50 is decimal and follows ConsumeCountry's 0x31 (49); TradeCountry,
                // ConsumeCountry and EndCountry all carry DictCountry.
                return new CTableColumn("EndCountry", "DictCountry", "VarChar", 50);
            }
        }

        public static CTableColumn EndPlace
        {
            get {
                return new CTableColumn("EndPlace", "DictStartPlace", "VarChar", 0x38);
            }
        }

        public static CTableColumn ETA
        {
            get {
                return new CTableColumn("ETA", string.Empty, "DateTime", 0x35);
            }
        }

        public static CTableColumn ETD
        {
            get {
                return new CTableColumn("ETD", string.Empty, "DateTime", 0x34);
            }
        }

        public static CTableColumn EntryDate
        {
            get {
                return new CTableColumn("EntryDate", string.Empty, "DateTime", 0x1f);
            }
        }

        public static CTableColumn EntryStatus
        {
            get {
                return new CTableColumn("EntryStatus", string.Empty, "Char", 0x1a);
            }
        }

        public static CTableColumn ExchangeRate
        {
            get {
                return new CTableColumn("ExchangeRate", string.Empty, "Decimal", 0x20);
            }
        }

        public static CTableColumn ExecStatus
        {
            get {
                return new CTableColumn("ExecStatus", "DictExecStatus", "Char", 0x18);
            }
        }

        public static CTableColumn fyExchangeRate
        {
            get {
                // fyExchangeRate's 70 is the decimal form of 0x46; fyMoney (0x47) and fyFMoney
                // (0x48) follow it as Decimal columns.
                return new CTableColumn("fyExchangeRate", string.Empty, "Decimal", 70);
            }
        }

        public static CTableColumn fyFMoney
        {
            get {
                return new CTableColumn("fyFMoney", string.Empty, "Decimal", 0x48);
            }
        }

        public static CTableColumn fyMoney
        {
            get {
                return new CTableColumn("fyMoney", string.Empty, "Decimal", 0x47);
            }
        }

        public static CTableColumn fyMoneyKind
        {
            get {
                return new CTableColumn("fyMoneyKind", "DictCurrency", "Int", 0x45);
            }
        }

        public static CTableColumn GetDates
        {
            get {
                return new CTableColumn("GetDates", string.Empty, "DateTime", 0x2f);
            }
        }

        public static CTableColumn GetNo
        {
            get {
                return new CTableColumn("GetNo", string.Empty, "VarChar", 0x2e);
            }
        }

        public static CTableColumn HJPackageUnit
        {
            get {
                return new CTableColumn("HJPackageUnit", string.Empty, "VarChar", 0x22);
            }
        }

        public static CTableColumn LadCount
        {
            get {
                return new CTableColumn("LadCount", string.Empty, "Int", 0x3f);
            }
        }

        public static CTableColumn LadViceCount
        {
            get {
                return new CTableColumn("LadViceCount", string.Empty, "Int", 0x40);
            }
        }

        public static CTableColumn LimitDate
        {
            get {
                return new CTableColumn("LimitDate", string.Empty, "DateTime", 0x17);
            }
        }

        public static CTableColumn LockMan
        {
            get {
                // LockMan's 30 is decimal and sits between NowCustOpCode (0x1c) and EntryDate
                // (0x1f).
                return new CTableColumn("LockMan", "DictUser", "VarChar", 30);
            }
        }

        public static CTableColumn LockTime
        {
            get {
                return new CTableColumn("LockTime", string.Empty, "DateTime", 0x24);
            }
        }

        public static CTableColumn TrayNum
        {
            get {
                return new CTableColumn("TrayNum", string.Empty, "Int", 0x3e);
            }
        }

        public static CTableColumn TradeCountry
        {
            get {
                return new CTableColumn("TradeCountry", "DictCountry", "VarChar", 0x30);
            }
        }

        public static CTableColumn TradeMode
        {
            get {
                return new CTableColumn("TradeMode", string.Empty, "VarChar", 0x3a);
            }
        }

        public static CTableColumn TransferMode
        {
            get {
                return new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 15);
            }
        }

        public static CTableColumn TransferPlace
        {
            get {
                return new CTableColumn("TransferPlace", "DictStartPlace", "VarChar", 0x39);
            }
        }

        public static CTableColumn TransMode
        {
            get {
                return new CTableColumn("TransMode", string.Empty, "VarChar", 0x3b);
            }
        }

        public static CTableColumn skCustID
        {
            get {
                // skCustID (0x43, 67) and skCustName (0x44, 68) are an Int and a VarChar column
                // with empty second arguments.
                return new CTableColumn("skCustID", string.Empty, "Int", 0x43);
            }
        }

        public static CTableColumn skCustName
        {
            get {
                return new CTableColumn("skCustName", string.Empty, "VarChar", 0x44);
            }
        }

        public static CTableColumn SupplyPlace
        {
            get {
                return new CTableColumn("SupplyPlace", string.Empty, "VarChar", 0x3d);
            }
        }

        public static CTableColumn ValidDate
        {
            get {
                return new CTableColumn("ValidDate", string.Empty, "DateTime", 0x29);
            }
        }

        public static CTableColumn Status
        {
            get {
                // Status, IsLock, EntryStatus, ApproveStatus and ExecStatus are the Char-typed
                // columns; Status is 0x13 (19).
                return new CTableColumn("Status", string.Empty, "Char", 0x13);
            }
        }

        public static CTableColumn ShippingDate
        {
            get {
                return new CTableColumn("ShippingDate", string.Empty, "DateTime", 11);
            }
        }

        public static CTableColumn SettleDate
        {
            get {
                // The decimal 40 matches the value the constructor uses for SettleDate.
                return new CTableColumn("SettleDate", string.Empty, "DateTime", 40);
            }
        }

        public static CTableColumn SettleMode
        {
            get {
                // SettleMode is number 6 and the only column that carries DictSettleMode.
                return new CTableColumn("SettleMode", "DictSettleMode", "VarChar", 6);
            }
        }

        public static CTableColumn StartPlace
        {
            get {
                return new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 0x37);
            }
        }

        public static CTableColumn RecordType
        {
            get {
                // RecordType is 0x49 (73), the Int column registered just before AboutFeeID.
                return new CTableColumn("RecordType", string.Empty, "Int", 0x49);
            }
        }
    }
}
