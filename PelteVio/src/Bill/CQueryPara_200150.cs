/*
 * Builds and runs read queries against the view vs_BillSettle_Memo_Factory, whose three columns
 * are SupplyerInfo, ID and Memo. The private constructor registers those columns in parallel
 * collections, and Instance returns a freshly built object on each call. Display columns and where
 * conditions queued through the Add overloads are read back by key through ParaDescription when a
 * Query overload builds its SQL text. The overloads without a connection argument create a
 * SqlConnection from the current environment's connection string, delegate to the overload that
 * takes one, and close it in a finally block.
 */
namespace PelteVio.Bill
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using System.Collections;

    using EvlaRa.DataLib;
    using DataComponent.SqlServer;
    using EvlaRa.WebAppPlat;

    /// <summary>
    /// 服务器D层
    /// </summary>

    public class CQueryPara_200150 : CQueryParaBase
    {
        ///<summary>工厂信息</summary>
        public static CTableColumn SupplyerInfo
        {
            // Each static property builds a new CTableColumn on every access, with the same
            // arguments the constructor stores in _list under the same key, so the two must be
            // kept in step.
            get
                {
                return new CTableColumn("SupplyerInfo", "", "VarChar", 1);
                }
        }

        ///<summary>主表ID</summary>
        public static CTableColumn ID
        {
            get
                {
                return new CTableColumn("ID", "", "Int", 2);
                }
        }

        ///<summary>备注</summary>
        public static CTableColumn Memo
        {
            get
                {
                return new CTableColumn("Memo", "", "VarChar", 3);
                }
        }

        /// <summary>
        /// Each column name is appended to _arraylist, mapped to its Chinese caption in
        /// _column_list, and mapped to its CTableColumn in _list. Hashtable.Add throws on a
        /// repeated key, so a name can be registered only once.
        /// </summary>
        private CQueryPara_200150()
        {
            _propertycollection = CQueryParaCollection.Instance();

            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // The Query methods write the view name as their own string literals instead of
            // reading _viewname, so a rename must touch every one of them.
            _viewname = "vs_BillSettle_Memo_Factory";



            _arraylist.Add("SupplyerInfo");
            _column_list.Add("SupplyerInfo", "工厂信息");
            _list.Add("SupplyerInfo", new CTableColumn("SupplyerInfo", "", "VarChar", 1));



            _arraylist.Add("ID");
            _column_list.Add("ID", "主表ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 2));



            _arraylist.Add("Memo");
            _column_list.Add("Memo", "备注");
            _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 3));

        }

        /// <summary>
        /// The constructor is private, so this is the only way to obtain an object, and each call
        /// returns a new one.
        /// </summary>
        public static CQueryPara_200150 Instance()
        {
            return new CQueryPara_200150();
        }

        /// <summary>
        /// 增加查询条件
        /// </summary>
        /// <param name="v_columnname">查询条件列名</param>
        /// <param name="v_columnvalue">查询条件值</param>
        /// <param name="v_operation">查询条件操作符</param>
        public override void Add(CTableColumn v_columnname, String v_columnvalue, OperationMark v_operation)
        {
            // The value string reaches the SQL text unchanged, so any quoting, such as 'abc' for
            // the VarChar columns, is the caller's job.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 增加查询条件
        /// </summary>
        /// <param name="v_columnname">查询条件列名</param>
        /// <param name="v_columnvalue">查询条件值</param>
        /// <param name="v_operation">查询条件操作符</param>
        public override void Add(CTableColumn v_columnname, String v_columnvalue, int v_operation)
        {
            // Any int is cast to OperationMark, even one outside the members the enum defines.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// 增加希望显示列，但不作为条件
        /// </summary>
        /// <param name="v_columnname">查询条件列名</param>
        /// <param name="v_showcolumname">显示列名</param>
        public override void Add(CTableColumn v_columnname, String v_showcolumname)
        {
            // Queues a display column that is emitted as "Name as alias".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 增加希望显示列，但不作为条件
        /// </summary>
        /// <param name="v_columnname">查询条件列名</param>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// 执行查询（除分页），连接当前默认连接池
        /// </summary>
        /// <param name="v_sort">排序ORDER BY语句，不含ORDER BY</param>
        /// <returns>检索记录集DataTable</returns>
        public override DataTable Query(String v_sort)
        {
            // The connection is created but not opened here. The finally block closes it if the
            // delegated call left it open, whether that call returned normally or threw.
            SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
            try
                {
                return Query(v_sort, v_connection);
                }
            finally
                {
                if (v_connection.State != ConnectionState.Closed)
                    {
                    v_connection.Close();
                    }
                }
        }

        /// <summary>
        /// 执行查询（除分页）
        /// </summary>
        /// <param name="v_sort">排序ORDER BY语句，不含ORDER BY</param>
        /// <param name="v_connection">连接</param>
        /// <returns>检索记录集DataTable</returns>
        public override DataTable Query(String v_sort, SqlConnection v_connection)
        {
            StringBuilder showcolumns = new StringBuilder();

            StringBuilder wherecolumns = new StringBuilder();

            String[] showkeys = ParaDescription.ShowKeys;
            String[] wherekeys = ParaDescription.WhereKeys;


            //显示列
            if (showkeys.Length > 0)
                {
                // The select list is built as "Name as alias," for each queued column, and the
                // final comma is removed afterwards. The showkeys.Length > 0 guard ensures there
                // is a comma to remove.
                showcolumns.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                    {
                    CQueryShowPara p = ParaDescription.GetShowPara(showkeys[i]);
                    showcolumns.Append(p.ColumName.Name + " as " + p.ShowColumName + ",");
                    }
                //去掉多余的“,”
                showcolumns.Remove(showcolumns.Length - 1, 1);

                showcolumns.Append(" from " + "vs_BillSettle_Memo_Factory" + " with (nolock) ");
                }
            else
                {
                // With no display columns queued, every column of the view is selected.
                showcolumns.Append("select * from " + "vs_BillSettle_Memo_Factory" + " with (nolock) ");
                }

            //where条件
            if (wherekeys.Length > 0)
                {
                // Each condition is written as "name operator value and ". The Remove call below
                // drops the last "and " but keeps the space before it. For example, one condition
                // on ID with value 5 and an operator converting to = ends as " where ID = 5 ".
                wherecolumns.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                    {
                    CQueryWherePara p = ParaDescription.GetWherePara(wherekeys[i]);
                    wherecolumns.Append(p.ColumName.Name + " " + ConvertClass.ConvertOperationMark(p.Operation) + " " + p.ColumValue + " and ");
                    }
                wherecolumns.Remove(wherecolumns.Length - 4, 4);
                }

            // OtherWhere must be non-null because Trim is called on it directly. Its text is
            // joined with " and " after structured conditions, or starts the clause with " where "
            // when there are none.
            if (OtherWhere.Trim() != "")
                {
                if (wherecolumns.Length > 0)
                    {
                    wherecolumns.Append(" and " + OtherWhere);
                    }
                else
                    {
                    wherecolumns.Append(" where " + OtherWhere);
                    }
                }

            // The sort text is appended verbatim after a single space, and the full statement runs
            // on the caller's connection.
            DataTable t = CSqlServerDataQueryAcess.Instance().Run(showcolumns.ToString() + wherecolumns.ToString() + " " + v_sort, v_connection);
            return t;
        }

        /// <summary>
        /// 执行分页查询，连接当前默认连接池
        /// </summary>
        /// <param name="v_pagesize">每页长度，注意用0进行判断，0表示不进行分页查询</param>
        /// <param name="v_pageindex">第几页，从0开始</param>
        /// <param name="v_sort">排序ORDER BY语句，不含ORDER BY</param>
        /// <param name="v_orderdirection">是指升序还是降序，asc升序，desc 降序</param>
        /// <returns>检索记录集DataTable</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The out value is assigned first because C# requires it on every path, and the
            // delegated call then overwrites it.
            SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
            try
                {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
                }
            finally
                {
                if (v_connection.State != ConnectionState.Closed)
                    {
                    v_connection.Close();
                    }
                }
        }

        /// <summary>
        /// 执行分页查询
        /// </summary>
        /// <param name="v_pagesize">每页长度，注意用0进行判断，0表示不进行分页查询</param>
        /// <param name="v_pageindex">第几页，从0开始</param>
        /// <param name="v_sort">排序ORDER BY语句，不含ORDER BY</param>
        /// <param name="v_orderdirection">是指升序还是降序，asc升序，desc 降序</param>
        /// <param name="v_connection">连接</param>
        /// <returns>检索记录集DataTable</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Adds " desc" or " asc" to v_sort unless the direction is none. For example, "ID"
            // with asc becomes "ID asc".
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

            StringBuilder showcolumns = new StringBuilder();

            StringBuilder wherecolumns = new StringBuilder();

            String[] showkeys = ParaDescription.ShowKeys;
            String[] wherekeys = ParaDescription.WhereKeys;

            //显示列
            if (showkeys.Length > 0)
                {
                // Only the bare column list and the condition text are built here, with no select,
                // from or where keywords, because Run receives the view name and these pieces as
                // separate arguments.
                for (int i = 0; i < showkeys.Length; i++)
                    {
                    CQueryShowPara p = ParaDescription.GetShowPara(showkeys[i]);
                    showcolumns.Append(p.ColumName.Name + " as " + p.ShowColumName + ",");
                    }
                //去掉多余的“,”
                showcolumns.Remove(showcolumns.Length - 1, 1);
                }
            else
                {
                // With no display columns queued, "*" is passed as the column list.
                showcolumns.Append("*");
                }

            //where条件
            if (wherekeys.Length > 0)
                {
                for (int i = 0; i < wherekeys.Length; i++)
                    {
                    CQueryWherePara p = ParaDescription.GetWherePara(wherekeys[i]);
                    wherecolumns.Append(p.ColumName.Name + " " + ConvertClass.ConvertOperationMark(p.Operation) + " " + p.ColumValue + " and ");
                    }
                wherecolumns.Remove(wherecolumns.Length - 4, 4);
                }

            if (OtherWhere.Trim() != "")
                {
                if (wherecolumns.Length > 0)
                    {
                    wherecolumns.Append(" and " + OtherWhere);
                    }
                else
                    {
                    // With no structured conditions, OtherWhere alone becomes the condition text,
                    // without a " where " prefix.
                    wherecolumns.Append(OtherWhere);
                    }
                }

            //分页查询
            DataTable t = CSqlServerDataQueryAcess.Instance().Run("vs_BillSettle_Memo_Factory", wherecolumns.ToString(), showcolumns.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            // The paged Run call above filled o_allrecord_cnt through its ref argument alongside
            // the returned page. Per the parameter notes, a page size of 0 turns paging off and
            // the page index starts at 0.
            return t;
        }
    }
}
