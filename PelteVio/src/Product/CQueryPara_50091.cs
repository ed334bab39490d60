/*
 * A query builder with the same shape as the other CQueryPara classes, but it registers no columns
 * and its view name is empty. Callers take a new object from Instance, record where conditions or
 * shown columns through Add, then call Query. Query builds either a complete select statement or
 * fragments for a paged Run call that also returns the total record count.
 */
using System;
using System.Data;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
 namespace PelteVio.Product
{
 /// <summary>
 /// Registers no columns, so its column tables stay empty; columns reach it only as CTableColumn
 /// objects passed to Add.
 /// </summary>
 public class CQueryPara_50091 : CQueryParaBase
 {
  private CQueryPara_50091()
  {
   _propertycollection=CQueryParaCollection.Instance();
   _list=new Hashtable();
   _column_list=new Hashtable();
   _arraylist=new ArrayList();
            _viewname="";
  }

  /// <summary>
  /// Returns a new object on every call.
  /// </summary>
  public static CQueryPara_50091 Instance()
        {
            return new CQueryPara_50091();
        }

  #region 基本方法 
        /// <summary>
        /// Records a where condition. Query writes the value text after the operator exactly as
        /// given, with no quoting added.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }

        /// <summary>
        /// The int is cast to OperationMark without a range check.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }

        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens a connection from the current connection string and disposes it after the inner
        /// Query returns.
        /// </summary>
        public override DataTable Query(string v_sort)
        {            
            using(SqlConnection v_newconnection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                return Query(v_sort,v_newconnection);
        }

        /// <summary>
        /// Builds the select list (or *) and conditions joined by and, with the last 'and '
        /// trimmed. It then adds OtherWhere, or uses it to open the where clause, and appends
        /// v_sort after a space exactly as given.
        /// </summary>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {            
            StringBuilder v_query_sql=new StringBuilder();
            StringBuilder v_where_sql=new StringBuilder();    
            string[] v_show_key=ParaDescription.ShowKeys;
   string[] v_where_key=ParaDescription.WhereKeys;
   if(v_show_key.Length>0)
   {            
    v_query_sql.Append("select ");
    for(int i=0;i<v_show_key.Length;i++)
    {
     CQueryShowPara tmp_show_para=ParaDescription.GetShowPara(v_show_key[i]);
     v_query_sql.Append(tmp_show_para.ColumName.Name+" as "+tmp_show_para.ShowColumName+",");
    }
    v_query_sql.Remove(v_query_sql.Length-1,1);
    v_query_sql.Append(" from  with (nolock) ");
   }
   else
   {
    v_query_sql.Append("select * from  with (nolock) ");
   }

   if(v_where_key.Length>0)
   {
    v_where_sql.Append(" where ");
    for(int i=0;i<v_where_key.Length;i++)
    {
     CQueryWherePara tmp_where_para=ParaDescription.GetWherePara(v_where_key[i]);
     v_where_sql.Append(tmp_where_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(tmp_where_para.Operation)+" "+tmp_where_para.ColumValue+" and ");
    }
    v_where_sql.Remove(v_where_sql.Length-4,4);
   } 

   if(OtherWhere.Trim()!="")
   {
				if(v_where_sql.Length>0)
				{
					v_where_sql.Append(" and "+OtherWhere);
				}
				else
				{
					v_where_sql.Append(" where "+OtherWhere);
				}
   }

   DataTable result=CSqlServerDataQueryAcess.Instance().Run(v_query_sql.ToString()+v_where_sql.ToString()+" "+v_sort,v_connection);
   return result;
        }
		/// <summary>
		/// The count starts at zero and is then set by the overload that takes a connection.
		/// </summary>
		public override DataTable  Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
            o_allrecord_cnt=0;            
            using(SqlConnection v_newconnection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_newconnection);
		}
  public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,
        out int o_allrecord_cnt,SqlConnection v_connection)
		{
   o_allrecord_cnt=0;
   // none keeps v_sort as given; desc appends desc, and any other direction appends asc.
   if(v_orderdirection==OrderDirection.none)
   {
   }
   else
   {
    if(v_orderdirection==OrderDirection.desc)
    {
     v_sort+=" desc";
    }
    else
    {
     v_sort+=" asc";    
    }
   }

   StringBuilder v_show_sql=new StringBuilder();
   StringBuilder v_where_sql=new StringBuilder();    
   string[] v_show_key=ParaDescription.ShowKeys;
   string[] v_where_key=ParaDescription.WhereKeys;
   if(v_show_key.Length>0)
   {
    for(int i=0;i<v_show_key.Length;i++)
    {
     CQueryShowPara tmp_show_para=ParaDescription.GetShowPara(v_show_key[i]);
     v_show_sql.Append(tmp_show_para.ColumName.Name+" as "+tmp_show_para.ShowColumName+",");
    }
    v_show_sql.Remove(v_show_sql.Length-1,1);
   }
   else
   {
    v_show_sql.Append("*");
   }

   if(v_where_key.Length>0)
   {

    for(int i=0;i<v_where_key.Length;i++)
    {
     CQueryWherePara tmp_where_para=ParaDescription.GetWherePara(v_where_key[i]);
     v_where_sql.Append(tmp_where_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(tmp_where_para.Operation)+" "+tmp_where_para.ColumValue+" and ");
    }
    v_where_sql.Remove(v_where_sql.Length-4,4);
   }  

			// OtherWhere becomes the whole where body when no conditions were recorded, and is
			// joined with and otherwise.
			if(OtherWhere.Trim()!="")
			{
				if(v_where_sql.Length>0)
				{
					v_where_sql.Append(" and "+OtherWhere);
				}
				else
				{
					v_where_sql.Append(OtherWhere);
				}
			}

   // Passes an empty string as the table name, then the where body, select list, sort text, page
   // size and index; the total count comes back by reference.
   DataTable result=CSqlServerDataQueryAcess.Instance().Run("",v_where_sql.ToString(),v_show_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
   return result;
		}
  #endregion
 }
}
