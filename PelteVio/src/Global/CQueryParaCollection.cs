/*
 * Builds and runs SELECT queries against Sys_Modules and Sys_Organize, with one class per table;
 * the two classes share the same logic apart from the table name and column set. A caller gets a
 * new instance from Instance and registers filter conditions or output columns through the Add
 * overloads. It can also set OtherWhere, then calls Query. Query reads the show and filter entries
 * from ParaDescription and concatenates them into SQL text. It hands that text to
 * CSqlServerDataQueryAcess either as one full statement or, for paging, as separate table,
 * column-list, filter and sort pieces.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Global
{
	/// <summary>
	/// Query descriptor for Sys_Modules. Each access to a static column property returns a new
	/// CTableColumn built with the same arguments as the one registered in the constructor, ready
	/// to pass to Add.
	/// </summary>
	public class CQueryPara_3036 : CQueryParaBase
	{
		public static CTableColumn ModuleID 
		{
			get{return new CTableColumn("ModuleID","","Int",1);}
		}
		public static CTableColumn ParentID 
		{
			get{return new CTableColumn("ParentID","","Int",2);}
		}
		public static CTableColumn ModuleName 
		{
			get{return new CTableColumn("ModuleName","","VarChar",3);}
		}
		public static CTableColumn ModuleType 
		{
			get{return new CTableColumn("ModuleType","","Int",4);}
		}
		public static CTableColumn DllName 
		{
			get{return new CTableColumn("DllName","","VarChar",5);}
		}
		public static CTableColumn ParentClass 
		{
			get{return new CTableColumn("ParentClass","","VarChar",6);}
		}
		public static CTableColumn AlignType 
		{
			get{return new CTableColumn("AlignType","","Int",7);}
		}
		/// <summary>
		/// PowerType is the only column in this class built with a non-empty second CTableColumn
		/// argument.
		/// </summary>
		public static CTableColumn PowerType 
		{
			get{return new CTableColumn("PowerType","DictPower","Int",8);}
		}
		public static CTableColumn SortID 
		{
			get{return new CTableColumn("SortID","","Int",9);}
		}
		public static CTableColumn Summary 
		{
			get{return new CTableColumn("Summary","","VarChar",10);}
		}
		public static CTableColumn Status 
		{
			get{return new CTableColumn("Status","","Char",11);}
		}
		/// <summary>
		/// Registers the eleven columns in ordinal order into the ordered name list, the caption
		/// map and the column map. There are no ContainsKey guards here, so a repeated name would
		/// make Hashtable.Add throw. _viewname records the table name, but the Query methods below
		/// write the name literally.
		/// </summary>
		private CQueryPara_3036()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			_viewname="Sys_Modules";
			
			_arraylist.Add("ModuleID");_column_list.Add("ModuleID","模块ID");_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",1));
			_arraylist.Add("ParentID");_column_list.Add("ParentID","父ID");_list.Add("ParentID",new CTableColumn("ParentID","","Int",2));
			_arraylist.Add("ModuleName");_column_list.Add("ModuleName","模块名称");_list.Add("ModuleName",new CTableColumn("ModuleName","","VarChar",3));
			_arraylist.Add("ModuleType");_column_list.Add("ModuleType","模块类型");_list.Add("ModuleType",new CTableColumn("ModuleType","","Int",4));
			_arraylist.Add("DllName");_column_list.Add("DllName","Dll文件名");_list.Add("DllName",new CTableColumn("DllName","","VarChar",5));
			_arraylist.Add("ParentClass");_column_list.Add("ParentClass","父容器类名");_list.Add("ParentClass",new CTableColumn("ParentClass","","VarChar",6));
			_arraylist.Add("AlignType");_column_list.Add("AlignType","对齐方式");_list.Add("AlignType",new CTableColumn("AlignType","","Int",7));
			_arraylist.Add("PowerType");_column_list.Add("PowerType","所属权限模块");_list.Add("PowerType",new CTableColumn("PowerType","DictPower","Int",8));
			_arraylist.Add("SortID");_column_list.Add("SortID","排序号");_list.Add("SortID",new CTableColumn("SortID","","Int",9));
			_arraylist.Add("Summary");_column_list.Add("Summary","备注");_list.Add("Summary",new CTableColumn("Summary","","VarChar",10));
			_arraylist.Add("Status");_column_list.Add("Status","");_list.Add("Status",new CTableColumn("Status","","Char",11));
		}
		public static CQueryPara_3036 Instance()
		{
			return new CQueryPara_3036();
		}
		/// <summary>
		/// Adds a filter condition. Query writes the value into the SQL text exactly as given, so a
		/// string value must arrive already wrapped in its own quotes.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Integer form of the filter overload; the int is cast directly to OperationMark.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Adds an output column; the alias becomes the text after "as" in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Adds an output column without an explicit alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Opens nothing itself: it builds a connection from the current connection string, and the
		/// using block disposes it once the nested call returns.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection cn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			 {				return Query(v_sort,cn);
			}
		}
		/// <summary>
		/// Builds one full statement. With no show entries it selects *; otherwise it emits each
		/// column as "Name as Alias" joined by commas and removes the trailing comma. Filters are
		/// joined with " and ". Removing the last four characters drops "and " but keeps one
		/// trailing space, so two filters give " where A &lt;op&gt; x and B &lt;op&gt; y ".
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			System.Text.StringBuilder sb=new System.Text.StringBuilder();
			System.Text.StringBuilder sbWhere=new System.Text.StringBuilder();
			string[] showKeys=ParaDescription.ShowKeys;
			string[] whereKeys=ParaDescription.WhereKeys;
			if(showKeys.Length>0)
			{
				sb.Append("select ");
				for(int showKeysIndex=0;showKeysIndex<showKeys.Length;showKeysIndex++)
				{
					CQueryShowPara showPara=ParaDescription.GetShowPara(showKeys[showKeysIndex]);
					sb.Append(showPara.ColumName.Name+" as "+showPara.ShowColumName+",");
				}
				sb.Remove(sb.Length-1,1);
				sb.Append(" from Sys_Modules with (nolock) ");
			}
			else
			{
				sb.Append("select * from Sys_Modules with (nolock) ");
			}
			if(whereKeys.Length>0)
			{
				sbWhere.Append(" where ");
				for(int whereKeysIndex=0;whereKeysIndex<whereKeys.Length;whereKeysIndex++)
				{
					CQueryWherePara wherePara=ParaDescription.GetWherePara(whereKeys[whereKeysIndex]);
					sbWhere.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
				}
				sbWhere.Remove(sbWhere.Length-4,4);
			}
            // OtherWhere is appended as raw SQL. It is joined with " and " when structured filters
            // exist; otherwise it opens the clause with " where ". A value that is empty or only
            // whitespace is skipped.
            if (OtherWhere.Trim() != "")
            {
                if (sbWhere.Length > 0)
                {
                    sbWhere.Append(" and "+OtherWhere);
                }
                else
                {
                    sbWhere.Append(" where "+OtherWhere);
                }
            }
			// v_sort is appended after a single space with no keyword added, so the caller must
			// include "order by" itself when sorting is wanted.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(sb.ToString()+sbWhere.ToString()+" "+v_sort,v_connection);
			return dt;
		}
		/// <summary>
		/// o_allrecord_cnt is assigned 0 first because an out parameter must be set before the
		/// method returns; the nested overload then fills it.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using (SqlConnection cn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			 {				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,cn);
			}
		}
		/// <summary>
		/// Unlike the unpaged query, this method does not assemble the SQL. It passes the column
		/// list (or *), the filter text without the "where" keyword and the sort expression
		/// separately. The table name, page size and page index go with them, and the total count
		/// comes back through the ref argument.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// Here v_sort is a bare column expression. Any direction other than none appends "
			// desc" or " asc", so "SortID" with desc becomes "SortID desc".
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
			System.Text.StringBuilder sb=new System.Text.StringBuilder();
			System.Text.StringBuilder sbWhere=new System.Text.StringBuilder();
			string[] showKeys=ParaDescription.ShowKeys;
			string[] whereKeys=ParaDescription.WhereKeys;
			if(showKeys.Length>0)
			{
				for(int showKeysIndex=0;showKeysIndex<showKeys.Length;showKeysIndex++)
				{
					CQueryShowPara showPara=ParaDescription.GetShowPara(showKeys[showKeysIndex]);
					sb.Append(showPara.ColumName.Name+" as "+showPara.ShowColumName+",");
				}
				sb.Remove(sb.Length-1,1);
			}
			else
			{
				// With no show entries the column list passed on is just "*".
				sb.Append("*");
			}
			if(whereKeys.Length>0)
			{
				for(int whereKeysIndex=0;whereKeysIndex<whereKeys.Length;whereKeysIndex++)
				{
					CQueryWherePara wherePara=ParaDescription.GetWherePara(whereKeys[whereKeysIndex]);
					sbWhere.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
				}
				sbWhere.Remove(sbWhere.Length-4,4);
			}
            // When there are no structured filters, OtherWhere becomes the whole filter text,
            // again without "where".
            if (OtherWhere.Trim() != "")
            {
                if (sbWhere.Length > 0)
                {
                    sbWhere.Append(" and " + OtherWhere);
                }
                else
                {
                    sbWhere.Append(OtherWhere);
                }
            }
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("Sys_Modules",sbWhere.ToString(),sb.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
	}
	/// <summary>
	/// Query descriptor for Sys_Organize with seven columns. Its logic is the same as the
	/// Sys_Modules class; here OrganizeType is typed SmallInt and Status has a non-empty caption.
	/// </summary>
	public class CQueryPara_3023 : CQueryParaBase
	{
		public static CTableColumn ID 
		{
			get{return new CTableColumn("ID","","Int",1);}
		}
		public static CTableColumn ParentID 
		{
			get{return new CTableColumn("ParentID","","Int",2);}
		}
		public static CTableColumn OrganizeName 
		{
			get{return new CTableColumn("OrganizeName","","VarChar",3);}
		}
		public static CTableColumn OrganizeType 
		{
			get{return new CTableColumn("OrganizeType","","SmallInt",4);}
		}
		public static CTableColumn OrganizeCode 
		{
			get{return new CTableColumn("OrganizeCode","","VarChar",5);}
		}
		public static CTableColumn Summary 
		{
			get{return new CTableColumn("Summary","","VarChar",6);}
		}
		public static CTableColumn Status 
		{
			get{return new CTableColumn("Status","","Char",7);}
		}
		/// <summary>
		/// Registers the seven columns into the three collections in ordinal order, with no
		/// duplicate guards.
		/// </summary>
		private CQueryPara_3023()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			_viewname="Sys_Organize";
			
			_arraylist.Add("ID");_column_list.Add("ID","编号");_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("ParentID");_column_list.Add("ParentID","父ID");_list.Add("ParentID",new CTableColumn("ParentID","","Int",2));
			_arraylist.Add("OrganizeName");_column_list.Add("OrganizeName","组织名称");_list.Add("OrganizeName",new CTableColumn("OrganizeName","","VarChar",3));
			_arraylist.Add("OrganizeType");_column_list.Add("OrganizeType","组织类型");_list.Add("OrganizeType",new CTableColumn("OrganizeType","","SmallInt",4));
			_arraylist.Add("OrganizeCode");_column_list.Add("OrganizeCode","组织代码");_list.Add("OrganizeCode",new CTableColumn("OrganizeCode","","VarChar",5));
			_arraylist.Add("Summary");_column_list.Add("Summary","备注");_list.Add("Summary",new CTableColumn("Summary","","VarChar",6));
			_arraylist.Add("Status");_column_list.Add("Status","状态");_list.Add("Status",new CTableColumn("Status","","Char",7));
		}
		public static CQueryPara_3023 Instance()
		{
			return new CQueryPara_3023();
		}
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection cn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			 {				return Query(v_sort,cn);
			}
		}
		/// <summary>
		/// Builds the statement the same way as the Sys_Modules version: show entries or *, filters
		/// joined by " and " with the trailing "and " cut, OtherWhere added as raw SQL, then v_sort
		/// appended as given.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			System.Text.StringBuilder sb=new System.Text.StringBuilder();
			System.Text.StringBuilder sbWhere=new System.Text.StringBuilder();
			string[] showKeys=ParaDescription.ShowKeys;
			string[] whereKeys=ParaDescription.WhereKeys;
			if(showKeys.Length>0)
			{
				sb.Append("select ");
				for(int showKeysIndex=0;showKeysIndex<showKeys.Length;showKeysIndex++)
				{
					CQueryShowPara showPara=ParaDescription.GetShowPara(showKeys[showKeysIndex]);
					sb.Append(showPara.ColumName.Name+" as "+showPara.ShowColumName+",");
				}
				sb.Remove(sb.Length-1,1);
				sb.Append(" from Sys_Organize with (nolock) ");
			}
			else
			{
				sb.Append("select * from Sys_Organize with (nolock) ");
			}
			if(whereKeys.Length>0)
			{
				sbWhere.Append(" where ");
				for(int whereKeysIndex=0;whereKeysIndex<whereKeys.Length;whereKeysIndex++)
				{
					CQueryWherePara wherePara=ParaDescription.GetWherePara(whereKeys[whereKeysIndex]);
					sbWhere.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
				}
				sbWhere.Remove(sbWhere.Length-4,4);
			}
            // OtherWhere is appended after " and " when structured filters exist; otherwise it
            // opens the clause with " where ".
            if (OtherWhere.Trim() != "")
            {
                if (sbWhere.Length > 0)
                {
                    sbWhere.Append(" and "+OtherWhere);
                }
                else
                {
                    sbWhere.Append(" where "+OtherWhere);
                }
            }
			// The sort text is appended unchanged, so any "order by" keyword has to come from the
			// caller.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(sb.ToString()+sbWhere.ToString()+" "+v_sort,v_connection);
			return dt;
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using (SqlConnection cn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			 {				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,cn);
			}
		}
		/// <summary>
		/// Paged query for Sys_Organize. The filter text passed on has no "where" keyword, and
		/// v_sort gets " asc" or " desc" appended unless the direction is none.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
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
			System.Text.StringBuilder sb=new System.Text.StringBuilder();
			System.Text.StringBuilder sbWhere=new System.Text.StringBuilder();
			string[] showKeys=ParaDescription.ShowKeys;
			string[] whereKeys=ParaDescription.WhereKeys;
			if(showKeys.Length>0)
			{
				for(int showKeysIndex=0;showKeysIndex<showKeys.Length;showKeysIndex++)
				{
					CQueryShowPara showPara=ParaDescription.GetShowPara(showKeys[showKeysIndex]);
					sb.Append(showPara.ColumName.Name+" as "+showPara.ShowColumName+",");
				}
				sb.Remove(sb.Length-1,1);
			}
			else
			{
				sb.Append("*");
			}
			if(whereKeys.Length>0)
			{
				for(int whereKeysIndex=0;whereKeysIndex<whereKeys.Length;whereKeysIndex++)
				{
					CQueryWherePara wherePara=ParaDescription.GetWherePara(whereKeys[whereKeysIndex]);
					sbWhere.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
				}
				sbWhere.Remove(sbWhere.Length-4,4);
			}
            // With no structured filters, OtherWhere alone is passed as the filter text.
            if (OtherWhere.Trim() != "")
            {
                if (sbWhere.Length > 0)
                {
                    sbWhere.Append(" and " + OtherWhere);
                }
                else
                {
                    sbWhere.Append(OtherWhere);
                }
            }
			// The table name is passed as a literal, separately from the column list, filter and
			// sort text, and the total row count comes back through o_allrecord_cnt.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("Sys_Organize",sbWhere.ToString(),sb.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
	}
}
