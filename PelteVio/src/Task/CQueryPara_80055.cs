/*
 * Builds SQL select text from column and condition entries added through the Add overloads, runs
 * it through CSqlServerDataQueryAcess and returns the result as a DataTable. Add calls with a
 * value and an operation record where conditions, and the other Add calls record displayed
 * columns. The plain and paged Query overloads open a connection from CEnvironment when the caller
 * gives none, then pass it to the overload that takes one. Conditions are joined with and, and any
 * OtherWhere text follows them.
 */
using EvlaRa.DataLib;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Task
{
	public class CQueryPara_80055:CQueryParaBase
	{
		private CQueryPara_80055() 
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname = "";
		}
		/// <summary>
		/// Each call returns a new instance, since the constructor is private and nothing is cached
		/// here.
		/// </summary>
		public static CQueryPara_80055 Instance()
		{
			return new CQueryPara_80055();
		}
        

		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// Casts the integer straight to OperationMark without a range check, so a value outside
		/// the enum is stored as given.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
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

		public override DataTable Query(string v_sort)
		{
            // The connection is disposed as soon as the inner Query returns its table.
            using (SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, l_connection);
            }
		}

		public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			StringBuilder l_sql = new StringBuilder();

			StringBuilder l_where=new StringBuilder();

			string[] l_show_keys = ParaDescription.ShowKeys;

			string[] l_where_keys = ParaDescription.WhereKeys;

			if (l_show_keys.Length > 0)
			{
				l_sql.Append("select ");

				for (int i=0; i<l_show_keys.Length; i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(l_show_keys[i]);

					l_sql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}

				// Drops the trailing comma left by the loop, so 'a as A,b as B,' becomes 'a as A,b
				// as B'.
				l_sql.Remove(l_sql.Length-1,1);

				l_sql.Append(" from  with (nolock) ");
			}
			else
			{
				l_sql.Append("select * from  with (nolock) ");
			}

			if (l_where_keys.Length > 0)
			{
				l_where.Append(" where ");

				for (int i=0; i<l_where_keys.Length; i++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(l_where_keys[i]);

					// Condition values are inserted as given, so callers must pass them already in
					// SQL form, for example with quotes around strings.
					l_where.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
				}
				
				// Removes the last four characters, 'and ', of the final joiner, so 'x = 1 and '
				// becomes 'x = 1 ' with one space left.
				l_where.Remove(l_where.Length-4,4);
			}
			// OtherWhere follows the built conditions with and, or starts the where clause itself
			// when there are no conditions.
			if (this.OtherWhere.Trim() != "")
			{
				if (l_where.Length > 0)
				{
					l_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					l_where.Append(" where " + this.OtherWhere);
				}
			}

			// The sort text is appended after a single space, so it must carry its own order by
			// keyword.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(l_sql.ToString() + l_where.ToString() + " " + v_sort,v_connection);
	
			return dt;
		}

		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// An out parameter must be set before the method returns; the inner call assigns the
			// real total.
			o_allrecord_cnt = 0;
            using (SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, l_connection);
            }
		}

		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;

			// With a sort of 'Name' and desc, the sort becomes 'Name desc'; none leaves the
			// caller's text unchanged.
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


			StringBuilder l_sql = new StringBuilder();

			StringBuilder l_where=new StringBuilder();

			string[] l_show_keys = ParaDescription.ShowKeys;

			string[] l_where_keys = ParaDescription.WhereKeys;

			// Only the column list is built here, with no select or from, because the paged Run
			// takes the list, the condition and the sort as separate arguments.
			if (l_show_keys.Length > 0)
			{
				for (int i=0; i<l_show_keys.Length; i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(l_show_keys[i]);

					l_sql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}

				l_sql.Remove(l_sql.Length-1,1);
			}
			else
			{
				l_sql.Append("*");
			}

			if (l_where_keys.Length > 0)
			{
				for (int i=0; i<l_where_keys.Length; i++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(l_where_keys[i]);

					l_where.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
				}
				
				l_where.Remove(l_where.Length-4,4);
			}

			if (this.OtherWhere.Trim() != "")
			{
				if (l_where.Length > 0)
				{
					l_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					// Unlike the unpaged Query, no where keyword is added, because the condition
					// text goes to Run as its own argument.
					l_where.Append(this.OtherWhere);
				}
			}

			// o_allrecord_cnt is passed by reference so that Run can set the count returned to the
			// caller.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("",l_where.ToString(),l_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
	
			return dt;
		}
	}
}
