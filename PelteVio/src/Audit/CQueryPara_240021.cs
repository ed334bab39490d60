/*
 * Builds and runs read queries against the v_AuditType view. Callers choose output columns with
 * the one- or two-argument Add overloads and filter conditions with the three-argument ones,
 * passing the static CTableColumn properties as the column. Each Add stores a show or where
 * parameter in the collection created by the constructor. The Query overloads read show keys and
 * where keys from ParaDescription and concatenate them, plus OtherWhere and the sort text, into
 * SQL for CSqlServerDataQueryAcess. Two Query overloads obtain their own connection, and two take
 * one from the caller.
 */
using System;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using System.Data;
using System.Data.SqlClient;

namespace PelteVio.Audit
{ 
	public class CQueryPara_240021:EvlaRa.DataLib.CQueryParaBase
	{
		#region "数据结构" 
		/// <summary>
		/// Each getter returns a new CTableColumn holding the column name, SQL type name and
		/// ordinal. The ordinal matches the entry the constructor registers for the same column.
		/// </summary>
		public static CTableColumn ID
		{
			get{return new CTableColumn("ID", "", "Int",1);} 
		}
		public static CTableColumn AuditName
		{
			get{return new CTableColumn("AuditName", "", "VarChar",2);} 
		}
		public static CTableColumn ModuleID
		{
			get{return new CTableColumn("ModuleID", "", "Int",3);} 
		}
		public static CTableColumn QueryID
		{
			get{return new CTableColumn("QueryID", "", "Int",4);} 
		}
		public static CTableColumn TableName
		{
			get{return new CTableColumn("TableName", "", "VarChar",5);} 
		}
		public static CTableColumn BillIDName
		{
			get{return new CTableColumn("BillIDName", "", "VarChar",6);} 
		}
		public static CTableColumn ApproveLevelName
		{
			get{return new CTableColumn("ApproveLevelName", "", "VarChar",7);} 
		}
		public static CTableColumn ApproveStatusName
		{
			get{return new CTableColumn("ApproveStatusName", "", "VarChar",8);} 
		}
		public static CTableColumn ExecStatusName
		{
			get{return new CTableColumn("ExecStatusName", "", "VarChar",9);} 
		}
		public static CTableColumn CustOpCodeName
		{
			get{return new CTableColumn("CustOpCodeName", "", "VarChar",10);} 
		}
		public static CTableColumn BackRightID
		{
			get{return new CTableColumn("BackRightID", "", "Int",11);} 
		}
		public static CTableColumn PassRightID
		{
			get{return new CTableColumn("PassRightID", "", "Int",12);} 
		}
		public static CTableColumn NoAuditRightID
		{
			get{return new CTableColumn("NoAuditRightID", "", "Int",13);} 
		}
		public static CTableColumn SortID
		{
			get{return new CTableColumn("SortID", "", "Int",14);} 
		}
		#endregion 

