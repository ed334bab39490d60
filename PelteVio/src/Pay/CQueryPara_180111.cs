/*
 * Builds and runs SELECT queries against the view V_PaymentType: a list query whose full SQL text
 * is assembled here, and a paged query whose pieces are handed to CSqlServerDataQueryAcess.Run.
 * Callers get an object from Instance, register output columns and filter conditions through the
 * Add overloads, then call Query. Each Query reads the registered show keys and where keys from
 * ParaDescription and joins any OtherWhere text to the conditions. The static column properties
 * supply the CTableColumn values that Add expects.
 */
namespace PelteVio.Pay
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;

    public class CQueryPara_180111 : CQueryParaBase
    {
        /// <summary>
        /// Private, so objects come only from Instance; the constructor registers the view's three
        /// columns under the same key in _arraylist (order), _column_list (caption) and _list
        /// (column definition).
        /// </summary>
        private CQueryPara_180111()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _viewname = "V_PaymentType";
            _arraylist.Add("FeeType");
            _column_list.Add("FeeType", "类型");
            // The type name and fourth argument here match the static FeeType property; keep the
            // two in step if either changes.
            _list.Add("FeeType", new CTableColumn("FeeType", "", "Int", 1));
            _arraylist.Add("TypeNameReg");
            _column_list.Add("TypeNameReg", "费用类型");
            _list.Add("TypeNameReg", new CTableColumn("TypeNameReg", "", "VarChar", 2));
            _arraylist.Add("TypeNameSettle");
            _column_list.Add("TypeNameSettle", "费用名称");
            _list.Add("TypeNameSettle", new CTableColumn("TypeNameSettle", "", "VarChar", 3));
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast straight to OperationMark, so a value outside its named members is
            // still accepted and reaches ConvertOperationMark as is.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Show entries become output columns; v_showcolumname becomes the alias after "as" in
            // the select list.
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public static CQueryPara_180111 Instance()
        {
            return new CQueryPara_180111();
        }

        /// <summary>
        /// Opens nothing itself: it builds a connection from the current connection string and
        /// disposes it once the inner Query returns.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, conn);
            }
        }

        /// <summary>
        /// With one show entry FeeType aliased 类型 and no conditions, the text becomes "select
        /// FeeType as 类型 from V_PaymentType with (nolock) " followed by a space and v_sort.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder hql = new StringBuilder();
            StringBuilder wherehql = new StringBuilder();
            string[] showkeylist = this.ParaDescription.ShowKeys;
            string[] wherekeylist = this.ParaDescription.WhereKeys;
            if (showkeylist.Length > 0)
            {
                hql.Append("select ");
                for (int i = 0; i < showkeylist.Length; i++)
                {
                    CQueryShowPara para = this.ParaDescription.GetShowPara(showkeylist[i]);
                    hql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                // Drops the comma after the last column, so "FeeType as 类型," ends as "FeeType as
                // 类型".
                hql.Remove(hql.Length - 1, 1);
                hql.Append(" from V_PaymentType with (nolock) ");
            }
            else
            {
                hql.Append("select * from V_PaymentType with (nolock) ");
            }
            if (wherekeylist.Length > 0)
            {
                wherehql.Append(" where ");
                for (int i = 0; i < wherekeylist.Length; i++)
                {
                    CQueryWherePara wherepara = this.ParaDescription.GetWherePara(wherekeylist[i]);
                    // ColumValue is inserted verbatim, so a text value must already carry its own
                    // quotes.
                    wherehql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Strips the final "and " but keeps the space before it, e.g. " where A <op> 1 and
                // " becomes " where A <op> 1 ".
                wherehql.Remove(wherehql.Length - 4, 4);
            }
            // OtherWhere is joined with " and " after the built conditions, or opens the clause
            // with " where " when there are none.
            if (this.OtherWhere.Trim() != "")
            {
                if (wherehql.Length > 0)
                {
                    wherehql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    wherehql.Append(" where " + this.OtherWhere);
                }
            }
            // v_sort is appended raw, so it must be a whole clause such as "order by FeeType", or
            // empty.
            DataTable table = CSqlServerDataQueryAcess.Instance().Run(hql.ToString() + wherehql.ToString() + " " + v_sort, v_connection);
            return table;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before use; the inner call fills it.
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // With none, v_sort goes through unchanged; desc appends " desc", and any other value
            // appends " asc".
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
            StringBuilder columnname = new StringBuilder();
            StringBuilder wherehql = new StringBuilder();
            string[] showkeylist = this.ParaDescription.ShowKeys;
            string[] wherekeylist = this.ParaDescription.WhereKeys;
            if (showkeylist.Length > 0)
            {
                for (int i = 0; i < showkeylist.Length; i++)
                {
                    CQueryShowPara para = this.ParaDescription.GetShowPara(showkeylist[i]);
                    columnname.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                columnname.Remove(columnname.Length - 1, 1);
            }
            else
            {
                // No show entries means every column of the view is returned.
                columnname.Append("*");
            }
            if (wherekeylist.Length > 0)
            {
                for (int i = 0; i < wherekeylist.Length; i++)
                {
                    CQueryWherePara wherepara = this.ParaDescription.GetWherePara(wherekeylist[i]);
                    wherehql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                wherehql.Remove(wherehql.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (wherehql.Length > 0)
                {
                    wherehql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Unlike the list query, no " where " keyword is added here; Run receives only
                    // the bare condition text.
                    wherehql.Append(this.OtherWhere);
                }
            }
            // o_allrecord_cnt goes by ref, so whatever Run writes there reaches the caller as the
            // total count.
            DataTable table = CSqlServerDataQueryAcess.Instance().Run("V_PaymentType", wherehql.ToString(), columnname.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return table;
        }

        /// <summary>
        /// Each read builds a new CTableColumn matching the FeeType entry registered in the
        /// constructor.
        /// </summary>
        public static CTableColumn FeeType
        {
            get
            {
                return new CTableColumn("FeeType", "", "Int", 1);
            }
        }

        public static CTableColumn TypeNameReg
        {
            get
            {
                return new CTableColumn("TypeNameReg", "", "VarChar", 2);
            }
        }

        public static CTableColumn TypeNameSettle
        {
            get
            {
                return new CTableColumn("TypeNameSettle", "", "VarChar", 3);
            }
        }
    }
}
