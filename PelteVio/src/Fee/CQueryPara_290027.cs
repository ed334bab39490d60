/*
 * Builds and runs SELECT queries against the vo_FeeBillState view. The constructor registers six
 * columns under one key each in an ordered list, a caption table and a CTableColumn table. Static
 * properties return matching CTableColumn values for callers to hand to the Add overloads, which
 * store filter or display parameters. The unpaged Query overloads write a whole statement from
 * those parameters, while the paged ones send separate column, condition and sort fragments plus
 * the view name to a paging runner, along with a row-count output.
 */
namespace PelteVio.Fee
{
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    public class CQueryPara_290027 : CQueryParaBase
    {
        /// <summary>
        /// Private; objects come only from Instance. Each key goes into the three collections in
        /// step, and a repeated key would make Hashtable.Add throw ArgumentException.
        /// </summary>
        private CQueryPara_290027()
        {
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // This is kept equal to the view name written literally in both Query bodies below.
            this._viewname = "vo_FeeBillState";
            this._arraylist.Add("FeeID");
            this._column_list.Add("FeeID", "单据ID");
            this._list.Add("FeeID", new CTableColumn("FeeID", "", "Int", 1));
            this._arraylist.Add("FeeNo");
            this._column_list.Add("FeeNo", "登记编 号");
            this._list.Add("FeeNo", new CTableColumn("FeeNo", "", "VarChar", 2));
            this._arraylist.Add("ApproveStatus");
            this._column_list.Add("ApproveStatus", "审批状态");
            // All six columns here have an empty second argument, and their fourth arguments run
            // from 1 to 6 in registration order; the static properties repeat these values.
            this._list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "", "Char", 3));
            this._arraylist.Add("ExecStatus");
            this._column_list.Add("ExecStatus", "执行状态");
            this._list.Add("ExecStatus", new CTableColumn("ExecStatus", "", "Char", 4));
            this._arraylist.Add("OpCode");
            this._column_list.Add("OpCode", "操作员");
            this._list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 5));
            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            this._list.Add("Status", new CTableColumn("Status", "", "Char", 6));
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The int is cast to OperationMark without any check that it names a defined member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
        }

        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// The second argument is written after "as" in the select list exactly as given.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Each read builds a new CTableColumn with the same arguments as the constructor's
        /// matching entry.
        /// </summary>
        public static CTableColumn ApproveStatus
        {
            get
            {
                return new CTableColumn("ApproveStatus", "", "Char", 3);
            }
        }

        public static CTableColumn ExecStatus
        {
            get
            {
                return new CTableColumn("ExecStatus", "", "Char", 4);
            }
        }

        public static CTableColumn FeeID
        {
            get
            {
                return new CTableColumn("FeeID", "", "Int", 1);
            }
        }

        public static CTableColumn FeeNo
        {
            get
            {
                return new CTableColumn("FeeNo", "", "VarChar", 2);
            }
        }

        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", 5);
            }
        }

        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 6);
            }
        }

        /// <summary>
        /// Each call returns a new object with its own column tables.
        /// </summary>
        public static CQueryPara_290027 Instance()
        {
            return new CQueryPara_290027();
        }

        public override DataTable Query(string v_sort)
        {
            // The connection built here is disposed when the call returns; the overload below does
            // not dispose a connection supplied by the caller.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }

        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            if (showKeys.Length > 0)
            {
                showSql.Append("select ");
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara para = this.ParaDescription.GetShowPara(showKeys[i]);
                    showSql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                showSql.Remove(showSql.Length - 1, 1);
                showSql.Append(" from vo_FeeBillState with (nolock) ");
            }
            else
            {
                showSql.Append("select * from vo_FeeBillState with (nolock) ");
            }
            if (whereKeys.Length > 0)
            {
                whereSql.Append(" where ");
                for (int j = 0; j < whereKeys.Length; j++)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[j]);
                    // Each clause is the column name, the converted operator and the raw value,
                    // separated by spaces and followed by " and ". The Remove after the loop cuts
                    // the final "and ", so the text ends in a space.
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // OtherWhere opens the where clause itself when no where parameter exists.
                    whereSql.Append(" where " + this.OtherWhere);
                }
            }
            // v_sort is appended after one space exactly as passed, so it must be a full clause or
            // empty.
            return CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Replaced by the value the inner overload writes to its out parameter.
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Needs a value before the ref pass to Run; it stays 0 if Run does not change it.
            o_allrecord_cnt = 0;
            // " desc" or " asc" is appended to v_sort; for none, the sort text is used unchanged.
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
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            if (showKeys.Length > 0)
            {
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara para = this.ParaDescription.GetShowPara(showKeys[i]);
                    showSql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                showSql.Remove(showSql.Length - 1, 1);
            }
            else
            {
                // No select keyword is written here: Run receives the bare column list, which is
                // "*" when no column was chosen.
                showSql.Append("*");
            }
            if (whereKeys.Length > 0)
            {
                for (int j = 0; j < whereKeys.Length; j++)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[j]);
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // The condition fragment never includes where, since Run takes it as a
                    // separate argument.
                    whereSql.Append(this.OtherWhere);
                }
            }
            // Passes the view name, conditions, columns, sort, page size and page index to Run as
            // separate arguments.
            return CSqlServerDataQueryAcess.Instance().Run("vo_FeeBillState", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }
    }
}
