/*
 * Describes the columns of the V_CrossTableInfo view and turns the display columns and conditions
 * given to the Add overloads into SQL text that a data-access helper runs. Callers pass the static
 * column properties to Add. Each Add stores a show or where parameter in _propertycollection, and
 * the Query overloads later read them back through ParaDescription to build the select list and
 * where clause. Instances come only from Instance(), because the constructor is private. The
 * non-paged Query builds one full statement. The paged Query hands the view name, condition,
 * column list and sort to Run as separate arguments, along with page size and index.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using EvlaRa;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
    /// <summary>
    /// 视图[V_CrossTableInfo]查询参数类
    /// </summary>
    public class CQueryPara_250206:CQueryParaBase
    {  
        #region  成员变量
        
        /// <summary>
        /// ID
        /// </summary>
        public static CTableColumn ID 
        {
            // Each get builds a new CTableColumn from a name, an empty second argument, a SQL type
            // name and an ordinal. The ordinals 1 to 10 follow each column's position in the
            // constructor, so a column that is added or moved must be changed in both places.
            get
            {
                return new CTableColumn("ID","","Int",1);
            }
        }

        /// <summary>
        /// 模块ID
        /// </summary>
        public static CTableColumn ModuleID 
        {
            get
            {
                return new CTableColumn("ModuleID","","Int",2);
            }
        }

        /// <summary>
        /// 项目分类
        /// </summary>
        public static CTableColumn ItemGroupName 
        {
            get
            {
                return new CTableColumn("ItemGroupName","","VarChar",3);
            }
        }

        /// <summary>
        /// 项目名称
        /// </summary>
        public static CTableColumn StatItemName 
        {
            get
            {
                return new CTableColumn("StatItemName","","VarChar",4);
            }
        }

        /// <summary>
        /// 存储过程名称
        /// </summary>
        public static CTableColumn SqlMemo 
        {
            get
            {
                return new CTableColumn("SqlMemo","","VarChar",5);
            }
        }

        /// <summary>
        /// 说明
        /// </summary>
        public static CTableColumn Memo 
        {
            get
            {
                return new CTableColumn("Memo","","VarChar",6);
            }
        }

        /// <summary>
        /// 可拖动
        /// </summary>
        public static CTableColumn CanMove 
        {
            get
            {
                return new CTableColumn("CanMove","","Char",7);
            }
        }

        /// <summary>
        /// 可筛选
        /// </summary>
        public static CTableColumn CanFilter 
        {
            get
            {
                return new CTableColumn("CanFilter","","Char",8);
            }
        }

        /// <summary>
        /// 排序号
        /// </summary>
        public static CTableColumn SortID 
        {
            get
            {
                return new CTableColumn("SortID","","Int",9);
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public static CTableColumn Status 
        {
            get
            {
                return new CTableColumn("Status","","Char",10);
            }
        }
        
        #endregion ######################## 成员变量 ##########################
        
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        private CQueryPara_250206()
        {
           	// For each view column the constructor fills three collections in step: _arraylist
           	// keeps names in declaration order, _column_list maps the name to its caption, and
           	// _list maps the name to a CTableColumn matching the static property.
           	this._propertycollection=CQueryParaCollection.Instance();
            this._list = new System.Collections.Hashtable();
            this._column_list = new System.Collections.Hashtable();
            this._arraylist = new System.Collections.ArrayList();
            // The same view name is also written as literal text in both Query forms, so renaming
            // the view means changing those strings too.
            this._viewname = "V_CrossTableInfo";
        {
            // Hashtable.Add throws ArgumentException on a repeated key, so each column name may
            // appear in only one of these blocks.
            this._arraylist.Add("ID");
            this._column_list.Add("ID", "ID");
            this._list.Add("ID", new CTableColumn("ID","","Int",1));
        }
        {
            this._arraylist.Add("ModuleID");
            this._column_list.Add("ModuleID", "模块ID");
            this._list.Add("ModuleID", new CTableColumn("ModuleID","","Int",2));
        }
        {
            this._arraylist.Add("ItemGroupName");
            this._column_list.Add("ItemGroupName", "项目分类");
            this._list.Add("ItemGroupName", new CTableColumn("ItemGroupName","","VarChar",3));
        }
        {
            this._arraylist.Add("StatItemName");
            this._column_list.Add("StatItemName", "项目名称");
            this._list.Add("StatItemName", new CTableColumn("StatItemName","","VarChar",4));
        }
        {
            this._arraylist.Add("SqlMemo");
            this._column_list.Add("SqlMemo", "存储过程名称");
            this._list.Add("SqlMemo", new CTableColumn("SqlMemo","","VarChar",5));
        }
        {
            this._arraylist.Add("Memo");
            this._column_list.Add("Memo", "说明");
            this._list.Add("Memo", new CTableColumn("Memo","","VarChar",6));
        }
        {
            this._arraylist.Add("CanMove");
            this._column_list.Add("CanMove", "可拖动");
            this._list.Add("CanMove", new CTableColumn("CanMove","","Char",7));
        }
        {
            this._arraylist.Add("CanFilter");
            this._column_list.Add("CanFilter", "可筛选");
            this._list.Add("CanFilter", new CTableColumn("CanFilter","","Char",8));
        }
        {
            this._arraylist.Add("SortID");
            this._column_list.Add("SortID", "排序号");
            this._list.Add("SortID", new CTableColumn("SortID","","Int",9));
        }
        {
            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            this._list.Add("Status", new CTableColumn("Status","","Char",10));
        }
        }

        /// <summary>
        /// 构造查询类实例
        /// </summary>
        /// <returns>查询类实例</returns>
        public static CQueryPara_250206 Instance()
        {
            // Each call constructs a new object, and this is the only way to get one because the
            // constructor is private.
            return new CQueryPara_250206();
        }
        #endregion
        
        #region Add函数
        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname">字段名称</param>
        /// <param name="v_columnvalue">字段的值</param>
        /// <param name="v_operation">运算符</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // The condition is only stored here. It reaches SQL when a Query overload reads it
            // back from ParaDescription.WhereKeys.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname">字段名称</param>
        /// <param name="v_columnvalue">字段的值</param>
        /// <param name="v_operation">运算符</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Casting an int to OperationMark does no range check, so a number with no defined
            // member is stored as it is and later goes to ConvertOperationMark unchanged.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// 添加需要显示的字段
        /// </summary>
        /// <param name="v_columnname">字段名称</param>
        /// <param name="v_showcolumname">字段显示的名称</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Once any show column is added, Query switches from select * to an explicit list, and
            // this display name is written after "as" without quoting.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 添加需要显示的字段
        /// </summary>
        /// <param name="v_columnname">字段名称</param>
        public override void Add(CTableColumn v_columnname)
        {
            // This single-argument form leaves the alias to CQueryShowPara.Instance.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        
         #endregion

        #region Query函数集
        /// <summary>
        /// 执行查询
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            // The connection is created from the platform's current connection string and disposed
            // when the using block ends, after the inner Query has returned its DataTable.
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }
   

        /// <summary>
        /// 执行查询
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();
            String[] showkeys = ParaDescription.ShowKeys;
            String[] wherekeys = ParaDescription.WhereKeys;

            #region 构造选择的列
            // Example: ID shown as 编号 and ModuleID shown as 模块 build "select ID as 编号,ModuleID as
            // 模块,", and the Remove below drops the final comma before the from clause is appended.
            if (showkeys.Length > 0)
            {
                sql.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
                    sql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                sql.Remove(sql.Length - 1, 1);
                // with (nolock) is a SQL Server hint that reads without shared locks, so rows from
                // uncommitted transactions can appear in the result.
                sql.Append(" from V_CrossTableInfo with (nolock) ");
            }
            else
            {
                sql.Append("select * from V_CrossTableInfo with (nolock) ");
            }
            #endregion

            #region 查询条件语句

            if (wherekeys.Length > 0)
            {
                // Each condition is written as the column, the converted operator and the raw
                // value, followed by " and ". The value goes in unquoted, so string values must
                // carry their own quotes.
                wheresql.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                    wheresql.Append(wherepara.ColumName.Name + " " +
                        ConvertClass.ConvertOperationMark(wherepara.Operation) +
                        " " + wherepara.ColumValue + " and ");
                }
                // Removing four characters strips "and" and its trailing space but keeps the space
                // before it. If the operator converts to "=", " where ModuleID = 3 and " becomes "
                // where ModuleID = 3 ".
                wheresql.Remove(wheresql.Length - 4, 4);
            }
            // OtherWhere is free-form condition text. It is joined with "and" after the built
            // conditions, or opens its own "where" when there are none.
            if (this.OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    wheresql.Append(" where " + this.OtherWhere);
                }
                
            }

            #endregion

            // The sort text is appended verbatim after one space, so it has to contain its own
            // keyword, such as order by, or be empty.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sql.ToString() + wheresql.ToString() + " " + v_sort, v_connection);

            return dt;
        }

        /// <summary>
        /// 执行分页查询
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned on every path. The inner overload then overwrites
            // it with whatever Run writes back.
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }
    

        /// <summary>
        /// 执行分页查询
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // o_allrecord_cnt must be definitely assigned before it can be passed by ref to Run
            // below.
            o_allrecord_cnt = 0;
            // The direction is appended to the sort text. Sort "SortID" with desc becomes "SortID
            // desc", asc gives "SortID asc", and none leaves the text unchanged.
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
            StringBuilder sql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();
            String[] showkeys = ParaDescription.ShowKeys;
            String[] wherekeys = ParaDescription.WhereKeys;

            #region 构造选择的列
            // Unlike the non-paged form, only the bare column list is built here, with no select
            // or from, and it is "*" when no show columns were added.
            if (showkeys.Length > 0)
            {
                
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showpara=ParaDescription.GetShowPara(showkeys[i]);
                    sql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                sql.Remove(sql.Length - 1, 1);
            }
            else
            {
                sql.Append("*");
            }
            #endregion

            #region 查询条件语句

            // The condition text here has no where keyword, because Run receives it as its own
            // argument.
            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherepara=ParaDescription.GetWherePara(wherekeys[i]);
                    wheresql.Append(wherepara.ColumName.Name+" "+
                        ConvertClass.ConvertOperationMark(wherepara.Operation)+
                        " "+wherepara.ColumValue+" and ");
                }
                wheresql.Remove(wheresql.Length - 4, 4);
            }
            if (this.OtherWhere.Trim()!="")
            {
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and "+this.OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere becomes the whole condition, again
                    // without a where keyword.
                    wheresql.Append(this.OtherWhere);
                }
                
            }

            #endregion

            // The view name, condition, column list and sort go to Run separately. The page size
            // and index are passed through as given, and Run writes its count back into
            // o_allrecord_cnt through ref.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_CrossTableInfo",
                    wheresql.ToString(), sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return dt;
        }

        #endregion
    
    }
}
