/*
 * Builds and runs SQL queries against the view vs_InquireTaskApprove, with paged and unpaged
 * variants. The private constructor fills three parallel tables that describe the view's 24
 * columns: ordered names, display captions and CTableColumn descriptors. Matching static
 * properties hand out the same descriptors so callers can name a column when registering
 * parameters. Callers obtain an object through Instance, register WHERE conditions and display
 * columns through the Add overloads, and then call Query. Query reads the registered parameters
 * back through ParaDescription and concatenates SELECT, WHERE, OtherWhere and sort text before
 * handing it to CSqlServerDataQueryAcess.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Inquire
{
    /// <summary>
    /// Maps one fixed view; the hard-coded view name appears in the constructor and again in three
    /// places inside the Query methods, so renaming the view means changing all four strings.
    /// </summary>
    public class CQueryPara_100022 : CQueryParaBase
    {
        #region 构造函数
        /// <summary>
        /// Private, so construction goes through Instance; each call to Instance builds a fresh
        /// object and re-populates every column table from scratch.
        /// </summary>
        private CQueryPara_100022()
        {
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps column name to its CTableColumn, _column_list maps the same name to a
            // caption, and _arraylist keeps the names in declaration order; every column is added
            // to all three so they stay aligned, and Hashtable.Add throws on a repeated key.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // Only the constructor sets _viewname; the Query methods below write the view name as
            // literal text instead of reading this field.
            _viewname = "vs_InquireTaskApprove";
            _arraylist.Add("ID");
            _column_list.Add("ID", "询价反馈ID");
            // Arguments are column name, an extra name that is empty here, a SQL type string and a
            // position; positions run 1 to 24 in the same order the names enter _arraylist.
            _list.Add("ID", new CTableColumn("ID",
             "",
             "Int",
             1));


            _arraylist.Add("InquireRtnID");
            _column_list.Add("InquireRtnID", "询价反馈主表ID");
            _list.Add("InquireRtnID", new CTableColumn("InquireRtnID",
             "",
             "Int",
             2));


            _arraylist.Add("InquireProductID");
            _column_list.Add("InquireProductID", "询价产品明细ID");
            _list.Add("InquireProductID", new CTableColumn("InquireProductID",
             "",
             "Int",
             3));


            _arraylist.Add("PriceType");
            _column_list.Add("PriceType", "价格类型");
            _list.Add("PriceType", new CTableColumn("PriceType",
             "",
             "VarChar",
             4));


            _arraylist.Add("MoneyType");
            _column_list.Add("MoneyType", "币种");
            // MoneyType, CheckMoneyType and ReturnApproveStatus are the only columns whose second
            // argument is non-empty, carrying DictCurrency or DictInqRetApprove.
            _list.Add("MoneyType", new CTableColumn("MoneyType",
             "DictCurrency",
             "Int",
             5));


            _arraylist.Add("Memo");
            _column_list.Add("Memo", "反馈说明");
            _list.Add("Memo", new CTableColumn("Memo",
             "",
             "VarChar",
             6));


            _arraylist.Add("MinOrderQty");
            _column_list.Add("MinOrderQty", "最小订量");
            _list.Add("MinOrderQty", new CTableColumn("MinOrderQty",
             "",
             "Decimal",
             7));


            _arraylist.Add("ProviderPrice");
            _column_list.Add("ProviderPrice", "厂商报价");
            _list.Add("ProviderPrice", new CTableColumn("ProviderPrice",
             "",
             "Decimal",
             8));


            _arraylist.Add("CheckMoneyType");
            _column_list.Add("CheckMoneyType", "核算币种");
            _list.Add("CheckMoneyType", new CTableColumn("CheckMoneyType",
             "DictCurrency",
             "Int",
             9));


            _arraylist.Add("CheckPrice");
            _column_list.Add("CheckPrice", "核算价格");
            _list.Add("CheckPrice", new CTableColumn("CheckPrice",
             "",
             "Decimal",
             10));


            _arraylist.Add("ReturnApproveStatus");
            _column_list.Add("ReturnApproveStatus", "反馈审批状态");
            _list.Add("ReturnApproveStatus", new CTableColumn("ReturnApproveStatus",
             "DictInqRetApprove",
             "Int",
             11));


            _arraylist.Add("IsDefault");
            _column_list.Add("IsDefault", "标记默认");
            // IsDefault is the only column typed Char; all others are Int, VarChar, Decimal or
            // DateTime.
            _list.Add("IsDefault", new CTableColumn("IsDefault",
             "",
             "Char",
             12));


            _arraylist.Add("ProviderName");
            _column_list.Add("ProviderName", "厂商名称");
            _list.Add("ProviderName", new CTableColumn("ProviderName",
             "",
             "VarChar",
             13));


            _arraylist.Add("ProviderAddress");
            _column_list.Add("ProviderAddress", "厂商地址");
            _list.Add("ProviderAddress", new CTableColumn("ProviderAddress",
             "",
             "VarChar",
             14));


            _arraylist.Add("ReturnDate");
            _column_list.Add("ReturnDate", "反馈日期");
            _list.Add("ReturnDate", new CTableColumn("ReturnDate",
             "",
             "DateTime",
             15));


            _arraylist.Add("CustItem");
            _column_list.Add("CustItem", "询价要求");
            _list.Add("CustItem", new CTableColumn("CustItem",
             "",
             "VarChar",
             16));


            _arraylist.Add("InquireID");
            _column_list.Add("InquireID", "询价主表ID");
            _list.Add("InquireID", new CTableColumn("InquireID",
             "",
             "Int",
             17));


            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode",
             "",
             "VarChar",
             18));


            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编号");
            _list.Add("SpecNo", new CTableColumn("SpecNo",
             "",
             "VarChar",
             19));


            _arraylist.Add("BackTimes");
            _column_list.Add("BackTimes", "退回次数");
            _list.Add("BackTimes", new CTableColumn("BackTimes",
             "",
             "Int",
             20));


            _arraylist.Add("ListID");
            _column_list.Add("ListID", "任务ID");
            _list.Add("ListID", new CTableColumn("ListID",
             "",
             "Int",
             21));


            _arraylist.Add("InquireNo");
            _column_list.Add("InquireNo", "询价单号");
            _list.Add("InquireNo", new CTableColumn("InquireNo",
             "",
             "VarChar",
             22));


            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "询价员");
            _list.Add("OpCode", new CTableColumn("OpCode",
             "",
             "VarChar",
             23));


            // OpCode and OpName carry the same caption, so a caption alone does not identify a
            // single column.
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "询价员");
            _list.Add("OpName", new CTableColumn("OpName",
             "",
             "VarChar",
             24));

        }

        #endregion

        #region 属性
        /// <summary>
        /// Each getter returns a new CTableColumn built with the same four arguments as the
        /// constructor's entry for that column, so a change to one must be mirrored in the other to
        /// keep them consistent.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID",
                 "",
                 "Int",
                 1);
            }
        }



        public static CTableColumn InquireRtnID
        {
            get
            {
                return new CTableColumn("InquireRtnID",
                 "",
                 "Int",
                 2);
            }
        }



        public static CTableColumn InquireProductID
        {
            get
            {
                return new CTableColumn("InquireProductID",
                 "",
                 "Int",
                 3);
            }
        }



        public static CTableColumn PriceType
        {
            get
            {
                return new CTableColumn("PriceType",
                 "",
                 "VarChar",
                 4);
            }
        }



        public static CTableColumn MoneyType
        {
            get
            {
                return new CTableColumn("MoneyType",
                 "DictCurrency",
                 "Int",
                 5);
            }
        }



        public static CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo",
                 "",
                 "VarChar",
                 6);
            }
        }



        public static CTableColumn MinOrderQty
        {
            get
            {
                return new CTableColumn("MinOrderQty",
                 "",
                 "Decimal",
                 7);
            }
        }



        public static CTableColumn ProviderPrice
        {
            get
            {
                return new CTableColumn("ProviderPrice",
                 "",
                 "Decimal",
                 8);
            }
        }



        public static CTableColumn CheckMoneyType
        {
            get
            {
                return new CTableColumn("CheckMoneyType",
                 "DictCurrency",
                 "Int",
                 9);
            }
        }



        public static CTableColumn CheckPrice
        {
            get
            {
                return new CTableColumn("CheckPrice",
                 "",
                 "Decimal",
                 10);
            }
        }



        public static CTableColumn ReturnApproveStatus
        {
            get
            {
                return new CTableColumn("ReturnApproveStatus",
                 "DictInqRetApprove",
                 "Int",
                 11);
            }
        }



        public static CTableColumn IsDefault
        {
            get
            {
                return new CTableColumn("IsDefault",
                 "",
                 "Char",
                 12);
            }
        }



        public static CTableColumn ProviderName
        {
            get
            {
                return new CTableColumn("ProviderName",
                 "",
                 "VarChar",
                 13);
            }
        }



        public static CTableColumn ProviderAddress
        {
            get
            {
                return new CTableColumn("ProviderAddress",
                 "",
                 "VarChar",
                 14);
            }
        }



        public static CTableColumn ReturnDate
        {
            get
            {
                return new CTableColumn("ReturnDate",
                 "",
                 "DateTime",
                 15);
            }
        }



        public static CTableColumn CustItem
        {
            get
            {
                return new CTableColumn("CustItem",
                 "",
                 "VarChar",
                 16);
            }
        }



        public static CTableColumn InquireID
        {
            get
            {
                return new CTableColumn("InquireID",
                 "",
                 "Int",
                 17);
            }
        }



        public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode",
                 "",
                 "VarChar",
                 18);
            }
        }



        public static CTableColumn SpecNo
        {
            get
            {
                return new CTableColumn("SpecNo",
                 "",
                 "VarChar",
                 19);
            }
        }



        public static CTableColumn BackTimes
        {
            get
            {
                return new CTableColumn("BackTimes",
                 "",
                 "Int",
                 20);
            }
        }



        public static CTableColumn ListID
        {
            get
            {
                return new CTableColumn("ListID",
                 "",
                 "Int",
                 21);
            }
        }



        public static CTableColumn InquireNo
        {
            get
            {
                return new CTableColumn("InquireNo",
                 "",
                 "VarChar",
                 22);
            }
        }



        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode",
                 "",
                 "VarChar",
                 23);
            }
        }



        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName",
                 "",
                 "VarChar",
                 24);
            }
        }
        #endregion



        #region 对象方法

        /// <summary>
        /// Returns a new instance on every call rather than a cached one.
        /// </summary>
        public static CQueryPara_100022 Instance()
        {
            return new CQueryPara_100022();
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Registers a WHERE condition by wrapping the column, value and operator in a
            // CQueryWherePara and adding it to the parameter collection; Query later renders it as
            // "name operator value".
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,
                v_columnvalue,
                v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast straight to OperationMark; a C# enum cast does not check that the
            // number matches a defined member.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,
                v_columnvalue,
                (OperationMark)v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers a display column together with the alias text that Query writes after
            // "as".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,
                v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            // Registers a display column without an explicit alias; Query still writes
            // ShowColumName after "as", so the output depends on what CQueryShowPara.Instance sets
            // there.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public override DataTable Query(string v_sort)
        {
            // The using block disposes the connection when the inner Query returns or throws, so
            // the returned DataTable must not depend on the connection staying open.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, connection);
            }
        }

        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder l_showsql = new StringBuilder();
            StringBuilder l_wheresql = new StringBuilder();
            // Show keys decide the select list and where keys decide the conditions; either array
            // may be empty, and each branch below handles that case.
            string[] keys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            // Example: show columns ID captioned A and ProviderName captioned B give "select ID as
            // A,ProviderName as B,", and the trailing comma is removed next.
            if (keys.Length > 0)
            {
                l_showsql.Append("select ");
                for (int i = 0; i < keys.Length; ++i)
                {
                    CQueryShowPara t = ParaDescription.GetShowPara(keys[i]);
                    l_showsql.Append(t.ColumName.Name + " as " + t.ShowColumName + ",");
                }
                l_showsql.Remove(l_showsql.Length - 1, 1);
                l_showsql.Append(" from vs_InquireTaskApprove with (nolock) ");
            }
            else
            {
                // With no display columns registered, every column of the view is selected under
                // its own name.
                l_showsql.Append("select * from vs_InquireTaskApprove with (nolock) ");
            }

            if (wherekeys.Length > 0)
            {
                // Each condition is appended as "name op value and "; for two conditions this
                // gives " where X op 1 and Y op 2 and ".
                l_wheresql.Append(" where ");
                for (int i = 0; i < wherekeys.Length; ++i)
                {
                    CQueryWherePara t = ParaDescription.GetWherePara(wherekeys[i]);
                    // ColumValue is inserted exactly as given, so any quotes a VarChar or DateTime
                    // value needs must already be part of the string passed to Add.
                    l_wheresql.Append(t.ColumName.Name + " " +
                        ConvertClass.ConvertOperationMark(t.Operation) + " " +
                        t.ColumValue + " and ");
                }
                // Cutting the last four characters removes "and " and leaves a single trailing
                // space, e.g. " where X op 1 and Y op 2 ".
                l_wheresql.Remove(l_wheresql.Length - 4, 4);
            }

            // OtherWhere is raw condition text; it is joined with " and " when registered
            // conditions exist, otherwise it opens the WHERE clause itself.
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

            // v_sort is appended verbatim after the WHERE text, so it must hold complete ordering
            // syntax or be empty; the select list, filter and sort form one string sent to Run.
            DataTable l_result = CSqlServerDataQueryAcess.Instance().Run(l_showsql.ToString() + l_wheresql.ToString() + " " + v_sort, v_connection);

            return l_result;
        }



        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Assigned before the connection is opened; the inner overload reassigns it through
            // its own out parameter.
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,
                    out o_allrecord_cnt, connection);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
            out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Starts the count at zero before it is passed by ref to Run, which supplies the total
            // row count across all pages.
            o_allrecord_cnt = 0;
            //建立排序方法
            if (v_orderdirection != OrderDirection.none)
            {
                // v_sort should name a column here, because " desc" or " asc" is simply appended;
                // with OrderDirection.none the string is passed on unchanged.
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort += " desc";//建立表达式的时侯确保有默认的排序字段
                }
                else
                {
                    v_sort += " asc";
                }
            }


            StringBuilder l_showsql = new StringBuilder();
            StringBuilder l_wheresql = new StringBuilder();
            string[] keys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            // Unlike the unpaged overload, only the bare column list is built; Run receives the
            // view name, filter and list separately and assembles the statement itself.
            if (keys.Length > 0)
            {
                for (int i = 0; i < keys.Length; ++i)
                {
                    CQueryShowPara t = ParaDescription.GetShowPara(keys[i]);
                    l_showsql.Append(t.ColumName.Name + " as " + t.ShowColumName + ",");
                }
                l_showsql.Remove(l_showsql.Length - 1, 1);
            }
            else
            {
                // The paged form uses "*" as the column list when no display columns are
                // registered.
                l_showsql.Append("*");
            }

            // The WHERE keyword is not written in this overload, so l_wheresql holds only the
            // conditions, e.g. "X op 1 and Y op 2 ".
            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; ++i)
                {
                    CQueryWherePara t = ParaDescription.GetWherePara(wherekeys[i]);
                    l_wheresql.Append(t.ColumName.Name + " " +
                        ConvertClass.ConvertOperationMark(t.Operation) + " " +
                        t.ColumValue + " and ");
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
                    // With no registered conditions, OtherWhere becomes the whole filter text,
                    // again without a WHERE keyword; if both are empty an empty filter string goes
                    // to Run.
                    l_wheresql.Append(OtherWhere);
                }
            }

            // Run gets the view name, filter, column list, sort, page size and page index, returns
            // the rows for that page, and writes the total row count back into o_allrecord_cnt.
            DataTable l_result = CSqlServerDataQueryAcess.Instance().Run("vs_InquireTaskApprove", l_wheresql.ToString(), l_showsql.ToString(), v_sort, v_pagesize, v_pageindex,
                v_connection, ref o_allrecord_cnt);

            return l_result;
        }

        #endregion
    }
}
