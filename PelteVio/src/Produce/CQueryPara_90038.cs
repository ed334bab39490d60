/*
 * Builds and runs read queries against the Vs_WorkProcess_Module_info view. Each instance records
 * which columns to return and which conditions to apply: the Add overloads push show or where
 * parameters into _propertycollection. Query reads ParaDescription.ShowKeys and WhereKeys and the
 * OtherWhere text, and turns them into SQL. The plain overloads build a complete select statement.
 * The paged overloads build only the column list and the condition text and pass them to
 * CSqlServerDataQueryAcess.Run together with the page size and index. Add columns and conditions
 * first, then call Query.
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
    public class CQueryPara_90038 : CQueryParaBase
    {
        /// <summary>
        /// Each get builds a new CTableColumn holding the name, a type name and a position from 1
        /// to 24. The values match the entries registered in the constructor, and callers pass
        /// these descriptors to the Add overloads.
        /// </summary>
        public static CTableColumn ID { get { return new CTableColumn("ID", "", "Int", 1); } }
        public static CTableColumn ModeID { get { return new CTableColumn("ModeID", "", "Int", 2); } }
        public static CTableColumn ModuleID { get { return new CTableColumn("ModuleID", "", "Int", 3); } }
        public static CTableColumn ProcessID { get { return new CTableColumn("ProcessID", "", "Int", 4); } }
        public static CTableColumn MainTypeID { get { return new CTableColumn("MainTypeID", "", "Int", 5); } }
        public static CTableColumn ParentID { get { return new CTableColumn("ParentID", "", "Int", 6); } }
        public static CTableColumn ProcessNo { get { return new CTableColumn("ProcessNo", "", "VarChar", 7); } }
        public static CTableColumn ProcessName { get { return new CTableColumn("ProcessName", "", "VarChar", 8); } }
        public static CTableColumn ProcessEName { get { return new CTableColumn("ProcessEName", "", "VarChar", 9); } }
        public static CTableColumn WorkCenterID { get { return new CTableColumn("WorkCenterID", "", "Int", 10); } }
        public static CTableColumn ProcessNum { get { return new CTableColumn("ProcessNum", "", "Decimal", 11); } }
        public static CTableColumn ProcessHour { get { return new CTableColumn("ProcessHour", "", "Decimal", 12); } }
        public static CTableColumn MemoOne { get { return new CTableColumn("MemoOne", "", "VarChar", 13); } }
        public static CTableColumn MemoTwo { get { return new CTableColumn("MemoTwo", "", "VarChar", 14); } }
        public static CTableColumn MemoThree { get { return new CTableColumn("MemoThree", "", "VarChar", 15); } }
        public static CTableColumn CreateTime { get { return new CTableColumn("CreateTime", "", "DateTime", 16); } }
        public static CTableColumn EditTime { get { return new CTableColumn("EditTime", "", "DateTime", 17); } }
        public static CTableColumn OpName { get { return new CTableColumn("OpName", "", "VarChar", 18); } }
        public static CTableColumn OpCode { get { return new CTableColumn("OpCode", "", "VarChar", 19); } }
        public static CTableColumn LineColor { get { return new CTableColumn("LineColor", "", "Int", 20); } }
        public static CTableColumn ProductGUID { get { return new CTableColumn("ProductGUID", "", "Char", 21); } }
        public static CTableColumn RecGuid { get { return new CTableColumn("RecGuid", "", "Char", 22); } }
        public static CTableColumn SortID { get { return new CTableColumn("SortID", "", "Int", 23); } }
        public static CTableColumn Status { get { return new CTableColumn("Status", "", "Char", 24); } }

        /// <summary>
        /// The constructor is private, so callers must go through Instance.
        /// </summary>
        private CQueryPara_90038()
        {
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps a column name to its descriptor, and _column_list maps it to a display
            // caption. Hashtables keep no order, so _arraylist records the declaration order
            // separately.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The same view name is also written into the SQL text of both Query(string,
            // SqlConnection) and the paged Query, so a rename must change all three places.
            _viewname = "Vs_WorkProcess_Module_info";
            // Each column is registered under the same key in all three collections. Hashtable.Add
            // throws ArgumentException on a duplicate key, so listing a name twice makes
            // construction fail.
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("ModeID");
            _column_list.Add("ModeID", "ID");
            _list.Add("ModeID", new CTableColumn("ModeID", "", "Int", 2));
            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID", "模块ID");
            _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 3));
            _arraylist.Add("ProcessID");
            _column_list.Add("ProcessID", "工序ID");
            _list.Add("ProcessID", new CTableColumn("ProcessID", "", "Int", 4));
            _arraylist.Add("MainTypeID");
            _column_list.Add("MainTypeID", "大类ID");
            _list.Add("MainTypeID", new CTableColumn("MainTypeID", "", "Int", 5));
            _arraylist.Add("ParentID");
            _column_list.Add("ParentID", "父类ID");
            _list.Add("ParentID", new CTableColumn("ParentID", "", "Int", 6));
            _arraylist.Add("ProcessNo");
            _column_list.Add("ProcessNo", "工序编号");
            _list.Add("ProcessNo", new CTableColumn("ProcessNo", "", "VarChar", 7));
            _arraylist.Add("ProcessName");
            _column_list.Add("ProcessName", "工序名称");
            _list.Add("ProcessName", new CTableColumn("ProcessName", "", "VarChar", 8));
            _arraylist.Add("ProcessEName");
            _column_list.Add("ProcessEName", "英文名称");
            _list.Add("ProcessEName", new CTableColumn("ProcessEName", "", "VarChar", 9));
            _arraylist.Add("WorkCenterID");
            _column_list.Add("WorkCenterID", "工作中心");
            _list.Add("WorkCenterID", new CTableColumn("WorkCenterID", "", "Int", 10));
            _arraylist.Add("ProcessNum");
            _column_list.Add("ProcessNum", "工序产值");
            _list.Add("ProcessNum", new CTableColumn("ProcessNum", "", "Decimal", 11));
            _arraylist.Add("ProcessHour");
            _column_list.Add("ProcessHour", "标准工时");
            _list.Add("ProcessHour", new CTableColumn("ProcessHour", "", "Decimal", 12));
            _arraylist.Add("MemoOne");
            _column_list.Add("MemoOne", "说明一");
            _list.Add("MemoOne", new CTableColumn("MemoOne", "", "VarChar", 13));
            _arraylist.Add("MemoTwo");
            _column_list.Add("MemoTwo", "说明二");
            _list.Add("MemoTwo", new CTableColumn("MemoTwo", "", "VarChar", 14));
            _arraylist.Add("MemoThree");
            _column_list.Add("MemoThree", "说明三");
            _list.Add("MemoThree", new CTableColumn("MemoThree", "", "VarChar", 15));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "创建时间");
            _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 16));
            _arraylist.Add("EditTime");
            _column_list.Add("EditTime", "编辑时间");
            _list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 17));
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作人");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 18));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作人");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 19));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor", "记录颜色");
            _list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 20));
            _arraylist.Add("ProductGUID");
            _column_list.Add("ProductGUID", "产品GUID");
            _list.Add("ProductGUID", new CTableColumn("ProductGUID", "", "Char", 21));
            _arraylist.Add("RecGuid");
            _column_list.Add("RecGuid", "自身GUID");
            _list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 22));
            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 23));
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 24));
        }

        /// <summary>
        /// Returns a new object on every call, so fields set on one instance are not seen by
        /// another.
        /// </summary>
        public static CQueryPara_90038 Instance()
        {
            return new CQueryPara_90038();
        }

        /// <summary>
        /// Records a filter condition. The value is kept as the given text and is later written
        /// into the SQL exactly as passed.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The int is cast straight to OperationMark without a range check, so a number outside the
        /// defined members still becomes an enum value.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Requests an output column under the caption v_showcolumname, which becomes the SQL alias
        /// after "as".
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
        /// Creates a connection from the current environment's connection string. The using block
        /// disposes it once the inner overload returns.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }
        /// <summary>
        /// Builds "select &lt;columns&gt; from view with (nolock) where &lt;conditions&gt;
        /// &lt;sort&gt;" as text and executes it in a single round trip.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sqlbuilder = new StringBuilder();
            StringBuilder conditionbuilder = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            // When show columns are set, each one is emitted as "Name as Caption,". The loop
            // leaves a comma after the last entry, which the Remove below strips.
            if (showkeys.Length > 0)
            {
                sqlbuilder.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
                    sqlbuilder.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                sqlbuilder.Remove(sqlbuilder.Length - 1, 1);
                // NOLOCK reads the view without taking shared locks, so the results may include
                // uncommitted rows.
                sqlbuilder.Append(" from Vs_WorkProcess_Module_info with (nolock) ");
            }
            else
            {
                // When no show column is set, every column of the view is returned.
                sqlbuilder.Append("select * from Vs_WorkProcess_Module_info with (nolock) ");
            }
            // Conditions are joined with "and". For example, ID with value 5 and Status with value
            // '1' give " where ID <op> 5 and Status <op> '1' ". Values are inserted verbatim, so a
            // text value must already carry its quotes.
            if (wherekeys.Length > 0)
            {
                conditionbuilder.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                    conditionbuilder.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Drops the final "and " that the loop leaves behind, keeping the space before it.
                conditionbuilder.Remove(conditionbuilder.Length - 4, 4);
            }
            // OtherWhere is raw condition text. It is joined with "and" after the built
            // conditions, or it opens the where clause itself when there are none.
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
            // v_sort is appended after a single space with no "order by" added, so it must be a
            // complete clause or empty.
            DataTable dataSource = CSqlServerDataQueryAcess.Instance().Run(sqlbuilder.ToString() + conditionbuilder.ToString() + " " + v_sort, v_connection);
            return dataSource;
        }
        /// <summary>
        /// Wraps the paged query in a connection built from the environment connection string and
        /// disposes that connection afterwards.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out parameter must be assigned before the call, so it starts at 0 and the inner
            // overload sets the real count.
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }
        /// <summary>
        /// The paged variant builds no full statement. It produces a column list and bare condition
        /// text, then lets Run page the view.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // v_sort is treated here as a column expression, not a clause. For example, "SortID"
            // with desc becomes "SortID desc", and OrderDirection.none leaves it unchanged.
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
                // With no show columns set, the column list is "*".
                showbuilder.Append("*");
            }

            // Unlike the plain query, no "where" keyword is written here. Only the joined
            // conditions are passed to Run.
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
                    // With no built conditions, OtherWhere is passed on its own, again without a
                    // "where" prefix.
                    conditionbuilder.Append(OtherWhere);
                }
            }
            // Run receives the view name, the conditions, the column list, the sort, the page size
            // and the page index. It fills o_allrecord_cnt through ref.
            DataTable dataSource = CSqlServerDataQueryAcess.Instance().Run("Vs_WorkProcess_Module_info", conditionbuilder.ToString(), showbuilder.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dataSource;
        }
    }
}
