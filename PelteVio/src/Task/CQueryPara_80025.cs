/*
 * Describes the columns of the vo_Task_InquireToApprove view and turns the parameters registered
 * through the Add overloads into SQL Server queries against that view. The private constructor
 * fills three parallel collections: an ordered list of column names, a name-to-caption table and a
 * name-to-CTableColumn table. The static properties hand out fresh CTableColumn values with the
 * same arguments, for callers to pass to Add. Each Query pair opens a connection from CEnvironment
 * and delegates to the overload that takes a connection. The plain form builds one complete select
 * statement, while the paged form passes the column list, filter and sort separately to
 * CSqlServerDataQueryAcess, which pages the rows and returns a total row count.
 */
namespace PelteVio.Task
{
    using EvlaRa;
    using EvlaRa.DataLib;

    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    public class CQueryPara_80025 : CQueryParaBase
    {
        /// <summary>
        /// Private, so instances come only from Instance(). Each column is entered in the same
        /// order into all three collections. The Hashtable Add calls throw ArgumentException on a
        /// repeated name, so a name can appear only once. A new column needs an entry in each
        /// collection and a matching static property.
        /// </summary>
        private CQueryPara_80025()
        {
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // The view name is stored in _viewname, but the Query methods below write the name
            // into their SQL text themselves. Renaming the view therefore means changing it in
            // those strings too.
            this._viewname = "vo_Task_InquireToApprove";
            this._arraylist.Add("TaskID");
            this._column_list.Add("TaskID", "任务ID");
            // The fourth CTableColumn argument runs from 1 to 20 in the order the columns are
            // added here. Some values are written in hexadecimal: 0x10 to 0x13 are 16 to 19. Each
            // static property below repeats the exact arguments used for its column here.
            this._list.Add("TaskID", new CTableColumn("TaskID", "", "Int", 1));
            this._arraylist.Add("TaskNo");
            this._column_list.Add("TaskNo", "任务单号");
            this._list.Add("TaskNo", new CTableColumn("TaskNo", "", "VarChar", 2));
            this._arraylist.Add("TaskType");
            this._column_list.Add("TaskType", "任务类型");
            // Only five columns get a non-empty second argument: TaskType, ProductType,
            // ExecCompanyID, ApproveStatus and ExecStatus. Every other column passes an empty
            // string.
            this._list.Add("TaskType", new CTableColumn("TaskType", "DictTaskType", "Char", 3));
            this._arraylist.Add("BillType");
            this._column_list.Add("BillType", "来源类型");
            this._list.Add("BillType", new CTableColumn("BillType", "", "Char", 4));
            this._arraylist.Add("BillID");
            this._column_list.Add("BillID", "来源ID");
            this._list.Add("BillID", new CTableColumn("BillID", "", "Int", 5));
            this._arraylist.Add("ProductType");
            this._column_list.Add("ProductType", "产品类型");
            this._list.Add("ProductType", new CTableColumn("ProductType", "DictGoodType", "Int", 6));
            this._arraylist.Add("OrderDate");
            this._column_list.Add("OrderDate", "下单时间");
            this._list.Add("OrderDate", new CTableColumn("OrderDate", "", "DateTime", 7));
            this._arraylist.Add("RequestFinishDate");
            this._column_list.Add("RequestFinishDate", "要求完成时间");
            this._list.Add("RequestFinishDate", new CTableColumn("RequestFinishDate", "", "DateTime", 8));
            this._arraylist.Add("OpCode");
            this._column_list.Add("OpCode", "下单人");
            this._list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 9));
            this._arraylist.Add("OpCodeName");
            this._column_list.Add("OpCodeName", "下单人姓名");
            this._list.Add("OpCodeName", new CTableColumn("OpCodeName", "", "VarChar", 10));
            this._arraylist.Add("ExecCompanyID");
            this._column_list.Add("ExecCompanyID", "执行单位");
            this._list.Add("ExecCompanyID", new CTableColumn("ExecCompanyID", "DictCompany", "Int", 11));
            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            this._list.Add("Status", new CTableColumn("Status", "", "Char", 12));
            this._arraylist.Add("Memo");
            this._column_list.Add("Memo", "任务说明");
            this._list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 13));
            this._arraylist.Add("CreateTime");
            this._column_list.Add("CreateTime", "创建时间");
            this._list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 14));
            this._arraylist.Add("EditTime");
            this._column_list.Add("EditTime", "编辑时间");
            this._list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 15));
            this._arraylist.Add("DefaultScheme");
            this._column_list.Add("DefaultScheme", "默认方案");
            this._list.Add("DefaultScheme", new CTableColumn("DefaultScheme", "", "VarChar", 0x10));
            this._arraylist.Add("ApproveStatus");
            this._column_list.Add("ApproveStatus", "审批状态");
            this._list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 0x11));
            this._arraylist.Add("ExecStatus");
            this._column_list.Add("ExecStatus", "执行状态");
            this._list.Add("ExecStatus", new CTableColumn("ExecStatus", "DictExecStatus", "Char", 0x12));
            this._arraylist.Add("ExecTime");
            this._column_list.Add("ExecTime", "执行时间");
            this._list.Add("ExecTime", new CTableColumn("ExecTime", "", "DateTime", 0x13));
            this._arraylist.Add("CustID");
            this._column_list.Add("CustID", "客户名称");
            this._list.Add("CustID", new CTableColumn("CustID", "", "Int", 20));
        }

        /// <summary>
        /// Registers a filter condition. The column, its value and the comparison are wrapped in a
        /// CQueryWherePara, and each one becomes a term that the Query builders join with and.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Behaves like the OperationMark overload. A C# cast from int to an enum does not check
        /// the value, so an out-of-range number reaches ConvertOperationMark unchanged when the
        /// query is built.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
        }

        /// <summary>
        /// Registers an output column with the alias in v_showcolumname; the Query builders write
        /// that alias after as in the select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Registers an output column through the single-argument CQueryShowPara.Instance, which
        /// takes no alias argument.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Each static column property builds a new CTableColumn on every read, with the same
        /// arguments as the constructor's entry for that name. Callers therefore get a fresh value
        /// to pass to Add, not a shared object.
        /// </summary>
        public static CTableColumn ApproveStatus
        {
            get
            {
                return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 0x11);
            }
        }

        public static CTableColumn BillID
        {
            get
            {
                return new CTableColumn("BillID", "", "Int", 5);
            }
        }

        public static CTableColumn BillType
        {
            get
            {
                return new CTableColumn("BillType", "", "Char", 4);
            }
        }

        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime", "", "DateTime", 14);
            }
        }

        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID", "", "Int", 20);
            }
        }

        public static CTableColumn DefaultScheme
        {
            get
            {
                return new CTableColumn("DefaultScheme", "", "VarChar", 0x10);
            }
        }

        public static CTableColumn EditTime
        {
            get
            {
                return new CTableColumn("EditTime", "", "DateTime", 15);
            }
        }

        public static CTableColumn ExecCompanyID
        {
            get
            {
                return new CTableColumn("ExecCompanyID", "DictCompany", "Int", 11);
            }
        }

        public static CTableColumn ExecStatus
        {
            get
            {
                return new CTableColumn("ExecStatus", "DictExecStatus", "Char", 0x12);
            }
        }

        public static CTableColumn ExecTime
        {
            get
            {
                return new CTableColumn("ExecTime", "", "DateTime", 0x13);
            }
        }

        /// <summary>
        /// Returns a new object on every call, each with its own collections filled by the private
        /// constructor.
        /// </summary>
        public static CQueryPara_80025 Instance()
        {
            CQueryPara_80025 _80025 = new CQueryPara_80025();
            return _80025;
        }

        public static CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo", "", "VarChar", 13);
            }
        }

        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", 9);
            }
        }

        public static CTableColumn OpCodeName
        {
            get
            {
                return new CTableColumn("OpCodeName", "", "VarChar", 10);
            }
        }

        public static CTableColumn OrderDate
        {
            get
            {
                return new CTableColumn("OrderDate", "", "DateTime", 7);
            }
        }

        /// <summary>
        /// Opens a connection from the current environment's connection string. The using block
        /// disposes it, which closes it, as soon as the inner overload returns or throws.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            DataTable table;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                table = this.Query(v_sort, connection);
            }
            return table;
        }

        /// <summary>
        /// Builds one complete statement. For example, if TaskID is registered with alias X and
        /// TaskNo with alias Y, the loop yields select TaskID as X,TaskNo as Y, with a trailing
        /// comma. That comma is removed before the from clause is added. With no show keys, every
        /// column is selected.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] shows = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            if (shows.Length > 0)
            {
                showSql.Append("select ");
                for (int i = 0; i < shows.Length; i++)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(shows[i]);
                    showSql.Append((showPara.ColumName.Name + " as " + showPara.ShowColumName) + ",");
                }
                showSql.Remove(showSql.Length - 1, 1);
                showSql.Append(" from vo_Task_InquireToApprove with (nolock) ");
            }
            else
            {
                showSql.Append("select * from vo_Task_InquireToApprove with (nolock) ");
            }
            // Each term is the column name, the operator text from ConvertOperationMark and the
            // registered value, followed by and. The value is inserted as is, so any quotes a text
            // or date value needs must already be in the string. Removing 4 characters strips the
            // final and with its trailing space but keeps the space before it. One term thus ends
            // as column, operator and value plus a single space.
            if (whereKeys.Length > 0)
            {
                whereSql.Append(" where ");
                for (int j = 0; j < whereKeys.Length; j++)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[j]);
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            // OtherWhere is a raw condition added after the registered terms, and a
            // whitespace-only value counts as empty. When no terms were registered, it opens the
            // where clause on its own.
            if (this.OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    whereSql.Append(" where " + this.OtherWhere);
                }
            }
            // v_sort is appended exactly as given after one space. No order by keyword is added
            // here, so the string must carry it itself or be empty.
            return CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
        }

        /// <summary>
        /// o_allrecord_cnt is set first because an out parameter must be definitely assigned before
        /// it can be passed on. The inner overload then assigns it again.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            DataTable table;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                table = this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
            return table;
        }

        /// <summary>
        /// Unlike the single-statement form, this builds fragments without select, from or where
        /// keywords. It hands them to the paged Run together with the view name, sort, page size
        /// and page index, and Run fills o_allrecord_cnt through ref.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Any direction other than none and desc appends asc, while none leaves v_sort
            // unchanged. For example, sort TaskID with desc becomes TaskID desc.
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
            string[] shows = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            if (shows.Length > 0)
            {
                for (int i = 0; i < shows.Length; i++)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(shows[i]);
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                showSql.Remove(showSql.Length - 1, 1);
            }
            else
            {
                // With no show keys, the column fragment is just an asterisk.
                showSql.Append("*");
            }
            if (whereKeys.Length > 0)
            {
                for (int j = 0; j < whereKeys.Length; j++)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[j]);
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Removing 4 characters strips the final and with its trailing space. The fragment
                // starts directly with the first column name because no where keyword is written
                // in this method.
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // No branch here adds a where keyword, so OtherWhere alone becomes the whole
                    // filter fragment when no terms were registered.
                    whereSql.Append(this.OtherWhere);
                }
            }
            return CSqlServerDataQueryAcess.Instance().Run("vo_Task_InquireToApprove", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }

        /// <summary>
        /// ProductType is the one Int column here with a non-empty second argument other than
        /// ExecCompanyID.
        /// </summary>
        public static CTableColumn ProductType
        {
            get
            {
                return new CTableColumn("ProductType", "DictGoodType", "Int", 6);
            }
        }

        public static CTableColumn RequestFinishDate
        {
            get
            {
                return new CTableColumn("RequestFinishDate", "", "DateTime", 8);
            }
        }

        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 12);
            }
        }

        /// <summary>
        /// TaskID is the column added first, with 1 as its fourth argument.
        /// </summary>
        public static CTableColumn TaskID
        {
            get
            {
                return new CTableColumn("TaskID", "", "Int", 1);
            }
        }

        public static CTableColumn TaskNo
        {
            get
            {
                return new CTableColumn("TaskNo", "", "VarChar", 2);
            }
        }

        public static CTableColumn TaskType
        {
            get
            {
                return new CTableColumn("TaskType", "DictTaskType", "Char", 3);
            }
        }
    }
}