		/// <summary>
		/// The constructor is private, so Instance is the only way to create the object. For each
		/// of the 14 columns it adds the name to _arraylist in ordinal order, a display caption to
		/// _column_list and a CTableColumn to _list, all keyed by the column name. A new column
		/// needs all three entries plus a static property. Hashtable.Add throws ArgumentException
		/// on a repeated key.
		/// </summary>
		private CQueryPara_240021()
		{
			this._propertycollection = CQueryParaCollection.Instance();
 			this._list = new Hashtable();
			this._column_list  = new Hashtable();
 			this._arraylist = new ArrayList();
			this._viewname = "v_AuditType";
			this._arraylist.Add("ID");
			this._column_list.Add("ID","类型ID");
			this._list.Add("ID",new CTableColumn("ID", "", "Int",1));
 
			this._arraylist.Add("AuditName");
			this._column_list.Add("AuditName","类型名称");
			this._list.Add("AuditName",new CTableColumn("AuditName", "", "VarChar",2));
 
			this._arraylist.Add("ModuleID");
			this._column_list.Add("ModuleID","功能ID");
			this._list.Add("ModuleID",new CTableColumn("ModuleID", "", "Int",3));
 
			this._arraylist.Add("QueryID");
			this._column_list.Add("QueryID","查接接口ID");
			this._list.Add("QueryID",new CTableColumn("QueryID", "", "Int",4));
 
			this._arraylist.Add("TableName");
			this._column_list.Add("TableName","更新表名");
			this._list.Add("TableName",new CTableColumn("TableName", "", "VarChar",5));
 
			this._arraylist.Add("BillIDName");
			this._column_list.Add("BillIDName","ID字段名");
			this._list.Add("BillIDName",new CTableColumn("BillIDName", "", "VarChar",6));
 
			this._arraylist.Add("ApproveLevelName");
			this._column_list.Add("ApproveLevelName","审批级别字段");
			this._list.Add("ApproveLevelName",new CTableColumn("ApproveLevelName", "", "VarChar",7));
 
			this._arraylist.Add("ApproveStatusName");
			this._column_list.Add("ApproveStatusName","审批状态字段");
			this._list.Add("ApproveStatusName",new CTableColumn("ApproveStatusName", "", "VarChar",8));
 
			this._arraylist.Add("ExecStatusName");
			this._column_list.Add("ExecStatusName","执行状态字段");
			this._list.Add("ExecStatusName",new CTableColumn("ExecStatusName", "", "VarChar",9));
 
			this._arraylist.Add("CustOpCodeName");
			this._column_list.Add("CustOpCodeName","业务员字段");
			this._list.Add("CustOpCodeName",new CTableColumn("CustOpCodeName", "", "VarChar",10));
 
			this._arraylist.Add("BackRightID");
			this._column_list.Add("BackRightID","退回权限ID");
			this._list.Add("BackRightID",new CTableColumn("BackRightID", "", "Int",11));
 
			this._arraylist.Add("PassRightID");
			this._column_list.Add("PassRightID","通过权限ID");
			this._list.Add("PassRightID",new CTableColumn("PassRightID", "", "Int",12));
 
			this._arraylist.Add("NoAuditRightID");
			this._column_list.Add("NoAuditRightID","免批权限ID");
			this._list.Add("NoAuditRightID",new CTableColumn("NoAuditRightID", "", "Int",13));
 
			this._arraylist.Add("SortID");
			this._column_list.Add("SortID","排序ID");
			this._list.Add("SortID",new CTableColumn("SortID", "", "Int",14));
 
		}

		/// <summary>
		/// Returns a new object on every call, so each caller starts with its own empty parameter
		/// collection.
		/// </summary>
		public static CQueryPara_240021 Instance()
		{
			return new CQueryPara_240021();
		}
		
		/// <summary>
		/// Adds a filter condition that the Query overloads turn into "column operator value".
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		/// <summary>
		/// The int is cast straight to OperationMark. C# does not check that the value names a
		/// defined member.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}
		
		/// <summary>
		/// Adds an output column whose alias, v_showcolumname, is written after "as" in the select
		/// list.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		
		/// <summary>
		/// The using block disposes the connection when the inner Query returns or throws. The
		/// connection string comes from CEnvironment's current connection string.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			string v_connectionstr;
			v_connectionstr=EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr;
			using (SqlConnection v_cn=new SqlConnection(v_connectionstr))
			{
				return this.Query(v_sort,v_cn);
			}
		}
		
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			System.Text.StringBuilder v_strSql=new System.Text.StringBuilder();
			System.Text.StringBuilder v_strWhere=new System.Text.StringBuilder();
			string[] v_showkeys;
			v_showkeys=this.ParaDescription.ShowKeys;
			string[] v_wherekeys;
	        v_wherekeys=this.ParaDescription.WhereKeys;
//如果显示列为空，就查所有的列
			if (v_showkeys.Length>0)
			{
				v_strSql.Append("select ");
				for (int v_i=0;v_i<v_showkeys.Length;v_i++)
				{
					CQueryShowPara v_showpara=this.ParaDescription.GetShowPara(v_showkeys[v_i]);
					v_strSql.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName + ",");
				}
				// Drops the comma left after the last column. For example, show keys ID aliased A
				// and AuditName aliased B give "select ID as A,AuditName as B".
				v_strSql.Remove(v_strSql.Length-1,1);
				v_strSql.Append(" from v_AuditType with (nolock) ");
			}
			else
			{
				v_strSql.Append("select * from v_AuditType with (nolock) ");
			}
