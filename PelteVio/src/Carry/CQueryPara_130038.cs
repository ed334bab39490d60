/*
 * Describes the columns of the view vs_CarryDetail_Booking and builds SQL Server queries against
 * it. Static properties hand out column descriptors, and the private constructor, reached only
 * through Instance, fills three collections keyed by column name. Callers choose display columns
 * and filter conditions through the Add overloads, which store show or where parameters in
 * _propertycollection. The Query overloads read ParaDescription's show and where keys plus
 * OtherWhere. They join the chosen columns with commas and the conditions with "and". Unpaged
 * queries run one complete SELECT text, while paged queries pass the pieces separately to the data
 * access layer, which also reports the total row count.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa.DataLib;
namespace PelteVio.Carry
{
    /// <summary>
    /// 表达式参数拼装类[vs_CarryDetail_Booking]
    /// </summary>
    public class CQueryPara_130038 : CQueryParaBase
    {
        /// <summary>
        /// ID
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                // Every getter builds a new CTableColumn on each read, so two reads of the same
                // property give two distinct objects with equal values rather than one shared
                // instance.
                return new CTableColumn("ID", "", "Int", 1);
            }
        }
        /// <summary>
        /// 出运明细表
        /// </summary>
        public static CTableColumn CarryDetailId
        {
            get
            {
                return new CTableColumn("CarryDetailId", "", "Int", 3);
            }
        }
        /// <summary>
        /// 信用证
        /// </summary>
        public static CTableColumn CreditId
        {
            get
            {
                return new CTableColumn("CreditId", "", "Int", 4);
            }
        }
        /// <summary>
        /// 信用证编号
        /// </summary>
        public static CTableColumn CreditNo
        {
            get
            {
                return new CTableColumn("CreditNo", "", "VarChar", 5);
            }
        }
        /// <summary>
        /// 有效期限
        /// </summary>
        public static CTableColumn ValidDate
        {
            get
            {
                return new CTableColumn("ValidDate", "", "DateTime", 6);
            }
        }
        /// <summary>
        /// 提单号
        /// </summary>
        public static CTableColumn LadNo
        {
            get
            {
                return new CTableColumn("LadNo", "", "VarChar", 7);
            }
        }
        /// <summary>
        /// 提单正本
        /// </summary>
        public static CTableColumn LadCount
        {
            get
            {
                return new CTableColumn("LadCount", "", "Int", 7);
            }
        }
        /// <summary>
        /// 提单副本
        /// </summary>
        public static CTableColumn LadViceCount
        {
            get
            {
                return new CTableColumn("LadViceCount", "", "Int", 8);
            }
        }
        /// <summary>
        /// 贸易方式
        /// </summary>
        public static CTableColumn TradeMode
        {
            get
            {
                // TradeMode is the only column here whose second constructor argument is not
                // empty; the constructor's entry for it repeats the same "DictTradeMode" value.
                return new CTableColumn("TradeMode", "DictTradeMode", "VarChar", 9);
            }
        }
        /// <summary>
        /// 收货人
        /// </summary>
        public static CTableColumn Getter
        {
            get
            {
                return new CTableColumn("Getter", "", "VarChar", 10);
            }
        }
        /// <summary>
        /// 发货人
        /// </summary>
        public static CTableColumn Shipper
        {
            get
            {
                return new CTableColumn("Shipper", "", "VarChar", 11);
            }
        }
        /// <summary>
        /// 交货地点
        /// </summary>
        public static CTableColumn DeliveryPlace
        {
            get
            {
                return new CTableColumn("DeliveryPlace", "", "VarChar", 12);
            }
        }
        /// <summary>
        /// 委托人
        /// </summary>
        public static CTableColumn Consignee
        {
            get
            {
                return new CTableColumn("Consignee", "", "VarChar", 13);
            }
        }
        /// <summary>
        /// 通知人
        /// </summary>
        public static CTableColumn NotifyParty
        {
            get
            {
                return new CTableColumn("NotifyParty", "", "VarChar", 14);
            }
        }
        /// <summary>
        /// 注意事项
        /// </summary>
        public static CTableColumn AttentionMemo
        {
            get
            {
                return new CTableColumn("AttentionMemo", "", "VarChar", 15);
            }
        }
        /// <summary>
        /// 提单日期
        /// </summary>
        public static CTableColumn LadDate
        {
            get
            {
                return new CTableColumn("LadDate", "", "DateTime", 16);
            }
        }
        /// <summary>
        /// 到达日期
        /// </summary>
        public static CTableColumn ArriveDate
        {
            get
            {
                return new CTableColumn("ArriveDate", "", "DateTime", 17);
            }
        }
        /// <summary>
        /// 开船日期
        /// </summary>
        public static CTableColumn LoosDate
        {
            get
            {
                return new CTableColumn("LoosDate", "", "DateTime", 18);
            }
        }
        /// <summary>
        /// 交单日期
        /// </summary>
        public static CTableColumn GiveDate
        {
            get
            {
                return new CTableColumn("GiveDate", "", "DateTime", 19);
            }
        }
        /// <summary>
        /// 度量
        /// </summary>
        public static CTableColumn SettleBook
        {
            get
            {
                return new CTableColumn("SettleBook", "", "Char", 20);
            }
        }
        /// <summary>
        /// 船名
        /// </summary>
        public static CTableColumn BoatName
        {
            get
            {
                return new CTableColumn("BoatName", "", "VarChar", 21);
            }
        }
        /// <summary>
        /// 船次
        /// </summary>
        public static CTableColumn BoatNo
        {
            get
            {
                return new CTableColumn("BoatNo", "", "VarChar", 22);
            }
        }
        /// <summary>
        /// 订舱要求
        /// </summary>
        public static CTableColumn BookNeed
        {
            get
            {
                return new CTableColumn("BookNeed", "", "VarChar", 23);
            }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 24);
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public static CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo", "", "VarChar", 25);
            }
        }
        /// <summary>
        /// 运费支付
        /// </summary>
        public static CTableColumn FreightMode
        {
            get
            {
                return new CTableColumn("FreightMode", "", "VarChar", 26);
            }
        }

        /// <summary>
        /// The constructor is private, so Instance is the only way to obtain an object, and each
        /// call gets its own freshly filled lookup tables.
        /// </summary>
        private CQueryPara_130038()
        {
            // The Add overloads below write every show and where parameter into this collection.
            _propertycollection=  CQueryParaCollection.Instance();
            // _list maps each column name to its CTableColumn descriptor, in the same form the
            // static properties return.
            _list = new Hashtable();
            // _column_list maps each column name to its Chinese display label.
            _column_list = new Hashtable();
            // Hashtable keeps no order, so _arraylist records the column names in declaration
            // order for anything that must list them in sequence.
            _arraylist = new ArrayList();
            _viewname = "vs_CarryDetail_Booking";
            //列设置
            //ID
            _arraylist.Add("ID");
            // Hashtable.Add throws ArgumentException on a duplicate key, so each column name may
            // be registered only once. A new column needs an entry in all three collections.
            _column_list.Add("ID", "ID");
            // These arguments repeat the ID property's values. A column change must be made both
            // here and in its static property, or the two descriptions drift apart.
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            //出运明细表
            _arraylist.Add("CarryDetailId");
            _column_list.Add("CarryDetailId", "出运明细表");
            _list.Add("CarryDetailId", new CTableColumn("CarryDetailId", "", "Int", 3));
            //信用证
            _arraylist.Add("CreditId");
            _column_list.Add("CreditId", "信用证");
            _list.Add("CreditId", new CTableColumn("CreditId", "", "Int", 4));
            //信用证编号
            _arraylist.Add("CreditNo");
            _column_list.Add("CreditNo", "信用证编号");
            _list.Add("CreditNo", new CTableColumn("CreditNo", "", "VarChar", 5));
            //有效期限
            _arraylist.Add("ValidDate");
            _column_list.Add("ValidDate", "有效期限");
            _list.Add("ValidDate", new CTableColumn("ValidDate", "", "DateTime", 6));
            //提单号
            _arraylist.Add("LadNo");
            _column_list.Add("LadNo", "提单号");
            _list.Add("LadNo", new CTableColumn("LadNo", "", "VarChar", 7));
            //提单正本
            _arraylist.Add("LadCount");
            _column_list.Add("LadCount", "提单正本");
            _list.Add("LadCount", new CTableColumn("LadCount", "", "Int", 7));
            //提单副本
            _arraylist.Add("LadViceCount");
            _column_list.Add("LadViceCount", "提单副本");
            _list.Add("LadViceCount", new CTableColumn("LadViceCount", "", "Int", 8));
            //贸易方式
            _arraylist.Add("TradeMode");
            _column_list.Add("TradeMode", "贸易方式");
            // The non-empty second argument is repeated here, matching the TradeMode property.
            _list.Add("TradeMode", new CTableColumn("TradeMode", "DictTradeMode", "VarChar", 9));
            //收货人
            _arraylist.Add("Getter");
            _column_list.Add("Getter", "收货人");
            _list.Add("Getter", new CTableColumn("Getter", "", "VarChar", 10));
            //发货人
            _arraylist.Add("Shipper");
            _column_list.Add("Shipper", "发货人");
            _list.Add("Shipper", new CTableColumn("Shipper", "", "VarChar", 11));
            //交货地点
            _arraylist.Add("DeliveryPlace");
            _column_list.Add("DeliveryPlace", "交货地点");
            _list.Add("DeliveryPlace", new CTableColumn("DeliveryPlace", "", "VarChar", 12));
            //委托人
            _arraylist.Add("Consignee");
            _column_list.Add("Consignee", "委托人");
            _list.Add("Consignee", new CTableColumn("Consignee", "", "VarChar", 13));
            //通知人
            _arraylist.Add("NotifyParty");
            _column_list.Add("NotifyParty", "通知人");
            _list.Add("NotifyParty", new CTableColumn("NotifyParty", "", "VarChar", 14));
            //注意事项
            _arraylist.Add("AttentionMemo");
            _column_list.Add("AttentionMemo", "注意事项");
            _list.Add("AttentionMemo", new CTableColumn("AttentionMemo", "", "VarChar", 15));
            //提单日期
            _arraylist.Add("LadDate");
            _column_list.Add("LadDate", "提单日期");
            _list.Add("LadDate", new CTableColumn("LadDate", "", "DateTime", 16));
            //到达日期
            _arraylist.Add("ArriveDate");
            _column_list.Add("ArriveDate", "到达日期");
            _list.Add("ArriveDate", new CTableColumn("ArriveDate", "", "DateTime", 17));
            //开船日期
            _arraylist.Add("LoosDate");
            _column_list.Add("LoosDate", "开船日期");
            _list.Add("LoosDate", new CTableColumn("LoosDate", "", "DateTime", 18));
            //交单日期
            _arraylist.Add("GiveDate");
            _column_list.Add("GiveDate", "交单日期");
            _list.Add("GiveDate", new CTableColumn("GiveDate", "", "DateTime", 19));
            //度量
            _arraylist.Add("SettleBook");
            _column_list.Add("SettleBook", "度量");
            _list.Add("SettleBook", new CTableColumn("SettleBook", "", "Char", 20));
            //船名
            _arraylist.Add("BoatName");
            _column_list.Add("BoatName", "船名");
            _list.Add("BoatName", new CTableColumn("BoatName", "", "VarChar", 21));
            //船次
            _arraylist.Add("BoatNo");
            _column_list.Add("BoatNo", "船次");
            _list.Add("BoatNo", new CTableColumn("BoatNo", "", "VarChar", 22));
            //订舱要求
            _arraylist.Add("BookNeed");
            _column_list.Add("BookNeed", "订舱要求");
            _list.Add("BookNeed", new CTableColumn("BookNeed", "", "VarChar", 23));
            //状态
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 24));
            //备注
            _arraylist.Add("Memo");
            _column_list.Add("Memo", "备注");
            _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 25));
            //运费支付
            _arraylist.Add("FreightMode");
            _column_list.Add("FreightMode", "运费支付");
            // FreightMode is the last of the 25 registered columns, so _arraylist ends with it.
            _list.Add("FreightMode", new CTableColumn("FreightMode", "", "VarChar", 26));
        }
        /// <summary>
        /// 拼装函数
        /// </summary>
        /// <returns></returns>
        public static CQueryPara_130038 Instance()
        {
            // No instance is cached: each call runs the constructor again and rebuilds all three
            // tables.
            return new CQueryPara_130038();
        }
        /// <summary>
        /// 增加表达式参数
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_columnvalue">关系值</param>
        /// <param name="v_operation">表达方式</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Builds a where parameter from the column, the raw value text and the operator, and
            // queues it for the Query methods.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// 增加表达式参数
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_columnvalue">关系值</param>
        /// <param name="v_operation">表达方式</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, Int32 v_operation)
        {
            // C# allows casting any Int32 to the enum, so a number with no named OperationMark
            // member is passed on unchanged rather than rejected here.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// 增加显示属性
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_showcolumname">显示标记</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Queues a display parameter whose alias text becomes the "as" name in the generated
            // select list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// 增加显示属性
        /// </summary>
        /// <param name="v_columnname">列名</param>
        public override void Add(CTableColumn v_columnname)
        {
            // Queues a display parameter with only the column given; the alias is left to
            // CQueryShowPara.Instance.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_sort">排序语句</param>
        /// <returns></returns>
        public override System.Data.DataTable Query(string v_sort)
        {
            // The connection is opened from the environment's current connection string and
            // disposed as soon as the inner Query returns. All database work must therefore finish
            // inside that call.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_sort">排序语句</param>
        /// <param name="v_connection">数据库连接</param>
        /// <returns></returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // Two builders keep the select part and the where part apart, so the where part can be
            // appended after either select form.
            StringBuilder showbuilder = new StringBuilder();
            StringBuilder wherebuilder = new StringBuilder();
            string[] show_keys = ParaDescription.ShowKeys;
            string[] where_keys = ParaDescription.WhereKeys;
            // With no display columns chosen, the query falls back to selecting every column of
            // the view.
            if (show_keys.Length > 0)
            {
                showbuilder.Append("select ");
                for (int i = 0; i < show_keys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(show_keys[i]);
                    // Each column is written as "Name as Label,". For example, CreditNo shown as
                    // No and LadDate shown as D give "select CreditNo as No,LadDate as D,".
                    showbuilder.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Drops the comma left after the last column, turning the example into "select
                // CreditNo as No,LadDate as D".
                showbuilder.Remove(showbuilder.Length - 1, 1);
                // The nolock table hint lets SQL Server read the view without taking shared locks,
                // so rows written by uncommitted transactions may appear.
                showbuilder.Append(" from vs_CarryDetail_Booking with (nolock) ");
            }
            else
            {
                showbuilder.Append("select * from vs_CarryDetail_Booking with (nolock) ");
            }
            // Conditions are only emitted when at least one where key exists; otherwise
            // wherebuilder stays empty and the OtherWhere step below decides whether a where
            // clause appears.
            if (where_keys.Length > 0)
            {
                wherebuilder.Append(" where ");
                for (int i = 0; i < where_keys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(where_keys[i]);
                    // The value is appended exactly as given, after the column name and the
                    // operator text from ConvertOperationMark. Text or date values must therefore
                    // already carry their own SQL quotes.
                    wherebuilder.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removes the last four characters, "and ", of the trailing " and ". For example,
                // "A = 1 and B = 2 and " becomes "A = 1 and B = 2 ", with one space left before
                // the next part.
                wherebuilder.Remove(wherebuilder.Length - 4, 4);
            }
            //加入其他查询条件
            if (OtherWhere.Trim()!="")
            {
                // Extra conditions in OtherWhere are joined with "and" when built conditions
                // exist, or open the where clause themselves when none do.
                if (wherebuilder.Length > 0)
                {
                    wherebuilder.Append(" and " + OtherWhere);
                }
                else
                {
                    wherebuilder.Append(" where " + OtherWhere);
                }
            }
            // The final text is the select part, then the where part, then a space and v_sort as
            // written. A non-empty v_sort must therefore be a whole clause such as "order by ID
            // desc".
            DataTable v_result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showbuilder.ToString() + wherebuilder.ToString() + " " + v_sort, v_connection);
            return v_result;
        }

        /// <summary>
        /// 查询[带页码]
        /// </summary>
        /// <param name="v_pagesize">每页显示记录数</param>
        /// <param name="v_pageindex">显示页号</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="o_allrecord_cnt">返回符合条件的总记录数</param>
        /// <returns></returns>
        public override DataTable Query(Int32 v_pagesize, Int32 v_pageindex, string v_sort, OrderDirection v_orderdirection, out Int32 o_allrecord_cnt)
        {
            // An out parameter must be assigned before the method can return; the inner overload
            // overwrites this zero with the real count.
            o_allrecord_cnt = 0;
            // As in the unpaged overload, the connection lives only for the inner call and is
            // disposed when it returns.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }

        /// <summary>
        /// 查询[带页码]
        /// </summary>
        /// <param name="v_pagesize">每页显示记录数</param>
        /// <param name="v_pageindex">显示页号</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="v_connection">数据库连接</param>
        /// <param name="o_allrecord_cnt">返回符合条件的总记录数</param>
        /// <returns></returns>
        public override DataTable Query(Int32 v_pagesize, Int32 v_pageindex, string v_sort, OrderDirection v_orderdirection, out Int32 o_allrecord_cnt, SqlConnection v_connection)
        {
            // Starts the count at zero; it only changes when the data access call writes back
            // through its ref argument.
            o_allrecord_cnt = 0;
            // Here v_sort is a bare sort expression, not a full clause. For example, "LadDate"
            // with desc becomes "LadDate desc", with asc it becomes "LadDate asc", and none leaves
            // it unchanged.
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
            StringBuilder showbuilder = new StringBuilder();
            StringBuilder wherebuilder = new StringBuilder();
            string[] show_keys = ParaDescription.ShowKeys;
            string[] where_keys = ParaDescription.WhereKeys;
            // Only the column list is built here, with no "select" keyword and no from clause,
            // because the view name is passed to the data layer separately.
            if (show_keys.Length > 0)
            {
                for (int i = 0; i < show_keys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(show_keys[i]);
                    showbuilder.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Trims the trailing comma just as the unpaged overload does, giving for example
                // "CreditNo as No,LadDate as D".
                showbuilder.Remove(showbuilder.Length - 1, 1);
            }
            else
            {
                // Without display columns, the bare "*" is passed on as the column list.
                showbuilder.Append("*");
            }
            if (where_keys.Length > 0)
            {
                for (int i = 0; i < where_keys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(where_keys[i]);
                    // Conditions are built in the same form as the unpaged overload, with values
                    // inserted verbatim, but without a leading " where ".
                    wherebuilder.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removes the trailing "and " in the same way, leaving a bare condition text such
                // as "A = 1 and B = 2 ".
                wherebuilder.Remove(wherebuilder.Length - 4, 4);
            }
            //加入其他查询条件
            if (OtherWhere.Trim() != "")
            {
                if (wherebuilder.Length > 0)
                {
                    wherebuilder.Append(" and " + OtherWhere);
                }
                else
                {
                    // Unlike the unpaged overload, no " where " prefix is added, because the paged
                    // call receives the condition on its own.
                    wherebuilder.Append(OtherWhere);
                }
            }
            // The view name, bare condition, column list, sort expression, page size and page
            // index are handed over separately. The total number of matching rows comes back
            // through the ref argument into o_allrecord_cnt.
            DataTable v_result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_CarryDetail_Booking", wherebuilder.ToString(), showbuilder.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_result;
        }
    }
}
