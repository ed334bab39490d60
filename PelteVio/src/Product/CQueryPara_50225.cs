/*
 * Collects query conditions and output columns and turns them into SQL SELECT statements for the
 * product module, either as one unpaged statement or as separate pieces for a paged query. The Add
 * overloads store CQueryWherePara and CQueryShowPara entries in _propertycollection, and the Query
 * overloads read them back as show and where keys through ParaDescription. Overloads without a
 * connection argument create a SqlConnection from CEnvironment's current connection string,
 * forward to their counterpart and dispose it afterwards. Both paths send the finished text to
 * CSqlServerDataQueryAcess.Run and return the DataTable it gives back.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Data.SqlClient;
using PelteVio.Product;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Product
{
    /// <summary>
    /// CQueryPara_50225  的摘要说明。
    /// </summary>

    public class CQueryPara_50225 : CQueryParaBase
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        private CQueryPara_50225()
        {

            // All containers are created empty, so nothing is queried on until Add has been
            // called; the private constructor leaves Instance as the only way to get an object.
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            this._viewname = "";
        }

        /// <summary>
        /// 返回该实例
        /// </summary>
        public static CQueryPara_50225 Instance()
        {
            // Returns a fresh object each time, so every query starts with its own empty state.
            return new CQueryPara_50225();
        }

        /// <summary>
        /// 添加参数
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // The value is later placed in the SQL text exactly as given, so string or date values
            // need their quotes included by the caller.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 添加参数,重载，操作运算的枚举值
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast to OperationMark without validation; an undefined number is stored
            // and passed on as is.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// 添加显示列，可以重命名
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // v_showcolumname is written after 'as' and becomes the column name in the returned
            // table.
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 添加显示列
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// 该方法根据添加的参数组合SQL语言，然后执行查询,可以添加order by子句
        /// 没有事务
        /// </summary>
        /// <param name="v_sort">order by子句，可以不添加</param>
        public override DataTable Query(string v_sort)
        {
            // The connection lives only inside this using block and is disposed once the inner
            // call has produced its table.
            using (SqlConnection con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, con);
            }
        }

        /// <summary>
        /// 该方法根据添加的参数组合SQL语言，然后执行查询,可以添加order by子句
        /// 使用传入的连接
        /// </summary>
        /// <param name="v_sort">order by子句，可以不添加</param>
        /// <param name="v_connection">sql链接类</param>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // v_sort is appended last after one space without its own 'order by', so callers pass
            // the full clause or an empty string.
            StringBuilder sql_show = new StringBuilder();
            StringBuilder sql_where = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            int i;
            CQueryShowPara showpara;

            //组合sql select
            if (showkeys.Length > 0)
            {
                sql_show.Append("select ");
                for (i = 0; i < showkeys.Length; i++)
                {
                    showpara = ParaDescription.GetShowPara(showkeys[i]);
                    sql_show.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                // Strips the comma left after the last column, e.g. 'A as X,B as Y,' becomes 'A as
                // X,B as Y'.
                sql_show.Remove(sql_show.Length - 1, 1);
                sql_show.Append(" from  with (nolock) ");
            }
            else
            {
                // With no show entries the statement selects all columns.
                sql_show.Append("select * from  with (nolock) ");
            }

            //组合where
            if (wherekeys.Length > 0)
            {
                sql_where.Append(" where ");
                int m;
                CQueryWherePara wherepara;
                for (m = 0; m < wherekeys.Length; m++)
                {
                    wherepara = ParaDescription.GetWherePara(wherekeys[m]);
                    // Each condition is written as name, operator text and value separated by
                    // spaces, then ' and ' so the next condition can follow.
                    sql_where.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // After two conditions the text ends in '... and '; taking off the last four
                // characters leaves the second condition with one trailing space.
                sql_where.Remove(sql_where.Length - 4, 4);
            }

            //添加附加的where
            if (OtherWhere.Trim() != "")
            {
                if (sql_where.Length > 0)
                {
                    // OtherWhere is added with 'and' when other conditions exist, or with 'where'
                    // when it is the only condition.
                    sql_where.Append(" and " + OtherWhere);
                }
                else
                {
                    sql_where.Append(" where " + OtherWhere);
                }
            }

            //执行查询
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sql_show.ToString() + sql_where.ToString() + " " + v_sort, v_connection);

            return dt;
        }

        /// <summary>
        /// 该方法根据添加的参数组合SQL语言，然后执行查询,可以添加order by子句,分页,返回总记录数
        /// 没有事务
        /// </summary>
        /// <param name="v_pagesize">每页显示记录数</param>
        /// <param name="v_pageindex">当前页码（-1表示最后一页）</param>
        /// <param name="v_sort">排序字段（可选）</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="o_allrecord_cnt">总的记录数</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out parameter has to be assigned before returning; the forwarded call sets the
            // real total.
            o_allrecord_cnt = 0;
            using (SqlConnection con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection is disposed when this block exits, after the paged result and
                // count have been produced.
                return Query(v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt, con);
            }
        }

        /// <summary>
        /// 该方法根据添加的参数组合SQL语言，然后执行查询,可以添加order by子句,分页
        /// 使用传入的连接
        /// </summary>
        /// <param name="v_pagesize">每页显示记录数</param>
        /// <param name="v_pageindex">当前页码（-1表示最后一页）</param>
        /// <param name="v_sort">排序字段（可选）</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="v_connection">sql链接类</param>
        /// <param name="o_allrecord_cnt">总的记录数</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;

            //拼接排序方式
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    // For v_sort 'EditDate' and desc this gives 'EditDate desc';
                    // OrderDirection.none leaves the sort text as passed.
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }

            StringBuilder sql_show = new StringBuilder();
            StringBuilder sql_where = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            int i;
            CQueryShowPara showpara;

            //组合show
            if (showkeys.Length > 0)
            {
                // Only the column list is built here, with no 'select' or 'from', because Run
                // receives columns, condition and source name as separate arguments.
                for (i = 0; i < showkeys.Length; i++)
                {
                    showpara = ParaDescription.GetShowPara(showkeys[i]);
                    sql_show.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                // Same trailing-comma trim as in the unpaged path.
                sql_show.Remove(sql_show.Length - 1, 1);
            }
            else
            {
                // '*' selects all columns when no show entries were added.
                sql_show.Append("*");
            }

            //组合where
            if (wherekeys.Length > 0)
            {
                int m;
                CQueryWherePara wherepara;
                for (m = 0; m < wherekeys.Length; m++)
                {
                    wherepara = ParaDescription.GetWherePara(wherekeys[m]);
                    sql_where.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Removes the final 'and ' the loop leaves behind.
                sql_where.Remove(sql_where.Length - 4, 4);
            }

            //组合其他where
            if (OtherWhere.Trim() != "")
            {
                if (sql_where.Length > 0)
                {
                    sql_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // The condition goes to Run without a 'where' keyword, matching how the
                    // condition built from the where entries is passed.
                    sql_where.Append(OtherWhere);
                }
            }

            //执行查询
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("", sql_where.ToString(), sql_show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            // o_allrecord_cnt was handed to Run by ref, so it holds whatever total Run stored, or
            // 0 if Run left it unchanged.
            return dt;
        }
    }
}
