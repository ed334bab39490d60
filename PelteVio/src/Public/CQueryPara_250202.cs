/*
 * Queries the Import_Fields table through SQL Server using the same pattern as other
 * query-parameter classes. Instance() creates an object whose constructor registers fifteen
 * columns in order, each with a caption and a CTableColumn. The Add overloads place where
 * conditions and output columns into _propertycollection. The Query overloads build the select
 * list and where clause from ParaDescription's keys, add OtherWhere and the sort text, and send
 * the result to CSqlServerDataQueryAcess either as a single statement or as separate parts for a
 * paged read that also reports a total row count. When no connection is passed in, one is created
 * from CEnvironment and disposed of after the call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvlaRa.DataLib;
using System.Data;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
namespace PelteVio.Public
{
    /// <summary>
    /// 查询条件类(来自对象:导入模块字段明细)
    /// </summary>
    public class CQueryPara_250202 : CQueryParaBase
    {
        #region 属性,用于查询中标识字段
        /// <summary>
        /// ID
        /// </summary>
        public static CTableColumn ID
        {
            // The static getters allow a caller to name a column without creating an instance.
            // Each read builds a new CTableColumn with the name, an empty second argument, the
            // type name and the ordinal used by the constructor.
            get { return new CTableColumn("ID", "", "Int", 1); }
        }
        /// <summary>
        /// 导入明细ID
        /// </summary>
        public static CTableColumn ImportDetailID
        {
            get { return new CTableColumn("ImportDetailID", "", "Int", 2); }
        }
        /// <summary>
        /// 源字段
        /// </summary>
        public static CTableColumn SourceFieldName
        {
            get { return new CTableColumn("SourceFieldName", "", "VarChar", 3); }
        }
        /// <summary>
        /// 目的字段
        /// </summary>
        public static CTableColumn DestFieldName
        {
            get { return new CTableColumn("DestFieldName", "", "VarChar", 4); }
        }
        /// <summary>
        /// 重复校验
        /// </summary>
        public static CTableColumn ExistsCheck
        {
            // ExistsCheck, SameCheck, IsHide, Status, IsModified, IsLocked and IsFix are all typed
            // Char.
            get { return new CTableColumn("ExistsCheck", "", "Char", 5); }
        }
        /// <summary>
        /// 表类型
        /// </summary>
        public static CTableColumn TableType
        {
            get { return new CTableColumn("TableType", "", "Int", 6); }
        }
        /// <summary>
        /// 相同校验
        /// </summary>
        public static CTableColumn SameCheck
        {
            get { return new CTableColumn("SameCheck", "", "Char", 7); }
        }
        /// <summary>
        /// 隐藏
        /// </summary>
        public static CTableColumn IsHide
        {
            get { return new CTableColumn("IsHide", "", "Char", 8); }
        }
        /// <summary>
        /// 排序号
        /// </summary>
        public static CTableColumn SortID
        {
            get { return new CTableColumn("SortID", "", "Int", 9); }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public static CTableColumn Status
        {
            get { return new CTableColumn("Status", "", "Char", 10); }
        }
        /// <summary>
        /// 是否修改
        /// </summary>
        public static CTableColumn IsModified
        {
            get { return new CTableColumn("IsModified", "", "Char", 11); }
        }
        /// <summary>
        /// 是否锁定
        /// </summary>
        public static CTableColumn IsLocked
        {
            get { return new CTableColumn("IsLocked", "", "Char", 12); }
        }
        /// <summary>
        /// 是否固定值
        /// </summary>
        public static CTableColumn IsFix
        {
            get { return new CTableColumn("IsFix", "", "Char", 13); }
        }
        /// <summary>
        /// 固定值
        /// </summary>
        public static CTableColumn FixValue
        {
            get { return new CTableColumn("FixValue", "", "VarChar", 14); }
        }
        /// <summary>
        /// 数据版本
        /// </summary>
        public static CTableColumn SysNo
        {
            // SysNo is the only column here with an empty type string, and the constructor
            // registers it the same way.
            get { return new CTableColumn("SysNo", "", "", 15); }
        }
        #endregion

        /// <summary>
        /// Only Instance() can call this private constructor. It fills the collections in ordinal
        /// order from 1 to 15, which matches the numbers in the static getters above.
        /// </summary>
        private CQueryPara_250202()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // The table name is stored here, and the Query methods below also write it directly
            // into their SQL text.
            _viewname = "Import_Fields";
            // On each line, _arraylist keeps the column order, _column_list maps the name to its
            // caption and _list maps the name to its CTableColumn. Hashtable.Add throws if a name
            // is added twice.
            _arraylist.Add("ID"); _column_list.Add("ID", "ID"); _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("ImportDetailID"); _column_list.Add("ImportDetailID", "导入明细ID"); _list.Add("ImportDetailID", new CTableColumn("ImportDetailID", "", "Int", 2));
            _arraylist.Add("SourceFieldName"); _column_list.Add("SourceFieldName", "源字段"); _list.Add("SourceFieldName", new CTableColumn("SourceFieldName", "", "VarChar", 3));
            _arraylist.Add("DestFieldName"); _column_list.Add("DestFieldName", "目的字段"); _list.Add("DestFieldName", new CTableColumn("DestFieldName", "", "VarChar", 4));
            _arraylist.Add("ExistsCheck"); _column_list.Add("ExistsCheck", "重复校验"); _list.Add("ExistsCheck", new CTableColumn("ExistsCheck", "", "Char", 5));
            _arraylist.Add("TableType"); _column_list.Add("TableType", "表类型"); _list.Add("TableType", new CTableColumn("TableType", "", "Int", 6));
            _arraylist.Add("SameCheck"); _column_list.Add("SameCheck", "相同校验"); _list.Add("SameCheck", new CTableColumn("SameCheck", "", "Char", 7));
            _arraylist.Add("IsHide"); _column_list.Add("IsHide", "隐藏"); _list.Add("IsHide", new CTableColumn("IsHide", "", "Char", 8));
            _arraylist.Add("SortID"); _column_list.Add("SortID", "排序号"); _list.Add("SortID", new CTableColumn("SortID", "", "Int", 9));
            _arraylist.Add("Status"); _column_list.Add("Status", "状态"); _list.Add("Status", new CTableColumn("Status", "", "Char", 10));
            _arraylist.Add("IsModified"); _column_list.Add("IsModified", "是否修改"); _list.Add("IsModified", new CTableColumn("IsModified", "", "Char", 11));
            _arraylist.Add("IsLocked"); _column_list.Add("IsLocked", "是否锁定"); _list.Add("IsLocked", new CTableColumn("IsLocked", "", "Char", 12));
            _arraylist.Add("IsFix"); _column_list.Add("IsFix", "是否固定值"); _list.Add("IsFix", new CTableColumn("IsFix", "", "Char", 13));
            _arraylist.Add("FixValue"); _column_list.Add("FixValue", "固定值"); _list.Add("FixValue", new CTableColumn("FixValue", "", "VarChar", 14));
            // When a column is added or renamed, the static getter, this registration and the
            // ordinal must all change together.
            _arraylist.Add("SysNo"); _column_list.Add("SysNo", "数据版本"); _list.Add("SysNo", new CTableColumn("SysNo", "", "", 15));
        }

        /// <summary>
        /// No caching takes place: each call returns a separate object with its own empty
        /// _propertycollection.
        /// </summary>
        public static CQueryPara_250202 Instance()
        {
            return new CQueryPara_250202();
        }

        /// <summary>
        /// Adds a where condition; Query later writes it as column, operator text from
        /// ConvertClass.ConvertOperationMark, and value.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Casts the int to OperationMark without any range check, so an undefined number is passed
        /// on unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }

        /// <summary>
        /// Adds an output column with an alias for the select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Adds an output column with no alias given here.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Creates a connection from CEnvironment's CurrentConnectionStr and disposes of it when
        /// the inner overload returns.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }

        /// <summary>
        /// Runs the full statement in one call and returns whatever DataTable
        /// CSqlServerDataQueryAcess.Run produces.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
        {
            System.Text.StringBuilder strsql = new StringBuilder();
            System.Text.StringBuilder strsql_where = new StringBuilder();
            string[] show_keys = ParaDescription.ShowKeys;
            string[] where_keys = ParaDescription.WhereKeys;
            int i;
            CQueryShowPara q_showpara;
            // When show keys exist, the select list is built as "name as alias" pairs separated by
            // commas.
            if (show_keys.Length > 0)
            {
                strsql.Append("select ");
                for (i = 0; i < show_keys.Length; i++)
                {
                    q_showpara = ParaDescription.GetShowPara(show_keys[i]);
                    strsql.Append(q_showpara.ColumName.Name + " as " + q_showpara.ShowColumName + ",");
                }
                // Removes the final comma. For example, "ID as 编号,SortID as 排序号," becomes "ID as
                // 编号,SortID as 排序号".
                strsql.Remove(strsql.Length - 1, 1);
                // The SQL Server nolock hint reads without taking shared locks, so the rows
                // returned may include uncommitted changes.
                strsql.Append(" from Import_Fields with (nolock) ");
            }
            else
            {
                // With no show keys, all columns of Import_Fields are selected.
                strsql.Append("select * from Import_Fields with (nolock) ");
            }
            int j;
            CQueryWherePara q_wherepara;
            DataTable d;
            if (where_keys.Length > 0)
            {
                // The where clause is built only when at least one condition exists; otherwise it
                // stays empty.
                strsql_where.Append(" where ");
                for (j = 0; j < where_keys.Length; j++)
                {
                    q_wherepara = ParaDescription.GetWherePara(where_keys[j]);
                    // The value is written into the SQL exactly as it was given, so text values
                    // must arrive already quoted.
                    strsql_where.Append(q_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(q_wherepara.Operation) + " " + q_wherepara.ColumValue + " and ");
                }
                // Cuts "and " from the final " and ". For example, "ImportDetailID = 3 and "
                // becomes "ImportDetailID = 3 ".
                strsql_where.Remove(strsql_where.Length - 4, 4);
            }
            // OtherWhere is combined with the built conditions using "and", or it starts the where
            // clause if none were built. It must not be null, because Trim is called on it.
            if (OtherWhere.Trim() != "")
            {
                if (strsql_where.Length > 0)
                {
                    strsql_where.Append(" and " + OtherWhere);
                }
                else
                {
                    strsql_where.Append(" where " + OtherWhere);
                }
            }
            // The select text, the where text, a space and v_sort are joined in that order. v_sort
            // gets no "order by" added here.
            d = CSqlServerDataQueryAcess.Instance().Run(strsql.ToString() + strsql_where.ToString() + " " + v_sort, v_connection);
            return d;
        }

        /// <summary>
        /// Sets the out count to 0 to satisfy the compiler, then lets the connection overload
        /// assign it again.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

        /// <summary>
        /// Returns one page of rows, and Run can also report the total number of matching rows
        /// through o_allrecord_cnt.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Appends " desc" for desc and " asc" for any other direction except none. For
            // example, "SortID" with asc becomes "SortID asc".
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }
            System.Text.StringBuilder strsql = new StringBuilder();
            System.Text.StringBuilder strsql_where = new StringBuilder();
            string[] show_keys = ParaDescription.ShowKeys;
            string[] where_keys = ParaDescription.WhereKeys;
            int i;
            CQueryShowPara q_showpara;
            // Only the column list is built here, with no "select" or "from", because Run receives
            // the table name separately.
            if (show_keys.Length > 0)
            {
                for (i = 0; i < show_keys.Length; i++)
                {
                    q_showpara = ParaDescription.GetShowPara(show_keys[i]);
                    strsql.Append(q_showpara.ColumName.Name + " as " + q_showpara.ShowColumName + ",");
                }
                strsql.Remove(strsql.Length - 1, 1);
            }
            else
            {
                // "*" takes the place of the list when no show keys exist.
                strsql.Append("*");
            }
            int j;
            CQueryWherePara q_wherepara;
            DataTable d;
            // The where text is built without the " where " keyword, unlike the unpaged overload.
            if (where_keys.Length > 0)
            {
                for (j = 0; j < where_keys.Length; j++)
                {
                    q_wherepara = ParaDescription.GetWherePara(where_keys[j]);
                    strsql_where.Append(q_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(q_wherepara.Operation) + " " + q_wherepara.ColumValue + " and ");
                }
                // Removes "and " from the last condition and keeps one trailing space.
                strsql_where.Remove(strsql_where.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (strsql_where.Length > 0)
                {
                    strsql_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // If no keyed conditions exist, OtherWhere alone becomes the where text.
                    strsql_where.Append(OtherWhere);
                }
            }
            // The table name, where text, column list, sort, page size, page index and connection
            // are passed to Run, and the total count comes back through ref.
            d = CSqlServerDataQueryAcess.Instance().Run("Import_Fields", strsql_where.ToString(), strsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return d;
        }
    }
}
