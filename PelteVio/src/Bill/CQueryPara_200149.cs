/*
 * Builds and runs read queries against the view vs_BillSettle_Shipping_Factory, whose 21 columns
 * run from ShipID to SupplyerInfo. The private constructor registers those columns in three
 * parallel collections, and callers obtain an object only through Instance. Callers then queue
 * display columns and where conditions with the Add overloads, all of which go into
 * _propertycollection. A Query overload later reads the queued keys through ParaDescription,
 * concatenates SQL text and passes it to CSqlServerDataQueryAcess. The overloads without a
 * connection argument build a SqlConnection from the current environment's connection string,
 * delegate to the overload that takes one, and close it afterwards.
 */
namespace PelteVio.Bill
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using System.Collections;

    using EvlaRa.DataLib;
    using DataComponent.SqlServer;
    using EvlaRa.WebAppPlat;

    /// <summary>
    /// 服务器D层
    /// </summary>

    public class CQueryPara_200149 : CQueryParaBase
    {
        ///<summary>船务ID</summary>
        public static CTableColumn ShipID
        {
            // Each static column property builds a new CTableColumn on every access, using the
            // same four arguments the constructor registers under the same key in _list. Changing
            // a column's name, lookup argument, SQL type or ordinal therefore means editing both
            // places. The ordinals run 1 to 21 in the same order as the registration.
            get
                {
                return new CTableColumn("ShipID", "", "Int", 1);
                }
        }

        ///<summary>单证结汇主表ID</summary>
        public static CTableColumn SettleID
        {
            get
                {
                return new CTableColumn("SettleID", "", "Int", 2);
                }
        }

        ///<summary>提单号</summary>
        public static CTableColumn GetNo
        {
            get
                {
                return new CTableColumn("GetNo", "", "VarChar", 3);
                }
        }

        ///<summary>提单日期</summary>
        public static CTableColumn GetDates
        {
            get
                {
                return new CTableColumn("GetDates", "", "DateTime", 4);
                }
        }

        ///<summary>贸易国</summary>
        public static CTableColumn TradeCountry
        {
            get
                {
                return new CTableColumn("TradeCountry", @"DictCountry", "VarChar", 5);
                }
        }

        ///<summary>消费国</summary>
        public static CTableColumn ConsumeCountry
        {
            get
                {
                return new CTableColumn("ConsumeCountry", @"DictCountry", "VarChar", 6);
                }
        }

        ///<summary>运抵国</summary>
        public static CTableColumn EndCountry
        {
            get
                {
                return new CTableColumn("EndCountry", @"DictCountry", "VarChar", 7);
                }
        }

        ///<summary>船名</summary>
        public static CTableColumn BoatName
        {
            get
                {
                return new CTableColumn("BoatName", "", "VarChar", 8);
                }
        }

        ///<summary>开船日期ETD</summary>
        public static CTableColumn ETD
        {
            get
                {
                return new CTableColumn("ETD", "", "DateTime", 9);
                }
        }

        ///<summary>到达日期ETA</summary>
        public static CTableColumn ETA
        {
            get
                {
                return new CTableColumn("ETA", "", "DateTime", 10);
                }
        }

        ///<summary>航次</summary>
        public static CTableColumn BoatNo
        {
            get
                {
                return new CTableColumn("BoatNo", "", "VarChar", 11);
                }
        }

        ///<summary>起运地</summary>
        public static CTableColumn StartPlace
        {
            get
                {
                return new CTableColumn("StartPlace", @"DictStartPlace", "VarChar", 12);
                }
        }

        ///<summary>目的地</summary>
        public static CTableColumn EndPlace
        {
            get
                {
                return new CTableColumn("EndPlace", @"DictEndPlace", "VarChar", 13);
                }
        }

        ///<summary>转运地</summary>
        public static CTableColumn TransferPlace
        {
            get
                {
                return new CTableColumn("TransferPlace", @"DictEndPlace", "VarChar", 14);
                }
        }

        ///<summary>贸易方式</summary>
        public static CTableColumn TradeMode
        {
            get
                {
                return new CTableColumn("TradeMode", @"DictTradeMode", "VarChar", 15);
                }
        }

        ///<summary>运输方式</summary>
        public static CTableColumn TransMode
        {
            get
                {
                return new CTableColumn("TransMode", @"DictTransMode", "VarChar", 16);
                }
        }

        ///<summary>运费支付</summary>
        public static CTableColumn CarriageMode
        {
            get
                {
                return new CTableColumn("CarriageMode", "", "VarChar", 17);
                }
        }

        ///<summary>货源地</summary>
        public static CTableColumn SupplyPlace
        {
            get
                {
                return new CTableColumn("SupplyPlace", "", "VarChar", 18);
                }
        }

        ///<summary>箱号/封号</summary>
        public static CTableColumn ContnerAndSealNo
        {
            get
                {
                return new CTableColumn("ContnerAndSealNo", "", "VarChar", 19);
                }
        }

        ///<summary>托盘数量</summary>
        public static CTableColumn TrayNum
        {
            get
                {
                return new CTableColumn("TrayNum", "", "Int", 20);
                }
        }

        ///<summary>工厂信息</summary>
        public static CTableColumn SupplyerInfo
        {
            get
                {
                return new CTableColumn("SupplyerInfo", "", "VarChar", 21);
                }
        }

        /// <summary>
        /// The constructor is private, so Instance is the only way to get an object. Each column is
        /// registered three times under the same key: its name is appended to _arraylist in
        /// declaration order, _column_list maps it to its Chinese caption, and _list maps it to its
        /// CTableColumn. Hashtable.Add throws ArgumentException on a repeated key, so a column name
        /// can be registered only once.
        /// </summary>
        private CQueryPara_200149()
        {
            _propertycollection = CQueryParaCollection.Instance();

            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // The Query methods below write the view name as their own string literals rather than
            // reading _viewname, so renaming the view means changing all of those places.
            _viewname = "vs_BillSettle_Shipping_Factory";



            _arraylist.Add("ShipID");
            _column_list.Add("ShipID", "船务ID");
            _list.Add("ShipID", new CTableColumn("ShipID", "", "Int", 1));



            _arraylist.Add("SettleID");
            _column_list.Add("SettleID", "单证结汇主表ID");
            _list.Add("SettleID", new CTableColumn("SettleID", "", "Int", 2));



            _arraylist.Add("GetNo");
            _column_list.Add("GetNo", "提单号");
            _list.Add("GetNo", new CTableColumn("GetNo", "", "VarChar", 3));



            _arraylist.Add("GetDates");
            _column_list.Add("GetDates", "提单日期");
            _list.Add("GetDates", new CTableColumn("GetDates", "", "DateTime", 4));



            _arraylist.Add("TradeCountry");
            _column_list.Add("TradeCountry", "贸易国");
            _list.Add("TradeCountry", new CTableColumn("TradeCountry", "DictCountry", "VarChar", 5));



            _arraylist.Add("ConsumeCountry");
            _column_list.Add("ConsumeCountry", "消费国");
            _list.Add("ConsumeCountry", new CTableColumn("ConsumeCountry", "DictCountry", "VarChar", 6));



            _arraylist.Add("EndCountry");
            _column_list.Add("EndCountry", "运抵国");
            _list.Add("EndCountry", new CTableColumn("EndCountry", "DictCountry", "VarChar", 7));



            _arraylist.Add("BoatName");
            _column_list.Add("BoatName", "船名");
            _list.Add("BoatName", new CTableColumn("BoatName", "", "VarChar", 8));



            _arraylist.Add("ETD");
            _column_list.Add("ETD", "开船日期ETD");
            _list.Add("ETD", new CTableColumn("ETD", "", "DateTime", 9));



            _arraylist.Add("ETA");
            _column_list.Add("ETA", "到达日期ETA");
            _list.Add("ETA", new CTableColumn("ETA", "", "DateTime", 10));



            _arraylist.Add("BoatNo");
            _column_list.Add("BoatNo", "航次");
            _list.Add("BoatNo", new CTableColumn("BoatNo", "", "VarChar", 11));



            _arraylist.Add("StartPlace");
            _column_list.Add("StartPlace", "起运地");
            _list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 12));



            _arraylist.Add("EndPlace");
            _column_list.Add("EndPlace", "目的地");
            _list.Add("EndPlace", new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 13));



            _arraylist.Add("TransferPlace");
            _column_list.Add("TransferPlace", "转运地");
            _list.Add("TransferPlace", new CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 14));



            _arraylist.Add("TradeMode");
            _column_list.Add("TradeMode", "贸易方式");
            _list.Add("TradeMode", new CTableColumn("TradeMode", "DictTradeMode", "VarChar", 15));



            _arraylist.Add("TransMode");
            _column_list.Add("TransMode", "运输方式");
            _list.Add("TransMode", new CTableColumn("TransMode", "DictTransMode", "VarChar", 16));



            _arraylist.Add("CarriageMode");
            _column_list.Add("CarriageMode", "运费支付");
            _list.Add("CarriageMode", new CTableColumn("CarriageMode", "", "VarChar", 17));



            _arraylist.Add("SupplyPlace");
            _column_list.Add("SupplyPlace", "货源地");
            _list.Add("SupplyPlace", new CTableColumn("SupplyPlace", "", "VarChar", 18));



            _arraylist.Add("ContnerAndSealNo");
            _column_list.Add("ContnerAndSealNo", "箱号/封号");
            _list.Add("ContnerAndSealNo", new CTableColumn("ContnerAndSealNo", "", "VarChar", 19));



            _arraylist.Add("TrayNum");
            _column_list.Add("TrayNum", "托盘数量");
            _list.Add("TrayNum", new CTableColumn("TrayNum", "", "Int", 20));



            _arraylist.Add("SupplyerInfo");
            _column_list.Add("SupplyerInfo", "工厂信息");
            _list.Add("SupplyerInfo", new CTableColumn("SupplyerInfo", "", "VarChar", 21));

        }

        /// <summary>
        /// Each call runs the private constructor again, so every returned object has its own
        /// freshly filled column tables.
        /// </summary>
        public static CQueryPara_200149 Instance()
        {
            return new CQueryPara_200149();
        }

        /// <summary>
        /// 增加查询条件
        /// </summary>
        /// <param name="v_columnname">查询条件列名</param>
        /// <param name="v_columnvalue">查询条件值</param>
        /// <param name="v_operation">查询条件操作符</param>
        public override void Add(CTableColumn v_columnname, String v_columnvalue, OperationMark v_operation)
        {
            // Queues a where condition. The value string is later pasted into the SQL text as it
            // stands, so a caller must supply any quoting the column type needs, for example 'A1'
            // for a VarChar column.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 增加查询条件
        /// </summary>
        /// <param name="v_columnname">查询条件列名</param>
        /// <param name="v_columnvalue">查询条件值</param>
        /// <param name="v_operation">查询条件操作符</param>
        public override void Add(CTableColumn v_columnname, String v_columnvalue, int v_operation)
        {
            // Same as the overload above, except the int is cast to OperationMark. C# accepts any
            // int in that cast, including one that names no member of the enum.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// 增加希望显示列，但不作为条件
        /// </summary>
        /// <param name="v_columnname">查询条件列名</param>
        /// <param name="v_showcolumname">显示列名</param>
        public override void Add(CTableColumn v_columnname, String v_showcolumname)
        {
            // Queues a display-only column with an alias; the Query methods emit it as "Name as
            // alias".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 增加希望显示列，但不作为条件
        /// </summary>
        /// <param name="v_columnname">查询条件列名</param>
        public override void Add(CTableColumn v_columnname)
        {
            // Queues a display column without an explicit alias; what ShowColumName becomes in
            // that case is decided inside CQueryShowPara.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// 执行查询（除分页），连接当前默认连接池
        /// </summary>
        /// <param name="v_sort">排序ORDER BY语句，不含ORDER BY</param>
        /// <returns>检索记录集DataTable</returns>
        public override DataTable Query(String v_sort)
        {
            // The connection is created here and is not opened before it is handed on. The finally
            // block closes it whenever the delegated call leaves it in any state other than
            // Closed, including when that call throws.
            SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
            try
                {
                return Query(v_sort, v_connection);
                }
            finally
                {
                if (v_connection.State != ConnectionState.Closed)
                    {
                    v_connection.Close();
                    }
                }
        }

        /// <summary>
        /// 执行查询（除分页）
        /// </summary>
        /// <param name="v_sort">排序ORDER BY语句，不含ORDER BY</param>
        /// <param name="v_connection">连接</param>
        /// <returns>检索记录集DataTable</returns>
        public override DataTable Query(String v_sort, SqlConnection v_connection)
        {
            // Builds one complete statement: a select list, then a where clause, then v_sort
            // appended verbatim after a single space. For example, if ShipID is queued as a
            // display column with alias Id, and GetNo is queued with value 'A1' and an operator
            // that converts to =, the text becomes "select ShipID as Id from
            // vs_BillSettle_Shipping_Factory with (nolock)  where GetNo = 'A1' " followed by " "
            // and v_sort.
            StringBuilder showcolumns = new StringBuilder();

            StringBuilder wherecolumns = new StringBuilder();

            String[] showkeys = ParaDescription.ShowKeys;
            String[] wherekeys = ParaDescription.WhereKeys;


            //显示列
            if (showkeys.Length > 0)
                {
                showcolumns.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                    {
                    CQueryShowPara p = ParaDescription.GetShowPara(showkeys[i]);
                    // Every entry ends with a comma, and the Remove call below strips the last
                    // one. This only works because the showkeys.Length > 0 guard ensures at least
                    // one comma was written.
                    showcolumns.Append(p.ColumName.Name + " as " + p.ShowColumName + ",");
                    }
                //去掉多余的“,”
                showcolumns.Remove(showcolumns.Length - 1, 1);

                showcolumns.Append(" from " + "vs_BillSettle_Shipping_Factory" + " with (nolock) ");
                }
            else
                {
                // With no display columns queued, every column of the view is returned.
                showcolumns.Append("select * from " + "vs_BillSettle_Shipping_Factory" + " with (nolock) ");
                }

            //where条件
            if (wherekeys.Length > 0)
                {
                wherecolumns.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                    {
                    CQueryWherePara p = ParaDescription.GetWherePara(wherekeys[i]);
                    // Each condition is written as name, converted operator and raw value,
                    // followed by " and ".
                    wherecolumns.Append(p.ColumName.Name + " " + ConvertClass.ConvertOperationMark(p.Operation) + " " + p.ColumValue + " and ");
                    }
                // Removing four characters drops "and " but leaves the preceding space. One
                // condition "GetNo = 'A1' and " therefore ends as "GetNo = 'A1' ".
                wherecolumns.Remove(wherecolumns.Length - 4, 4);
                }

            // OtherWhere is trimmed without a null check, so the base class must supply a non-null
            // string. Its text is added as it stands, joined with " and " when structured
            // conditions already exist, or introduced with " where " when they do not.
            if (OtherWhere.Trim() != "")
                {
                if (wherecolumns.Length > 0)
                    {
                    wherecolumns.Append(" and " + OtherWhere);
                    }
                else
                    {
                    wherecolumns.Append(" where " + OtherWhere);
                    }
                }

            // The whole statement, including the sort text, goes to Run as one string on the
            // caller's connection.
            DataTable t = CSqlServerDataQueryAcess.Instance().Run(showcolumns.ToString() + wherecolumns.ToString() + " " + v_sort, v_connection);
            return t;
        }

        /// <summary>
        /// 执行分页查询，连接当前默认连接池
        /// </summary>
        /// <param name="v_pagesize">每页长度，注意用0进行判断，0表示不进行分页查询</param>
        /// <param name="v_pageindex">第几页，从0开始</param>
        /// <param name="v_sort">排序ORDER BY语句，不含ORDER BY</param>
        /// <param name="v_orderdirection">是指升序还是降序，asc升序，desc 降序</param>
        /// <returns>检索记录集DataTable</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out value has to be assigned before the try block because C# requires an out
            // parameter to be definitely assigned on every path. The delegated call then
            // overwrites it.
            o_allrecord_cnt = 0;
            SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
            try
                {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
                }
            finally
                {
                // Closes the connection this overload created, under the same rule as the
                // non-paged overload above.
                if (v_connection.State != ConnectionState.Closed)
                    {
                    v_connection.Close();
                    }
                }
        }

        /// <summary>
        /// 执行分页查询
        /// </summary>
        /// <param name="v_pagesize">每页长度，注意用0进行判断，0表示不进行分页查询</param>
        /// <param name="v_pageindex">第几页，从0开始</param>
        /// <param name="v_sort">排序ORDER BY语句，不含ORDER BY</param>
        /// <param name="v_orderdirection">是指升序还是降序，asc升序，desc 降序</param>
        /// <param name="v_connection">连接</param>
        /// <returns>检索记录集DataTable</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction suffix is appended to v_sort only when it is not none. For example,
            // v_sort "ETD" with desc becomes "ETD desc", and with none it stays "ETD".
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

            StringBuilder showcolumns = new StringBuilder();

            StringBuilder wherecolumns = new StringBuilder();

            String[] showkeys = ParaDescription.ShowKeys;
            String[] wherekeys = ParaDescription.WhereKeys;

            //显示列
            if (showkeys.Length > 0)
                {
                // Unlike the non-paged overload, this builds only the column list and the bare
                // condition text, with no "select", "from" or "where" keywords. Run receives the
                // view name, conditions, columns, sort, page size and page index as separate
                // arguments.
                for (int i = 0; i < showkeys.Length; i++)
                    {
                    CQueryShowPara p = ParaDescription.GetShowPara(showkeys[i]);
                    showcolumns.Append(p.ColumName.Name + " as " + p.ShowColumName + ",");
                    }
                //去掉多余的“,”
                showcolumns.Remove(showcolumns.Length - 1, 1);
                }
            else
                {
                // With no display columns queued, the column list passed to Run is "*".
                showcolumns.Append("*");
                }

            //where条件
            if (wherekeys.Length > 0)
                {
                for (int i = 0; i < wherekeys.Length; i++)
                    {
                    CQueryWherePara p = ParaDescription.GetWherePara(wherekeys[i]);
                    wherecolumns.Append(p.ColumName.Name + " " + ConvertClass.ConvertOperationMark(p.Operation) + " " + p.ColumValue + " and ");
                    }
                // Drops the trailing "and " exactly as in the non-paged overload, leaving one
                // trailing space.
                wherecolumns.Remove(wherecolumns.Length - 4, 4);
                }

            if (OtherWhere.Trim() != "")
                {
                if (wherecolumns.Length > 0)
                    {
                    wherecolumns.Append(" and " + OtherWhere);
                    }
                else
                    {
                    // When there are no structured conditions, OtherWhere becomes the entire
                    // condition text, with no " where " prefix, because this overload never writes
                    // that keyword itself.
                    wherecolumns.Append(OtherWhere);
                    }
                }

            //分页查询
            DataTable t = CSqlServerDataQueryAcess.Instance().Run("vs_BillSettle_Shipping_Factory", wherecolumns.ToString(), showcolumns.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            // The paged Run call above fills o_allrecord_cnt through its ref argument and returns
            // only the requested page. Per the parameter notes, a page size of 0 means no paging,
            // and page indexes start at 0.
            return t;
        }
    }
}
