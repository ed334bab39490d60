/*
 * Builds SQL Server select statements from show columns and where conditions and runs them, either
 * as one statement or as a paged query. The Add overloads store CQueryWherePara and CQueryShowPara
 * objects in _propertycollection. The Query overloads read the show and where keys from
 * base.ParaDescription, join the column aliases and conditions into text, and append OtherWhere.
 * They then pass the result to CSqlServerDataQueryAcess. Overloads without a connection create one
 * from CEnvironment and delegate to the overload that takes one.
 */
namespace PelteVio.Product
{
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

    public class CQueryPara_50161 : CQueryParaBase
    {
        /// <summary>
        /// The constructor is private, so objects come only from Instance. It registers no columns,
        /// so _list, _column_list and _arraylist start empty.
        /// </summary>
        private CQueryPara_50161()
        {
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            this._viewname = "";
        }

        /// <summary>
        /// Each call returns a new instance, so conditions added to one query object never appear
        /// in another.
        /// </summary>
        public static CQueryPara_50161 Instance()
        {
            return new CQueryPara_50161();
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The int is cast to OperationMark without a range check. Any int, including one with no
        /// named member, is passed on.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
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
        /// The connection is built from the current connection string and disposed once the inner
        /// Query returns its DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }

        /// <summary>
        /// All clauses are assembled as plain text into one statement, with the sort text appended
        /// last.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = base.ParaDescription.ShowKeys;
            string[] whereKeys = base.ParaDescription.WhereKeys;
            if (showKeys.Length > 0)
            {
                showSql.Append("select ");
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = base.ParaDescription.GetShowPara(showKeys[i]);
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                // Each alias is written with a trailing comma. For "a as x,b as y," this Remove
                // drops the last comma.
                showSql.Remove(showSql.Length - 1, 1);
                showSql.Append(" from  with (nolock) ");
            }
            else
            {
                showSql.Append("select * from  with (nolock) ");
            }
            if (whereKeys.Length > 0)
            {
                whereSql.Append(" where ");
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    CQueryWherePara wherePara = base.ParaDescription.GetWherePara(whereKeys[i]);
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Each condition ends in " and ". Removing the last four characters drops "and "
                // and leaves one trailing space before anything appended next.
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            // OtherWhere opens the where clause when there are no where keys. Otherwise it is
            // joined with " and ".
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
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
        }

        /// <summary>
        /// The out count is assigned before the using block because an out parameter must be set on
        /// every path. The inner call overwrites it.
        /// </summary>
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
            // With OrderDirection.none the sort text is left as given. For example, "ID" with desc
            // becomes "ID desc".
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
            string[] showKeys = base.ParaDescription.ShowKeys;
            string[] whereKeys = base.ParaDescription.WhereKeys;
            if (showKeys.Length > 0)
            {
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = base.ParaDescription.GetShowPara(showKeys[i]);
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                showSql.Remove(showSql.Length - 1, 1);
            }
            else
            {
                showSql.Append("*");
            }
            if (whereKeys.Length > 0)
            {
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    CQueryWherePara wherePara = base.ParaDescription.GetWherePara(whereKeys[i]);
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
                    // The paged branch passes OtherWhere without a " where " prefix because the
                    // clause goes to Run as separate text.
                    whereSql.Append(this.OtherWhere);
                }
            }
            // The where text, select list and sort are passed as separate arguments.
            // o_allrecord_cnt is passed by ref so Run can set the total; it stays 0 if Run does
            // not set it.
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }
    }
}
