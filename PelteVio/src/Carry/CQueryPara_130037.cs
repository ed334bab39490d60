/*
 * Builds and runs read-only queries against the SQL Server view vs_CarryPlan_Booking, which
 * exposes a booking's ID, its carry plan, the getter, shipper, consignee and notify parties,
 * attention notes and status. A caller obtains an instance from Instance(), adds columns to show
 * and conditions to filter by through the Add overloads, and then queries either the whole result
 * or one page of it. The plain Query overloads assemble one select statement, while the paged
 * overloads assemble fragments for CSqlServerDataQueryAcess to combine. The overloads without a
 * connection open their own from CEnvironment and delegate to the ones that take one.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using DataComponent.SqlServer;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Carry
{
    /// <summary>

    /// CQueryPara_130037 的摘要说明
    /// </summary>

    public class CQueryPara_130037 : CQueryParaBase
    {
        //属性

        #region
        public static CTableColumn ID
        {
            // Static column descriptors for use as Add arguments; each read returns a new
            // CTableColumn matching the one the constructor stores under the same name.
            get { return new CTableColumn("ID", "", "Int", 1); }
        }
        public static CTableColumn CarryPlanId
        {
            get { return new CTableColumn("CarryPlanId", "", "Int", 3); }
        }
        public static CTableColumn Getter
        {
            get { return new CTableColumn("Getter", "", "VarChar", 3); }
        }
        public static CTableColumn Shipper
        {
            get { return new CTableColumn("Shipper", "", "VarChar", 4); }
        }
        public static CTableColumn Consignee
        {
            get { return new CTableColumn("Consignee", "", "VarChar", 5); }
        }
        public static CTableColumn NotifyParty
        {
            get { return new CTableColumn("NotifyParty", "", "VarChar", 6); }
        }
        public static CTableColumn AttentionMemo
        {
            get { return new CTableColumn("AttentionMemo", "", "VarChar", 16); }
        }
        public static CTableColumn Status
        {
            get { return new CTableColumn("Status", "", "Char", 25); }
        }
        #endregion

        /// <summary>
        /// Registers all eight columns in order: _arraylist fixes their sequence, _column_list
        /// gives each a display caption and _list its CTableColumn.
        /// </summary>
        private CQueryPara_130037()
        {
            // Holds the show and where entries that the Add overloads create.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _viewname = @"vs_CarryPlan_Booking";

            //构造函数

            #region
            _arraylist.Add("ID");
            // The ID column's caption is its own name; Hashtable.Add rejects a repeated key, so
            // each name may appear only once in this block.
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("CarryPlanId");
            _column_list.Add("CarryPlanId", "出运明细表");
            _list.Add("CarryPlanId", new CTableColumn("CarryPlanId", "", "Int", 3));
            _arraylist.Add("Getter");
            _column_list.Add("Getter", "收货人");
            _list.Add("Getter", new CTableColumn("Getter", "", "VarChar", 3));
            _arraylist.Add("Shipper");
            _column_list.Add("Shipper", "发货人");
            _list.Add("Shipper", new CTableColumn("Shipper", "", "VarChar", 4));
            _arraylist.Add("Consignee");
            _column_list.Add("Consignee", "委托人");
            _list.Add("Consignee", new CTableColumn("Consignee", "", "VarChar", 5));
            _arraylist.Add("NotifyParty");
            _column_list.Add("NotifyParty", "通知人");
            _list.Add("NotifyParty", new CTableColumn("NotifyParty", "", "VarChar", 6));
            _arraylist.Add("AttentionMemo");
            _column_list.Add("AttentionMemo", "注意事项");
            _list.Add("AttentionMemo", new CTableColumn("AttentionMemo", "", "VarChar", 16));
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 25));
            #endregion

        }

        /// <summary>
        /// 实例化对象
        /// </summary>
        /// <returns></returns>
        public static CQueryPara_130037 Instance()
        {
            // Every call constructs a separate object with freshly created Hashtable and ArrayList
            // fields.
            return new CQueryPara_130037();
        }
        /// <summary>
        /// 添加查询条件对象
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark  v_operation)
        {
            // Creates a where entry from column, value and operator; nothing here checks that the
            // column belongs to this view.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// 添加查询条件对象
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int  v_operation)
        {
            // Lets callers pass the operator as the integer value of an OperationMark member.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// 添加查询显示对象
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_showcolumname"></param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // The alias given here becomes the column name in the returned DataTable, because it
            // is emitted as "column as alias" in the select list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// 添加对象显示只对象
        /// </summary>
        /// <param name="v_columnname"></param>
        public override void Add(CTableColumn v_columnname)
        {
            // Adds a show entry with only the column, leaving the alias text to
            // CQueryShowPara.Instance.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// 执行查询
        /// </summary>

        public override DataTable Query(string v_sort)
        {

            // The connection comes from CEnvironment's current connection string and is disposed
            // when this call ends; to run several queries on one connection, callers use the
            // overload that takes a SqlConnection.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }

        /// <summary>
        /// 执行查询事务
        /// </summary>
        /// <param name="v_sort"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // Showing Getter as G and Status as S, with one condition on Status and v_sort "order
            // by ID", yields roughly "select Getter as G,Status as S from vs_CarryPlan_Booking
            // with (nolock) where Status op v order by ID", where op comes from
            // ConvertOperationMark and v is ColumValue verbatim.
            StringBuilder _Show = new StringBuilder();
            StringBuilder _Where = new StringBuilder();

            string[] _KEY_SHOW = ParaDescription.ShowKeys;
            string[] _KEY_WHERE = ParaDescription.WhereKeys;
            //S构造Show

            if (_KEY_SHOW.Length > 0)
            {
                _Show.Append("select ");
                for (int i = 0; i < _KEY_SHOW.Length; i++)
                {
                    CQueryShowPara p = ParaDescription.GetShowPara(_KEY_SHOW[i]);
                    _Show.Append(p.ColumName.Name + " as " + p.ShowColumName + ",");
                }
                _Show.Remove(_Show.Length - 1, 1);
                // The nolock hint reads the view without taking shared locks, so rows from
                // uncommitted transactions can appear in the result.
                _Show.Append(" from vs_CarryPlan_Booking with (nolock) ");
            }
            else
            {
                _Show.Append("select * from vs_CarryPlan_Booking with (nolock) ");
            }

            //构造Where

            if (_KEY_WHERE.Length > 0)
            {
                _Where.Append(" where ");
                for (int i = 0; i < _KEY_WHERE.Length; i++)
                {
                    CQueryWherePara p = ParaDescription.GetWherePara(_KEY_WHERE[i]);
                    _Where.Append(p.ColumName.Name + " " + ConvertClass.ConvertOperationMark(p.Operation) + " " + p.ColumValue + " and ");
                }
                _Where.Remove(_Where.Length - 4, 4);
            }

            // OtherWhere is tested after Trim(), so whitespace-only text adds nothing; any other
            // text is attached after the generated conditions.
            if (this.OtherWhere.Trim() != "")
            {
                if (_Where.Length > 0)
                {
                    _Where.Append(" and " + this.OtherWhere);

                }
                else
                {
                    // OtherWhere needs its own " where " prefix only when no generated conditions
                    // exist.
                    _Where.Append(" where " + this.OtherWhere);
                }

            }

            DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run(_Show.ToString() + _Where.ToString() + @" " + v_sort, v_connection);

            return v_dt;
        }
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Assigned first because an out parameter must be set before the method can return.
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

        /// <summary>
        /// 分页查询事务
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // With OrderDirection.none, v_sort passes through unchanged, so a caller can put the
            // direction inside v_sort itself.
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

            StringBuilder _Show = new StringBuilder();
            StringBuilder _Where = new StringBuilder();

            string[] _KEY_SHOW = ParaDescription.ShowKeys;
            string[] _KEY_WHERE = ParaDescription.WhereKeys;
            //S构造Show

            if (_KEY_SHOW.Length > 0)
            {
                // The paged column list is just "Getter as G,Status as S" or "*", because the view
                // name is passed to Run as a separate argument.
                for (int i = 0; i < _KEY_SHOW.Length; i++)
                {
                    CQueryShowPara p = ParaDescription.GetShowPara(_KEY_SHOW[i]);
                    _Show.Append(p.ColumName.Name + " as " + p.ShowColumName + ",");
                }
                _Show.Remove(_Show.Length - 1, 1);
            }
            else
            {
                _Show.Append("*");
            }

            //构造Where

            if (_KEY_WHERE.Length > 0)
            {
                for (int i = 0; i < _KEY_WHERE.Length; i++)
                {
                    CQueryWherePara p = ParaDescription.GetWherePara(_KEY_WHERE[i]);
                    _Where.Append(p.ColumName.Name + " " + ConvertClass.ConvertOperationMark(p.Operation) + " " + p.ColumValue + " and ");
                }
                // As in the plain query, removing four characters drops the final "and " and
                // leaves a trailing space that SQL ignores.
                _Where.Remove(_Where.Length - 4, 4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (_Where.Length > 0)
                {
                    _Where.Append(" and " + this.OtherWhere);

                }
                else
                {
                    // With no generated conditions, OtherWhere alone becomes the filter text,
                    // without a "where" keyword.
                    _Where.Append(this.OtherWhere);
                }

            }

            // Run receives the view name, filter, column list, sort, page size and page index
            // separately and writes the record count into o_allrecord_cnt through the ref
            // argument, which was reset to zero above so it is definitely assigned.
            DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run(@"vs_CarryPlan_Booking", _Where.ToString(), _Show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return v_dt;
        }

    }
}
