/*
 * Builds and runs SQL Server queries over the vBoxList view. The private constructor registers the
 * view's twelve columns in three parallel collections, and Instance hands out a new object on each
 * call. Callers use the Add overloads to queue where conditions (column, value, operator) or
 * display columns (column, optional alias) into _propertycollection, may set OtherWhere, and then
 * call a Query overload. The plain Query overloads assemble a complete select statement and run
 * it. The paged overloads instead pass the view name, a bare where fragment, the column list and
 * the sort to a paging Run call, which also reports the total row count.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer; 
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Public
{
	public class CQueryPara_250043:CQueryParaBase
	{
		#region 成员函数

		/// <summary>
		/// Private, so Instance is the only way to create the object. Fills three collections keyed
		/// by column name. _arraylist keeps the declaration order, _column_list maps each name to
		/// its display caption, and _list maps it to a CTableColumn carrying a type name and an
		/// ordinal from 1 to 12 in the same order. Hashtable.Add throws on a repeated key, so each
		/// column name may be registered only once.
		/// </summary>
		private CQueryPara_250043()
		{			
			_propertycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// This name matches the literal view text hard-coded in the Query overloads below, so
			// changing one means changing the others.
			_viewname="vBoxList";	
			
			_arraylist.Add("BoxID");
			_column_list.Add("BoxID","箱子ID");
			_list.Add("BoxID",new CTableColumn("BoxID","","Int",1));	
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",2));	
			_arraylist.Add("ParentID");
			_column_list.Add("ParentID","上级箱ID");
			_list.Add("ParentID",new CTableColumn("ParentID","","Int",3));	
			_arraylist.Add("BoxName");
			_column_list.Add("BoxName","箱子名称");
			_list.Add("BoxName",new CTableColumn("BoxName","","VarChar",4));	
			_arraylist.Add("BoxType");
			_column_list.Add("BoxType","箱子类型");
			_list.Add("BoxType",new CTableColumn("BoxType","","Int",5));	
			_arraylist.Add("BoxValue");
			_column_list.Add("BoxValue","箱子值");
			_list.Add("BoxValue",new CTableColumn("BoxValue","","Int",6));	
			_arraylist.Add("Summary");
			_column_list.Add("Summary","备注说明");
			_list.Add("Summary",new CTableColumn("Summary","","VarChar",7));	
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",8));	
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",9));	
			_arraylist.Add("ApproveStatusValue");
			_column_list.Add("ApproveStatusValue","审批状态值");
			_list.Add("ApproveStatusValue",new CTableColumn("ApproveStatusValue","","VarChar",10));	
			_arraylist.Add("ExecStatusValue");
			_column_list.Add("ExecStatusValue","执行状态值");
			_list.Add("ExecStatusValue",new CTableColumn("ExecStatusValue","","VarChar",11));	
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序ID");
			_list.Add("SortID",new CTableColumn("SortID","","Int",12));	
		}


		#endregion		
			
		#region 公开函数
		/// <summary>
		/// Returns a new object on every call rather than a shared instance.
		/// </summary>
		public static CQueryPara_250043 Instance()
		{
			return new CQueryPara_250043();
		}
		#region 添加条件
		/// <summary>
		/// Queues a where condition built from the column, the value text and the operator.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add( CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation) );
		}
		/// <summary>
		/// Same as the overload above, but the operator arrives as an int and is cast to
		/// OperationMark; a C# enum cast accepts any int without checking it against the named
		/// members.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add( CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation) );
		}		
		/// <summary>
		/// Queues a display column with the caption that becomes its alias in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add( CQueryShowPara.Instance(v_columnname,v_showcolumname) );
		}
		/// <summary>
		/// Queues a display column without an explicit alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add( CQueryShowPara.Instance(v_columnname) );
		}
		#endregion		
		/// <summary>
		/// Creates a connection from the current environment's connection string, hands it to the
		/// two-argument overload, and disposes it as soon as that call returns.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}			
		}
		/// <summary>
		/// Produces 'select &lt;columns&gt; from vBoxList with (nolock) [where ...] &lt;sort&gt;'
		/// and runs it through CSqlServerDataQueryAcess. v_sort is appended as given after a single
		/// space, so any order by keyword must be part of it; an empty string adds nothing.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort,SqlConnection v_connection)
		{
			//生成字段
			StringBuilder showcolum=new StringBuilder();
			StringBuilder where=new StringBuilder();
			//设置的显示列
			string[] showkeys=ParaDescription.ShowKeys;
			//用户设置的条件
			string[] wherekeys=ParaDescription.WhereKeys;
            
			//生成要显示的列
			if(showkeys.Length>0)
			{
				// Each display column becomes 'Name as Alias,'. For example, two columns give
				// 'select BoxID as X,BoxName as Y,', and the Remove below strips the final comma.
				showcolum.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(showkeys[i]);
					showcolum.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				showcolum.Remove(showcolum.Length-1,1);
				showcolum.Append(" from vBoxList with (nolock) ");
			}
			else
			{
				// When no display columns are queued, every column of the view is selected.
				showcolum.Append("select * from vBoxList with (nolock) ");
			}
			
			//生成条件
			if(wherekeys.Length>0)
			{
				where.Append(" where ");
				// Conditions are joined with 'and'. For example, one condition whose operator text
				// is '=' and whose value is 5 yields ' where BoxID = 5 and '. Removing the last
				// four characters ('and ') then leaves ' where BoxID = 5 '.
				for(int i=0;i<wherekeys.Length;i++)
				{
				    
					CQueryWherePara para=ParaDescription.GetWherePara(wherekeys[i]);
					where.Append(para.ColumName.Name+" "
						+ConvertClass.ConvertOperationMark(para.Operation)+" "
						+para.ColumValue+" and ");
				}
				where.Remove(where.Length-4,4);
			}
			//增加额外的条件
			if(OtherWhere.Trim()!="")
			{
				// OtherWhere is raw SQL. It is and-ed onto the built conditions when there are
				// any; otherwise it supplies the where keyword itself.
				if(where.Length>0)
				{
					where.Append(" and "+OtherWhere);
				}
				else
				{
					where.Append(" where "+OtherWhere);
				}
			}
			
			
			// The final text is the select part, then the where part, then a space, then the sort.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(showcolum.ToString()+where.ToString()+" "+v_sort,v_connection);
			
			return dt; 
		}		
		#region 分页查询
		/// <summary>
		/// 分页查询
		/// </summary>
		/// <param name="v_pagesize">一页的行数</param>
		/// <param name="v_pageindex">查第几页</param>
		/// <param name="v_sort">排序</param>
		/// <param name="o_allrecord_cnt">查询出来的总行数</param>
		/// <returns>查询结果</returns>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// An out parameter must be assigned before the method returns; the inner overload
			// assigns it again.
			o_allrecord_cnt=0;
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// The connection lives only for the duration of the paged overload call.
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}

			
		}
		/// <summary>
		/// 分页查询
		/// </summary>
		/// <param name="v_pagesize">一页的行数</param>
		/// <param name="v_pageindex">查第几页</param>
		/// <param name="v_sort">排序</param>
		/// <param name="o_allrecord_cnt">查询出来的总行数</param>
		/// <returns>查询结果</returns>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			// Required here because o_allrecord_cnt is passed by ref to Run below, and C# allows
			// ref only on definitely assigned variables.
			o_allrecord_cnt=0;
			// The direction is appended to the sort text. For example, 'SortID' with desc becomes
			// 'SortID desc'. With none, v_sort passes through unchanged and may already carry its
			// own direction.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			//生成字段
			StringBuilder showcolum=new StringBuilder();
			StringBuilder where=new StringBuilder();
			//设置的显示列
			string[] showkeys=ParaDescription.ShowKeys;
			//用户设置的条件
			string[] wherekeys=ParaDescription.WhereKeys;
    
			//生成要显示的列
			if(showkeys.Length>0)
			{
				// Unlike the plain overload, only the column list is built here, with no select or
				// from, because Run receives the view name separately. With no display columns,
				// the list is '*'.
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(showkeys[i]);
					showcolum.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				showcolum.Remove(showcolum.Length-1,1);
			}
			else
			{
				showcolum.Append("*");
			}
			
			
			//生成条件
			if(wherekeys.Length>0)
			{
				// Builds the same and-joined condition list as the plain overload, but without the
				// where keyword.
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara para=ParaDescription.GetWherePara(wherekeys[i]);
					where.Append(para.ColumName.Name+" "
						+ConvertClass.ConvertOperationMark(para.Operation)+" "
						+para.ColumValue+" and ");
				}
				where.Remove(where.Length-4,4);
			}
			//增加额外的条件
			if(OtherWhere.Trim()!="")
			{
				// When there are no built conditions, OtherWhere becomes the whole fragment, again
				// without a where keyword.
				if(where.Length>0)
				{
					where.Append(" and "+OtherWhere);
				}
				else
				{
					where.Append(OtherWhere);
				}
			}
			
			// Run receives the view name, the where fragment, the column list, the sort, the page
			// size and the page index, and writes the total row count back through
			// o_allrecord_cnt.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("vBoxList",where.ToString(),showcolum.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			
			return dt; 
		}
		#endregion

		#endregion

		#region 列属性
		/// <summary>
		/// Each column property returns a new CTableColumn with the same name, type and ordinal
		/// that the constructor registered for that column, ready to pass to the Add overloads.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn BoxID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BoxID","","Int",1);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ModuleID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",2);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ParentID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ParentID","","Int",3);
			}
		}

		public static EvlaRa.DataLib.CTableColumn BoxName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BoxName","","VarChar",4);
			}
		}

		public static EvlaRa.DataLib.CTableColumn BoxType
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BoxType","","Int",5);
			}
		}

		public static EvlaRa.DataLib.CTableColumn BoxValue
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BoxValue","","Int",6);
			}
		}

		public static EvlaRa.DataLib.CTableColumn Summary
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Summary","","VarChar",7);
			}
		}

		public static EvlaRa.DataLib.CTableColumn CustID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustID","","Int",8);
			}
		}

		public static EvlaRa.DataLib.CTableColumn OpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",9);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ApproveStatusValue
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ApproveStatusValue","","VarChar",10);
			}
		}

		public static EvlaRa.DataLib.CTableColumn ExecStatusValue
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ExecStatusValue","","VarChar",11);
			}
		}

		public static EvlaRa.DataLib.CTableColumn SortID
		{
			get
			{
				// SortID carries the last ordinal, 12; a column added later would need ordinal 13
				// both here and in the constructor to keep the two in step.
				return new EvlaRa.DataLib.CTableColumn("SortID","","Int",12);
			}
		}


		#endregion


	}
}
