/*
 * Collects display columns and filter conditions for one query, turns them into SQL text and runs
 * that text through CSqlServerDataQueryAcess, returning a DataTable. A caller gets an object from
 * Instance, registers show and where parameters with the Add overloads, may set OtherWhere, and
 * then calls one of four Query overloads. The two overloads without a connection argument create a
 * SqlConnection from the environment's current connection string inside a using block. They then
 * delegate to the matching overload that takes a connection, so that connection is disposed once
 * the result has been returned.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
namespace PelteVio.Common
{

    public class CQueryPara_270198:CQueryParaBase 
    {

        /// <summary>
        /// The constructor is private, so Instance is the only way to get an object, and each
        /// object starts with its own new hashtables and list.
        /// </summary>
        private CQueryPara_270198()
        {         
            _propertycollection=CQueryParaCollection.Instance();
            _list=new Hashtable();
            _column_list=new Hashtable();
            _arraylist=new ArrayList();
            _viewname="";
        }

        /// <summary>
        /// 实例化CQueryPara_270198
        /// </summary>
        /// <returns>返回CQUERYParaCollection实例化并初始化了的实例化对象的参数</returns>
        public static CQueryPara_270198 Instance()
        {
            // Each call builds a new object, so the hashtables and list of one query are not
            // shared with another.
            return new CQueryPara_270198();
        }

        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        /// <param name="v_columnvalue">字段值</param>
        /// <param name="v_operation">操作符（=,like,<>,>=,<=）</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        /// <param name="v_columnvalue">字段值</param>
        /// <param name="v_operation">操作符（=,like,<>,>=,<=）</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // C# lets any integer be cast to OperationMark, so this overload forwards whatever
            // number it receives; otherwise it behaves like the overload that takes the enum.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }

        /// <summary>
        /// 添加显示字段
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        /// <param name="v_showcolumname">字段显示名称</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers a display column together with the caption it will be aliased to in the
            // select list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 添加显示字段
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            // Registers a display column without passing a caption of its own.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        #region 查询方法
        /// <summary>
        /// 使用连接池中的连接对象进行查
        /// </summary>
        /// <param name="v_sort">排序字符串</param>
        /// <returns>查询结果数据表</returns>
        public override System.Data.DataTable Query(string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return (this.Query(v_sort, v_connection));
            }
        }

        /// <summary>
        /// 使用指定的连接进行查询，一般用于事务处理
        /// </summary>
        /// <param name="v_sort">排序字符串</param>
        /// <param name="v_connection">SQLSERVER连接</param>
        /// <returns>查询结果数据表</returns>
        public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // Builds the statement in two parts, the select part and the where part, and then
            // joins them with the sort text before running it.
            StringBuilder v_showsql = new StringBuilder();
            StringBuilder v_wheresql = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;


            if (v_showkeys.Length > 0)
            {
                v_showsql.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_showsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Drops the comma left after the last column, so "select A as X,B as Y," becomes
                // "select A as X,B as Y".
                v_showsql.Remove(v_showsql.Length - 1, 1);
                v_showsql.Append(" from  with (nolock) ");
            }
            else
            {
                // With no display columns registered, every column is selected.
                v_showsql.Append("select * from  with (nolock) ");
            }

            if (v_wherekeys.Length > 0)
            {
                v_wheresql.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    // Each condition is written as column name, operator text from ConvertClass
                    // and the value exactly as given, so the value must already carry any quotes
                    // its SQL type needs.
                    v_wheresql.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removes "and " from the final " and " joiner, leaving one trailing space: "A = 1
                // and " becomes "A = 1 ".
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }
            // A blank or whitespace-only OtherWhere is ignored; otherwise it is joined with "and"
            // after the structured conditions, or opened with "where" when it is the only filter.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_wheresql.Length > 0)
                {
                    v_wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_wheresql.Append(" where " + this.OtherWhere);
                }
            }

            // The sort text is appended after a single space with no keyword added, so a caller
            // who wants ordering must pass the full "order by" clause.
            System.Data.DataTable v_resultdt = CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString() + v_wheresql.ToString() + " " + v_sort, v_connection);

            return (v_resultdt);
        }


        /// <summary>
        ///使用连接池中的连接对象,获得分页查询 
        /// </summary>
        /// <param name="v_pagesize">每页的记录行数</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <returns>返回结果集</returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out parameter gets a value here, but the delegated call overwrites it through
            // its own out argument.
            o_allrecord_cnt = 0;

            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }


        /// <summary>
        /// 使用指定的连接对象获取分页查询
        /// </summary>
        /// <param name="v_pagesize">每页的记录行数</param>
        /// <param name="v_pageindex">当前页码</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">记录总数</param>
        /// <param name="v_connection">SQLSERVER连接</param>
        /// <returns>返回结果集</returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Run takes the count by ref, which needs a definitely assigned variable, so it starts
            // at 0 before Run fills in the total.
            o_allrecord_cnt = 0;

            // Appends the direction to the sort text: "Amount" with desc becomes "Amount desc",
            // none leaves it unchanged, and any other value adds " asc".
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

            StringBuilder v_showsql = new StringBuilder();
            StringBuilder v_wheresql = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            // Unlike the non-paged overload, this builds only a bare column list and bare
            // condition text, with no select, from or where keywords, because Run receives them as
            // separate arguments.
            if (v_showkeys.Length > 0)
            {
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_showsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_showsql.Remove(v_showsql.Length - 1, 1);
            }
            else
            {
                // With no display columns registered, the column list is just "*".
                v_showsql.Append("*");
            }

            if (v_wherekeys.Length > 0)
            {
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_wheresql.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removes "and " from the final joiner, leaving one trailing space after the last
                // condition.
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (v_wheresql.Length > 0)
                {
                    v_wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no structured conditions, OtherWhere becomes the whole condition text
                    // without a leading "where".
                    v_wheresql.Append(this.OtherWhere);
                }
            }

            // Run receives the conditions, column list, sort with direction, page size, page index
            // and connection separately, and sets o_allrecord_cnt through the ref argument.
            System.Data.DataTable v_resultdt = CSqlServerDataQueryAcess.Instance().Run("", v_wheresql.ToString(), v_showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return (v_resultdt);
        }

        #endregion

    }
}
