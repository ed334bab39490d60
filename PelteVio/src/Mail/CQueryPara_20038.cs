/*
 * Builds and runs SQL Server queries against Email_Log from column choices and filter conditions
 * gathered on one object. The Add overloads wrap a column either as an output column
 * (CQueryShowPara) or as a condition (CQueryWherePara) and store it in _propertycollection. The
 * Query overloads read the show keys and where keys from ParaDescription and the extra text in
 * OtherWhere. The non-paged Query concatenates a complete select statement and runs it. The paged
 * Query builds only a column list and where text and hands them, with the table name and paging
 * values, to the paged Run. The overloads without a connection argument create their own
 * SqlConnection from the current environment's connection string and dispose it afterwards.
 */
namespace PelteVio.Mail
{
    #region Imports

    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    #endregion

    /// <summary>
    /// Each static column property returns a new CTableColumn with the same name, type text and
    /// number as the matching entry the constructor puts into _list, so callers can pass these
    /// straight to Add.
    /// </summary>
    public class CQueryPara_20038 : CQueryParaBase
    {
        /// <summary>
        /// Each read builds a new CTableColumn, so two reads of this property never return the same
        /// instance.
        /// </summary>
        public static CTableColumn MailID
        {
            get
            {
                return new CTableColumn("MailID", "", "Int", 1);
            }
        }

        public static CTableColumn LogType
        {
            get
            {
                return new CTableColumn("LogType", "", "Int", 2);
            }
        }

        public static CTableColumn FromGroupID
        {
            get
            {
                return new CTableColumn("FromGroupID", "", "Int", 3);
            }
        }

        public static CTableColumn DesMailID
        {
            get
            {
                // The numbers in this table skip 4 and go from FromGroupID's 3 to 5 here. The
                // constructor uses the same 5, so the two places must stay in step.
                return new CTableColumn("DesMailID", "", "Int", 5);
            }
        }

        public static CTableColumn DesGroupID
        {
            get
            {
                return new CTableColumn("DesGroupID", "", "Int", 6);
            }
        }

        public static CTableColumn DesOpCode
        {
            get
            {
                return new CTableColumn("DesOpCode", "", "VarChar", 7);
            }
        }

