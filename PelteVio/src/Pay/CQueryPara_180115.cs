/*
 * Builds and runs SQL Server select statements against sys_options from show-columns and
 * where-conditions that callers register through the Add overloads, plus the free-text OtherWhere.
 * Static properties hand out column descriptors for the eight known columns, and the private
 * constructor records the same eight names in an ordered list and two name-keyed hashtables. Add
 * calls must come before Query, because each Query reads the show and where keys from
 * ParaDescription at call time. The unpaged Query concatenates one complete statement. The paged
 * Query passes table name, condition text, column list and sort to Run separately and receives the
 * total row count back.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
    /// <summary>
    /// 表名:sys_options
    /// DAC类:CTablePara_180115
    /// </summary>
    public class CQueryPara_180115 : CQueryParaBase
    {
        /// <summary>
        /// PROPERTY:ID
        /// </summary>
        public static CTableColumn ID
        {
            // Each get builds a new CTableColumn, so two reads return distinct objects with equal
            // contents; the last argument is the column's ordinal, running 1 to 8 across the
            // properties.
            get { return new CTableColumn("ID", "", "Int", 1); }
        }

        /// <summary>
        /// PROPERTY:ModuleID
        /// </summary>
        public static CTableColumn ModuleID
        {
            get { return new CTableColumn("ModuleID", "模块ID", "Int", 2); }
        }

        /// <summary>
        /// PROPERTY:OptionID
        /// </summary>
        public static CTableColumn OptionID
        {
            get { return new CTableColumn("OptionID", "选项ID", "Int", 3); }
        }

        /// <summary>
        /// PROPERTY:OptionName
        /// </summary>
        public static CTableColumn OptionName
        {
            get { return new CTableColumn("OptionName", "选项名称", "VarChar", 4); }
        }

        /// <summary>
        /// PROPERTY:OptionValue
        /// </summary>
        public static CTableColumn OptionValue
        {
            get { return new CTableColumn("OptionValue", "选项值", "Int", 5); }
        }

        /// <summary>
        /// PROPERTY:Description
        /// </summary>
        public static CTableColumn Description
        {
            get { return new CTableColumn("Description", "详细描述", "VarChar", 6); }
        }

        /// <summary>
        /// PROPERTY:SortID
        /// </summary>
        public static CTableColumn SortID
        {
            get { return new CTableColumn("SortID", "排序ID", "Int", 7); }
        }

        /// <summary>
        /// PROPERTY:Status
        /// </summary>
        public static CTableColumn Status
        {
            get { return new CTableColumn("Status", "状态：R+正常+D+禁用", "Char", 8); }
        }

        #region "constructor and destructor"

        /// <summary>
        /// Private, so instances come only from Instance(); each call assigns fresh Hashtables and
        /// a fresh ArrayList, while _propertycollection comes from CQueryParaCollection.Instance().
        /// </summary>
        private CQueryPara_180115()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _viewname = "sys_options";
            //初始化字段信息
            _arraylist.Add("ID");
            _column_list.Add("ID", "");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));

            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID", "模块ID");
            _list.Add("ModuleID", new CTableColumn("ModuleID", "模块ID", "Int", 2));

            _arraylist.Add("OptionID");
            _column_list.Add("OptionID", "选项ID");
            _list.Add("OptionID", new CTableColumn("OptionID", "选项ID", "Int", 3));

            _arraylist.Add("OptionName");
            _column_list.Add("OptionName", "选项名称");
            _list.Add("OptionName", new CTableColumn("OptionName", "选项名称", "VarChar", 4));

            _arraylist.Add("OptionValue");
            _column_list.Add("OptionValue", "选项值");
            _list.Add("OptionValue", new CTableColumn("OptionValue", "选项值", "Int", 5));

            _arraylist.Add("Description");
            _column_list.Add("Description", "详细描述");
            _list.Add("Description", new CTableColumn("Description", "详细描述", "VarChar", 6));

            _arraylist.Add("SortID");
            _column_list.Add("SortID", "");
            _list.Add("SortID", new CTableColumn("SortID", "排序ID", "Int", 7));

            _arraylist.Add("Status");
            _column_list.Add("Status", "");
            _list.Add("Status", new CTableColumn("Status", "状态：R+正常+D+禁用", "Char", 8));
        }

        /// <summary>
        /// Returns a new object on every call rather than a shared one.
        /// </summary>
        public static CQueryPara_180115 Instance()
        {
            return new CQueryPara_180115();
        }

        #endregion

        #region "fuction define define..."

        /// <summary>
        /// Registers a where-condition: the column, the value text and the comparison operator.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The int is cast to OperationMark unchecked, so a number outside the enum's defined
        /// members passes through as that raw value.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Registers a selected column with an alias; the one-argument overload below registers it
        /// without one.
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
        /// 查询记录集
        /// </summary>
        /// <param name="v_sort">排序字符串，示例："order by..."</param>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            // The using block disposes the connection once the inner Query returns.
            using (SqlConnection conn = new SqlConnection(
                EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }

        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // columnset receives the select ... from part and whereset the where clause; they are
            // joined at the end with v_sort.
            System.Text.StringBuilder columnset = new System.Text.StringBuilder();
            System.Text.StringBuilder whereset = new System.Text.StringBuilder();

            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            // Example: show keys for ID aliased a and OptionName aliased b append "select ID as
            // a,OptionName as b,", the last comma is removed, then " from sys_options with
            // (nolock) " follows.
            if (showkeys.Length > 0)
            {
                columnset.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showcolumn = ParaDescription.GetShowPara(showkeys[i]);
                    columnset.Append(showcolumn.ColumName.Name + " as " + showcolumn.ShowColumName + ",");
                }
                columnset.Remove((columnset.Length - 1), 1);
                columnset.Append(" from sys_options with (nolock) ");
            }
            else
            {
                // With no show columns registered, every column is selected.
                columnset.Append("select * from sys_options with (nolock) ");
            }

            if (wherekeys.Length > 0)
            {
                whereset.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherecondition = ParaDescription.GetWherePara(wherekeys[i]);
                    // Each condition is written as "name op value and ", with the value inserted
                    // exactly as given, so callers supply any quoting themselves.
                    whereset.Append(wherecondition.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherecondition.Operation) + " " + wherecondition.ColumValue + " and ");
                }
                // Dropping the last four characters removes "and " but keeps the space before it,
                // e.g. " where ModuleID op 2 and " becomes " where ModuleID op 2 ".
                whereset.Remove((whereset.Length - 4), 4);
            }
            // OtherWhere must be non-null, since Trim is called on it; the trimmed copy is used
            // only for the emptiness test, and the untrimmed text is appended.
            if (this.OtherWhere.Trim() != "")
            {
                if (whereset.Length > 0)
                {
                    // The " and " join is needed because the built conditions already opened the
                    // where clause; otherwise OtherWhere starts it.
                    whereset.Append(" and " + OtherWhere);
                }
                else
                {
                    whereset.Append(" where " + OtherWhere);
                }
            }
            // v_sort is appended verbatim after one space, so an empty sort leaves only trailing
            // whitespace.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(columnset.ToString() + whereset.ToString() + " " + v_sort, v_connection);
            return dt;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(
               EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort, e.g. "SortID" with desc becomes "SortID desc";
            // none leaves it unchanged.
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

            System.Text.StringBuilder columnset = new System.Text.StringBuilder();
            System.Text.StringBuilder whereset = new System.Text.StringBuilder();

            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            // Only the column list is built here, with no select or from keywords, because Run
            // receives the table name and columns as separate arguments.
            if (showkeys.Length > 0)
            {

                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showcolumn = ParaDescription.GetShowPara(showkeys[i]);
                    columnset.Append(showcolumn.ColumName.Name + " as " + showcolumn.ShowColumName + ",");
                }

                columnset.Remove((columnset.Length - 1), 1);

            }
            else
            {
                columnset.Append("*");
            }

            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherecondition = ParaDescription.GetWherePara(wherekeys[i]);
                    whereset.Append(wherecondition.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherecondition.Operation) + " " + wherecondition.ColumValue + " and ");
                }
                whereset.Remove((whereset.Length - 4), 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (whereset.Length > 0)
                {
                    whereset.Append(" and " + OtherWhere);
                }
                else
                {
                    // Unlike the unpaged form, no " where " prefix is added, because the condition
                    // text goes to Run as its own argument.
                    whereset.Append(OtherWhere);
                }
            }
            // o_allrecord_cnt is passed by ref so Run can fill in the total row count; it stays 0
            // unless Run sets it.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("sys_options", whereset.ToString(), columnset.ToString(), v_sort, v_pagesize, v_pageindex, v_connection,
                ref o_allrecord_cnt);
            return dt;
        }
        #endregion
    }
}
