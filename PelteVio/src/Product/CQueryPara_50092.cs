/*
 * Builds and runs SELECT queries against the v_ProductImage_Spec view, which has ten known
 * columns. The private constructor records each column's name, display caption and CTableColumn
 * descriptor in the inherited _arraylist, _column_list and _list, and the static properties return
 * descriptors that callers pass to the Add overloads. Add puts where conditions and show columns
 * into _propertycollection. The Query overloads read show and where keys from ParaDescription,
 * together with OtherWhere and a sort. One pair of Query overloads runs a single SQL string it
 * builds itself. The other pair hands separate pieces to CSqlServerDataQueryAcess.Run for paging
 * and gets a total row count back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent;
using DataComponent.SqlServer;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
namespace PelteVio.Product
{
    /// <summary>
    /// Query parameter set for v_ProductImage_Spec. Instance() is the only way to create one.
    /// </summary>
    public class CQueryPara_50092 : CQueryParaBase
    {


        /// <summary>
        /// Every read of a static column accessor returns a new CTableColumn. Its ordinal (1 to 10)
        /// and SQL type name match the entry the constructor builds for the same column.
        /// </summary>
        public static CTableColumn ProductImageID
        {
            get
            {
                return new CTableColumn("ProductImageID", "", "Int", 1);
            }

        }

        public static CTableColumn ProductSpecID
        {
            get
            {
                return new CTableColumn("ProductSpecID", "", "Int", 2);
            }

        }

        public static CTableColumn ProductID
        {
            get
            {
                return new CTableColumn("ProductID", "", "Int", 3);
            }

        }

        public static CTableColumn RecGuid
        {
            get
            {
                return new CTableColumn("RecGuid", "", "Char", 4);
            }

        }

        public static CTableColumn ImageType
        {
            get
            {
                return new CTableColumn("ImageType", "", "Int", 5);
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
                return new CTableColumn("ImageSize", "", "Int", 7);
            }

        }

        public static CTableColumn ImageFmt
        {
            get
            {
                return new CTableColumn("ImageFmt", "", "VarChar", 8);
            }

        }

        /// <summary>
        /// IsDefault is typed "Char", like RecGuid. In a where condition its value is written into
        /// the SQL as given, so a text value needs its own quotes, such as '1'.
        /// </summary>
        public static CTableColumn IsDefault
        {
            get
            {
                return new CTableColumn("IsDefault", "", "Char", 9);
            }

        }

        public static CTableColumn Memo
        {
            get
            {
                // Memo is the last column, with ordinal 10, and is typed "VarChar" like ImageName
                // and ImageFmt.
                return new CTableColumn("Memo", "", "VarChar", 10);
            }

        }



 
        /// <summary>
        /// Adds the ten columns in ordinal order to three parallel collections: the ordered name
        /// list, the name-to-caption table and the name-to-CTableColumn table. A second Add of the
        /// same key to either Hashtable throws, so column names must stay unique.
        /// </summary>
        private CQueryPara_50092()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // Both SQL builders repeat "v_ProductImage_Spec" as a literal rather than reading
            // _viewname, so changing the view means editing every occurrence.
            _viewname = "v_ProductImage_Spec";
            _arraylist.Add("ProductImageID");
            _column_list.Add("ProductImageID", "ProductImageID");
            _list.Add("ProductImageID", new CTableColumn("ProductImageID", "", "Int", 1));
            _arraylist.Add("ProductSpecID");
            _column_list.Add("ProductSpecID", "规格ID");
            _list.Add("ProductSpecID", new CTableColumn("ProductSpecID", "", "Int", 2));
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "主表ID");
            _list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 3));
            _arraylist.Add("RecGuid");
            _column_list.Add("RecGuid", "规格GUID");
            _list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 4));
            _arraylist.Add("ImageType");
            _column_list.Add("ImageType", "图片类型");
            _list.Add("ImageType", new CTableColumn("ImageType", "", "Int", 5));
            _arraylist.Add("ImageName");
            _column_list.Add("ImageName", "图片名称");
            _list.Add("ImageName", new CTableColumn("ImageName", "", "VarChar", 6));
            _arraylist.Add("ImageSize");
            _column_list.Add("ImageSize", "图片大小");
            _list.Add("ImageSize", new CTableColumn("ImageSize", "", "Int", 7));
            _arraylist.Add("ImageFmt");
            _column_list.Add("ImageFmt", "图片后缀");
            _list.Add("ImageFmt", new CTableColumn("ImageFmt", "", "VarChar", 8));
            _arraylist.Add("IsDefault");
            _column_list.Add("IsDefault", "默认图片");
            _list.Add("IsDefault", new CTableColumn("IsDefault", "", "Char", 9));
            _arraylist.Add("Memo");
            _column_list.Add("Memo", "备注");
            _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 10));
        }

        /// <summary>
        /// Each call constructs a separate object.
        /// </summary>
        public static CQueryPara_50092 Instance()
        {
            return new CQueryPara_50092();
        }

        /// <summary>
        /// Stores a where condition (column, value text and operator) in _propertycollection by way
        /// of CQueryWherePara.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
             _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Casts the int to OperationMark without any range check, so only values defined in that
        /// enum make sense here.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,(OperationMark) v_operation));
        }
        /// <summary>
        /// Stores a show column with a caption; the Query builders write the caption after "as".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
             _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Stores a show column through the single-argument CQueryShowPara.Instance.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Creates a connection from the current connection string and passes it on. The using
        /// block disposes it after the inner Query finishes or throws.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {

                return this.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// Assembles the select list, from clause, where clause, OtherWhere and sort into one
        /// string and runs it on the supplied connection.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_showbuffer = new StringBuilder();
            StringBuilder v_wherebuffer = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            int v_i;
            CQueryShowPara v_cqueryshowpara;
            CQueryWherePara v_cquerywherepara;
            DataTable Return_Value;
            // For example, ImageName shown as Name and ImageSize shown as Size produce "select
            // ImageName as Name,ImageSize as Size," and then the comma is cut.
            if (v_showkeys.Length > 0)
            {
                v_showbuffer.Append("select ");
                for (v_i = 0; v_i < v_showkeys.Length; v_i++)
                {
                    v_cqueryshowpara = ParaDescription.GetShowPara(v_showkeys[v_i]);
                    v_showbuffer.Append(v_cqueryshowpara.ColumName.Name + " as " + v_cqueryshowpara.ShowColumName + ",");
                }
                // Safe to cut one character here, because at least one show item, each ending in a
                // comma, was just appended.
                v_showbuffer.Remove(v_showbuffer.Length - 1, 1);
                v_showbuffer.Append(" from v_ProductImage_Spec with (nolock) ");
            }
            else
            {
                // Without show keys the query selects every column.
                v_showbuffer.Append("select * from v_ProductImage_Spec with (nolock) ");
            }
            if (v_wherekeys.Length > 0)
            {
                v_wherebuffer.Append(" where ");
                for (v_i = 0; v_i < v_wherekeys.Length; v_i++)
                {
                    v_cquerywherepara = ParaDescription.GetWherePara(v_wherekeys[v_i]);
                    // Each condition is the column, the operator text from ConvertOperationMark,
                    // the stored value unchanged, and a trailing " and ".
                    v_wherebuffer.Append(v_cquerywherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_cquerywherepara.Operation) + " "
                        + v_cquerywherepara.ColumValue + " and ");
                }
                // Removing the last four characters drops "and ". If the operator text is =, "
                // where ProductID = 12 and IsDefault = '1' and " becomes " where ProductID = 12
                // and IsDefault = '1' ".
                v_wherebuffer.Remove(v_wherebuffer.Length - 4, 4);
            }

            // Extra SQL in OtherWhere is joined with and, or it starts the where clause when no
            // conditions were generated. Because Trim is called on it, it must not be null.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_wherebuffer.Length > 0)
                {
                    v_wherebuffer.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_wherebuffer.Append(" where " + this.OtherWhere);
                }
            }  


            // v_sort is appended after a space and no order by keyword is added, so it must
            // contain the full clause, such as "order by ImageName", or be empty.
            Return_Value = CSqlServerDataQueryAcess.Instance().Run(v_showbuffer.ToString() +  v_wherebuffer.ToString() + " " + v_sort, v_connection);
            return Return_Value;
        }
        /// <summary>
        /// Opens a connection the same way Query(string) does and forwards to the paged overload,
        /// which fills in the total row count.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
            out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }
        /// <summary>
        /// Produces separate fragments instead of a full statement: the column list, the condition
        /// text with no where keyword, and a sort that includes its direction. Run receives these
        /// with the view name, page size, page index and the count by ref.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
            out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Direction is added to the sort text: "ImageName" with asc becomes "ImageName asc".
            // Every value except none and desc falls into the asc branch.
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
            StringBuilder v_showbuffer = new StringBuilder();
            StringBuilder v_wherebuffer = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            int v_i;
            CQueryShowPara v_cqueryshowpara;
            CQueryWherePara v_cquerywherepara;
            DataTable Return_Value;
            // Here the show list has no select keyword or from clause, only "col as caption" items
            // separated by commas.
            if (v_showkeys.Length > 0)
            {

                for (v_i = 0; v_i < v_showkeys.Length; v_i++)
                {
                    v_cqueryshowpara = ParaDescription.GetShowPara(v_showkeys[v_i]);
                    v_showbuffer.Append(v_cqueryshowpara.ColumName.Name + " as " + v_cqueryshowpara.ShowColumName + ",");
                }
                v_showbuffer.Remove(v_showbuffer.Length - 1, 1);
            }
            else
            {
                // "*" stands for all columns when no show keys exist.
                v_showbuffer.Append("*");
            }

            // Same condition text as the non-paged builder, but with no leading " where ".
            if (v_wherekeys.Length > 0)
            {

                for (v_i = 0; v_i < v_wherekeys.Length; v_i++)
                {
                    v_cquerywherepara = ParaDescription.GetWherePara(v_wherekeys[v_i]);
                    v_wherebuffer.Append(v_cquerywherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_cquerywherepara.Operation) + " "
                        + v_cquerywherepara.ColumValue + " and ");
                }
                // After the trailing "and " is removed, the text ends in a single space.
                v_wherebuffer.Remove(v_wherebuffer.Length - 4, 4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (v_wherebuffer.Length > 0)
                {
                    v_wherebuffer.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no generated conditions, OtherWhere alone is passed as the condition
                    // text, with no where keyword.
                    v_wherebuffer.Append(this.OtherWhere);
                }
            }


            // The view name is passed to Run as a literal rather than through _viewname.
            Return_Value = CSqlServerDataQueryAcess.Instance().Run("v_ProductImage_Spec", v_wherebuffer.ToString(), v_showbuffer.ToString(),
                v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return Return_Value;
        }
    }
}
