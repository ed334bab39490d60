/*
 * Builds and runs SELECT queries against the v_Shop_Product_Info view, either as one full result
 * or as a single page. Callers take a new instance, register column descriptors through the Add
 * overloads as either output columns (optionally aliased) or where-conditions, and then call a
 * Query overload. The Query methods read those registrations back through ParaDescription, join
 * where-conditions with "and", append any OtherWhere text, and pass the SQL text to
 * CSqlServerDataQueryAcess. The connection-less overloads open nothing themselves; they create a
 * SqlConnection from the current environment's connection string, delegate, and dispose it when
 * the call returns.
 */
using EvlaRa.DataLib;
using Memcached.ClientLibrary;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using EvlaRa.WebAppPlat;
namespace PelteVio.Product
{
    /// <summary>
    /// Column catalogue and query builder for v_Shop_Product_Info. Each static property below must
    /// stay consistent with the matching entry the constructor puts in _list, because both describe
    /// the same column to callers.
    /// </summary>
    public class CQueryPara_50093 : CQueryParaBase
    {
        #region 定义字段


        /// <summary>
        /// Each column property builds a fresh CTableColumn on every read with the column name, an
        /// empty second argument, the SQL type name and a number. Callers pass these descriptors to
        /// Add, so the name given here is the text that ends up in the generated SQL.
        /// </summary>
        public static CTableColumn ProductID
        {
            get
            {
                return new CTableColumn("ProductID", "", "Int", 1);
            }
        }

        public static CTableColumn SchemeID
        {
            get
            {
                return new CTableColumn("SchemeID", "", "Int", 2);
            }
        }

