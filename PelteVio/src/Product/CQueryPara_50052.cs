/*
 * Describes the product image selection view as nine queryable columns and builds SQL Server
 * queries over it from the caller's chosen output columns and conditions. The constructor fills an
 * ordered name list, a name-to-label table and a name-to-CTableColumn table, and the static
 * properties return matching CTableColumn values. Add overloads store show or where parameter
 * objects in the property collection, and the Query overloads read them back through
 * ParaDescription. Unpaged queries produce one full select statement, while paged queries hand the
 * column list, condition and sort to the data access layer's paging call along with a count
 * reference.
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

    public class CQueryPara_50052 : CQueryParaBase
    {
        /// <summary>
        /// Private, so Instance is the only way to create one; entries are added in position order
        /// 1 through 9, keeping _arraylist order and the positions in step.
        /// </summary>
        private CQueryPara_50052()
        {
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // The Query methods below repeat this view name as literal text rather than reading
            // the field, so each occurrence must change together.
            this._viewname = "v_ProductImage_ForSelect";
            this._arraylist.Add("ProductImageID");
            this._column_list.Add("ProductImageID", "ProductImageID");
            this._list.Add("ProductImageID", new CTableColumn("ProductImageID", "", "Int", 1));
            this._arraylist.Add("ProductID");
            this._column_list.Add("ProductID", "主表ID");
            this._list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 2));
            this._arraylist.Add("RecGuid");
            this._column_list.Add("RecGuid", "规格GUID");
            // Every column in this class has an empty second CTableColumn argument, and the static
            // properties repeat exactly these values.
            this._list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 3));
            this._arraylist.Add("ImageType");
            this._column_list.Add("ImageType", "图片类型");
            this._list.Add("ImageType", new CTableColumn("ImageType", "", "Int", 4));
            this._arraylist.Add("ImageName");
            this._column_list.Add("ImageName", "图片名称");
            this._list.Add("ImageName", new CTableColumn("ImageName", "", "VarChar", 5));
            this._arraylist.Add("ImageSize");
            this._column_list.Add("ImageSize", "图片大小");
            this._list.Add("ImageSize", new CTableColumn("ImageSize", "", "Int", 6));
            this._arraylist.Add("ImageFmt");
            this._column_list.Add("ImageFmt", "图片后缀");
            this._list.Add("ImageFmt", new CTableColumn("ImageFmt", "", "VarChar", 7));
            this._arraylist.Add("IsDefault");
            this._column_list.Add("IsDefault", "默认图片");
            this._list.Add("IsDefault", new CTableColumn("IsDefault", "", "Char", 8));
            this._arraylist.Add("Memo");
            this._column_list.Add("Memo", "备注");
            this._list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 9));
        }

        /// <summary>
        /// Creates a new object on each call; this method does not cache or reuse an instance.
        /// </summary>
        public static CQueryPara_50052 Instance()
        {
            return new CQueryPara_50052();
        }

        /// <summary>
        /// Records a filter condition; its value is later appended as ColumValue with no quoting
        /// added here, so string comparisons need quotes supplied by the caller.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// The integer is cast straight to OperationMark, with no range check in this class.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
        }

        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public override DataTable Query(string v_sort)
        {
            DataTable table;
            // The connection is created from the environment's current connection string and
            // disposed when the inner call returns, leaving only the returned table in use.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                table = this.Query(v_sort, connection);
            }
            return table;
        }

        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            // If no show parameters exist, every view column is selected with *.
            if (showKeys.Length > 0)
            {
                showSql.Append("select ");
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[i]);
                    // Each chosen column is written as "Name as Alias,", e.g. ImageName aliased N
                    // gives "ImageName as N,".
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                // Removes the trailing comma left by the loop.
                showSql.Remove(showSql.Length - 1, 1);
                // The nolock hint reads without shared locks, so uncommitted rows can be returned.
                showSql.Append(" from v_ProductImage_ForSelect with (nolock) ");
            }
            else
            {
                showSql.Append("select * from v_ProductImage_ForSelect with (nolock) ");
            }
            if (whereKeys.Length > 0)
            {
                whereSql.Append(" where ");
                // Conditions are combined only with and, in the order of whereKeys.
                for (int j = 0; j < whereKeys.Length; j++)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[j]);
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Cuts the final "and " (four characters), leaving a trailing space before any
                // OtherWhere text.
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            // Raw OtherWhere text is joined with and after field conditions, or starts the where
            // clause when there are none.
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
            // Sort text is appended verbatim after a space, so it has to be a full clause such as
            // "order by ImageSize", or empty.
            return CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            DataTable table;
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                table = this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
            return table;
        }

        /// <summary>
        /// Builds the pieces separately rather than as one statement, because the paging Run
        /// overload takes view name, condition, columns and sort as distinct arguments.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // For example, "ImageSize" with desc becomes "ImageSize desc", other directions except
            // none add " asc", and none leaves the sort text unchanged.
            if (v_orderdirection != OrderDirection.none)
            {
                v_sort += (v_orderdirection == OrderDirection.desc) ? " desc" : " asc";
            }
            StringBuilder columns = new StringBuilder();
            StringBuilder where = new StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            // The list holds only column expressions with no select keyword, or "*" when nothing
            // was chosen.
            if (showKeys.Length > 0)
            {
                foreach (string showKey in showKeys)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKey);
                    columns.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                columns.Remove(columns.Length - 1, 1);
            }
            else
            {
                columns.Append("*");
            }
            // Uses the same join and trim as the unpaged query, but without a leading where
            // keyword.
            if (whereKeys.Length > 0)
            {
                foreach (string whereKey in whereKeys)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKey);
                    where.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                where.Remove(where.Length - 4, 4);
            }
            // OtherWhere stands alone when there are no field conditions, and otherwise follows an
            // and.
            if (this.OtherWhere.Trim() != "")
            {
                where.Append(where.Length > 0 ? " and " + this.OtherWhere : this.OtherWhere);
            }
            // o_allrecord_cnt goes by ref, so Run can write the total record count back for the
            // caller.
            return CSqlServerDataQueryAcess.Instance().Run("v_ProductImage_ForSelect", where.ToString(), columns.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }

        /// <summary>
        /// Each static property returns a new CTableColumn matching the constructor entry of the
        /// same name in type and position, so conditions built from them refer to the view's own
        /// columns.
        /// </summary>
        public static CTableColumn ImageFmt
        {
            get
            {
                return new CTableColumn("ImageFmt", "", "VarChar", 7);
            }
        }

        public static CTableColumn ImageName
        {
            get
            {
                return new CTableColumn("ImageName", "", "VarChar", 5);
            }
        }

        public static CTableColumn ImageSize
        {
            get
            {
                return new CTableColumn("ImageSize", "", "Int", 6);
            }
        }

        public static CTableColumn ImageType
        {
            get
            {
                return new CTableColumn("ImageType", "", "Int", 4);
            }
        }

        public static CTableColumn IsDefault
        {
            get
            {
                return new CTableColumn("IsDefault", "", "Char", 8);
            }
        }

        public static CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo", "", "VarChar", 9);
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

        /// <summary>
        /// Position 3 and the Char type match the RecGuid constructor entry.
        /// </summary>
        public static CTableColumn RecGuid
        {
            get
            {
                return new CTableColumn("RecGuid", "", "Char", 3);
            }
        }
    }
}
