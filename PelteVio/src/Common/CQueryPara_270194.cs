/*
 * Describes the columns of the V_Change_Value view and turns the filters and display columns
 * collected through the Add overloads into SQL run against that view. The constructor is private,
 * so objects come only from Instance(), and each one starts with freshly built column tables.
 * Callers add conditions or display columns, may set OtherWhere, then call a Query overload. The
 * overloads without a connection open one from CEnvironment and pass it to the overloads that
 * build the statement. The plain Query returns every matching row, while the paged Query passes
 * the pieces to a paging Run call that also reports the total row count.
 */
namespace PelteVio.Common
{
	using System.Data;
	using EvlaRa.WebAppPlat;
	using EvlaRa.DataLib;
	using System.Data.SqlClient;
	using System.Text;
	using DataComponent.SqlServer;
	using System;

	/// <summary> 
	/// 查询参数类:action:270194
	/// </summary>
	public class CQueryPara_270194 : CQueryParaBase
	{
				
		/// <summary>
		/// ID
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				// Each static column getter builds a new CTableColumn on every call. It uses the
				// same name, type text and ordinal (1 here, up to 12 for Status) as the matching
				// entry the constructor puts into _list, so the two places must be changed
				// together.
				return new CTableColumn("ID","","Int",1);
			}
		}
		
		/// <summary>
		/// 模块代码
		/// </summary>
		public static CTableColumn ModuleId
		{
			get
			{
				return new CTableColumn("ModuleId","","Int",2);
			}
		}
		
		/// <summary>
		/// 主表ID
		/// </summary>
		public static CTableColumn BIllId
		{
			get
			{
				return new CTableColumn("BIllId","","Int",3);
			}
		}
		
		/// <summary>
		/// 表名称
		/// </summary>
		public static CTableColumn TableName
		{
			get
			{
				return new CTableColumn("TableName","","VarChar",4);
			}
		}
		
		/// <summary>
		/// 功能接口ID
		/// </summary>
		public static CTableColumn FuncId
		{
			get
			{
				return new CTableColumn("FuncId","","Int",5);
			}
		}
		
		/// <summary>
		/// 自增长字段名称
		/// </summary>
		public static CTableColumn KeyField
		{
			get
			{
				return new CTableColumn("KeyField","","VarChar",6);
			}
		}
		
		/// <summary>
		/// 自增长字段值
		/// </summary>
		public static CTableColumn KeyValue
		{
			get
			{
				return new CTableColumn("KeyValue","","Int",7);
			}
		}
		
		/// <summary>
		/// 字段名称
		/// </summary>
		public static CTableColumn FieldName
		{
			get
			{
				return new CTableColumn("FieldName","","VarChar",8);
			}
		}
		
		/// <summary>
		/// 字段值
		/// </summary>
		public static CTableColumn FieldValue
		{
			get
			{
				return new CTableColumn("FieldValue","","VarChar",9);
			}
		}
		
		/// <summary>
		/// 数据类型
		/// </summary>
		public static CTableColumn FieldType
		{
			get
			{
				return new CTableColumn("FieldType","","VarChar",10);
			}
		}
		
		/// <summary>
		/// 变更次数
		/// </summary>
		public static CTableColumn ChgNo
		{
			get
			{
				return new CTableColumn("ChgNo","","Int",11);
			}
		}
		
		/// <summary>
		/// Status
		/// </summary>
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",12);
			}
		}
		
        /// <summary>
		/// 构建器
		/// </summary>
		CQueryPara_270194()
		{
			// All four collections are created per instance, so conditions added to one object
			// never reach another. Hashtable.Add throws ArgumentException if a column name is
			// entered twice below.
			_propertycollection  = CQueryParaCollection.Instance();
			_list                = new System.Collections.Hashtable();
			_column_list         = new System.Collections.Hashtable();
			_arraylist			 = new System.Collections.ArrayList();
			
			// The Query methods below do not read this field; they write V_Change_Value into their
			// SQL text directly, so renaming the view means editing those strings too.
			_viewname		     = "V_Change_Value";
			
			// For each column the name goes into three places: _arraylist, which keeps declaration
			// order; _column_list, with its display label (ID and Status use their own name as
			// label); and _list, with its CTableColumn description.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID", new CTableColumn("ID","","Int",1));
			
			_arraylist.Add("ModuleId");
			_column_list.Add("ModuleId","模块代码");
			_list.Add("ModuleId", new CTableColumn("ModuleId","","Int",2));
			
			_arraylist.Add("BIllId");
			_column_list.Add("BIllId","主表ID");
			_list.Add("BIllId", new CTableColumn("BIllId","","Int",3));
			
			_arraylist.Add("TableName");
			_column_list.Add("TableName","表名称");
			_list.Add("TableName", new CTableColumn("TableName","","VarChar",4));
			
			_arraylist.Add("FuncId");
			_column_list.Add("FuncId","功能接口ID");
			_list.Add("FuncId", new CTableColumn("FuncId","","Int",5));
			
			_arraylist.Add("KeyField");
			_column_list.Add("KeyField","自增长字段名称");
			_list.Add("KeyField", new CTableColumn("KeyField","","VarChar",6));
			
			_arraylist.Add("KeyValue");
			_column_list.Add("KeyValue","自增长字段值");
			_list.Add("KeyValue", new CTableColumn("KeyValue","","Int",7));
			
			_arraylist.Add("FieldName");
			_column_list.Add("FieldName","字段名称");
			_list.Add("FieldName", new CTableColumn("FieldName","","VarChar",8));
			
			_arraylist.Add("FieldValue");
			_column_list.Add("FieldValue","字段值");
			_list.Add("FieldValue", new CTableColumn("FieldValue","","VarChar",9));
			
			_arraylist.Add("FieldType");
			_column_list.Add("FieldType","数据类型");
			_list.Add("FieldType", new CTableColumn("FieldType","","VarChar",10));
			
			_arraylist.Add("ChgNo");
			_column_list.Add("ChgNo","变更次数");
			_list.Add("ChgNo", new CTableColumn("ChgNo","","Int",11));
			
			_arraylist.Add("Status");
			_column_list.Add("Status","Status");
			_list.Add("Status", new CTableColumn("Status","","Char",12));
			
		}
				
		/// <summary>
		/// 返回一个实例
		/// </summary>
		/// <returns>对象实例</returns>
		public static CQueryPara_270194 Instance()
		{
			return new CQueryPara_270194();
		}
		
		/// <summary>
		/// 添加一个查询条件
		/// </summary>
		/// <param name="v_columnname">字段</param>
		/// <param name="v_columnvalue">字段值</param>
		/// <param name="v_operation">比对符号</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// Records a filter that Query later writes as name, operator and value. The value
			// string is placed into the SQL exactly as given, so text values must already carry
			// their quotes.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		
		/// <summary>
		/// 添加一个查询字段
		/// </summary>
		/// <param name="v_columnname">字段</param>
		/// <param name="v_columnvalue">字段值</param>
		/// <param name="v_operation">比对符号</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// Casts the integer straight to OperationMark, so the number has to match one of that
			// enum's values; the overload otherwise behaves like the one above.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,(OperationMark)v_operation));
		}
		
		/// <summary>
		/// 添加一个查询字段
		/// </summary>
		/// <param name="v_columnname">列名称</param>
		/// <param name="v_showcolumname">显示的对应列名称</param>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// Records a display column, which Query emits as 'name as label'.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		/// <summary>
		/// 添加一个查询列
		/// </summary>
		/// <param name="v_columnname">列名称</param>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		
		
		/// <summary>
		/// 查询返回记录集
		/// </summary>
		/// <returns>返回记录集</returns>
		public override System.Data.DataTable Query(string v_sort)
		{
			// The using block disposes the connection as soon as the inner Query hands back its
			// DataTable.
			using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
				return this.Query(v_sort,cn);
			}
		}

		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_sort">按什么排序</param>
		/// <param name="v_connection">数据库连接对象</param>
		/// <returns>返回符合条件的记录集</returns>
		public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder sbShowKeys  = new StringBuilder();
			StringBuilder sbWhereKeys = new StringBuilder();

			string[] arrShowKey  = ParaDescription.ShowKeys;
			string[] arrWhereKey = ParaDescription.WhereKeys;

			// With no display columns recorded, the statement falls back to select *, and every
			// view column comes back under its own name.
			if (arrShowKey.Length > 0)
			{
				sbShowKeys.Append("select ");
				for (int i = 0; i < arrShowKey.Length; i++)
				{
					CQueryShowPara para = ParaDescription.GetShowPara(arrShowKey[i]);
					sbShowKeys.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				// Drops the comma left by the last loop pass, so 'ID as ID,ChgNo as Cnt,' becomes
				// 'ID as ID,ChgNo as Cnt'.
				sbShowKeys.Remove(sbShowKeys.Length-1, 1);
				sbShowKeys.Append(" from V_Change_Value with (nolock) ");
			}
			else
			{
				sbShowKeys.Append("select * from V_Change_Value with (nolock) ");
			}

			// Each condition is written as name, operator text from ConvertClass, value, then '
			// and '. Removing the last four characters strips 'and ' and keeps one trailing space:
			// ' where ID <op> 5 and ' becomes ' where ID <op> 5 '.
			if (arrWhereKey.Length>0)
			{
				sbWhereKeys.Append(" where ");
				for (int i = 0; i < arrWhereKey.Length; i++)
				{
					CQueryWherePara para = ParaDescription.GetWherePara(arrWhereKey[i]);
					sbWhereKeys.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
				}
				sbWhereKeys.Remove(sbWhereKeys.Length-4,4);
			}


			// A blank or whitespace-only OtherWhere is skipped. Otherwise it is joined with 'and'
			// after existing conditions, or opens its own 'where' when there are none.
			if(this.OtherWhere.Trim()!="")
			{
				if(sbWhereKeys.Length>0)
					sbWhereKeys.Append(" and " + this.OtherWhere);
				else
					sbWhereKeys.Append(" where " + this.OtherWhere);
			}

			// v_sort is appended after a single space with no keyword added, so it has to be a
			// complete clause such as 'order by ID', or empty.
			System.Data.DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sbShowKeys.ToString() + sbWhereKeys.ToString()+" "+v_sort, v_connection);

			return dt;
		}			
		/// <summary>
		/// 查询返回记录集
		/// </summary>
		/// <param name="v_pagesize">每页显示的记录条数</param>
		/// <param name="v_pageindex">当前页数(索引值)</param>
		/// <param name="v_sort">排序字段,这是一个sql语句</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">返回此次查询所返回的总记录数</param>
		/// <returns>符合条件查询的记录集</returns>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
				return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,cn);
			}
		}

		/// <summary>
		/// 查询返回记录集
		/// </summary>
		/// <param name="v_pagesize">每页显示的记录条数</param>
		/// <param name="v_pageindex">当前页数(索引值)</param>
		/// <param name="v_sort">排序字段,这是一个sql语句</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="v_connection">数据库连接对象</param>
		/// <param name="o_allrecord_cnt">返回此次查询所返回的总记录数</param>
		/// <returns>符合条件查询的记录集</returns>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// OrderDirection.none leaves v_sort as it is. desc appends ' desc' and any other value
			// appends ' asc', so 'ID' with desc becomes 'ID desc'.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}else
				{
					v_sort = v_sort + " asc";
				}
			}
			StringBuilder sbShowKeys  = new StringBuilder();
			StringBuilder sbWhereKeys = new StringBuilder();

			string[] arrShowKey  = ParaDescription.ShowKeys;
			string[] arrWhereKey = ParaDescription.WhereKeys;

			// Only the bare column list is built here, with no select, from or where keywords,
			// because Run receives the view name, filter, columns and sort as separate arguments.
			if (arrShowKey.Length > 0)
			{
				for (int i = 0; i < arrShowKey.Length; i++)
				{
					CQueryShowPara para = ParaDescription.GetShowPara(arrShowKey[i]);
					sbShowKeys.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				sbShowKeys.Remove(sbShowKeys.Length-1, 1);
			}
			else
			{
				sbShowKeys.Append("*");
			}

			if (arrWhereKey.Length>0)
			{
				for (int i = 0; i < arrWhereKey.Length; i++)
				{
					CQueryWherePara para = ParaDescription.GetWherePara(arrWhereKey[i]);
					sbWhereKeys.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
				}
				sbWhereKeys.Remove(sbWhereKeys.Length-4,4);
			}


			// With no recorded conditions, OtherWhere becomes the whole filter text, with no
			// 'where' in front of it.
			if(this.OtherWhere.Trim()!="")
			{
				if(sbWhereKeys.Length>0)
					sbWhereKeys.Append(" and " + this.OtherWhere);
				else
					sbWhereKeys.Append(this.OtherWhere);
			}

			// Run receives the page size and page index along with the text pieces, each of the
			// column and sort strings carrying a trailing space, and writes the total match count
			// back through ref.
			System.Data.DataTable dt = CSqlServerDataQueryAcess.Instance().Run("V_Change_Value", sbWhereKeys.ToString(), sbShowKeys.ToString()+" ", v_sort+" ",v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			return dt;
		}	
	}
}
