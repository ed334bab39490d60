/*
 * Builds and runs read queries against Form_OtherDesgin. Each static property hands out a fresh
 * CTableColumn describing one of its fifteen columns, and the private constructor registers the
 * same fifteen columns in three collections. A caller takes an object from Instance(), adds output
 * columns and conditions through the Add overloads, which store entries in _propertycollection,
 * and then calls a Query overload. Query reads the show and where keys from ParaDescription and
 * the extra OtherWhere text. It either concatenates a whole select statement for the plain Run
 * call or passes the pieces separately to the paged Run call, together with a row count passed by
 * ref.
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
	public class CQueryPara_270065 : CQueryParaBase
	{
		#region 对外公开的字段
		/// <summary>
		/// ID
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				// Returns a new descriptor on each access, with the same name, type and number as
				// the ID entry the constructor stores in _list.
				return new CTableColumn("ID", "", "Int", 1);
			}
		}
		/// <summary>
		/// MainID
		/// </summary>
		public static CTableColumn MainID
		{
			get
			{
				return new CTableColumn("MainID", "", "Int", 2);
			}
		}
		/// <summary>
		/// 类型
		/// </summary>
		public static CTableColumn Kind
		{
			get
			{
				return new CTableColumn("Kind", "", "Char", 3);
			}
		}
		/// <summary>
		/// 控件名称
		/// </summary>
		public static CTableColumn ControlName
		{
			get
			{
				return new CTableColumn("ControlName", "", "VarChar", 4);
			}
		}
		/// <summary>
		/// 窗体Tag
		/// </summary>
		public static CTableColumn FormTag
		{
			get
			{
				return new CTableColumn("FormTag", "", "Int", 5);
			}
		}
		/// <summary>
		/// 窗体名称
		/// </summary>
		public static CTableColumn FormName
		{
			get
			{
				return new CTableColumn("FormName", "", "VarChar", 6);
			}
		}
		/// <summary>
		/// 方案名称
		/// </summary>
		public static CTableColumn SchemeID
		{
			get
			{
				return new CTableColumn("SchemeID", "", "Int", 7);
			}
		}
		/// <summary>
		/// 设置的控件名称
		/// </summary>
		public static CTableColumn SetConName
		{
			get
			{
				return new CTableColumn("SetConName", "", "VarChar", 8);
			}
		}
		/// <summary>
		/// 设置的控件标题
		/// </summary>
		public static CTableColumn SetConCaption
		{
			get
			{
				return new CTableColumn("SetConCaption", "", "VarChar", 9);
			}
		}
		/// <summary>
		/// 是否显示
		/// </summary>
		public static CTableColumn IsVisible
		{
			get
			{
				// The Char flag columns (IsVisible, Status, ApprovedAdd, ApprovedDel,
				// IsDefaultPage) are described here only by name and type; nothing in this class
				// reads their values.
				return new CTableColumn("IsVisible", "", "Char", 10);
			}
		}
		/// <summary>
		/// 排序
		/// </summary>
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID", "", "Int", 11);
			}
		}
		/// <summary>
		/// 状态
		/// </summary>
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status", "", "Char", 12);
			}
		}
		/// <summary>
		/// 已批新增
		/// </summary>
		public static CTableColumn ApprovedAdd
		{
			get
			{
				return new CTableColumn("ApprovedAdd", "", "Char", 13);
			}
		}
		/// <summary>
		/// 已批删除
		/// </summary>
		public static CTableColumn ApprovedDel
		{
			get
			{
				return new CTableColumn("ApprovedDel", "", "Char", 14);
			}
		}
		/// <summary>
		/// 是否默认页
		/// </summary>
		public static CTableColumn IsDefaultPage
		{
			get
			{
				return new CTableColumn("IsDefaultPage", "", "Char", 15);
			}
		}
		#endregion
		/// <summary>
		/// Callers cannot construct this directly and must use Instance(). Every column goes into
		/// the three collections with the same key: _arraylist keeps the order, _column_list holds
		/// the caption and _list holds the CTableColumn. Because Hashtable.Add throws on a repeated
		/// key, a column name added twice would make the constructor fail.
		/// </summary>
		private CQueryPara_270065()
		{
			_propertycollection = CQueryParaCollection.Instance();
			//这里保存在程序中定义的查询条件。（用来跟用户自定义的显示列比较）
			_list = new System.Collections.Hashtable();
			//这里保存视图的所有字段。（用来判断条件里的字段是否为正确的视图字段）
			_column_list = new System.Collections.Hashtable();
			//这是前台要传进来的字段，用ArrayList是有顺序的。
			_arraylist = new System.Collections.ArrayList();
			//视图
			_viewname = "Form_OtherDesgin";

			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("MainID");
			_column_list.Add("MainID","MainID");
			_list.Add("MainID",new CTableColumn("MainID","","Int",2));
			_arraylist.Add("Kind");
			_column_list.Add("Kind","类型");
			_list.Add("Kind",new CTableColumn("Kind","","Char",3));
			_arraylist.Add("ControlName");
			_column_list.Add("ControlName","控件名称");
			_list.Add("ControlName",new CTableColumn("ControlName","","VarChar",4));
			_arraylist.Add("FormTag");
			_column_list.Add("FormTag","窗体Tag");
			_list.Add("FormTag",new CTableColumn("FormTag","","Int",5));
			_arraylist.Add("FormName");
			_column_list.Add("FormName","窗体名称");
			_list.Add("FormName",new CTableColumn("FormName","","VarChar",6));
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","方案名称");
			_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",7));
			_arraylist.Add("SetConName");
			_column_list.Add("SetConName","设置的控件名称");
			_list.Add("SetConName",new CTableColumn("SetConName","","VarChar",8));
			_arraylist.Add("SetConCaption");
			_column_list.Add("SetConCaption","设置的控件标题");
			_list.Add("SetConCaption",new CTableColumn("SetConCaption","","VarChar",9));
			_arraylist.Add("IsVisible");
			_column_list.Add("IsVisible","是否显示");
			_list.Add("IsVisible",new CTableColumn("IsVisible","","Char",10));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",11));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",12));
			_arraylist.Add("ApprovedAdd");
			_column_list.Add("ApprovedAdd","已批新增");
			_list.Add("ApprovedAdd",new CTableColumn("ApprovedAdd","","Char",13));
			_arraylist.Add("ApprovedDel");
			_column_list.Add("ApprovedDel","已批删除");
			_list.Add("ApprovedDel",new CTableColumn("ApprovedDel","","Char",14));
			_arraylist.Add("IsDefaultPage");
			_column_list.Add("IsDefaultPage","是否默认页");
			_list.Add("IsDefaultPage",new CTableColumn("IsDefaultPage","","Char",15));
		}

		public static CQueryPara_270065 Instance()
		{
			// Returns a fresh object each time, with its own lists built by the constructor.
			return new CQueryPara_270065();
		}
		/// <summary>
		/// 往查询条件集合里增加一个条件
		/// </summary>
		/// <param name="v_columnname">字段名称</param>
		/// <param name="v_columnvalue">字段值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Records a condition entry; its value later goes into the SQL text without change, so
			// quoting of string values is up to the caller.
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
			// Takes the operator as an int and converts it with a direct enum cast before building
			// the same condition entry as the other overload.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// 往返回结果集合里增加字段
		/// </summary>
		/// <param name="v_columnname">字段名称</param>
		/// <param name="v_showcolumname">返回的列名</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Records an output column with an explicit alias that Query writes after as.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));		
		}
		/// <summary>
		/// 往返回结果集合里增加字段
		/// </summary>
		/// <param name="v_columnname">字段名称</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Records an output column without an alias argument; Query still writes ShowColumName
			// after as, so its value comes from CQueryShowPara.Instance.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// 根据条件查询Form_OtherDesgin.
		/// </summary>
		/// <param name="v_sort">order by子句</param>
		/// <returns>返回Form_OtherDesgin表的结果集</returns>
		public override DataTable Query(string v_sort) 
		{
			// Runs the connection-taking overload on a new connection made from CEnvironment's
			// current connection string; the using block disposes it once the DataTable is
			// returned.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}
		/// <summary>
		/// 根据条件查询Form_OtherDesgin.
		/// </summary>
		/// <param name="v_sort">order by子句</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns>返回Form_OtherDesgin表的结果集</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection) 
		{
			StringBuilder v_show = new StringBuilder();
			StringBuilder v_where = new StringBuilder();
			// Show keys define the select list and where keys define conditions joined by and;
			// both are read at call time, so entries added after a query affect only later
			// queries.
			string[] showkey = ParaDescription.ShowKeys;
			string[] wherekey = ParaDescription.WhereKeys;
			// An empty show list gives select * from the table.
			if (showkey.Length > 0)
			{
				v_show.Append("select ");
				for(int i =0;i < showkey.Length; i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(showkey[i]);
					v_show.Append(showpara.ColumName.Name +" as "+ showpara.ShowColumName+",");
				}
				// Removes the comma after the last column, e.g. 'ID as ID,Kind as K,' becomes 'ID
				// as ID,Kind as K'.
				v_show.Remove(v_show.Length-1,1);
				v_show.Append(" from Form_OtherDesgin with (nolock) ");
			}
			else
			{
				v_show.Append("select * from Form_OtherDesgin with (nolock) ");
			}
			// The where keyword is written only when at least one key condition exists.
			if (wherekey.Length > 0)
			{
				v_where.Append(" where ");
				for(int i =0;i < wherekey.Length; i++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekey[i]);		

					// The value is appended as raw text after the operator text that ConvertClass
					// returns.
					v_where.Append(wherepara.ColumName.Name + " "
						+ ConvertClass.ConvertOperationMark(wherepara.Operation)  + " "
						+ wherepara.ColumValue +" and ");
				}
				// Cuts the final 'and ' (four characters), leaving one trailing space, e.g.
				// 'MainID = 3 and ' becomes 'MainID = 3 '.
				v_where.Remove(v_where.Length-4,4);
			}
			// A blank or all-space OtherWhere is skipped. Otherwise it is joined with and to the
			// key conditions, or, when there are none, it starts the where clause.
			if (OtherWhere.Trim() != "")
			{
				if (v_where.Length > 0)
				{
					v_where.Append(" and "+ OtherWhere);
				}
				else
				{
					v_where.Append(" where "+ OtherWhere);
				}
			}
			// The full text is the select part, the where part, a space, then v_sort as passed, so
			// v_sort must carry its own order by keyword.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(v_show.ToString() + v_where.ToString() +" "+ v_sort,v_connection);
			return dt;
		}
		/// <summary>
		/// 分页查询Form_OtherDesgin.
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param>
		/// <param name="v_pageindex">分页索引序号[从1开始]</param>
		/// <param name="v_sort">排序子句</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">输出参数记录总数</param>
		/// <returns>返回Form_OtherDesgin表的分页结果集</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// Set here and then set again by the inner overload.
			o_allrecord_cnt = 0;
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
		/// <summary>
		/// 分页查询Form_OtherDesgin.
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param>
		/// <param name="v_pageindex">分页索引序号[从1开始]</param>
		/// <param name="v_sort">排序子句</param> 
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="v_connection">数据库连接</param>
		/// <param name="o_allrecord_cnt">输出参数记录总数</param>
		/// <returns>返回Form_OtherDesgin表的分页结果集</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Needed because o_allrecord_cnt is later passed by ref, and a ref argument must hold
			// an assigned value.
			o_allrecord_cnt = 0;
			// The direction is written into v_sort: none adds nothing, desc adds ' desc', and any
			// other value adds ' asc', e.g. 'SortID' becomes 'SortID asc'.
			if (v_orderdirection == OrderDirection.none)
			{
			}
			else if (v_orderdirection == OrderDirection.desc)
			{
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
			// This list holds only the columns, because the paged Run builds the rest of the
			// statement from the table name it is given.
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
				// With no show entries the column list is just *.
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
				// Trims the trailing 'and ' in the same way as the plain overload.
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
					// With no key conditions the OtherWhere text is used alone, without a where
					// keyword, because this overload never adds one.
					v_where.Append(OtherWhere);
				}
			}

			// Run gets the table name, conditions, columns, sort, page size, page index and the
			// connection, and o_allrecord_cnt is passed by ref for it to update.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("Form_OtherDesgin",v_where.ToString(),
				v_show.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}

	}
}
