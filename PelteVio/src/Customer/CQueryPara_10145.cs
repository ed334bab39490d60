using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace PelteVio.Customer
{
    // Query package of transaction 10145, as CCustomer.RunStat10001To10003Query10034To10145.cs takes it: "查询通讯录1" there, the name it gives CQueryPara_10137 too, so
    // it reads 10137's view VS_CustInfo_Tree. No caller names a column, so none is declared and the view is listed whole.
    public class CQueryPara_10145 : CQueryParaBase
    {
        /// <summary>
        /// Private, so objects come only from Instance(), which returns a new one on every call.
        /// </summary>
        private CQueryPara_10145()
        {
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            this._viewname = "VS_CustInfo_Tree";
        }

        public static CQueryPara_10145 Instance()
        {
            return new CQueryPara_10145();
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast with no range check, so it must be a defined OperationMark value.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// The using block disposes the connection once the inner overload has returned its
        /// DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }

        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            int num;
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            if (showKeys.Length > 0)
            {
                showSql.Append("select ");
                for (num = 0; num < showKeys.Length; num++)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[num]);
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                // The Length check above ensures the loop ran at least once, so the removed
                // character is always the trailing comma.
                showSql.Remove(showSql.Length - 1, 1);
                showSql.Append(" from VS_CustInfo_Tree with (nolock) ");
            }
            else
            {
                showSql.Append("select * from VS_CustInfo_Tree with (nolock) ");
            }
            if (whereKeys.Length > 0)
            {
                whereSql.Append(" where ");
                for (num = 0; num < whereKeys.Length; num++)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[num]);
                    // ColumValue is spliced in as given, so text and date values must arrive
                    // already quoted.
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Each condition ends in " and ", which is five characters, but only four are
                // removed. So "CustID = 5 and " ends as "CustID = 5 " with a trailing space.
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
                    whereSql.Append(" where " + this.OtherWhere);
                }
            }
            // v_sort follows the where text after one space, so it must be empty or a complete
            // "order by" clause.
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            if (v_orderdirection != OrderDirection.none)
            {
                // In the paged overloads v_sort is a bare sort expression. "CustID" with desc
                // becomes "CustID desc", and none leaves it as passed.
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
            int index = 0;
            if (showKeys.Length > 0)
            {
                while (index < showKeys.Length)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[index]);
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                    index++;
                }
                showSql.Remove(showSql.Length - 1, 1);
            }
            else
            {
                // This list goes to Run without "select" or "from". "*" takes every view column
                // when no show column was added.
                showSql.Append("*");
            }
            if (whereKeys.Length > 0)
            {
                for (index = 0; index < whereKeys.Length; index++)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[index]);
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
                    // No "where" keyword is written on this path, so an OtherWhere-only condition
                    // is passed as the bare expression.
                    whereSql.Append(this.OtherWhere);
                }
            }
            // Run receives the view name, condition, select list and sort as separate strings,
            // plus the page size and index, and o_allrecord_cnt by ref starting from 0.
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("VS_CustInfo_Tree", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }
    }
}
