/*
 * Builds and runs SELECT queries against the Report_Catalog view. Static properties hand out
 * column descriptors whose names, types and ordinals 1 to 13 match the entries the constructor
 * records in the name list, caption table and column table. Callers choose output columns and
 * filter conditions through the Add overloads, which push show or where entries into the property
 * collection; the Query methods then read them back through ParaDescription and assemble the SQL
 * text. The non-paged path runs one complete statement, while the paged path passes the view name,
 * filter, column list, sort, page size and page index separately to the data-access layer, which
 * also reports the total row count.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent;
using DataComponent.SqlServer;

namespace PelteVio.Fax
{	
	/// <summary>
	/// Report_Catalog类查询参数类
	/// </summary>
	public class CQueryPara_30070 : CQueryParaBase
	{		
		/// <summary>
		/// 目录ID
		/// </summary>  
		public static CTableColumn CatalogID
		{
			// Every access builds a new CTableColumn; its name, type and last argument must match
			// the entry the constructor adds for the same column.
			get
			{
				return new CTableColumn("CatalogID","","Int",1);
			}
		} 

		/// <summary>
		/// 目录名称
		/// </summary>  
		public static CTableColumn CatalogName
		{
			get
			{
				return new CTableColumn("CatalogName","","VarChar",2);
			}
		} 

		/// <summary>
		/// 模块号
		/// </summary>  
		public static CTableColumn ModuleID
		{
			get
			{
				return new CTableColumn("ModuleID","","Int",3);
			}
		} 

		/// <summary>
		/// 功能ID
		/// </summary>  
		public static CTableColumn PowerID
		{
			get
			{
				return new CTableColumn("PowerID","","Int",4);
			}
		} 

		/// <summary>
		/// 表名
		/// </summary>  
		public static CTableColumn TableName
		{
			get
			{
				return new CTableColumn("TableName","","VarChar",5);
			}
		} 

		/// <summary>
		/// 更新表名
		/// </summary>  
		public static CTableColumn WriteTableName
		{
			get
			{
				return new CTableColumn("WriteTableName","","VarChar",6);
			}
		} 

		/// <summary>
		/// BillID字段名
		/// </summary>  
		public static CTableColumn BillIDFieldName
		{
			get
			{
				return new CTableColumn("BillIDFieldName","","VarChar",7);
			}
		} 

		/// <summary>
		/// 客户ID字段名
		/// </summary>  
		public static CTableColumn CustIDFieldName
		{
			get
			{
				return new CTableColumn("CustIDFieldName","","VarChar",8);
			}
		} 

		/// <summary>
		/// 回写ID字段名
		/// </summary>  
		public static CTableColumn WriteFaxFieldName
		{
			get
			{
				return new CTableColumn("WriteFaxFieldName","","VarChar",9);
			}
		} 

		/// <summary>
		/// 回写打印字段名
		/// </summary>  
		public static CTableColumn WritePrintFieldName
		{
			get
			{
				return new CTableColumn("WritePrintFieldName","","VarChar",10);
			}
		} 

		/// <summary>
		/// 相关里对应的查询接口
		/// </summary>  
		public static CTableColumn QueryInter
		{
			get
			{
				return new CTableColumn("QueryInter","","Int",11);
			}
		} 

		/// <summary>
		/// 排序号
		/// </summary>  
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",12);
			}
		} 

		/// <summary>
		/// 状态
		/// </summary>  
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",13);
			}
		} 

		private CQueryPara_30070()
		{
			// This collection starts without conditions; the Add overloads fill it and the Query
			// methods read it back through ParaDescription.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();   
			_arraylist = new ArrayList();

			// 查询视图名为Report_Catalog
            _viewname = "Report_Catalog";

			// These Add calls are unguarded, which works because the tables are new and each of
			// the 13 names appears once, so Hashtable.Add never sees a duplicate key here.
			_arraylist.Add("CatalogID");
			_column_list.Add("CatalogID","目录ID");
			_list.Add("CatalogID",new CTableColumn("CatalogID","","Int",1));   

			_arraylist.Add("CatalogName");
			_column_list.Add("CatalogName","目录名称");
			_list.Add("CatalogName",new CTableColumn("CatalogName","","VarChar",2));   

			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块号");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));   

			_arraylist.Add("PowerID");
			_column_list.Add("PowerID","功能ID");
			_list.Add("PowerID",new CTableColumn("PowerID","","Int",4));   

			_arraylist.Add("TableName");
			_column_list.Add("TableName","表名");
			_list.Add("TableName",new CTableColumn("TableName","","VarChar",5));   

			_arraylist.Add("WriteTableName");
			_column_list.Add("WriteTableName","更新表名");
			_list.Add("WriteTableName",new CTableColumn("WriteTableName","","VarChar",6));   

			_arraylist.Add("BillIDFieldName");
			_column_list.Add("BillIDFieldName","BillID字段名");
			_list.Add("BillIDFieldName",new CTableColumn("BillIDFieldName","","VarChar",7));   

			_arraylist.Add("CustIDFieldName");
			_column_list.Add("CustIDFieldName","客户ID字段名");
			_list.Add("CustIDFieldName",new CTableColumn("CustIDFieldName","","VarChar",8));   

			_arraylist.Add("WriteFaxFieldName");
			_column_list.Add("WriteFaxFieldName","回写ID字段名");
			_list.Add("WriteFaxFieldName",new CTableColumn("WriteFaxFieldName","","VarChar",9));   

			_arraylist.Add("WritePrintFieldName");
			_column_list.Add("WritePrintFieldName","回写打印字段名");
			_list.Add("WritePrintFieldName",new CTableColumn("WritePrintFieldName","","VarChar",10));   

			_arraylist.Add("QueryInter");
			_column_list.Add("QueryInter","相关里对应的查询接口");
			_list.Add("QueryInter",new CTableColumn("QueryInter","","Int",11));   

			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序号");
			_list.Add("SortID",new CTableColumn("SortID","","Int",12));   

			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",13));   

		}
		
		/// <summary>
		/// The constructor is private, so instances come only from here, each with its own fresh
		/// tables.
		/// </summary>
		public static CQueryPara_30070 Instance()
		{
			return new CQueryPara_30070();
		}

		/// <summary>
		/// 在where部分添加查询条件
		/// 如 where a =1
		/// </summary>
		/// <param name="v_columnname">字段名</param>
		/// <param name="v_columnvalue">查询内容</param> 
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Records a filter condition; the column, value and operator are only turned into SQL
			// text when a Query method runs.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// 在where部分添加查询条件
		/// 如 where a =1
		/// </summary>
		/// <param name="v_columnname">字段名</param>
		/// <param name="v_columnvalue">查询内容</param> 
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// C# lets any int be cast to the enum, so a number outside OperationMark's named
			// members is passed on unchanged.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		
		/// <summary>
		/// 在字段检索部分添加查询条件
		/// 如
		/// select a from tablename
		/// </summary>
		/// <param name="v_columnname">字段名</param>
		/// <param name="v_showcolumname">显示时用的列名</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Records an output column together with the alias it is selected under.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// 在字段检索部分添加查询条件
		/// 如
		/// select a from tablename
		/// </summary>
		/// <param name="v_columnname">字段名</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Records an output column without an explicit display name.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 查询请求(非分页)
		/// </summary> 
		/// <param name="v_sort">排序字段</param>
		/// <returns>DataTable对象</returns>
		public override DataTable Query(string v_sort)
		{
			// The connection comes from the current environment's connection string, and the using
			// block disposes it once the inner Query returns its DataTable.
			using(System.Data.SqlClient.SqlConnection connection=new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(	v_sort,connection);
			}
		}

		/// <summary>
		/// 查询请求(非分页)
		/// </summary> 
		/// <param name="v_sort">排序字段</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns>DataTable对象</returns>
		public override DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{			 
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			System.Text.StringBuilder sb_where = new System.Text.StringBuilder();

			string[] showKeys = ParaDescription.ShowKeys;
			string[] whereKeys = ParaDescription.WhereKeys;
			
			// Each chosen column becomes "Name as ShowName," and the final comma is removed; for
			// example, CatalogID shown as Id plus CatalogName shown as Name give "select CatalogID
			// as Id,CatalogName as Name from Report_Catalog" followed by the DefNoLock text. With
			// no chosen columns the query selects every column.
			if(showKeys.Length>0)
			{
				sb.Append("select ");
				for(int i=0;i<showKeys.Length;i++)
				{
					CQueryShowPara para_show = ParaDescription.GetShowPara(showKeys[i]);
					sb.Append(para_show.ColumName.Name + " as " + para_show.ShowColumName + ",");
				}
				sb.Remove(sb.Length-1,1);
				sb.Append(" from "  + ViewName + CHelpTool.DefNoLock);
			}
			else
			{
				sb.Append("select * from " + ViewName + CHelpTool.DefNoLock);
			}
	
			// Each condition ends with " and " (five characters); removing only the last four
			// leaves a trailing space. For example, one condition on ModuleID whose mark converts
			// to = with value 3 gives " where ModuleID = 3 ". The value text is inserted as given,
			// and no quoting is added here.
			if(whereKeys.Length>0)
			{
				sb_where.Append(" where ");
				for(int i=0;i<whereKeys.Length;i++)
				{
					CQueryWherePara para_where = ParaDescription.GetWherePara(whereKeys[i]);
					sb_where.Append(para_where.ColumName.Name + " "+ConvertClass.ConvertOperationMark(para_where.Operation) + " " + para_where.ColumValue + " and "); 
				}
				sb_where.Remove(sb_where.Length-4,4);
			}

			// OtherWhere is raw SQL text: it is joined with "and" when conditions already exist,
			// and otherwise it opens the where clause itself.
			if(OtherWhere.Trim()!="")
			{
				if(sb_where.Length > 0)
				{
					sb_where.Append(" and " + OtherWhere);
				} 
				else
				{
					sb_where.Append(" where " + OtherWhere);
				}
			}

			// v_sort is appended as raw text after one space, so an empty string leaves the
			// statement unsorted.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sb.ToString()+sb_where.ToString()+" "+v_sort,v_connection);
			return dt;  
		}

		/// <summary>
		/// 查询请求(分页)
		/// </summary>
		/// <param name="v_pagesize">查询记录数</param>
		/// <param name="v_pageindex">查询页码</param> 
		/// <param name="v_sort">排序字段</param>
		/// <param name="v_orderdirection">排序方式</param> 
		/// <param name="o_allrecord_cnt">输出参数,返回查询出的总记录数</param>
		/// <returns>DataTable对象</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// An out parameter must be assigned before the body runs; the inner call overwrites
			// this zero.
			o_allrecord_cnt = 0;
			using(System.Data.SqlClient.SqlConnection connection=new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
		}

		/// <summary>
		/// 查询请求(分页)
		/// </summary>
		/// <param name="v_pagesize">查询记录数</param>
		/// <param name="v_pageindex">查询页码</param> 
		/// <param name="v_sort">排序字段</param>
		/// <param name="v_orderdirection">排序方式</param> 
		/// <param name="o_allrecord_cnt">输出参数,返回查询出的总记录数</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns>DataTable对象</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{		   
			// Zeroed first because the value is passed by ref to Run below, which requires it to
			// be assigned already.
			o_allrecord_cnt = 0;
			// The direction is added as text to the sort, so "SortID" with desc becomes "SortID
			// desc"; none leaves v_sort unchanged.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				} 
				else
				{
					v_sort += " asc";
				}
			}

			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			System.Text.StringBuilder sb_where = new System.Text.StringBuilder();

			string[] showKeys = ParaDescription.ShowKeys;
			string[] whereKeys = ParaDescription.WhereKeys;

			// Unlike the non-paged form, the column list is built without the select keyword, and
			// it is "*" when no columns were chosen, because Run receives the statement in pieces.
			if(showKeys.Length>0)
			{				
				for(int i=0;i<showKeys.Length;i++)
				{
					CQueryShowPara para_show = ParaDescription.GetShowPara(showKeys[i]);
					sb.Append(para_show.ColumName.Name + " as " + para_show.ShowColumName + ",");
				}
				sb.Remove(sb.Length-1,1);				
			}
			else
			{		 
				sb.Append("*");
			}
	
			// Conditions are joined as in the non-paged form but without the leading "where"
			// keyword.
			if(whereKeys.Length>0)
			{				
				for(int i=0;i<whereKeys.Length;i++)
				{
					CQueryWherePara para_where = ParaDescription.GetWherePara(whereKeys[i]);                    
					sb_where.Append(para_where.ColumName.Name + " "+ConvertClass.ConvertOperationMark(para_where.Operation) + " " + para_where.ColumValue + " and "); 
				}
				sb_where.Remove(sb_where.Length-4,4);
			}

			if(OtherWhere.Trim()!="")
			{
				if(sb_where.Length > 0)
				{
					sb_where.Append(" and "  + OtherWhere);
				} 
				else
				{
					// With no other conditions, OtherWhere is passed on by itself, again without a
					// "where" prefix.
					sb_where.Append(OtherWhere);
				}
			}

			// Run receives the view, filter, columns, sort and paging values separately and writes
			// the total matching row count into o_allrecord_cnt through the ref argument.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(ViewName,sb_where.ToString(),sb.ToString() , v_sort, v_pagesize,  v_pageindex,v_connection, ref o_allrecord_cnt);
			return dt;
		}
	}
}
