/*
 * Describes the columns of the V_AgentPayBalance view and turns the display columns and filter
 * conditions a caller chooses into SQL text run against that view. A caller gets an instance from
 * Instance(), registers columns to show and conditions through the Add overloads, then calls one
 * of the Query overloads. Each Add call stores its parameter in _propertycollection, and the Query
 * methods read them back through ParaDescription's ShowKeys and WhereKeys, together with
 * OtherWhere. The two overloads without a connection open one from the current environment's
 * connection string and pass it to the overloads that take a connection. The plain pair returns
 * all matching rows, and the paged pair returns one page plus a total count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
/// <summary>
/// 查询参数
/// </summary>
namespace PelteVio.Pay
{
	/// <summary>
	/// Column metadata for V_AgentPayBalance. Each static property below builds a fresh
	/// CTableColumn on every read, with the same arguments the constructor registers under the same
	/// name, so a column handed to Add matches the one stored in _list.
	/// </summary>
	public class CQueryPara_180207 : CQueryParaBase
	{ 
		/// <summary>
        /// 代理说明:ID[11]不能为空
        /// int类型
        /// </summary>
		public static CTableColumn ID
		{
			get{
				// The last argument is the column's position, counting 1 to 25 in the order the
				// constructor adds columns to _arraylist. A new column needs the next number both
				// here and in the constructor.
				return new CTableColumn("ID","","Int",1);
			}
		}	
		/// <summary>
        /// 代理说明:委托方ID[11]不能为空
        /// int类型
        /// </summary>
		public static CTableColumn WTID
		{
			get{
				return new CTableColumn("WTID","","Int",2);
			}
		}	
		/// <summary>
        /// 代理说明:委托方名称[50]允许为空
        /// varchar类型
        /// </summary>
		public static CTableColumn WTName
		{
			get{
				return new CTableColumn("WTName","","VarChar",3);
			}
		}	
		/// <summary>
        /// 代理说明:客户ID[11]允许为空
        /// int类型
        /// </summary>
		public static CTableColumn CustID
		{
			get{
				return new CTableColumn("CustID","","Int",4);
			}
		}	
		/// <summary>
        /// 代理说明:客户名称[50]允许为空
        /// varchar类型
        /// </summary>
		public static CTableColumn CustName
		{
			get{
				return new CTableColumn("CustName","","VarChar",5);
			}
		}	
		/// <summary>
        /// 代理说明:业务员[10]允许为空
        /// varchar类型
        /// </summary>
		public static CTableColumn CustOpCode
		{
			get{
				// Only this column and MoneyKindID pass a non-empty second argument, and the
				// constructor registers the same value for it.
				return new CTableColumn("CustOpCode","DictUser","VarChar",6);
			}
		}	
		/// <summary>
        /// 代理说明:单据类型[4]允许为空
        /// int类型
        /// </summary>
		public static CTableColumn SourceType
		{
			get{
				return new CTableColumn("SourceType","","Int",7);
			}
		}	
		/// <summary>
        /// 代理说明:单据ID[11]允许为空
        /// int类型
        /// </summary>
		public static CTableColumn SourceID
		{
			get{
				return new CTableColumn("SourceID","","Int",8);
			}
		}	
		/// <summary>
        /// 代理说明:单据号[20]允许为空
        /// varchar类型
        /// </summary>
		public static CTableColumn SourceNo
		{
			get{
				return new CTableColumn("SourceNo","","VarChar",9);
			}
		}	
		/// <summary>
        /// 代理说明:单据日期[8]允许为空
        /// datetime类型
        /// </summary>
		public static CTableColumn SourceDate
		{
			get{
				return new CTableColumn("SourceDate","","DateTime",10);
			}
		}	
		/// <summary>
        /// 代理说明:单据明细ID[11]允许为空
        /// int类型
        /// </summary>
		public static CTableColumn SourceDtlID
		{
			get{
				return new CTableColumn("SourceDtlID","","Int",11);
			}
		}	
		/// <summary>
        /// 代理说明:明细拆分ID[11]允许为空  ,参见[v_NChecking2Cf_49]表的[ID]列值
        /// int类型
        /// </summary>
		public static CTableColumn SourceDtlCfID
		{
			get{
				return new CTableColumn("SourceDtlCfID","","Int",12);
			}
		}	
		/// <summary>
        /// 代理说明:发票号[50]允许为空
        /// varchar类型
        /// </summary>
		public static CTableColumn InvNo
		{
			get{
				return new CTableColumn("InvNo","","VarChar",13);
			}
		}	
		/// <summary>
        /// 代理说明:外销合同号[20]允许为空
        /// varchar类型
        /// </summary>
		public static CTableColumn ContractNo
		{
			get{
				return new CTableColumn("ContractNo","","VarChar",14);
			}
		}	
		/// <summary>
        /// 代理说明:采购合同号[20]允许为空
        /// varchar类型
        /// </summary>
		public static CTableColumn StockNo
		{
			get{
				return new CTableColumn("StockNo","","VarChar",15);
			}
		}	
		/// <summary>
        /// 代理说明:摘要[200]不能为空
        /// varchar类型
        /// </summary>
		public static CTableColumn Summary
		{
			get{
				return new CTableColumn("Summary","","VarChar",16);
			}
		}	
		/// <summary>
        /// 代理说明:币种[11]允许为空
        /// int类型
        /// </summary>
		public static CTableColumn MoneyKindID
		{
			get{
				// The second argument matches the one given for this column in the constructor, so
				// both definitions must change together.
				return new CTableColumn("MoneyKindID","DictCurrency","Int",17);
			}
		}	
		/// <summary>
        /// 代理说明:汇率[9]不能为空
        /// decimal类型
        /// </summary>
		public static CTableColumn ExchangeRate
		{
			get{
				return new CTableColumn("ExchangeRate","","Decimal",18);
			}
		}	
		/// <summary>
        /// 代理说明:原币金额[9]不能为空
        /// decimal类型
        /// </summary>
		public static CTableColumn foreignAmt
		{
			get{
				return new CTableColumn("foreignAmt","","Decimal",19);
			}
		}	
		/// <summary>
        /// 代理说明:本币金额[9]不能为空
        /// decimal类型
        /// </summary>
		public static CTableColumn Amount
		{
			get{
				return new CTableColumn("Amount","","Decimal",20);
			}
		}	
		/// <summary>
        /// 代理说明:发生日期[8]允许为空
        /// datetime类型
        /// </summary>
		public static CTableColumn OccurDate
		{
			get{
				return new CTableColumn("OccurDate","","DateTime",21);
			}
		}	
		/// <summary>
        /// 代理说明:期间代码[11]允许为空  ,参见[v_DictPeriod_108]表的[PeriodNo]列值
        /// int 类型
        /// </summary>
		public static CTableColumn PeriodNo
		{
			get{
				return new CTableColumn("PeriodNo","","Int",22);
			}
		}
		/// <summary>
        /// 代理说明:备注[200]允许为空
        /// varchar 类型
        /// </summary>
		public static CTableColumn Memo
		{
			get{
				return new CTableColumn("Memo","","VarChar",23);
			}
		}
		/// <summary>
        /// 代理说明:排序ID[11]不能为空
        /// int 类型
        /// </summary>
		public static CTableColumn SortID
		{
			get{
				return new CTableColumn("SortID","","Int",24);
			}
		}
		/// <summary>
        /// 代理说明:删除状态[1]允许为空
        /// char 类型
        /// </summary>
		public static CTableColumn Status
		{
			get{
				return new CTableColumn("Status","","Char",25);
			}
		}
		/// <summary>
		/// 初始化
		/// </summary>
		private CQueryPara_180207()
		{ 
			// _list, _column_list and _arraylist start empty here and are filled below in column
			// order.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// This stores the view name, but the Query methods below write V_AgentPayBalance as a
			// literal, so renaming the view means changing both places.
			_viewname = "V_AgentPayBalance";
		   	// Three entries are kept for every column: its name in _arraylist in ordinal order, a
		   	// display label in _column_list, and its CTableColumn in _list. Both Hashtables are
		   	// keyed by the column name, and Hashtable.Add throws on a repeated key, so each name
		   	// may appear only once.
		   	_arraylist.Add("ID");
			// ID is the one column whose label is its own name rather than a Chinese description.
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
		   	_arraylist.Add("WTID");
			_column_list.Add("WTID","委托方ID");
			_list.Add("WTID",new CTableColumn("WTID","","Int",2));
		   	_arraylist.Add("WTName");
			_column_list.Add("WTName","委托方名称");
			_list.Add("WTName",new CTableColumn("WTName","","VarChar",3));
		   	_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",4));
		   	_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",5));
		   	_arraylist.Add("CustOpCode");
       	 	// The column is built into a local first and then stored; its arguments must stay
       	 	// equal to those of the static CustOpCode property.
       	 	CTableColumn v_CustOpCode  = new CTableColumn("CustOpCode","DictUser","VarChar",6);
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",v_CustOpCode);
		   	_arraylist.Add("SourceType");
			_column_list.Add("SourceType","单据类型");
			_list.Add("SourceType",new CTableColumn("SourceType","","Int",7));
		   	_arraylist.Add("SourceID");
			_column_list.Add("SourceID","单据ID");
			_list.Add("SourceID",new CTableColumn("SourceID","","Int",8));
		   	_arraylist.Add("SourceNo");
			_column_list.Add("SourceNo","单据号");
			_list.Add("SourceNo",new CTableColumn("SourceNo","","VarChar",9));
		   	_arraylist.Add("SourceDate");
			_column_list.Add("SourceDate","单据日期");
			_list.Add("SourceDate",new CTableColumn("SourceDate","","DateTime",10));
		   	_arraylist.Add("SourceDtlID");
			_column_list.Add("SourceDtlID","单据明细ID");
			_list.Add("SourceDtlID",new CTableColumn("SourceDtlID","","Int",11));
		   	_arraylist.Add("SourceDtlCfID");
			_column_list.Add("SourceDtlCfID","明细拆分ID");
			_list.Add("SourceDtlCfID",new CTableColumn("SourceDtlCfID","","Int",12));
		   	_arraylist.Add("InvNo");
			_column_list.Add("InvNo","发票号");
			_list.Add("InvNo",new CTableColumn("InvNo","","VarChar",13));
		   	_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","外销合同号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",14));
		   	_arraylist.Add("StockNo");
			_column_list.Add("StockNo","采购合同号");
			_list.Add("StockNo",new CTableColumn("StockNo","","VarChar",15));
		   	_arraylist.Add("Summary");
			_column_list.Add("Summary","摘要");
			_list.Add("Summary",new CTableColumn("Summary","","VarChar",16));
		   	_arraylist.Add("MoneyKindID");
      	  	CTableColumn v_MoneyKindID  = new CTableColumn("MoneyKindID","DictCurrency","Int",17);
			_column_list.Add("MoneyKindID","币种");
			_list.Add("MoneyKindID",v_MoneyKindID);
		   	_arraylist.Add("ExchangeRate");
			_column_list.Add("ExchangeRate","汇率");
			_list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",18));
		   	_arraylist.Add("foreignAmt");
			_column_list.Add("foreignAmt","原币金额");
			_list.Add("foreignAmt",new CTableColumn("foreignAmt","","Decimal",19));
		   	_arraylist.Add("Amount");
			_column_list.Add("Amount","本币金额");
			_list.Add("Amount",new CTableColumn("Amount","","Decimal",20));
		   	_arraylist.Add("OccurDate");
			_column_list.Add("OccurDate","发生日期");
			_list.Add("OccurDate",new CTableColumn("OccurDate","","DateTime",21));
		   	_arraylist.Add("PeriodNo");
			_column_list.Add("PeriodNo","期间代码");
			_list.Add("PeriodNo",new CTableColumn("PeriodNo","","Int",22));
		   	_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",23));
		   	_arraylist.Add("SortID");
			_column_list.Add("SortID","排序ID");
			_list.Add("SortID",new CTableColumn("SortID","","Int",24));
		   	_arraylist.Add("Status");
			_column_list.Add("Status","删除状态");
			// Status is the last column, ordinal 25, which matches the number of entries in
			// _arraylist.
			_list.Add("Status",new CTableColumn("Status","","Char",25));
		}
		/// <summary>
		/// 参数实例
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_180207 Instance()
		{ 
		   // The constructor is private, so this is how an instance is obtained. Each call builds
		   // a new object with its own column tables.
		   return new CQueryPara_180207();
		}
		/// <summary>
        /// 添加行过滤参数
        /// </summary>
		/// <param name="v_columnname">吧数据列</param>
		/// <param name="v_columnvalue">数据值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)        
		{
			// Queues a row filter. The value is later written into the SQL text unchanged, so a
			// text or date value must carry its own quotes, e.g. "'A001'".
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));      
		}
		/// <summary>
        /// 添加行过滤参数
        /// </summary>
		/// <param name="v_columnname">吧数据列</param>
		/// <param name="v_columnvalue">数据值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)        
		{
			// The integer is cast straight to OperationMark, so it must equal the underlying value
			// of the wanted operator.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));      
		}
		/// <summary>
        /// 添加显示列
        /// </summary>
		/// <param name="v_columnname">显示列</param>
		/// <param name="v_showcolumname">显示名称</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Queues a display column; v_showcolumname becomes the "as" alias in the generated
			// select list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));   
		}
		/// <summary>
        /// 添加显示列
        /// </summary>
		/// <param name="v_columnname">显示列</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Queues a display column without an explicit alias; the alias then comes from
			// CQueryShowPara.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));   
		}
		/// <summary>
        /// 查询
        /// </summary>
		/// <param name="v_sort">v_sort</param>
		/// <returns>数据集</returns>
		public override DataTable Query(string v_sort)
		{
			
			// The connection is created here and disposed when the using block ends, after the
			// inner call has returned its DataTable.
			using (SqlConnection db=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
				return this.Query(v_sort,db);
			}
		}
		/// <summary>
        /// 查询
        /// </summary>
		/// <param name="v_sort">排序</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns>数据集</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			// The select-and-from text and the where text are built separately and joined only at
			// the end, so that OtherWhere can decide whether it needs "where" or "and".
			StringBuilder v_v_query_command=new StringBuilder();
			StringBuilder v_v_query_where=new StringBuilder();
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;
			//输出显示列列表
			if(showkeys.Length>0)
			{
				// Each show key becomes "Name as Alias,". For example, ID shown as 编号 and Amount
				// shown as 金额 give "select ID as 编号,Amount as 金额" once the trailing comma is
				// removed.
				v_v_query_command.Append("select ");
				for(int i=0;i<showkeys.Length;i=i + 1)
				{
		   			CQueryShowPara v_showpara=ParaDescription.GetShowPara(showkeys[i]);
					v_v_query_command.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				//去掉多余的","
				v_v_query_command.Remove(v_v_query_command.Length-1,1);
				v_v_query_command.Append(" from V_AgentPayBalance with (nolock) ");

			}
			else
			{
				// With no show parameters, every column of the view is returned.
				v_v_query_command.Append("select * from V_AgentPayBalance with (nolock) ");
			}
			//输出查询条件
			if(wherekeys.Length>0)
			{
				// Each condition is written as "column operator value and ". One condition ID = 5
				// yields " where ID = 5 and ", and removing the last four characters "and " leaves
				// " where ID = 5 ".
				v_v_query_where.Append(" where ");
		   		for(int i=0;i<wherekeys.Length;i=i + 1)
				{
		   			CQueryWherePara v_wherepara=ParaDescription.GetWherePara(wherekeys[i]);
					v_v_query_where.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				//去掉多余的"and"
				v_v_query_where.Remove(v_v_query_where.Length-4,4);
			}

			//条件
			if(OtherWhere.Trim()!="")
			{
				//查询条件
				if(v_v_query_where.Length>0)
				{
					// The free-text OtherWhere joins the built conditions with "and"; if no
					// conditions were built, it opens its own where clause instead.
					v_v_query_where.Append(" and "+OtherWhere);
				}
				else
				{
					v_v_query_where.Append(" where "+OtherWhere);
				}
			}

			// v_sort follows a single space with no keyword added, so it must be a complete
			// trailing clause such as "order by SortID", or empty.
			DataTable v_v_query=CSqlServerDataQueryAcess.Instance().Run(v_v_query_command.ToString()+v_v_query_where.ToString()+" "+v_sort,v_connection);
			return v_v_query;
		}
		/// <summary>
        /// 查询
        /// </summary>
		/// <param name="v_pagesize">每页显示的行数</param>
		/// <param name="v_pageindex">当前显示的页数</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">排序次序</param>
		/// <param name="o_allrecord_cnt">记录总数</param>
		/// <returns>数据集</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The out parameter gets a value up front; the inner call then overwrites it with the
			// count from the paged run.
			o_allrecord_cnt=0;
			using (SqlConnection db=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
				// Delegates to the paged overload below, on a connection that is disposed once the
				// result comes back.
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,db);
			}
		}
		/// <summary>
        /// 查询
        /// </summary>
		/// <param name="v_pagesize">每页显示的行数</param>
		/// <param name="v_pageindex">当前显示的页数</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">排序次序</param>
		/// <param name="o_allrecord_cnt">记录总数</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns>数据集</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// An out parameter is unassigned on entry, so it must get a value here before it can
			// be passed by ref to Run below.
			o_allrecord_cnt=0;
			//输出排序方式
			if(v_orderdirection!=OrderDirection.none)
			{
				// The direction is appended to the sort text. "SortID" with desc becomes "SortID
				// desc", with any direction other than none or desc it becomes "SortID asc", and
				// with none it stays "SortID".
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}
			// Unlike the unpaged query, this builds only the bare field list and the bare
			// condition, without select, from or where; the view name goes to Run separately.
			StringBuilder v_v_query_field=new StringBuilder();
			StringBuilder v_v_query_where=new StringBuilder();
			//显示键定义数组
			string[] showkeys=this.ParaDescription.ShowKeys;
			//查询条件键定义数组
			string[] wherekeys=this.ParaDescription.WhereKeys;
			//输出显示列列表
			if(showkeys.Length>0)
			{
		   		for(int i=0;i<showkeys.Length;i=i + 1)
				{
		   			CQueryShowPara v_showpara=this.ParaDescription.GetShowPara(showkeys[i]);
					v_v_query_field.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				//去掉多余的","
				v_v_query_field.Remove(v_v_query_field.Length-1,1);
			}
			else
			{
				// An empty show list sends "*" as the field list.
				v_v_query_field.Append("*");
			}
			//输出查询条件
			if(wherekeys.Length>0)
			{
		   		// This uses the same "column operator value and " pattern with the last "and "
		   		// trimmed. For example, "WTID = 3 and CustID = 7 and " becomes "WTID = 3 and
		   		// CustID = 7 ".
		   		for(int i=0;i<wherekeys.Length;i=i + 1)
				{
		   			CQueryWherePara v_wherepara=this.ParaDescription.GetWherePara(wherekeys[i]);
					v_v_query_where.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				//去掉多余的"and"
				v_v_query_where.Remove(v_v_query_where.Length-4,4);
			}

			//条件
			if(OtherWhere.Trim()!="")
			{
				//查询条件
				if(v_v_query_where.Length>0)
				{
					v_v_query_where.Append(" and " +OtherWhere);
				}
				else
				{
					// When no conditions were built, OtherWhere is passed alone without a where
					// keyword, matching the bare condition text built above.
					v_v_query_where.Append(OtherWhere);
				}
			}
			// Run receives the view, condition, field list, sort, page size and page index, and
			// fills o_allrecord_cnt through ref.
			DataTable v_v_query=CSqlServerDataQueryAcess.Instance().Run("V_AgentPayBalance",v_v_query_where.ToString(),v_v_query_field.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_v_query;
		}	
	}
}
