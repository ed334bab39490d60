/*
 * Builds and runs SQL SELECT statements against the view vo_AboutData_InquireReturnPass from
 * column descriptors supplied by the caller. The static properties hand out column descriptors,
 * and the caller passes them to the Add overloads, which record output columns or WHERE conditions
 * in the collection obtained at construction. The Query overloads read the show and where keys
 * from ParaDescription, plus the free-text OtherWhere, and concatenate them into SQL text for
 * CSqlServerDataQueryAcess. Overloads without a connection create one from the current
 * environment's connection string and dispose it after the inner overload returns.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;


namespace PelteVio.Inquire
{
    /// <summary>
    /// Query definition for one view; its constructor is private, so instances come only from
    /// Instance().
    /// </summary>
    public class CQueryPara_100050 : CQueryParaBase
    {

        #region 静态方法/变量

        /// <summary>
        /// Each of these getters builds a new CTableColumn on every access, so callers never share
        /// a descriptor; the numeric argument runs 1 to 20 in declaration order and matches the
        /// entry for the same name built in the constructor.
        /// </summary>
        public static CTableColumn InquireID
        {
            get { return new CTableColumn("InquireID", "",  "Int", 1); }
        }
         
        public static CTableColumn InquireNo
        {
            get { return new CTableColumn("InquireNo", "",  "VarChar", 2); }
        }
         
        public static CTableColumn GoodsCode
        {
            get { return new CTableColumn("GoodsCode", "",  "VarChar", 3); }
        }
         
        public static CTableColumn SpecNo
        {
            get { return new CTableColumn("SpecNo", "",  "VarChar", 4); }
        }
         
        public static CTableColumn GoodsCName
        {
            get { return new CTableColumn("GoodsCName", "",  "VarChar", 5); }
        }
         
        public static CTableColumn GoodsEName
        {
            get { return new CTableColumn("GoodsEName", "",  "VarChar", 6); }
        }
         
        public static CTableColumn ProviderNo
        {
            get { return new CTableColumn("ProviderNo", "",  "VarChar", 7); }
        }
         
        public static CTableColumn ProviderName
        {
            get { return new CTableColumn("ProviderName", "",  "VarChar", 8); }
        }
         
        public static CTableColumn ProviderPrice
        {
            get { return new CTableColumn("ProviderPrice", "",  "Decimal", 9); }
        }
         
        public static CTableColumn PriceType
        {
            get { return new CTableColumn("PriceType", "",  "VarChar", 10); }
        }
         
        public static CTableColumn CustGoodsCode
        {
            get { return new CTableColumn("CustGoodsCode", "",  "VarChar", 11); }
        }
         
        public static CTableColumn BarCode
        {
            get { return new CTableColumn("BarCode", "",  "VarChar", 12); }
        }
         
        public static CTableColumn InquireTaskNo
        {
            get { return new CTableColumn("InquireTaskNo", "",  "VarChar", 13); }
        }
         
        public static CTableColumn GoodsCDesc
        {
            get { return new CTableColumn("GoodsCDesc", "",  "VarChar", 14); }
        }
         
        public static CTableColumn GoodsEDesc
        {
            get { return new CTableColumn("GoodsEDesc", "",  "VarChar", 15); }
        }
         
        public static CTableColumn GoodsSpec
        {
            get { return new CTableColumn("GoodsSpec", "",  "VarChar", 16); }
        }
         
        public static CTableColumn ProviderID
        {
            get { return new CTableColumn("ProviderID", "",  "Int", 17); }
        }
         
        public static CTableColumn ContractProductID
        {
            get { return new CTableColumn("ContractProductID", "",  "Int", 18); }
        }
         
        /// <summary>
        /// The only descriptor whose second argument is non-empty ("DictUser"); the constructor
        /// entry for oPCode repeats it and must be kept in step.
        /// </summary>
        public static CTableColumn oPCode
        {
            get { return new CTableColumn("oPCode", "DictUser",  "VarChar", 19); }
        }
         
        public static CTableColumn Memo
        {
            get { return new CTableColumn("Memo", "",  "VarChar", 20); }
        }
         


        #endregion


        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        private CQueryPara_100050()
        {
            // Conditions and output columns passed to the Add overloads below are stored in this
            // collection.
            _propertycollection = CQueryParaCollection.Instance();

                    // Three parallel collections: _arraylist keeps the column names in insertion
                    // order, which a Hashtable does not preserve; _column_list maps a name to its
                    // display caption; _list maps a name to its descriptor. Hashtable.Add throws
                    // ArgumentException on a repeated key, so each name may appear only once.
                    _list =  new Hashtable();
                    _column_list = new Hashtable();
        _arraylist = new ArrayList();

            // The query methods below write this view name as a literal instead of reading the
            // field, so renaming the view means editing each of those places as well.
            _viewname   = "vo_AboutData_InquireReturnPass";


        // Every column gets the same three-line block: its name, its caption and a descriptor
        // identical to the matching static property. A new column needs all three lines and a
        // static property.
        _arraylist.Add("InquireID");
            _column_list.Add("InquireID", "询价单ID");
            _list.Add("InquireID", new CTableColumn("InquireID", "",  "Int", 1)); 
         
        _arraylist.Add("InquireNo");
            _column_list.Add("InquireNo", "询价单号");
            _list.Add("InquireNo", new CTableColumn("InquireNo", "",  "VarChar", 2)); 
         
        _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode", "",  "VarChar", 3)); 
         
        _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编号");
            _list.Add("SpecNo", new CTableColumn("SpecNo", "",  "VarChar", 4)); 
         
        _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new CTableColumn("GoodsCName", "",  "VarChar", 5)); 
         
        _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new CTableColumn("GoodsEName", "",  "VarChar", 6)); 
         
        _arraylist.Add("ProviderNo");
            _column_list.Add("ProviderNo", "厂商编号");
            _list.Add("ProviderNo", new CTableColumn("ProviderNo", "",  "VarChar", 7)); 
         
        _arraylist.Add("ProviderName");
            _column_list.Add("ProviderName", "厂商名称");
            _list.Add("ProviderName", new CTableColumn("ProviderName", "",  "VarChar", 8)); 
         
        _arraylist.Add("ProviderPrice");
            _column_list.Add("ProviderPrice", "厂商报价");
            _list.Add("ProviderPrice", new CTableColumn("ProviderPrice", "",  "Decimal", 9)); 
         
        _arraylist.Add("PriceType");
            _column_list.Add("PriceType", "价格类型");
            _list.Add("PriceType", new CTableColumn("PriceType", "",  "VarChar", 10)); 
         
        _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
            _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "",  "VarChar", 11)); 
         
        _arraylist.Add("BarCode");
            _column_list.Add("BarCode", "条形码");
            _list.Add("BarCode", new CTableColumn("BarCode", "",  "VarChar", 12)); 
         
        _arraylist.Add("InquireTaskNo");
            _column_list.Add("InquireTaskNo", "询价任务单号");
            _list.Add("InquireTaskNo", new CTableColumn("InquireTaskNo", "",  "VarChar", 13)); 
         
        _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc", "中文描述");
            _list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc", "",  "VarChar", 14)); 
         
        _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc", "英文描述");
            _list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc", "",  "VarChar", 15)); 
         
        _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec", "规格说明");
            _list.Add("GoodsSpec", new CTableColumn("GoodsSpec", "",  "VarChar", 16)); 
         
        _arraylist.Add("ProviderID");
            _column_list.Add("ProviderID", "厂商ID");
            _list.Add("ProviderID", new CTableColumn("ProviderID", "",  "Int", 17)); 
         
        _arraylist.Add("ContractProductID");
            _column_list.Add("ContractProductID", "外销合同产品ID");
            _list.Add("ContractProductID", new CTableColumn("ContractProductID", "",  "Int", 18)); 
         
        _arraylist.Add("oPCode");
            _column_list.Add("oPCode", "询价人");
            _list.Add("oPCode", new CTableColumn("oPCode", "DictUser",  "VarChar", 19)); 
         
        _arraylist.Add("Memo");
            _column_list.Add("Memo", "反馈说明");
            _list.Add("Memo", new CTableColumn("Memo", "",  "VarChar", 20)); 
         
        }

        /// <summary>
        /// Returns a new object on every call.
        /// </summary>
        public static CQueryPara_100050 Instance()
        {
            return new CQueryPara_100050();
        }

        #endregion

        #region 增加查询条件

        /// <summary>
        /// 增加查询条件
        /// </summary>
        /// <param name="v_columnname">字段</param>
        /// <param name="v_columnvalue">字段值</param>
        /// <param name="v_operation">操作标志</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Wraps the column, value and operator into a WHERE condition that the Query overloads
            // later turn into "Name op value" text.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }


        /// <summary>
        /// 增加查询条件
        /// </summary>
        /// <param name="v_columnname">字段</param>
        /// <param name="v_columnvalue">值</param>
        /// <param name="v_operation">操作</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The integer is cast straight to OperationMark without a range check, so an undefined
            // value still becomes a condition.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        #endregion

        #region 增加查询列

        /// <summary>
        /// 增加查询列
        /// </summary>
        /// <param name="v_columnname">字段</param>
        /// <param name="v_showcolumname">显示字段别名</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Records an output column; the alias is written after "as" in the select list, e.g.
            // Add(GoodsCode, "Code") yields "GoodsCode as Code".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 增加查询列
        /// </summary>
        /// <param name="v_columnname">字段</param>
        public override void Add(CTableColumn v_columnname)
        {
            // Records an output column without a caller-supplied alias.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }


        #endregion

        #region 不分页查询

        /// <summary>
        /// 不分页查询
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回查询结果</returns>
        public override DataTable Query(string v_sort)
        {
            // 获取缺省连接
            using (SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))

            {
                // The DataTable is fully built before the using block ends, so disposing the
                // connection afterwards does not affect the returned rows.
                return this.Query(v_sort, sqlConnection);
            }
        }

        /// <summary>
        /// 不分页查询
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">连接</param>
        /// <returns>返回查询结果</returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder sbw = new StringBuilder();
            // Empty key arrays are valid: no show keys gives "select *", and no where keys leaves
            // out the WHERE clause unless OtherWhere is set.
            string[] _showkeylist = ParaDescription.ShowKeys;
            string[] _wherekeylist = ParaDescription.WhereKeys;

            if (_showkeylist.Length > 0)
            {
                sb.Append("select ");

                for (int i = 0; i < _showkeylist.Length; i++)
                {
                    CQueryShowPara _showpara = ParaDescription.GetShowPara(_showkeylist[i]);

                        // Each output column adds "Name as Alias,", e.g. "InquireNo as
                        // No,GoodsCode as Code,".
                        sb.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                }
                // Drops the trailing comma; this branch runs only when at least one column was
                // appended.
                sb.Remove(sb.Length - 1, 1);
                    // The nolock table hint reads the view without waiting on shared locks.
                    sb.Append(" from vo_AboutData_InquireReturnPass with (nolock) ");
                }
            else
            {
                sb.Append("select * from vo_AboutData_InquireReturnPass with (nolock) ");
            }


            if (_wherekeylist.Length > 0)
            {
                sbw.Append(" where ");

                for (int i = 0; i < _wherekeylist.Length; i++)
                {
                    CQueryWherePara _wherepara = ParaDescription.GetWherePara(_wherekeylist[i]);

                    // Each condition adds "Name op value and ". The condition's ColumValue is
                    // pasted into the SQL text without added quoting, so text values must already
                    // carry their quotes, e.g. "GoodsCode = 'A001' and ".
                    sbw.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " and ");

                    }
                // Removes the final "and " (four characters) and keeps the space before it: "
                // where InquireID = 5 and " becomes " where InquireID = 5 ".
                sbw.Remove(sbw.Length - 4, 4);
            }

            // OtherWhere is a raw SQL fragment. It is joined with "and" when conditions exist, or
            // it opens the WHERE clause itself when none do.
            if (OtherWhere.Trim() != "")
            {
                if (sbw.Length > 0)
                {
                    sbw.Append(" and " + OtherWhere);
                }
                else
                {
                    sbw.Append(" where " + OtherWhere);
                }
            }

                // v_sort is appended as given after one space, so it must hold the whole clause,
                // e.g. "order by InquireNo desc"; an empty string leaves the result unordered.
                DataTable _dt = CSqlServerDataQueryAcess.Instance().Run(sb.ToString() + sbw.ToString() + " " + v_sort, v_connection);
            return _dt;
        }

        #endregion

        #region 分页查询

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="v_pagesize">页面记录数</param>
        /// <param name="v_pageindex">页序号</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="o_allrecord_cnt">返回符合条件的记录条数</param>
        /// <returns>返回查询表</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            DataTable _dt;
            // The out parameter must be assigned before the using block; the inner overload
            // overwrites it with the real count.
            o_allrecord_cnt = 0;

            // 获取缺省连接
            using (SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))

            {
                _dt = this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, sqlConnection);
            }

            return _dt;
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="v_pagesize">页面记录数</param>
        /// <param name="v_pageindex">页序号</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="o_allrecord_cnt">返回符合条件的记录条数</param>
        /// <param name="v_connection">连接</param>
        /// <returns>返回查询表</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;

            // Here v_sort is a bare sort expression with the direction appended: "InquireNo" with
            // desc gives "InquireNo desc", and none leaves it unchanged. The paged Run receives
            // this separately, whereas the unpaged Query pastes v_sort into the SQL text as is.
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

            // Unlike the unpaged form, only the column list and the condition text are built here;
            // the paged Run takes the view name, conditions, columns and sort as separate
            // arguments.
            StringBuilder sb = new StringBuilder();
            StringBuilder sbw = new StringBuilder();
            string[] _showkeylist = ParaDescription.ShowKeys;
            string[] _wherekeylist = ParaDescription.WhereKeys;

            // Produces "Name as Alias" pairs joined by commas, without "select" or "from".
            if (_showkeylist.Length > 0)
            {
                for (int i = 0; i < _showkeylist.Length; i++)
                {
                    CQueryShowPara _showpara = ParaDescription.GetShowPara(_showkeylist[i]);

                    sb.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                }
                sb.Remove(sb.Length - 1, 1);

            }
            else
            {
                // With no output columns requested, all view columns are selected.
                sb.Append("*");

            }

            // The conditions are collected without a leading " where " keyword, so the paged Run
            // receives bare condition text such as "InquireID = 5 ".
            if (_wherekeylist.Length > 0)
            {
                for (int i = 0; i < _wherekeylist.Length; i++)
                {
                    CQueryWherePara _wherepara = ParaDescription.GetWherePara(_wherekeylist[i]);

                    sbw.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " and ");

                    }
                sbw.Remove(sbw.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (sbw.Length > 0)
                {
                    sbw.Append(" and " + OtherWhere);
                }
                else
                {
                    // When no keyed conditions exist, OtherWhere is passed alone with no "where"
                    // prefix, matching the bare form above.
                    sbw.Append(OtherWhere);
                }
            }


            // Arguments are passed in this order: view, conditions, columns, sort, page size, page
            // index, connection. The total number of matching rows comes back through the ref
            // count, which starts at 0.
            DataTable _dt = CSqlServerDataQueryAcess.Instance().Run(("vo_AboutData_InquireReturnPass"), sbw.ToString(), sb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return _dt;
        }
        #endregion

    }
}
