/*
 * Defines the queryable columns of the view v_ProductImage_ForExport, following the same pattern
 * as the product spec query class. Static properties supply the column descriptors, the Add
 * overloads register output columns and filters with _propertycollection, and the Query overloads
 * build SQL from ParaDescription's show and where keys plus OtherWhere. Results come back whole,
 * or one page at a time together with a total row count.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Collections;
using System.Text;
using System.Data.SqlClient;

namespace PelteVio.Product
{
    /// <summary>
    /// Column metadata for the product image export view, with ten columns numbered 1 to 10.
    /// </summary>
    public class CQueryPara_50128 : EvlaRa.DataLib.CQueryParaBase
    {
        /// <summary>
        /// Each get builds a new CTableColumn; the last argument is the column's position and
        /// matches the constructor's order.
        /// </summary>
        public static  EvlaRa.DataLib.CTableColumn ProductImageID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ProductImageID","","Int",1);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn ProductID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ProductID","","Int",2);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn RecGuid
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",3);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn ImageType
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ImageType","","Int",4);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn ImageName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ImageName","","VarChar",5);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn ImageSize
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ImageSize","","Int",6);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn ImageFmt
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ImageFmt","","VarChar",7);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn IsDefault
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("IsDefault","","Char",8);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn Memo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",9);
            }
        }
        public static  EvlaRa.DataLib.CTableColumn SpecGUID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SpecGUID","","Char",10);
            }
        }

        /// <summary>
        /// The constructor is private, so Instance() is the only way to get an object.
        /// </summary>
        private CQueryPara_50128()
        {
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The Query methods below repeat this view name as literals rather than reading
            // _viewname.
            _viewname = "v_ProductImage_ForExport";
            // Each column is added to _arraylist for order, to _column_list for its label and to
            // _list for its descriptor; Hashtable.Add throws if a name is added twice.
            _arraylist.Add("ProductImageID");
            _column_list.Add("ProductImageID","ProductImageID");
            _list.Add("ProductImageID",new EvlaRa.DataLib.CTableColumn("ProductImageID","","Int",1));
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID","主表ID");
            _list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",2));
            _arraylist.Add("RecGuid");
            _column_list.Add("RecGuid","规格GUID");
            _list.Add("RecGuid",new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",3));
            _arraylist.Add("ImageType");
            _column_list.Add("ImageType","图片类型");
            _list.Add("ImageType",new EvlaRa.DataLib.CTableColumn("ImageType","","Int",4));
            _arraylist.Add("ImageName");
            _column_list.Add("ImageName","图片名称");
            _list.Add("ImageName",new EvlaRa.DataLib.CTableColumn("ImageName","","VarChar",5));
            _arraylist.Add("ImageSize");
            _column_list.Add("ImageSize","图片大小");
            _list.Add("ImageSize",new EvlaRa.DataLib.CTableColumn("ImageSize","","Int",6));
            _arraylist.Add("ImageFmt");
            _column_list.Add("ImageFmt","图片后缀");
            _list.Add("ImageFmt",new EvlaRa.DataLib.CTableColumn("ImageFmt","","VarChar",7));
            _arraylist.Add("IsDefault");
            _column_list.Add("IsDefault","默认图片");
            _list.Add("IsDefault",new EvlaRa.DataLib.CTableColumn("IsDefault","","Char",8));
            _arraylist.Add("Memo");
            _column_list.Add("Memo","备注");
            _list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",9));
            _arraylist.Add("SpecGUID");
            _column_list.Add("SpecGUID","SpecGUID");
            _list.Add("SpecGUID",new EvlaRa.DataLib.CTableColumn("SpecGUID","","Char",10));
        }
        /// <summary>
        /// Returns a new instance on every call, so registered parameters are never shared between
        /// callers through this method.
        /// </summary>
        public static CQueryPara_50128 Instance()
        {
            return new CQueryPara_50128();
        }
        /// <summary>
        /// Adds a filter condition; the string value is later copied into the WHERE text unchanged.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
		/// <summary>
		/// Casts the int to OperationMark without a range check, as C# allows for enums.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
        /// <summary>
        /// Adds an output column that is selected under the given alias.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Opens a connection from the current environment's connection string, and the using block
        /// disposes it after the query.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using(SqlConnection v_connection =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort ,v_connection);
            }
        }
        /// <summary>
        /// Builds a single SELECT and appends v_sort after one space, so v_sort must include "order
        /// by" itself.
        /// </summary>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            StringBuilder v_sql = new StringBuilder();
            StringBuilder v_where_sql = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            if(v_showkeys.Length >0)
            {
                v_sql.Append("select ");
                for(int v_i = 0 ;v_i <v_showkeys.Length;v_i++)
                {
                    EvlaRa.DataLib.CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[v_i]);
                    v_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName +",");
                }
                // Strips the trailing comma, e.g. "ImageName as N,ImageFmt as F," becomes
                // "ImageName as N,ImageFmt as F".
                v_sql.Remove(v_sql.Length - 1,1);
				v_sql.Append(" from v_ProductImage_ForExport with (nolock) ");
            }else
            {
				// With no output columns registered, all view columns are returned.
				v_sql.Append("select * from v_ProductImage_ForExport with (nolock) ");
            }

            if(v_wherekeys.Length >0)
            {
				v_where_sql.Append(" where " );
                for(int v_i = 0 ;v_i <v_wherekeys.Length ;v_i ++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_showpara = ParaDescription.GetWherePara(v_wherekeys[v_i]);
                    v_where_sql.Append(v_showpara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_showpara.Operation) + " " + v_showpara.ColumValue  + " and ");
                }
                // Removes the final "and " from " where ProductID = 5 and ", which leaves " where
                // ProductID = 5 ".
                v_where_sql.Remove(v_where_sql.Length - 4 ,4);
            }

            // OtherWhere is raw SQL appended with " and " after existing filters, or as a new "
            // where " clause when there are none.
            if(OtherWhere.Trim() !="")
            {
                if(v_where_sql.Length >0)
                {
                    v_where_sql.Append(" and " + OtherWhere );
                }else
                {
                    v_where_sql.Append(" where " + OtherWhere);
                }
            }
            DataTable t= CSqlServerDataQueryAcess.Instance().Run(v_sql.ToString() + v_where_sql.ToString() + " " + v_sort,v_connection);
            return t;
        }
        /// <summary>
        /// Paged variant that manages its own connection's lifetime.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex ,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt =0 ;
            using(SqlConnection v_connection =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt ,v_connection);
            }
        }
        /// <summary>
        /// Returns one page by passing the view name, filter text, column list and sort to Run
        /// separately; Run reports the total through o_allrecord_cnt.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex ,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt ,SqlConnection v_connection)
        {
            // Needed because an out parameter must be assigned before it is passed by ref to Run.
            o_allrecord_cnt =0 ;
            // With asc or desc the direction is appended, e.g. "ImageName" becomes "ImageName
            // asc"; none leaves v_sort as given.
            if(v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort += " desc";
                }else
                {
                    v_sort += " asc";
                }
            }
			StringBuilder v_show_sql = new StringBuilder();
            StringBuilder v_where_sql = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            if(v_showkeys.Length >0)
            {
                for(int v_i = 0 ;v_i <v_showkeys.Length;v_i++)
                {
                    EvlaRa.DataLib.CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[v_i]);
                    v_show_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName +",");
                }
                v_show_sql.Remove(v_show_sql.Length - 1,1);
            }else
            {
				// "*" is used when no output columns were registered.
				v_show_sql.Append("*");
            }
            if(v_wherekeys.Length >0)
            {
                for(int v_i = 0 ;v_i <v_wherekeys.Length ;v_i ++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_showpara = ParaDescription.GetWherePara(v_wherekeys[v_i]);
                    v_where_sql.Append(v_showpara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_showpara.Operation) + " " + v_showpara.ColumValue  + " and ");
                }
                // The filter text here has no " where " prefix, because Run receives the condition
                // on its own.
                v_where_sql.Remove(v_where_sql.Length - 4 ,4);
            }

            if(OtherWhere.Trim() !="")
            {
                if(v_where_sql.Length >0)
                {
                    v_where_sql.Append(" and " + OtherWhere );
                }else
                {
                    // OtherWhere is passed alone with no " where " prefix, matching the filter
                    // format Run receives above.
                    v_where_sql.Append(OtherWhere);
                }
            }
            DataTable t= CSqlServerDataQueryAcess.Instance().Run("v_ProductImage_ForExport",v_where_sql.ToString(),v_show_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt );
            return t;
        }
    }
}
