/*
 * Builds and runs SELECT queries against the view v_Product_Info_AliShopType and describes its
 * columns. The constructor registers all 21 view columns three ways: in order in _arraylist, with
 * a Chinese caption in _column_list, and as a CTableColumn in _list, while matching static
 * properties hand out CTableColumn objects for callers to pass to Add. The Add overloads store
 * where entries and show entries in _propertycollection, and the Query overloads read them back
 * through ParaDescription to build SQL. The unpaged path sends one complete statement to
 * CSqlServerDataQueryAcess, and the paged path passes column list, condition, sort and the view
 * name separately.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Data.SqlClient;
using PelteVio.Product;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Product
{
    /// <summary>
    /// CQueryPara_50226  的摘要说明。
    /// </summary>

    public class CQueryPara_50226 : CQueryParaBase
    {
        /// <summary>
        /// Each access builds a new CTableColumn with the same name, type text and number that the
        /// constructor registers for that column, so two reads never return the same object.
        /// </summary>
        public static CTableColumn ProductID { get{return new CTableColumn("ProductID","","Int",1);} } 
        public static CTableColumn SchemeID { get{return new CTableColumn("SchemeID","","Int",2);} } 
        public static CTableColumn TypeID { get{return new CTableColumn("TypeID","","Int",3);} } 
        public static CTableColumn ShopTypeID { get{return new CTableColumn("ShopTypeID","","Int",4);} } 
        public static CTableColumn GoodsCode { get{return new CTableColumn("GoodsCode","","VarChar",5);} } 
        public static CTableColumn HSCode { get{return new CTableColumn("HSCode","","VarChar",6);} } 
        public static CTableColumn GoodsCName { get{return new CTableColumn("GoodsCName","","VarChar",7);} } 
        public static CTableColumn GoodsEName { get{return new CTableColumn("GoodsEName","","VarChar",8);} } 
        public static CTableColumn CreateDate { get{return new CTableColumn("CreateDate","","DateTime",9);} } 
        public static CTableColumn EditDate { get{return new CTableColumn("EditDate","","DateTime",10);} } 
        public static CTableColumn CustGoodsCode { get{return new CTableColumn("CustGoodsCode","","VarChar",11);} } 
        public static CTableColumn GoodsMemo { get{return new CTableColumn("GoodsMemo","","VarChar",12);} } 
        public static CTableColumn ImageNum { get{return new CTableColumn("ImageNum","","Int",13);} } 
        public static CTableColumn IsAutoCode { get{return new CTableColumn("IsAutoCode","","Char",14);} } 
        public static CTableColumn Status { get{return new CTableColumn("Status","","Char",15);} } 
        public static CTableColumn ShopTypeIDEx { get{return new CTableColumn("ShopTypeIDEx","","Int",16);} } 
        public static CTableColumn SortIDEX { get{return new CTableColumn("SortIDEX","","Int",17);} } 
        public static CTableColumn ProductStatusType { get{return new CTableColumn("ProductStatusType","","VarChar",18);} } 
        public static CTableColumn LocalStatus { get{return new CTableColumn("LocalStatus","","Int",19);} } 
        public static CTableColumn IsWindow { get{return new CTableColumn("IsWindow","","Int",20);} } 
        /// <summary>
        /// The numbers run from 1 to 21 in the same order the constructor adds the columns to
        /// _arraylist.
        /// </summary>
        public static CTableColumn ShopID { get{return new CTableColumn("ShopID","","Int",21);} } 
        /// <summary>
        /// 构造函数
        /// </summary>
        private CQueryPara_50226()
        {

            // All containers start empty before the 21 columns are registered below; the private
            // constructor leaves Instance as the only way to create an object.
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // The view name here is repeated as a literal in both select builders and in the paged
            // Run call, so renaming the view means changing all of them together.
            this._viewname = "v_Product_Info_AliShopType";
            // Each column is registered in three places: _arraylist keeps the names in order,
            // _column_list maps a name to its display caption, and _list maps it to a
            // CTableColumn.
            this._arraylist.Add("ProductID");
            // Hashtable.Add throws on a key it already holds, so each column name may be
            // registered only once.
            this._column_list.Add("ProductID", "产品ID");
            this._list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 1));
            this._arraylist.Add("SchemeID");
            this._column_list.Add("SchemeID", "自定义方案");
            this._list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int", 2));
            this._arraylist.Add("TypeID");
            this._column_list.Add("TypeID", "产品目录");
            this._list.Add("TypeID", new CTableColumn("TypeID", "", "Int", 3));
            this._arraylist.Add("ShopTypeID");
            this._column_list.Add("ShopTypeID", "网店目录ID");
            this._list.Add("ShopTypeID", new CTableColumn("ShopTypeID", "", "Int", 4));
            this._arraylist.Add("GoodsCode");
            this._column_list.Add("GoodsCode", "产品编码");
            this._list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 5));
            this._arraylist.Add("HSCode");
            this._column_list.Add("HSCode", "海关编码");
            this._list.Add("HSCode", new CTableColumn("HSCode", "", "VarChar", 6));
            this._arraylist.Add("GoodsCName");
            this._column_list.Add("GoodsCName", "中文名称");
            this._list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 7));
            this._arraylist.Add("GoodsEName");
            this._column_list.Add("GoodsEName", "英文名称");
            this._list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 8));
            this._arraylist.Add("CreateDate");
            this._column_list.Add("CreateDate", "建档日期");
            this._list.Add("CreateDate", new CTableColumn("CreateDate", "", "DateTime", 9));
            this._arraylist.Add("EditDate");
            this._column_list.Add("EditDate", "编辑日期");
            this._list.Add("EditDate", new CTableColumn("EditDate", "", "DateTime", 10));
            this._arraylist.Add("CustGoodsCode");
            this._column_list.Add("CustGoodsCode", "客户货号");
            this._list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 11));
            this._arraylist.Add("GoodsMemo");
            this._column_list.Add("GoodsMemo", "备注");
            this._list.Add("GoodsMemo", new CTableColumn("GoodsMemo", "", "VarChar", 12));
            this._arraylist.Add("ImageNum");
            this._column_list.Add("ImageNum", "图片数量");
            this._list.Add("ImageNum", new CTableColumn("ImageNum", "", "Int", 13));
            this._arraylist.Add("IsAutoCode");
            this._column_list.Add("IsAutoCode", "是否自动编码");
            this._list.Add("IsAutoCode", new CTableColumn("IsAutoCode", "", "Char", 14));
            this._arraylist.Add("Status");
            // This caption is the column name itself rather than a Chinese label.
            this._column_list.Add("Status", "Status");
            this._list.Add("Status", new CTableColumn("Status", "", "Char", 15));
            this._arraylist.Add("ShopTypeIDEx");
            this._column_list.Add("ShopTypeIDEx", "网店目录");
            this._list.Add("ShopTypeIDEx", new CTableColumn("ShopTypeIDEx", "", "Int", 16));
            this._arraylist.Add("SortIDEX");
            this._column_list.Add("SortIDEX", "排序ID");
            this._list.Add("SortIDEX", new CTableColumn("SortIDEX", "", "Int", 17));
            this._arraylist.Add("ProductStatusType");
            this._column_list.Add("ProductStatusType", "网店产品线上状态");
            this._list.Add("ProductStatusType", new CTableColumn("ProductStatusType", "", "VarChar", 18));
            this._arraylist.Add("LocalStatus");
            this._column_list.Add("LocalStatus", "网店产品线下状态");
            this._list.Add("LocalStatus", new CTableColumn("LocalStatus", "", "Int", 19));
            this._arraylist.Add("IsWindow");
            this._column_list.Add("IsWindow", "是否橱窗");
            this._list.Add("IsWindow", new CTableColumn("IsWindow", "", "Int", 20));
            this._arraylist.Add("ShopID");
            this._column_list.Add("ShopID", "网店ID");
            // After this line _arraylist holds 21 names in view order, and both hashtables hold
            // the same 21 keys.
            this._list.Add("ShopID", new CTableColumn("ShopID", "", "Int", 21));
        }

        /// <summary>
        /// 返回该实例
        /// </summary>
        public static CQueryPara_50226 Instance()
        {
            // A new object is created on every call, so conditions from one query never carry over
            // to the next.
            return new CQueryPara_50226();
        }

        /// <summary>
        /// 添加参数
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // The value goes into the SQL text unchanged, so a VarChar or DateTime column such as
            // GoodsCode or CreateDate needs its value passed with quotes.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 添加参数,重载，操作运算的枚举值
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast to OperationMark without validation; a value outside the enum's
            // members is stored as is.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// 添加显示列，可以重命名
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // The second argument becomes the alias after 'as', and so the column name in the
            // returned table.
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 添加显示列
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            // Adds a show column without an explicit alias; CQueryShowPara.Instance decides what
            // ShowColumName then holds.
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// 该方法根据添加的参数组合SQL语言，然后执行查询,可以添加order by子句
        /// 没有事务
        /// </summary>
        /// <param name="v_sort">order by子句，可以不添加</param>
        public override DataTable Query(string v_sort)
        {
            // The using block disposes the connection once the inner Query has returned its
            // DataTable.
            using (SqlConnection con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, con);
            }
        }

        /// <summary>
        /// 该方法根据添加的参数组合SQL语言，然后执行查询,可以添加order by子句
        /// 使用传入的连接
        /// </summary>
        /// <param name="v_sort">order by子句，可以不添加</param>
        /// <param name="v_connection">sql链接类</param>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // v_sort is appended last after a single space with no keyword of its own, so callers
            // pass the full clause, e.g. 'order by SortIDEX', or an empty string.
            StringBuilder sql_show = new StringBuilder();
            StringBuilder sql_where = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            int i;
            CQueryShowPara showpara;

            //组合sql select
            if (showkeys.Length > 0)
            {
                sql_show.Append("select ");
                for (i = 0; i < showkeys.Length; i++)
                {
                    showpara = ParaDescription.GetShowPara(showkeys[i]);
                    sql_show.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                // Removes the trailing comma after the last column: 'GoodsCode as Code,ImageNum as
                // Pics,' becomes 'GoodsCode as Code,ImageNum as Pics'.
                sql_show.Remove(sql_show.Length - 1, 1);
                sql_show.Append(" from v_Product_Info_AliShopType with (nolock) ");
            }
            else
            {
                // With no show entries every view column is returned under its own name.
                sql_show.Append("select * from v_Product_Info_AliShopType with (nolock) ");
            }

            //组合where
            if (wherekeys.Length > 0)
            {
                sql_where.Append(" where ");
                int m;
                CQueryWherePara wherepara;
                for (m = 0; m < wherekeys.Length; m++)
                {
                    wherepara = ParaDescription.GetWherePara(wherekeys[m]);
                    // Name, operator text and value are joined with single spaces and each
                    // condition ends in ' and '; for example a ShopID condition with value 5 is
                    // written as ShopID, the operator text, then 5.
                    sql_where.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // After the last condition the text ends in '... and '; dropping four characters
                // removes 'and ' and leaves one trailing space.
                sql_where.Remove(sql_where.Length - 4, 4);
            }

            //添加附加的where
            if (OtherWhere.Trim() != "")
            {
                // OtherWhere is joined with 'and' when conditions were added, otherwise it opens
                // the clause with 'where'.
                if (sql_where.Length > 0)
                {
                    sql_where.Append(" and " + OtherWhere);
                }
                else
                {
                    sql_where.Append(" where " + OtherWhere);
                }
            }

            //执行查询
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sql_show.ToString() + sql_where.ToString() + " " + v_sort, v_connection);

            return dt;
        }

        /// <summary>
        /// 该方法根据添加的参数组合SQL语言，然后执行查询,可以添加order by子句,分页,返回总记录数
        /// 没有事务
        /// </summary>
        /// <param name="v_pagesize">每页显示记录数</param>
        /// <param name="v_pageindex">当前页码（-1表示最后一页）</param>
        /// <param name="v_sort">排序字段（可选）</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="o_allrecord_cnt">总的记录数</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The out parameter must be set before returning; the forwarded call assigns the real
            // total.
            o_allrecord_cnt = 0;
            using (SqlConnection con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection is disposed when this block exits, after the paged table and
                // count have been produced.
                return Query(v_pagesize, v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt, con);
            }
        }

        /// <summary>
        /// 该方法根据添加的参数组合SQL语言，然后执行查询,可以添加order by子句,分页
        /// 使用传入的连接
        /// </summary>
        /// <param name="v_pagesize">每页显示记录数</param>
        /// <param name="v_pageindex">当前页码（-1表示最后一页）</param>
        /// <param name="v_sort">排序字段（可选）</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="v_connection">sql链接类</param>
        /// <param name="o_allrecord_cnt">总的记录数</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;

            //拼接排序方式
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    // For v_sort 'CreateDate' and desc the sort becomes 'CreateDate desc'; with
                    // OrderDirection.none it is passed unchanged.
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }

            StringBuilder sql_show = new StringBuilder();
            StringBuilder sql_where = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            int i;
            CQueryShowPara showpara;

            //组合show
            if (showkeys.Length > 0)
            {
                // No 'select' or 'from' is written here, because Run takes the view name as its
                // first argument and builds the statement around the column list.
                for (i = 0; i < showkeys.Length; i++)
                {
                    showpara = ParaDescription.GetShowPara(showkeys[i]);
                    sql_show.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                // Same trailing-comma trim as in the unpaged path.
                sql_show.Remove(sql_show.Length - 1, 1);
            }
            else
            {
                // '*' returns all view columns when no show entries were added.
                sql_show.Append("*");
            }

            //组合where
            if (wherekeys.Length > 0)
            {
                int m;
                CQueryWherePara wherepara;
                for (m = 0; m < wherekeys.Length; m++)
                {
                    wherepara = ParaDescription.GetWherePara(wherekeys[m]);
                    sql_where.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Strips the final 'and ' left by the loop.
                sql_where.Remove(sql_where.Length - 4, 4);
            }

            //组合其他where
            if (OtherWhere.Trim() != "")
            {
                if (sql_where.Length > 0)
                {
                    sql_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // The condition is passed to Run without a 'where' keyword, the same way the
                    // condition built from the where entries is passed.
                    sql_where.Append(OtherWhere);
                }
            }

            //执行查询
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_Product_Info_AliShopType", sql_where.ToString(), sql_show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            // o_allrecord_cnt was passed to Run by ref, so it holds the total Run stored, or 0 if
            // Run did not set it.
            return dt;
        }
    }
}
