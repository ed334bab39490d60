/*
 * Describes the columns of the v_MessGetRecordAudit view and turns chosen columns and conditions
 * into SQL text for that view. A caller gets an object from Instance, registers output columns and
 * where conditions through the Add overloads into _propertycollection, then calls one of the Query
 * overloads. The plain Query forms build a whole select statement and run it. The paged forms
 * build only a column list, a where body and a sort, and pass them with page size and index to the
 * data access layer, which also reports the total row count. Overloads without a connection open
 * one from the current environment and delegate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Data.SqlClient;
using System.Data;
namespace PelteVio.Message
{
	#region CQueryPara_150093
	/// <summary>
	/// 表示用来操作v_MessGetRecordAudit表数据的参数
	/// 文件名称： CQueryPara_150093
	/// 创建时间: 2008-10-8 10:09:22
	/// </summary>
	public class CQueryPara_150093 : CQueryParaBase
	{
		#region 属性
		/// <summary>
		/// ID
		/// </summary>
		public static CTableColumn ID
		{
			// Each read builds a new column descriptor holding the column name, an empty second
			// value, the SQL type name and the column's position; positions here run 1 to 13 and
			// match the ones the constructor registers.
			get { return new CTableColumn("ID","" ,"Int",1);}
		} 
		    
		/// <summary>
		/// MsgID
		/// </summary>
		public static CTableColumn MsgID
		{
			get { return new CTableColumn("MsgID","" ,"Int",2);}
		} 
		    
		/// <summary>
		/// ParentID
		/// </summary>
		public static CTableColumn ParentID
		{
			get { return new CTableColumn("ParentID","" ,"Int",3);}
		} 
		    
		/// <summary>
		/// MsgColor
		/// </summary>
		public static CTableColumn MsgColor
		{
			get { return new CTableColumn("MsgColor","" ,"Int",4);}
		} 
		    
		/// <summary>
		/// ToUser
		/// </summary>
		public static CTableColumn ToUser
		{
			get { return new CTableColumn("ToUser","" ,"VarChar",5);}
		} 
		    
		/// <summary>
		/// IsRead
		/// </summary>
		public static CTableColumn IsRead
		{
			get { return new CTableColumn("IsRead","" ,"Char",6);}
		} 
		    
		/// <summary>
		/// ReadTime
		/// </summary>
		public static CTableColumn ReadTime
		{
			get { return new CTableColumn("ReadTime","" ,"DateTime",7);}
		} 
		    
		/// <summary>
		/// MsgType
		/// </summary>
		public static CTableColumn MsgType
		{
			get { return new CTableColumn("MsgType","" ,"Int",8);}
		} 
		    
		/// <summary>
		/// MsgTaskID
		/// </summary>
		public static CTableColumn MsgTaskID
		{
			get { return new CTableColumn("MsgTaskID","" ,"Int",9);}
		} 
		    
		/// <summary>
		/// CreateUser
		/// </summary>
		public static CTableColumn CreateUser
		{
			get { return new CTableColumn("CreateUser","" ,"VarChar",10);}
		} 
		    
		/// <summary>
		/// Subject
		/// </summary>
		public static CTableColumn Subject
		{
			get { return new CTableColumn("Subject","" ,"VarChar",11);}
		} 
		    
		/// <summary>
		/// Content
		/// </summary>
		public static CTableColumn Content
		{
			get { return new CTableColumn("Content","" ,"VarChar",12);}
		} 
		    
		/// <summary>
		/// CreateTime
		/// </summary>
		public static CTableColumn CreateTime
		{
			// Position 13 is also the last entry the constructor adds, so a new column needs a
			// property here and a matching set of three entries in the constructor.
			get { return new CTableColumn("CreateTime","" ,"DateTime",13);}
		} 
		    
		#endregion

		#region 构造函数        
		/// <summary>
		/// 构造函数
		/// </summary>
		private CQueryPara_150093()
		{
			// The constructor is private, so Instance is the only way to build the object; every
			// field filled here is declared in the base class.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable(); 
			_column_list = new Hashtable();
			// _arraylist keeps column names in declaration order, _column_list maps each name to
			// its caption text, and _list maps each name to its descriptor; all three use the same
			// thirteen keys.
			_arraylist = new ArrayList();
			// The Query methods below do not read this field; they carry the view name as literal
			// text, so renaming the view means changing both places.
			_viewname = "v_MessGetRecordAudit"; 
			
			// Hashtable.Add throws on a repeated key, so each column name can be registered only
			// once.
			_arraylist.Add("ID");
			_column_list.Add("ID","自动消息ID");
			_list.Add("ID", new CTableColumn("ID","" ,"Int",1));
				
			_arraylist.Add("MsgID");
			_column_list.Add("MsgID","正文ID");
			_list.Add("MsgID", new CTableColumn("MsgID","" ,"Int",2));
				
			_arraylist.Add("ParentID");
			_column_list.Add("ParentID","父节点");
			_list.Add("ParentID", new CTableColumn("ParentID","" ,"Int",3));
				
			_arraylist.Add("MsgColor");
			_column_list.Add("MsgColor","颜色");
			_list.Add("MsgColor", new CTableColumn("MsgColor","" ,"Int",4));
				
			_arraylist.Add("ToUser");
			_column_list.Add("ToUser","接收者");
			_list.Add("ToUser", new CTableColumn("ToUser","" ,"VarChar",5));
				
			_arraylist.Add("IsRead");
			_column_list.Add("IsRead","阅读标志");
			_list.Add("IsRead", new CTableColumn("IsRead","" ,"Char",6));
				
			_arraylist.Add("ReadTime");
			_column_list.Add("ReadTime","阅读时间");
			_list.Add("ReadTime", new CTableColumn("ReadTime","" ,"DateTime",7));
				
			_arraylist.Add("MsgType");
			_column_list.Add("MsgType","消息类型");
			_list.Add("MsgType", new CTableColumn("MsgType","" ,"Int",8));
				
			_arraylist.Add("MsgTaskID");
			_column_list.Add("MsgTaskID","消息任务ID");
			_list.Add("MsgTaskID", new CTableColumn("MsgTaskID","" ,"Int",9));
				
			_arraylist.Add("CreateUser");
			_column_list.Add("CreateUser","发件人");
			_list.Add("CreateUser", new CTableColumn("CreateUser","" ,"VarChar",10));
				
			_arraylist.Add("Subject");
			_column_list.Add("Subject","主题");
			_list.Add("Subject", new CTableColumn("Subject","" ,"VarChar",11));
				
			_arraylist.Add("Content");
			_column_list.Add("Content","内容");
			_list.Add("Content", new CTableColumn("Content","" ,"VarChar",12));
				
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime", new CTableColumn("CreateTime","" ,"DateTime",13));
				
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_150093 Instance()
		{
			// Returns a newly constructed object on each call.
			return new CQueryPara_150093();
		}

		#endregion
		
		#region 查询条件增加函数
		/// add where para
		/// <summary>
		/// where条件中添加列信息
		/// </summary>
		/// <param name="v_columnname">参数为已设置了属性的列</param>
		/// <param name="v_columnvalue">列条件值</param>
		/// <param name="v_operation">条件操作符</param>
		public override void Add(CTableColumn v_columnname , string v_columnvalue ,OperationMark v_operation)
		{
			// Stores a condition built from the column, the value text and the operator; no SQL is
			// produced until a Query method runs.
			_propertycollection.Add(CQueryWherePara.Instance( v_columnname ,  v_columnvalue , v_operation));
		}
		/// <summary>
		/// where条件中添加列信息
		/// </summary>
		/// <param name="v_columnname">参数为已设置了属性的列</param>
		/// <param name="v_columnvalue">列条件值</param>
		/// <param name="v_operation">条件操作符</param>
		public override void Add(CTableColumn v_columnname , string v_columnvalue ,int v_operation)
		{
			// The integer is cast straight to OperationMark, and C# accepts any integer in that
			// cast, so nothing here checks it against the defined operators.
			_propertycollection.Add(CQueryWherePara.Instance( v_columnname ,  v_columnvalue , (OperationMark) v_operation));
		}

		/// <summary>
		/// show column
		/// </summary>
		/// <param name="v_columnname">参数为已设置了属性的需要返回结果的列</param>
		/// <param name="v_showcolumname">列显示名称</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Registers an output column with an alias, which the Query methods emit as "name as
			// alias".
			_propertycollection.Add( CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// show column
		/// </summary>
		/// <param name="v_columnname">参数为已设置了属性的需要返回结果的列</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Registers an output column without a caller-supplied alias.
			_propertycollection.Add( CQueryShowPara.Instance(v_columnname));
		}
		#endregion

		#region 基本查询函数
		/// <summary>
		/// query
		/// </summary>
		/// <param name="v_sort">order sql</param>
		/// <returns>returndatatable</returns>
		public override DataTable Query(string v_sort)
		{
			// The connection is created here and disposed when the using block ends, after the
			// inner Query has returned its table.
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,connection);
			}
		}
		/// <summary>
		/// query
		/// </summary>
		/// <param name="v_sort">order sql</param>
		/// <param name="v_connection"></param>
		/// <returns>returndatatable</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			/// <summary>
			/// sql:builder query sql
			/// </summary>
			StringBuilder sql = new StringBuilder();
			/// <summary>
			/// where_sql:builder where sql
			/// </summary>
			StringBuilder where_sql = new StringBuilder();
			// An empty ShowKeys makes the query select every column of the view; an empty
			// WhereKeys leaves out the built conditions.
			string[] keys = ParaDescription.ShowKeys;
			string[] whereKeys = ParaDescription.WhereKeys;
			if (keys.Length > 0)
			{
				sql.Append("select ");
				for (int i = 0 ; i < keys.Length ; i++)
				{
					CQueryShowPara para = ParaDescription.GetShowPara(keys[i]);
					// For output columns ID aliased A and MsgID aliased B, this adds "ID as
					// A,MsgID as B,", and the Remove below drops the trailing comma.
					sql.Append( para.ColumName.Name + 
								" as " + para.ShowColumName + ",");
				}
				sql.Remove(sql.Length-1,1);
				sql.Append(" from v_MessGetRecordAudit with (nolock) "); 
			}
			else
			{
				sql.Append("select * from v_MessGetRecordAudit with (nolock) ");
			}
			if (whereKeys.Length > 0)
			{
				where_sql.Append(" where ");
				for (int i =0 ; i < whereKeys.Length ; i++)
				{
					CQueryWherePara para = ParaDescription.GetWherePara(whereKeys[i]);
					// The value text is inserted as is, so a character value must carry its own
					// quotes. If the operators convert to "=", conditions ID 5 and ToUser 'x'
					// yield " where ID = 5 and ToUser = 'x' and ", and removing the last four
					// characters leaves " where ID = 5 and ToUser = 'x' ".
					where_sql.Append( para.ColumName.Name + 
										" " + ConvertClass.ConvertOperationMark(para.Operation) + 
										" " + para.ColumValue + 
										" and ");				
				}
				where_sql.Remove(where_sql.Length-4,4);
			}	
			// OtherWhere is raw condition text placed after the built conditions. It is joined
			// with " and ", or starts with " where " when no condition was registered. Trim
			// requires it to be non-null.
			if (this.OtherWhere.Trim() != "")
			{
				if (where_sql.Length > 0)
				{
					where_sql.Append(" and " + this.OtherWhere);				
				}
				else
				{
					where_sql.Append(" where " + this.OtherWhere);				
				}
			}
			// v_sort is appended verbatim after a space, so it must be text that is valid at the
			// end of the statement, such as a complete order by clause, or empty.
			DataTable table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sql.ToString() + where_sql.ToString() + " " + v_sort,v_connection);
			return table;
		}
		/// <summary>
		/// query
		/// </summary>
		/// <param name="v_pagesize">page size</param>
		/// <param name="v_pageindex">page index</param>
		/// <param name="v_sort">order sql</param>
		/// <param name="v_orderdirection">order direction</param> 
		/// <param name="o_allrecord_cnt">all record count</param>
		/// <returns>returndatatable</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex ,string v_sort ,  OrderDirection v_orderdirection , out int o_allrecord_cnt)
		{
			// An out parameter must be assigned before the method returns; the inner call assigns
			// it again.
			o_allrecord_cnt = 0;
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize, v_pageindex ,v_sort ,  v_orderdirection , out o_allrecord_cnt,connection);				
			}
		}
		/// <summary>
		/// query
		/// </summary>
		/// <param name="v_pagesize">page size</param>
		/// <param name="v_pageindex">page index</param>
		/// <param name="v_sort">order sql</param>
		/// <param name="v_orderdirection">order direction</param>
		/// <param name="o_allrecord_cnt">all record count</param>
		/// <param name="v_connection"></param>
		/// <returns>returndatatable</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex ,string v_sort ,  OrderDirection v_orderdirection , out int o_allrecord_cnt,SqlConnection v_connection)
		{	
			// Assigned first because it is passed by ref to Run below, which requires a definitely
			// assigned variable.
			o_allrecord_cnt =0;
			// With OrderDirection.none the sort text is used unchanged. desc appends " desc" and
			// any other value appends " asc", so a sort of "CreateTime" with desc becomes
			// "CreateTime desc".
			if (v_orderdirection != OrderDirection.none)
			{
				
				if (v_orderdirection == OrderDirection.desc)
					v_sort += " desc";
				else
					v_sort += " asc";
			}
			StringBuilder showsql = new StringBuilder();
			StringBuilder wheresql = new StringBuilder();
			string[] keys = ParaDescription.ShowKeys;
			string[] whereKeys = ParaDescription.WhereKeys;
			// Builds the same column list as the non-paged Query but without select and from,
			// because the paged Run takes the view name and the column list as separate arguments;
			// with no output columns the list is "*".
			if (keys.Length > 0)
			{
				for (int i = 0 ; i < keys.Length ; i++)
				{
					CQueryShowPara para = ParaDescription.GetShowPara(keys[i]);
					showsql.Append( para.ColumName.Name + 
									" as " + para.ShowColumName + ",");
				}
				showsql.Remove(showsql.Length-1,1);
			}
			else
			{
				showsql.Append("*");
			}
			if (whereKeys.Length > 0)
			{
				for (int i = 0 ; i < whereKeys.Length ; i++)
				{
					CQueryWherePara para = ParaDescription.GetWherePara(whereKeys[i]);
					wheresql.Append( para.ColumName.Name + 
									" " + ConvertClass.ConvertOperationMark(para.Operation) + 
									" " + para.ColumValue + 
									" and ");
				}
				// Removing four characters drops the trailing "and " and keeps the space before
				// it; the body has no "where" keyword, and below OtherWhere is appended bare when
				// no condition was built.
				wheresql.Remove(wheresql.Length-4,4);
			}	
			if (this.OtherWhere.Trim() != "")
			{
				if (wheresql.Length > 0)
				{
					wheresql.Append(" and " + this.OtherWhere);				
				}
				else
				{
					wheresql.Append(this.OtherWhere);				
				}
			}
			// Run gets the view name, where body, column list, sort, page size and page index over
			// the caller's connection, which this method does not dispose, and writes the total
			// record count into o_allrecord_cnt.
			DataTable table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_MessGetRecordAudit",wheresql.ToString(),showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return table;
		}
		

		#endregion		
	} 
	#endregion
}
