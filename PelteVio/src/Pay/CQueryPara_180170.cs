/*
 * Describes one query over the database view vo_BackTaxState and runs it on SQL Server. A caller
 * gets a fresh object from Instance, registers output columns and filter conditions through the
 * Add overloads, then calls one of the Query overloads. Each Query reads the registered show and
 * where keys from ParaDescription and builds a column list and a where clause, joining every
 * condition with "and" and appending OtherWhere. The plain overloads assemble and run one complete
 * select statement. The paged overloads pass the pieces separately to the data-access Run method,
 * which also reports the total row count.
 */
using System;
using System.Text;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Pay
{
    /// <summary>
    /// Query parameter set for the five columns of vo_BackTaxState; the static column properties
    /// and the constructor entries describe the same columns and must stay in step.
    /// </summary>
    public class CQueryPara_180170 : CQueryParaBase
    {
        /// <summary>
        /// Each getter builds a new CTableColumn on every read, so two reads never return the same
        /// object; name, type and ordinal must match the matching constructor entry (ordinals 1 to
        /// 5 here).
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }

        public static CTableColumn InvoiceNo
        {
            get
            {
                return new CTableColumn("InvoiceNo", "", "VarChar", 2);
            }
        }

        public static CTableColumn RegOpCode
        {
            get
            {
                return new CTableColumn("RegOpCode", "", "VarChar", 3);
            }
        }

        public static CTableColumn DrawBackOpCode
        {
            get
            {
                return new CTableColumn("DrawBackOpCode", "", "VarChar", 4);
            }
        }

        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 5);
            }
        }


        /// <summary>
        /// Private, so Instance is the only way to create one. It fills three collections under the
        /// same column name: _arraylist keeps the column order, _column_list holds a text label and
        /// _list holds the column descriptor. Hashtable.Add throws on a repeated key, so each name
        /// may appear only once.
        /// </summary>
        private CQueryPara_180170()
        {
            // The Add overloads push their show and where parameters into this collection.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The Query methods below also write this view name as a literal, so a rename must
            // change both places.
            _viewname = "vo_BackTaxState";


            _arraylist.Add("ID");
            _column_list.Add("ID", "单据ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));


            _arraylist.Add("InvoiceNo");
            _column_list.Add("InvoiceNo", "发票号");
            _list.Add("InvoiceNo", new CTableColumn("InvoiceNo", "", "VarChar", 2));


            _arraylist.Add("RegOpCode");
            _column_list.Add("RegOpCode", "登记人");
            _list.Add("RegOpCode", new CTableColumn("RegOpCode", "", "VarChar", 3));


            _arraylist.Add("DrawBackOpCode");
            _column_list.Add("DrawBackOpCode", "退税人");
            _list.Add("DrawBackOpCode", new CTableColumn("DrawBackOpCode", "", "VarChar", 4));


            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 5));
        }


        /// <summary>
        /// Returns a new object on every call, so parameters added for one query never leak into
        /// another.
        /// </summary>
        public static CQueryPara_180170 Instance()
        {
            return new CQueryPara_180170();
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The integer is cast straight to OperationMark with no range check.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, ((OperationMark)v_operation)));
        }

        /// <summary>
        /// The alias becomes the output name in the select list, as "Name as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens a connection from CEnvironment's current connection string; the using block
        /// disposes it once the inner Query has returned its DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, l_connection);
            }
        }

        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder l_showsql = new StringBuilder();
            StringBuilder l_wheresql = new StringBuilder();

            string[] l_showekys = ParaDescription.ShowKeys;
            string[] l_wherekeys = ParaDescription.WhereKeys;

            if (l_showekys.Length > 0)
            {

                // Example: show keys ID (alias A) and Status (alias S) first build "select ID as
                // A,Status as S,", and the last comma is then removed.
                l_showsql.Append("select ");
                for (int i = 0; i < l_showekys.Length; i++)
                {
                    CQueryShowPara l_showpara = ParaDescription.GetShowPara(l_showekys[i]);
                    l_showsql.Append(l_showpara.ColumName.Name + " as " + l_showpara.ShowColumName + ",");
                }

                l_showsql.Remove(l_showsql.Length - 1, 1);
                l_showsql.Append(" from vo_BackTaxState with (nolock) ");
            }
            else
            {
                // With no show parameters registered, every column of the view is returned.
                l_showsql.Append("select * from vo_BackTaxState with (nolock) ");
            }

            if (l_wherekeys.Length > 0)
            {
                l_wheresql.Append(" where ");
                for (int i = 0; i < l_wherekeys.Length; i++)
                {
                    CQueryWherePara l_wherepara = ParaDescription.GetWherePara(l_wherekeys[i]);
                    l_wheresql.Append(l_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
                }

                // Each condition ends in " and "; removing its last four characters drops "and "
                // and leaves one trailing space, so "ID = 5 and " becomes "ID = 5 ".
                l_wheresql.Remove(l_wheresql.Length - 4, 4);
            }
            // OtherWhere is raw extra condition text; it opens the where clause itself when no
            // keyed condition was added.
            if (OtherWhere.Trim() != "")
            {
                if (l_wheresql.Length > 0)
                {
                    l_wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    l_wheresql.Append(" where " + OtherWhere);
                }
            }

            // v_sort is appended verbatim after one space, so it must be a complete clause or
            // empty.
            DataTable l_ret = CSqlServerDataQueryAcess.Instance().Run(l_showsql.ToString() + l_wheresql.ToString() + " " + v_sort, v_connection);
            return l_ret;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            using (SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, l_connection);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // A direction other than none adds its keyword to the sort text, so sort "ID" with
            // desc becomes "ID desc".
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

            StringBuilder l_showsql = new StringBuilder();
            StringBuilder l_wheresql = new StringBuilder();

            string[] l_showekys = ParaDescription.ShowKeys;
            string[] l_wherekeys = ParaDescription.WhereKeys;

            // Here only the column list is built, with no select or from, because Run receives the
            // view name separately.
            if (l_showekys.Length > 0)
            {
                for (int i = 0; i < l_showekys.Length; i++)
                {
                    CQueryShowPara l_showpara = ParaDescription.GetShowPara(l_showekys[i]);
                    l_showsql.Append(l_showpara.ColumName.Name + " as " + l_showpara.ShowColumName + ",");
                }

                l_showsql.Remove(l_showsql.Length - 1, 1);
            }
            else
            {
                l_showsql.Append("*");
            }

            // The clause is built without the where keyword, so Run is handed bare condition text.
            if (l_wherekeys.Length > 0)
            {
                for (int i = 0; i < l_wherekeys.Length; i++)
                {
                    CQueryWherePara l_wherepara = ParaDescription.GetWherePara(l_wherekeys[i]);
                    l_wheresql.Append(l_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
                }

                l_wheresql.Remove(l_wheresql.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (l_wheresql.Length > 0)
                {
                    l_wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    l_wheresql.Append(OtherWhere);
                }
            }

            // Run receives the view, conditions, columns, sort, page size and page index; it sets
            // the total row count through o_allrecord_cnt.
            DataTable l_ret = CSqlServerDataQueryAcess.Instance().Run("vo_BackTaxState", l_wheresql.ToString(), l_showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return l_ret;
        }

    }
}
