/*
 * Builds and runs SQL Server queries against the view v_Product_FieldLink. A caller takes an
 * object from Instance(), uses the Add overloads to record output columns (with or without an
 * alias) and where conditions in _propertycollection, and then calls one of the Query overloads.
 * Each Query reads the show and where keys from ParaDescription, joins them into SQL text, adds
 * OtherWhere and the caller's sort text, and hands the result to CSqlServerDataQueryAcess. The
 * overloads without a SqlConnection create one from CEnvironment's current connection string and
 * dispose of it when they return. The paged overloads pass the parts of the statement separately,
 * together with a page size, a page index and a running total count.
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
    /// 查询条件类(来自对象:v_Product_FieldLink)
    /// </summary>
    public class CQueryPara_250201 : CQueryParaBase
    {
        #region 属性,用于查询中标识字段
        /// <summary>
        /// ID
        /// </summary>
        public static CTableColumn ID
        {
            // Each getter returns a new CTableColumn built from the column name, an empty second
            // argument, the SQL type name and an ordinal. The constructor registers the same four
            // values again, so a change here must also be made there.
            get { return new CTableColumn("ID", "", "Int", 1); }
        }
        /// <summary>
        /// 模块号
        /// </summary>
        public static CTableColumn ModuleID
        {
            get { return new CTableColumn("ModuleID", "", "Int", 2); }
        }
        /// <summary>
        /// 目标自定义表名
        /// </summary>
        public static CTableColumn DestTableName
        {
            get { return new CTableColumn("DestTableName", "", "VarChar", 3); }
        }
        /// <summary>
        /// 目标表产品字段名
        /// </summary>
        public static CTableColumn DestProductField
        {
            get { return new CTableColumn("DestProductField", "", "VarChar", 4); }
        }
        /// <summary>
        /// 目标字段名
        /// </summary>
        public static CTableColumn DestFieldName
        {
            get { return new CTableColumn("DestFieldName", "", "VarChar", 5); }
        }
        /// <summary>
        /// 来源字段名
        /// </summary>
        public static CTableColumn SourceFieldName
        {
            get { return new CTableColumn("SourceFieldName", "", "VarChar", 6); }
        }
        /// <summary>
        /// 顺序
        /// </summary>
        public static CTableColumn SortID
        {
            get { return new CTableColumn("SortID", "", "Int", 7); }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public static CTableColumn Status
        {
            get { return new CTableColumn("Status", "", "Char", 8); }
        }
        #endregion

        /// <summary>
        /// The constructor is private, so Instance() is the only way to get an object, and each
        /// object starts with its own empty collections.
        /// </summary>
        private CQueryPara_250201()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // The view name is stored for the base class; the Query methods below write the same
            // name directly into their SQL text.
            _viewname = "v_Product_FieldLink";
            // Each column is registered three times: _arraylist keeps the order, _column_list maps
            // the name to its caption and _list maps the name to its CTableColumn. Hashtable.Add
            // throws on a duplicate key, so each name may appear only once.
            _arraylist.Add("ID"); _column_list.Add("ID", "ID"); _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("ModuleID"); _column_list.Add("ModuleID", "模块号"); _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 2));
            _arraylist.Add("DestTableName"); _column_list.Add("DestTableName", "目标自定义表名"); _list.Add("DestTableName", new CTableColumn("DestTableName", "", "VarChar", 3));
            _arraylist.Add("DestProductField"); _column_list.Add("DestProductField", "目标表产品字段名"); _list.Add("DestProductField", new CTableColumn("DestProductField", "", "VarChar", 4));
            _arraylist.Add("DestFieldName"); _column_list.Add("DestFieldName", "目标字段名"); _list.Add("DestFieldName", new CTableColumn("DestFieldName", "", "VarChar", 5));
            _arraylist.Add("SourceFieldName"); _column_list.Add("SourceFieldName", "来源字段名"); _list.Add("SourceFieldName", new CTableColumn("SourceFieldName", "", "VarChar", 6));
            _arraylist.Add("SortID"); _column_list.Add("SortID", "顺序"); _list.Add("SortID", new CTableColumn("SortID", "", "Int", 7));
            _arraylist.Add("Status"); _column_list.Add("Status", "状态"); _list.Add("Status", new CTableColumn("Status", "", "Char", 8));
        }

        /// <summary>
        /// Returns a new object on every call; nothing is shared between callers.
        /// </summary>
        public static CQueryPara_250201 Instance()
        {
            return new CQueryPara_250201();
        }

        /// <summary>
        /// Records a where condition of the form column, operator, value.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the overload above, but the operator arrives as an int and is cast to
        /// OperationMark. The cast does not check that the number names a defined member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }

        /// <summary>
        /// Records an output column with an alias, which Query writes as "column as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records an output column without an explicit alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens no transaction and keeps no connection: the connection made here is disposed as
        /// soon as the inner Query returns its DataTable.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }

        /// <summary>
        /// Builds the whole statement as text and runs it in one call. The select list, the where
        /// clause, OtherWhere and v_sort are concatenated in that order.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
        {
            System.Text.StringBuilder strsql = new StringBuilder();
            System.Text.StringBuilder strsql_where = new StringBuilder();
            string[] show_keys = ParaDescription.ShowKeys;
            string[] where_keys = ParaDescription.WhereKeys;
            int i;
            CQueryShowPara q_showpara;
            if (show_keys.Length > 0)
            {
                strsql.Append("select ");
                for (i = 0; i < show_keys.Length; i++)
                {
                    q_showpara = ParaDescription.GetShowPara(show_keys[i]);
                    strsql.Append(q_showpara.ColumName.Name + " as " + q_showpara.ShowColumName + ",");
                }
                // Every item ends with a comma, so the last one is dropped. For example, "ID as
                // 编号,ModuleID as 模块号," becomes "ID as 编号,ModuleID as 模块号".
                strsql.Remove(strsql.Length - 1, 1);
                strsql.Append(" from v_Product_FieldLink with (nolock) ");
            }
            else
            {
                // With no show keys, every column of the view is returned.
                strsql.Append("select * from v_Product_FieldLink with (nolock) ");
            }
            int j;
            CQueryWherePara q_wherepara;
            DataTable d;
            if (where_keys.Length > 0)
            {
                strsql_where.Append(" where ");
                for (j = 0; j < where_keys.Length; j++)
                {
                    q_wherepara = ParaDescription.GetWherePara(where_keys[j]);
                    // The value is inserted as it was given, with no quoting added here, so a text
                    // value must already carry its own quotes.
                    strsql_where.Append(q_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(q_wherepara.Operation) + " " + q_wherepara.ColumValue + " and ");
                }
                // Each condition ends with " and ", and removing 4 characters cuts "and ". For
                // example, "ID = 5 and " becomes "ID = 5 ", with its trailing space kept.
                strsql_where.Remove(strsql_where.Length - 4, 4);
            }
            // OtherWhere is raw extra condition text. It must not be null, because Trim is called
            // on it.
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
            // v_sort is added after a single space with no keyword, so the caller supplies any
            // ordering clause in full; an empty string leaves the statement unsorted.
            d = CSqlServerDataQueryAcess.Instance().Run(strsql.ToString() + strsql_where.ToString() + " " + v_sort, v_connection);
            return d;
        }

        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before the method returns; the inner overload
            // assigns it again.
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended to the sort text. For example, "SortID" with desc becomes
            // "SortID desc", while none leaves v_sort unchanged.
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
            // Unlike the unpaged Query, no "select" or "from" is written here; only the column
            // list, or "*", is passed to Run.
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
                strsql.Append("*");
            }
            int j;
            CQueryWherePara q_wherepara;
            DataTable d;
            if (where_keys.Length > 0)
            {
                // Unlike the unpaged Query, the where text gets no leading " where ", because Run
                // receives it as a separate argument.
                for (j = 0; j < where_keys.Length; j++)
                {
                    q_wherepara = ParaDescription.GetWherePara(where_keys[j]);
                    strsql_where.Append(q_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(q_wherepara.Operation) + " " + q_wherepara.ColumValue + " and ");
                }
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
                    // With no other conditions, OtherWhere alone becomes the where text, again
                    // without the keyword.
                    strsql_where.Append(OtherWhere);
                }
            }
            // Run receives the view name, the where text, the column list, the sort, the page size
            // and index, and the connection, and it can update o_allrecord_cnt through ref.
            d = CSqlServerDataQueryAcess.Instance().Run("v_Product_FieldLink", strsql_where.ToString(), strsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return d;
        }
    }
}
