/*
 * Describes the columns of the v_MessGetBillRecordChat view and turns the conditions and display
 * columns collected on an instance into SQL Server queries against that view. Callers get a new
 * instance from Instance, register filter conditions and display columns through the Add
 * overloads, which store them in the inherited property collection, and then call a Query
 * overload. The plain Query builds a full select statement and runs it, while the paged Query
 * builds only the field list, the where text and the sort and hands them, with the view name, to
 * the data access component. Overloads without a connection create one from the environment's
 * current connection string and delegate to the overload that takes a connection.
 */
using System;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Contract
{
    /// <summary>
    /// 查询参数类
    /// </summary>
    public class  CQueryPara_70091  : CQueryParaBase 
    {
        #region 域属性定义
        /// <summary>
        /// Each static column property builds a new CTableColumn on every read, from the column
        /// name, an empty second argument, the SQL type name and a number. Callers pass these to
        /// the Add overloads. The constructor repeats the same four values in its _list entries, so
        /// a change to one must be mirrored in the other.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID 
        {
            get {return new EvlaRa.DataLib.CTableColumn("ID", "","Int",1);}
           
        }
        public static EvlaRa.DataLib.CTableColumn MsgID 
        {
            get {return new EvlaRa.DataLib.CTableColumn("MsgID", "","Int",2);}
           
        }
        public static EvlaRa.DataLib.CTableColumn ToUser 
        {
            get {return new EvlaRa.DataLib.CTableColumn("ToUser", "","VarChar",3);}
           
        }
        public static EvlaRa.DataLib.CTableColumn IsRead 
        {
            get {return new EvlaRa.DataLib.CTableColumn("IsRead", "","VarChar",4);}
           
        }
        public static EvlaRa.DataLib.CTableColumn ReadTime 
        {
            get {return new EvlaRa.DataLib.CTableColumn("ReadTime", "","DateTime",6);}
           
        }
        public static EvlaRa.DataLib.CTableColumn CreateUser 
        {
            get {return new EvlaRa.DataLib.CTableColumn("CreateUser", "","VarChar",6);}
           
        }
        public static EvlaRa.DataLib.CTableColumn Subject 
        {
            get {return new EvlaRa.DataLib.CTableColumn("Subject", "","VarChar",12);}
           
        }
        public static EvlaRa.DataLib.CTableColumn Content 
        {
            get {return new EvlaRa.DataLib.CTableColumn("Content", "","VarChar",13);}
           
        }
        public static EvlaRa.DataLib.CTableColumn CreateTime 
        {
            get {return new EvlaRa.DataLib.CTableColumn("CreateTime", "","DateTime",14);}
           
        }
        public static EvlaRa.DataLib.CTableColumn ModuleID 
        {
            get {return new EvlaRa.DataLib.CTableColumn("ModuleID", "","Int",17);}
           
        }
        public static EvlaRa.DataLib.CTableColumn BillID 
        {
            get {return new EvlaRa.DataLib.CTableColumn("BillID", "","Int",18);}
           
        }
        #endregion

        #region  构造方法
          //构造函数
        private CQueryPara_70091()
            : base()
        {
            // _arraylist keeps the column names in registration order, _column_list maps each name
            // to its display caption, and _list maps each name to its column descriptor; all three
            // use the same name as key.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The view name is also written literally in both Query builders, so renaming the view
            // means changing it in every place.
            _viewname= "v_MessGetBillRecordChat";
            //ID
            _arraylist.Add("ID");
            // Hashtable.Add throws on a duplicate key, so each column name can be registered only
            // once.
            _column_list.Add("ID", "ChatID");
            _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "","Int",1));
            //MsgID
            _arraylist.Add("MsgID");
            _column_list.Add("MsgID", "正文ID");
            _list.Add("MsgID", new EvlaRa.DataLib.CTableColumn("MsgID", "","Int",2));
            //ToUser
            _arraylist.Add("ToUser");
            _column_list.Add("ToUser", "收件人");
            _list.Add("ToUser", new EvlaRa.DataLib.CTableColumn("ToUser", "","VarChar",3));
            //IsRead
            _arraylist.Add("IsRead");
            _column_list.Add("IsRead", "阅读标志");
            _list.Add("IsRead", new EvlaRa.DataLib.CTableColumn("IsRead", "","VarChar",4));
            //ReadTime
            _arraylist.Add("ReadTime");
            _column_list.Add("ReadTime", "阅读时间");
            _list.Add("ReadTime", new EvlaRa.DataLib.CTableColumn("ReadTime", "","DateTime",6));
            //CreateUser
            _arraylist.Add("CreateUser");
            _column_list.Add("CreateUser", "发件人");
            _list.Add("CreateUser", new EvlaRa.DataLib.CTableColumn("CreateUser", "","VarChar",6));
            //Subject
            _arraylist.Add("Subject");
            _column_list.Add("Subject", "主题");
            _list.Add("Subject", new EvlaRa.DataLib.CTableColumn("Subject", "","VarChar",12));
            //Content
            _arraylist.Add("Content");
            _column_list.Add("Content", "内容");
            _list.Add("Content", new EvlaRa.DataLib.CTableColumn("Content", "","VarChar",13));
            //CreateTime
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "创建时间");
            _list.Add("CreateTime", new EvlaRa.DataLib.CTableColumn("CreateTime", "","DateTime",14));
            //ModuleID
            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID", "来源模块ID");
            _list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID", "","Int",17));
            //BillID
            _arraylist.Add("BillID");
            _column_list.Add("BillID", "来源单据ID");
            _list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID", "","Int",18));
        }
        //获取新实例
        public static CQueryPara_70091 Instance()
        {
            // The constructor is private, so this is how an instance is obtained; each call runs
            // the constructor again and builds new column tables.
            return new CQueryPara_70091();
        }
        #endregion
        //添加条件
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            // Wraps column, value and operator into a where parameter; the value is later written
            // into the SQL text exactly as given, so a string value must carry its own quotes.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Same as above, with the integer cast to OperationMark; a C# enum cast does not check
            // that the number names a defined member.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        //添加显示
        public  override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers a display column that the queries output under the alias v_showcolumname.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        //添加显示
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            // Registers a display column with no alias given here; the alias used in the SQL is
            // whatever CQueryShowPara.Instance puts into ShowColumName.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public override System.Data.DataTable Query(string v_sort)
        {
            System.Data.DataTable l_returnDT;
            // The connection lives only for this call: the using block disposes it once the
            // delegated Query returns, and the returned table outlives it.
            using (System.Data.SqlClient.SqlConnection l_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                l_returnDT = Query(v_sort, l_connection);
            }
            return l_returnDT;
        }
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            System.Text.StringBuilder l_queryShowDescription = new System.Text.StringBuilder();
            System.Text.StringBuilder l_queryWhereDescription = new System.Text.StringBuilder();
            //构建显示语句
            string[] l_showkeys = ParaDescription.ShowKeys;
            string[] l_wherekeys = ParaDescription.WhereKeys;
            //构造查询视图
            if (l_showkeys.Length > 0)
            {
                l_queryShowDescription.Append("select ");
                // For show keys A (alias X) and B (alias Y) this builds "select A as X,B as Y,"
                // and the Remove below drops the final comma.
                for (int i = 0; i < l_showkeys.Length; i++)
                {
                    CQueryShowPara cqsp = ParaDescription.GetShowPara(l_showkeys[i]);
                    l_queryShowDescription.Append(cqsp.ColumName.Name + " as " + cqsp.ShowColumName + ",");
                }
                l_queryShowDescription.Remove(l_queryShowDescription.Length - 1, 1);
                // with (nolock) reads the view without taking shared locks, so rows that other
                // transactions have not yet committed may be returned.
                l_queryShowDescription.Append(" from v_MessGetBillRecordChat with (nolock) ");//查询的视图
            }
            else
            {
                // With no display column registered, every column of the view is returned.
                l_queryShowDescription.Append("select * from v_MessGetBillRecordChat with (nolock) ");//查询的视图 
            }
            //构建查询语句
            if (l_wherekeys.Length > 0)
            {
                l_queryWhereDescription.Append(" where ");
                for (int i = 0; i < l_wherekeys.Length; i++)
                {
                    CQueryWherePara cqsp = ParaDescription.GetWherePara(l_wherekeys[i]);
                    // Each condition is written as name, operator text and raw value, followed by
                    // " and ".
                    l_queryWhereDescription.Append(cqsp.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(cqsp.Operation) + " " + cqsp.ColumValue + " and ");
                }
                // Removing the last four characters strips "and " but keeps its leading space,
                // e.g. " where ID = 5 and " becomes " where ID = 5 ".
                l_queryWhereDescription.Remove(l_queryWhereDescription.Length - 4, 4);
            }
            //添加其他查询语句
            if (OtherWhere.Trim() != "")
            {
                // OtherWhere is joined with " and " when conditions already exist; otherwise it
                // opens the where clause itself.
                if (l_queryWhereDescription.Length > 0)
                {
                    l_queryWhereDescription.Append(" and " + OtherWhere);
                }
                else
                {
                    l_queryWhereDescription.Append(" where " + OtherWhere);
                }
            }

            // v_sort is appended verbatim after a space, so the caller must supply the whole
            // clause text, such as an order by, or an empty string.
            System.Data.DataTable l_returnDT = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(l_queryShowDescription.ToString() + l_queryWhereDescription.ToString() + " " + v_sort, v_connection);
            return l_returnDT;
        }
        // 有翻页查询方法
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            System.Data.DataTable l_returnDT;
            using (System.Data.SqlClient.SqlConnection l_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                l_returnDT = Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, l_connection);
            }
            return l_returnDT;
        }
        
     
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            // Zeroed first because C# requires a ref argument to be definitely assigned before it
            // is passed, and it is passed by ref to Run below.
            o_allrecord_cnt = 0;
            // A direction other than none adds " desc" or " asc" to v_sort, e.g. "CreateTime" with
            // desc becomes "CreateTime desc"; with none, v_sort is passed on unchanged.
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
            System.Text.StringBuilder l_queryShowDescription = new System.Text.StringBuilder();
            System.Text.StringBuilder l_queryWhereDescription = new System.Text.StringBuilder();
            //构建显示语句
            string[] l_showkeys = ParaDescription.ShowKeys;
            string[] l_wherekeys = ParaDescription.WhereKeys;


            //构造查询视图
            if (l_showkeys.Length > 0)
            {
               
                // Unlike the non-paged Query, only the field list is built here, with no select or
                // from, because Run receives the view name separately.
                for (int i = 0; i < l_showkeys.Length; i++)
                {
                    CQueryShowPara cqsp = ParaDescription.GetShowPara(l_showkeys[i]);
                    l_queryShowDescription.Append(cqsp.ColumName.Name + " as " + cqsp.ShowColumName + ",");
                }
                l_queryShowDescription.Remove(l_queryShowDescription.Length - 1, 1);

               
            }
            else
            {
                // "*" selects every view column when no display column was registered.
                l_queryShowDescription.Append("*");
            }
            //构建查询语句
            if (l_wherekeys.Length > 0)
            {

                // Conditions are joined the same way as in the non-paged Query, but without a
                // leading where keyword.
                for (int i = 0; i < l_wherekeys.Length; i++)
                {
                    CQueryWherePara cqsp = ParaDescription.GetWherePara(l_wherekeys[i]);
                    l_queryWhereDescription.Append(cqsp.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(cqsp.Operation) + " " + cqsp.ColumValue + " and ");
                }
                l_queryWhereDescription.Remove(l_queryWhereDescription.Length - 4, 4);
            }
            //添加其他查询语句
            if (OtherWhere.Trim() != "")
            {
                if (l_queryWhereDescription.Length > 0)
                {
                    l_queryWhereDescription.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no registered conditions, OtherWhere alone becomes the where text,
                    // again without the keyword.
                    l_queryWhereDescription.Append(OtherWhere);
                }
            }
            
           // Run receives the view name, where text, field list, sort, page size and page index,
           // and takes the count by ref, which is the only way a total can reach the caller's out
           // parameter.
           System.Data.DataTable l_returnDT = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_MessGetBillRecordChat", l_queryWhereDescription.ToString(), l_queryShowDescription.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);


           return l_returnDT;
        }
    }
}
