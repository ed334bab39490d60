/*
 * Describes the columns of one product view and builds and runs SQL Server queries against it. The
 * static properties and the constructor declare the same column set. The properties hand out fresh
 * CTableColumn descriptors that callers can pass to the Add overloads, while the constructor
 * records each column's order, display label and descriptor. Add stores where conditions and show
 * columns in _propertycollection. Query reads the show and where keys from ParaDescription,
 * concatenates the select list, the conditions and OtherWhere, and hands the text to
 * CSqlServerDataQueryAcess, either as a whole statement or as separate pieces for a paged run.
 */
namespace PelteVio.Product
{
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

    public class CQueryPara_50185 : CQueryParaBase
    {
        /// <summary>
        /// Every get builds a new CTableColumn from the column name, an empty second argument, a
        /// type name string and a number. Two reads of ID therefore give equal content but
        /// different references. The constructor repeats the same arguments for each column, so a
        /// change here must be mirrored there.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }

        public static CTableColumn ProductID
        {
            get
            {
                return new CTableColumn("ProductID", "", "Int", 2);
            }
        }

        public static CTableColumn SpecID
        {
            get
            {
                return new CTableColumn("SpecID", "", "Int", 3);
            }
        }

        public static CTableColumn ShopProductID
        {
            get
            {
                return new CTableColumn("ShopProductID", "", "Int", 4);
            }
        }

        public static CTableColumn Keyword
        {
            get
            {
                return new CTableColumn("Keyword", "", "VarChar", 5);
            }
        }

        public static CTableColumn productMoreKeywords1
        {
            get
            {
                return new CTableColumn("productMoreKeywords1", "", "VarChar", 6);
            }
        }

        public static CTableColumn productMoreKeywords2
        {
            get
            {
                return new CTableColumn("productMoreKeywords2", "", "VarChar", 7);
            }
        }

        public static CTableColumn Subject
        {
            get
            {
                return new CTableColumn("Subject", "", "VarChar", 8);
            }
        }

        public static CTableColumn CategoryId
        {
            get
            {
                return new CTableColumn("CategoryId", "", "Int", 9);
            }
        }

        public static CTableColumn GroupId
        {
            get
            {
                return new CTableColumn("GroupId", "", "Int", 10);
            }
        }

        public static CTableColumn ProductPrice
        {
            get
            {
                // The type is given as the string "VarChar", as it also is for GrossWeight and
                // AddWeight, not as a numeric type name.
                return new CTableColumn("ProductPrice", "", "VarChar", 11);
            }
        }

        public static CTableColumn CommendStatus
        {
            get
            {
                return new CTableColumn("CommendStatus", "", "Char", 12);
            }
        }

        public static CTableColumn DeliveryTime
        {
            get
            {
                return new CTableColumn("DeliveryTime", "", "Int", 13);
            }
        }

        public static CTableColumn FreightTemplateId
        {
            get
            {
                return new CTableColumn("FreightTemplateId", "", "Int", 14);
            }
        }

        public static CTableColumn IsImageDynamic
        {
            get
            {
                return new CTableColumn("IsImageDynamic", "", "Char", 15);
            }
        }

        public static CTableColumn IsImageWatermark
        {
            get
            {
                // From this column on, most numbers are written in hex. 0x10 is 16, following the
                // 15 on IsImageDynamic.
                return new CTableColumn("IsImageWatermark", "", "Char", 0x10);
            }
        }

        public static CTableColumn ImageURLs
        {
            get
            {
                return new CTableColumn("ImageURLs", "", "VarChar", 0x11);
            }
        }

        public static CTableColumn ProductUnit
        {
            get
            {
                return new CTableColumn("ProductUnit", "", "Int", 0x12);
            }
        }

        public static CTableColumn PackageType
        {
            get
            {
                return new CTableColumn("PackageType", "", "Char", 0x13);
            }
        }

        public static CTableColumn LotNum
        {
            get
            {
                return new CTableColumn("LotNum", "", "Int", 20);
            }
        }

        public static CTableColumn PackageLength
        {
            get
            {
                // 0x15 is 21, which follows the decimal 20 used on LotNum.
                return new CTableColumn("PackageLength", "", "Int", 0x15);
            }
        }

