/*
 * Builds SQL queries from conditions and output columns collected on an instance, using the same
 * pattern as the other query classes but registering no columns or static column descriptors and
 * setting _viewname to an empty string. Because this class exposes no descriptors, callers supply
 * their own CTableColumn objects to the Add overloads, which store where conditions or show
 * columns in _propertycollection. Query reads the show and where keys from ParaDescription and
 * combines them with OtherWhere and a sort. It then either runs one statement on a connection or
 * passes the pieces separately to the paged Run with a by-ref total count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using EvlaRa.DataLib;

using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Product
{
    /// <summary>
    /// 查询条件类，用于为查询准备查询条件、返回要显示列以及查询结果。
    /// </summary>
    public class CQueryPara_50166 : CQueryParaBase
    {
        #region 共有列属性
        #endregion
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        private CQueryPara_50166()
        {
            // The constructor is private, and only Instance reaches it. The base-class fields are
            // set here before any Add or Query call.
            _propertycollection=CQueryParaCollection.Instance();

            // The column lookups are created empty and nothing is added, so this class carries no
            // column names, captions or descriptors of its own.
            _list = new Hashtable();
            _column_list = new Hashtable();

            _arraylist = new ArrayList();
            // The empty string assigned here is the same text the Query builders use for the
            // source name.
            _viewname = "";
        }

        #endregion

        #region 公开函数

        /// <summary>
        /// 实例化类CQueryPara_50166
        /// </summary>
        /// <returns>CQueryPara_50166</returns>
        static public CQueryPara_50166 Instance()
        {
            // Every call returns a newly constructed object, and nothing is cached.
            return new CQueryPara_50166();
        }


        /// <summary>
        /// 增加查询字段
        /// </summary>
        /// <param name="v_columnname">列名称</param>
        /// <param name="v_columnvalue">列值</param>
        /// <param name="v_operation">操作符，参见OperationMark</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Stores a where condition. The value is later concatenated without change after the
            // operator text, so quoting must be part of the value.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }

        /// <summary>
        /// 增加查询字段
        /// </summary>
        /// <param name="v_columnname">列名称</param>
        /// <param name="v_columnvalue">列值</param>
        /// <param name="v_operation">操作符，参见OperationMark</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast to OperationMark without a range check, since C# allows values with
            // no named member.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// 返回查询字段
        /// </summary>
        /// <param name="v_columnname">列名称</param>
        /// <param name="v_showcolumname">显示的列名称</param>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            // Stores an output column whose alias is written after 'as' in the select list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        /// <summary>
        /// 返回查询字段
        /// </summary>
        /// <param name="v_columnname">列名称</param>
        public override void Add(CTableColumn v_columnname)
        {
            // Stores an output column without an alias argument, so the text after 'as' is
            // whatever ShowColumName CQueryShowPara sets.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_sort">排序方式</param>
        /// <returns>返回datatable</returns>
        public override DataTable Query(string v_sort)
        {
            // The using block disposes the connection as soon as the inner Query returns its
            // DataTable.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_sort">排序方式</param>
        /// <param name="v_connection">查询连接,Sqlconnection</param>
        /// <returns>返回datatable</returns>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            StringBuilder sqlstr=new StringBuilder();
            StringBuilder wherestr=new StringBuilder();

            string[] showkey = this.ParaDescription.ShowKeys;
            string[] wherekey = this.ParaDescription.WhereKeys;
            int i;

            CQueryShowPara showpara;
            if (showkey.Length>0)
            {
                sqlstr.Append("select ");
                for (i=0;i<showkey.Length;i++)
                {
                    showpara=this.ParaDescription.GetShowPara(showkey[i]);
                    // Show keys A aliased X and B aliased Y produce 'select A as X,B as Y,', and
                    // the Remove below drops the trailing comma.
                    sqlstr.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName+",");
                }
                sqlstr.Remove(sqlstr.Length-1,1);
                sqlstr.Append(" from  with (nolock) ");
            }
            else
            {
                sqlstr.Append("select * from  with (nolock) ");
            }

            CQueryWherePara para;
            if (wherekey.Length>0)
            {
                wherestr.Append(" where ");
                for (i=0;i<wherekey.Length;i++)
                {
                    para=this.ParaDescription.GetWherePara(wherekey[i]);
                    // Conditions are joined with ' and ', and Remove(Length-4,4) strips the last
                    // 'and ', e.g. ' where A op 1 and B op 2 and ' becomes ' where A op 1 and B op
                    // 2 '.
                    wherestr.Append(para.ColumName.Name + " " +ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                wherestr.Remove(wherestr.Length-4,4);
            }
            // Non-empty OtherWhere follows the generated conditions after ' and ', or starts its
            // own ' where ' when there are none.
            if (this.OtherWhere.Trim() !="")
            {
                if (wherestr.Length>0)
                {
                    wherestr.Append(" and " + this.OtherWhere);
                }
                else
                {
                    wherestr.Append(" where " + this.OtherWhere);
                }
            }

            // v_sort is appended after one space as given, so it must be a full sort clause or
            // empty.
            DataTable dt=CSqlServerDataQueryAcess.Instance().Run(sqlstr.ToString()+wherestr.ToString()+" "+v_sort,v_connection);
            return dt;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">当前页号</param>
        /// <param name="v_sort">排序参数</param>
        /// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">返回总记录数</param>
        /// <returns>返回符合的记录datatable</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
			// Set before delegating, then set again and passed by ref to Run by the inner
			// overload.
			o_allrecord_cnt = 0;
            
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,connection);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_pagesize">页面大小</param>
        /// <param name="v_pageindex">当前页号</param>
        /// <param name="v_sort">排序参数</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="v_connection">连接</param>
		/// <param name="o_allrecord_cnt">返回总记录数</param>
		/// <returns>返回符合的记录datatable</returns>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
			o_allrecord_cnt = 0;

            // For example, v_sort 'A' becomes 'A desc' for desc, 'A asc' for any value other than
            // desc and none, and stays 'A' for none.
            if (v_orderdirection!=OrderDirection.none)
            {
                if (v_orderdirection== OrderDirection.desc)
                {
                    v_sort+=" desc";
                }
                else
                {
                    v_sort+=" asc";
                }
            }

            StringBuilder sqlstr=new StringBuilder();
            StringBuilder wherestr=new StringBuilder();

            string[] showkey = this.ParaDescription.ShowKeys;
            string[] wherekey = this.ParaDescription.WhereKeys;
            int i;

            CQueryShowPara showpara;
            if (showkey.Length>0)
            {
                // Only the column list is built here, with '*' for an empty show list, because the
                // paged Run takes the source name separately.
                for (i=0;i<showkey.Length;i++)
                {
                    showpara=this.ParaDescription.GetShowPara(showkey[i]);
                    sqlstr.Append(showpara.ColumName.Name+ " as " + showpara.ShowColumName+",");
                }
                sqlstr.Remove(sqlstr.Length-1,1);
            }
            else
            {
                sqlstr.Append("*");
            }

            CQueryWherePara para;
            if (wherekey.Length>0)
            {
                for (i=0;i<wherekey.Length;i++)
                {
                    para=this.ParaDescription.GetWherePara(wherekey[i]);
                    wherestr.Append(para.ColumName.Name + " " +ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                // No keyword is written in this path, so one condition leaves just 'A op 1 ' after
                // trimming.
                wherestr.Remove(wherestr.Length-4,4);
            }
            if (this.OtherWhere.Trim() !="")
            {
                if (wherestr.Length>0)
                {
                    wherestr.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // OtherWhere is passed on its own, without 'where', when no conditions were
                    // generated.
                    wherestr.Append(this.OtherWhere);
                }
            }
            // The source name passed first is the same empty string held in _viewname, followed by
            // where text, column list, sort, page size, page index, connection and the by-ref
            // total count.
            DataTable dt=CSqlServerDataQueryAcess.Instance().Run("",wherestr.ToString(),sqlstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return dt;
        }
        #endregion 
    }
}
