/*
 * Describes the V_PaymentYF view to the query framework and builds SQL text against it. The static
 * properties hand callers column descriptors, and the private constructor, reached through
 * Instance, registers the same eighteen columns in view order along with their display captions.
 * Callers add filter conditions and display columns through the Add overloads. They then call a
 * Query overload, which reads the show and where keys from ParaDescription and turns them into
 * SQL. The unpaged pair runs one complete select statement. The paged pair sends the column list,
 * condition and sort separately to a paging runner that also reports the total row count.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Pay
{
    #region V_PaymentYF

    /// <summary>
    ///  //收外销合同金额付款（付采购合同的钱）
    /// </summary>
    public class CQueryPara_180117 : CQueryParaBase
    {
        /// <summary>
        /// Each static property builds a new CTableColumn on every read from the column name, an
        /// empty second argument, the SQL type name and an ordinal. The ordinals run 1 to 18 and
        /// match the entries the constructor registers, so a renamed or added column has to be
        /// changed in both places.
        /// </summary>
        public static CTableColumn StockId
        {
            get { return new CTableColumn("StockId", "", "Int", 1); }
        }
        public static CTableColumn StockNo
        {
            get { return new CTableColumn("StockNo", "", "VarChar", 2); }
        }
        public static CTableColumn CustId
        {
            get { return new CTableColumn("CustId", "", "Int", 3); }
        }
        public static CTableColumn CustName
        {
            get { return new CTableColumn("CustName", "", "VarChar", 4); }
        }
        public static CTableColumn ContractId
        {
            get { return new CTableColumn("ContractId", "", "Int", 5); }
        }
        public static CTableColumn ContractNo
        {
            get { return new CTableColumn("ContractNo", "", "VarChar", 6); }
        }
        public static CTableColumn CustOpCode
        {
            get { return new CTableColumn("CustOpCode", "", "VarChar", 7); }
        }
        public static CTableColumn CustOpName
        {
            get { return new CTableColumn("CustOpName", "", "VarChar", 8); }
        }
        public static CTableColumn OpCode
        {
            get { return new CTableColumn("OpCode", "", "VarChar", 9); }
        }
        public static CTableColumn OpName
        {
            get { return new CTableColumn("OpName", "", "VarChar", 10); }
        }
        public static CTableColumn TotalPrice
        {
            get { return new CTableColumn("TotalPrice", "", "Decimal", 11); }
        }
        public static CTableColumn PrepayPercent
        {
            get { return new CTableColumn("PrepayPercent", "", "Decimal", 12); }
        }
        public static CTableColumn LjPay
        {
            get { return new CTableColumn("LjPay", "", "Decimal", 13); }
        }
        public static CTableColumn PayRest
        {
            get { return new CTableColumn("PayRest", "", "Decimal", 14); }
        }
        public static CTableColumn WTID
        {
            get { return new CTableColumn("WTID", "", "Int", 15); }
        }
        public static CTableColumn WTCUSTNAME
        {
            get { return new CTableColumn("WTCUSTNAME", "", "VarChar", 16); }
        }
        /// <summary>
        /// 转移业务员
        /// </summary>
        public static CTableColumn TransOpCode
        {
            // TransOpCode and NowCustOpCode are the only columns whose second argument is
            // "DictUser" rather than empty, both here and in the constructor.
            get { return new CTableColumn("TransOpCode", "DictUser", "VarChar", 17); }
        }

        /// <summary>
        /// 当前业务员
        /// </summary>
        public static CTableColumn NowCustOpCode
        {
            get { return new CTableColumn("NowCustOpCode", "DictUser", "VarChar", 18); }
        }

        /// <summary>
        /// Private, so objects come only from Instance. Fills three lookups: _arraylist keeps the
        /// column names in view order, _column_list maps each name to its display caption, and
        /// _list maps each name to its CTableColumn. Hashtable.Add throws on a duplicate key, so
        /// each name may be registered only once.
        /// </summary>
        private CQueryPara_180117()
        {
            // Each new object starts with its own empty collection, which the Add overloads write
            // into.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // Names the same view that the Query methods also write directly into their SQL text.
            _viewname = "V_PaymentYF";
            _arraylist.Add("StockId");
            _column_list.Add("StockId", "采购合同Id");
            _list.Add("StockId", new CTableColumn("StockId", "", "Int", 1));
            _arraylist.Add("StockNo");
            _column_list.Add("StockNo", "采购合同号");
            _list.Add("StockNo", new CTableColumn("StockNo", "", "VarChar", 2));
            _arraylist.Add("CustId");
            _column_list.Add("CustId", "客户Id");
            _list.Add("CustId", new CTableColumn("CustId", "", "Int", 3));
            _arraylist.Add("CustName");
            _column_list.Add("CustName", "客户名称");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 4));
            _arraylist.Add("ContractId");
            _column_list.Add("ContractId", "外销合同Id");
            _list.Add("ContractId", new CTableColumn("ContractId", "", "Int", 5));
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "外销合同号");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 6));
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员代码");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 7));
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "业务员名称");
            _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 8));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员代码");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 9));
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员名称");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 10));
            _arraylist.Add("TotalPrice");
            _column_list.Add("TotalPrice", "采购合同金额");
            _list.Add("TotalPrice", new CTableColumn("TotalPrice", "", "Decimal", 11));
            _arraylist.Add("PrepayPercent");
            _column_list.Add("PrepayPercent", "合同预付款比例");
            _list.Add("PrepayPercent", new CTableColumn("PrepayPercent", "", "Decimal", 12));
            _arraylist.Add("LjPay");
            _column_list.Add("LjPay", "累计已付金额");
            _list.Add("LjPay", new CTableColumn("LjPay", "", "Decimal", 13));
            _arraylist.Add("PayRest");
            _column_list.Add("PayRest", "可付金额");
            _list.Add("PayRest", new CTableColumn("PayRest", "", "Decimal", 14));
            _arraylist.Add("WTID");
            _column_list.Add("WTID", "委托ID");
            _list.Add("WTID", new CTableColumn("WTID", "", "Int", 15));
            _arraylist.Add("WTCUSTNAME");
            _column_list.Add("WTCUSTNAME", "委托方");
            _list.Add("WTCUSTNAME", new CTableColumn("WTCUSTNAME", "", "VarChar", 16));
            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode", "转移业务员");
            _list.Add("TransOpCode", new CTableColumn("TransOpCode", "DictUser", "VarChar", 17));
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode", "当前业务员");
            _list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "DictUser", "VarChar", 18));
        }

        /// <summary>
        /// Returns a new object on every call, so conditions and display columns added to one
        /// object never carry over to another.
        /// </summary>
        public static CQueryPara_180117 Instance()
        {
            return new CQueryPara_180117();
        }

        /// <summary>
        /// Records a filter condition from the column, the value text and the comparison operator.
        /// The Query methods later emit it as "name operator value".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the overload above, but the operator arrives as an integer and is cast to
        /// OperationMark. The cast accepts any integer, so the caller has to pass a value that
        /// corresponds to an OperationMark member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Records a display column with the alias in v_showcolumname, which Query writes as "name
        /// as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records a display column without passing an alias argument.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }



        /// <summary>
        /// Creates a SqlConnection from CEnvironment's current connection string and passes it to
        /// the overload below. The using block disposes the connection once that overload has
        /// returned its DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection l_cnn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, l_cnn);
            }
        }

        /// <summary>
        /// Runs one statement made of the select part, then the where part, then a space and
        /// v_sort. v_sort is appended verbatim, so any ordering clause has to be written out in
        /// full by the caller; an empty v_sort leaves only a trailing space.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder l_querypara = new StringBuilder();
            StringBuilder l_wherepara = new StringBuilder();

            string[] l_showpara_list = ParaDescription.ShowKeys;
            string[] l_where_list = ParaDescription.WhereKeys;

            //选择要显示的字段
            if (l_showpara_list.Length > 0)
            {
                // Each display column is written as "name as alias," and the final comma is then
                // stripped. For example, StockNo aliased No and CustName aliased Name give "select
                // StockNo as No,CustName as Name from V_PaymentYF with (nolock) ".
                l_querypara.Append("select ");
                for (int i = 0; i < l_showpara_list.Length; i++)
                {
                    CQueryShowPara l_temp_col = ParaDescription.GetShowPara(l_showpara_list[i]);

                    l_querypara.Append(l_temp_col.ColumName.Name + " as " + l_temp_col.ShowColumName + ",");
                }
                l_querypara.Remove(l_querypara.Length - 1, 1);
                l_querypara.Append(" from V_PaymentYF with (nolock) ");
            }
            else
            {
                // When no display column was added, every column of the view is returned.
                l_querypara.Append("select * from V_PaymentYF with (nolock) ");
            }

            if (l_where_list.Length > 0)
            {
                // Conditions are each followed by " and ", and the last four characters ("and ")
                // are then removed. For example, if the operator text is "=", StockId 5 and CustId
                // 3 first read " where StockId = 5 and CustId = 3 and " and end as " where StockId
                // = 5 and CustId = 3 ". ColumValue is inserted exactly as given, so text values
                // must already carry their quotes.
                l_wherepara.Append(" where ");
                for (int i = 0; i < l_where_list.Length; i++)
                {
                    CQueryWherePara l_temp_col = ParaDescription.GetWherePara(l_where_list[i]);

                    l_wherepara.Append(l_temp_col.ColumName.Name + " "
                        + ConvertClass.ConvertOperationMark(l_temp_col.Operation) + " " + l_temp_col.ColumValue + " and ");
                }
                l_wherepara.Remove(l_wherepara.Length - 4, 4);
            }

            // OtherWhere is added only when it holds non-blank text. It is joined with " and "
            // after generated conditions, or introduced with " where " when there are none.
            if (this.OtherWhere.Trim() != "")
            {
                if (l_wherepara.Length > 0)
                {
                    l_wherepara.Append(" and " + this.OtherWhere);
                }
                else
                {
                    l_wherepara.Append(" where " + this.OtherWhere);
                }
            }
            // The runner receives the finished statement together with the caller's connection;
            // this method does not dispose that connection.
            DataTable l_result = CSqlServerDataQueryAcess.Instance().Run(l_querypara.ToString()
                + l_wherepara.ToString() + " " + v_sort, v_connection);

            return l_result;
        }

        /// <summary>
        /// Uses the same connection handling as Query(string): a new connection from the current
        /// connection string, disposed after the overload below has filled the page and the total
        /// count.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection l_cnn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, l_cnn);
            }

        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The assignment is needed because o_allrecord_cnt is later passed by ref to the
            // runner, and a ref argument must be definitely assigned.
            o_allrecord_cnt = 0;
            // The direction is added to v_sort. desc appends " desc", any value other than none or
            // desc appends " asc", and none leaves v_sort unchanged. For example, "StockId" with
            // desc becomes "StockId desc".
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }

            // Unlike the unpaged overload, this one writes no select, from or where keywords. The
            // bare column list, the bare condition and the sort are handed to the runner
            // separately, together with the view name.
            StringBuilder l_querypara = new StringBuilder();
            StringBuilder l_wherepara = new StringBuilder();

            string[] l_showpara_list = ParaDescription.ShowKeys;
            string[] l_where_list = ParaDescription.WhereKeys;

            //选择要显示的字段
            if (l_showpara_list.Length > 0)
            {
                for (int i = 0; i < l_showpara_list.Length; i++)
                {
                    CQueryShowPara l_temp_col = ParaDescription.GetShowPara(l_showpara_list[i]);

                    l_querypara.Append(l_temp_col.ColumName.Name + " as "
                        + l_temp_col.ShowColumName + ",");
                }
                l_querypara.Remove(l_querypara.Length - 1, 1);
            }
            else
            {
                // "*" selects all columns when no display column was added.
                l_querypara.Append("*");
            }

            if (l_where_list.Length > 0)
            {
                for (int i = 0; i < l_where_list.Length; i++)
                {
                    CQueryWherePara l_temp_col = ParaDescription.GetWherePara(l_where_list[i]);

                    l_wherepara.Append(l_temp_col.ColumName.Name + " "
                        + ConvertClass.ConvertOperationMark(l_temp_col.Operation) + " " + l_temp_col.ColumValue + " and ");
                }
                // Uses the same removal of the trailing "and " as the unpaged overload. For
                // example, a single condition on StockId ends as "StockId = 5 " when the operator
                // text is "=".
                l_wherepara.Remove(l_wherepara.Length - 4, 4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (l_wherepara.Length > 0)
                {
                    l_wherepara.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no generated conditions, OtherWhere is passed on alone without a "
                    // where " prefix, since this overload never writes that keyword itself.
                    l_wherepara.Append(this.OtherWhere);
                }
            }

            // Passes the view name, condition, column list, sort, page size, page index and
            // connection, and gets the total row count back through o_allrecord_cnt.
            DataTable l_result = CSqlServerDataQueryAcess.Instance().Run("V_PaymentYF", l_wherepara.ToString(), l_querypara.ToString()
                , v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return l_result;
        }
    }

    #endregion
}
