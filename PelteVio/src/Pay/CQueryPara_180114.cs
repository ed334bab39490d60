/*
 * Builds and runs read-only SQL queries against the vs_ProductTest_Info view, returning the rows
 * as a DataTable. Static properties hand out column descriptors. Callers pass them to the Add
 * overloads, which store either a filter condition or an output column in the parameter collection
 * created by the constructor. The Query overloads then read those entries back through
 * ParaDescription and combine them with OtherWhere into the SQL text. They either run it directly
 * or hand its pieces to a paging runner. Conditions and columns must be added before Query is
 * called, because each query only reads what has already been collected.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Pay
{
    /// <summary>
    /// Query builder for the product-test view, with one static descriptor per view column plus the
    /// Add and Query overrides of CQueryParaBase.
    /// </summary>
    public class CQueryPara_180114 : CQueryParaBase
    {
        /// <summary>
        /// Every static column property builds a new CTableColumn on each read, so callers never
        /// share one descriptor instance. The type string gives the SQL type, and the last argument
        /// is the column's position (1 to 30), matching the entry the constructor registers for the
        /// same name.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }

        public static CTableColumn TestNo
        {
            get
            {
                return new CTableColumn("TestNo", "", "VarChar", 2);
            }
        }

        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID", "", "Int", 3);
            }
        }

        public static CTableColumn ContractList
        {
            get
            {
                return new CTableColumn("ContractList", "", "VarChar", 4);
            }
        }

        public static CTableColumn BankName
        {
            get
            {
                return new CTableColumn("BankName", "", "VarChar", 5);
            }
        }

        public static CTableColumn AccountNo
        {
            get
            {
                return new CTableColumn("AccountNo", "", "VarChar", 6);
            }
        }

        public static CTableColumn TestResult
        {
            get
            {
                return new CTableColumn("TestResult", "", "Char", 7);
            }
        }

        public static CTableColumn MoneyKind
        {
            get
            {
                return new CTableColumn("MoneyKind", "", "Int", 8);
            }
        }

        public static CTableColumn TotalPrice
        {
            get
            {
                return new CTableColumn("TotalPrice", "", "Decimal", 9);
            }
        }

        public static CTableColumn TestDate
        {
            get
            {
                return new CTableColumn("TestDate", "", "DateTime", 10);
            }
        }

        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime", "", "DateTime", 11);
            }
        }

        public static CTableColumn EditTime
        {
            get
            {
                return new CTableColumn("EditTime", "", "DateTime", 12);
            }
        }

        public static CTableColumn TestCompanyID
        {
            get
            {
                return new CTableColumn("TestCompanyID", "", "Int", 13);
            }
        }

        public static CTableColumn memo
        {
            get
            {
                return new CTableColumn("memo", "", "VarChar", 14);
            }
        }

        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 15);
            }
        }

        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName", "", "VarChar", 16);
            }
        }

        public static CTableColumn TestCompanyName
        {
            get
            {
                return new CTableColumn("TestCompanyName", "", "VarChar", 17);
            }
        }

        public static CTableColumn LineColor
        {
            get
            {
                return new CTableColumn("LineColor", "", "Int", 18);
            }
        }

        public static CTableColumn IsAutoNo
        {
            get
            {
                return new CTableColumn("IsAutoNo", "", "Char", 19);
            }
        }

        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", 20);
            }
        }

        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 21);
            }
        }

        public static CTableColumn bMakePayNotice
        {
            get
            {
                return new CTableColumn("bMakePayNotice", "", "Char", 22);
            }
        }

        public static CTableColumn BoxID
        {
            get
            {
                return new CTableColumn("BoxID", "", "Int", 23);
            }
        }

        public static CTableColumn ApproveLevel
        {
            get
            {
                return new CTableColumn("ApproveLevel", "", "Int", 24);
            }
        }

        public static CTableColumn ApproveFlowID
        {
            get
            {
                return new CTableColumn("ApproveFlowID", "", "Int", 25);
            }
        }

        public static CTableColumn ApproveStatus
        {
            get
            {
                // ApproveStatus is the only column here whose second argument is set, to
                // DictApproveStatus; every other descriptor passes an empty string there.
                return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 26);
            }
        }

        public static CTableColumn ExecStatus
        {
            get
            {
                return new CTableColumn("ExecStatus", "", "Char", 27);
            }
        }

        public static CTableColumn DefaultScheme
        {
            get
            {
                return new CTableColumn("DefaultScheme", "", "VarChar", 28);
            }
        }

        public static CTableColumn ExchangeRate
        {
            get
            {
                return new CTableColumn("ExchangeRate", "", "Decimal", 29);
            }
        }

        public static CTableColumn FileStatus
        {
            get
            {
                return new CTableColumn("FileStatus", "", "Char", 30);
            }
        }

        /// <summary>
        /// Private, so Instance is the only way in. It fills three parallel structures in one pass:
        /// _arraylist keeps the column names in declaration order, _column_list maps each name to
        /// its display label, and _list maps each name to a descriptor equal to the matching static
        /// property. Hashtable.Add throws ArgumentException on a repeated key, so registering a
        /// column name twice fails at construction.
        /// </summary>
        private CQueryPara_180114()
        {
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // The query methods below write the view name out literally instead of reading this
            // field, so renaming the view means changing both places.
            this._viewname = "vs_ProductTest_Info";
            this._arraylist.Add("ID");
            this._column_list.Add("ID", "自增ID");
            this._list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            this._arraylist.Add("TestNo");
            this._column_list.Add("TestNo", "测试编号");
            this._list.Add("TestNo", new CTableColumn("TestNo", "", "VarChar", 2));
            this._arraylist.Add("CustID");
            this._column_list.Add("CustID", "客户ID");
            this._list.Add("CustID", new CTableColumn("CustID", "", "Int", 3));
            this._arraylist.Add("ContractList");
            this._column_list.Add("ContractList", "测试订单");
            this._list.Add("ContractList", new CTableColumn("ContractList", "", "VarChar", 4));
            this._arraylist.Add("BankName");
            this._column_list.Add("BankName", "开户银行");
            this._list.Add("BankName", new CTableColumn("BankName", "", "VarChar", 5));
            this._arraylist.Add("AccountNo");
            this._column_list.Add("AccountNo", "帐号");
            this._list.Add("AccountNo", new CTableColumn("AccountNo", "", "VarChar", 6));
            this._arraylist.Add("TestResult");
            this._column_list.Add("TestResult", "测试结果");
            this._list.Add("TestResult", new CTableColumn("TestResult", "", "Char", 7));
            this._arraylist.Add("MoneyKind");
            this._column_list.Add("MoneyKind", "币种");
            this._list.Add("MoneyKind", new CTableColumn("MoneyKind", "", "Int", 8));
            this._arraylist.Add("TotalPrice");
            this._column_list.Add("TotalPrice", "总价格");
            this._list.Add("TotalPrice", new CTableColumn("TotalPrice", "", "Decimal", 9));
            this._arraylist.Add("TestDate");
            this._column_list.Add("TestDate", "测试日期");
            this._list.Add("TestDate", new CTableColumn("TestDate", "", "DateTime", 10));
            this._arraylist.Add("CreateTime");
            this._column_list.Add("CreateTime", "创建日期");
            this._list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 11));
            this._arraylist.Add("EditTime");
            this._column_list.Add("EditTime", "编辑日期");
            this._list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 12));
            this._arraylist.Add("TestCompanyID");
            this._column_list.Add("TestCompanyID", "测试公司ID");
            this._list.Add("TestCompanyID", new CTableColumn("TestCompanyID", "", "Int", 13));
            this._arraylist.Add("memo");
            this._column_list.Add("memo", "测试说明");
            this._list.Add("memo", new CTableColumn("memo", "", "VarChar", 14));
            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            this._list.Add("Status", new CTableColumn("Status", "", "Char", 15));
            this._arraylist.Add("CustName");
            this._column_list.Add("CustName", "客户名称");
            this._list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 16));
            this._arraylist.Add("TestCompanyName");
            this._column_list.Add("TestCompanyName", "测试公司");
            this._list.Add("TestCompanyName", new CTableColumn("TestCompanyName", "", "VarChar", 17));
            this._arraylist.Add("LineColor");
            this._column_list.Add("LineColor", "记录颜色");
            this._list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 18));
            this._arraylist.Add("IsAutoNo");
            this._column_list.Add("IsAutoNo", "是否自动编码");
            this._list.Add("IsAutoNo", new CTableColumn("IsAutoNo", "", "Char", 19));
            this._arraylist.Add("OpCode");
            this._column_list.Add("OpCode", "操作员");
            this._list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 20));
            this._arraylist.Add("OpName");
            // Labels may repeat, as OpCode and OpName share one here; only the keys of
            // _column_list must be unique.
            this._column_list.Add("OpName", "操作员");
            this._list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 21));
            this._arraylist.Add("bMakePayNotice");
            this._column_list.Add("bMakePayNotice", "制作付款通知");
            this._list.Add("bMakePayNotice", new CTableColumn("bMakePayNotice", "", "Char", 22));
            this._arraylist.Add("BoxID");
            this._column_list.Add("BoxID", "客户箱ID");
            this._list.Add("BoxID", new CTableColumn("BoxID", "", "Int", 23));
            this._arraylist.Add("ApproveLevel");
            this._column_list.Add("ApproveLevel", "审批级别");
            this._list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "", "Int", 24));
            this._arraylist.Add("ApproveFlowID");
            this._column_list.Add("ApproveFlowID", "审批流程ID");
            this._list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", "", "Int", 25));
            this._arraylist.Add("ApproveStatus");
            this._column_list.Add("ApproveStatus", "审批状态");
            this._list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 26));
            this._arraylist.Add("ExecStatus");
            this._column_list.Add("ExecStatus", "执行状态");
            this._list.Add("ExecStatus", new CTableColumn("ExecStatus", "", "Char", 27));
            this._arraylist.Add("DefaultScheme");
            this._column_list.Add("DefaultScheme", "默认方案");
            this._list.Add("DefaultScheme", new CTableColumn("DefaultScheme", "", "VarChar", 28));
            this._arraylist.Add("ExchangeRate");
            this._column_list.Add("ExchangeRate", "汇率");
            this._list.Add("ExchangeRate", new CTableColumn("ExchangeRate", "", "Decimal", 29));
            this._arraylist.Add("FileStatus");
            this._column_list.Add("FileStatus", "存在附件");
            this._list.Add("FileStatus", new CTableColumn("FileStatus", "", "Char", 30));
        }

        /// <summary>
        /// Returns a new builder on every call, each with its own freshly filled column tables.
        /// </summary>
        public static CQueryPara_180114 Instance()
        {
            return new CQueryPara_180114();
        }

        /// <summary>
        /// A column, a value and an operator make a WHERE condition. The value is later placed into
        /// the SQL exactly as given, so a text value must already carry its own quotes.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The int is cast straight to OperationMark. A C# enum cast does not check that the number
        /// names a defined member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// A column plus an alias makes an output column, rendered later as "Name as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Output column without an explicit alias; the show parameter decides what alias the query
        /// writes for it.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens a connection from the current environment's connection string and disposes it when
        /// the using block ends, including on exceptions. v_sort is appended verbatim after the
        /// WHERE text, so it must hold the whole ORDER BY clause or be empty.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            DataTable result;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                result = this.Query(v_sort, conn);
            }
            return result;
        }

        /// <summary>
        /// Builds one complete statement as text. Example: with output columns ID as Num and TestNo
        /// as Code and one condition CustID = 5, it yields "select ID as Num,TestNo as Code from
        /// vs_ProductTest_Info with (nolock)  where CustID = 5 " followed by v_sort.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            System.Text.StringBuilder sqlbuilder = new System.Text.StringBuilder();
            System.Text.StringBuilder wherebuilder = new System.Text.StringBuilder();
            string[] columkeys = ParaDescription.ShowKeys;
            string[] columnam = ParaDescription.WhereKeys;
            if (columkeys.Length > 0)
            {
                sqlbuilder.Append("select ");
                for (int i = 0; i < columkeys.Length; i++)
                {
                    CQueryShowPara showstruct = ParaDescription.GetShowPara(columkeys[i]);
                    sqlbuilder.Append(showstruct.ColumName.Name + " as " + showstruct.ShowColumName + ",");
                }
                // Drops the comma left after the last output column.
                sqlbuilder.Remove(sqlbuilder.Length - 1, 1);
                sqlbuilder.Append(" from vs_ProductTest_Info with (nolock) ");
            }
            else
            {
                // With no output columns added, every column of the view is returned.
                sqlbuilder.Append("select * from vs_ProductTest_Info with (nolock) ");
            }
            if (columnam.Length > 0)
            {
                wherebuilder.Append(" where ");
                for (int i = 0; i < columnam.Length; i++)
                {
                    CQueryWherePara wherestruct = ParaDescription.GetWherePara(columnam[i]);
                    // Each condition is written as "Name op value and "; the operator text comes
                    // from ConvertOperationMark.
                    wherebuilder.Append(wherestruct.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherestruct.Operation) + " " + wherestruct.ColumValue + " and ");
                }
                // Removing four characters strips the final "and " and leaves its leading space.
                // For example, " where CustID = 5 and " becomes " where CustID = 5 ".
                wherebuilder.Remove(wherebuilder.Length - 4, 4);
            }
            // OtherWhere is free SQL text and must not be null, since Trim is called on it. It is
            // joined with " and " after any built conditions, or opens its own " where " when no
            // condition was added.
            if (this.OtherWhere.Trim() != "")
            {
                if (wherebuilder.Length > 0)
                {
                    wherebuilder.Append(" and " + this.OtherWhere);
                }
                else
                {
                    wherebuilder.Append(" where " + this.OtherWhere);
                }
            }
            DataTable result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sqlbuilder.ToString() + wherebuilder.ToString() + " " + v_sort, v_connection);
            return result;
        }

        /// <summary>
        /// Paging wrapper that owns the connection like Query(string). The out count is set to 0
        /// first because C# requires an out parameter to be assigned before any exit.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            DataTable result;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                result = this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
            return result;
        }

        /// <summary>
        /// Unlike Query(string, SqlConnection), this builds only fragments: a select list with no
        /// "select" or "from", a condition text with no "where" keyword, and v_sort as a bare
        /// column expression. Run receives these with the view name, page size and page index, and
        /// reports the total row count through the ref argument.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // OrderDirection.none leaves v_sort untouched; desc or asc is appended otherwise, so
            // "TestDate" with desc becomes "TestDate desc".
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
            System.Text.StringBuilder sqlbuilder = new System.Text.StringBuilder();
            System.Text.StringBuilder wherebuilder = new System.Text.StringBuilder();
            string[] columkeys = ParaDescription.ShowKeys;
            string[] columnam = ParaDescription.WhereKeys;
            if (columkeys.Length > 0)
            {
                for (int i = 0; i < columkeys.Length; i++)
                {
                    CQueryShowPara showstruct = ParaDescription.GetShowPara(columkeys[i]);
                    sqlbuilder.Append(showstruct.ColumName.Name + " as " + showstruct.ShowColumName + ",");
                }
                sqlbuilder.Remove(sqlbuilder.Length - 1, 1);
            }
            else
            {
                // A lone "*" stands in for the select list when no output columns were added.
                sqlbuilder.Append("*");
            }
            if (columnam.Length > 0)
            {
                for (int i = 0; i < columnam.Length; i++)
                {
                    CQueryWherePara wherestruct = ParaDescription.GetWherePara(columnam[i]);
                    wherebuilder.Append(wherestruct.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherestruct.Operation) + " " + wherestruct.ColumValue + " and ");
                }
                // Same trailing "and " removal as above, but the text carries no leading " where
                // ".
                wherebuilder.Remove(wherebuilder.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (wherebuilder.Length > 0)
                {
                    wherebuilder.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere alone becomes the whole condition text,
                    // again without a "where" keyword, matching the fragment form Run takes here.
                    wherebuilder.Append(this.OtherWhere);
                }
            }
            DataTable result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_ProductTest_Info", wherebuilder.ToString(), sqlbuilder.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return result;
        }
    }
}
