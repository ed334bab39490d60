/*
 * Builds and runs SELECT statements against the vs_Task_Parts view on SQL Server. Callers pass the
 * static column descriptors to choose which columns come back and which conditions filter the
 * rows. Each instance registers the same 25 columns in three collections in its constructor. The
 * Add overloads push show or where parameters into the collection obtained from
 * CQueryParaCollection.Instance(), and the Query overloads read show and where parameters through
 * ParaDescription and OtherWhere and assemble SQL text for CSqlServerDataQueryAcess. Overloads
 * without a connection create one from the environment's connection string and delegate to the
 * overloads that take one, and the paged pair also adds a sort direction and reports a total
 * count.
 */
namespace PelteVio.Stock
{
	/// <summary>
	/// 成品配件关系表
	/// </summary>
	public class  CQueryPara_110052 : EvlaRa.DataLib.CQueryParaBase
	{
		#region------Set Collection TableColumn------------------
		/// <summary>
		/// 任务商品ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TaskProductID
		{
			get
			{
				// Each access builds a fresh descriptor, so the name, caption, type and ordinal
				// here must stay identical to the entry registered under the same key in the
				// private constructor; the ordinals run 1 to 25 in declaration order.
				return new EvlaRa.DataLib.CTableColumn("TaskProductID","任务商品ID","Int",1);
			} 
		}
		/// <summary>
		/// ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ID","ID","Int",2);
			} 
		}
		/// <summary>
		/// 模块ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ModuleID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ModuleID","模块ID","Int",3);
			} 
		}
		/// <summary>
		/// 主表ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SourceMainID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SourceMainID","主表ID","Int",4);
			} 
		}
		/// <summary>
		/// 类型
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn PartsType
		{
			get
			{
				// PartsType is an Int code, while TypeName (ordinal 23) carries the same caption
				// as VarChar text, so callers filtering by type must pick the column that matches
				// the value they hold.
				return new EvlaRa.DataLib.CTableColumn("PartsType","类型","Int",5);
			} 
		}
		/// <summary>
		/// 产品规格ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SpecID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecID","产品规格ID","Int",6);
			} 
		}
		/// <summary>
		/// 配件规格ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn PartsSpecID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PartsSpecID","配件规格ID","Int",7);
			} 
		}
		/// <summary>
		/// 成品数量
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ProductRatio
		{
			get
			{
				// ProductRatio is declared Int while PartsRatio below is Decimal, so a ratio such
				// as one product to 2.5 parts keeps its fraction only on the parts side.
				return new EvlaRa.DataLib.CTableColumn("ProductRatio","成品数量","Int",8);
			} 
		}
		/// <summary>
		/// 配件数量
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn PartsRatio
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PartsRatio","配件数量","Decimal",9);
			} 
		}
		/// <summary>
		/// 成本价
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CostPrice
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CostPrice","成本价","Decimal",10);
			} 
		}
		/// <summary>
		/// 单位
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn PartsUnit
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PartsUnit","单位","VarChar",11);
			} 
		}
		/// <summary>
		/// 版本号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn VersionNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("VersionNo","版本号","Int",12);
			} 
		}
		/// <summary>
		/// 上个版本号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn LastVersionNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("LastVersionNo","上个版本号","Int",13);
			} 
		}
		/// <summary>
		/// GUID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn RecGUID
		{
			get
			{
				// RecGUID, Status, PartGUID and PackAlone are declared Char, so any condition on
				// them is still written as a quoted string by the Query methods.
				return new EvlaRa.DataLib.CTableColumn("RecGUID","GUID","Char",14);
			} 
		}
		/// <summary>
		/// 修改版本时间
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn EditTime
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("EditTime","修改版本时间","DateTime",15);
			} 
		}
		/// <summary>
		/// 排序
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SortID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SortID","排序","Int",16);
			} 
		}
		/// <summary>
		/// 状态
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Status
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Status","状态","Char",17);
			} 
		}
		/// <summary>
		/// 产品编码
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCode","产品编码","VarChar",18);
			} 
		}
		/// <summary>
		/// 中文名称
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsCName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCName","中文名称","VarChar",19);
			} 
		}
		/// <summary>
		/// 英文名称
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GoodsEName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsEName","英文名称","VarChar",20);
			} 
		}
		/// <summary>
		/// 客户货号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustGoodsCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustGoodsCode","客户货号","VarChar",21);
			} 
		}
		/// <summary>
		/// 规格编码
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SpecNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecNo","规格编码","VarChar",22);
			} 
		}
		/// <summary>
		/// 类型
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TypeName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("TypeName","类型","VarChar",23);
			} 
		}
		/// <summary>
		/// 自身GUID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn PartGUID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PartGUID","自身GUID","Char",24);
			} 
		}
		/// <summary>
		/// 与成品分开装箱
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn PackAlone
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PackAlone","与成品分开装箱","Char",25);
			} 
		}
		#endregion
	
		/// <summary>
		/// Private, so Instance is the only way to obtain an object; every call runs this full
		/// registration again.
		/// </summary>
		private CQueryPara_110052()
		{
			// The parameter collection comes from CQueryParaCollection.Instance(); the Add
			// overloads store into it and nothing else in this class replaces it.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list maps each column name to its CTableColumn, _column_list maps the name to its
			// caption, and _arraylist keeps the names in registration order, which the two
			// hashtables do not preserve.
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// The view name stored here is separate from the "vs_Task_Parts" literals in the Query
			// methods, so renaming the view means changing both places.
			_viewname = "vs_Task_Parts"; 
			//任务商品ID
			_arraylist.Add("TaskProductID");
			// Hashtable.Add throws ArgumentException on a duplicate key, so each column name may
			// appear only once in this list.
			_column_list.Add("TaskProductID","任务商品ID");
			_list.Add("TaskProductID",new EvlaRa.DataLib.CTableColumn("TaskProductID","任务商品ID","Int",1));		
			//ID
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","ID","Int",2));		
			//模块ID
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","模块ID","Int",3));		
			//主表ID
			_arraylist.Add("SourceMainID");
			_column_list.Add("SourceMainID","主表ID");
			_list.Add("SourceMainID",new EvlaRa.DataLib.CTableColumn("SourceMainID","主表ID","Int",4));		
			//类型
			_arraylist.Add("PartsType");
			_column_list.Add("PartsType","类型");
			_list.Add("PartsType",new EvlaRa.DataLib.CTableColumn("PartsType","类型","Int",5));		
			//产品规格ID
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","产品规格ID");
			_list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","产品规格ID","Int",6));		
			//配件规格ID
			_arraylist.Add("PartsSpecID");
			_column_list.Add("PartsSpecID","配件规格ID");
			_list.Add("PartsSpecID",new EvlaRa.DataLib.CTableColumn("PartsSpecID","配件规格ID","Int",7));		
			//成品数量
			_arraylist.Add("ProductRatio");
			_column_list.Add("ProductRatio","成品数量");
			_list.Add("ProductRatio",new EvlaRa.DataLib.CTableColumn("ProductRatio","成品数量","Int",8));		
			//配件数量
			_arraylist.Add("PartsRatio");
			_column_list.Add("PartsRatio","配件数量");
			_list.Add("PartsRatio",new EvlaRa.DataLib.CTableColumn("PartsRatio","配件数量","Decimal",9));		
			//成本价
			_arraylist.Add("CostPrice");
			_column_list.Add("CostPrice","成本价");
			_list.Add("CostPrice",new EvlaRa.DataLib.CTableColumn("CostPrice","成本价","Decimal",10));		
			//单位
			_arraylist.Add("PartsUnit");
			_column_list.Add("PartsUnit","单位");
			_list.Add("PartsUnit",new EvlaRa.DataLib.CTableColumn("PartsUnit","单位","VarChar",11));		
			//版本号
			_arraylist.Add("VersionNo");
			_column_list.Add("VersionNo","版本号");
			_list.Add("VersionNo",new EvlaRa.DataLib.CTableColumn("VersionNo","版本号","Int",12));		
			//上个版本号
			_arraylist.Add("LastVersionNo");
			_column_list.Add("LastVersionNo","上个版本号");
			_list.Add("LastVersionNo",new EvlaRa.DataLib.CTableColumn("LastVersionNo","上个版本号","Int",13));		
			//GUID
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","GUID");
			_list.Add("RecGUID",new EvlaRa.DataLib.CTableColumn("RecGUID","GUID","Char",14));		
			//修改版本时间
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","修改版本时间");
			_list.Add("EditTime",new EvlaRa.DataLib.CTableColumn("EditTime","修改版本时间","DateTime",15));		
			//排序
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","排序","Int",16));		
			//状态
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","状态","Char",17));		
			//产品编码
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","产品编码","VarChar",18));		
			//中文名称
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","中文名称","VarChar",19));		
			//英文名称
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","英文名称","VarChar",20));		
			//客户货号
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","客户货号","VarChar",21));		
			//规格编码
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编码");
			_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","规格编码","VarChar",22));		
			//类型
			_arraylist.Add("TypeName");
			_column_list.Add("TypeName","类型");
			_list.Add("TypeName",new EvlaRa.DataLib.CTableColumn("TypeName","类型","VarChar",23));		
			//自身GUID
			_arraylist.Add("PartGUID");
			_column_list.Add("PartGUID","自身GUID");
			_list.Add("PartGUID",new EvlaRa.DataLib.CTableColumn("PartGUID","自身GUID","Char",24));		
			//与成品分开装箱
			_arraylist.Add("PackAlone");
			_column_list.Add("PackAlone","与成品分开装箱");
			_list.Add("PackAlone",new EvlaRa.DataLib.CTableColumn("PackAlone","与成品分开装箱","Char",25));		
			
		}

		/// <summary>
		/// Returns a newly constructed object on every call rather than a cached one.
		/// </summary>
		public static CQueryPara_110052 Instance()
		{
			return new CQueryPara_110052();
		}

		/// <summary>
		/// 插入查询条件,oprator只能是equal,greater,less,greaterEqual,lessEqual,like,
		/// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			// Wraps the column, the raw value string and the operator into a where parameter; the
			// value stays a string here and is quoted later when the SQL text is built.
			this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
	    /// <summary>
	    /// int为EvlaRa.DataLib.CQueryParaBase.OperationMark的值
	    /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname , string v_columnvalue , int v_operation)
        {
            // The int is cast straight to OperationMark; a C# enum cast does not check that the
            // number is a defined member, so an undefined value is stored as is.
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue,(EvlaRa.DataLib.OperationMark) v_operation));
        }
		/// <summary>
		/// 插入返回列
		/// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
			// Registers a return column under the given alias, which becomes the text after "as"
			// in the select list.
			this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));

		}

        /// <summary>
        /// Registers a return column without an explicit alias, leaving the show name to whatever
        /// CQueryShowPara.Instance sets for a single argument.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// query
        /// </summary>
        /// <param name="v_sort">order by </param>
        public override System.Data.DataTable Query(string v_sort)
        {
            // The using block disposes the connection after the inner overload has returned its
            // DataTable, so the table must be fully read by then.
            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, connection);

            }



        }

        /// <summary>
        /// query
        /// </summary>
        /// <param name="v_sort">order by </param>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            System.Text.StringBuilder sqlwhere = new System.Text.StringBuilder();

            string[] show_keys = this.ParaDescription.ShowKeys;
            string[] where_keys = this.ParaDescription.WhereKeys;
            // With show parameters, for example GoodsCode aliased Code and SpecNo aliased Spec,
            // the loop yields "select GoodsCode as Code,SpecNo as Spec," and the trailing comma is
            // cut before the from clause is added.
            if (show_keys.Length > 0)
            {
                sql.Append("select ");
                for (int i = 0; i < show_keys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara showpara = this.ParaDescription.GetShowPara(show_keys[i]);
                    sql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                sql.Remove(sql.Length - 1, 1);
                sql.Append(" from vs_Task_Parts with (nolock) ");
            }
            else
            {
                // Without any show parameters every column of the view is returned.
                sql.Append("select * from vs_Task_Parts with (nolock) ");
            }

            // Conditions are joined with " and "; there is no way to express "or" through where
            // parameters, only through OtherWhere.
            if (where_keys.Length > 0)
            {
                sqlwhere.Append(" where ");
                for (int i = 0; i < where_keys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara wherepara = this.ParaDescription.GetWherePara(where_keys[i]);
                    // Every value is wrapped in single quotes with embedded quotes doubled and a
                    // null value treated as an empty string, so a value O'Neil becomes 'O''Neil'
                    // and each comparison is against a string literal regardless of column type.
                    sqlwhere.Append(wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherepara.Operation) + " '" + (wherepara.ColumValue ?? "").Replace("'", "''") + "' and ");
                }
                // Removing four characters drops "and " from the final " and " and leaves one
                // trailing space: a single Status condition with value 1 ends as " where Status
                // <op> '1' ".
                sqlwhere.Remove(sqlwhere.Length - 4, 4);

            }
            // OtherWhere is appended as raw SQL without quoting; it must not be null, because Trim
            // is called on it directly.
            if (this.OtherWhere.Trim() != "")
            {
                // The keyword depends on whether where parameters already produced a clause: " and
                // " joins onto it, otherwise " where " starts a new one.
                if (sqlwhere.Length > 0)
                {
                    sqlwhere.Append(" and " + this.OtherWhere);
                }
                else
                {
                    sqlwhere.Append(" where " + this.OtherWhere);
                }

            }

            // v_sort is appended verbatim after a space, so it must contain "order by" itself; an
            // empty string leaves the result unordered.
            System.Data.DataTable o_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run((sql.ToString() + sqlwhere.ToString() + " " + v_sort), v_connection);
            return o_dt;

        }

		/// <summary>
		/// 分页数据
		/// </summary>
		/// <param name="v_pagesize">页面大小</param>
		/// <param name="v_pageindex">第几页</param>
		/// <param name="v_sort">排序字段</param>
		/// <param name="v_orderdirection">正反排序</param>
		/// <param name="o_allrecord_cnt">总记录数</param>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out  o_allrecord_cnt, connection);

            }



        }
		/// <param name="v_pagesize">页面大小</param>
		/// <param name="v_pageindex">第几页</param>
		/// <param name="v_sort">排序字段</param>
		/// <param name="v_orderdirection">正反排序</param>
		/// <param name="o_allrecord_cnt">总记录数</param>
		/// <param name="v_connection">连接SqlConnection</param>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;

            // A direction other than none appends a keyword to the sort text: "SortID" with desc
            // becomes "SortID desc"; with none the caller's text is passed through unchanged,
            // including any direction it already carries.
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

            System.Text.StringBuilder sqlshow = new System.Text.StringBuilder();
            System.Text.StringBuilder sqlwhere = new System.Text.StringBuilder();

            // Same parameter reading as the non-paged Query, but the pieces are kept apart because
            // the paging call takes the column list, filter and sort as separate arguments.
            string[] show_keys = this.ParaDescription.ShowKeys;
            string[] where_keys = this.ParaDescription.WhereKeys;
            if (show_keys.Length > 0)
            {
                for (int i = 0; i < show_keys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara showpara = this.ParaDescription.GetShowPara(show_keys[i]);
                    sqlshow.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                sqlshow.Remove(sqlshow.Length - 1, 1);
            }
            else
            {
                // With no show parameters the column list is "*", so every view column is
                // returned.
                sqlshow.Append("*");
            }


            // Unlike the non-paged Query, no " where " keyword is written here, since the filter
            // is passed on as its own argument.
            if (where_keys.Length > 0)
            {
                for (int i = 0; i < where_keys.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara wherepara = this.ParaDescription.GetWherePara(where_keys[i]);
                    sqlwhere.Append(wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherepara.Operation) + " '" + (wherepara.ColumValue ?? "").Replace("'", "''") + "' and ");
                }
                // Same trim as above: the final " and " loses its last four characters, leaving a
                // trailing space in the filter text.
                sqlwhere.Remove(sqlwhere.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (sqlwhere.Length > 0)
                {
                    sqlwhere.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no where parameters OtherWhere alone becomes the filter, again without
                    // a keyword in front.
                    sqlwhere.Append(this.OtherWhere);
                }

            }
            // The view name, filter, column list, sort text, page size, page index and connection
            // go to Run, which sets the total record count through the ref argument; the count
            // stays 0 only if Run leaves it unchanged.
            System.Data.DataTable o_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_Task_Parts", sqlwhere.ToString(), sqlshow.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return o_dt;

        }



	}
}
