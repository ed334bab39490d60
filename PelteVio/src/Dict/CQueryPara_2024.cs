/*
 * Builds and runs SQL Server queries against V_DictCountry from display columns and conditions
 * that callers add one at a time. The constructor records nine columns by name, caption and
 * ordinal. The Add overloads feed the collection in _propertycollection, and the Query overloads
 * read the show and where keys from ParaDescription to assemble the select list and where clause.
 * The unpaged path executes one full statement. The paged path passes the pieces, the page size
 * and index, and a ref count to CSqlServerDataQueryAcess.Run. The overloads without a connection
 * open no connection of their own; they create one from CEnvironment and forward to the overload
 * that takes a connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Dict
{

   /// <summary>
   /// 查询参数信息表[V_DictCountry]属性集合
   /// </summary>
   public class CQueryPara_2024 : CQueryParaBase
   {
        #region 表[V_DictCountry]字段描述

        /// <summary>
        /// ID
        ///</summary>
        public static CTableColumn ID { get { return new CTableColumn("ID", "", "Int", 1); } }

        /// <summary>
        /// 国家代码
        ///</summary>
        public static CTableColumn CountryNo { get { return new CTableColumn("CountryNo", "", "VarChar", 2); } }

        /// <summary>
        /// 国家
        ///</summary>
        public static CTableColumn Name { get { return new CTableColumn("Name", "", "VarChar", 3); } }

        /// <summary>
        /// 英文名称
        ///</summary>
        public static CTableColumn EName { get { return new CTableColumn("EName", "", "VarChar", 4); } }

        /// <summary>
        /// 海关代码
        ///</summary>
        public static CTableColumn SeaNo { get { return new CTableColumn("SeaNo", "", "VarChar", 5); } }

        /// <summary>
        /// 所属地区
        ///</summary>
        public static CTableColumn District { get { return new CTableColumn("District", "", "VarChar", 6); } }

        /// <summary>
        /// 备注
        ///</summary>
        public static CTableColumn Memo { get { return new CTableColumn("Memo", "", "VarChar", 7); } }

        /// <summary>
        /// SortID
        ///</summary>
        public static CTableColumn SortID { get { return new CTableColumn("SortID", "", "Int", 8); } }

        /// <summary>
        /// IsDel
        ///</summary>
        public static CTableColumn Status { get { return new CTableColumn("Status", "", "Char", 9); } }

        #endregion

        #region 构造函数
        /// <summary>
        /// The private constructor means objects are obtained through Instance(); it fills the
        /// base-class tables for nine columns.
        /// </summary>
        private CQueryPara_2024()
        {
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps a name to its descriptor; each key appears once, as Hashtable.Add would
            // throw on a repeat.
            _list = new Hashtable();
            // _column_list maps a name to its caption; SortID and Status keep the captions
            // "SortID" and "IsDel".
            _column_list = new Hashtable();
            // _arraylist holds the names in the order added, matching ordinals 1 to 9.
            _arraylist = new ArrayList();
            // The same name appears literally in the FROM clauses and the paged Run call.
            _viewname = "V_DictCountry";

            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));

            _arraylist.Add("CountryNo");
            _column_list.Add("CountryNo", "国家代码");
            // Each descriptor here is duplicated by a static property above with identical
            // arguments; both copies must change together.
            _list.Add("CountryNo", new CTableColumn("CountryNo", "", "VarChar", 2));

            _arraylist.Add("Name");
            _column_list.Add("Name", "国家");
            _list.Add("Name", new CTableColumn("Name", "", "VarChar", 3));

            _arraylist.Add("EName");
            _column_list.Add("EName", "英文名称");
            _list.Add("EName", new CTableColumn("EName", "", "VarChar", 4));

            _arraylist.Add("SeaNo");
            _column_list.Add("SeaNo", "海关代码");
            _list.Add("SeaNo", new CTableColumn("SeaNo", "", "VarChar", 5));

            _arraylist.Add("District");
            _column_list.Add("District", "所属地区");
            _list.Add("District", new CTableColumn("District", "", "VarChar", 6));

            _arraylist.Add("Memo");
            _column_list.Add("Memo", "备注");
            _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 7));

            _arraylist.Add("SortID");
            _column_list.Add("SortID", "SortID");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 8));

            _arraylist.Add("Status");
            _column_list.Add("Status", "IsDel");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 9));

        }

        public static CQueryPara_2024 Instance()
        {
            // Builds a new object on every call; nothing is cached between calls.
            return new CQueryPara_2024();
        }

        #endregion

        #region 接口

        /// <summary>
        /// 根据输入的属性添加查询条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // The value string is stored as given and later inserted into the SQL text without
            // quoting.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 根据输入的属性添加查询条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Casting int to OperationMark performs no validation, so any integer is accepted.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// 根据输入返回的属性及别名
        /// </summary>
        /// <param name="v_columnname">属性名</param>
        /// <param name="v_showcolumname">别名</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // The alias given here is written after "as" for this column in the select list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 根据输入返回的属性
        /// </summary>
        /// <param name="v_columnname"></param>
        public override void Add(CTableColumn v_columnname)
        {
            // No alias is passed, so the select list uses the ShowColumName set by
            // CQueryShowPara.Instance.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }        

        /// <summary>
        /// 数据查询
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>返回数据集合</returns>
        public override DataTable Query(string v_sort)
        {
            // The connection is disposed on leaving the using block, after the inner Query has
            // returned.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, connection);
            }  
        }

         /// <summary>
        /// 数据查询
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_conn">连接</param>
        /// <returns>返回数据集合</returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // v_sort is placed at the end after one space, unmodified, so it must contain the
            // ordering keyword itself, for example "order by SortID".
            StringBuilder sqlSelect = new StringBuilder();
            StringBuilder sqlWhere = new StringBuilder();
            string[] v_showkey = ParaDescription.ShowKeys;
            string[] v_wherekey = ParaDescription.WhereKeys;
            //拼select
            if (v_showkey.Length > 0)
            {
                // Example: CountryNo aliased Code and EName aliased En produce "select CountryNo
                // as Code,EName as En,"; the last comma is removed next.
                sqlSelect.Append("select ");
                for (int i = 0; i < v_showkey.Length; i++)
                {
                    CQueryShowPara para = ParaDescription.GetShowPara(v_showkey[i]);
                    sqlSelect.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                sqlSelect.Remove(sqlSelect.Length - 1, 1);
                sqlSelect.Append(" from V_DictCountry with (nolock) ");
            }
            else
            {
                // All columns are returned when no display column was added.
                sqlSelect.Append("select * from V_DictCountry with (nolock) ");
            }
            //拼where            
            if (v_wherekey.Length > 0)
            {
                sqlWhere.Append(" where ");
                for (int i = 0; i < v_wherekey.Length; i++)
                {
                    CQueryWherePara para = ParaDescription.GetWherePara(v_wherekey[i]);
                    // Text values must include their own quotes, for example 'CN' for CountryNo,
                    // because ColumValue is inserted verbatim between the operator and " and ".
                    sqlWhere.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                // Removing four characters strips "and " while leaving a space, for example "
                // where SortID = 3 and " becomes " where SortID = 3 ".
                sqlWhere.Remove(sqlWhere.Length - 4, 4);
            }

            // OtherWhere is dereferenced by Trim, so it has to be non-null; blank text contributes
            // nothing.
            if (OtherWhere.Trim() != "")
            {
                if (sqlWhere.Length > 0)
                {
                    // The extra condition is chained to the built ones with " and ".
                    sqlWhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // Without built conditions, OtherWhere becomes the entire where clause.
                    sqlWhere.Append(" where " + OtherWhere);
                }
            }
            //运行
            DataTable data = CSqlServerDataQueryAcess.Instance().Run(sqlSelect.ToString() + sqlWhere.ToString() + " " + v_sort, v_connection);
            return data;
        }

        /// <summary>
        /// 数据查询
        /// </summary>
        /// <param name="pagesize">每页记录数</param>
        /// <param name="pageindex">当前记录</param>
        /// <param name="sort">排序字段</param>
        /// <param name="orderdirection">排序方式</param>
        /// <param name="allrecord_cnt">总共记录</param>
        /// <returns>返回数据集合</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The forwarded call assigns the real value through its out parameter.
            o_allrecord_cnt = 0;

            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out  o_allrecord_cnt, connection);
            }
        }

         /// <summary>
        /// 数据查询
        /// </summary>
        /// <param name="pagesize">每页记录数</param>
        /// <param name="pageindex">当前记录</param>
        /// <param name="sort">排序字段</param>
        /// <param name="orderdirection">排序方式</param>       
        /// <param name="allrecord_cnt">总共记录</param>
        /// <param name="conn">连接</param>
        /// <returns>返回数据集合</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Must be assigned before being passed by ref to Run, which may replace it.
            o_allrecord_cnt = 0;
            // Example: "Name" with desc becomes "Name desc". OrderDirection.none keeps the text as
            // passed, and an empty v_sort with a direction gives only " desc" or " asc".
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

            StringBuilder sqlSelect = new StringBuilder();
            StringBuilder sqlWhere = new StringBuilder();

            string[] v_showkey = ParaDescription.ShowKeys;
            string[] v_wherekey = ParaDescription.WhereKeys;
            //拼select
            if (v_showkey.Length > 0)
            {
                // Only the column list is produced here, without "select" or FROM, since Run takes
                // the table name separately.
                for (int i = 0; i < v_showkey.Length; i++)
                {
                    CQueryShowPara para = ParaDescription.GetShowPara(v_showkey[i]);                   
                    sqlSelect.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                sqlSelect.Remove(sqlSelect.Length - 1, 1);
                
            }
            else
            {
                // A bare * selects every column when no display column is set.
                sqlSelect.Append("*");
            }
            //拼where
            if (v_wherekey.Length > 0)
            {
                // The where text omits the "where" keyword; the conditions are joined by " and "
                // and the trailing "and " is trimmed.
                for (int i = 0; i < v_wherekey.Length; i++)
                {
                    CQueryWherePara para = ParaDescription.GetWherePara(v_wherekey[i]);
                    sqlWhere.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");                    
                }
                sqlWhere.Remove(sqlWhere.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (sqlWhere.Length > 0)
                {
                    sqlWhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // The raw condition is appended without a prefix, matching the keyword-free
                    // text passed to Run.
                    sqlWhere.Append(OtherWhere);
                }
            }

            DataTable data = CSqlServerDataQueryAcess.Instance().Run("V_DictCountry", sqlWhere.ToString(), sqlSelect.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            // Returns the page fetched by Run.
            return data;
        }

        #endregion
 
    }
}
