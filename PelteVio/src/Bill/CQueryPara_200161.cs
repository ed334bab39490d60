/*
 * Describes the columns of the vs_Contract_Parts view and queries it on SQL Server using filter
 * conditions and output columns the caller chooses. Instance runs a private constructor that
 * registers every column's name, caption and CTableColumn descriptor, and public static properties
 * return matching descriptors for use with the Add overloads. Add stores show and where parameters
 * in _propertycollection. The Query overloads then read the keys from ParaDescription, build the
 * SQL text and run it through CSqlServerDataQueryAcess. Overloads without a connection create one
 * from the environment's connection string and pass it to the overload that takes one.
 */
namespace PelteVio.Bill
{
	//销售合同成品配件
	public class CQueryPara_200161 : EvlaRa.DataLib.CQueryParaBase
	{
		#region --静态属性--

		/// <summary>
		/// Static descriptors for the vs_Contract_Parts columns. Every get returns a new
		/// CTableColumn built with the same arguments the constructor uses for that column, so an
		/// edit to one must be mirrored in the other.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ContractProductID
		{
			get { return new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",1); }
		}
		
		public static EvlaRa.DataLib.CTableColumn ID
		{
			get { return new EvlaRa.DataLib.CTableColumn("ID","","Int",2); }
		}
		
		public static EvlaRa.DataLib.CTableColumn ModuleID
		{
			get { return new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3); }
		}
		
		/// <summary>
		/// Ordinal 5 follows 3 here: no column uses ordinal 4, and none uses 11 either.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SourceMainID
		{
			get { return new EvlaRa.DataLib.CTableColumn("SourceMainID","","Int",5); }
		}
		
		public static EvlaRa.DataLib.CTableColumn PartsType
		{
			get { return new EvlaRa.DataLib.CTableColumn("PartsType","","Int",6); }
		}
		
		public static EvlaRa.DataLib.CTableColumn SpecID
		{
			get { return new EvlaRa.DataLib.CTableColumn("SpecID","","Int",7); }
		}
		
		public static EvlaRa.DataLib.CTableColumn PartsSpecID
		{
			get { return new EvlaRa.DataLib.CTableColumn("PartsSpecID","","Int",8); }
		}
		
		public static EvlaRa.DataLib.CTableColumn ProductRatio
		{
			get { return new EvlaRa.DataLib.CTableColumn("ProductRatio","","Int",9); }
		}

		/// <summary>
		/// PartsRatio is a Decimal column that shares ordinal 9 with the Int ProductRatio. The
		/// tables built by the constructor are keyed by name, so shared ordinals do not clash
		/// there.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn PartsRatio
		{
			get { return new EvlaRa.DataLib.CTableColumn("PartsRatio","","Decimal",9); }
		}
		
		public static EvlaRa.DataLib.CTableColumn CostPrice
		{
			get { return new EvlaRa.DataLib.CTableColumn("CostPrice","","Decimal",10); }
		}
		
		public static EvlaRa.DataLib.CTableColumn PartsUnit
		{
			get { return new EvlaRa.DataLib.CTableColumn("PartsUnit","","VarChar",12); }
		}
		
		public static EvlaRa.DataLib.CTableColumn VersionNo
		{
			get { return new EvlaRa.DataLib.CTableColumn("VersionNo","","Int",13); }
		}
		
		public static EvlaRa.DataLib.CTableColumn LastVersionNo
		{
			get { return new EvlaRa.DataLib.CTableColumn("LastVersionNo","","Int",14); }
		}

