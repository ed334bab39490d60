/*
 * Follows the same Add and Query flow as CQueryPara_100025 but carries no column definitions: the
 * constructor leaves _list, _column_list and _arraylist empty and sets _viewname to an empty
 * string. With no static column properties here, callers build their own CTableColumn descriptors
 * for Add. Unpaged queries join select, where, OtherWhere and sort into one SQL string; paged
 * queries pass those pieces separately with an empty view name.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;

using System.Data.SqlClient;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

using DataComponent.SqlServer;
using System.Data.SqlClient;
namespace PelteVio.Inquire
{
    public class CQueryPara_100038 : CQueryParaBase
    {
        /// <summary>
        /// Private, so objects come only from Instance; the three Hashtable and ArrayList tables
        /// start empty, so lookups by column name in them return nothing.
        /// </summary>
        private CQueryPara_100038()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new System.Collections.ArrayList();
            _viewname = "";
        }
        /// <summary>
        /// 构造实例对象
        /// </summary>
        static public CQueryPara_100038 Instance()
        {
            // Each call builds a new object whose column tables are empty.
            return new CQueryPara_100038();
        }
        /// <summary>
        /// 增加查询条件
        /// </summary>
        /// <param name="v_columnname">查询的列名</param>
        /// <param name="v_columnvalue">查询的值</param>
        /// <param name="v_operation">关系符类型</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Value text is later inserted into the SQL verbatim, so quotes for strings or dates
            // belong in v_columnvalue.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The integer is cast to OperationMark without a range check and must match one of its
            // values.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// 增加显示列表
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers a column with the alias Query writes after "as".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// 增加查询列表
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            // Registers a column to select without an alias.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// 查询
        /// </summary>
        public override DataTable Query(String v_sort)
        {
            // Creates a connection from CEnvironment's current connection string and disposes it
            // when the inner overload returns.
            using (SqlConnection c_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, c_connection);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        public override DataTable Query(String v_sort, SqlConnection v_connection)
        {
            StringBuilder v_sql_show = new StringBuilder();
            StringBuilder v_sql_where = new StringBuilder();
            string[] v_allshowkeys = ParaDescription.ShowKeys;
            string[] v_allwherekeys = ParaDescription.WhereKeys;
            // With show entries, writes "select a as A,..." and trims the final comma; with none,
            // selects "*".
            if (v_allshowkeys.Length > 0)
            {
                v_sql_show.Append("select ");
                for (int i = 0; i < v_allshowkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_allshowkeys[i]);
                    v_sql_show.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_sql_show.Remove(v_sql_show.Length - 1, 1);
                // The text between "from" and "with (nolock)" is empty, matching the empty
                // _viewname set in the constructor.
                v_sql_show.Append(" from  with (nolock) ");
            }
            else
            {
                v_sql_show.Append("select * from  with (nolock) ");
            }
            // Each entry yields "name op value and "; removing four characters drops the last "and
            // " and keeps one trailing space.
            if (v_allwherekeys.Length > 0)
            {
                v_sql_where.Append(" where ");
                for (int i = 0; i < v_allwherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_allwherekeys[i]);
                    v_sql_where.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                v_sql_where.Remove(v_sql_where.Length - 4, 4);
            }
            //如果otherwhere为空的情况下，应该不增加的
            if (OtherWhere.Trim() != "")
            {
                // Trim requires OtherWhere to be non-null; OtherWhere is joined with "and" after
                // generated conditions, otherwise it starts the where clause.
                if (v_sql_where.Length > 0)
                {
                    v_sql_where.Append(" and " + OtherWhere);
                }
                else
                {
                    v_sql_where.Append(" where " + OtherWhere);
                }
            }
            // v_sort is appended after one space with no keyword, so a non-empty sort must contain
            // its own "order by".
            DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run(v_sql_show.ToString() + v_sql_where.ToString() + " " + v_sort, v_connection);
            return v_datatable;
        }

        /// <summary>
        /// 查询
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Zeroed first; the inner overload sets it again.
            o_allrecord_cnt = 0;
            using (SqlConnection c_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, c_connection);
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, String v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Appends " desc" or " asc" to v_sort, so "BillID" becomes "BillID asc";
            // OrderDirection.none leaves v_sort unchanged.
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
            StringBuilder v_sql_show = new StringBuilder();
            StringBuilder v_sql_where = new StringBuilder();
            string[] v_allshowkeys = ParaDescription.ShowKeys;
            string[] v_allwherekeys = ParaDescription.WhereKeys;
            // Builds only the column list, or "*" when there are no show entries, since the paging
            // call adds select and from itself.
            if (v_allshowkeys.Length > 0)
            {
                for (int i = 0; i < v_allshowkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_allshowkeys[i]);
                    v_sql_show.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_sql_show.Remove(v_sql_show.Length - 1, 1);
            }
            else
            {
                v_sql_show.Append("*");
            }
            if (v_allwherekeys.Length > 0)
            {
                for (int i = 0; i < v_allwherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_allwherekeys[i]);
                    v_sql_where.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                v_sql_where.Remove(v_sql_where.Length - 4, 4);
            }
            // The where body has no "where" keyword, and OtherWhere is appended bare when it is
            // the only condition.
            if (OtherWhere.Trim() != "")
            {
                if (v_sql_where.Length > 0)
                {
                    v_sql_where.Append(" and " + OtherWhere);
                }
                else
                {
                    v_sql_where.Append(OtherWhere);
                }
            }
            // Passes an empty view name with the where text, column list, sort, page size and
            // index; o_allrecord_cnt goes by ref and keeps zero unless this call changes it.
            DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run("", v_sql_where.ToString(), v_sql_show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_datatable;
        }
    }
}
