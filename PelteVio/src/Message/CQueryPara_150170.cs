/*
 * Builds and runs SQL Server queries against the v_Schedule view, either as one unpaged result or
 * as one page plus a total record count. The private constructor registers twenty columns with
 * their types, ordinals and Chinese display captions, and the static properties give callers
 * matching column descriptors. A caller gets an object from Instance, records display columns and
 * where conditions through the Add overloads, then calls a Query overload. Query builds its SQL
 * from the show and where keys that base.ParaDescription exposes. The overloads without a
 * connection create one from the current environment and pass it to the overloads that take a
 * SqlConnection.
 */
using System;
using System.Collections;
using System.Text;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using System.Collections.Generic;
using EvlaRa.WebAppPlat;

namespace PelteVio.Message
{
	/// <summary>
	/// 查询语句参数类
	/// </summary>
	public class CQueryPara_150170:CQueryParaBase
	{
		#region 特定方法
		/// <summary>
		/// Each static column property builds a new CTableColumn on every get, with the same name,
		/// type and ordinal as the entry the constructor stores in _list under that key, so callers
		/// can pass it to Add without first holding an instance.
		/// </summary>
		public static CTableColumn ID
		{
			 //主键 
			get
			{
				// The last argument is the column's position: the ordinals run from 1 for ID to 20
				// for Title, in the same order the constructor registers the columns.
				return new CTableColumn("ID","","Int",1);
			}
		}
		public static CTableColumn ScheduleNo
		{
			 //单号 
			get
			{
				return new CTableColumn("ScheduleNo","","VarChar",2);
			}
		}
		public static CTableColumn ScheduleType
		{
			 //日程类型 
			get
			{
				return new CTableColumn("ScheduleType","","Int",3);
			}
		}
		public static CTableColumn OpCode
		{
			 //业务员 
			get
			{
				return new CTableColumn("OpCode","","VarChar",4);
			}
		}
		public static CTableColumn OpName
		{
			 //业务员名称 
			get
			{
				return new CTableColumn("OpName","","VarChar",5);
			}
		}
		public static CTableColumn EditOpCode
		{
			 //最后编辑人 
			get
			{
				return new CTableColumn("EditOpCode","","VarChar",6);
			}
		}
		public static CTableColumn EditTime
		{
			 //最后编辑时间 
			get
			{
				return new CTableColumn("EditTime","","DateTime",7);
			}
		}
		public static CTableColumn CreateOpCode
		{
			 //创建人 
			get
			{
				return new CTableColumn("CreateOpCode","","VarChar",8);
			}
		}
		public static CTableColumn CreateTime
		{
			 //创建时间 
			get
			{
				return new CTableColumn("CreateTime","","DateTime",9);
			}
		}
		public static CTableColumn FileStatus
		{
			 //是否有附件 
			get
			{
				return new CTableColumn("FileStatus","","Char",10);
			}
		}
		public static CTableColumn LineColor
		{
			 //颜色 
			get
			{
				return new CTableColumn("LineColor","","VarChar",11);
			}
		}
		public static CTableColumn FaxNum
		{
			 //传真次数 
			get
			{
				return new CTableColumn("FaxNum","","Int",12);
			}
		}
		public static CTableColumn IsAutoNo
		{
			 //是否自动编码 
			get
			{
				return new CTableColumn("IsAutoNo","","Int",13);
			}
		}
		public static CTableColumn ApproveFlowID
		{
			 //审批流程 
			get
			{
				return new CTableColumn("ApproveFlowID","","Int",14);
			}
		}
		public static CTableColumn ApproveLevel
		{
			 //审批级别 
			get
			{
				return new CTableColumn("ApproveLevel","","Int",15);
			}
		}
		public static CTableColumn ApproveStatus
		{
			 //审批状态 
			get
			{
				return new CTableColumn("ApproveStatus","","Char",16);
			}
		}
		public static CTableColumn ExecStatus
		{
			 //执行状态 
			get
			{
				return new CTableColumn("ExecStatus","","Char",17);
			}
		}
		public static CTableColumn Remark
		{
			 //备注 
			get
			{
				return new CTableColumn("Remark","","VarChar",18);
			}
		}
		public static CTableColumn Status
		{
			 //状态 
			get
			{
				return new CTableColumn("Status","","Char",19);
			}
		}
		public static CTableColumn Title
		{
			 //主题 
			get
			{
				return new CTableColumn("Title","","VarChar",20);
			}
		}
		#endregion
		/// <summary>
		/// The constructor is private, so objects come only from Instance, and each new object
		/// fills its own _list, _column_list and _arraylist tables here.
		/// </summary>
		private CQueryPara_150170()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();//存双向值
            _column_list = new Hashtable();//存Column和它显示的名字
			_arraylist=new ArrayList();//为了保证顺序
			// The view name also appears as literal text inside the Query methods below, so
			// renaming the view means changing those strings as well.
			_viewname="v_Schedule";
			// Each column goes into all three collections under the same key. Hashtable.Add throws
			// ArgumentException on a duplicate key, so listing a column twice makes the
			// constructor throw.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("ScheduleNo");
				_column_list.Add("ScheduleNo","日程单号");
			_list.Add("ScheduleNo",new CTableColumn("ScheduleNo","","VarChar",2));
			_arraylist.Add("ScheduleType");
				_column_list.Add("ScheduleType","日程类型");
			_list.Add("ScheduleType",new CTableColumn("ScheduleType","","Int",3));
			_arraylist.Add("OpCode");
				_column_list.Add("OpCode","业务员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",4));
			_arraylist.Add("OpName");
				_column_list.Add("OpName","业务员名称");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",5));
			_arraylist.Add("EditOpCode");
				_column_list.Add("EditOpCode","最后编辑人");
			_list.Add("EditOpCode",new CTableColumn("EditOpCode","","VarChar",6));
			_arraylist.Add("EditTime");
				_column_list.Add("EditTime","最后编辑时间");
			_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",7));
			_arraylist.Add("CreateOpCode");
				_column_list.Add("CreateOpCode","创建人");
			_list.Add("CreateOpCode",new CTableColumn("CreateOpCode","","VarChar",8));
			_arraylist.Add("CreateTime");
				_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",9));
			_arraylist.Add("FileStatus");
				_column_list.Add("FileStatus","是否有附件");
			_list.Add("FileStatus",new CTableColumn("FileStatus","","Char",10));
			_arraylist.Add("LineColor");
				_column_list.Add("LineColor","颜色");
			_list.Add("LineColor",new CTableColumn("LineColor","","VarChar",11));
			_arraylist.Add("FaxNum");
				_column_list.Add("FaxNum","传真次数");
			_list.Add("FaxNum",new CTableColumn("FaxNum","","Int",12));
			_arraylist.Add("IsAutoNo");
				_column_list.Add("IsAutoNo","是否自动编码");
			_list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Int",13));
			_arraylist.Add("ApproveFlowID");
				_column_list.Add("ApproveFlowID","审批流程");
			_list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",14));
			_arraylist.Add("ApproveLevel");
				_column_list.Add("ApproveLevel","审批级别");
			_list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",15));
			_arraylist.Add("ApproveStatus");
				_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",16));
			_arraylist.Add("ExecStatus");
				_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",17));
			_arraylist.Add("Remark");
				_column_list.Add("Remark","备注");
			_list.Add("Remark",new CTableColumn("Remark","","VarChar",18));
			_arraylist.Add("Status");
				_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",19));
			_arraylist.Add("Title");
				_column_list.Add("Title","主题");
			_list.Add("Title",new CTableColumn("Title","","VarChar",20));
		}
		/// <summary>
		/// Returns a new object on every call rather than a shared one.
		/// </summary>
		public static CQueryPara_150170 Instance()
		{
			return new CQueryPara_150170();
		}
		/// <summary>
		/// 加入查询列
		/// </summary>
		/// <param name="v_columnname"></param>
		/// <param name="v_columnvalue"></param>
		/// <param name="v_operation"></param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Where condition: the column, value and operator are wrapped in a CQueryWherePara.
			// Query later writes the value text directly after the operator, so the caller must
			// supply it in SQL form, for example a quoted string.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast to OperationMark without any range check, so every integer value is
			// accepted here.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Display column with an explicit alias, which Query emits as "Name as Alias".
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			// Display column with no explicit alias; the alias Query emits is whatever
			// CQueryShowPara supplies as ShowColumName.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// 不分页
		/// </summary>
		/// <returns></returns>
		public override DataTable Query(string v_sort)
		{
			// The connection is created here but not opened, and the using block disposes it when
			// the delegated query returns or throws.
			using (SqlConnection myconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, myconnection);
			}
		}

		/// <summary>
		/// 不分页
		/// </summary>
		/// <param name="v_sort"></param>
		/// <param name="v_connection"></param>
		/// <returns></returns>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			#region QuerySql
			StringBuilder showsql=new StringBuilder();
			StringBuilder wheresql=new StringBuilder();
			string[] _showkeys=base.ParaDescription.ShowKeys;
			string[] _wherekeys=base.ParaDescription.WhereKeys;
			// With no display columns the query falls back to select *, which returns every column
			// of the view.
			if(_showkeys.Length>0)
			{
				showsql.Append("select ");
				for(int i=0;i<_showkeys.Length;i++)
				{
					CQueryShowPara para=base.ParaDescription.GetShowPara(_showkeys[i]);
					// Example: keys ID and Title with aliases ID and 主题 give "select ID as
					// ID,Title as 主题,". The trailing comma is then removed by the next step.
					showsql.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				showsql.Remove(showsql.Length-1,1); //少一个
				showsql.Append(" from v_Schedule with (nolock) ");
			}else
			{
				showsql.Append("select * from v_Schedule with (nolock) ");
			}
			if(_wherekeys.Length>0)
			{
				wheresql.Append(" where ");
				for(int j=0;j<_wherekeys.Length;j++)
				{
					CQueryWherePara para=base.ParaDescription.GetWherePara(_wherekeys[j]);
					// Each condition is written as the column name, the operator text from
					// ConvertOperationMark and the raw value, followed by " and ".
					wheresql.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");

				}
				// Removing the last four characters drops "and " but keeps its leading space. For
				// example, "ID = 5 and " becomes "ID = 5 ", which leaves a separator before the
				// OtherWhere text or the sort text.
				wheresql.Remove(wheresql.Length-4,4);//少一个and 
			}
            // OtherWhere is raw SQL. It is joined with " and " when built conditions exist;
            // otherwise it opens the where clause itself. Text that is blank or only whitespace is
            // ignored.
            if (this.OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " +this.OtherWhere);
                }
                else
                {
                    wheresql.Append(" where " +this.OtherWhere);
                }
            }

			#endregion

			// The final SQL is the select part, then the where part, then a space and v_sort
			// exactly as given. Any order by clause must therefore be written in full by the
			// caller.
			DataTable mydatatable = CSqlServerDataQueryAcess.Instance().Run(showsql.ToString()+wheresql.ToString()+" "+v_sort,v_connection);
			return mydatatable;
		}

		/// <summary>
		/// 分页
		/// </summary>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int  o_allrecord_cnt)
		{
			// C# requires the out parameter to be assigned on every path, so it is set to zero
			// before the using block; the inner call then assigns it again.
			o_allrecord_cnt = 0;
			using (SqlConnection myconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex, v_sort,v_orderdirection, out  o_allrecord_cnt, myconnection);
			}
		}
		/// <summary>
		/// 分页
		/// </summary>
		/// <param name="v_sort"></param>
		/// <param name="v_connection"></param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// The direction is appended to the sort text here. For example, "CreateTime" with desc
			// becomes "CreateTime desc", and none leaves v_sort unchanged.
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

			#region QuerySql
			StringBuilder showsql=new StringBuilder();
			StringBuilder wheresql=new StringBuilder();
			string[] _showkeys=base.ParaDescription.ShowKeys;
			string[] _wherekeys=base.ParaDescription.WhereKeys;
			// Unlike the unpaged query, only the column list is built here, with no select, from
			// or view name, because Run takes the view, columns and conditions as separate
			// arguments.
			if(_showkeys.Length>0)
			{
				for(int i=0;i<_showkeys.Length;i++)
				{
					CQueryShowPara para=base.ParaDescription.GetShowPara(_showkeys[i]);
					showsql.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				showsql.Remove(showsql.Length-1,1); //少一个
			}else
			{
				showsql.Append("*");
			}
			// The where text likewise carries no where keyword, and when no conditions were built,
			// OtherWhere is appended bare.
			if(_wherekeys.Length>0)
			{
				for(int j=0;j<_wherekeys.Length;j++)
				{
					CQueryWherePara para=base.ParaDescription.GetWherePara(_wherekeys[j]);
					wheresql.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				}
				wheresql.Remove(wheresql.Length-4,4);//少一个and 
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
			#endregion
			// o_allrecord_cnt starts at zero and is passed by ref, so the count the caller
			// receives is whatever value Run leaves in it.
			DataTable mydatatable = CSqlServerDataQueryAcess.Instance().Run("v_Schedule",wheresql.ToString(),showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return mydatatable;
		}

	}
}
