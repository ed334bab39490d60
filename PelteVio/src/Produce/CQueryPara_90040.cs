/*
 * Builds and runs SELECT queries on the Process_Mode table from column descriptors, display
 * columns and filter conditions. The static properties return CTableColumn descriptors that
 * callers pass to the Add overloads, which store show or where entries in _propertycollection.
 * Query reads those entries back through ParaDescription as ShowKeys and WhereKeys, joins column
 * names, operators and values into SQL text, adds OtherWhere and the sort text, and runs it
 * through CSqlServerDataQueryAcess. The overloads without a connection create one from the current
 * environment's connection string and dispose it once the overload that takes a connection
 * returns.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Produce
{
	/// <summary>
	/// 查询表： Process_Mode  的查询条件
	/// </summary>
	public class CQueryPara_90040 : CQueryParaBase
	{

		#region 表属性定义

		/// <summary>
		/// 模板ID
		/// </summary>
		public static CTableColumn ID
		{
			get
			{ 
				// A new descriptor is built on every access, with the same name, type text and
				// position 1 that the constructor stores under "ID" in _list.
				return new CTableColumn("ID","","Int",1); 
			}
		}

		/// <summary>
		/// 模板名称
		/// </summary>
		public static CTableColumn ModeName
		{
			get
			{ 
				return new CTableColumn("ModeName","","VarChar",2); 
			}
		}

		/// <summary>
		/// 模块ID
		/// </summary>
		public static CTableColumn ModuleID
		{
			get
			{ 
				return new CTableColumn("ModuleID","","Int",3); 
			}
		}

		/// <summary>
		/// 备注
		/// </summary>
		public static CTableColumn Memo
		{
			get
			{ 
				return new CTableColumn("Memo","","VarChar",4); 
			}
		}

		/// <summary>
		/// 排序
		/// </summary>
		public static CTableColumn SortID
		{
			get
			{ 
				return new CTableColumn("SortID","","Int",5); 
			}
		}

		/// <summary>
		/// 状态
		/// </summary>
		public static CTableColumn Status
		{
			get
			{ 
				return new CTableColumn("Status","","Char",6); 
			}
		}

		#endregion 表属性定义

		/// <summary>
		/// Private, so objects come only from Instance. Each column is written to three lookups:
		/// _arraylist keeps column order, _column_list maps the name to its display label, and
		/// _list maps the name to its descriptor. Hashtable.Add throws on a duplicate key, so
		/// registering a column name twice fails here.
		/// </summary>
		private CQueryPara_90040()
		{
			_propertycollection= CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_viewname = "Process_Mode";

			#region 列加入哈希表和数组

			//模板ID
			_arraylist.Add("ID");
			_column_list.Add("ID","模板ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
		
			//模板名称
			_arraylist.Add("ModeName");
			_column_list.Add("ModeName","模板名称");
			_list.Add("ModeName",new CTableColumn("ModeName","","VarChar",2));
		
			//模块ID
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
		
			//备注
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",4));
		
			//排序
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",5));
		
			//状态
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",6));
		
			#endregion 列加入哈希表和数组

		}


		#region 实例化对象

		/// <summary>
		/// Each call runs the private constructor and returns a new object with the column tables
		/// filled.
		/// </summary>
		public static CQueryPara_90040 Instance()
		{
			return new CQueryPara_90040();
		}

		#endregion 实例化对象


		#region 添加查询条件-基本

		/// <summary>
		/// 添加条件
		/// </summary>
		/// <param name="v_columnname"></param>
		/// <param name="v_columnvalue"></param>
		/// <param name="v_operation"></param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// The value string is later appended to the SQL text unchanged, so a text value must
			// already carry its own quotes, e.g. 'abc', while a number such as 5 can be passed
			// bare.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// 添加条件
		/// </summary>
		/// <param name="v_columnname"></param>
		/// <param name="v_columnvalue"></param>
		/// <param name="v_operation"></param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast to OperationMark without a range check, so any integer is accepted
			// here.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// 添加显示列
		/// </summary>
		/// <param name="v_columnname"></param>
		/// <param name="v_showcolumname"></param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// 添加显示列
		/// </summary>
		/// <param name="v_columnname"></param>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		#endregion 添加查询条件-基本


		#region 查询-方法

		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_sort">排序</param>
		/// <returns>结果集</returns>
		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection after the inner Query has returned its
			// filled DataTable.
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,v_connection);
			}
		}


		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_sort">排序</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns>结果集</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{

			StringBuilder v_showsql = new StringBuilder();
			StringBuilder v_wheresql = new StringBuilder();

			//查询显示列
			string[] v_showkey = this.ParaDescription.ShowKeys ;
			string[] v_wherekey = this.ParaDescription.WhereKeys ;
	
			// With no show columns added, the query falls back to every column via select *.
			if (v_showkey.Length>0)
			{
				v_showsql.Append("select ");
	
				for (int v_i=0;v_i<v_showkey.Length;v_i++)
				{
					CQueryShowPara v_colum = this.ParaDescription.GetShowPara(v_showkey[v_i]);

					// For the column ID with display name Code this appends "ID as Code,"; the
					// trailing comma is removed after the loop.
					v_showsql.Append(v_colum.ColumName.Name + " as " + v_colum.ShowColumName + ",");
				}

				v_showsql.Remove(v_showsql.Length-1,1);

				v_showsql.Append(" from Process_Mode with (nolock) ");
			}
			else
			{
				v_showsql.Append("select * from Process_Mode with (nolock) ");
			}

			//查询显示条件
			
			if (v_wherekey.Length>0)
			{
				v_wheresql.Append(" where ");
	
				for (int v_i=0;v_i<v_wherekey.Length;v_i++)
				{
					CQueryWherePara v_colum = this.ParaDescription.GetWherePara(v_wherekey[v_i]);

					// Two conditions give "ID op1 5 and SortID op2 1 and "; removing the last four
					// characters drops the final "and " and leaves one trailing space.
					v_wheresql.Append(v_colum.ColumName.Name + " " +  ConvertClass.ConvertOperationMark(v_colum.Operation) +" " +  v_colum.ColumValue + " and " );
				}
				
					v_wheresql.Remove(v_wheresql.Length-4,4);
			}

			// OtherWhere is raw SQL text: it joins existing conditions with " and ", or starts the
			// clause with " where " when no conditions were added.
			if(this.OtherWhere.Trim()!="")
			{
				if(v_wheresql.Length>0)
				{
					v_wheresql.Append(" and "+this.OtherWhere);
				}
				else
				{
					v_wheresql.Append(" where "+this.OtherWhere);
				}
			}
			
			// Nothing adds "order by", so v_sort must hold the whole clause, e.g. "order by
			// SortID"; an empty string leaves the result unsorted.
			DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString() + v_wheresql.ToString() + " " + v_sort,v_connection);

			return v_dt;
		}


		#endregion 查询-方法

		#region 查询-分页方法

		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_pagesize">页面大小</param>
		/// <param name="v_pageindex">页面索引编号</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">输出总记录数</param>
		/// <returns>结果集</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{

			// An out parameter must be assigned before return; the inner overload assigns it
			// again.
			o_allrecord_cnt = 0;

			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}

		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_pagesize">页面大小</param>
		/// <param name="v_pageindex">页面索引编号</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">输出总记录数</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns>结果集</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{

			o_allrecord_cnt = 0;

			// Here v_sort is only the ordering text, e.g. "SortID" becomes "SortID desc";
			// OrderDirection.none leaves it unchanged.
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}

			StringBuilder v_showsql = new StringBuilder();
			StringBuilder v_wheresql = new StringBuilder();

			//查询显示列
			string[] v_showkey = this.ParaDescription.ShowKeys ;
			string[] v_wherekey = this.ParaDescription.WhereKeys ;
	
			// Only the column list is built, with no select or from; the table name is passed
			// separately to Run.
			if (v_showkey.Length>0)
			{
	
				for (int v_i=0;v_i<v_showkey.Length;v_i++)
				{
					CQueryShowPara v_colum = this.ParaDescription.GetShowPara(v_showkey[v_i]);

					v_showsql.Append(v_colum.ColumName.Name + " as " + v_colum.ShowColumName + ",");
				}

				v_showsql.Remove(v_showsql.Length-1,1);

			}
			else 
			{
				// With no show columns, "*" is passed as the column list.
				v_showsql.Append("*");
			}
			//查询显示条件
			
			if (v_wherekey.Length>0)
			{

				for (int v_i=0;v_i<v_wherekey.Length;v_i++)
				{
					CQueryWherePara v_colum = this.ParaDescription.GetWherePara(v_wherekey[v_i]);

					v_wheresql.Append(v_colum.ColumName.Name + " " +  ConvertClass.ConvertOperationMark(v_colum.Operation) +" " +  v_colum.ColumValue + " and " );
				}
				
					// Drops the final "and " the same way as in the unpaged Query.
					v_wheresql.Remove(v_wheresql.Length-4,4);
			}

			if(this.OtherWhere.Trim()!="")
			{
				if(v_wheresql.Length>0)
				{
					v_wheresql.Append(" and "+this.OtherWhere);
				}
				else
				{
					// Unlike the unpaged Query, no " where " keyword is added, because Run
					// receives only the condition body.
					v_wheresql.Append(this.OtherWhere);
				}
			}

			// Run gets the table name, condition body, column list, ordering, page size and page
			// index, and writes the total row count into o_allrecord_cnt through ref.
			DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run("Process_Mode",v_wheresql.ToString(),v_showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			return v_dt;
		}

		#endregion 查询-分页方法
	}
}
