/*
 * Builds and runs SQL queries against the vs_Stock view. Static properties hand out column
 * descriptors, and the constructor registers every column name with a display caption and its
 * descriptor. Callers get an object through Instance, record output columns and where conditions
 * through the Add overloads into _propertycollection, and may also set OtherWhere before calling
 * Query. The Query overloads read the show and where entries exposed by ParaDescription and join
 * them with OtherWhere into SQL text for CSqlServerDataQueryAcess. They either return every
 * matching row or one page of rows, on a connection the caller passes in or on one built from
 * CEnvironment's connection string and disposed afterwards.
 */
using System;
using System.Text;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Stock
{
    /// <summary>
    /// The fields _propertycollection, _list, _column_list, _arraylist and _viewname are not
    /// declared here, so they come from CQueryParaBase, along with ParaDescription and OtherWhere,
    /// which the Query methods read.
    /// </summary>
    public class CQueryPara_110019 : CQueryParaBase
    {
        /// <summary>
        /// Each static column property builds the same CTableColumn that the constructor stores in
        /// _list under that column name. If a property's arguments change, the matching constructor
        /// entry has to change with it. Every read creates a new object, so two reads of the same
        /// property are distinct instances even though their arguments match.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 3);
            }
        }

        public static CTableColumn ParentID
        {
            get
            {
                return new CTableColumn("ParentID", "", "Int", 4);
            }
        }

        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID", "", "Int", 5);
            }
        }

        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName", "", "VarChar", 6);
            }
        }

        public static CTableColumn StockNo
        {
            get
            {
                return new CTableColumn("StockNo", "", "VarChar", 7);
            }
        }

        public static CTableColumn StockType
        {
            get
            {
                // The second argument is empty for most columns. It holds a Dict-prefixed name
                // only on StockType, StockTypeDtValue, CompanyID, FBankId, MoneyKind,
                // ApproveStatus and ExecStatus. The integer 7 here is also used by StockNo and
                // StockTypeDtValue.
                return new CTableColumn("StockType", "DictGoodType", "Int", 7);
            }
        }

        public static CTableColumn StockTypeDtValue
        {
            get
            {
                return new CTableColumn("StockTypeDtValue", "DictGoodTypeDt", "VarChar", 7);
            }
        }

        public static CTableColumn SaleContractID
        {
            get
            {
                return new CTableColumn("SaleContractID", "", "Int", 8);
            }
        }

        public static CTableColumn CompanyID
        {
            get
            {
                return new CTableColumn("CompanyID", "DictCompany", "Int", 9);
            }
        }

        public static CTableColumn FBankId
        {
            get
            {
                return new CTableColumn("FBankId", "DictBankAcco", "Int", 10);
            }
        }

        public static CTableColumn Linker
        {
            get
            {
                return new CTableColumn("Linker", "", "VarChar", 11);
            }
        }

        public static CTableColumn SignDate
        {
            get
            {
                return new CTableColumn("SignDate", "", "DateTime", 12);
            }
        }

        public static CTableColumn DeliverDate
        {
            get
            {
                return new CTableColumn("DeliverDate", "", "DateTime", 13);
            }
        }

        public static CTableColumn Address
        {
            get
            {
                return new CTableColumn("Address", "", "VarChar", 14);
            }
        }

        public static CTableColumn TrackOpCode
        {
            get
            {
                return new CTableColumn("TrackOpCode", "", "VarChar", 15);
            }
        }

        public static CTableColumn TrackOpName
        {
            get
            {
                return new CTableColumn("TrackOpName", "", "VarChar", 16);
            }
        }

        public static CTableColumn MoneyKind
        {
            get
            {
                return new CTableColumn("MoneyKind", "DictCurrency", "Int", 17);
            }
        }

        public static CTableColumn RMBRate
        {
            get
            {
                // RMBRate, USDRate, TotalPrice, EarnestRate, EarnestMoney and ApplyPayMoney are
                // the columns typed "Decimal". Values compared against them in a where condition
                // go into the SQL text as given.
                return new CTableColumn("RMBRate", "", "Decimal", 18);
            }
        }

        public static CTableColumn USDRate
        {
            get
            {
                return new CTableColumn("USDRate", "", "Decimal", 19);
            }
        }

        public static CTableColumn TotalPrice
        {
            get
            {
                return new CTableColumn("TotalPrice", "", "Decimal", 20);
            }
        }

        public static CTableColumn EarnestRate
        {
            get
            {
                return new CTableColumn("EarnestRate", "", "Decimal", 21);
            }
        }

        public static CTableColumn EarnestMoney
        {
            get
            {
                return new CTableColumn("EarnestMoney", "", "Decimal", 22);
            }
        }

        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", 23);
            }
        }

        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 24);
            }
        }

        public static CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo", "", "VarChar", 25);
            }
        }

        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode", "", "VarChar", 26);
            }
        }

        public static CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName", "", "VarChar", 27);
            }
        }

        public static CTableColumn CurrOpCode
        {
            get
            {
                return new CTableColumn("CurrOpCode", "", "VarChar", 28);
            }
        }

        public static CTableColumn NowCustOpCode
        {
            get
            {
                return new CTableColumn("NowCustOpCode", "", "VarChar", 29);
            }
        }

        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 30);
            }
        }

        public static CTableColumn Status
        {
            get
            {
                // Status, InvoiceStatus, ApproveStatus, ExecStatus, FileStatus and IsOrderPlan are
                // typed "Char". A value compared against one of them has to carry its own quotes,
                // because the Query methods insert condition values unchanged.
                return new CTableColumn("Status", "", "Char", 31);
            }
        }

        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime", "", "DateTime", 32);
            }
        }

        public static CTableColumn EditTime
        {
            get
            {
                return new CTableColumn("EditTime", "", "DateTime", 33);
            }
        }

        public static CTableColumn StockID
        {
            get
            {
                return new CTableColumn("StockID", "", "Int", 34);
            }
        }

        public static CTableColumn BoxID
        {
            get
            {
                return new CTableColumn("BoxID", "", "Int", 35);
            }
        }

        public static CTableColumn ImportTypeID
        {
            get
            {
                return new CTableColumn("ImportTypeID", "", "Int", 36);
            }
        }

        public static CTableColumn BillType
        {
            get
            {
                return new CTableColumn("BillType", "", "Int", 37);
            }
        }

        public static CTableColumn BillID
        {
            get
            {
                return new CTableColumn("BillID", "", "Int", 38);
            }
        }

        public static CTableColumn DefaultScheme
        {
            get
            {
                return new CTableColumn("DefaultScheme", "", "VarChar", 39);
            }
        }

        public static CTableColumn InvoiceStatus
        {
            get
            {
                return new CTableColumn("InvoiceStatus", "", "Char", 40);
            }
        }

        public static CTableColumn ApproveFlowID
        {
            get
            {
                return new CTableColumn("ApproveFlowID", "", "Int", 41);
            }
        }

        public static CTableColumn ApproveLevel
        {
            get
            {
                return new CTableColumn("ApproveLevel", "", "Int", 42);
            }
        }

        public static CTableColumn ApproveStatus
        {
            get
            {
                return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 43);
            }
        }

        public static CTableColumn ExecStatus
        {
            get
            {
                return new CTableColumn("ExecStatus", "DictExecStatus", "Char", 44);
            }
        }

        public static CTableColumn LineColor
        {
            get
            {
                return new CTableColumn("LineColor", "", "Int", 45);
            }
        }

        public static CTableColumn TrackOpCodeName
        {
            get
            {
                return new CTableColumn("TrackOpCodeName", "", "VarChar", 46);
            }
        }

        public static CTableColumn CustOpCodeName
        {
            get
            {
                return new CTableColumn("CustOpCodeName", "", "VarChar", 47);
            }
        }

        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo", "", "VarChar", 48);
            }
        }

        public static CTableColumn CustContractNo
        {
            get
            {
                return new CTableColumn("CustContractNo", "", "VarChar", 49);
            }
        }

        public static CTableColumn SalesCustOpCode
        {
            get
            {
                return new CTableColumn("SalesCustOpCode", "", "VarChar", 50);
            }
        }

        public static CTableColumn ApplyPayMoney
        {
            get
            {
                return new CTableColumn("ApplyPayMoney", "", "Decimal", 51);
            }
        }

        public static CTableColumn TaskNo
        {
            get
            {
                return new CTableColumn("TaskNo", "", "VarChar", 52);
            }
        }

        public static CTableColumn ContractCustID
        {
            get
            {
                return new CTableColumn("ContractCustID", "", "Int", 53);
            }
        }

        public static CTableColumn ContractCustName
        {
            get
            {
                return new CTableColumn("ContractCustName", "", "VarChar", 54);
            }
        }

        public static CTableColumn ReportNum
        {
            get
            {
                return new CTableColumn("ReportNum", "", "Int", 55);
            }
        }

        public static CTableColumn FaxNum
        {
            get
            {
                return new CTableColumn("FaxNum", "", "Int", 56);
            }
        }

        public static CTableColumn COpCode
        {
            get
            {
                return new CTableColumn("COpCode", "", "VarChar", 57);
            }
        }

        public static CTableColumn CCustOpCode
        {
            get
            {
                return new CTableColumn("CCustOpCode", "", "VarChar", 58);
            }
        }

        public static CTableColumn CNowCustOpCode
        {
            get
            {
                return new CTableColumn("CNowCustOpCode", "", "VarChar", 59);
            }
        }

        public static CTableColumn ChTimes
        {
            get
            {
                return new CTableColumn("ChTimes", "", "Int", 60);
            }
        }

        public static CTableColumn ChDate
        {
            get
            {
                return new CTableColumn("ChDate", "", "DateTime", 61);
            }
        }

        public static CTableColumn ChOpName
        {
            get
            {
                return new CTableColumn("ChOpName", "", "VarChar", 62);
            }
        }

        public static CTableColumn FileStatus
        {
            get
            {
                return new CTableColumn("FileStatus", "", "Char", 63);
            }
        }

        public static CTableColumn TransOpCode
        {
            get
            {
                return new CTableColumn("TransOpCode", "", "VarChar", 64);
            }
        }

        public static CTableColumn IsOrderPlan
        {
            get
            {
                return new CTableColumn("IsOrderPlan", "", "Char", 65);
            }
        }

        public static CTableColumn WTID
        {
            get
            {
                return new CTableColumn("WTID", "", "Int", 66);
            }
        }

        public static CTableColumn WTCustName
        {
            get
            {
                return new CTableColumn("WTCustName", "", "VarChar", 67);
            }
        }

        /// <summary>
        /// The constructor is private, so Instance is the only way to obtain an object. Each object
        /// fills its own column tables here, in one fixed sequence.
        /// </summary>
        private CQueryPara_110019()
        {
            // The Add overloads below write their show and where entries into this collection. It
            // comes from CQueryParaCollection.Instance() rather than being created with new here.
            this._propertycollection = CQueryParaCollection.Instance();
            // _list maps a column name to its CTableColumn descriptor, and _column_list maps the
            // same name to its display caption. Both are keyed by the plain column name.
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            // Hashtable does not keep insertion order, so _arraylist holds the column names in the
            // order they are added below.
            this._arraylist = new ArrayList();
            // The Query methods write "vs_Stock" into their SQL themselves. Changing this field
            // alone does not change which view they read.
            this._viewname = "vs_Stock";
            // Each column is registered as three steps: its name in _arraylist, its caption in
            // _column_list and its descriptor in _list. Hashtable.Add throws an ArgumentException
            // on a duplicate key, so registering the same name twice makes construction fail.
            this._arraylist.Add("ID");
            this._column_list.Add("ID", "ID");
            this._list.Add("ID", new CTableColumn("ID", "", "Int", 3));
            this._arraylist.Add("ParentID");
            this._column_list.Add("ParentID", "上级ID");
            this._list.Add("ParentID", new CTableColumn("ParentID", "", "Int", 4));
            this._arraylist.Add("CustID");
            this._column_list.Add("CustID", "厂商ID");
            this._list.Add("CustID", new CTableColumn("CustID", "", "Int", 5));
            this._arraylist.Add("CustName");
            this._column_list.Add("CustName", "厂商名称");
            this._list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 6));
            this._arraylist.Add("StockNo");
            this._column_list.Add("StockNo", "采购合同号");
            this._list.Add("StockNo", new CTableColumn("StockNo", "", "VarChar", 7));
            this._arraylist.Add("StockType");
            this._column_list.Add("StockType", "合同类型");
            // This descriptor uses the integer 7, as StockNo and StockTypeDtValue do. Hashtable
            // keys must be unique, but descriptor contents need not be.
            this._list.Add("StockType", new CTableColumn("StockType", "DictGoodType", "Int", 7));
            this._arraylist.Add("StockTypeDtValue");
            this._column_list.Add("StockTypeDtValue", "合同细类");
            this._list.Add("StockTypeDtValue", new CTableColumn("StockTypeDtValue", "DictGoodTypeDt", "VarChar", 7));
            this._arraylist.Add("SaleContractID");
            this._column_list.Add("SaleContractID", "销售合同ID");
            this._list.Add("SaleContractID", new CTableColumn("SaleContractID", "", "Int", 8));
            this._arraylist.Add("CompanyID");
            this._column_list.Add("CompanyID", "签约单位");
            this._list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "Int", 9));
            this._arraylist.Add("FBankId");
            this._column_list.Add("FBankId", "银行");
            this._list.Add("FBankId", new CTableColumn("FBankId", "DictBankAcco", "Int", 10));
            this._arraylist.Add("Linker");
            this._column_list.Add("Linker", "联系人");
            this._list.Add("Linker", new CTableColumn("Linker", "", "VarChar", 11));
            this._arraylist.Add("SignDate");
            this._column_list.Add("SignDate", "签约日期");
            this._list.Add("SignDate", new CTableColumn("SignDate", "", "DateTime", 12));
            this._arraylist.Add("DeliverDate");
            this._column_list.Add("DeliverDate", "交货日期");
            this._list.Add("DeliverDate", new CTableColumn("DeliverDate", "", "DateTime", 13));
            this._arraylist.Add("Address");
            this._column_list.Add("Address", "交货地点");
            this._list.Add("Address", new CTableColumn("Address", "", "VarChar", 14));
            this._arraylist.Add("TrackOpCode");
            this._column_list.Add("TrackOpCode", "跟单员");
            this._list.Add("TrackOpCode", new CTableColumn("TrackOpCode", "", "VarChar", 15));
            this._arraylist.Add("TrackOpName");
            // This caption is the same one given to TrackOpCode and TrackOpCodeName. Captions are
            // Hashtable values, so repeats are allowed, but callers cannot tell those columns
            // apart by caption alone.
            this._column_list.Add("TrackOpName", "跟单员");
            this._list.Add("TrackOpName", new CTableColumn("TrackOpName", "", "VarChar", 16));
            this._arraylist.Add("MoneyKind");
            this._column_list.Add("MoneyKind", "币种");
            this._list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 17));
            this._arraylist.Add("RMBRate");
            this._column_list.Add("RMBRate", "人民币汇率");
            this._list.Add("RMBRate", new CTableColumn("RMBRate", "", "Decimal", 18));
            this._arraylist.Add("USDRate");
            this._column_list.Add("USDRate", "美元汇率");
            this._list.Add("USDRate", new CTableColumn("USDRate", "", "Decimal", 19));
            this._arraylist.Add("TotalPrice");
            this._column_list.Add("TotalPrice", "采购总额");
            this._list.Add("TotalPrice", new CTableColumn("TotalPrice", "", "Decimal", 20));
            this._arraylist.Add("EarnestRate");
            this._column_list.Add("EarnestRate", "定金比率");
            this._list.Add("EarnestRate", new CTableColumn("EarnestRate", "", "Decimal", 21));
            this._arraylist.Add("EarnestMoney");
            this._column_list.Add("EarnestMoney", "定金金额");
            this._list.Add("EarnestMoney", new CTableColumn("EarnestMoney", "", "Decimal", 22));
            this._arraylist.Add("OpCode");
            this._column_list.Add("OpCode", "操作员");
            this._list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 23));
            this._arraylist.Add("OpName");
            this._column_list.Add("OpName", "操作员名称");
            this._list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 24));
            this._arraylist.Add("Memo");
            this._column_list.Add("Memo", "备注");
            this._list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 25));
            this._arraylist.Add("CustOpCode");
            this._column_list.Add("CustOpCode", "业务员");
            this._list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 26));
            this._arraylist.Add("CustOpName");
            this._column_list.Add("CustOpName", "业务员名称");
            this._list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 27));
            this._arraylist.Add("CurrOpCode");
            this._column_list.Add("CurrOpCode", "当前业务员");
            this._list.Add("CurrOpCode", new CTableColumn("CurrOpCode", "", "VarChar", 28));
            this._arraylist.Add("NowCustOpCode");
            // NowCustOpCode gets the same caption as CurrOpCode, which is allowed for the same
            // reason.
            this._column_list.Add("NowCustOpCode", "当前业务员");
            this._list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar", 29));
            this._arraylist.Add("SortID");
            this._column_list.Add("SortID", "排序序号");
            this._list.Add("SortID", new CTableColumn("SortID", "", "Int", 30));
            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            this._list.Add("Status", new CTableColumn("Status", "", "Char", 31));
            this._arraylist.Add("CreateTime");
            this._column_list.Add("CreateTime", "创建时间");
            this._list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 32));
            this._arraylist.Add("EditTime");
            this._column_list.Add("EditTime", "编辑时间");
            this._list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 33));
            this._arraylist.Add("StockID");
            this._column_list.Add("StockID", "采购合同ID");
            this._list.Add("StockID", new CTableColumn("StockID", "", "Int", 34));
            this._arraylist.Add("BoxID");
            this._column_list.Add("BoxID", "客户箱子ID");
            this._list.Add("BoxID", new CTableColumn("BoxID", "", "Int", 35));
            this._arraylist.Add("ImportTypeID");
            this._column_list.Add("ImportTypeID", "导入模式");
            this._list.Add("ImportTypeID", new CTableColumn("ImportTypeID", "", "Int", 36));
            this._arraylist.Add("BillType");
            this._column_list.Add("BillType", "源表类型");
            this._list.Add("BillType", new CTableColumn("BillType", "", "Int", 37));
            this._arraylist.Add("BillID");
            this._column_list.Add("BillID", "源表ID");
            this._list.Add("BillID", new CTableColumn("BillID", "", "Int", 38));
            this._arraylist.Add("DefaultScheme");
            this._column_list.Add("DefaultScheme", "默认方案");
            this._list.Add("DefaultScheme", new CTableColumn("DefaultScheme", "", "VarChar", 39));
            this._arraylist.Add("InvoiceStatus");
            this._column_list.Add("InvoiceStatus", "开票状态");
            this._list.Add("InvoiceStatus", new CTableColumn("InvoiceStatus", "", "Char", 40));
            this._arraylist.Add("ApproveFlowID");
            this._column_list.Add("ApproveFlowID", "审批流程");
            this._list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", "", "Int", 41));
            this._arraylist.Add("ApproveLevel");
            this._column_list.Add("ApproveLevel", "审批级别");
            this._list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "", "Int", 42));
            this._arraylist.Add("ApproveStatus");
            this._column_list.Add("ApproveStatus", "审批状态");
            this._list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 43));
            this._arraylist.Add("ExecStatus");
            this._column_list.Add("ExecStatus", "执行状态");
            this._list.Add("ExecStatus", new CTableColumn("ExecStatus", "DictExecStatus", "Char", 44));
            this._arraylist.Add("LineColor");
            this._column_list.Add("LineColor", "记录颜色");
            this._list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 45));
            this._arraylist.Add("TrackOpCodeName");
            this._column_list.Add("TrackOpCodeName", "跟单员");
            this._list.Add("TrackOpCodeName", new CTableColumn("TrackOpCodeName", "", "VarChar", 46));
            this._arraylist.Add("CustOpCodeName");
            this._column_list.Add("CustOpCodeName", "采购业务员");
            this._list.Add("CustOpCodeName", new CTableColumn("CustOpCodeName", "", "VarChar", 47));
            this._arraylist.Add("ContractNo");
            this._column_list.Add("ContractNo", "销售合同号");
            this._list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 48));
            this._arraylist.Add("CustContractNo");
            this._column_list.Add("CustContractNo", "销售客户合同号");
            this._list.Add("CustContractNo", new CTableColumn("CustContractNo", "", "VarChar", 49));
            this._arraylist.Add("SalesCustOpCode");
            this._column_list.Add("SalesCustOpCode", "销售业务员");
            this._list.Add("SalesCustOpCode", new CTableColumn("SalesCustOpCode", "", "VarChar", 50));
            this._arraylist.Add("ApplyPayMoney");
            this._column_list.Add("ApplyPayMoney", "已申请付款金额");
            this._list.Add("ApplyPayMoney", new CTableColumn("ApplyPayMoney", "", "Decimal", 51));
            this._arraylist.Add("TaskNo");
            this._column_list.Add("TaskNo", "任务单号");
            this._list.Add("TaskNo", new CTableColumn("TaskNo", "", "VarChar", 52));
            this._arraylist.Add("ContractCustID");
            this._column_list.Add("ContractCustID", "销售客户ID");
            this._list.Add("ContractCustID", new CTableColumn("ContractCustID", "", "Int", 53));
            this._arraylist.Add("ContractCustName");
            this._column_list.Add("ContractCustName", "销售客户");
            this._list.Add("ContractCustName", new CTableColumn("ContractCustName", "", "VarChar", 54));
            this._arraylist.Add("ReportNum");
            this._column_list.Add("ReportNum", "报表打印次数");
            this._list.Add("ReportNum", new CTableColumn("ReportNum", "", "Int", 55));
            this._arraylist.Add("FaxNum");
            this._column_list.Add("FaxNum", "传真次数");
            this._list.Add("FaxNum", new CTableColumn("FaxNum", "", "Int", 56));
            this._arraylist.Add("COpCode");
            this._column_list.Add("COpCode", "外销操作员");
            this._list.Add("COpCode", new CTableColumn("COpCode", "", "VarChar", 57));
            this._arraylist.Add("CCustOpCode");
            this._column_list.Add("CCustOpCode", "外销业务员");
            this._list.Add("CCustOpCode", new CTableColumn("CCustOpCode", "", "VarChar", 58));
            this._arraylist.Add("CNowCustOpCode");
            this._column_list.Add("CNowCustOpCode", "外销当前业务员");
            this._list.Add("CNowCustOpCode", new CTableColumn("CNowCustOpCode", "", "VarChar", 59));
            this._arraylist.Add("ChTimes");
            this._column_list.Add("ChTimes", "变更次数");
            this._list.Add("ChTimes", new CTableColumn("ChTimes", "", "Int", 60));
            this._arraylist.Add("ChDate");
            this._column_list.Add("ChDate", "变更时间");
            this._list.Add("ChDate", new CTableColumn("ChDate", "", "DateTime", 61));
            this._arraylist.Add("ChOpName");
            this._column_list.Add("ChOpName", "变更人");
            this._list.Add("ChOpName", new CTableColumn("ChOpName", "", "VarChar", 62));
            this._arraylist.Add("FileStatus");
            this._column_list.Add("FileStatus", "附件状态");
            this._list.Add("FileStatus", new CTableColumn("FileStatus", "", "Char", 63));
            this._arraylist.Add("TransOpCode");
            this._column_list.Add("TransOpCode", "转移业务员");
            this._list.Add("TransOpCode", new CTableColumn("TransOpCode", "", "VarChar", 64));
            this._arraylist.Add("IsOrderPlan");
            this._column_list.Add("IsOrderPlan", "是否跟单");
            this._list.Add("IsOrderPlan", new CTableColumn("IsOrderPlan", "", "Char", 65));
            this._arraylist.Add("WTID");
            this._column_list.Add("WTID", "委托方ID");
            this._list.Add("WTID", new CTableColumn("WTID", "", "Int", 66));
            // This is the last registration, so WTCustName is the final name in _arraylist. New
            // columns appended after it keep the existing order intact.
            this._arraylist.Add("WTCustName");
            this._column_list.Add("WTCustName", "委托方名称");
            this._list.Add("WTCustName", new CTableColumn("WTCustName", "", "VarChar", 67));
        }

        /// <summary>
        /// Every call returns a new object with freshly built name, caption and descriptor tables.
        /// </summary>
        public static CQueryPara_110019 Instance()
        {
            return new CQueryPara_110019();
        }

        /// <summary>
        /// Records a where condition made of a column, a value and an operation. The Query methods
        /// later write it as column, operator text and value joined by spaces.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Casting the int to OperationMark does no range check in C#, so any integer is accepted
        /// and is handed on as an OperationMark value.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Records an output column with the caption the Query methods write after " as ". The
        /// caption is written into the SQL unchanged, so it has to be valid as a column alias
        /// there.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records an output column without a caption. What the Query methods then write after " as
        /// " depends on how CQueryShowPara.Instance fills ShowColumName.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Runs the unpaged query on a new connection built from CEnvironment's current connection
        /// string. The using block disposes the connection once the inner Query returns or throws,
        /// and the returned DataTable stays usable after that.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Builds the full SQL text in two parts, the select part and the where part, then appends
        /// v_sort. For example, one show entry on CustName with caption N and one where entry
        /// CustID, "=", 5 produce "select CustName as N from vs_Stock with (nolock)  where CustID =
        /// 5 " followed by a space and v_sort.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder showsb = new StringBuilder();
            StringBuilder wheresb = new StringBuilder();
            // The order of these key arrays sets the order of the output columns and of the
            // and-joined conditions.
            string[] showkeys = this.ParaDescription.ShowKeys;
            string[] wherekeys = this.ParaDescription.WhereKeys;
            // With no show entries the query falls back to selecting every column of the view.
            if (showkeys.Length > 0)
            {
                showsb.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showpara = this.ParaDescription.GetShowPara(showkeys[i]);
                    // Each output column is written as name, " as ", caption, then a comma, so the
                    // list always ends with one extra comma.
                    showsb.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                // Removing one character drops that trailing comma. For example, "select ID as
                // A,CustName as B," becomes "select ID as A,CustName as B".
                showsb.Remove(showsb.Length - 1, 1);
                showsb.Append(" from vs_Stock with (nolock) ");
            }
            else
            {
                // This branch already includes the from clause, so both branches leave showsb
                // ready for a where part to follow.
                showsb.Append("select * from vs_Stock with (nolock) ");
            }
            if (wherekeys.Length > 0)
            {
                // The where keyword is written only when at least one where entry exists.
                // OtherWhere below relies on wheresb being empty in that case.
                wheresb.Append(" where ");
                for (int j = 0; j < wherekeys.Length; j++)
                {
                    CQueryWherePara wherepara = this.ParaDescription.GetWherePara(wherekeys[j]);
                    // The value goes in exactly as the caller gave it, with no quoting or
                    // parameter. For example, a string column needs the value passed already
                    // quoted, such as 'ABC'.
                    wheresb.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Each condition ends with " and " (five characters), and removing the last four
                // drops "and " but leaves a space. For example, " where ID = 3 and " becomes "
                // where ID = 3 ".
                wheresb.Remove(wheresb.Length - 4, 4);
            }
            // OtherWhere is raw SQL condition text added after the recorded conditions. It is
            // skipped when it is empty or only whitespace.
            if (this.OtherWhere.Trim() != "")
            {
                // If recorded conditions exist, OtherWhere is joined to them with " and ".
                // Otherwise it gets its own " where ", so exactly one where keyword appears either
                // way.
                wheresb.Append((wheresb.Length > 0) ? (" and " + this.OtherWhere) : (" where " + this.OtherWhere));
            }
            // v_sort is appended raw after a space, so it has to be a complete SQL tail such as an
            // order by clause, or empty. This differs from the paged overload, which takes just a
            // sort expression.
            return CSqlServerDataQueryAcess.Instance().Run(showsb.ToString() + wheresb.ToString() + " " + v_sort, v_connection);
        }

        /// <summary>
        /// Runs the paged query on a new connection from CEnvironment's connection string and
        /// disposes that connection when the inner Query returns or throws. The total row count
        /// comes back through o_allrecord_cnt from the inner call.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }

        /// <summary>
        /// Unlike the unpaged overload, this one builds only fragments: a column list, a where
        /// condition body and a sort expression. CSqlServerDataQueryAcess.Run receives them
        /// separately along with the view name and paging values.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The count is later passed by ref to Run, and C# requires a ref argument to be
            // assigned first. So it starts at 0, and the caller gets whatever Run leaves in it.
            o_allrecord_cnt = 0;
            // OrderDirection.none leaves v_sort unchanged, desc appends " desc", and any other
            // value appends " asc". For example, "SignDate" with desc becomes "SignDate desc", so
            // v_sort is expected to be a bare sort expression here.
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
            StringBuilder showsb = new StringBuilder();
            StringBuilder wheresb = new StringBuilder();
            string[] showkeys = this.ParaDescription.ShowKeys;
            string[] wherekeys = this.ParaDescription.WhereKeys;
            // No "select" keyword or from clause is written here, only the column list for Run to
            // place.
            if (showkeys.Length > 0)
            {
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showpara = this.ParaDescription.GetShowPara(showkeys[i]);
                    showsb.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                // This drops the trailing comma left by the loop, just as in the unpaged overload.
                showsb.Remove(showsb.Length - 1, 1);
            }
            else
            {
                // With no show entries the column list is just "*".
                showsb.Append("*");
            }
            // The conditions are joined without a leading "where", so wheresb holds only the
            // condition body, or nothing when there are no where entries.
            if (wherekeys.Length > 0)
            {
                for (int j = 0; j < wherekeys.Length; j++)
                {
                    CQueryWherePara wherepara = this.ParaDescription.GetWherePara(wherekeys[j]);
                    wheresb.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // This drops the final "and " and leaves a trailing space. For example, "ID = 3
                // and CustID = 5 and " becomes "ID = 3 and CustID = 5 ".
                wheresb.Remove(wheresb.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                // When no recorded conditions exist, OtherWhere becomes the whole condition body
                // with no keyword in front. Otherwise it is joined with " and ", so wheresb never
                // holds the word where.
                wheresb.Append((wheresb.Length > 0) ? (" and " + this.OtherWhere) : this.OtherWhere);
            }
            // Run gets the view name, condition body, column list, sort expression, page size,
            // page index and connection. The page arguments are passed through unchanged, with no
            // range check here.
            return CSqlServerDataQueryAcess.Instance().Run("vs_Stock", wheresb.ToString(), showsb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }
    }
}