        public static CTableColumn LogDate
        {
            get
            {
                return new CTableColumn("LogDate", "", "DateTime", 8);
            }
        }

        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", 9);
            }
        }


        #region 基于表生成查询构造

        /// <summary>
        /// The constructor is private, so objects come only from Instance. It fills three
        /// collections keyed by column name: _arraylist holds the names in declaration order,
        /// _column_list maps each name to its display caption, and _list maps each name to a
        /// CTableColumn. Hashtable.Add throws ArgumentException on a repeated key, so registering a
        /// column name twice fails here.
        /// </summary>
        private CQueryPara_20038()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // The Query methods below write Email_Log into their SQL themselves instead of reading
            // _viewname, so renaming the table means changing both places.
            _viewname = "Email_Log";

            _arraylist.Add("MailID");
            _column_list.Add("MailID", "邮件ID");
            _list.Add("MailID", new CTableColumn("MailID", "", "Int", 1));

            _arraylist.Add("LogType");
            _column_list.Add("LogType", "操作类型");
            _list.Add("LogType", new CTableColumn("LogType", "", "Int", 2));

            _arraylist.Add("FromGroupID");
            _column_list.Add("FromGroupID", "原GroupID");
            _list.Add("FromGroupID", new CTableColumn("FromGroupID", "", "Int", 3));

            _arraylist.Add("DesMailID");
            _column_list.Add("DesMailID", "目标邮件ID");
            _list.Add("DesMailID", new CTableColumn("DesMailID", "", "Int", 5));

            _arraylist.Add("DesGroupID");
            _column_list.Add("DesGroupID", "目标Groupid");
            _list.Add("DesGroupID", new CTableColumn("DesGroupID", "", "Int", 6));

            _arraylist.Add("DesOpCode");
            _column_list.Add("DesOpCode", "目标操作员");
            _list.Add("DesOpCode", new CTableColumn("DesOpCode", "", "VarChar", 7));

            _arraylist.Add("LogDate");
            _column_list.Add("LogDate", "操作日期");
            _list.Add("LogDate", new CTableColumn("LogDate", "", "DateTime", 8));

            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 9));

        }

        /// <summary>
        /// Returns a new object on every call, each with its own _list, _column_list and
        /// _arraylist.
        /// </summary>
        public static CQueryPara_20038 Instance()
        {
            return new CQueryPara_20038();
        }

        #endregion


        #region 添加对象

        /// <summary>
        /// Stores a condition made of a column, its comparison value and its operator.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the OperationMark overload, but the operator comes in as an int. The cast does
        /// no checking, so an int with no named OperationMark value is passed on unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Stores an output column together with the caption it is to be selected as.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        #endregion

        #region 数据查询
        /// <summary>
        /// 数据无页码查询
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回DataTable</returns>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, _connection);
            }
        }

        /// <summary>
        /// Builds "select ... from Email_Log with (nolock) [where ...] " followed by the sort text
        /// as one string and runs it on the given connection. The sort is appended after a single
        /// space, so it has to be text that can legally close the statement, such as an order by
        /// clause, or empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder _strsql = new StringBuilder();
            StringBuilder _strwh = new StringBuilder();

            string[] _showstr = ParaDescription.ShowKeys;
            string[] _wherestr = ParaDescription.WhereKeys;

            int i;
            CQueryShowPara _queryshowpara;

            if (_showstr.Length > 0)
            {
                _strsql.Append("select ");
                for (i = 0; i < _showstr.Length; i++)
                {
                    _queryshowpara = ParaDescription.GetShowPara(_showstr[i]);
                    // Each shown column becomes "Name as Caption,". With MailID shown as Mid and
                    // LogType shown as Kind, this gives "select MailID as Mid,LogType as Kind,".
                    _strsql.Append(_queryshowpara.ColumName.Name + " as " + _queryshowpara.ShowColumName + ",");

                }
                // Drops the trailing comma left by the loop. This line runs only when at least one
                // column was appended, so there is always a comma to drop.
                _strsql.Remove(_strsql.Length - 1, 1);
                // The nolock hint makes SQL Server read without shared locks, so rows from
                // uncommitted transactions can appear in the result.
                _strsql.Append(" from Email_Log with (nolock) ");
            }
            else
            {
                _strsql.Append("select * from Email_Log with (nolock) ");
            }

            int j;
            CQueryWherePara _querywherepara;
            DataTable dt;
            if (_wherestr.Length > 0)
            {
                _strwh.Append(" where ");
                for (j = 0; j < _wherestr.Length; j++)
                {
                    _querywherepara = ParaDescription.GetWherePara(_wherestr[j]);
                    // Each condition is written as "Name op Value and ". The operator text comes
                    // from ConvertOperationMark, and ColumValue is inserted as it stands, with no
                    // quoting added here.
                    _strwh.Append(_querywherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_querywherepara.Operation) + " " + _querywherepara.ColumValue + " and ");

                }
                // Removes the last four characters, "and ", of the final " and ". With a single
                // condition on MailID whose operator text is = and value 7, the clause becomes "
                // where MailID = 7 ", keeping its trailing space.
                _strwh.Remove(_strwh.Length - 4, 4);
            }
            //附加条件
            if (OtherWhere.Trim() != "")
            {
                // OtherWhere is joined with "and" when structured conditions exist. Otherwise it
                // opens the where clause itself.
                if (_strwh.Length > 0)
                {
                    _strwh.Append(" and " + OtherWhere);
                }
                else
                {

                    _strwh.Append(" where " + OtherWhere);
                }
            }
            dt = CSqlServerDataQueryAcess.Instance().Run(_strsql.ToString() + _strwh.ToString() + " " + v_sort, v_connection);
            return dt;
        }

        /// <summary>
        /// 数据带页码的查询
        /// </summary>
        /// <param name="v_pagesize">每页记录数</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>返回DataTable</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, _connection);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // o_allrecord_cnt must be definitely assigned before it is passed by ref to Run. It
            // stays 0 unless Run changes it.
            o_allrecord_cnt = 0;

            // Appends the direction to the sort column. With sort LogDate, desc gives "LogDate
            // desc", any direction other than none or desc gives "LogDate asc", and none leaves
            // the sort as given.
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

            //Aim:按语句构成查询
            StringBuilder _strsql = new StringBuilder();
            StringBuilder _strwh = new StringBuilder();

            string[] _showstr = ParaDescription.ShowKeys;
            string[] _wherestr = ParaDescription.WhereKeys;

            int i;
            CQueryShowPara _queryshowpara;
            //Show String List
            if (_showstr.Length > 0)
            {
                for (i = 0; i < _showstr.Length; i++)
                {
                    _queryshowpara = ParaDescription.GetShowPara(_showstr[i]);
                    _strsql.Append(_queryshowpara.ColumName.Name + " as " + _queryshowpara.ShowColumName + ",");
                }
                // Removes the trailing comma from the last "Name as Caption," entry. No "select"
                // keyword or table name is added, because only the column list goes to Run.
                _strsql.Remove(_strsql.Length - 1, 1);

            }
            else
            {
                // With no shown columns, the column list passed to Run is a bare *.
                _strsql.Append("*");
            }

            //Where String List
            int j;
            CQueryWherePara _querywherepara;
            DataTable dt;
            if (_wherestr.Length > 0)
            {
                for (j = 0; j < _wherestr.Length; j++)
                {
                    _querywherepara = ParaDescription.GetWherePara(_wherestr[j]);
                    _strwh.Append(_querywherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_querywherepara.Operation) + " " + _querywherepara.ColumValue + " and ");

                }

                // The where text is built without the "where" keyword. Removing "and " from the
                // final " and " leaves, for example, "MailID = 7 ".
                _strwh.Remove(_strwh.Length - 4, 4);

            }

            //附加条件
            if (OtherWhere.Trim() != "")
            {
                if (_strwh.Length > 0)
                {
                    _strwh.Append(" and " + OtherWhere);
                }
                else
                {

                    // With no structured conditions, OtherWhere is used alone, again without a
                    // "where" keyword, unlike the non-paged overload.
                    _strwh.Append(OtherWhere);
                }
            }

            //Run the SQL
            dt = CSqlServerDataQueryAcess.Instance().Run("Email_Log", _strwh.ToString(), _strsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            // dt is the page that Run returned, and o_allrecord_cnt holds whatever Run left in it
            // through ref.
            return dt;

        }
        #endregion
    }
}
