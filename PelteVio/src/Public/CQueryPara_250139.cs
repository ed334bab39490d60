/*
 * Describes the Import_Catalog table to the query framework and turns the parameters collected on
 * an instance into SQL Server queries. Callers take column descriptors from the static properties
 * and pass them to the Add overloads, which record either a display column or a where-condition in
 * the instance's parameter collection. A Query overload then reads those parameters back through
 * ParaDescription and adds any OtherWhere text. The non-paged path builds one full select
 * statement and runs it. The paged path passes the table name, column list, condition text and
 * sort to Run as separate pieces, and Run also reports a total row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Public
{
    /// <summary>
    /// Query descriptor bound to Import_Catalog. The constructor is private, so outside code gets
    /// instances only through Instance().
    /// </summary>
    public class CQueryPara_250139 : CQueryParaBase
    {
        /// <summary>
        /// 目录ID
        /// </summary>
        public static CTableColumn CatalogID
        {
            get
            {
                // Each read returns a new CTableColumn, so callers never share one descriptor
                // object. The name, type text and number match the entry the constructor registers
                // for the same column.
                return new CTableColumn("CatalogID", "",
                    "Int",
                    1);
            }
        }
        /// <summary>
        /// 导入目录名称
        /// </summary>
        public static CTableColumn CatalogName
        {
            get
            {
                return new CTableColumn("CatalogName", "",
                    "VarChar",
                    2);
            }
        }
        /// <summary>
        /// 模块ID
        /// </summary>
        public static CTableColumn ModuleID
        {
            get
            {
                return new CTableColumn("ModuleID", "",
                    "Int",
                    3);
            }
        }
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "",
                    "Char",
                    4);
            }
        }
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "",
                    "Int",
                    5);
            }
        }
        /// <summary>
        /// Sets up per-instance state: a parameter collection and three lookups over the five
        /// columns. Each column goes into all three under the same key. The ArrayList keeps
        /// declaration order (CatalogID first, SortID last), which the two Hashtables do not keep.
        /// </summary>
        private CQueryPara_250139()
        {
            // The Add overloads below store every condition and display column in this collection.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // The Query methods write the table name as literal text and do not read _viewname, so
            // renaming the source means changing both places.
            _viewname = "Import_Catalog";


            // Hashtable.Add throws on a duplicate key, so each column name may be registered only
            // once.
            _arraylist.Add("CatalogID"); 
            _column_list.Add("CatalogID","目录ID");
            _list.Add("CatalogID",
                new CTableColumn("CatalogID", "",
                "Int",
                1)
                );


            _arraylist.Add("CatalogName"); 
            _column_list.Add("CatalogName","导入目录名称");
            _list.Add("CatalogName",
                new CTableColumn("CatalogName", "",
                "VarChar",
                2)
                );


            _arraylist.Add("ModuleID"); 
            _column_list.Add("ModuleID","模块ID");
            _list.Add("ModuleID",
                new CTableColumn("ModuleID", "",
                "Int",
                3)
                );


            _arraylist.Add("Status"); 
            _column_list.Add("Status","");
            _list.Add("Status",
                new CTableColumn("Status", "",
                "Char",
                4)
                );


            _arraylist.Add("SortID"); 
            _column_list.Add("SortID","");
            _list.Add("SortID",
                new CTableColumn("SortID", "",
                "Int",
                5)
                );
        }
        /// <summary>
        /// Returns a new object on every call rather than a cached one.
        /// </summary>
        public static CQueryPara_250139 Instance()
        {
            return new CQueryPara_250139();
        }
        /// <summary>
        /// Adds a query condition
        /// </summary>
        /// <param name="v_columnname">Column to filter on</param>
        /// <param name="v_columnvalue">Condition value</param>
        /// <param name="v_operation">Operator</param>
        public override  void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // A value plus an operator becomes a where-condition. The value text is later placed
            // into the SQL exactly as given, so the caller supplies any quoting a character column
            // needs.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Adds a query condition
        /// </summary>
        /// <param name="v_columnname">Column to filter on</param>
        /// <param name="v_columnvalue">Condition value</param>
        /// <param name="v_operation">Operator</param>
        public override  void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Same as the OperationMark overload, except that the int is cast directly to
            // OperationMark, so it must match one of that enum's values.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Adds a display column
        /// </summary>
        /// <param name="v_columnname">Column to show</param>
        /// <param name="v_showcolumname">Display name of the column</param>
        public override  void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Without an operator the call records a display column. v_showcolumname later becomes
            // the alias after "as" in the select list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Adds a display column
        /// </summary>
        /// <param name="v_columnname">Column to show</param>
        public override  void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Query
        /// </summary>
        /// <param name="v_sort">Sort clause</param>
        /// <returns>Result table</returns>
        public override DataTable Query(string v_sort)
        {
            // Builds a connection from the current environment's connection string and disposes it
            // once the result is returned. The DataTable holds its own rows, so it stays usable
            // afterwards.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// Query
        /// </summary>
        /// <param name="v_sort">Sort clause</param>
        /// <param name="v_connection">Connection to run the query on</param>
        /// <returns></returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {

            // sb_sql holds the select and from part and sb_where the optional where clause. The
            // two are joined with the sort text only at the end.
            StringBuilder sb_sql = new StringBuilder();
            StringBuilder sb_where = new StringBuilder();

            string[] keys_column = ParaDescription.ShowKeys;
            string[] keys_where = ParaDescription.WhereKeys;

            // When no display column was added, the query falls back to select *.
            if (keys_column.Length > 0)
            {
                sb_sql.Append("select ");
                for (int i = 0; i < keys_column.Length; i++)
                {
                    CQueryShowPara para = ParaDescription.GetShowPara(keys_column[i]);
                    // Each display column adds "Name as Alias,". For example, CatalogID shown as
                    // Id and CatalogName shown as Title give "select CatalogID as Id,CatalogName
                    // as Title,".
                    sb_sql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                // Removes the comma the loop left after the last column, giving "select CatalogID
                // as Id,CatalogName as Title".
                sb_sql.Remove((sb_sql.Length - 1), 1);
                // with (nolock) is a SQL Server table hint that reads without taking shared locks,
                // so rows from uncommitted changes can appear.
                sb_sql.Append(" from Import_Catalog with (nolock) ");
            }
            else
            {
                sb_sql.Append("select * from Import_Catalog with (nolock) ");
            }

            if (keys_where.Length > 0)
            {
                sb_where.Append(" where ");
                for (int i = 0; i < keys_where.Length; i++)
                {
                    CQueryWherePara para = ParaDescription.GetWherePara(keys_where[i]);
                    // Each condition is written as column, operator text and raw value, then " and
                    // ". If the operator converts to =, this gives "ModuleID = 3 and ".
                    sb_where.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");

                }
                // Cuts the last four characters ("and ") of the final joiner, so " where ModuleID
                // = 3 and Status = 1 and " becomes " where ModuleID = 3 and Status = 1 ", with one
                // trailing space.
                sb_where.Remove((sb_where.Length - 4), 4);
            }
            // OtherWhere is extra SQL condition text placed after the built conditions. Which
            // joiner it gets depends on whether a where clause already exists.
            if (OtherWhere.Trim() != "")
            {
                if (sb_where.Length > 0)
                {
                    // Conditions already opened the where clause, so the extra text is joined with
                    // "and".
                    sb_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // No condition was added, so the extra text must open the where clause itself.
                    sb_where.Append(" where " + OtherWhere);
                }
            }
            // The sort text is appended after one space with no keyword added, so v_sort must be a
            // complete trailing clause or empty.
            DataTable dt_temp = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sb_sql.ToString() + sb_where.ToString() + " " + v_sort, v_connection);
            return dt_temp;
        }
        /// <summary>
        /// Query
        /// </summary>
        /// <param name="v_pagesize">Records per page</param>
        /// <param name="v_pageindex">Page to read</param>
        /// <param name="v_sort">Sort column</param>
        /// <param name="v_orderdirection">Sort direction</param>
        /// <param name="o_allrecord_cnt">Total number of matching records</param>
        /// <returns>Result table</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Like Query(string), this creates one connection per call and disposes it after the
            // paged overload returns.
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query( v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
            }
        }
        /// <summary>
        /// Query
        /// </summary>
        /// <param name="v_pagesize">Records per page</param>
        /// <param name="v_pageindex">Page to read</param>
        /// <param name="v_sort">Sort column</param>
        /// <param name="v_orderdirection">Sort direction</param>
        /// <param name="o_allrecord_cnt">Total number of matching records</param>
        /// <param name="v_connection">Connection to run the query on</param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // An out parameter must be assigned before it can be passed by ref to Run at the end.
            o_allrecord_cnt = 0;
            // OrderDirection.none leaves v_sort unchanged. desc appends " desc", and any other
            // value appends " asc", so "SortID" with desc becomes "SortID desc".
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

            StringBuilder sb_sql = new StringBuilder();
            StringBuilder sb_where = new StringBuilder();

            string[] keys_column = ParaDescription.ShowKeys;
            string[] keys_where = ParaDescription.WhereKeys;

            // Unlike the non-paged overload, none of these pieces carries a select, from or where
            // keyword, because Run receives them separately.
            if (keys_column.Length > 0)
            {
                for (int i = 0; i < keys_column.Length; i++)
                {
                    CQueryShowPara para = ParaDescription.GetShowPara(keys_column[i]);
                    sb_sql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                sb_sql.Remove((sb_sql.Length - 1), 1);
            }
            else
            {
                // "*" stands for all columns when nothing was added for display.
                sb_sql.Append("*");
            }

            if (keys_where.Length > 0)
            {
                for (int i = 0; i < keys_where.Length; i++)
                {
                    CQueryWherePara para = ParaDescription.GetWherePara(keys_where[i]);
                    sb_where.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                // The same trailing-"and " cut as the non-paged path, but without a where prefix,
                // for example "ModuleID = 3 and Status = 1 ".
                sb_where.Remove((sb_where.Length - 4), 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (sb_where.Length > 0)
                {
                    sb_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // No "where" prefix here, because Run takes the condition text bare.
                    sb_where.Append(OtherWhere);
                }
            }
            // Run takes the count by ref. Whatever value it leaves there is what the caller
            // receives as o_allrecord_cnt.
            return  DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("Import_Catalog", sb_where.ToString(), sb_sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }
    }
}
