/*
 * Queries Vs_Producthz_Prop, returning rows as a DataTable, using columns and conditions
 * registered on a per-call object. A caller obtains the object from Instance, adds filter
 * conditions and output columns through the Add overloads, and runs either the unpaged Query,
 * which assembles one select statement from the base class's ParaDescription, or the paged Query,
 * which hands column, condition and sort fragments to the data-access layer together with page
 * size and index and receives a total record count. Ten columns are described twice, by the static
 * properties and by the constructor, with matching names, SQL type names and numbers.
 */
namespace PelteVio.Common
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using EvlaRa.DataLib;

    public class CQueryPara_270180 : CQueryParaBase
    {
        /// <summary>
        /// Each read returns a fresh CTableColumn. Its name, type name and number from 1 to 10 are
        /// the same as the constructor's entry for that column.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }

        public static CTableColumn RecGUID
        {
            get
            {
                return new CTableColumn("RecGUID", "", "Char", 2);
            }
        }

        public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID", "", "Int", 3);
            }
        }

        public static CTableColumn ToFieldName
        {
            get
            {
                return new CTableColumn("ToFieldName", "", "VarChar", 4);
            }
        }

        public static CTableColumn ToColitemIndex
        {
            get
            {
                return new CTableColumn("ToColitemIndex", "", "Int", 5);
            }
        }

        public static CTableColumn ToShowName
        {
            get
            {
                return new CTableColumn("ToShowName", "", "VarChar", 6);
            }
        }

        public static CTableColumn FromFieldName
        {
            get
            {
                return new CTableColumn("FromFieldName", "", "VarChar", 7);
            }
        }

        public static CTableColumn FromColItemIndex
        {
            get
            {
                return new CTableColumn("FromColItemIndex", "", "Int", 8);
            }
        }

        public static CTableColumn FromShowName
        {
            get
            {
                return new CTableColumn("FromShowName", "", "VarChar", 9);
            }
        }

        public static CTableColumn Sign
        {
            get
            {
                return new CTableColumn("Sign", "", "Char", 10);
            }
        }

        /// <summary>
        /// Reachable only through Instance. For each of the ten columns, in order, the constructor
        /// appends the name to _arraylist, maps the name to its caption in _column_list, and maps
        /// the name to a CTableColumn in _list. Hashtable keys must be unique, so adding a name
        /// twice would throw.
        /// </summary>
        private CQueryPara_270180()
        {
            // Filter and output parameters from the Add overloads are stored in this collection.
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // The same view name is written literally into the SQL of the query methods, so any
            // rename must touch those strings too.
            this._viewname = "Vs_Producthz_Prop";
            this._arraylist.Add("ID");
            this._column_list.Add("ID", "ID");
            this._list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            this._arraylist.Add("RecGUID");
            this._column_list.Add("RecGUID", "RecGUID");
            this._list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 2));
            this._arraylist.Add("ModuleID");
            this._column_list.Add("ModuleID", "模块号");
            this._list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 3));
            this._arraylist.Add("ToFieldName");
            this._column_list.Add("ToFieldName", "目的字段");
            this._list.Add("ToFieldName", new CTableColumn("ToFieldName", "", "VarChar", 4));
            this._arraylist.Add("ToColitemIndex");
            this._column_list.Add("ToColitemIndex", "目的列顺序");
            this._list.Add("ToColitemIndex", new CTableColumn("ToColitemIndex", "", "Int", 5));
            this._arraylist.Add("ToShowName");
            this._column_list.Add("ToShowName", "目的列名称");
            this._list.Add("ToShowName", new CTableColumn("ToShowName", "", "VarChar", 6));
            this._arraylist.Add("FromFieldName");
            this._column_list.Add("FromFieldName", "来源字段");
            this._list.Add("FromFieldName", new CTableColumn("FromFieldName", "", "VarChar", 7));
            this._arraylist.Add("FromColItemIndex");
            this._column_list.Add("FromColItemIndex", "来源列顺序");
            this._list.Add("FromColItemIndex", new CTableColumn("FromColItemIndex", "", "Int", 8));
            this._arraylist.Add("FromShowName");
            this._column_list.Add("FromShowName", "来源列名称");
            this._list.Add("FromShowName", new CTableColumn("FromShowName", "", "VarChar", 9));
            this._arraylist.Add("Sign");
            this._column_list.Add("Sign", "类型");
            this._list.Add("Sign", new CTableColumn("Sign", "", "Char", 10));
        }

        /// <summary>
        /// Each call returns a newly constructed object; nothing here caches an instance.
        /// </summary>
        public static CQueryPara_270180 Instance()
        {
            return new CQueryPara_270180();
        }

        /// <summary>
        /// A column with a value and an operation is stored as a filter condition.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The integer becomes an OperationMark by a plain cast, so only values of defined members
        /// are meaningful.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
        }

        /// <summary>
        /// A column with an alias is stored as an output column under that alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// A column without an alias is stored as an output column, and CQueryShowPara.Instance
        /// decides its ShowColumName.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public override DataTable Query(string v_sort)
        {
            // The connection comes from the environment's current connection string and is
            // disposed once the inner Query has returned.
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }

        /// <summary>
        /// One statement is built from the select part, the filter part, a space and v_sort, then
        /// run on the given connection. For example, output ToFieldName aliased T and a filter
        /// ModuleID with value 7 and operator text "=" produce "select ToFieldName as T from
        /// Vs_Producthz_Prop with (nolock)  where ModuleID = 7 " plus a space and v_sort.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder showsql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();
            string[] showkeys = base.ParaDescription.ShowKeys;
            string[] wherekeys = base.ParaDescription.WhereKeys;
            if (showkeys.Length > 0)
            {
                showsql.Append("select ");
                int i = 0;
                while (i < showkeys.Length)
                {
                    CQueryShowPara showpara = base.ParaDescription.GetShowPara(showkeys[i]);
                    // The column list is written as "name as alias," per column, which leaves a
                    // comma to strip after the loop.
                    showsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                    i++;
                }
                // The trailing comma is removed; this branch runs only with at least one column,
                // so one is always present.
                showsql.Remove(showsql.Length - 1, 1);
                showsql.Append(" from Vs_Producthz_Prop with (nolock) ");
            }
            else
            {
                // With no output columns, the statement selects every column.
                showsql.Append("select * from Vs_Producthz_Prop with (nolock) ");
            }
            if (wherekeys.Length > 0)
            {
                wheresql.Append(" where ");
                int i = 0;
                while (i < wherekeys.Length)
                {
                    CQueryWherePara wherepara = base.ParaDescription.GetWherePara(wherekeys[i]);
                    
					// The value is copied into the SQL as-is, so quoting of text values is the
					// caller's job. The operator text comes from
					// ConvertClass.ConvertOperationMark, and a joining " and " follows each
					// condition.
					wheresql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
					i++;
                }
                // The last four characters are "and " from the final joiner. Removing them leaves
                // a trailing space, so "Sign = 'A' and " becomes "Sign = 'A' ".
                wheresql.Remove(wheresql.Length - 4, 4);
            }
            // Extra condition text from OtherWhere is added with " and " after existing
            // conditions, or with " where " when there are none. It is skipped when blank after
            // trimming.
            if (base.OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0) wheresql.Append(" and " + base.OtherWhere);
                else wheresql.Append(" where " + base.OtherWhere);
            }
            // v_sort follows a single space unchanged, so it has to be a whole trailing clause,
            // such as an order by, or an empty string.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showsql.ToString() + wheresql.ToString() + " " + v_sort, v_connection);
            return dt;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The connection is created and disposed as in the unpaged wrapper, and the inner call
            // supplies o_allrecord_cnt.
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }

        /// <summary>
        /// Splits the query into parts instead of writing a statement: columns without "select",
        /// conditions without "where", and sort text with its direction. It sends them with the
        /// view name, page size and page index to Run, which returns the page and sets the total
        /// count by ref.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // OrderDirection.none leaves v_sort as passed. desc appends " desc", and every other
            // value appends " asc", so "ID" with asc becomes "ID asc".
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc) v_sort += " desc";
                else v_sort += " asc";
            }
            StringBuilder showsql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();
            string[] showkeys = base.ParaDescription.ShowKeys;
            string[] wherekeys = base.ParaDescription.WhereKeys;
            if (showkeys.Length > 0)
            {
                int i = 0;
                while (i < showkeys.Length)
                {
                    CQueryShowPara showpara = base.ParaDescription.GetShowPara(showkeys[i]);
                    showsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                    i++;
                }
                showsql.Remove(showsql.Length - 1, 1);
            }
            else
            {
                // No registered output columns yields a column fragment of "*".
                showsql.Append("*");
            }
            if (wherekeys.Length > 0)
            {
                int i = 0;
                while (i < wherekeys.Length)
                {
                    CQueryWherePara wherepara = base.ParaDescription.GetWherePara(wherekeys[i]);
                    wheresql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                    i++;
                }
                // This has the same trailing trim as the unpaged form. The fragment carries no "
                // where ", because Run takes conditions as their own argument.
                wheresql.Remove(wheresql.Length - 4, 4);
            }
            if (base.OtherWhere.Trim() != "")
            {
                // OtherWhere is used bare when no registered conditions exist, since the fragment
                // has no keyword.
                if (wheresql.Length > 0) wheresql.Append(" and " + base.OtherWhere);
                else wheresql.Append(base.OtherWhere);
            }
            // o_allrecord_cnt is passed by ref so that Run can overwrite the zero set at the
            // start.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("Vs_Producthz_Prop", wheresql.ToString(), showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }
    }
}
