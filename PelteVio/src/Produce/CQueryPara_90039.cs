/*
 * Builds and runs read queries against the WorkProcess_MainType table or view, which has six
 * columns from MainID to Status. The Add overloads collect show and where parameters into
 * _propertycollection. Query turns ParaDescription's show and where keys plus OtherWhere into SQL.
 * The result is either a full select statement or, for paging, a column list and condition text
 * handed to CSqlServerDataQueryAcess.Run.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Produce
{
    public class CQueryPara_90039 : CQueryParaBase
    {
        /// <summary>
        /// Each get returns a new descriptor whose name, type name and position (1 to 6) match the
        /// constructor's registrations.
        /// </summary>
        public static CTableColumn MainID { get { return new CTableColumn("MainID", "", "Int", 1); } }
        public static CTableColumn MainName { get { return new CTableColumn("MainName", "", "VarChar", 2); } }
        public static CTableColumn MainEName { get { return new CTableColumn("MainEName", "", "VarChar", 3); } }
        public static CTableColumn Memo { get { return new CTableColumn("Memo", "", "VarChar", 4); } }
        public static CTableColumn SortID { get { return new CTableColumn("SortID", "", "Int", 5); } }
        public static CTableColumn Status { get { return new CTableColumn("Status", "", "Char", 6); } }

        /// <summary>
        /// Private, so instances come only from Instance.
        /// </summary>
        private CQueryPara_90039()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // This name is repeated in the SQL text of both Query methods below, so a rename must
            // change all three places.
            _viewname = "WorkProcess_MainType";
            // Registers each column in three places: _arraylist keeps the order, _column_list
            // holds the display caption and _list holds the descriptor. A duplicate key would make
            // Hashtable.Add throw.
            _arraylist.Add("MainID");
            _column_list.Add("MainID", "大类ID");
            _list.Add("MainID", new CTableColumn("MainID", "", "Int", 1));
            _arraylist.Add("MainName");
            _column_list.Add("MainName", "大类名称");
            _list.Add("MainName", new CTableColumn("MainName", "", "VarChar", 2));
            _arraylist.Add("MainEName");
            _column_list.Add("MainEName", "英文名称");
            _list.Add("MainEName", new CTableColumn("MainEName", "", "VarChar", 3));
            _arraylist.Add("Memo");
            _column_list.Add("Memo", "说明");
            _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 4));
            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 5));
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 6));
        }

        /// <summary>
        /// Returns a fresh object on each call.
        /// </summary>
        public static CQueryPara_90039 Instance()
        {
            return new CQueryPara_90039();
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Casts the int to OperationMark without checking that it names a defined member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Opens the query with a connection built from the environment's current connection
        /// string, disposed when the call returns.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }
        /// <summary>
        /// Builds "select ... from WorkProcess_MainType with (nolock)" and adds the where text and
        /// v_sort.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sqlbuilder = new StringBuilder();
            StringBuilder conditionbuilder = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            if (showkeys.Length > 0)
            {
                sqlbuilder.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
                    sqlbuilder.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                // Removes the comma left after the last "Name as Caption" entry.
                sqlbuilder.Remove(sqlbuilder.Length - 1, 1);
                sqlbuilder.Append(" from WorkProcess_MainType with (nolock) ");
            }
            else
            {
                sqlbuilder.Append("select * from WorkProcess_MainType with (nolock) ");
            }
            if (wherekeys.Length > 0)
            {
                conditionbuilder.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                    // Each value is inserted as given, so quoting of text values is the caller's
                    // job.
                    conditionbuilder.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Strips the trailing "and " left by the loop.
                conditionbuilder.Remove(conditionbuilder.Length - 4, 4);
            }
            // OtherWhere is joined with "and", or it starts the where clause when no conditions
            // were built.
            if (OtherWhere.Trim() != "")
            {
                if (conditionbuilder.Length > 0)
                {
                    conditionbuilder.Append(" and " + OtherWhere);
                }
                else
                {
                    conditionbuilder.Append(" where " + OtherWhere);
                }
            }
            // v_sort follows a space and gets no "order by" prefix, so it must be a whole clause
            // or empty.
            DataTable dataSource = CSqlServerDataQueryAcess.Instance().Run(sqlbuilder.ToString() + conditionbuilder.ToString() + " " + v_sort, v_connection);
            return dataSource;
        }
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }
        /// <summary>
        /// For example, v_sort "MainID" with asc becomes "MainID asc", which is passed to Run as
        /// the sort.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }
            StringBuilder showbuilder = new StringBuilder();
            StringBuilder conditionbuilder = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            if (showkeys.Length > 0)
            {
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
                    showbuilder.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                showbuilder.Remove(showbuilder.Length - 1, 1);
            }
            else
            {
                // Selects every column when no show column was added.
                showbuilder.Append("*");
            }

            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                    conditionbuilder.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                conditionbuilder.Remove(conditionbuilder.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (conditionbuilder.Length > 0)
                {
                    conditionbuilder.Append(" and " + OtherWhere);
                }
                else
                {
                    // The condition text carries no "where" keyword in this paged form.
                    conditionbuilder.Append(OtherWhere);
                }
            }
            // Run gets the view name, bare conditions, column list, sort and page settings, and
            // writes the total row count into o_allrecord_cnt.
            DataTable dataSource = CSqlServerDataQueryAcess.Instance().Run("WorkProcess_MainType", conditionbuilder.ToString(), showbuilder.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dataSource;
        }
    }
}
