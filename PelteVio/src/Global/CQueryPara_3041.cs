/*
 * Builds and executes queries on the V_CompanyBank view, whose eleven registered columns run from
 * BankID and CompanyID through names, addresses, ShiftNo and account fields to SortID and Status.
 * Instance creates the object; the private constructor fills an ordered name list, a label table
 * and a CTableColumn table, and points _propertycollection at a CQueryParaCollection. Add
 * overloads put filter conditions and output columns into that collection. Query reads them back
 * through ParaDescription and either assembles one complete select with a where clause and sort,
 * or hands the bare column list and filter text to CSqlServerDataQueryAcess for a paged result and
 * a total record count. Overloads without a connection argument open one from CEnvironment and
 * dispose it afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Linq;
using System.Text;

using EvlaRa.DataLib;
using DataComponent;
using DataComponent.SqlServer;

using EvlaRa.WebAppPlat;
namespace PelteVio.Global
{
    /// <summary>
    /// CQueryPara_3041查询条件类
    /// </summary>
    public class CQueryPara_3041 : CQueryParaBase
    {
        #region TableColumn

        /// <summary>
        /// 
        /// 表字段对应的中文名称
        /// </summary>
        public static CTableColumn BankID
        {
            get
            {
                // A new CTableColumn is built on each read, with name BankID, an empty second
                // argument, type Int and position 1, matching the entry the constructor registers.
                return new CTableColumn("BankID", "", "Int", 1);
            }
        }
        /// <summary>
        /// 
        /// 表字段对应的中文名称
        /// </summary>
        public static CTableColumn CompanyID
        {
            get
            {
                // CompanyID is the second column, typed Int; pass it to the three-argument Add to
                // filter the view.
                return new CTableColumn("CompanyID", "", "Int", 2);
            }
        }
        /// <summary>
        /// 
        /// 表字段对应的中文名称
        /// </summary>
        public static CTableColumn BankName
        {
            get
            {
                // BankName sits at position 3 with type VarChar; position numbers follow the
                // constructor's registration order.
                return new CTableColumn("BankName", "", "VarChar", 3);
            }
        }
        /// <summary>
        /// 
        /// 表字段对应的中文名称
        /// </summary>
        public static CTableColumn BankEName
        {
            get
            {
                return new CTableColumn("BankEName", "", "VarChar", 4);
            }
        }
        /// <summary>
        /// 
        /// 表字段对应的中文名称
        /// </summary>
        public static CTableColumn BankAddr
        {
            get
            {
                return new CTableColumn("BankAddr", "", "VarChar", 5);
            }
        }
        /// <summary>
        /// 
        /// 表字段对应的中文名称
        /// </summary>
        public static CTableColumn BankEAddr
        {
            get
            {
                return new CTableColumn("BankEAddr", "", "VarChar", 6);
            }
        }
        /// <summary>
        /// 
        /// 表字段对应的中文名称
        /// </summary>
        public static CTableColumn ShiftNo
        {
            get
            {
                // ShiftNo is typed VarChar, so a filter value for it must be written in whatever
                // form the where clause text needs, since Query inserts the value string as given.
                return new CTableColumn("ShiftNo", "", "VarChar", 7);
            }
        }
        /// <summary>
        /// 
        /// 表字段对应的中文名称
        /// </summary>
        public static CTableColumn BankAcco
        {
            get
            {
                return new CTableColumn("BankAcco", "", "VarChar", 8);
            }
        }
        /// <summary>
        /// 
        /// 表字段对应的中文名称
        /// </summary>
        public static CTableColumn AccoName
        {
            get
            {
                return new CTableColumn("AccoName", "", "VarChar", 9);
            }
        }
        /// <summary>
        /// 
        /// 表字段对应的中文名称
        /// </summary>
        public static CTableColumn SortID
        {
            get
            {
                // SortID is an Int column at position 10; no ordering is applied from it unless
                // the caller names it in the sort text.
                return new CTableColumn("SortID", "", "Int", 10);
            }
        }
        /// <summary>
        /// 
        /// 表字段对应的中文名称
        /// </summary>
        public static CTableColumn Status
        {
            get
            {
                // Status is the last column, position 11, typed Char.
                return new CTableColumn("Status", "", "Char", 11);
            }
        }
        #endregion

        #region 构造函数

        /// <summary>
        ///  构造函数
        /// 初始化property
        /// </summary>
        private CQueryPara_3041()
        {
            // The where and show parameters added through Add are stored here and read back by
            // Query through ParaDescription.
            this._propertycollection = CQueryParaCollection.Instance();

            #region 初始化成员变量

            // The three collections must stay in step: _arraylist records column order,
            // _column_list maps each name to a display label and _list maps it to a CTableColumn;
            // Hashtable.Add throws if a name is added twice.
            this._list = new System.Collections.Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();

            // The Query methods name V_CompanyBank literally in their SQL and do not read this
            // field, so a new view name must be written in each place.
            this._viewname = "V_CompanyBank";

            this._arraylist.Add("BankID");
            // BankID is registered with an empty display label, as are SortID and Status further
            // down.
            this._column_list.Add("BankID", "");
            this._list.Add("BankID", new CTableColumn("BankID", "", "Int", 1));
            this._arraylist.Add("CompanyID");
            this._column_list.Add("CompanyID", "公司ID");
            this._list.Add("CompanyID", new CTableColumn("CompanyID", "", "Int", 2));
            this._arraylist.Add("BankName");
            this._column_list.Add("BankName", "银行名称");
            this._list.Add("BankName", new CTableColumn("BankName", "", "VarChar", 3));
            this._arraylist.Add("BankEName");
            this._column_list.Add("BankEName", "英文名称");
            this._list.Add("BankEName", new CTableColumn("BankEName", "", "VarChar", 4));
            this._arraylist.Add("BankAddr");
            this._column_list.Add("BankAddr", "地址");
            this._list.Add("BankAddr", new CTableColumn("BankAddr", "", "VarChar", 5));
            this._arraylist.Add("BankEAddr");
            this._column_list.Add("BankEAddr", "英文地址");
            this._list.Add("BankEAddr", new CTableColumn("BankEAddr", "", "VarChar", 6));
            this._arraylist.Add("ShiftNo");
            // The label for ShiftNo mixes the column's English prefix with a Chinese suffix.
            this._column_list.Add("ShiftNo", "Shift号");
            this._list.Add("ShiftNo", new CTableColumn("ShiftNo", "", "VarChar", 7));
            this._arraylist.Add("BankAcco");
            this._column_list.Add("BankAcco", "银行帐号");
            this._list.Add("BankAcco", new CTableColumn("BankAcco", "", "VarChar", 8));
            this._arraylist.Add("AccoName");
            this._column_list.Add("AccoName", "帐号姓名");
            this._list.Add("AccoName", new CTableColumn("AccoName", "", "VarChar", 9));
            this._arraylist.Add("SortID");
            this._column_list.Add("SortID", "");
            this._list.Add("SortID", new CTableColumn("SortID", "", "Int", 10));
            this._arraylist.Add("Status");
            this._column_list.Add("Status", "");
            this._list.Add("Status", new CTableColumn("Status", "", "Char", 11));

            #endregion
        }

        #endregion
        #region 工厂方法
        /// <summary>
        /// 得到操作实体
        /// </summary>
        public static CQueryPara_3041 Instance()
        {
            // With a private constructor, this factory is the only way to create the class; each
            // call returns a separate object with newly filled column tables.
            return new CQueryPara_3041();
        }
        #endregion

        #region 操作方法
        /// <summary>
        /// 增加条件
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        /// <param name="v_columnvalue">条件值</param>
        /// <param name="v_operation">操作符</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Each filter becomes column name, operator text and value string in the where clause,
            // and all filters are joined with and.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// 增加条件
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        /// <param name="v_columnvalue">条件值</param>
        /// <param name="v_operation">操作符</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast straight to OperationMark; C# performs no check that it matches a
            // defined member.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// 设置查询的显示列名
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        /// <param name="v_showcolumname">显示列名</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // The display name passed here becomes the alias after as in the generated select
            // list.
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// 设置查询的显示列名
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        public override void Add(CTableColumn v_columnname)
        {
            // No alias is supplied here, but Query still writes as followed by whatever
            // ShowColumName CQueryShowPara.Instance sets.
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// 得到查询数据DataTable
        /// </summary>
        /// <returns>查询数据集</returns>
        public override DataTable Query(string v_sort)
        {
            // The using block ends the connection's life with this call; it is disposed after the
            // inner overload returns the table.
            using (SqlConnection connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }
        /// <summary>
        /// 使用现有的Connection查询,
        /// 调用者自行管理Connectin对象
        /// </summary>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据库连接</param>
        /// <returns>查询数据集</returns>
        public override DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            StringBuilder selectstring;
            StringBuilder wherestring;
            DataTable datatable;

            string[] showkeys;
            int i;
            CQueryShowPara showpara;

            string[] wherekeys;
            int j;
            CQueryWherePara wherepara;

            selectstring = new StringBuilder();
            wherestring = new StringBuilder();

            // Show keys choose the column list and where keys choose the filter; with both empty
            // the query is select * from V_CompanyBank with (nolock), plus any OtherWhere text and
            // the sort.
            showkeys = this.ParaDescription.ShowKeys;
            wherekeys = this.ParaDescription.WhereKeys;

            if (showkeys.Length > 0)
            {
                selectstring.Append("select ");

                for (i = 0; i < showkeys.Length; i++)
                {
                    showpara = this.ParaDescription.GetShowPara(showkeys[i]);
                    // For show keys BankName and BankAcco with display names Bank and Acct, this
                    // produces select BankName as Bank,BankAcco as Acct, and the Remove below
                    // drops the last comma.
                    selectstring.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }

                selectstring.Remove(selectstring.Length - 1, 1);

                // The nolock hint makes SQL Server read without shared locks, so the result can
                // include uncommitted changes.
                selectstring.Append(" from V_CompanyBank with (nolock) ");
            }
            else
            {
                selectstring.Append("select * from V_CompanyBank with (nolock) ");
            }

            if (wherekeys.Length > 0)
            {
                wherestring.Append(" where ");
                for (j = 0; j < wherekeys.Length; j++)
                {
                    wherepara = this.ParaDescription.GetWherePara(wherekeys[j]);
                    // A single condition on CompanyID with operator text = and value 3 gives "
                    // where CompanyID = 3 and ", and the trim below cuts it to " where CompanyID =
                    // 3 ".
                    wherestring.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                wherestring.Remove(wherestring.Length - 4, 4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (wherestring.Length > 0)
                {
                    wherestring.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // OtherWhere starts the clause with where only when no structured conditions
                    // were written; otherwise it is joined to them with and.
                    wherestring.Append(" where " + this.OtherWhere);
                }
            }

            // The full statement is select text, filter text, a space and v_sort as given, so
            // v_sort carries its own order by keyword; an empty sort adds only a space.
            datatable = CSqlServerDataQueryAcess.Instance().Run(selectstring.ToString() + wherestring.ToString()  + " " + v_sort, v_connection);

            return datatable;
        }
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="v_pagesize">每页显示的行数</param>
        /// <param name="v_pageindex">每页显示的索引</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">升序降序</param>
        /// <param name="o_allrecord_cnt">输出总条数</param>
        /// <returns>返回查询集</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="v_pagesize">每页显示的行数</param>
        /// <param name="v_pageindex">每页显示的索引</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">升序降序</param>
        /// <param name="o_allrecord_cnt">输出总条数</param>
        /// <returns>返回查询集</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            // Assigning zero here is required because the variable goes to Run by ref, and C#
            // allows only definitely assigned variables as ref arguments.
            o_allrecord_cnt = 0;
            StringBuilder selectstring;
            StringBuilder wherestring;
            DataTable datatable;
            string[] showkeys;
            int i;
            CQueryShowPara showpara;

            string[] wherekeys;
            int j;
            CQueryWherePara wherepara;
            // none keeps v_sort as it is, desc appends desc, and every other direction appends
            // asc; SortID with asc becomes SortID asc.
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
            selectstring = new StringBuilder();
            wherestring = new StringBuilder();

            showkeys = this.ParaDescription.ShowKeys;
            wherekeys = this.ParaDescription.WhereKeys;

            if (showkeys.Length > 0)
            {
                for (i = 0; i < showkeys.Length; i++)
                {
                    showpara = this.ParaDescription.GetShowPara(showkeys[i]);
                    selectstring.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }

                selectstring.Remove(selectstring.Length - 1, 1);
            }
            else
            {
                // With no show keys the column list is only an asterisk; select and from are never
                // written here because Run takes the view name separately.
                selectstring.Append("*");
            }

            if (wherekeys.Length > 0)
            {
                for (j = 0; j < wherekeys.Length; j++)
                {
                    wherepara = this.ParaDescription.GetWherePara(wherekeys[j]);
                    wherestring.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Trimming four characters removes the final "and "; unlike the non-paged
                // overload, no where keyword precedes the conditions.
                wherestring.Remove(wherestring.Length - 4, 4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (wherestring.Length > 0)
                {
                    wherestring.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Without structured conditions, OtherWhere alone is passed as the filter,
                    // with no where keyword.
                    wherestring.Append(this.OtherWhere);
                }
            }

            // Run gets the view name, bare filter, column list, sort, page size and page index as
            // separate arguments, returns the page's rows and writes the total record count
            // through the ref argument.
            datatable = CSqlServerDataQueryAcess.Instance().Run("V_CompanyBank", wherestring.ToString(), selectstring.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return datatable;
        }
        #endregion
    }
}
