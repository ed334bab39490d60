/*
 * Builds and runs read queries against the vo_Contract_Task view. Each column is exposed as a
 * static CTableColumn, and the private constructor registers the same columns with a display
 * caption in three base-class collections. Callers get an object from Instance, add filter or
 * output entries through the Add overloads, may set OtherWhere, and then call Query. Query reads
 * the show and where keys that ParaDescription reports and turns them into a select list and an
 * "and"-joined condition. The unpaged overloads run one complete statement, while the paged
 * overloads pass the separate pieces to Run along with page size and index and get back a total
 * row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
namespace PelteVio.Contract
{
    /// <summary>
    /// Overrides the Add and Query members of CQueryParaBase. The fields and members used here but
    /// not declared here come from that base: _list, _column_list, _arraylist, _viewname,
    /// _propertycollection, ParaDescription and OtherWhere.
    /// </summary>
    public  class CQueryPara_70048:EvlaRa.DataLib.CQueryParaBase
    {
        /// <summary>
        /// Every getter builds a fresh CTableColumn from four values: column name, a second string
        /// (empty here), a SQL type name and a position. Positions run from 1 to 52 in the same
        /// order the constructor registers columns, and each property passes the same arguments as
        /// its _list entry. A change to one must be copied to the other.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ParentID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ParentID", "", "Int", 2);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 3);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ContractNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar", 4);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustContractNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustContractNo", "", "VarChar", 5);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 6);
            }
        }

        public static EvlaRa.DataLib.CTableColumn QuotedID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("QuotedID", "", "Int", 7);
            }
        }

        public static EvlaRa.DataLib.CTableColumn Linker
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Linker", "", "VarChar", 8);
            }
        }

        public static EvlaRa.DataLib.CTableColumn LinkEmail
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LinkEmail", "", "VarChar", 9);
            }
        }

        public static EvlaRa.DataLib.CTableColumn SignDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SignDate", "", "DateTime", 10);
            }
        }

        public static EvlaRa.DataLib.CTableColumn SignAddress
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SignAddress", "", "VarChar", 11);
            }
        }

        /// <summary>
        /// CompanyID is the first column whose second argument is not empty. Columns of this kind
        /// pass a Dict-prefixed name there, and every other column passes an empty string.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CompanyID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CompanyID", "DictCompany", "Int", 12);
            }
        }

        public static EvlaRa.DataLib.CTableColumn BankID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BankID", "DictBank", "Int", 13);
            }
        }

        public static EvlaRa.DataLib.CTableColumn StartPlace
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("StartPlace", "DictStartPlace", "VarChar", 14);
            }
        }

        public static EvlaRa.DataLib.CTableColumn EndPlace
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("EndPlace", "DictEndPlace", "VarChar", 15);
            }
        }

        /// <summary>
        /// TransferPlace passes the same second argument as EndPlace, "DictEndPlace", so those two
        /// columns share it.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn TransferPlace
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 16);
            }
        }

        public static EvlaRa.DataLib.CTableColumn EndCountry
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("EndCountry", "DictCountry", "VarChar", 17);
            }
        }

        public static EvlaRa.DataLib.CTableColumn TradeMode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TradeMode", "DictTradeMode", "VarChar", 18);
            }
        }

        public static EvlaRa.DataLib.CTableColumn TrafficMode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TrafficMode", "DictTransMode", "VarChar", 19);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ReadyDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ReadyDate", "", "DateTime", 20);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ShippingDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ShippingDate", "", "VarChar", 21);
            }
        }

        public static EvlaRa.DataLib.CTableColumn OverFlowLoad
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OverFlowLoad", "", "Decimal", 22);
            }
        }

        public static EvlaRa.DataLib.CTableColumn BatchMode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BatchMode", "DictBatchMode", "VarChar", 23);
            }
        }

        public static EvlaRa.DataLib.CTableColumn TransferMode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TransferMode", "DictTransshipment", "VarChar", 24);
            }
        }

        public static EvlaRa.DataLib.CTableColumn PriceTermID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("PriceTermID", "DictPriceTerm", "Int", 25);
            }
        }

        public static EvlaRa.DataLib.CTableColumn PayModel
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("PayModel", "DictPayMode", "VarChar", 26);
            }
        }

        public static EvlaRa.DataLib.CTableColumn MoneyKindID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("MoneyKindID", "DictCurrency", "Int", 27);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ExchangeRate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ExchangeRate", "", "Decimal", 28);
            }
        }

        public static EvlaRa.DataLib.CTableColumn TaskOpcode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TaskOpcode", "", "VarChar", 29);
            }
        }

        public static EvlaRa.DataLib.CTableColumn StockOpcode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("StockOpcode", "", "VarChar", 30);
            }
        }

        public static EvlaRa.DataLib.CTableColumn Memo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar", 31);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CreateTime
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 32);
            }
        }

        public static EvlaRa.DataLib.CTableColumn EditTime
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("EditTime", "", "DateTime", 33);
            }
        }

        public static EvlaRa.DataLib.CTableColumn NowCustOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("NowCustOpCode", "", "VarChar", 34);
            }
        }

        public static EvlaRa.DataLib.CTableColumn Status
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 35);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ContractID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ContractID", "", "Int", 36);
            }
        }

        public static EvlaRa.DataLib.CTableColumn BoxID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BoxID", "", "Int", 37);
            }
        }

        public static EvlaRa.DataLib.CTableColumn TransOver
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TransOver", "", "Char", 38);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustOpCode", "", "VarChar", 39);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustOpName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar", 40);
            }
        }

        public static EvlaRa.DataLib.CTableColumn OpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 41);
            }
        }

        public static EvlaRa.DataLib.CTableColumn DefaultScheme
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("DefaultScheme", "", "VarChar", 42);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ExecStatus
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ExecStatus", "", "Char", 43);
            }
        }

        public static EvlaRa.DataLib.CTableColumn OpName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 44);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ExecTime
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ExecTime", "", "DateTime", 45);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ExecOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ExecOpCode", "", "VarChar", 46);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CurrOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CurrOpCode", "", "VarChar", 47);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ApproveFlowID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveFlowID", "", "Int", 48);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ApproveLevel
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveLevel", "", "Int", 49);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ApproveStatus
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveStatus", "", "Char", 50);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ApproveOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveOpCode", "", "VarChar", 51);
            }
        }

        /// <summary>
        /// LineColor holds the last position, 52. A new column needs a new property here, a new
        /// three-line block in the constructor and the next position, 53, in both places.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LineColor
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LineColor", "", "Int", 52);
            }
        }

        /// <summary>
        /// The constructor is private, so Instance is the only way to create an object. The three
        /// collections are created before any Add call on them, and a reference to any of them
        /// before that point would fail.
        /// </summary>
        private CQueryPara_70048()
        {
            // _propertycollection receives the entries that the four Add overloads below push into
            // it.
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();//初始化
            // _list maps each column name to its CTableColumn, built with the same arguments as
            // the matching static property.
            _list = new Hashtable();
            // _column_list maps each column name to its display caption. Captions may repeat
            // across columns, but names may not.
            _column_list = new Hashtable();
            // _arraylist keeps the column names in registration order, which a Hashtable does not
            // preserve.
            _arraylist = new ArrayList();
            // The view name is also written as a literal in both Query builders, so renaming the
            // view means editing those strings too.
            _viewname = "vo_Contract_Task";


            // Each column is registered by three Add calls under the same key. Hashtable.Add
            // throws ArgumentException when the key already exists, so a repeated name would make
            // the constructor, and with it Instance, throw.
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1));
            
            _arraylist.Add("ParentID");
            _column_list.Add("ParentID", "父结点");
            _list.Add("ParentID", new EvlaRa.DataLib.CTableColumn("ParentID", "", "Int", 2));
            
            _arraylist.Add("CustID");
            _column_list.Add("CustID", "客户");
            _list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 3));
            
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "合同编号");
            _list.Add("ContractNo", new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar", 4));
            
            _arraylist.Add("CustContractNo");
            _column_list.Add("CustContractNo", "客户合同号");
            _list.Add("CustContractNo", new EvlaRa.DataLib.CTableColumn("CustContractNo", "", "VarChar", 5));
            
            _arraylist.Add("CustName");
            _column_list.Add("CustName", "客户名称");
            _list.Add("CustName", new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 6));
            
            _arraylist.Add("QuotedID");
            _column_list.Add("QuotedID", "报价单");
            _list.Add("QuotedID", new EvlaRa.DataLib.CTableColumn("QuotedID", "", "Int", 7));
            
            _arraylist.Add("Linker");
            _column_list.Add("Linker", "联络人");
            _list.Add("Linker", new EvlaRa.DataLib.CTableColumn("Linker", "", "VarChar", 8));
            
            _arraylist.Add("LinkEmail");
            _column_list.Add("LinkEmail", "联络人EMail");
            _list.Add("LinkEmail", new EvlaRa.DataLib.CTableColumn("LinkEmail", "", "VarChar", 9));
            
            _arraylist.Add("SignDate");
            _column_list.Add("SignDate", "签约日期");
            _list.Add("SignDate", new EvlaRa.DataLib.CTableColumn("SignDate", "", "DateTime", 10));
            
            _arraylist.Add("SignAddress");
            _column_list.Add("SignAddress", "签约地点");
            _list.Add("SignAddress", new EvlaRa.DataLib.CTableColumn("SignAddress", "", "VarChar", 11));
            
            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID", "签约公司");
            _list.Add("CompanyID", new EvlaRa.DataLib.CTableColumn("CompanyID", "DictCompany", "Int", 12));
            
            _arraylist.Add("BankID");
            _column_list.Add("BankID", "银行");
            _list.Add("BankID", new EvlaRa.DataLib.CTableColumn("BankID", "DictBank", "Int", 13));
            
            _arraylist.Add("StartPlace");
            _column_list.Add("StartPlace", "起运地");
            _list.Add("StartPlace", new EvlaRa.DataLib.CTableColumn("StartPlace", "DictStartPlace", "VarChar", 14));
            
            _arraylist.Add("EndPlace");
            _column_list.Add("EndPlace", "目的地");
            _list.Add("EndPlace", new EvlaRa.DataLib.CTableColumn("EndPlace", "DictEndPlace", "VarChar", 15));
            
            _arraylist.Add("TransferPlace");
            _column_list.Add("TransferPlace", "转运地");
            _list.Add("TransferPlace", new EvlaRa.DataLib.CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 16));
            
            _arraylist.Add("EndCountry");
            _column_list.Add("EndCountry", "运抵国");
            _list.Add("EndCountry", new EvlaRa.DataLib.CTableColumn("EndCountry", "DictCountry", "VarChar", 17));
            
            _arraylist.Add("TradeMode");
            _column_list.Add("TradeMode", "贸易方式");
            _list.Add("TradeMode", new EvlaRa.DataLib.CTableColumn("TradeMode", "DictTradeMode", "VarChar", 18));
            
            _arraylist.Add("TrafficMode");
            _column_list.Add("TrafficMode", "运输方式");
            _list.Add("TrafficMode", new EvlaRa.DataLib.CTableColumn("TrafficMode", "DictTransMode", "VarChar", 19));
            
            _arraylist.Add("ReadyDate");
            _column_list.Add("ReadyDate", "备货期限");
            _list.Add("ReadyDate", new EvlaRa.DataLib.CTableColumn("ReadyDate", "", "DateTime", 20));
            
            _arraylist.Add("ShippingDate");
            _column_list.Add("ShippingDate", "装运期限");
            _list.Add("ShippingDate", new EvlaRa.DataLib.CTableColumn("ShippingDate", "", "VarChar", 21));
            
            _arraylist.Add("OverFlowLoad");
            _column_list.Add("OverFlowLoad", "溢短装");
            _list.Add("OverFlowLoad", new EvlaRa.DataLib.CTableColumn("OverFlowLoad", "", "Decimal", 22));
            
            _arraylist.Add("BatchMode");
            _column_list.Add("BatchMode", "分批装运");
            _list.Add("BatchMode", new EvlaRa.DataLib.CTableColumn("BatchMode", "DictBatchMode", "VarChar", 23));
            
            _arraylist.Add("TransferMode");
            _column_list.Add("TransferMode", "转船运输");
            _list.Add("TransferMode", new EvlaRa.DataLib.CTableColumn("TransferMode", "DictTransshipment", "VarChar", 24));
            
            _arraylist.Add("PriceTermID");
            _column_list.Add("PriceTermID", "价格术语");
            _list.Add("PriceTermID", new EvlaRa.DataLib.CTableColumn("PriceTermID", "DictPriceTerm", "Int", 25));
            
            _arraylist.Add("PayModel");
            _column_list.Add("PayModel", "付款方式");
            _list.Add("PayModel", new EvlaRa.DataLib.CTableColumn("PayModel", "DictPayMode", "VarChar", 26));
            
            _arraylist.Add("MoneyKindID");
            _column_list.Add("MoneyKindID", "币种");
            _list.Add("MoneyKindID", new EvlaRa.DataLib.CTableColumn("MoneyKindID", "DictCurrency", "Int", 27));
            
            _arraylist.Add("ExchangeRate");
            _column_list.Add("ExchangeRate", "汇率");
            _list.Add("ExchangeRate", new EvlaRa.DataLib.CTableColumn("ExchangeRate", "", "Decimal", 28));
            
            _arraylist.Add("TaskOpcode");
            _column_list.Add("TaskOpcode", "任务执行人");
            _list.Add("TaskOpcode", new EvlaRa.DataLib.CTableColumn("TaskOpcode", "", "VarChar", 29));
            
            _arraylist.Add("StockOpcode");
            _column_list.Add("StockOpcode", "采购执行人");
            _list.Add("StockOpcode", new EvlaRa.DataLib.CTableColumn("StockOpcode", "", "VarChar", 30));
            
            _arraylist.Add("Memo");
            _column_list.Add("Memo", "备注");
            _list.Add("Memo", new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar", 31));
            
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "建档时间");
            _list.Add("CreateTime", new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 32));
            
            _arraylist.Add("EditTime");
            _column_list.Add("EditTime", "编辑时间");
            _list.Add("EditTime", new EvlaRa.DataLib.CTableColumn("EditTime", "", "DateTime", 33));
            
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode", "当前业务员");
            _list.Add("NowCustOpCode", new EvlaRa.DataLib.CTableColumn("NowCustOpCode", "", "VarChar", 34));
            
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 35));
            
            _arraylist.Add("ContractID");
            _column_list.Add("ContractID", "销售合同");
            _list.Add("ContractID", new EvlaRa.DataLib.CTableColumn("ContractID", "", "Int", 36));
            
            _arraylist.Add("BoxID");
            _column_list.Add("BoxID", "客户箱");
            _list.Add("BoxID", new EvlaRa.DataLib.CTableColumn("BoxID", "", "Int", 37));
            
            _arraylist.Add("TransOver");
            _column_list.Add("TransOver", "调拨执行");
            _list.Add("TransOver", new EvlaRa.DataLib.CTableColumn("TransOver", "", "Char", 38));
            
            // CustOpCode and the next entry, CustOpName, use the same caption. This works because
            // only the Hashtable keys must be unique. OpCode and OpName below also share a
            // caption.
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员");
            _list.Add("CustOpCode", new EvlaRa.DataLib.CTableColumn("CustOpCode", "", "VarChar", 39));
            
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "业务员");
            _list.Add("CustOpName", new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar", 40));
            
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 41));
            
            _arraylist.Add("DefaultScheme");
            _column_list.Add("DefaultScheme", "产品属性ID号");
            _list.Add("DefaultScheme", new EvlaRa.DataLib.CTableColumn("DefaultScheme", "", "VarChar", 42));
            
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
            _list.Add("ExecStatus", new EvlaRa.DataLib.CTableColumn("ExecStatus", "", "Char", 43));
            
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员");
            _list.Add("OpName", new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 44));
            
            _arraylist.Add("ExecTime");
            _column_list.Add("ExecTime", "执行时间");
            _list.Add("ExecTime", new EvlaRa.DataLib.CTableColumn("ExecTime", "", "DateTime", 45));
            
            _arraylist.Add("ExecOpCode");
            _column_list.Add("ExecOpCode", "执行操作人");
            _list.Add("ExecOpCode", new EvlaRa.DataLib.CTableColumn("ExecOpCode", "", "VarChar", 46));
            
            _arraylist.Add("CurrOpCode");
            _column_list.Add("CurrOpCode", "客户业务员");
            _list.Add("CurrOpCode", new EvlaRa.DataLib.CTableColumn("CurrOpCode", "", "VarChar", 47));
            
            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID", "审批流程");
            _list.Add("ApproveFlowID", new EvlaRa.DataLib.CTableColumn("ApproveFlowID", "", "Int", 48));
            
            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel", "审批级别");
            _list.Add("ApproveLevel", new EvlaRa.DataLib.CTableColumn("ApproveLevel", "", "Int", 49));
            
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus", new EvlaRa.DataLib.CTableColumn("ApproveStatus", "", "Char", 50));
            
            _arraylist.Add("ApproveOpCode");
            _column_list.Add("ApproveOpCode", "审批人");
            _list.Add("ApproveOpCode", new EvlaRa.DataLib.CTableColumn("ApproveOpCode", "", "VarChar", 51));
            
            // This is the final registration. The order here must match the position numbers given
            // to the static properties.
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor", "记录颜色");
            _list.Add("LineColor", new EvlaRa.DataLib.CTableColumn("LineColor", "", "Int", 52));
            
        }

        /// <summary>
        /// Each call runs the constructor and returns a new object. Nothing is cached, so each
        /// result starts with its own freshly filled _list, _column_list and _arraylist.
        /// </summary>
        public static CQueryPara_70048 Instance()
        {
            return new CQueryPara_70048();
        }

        /// <summary>
        /// Adds a filter entry by wrapping column, value and operation in a CQueryWherePara. The
        /// Query builders later write the value string into the SQL unchanged.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Takes the operation as a plain int and casts it. A C# enum cast accepts any int without
        /// checking it against the defined members, so an undefined number still becomes an
        /// OperationMark and reaches ConvertOperationMark.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }

        /// <summary>
        /// Adds an output column with an alias. The Query builders render it as "Name as Alias" in
        /// the select list.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Adds an output column without passing an alias. What ShowColumName then holds, and so
        /// what follows "as" in the select list, is decided by CQueryShowPara.Instance.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        { 
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
               
        }

        /// <summary>
        /// Opens its own connection from CEnvironment's CurrentConnectionStr. The using block
        /// disposes it after the overload below returns or throws, so the returned DataTable must
        /// not rely on that connection afterwards.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            DataTable dt = null;

            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                dt = Query(v_sort,connection);
            }
            return dt;
            
        }

        /// <summary>
        /// Builds one complete statement: the select part, then any where part, then a space and
        /// v_sort exactly as given. Because v_sort is appended raw, it must be a whole clause such
        /// as "order by ID" or an empty string. A bare column name there would end the statement
        /// with a stray word.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder s_showcolumns = new StringBuilder();
            StringBuilder s_wherecolumns = new StringBuilder();

            // The show keys decide the select list, and the where keys decide the generated
            // conditions. Either list may be empty.
            string[] keys_show = ParaDescription.ShowKeys;

            string[] keys_where = ParaDescription.WhereKeys;

            if (keys_show.Length > 0)
            {
                // With no show keys this branch is skipped, and the else branch selects every
                // column.
                s_showcolumns.Append("select ");
                for (int i = 0; i < keys_show.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara t_show = ParaDescription.GetShowPara(keys_show[i]);
                    // Each entry adds "Name as Alias,". For two entries, ID aliased as A and
                    // CustName aliased as B, the text becomes "select ID as A,CustName as B,".
                    s_showcolumns.Append(t_show.ColumName.Name + " as " + t_show.ShowColumName + ",");
                }
                // Strips the one trailing comma, leaving "select ID as A,CustName as B" in the
                // example above.
                s_showcolumns.Remove(s_showcolumns.Length - 1, 1);
                // The SQL Server nolock table hint reads the view without taking shared locks, so
                // rows from uncommitted transactions can appear in the result.
                s_showcolumns.Append(" from vo_Contract_Task with (nolock) ");
            }
            else
            {
                // When no show keys exist, all columns of the view are returned under their own
                // names.
                s_showcolumns.Append("select * from vo_Contract_Task with (nolock) ");
            }

            if (keys_where.Length > 0)
            {
                s_wherecolumns.Append(" where ");
                for (int i = 0; i < keys_where.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara t_where = ParaDescription.GetWherePara(keys_where[i]);
                    // Each condition is "Name mark value and ", where mark is the text
                    // ConvertOperationMark returns. The value is pasted verbatim, so string or
                    // date values must already carry their own SQL quotes, for example 'ABC',
                    // while numbers can go in bare.
                    s_wherecolumns.Append(t_where.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(t_where.Operation) + " " + t_where.ColumValue + " and ");
                }
                // Removes the last four characters, "and ", from the final " and ". For one
                // condition CustID with value 5, " where CustID mark 5 and " becomes " where
                // CustID mark 5 ", keeping a trailing space.
                s_wherecolumns.Remove(s_wherecolumns.Length - 4, 4);
            }

            // OtherWhere is free SQL condition text. A value made only of whitespace counts as
            // none. If generated conditions exist, it is joined to them with " and "; otherwise it
            // opens the where clause itself.
            if (this.OtherWhere.Trim() != "")
            {
                if (s_wherecolumns.Length > 0)
                {
                    s_wherecolumns.Append(" and " + this.OtherWhere);
                }
                else
                {
                    s_wherecolumns.Append(" where " + this.OtherWhere);
                }
            }
            // Final text for the one-condition example with v_sort "order by ID" is: "select *
            // from vo_Contract_Task with (nolock)  where CustID mark 5  order by ID". The doubled
            // spaces do no harm in SQL.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(s_showcolumns.ToString() +s_wherecolumns.ToString() + " " + v_sort, v_connection);

            return dt;
        }

        /// <summary>
        /// Paged variant that opens and disposes its own connection the same way as the unpaged
        /// one. The row count comes back through the out parameter from the overload it calls.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
                 
            }
        }

        /// <summary>
        /// Builds the select list, the where text and the sort as separate strings with no select,
        /// from or where keywords. It then hands them to Run together with the view name and the
        /// paging values, instead of building a full statement.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;

            // Unlike the unpaged overload, v_sort here is passed to Run as its own argument, so
            // only the direction word is added. "CreateTime" with desc becomes "CreateTime desc".
            // With none, v_sort is left exactly as the caller gave it.
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }

            StringBuilder s_showcolumns = new StringBuilder();
            StringBuilder s_wherecolumns = new StringBuilder();

            string[] keys_show = ParaDescription.ShowKeys;

            string[] keys_where = ParaDescription.WhereKeys;

            if (keys_show.Length > 0)
            {
                // The same "Name as Alias," rendering as the unpaged builder, but without a
                // leading "select".
                for (int i = 0; i < keys_show.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara t_show = ParaDescription.GetShowPara(keys_show[i]);
                    s_showcolumns.Append(t_show.ColumName.Name+" as "+t_show.ShowColumName+",");
                }
                // Drops the trailing comma so the list ends on the last alias.
                s_showcolumns.Remove(s_showcolumns.Length - 1,1);
            }
            else
            {
                // With no show keys, "*" alone is sent as the column list.
                s_showcolumns.Append("*");
            }

            if (keys_where.Length > 0)
            {
                for (int i = 0; i < keys_where.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara t_where = ParaDescription.GetWherePara(keys_where[i]);
                    // Conditions are built exactly as in the unpaged builder, with values pasted
                    // verbatim and joined by " and ". The where keyword is never added here.
                    s_wherecolumns.Append(t_where.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(t_where.Operation) + " " + t_where.ColumValue + " and ");
                }
                // Removes the final "and " in the same way, so "CustID mark 5 and " becomes
                // "CustID mark 5 ".
                s_wherecolumns.Remove(s_wherecolumns.Length - 4, 4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (s_wherecolumns.Length > 0)
                {
                    s_wherecolumns.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Here OtherWhere goes in without " where ", unlike the unpaged builder,
                    // matching the generated conditions, which also carry no keyword in this
                    // overload.
                    s_wherecolumns.Append(this.OtherWhere);
                }
            }
            // Passes, in order: view name, where text, column list, sort, page size, page index,
            // connection, and the count by ref. The count was set to 0 above, and whatever Run
            // writes into it is what the caller receives.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vo_Contract_Task", s_wherecolumns.ToString(), s_showcolumns.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }
    }
}
