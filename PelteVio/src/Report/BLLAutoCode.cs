/*
 * Query builders for SQL Server that assemble SELECT text from column and condition entries and
 * run it through CSqlServerDataQueryAcess. CQueryPara_4030 targets Report_Catalog: static
 * properties hand out a fresh CTableColumn per column, and the private constructor registers the
 * same columns in order with display captions. Callers get an instance from Instance(), use the
 * Add overloads to pick result columns and conditions, may set OtherWhere, then call a Query
 * overload. The overloads without a connection open one from CEnvironment and delegate.
 * CQueryPara_4036 follows the same flow with no columns registered and an empty view name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using System.Data;

namespace PelteVio.Report
{   
    #region 支持mssql联表查询条件

    ///<summary> 
    ///生成查询参数对象的处理对象  Report_Catalog
    ///</summary> 
    public class CQueryPara_4030 : EvlaRa.DataLib.CQueryParaBase
    {
        ///<summary> 
        ///目录ID
        ///</summary> 
        public static EvlaRa.DataLib.CTableColumn CatalogID
        {
            get
            {
                // Each read builds a new CTableColumn from the column name, an empty second
                // argument, the SQL type name and the column's position. These match the entry the
                // constructor stores in _list for the same name.
                return new EvlaRa.DataLib.CTableColumn("CatalogID", "", "Int", 1);
            }
        }

        ///<summary> 
        ///目录名称
        ///</summary> 
        public static EvlaRa.DataLib.CTableColumn CatalogName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CatalogName", "", "VarChar", 2);
            }
        }

        ///<summary> 
        ///模块号
        ///</summary> 
        public static EvlaRa.DataLib.CTableColumn ModuleID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ModuleID", "", "Int", 3);
            }
        }

        ///<summary> 
        ///功能ID
        ///</summary> 
        public static EvlaRa.DataLib.CTableColumn PowerID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("PowerID", "", "Int", 4);
            }
        }

        ///<summary> 
        ///表名
        ///</summary> 
        public static EvlaRa.DataLib.CTableColumn TableName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TableName", "", "VarChar", 5);
            }
        }

        ///<summary> 
        ///更新表名
        ///</summary> 
        public static EvlaRa.DataLib.CTableColumn WriteTableName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("WriteTableName", "", "VarChar", 6);
            }
        }

        ///<summary> 
        ///BillID字段名
        ///</summary> 
        public static EvlaRa.DataLib.CTableColumn BillIDFieldName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BillIDFieldName", "", "VarChar", 7);
            }
        }

        ///<summary> 
        ///客户ID字段名
        ///</summary> 
        public static EvlaRa.DataLib.CTableColumn CustIDFieldName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustIDFieldName", "", "VarChar", 8);
            }
        }

        ///<summary> 
        ///回写ID字段名
        ///</summary> 
        public static EvlaRa.DataLib.CTableColumn WriteFaxFieldName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("WriteFaxFieldName", "", "VarChar", 9);
            }
        }

        ///<summary> 
        ///回写打印字段名
        ///</summary> 
        public static EvlaRa.DataLib.CTableColumn WritePrintFieldName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("WritePrintFieldName", "", "VarChar", 10);
            }
        }

        ///<summary> 
        ///相关里对应的查询接口
        ///</summary> 
        public static EvlaRa.DataLib.CTableColumn QueryInter
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("QueryInter", "", "Int", 11);
            }
        }

        ///<summary> 
        ///排序号
        ///</summary> 
        public static EvlaRa.DataLib.CTableColumn SortID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 12);
            }
        }

        ///<summary> 
        ///状态
        ///</summary> 
        public static EvlaRa.DataLib.CTableColumn Status
        {
            get
            {
                // Status is the only Char column. Its position, 13, equals the number of columns
                // the constructor registers.
                return new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 13);
            }
        }

        ///<summary> 
        ///构造函数
        ///</summary> 
        private CQueryPara_4030()
        {
            // _propertycollection receives the show and where entries that the Add overloads
            // create.
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			// _viewname holds the table name, while the Query methods below write Report_Catalog
			// into their SQL text directly.
			_viewname = "Report_Catalog";

			// Each column goes into three stores: _arraylist keeps insertion order, _column_list
			// maps the name to its caption, and _list maps the name to a CTableColumn built with
			// the same arguments as the static property. Hashtable.Add throws on a repeated key,
			// so each name can be registered only once.
			_arraylist.Add("CatalogID");
			_column_list.Add("CatalogID", "目录ID");
			_list.Add("CatalogID", new EvlaRa.DataLib.CTableColumn("CatalogID", "", "Int", 1));

			_arraylist.Add("CatalogName");
			_column_list.Add("CatalogName", "目录名称");
			_list.Add("CatalogName", new EvlaRa.DataLib.CTableColumn("CatalogName", "", "VarChar", 2));

			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID", "模块号");
			_list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID", "", "Int", 3));

			_arraylist.Add("PowerID");
			_column_list.Add("PowerID", "功能ID");
			_list.Add("PowerID", new EvlaRa.DataLib.CTableColumn("PowerID", "", "Int", 4));

			_arraylist.Add("TableName");
			_column_list.Add("TableName", "表名");
			_list.Add("TableName", new EvlaRa.DataLib.CTableColumn("TableName", "", "VarChar", 5));

			_arraylist.Add("WriteTableName");
			_column_list.Add("WriteTableName", "更新表名");
			_list.Add("WriteTableName", new EvlaRa.DataLib.CTableColumn("WriteTableName", "", "VarChar", 6));

			_arraylist.Add("BillIDFieldName");
			_column_list.Add("BillIDFieldName", "BillID字段名");
			_list.Add("BillIDFieldName", new EvlaRa.DataLib.CTableColumn("BillIDFieldName", "", "VarChar", 7));

			_arraylist.Add("CustIDFieldName");
			_column_list.Add("CustIDFieldName", "客户ID字段名");
			_list.Add("CustIDFieldName", new EvlaRa.DataLib.CTableColumn("CustIDFieldName", "", "VarChar", 8));

			_arraylist.Add("WriteFaxFieldName");
			_column_list.Add("WriteFaxFieldName", "回写ID字段名");
			_list.Add("WriteFaxFieldName", new EvlaRa.DataLib.CTableColumn("WriteFaxFieldName", "", "VarChar", 9));

			_arraylist.Add("WritePrintFieldName");
			_column_list.Add("WritePrintFieldName", "回写打印字段名");
			_list.Add("WritePrintFieldName", new EvlaRa.DataLib.CTableColumn("WritePrintFieldName", "", "VarChar", 10));

			_arraylist.Add("QueryInter");
			_column_list.Add("QueryInter", "相关里对应的查询接口");
			_list.Add("QueryInter", new EvlaRa.DataLib.CTableColumn("QueryInter", "", "Int", 11));

			_arraylist.Add("SortID");
			_column_list.Add("SortID", "排序号");
			_list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 12));

			_arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 13));
        }

        ///<summary> 
        ///创建一个Report_Catalog的参数对象
        ///</summary> 
        public static CQueryPara_4030 Instance()
        {
            // Every call returns a separate builder with its own collections.
            return new CQueryPara_4030();
        }

        ///<summary> 
        ///增加一个查询条件  Report_Catalog
        ///</summary> 
        ///<param name="v_columnname">列对象</param> 
        ///<param name="v_columnvalue">列值</param> 
        ///<param name="v_operation">操作符号</param> 
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
        {
            // Wraps column, value and operator into a where entry. Query later writes it as the
            // column name, the operator text and the value, separated by spaces.
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        ///<summary> 
        ///增加一个查询条件  Report_Catalog
        ///</summary> 
        ///<param name="v_columnname">列对象</param> 
        ///<param name="v_columnvalue">列值</param> 
        ///<param name="v_operation">操作符号</param> 
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast to OperationMark without a range check. A value matching no case
            // makes ConvertOperationMark return an empty string, which leaves the condition as
            // name, two spaces and value.
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }

        ///<summary> 
        ///添加一个列入查询结果集的列名  Report_Catalog
        ///</summary> 
        ///<param name="v_columnname">列对象</param> 
        ///<param name="v_showcolumname">在查询结果集中的名称，如果不指定，和源列名一样</param> 
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
        {
            // Adding any show entry turns the select list from * into an explicit column list.
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        ///<summary> 
        ///添加一个列入查询结果集的列名  Report_Catalog
        ///</summary> 
        ///<param name="v_columnname">列对象</param> 
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        
        ///<summary> 
        ///查询 Report_Catalog
        ///</summary> 
        ///<param name="v_sort">排序条件</param> 
        ///<returns>返回一个查询数据集</returns> 
        public override DataTable  Query(string v_sort)
        {
            // The connection comes from the current environment's connection string, and using
            // disposes it once the inner Query returns its DataTable.
            using (SqlConnection oconn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, oconn);
            }
        }

        ///<summary> 
        ///查询 Report_Catalog
        ///</summary> 
        ///<param name="v_sort">排序条件</param> 
        ///<param name="v_connection">Sql连接对象</param> 
        ///<returns>返回一个查询数据集</returns> 
        public override DataTable  Query(string v_sort,SqlConnection v_connection)
        {
            // The select part and the where part are built separately so that OtherWhere can be
            // joined to the where part before the two are concatenated.
            System.Text.StringBuilder sb_show = new System.Text.StringBuilder();
            System.Text.StringBuilder sb_where = new System.Text.StringBuilder();

            // Both arrays come from ParaDescription. An empty ShowKeys selects every column, and
            // an empty WhereKeys leaves no where clause unless OtherWhere is set.
            string[] show_keys = ParaDescription.ShowKeys;
            string[] where_keys = ParaDescription.WhereKeys;

            if (show_keys.Length > 0)
            {
                sb_show.Append("select ");
                for (int i = 0; i < show_keys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara pr = ParaDescription.GetShowPara(show_keys[i]);
                    // Example: CatalogID shown as ID and SortID shown as SortID build "select
                    // CatalogID as ID,SortID as SortID,", and the trailing comma is removed next.
                    sb_show.Append(pr.ColumName.Name + " as " + pr.ShowColumName + ",");
                }
                // Drops the comma after the last column. It runs only in this branch, where at
                // least one column was appended.
                sb_show.Remove(sb_show.Length - 1, 1);
                // with (nolock) is the SQL Server table hint that reads without taking shared
                // locks, so rows from uncommitted transactions can appear.
                sb_show.Append(" from Report_Catalog with (nolock) ");
            }
            else
            {
                // With no show entries, every column of Report_Catalog is returned under its own
                // name.
                sb_show.Append("select * from Report_Catalog with (nolock) ");
            }

            // Conditions are joined only with and. Any other combination can come only through
            // OtherWhere text.
            if (where_keys.Length > 0)
            {
                sb_where.Append(" where ");
                for (int i = 0; i < where_keys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara pr =
                        ParaDescription.GetWherePara(where_keys[i]);

                    // ColumValue is appended as it stands, and no quoting is added here, so a text
                    // value must already carry its quotes, for example from ConvertDiBian.
                    sb_where.Append(pr.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(pr.Operation) + " " + pr.ColumValue + " and ");
                }
                // Removes the 4 characters "and " of the final " and ". Example: ModuleID = 3 and
                // Status = 'A' leaves " where ModuleID = 3 and Status = 'A' " with a trailing
                // space.
                sb_where.Remove(sb_where.Length - 4, 4);
            }

			// OtherWhere is raw condition text. It is joined with " and " when conditions already
			// exist; otherwise it opens the where clause itself.
			if(OtherWhere.Trim() != "")
			{
				if(sb_where.Length>0)
				{sb_where.Append(" and "+this.OtherWhere);}
				else
				{sb_where.Append(" where "+OtherWhere);}
			}

            // v_sort follows a single space with nothing added, so it must be a complete clause
            // such as "order by SortID", or empty.
            DataTable reult = CSqlServerDataQueryAcess.Instance().Run(sb_show.ToString() + sb_where.ToString() + " " + v_sort, v_connection);
            return reult;
            
        }

        ///<summary> 
        ///查询分页 Report_Catalog
        ///</summary> 
        ///<param name="v_pagesize">分页时的页面大小</param> 
        ///<param name="v_pageindex">分页时的页面号</param> 
        ///<param name="v_sort">分页时的排序条件</param> 
        ///<param name="v_orderdirection">分页时的排序方向</param> 
        ///<param name="o_allrecord_cnt">返回记录总数</param> 
        ///<returns>返回一个查询数据集</returns> 
        public override DataTable  Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection oconn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Same connection pattern as the unpaged Query: the connection is created here and
                // disposed when the paged call returns.
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, oconn);
            }
        }

        ///<summary> 
        ///查询分页 Report_Catalog
        ///</summary> 
        ///<param name="v_pagesize">分页时的页面大小</param> 
        ///<param name="v_pageindex">分页时的页面号</param> 
        ///<param name="v_sort">分页时的排序条件</param> 
        ///<param name="v_orderdirection">分页时的排序方向</param> 
        ///<param name="o_allrecord_cnt">返回记录总数</param> 
        ///<param name="v_connection">Sql连接对象</param> 
        ///<returns>返回一个查询数据集</returns> 
        public override DataTable  Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
            // Assigned first so the value passed by ref to Run below is definitely assigned.
            o_allrecord_cnt = 0;
            // Here v_sort is a bare sort expression. With desc, "SortID" becomes "SortID desc",
            // and with none it is passed unchanged.
            if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
            {
                if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
                { v_sort = v_sort+" desc"; }
                else
                { v_sort = v_sort+" asc"; }
            }
            System.Text.StringBuilder sb_show = new System.Text.StringBuilder();
            System.Text.StringBuilder sb_where = new System.Text.StringBuilder();

            string[] show_keys = ParaDescription.ShowKeys;
            string[] where_keys = ParaDescription.WhereKeys;


            // Unlike the unpaged Query, this builds only the column list, or "*" when none were
            // added. The table name goes to Run as a separate argument.
            if (show_keys.Length > 0)
            {
                for (int i = 0; i < show_keys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara pr = ParaDescription.GetShowPara(show_keys[i]);
                    sb_show.Append(pr.ColumName.Name + " as " + pr.ShowColumName + ",");
                }
                sb_show.Remove(sb_show.Length - 1, 1);
            }
            else
            {
                sb_show.Append("*");
            }

            if (where_keys.Length > 0)
            {
                for (int i = 0; i < where_keys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara pr =
                        ParaDescription.GetWherePara(where_keys[i]);

                    sb_where.Append(pr.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(pr.Operation) + " " + pr.ColumValue + " and ");
                }
                // The where text here has no leading where keyword and is handed to Run as a bare
                // condition.
                sb_where.Remove(sb_where.Length - 4, 4);
            }

			// When no other conditions exist, OtherWhere is appended without a where prefix, in
			// keeping with the bare condition form of this overload.
			if(OtherWhere.Trim() != "")
			{
				if(sb_where.Length>0)
				{sb_where.Append(" and "+this.OtherWhere);}
				else
				{sb_where.Append(OtherWhere);}
			}
            // o_allrecord_cnt stays 0 unless Run writes a count back through the ref.
            DataTable reult = CSqlServerDataQueryAcess.Instance().Run("Report_Catalog", sb_where.ToString(), sb_show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return reult;
            
        }

        
    }    
    #endregion
}

namespace PelteVio.Report
{   
    #region 支持mssql联表查询条件

    ///<summary> 
    ///生成查询参数对象的处理对象  view
    ///</summary> 
    public class CQueryPara_4036 : EvlaRa.DataLib.CQueryParaBase
    {

        ///<summary> 
        ///构造函数
        ///</summary> 
        private CQueryPara_4036()
        {
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			// With an empty _viewname and no registered columns, this builder depends entirely on
			// the columns the caller passes to Add.
			_viewname = "";

        }

        ///<summary> 
        ///创建一个view的参数对象
        ///</summary> 
        public static CQueryPara_4036 Instance()
        {
            return new CQueryPara_4036();
        }

        ///<summary> 
        ///增加一个查询条件  view
        ///</summary> 
        ///<param name="v_columnname">列对象</param> 
        ///<param name="v_columnvalue">列值</param> 
        ///<param name="v_operation">操作符号</param> 
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
        {
            // Same where-entry flow as CQueryPara_4030. The CTableColumn must come from the
            // caller, since this class defines no column properties.
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        ///<summary> 
        ///增加一个查询条件  view
        ///</summary> 
        ///<param name="v_columnname">列对象</param> 
        ///<param name="v_columnvalue">列值</param> 
        ///<param name="v_operation">操作符号</param> 
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int reaches CQueryWherePara as whatever OperationMark it casts to, including
            // values that have no named member.
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }

        ///<summary> 
        ///添加一个列入查询结果集的列名  view
        ///</summary> 
        ///<param name="v_columnname">列对象</param> 
        ///<param name="v_showcolumname">在查询结果集中的名称，如果不指定，和源列名一样</param> 
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        ///<summary> 
        ///添加一个列入查询结果集的列名  view
        ///</summary> 
        ///<param name="v_columnname">列对象</param> 
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        
        ///<summary> 
        ///查询 view
        ///</summary> 
        ///<param name="v_sort">排序条件</param> 
        ///<returns>返回一个查询数据集</returns> 
        public override DataTable  Query(string v_sort)
        {
            // Opens its own connection, returns the DataTable from the overload that takes a
            // connection, and disposes the connection afterwards.
            using (SqlConnection oconn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, oconn);
            }
        }

        ///<summary> 
        ///查询 view
        ///</summary> 
        ///<param name="v_sort">排序条件</param> 
        ///<param name="v_connection">Sql连接对象</param> 
        ///<returns>返回一个查询数据集</returns> 
        public override DataTable  Query(string v_sort,SqlConnection v_connection)
        {
            System.Text.StringBuilder sb_show = new System.Text.StringBuilder();
            System.Text.StringBuilder sb_where = new System.Text.StringBuilder();

            string[] show_keys = ParaDescription.ShowKeys;
            string[] where_keys = ParaDescription.WhereKeys;

            if (show_keys.Length > 0)
            {
                sb_show.Append("select ");
                for (int i = 0; i < show_keys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara pr = ParaDescription.GetShowPara(show_keys[i]);
                    sb_show.Append(pr.ColumName.Name + " as " + pr.ShowColumName + ",");
                }
                sb_show.Remove(sb_show.Length - 1, 1);
                // No table name is written between from and with (nolock), in line with the empty
                // _viewname, and the text goes to Run as built.
                sb_show.Append(" from  with (nolock) ");
            }
            else
            {
                // With no show entries the statement is select * with the same empty table
                // position.
                sb_show.Append("select * from  with (nolock) ");
            }

            if (where_keys.Length > 0)
            {
                sb_where.Append(" where ");
                for (int i = 0; i < where_keys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara pr =
                        ParaDescription.GetWherePara(where_keys[i]);

                    sb_where.Append(pr.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(pr.Operation) + " " + pr.ColumValue + " and ");
                }
                // The same 4-character trim strips the final "and ", leaving a trailing space
                // before the sort text.
                sb_where.Remove(sb_where.Length - 4, 4);
            }

			if(OtherWhere.Trim() != "")
			{
				if(sb_where.Length>0)
				{sb_where.Append(" and "+this.OtherWhere);}
				else
				{sb_where.Append(" where "+OtherWhere);}
			}

            // The where text starts with " where " from the loop or from OtherWhere, and v_sort
            // follows after one space.
            DataTable reult = CSqlServerDataQueryAcess.Instance().Run(sb_show.ToString() + sb_where.ToString() + " " + v_sort, v_connection);
            return reult;
            
        }

        ///<summary> 
        ///查询分页 view
        ///</summary> 
        ///<param name="v_pagesize">分页时的页面大小</param> 
        ///<param name="v_pageindex">分页时的页面号</param> 
        ///<param name="v_sort">分页时的排序条件</param> 
        ///<param name="v_orderdirection">分页时的排序方向</param> 
        ///<param name="o_allrecord_cnt">返回记录总数</param> 
        ///<returns>返回一个查询数据集</returns> 
        public override DataTable  Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection oconn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The count passed back is whatever the overload that takes a connection produced.
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, oconn);
            }
        }

        ///<summary> 
        ///查询分页 view
        ///</summary> 
        ///<param name="v_pagesize">分页时的页面大小</param> 
        ///<param name="v_pageindex">分页时的页面号</param> 
        ///<param name="v_sort">分页时的排序条件</param> 
        ///<param name="v_orderdirection">分页时的排序方向</param> 
        ///<param name="o_allrecord_cnt">返回记录总数</param> 
        ///<param name="v_connection">Sql连接对象</param> 
        ///<returns>返回一个查询数据集</returns> 
        public override DataTable  Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // A direction is appended only when it is not none. With asc, "CatalogID" becomes
            // "CatalogID asc".
            if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
            {
                if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
                { v_sort = v_sort+" desc"; }
                else
                { v_sort = v_sort+" asc"; }
            }
            System.Text.StringBuilder sb_show = new System.Text.StringBuilder();
            System.Text.StringBuilder sb_where = new System.Text.StringBuilder();

            string[] show_keys = ParaDescription.ShowKeys;
            string[] where_keys = ParaDescription.WhereKeys;


            if (show_keys.Length > 0)
            {
                for (int i = 0; i < show_keys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara pr = ParaDescription.GetShowPara(show_keys[i]);
                    sb_show.Append(pr.ColumName.Name + " as " + pr.ShowColumName + ",");
                }
                // Trims the final comma, so two entries give "a as x,b as y".
                sb_show.Remove(sb_show.Length - 1, 1);
            }
            else
            {
                sb_show.Append("*");
            }

            if (where_keys.Length > 0)
            {
                for (int i = 0; i < where_keys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara pr =
                        ParaDescription.GetWherePara(where_keys[i]);

                    // Each condition ends with " and ", so the loop needs no first-item check, and
                    // the trailing one is trimmed below.
                    sb_where.Append(pr.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(pr.Operation) + " " + pr.ColumValue + " and ");
                }
                sb_where.Remove(sb_where.Length - 4, 4);
            }

			// Trim is called on OtherWhere directly, so it must not be null here.
			if(OtherWhere.Trim() != "")
			{
				if(sb_where.Length>0)
				{sb_where.Append(" and "+this.OtherWhere);}
				else
				{sb_where.Append(OtherWhere);}
			}
            // Run receives an empty table name, the bare condition, the column list, the sort, the
            // page size and the page index. o_allrecord_cnt keeps its 0 unless Run writes a count
            // back through the ref.
            DataTable reult = CSqlServerDataQueryAcess.Instance().Run("", sb_where.ToString(), sb_show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return reult;
            
        }

        
    }    
    #endregion
}
