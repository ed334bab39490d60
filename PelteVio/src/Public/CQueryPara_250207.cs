/*
 * Describes the seventeen columns of the V_CrossTableSet view and builds SQL over it from the
 * display columns and conditions collected through the Add overloads. Callers take column
 * descriptors from the static properties and pass them to Add. Add stores show or where parameters
 * in _propertycollection, and the Query overloads read them back through ParaDescription. The
 * non-paged Query assembles select, from, where and sort into one statement for Run. The paged
 * Query passes the view name, bare column list, bare condition and sort as separate arguments,
 * together with page size, page index and a ref count.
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
    /// 视图[V_CrossTableSet]查询参数类
    /// </summary>
    public class CQueryPara_250207:CQueryParaBase
    {  
        #region  成员变量
        
        /// <summary>
        /// ID
        /// </summary>
        public static CTableColumn ID 
        {
            // Each get returns a new CTableColumn carrying the column name, an empty second
            // argument, the SQL type name and an ordinal. Ordinals run 1 to 17 in the same order
            // as the constructor blocks, and both must be kept matching.
            get
            {
                return new CTableColumn("ID","","Int",1);
            }
        }

        /// <summary>
        /// 主表ID
        /// </summary>
        public static CTableColumn BillID 
        {
            get
            {
                return new CTableColumn("BillID","","Int",2);
            }
        }

        /// <summary>
        /// 字段名称
        /// </summary>
        public static CTableColumn FieldName 
        {
            get
            {
                return new CTableColumn("FieldName","","VarChar",3);
            }
        }

        /// <summary>
        /// 字段标题
        /// </summary>
        public static CTableColumn FieldCaption 
        {
            get
            {
                return new CTableColumn("FieldCaption","","VarChar",4);
            }
        }

        /// <summary>
        /// 筛选字段
        /// </summary>
        public static CTableColumn FilterField 
        {
            get
            {
                return new CTableColumn("FilterField","","Char",5);
            }
        }

        /// <summary>
        /// 统计类型
        /// </summary>
        public static CTableColumn StatType 
        {
            get
            {
                return new CTableColumn("StatType","","Int",6);
            }
        }

        /// <summary>
        /// 字段类型
        /// </summary>
        public static CTableColumn FieldType 
        {
            get
            {
                return new CTableColumn("FieldType","","VarChar",7);
            }
        }

        /// <summary>
        /// 排序
        /// </summary>
        public static CTableColumn SortId 
        {
            get
            {
                return new CTableColumn("SortId","","Int",8);
            }
        }

        /// <summary>
        /// Status
        /// </summary>
        public static CTableColumn Status 
        {
            get
            {
                return new CTableColumn("Status","","Char",9);
            }
        }

        /// <summary>
        /// 统计方式
        /// </summary>
        public static CTableColumn SummaryType 
        {
            get
            {
                return new CTableColumn("SummaryType","","Int",10);
            }
        }

        /// <summary>
        /// 统计方式扩展
        /// </summary>
        public static CTableColumn SummaryTypeEx 
        {
            get
            {
                return new CTableColumn("SummaryTypeEx","","Int",11);
            }
        }

        /// <summary>
        /// 虚拟字段
        /// </summary>
        public static CTableColumn IsVirtual 
        {
            get
            {
                return new CTableColumn("IsVirtual","","Int",12);
            }
        }

        /// <summary>
        /// 关联字段
        /// </summary>
        public static CTableColumn JoinField 
        {
            get
            {
                return new CTableColumn("JoinField","","VarChar",13);
            }
        }

        /// <summary>
        /// 是否字典
        /// </summary>
        public static CTableColumn IsDict 
        {
            get
            {
                return new CTableColumn("IsDict","","Char",14);
            }
        }

        /// <summary>
        /// 字典名称
        /// </summary>
        public static CTableColumn DictName 
        {
            get
            {
                return new CTableColumn("DictName","","VarChar",15);
            }
        }

        /// <summary>
        /// 字典关联字段
        /// </summary>
        public static CTableColumn DictValueField 
        {
            get
            {
                return new CTableColumn("DictValueField","","VarChar",16);
            }
        }

        /// <summary>
        /// 选择模式
        /// </summary>
        public static CTableColumn SelectMode 
        {
            get
            {
                return new CTableColumn("SelectMode","","Char",17);
            }
        }
        
        #endregion ######################## 成员变量 ##########################
        
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        private CQueryPara_250207()
        {
           	// The constructor fills three collections together for every column: _arraylist holds
           	// names in order, _column_list maps each name to its caption, and _list maps each name
           	// to a CTableColumn built with the same arguments as its static property.
           	this._propertycollection=CQueryParaCollection.Instance();
            this._list = new System.Collections.Hashtable();
            this._column_list = new System.Collections.Hashtable();
            this._arraylist = new System.Collections.ArrayList();
            // "V_CrossTableSet" is repeated as literal text in both Query overloads, so the view
            // name has to be changed there as well.
            this._viewname = "V_CrossTableSet";
        {
            // Each block adds the same key to both Hashtables. Hashtable.Add throws
            // ArgumentException on a duplicate key, so no column name may be repeated.
            this._arraylist.Add("ID");
            this._column_list.Add("ID", "ID");
            this._list.Add("ID", new CTableColumn("ID","","Int",1));
        }
        {
            this._arraylist.Add("BillID");
            this._column_list.Add("BillID", "主表ID");
            this._list.Add("BillID", new CTableColumn("BillID","","Int",2));
        }
        {
            this._arraylist.Add("FieldName");
            this._column_list.Add("FieldName", "字段名称");
            this._list.Add("FieldName", new CTableColumn("FieldName","","VarChar",3));
        }
        {
            this._arraylist.Add("FieldCaption");
            this._column_list.Add("FieldCaption", "字段标题");
            this._list.Add("FieldCaption", new CTableColumn("FieldCaption","","VarChar",4));
        }
        {
            this._arraylist.Add("FilterField");
            this._column_list.Add("FilterField", "筛选字段");
            this._list.Add("FilterField", new CTableColumn("FilterField","","Char",5));
        }
        {
            this._arraylist.Add("StatType");
            this._column_list.Add("StatType", "统计类型");
            this._list.Add("StatType", new CTableColumn("StatType","","Int",6));
        }
        {
            this._arraylist.Add("FieldType");
            this._column_list.Add("FieldType", "字段类型");
            this._list.Add("FieldType", new CTableColumn("FieldType","","VarChar",7));
        }
        {
            this._arraylist.Add("SortId");
            this._column_list.Add("SortId", "排序");
            this._list.Add("SortId", new CTableColumn("SortId","","Int",8));
        }
        {
            this._arraylist.Add("Status");
            // Unlike the other columns, this caption is the column name itself.
            this._column_list.Add("Status", "Status");
            this._list.Add("Status", new CTableColumn("Status","","Char",9));
        }
        {
            this._arraylist.Add("SummaryType");
            this._column_list.Add("SummaryType", "统计方式");
            this._list.Add("SummaryType", new CTableColumn("SummaryType","","Int",10));
        }
        {
            this._arraylist.Add("SummaryTypeEx");
            this._column_list.Add("SummaryTypeEx", "统计方式扩展");
            this._list.Add("SummaryTypeEx", new CTableColumn("SummaryTypeEx","","Int",11));
        }
        {
            this._arraylist.Add("IsVirtual");
            this._column_list.Add("IsVirtual", "虚拟字段");
            this._list.Add("IsVirtual", new CTableColumn("IsVirtual","","Int",12));
        }
        {
            this._arraylist.Add("JoinField");
            this._column_list.Add("JoinField", "关联字段");
            this._list.Add("JoinField", new CTableColumn("JoinField","","VarChar",13));
        }
        {
            this._arraylist.Add("IsDict");
            this._column_list.Add("IsDict", "是否字典");
            this._list.Add("IsDict", new CTableColumn("IsDict","","Char",14));
        }
        {
            this._arraylist.Add("DictName");
            this._column_list.Add("DictName", "字典名称");
            this._list.Add("DictName", new CTableColumn("DictName","","VarChar",15));
        }
        {
            this._arraylist.Add("DictValueField");
            this._column_list.Add("DictValueField", "字典关联字段");
            this._list.Add("DictValueField", new CTableColumn("DictValueField","","VarChar",16));
        }
        {
            this._arraylist.Add("SelectMode");
            this._column_list.Add("SelectMode", "选择模式");
            this._list.Add("SelectMode", new CTableColumn("SelectMode","","Char",17));
        }
        }

        /// <summary>
        /// 构造查询类实例
        /// </summary>
        /// <returns>查询类实例</returns>
        public static CQueryPara_250207 Instance()
        {
            // Because the constructor is private, this factory is the only way to create an
            // instance, and each call returns a new object.
            return new CQueryPara_250207();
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
            // Conditions are held until a Query overload runs. They are then read back from
            // ParaDescription.WhereKeys and joined with "and".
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
            // The int is cast to OperationMark without a range check, so an undefined number is
            // stored unchanged and later goes to ConvertOperationMark.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// 添加需要显示的字段
        /// </summary>
        /// <param name="v_columnname">字段名称</param>
        /// <param name="v_showcolumname">字段显示的名称</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Adding a show column replaces select * with an explicit column list. The display
            // name becomes the alias after "as" exactly as given.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 添加需要显示的字段
        /// </summary>
        /// <param name="v_columnname">字段名称</param>
        public override void Add(CTableColumn v_columnname)
        {
            // With no display name given, the alias is whatever CQueryShowPara.Instance assigns.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        
         #endregion

        #region Query函数集
        /// <summary>
        /// 执行查询
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            // A new connection is built from the platform's current connection string. The using
            // block disposes it only after the inner Query has produced its DataTable.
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
            // Example: FieldName shown as 名称 and SortId shown as 排序 produce "select FieldName as
            // 名称,SortId as 排序,". The Remove below cuts the trailing comma, and then the from
            // clause is added.
            if (showkeys.Length > 0)
            {
                sql.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
                    sql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                sql.Remove(sql.Length - 1, 1);
                // The SQL Server hint with (nolock) reads without shared locks, so the result can
                // include rows from uncommitted transactions.
                sql.Append(" from V_CrossTableSet with (nolock) ");
            }
            else
            {
                sql.Append("select * from V_CrossTableSet with (nolock) ");
            }
            #endregion

            #region 查询条件语句

            if (wherekeys.Length > 0)
            {
                // Each stored condition adds the column name, the converted operator and the raw
                // value, then " and ". The value is inserted without quoting, so text values must
                // already include quotes.
                wheresql.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                    wheresql.Append(wherepara.ColumName.Name + " " +
                        ConvertClass.ConvertOperationMark(wherepara.Operation) +
                        " " + wherepara.ColumValue + " and ");
                }
                // Four characters are cut, removing "and" and its trailing space but keeping the
                // space before "and". If the operator converts to "=", " where BillID = 5 and "
                // ends as " where BillID = 5 ".
                wheresql.Remove(wheresql.Length - 4, 4);
            }
            // Extra free-form text in OtherWhere is joined with "and" when built conditions exist,
            // or introduced with "where" when none were added.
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

            // The full statement is select part, condition, one space and the sort text as given,
            // so the sort text must include its own order by keyword or be empty.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sql.ToString() + wheresql.ToString() + " " + v_sort, v_connection);

            return dt;
        }

        /// <summary>
        /// 执行分页查询
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out parameter needs a value before the using block. The inner overload then
            // replaces it with the count Run returns.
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
            // The count must be definitely assigned before it is passed by ref to Run.
            o_allrecord_cnt = 0;
            // The direction is added to the sort text. "SortId" with desc becomes "SortId desc",
            // with asc it becomes "SortId asc", and none leaves it as passed.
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
            // Only the column list is built here, with no select or from, and it falls back to "*"
            // when no show columns exist.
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

            // Conditions are built without a where keyword, because Run takes the condition as a
            // separate argument.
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
                    // When no built conditions exist, OtherWhere alone becomes the condition,
                    // again with no where.
                    wheresql.Append(this.OtherWhere);
                }
                
            }

            #endregion

            // The view name, condition, column list and sort are passed separately. Page size and
            // index go through as given, and Run writes its count back through ref into
            // o_allrecord_cnt.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_CrossTableSet",
                    wheresql.ToString(), sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return dt;
        }

        #endregion
    
    }
}
