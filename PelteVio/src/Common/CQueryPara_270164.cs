/*
 * Builds and runs read queries against the V_BillHeadInfo view, turning chosen output columns and
 * filter conditions into SQL text. A caller gets an object through Instance(), records show
 * columns and where conditions with the Add overloads, and then calls one of the Query methods.
 * Query reads the show and where keys back through ParaDescription, joins them into select, where
 * and sort text, and passes it to CSqlServerDataQueryAcess, either as one statement or as separate
 * parts for a paged run. After a query, aliased result columns are renamed back to their view
 * column names. The static properties supply the CTableColumn descriptors that the Add calls take.
 */
namespace PelteVio.Common
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;

    public class CQueryPara_270164 : CQueryParaBase
    {
        /// <summary>
        /// Private, so Instance() is the only way to get an object. The constructor fills three
        /// parallel structures for the 17 view columns: _arraylist keeps the names in declaration
        /// order, _column_list maps each name to its display caption, and _list maps each name to
        /// its CTableColumn. The last CTableColumn argument runs 1 to 17 in the same order as the
        /// columns are added.
        /// </summary>
        private CQueryPara_270164()
        {
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            this._viewname = "V_BillHeadInfo";
            this._arraylist.Add("ID");
            this._column_list.Add("ID", "自动编号");
            this._list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            this._arraylist.Add("BillID");
            this._column_list.Add("BillID", "主表ID");
            this._list.Add("BillID", new CTableColumn("BillID", "", "Int", 2));
            this._arraylist.Add("ModuleID");
            this._column_list.Add("ModuleID", "模块ID");
            this._list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 3));
            this._arraylist.Add("TiDanHeadPeople");
            this._column_list.Add("TiDanHeadPeople", "提单抬头人");
            this._list.Add("TiDanHeadPeople", new CTableColumn("TiDanHeadPeople", "", "VarChar", 4));
            this._arraylist.Add("TiDanNotifier");
            this._column_list.Add("TiDanNotifier", "提单通知人");
            this._list.Add("TiDanNotifier", new CTableColumn("TiDanNotifier", "", "VarChar", 5));
            this._arraylist.Add("ProductAddrCertMan");
            this._column_list.Add("ProductAddrCertMan", "产地证收货人");
            this._list.Add("ProductAddrCertMan", new CTableColumn("ProductAddrCertMan", "", "VarChar", 6));
            this._arraylist.Add("InvoiceOutMan");
            this._column_list.Add("InvoiceOutMan", "发票出票人");
            this._list.Add("InvoiceOutMan", new CTableColumn("InvoiceOutMan", "", "VarChar", 7));
            this._arraylist.Add("InvoiceAddr");
            this._column_list.Add("InvoiceAddr", "发票出票人地址");
            this._list.Add("InvoiceAddr", new CTableColumn("InvoiceAddr", "", "VarChar", 8));
            this._arraylist.Add("InvoiceHeader");
            this._column_list.Add("InvoiceHeader", "发票抬头人");
            this._list.Add("InvoiceHeader", new CTableColumn("InvoiceHeader", "", "VarChar", 9));
            this._arraylist.Add("InvoiceHeaderAddr");
            this._column_list.Add("InvoiceHeaderAddr", "发票抬头人地址");
            this._list.Add("InvoiceHeaderAddr", new CTableColumn("InvoiceHeaderAddr", "", "VarChar", 10));
            this._arraylist.Add("FactGeterHead");
            this._column_list.Add("FactGeterHead", "实际收货人抬头");
            this._list.Add("FactGeterHead", new CTableColumn("FactGeterHead", "", "VarChar", 11));
            this._arraylist.Add("SenderHead");
            this._column_list.Add("SenderHead", "发货人抬头");
            this._list.Add("SenderHead", new CTableColumn("SenderHead", "", "VarChar", 12));
            this._arraylist.Add("FarerHead");
            this._column_list.Add("FarerHead", "运费发票抬头");
            this._list.Add("FarerHead", new CTableColumn("FarerHead", "", "VarChar", 13));
            this._arraylist.Add("TiDanHeadPeoplekind");
            this._column_list.Add("TiDanHeadPeoplekind", "提单抬头人类型");
            this._list.Add("TiDanHeadPeoplekind", new CTableColumn("TiDanHeadPeoplekind", "", "Int", 14));
            this._arraylist.Add("TiDanNotifierkind");
            this._column_list.Add("TiDanNotifierkind", "提单通知人类型");
            this._list.Add("TiDanNotifierkind", new CTableColumn("TiDanNotifierkind", "", "Int", 15));
            this._arraylist.Add("ProductAddrCertMankind");
            this._column_list.Add("ProductAddrCertMankind", "产地证收货人类型");
            // 0x10 and 0x11 carry on the sequence as 16 and 17.
            this._list.Add("ProductAddrCertMankind", new CTableColumn("ProductAddrCertMankind", "", "Int", 0x10));
            this._arraylist.Add("SenderHeadkind");
            this._column_list.Add("SenderHeadkind", "发货人抬头类型");
            this._list.Add("SenderHeadkind", new CTableColumn("SenderHeadkind", "", "Int", 0x11));
        }

        /// <summary>
        /// Records a where condition with an explicit operator, and the Query methods later join it
        /// with the other conditions using "and".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Casts the integer straight to OperationMark, so the caller passes the numeric value of
        /// an enum member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
        }

        /// <summary>
        /// Records an output column with an alias. Query selects the column "as" this alias, then
        /// renames the result column back to the view column name.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records an output column through the single-argument CQueryShowPara.Instance, with no
        /// alias given here.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Returns a new object on every call, so where and show settings recorded on one object
        /// are not seen by objects from other calls.
        /// </summary>
        public static CQueryPara_270164 Instance()
        {
            return new CQueryPara_270164();
        }

        /// <summary>
        /// Opens nothing itself: it creates a connection from the current environment's connection
        /// string, hands it to the overload below, and disposes it when that call returns.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }

        /// <summary>
        /// Builds one complete statement. With no show keys it selects every column. Example:
        /// showing BillID as "Bill" and filtering ModuleID with value 3 gives "select BillID as
        /// Bill from V_BillHeadInfo with (nolock)  where ModuleID &lt;op&gt; 3 " followed by " "
        /// and v_sort. v_sort is appended as is, so it must hold its own "order by" clause or be
        /// empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            if (showKeys.Length > 0)
            {
                showSql.Append("select ");
                for (int j = 0; j < showKeys.Length; j++)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[j]);
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                // Drops the trailing comma left by the last column.
                showSql.Remove(showSql.Length - 1, 1);
                showSql.Append(" from V_BillHeadInfo with (nolock) ");
            }
            else
            {
                showSql.Append("select * from V_BillHeadInfo with (nolock) ");
            }
            if (whereKeys.Length > 0)
            {
                whereSql.Append(" where ");
                for (int k = 0; k < whereKeys.Length; k++)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[k]);
                    // ColumValue goes into the text unchanged, so the caller supplies any quotes
                    // that a string or date value needs.
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Removes "and " from the last " and " and leaves a trailing space. The text still
                // ends cleanly whether or not OtherWhere follows.
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            // The base class's OtherWhere is free SQL condition text. It is joined with "and" when
            // typed conditions exist, and otherwise it starts the where clause itself.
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
            DataTable table = CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
            // Results come back under the alias names. This loop renames each alias column that is
            // present back to its view column name, so callers can index the table by
            // CTableColumn.Name whatever aliases were used.
            if (showKeys.Length > 0)
            {
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[i]);
                    if (table.Columns.Contains(showPara.ShowColumName))
                    {
                        table.Columns[showPara.ShowColumName].ColumnName = showPara.ColumName.Name;
                    }
                }
            }
            return table;
        }

        /// <summary>
        /// Sets the out count to 0 before the call, then creates and disposes a connection around
        /// the paged overload in the same way as the unpaged Query.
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
        /// Paged variant. Instead of one statement, it passes the view name, condition text, column
        /// list and sort to Run separately, and Run fills o_allrecord_cnt by ref. The sort
        /// direction is added to v_sort unless it is none. For example, "BillID" with desc becomes
        /// "BillID desc".
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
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
                for (int m = 0; m < showKeys.Length; m++)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[m]);
                    showSql.Append(string.Concat(new object[] { showPara.ColumName.Name, " as ", showPara.ShowColumName, "," }));
                }
                showSql.Remove(showSql.Length - 1, 1);
            }
            else
            {
                // An empty show list becomes "*", so every view column is returned.
                showSql.Append("*");
            }
            if (whereKeys.Length > 0)
            {
                for (int n = 0; n < whereKeys.Length; n++)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[n]);
                    whereSql.Append(string.Concat(new object[] { wherePara.ColumName.Name, " ", ConvertClass.ConvertOperationMark(wherePara.Operation), " ", wherePara.ColumValue, " and " }));
                }
                // Removes the trailing "and " exactly as the unpaged Query does.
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
                    // Unlike the unpaged Query, no " where " prefix is added here: the condition
                    // text is passed to Run without that keyword.
                    whereSql.Append(base.OtherWhere);
                }
            }
            DataTable table = CSqlServerDataQueryAcess.Instance().Run("V_BillHeadInfo", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            // Same alias-to-name renaming as in the unpaged Query, applied to the page that was
            // returned.
            if (showKeys.Length > 0)
            {
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[i]);
                    if (table.Columns.Contains(showPara.ShowColumName))
                    {
                        table.Columns[showPara.ShowColumName].ColumnName = showPara.ColumName.Name;
                    }
                }
            }
            return table;
        }

        /// <summary>
        /// Each static property returns a new CTableColumn with the same name, type and ordinal as
        /// the matching entry the constructor puts in _list. Callers pass these to Add, for example
        /// Add(CQueryPara_270164.BillID, "5", mark).
        /// </summary>
        public static CTableColumn BillID
        {
            get
            {
                return new CTableColumn("BillID", "", "Int", 2);
            }
        }

        public static CTableColumn FactGeterHead
        {
            get
            {
                return new CTableColumn("FactGeterHead", "", "VarChar", 11);
            }
        }

        public static CTableColumn FarerHead
        {
            get
            {
                return new CTableColumn("FarerHead", "", "VarChar", 13);
            }
        }

        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }

        public static CTableColumn InvoiceAddr
        {
            get
            {
                return new CTableColumn("InvoiceAddr", "", "VarChar", 8);
            }
        }

        public static CTableColumn InvoiceHeader
        {
            get
            {
                return new CTableColumn("InvoiceHeader", "", "VarChar", 9);
            }
        }

        public static CTableColumn InvoiceHeaderAddr
        {
            get
            {
                return new CTableColumn("InvoiceHeaderAddr", "", "VarChar", 10);
            }
        }

        public static CTableColumn InvoiceOutMan
        {
            get
            {
                return new CTableColumn("InvoiceOutMan", "", "VarChar", 7);
            }
        }

        public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID", "", "Int", 3);
            }
        }

        public static CTableColumn ProductAddrCertMan
        {
            get
            {
                return new CTableColumn("ProductAddrCertMan", "", "VarChar", 6);
            }
        }

        /// <summary>
        /// Ordinal 0x10 (16) matches the constructor's entry for this column.
        /// </summary>
        public static CTableColumn ProductAddrCertMankind
        {
            get
            {
                return new CTableColumn("ProductAddrCertMankind", "", "Int", 0x10);
            }
        }

        public static CTableColumn SenderHead
        {
            get
            {
                return new CTableColumn("SenderHead", "", "VarChar", 12);
            }
        }

        /// <summary>
        /// Ordinal 0x11 (17) is the last one, matching the last column that the constructor adds.
        /// </summary>
        public static CTableColumn SenderHeadkind
        {
            get
            {
                return new CTableColumn("SenderHeadkind", "", "Int", 0x11);
            }
        }

        public static CTableColumn TiDanHeadPeople
        {
            get
            {
                return new CTableColumn("TiDanHeadPeople", "", "VarChar", 4);
            }
        }

        public static CTableColumn TiDanHeadPeoplekind
        {
            get
            {
                return new CTableColumn("TiDanHeadPeoplekind", "", "Int", 14);
            }
        }

        public static CTableColumn TiDanNotifier
        {
            get
            {
                return new CTableColumn("TiDanNotifier", "", "VarChar", 5);
            }
        }

        /// <summary>
        /// Like the other properties, this one returns a new object on each read, so changing the
        /// returned descriptor does not affect later reads or the constructor's _list entry.
        /// </summary>
        public static CTableColumn TiDanNotifierkind
        {
            get
            {
                return new CTableColumn("TiDanNotifierkind", "", "Int", 15);
            }
        }
    }
}
