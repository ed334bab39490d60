/*
 * Describes the vs_Property_Tables source to the shared query framework and builds SQL Server
 * queries from the parameters collected on an instance. Callers get column descriptors from the
 * static properties, register display columns or where-conditions through the Add overloads, then
 * call a Query overload. The non-paged path assembles one complete select statement with a nolock
 * hint and runs it on a connection. The paged path leaves out the keywords and hands the source
 * name, column list, condition text and sort to the data-access Run call, which also fills in a
 * total row count. Both paths read parameters through ParaDescription and append any OtherWhere
 * text after the conditions they build.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;


namespace PelteVio.Public
{
    /// <summary>
    /// Query descriptor for vs_Property_Tables. Because its constructor is private, Instance() is
    /// the only way in from outside the class.
    /// </summary>
    public class CQueryPara_250145 : CQueryParaBase
    {
        /// <summary>
        /// 模块号
        /// </summary>
        public static CTableColumn ModuleID
        {
            get
            {
                // A fresh CTableColumn is built on each read. Its arguments match the ModuleID
                // entry that the constructor adds to _list, and in this class the numbers start at
                // 2.
                return new CTableColumn("ModuleID", "",
                    "Int",
                    2);
            }
        }
        /// <summary>
        /// 自定义表名称
        /// </summary>
        public static CTableColumn TableName
        {
            get
            {
                return new CTableColumn("TableName", "",
                    "VarChar",
                    3);
            }
        }
        /// <summary>
        /// 表描述
        /// </summary>
        public static CTableColumn TableDesc
        {
            get
            {
                return new CTableColumn("TableDesc", "",
                    "VarChar",
                    4);
            }
        }
        /// <summary>
        /// 版本号
        /// </summary>
        public static CTableColumn EditNum
        {
            get
            {
                return new CTableColumn("EditNum", "",
                    "Int",
                    5);
            }
        }
        /// <summary>
        /// 是否隐藏
        /// </summary>
        public static CTableColumn IsHide
        {
            get
            {
                return new CTableColumn("IsHide", "",
                    "Char",
                    6);
            }
        }
        /// <summary>
        /// 是否纯自定义
        /// </summary>
        public static CTableColumn IsPureTable
        {
            get
            {
                return new CTableColumn("IsPureTable", "",
                    "Char",
                    7);
            }
        }
        /// <summary>
        /// 是否跟单表
        /// </summary>
        public static CTableColumn IsDocument
        {
            get
            {
                return new CTableColumn("IsDocument", "",
                    "Char",
                    7);
            }
        }
        /// <summary>
        /// 跟单项目字典
        /// </summary>
        public static CTableColumn DocItemDict
        {
            get
            {
                return new CTableColumn("DocItemDict", "",
                    "VarChar",
                    8);
            }
        }
        /// <summary>
        /// 是否跟子表
        /// </summary>
        public static CTableColumn IsDetail
        {
            get
            {
                return new CTableColumn("IsDetail", "",
                    "Char",
                    9);
            }
        }
        /// <summary>
        /// Fills the per-instance collections with the nine columns of vs_Property_Tables. Each
        /// column is added under the same key to the ordered ArrayList, the description Hashtable
        /// and the descriptor Hashtable, so the three stay in step.
        /// </summary>
        private CQueryPara_250145()
        {
            // The parameter collection that every Add overload writes into.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // The Query methods repeat this source name as literal text instead of reading
            // _viewname, so both must change together.
            _viewname = "vs_Property_Tables";


            // Column order in _arraylist follows these Add calls, from ModuleID to IsDetail.
            // Hashtable gives no ordering of its own.
            _arraylist.Add("ModuleID"); 
            // _column_list maps the column name to the description text written here.
            _column_list.Add("ModuleID","模块号");
            // A second Add with the same key would throw, so each column appears once per
            // collection.
            _list.Add("ModuleID",
                new CTableColumn("ModuleID", "",
                "Int",
                2)
                );


            _arraylist.Add("TableName"); 
            _column_list.Add("TableName","自定义表名称");
            _list.Add("TableName",
                new CTableColumn("TableName", "",
                "VarChar",
                3)
                );


            _arraylist.Add("TableDesc"); 
            _column_list.Add("TableDesc","表描述");
            _list.Add("TableDesc",
                new CTableColumn("TableDesc", "",
                "VarChar",
                4)
                );


            _arraylist.Add("EditNum"); 
            _column_list.Add("EditNum","版本号");
            _list.Add("EditNum",
                new CTableColumn("EditNum", "",
                "Int",
                5)
                );


            _arraylist.Add("IsHide"); 
            _column_list.Add("IsHide","是否隐藏");
            _list.Add("IsHide",
                new CTableColumn("IsHide", "",
                "Char",
                6)
                );


            _arraylist.Add("IsPureTable"); 
            _column_list.Add("IsPureTable","是否纯自定义");
            _list.Add("IsPureTable",
                new CTableColumn("IsPureTable", "",
                "Char",
                7)
                );


            _arraylist.Add("IsDocument"); 
            _column_list.Add("IsDocument","是否跟单表");
            _list.Add("IsDocument",
                new CTableColumn("IsDocument", "",
                "Char",
                7)
                );


            _arraylist.Add("DocItemDict"); 
            _column_list.Add("DocItemDict","跟单项目字典");
            _list.Add("DocItemDict",
                new CTableColumn("DocItemDict", "",
                "VarChar",
                8)
                );


            _arraylist.Add("IsDetail"); 
            _column_list.Add("IsDetail","是否跟子表");
            _list.Add("IsDetail",
                new CTableColumn("IsDetail", "",
                "Char",
                9)
                );
        }
        public static CQueryPara_250145 Instance()
        {
            // Every call constructs a new instance, and nothing is cached between calls.
            return new CQueryPara_250145();
        }
        /// <summary>
        /// Adds a query condition
        /// </summary>
        /// <param name="v_columnname">Column to filter on</param>
        /// <param name="v_columnvalue">Condition value</param>
        /// <param name="v_operation">Operator</param>
        public override  void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Records a where-condition. The value string goes into the SQL text unchanged, so a
            // character value needs its quotes supplied by the caller.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Adds a query condition
        /// </summary>
        /// <param name="v_columnname">Column to filter on</param>
        /// <param name="v_columnvalue">Condition value</param>
        /// <param name="v_operation">Operator</param>
        public override  void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast directly to OperationMark, so callers must pass a number that
            // matches an OperationMark value. Otherwise this behaves like the overload above.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Adds a display column
        /// </summary>
        /// <param name="v_columnname">Column to show</param>
        /// <param name="v_showcolumname">Display name of the column</param>
        public override  void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Records a display column whose alias comes from v_showcolumname.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Adds a display column
        /// </summary>
        /// <param name="v_columnname">Column to show</param>
        public override  void Add(CTableColumn v_columnname)
        {
            // Records a display column from the descriptor alone.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Query
        /// </summary>
        /// <param name="v_sort">Sort clause</param>
        /// <returns>Result table</returns>
        public override DataTable Query(string v_sort)
        {
            // A connection is created from the environment's current connection string for this
            // one call and disposed when the inner Query returns. The returned DataTable keeps its
            // rows after that.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// Query
        /// </summary>
        /// <param name="v_sort">Sort clause</param>
        /// <param name="v_connection">Connection to run the query on</param>
        /// <returns></returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {

            // The select part and the where part are built separately and concatenated with the
            // sort only when the statement is run.
            StringBuilder sb_sql = new StringBuilder();
            StringBuilder sb_where = new StringBuilder();

            // Both key arrays come from ParaDescription, which reflects what was added through the
            // Add overloads.
            string[] keys_column = ParaDescription.ShowKeys;
            string[] keys_where = ParaDescription.WhereKeys;

            // An empty display list leads to select * in the else branch.
            if (keys_column.Length > 0)
            {
                sb_sql.Append("select ");
                for (int i = 0; i < keys_column.Length; i++)
                {
                    CQueryShowPara para = ParaDescription.GetShowPara(keys_column[i]);
                    // Each display column appends "Name as Alias,". For example, TableName shown
                    // as Name and TableDesc shown as Descr produce "select TableName as
                    // Name,TableDesc as Descr,".
                    sb_sql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                // Removes the single trailing comma, leaving "select TableName as Name,TableDesc
                // as Descr".
                sb_sql.Remove((sb_sql.Length - 1), 1);
                // The nolock table hint lets SQL Server read without shared locks, so uncommitted
                // rows may be returned.
                sb_sql.Append(" from vs_Property_Tables with (nolock) ");
            }
            else
            {
                sb_sql.Append("select * from vs_Property_Tables with (nolock) ");
            }

            // The where clause is opened only when at least one condition exists, so an instance
            // with no conditions queries the whole source.
            if (keys_where.Length > 0)
            {
                sb_where.Append(" where ");
                for (int i = 0; i < keys_where.Length; i++)
                {
                    CQueryWherePara para = ParaDescription.GetWherePara(keys_where[i]);
                    // Appends column, operator text, raw value and " and ". If the operator
                    // converts to =, ModuleID with value 12 gives "ModuleID = 12 and ".
                    sb_where.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");

                }
                // Drops the final "and " (four characters), so " where ModuleID = 12 and EditNum =
                // 4 and " ends as " where ModuleID = 12 and EditNum = 4 ".
                sb_where.Remove((sb_where.Length - 4), 4);
            }
            // Extra condition text in OtherWhere is added after the built conditions. Text made
            // only of spaces counts as empty.
            if (OtherWhere.Trim() != "")
            {
                if (sb_where.Length > 0)
                {
                    // An existing where clause means the extra text is joined with "and".
                    sb_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // Without earlier conditions, the extra text opens the where clause on its
                    // own.
                    sb_where.Append(" where " + OtherWhere);
                }
            }
            // v_sort is appended after one space with no keyword added, so it must be a complete
            // trailing clause or empty.
            DataTable dt_temp = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sb_sql.ToString() + sb_where.ToString() + " " + v_sort, v_connection);
            return dt_temp;
        }
        /// <summary>
        /// Query
        /// </summary>
        /// <param name="v_pagesize">Records per page</param>
        /// <param name="v_pageindex">Page to read</param>
        /// <param name="v_sort">Sort column</param>
        /// <param name="v_orderdirection">Sort direction</param>
        /// <param name="o_allrecord_cnt">Total number of matching records</param>
        /// <returns>Result table</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Opens the same kind of per-call connection as the non-paged wrapper and disposes it
            // after the inner paged Query returns.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query( v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
            }
        }
        /// <summary>
        /// Query
        /// </summary>
        /// <param name="v_pagesize">Records per page</param>
        /// <param name="v_pageindex">Page to read</param>
        /// <param name="v_sort">Sort column</param>
        /// <param name="v_orderdirection">Sort direction</param>
        /// <param name="o_allrecord_cnt">Total number of matching records</param>
        /// <param name="v_connection">Connection to run the query on</param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // o_allrecord_cnt is given a value here because C# does not allow an unassigned out
            // parameter to be passed by ref to Run.
            o_allrecord_cnt = 0;
            // The direction is folded into v_sort before it reaches Run. none adds nothing, desc
            // adds " desc", and any other value adds " asc", so "TableName" with asc becomes
            // "TableName asc".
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

            StringBuilder sb_sql = new StringBuilder();
            StringBuilder sb_where = new StringBuilder();

            string[] keys_column = ParaDescription.ShowKeys;
            string[] keys_where = ParaDescription.WhereKeys;

            // The column list here has no select keyword, because Run receives it as a separate
            // argument.
            if (keys_column.Length > 0)
            {
                for (int i = 0; i < keys_column.Length; i++)
                {
                    CQueryShowPara para = ParaDescription.GetShowPara(keys_column[i]);
                    // Builds the same "Name as Alias," sequence as the non-paged path.
                    sb_sql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                // Trims the last comma so the list ends on an alias.
                sb_sql.Remove((sb_sql.Length - 1), 1);
            }
            else
            {
                // "*" is sent as the column list when no display column was added.
                sb_sql.Append("*");
            }

            // Conditions are joined without a leading where, because Run is given the bare
            // condition text.
            if (keys_where.Length > 0)
            {
                for (int i = 0; i < keys_where.Length; i++)
                {
                    CQueryWherePara para = ParaDescription.GetWherePara(keys_where[i]);
                    sb_where.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                // Removes the trailing "and ", so "ModuleID = 12 and EditNum = 4 and " becomes
                // "ModuleID = 12 and EditNum = 4 ".
                sb_where.Remove((sb_where.Length - 4), 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (sb_where.Length > 0)
                {
                    sb_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere alone is the condition text, with no
                    // keyword in front.
                    sb_where.Append(OtherWhere);
                }
            }
            // Run receives the source name, condition text, column list, sort, page size, page
            // index and connection. It may replace o_allrecord_cnt through ref, and the caller
            // gets that value.
            return  DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_Property_Tables", sb_where.ToString(), sb_sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }
    }
}
