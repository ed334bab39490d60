/*
 * Builds and runs SQL SELECT statements against the v_GetMaxDictKey view. A caller takes a fresh
 * object from Instance, registers where conditions (column, value, operator) and show columns
 * (column with optional alias) through the Add overloads, then calls a Query overload. The unpaged
 * path writes the whole statement itself and runs it on the connection. The paged path passes the
 * view name, bare condition text, column list and sort to the paged Run, which also reports the
 * total row count. The overloads without a connection open one from the current environment's
 * connection string and dispose of it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;


namespace PelteVio.Dict
{
    /// <summary>
    /// 字典类型最大 类Data的查询参数类
    /// </summary>
    public class CQueryPara_2070 : CQueryParaBase
    {
        #region 字段名字常量

        /// <summary>
        /// Each access builds a new CTableColumn; the last argument is the column's position and
        /// matches the one registered for this column in the constructor.
        /// </summary>
        public static CTableColumn DictType
        {
            get { return new CTableColumn("DictType", "", "Int", 1); }
        }
        public static CTableColumn DictKey
        {
            get { return new CTableColumn("DictKey", "", "Int", 2); }
        }
        #endregion
        /// <summary>
        /// Private, so objects come only from Instance. Fills three collections keyed by column
        /// name: _arraylist keeps column order, _column_list maps each name to its display caption,
        /// and _list maps it to its column descriptor.
        /// </summary>
        private CQueryPara_2070()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();

            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _viewname = "v_GetMaxDictKey";

            _arraylist.Add("DictType"); _column_list.Add("DictType", "字典类型"); _list.Add("DictType", new CTableColumn("DictType", "", "Int", 1));
            _arraylist.Add("DictKey"); _column_list.Add("DictKey", "字典Key"); _list.Add("DictKey", new CTableColumn("DictKey", "", "Int", 2));
        }
        /// <summary>
        /// Returns a new object on every call, so conditions and show columns added for one query
        /// are never seen by another.
        /// </summary>
        public static CQueryPara_2070 Instance()
        {
            return new CQueryPara_2070();
        }

        /// <summary>
        /// Registers a where condition; the column, value and operator are combined into "name
        /// operator value" when a Query overload runs.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// The integer is cast to OperationMark with no range check, since a cast from any int to
        /// an enum succeeds.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Registers a display column; the second argument is written after "as" as the column
        /// alias.
        /// </summary>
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
            // The using block disposes of the connection once the delegated call returns,
            // including when it throws.
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                return Query(v_sort, v_connection);
        }


        public override DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            StringBuilder s_select = new StringBuilder();
            StringBuilder s_where = new StringBuilder();

            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;


            // When no show columns are registered, the statement falls back to select *.
            if (showKeys.Length > 0)
            {
                s_select.Append("select ");
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara para = this.ParaDescription.GetShowPara(showKeys[i]);
                    s_select.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                // Drops the comma after the last column, so "select DictType as A,DictKey as B,"
                // becomes "select DictType as A,DictKey as B".
                s_select.Remove(s_select.Length - 1, 1);
                // The with (nolock) hint lets SQL Server read without taking shared locks, so rows
                // from uncommitted transactions can appear.
                s_select.Append(" from v_GetMaxDictKey with (nolock) ");

            }
            else
                s_select.Append("select * from v_GetMaxDictKey with (nolock) ");

            if (whereKeys.Length > 0)
            {
                s_where.Append(" where ");
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    CQueryWherePara para = this.ParaDescription.GetWherePara(whereKeys[i]);
                    //获取默认的符号
                    s_where.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                // Strips the trailing "and " left by the loop: " where DictType = 5 and " becomes
                // " where DictType = 5 ", keeping the space before it.
                s_where.Remove(s_where.Length - 4, 4);
            }
            // OtherWhere is raw SQL text. It joins an existing where clause with " and ", or opens
            // a new one.
            if (this.OtherWhere.Trim() != "")
            {
                if (s_where.Length > 0)
                {
                    s_where.Append(" and " + this.OtherWhere);
                }
                else
                    s_where.Append(" where " + this.OtherWhere);
            }

            // v_sort is appended unchanged after a space, so it must be complete SQL such as an
            // order by clause, or empty.
            DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(s_select.ToString() + s_where.ToString() + " " + v_sort, v_connection);

            return v_table;
        }


        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            // The count is zeroed because Run takes it by ref, which requires a definitely
            // assigned variable.
            o_allrecord_cnt = 0;
            // When the direction is none, v_sort is left as it is; desc appends " desc" and any
            // other direction appends " asc", so "DictKey" with desc becomes "DictKey desc".
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                    v_sort += " desc";
                else
                    v_sort += " asc";
            }
            StringBuilder s_showcolumn = new StringBuilder();
            StringBuilder s_where = new StringBuilder();

            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;

            // Only the column list is built here, with no select or from, because the paged Run
            // receives the view name separately.
            if (showKeys.Length > 0)
            {
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara para = this.ParaDescription.GetShowPara(showKeys[i]);
                    s_showcolumn.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                s_showcolumn.Remove(s_showcolumn.Length - 1, 1);
            }
            else
                s_showcolumn.Append("*");

            if (whereKeys.Length > 0)
            {
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    CQueryWherePara para = this.ParaDescription.GetWherePara(whereKeys[i]);
                    //获取默认的符号
                    s_where.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                s_where.Remove(s_where.Length - 4, 4);
            }
            // The condition text carries no where keyword in this path, so OtherWhere is appended
            // bare when no condition comes before it.
            if (this.OtherWhere.Trim() != "")
            {
                if (s_where.Length > 0)
                {
                    s_where.Append(" and " + this.OtherWhere);
                }
                else
                    s_where.Append(this.OtherWhere);
            }

            // Run receives the view name, bare condition, column list, sort, page size and page
            // index, and fills o_allrecord_cnt through ref.
            DataTable v_table = CSqlServerDataQueryAcess.Instance().Run("v_GetMaxDictKey", s_where.ToString(), s_showcolumn.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return v_table;
        }
    }
}
