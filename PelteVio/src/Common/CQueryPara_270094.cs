/*
 * Describes the columns of the v_Bill_DateLink view and turns conditions added by callers into SQL
 * Server queries against it. A caller gets a fresh object from Instance, picks columns through the
 * static column properties, and registers output columns or where conditions with the Add
 * overloads, all of which feed _propertycollection. The Query methods read those entries back
 * through ParaDescription, add the OtherWhere text, and either run a complete statement or hand
 * separate column, filter and sort fragments to the paged runner. The overloads without a
 * connection open one from the current environment and delegate to their connection-taking twins.
 */
namespace PelteVio.Common
{
	public class CQueryPara_270094 : EvlaRa.DataLib.CQueryParaBase
	{
		//属性定义
		//列名定义
		public static EvlaRa.DataLib.CTableColumn KindID
		{
			get
			{
				// Each get builds a new column object. The trailing number is the column's
				// position and matches the constructor entry for the same name, running from 1 for
				// KindID to 10 for PropertyList.
				return new EvlaRa.DataLib.CTableColumn("KindID", "","Int", 1);
			}
		}

		public static EvlaRa.DataLib.CTableColumn BillID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BillID", "","Int", 2);
			}
		}

		public static EvlaRa.DataLib.CTableColumn LinkID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("LinkID", "","Int", 3);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ModuleID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ModuleID", "","Int", 4);
			}
		}

		public static EvlaRa.DataLib.CTableColumn LinkModuleID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("LinkModuleID", "","Int", 5);
			}
		}

		public static EvlaRa.DataLib.CTableColumn LinkType
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("LinkType", "","Char", 6);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ModuleName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ModuleName", "","VarChar", 7);
			}
		}

		public static EvlaRa.DataLib.CTableColumn LinkCaption
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("LinkCaption", "","VarChar", 8);
			}
		}

		public static EvlaRa.DataLib.CTableColumn bISAuto
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("bISAuto", "","Char", 9);
			}
		}

		public static EvlaRa.DataLib.CTableColumn PropertyList
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PropertyList", "","VarChar", 10);
			}
		}

		private CQueryPara_270094()
		{
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// Only the paged query reads _viewname. The unpaged query writes the same view name
			// literally into its statement, so renaming the view means changing both places.
			_viewname = "v_Bill_DateLink";

						// Every column is registered three times: its name goes into _arraylist in
						// order, a display caption goes into _column_list, and a descriptor goes
						// into _list, both keyed by name. Hashtable.Add throws if a name is added
						// twice.
						_arraylist.Add("KindID");
			_column_list.Add("KindID", "类型ID");
			_list.Add("KindID", new EvlaRa.DataLib.CTableColumn("KindID", "","Int",1));

			_arraylist.Add("BillID");
			_column_list.Add("BillID", "单据ID");
			_list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID", "","Int",2));

			_arraylist.Add("LinkID");
			_column_list.Add("LinkID", "关联的单据ID");
			_list.Add("LinkID", new EvlaRa.DataLib.CTableColumn("LinkID", "","Int",3));

			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID", "模块ID");
			_list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID", "","Int",4));

			_arraylist.Add("LinkModuleID");
			_column_list.Add("LinkModuleID", "关联的模块ID");
			_list.Add("LinkModuleID", new EvlaRa.DataLib.CTableColumn("LinkModuleID", "","Int",5));

			_arraylist.Add("LinkType");
			_column_list.Add("LinkType", "关联类型");
			_list.Add("LinkType", new EvlaRa.DataLib.CTableColumn("LinkType", "","Char",6));

			_arraylist.Add("ModuleName");
			_column_list.Add("ModuleName", "模块名称");
			_list.Add("ModuleName", new EvlaRa.DataLib.CTableColumn("ModuleName", "","VarChar",7));

			_arraylist.Add("LinkCaption");
			_column_list.Add("LinkCaption", "关联标题");
			_list.Add("LinkCaption", new EvlaRa.DataLib.CTableColumn("LinkCaption", "","VarChar",8));

			_arraylist.Add("bISAuto");
			_column_list.Add("bISAuto", "手动还是自动");
			_list.Add("bISAuto", new EvlaRa.DataLib.CTableColumn("bISAuto", "","Char",9));

			_arraylist.Add("PropertyList");
			_column_list.Add("PropertyList", "界面设置属性");
			_list.Add("PropertyList", new EvlaRa.DataLib.CTableColumn("PropertyList", "","VarChar",10));

		}
		/// <summary>
		/// The constructor is private, so this is the only way to get an object, and it builds a
		/// new one on every call.
		/// </summary>
		public static CQueryPara_270094 Instance()
		{
			return new CQueryPara_270094();
		}

		

		#region "构所提供加条件的方法供外部调用"
		/// <summary>
		/// Registers a where condition. The value string is later placed as-is between the operator
		/// and the next " and ", so it must already be valid SQL text, for example quoted for
		/// VarChar columns.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname ,v_columnvalue ,v_operation));
		}
		/// <summary>
		/// The integer is cast to OperationMark without a range check, so any number reaches
		/// ConvertOperationMark unchanged.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname ,v_columnvalue ,(EvlaRa.DataLib.OperationMark)v_operation));
		}
		/// <summary>
		/// Registers an output column together with the alias written after " as " in the select
		/// list.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname ,v_showcolumname));
		}
		/// <summary>
		/// Registers an output column without an explicit alias.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		#endregion

		#region "构所提供排序的方法供外部调用"
		//构所提供Query方法供外部调用
		public override System.Data.DataTable Query(string v_sort)
		{
			// The using block disposes the connection once the inner query returns its table.
			using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, conn);
			}
		}
		public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder sb_show = new System.Text.StringBuilder();
			System.Text.StringBuilder sb_where = new System.Text.StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			int cnt;
			EvlaRa.DataLib.CQueryShowPara showpara;
			//自定义输出字段列表
			if (showkeys.Length > 0)
			{
				sb_show.Append("select ");
				for (cnt = 0; cnt <= showkeys.Length - 1; cnt++)
				{
					showpara = ParaDescription.GetShowPara(showkeys[cnt]);
					// Each show entry becomes "name as alias,". For example, KindID with alias
					// Kind gives "KindID as Kind,".
					sb_show.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				// Drops the final comma, so "KindID as Kind,BillID as Bill," becomes "KindID as
				// Kind,BillID as Bill".
				sb_show.Remove(sb_show.Length - 1, 1);
				sb_show.Append(" from v_Bill_DateLink with (nolock) ");
			}
			else
			{
				// When no show entries exist, every column of the view is selected.
				sb_show.Append("select * from v_Bill_DateLink with (nolock) ");
			}
			//自定义查询字段列表
			int cnt_1;
			EvlaRa.DataLib.CQueryWherePara wherepara;
			if (wherekeys.Length > 0)
			{
				sb_where.Append(" where ");
				for (cnt_1 = 0; cnt_1 <= wherekeys.Length - 1; cnt_1++)
				{
					wherepara = ParaDescription.GetWherePara(wherekeys[cnt_1]);
					// Each condition becomes the column name, the operator text, the raw value and
					// a trailing " and ".
					sb_where.Append(wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
				}
				// Removing four characters strips "and " but keeps the space before it, so "BillID
				// = 5 and " becomes "BillID = 5 ".
				sb_where.Remove(sb_where.Length - 4, 4);
			}
			//自定义其它条件
			if (OtherWhere.Trim() != "")
			{
				// A non-empty sb_where means the key loop already wrote " where ", so OtherWhere
				// is joined with " and ". Otherwise OtherWhere opens the where clause itself.
				if (sb_where.Length > 0)
				{
					sb_where.Append(" and " + OtherWhere);
				}
				else
				{
					sb_where.Append(" where " + OtherWhere);
				}
			}

			// v_sort is appended as-is after a space, so the caller supplies whatever trailing
			// clause it needs, and an empty string adds nothing.
			System.Data.DataTable data = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sb_show.ToString() + sb_where.ToString() + " " + v_sort, v_connection);

			return data;
		}


		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The out value has to be assigned before the using block, and the inner call then
			// sets it.
			o_allrecord_cnt = 0;
			using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
			}
		}

		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// The direction word is added to the sort text, so "BillID" with desc becomes "BillID
			// desc". A direction of none leaves v_sort exactly as given.
			if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
			{
				if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}
			System.Text.StringBuilder sb_show = new System.Text.StringBuilder();
			System.Text.StringBuilder sb_where = new System.Text.StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			int cnt;
			EvlaRa.DataLib.CQueryShowPara showpara;
			//自定义输出字段列表
			if (showkeys.Length > 0)
			{
				// Unlike the unpaged query, no "select" or "from" is written here. Only the bare
				// column list goes to the runner.
				for (cnt = 0; cnt <= showkeys.Length - 1; cnt++)
				{
					showpara = ParaDescription.GetShowPara(showkeys[cnt]);
					sb_show.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
				sb_show.Remove(sb_show.Length - 1, 1);
			}
			else
			{
				// "*" asks the runner for all columns when none were registered.
				sb_show.Append("*");
			}
			//自定义查询字段列表
			int cnt_1;
			EvlaRa.DataLib.CQueryWherePara wherepara;
			if (wherekeys.Length > 0)
			{
				// The filter fragment is built without the " where " keyword, using the same "name
				// op value and " pattern and trimming.
				for (cnt_1 = 0; cnt_1 <= wherekeys.Length - 1; cnt_1++)
				{
					wherepara = ParaDescription.GetWherePara(wherekeys[cnt_1]);
					sb_where.Append(wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
				}
				sb_where.Remove(sb_where.Length - 4, 4);
			}
			//自定义其它条件
			if (OtherWhere.Trim() != "")
			{
				if (sb_where.Length > 0)
				{
					sb_where.Append(" and " + OtherWhere);
				}
				else
				{
					// OtherWhere alone becomes the whole filter fragment, again with no " where "
					// prefix.
					sb_where.Append(OtherWhere);
				}
			}

			// The view name, filter, column list, sort, page size and page index are passed
			// separately, and the runner sets o_allrecord_cnt through ref.
			System.Data.DataTable data = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(_viewname, sb_where.ToString(), sb_show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

			return data;
		}

		#endregion
    }
}
