/*
 * Builds and runs SQL Server select statements against ForceInput_Theme, with optional chosen
 * columns, filter conditions and paging. The constructor registers the six known columns in three
 * parallel collections. The static properties hand out column descriptors for callers to pass to
 * Add, and the Add overloads push where-conditions or shown columns into the parameter collection.
 * The Query overloads read the show keys and where keys back through ParaDescription, assemble the
 * column list and where text, and hand them to CSqlServerDataQueryAcess. Each overload without a
 * connection wraps a new SqlConnection, built from the environment's current connection string, in
 * a using block and delegates to the overload that takes one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using EvlaRa.DataLib;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Public
{
    /// <summary>
    /// ForceInput_Theme 
    /// </summary>
	public class CQueryPara_250051 : CQueryParaBase
	{
		//
		// properties

		public static CTableColumn ForceThemeID
		{
			// Every access builds a new descriptor from the name, an empty second field, the SQL
			// type and the ordinal. The constructor registers the same values separately, so a
			// change here must be repeated there.
			get { return new CTableColumn("ForceThemeID","","Int" , 1); }
		}

		public static CTableColumn ForceInputKind
		{
			get { return new CTableColumn("ForceInputKind","","Int" , 2); }
		}

		public static CTableColumn ThemeNo
		{
			get { return new CTableColumn("ThemeNo","","VarChar" , 3); }
		}

		public static CTableColumn ThemeName
		{
			get { return new CTableColumn("ThemeName","","VarChar" , 4); }
		}

		public static CTableColumn SortID
		{
			get { return new CTableColumn("SortID","","Int" , 5); }
		}

		public static CTableColumn Status
		{
			get { return new CTableColumn("Status","","Char" , 6); }
		}


        // constructor
		/// <summary>
        /// constructor
        /// </summary>
        private CQueryPara_250051()
		{
			// The Add overloads below push their where and show entries into this collection.
			_propertycollection = CQueryParaCollection.Instance();

			// _list maps each column name to its CTableColumn descriptor, _column_list maps the
			// name to a display caption, and _arraylist keeps the names in registration order,
			// which neither Hashtable preserves.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// The view name is stored here, but the Query methods write ForceInput_Theme literally
			// into their SQL, so renaming the source means changing both places.
			_viewname = "ForceInput_Theme";

			// Each column goes into all three collections under the same key. Hashtable.Add throws
			// on a repeated key, so a name can be registered only once.
			_arraylist.Add("ForceThemeID");
            // ForceThemeID and ForceInputKind get an empty caption, while the four later columns
            // carry a display caption.
            _column_list.Add("ForceThemeID", "");
			_list.Add("ForceThemeID", new CTableColumn("ForceThemeID","","Int" , 1));

			_arraylist.Add("ForceInputKind");
            _column_list.Add("ForceInputKind", "");
			_list.Add("ForceInputKind", new CTableColumn("ForceInputKind","","Int" , 2));

			_arraylist.Add("ThemeNo");
			_column_list.Add("ThemeNo","方案编码");
			_list.Add("ThemeNo", new CTableColumn("ThemeNo","","VarChar" , 3));

			_arraylist.Add("ThemeName");
			_column_list.Add("ThemeName","方案名称");
			_list.Add("ThemeName", new CTableColumn("ThemeName","","VarChar" , 4));

			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序号");
			_list.Add("SortID", new CTableColumn("SortID","","Int" , 5));

			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status", new CTableColumn("Status","","Char" , 6));

		}

        /// <summary>
        /// 获取一个CQueryPara_250051实例
        /// </summary>
        /// <returns>CQueryPara_250051</returns>
        public static CQueryPara_250051 Instance()
		{
			// The constructor is private, so this factory is the only way to get an instance, and
			// each call returns a new object with freshly built column tables.
			return new CQueryPara_250051();
		}

        #region 增加查询条件
        /// <summary>
		///	增加CQueryWherePara对象
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// push wherecolumn
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		/// <summary>
		///	增加CQueryWherePara对象
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// push wherecolumn
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		///	增加CQueryShowPara对象, 用于column显示
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// push showcolumn
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		/// <summary>
		///	增加CQueryShowPara对象
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			// push showcolumn
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
        #endregion

        #region 查询
        /// <summary>
        /// 不分页查询
        /// </summary>
        /// <param name="v_sort">排序条件 (可选)</param>
        /// <returns>DataTable</returns>
		public override DataTable Query(string v_sort)
		{
			// call else
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// query
				return this.Query(v_sort, v_connection);
			}
		}
		/// <summary>
		/// 不分页查询
		/// </summary>
        /// <param name="v_sort">排序条件 (可选)</param>
        /// <param name="v_connection">数据库连接(可选)</param>
        /// <returns>DataTable</returns>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			// formate sql
			System.Text.StringBuilder v_sql = new System.Text.StringBuilder();
			// The where text is built apart from the select text so that OtherWhere can later be
			// joined with either " and " or " where ", depending on whether any condition was
			// written.
			System.Text.StringBuilder v_wheresql = new System.Text.StringBuilder();
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;
			int i;

			// When no column was chosen for display, the else branch selects every column.
			if(v_showkeys.Length > 0)
			{
				v_sql.Append("select ");
				for( i = 0; i < v_showkeys.Length; i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
					// Each entry becomes "Name as Alias,"; for example, ThemeNo shown as Code
					// gives "ThemeNo as Code,". The comma after the last entry is cut just below.
					v_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				//截去最后一个多余的 ,
				v_sql.Remove(v_sql.Length - 1, 1);
				// The from clause is appended only after the comma trim, so the trim removes the
				// list's last comma and nothing from the table clause.
				v_sql.Append(" from ForceInput_Theme with (nolock) ");
			}
			else
			{
				v_sql.Append("select * from ForceInput_Theme with (nolock) ");
			}

			
			if(v_wherekeys.Length > 0)
			{
				v_wheresql.Append(" where ");
				for( i = 0; i < v_wherekeys.Length; i++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
					// The value is spliced in as-is, so a string value must already carry its SQL
					// quotes. For example, SortID with an operator text of ">" and value 5 gives
					// "SortID > 5 and "; removing the last four characters "and " leaves "SortID >
					// 5 ".
					v_wheresql.Append( v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				//截去最后一个and
				v_wheresql.Remove(v_wheresql.Length - 4, 4);
			}

			// need other wehre
			if(OtherWhere.Trim() != "")
			{
				// OtherWhere is raw SQL joined after the built conditions. When no condition was
				// built, it gets the where keyword itself.
				if(v_wheresql.Length > 0) v_wheresql.Append( " and " + OtherWhere);
				else v_wheresql.Append(" where " + OtherWhere);
			}

			// query
			DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run( v_sql.ToString() + v_wheresql.ToString() + " " + v_sort, v_connection);
			// The statement is the select part, the where part, a space and v_sort appended
			// verbatim, so v_sort must be empty or a complete trailing clause. With no conditions
			// and an empty OtherWhere, the text is "select * from ForceInput_Theme with (nolock)
			// " followed by v_sort.
			return v_dt;
		}
        #endregion

        #region 分页查询
		/// <summary>
		/// 分页查询
		/// </summary>
		/// <param name="v_pagesize">每页面大小</param>
		/// <param name="v_pageindex">当前页面</param>
		/// <param name="v_sort">排序条件</param>
		/// <param name="v_orderdirection">排序方式</param>
        /// <param name="o_allrecord_cnt">返回查询记录总数</param>
        /// <returns>DataTable</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			//call else
			o_allrecord_cnt =0;
			// The count is assigned before the using block because an out parameter must be set on
			// every path; the inner overload assigns it again.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				//call query
				return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
		}
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="v_pagesize">每页面大小</param>
        /// <param name="v_pageindex">当前页面</param>
        /// <param name="v_sort">排序条件</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="o_allrecord_cnt">返回查询记录总数</param>
        /// <param name="v_connection">数据库连接</param>
        /// <returns>DataTable</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// The count is zeroed first because it is passed by ref to Run below, which requires a
			// definitely assigned variable.
			o_allrecord_cnt =0;
			//解析排序方式
			if(v_orderdirection != OrderDirection.none)
			{
				// The direction is appended to the sort text, so "SortID" with desc becomes
				// "SortID desc". With OrderDirection.none, v_sort passes through unchanged.
				if(v_orderdirection == OrderDirection.desc) v_sort += " desc";
				else v_sort += " asc";
			}

			//生成sql语句
			System.Text.StringBuilder v_sql = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wheresql = new System.Text.StringBuilder();
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;
			int i;

			// Unlike the unpaged query, only the bare column list is built here, with no select or
			// from keyword, because Run receives the view name, the list, the where text and the
			// sort as separate arguments.
			if(v_showkeys.Length > 0)
			{
				for( i = 0; i < v_showkeys.Length; i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
					v_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				//截去最后一个多余的 ,
				v_sql.Remove(v_sql.Length - 1, 1);
			}
			else
			{
				// "*" stands for all columns when nothing was chosen for display.
				v_sql.Append("*");
			}

			// The where text is also built without a leading where keyword and is passed to Run as
			// a bare condition list.
			if(v_wherekeys.Length > 0)
			{
				for( i = 0; i < v_wherekeys.Length; i++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
					v_wheresql.Append( v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				//截去最后一个and
				v_wheresql.Remove(v_wheresql.Length - 4, 4);
			}

			// need other wehre
			if(OtherWhere.Trim() != "")
			{
				// Without built conditions, OtherWhere is passed on alone, with no where prefix,
				// to match the bare condition list above.
				if(v_wheresql.Length > 0) v_wheresql.Append( " and " + OtherWhere);
				else v_wheresql.Append( OtherWhere);
			}

			// query 
			DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run("ForceInput_Theme", v_wheresql.ToString(), v_sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			// Run receives the view name, conditions, column list, sort, page size and page index,
			// and writes the total record count back into o_allrecord_cnt through ref.
			return v_dt;
		}
        #endregion
	}
}
