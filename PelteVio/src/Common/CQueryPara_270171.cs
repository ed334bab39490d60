/*
 * Builds and runs read-only queries against V_CompanyLinker, returning rows as a DataTable. A
 * caller gets an object from Instance, registers filter conditions and output columns through the
 * Add overloads, and then calls a Query overload, which reads the registered parameters back
 * through the base class's ParaDescription and turns them into SQL text. The static column
 * properties and the constructor's three collections describe the same eleven columns with
 * matching names, SQL type names and numbers. The unpaged queries compose one complete select
 * statement. The paged queries pass separate column, condition and sort fragments to the
 * data-access layer, which also reports a total record count.
 */
namespace PelteVio.Common
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using EvlaRa.DataLib;

    public class CQueryPara_270171 : CQueryParaBase
    {
        /// <summary>
        /// Each column property builds a new CTableColumn on every read from the column name, an
        /// empty second argument, the SQL type name and a number from 1 to 11 that matches the
        /// constructor entry of the same name.
        /// </summary>
        public static CTableColumn CompanyLinkerID
        {
            get
            {
                return new CTableColumn("CompanyLinkerID", "", "Int", 1);
            }
        }

        public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID", "", "Int", 2);
            }
        }

        public static CTableColumn BillID
        {
            get
            {
                return new CTableColumn("BillID", "", "Int", 3);
            }
        }

        public static CTableColumn ComTypeId
        {
            get
            {
                return new CTableColumn("ComTypeId", "", "Int", 4);
            }
        }

        public static CTableColumn CompanyId
        {
            get
            {
                return new CTableColumn("CompanyId", "", "Int", 5);
            }
        }

        public static CTableColumn LinkName
        {
            get
            {
                return new CTableColumn("LinkName", "", "VarChar", 6);
            }
        }

        public static CTableColumn LinkTel
        {
            get
            {
                return new CTableColumn("LinkTel", "", "VarChar", 7);
            }
        }

        public static CTableColumn LinFax
        {
            get
            {
                return new CTableColumn("LinFax", "", "VarChar", 8);
            }
        }

        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 9);
            }
        }

        public static CTableColumn CompAddr
        {
            get
            {
                return new CTableColumn("CompAddr", "", "VarChar", 10);
            }
        }

        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName", "", "VarChar", 11);
            }
        }

        /// <summary>
        /// Private, so objects are created only through Instance. Columns are registered in order:
        /// _arraylist keeps the names in sequence, _column_list maps each name to its display
        /// caption, and _list maps each name to a CTableColumn built with the same arguments as the
        /// matching static property. Hashtable.Add throws on a repeated key, so each column name
        /// can be registered only once.
        /// </summary>
        private CQueryPara_270171()
        {
            // The Add overloads below put their filter and output parameters into this collection.
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // The query methods also write this view name as literal text, so renaming the view
            // means changing those strings as well.
            this._viewname = "V_CompanyLinker";
            this._arraylist.Add("CompanyLinkerID");
            this._column_list.Add("CompanyLinkerID", "ID");
            this._list.Add("CompanyLinkerID", new CTableColumn("CompanyLinkerID", "", "Int", 1));
            this._arraylist.Add("ModuleID");
            this._column_list.Add("ModuleID", "单据类型");
            this._list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 2));
            this._arraylist.Add("BillID");
            this._column_list.Add("BillID", "单据ID");
            this._list.Add("BillID", new CTableColumn("BillID", "", "Int", 3));
            this._arraylist.Add("ComTypeId");
            this._column_list.Add("ComTypeId", "公司类型ID");
            this._list.Add("ComTypeId", new CTableColumn("ComTypeId", "", "Int", 4));
            this._arraylist.Add("CompanyId");
            this._column_list.Add("CompanyId", "公司ID");
            this._list.Add("CompanyId", new CTableColumn("CompanyId", "", "Int", 5));
            this._arraylist.Add("LinkName");
            this._column_list.Add("LinkName", "联系人");
            this._list.Add("LinkName", new CTableColumn("LinkName", "", "VarChar", 6));
            this._arraylist.Add("LinkTel");
            this._column_list.Add("LinkTel", "联系电话");
            this._list.Add("LinkTel", new CTableColumn("LinkTel", "", "VarChar", 7));
            this._arraylist.Add("LinFax");
            this._column_list.Add("LinFax", "传真");
            this._list.Add("LinFax", new CTableColumn("LinFax", "", "VarChar", 8));
            this._arraylist.Add("Status");
            this._column_list.Add("Status", "是否删除");
            this._list.Add("Status", new CTableColumn("Status", "", "Char", 9));
            this._arraylist.Add("CompAddr");
            this._column_list.Add("CompAddr", "公司地址");
            this._list.Add("CompAddr", new CTableColumn("CompAddr", "", "VarChar", 10));
            this._arraylist.Add("CustName");
            this._column_list.Add("CustName", "公司名称");
            this._list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 11));
        }

        /// <summary>
        /// Returns a new object on every call; no instance is cached here.
        /// </summary>
        public static CQueryPara_270171 Instance()
        {
            return new CQueryPara_270171();
        }

        /// <summary>
        /// A column given with a value and an operation becomes a filter condition.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The integer is cast straight to OperationMark without a range check, so it must match a
        /// defined member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
        }

        /// <summary>
        /// A column given with a caption becomes an output column aliased to that caption.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// A column given alone becomes an output column; its alias is whatever
        /// CQueryShowPara.Instance sets as ShowColumName.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public override DataTable Query(string v_sort)
        {
            // The connection is built from the environment's current connection string and
            // disposed when the inner query returns.
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }

        /// <summary>
        /// Joins the select part, the filter part, a space and v_sort into one statement and hands
        /// it to Run. For example, an output column LinkName aliased Name and a filter CompanyId
        /// with value 5 and operator text "=" give "select LinkName as Name from V_CompanyLinker
        /// with (nolock)  where CompanyId = 5 " followed by a space and v_sort.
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
                    // Each output column adds "name as alias,", so the list always ends in a comma
                    // that is removed below.
                    showsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                    i++;
                }
                // Drops the final comma. This runs only when at least one output column exists, so
                // the builder is never empty here.
                showsql.Remove(showsql.Length - 1, 1);
                showsql.Append(" from V_CompanyLinker with (nolock) ");
            }
            else
            {
                // When no output columns are registered, every column of the view is selected.
                showsql.Append("select * from V_CompanyLinker with (nolock) ");
            }
            if (wherekeys.Length > 0)
            {
                wheresql.Append(" where ");
                int i = 0;
                while (i < wherekeys.Length)
                {
                    CQueryWherePara wherepara = base.ParaDescription.GetWherePara(wherekeys[i]);
                    
					// ColumValue is inserted exactly as given, so text values must already include
					// their quotes. The operator text comes from
					// ConvertClass.ConvertOperationMark, and each condition ends in " and ".
					wheresql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
					i++;
                }
                // Removing the last four characters strips "and " from the final joiner and leaves
                // a trailing space: "CompanyId = 5 and " becomes "CompanyId = 5 ".
                wheresql.Remove(wheresql.Length - 4, 4);
            }
            // OtherWhere is extra condition text. It is joined to the registered conditions with "
            // and ", or it starts the clause with " where " when there are none. A blank or
            // whitespace-only value is skipped.
            if (base.OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0) wheresql.Append(" and " + base.OtherWhere);
                else wheresql.Append(" where " + base.OtherWhere);
            }
            // v_sort is appended verbatim after a space, so it must be a complete trailing clause,
            // such as an order by, or empty.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showsql.ToString() + wheresql.ToString() + " " + v_sort, v_connection);
            return dt;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // As in the unpaged wrapper, the connection comes from the current connection string
            // and is disposed after the inner call, which sets o_allrecord_cnt.
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }

        /// <summary>
        /// Builds fragments instead of a whole statement: a column list without "select",
        /// conditions without "where", and a sort that includes its direction. It passes them with
        /// the view name, page size and page index to Run, which reports the total through the ref
        /// count.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // With none, v_sort is left unchanged. With desc, " desc" is appended, and any other
            // value appends " asc". For example, "LinkName" with desc becomes "LinkName desc".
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
                // With no output columns, the column fragment is just "*".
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
                // This is the same trailing " and " trim as the unpaged form, but there is no "
                // where " prefix because Run receives the conditions as a separate argument.
                wheresql.Remove(wheresql.Length - 4, 4);
            }
            if (base.OtherWhere.Trim() != "")
            {
                // With no registered conditions, OtherWhere becomes the whole condition fragment,
                // without a leading keyword.
                if (wheresql.Length > 0) wheresql.Append(" and " + base.OtherWhere);
                else wheresql.Append(base.OtherWhere);
            }
            // o_allrecord_cnt is passed by ref so Run can replace the zero assigned above.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_CompanyLinker", wheresql.ToString(), showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }
    }
}
