/*
 * Builds and runs SQL Server select queries from collected column parameters, either as one full
 * statement or as a paged query. Callers first add show parameters (output columns with aliases)
 * and where parameters (column, value, operator) through the Add overloads, which all store into
 * the shared _propertycollection. The Query methods then read them back through ParaDescription,
 * join them into a select list and a where clause, add OtherWhere, and pass the text to
 * CSqlServerDataQueryAcess. The overloads without a connection open one from CEnvironment and
 * delegate to the overloads that take one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Dict
{
    public class CQueryPara_2062 : CQueryParaBase 
    {
        /// <summary>
        /// Private so that instances come only from Instance(), which returns a new object on each
        /// call.
        /// </summary>
        private CQueryPara_2062()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _viewname = "";
        }
        public static CQueryPara_2062 Instance()
        {
            return new CQueryPara_2062();
        }
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast to OperationMark unchecked, so a value outside the enum's members is
            // passed on as is.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,(OperationMark)v_operation));
        }
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        public override DataTable Query(string v_sort)
        {
            // The connection is disposed when this using block ends, after the inner Query has
            // returned its DataTable.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, connection);
            }
        }
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            StringBuilder sql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            if (showkeys.Length > 0)
            {
                sql.Append("select ");
                for (int index = 0; index < showkeys.Length; index++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[index]);
                    sql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                // Removes the comma after the last column, so "A as X,B as Y," becomes "A as X,B
                // as Y".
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
                for (int index = 0; index < wherekeys.Length; index++)
                {
                    CQueryWherePara whereppara = ParaDescription.GetWherePara(wherekeys[index]);
                    // Column values are inserted as given, so a string value must already carry
                    // its own quotes.
                    wheresql.Append(whereppara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(whereppara.Operation) + " " + whereppara.ColumValue + " and ");
                }
                // Removes the trailing "and " and keeps its leading space, so "a = 1 and " becomes
                // "a = 1 ".
                wheresql.Remove(wheresql.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                // OtherWhere is joined with " and " if conditions exist; otherwise it needs its
                // own " where " keyword.
                if(wheresql.Length>0)
                    wheresql.Append(" and "+OtherWhere);
                else 
                    wheresql.Append(" where "+OtherWhere);
            }

            // v_sort is appended after a space exactly as supplied, so it must hold a complete
            // clause or be empty.
            DataTable datatable = CSqlServerDataQueryAcess.Instance().Run(sql.ToString() + wheresql.ToString() + " " + v_sort,v_connection);
            return datatable;
        }
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before the call that passes it on.
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Adds the direction to the sort text, so "Name" with desc becomes "Name desc"; none
            // leaves v_sort unchanged.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                    v_sort = v_sort + " desc";
                else
                    v_sort = v_sort + " asc";
            }
            StringBuilder showsql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            if (showkeys.Length > 0)
            {
                for (int index = 0; index < showkeys.Length; index++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[index]);
                    showsql.Append(showpara.ColumName.Name+" as "+ showpara.ShowColumName+",");
                }
                showsql.Remove(showsql.Length - 1, 1);
            }
            else
            {
                // With no show parameters, every column is selected.
                showsql.Append("*");
            }
            // The paged path builds only the bare conditions, with no "where" keyword, and hands
            // them to Run separately.
            if (wherekeys.Length > 0)
            {
                for (int index = 0; index < wherekeys.Length; index++)
                {
                    CQueryWherePara whereppara = ParaDescription.GetWherePara(wherekeys[index]);
                    wheresql.Append(whereppara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(whereppara.Operation) + " " + whereppara.ColumValue + " and ");
                }
                wheresql.Remove(wheresql.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                    wheresql.Append(" and " + OtherWhere);
                else
                    wheresql.Append(OtherWhere);
            }

            // Run gets the condition, column list, sort, page size and page index as separate
            // arguments and stores the total row count in o_allrecord_cnt by ref.
            DataTable datatable = CSqlServerDataQueryAcess.Instance().Run("", wheresql.ToString(), showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return datatable;
        }
    }
}
