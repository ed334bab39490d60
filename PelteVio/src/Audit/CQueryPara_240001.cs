/*
 * Describes the eight columns of the v_AuditFlow view and turns the show columns and where
 * conditions a caller adds into SQL Server queries against that view. A caller gets an object from
 * Instance and registers output columns and conditions through the Add overloads, which push them
 * into _propertycollection. The caller then calls a Query overload, which reads them back through
 * ParaDescription. The non-paged Query builds one complete select statement and runs it. The paged
 * Query builds separate column, condition and sort texts and passes them, with page size and
 * index, to the paged Run, along with a total-count variable by ref. The overloads without a
 * connection create their own from CEnvironment's current connection string and dispose of it once
 * the inner call returns.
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
    /// 流程管理
    ///CreateID:1
    ///Created Date:2007/3/13 11:23:18
    /// </summary>
    public class CQueryPara_240001 : CQueryParaBase
    {
        /// <summary>
        /// Each static descriptor builds a new CTableColumn on every get, with the same name, type
        /// text and ordinal as the matching entry the constructor puts in _list, so a change to a
        /// column must be made in both places.
        /// </summary>
        public static CTableColumn FlowID
        {
            get
            {
                return new CTableColumn("FlowID", "", "Int", 1);
            }
        }

        public static CTableColumn FlowName
        {
            get
            {
                return new CTableColumn("FlowName", "", "VarChar", 2);
            }
        }

        public static CTableColumn AuditType
        {
            get
            {
                // AuditType is the only column here with a non-empty second argument, and the
                // constructor's entry for it repeats the same value.
                return new CTableColumn("AuditType", "DictAuditType", "Int", 3);
            }
        }

        public static CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo", "", "VarChar", 4);
            }
        }

        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 5);
            }
        }

        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 6);
            }
        }

        public static CTableColumn LimitsType
        {
            get
            {
                return new CTableColumn("LimitsType", "", "Int", 7);
            }
        }

        public static CTableColumn LimitsID
        {
            get
            {
                return new CTableColumn("LimitsID", "", "Int", 8);
            }
        }

        /// <summary>
        /// The constructor is private, so Instance is the only way to obtain an object.
        /// </summary>
        private CQueryPara_240001()
        {
            this._propertycollection = CQueryParaCollection.Instance();
            // The three collections are filled with the same eight keys: _arraylist keeps the
            // names in declaration order, _column_list maps each name to its display label, and
            // _list maps it to its descriptor. Hashtable.Add throws on a repeated key, so each
            // column name may be added only once.
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            this._viewname = "v_AuditFlow";
            this._arraylist.Add("FlowID");
            this._column_list.Add("FlowID", "流程ID");
            this._list.Add("FlowID", new CTableColumn("FlowID", "", "Int", 1));
            this._arraylist.Add("FlowName");
            this._column_list.Add("FlowName", "流程名称");
            this._list.Add("FlowName", new CTableColumn("FlowName", "", "VarChar", 2));
            this._arraylist.Add("AuditType");
            this._column_list.Add("AuditType", "审批类型");
            this._list.Add("AuditType", new CTableColumn("AuditType", "DictAuditType", "Int", 3));
            this._arraylist.Add("Memo");
            this._column_list.Add("Memo", "备注");
            this._list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 4));
            this._arraylist.Add("SortID");
            this._column_list.Add("SortID", "排序号");
            this._list.Add("SortID", new CTableColumn("SortID", "", "Int", 5));
            this._arraylist.Add("Status");
            this._column_list.Add("Status", "记录状态");
            this._list.Add("Status", new CTableColumn("Status", "", "Char", 6));
            this._arraylist.Add("LimitsType");
            this._column_list.Add("LimitsType", "被审批人范围");
            this._list.Add("LimitsType", new CTableColumn("LimitsType", "", "Int", 7));
            this._arraylist.Add("LimitsID");
            this._column_list.Add("LimitsID", "部门/用户组");
            this._list.Add("LimitsID", new CTableColumn("LimitsID", "", "Int", 8));
        }

        /// <summary>
        /// Returns a new object on every call; callers keep it while adding columns and conditions
        /// and then query through it.
        /// </summary>
        public static CQueryPara_240001 Instance()
        {
            return new CQueryPara_240001();
        }

        /// <summary>
        /// Registers a where condition: the column, the value text and the comparison kind that
        /// ConvertOperationMark later renders into the clause.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast straight to OperationMark, so the caller's number must match one of
            // that enum's values.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers an output column together with the alias that follows "as" in the select
            // list.
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// The using block disposes of the connection only after the inner Query has returned its
        /// DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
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
            // With FlowID aliased ID and FlowName aliased Name, the result is "select FlowID as
            // ID,FlowName as Name from v_AuditFlow with (nolock) ".
            if (showKeys.Length > 0)
            {
                f_showsql.Append("select ");
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[i]);
                    f_showsql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                // Drops the comma left after the last column.
                f_showsql.Remove(f_showsql.Length - 1, 1);
                f_showsql.Append(" from " + this._viewname + " with (nolock) ");
            }
            else
            {
                // When no show column was added, every column of the view is returned.
                f_showsql.Append("select * from " + this._viewname + " with (nolock) ");
            }
            if (whereKeys.Length > 0)
            {
                f_wheresql.Append(" where ");
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    CQueryWherePara whereCon = this.ParaDescription.GetWherePara(whereKeys[i]);
                    // Each condition becomes "name op value and ", with the value text inserted as
                    // given.
                    f_wheresql.Append(whereCon.ColumName.Name + " " + ConvertClass.ConvertOperationMark(whereCon.Operation) + " " + whereCon.ColumValue + " and ");
                }
                // Removes the final "and " and keeps the space before it, so " where A op 1 and "
                // becomes " where A op 1 ".
                f_wheresql.Remove(f_wheresql.Length - 4, 4);
            }
            // OtherWhere is joined with "and" when typed conditions exist, and otherwise opens the
            // clause with "where".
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
            // v_sort is appended verbatim after one space, so it must be empty or a complete
            // trailing clause.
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
            // With none, v_sort is passed unchanged; desc turns "SortID" into "SortID desc", and
            // any other value adds " asc".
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
            // Unlike the non-paged form, this builds only the column list, without "select" or
            // "from", because the view name, columns and conditions go to Run as separate
            // arguments.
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
                    // No "where" prefix is added here, because the condition text goes to Run as
                    // its own argument.
                    f_wheresql.Append(this.OtherWhere);
                }
            }
            // o_allrecord_cnt goes to Run by ref, so the count the caller receives is whatever Run
            // leaves in it, and 0 if Run does not change it.
            DataTable dataTable = CSqlServerDataQueryAcess.Instance().Run(this._viewname, f_wheresql.ToString(), f_showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dataTable;
        }
    }
}
