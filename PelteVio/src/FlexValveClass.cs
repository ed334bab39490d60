/*
 * Builds and runs SQL Server queries against a view, for the work-process view and for a second
 * query class with no view set. CQueryPara_270269 exposes each view column as a static
 * CTableColumn and, in its constructor, registers every column name, display caption and column
 * object. Callers obtain an instance through Instance(), add show parameters (columns to select,
 * with optional captions) and where parameters (column, value, operation mark) through the Add
 * overloads, then call Query. Query reads the show and where keys back from ParaDescription,
 * assembles the select list and where clause as text, and hands them to CSqlServerDataQueryAcess,
 * either as one finished statement or as separate pieces for the paged Run. The one-argument Query
 * overloads open a connection from CEnvironment's current connection string and delegate to the
 * overloads that take a connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
 
namespace PelteVio
{
namespace Common
{
	
  /// <summary>
  /// 作业:Vs_WorkProcess_Info
  /// </summary>
    public class CQueryPara_270269 : CQueryParaBase
    {
        #region 变量定义
        /// <summary>
        /// Each static column property builds a new CTableColumn on every get, holding the view
        /// column name, an empty second argument, the SQL type name and the matching CTabStruct
        /// member cast to int. Pass these to the Add overloads to pick a column for selection or
        /// filtering.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.ID);
            }
         } 
        public static CTableColumn MainTypeID
        {
            get
            {
                return new CTableColumn("MainTypeID", "", "Int", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.MainTypeID);
            }
         } 
        public static CTableColumn ParentID
        {
            get
            {
                return new CTableColumn("ParentID", "", "Int", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.ParentID);
            }
         } 
        public static CTableColumn ProcessNo
        {
            get
            {
                return new CTableColumn("ProcessNo", "", "VarChar", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.ProcessNo);
            }
         } 
        public static CTableColumn ProcessName
        {
            get
            {
                return new CTableColumn("ProcessName", "", "VarChar", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.ProcessName);
            }
         } 
        public static CTableColumn ProcessEName
        {
            get
            {
                return new CTableColumn("ProcessEName", "", "VarChar", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.ProcessEName);
            }
         } 
        public static CTableColumn WorkCenterID
        {
            get
            {
                return new CTableColumn("WorkCenterID", "", "Int", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.WorkCenterID);
            }
         } 
        public static CTableColumn ProcessNum
        {
            get
            {
                // ProcessNum and ProcessHour are the only columns declared with the Decimal type
                // name; the rest use Int, VarChar, Char or DateTime.
                return new CTableColumn("ProcessNum", "", "Decimal", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.ProcessNum);
            }
         } 
        public static CTableColumn ProcessHour
        {
            get
            {
                return new CTableColumn("ProcessHour", "", "Decimal", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.ProcessHour);
            }
         } 
        public static CTableColumn MemoOne
        {
            get
            {
                return new CTableColumn("MemoOne", "", "VarChar", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.MemoOne);
            }
         } 
        public static CTableColumn MemoTwo
        {
            get
            {
                return new CTableColumn("MemoTwo", "", "VarChar", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.MemoTwo);
            }
         } 
        public static CTableColumn MemoThree
        {
            get
            {
                return new CTableColumn("MemoThree", "", "VarChar", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.MemoThree);
            }
         } 
        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime", "", "DateTime", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.CreateTime);
            }
         } 
        public static CTableColumn EditTime
        {
            get
            {
                return new CTableColumn("EditTime", "", "DateTime", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.EditTime);
            }
         } 
        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.OpName);
            }
         } 
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.OpCode);
            }
         } 
        public static CTableColumn ApproveStatus
        {
            get
            {
                // The status-like columns (ApproveStatus, ExecStatus, IsAutoNo, Status) are
                // declared with the Char type name, not Int.
                return new CTableColumn("ApproveStatus", "", "Char", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.ApproveStatus);
            }
         } 
        public static CTableColumn ApproveFlowID
        {
            get
            {
                return new CTableColumn("ApproveFlowID", "", "Int", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.ApproveFlowID);
            }
         } 
        public static CTableColumn ApproveLevel
        {
            get
            {
                return new CTableColumn("ApproveLevel", "", "Int", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.ApproveLevel);
            }
         } 
        public static CTableColumn ExecStatus
        {
            get
            {
                return new CTableColumn("ExecStatus", "", "Char", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.ExecStatus);
            }
         } 
        public static CTableColumn LineColor
        {
            get
            {
                return new CTableColumn("LineColor", "", "Int", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.LineColor);
            }
         } 
        public static CTableColumn IsAutoNo
        {
            get
            {
                return new CTableColumn("IsAutoNo", "", "Char", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.IsAutoNo);
            }
         } 
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.SortID);
            }
         } 
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.Status);
            }
         } 
		#endregion
        #region 构造器
        /// <summary>
        /// The constructor is private, so Instance() is the only way to get an object. It fills
        /// three parallel structures with the same 24 columns in the same order as the static
        /// properties above.
        /// </summary>
        private CQueryPara_270269()
        {
            // Where and show parameters added through the Add overloads go into this collection.
            // It is set before anything else so Add can be called right after Instance().
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps a column name to its CTableColumn, and _column_list maps the same name to
            // its display caption. Both are Hashtables, so Add throws if a key is registered
            // twice; every column name here must stay unique.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            // _arraylist keeps the column names in insertion order, which the Hashtables do not
            // preserve.
            _arraylist= new System.Collections.ArrayList();
            // The view name is placed directly into the from clause of the plain Query and passed
            // as the source name to the paged Run.
            _viewname = "Vs_WorkProcess_Info";
            // Each column takes three steps: append its name to the ordered list, map it to its
            // caption, then map it to a new CTableColumn equal to the one its static property
            // returns.
            _arraylist.Add("ID");
            _column_list.Add("ID","ID");
            _list.Add("ID",new CTableColumn("ID", "", "Int", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.ID));
            _arraylist.Add("MainTypeID");
            _column_list.Add("MainTypeID","大类ID");
            _list.Add("MainTypeID",new CTableColumn("MainTypeID", "", "Int", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.MainTypeID));
            _arraylist.Add("ParentID");
            _column_list.Add("ParentID","父类ID");
            _list.Add("ParentID",new CTableColumn("ParentID", "", "Int", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.ParentID));
            _arraylist.Add("ProcessNo");
            _column_list.Add("ProcessNo","工序编号");
            _list.Add("ProcessNo",new CTableColumn("ProcessNo", "", "VarChar", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.ProcessNo));
            _arraylist.Add("ProcessName");
            _column_list.Add("ProcessName","工序名称");
            _list.Add("ProcessName",new CTableColumn("ProcessName", "", "VarChar", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.ProcessName));
            _arraylist.Add("ProcessEName");
            _column_list.Add("ProcessEName","英文名称");
            _list.Add("ProcessEName",new CTableColumn("ProcessEName", "", "VarChar", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.ProcessEName));
            _arraylist.Add("WorkCenterID");
            _column_list.Add("WorkCenterID","工作中心");
            _list.Add("WorkCenterID",new CTableColumn("WorkCenterID", "", "Int", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.WorkCenterID));
            _arraylist.Add("ProcessNum");
            _column_list.Add("ProcessNum","工序产值");
            _list.Add("ProcessNum",new CTableColumn("ProcessNum", "", "Decimal", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.ProcessNum));
            _arraylist.Add("ProcessHour");
            _column_list.Add("ProcessHour","标准工时");
            _list.Add("ProcessHour",new CTableColumn("ProcessHour", "", "Decimal", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.ProcessHour));
            _arraylist.Add("MemoOne");
            _column_list.Add("MemoOne","说明一");
            _list.Add("MemoOne",new CTableColumn("MemoOne", "", "VarChar", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.MemoOne));
            _arraylist.Add("MemoTwo");
            _column_list.Add("MemoTwo","说明二");
            _list.Add("MemoTwo",new CTableColumn("MemoTwo", "", "VarChar", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.MemoTwo));
            _arraylist.Add("MemoThree");
            _column_list.Add("MemoThree","说明三");
            _list.Add("MemoThree",new CTableColumn("MemoThree", "", "VarChar", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.MemoThree));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime","创建时间");
            _list.Add("CreateTime",new CTableColumn("CreateTime", "", "DateTime", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.CreateTime));
            _arraylist.Add("EditTime");
            _column_list.Add("EditTime","编辑时间");
            _list.Add("EditTime",new CTableColumn("EditTime", "", "DateTime", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.EditTime));
            _arraylist.Add("OpName");
            _column_list.Add("OpName","操作人");
            _list.Add("OpName",new CTableColumn("OpName", "", "VarChar", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.OpName));
            _arraylist.Add("OpCode");
            // Captions do not have to be unique; OpName and OpCode share the same caption, and
            // only the keys must differ.
            _column_list.Add("OpCode","操作人");
            _list.Add("OpCode",new CTableColumn("OpCode", "", "VarChar", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.OpCode));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus","审批状态");
            _list.Add("ApproveStatus",new CTableColumn("ApproveStatus", "", "Char", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.ApproveStatus));
            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID","审批流程");
            _list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID", "", "Int", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.ApproveFlowID));
            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel","审批级别");
            _list.Add("ApproveLevel",new CTableColumn("ApproveLevel", "", "Int", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.ApproveLevel));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus","执行状态");
            _list.Add("ExecStatus",new CTableColumn("ExecStatus", "", "Char", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.ExecStatus));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor","记录颜色");
            _list.Add("LineColor",new CTableColumn("LineColor", "", "Int", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.LineColor));
            _arraylist.Add("IsAutoNo");
            _column_list.Add("IsAutoNo","自动编码");
            _list.Add("IsAutoNo",new CTableColumn("IsAutoNo", "", "Char", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.IsAutoNo));
            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序");
            _list.Add("SortID",new CTableColumn("SortID", "", "Int", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.SortID));
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status", "", "Char", (int)CTableColumnList.CTabStruct_9F8B8DD3C13B43D2B5765C21BD1A7B03.Status));
      }
        #endregion

        #region 创建实例
        /// <summary>
        /// `new` hides the base class Instance. Every call returns a fresh object with its own
        /// collections, so parameters added to one query never reach another.
        /// </summary>
        public new static CQueryPara_270269 Instance()
        {
            return new CQueryPara_270269();
        }
        #endregion

		#region 实现基类方法
        /// <summary>
        /// Records a where condition of the form column, mark, value in the parameter collection.
        /// The value is kept as a string and later written into the SQL text exactly as given.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the OperationMark overload, but takes the mark as an int and casts it. The cast
        /// itself does no range check, so an int that matches no OperationMark member still passes
        /// through.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }


        /// <summary>
        /// Records a show column together with the caption used as its alias in the select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records a show column without an explicit caption.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens no shared connection. It creates a SqlConnection from CEnvironment's current
        /// connection string and disposes it as soon as the delegated Query returns. The DataTable
        /// is returned before disposal and still holds its rows.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
             using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }

        /// <summary>
        /// Builds one complete statement: select list, from clause, optional where clause, then
        /// v_sort appended verbatim after a space. v_sort must therefore already be valid SQL for
        /// that position, for example "order by SortID", or be empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sqlstr = new StringBuilder();
            StringBuilder sqlstr_where = new StringBuilder();
            int i = 0;
            // The show and where keys come from ParaDescription, which the base class supplies;
            // the order of these arrays sets the order of columns and conditions in the SQL.
            string[] showcolumepara = ParaDescription.ShowKeys;
            string[] wherecolumepara = ParaDescription.WhereKeys;
            // With no show parameters the query selects every column with `*`; otherwise it lists
            // only the chosen columns, each aliased to its caption.
            if (showcolumepara.Length > 0)
            {
                sqlstr.Append("select ");
                for (i = 0; i < showcolumepara.Length; i++)
                {
                    CQueryShowPara show = ParaDescription.GetShowPara(showcolumepara[i]);

                    // Each column becomes "Name as Caption,". For ID and ProcessName shown with
                    // captions ID and 工序名称, the text becomes "select ID as ID,ProcessName as
                    // 工序名称,".
                    sqlstr.Append(show.ColumName.Name + " as " + show.ShowColumName + ",");
                }
                // Drops the single trailing comma left by the loop, giving "select ID as
                // ID,ProcessName as 工序名称".
                sqlstr.Remove(sqlstr.Length - 1, 1);
                // The view is read with the nolock table hint, so this select does not wait on
                // locks held by other transactions.
                sqlstr.Append(" from "+_viewname + " with (nolock) ");
            }
            else
            {
                sqlstr.Append("select * from " + _viewname + " with (nolock) ");
            }
            // Where conditions are joined with and only. The shown code has no way to build an or
            // between added parameters except through OtherWhere.
            if (wherecolumepara.Length > 0)
            {
                sqlstr_where.Append(" where ");
                for (i = 0; i < wherecolumepara.Length; i++)
                {
                    CQueryWherePara where = ParaDescription.GetWherePara(wherecolumepara[i]);
                    // The value is concatenated unquoted, so a text value must arrive with its own
                    // quotes. Two conditions give " where A mark 1 and B mark 2 and ".
                    sqlstr_where.Append(where.ColumName.Name + " " + where.Operation.ConvertOperationMark() + " " + where.ColumValue + " and ");
                }
                // Removes the final 4 characters "and ", leaving " where A mark 1 and B mark 2 "
                // with one trailing space. This relies on each condition ending in exactly " and
                // ".
                sqlstr_where.Remove(sqlstr_where.Length - 4, 4);
            }
            // OtherWhere is extra raw condition text from the base class. It is joined with " and
            // " when conditions already exist. Otherwise it opens the clause with " where ", so it
            // may be used on its own.
            if (OtherWhere.Trim() != "")
            {
                if (sqlstr_where.Length > 0)
                {
                    sqlstr_where.Append(" and "+OtherWhere);
                }
                else
                {
                    sqlstr_where.Append(" where "+OtherWhere);
                }
            }
            // Concatenates the select, the where text and the sort text into one statement and
            // runs it on the given connection through the single-statement Run overload.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sqlstr.ToString() + sqlstr_where.ToString() + " " + v_sort, v_connection);
            return dt;
        }

        /// <summary>
        /// Same connection handling as Query(string), for the paged query: a new connection from
        /// the current connection string, disposed after the call.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Assigned only because C# requires the out parameter to be set; the delegated call
            // assigns it again.
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

        /// <summary>
        /// Builds the pieces of a paged query separately rather than as one statement: the field
        /// list without "select", the where text without "where", and the sort expression. The
        /// paged Run overload receives them along with the page size, page index and source name,
        /// and reports the total record count through o_allrecord_cnt.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The zero is required, not just a default. An out parameter starts unassigned, and C#
            // allows passing it by ref to Run only once it has been definitely assigned.
            o_allrecord_cnt = 0;
            // v_sort here is a bare sort expression, not an order by clause. With desc, "SortID"
            // becomes "SortID desc"; with none it is passed unchanged.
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
            StringBuilder sqlstr = new StringBuilder();
            StringBuilder sqlstr_where = new StringBuilder();
            int i = 0;
            string[] showcolumepara = ParaDescription.ShowKeys;
            string[] wherecolumepara = ParaDescription.WhereKeys;
            // Same column loop as the plain Query, but with no "select " prefix and no from
            // clause, because the paged Run takes the field list and the source name as separate
            // arguments.
            if (showcolumepara.Length > 0)
            {
                for (i = 0; i < showcolumepara.Length; i++)
                {
                    CQueryShowPara show = ParaDescription.GetShowPara(showcolumepara[i]);                    
                        sqlstr.Append(show.ColumName.Name + " as " + show.ShowColumName + ",");                    
                }
                sqlstr.Remove(sqlstr.Length - 1, 1);
            }
            else
            {
                // With no show parameters the field list is just "*".
                sqlstr.Append("*");
            }
            // Conditions are joined the same way as in the plain Query, minus the leading " where
            // ". Two conditions give "A mark 1 and B mark 2 " after the trailing "and " is
            // removed.
            if (wherecolumepara.Length > 0)
            {
                for (i = 0; i < wherecolumepara.Length; i++)
                {
                    CQueryWherePara where = ParaDescription.GetWherePara(wherecolumepara[i]);
                        sqlstr_where.Append(where.ColumName.Name+" "+where.Operation.ConvertOperationMark()+" "+where.ColumValue+" and ");                   
                }
                sqlstr_where.Remove(sqlstr_where.Length - 4, 4);
            }
            // OtherWhere is appended bare when no condition exists. Unlike the plain Query, the
            // paged where text never carries the where keyword.
            if (OtherWhere.Trim() != "")
            {
                if (sqlstr_where.Length > 0)
                {
                    sqlstr_where.Append(" and " + OtherWhere);
                }
                else
                {
                    sqlstr_where.Append(OtherWhere);
                }
            }
            // Passes the view name, bare where text, field list, sort, page size, page index and
            // connection to Run. o_allrecord_cnt goes by ref so Run can set the total count.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(this._viewname,sqlstr_where.ToString(), sqlstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }

        #endregion
    }

    /// <summary>
    /// Has the same Add and Query code as CQueryPara_270269, but its constructor registers no
    /// columns and declares no static column properties.
    /// </summary>
    public class CQueryPara_270270 : CQueryParaBase
    {
        #region 构造器
        /// <summary>
        /// Creates the same empty collections as CQueryPara_270269's constructor but adds no column
        /// names, captions or CTableColumn entries, and sets the view name to an empty string.
        /// </summary>
        private CQueryPara_270270()
        {
             _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            _viewname = "";
        }
        #endregion

        #region 创建实例
        /// <summary>
        /// Hides the base Instance and returns a new object on each call, as
        /// CQueryPara_270269.Instance does.
        /// </summary>
        public new static CQueryPara_270270 Instance()
        {
            return new CQueryPara_270270();
        }
        #endregion

		#region 实现基类方法
        /// <summary>
        /// Where and show parameters are recorded exactly as in CQueryPara_270269; any CTableColumn
        /// may be passed, since this class keeps no list of its own columns.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,(OperationMark) v_operation));
        }


        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens a connection from the current connection string, delegates to the overload that
        /// takes a connection, and disposes the connection after it returns.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
             using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }

        /// <summary>
        /// Follows the same steps as CQueryPara_270269.Query(string, SqlConnection): select list or
        /// `*`, and-joined where conditions with the trailing "and " removed, OtherWhere, then
        /// v_sort appended verbatim.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sqlstr = new StringBuilder();
            StringBuilder sqlstr_where = new StringBuilder();
            int i = 0;
            string[] showcolumepara = ParaDescription.ShowKeys;
            string[] wherecolumepara = ParaDescription.WhereKeys;
            if (showcolumepara.Length > 0)
            {
                sqlstr.Append("select ");
                for (i = 0; i < showcolumepara.Length; i++)
                {
                    CQueryShowPara show = ParaDescription.GetShowPara(showcolumepara[i]);

                    sqlstr.Append(show.ColumName.Name + " as " + show.ShowColumName + ",");
                }
                sqlstr.Remove(sqlstr.Length - 1, 1);
                // The from clause text is written literally here instead of using _viewname, so it
                // contains no view name between "from" and the nolock hint.
                sqlstr.Append(" from  with (nolock) ");
            }
            else
            {
                sqlstr.Append("select * from  with (nolock) ");
            }
            if (wherecolumepara.Length > 0)
            {
                sqlstr_where.Append(" where ");
                for (i = 0; i < wherecolumepara.Length; i++)
                {
                    CQueryWherePara where = ParaDescription.GetWherePara(wherecolumepara[i]);
                    sqlstr_where.Append(where.ColumName.Name + " " + where.Operation.ConvertOperationMark() + " " + where.ColumValue + " and ");
                }
                sqlstr_where.Remove(sqlstr_where.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (sqlstr_where.Length > 0)
                {
                    sqlstr_where.Append(" and "+OtherWhere);
                }
                else
                {
                    sqlstr_where.Append(" where "+OtherWhere);
                }
            }
            // Runs the assembled select, where and sort text as one statement on the given
            // connection.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sqlstr.ToString() + sqlstr_where.ToString() + " " + v_sort, v_connection);
            return dt;
        }

        /// <summary>
        /// Creates and disposes a connection around the paged overload, in the same way as the
        /// non-paged wrapper.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
             o_allrecord_cnt = 0;
             using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
            return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

        /// <summary>
        /// Builds a bare field list, a bare where text and a sort expression with the direction
        /// added, as in CQueryPara_270269's paged Query. o_allrecord_cnt is set to zero first so it
        /// can be passed by ref.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
             o_allrecord_cnt = 0;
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
            StringBuilder sqlstr = new StringBuilder();
            StringBuilder sqlstr_where = new StringBuilder();
            int i=0;
            string[] showcolumepara = ParaDescription.ShowKeys;
            string[] wherecolumepara = ParaDescription.WhereKeys;
            if (showcolumepara.Length > 0)
            {
                for (i = 0; i < showcolumepara.Length; i++)
                {
                    CQueryShowPara show =ParaDescription.GetShowPara(showcolumepara[i]);
                    
                        sqlstr.Append(show.ColumName.Name + " as " + show.ShowColumName + ",");
                    
                }
                sqlstr.Remove(sqlstr.Length - 1, 1);
            }
            else
            {
                sqlstr.Append("*");
            }
            if (wherecolumepara.Length > 0)
            {
                for (i = 0; i < wherecolumepara.Length; i++)
                {
                    CQueryWherePara where = ParaDescription.GetWherePara(wherecolumepara[i]);                    
                        sqlstr_where.Append(where.ColumName.Name + " " + where.Operation.ConvertOperationMark() + " " + where.ColumValue + " and ");
                }
                sqlstr_where.Remove(sqlstr_where.Length -4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (sqlstr_where.Length > 0)
                {
                    sqlstr_where.Append(" and " + OtherWhere);
                }
                else
                {
                    sqlstr_where.Append(OtherWhere);
                }
            }
            // The source name passed to the paged Run is an empty string literal, not _viewname.
            // The remaining arguments match the CQueryPara_270269 call.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("", sqlstr_where.ToString(), sqlstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }

        #endregion
    }
	
}
}
