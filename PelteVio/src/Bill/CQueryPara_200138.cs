/*
 * Describes the columns of the v_PropertyFields view and builds SQL Server queries against it from
 * output columns and filter conditions the caller picks. Instance runs the private constructor,
 * which records each column three times: its name in column order, its caption, and its
 * CTableColumn descriptor. Callers pick columns and conditions through the Add overloads, which
 * push show and where parameters into _propertycollection, and then call a Query overload. The
 * plain Query overloads build and run one complete select statement. The paged ones build only a
 * column list, where text and sort, and hand them with the view name to the data-access paging
 * Run.
 */
namespace PelteVio.Bill
{

	//自定义字段
	public class CQueryPara_200138 : EvlaRa.DataLib.CQueryParaBase
	{
		#region --静态属性--

		/// <summary>
		/// Each static descriptor builds a fresh CTableColumn on every get, using the same name,
		/// type text and ordinal as the matching entry the constructor puts in _list, so the two
		/// places must change together. Pass these to the Add overloads to name a filter or output
		/// column.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ID
		{
			get { return new EvlaRa.DataLib.CTableColumn("ID","","Int",1); }
		}
		
		public static EvlaRa.DataLib.CTableColumn TableName
		{
			get { return new EvlaRa.DataLib.CTableColumn("TableName","","VarChar",2); }
		}
		
		public static EvlaRa.DataLib.CTableColumn TableNo
		{
			get { return new EvlaRa.DataLib.CTableColumn("TableNo","","Int",3); }
		}
		
		public static EvlaRa.DataLib.CTableColumn FieldName
		{
			get { return new EvlaRa.DataLib.CTableColumn("FieldName","","VarChar",4); }
		}
		
		public static EvlaRa.DataLib.CTableColumn FieldCaption
		{
			get { return new EvlaRa.DataLib.CTableColumn("FieldCaption","","VarChar",5); }
		}
		
		public static EvlaRa.DataLib.CTableColumn FieldType
		{
			get { return new EvlaRa.DataLib.CTableColumn("FieldType","","Int",6); }
		}
		
		public static EvlaRa.DataLib.CTableColumn FieldTypeName
		{
			get { return new EvlaRa.DataLib.CTableColumn("FieldTypeName","","VarChar",7); }
		}
		
		public static EvlaRa.DataLib.CTableColumn DictName
		{
			get { return new EvlaRa.DataLib.CTableColumn("DictName","","VarChar",8); }
		}
		
		public static EvlaRa.DataLib.CTableColumn DefaultValue
		{
			get { return new EvlaRa.DataLib.CTableColumn("DefaultValue","","VarChar",9); }
		}
		
