/*
 * Builds and runs queries against the vs_StoreAllAmount view, which is described here as four
 * columns: GoodsCode, SpecNo, ProductType and Amount. A caller gets an object from Instance and
 * picks output columns and conditions through the Add overloads, which store show and where
 * parameters in the property collection. The caller then calls one of the Query overloads. Query
 * reads those parameters back through ParaDescription, concatenates a column list and a where
 * clause, appends OtherWhere, and hands the text to CSqlServerDataQueryAcess.Instance().Run. The
 * overloads without a connection open one from the current environment's connection string and
 * delegate to the overloads that take one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvlaRa.DataLib;
using System.Data.SqlClient ;
using System.Data ;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Common 
{
    public class CQueryPara_270295 : CQueryParaBase
    {
        #region 构造器
        /// <summary>
        /// The constructor is private, so objects come only from Instance. It registers each column
        /// three ways: _arraylist keeps the names in declaration order, _column_list maps each name
        /// to its display caption, and _list maps each name to a CTableColumn descriptor carrying
        /// its SQL type name.
        /// </summary>
        private CQueryPara_270295()
        {
            this._propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
			_viewname = "vs_StoreAllAmount";
_arraylist.Add("GoodsCode" );
_column_list.Add("GoodsCode" ,"产品编码");
_list.Add(  "GoodsCode" , new CTableColumn("GoodsCode","", "VarChar",1));
_arraylist.Add("SpecNo" );
_column_list.Add("SpecNo" ,"规格编号");
_list.Add(  "SpecNo" , new CTableColumn("SpecNo","", "VarChar",2));
_arraylist.Add("ProductType" );
_column_list.Add("ProductType" ,"产品类型");
_list.Add(  "ProductType" , new CTableColumn("ProductType","", "Int",3));
_arraylist.Add("Amount" );
_column_list.Add("Amount" ,"库存数量");
_list.Add(  "Amount" , new CTableColumn("Amount","", "Decimal",4));
        }
        /// <summary>
        /// Creates a new object on each call rather than returning a cached one.
        /// </summary>
        public static CQueryPara_270295 Instance()
        {
            return new CQueryPara_270295();
        }
        #endregion

#region 欲访问的字段
    /// <summary>
    /// Each get returns a new CTableColumn built with the same arguments as the one registered for
    /// this column in the constructor; the three properties below follow the same pattern and are
    /// meant to be passed to Add.
    /// </summary>
    public static CTableColumn GoodsCode
        {
            get
            {
		               return new CTableColumn("GoodsCode","", "VarChar",1);
            }
        }
    public static CTableColumn SpecNo
        {
            get
            {
		               return new CTableColumn("SpecNo","", "VarChar",2);
            }
        }
    public static CTableColumn ProductType
        {
            get
            {
		               return new CTableColumn("ProductType","", "Int",3);
            }
        }
    public static CTableColumn Amount
        {
            get
            {
		               return new CTableColumn("Amount","", "Decimal",4);
            }
        }
        #endregion

#region 访问方法
        #region Add
        /// <param name="v_columnname">列名字段</param>
        /// <param name="v_columnvalue">列值字段</param>
        /// <param name="v_operation">列操作符</param>   
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation) 
        {      
                this._propertycollection.Add(
                    CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));        
        }
        /// <param name="v_columnname">列名字段</param>
        /// <param name="v_columnvalue">列值字段</param>
        /// <param name="v_operation">列操作符</param>        
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {

            // The int is cast straight to OperationMark without a range check, so callers pass the
            // enum's numeric codes, for example 5 for 等于.
            this._propertycollection.Add(
                CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));

        }

        /// <summary>
        /// Adds an output column with a display alias; both Query builders emit it as "name as
        /// alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname) 
        {
            this._propertycollection.Add(
                CQueryShowPara.Instance(v_columnname, v_showcolumname));
            
        }
        /// <summary>
        /// Adds an output column with no alias argument.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(
                  CQueryShowPara.Instance(v_columnname));
        }
        
        #endregion

        public override DataTable Query(string v_sort)
        {
            // The connection lives only for this call; the using block disposes it after the
            // delegated Query has returned its DataTable.
            using (SqlConnection v_myconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, v_myconnection );
            }
        }
        
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder query_sql = new StringBuilder();
            StringBuilder query_where = new StringBuilder();
            string[] show_keys = ParaDescription.ShowKeys;
            string[] where_keys = ParaDescription.WhereKeys;
            // With no show parameters the query falls back to select *, so every column of the
            // view comes back.
            if (show_keys.Length > 0)
            {
                query_sql.Append("select ");
                for (int i = 0; i < show_keys.Length; i++)
                {
                    CQueryShowPara query_show = ParaDescription.GetShowPara(show_keys[i]);
                    query_sql.Append(query_show.ColumName.Name + " as "+ query_show.ShowColumName + ",");

                }
                // Drops the comma after the last column, so "GoodsCode as 产品编码,Amount as 库存数量,"
                // ends at 库存数量.
                query_sql.Remove(query_sql.Length - 1, 1);
                query_sql.Append(" from vs_StoreAllAmount with (nolock) ");
            }
            else
            {
                query_sql.Append("select * from vs_StoreAllAmount with (nolock) ");
            }
            if (where_keys.Length > 0)
            {
                query_where.Append(" where ");
                // Each condition becomes "name mark value and ", with the mark text taken from
                // ConvertClass.ConvertOperationMark.
                for (int i = 0; i < where_keys.Length; i++)
                {
                    CQueryWherePara query_where_para = ParaDescription.GetWherePara(where_keys[i]);
                    query_where.Append(query_where_para.ColumName.Name + " " + 
                        ConvertClass.ConvertOperationMark(query_where_para.Operation) + " " + 
                        query_where_para.ColumValue + " and ");
                }
                // Removing the last 4 characters cuts "and " from the final " and " and leaves one
                // trailing space, so a single condition on Amount ends as "Amount <mark> 10 ".
                query_where.Remove(query_where.Length - 4, 4);
            }
            
            // OtherWhere must not be null because Trim is called on it. Non-blank text is joined
            // with " and " after any generated conditions, or opens the where clause itself when
            // there are none.
            if (this.OtherWhere.Trim() != "")
            {
                if (query_where.Length > 0)
                {
                    query_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    query_where.Append(" where " + this.OtherWhere);
                }
            }
            

        
            
            // v_sort is appended verbatim after a space, so it carries its own keywords (for
            // example "order by Amount desc") or is empty.
            DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run(query_sql.ToString() + query_where.ToString()+" "+v_sort, v_connection);
            return v_dt;
        }
        #region 分页查询多条数据,返回DataTable

        public override DataTable Query(int v_pagesize, int v_pageindex, 
string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // The connection is handled the same way as in the unpaged Query: it is created here
            // and disposed when the delegated call returns.
            using (SqlConnection v_myconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_myconnection);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,
            OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort before use. With v_sort "Amount" and desc, it
            // becomes "Amount desc"; none leaves it unchanged.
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
            StringBuilder query_show = new StringBuilder();
            StringBuilder query_where = new StringBuilder();
            string[] show_keys = ParaDescription.ShowKeys;
            string[] where_keys = ParaDescription.WhereKeys;
            // Unlike the unpaged query, only the column list is built here, with "*" when nothing
            // is selected. Run receives the view name as a separate argument.
            if (show_keys.Length > 0)
            {


                for (int i = 0; i < show_keys.Length; i++)
                {
                    CQueryShowPara query_show_para = ParaDescription.GetShowPara(show_keys[i]);
                    query_show.Append(query_show_para.ColumName.Name + " as " + query_show_para.ShowColumName + ",");

                }
                query_show.Remove(query_show.Length - 1, 1);
            }
            else 
            {
                query_show.Append("*");
            }
            if (where_keys.Length > 0)
            {
                for (int i = 0; i < where_keys.Length; i++)
                {
                    CQueryWherePara query_where_para = ParaDescription.GetWherePara(where_keys[i]);
                    query_where.Append(query_where_para.ColumName.Name + " " +
                        ConvertClass.ConvertOperationMark(query_where_para.Operation) + " " +
                        query_where_para.ColumValue + " and ");
                }
                // As in the unpaged query, this strips the trailing "and " from the last
                // condition, but no " where " keyword was added in this overload.
                query_where.Remove(query_where.Length - 4, 4);
            }
            
            if (this.OtherWhere.Trim() != "")
            {
                if (query_where.Length > 0)
                {
                    query_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // OtherWhere is added without a " where " prefix, matching the generated
                    // conditions, which also omit the keyword here.
                    query_where.Append(this.OtherWhere);
                }
            }
            

            // o_allrecord_cnt goes in as 0 by ref and afterwards holds whatever count Run writes
            // back.
            DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run("vs_StoreAllAmount", query_where.ToString(), query_show.ToString(),
                v_sort, v_pagesize, v_pageindex,
               v_connection, ref o_allrecord_cnt);
            return v_dt;
        }
        #endregion
#endregion
    }
}
