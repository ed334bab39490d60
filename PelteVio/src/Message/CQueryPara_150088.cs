/*
 * Builds and runs SQL Server queries on the v_MessGetRecordSys view, which has thirteen known
 * columns. Column metadata lives in static getters and in three lookups filled by the constructor.
 * Callers register select and where parameters through the Add overloads and then call one of four
 * Query overloads. The two overloads that take a connection do the work: they read the registered
 * keys through the base class's ParaDescription and join them into SQL text. The two overloads
 * without a connection open one from CEnvironment's current connection string and delegate to the
 * others.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;


namespace PelteVio.Message
{
	public class CQueryPara_150088:CQueryParaBase
	{
		

		#region 客户可编辑区域
					
		/// <summary>
		/// Each read returns a new CTableColumn holding the name, SQL type name and number,
		/// matching the entry the constructor stores in _list for the same column.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID", "", "Int", 1);
			}
		}		
					
		public static CTableColumn MsgID
		{
			get
			{
				return new CTableColumn("MsgID", "", "Int", 2);
			}
		}		
					
		public static CTableColumn ParentID
		{
			get
			{
				return new CTableColumn("ParentID", "", "Int", 3);
			}
		}		
					
		public static CTableColumn MsgColor
		{
			get
			{
				return new CTableColumn("MsgColor", "", "Int", 4);
			}
		}		
					
		public static CTableColumn ToUser
		{
			get
			{
				return new CTableColumn("ToUser", "", "VarChar", 5);
			}
		}		
					
		public static CTableColumn IsRead
		{
			get
			{
				return new CTableColumn("IsRead", "", "Char", 6);
			}
		}		
					
		public static CTableColumn ReadTime
		{
			get
			{
				return new CTableColumn("ReadTime", "", "DateTime", 7);
			}
		}		
					
		public static CTableColumn MsgType
		{
			get
			{
				return new CTableColumn("MsgType", "", "Int", 8);
			}
		}		
					
		public static CTableColumn MsgTaskID
		{
			get
			{
				return new CTableColumn("MsgTaskID", "", "Int", 9);
			}
		}		
					
		public static CTableColumn CreateUser
		{
			get
			{
				return new CTableColumn("CreateUser", "", "VarChar", 10);
			}
		}		
					
		public static CTableColumn Subject
		{
			get
			{
				return new CTableColumn("Subject", "", "VarChar", 11);
			}
		}		
					
		public static CTableColumn Content
		{
			get
			{
				return new CTableColumn("Content", "", "VarChar", 12);
			}
		}		
					
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime", "", "DateTime", 13);
			}
		}		
		#endregion

		/// <summary>
		/// Only Instance calls this. It fills _arraylist with column names in declaration order,
		/// _column_list with name-to-label pairs and _list with name-to-CTableColumn pairs. A
		/// duplicate name would make Hashtable.Add throw.
		/// </summary>
		private   CQueryPara_150088()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			
			_viewname = "v_MessGetRecordSys";
 


			#region 客户可编辑区域
            						
			_arraylist.Add("ID");
			_column_list.Add("ID", "自动消息ID");
			_list.Add("ID", new CTableColumn("ID", "", "Int", 1));
						
			_arraylist.Add("MsgID");
			_column_list.Add("MsgID", "正文ID");
			_list.Add("MsgID", new CTableColumn("MsgID", "", "Int", 2));
						
			_arraylist.Add("ParentID");
			_column_list.Add("ParentID", "父节点");
			_list.Add("ParentID", new CTableColumn("ParentID", "", "Int", 3));
						
			_arraylist.Add("MsgColor");
			_column_list.Add("MsgColor", "颜色");
			_list.Add("MsgColor", new CTableColumn("MsgColor", "", "Int", 4));
						
			_arraylist.Add("ToUser");
			_column_list.Add("ToUser", "接收者");
			_list.Add("ToUser", new CTableColumn("ToUser", "", "VarChar", 5));
						
			_arraylist.Add("IsRead");
			_column_list.Add("IsRead", "阅读标志");
			_list.Add("IsRead", new CTableColumn("IsRead", "", "Char", 6));
						
			_arraylist.Add("ReadTime");
			_column_list.Add("ReadTime", "阅读时间");
			_list.Add("ReadTime", new CTableColumn("ReadTime", "", "DateTime", 7));
						
			_arraylist.Add("MsgType");
			_column_list.Add("MsgType", "消息类型");
			_list.Add("MsgType", new CTableColumn("MsgType", "", "Int", 8));
						
			_arraylist.Add("MsgTaskID");
			_column_list.Add("MsgTaskID", "消息任务ID");
			_list.Add("MsgTaskID", new CTableColumn("MsgTaskID", "", "Int", 9));
						
			_arraylist.Add("CreateUser");
			_column_list.Add("CreateUser", "发件人");
			_list.Add("CreateUser", new CTableColumn("CreateUser", "", "VarChar", 10));
						
			_arraylist.Add("Subject");
			_column_list.Add("Subject", "主题");
			_list.Add("Subject", new CTableColumn("Subject", "", "VarChar", 11));
						
			_arraylist.Add("Content");
			_column_list.Add("Content", "内容");
			_list.Add("Content", new CTableColumn("Content", "", "VarChar", 12));
						
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime", "创建时间");
			_list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 13));
			#endregion
		}
		/// <summary>
		/// Every call builds a new object, so each query begins with the state its constructor sets
		/// up.
		/// </summary>
		public static CQueryPara_150088 Instance()
		{ 
			return new CQueryPara_150088(); 
		}
 

		/// <summary>
		/// Wraps the column, value and operator as a where parameter in _propertycollection.
		/// Several calls produce conditions joined with AND.
		/// </summary>
		public override void  Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// Same as the overload above, but the operator arrives as an integer and is cast with no
		/// check that it names an OperationMark value.
		/// </summary>
		public  override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// These two overloads register a select column, with or without an alias in
		/// v_showcolumname.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{    
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{    
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}



	   /// <summary>
	   /// Opens a connection only for this call and disposes it when the delegated Query returns.
	   /// </summary>
	   public override DataTable Query(string v_sort)
		{
			using (SqlConnection v_sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, v_sqlconnection);
			}
		}


		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder v_colstr = new StringBuilder();
			StringBuilder v_wherestr = new StringBuilder();
			string[] v_showkeylist = ParaDescription.ShowKeys;
			string[] v_wherekeylist = ParaDescription.WhereKeys;
 
			// With no show columns, the query selects every column. Otherwise each column is
			// written as "Name as Alias," and the final comma is removed. For example, ID aliased
			// as MsgNo gives "select ID as MsgNo from v_MessGetRecordSys with (nolock) ".
			if(v_showkeylist.Length > 0)
			{
				CQueryShowPara v_property;				    
				v_colstr.Append("select ");

				for(int i=0; i< v_showkeylist.Length; i++)
				{
					v_property = ParaDescription.GetShowPara(v_showkeylist[i]);                                 
					v_colstr.Append(v_property.ColumName.Name + " as " + v_property.ShowColumName + ",");
				}

				v_colstr.Remove(v_colstr.Length - 1, 1);
				v_colstr.Append(" from v_MessGetRecordSys with (nolock) ");                
			}
			else
			{
				v_colstr.Append("select * from v_MessGetRecordSys with (nolock) ");
			}

            if(v_wherekeylist.Length > 0)
            {
            	CQueryWherePara v_property;
            	v_wherestr.Append(" where ");
            	for(int i = 0; i < v_wherekeylist.Length; i++)
            	{
					v_property = ParaDescription.GetWherePara(v_wherekeylist[i]);  
					// Each condition is written as name, operator text from ConvertClass, then the
					// raw value, followed by " and ". For example, IsRead with value '0' becomes
					// "IsRead = '0' and " if the operator converts to "=".
					v_wherestr.Append(v_property.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_property.Operation) + " " + v_property.ColumValue + " and ");
            	}
            	// Drops the final four characters "and ". Conditions MsgID = 7 and IsRead = '0'
            	// end as " where MsgID = 7 and IsRead = '0' ".
            	v_wherestr.Remove(v_wherestr.Length - 4, 4);
            }
			
			// Any non-blank OtherWhere is added with AND after the built conditions, or after its
			// own where keyword when there are none.
			if (OtherWhere.Trim() != "")
			{
				if (v_wherestr.Length > 0)
				{
            		v_wherestr.Append(" and " + OtherWhere);
				}
				else
				{
					v_wherestr.Append(" where " + OtherWhere);
				}
			}

			// The sort text is appended after one space, so callers pass either nothing or a full
			// order by clause such as "order by CreateTime desc".
			DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(v_colstr.ToString() + v_wherestr.ToString()+ " " + v_sort, v_connection);
			return v_table;
		}
 


		/// <summary>
		/// Zeroes the out count before delegating, because C# requires an out parameter to be
		/// assigned on every path.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;

			using (SqlConnection v_sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_sqlconnection);
			}
		}

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Set here as well because o_allrecord_cnt is passed by ref to Run, which requires a
            // definitely assigned value.
            o_allrecord_cnt = 0;

		    // Only desc gives a descending sort. Every other value except none appends " asc", so
		    // CreateTime with asc becomes "CreateTime asc".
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

			StringBuilder v_colstr = new StringBuilder();
			StringBuilder v_wherestr = new StringBuilder();
			string[] v_showkeylist = ParaDescription.ShowKeys;
			string[] v_wherekeylist = ParaDescription.WhereKeys;
 
			// Unlike the unpaged form, this builds only the column list with no select or from,
			// because Run receives the view name separately.
			if(v_showkeylist.Length > 0)
			{
				CQueryShowPara v_property;				    

				for(int i=0; i< v_showkeylist.Length; i++)
				{
					v_property = ParaDescription.GetShowPara(v_showkeylist[i]);                                 
					v_colstr.Append(v_property.ColumName.Name + " as " + v_property.ShowColumName + ",");
				}

				v_colstr.Remove(v_colstr.Length - 1, 1);
			}
            else
            {
    			// A lone * is used when no show columns are registered.
    			v_colstr.Append("*");
            }

            if(v_wherekeylist.Length > 0)
            {
            	CQueryWherePara v_property;
            	for(int i = 0; i < v_wherekeylist.Length; i++)
            	{
					v_property = ParaDescription.GetWherePara(v_wherekeylist[i]);  
					v_wherestr.Append(v_property.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_property.Operation) + " " + v_property.ColumValue + " and ");
            	}
            	// Same trim as above but with no where prefix: one condition MsgID = 7 leaves
            	// "MsgID = 7 ".
            	v_wherestr.Remove(v_wherestr.Length - 4, 4);
            }
			
			if (OtherWhere.Trim() != "")
			{
				if (v_wherestr.Length > 0)
				{
            		v_wherestr.Append(" and " + OtherWhere);
				}
				else
				{
					// No where keyword is added here, because the paged condition text never
					// includes one.
					v_wherestr.Append(OtherWhere);
				}
			}

            // Run receives the view name, bare conditions, column list, sort with direction, page
            // size and page index on the given connection. It reports the total row count through
            // o_allrecord_cnt.
            DataTable v_table = CSqlServerDataQueryAcess.Instance().Run("v_MessGetRecordSys", v_wherestr.ToString(), v_colstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_table;
        }
 
	}
}
