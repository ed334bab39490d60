/*
 * Follows the same query-building pattern as the sys_options version, but the constructor
 * registers no columns and sets an empty view name. As a result the unpaged from clause has
 * nothing between "from" and "with (nolock)", and the paged Run call receives an empty table name.
 * Column descriptors come only from CTableColumn values that callers pass to Add, and Add must run
 * before Query, which reads the registered show and where keys from ParaDescription at call time.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
    /// <summary>
    /// DAC类:CTablePara_180124
    /// </summary>
    public class CQueryPara_180124 : CQueryParaBase
    {

        #region "constructor and destructor"

        /// <summary>
        /// Each Instance() call gets fresh hashtables and list, left empty here, so no column names
        /// or labels are recorded for this view.
        /// </summary>
        private CQueryPara_180124()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _viewname = "";
        }

        public static CQueryPara_180124 Instance()
        {
            return new CQueryPara_180124();
        }

        #endregion

        #region "fuction define define..."

        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The int is cast to OperationMark without a range check, so any number reaches the
        /// where-condition unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Registers a selected column with no alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// 查询记录集
        /// </summary>
        /// <param name="v_sort">排序字符串，示例："order by..."</param>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            // The connection built from the environment's connection string is disposed when the
            // inner Query returns.
            using (SqlConnection conn = new SqlConnection(
                EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }

        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            System.Text.StringBuilder columnset = new System.Text.StringBuilder();
            System.Text.StringBuilder whereset = new System.Text.StringBuilder();

            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            // With aliases the text becomes "select X as a,Y as b" after the trailing comma is
            // removed; without show keys it is "select *".
            if (showkeys.Length > 0)
            {
                columnset.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showcolumn = ParaDescription.GetShowPara(showkeys[i]);
                    columnset.Append(showcolumn.ColumName.Name + " as " + showcolumn.ShowColumName + ",");
                }
                columnset.Remove((columnset.Length - 1), 1);
                columnset.Append(" from  with (nolock) ");
            }
            else
            {
                columnset.Append("select * from  with (nolock) ");
            }

            if (wherekeys.Length > 0)
            {
                whereset.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherecondition = ParaDescription.GetWherePara(wherekeys[i]);
                    whereset.Append(wherecondition.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherecondition.Operation) + " " + wherecondition.ColumValue + " and ");
                }
                // Removing four characters strips the final "and " and keeps one trailing space.
                whereset.Remove((whereset.Length - 4), 4);
            }
            // OtherWhere must be non-null; it is joined with " and " after built conditions, or
            // opens the where clause itself.
            if (this.OtherWhere.Trim() != "")
            {
                if (whereset.Length > 0)
                {
                    whereset.Append(" and " + OtherWhere);
                }
                else
                {
                    whereset.Append(" where " + OtherWhere);
                }
            }
            // The sort string is appended after one space, so it must carry its own order by
            // keyword.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(columnset.ToString() + whereset.ToString() + " " + v_sort, v_connection);
            return dt;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(
               EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // asc or desc is appended to v_sort only when a direction other than none is given.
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

            System.Text.StringBuilder columnset = new System.Text.StringBuilder();
            System.Text.StringBuilder whereset = new System.Text.StringBuilder();

            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            // The paged form builds bare text: a column list or "*", and conditions without a
            // where keyword, because Run assembles the statement.
            if (showkeys.Length > 0)
            {

                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showcolumn = ParaDescription.GetShowPara(showkeys[i]);
                    columnset.Append(showcolumn.ColumName.Name + " as " + showcolumn.ShowColumName + ",");
                }

                columnset.Remove((columnset.Length - 1), 1);

            }
            else
            {
                columnset.Append("*");
            }

            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherecondition = ParaDescription.GetWherePara(wherekeys[i]);
                    whereset.Append(wherecondition.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherecondition.Operation) + " " + wherecondition.ColumValue + " and ");
                }
                whereset.Remove((whereset.Length - 4), 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (whereset.Length > 0)
                {
                    whereset.Append(" and " + OtherWhere);
                }
                else
                {
                    // No " where " prefix here; Run takes the condition text on its own.
                    whereset.Append(OtherWhere);
                }
            }
            // The first argument is the empty table name; the total count comes back through the
            // ref argument, starting from 0.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("", whereset.ToString(), columnset.ToString(), v_sort, v_pagesize, v_pageindex, v_connection,
                ref o_allrecord_cnt);
            return dt;
        }
        #endregion
    }
}
