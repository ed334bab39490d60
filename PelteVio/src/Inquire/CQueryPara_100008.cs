/*
 * Builds and runs SQL queries against the vs_Inquire_Product view from column conditions and
 * output columns that callers register on an instance. The static properties describe the view's
 * 37 columns. The constructor fills three lookup collections from those same definitions, keyed by
 * column name. Callers pass those column descriptors to the Add overloads, which record filter
 * conditions or selected columns in _propertycollection. The Query overloads then read the
 * recorded keys through ParaDescription and turn them into SQL text, either as a whole statement
 * or as separate fragments for a paged query.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa;
using EvlaRa.WebAppPlat;
using MemcachedLibrary;
using Memcached.ClientLibrary;
using System.IO.Compression;


namespace PelteVio.Inquire
{
    public class CQueryPara_100008 : CQueryParaBase
    {
        /// <summary>
        /// Each column property builds a new CTableColumn on every read, holding the column name, a
        /// dictionary name (empty except for GoodsUnit and OuterPackageUnit), the SQL type name and
        /// a position from 1 to 37; the constructor repeats the same four values for each column,
        /// so a change here must also be made there.
        /// </summary>
        static public CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }
        static public CTableColumn InquireID
        {
            get
            {
                return new CTableColumn("InquireID", "", "Int", 2);
            }
        }
        static public CTableColumn SaleDetailID
        {
            get
            {
                return new CTableColumn("SaleDetailID", "", "Int", 3);
            }
        }
        static public CTableColumn ProductID
        {
            get
            {
                return new CTableColumn("ProductID", "", "Int", 4);
            }
        }
        static public CTableColumn SpecID
        {
            get
            {
                return new CTableColumn("SpecID", "", "Int", 5);
            }
        }
        static public CTableColumn BarCode
        {
            get
            {
                return new CTableColumn("BarCode", "", "VarChar", 6);
            }
        }
        static public CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode", "", "VarChar", 7);
            }
        }
        static public CTableColumn CustGoodsCode
        {
            get
            {
                return new CTableColumn("CustGoodsCode", "", "VarChar", 8);
            }
        }
        static public CTableColumn GoodsCName
        {
            get
            {
                return new CTableColumn("GoodsCName", "", "VarChar", 9);
            }
        }
        static public CTableColumn GoodsEName
        {
            get
            {
                return new CTableColumn("GoodsEName", "", "VarChar", 10);
            }
        }
        static public CTableColumn GoodsCDesc
        {
            get
            {
                return new CTableColumn("GoodsCDesc", "", "VarChar", 11);
            }
        }
        static public CTableColumn GoodsEDesc
        {
            get
            {
                return new CTableColumn("GoodsEDesc", "", "VarChar", 12);
            }
        }
        static public CTableColumn GoodsSpec
        {
            get
            {
                return new CTableColumn("GoodsSpec", "", "VarChar", 13);
            }
        }
        static public CTableColumn SpecNo
        {
            get
            {
                return new CTableColumn("SpecNo", "", "VarChar", 14);
            }
        }
        static public CTableColumn GoodsNum
        {
            get
            {
                return new CTableColumn("GoodsNum", "", "Decimal", 15);
            }
        }
        static public CTableColumn LeftNum
        {
            get
            {
                return new CTableColumn("LeftNum", "", "Decimal", 16);
            }
        }
        static public CTableColumn GoodsUnit
        {
            get
            {
                // GoodsUnit is one of only two columns that carry a dictionary name, here
                // DictNumUnt.
                return new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 17);
            }
        }
        static public CTableColumn NumPerPiece
        {
            get
            {
                return new CTableColumn("NumPerPiece", "", "Decimal", 18);
            }
        }
        static public CTableColumn PieceNum
        {
            get
            {
                return new CTableColumn("PieceNum", "", "Decimal", 19);
            }
        }
        static public CTableColumn SchemeID
        {
            get
            {
                return new CTableColumn("SchemeID", "", "Int", 20);
            }
        }
        static public CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime", "", "DateTime", 21);
            }
        }
        static public CTableColumn EditTime
        {
            get
            {
                return new CTableColumn("EditTime", "", "DateTime", 22);
            }
        }
        static public CTableColumn SourceType
        {
            get
            {
                return new CTableColumn("SourceType", "", "Int", 23);
            }
        }
        static public CTableColumn SourceID
        {
            get
            {
                return new CTableColumn("SourceID", "", "Int", 24);
            }
        }
        static public CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 25);
            }
        }
        static public CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 26);
            }
        }
        static public CTableColumn OuterPackageUnit
        {
            get
            {
                // OuterPackageUnit is the other column with a dictionary name, DictPackageUnt.
                return new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 27);
            }
        }
        static public CTableColumn OuterLength
        {
            get
            {
                return new CTableColumn("OuterLength", "", "Decimal", 28);
            }
        }
        static public CTableColumn OuterWidth
        {
            get
            {
                return new CTableColumn("OuterWidth", "", "Decimal", 29);
            }
        }
        static public CTableColumn OuterHeight
        {
            get
            {
                return new CTableColumn("OuterHeight", "", "Decimal", 30);
            }
        }
        static public CTableColumn OuterPiece
        {
            get
            {
                return new CTableColumn("OuterPiece", "", "Decimal", 31);
            }
        }
        static public CTableColumn LineColor
        {
            get
            {
                return new CTableColumn("LineColor", "", "Int", 32);
            }
        }
        static public CTableColumn RecGuid
        {
            get
            {
                return new CTableColumn("RecGuid", "", "Char", 33);
            }
        }
        static public CTableColumn SpecGUID
        {
            get
            {
                return new CTableColumn("SpecGUID", "", "Char", 34);
            }
        }
        static public CTableColumn SourceGUID
        {
            get
            {
                return new CTableColumn("SourceGUID", "", "Char", 35);
            }
        }
        static public CTableColumn ProductStatus
        {
            get
            {
                return new CTableColumn("ProductStatus", "", "Int", 36);
            }
        }
        static public CTableColumn QuotedProductID
        {
            get
            {
                return new CTableColumn("QuotedProductID", "", "Int", 37);
            }
        }
        /// <summary>
        /// The constructor is private, so instances come only from Instance(). It creates the
        /// per-instance collections and registers every column in view order: _arraylist keeps the
        /// names in order, _column_list maps each name to its display caption, and _list maps each
        /// name to its descriptor. Hashtable.Add throws on a duplicate key, so a column name listed
        /// twice would fail here.
        /// </summary>
        private CQueryPara_100008()
        {
            // The condition and output-column entries added by the Add overloads are stored in
            // this collection.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The view name is stored for the base class; the Query methods below write the view
            // name literally instead of reading this field.
            _viewname = "vs_Inquire_Product";

            _arraylist.Add("ID");
            _column_list.Add("ID", "自动ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("InquireID");
            _column_list.Add("InquireID", "询价主表ID");
            _list.Add("InquireID", new CTableColumn("InquireID", "", "Int", 2));
            _arraylist.Add("SaleDetailID");
            _column_list.Add("SaleDetailID", "销售产品明细ID");
            _list.Add("SaleDetailID", new CTableColumn("SaleDetailID", "", "Int", 3));
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
            _list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 4));
            _arraylist.Add("SpecID");
            _column_list.Add("SpecID", "规格ID");
            _list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 5));
            _arraylist.Add("BarCode");
            _column_list.Add("BarCode", "产品条码");
            _list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 6));
            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "样品编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 7));
            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
            _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 8));
            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 9));
            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 10));
            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc", "中文描述");
            _list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc", "", "VarChar", 11));
            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc", "英文描述");
            _list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc", "", "VarChar", 12));
            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec", "规格说明");
            _list.Add("GoodsSpec", new CTableColumn("GoodsSpec", "", "VarChar", 13));
            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编号");
            _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 14));
            _arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum", "询价数量");
            _list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 15));
            _arraylist.Add("LeftNum");
            _column_list.Add("LeftNum", "剩余数量");
            _list.Add("LeftNum", new CTableColumn("LeftNum", "", "Decimal", 16));
            _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit", "产品单位");
            _list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 17));
            _arraylist.Add("NumPerPiece");
            _column_list.Add("NumPerPiece", "每件数量");
            _list.Add("NumPerPiece", new CTableColumn("NumPerPiece", "", "Decimal", 18));
            _arraylist.Add("PieceNum");
            _column_list.Add("PieceNum", "件数");
            _list.Add("PieceNum", new CTableColumn("PieceNum", "", "Decimal", 19));
            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID", "产品属性方案");
            _list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int", 20));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "创始时间");
            _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 21));
            _arraylist.Add("EditTime");
            _column_list.Add("EditTime", "创建时间");
            _list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 22));
            _arraylist.Add("SourceType");
            _column_list.Add("SourceType", "来源类型");
            _list.Add("SourceType", new CTableColumn("SourceType", "", "Int", 23));
            _arraylist.Add("SourceID");
            _column_list.Add("SourceID", "来源ID");
            _list.Add("SourceID", new CTableColumn("SourceID", "", "Int", 24));
            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 25));
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 26));
            _arraylist.Add("OuterPackageUnit");
            _column_list.Add("OuterPackageUnit", "外包装单位");
            _list.Add("OuterPackageUnit", new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 27));
            _arraylist.Add("OuterLength");
            _column_list.Add("OuterLength", "外包装长");
            _list.Add("OuterLength", new CTableColumn("OuterLength", "", "Decimal", 28));
            _arraylist.Add("OuterWidth");
            _column_list.Add("OuterWidth", "外包装宽");
            _list.Add("OuterWidth", new CTableColumn("OuterWidth", "", "Decimal", 29));
            _arraylist.Add("OuterHeight");
            _column_list.Add("OuterHeight", "外包装高");
            _list.Add("OuterHeight", new CTableColumn("OuterHeight", "", "Decimal", 30));
            _arraylist.Add("OuterPiece");
            _column_list.Add("OuterPiece", "外包装数量");
            _list.Add("OuterPiece", new CTableColumn("OuterPiece", "", "Decimal", 31));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor", "记录颜色");
            _list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 32));
            _arraylist.Add("RecGuid");
            _column_list.Add("RecGuid", "GUID");
            _list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 33));
            _arraylist.Add("SpecGUID");
            _column_list.Add("SpecGUID", "规格GUID");
            _list.Add("SpecGUID", new CTableColumn("SpecGUID", "", "Char", 34));
            _arraylist.Add("SourceGUID");
            _column_list.Add("SourceGUID", "来源GUID");
            _list.Add("SourceGUID", new CTableColumn("SourceGUID", "", "Char", 35));
            _arraylist.Add("ProductStatus");
            _column_list.Add("ProductStatus", "询价产品");
            _list.Add("ProductStatus", new CTableColumn("ProductStatus", "", "Int", 36));
            _arraylist.Add("QuotedProductID");
            _column_list.Add("QuotedProductID", "报价产品ID");
            _list.Add("QuotedProductID", new CTableColumn("QuotedProductID", "", "Int", 37));
        }

        /// <summary>
        /// Each call returns a new, freshly filled instance, so conditions added to one instance
        /// are held by that instance's own _propertycollection reference.
        /// </summary>
        public static CQueryPara_100008 Instance()
        {
            return new CQueryPara_100008();
        }
        /// <summary>
        /// Records a filter condition; the Query methods later write it as "column operator value"
        /// in the WHERE text.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Same as the overload above, but the operator arrives as an integer and is cast to
        /// OperationMark with no range check, so any integer passes through unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Records an output column with an alias; Query writes it as "column as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Records an output column using the one-argument CQueryShowPara.Instance, with no alias
        /// given here.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Opens a connection from the current environment's connection string, runs the query on
        /// it, and disposes the connection when the call returns.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection oConn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, oConn);
            }
        }
        /// <summary>
        /// Builds a full SELECT statement as text and runs it on the given connection. v_sort is
        /// appended after the WHERE text with only a space between, so it must be empty or hold a
        /// complete clause such as "order by SortID".
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();

            String[] strArr_Show = this.ParaDescription.ShowKeys;
            String[] strArr_Where = this.ParaDescription.WhereKeys;

            // When no output columns were added, every column of the view is selected with "*".
            if (strArr_Show.Length > 0)
            {
                showSql.Append("select ");
                for (Int32 i = 0; i < strArr_Show.Length; i++)
                {
                    CQueryShowPara cqsp = this.ParaDescription.GetShowPara(strArr_Show[i]);
                    // Each selected column adds "Name as Alias," to the text. The alias is written
                    // as given, with no quoting.
                    showSql.Append(cqsp.ColumName.Name + " as " + cqsp.ShowColumName + ",");
                }
                // Drops the trailing comma left by the loop, so "ID as a,SortID as b," becomes "ID
                // as a,SortID as b".
                showSql.Remove(showSql.Length - 1, 1);

                showSql.Append(" from vs_Inquire_Product with (nolock) ");
            }
            else
            {
                showSql.Append("select * from vs_Inquire_Product with (nolock) ");
            }

            // When no conditions were added, the WHERE keyword is left out entirely rather than
            // written with an empty condition list.
            if (strArr_Where.Length > 0)
            {
                whereSql.Append(" where ");
                for (Int32 i = 0; i < strArr_Where.Length; i++)
                {
                    CQueryWherePara cqwp = this.ParaDescription.GetWherePara(strArr_Where[i]);
                    // Each condition is written as column, operator text, and value, joined by "
                    // and ". The value is placed into the SQL exactly as supplied, with no quotes
                    // or parameters added here.
                    whereSql.Append(cqwp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(cqwp.Operation) + " " + cqwp.ColumValue + " and ");
                }
                // Removes the last four characters, "and ", from the trailing " and ". For
                // example, "ID = 1 and Status = '1' and " becomes "ID = 1 and Status = '1' " with
                // one space left over.
                whereSql.Remove(whereSql.Length - 4, 4);
            }

            // OtherWhere is raw extra condition text. When it is blank or only whitespace, nothing
            // is added.
            if (OtherWhere.Trim() != "")
            {
                // OtherWhere is joined with "and" when structured conditions exist. Otherwise it
                // starts the WHERE clause itself.
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + OtherWhere);
                }
                else
                {
                    whereSql.Append(" where " + OtherWhere);
                }
            }

            // The final statement is the select text, then the where text, then a space and
            // v_sort, run on the caller's connection.
            DataTable datatable_return = CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
            return datatable_return;
        }


        /// <summary>
        /// This paged overload opens and disposes its own connection, just as the unpaged overload
        /// does. The total row count comes back through o_allrecord_cnt from the inner call.
        /// </summary>
        public override DataTable Query(Int32 v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection oConn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, oConn);
            }
        }
        /// <summary>
        /// Paged query. Unlike the unpaged version, it builds only bare fragments (column list,
        /// condition text, sort) with no select, from or where keywords. It passes them with the
        /// view name, page size and page index to CSqlServerDataQueryAcess.Run.
        /// </summary>
        public override DataTable Query(Int32 v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The count is passed to Run by ref below, and a ref argument must already be
            // assigned, so it starts at 0.
            o_allrecord_cnt = 0;
            // Here v_sort is a column expression, not a full clause. For example, "SortID" with
            // desc becomes "SortID desc", and with none it is passed unchanged.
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

            String[] strArr_Show = this.ParaDescription.ShowKeys;
            String[] strArr_Where = this.ParaDescription.WhereKeys;

            // The column list is built the same way as in the unpaged query, but without the
            // select keyword. When no columns were added, it is just "*".
            if (strArr_Show.Length > 0)
            {
                for (Int32 i = 0; i < strArr_Show.Length; i++)
                {
                    CQueryShowPara cqsp = this.ParaDescription.GetShowPara(strArr_Show[i]);
                    showSql.Append(cqsp.ColumName.Name + " as " + cqsp.ShowColumName + ",");
                }
                showSql.Remove(showSql.Length - 1, 1);

            }
            else
            {
                showSql.Append("*");
            }

            // Conditions are joined exactly as in the unpaged query, and the trailing "and " is
            // trimmed. No "where" keyword is written into this fragment.
            if (strArr_Where.Length > 0)
            {
                for (Int32 i = 0; i < strArr_Where.Length; i++)
                {
                    CQueryWherePara cqwp = this.ParaDescription.GetWherePara(strArr_Where[i]);
                    whereSql.Append(cqwp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(cqwp.Operation) + " " + cqwp.ColumValue + " and ");
                }
                whereSql.Remove(whereSql.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no structured conditions, OtherWhere alone becomes the whole condition
                    // fragment, again without a where keyword.
                    whereSql.Append(OtherWhere);
                }
            }

            // The view name, condition fragment, column list, sort expression, page size and page
            // index go to Run separately. The total record count is passed by ref, so any value
            // Run stores there reaches the caller through o_allrecord_cnt.
            DataTable datatable_return = CSqlServerDataQueryAcess.Instance().Run("vs_Inquire_Product", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return datatable_return;
        }
    }
}
