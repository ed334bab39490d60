/*
 * Builds and runs read queries against the view v_UnitGroup_JoinUnit, which exposes six columns.
 * Column descriptors come from static properties, the private constructor registers the same
 * columns, and the Add overloads store filters and output columns in _propertycollection. Each
 * Query form reads the show and where keys from ParaDescription, renders them as SQL text, appends
 * OtherWhere and passes the result to CSqlServerDataQueryAcess. The result goes either as one
 * statement or as fragments for paged retrieval.
 */
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace PelteVio.Produce
{
	public class CQueryPara_90029 : CQueryParaBase
	{
		/// <summary>
		/// Each getter returns a new CTableColumn made of the column name, an empty second string,
		/// the SQL type name and the column's position. BasicUnitRate is the only Decimal column.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID", "", "Int", 1);
			}
		}

		public static CTableColumn UnitName
		{
			get
			{
				return new CTableColumn("UnitName", "", "VarChar", 2);
			}
		}

		public static CTableColumn BasicUnitRate
		{
			get
			{
				return new CTableColumn("BasicUnitRate", "", "Decimal", 3);
			}
		}

		public static CTableColumn BasicUnit
		{
			get
			{
				return new CTableColumn("BasicUnit", "", "Char", 4);
			}
		}

		public static CTableColumn UnitGroupID
		{
			get
			{
				return new CTableColumn("UnitGroupID", "", "Int", 5);
			}
		}

		public static CTableColumn UnitGroup
		{
			get
			{
				return new CTableColumn("UnitGroup", "", "VarChar", 6);
			}
		}

		/// <summary>
		/// Private, so Instance is the only way in. _arraylist records the column order,
		/// _column_list maps each name to its caption, and _list maps it to a descriptor matching
		/// the static property of that name. A second Add of the same key would throw.
		/// </summary>
		private CQueryPara_90029()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname = "v_UnitGroup_JoinUnit";
			_arraylist.Add("ID");
			_column_list.Add("ID", "ID");
			_list.Add("ID", new CTableColumn("ID", "", "Int", 1));
			_arraylist.Add("UnitName");
			_column_list.Add("UnitName", "单位名称");
			_list.Add("UnitName", new CTableColumn("UnitName", "", "VarChar", 2));
			_arraylist.Add("BasicUnitRate");
			_column_list.Add("BasicUnitRate", "基本单位换算率");
			_list.Add("BasicUnitRate", new CTableColumn("BasicUnitRate", "", "Decimal", 3));
			_arraylist.Add("BasicUnit");
			_column_list.Add("BasicUnit", "是否基本单位");
			_list.Add("BasicUnit", new CTableColumn("BasicUnit", "", "Char", 4));
			_arraylist.Add("UnitGroupID");
			_column_list.Add("UnitGroupID", "组别ID");
			_list.Add("UnitGroupID", new CTableColumn("UnitGroupID", "", "Int", 5));
			_arraylist.Add("UnitGroup");
			_column_list.Add("UnitGroup", "单位组别名称");
			_list.Add("UnitGroup", new CTableColumn("UnitGroup", "", "VarChar", 6));
		}

		/// <summary>
		/// Each call yields a separate object with its own freshly filled tables.
		/// </summary>
		public static CQueryPara_90029 Instance()
		{
			return new CQueryPara_90029();
		}

		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// The int is cast to OperationMark unchecked and must match a member's numeric value.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		/// <summary>
		/// Registers an output column with no alias argument; Query writes whatever ShowColumName
		/// the resulting CQueryShowPara holds.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// The new connection lives only for the inner call and is disposed once its table is
		/// returned.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// With no show keys the statement starts "select * from v_UnitGroup_JoinUnit with (nolock)
		/// ". Otherwise it lists "name as alias" pairs, with the trailing comma removed.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder showSql = new StringBuilder();
			StringBuilder whereSql = new StringBuilder();
			string[] showKeys = ParaDescription.ShowKeys;
			string[] whereKeys = ParaDescription.WhereKeys;
			if (showKeys.Length > 0)
			{
				showSql.Append("select ");
				for (int i = 0; i < showKeys.Length; i++)
				{
					CQueryShowPara showPara = ParaDescription.GetShowPara(showKeys[i]);
					showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
				}
				showSql.Remove(showSql.Length - 1, 1);
				showSql.Append(" from v_UnitGroup_JoinUnit with (nolock) ");
			}
			else
			{
				showSql.Append("select * from v_UnitGroup_JoinUnit with (nolock) ");
			}
			if (whereKeys.Length > 0)
			{
				whereSql.Append(" where ");
				for (int j = 0; j < whereKeys.Length; j++)
				{
					CQueryWherePara wherePara = ParaDescription.GetWherePara(whereKeys[j]);
					StringBuilder stringBuilder3 = whereSql;
					// Each condition becomes "name op value and ". The value text is inserted
					// unchanged, so quoting is the caller's job.
					string[] obj = new string[6]
					{
						wherePara.ColumName.Name,
						" ",
						null,
						null,
						null,
						null
					};
					obj[2] = ConvertClass.ConvertOperationMark(wherePara.Operation);
					obj[3] = " ";
					obj[4] = wherePara.ColumValue;
					obj[5] = " and ";
					stringBuilder3.Append(string.Concat(obj));
				}
				// Cutting four characters removes "and " and leaves a trailing space, for example
				// " where UnitGroupID = 3 ".
				whereSql.Remove(whereSql.Length - 4, 4);
			}
			// OtherWhere is appended after "and" or, with no other conditions, after " where ".
			if (OtherWhere.Trim() != "")
			{
				if (whereSql.Length > 0)
				{
					whereSql.Append(" and " + OtherWhere);
				}
				else
				{
					whereSql.Append(" where " + OtherWhere);
				}
			}
			// v_sort follows after one space and must include "order by" itself if ordering is
			// wanted.
			return CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
		}

		/// <summary>
		/// Prepares fragments for a paged run: a column list, bare conditions and a sort expression
		/// with any direction appended. Page size, page index and the view name go to Run, which
		/// reports the total count.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// Required before the value is passed by ref below.
			o_allrecord_cnt = 0;
			// For example, v_sort "UnitName" with asc becomes "UnitName asc"; OrderDirection.none
			// adds nothing.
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
			StringBuilder showSql = new StringBuilder();
			StringBuilder whereSql = new StringBuilder();
			string[] showKeys = ParaDescription.ShowKeys;
			string[] whereKeys = ParaDescription.WhereKeys;
			if (showKeys.Length > 0)
			{
				for (int i = 0; i < showKeys.Length; i++)
				{
					CQueryShowPara showPara = ParaDescription.GetShowPara(showKeys[i]);
					showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
				}
				showSql.Remove(showSql.Length - 1, 1);
			}
			else
			{
				// With no show keys, "*" stands in as the whole column list.
				showSql.Append("*");
			}
			if (whereKeys.Length > 0)
			{
				for (int j = 0; j < whereKeys.Length; j++)
				{
					CQueryWherePara wherePara = ParaDescription.GetWherePara(whereKeys[j]);
					StringBuilder stringBuilder3 = whereSql;
					string[] obj = new string[6]
					{
						wherePara.ColumName.Name,
						" ",
						null,
						null,
						null,
						null
					};
					obj[2] = ConvertClass.ConvertOperationMark(wherePara.Operation);
					obj[3] = " ";
					obj[4] = wherePara.ColumValue;
					obj[5] = " and ";
					stringBuilder3.Append(string.Concat(obj));
				}
				whereSql.Remove(whereSql.Length - 4, 4);
			}
			if (OtherWhere.Trim() != "")
			{
				if (whereSql.Length > 0)
				{
					whereSql.Append(" and " + OtherWhere);
				}
				else
				{
					// No where keyword here, since this fragment form never carries one.
					whereSql.Append(OtherWhere);
				}
			}
			// The count Run writes through ref is what the caller sees in o_allrecord_cnt.
			return CSqlServerDataQueryAcess.Instance().Run("v_UnitGroup_JoinUnit", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
		}
	}
}
