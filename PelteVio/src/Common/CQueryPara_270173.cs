/*
 * Runs read-only queries against Bill_LinkBackSet for seven columns and returns rows as a
 * DataTable. Callers take an object from Instance, add filter conditions and output columns, and
 * then choose either an unpaged Query, which sends one select statement built from the base
 * class's ParaDescription, or a paged Query, which sends separate fragments plus page size and
 * index and receives a total record count. The static properties and the constructor describe the
 * same seven columns with matching names, SQL type names and numbers.
 */
namespace PelteVio.Common
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using EvlaRa.DataLib;

    public class CQueryPara_270173 : CQueryParaBase
    {
        /// <summary>
        /// A new CTableColumn is created on every read. Its name, type name and number 1 to 7 match
        /// the entry registered for the same column in the constructor.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }

        public static CTableColumn KindID
        {
            get
            {
                return new CTableColumn("KindID", "", "Int", 2);
            }
        }

        public static CTableColumn DesField
        {
            get
            {
                return new CTableColumn("DesField", "", "VarChar", 3);
            }
        }

        public static CTableColumn Descaption
        {
            get
            {
                return new CTableColumn("Descaption", "", "VarChar", 4);
            }
        }

        public static CTableColumn SourceField
        {
            get
            {
                return new CTableColumn("SourceField", "", "VarChar", 5);
            }
        }

        public static CTableColumn PositionType
        {
            get
            {
                return new CTableColumn("PositionType", "", "Char", 6);
            }
        }

        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 7);
            }
        }

        /// <summary>
        /// Only Instance can call this constructor. It fills three collections in column order:
        /// names in _arraylist, captions keyed by name in _column_list, and CTableColumn objects
        /// keyed by name in _list. Because Hashtable.Add rejects a repeated key, each column name
        /// must be unique.
        /// </summary>
        private CQueryPara_270173()
        {
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // The query methods repeat this name as literal SQL text, so both places must change
            // together.
            this._viewname = "Bill_LinkBackSet";
            this._arraylist.Add("ID");
            this._column_list.Add("ID", "ID");
            this._list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            this._arraylist.Add("KindID");
            this._column_list.Add("KindID", "配置ID");
            this._list.Add("KindID", new CTableColumn("KindID", "", "Int", 2));
            this._arraylist.Add("DesField");
            this._column_list.Add("DesField", "目的字段");
            this._list.Add("DesField", new CTableColumn("DesField", "", "VarChar", 3));
            this._arraylist.Add("Descaption");
            this._column_list.Add("Descaption", "目的字段");
            this._list.Add("Descaption", new CTableColumn("Descaption", "", "VarChar", 4));
            this._arraylist.Add("SourceField");
            this._column_list.Add("SourceField", "源字段");
            this._list.Add("SourceField", new CTableColumn("SourceField", "", "VarChar", 5));
            this._arraylist.Add("PositionType");
            this._column_list.Add("PositionType", "界面位置");
            this._list.Add("PositionType", new CTableColumn("PositionType", "", "Char", 6));
            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            this._list.Add("Status", new CTableColumn("Status", "", "Char", 7));
        }

        /// <summary>
        /// A new object is returned on each call; nothing is cached.
        /// </summary>
        public static CQueryPara_270173 Instance()
        {
            return new CQueryPara_270173();
        }

        /// <summary>
        /// A value plus an operation registers a filter condition on the column.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The int is cast to OperationMark unchecked, so it must equal a defined member's value.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
        }

        /// <summary>
        /// Registers an output column shown under the given alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Registers an output column with the alias that CQueryShowPara.Instance assigns by
        /// default.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public override DataTable Query(string v_sort)
        {
            // A connection is built from the environment's current connection string and disposed
            // as soon as the inner Query returns.
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }

        /// <summary>
        /// The statement is the select part, then the filter part, then a space and v_sort. For
        /// example, an output column KindID aliased K with no filters gives "select KindID as K
        /// from Bill_LinkBackSet with (nolock) " plus a space and v_sort.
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
                    // Every output column is written as "name as alias,"; the comma left after the
                    // last one is removed next.
                    showsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                    i++;
                }
                // The final comma is dropped. At least one column exists on this branch, so there
                // is always a comma to remove.
                showsql.Remove(showsql.Length - 1, 1);
                showsql.Append(" from Bill_LinkBackSet with (nolock) ");
            }
            else
            {
                // If no output columns were added, all columns are selected.
                showsql.Append("select * from Bill_LinkBackSet with (nolock) ");
            }
            if (wherekeys.Length > 0)
            {
                wheresql.Append(" where ");
                int i = 0;
                while (i < wherekeys.Length)
                {
                    CQueryWherePara wherepara = base.ParaDescription.GetWherePara(wherekeys[i]);
					// ColumValue goes into the SQL unchanged, so a text value needs its quotes
					// already in place. Each condition is followed by " and ".
					wheresql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
					i++;
                }
                // Cutting four characters removes "and " and leaves one trailing space: "ID = 3
                // and " becomes "ID = 3 ".
                wheresql.Remove(wheresql.Length - 4, 4);
            }
            // Non-blank OtherWhere text is added after the conditions with " and ", or it opens
            // the clause with " where " when no conditions were registered.
            if (base.OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0) wheresql.Append(" and " + base.OtherWhere);
                else wheresql.Append(" where " + base.OtherWhere);
            }
            // v_sort is appended exactly as passed, so it must be a full clause, such as an order
            // by, or empty.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showsql.ToString() + wheresql.ToString() + " " + v_sort, v_connection);
            return dt;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The connection is built and disposed here, as in the unpaged wrapper; the inner call
            // assigns o_allrecord_cnt.
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }

        /// <summary>
        /// Produces a column fragment, a condition fragment and a sort string, and passes them with
        /// the name Bill_LinkBackSet, the page size and the page index to Run, which writes the
        /// total count back through ref.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended only when it is not none: " desc" for desc and " asc" for
            // anything else, so "ID" with desc becomes "ID desc".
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
                // "*" stands in for the column list when no output columns were registered.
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
                // This strips the final "and " as in the unpaged form. No " where " is written
                // because Run receives the conditions as their own argument.
                wheresql.Remove(wheresql.Length - 4, 4);
            }
            if (base.OtherWhere.Trim() != "")
            {
                // Without registered conditions, OtherWhere alone becomes the condition fragment,
                // with no keyword in front.
                if (wheresql.Length > 0) wheresql.Append(" and " + base.OtherWhere);
                else wheresql.Append(base.OtherWhere);
            }
            // The count starts at zero above and is then overwritten through ref by Run.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("Bill_LinkBackSet", wheresql.ToString(), showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }
    }
}
