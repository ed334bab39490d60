/*
 * Describes the eighteen columns of the V_TransDataLog view and turns the conditions and output
 * columns a caller registers into SQL Server queries over it. Static properties hand out column
 * descriptors, and callers pass these to the Add overloads, which record them as where-conditions
 * or as shown columns in the parameter collection. The Query overloads read the registered show
 * and where keys from ParaDescription, build a select list and a condition string, and append
 * OtherWhere. They then run the text either as a plain query or through the paged Run overload,
 * which also reports a total row count. The overloads that take no connection open one from the
 * current environment and delegate to the overloads that do.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;


namespace PelteVio.Customer
{
	/// <summary>
	/// CQueryPara_10134 的查询参数生成类
	/// </summary>
	public class CQueryPara_10134:CQueryParaBase
	{
		//生成属性
		///<summary>
		///描述：ID
		///</summary>
		public static CTableColumn ID
		{
			get
			{
				// Each read builds a new descriptor. The name, type text and position (1 to 18)
				// match the entry the constructor puts into _list for the same column, so a change
				// to a column must be made in both places.
				return new  CTableColumn("ID","","Int",1);
			}
		}
		///<summary>
		///描述：模块代码
		///</summary>
		public static CTableColumn ModuleID
		{
			get
			{
				return new  CTableColumn("ModuleID","","Int",2);
			}
		}
		///<summary>
		///描述：模块名称
		///</summary>
		public static CTableColumn ModuleName
		{
			get
			{
				return new  CTableColumn("ModuleName","","VarChar",3);
			}
		}
		///<summary>
		///描述：日期
		///</summary>
		public static CTableColumn LogDate
		{
			get
			{
				return new  CTableColumn("LogDate","","DateTime",4);
			}
		}
		///<summary>
		///描述：表名称
		///</summary>
		public static CTableColumn TableName
		{
			get
			{
				return new  CTableColumn("TableName","","VarChar",5);
			}
		}
		///<summary>
		///描述：更新字段
		///</summary>
		public static CTableColumn UpdateField
		{
			get
			{
				return new  CTableColumn("UpdateField","","VarChar",6);
			}
		}
		///<summary>
		///描述：原值
		///</summary>
		public static CTableColumn OldValue
		{
			get
			{
				return new  CTableColumn("OldValue","","VarChar",7);
			}
		}
		///<summary>
		///描述：新值
		///</summary>
		public static CTableColumn NewValue
		{
			get
			{
				return new  CTableColumn("NewValue","","VarChar",8);
			}
		}
		///<summary>
		///描述：更新语句
		///</summary>
		public static CTableColumn UpdateSql
		{
			get
			{
				return new  CTableColumn("UpdateSql","","VarChar",9);
			}
		}
		///<summary>
		///描述：撤销语句
		///</summary>
		public static CTableColumn BackSql
		{
			get
			{
				return new  CTableColumn("BackSql","","VarChar",10);
			}
		}
		///<summary>
		///描述：主键字段
		///</summary>
		public static CTableColumn KeyValue
		{
			get
			{
				return new  CTableColumn("KeyValue","","Int",11);
			}
		}
		///<summary>
		///描述：编号
		///</summary>
		public static CTableColumn NoValue
		{
			get
			{
				return new  CTableColumn("NoValue","","VarChar",12);
			}
		}
		///<summary>
		///描述：操作员代码
		///</summary>
		public static CTableColumn Opcode
		{
			get
			{
				return new  CTableColumn("Opcode","","VarChar",13);
			}
		}
		///<summary>
		///描述：操作员名称
		///</summary>
		public static CTableColumn OpName
		{
			get
			{
				return new  CTableColumn("OpName","","VarChar",14);
			}
		}
		///<summary>
		///描述：状态
		///</summary>
		public static CTableColumn Status
		{
			get
			{
				return new  CTableColumn("Status","","Char",15);
			}
		}
		///<summary>
		///描述：顺序
		///</summary>
		public static CTableColumn SortId
		{
			get
			{
				return new  CTableColumn("SortId","","Int",16);
			}
		}
		///<summary>
		///描述：已撤销
		///</summary>
		public static CTableColumn IsBack
		{
			get
			{
				return new  CTableColumn("IsBack","","Char",17);
			}
		}
		///<summary>
		///描述：日志
		///</summary>
		public static CTableColumn LogText
		{
			get
			{
				return new  CTableColumn("LogText","","VarChar",18);
			}
		}

		/// <summary>
		/// Private, so Instance is the only way to get an object; every construction creates its
		/// own Hashtables and ArrayList.
		/// </summary>
		private CQueryPara_10134()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// _viewname holds the same view name that the Query methods write literally into their
			// SQL text.
			_viewname="V_TransDataLog";

			// For each column, _arraylist keeps the order, _column_list maps the name to its
			// display caption, and _list maps the name to its descriptor. Hashtable.Add throws on
			// a repeated key, so each name may be registered only once.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new  CTableColumn("ID","","Int",1));

			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块代码");
			_list.Add("ModuleID",new  CTableColumn("ModuleID","","Int",2));

			_arraylist.Add("ModuleName");
			_column_list.Add("ModuleName","模块名称");
			_list.Add("ModuleName",new  CTableColumn("ModuleName","","VarChar",3));

			_arraylist.Add("LogDate");
			_column_list.Add("LogDate","日期");
			_list.Add("LogDate",new  CTableColumn("LogDate","","DateTime",4));

			_arraylist.Add("TableName");
			_column_list.Add("TableName","表名称");
			_list.Add("TableName",new  CTableColumn("TableName","","VarChar",5));

			_arraylist.Add("UpdateField");
			_column_list.Add("UpdateField","更新字段");
			_list.Add("UpdateField",new  CTableColumn("UpdateField","","VarChar",6));

			_arraylist.Add("OldValue");
			_column_list.Add("OldValue","原值");
			_list.Add("OldValue",new  CTableColumn("OldValue","","VarChar",7));

			_arraylist.Add("NewValue");
			_column_list.Add("NewValue","新值");
			_list.Add("NewValue",new  CTableColumn("NewValue","","VarChar",8));

			_arraylist.Add("UpdateSql");
			_column_list.Add("UpdateSql","更新语句");
			_list.Add("UpdateSql",new  CTableColumn("UpdateSql","","VarChar",9));

			_arraylist.Add("BackSql");
			_column_list.Add("BackSql","撤销语句");
			_list.Add("BackSql",new  CTableColumn("BackSql","","VarChar",10));

			_arraylist.Add("KeyValue");
			_column_list.Add("KeyValue","主键字段");
			_list.Add("KeyValue",new  CTableColumn("KeyValue","","Int",11));

			_arraylist.Add("NoValue");
			_column_list.Add("NoValue","编号");
			_list.Add("NoValue",new  CTableColumn("NoValue","","VarChar",12));

			_arraylist.Add("Opcode");
			_column_list.Add("Opcode","操作员代码");
			_list.Add("Opcode",new  CTableColumn("Opcode","","VarChar",13));

			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员名称");
			_list.Add("OpName",new  CTableColumn("OpName","","VarChar",14));

			_arraylist.Add("Status");
			// Status and SortId, like ID, use their own names as captions.
			_column_list.Add("Status","Status");
			_list.Add("Status",new  CTableColumn("Status","","Char",15));

			_arraylist.Add("SortId");
			_column_list.Add("SortId","SortId");
			_list.Add("SortId",new  CTableColumn("SortId","","Int",16));

			_arraylist.Add("IsBack");
			_column_list.Add("IsBack","已撤销");
			_list.Add("IsBack",new  CTableColumn("IsBack","","Char",17));

			_arraylist.Add("LogText");
			_column_list.Add("LogText","日志");
			_list.Add("LogText",new  CTableColumn("LogText","","VarChar",18));
		}
		/// <summary>
		/// Returns a new object on every call rather than a shared one.
		/// </summary>
		public static CQueryPara_10134 Instance()
		{
			return new CQueryPara_10134();
		}		

		/// <summary>
		/// Records a where-condition made of a column, the literal value text and a comparison
		/// mark.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		/// <summary>
		/// The integer is cast straight to OperationMark, so callers pass the enum's numeric value.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}
		/// <summary>
		/// Records a column for the select list, shown under the given alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}	
	
		/// <summary>
		/// 进行查询
		/// </summary>
		/// <param name="v_sort"></param>
		/// <returns></returns>
		public override DataTable Query(string v_sort)
		{
			// The connection lives only for this call: using disposes it once the inner Query has
			// returned its table.
			using (SqlConnection l_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, l_con);
			}
		}
		/// <summary>
		/// 进行查询
		/// </summary>
		/// <param name="v_sort"></param>
		/// <param name="v_connection"></param>
		/// <returns></returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			//生成字段列表
			StringBuilder builder = new StringBuilder();
			StringBuilder whereBuilder = new StringBuilder();
			//如果有显示字段
			string[] showvalues = ParaDescription.ShowKeys;
			string[] wherevalues = ParaDescription.WhereKeys;

			// With show keys, each one becomes "Name as Alias," and the trailing comma is then
			// cut. For example, ID with alias ID and LogDate with alias D give "select ID as
			// ID,LogDate as D from V_TransDataLog with (nolock) ". With no show keys, every column
			// is selected.
			if(showvalues.Length>0)
			{
				builder.Append("select ");
				for(int i=0;i<showvalues.Length;i++)
				{
					CQueryShowPara l_para = ParaDescription.GetShowPara(showvalues[i]);
					builder.Append(l_para.ColumName.Name + " as " + l_para.ShowColumName + ",");
				}
				builder.Remove(builder.Length-1,1);
				builder.Append(" from V_TransDataLog with (nolock) ");
			}
			else
			{
				builder.Append("select * from V_TransDataLog with (nolock) ");
			}

			//生成查询条件
			//如果有查询条件
			if(wherevalues.Length>0)
			{
				whereBuilder.Append(" where ");
				for(int i=0;i<wherevalues.Length;i++)
				{
					CQueryWherePara l_para =ParaDescription.GetWherePara(wherevalues[i]);
					whereBuilder.Append(l_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_para.Operation) + " " + l_para.ColumValue + " and ");
				}

				// Each condition ends in " and ", so removing the last four characters drops "and
				// " and leaves a trailing space. For example, ModuleID with value 5 gives " where
				// ModuleID = 5 " when the mark converts to "=".
				whereBuilder.Remove(whereBuilder.Length-4,4);
			}

			// OtherWhere is joined with " and " after the registered conditions, or opens the
			// where clause itself when there are none; a blank or whitespace-only value is
			// skipped.
			if(OtherWhere.Trim()!="")
			{
				if(whereBuilder.Length>0)
				{
					whereBuilder.Append (" and " + OtherWhere );
				}
				else
				{
					whereBuilder.Append (" where " + OtherWhere);
				}
			}
			
			// v_sort is appended verbatim after a space, so it must hold the whole ordering
			// clause, including its keywords, or be empty.
			DataTable l_table = CSqlServerDataQueryAcess.Instance().Run(builder.ToString() + whereBuilder.ToString() + " " + v_sort ,v_connection);
			return l_table;
		}

		/// <summary>
		/// 分页查询
		/// </summary>
		/// <param name="v_pagesize"></param>
		/// <param name="v_pageindex"></param>
		/// <param name="v_sort"></param>
		/// <param name="v_orderdirection"></param>
		/// <param name="o_allrecord_cnt"></param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;

			using (SqlConnection l_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,l_con);
			}
		}
		/// <summary>
		/// 分页查询
		/// </summary>
		/// <param name="v_pagesize"></param>
		/// <param name="v_pageindex"></param>
		/// <param name="v_sort"></param>
		/// <param name="v_orderdirection"></param>
		/// <param name="o_allrecord_cnt"></param>
		/// <param name="v_connection"></param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;

			// Here v_sort is a column expression, and the direction word is added to it: "LogDate"
			// with desc becomes "LogDate desc", while none leaves it as passed.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}

			//生成字段列表
			StringBuilder builder = new StringBuilder();
			StringBuilder whereBuilder = new StringBuilder();
			//如果有显示字段
			string[] showvalues = ParaDescription.ShowKeys;
			string[] wherevalues = ParaDescription.WhereKeys;

			// Unlike the plain query, only the column list is built, without select or from, and
			// "*" is used when no show columns are registered.
			if(showvalues.Length>0)
			{
				for(int i=0;i<showvalues.Length;i++)
				{
					CQueryShowPara l_para = ParaDescription.GetShowPara(showvalues[i]);
					builder.Append(l_para.ColumName.Name + " as " + l_para.ShowColumName + ",");
				}
				builder.Remove(builder.Length-1,1);
			}
			else
			{
				builder.Append("*");
			}

			//生成查询条件
			//如果有查询条件
			if(wherevalues.Length>0)
			{
				// Conditions are joined without a leading where keyword, since the condition text
				// goes to Run as its own argument.
				for(int i=0;i<wherevalues.Length;i++)
				{
					CQueryWherePara l_para =ParaDescription.GetWherePara(wherevalues[i]);
					whereBuilder.Append(l_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_para.Operation) + " " + l_para.ColumValue + " and ");
				}

				whereBuilder.Remove(whereBuilder.Length-4,4);
			}
			
			if(OtherWhere.Trim()!="")
			{
				if(whereBuilder.Length>0)
				{
					whereBuilder.Append (" and " + OtherWhere );
				}
				else
				{
					// With no registered conditions, OtherWhere becomes the whole condition, again
					// without "where".
					whereBuilder.Append (OtherWhere);
				}
			}
			// Run receives the view name, condition, column list, sort, page size and page index
			// as separate arguments; o_allrecord_cnt starts at 0 and is passed by ref for Run to
			// fill.
			DataTable l_table = CSqlServerDataQueryAcess.Instance().Run("V_TransDataLog",whereBuilder.ToString(),builder.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return l_table;
		}
	}
}
