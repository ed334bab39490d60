/*
 * Turns registered query parameters into SQL Server queries through the same flow as the
 * person_addr parameter class, but registers no columns and leaves the view name empty. The Add
 * overloads store where or show entries in the per-instance parameter collection. The unpaged
 * Query builds one statement from ParaDescription's show keys, where keys and OtherWhere. The
 * paged Query passes those pieces separately to the paging Run, which fills the total row count.
 * The overloads without a connection argument create one from the environment's connection string
 * and dispose it afterwards.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
using System.Collections.Generic;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Public
{
    public class CQueryPara_250228 : CQueryParaBase
    {
        /// <summary>
        /// The constructor is private, so objects come only from Instance. The three lookup
        /// structures start empty, so this class provides no column ordering, captions or
        /// descriptors.
        /// </summary>
        private CQueryPara_250228()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new System.Collections.ArrayList();
            _viewname = "";
        }
        /// <summary>
        /// Each call returns a new object with its own parameter collection.
        /// </summary>
        public static CQueryPara_250228 Instance()
        {
            return new CQueryPara_250228();
        }
        #region Add
        /// <summary>
        /// Registers a where condition. Query copies the value verbatim into the SQL text, so a
        /// text value needs its own quotes.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(
                CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation)
                );
        }
        /// <summary>
        /// Casts the int to OperationMark with no range check.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(
                CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation)
                );
        }
        /// <summary>
        /// Registers a display column that Query writes as "Name as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        #endregion

        #region Query(sort)
        /// <summary>
        /// The using block disposes the created connection even if the inner call throws.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection _connecton = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dTable = Query(v_sort, _connecton);
                return dTable;
            }
        }
        /// <summary>
        /// Joins the select list, the where clause, OtherWhere and v_sort into a single statement.
        /// v_sort is appended verbatim after a space, so it must be a complete clause or empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder ShowSB = new StringBuilder();
            StringBuilder WhereSB = new StringBuilder();
            string[] _showkeys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;

            if (_showkeys.Length > 0)
            {
                ShowSB.Append("select ");
                for (int si = 0; si < _showkeys.Length; si++)
                {
                    CQueryShowPara csp = ParaDescription.GetShowPara(_showkeys[si]);
                    ShowSB.Append(csp.ColumName.Name + " as " + csp.ShowColumName + ",");
                }
                // Drops the comma left after the last display column.
                ShowSB.Remove(ShowSB.Length - 1, 1);
                ShowSB.Append(" from  with (nolock) ");
            }
            else
            {
                ShowSB.Append("select * from  with (nolock) ");
            }
            if (_wherekeys.Length > 0)
            {
                WhereSB.Append(" where ");
                for (int wi = 0; wi < _wherekeys.Length; wi++)
                {
                    CQueryWherePara cwp = ParaDescription.GetWherePara(_wherekeys[wi]);
                    WhereSB.Append(cwp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(cwp.Operation) + " " + cwp.ColumValue + " and ");
                }
                // Removes the final "and " but keeps the space before it.
                WhereSB.Remove(WhereSB.Length - 4, 4);
            }
            // OtherWhere is joined with "and" when conditions exist; otherwise it starts the where
            // clause.
            if (OtherWhere.Trim() != "")
            {
                if (WhereSB.Length > 0)
                {
                    WhereSB.Append(" and " + OtherWhere);
                }
                else
                {
                    WhereSB.Append(" where " + OtherWhere);
                }
            }
            DataTable dTable = CSqlServerDataQueryAcess.Instance().Run(
                ShowSB.ToString() +
                WhereSB.ToString() +
                " " + v_sort, v_connection);
            return dTable;
        }
        #endregion

        #region Query(page)
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection _connecton = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable dTable = Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, _connecton);
                return dTable;
            }
        }
        /// <summary>
        /// Passes the view name (empty here), the condition body, the column list, the sort
        /// expression and the paging values to Run separately. Run returns the page and writes the
        /// total row count into o_allrecord_cnt.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // For example, "ID" with desc becomes "ID desc". Any direction other than none or desc
            // appends " asc".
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
            StringBuilder ShowSB = new StringBuilder();
            StringBuilder WhereSB = new StringBuilder();
            string[] _showkeys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;

            if (_showkeys.Length > 0)
            {
                for (int si = 0; si < _showkeys.Length; si++)
                {
                    CQueryShowPara csp = ParaDescription.GetShowPara(_showkeys[si]);
                    ShowSB.Append(csp.ColumName.Name + " as " + csp.ShowColumName + ",");
                }
                ShowSB.Remove(ShowSB.Length - 1, 1);
            }
            else
            {
                // With no display columns registered, the paged query asks for every column.
                ShowSB.Append("*");
            }
            if (_wherekeys.Length > 0)
            {
                for (int wi = 0; wi < _wherekeys.Length; wi++)
                {
                    CQueryWherePara cwp = ParaDescription.GetWherePara(_wherekeys[wi]);
                    WhereSB.Append(cwp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(cwp.Operation) + " " + cwp.ColumValue + " and ");
                }
                WhereSB.Remove(WhereSB.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (WhereSB.Length > 0)
                {
                    WhereSB.Append(" and " + OtherWhere);
                }
                else
                {
                    // Unlike the unpaged overload, no where keyword is added, because the paging
                    // Run receives only the condition body.
                    WhereSB.Append(OtherWhere);
                }
            }
            DataTable dTable = CSqlServerDataQueryAcess.Instance().Run(
                "",
                WhereSB.ToString(),
                ShowSB.ToString(),
                v_sort,
                v_pagesize,
                v_pageindex, v_connection,
                ref o_allrecord_cnt);
            return dTable;
        }
        #endregion
    }
}