//如果条件列为空，就不查询条件
			if (v_wherekeys.Length>0)
			{
				v_strWhere.Append(" where ");
				for (int v_i=0;v_i<v_wherekeys.Length;v_i++)
				{
					CQueryWherePara v_wherepara=this.ParaDescription.GetWherePara(v_wherekeys[v_i]);
					// ColumValue goes into the SQL exactly as stored, so a VarChar value must
					// already carry its quotes.
					v_strWhere.Append(v_wherepara.ColumName.Name+" " +ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " "+ v_wherepara.ColumValue+ " and ");
				}
				// Strips the trailing "and ", keeping one space. If the operator renders as "=", "
				// where ID = 5 and " becomes " where ID = 5 ".
				v_strWhere.Remove(v_strWhere.Length-4,4);
			}
			// OtherWhere is raw SQL. It is joined with " and " when conditions already exist;
			// otherwise it opens the where clause itself.
			if (OtherWhere.Trim()!="")
			{
				if (v_strWhere.Length>0)
					v_strWhere.Append(" and "+OtherWhere);
				else
					v_strWhere.Append(" where "+OtherWhere);
			}
			DataTable v_table;
			// v_sort is appended verbatim after a space, so it must be empty or a complete clause
			// such as "order by SortID".
			v_table=CSqlServerDataQueryAcess.Instance().Run(v_strSql.ToString()+v_strWhere.ToString()+" "+v_sort,v_connection);
			return v_table;
		}

		
		/// <summary>
		/// Paged counterpart of Query(string), with the same connection handling.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			string v_connectionstr;
			v_connectionstr=EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr;
			using (SqlConnection v_cn=new SqlConnection(v_connectionstr))
			{
				return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt, v_cn);
			}
		}
		
		/// <summary>
		/// Here v_sort is only the sort expression. The direction is appended to it: "SortID" with
		/// desc becomes "SortID desc", and none leaves it unchanged.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			if (v_orderdirection!=OrderDirection.none)
			{
				if (v_orderdirection==OrderDirection.desc)
					v_sort+=" desc";
				else
					v_sort+=" asc";
			}
			System.Text.StringBuilder v_strSql=new System.Text.StringBuilder();
			System.Text.StringBuilder v_strWhere=new System.Text.StringBuilder();
			string[] v_showkeys ;
			v_showkeys=this.ParaDescription.ShowKeys;
			string[] v_wherekeys ;
			v_wherekeys=this.ParaDescription.WhereKeys;
//如果显示列为空，就查所有的列
			if (v_showkeys.Length>0)
			{
				// Unlike the unpaged Query, this builds only the field list, and the where text
				// omits the "where" keyword. The view name, fields and condition go to Run as
				// separate arguments.
				for (int v_i=0;v_i<v_showkeys.Length;v_i++)
				{
					CQueryShowPara v_showpara=this.ParaDescription.GetShowPara(v_showkeys[v_i]);
					v_strSql.Append(v_showpara.ColumName.Name+ " as "+v_showpara.ShowColumName + ",");
				}
				v_strSql.Remove(v_strSql.Length-1,1);
			}
			else
			{
				// With no show columns, the field list passed to Run is "*".
				v_strSql.Append("*");
			}
//如果条件列为空，就不查询条件
			if (v_wherekeys.Length>0)
			{
				for (int v_i=0;v_i<v_wherekeys.Length;v_i++)
				{
					CQueryWherePara v_wherepara=this.ParaDescription.GetWherePara(v_wherekeys[v_i]);
					v_strWhere.Append(v_wherepara.ColumName.Name+" " +ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " "+ v_wherepara.ColumValue+ " and ");
				}
				v_strWhere.Remove(v_strWhere.Length-4,4);
			}
			// OtherWhere is added without a " where " prefix here, to match the keyword-free
			// condition text.
			if (OtherWhere.Trim()!="")
			{
				if (v_strWhere.Length>0)
					v_strWhere.Append(" and "+ OtherWhere);
				else
					v_strWhere.Append(OtherWhere);
			}
			DataTable v_table;
			// o_allrecord_cnt is passed by ref so Run can store the total row count. It stays 0
			// unless Run sets it.
			v_table=CSqlServerDataQueryAcess.Instance().Run("v_AuditType",v_strWhere.ToString(),v_strSql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_table;
		}
	}
 }
