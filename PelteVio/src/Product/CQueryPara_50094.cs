/*
 * Describes the columns of the v_Product_MaterialEx view and turns recorded show and where
 * parameters into SQL Server queries over it. Static properties hand out column descriptors, and
 * the constructor fills three lookups with the same columns, each with a display label. Callers
 * get an object from Instance, record select columns or conditions through the Add overloads,
 * optionally set OtherWhere, and then call one of the Query overloads. The plain Query builds a
 * full select statement itself. The paged Query builds only the column list and the condition text
 * and hands paging and the total count to the data access Run overload.
 */
namespace PelteVio.Product
{
	/// <summary>
	///	Title: Entity Define for Table [v_Product_MaterialEx]
	/// </summary>
	public class CQueryPara_50094 : EvlaRa.DataLib.CQueryParaBase
	{
		/// <summary>
		/// Each column property builds a fresh CTableColumn on every read, so two reads give two
		/// separate objects. The name, the second text, the type name and the number match the
		/// entry the constructor stores in _list for that column.
		/// </summary>
		static public EvlaRa.DataLib.CTableColumn ID
		{
			get { return new EvlaRa.DataLib.CTableColumn("ID","","Int",1); }
		}
		static public EvlaRa.DataLib.CTableColumn ModuleID
		{
			get { return new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",2); }
		}
		static public EvlaRa.DataLib.CTableColumn SourceMainID
		{
			get { return new EvlaRa.DataLib.CTableColumn("SourceMainID","","Int",4); }
		}
		static public EvlaRa.DataLib.CTableColumn PartsType
		{
			get { return new EvlaRa.DataLib.CTableColumn("PartsType","","Int",5); }
		}
		static public EvlaRa.DataLib.CTableColumn SpecID
		{
			get { return new EvlaRa.DataLib.CTableColumn("SpecID","","Int",6); }
		}
		static public EvlaRa.DataLib.CTableColumn PartsSpecID
		{
			get { return new EvlaRa.DataLib.CTableColumn("PartsSpecID","","Int",7); }
		}
		static public EvlaRa.DataLib.CTableColumn ProductRatio
		{
			get { return new EvlaRa.DataLib.CTableColumn("ProductRatio","","Int",8); }
		}
		static public EvlaRa.DataLib.CTableColumn PartsRatio
		{
			get { return new EvlaRa.DataLib.CTableColumn("PartsRatio","","Decimal",8); }
		}
		static public EvlaRa.DataLib.CTableColumn CostPrice
		{
			get { return new EvlaRa.DataLib.CTableColumn("CostPrice","","Decimal",10); }
		}
		static public EvlaRa.DataLib.CTableColumn PartsUnit
		{
			// PartsUnit is the only column here with a non-empty second argument, DictNumUnt, and
			// the constructor's entry repeats it.
			get { return new EvlaRa.DataLib.CTableColumn("PartsUnit","DictNumUnt","VarChar",10); }
		}
		static public EvlaRa.DataLib.CTableColumn VersionNo
		{
			get { return new EvlaRa.DataLib.CTableColumn("VersionNo","","Int",12); }
		}
		static public EvlaRa.DataLib.CTableColumn LastVersionNo
		{
			get { return new EvlaRa.DataLib.CTableColumn("LastVersionNo","","Int",13); }
		}
		static public EvlaRa.DataLib.CTableColumn RecGUID
		{
			get { return new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",14); }
		}
		static public EvlaRa.DataLib.CTableColumn EditTime
		{
			get { return new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",15); }
		}
		static public EvlaRa.DataLib.CTableColumn SortID
		{
			get { return new EvlaRa.DataLib.CTableColumn("SortID","","Int",16); }
		}
		static public EvlaRa.DataLib.CTableColumn Status
		{
			get { return new EvlaRa.DataLib.CTableColumn("Status","","Char",17); }
		}
		static public EvlaRa.DataLib.CTableColumn GoodsCode
		{
			get { return new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",18); }
		}
		static public EvlaRa.DataLib.CTableColumn GoodsCName
		{
			get { return new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",19); }
		}
		static public EvlaRa.DataLib.CTableColumn GoodsEName
		{
			get { return new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",20); }
		}
		static public EvlaRa.DataLib.CTableColumn CustGoodsCode
		{
			get { return new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",20); }
		}
		static public EvlaRa.DataLib.CTableColumn SpecNo
		{
			get { return new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",21); }
		}
		static public EvlaRa.DataLib.CTableColumn BarCode
		{
			get { return new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",22); }
		}
		static public EvlaRa.DataLib.CTableColumn OuterCondition
		{
			get { return new EvlaRa.DataLib.CTableColumn("OuterCondition","","VarChar",23); }
		}
		static public EvlaRa.DataLib.CTableColumn HsCode
		{
			get { return new EvlaRa.DataLib.CTableColumn("HsCode","","VarChar",24); }
		}
		static public EvlaRa.DataLib.CTableColumn HsName
		{
			get { return new EvlaRa.DataLib.CTableColumn("HsName","","VarChar",25); }
		}
		static public EvlaRa.DataLib.CTableColumn HsUnit
		{
			get { return new EvlaRa.DataLib.CTableColumn("HsUnit","","VarChar",26); }
		}
		static public EvlaRa.DataLib.CTableColumn AddRate
		{
			get { return new EvlaRa.DataLib.CTableColumn("AddRate","","Decimal",27); }
		}
		static public EvlaRa.DataLib.CTableColumn BackRate
		{
			get { return new EvlaRa.DataLib.CTableColumn("BackRate","","Decimal",28); }
		}
		static public EvlaRa.DataLib.CTableColumn PartGUID
		{
			get { return new EvlaRa.DataLib.CTableColumn("PartGUID","","Char",29); }
		}
		static public EvlaRa.DataLib.CTableColumn PartsImageID
		{
			get { return new EvlaRa.DataLib.CTableColumn("PartsImageID","","Int",30); }
		}

		/// <summary>
		/// Private, so objects come only from Instance. Each column is registered three times:
		/// _arraylist keeps the names in declaration order, _column_list maps each name to a
		/// display label, and _list maps each name to its descriptor. Hashtable.Add throws
		/// ArgumentException on a repeated key, so adding a column whose name is already registered
		/// here fails at construction.
		/// </summary>
		private CQueryPara_50094()
		{	
			// _propertycollection comes from CQueryParaCollection.Instance(), and the Add
			// overloads below push every show and where parameter into it.
			this._propertycollection			= EvlaRa.DataLib.CQueryParaCollection.Instance();
			this._list							= new System.Collections.Hashtable();
			this._column_list					= new System.Collections.Hashtable();
			this._arraylist						= new System.Collections.ArrayList();
			// _viewname holds the view name, while the Query methods below also write the same
			// name into their SQL text directly.
			this._viewname						= "v_Product_MaterialEx";
			this._arraylist.Add("ID");this._column_list.Add("ID","ID");
			this._list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
			this._arraylist.Add("ModuleID");this._column_list.Add("ModuleID","模块ID");
			this._list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",2));
			this._arraylist.Add("SourceMainID");this._column_list.Add("SourceMainID","主表ID");
			this._list.Add("SourceMainID",new EvlaRa.DataLib.CTableColumn("SourceMainID","","Int",4));
			this._arraylist.Add("PartsType");this._column_list.Add("PartsType","类型");
			this._list.Add("PartsType",new EvlaRa.DataLib.CTableColumn("PartsType","","Int",5));
			this._arraylist.Add("SpecID");this._column_list.Add("SpecID","产品规格ID");
			this._list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",6));
			this._arraylist.Add("PartsSpecID");this._column_list.Add("PartsSpecID","配件规格ID");
			this._list.Add("PartsSpecID",new EvlaRa.DataLib.CTableColumn("PartsSpecID","","Int",7));
			this._arraylist.Add("ProductRatio");this._column_list.Add("ProductRatio","成品数量");
			this._list.Add("ProductRatio",new EvlaRa.DataLib.CTableColumn("ProductRatio","","Int",8));
			this._arraylist.Add("PartsRatio");this._column_list.Add("PartsRatio","料件数量");
			this._list.Add("PartsRatio",new EvlaRa.DataLib.CTableColumn("PartsRatio","","Decimal",8));
			this._arraylist.Add("CostPrice");this._column_list.Add("CostPrice","成本价");
			this._list.Add("CostPrice",new EvlaRa.DataLib.CTableColumn("CostPrice","","Decimal",10));
			this._arraylist.Add("PartsUnit");this._column_list.Add("PartsUnit","单位");
			this._list.Add("PartsUnit",new EvlaRa.DataLib.CTableColumn("PartsUnit","DictNumUnt","VarChar",10));
			this._arraylist.Add("VersionNo");this._column_list.Add("VersionNo","版本号");
			this._list.Add("VersionNo",new EvlaRa.DataLib.CTableColumn("VersionNo","","Int",12));
			this._arraylist.Add("LastVersionNo");this._column_list.Add("LastVersionNo","上个版本号");
			this._list.Add("LastVersionNo",new EvlaRa.DataLib.CTableColumn("LastVersionNo","","Int",13));
			this._arraylist.Add("RecGUID");this._column_list.Add("RecGUID","GUID");
			this._list.Add("RecGUID",new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",14));
			this._arraylist.Add("EditTime");this._column_list.Add("EditTime","修改版本时间");
			this._list.Add("EditTime",new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",15));
			this._arraylist.Add("SortID");this._column_list.Add("SortID","排序");
			this._list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",16));
			this._arraylist.Add("Status");this._column_list.Add("Status","状态");
			this._list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",17));
			this._arraylist.Add("GoodsCode");this._column_list.Add("GoodsCode","产品编码");
			this._list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",18));
			this._arraylist.Add("GoodsCName");this._column_list.Add("GoodsCName","中文名称");
			this._list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",19));
			this._arraylist.Add("GoodsEName");this._column_list.Add("GoodsEName","英文名称");
			this._list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",20));
			this._arraylist.Add("CustGoodsCode");this._column_list.Add("CustGoodsCode","客户货号");
			this._list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",20));
			this._arraylist.Add("SpecNo");this._column_list.Add("SpecNo","规格编码");
			this._list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",21));
			this._arraylist.Add("BarCode");this._column_list.Add("BarCode","条码");
			this._list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",22));
			this._arraylist.Add("OuterCondition");this._column_list.Add("OuterCondition","外部条件");
			this._list.Add("OuterCondition",new EvlaRa.DataLib.CTableColumn("OuterCondition","","VarChar",23));
			this._arraylist.Add("HsCode");this._column_list.Add("HsCode","海关编码");
			this._list.Add("HsCode",new EvlaRa.DataLib.CTableColumn("HsCode","","VarChar",24));
			this._arraylist.Add("HsName");this._column_list.Add("HsName","报关品名");
			this._list.Add("HsName",new EvlaRa.DataLib.CTableColumn("HsName","","VarChar",25));
			this._arraylist.Add("HsUnit");this._column_list.Add("HsUnit","报关单位");
			this._list.Add("HsUnit",new EvlaRa.DataLib.CTableColumn("HsUnit","","VarChar",26));
			this._arraylist.Add("AddRate");this._column_list.Add("AddRate","增值税率");
			this._list.Add("AddRate",new EvlaRa.DataLib.CTableColumn("AddRate","","Decimal",27));
			this._arraylist.Add("BackRate");this._column_list.Add("BackRate","退税率");
			this._list.Add("BackRate",new EvlaRa.DataLib.CTableColumn("BackRate","","Decimal",28));
			this._arraylist.Add("PartGUID");this._column_list.Add("PartGUID","自身Guid");
			this._list.Add("PartGUID",new EvlaRa.DataLib.CTableColumn("PartGUID","","Char",29));
			this._arraylist.Add("PartsImageID");this._column_list.Add("PartsImageID","图片ID");
			this._list.Add("PartsImageID",new EvlaRa.DataLib.CTableColumn("PartsImageID","","Int",30));
		}

		/// <summary>
		/// Returns a new object on each call, so parameters added to one query object are not seen
		/// by another.
		/// </summary>
		static public CQueryPara_50094 Instance()
		{
			return new CQueryPara_50094();
		}

		/// <summary>
		/// Records a where condition. The value string is later placed into the SQL text exactly as
		/// written, so a text value must already carry its quotes, e.g. 'A01' including the single
		/// quotes.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// Same as the overload above, but takes the operation as an int and casts it to
		/// OperationMark; the cast does not check that the number names a defined mark.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}

		/// <summary>
		/// Records a column to select together with the alias it appears under in the result,
		/// written later as ColumName.Name as ShowColumName.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Records a column to select without passing an alias.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}


		/// <summary>
		/// Opens a connection from the current environment's connection string for this call only;
		/// the using block disposes it once the inner Query returns its table.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
                return this.Query(v_sort, conn);
			}
		}

		/// <summary>
		/// Builds one statement in the form select columns from the view with (nolock), then an
		/// optional where clause, then v_sort appended after a space. v_sort is added as raw text,
		/// so it must be a complete clause such as order by SortID, or empty.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder v_query_view_columns = new System.Text.StringBuilder();
			System.Text.StringBuilder v_query_condition = new System.Text.StringBuilder();
			
			System.String[] v_show_keys = this.ParaDescription.ShowKeys;
			System.String[] v_where_keys = this.ParaDescription.WhereKeys;
			
			// With no show parameters the query falls back to select *, which returns every view
			// column under its own name.
			if (v_show_keys.Length > 0)
			{
				v_query_view_columns.Append("select ");
				
				for (int i = 0; i < v_show_keys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara t_cShowPara = this.ParaDescription.GetShowPara(v_show_keys[i]);
					// For show keys ID with alias RowID and GoodsCode with alias Code, the loop
					// yields select ID as RowID,GoodsCode as Code, and the Remove below drops the
					// final comma.
					v_query_view_columns.Append(t_cShowPara.ColumName.Name + " as " + t_cShowPara.ShowColumName +",");
				}

				v_query_view_columns.Remove(v_query_view_columns.Length - 1,1);

				// with (nolock) is a SQL Server table hint that reads the view without taking
				// shared locks, so rows from uncommitted changes can appear.
				v_query_view_columns.Append(" from v_Product_MaterialEx with (nolock) ");
			}
			else
			{
				v_query_view_columns.Append("select * from v_Product_MaterialEx with (nolock) ");
			}

			if (v_where_keys.Length > 0)
			{
				v_query_condition.Append(" where ");
				for(int j = 0;j < v_where_keys.Length; j++)
				{
					EvlaRa.DataLib.CQueryWherePara t_cWherePara = this.ParaDescription.GetWherePara(v_where_keys[j]);
					// Each condition is the column name, the converted mark and the raw value,
					// followed by and, so all conditions are joined with and. With one condition
					// on ID whose mark converts to =, the text is " where ID = 5 and ". Removing
					// the last four characters drops "and ", which leaves " where ID = 5 " with
					// one trailing space.
					v_query_condition.Append( t_cWherePara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(t_cWherePara.Operation) + " " + t_cWherePara.ColumValue + " and ");
				}
				v_query_condition.Remove(v_query_condition.Length - 4,4);
			}
			
			// OtherWhere is raw SQL text. It is joined with and after the built conditions, or it
			// opens the where clause when there are none; a blank or whitespace-only value is
			// ignored.
			if (this.OtherWhere.Trim() != "")
			{
				if (v_query_condition.Length > 0)
				{
					v_query_condition.Append(" and " + this.OtherWhere);
				}
				else
				{
					v_query_condition.Append(" where " + this.OtherWhere);
				}
			}

			// The whole statement is passed as one string to the two-argument Run overload,
			// together with the caller's connection.
			System.Data.DataTable v_result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_query_view_columns.ToString() + v_query_condition.ToString() + " " + v_sort,v_connection);
			
			return v_result;
		}

		/// <summary>
		/// Paged form that opens its own connection, like the first Query. The out count must be
		/// assigned before the method can return, and the inner call assigns it again.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}

		/// <summary>
		/// Builds only the pieces the paged Run overload takes: the view name, a condition without
		/// the where keyword, a column list without select, the sort text, the page size and index,
		/// and the connection.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			
			// Direction none leaves v_sort as given. desc appends " desc", and any other value
			// appends " asc", e.g. SortID becomes SortID desc. Here v_sort is a bare column
			// expression, unlike the full clause the non-paged Query expects.
			if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
			{
				if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			
			System.Text.StringBuilder v_query_view_columns = new System.Text.StringBuilder();
			System.Text.StringBuilder v_query_condition = new System.Text.StringBuilder();
			
			System.String[] v_show_keys = this.ParaDescription.ShowKeys;
			System.String[] v_where_keys = this.ParaDescription.WhereKeys;
			
			if (v_show_keys.Length > 0)
			{
				for (int i = 0; i < v_show_keys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara t_cShowPara = this.ParaDescription.GetShowPara(v_show_keys[i]);
					v_query_view_columns.Append(t_cShowPara.ColumName.Name + " as " + t_cShowPara.ShowColumName +",");
				}
				v_query_view_columns.Remove(v_query_view_columns.Length - 1,1);
			}
			else
			{
				// Without show parameters the column list is just *.
				v_query_view_columns.Append("*");
			}
			
			
			if (v_where_keys.Length > 0)
			{
				for(int j = 0;j < v_where_keys.Length; j++)
				{
					EvlaRa.DataLib.CQueryWherePara t_cWherePara = this.ParaDescription.GetWherePara(v_where_keys[j]);
					v_query_condition.Append( t_cWherePara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(t_cWherePara.Operation) + " " + t_cWherePara.ColumValue + " and ");
				}
				// Same trailing and removal as in the non-paged Query, but without a leading
				// where, so "ID = 5 " is what remains.
				v_query_condition.Remove(v_query_condition.Length - 4,4);
			}
			
			if (this.OtherWhere.Trim() != "")
			{
				if (v_query_condition.Length > 0)
				{
					v_query_condition.Append(" and " + this.OtherWhere);
				}
				else
				{
					// With no built conditions, OtherWhere becomes the whole condition text on its
					// own, again without a where keyword.
					v_query_condition.Append(this.OtherWhere);
				}
			}
			


			// o_allrecord_cnt is passed by ref, so the total the caller receives is whatever Run
			// leaves there, starting from the 0 set above.
			System.Data.DataTable v_result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_Product_MaterialEx",v_query_condition.ToString(),v_query_view_columns.ToString(),v_sort,v_pagesize,v_pageindex,v_connection ,ref o_allrecord_cnt);
			
			return v_result;
		}

	}
}
