/*
 * Reads rows from the V_PaymentSub view, which has four columns: Id, SubNo, SubName and SortId.
 * The constructor registers those columns with captions. The Add overloads store display columns
 * and where conditions. The Query overloads build SQL text from ParaDescription's show and where
 * keys plus OtherWhere. The non-paged path runs a complete select statement, while the paged path
 * passes the view name, condition text, column list and sort to Run, which also returns the total
 * row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Collections;

namespace PelteVio.Pay
{
	public class CQueryPara_180122 : CQueryParaBase
	{
		#region ParaDefine

		/// <summary>
		/// Each access returns a new CTableColumn. The positions 1 to 4 follow the registration
		/// order in the constructor.
		/// </summary>
		public static CTableColumn Id { get { return new CTableColumn( "Id", "", "Int", 1); } }
		public static CTableColumn SubNo { get { return new CTableColumn( "SubNo", "", "Int", 2); } }
		public static CTableColumn SubName { get { return new CTableColumn( "SubName", "", "VarChar", 3); } }
		public static CTableColumn SortId { get { return new CTableColumn( "SortId", "", "Int", 4); } }
															
		#endregion

		#region construction	

		/// <summary>
		/// Registers the four columns in order into the order list, the caption table and the
		/// column table. A repeated name would make Hashtable.Add throw.
		/// </summary>
		private CQueryPara_180122()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// The view name is repeated literally in the select strings below.
			_viewname = "V_PaymentSub";

			_arraylist.Add("Id");
			_column_list.Add("Id", "Int");
			_list.Add("Id", new CTableColumn( "Id", "", "Int", 1));
			_arraylist.Add("SubNo");
			_column_list.Add("SubNo", "代码");
			_list.Add("SubNo", new CTableColumn( "SubNo", "", "Int", 2));
			_arraylist.Add("SubName");
			_column_list.Add("SubName", "名称");
			_list.Add("SubName", new CTableColumn( "SubName", "", "VarChar", 3));
			_arraylist.Add("SortId");
			_column_list.Add("SortId", "顺序");
			_list.Add("SortId", new CTableColumn( "SortId", "", "Int", 4));
		}

		/// <summary>
		/// Returns a new, freshly filled instance on every call.
		/// </summary>
		public static CQueryPara_180122 Instance()
		{
			return new CQueryPara_180122();
		}

		#endregion				

		#region Method of invocation(construction)

		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation ));
		}

		/// <summary>
		/// The integer is cast to OperationMark unchecked and then stored as a where condition.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		#endregion

		#region Method of invocation(query)

		#region without paging

		/// <summary>
		/// Opens a connection from the environment's connection string and disposes of it once the
		/// inner Query finishes.
		/// </summary>
		public override DataTable Query( string v_sort )
		{
			using (SqlConnection Connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ))
			{
				return Query(v_sort, Connection);
			}
		}

		/// <summary>
		/// The statement is select text, then optional where text, then a space and v_sort
		/// verbatim, so a sort needs its own "order by".
		/// </summary>
		public override DataTable Query( string v_sort, SqlConnection v_connection )
		{

			#region declare
		
			StringBuilder v_strmysql_select = new StringBuilder();
			StringBuilder v_strmysql_where = new StringBuilder();

			#endregion

			#region construction select query

			string[] _showkeys = ParaDescription.ShowKeys;
			string[] _wherekeys = ParaDescription.WhereKeys;

			if (_showkeys.Length > 0)
			{
				v_strmysql_select.Append("select ");

				for (int i = 0; i < _showkeys.Length; i++)
				{
					CQueryShowPara v_querypara = ParaDescription.GetShowPara(_showkeys[i]);
					v_strmysql_select.Append(v_querypara.ColumName.Name + " as " + v_querypara.ShowColumName + ",");
				}

				// Removes the trailing comma: "SubNo as Code,SubName as Name," becomes "SubNo as
				// Code,SubName as Name".
				v_strmysql_select.Remove(v_strmysql_select.Length - 1, 1);

				v_strmysql_select.Append(" from V_PaymentSub with (nolock) ");
			}
			else 
			{
				v_strmysql_select.Append("select * from V_PaymentSub with (nolock) ");
			}

			#endregion			

			#region construction where query

			if (_wherekeys.Length > 0)
			{
				v_strmysql_where.Append(" where ");

				for (int i = 0; i < _wherekeys.Length; i++)
				{
					CQueryWherePara v_queryway = ParaDescription.GetWherePara(_wherekeys[i]);
					v_strmysql_where.Append(  v_queryway.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_queryway.Operation) + " " + v_queryway.ColumValue + " and ");
				}

				// Strips the final "and ": "SubNo = 1 and SortId > 0 and " becomes "SubNo = 1 and
				// SortId > 0 ".
				v_strmysql_where.Remove(v_strmysql_where.Length - 4, 4);
			}

			// Extra raw condition text from the base class, joined with "and" or opening the where
			// clause.
			if (OtherWhere.Trim() != "")
			{
				if (v_strmysql_where.Length > 0)
				{
					v_strmysql_where.Append(" and " + OtherWhere);
				}
				else
				{
					v_strmysql_where.Append(" where " + OtherWhere);
				}
			}

			#endregion

			// The whole SQL string and the caller's connection go to Run, which returns the rows
			// as a DataTable.
			DataTable Dt = CSqlServerDataQueryAcess.Instance().Run( v_strmysql_select.ToString() + v_strmysql_where.ToString()+ " " + v_sort, v_connection);

			return Dt;
		}

		#endregion

		#region with paging

		public override DataTable Query( int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			o_allrecord_cnt = 0;

			using (SqlConnection Connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt ,Connection);
			}
		}

		/// <summary>
		/// o_allrecord_cnt starts at 0 because it is passed by ref to Run. v_sort gains " asc" or "
		/// desc" unless the direction is none.
		/// </summary>
		public override DataTable Query( int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt , SqlConnection v_connection  )
		{

			o_allrecord_cnt = 0;

			#region declare
		
			StringBuilder v_strmysql_select = new StringBuilder();
			StringBuilder v_strmysql_where = new StringBuilder();

			#endregion

			if (v_orderdirection != OrderDirection.none)
			{
				if ( v_orderdirection == OrderDirection.desc )
				{
					v_sort = v_sort + " desc";
				}
				else 
				{
					v_sort = v_sort + " asc";
				}
			}

			#region construction select query

			string[] _showkeys = ParaDescription.ShowKeys;
			string[] _wherekeys = ParaDescription.WhereKeys;

			if (_showkeys.Length > 0)
			{
				for (int i = 0; i < _showkeys.Length; i++)
				{
					CQueryShowPara v_querypara = ParaDescription.GetShowPara(_showkeys[i]);
					v_strmysql_select.Append(v_querypara.ColumName.Name + " as " + v_querypara.ShowColumName + ",");
				}
				v_strmysql_select.Remove(v_strmysql_select.Length - 1, 1);
			}
			else 
			{
				// With no display columns, "*" is passed as the column list.
				v_strmysql_select.Append("*");
			}

			#endregion	

			#region construction where query

			if (_wherekeys.Length > 0)
			{
				for (int i = 0; i < _wherekeys.Length; i++)
				{
					CQueryWherePara v_queryway = ParaDescription.GetWherePara(_wherekeys[i]);
					v_strmysql_where.Append(  v_queryway.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_queryway.Operation) + " " + v_queryway.ColumValue + " and ");
				}

				v_strmysql_where.Remove(v_strmysql_where.Length - 4, 4);
			}

			if (OtherWhere.Trim() != "")
			{
				if (v_strmysql_where.Length > 0)
				{
					v_strmysql_where.Append(" and " + OtherWhere);
				}
				else
				{
					// OtherWhere is passed without " where ", matching the bare condition text Run
					// expects here.
					v_strmysql_where.Append(OtherWhere);
				}
			}

			#endregion

			// Run receives the view name and the separate query parts, and it reports the total
			// matching rows through o_allrecord_cnt.
			DataTable Dt = CSqlServerDataQueryAcess.Instance().Run( "V_PaymentSub",v_strmysql_where.ToString(), v_strmysql_select.ToString(), v_sort, v_pagesize, v_pageindex , v_connection , ref o_allrecord_cnt);

			return Dt;
		}

		#endregion

		#endregion

	}
}
