/*
 * Describes the twenty-one columns of the v_MessGetTaskSet view and produces SQL text that reads
 * them, in the same way as the other query parameter classes in this namespace. Instance builds an
 * object whose constructor registers each column's name, caption and descriptor. Add overloads
 * then store output columns and where conditions in _propertycollection. A Query overload reads
 * them back through ParaDescription, concatenates the SQL pieces and hands them to the SQL Server
 * data access layer. Plain queries run a full statement, and paged queries pass separate pieces
 * plus page size and index and get back the total row count.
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
	#region CQueryPara_150097
	/// <summary>
	/// 表示用来操作v_MessGetTaskSet表数据的参数
	/// 文件名称： CQueryPara_150097
	/// 创建时间: 2008-10-8 10:11:23
	/// </summary>
	public class CQueryPara_150097 : CQueryParaBase
	{
		#region 属性
		/// <summary>
		/// MsgID
		/// </summary>
		public static CTableColumn MsgID
		{
			// The getter returns a fresh descriptor on every read, built from the column name, an
			// empty second value, the SQL type name and position 1.
			get { return new CTableColumn("MsgID","" ,"Int",1);}
		} 
		    
		/// <summary>
		/// MsgType
		/// </summary>
		public static CTableColumn MsgType
		{
			get { return new CTableColumn("MsgType","" ,"Int",2);}
		} 
		    
		/// <summary>
		/// MsgTaskType
		/// </summary>
		public static CTableColumn MsgTaskType
		{
			get { return new CTableColumn("MsgTaskType","" ,"Int",3);}
		} 
		    
		/// <summary>
		/// MsgName
		/// </summary>
		public static CTableColumn MsgName
		{
			get { return new CTableColumn("MsgName","" ,"VarChar",4);}
		} 
		    
		/// <summary>
		/// Subject
		/// </summary>
		public static CTableColumn Subject
		{
			get { return new CTableColumn("Subject","" ,"VarChar",5);}
		} 
		    
		/// <summary>
		/// FuncID
		/// </summary>
		public static CTableColumn FuncID
		{
			get { return new CTableColumn("FuncID","" ,"Int",6);}
		} 
		    
		/// <summary>
		/// MsgContent
		/// </summary>
		public static CTableColumn MsgContent
		{
			get { return new CTableColumn("MsgContent","" ,"VarChar",7);}
		} 
		    
		/// <summary>
		/// MsgSQL
		/// </summary>
		public static CTableColumn MsgSQL
		{
			get { return new CTableColumn("MsgSQL","" ,"VarChar",8);}
		} 
		    
		/// <summary>
		/// IsAuto
		/// </summary>
		public static CTableColumn IsAuto
		{
			get { return new CTableColumn("IsAuto","" ,"Char",9);}
		} 
		    
		/// <summary>
		/// Description
		/// </summary>
		public static CTableColumn Description
		{
			get { return new CTableColumn("Description","" ,"VarChar",10);}
		} 
		    
		/// <summary>
		/// TriggerCondition
		/// </summary>
		public static CTableColumn TriggerCondition
		{
			get { return new CTableColumn("TriggerCondition","" ,"VarChar",11);}
		} 
		    
		/// <summary>
		/// TriggerCompareText
		/// </summary>
		public static CTableColumn TriggerCompareText
		{
			get { return new CTableColumn("TriggerCompareText","" ,"VarChar",12);}
		} 
		    
		/// <summary>
		/// SortID
		/// </summary>
		public static CTableColumn SortID
		{
			get { return new CTableColumn("SortID","" ,"Int",13);}
		} 
		    
		/// <summary>
		/// ProcName
		/// </summary>
		public static CTableColumn ProcName
		{
			get { return new CTableColumn("ProcName","" ,"VarChar",14);}
		} 
		    
		/// <summary>
		/// ModuleSuffix
		/// </summary>
		public static CTableColumn ModuleSuffix
		{
			get { return new CTableColumn("ModuleSuffix","" ,"VarChar",15);}
		} 
		    
		/// <summary>
		/// TaskID
		/// </summary>
		public static CTableColumn TaskID
		{
			get { return new CTableColumn("TaskID","" ,"Int",16);}
		} 
		    
		/// <summary>
		/// ToUserList
		/// </summary>
		public static CTableColumn ToUserList
		{
			get { return new CTableColumn("ToUserList","" ,"VarChar",17);}
		} 
		    
		/// <summary>
		/// RemindTime
		/// </summary>
		public static CTableColumn RemindTime
		{
			get { return new CTableColumn("RemindTime","" ,"VarChar",18);}
		} 
		    
		/// <summary>
		/// TriggerDelText
		/// </summary>
		public static CTableColumn TriggerDelText
		{
			get { return new CTableColumn("TriggerDelText","" ,"VarChar",19);}
		} 
		    
		/// <summary>
		/// LocateField
		/// </summary>
		public static CTableColumn LocateField
		{
			get { return new CTableColumn("LocateField","" ,"VarChar",20);}
		} 
		    
		/// <summary>
		/// RemindCheck
		/// </summary>
		public static CTableColumn RemindCheck
		{
			// Position 21 is the highest and matches the final entry in the constructor; a column
			// added here needs the same name, type and position registered there.
			get { return new CTableColumn("RemindCheck","" ,"VarChar",21);}
		} 
		    
		#endregion

		#region 构造函数        
		/// <summary>
		/// 构造函数
		/// </summary>
		private CQueryPara_150097()
		{
			// Only Instance can call this private constructor, and it fills the inherited fields
			// before any Add or Query call uses the object.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable(); 
			_column_list = new Hashtable();
			// The three collections share one key per column: _arraylist fixes the order,
			// _column_list holds caption text and _list holds the descriptor with the same type
			// and position as the static property.
			_arraylist = new ArrayList();
			// The Query methods repeat this view name as a literal instead of reading the field,
			// so both must agree.
			_viewname = "v_MessGetTaskSet"; 
			
			// A repeated name would make Hashtable.Add throw, so the twenty-one keys must stay
			// distinct.
			_arraylist.Add("MsgID");
			_column_list.Add("MsgID","消息ID");
			_list.Add("MsgID", new CTableColumn("MsgID","" ,"Int",1));
				
			_arraylist.Add("MsgType");
			_column_list.Add("MsgType","消息类型");
			_list.Add("MsgType", new CTableColumn("MsgType","" ,"Int",2));
				
			_arraylist.Add("MsgTaskType");
			_column_list.Add("MsgTaskType","任务类型");
			_list.Add("MsgTaskType", new CTableColumn("MsgTaskType","" ,"Int",3));
				
			_arraylist.Add("MsgName");
			_column_list.Add("MsgName","消息名称");
			_list.Add("MsgName", new CTableColumn("MsgName","" ,"VarChar",4));
				
			_arraylist.Add("Subject");
			_column_list.Add("Subject","主题");
			_list.Add("Subject", new CTableColumn("Subject","" ,"VarChar",5));
				
			_arraylist.Add("FuncID");
			_column_list.Add("FuncID","功能ID");
			_list.Add("FuncID", new CTableColumn("FuncID","" ,"Int",6));
				
			_arraylist.Add("MsgContent");
			_column_list.Add("MsgContent","消息内容");
			_list.Add("MsgContent", new CTableColumn("MsgContent","" ,"VarChar",7));
				
			_arraylist.Add("MsgSQL");
			_column_list.Add("MsgSQL","内容来源");
			_list.Add("MsgSQL", new CTableColumn("MsgSQL","" ,"VarChar",8));
				
			_arraylist.Add("IsAuto");
			_column_list.Add("IsAuto","是否自动发送");
			_list.Add("IsAuto", new CTableColumn("IsAuto","" ,"Char",9));
				
			_arraylist.Add("Description");
			_column_list.Add("Description","描述");
			_list.Add("Description", new CTableColumn("Description","" ,"VarChar",10));
				
			_arraylist.Add("TriggerCondition");
			_column_list.Add("TriggerCondition","触发条件");
			_list.Add("TriggerCondition", new CTableColumn("TriggerCondition","" ,"VarChar",11));
				
			_arraylist.Add("TriggerCompareText");
			_column_list.Add("TriggerCompareText","触发比较文本");
			_list.Add("TriggerCompareText", new CTableColumn("TriggerCompareText","" ,"VarChar",12));
				
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序号");
			_list.Add("SortID", new CTableColumn("SortID","" ,"Int",13));
				
			_arraylist.Add("ProcName");
			_column_list.Add("ProcName","存储过程名称");
			_list.Add("ProcName", new CTableColumn("ProcName","" ,"VarChar",14));
				
			_arraylist.Add("ModuleSuffix");
			_column_list.Add("ModuleSuffix","模块名称");
			_list.Add("ModuleSuffix", new CTableColumn("ModuleSuffix","" ,"VarChar",15));
				
			_arraylist.Add("TaskID");
			_column_list.Add("TaskID","消息ID");
			_list.Add("TaskID", new CTableColumn("TaskID","" ,"Int",16));
				
			_arraylist.Add("ToUserList");
			_column_list.Add("ToUserList","接收消息的用户列表");
			_list.Add("ToUserList", new CTableColumn("ToUserList","" ,"VarChar",17));
				
			_arraylist.Add("RemindTime");
			_column_list.Add("RemindTime","提醒时间");
			_list.Add("RemindTime", new CTableColumn("RemindTime","" ,"VarChar",18));
				
			_arraylist.Add("TriggerDelText");
			_column_list.Add("TriggerDelText","触发删除比较文本");
			_list.Add("TriggerDelText", new CTableColumn("TriggerDelText","" ,"VarChar",19));
				
			_arraylist.Add("LocateField");
			_column_list.Add("LocateField","定位字段");
			_list.Add("LocateField", new CTableColumn("LocateField","" ,"VarChar",20));
				
			_arraylist.Add("RemindCheck");
			_column_list.Add("RemindCheck","提醒检查");
			_list.Add("RemindCheck", new CTableColumn("RemindCheck","" ,"VarChar",21));
				
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_150097 Instance()
		{
			// Each call constructs a new object, so the constructor's registration runs again
			// every time.
			return new CQueryPara_150097();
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
			// Only records the condition; the column name, the operator text and the value are
			// joined into SQL later by the Query methods.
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
			// Any integer can be cast to the enum, so a number outside the defined operators
			// reaches ConvertOperationMark unchanged.
			_propertycollection.Add(CQueryWherePara.Instance( v_columnname ,  v_columnvalue , (OperationMark) v_operation));
		}

		/// <summary>
		/// show column
		/// </summary>
		/// <param name="v_columnname">参数为已设置了属性的需要返回结果的列</param>
		/// <param name="v_showcolumname">列显示名称</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// The alias given here becomes the name after "as" in the generated select list.
			_propertycollection.Add( CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// show column
		/// </summary>
		/// <param name="v_columnname">参数为已设置了属性的需要返回结果的列</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Adds an output column whose display name is left to CQueryShowPara.Instance.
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
			// The using block disposes the connection once the delegated Query returns.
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
			// The key arrays decide both which columns appear and the order of conditions in the
			// generated text.
			string[] keys = ParaDescription.ShowKeys;
			string[] whereKeys = ParaDescription.WhereKeys;
			if (keys.Length > 0)
			{
				sql.Append("select ");
				for (int i = 0 ; i < keys.Length ; i++)
				{
					CQueryShowPara para = ParaDescription.GetShowPara(keys[i]);
					sql.Append( para.ColumName.Name + 
								" as " + para.ShowColumName + ",");
				}
				// Removes the single trailing comma left by the loop; this step is only reached
				// when at least one column was appended.
				sql.Remove(sql.Length-1,1);
				sql.Append(" from v_MessGetTaskSet with (nolock) "); 
			}
			else
			{
				// With no registered output column every column of the view is returned under its
				// own name.
				sql.Append("select * from v_MessGetTaskSet with (nolock) ");
			}
			if (whereKeys.Length > 0)
			{
				where_sql.Append(" where ");
				for (int i =0 ; i < whereKeys.Length ; i++)
				{
					CQueryWherePara para = ParaDescription.GetWherePara(whereKeys[i]);
					// Each condition is written as name, operator and value separated by spaces
					// and followed by " and ". The value text goes in unquoted and unescaped, so a
					// VarChar value such as 'abc' must include its quotes.
					where_sql.Append( para.ColumName.Name + 
										" " + ConvertClass.ConvertOperationMark(para.Operation) + 
										" " + para.ColumValue + 
										" and ");				
				}
				// Dropping four characters removes "and " from the last condition. "MsgID = 3 and
				// " becomes "MsgID = 3 ", so the statement still ends in a space.
				where_sql.Remove(where_sql.Length-4,4);
			}	
			// The raw OtherWhere text is added with " and " after built conditions, or with "
			// where " when there are none; a null OtherWhere would make Trim throw.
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
			// The final text is select list, where text, a space and v_sort as given, so v_sort
			// has to be empty or a complete trailing clause.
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
			// Gives the out parameter a value before delegation, as C# requires on every return
			// path.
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
			// Set before use because Run below takes it by ref, which requires a definitely
			// assigned variable.
			o_allrecord_cnt =0;
			// OrderDirection.desc adds " desc" to the sort text, none leaves it as is, and every
			// other value adds " asc"; for example "SortID" with asc becomes "SortID asc".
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
			// Only the column list is built here, since the paged Run composes the statement from
			// the view name and the pieces itself.
			if (keys.Length > 0)
			{
				for (int i = 0 ; i < keys.Length ; i++)
				{
					CQueryShowPara para = ParaDescription.GetShowPara(keys[i]);
					showsql.Append( para.ColumName.Name + 
									" as " + para.ShowColumName + ",");
				}
				// Strips the comma after the last "name as alias" pair.
				showsql.Remove(showsql.Length-1,1);
			}
			else
			{
				// "*" stands for all columns when none was registered.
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
				// Leaves the where body without its trailing "and " and without a leading "where".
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
					// With no built conditions OtherWhere becomes the whole where body, with no
					// keyword added, since Run receives the body alone.
					wheresql.Append(this.OtherWhere);				
				}
			}
			// Pages through v_MessGetTaskSet on the caller's connection, which stays open for the
			// caller to manage. The total count of matching records comes back in o_allrecord_cnt.
			DataTable table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_MessGetTaskSet",wheresql.ToString(),showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return table;
		}
		

		#endregion		
	} 
	#endregion
}
