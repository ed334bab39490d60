/*
 * Builds and runs SELECT queries against the V_OutStoreProduct view. The constructor registers no
 * columns, so callers must supply the CTableColumn values they pass to Add. The Add overloads
 * record where conditions or selected columns. The Query overloads read these back through
 * ParaDescription, add OtherWhere, and either run one full statement or hand separate pieces to a
 * paging runner. Each Query pair has a wrapper that creates a connection from the environment's
 * connection string and delegates to the overload taking the caller's connection.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PelteVio.Carry
{
    /// <summary>
    /// V_OutStoreProduct视图查询条件类
    /// </summary>
    public class CQueryPara_130058 : EvlaRa.DataLib.CQueryParaBase
    {
        #region 构造函数
        /// <summary>
        /// Private, so objects come only from Instance(). The three column lookups are created but
        /// left empty; only the condition collection and the view name carry anything.
        /// </summary>
        private CQueryPara_130058()
        {
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            _viewname = "V_OutStoreProduct";
        }
        /// <summary>
        /// Returns a new object on each call.
        /// </summary>
        public static CQueryPara_130058 Instance()
        {
            return new CQueryPara_130058();
        }
        #endregion
        #region 功能
        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_columnvalue">对应的值</param>
        /// <param name="v_operation">比较符参考OperationMark枚举类型</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            // Records a where condition; nothing runs yet. Query writes the stored value into the
            // SQL unchanged, so text values need their own quotes.
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_columnvalue">对应的值</param>
        /// <param name="v_operation">比较符参考OperationMark枚举类型的int值</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // A C# enum cast accepts any int, so an undefined operation number is passed on
            // without a check.
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }
        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_showcolumname">显示列名</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            // Records a selected column that Query writes as "Name as alias". The single-argument
            // overload below records one without an explicit alias.
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname">列名</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// 根据添加的查询条件直接查询
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            // Not opened here; the connection is disposed when the nested Query returns.
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }
        /// <summary>
        /// 根据添加的查询条件直接查询
        /// </summary>
        /// <param name="v_connection">查询连接，在同一个连接中查询</param>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            // Builds "select ... from V_OutStoreProduct with (nolock)", an optional where clause
            // and v_sort, then runs it as one statement. The caller's connection is neither opened
            // nor closed here.
            System.Text.StringBuilder selectsql = new System.Text.StringBuilder();
            System.Text.StringBuilder wheresql = new System.Text.StringBuilder();
            string[] showkeys = this.ParaDescription.ShowKeys;
            string[] wherekeys = this.ParaDescription.WhereKeys;
            int i_showpara;
            if (showkeys.Length > 0)
            {
                selectsql.Append("select ");
                for (i_showpara = 0; i_showpara < showkeys.Length; i_showpara++)
                {
                    EvlaRa.DataLib.CQueryShowPara sp = this.ParaDescription.GetShowPara(showkeys[i_showpara]);
                    selectsql.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
                }
                selectsql.Remove(selectsql.Length - 1, 1);
                // with (nolock) reads without shared locks, so uncommitted rows may appear.
                selectsql.Append(" from V_OutStoreProduct with (nolock) ");
            }
            else
            {
                selectsql.Append("select * from V_OutStoreProduct with (nolock) ");
            }
            int i_wherepara;
            if (wherekeys.Length > 0)
            {
                wheresql.Append(" where ");
                for (i_wherepara = 0; i_wherepara < wherekeys.Length; i_wherepara++)
                {
                    EvlaRa.DataLib.CQueryWherePara wp = this.ParaDescription.GetWherePara(wherekeys[i_wherepara]);
                    wheresql.Append(wp.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wp.Operation) + " " + wp.ColumValue + " and ");
                }
                // Drops the "and " of the last " and ": " where ID mark 5 and " becomes " where ID
                // mark 5 ".
                wheresql.Remove(wheresql.Length - 4, 4);
            }

            // Trim is called directly on OtherWhere, so it must not be null. A blank value adds
            // nothing; otherwise it is joined by and, or given its own where when there are no
            // conditions.
            if (OtherWhere.Trim() != "")
            {

                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    wheresql.Append(" where " + OtherWhere);
                }
            }
            // v_sort is appended verbatim, so it must be valid at the end of the statement, such
            // as an order by clause, or empty.
            System.Data.DataTable result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(selectsql.ToString() + wheresql.ToString() + " " + v_sort, v_connection);
            return result;
        }
        /// <summary>
        /// 根据添加的查询条件直接查询
        /// </summary>
        /// <param name="v_pagesize">每一页的记录数</param>
        /// <param name="v_pageindex">当前页号，从1开始</param>
        /// <param name="v_orderdirection">排序方向，升序或降序</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }
        /// <summary>
        /// 根据添加的查询条件直接查询
        /// </summary>
        /// <param name="v_pagesize">每一页的记录数</param>
        /// <param name="v_pageindex">当前页号，从1开始</param>
        /// <param name="v_orderdirection">排序方向，升序或降序</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <param name="v_connection">查询连接，在同一个连接中查询</param>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // "ID" with desc becomes "ID desc"; none leaves v_sort unchanged; any other value
            // appends asc.
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }
            // Run receives pieces here: the view name, a where body without where, a column list
            // without select or from (or *), the sort, the page size and the 1-based page index.
            System.Text.StringBuilder selectsql = new System.Text.StringBuilder();
            System.Text.StringBuilder wheresql = new System.Text.StringBuilder();
            string[] showkeys = this.ParaDescription.ShowKeys;
            string[] wherekeys = this.ParaDescription.WhereKeys;
            int i_showpara;
            if (showkeys.Length > 0)
            {
                for (i_showpara = 0; i_showpara < showkeys.Length; i_showpara++)
                {
                    EvlaRa.DataLib.CQueryShowPara sp = this.ParaDescription.GetShowPara(showkeys[i_showpara]);
                    selectsql.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
                }
                selectsql.Remove(selectsql.Length - 1, 1);
            }
            else
            {
                selectsql.Append("*");
            }

            int i_wherepara;
            if (wherekeys.Length > 0)
            {
                for (i_wherepara = 0; i_wherepara < wherekeys.Length; i_wherepara++)
                {
                    EvlaRa.DataLib.CQueryWherePara wp = this.ParaDescription.GetWherePara(wherekeys[i_wherepara]);
                    wheresql.Append(wp.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wp.Operation) + " " + wp.ColumValue + " and ");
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
                {
                    // Added bare, with no where keyword, because the where body is its own
                    // argument to Run.
                    wheresql.Append(OtherWhere);
                }
            }
            // Passed by ref so Run can fill in the total record count; 0 stays if Run leaves it
            // unchanged.
            System.Data.DataTable result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_OutStoreProduct", wheresql.ToString(), selectsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return result;
        }
        #endregion
    }
}
