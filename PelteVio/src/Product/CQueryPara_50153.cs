/*
 * Builds and runs SELECT queries against the v_ProductImage_ForImport view from display columns
 * and filter conditions a caller registers first. Static properties supply column descriptors
 * holding a name, a SQL type name and an ordinal. Callers pass those descriptors to the Add
 * overloads, which store them as show or where parameters in the collection set up by the
 * constructor. The unpaged Query writes one full statement and runs it, while the paged Query
 * passes separate field, filter and sort fragments with the view name to the data-access layer.
 * Overloads taking no connection create one from the environment's connection string and dispose
 * it after delegating.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Collections;
using EvlaRa.WebAppPlat;

namespace PelteVio.Product
{
    /// <summary>
    /// Query builder for a single view. Every column is described in three matching places: a
    /// static property, the ordered name list and the lookup tables. All three must agree on the
    /// name, type and ordinal 1 to 17.
    /// </summary>
    public class CQueryPara_50153:CQueryParaBase
    {
        #region 多少为列属性

        /// <summary>
        /// Each access builds a new descriptor from the column name, an empty second argument, the
        /// SQL type name and the ordinal, so no instance is shared between callers.
        /// </summary>
        public static CTableColumn ProductImageID
        {
            get { return new CTableColumn("ProductImageID","","Int",1); }
        }

        public static CTableColumn ProductID
        {
            get { return new CTableColumn("ProductID","","Int",2); }
        }

        public static CTableColumn RecGuid
        {
            get { return new CTableColumn("RecGuid","","Char",3); }
        }

        public static CTableColumn SupplyGuid
        {
            get { return new CTableColumn("SupplyGuid","","Char",4); }
        }

        public static CTableColumn ImageType
        {
            get { return new CTableColumn("ImageType","","Int",5); }
        }

        public static CTableColumn ImageName
        {
            get { return new CTableColumn("ImageName","","VarChar",6); }
        }

        public static CTableColumn ImageGuid
        {
            get { return new CTableColumn("ImageGuid","","Char",7); }
        }

        public static CTableColumn ImageSize
        {
            get { return new CTableColumn("ImageSize","","Int",8); }
        }

        public static CTableColumn ImageFmt
        {
            get { return new CTableColumn("ImageFmt","","VarChar",9); }
        }

        public static CTableColumn IsDefault
        {
            get { return new CTableColumn("IsDefault","","Char",10); }
        }

        public static CTableColumn FileDate
        {
            get { return new CTableColumn("FileDate","","DateTime",11); }
        }

        public static CTableColumn EditDate
        {
            get { return new CTableColumn("EditDate","","DateTime",12); }
        }

        public static CTableColumn ThumbImage
        {
            get { return new CTableColumn("ThumbImage","","Image",13); }
        }

        public static CTableColumn Memo
        {
            get { return new CTableColumn("Memo","","VarChar",14); }
        }

        public static CTableColumn ModuleID
        {
            get { return new CTableColumn("ModuleID","","Int",15); }
        }

        public static CTableColumn ProductSpecGuid
        {
            get { return new CTableColumn("ProductSpecGuid","","Char",16); }
        }

        public static CTableColumn CatalogID
        {
            get { return new CTableColumn("CatalogID","","Int",17); }
        }

        #endregion
		/// <summary>
		/// Private constructor, reached only through Instance(), which fills the base-class fields
		/// describing this view.
		/// </summary>
		private CQueryPara_50153()
        {
            // Receives the show and where parameters from the Add overloads; being created per
            // object, it keeps each builder's conditions separate.
            _propertycollection = CQueryParaCollection.Instance();
            // _list holds name-to-descriptor pairs and _column_list holds name-to-caption pairs,
            // while _arraylist preserves declaration order. A duplicate name would make
            // Hashtable.Add throw.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new ArrayList();
            // This view name also appears as a literal in both Query methods, so all three must
            // change together.
            _viewname = "v_ProductImage_ForImport";

            // ProductImageID uses its own name as caption; the other columns take the caption
            // passed as the second argument.
            _arraylist.Add("ProductImageID");
            _column_list.Add("ProductImageID","ProductImageID");
            _list.Add("ProductImageID",new CTableColumn("ProductImageID","","Int",1));

            _arraylist.Add("ProductID");
            _column_list.Add("ProductID","主表ID");
            _list.Add("ProductID",new CTableColumn("ProductID","","Int",2));

            _arraylist.Add("RecGuid");
            _column_list.Add("RecGuid","规格Guid");
            _list.Add("RecGuid",new CTableColumn("RecGuid","","Char",3));

            _arraylist.Add("SupplyGuid");
            _column_list.Add("SupplyGuid","供应商Guid");
            _list.Add("SupplyGuid",new CTableColumn("SupplyGuid","","Char",4));

            _arraylist.Add("ImageType");
            _column_list.Add("ImageType","图片类型");
            _list.Add("ImageType",new CTableColumn("ImageType","","Int",5));

            _arraylist.Add("ImageName");
            _column_list.Add("ImageName","图片名称");
            _list.Add("ImageName",new CTableColumn("ImageName","","VarChar",6));

            _arraylist.Add("ImageGuid");
            _column_list.Add("ImageGuid","图片Guid值");
            _list.Add("ImageGuid",new CTableColumn("ImageGuid","","Char",7));

            _arraylist.Add("ImageSize");
            _column_list.Add("ImageSize","图片大小");
            _list.Add("ImageSize",new CTableColumn("ImageSize","","Int",8));

            _arraylist.Add("ImageFmt");
            _column_list.Add("ImageFmt","图片后缀");
            _list.Add("ImageFmt",new CTableColumn("ImageFmt","","VarChar",9));

            _arraylist.Add("IsDefault");
            _column_list.Add("IsDefault","默认图片");
            _list.Add("IsDefault",new CTableColumn("IsDefault","","Char",10));

            // FileDate and EditDate use the DateTime type name, and ThumbImage below uses Image,
            // matching their static properties.
            _arraylist.Add("FileDate");
            _column_list.Add("FileDate","文件日期");
            _list.Add("FileDate",new CTableColumn("FileDate","","DateTime",11));

            _arraylist.Add("EditDate");
            _column_list.Add("EditDate","创建日期");
            _list.Add("EditDate",new CTableColumn("EditDate","","DateTime",12));

            _arraylist.Add("ThumbImage");
            _column_list.Add("ThumbImage","缩略图");
            _list.Add("ThumbImage",new CTableColumn("ThumbImage","","Image",13));

            _arraylist.Add("Memo");
            _column_list.Add("Memo","备注");
            _list.Add("Memo",new CTableColumn("Memo","","VarChar",14));

            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID","模块ID");
            _list.Add("ModuleID",new CTableColumn("ModuleID","","Int",15));

            // The last two entries close the sequence at ordinal 17; a new column would need the
            // next ordinal here and in a matching static property.
            _arraylist.Add("ProductSpecGuid");
            _column_list.Add("ProductSpecGuid","规格Guid");
            _list.Add("ProductSpecGuid",new CTableColumn("ProductSpecGuid","","Char",16));

            _arraylist.Add("CatalogID");
            _column_list.Add("CatalogID","目录号");
            _list.Add("CatalogID",new CTableColumn("CatalogID","","Int",17));

		}
		
        /// <summary>
        /// Each call yields a separate builder, so parameters added for one query never carry into
        /// another.
        /// </summary>
        public static CQueryPara_50153 Instance()
        {
            return new CQueryPara_50153();
        }

        /// <summary>
        /// Stores a filter condition of column, literal value and operator, written later as
        /// "column operator value".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
             this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Takes the operator as an int and casts it without a range check, so the value must
        /// correspond to an OperationMark member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Stores a display column with the alias written after "as" in the select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Stores a display column with no alias argument; the ShowColumName set by the
        /// one-argument CQueryShowPara.Instance becomes the alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens a connection from the environment's current connection string for the unpaged
        /// query; the using block disposes it after the DataTable is returned.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }

        /// <summary>
        /// Produces one complete statement: select list with FROM, then the where clause, then
        /// v_sort appended raw after a space. v_sort must be a full fragment such as an order-by
        /// clause, or empty.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
        {

            //查询条件语句
            StringBuilder v_showsql = new StringBuilder();
            StringBuilder v_wheresql = new StringBuilder();

            // Key order determines the order of columns in the select list and of conditions in
            // the where clause.
            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;

            //显示列组合
            if (v_showkeys.Length > 0)
            {
                // With ProductID and ImageName aliased P and N, this yields "select ProductID as
                // P,ImageName as N," before the trailing comma is removed.
                v_showsql.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_show = this.ParaDescription.GetShowPara(v_showkeys[i]);
                    v_showsql.Append(v_show.ColumName.Name + " as " + v_show.ShowColumName + ",");
                }
                v_showsql.Remove(v_showsql.Length - 1, 1);
                // The nolock table hint reads the view without taking shared locks.
                v_showsql.Append(" from v_ProductImage_ForImport with (nolock) ");

            }
            else
            {
                // With no display columns registered, all view columns are returned under their
                // own names.
                v_showsql.Append("select * from " +"v_ProductImage_ForImport with (nolock) ");
            }

            //where语句
            if (v_wherekeys.Length > 0)
            {
                // For ProductID = 10 and ImageType = 1 the builder holds " where ProductID = 10
                // and ImageType = 1 and ". Dropping the last four characters leaves " where
                // ProductID = 10 and ImageType = 1 ".
                v_wheresql.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_where = this.ParaDescription.GetWherePara(v_wherekeys[i]);
                    // The value is inserted unchanged, so text, GUID and date values must arrive
                    // already quoted for SQL.
                    v_wheresql.Append(v_where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_where.Operation) + " " + v_where.ColumValue + " and ");
                }
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }
            //如果额外条件不为空
            if (this.OtherWhere .Trim() != "")
            {
                // Extra conditions follow the registered ones with " and ", or start the clause
                // with " where " when nothing was registered; whitespace-only text adds nothing.
                if (v_wheresql.Length > 0)
                {
                    v_wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_wheresql.Append(" where " + this.OtherWhere);
                }

            }

            // The three parts are concatenated in order and run as a single statement on the
            // supplied connection.
            DataTable v_result = CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString() + v_wheresql.ToString() + " " + v_sort,v_connection);
            return v_result;
        }

        /// <summary>
        /// Runs the paged query on a fresh connection from the environment's connection string; the
        /// total row count is returned through o_allrecord_cnt.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
             o_allrecord_cnt = 0;
             using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
             {
                 return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt, v_connection);
             }
        }

        /// <summary>
        /// Assembles only field, filter and sort fragments without SQL keywords. Run receives them
        /// with the view name, page size and page index, and returns the page while filling the
        /// count by ref.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
        {
            // Run takes the count by ref, so it must hold a value first; zero is that start.
            o_allrecord_cnt = 0;
            // Sort "EditDate" with desc becomes "EditDate desc" and with asc "EditDate asc"; with
            // none, the text is passed as given.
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
            //查询条件语句
            StringBuilder v_showsql = new StringBuilder();
            StringBuilder v_wheresql = new StringBuilder();

            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;

            //显示列组合
            if (v_showkeys.Length > 0)
            {
                // Here the field list carries no "select" or "from", so ProductID and ImageName
                // aliased P and N become "ProductID as P,ImageName as N".
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_show = this.ParaDescription.GetShowPara(v_showkeys[i]);
                    v_showsql.Append(v_show.ColumName.Name + " as " + v_show.ShowColumName + ",");
                }
                v_showsql.Remove(v_showsql.Length - 1, 1);
            }
            else
            {
                // "*" requests every column when no display column is registered.
                v_showsql.Append("*");
            }
            //where语句
            if (v_wherekeys.Length > 0)
            {
                // Conditions joined with " and ", minus the last four characters, give "ProductID
                // = 10 and ImageType = 1 " with no where keyword.
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_where = this.ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_wheresql.Append(v_where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_where.Operation) + " " + v_where.ColumValue + " and ");
                }
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }

            //如果额外条件不为空
            if (this.OtherWhere.Trim() != "")
            {
                // Appended without a keyword when it stands alone, since the where keyword is not
                // part of this fragment.
                if (v_wheresql.Length > 0)
                {
                    v_wheresql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_wheresql.Append(this.OtherWhere);
                }

            }

            // The literal view name matches _viewname; the table holds the requested page, and the
            // total row count comes back in o_allrecord_cnt.
            DataTable v_result = CSqlServerDataQueryAcess.Instance().Run("v_ProductImage_ForImport", v_wheresql.ToString(), v_showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection,ref o_allrecord_cnt);
            return v_result;



        }

    }
}
