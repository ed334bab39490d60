/*
 * Collects display columns and where conditions for the v_Shop_Category view and turns them into
 * SQL for the data access layer. Callers get an object from Instance(), describe columns with the
 * static descriptors, register them through the Add overloads, and then call one of the Query
 * overloads. The overloads without a connection argument create one from the current environment's
 * connection string and pass it to the overloads that take a connection. The unpaged path builds a
 * complete select statement itself. The paged path hands a bare column list, condition text and
 * sort to CSqlServerDataQueryAcess, which does the paging and reports the total count.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Text;
using System.Data;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using EvlaRa;


namespace PelteVio.Product
{
	/// <summary>
	/// 产品类型表查询参数类
	/// </summary>
	public class CQueryPara_50189 :CQueryParaBase
	{
		/// <summary>
		/// Each static descriptor builds a new CTableColumn on every read from the column name, an
		/// empty second argument, the SQL type name and the column's position (1 to 7). These
		/// values match the ones the constructor registers for the same column.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		}
		public static CTableColumn CateID
		{
			get
			{
				return new CTableColumn("CateID","","Int",2);
			}
		}
		public static CTableColumn Level
		{
			get
			{
				return new CTableColumn("Level","","Int",3);
			}
		}
		public static CTableColumn NamesZH
		{
			get
			{
				return new CTableColumn("NamesZH","","VarChar",4);
			}
		}
		public static CTableColumn NamesEN
		{
			get
			{
				return new CTableColumn("NamesEN","","VarChar",5);
			}
		}
		public static CTableColumn Isleaf
		{
			get
			{
				return new CTableColumn("Isleaf","","Char",6);
			}
		}
		public static CTableColumn SitesType
		{
			get
			{
				return new CTableColumn("SitesType","","VarChar",7);
			}
		}
		/// <summary>
		/// Each column is registered three times under the same key: _arraylist keeps the column
		/// order, _column_list maps the name to its display label, and _list maps the name to its
		/// descriptor. Hashtable.Add throws on a duplicate key, so a column name can be added only
		/// once here.
		/// </summary>
		private CQueryPara_50189()
		{
			_propertycollection= CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist =new ArrayList();
			this._viewname="v_Shop_Category";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("CateID");
			_column_list.Add("CateID","int");
			_list.Add("CateID",new CTableColumn("CateID","","Int",2));
			_arraylist.Add("Level");
			_column_list.Add("Level","类目层级");
			_list.Add("Level",new CTableColumn("Level","","Int",3));
			_arraylist.Add("NamesZH");
			_column_list.Add("NamesZH","中文类目名");
			_list.Add("NamesZH",new CTableColumn("NamesZH","","VarChar",4));
			_arraylist.Add("NamesEN");
			_column_list.Add("NamesEN","英文类目名");
			_list.Add("NamesEN",new CTableColumn("NamesEN","","VarChar",5));
			_arraylist.Add("Isleaf");
			_column_list.Add("Isleaf","是否是叶子节点");
			_list.Add("Isleaf",new CTableColumn("Isleaf","","Char",6));
			_arraylist.Add("SitesType");
			_column_list.Add("SitesType","网站类型 ");
			_list.Add("SitesType",new CTableColumn("SitesType","","VarChar",7));
		}

		/// <summary>
		/// 产品类型表查询参数实例
		/// </summary>
		/// <returns>产品类型表查询参数类</returns>
		public static CQueryPara_50189 Instance()
		{
			// Builds a new object on every call and caches nothing here, so each query should
			// start from its own Instance().
			return new CQueryPara_50189();
		}

		/// <summary>
		/// 增加一个查询条件
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">查询条件（大于，小于等等）</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// 增加一个查询条件
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">列值</param>
		/// <param name="v_operation">查询条件（大于，小于等等）</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue,int v_operation)
		{
			// The integer is cast to OperationMark without a check that it names a defined member,
			// so the caller must pass a value the enum defines.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// 增加一个显示列
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_showcolumname">显示列</param>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// Query writes the stored display name as the alias after "as" in the select list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// 增加一个显示列
		/// </summary>
		/// <param name="v_columnname">列名</param>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 功能描述：查询字段列表
		/// 				生成器版本：1.0.0.0
		/// 参    数： 
		/// v_sort：排序字段
		/// 返 回 值:DataTable 查询结果
		/// </summary>
		/// <returns>DataTable :用来记录查询结果</returns>
		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection once the inner Query returns or throws, and
			// the caller never sees the connection.
			using(SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,l_connection);
			}
		}

		/// <summary>
		/// 功能描述：查询字段列表
		/// 				生成器版本：1.0.0.0
		/// 参    数： 
		/// v_sort：排序字段
		/// v_connection：数据库的连接
		/// 返 回 值:DataTable 查询结果
		/// </summary>
		/// <returns>DataTable :用来记录查询结果</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder l_showbuilder=new StringBuilder();
			StringBuilder l_wherebuilder=new StringBuilder();
			string[] l_show_key=ParaDescription.ShowKeys;
			string[] l_where_key=ParaDescription.WhereKeys;
			// Each display column becomes "name as label," and the final comma is then removed.
			// For example, ID shown as Code and Level shown as Depth give "select ID as Code,Level
			// as Depth from v_Shop_Category with (nolock) ".
			if(l_show_key.Length>0)
			{
				l_showbuilder.Append("select ");
				for(int l_i=0;l_i<l_show_key.Length;l_i++)
				{
					CQueryShowPara l_show_para=ParaDescription.GetShowPara(l_show_key[l_i]);
					l_showbuilder.Append(l_show_para.ColumName.Name+" as "+l_show_para.ShowColumName+",");
				}
				l_showbuilder.Remove(l_showbuilder.Length - 1, 1);
				l_showbuilder.Append(" from v_Shop_Category with (nolock) ");
			}
			else
			{
				l_showbuilder.Append("select * from v_Shop_Category with (nolock) ");
			}
			// Conditions are written as column, operator text from ConvertOperationMark and value,
			// each followed by " and ". Removing the last four characters drops "and " but keeps
			// the space before it, so "ID = 5 and " becomes "ID = 5 ". The value goes in exactly
			// as given, so text values must already carry their quotes.
			if(l_where_key.Length>0)
			{
				l_wherebuilder.Append(" where ");
				for(int l_i=0;l_i<l_where_key.Length;l_i++)
				{
					CQueryWherePara l_where_para=ParaDescription.GetWherePara(l_where_key[l_i]);
					l_wherebuilder.Append(l_where_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(l_where_para.Operation)+" "+l_where_para.ColumValue+" and ");
				}
				l_wherebuilder.Remove(l_wherebuilder.Length - 4,4);
			}

			// OtherWhere is raw SQL text. It is joined with " and " when conditions exist and
			// otherwise opens the where clause itself. A blank or whitespace-only value is
			// skipped.
			if (OtherWhere.Trim()!="")
				if(l_wherebuilder.Length>0)
					l_wherebuilder.Append(" and "+OtherWhere);
				else
					l_wherebuilder.Append(" where "+OtherWhere);
			// v_sort is appended verbatim after one space and no "order by" keyword is added, so
			// v_sort must be a complete clause such as "order by Level", or empty.
			DataTable l_dt=CSqlServerDataQueryAcess.Instance().Run(l_showbuilder.ToString()+l_wherebuilder.ToString()+" "+v_sort,v_connection);	
			return l_dt;
		}

		/// <summary>
		/// 功能描述：查询字段列表
		/// 				生成器版本：1.0.0.0
		/// 参    数： 
		/// v_pagesize：页面大小
		/// v_pageindex：当前页
		/// v_sort：排序字段
		/// v_orderdirection：排序方向
		/// o_allrecord_cnt：整个数量
		/// 返 回 值:DataTable 查询结果
		/// </summary>
		/// <returns>DataTable :用来记录查询结果</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt) 
		{
			o_allrecord_cnt=0;
			using(SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,l_connection);
			}
		}

		/// <summary>
		/// 功能描述：查询字段列表
		/// 				生成器版本：1.0.0.0
		/// 参    数： 
		/// v_pagesize：页面大小
		/// v_pageindex：当前页
		/// v_sort：排序字段
		/// v_orderdirection：排序方向
		/// o_allrecord_cnt：整个数量
		/// v_connection：数据库的连接
		/// 返 回 值:DataTable 查询结果
		/// </summary>
		/// <returns>DataTable :用来记录查询结果</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection) 
		{
			o_allrecord_cnt=0;
			// Only the paged path applies a direction. desc appends " desc" and any other value
			// except none appends " asc", so "Level" with desc becomes "Level desc". none leaves
			// v_sort unchanged.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
					v_sort+=" desc";
				else
					v_sort+=" asc";

			}
			StringBuilder l_showbuilder=new StringBuilder();
			StringBuilder l_wherebuilder=new StringBuilder();
			string[] l_show_key=ParaDescription.ShowKeys;
			string[] l_where_key=ParaDescription.WhereKeys;
			// These pieces carry no select, from or where keywords. The column list is bare or
			// "*", and the condition text starts with the first condition or with OtherWhere. This
			// is because Run receives them as separate arguments together with the view name.
			if(l_show_key.Length>0)
			{
				for(int l_i=0;l_i<l_show_key.Length;l_i++)
				{
					CQueryShowPara l_show_para=ParaDescription.GetShowPara(l_show_key[l_i]);
					l_showbuilder.Append(l_show_para.ColumName.Name+" as "+l_show_para.ShowColumName+",");
				}
				l_showbuilder.Remove(l_showbuilder.Length - 1, 1);				
			}
			else
			{
				l_showbuilder.Append("*");
			}
			if(l_where_key.Length>0)
			{
				for(int l_i=0;l_i<l_where_key.Length;l_i++)
				{
					CQueryWherePara l_where_para=ParaDescription.GetWherePara(l_where_key[l_i]);
					l_wherebuilder.Append(l_where_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(l_where_para.Operation)+" "+l_where_para.ColumValue+" and ");
				}
				l_wherebuilder.Remove(l_wherebuilder.Length - 4,4);
			}

			if (OtherWhere.Trim()!="")
				if(l_wherebuilder.Length>0)
					l_wherebuilder.Append(" and "+OtherWhere);
				else
					l_wherebuilder.Append(OtherWhere);
			// The page size and index are passed unchanged. Run receives o_allrecord_cnt by ref,
			// so the zero set at the top is what the caller gets unless Run writes a count.
			DataTable l_dt=CSqlServerDataQueryAcess.Instance().Run("v_Shop_Category",l_wherebuilder.ToString(),
																l_showbuilder.ToString(),
																v_sort,
																v_pagesize,
																v_pageindex,
																v_connection,
																ref o_allrecord_cnt);
			return l_dt;
		}

	}

}
