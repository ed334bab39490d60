/*
 * Builds and runs SQL select queries against the VS_TaskINQuireCheck view from column and
 * condition parameters. The constructor registers the four queryable columns, and the Add
 * overloads turn a column plus a caption or a value and operator into show or where parameters,
 * which are stored in _propertycollection. Query reads show and where keys from ParaDescription,
 * joins them with OtherWhere into SQL text, and runs that text on a connection. The overloads
 * without a connection open one from the environment's connection string and pass it on, and the
 * paged pair hands the pieces to a paging Run that also reports the total row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using DComponent = DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Inquire
{
	public class CQueryPara_100036 : CQueryParaBase
	{
		/// <summary>
		/// Each get builds a new CTableColumn with the name, an empty second argument, the type
		/// name and the same position used in the constructor.
		/// </summary>
		public static CTableColumn InquireTaskID{get{return new CTableColumn("InquireTaskID","","Int",1);}}
		public static CTableColumn IsAllExec{get{return new CTableColumn("IsAllExec","","Char",2);}}
		public static CTableColumn IsNeedCheck{get{return new CTableColumn("IsNeedCheck","","Char",3);}}
		public static CTableColumn TaskStatus{get{return new CTableColumn("TaskStatus","","Char",4);}}
		/// <summary>
		/// Private, so objects come from Instance, and each call there gives a fresh object with
		/// its own hashtables and list.
		/// </summary>
		private CQueryPara_100036()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();

			_viewname="VS_TaskINQuireCheck";
			// Each column goes into three places in the same order: _arraylist keeps the order,
			// _column_list maps the name to a display caption, and _list maps the name to its
			// descriptor. Hashtable.Add throws on a repeated key, so each name can appear only
			// once.
			_arraylist.Add("InquireTaskID");_column_list.Add("InquireTaskID","询价任务单ID");
			_list.Add("InquireTaskID",new CTableColumn("InquireTaskID","","Int",1));
			_arraylist.Add("IsAllExec");_column_list.Add("IsAllExec","是否全部反馈");
			_list.Add("IsAllExec",new CTableColumn("IsAllExec","","Char",2));
			_arraylist.Add("IsNeedCheck");_column_list.Add("IsNeedCheck","是否需要审批");
			_list.Add("IsNeedCheck",new CTableColumn("IsNeedCheck","","Char",3));
			_arraylist.Add("TaskStatus");_column_list.Add("TaskStatus","询价任务单状态");
			_list.Add("TaskStatus",new CTableColumn("TaskStatus","","Char",4));
		}
		public static CQueryPara_100036 Instance()
		{
			return new CQueryPara_100036();
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{CQueryWherePara para=CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation);
			_propertycollection.Add(para);}
		/// <summary>
		/// The int is cast to OperationMark as is, with no check that it names a defined member.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{CQueryWherePara para=CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation);
			_propertycollection.Add(para);}
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{CQueryShowPara para=CQueryShowPara.Instance(v_columnname,v_showcolumname);
			_propertycollection.Add(para);}
		public override void Add(CTableColumn v_columnname)
		{CQueryShowPara para=CQueryShowPara.Instance(v_columnname);
			_propertycollection.Add(para);}
		/// <summary>
		/// The connection is disposed when the using block exits, after the DataTable has been
		/// returned.
		/// </summary>
		public override  DataTable Query(string v_sort)
		{
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,v_connection);
			}
		}
		public override  DataTable Query(string v_sort,SqlConnection v_connection)
		{
		StringBuilder show_str=new StringBuilder();
		StringBuilder where_str=new StringBuilder();
		string[] showkeys = ParaDescription.ShowKeys;
		string[] wherekeys=ParaDescription.WhereKeys;
		if(showkeys.Length>0)
		{
		    show_str.Append("select ");
		for(int i=0;i<showkeys.Length;i++)
		{
		CQueryShowPara para=ParaDescription.GetShowPara(showkeys[i]);
		show_str.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
		}
		// Drops the trailing comma; this only runs when there is at least one show key.
		show_str.Remove(show_str.Length-1,1);
		show_str.Append(" from VS_TaskINQuireCheck with (nolock) ");
		}
		else
		{
		show_str.Append("select * from VS_TaskINQuireCheck with (nolock) ");
		}
		if(wherekeys.Length>0)
		{
		    where_str.Append(" where ");
		for(int i=0;i<wherekeys.Length;i++)
		{
		CQueryWherePara para=ParaDescription.GetWherePara(wherekeys[i]);
		    // Values are inserted exactly as given, so the caller must supply any quoting a text
		    // value needs.
		    where_str.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
		}
		 // Removes "and " but keeps the space before it, so "A = 1 and " becomes "A = 1 ".
		 where_str.Remove(where_str.Length-4,4);
		}
		// OtherWhere is appended as given and gets its own " where " when no conditions were
		// built.
		if (OtherWhere.Trim()!="")
		{
			if (where_str.Length>0)
			{
				where_str.Append(" and "+OtherWhere);
			}
			else
			{
				where_str.Append(" where "+OtherWhere);
			}
		}
		
		// The sort text follows a single space, and nothing adds "order by", so v_sort must
		// contain it if ordering is wanted.
		DataTable _temptable = DComponent.CSqlServerDataQueryAcess.Instance().Run(show_str.ToString()+where_str.ToString()+" "+v_sort,v_connection);
		return _temptable;}
		public override  DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
		public override  DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
		  o_allrecord_cnt=0;
		  // Direction is appended to the sort text, so "TaskStatus" with desc becomes "TaskStatus
		  // desc", while none leaves it unchanged.
		  if(v_orderdirection!=OrderDirection.none)
		  {
		   if(v_orderdirection==OrderDirection.desc)
		      v_sort+=" desc";
		   else
		      v_sort+=" asc";
		  }
		StringBuilder show_str=new StringBuilder();
		StringBuilder where_str=new StringBuilder();
		string[] showkeys = ParaDescription.ShowKeys;
		string[] wherekeys=ParaDescription.WhereKeys;
		if(showkeys.Length>0)
		{
		for(int i=0;i<showkeys.Length;i++)
		{
		CQueryShowPara para=ParaDescription.GetShowPara(showkeys[i]);
		show_str.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
		}
		show_str.Remove(show_str.Length-1,1);
		}
		else
		{
		// Unlike the unpaged Query, only the column list is built here, with no select or from;
		// the paging Run takes the view name separately.
		show_str.Append("*");
		}
		if(wherekeys.Length>0)
		{
		for(int i=0;i<wherekeys.Length;i++)
		{
		CQueryWherePara para=ParaDescription.GetWherePara(wherekeys[i]);
		    where_str.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
		}
		 // The conditions carry no " where " keyword in this overload.
		 where_str.Remove(where_str.Length-4,4);
		}
		if (OtherWhere.Trim()!="")
		{
			if (where_str.Length>0)
			{
				where_str.Append(" and "+OtherWhere);
			}
			else
			{
				// With no other conditions, OtherWhere is passed on alone, again without a where
				// keyword.
				where_str.Append(OtherWhere);
			}
		}
		
		// The count starts at 0 and is filled by reference from the paging Run.
		DataTable _temptable=DComponent.CSqlServerDataQueryAcess.Instance().Run("VS_TaskINQuireCheck",where_str.ToString(),show_str.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
		return _temptable;}
	}}
