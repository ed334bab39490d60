/*
 * Builds and runs SQL Server queries against the view vs_Stock, whose rows carry purchase-contract
 * fields. Callers take column descriptors from the static properties and register them with the
 * Add overloads, either as output columns (optionally aliased) or as filter conditions; the Query
 * overloads then read those registrations back through ParaDescription and assemble the statement
 * text. The constructor fills three parallel lookups keyed by column name, and Instance is the
 * only way to get an object because the constructor is private. The unpaged queries concatenate a
 * full select statement and pass it to CSqlServerDataQueryAcess; the paged ones pass the pieces
 * separately with the view name and page arguments. Each overload that lacks a connection opens
 * its own from CEnvironment and disposes it once the result returns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Data.SqlClient;




namespace PelteVio.Pay
{
	/// <summary>
	/// 数据库表(视图)名: vs_Stock
	/// NAME: 采购合同
	///	描述：数据库查询参数
	/// </summary>
    public class CQueryPara_180049:CQueryParaBase
    {
        
		#region 属性成员
        /// <summary>
        /// Each property getter builds a new CTableColumn on every read, so two reads of the same
        /// property give separate objects that only hold equal values; the arguments here must
        /// match the entry for the same key in the constructor, or filters built from properties
        /// and lookups built from _list will disagree.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                // The arguments are the column name in vs_Stock, a second string (empty here), the
                // SQL type name as text, and an integer that rises from 3 in declaration order.
                return  new CTableColumn("ID", "", "Int", 3);
            }
        }

        public static CTableColumn ParentID
        {
            get
            {
                return  new CTableColumn("ParentID", "", "Int", 4);
            }
        }

        public static CTableColumn CustID
        {
            get
            {
                return  new CTableColumn("CustID", "", "Int", 5);
            }
        }

        public static CTableColumn CustName
        {
            get
            {
                return  new CTableColumn("CustName", "", "VarChar", 6);
            }
        }

        public static CTableColumn StockNo
        {
            get
            {
                return  new CTableColumn("StockNo", "", "VarChar", 7);
            }
        }

        public static CTableColumn StockType
        {
            get
            {
                // StockType is one of the seven columns with a non-empty second argument, here
                // DictGoodType; the others are StockTypeDtValue, CompanyID, FBankId, MoneyKind,
                // ApproveStatus and ExecStatus, and every other column passes an empty string.
                return  new CTableColumn("StockType", "DictGoodType", "Int", 7);
            }
        }

        public static CTableColumn StockTypeDtValue
        {
            get
            {
                return  new CTableColumn("StockTypeDtValue", "DictGoodTypeDt", "VarChar", 7);
            }
        }

        public static CTableColumn SaleContractID
        {
            get
            {
                return  new CTableColumn("SaleContractID", "", "Int", 8);
            }
        }

        public static CTableColumn CompanyID
        {
            get
            {
                return  new CTableColumn("CompanyID", "DictCompany", "Int", 9);
            }
        }

        public static CTableColumn FBankId
        {
            get
            {
                return  new CTableColumn("FBankId", "DictBankAcco", "Int", 10);
            }
        }

        public static CTableColumn Linker
        {
            get
            {
                return  new CTableColumn("Linker", "", "VarChar", 11);
            }
        }

        /// <summary>
        /// DateTime columns like this one receive their filter value as raw text in Query, so any
        /// quoting the value needs must already be part of the string given to Add.
        /// </summary>
        public static CTableColumn SignDate
        {
            get
            {
                return  new CTableColumn("SignDate", "", "DateTime", 12);
            }
        }

        public static CTableColumn DeliverDate
        {
            get
            {
                return  new CTableColumn("DeliverDate", "", "DateTime", 13);
            }
        }

        public static CTableColumn Address
        {
            get
            {
                return  new CTableColumn("Address", "", "VarChar", 14);
            }
        }

        public static CTableColumn TrackOpCode
        {
            get
            {
                return  new CTableColumn("TrackOpCode", "", "VarChar", 15);
            }
        }

        public static CTableColumn TrackOpName
        {
            get
            {
                return  new CTableColumn("TrackOpName", "", "VarChar", 16);
            }
        }

        public static CTableColumn MoneyKind
        {
            get
            {
                return  new CTableColumn("MoneyKind", "DictCurrency", "Int", 17);
            }
        }

        /// <summary>
        /// Decimal columns (the two rates, TotalPrice, EarnestRate, EarnestMoney, ApplyPayMoney)
        /// are written into conditions exactly as passed, so a value such as 6.5 appears unquoted
        /// after the operator.
        /// </summary>
        public static CTableColumn RMBRate
        {
            get
            {
                return  new CTableColumn("RMBRate", "", "Decimal", 18);
            }
        }

        public static CTableColumn USDRate
        {
            get
            {
                return  new CTableColumn("USDRate", "", "Decimal", 19);
            }
        }

        public static CTableColumn TotalPrice
        {
            get
            {
                return  new CTableColumn("TotalPrice", "", "Decimal", 20);
            }
        }

        public static CTableColumn EarnestRate
        {
            get
            {
                return  new CTableColumn("EarnestRate", "", "Decimal", 21);
            }
        }

        public static CTableColumn EarnestMoney
        {
            get
            {
                return  new CTableColumn("EarnestMoney", "", "Decimal", 22);
            }
        }

        public static CTableColumn OpCode
        {
            get
            {
                return  new CTableColumn("OpCode", "", "VarChar", 23);
            }
        }

        public static CTableColumn OpName
        {
            get
            {
                return  new CTableColumn("OpName", "", "VarChar", 24);
            }
        }

        public static CTableColumn Memo
        {
            get
            {
                return  new CTableColumn("Memo", "", "VarChar", 25);
            }
        }

        public static CTableColumn CustOpCode
        {
            get
            {
                return  new CTableColumn("CustOpCode", "", "VarChar", 26);
            }
        }

        public static CTableColumn CustOpName
        {
            get
            {
                return  new CTableColumn("CustOpName", "", "VarChar", 27);
            }
        }

        public static CTableColumn CurrOpCode
        {
            get
            {
                return  new CTableColumn("CurrOpCode", "", "VarChar", 28);
            }
        }

        public static CTableColumn NowCustOpCode
        {
            get
            {
                return  new CTableColumn("NowCustOpCode", "", "VarChar", 29);
            }
        }

        public static CTableColumn SortID
        {
            get
            {
                return  new CTableColumn("SortID", "", "Int", 30);
            }
        }

        /// <summary>
        /// Char and VarChar columns are also inserted verbatim into where clauses, so a text value
        /// must arrive already wrapped in quotes, for example 'A', for the generated condition to
        /// parse.
        /// </summary>
        public static CTableColumn Status
        {
            get
            {
                return  new CTableColumn("Status", "", "Char", 31);
            }
        }

        public static CTableColumn CreateTime
        {
            get
            {
                return  new CTableColumn("CreateTime", "", "DateTime", 32);
            }
        }

        public static CTableColumn EditTime
        {
            get
            {
                return  new CTableColumn("EditTime", "", "DateTime", 33);
            }
        }

        public static CTableColumn StockID
        {
            get
            {
                return  new CTableColumn("StockID", "", "Int", 34);
            }
        }

        public static CTableColumn BoxID
        {
            get
            {
                return  new CTableColumn("BoxID", "", "Int", 35);
            }
        }

        public static CTableColumn ImportTypeID
        {
            get
            {
                return  new CTableColumn("ImportTypeID", "", "Int", 36);
            }
        }

        public static CTableColumn BillType
        {
            get
            {
                return  new CTableColumn("BillType", "", "Int", 37);
            }
        }

        public static CTableColumn BillID
        {
            get
            {
                return  new CTableColumn("BillID", "", "Int", 38);
            }
        }

        public static CTableColumn DefaultScheme
        {
            get
            {
                return  new CTableColumn("DefaultScheme", "", "VarChar", 39);
            }
        }

        public static CTableColumn InvoiceStatus
        {
            get
            {
                return  new CTableColumn("InvoiceStatus", "", "Char", 40);
            }
        }

        public static CTableColumn ApproveFlowID
        {
            get
            {
                return  new CTableColumn("ApproveFlowID", "", "Int", 41);
            }
        }

        public static CTableColumn ApproveLevel
        {
            get
            {
                return  new CTableColumn("ApproveLevel", "", "Int", 42);
            }
        }

        public static CTableColumn ApproveStatus
        {
            get
            {
                return  new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 43);
            }
        }

        public static CTableColumn ExecStatus
        {
            get
            {
                return  new CTableColumn("ExecStatus", "DictExecStatus", "Char", 44);
            }
        }

        public static CTableColumn LineColor
        {
            get
            {
                return  new CTableColumn("LineColor", "", "Int", 45);
            }
        }

        public static CTableColumn TrackOpCodeName
        {
            get
            {
                return  new CTableColumn("TrackOpCodeName", "", "VarChar", 46);
            }
        }

        public static CTableColumn CustOpCodeName
        {
            get
            {
                return  new CTableColumn("CustOpCodeName", "", "VarChar", 47);
            }
        }

        public static CTableColumn ContractNo
        {
            get
            {
                return  new CTableColumn("ContractNo", "", "VarChar", 48);
            }
        }

        public static CTableColumn CustContractNo
        {
            get
            {
                return  new CTableColumn("CustContractNo", "", "VarChar", 49);
            }
        }

        public static CTableColumn SalesCustOpCode
        {
            get
            {
                return  new CTableColumn("SalesCustOpCode", "", "VarChar", 50);
            }
        }

        public static CTableColumn ApplyPayMoney
        {
            get
            {
                return  new CTableColumn("ApplyPayMoney", "", "Decimal", 51);
            }
        }

        public static CTableColumn TaskNo
        {
            get
            {
                return  new CTableColumn("TaskNo", "", "VarChar", 52);
            }
        }

        public static CTableColumn ContractCustID
        {
            get
            {
                return  new CTableColumn("ContractCustID", "", "Int", 53);
            }
        }

        public static CTableColumn ContractCustName
        {
            get
            {
                return  new CTableColumn("ContractCustName", "", "VarChar", 54);
            }
        }

        public static CTableColumn ReportNum
        {
            get
            {
                return  new CTableColumn("ReportNum", "", "Int", 55);
            }
        }

        public static CTableColumn FaxNum
        {
            get
            {
                return  new CTableColumn("FaxNum", "", "Int", 56);
            }
        }

        public static CTableColumn COpCode
        {
            get
            {
                return  new CTableColumn("COpCode", "", "VarChar", 57);
            }
        }

        public static CTableColumn CCustOpCode
        {
            get
            {
                return  new CTableColumn("CCustOpCode", "", "VarChar", 58);
            }
        }

        public static CTableColumn CNowCustOpCode
        {
            get
            {
                return  new CTableColumn("CNowCustOpCode", "", "VarChar", 59);
            }
        }

        public static CTableColumn ChTimes
        {
            get
            {
                return  new CTableColumn("ChTimes", "", "Int", 60);
            }
        }

        public static CTableColumn ChDate
        {
            get
            {
                return  new CTableColumn("ChDate", "", "DateTime", 61);
            }
        }

        public static CTableColumn ChOpName
        {
            get
            {
                return  new CTableColumn("ChOpName", "", "VarChar", 62);
            }
        }

        public static CTableColumn FileStatus
        {
            get
            {
                return  new CTableColumn("FileStatus", "", "Char", 63);
            }
        }

        public static CTableColumn TransOpCode
        {
            get
            {
                return  new CTableColumn("TransOpCode", "", "VarChar", 64);
            }
        }

        public static CTableColumn IsOrderPlan
        {
            get
            {
                return  new CTableColumn("IsOrderPlan", "", "Char", 65);
            }
        }

        public static CTableColumn WTID
        {
            get
            {
                return  new CTableColumn("WTID", "", "Int", 66);
            }
        }

        public static CTableColumn WTCustName
        {
            get
            {
                // WTCustName is the last column, with the highest trailing integer, 67; a new
                // column added below it should take the next value and also get matching entries
                // in the constructor.
                return  new CTableColumn("WTCustName", "", "VarChar", 67);
            }
        }

        #endregion

        #region 构造方法
        /// <summary>
        /// Private, so objects come only from Instance; it registers every column in the same order
        /// as the properties above, writing each name into three collections that must stay in
        /// step.
        /// </summary>
        private CQueryPara_180049()
        {
		    // _propertycollection is where the Add overloads store show and where entries; it is
		    // assigned here before any Add call can reach it.
		    _propertycollection = CQueryParaCollection.Instance();
            // _list maps a column name to its CTableColumn, _column_list maps the same name to a
            // display label, and _arraylist keeps the names in insertion order, which the two
            // hashtables do not preserve.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // The view name set here is the same one hard-coded in the from clause of
            // Query(v_sort, v_connection) and passed to Run in the paged overload, so renaming the
            // view means changing all three.
            _viewname = "vs_Stock";
            // Hashtable.Add throws ArgumentException on a key already present, so each column name
            // may be registered only once per collection; a duplicate line here would make every
            // Instance call fail.
            _arraylist.Add("ID");
            _column_list.Add("ID","ID");
            _list.Add("ID", 
					new CTableColumn("ID", "", "Int", 3));
            _arraylist.Add("ParentID");
            // The second argument is the display label; labels are hashtable values rather than
            // keys, so they may repeat across columns without error.
            _column_list.Add("ParentID","上级ID");
            _list.Add("ParentID", 
					new CTableColumn("ParentID", "", "Int", 4));
            _arraylist.Add("CustID");
            _column_list.Add("CustID","厂商ID");
            _list.Add("CustID", 
					new CTableColumn("CustID", "", "Int", 5));
            _arraylist.Add("CustName");
            _column_list.Add("CustName","厂商名称");
            _list.Add("CustName", 
					new CTableColumn("CustName", "", "VarChar", 6));
            _arraylist.Add("StockNo");
            _column_list.Add("StockNo","采购合同号");
            _list.Add("StockNo", 
					new CTableColumn("StockNo", "", "VarChar", 7));
            _arraylist.Add("StockType");
            _column_list.Add("StockType","合同类型");
            _list.Add("StockType", 
					new CTableColumn("StockType", "DictGoodType", "Int", 7));
            _arraylist.Add("StockTypeDtValue");
            _column_list.Add("StockTypeDtValue","合同细类");
            _list.Add("StockTypeDtValue", 
					new CTableColumn("StockTypeDtValue", "DictGoodTypeDt", "VarChar", 7));
            _arraylist.Add("SaleContractID");
            _column_list.Add("SaleContractID","销售合同ID");
            _list.Add("SaleContractID", 
					new CTableColumn("SaleContractID", "", "Int", 8));
            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID","签约单位");
            _list.Add("CompanyID", 
					new CTableColumn("CompanyID", "DictCompany", "Int", 9));
            _arraylist.Add("FBankId");
            _column_list.Add("FBankId","银行");
            _list.Add("FBankId", 
					new CTableColumn("FBankId", "DictBankAcco", "Int", 10));
            _arraylist.Add("Linker");
            _column_list.Add("Linker","联系人");
            _list.Add("Linker", 
					new CTableColumn("Linker", "", "VarChar", 11));
            _arraylist.Add("SignDate");
            _column_list.Add("SignDate","签约日期");
            _list.Add("SignDate", 
					new CTableColumn("SignDate", "", "DateTime", 12));
            _arraylist.Add("DeliverDate");
            _column_list.Add("DeliverDate","交货日期");
            _list.Add("DeliverDate", 
					new CTableColumn("DeliverDate", "", "DateTime", 13));
            _arraylist.Add("Address");
            _column_list.Add("Address","交货地点");
            _list.Add("Address", 
					new CTableColumn("Address", "", "VarChar", 14));
            _arraylist.Add("TrackOpCode");
            _column_list.Add("TrackOpCode","跟单员");
            _list.Add("TrackOpCode", 
					new CTableColumn("TrackOpCode", "", "VarChar", 15));
            _arraylist.Add("TrackOpName");
            // TrackOpName reuses the label given to TrackOpCode, and TrackOpCodeName below reuses
            // it again, so a label alone cannot tell these columns apart.
            _column_list.Add("TrackOpName","跟单员");
            _list.Add("TrackOpName", 
					new CTableColumn("TrackOpName", "", "VarChar", 16));
            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind","币种");
            _list.Add("MoneyKind", 
					new CTableColumn("MoneyKind", "DictCurrency", "Int", 17));
            _arraylist.Add("RMBRate");
            _column_list.Add("RMBRate","人民币汇率");
            _list.Add("RMBRate", 
					new CTableColumn("RMBRate", "", "Decimal", 18));
            _arraylist.Add("USDRate");
            _column_list.Add("USDRate","美元汇率");
            _list.Add("USDRate", 
					new CTableColumn("USDRate", "", "Decimal", 19));
            _arraylist.Add("TotalPrice");
            _column_list.Add("TotalPrice","采购总额");
            _list.Add("TotalPrice", 
					new CTableColumn("TotalPrice", "", "Decimal", 20));
            _arraylist.Add("EarnestRate");
            _column_list.Add("EarnestRate","定金比率");
            _list.Add("EarnestRate", 
					new CTableColumn("EarnestRate", "", "Decimal", 21));
            _arraylist.Add("EarnestMoney");
            _column_list.Add("EarnestMoney","定金金额");
            _list.Add("EarnestMoney", 
					new CTableColumn("EarnestMoney", "", "Decimal", 22));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode","操作员");
            _list.Add("OpCode", 
					new CTableColumn("OpCode", "", "VarChar", 23));
            _arraylist.Add("OpName");
            _column_list.Add("OpName","操作员名称");
            _list.Add("OpName", 
					new CTableColumn("OpName", "", "VarChar", 24));
            _arraylist.Add("Memo");
            _column_list.Add("Memo","备注");
            _list.Add("Memo", 
					new CTableColumn("Memo", "", "VarChar", 25));
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode","业务员");
            _list.Add("CustOpCode", 
					new CTableColumn("CustOpCode", "", "VarChar", 26));
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName","业务员名称");
            _list.Add("CustOpName", 
					new CTableColumn("CustOpName", "", "VarChar", 27));
            _arraylist.Add("CurrOpCode");
            _column_list.Add("CurrOpCode","当前业务员");
            _list.Add("CurrOpCode", 
					new CTableColumn("CurrOpCode", "", "VarChar", 28));
            _arraylist.Add("NowCustOpCode");
            // NowCustOpCode carries the same label as CurrOpCode above, another case where two
            // keys share one display label.
            _column_list.Add("NowCustOpCode","当前业务员");
            _list.Add("NowCustOpCode", 
					new CTableColumn("NowCustOpCode", "", "VarChar", 29));
            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序序号");
            _list.Add("SortID", 
					new CTableColumn("SortID", "", "Int", 30));
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status", 
					new CTableColumn("Status", "", "Char", 31));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime","创建时间");
            _list.Add("CreateTime", 
					new CTableColumn("CreateTime", "", "DateTime", 32));
            _arraylist.Add("EditTime");
            _column_list.Add("EditTime","编辑时间");
            _list.Add("EditTime", 
					new CTableColumn("EditTime", "", "DateTime", 33));
            _arraylist.Add("StockID");
            _column_list.Add("StockID","采购合同ID");
            _list.Add("StockID", 
					new CTableColumn("StockID", "", "Int", 34));
            _arraylist.Add("BoxID");
            _column_list.Add("BoxID","客户箱子ID");
            _list.Add("BoxID", 
					new CTableColumn("BoxID", "", "Int", 35));
            _arraylist.Add("ImportTypeID");
            _column_list.Add("ImportTypeID","导入模式");
            _list.Add("ImportTypeID", 
					new CTableColumn("ImportTypeID", "", "Int", 36));
            _arraylist.Add("BillType");
            _column_list.Add("BillType","源表类型");
            _list.Add("BillType", 
					new CTableColumn("BillType", "", "Int", 37));
            _arraylist.Add("BillID");
            _column_list.Add("BillID","源表ID");
            _list.Add("BillID", 
					new CTableColumn("BillID", "", "Int", 38));
            _arraylist.Add("DefaultScheme");
            _column_list.Add("DefaultScheme","默认方案");
            _list.Add("DefaultScheme", 
					new CTableColumn("DefaultScheme", "", "VarChar", 39));
            _arraylist.Add("InvoiceStatus");
            _column_list.Add("InvoiceStatus","开票状态");
            _list.Add("InvoiceStatus", 
					new CTableColumn("InvoiceStatus", "", "Char", 40));
            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID","审批流程");
            _list.Add("ApproveFlowID", 
					new CTableColumn("ApproveFlowID", "", "Int", 41));
            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel","审批级别");
            _list.Add("ApproveLevel", 
					new CTableColumn("ApproveLevel", "", "Int", 42));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus","审批状态");
            _list.Add("ApproveStatus", 
					new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 43));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus","执行状态");
            _list.Add("ExecStatus", 
					new CTableColumn("ExecStatus", "DictExecStatus", "Char", 44));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor","记录颜色");
            _list.Add("LineColor", 
					new CTableColumn("LineColor", "", "Int", 45));
            _arraylist.Add("TrackOpCodeName");
            _column_list.Add("TrackOpCodeName","跟单员");
            _list.Add("TrackOpCodeName", 
					new CTableColumn("TrackOpCodeName", "", "VarChar", 46));
            _arraylist.Add("CustOpCodeName");
            _column_list.Add("CustOpCodeName","采购业务员");
            _list.Add("CustOpCodeName", 
					new CTableColumn("CustOpCodeName", "", "VarChar", 47));
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo","销售合同号");
            _list.Add("ContractNo", 
					new CTableColumn("ContractNo", "", "VarChar", 48));
            _arraylist.Add("CustContractNo");
            _column_list.Add("CustContractNo","销售客户合同号");
            _list.Add("CustContractNo", 
					new CTableColumn("CustContractNo", "", "VarChar", 49));
            _arraylist.Add("SalesCustOpCode");
            _column_list.Add("SalesCustOpCode","销售业务员");
            _list.Add("SalesCustOpCode", 
					new CTableColumn("SalesCustOpCode", "", "VarChar", 50));
            _arraylist.Add("ApplyPayMoney");
            _column_list.Add("ApplyPayMoney","已申请付款金额");
            _list.Add("ApplyPayMoney", 
					new CTableColumn("ApplyPayMoney", "", "Decimal", 51));
            _arraylist.Add("TaskNo");
            _column_list.Add("TaskNo","任务单号");
            _list.Add("TaskNo", 
					new CTableColumn("TaskNo", "", "VarChar", 52));
            _arraylist.Add("ContractCustID");
            _column_list.Add("ContractCustID","销售客户ID");
            _list.Add("ContractCustID", 
					new CTableColumn("ContractCustID", "", "Int", 53));
            _arraylist.Add("ContractCustName");
            _column_list.Add("ContractCustName","销售客户");
            _list.Add("ContractCustName", 
					new CTableColumn("ContractCustName", "", "VarChar", 54));
            _arraylist.Add("ReportNum");
            _column_list.Add("ReportNum","报表打印次数");
            _list.Add("ReportNum", 
					new CTableColumn("ReportNum", "", "Int", 55));
            _arraylist.Add("FaxNum");
            _column_list.Add("FaxNum","传真次数");
            _list.Add("FaxNum", 
					new CTableColumn("FaxNum", "", "Int", 56));
            _arraylist.Add("COpCode");
            _column_list.Add("COpCode","外销操作员");
            _list.Add("COpCode", 
					new CTableColumn("COpCode", "", "VarChar", 57));
            _arraylist.Add("CCustOpCode");
            _column_list.Add("CCustOpCode","外销业务员");
            _list.Add("CCustOpCode", 
					new CTableColumn("CCustOpCode", "", "VarChar", 58));
            _arraylist.Add("CNowCustOpCode");
            _column_list.Add("CNowCustOpCode","外销当前业务员");
            _list.Add("CNowCustOpCode", 
					new CTableColumn("CNowCustOpCode", "", "VarChar", 59));
            _arraylist.Add("ChTimes");
            _column_list.Add("ChTimes","变更次数");
            _list.Add("ChTimes", 
					new CTableColumn("ChTimes", "", "Int", 60));
            _arraylist.Add("ChDate");
            _column_list.Add("ChDate","变更时间");
            _list.Add("ChDate", 
					new CTableColumn("ChDate", "", "DateTime", 61));
            _arraylist.Add("ChOpName");
            _column_list.Add("ChOpName","变更人");
            _list.Add("ChOpName", 
					new CTableColumn("ChOpName", "", "VarChar", 62));
            _arraylist.Add("FileStatus");
            _column_list.Add("FileStatus","附件状态");
            _list.Add("FileStatus", 
					new CTableColumn("FileStatus", "", "Char", 63));
            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode","转移业务员");
            _list.Add("TransOpCode", 
					new CTableColumn("TransOpCode", "", "VarChar", 64));
            _arraylist.Add("IsOrderPlan");
            _column_list.Add("IsOrderPlan","是否跟单");
            _list.Add("IsOrderPlan", 
					new CTableColumn("IsOrderPlan", "", "Char", 65));
            _arraylist.Add("WTID");
            _column_list.Add("WTID","委托方ID");
            _list.Add("WTID", 
					new CTableColumn("WTID", "", "Int", 66));
            // Last registration; after this the three collections each hold one entry per column,
            // with _arraylist ending at WTCustName.
            _arraylist.Add("WTCustName");
            _column_list.Add("WTCustName","委托方名称");
            _list.Add("WTCustName", 
					new CTableColumn("WTCustName", "", "VarChar", 67));
        }

        /// <summary>
        /// Returns a fresh object on every call rather than a shared one, so registrations made
        /// through one instance's Add methods are kept in that instance's _propertycollection.
        /// </summary>
        public static CQueryPara_180049 Instance()
        {
            return new CQueryPara_180049();
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// Records a filter condition: the column, its value as raw SQL text and the comparison
        /// mark are wrapped by CQueryWherePara.Instance and stored for the Query overloads to read.
        /// </summary>
        public override void Add(CTableColumn v_columnname, String v_columnvalue, OperationMark v_operation)
        {
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the OperationMark overload but takes the mark as an int; the C# cast does not
        /// check the range, so any int is accepted and converted without validation here.
        /// </summary>
        public override void Add(CTableColumn v_columnname,String v_columnvalue,int v_operation)
        {
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        
        /// <summary>
        /// Records an output column with an alias; Query writes it as "Name as alias", so an alias
        /// that is not a valid SQL identifier must carry its own brackets or quotes.
        /// </summary>
        public override void Add(CTableColumn v_columnname,String v_showcolumname)
        {
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records an output column without an explicit alias; what ShowColumName then holds is
        /// decided by CQueryShowPara.Instance, and Query still emits "Name as" followed by that
        /// value.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }          

        /// <summary>
        /// Opens its own connection from the current connection string and delegates to the
        /// overload below; the using block disposes the connection after the DataTable is returned,
        /// so the caller receives the table but never the connection.
        /// </summary>
        public override DataTable Query(String v_sort)
        {                          
            //创建数据连接
            using (SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // v_sort is appended after the where clause without any keyword added, so the
                // caller must pass a complete clause such as "order by SignDate desc", or an empty
                // string for no ordering.
                return Query(v_sort, sqlConnection);
            }
        }

        /// <summary>
        /// Builds the select list and the where clause in two separate builders and joins them with
        /// v_sort into one statement run on the connection supplied by the caller.
        /// </summary>
        public override DataTable Query(String v_sort, SqlConnection v_connection)
        {
            // query_key collects "select ... from vs_Stock" and condition collects the where part;
            // keeping them apart lets OtherWhere decide whether it needs "where" or "and" by
            // checking condition alone.
            System.Text.StringBuilder query_key = new System.Text.StringBuilder();
            System.Text.StringBuilder condition = new System.Text.StringBuilder();
            string[] keys_show = ParaDescription.ShowKeys;
            string[] keys_where = ParaDescription.WhereKeys;
            int i;
            CQueryShowPara show_para;
            // With registered show columns, each becomes "Name as alias," and the final comma is
            // dropped; for example ID aliased No and CustName aliased Name give "select ID as
            // No,CustName as Name from vs_Stock with (nolock) ".
            if (keys_show.Length > 0)
            {
                query_key.Append("select ");
                for (i = 0; i < keys_show.Length; i++)
                {
                    show_para = ParaDescription.GetShowPara(keys_show[i]);
                    // The trailing comma after each column is intentional; the loop always leaves
                    // exactly one extra comma, which the next step removes.
                    query_key.Append(show_para.ColumName.Name + " as " + show_para.ShowColumName + ",");
                }
                // Removes the single trailing comma; this runs only inside the branch where at
                // least one column was appended, so the builder is never empty here.
                query_key.Remove(query_key.Length - 1, 1);
                // The with (nolock) table hint lets SQL Server read without taking shared locks,
                // so rows from uncommitted transactions can appear in the result.
                query_key.Append(" from vs_Stock with (nolock) ");
            }
            else
            {
                // With no show columns registered the query falls back to every column of the
                // view.
                query_key.Append("select * from vs_Stock with (nolock) ");
            }
            int j;
            CQueryWherePara where_para;
            // Each where entry becomes "Name op value and ", where op is the text
            // ConvertClass.ConvertOperationMark returns for the stored mark; two entries produce
            // "Name1 op v1 and Name2 op v2 and " before trimming.
            if (keys_where.Length > 0)
            {
                condition.Append(" where ");
                for (j = 0; j < keys_where.Length; j++)
                {
                    where_para = ParaDescription.GetWherePara(keys_where[j]);
                    // ColumValue is concatenated as-is, without parameters or escaping, so it must
                    // already be valid SQL literal text for the column's type.
                    condition.Append(where_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(where_para.Operation) + " " + where_para.ColumValue + " and ");
                }
                // " and " is five characters, but only the last four ("and ") are removed, leaving
                // one trailing space; "ID = 5 and " becomes "ID = 5 ", which still joins cleanly
                // with what follows.
                condition.Remove(condition.Length - 4, 4);
            }
            //加入其它条件
            if (this.OtherWhere.Trim() != "")
            {
                // OtherWhere is free SQL text added after the built conditions; when any condition
                // exists it is joined with " and ", otherwise it starts the clause with " where ",
                // so it must not begin with either keyword itself.
                if (condition.Length > 0)
                {
                    // No parentheses are added around OtherWhere, so an OtherWhere containing "or"
                    // binds with the last built condition by SQL precedence rather than standing
                    // apart from all of them.
                    condition.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Reached only when no where entries were registered, so this is the only
                    // place "where" is introduced for OtherWhere alone.
                    condition.Append(" where " + this.OtherWhere);
                }
            }
            //通过查询访问服件构造数据集
            DataTable datatable_result = CSqlServerDataQueryAcess.Instance().Run(query_key.ToString() + condition.ToString() + " " + v_sort, v_connection);
            // The statement passed to Run was query_key, then condition, then a space, then
            // v_sort; with no filters and an empty sort this is just the select, a trailing space,
            // and nothing else.
            return datatable_result;
        }

        /// <summary>
        /// Paged form that opens and disposes its own connection around the connection-taking
        /// overload; o_allrecord_cnt is set to 0 first because C# requires every out parameter to
        /// be assigned before any return.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The out argument is passed straight through, so the count seen by the caller is
                // whatever Run reports inside the delegated overload.
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, sqlConnection);
            }
        }

        /// <summary>
        /// Unlike the unpaged overload, this one does not build a full statement: it hands the view
        /// name, a bare condition, the column list, the sort text and the page arguments to Run
        /// separately.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Reset before any work so the caller sees 0 if Run leaves the count untouched; Run
            // takes it by ref and may overwrite it.
            o_allrecord_cnt = 0;
            // Here v_sort is a bare column expression, not an order-by clause, and the direction
            // word is appended to it; for example "SignDate" with OrderDirection.desc becomes
            // "SignDate desc", while OrderDirection.none leaves v_sort unchanged.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    // Appended with a leading space, so v_sort should not already end in a
                    // direction word, or the result carries two of them.
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }

            // showKeysExpress holds only the column list and whereKeysExpress only the condition
            // text, with no select, from or where keywords, since those parts are handed to Run as
            // separate arguments.
            StringBuilder showKeysExpress = new StringBuilder();
            StringBuilder whereKeysExpress = new StringBuilder();

            String[] keys_show = ParaDescription.ShowKeys;
            String[] keys_where = ParaDescription.WhereKeys;

            // Same column-list construction as in the unpaged overload, yielding for example "ID
            // as No,CustName as Name" without the select keyword.
            if (keys_show.Length > 0)
            {
                for (int i = 0; i < keys_show.Length; i++)
                {
					CQueryShowPara show_para = ParaDescription.GetShowPara(keys_show[i]);
					showKeysExpress.Append(show_para.ColumName.Name+" as "+show_para.ShowColumName+",");
                }
				// Strips the one trailing comma left by the loop; this runs only when at least one
				// column was appended.
				showKeysExpress.Remove(showKeysExpress.Length - 1, 1);
            }
            else
            {
                // The paged form passes "*" as the column list when nothing is registered,
                // matching the select * fallback of the unpaged overload.
                showKeysExpress.Append("*");
            }


            // Builds the same "Name op value and " chain as the unpaged overload, but without a
            // leading "where".
            if (keys_where.Length > 0)
            {
                for (int j = 0; j < keys_where.Length; j++)
                {
					CQueryWherePara where_para = ParaDescription.GetWherePara(keys_where[j]);
					whereKeysExpress.Append(where_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(where_para.Operation) + " " + where_para.ColumValue + " and ");
				}
				// Leaves the same single trailing space as before; "StockType op 1 and " becomes
				// "StockType op 1 ".
				whereKeysExpress.Remove(whereKeysExpress.Length - 4, 4);
			}

			//加入其它条件
            if (this.OtherWhere.Trim() != "")
            {
                // Joins OtherWhere with " and " after built conditions; with none registered,
                // OtherWhere alone becomes the whole condition passed to Run, again with no
                // "where" prefix.
                if (whereKeysExpress.Length > 0)
                {
                    whereKeysExpress.Append(" and " + this.OtherWhere);
                }
                else
                {
					// Added without a leading space or keyword, so an OtherWhere of "Status = 'A'"
					// reaches Run as exactly that text.
					whereKeysExpress.Append(this.OtherWhere);
                }
            }

			//通过查询访问服件构造数据集
			DataTable datatable_result = CSqlServerDataQueryAcess.Instance().Run("vs_Stock", whereKeysExpress.ToString(), showKeysExpress.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            // Returns the single page Run produced; o_allrecord_cnt now holds whatever count Run
            // wrote back through the ref argument.
            return datatable_result;
        }


        #endregion
    }
}