        public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode", "", "VarChar", 4);
            }
        }

        public static CTableColumn HSCode
        {
            get
            {
                return new CTableColumn("HSCode", "", "VarChar", 5);
            }
        }

        public static CTableColumn GoodsCName
        {
            get
            {
                return new CTableColumn("GoodsCName", "", "VarChar", 6);
            }
        }

        public static CTableColumn GoodsEName
        {
            get
            {
                return new CTableColumn("GoodsEName", "", "VarChar", 7);
            }
        }

        public static CTableColumn CreateDate
        {
            get
            {
                return new CTableColumn("CreateDate", "", "DateTime", 8);
            }
        }

        public static CTableColumn EditDate
        {
            get
            {
                return new CTableColumn("EditDate", "", "DateTime", 9);
            }
        }

        public static CTableColumn CustGoodsCode
        {
            get
            {
                return new CTableColumn("CustGoodsCode", "", "VarChar", 10);
            }
        }

        public static CTableColumn GoodsMemo
        {
            get
            {
                return new CTableColumn("GoodsMemo", "", "VarChar", 11);
            }
        }

        public static CTableColumn ImageNum
        {
            get
            {
                return new CTableColumn("ImageNum", "", "Int", 12);
            }
        }

        public static CTableColumn IsAutoCode
        {
            get
            {
                return new CTableColumn("IsAutoCode", "", "Char", 13);
            }
        }

        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 14);
            }
        }

        public static CTableColumn AddRate
        {
            get
            {
                return new CTableColumn("AddRate", "", "Decimal", 15);
            }
        }

        public static CTableColumn BackRate
        {
            get
            {
                return new CTableColumn("BackRate", "", "Decimal", 16);
            }
        }

        public static CTableColumn CustomPageName
        {
            get
            {
                return new CTableColumn("CustomPageName", "", "VarChar", 17);
            }
        }

        public static CTableColumn Meta_Description
        {
            get
            {
                return new CTableColumn("Meta_Description", "", "VarChar", 18);
            }
        }

        public static CTableColumn Meta_KeyWords
        {
            get
            {
                return new CTableColumn("Meta_KeyWords", "", "VarChar", 19);
            }
        }

        public static CTableColumn Meta_Title
        {
            get
            {
                return new CTableColumn("Meta_Title", "", "VarChar", 20);
            }
        }

        public static CTableColumn CommendStatus
        {
            get
            {
                return new CTableColumn("CommendStatus", "", "Char", 20);
            }
        }

        public static CTableColumn topTypeID
        {
            get
            {
                return new CTableColumn("topTypeID", "", "Int", 22);
            }
        }

        public static CTableColumn ShopTypeID
        {
            get
            {
                return new CTableColumn("ShopTypeID", "", "Int", 23);
            }
        }

        public static CTableColumn EditNum
        {
            get
            {
                return new CTableColumn("EditNum", "", "Int", 23);
            }
        }

        public static CTableColumn ShopTypeIDEx
        {
            get
            {
                return new CTableColumn("ShopTypeIDEx", "", "Int", 24);
            }
        }

        #endregion
        #region constructor

        /// <summary>
        /// Fills three collections keyed by column name. _arraylist keeps the declaration order,
        /// _column_list maps each name to its display caption, and _list maps each name to a
        /// descriptor built with the same arguments as the static property. Hashtable.Add throws
        /// ArgumentException on a repeated key, so a new column needs a unique name and an entry in
        /// all three collections plus a static property.
        /// </summary>
        private CQueryPara_50093()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // The view name used by the Query methods is also written out literally in their SQL,
            // so renaming the view means changing those strings as well.
            _viewname = "v_Shop_Product_Info";
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
            _list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 1));
            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID", "自定义方案");
            _list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int", 2));
            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 4));
            _arraylist.Add("HSCode");
            _column_list.Add("HSCode", "海关编码");
            _list.Add("HSCode", new CTableColumn("HSCode", "", "VarChar", 5));
            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 6));
            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 7));
            _arraylist.Add("CreateDate");
            _column_list.Add("CreateDate", "建档日期");
            _list.Add("CreateDate", new CTableColumn("CreateDate", "", "DateTime", 8));
            _arraylist.Add("EditDate");
            _column_list.Add("EditDate", "编辑日期");
            _list.Add("EditDate", new CTableColumn("EditDate", "", "DateTime", 9));
            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
            _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 10));
            _arraylist.Add("GoodsMemo");
            _column_list.Add("GoodsMemo", "备注");
            _list.Add("GoodsMemo", new CTableColumn("GoodsMemo", "", "VarChar", 11));
            _arraylist.Add("ImageNum");
            _column_list.Add("ImageNum", "图片数量");
            _list.Add("ImageNum", new CTableColumn("ImageNum", "", "Int", 12));
            _arraylist.Add("IsAutoCode");
            _column_list.Add("IsAutoCode", "是否自动编码");
            _list.Add("IsAutoCode", new CTableColumn("IsAutoCode", "", "Char", 13));
            _arraylist.Add("Status");
            _column_list.Add("Status", "Status");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 14));
            _arraylist.Add("AddRate");
            _column_list.Add("AddRate", "增值税率");
            _list.Add("AddRate", new CTableColumn("AddRate", "", "Decimal", 15));
            _arraylist.Add("BackRate");
            _column_list.Add("BackRate", "退税率");
            _list.Add("BackRate", new CTableColumn("BackRate", "", "Decimal", 16));
            _arraylist.Add("CustomPageName");
            _column_list.Add("CustomPageName", "自定义页面名称");
            _list.Add("CustomPageName", new CTableColumn("CustomPageName", "", "VarChar", 17));
            _arraylist.Add("Meta_Description");
            _column_list.Add("Meta_Description", "页面描述");
            _list.Add("Meta_Description", new CTableColumn("Meta_Description", "", "VarChar", 18));
            _arraylist.Add("Meta_KeyWords");
            _column_list.Add("Meta_KeyWords", "页面关键词");
            _list.Add("Meta_KeyWords", new CTableColumn("Meta_KeyWords", "", "VarChar", 19));
            _arraylist.Add("Meta_Title");
            _column_list.Add("Meta_Title", "页面标题");
            _list.Add("Meta_Title", new CTableColumn("Meta_Title", "", "VarChar", 20));
            _arraylist.Add("CommendStatus");
            _column_list.Add("CommendStatus", "推荐类型");
            _list.Add("CommendStatus", new CTableColumn("CommendStatus", "", "Char", 20));
            _arraylist.Add("topTypeID");
            _column_list.Add("topTypeID", "顶级目录ID");
            _list.Add("topTypeID", new CTableColumn("topTypeID", "", "Int", 22));
            _arraylist.Add("ShopTypeID");
            _column_list.Add("ShopTypeID", "网店目录");
            _list.Add("ShopTypeID", new CTableColumn("ShopTypeID", "", "Int", 23));
            _arraylist.Add("EditNum");
            _column_list.Add("EditNum", "编辑次数");
            _list.Add("EditNum", new CTableColumn("EditNum", "", "Int", 23));
            _arraylist.Add("ShopTypeIDEx");
            _column_list.Add("ShopTypeIDEx", "网店目录扩展");
            _list.Add("ShopTypeIDEx", new CTableColumn("ShopTypeIDEx", "", "Int", 24));
        }
        #endregion constructor

        /// <summary>
        /// The constructor is private, and every call here returns a new object. Add calls
        /// therefore apply only to the instance they were made on.
        /// </summary>
        public static CQueryPara_50093 Instance()
        {
            return new CQueryPara_50093();
        }



        /// <summary>
        /// Registers a where-condition: the column, the literal value text, and the comparison
        /// operator that ConvertClass later turns into SQL.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the OperationMark overload, but the operator arrives as an int. The cast does
        /// not check the range, so an int that is not a defined OperationMark member is passed on
        /// unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Registers an output column that Query renders as "Name as v_showcolumname".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Registers an output column with no explicit alias. The text that appears after "as" then
        /// comes from CQueryShowPara.ShowColumName.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Unpaged query on a connection built from CEnvironment's current connection string. The
        /// using block disposes that connection once the delegated Query returns its DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection TempConn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, TempConn);
            }
        }

        /// <summary>
        /// Produces "select &lt;columns&gt; from v_Shop_Product_Info with (nolock) [where ...]
        /// &lt;v_sort&gt;". v_sort is appended verbatim after one space, so it must hold the full
        /// clause, for example "order by ProductID", or be empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder lv_query_string_sb = new StringBuilder();
            StringBuilder lv_query_where_sb = new StringBuilder();
            string[] lv_showkeys = ParaDescription.ShowKeys;
            string[] lv_wherekeys = ParaDescription.WhereKeys;
            // With show keys ProductID aliased as "ID" and GoodsCode aliased as "Code", the loop
            // builds "select ProductID as ID,GoodsCode as Code,". The Remove below then drops the
            // final comma.
            if (lv_showkeys.Length > 0)
            {
                lv_query_string_sb.Append("select ");
                for (int lv_i = 0; lv_i < lv_showkeys.Length; lv_i++)
                {
                    CQueryShowPara lv_showpara = ParaDescription.GetShowPara(lv_showkeys[lv_i]);
                    // Column names and aliases are concatenated without brackets or quoting, so an
                    // alias must already be a valid SQL identifier.
                    lv_query_string_sb.Append(lv_showpara.ColumName.Name + " as " + lv_showpara.ShowColumName + ",");
                }
                lv_query_string_sb.Remove(lv_query_string_sb.Length - 1, 1);
                lv_query_string_sb.Append(" from v_Shop_Product_Info with (nolock) ");
            }
            else
            {
                // With no registered output columns, every column of the view is returned.
                lv_query_string_sb.Append("select * from v_Shop_Product_Info with (nolock) ");
            }
            if (lv_wherekeys.Length > 0)
            {
                lv_query_where_sb.Append(" where ");
                for (int lv_i = 0; lv_i < lv_wherekeys.Length; lv_i++)
                {
                    CQueryWherePara lv_showpara = ParaDescription.GetWherePara(lv_wherekeys[lv_i]);
                    // The value is inserted exactly as registered, so text or date values must
                    // already carry their own quotes. Two conditions produce "A op1 1 and B op2 2
                    // and ".
                    lv_query_where_sb.Append(lv_showpara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(lv_showpara.Operation) + " " + lv_showpara.ColumValue + " and ");
                }
                // Removing the last four characters strips "and " and keeps the space before it.
                // "ProductID = 5 and " becomes "ProductID = 5 ".
                lv_query_where_sb.Remove(lv_query_where_sb.Length - 4, 4);
            }
            // OtherWhere is free SQL text that gets combined with the built conditions. It is
            // joined with " and " if conditions exist, and otherwise it opens the where clause.
            if (OtherWhere.Trim() != "")
            {
                if (lv_query_where_sb.Length > 0)
                {
                    lv_query_where_sb.Append(" and " + OtherWhere);
                }
                else
                {
                    // This branch writes its own " where " because no registered condition created
                    // one. The paged overload omits the keyword at the same point.
                    lv_query_where_sb.Append(" where " + OtherWhere);
                }
            }
            // The column list, where clause and sort are concatenated in that order, with a single
            // space placed before v_sort.
            DataTable lv_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(lv_query_string_sb.ToString() + lv_query_where_sb.ToString() + " " + v_sort, v_connection);
            return lv_dt;
        }

        /// <summary>
        /// Paged query on a connection from CEnvironment, disposed after the call. o_allrecord_cnt
        /// is set to 0 first because an out parameter must be assigned before the method returns.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection TempConn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, TempConn);
            }
        }

        /// <summary>
        /// Instead of building a full statement, this overload passes the view name, the bare
        /// condition text (no "where"), the column list and the sort separately to Run. Run fills
        /// the page and writes the total row count through o_allrecord_cnt.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort. For example, "ProductID" with desc becomes
            // "ProductID desc", and OrderDirection.none leaves v_sort unchanged. A v_sort that
            // already ends in a direction would get a second one.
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
            StringBuilder lv_query_string_sb = new StringBuilder();
            StringBuilder lv_query_where_sb = new StringBuilder();
            string[] lv_showkeys = ParaDescription.ShowKeys;
            string[] lv_wherekeys = ParaDescription.WhereKeys;
            // Builds only the column list, without "select" or "from", because Run receives the
            // view name separately.
            if (lv_showkeys.Length > 0)
            {
                for (int lv_i = 0; lv_i < lv_showkeys.Length; lv_i++)
                {
                    CQueryShowPara lv_showpara = ParaDescription.GetShowPara(lv_showkeys[lv_i]);
                    lv_query_string_sb.Append(lv_showpara.ColumName.Name + " as " + lv_showpara.ShowColumName + ",");
                }
                lv_query_string_sb.Remove(lv_query_string_sb.Length - 1, 1);
            }
            else
            {
                // "*" requests every column when no output column was registered.
                lv_query_string_sb.Append("*");
            }
            // Conditions are joined in the same way as in the unpaged query, and the trailing "and
            // " is trimmed the same way. The text lacks a leading "where" because Run is given it
            // as a separate argument.
            if (lv_wherekeys.Length > 0)
            {
                for (int lv_i = 0; lv_i < lv_wherekeys.Length; lv_i++)
                {
                    CQueryWherePara lv_showpara = ParaDescription.GetWherePara(lv_wherekeys[lv_i]);
                    lv_query_where_sb.Append(lv_showpara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(lv_showpara.Operation) + " " + lv_showpara.ColumValue + " and ");
                }
                lv_query_where_sb.Remove(lv_query_where_sb.Length - 4, 4);
            }
            // If registered conditions exist, OtherWhere is joined to them with " and ". Otherwise
            // it becomes the whole condition text.
            if (OtherWhere.Trim() != "")
            {
                if (lv_query_where_sb.Length > 0)
                {
                    lv_query_where_sb.Append(" and " + OtherWhere);
                }
                else
                {
                    // No " where " is added here, unlike in the unpaged overload, because the
                    // condition text goes to Run as a separate argument.
                    lv_query_where_sb.Append(OtherWhere);
                }
            }
            // v_pagesize and v_pageindex are passed through unchecked. How the page is cut from
            // the result and how the total count is filled are left to Run.
            DataTable lv_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_Shop_Product_Info", lv_query_where_sb.ToString(), lv_query_string_sb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return lv_dt;
        }


    }
}
