/*
 * Builds and runs SELECT queries against the V_OutStoreInfo view. The private constructor
 * registers 21 view columns. Matching static properties return CTableColumn values that callers
 * pass to the Add overloads. Those overloads record where conditions (column, value, comparison
 * mark) or selected columns with optional aliases. The Query overloads read the recorded entries
 * back through ParaDescription, add the free text in OtherWhere, and produce SQL. The unpaged pair
 * runs one complete statement; the paged pair hands separate pieces to a paging runner, which also
 * fills a total count. In each pair, one wrapper opens its own connection and delegates to the
 * overload that takes the caller's connection.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PelteVio.Carry
{
    /// <summary>
    /// 出库单信息查询条件类
    /// </summary>
    public class CQueryPara_130053 : EvlaRa.DataLib.CQueryParaBase
    {
        #region 构造函数
        /// <summary>
        /// Private, so objects can only be made through Instance(). It fills three parallel lookups
        /// for the view's columns. _arraylist keeps the column names in registration order.
        /// _column_list maps each name to its display caption. _list maps each name to a
        /// CTableColumn whose last argument is its 1-based position, running from ID = 1 to
        /// LineColor = 21.
        /// </summary>
        private CQueryPara_130053()
        {
            // The condition collection that every Add overload appends to. It is assigned here, so
            // it exists before any Add or Query call on this object.
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // The Query methods below write the view name into their SQL as literal text and do
            // not read this field. Renaming the view therefore means changing this value and every
            // literal.
            _viewname = "V_OutStoreInfo";
			// Each column takes three Add calls with the same key. Hashtable.Add throws
			// ArgumentException on a repeated key, so a column name may be registered only once.
			// The position passed to CTableColumn should keep following the order of _arraylist.
			_arraylist.Add("ID");
            _column_list.Add("ID","主键");
            _list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
			_arraylist.Add("OutStoreNo");
            _column_list.Add("OutStoreNo","出库单号");
            _list.Add("OutStoreNo",new EvlaRa.DataLib.CTableColumn("OutStoreNo","","VarChar",2));
			_arraylist.Add("WriteTime");
            _column_list.Add("WriteTime","制单日期");
            _list.Add("WriteTime",new EvlaRa.DataLib.CTableColumn("WriteTime","","DateTime",3));
			_arraylist.Add("OutType");
            _column_list.Add("OutType","出库类型");
            // OutType is the only column registered here with a non-empty second CTableColumn
            // argument. The static OutType property below passes the same value, and the two must
            // stay equal.
            _list.Add("OutType",new EvlaRa.DataLib.CTableColumn("OutType","DictOutStoreType","Char",4));
			_arraylist.Add("BillType");
            _column_list.Add("BillType","单据类型");
            _list.Add("BillType",new EvlaRa.DataLib.CTableColumn("BillType","","Char",5));
			_arraylist.Add("BillNo");
            _column_list.Add("BillNo","单据编号");
            _list.Add("BillNo",new EvlaRa.DataLib.CTableColumn("BillNo","","VarChar",6));
			_arraylist.Add("CustID");
            _column_list.Add("CustID","客户ID");
            _list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",7));
			_arraylist.Add("CompanyID");
            _column_list.Add("CompanyID","制单公司");
            _list.Add("CompanyID",new EvlaRa.DataLib.CTableColumn("CompanyID","","Int",8));
			_arraylist.Add("OpCode");
            _column_list.Add("OpCode","出库人");
            _list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",9));
			_arraylist.Add("OpName");
            // OpCode and OpName are given the same caption. The keys of _column_list are unique,
            // but its caption values are not, so a caption cannot identify a column.
            _column_list.Add("OpName","出库人");
            _list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",10));
			_arraylist.Add("Memo");
            _column_list.Add("Memo","备注");
            _list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",11));
			_arraylist.Add("CreateTime");
            _column_list.Add("CreateTime","创建日期");
            _list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",12));
			_arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",13));
			_arraylist.Add("DefaultScheme");
            _column_list.Add("DefaultScheme","默认方案");
            _list.Add("DefaultScheme",new EvlaRa.DataLib.CTableColumn("DefaultScheme","","VarChar",14));
			_arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID","审批流程");
            _list.Add("ApproveFlowID",new EvlaRa.DataLib.CTableColumn("ApproveFlowID","","Int",15));
			_arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel","审批级别");
            _list.Add("ApproveLevel",new EvlaRa.DataLib.CTableColumn("ApproveLevel","","Int",16));
			_arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus","审批状态");
            _list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char",17));
			_arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus","执行状态");
            _list.Add("ExecStatus",new EvlaRa.DataLib.CTableColumn("ExecStatus","","Char",18));
			_arraylist.Add("ExecDate");
            _column_list.Add("ExecDate","执行日期");
            _list.Add("ExecDate",new EvlaRa.DataLib.CTableColumn("ExecDate","","DateTime",19));
			_arraylist.Add("IsAutoNo");
            _column_list.Add("IsAutoNo","是否自动编码");
            _list.Add("IsAutoNo",new EvlaRa.DataLib.CTableColumn("IsAutoNo","","Char",20));
			_arraylist.Add("LineColor");
            _column_list.Add("LineColor","颜色");
            _list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int",21));
        }
        /// <summary>
        /// Returns a new object on each call. Because the constructor is private, this is the only
        /// way to create one.
        /// </summary>
        public static CQueryPara_130053 Instance()
        {
            return new CQueryPara_130053();
        }
        #endregion
        #region 字段列表
        /// <summary>
        /// ID
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID
        {
            // Each static column property builds a new CTableColumn on every read. It uses the
            // same name, second argument, type text and position as the matching constructor
            // entry. Callers pass these values to Add, so a change to a column must be made both
            // here and in the constructor.
            get { return new EvlaRa.DataLib.CTableColumn("ID","","Int",1); }
        }
        /// <summary>
        /// 出库单号
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OutStoreNo
        {
            get { return new EvlaRa.DataLib.CTableColumn("OutStoreNo","","VarChar",2); }
        }
        /// <summary>
        /// 制单日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn WriteTime
        {
            get { return new EvlaRa.DataLib.CTableColumn("WriteTime","","DateTime",3); }
        }
        /// <summary>
        /// 出库类型
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OutType
        {
            get { return new EvlaRa.DataLib.CTableColumn("OutType","DictOutStoreType","Char",4); }
        }
        /// <summary>
        /// 单据类型
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn BillType
        {
            get { return new EvlaRa.DataLib.CTableColumn("BillType","","Char",5); }
        }
        /// <summary>
        /// 单据编号
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn BillNo
        {
            get { return new EvlaRa.DataLib.CTableColumn("BillNo","","VarChar",6); }
        }
        /// <summary>
        /// 客户ID
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CustID
        {
            get { return new EvlaRa.DataLib.CTableColumn("CustID","","Int",7); }
        }
        /// <summary>
        /// 制单公司
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CompanyID
        {
            get { return new EvlaRa.DataLib.CTableColumn("CompanyID","","Int",8); }
        }
        /// <summary>
        /// 出库人
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OpCode
        {
            get { return new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",9); }
        }
        /// <summary>
        /// 出库人
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OpName
        {
            get { return new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",10); }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Memo
        {
            get { return new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",11); }
        }
        /// <summary>
        /// 创建日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CreateTime
        {
            get { return new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",12); }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Status
        {
            get { return new EvlaRa.DataLib.CTableColumn("Status","","Char",13); }
        }
        /// <summary>
        /// 默认方案
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn DefaultScheme
        {
            get { return new EvlaRa.DataLib.CTableColumn("DefaultScheme","","VarChar",14); }
        }
        /// <summary>
        /// 审批流程
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ApproveFlowID
        {
            get { return new EvlaRa.DataLib.CTableColumn("ApproveFlowID","","Int",15); }
        }
        /// <summary>
        /// 审批级别
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ApproveLevel
        {
            get { return new EvlaRa.DataLib.CTableColumn("ApproveLevel","","Int",16); }
        }
        /// <summary>
        /// 审批状态
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ApproveStatus
        {
            get { return new EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char",17); }
        }
        /// <summary>
        /// 执行状态
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ExecStatus
        {
            get { return new EvlaRa.DataLib.CTableColumn("ExecStatus","","Char",18); }
        }
        /// <summary>
        /// 执行日期
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ExecDate
        {
            get { return new EvlaRa.DataLib.CTableColumn("ExecDate","","DateTime",19); }
        }
        /// <summary>
        /// 是否自动编码
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn IsAutoNo
        {
            get { return new EvlaRa.DataLib.CTableColumn("IsAutoNo","","Char",20); }
        }
        /// <summary>
        /// 颜色
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LineColor
        {
            get { return new EvlaRa.DataLib.CTableColumn("LineColor","","Int",21); }
        }
        #endregion
        #region 功能
        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_columnvalue">对应的值</param>
        /// <param name="v_operation">比较符参考OperationMark枚举类型</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            // Records a where condition; nothing runs yet. Query later writes the stored value
            // into the SQL text unchanged. Text and date values must therefore carry their own
            // quotes, for example Add(OutStoreNo, "'CK001'", mark).
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_columnvalue">对应的值</param>
        /// <param name="v_operation">比较符参考OperationMark枚举类型的int值</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast directly to OperationMark. A C# enum cast accepts any int, so an
            // undefined number is not rejected here and reaches ConvertOperationMark as it is.
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }
        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_showcolumname">显示列名</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            // Records a selected column with an alias. Query writes it as "Name as alias", so the
            // alias must be usable as a SQL column alias.
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname">列名</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            // Records a selected column without an explicit alias. Once any show entry exists,
            // Query lists only the show entries instead of *.
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// 根据添加的查询条件直接查询
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            // The connection is built from the current environment's connection string but is not
            // opened here. It is disposed as soon as the nested Query returns its DataTable.
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,conn);
            }
        }
        /// <summary>
        /// 根据添加的查询条件直接查询
        /// </summary>
        /// <param name="v_connection">查询连接，在同一个连接中查询</param>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            // Builds "select ... from V_OutStoreInfo with (nolock)", adds an optional where clause
            // and v_sort, and runs the whole text as one statement. The caller's connection is
            // neither opened nor disposed here.
            System.Text.StringBuilder selectsql = new System.Text.StringBuilder();
            System.Text.StringBuilder wheresql = new System.Text.StringBuilder();
            string[] showkeys = this.ParaDescription.ShowKeys;
            string[] wherekeys = this.ParaDescription.WhereKeys;
            int i_showpara;
            if (showkeys.Length > 0)
            {
              // Example: show entries ID as A and OutStoreNo as B produce "select ID as
              // A,OutStoreNo as B,". The Remove below then drops the trailing comma.
              selectsql.Append("select ");  
                for(i_showpara=0;i_showpara<showkeys.Length;i_showpara++)
                {
                    EvlaRa.DataLib.CQueryShowPara sp = this.ParaDescription.GetShowPara(showkeys[i_showpara]);
                    selectsql.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
                }
                selectsql.Remove(selectsql.Length - 1, 1);              
                // with (nolock) is the SQL Server table hint for reading without shared locks, so
                // the rows returned may include uncommitted changes.
                selectsql.Append(" from V_OutStoreInfo with (nolock) ");
            }
            else
            {
                // With no show entries, every column of the view is returned.
                selectsql.Append("select * from V_OutStoreInfo with (nolock) ");
            }
            int i_wherepara;
            if (wherekeys.Length > 0)
            {
                wheresql.Append(" where ");
                for (i_wherepara = 0; i_wherepara < wherekeys.Length; i_wherepara++)
                {
                    EvlaRa.DataLib.CQueryWherePara wp = this.ParaDescription.GetWherePara(wherekeys[i_wherepara]);
                    // Each condition becomes "Name mark value and ", with the value inserted
                    // verbatim. All conditions are joined with and; there is no or.
                    wheresql.Append(wp.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wp.Operation) + " " + wp.ColumValue + " and ");
                }
                // Removes the last four characters, "and ", of the final " and ". For example, "
                // where ID mark 5 and " becomes " where ID mark 5 ", leaving one trailing space.
                wheresql.Remove(wheresql.Length - 4, 4);
            }
			            
            // OtherWhere is raw SQL appended after the built conditions. Trim is called on it
            // directly, so it must not be null. A blank value adds nothing.
            if(OtherWhere.Trim()!="")
            {
 
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    // Without any built condition, OtherWhere needs its own where keyword; with
                    // conditions, it is joined by and.
                    wheresql.Append(" where " + OtherWhere);
                }
            }
			// v_sort is appended verbatim after a space. It must be text that is valid at the end
			// of the statement, such as a full order by clause, or empty for no ordering.
			System.Data.DataTable result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(selectsql.ToString() + wheresql.ToString() + " " + v_sort, v_connection);
            return result;
        }
        /// <summary>
        /// 根据添加的查询条件直接查询
        /// </summary>
        /// <param name="v_pagesize">每一页的记录数</param>
        /// <param name="v_pageindex">当前页号，从1开始</param>
        /// <param name="v_orderdirection">排序方向，升序或降序</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out value must be assigned before the using block. The nested call assigns it
            // again through its own out parameter.
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }
        /// <summary>
        /// 根据添加的查询条件直接查询
        /// </summary>
        /// <param name="v_pagesize">每一页的记录数</param>
        /// <param name="v_pageindex">当前页号，从1开始</param>
        /// <param name="v_orderdirection">排序方向，升序或降序</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <param name="v_connection">查询连接，在同一个连接中查询</param>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            // Run receives separate pieces here rather than a finished statement. They are the
            // view name, a where body without the where keyword, a column list without select or
            // from, and the sort. The page size and the 1-based page index go with them.
            o_allrecord_cnt = 0;
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                // The direction is appended to v_sort: "ID" with desc becomes "ID desc", and none
                // leaves v_sort unchanged. Every other value appends asc.
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }
            System.Text.StringBuilder selectsql = new System.Text.StringBuilder();
            System.Text.StringBuilder wheresql = new System.Text.StringBuilder();
            string[] showkeys = this.ParaDescription.ShowKeys;
            string[] wherekeys = this.ParaDescription.WhereKeys;
            int i_showpara;
            if (showkeys.Length > 0)
            {
                for (i_showpara = 0; i_showpara < showkeys.Length; i_showpara++)
                {
                    EvlaRa.DataLib.CQueryShowPara sp = this.ParaDescription.GetShowPara(showkeys[i_showpara]);
                    selectsql.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
                }
                selectsql.Remove(selectsql.Length - 1, 1);                            
            }
            else
            {
                // With no show entries, the column list passed to Run is just *.
                selectsql.Append("*");
            }
            
            int i_wherepara;
            if (wherekeys.Length > 0)
            {
                for (i_wherepara = 0; i_wherepara < wherekeys.Length; i_wherepara++)
                {
                    EvlaRa.DataLib.CQueryWherePara wp = this.ParaDescription.GetWherePara(wherekeys[i_wherepara]);
                    wheresql.Append(wp.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wp.Operation) + " " + wp.ColumValue + " and ");
                }
                // Same trailing "and " trim as in the unpaged query. The text here never starts
                // with where, because Run receives the where body on its own.
                wheresql.Remove(wheresql.Length - 4, 4);
            }
			            
            if(OtherWhere.Trim()!="")
            {
 
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    // OtherWhere is added bare here, with no where keyword, since the where body
                    // is a separate argument to Run.
                    wheresql.Append(OtherWhere);
                }
            }
			// o_allrecord_cnt is passed by ref so Run can fill it with the total record count. The
			// value 0 assigned above remains if Run does not change it.
			System.Data.DataTable result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_OutStoreInfo", wheresql.ToString(), selectsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return result;
        }
        #endregion
		
    }
}
