/*
 * Collects shown columns and where conditions through the Add overloads, then composes a SQL
 * Server select from them, runs it and returns the result as a DataTable. The private constructor
 * sets up the parameter collection that each Add call writes into, either as a shown column with
 * an optional alias or as a comparison condition. Query reads the shown and where keys through
 * ParaDescription, assembles a column list and an and-joined condition string, appends OtherWhere,
 * and passes the text to CSqlServerDataQueryAcess.Run. Overloads without a connection create one
 * from the current environment's connection string and call the matching overload; the paged
 * versions also output a total record count.
 */
using System;
using System.Text;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Public
{

    /// <summary>
    /// 查询条件类
    /// </summary>
    public class CQueryPara_250085 : CQueryParaBase
    {

        /// <summary>
        /// Being private, it is reached only through Instance(); it gives the base fields the
        /// collection from CQueryParaCollection.Instance(), new hashtables and list, and an empty
        /// view name.
        /// </summary>
        private CQueryPara_250085()
        {                       
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _viewname = ""; 
        }
        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>  
        public static new CQueryPara_250085 Instance()
        {
            // Hides the base Instance with new, so this class name returns this subclass; each
            // call builds a new object.
            return new CQueryPara_250085();
        }
        #endregion
        #region 查询条件集合
        /// <summary>
        /// 查询条件集合
        /// </summary>
        /// <param name="v_columnname">列</param>
        /// <param name="v_columnvalue">值</param>
        /// <param name="v_operation">操作</param>        
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Adds a where condition later written as "column op value"; the value enters the SQL
            // text verbatim, so string values must bring their own quotes.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));            
        }

        /// <summary>
        /// 查询条件集合
        /// </summary>
        /// <param name="v_columnname">列</param>
        /// <param name="v_columnvalue">值</param>
        /// <param name="v_operation">操作</param>           
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Casting the int to OperationMark performs no range check, so an unmatched number is
            // stored unchanged.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));            
        }

        /// <summary>
        /// 查询条件集合
        /// </summary>
        /// <param name="v_columnname">列</param>
        /// <param name="v_showcolumname">显示列名</param>        
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Adds a shown column written as "name as display name" in the select list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));            
        }

        /// <summary>
        /// 查询条件集合
        /// </summary>
        /// <param name="v_columnname">列</param>       
        public override void Add(CTableColumn v_columnname)
        {
            // Adds a shown column with no display name given; Query still writes it through the
            // same "name as ShowColumName" pattern.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));            
        }
        #endregion

        #region 查询方法(CQueryPara+排序)
        /// <summary>
        /// 查询方法(CQueryPara+排序)
        /// </summary>
        /// <param name="v_sort">排序</param>        
        public override DataTable Query(string v_sort)
        {
            // The using block disposes the new connection once the delegated Query returns,
            // leaving the caller only the DataTable.
            using( SqlConnection v_sqlconnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr) )
            {
                return Query(v_sort, v_sqlconnection);
            }
            
        }
        /// <summary>
        /// 查询方法(CQueryPara+排序)
        /// </summary>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">SqlConnection</param>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_sqlstr = new StringBuilder();
            StringBuilder v_wherestr = new StringBuilder();
 
            //显示列
            string[] v_show = this.ParaDescription.ShowKeys;
            string[] v_where = this.ParaDescription.WhereKeys;

            // When shown columns exist the select list holds their alias pairs; with none the
            // query falls back to select *.
            if (v_show.Length > 0)
            {
                v_sqlstr.Append("select ");
                for (int i = 0; i < v_show.Length; i++)
                {
                    CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_show[i]);

                    // Each pair ends with a comma, e.g. "select a as A,b as B," for two columns.
                    v_sqlstr.Append(v_showpara.ColumName.Name + " as "+v_showpara.ShowColumName+",");

                }
                // The loop wrote at least one pair, so this removes the final comma.
                v_sqlstr.Remove(v_sqlstr.Length - 1, 1);
                v_sqlstr.Append(" from  with (nolock) ");
            }
            else
            {
                v_sqlstr.Append("select * from  with (nolock) ");
            }

            //where条件
            if (v_where.Length > 0)
            {
                v_wherestr.Append(" where ");
                for (int i = 0; i < v_where.Length; i++)
                {
                    CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_where[i]);
                    v_wherestr.Append(v_wherepara.ColumName.Name + " " +
                               ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " +
                               v_wherepara.ColumValue + " and ");
                }
                // Every condition ended with the five characters " and "; removing four leaves a
                // single trailing space, e.g. " where x = 1 and " becomes " where x = 1 ".
                v_wherestr.Remove(v_wherestr.Length - 4, 4);
            }
           
            
            // OtherWhere is trimmed only to test for emptiness; it is then appended unchanged,
            // after and when conditions were built, otherwise after a new where.
            if(this.OtherWhere.Trim()!="")
            {
                if( v_wherestr.Length >0 )
                {
                    v_wherestr.Append(" and "+this.OtherWhere);
                }
                else
                {
                    v_wherestr.Append(" where "+this.OtherWhere);
                }                
            }            

            // The executed text is the select part, the where part, a space and v_sort; no order
            // by keyword is supplied here, so v_sort has to include it or be empty.
            DataTable v_datatable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sqlstr.ToString() + v_wherestr.ToString() + " " + v_sort, v_connection); 
            
            return v_datatable;
        }
        #endregion

        #region 分页查询方法
        /// <summary>
        /// 分页查询方法
        /// </summary>
        /// <param name="v_sort">排序方式</param>
        /// <param name="v_pagesize">每页记录数</param>
        /// <param name="v_pageindex">API方式取数据时为开始行</param>
        /// <param name="v_orderdirection">因为v_sort提供的是字段名称</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,
                   OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {            
            // C# requires the out value to be assigned on all paths; it is set to 0 and then
            // filled by the delegated overload.
            o_allrecord_cnt = 0;
            using( SqlConnection v_sqlconnection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)  )
            {                
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_sqlconnection);
            }          
        }

        /// <summary>
        /// 分页查询方法
        /// </summary>
        /// <param name="v_sort">排序方式</param>
        /// <param name="v_pagesize">每页记录数</param>
        /// <param name="v_pageindex">API方式取数据时为开始行</param>
        /// <param name="v_orderdirection">因为v_sort提供的是字段名称</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <param name="v_connection">SqlConnection</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, 
            OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            
            // Starts at 0 because Run receives it by ref and can overwrite it with the total
            // count.
            o_allrecord_cnt = 0;
            // v_sort is treated as a field name and gets a direction suffix: "id" with desc
            // becomes "id desc", any other non-none direction becomes "id asc", and none leaves it
            // as "id".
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
            
            StringBuilder v_sqlstr = new StringBuilder();
            StringBuilder v_wherestr = new StringBuilder();
 
            //显示列
            string[] v_show = this.ParaDescription.ShowKeys;
           string[] v_where = this.ParaDescription.WhereKeys;

            // Only the column list is produced, without select or from, because Run takes columns,
            // conditions and sort as separate arguments.
            if (v_show.Length > 0)
            {
                for (int i = 0; i < v_show.Length; i++)
                {
                    CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_show[i]);

                    v_sqlstr.Append(v_showpara.ColumName.Name + " as "+v_showpara.ShowColumName+",");

                }
                v_sqlstr.Remove(v_sqlstr.Length - 1, 1);
            }
            else
            {
                v_sqlstr.Append("*");
            }

            //where条件
            if (v_where.Length > 0)
            {
                for (int i = 0; i < v_where.Length; i++)
                {
                    CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_where[i]);;
                    v_wherestr.Append(v_wherepara.ColumName.Name + " " +
                               ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " +
                               v_wherepara.ColumValue + " and ");
                }
                // Trimming four characters off the final " and " leaves "x = 1 " with one space at
                // the end.
                v_wherestr.Remove(v_wherestr.Length - 4, 4);
            }

            if(this.OtherWhere.Trim()!="")
            {
                if( v_wherestr.Length >0 )
                {
                    v_wherestr.Append(" and "+this.OtherWhere);
                }
                else
                {
                    // The paged path adds no where keyword, so when no conditions exist OtherWhere
                    // alone is the condition text.
                    v_wherestr.Append(this.OtherWhere);
                }   
            }       
                  
            // Run receives an empty first argument, the condition text, the column list, the sort
            // with direction, page size and v_pageindex, which the summary describes as the start
            // row for API-style fetching; the total count comes back through o_allrecord_cnt.
            DataTable v_datatable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("", v_wherestr.ToString(), v_sqlstr.ToString(), v_sort,
                                        v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return v_datatable;
        }        
        #endregion
    }
}
