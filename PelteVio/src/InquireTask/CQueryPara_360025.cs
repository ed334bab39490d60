/*
 * Describes the view vb_InquireTask_UnDistribute through three columns and builds filtered,
 * optionally paged SQL Server queries against it from show and where parameters added by the
 * caller. The flow matches the other query class in this document: Instance gives a new object and
 * the Add overloads register parameters in _propertycollection. Each Query overload without a
 * connection opens one from the environment and forwards to the overload that takes it.
 */
using System;
using EvlaRa.DataLib;
namespace PelteVio.InquireTask
{
public class CQueryPara_360025:CQueryParaBase
{
#region 所有字段定义
    /// <summary>
    /// A new CTableColumn is built on every read; the fourth argument gives the column's position,
    /// 1 to 3, matching the constructor's order.
    /// </summary>
    public static CTableColumn ID { get{return new CTableColumn("ID","","Int",1);}}
    public static CTableColumn DistributeOpCode { get{return new CTableColumn("DistributeOpCode","","VarChar",2);}}
    public static CTableColumn IsFinishDistribute { get{return new CTableColumn("IsFinishDistribute","","Char",3);}}
		#endregion 所有字段定义
		private CQueryPara_360025()  //构造函数,
		{
            _propertycollection=CQueryParaCollection.Instance();
            _list=new System.Collections.Hashtable();
            _column_list=new System.Collections.Hashtable();
            _arraylist=new System.Collections.ArrayList();
			// Both query forms read only from this view.
			_viewname="vb_InquireTask_UnDistribute";
            _arraylist.Add("ID");
   			_column_list.Add("ID","询价任务ID");
   			// Hashtable.Add throws on a repeated key, so each column name can be registered only
   			// once.
   			_list.Add("ID",new CTableColumn("ID","","Int",1));
            _arraylist.Add("DistributeOpCode");
   			_column_list.Add("DistributeOpCode","分配人编号");
   			_list.Add("DistributeOpCode",new CTableColumn("DistributeOpCode","","VarChar",2));
            _arraylist.Add("IsFinishDistribute");
   			_column_list.Add("IsFinishDistribute","是否分配完成");
   			_list.Add("IsFinishDistribute",new CTableColumn("IsFinishDistribute","","Char",3));
		}
		/// <summary>
		/// Returns a new object on each call rather than a cached instance.
		/// </summary>
		public static CQueryPara_360025 Instance()  //实例化本身
		{
			return new CQueryPara_360025();
		}
#region 条件操作
		public override void Add(CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The number is cast straight to OperationMark, so it must equal the value of the intended
		/// member.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
#endregion
#region 查询
		public override System.Data.DataTable Query(string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection v_connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);			
			}
		}
		/// <summary>
		/// Builds the whole select statement as one string: with no show parameters it selects
		/// every column, values in conditions are inserted exactly as given, and the trailing "and
		/// " is cut after the loop.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder v_sql=new System.Text.StringBuilder();
			System.Text.StringBuilder v_where=new System.Text.StringBuilder();
			//待显示列
			string[] v_showkeys=ParaDescription.ShowKeys;
			if (v_showkeys.Length>0)
			{
				v_sql.Append("select ");
				for (int i=0;i<v_showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara v_p=ParaDescription.GetShowPara(v_showkeys[i]);
					v_sql.Append(v_p.ColumName.Name+" as "+v_p.ShowColumName+",");
				}
				v_sql.Remove(v_sql.Length-1,1);
				// The nolock hint reads without taking shared locks, so uncommitted rows can
				// appear in the result.
				v_sql.Append(" from "+_viewname +" with (nolock) ");				
			}
			else
			{
				v_sql.Append("select * from "+_viewname+" with (nolock) ");
			}
			//条件
			string[] v_wherekeys=ParaDescription.WhereKeys;
			if(v_wherekeys.Length>0)
			{
				v_where.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara v_w=ParaDescription.GetWherePara(v_wherekeys[i]);
					v_where.Append(v_w.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_w.Operation)+" "+v_w.ColumValue+" and ");
				}
				v_where.Remove(v_where.Length-4,4);
			}
			// OtherWhere must not be null because Trim is called on it; it is appended with " and
			// " after other conditions or starts the where clause alone.
			if (OtherWhere.Trim()!="")
			{
				if(v_where.Length>0)
				{
					v_where.Append(" and "+OtherWhere);
				}
				else
				{
					v_where.Append(" where "+OtherWhere);
				}
			}
			// v_sort follows verbatim after one space, so it must be empty or a complete order by
			// clause.
			return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sql.ToString()+v_where.ToString()+" "+v_sort,v_connection);
		}
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(System.Data.SqlClient.SqlConnection v_connection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);			
			}
		}
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// OrderDirection.none keeps v_sort as given, desc appends " desc" and any other value
			// appends " asc".
			if (v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}

			System.Text.StringBuilder v_sql=new System.Text.StringBuilder();
			System.Text.StringBuilder v_where=new System.Text.StringBuilder();
			//待显示列
			string[] v_showkeys=ParaDescription.ShowKeys;
			// Only the bare column list is built for the paged run, with "*" when no show
			// parameters exist.
			if (v_showkeys.Length>0)
			{
				for (int i=0;i<v_showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara v_p=ParaDescription.GetShowPara(v_showkeys[i]);
					v_sql.Append(v_p.ColumName.Name+" as "+v_p.ShowColumName+",");
				}
				v_sql.Remove(v_sql.Length-1,1);		
			}
			else
			{
				v_sql.Append("*");
			}
			//条件
			string[] v_wherekeys=ParaDescription.WhereKeys;
			if(v_wherekeys.Length>0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara v_w=ParaDescription.GetWherePara(v_wherekeys[i]);
					v_where.Append(v_w.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_w.Operation)+" "+v_w.ColumValue+" and ");
				}
				v_where.Remove(v_where.Length-4,4);
			}
			if (OtherWhere.Trim()!="")
			{
				if(v_where.Length>0)
				{
					v_where.Append(" and "+OtherWhere);
				}
				else
				{
					// The paged filter never carries the where keyword, so OtherWhere alone
					// becomes the whole filter here.
					v_where.Append(OtherWhere);
				}
			}
            // Run gets the view, filter, columns, sort and paging values separately and may write
            // the total row count back through ref, which is why o_allrecord_cnt was set to 0
            // first.
            return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(_viewname,v_where.ToString(),v_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
		}
		#endregion
	}
}
