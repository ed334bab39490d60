/**** 
 * 本代码由代码生成器产生,请勿修改,可以再生成覆盖 
 * Create date 2015/1/12 15:22:29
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
    ///  CQueryPara_150112 数据表结构描述类
    /// </summary>
    public class CQueryPara_150112 : CQueryParaBase
    {
        /// <summary>
        /// 编号关键字
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                // Every call returns a new CTableColumn, so two reads of ID give separate objects.
                // Name, type text and ordinal match the entry the constructor stores in _list
                // under "ID", and the ordinals 1 to 15 follow the order in which the constructor
                // adds columns to _arraylist.
                return new CTableColumn("ID","","Int",1);
            }
        }
        /// <summary>
        /// 客户关键字
        /// </summary>
        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID","","Int",2);
            }
        }
        /// <summary>
        /// CustName关键字
        /// </summary>
        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName","","VarChar",3);
            }
        }
        /// <summary>
        /// OpCode关键字
        /// </summary>
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode","","VarChar",4);
            }
        }
        /// <summary>
        /// OpName关键字
        /// </summary>
        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName","","VarChar",5);
            }
        }
        /// <summary>
        /// 联系时间关键字
        /// </summary>
        public static CTableColumn ContactTime
        {
            get
            {
                return new CTableColumn("ContactTime","","DateTime",6);
            }
        }
        /// <summary>
        /// 类型关键字
        /// </summary>
        public static CTableColumn ContactType
        {
            get
            {
                // ContactType is the only column here whose second constructor argument is not
                // empty. The constructor's _list entry carries the same "DictContactType" value,
                // so the two must be kept in step if either changes.
                return new CTableColumn("ContactType","DictContactType","Int",7);
            }
        }
        /// <summary>
        /// 内容关键字
        /// </summary>
        public static CTableColumn Content
        {
            get
            {
                return new CTableColumn("Content","","VarChar",8);
            }
        }
        /// <summary>
        /// 颜色关键字
        /// </summary>
        public static CTableColumn LineColor
        {
            get
            {
                return new CTableColumn("LineColor","","VarChar",9);
            }
        }
        /// <summary>
        /// 提醒状态关键字
        /// </summary>
        public static CTableColumn Reminded
        {
            get
            {
                return new CTableColumn("Reminded","","Char",10);
            }
        }
        /// <summary>
        /// 提醒时间关键字
        /// </summary>
        public static CTableColumn RemindTime
        {
            get
            {
                return new CTableColumn("RemindTime","","DateTime",11);
            }
        }
        /// <summary>
        /// 排序关键字
        /// </summary>
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID","","Int",12);
            }
        }
        /// <summary>
        /// 状态关键字
        /// </summary>
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status","","Char",13);
            }
        }
        /// <summary>
        /// 当前业务员关键字
        /// </summary>
        public static CTableColumn NowCustOpCode
        {
            get
            {
                return new CTableColumn("NowCustOpCode","","VarChar",14);
            }
        }
        /// <summary>
        /// 转移业务员关键字
        /// </summary>
        public static CTableColumn TransOpCode
        {
            get
            {
                return new CTableColumn("TransOpCode","","VarChar",15);
            }
        }
        /// <summary>
        /// The constructor is private, so objects come only from Instance(). It fills three
        /// parallel structures for the view: _arraylist holds the column names in declared order,
        /// _column_list maps each name to its display title, and _list maps each name to its
        /// CTableColumn.
        /// </summary>
        private CQueryPara_150112()
        {
            // The four Add overloads below store their filter and output parameters in this
            // collection.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The Query methods below write the view name as literal text rather than reading
            // _viewname, so renaming the view means changing every one of those places as well.
            _viewname = "vs_CustContactInfo";
            _arraylist.Add("ID");
            // Hashtable.Add throws ArgumentException on a repeated key, so each column name can be
            // added only once to _column_list and to _list.
            _column_list.Add("ID","ID");
            _list.Add("ID",new CTableColumn("ID","","Int",1));
            _arraylist.Add("CustID");
            _column_list.Add("CustID","客户编号");
            _list.Add("CustID",new CTableColumn("CustID","","Int",2));
            _arraylist.Add("CustName");
            _column_list.Add("CustName","客户名称");
            _list.Add("CustName",new CTableColumn("CustName","","VarChar",3));
            _arraylist.Add("OpCode");
            // OpCode and OpName share the same display title; only the keys of _column_list must
            // be unique, not its values.
            _column_list.Add("OpCode","操作员");
            _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",4));
            _arraylist.Add("OpName");
            _column_list.Add("OpName","操作员");
            _list.Add("OpName",new CTableColumn("OpName","","VarChar",5));
            _arraylist.Add("ContactTime");
            _column_list.Add("ContactTime","联系时间");
            _list.Add("ContactTime",new CTableColumn("ContactTime","","DateTime",6));
            _arraylist.Add("ContactType");
            _column_list.Add("ContactType","类型");
            _list.Add("ContactType",new CTableColumn("ContactType","DictContactType","Int",7));
            _arraylist.Add("Content");
            _column_list.Add("Content","内容");
            _list.Add("Content",new CTableColumn("Content","","VarChar",8));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor","颜色");
            _list.Add("LineColor",new CTableColumn("LineColor","","VarChar",9));
            _arraylist.Add("Reminded");
            _column_list.Add("Reminded","提醒状态");
            _list.Add("Reminded",new CTableColumn("Reminded","","Char",10));
            _arraylist.Add("RemindTime");
            _column_list.Add("RemindTime","提醒时间");
            _list.Add("RemindTime",new CTableColumn("RemindTime","","DateTime",11));
            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序");
            _list.Add("SortID",new CTableColumn("SortID","","Int",12));
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status","","Char",13));
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode","当前业务员");
            _list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",14));
            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode","转移业务员");
            _list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",15));
        }
        /// <summary>
        /// 实例化一个SQL对象
        /// </summary>
        /// <returns></returns>
        public static CQueryPara_150112 Instance()
        {
            // Each call builds a fresh object through the private constructor, with newly created
            // _list, _column_list and _arraylist.
            return new CQueryPara_150112();
        }
        /// <summary>
        /// 添加查询条件参数
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            // Wraps column, value and operator in a CQueryWherePara and stores it as a filter. The
            // Query methods write each filter as "column operator value" and join the filters with
            // "and".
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
            // The integer is cast straight to OperationMark. C# accepts any int in such a cast,
            // even one that names no enum member, and the result reaches ConvertOperationMark when
            // the query text is built.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
        /// <summary>
        /// 添加返回参数表，包含列名以及该列的显示标题
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_showcolumname">列名显示标题</param>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            // Stores an output column with an alias. The Query methods write it as "column as
            // alias", so the alias must be usable as a SQL Server column alias without further
            // quoting.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        /// <summary>
        /// 添加返回参数表，包含列名
        /// </summary>
        /// <param name="v_columnname">列名</param>
        public override void Add(CTableColumn v_columnname)
        {
            // Stores an output column with no alias given here.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// 执行SQL查询语句 
        /// </summary>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            // The using block disposes the connection, built from the current environment's
            // connection string, once the inner Query returns or throws.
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
            // v_sql collects the select and from part and v_sql_where the where part. The two are
            // joined with the sort text only when the statement is run.
            StringBuilder v_sql = new StringBuilder();
            StringBuilder v_sql_where = new StringBuilder();
            string[] v_showname = ParaDescription.ShowKeys;
            string[] v_wherename = ParaDescription.WhereKeys;
            // When no output columns were added, every column of the view is returned through
            // select *.
            if (v_showname.Length > 0)
            {
                v_sql.Append("select ");
                for (int v_i = 0; v_i < v_showname.Length; v_i++)
                {
                    CQueryShowPara v_temppara = ParaDescription.GetShowPara(v_showname[v_i]);
                    // Each output column is written as "name as alias," so the list ends in a
                    // comma that the next step removes. For ID with alias A and CustName with
                    // alias B the result is "select ID as A,CustName as B".
                    v_sql.Append(v_temppara.ColumName.Name + " as " + v_temppara.ShowColumName + ",");
                }
                v_sql.Remove(v_sql.Length - 1,1);
                // with (nolock) is a SQL Server table hint that reads without taking shared locks,
                // so rows from uncommitted transactions can appear in the result.
                v_sql.Append(" from vs_CustContactInfo with (nolock) ");
            }
            else
            {
                v_sql.Append("select * from vs_CustContactInfo with (nolock) ");
            }
            if (v_wherename.Length > 0)
            {
                v_sql_where.Append(" where ");
                for (int v_i = 0; v_i < v_wherename.Length; v_i++)
                {
                    CQueryWherePara v_temppara = ParaDescription.GetWherePara(v_wherename[v_i]);
                    // ColumValue is written exactly as given, with no quoting, so text and date
                    // values must carry their own quote marks. Each condition ends in " and ".
                    v_sql_where.Append(v_temppara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_temppara.Operation) + " " + v_temppara.ColumValue + " and ");
                }
                // Removing the last four characters drops "and " and leaves one space. For CustID
                // with value 5 and an operator text op, " where CustID op 5 and " becomes " where
                // CustID op 5 ".
                v_sql_where.Remove(v_sql_where.Length - 4,4);
            }
            // Trim is called on OtherWhere, so it must not be null. A blank or all-space value
            // adds nothing to the where text.
            if (OtherWhere.Trim() != "")
            {
                // When the filters have already produced a where clause, the extra text is joined
                // with "and"; otherwise it starts the where clause itself.
                if (v_sql_where.Length > 0)
                {
                    v_sql_where.Append(" and " + OtherWhere);
                }
                else
                {
                    v_sql_where.Append(" where " + OtherWhere);
                }
            }
            // v_sort is appended after one space exactly as given, so it must contain the whole
            // order by clause or be empty. An empty value leaves only a trailing space.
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
            // The count starts at 0; the inner call overwrites it through its own out parameter.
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
            // The count starts at 0 and is passed by ref to Run, so its final value is whatever
            // Run leaves there.
            o_allrecord_cnt = 0;
            // none leaves v_sort unchanged, desc appends " desc", and any other direction appends
            // " asc". For example, "ContactTime" with desc becomes "ContactTime desc".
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
            // Unlike the unpaged overload, no select or from keywords are written here. v_sql
            // holds only the column list, or "*" when no output columns were added, and the view
            // name goes to Run separately.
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
                    // Filters are joined exactly as in the unpaged overload, but with no leading "
                    // where ".
                    v_sql_where.Append(v_temppara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_temppara.Operation) + " " + v_temppara.ColumValue + " and ");
                }
                // Dropping the last four characters turns "CustID op 5 and " into "CustID op 5 ".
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
                    // With no filters, the extra condition text is passed on alone, with no "
                    // where " before it, to match the bare where text built above.
                    v_sql_where.Append(OtherWhere);
                }
            }
            // Run receives the view name, where text, column list, sort text, page size and page
            // index as separate arguments, plus the connection and the count by reference. Here
            // v_sort is only column text with an optional direction; no order by keyword is added.
            DataTable v_res = CSqlServerDataQueryAcess.Instance().Run("vs_CustContactInfo",v_sql_where.ToString(),v_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return v_res;
        }
    }
}
