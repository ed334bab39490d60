/*
 * Builds and runs SQL Server queries against Email_AuditRule from queued column conditions and
 * display columns. The constructor registers the table's nine columns with their SQL types,
 * ordinals and display labels. The Add overloads queue where-conditions or output columns on
 * _propertycollection. The Query overloads read them back through ParaDescription and OtherWhere
 * to assemble the SQL. Each Query overload without a connection creates one from the current
 * environment and delegates to its twin: one twin builds a full select statement, the other passes
 * bare fragments to a paged run.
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
	#region Class QueryParaQueryPara_20076
	/// <summary>
	/// CQueryPara_20076 type definition
	/// </summary>
	public class CQueryPara_20076:CQueryParaBase
	{
		/// <summary>
		/// AuditID
		/// </summary>
		public static CTableColumn AuditID
		{
			get
			{
                // Each get returns a fresh CTableColumn with the same name, SQL type and ordinal
                // as the matching entry the constructor puts in _list; ordinals run 1 to 9 in
                // table order.
                return new CTableColumn("AuditID", "", "Int", 1);
			}
		}
		/// <summary>
		/// SendType
		/// </summary>
		public static CTableColumn SendType
		{
			get
			{
                return new CTableColumn("SendType", "", "VarChar", 2);
			}
		}
		/// <summary>
		/// AuditCondition
		/// </summary>
		public static CTableColumn AuditCondition
		{
			get
			{
                return new CTableColumn("AuditCondition", "", "Int", 3);
			}
		}
		/// <summary>
		/// AuditOper
		/// </summary>
		public static CTableColumn AuditOper
		{
			get
			{
                return new CTableColumn("AuditOper", "", "Int", 4);
			}
		}
		/// <summary>
		/// AuditValue
		/// </summary>
		public static CTableColumn AuditValue
		{
			get
			{
                return new CTableColumn("AuditValue", "", "VarChar", 5);
			}
		}
		/// <summary>
		/// OpCode
		/// </summary>
		public static CTableColumn OpCode
		{
			get
			{
                return new CTableColumn("OpCode", "", "VarChar", 6);
			}
		}
		/// <summary>
		/// Auditor
		/// </summary>
		public static CTableColumn Auditor
		{
			get
			{
                return new CTableColumn("Auditor", "", "VarChar", 7);
			}
		}
		/// <summary>
		/// Status
		/// </summary>
		public static CTableColumn Status
		{
			get
			{
                return new CTableColumn("Status", "", "Char", 8);
			}
		}
		/// <summary>
		/// SortID
		/// </summary>
		public static CTableColumn SortID
		{
			get
			{
                return new CTableColumn("SortID", "", "Int", 9);
			}
		}
		
		#region Constructor
		
		/// <summary>
		/// CQueryPara_20076 constructor
		/// </summary>
		private CQueryPara_20076()
		{
			// Private constructor; callers go through Instance, which builds a new object on each
			// call, so conditions added to one instance never carry over to another.
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			_viewname="Email_AuditRule";
			// Each column goes into three places under the same key: its name in _arraylist, which
			// keeps registration order, a display label in _column_list, and its CTableColumn in
			// _list. Hashtable.Add throws on a repeated key, so each column name can be registered
			// only once.
			_arraylist.Add("AuditID"); _column_list.Add("AuditID", "ID");
			_list.Add("AuditID", new CTableColumn("AuditID", "", "Int", 1));
			_arraylist.Add("SendType"); _column_list.Add("SendType", "邮件类型");
			_list.Add("SendType", new CTableColumn("SendType", "", "VarChar", 2));
			_arraylist.Add("AuditCondition"); _column_list.Add("AuditCondition", "审批条件");
			_list.Add("AuditCondition", new CTableColumn("AuditCondition", "", "Int", 3));
			_arraylist.Add("AuditOper"); _column_list.Add("AuditOper", "操作符");
			_list.Add("AuditOper", new CTableColumn("AuditOper", "", "Int", 4));
			_arraylist.Add("AuditValue"); _column_list.Add("AuditValue", "值");
			_list.Add("AuditValue", new CTableColumn("AuditValue", "", "VarChar", 5));
			_arraylist.Add("OpCode"); _column_list.Add("OpCode", "操作员");
			_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 6));
			_arraylist.Add("Auditor"); _column_list.Add("Auditor", "审批人");
			_list.Add("Auditor", new CTableColumn("Auditor", "", "VarChar", 7));
			// Status and SortID get empty display labels, unlike the other seven columns.
			_arraylist.Add("Status"); _column_list.Add("Status", "");
			_list.Add("Status", new CTableColumn("Status", "", "Char", 8));
			_arraylist.Add("SortID"); _column_list.Add("SortID", "");
			_list.Add("SortID", new CTableColumn("SortID", "", "Int", 9));

		}
		/// <summary>
		/// CQueryPara_20076 instance
		/// </summary>
		public static CQueryPara_20076 Instance()
		{
			return new CQueryPara_20076();
		}
		#endregion
		
       #region Public Methods
		
		/// <summary>
		/// Add
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Queues a where-condition; Query later writes the value text into the SQL exactly as
			// given, without adding quotes, so string values need their quotes from the caller.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		
		/// <summary>
		/// Add
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast straight to OperationMark; the cast itself does not check that the
			// number names a defined member.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark )v_operation));
		}
		
		/// <summary>
		/// Add
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
		  // Queues an output column that Query emits as 'name as alias'.
		  _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		/// <summary>
		/// Add
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
		  // Output column without an explicit alias; what ShowColumName then holds is left to
		  // CQueryShowPara.
		  _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		
		/// <summary>
		/// Query
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection as soon as the two-argument overload
			// returns, so several queries on one connection need that overload called directly.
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
			
			// Each show column becomes 'name as alias,' and the last comma is removed. For
			// example, AuditID aliased ID plus SendType aliased Type gives 'select AuditID as
			// ID,SendType as Type from ...'. With no show columns, every column is selected.
			if (shows.Length>0)
			{
				showsql.Append("select ");
				for (int i=0;i<shows.Length;i++)
				{
					CQueryShowPara showpara=ParaDescription.GetShowPara(shows[i]);
					showsql.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName + ",");
				}
				showsql.Remove(showsql.Length-1,1);
				showsql.Append(" from Email_AuditRule(nolock) ");
			}
			else
			{
				showsql.Append("select * from Email_AuditRule(nolock) ");
			}
			
			if (wheres.Length>0)
			{
			    // Each condition ends with ' and '; removing the last four characters drops 'and '
			    // but keeps the space. Assuming the operator renders as =, ' where AuditID = 5 and
			    // ' becomes ' where AuditID = 5 '. Conditions are only ever joined with and.
			    wheresql.Append(" where ");
			    for (int i=0;i<wheres.Length;i++)
			    {
			        CQueryWherePara wherepara=ParaDescription.GetWherePara(wheres[i]);
			        wheresql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
			    }
			    wheresql.Remove(wheresql.Length-4,4);
			}

			// Trim is called on OtherWhere, so it must not be null here; it is joined with and
			// after existing conditions, otherwise it opens the where clause itself.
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
					
			// v_sort is appended verbatim after a space, so it must be a complete trailing clause
			// such as an order by, or empty.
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
			// Needed because o_allrecord_cnt is later passed by ref, which requires it to be
			// assigned first.
			o_allrecord_cnt=0;
			// The direction is appended to the sort text: 'SortID' with desc becomes 'SortID
			// desc'; none leaves v_sort unchanged.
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
			// Unlike the unpaged query, this builds bare fragments: the column list has no select
			// or from and falls back to '*', and the condition text has no where keyword.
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
					// With no queued conditions, OtherWhere is passed on its own, again without a
					// where keyword.
					wheresql.Append(OtherWhere);
				}
			}
						
			// Run receives the table name, both fragments, the sort, page size and page index
			// separately, and can update o_allrecord_cnt through ref.
			dt= CSqlServerDataQueryAcess.Instance().Run("Email_AuditRule",wheresql.ToString(),showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		} 
		#endregion
	}
	#endregion

   
}
