/*
 * Builds and runs SELECT queries against the view vo_Contract_Materials_plan. Static properties
 * hand out column descriptors, and the private constructor records the same 25 columns in three
 * lookup structures. Callers get an object from Instance, register display columns and filter
 * conditions through the Add overloads, and then call a Query overload. Query reads the registered
 * show and where keys through ParaDescription, builds a select list and a where clause joined with
 * and, appends OtherWhere, and passes the text to CSqlServerDataQueryAcess either as one statement
 * or as separate pieces for a paged read.
 */
#region Using Directives
using System;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.WebAppPlat;
#endregion
namespace PelteVio.Task
{
	/// <summary>
	/// CQueryPara 数据自动生成类
	/// </summary>
	public class CQueryPara_80026 :EvlaRa.DataLib.CQueryParaBase  
	{
		#region  非缺省的字段访问方式

		/// <summary>
		/// Each static property builds a new CTableColumn on every read, with the column name, an
		/// empty second argument, the SQL type name and an ordinal; the ordinals 1 to 25 match the
		/// entries the constructor puts in _list.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID", "", "Int", 1);
			}
		}

		public static CTableColumn ContractID
		{
			get
			{
				return new CTableColumn("ContractID", "", "Int", 2);
			}
		}

		public static CTableColumn ContractProductID
		{
			get
			{
				return new CTableColumn("ContractProductID", "", "Int", 3);
			}
		}

		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID", "", "Int", 4);
			}
		}

		public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID", "", "Int", 5);
			}
		}

		/// <summary>
		/// PartsNum, PartsLeftNum, PartsExecNum and StockPrice are the only columns typed Decimal;
		/// the others are Int or VarChar, apart from bcpStocked.
		/// </summary>
		public static CTableColumn PartsNum
		{
			get
			{
				return new CTableColumn("PartsNum", "", "Decimal", 6);
			}
		}

		public static CTableColumn PartsLeftNum
		{
			get
			{
				return new CTableColumn("PartsLeftNum", "", "Decimal", 7);
			}
		}

		public static CTableColumn PartsExecNum
		{
			get
			{
				return new CTableColumn("PartsExecNum", "", "Decimal", 8);
			}
		}

		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID", "", "Int", 9);
			}
		}

		public static CTableColumn MatrlSpec
		{
			get
			{
				return new CTableColumn("MatrlSpec", "", "VarChar", 10);
			}
		}

		public static CTableColumn StockUnit
		{
			get
			{
				return new CTableColumn("StockUnit", "", "VarChar", 11);
			}
		}

		public static CTableColumn StockPrice
		{
			get
			{
				return new CTableColumn("StockPrice", "", "Decimal", 12);
			}
		}

		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode", "", "VarChar", 13);
			}
		}

		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName", "", "VarChar", 14);
			}
		}

		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName", "", "VarChar", 15);
			}
		}

		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo", "", "VarChar", 16);
			}
		}

		public static CTableColumn SupplyerID
		{
			get
			{
				return new CTableColumn("SupplyerID", "", "Int", 17);
			}
		}

		public static CTableColumn SupplyerName
		{
			get
			{
				return new CTableColumn("SupplyerName", "", "VarChar", 18);
			}
		}

		public static CTableColumn MainGoodsCode
		{
			get
			{
				return new CTableColumn("MainGoodsCode", "", "VarChar", 19);
			}
		}

		public static CTableColumn MainSpecNo
		{
			get
			{
				return new CTableColumn("MainSpecNo", "", "VarChar", 20);
			}
		}

		public static CTableColumn MainGoodsCName
		{
			get
			{
				return new CTableColumn("MainGoodsCName", "", "VarChar", 21);
			}
		}

		public static CTableColumn MainGoodsEname
		{
			get
			{
				return new CTableColumn("MainGoodsEname", "", "VarChar", 22);
			}
		}

		public static CTableColumn MainColor
		{
			get
			{
				return new CTableColumn("MainColor", "", "VarChar", 23);
			}
		}

		public static CTableColumn NegativeID
		{
			get
			{
				return new CTableColumn("NegativeID", "", "Int", 24);
			}
		}

		/// <summary>
		/// bcpStocked is the only column typed Char.
		/// </summary>
		public static CTableColumn bcpStocked
		{
			get
			{
				return new CTableColumn("bcpStocked", "", "Char", 25);
			}
		}

		#endregion
		#region 表一般建议只使用下面的访问
		

        /// <summary>
        /// CQueryPara_80026 constructor comment.
        /// </summary>
        private CQueryPara_80026()
		{
			// Every Add overload writes its condition or display column into this collection, so
			// it must be set before any Add is called.
			_propertycollection = CQueryParaCollection.Instance();
			// _list maps each column name to its CTableColumn, _column_list maps the same name to
			// its Chinese caption, and _arraylist keeps the names in declaration order;
			// Hashtable.Add throws on a repeated key, so each name may be added only once.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// The query methods below write this same view name as literal text, so a change of
			// view must be made here and in all three places in the SQL.
			_viewname="vo_Contract_Materials_plan";
			_arraylist.Add("ID");
			_column_list.Add("ID","主键ID");
			// The descriptor stored here has the same arguments as the matching static property,
			// so both ways of getting the ID column describe it identically.
			_list.Add("ID", new CTableColumn("ID", "", "Int", 1));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","合同ID");
			_list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 2));
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID","合同产品ID");
			_list.Add("ContractProductID", new CTableColumn("ContractProductID", "", "Int", 3));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID", new CTableColumn("SortID", "", "Int", 4));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 5));
			_arraylist.Add("PartsNum");
			_column_list.Add("PartsNum","料件总数量");
			_list.Add("PartsNum", new CTableColumn("PartsNum", "", "Decimal", 6));
			_arraylist.Add("PartsLeftNum");
			_column_list.Add("PartsLeftNum","料件剩余数量");
			_list.Add("PartsLeftNum", new CTableColumn("PartsLeftNum", "", "Decimal", 7));
			_arraylist.Add("PartsExecNum");
			_column_list.Add("PartsExecNum","料件执行数量");
			_list.Add("PartsExecNum", new CTableColumn("PartsExecNum", "", "Decimal", 8));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 9));
			_arraylist.Add("MatrlSpec");
			_column_list.Add("MatrlSpec","规格说明");
			_list.Add("MatrlSpec", new CTableColumn("MatrlSpec", "", "VarChar", 10));
			_arraylist.Add("StockUnit");
			_column_list.Add("StockUnit","采购单位");
			_list.Add("StockUnit", new CTableColumn("StockUnit", "", "VarChar", 11));
			_arraylist.Add("StockPrice");
			_column_list.Add("StockPrice","采购单价");
			_list.Add("StockPrice", new CTableColumn("StockPrice", "", "Decimal", 12));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","料件编码");
			_list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 13));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 14));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 15));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","销售合同号");
			_list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 16));
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应商ID");
			_list.Add("SupplyerID", new CTableColumn("SupplyerID", "", "Int", 17));
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商名称");
			_list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 18));
			_arraylist.Add("MainGoodsCode");
			_column_list.Add("MainGoodsCode","成品产品编码");
			_list.Add("MainGoodsCode", new CTableColumn("MainGoodsCode", "", "VarChar", 19));
			_arraylist.Add("MainSpecNo");
			_column_list.Add("MainSpecNo","成品规格");
			_list.Add("MainSpecNo", new CTableColumn("MainSpecNo", "", "VarChar", 20));
			_arraylist.Add("MainGoodsCName");
			_column_list.Add("MainGoodsCName","成品中文名");
			_list.Add("MainGoodsCName", new CTableColumn("MainGoodsCName", "", "VarChar", 21));
			_arraylist.Add("MainGoodsEname");
			_column_list.Add("MainGoodsEname","成品英文名");
			_list.Add("MainGoodsEname", new CTableColumn("MainGoodsEname", "", "VarChar", 22));
			_arraylist.Add("MainColor");
			_column_list.Add("MainColor","成品颜色");
			_list.Add("MainColor", new CTableColumn("MainColor", "", "VarChar", 23));
			_arraylist.Add("NegativeID");
			_column_list.Add("NegativeID","反向ID");
			_list.Add("NegativeID", new CTableColumn("NegativeID", "", "Int", 24));
			_arraylist.Add("bcpStocked");
			_column_list.Add("bcpStocked","已成品采购");
			_list.Add("bcpStocked", new CTableColumn("bcpStocked", "", "Char", 25));
		}
		
		/// <summary>
		/// Hides the base Instance with a version that returns a new object on each call, and it is
		/// the only way to create one because the constructor is private.
		/// </summary>
		public new static CQueryPara_80026 Instance()
		{
			CQueryPara_80026 tempobj=new CQueryPara_80026();
			return tempobj;
		}
        /// <summary>
        /// 增加一个控制属性
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_columnvalue">列值</param>
        /// <param name="v_operation">操作符</param>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Wraps column, value and operator in a CQueryWherePara; the value is later placed as
			// written into the where text, so a string value must already carry its own SQL
			// quotes.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
        /// <summary>
        /// 增加一个控制属性
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_columnvalue">列值</param>
        /// <param name="v_operation">操作符</param>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Casts the int straight to OperationMark with no range check, so any number is
			// accepted and its meaning depends on ConvertClass.ConvertOperationMark.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		
        /// <summary>
        /// 增加一个展示属性
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_showcolumname">显示别名</param>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// The alias given here is written after as in the select list, so it must be a valid
			// SQL column alias.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
        /// <summary>
        /// 增加一个展示列
        /// </summary>
        /// <param name="v_columnname">列名</param>
        public override void Add(CTableColumn v_columnname)
		{
			// Registers a display column with no alias argument; CQueryShowPara decides what
			// ShowColumName is used in the select list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		
		#region 根据主键获得记录 在具体业务 还需要自行加入索引获取接口
		/// <summary>
		/// 获取所有记录
		/// </summary>
		/// <param name="v_sort">排序字段</param>
		/// <returns>返回记录集</returns>
		public override DataTable Query(string v_sort)
		{
			// The connection is disposed when the using block exits, after the inner Query has
			// returned its DataTable.
			using (SqlConnection con=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,con);  
			}
		}
		
		/// <summary>
		/// 获取所有记录
		/// </summary>
		/// <param name="v_sort">排序字段</param>
		/// <param name="v_connection">SqlConnection</param>
		/// <returns>返回记录集</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection )
		{
			StringBuilder querystr=new StringBuilder();
			StringBuilder wherestr=new StringBuilder();
			
			string[] s_showkeys=ParaDescription.ShowKeys;
			string[] s_wherekeys=ParaDescription.WhereKeys;
			// With no show keys the query falls back to select *, returning every view column
			// under its own name.
			if (s_showkeys.Length>0)
			{
				querystr.Append("select ");
				for (int i=0;i<s_showkeys.Length ; i++)
				{
					CQueryShowPara tempcolname=ParaDescription.GetShowPara(s_showkeys[i]);
					// Each column is written as "Name as Alias,"; for ID shown as A and SortID as
					// B the text becomes "select ID as A,SortID as B," and the next line drops the
					// final comma.
					querystr.Append(tempcolname.ColumName.Name+" as "+tempcolname.ShowColumName+",");
				}
				querystr.Remove(querystr.Length-1 ,1);
				querystr.Append(" from vo_Contract_Materials_plan with (nolock) ");
			}
			else
			{
				querystr.Append("select * from vo_Contract_Materials_plan with (nolock) ");
			}
			
			
			
			
			
			
			if (s_wherekeys.Length>0)
			{
				wherestr.Append(" where ");
				for (int i=0;i<s_wherekeys.Length ; i++)
				{
					CQueryWherePara tempwherecolname=ParaDescription.GetWherePara(s_wherekeys[i]);
					// The operator text comes from ConvertClass.ConvertOperationMark and the value
					// is pasted unquoted between spaces.
					wherestr.Append(tempwherecolname.ColumName.Name+" "+ConvertClass.ConvertOperationMark(tempwherecolname.Operation)+" "+tempwherecolname.ColumValue+" and ");
				}
				// Removes the trailing "and " left by the loop; for one condition "ContractID op 5
				// and " becomes "ContractID op 5 ", keeping the space before it.
				wherestr.Remove(wherestr.Length-4,4);
			}
			
			// A blank or whitespace-only OtherWhere is ignored; otherwise it is joined with and to
			// existing conditions, or starts the where clause when there are none.
			if (this.OtherWhere.Trim()!="")
			{
				if (wherestr.Length>0)
				{
					wherestr.Append(" and "+this.OtherWhere);
				}
				else
				{
					wherestr.Append(" where "+this.OtherWhere);
				}
				
			}
			// v_sort is appended as written after a space, so it must be a full clause such as
			// "order by ID"; this overload adds no asc or desc of its own.
			DataTable table = CSqlServerDataQueryAcess.Instance().Run(querystr.ToString()+wherestr.ToString()+" "+v_sort,v_connection);
			return table;
		}
		
		
		/// <summary>
		/// 获取所有记录
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param>
		/// <param name="v_pageindex">第几页</param>
		/// <param name="v_sort">排序字段 支持多个字段并列，直接和where连接，获取排序后的记录集
		///示例(1) v_sort:="order by xsjl_id"
		///示例(2) v_sort:="order by xsjl_id desc"
		///示例(3) v_sort:="order by xsjl_id asc"
		///示例(4) v_sort:="order by xsjl_id desc ts desc"
		///示例(5) v_sort:="order by xsjl_id asc ts desc"
		///</param>
		///<param name="v_orderdirection">请选择正序（asc）或倒序(desc)</param>
		/// <param name="o_allrecord_cnt">输出记录的总数，用户计算总页数</param>
		/// <returns>返回指定的记录集</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection ,out int o_allrecord_cnt)
		{
			// The count is reset here and then filled by the paged overload through its out
			// parameter.
			o_allrecord_cnt =0;
			using (SqlConnection con=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,con);
			}
		}
		
		/// <summary>
		/// 获取所有记录
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param>
		/// <param name="v_pageindex">第几页</param>
		/// <param name="v_sort">排序字段 支持多个字段并列，直接和where连接，获取排序后的记录集
		///示例(1) v_sort:="order by xsjl_id"
		///示例(2) v_sort:="order by xsjl_id desc"
		///示例(3) v_sort:="order by xsjl_id asc"
		///示例(4) v_sort:="order by xsjl_id desc ts desc"
		///示例(5) v_sort:="order by xsjl_id asc ts desc"
		///</param>
		///<param name="v_orderdirection">请选择正序（asc）或倒序(desc)</param>
		/// <param name="o_allrecord_cnt">输出记录的总数，用户计算总页数</param>
		/// <param name="v_connection">SqlConnection</param>
		/// <returns>返回指定的记录集</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection ,out int o_allrecord_cnt,SqlConnection v_connection )
		{
			// o_allrecord_cnt must be assigned before it is passed by ref to Run below, which is
			// why it is set to zero first.
			o_allrecord_cnt =0 ;
			
			// With none, v_sort is left unchanged; otherwise one direction word is appended, so
			// "order by ID" with asc becomes "order by ID asc".
			if (v_orderdirection!=OrderDirection.none)
			{
				if (v_orderdirection==OrderDirection.asc)
				{
					v_sort+=" asc";
				}
				else
				{
					v_sort+=" desc";
				}
			}
			
			StringBuilder querystr=new StringBuilder();
			StringBuilder wherestr=new StringBuilder();
			
			string[] s_showkeys=ParaDescription.ShowKeys;
			string[] s_wherekeys=ParaDescription.WhereKeys;
			// Unlike the non-paged overload, only the column list is built here, without select or
			// from, because Run receives the view name and columns separately.
			if (s_showkeys.Length>0)
			{
				
				for (int i=0;i<s_showkeys.Length ; i++)
				{
					CQueryShowPara tempcolname=ParaDescription.GetShowPara(s_showkeys[i]);
					querystr.Append(tempcolname.ColumName.Name+" as "+tempcolname.ShowColumName+",");
				}
				querystr.Remove(querystr.Length-1 ,1);
			}
			else
			{
				// A lone * is passed as the column list when no display columns were registered.
				querystr.Append("*");
			}
			if (s_wherekeys.Length>0)
			{
				
				for (int i=0;i<s_wherekeys.Length ; i++)
				{
					CQueryWherePara tempwherecolname=ParaDescription.GetWherePara(s_wherekeys[i]);
					// Conditions are built the same way as in the non-paged overload, but no
					// leading where keyword is added.
					wherestr.Append(tempwherecolname.ColumName.Name+" "+ConvertClass.ConvertOperationMark(tempwherecolname.Operation)+" "+tempwherecolname.ColumValue+" and ");
				}
				// Removes the trailing "and " so the text ends at the last value followed by a
				// space.
				wherestr.Remove(wherestr.Length-4,4);
			}
		
			if (this.OtherWhere.Trim()!="")
			{
				if (wherestr.Length>0)
				{
					wherestr.Append(" and "+this.OtherWhere);
				}
				else
				{
					// With no registered conditions OtherWhere is passed bare, again without a
					// where keyword, matching the form of the text built above.
					wherestr.Append(this.OtherWhere);
				}
				
			}
			// Run gets the view name, condition text, column list, sort, page size and page index
			// separately, and writes the total row count back through o_allrecord_cnt.
			DataTable table=CSqlServerDataQueryAcess.Instance().Run("vo_Contract_Materials_plan",
			wherestr.ToString(),
			querystr.ToString(),
			v_sort, v_pagesize,v_pageindex,v_connection, ref o_allrecord_cnt);
			return table;
		}
		#endregion
		#endregion


	}
}
