/*
 * Describes one query over the database view vb_PayableDetail_PayIn and runs it on SQL Server. The
 * view has 29 columns, including customer, source document, invoice and contract numbers, amounts,
 * debit and credit, currency and exchange rate. A caller takes a new object from Instance,
 * registers output columns and filter conditions with Add, then calls a Query overload. The plain
 * overloads build and run a full select with nolock. The paged overloads hand the column list,
 * conditions and sort to the data-access Run method, which also returns the total row count. Extra
 * raw condition text from OtherWhere is joined to the keyed conditions with "and".
 */
using System;
using System.Text;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Pay
{
    /// <summary>
    /// Query parameter set for vb_PayableDetail_PayIn. Each static property gives a column
    /// descriptor to pass into Add, and the constructor registers the same 29 columns.
    /// </summary>
    public class CQueryPara_180174 : CQueryParaBase
    {
        /// <summary>
        /// Every read creates a new CTableColumn; the fourth argument is the column's ordinal,
        /// counting 1 to 29 in the order the constructor adds the columns.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }

        public static CTableColumn PayType
        {
            get
            {
                return new CTableColumn("PayType", "", "Int", 2);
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

        public static CTableColumn SourceType
        {
            get
            {
                return new CTableColumn("SourceType", "", "Int", 5);
            }
        }

        public static CTableColumn SourceTypeName
        {
            get
            {
                return new CTableColumn("SourceTypeName", "", "VarChar", 6);
            }
        }

        public static CTableColumn SourceID
        {
            get
            {
                return new CTableColumn("SourceID", "", "Int", 7);
            }
        }

        public static CTableColumn SourceNo
        {
            get
            {
                return new CTableColumn("SourceNo", "", "VarChar", 8);
            }
        }

        public static CTableColumn SourceDate
        {
            get
            {
                return new CTableColumn("SourceDate", "", "DateTime", 9);
            }
        }

        public static CTableColumn SourceDtlID
        {
            get
            {
                return new CTableColumn("SourceDtlID", "", "Int", 10);
            }
        }

        public static CTableColumn SourceDtlCfID
        {
            get
            {
                return new CTableColumn("SourceDtlCfID", "", "Int", 11);
            }
        }

        public static CTableColumn InvNo
        {
            get
            {
                return new CTableColumn("InvNo", "", "VarChar", 12);
            }
        }

        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo", "", "VarChar", 13);
            }
        }

        public static CTableColumn StockNo
        {
            get
            {
                return new CTableColumn("StockNo", "", "VarChar", 14);
            }
        }

        public static CTableColumn Summary
        {
            get
            {
                return new CTableColumn("Summary", "", "VarChar", 15);
            }
        }

        /// <summary>
        /// Decimal columns start here; GoodsNum, Price, TotalPrice, TotalRMBPrice, DebitMoney,
        /// CreditMoney and ExchangeRate all carry the Decimal type string.
        /// </summary>
        public static CTableColumn GoodsNum
        {
            get
            {
                return new CTableColumn("GoodsNum", "", "Decimal", 16);
            }
        }

        public static CTableColumn Price
        {
            get
            {
                return new CTableColumn("Price", "", "Decimal", 17);
            }
        }

        public static CTableColumn TotalPrice
        {
            get
            {
                return new CTableColumn("TotalPrice", "", "Decimal", 18);
            }
        }

        public static CTableColumn TotalRMBPrice
        {
            get
            {
                return new CTableColumn("TotalRMBPrice", "", "Decimal", 19);
            }
        }

        public static CTableColumn CalcFlag
        {
            get
            {
                return new CTableColumn("CalcFlag", "", "Int", 20);
            }
        }

        public static CTableColumn DebitMoney
        {
            get
            {
                return new CTableColumn("DebitMoney", "", "Decimal", 21);
            }
        }

        public static CTableColumn CreditMoney
        {
            get
            {
                return new CTableColumn("CreditMoney", "", "Decimal", 22);
            }
        }

        public static CTableColumn OccurDate
        {
            get
            {
                return new CTableColumn("OccurDate", "", "DateTime", 23);
            }
        }

        public static CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo", "", "VarChar", 24);
            }
        }

        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 25);
            }
        }

        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 26);
            }
        }

        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode", "", "VarChar", 27);
            }
        }

        /// <summary>
        /// MoneyKindID is the only descriptor in either class whose second argument is not empty;
        /// it carries "DictCurrency", and the constructor entry must carry the same value.
        /// </summary>
        public static CTableColumn MoneyKindID
        {
            get
            {
                return new CTableColumn("MoneyKindID", "DictCurrency", "Int", 28);
            }
        }

        public static CTableColumn ExchangeRate
        {
            get
            {
                return new CTableColumn("ExchangeRate", "", "Decimal", 29);
            }
        }


        /// <summary>
        /// Registers every column three times under one key: in _arraylist for order, in
        /// _column_list for its text label and in _list for its descriptor. Keys must be unique
        /// because Hashtable.Add throws on a repeat, but labels need not be.
        /// </summary>
        private CQueryPara_180174()
        {
            // Collects the show and where parameters that the Add overloads create for this
            // instance.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The same view name appears again as a literal in both non-paged and paged Query
            // bodies.
            _viewname = "vb_PayableDetail_PayIn";


            // The ID entry's label is the key itself, unlike most other columns.
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));


            _arraylist.Add("PayType");
            _column_list.Add("PayType", "应收应付");
            _list.Add("PayType", new CTableColumn("PayType", "", "Int", 2));


            _arraylist.Add("CustID");
            _column_list.Add("CustID", "客户ID");
            _list.Add("CustID", new CTableColumn("CustID", "", "Int", 3));


            _arraylist.Add("CustName");
            _column_list.Add("CustName", "客户名称");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 4));


            _arraylist.Add("SourceType");
            _column_list.Add("SourceType", "单据类型");
            _list.Add("SourceType", new CTableColumn("SourceType", "", "Int", 5));


            // SourceTypeName gets the same label text as SourceType, so a lookup from label back
            // to column is not one-to-one.
            _arraylist.Add("SourceTypeName");
            _column_list.Add("SourceTypeName", "单据类型");
            _list.Add("SourceTypeName", new CTableColumn("SourceTypeName", "", "VarChar", 6));


            _arraylist.Add("SourceID");
            _column_list.Add("SourceID", "单据ID");
            _list.Add("SourceID", new CTableColumn("SourceID", "", "Int", 7));


            _arraylist.Add("SourceNo");
            _column_list.Add("SourceNo", "单据号");
            _list.Add("SourceNo", new CTableColumn("SourceNo", "", "VarChar", 8));


            _arraylist.Add("SourceDate");
            _column_list.Add("SourceDate", "单据日期");
            _list.Add("SourceDate", new CTableColumn("SourceDate", "", "DateTime", 9));


            _arraylist.Add("SourceDtlID");
            _column_list.Add("SourceDtlID", "单据明细ID");
            _list.Add("SourceDtlID", new CTableColumn("SourceDtlID", "", "Int", 10));


            // Ordinals keep climbing in step with the static properties; inserting a column here
            // means renumbering the later entries and their properties alike.
            _arraylist.Add("SourceDtlCfID");
            _column_list.Add("SourceDtlCfID", "明细拆分ID");
            _list.Add("SourceDtlCfID", new CTableColumn("SourceDtlCfID", "", "Int", 11));


            _arraylist.Add("InvNo");
            _column_list.Add("InvNo", "发票号");
            _list.Add("InvNo", new CTableColumn("InvNo", "", "VarChar", 12));


            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "外销合同号");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 13));


            _arraylist.Add("StockNo");
            _column_list.Add("StockNo", "采购合同号");
            _list.Add("StockNo", new CTableColumn("StockNo", "", "VarChar", 14));


            _arraylist.Add("Summary");
            _column_list.Add("Summary", "摘要");
            _list.Add("Summary", new CTableColumn("Summary", "", "VarChar", 15));


            _arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum", "数量");
            _list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 16));


            _arraylist.Add("Price");
            _column_list.Add("Price", "单价");
            _list.Add("Price", new CTableColumn("Price", "", "Decimal", 17));


            _arraylist.Add("TotalPrice");
            _column_list.Add("TotalPrice", "外币金额");
            _list.Add("TotalPrice", new CTableColumn("TotalPrice", "", "Decimal", 18));


            _arraylist.Add("TotalRMBPrice");
            _column_list.Add("TotalRMBPrice", "本币金额");
            _list.Add("TotalRMBPrice", new CTableColumn("TotalRMBPrice", "", "Decimal", 19));


            _arraylist.Add("CalcFlag");
            _column_list.Add("CalcFlag", "正负标志");
            _list.Add("CalcFlag", new CTableColumn("CalcFlag", "", "Int", 20));


            _arraylist.Add("DebitMoney");
            _column_list.Add("DebitMoney", "借方");
            _list.Add("DebitMoney", new CTableColumn("DebitMoney", "", "Decimal", 21));


            _arraylist.Add("CreditMoney");
            _column_list.Add("CreditMoney", "贷方");
            _list.Add("CreditMoney", new CTableColumn("CreditMoney", "", "Decimal", 22));


            _arraylist.Add("OccurDate");
            _column_list.Add("OccurDate", "发生日期");
            _list.Add("OccurDate", new CTableColumn("OccurDate", "", "DateTime", 23));


            _arraylist.Add("Memo");
            _column_list.Add("Memo", "备注");
            _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 24));


            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序ID");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 25));


            _arraylist.Add("Status");
            _column_list.Add("Status", "删除状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 26));


            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 27));


            _arraylist.Add("MoneyKindID");
            _column_list.Add("MoneyKindID", "币种");
            // Keeps the "DictCurrency" argument so that this entry matches the static MoneyKindID
            // descriptor.
            _list.Add("MoneyKindID", new CTableColumn("MoneyKindID", "DictCurrency", "Int", 28));


            _arraylist.Add("ExchangeRate");
            _column_list.Add("ExchangeRate", "汇率");
            // The last entry, ordinal 29; _arraylist ends with ExchangeRate, so column order
            // follows the sequence of these Add calls.
            _list.Add("ExchangeRate", new CTableColumn("ExchangeRate", "", "Decimal", 29));
        }


        /// <summary>
        /// A new object each time, so each query starts with only the parameters its caller adds.
        /// </summary>
        public static CQueryPara_180174 Instance()
        {
            return new CQueryPara_180174();
        }

        /// <summary>
        /// Registers a filter condition; Query later writes it as column name, operator text from
        /// ConvertClass, then the value, in that order.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The integer is cast straight to OperationMark, so callers may pass the numeric operator
        /// code.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, ((OperationMark)v_operation)));
        }

        /// <summary>
        /// Registers an output column under the given alias, written as "Name as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Registers an output column with no alias argument; Query still reads ShowColumName from
        /// the resulting parameter.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Creates and disposes its own connection from CEnvironment; use the overload that takes a
        /// SqlConnection to run on an existing connection.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, l_connection);
            }
        }

        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder l_showsql = new StringBuilder();
            StringBuilder l_wheresql = new StringBuilder();

            // Both key arrays come from ParaDescription, which supplies the parameters the Add
            // overloads registered.
            string[] l_showekys = ParaDescription.ShowKeys;
            string[] l_wherekeys = ParaDescription.WhereKeys;

            if (l_showekys.Length > 0)
            {

                // Example with CustID aliased C and InvNo aliased I: the loop builds "select
                // CustID as C,InvNo as I," and the trailing comma is trimmed next.
                l_showsql.Append("select ");
                for (int i = 0; i < l_showekys.Length; i++)
                {
                    CQueryShowPara l_showpara = ParaDescription.GetShowPara(l_showekys[i]);
                    l_showsql.Append(l_showpara.ColumName.Name + " as " + l_showpara.ShowColumName + ",");
                }

                l_showsql.Remove(l_showsql.Length - 1, 1);
                l_showsql.Append(" from vb_PayableDetail_PayIn with (nolock) ");
            }
            else
            {
                // With no show parameters, every column of the view comes back under its own name.
                l_showsql.Append("select * from vb_PayableDetail_PayIn with (nolock) ");
            }

            if (l_wherekeys.Length > 0)
            {
                // Conditions are chained with " and " and never with "or"; OR logic can only come
                // through OtherWhere.
                l_wheresql.Append(" where ");
                for (int i = 0; i < l_wherekeys.Length; i++)
                {
                    CQueryWherePara l_wherepara = ParaDescription.GetWherePara(l_wherekeys[i]);
                    // ColumValue is inserted as-is between the operator and " and ", so any
                    // quoting a value needs has to be in the value itself.
                    l_wheresql.Append(l_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
                }

                // Dropping the final four characters removes "and " from the last " and ", leaving
                // a single trailing space before any later text.
                l_wheresql.Remove(l_wheresql.Length - 4, 4);
            }
            // When no keyed condition was added, OtherWhere must bring its own where keyword,
            // which the else branch supplies.
            if (OtherWhere.Trim() != "")
            {
                if (l_wheresql.Length > 0)
                {
                    l_wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    l_wheresql.Append(" where " + OtherWhere);
                }
            }

            // The statement is select list, where clause, a space and v_sort verbatim; with an
            // empty v_sort the query ends in that space and keeps the view's row order.
            DataTable l_ret = CSqlServerDataQueryAcess.Instance().Run(l_showsql.ToString() + l_wheresql.ToString() + " " + v_sort, v_connection);
            return l_ret;
        }

        /// <summary>
        /// Zeroes the count before the call because an out parameter must be assigned; the inner
        /// overload then sets the real total.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            using (SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, l_connection);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The direction is added here, so v_sort should hold only the sort expression and no
            // direction keyword; asc is used for any value other than none or desc.
            o_allrecord_cnt = 0;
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

            StringBuilder l_showsql = new StringBuilder();
            StringBuilder l_wheresql = new StringBuilder();

            string[] l_showekys = ParaDescription.ShowKeys;
            string[] l_wherekeys = ParaDescription.WhereKeys;

            // The select and from keywords are left out because Run builds the paged statement
            // from the view name it is given.
            if (l_showekys.Length > 0)
            {
                for (int i = 0; i < l_showekys.Length; i++)
                {
                    CQueryShowPara l_showpara = ParaDescription.GetShowPara(l_showekys[i]);
                    l_showsql.Append(l_showpara.ColumName.Name + " as " + l_showpara.ShowColumName + ",");
                }

                l_showsql.Remove(l_showsql.Length - 1, 1);
            }
            else
            {
                // "*" asks Run for every column when no output column was registered.
                l_showsql.Append("*");
            }

            // Unlike the non-paged overload, no where keyword is prefixed; the same bare
            // conditions are joined with " and ".
            if (l_wherekeys.Length > 0)
            {
                for (int i = 0; i < l_wherekeys.Length; i++)
                {
                    CQueryWherePara l_wherepara = ParaDescription.GetWherePara(l_wherekeys[i]);
                    l_wheresql.Append(l_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
                }

                l_wheresql.Remove(l_wheresql.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (l_wheresql.Length > 0)
                {
                    l_wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no keyed conditions, OtherWhere becomes the whole condition text on its
                    // own.
                    l_wheresql.Append(OtherWhere);
                }
            }

            // Run gets page size and page index together with the sort text and fills
            // o_allrecord_cnt by reference with the total number of matching rows.
            DataTable l_ret = CSqlServerDataQueryAcess.Instance().Run("vb_PayableDetail_PayIn", l_wheresql.ToString(), l_showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return l_ret;
        }

    }
}
