/*
 * Describes the twelve columns of the V_PaymentYFJGF view and builds SQL queries against it from
 * the columns and filters a caller registers. An instance comes from Instance(). The Add overloads
 * queue display columns or row conditions in _propertycollection, and the Query overloads read
 * them back through ParaDescription and combine them with OtherWhere. The overloads without a
 * connection argument open one from the current environment and delegate to the others. The
 * unpaged pair sends complete select text, while the paged pair sends the view name, field list
 * and condition to a paged Run that also reports the total row count.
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
	/// Each static property returns a new CTableColumn with the same name, type and ordinal that
	/// the constructor stores in _list; ordinals run 1 to 12 in registration order.
	/// </summary>
	public class CQueryPara_180208 : CQueryParaBase
	{ 
		/// <summary>
        /// 代理说明:生产单ID[20]允许为空  ,参见[v_dict_product_181]表的[ProduceId]列值
        /// int类型
        /// </summary>
		public static CTableColumn ProduceId
		{
			get{
				// Every column in this class passes an empty second argument, in both the
				// properties and the constructor.
				return new CTableColumn("ProduceId","","Int",1);
			}
		}	
		/// <summary>
        /// 代理说明:生产单号[10]允许为空
        /// varchar类型
        /// </summary>
		public static CTableColumn ProduceNo
		{
			get{
				return new CTableColumn("ProduceNo","","VarChar",2);
			}
		}	
		/// <summary>
        /// 代理说明:客户Id[20]允许为空
        /// int类型
        /// </summary>
		public static CTableColumn CustId
		{
			get{
				return new CTableColumn("CustId","","Int",3);
			}
		}	
		/// <summary>
        /// 代理说明:客户名称[50]不能为空
        /// varchar类型
        /// </summary>
		public static CTableColumn CustName
		{
			get{
				return new CTableColumn("CustName","","VarChar",4);
			}
		}	
		/// <summary>
        /// 代理说明:业务员代码[20]允许为空
        /// varchar类型
        /// </summary>
		public static CTableColumn CustOpCode
		{
			get{
				return new CTableColumn("CustOpCode","","VarChar",5);
			}
		}	
		/// <summary>
        /// 代理说明:业务员名称[50]允许为空
        /// varchar类型
        /// </summary>
		public static CTableColumn CustOpName
		{
			get{
				return new CTableColumn("CustOpName","","VarChar",6);
			}
		}	
		/// <summary>
        /// 代理说明:操作员代码[50]不能为空
        /// varchar类型
        /// </summary>
		public static CTableColumn OpCode
		{
			get{
				return new CTableColumn("OpCode","","VarChar",7);
			}
		}	
		/// <summary>
        /// 代理说明:操作员名称[50]不能为空
        /// varchar类型
        /// </summary>
		public static CTableColumn OpName
		{
			get{
				return new CTableColumn("OpName","","VarChar",8);
			}
		}	
		/// <summary>
        /// 代理说明:加工费金额[9]允许为空
        /// decimal类型
        /// </summary>
		public static CTableColumn TotalPrice
		{
			get{
				return new CTableColumn("TotalPrice","","Decimal",9);
			}
		}	
		/// <summary>
        /// 代理说明:合同预付款比例[9]允许为空
        /// decimal类型
        /// </summary>
		public static CTableColumn PrepayPercent
		{
			get{
				return new CTableColumn("PrepayPercent","","Decimal",10);
			}
		}	
		/// <summary>
        /// 代理说明:累计已付金额[9]允许为空
        /// decimal类型
        /// </summary>
		public static CTableColumn LjPay
		{
			get{
				return new CTableColumn("LjPay","","Decimal",11);
			}
		}
		/// <summary>
        /// 代理说明:可付金额[9]允许为空
        /// decimal 类型
        /// </summary>
		public static CTableColumn PayRest
		{
			get{
				// PayRest closes the list with ordinal 12; a new column would take 13 both here
				// and in the constructor.
				return new CTableColumn("PayRest","","Decimal",12);
			}
		}
		/// <summary>
		/// 初始化
		/// </summary>
		private CQueryPara_180208()
		{ 
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// This view name is repeated as a literal in the Query methods, so both must change
			// together.
			_viewname = "V_PaymentYFJGF";
		   	// For each column, the name is appended to _arraylist in ordinal order, and the label
		   	// and CTableColumn go into _column_list and _list under the same key. A repeated key
		   	// makes Hashtable.Add throw.
		   	_arraylist.Add("ProduceId");
			_column_list.Add("ProduceId","生产单ID");
			_list.Add("ProduceId",new CTableColumn("ProduceId","","Int",1));
		   	_arraylist.Add("ProduceNo");
			_column_list.Add("ProduceNo","生产单号");
			_list.Add("ProduceNo",new CTableColumn("ProduceNo","","VarChar",2));
		   	_arraylist.Add("CustId");
			_column_list.Add("CustId","客户Id");
			_list.Add("CustId",new CTableColumn("CustId","","Int",3));
		   	_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",4));
		   	_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员代码");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",5));
		   	_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员名称");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",6));
		   	_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员代码");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",7));
		   	_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员名称");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",8));
		   	_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","加工费金额");
			_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",9));
		   	_arraylist.Add("PrepayPercent");
			_column_list.Add("PrepayPercent","合同预付款比例");
			_list.Add("PrepayPercent",new CTableColumn("PrepayPercent","","Decimal",10));
		   	_arraylist.Add("LjPay");
			_column_list.Add("LjPay","累计已付金额");
			_list.Add("LjPay",new CTableColumn("LjPay","","Decimal",11));
		   	_arraylist.Add("PayRest");
			_column_list.Add("PayRest","可付金额");
			_list.Add("PayRest",new CTableColumn("PayRest","","Decimal",12));
		}
		/// <summary>
		/// 参数实例
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_180208 Instance()
		{ 
		   // Each call returns a new instance built by the private constructor, with its own
		   // column tables.
		   return new CQueryPara_180208();
		}
		/// <summary>
        /// 添加行过滤参数
        /// </summary>
		/// <param name="v_columnname">吧数据列</param>
		/// <param name="v_columnvalue">数据值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)        
		{
			// The value is spliced into the SQL text unchanged at query time, so a text value such
			// as a produce number must be passed with quotes, e.g. "'P001'".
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
			// The int is cast without translation, so it must equal the underlying value of an
			// OperationMark member.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));      
		}
		/// <summary>
        /// 添加显示列
        /// </summary>
		/// <param name="v_columnname">显示列</param>
		/// <param name="v_showcolumname">显示名称</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// The alias v_showcolumname is placed after "as" in the generated select list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));   
		}
		/// <summary>
        /// 添加显示列
        /// </summary>
		/// <param name="v_columnname">显示列</param>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));   
		}
		/// <summary>
        /// 查询
        /// </summary>
		/// <param name="v_sort">v_sort</param>
		/// <returns>数据集</returns>
		public override DataTable Query(string v_sort)
		{
			
			// The connection lives only for the duration of the inner query and is disposed when
			// the using block exits.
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
			StringBuilder v_v_query_command=new StringBuilder();
			StringBuilder v_v_query_where=new StringBuilder();
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;
			//输出显示列列表
			if(showkeys.Length>0)
			{
				// For example, show keys ProduceNo as 单号 and PayRest as 可付 produce "select
				// ProduceNo as 单号,PayRest as 可付 from V_PaymentYFJGF with (nolock) " after the last
				// comma is removed.
				v_v_query_command.Append("select ");
				for(int i=0;i<showkeys.Length;i=i + 1)
				{
		   			CQueryShowPara v_showpara=ParaDescription.GetShowPara(showkeys[i]);
					v_v_query_command.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				//去掉多余的","
				v_v_query_command.Remove(v_v_query_command.Length-1,1);
				v_v_query_command.Append(" from V_PaymentYFJGF with (nolock) ");

			}
			else
			{
				v_v_query_command.Append("select * from V_PaymentYFJGF with (nolock) ");
			}
			//输出查询条件
			if(wherekeys.Length>0)
			{
				v_v_query_where.Append(" where ");
		   		for(int i=0;i<wherekeys.Length;i=i + 1)
				{
		   			CQueryWherePara v_wherepara=ParaDescription.GetWherePara(wherekeys[i]);
					// Two conditions, CustId = 3 and LjPay > 0, give " where CustId = 3 and LjPay
					// > 0 and ", which is trimmed to " where CustId = 3 and LjPay > 0 " by
					// removing the final "and ".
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
					v_v_query_where.Append(" and "+OtherWhere);
				}
				else
				{
					// When no condition was registered, OtherWhere alone forms the where clause.
					v_v_query_where.Append(" where "+OtherWhere);
				}
			}

			// v_sort is added after one space with nothing in front, so it must contain its own
			// order by keyword when ordering is wanted.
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
			// Gives the out parameter a value before the call; the paged overload then sets it.
			o_allrecord_cnt=0;
			using (SqlConnection db=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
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
			// This assignment is needed because o_allrecord_cnt is passed by ref to Run, which
			// requires it to be assigned first.
			o_allrecord_cnt=0;
			//输出排序方式
			if(v_orderdirection!=OrderDirection.none)
			{
				// With none, v_sort stays as given; desc appends " desc", and every other
				// direction appends " asc". For example, "ProduceId" with asc becomes "ProduceId
				// asc".
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}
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
				// With no display columns, the field list is "*" without a select keyword, since
				// Run receives the fields separately.
				v_v_query_field.Append("*");
			}
			//输出查询条件
			if(wherekeys.Length>0)
			{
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
					// In the paged path the condition text carries no where keyword, so OtherWhere
					// is added bare when it is the only condition.
					v_v_query_where.Append(OtherWhere);
				}
			}
			// Run receives the view name, condition, fields, sort, page size and page index, and
			// writes the total row count into o_allrecord_cnt.
			DataTable v_v_query=CSqlServerDataQueryAcess.Instance().Run("V_PaymentYFJGF",v_v_query_where.ToString(),v_v_query_field.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_v_query;
		}	
	}
}