		/// <summary>
		/// RecGUID shares ordinal 14 with LastVersionNo and is typed Char, as are PartGUID, Status
		/// and PackAlone.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn RecGUID
		{
			get { return new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",14); }
		}
		
		public static EvlaRa.DataLib.CTableColumn PartGUID
		{
			get { return new EvlaRa.DataLib.CTableColumn("PartGUID","","Char",15); }
		}
		
		/// <summary>
		/// EditTime is the only DateTime column in this view.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn EditTime
		{
			get { return new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",16); }
		}
		
		public static EvlaRa.DataLib.CTableColumn SortID
		{
			get { return new EvlaRa.DataLib.CTableColumn("SortID","","Int",17); }
		}
		
		public static EvlaRa.DataLib.CTableColumn Status
		{
			get { return new EvlaRa.DataLib.CTableColumn("Status","","Char",18); }
		}
		
		public static EvlaRa.DataLib.CTableColumn GoodsCode
		{
			get { return new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",19); }
		}
		
		public static EvlaRa.DataLib.CTableColumn GoodsCName
		{
			get { return new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",20); }
		}
		
		public static EvlaRa.DataLib.CTableColumn GoodsEName
		{
			get { return new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",21); }
		}
		
		public static EvlaRa.DataLib.CTableColumn CustGoodsCode
		{
			get { return new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",22); }
		}
		
		public static EvlaRa.DataLib.CTableColumn SpecNo
		{
			get { return new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",23); }
		}
		
		public static EvlaRa.DataLib.CTableColumn TypeName
		{
			get { return new EvlaRa.DataLib.CTableColumn("TypeName","","VarChar",24); }
		}
		
		public static EvlaRa.DataLib.CTableColumn PackAlone
		{
			get { return new EvlaRa.DataLib.CTableColumn("PackAlone","","Char",25); }
		}
		#endregion

		#region --构造方法--

		/// <summary>
		/// Builds the lookup state for 25 columns: names go in order into _arraylist,
		/// name-to-caption pairs into _column_list, and name-to-descriptor pairs into _list.
		/// Hashtable.Add rejects a repeated key with ArgumentException, so a column name can be
		/// registered only once, while the ordinals inside the descriptors may repeat.
		/// </summary>
		private CQueryPara_200161()
		{
			// Where and show parameters added through the Add overloads are stored in this
			// collection.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

			//初始化hash表
			_list = new System.Collections.Hashtable();

			//列名
			_column_list = new System.Collections.Hashtable();

			//保存查询字段序列
			_arraylist = new System.Collections.ArrayList();
			// 视图名
			_viewname = "vs_Contract_Parts";
			// 数据表第:1列添加,字段名:ContractProductID,字段类型:int
			_arraylist.Add("ContractProductID");
			// ContractProductID comes first in _arraylist, ahead of ID, and its caption is the
			// value kept for its name in _column_list.
			_column_list.Add("ContractProductID","外销商品ID");
			_list.Add("ContractProductID",new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",1));
			// 数据表第:2列添加,字段名:ID,字段类型:int
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			// 数据表第:3列添加,字段名:ModuleID,字段类型:int
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3));
			// 数据表第:5列添加,字段名:SourceMainID,字段类型:int
			_arraylist.Add("SourceMainID");
			_column_list.Add("SourceMainID","主表ID");
			_list.Add("SourceMainID",new EvlaRa.DataLib.CTableColumn("SourceMainID","","Int",5));
			// 数据表第:6列添加,字段名:PartsType,字段类型:int
			_arraylist.Add("PartsType");
			_column_list.Add("PartsType","类型");
			_list.Add("PartsType",new EvlaRa.DataLib.CTableColumn("PartsType","","Int",6));
			// 数据表第:7列添加,字段名:SpecID,字段类型:int
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","产品规格ID");
			_list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",7));
			// 数据表第:8列添加,字段名:PartsSpecID,字段类型:int
			_arraylist.Add("PartsSpecID");
			_column_list.Add("PartsSpecID","配件规格ID");
			_list.Add("PartsSpecID",new EvlaRa.DataLib.CTableColumn("PartsSpecID","","Int",8));
			// 数据表第:9列添加,字段名:ProductRatio,字段类型:int
			_arraylist.Add("ProductRatio");
			_column_list.Add("ProductRatio","成品数量");
			_list.Add("ProductRatio",new EvlaRa.DataLib.CTableColumn("ProductRatio","","Int",9));
			// 数据表第:9列添加,字段名:PartsRatio,字段类型:decimal
			_arraylist.Add("PartsRatio");
			_column_list.Add("PartsRatio","配件数量");
			_list.Add("PartsRatio",new EvlaRa.DataLib.CTableColumn("PartsRatio","","Decimal",9));
			// 数据表第:10列添加,字段名:CostPrice,字段类型:decimal
			_arraylist.Add("CostPrice");
			_column_list.Add("CostPrice","成本价");
			_list.Add("CostPrice",new EvlaRa.DataLib.CTableColumn("CostPrice","","Decimal",10));
			// 数据表第:12列添加,字段名:PartsUnit,字段类型:varchar
			_arraylist.Add("PartsUnit");
			_column_list.Add("PartsUnit","单位");
			_list.Add("PartsUnit",new EvlaRa.DataLib.CTableColumn("PartsUnit","","VarChar",12));
			// 数据表第:13列添加,字段名:VersionNo,字段类型:int
			_arraylist.Add("VersionNo");
			_column_list.Add("VersionNo","版本号");
			_list.Add("VersionNo",new EvlaRa.DataLib.CTableColumn("VersionNo","","Int",13));
			// 数据表第:14列添加,字段名:LastVersionNo,字段类型:int
			_arraylist.Add("LastVersionNo");
			_column_list.Add("LastVersionNo","上个版本号");
			_list.Add("LastVersionNo",new EvlaRa.DataLib.CTableColumn("LastVersionNo","","Int",14));
			// 数据表第:14列添加,字段名:RecGUID,字段类型:char
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","上一级GUID");
			_list.Add("RecGUID",new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",14));
			// 数据表第:15列添加,字段名:PartGUID,字段类型:char
			_arraylist.Add("PartGUID");
			_column_list.Add("PartGUID","自身GUID");
			_list.Add("PartGUID",new EvlaRa.DataLib.CTableColumn("PartGUID","","Char",15));
			// 数据表第:16列添加,字段名:EditTime,字段类型:datetime
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","修改版本时间");
			_list.Add("EditTime",new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",16));
			// 数据表第:17列添加,字段名:SortID,字段类型:int
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",17));
			// 数据表第:18列添加,字段名:Status,字段类型:char
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",18));
			// 数据表第:19列添加,字段名:GoodsCode,字段类型:varchar
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",19));
			// 数据表第:20列添加,字段名:GoodsCName,字段类型:varchar
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",20));
			// 数据表第:21列添加,字段名:GoodsEName,字段类型:varchar
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",21));
			// 数据表第:22列添加,字段名:CustGoodsCode,字段类型:varchar
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",22));
			// 数据表第:23列添加,字段名:SpecNo,字段类型:varchar
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编码");
			_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",23));
			// 数据表第:24列添加,字段名:TypeName,字段类型:varchar
			_arraylist.Add("TypeName");
			// TypeName gets the same caption text as PartsType. Captions are hashtable values, not
			// keys, so repeats are allowed.
			_column_list.Add("TypeName","类型");
			_list.Add("TypeName",new EvlaRa.DataLib.CTableColumn("TypeName","","VarChar",24));
			// 数据表第:25列添加,字段名:PackAlone,字段类型:char
			_arraylist.Add("PackAlone");
			_column_list.Add("PackAlone","与成品分开装箱");
			_list.Add("PackAlone",new EvlaRa.DataLib.CTableColumn("PackAlone","","Char",25));

		}

		/// <summary>
		/// 工厂模式取实例--这里一般是简单工厂模式
		/// </summary>
		/// <returns>返回此类实例</returns>
		public static CQueryPara_200161 Instance()
		{
			// Each call runs the private constructor again and rebuilds all three column tables.
			return new CQueryPara_200161();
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
			// Records a filter on one column. The value string is kept as given and later written
			// into the where text unchanged.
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
			// Lets callers pass the operator as a number. The cast accepts any int, whether or not
			// it is a defined OperationMark member.
			_propertycollection.Add( EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation) );
		}
		/// <summary>
		/// 增加显示列
		/// </summary>
		/// <param name="v_columnname">显示列</param>
		/// <param name="v_showcolumname">显示列别名</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			// Records an output column with the alias that the Query overloads put after as.
			_propertycollection.Add( EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname) );
		}
		/// <summary>
		/// 增加显示列
		/// </summary>
		/// <param name="v_columnname">显示列</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			// Records an output column without a caller-supplied alias.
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
			// Builds a connection from CEnvironment's current connection string and delegates to
			// the overload below. The connection is disposed when the using block exits after the
			// result is obtained.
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
			
			// ShowKeys and WhereKeys come from ParaDescription. An empty array switches that part
			// to its default: select * for columns, or no where clause.
			string[] showkeys = this.ParaDescription.ShowKeys;
			string[] wherekeys = this.ParaDescription.WhereKeys;
			
			//如果显示字段
			if(showkeys.Length > 0)
			{
				sb_sql.Append("select ");
				for(int i = 0;i<showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara temppara = this.ParaDescription.GetShowPara(showkeys[i]);
					// Each column is written as name as alias plus a comma, so GoodsCode aliased
					// Code gives GoodsCode as Code,.
					sb_sql.Append( temppara.ColumName.Name + " as " + temppara.ShowColumName + ",");
				}
				// Strips the comma left after the last column.
				sb_sql.Remove(sb_sql.Length -1, 1);
				// nolock lets the read skip shared locks, so it may return uncommitted rows.
				sb_sql.Append(" from vs_Contract_Parts with (nolock) ");
			}
			else
			{
				sb_sql.Append("select * from vs_Contract_Parts with (nolock) ");
			}
			
			//如果过滤条件
			if(wherekeys.Length > 0)
			{
				sb_where.Append(" where ");
				for(int i = 0;i<wherekeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara temppara = this.ParaDescription.GetWherePara(wherekeys[i]);
					// Each condition is written as name, operator text and raw value, followed by
					// ' and '. A Char or VarChar value, such as one for Status, needs its quotes
					// already in v_columnvalue.
					sb_where.Append( temppara.ColumName.Name +" " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(temppara.Operation) +" "+ temppara.ColumValue+" and " );
				}
				// Cutting four characters removes 'and ' from the last ' and ', so one condition
				// gives ' where PartsType op 2 ' with a trailing space, where op is
				// ConvertOperationMark's text.
				sb_where.Remove(sb_where.Length -4, 4);
			}

			//开始判断是否有其它的过滤条件
			if( this.OtherWhere.Trim() != "")
			{
				// If conditions were built, OtherWhere is added with and. Otherwise it is preceded
				// by where so the statement stays valid.
				if(sb_where.Length >0)
				{
					sb_where.Append( " and " + this.OtherWhere);
				}
				else
				{
					sb_where.Append( " where " + this.OtherWhere);
				}
			}
			
			// The statement is the select part, the where part, a space, then v_sort, so v_sort
			// must be a full clause like order by SortID, or empty. For example, no parameters and
			// order by SortID give select * from vs_Contract_Parts with (nolock)  order by SortID.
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
				// The inner overload assigns the count, and the connection made here is disposed
				// when the using block ends.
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
					// In this overload v_sort is only a column name. With desc, ContractProductID
					// becomes ContractProductID desc; any other non-none direction gives
					// ContractProductID asc; with none it is passed on unchanged.
					v_sort = v_sort + " desc";
				}
				else
				{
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
				// Only the column list is built here, without select and from, because the paging
				// Run is given the view name as its own argument.
				for(int i = 0;i<showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara temppara = this.ParaDescription.GetShowPara(showkeys[i]);
					sb_sql.Append( temppara.ColumName.Name +" as " + temppara.ShowColumName + ",");
				}
				sb_sql.Remove(sb_sql.Length -1, 1);
			}
			else
			{
				// * asks the paging Run for every column.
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
				// The trimmed text carries no where keyword, so the paging Run receives it as a
				// bare condition list.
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
					// With no built conditions, OtherWhere is passed alone, again without where.
					sb_where.Append( this.OtherWhere);
				}
			}
			
			//调用分页存贮过程
			System.Data.DataTable temp_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_Contract_Parts",sb_where.ToString(),sb_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection, ref o_allrecord_cnt);
			// o_allrecord_cnt goes to Run by ref and comes back with whatever Run stored in it. It
			// stays 0 only if Run leaves it untouched.
			return temp_dataTable;		
		}
		#endregion

	}
}
