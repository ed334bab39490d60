/*
 * Builds and runs SQL Server queries against Email_Audit, which the constructor describes as five
 * columns: an int, a char, a text, a datetime and a varchar. Add overloads queue filter conditions
 * or output columns on _propertycollection. The Query overloads read them back through
 * ParaDescription, add the free-form OtherWhere, and pass the SQL to CSqlServerDataQueryAcess.
 * Overloads without a connection create one from CEnvironment's current connection string and hand
 * it to the matching overload, which builds either a whole statement or, for paging, separate
 * column and condition fragments.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat; 
using DataComponent.SqlServer;
using PelteVio.Mail;


namespace PelteVio.Mail
{
	#region Class QueryParaQueryPara_20084
	/// <summary>
	/// CQueryPara_20084 type definition
	/// </summary>
	public class CQueryPara_20084:CQueryParaBase
	{
		/// <summary>
		/// MailID
		/// </summary>
		public static CTableColumn MailID
		{
			get
			{
                // Returns a new CTableColumn on every read, matching the constructor's _list entry
                // for MailID; ordinals in this table run 1 to 5.
                return new CTableColumn("MailID", "", "Int", 1);
			}
		}
		/// <summary>
		/// AuditType
		/// </summary>
		public static CTableColumn AuditType
		{
			get
			{
                return new CTableColumn("AuditType", "", "Char", 2);
			}
		}
		/// <summary>
		/// CheckContent
		/// </summary>
		public static CTableColumn CheckContent
		{
			get
			{
                return new CTableColumn("CheckContent", "", "Text", 3);
			}
		}
		/// <summary>
		/// CheckDate
		/// </summary>
		public static CTableColumn CheckDate
		{
			get
			{
                return new CTableColumn("CheckDate", "", "DateTime", 4);
			}
		}
		/// <summary>
		/// OpCode
		/// </summary>
		public static CTableColumn OpCode
		{
			get
			{
                return new CTableColumn("OpCode", "", "VarChar", 5);
			}
		}
		
		#region Constructor
		
		/// <summary>
		/// CQueryPara_20084 constructor
		/// </summary>
		private CQueryPara_20084()
		{
			// Reached only through Instance, which returns a fresh object each time. Every column
			// is added to _arraylist, _column_list and _list under the same key, and the
			// Hashtables throw on a repeated key.
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			_viewname="Email_Audit";
			_arraylist.Add("MailID"); _column_list.Add("MailID", "邮件ID");
			_list.Add("MailID", new CTableColumn("MailID", "", "Int", 1));
			_arraylist.Add("AuditType"); _column_list.Add("AuditType", "审批类型");
			_list.Add("AuditType", new CTableColumn("AuditType", "", "Char", 2));
			_arraylist.Add("CheckContent"); _column_list.Add("CheckContent", "意见");
			_list.Add("CheckContent", new CTableColumn("CheckContent", "", "Text", 3));
			_arraylist.Add("CheckDate"); _column_list.Add("CheckDate", "日期");
			_list.Add("CheckDate", new CTableColumn("CheckDate", "", "DateTime", 4));
			_arraylist.Add("OpCode"); _column_list.Add("OpCode", "操作员");
			_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 5));

		}
		/// <summary>
		/// CQueryPara_20084 instance
		/// </summary>
		public static CQueryPara_20084 Instance()
		{
			return new CQueryPara_20084();
		}
		#endregion
		
       #region Public Methods
		
		/// <summary>
		/// Add
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Stores a condition whose value text is later placed into the SQL unchanged, so a
			// char or datetime value needs its quotes supplied by the caller.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		
		/// <summary>
		/// Add
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Same as the previous overload after an unchecked cast of the int to OperationMark.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark )v_operation));
		}
		
		/// <summary>
		/// Add
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
		  // Output column that Query renders as 'name as alias'.
		  _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		/// <summary>
		/// Add
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
		  _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		
		/// <summary>
		/// Query
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			// The connection lives only for the delegated call and is disposed afterwards.
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}
		}

		/// <summary>
		/// Query
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder showsql=new StringBuilder();
			StringBuilder wheresql=new StringBuilder();
			string[] shows = ParaDescription.ShowKeys;
			string[] wheres = ParaDescription.WhereKeys;
			DataTable dt=null;
			
			// Show columns become a comma-separated select list with the trailing comma removed.
			// For example, MailID aliased Id gives 'select MailID as Id from Email_Audit(nolock)
			// '. With no show columns, the query selects '*'.
			if (shows.Length>0)
			{
				showsql.Append("select ");
				for (int i=0;i<shows.Length;i++)
				{
					CQueryShowPara showpara=ParaDescription.GetShowPara(shows[i]);
					showsql.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName + ",");
				}
				showsql.Remove(showsql.Length-1,1);
				showsql.Append(" from Email_Audit(nolock) ");
			}
			else
			{
				showsql.Append("select * from Email_Audit(nolock) ");
			}
			
			if (wheres.Length>0)
			{
			    // Conditions are chained with ' and '; Remove(Length-4,4) takes off the final 'and
			    // ' and leaves one space, so a single condition on AuditType yields ' where
			    // AuditType <op> <value> '.
			    wheresql.Append(" where ");
			    for (int i=0;i<wheres.Length;i++)
			    {
			        CQueryWherePara wherepara=ParaDescription.GetWherePara(wheres[i]);
			        wheresql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
			    }
			    wheresql.Remove(wheresql.Length-4,4);
			}

			// Trim is called on OtherWhere, so it must not be null; it is added with and after
			// existing conditions, or forms the whole where clause.
			if(OtherWhere.Trim()!="")
			{
				if( wheresql.Length>0 )
				{
					wheresql.Append(" and " + OtherWhere);
				}
				else
				{
					wheresql.Append(" where " + OtherWhere);
				}
			}
					
			// The statement is the select list, the where clause, a space, then v_sort exactly as
			// passed.
			dt= CSqlServerDataQueryAcess.Instance().Run(showsql.ToString()+wheresql.ToString()+" "+v_sort,v_connection);
			return dt;
		}

		/// <summary>
		/// Query
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt )
		{
			o_allrecord_cnt=0;
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
				
		} 
		/// <summary>
		/// Query
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Assigned here because the count is handed to Run by ref.
			o_allrecord_cnt=0;
			// A desc or asc suffix is added to v_sort unless the direction is none; 'CheckDate'
			// with asc becomes 'CheckDate asc'.
			if (v_orderdirection!=OrderDirection.none)
			{
				if (v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			StringBuilder showsql=new StringBuilder();
			StringBuilder wheresql=new StringBuilder();
			string[] shows = ParaDescription.ShowKeys;
			string[] wheres = ParaDescription.WhereKeys;
			DataTable dt=null;
			// Column list without select or from, or '*' when no show columns are queued.
			if (shows.Length>0)
			{
				for (int i=0;i<shows.Length;i++)
				{
					CQueryShowPara showpara=ParaDescription.GetShowPara(shows[i]);
					showsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName +",");
				}
				showsql.Remove(showsql.Length-1,1);
			}
			else
			{
				showsql.Append("*");
			}
			// The condition text carries no where keyword here, including when OtherWhere alone is
			// used.
			if (wheres.Length>0)
			{
				for (int i=0;i<wheres.Length;i++)
				{
					CQueryWherePara wherepara=ParaDescription.GetWherePara(wheres[i]);
					wheresql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
				}
				wheresql.Remove(wheresql.Length-4,4);
			}

			if(OtherWhere.Trim()!="")
			{
				if( wheresql.Length>0 )
				{
					wheresql.Append(" and " + OtherWhere);
				}
				else
				{
					wheresql.Append(OtherWhere);
				}
			}
						
			// Run gets the table name and both fragments separately, along with page size and
			// index, and can update o_allrecord_cnt through ref.
			dt= CSqlServerDataQueryAcess.Instance().Run("Email_Audit",wheresql.ToString(),showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		} 
		#endregion
	}
	#endregion

   
}
