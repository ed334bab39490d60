/*
 * Runs SELECT queries on the Purview_TempDetail table and returns the result as a DataTable. Five
 * static properties describe the columns as CTableColumn values. The private constructor, called
 * here only from Instance, records the same columns by name in an ordered list and two Hashtables.
 * The Add overloads put where conditions or output columns into _propertycollection. The Query
 * overloads read show and where keys from ParaDescription, add OtherWhere, and send the resulting
 * SQL to CSqlServerDataQueryAcess.Run, either as one statement or, for paging, as separate table,
 * where, column and sort parts.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

  

namespace PelteVio.Global
{
	/// <summary>
	///Purview_TempDetail的快速查询参数
	/// </summary>
	public class CQueryPara_3047:CQueryParaBase
	{
		 
		/// <summary>
		///DetailID属性
		/// </summary>
		public static CTableColumn DetailID
		{
			get
			{
				// A new CTableColumn is returned on every read. Its final argument is the column
				// position, 1 to 5 here, matching the constructor's registration order.
				return new CTableColumn("DetailID","","Int",1);
			} 
		}
		 
		/// <summary>
		///TempletID属性
		/// </summary>
		public static CTableColumn TempletID
		{
			get
			{
				return new CTableColumn("TempletID","","Int",2);
			} 
		}
		 
		/// <summary>
		///ModuleID属性
		/// </summary>
		public static CTableColumn ModuleID
		{
			get
			{
				return new CTableColumn("ModuleID","","Int",3);
			} 
		}
		 
		/// <summary>
		///Purviews属性
		/// </summary>
		public static CTableColumn Purviews
		{
			get
			{
				return new CTableColumn("Purviews","","Char",4);
			} 
		}
		 
		/// <summary>
		///Status属性
		/// </summary>
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",5);
			} 
		}
		/// <summary>
		/// Registers each column under its name three times: in _arraylist for order, in
		/// _column_list with a label, and in _list with a CTableColumn whose arguments equal those
		/// of the static property.
		/// </summary>
		private CQueryPara_3047()
		{
			_propertycollection = CQueryParaCollection.Instance();
		 
			_list = new Hashtable();
			 
			_column_list = new Hashtable();
			 
			_arraylist = new System.Collections.ArrayList();
			_viewname = "Purview_TempDetail";
			_arraylist.Add("DetailID");
			// Hashtable.Add rejects a key that is already present, so a column name registered
			// twice would throw here.
			_column_list.Add("DetailID","自增ID");
			_list.Add("DetailID",new CTableColumn("DetailID","","Int",1));
			_arraylist.Add("TempletID");
			_column_list.Add("TempletID","权限模板ID");
			_list.Add("TempletID",new CTableColumn("TempletID","","Int",2));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","所属Dll的ID");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
			_arraylist.Add("Purviews");
			_column_list.Add("Purviews","权限");
			_list.Add("Purviews",new CTableColumn("Purviews","","Char",4));
			_arraylist.Add("Status");
			_column_list.Add("Status","");
			// Status is the only column in this class registered with an empty label.
			_list.Add("Status",new CTableColumn("Status","","Char",5));
		}
		/// <summary>
		///生成实例
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_3047 Instance()
		{
			// Every call goes through the private constructor, so each instance gets newly created
			// Hashtables and ArrayList.
			return new CQueryPara_3047();
		}
			///<summary>
		///where 查询条件添加
		///</summary>
		///<param name="v_columnname">属性列名</param>
		///<param name="v_columnvalue">属性值</param>
		///<param name="v_operation">操作符枚举</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// ColumValue is later written into the SQL text exactly as stored, with no added
			// quotes, so text values must carry their own quotes.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		///<summary>
		///where 查询条件添加
		///</summary>
		///<param name="v_columnname">属性列名</param>
		///<param name="v_columnvalue">属性值</param>
		///<param name="v_operation">操作符int值1:=,2:like,3:!=,4:less than,5:more than,6:less and equal than,7:more and equal than</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is converted by a plain enum cast. Such a cast accepts any int, so values
			// outside the documented operators pass through unchecked here.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		///<summary>
		///查询需要显示的表列
		///</summary>
		///<param name="v_columnname">属性列名</param>
		///<param name="v_showcolumname">为属性列起别名，名字可以为空</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Each output column later appears in the select list as "Name as ShowColumName".
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		///<summary>
		///查询需要显示的表列，列名不起别名
		///</summary>
		///<param name="v_columnname">属性列名</param>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		///<summary>
		///查询方法，根据以前设置的查询参数查询，得到符合条件的DATATABLE
		///</summary>
		///<param name="v_sort">排序</param>
		public override System.Data.DataTable Query(string v_sort)
		{
			// The SqlConnection is created from CEnvironment's current connection string. The
			// using block disposes it once Run has returned the table.
			using(System.Data.SqlClient.SqlConnection v_conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_conn);
			}
		}
		///<summary>
		///查询方法，根据你输入参数查询，得到符合条件的DATATABLE
		///</summary>
		///<param name="v_sort">排序</param>
		///<param name="v_connection">数据库连接对象</param>
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder v_showsql = new StringBuilder();
			System.Text.StringBuilder v_wheresql = new StringBuilder();
			string[] v_show_key=ParaDescription.ShowKeys;
			string[] v_where_key=ParaDescription.WhereKeys;
			// Without show keys the statement is "select *". With keys, every column is appended
			// as "Name as Alias," and the trailing comma is cut off. For example, DetailID aliased
			// D alone gives "select DetailID as D from Purview_TempDetail with (nolock) ".
			if(v_show_key.Length>0)
			{
				v_showsql.Append("select ");
				for(int i=0;i<v_show_key.Length;i++)
				{
					CQueryShowPara v_show = ParaDescription.GetShowPara(v_show_key[i]);
					v_showsql.Append(v_show.ColumName.Name + " as " + v_show.ShowColumName + ",");
				}
				v_showsql.Remove(v_showsql.Length -1 , 1);
				// With the NOLOCK hint, the read does not wait for locks taken by other
				// transactions.
				v_showsql.Append(" from Purview_TempDetail with (nolock) ");
			}
			else
			{
				v_showsql.Append("select * from Purview_TempDetail with (nolock) ");
			}
			if(v_where_key.Length>0)
			{
				v_wheresql.Append(" where ");
				for(int i=0;i<v_where_key.Length;i++)
				{
					CQueryWherePara v_where = ParaDescription.GetWherePara(v_where_key[i]);
					v_wheresql.Append(v_where.ColumName.Name+ " " +  ConvertClass.ConvertOperationMark(v_where.Operation)+" "+v_where.ColumValue +" and ");
				}
				// Conditions are chained as "Name op value and ". Removing the last four
				// characters strips the closing "and ", so TempletID with "=" and "3" yields "
				// where TempletID = 3 ".
				v_wheresql.Remove(v_wheresql.Length - 4,4);
			}
			// OtherWhere is extra raw SQL. It is attached with "and" after any built conditions,
			// or it starts the where clause when there are none.
			if(OtherWhere.Trim()!="")
			{
				if(v_wheresql.Length>0)
				{
					v_wheresql.Append(" and "+ OtherWhere);
				}
				else
				{
					 v_wheresql.Append(" where "+ OtherWhere);
				}
			}
			// The sort text follows the where part after one space, unchanged, so it must be empty
			// or a full clause like "order by DetailID".
			System.Data.DataTable v_return= CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString() + v_wheresql.ToString()+ " " + v_sort,v_connection);
			return v_return;
		}
		///<summary>
		///查询方法，根据输入参数查询分页数据，得到符合条件的DATATABLE
		///</summary>
		///<param name="v_pagesize">每页多少条</param>
		///<param name="v_pageindex">第几页</param>
		///<param name="v_sort">排序</param>
		///<param name="v_orderdirection">升序降序</param>
		///<param name="o_allrecord_cnt">输出总记录条数</param>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection , out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(System.Data.SqlClient.SqlConnection v_conn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection ,out o_allrecord_cnt,v_conn);
			}
		}
		///<summary>
		///查询方法，根据输入参数查询分页数据，得到符合条件的DATATABLE
		///</summary>
		///<param name="v_pagesize">每页多少条</param>
		///<param name="v_pageindex">第几页</param>
		///<param name="v_sort">排序</param>
		///<param name="v_orderdirection">升序降序</param>
		///<param name="o_allrecord_cnt">输出总记录条数</param>
		///<param name="v_connection">数据库连接对象</param>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection ,out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			// Set to 0 before use because it is handed to Run by ref, and a ref argument must be
			// definitely assigned.
			o_allrecord_cnt = 0;
			// Here the direction keyword is added to the sort text. "DetailID" with asc becomes
			// "DetailID asc", and none adds nothing, so this overload expects column names rather
			// than an order by clause.
			if(v_orderdirection!=OrderDirection.none)
			{

				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}
			System.Text.StringBuilder v_showsql = new StringBuilder();
			System.Text.StringBuilder v_wheresql = new StringBuilder();
			string[] v_show_key=ParaDescription.ShowKeys;
			string[] v_where_key=ParaDescription.WhereKeys;
			// Only the column list is produced here, without select or from, and "*" stands in
			// when no columns were chosen. The paged Run call supplies the table name on its own.
			if(v_show_key.Length>0)
			{
				for(int i=0;i<v_show_key.Length;i++)
				{
					CQueryShowPara v_show = ParaDescription.GetShowPara(v_show_key[i]);
					v_showsql.Append(v_show.ColumName.Name + " as " + v_show.ShowColumName + ",");
				}
				v_showsql.Remove(v_showsql.Length -1 , 1);
			}
			else
			{
				v_showsql.Append("*");
			}
			if(v_where_key.Length>0)
			{
				for(int i=0;i<v_where_key.Length;i++)
				{
					CQueryWherePara v_where = ParaDescription.GetWherePara(v_where_key[i]);
					v_wheresql.Append(v_where.ColumName.Name+ " " +  ConvertClass.ConvertOperationMark(v_where.Operation)+" "+v_where.ColumValue +" and ");
				}
				// The where text is built without the "where" keyword. TempletID with "=" and "3"
				// becomes "TempletID = 3 ".
				v_wheresql.Remove(v_wheresql.Length - 4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(v_wheresql.Length>0)
				{
					v_wheresql.Append(" and "+ OtherWhere);
				}
				else
				{
					 // If no conditions were built, OtherWhere becomes the entire where text.
					 v_wheresql.Append(OtherWhere);
				}
			}
			// Run receives the table name, where text, column list and sort as separate arguments,
			// plus the page size, page index and the caller's connection. o_allrecord_cnt is
			// filled through ref.
			System.Data.DataTable v_return= CSqlServerDataQueryAcess.Instance().Run("Purview_TempDetail",v_wheresql.ToString(),v_showsql.ToString(), v_sort ,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_return;

		}

	}
}