        public static CTableColumn PackageWidth
        {
            get
            {
                return new CTableColumn("PackageWidth", "", "Int", 0x16);
            }
        }

        public static CTableColumn PackageHeight
        {
            get
            {
                return new CTableColumn("PackageHeight", "", "Int", 0x17);
            }
        }

        public static CTableColumn GrossWeight
        {
            get
            {
                return new CTableColumn("GrossWeight", "", "VarChar", 0x18);
            }
        }

        public static CTableColumn IsPackSell
        {
            get
            {
                return new CTableColumn("IsPackSell", "", "Char", 0x19);
            }
        }

        public static CTableColumn BaseUnit
        {
            get
            {
                return new CTableColumn("BaseUnit", "", "Int", 0x1a);
            }
        }

        public static CTableColumn AddUnit
        {
            get
            {
                return new CTableColumn("AddUnit", "", "Int", 0x1b);
            }
        }

        public static CTableColumn AddWeight
        {
            get
            {
                return new CTableColumn("AddWeight", "", "VarChar", 0x1c);
            }
        }

        public static CTableColumn WsValidNum
        {
            get
            {
                return new CTableColumn("WsValidNum", "", "Int", 0x1d);
            }
        }

        public static CTableColumn Src
        {
            get
            {
                return new CTableColumn("Src", "", "VarChar", 30);
            }
        }

        public static CTableColumn PreSale
        {
            get
            {
                return new CTableColumn("PreSale", "", "Char", 0x20);
            }
        }

        public static CTableColumn PreSaleDate
        {
            get
            {
                // PreSaleDate is the only column declared with the "DateTime" type name.
                return new CTableColumn("PreSaleDate", "", "DateTime", 0x21);
            }
        }

        public static CTableColumn BulkOrder
        {
            get
            {
                return new CTableColumn("BulkOrder", "", "Int", 0x22);
            }
        }

        public static CTableColumn BulkDiscount
        {
            get
            {
                return new CTableColumn("BulkDiscount", "", "Int", 0x23);
            }
        }

        public static CTableColumn AeopAeProductPropertys
        {
            get
            {
                return new CTableColumn("AeopAeProductPropertys", "", "VarChar", 0x24);
            }
        }

        public static CTableColumn Detail
        {
            get
            {
                // Detail is the only column declared with the "NText" type name.
                return new CTableColumn("Detail", "", "NText", 0x24);
            }
        }

