/*
 * Builds and runs read-only queries against the v_SysLogsHis view, whose fourteen columns the
 * class describes as typed column objects. A caller creates an object with Instance, registers
 * display columns and filter conditions through the Add overloads, then calls a Query overload.
 * The plain Query overloads build one select statement as text and hand it to
 * CSqlServerDataQueryAcess. The paged overloads pass the view name, column list, filter text and
 * sort to Run separately and receive the total row count back. The overloads without a connection
 * create one from CEnvironment's current connection string and delegate to the matching overload
 * that takes a connection.
 */
using System;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Text;
using System.Data;
using EvlaRa.WebAppPlat;
using System.Collections;
using BranoMex.SDK;
using BranoMex.SDK.Server;

namespace PelteVio.Public
{
    /// <summary>
    /// Static properties expose the view's columns for use as Add arguments. The fourth constructor
    /// argument is the column's position, 1 through 14, in the same order the constructor registers
    /// them.
    /// </summary>
    public class CQueryPara_250227 : CQueryParaBase
    {
        /// <summary>
        /// A new CTableColumn is built on every read. Its name, type text and position must match
        /// the entry for the same column in the constructor.
        /// </summary>
        public static CTableColumn ID
        {
            get { return new CTableColumn("ID", "", "Int", 1); }
        }
        public static CTableColumn LogKind
        {
            get { return new CTableColumn("LogKind", "", "Int", 2); }
        }
        public static CTableColumn ModuleID
        {
            get { return new CTableColumn("ModuleID", "", "Int", 3); }
        }
        public static CTableColumn ModuleName
        {
            get { return new CTableColumn("ModuleName", "", "VarChar", 4); }
        }
        public static CTableColumn FormName
        {
            get { return new CTableColumn("FormName", "", "VarChar", 5); }
        }
        public static CTableColumn FormCaption
        {
            get { return new CTableColumn("FormCaption", "", "VarChar", 6); }
        }
        public static CTableColumn ActionName
        {
            get { return new CTableColumn("ActionName", "", "VarChar", 7); }
        }
        public static CTableColumn OpCode
        {
            get { return new CTableColumn("OpCode", "", "VarChar", 8); }
        }
        public static CTableColumn OpName
        {
            get { return new CTableColumn("OpName", "", "VarChar", 9); }
        }
        public static CTableColumn LogTime
        {
            get { return new CTableColumn("LogTime", "", "DateTime", 10); }
        }
        public static CTableColumn IPAddress
        {
            get { return new CTableColumn("IPAddress", "", "VarChar", 11); }
        }
        public static CTableColumn ComputerName
        {
            get { return new CTableColumn("ComputerName", "", "VarChar", 12); }
        }
        public static CTableColumn LogMemo
        {
            get { return new CTableColumn("LogMemo", "", "VarChar", 13); }
        }
        public static CTableColumn Status
        {
            get { return new CTableColumn("Status", "", "Char", 14); }
        }


