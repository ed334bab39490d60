/*
 * Builds and runs SQL Server queries against Dict_Currency from columns and conditions supplied by
 * the caller. The constructor fills three per-instance lookup tables that describe the nine
 * columns. The Add overloads push either display columns, with an optional alias, or filter
 * conditions into the collection held in _propertycollection. Each Query overload reads the show
 * and where keys exposed by ParaDescription, appends the raw OtherWhere text, and passes the
 * resulting SQL to CSqlServerDataQueryAcess. The overloads without a connection create one from
 * CEnvironment's current connection string and delegate to the matching overload that takes a
 * connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Dict
{

   /// <summary>
   /// 查询参数信息表[Dict_Currency]属性集合
   /// </summary>
   public class CQueryPara_2021 : CQueryParaBase
   {
        #region 表[Dict_Currency]字段描述

        /// <summary>
        /// ID
        ///</summary>
        public static CTableColumn ID { get { return new CTableColumn("ID", "", "Int", 1); } }

        /// <summary>
        /// 英文币种
        ///</summary>
        public static CTableColumn EMoneyName { get { return new CTableColumn("EMoneyName", "", "VarChar", 2); } }

        /// <summary>
        /// 中文币种
        ///</summary>
        public static CTableColumn CMoneyName { get { return new CTableColumn("CMoneyName", "", "VarChar", 3); } }

        /// <summary>
        /// 备注
        ///</summary>
        public static CTableColumn Memo { get { return new CTableColumn("Memo", "", "VarChar", 4); } }

        /// <summary>
        /// 排序
        ///</summary>
        public static CTableColumn SortID { get { return new CTableColumn("SortID", "", "Int", 5); } }

        /// <summary>
        /// 状态
        ///</summary>
        public static CTableColumn Status { get { return new CTableColumn("Status", "", "Char", 6); } }

        /// <summary>
        /// 英文描述
        ///</summary>
        public static CTableColumn EDescription { get { return new CTableColumn("EDescription", "", "VarChar", 7); } }

        /// <summary>
        /// 变更人员
        ///</summary>
        public static CTableColumn OpCode { get { return new CTableColumn("OpCode", "", "VarChar", 8); } }

        /// <summary>
        /// 变更人员
        ///</summary>
        public static CTableColumn OpName { get { return new CTableColumn("OpName", "", "VarChar", 9); } }

        #endregion

        #region 构造函数
        /// <summary>
        /// The constructor is private, so objects come only from Instance(). It fills the tables
        /// inherited from CQueryParaBase, one block of three adds per column.
        /// </summary>
        private CQueryPara_2021()
        {
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps each column name to its CTableColumn descriptor. The keys must stay
            // distinct because Hashtable.Add throws on a duplicate key.
            _list = new Hashtable();
            // _column_list maps a column name to its display caption. OpCode and OpName are given
            // the same caption, so captions are not unique even though the keys are.
            _column_list = new Hashtable();
            // _arraylist keeps the column names in insertion order, which a Hashtable does not.
            // The ordinals 1 to 9 passed to CTableColumn follow the same order.
            _arraylist = new ArrayList();
            // This is the same table name that is written into the FROM clauses and into the paged
            // Run call below.
            _viewname = "Dict_Currency";

            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            // This descriptor repeats the static ID property: same name, empty second argument,
            // type and ordinal. Changing one without the other lets the two drift apart.
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));

            _arraylist.Add("EMoneyName");
            _column_list.Add("EMoneyName", "英文币种");
            _list.Add("EMoneyName", new CTableColumn("EMoneyName", "", "VarChar", 2));

            _arraylist.Add("CMoneyName");
            _column_list.Add("CMoneyName", "中文币种");
            _list.Add("CMoneyName", new CTableColumn("CMoneyName", "", "VarChar", 3));

            _arraylist.Add("Memo");
            _column_list.Add("Memo", "备注");
            _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 4));

            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 5));

            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 6));

            _arraylist.Add("EDescription");
            _column_list.Add("EDescription", "英文描述");
            _list.Add("EDescription", new CTableColumn("EDescription", "", "VarChar", 7));

            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "变更人员");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 8));

            _arraylist.Add("OpName");
            _column_list.Add("OpName", "变更人员");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 9));

        }

        public static CQueryPara_2021 Instance()
        {
            // Returns a newly built object on every call rather than a cached one, so each caller
            // gets its own freshly filled tables.
            return new CQueryPara_2021();
        }

        #endregion

        #region 接口

        /// <summary>
        /// 根据输入的属性添加查询条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Wraps the column, the raw value and the operator into a where entry. The value
            // string is later spliced into the SQL exactly as given.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 根据输入的属性添加查询条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast straight to OperationMark. A C# enum cast does no range check, so an
            // integer with no matching member is passed on unchanged.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// 根据输入返回的属性及别名
        /// </summary>
        /// <param name="v_columnname">属性名</param>
        /// <param name="v_showcolumname">别名</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Adds a display column; the alias becomes the text after "as" in the select list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 根据输入返回的属性
        /// </summary>
        /// <param name="v_columnname"></param>
        public override void Add(CTableColumn v_columnname)
        {
            // Adds a display column with no explicit alias, so the text after "as" is whatever
            // ShowColumName CQueryShowPara.Instance gives it.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }        

        /// <summary>
        /// 数据查询
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回数据集合</returns>
        public override DataTable Query(string v_sort)
        {
            // The connection is disposed when the using block exits, which happens after the inner
            // Query has returned its DataTable.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, connection);
            }  
        }

         /// <summary>
        /// 数据查询
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_conn">连接</param>
        /// <returns>返回数据集合</returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // v_sort is appended after a single space with nothing added to it, so it must carry
            // its own keyword, for example "order by SortID". An empty string only leaves a
            // trailing space.
            StringBuilder sqlSelect = new StringBuilder();
            StringBuilder sqlWhere = new StringBuilder();
            string[] v_showkey = ParaDescription.ShowKeys;
            string[] v_wherekey = ParaDescription.WhereKeys;
            //拼select
            if (v_showkey.Length > 0)
            {
                // Example: show entries ID aliased Code and CMoneyName aliased CName produce
                // "select ID as Code,CMoneyName as CName,". The Remove below then drops the final
                // comma.
                sqlSelect.Append("select ");
                for (int i = 0; i < v_showkey.Length; i++)
                {
                    CQueryShowPara para = ParaDescription.GetShowPara(v_showkey[i]);
                    sqlSelect.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                sqlSelect.Remove(sqlSelect.Length - 1, 1);
                sqlSelect.Append(" from Dict_Currency with (nolock) ");
            }
            else
            {
                // With no display columns, every column of the table is returned.
                sqlSelect.Append("select * from Dict_Currency with (nolock) ");
            }
            //拼where            
            if (v_wherekey.Length > 0)
            {
                sqlWhere.Append(" where ");
                for (int i = 0; i < v_wherekey.Length; i++)
                {
                    CQueryWherePara para = ParaDescription.GetWherePara(v_wherekey[i]);
                    // Each condition is written as the column name, the operator text from
                    // ConvertOperationMark, the value verbatim and then " and ". Text values
                    // therefore need their own quotes, for example '1' for Status.
                    sqlWhere.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                // Removing 4 characters strips "and " but keeps the space before it, so " where ID
                // = 5 and " becomes " where ID = 5 ".
                sqlWhere.Remove(sqlWhere.Length - 4, 4);
            }

            // OtherWhere must be non-null here because Trim is called on it. A blank string adds
            // nothing.
            if (OtherWhere.Trim() != "")
            {
                if (sqlWhere.Length > 0)
                {
                    // The extra raw condition is joined to the built conditions with " and ".
                    sqlWhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no built conditions, the raw text becomes the whole where clause.
                    sqlWhere.Append(" where " + OtherWhere);
                }
            }
            //运行
            DataTable data = CSqlServerDataQueryAcess.Instance().Run(sqlSelect.ToString() + sqlWhere.ToString() + " " + v_sort, v_connection);
            return data;
        }

        /// <summary>
        /// 数据查询
        /// </summary>
        /// <param name="pagesize">每页记录数</param>
        /// <param name="pageindex">当前记录</param>
        /// <param name="sort">排序字段</param>
        /// <param name="orderdirection">排序方式</param>
        /// <param name="allrecord_cnt">总共记录</param>
        /// <returns>返回数据集合</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // This value is overwritten through the out argument of the inner call, so the caller
            // sees whatever the inner overload leaves.
            o_allrecord_cnt = 0;

            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out  o_allrecord_cnt, connection);
            }
        }

         /// <summary>
        /// 数据查询
        /// </summary>
        /// <param name="pagesize">每页记录数</param>
        /// <param name="pageindex">当前记录</param>
        /// <param name="sort">排序字段</param>
        /// <param name="orderdirection">排序方式</param>       
        /// <param name="allrecord_cnt">总共记录</param>
        /// <param name="conn">连接</param>
        /// <returns>返回数据集合</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The variable must be definitely assigned because it is passed by ref to Run at the
            // end, which may overwrite it.
            o_allrecord_cnt = 0;
            // The direction is appended to the sort text: "SortID" with desc becomes "SortID
            // desc", and OrderDirection.none leaves it unchanged. An empty v_sort with a direction
            // yields just " desc" or " asc".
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

            StringBuilder sqlSelect = new StringBuilder();
            StringBuilder sqlWhere = new StringBuilder();

            string[] v_showkey = ParaDescription.ShowKeys;
            string[] v_wherekey = ParaDescription.WhereKeys;
            //拼select
            if (v_showkey.Length > 0)
            {
                // Unlike the unpaged overload, this builds only the column list, with no "select"
                // keyword or FROM clause, because Run receives the table name separately.
                for (int i = 0; i < v_showkey.Length; i++)
                {
                    CQueryShowPara para = ParaDescription.GetShowPara(v_showkey[i]);                   
                    sqlSelect.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                sqlSelect.Remove(sqlSelect.Length - 1, 1);
                
            }
            else
            {
                // With no display columns, the column list is just *.
                sqlSelect.Append("*");
            }
            //拼where
            if (v_wherekey.Length > 0)
            {
                // The where text is built without a leading "where" keyword; the joining and
                // trailing-"and" trimming are the same as in the unpaged overload.
                for (int i = 0; i < v_wherekey.Length; i++)
                {
                    CQueryWherePara para = ParaDescription.GetWherePara(v_wherekey[i]);
                    sqlWhere.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");                    
                }
                sqlWhere.Remove(sqlWhere.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (sqlWhere.Length > 0)
                {
                    sqlWhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // The raw condition is used bare, with no "where" prefix, to match the
                    // keyword-free where text handed to Run.
                    sqlWhere.Append(OtherWhere);
                }
            }

            DataTable data = CSqlServerDataQueryAcess.Instance().Run("Dict_Currency", sqlWhere.ToString(), sqlSelect.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            // Returns the page fetched by Run for the given page size and index.
            return data;
        }

        #endregion

    }
}
