/*
 * Describes the columns of the vo_BillSettle view and turns collected show and filter parameters
 * into SQL queries against that view. Static properties hand out a fresh CTableColumn per column,
 * and the private constructor, reached only through Instance, registers the same 60 columns with
 * display captions in three inherited collections. Callers record shown columns and where
 * conditions through the Add overloads, then call one of four Query overloads. The overloads
 * without a connection create one from the current environment string, dispose it afterwards, and
 * delegate to the overloads that take one. The unpaged path writes one complete select statement,
 * while the paged path hands the column list, condition, sort and page values separately to the
 * query helper.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Bill
{
    /// <summary>
    /// Derives from CQueryParaBase; it fills the inherited fields _list, _column_list, _arraylist,
    /// _viewname and _propertycollection, and reads the inherited ParaDescription and OtherWhere
    /// when building SQL.
    /// </summary>
    public class CQueryPara_200139 : CQueryParaBase
    {
        #region 表属性定义

        #region ID
        /// <summary>
        /// Every get constructs a new CTableColumn, so two reads of ID give two separate objects
        /// built from equal arguments. The arguments are the column name, an empty second string,
        /// the type name Int and the number 1, the same values the constructor uses for the ID
        /// entry in _list.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }
        #endregion


        #region InvoiceNo
        public static CTableColumn InvoiceNo
        {
            get
            {
                return new CTableColumn("InvoiceNo", "", "VarChar", 2);
            }
        }
        #endregion


        #region InvoiceDate
        public static CTableColumn InvoiceDate
        {
            get
            {
                return new CTableColumn("InvoiceDate", "", "DateTime", 3);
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


        #region ContractNo
        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo", "", "VarChar", 5);
            }
        }
        #endregion


        #region SettleMode
        public static CTableColumn SettleMode
        {
            get
            {
                // SettleMode passes a Dict-prefixed second argument, DictSettleMode; 20 other
                // columns here also pass a Dict name, and the remaining 39 pass an empty string.
                return new CTableColumn("SettleMode", "DictSettleMode", "VarChar", 6);
            }
        }
        #endregion


        #region MoneyKind
        public static CTableColumn MoneyKind
        {
            get
            {
                // MoneyKind pairs a Dict name with the Int type, unlike SettleMode's VarChar;
                // CompanyID and BankID are the other columns that combine Int with a Dict name.
                return new CTableColumn("MoneyKind", "DictCurrency", "Int", 7);
            }
        }
        #endregion


        #region ShippingDate
        public static CTableColumn ShippingDate
        {
            get
            {
                return new CTableColumn("ShippingDate", "", "DateTime", 8);
            }
        }
        #endregion


        #region BatchMode
        public static CTableColumn BatchMode
        {
            get
            {
                return new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 9);
            }
        }
        #endregion


        #region TransferMode
        public static CTableColumn TransferMode
        {
            get
            {
                return new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 10);
            }
        }
        #endregion


        #region DeliverDate
        public static CTableColumn DeliverDate
        {
            get
            {
                return new CTableColumn("DeliverDate", "", "VarChar", 11);
            }
        }
        #endregion


        #region CustOpName
        public static CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName", "", "VarChar", 12);
            }
        }
        #endregion


        #region OpName
        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 13);
            }
        }
        #endregion


        #region CustOpCode
        public static CTableColumn CustOpCode
        {
            get
            {
                // DictUser is the second argument of five columns: CustOpCode, OpCode, CurrOpCode,
                // LockMan and ApproveOpCode. NowCustOpCode passes an empty string instead.
                return new CTableColumn("CustOpCode", "DictUser", "VarChar", 14);
            }
        }
        #endregion


        #region CompanyID
        public static CTableColumn CompanyID
        {
            get
            {
                return new CTableColumn("CompanyID", "DictCompanyEx", "Int", 15);
            }
        }
        #endregion


        #region OpCode
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "DictUser", "VarChar", 16);
            }
        }
        #endregion


        #region CurrOpCode
        public static CTableColumn CurrOpCode
        {
            get
            {
                return new CTableColumn("CurrOpCode", "DictUser", "VarChar", 17);
            }
        }
        #endregion


        #region InvoiceMoney
        public static CTableColumn InvoiceMoney
        {
            get
            {
                // InvoiceMoney is the only column in this set typed Decimal.
                return new CTableColumn("InvoiceMoney", "", "Decimal", 18);
            }
        }
        #endregion


        #region MPropertyID
        public static CTableColumn MPropertyID
        {
            get
            {
                return new CTableColumn("MPropertyID", "", "VarChar", 19);
            }
        }
        #endregion


        #region Status
        public static CTableColumn Status
        {
            get
            {
                // Status, IsLock, ApproveStatus, ExecStatus and EntryStatus are the only
                // Char-typed columns, numbered 20 through 24.
                return new CTableColumn("Status", "", "Char", 20);
            }
        }
        #endregion


        #region IsLock
        public static CTableColumn IsLock
        {
            get
            {
                return new CTableColumn("IsLock", "", "Char", 21);
            }
        }
        #endregion


        #region ApproveStatus
        public static CTableColumn ApproveStatus
        {
            get
            {
                return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 22);
            }
        }
        #endregion


        #region ExecStatus
        public static CTableColumn ExecStatus
        {
            get
            {
                return new CTableColumn("ExecStatus", "", "Char", 23);
            }
        }
        #endregion


        #region EntryStatus
        public static CTableColumn EntryStatus
        {
            get
            {
                return new CTableColumn("EntryStatus", "", "Char", 24);
            }
        }
        #endregion


        #region LockMan
        public static CTableColumn LockMan
        {
            get
            {
                return new CTableColumn("LockMan", "DictUser", "VarChar", 25);
            }
        }
        #endregion


        #region BankID
        public static CTableColumn BankID
        {
            get
            {
                return new CTableColumn("BankID", "DictBank", "Int", 26);
            }
        }
        #endregion


        #region CreditID
        public static CTableColumn CreditID
        {
            get
            {
                return new CTableColumn("CreditID", "", "Int", 27);
            }
        }
        #endregion


        #region EntryDate
        public static CTableColumn EntryDate
        {
            get
            {
                return new CTableColumn("EntryDate", "", "DateTime", 28);
            }
        }
        #endregion


        #region LockTime
        public static CTableColumn LockTime
        {
            get
            {
                return new CTableColumn("LockTime", "", "DateTime", 29);
            }
        }
        #endregion


        #region CreateTime
        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime", "", "DateTime", 30);
            }
        }
        #endregion


        #region CustBoxID
        public static CTableColumn CustBoxID
        {
            get
            {
                return new CTableColumn("CustBoxID", "", "Int", 31);
            }
        }
        #endregion


        #region ApproveLevel
        public static CTableColumn ApproveLevel
        {
            get
            {
                return new CTableColumn("ApproveLevel", "", "Int", 32);
            }
        }
        #endregion


        #region SettleDate
        public static CTableColumn SettleDate
        {
            get
            {
                return new CTableColumn("SettleDate", "", "DateTime", 33);
            }
        }
        #endregion


        #region ApproveOpCode
        public static CTableColumn ApproveOpCode
        {
            get
            {
                return new CTableColumn("ApproveOpCode", "DictUser", "VarChar", 34);
            }
        }
        #endregion


        #region PriceTerm
        public static CTableColumn PriceTerm
        {
            get
            {
                return new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 35);
            }
        }
        #endregion


        #region CustName
        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName", "", "VarChar", 36);
            }
        }
        #endregion


        #region ApproveFlowID
        public static CTableColumn ApproveFlowID
        {
            get
            {
                return new CTableColumn("ApproveFlowID", "", "Int", 37);
            }
        }
        #endregion


        #region CreditNo
        public static CTableColumn CreditNo
        {
            get
            {
                return new CTableColumn("CreditNo", "", "VarChar", 38);
            }
        }
        #endregion


        #region LimitDate
        public static CTableColumn LimitDate
        {
            get
            {
                return new CTableColumn("LimitDate", "", "DateTime", 39);
            }
        }
        #endregion


        #region ShipID
        public static CTableColumn ShipID
        {
            get
            {
                return new CTableColumn("ShipID", "", "Int", 40);
            }
        }
        #endregion


        #region GetNo
        public static CTableColumn GetNo
        {
            get
            {
                return new CTableColumn("GetNo", "", "VarChar", 41);
            }
        }
        #endregion


        #region GetDates
        public static CTableColumn GetDates
        {
            get
            {
                return new CTableColumn("GetDates", "", "DateTime", 42);
            }
        }
        #endregion


        #region TradeCountry
        public static CTableColumn TradeCountry
        {
            get
            {
                // TradeCountry, ConsumeCountry and EndCountry all pass DictCountry as their second
                // argument.
                return new CTableColumn("TradeCountry", "DictCountry", "VarChar", 43);
            }
        }
        #endregion


        #region ConsumeCountry
        public static CTableColumn ConsumeCountry
        {
            get
            {
                return new CTableColumn("ConsumeCountry", "DictCountry", "VarChar", 44);
            }
        }
        #endregion


        #region EndCountry
        public static CTableColumn EndCountry
        {
            get
            {
                return new CTableColumn("EndCountry", "DictCountry", "VarChar", 45);
            }
        }
        #endregion


        #region BoatName
        public static CTableColumn BoatName
        {
            get
            {
                return new CTableColumn("BoatName", "", "VarChar", 46);
            }
        }
        #endregion


        #region ETD
        public static CTableColumn ETD
        {
            get
            {
                return new CTableColumn("ETD", "", "DateTime", 47);
            }
        }
        #endregion


        #region ETA
        public static CTableColumn ETA
        {
            get
            {
                return new CTableColumn("ETA", "", "DateTime", 48);
            }
        }
        #endregion


        #region BoatNo
        public static CTableColumn BoatNo
        {
            get
            {
                return new CTableColumn("BoatNo", "", "VarChar", 49);
            }
        }
        #endregion


        #region StartPlace
        public static CTableColumn StartPlace
        {
            get
            {
                return new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 50);
            }
        }
        #endregion


        #region EndPlace
        public static CTableColumn EndPlace
        {
            get
            {
                return new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 51);
            }
        }
        #endregion


        #region TransferPlace
        public static CTableColumn TransferPlace
        {
            get
            {
                // TransferPlace passes DictEndPlace, the same second argument as EndPlace.
                return new CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 52);
            }
        }
        #endregion


        #region TradeMode
        public static CTableColumn TradeMode
        {
            get
            {
                return new CTableColumn("TradeMode", "DictTradeMode", "VarChar", 53);
            }
        }
        #endregion


        #region TransMode
        public static CTableColumn TransMode
        {
            get
            {
                return new CTableColumn("TransMode", "DictTransMode", "VarChar", 54);
            }
        }
        #endregion


        #region CarriageMode
        public static CTableColumn CarriageMode
        {
            get
            {
                return new CTableColumn("CarriageMode", "", "VarChar", 55);
            }
        }
        #endregion


        #region SupplyPlace
        public static CTableColumn SupplyPlace
        {
            get
            {
                return new CTableColumn("SupplyPlace", "", "VarChar", 56);
            }
        }
        #endregion


        #region ContnerAndSealNo
        public static CTableColumn ContnerAndSealNo
        {
            get
            {
                return new CTableColumn("ContnerAndSealNo", "", "VarChar", 57);
            }
        }
        #endregion


        #region TrayNum
        public static CTableColumn TrayNum
        {
            get
            {
                return new CTableColumn("TrayNum", "", "Int", 58);
            }
        }
        #endregion


        #region NowCustOpCode
        public static CTableColumn NowCustOpCode
        {
            get
            {
                return new CTableColumn("NowCustOpCode", "", "VarChar", 59);
            }
        }
        #endregion


        #region HJPackageUnit
        public static CTableColumn HJPackageUnit
        {
            get
            {
                // HJPackageUnit takes number 60, closing a sequence that runs from 1 in
                // declaration order without gaps; the constructor registers the columns in that
                // same order.
                return new CTableColumn("HJPackageUnit", "", "VarChar", 60);
            }
        }
        #endregion


        #endregion


        #region 其他定义
        /// <summary>
        /// Private, so instances come only from Instance. It fills the inherited collections before
        /// any Add or Query call on the new object can use them.
        /// </summary>
        private CQueryPara_200139()
        {
            // _propertycollection is where every Add overload below stores the parameter it
            // creates.
            _propertycollection = CQueryParaCollection.Instance();
            // _arraylist keeps the column names in registration order, _column_list maps each name
            // to its display caption, and _list maps each name to a CTableColumn built with the
            // same arguments as the matching static property.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // The view name is also written literally into the unpaged SQL and passed literally to
            // the paged helper, so those places and this field all have to name the same view.
            _viewname = "vo_BillSettle";

            // Each column takes three steps: append its name to _arraylist, add its caption to
            // _column_list, add its CTableColumn to _list. Hashtable.Add throws ArgumentException
            // on a repeated key, so each name can be registered only once.
            _arraylist.Add("ID");
            _column_list.Add("ID", "单证ID"); _list.Add("ID", new CTableColumn("ID", "", "Int", 1));

            _arraylist.Add("InvoiceNo");
            _column_list.Add("InvoiceNo", "发票号码"); _list.Add("InvoiceNo", new CTableColumn("InvoiceNo", "", "VarChar", 2));

            _arraylist.Add("InvoiceDate");
            _column_list.Add("InvoiceDate", "发票日期"); _list.Add("InvoiceDate", new CTableColumn("InvoiceDate", "", "DateTime", 3));

            _arraylist.Add("CustID");
            _column_list.Add("CustID", "客户编号"); _list.Add("CustID", new CTableColumn("CustID", "", "Int", 4));

            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "合同编号"); _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 5));

            _arraylist.Add("SettleMode");
            _column_list.Add("SettleMode", "结汇方式"); _list.Add("SettleMode", new CTableColumn("SettleMode", "DictSettleMode", "VarChar", 6));

            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind", "币种"); _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 7));

            _arraylist.Add("ShippingDate");
            _column_list.Add("ShippingDate", "信用证装期"); _list.Add("ShippingDate", new CTableColumn("ShippingDate", "", "DateTime", 8));

            _arraylist.Add("BatchMode");
            _column_list.Add("BatchMode", "分批装运"); _list.Add("BatchMode", new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 9));

            _arraylist.Add("TransferMode");
            _column_list.Add("TransferMode", "转船运输"); _list.Add("TransferMode", new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 10));

            _arraylist.Add("DeliverDate");
            _column_list.Add("DeliverDate", "交单期限"); _list.Add("DeliverDate", new CTableColumn("DeliverDate", "", "VarChar", 11));

            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "业务员"); _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 12));

            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员"); _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 13));

            _arraylist.Add("CustOpCode");
            // Captions are not unique: CustOpCode has the same caption as CustOpName, and OpCode
            // the same as OpName, so a caption alone does not identify a column.
            _column_list.Add("CustOpCode", "业务员"); _list.Add("CustOpCode", new CTableColumn("CustOpCode", "DictUser", "VarChar", 14));

            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID", "制单公司"); _list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompanyEx", "Int", 15));

            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员"); _list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 16));

            _arraylist.Add("CurrOpCode");
            _column_list.Add("CurrOpCode", "客户业务员"); _list.Add("CurrOpCode", new CTableColumn("CurrOpCode", "DictUser", "VarChar", 17));

            _arraylist.Add("InvoiceMoney");
            _column_list.Add("InvoiceMoney", "发票金额"); _list.Add("InvoiceMoney", new CTableColumn("InvoiceMoney", "", "Decimal", 18));

            _arraylist.Add("MPropertyID");
            _column_list.Add("MPropertyID", "结汇产品属性列表"); _list.Add("MPropertyID", new CTableColumn("MPropertyID", "", "VarChar", 19));

            _arraylist.Add("Status");
            _column_list.Add("Status", "状态"); _list.Add("Status", new CTableColumn("Status", "", "Char", 20));

            _arraylist.Add("IsLock");
            _column_list.Add("IsLock", "锁定"); _list.Add("IsLock", new CTableColumn("IsLock", "", "Char", 21));

            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态"); _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 22));

            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态"); _list.Add("ExecStatus", new CTableColumn("ExecStatus", "", "Char", 23));

            _arraylist.Add("EntryStatus");
            _column_list.Add("EntryStatus", "入帐状态"); _list.Add("EntryStatus", new CTableColumn("EntryStatus", "", "Char", 24));

            _arraylist.Add("LockMan");
            _column_list.Add("LockMan", "锁定人"); _list.Add("LockMan", new CTableColumn("LockMan", "DictUser", "VarChar", 25));

            _arraylist.Add("BankID");
            _column_list.Add("BankID", "银行"); _list.Add("BankID", new CTableColumn("BankID", "DictBank", "Int", 26));

            _arraylist.Add("CreditID");
            _column_list.Add("CreditID", "信用证ID"); _list.Add("CreditID", new CTableColumn("CreditID", "", "Int", 27));

            _arraylist.Add("EntryDate");
            _column_list.Add("EntryDate", "入账日期"); _list.Add("EntryDate", new CTableColumn("EntryDate", "", "DateTime", 28));

            _arraylist.Add("LockTime");
            _column_list.Add("LockTime", "锁定时间"); _list.Add("LockTime", new CTableColumn("LockTime", "", "DateTime", 29));

            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "创建时间"); _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 30));

            _arraylist.Add("CustBoxID");
            _column_list.Add("CustBoxID", "客户箱ID"); _list.Add("CustBoxID", new CTableColumn("CustBoxID", "", "Int", 31));

            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel", "审批级别"); _list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "", "Int", 32));

            _arraylist.Add("SettleDate");
            _column_list.Add("SettleDate", "预计收汇日期"); _list.Add("SettleDate", new CTableColumn("SettleDate", "", "DateTime", 33));

            _arraylist.Add("ApproveOpCode");
            _column_list.Add("ApproveOpCode", "审批人"); _list.Add("ApproveOpCode", new CTableColumn("ApproveOpCode", "DictUser", "VarChar", 34));

            _arraylist.Add("PriceTerm");
            _column_list.Add("PriceTerm", "价格术语"); _list.Add("PriceTerm", new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 35));

            _arraylist.Add("CustName");
            _column_list.Add("CustName", "客户名称"); _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 36));

            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID", "审批流程ID"); _list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", "", "Int", 37));

            _arraylist.Add("CreditNo");
            _column_list.Add("CreditNo", "信用证号"); _list.Add("CreditNo", new CTableColumn("CreditNo", "", "VarChar", 38));

            _arraylist.Add("LimitDate");
            _column_list.Add("LimitDate", "信用证有效期"); _list.Add("LimitDate", new CTableColumn("LimitDate", "", "DateTime", 39));

            _arraylist.Add("ShipID");
            _column_list.Add("ShipID", "船务ID"); _list.Add("ShipID", new CTableColumn("ShipID", "", "Int", 40));

            _arraylist.Add("GetNo");
            _column_list.Add("GetNo", "提单号"); _list.Add("GetNo", new CTableColumn("GetNo", "", "VarChar", 41));

            _arraylist.Add("GetDates");
            _column_list.Add("GetDates", "提单日期"); _list.Add("GetDates", new CTableColumn("GetDates", "", "DateTime", 42));

            _arraylist.Add("TradeCountry");
            _column_list.Add("TradeCountry", "贸易国"); _list.Add("TradeCountry", new CTableColumn("TradeCountry", "DictCountry", "VarChar", 43));

            _arraylist.Add("ConsumeCountry");
            _column_list.Add("ConsumeCountry", "消费国"); _list.Add("ConsumeCountry", new CTableColumn("ConsumeCountry", "DictCountry", "VarChar", 44));

            _arraylist.Add("EndCountry");
            _column_list.Add("EndCountry", "运抵国"); _list.Add("EndCountry", new CTableColumn("EndCountry", "DictCountry", "VarChar", 45));

            _arraylist.Add("BoatName");
            _column_list.Add("BoatName", "船名"); _list.Add("BoatName", new CTableColumn("BoatName", "", "VarChar", 46));

            _arraylist.Add("ETD");
            _column_list.Add("ETD", "开船日期"); _list.Add("ETD", new CTableColumn("ETD", "", "DateTime", 47));

            _arraylist.Add("ETA");
            _column_list.Add("ETA", "到达日期"); _list.Add("ETA", new CTableColumn("ETA", "", "DateTime", 48));

            _arraylist.Add("BoatNo");
            _column_list.Add("BoatNo", "航次"); _list.Add("BoatNo", new CTableColumn("BoatNo", "", "VarChar", 49));

            _arraylist.Add("StartPlace");
            _column_list.Add("StartPlace", "起运地"); _list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 50));

            _arraylist.Add("EndPlace");
            _column_list.Add("EndPlace", "目的地"); _list.Add("EndPlace", new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 51));

            _arraylist.Add("TransferPlace");
            _column_list.Add("TransferPlace", "转运地"); _list.Add("TransferPlace", new CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 52));

            _arraylist.Add("TradeMode");
            _column_list.Add("TradeMode", "贸易方式"); _list.Add("TradeMode", new CTableColumn("TradeMode", "DictTradeMode", "VarChar", 53));

            _arraylist.Add("TransMode");
            _column_list.Add("TransMode", "运输方式"); _list.Add("TransMode", new CTableColumn("TransMode", "DictTransMode", "VarChar", 54));

            _arraylist.Add("CarriageMode");
            _column_list.Add("CarriageMode", "运费支付"); _list.Add("CarriageMode", new CTableColumn("CarriageMode", "", "VarChar", 55));

            _arraylist.Add("SupplyPlace");
            _column_list.Add("SupplyPlace", "货源地"); _list.Add("SupplyPlace", new CTableColumn("SupplyPlace", "", "VarChar", 56));

            _arraylist.Add("ContnerAndSealNo");
            _column_list.Add("ContnerAndSealNo", "箱号/封号"); _list.Add("ContnerAndSealNo", new CTableColumn("ContnerAndSealNo", "", "VarChar", 57));

            _arraylist.Add("TrayNum");
            _column_list.Add("TrayNum", "托盘数量"); _list.Add("TrayNum", new CTableColumn("TrayNum", "", "Int", 58));

            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode", "当前业务员"); _list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar", 59));

            _arraylist.Add("HJPackageUnit");
            // Last registration. A column added to the static properties gets no _arraylist,
            // _column_list or _list entry unless a matching block is added here as well.
            _column_list.Add("HJPackageUnit", "合计包装单位"); _list.Add("HJPackageUnit", new CTableColumn("HJPackageUnit", "", "VarChar", 60));

        }

        public static CQueryPara_200139 Instance()
        {
            // Returns a new object on each call, so each caller gets its own _list, _column_list
            // and _arraylist.
            return new CQueryPara_200139();
        }

        /// <summary>
        /// Records a filter by wrapping the column, the value text and the comparison mark in a
        /// CQueryWherePara. Query appends the para's ColumValue to the SQL without adding quotes
        /// itself, so text values must already carry their quotes, for example 'A001' for
        /// InvoiceNo.
        /// </summary>
        public  override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Works like the OperationMark overload but casts an int to OperationMark. C# accepts
            // any int in that cast, so a number outside the enum's defined values is passed on to
            // CQueryWherePara unchanged.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Records a shown column with a caller-chosen alias. Query writes the alias after as
            // without brackets or quotes, so it must work as a SQL Server column alias as it
            // stands.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            // Records a shown column without an alias argument; the alias Query later writes is
            // whatever CQueryShowPara.ShowColumName returns for it.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        #endregion

        #region 查询方法
        public override DataTable Query(string v_sort)
        {
            // The using block disposes this connection after the inner Query has returned its
            // DataTable.
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Builds one complete statement: select list, from clause, optional where clause, then a
        /// space and v_sort. Because v_sort is appended verbatim, it has to be empty or a whole
        /// clause such as order by InvoiceDate desc.
        /// </summary>
        public override DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            StringBuilder t_Sql = new StringBuilder();
            StringBuilder t_Where = new StringBuilder();
            // Both key arrays come from ParaDescription, and each key is looked up again to fetch
            // its show or where para.
            string[] t_ShowKeyList = this.ParaDescription.ShowKeys;
            string[] t_WhereKeyList = this.ParaDescription.WhereKeys;

            CQueryShowPara t_SingleShow;
            // Each show key becomes Name as Alias plus a comma; with no show keys every column is
            // selected. Example: ID with alias BillID and CustName with alias Cust give select ID
            // as BillID,CustName as Cust once the trailing comma is removed.
            if (t_ShowKeyList.Length > 0)
            {
                t_Sql.Append("select ");
                for (int i = 0; i < t_ShowKeyList.Length; i++)
                {
                    t_SingleShow = this.ParaDescription.GetShowPara(t_ShowKeyList[i]);
                    t_Sql.Append(t_SingleShow.ColumName.Name + " as " + t_SingleShow.ShowColumName + ",");
                }
                // Drops the comma after the last column; this branch only runs when at least one
                // column was appended, so the builder is never empty here.
                t_Sql.Remove(t_Sql.Length - 1, 1);
                // WITH (NOLOCK) tells SQL Server to read vo_BillSettle without taking shared
                // locks.
                t_Sql.Append(" from vo_BillSettle with (nolock) ");
            }
            else
            {
                t_Sql.Append("select * from vo_BillSettle with (nolock) ");
            }

            CQueryWherePara t_SingleWhere;
            if (t_WhereKeyList.Length > 0)
            {
                // Each condition is Name, the operator text from ConvertClass.ConvertOperationMark
                // and ColumValue, separated by spaces and joined with and.
                t_Where.Append(" where ");
                for (int i = 0; i < t_WhereKeyList.Length; i++)
                {
                    t_SingleWhere = this.ParaDescription.GetWherePara(t_WhereKeyList[i]);
                    t_Where.Append(t_SingleWhere.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_SingleWhere.Operation) + " " + t_SingleWhere.ColumValue + " and ");
                }
                // The loop leaves a trailing ' and '; removing the last four characters strips
                // 'and ' and keeps the space before it. If the only condition text is ID >= 5, '
                // where ID >= 5 and ' becomes ' where ID >= 5 '.
                t_Where.Remove(t_Where.Length - 4, 4);
            }
            // OtherWhere is extra condition text used as given; it must not be null because Trim
            // is called on it. It is joined to the built conditions with and, or opens the where
            // clause itself when no where keys exist. With neither, the query has no where clause
            // and returns every row of the view.
            if (this.OtherWhere.Trim() != "")
            {
                if (t_Where.Length > 0)
                {
                    t_Where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    t_Where.Append(" where " + this.OtherWhere);
                }
            }
            // The executed text is select part, where part, a space and v_sort, run on the
            // caller's connection by CSqlServerDataQueryAcess.
            DataTable t_ReturnValue = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(t_Sql.ToString() + t_Where.ToString() + " " + v_sort, v_connection);
            return t_ReturnValue;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // C# requires an out parameter to be assigned before the method returns; the delegated
            // overload assigns it again.
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The using block disposes the connection after the paged overload returns.
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // With none, v_sort is passed on unchanged; otherwise the direction word is appended,
            // so InvoiceDate with desc becomes InvoiceDate desc. An empty v_sort with a direction
            // leaves just the word with its leading space.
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
            StringBuilder t_Sql = new StringBuilder();
            StringBuilder t_Where = new StringBuilder();
            string[] t_ShowKeyList = this.ParaDescription.ShowKeys;
            string[] t_WhereKeyList = this.ParaDescription.WhereKeys;

            CQueryShowPara t_SingleShow;
            // Unlike the unpaged overload, neither select nor from is written: t_Sql holds only
            // the column list, or * when there are no show keys.
            if (t_ShowKeyList.Length > 0)
            {
                for (int i = 0; i < t_ShowKeyList.Length; i++)
                {
                    t_SingleShow = this.ParaDescription.GetShowPara(t_ShowKeyList[i]);
                    t_Sql.Append(t_SingleShow.ColumName.Name + " as " + t_SingleShow.ShowColumName + ",");
                }
                t_Sql.Remove(t_Sql.Length - 1, 1);
            }
            else
            {
                t_Sql.Append("*");
            }

            CQueryWherePara t_SingleWhere;
            if (t_WhereKeyList.Length > 0)
            {
                for (int i = 0; i < t_WhereKeyList.Length; i++)
                {
                    t_SingleWhere = this.ParaDescription.GetWherePara(t_WhereKeyList[i]);
                    t_Where.Append(t_SingleWhere.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_SingleWhere.Operation) + " " + t_SingleWhere.ColumValue + " and ");
                }
                // Removes the trailing 'and ' the same way as the unpaged overload. No where
                // keyword is added here, so t_Where stays a bare condition.
                t_Where.Remove(t_Where.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (t_Where.Length > 0)
                {
                    t_Where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Without built conditions, OtherWhere alone becomes the condition, again with
                    // no where keyword, matching the bare condition text this path hands over.
                    t_Where.Append(this.OtherWhere);
                }
            }
            // Hands the view name, the bare condition, the column list, the sort with its
            // direction, the page size and the page index to Run along with the connection.
            // o_allrecord_cnt is passed by ref, so whatever Run writes there becomes this method's
            // out value.
            DataTable t_ReturnValue = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_BillSettle", t_Where.ToString(), t_Sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return t_ReturnValue;
        }
        #endregion
    }
}
