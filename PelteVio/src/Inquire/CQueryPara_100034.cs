/*
 * Builds and runs SQL Server queries against the VS_TaskInquireCheck view. Callers first choose
 * columns and conditions, then call a Query overload. A caller gets an object from Instance. It
 * uses the one- and two-argument Add overloads to pick display columns, with an optional alias,
 * and the three-argument overloads to add where conditions. Query reads the recorded show and
 * where keys through the inherited ParaDescription and turns each recognised column into a select
 * item or a condition. It then appends the inherited OtherWhere text and hands the result to
 * CSqlServerDataQueryAcess. The unpaged path sends one finished statement; the paged path sends
 * view name, column list, where text and sort separately.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Inquire
{
    /// <summary>
    /// CQueryPara_100034 描述:10034 VS_TaskInquireCheck
    /// 日期:2011-8-22 14:27:30
    /// </summary>
    public class CQueryPara_100034 : EvlaRa.DataLib.CQueryParaBase
    {
        /// <summary>
        /// Each static column property builds a new CTableColumn on every read. The arguments are
        /// the view column name, a second value left empty here, the SQL type name and a position
        /// from 1 to 21 matching the constructor's order. Query compares recorded conditions
        /// against these properties with ==, so a match depends on how CTableColumn defines
        /// equality, not on object identity.
        /// </summary>
        public static CTableColumn ID { get { return new CTableColumn("ID", "", "Int", 1); } }
        public static CTableColumn InquireTaskNo { get { return new CTableColumn("InquireTaskNo", "", "VarChar", 2); } }
        public static CTableColumn TaskType { get { return new CTableColumn("TaskType", "", "Int", 3); } }
        public static CTableColumn BillType { get { return new CTableColumn("BillType", "", "Int", 4); } }
        public static CTableColumn BillID { get { return new CTableColumn("BillID", "", "Int", 5); } }
        public static CTableColumn OrderDate { get { return new CTableColumn("OrderDate", "", "DateTime", 6); } }
        public static CTableColumn RequestFinishDate { get { return new CTableColumn("RequestFinishDate", "", "DateTime", 7); } }
        public static CTableColumn OpCode { get { return new CTableColumn("OpCode", "", "VarChar", 8); } }
        public static CTableColumn OpName { get { return new CTableColumn("OpName", "", "VarChar", 9); } }
        /// <summary>
        /// ExecCompanyID is the only column in this view whose second constructor argument is
        /// non-empty; the same value is repeated in the _list entry below, so both places must
        /// change together.
        /// </summary>
        public static CTableColumn ExecCompanyID { get { return new CTableColumn("ExecCompanyID", "DictCompanyEx", "Int", 10); } }
        public static CTableColumn Memo { get { return new CTableColumn("Memo", "", "VarChar", 11); } }
        public static CTableColumn CreateTime { get { return new CTableColumn("CreateTime", "", "DateTime", 12); } }
        public static CTableColumn EditTime { get { return new CTableColumn("EditTime", "", "DateTime", 13); } }
        public static CTableColumn Status { get { return new CTableColumn("Status", "", "Char", 14); } }
        public static CTableColumn IsAllExec { get { return new CTableColumn("IsAllExec", "", "Int", 15); } }
        public static CTableColumn IsNeedCheck { get { return new CTableColumn("IsNeedCheck", "", "Int", 16); } }
        public static CTableColumn TaskTypeName { get { return new CTableColumn("TaskTypeName", "", "VarChar", 17); } }
        public static CTableColumn ExeCOpName { get { return new CTableColumn("ExeCOpName", "", "VarChar", 18); } }
        public static CTableColumn InJoinOpName { get { return new CTableColumn("InJoinOpName", "", "VarChar", 19); } }
        public static CTableColumn TaskStatus { get { return new CTableColumn("TaskStatus", "", "Char", 20); } }
        public static CTableColumn ApproveStatus { get { return new CTableColumn("ApproveStatus", "", "Char", 21); } }

        /// <summary>
        /// The constructor is private, so Instance is the only way to get an object. It fills three
        /// parallel inherited collections keyed by the same column name, in view order, and sets
        /// the view name.
        /// </summary>
        private CQueryPara_100034()
        {
            // Add writes every selected column and condition into this collection; the constructor
            // must set it before any Add call or Add would have nothing to write into.
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps each column name to a CTableColumn built with the same arguments as the
            // matching static property.
            _list = new Hashtable();
            // _column_list maps each column name to its display caption. OpCode and OpName share
            // the same caption.
            _column_list = new Hashtable();
            // _arraylist keeps the column names in view order, which a Hashtable does not
            // preserve.
            _arraylist = new ArrayList();
            // _viewname stores the view name for the base class, but the Query methods below write
            // the name into their SQL literally, so renaming the view means changing both.
            _viewname = "VS_TaskInquireCheck";

            // Each column gets three entries in the same order: position list, caption, and column
            // descriptor. A duplicate name would make Hashtable.Add throw here.
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));

            _arraylist.Add("InquireTaskNo");
            _column_list.Add("InquireTaskNo", "任务单号");
            _list.Add("InquireTaskNo", new CTableColumn("InquireTaskNo", "", "VarChar", 2));

            _arraylist.Add("TaskType");
            _column_list.Add("TaskType", "任务类型");
            _list.Add("TaskType", new CTableColumn("TaskType", "", "Int", 3));

            _arraylist.Add("BillType");
            _column_list.Add("BillType", "来源类型");
            _list.Add("BillType", new CTableColumn("BillType", "", "Int", 4));

            _arraylist.Add("BillID");
            _column_list.Add("BillID", "来源ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int", 5));

            _arraylist.Add("OrderDate");
            _column_list.Add("OrderDate", "下单时间");
            _list.Add("OrderDate", new CTableColumn("OrderDate", "", "DateTime", 6));

            _arraylist.Add("RequestFinishDate");
            _column_list.Add("RequestFinishDate", "要求完成时间");
            _list.Add("RequestFinishDate", new CTableColumn("RequestFinishDate", "", "DateTime", 7));

            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 8));

            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 9));

            _arraylist.Add("ExecCompanyID");
            _column_list.Add("ExecCompanyID", "执行单位");
            _list.Add("ExecCompanyID", new CTableColumn("ExecCompanyID", "DictCompanyEx", "Int", 10));

            _arraylist.Add("Memo");
            _column_list.Add("Memo", "任务说明");
            _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 11));

            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "创建时间");
            _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 12));

            _arraylist.Add("EditTime");
            _column_list.Add("EditTime", "编辑时间");
            _list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 13));

            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 14));

            _arraylist.Add("IsAllExec");
            _column_list.Add("IsAllExec", "反馈完成");
            _list.Add("IsAllExec", new CTableColumn("IsAllExec", "", "Int", 15));

            _arraylist.Add("IsNeedCheck");
            _column_list.Add("IsNeedCheck", "需要审批");
            _list.Add("IsNeedCheck", new CTableColumn("IsNeedCheck", "", "Int", 16));

            _arraylist.Add("TaskTypeName");
            _column_list.Add("TaskTypeName", "任务名称");
            _list.Add("TaskTypeName", new CTableColumn("TaskTypeName", "", "VarChar", 17));

            _arraylist.Add("ExeCOpName");
            _column_list.Add("ExeCOpName", "任务执行人");
            _list.Add("ExeCOpName", new CTableColumn("ExeCOpName", "", "VarChar", 18));

            _arraylist.Add("InJoinOpName");
            _column_list.Add("InJoinOpName", "任务参与人");
            _list.Add("InJoinOpName", new CTableColumn("InJoinOpName", "", "VarChar", 19));

            _arraylist.Add("TaskStatus");
            _column_list.Add("TaskStatus", "任务状态");
            _list.Add("TaskStatus", new CTableColumn("TaskStatus", "", "Char", 20));

            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "", "Char", 21));

        }

        /// <summary>
        /// Returns a fresh object on every call rather than a shared one, so columns and conditions
        /// added to one instance are held by that instance's own collection reference.
        /// </summary>
        public static CQueryPara_100034 Instance()
        {
            CQueryPara_100034 QueryPara = new CQueryPara_100034();
            return QueryPara;
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal: O'Neil
        /// becomes O''Neil and is written as 'O''Neil'. A null value is returned as null.
        /// </summary>
        private static string EscapeValue(string v_value)
        {
            return v_value == null ? v_value : v_value.Replace("'", "''");
        }

        /// <summary>
        /// Records a where condition: column, raw value text and comparison. Query later formats
        /// the value as quoted text or bare, depending on the column.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }


        /// <summary>
        /// The int is cast straight to OperationMark, so callers pass the enum's numeric value;
        /// this overload otherwise matches the enum overload above.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Records a display column with the alias that Query writes after "as".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records a display column with no explicit alias; whatever CQueryShowPara.Instance sets
        /// as ShowColumName is what Query writes after "as".
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens nothing itself: it creates a connection from the current environment's connection
        /// string and disposes it through using once the inner Query returns its DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection l_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, l_conn);
            }
        }

        /// <summary>
        /// Builds one complete statement: select list, from clause with a nolock hint, optional
        /// where clause, then v_sort appended verbatim after a space. v_sort must therefore be a
        /// whole clause such as "order by CreateTime desc", or empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder sbwhere = new StringBuilder();
            string[] l_showkeylist = ParaDescription.ShowKeys;
            string[] l_wherekeylist = ParaDescription.WhereKeys;
            // With no display columns recorded, the query falls back to select * and returns every
            // view column under its own name.
            if (l_showkeylist.Length > 0)
            {
                sb.Append("select ");
                for (int i = 0; i < l_showkeylist.Length; i++)
                {
                    CQueryShowPara l_showpara = ParaDescription.GetShowPara(l_showkeylist[i]);
                    sb.Append(l_showpara.ColumName.Name + " as " + l_showpara.ShowColumName + ",");
                }
                // Each item ends with a comma, so the last one is cut. For example "ID as A,Memo
                // as B," becomes "ID as A,Memo as B".
                sb.Remove(sb.Length - 1, 1);
                sb.Append(" from VS_TaskInquireCheck with (nolock) ");
            }
            else
            {
                sb.Append("select * from VS_TaskInquireCheck with (nolock) ");
            }


			// Conditions are joined with and, in the order ParaDescription returns the where keys;
			// a key whose column matches none of the branches is skipped.
			if (l_wherekeylist.Length > 0)
			{
				sbwhere.Append(" where ");
				for (int i = 0; i < l_wherekeylist.Length; i++)
				{
                    CQueryWherePara l_wherepara = ParaDescription.GetWherePara(l_wherekeylist[i]);
					// Int columns such as ID, TaskType, BillType, BillID, ExecCompanyID, IsAllExec
					// and IsNeedCheck have their value written bare, without quotes or escaping,
					// so the text must already be a valid SQL number.
					if  (l_wherepara.ColumName == CQueryPara_100034.ID)
					{
						sbwhere.Append("VS_TaskInquireCheck.ID " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.InquireTaskNo)
					{
						// VarChar, Char and DateTime columns are wrapped in single quotes after
						// EscapeValue, so dates are passed as text in a form SQL Server can
						// convert.
						sbwhere.Append("VS_TaskInquireCheck.InquireTaskNo " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.TaskType)
					{
						sbwhere.Append("VS_TaskInquireCheck.TaskType " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.BillType)
					{
						sbwhere.Append("VS_TaskInquireCheck.BillType " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.BillID)
					{
						sbwhere.Append("VS_TaskInquireCheck.BillID " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.OrderDate)
					{
						// Date columns use the same quoted-text form as strings; the value is not
						// parsed or checked in C#.
						sbwhere.Append("VS_TaskInquireCheck.OrderDate " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.RequestFinishDate)
					{
						sbwhere.Append("VS_TaskInquireCheck.RequestFinishDate " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.OpCode)
					{
						sbwhere.Append("VS_TaskInquireCheck.OpCode " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.OpName)
					{
						sbwhere.Append("VS_TaskInquireCheck.OpName " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.ExecCompanyID)
					{
						sbwhere.Append("VS_TaskInquireCheck.ExecCompanyID " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.Memo)
					{
						sbwhere.Append("VS_TaskInquireCheck.Memo " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.CreateTime)
					{
						sbwhere.Append("VS_TaskInquireCheck.CreateTime " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.EditTime)
					{
						sbwhere.Append("VS_TaskInquireCheck.EditTime " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.Status)
					{
						sbwhere.Append("VS_TaskInquireCheck.Status " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.IsAllExec)
					{
						sbwhere.Append("VS_TaskInquireCheck.IsAllExec " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.IsNeedCheck)
					{
						sbwhere.Append("VS_TaskInquireCheck.IsNeedCheck " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.TaskTypeName)
					{
						sbwhere.Append("VS_TaskInquireCheck.TaskTypeName " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.ExeCOpName)
					{
						sbwhere.Append("VS_TaskInquireCheck.ExeCOpName " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.InJoinOpName)
					{
						sbwhere.Append("VS_TaskInquireCheck.InJoinOpName " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.TaskStatus)
					{
						sbwhere.Append("VS_TaskInquireCheck.TaskStatus " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.ApproveStatus)
					{
						sbwhere.Append("VS_TaskInquireCheck.ApproveStatus " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					{
						// A recorded condition whose column is not one of the view's columns adds
						// nothing to the where text.
						continue;
					}
				}
				// Every condition ends with " and ", five characters; removing the last four drops
				// "and " and keeps a space. For example " where VS_TaskInquireCheck.ID op 5 and "
				// becomes " where VS_TaskInquireCheck.ID op 5 ".
				sbwhere.Remove(sbwhere.Length - 4, 4);
			}


            // OtherWhere is raw SQL from the base class, added as written after the generated
            // conditions.
            if (OtherWhere.Trim() != "")
            {
                if (sbwhere.Length > 0)
                {
                    sbwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no generated conditions the free text must start the where clause
                    // itself, so the keyword is added here.
                    sbwhere.Append(" where " + OtherWhere);
                }
            }

            // The full statement is the select part, the where part, a space and the caller's sort
            // text, run on the given connection.
            DataTable result  =   CSqlServerDataQueryAcess.Instance().Run(sb.ToString() + sbwhere.ToString() + " " + v_sort, v_connection);
            return result;
        }

        /// <summary>
        /// Same connection handling as the unpaged overload. The out count is set to 0 before the
        /// call so it has a value even if the inner call throws.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection l_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, l_conn);
            }
        }

        /// <summary>
        /// Paged query: instead of a finished statement, it builds a bare column list and bare
        /// where text (no "select", "from" or "where" keywords) and lets the data layer assemble
        /// the paged SQL and total count.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is added as a suffix to the sort text: "CreateTime" with desc becomes
            // "CreateTime desc". With none, v_sort is passed unchanged, so here it is a column
            // expression, not an order by clause.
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
            StringBuilder sbwhere = new StringBuilder();
            string[] l_showkeylist = ParaDescription.ShowKeys;
            string[] l_wherekeylist = ParaDescription.WhereKeys;
            // Unlike the unpaged path, no "select" or "from" is written here; only the column list
            // goes to Run.
            if (l_showkeylist.Length > 0)
            {
                for (int i = 0; i < l_showkeylist.Length; i++)
                {
                    CQueryShowPara l_showpara = ParaDescription.GetShowPara(l_showkeylist[i]);
                    sb.Append(l_showpara.ColumName.Name + " as " + l_showpara.ShowColumName + ",");
                }
                sb.Remove(sb.Length - 1, 1);
            }
            else
            {
                // A lone * asks for every column when no display columns were added.
                sb.Append("*");
            }


			// No leading " where " is written on this path; Run receives the conditions only.
			if (l_wherekeylist.Length > 0)
			{
				for (int i = 0; i < l_wherekeylist.Length; i++)
				{
                    CQueryWherePara l_wherepara = ParaDescription.GetWherePara(l_wherekeylist[i]);
					// The branches and value formatting below are identical to the unpaged Query;
					// a change to one column's formatting has to be made in both methods.
					if  (l_wherepara.ColumName == CQueryPara_100034.ID)
					{
						sbwhere.Append("VS_TaskInquireCheck.ID " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.InquireTaskNo)
					{
						sbwhere.Append("VS_TaskInquireCheck.InquireTaskNo " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.TaskType)
					{
						sbwhere.Append("VS_TaskInquireCheck.TaskType " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.BillType)
					{
						sbwhere.Append("VS_TaskInquireCheck.BillType " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.BillID)
					{
						sbwhere.Append("VS_TaskInquireCheck.BillID " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.OrderDate)
					{
						sbwhere.Append("VS_TaskInquireCheck.OrderDate " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.RequestFinishDate)
					{
						sbwhere.Append("VS_TaskInquireCheck.RequestFinishDate " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.OpCode)
					{
						sbwhere.Append("VS_TaskInquireCheck.OpCode " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.OpName)
					{
						sbwhere.Append("VS_TaskInquireCheck.OpName " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.ExecCompanyID)
					{
						sbwhere.Append("VS_TaskInquireCheck.ExecCompanyID " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.Memo)
					{
						sbwhere.Append("VS_TaskInquireCheck.Memo " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.CreateTime)
					{
						sbwhere.Append("VS_TaskInquireCheck.CreateTime " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.EditTime)
					{
						sbwhere.Append("VS_TaskInquireCheck.EditTime " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.Status)
					{
						sbwhere.Append("VS_TaskInquireCheck.Status " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.IsAllExec)
					{
						sbwhere.Append("VS_TaskInquireCheck.IsAllExec " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.IsNeedCheck)
					{
						sbwhere.Append("VS_TaskInquireCheck.IsNeedCheck " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.TaskTypeName)
					{
						sbwhere.Append("VS_TaskInquireCheck.TaskTypeName " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.ExeCOpName)
					{
						sbwhere.Append("VS_TaskInquireCheck.ExeCOpName " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.InJoinOpName)
					{
						sbwhere.Append("VS_TaskInquireCheck.InJoinOpName " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.TaskStatus)
					{
						sbwhere.Append("VS_TaskInquireCheck.TaskStatus " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					if  (l_wherepara.ColumName == CQueryPara_100034.ApproveStatus)
					{
						sbwhere.Append("VS_TaskInquireCheck.ApproveStatus " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " '" + EscapeValue(l_wherepara.ColumValue) + "' and ");
						continue;
					}
					else
					{
						continue;
					}
				}
				// Removing the last four characters turns the final " and " into a trailing space,
				// as in the unpaged path.
				sbwhere.Remove(sbwhere.Length - 4, 4);
			}


            // The free-text condition is added as written, joined with and if generated conditions
            // exist.
            if (OtherWhere.Trim() != "")
            {
                if (sbwhere.Length > 0)
                {
                    sbwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // No where keyword here, because Run takes the condition text on its own.
                    sbwhere.Append(OtherWhere);
                }
            }

            // Run takes the view name, condition text, column list, sort, page size and page
            // index. It writes the total matching row count back through o_allrecord_cnt by
            // reference and returns the rows of the requested page.
            DataTable result = CSqlServerDataQueryAcess.Instance().Run("VS_TaskInquireCheck", sbwhere.ToString(), sb.ToString(), v_sort, v_pagesize, v_pageindex,v_connection, ref o_allrecord_cnt);
            return result;
        }
    }
}
