/*
 * Builds and runs SQL queries against the v_Shop_SetPublishField view. Static properties and the
 * constructor describe the view's eleven columns. The Add overloads put select columns and where
 * conditions into a collection obtained from CQueryParaCollection.Instance(). The Query overloads
 * read show and where keys from ParaDescription, turn them into a column list and a condition
 * string, append OtherWhere, and pass the text to CSqlServerDataQueryAcess. Overloads without a
 * connection open one from CEnvironment's connection string and delegate to the overload that
 * takes one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa;
using EvlaRa.DataLib;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using PelteVio;
namespace PelteVio.Product 
{
	public class CQueryPara_50192 : CQueryParaBase
	{
		/// <summary>
		/// Each column property builds a new CTableColumn on every get, with the column name, an
		/// empty second argument, the SQL type name and a position from 1 to 11 that matches the
		/// constructor's entry for that column.
		/// </summary>
		public static CTableColumn ID 
		{       
			get   
			{
				return(new CTableColumn("ID","","Int",1));
			}
		}
		public static CTableColumn ShopTypeID 
		{       
			get   
			{
				return(new CTableColumn("ShopTypeID","","Int",2));
			}
		}
		public static CTableColumn TableName 
		{       
			get   
			{
				return(new CTableColumn("TableName","","VarChar",3));
			}
		}
		public static CTableColumn FieldName 
		{       
			get   
			{
				return(new CTableColumn("FieldName","","VarChar",4));
			}
		}
		public static CTableColumn FieldCaption 
		{       
			get   
			{
				return(new CTableColumn("FieldCaption","","VarChar",5));
			}
		}
		public static CTableColumn IsPublish 
		{       
			get   
			{
				return(new CTableColumn("IsPublish","","Char",6));
			}
		}
		public static CTableColumn SortID 
		{       
			get   
			{
				return(new CTableColumn("SortID","","Int",7));
			}
		}
		public static CTableColumn Status 
		{       
			get   
			{
				return(new CTableColumn("Status","","Char",8));
			}
		}
		public static CTableColumn ShopFieldCaption 
		{       
			get   
			{
				return(new CTableColumn("ShopFieldCaption","","VarChar",9));
			}
		}
		public static CTableColumn IsShow 
		{       
			get   
			{
				return(new CTableColumn("IsShow","","Char",10));
			}
		}
		public static CTableColumn SitesType 
		{       
			get   
			{
				return(new CTableColumn("SitesType","","VarChar",11));
			}
		}
		/// <summary>
		/// Private, so objects come from Instance(). The three structures are filled for the same
		/// columns in the same order: _arraylist keeps the column order, _column_list maps each
		/// name to its caption text, and _list maps each name to its CTableColumn. Hashtable.Add
		/// throws on a duplicate key, so each column name may appear only once.
		/// </summary>
		private CQueryPara_50192()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list= new System.Collections.Hashtable();
			_arraylist= new System.Collections.ArrayList();
			_viewname="v_Shop_SetPublishField";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("ShopTypeID");
			_column_list.Add("ShopTypeID","网店目录ID");
			_list.Add("ShopTypeID",new CTableColumn("ShopTypeID","","Int",2));
			_arraylist.Add("TableName");
			_column_list.Add("TableName","表名");
			_list.Add("TableName",new CTableColumn("TableName","","VarChar",3));
			_arraylist.Add("FieldName");
			_column_list.Add("FieldName","字段名");
			_list.Add("FieldName",new CTableColumn("FieldName","","VarChar",4));
			_arraylist.Add("FieldCaption");
			_column_list.Add("FieldCaption","字段名称");
			_list.Add("FieldCaption",new CTableColumn("FieldCaption","","VarChar",5));
			_arraylist.Add("IsPublish");
			_column_list.Add("IsPublish","是否发布");
			_list.Add("IsPublish",new CTableColumn("IsPublish","","Char",6));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",7));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",8));
			_arraylist.Add("ShopFieldCaption");
			_column_list.Add("ShopFieldCaption","网店字段名称");
			_list.Add("ShopFieldCaption",new CTableColumn("ShopFieldCaption","","VarChar",9));
			_arraylist.Add("IsShow");
			_column_list.Add("IsShow","是否显示");
			_list.Add("IsShow",new CTableColumn("IsShow","","Char",10));
			_arraylist.Add("SitesType");
			_column_list.Add("SitesType","网店类型");
			_list.Add("SitesType",new CTableColumn("SitesType","","VarChar",11));
		}
		/// <summary>
		/// Each call builds a new object with freshly filled column tables.
		/// </summary>
		public static CQueryPara_50192 Instance()
		{
			return new CQueryPara_50192();
		}

		/// <summary>
		/// Query writes ColumValue into the SQL text without adding quotes, so a character value
		/// must arrive already quoted, for example "'1'" for Status.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// The int is cast to OperationMark without a range check, so a number with no matching
		/// member is passed on unchanged.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// The second argument becomes the alias after "as" in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// The connection is disposed when the using block ends, after the inner Query has returned
		/// its DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,conn);
			}
		}

		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			System.Text.StringBuilder showinfo=new System.Text.StringBuilder();
			System.Text.StringBuilder whereinfo=new System.Text.StringBuilder();
			string[] stkeys=this.ParaDescription.ShowKeys;
			string[] htkeys=this.ParaDescription.WhereKeys;
			if (stkeys.Length>0)
			{
				showinfo.Append("select ");
				CQueryShowPara showpara;
				for (int i=0;i<stkeys.Length;i++)
				{
					showpara=this.ParaDescription.GetShowPara(stkeys[i]);
					showinfo.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				// Drops the trailing comma; for show keys ID aliased A and SortID aliased S this
				// leaves "select ID as A,SortID as S".
				showinfo.Remove(showinfo.Length-1,1);
				showinfo.Append(" from v_Shop_SetPublishField with (nolock) ");

			}
			else
			{
				// With no show parameters every column of the view is returned.
				showinfo.Append("select * from v_Shop_SetPublishField with (nolock) ");
			}
			if (htkeys.Length>0)
			{
				whereinfo.Append(" where ");
				for (int i=0;i<htkeys.Length;i++)
				{
					CQueryWherePara wherepara=this.ParaDescription.GetWherePara(htkeys[i]);
					whereinfo.Append(wherepara.ColumName.Name + " " +
						ConvertClass.ConvertOperationMark(wherepara.Operation)
						+ " " + wherepara.ColumValue + " and ");	
				}
				// Each condition ends with " and "; cutting the last four characters leaves one
				// trailing space, so "ID = 5 and " becomes "ID = 5 ".
				whereinfo.Remove(whereinfo.Length-4,4);
			}
			// OtherWhere is joined with "and" when conditions exist, otherwise it starts the where
			// clause itself.
			if (this.OtherWhere.Trim()!="")
			{
				if (whereinfo.Length>0)
				{
					whereinfo.Append(" and " + this.OtherWhere);
				}
				else
				{
					whereinfo.Append(" where " + this.OtherWhere);
				}
			}

			// v_sort follows the where clause verbatim after a space, so any "order by" keyword
			// must be part of v_sort.
			DataTable table=CSqlServerDataQueryAcess.Instance().Run(showinfo.ToString() + whereinfo.ToString() + " " + v_sort,v_connection);
			return table;
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,
			string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// An out parameter must be assigned before the call, even though the inner overload
			// sets it again.
			o_allrecord_cnt=0;
			using (SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,
					out o_allrecord_cnt,conn);
			}
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,
			string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// With OrderDirection.none, v_sort is passed on without a direction.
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
			System.Text.StringBuilder showinfo=new System.Text.StringBuilder();
			System.Text.StringBuilder whereinfo=new System.Text.StringBuilder();
			string[] stkeys=this.ParaDescription.ShowKeys;
			string[] htkeys=this.ParaDescription.WhereKeys;
			// Unlike the non-paged Query, only the column list is built here, without "select" or
			// "from", because the paged Run receives the view name separately.
			if (stkeys.Length>0)
			{
				CQueryShowPara showpara;
				for (int i=0;i<stkeys.Length;i++)
				{
					showpara=this.ParaDescription.GetShowPara(stkeys[i]);
					showinfo.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				showinfo.Remove(showinfo.Length-1,1);

			}
			else
			{
				showinfo.Append("*");
			}
			// The condition string is built without the "where" keyword.
			if (htkeys.Length>0)
			{
				for (int i=0;i<htkeys.Length;i++)
				{
					CQueryWherePara wherepara=this.ParaDescription.GetWherePara(htkeys[i]);
					whereinfo.Append(wherepara.ColumName.Name + " " +
						ConvertClass.ConvertOperationMark(wherepara.Operation)
						+ " " + wherepara.ColumValue + " and ");	
				}
				whereinfo.Remove(whereinfo.Length-4,4);
			}
			if (this.OtherWhere.Trim()!="")
			{
				if (whereinfo.Length>0)
				{
					whereinfo.Append(" and " + this.OtherWhere);
				}
				else
				{
					// With no key conditions, OtherWhere alone becomes the condition string.
					whereinfo.Append(this.OtherWhere);
				}
			}

			// The paged Run gets the view name, conditions, column list, sort, page size and page
			// index, and writes the total row count back through o_allrecord_cnt.
			DataTable table=CSqlServerDataQueryAcess.Instance().Run("v_Shop_SetPublishField"
				,whereinfo.ToString()
				,showinfo.ToString(),
				v_sort,
				v_pagesize,
				v_pageindex,
				v_connection,
				ref o_allrecord_cnt);
			return table;
		}
	}
}
