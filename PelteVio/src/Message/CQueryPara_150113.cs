/**** 
 * 本代码由代码生成器产生,请勿修改,可以再生成覆盖 
 * Create date 2015/1/13 10:08:27
 ***/
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using System.Web.SessionState;
namespace PelteVio.Message
{
    /// <summary>
    ///  CQueryPara_150113 数据表结构描述类
    /// </summary>
    public class CQueryPara_150113 : CQueryParaBase
    {
        /// <summary>
        /// 自增ID关键字
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                // Every read builds a new CTableColumn whose name, type text and ordinal equal the
                // constructor's _list entry for ID. The ordinals 1 to 13 follow the order in which
                // columns are added to _arraylist.
                return new CTableColumn("ID","","Int",1);
            }
        }
        /// <summary>
        /// 本机IP关键字
        /// </summary>
        public static CTableColumn LocalIP
        {
            get
            {
                return new CTableColumn("LocalIP","","VarChar",2);
            }
        }
        /// <summary>
        /// 远程IP关键字
        /// </summary>
        public static CTableColumn RemoteIP
        {
            get
            {
                return new CTableColumn("RemoteIP","","VarChar",3);
            }
        }
        /// <summary>
        /// 本机计算机名关键字
        /// </summary>
        public static CTableColumn ComputerName
        {
            get
            {
                return new CTableColumn("ComputerName","","VarChar",4);
            }
        }
        /// <summary>
        /// 方向关键字
        /// </summary>
        public static CTableColumn Direction
        {
            get
            {
                return new CTableColumn("Direction","","Int",5);
            }
        }
        /// <summary>
        /// 协议关键字
        /// </summary>
        public static CTableColumn Protocal
        {
            get
            {
                return new CTableColumn("Protocal","","Int",6);
            }
        }
        /// <summary>
        /// 进程名称关键字
        /// </summary>
        public static CTableColumn ProcessName
        {
            get
            {
                return new CTableColumn("ProcessName","","VarChar",7);
            }
        }
        /// <summary>
        /// 本地账户 关键字
        /// </summary>
        public static CTableColumn SelfAccount
        {
            get
            {
                return new CTableColumn("SelfAccount","","VarChar",8);
            }
        }
        /// <summary>
        /// 本地帐户名称关键字
        /// </summary>
        public static CTableColumn SelfAccoName
        {
            get
            {
                return new CTableColumn("SelfAccoName","","VarChar",9);
            }
        }
        /// <summary>
        /// 远程帐户关键字
        /// </summary>
        public static CTableColumn CustAccount
        {
            get
            {
                return new CTableColumn("CustAccount","","VarChar",10);
            }
        }
        /// <summary>
        /// 远程账户名称关键字
        /// </summary>
        public static CTableColumn CustAccoName
        {
            get
            {
                return new CTableColumn("CustAccoName","","VarChar",11);
            }
        }
        /// <summary>
        /// 内容关键字
        /// </summary>
        public static CTableColumn Content
        {
            get
            {
                // Content is the only column in this class typed NText, both here and in the
                // constructor's _list entry.
                return new CTableColumn("Content","","NText",12);
            }
        }
        /// <summary>
        /// 发生时间关键字
        /// </summary>
        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime","","DateTime",13);
            }
        }
        /// <summary>
        /// The constructor can be reached only through Instance(). It fills _arraylist with the
        /// column names in declared order, _column_list with name-to-title pairs, and _list with
        /// name-to-CTableColumn pairs.
        /// </summary>
        private CQueryPara_150113()
        {
            // Parameters added by the Add overloads are kept in this collection.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The Query methods spell the view name out as literal text instead of reading
            // _viewname, so a renamed view must be changed in those places too.
            _viewname = "v_MessGetRecordWeb";
            _arraylist.Add("ID");
            // Hashtable.Add throws ArgumentException on a duplicate key, so each column name
            // appears at most once in _column_list and in _list.
            _column_list.Add("ID","自增ID");
            _list.Add("ID",new CTableColumn("ID","","Int",1));
            _arraylist.Add("LocalIP");
            _column_list.Add("LocalIP","本机IP");
            _list.Add("LocalIP",new CTableColumn("LocalIP","","VarChar",2));
            _arraylist.Add("RemoteIP");
            _column_list.Add("RemoteIP","远程IP");
            _list.Add("RemoteIP",new CTableColumn("RemoteIP","","VarChar",3));
            _arraylist.Add("ComputerName");
            _column_list.Add("ComputerName","本机计算机名");
            _list.Add("ComputerName",new CTableColumn("ComputerName","","VarChar",4));
            _arraylist.Add("Direction");
            _column_list.Add("Direction","方向");
            _list.Add("Direction",new CTableColumn("Direction","","Int",5));
            _arraylist.Add("Protocal");
            _column_list.Add("Protocal","协议");
            _list.Add("Protocal",new CTableColumn("Protocal","","Int",6));
            _arraylist.Add("ProcessName");
            _column_list.Add("ProcessName","进程名称");
            _list.Add("ProcessName",new CTableColumn("ProcessName","","VarChar",7));
            _arraylist.Add("SelfAccount");
            // This display title ends in a space, which stays part of the stored value.
            _column_list.Add("SelfAccount","本地账户 ");
            _list.Add("SelfAccount",new CTableColumn("SelfAccount","","VarChar",8));
            _arraylist.Add("SelfAccoName");
            _column_list.Add("SelfAccoName","本地帐户名称");
            _list.Add("SelfAccoName",new CTableColumn("SelfAccoName","","VarChar",9));
            _arraylist.Add("CustAccount");
            _column_list.Add("CustAccount","远程帐户");
            _list.Add("CustAccount",new CTableColumn("CustAccount","","VarChar",10));
            _arraylist.Add("CustAccoName");
            _column_list.Add("CustAccoName","远程账户名称");
            _list.Add("CustAccoName",new CTableColumn("CustAccoName","","VarChar",11));
            _arraylist.Add("Content");
            _column_list.Add("Content","内容");
            _list.Add("Content",new CTableColumn("Content","","NText",12));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime","发生时间");
            _list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",13));
        }
        /// <summary>
        /// 实例化一个SQL对象
        /// </summary>
        /// <returns></returns>
        public static CQueryPara_150113 Instance()
        {
            // Every call gives a new object with newly created _list, _column_list and _arraylist.
            return new CQueryPara_150113();
        }
        /// <summary>
        /// 添加查询条件参数
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            // Stores a filter as a CQueryWherePara. Each filter is later written as "column
            // operator value", and the filters are joined with "and".
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        /// <summary>
        /// 添加where（条件）参数
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_columnvalue">条件值</param>
        /// <param name="v_operation">操作方式</param>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            // The int is cast directly to OperationMark. C# allows any integer in this cast,
            // including values that match no enum member, and ConvertOperationMark receives it
            // when the query text is built.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
        /// <summary>
        /// 添加返回参数表，包含列名以及该列的显示标题
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_showcolumname">列名显示标题</param>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            // Stores an output column with its alias. It is written as "column as alias", so the
            // alias must be valid there as a SQL Server column alias.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        /// <summary>
        /// 添加返回参数表，包含列名
        /// </summary>
        /// <param name="v_columnname">列名</param>
        public override void Add(CTableColumn v_columnname)
        {
            // Stores an output column with no alias supplied here.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// 执行SQL查询语句 
        /// </summary>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            // The connection comes from the current environment's connection string, and the using
            // block disposes it once the inner Query returns or throws.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,v_connection);
            }
        }
        /// <summary>
        /// 执行SQL查询语句 
        /// </summary>
        /// <param name="v_sort"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            // The select and from text and the where text are built separately and concatenated
            // with the sort text only when the statement is run.
            StringBuilder v_sql = new StringBuilder();
            StringBuilder v_sql_where = new StringBuilder();
            string[] v_showname = ParaDescription.ShowKeys;
            string[] v_wherename = ParaDescription.WhereKeys;
            // With no output columns, the statement falls back to select * over the view.
            if (v_showname.Length > 0)
            {
                v_sql.Append("select ");
                for (int v_i = 0; v_i < v_showname.Length; v_i++)
                {
                    CQueryShowPara v_temppara = ParaDescription.GetShowPara(v_showname[v_i]);
                    // Each column is written as "name as alias," and the last comma is removed
                    // afterwards. For LocalIP with alias L and CreateTime with alias T this gives
                    // "select LocalIP as L,CreateTime as T".
                    v_sql.Append(v_temppara.ColumName.Name + " as " + v_temppara.ShowColumName + ",");
                }
                v_sql.Remove(v_sql.Length - 1,1);
                // The SQL Server nolock hint reads without taking shared locks, so uncommitted
                // rows may be returned.
                v_sql.Append(" from v_MessGetRecordWeb with (nolock) ");
            }
            else
            {
                v_sql.Append("select * from v_MessGetRecordWeb with (nolock) ");
            }
            if (v_wherename.Length > 0)
            {
                v_sql_where.Append(" where ");
                for (int v_i = 0; v_i < v_wherename.Length; v_i++)
                {
                    CQueryWherePara v_temppara = ParaDescription.GetWherePara(v_wherename[v_i]);
                    // The value goes into the text unquoted and unchanged, so string and date
                    // values must already include their quote marks. Each condition is followed by
                    // " and ".
                    v_sql_where.Append(v_temppara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_temppara.Operation) + " " + v_temppara.ColumValue + " and ");
                }
                // Cutting four characters removes "and " and keeps one space. For Direction with
                // value 1 and an operator text op, " where Direction op 1 and " becomes " where
                // Direction op 1 ".
                v_sql_where.Remove(v_sql_where.Length - 4,4);
            }
            // OtherWhere must not be null because Trim is called on it. A value that trims to
            // empty adds nothing.
            if (OtherWhere.Trim() != "")
            {
                // The extra condition is joined with "and" when filters already started a where
                // clause, and otherwise opens the where clause itself.
                if (v_sql_where.Length > 0)
                {
                    v_sql_where.Append(" and " + OtherWhere);
                }
                else
                {
                    v_sql_where.Append(" where " + OtherWhere);
                }
            }
            // The sort text follows a single space as given, so it must contain the full order by
            // clause or be empty.
            DataTable v_res = CSqlServerDataQueryAcess.Instance().Run(v_sql.ToString() + v_sql_where.ToString() + " " + v_sort,v_connection);
            return v_res;
        }
        /// <summary>
        /// 执行查询语句
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            // The count starts at 0 and is overwritten by the inner call's out parameter.
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
            }
        }
        /// <summary>
        /// 分页执行查询语句
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
            // The count starts at 0 and is handed to Run by ref, which determines its final value.
            o_allrecord_cnt = 0;
            // The direction none keeps v_sort as it is, desc adds " desc", and every other value
            // adds " asc". For example, "CreateTime" with asc becomes "CreateTime asc".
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
            StringBuilder v_sql = new StringBuilder();
            StringBuilder v_sql_where = new StringBuilder();
            string[] v_showname = ParaDescription.ShowKeys;
            string[] v_wherename = ParaDescription.WhereKeys;
            // Only the column list is built here, or "*" when no output columns exist. The select
            // keyword, the from clause and the view name are not written, because Run receives the
            // view name on its own.
            if (v_showname.Length > 0)
            {
                for (int v_i = 0; v_i < v_showname.Length; v_i++)
                {
                    CQueryShowPara v_temppara = ParaDescription.GetShowPara(v_showname[v_i]);
                    v_sql.Append(v_temppara.ColumName.Name + " as " + v_temppara.ShowColumName + ",");
                }
                v_sql.Remove(v_sql.Length - 1,1);
            }
            else
            {
                v_sql.Append("*");
            }
            if (v_wherename.Length > 0)
            {
                for (int v_i = 0; v_i < v_wherename.Length; v_i++)
                {
                    CQueryWherePara v_temppara = ParaDescription.GetWherePara(v_wherename[v_i]);
                    // Conditions are joined as in the unpaged overload, but without the leading "
                    // where ".
                    v_sql_where.Append(v_temppara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_temppara.Operation) + " " + v_temppara.ColumValue + " and ");
                }
                // Removing four characters turns "Direction op 1 and " into "Direction op 1 ".
                v_sql_where.Remove(v_sql_where.Length - 4,4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (v_sql_where.Length > 0)
                {
                    v_sql_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // When there are no filters, the extra condition is passed alone with no "
                    // where " keyword, in line with the bare where text above.
                    v_sql_where.Append(OtherWhere);
                }
            }
            // Run gets the view name, where text, column list, sort text, page size, page index
            // and connection as separate arguments, and the count by reference. v_sort here holds
            // only column text and an optional direction, with no order by keyword.
            DataTable v_res = CSqlServerDataQueryAcess.Instance().Run("v_MessGetRecordWeb",v_sql_where.ToString(),v_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return v_res;
        }
    }
}
