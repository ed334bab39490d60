/*
 * Builds and runs a SQL Server select for this query type from show columns and where conditions
 * collected through the Add overloads. A caller gets an instance from Instance, adds parameters,
 * then calls a Query overload, which reads them back through ParaDescription and appends
 * OtherWhere. The overloads without a connection open one from the current environment's
 * connection string and forward to the overload that takes one. The non-paged path sends one
 * finished statement, while the paged path passes the column list, conditions and sort to the data
 * layer as separate pieces.
 */
namespace PelteVio.Contract
{
	using System;
	using System.Data;
	using System.Text;
	using System.Data.SqlClient;
	using System.Collections;
	
	using DataComponent.SqlServer;
	using EvlaRa.DataLib;
	using EvlaRa.WebAppPlat;

	public class CQueryPara_70065 : CQueryParaBase
	{
		#region constructor
		/// <summary>
		/// Private, so instances come only from Instance; the hashtables and list are new per
		/// instance, but no columns are registered and _viewname stays empty.
		/// </summary>
		private CQueryPara_70065()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname = "";
		}

	    public static CQueryPara_70065 Instance()
	    {
			return new CQueryPara_70065();
	    }

		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Same as the OperationMark overload; the cast accepts any int, including values with no
		/// named OperationMark member.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		#endregion 
		/// <summary>
		/// The using block disposes the connection once the inner Query has returned its table.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}

		}
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder sql_show=new StringBuilder();
			StringBuilder sql_where=new StringBuilder();
			string[] arrkey_show=ParaDescription.ShowKeys;
			string[] arrkey_where=ParaDescription.WhereKeys;

			if(arrkey_show.Length>0)
			{
				sql_show.Append("select ");
				for(int i=0;i<arrkey_show.Length;i++)
				{
					CQueryShowPara show_pra=ParaDescription.GetShowPara(arrkey_show[i]);
					sql_show.Append(show_pra.ColumName.Name+ " as "+show_pra.ShowColumName+",");
				}
				// Drops the comma the loop leaves after the last column, e.g. "select A as X,B as
				// Y," becomes "select A as X,B as Y".
				sql_show.Remove(sql_show.Length-1,1);
				sql_show.Append(" from  with (nolock) ");
			}
			else
			{
				sql_show.Append("select * from  with (nolock) ");
			}


			if(arrkey_where.Length>0)
			{
				sql_where.Append(" where ");
				for(int i=0;i<arrkey_where.Length;i++)
				{
					CQueryWherePara where_pra=ParaDescription.GetWherePara(arrkey_where[i]);
					sql_where.Append(where_pra.ColumName.Name + " " + ConvertClass.ConvertOperationMark(where_pra.Operation)+ " "+where_pra.ColumValue+" and ");
				}
				// Removes the final "and " (four characters) after the last condition and keeps
				// the space before it, so " where A = 1 and " becomes " where A = 1 ".
				sql_where.Remove(sql_where.Length-4,4);
			}

			if(OtherWhere.Trim()!="")
			{
				if(sql_where.Length>0)
				{
					sql_where.Append(" and " + OtherWhere);
				}
				else
				{
					sql_where.Append(" where " + OtherWhere);
				}
			}
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(sql_show.ToString()+sql_where.ToString()+" "+v_sort,v_connection);
			

			return dt;
		}
		
		//返回带分页的结果集，并且从v_pageindex到v_pagesize的结果集中	返回的结果集按照v_sort标准排序。
		public override DataTable Query( int v_pagesize, int v_pageindex, string v_sort,OrderDirection  v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}

		}


		//返回带分页的结果集，并且从v_pageindex到v_pagesize的结果集中	返回的结果集按照v_sort标准排序。
		public override DataTable Query( int v_pagesize, int v_pageindex, string v_sort,OrderDirection  v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Needed because the count is passed by ref to Run below, and a ref argument must be
			// definitely assigned.
			o_allrecord_cnt=0;
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}

			StringBuilder sql_show=new StringBuilder();
			StringBuilder sql_where=new StringBuilder();
			string[] arrkey_show=ParaDescription.ShowKeys;
			string[] arrkey_where=ParaDescription.WhereKeys;

			// Unlike the non-paged form, neither piece gets its keyword here: no "select" or
			// "from" around the columns and no "where" before the conditions.
			if(arrkey_show.Length>0)
			{
				for(int i=0;i<arrkey_show.Length;i++)
				{
					CQueryShowPara show_pra=ParaDescription.GetShowPara(arrkey_show[i]);
					sql_show.Append(show_pra.ColumName.Name+ " as "+show_pra.ShowColumName+",");
				}
				sql_show.Remove(sql_show.Length-1,1);
			}
			else
			{
				sql_show.Append("*");
			}


			if(arrkey_where.Length>0)
			{
				for(int i=0;i<arrkey_where.Length;i++)
				{
					CQueryWherePara where_pra=ParaDescription.GetWherePara(arrkey_where[i]);
					sql_where.Append(where_pra.ColumName.Name + " " + ConvertClass.ConvertOperationMark(where_pra.Operation)+ " "+where_pra.ColumValue+" and ");
				}
				sql_where.Remove(sql_where.Length-4,4);
			}

			if(OtherWhere.Trim()!="")
			{
				if(sql_where.Length>0)
				{
					sql_where.Append(" and " + OtherWhere);
				}
				else
				{
					// With no column conditions, OtherWhere becomes the whole condition text,
					// still without "where".
					sql_where.Append(OtherWhere);
				}
			}

			DataTable  dt=CSqlServerDataQueryAcess.Instance().Run("",sql_where.ToString(),sql_show.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			
			return dt;
		}

	}
}
