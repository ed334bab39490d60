/*
 * Builds and runs queries against two SQL Server views: one of bill control rows
 * (V_SearchBillCtrl) and one of bill product lines (vb_BillSettle_Product). Each class is created
 * through a static Instance() method, which runs a private constructor that fills the column
 * metadata. Callers take CTableColumn descriptors from the static properties, register filter
 * conditions and output columns through the Add overloads, then call a Query overload. Query reads
 * the registered keys back through ParaDescription, joins them into select-list and where text,
 * adds OtherWhere, and passes the result to CSqlServerDataQueryAcess. It goes either as one full
 * statement or, for paging, as separate parts that also return the total row count.
 */
using System;
using System.Data;
using System.Text;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Data.SqlClient;

namespace PelteVio.PayCent
{
    /// <summary>
    /// 是根据业务需求设定的帅选条件,由开发人员根据业务需求编写
    /// </summary>
    public class CQueryPara_450014 : CQueryParaBase
    {
        /// <summary>
        /// Each static column property builds a new CTableColumn on every read from four values:
        /// the column name, a second text that is empty for most columns, the SQL type name and an
        /// ordinal. These arguments are the same ones the constructor stores under that name in
        /// _list.
        /// </summary>
        public static CTableColumn BillID
        {
            get
            {
                return new CTableColumn("BillID", "", "Int", 1);
            }
        }
        public static CTableColumn BillNo
        {
            get
            {
                return new CTableColumn("BillNo", "", "VarChar", 2);
            }
        }
        public static CTableColumn ContractID
        {
            get
            {
                return new CTableColumn("ContractID", "", "Int", 3);
            }
        }
        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo", "", "VarChar", 4);
            }
        }
        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID", "", "Int", 5);
            }
        }
        public static CTableColumn Custno
        {
            get
            {
                return new CTableColumn("Custno", "", "VarChar", 6);
            }
        }
        public static CTableColumn Custname
        {
            get
            {
                return new CTableColumn("Custname", "", "VarChar", 7);
            }
        }
        public static CTableColumn BillDate
        {
            get
            {
                return new CTableColumn("BillDate", "", "DateTime", 8);
            }
        }
        public static CTableColumn BlNo
        {
            get
            {
                return new CTableColumn("BlNo", "", "VarChar", 9);
            }
        }
        public static CTableColumn Sailing
        {
            get
            {
                return new CTableColumn("Sailing", "", "DateTime", 10);
            }
        }
        public static CTableColumn BoatNo
        {
            get
            {
                return new CTableColumn("BoatNo", "", "VarChar", 11);
            }
        }
        public static CTableColumn BoatName
        {
            get
            {
                return new CTableColumn("BoatName", "", "VarChar", 12);
            }
        }
        /// <summary>
        /// CustOpCode is one of the columns whose second CTableColumn argument is not empty; here
        /// it is "DictUser". The same holds for MoneyKind, Settlemode, CompanyID, BankID and
        /// PriceTerm below, each with its own text.
        /// </summary>
        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode", "DictUser", "VarChar", 13);
            }
        }
        public static CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName", "", "VarChar", 14);
            }
        }
        public static CTableColumn MoneyKind
        {
            get
            {
                return new CTableColumn("MoneyKind", "DictCurrency", "Int", 15);
            }
        }
        public static CTableColumn TotalPrice
        {
            get
            {
                return new CTableColumn("TotalPrice", "", "Decimal", 17);
            }
        }
        public static CTableColumn Rate
        {
            get
            {
                return new CTableColumn("Rate", "", "Decimal", 18);
            }
        }
        public static CTableColumn FeeAmt
        {
            get
            {
                return new CTableColumn("FeeAmt", "", "Decimal", 18);
            }
        }
        public static CTableColumn YSAmtFg
        {
            get
            {
                return new CTableColumn("YSAmtFg", "", "Decimal", 19);
            }
        }
        public static CTableColumn YSAmt
        {
            get
            {
                return new CTableColumn("YSAmt", "", "Decimal", 20);
            }
        }
        public static CTableColumn Settlemode
        {
            get
            {
                return new CTableColumn("Settlemode", "DictSettleMode", "VarChar", 21);
            }
        }
        public static CTableColumn CompanyID
        {
            get
            {
                return new CTableColumn("CompanyID", "DictCompany", "Int", 22);
            }
        }
        public static CTableColumn BankID
        {
            get
            {
                return new CTableColumn("BankID", "DictBankAcco", "Int", 23);
            }
        }
        public static CTableColumn PriceTerm
        {
            get
            {
                return new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 24);
            }
        }
        public static CTableColumn SettleDate
        {
            get
            {
                return new CTableColumn("SettleDate", "", "DateTime", 25);
            }
        }
        /// <summary>
        /// Private, so instances come only from Instance(). It sets the view name and fills three
        /// collections keyed by the same column names. _arraylist keeps the names in the order they
        /// are added, _column_list maps each name to its display label, and _list maps it to its
        /// CTableColumn. Hashtable.Add throws ArgumentException on a repeated key, so each column
        /// name can appear only once.
        /// </summary>
        private CQueryPara_450014()
        {
            // _propertycollection is where the Add overloads below store filter and output
            // entries.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // The same view name is also written literally in the Query methods of this class, so
            // renaming the view means changing every occurrence.
            _viewname = "V_SearchBillCtrl";
            // Each column takes three lines in the same order. A new column needs all three so the
            // ordered list, the label map and the descriptor map stay in step.
            _arraylist.Add("BillID");
            _column_list.Add("BillID", "发票号ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int", 1));
            _arraylist.Add("BillNo");
            _column_list.Add("BillNo", "发票编号");
            _list.Add("BillNo", new CTableColumn("BillNo", "", "VarChar", 2));
            _arraylist.Add("ContractID");
            _column_list.Add("ContractID", "外销合同ID");
            _list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 3));
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "外销合同号");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 4));
            _arraylist.Add("CustID");
            _column_list.Add("CustID", "客户ID");
            _list.Add("CustID", new CTableColumn("CustID", "", "Int", 5));
            _arraylist.Add("Custno");
            _column_list.Add("Custno", "客户编号");
            _list.Add("Custno", new CTableColumn("Custno", "", "VarChar", 6));
            _arraylist.Add("Custname");
            _column_list.Add("Custname", "客户名称");
            _list.Add("Custname", new CTableColumn("Custname", "", "VarChar", 7));
            _arraylist.Add("BillDate");
            _column_list.Add("BillDate", "发票日期");
            _list.Add("BillDate", new CTableColumn("BillDate", "", "DateTime", 8));
            _arraylist.Add("BlNo");
            _column_list.Add("BlNo", "提单号码");
            _list.Add("BlNo", new CTableColumn("BlNo", "", "VarChar", 9));
            _arraylist.Add("Sailing");
            _column_list.Add("Sailing", "船期");
            _list.Add("Sailing", new CTableColumn("Sailing", "", "DateTime", 10));
            _arraylist.Add("BoatNo");
            _column_list.Add("BoatNo", "航次");
            _list.Add("BoatNo", new CTableColumn("BoatNo", "", "VarChar", 11));
            _arraylist.Add("BoatName");
            _column_list.Add("BoatName", "船名");
            _list.Add("BoatName", new CTableColumn("BoatName", "", "VarChar", 12));
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员代码");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "DictUser", "VarChar", 13));
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "业务员名称");
            _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 14));
            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind", "币别");
            _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 15));
            _arraylist.Add("TotalPrice");
            _column_list.Add("TotalPrice", "明细合计");
            _list.Add("TotalPrice", new CTableColumn("TotalPrice", "", "Decimal", 17));
            _arraylist.Add("Rate");
            _column_list.Add("Rate", "汇率");
            _list.Add("Rate", new CTableColumn("Rate", "", "Decimal", 18));
            _arraylist.Add("FeeAmt");
            _column_list.Add("FeeAmt", "费用合计");
            _list.Add("FeeAmt", new CTableColumn("FeeAmt", "", "Decimal", 18));
            _arraylist.Add("YSAmtFg");
            _column_list.Add("YSAmtFg", "应收外币");
            _list.Add("YSAmtFg", new CTableColumn("YSAmtFg", "", "Decimal", 19));
            _arraylist.Add("YSAmt");
            _column_list.Add("YSAmt", "应收折本币");
            _list.Add("YSAmt", new CTableColumn("YSAmt", "", "Decimal", 20));
            _arraylist.Add("Settlemode");
            _column_list.Add("Settlemode", "结汇方式");
            _list.Add("Settlemode", new CTableColumn("Settlemode", "DictSettleMode", "VarChar", 21));
            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID", "制单公司");
            _list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "Int", 22));
            _arraylist.Add("BankID");
            _column_list.Add("BankID", "银行");
            _list.Add("BankID", new CTableColumn("BankID", "DictBankAcco", "Int", 23));
            _arraylist.Add("PriceTerm");
            _column_list.Add("PriceTerm", "价格术语");
            _list.Add("PriceTerm", new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 24));
            _arraylist.Add("SettleDate");
            _column_list.Add("SettleDate", "收汇日期");
            _list.Add("SettleDate", new CTableColumn("SettleDate", "", "DateTime", 25));
        }
        /// <summary>
        /// Returns a newly constructed builder on every call; this class keeps no cached instance.
        /// </summary>
        public static CQueryPara_450014 Instance()
        {
            return new CQueryPara_450014();
        }
        /// <summary>
        /// Records a filter condition made of a column, a value text and a comparison operator.
        /// Query later writes the value text into the where clause exactly as given, so it must
        /// already be valid SQL for the column's type, for example quoted for a VarChar column.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Same as the OperationMark overload, but the operator arrives as an int and is cast
        /// straight to OperationMark. A C# enum cast does not check that the number matches a
        /// defined member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Records an output column together with the alias that Query writes after "as" in the
        /// select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Records an output column with no explicit alias; what ShowColumName then holds depends
        /// on CQueryShowPara.Instance.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }        
        /// <summary>
        /// Creates a connection from the current connection string inside a using block. The
        /// connection is disposed as soon as the inner overload returns or throws; only the
        /// returned DataTable outlives it.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }
        /// <summary>
        /// Builds one complete statement and runs it. For example, show keys BillNo aliased No and
        /// Custname aliased Cust, plus one condition on BillID whose operator text is "=" and value
        /// is 5, give "select BillNo as No,Custname as Cust from V_SearchBillCtrl with (nolock)
        /// where BillID = 5 ". A space and v_sort are then appended. Nothing adds "order by", so
        /// the caller passes the whole ordering clause in v_sort, or an empty string for none.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sbShowStr = new StringBuilder();
            StringBuilder sbWhereStr = new StringBuilder();
            String[] arrShowKey = ParaDescription.ShowKeys;
            String[] arrWhereKey = ParaDescription.WhereKeys;
            // With no output columns registered, the statement falls back to every view column
            // through "select *".
            if (arrShowKey.Length > 0)
            {
                sbShowStr.Append("select ");
                for (int i = 0; i < arrShowKey.Length; i++)
                {
                    CQueryShowPara showPara = ParaDescription.GetShowPara(arrShowKey[i]);
                    sbShowStr.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                // Removes the comma after the last column. This runs only when the loop appended
                // at least one column, so the last character is always that comma.
                sbShowStr.Remove(sbShowStr.Length - 1, 1);
                // with (nolock) is a SQL Server table hint that reads without taking shared locks,
                // so the results can include uncommitted rows.
                sbShowStr.Append(" from V_SearchBillCtrl with (nolock) ");
            }
            else
            {
                sbShowStr.Append("select * from V_SearchBillCtrl with (nolock) ");
            }
            if (arrWhereKey.Length > 0)
            {
                sbWhereStr.Append(" where ");
                for (int i = 0; i < arrWhereKey.Length; i++)
                {
                    CQueryWherePara wherePara = ParaDescription.GetWherePara(arrWhereKey[i]);
                    // Each condition becomes "name operator value and ". The operator text comes
                    // from ConvertClass.ConvertOperationMark, and ColumValue is inserted as raw
                    // text, with no quoting or parameters added.
                    sbWhereStr.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Removes the trailing "and " (four characters) and keeps the space in front of
                // it. For example, "A = 1 and B = 2 and " becomes "A = 1 and B = 2 ".
                sbWhereStr.Remove(sbWhereStr.Length - 4, 4);
            }
            // OtherWhere is extra condition text. It is joined with "and" after the built
            // conditions, or opens the where clause when there are none. Trim is called on it, so
            // it must not be null.
            if (OtherWhere.Trim() != "")
            {
                if (sbWhereStr.Length > 0)
                {
                    sbWhereStr.Append(" and " + OtherWhere);
                }
                else
                {
                    sbWhereStr.Append(" where " + OtherWhere);
                }
            }
            // The joined text runs as one statement on the connection passed in; the sort text
            // always comes last.
            DataTable dataTable = CSqlServerDataQueryAcess.Instance().Run(sbShowStr.ToString() + sbWhereStr.ToString() + " " + v_sort, v_connection);
            return dataTable;
        }        
        /// <summary>
        /// An out parameter must be assigned before it is passed on, hence the zero here. The
        /// connection handling is the same using pattern as the non-paged overload.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }
        /// <summary>
        /// Paged variant. Instead of a full statement, it passes the view name, the bare where
        /// text, the bare field list and the sort text to Run as separate arguments. Run also
        /// returns the total number of matching rows through o_allrecord_cnt.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is added here, so v_sort should name only the sort expression. none
            // leaves it as it is, desc adds " desc" and any other value adds " asc"; for example,
            // "BillDate" with desc becomes "BillDate desc".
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
            StringBuilder sbShowStr = new StringBuilder();
            StringBuilder sbWhereStr = new StringBuilder();
            String[] arrShowKey = ParaDescription.ShowKeys;
            String[] arrWhereKey = ParaDescription.WhereKeys;
            // Unlike the non-paged overload, neither "select" nor "from" is written. The field
            // list is just the comma-separated columns, or "*" when none were registered.
            if (arrShowKey.Length > 0)
            {
                for (int i = 0; i < arrShowKey.Length; i++)
                {
                    CQueryShowPara showPara = ParaDescription.GetShowPara(arrShowKey[i]);
                    sbShowStr.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                sbShowStr.Remove(sbShowStr.Length - 1, 1);
            }
            else
            {
                sbShowStr.Append("*");
            }
            // The conditions are joined the same way, but without the "where" keyword; Run
            // receives only the condition text.
            if (arrWhereKey.Length > 0)
            {
                for (int i = 0; i < arrWhereKey.Length; i++)
                {
                    CQueryWherePara wherePara = ParaDescription.GetWherePara(arrWhereKey[i]);
                    sbWhereStr.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                sbWhereStr.Remove(sbWhereStr.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (sbWhereStr.Length > 0)
                {
                    sbWhereStr.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere alone becomes the where text, again
                    // with no "where" prefix, so Run gets the same form from both branches.
                    sbWhereStr.Append(OtherWhere);
                }
            }
            // o_allrecord_cnt is passed by ref so Run can replace the zero set at the start with
            // the total count.
            DataTable dataTable = CSqlServerDataQueryAcess.Instance().Run("V_SearchBillCtrl", sbWhereStr.ToString(), sbShowStr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dataTable;
        }
    }
    /// <summary>
    /// 是根据业务需求设定的帅选条件,由开发人员根据业务需求编写
    ///从属字典: 无
    /// </summary>
    public class CQueryPara_450016 : CQueryParaBase
    {
        /// <summary>
        /// Product-line columns, with ordinals from 1 to 17 in the same order the constructor
        /// registers them; each read returns a new CTableColumn.
        /// </summary>
        public static CTableColumn BillProductId
        {
            get
            {
                return new CTableColumn("BillProductId", "", "Int", 1);
            }
        }
        public static CTableColumn BillID
        {
            get
            {
                return new CTableColumn("BillID", "", "Int", 2);
            }
        }
        public static CTableColumn SchemeID
        {
            get
            {
                return new CTableColumn("SchemeID", "", "Int", 3);
            }
        }
        public static CTableColumn ProductID
        {
            get
            {
                return new CTableColumn("ProductID", "", "Int", 4);
            }
        }
        public static CTableColumn SpecID
        {
            get
            {
                return new CTableColumn("SpecID", "", "Int", 5);
            }
        }
        public static CTableColumn BarCode
        {
            get
            {
                return new CTableColumn("BarCode", "", "VarChar", 6);
            }
        }
        public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode", "", "VarChar", 7);
            }
        }
        public static CTableColumn SpecNo
        {
            get
            {
                return new CTableColumn("SpecNo", "", "VarChar", 8);
            }
        }
        public static CTableColumn GoodsCName
        {
            get
            {
                return new CTableColumn("GoodsCName", "", "VarChar", 9);
            }
        }
        public static CTableColumn GoodsEName
        {
            get
            {
                return new CTableColumn("GoodsEName", "", "VarChar", 10);
            }
        }
        public static CTableColumn GoodsUnit
        {
            get
            {
                return new CTableColumn("GoodsUnit", "", "VarChar", 11);
            }
        }
        public static CTableColumn GoodsNum
        {
            get
            {
                return new CTableColumn("GoodsNum", "", "Decimal", 12);
            }
        }
        public static CTableColumn FunitPrice
        {
            get
            {
                return new CTableColumn("FunitPrice", "", "Decimal", 13);
            }
        }
        public static CTableColumn FTotalPrice
        {
            get
            {
                return new CTableColumn("FTotalPrice", "", "Decimal", 14);
            }
        }
        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime", "", "DateTime", 15);
            }
        }
        public static CTableColumn EditTime
        {
            get
            {
                return new CTableColumn("EditTime", "", "DateTime", 16);
            }
        }
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 17);
            }
        }
        /// <summary>
        /// Same construction pattern as CQueryPara_450014, bound to vb_BillSettle_Product. Each
        /// column again goes into _arraylist, _column_list with its label, and _list with its
        /// descriptor, and a repeated name would make Hashtable.Add throw.
        /// </summary>
        private CQueryPara_450016()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // This view name is repeated literally in both Query overloads that build text, so any
            // change must be made there too.
            _viewname = "vb_BillSettle_Product";
            _arraylist.Add("BillProductId");
            _column_list.Add("BillProductId", "产品Id");
            _list.Add("BillProductId", new CTableColumn("BillProductId", "", "Int", 1));
            _arraylist.Add("BillID");
            _column_list.Add("BillID", "主表ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int", 2));
            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID", "产品属性方案");
            _list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int", 3));
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
            _list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 4));
            _arraylist.Add("SpecID");
            _column_list.Add("SpecID", "规格ID");
            _list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 5));
            _arraylist.Add("BarCode");
            _column_list.Add("BarCode", "产品条码");
            _list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 6));
            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 7));
            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编号");
            _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 8));
            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 9));
            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 10));
            _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit", "单位");
            _list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "", "VarChar", 11));
            _arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum", "数量");
            _list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 12));
            _arraylist.Add("FunitPrice");
            _column_list.Add("FunitPrice", "单价");
            _list.Add("FunitPrice", new CTableColumn("FunitPrice", "", "Decimal", 13));
            _arraylist.Add("FTotalPrice");
            _column_list.Add("FTotalPrice", "金额小计");
            _list.Add("FTotalPrice", new CTableColumn("FTotalPrice", "", "Decimal", 14));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "建档时间");
            _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 15));
            _arraylist.Add("EditTime");
            _column_list.Add("EditTime", "编辑时间");
            _list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 16));
            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序序号");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 17));
        }
        /// <summary>
        /// Every call constructs a new builder; no instance is cached.
        /// </summary>
        public static CQueryPara_450016 Instance()
        {
            return new CQueryPara_450016();
        }
        /// <summary>
        /// Records a filter condition whose value text later goes unchanged into the where clause,
        /// so the caller formats it as SQL for the column's type.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Takes the operator as an int and casts it to OperationMark without checking that the
        /// value is a defined member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Records an output column with the alias written after "as" in the select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Records an output column without an explicit alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }        
        /// <summary>
        /// The connection lives only for the inner call; the using block disposes it on return or
        /// on an exception.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }
        /// <summary>
        /// Builds the same single-statement shape as the bill query, reading vb_BillSettle_Product.
        /// For example, no output columns and one BillID condition give "select * from
        /// vb_BillSettle_Product with (nolock)  where BillID ... ", then a space and v_sort, which
        /// must carry its own "order by" if ordering is wanted.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sbShowStr = new StringBuilder();
            StringBuilder sbWhereStr = new StringBuilder();
            String[] arrShowKey = ParaDescription.ShowKeys;
            String[] arrWhereKey = ParaDescription.WhereKeys;
            if (arrShowKey.Length > 0)
            {
                sbShowStr.Append("select ");
                for (int i = 0; i < arrShowKey.Length; i++)
                {
                    CQueryShowPara showPara = ParaDescription.GetShowPara(arrShowKey[i]);
                    sbShowStr.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                // Drops the trailing comma; this is reached only after at least one column was
                // appended.
                sbShowStr.Remove(sbShowStr.Length - 1, 1);
                // with (nolock) lets the read skip shared locks, so uncommitted rows may appear.
                sbShowStr.Append(" from vb_BillSettle_Product with (nolock) ");
            }
            else
            {
                sbShowStr.Append("select * from vb_BillSettle_Product with (nolock) ");
            }
            if (arrWhereKey.Length > 0)
            {
                sbWhereStr.Append(" where ");
                for (int i = 0; i < arrWhereKey.Length; i++)
                {
                    CQueryWherePara wherePara = ParaDescription.GetWherePara(arrWhereKey[i]);
                    // ColumValue goes into the text verbatim, after the operator text from
                    // ConvertOperationMark.
                    sbWhereStr.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Cuts the final "and " (four characters) and leaves a trailing space.
                sbWhereStr.Remove(sbWhereStr.Length - 4, 4);
            }
            // OtherWhere must not be null because Trim is called on it. It either extends the
            // built conditions with "and" or opens the where clause itself.
            if (OtherWhere.Trim() != "")
            {
                if (sbWhereStr.Length > 0)
                {
                    sbWhereStr.Append(" and " + OtherWhere);
                }
                else
                {
                    sbWhereStr.Append(" where " + OtherWhere);
                }
            }
            // The ordering text from v_sort is always appended last, after a space.
            DataTable dataTable = CSqlServerDataQueryAcess.Instance().Run(sbShowStr.ToString() + sbWhereStr.ToString() + " " + v_sort, v_connection);
            return dataTable;
        }        
        /// <summary>
        /// Assigns the out value first, then delegates with a connection that is disposed when the
        /// call returns.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }
        /// <summary>
        /// Paged variant. The view name, field list, where text and sort go to Run as separate
        /// pieces, and Run reports the total matching count.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Direction handling: none leaves v_sort unchanged, desc adds " desc" and any other
            // value adds " asc"; for example, "SortID" with asc becomes "SortID asc".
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
            StringBuilder sbShowStr = new StringBuilder();
            StringBuilder sbWhereStr = new StringBuilder();
            String[] arrShowKey = ParaDescription.ShowKeys;
            String[] arrWhereKey = ParaDescription.WhereKeys;
            // The field list has no "select" or "from"; it falls back to "*" when no output
            // columns were registered.
            if (arrShowKey.Length > 0)
            {
                for (int i = 0; i < arrShowKey.Length; i++)
                {
                    CQueryShowPara showPara = ParaDescription.GetShowPara(arrShowKey[i]);
                    sbShowStr.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                sbShowStr.Remove(sbShowStr.Length - 1, 1);
            }
            else
            {
                sbShowStr.Append("*");
            }
            // The conditions are joined with "and", with no "where" keyword, and the last "and "
            // is trimmed.
            if (arrWhereKey.Length > 0)
            {
                for (int i = 0; i < arrWhereKey.Length; i++)
                {
                    CQueryWherePara wherePara = ParaDescription.GetWherePara(arrWhereKey[i]);
                    sbWhereStr.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                sbWhereStr.Remove(sbWhereStr.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (sbWhereStr.Length > 0)
                {
                    sbWhereStr.Append(" and " + OtherWhere);
                }
                else
                {
                    // OtherWhere alone becomes the condition text when nothing else was built,
                    // without a "where" prefix.
                    sbWhereStr.Append(OtherWhere);
                }
            }
            // The ref argument lets Run overwrite the zero assigned above with the total row
            // count.
            DataTable dataTable = CSqlServerDataQueryAcess.Instance().Run("vb_BillSettle_Product", sbWhereStr.ToString(), sbShowStr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dataTable;
        }
    }
}
