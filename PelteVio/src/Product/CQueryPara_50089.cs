/*
 * Builds and runs SELECT queries against the V_Sample_Photo view, which has seven known columns.
 * The private constructor fills the inherited _arraylist, _column_list and _list with each
 * column's name, display caption and CTableColumn descriptor, and the static properties return
 * matching descriptors for callers. Callers get an instance from Instance(), register where
 * conditions and show columns into _propertycollection through the Add overloads, and then call a
 * Query overload, which reads show and where keys from ParaDescription. The plain Query builds one
 * SQL string itself. The paged Query passes the column list, conditions and sort separately to
 * CSqlServerDataQueryAcess.Run with a page size and index.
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
    /// Query parameter set for V_Sample_Photo. The constructor is private, so instances can only
    /// come from Instance().
    /// </summary>
    public class CQueryPara_50089 : CQueryParaBase
    {


        /// <summary>
        /// Each static column accessor builds a new CTableColumn on every read. It carries the
        /// column name, an empty second argument, the SQL type name and the same ordinal (1 to 7)
        /// that the constructor gives that column.
        /// </summary>
        public static CTableColumn BillID
        {
            get
            {
                return new CTableColumn("BillID", "", "Int", 1);
            }

        }

        public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID", "", "Int", 2);
            }

        }

        public static CTableColumn ProductID
        {
            get
            {
                return new CTableColumn("ProductID", "", "Int", 3);
            }

        }

        public static CTableColumn ImageID
        {
            get
            {
                return new CTableColumn("ImageID", "", "Int", 4);
            }

        }

        public static CTableColumn ImageType
        {
            get
            {
                return new CTableColumn("ImageType", "", "Int", 5);
            }

        }

        public static CTableColumn RecGuid
        {
            get
            {
                return new CTableColumn("RecGuid", "", "Char", 6);
            }

        }

        public static CTableColumn ThumbImage
        {
            get
            {
                // ThumbImage is the only column here typed "Image". RecGuid is "Char" and the rest
                // are "Int".
                return new CTableColumn("ThumbImage", "", "Image", 7);
            }

        }




        /// <summary>
        /// Fills three parallel inherited collections in column order: _arraylist keeps the names
        /// in order, _column_list maps each name to its display caption, and _list maps each name
        /// to its CTableColumn. Hashtable.Add throws on a repeated key, so each column name may be
        /// added only once.
        /// </summary>
        private CQueryPara_50089()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // _viewname holds the view name, but both SQL builders below write "V_Sample_Photo" as
            // a literal, so renaming the view means changing all of these places.
            _viewname = "V_Sample_Photo";
            _arraylist.Add("BillID");
            _column_list.Add("BillID", "打样单ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int", 1));
            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID", "模块ID");
            _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 2));
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
            _list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 3));
            _arraylist.Add("ImageID");
            _column_list.Add("ImageID", "图片ID");
            _list.Add("ImageID", new CTableColumn("ImageID", "", "Int", 4));
            _arraylist.Add("ImageType");
            _column_list.Add("ImageType", "图片类型");
            _list.Add("ImageType", new CTableColumn("ImageType", "", "Int", 5));
            _arraylist.Add("RecGuid");
            _column_list.Add("RecGuid", "Guid");
            _list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 6));
            _arraylist.Add("ThumbImage");
            _column_list.Add("ThumbImage", "缩略图");
            _list.Add("ThumbImage", new CTableColumn("ThumbImage", "", "Image", 7));
        }

        /// <summary>
        /// Returns a new object on each call; the private constructor makes this the only way to
        /// create one.
        /// </summary>
        public static CQueryPara_50089 Instance()
        {
            return new CQueryPara_50089();
        }

        /// <summary>
        /// Registers a where condition made of a column, the raw value text and a comparison
        /// operator, wrapped by CQueryWherePara.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Same as the OperationMark overload, but the operator arrives as an int and is cast. An
        /// enum cast does no range check, so the int must match a defined OperationMark value.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Registers a show column with an explicit caption. The Query builders emit the caption
        /// after "as".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens a SqlConnection from CEnvironment's current connection string and delegates. The
        /// using block disposes the connection once the inner Query returns or throws.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {

                return this.Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// Builds a complete SQL statement as text and runs it on the given connection. The
        /// statement is the select list from ParaDescription.ShowKeys, then the where conditions
        /// from ParaDescription.WhereKeys joined with and, then OtherWhere, then v_sort after a
        /// space.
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
            // Each show key becomes "Name as Caption,". For example, ImageID shown as Pic and
            // ImageType shown as Kind gives "select ImageID as Pic,ImageType as Kind," before the
            // trailing comma is cut.
            if (v_showkeys.Length > 0)
            {
                v_showbuffer.Append("select ");
                for (v_i = 0; v_i < v_showkeys.Length; v_i++)
                {
                    v_cqueryshowpara = ParaDescription.GetShowPara(v_showkeys[v_i]);
                    v_showbuffer.Append(v_cqueryshowpara.ColumName.Name + " as " + v_cqueryshowpara.ShowColumName + ",");
                }
                // Drops the last comma. This runs only after at least one item was appended, so
                // the buffer always ends in a comma here.
                v_showbuffer.Remove(v_showbuffer.Length - 1, 1);
                v_showbuffer.Append(" from V_Sample_Photo with (nolock) ");
            }
            else
            {
                // With no show keys, every column of the view is returned.
                v_showbuffer.Append("select * from V_Sample_Photo with (nolock) ");
            }
            if (v_wherekeys.Length > 0)
            {
                v_wherebuffer.Append(" where ");
                for (v_i = 0; v_i < v_wherekeys.Length; v_i++)
                {
                    v_cquerywherepara = ParaDescription.GetWherePara(v_wherekeys[v_i]);
                    // Each condition is the column name, the operator text from
                    // ConvertOperationMark and the value exactly as stored, followed by " and ".
                    // The value is not quoted here, so text values must already include their
                    // quotes.
                    v_wherebuffer.Append(v_cquerywherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_cquerywherepara.Operation) + " "
                        + v_cquerywherepara.ColumValue + " and ");
                }
                // Cuts the final "and " (four characters) and leaves one space. If the operator
                // text is =, " where ProductID = 5 and ImageType = 1 and " becomes " where
                // ProductID = 5 and ImageType = 1 ".
                v_wherebuffer.Remove(v_wherebuffer.Length - 4, 4);
            }

            // OtherWhere is free SQL text. It is joined to the generated conditions with and, or
            // it opens the where clause when there are none. Trim is called on it, so it must not
            // be null.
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


            // Nothing here adds order by, so v_sort must hold the whole clause, such as "order by
            // ImageID desc", or be empty.
            Return_Value = CSqlServerDataQueryAcess.Instance().Run(v_showbuffer.ToString() + v_wherebuffer.ToString() + " " + v_sort, v_connection);
            return Return_Value;
        }
        /// <summary>
        /// Paged variant that opens its own connection the same way Query(string) does; the inner
        /// call supplies the total row count.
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
        /// Builds only the pieces (a column list, conditions with no where keyword, and a sort with
        /// its direction) and hands them to Run along with the view name, page size and page index.
        /// The total count comes back through the ref argument.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
            out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort, so v_sort here is a bare column: "ImageID" with
            // desc becomes "ImageID desc". Any value other than none or desc gives asc.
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
            // The show list is just "col as caption" items joined by commas, with no select or
            // from. It is "*" when there are no show keys.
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
                v_showbuffer.Append("*");
            }

            // Conditions are built as in the non-paged Query, but without the leading " where ".
            if (v_wherekeys.Length > 0)
            {

                for (v_i = 0; v_i < v_wherekeys.Length; v_i++)
                {
                    v_cquerywherepara = ParaDescription.GetWherePara(v_wherekeys[v_i]);
                    v_wherebuffer.Append(v_cquerywherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_cquerywherepara.Operation) + " "
                        + v_cquerywherepara.ColumValue + " and ");
                }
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
                    // With no generated conditions, OtherWhere alone becomes the where text, again
                    // with no where keyword.
                    v_wherebuffer.Append(this.OtherWhere);
                }
            }


            // The view name goes to Run as a literal, not through _viewname.
            Return_Value = CSqlServerDataQueryAcess.Instance().Run("V_Sample_Photo", v_wherebuffer.ToString(), v_showbuffer.ToString(),
                v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return Return_Value;
        }
    }
}
