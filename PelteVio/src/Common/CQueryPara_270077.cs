/*
 * Builds and runs read queries against Form_Design_Detail. Its five columns are exposed as static
 * CTableColumn properties and registered by the private constructor in three keyed collections.
 * Add stores output-column and condition entries in _propertycollection. The Query overloads then
 * read show and where keys from ParaDescription, plus OtherWhere, to build SQL text. The plain
 * pair concatenates a whole select statement, and the paged pair passes a table name, condition
 * text, column list and sort to a paged Run with a ref row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using EvlaRa.DataLib;

//这是系统自动生成的类，不允许手动修改。
//开发者可以从这个类继承自己的类，并重新Override Query方法。
namespace PelteVio.Common
{
	public class CQueryPara_270077 : CQueryParaBase
	{
		#region 对外公开的字段
		/// <summary>
		/// 明细界面类型
		/// </summary>
		public static CTableColumn FormDetailID
		{
			get
			{
				// A new CTableColumn is made on each access; its values are the same as the
				// FormDetailID entry in the constructor.
				return new CTableColumn("FormDetailID", "", "Int", 1);
			}
		}
		/// <summary>
		/// 界面ID
		/// </summary>
		public static CTableColumn FormID
		{
			get
			{
				return new CTableColumn("FormID", "", "Int", 2);
			}
		}
		/// <summary>
		/// 明细说明
		/// </summary>
		public static CTableColumn DetailDesc
		{
			get
			{
				return new CTableColumn("DetailDesc", "", "VarChar", 4);
			}
		}
		/// <summary>
		/// 状态
		/// </summary>
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status", "", "Char", 5);
			}
		}
		/// <summary>
		/// 排序ID
		/// </summary>
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID", "", "Int", 6);
			}
		}
		#endregion
		/// <summary>
		/// Only reachable through Instance(). Each column is added to _arraylist for order, to
		/// _column_list with its caption, and to _list with its descriptor, all under the same key;
		/// a repeated key would make Hashtable.Add throw.
		/// </summary>
		private CQueryPara_270077()
		{
			_propertycollection = CQueryParaCollection.Instance();
			//这里保存在程序中定义的查询条件。（用来跟用户自定义的显示列比较）
			_list = new System.Collections.Hashtable();
			//这里保存视图的所有字段。（用来判断条件里的字段是否为正确的视图字段）
			_column_list = new System.Collections.Hashtable();
			//这是前台要传进来的字段，用ArrayList是有顺序的。
			_arraylist = new System.Collections.ArrayList();
			//视图
			_viewname = "Form_Design_Detail";

			_arraylist.Add("FormDetailID");
			_column_list.Add("FormDetailID","明细界面类型");
			_list.Add("FormDetailID",new CTableColumn("FormDetailID","","Int",1));
			_arraylist.Add("FormID");
			_column_list.Add("FormID","界面ID");
			_list.Add("FormID",new CTableColumn("FormID","","Int",2));
			_arraylist.Add("DetailDesc");
			_column_list.Add("DetailDesc","明细说明");
			_list.Add("DetailDesc",new CTableColumn("DetailDesc","","VarChar",4));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",5));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序ID");
			_list.Add("SortID",new CTableColumn("SortID","","Int",6));
		}

		public static CQueryPara_270077 Instance()
		{
			// No caching: every call constructs and returns a new object.
			return new CQueryPara_270077();
		}
		/// <summary>
		/// 往查询条件集合里增加一个条件
		/// </summary>
		/// <param name="v_columnname">字段名称</param>
		/// <param name="v_columnvalue">字段值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Adds a condition entry whose value Query later inserts verbatim after the operator
			// text.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// 往查询条件集合里增加一个条件
		/// </summary>
		/// <param name="v_columnname">字段名称</param>
		/// <param name="v_columnvalue">字段值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Converts the int operator with a plain enum cast, then stores the same condition
			// entry as the other overload.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// 往返回结果集合里增加字段
		/// </summary>
		/// <param name="v_columnname">字段名称</param>
		/// <param name="v_showcolumname">返回的列名</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// The alias given here is what Query writes after as for this column.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));		
		}
		/// <summary>
		/// 往返回结果集合里增加字段
		/// </summary>
		/// <param name="v_columnname">字段名称</param>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// 根据条件查询Form_Design_Detail.
		/// </summary>
		/// <param name="v_sort">order by子句</param>
		/// <returns>返回Form_Design_Detail表的结果集</returns>
		public override DataTable Query(string v_sort) 
		{
			// Supplies a connection built from the environment's connection string and disposes it
			// when the inner overload returns.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}
		/// <summary>
		/// 根据条件查询Form_Design_Detail.
		/// </summary>
		/// <param name="v_sort">order by子句</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns>返回Form_Design_Detail表的结果集</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection) 
		{
			StringBuilder v_show = new StringBuilder();
			StringBuilder v_where = new StringBuilder();
			// Both key lists are read here at query time, not when Add is called.
			string[] showkey = ParaDescription.ShowKeys;
			string[] wherekey = ParaDescription.WhereKeys;
			if (showkey.Length > 0)
			{
				v_show.Append("select ");
				for(int i =0;i < showkey.Length; i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(showkey[i]);
					v_show.Append(showpara.ColumName.Name +" as "+ showpara.ShowColumName+",");
				}
				v_show.Remove(v_show.Length-1,1);
				v_show.Append(" from Form_Design_Detail with (nolock) ");
			}
			else
			{
				// Used when no output columns were added.
				v_show.Append("select * from Form_Design_Detail with (nolock) ");
			}
			if (wherekey.Length > 0)
			{
				// The where keyword is added only if at least one key condition exists.
				v_where.Append(" where ");
				for(int i =0;i < wherekey.Length; i++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekey[i]);		

					v_where.Append(wherepara.ColumName.Name + " "
						+ ConvertClass.ConvertOperationMark(wherepara.Operation)  + " "
						+ wherepara.ColumValue +" and ");
				}
				// Removes the closing 'and ' after the last condition, e.g. 'FormID = 2 and '
				// becomes 'FormID = 2 '.
				v_where.Remove(v_where.Length-4,4);
			}
			if (OtherWhere.Trim() != "")
			{
				if (v_where.Length > 0)
				{
					v_where.Append(" and "+ OtherWhere);
				}
				else
				{
					// With no key conditions, OtherWhere itself starts the where clause.
					v_where.Append(" where "+ OtherWhere);
				}
			}
			// v_sort is placed after one space without change, so it must hold the full order by
			// clause, or be empty for no ordering.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(v_show.ToString() + v_where.ToString() +" "+ v_sort,v_connection);
			return dt;
		}
		/// <summary>
		/// 分页查询Form_Design_Detail.
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param>
		/// <param name="v_pageindex">分页索引序号[从1开始]</param>
		/// <param name="v_sort">排序子句</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">输出参数记录总数</param>
		/// <returns>返回Form_Design_Detail表的分页结果集</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// Overwritten by the inner overload.
			o_allrecord_cnt = 0;
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
		/// <summary>
		/// 分页查询Form_Design_Detail.
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param>
		/// <param name="v_pageindex">分页索引序号[从1开始]</param>
		/// <param name="v_sort">排序子句</param> 
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="v_connection">数据库连接</param>
		/// <param name="o_allrecord_cnt">输出参数记录总数</param>
		/// <returns>返回Form_Design_Detail表的分页结果集</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Assigned first because it is passed by ref to Run, which C# allows only for a
			// definitely assigned variable.
			o_allrecord_cnt = 0;
			if (v_orderdirection == OrderDirection.none)
			{
			}
			else if (v_orderdirection == OrderDirection.desc)
			{
				// Only none leaves v_sort unchanged; every value other than none or desc appends '
				// asc'.
				v_sort = v_sort + " desc";
			}
			else
			{
				v_sort = v_sort + " asc";
			}
			StringBuilder v_show = new StringBuilder();
			StringBuilder v_where = new StringBuilder();
			string[] showkey = ParaDescription.ShowKeys;
			string[] wherekey = ParaDescription.WhereKeys;
			// Just the column list is built here, since the paged Run receives the table name
			// separately.
			if (showkey.Length > 0)
			{
				for(int i =0;i < showkey.Length; i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(showkey[i]);
					v_show.Append(showpara.ColumName.Name +" as "+ showpara.ShowColumName+",");
				}
				v_show.Remove(v_show.Length-1,1);
			}
			else
			{
				v_show.Append("*");
			}
			if (wherekey.Length > 0)
			{
				for(int i =0;i < wherekey.Length; i++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekey[i]);
					v_where.Append(wherepara.ColumName.Name + " "
						+ ConvertClass.ConvertOperationMark(wherepara.Operation)  + " "
						+ wherepara.ColumValue +" and ");
				}
				// Same four-character removal of the trailing 'and ' as in the plain overload.
				v_where.Remove(v_where.Length-4,4);
			}
			if (OtherWhere.Trim() != "")
			{
				if (v_where.Length > 0)
				{
					v_where.Append(" and "+ OtherWhere);
				}
				else
				{
					// This overload writes no where keyword, so OtherWhere is used as bare
					// condition text.
					v_where.Append(OtherWhere);
				}
			}

			// The ref count goes to Run, which may update it before this method returns the page's
			// DataTable.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("Form_Design_Detail",v_where.ToString(),
				v_show.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}

	}
}