		public static EvlaRa.DataLib.CTableColumn SchemeID
		{
			get { return new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",10); }
		}
		
		public static EvlaRa.DataLib.CTableColumn SysType
		{
			get { return new EvlaRa.DataLib.CTableColumn("SysType","","VarChar",11); }
		}
		
		public static EvlaRa.DataLib.CTableColumn DataPrecision
		{
			get { return new EvlaRa.DataLib.CTableColumn("DataPrecision","","Int",12); }
		}
		
		public static EvlaRa.DataLib.CTableColumn SortID
		{
			get { return new EvlaRa.DataLib.CTableColumn("SortID","","Int",13); }
		}
		
		#endregion

		#region --构造方法--

		/// <summary>
		/// Fills the three base collections in step for every column: _arraylist keeps names in
		/// column order, _column_list maps name to caption, and _list maps name to descriptor.
		/// Hashtable.Add throws ArgumentException on a repeated key, so each column name may appear
		/// only once, and a new column needs all three lines.
		/// </summary>
		private CQueryPara_200138()
		{
			// The Add overloads store their where and show parameters in this collection.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

			//初始化hash表
			_list = new System.Collections.Hashtable();

			//列名
			_column_list = new System.Collections.Hashtable();

			//保存查询字段序列
			_arraylist = new System.Collections.ArrayList();
			// 视图名
			_viewname = "v_PropertyFields";
			// 数据表第:1列添加,字段名:ID,字段类型:int
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
			// 数据表第:2列添加,字段名:TableName,字段类型:varchar
			_arraylist.Add("TableName");
			_column_list.Add("TableName","自定义表名称");
			_list.Add("TableName",new EvlaRa.DataLib.CTableColumn("TableName","","VarChar",2));
			// 数据表第:3列添加,字段名:TableNo,字段类型:int
			_arraylist.Add("TableNo");
			_column_list.Add("TableNo","表编号");
			_list.Add("TableNo",new EvlaRa.DataLib.CTableColumn("TableNo","","Int",3));
			// 数据表第:4列添加,字段名:FieldName,字段类型:varchar
			_arraylist.Add("FieldName");
			_column_list.Add("FieldName","自定义字段");
			_list.Add("FieldName",new EvlaRa.DataLib.CTableColumn("FieldName","","VarChar",4));
			// 数据表第:5列添加,字段名:FieldCaption,字段类型:varchar
			_arraylist.Add("FieldCaption");
			_column_list.Add("FieldCaption","");
			_list.Add("FieldCaption",new EvlaRa.DataLib.CTableColumn("FieldCaption","","VarChar",5));
			// 数据表第:6列添加,字段名:FieldType,字段类型:int
			_arraylist.Add("FieldType");
			_column_list.Add("FieldType","字段类型");
			_list.Add("FieldType",new EvlaRa.DataLib.CTableColumn("FieldType","","Int",6));
			// 数据表第:7列添加,字段名:FieldTypeName,字段类型:varchar
			_arraylist.Add("FieldTypeName");
			_column_list.Add("FieldTypeName","字段类型名称");
			_list.Add("FieldTypeName",new EvlaRa.DataLib.CTableColumn("FieldTypeName","","VarChar",7));
			// 数据表第:8列添加,字段名:DictName,字段类型:varchar
			_arraylist.Add("DictName");
			_column_list.Add("DictName","字典名称");
			_list.Add("DictName",new EvlaRa.DataLib.CTableColumn("DictName","","VarChar",8));
			// 数据表第:9列添加,字段名:DefaultValue,字段类型:varchar
			_arraylist.Add("DefaultValue");
			_column_list.Add("DefaultValue","DefaultValue");
			_list.Add("DefaultValue",new EvlaRa.DataLib.CTableColumn("DefaultValue","","VarChar",9));
			// 数据表第:10列添加,字段名:SchemeID,字段类型:int
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","方案ID");
			_list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",10));
			// 数据表第:11列添加,字段名:SysType,字段类型:varchar
			_arraylist.Add("SysType");
			_column_list.Add("SysType","系统类型");
			_list.Add("SysType",new EvlaRa.DataLib.CTableColumn("SysType","","VarChar",11));
			// 数据表第:12列添加,字段名:DataPrecision,字段类型:int
			_arraylist.Add("DataPrecision");
			_column_list.Add("DataPrecision","精度");
			_list.Add("DataPrecision",new EvlaRa.DataLib.CTableColumn("DataPrecision","","Int",12));
			// 数据表第:13列添加,字段名:SortID,字段类型:int
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序ID");
			_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",13));

		}

		/// <summary>
		/// 工厂模式取实例--这里一般是简单工厂模式
		/// </summary>
		/// <returns>返回此类实例</returns>
		public static CQueryPara_200138 Instance()
		{
			// Runs the private constructor on every call, so each caller gets its own object with
			// freshly built column tables.
			return new CQueryPara_200138();
		}

		#endregion

		#region --外部几个反复调用封装的方法--
		/// <summary>
		/// 增加过滤条件
		/// </summary>
		/// <param name="v_columnname">条件列</param>
		/// <param name="v_columnvalue">条件值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			// Wraps the column, the raw value text and the operator in a CQueryWherePara. The
			// Query overloads join the where conditions they read from ParaDescription with and.
			_propertycollection.Add( EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue, v_operation));
		}
		/// <summary>
		/// 增加过滤条件
		/// </summary>
		/// <param name="v_columnname">条件列</param>
		/// <param name="v_columnvalue">条件值</param>
		/// <param name="v_operation">操作符,这实际上是一个int值</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// The int is cast straight to OperationMark, and a C# enum cast does not check that
			// the number names a defined member.
			_propertycollection.Add( EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation) );
		}
		/// <summary>
		/// 增加显示列
		/// </summary>
		/// <param name="v_columnname">显示列</param>
		/// <param name="v_showcolumname">显示列别名</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			// The alias becomes the text after as in the select list, so FieldName with alias Name
			// yields FieldName as Name.
			_propertycollection.Add( EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname) );
		}
		/// <summary>
		/// 增加显示列
		/// </summary>
		/// <param name="v_columnname">显示列</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			// Adds an output column with no explicit alias, so the text written after as is
			// whatever ShowColumName holds for it.
			_propertycollection.Add( EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname) );
		}
		#endregion

		#region --重写超类方法--
		/// <summary>
		/// 根据传入的条件去查询数据库
		/// </summary>
		/// <param name="v_sort">是否排序,传"order by id"</param>
		/// <returns>返回DataTable</returns>
		public override System.Data.DataTable Query(string v_sort)
		{
			// Creates its own connection from the current environment's connection string, and the
			// using block disposes it once the inner Query has returned its DataTable.
			using(System.Data.SqlClient.SqlConnection sqlconn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,sqlconn);
			}
		}
		/// <summary>
		/// 根据传入的条件去查询数据库
		/// </summary>
		/// <param name="v_sort">是否排序,传"order by id"</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns>返回DataTable</returns>
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder sb_sql = new System.Text.StringBuilder();
			System.Text.StringBuilder sb_where = new System.Text.StringBuilder();
			
			string[] showkeys = this.ParaDescription.ShowKeys;
			string[] wherekeys = this.ParaDescription.WhereKeys;
			
			//如果显示字段
			if(showkeys.Length > 0)
			{
				// With at least one show parameter, only those columns are selected, each written
				// as name as alias followed by a comma.
				sb_sql.Append("select ");
				for(int i = 0;i<showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara temppara = this.ParaDescription.GetShowPara(showkeys[i]);
					sb_sql.Append( temppara.ColumName.Name + " as " + temppara.ShowColumName + ",");
				}
				// Drops the trailing comma, so 'select ID as Id,TableNo as No,' becomes 'select ID
				// as Id,TableNo as No'.
				sb_sql.Remove(sb_sql.Length -1, 1);
				// The nolock table hint reads the view without taking shared locks, so rows from
				// uncommitted transactions can appear.
				sb_sql.Append(" from v_PropertyFields with (nolock) ");
			}
			else
			{
				sb_sql.Append("select * from v_PropertyFields with (nolock) ");
			}
			
			//如果过滤条件
			if(wherekeys.Length > 0)
			{
				sb_where.Append(" where ");
				for(int i = 0;i<wherekeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara temppara = this.ParaDescription.GetWherePara(wherekeys[i]);
					// The name, the operator text from ConvertOperationMark and the value are
					// joined with spaces, and the value goes in exactly as given, so a filter on a
					// VarChar column must carry its own quotes, such as 'abc'.
					sb_where.Append( temppara.ColumName.Name +" " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(temppara.Operation) +" "+ temppara.ColumValue+" and " );
				}
				// Removes the last four characters, 'and ', of the final ' and ' separator and
				// leaves one trailing space. Two conditions give ' where ID op 5 and TableNo op 3
				// ', where op is the text ConvertOperationMark returns.
				sb_where.Remove(sb_where.Length -4, 4);
			}

			//开始判断是否有其它的过滤条件
			if( this.OtherWhere.Trim() != "")
			{
				// OtherWhere is raw SQL text. It is joined with and when built conditions exist,
				// and otherwise it opens the where clause itself.
				if(sb_where.Length >0)
				{
					sb_where.Append( " and " + this.OtherWhere);
				}
				else
				{
					sb_where.Append( " where " + this.OtherWhere);
				}
			}
			
			// v_sort is appended whole after a space, so it must be a complete clause such as
			// order by SortID, or empty. With no parameters and no OtherWhere, the statement is
			// select * from v_PropertyFields with (nolock) followed by v_sort.
			System.Data.DataTable temp_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sb_sql.ToString() + sb_where.ToString() + " " + v_sort,v_connection);
			return temp_dataTable;
		}
		/// <summary>
		/// 根据传入的条件去查询数据库
		/// </summary>
		/// <param name="v_pagesize">每页记录条数</param>
		/// <param name="v_pageindex">页面的索引从0开始</param>
		/// <param name="v_sort">排序字段</param>
		/// <param name="v_orderdirection">排序方式</param>
		/// <param name="o_allrecord_cnt">数据库中总共有多少条记录</param>
		/// <returns>返回DataTable</returns>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(System.Data.SqlClient.SqlConnection sqlconn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				// The inner overload sets o_allrecord_cnt, and the connection made here is
				// disposed after that call returns.
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,sqlconn);
			}

		}
		/// <summary>
		/// 根据传入的条件去查询数据库
		/// </summary>
		/// <param name="v_pagesize">每页记录条数</param>
		/// <param name="v_pageindex">页面的索引从0开始</param>
		/// <param name="v_sort">排序字段</param>
		/// <param name="v_orderdirection">排序方式</param>
		/// <param name="o_allrecord_cnt">数据库中总共有多少条记录</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns>返回DataTable</returns>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{				
			o_allrecord_cnt = 0;
			
			//排序
			if(v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
			{
				// 如果是降序排序
				if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
				{
					// Here v_sort is a bare column name and the direction is appended to it, so
					// SortID with desc becomes SortID desc. With OrderDirection.none it passes
					// through unchanged.
					v_sort = v_sort + " desc";
				}
				else
				{
					// Any direction other than none and desc is treated as ascending.
					v_sort = v_sort + " asc";
				}
			}
		
			System.Text.StringBuilder sb_sql = new System.Text.StringBuilder();
			System.Text.StringBuilder sb_where = new System.Text.StringBuilder();
			
			string[] showkeys = this.ParaDescription.ShowKeys;
			string[] wherekeys = this.ParaDescription.WhereKeys;
			
			//如果显示字段
			if(showkeys.Length > 0)
			{
				// Unlike the unpaged overload, no select or from is written here, because the
				// paging Run receives the view name separately and needs only the column list.
				for(int i = 0;i<showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara temppara = this.ParaDescription.GetShowPara(showkeys[i]);
					sb_sql.Append( temppara.ColumName.Name +" as " + temppara.ShowColumName + ",");
				}
				sb_sql.Remove(sb_sql.Length -1, 1);
			}
			else
			{
				// With no show parameters, every column is requested.
				sb_sql.Append("*");
			}
		
			
			//如果过滤条件
			if(wherekeys.Length > 0)
			{
				for(int i = 0;i<wherekeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara temppara = this.ParaDescription.GetWherePara(wherekeys[i]);
					sb_where.Append( temppara.ColumName.Name +" " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(temppara.Operation) +" "+ temppara.ColumValue+" and " );
				}
				// The trimming matches the unpaged overload, but no where keyword is written, so
				// sb_where holds bare conditions such as 'ID op 5 and TableNo op 3 '.
				sb_where.Remove(sb_where.Length -4, 4);
			}
			
			//开始判断是否有其它的过滤条件
			if( this.OtherWhere.Trim() != "")
			{
				if(sb_where.Length >0)
				{
					sb_where.Append( " and " + this.OtherWhere);
				}
				else
				{
					// OtherWhere is passed on alone, without where, to match the bare-condition
					// form the paging Run receives.
					sb_where.Append( this.OtherWhere);
				}
			}
			
			//调用分页存贮过程
			System.Data.DataTable temp_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_PropertyFields",sb_where.ToString(),sb_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection, ref o_allrecord_cnt);
			// o_allrecord_cnt starts at 0 and is passed to Run by ref, so it carries back whatever
			// count Run stores there along with the page table.
			return temp_dataTable;		
		}
		#endregion

	}
}
