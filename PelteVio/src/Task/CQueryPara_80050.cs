/*
 * Describes the columns of the vo_Task_MaterialToStock view and turns the show and filter
 * parameters gathered through the Add overloads into a SQL Server query against it. Callers get an
 * instance from Instance() and pick columns with the static CTableColumn properties. They register
 * show columns and where conditions through Add, then call one of the Query overloads. Each Query
 * overload reads the registered keys back from ParaDescription and appends OtherWhere. The plain
 * overloads build the full SELECT text themselves. The paged overloads pass the view name, column
 * list, filter and sort separately to CSqlServerDataQueryAcess.Run.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.DataLib;
using System.Text;
using System.Collections.Generic;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
namespace PelteVio.Task
{
    /// <summary>
    /// Query parameter set for one view, with one static column per view column.
    /// </summary>
    public class CQueryPara_80050 : CQueryParaBase
    {
        /// <summary>
        /// Each getter builds a new CTableColumn on every read, so two reads of the same property
        /// are different objects with equal contents. The arguments are the column name, a
        /// dictionary name or empty string, the SQL type text and an ordinal from 1 to 24 that
        /// matches the entry made in the constructor.
        /// </summary>
        public static CTableColumn TaskID { get { return new CTableColumn("TaskID", "", "Int", 1); } }
        public static CTableColumn TaskNo { get { return new CTableColumn("TaskNo", "", "VarChar", 2); } }
        /// <summary>
        /// A non-empty second argument, as DictTaskType here, ties the column to a named
        /// dictionary; most columns pass an empty string.
        /// </summary>
        public static CTableColumn TaskType { get { return new CTableColumn("TaskType", "DictTaskType", "Char", 3); } }
        public static CTableColumn BillType { get { return new CTableColumn("BillType", "", "Char", 4); } }
        public static CTableColumn BillID { get { return new CTableColumn("BillID", "", "Int", 5); } }
        public static CTableColumn ProductType { get { return new CTableColumn("ProductType", "DictGoodType", "Int", 6); } }
        public static CTableColumn OrderDate { get { return new CTableColumn("OrderDate", "", "DateTime", 7); } }
        public static CTableColumn RequestFinishDate { get { return new CTableColumn("RequestFinishDate", "", "DateTime", 8); } }
        public static CTableColumn OpCode { get { return new CTableColumn("OpCode", "", "VarChar", 9); } }
        public static CTableColumn OpCodeName { get { return new CTableColumn("OpCodeName", "", "VarChar", 10); } }
        public static CTableColumn ExecCompanyID { get { return new CTableColumn("ExecCompanyID", "DictCompany", "Int", 11); } }
        public static CTableColumn Status { get { return new CTableColumn("Status", "", "Char", 12); } }
        public static CTableColumn Memo { get { return new CTableColumn("Memo", "", "VarChar", 13); } }
        public static CTableColumn CreateTime { get { return new CTableColumn("CreateTime", "", "DateTime", 14); } }
        public static CTableColumn EditTime { get { return new CTableColumn("EditTime", "", "DateTime", 15); } }
        public static CTableColumn ExecStatus { get { return new CTableColumn("ExecStatus", "DictExecStatus", "Char", 16); } }
        public static CTableColumn TaskExecOpCode { get { return new CTableColumn("TaskExecOpCode", "", "VarChar", 17); } }
        public static CTableColumn ApproveStatus { get { return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 18); } }
        public static CTableColumn ExecTime { get { return new CTableColumn("ExecTime", "", "DateTime", 19); } }
        public static CTableColumn DefaultScheme { get { return new CTableColumn("DefaultScheme", "", "VarChar", 20); } }
        public static CTableColumn ProductTypeName { get { return new CTableColumn("ProductTypeName", "", "VarChar", 21); } }
        public static CTableColumn TaskTypeName { get { return new CTableColumn("TaskTypeName", "", "VarChar", 22); } }
        public static CTableColumn CustID { get { return new CTableColumn("CustID", "", "Int", 23); } }
        public static CTableColumn TransOver { get { return new CTableColumn("TransOver", "", "Char", 24); } }
        /// <summary>
        /// Fills three lookups in step for each of the 24 columns. _arraylist keeps the column
        /// names in declaration order, _column_list maps a name to its display label, and _list
        /// maps a name to its CTableColumn. Hashtable.Add throws on a repeated key, so each column
        /// name may appear only once.
        /// </summary>
        private CQueryPara_80050()
        {
            // The collection that every Add overload writes into and that the Query methods read
            // back through ParaDescription.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // Names the view in _viewname, but the Query methods below write the view name into
            // their SQL directly.
            _viewname = "vo_Task_MaterialToStock";
            _arraylist.Add("TaskID");
            _column_list.Add("TaskID", "任务ID");
            _list.Add("TaskID", new CTableColumn("TaskID", "", "Int", 1));
            _arraylist.Add("TaskNo");
            _column_list.Add("TaskNo", "任务单号");
            _list.Add("TaskNo", new CTableColumn("TaskNo", "", "VarChar", 2));
            _arraylist.Add("TaskType");
            _column_list.Add("TaskType", "任务类型");
            _list.Add("TaskType", new CTableColumn("TaskType", "DictTaskType", "Char", 3));
            _arraylist.Add("BillType");
            _column_list.Add("BillType", "来源类型");
            _list.Add("BillType", new CTableColumn("BillType", "", "Char", 4));
            _arraylist.Add("BillID");
            _column_list.Add("BillID", "来源ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int", 5));
            _arraylist.Add("ProductType");
            _column_list.Add("ProductType", "产品类型");
            _list.Add("ProductType", new CTableColumn("ProductType", "DictGoodType", "Int", 6));
            _arraylist.Add("OrderDate");
            _column_list.Add("OrderDate", "下单时间");
            _list.Add("OrderDate", new CTableColumn("OrderDate", "", "DateTime", 7));
            _arraylist.Add("RequestFinishDate");
            _column_list.Add("RequestFinishDate", "要求完成时间");
            _list.Add("RequestFinishDate", new CTableColumn("RequestFinishDate", "", "DateTime", 8));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "下单人");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 9));
            _arraylist.Add("OpCodeName");
            _column_list.Add("OpCodeName", "下单人姓名");
            _list.Add("OpCodeName", new CTableColumn("OpCodeName", "", "VarChar", 10));
            _arraylist.Add("ExecCompanyID");
            _column_list.Add("ExecCompanyID", "执行单位");
            _list.Add("ExecCompanyID", new CTableColumn("ExecCompanyID", "DictCompany", "Int", 11));
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 12));
            _arraylist.Add("Memo");
            _column_list.Add("Memo", "任务说明");
            _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 13));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "创建时间");
            _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 14));
            _arraylist.Add("EditTime");
            _column_list.Add("EditTime", "编辑时间");
            _list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 15));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
            _list.Add("ExecStatus", new CTableColumn("ExecStatus", "DictExecStatus", "Char", 16));
            _arraylist.Add("TaskExecOpCode");
            _column_list.Add("TaskExecOpCode", "任务执行人");
            _list.Add("TaskExecOpCode", new CTableColumn("TaskExecOpCode", "", "VarChar", 17));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 18));
            _arraylist.Add("ExecTime");
            _column_list.Add("ExecTime", "执行时间");
            _list.Add("ExecTime", new CTableColumn("ExecTime", "", "DateTime", 19));
            _arraylist.Add("DefaultScheme");
            _column_list.Add("DefaultScheme", "默认方案");
            _list.Add("DefaultScheme", new CTableColumn("DefaultScheme", "", "VarChar", 20));
            _arraylist.Add("ProductTypeName");
            _column_list.Add("ProductTypeName", "类型名称");
            _list.Add("ProductTypeName", new CTableColumn("ProductTypeName", "", "VarChar", 21));
            _arraylist.Add("TaskTypeName");
            _column_list.Add("TaskTypeName", "任务类型");
            _list.Add("TaskTypeName", new CTableColumn("TaskTypeName", "", "VarChar", 22));
            _arraylist.Add("CustID");
            _column_list.Add("CustID", "客户名称");
            _list.Add("CustID", new CTableColumn("CustID", "", "Int", 23));
            _arraylist.Add("TransOver");
            _column_list.Add("TransOver", "调拨执行");
            _list.Add("TransOver", new CTableColumn("TransOver", "", "Char", 24));
        }
        /// <summary>
        /// The constructor is private, so this is the only way in, and every call returns a fresh
        /// instance with its own lookup tables.
        /// </summary>
        public static CQueryPara_80050 Instance()
        {
            return new CQueryPara_80050();
        }
        /// <summary>
        /// Registers a filter condition: the column, its value text and the comparison that
        /// ConvertClass later turns into SQL operator text.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Same as the overload above, but takes the comparison as a raw int cast to OperationMark,
        /// so the number must match a value of that enum.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }
        /// <summary>
        /// Registers a column to return under the alias v_showcolumname.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Registers a column to return with no alias given here.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance((v_columnname)));
        }
        /// <summary>
        /// Opens a scope for a connection built from the current environment's connection string
        /// and disposes it when the inner Query returns.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// Builds the whole statement as text in three parts: the select list, the where clause and
        /// v_sort. v_sort is appended verbatim after one space, so it must be a complete clause
        /// such as order by TaskNo, or empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sqlClause = new StringBuilder();
            StringBuilder sqlWhere = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            // With show columns, for example TaskID aliased ID and TaskNo aliased No, the loop
            // yields select TaskID as ID,TaskNo as No, followed by the from clause.
            if (v_showkeys.Length > 0)
            {
                sqlClause.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    sqlClause.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Drops the comma left after the last column.
                sqlClause.Remove(sqlClause.Length - 1, 1);
                // The nolock hint reads without taking shared locks, so rows from uncommitted
                // transactions can appear.
                sqlClause.Append(" from vo_Task_MaterialToStock with (nolock) ");
            }
            else
            {
                // With no show columns registered, every view column is returned under its own
                // name.
                sqlClause.Append("select * from vo_Task_MaterialToStock with (nolock) ");
            }
            // Each condition is written as name, operator text and ColumValue joined with spaces.
            // The value goes in exactly as given, so any quotes a string or date needs must
            // already be part of it.
            if (v_wherekeys.Length > 0)
            {
                sqlWhere.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    sqlWhere.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removes the last four characters, "and ", from the trailing " and ". If the
                // operator text is = and there is one condition, " where TaskID = 5 and " becomes
                // " where TaskID = 5 " and keeps its trailing space.
                sqlWhere.Remove(sqlWhere.Length - 4, 4);
            }
            // OtherWhere is raw SQL text joined with and when conditions already exist. Otherwise
            // it starts the where clause itself.
            if (OtherWhere.Trim() != "")
            {
                if (sqlWhere.Length > 0)
                    sqlWhere.Append(" and " + OtherWhere);
                else
                {
                    sqlWhere.Append(" where " + OtherWhere);
                }
            }
            // The three parts are joined in the order select, where and sort, and run on the
            // caller's connection.
            DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run(sqlClause.ToString() + sqlWhere.ToString() + " " + v_sort, v_connection);
            return v_datatable;
        }
        /// <summary>
        /// Connection-owning wrapper for the paged query; the inner call sets the total record
        /// count.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }
        /// <summary>
        /// Produces one page of rows and the total count. The view name, column list, filter text
        /// without the where keyword and sort text go to Run as separate arguments instead of one
        /// statement.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // A ref argument must be definitely assigned, and an out parameter is unassigned on
            // entry, so the count is set to 0 before it is passed to Run by ref.
            o_allrecord_cnt = 0;
            // Appends the direction to the sort text, so TaskNo with desc becomes TaskNo desc.
            // OrderDirection.none leaves v_sort unchanged.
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
            // Holds the select list only, without select or from.
            StringBuilder Viewname = new StringBuilder();
            StringBuilder sqlWhere = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            if (v_showkeys.Length > 0)
            {
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    Viewname.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                Viewname.Remove(Viewname.Length - 1, 1);
            }
            else
            {
                // With no show columns, the list is * and all view columns are returned.
                Viewname.Append("*");
            }
            // Conditions are built as in the unpaged query, but with no where keyword, because Run
            // receives the filter on its own.
            if (v_wherekeys.Length > 0)
            {
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    sqlWhere.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Strips the final "and ", leaving one trailing space after the last condition.
                sqlWhere.Remove(sqlWhere.Length - 4, 4);
            }
            // OtherWhere is added after the conditions with and, or on its own when there are
            // none.
            if (OtherWhere.Trim() != "")
            {
                if (sqlWhere.Length > 0)
                    sqlWhere.Append(" and " + OtherWhere);
                else
                {
                    // Unlike the unpaged query, no where keyword is added here, so the filter text
                    // holds only the condition.
                    sqlWhere.Append(OtherWhere);
                }
            }
            // The view name is passed here as a literal. v_pagesize and v_pageindex select the
            // page, and o_allrecord_cnt is passed by ref so that Run can set the total.
            DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run("vo_Task_MaterialToStock", sqlWhere.ToString(), Viewname.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_datatable;
        }
    }
}