        /// <summary>
        /// The constructor is private, so objects come only from Instance. Each column is entered
        /// three times: its name in _arraylist in declaration order, which a Hashtable does not
        /// keep; a caption in _column_list; and a CTableColumn in _list. A repeated key makes
        /// Hashtable.Add throw, so every name must be unique.
        /// </summary>
        private CQueryPara_250227()
        {
            // The Add overloads place their where and show entries in this collection.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The Query methods below also name v_SysLogsHis directly in their SQL text and Run
            // arguments, so a different view must be set in each of those places too.
            _viewname = "v_SysLogsHis";
            _arraylist.Add("ID");_column_list.Add("ID", "ID"); _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("LogKind");_column_list.Add("LogKind", "日志类型"); _list.Add("LogKind", new CTableColumn("LogKind", "", "Int", 2));
            _arraylist.Add("ModuleID");_column_list.Add("ModuleID", "模块号"); _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 3));
            _arraylist.Add("ModuleName");_column_list.Add("ModuleName", "模块名称"); _list.Add("ModuleName", new CTableColumn("ModuleName", "", "VarChar", 4));
            _arraylist.Add("FormName");_column_list.Add("FormName", "窗体名称"); _list.Add("FormName", new CTableColumn("FormName", "", "VarChar", 5));
            _arraylist.Add("FormCaption");_column_list.Add("FormCaption", "窗体标题"); _list.Add("FormCaption", new CTableColumn("FormCaption", "", "VarChar", 6));
            _arraylist.Add("ActionName");_column_list.Add("ActionName", "功能名称"); _list.Add("ActionName", new CTableColumn("ActionName", "", "VarChar", 7));
            // OpCode and OpName carry identical caption text, so the captions do not identify
            // these two columns uniquely.
            _arraylist.Add("OpCode");_column_list.Add("OpCode", "操作员"); _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 8));
            _arraylist.Add("OpName");_column_list.Add("OpName", "操作员"); _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 9));
            _arraylist.Add("LogTime");_column_list.Add("LogTime", "日志时间"); _list.Add("LogTime", new CTableColumn("LogTime", "", "DateTime", 10));
            _arraylist.Add("IPAddress");_column_list.Add("IPAddress", "IP地址"); _list.Add("IPAddress", new CTableColumn("IPAddress", "", "VarChar", 11));
            _arraylist.Add("ComputerName");_column_list.Add("ComputerName", "机器名"); _list.Add("ComputerName", new CTableColumn("ComputerName", "", "VarChar", 12));
            _arraylist.Add("LogMemo");_column_list.Add("LogMemo", "日志描述"); _list.Add("LogMemo", new CTableColumn("LogMemo", "", "VarChar", 13));
            _arraylist.Add("Status");_column_list.Add("Status", "状态"); _list.Add("Status", new CTableColumn("Status", "", "Char", 14));
        }


        /// <summary>
        /// Every call returns a new object with its own name list and column tables, and nothing is
        /// shared between calls.
        /// </summary>
        public static CQueryPara_250227 Instance()
        {
            return new CQueryPara_250227();
        }

        /// <summary>
        /// Stores a filter condition, made of the column, its value text and the comparison
        /// operator, as a CQueryWherePara.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The int becomes an OperationMark by a plain cast with no range check, so it should be
        /// the underlying value of an OperationMark member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Stores a column to display under the given alias. Query later writes such an entry as
        /// 'Name as alias'.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Stores a show column without an alias argument; CQueryShowPara.Instance decides what
        /// alias it then holds.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Wraps a SqlConnection built from CEnvironment's current connection string around the
        /// call below and disposes it when that call returns.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, _connection);
            }
        }

        /// <summary>
        /// Produces 'select &lt;columns&gt; from v_SysLogsHis with (nolock) ', then an optional
        /// where clause, then v_sort exactly as given. So v_sort must be a whole trailing clause,
        /// such as an order by, or empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder _sqltext = new StringBuilder();
            StringBuilder _wheretext = new StringBuilder();

            string[] _showparas = ParaDescription.ShowKeys;
            string[] _whereparas = ParaDescription.WhereKeys;
            int i = 0;
            // If no show columns were added, the statement selects all view columns with '*'.
            if (_showparas.Length > 0)
            {
                _sqltext.Append("select ");
                for (i = 0; i < _showparas.Length; i++)
                {
                    CQueryShowPara _showpara = ParaDescription.GetShowPara(_showparas[i]);
                    // Each column adds 'Name as alias,'. With ID as A and LogTime as B, the text
                    // is 'select ID as A,LogTime as B,', and the Remove below drops the trailing
                    // comma.
                    _sqltext.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                }
                _sqltext.Remove(_sqltext.Length - 1, 1);
                // The nolock hint skips shared locks, so uncommitted rows can be read.
                _sqltext.Append(" from v_SysLogsHis with (nolock) ");
            }
            else
            {
                 _sqltext.Append("select * from v_SysLogsHis with (nolock) ");
            }

            if (_whereparas.Length > 0)
            {
                _wheretext.Append(" where ");
                for (i = 0; i < _whereparas.Length; i++)
                {
                    CQueryWherePara _wherepara = ParaDescription.GetWherePara(_whereparas[i]);
                    // The value text is inserted exactly as stored, so ColumValue must already
                    // include any quoting its column type needs.
                    _wheretext.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " and ");
                }
                // Each condition ends in ' and '. Cutting four characters turns 'ID op 5 and '
                // into 'ID op 5 ', so all conditions are combined with and.
                _wheretext.Remove(_wheretext.Length - 4, 4);
            }

            // Whitespace-only OtherWhere is ignored. Otherwise it is joined with and to the built
            // conditions, or it opens the where clause when there are none.
            if (OtherWhere.Trim() != "")
            {
                 if (_wheretext.Length > 0)
                 {
                    _wheretext.Append(" and " + OtherWhere);
                 }
                 else
                 {
                    _wheretext.Append(" where " + OtherWhere);
                 }
            }

            // A space separates v_sort from the preceding text.
            DataTable _datatable = CSqlServerDataQueryAcess.Instance().Run(_sqltext.ToString() + _wheretext.ToString() + " " + v_sort, v_connection);
            return _datatable;
        }

        /// <summary>
        /// Builds a connection the same way as the plain Query and forwards every argument; the
        /// count arrives through the delegated call.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, _connection);
            }
        }

        /// <summary>
        /// Fetches one page through a Run overload that takes the view name, filter text, column
        /// list and sort as separate arguments. So this method writes no select, from or where
        /// keywords.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The count is passed to Run by ref and must be definitely assigned first, hence zero
            // here.
            o_allrecord_cnt = 0;
            // Adds the direction to v_sort: 'LogTime' with asc becomes 'LogTime asc', and desc
            // gives 'LogTime desc'. With none, v_sort must carry any direction itself.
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

            StringBuilder _sqltext = new StringBuilder();
            StringBuilder _wheretext = new StringBuilder();

            string[] _showparas = ParaDescription.ShowKeys;
            string[] _whereparas = ParaDescription.WhereKeys;
            int i = 0; 
            if (_showparas.Length > 0)
            {
                for (i = 0; i < _showparas.Length; i++)
                {
                    CQueryShowPara _showpara = ParaDescription.GetShowPara(_showparas[i]);
                    _sqltext.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                }
                _sqltext.Remove(_sqltext.Length - 1, 1);
            }
            else
            {
               // With no show columns, '*' becomes the column list passed to Run.
               _sqltext.Append("*");
            }

            if (_whereparas.Length > 0)
            {
                for (i = 0; i < _whereparas.Length; i++)
                {
                    CQueryWherePara _wherepara = ParaDescription.GetWherePara(_whereparas[i]);
                    _wheretext.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " and ");
                }
                // The last 'and ' is cut away, leaving conditions joined by and with no where
                // keyword.
                _wheretext.Remove(_wheretext.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                 if (_wheretext.Length > 0)
                 {
                    _wheretext.Append(" and " + OtherWhere);
                 }
                 else
                 {
                    // With no built conditions, OtherWhere alone becomes the filter text, again
                    // without a where keyword.
                    _wheretext.Append(OtherWhere);
                 }
            }

            // Run decides how v_pagesize and v_pageindex choose the page and how o_allrecord_cnt
            // is filled. Its table is returned as is.
            DataTable _datatable = CSqlServerDataQueryAcess.Instance().Run("v_SysLogsHis", _wheretext.ToString(), _sqltext.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return _datatable;
        }

    }
}
