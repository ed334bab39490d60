/*
 * Describes the 52 columns of the vo_Contract_Task view and turns chosen columns and conditions
 * into SQL Server queries against that view. Static properties hand out column descriptors, and
 * the private constructor fills an ordered name list plus caption and descriptor tables for the
 * same columns. Callers get an object through Instance, register display columns and where
 * conditions with the Add overloads, and then call a Query overload. Each Query overload reads
 * show and where keys from ParaDescription, builds the select list and where text, and passes them
 * with the sort to CSqlServerDataQueryAcess. The overloads without a connection open one from
 * CEnvironment's current connection string and delegate to the overloads that take one.
 */
using System;
using System.Data;
using System.Data.SqlClient;



using System.Text;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Stock
{
    /// <summary>
    /// Query-parameter set for vo_Contract_Task. The fields _list, _column_list, _arraylist,
    /// _viewname and _propertycollection, and the ParaDescription and OtherWhere members, are not
    /// declared here and come from CQueryParaBase.
    /// </summary>
    public class CQueryPara_110035 : EvlaRa.DataLib.CQueryParaBase
    {

        /// <summary>
        /// Every column property builds a new CTableColumn on each get from four values: the column
        /// name, a dictionary name (empty when the column has none), the SQL type name and the
        /// column's 1-based position. The constructor repeats the same four values for each column,
        /// so a change to one column has to be made in both places.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                // Position 1 is the first entry. The positions run without gaps up to 52, matching
                // the order in which the constructor adds names to _arraylist.
                return new CTableColumn("ID", "", "Int", 1);
            }
        }
        public static CTableColumn ParentID
        {
            get
            {
                return new CTableColumn("ParentID", "", "Int", 2);
            }
        }
        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID", "", "Int", 3);
            }
        }
        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo", "", "VarChar", 4);
            }
        }
        public static CTableColumn CustContractNo
        {
            get
            {
                return new CTableColumn("CustContractNo", "", "VarChar", 5);
            }
        }
        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName", "", "VarChar", 6);
            }
        }
        public static CTableColumn QuotedID
        {
            get
            {
                return new CTableColumn("QuotedID", "", "Int", 7);
            }
        }
        public static CTableColumn Linker
        {
            get
            {
                return new CTableColumn("Linker", "", "VarChar", 8);
            }
        }
        public static CTableColumn LinkEmail
        {
            get
            {
                return new CTableColumn("LinkEmail", "", "VarChar", 9);
            }
        }
        public static CTableColumn SignDate
        {
            get
            {
                return new CTableColumn("SignDate", "", "DateTime", 10);
            }
        }
        public static CTableColumn SignAddress
        {
            get
            {
                return new CTableColumn("SignAddress", "", "VarChar", 11);
            }
        }
        public static CTableColumn CompanyID
        {
            get
            {
                // CompanyID is the first column that has a non-empty dictionary name. From here to
                // MoneyKindID, the coded columns name a Dict table, and the plain columns in
                // between pass an empty string.
                return new CTableColumn("CompanyID", "DictCompany", "Int", 12);
            }
        }
        public static CTableColumn BankID
        {
            get
            {
                return new CTableColumn("BankID", "DictBank", "Int", 13);
            }
        }
        public static CTableColumn StartPlace
        {
            get
            {
                return new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 14);
            }
        }
        public static CTableColumn EndPlace
        {
            get
            {
                return new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 15);
            }
        }
        public static CTableColumn TransferPlace
        {
            get
            {
                // TransferPlace names the same DictEndPlace dictionary as EndPlace rather than one
                // of its own.
                return new CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 16);
            }
        }
        public static CTableColumn EndCountry
        {
            get
            {
                return new CTableColumn("EndCountry", "DictCountry", "VarChar", 17);
            }
        }
        public static CTableColumn TradeMode
        {
            get
            {
                return new CTableColumn("TradeMode", "DictTradeMode", "VarChar", 18);
            }
        }
        public static CTableColumn TrafficMode
        {
            get
            {
                return new CTableColumn("TrafficMode", "DictTransMode", "VarChar", 19);
            }
        }
        public static CTableColumn ReadyDate
        {
            get
            {
                return new CTableColumn("ReadyDate", "", "DateTime", 20);
            }
        }
        public static CTableColumn ShippingDate
        {
            get
            {
                // ShippingDate is declared as VarChar, while ReadyDate, SignDate and the time
                // columns are declared as DateTime.
                return new CTableColumn("ShippingDate", "", "VarChar", 21);
            }
        }
        public static CTableColumn OverFlowLoad
        {
            get
            {
                // OverFlowLoad and ExchangeRate are the only Decimal columns.
                return new CTableColumn("OverFlowLoad", "", "Decimal", 22);
            }
        }
        public static CTableColumn BatchMode
        {
            get
            {
                return new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 23);
            }
        }
        public static CTableColumn TransferMode
        {
            get
            {
                return new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 24);
            }
        }
        public static CTableColumn PriceTermID
        {
            get
            {
                return new CTableColumn("PriceTermID", "DictPriceTerm", "Int", 25);
            }
        }
        public static CTableColumn PayModel
        {
            get
            {
                return new CTableColumn("PayModel", "DictPayMode", "VarChar", 26);
            }
        }
        public static CTableColumn MoneyKindID
        {
            get
            {
                return new CTableColumn("MoneyKindID", "DictCurrency", "Int", 27);
            }
        }
        public static CTableColumn ExchangeRate
        {
            get
            {
                return new CTableColumn("ExchangeRate", "", "Decimal", 28);
            }
        }
        public static CTableColumn TaskOpcode
        {
            get
            {
                return new CTableColumn("TaskOpcode", "", "VarChar", 29);
            }
        }
        public static CTableColumn StockOpcode
        {
            get
            {
                return new CTableColumn("StockOpcode", "", "VarChar", 30);
            }
        }
        public static CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo", "", "VarChar", 31);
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
        public static CTableColumn NowCustOpCode
        {
            get
            {
                return new CTableColumn("NowCustOpCode", "", "VarChar", 34);
            }
        }
        public static CTableColumn Status
        {
            get
            {
                // Status is one of four Char columns. The others are TransOver, ExecStatus and
                // ApproveStatus.
                return new CTableColumn("Status", "", "Char", 35);
            }
        }
        public static CTableColumn ContractID
        {
            get
            {
                return new CTableColumn("ContractID", "", "Int", 36);
            }
        }
        public static CTableColumn BoxID
        {
            get
            {
                return new CTableColumn("BoxID", "", "Int", 37);
            }
        }
        public static CTableColumn TransOver
        {
            get
            {
                return new CTableColumn("TransOver", "", "Char", 38);
            }
        }
        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode", "", "VarChar", 39);
            }
        }
        public static CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName", "", "VarChar", 40);
            }
        }
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", 41);
            }
        }
        public static CTableColumn DefaultScheme
        {
            get
            {
                return new CTableColumn("DefaultScheme", "", "VarChar", 42);
            }
        }
        public static CTableColumn ExecStatus
        {
            get
            {
                return new CTableColumn("ExecStatus", "", "Char", 43);
            }
        }
        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 44);
            }
        }
        public static CTableColumn ExecTime
        {
            get
            {
                return new CTableColumn("ExecTime", "", "DateTime", 45);
            }
        }
        public static CTableColumn ExecOpCode
        {
            get
            {
                return new CTableColumn("ExecOpCode", "", "VarChar", 46);
            }
        }
        public static CTableColumn CurrOpCode
        {
            get
            {
                return new CTableColumn("CurrOpCode", "", "VarChar", 47);
            }
        }
        public static CTableColumn ApproveFlowID
        {
            get
            {
                return new CTableColumn("ApproveFlowID", "", "Int", 48);
            }
        }
        public static CTableColumn ApproveLevel
        {
            get
            {
                return new CTableColumn("ApproveLevel", "", "Int", 49);
            }
        }
        public static CTableColumn ApproveStatus
        {
            get
            {
                return new CTableColumn("ApproveStatus", "", "Char", 50);
            }
        }
        public static CTableColumn ApproveOpCode
        {
            get
            {
                return new CTableColumn("ApproveOpCode", "", "VarChar", 51);
            }
        }
        public static CTableColumn LineColor
        {
            get
            {
                // LineColor holds the last position, 52. A new column would take position 53 here
                // and in the constructor.
                return new CTableColumn("LineColor", "", "Int", 52);
            }
        }
        /// <summary>
        /// The constructor is private, so Instance is the only way to create an object. It fills
        /// the inherited tables from scratch on every construction.
        /// </summary>
        private CQueryPara_110035()
        {
            // The Add overloads below store their show and where entries in this collection, so it
            // must be assigned before any Add call.
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // _list maps each column name to its CTableColumn descriptor, keyed by the same name
            // used in _arraylist.
            _list = new Hashtable();
            // _column_list maps each column name to its display caption. The captions are the
            // Chinese labels shown beside each Add, for example 合同编号 for ContractNo.
            _column_list = new Hashtable();
            // A Hashtable does not keep insertion order, so this ArrayList records the column
            // order, from ID first to LineColor last.
            _arraylist = new ArrayList();
            // The Query overloads write the view name as literal text, so changing _viewname alone
            // does not change the view they query.
            _viewname = "vo_Contract_Task";


            // Each column block adds one entry to each of the three collections, all under the
            // same key. Hashtable.Add throws ArgumentException on a duplicate key, so reusing a
            // column name here would make construction fail.
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));


            _arraylist.Add("ParentID");
            // ID is the only column whose caption is its own name. ParentID's caption means parent
            // node.
            _column_list.Add("ParentID", "父结点");
            _list.Add("ParentID", new CTableColumn("ParentID", "", "Int", 2));


            _arraylist.Add("CustID");
            _column_list.Add("CustID", "客户");
            _list.Add("CustID", new CTableColumn("CustID", "", "Int", 3));


            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "合同编号");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 4));


            _arraylist.Add("CustContractNo");
            _column_list.Add("CustContractNo", "客户合同号");
            _list.Add("CustContractNo", new CTableColumn("CustContractNo", "", "VarChar", 5));


            _arraylist.Add("CustName");
            _column_list.Add("CustName", "客户名称");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 6));


            _arraylist.Add("QuotedID");
            _column_list.Add("QuotedID", "报价单");
            _list.Add("QuotedID", new CTableColumn("QuotedID", "", "Int", 7));


            _arraylist.Add("Linker");
            _column_list.Add("Linker", "联络人");
            _list.Add("Linker", new CTableColumn("Linker", "", "VarChar", 8));


            _arraylist.Add("LinkEmail");
            _column_list.Add("LinkEmail", "联络人EMail");
            _list.Add("LinkEmail", new CTableColumn("LinkEmail", "", "VarChar", 9));


            _arraylist.Add("SignDate");
            _column_list.Add("SignDate", "签约日期");
            _list.Add("SignDate", new CTableColumn("SignDate", "", "DateTime", 10));


            _arraylist.Add("SignAddress");
            _column_list.Add("SignAddress", "签约地点");
            _list.Add("SignAddress", new CTableColumn("SignAddress", "", "VarChar", 11));


            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID", "签约公司");
            _list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "Int", 12));


            _arraylist.Add("BankID");
            _column_list.Add("BankID", "银行");
            _list.Add("BankID", new CTableColumn("BankID", "DictBank", "Int", 13));


            _arraylist.Add("StartPlace");
            _column_list.Add("StartPlace", "起运地");
            _list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 14));


            _arraylist.Add("EndPlace");
            _column_list.Add("EndPlace", "目的地");
            _list.Add("EndPlace", new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 15));


            _arraylist.Add("TransferPlace");
            _column_list.Add("TransferPlace", "转运地");
            _list.Add("TransferPlace", new CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 16));


            _arraylist.Add("EndCountry");
            _column_list.Add("EndCountry", "运抵国");
            _list.Add("EndCountry", new CTableColumn("EndCountry", "DictCountry", "VarChar", 17));


            _arraylist.Add("TradeMode");
            _column_list.Add("TradeMode", "贸易方式");
            _list.Add("TradeMode", new CTableColumn("TradeMode", "DictTradeMode", "VarChar", 18));


            _arraylist.Add("TrafficMode");
            _column_list.Add("TrafficMode", "运输方式");
            _list.Add("TrafficMode", new CTableColumn("TrafficMode", "DictTransMode", "VarChar", 19));


            _arraylist.Add("ReadyDate");
            _column_list.Add("ReadyDate", "备货期限");
            _list.Add("ReadyDate", new CTableColumn("ReadyDate", "", "DateTime", 20));


            _arraylist.Add("ShippingDate");
            _column_list.Add("ShippingDate", "装运期限");
            _list.Add("ShippingDate", new CTableColumn("ShippingDate", "", "VarChar", 21));


            _arraylist.Add("OverFlowLoad");
            _column_list.Add("OverFlowLoad", "溢短装");
            _list.Add("OverFlowLoad", new CTableColumn("OverFlowLoad", "", "Decimal", 22));


            _arraylist.Add("BatchMode");
            _column_list.Add("BatchMode", "分批装运");
            _list.Add("BatchMode", new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 23));


            _arraylist.Add("TransferMode");
            _column_list.Add("TransferMode", "转船运输");
            _list.Add("TransferMode", new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 24));


            _arraylist.Add("PriceTermID");
            _column_list.Add("PriceTermID", "价格术语");
            _list.Add("PriceTermID", new CTableColumn("PriceTermID", "DictPriceTerm", "Int", 25));


            _arraylist.Add("PayModel");
            _column_list.Add("PayModel", "付款方式");
            _list.Add("PayModel", new CTableColumn("PayModel", "DictPayMode", "VarChar", 26));


            _arraylist.Add("MoneyKindID");
            _column_list.Add("MoneyKindID", "币种");
            _list.Add("MoneyKindID", new CTableColumn("MoneyKindID", "DictCurrency", "Int", 27));


            _arraylist.Add("ExchangeRate");
            _column_list.Add("ExchangeRate", "汇率");
            _list.Add("ExchangeRate", new CTableColumn("ExchangeRate", "", "Decimal", 28));


            _arraylist.Add("TaskOpcode");
            _column_list.Add("TaskOpcode", "任务执行人");
            _list.Add("TaskOpcode", new CTableColumn("TaskOpcode", "", "VarChar", 29));


            _arraylist.Add("StockOpcode");
            _column_list.Add("StockOpcode", "采购执行人");
            _list.Add("StockOpcode", new CTableColumn("StockOpcode", "", "VarChar", 30));


            _arraylist.Add("Memo");
            _column_list.Add("Memo", "备注");
            _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 31));


            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "建档时间");
            _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 32));


            _arraylist.Add("EditTime");
            _column_list.Add("EditTime", "编辑时间");
            _list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 33));


            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode", "当前业务员");
            _list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar", 34));


            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 35));


            _arraylist.Add("ContractID");
            _column_list.Add("ContractID", "销售合同");
            _list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 36));


            _arraylist.Add("BoxID");
            _column_list.Add("BoxID", "客户箱");
            _list.Add("BoxID", new CTableColumn("BoxID", "", "Int", 37));


            _arraylist.Add("TransOver");
            _column_list.Add("TransOver", "调拨执行");
            _list.Add("TransOver", new CTableColumn("TransOver", "", "Char", 38));


            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 39));


            _arraylist.Add("CustOpName");
            // CustOpName reuses the caption of CustOpCode (业务员). Duplicate values are allowed in
            // the Hashtable, only keys must be unique.
            _column_list.Add("CustOpName", "业务员");
            _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 40));


            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 41));


            _arraylist.Add("DefaultScheme");
            _column_list.Add("DefaultScheme", "产品属性ID号");
            _list.Add("DefaultScheme", new CTableColumn("DefaultScheme", "", "VarChar", 42));


            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
            _list.Add("ExecStatus", new CTableColumn("ExecStatus", "", "Char", 43));


            _arraylist.Add("OpName");
            // OpName shares the caption 操作员 with OpCode, so the two columns cannot be told apart
            // by caption alone.
            _column_list.Add("OpName", "操作员");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 44));


            _arraylist.Add("ExecTime");
            _column_list.Add("ExecTime", "执行时间");
            _list.Add("ExecTime", new CTableColumn("ExecTime", "", "DateTime", 45));


            _arraylist.Add("ExecOpCode");
            _column_list.Add("ExecOpCode", "执行操作人");
            _list.Add("ExecOpCode", new CTableColumn("ExecOpCode", "", "VarChar", 46));


            _arraylist.Add("CurrOpCode");
            _column_list.Add("CurrOpCode", "客户业务员");
            // CurrOpCode carries a caption distinct from CustOpCode and NowCustOpCode even though
            // all three hold operator codes.
            _list.Add("CurrOpCode", new CTableColumn("CurrOpCode", "", "VarChar", 47));


            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID", "审批流程");
            _list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", "", "Int", 48));


            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel", "审批级别");
            _list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "", "Int", 49));


            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "", "Char", 50));


            _arraylist.Add("ApproveOpCode");
            _column_list.Add("ApproveOpCode", "审批人");
            _list.Add("ApproveOpCode", new CTableColumn("ApproveOpCode", "", "VarChar", 51));


            _arraylist.Add("LineColor");
            _column_list.Add("LineColor", "记录颜色");
            // LineColor is the last column added, so it is the last entry in _arraylist.
            _list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 52));
        }
        /// <summary>
        /// Returns a new object on every call, not a shared one. Each caller therefore gets its own
        /// freshly built tables.
        /// </summary>
        public static CQueryPara_110035 Instance()
        {
            return new CQueryPara_110035();
        }
        /// <summary>
        /// Registers a where condition: the column, its comparison value as text and the comparison
        /// operator. The Query overloads later emit it as name, operator, value.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Same as the OperationMark overload, but the int is cast straight to OperationMark
        /// without a range check. Callers therefore pass the enum's underlying numeric value.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Registers a display column with the alias it should carry. The Query overloads emit it
        /// as "Name as alias".
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Registers a display column without an explicit alias, leaving the alias to
        /// CQueryShowPara.Instance.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Non-paged query over a connection built from the current environment. The using block
        /// disposes the connection once the delegated call returns its table.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using (SqlConnection _conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The sort text is passed through unchanged, so it must already contain any "order
                // by" keyword it needs.
                return Query(v_sort, _conn);
            }


        }
        /// <summary>
        /// Builds one complete select statement as a single string and runs it on the given
        /// connection. The statement is the select list, the where clause, OtherWhere, and then the
        /// sort text appended after a space.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            System.Text.StringBuilder _sb = new StringBuilder();
            System.Text.StringBuilder _sb_where = new StringBuilder();
            string[] _showkeys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;

            // With no show keys the statement falls back to selecting every column of the view.
            if (_showkeys.Length > 0)
            {
                _sb.Append("select ");
                for (int r = 0; r < _showkeys.Length; r++)
                {
                    CQueryShowPara _paravalue = ParaDescription.GetShowPara(_showkeys[r]);

                    // Each show entry becomes "Name as alias,". With ContractNo aliased No and
                    // CustName aliased Cust, the builder holds "select ContractNo as No,CustName
                    // as Cust,".
                    _sb.Append(_paravalue.ColumName.Name + " as " + _paravalue.ShowColumName + ",");
                }
                // Drops the trailing comma left by the loop, giving "select ContractNo as
                // No,CustName as Cust". The loop always runs at least once in this branch, so a
                // comma is always there to remove.
                _sb.Remove(_sb.Length - 1, 1);

                // The view is read with the SQL Server NOLOCK table hint. The same hint appears in
                // the select * branch.
                _sb.Append(" from vo_Contract_Task with (nolock) ");
            }
            else
            {


                _sb.Append("select * from vo_Contract_Task with (nolock) ");
            }

            // The where clause is built separately so OtherWhere can be joined to it with either "
            // and " or " where ", depending on whether any registered conditions exist.
            if (_wherekeys.Length > 0)
            {
                _sb_where.Append(" where ");

                for (int r = 0; r < _wherekeys.Length; r++)
                {
                    CQueryWherePara _paravalue = ParaDescription.GetWherePara(_wherekeys[r]);

                    // Each condition is appended as name, operator text, value and " and ". The
                    // value is inserted exactly as given, so any quoting a VarChar or DateTime
                    // value needs must already be part of it.
                    _sb_where.Append(_paravalue.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_paravalue.Operation) + " " + _paravalue.ColumValue + " and ");
                }
                // Each entry ends in " and ", which is five characters, but only four are removed.
                // For a single condition ID <op> 5, the text goes from " where ID <op> 5 and " to
                // " where ID <op> 5 ", leaving one trailing space.
                _sb_where.Remove(_sb_where.Length - 4, 4);
            }
            // OtherWhere is trimmed only for the emptiness test and is appended untrimmed.
            // Whitespace-only text is treated as empty.
            if (this.OtherWhere.Trim() != "")
            {
                // A non-empty builder here means registered conditions were written, so the "
                // where " keyword is already present and the extra text is joined with " and ".
                if (_sb_where.Length > 0)
                {
                    _sb_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no registered conditions, OtherWhere alone forms the where clause.
                    _sb_where.Append(" where " + this.OtherWhere);
                }
            }
            // The final SQL is the select part, the where part, a space and v_sort. An empty sort
            // string just leaves a trailing space.
            DataTable _dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(_sb.ToString() + _sb_where.ToString()
                 + " " + v_sort, v_connection);
            return _dt;
        }
        /// <summary>
        /// Paged query over a connection built from the current environment. The total row count
        /// comes back through o_allrecord_cnt from the delegated call.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {

            // The delegated call also takes o_allrecord_cnt as out and assigns it, so the count
            // seen by the caller is whatever that call leaves.
            o_allrecord_cnt = 0;
            using (SqlConnection _conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, _conn);
            }
        }
        /// <summary>
        /// Paged variant. Instead of one SQL string, it hands the view name, where text, select
        /// list, sort and page values to Run as separate arguments, and Run reports the total row
        /// count by ref.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {

            // The count must be definitely assigned before it can be passed by ref to Run. A count
            // of zero stays unless Run changes it.
            o_allrecord_cnt = 0;
            // With OrderDirection.none the sort text is left as given. Desc appends " desc", and
            // every other value appends " asc", so "ContractNo" becomes "ContractNo desc" or
            // "ContractNo asc".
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
            StringBuilder _sb = new StringBuilder();
            System.Text.StringBuilder _sb_where = new StringBuilder();
            string[] _showkeys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;

            // Unlike the non-paged overload, the select list here carries no "select" keyword or
            // from clause, only the column expressions or "*".
            if (_showkeys.Length > 0)
            {
                for (int r = 0; r < _showkeys.Length; r++)
                {
                    CQueryShowPara _paravalue = ParaDescription.GetShowPara(_showkeys[r]);

                    _sb.Append(_paravalue.ColumName.Name + " as " + _paravalue.ShowColumName + ",");
                }
                // Removes the trailing comma left after the last "Name as alias," entry.
                _sb.Remove(_sb.Length - 1, 1);
            }
            else
            {
                // With no show keys, "*" is passed as the select list.
                _sb.Append("*");
            }

            // No " where " keyword is added in this overload. The where text goes to Run as a bare
            // condition string, empty when there are no conditions and no OtherWhere.
            if (_wherekeys.Length > 0)
            {
                for (int r = 0; r < _wherekeys.Length; r++)
                {
                    CQueryWherePara _paravalue = ParaDescription.GetWherePara(_wherekeys[r]);

                    // Conditions are built the same way as in the non-paged overload, with values
                    // inserted as written.
                    _sb_where.Append(_paravalue.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_paravalue.Operation) + " " + _paravalue.ColumValue + " and ");
                }
                // The same four-character trim as before, so one trailing space remains after the
                // last condition.
                _sb_where.Remove(_sb_where.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (_sb_where.Length > 0)
                {
                    _sb_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no registered conditions, OtherWhere becomes the entire condition
                    // string, again without a where keyword.
                    _sb_where.Append(this.OtherWhere);
                }
            }


            // The view name is passed here as literal text rather than taken from _viewname. The
            // page size and page index are passed to Run unchanged, with no range check in this
            // method.
            DataTable _dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(
                "vo_Contract_Task"

                , _sb_where.ToString(),
                 _sb.ToString(), v_sort,
                  v_pagesize, v_pageindex, v_connection,
                ref o_allrecord_cnt);
            // Returns the page produced by Run. The total row count has already been written back
            // through the ref argument.
            return _dt;
        }
    }
}