        public static CTableColumn IsUseDetail
        {
            get
            {
                return new CTableColumn("IsUseDetail", "", "Char", 0x25);
            }
        }

        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 0x26);
            }
        }

        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 0x27);
            }
        }

        public static CTableColumn ShopID
        {
            get
            {
                return new CTableColumn("ShopID", "", "Int", 40);
            }
        }

        public static CTableColumn PromiseTemplate
        {
            get
            {
                return new CTableColumn("PromiseTemplate", "", "Int", 0x29);
            }
        }

        /// <summary>
        /// Fills three parallel structures per column, in the same order as the static properties:
        /// _arraylist keeps the names in declaration order, _column_list maps each name to a
        /// display label, and _list maps each name to its CTableColumn.
        /// </summary>
        private CQueryPara_50185()
        {
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // The same view name is also written literally into the statement text of
            // Query(string, SqlConnection) and into the paged Run call. Renaming the view means
            // changing all three.
            this._viewname = "V_Product_Info_AliShop";
            // _arraylist is the only structure that keeps declaration order, because Hashtable
            // enumeration does not follow insertion order.
            this._arraylist.Add("ID");
            // The display label for ID is the name itself. The other columns get descriptive
            // labels.
            this._column_list.Add("ID", "ID");
            // Hashtable.Add throws ArgumentException on a duplicate key. Each column name may
            // appear only once in _list and in _column_list.
            this._list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            this._arraylist.Add("ProductID");
            this._column_list.Add("ProductID", "产品ID");
            this._list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 2));
            this._arraylist.Add("SpecID");
            this._column_list.Add("SpecID", "规格ID");
            this._list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 3));
            this._arraylist.Add("ShopProductID");
            this._column_list.Add("ShopProductID", "网站产品ID");
            this._list.Add("ShopProductID", new CTableColumn("ShopProductID", "", "Int", 4));
            this._arraylist.Add("Keyword");
            this._column_list.Add("Keyword", "关键词");
            this._list.Add("Keyword", new CTableColumn("Keyword", "", "VarChar", 5));
            this._arraylist.Add("productMoreKeywords1");
            this._column_list.Add("productMoreKeywords1", "关键词1");
            this._list.Add("productMoreKeywords1", new CTableColumn("productMoreKeywords1", "", "VarChar", 6));
            this._arraylist.Add("productMoreKeywords2");
            this._column_list.Add("productMoreKeywords2", "关键词2");
            this._list.Add("productMoreKeywords2", new CTableColumn("productMoreKeywords2", "", "VarChar", 7));
            this._arraylist.Add("Subject");
            this._column_list.Add("Subject", "商品标题");
            this._list.Add("Subject", new CTableColumn("Subject", "", "VarChar", 8));
            this._arraylist.Add("CategoryId");
            this._column_list.Add("CategoryId", "类目ID");
            this._list.Add("CategoryId", new CTableColumn("CategoryId", "", "Int", 9));
            this._arraylist.Add("GroupId");
            this._column_list.Add("GroupId", "产品组ID");
            this._list.Add("GroupId", new CTableColumn("GroupId", "", "Int", 10));
            this._arraylist.Add("ProductPrice");
            this._column_list.Add("ProductPrice", "商品一口价");
            this._list.Add("ProductPrice", new CTableColumn("ProductPrice", "", "VarChar", 11));
            this._arraylist.Add("CommendStatus");
            this._column_list.Add("CommendStatus", "推荐类型");
            this._list.Add("CommendStatus", new CTableColumn("CommendStatus", "", "Char", 12));
            this._arraylist.Add("DeliveryTime");
            this._column_list.Add("DeliveryTime", "商品发货期");
            this._list.Add("DeliveryTime", new CTableColumn("DeliveryTime", "", "Int", 13));
            this._arraylist.Add("FreightTemplateId");
            this._column_list.Add("FreightTemplateId", "运费模版ID");
            this._list.Add("FreightTemplateId", new CTableColumn("FreightTemplateId", "", "Int", 14));
            this._arraylist.Add("IsImageDynamic");
            this._column_list.Add("IsImageDynamic", "图片类型");
            this._list.Add("IsImageDynamic", new CTableColumn("IsImageDynamic", "", "Char", 15));
            this._arraylist.Add("IsImageWatermark");
            this._column_list.Add("IsImageWatermark", "水印标识");
            this._list.Add("IsImageWatermark", new CTableColumn("IsImageWatermark", "", "Char", 0x10));
            this._arraylist.Add("ImageURLs");
            this._column_list.Add("ImageURLs", "图片URL");
            this._list.Add("ImageURLs", new CTableColumn("ImageURLs", "", "VarChar", 0x11));
            this._arraylist.Add("ProductUnit");
            this._column_list.Add("ProductUnit", "速卖通商品单位");
            this._list.Add("ProductUnit", new CTableColumn("ProductUnit", "", "Int", 0x12));
            this._arraylist.Add("PackageType");
            this._column_list.Add("PackageType", "是否打包销售");
            this._list.Add("PackageType", new CTableColumn("PackageType", "", "Char", 0x13));
            this._arraylist.Add("LotNum");
            this._column_list.Add("LotNum", "每包件数");
            this._list.Add("LotNum", new CTableColumn("LotNum", "", "Int", 20));
            this._arraylist.Add("PackageLength");
            this._column_list.Add("PackageLength", "商品包装长度");
            this._list.Add("PackageLength", new CTableColumn("PackageLength", "", "Int", 0x15));
            this._arraylist.Add("PackageWidth");
            this._column_list.Add("PackageWidth", "商品包装宽度");
            this._list.Add("PackageWidth", new CTableColumn("PackageWidth", "", "Int", 0x16));
            this._arraylist.Add("PackageHeight");
            this._column_list.Add("PackageHeight", "商品包装高度");
            this._list.Add("PackageHeight", new CTableColumn("PackageHeight", "", "Int", 0x17));
            this._arraylist.Add("GrossWeight");
            this._column_list.Add("GrossWeight", "商品毛重");
            this._list.Add("GrossWeight", new CTableColumn("GrossWeight", "", "VarChar", 0x18));
            this._arraylist.Add("IsPackSell");
            this._column_list.Add("IsPackSell", "是否自定义计重");
            this._list.Add("IsPackSell", new CTableColumn("IsPackSell", "", "Char", 0x19));
            this._arraylist.Add("BaseUnit");
            this._column_list.Add("BaseUnit", "购买几件以内不增加运费");
            this._list.Add("BaseUnit", new CTableColumn("BaseUnit", "", "Int", 0x1a));
            this._arraylist.Add("AddUnit");
            this._column_list.Add("AddUnit", "每增加件数");
            this._list.Add("AddUnit", new CTableColumn("AddUnit", "", "Int", 0x1b));
            this._arraylist.Add("AddWeight");
            this._column_list.Add("AddWeight", "对应增加的重量");
            this._list.Add("AddWeight", new CTableColumn("AddWeight", "", "VarChar", 0x1c));
            this._arraylist.Add("WsValidNum");
            this._column_list.Add("WsValidNum", "商品有效天数");
            this._list.Add("WsValidNum", new CTableColumn("WsValidNum", "", "Int", 0x1d));
            this._arraylist.Add("Src");
            this._column_list.Add("Src", "商品发布的来源");
            this._list.Add("Src", new CTableColumn("Src", "", "VarChar", 30));
            this._arraylist.Add("PreSale");
            this._column_list.Add("PreSale", "是否预售商品");
            this._list.Add("PreSale", new CTableColumn("PreSale", "", "Char", 0x20));
            this._arraylist.Add("PreSaleDate");
            this._column_list.Add("PreSaleDate", "预售日期");
            this._list.Add("PreSaleDate", new CTableColumn("PreSaleDate", "", "DateTime", 0x21));
            this._arraylist.Add("BulkOrder");
            this._column_list.Add("BulkOrder", "批发最小数量");
            this._list.Add("BulkOrder", new CTableColumn("BulkOrder", "", "Int", 0x22));
            this._arraylist.Add("BulkDiscount");
            this._column_list.Add("BulkDiscount", "批发折扣");
            this._list.Add("BulkDiscount", new CTableColumn("BulkDiscount", "", "Int", 0x23));
            this._arraylist.Add("AeopAeProductPropertys");
            this._column_list.Add("AeopAeProductPropertys", "类目属性集");
            this._list.Add("AeopAeProductPropertys", new CTableColumn("AeopAeProductPropertys", "", "VarChar", 0x24));
            this._arraylist.Add("Detail");
            this._column_list.Add("Detail", "详情");
            this._list.Add("Detail", new CTableColumn("Detail", "", "NText", 0x24));
            this._arraylist.Add("IsUseDetail");
            this._column_list.Add("IsUseDetail", "是否使用本表Detail");
            this._list.Add("IsUseDetail", new CTableColumn("IsUseDetail", "", "Char", 0x25));
            this._arraylist.Add("SortID");
            this._column_list.Add("SortID", "排序");
            this._list.Add("SortID", new CTableColumn("SortID", "", "Int", 0x26));
            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            this._list.Add("Status", new CTableColumn("Status", "", "Char", 0x27));
            this._arraylist.Add("ShopID");
            this._column_list.Add("ShopID", "网店ID");
            this._list.Add("ShopID", new CTableColumn("ShopID", "", "Int", 40));
            this._arraylist.Add("PromiseTemplate");
            this._column_list.Add("PromiseTemplate", "服务模板");
            // This is the last registered column. A new column needs all three Add calls, plus a
            // matching static property.
            this._list.Add("PromiseTemplate", new CTableColumn("PromiseTemplate", "", "Int", 0x29));
        }

        /// <summary>
        /// Each call returns a new object with a fresh _propertycollection, so conditions never
        /// carry over between queries.
        /// </summary>
        public static CQueryPara_50185 Instance()
        {
            return new CQueryPara_50185();
        }

        /// <summary>
        /// Wraps the column, value and operator in a CQueryWherePara. Nothing is validated here;
        /// the value is kept as text.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The int is cast straight to OperationMark, so an int with no named member is stored
        /// unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
        }

        /// <summary>
        /// v_showcolumname becomes the alias written after "as" in the select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// No alias is supplied here; what CQueryShowPara.Instance uses as ShowColumName decides
        /// the "as" text.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Creates a connection from CEnvironment's current connection string and disposes it when
        /// the inner Query returns.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }

        /// <summary>
        /// Builds the entire statement as one string: select list or "*", the from clause on the
        /// view with nolock, the where clause, then v_sort.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = base.ParaDescription.ShowKeys;
            string[] whereKeys = base.ParaDescription.WhereKeys;
            if (showKeys.Length > 0)
            {
                showSql.Append("select ");
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = base.ParaDescription.GetShowPara(showKeys[i]);
                    // Each column is written as "name as alias," so the list always ends in a
                    // comma when there is at least one show key.
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                // For show keys giving "ID as a,Subject as b," this drops the final comma, leaving
                // "ID as a,Subject as b".
                showSql.Remove(showSql.Length - 1, 1);
                showSql.Append(" from V_Product_Info_AliShop with (nolock) ");
            }
            else
            {
                // With no show keys every column of the view is selected.
                showSql.Append("select * from V_Product_Info_AliShop with (nolock) ");
            }
            if (whereKeys.Length > 0)
            {
                whereSql.Append(" where ");
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    CQueryWherePara wherePara = base.ParaDescription.GetWherePara(whereKeys[i]);
                    // ColumValue is inserted exactly as given, with no quoting. A text value must
                    // already carry its SQL quotes.
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // With conditions A and B the builder holds " where A and B and ". Removing the
                // last four characters drops "and " and leaves " where A and B ", whose trailing
                // space separates it from what follows.
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            // OtherWhere is raw SQL text. When no where keys exist it opens the clause with "
            // where ", otherwise it is joined with " and ".
            if (this.OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    whereSql.Append(" where " + this.OtherWhere);
                }
            }
            // v_sort is appended verbatim after a space. It must be empty or text that is valid at
            // the end of the statement.
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
        }

        /// <summary>
        /// The out count is set to 0 first because an out parameter must be assigned. The inner
        /// call assigns it again.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }

        /// <summary>
        /// The paged overload builds the select list and where text as separate fragments, without
        /// the "select", "from" or "where" keywords, and lets Run combine them with the view name,
        /// page size and page index.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // With none, v_sort is used unchanged, so direction can be written into v_sort
            // directly. For example, "SortID" with desc becomes "SortID desc", and with any other
            // value it becomes "SortID asc".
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
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = base.ParaDescription.ShowKeys;
            string[] whereKeys = base.ParaDescription.WhereKeys;
            if (showKeys.Length > 0)
            {
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = base.ParaDescription.GetShowPara(showKeys[i]);
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                // Drops the trailing comma exactly as in the non-paged overload, for example "ID
                // as a," becomes "ID as a".
                showSql.Remove(showSql.Length - 1, 1);
            }
            else
            {
                // "*" stands in for the whole select list when no show columns were added.
                showSql.Append("*");
            }
            if (whereKeys.Length > 0)
            {
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    CQueryWherePara wherePara = base.ParaDescription.GetWherePara(whereKeys[i]);
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // This leaves "A and B " from "A and B and ". Unlike the non-paged overload, no "
                // where " prefix is written.
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // OtherWhere alone becomes the whole condition text, again without a where
                    // keyword.
                    whereSql.Append(this.OtherWhere);
                }
            }
            // The view name, condition text, select list, sort, page size and page index go to Run
            // as separate arguments. The total record count comes back through the ref argument,
            // staying 0 if Run leaves it unset.
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_Product_Info_AliShop", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }
    }
}
