/*
 * Builds and runs SELECT queries against the vs_Detail_join_FeeMainSplit view, using column
 * selections and filter conditions gathered on one CQueryPara_290023 object. The constructor
 * registers every queryable column three ways: an ordered key list, a key-to-caption table and a
 * key-to-CTableColumn table. The static properties hand out matching CTableColumn values for
 * callers to pass to the Add overloads, which store either a filter condition or a displayed
 * column in the parameter collection. A Query overload then reads parameters back through
 * ParaDescription, together with OtherWhere, and turns them into SQL text. The plain overloads
 * execute one finished statement, while the paged ones send separate column, condition and sort
 * fragments to a paging runner that also receives the row-count output.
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
    /// Callers get an object through Instance, add show and where parameters, then call a Query
    /// overload; nothing in this class removes a parameter once it has been added.
    /// </summary>
    public class CQueryPara_290023 : CQueryParaBase
    {
        /// <summary>
        /// Private, so objects come only from Instance. Each column goes into the three collections
        /// in the same order and under the same key string. _arraylist keeps that order,
        /// _column_list maps the key to a caption, and _list maps it to a CTableColumn whose
        /// arguments the same-named static property below repeats. Hashtable.Add throws
        /// ArgumentException on a repeated key, so a new column needs a key not already used here.
        /// </summary>
        private CQueryPara_290023()
        {
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // This matches the view name that both Query bodies also write literally into their
            // SQL, so renaming the view means changing all of these places.
            this._viewname = "vs_Detail_join_FeeMainSplit";
            this._arraylist.Add("FeeNo");
            this._column_list.Add("FeeNo", "费用编号");
            this._list.Add("FeeNo", new CTableColumn("FeeNo", "", "VarChar", 1));
            this._arraylist.Add("FeeID");
            this._column_list.Add("FeeID", "费用主表ID");
            this._list.Add("FeeID", new CTableColumn("FeeID", "", "Int", 2));
            this._arraylist.Add("iFeeName");
            this._column_list.Add("iFeeName", "费用名称");
            this._list.Add("iFeeName", new CTableColumn("iFeeName", "", "Int", 3));
            this._arraylist.Add("FeeType");
            this._column_list.Add("FeeType", "费用类型");
            // FeeType, MoneyKind, ApproveStatus and CompanyID are the only columns here given a
            // non-empty second argument, and their static properties repeat the same text.
            this._list.Add("FeeType", new CTableColumn("FeeType", "DictFeeType", "Int", 4));
            this._arraylist.Add("CustID");
            this._column_list.Add("CustID", "收款单位ID");
            this._list.Add("CustID", new CTableColumn("CustID", "", "Int", 5));
            this._arraylist.Add("CustNo");
            this._column_list.Add("CustNo", "收款单位编号");
            this._list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 6));
            this._arraylist.Add("CustName");
            this._column_list.Add("CustName", "收款单位");
            this._list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 7));
            this._arraylist.Add("HJFee");
            this._column_list.Add("HJFee", "费用金额");
            this._list.Add("HJFee", new CTableColumn("HJFee", "", "Decimal", 8));
            this._arraylist.Add("MoneyKind");
            this._column_list.Add("MoneyKind", "币种");
            this._list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Char", 9));
            this._arraylist.Add("RMBRate");
            this._column_list.Add("RMBRate", "人民币汇率");
            this._list.Add("RMBRate", new CTableColumn("RMBRate", "", "Decimal", 10));
            this._arraylist.Add("USDRate");
            this._column_list.Add("USDRate", "美元汇率");
            this._list.Add("USDRate", new CTableColumn("USDRate", "", "Decimal", 11));
            this._arraylist.Add("USDFee");
            this._column_list.Add("USDFee", "美元金额");
            this._list.Add("USDFee", new CTableColumn("USDFee", "", "Decimal", 12));
            this._arraylist.Add("RMBFee");
            this._column_list.Add("RMBFee", "人民币金额");
            this._list.Add("RMBFee", new CTableColumn("RMBFee", "", "Decimal", 13));
            this._arraylist.Add("Note");
            this._column_list.Add("Note", "备注");
            this._list.Add("Note", new CTableColumn("Note", "", "VarChar", 14));
            this._arraylist.Add("OpCode");
            this._column_list.Add("OpCode", "操作员");
            this._list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 15));
            this._arraylist.Add("OpName");
            this._column_list.Add("OpName", "操作员名称");
            this._list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 0x10));
            this._arraylist.Add("CustOpCode");
            this._column_list.Add("CustOpCode", "业务员");
            this._list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 0x11));
            this._arraylist.Add("CustOpName");
            this._column_list.Add("CustOpName", "业务员名称");
            this._list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 0x12));
            this._arraylist.Add("CreateTime");
            this._column_list.Add("CreateTime", "录入日期");
            this._list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 0x13));
            this._arraylist.Add("EditTime");
            this._column_list.Add("EditTime", "编辑时间");
            this._list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 20));
            this._arraylist.Add("ApproveStatus");
            this._column_list.Add("ApproveStatus", "审批状态");
            this._list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 0x15));
            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            this._list.Add("Status", new CTableColumn("Status", "", "Char", 0x16));
            this._arraylist.Add("Fare");
            this._column_list.Add("Fare", "发生费用");
            // The fourth argument jumps here from 0x16 on Status to 0x1a, and later from 0x1d to
            // 0x1f. The static properties use the same numbers, so keep both sides in step if
            // either one changes.
            this._list.Add("Fare", new CTableColumn("Fare", "", "Decimal", 0x1a));
            this._arraylist.Add("CompanyID");
            this._column_list.Add("CompanyID", "公司");
            this._list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "Int", 0x1b));
            this._arraylist.Add("FeeDetailID");
            this._column_list.Add("FeeDetailID", "费用从表ID");
            this._list.Add("FeeDetailID", new CTableColumn("FeeDetailID", "", "Int", 0x1c));
            this._arraylist.Add("BillID");
            this._column_list.Add("BillID", "发票单据ID");
            this._list.Add("BillID", new CTableColumn("BillID", "", "Int", 0x1d));
            this._arraylist.Add("ContractID");
            this._column_list.Add("ContractID", "外销合同ID");
            this._list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 0x1f));
            this._arraylist.Add("ContractNo");
            this._column_list.Add("ContractNo", "外销合同号");
            this._list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 0x20));
            this._arraylist.Add("StockID");
            this._column_list.Add("StockID", "采购合同ID");
            this._list.Add("StockID", new CTableColumn("StockID", "", "Int", 0x21));
            this._arraylist.Add("StockNo");
            this._column_list.Add("StockNo", "采购合同号");
            this._list.Add("StockNo", new CTableColumn("StockNo", "", "VarChar", 0x22));
            this._arraylist.Add("bApplyedFor");
            this._column_list.Add("bApplyedFor", "已申请付款");
            this._list.Add("bApplyedFor", new CTableColumn("bApplyedFor", "", "Char", 0x23));
            this._arraylist.Add("CarryDetailNo");
            this._column_list.Add("CarryDetailNo", "出运明细单号");
            this._list.Add("CarryDetailNo", new CTableColumn("CarryDetailNo", "", "VarChar", 0x24));
            this._arraylist.Add("memo");
            this._column_list.Add("memo", "备注");
            this._list.Add("memo", new CTableColumn("memo", "", "VarChar", 0x25));
            this._arraylist.Add("SortID");
            this._column_list.Add("SortID", "排序");
            this._list.Add("SortID", new CTableColumn("SortID", "", "Int", 0x26));
            this._arraylist.Add("sumSplitFee");
            this._column_list.Add("sumSplitFee", "合计分摊");
            this._list.Add("sumSplitFee", new CTableColumn("sumSplitFee", "", "Decimal", 0x27));
        }

        /// <summary>
        /// Records a filter condition. Query turns each where parameter it reads from
        /// ParaDescription into the text "column operator value", and the clauses are joined with
        /// and.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the OperationMark overload, for callers holding the operator as an int; the C#
        /// cast to OperationMark does not check that the number names a defined member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
        }

        /// <summary>
        /// Records a column to display. Query writes each show parameter as its ColumName.Name
        /// followed by "as" and its ShowColumName.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Supplies the output column name explicitly; Query writes it verbatim after "as", so it
        /// must be usable as a SQL alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Each static property builds a new CTableColumn on every read, with the same arguments as
        /// the constructor's entry for that column; pass these to Add to name a column of this
        /// view.
        /// </summary>
        public static CTableColumn ApproveStatus
        {
            get
            {
                return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 0x15);
            }
        }

        public static CTableColumn bApplyedFor
        {
            get
            {
                return new CTableColumn("bApplyedFor", "", "Char", 0x23);
            }
        }

        public static CTableColumn BillID
        {
            get
            {
                return new CTableColumn("BillID", "", "Int", 0x1d);
            }
        }

        public static CTableColumn CarryDetailNo
        {
            get
            {
                return new CTableColumn("CarryDetailNo", "", "VarChar", 0x24);
            }
        }

        public static CTableColumn CompanyID
        {
            get
            {
                return new CTableColumn("CompanyID", "DictCompany", "Int", 0x1b);
            }
        }

        public static CTableColumn ContractID
        {
            get
            {
                return new CTableColumn("ContractID", "", "Int", 0x1f);
            }
        }

        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo", "", "VarChar", 0x20);
            }
        }

        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime", "", "DateTime", 0x13);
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
                return new CTableColumn("CustName", "", "VarChar", 7);
            }
        }

        public static CTableColumn CustNo
        {
            get
            {
                return new CTableColumn("CustNo", "", "VarChar", 6);
            }
        }

        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode", "", "VarChar", 0x11);
            }
        }

        public static CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName", "", "VarChar", 0x12);
            }
        }

        public static CTableColumn EditTime
        {
            get
            {
                return new CTableColumn("EditTime", "", "DateTime", 20);
            }
        }

        public static CTableColumn Fare
        {
            get
            {
                return new CTableColumn("Fare", "", "Decimal", 0x1a);
            }
        }

        public static CTableColumn FeeDetailID
        {
            get
            {
                return new CTableColumn("FeeDetailID", "", "Int", 0x1c);
            }
        }

        public static CTableColumn FeeID
        {
            get
            {
                return new CTableColumn("FeeID", "", "Int", 2);
            }
        }

        public static CTableColumn FeeNo
        {
            get
            {
                return new CTableColumn("FeeNo", "", "VarChar", 1);
            }
        }

        public static CTableColumn FeeType
        {
            get
            {
                return new CTableColumn("FeeType", "DictFeeType", "Int", 4);
            }
        }

        public static CTableColumn HJFee
        {
            get
            {
                return new CTableColumn("HJFee", "", "Decimal", 8);
            }
        }

        public static CTableColumn iFeeName
        {
            get
            {
                return new CTableColumn("iFeeName", "", "Int", 3);
            }
        }

        public static CTableColumn memo
        {
            get
            {
                return new CTableColumn("memo", "", "VarChar", 0x25);
            }
        }

        public static CTableColumn MoneyKind
        {
            get
            {
                return new CTableColumn("MoneyKind", "DictCurrency", "Char", 9);
            }
        }

        public static CTableColumn Note
        {
            get
            {
                return new CTableColumn("Note", "", "VarChar", 14);
            }
        }

        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", 15);
            }
        }

        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 0x10);
            }
        }

        public static CTableColumn RMBFee
        {
            get
            {
                return new CTableColumn("RMBFee", "", "Decimal", 13);
            }
        }

        public static CTableColumn RMBRate
        {
            get
            {
                return new CTableColumn("RMBRate", "", "Decimal", 10);
            }
        }

        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 0x26);
            }
        }

        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 0x16);
            }
        }

        public static CTableColumn StockID
        {
            get
            {
                return new CTableColumn("StockID", "", "Int", 0x21);
            }
        }

        public static CTableColumn StockNo
        {
            get
            {
                return new CTableColumn("StockNo", "", "VarChar", 0x22);
            }
        }

        public static CTableColumn sumSplitFee
        {
            get
            {
                return new CTableColumn("sumSplitFee", "", "Decimal", 0x27);
            }
        }

        public static CTableColumn USDFee
        {
            get
            {
                return new CTableColumn("USDFee", "", "Decimal", 12);
            }
        }

        public static CTableColumn USDRate
        {
            get
            {
                return new CTableColumn("USDRate", "", "Decimal", 11);
            }
        }

        /// <summary>
        /// Each call constructs a new object with freshly built column tables.
        /// </summary>
        public static CQueryPara_290023 Instance()
        {
            return new CQueryPara_290023();
        }

        /// <summary>
        /// Builds a SqlConnection from the current environment's connection string; the using block
        /// disposes it after the overload below has returned its DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }

        /// <summary>
        /// Builds one complete statement and runs it on the caller's connection, which this method
        /// does not dispose.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            if (showKeys.Length > 0)
            {
                showSql.Append("select ");
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara para = this.ParaDescription.GetShowPara(showKeys[i]);
                    // For show keys FeeNo and HJFee the text becomes "select FeeNo as
                    // <caption>,HJFee as <caption>," before the trailing comma is removed.
                    showSql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                // Drops the comma left by the last loop pass; this runs only when at least one
                // column was appended, so Length - 1 cannot be negative.
                showSql.Remove(showSql.Length - 1, 1);
                showSql.Append(" from vs_Detail_join_FeeMainSplit with (nolock) ");
            }
            else
            {
                // With no show parameters, every view column comes back under its own name.
                showSql.Append("select * from vs_Detail_join_FeeMainSplit with (nolock) ");
            }
            if (whereKeys.Length > 0)
            {
                whereSql.Append(" where ");
                for (int j = 0; j < whereKeys.Length; j++)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[j]);
                    // ColumValue goes into the SQL verbatim, so a text or date value must already
                    // carry its quotes; each clause ends with " and " to join it to the next.
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Cuts the final "and " (four characters) but keeps the space before it, so "FeeNo
                // = 1 and " becomes "FeeNo = 1 ".
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            // OtherWhere is raw SQL placed after the generated clauses; it gets its own " where "
            // only when no where parameter produced one.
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
            // v_sort follows after a single space with nothing added, so it must be a whole
            // trailing clause such as an order by, or empty. For example: "select * from
            // vs_Detail_join_FeeMainSplit with (nolock)  where FeeID = 5  order by FeeNo".
            return CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
        }

        /// <summary>
        /// Creates and disposes its own connection in the same way as the one-argument Query; the
        /// zero set here is replaced by whatever the inner overload writes to the out parameter.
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
        /// Unlike the unpaged overload, this builds only fragments: a column list with no select
        /// keyword, a condition list with no where keyword, and a sort. It hands them with the view
        /// name, page size and page index to CSqlServerDataQueryAcess.Run, passing o_allrecord_cnt
        /// by ref for Run to fill.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The variable must hold a value before it can be passed by ref to Run below; the
            // caller sees 0 if Run leaves it unchanged.
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort as text, so "FeeNo" with desc becomes "FeeNo
            // desc". With none, v_sort is passed on exactly as given.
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
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara para = this.ParaDescription.GetShowPara(showKeys[i]);
                    showSql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                showSql.Remove(showSql.Length - 1, 1);
            }
            else
            {
                // With no show parameters the column list sent to Run is just "*".
                showSql.Append("*");
            }
            if (whereKeys.Length > 0)
            {
                for (int j = 0; j < whereKeys.Length; j++)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[j]);
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Same trimming as the unpaged overload, leaving the last clause followed by a
                // single space.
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
                    // With no where parameters, OtherWhere becomes the whole condition fragment,
                    // again without a where keyword, because Run receives the conditions as their
                    // own argument.
                    whereSql.Append(this.OtherWhere);
                }
            }
            // The view name is passed as a separate argument here instead of being written into a
            // from clause.
            return CSqlServerDataQueryAcess.Instance().Run("vs_Detail_join_FeeMainSplit", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }
    }
}
