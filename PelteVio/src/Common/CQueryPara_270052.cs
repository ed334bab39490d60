/*
 * Builds and runs SQL Server queries over the v_Bill_LinkSet view from column descriptors that
 * callers register. The private constructor records the view's 23 columns in three parallel
 * collections: an ordered key list, a key-to-caption table and a key-to-descriptor table. The
 * static properties hand out matching CTableColumn descriptors to pass to the Add overloads, which
 * store either a where condition or a displayed column in the property collection. The Query
 * overloads then read the show and where keys from ParaDescription, assemble a select list and a
 * where clause, and hand them to CSqlServerDataQueryAcess. Overloads without a connection open one
 * from the current environment's connection string and dispose it after delegating.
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

    public class CQueryPara_270052 : CQueryParaBase
    {
        /// <summary>
        /// Private, so instances come only from Instance(). Each column is registered three times
        /// in the same order. Its key goes to _arraylist, which keeps the order. Its caption goes
        /// to _column_list. A CTableColumn carrying the name, an empty second argument, the SQL
        /// type name and a position goes to _list. Positions run 1 through 23 in the order added.
        /// Hashtable.Add throws ArgumentException on a repeated key, so each key can appear only
        /// once.
        /// </summary>
        private CQueryPara_270052()
        {
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // The Query methods below write this view name as string literals instead of reading
            // _viewname, so renaming the view means changing it in both places.
            this._viewname = "v_Bill_LinkSet";
            this._arraylist.Add("KindID");
            this._column_list.Add("KindID", "自身ID");
            this._list.Add("KindID", new CTableColumn("KindID", "", "Int", 1));
            this._arraylist.Add("PropertyID");
            this._column_list.Add("PropertyID", "Property配置表");
            this._list.Add("PropertyID", new CTableColumn("PropertyID", "", "Int", 2));
            this._arraylist.Add("PropertyList");
            this._column_list.Add("PropertyList", "属性列表");
            this._list.Add("PropertyList", new CTableColumn("PropertyList", "", "VarChar", 3));
            this._arraylist.Add("ModuleID");
            this._column_list.Add("ModuleID", "模块号");
            this._list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 4));
            this._arraylist.Add("LinkModuleID");
            this._column_list.Add("LinkModuleID", "关联模块号");
            this._list.Add("LinkModuleID", new CTableColumn("LinkModuleID", "", "Int", 5));
            this._arraylist.Add("LinkIDName");
            this._column_list.Add("LinkIDName", "关联的ID");
            this._list.Add("LinkIDName", new CTableColumn("LinkIDName", "", "VarChar", 6));
            this._arraylist.Add("LinkCaption");
            this._column_list.Add("LinkCaption", "关联的标题");
            this._list.Add("LinkCaption", new CTableColumn("LinkCaption", "", "VarChar", 7));
            this._arraylist.Add("LinkType");
            this._column_list.Add("LinkType", "关联的类型");
            this._list.Add("LinkType", new CTableColumn("LinkType", "", "Char", 8));
            this._arraylist.Add("UniqueField");
            this._column_list.Add("UniqueField", "唯一性字段");
            this._list.Add("UniqueField", new CTableColumn("UniqueField", "", "VarChar", 9));
            this._arraylist.Add("CustField");
            this._column_list.Add("CustField", "客户ID字段");
            this._list.Add("CustField", new CTableColumn("CustField", "", "VarChar", 10));
            this._arraylist.Add("QueryKind");
            this._column_list.Add("QueryKind", "查询类型");
            this._list.Add("QueryKind", new CTableColumn("QueryKind", "", "Int", 11));
            this._arraylist.Add("QueryInterface");
            this._column_list.Add("QueryInterface", "查询功能接口");
            this._list.Add("QueryInterface", new CTableColumn("QueryInterface", "", "Int", 12));
            this._arraylist.Add("FormSetID");
            this._column_list.Add("FormSetID", "界面设置ID");
            this._list.Add("FormSetID", new CTableColumn("FormSetID", "", "Int", 13));
            this._arraylist.Add("bIsAuto");
            this._column_list.Add("bIsAuto", "手动还是自动");
            this._list.Add("bIsAuto", new CTableColumn("bIsAuto", "", "Char", 14));
            this._arraylist.Add("ConnectField");
            this._column_list.Add("ConnectField", "关联字段");
            this._list.Add("ConnectField", new CTableColumn("ConnectField", "", "VarChar", 15));
            this._arraylist.Add("ConnectType");
            this._column_list.Add("ConnectType", "关联的来源");
            this._list.Add("ConnectType", new CTableColumn("ConnectType", "", "Int", 16));
            this._arraylist.Add("FieldValues");
            this._column_list.Add("FieldValues", "取值字段");
            this._list.Add("FieldValues", new CTableColumn("FieldValues", "", "VarChar", 17));
            this._arraylist.Add("QueryCondition");
            this._column_list.Add("QueryCondition", "查询条件");
            this._list.Add("QueryCondition", new CTableColumn("QueryCondition", "", "VarChar", 18));
            this._arraylist.Add("PropertyTable");
            this._column_list.Add("PropertyTable", "自定义表");
            // 0x13 is 19. Hex and decimal positions are mixed, but they continue the 1 to 23
            // sequence, which ends with SortID at 0x17 = 23.
            this._list.Add("PropertyTable", new CTableColumn("PropertyTable", "", "VarChar", 0x13));
            this._arraylist.Add("NeedCondition");
            this._column_list.Add("NeedCondition", "是否需要");
            this._list.Add("NeedCondition", new CTableColumn("NeedCondition", "", "Char", 20));
            this._arraylist.Add("QueryMain");
            this._column_list.Add("QueryMain", "QueryMain");
            this._list.Add("QueryMain", new CTableColumn("QueryMain", "", "Int", 0x15));
            this._arraylist.Add("NaviNO");
            this._column_list.Add("NaviNO", "消息导入编号");
            this._list.Add("NaviNO", new CTableColumn("NaviNO", "", "VarChar", 0x16));
            this._arraylist.Add("SortID");
            this._column_list.Add("SortID", "排序ID");
            this._list.Add("SortID", new CTableColumn("SortID", "", "Int", 0x17));
        }

        /// <summary>
        /// Returns a new instance on each call, each with its own freshly built column tables.
        /// </summary>
        public static CQueryPara_270052 Instance()
        {
            return new CQueryPara_270052();
        }

        /// <summary>
        /// Wraps the column, value and comparison into a CQueryWherePara and stores it as a filter
        /// condition. Query later concatenates ColumValue directly into the where clause text.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the OperationMark overload, but the operation arrives as an int and is cast to
        /// OperationMark without checking that the value is defined in the enum.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
        }

        /// <summary>
        /// Registers a displayed column. Query emits it as "Name as alias", using v_showcolumname
        /// as the alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Registers a displayed column without an explicit alias. Query still writes "Name as
        /// ShowColumName", taking the alias from whatever CQueryShowPara supplies.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens its own connection from CEnvironment's current connection string. The using block
        /// disposes it once the inner Query has returned its DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }

        /// <summary>
        /// Builds one complete select statement as text and runs it. v_sort is appended after a
        /// single space with nothing added, so it has to bring its own "order by" keyword, or be
        /// empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = base.ParaDescription.ShowKeys;
            string[] whereKeys = base.ParaDescription.WhereKeys;
            // With show keys, each column becomes "Name as Alias," and the trailing comma is cut.
            // For example, KindID aliased Kind plus SortID aliased Sort gives "select KindID as
            // Kind,SortID as Sort". With no show keys, * selects every column.
            if (showKeys.Length > 0)
            {
                sb.Append("select ");
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = base.ParaDescription.GetShowPara(showKeys[i]);
                    sb.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                sb.Remove(sb.Length - 1, 1);
                sb.Append(" from v_Bill_LinkSet with (nolock) ");
            }
            else
            {
                sb.Append("select * from v_Bill_LinkSet with (nolock) ");
            }
            // Each condition is written as "Name op value and ", and removing the last four
            // characters drops "and " but keeps a trailing space. For example, one ModuleID
            // condition with value 3 gives " where ModuleID <op> 3 ", where <op> is what
            // ConvertOperationMark returns.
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
            // OtherWhere is raw SQL text, and text that is empty or only whitespace is ignored. It
            // is joined with " and " after any registered conditions, or introduced with " where "
            // when there are none.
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
            // The final statement is the select part, then the where part, then a space, then
            // v_sort.
            return CSqlServerDataQueryAcess.Instance().Run(sb.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
        }

        /// <summary>
        /// Paged form that opens and disposes its own connection, like Query(string).
        /// o_allrecord_cnt starts at 0 and is then overwritten by the inner call's out value.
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
        /// Instead of a full statement, builds the separate parts of a paged query: a column list,
        /// a where body and a sort. These go to Run together with the view name, page size, page
        /// index and connection. Run fills o_allrecord_cnt through ref, starting from 0.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended to the sort text. For example, "SortID" with desc becomes
            // "SortID desc", and with any other value except none it becomes "SortID asc". With
            // none, v_sort is passed on unchanged.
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
            // Same column list as the unpaged query, but without "select" or "from". When there
            // are no show keys, "*" is passed instead.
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
            // Conditions are joined with "and" as in the unpaged query, but no " where " keyword
            // is written, so Run receives only the condition text.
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
                    // With no registered conditions, OtherWhere becomes the whole where body,
                    // again without a " where " prefix.
                    whereSql.Append(base.OtherWhere);
                }
            }
            return CSqlServerDataQueryAcess.Instance().Run("v_Bill_LinkSet", whereSql.ToString(), sb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }

        /// <summary>
        /// Each static property builds a new CTableColumn whose name, type and position match the
        /// entry the constructor puts in _list, ready to pass to Add. bIsAuto is the Char column at
        /// position 14.
        /// </summary>
        public static CTableColumn bIsAuto
        {
            get
            {
                return new CTableColumn("bIsAuto", "", "Char", 14);
            }
        }

        public static CTableColumn ConnectField
        {
            get
            {
                return new CTableColumn("ConnectField", "", "VarChar", 15);
            }
        }

        public static CTableColumn ConnectType
        {
            get
            {
                // 0x10 is 16, ConnectType's position in the constructor.
                return new CTableColumn("ConnectType", "", "Int", 0x10);
            }
        }

        public static CTableColumn CustField
        {
            get
            {
                return new CTableColumn("CustField", "", "VarChar", 10);
            }
        }

        public static CTableColumn FieldValues
        {
            get
            {
                // 0x11 is 17, matching FieldValues in the constructor.
                return new CTableColumn("FieldValues", "", "VarChar", 0x11);
            }
        }

        public static CTableColumn FormSetID
        {
            get
            {
                return new CTableColumn("FormSetID", "", "Int", 13);
            }
        }

        public static CTableColumn KindID
        {
            get
            {
                return new CTableColumn("KindID", "", "Int", 1);
            }
        }

        public static CTableColumn LinkCaption
        {
            get
            {
                return new CTableColumn("LinkCaption", "", "VarChar", 7);
            }
        }

        public static CTableColumn LinkIDName
        {
            get
            {
                return new CTableColumn("LinkIDName", "", "VarChar", 6);
            }
        }

        public static CTableColumn LinkModuleID
        {
            get
            {
                return new CTableColumn("LinkModuleID", "", "Int", 5);
            }
        }

        public static CTableColumn LinkType
        {
            get
            {
                return new CTableColumn("LinkType", "", "Char", 8);
            }
        }

        public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID", "", "Int", 4);
            }
        }

        public static CTableColumn NaviNO
        {
            get
            {
                return new CTableColumn("NaviNO", "", "VarChar", 0x16);
            }
        }

        public static CTableColumn NeedCondition
        {
            get
            {
                return new CTableColumn("NeedCondition", "", "Char", 20);
            }
        }

        public static CTableColumn PropertyID
        {
            get
            {
                return new CTableColumn("PropertyID", "", "Int", 2);
            }
        }

        public static CTableColumn PropertyList
        {
            get
            {
                return new CTableColumn("PropertyList", "", "VarChar", 3);
            }
        }

        public static CTableColumn PropertyTable
        {
            get
            {
                return new CTableColumn("PropertyTable", "", "VarChar", 0x13);
            }
        }

        public static CTableColumn QueryCondition
        {
            get
            {
                // 0x12 is 18. The constructor writes the same position in decimal for
                // QueryCondition.
                return new CTableColumn("QueryCondition", "", "VarChar", 0x12);
            }
        }

        public static CTableColumn QueryInterface
        {
            get
            {
                return new CTableColumn("QueryInterface", "", "Int", 12);
            }
        }

        public static CTableColumn QueryKind
        {
            get
            {
                return new CTableColumn("QueryKind", "", "Int", 11);
            }
        }

        public static CTableColumn QueryMain
        {
            get
            {
                return new CTableColumn("QueryMain", "", "Int", 0x15);
            }
        }

        public static CTableColumn SortID
        {
            get
            {
                // 0x17 is 23, the last position registered by the constructor.
                return new CTableColumn("SortID", "", "Int", 0x17);
            }
        }

        public static CTableColumn UniqueField
        {
            get
            {
                return new CTableColumn("UniqueField", "", "VarChar", 9);
            }
        }
    }
}
