/*
 * Builds and runs SQL Server queries over HistoryModuleSet from column descriptors that callers
 * register. The private constructor records five columns in three parallel collections, and the
 * static properties return matching CTableColumn descriptors for the Add overloads. Add stores
 * either where conditions or displayed columns. The Query overloads read the show and where keys
 * from ParaDescription and build either a full select statement or the separate parts of a paged
 * query. They run the result through CSqlServerDataQueryAcess, opening and disposing a connection
 * when none is passed.
 */
namespace PelteVio.Common
{
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    public class CQueryPara_270059 : CQueryParaBase
    {
        /// <summary>
        /// Registers each column in insertion order: the key in _arraylist, the caption in
        /// _column_list, and a CTableColumn in _list. That CTableColumn carries the name, an empty
        /// second argument, the type and a position from 1 to 5. Hashtable.Add throws
        /// ArgumentException on a repeated key.
        /// </summary>
        private CQueryPara_270059()
        {
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            this._viewname = "HistoryModuleSet";
            this._arraylist.Add("KindID");
            this._column_list.Add("KindID", "权限ID");
            this._list.Add("KindID", new CTableColumn("KindID", "", "Int", 1));
            this._arraylist.Add("ModuleID");
            this._column_list.Add("ModuleID", "模块ID");
            this._list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 2));
            this._arraylist.Add("HistoryDesc");
            this._column_list.Add("HistoryDesc", "历史列表");
            this._list.Add("HistoryDesc", new CTableColumn("HistoryDesc", "", "VarChar", 3));
            this._arraylist.Add("SortID");
            this._column_list.Add("SortID", "排序ID");
            this._list.Add("SortID", new CTableColumn("SortID", "", "Int", 4));
            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            this._list.Add("Status", new CTableColumn("Status", "", "Char", 5));
        }

        /// <summary>
        /// Returns a new instance on each call, each with its own column tables.
        /// </summary>
        public static CQueryPara_270059 Instance()
        {
            return new CQueryPara_270059();
        }

        /// <summary>
        /// Stores a filter condition. Query later concatenates its ColumValue directly into the
        /// where text.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Casts the int to OperationMark without checking that the value is defined in the enum.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
        }

        /// <summary>
        /// Registers a displayed column that Query emits as "Name as v_showcolumname".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens a connection from CEnvironment's current connection string and disposes it after
        /// the inner Query returns.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }

        /// <summary>
        /// Builds one full select statement. v_sort is appended raw after a space, so it carries
        /// its own "order by" keyword, or is empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = base.ParaDescription.ShowKeys;
            string[] whereKeys = base.ParaDescription.WhereKeys;
            // Columns are written as "Name as Alias," and the last comma is removed. For example,
            // ModuleID aliased M plus Status aliased S gives "select ModuleID as M,Status as S".
            // With no show keys, * is used.
            if (showKeys.Length > 0)
            {
                sb.Append("select ");
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = base.ParaDescription.GetShowPara(showKeys[i]);
                    sb.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                sb.Remove(sb.Length - 1, 1);
                sb.Append(" from HistoryModuleSet with (nolock) ");
            }
            else
            {
                sb.Append("select * from HistoryModuleSet with (nolock) ");
            }
            // Each condition ends in "and ", and removing the last four characters leaves a
            // trailing space. For example, one KindID condition with value 7 gives " where KindID
            // <op> 7 ".
            if (whereKeys.Length > 0)
            {
                whereSql.Append(" where ");
                for (int j = 0; j < whereKeys.Length; j++)
                {
                    CQueryWherePara wherePara = base.ParaDescription.GetWherePara(whereKeys[j]);
                    whereSql.Append(string.Concat(new object[] { wherePara.ColumName.Name, " ", ConvertClass.ConvertOperationMark(wherePara.Operation), " ", wherePara.ColumValue, " and " }));
                }
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            // Whitespace-only OtherWhere is skipped. Otherwise it is added with " and " after
            // registered conditions, or with " where " when there are none.
            if (base.OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + base.OtherWhere);
                }
                else
                {
                    whereSql.Append(" where " + base.OtherWhere);
                }
            }
            return CSqlServerDataQueryAcess.Instance().Run(sb.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
        }

        /// <summary>
        /// o_allrecord_cnt starts at 0 and is then replaced by the inner call's out value, and the
        /// connection is disposed afterward.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }

        /// <summary>
        /// Passes the column list, where body and sort to Run as separate parts, together with the
        /// view name and paging values. Run fills o_allrecord_cnt through ref.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // For example, "SortID" with desc becomes "SortID desc", and with any other value
            // except none it becomes "SortID asc". With none, v_sort is unchanged.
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
            StringBuilder sb = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = base.ParaDescription.ShowKeys;
            string[] whereKeys = base.ParaDescription.WhereKeys;
            if (showKeys.Length > 0)
            {
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = base.ParaDescription.GetShowPara(showKeys[i]);
                    sb.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                sb.Remove(sb.Length - 1, 1);
            }
            else
            {
                sb.Append("*");
            }
            // Unlike the unpaged query, no " where " keyword is written here, including when
            // OtherWhere alone forms the condition.
            if (whereKeys.Length > 0)
            {
                for (int j = 0; j < whereKeys.Length; j++)
                {
                    CQueryWherePara wherePara = base.ParaDescription.GetWherePara(whereKeys[j]);
                    whereSql.Append(string.Concat(new object[] { wherePara.ColumName.Name, " ", ConvertClass.ConvertOperationMark(wherePara.Operation), " ", wherePara.ColumValue, " and " }));
                }
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            if (base.OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + base.OtherWhere);
                }
                else
                {
                    whereSql.Append(base.OtherWhere);
                }
            }
            return CSqlServerDataQueryAcess.Instance().Run("HistoryModuleSet", whereSql.ToString(), sb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }

        /// <summary>
        /// Each static property returns a new CTableColumn equal to the one the constructor stores
        /// in _list, for passing to Add. HistoryDesc is the VarChar column at position 3.
        /// </summary>
        public static CTableColumn HistoryDesc
        {
            get
            {
                return new CTableColumn("HistoryDesc", "", "VarChar", 3);
            }
        }

        public static CTableColumn KindID
        {
            get
            {
                return new CTableColumn("KindID", "", "Int", 1);
            }
        }

        public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID", "", "Int", 2);
            }
        }

        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 4);
            }
        }

        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 5);
            }
        }
    }
}
