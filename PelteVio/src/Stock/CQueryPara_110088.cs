/*
 * Collects the display columns and filter conditions for a query and turns them into SQL run
 * against SQL Server. The Add overloads put where entries (column, value, operator) or show
 * entries (column, optional alias) into the property collection. The Query methods read the show
 * and where keys from ParaDescription and join them into a select list and a where text, adding
 * OtherWhere last. The unpaged path sends one finished statement; the paged path passes the column
 * list, where text and sort separately to the data layer, which returns the total row count.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Stock
{
    public class CQueryPara_110088 : CQueryParaBase//110088,成交接口的参数对象（用户定制）
    {
        /// <summary>
        /// The constructor is private, so instances come only from Instance; it starts the
        /// hashtables, list and view name empty.
        /// </summary>
        private CQueryPara_110088()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _viewname = "";
        }

        /// <summary>
        /// Each call returns a new object, not a shared one.
        /// </summary>
        public static CQueryPara_110088 Instance()
        {
            return new CQueryPara_110088();
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The int is cast to OperationMark with no range check, so any number is accepted.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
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
        /// The connection is built from the current environment's connection string and is disposed
        /// when the overload below returns.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }

        /// <summary>
        /// With no show keys the query selects every column. v_sort is appended verbatim after one
        /// space, so it must be valid SQL at that point or empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();

            string[] showkeys = this.ParaDescription.ShowKeys;
            string[] wherekeys = this.ParaDescription.WhereKeys;
            if (showkeys.Length > 0)
            {
                sql.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara show = ParaDescription.GetShowPara(showkeys[i]);
                    sql.Append(show.ColumName.Name + " as " + show.ShowColumName + ",");
                }
                // Drops the trailing comma, e.g. "a as x,b as y," becomes "a as x,b as y".
                sql.Remove(sql.Length - 1, 1);
                sql.Append(" from  with (nolock) ");
            }
            else
            {
                sql.Append("select * from  with (nolock) ");
            }
            if (wherekeys.Length > 0)
            {
                wheresql.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara where = ParaDescription.GetWherePara(wherekeys[i]);

                    // Values are inserted as given, so callers must supply any quoting the column
                    // type needs.
                    wheresql.Append(where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(where.Operation) + " " + where.ColumValue + " and ");
                }
                // Removes "and " but keeps the space before it, e.g. "x = 1 and " becomes "x = 1
                // ".
                wheresql.Remove(wheresql.Length - 4, 4);
            }
            // OtherWhere is joined with " and " when conditions exist, otherwise it starts the
            // where clause itself.
            if (OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + OtherWhere);
                }
                else
                    wheresql.Append(" where " + OtherWhere);
            }
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sql.ToString() + wheresql.ToString() + " " + v_sort, v_connection);
            return dt;

        }

        /// <summary>
        /// o_allrecord_cnt must be assigned before the inner call because it is an out parameter;
        /// the inner call sets the real count.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Direction is added to the sort text, e.g. "Price" with desc becomes "Price desc";
            // none leaves it unchanged.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                    v_sort += " asc";
            }
            StringBuilder sql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();

            string[] showkeys = this.ParaDescription.ShowKeys;
            string[] wherekeys = this.ParaDescription.WhereKeys;
            if (showkeys.Length > 0)
            {
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara show = ParaDescription.GetShowPara(showkeys[i]);
                    sql.Append(show.ColumName.Name + " as " + show.ShowColumName + ",");
                }
                sql.Remove(sql.Length - 1, 1);
            }
            else
            {
                // With no show keys the column list is "*".
                sql.Append("*");
            }
            // Unlike the unpaged query, the where text carries no "where" keyword here, because it
            // is passed to Run as a separate argument.
            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara where = ParaDescription.GetWherePara(wherekeys[i]);

                    wheresql.Append(where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(where.Operation) + " " + where.ColumValue + " and ");
                }
                wheresql.Remove(wheresql.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + OtherWhere);
                }
                else
                    wheresql.Append(OtherWhere);
            }
            // Run takes the count by ref and may overwrite the zero set above.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("", wheresql.ToString(), sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }

    }
}
