/*
 * Builds and runs read queries against the v_AuditNotion view, the same way as the other query
 * classes in this namespace. Show and where parameters added through the Add overloads go into the
 * constructor's parameter collection. The Query overloads read those parameters back through
 * ParaDescription, either as one complete SQL string or as separate pieces for a paged run. The
 * paged run also returns a total record count.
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
	public class CQueryPara_240033:EvlaRa.DataLib.CQueryParaBase
	{
		#region "数据结构" 
		/// <summary>
		/// Every getter builds a new CTableColumn with name, SQL type name and ordinal, matching
		/// the constructor's entry for that column. OperatorTime is the only DateTime column.
		/// </summary>
		public static CTableColumn ID
		{
			get{return new CTableColumn("ID", "", "Int",1);} 
		}
		public static CTableColumn AuditType
		{
			get{return new CTableColumn("AuditType", "", "Int",2);} 
		}
		public static CTableColumn BillID
		{
			get{return new CTableColumn("BillID", "", "Int",3);} 
		}
		public static CTableColumn OperatorType
		{
			get{return new CTableColumn("OperatorType", "", "Int",4);} 
		}
		public static CTableColumn Comment
		{
			get{return new CTableColumn("Comment", "", "VarChar",5);} 
		}
		public static CTableColumn OperatorTime
		{
			get{return new CTableColumn("OperatorTime", "", "DateTime",6);} 
		}
		public static CTableColumn OrganizeID
		{
			get{return new CTableColumn("OrganizeID", "", "Int",7);} 
		}
		public static CTableColumn Position
		{
			get{return new CTableColumn("Position", "", "Int",8);} 
		}
		public static CTableColumn OpCode
		{
			get{return new CTableColumn("OpCode", "", "VarChar",9);} 
		}
		public static CTableColumn OpName
		{
			get{return new CTableColumn("OpName", "", "VarChar",10);} 
		}
		#endregion 

		/// <summary>
		/// Registers the ten columns in ordinal order in three parallel collections keyed by column
		/// name: the order list, the caption table and the CTableColumn table. Keeping these in
		/// step with the static properties is required when adding a column.
		/// </summary>
		private CQueryPara_240033()
		{
			this._propertycollection = CQueryParaCollection.Instance();
 			this._list = new Hashtable();
			this._column_list  = new Hashtable();
 			this._arraylist = new ArrayList();
			this._viewname = "v_AuditNotion";
			this._arraylist.Add("ID");
			this._column_list.Add("ID","");
			this._list.Add("ID",new CTableColumn("ID", "", "Int",1));
 
			this._arraylist.Add("AuditType");
			this._column_list.Add("AuditType","审批类型");
			this._list.Add("AuditType",new CTableColumn("AuditType", "", "Int",2));
 
			this._arraylist.Add("BillID");
			this._column_list.Add("BillID","单据ID");
			this._list.Add("BillID",new CTableColumn("BillID", "", "Int",3));
 
			this._arraylist.Add("OperatorType");
			this._column_list.Add("OperatorType","操作类型");
			this._list.Add("OperatorType",new CTableColumn("OperatorType", "", "Int",4));
 
			this._arraylist.Add("Comment");
			this._column_list.Add("Comment","审批内容");
			this._list.Add("Comment",new CTableColumn("Comment", "", "VarChar",5));
 
			this._arraylist.Add("OperatorTime");
			this._column_list.Add("OperatorTime","操作时间");
			this._list.Add("OperatorTime",new CTableColumn("OperatorTime", "", "DateTime",6));
 
			this._arraylist.Add("OrganizeID");
			this._column_list.Add("OrganizeID","机构ID");
			this._list.Add("OrganizeID",new CTableColumn("OrganizeID", "", "Int",7));
 
			this._arraylist.Add("Position");
			this._column_list.Add("Position","岗位ID");
			this._list.Add("Position",new CTableColumn("Position", "", "Int",8));
 
			this._arraylist.Add("OpCode");
			this._column_list.Add("OpCode","操作人");
			this._list.Add("OpCode",new CTableColumn("OpCode", "", "VarChar",9));
 
			this._arraylist.Add("OpName");
			this._column_list.Add("OpName","操作人姓名");
			this._list.Add("OpName",new CTableColumn("OpName", "", "VarChar",10));
 
		}

		/// <summary>
		/// Each call yields a separate object with its own parameter collection.
		/// </summary>
		public static CQueryPara_240033 Instance()
		{
			return new CQueryPara_240033();
		}
		
		/// <summary>
		/// Stores a where parameter of column, raw value text and operator.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		/// <summary>
		/// Casts the int to OperationMark without range checking.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}
		
		/// <summary>
		/// Stores a show parameter whose second argument becomes the "as" alias in the select list.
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
		/// Creates a connection from the environment's current connection string and disposes it
		/// after the inner overload returns.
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
				// Removes the final comma from the column list before the from clause is appended.
				v_strSql.Remove(v_strSql.Length-1,1);
				v_strSql.Append(" from v_AuditNotion with (nolock) ");
			}
			else
			{
				v_strSql.Append("select * from v_AuditNotion with (nolock) ");
			}
//如果条件列为空，就不查询条件
			if (v_wherekeys.Length>0)
			{
				v_strWhere.Append(" where ");
				for (int v_i=0;v_i<v_wherekeys.Length;v_i++)
				{
					CQueryWherePara v_wherepara=this.ParaDescription.GetWherePara(v_wherekeys[v_i]);
					// Values are copied into the SQL text unchanged, so text or date values must
					// be passed with their quotes.
					v_strWhere.Append(v_wherepara.ColumName.Name+" " +ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " "+ v_wherepara.ColumValue+ " and ");
				}
				// Removes the trailing "and " from the last condition.
				v_strWhere.Remove(v_strWhere.Length-4,4);
			}
			if (OtherWhere.Trim()!="")
			{
				if (v_strWhere.Length>0)
					v_strWhere.Append(" and "+OtherWhere);
				else
					v_strWhere.Append(" where "+OtherWhere);
			}
			DataTable v_table;
			// The sort text follows the where clause directly, so it must include "order by" when
			// it is not empty.
			v_table=CSqlServerDataQueryAcess.Instance().Run(v_strSql.ToString()+v_strWhere.ToString()+" "+v_sort,v_connection);
			return v_table;
		}

		
		/// <summary>
		/// Wraps the paged Query with a connection that is disposed when the call finishes.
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
		/// Appends " desc" or " asc" to the sort column unless the direction is none, then builds
		/// the field list and the condition without the select and where keywords.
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
				for (int v_i=0;v_i<v_showkeys.Length;v_i++)
				{
					CQueryShowPara v_showpara=this.ParaDescription.GetShowPara(v_showkeys[v_i]);
					v_strSql.Append(v_showpara.ColumName.Name+ " as "+v_showpara.ShowColumName + ",");
				}
				v_strSql.Remove(v_strSql.Length-1,1);
			}
			else
			{
				// "*" requests all view columns when no show columns were added.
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
			if (OtherWhere.Trim()!="")
			{
				if (v_strWhere.Length>0)
					v_strWhere.Append(" and "+ OtherWhere);
				else
					v_strWhere.Append(OtherWhere);
			}
			DataTable v_table;
			// Run receives the view name, condition, fields, sort, page size and page index
			// separately, and can write the total row count into o_allrecord_cnt.
			v_table=CSqlServerDataQueryAcess.Instance().Run("v_AuditNotion",v_strWhere.ToString(),v_strSql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_table;
		}
	}
 }
