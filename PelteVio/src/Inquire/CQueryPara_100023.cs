/*
 * Builds and runs SQL Server queries against the view vs_InquireProduct_Join_ReturnProduct. Static
 * properties hand out column descriptors, and the private constructor registers the same 34
 * columns in three lookups. The Add overloads push filter or output-column parameters into
 * _propertycollection. Both Query paths read the show and where keys from the inherited
 * ParaDescription, add the free-text OtherWhere, and pass the result to CSqlServerDataQueryAcess.
 * One path runs a full select; the other hands the pieces to a paged Run call that also reports a
 * record count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Inquire 
{
    /// <summary>
    /// Query parameter type for a single view, derived from CQueryParaBase; instances come only
    /// from Instance because the constructor is private.
    /// </summary>
    public class CQueryPara_100023 : EvlaRa.DataLib.CQueryParaBase
    {
         //自动ID

         public static CTableColumn ID
         {
              // Each static column property builds a new CTableColumn on every read, with no
              // caching. The fourth argument is the column's ordinal, and it matches the number
              // the constructor gives the same column.
              get { return new CTableColumn("ID", "", "Int", 1); }

         }

         //询价主表ID

         public static CTableColumn InquireID
         {
              get { return new CTableColumn("InquireID", "", "Int", 2); }

         }

         //销售产品明细ID

         public static CTableColumn SaleDetailID
         {
              get { return new CTableColumn("SaleDetailID", "", "Int", 3); }

         }

         //产品ID

         public static CTableColumn ProductID
         {
              get { return new CTableColumn("ProductID", "", "Int", 4); }

         }

         //规格ID

         public static CTableColumn SpecID
         {
              get { return new CTableColumn("SpecID", "", "Int", 5); }

         }

         //产品条码

         public static CTableColumn BarCode
         {
              get { return new CTableColumn("BarCode", "", "VarChar", 6); }

         }

         //样品编码

         public static CTableColumn GoodsCode
         {
              get { return new CTableColumn("GoodsCode", "", "VarChar", 7); }

         }

         //客户货号

         public static CTableColumn CustGoodsCode
         {
              get { return new CTableColumn("CustGoodsCode", "", "VarChar", 8); }

         }

         //中文名称

         public static CTableColumn GoodsCName
         {
              get { return new CTableColumn("GoodsCName", "", "VarChar", 9); }

         }

         //英文名称

         public static CTableColumn GoodsEName
         {
              get { return new CTableColumn("GoodsEName", "", "VarChar", 10); }

         }

         //中文描述

         public static CTableColumn GoodsCDesc
         {
              get { return new CTableColumn("GoodsCDesc", "", "VarChar", 11); }

         }

         //英文描述

         public static CTableColumn GoodsEDesc
         {
              get { return new CTableColumn("GoodsEDesc", "", "VarChar", 12); }

         }

         //规格说明

         public static CTableColumn GoodsSpec
         {
              get { return new CTableColumn("GoodsSpec", "", "VarChar", 13); }

         }

         //规格编号

         public static CTableColumn SpecNo
         {
              get { return new CTableColumn("SpecNo", "", "VarChar", 14); }

         }

         //询价数量

         public static CTableColumn GoodsNum
         {
              get { return new CTableColumn("GoodsNum", "", "Decimal", 15); }

         }

         //剩余数量

         public static CTableColumn LeftNum
         {
              get { return new CTableColumn("LeftNum", "", "Decimal", 16); }

         }

         //产品单位

         public static CTableColumn GoodsUnit
         {
              // GoodsUnit passes a non-empty second argument, DictNumUnt. OuterPackageUnit is the
              // only other column that does so; every other column passes an empty string.
              get { return new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 17); }

         }

         //每件数量

         public static CTableColumn NumPerPiece
         {
              get { return new CTableColumn("NumPerPiece", "", "Decimal", 18); }

         }

         //件数

         public static CTableColumn PieceNum
         {
              get { return new CTableColumn("PieceNum", "", "Decimal", 19); }

         }

         //产品属性方案

         public static CTableColumn SchemeID
         {
              get { return new CTableColumn("SchemeID", "", "Int", 20); }

         }

         //创始时间

         public static CTableColumn CreateTime
         {
              get { return new CTableColumn("CreateTime", "", "DateTime", 21); }

         }

         //创建时间

         public static CTableColumn EditTime
         {
              get { return new CTableColumn("EditTime", "", "DateTime", 22); }

         }

         //来源类型

         public static CTableColumn SourceType
         {
              get { return new CTableColumn("SourceType", "", "Int", 23); }

         }

         //来源ID

         public static CTableColumn SourceID
         {
              get { return new CTableColumn("SourceID", "", "Int", 24); }

         }

         //排序

         public static CTableColumn SortID
         {
              get { return new CTableColumn("SortID", "", "Int", 25); }

         }

         //状态

         public static CTableColumn Status
         {
              get { return new CTableColumn("Status", "", "Char", 26); }

         }

         //外包装单位

         public static CTableColumn OuterPackageUnit
         {
              // The second argument DictPackageUnt must stay identical to the one the constructor
              // registers for OuterPackageUnit, or the two descriptors will disagree.
              get { return new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 27); }

         }

         //外包装长

         public static CTableColumn OuterLength
         {
              get { return new CTableColumn("OuterLength", "", "Decimal", 28); }

         }

         //外包装宽

         public static CTableColumn OuterWidth
         {
              get { return new CTableColumn("OuterWidth", "", "Decimal", 29); }

         }

         //外包装高

         public static CTableColumn OuterHeight
         {
              get { return new CTableColumn("OuterHeight", "", "Decimal", 30); }

         }

         //外包装数量

         public static CTableColumn OuterPiece
         {
              get { return new CTableColumn("OuterPiece", "", "Decimal", 31); }

         }

         //记录颜色

         public static CTableColumn LineColor
         {
              get { return new CTableColumn("LineColor", "", "Int", 32); }

         }

         //GUID

         public static CTableColumn RecGuid
         {
              // RecGuid and SpecGUID are typed Char rather than a GUID type, so any filter value
              // on them is written into the SQL as text supplied by the caller.
              get { return new CTableColumn("RecGuid", "", "Char", 33); }

         }

         //规格GUID

         public static CTableColumn SpecGUID
         {
              get { return new CTableColumn("SpecGUID", "", "Char", 34); }

         }

        /// <summary>
        /// Fills the base-class fields that describe the view: the parameter collection, the three
        /// column lookups and the view name.
        /// </summary>
        private CQueryPara_100023()
            : base()
        {
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps each column name to its CTableColumn, and _column_list maps the same name
            // to its display label.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();

            // _arraylist keeps the columns in registration order, which the two Hashtables do not
            // keep.
            _arraylist = new System.Collections.ArrayList();
            // This view name is also hard-coded in the SQL strings of both Query paths, so
            // renaming the view means changing all three places.
            _viewname = "vs_InquireProduct_Join_ReturnProduct";

            // Each column is registered in the same three steps. Hashtable.Add throws
            // ArgumentException on a repeated key, so every name may appear only once.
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
            // The constructor repeats the same arguments as the static GoodsUnit property,
            // including DictNumUnt. Keep the two in step.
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
            // EditTime carries the same label here as in the comment above its static property.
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
            // The last registration uses ordinal 34, matching the static SpecGUID property. A new
            // column would take the next ordinal in both places.
            _list.Add("SpecGUID", new CTableColumn("SpecGUID", "", "Char", 34));

        }

        /// <summary>
        /// Returns a new object on every call, so settings made on one instance do not carry over
        /// to another.
        /// </summary>
        public static CQueryPara_100023 Instance()
        {
            return new CQueryPara_100023();
        }

        /// <summary>
        /// Records a filter condition: the column, the value as text, and the comparison to apply.
        /// Query later writes the value into the WHERE clause exactly as given.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Casts the integer straight to OperationMark. C# enum casts do no range check, so an
        /// undefined number is passed on unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Records an output column with an alias. Query emits it as "name as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records an output column without an explicit alias; the alias Query emits comes from the
        /// ShowColumName that CQueryShowPara.Instance sets.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens nothing itself: it creates a connection from the current environment's connection
        /// string and delegates to the overload below. The using block disposes the connection once
        /// that call returns the filled DataTable.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using (SqlConnection v_connection_obj = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection_obj);
            }
        }

        /// <summary>
        /// Builds a full SELECT from the show and where parameters plus OtherWhere and runs it on
        /// the given connection. v_sort is appended verbatim with no keyword added, so it must be a
        /// complete clause or empty.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
        {
            System.Text.StringBuilder v_sqlBuilder = new System.Text.StringBuilder();
            System.Text.StringBuilder v_sqlBuilder_Where = new System.Text.StringBuilder();

            string[] v_showKeys = ParaDescription.ShowKeys;
            string[] v_whereKeys = ParaDescription.WhereKeys;

            if (v_showKeys.Length > 0)
            {
                // With show keys ID (alias A) and BarCode (alias B), the loop yields "select ID as
                // A,BarCode as B," and the Remove below drops the final comma.
                v_sqlBuilder.Append("select ");
                for (int i = 0; i < v_showKeys.Length; i++)
                {
                    CQueryShowPara v_allPara = ParaDescription.GetShowPara(v_showKeys[i]);
                    v_sqlBuilder.Append(v_allPara.ColumName.Name + " as " + v_allPara.ShowColumName + ",");
                }
                v_sqlBuilder.Remove(v_sqlBuilder.Length - 1, 1);

                // The leading and trailing spaces keep the view name apart from the column list
                // and from the WHERE text that follows.
                v_sqlBuilder.Append(" from vs_InquireProduct_Join_ReturnProduct with (nolock) ");
            }
            else
            {
                // With no show parameters, every column of the view is returned.
                v_sqlBuilder.Append("select * from vs_InquireProduct_Join_ReturnProduct with (nolock) ");
            }

            if (v_whereKeys.Length > 0)
            {
                v_sqlBuilder_Where.Append(" where ");

                // Each value is inserted as raw text after the operator. A string value therefore
                // reaches SQL only in the form the caller wrote it, including any quotes.
                for (int i = 0; i < v_whereKeys.Length; i++)
                {
                    CQueryWherePara v_allPara = ParaDescription.GetWherePara(v_whereKeys[i]);

                    v_sqlBuilder_Where.Append(v_allPara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_allPara.Operation) + " " + v_allPara.ColumValue + " and ");
                }
                // Removing 4 characters strips the final "and " and leaves a space. For example, "
                // where InquireID = 5 and " becomes " where InquireID = 5 ".
                v_sqlBuilder_Where.Remove(v_sqlBuilder_Where.Length - 4, 4);
            }
            // OtherWhere is raw SQL. A blank or whitespace-only value adds nothing, and otherwise
            // it is joined with "and" or starts the WHERE clause.
            if (OtherWhere.Trim() != "")
            {
                if (v_sqlBuilder_Where.Length > 0)
                {
                    v_sqlBuilder_Where.Append(" and " + OtherWhere);
                }
                else
                {
                   v_sqlBuilder_Where.Append(" where " + OtherWhere);
                }
            }

            // The final text is the select part, then the WHERE part, then a space and v_sort. For
            // example: "select * from vs_InquireProduct_Join_ReturnProduct with (nolock)  where ID
            // = 1  order by ID".
            DataTable v_dataTable = CSqlServerDataQueryAcess.Instance().Run(v_sqlBuilder.ToString() + v_sqlBuilder_Where.ToString() + " " + v_sort, v_connection);
            return v_dataTable;
        }

        /// <summary>
        /// Assigns the out count first, as C# requires before the using block. The overload it
        /// calls overwrites the count.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            using (SqlConnection v_connection_obj = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection_obj);
            }
        }

        /// <summary>
        /// Builds the paged query in parts instead of one statement: a column list, a WHERE
        /// condition without the keyword, and a sort. Run receives these parts with the view name
        /// and the page settings.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
           o_allrecord_cnt = 0;
           // The direction is appended to v_sort. For example, "ID" with desc becomes "ID desc",
           // while OrderDirection.none leaves v_sort unchanged.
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

           System.Text.StringBuilder v_sqlBuilder = new System.Text.StringBuilder();
           System.Text.StringBuilder v_sqlBuilder_Where = new System.Text.StringBuilder();

           string[] v_showKeys = ParaDescription.ShowKeys;
           string[] v_whereKeys = ParaDescription.WhereKeys;

           // Unlike the unpaged query, no "select" or "from" is added here; only the
           // comma-separated "name as alias" list goes to Run.
           if (v_showKeys.Length > 0)
           {
               for (int i = 0; i < v_showKeys.Length; i++)
               {
                   CQueryShowPara v_allPara = ParaDescription.GetShowPara(v_showKeys[i]);
                   v_sqlBuilder.Append(v_allPara.ColumName.Name + " as " + v_allPara.ShowColumName + ",");
               }
               v_sqlBuilder.Remove(v_sqlBuilder.Length - 1, 1);
           }
           else
           {
               // With no show parameters, "*" is passed as the column list.
               v_sqlBuilder.Append("*");
           }

           if (v_whereKeys.Length > 0)
           {
               for (int i = 0; i < v_whereKeys.Length; i++)
               {
                   CQueryWherePara v_allPara = ParaDescription.GetWherePara(v_whereKeys[i]);

                   v_sqlBuilder_Where.Append(v_allPara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_allPara.Operation) + " " + v_allPara.ColumValue + " and ");
               }
               // The same trailing-"and " trim as in the unpaged query. The condition text here
               // has no leading " where ".
               v_sqlBuilder_Where.Remove(v_sqlBuilder_Where.Length - 4, 4);
           }
           if (OtherWhere.Trim() != "")
           {
               if (v_sqlBuilder_Where.Length > 0)
               {
                   v_sqlBuilder_Where.Append(" and " + OtherWhere);
               }
               else
               {
                   // Without where parameters, OtherWhere alone becomes the condition, passed
                   // without a "where" prefix as the condition string handed to Run.
                   v_sqlBuilder_Where.Append(OtherWhere);
               }
           }

           // Run receives the view name, condition, columns, sort, page size and page index, plus
           // the caller's connection. It passes o_allrecord_cnt by ref, starting from 0, and the
           // value Run leaves there goes back to the caller.
           DataTable v_dataTable = CSqlServerDataQueryAcess.Instance().Run("vs_InquireProduct_Join_ReturnProduct", v_sqlBuilder_Where.ToString(), v_sqlBuilder.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
           return v_dataTable;
        }
	}
}
