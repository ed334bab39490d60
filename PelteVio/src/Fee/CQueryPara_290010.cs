/*
 * Describes the columns of the vo_Contract view and turns collected display and filter parameters
 * into SQL Server queries over that view. Each static property builds a CTableColumn. The private
 * constructor registers each of them under its name in three parallel collections, and callers
 * obtain an object only through Instance(). The Add overloads store filter or display parameters
 * in _propertycollection, which the Query overloads later read back through ParaDescription and
 * OtherWhere. Two Query overloads open their own connection and hand it to the overloads that
 * build the SQL text and call CSqlServerDataQueryAcess.
 */
namespace PelteVio.Fee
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
    /// Query-parameter class bound to the single view vo_Contract, whose name is written into the
    /// SQL of every Query overload.
    /// </summary>
    public class CQueryPara_290010 : CQueryParaBase
    {
        /// <summary>
        /// Like every column property in this class, the getter builds a new CTableColumn on each
        /// read. It passes the column name, a second string (empty for some columns), a SQL type
        /// name and a number, and caches nothing, so two reads return separate objects with equal
        /// contents.
        /// </summary>
        public static CTableColumn ApproveStatus
        {
            get
            {
                return new CTableColumn("ApproveStatus", "", "Char", 0x24);
            }
        }

        public static CTableColumn BankID
        {
            get
            {
                // Columns such as this one pass a non-empty second string, while plain value
                // columns like ContractMoney pass an empty one.
                return new CTableColumn("BankID", "DictBankAcco", "Int", 11);
            }
        }

        public static CTableColumn BatchMode
        {
            get
            {
                return new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 0x15);
            }
        }

        public static CTableColumn BoxModelID
        {
            get
            {
                return new CTableColumn("BoxModelID", "DictCabiNet", "Int", 0x17);
            }
        }

        public static CTableColumn CompanyID
        {
            get
            {
                return new CTableColumn("CompanyID", "DictCompany", "Int", 9);
            }
        }

        public static CTableColumn ContractMoney
        {
            get
            {
                return new CTableColumn("ContractMoney", "", "Decimal", 0x2b);
            }
        }

        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo", "", "VarChar", 5);
            }
        }

        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime", "", "DateTime", 0x2d);
            }
        }

        public static CTableColumn CurrOpcode
        {
            get
            {
                return new CTableColumn("CurrOpcode", "", "VarChar", 0x26);
            }
        }

        public static CTableColumn CustContractNo
        {
            get
            {
                return new CTableColumn("CustContractNo", "", "VarChar", 7);
            }
        }

        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID", "", "Int", 3);
            }
        }

        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName", "", "VarChar", 4);
            }
        }

        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode", "", "VarChar", 0x1e);
            }
        }

        public static CTableColumn CustOpname
        {
            get
            {
                return new CTableColumn("CustOpname", "", "VarChar", 0x20);
            }
        }

        public static CTableColumn EndCountry
        {
            get
            {
                return new CTableColumn("EndCountry", "DictCountry", "VarChar", 15);
            }
        }

        public static CTableColumn EndPlace
        {
            get
            {
                return new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 14);
            }
        }

        public static CTableColumn ExchangeRate
        {
            get
            {
                return new CTableColumn("ExchangeRate", "", "Decimal", 30);
            }
        }

        public static CTableColumn ExecStatus
        {
            get
            {
                return new CTableColumn("ExecStatus", "", "Char", 0x27);
            }
        }

        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }

        public static CTableColumn Linker
        {
            get
            {
                return new CTableColumn("Linker", "", "VarChar", 5);
            }
        }

        public static CTableColumn MoneyKindID
        {
            get
            {
                return new CTableColumn("MoneyKindID", "DictCurrency", "Int", 0x1c);
            }
        }

        public static CTableColumn NowCustOpCode
        {
            get
            {
                return new CTableColumn("NowCustOpCode", "", "VarChar", 0x22);
            }
        }

        public static CTableColumn Opcode
        {
            get
            {
                return new CTableColumn("Opcode", "", "VarChar", 0x21);
            }
        }

        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 0x25);
            }
        }

        public static CTableColumn OverFlowLoad
        {
            get
            {
                return new CTableColumn("OverFlowLoad", "", "Decimal", 20);
            }
        }

        public static CTableColumn PayInMoney
        {
            get
            {
                return new CTableColumn("PayInMoney", "", "Decimal", 40);
            }
        }

        public static CTableColumn PayInRate
        {
            get
            {
                return new CTableColumn("PayInRate", "", "Decimal", 0x29);
            }
        }

        public static CTableColumn PayInTotalMoney
        {
            get
            {
                return new CTableColumn("PayInTotalMoney", "", "Decimal", 0x2a);
            }
        }

        public static CTableColumn PayModel
        {
            get
            {
                return new CTableColumn("PayModel", "DictPayMode", "VarChar", 0x1a);
            }
        }

        public static CTableColumn PriceTermID
        {
            get
            {
                return new CTableColumn("PriceTermID", "DictPriceTerm", "Int", 0x19);
            }
        }

        public static CTableColumn ReadyDate
        {
            get
            {
                // ReadyDate and ShippingDate pass the same number but different type names,
                // DateTime here and VarChar for ShippingDate.
                return new CTableColumn("ReadyDate", "", "DateTime", 0x13);
            }
        }

        public static CTableColumn ShippingDate
        {
            get
            {
                return new CTableColumn("ShippingDate", "", "VarChar", 0x13);
            }
        }

        public static CTableColumn ShortName
        {
            get
            {
                return new CTableColumn("ShortName", "", "VarChar", 0x2e);
            }
        }

        public static CTableColumn SignAddress
        {
            get
            {
                return new CTableColumn("SignAddress", "", "VarChar", 9);
            }
        }

        public static CTableColumn SignDate
        {
            get
            {
                return new CTableColumn("SignDate", "", "DateTime", 8);
            }
        }

        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 0x2c);
            }
        }

        public static CTableColumn StockOpcode
        {
            get
            {
                return new CTableColumn("StockOpcode", "", "VarChar", 0x1f);
            }
        }

        public static CTableColumn StartPlace
        {
            get
            {
                return new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 12);
            }
        }

        public static CTableColumn TaskOpcode
        {
            get
            {
                return new CTableColumn("TaskOpcode", "", "VarChar", 30);
            }
        }

        public static CTableColumn TradeMode
        {
            get
            {
                return new CTableColumn("TradeMode", "DictTradeMode", "VarChar", 0x10);
            }
        }

        public static CTableColumn TrafficMode
        {
            get
            {
                return new CTableColumn("TrafficMode", "DictTransMode", "VarChar", 0x11);
            }
        }

        public static CTableColumn TransferMode
        {
            get
            {
                return new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 0x16);
            }
        }

        public static CTableColumn TransferPlace
        {
            get
            {
                return new CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 13);
            }
        }

        public static CTableColumn TransOpCode
        {
            get
            {
                return new CTableColumn("TransOpCode", "", "VarChar", 0x23);
            }
        }

        public static CTableColumn WTCustName
        {
            get
            {
                return new CTableColumn("WTCustName", "", "VarChar", 0x1f);
            }
        }

        public static CTableColumn WTID
        {
            get
            {
                return new CTableColumn("WTID", "", "Int", 30);
            }
        }

        /// <summary>
        /// The constructor is private, so Instance() is the only way to create an object. Each
        /// column is registered in three steps: its name is appended to _arraylist, which keeps
        /// registration order; its display caption is stored in _column_list; and the CTableColumn
        /// itself is stored in _list. Both Hashtables are keyed by column name, and Hashtable.Add
        /// throws ArgumentException on a duplicate key, so a new column needs a unique name and all
        /// three steps.
        /// </summary>
        private CQueryPara_290010()
        {
            // The parameter collection is obtained here and not shared through a field, so
            // parameters added to one object stay with that object.
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // The view name is stored here, but the Query overloads below write vo_Contract into
            // their SQL directly rather than reading this field, so renaming the view means
            // changing both places.
            this._viewname = "vo_Contract";
            // ID is registered first, and _arraylist records that position.
            this._arraylist.Add(ID.Name);
            // ID is the only column whose caption is its own name; every other column gets a
            // separate text caption.
            this._column_list.Add(ID.Name, ID.Name);
            this._list.Add(ID.Name, ID);
            // Each further column follows the same three-line pattern. Reading a property builds a
            // new CTableColumn each time, so the object placed in _list is a different instance
            // from the one whose Name supplied the key.
            this._arraylist.Add(CustID.Name);
            this._column_list.Add(CustID.Name, "客户ID");
            this._list.Add(CustID.Name, CustID);
            this._arraylist.Add(CustName.Name);
            this._column_list.Add(CustName.Name, "客户名称");
            this._list.Add(CustName.Name, CustName);
            this._arraylist.Add(Linker.Name);
            this._column_list.Add(Linker.Name, "联系人");
            this._list.Add(Linker.Name, Linker);
            this._arraylist.Add(ContractNo.Name);
            this._column_list.Add(ContractNo.Name, "合同编号");
            this._list.Add(ContractNo.Name, ContractNo);
            this._arraylist.Add(CustContractNo.Name);
            this._column_list.Add(CustContractNo.Name, "客户合同号");
            this._list.Add(CustContractNo.Name, CustContractNo);
            this._arraylist.Add(SignDate.Name);
            this._column_list.Add(SignDate.Name, "签约日期");
            this._list.Add(SignDate.Name, SignDate);
            this._arraylist.Add(SignAddress.Name);
            this._column_list.Add(SignAddress.Name, "签约地点");
            this._list.Add(SignAddress.Name, SignAddress);
            this._arraylist.Add(CompanyID.Name);
            this._column_list.Add(CompanyID.Name, "签约单位");
            this._list.Add(CompanyID.Name, CompanyID);
            this._arraylist.Add(BankID.Name);
            this._column_list.Add(BankID.Name, "银行");
            this._list.Add(BankID.Name, BankID);
            this._arraylist.Add(StartPlace.Name);
            this._column_list.Add(StartPlace.Name, "起运地");
            this._list.Add(StartPlace.Name, StartPlace);
            this._arraylist.Add(TransferPlace.Name);
            this._column_list.Add(TransferPlace.Name, "转运地");
            this._list.Add(TransferPlace.Name, TransferPlace);
            this._arraylist.Add(EndPlace.Name);
            this._column_list.Add(EndPlace.Name, "目的地");
            this._list.Add(EndPlace.Name, EndPlace);
            this._arraylist.Add(EndCountry.Name);
            this._column_list.Add(EndCountry.Name, "运抵国");
            this._list.Add(EndCountry.Name, EndCountry);
            this._arraylist.Add(TradeMode.Name);
            this._column_list.Add(TradeMode.Name, "贸易方式");
            this._list.Add(TradeMode.Name, TradeMode);
            this._arraylist.Add(TrafficMode.Name);
            this._column_list.Add(TrafficMode.Name, "运输方式");
            this._list.Add(TrafficMode.Name, TrafficMode);
            this._arraylist.Add(ReadyDate.Name);
            this._column_list.Add(ReadyDate.Name, "备货期限");
            this._list.Add(ReadyDate.Name, ReadyDate);
            this._arraylist.Add(ShippingDate.Name);
            this._column_list.Add(ShippingDate.Name, "装运期限");
            this._list.Add(ShippingDate.Name, ShippingDate);
            this._arraylist.Add(OverFlowLoad.Name);
            this._column_list.Add(OverFlowLoad.Name, "溢短装");
            this._list.Add(OverFlowLoad.Name, OverFlowLoad);
            this._arraylist.Add(BatchMode.Name);
            this._column_list.Add(BatchMode.Name, "分批装运");
            this._list.Add(BatchMode.Name, BatchMode);
            this._arraylist.Add(TransferMode.Name);
            this._column_list.Add(TransferMode.Name, "转船运输");
            this._list.Add(TransferMode.Name, TransferMode);
            this._arraylist.Add(BoxModelID.Name);
            this._column_list.Add(BoxModelID.Name, "货柜型号");
            this._list.Add(BoxModelID.Name, BoxModelID);
            this._arraylist.Add(PriceTermID.Name);
            this._column_list.Add(PriceTermID.Name, "价格术语");
            this._list.Add(PriceTermID.Name, PriceTermID);
            this._arraylist.Add(PayModel.Name);
            this._column_list.Add(PayModel.Name, "付款方式");
            this._list.Add(PayModel.Name, PayModel);
            this._arraylist.Add(MoneyKindID.Name);
            this._column_list.Add(MoneyKindID.Name, "币种");
            this._list.Add(MoneyKindID.Name, MoneyKindID);
            this._arraylist.Add(ExchangeRate.Name);
            this._column_list.Add(ExchangeRate.Name, "汇率");
            this._list.Add(ExchangeRate.Name, ExchangeRate);
            this._arraylist.Add(CustOpCode.Name);
            this._column_list.Add(CustOpCode.Name, "业务员");
            this._list.Add(CustOpCode.Name, CustOpCode);
            this._arraylist.Add(TaskOpcode.Name);
            this._column_list.Add(TaskOpcode.Name, "任务执行人");
            this._list.Add(TaskOpcode.Name, TaskOpcode);
            this._arraylist.Add(WTID.Name);
            this._column_list.Add(WTID.Name, "委托ID");
            this._list.Add(WTID.Name, WTID);
            this._arraylist.Add(StockOpcode.Name);
            this._column_list.Add(StockOpcode.Name, "采购执行人");
            this._list.Add(StockOpcode.Name, StockOpcode);
            this._arraylist.Add(WTCustName.Name);
            this._column_list.Add(WTCustName.Name, "委托客户");
            this._list.Add(WTCustName.Name, WTCustName);
            this._arraylist.Add(CustOpname.Name);
            // CustOpname receives the same caption as CustOpCode. This is allowed because captions
            // are values, not keys, in _column_list.
            this._column_list.Add(CustOpname.Name, "业务员");
            this._list.Add(CustOpname.Name, CustOpname);
            this._arraylist.Add(Opcode.Name);
            this._column_list.Add(Opcode.Name, "操作员");
            this._list.Add(Opcode.Name, Opcode);
            this._arraylist.Add(NowCustOpCode.Name);
            this._column_list.Add(NowCustOpCode.Name, "当前业务员");
            this._list.Add(NowCustOpCode.Name, NowCustOpCode);
            this._arraylist.Add(TransOpCode.Name);
            this._column_list.Add(TransOpCode.Name, "转移业务员");
            this._list.Add(TransOpCode.Name, TransOpCode);
            this._arraylist.Add(ApproveStatus.Name);
            this._column_list.Add(ApproveStatus.Name, "审批状态");
            this._list.Add(ApproveStatus.Name, ApproveStatus);
            this._arraylist.Add(OpName.Name);
            // OpName shares its caption with Opcode, just as CustOpname shares one with
            // CustOpCode. Code that maps captions back to columns cannot tell these pairs apart.
            this._column_list.Add(OpName.Name, "操作员");
            this._list.Add(OpName.Name, OpName);
            this._arraylist.Add(CurrOpcode.Name);
            this._column_list.Add(CurrOpcode.Name, "客户业务员");
            this._list.Add(CurrOpcode.Name, CurrOpcode);
            this._arraylist.Add(ExecStatus.Name);
            this._column_list.Add(ExecStatus.Name, "执行状态");
            this._list.Add(ExecStatus.Name, ExecStatus);
            this._arraylist.Add(PayInMoney.Name);
            this._column_list.Add(PayInMoney.Name, "已收金额");
            this._list.Add(PayInMoney.Name, PayInMoney);
            this._arraylist.Add(PayInRate.Name);
            this._column_list.Add(PayInRate.Name, "预收款比率");
            this._list.Add(PayInRate.Name, PayInRate);
            this._arraylist.Add(PayInTotalMoney.Name);
            this._column_list.Add(PayInTotalMoney.Name, "预收款金额");
            this._list.Add(PayInTotalMoney.Name, PayInTotalMoney);
            this._arraylist.Add(ContractMoney.Name);
            this._column_list.Add(ContractMoney.Name, "合同总金额");
            this._list.Add(ContractMoney.Name, ContractMoney);
            this._arraylist.Add(Status.Name);
            this._column_list.Add(Status.Name, "状态");
            this._list.Add(Status.Name, Status);
            this._arraylist.Add(CreateTime.Name);
            this._column_list.Add(CreateTime.Name, "建档时间");
            this._list.Add(CreateTime.Name, CreateTime);
            this._arraylist.Add(ShortName.Name);
            this._column_list.Add(ShortName.Name, "客户简称");
            this._list.Add(ShortName.Name, ShortName);
        }

        /// <summary>
        /// Returns a fresh object on every call, each with its own parameter collection, so filters
        /// added through one object do not carry over to another.
        /// </summary>
        public static CQueryPara_290010 Instance()
        {
            return new CQueryPara_290010();
        }

        /// <summary>
        /// Adds a filter condition: the column, its value text and the comparison mark are wrapped
        /// in a CQueryWherePara and later become one "column operator value" term of the WHERE
        /// clause.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Integer form of the filter overload. The cast to OperationMark does not check the range,
        /// so an integer with no matching enum member is stored as is and reaches
        /// ConvertClass.ConvertOperationMark unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
        }

        /// <summary>
        /// Adds a display column with an explicit caption. Query writes it as "Name as caption", so
        /// the caption becomes the column name in the returned DataTable.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Adds a display column without a caption argument. What Query then writes after "as"
        /// depends on the ShowColumName that CQueryShowPara supplies.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Unpaged query on a connection built from CEnvironment's current connection string. The
        /// using block disposes the connection once the inner overload returns, so the DataTable
        /// must be complete by then.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }

        /// <summary>
        /// Builds one full SELECT statement as text and runs it on the given connection. The select
        /// list comes from ParaDescription.ShowKeys and the filter from WhereKeys. OtherWhere is
        /// then joined on with "and", or with "where" when no keyed filters exist. v_sort is
        /// appended after a single space with no keyword added, so the caller passes the whole
        /// ordering clause, such as "order by SignDate desc", or an empty string.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            // With no display parameters the query falls back to "select *", returning every view
            // column under its own name.
            if (showKeys.Length > 0)
            {
                int index = 0;
                showSql.Append("select ");
                while (index < showKeys.Length)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[index]);
                    // Each display parameter adds "Name as Caption,". The trailing comma on the
                    // last entry is removed right after the loop.
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                    index++;
                }
                // Removes the single trailing comma. Example: CustName captioned CN and ContractNo
                // captioned NO give "select CustName as CN,ContractNo as NO," and then "select
                // CustName as CN,ContractNo as NO".
                showSql.Remove(showSql.Length - 1, 1);
                showSql.Append(" from vo_Contract with (nolock) ");
            }
            else
            {
                showSql.Append("select * from vo_Contract with (nolock) ");
            }
            if (whereKeys.Length > 0)
            {
                int whereIndex = 0;
                whereSql.Append(" where ");
                while (whereIndex < whereKeys.Length)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[whereIndex]);
                    // Each filter adds "Name operator value and ". The stored ColumValue text is
                    // appended exactly as held, with no quoting added here, so text or date values
                    // must already carry their own quotes.
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                    whereIndex++;
                }
                // Removes the last four characters, which are "and ", leaving a trailing space.
                // Example: ContractNo = 'A1' yields " where ContractNo = 'A1' ".
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            // OtherWhere is free SQL text added after the keyed filters. Trimming only decides
            // whether it is present; the untrimmed text is what gets appended.
            if (this.OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    // Keyed filters already opened the WHERE clause, so the extra condition is
                    // chained with "and".
                    whereSql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // No keyed filters exist, so the extra condition has to open the WHERE clause
                    // itself.
                    whereSql.Append(" where " + this.OtherWhere);
                }
            }
            // Final text is select part, where part, a space and v_sort, in that order.
            return CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
        }

        /// <summary>
        /// Paged query on a connection it opens itself, with the same disposal rule as the unpaged
        /// wrapper. The total row count comes back through o_allrecord_cnt.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }

        /// <summary>
        /// Paged variant. Unlike the unpaged overload, it builds only fragments: the select list
        /// without "select" or "from", the filter without the "where" keyword, and the sort
        /// expression. It passes them together with the view name, page size, page index and
        /// connection to CSqlServerDataQueryAcess, which fills o_allrecord_cnt through the ref
        /// argument.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // An out parameter must be assigned before use as a ref argument below; the value
            // returned is whatever Run leaves in it.
            o_allrecord_cnt = 0;
            // OrderDirection.none leaves v_sort untouched, desc appends " desc", and any other
            // value appends " asc". Example: "SignDate" with desc becomes "SignDate desc". Here
            // v_sort is therefore a bare sort expression, not an "order by" clause.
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
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            if (showKeys.Length > 0)
            {
                for (int index = 0; index < showKeys.Length; index++)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[index]);
                    // The same "Name as Caption," list as the unpaged query, without the leading
                    // "select" and trailing "from".
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                showSql.Remove(showSql.Length - 1, 1);
            }
            else
            {
                // A bare "*" stands for all columns, since the select keyword is not part of this
                // fragment.
                showSql.Append("*");
            }
            if (whereKeys.Length > 0)
            {
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[i]);
                    // Filter terms are joined with "and" exactly as in the unpaged query, and
                    // values are appended as held.
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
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
                    // No "where" keyword is added in this overload, in either branch, so
                    // OtherWhere goes in as the whole filter fragment when no keyed filters exist.
                    whereSql.Append(this.OtherWhere);
                }
            }
            // The view name, filter, select list and sort are passed as separate arguments in that
            // order, followed by paging values, the connection and the count reference.
            return CSqlServerDataQueryAcess.Instance().Run("vo_Contract", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }
    }
}
