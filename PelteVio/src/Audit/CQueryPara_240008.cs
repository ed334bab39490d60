/*
 * Describes the twelve columns of the vBoxList view and builds SQL Server queries against it from
 * the output columns and conditions a caller registers. Instance hands out an object, the four Add
 * overloads push where conditions or show columns into _propertycollection, and the Query
 * overloads read them back through the base's ParaDescription. The plain Query concatenates select
 * list, where clause and sort text into one statement for the single-string Run. The paged Query
 * passes view name, conditions, columns, sort, page size, page index and a by-ref total count to
 * the paged Run. Overloads that take no SqlConnection build one from CEnvironment's current
 * connection string inside a using block.
 */
namespace PelteVio.Audit
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;
    using System.Text;

    /// <summary>
    /// 盲发箱列表
    ///CreateID:8
    ///Created Date:2007/1/28 21:10:27
    /// </summary>
    public class CQueryPara_240008 : CQueryParaBase
    {
        /// <summary>
        /// Every getter constructs a fresh CTableColumn, and its name, type text and ordinal must
        /// agree with the entry the constructor stores in _list under the same key.
        /// </summary>
        public static CTableColumn BoxID
        {
            get
            {
                return new CTableColumn("BoxID", "", "Int", 1);
            }
        }

        public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID", "", "Int", 2);
            }
        }

        public static CTableColumn ParentID
        {
            get
            {
                return new CTableColumn("ParentID", "", "Int", 3);
            }
        }

        public static CTableColumn BoxName
        {
            get
            {
                return new CTableColumn("BoxName", "", "VarChar", 4);
            }
        }

        public static CTableColumn BoxType
        {
            get
            {
                return new CTableColumn("BoxType", "", "Int", 5);
            }
        }

        public static CTableColumn BoxValue
        {
            get
            {
                return new CTableColumn("BoxValue", "", "Int", 6);
            }
        }

        public static CTableColumn Summary
        {
            get
            {
                return new CTableColumn("Summary", "", "VarChar", 7);
            }
        }

        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID", "", "Int", 8);
            }
        }

        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", 9);
            }
        }

        /// <summary>
        /// ApproveStatusValue and ExecStatusValue are declared as VarChar, not Int like the other
        /// ID-style columns.
        /// </summary>
        public static CTableColumn ApproveStatusValue
        {
            get
            {
                return new CTableColumn("ApproveStatusValue", "", "VarChar", 10);
            }
        }

        public static CTableColumn ExecStatusValue
        {
            get
            {
                return new CTableColumn("ExecStatusValue", "", "VarChar", 11);
            }
        }

        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 12);
            }
        }

        /// <summary>
        /// Being private, the constructor can only be reached through Instance.
        /// </summary>
        private CQueryPara_240008()
        {
            this._propertycollection = CQueryParaCollection.Instance();
            // _arraylist records the twelve names in the order below, _column_list pairs each name
            // with its display label, and _list pairs it with its descriptor. Because
            // Hashtable.Add throws on an existing key, adding the same column twice stops the
            // constructor with an exception.
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // Both Query forms read only from this view.
            this._viewname = "vBoxList";
            this._arraylist.Add("BoxID");
            this._column_list.Add("BoxID", "箱子ID");
            this._list.Add("BoxID", new CTableColumn("BoxID", "", "Int", 1));
            this._arraylist.Add("ModuleID");
            this._column_list.Add("ModuleID", "模块ID");
            this._list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 2));
            this._arraylist.Add("ParentID");
            this._column_list.Add("ParentID", "上级箱ID");
            this._list.Add("ParentID", new CTableColumn("ParentID", "", "Int", 3));
            this._arraylist.Add("BoxName");
            this._column_list.Add("BoxName", "箱子名称");
            this._list.Add("BoxName", new CTableColumn("BoxName", "", "VarChar", 4));
            this._arraylist.Add("BoxType");
            this._column_list.Add("BoxType", "箱子类型");
            this._list.Add("BoxType", new CTableColumn("BoxType", "", "Int", 5));
            this._arraylist.Add("BoxValue");
            this._column_list.Add("BoxValue", "箱子值");
            this._list.Add("BoxValue", new CTableColumn("BoxValue", "", "Int", 6));
            this._arraylist.Add("Summary");
            this._column_list.Add("Summary", "备注说明");
            this._list.Add("Summary", new CTableColumn("Summary", "", "VarChar", 7));
            this._arraylist.Add("CustID");
            this._column_list.Add("CustID", "客户ID");
            this._list.Add("CustID", new CTableColumn("CustID", "", "Int", 8));
            this._arraylist.Add("OpCode");
            this._column_list.Add("OpCode", "操作员");
            this._list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 9));
            this._arraylist.Add("ApproveStatusValue");
            this._column_list.Add("ApproveStatusValue", "审批状态值");
            this._list.Add("ApproveStatusValue", new CTableColumn("ApproveStatusValue", "", "VarChar", 10));
            this._arraylist.Add("ExecStatusValue");
            this._column_list.Add("ExecStatusValue", "执行状态值");
            this._list.Add("ExecStatusValue", new CTableColumn("ExecStatusValue", "", "VarChar", 11));
            this._arraylist.Add("SortID");
            this._column_list.Add("SortID", "排序ID");
            this._list.Add("SortID", new CTableColumn("SortID", "", "Int", 12));
        }

        /// <summary>
        /// A new object comes back on each call, and it carries the columns and conditions the
        /// caller adds until a Query runs.
        /// </summary>
        public static CQueryPara_240008 Instance()
        {
            return new CQueryPara_240008();
        }

        /// <summary>
        /// Stores a where condition made of column, value text and operation, which the Query
        /// methods later render through ConvertOperationMark.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // An int operation is converted with a plain enum cast, so callers passing numbers
            // must use OperationMark's values.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Stores an output column together with the alias written after "as".
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            // Stores an output column with no alias given here; CQueryShowPara.Instance decides
            // what ShowColumName holds.
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public override DataTable Query(string v_sort)
        {
            // The connection created here lives only until the inner call returns, then the using
            // block disposes of it.
            using (SqlConnection o_Connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, o_Connection);
            }
        }

        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder f_showsql = new StringBuilder();
            StringBuilder f_wheresql = new StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            // For BoxID aliased Id and BoxName aliased Name, this yields "select BoxID as
            // Id,BoxName as Name from vBoxList with (nolock) ", with the trailing comma cut off at
            // the Remove below.
            if (showKeys.Length > 0)
            {
                f_showsql.Append("select ");
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[i]);
                    f_showsql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                f_showsql.Remove(f_showsql.Length - 1, 1);
                f_showsql.Append(" from " + this._viewname + " with (nolock) ");
            }
            else
            {
                // Without show columns, "select *" returns every view column under its own name.
                f_showsql.Append("select * from " + this._viewname + " with (nolock) ");
            }
            if (whereKeys.Length > 0)
            {
                f_wheresql.Append(" where ");
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    CQueryWherePara whereCon = this.ParaDescription.GetWherePara(whereKeys[i]);
                    // Conditions are chained with " and ", and the value text is placed in the
                    // statement exactly as the caller supplied it.
                    f_wheresql.Append(whereCon.ColumName.Name + " " + ConvertClass.ConvertOperationMark(whereCon.Operation) + " " + whereCon.ColumValue + " and ");
                }
                // Strips the last four characters, the "and " of the final condition: " where
                // BoxType op 2 and " becomes " where BoxType op 2 ".
                f_wheresql.Remove(f_wheresql.Length - 4, 4);
            }
            // Free-form OtherWhere text is added after the typed conditions with "and", or becomes
            // the whole clause after "where" when there are none.
            if (this.OtherWhere.Trim() != "")
            {
                if (f_wheresql.Length > 0)
                {
                    f_wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    f_wheresql.Append(" where " + this.OtherWhere);
                }
            }
            // The sort text follows the where clause after one space without any keyword added, so
            // the caller must supply it in full or leave it empty.
            DataTable dataTable = CSqlServerDataQueryAcess.Instance().Run(f_showsql.ToString() + f_wheresql.ToString() + " " + v_sort, v_connection);
            return dataTable;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection o_Connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, o_Connection);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction only adds a suffix: desc makes "SortID" into "SortID desc", asc makes
            // it "SortID asc", and none leaves v_sort as given.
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
            StringBuilder f_showsql = new StringBuilder();
            StringBuilder f_wheresql = new StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            // Here only "col as alias" items are joined by commas, or "*" when none were added,
            // because Run receives the view name and columns separately.
            if (showKeys.Length > 0)
            {
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[i]);
                    f_showsql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                f_showsql.Remove(f_showsql.Length - 1, 1);
            }
            else
            {
                f_showsql.Append("*");
            }
            if (whereKeys.Length > 0)
            {
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    CQueryWherePara whereCon = this.ParaDescription.GetWherePara(whereKeys[i]);
                    f_wheresql.Append(whereCon.ColumName.Name + " " + ConvertClass.ConvertOperationMark(whereCon.Operation) + " " + whereCon.ColumValue + " and ");
                }
                // Leaves the conditions without a leading "where", which the paged call does not
                // expect in its condition argument.
                f_wheresql.Remove(f_wheresql.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (f_wheresql.Length > 0)
                {
                    f_wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // OtherWhere is passed as-is when it is the only condition, again without
                    // "where".
                    f_wheresql.Append(this.OtherWhere);
                }
            }
            // Page size and index go straight to Run, and the total count comes back only through
            // the by-ref o_allrecord_cnt, which starts at 0.
            DataTable dataTable = CSqlServerDataQueryAcess.Instance().Run(this._viewname, f_wheresql.ToString(), f_showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dataTable;
        }
    }
}
