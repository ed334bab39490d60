/*
 * Describes the view vs_GetProductPro as a set of typed columns and builds SQL SELECT statements
 * against it from caller-chosen display columns and filter conditions. The private constructor
 * registers every column in three parallel collections. Callers then call the Add overloads to
 * record show columns and where conditions in the shared parameter collection. Query reads those
 * back through the base class's parameter description and composes the statement. One pair of
 * Query overloads returns all matching rows in a single statement; the other pair hands separate
 * column, filter and sort fragments to a paging runner that also reports the total row count.
 */
namespace PelteVio.Soon
{
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    /// <summary>
    /// Query parameter class bound to the vs_GetProductPro view; instances come only from
    /// Instance(), since the constructor is private.
    /// </summary>
    public class CQueryPara_40061 : CQueryParaBase
    {
        /// <summary>
        /// Each static column property builds a new CTableColumn on every read, so two reads never
        /// return the same object. The arguments are column name, dictionary key, SQL type name and
        /// a number that matches the entry registered for the same column in the constructor (here
        /// 0x20, which is 32).
        /// </summary>
        public static CTableColumn BackNum
        {
            get
            {
                return new CTableColumn("BackNum", string.Empty, "Decimal", 0x20);
            }
        }

        public static CTableColumn BarCode
        {
            get
            {
                return new CTableColumn("BarCode", string.Empty, "VarChar", 10);
            }
        }

        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime", string.Empty, "DateTime", 0x12);
            }
        }

        public static CTableColumn CustGoodsCode
        {
            get
            {
                return new CTableColumn("CustGoodsCode", string.Empty, "VarChar", 12);
            }
        }

        public static CTableColumn EditTime
        {
            get
            {
                return new CTableColumn("EditTime", string.Empty, "DateTime", 0x13);
            }
        }

        public static CTableColumn ExpectBackTime
        {
            get
            {
                return new CTableColumn("ExpectBackTime", string.Empty, "DateTime", 0x1f);
            }
        }

        /// <summary>
        /// Returns a fresh object on every call, so show columns and conditions added to one
        /// instance never leak into another query.
        /// </summary>
        public static CQueryPara_40061 Instance()
        {
            return new CQueryPara_40061();
        }

        public static CTableColumn GetProductID
        {
            get
            {
                return new CTableColumn("GetProductID", string.Empty, "Int", 2);
            }
        }

        public static CTableColumn GetProductProID
        {
            get
            {
                return new CTableColumn("GetProductProID", string.Empty, "Int", 1);
            }
        }

        public static CTableColumn GetProductType
        {
            get
            {
                return new CTableColumn("GetProductType", string.Empty, "Int", 0x24);
            }
        }

        public static CTableColumn GoodsCName
        {
            get
            {
                return new CTableColumn("GoodsCName", string.Empty, "VarChar", 13);
            }
        }

        public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode", string.Empty, "VarChar", 11);
            }
        }

        public static CTableColumn GoodsEName
        {
            get
            {
                return new CTableColumn("GoodsEName", string.Empty, "VarChar", 14);
            }
        }

        public static CTableColumn GoodsNum
        {
            get
            {
                return new CTableColumn("GoodsNum", string.Empty, "Decimal", 4);
            }
        }

        public static CTableColumn GoodsSpec
        {
            get
            {
                return new CTableColumn("GoodsSpec", string.Empty, "VarChar", 0x10);
            }
        }

        public static CTableColumn GoodsUnit
        {
            get
            {
                // GoodsUnit is the only column given a non-empty second argument ("DictNumUnt");
                // every other column passes an empty string here.
                return new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 0x11);
            }
        }

        public static CTableColumn ImportBillID
        {
            get
            {
                return new CTableColumn("ImportBillID", string.Empty, "Int", 0x22);
            }
        }

        public static CTableColumn ImportDetailID
        {
            get
            {
                return new CTableColumn("ImportDetailID", string.Empty, "Int", 0x23);
            }
        }

        public static CTableColumn ImportType
        {
            get
            {
                return new CTableColumn("ImportType", string.Empty, "Char", 0x21);
            }
        }

        public static CTableColumn LineColor
        {
            get
            {
                return new CTableColumn("LineColor", string.Empty, "Int", 0x15);
            }
        }

        public static CTableColumn MaterialID
        {
            get
            {
                return new CTableColumn("MaterialID", string.Empty, "Int", 3);
            }
        }

        public static CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo", string.Empty, "VarChar", 0x16);
            }
        }

        public static CTableColumn NeedBackNum
        {
            get
            {
                return new CTableColumn("NeedBackNum", string.Empty, "Decimal", 30);
            }
        }

        public static CTableColumn ProductID
        {
            get
            {
                return new CTableColumn("ProductID", string.Empty, "Int", 7);
            }
        }

        public static CTableColumn RecGuid
        {
            get
            {
                return new CTableColumn("RecGuid", string.Empty, "Char", 0x1b);
            }
        }

        public static CTableColumn SchemeID
        {
            get
            {
                return new CTableColumn("SchemeID", string.Empty, "Int", 9);
            }
        }

        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", string.Empty, "Int", 0x17);
            }
        }

        public static CTableColumn SourceGuid
        {
            get
            {
                return new CTableColumn("SourceGuid", string.Empty, "Char", 0x1d);
            }
        }

        public static CTableColumn SourceID
        {
            get
            {
                return new CTableColumn("SourceID", string.Empty, "Int", 0x18);
            }
        }

        public static CTableColumn SourceNo
        {
            get
            {
                return new CTableColumn("SourceNo", string.Empty, "VarChar", 0x1a);
            }
        }

        public static CTableColumn SourceProductID
        {
            get
            {
                return new CTableColumn("SourceProductID", string.Empty, "Int", 0x19);
            }
        }

        public static CTableColumn SourceType
        {
            get
            {
                return new CTableColumn("SourceType", string.Empty, "Int", 5);
            }
        }

        public static CTableColumn SourceTypeName
        {
            get
            {
                return new CTableColumn("SourceTypeName", string.Empty, "VarChar", 6);
            }
        }

        public static CTableColumn SpecGuid
        {
            get
            {
                return new CTableColumn("SpecGuid", string.Empty, "Char", 0x1c);
            }
        }

        public static CTableColumn SpecID
        {
            get
            {
                return new CTableColumn("SpecID", string.Empty, "Int", 8);
            }
        }

        public static CTableColumn SpecNo
        {
            get
            {
                return new CTableColumn("SpecNo", string.Empty, "VarChar", 15);
            }
        }

        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", string.Empty, "Char", 20);
            }
        }

        /// <summary>
        /// Registers all 36 columns in the same order, with the numbers running 1 through 36
        /// (0x24). For each column it adds the name to the ordered list, maps the name to its
        /// display caption, and maps the name to the CTableColumn descriptor. Hashtable.Add throws
        /// on a repeated key, so each name may appear only once.
        /// </summary>
        private CQueryPara_40061()
        {
            // Shared collection that the Add overloads fill with show and where parameters for
            // this instance.
            base._propertycollection = CQueryParaCollection.Instance();
            // _list maps a column name to its descriptor, _column_list maps the name to its
            // caption, and _arraylist keeps the names in declaration order, which a Hashtable does
            // not preserve.
            base._list = new Hashtable();
            base._column_list = new Hashtable();
            base._arraylist = new ArrayList();
            // Both Query paths hard-code the same view name in their SQL, so renaming the view
            // means changing those strings as well.
            this._viewname = "vs_GetProductPro";
            base._arraylist.Add("GetProductProID");
            base._column_list.Add("GetProductProID", "明细ID");
            base._list.Add("GetProductProID", new CTableColumn("GetProductProID", "", "Int", 1));
            base._arraylist.Add("GetProductID");
            base._column_list.Add("GetProductID", "样品间主表ID");
            base._list.Add("GetProductID", new CTableColumn("GetProductID", "", "Int", 2));
            base._arraylist.Add("MaterialID");
            base._column_list.Add("MaterialID", "样品间物料ID");
            base._list.Add("MaterialID", new CTableColumn("MaterialID", "", "Int", 3));
            base._arraylist.Add("GoodsNum");
            base._column_list.Add("GoodsNum", "数量");
            base._list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 4));
            base._arraylist.Add("SourceType");
            base._column_list.Add("SourceType", "来源类型");
            base._list.Add("SourceType", new CTableColumn("SourceType", "", "Int", 5));
            base._arraylist.Add("SourceTypeName");
            base._column_list.Add("SourceTypeName", "来源类型名");
            base._list.Add("SourceTypeName", new CTableColumn("SourceTypeName", "", "VarChar", 6));
            base._arraylist.Add("ProductID");
            base._column_list.Add("ProductID", "产品ID");
            base._list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 7));
            base._arraylist.Add("SpecID");
            base._column_list.Add("SpecID", "规格ID");
            base._list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 8));
            base._arraylist.Add("SchemeID");
            base._column_list.Add("SchemeID", "属性方案");
            base._list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int", 9));
            base._arraylist.Add("BarCode");
            base._column_list.Add("BarCode", "产品条码");
            base._list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 10));
            base._arraylist.Add("GoodsCode");
            base._column_list.Add("GoodsCode", "产品编码");
            base._list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 11));
            base._arraylist.Add("CustGoodsCode");
            base._column_list.Add("CustGoodsCode", "客户货号");
            base._list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 12));
            base._arraylist.Add("GoodsCName");
            base._column_list.Add("GoodsCName", "中文名称");
            base._list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 13));
            base._arraylist.Add("GoodsEName");
            base._column_list.Add("GoodsEName", "英文名称");
            base._list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 14));
            base._arraylist.Add("SpecNo");
            base._column_list.Add("SpecNo", "规格编号");
            base._list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 15));
            base._arraylist.Add("GoodsSpec");
            base._column_list.Add("GoodsSpec", "规格");
            base._list.Add("GoodsSpec", new CTableColumn("GoodsSpec", "", "VarChar", 0x10));
            base._arraylist.Add("GoodsUnit");
            base._column_list.Add("GoodsUnit", "单位");
            // The descriptor here repeats the GoodsUnit static property exactly, dictionary key
            // included; the two must stay in step.
            base._list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 0x11));
            base._arraylist.Add("CreateTime");
            base._column_list.Add("CreateTime", "建档时间");
            base._list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 0x12));
            base._arraylist.Add("EditTime");
            base._column_list.Add("EditTime", "修改时间");
            base._list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 0x13));
            base._arraylist.Add("Status");
            base._column_list.Add("Status", "状态");
            base._list.Add("Status", new CTableColumn("Status", "", "Char", 20));
            base._arraylist.Add("LineColor");
            base._column_list.Add("LineColor", "颜色");
            base._list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 0x15));
            base._arraylist.Add("Memo");
            base._column_list.Add("Memo", "备注");
            base._list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 0x16));
            base._arraylist.Add("SortID");
            base._column_list.Add("SortID", "排序ID");
            base._list.Add("SortID", new CTableColumn("SortID", "", "Int", 0x17));
            base._arraylist.Add("SourceID");
            base._column_list.Add("SourceID", "来源ID");
            base._list.Add("SourceID", new CTableColumn("SourceID", "", "Int", 0x18));
            base._arraylist.Add("SourceProductID");
            base._column_list.Add("SourceProductID", "来源明细ID");
            base._list.Add("SourceProductID", new CTableColumn("SourceProductID", "", "Int", 0x19));
            base._arraylist.Add("SourceNo");
            base._column_list.Add("SourceNo", "来源单号");
            base._list.Add("SourceNo", new CTableColumn("SourceNo", "", "VarChar", 0x1a));
            base._arraylist.Add("RecGuid");
            base._column_list.Add("RecGuid", "GUID值");
            base._list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 0x1b));
            base._arraylist.Add("SpecGuid");
            base._column_list.Add("SpecGuid", "规格Guid");
            base._list.Add("SpecGuid", new CTableColumn("SpecGuid", "", "Char", 0x1c));
            base._arraylist.Add("SourceGuid");
            base._column_list.Add("SourceGuid", "来源Guid");
            base._list.Add("SourceGuid", new CTableColumn("SourceGuid", "", "Char", 0x1d));
            base._arraylist.Add("NeedBackNum");
            base._column_list.Add("NeedBackNum", "需归还数");
            base._list.Add("NeedBackNum", new CTableColumn("NeedBackNum", "", "Decimal", 30));
            base._arraylist.Add("ExpectBackTime");
            base._column_list.Add("ExpectBackTime", "预计归还时间");
            base._list.Add("ExpectBackTime", new CTableColumn("ExpectBackTime", "", "DateTime", 0x1f));
            base._arraylist.Add("BackNum");
            base._column_list.Add("BackNum", "已归还数");
            base._list.Add("BackNum", new CTableColumn("BackNum", "", "Decimal", 0x20));
            base._arraylist.Add("ImportType");
            base._column_list.Add("ImportType", "导入类型");
            base._list.Add("ImportType", new CTableColumn("ImportType", "", "Char", 0x21));
            base._arraylist.Add("ImportBillID");
            base._column_list.Add("ImportBillID", "导入单ID");
            base._list.Add("ImportBillID", new CTableColumn("ImportBillID", "", "Int", 0x22));
            base._arraylist.Add("ImportDetailID");
            base._column_list.Add("ImportDetailID", "导入明细ID");
            base._list.Add("ImportDetailID", new CTableColumn("ImportDetailID", "", "Int", 0x23));
            base._arraylist.Add("GetProductType");
            base._column_list.Add("GetProductType", "样品间操作类型ID");
            base._list.Add("GetProductType", new CTableColumn("GetProductType", "", "Int", 0x24));
        }

        /// <summary>
        /// Records a filter condition. Query later renders it as "name operator value", with the
        /// operator text produced by ConvertClass.ConvertOperationMark.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            base._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the OperationMark overload, but takes the operator as an int. C# enum casts do
        /// not check whether the value is a defined member, so any int passes through unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            base._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
        }

        /// <summary>
        /// Records a column to select under the alias v_showcolumname; Query emits it as "name as
        /// alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            base._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records a show column without an explicit alias; how its caption is chosen is left to
        /// CQueryShowPara.Instance.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            base._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Creates a connection from the current environment's connection string. The using block
        /// disposes it as soon as the inner Query returns, so the result must be fully materialised
        /// by then.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            // Disposal happens even if the inner query throws, so no connection is left behind on
            // failure.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Builds a single statement: select list, then where clause, then v_sort verbatim after a
        /// space. v_sort must therefore be a complete clause such as "order by SortID", or empty
        /// for no ordering.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = base.ParaDescription.ShowKeys;
            string[] whereKeys = base.ParaDescription.WhereKeys;
            // With no show columns registered, the query falls back to selecting every view
            // column.
            if (showKeys.Length > 0)
            {
                int index;
                showSql.Append("select ");
                for (index = 0; index < showKeys.Length; index++)
                {
                    CQueryShowPara showPara = base.ParaDescription.GetShowPara(showKeys[index]);
                    // Each show column becomes "name as alias,". For a single show key GoodsCode
                    // with caption Code, the loop yields "GoodsCode as Code,".
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                // Drops the final comma left by the loop; this is only reached when at least one
                // show column exists, so the builder is never empty here.
                showSql.Remove(showSql.Length - 1, 1);
                // The nolock table hint reads without taking shared locks, so rows from
                // uncommitted transactions can appear in the result.
                showSql.Append(" from vs_GetProductPro with (nolock) ");
            }
            else
            {
                // The trailing space keeps the later " where" or sort text from running into the
                // view hint.
                showSql.Append("select * from vs_GetProductPro with (nolock) ");
            }
            if (whereKeys.Length > 0)
            {
                whereSql.Append(" where ");
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    CQueryWherePara wherePara = base.ParaDescription.GetWherePara(whereKeys[i]);
                    // Column values are inserted exactly as given, so a string or date value must
                    // already carry its SQL quotes when it is added. Conditions are always joined
                    // with AND; there is no way to express OR here except through OtherWhere.
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Removes the final "and " but keeps the space before it. For one condition
                // "SortID = 1 and ", the result is "SortID = 1 ".
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            // OtherWhere is free SQL that is appended last. It is ANDed with the built conditions,
            // or alone it becomes the whole where clause.
            if (this.OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Starts the clause with " where " only when no Add conditions produced one;
                    // otherwise a second where keyword would be invalid SQL.
                    whereSql.Append(" where " + this.OtherWhere);
                }
            }
            // Concatenates select, where and sort into one statement and runs it on the caller's
            // connection.
            return CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
        }

        /// <summary>
        /// Paged counterpart of Query(string). The out count is set first because C# requires every
        /// out parameter to be assigned before return, even if the inner call throws.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The inner overload assigns the real count through its own out parameter.
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }

        /// <summary>
        /// Returns one page of rows and the total matching row count. The column list, filter and
        /// sort are passed to the runner as separate fragments, without the select, from or where
        /// keywords.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            DataTable table;
            // Reset before the query; Run then overwrites it through its ref parameter with the
            // total row count.
            o_allrecord_cnt = 0;
            // OrderDirection.none leaves v_sort untouched. Otherwise the direction is appended, so
            // "SortID" with desc becomes "SortID desc". v_sort here is a bare column list, not an
            // "order by" clause as in the unpaged overload.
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
            // Same select-list construction as the unpaged Query, minus the select and from text,
            // since the runner takes the view name separately.
            if (showKeys.Length > 0)
            {
                int index;
                for (index = 0; index < showKeys.Length; index++)
                {
                    CQueryShowPara showPara = base.ParaDescription.GetShowPara(showKeys[index]);
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                showSql.Remove(showSql.Length - 1, 1);
            }
            else
            {
                // A bare asterisk stands for every view column when no show columns were added.
                showSql.Append("*");
            }
            if (whereKeys.Length > 0)
            {
                for (int i = 0; i < whereKeys.Length; i++)
                {
                    CQueryWherePara wherePara = base.ParaDescription.GetWherePara(whereKeys[i]);
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Leaves "condition " with a trailing space, as in the unpaged path, but with no
                // leading where keyword.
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
                    // When only OtherWhere is set, it becomes the entire filter fragment. Unlike
                    // the unpaged path, no where keyword is added here, because the fragment goes
                    // to the runner.
                    whereSql.Append(this.OtherWhere);
                }
            }
            // Passes view name, filter, columns, sort, page size and page index to the paging
            // runner on the caller's connection. The page size and index are forwarded unchanged,
            // and the runner fills o_allrecord_cnt by ref.
            table = CSqlServerDataQueryAcess.Instance().Run("vs_GetProductPro", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return table;
        }
    }
}
