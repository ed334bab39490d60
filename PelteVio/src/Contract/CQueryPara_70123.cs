/*
 * Describes the columns of the vs_Contract_Plan view and turns collected display and filter
 * parameters into SQL text that is run through CSqlServerDataQueryAcess. The private constructor,
 * reached only through Instance, fills three collections keyed by column name: an ordered list of
 * names, a table of display labels and a table of CTableColumn descriptors. Callers take
 * CTableColumn values from the static properties and pass them to the Add overloads, which wrap
 * them as show or where parameters and append them to _propertycollection. The Query overloads
 * read ParaDescription's show and where keys plus OtherWhere to build a select list and a filter.
 * The paged pair hands these pieces to Run with paging arguments, the unpaged pair assembles one
 * whole statement, and the overloads without a connection argument create one from the current
 * connection string and close and dispose it after delegating.
 */
namespace PelteVio.Contract
{
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    /// <summary>
    /// Derives from CQueryParaBase, which declares the fields filled in the constructor and the
    /// ParaDescription and OtherWhere members that the Query methods read, since none of them are
    /// declared in this class.
    /// </summary>
    public class CQueryPara_70123 : EvlaRa.DataLib.CQueryParaBase
    {
        /// <summary>
        /// Private, so Instance is the only way for outside code to get an object. Every
        /// construction repeats the full column registration below.
        /// </summary>
        private CQueryPara_70123()
        {
            // The Add overloads append every show and where parameter to this collection.
            this._propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // _list maps a column name to its CTableColumn descriptor, _column_list maps the same
            // name to a display label, and _arraylist keeps the names in registration order, which
            // Hashtable does not preserve.
            this._list = new System.Collections.Hashtable();
            this._column_list = new System.Collections.Hashtable();
            this._arraylist = new System.Collections.ArrayList();
            // The Query methods write this view name as a literal instead of reading _viewname, so
            // renaming the view means changing it here and in both SQL-building Query overloads.
            this._viewname = "vs_Contract_Plan";
            // Each column follows the same three-step pattern under one key: append the name to
            // _arraylist, add its label to _column_list, and add its descriptor to _list.
            // Hashtable.Add throws ArgumentException on a duplicate key, so registering a name
            // twice makes construction fail.
            this._arraylist.Add("ID");
            this._column_list.Add("ID", "ID");
            // CTableColumn takes the column name, a second string (empty here, a Dict-prefixed
            // name for some later columns), a type name as text and a number. The static property
            // of the same name below returns a descriptor built from these same four values, so a
            // change here must be copied to that property.
            this._list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1));
            this._arraylist.Add("ParentID");
            this._column_list.Add("ParentID", "父结点");
            this._list.Add("ParentID", new EvlaRa.DataLib.CTableColumn("ParentID", "", "Int", 2));
            this._arraylist.Add("OrganizeID");
            this._column_list.Add("OrganizeID", "部门");
            // First column with a non-empty second argument; the Dict-prefixed names are passed
            // through as they stand.
            this._list.Add("OrganizeID", new EvlaRa.DataLib.CTableColumn("OrganizeID", "DictOrganize", "Int", 3));
            this._arraylist.Add("CustID");
            this._column_list.Add("CustID", "客户ID");
            this._list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 4));
            this._arraylist.Add("CustNo");
            this._column_list.Add("CustNo", "客户编码");
            this._list.Add("CustNo", new EvlaRa.DataLib.CTableColumn("CustNo", "", "VarChar", 5));
            this._arraylist.Add("ShortName");
            this._column_list.Add("ShortName", "客户简称");
            this._list.Add("ShortName", new EvlaRa.DataLib.CTableColumn("ShortName", "", "VarChar", 6));
            this._arraylist.Add("CustName");
            this._column_list.Add("CustName", "客户名称");
            this._list.Add("CustName", new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 7));
            this._arraylist.Add("Linker");
            this._column_list.Add("Linker", "联系人");
            this._list.Add("Linker", new EvlaRa.DataLib.CTableColumn("Linker", "", "VarChar", 8));
            this._arraylist.Add("LinkEmail");
            this._column_list.Add("LinkEmail", "联系人EMail");
            this._list.Add("LinkEmail", new EvlaRa.DataLib.CTableColumn("LinkEmail", "", "VarChar", 9));
            this._arraylist.Add("ContractNo");
            this._column_list.Add("ContractNo", "合同编号");
            this._list.Add("ContractNo", new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar", 10));
            this._arraylist.Add("CustContractNo");
            this._column_list.Add("CustContractNo", "客户合同号");
            this._list.Add("CustContractNo", new EvlaRa.DataLib.CTableColumn("CustContractNo", "", "VarChar", 11));
            this._arraylist.Add("SignDate");
            this._column_list.Add("SignDate", "签约日期");
            // The fourth arguments are written partly in decimal and partly in hexadecimal, for
            // example 0x10 is 16 and 0x11 is 17, so compare them as numbers when matching entries
            // against the static properties.
            this._list.Add("SignDate", new EvlaRa.DataLib.CTableColumn("SignDate", "", "DateTime", 14));
            this._arraylist.Add("SignAddress");
            this._column_list.Add("SignAddress", "签约地点");
            this._list.Add("SignAddress", new EvlaRa.DataLib.CTableColumn("SignAddress", "", "VarChar", 15));
            this._arraylist.Add("CompanyID");
            this._column_list.Add("CompanyID", "签约单位");
            this._list.Add("CompanyID", new EvlaRa.DataLib.CTableColumn("CompanyID", "DictCompany", "Int", 0x10));
            this._arraylist.Add("BankID");
            this._column_list.Add("BankID", "银行");
            this._list.Add("BankID", new EvlaRa.DataLib.CTableColumn("BankID", "DictBankAcco", "Int", 0x11));
            this._arraylist.Add("StartPlace");
            this._column_list.Add("StartPlace", "起运地");
            this._list.Add("StartPlace", new EvlaRa.DataLib.CTableColumn("StartPlace", "DictStartPlace", "VarChar", 0x12));
            this._arraylist.Add("TransferPlace");
            this._column_list.Add("TransferPlace", "转运地");
            this._list.Add("TransferPlace", new EvlaRa.DataLib.CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 0x13));
            this._arraylist.Add("EndPlace");
            this._column_list.Add("EndPlace", "目的地");
            this._list.Add("EndPlace", new EvlaRa.DataLib.CTableColumn("EndPlace", "DictEndPlace", "VarChar", 20));
            this._arraylist.Add("EndCountry");
            this._column_list.Add("EndCountry", "运抵国");
            this._list.Add("EndCountry", new EvlaRa.DataLib.CTableColumn("EndCountry", "DictCountry", "VarChar", 0x15));
            this._arraylist.Add("TradeMode");
            this._column_list.Add("TradeMode", "贸易方式");
            this._list.Add("TradeMode", new EvlaRa.DataLib.CTableColumn("TradeMode", "DictTradeMode", "VarChar", 0x16));
            this._arraylist.Add("TrafficMode");
            this._column_list.Add("TrafficMode", "运输方式");
            this._list.Add("TrafficMode", new EvlaRa.DataLib.CTableColumn("TrafficMode", "DictTransMode", "VarChar", 0x17));
            this._arraylist.Add("ReadyDate");
            this._column_list.Add("ReadyDate", "备货期限");
            this._list.Add("ReadyDate", new EvlaRa.DataLib.CTableColumn("ReadyDate", "", "DateTime", 0x18));
            this._arraylist.Add("ShippingDate");
            this._column_list.Add("ShippingDate", "装运期限");
            this._list.Add("ShippingDate", new EvlaRa.DataLib.CTableColumn("ShippingDate", "", "VarChar", 0x19));
            this._arraylist.Add("OverFlowLoad");
            this._column_list.Add("OverFlowLoad", "溢短装");
            this._list.Add("OverFlowLoad", new EvlaRa.DataLib.CTableColumn("OverFlowLoad", "", "Decimal", 0x1a));
            this._arraylist.Add("BatchMode");
            this._column_list.Add("BatchMode", "分批装运");
            this._list.Add("BatchMode", new EvlaRa.DataLib.CTableColumn("BatchMode", "DictBatchMode", "VarChar", 0x1b));
            this._arraylist.Add("TransferMode");
            this._column_list.Add("TransferMode", "转船运输");
            this._list.Add("TransferMode", new EvlaRa.DataLib.CTableColumn("TransferMode", "DictTransshipment", "VarChar", 0x1c));
            this._arraylist.Add("BoxModelID");
            this._column_list.Add("BoxModelID", "货柜型号");
            this._list.Add("BoxModelID", new EvlaRa.DataLib.CTableColumn("BoxModelID", "DictCabiNet", "Int", 0x1d));
            this._arraylist.Add("bIsCreditinsur");
            this._column_list.Add("bIsCreditinsur", "使用信保");
            this._list.Add("bIsCreditinsur", new EvlaRa.DataLib.CTableColumn("bIsCreditinsur", "", "Char", 30));
            this._arraylist.Add("LeftNum");
            this._column_list.Add("LeftNum", "剩余数量");
            this._list.Add("LeftNum", new EvlaRa.DataLib.CTableColumn("LeftNum", "", "Decimal", 30));
            this._arraylist.Add("SourceType");
            this._column_list.Add("SourceType", "来源类型");
            this._list.Add("SourceType", new EvlaRa.DataLib.CTableColumn("SourceType", "", "Int", 0x1f));
            this._arraylist.Add("PayInRate");
            this._column_list.Add("PayInRate", "预收款比例");
            this._list.Add("PayInRate", new EvlaRa.DataLib.CTableColumn("PayInRate", "", "Decimal", 0x20));
            this._arraylist.Add("PriceTermID");
            this._column_list.Add("PriceTermID", "价格术语");
            this._list.Add("PriceTermID", new EvlaRa.DataLib.CTableColumn("PriceTermID", "DictPriceTerm", "Int", 0x21));
            this._arraylist.Add("PayInTotalMoney");
            this._column_list.Add("PayInTotalMoney", "预收款金额");
            this._list.Add("PayInTotalMoney", new EvlaRa.DataLib.CTableColumn("PayInTotalMoney", "", "Decimal", 0x22));
            this._arraylist.Add("ApplyStatus");
            this._column_list.Add("ApplyStatus", "受理状态");
            this._list.Add("ApplyStatus", new EvlaRa.DataLib.CTableColumn("ApplyStatus", "DictApplyStatus", "Char", 0x23));
            this._arraylist.Add("PayModel");
            this._column_list.Add("PayModel", "付款方式");
            this._list.Add("PayModel", new EvlaRa.DataLib.CTableColumn("PayModel", "DictPayMode", "VarChar", 0x25));
            this._arraylist.Add("MoneyKindID");
            this._column_list.Add("MoneyKindID", "币种");
            this._list.Add("MoneyKindID", new EvlaRa.DataLib.CTableColumn("MoneyKindID", "DictCurrency", "Int", 0x26));
            this._arraylist.Add("ExchangeRate");
            this._column_list.Add("ExchangeRate", "汇率");
            this._list.Add("ExchangeRate", new EvlaRa.DataLib.CTableColumn("ExchangeRate", "", "Decimal", 0x27));
            this._arraylist.Add("DefaultScheme");
            this._column_list.Add("DefaultScheme", "产品属性方案");
            this._list.Add("DefaultScheme", new EvlaRa.DataLib.CTableColumn("DefaultScheme", "", "VarChar", 40));
            this._arraylist.Add("CreateTime");
            this._column_list.Add("CreateTime", "建档时间");
            this._list.Add("CreateTime", new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 0x29));
            this._arraylist.Add("ExecStatus");
            this._column_list.Add("ExecStatus", "执行状态");
            this._list.Add("ExecStatus", new EvlaRa.DataLib.CTableColumn("ExecStatus", "", "Char", 0x2a));
            this._arraylist.Add("ExecTime");
            this._column_list.Add("ExecTime", "执行时间");
            this._list.Add("ExecTime", new EvlaRa.DataLib.CTableColumn("ExecTime", "", "DateTime", 0x2b));
            this._arraylist.Add("ApproveFlowID");
            this._column_list.Add("ApproveFlowID", "审批流程");
            this._list.Add("ApproveFlowID", new EvlaRa.DataLib.CTableColumn("ApproveFlowID", "", "Int", 0x2c));
            this._arraylist.Add("ContractMoney");
            this._column_list.Add("ContractMoney", "合同总额");
            this._list.Add("ContractMoney", new EvlaRa.DataLib.CTableColumn("ContractMoney", "", "Decimal", 0x2d));
            this._arraylist.Add("RMBMoney");
            this._column_list.Add("RMBMoney", "人民币总额");
            this._list.Add("RMBMoney", new EvlaRa.DataLib.CTableColumn("RMBMoney", "", "Decimal", 0x2e));
            this._arraylist.Add("ImportType");
            this._column_list.Add("ImportType", "导入类型");
            this._list.Add("ImportType", new EvlaRa.DataLib.CTableColumn("ImportType", "", "Int", 0x2f));
            this._arraylist.Add("ImportID");
            this._column_list.Add("ImportID", "导入ID");
            this._list.Add("ImportID", new EvlaRa.DataLib.CTableColumn("ImportID", "", "Int", 0x30));
            this._arraylist.Add("BoxID");
            this._column_list.Add("BoxID", "客户箱");
            this._list.Add("BoxID", new EvlaRa.DataLib.CTableColumn("BoxID", "", "Int", 0x31));
            this._arraylist.Add("OpCode");
            this._column_list.Add("OpCode", "操作员");
            // OpCode and OpName are given the same label, as are CustOpCode and CustOpName. Only
            // keys must be unique in _column_list, so repeated label values are accepted.
            this._list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 50));
            this._arraylist.Add("OpName");
            this._column_list.Add("OpName", "操作员");
            this._list.Add("OpName", new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 0x33));
            this._arraylist.Add("CustOpCode");
            this._column_list.Add("CustOpCode", "业务员");
            this._list.Add("CustOpCode", new EvlaRa.DataLib.CTableColumn("CustOpCode", "", "VarChar", 0x34));
            this._arraylist.Add("CurrOpCode");
            this._column_list.Add("CurrOpCode", "客户业务员");
            this._list.Add("CurrOpCode", new EvlaRa.DataLib.CTableColumn("CurrOpCode", "", "VarChar", 0x35));
            this._arraylist.Add("CustOpName");
            this._column_list.Add("CustOpName", "业务员");
            this._list.Add("CustOpName", new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar", 0x36));
            this._arraylist.Add("NowCustOpCode");
            this._column_list.Add("NowCustOpCode", "当前业务员");
            this._list.Add("NowCustOpCode", new EvlaRa.DataLib.CTableColumn("NowCustOpCode", "", "VarChar", 0x37));
            this._arraylist.Add("ExecOpCode");
            this._column_list.Add("ExecOpCode", "执行人");
            this._list.Add("ExecOpCode", new EvlaRa.DataLib.CTableColumn("ExecOpCode", "", "VarChar", 0x38));
            this._arraylist.Add("StockOpCode");
            this._column_list.Add("StockOpCode", "采购执行人");
            this._list.Add("StockOpCode", new EvlaRa.DataLib.CTableColumn("StockOpCode", "", "VarChar", 0x39));
            this._arraylist.Add("TaskOpCode");
            this._column_list.Add("TaskOpCode", "任务执行人");
            this._list.Add("TaskOpCode", new EvlaRa.DataLib.CTableColumn("TaskOpCode", "", "VarChar", 0x3a));
            this._arraylist.Add("ApproveLevel");
            this._column_list.Add("ApproveLevel", "审批级别");
            this._list.Add("ApproveLevel", new EvlaRa.DataLib.CTableColumn("ApproveLevel", "", "Int", 0x3b));
            this._arraylist.Add("ApproveStatus");
            this._column_list.Add("ApproveStatus", "审批状态");
            this._list.Add("ApproveStatus", new EvlaRa.DataLib.CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 60));
            this._arraylist.Add("IsOrderPlan");
            this._column_list.Add("IsOrderPlan", "是否跟单");
            this._list.Add("IsOrderPlan", new EvlaRa.DataLib.CTableColumn("IsOrderPlan", "DictBoolean", "Int", 0x3d));
            this._arraylist.Add("IsInquireTask");
            this._column_list.Add("IsInquireTask", "是否竞价");
            this._list.Add("IsInquireTask", new EvlaRa.DataLib.CTableColumn("IsInquireTask", "DictBoolean", "Char", 0x3e));
            this._arraylist.Add("Memo");
            this._column_list.Add("Memo", "备注");
            this._list.Add("Memo", new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar", 0x3f));
            this._arraylist.Add("FileStatus");
            this._column_list.Add("FileStatus", "是否存在附件");
            this._list.Add("FileStatus", new EvlaRa.DataLib.CTableColumn("FileStatus", "", "Char", 0x40));
            this._arraylist.Add("LineColor");
            this._column_list.Add("LineColor", "颜色");
            this._list.Add("LineColor", new EvlaRa.DataLib.CTableColumn("LineColor", "", "Int", 0x41));
            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            // Last column registered. A new column appended after it lands at the end of
            // _arraylist and also needs a matching static property.
            this._list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 0x42));
        }

        /// <summary>
        /// Builds a where parameter from the column, the comparison value and the operation, and
        /// stores it for the Query methods to turn into a condition.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Casting an int to OperationMark does not check that the value is a defined member,
            // so any integer is passed through to CQueryWherePara unchanged.
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark) v_operation));
        }

        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            // Show parameter without an explicit display name; Query uses its ShowColumName as the
            // alias in the select list.
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }

        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            // Show parameter with a caller-given display name, which Query writes after "as" as
            // the column alias.
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public static PelteVio.Contract.CQueryPara_70123 Instance()
        {
            // Each call returns a new object with its own freshly registered column tables.
            return new PelteVio.Contract.CQueryPara_70123();
        }

        /// <summary>
        /// Paged query. Returns one page of vs_Contract_Plan rows as a DataTable, and the out
        /// parameter receives a total record count through Run's ref argument.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            // An out parameter must be assigned before use, and this zero is the value handed to
            // Run by reference, which may overwrite it.
            o_allrecord_cnt = 0;
            // Appends the direction to the sort text. For example, v_sort "CreateTime" with desc
            // becomes "CreateTime desc"; with none, v_sort is passed on exactly as given.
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
            System.Text.StringBuilder showSql = new System.Text.StringBuilder();
            System.Text.StringBuilder whereSql = new System.Text.StringBuilder();
            // Show and where keys are each read once, and each key is used to fetch its parameter
            // from ParaDescription.
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            // With no show keys the select list falls back to "*", so every view column is
            // returned.
            if (showKeys.Length > 0)
            {
                for (int j = 0; j < showKeys.Length; j++)
                {
                    EvlaRa.DataLib.CQueryShowPara para = this.ParaDescription.GetShowPara(showKeys[j]);
                    // Each show parameter adds "Name as Alias,"; for example, ID shown as Key and
                    // CustName shown as Customer produce "ID as Key,CustName as Customer,".
                    showSql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                // Removes the trailing comma. This branch runs only when at least one key was
                // added, so the builder is never empty here.
                showSql.Remove(showSql.Length - 1, 1);
            }
            else
            {
                showSql.Append("*");
            }
            if (whereKeys.Length > 0)
            {
                for (int k = 0; k < whereKeys.Length; k++)
                {
                    EvlaRa.DataLib.CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[k]);
                    // Each condition is "Name operator value and ", using the text
                    // ConvertOperationMark returns for the operation. ColumValue is inserted
                    // verbatim, so the caller must supply any quotes a text or date value needs.
                    whereSql.Append(string.Concat(new object[] { wherePara.ColumName.Name, " ", EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherePara.Operation), " ", wherePara.ColumValue, " and " }));
                }
                // Removes the last four characters, "and ", leaving a trailing space. With two
                // conditions and an operator of "=", the result is "ID = 5 and Status = '1' ".
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            // OtherWhere must not be null here because Trim is called on it. Non-blank text is
            // joined to the built conditions with " and ", or used alone when there are none.
            if (this.OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // The paged path never adds the "where" keyword, so Run receives bare
                    // condition text, which is an empty string when no filter was given.
                    whereSql.Append(this.OtherWhere);
                }
            }
            // Run receives the view name, the filter, the select list, the sort and paging values,
            // the caller's connection and the count by reference. This method does not open or
            // close the connection.
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_Contract_Plan", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }

        /// <summary>
        /// Convenience overload that creates its own connection from CEnvironment's current
        /// connection string and delegates to the overload above.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            DataTable table = null;
            // The connection is only constructed here; opening it, if that is needed, is left to
            // the delegated call.
            SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            try
            {
                // The out count from the inner call flows straight back to this method's caller.
                table = this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
            finally
            {
                // Runs whether or not the query throws, so the connection is closed and disposed
                // on every exit, and any exception still reaches the caller.
                if (v_connection != null)
                {
                    v_connection.Close();
                    v_connection.Dispose();
                }
            }
            return table;
        }

        /// <summary>
        /// Unpaged convenience overload with its own connection. It has no direction argument, so
        /// any ordering must be contained in v_sort.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            System.Data.DataTable table;
            SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            try
            {
                // Delegates to the overload that builds a complete SELECT statement.
                table = this.Query(v_sort, v_connection);
            }
            finally
            {
                // Closes and disposes the connection even when the query throws.
                if (v_connection != null)
                {
                    v_connection.Close();
                    v_connection.Dispose();
                }
            }
            return table;
        }

        /// <summary>
        /// Builds one complete SELECT over vs_Contract_Plan and runs it on the given connection,
        /// returning every matching row without paging or a record count.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            System.Text.StringBuilder showSql = new System.Text.StringBuilder();
            System.Text.StringBuilder whereSql = new System.Text.StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            if (showKeys.Length > 0)
            {
                // Unlike the paged path, the select list is wrapped here with its own "select"
                // keyword and FROM clause.
                showSql.Append("select ");
                for (int j = 0; j < showKeys.Length; j++)
                {
                    EvlaRa.DataLib.CQueryShowPara para = this.ParaDescription.GetShowPara(showKeys[j]);
                    showSql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                showSql.Remove(showSql.Length - 1, 1);
                // The SQL Server hint with (nolock) reads the view without taking shared locks, so
                // results can include rows from transactions that have not committed.
                showSql.Append(" from vs_Contract_Plan with (nolock) ");
            }
            else
            {
                // No show keys means every column is selected.
                showSql.Append("select * from vs_Contract_Plan with (nolock) ");
            }
            if (whereKeys.Length > 0)
            {
                // The WHERE keyword is added only when there is at least one where key.
                whereSql.Append(" where ");
                for (int k = 0; k < whereKeys.Length; k++)
                {
                    EvlaRa.DataLib.CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[k]);
                    whereSql.Append(string.Concat(new object[] { wherePara.ColumName.Name, " ", EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherePara.Operation), " ", wherePara.ColumValue, " and " }));
                }
                // Same trimming of the final "and " as in the paged path, which leaves a trailing
                // space before any OtherWhere text.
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
                    // When only OtherWhere is present, the WHERE keyword is added here so the
                    // statement stays valid.
                    whereSql.Append(" where " + this.OtherWhere);
                }
            }
            // v_sort is appended after a single space with no ORDER BY added, so it must be empty
            // or a complete clause such as "order by ID desc". With no keys, no OtherWhere and an
            // empty sort, the statement is "select * from vs_Contract_Plan with (nolock)" followed
            // by spaces.
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
        }

        /// <summary>
        /// Each static column property builds a new CTableColumn on every get, with the same
        /// arguments as the constructor's entry for that name. These values are meant for the Add
        /// overloads.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn BankID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BankID", "DictBankAcco", "Int", 0x11);
            }
        }

        public static EvlaRa.DataLib.CTableColumn bIsCreditinsur
        {
            get
            {
                // 0x1e is 30, the same number the constructor uses for this column.
                return new EvlaRa.DataLib.CTableColumn("bIsCreditinsur", "", "Char", 0x1e);
            }
        }

        public static EvlaRa.DataLib.CTableColumn BoxID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BoxID", "", "Int", 0x31);
            }
        }

        public static EvlaRa.DataLib.CTableColumn BoxModelID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BoxModelID", "DictCabiNet", "Int", 0x1d);
            }
        }

        public static EvlaRa.DataLib.CTableColumn BatchMode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BatchMode", "DictBatchMode", "VarChar", 0x1b);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ApproveLevel
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveLevel", "", "Int", 0x3b);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ApproveFlowID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveFlowID", "", "Int", 0x2c);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ApproveStatus
        {
            get
            {
                // Written in decimal, 60 matches the constructor entry for ApproveStatus.
                return new EvlaRa.DataLib.CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 60);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ApplyStatus
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApplyStatus", "DictApplyStatus", "Char", 0x23);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CompanyID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CompanyID", "DictCompany", "Int", 0x10);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ContractMoney
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ContractMoney", "", "Decimal", 0x2d);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ContractNo
        {
            get
            {
                // Built with the same arguments as the constructor's ContractNo entry: VarChar,
                // with 10 as the fourth argument.
                return new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar", 10);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CreateTime
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 0x29);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CurrOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CurrOpCode", "", "VarChar", 0x35);
            }
        }

        public static EvlaRa.DataLib.CTableColumn Status
        {
            get
            {
                // Matches the last column registered in the constructor.
                return new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 0x42);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustContractNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustContractNo", "", "VarChar", 11);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 4);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 7);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustNo", "", "VarChar", 5);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustOpCode", "", "VarChar", 0x34);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustOpName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar", 0x36);
            }
        }

        public static EvlaRa.DataLib.CTableColumn DefaultScheme
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("DefaultScheme", "", "VarChar", 40);
            }
        }

        public static EvlaRa.DataLib.CTableColumn EndPlace
        {
            get
            {
                // EndPlace and TransferPlace both use "DictEndPlace" as their second argument, as
                // in the constructor.
                return new EvlaRa.DataLib.CTableColumn("EndPlace", "DictEndPlace", "VarChar", 20);
            }
        }

        public static EvlaRa.DataLib.CTableColumn EndCountry
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("EndCountry", "DictCountry", "VarChar", 0x15);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ExchangeRate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ExchangeRate", "", "Decimal", 0x27);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ExecOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ExecOpCode", "", "VarChar", 0x38);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ExecStatus
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ExecStatus", "", "Char", 0x2a);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ExecTime
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ExecTime", "", "DateTime", 0x2b);
            }
        }

        public static EvlaRa.DataLib.CTableColumn FileStatus
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("FileStatus", "", "Char", 0x40);
            }
        }

        /// <summary>
        /// Same values as the first column registered in the constructor.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ImportID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ImportID", "", "Int", 0x30);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ImportType
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ImportType", "", "Int", 0x2f);
            }
        }

        public static EvlaRa.DataLib.CTableColumn IsInquireTask
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("IsInquireTask", "DictBoolean", "Char", 0x3e);
            }
        }

        public static EvlaRa.DataLib.CTableColumn IsOrderPlan
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("IsOrderPlan", "DictBoolean", "Int", 0x3d);
            }
        }

        public static EvlaRa.DataLib.CTableColumn Linker
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Linker", "", "VarChar", 8);
            }
        }

        public static EvlaRa.DataLib.CTableColumn LeftNum
        {
            get
            {
                // Uses 30 as its fourth argument, as the constructor does for LeftNum.
                return new EvlaRa.DataLib.CTableColumn("LeftNum", "", "Decimal", 30);
            }
        }

        public static EvlaRa.DataLib.CTableColumn LinkEmail
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LinkEmail", "", "VarChar", 9);
            }
        }

        public static EvlaRa.DataLib.CTableColumn LineColor
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LineColor", "", "Int", 0x41);
            }
        }

        public static EvlaRa.DataLib.CTableColumn Memo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar", 0x3f);
            }
        }

        public static EvlaRa.DataLib.CTableColumn MoneyKindID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("MoneyKindID", "DictCurrency", "Int", 0x26);
            }
        }

        public static EvlaRa.DataLib.CTableColumn NowCustOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("NowCustOpCode", "", "VarChar", 0x37);
            }
        }

        public static EvlaRa.DataLib.CTableColumn OpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 50);
            }
        }

        public static EvlaRa.DataLib.CTableColumn OpName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 0x33);
            }
        }

        public static EvlaRa.DataLib.CTableColumn OrganizeID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OrganizeID", "DictOrganize", "Int", 3);
            }
        }

        public static EvlaRa.DataLib.CTableColumn OverFlowLoad
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OverFlowLoad", "", "Decimal", 0x1a);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ParentID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ParentID", "", "Int", 2);
            }
        }

        public static EvlaRa.DataLib.CTableColumn PayInRate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("PayInRate", "", "Decimal", 0x20);
            }
        }

        public static EvlaRa.DataLib.CTableColumn PayInTotalMoney
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("PayInTotalMoney", "", "Decimal", 0x22);
            }
        }

        public static EvlaRa.DataLib.CTableColumn PayModel
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("PayModel", "DictPayMode", "VarChar", 0x25);
            }
        }

        public static EvlaRa.DataLib.CTableColumn PriceTermID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("PriceTermID", "DictPriceTerm", "Int", 0x21);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ReadyDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ReadyDate", "", "DateTime", 0x18);
            }
        }

        public static EvlaRa.DataLib.CTableColumn RMBMoney
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("RMBMoney", "", "Decimal", 0x2e);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ShippingDate
        {
            get
            {
                // The type string is "VarChar", matching the constructor entry, so a filter on
                // this column goes through as text.
                return new EvlaRa.DataLib.CTableColumn("ShippingDate", "", "VarChar", 0x19);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ShortName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ShortName", "", "VarChar", 6);
            }
        }

        public static EvlaRa.DataLib.CTableColumn SignAddress
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SignAddress", "", "VarChar", 15);
            }
        }

        public static EvlaRa.DataLib.CTableColumn SignDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SignDate", "", "DateTime", 14);
            }
        }

        public static EvlaRa.DataLib.CTableColumn SourceType
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SourceType", "", "Int", 0x1f);
            }
        }

        public static EvlaRa.DataLib.CTableColumn StartPlace
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("StartPlace", "DictStartPlace", "VarChar", 0x12);
            }
        }

        public static EvlaRa.DataLib.CTableColumn StockOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("StockOpCode", "", "VarChar", 0x39);
            }
        }

        public static EvlaRa.DataLib.CTableColumn TaskOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TaskOpCode", "", "VarChar", 0x3a);
            }
        }

        public static EvlaRa.DataLib.CTableColumn TrafficMode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TrafficMode", "DictTransMode", "VarChar", 0x17);
            }
        }

        public static EvlaRa.DataLib.CTableColumn TradeMode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TradeMode", "DictTradeMode", "VarChar", 0x16);
            }
        }

        public static EvlaRa.DataLib.CTableColumn TransferPlace
        {
            get
            {
                // Shares its second argument with EndPlace; the constructor registers it the same
                // way.
                return new EvlaRa.DataLib.CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 0x13);
            }
        }

        public static EvlaRa.DataLib.CTableColumn TransferMode
        {
            get
            {
                // Last static column property. A new column needs an entry here with the same four
                // arguments as its constructor registration.
                return new EvlaRa.DataLib.CTableColumn("TransferMode", "DictTransshipment", "VarChar", 0x1c);
            }
        }
    }
}
