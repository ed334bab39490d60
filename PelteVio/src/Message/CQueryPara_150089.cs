/*
 * Builds and runs SQL queries from where conditions and display columns collected on a
 * query-parameter object whose view name is empty. The Add overloads store these settings in
 * _propertycollection. The Query methods read them back through ParaDescription, assemble a column
 * list and a condition list, append OtherWhere, and pass the text to CSqlServerDataQueryAcess. The
 * sort-only Query runs a single statement. The paged Query passes the pieces separately, together
 * with page size, page index and a by-ref record count. Overloads that take no connection open one
 * from CEnvironment and dispose it when the call returns.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using System.Web.UI;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using EvlaRa;

namespace PelteVio.Message
{
    /// <summary>
    ///查询  的参数类
    /// </summary>
    public class CQueryPara_150089:CQueryParaBase
    {

        /// <summary>
        /// Private, so objects come from Instance. No columns are registered here, so the key,
        /// caption and column tables start out empty.
        /// </summary>
        private CQueryPara_150089()
        {
             _propertycollection= CQueryParaCollection.Instance();
             _list=new Hashtable();
             _column_list=new Hashtable();
             _arraylist = new ArrayList();
             _viewname="";
        }
        public static CQueryPara_150089 Instance()
        {
            return new CQueryPara_150089();
        }
        

        /// <summary>
        /// Stores a where condition made of a column, the raw value text and a comparison operator.
        /// The value is later concatenated into the SQL exactly as given, so any quoting that a
        /// string or date needs must already be part of v_columnvalue.
        /// </summary>
        public override void   Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        
        /// <summary>
        /// Same as the overload above, but the operator arrives as an integer. The cast does not
        /// check that the number is a defined OperationMark member.
        /// </summary>
        public override void   Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
          _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
        /// <summary>
        /// The alias given here becomes the name after "as" in the select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        public override void   Add(CTableColumn v_columnname)
        {
           _propertycollection.Add(CQueryShowPara.Instance(v_columnname ));
        }


        /// <summary>
        /// Query Table  Data
        /// </summary>
        public override DataTable  Query(string v_sort)
        {
            // The using block disposes the connection as soon as the inner Query returns.
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, cn);
            }
        }
        /// <summary>
        /// Query Table  Data
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_sqlstr=new StringBuilder();
            StringBuilder v_wherestr=new StringBuilder();
            string[] v_showkeys=ParaDescription.ShowKeys;
            string[] v_wherekeys=ParaDescription.WhereKeys;
            // With display keys, each key becomes "name as alias" followed by a comma, and the
            // last comma is removed. For example, A aliased X and B aliased Y give "select A as
            // X,B as Y from ...". With no display keys, every column is selected.
            if(v_showkeys.Length>0)
            {
                v_sqlstr.Append("select ");
                for(int i=0;i<v_showkeys.Length;i++)
                {
                    CQueryShowPara  v_showpara=ParaDescription.GetShowPara(v_showkeys[i]);
                    v_sqlstr.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
                    }
                    v_sqlstr.Remove(v_sqlstr.Length-1,1);
                    v_sqlstr.Append(" from  with (nolock) ");
                } 
            else
            {
               v_sqlstr.Append("select * from  with (nolock) ");
            }
            // Each condition is appended as "name op value and ". Removing the last four
            // characters drops "and " and leaves a trailing space, so two conditions give " where
            // a = 1 and b > 2 ".
            if(v_wherekeys.Length>0)
            {
                v_wherestr.Append(" where ");
                for(int j=0;j<v_wherekeys.Length;j++)
                {
                    CQueryWherePara  v_wherepara=ParaDescription.GetWherePara(v_wherekeys[j]);
                    v_wherestr.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
                }
                v_wherestr.Remove(v_wherestr.Length-4,4);
            }
            // OtherWhere is free SQL text. It is joined with "and" when conditions already exist;
            // otherwise it opens the where clause itself.
            if(OtherWhere.Trim()!="")
            {
                if (v_wherestr.Length > 0)
                {
                    v_wherestr.Append(" and "+OtherWhere);
                }
                else
                {
                    v_wherestr.Append(" where "+OtherWhere);
                }
            }
            // v_sort is appended verbatim after a space, so it must be valid trailing SQL, such as
            // an order by clause, or be empty.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(v_sqlstr.ToString()+v_wherestr.ToString() +" "+ v_sort, v_connection);
            return dt;
        }
        /// <summary>
        /// Query Table  Data
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, cn);
            }
        }
        /// <summary>
        /// Query Table  Data
        /// </summary>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
           o_allrecord_cnt=0;

            // The direction word is added to the sort text here. With OrderDirection.none the sort
            // text passes through unchanged.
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
            StringBuilder v_sqlstr=new StringBuilder();
            StringBuilder v_wherestr=new StringBuilder();
            string[] v_showkeys=ParaDescription.ShowKeys;
            string[] v_wherekeys=ParaDescription.WhereKeys;
            // The paged form builds only the column list, with no "select" or "from". It uses "*"
            // when there are no display keys.
            if(v_showkeys.Length>0)
            {
                for(int i=0;i<v_showkeys.Length;i++)
                {
                    CQueryShowPara  v_showpara=ParaDescription.GetShowPara(v_showkeys[i]);
                    v_sqlstr.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
                    }
                    v_sqlstr.Remove(v_sqlstr.Length-1,1);
                } 
            else
            {
               v_sqlstr.Append("*");
            }

            if(v_wherekeys.Length>0)
            {
                for(int j=0;j<v_wherekeys.Length;j++)
                {
                    CQueryWherePara  v_wherepara=ParaDescription.GetWherePara(v_wherekeys[j]);
                    v_wherestr.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
                }
                v_wherestr.Remove(v_wherestr.Length-4,4);
            }
            // Unlike the unpaged Query, this one never writes the "where" keyword: the condition
            // text is a bare list, with or without OtherWhere.
            if(OtherWhere.Trim()!="")
            {
                if (v_wherestr.Length > 0)
                {
                    v_wherestr.Append(" and "+OtherWhere);
                }
                else
                {
                    v_wherestr.Append(OtherWhere);
                }
            }
            // The first argument is the source name, which is empty here. The record count is
            // passed by ref so the data-access call can set it; if that call does not, it stays at
            // the 0 assigned above.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("", v_wherestr.ToString(), v_sqlstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection,ref o_allrecord_cnt);
            return dt;
        }
    }
}
