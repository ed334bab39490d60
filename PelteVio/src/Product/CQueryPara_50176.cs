/*
 * Describes the columns of the v_ProductImage_ForImport3 view and turns collected display and
 * filter parameters into SQL queries against it. The constructor registers every column in three
 * base collections, and the Add overloads store show parameters (column plus optional alias) or
 * where parameters (column, value, operator) in the base property collection. Each Query overload
 * reads these back through ParaDescription, builds a column list and a filter, adds OtherWhere,
 * and runs the text either as a plain query or as a paged query that also reports a total record
 * count. The overloads without a connection argument create one from the current environment's
 * connection string and dispose of it once the query returns.
 */
namespace PelteVio.Product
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
    /// The constructor is private, so Instance is the only way to get an object, and each call
    /// returns a new one.
    /// </summary>
    public class CQueryPara_50176 : CQueryParaBase
    {
        /// <summary>
        /// Each static column property builds a new CTableColumn on every read, with the same name,
        /// type text and number as the matching entry the constructor puts in _list, so the two
        /// places have to be edited together.
        /// </summary>
        public static CTableColumn CatalogID
        {
            get
            {
                return new CTableColumn("CatalogID", "", "Int", 0x10);
            }
        }

        public static CTableColumn EditDate
        {
            get
            {
                return new CTableColumn("EditDate", "", "DateTime", 12);
            }
        }

        public static CTableColumn FileDate
        {
            get
            {
                return new CTableColumn("FileDate", "", "DateTime", 11);
            }
        }

        public static CTableColumn ImageFmt
        {
            get
            {
                return new CTableColumn("ImageFmt", "", "VarChar", 9);
            }
        }

        public static CTableColumn ImageGuid
        {
            get
            {
                return new CTableColumn("ImageGuid", "", "Char", 7);
            }
        }

        public static CTableColumn ImageName
        {
            get
            {
                return new CTableColumn("ImageName", "", "VarChar", 6);
            }
        }

        public static CTableColumn ImageSize
        {
            get
            {
                return new CTableColumn("ImageSize", "", "Int", 8);
            }
        }

        public static CTableColumn ImageType
        {
            get
            {
                return new CTableColumn("ImageType", "", "Int", 5);
            }
        }

        public static CTableColumn IsDefault
        {
            get
            {
                return new CTableColumn("IsDefault", "", "Char", 10);
            }
        }

        public static CTableColumn LinkGuid
        {
            get
            {
                return new CTableColumn("LinkGuid", "", "VarChar", 0x11);
            }
        }

        public static CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo", "", "VarChar", 13);
            }
        }

        public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID", "", "Int", 14);
            }
        }

        public static CTableColumn ProductID
        {
            get
            {
                return new CTableColumn("ProductID", "", "Int", 2);
            }
        }

        public static CTableColumn ProductImageID
        {
            get
            {
                return new CTableColumn("ProductImageID", "", "Int", 1);
            }
        }

        public static CTableColumn ProductSpecGuid
        {
            get
            {
                return new CTableColumn("ProductSpecGuid", "", "Char", 15);
            }
        }

        public static CTableColumn RecGuid
        {
            get
            {
                return new CTableColumn("RecGuid", "", "Char", 3);
            }
        }

        public static CTableColumn SupplyGuid
        {
            get
            {
                return new CTableColumn("SupplyGuid", "", "Char", 4);
            }
        }

        /// <summary>
        /// Fills three collections for each column: _arraylist keeps the names in registration
        /// order, _column_list maps a name to its display caption, and _list maps a name to its
        /// column descriptor. Hashtable.Add throws on a duplicate key, so each name can be
        /// registered only once. The numbers passed to CTableColumn run from 1 to 17 in the same
        /// order as registration.
        /// </summary>
        private CQueryPara_50176()
        {
            base._propertycollection = CQueryParaCollection.Instance();
            base._list = new Hashtable();
            base._column_list = new Hashtable();
            base._arraylist = new ArrayList();
            // The Query methods write this view name out literally instead of reading this field,
            // so a rename has to be made in all of those places.
            base._viewname = "v_ProductImage_ForImport3";
            base._arraylist.Add("ProductImageID");
            // ProductImageID uses its own name as its caption, while every other column gets a
            // separate caption.
            base._column_list.Add("ProductImageID", "ProductImageID");
            base._list.Add("ProductImageID", new CTableColumn("ProductImageID", "", "Int", 1));
            base._arraylist.Add("ProductID");
            base._column_list.Add("ProductID", "主表ID");
            base._list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 2));
            base._arraylist.Add("RecGuid");
            base._column_list.Add("RecGuid", "规格Guid");
            base._list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 3));
            base._arraylist.Add("SupplyGuid");
            base._column_list.Add("SupplyGuid", "供应商Guid");
            base._list.Add("SupplyGuid", new CTableColumn("SupplyGuid", "", "Char", 4));
            base._arraylist.Add("ImageType");
            base._column_list.Add("ImageType", "图片类型");
            base._list.Add("ImageType", new CTableColumn("ImageType", "", "Int", 5));
            base._arraylist.Add("ImageName");
            base._column_list.Add("ImageName", "图片名称");
            base._list.Add("ImageName", new CTableColumn("ImageName", "", "VarChar", 6));
            base._arraylist.Add("ImageGuid");
            base._column_list.Add("ImageGuid", "图片Guid值");
            base._list.Add("ImageGuid", new CTableColumn("ImageGuid", "", "Char", 7));
            base._arraylist.Add("ImageSize");
            base._column_list.Add("ImageSize", "图片大小");
            base._list.Add("ImageSize", new CTableColumn("ImageSize", "", "Int", 8));
            base._arraylist.Add("ImageFmt");
            base._column_list.Add("ImageFmt", "图片后缀");
            base._list.Add("ImageFmt", new CTableColumn("ImageFmt", "", "VarChar", 9));
            base._arraylist.Add("IsDefault");
            base._column_list.Add("IsDefault", "默认图片");
            base._list.Add("IsDefault", new CTableColumn("IsDefault", "", "Char", 10));
            base._arraylist.Add("FileDate");
            base._column_list.Add("FileDate", "文件日期");
            base._list.Add("FileDate", new CTableColumn("FileDate", "", "DateTime", 11));
            base._arraylist.Add("EditDate");
            base._column_list.Add("EditDate", "创建日期");
            base._list.Add("EditDate", new CTableColumn("EditDate", "", "DateTime", 12));
            base._arraylist.Add("Memo");
            base._column_list.Add("Memo", "备注");
            base._list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 13));
            base._arraylist.Add("ModuleID");
            base._column_list.Add("ModuleID", "模块ID");
            base._list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 14));
            base._arraylist.Add("ProductSpecGuid");
            // This caption is the same one given to RecGuid, so the two columns cannot be told
            // apart by caption alone.
            base._column_list.Add("ProductSpecGuid", "规格Guid");
            base._list.Add("ProductSpecGuid", new CTableColumn("ProductSpecGuid", "", "Char", 15));
            base._arraylist.Add("CatalogID");
            base._column_list.Add("CatalogID", "目录号");
            base._list.Add("CatalogID", new CTableColumn("CatalogID", "", "Int", 0x10));
            base._arraylist.Add("LinkGuid");
            base._column_list.Add("LinkGuid", "关联图片GUID");
            base._list.Add("LinkGuid", new CTableColumn("LinkGuid", "", "VarChar", 0x11));
        }

        /// <summary>
        /// Adds a filter condition. The value is later placed into the SQL exactly as given, so a
        /// text or date value has to carry its own quotes, for example 'abc'.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            base._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The integer is cast straight to OperationMark with no check, so it has to equal one of
        /// that enum's underlying values.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            base._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
        }

        /// <summary>
        /// Adds a display column that Query renders as "Name as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            base._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            base._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public static CQueryPara_50176 Instance()
        {
            return new CQueryPara_50176();
        }

        /// <summary>
        /// The connection exists only for this call and is disposed when the using block ends,
        /// after the result table has been produced.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }

        /// <summary>
        /// v_sort is appended after the filter with a single space and nothing else, so it must be
        /// a complete clause such as "order by EditDate desc", or empty.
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
                // With ImageName shown as Name and ImageSize shown as Size, this loop produces
                // "select ImageName as Name,ImageSize as Size," before the trailing comma is
                // removed.
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = base.ParaDescription.GetShowPara(showKeys[i]);
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                // Drops the comma left by the last column.
                showSql.Remove(showSql.Length - 1, 1);
                showSql.Append(" from v_ProductImage_ForImport3 with (nolock) ");
            }
            else
            {
                // With no show parameters, every column of the view is returned under its own
                // name.
                showSql.Append("select * from v_ProductImage_ForImport3 with (nolock) ");
            }
            if (whereKeys.Length > 0)
            {
                whereSql.Append(" where ");
                for (int j = 0; j < whereKeys.Length; j++)
                {
                    CQueryWherePara wherePara = base.ParaDescription.GetWherePara(whereKeys[j]);
                    StringBuilder builder3 = whereSql;
                    // Each condition ends in " and ", for example "ProductID = 5 and ".
                    builder3.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Removes the last "and " but keeps the space before it, so two conditions become
                // " where ProductID = 5 and ImageType = 1 ".
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            // OtherWhere is raw SQL. It is joined to existing conditions with " and ", or starts
            // the clause with " where " when there are no conditions.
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
            // The final statement is the select part, then the filter, then a space and v_sort.
            return CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
        }

        /// <summary>
        /// An out parameter must be assigned before the method returns; the inner call then sets
        /// the real count.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Here v_sort is an ordering expression without "order by". For example, "EditDate"
            // becomes "EditDate desc", and OrderDirection.none leaves it unchanged.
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
                // Unlike the plain query, these parts contain no "select", "from" or "where"
                // keywords, because Run receives the view name, the column list and the filter as
                // separate arguments.
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = base.ParaDescription.GetShowPara(showKeys[i]);
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                showSql.Remove(showSql.Length - 1, 1);
            }
            else
            {
                showSql.Append("*");
            }
            if (whereKeys.Length > 0)
            {
                for (int j = 0; j < whereKeys.Length; j++)
                {
                    CQueryWherePara wherePara = base.ParaDescription.GetWherePara(whereKeys[j]);
                    StringBuilder builder3 = whereSql;
                    builder3.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Same trimming as in the plain query; the filter text is left without a leading
                // "where".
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
                    // With no other conditions, OtherWhere becomes the whole filter, again without
                    // a "where" keyword.
                    whereSql.Append(this.OtherWhere);
                }
            }
            // Run receives the view name, filter, column list, sort, page size and page index, and
            // writes the total matching-row count back through the ref argument.
            return CSqlServerDataQueryAcess.Instance().Run("v_ProductImage_ForImport3", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }
    }
}
