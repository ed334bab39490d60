/*
 * Builds and runs select queries against the v_Form_Design_Main view. Static properties give
 * callers column descriptors. The Add overloads record where conditions and shown columns in the
 * parameter collection. The Query overloads read those parameters back through ParaDescription and
 * combine them with OtherWhere. The unpaged path writes a whole statement itself, while the paged
 * path builds only the column list and condition text and leaves the statement and total row count
 * to the paged Run call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvlaRa.DataLib;
 using DataComponent.SqlServer;namespace PelteVio.Common
{
	public class CQueryPara_270047 : CQueryParaBase
	{
		/// <summary>
		/// Each static column getter builds a new descriptor on every call. The last argument is
		/// the column's position, matching the order in which the constructor registers it.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID", "", "Int", 1);
			}
			
		}

		public static CTableColumn ModuleID
		{
			get
			{
				return new CTableColumn("ModuleID", "", "Int", 2);
			}
			
		}

		public static CTableColumn FormID
		{
			get
			{
				return new CTableColumn("FormID", "", "Int", 3);
			}
			
		}

		public static CTableColumn FormClass
		{
			get
			{
				return new CTableColumn("FormClass", "", "VarChar", 4);
			}
			
		}

		public static CTableColumn FormDesc
		{
			get
			{
				return new CTableColumn("FormDesc", "", "VarChar", 5);
			}
			
		}

		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status", "", "Char", 6);
			}
			
		}

		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID", "", "Int", 7);
			}
			
		}

		/// <summary>
		/// Private, so outside code gets objects only through Instance. Fills three collections in
		/// one column order: _arraylist keeps the names in order, _column_list maps each name to
		/// its display label, and _list maps each name to its descriptor. Hashtable.Add throws on a
		/// repeated key, so each name can be registered only once.
		/// </summary>
		private CQueryPara_270047()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// The same view name is also written as a literal into both SQL builders below, so a
			// rename must change all three places.
			_viewname="v_Form_Design_Main";
			_arraylist.Add("ID");
			_column_list.Add("ID","自身ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块号");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",2));
			_arraylist.Add("FormID");
			_column_list.Add("FormID","窗体分类");
			_list.Add("FormID",new CTableColumn("FormID","","Int",3));
			_arraylist.Add("FormClass");
			_column_list.Add("FormClass","窗体类名");
			_list.Add("FormClass",new CTableColumn("FormClass","","VarChar",4));
			_arraylist.Add("FormDesc");
			_column_list.Add("FormDesc","窗体说明");
			_list.Add("FormDesc",new CTableColumn("FormDesc","","VarChar",5));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",6));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",7));
			
		}

		/// <summary>
		/// Returns a new object on each call rather than a cached one.
		/// </summary>
		public static CQueryPara_270047 Instance()
		{
			return new CQueryPara_270047();
		}

		/// <summary>
		/// Records a where condition from a column, value text and comparison. This class adds no
		/// quoting when ColumValue later goes into the SQL.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,v_operation));
		}
		
		/// <summary>
		/// Same as the overload above, but the int is cast to OperationMark without checking that
		/// it is a defined member.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Records a column to show, with the given text used as its alias in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Creates a connection from the current environment's connection string and disposes it
		/// when the using block ends, after the inner Query has returned.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection sc = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
			return Query(v_sort,sc);
			}
		}
		
		/// <summary>
		/// Builds the select list, from clause and where clause, then appends a space and v_sort
		/// unchanged, so v_sort must be empty or text that can end the statement.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{			
			System.Text.StringBuilder show_sql = new System.Text.StringBuilder();
			System.Text.StringBuilder where_sql = new System.Text.StringBuilder();
			string[] show_keys = ParaDescription.ShowKeys;
			string[] where_keys = ParaDescription.WhereKeys;
			if (show_keys.Length > 0){
				show_sql.Append("select ");
				for (int i = 0; i < show_keys.Length; i++){
					CQueryShowPara para = ParaDescription.GetShowPara(show_keys[i]);
					show_sql.Append(para.ColumName.Name + " as " + para.ShowColumName+",");
				} 
				// Drops the trailing comma, so "select ID as A,SortID as B," becomes "select ID as
				// A,SortID as B".
				show_sql.Remove(show_sql.Length-1,1);
				// The SQL Server nolock hint reads without waiting on other transactions' locks,
				// so rows not yet committed can appear.
				show_sql.Append(" from v_Form_Design_Main with (nolock) ");
			}else {
				show_sql.Append("select * from v_Form_Design_Main with (nolock) ");
			}
			if (where_keys.Length > 0){
				where_sql.Append(" where ");
				for (int i = 0; i < where_keys.Length; i++){
					CQueryWherePara para = ParaDescription.GetWherePara(where_keys[i]);
					where_sql.Append(para.ColumName.Name + " "+ ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				} 
				// Each condition ends in " and ". Removing the last four characters strips "and "
				// and leaves one space, so " where ID = 5 and " becomes " where ID = 5 ".
				where_sql.Remove(where_sql.Length-4,4);
			}
			// OtherWhere that is not blank after trimming is joined with and to the built
			// conditions, or it opens the where clause when there are none.
			if(OtherWhere.Trim()!=""){				
				if(where_sql.Length>0){
					where_sql.Append(" and "+ OtherWhere);
				}else{ 
					where_sql.Append(" where "+OtherWhere);
				}
			}
			System.Data.DataTable dt = CSqlServerDataQueryAcess.Instance().Run(show_sql.ToString()+where_sql.ToString()+" "+v_sort,v_connection);
			return dt;
		}		
		
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(System.Data.SqlClient.SqlConnection sc = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
			return Query(v_pagesize, v_pageindex, v_sort,v_orderdirection, out o_allrecord_cnt, sc);
			}
		}
		
		/// <summary>
		/// Emits only bare column and condition text, with no select, from or where keywords. It
		/// passes that text with the view name to the paged Run, which sets o_allrecord_cnt through
		/// its ref argument.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// Any direction other than none adds its keyword to v_sort, so "SortID" with desc
			// becomes "SortID desc". With none, v_sort passes unchanged.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}				
				else
				{
					v_sort=v_sort+" asc";
				}
			}			
			System.Text.StringBuilder show_sql = new System.Text.StringBuilder();
			System.Text.StringBuilder where_sql = new System.Text.StringBuilder();
			
			string[] show_keys = ParaDescription.ShowKeys;
			string[] where_keys = ParaDescription.WhereKeys;
			if (show_keys.Length > 0){
				for (int i = 0; i < show_keys.Length; i++){
					CQueryShowPara para = ParaDescription.GetShowPara(show_keys[i]);
					show_sql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
				} 
				show_sql.Remove(show_sql.Length - 1, 1);
			}else {
				show_sql.Append("*");
			}
			if (where_keys.Length > 0){
				for (int i = 0; i < where_keys.Length; i++){
					CQueryWherePara para = ParaDescription.GetWherePara(where_keys[i]);
					where_sql.Append(para.ColumName.Name + " "+ ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				} 
				where_sql.Remove(where_sql.Length-4,4);
			}
			if(OtherWhere.Trim()!=""){
				if(where_sql.Length>0){
					where_sql.Append(" and "+ OtherWhere);
				}else{
					// No where keyword here, because this method hands Run bare condition text.
					where_sql.Append(OtherWhere);
				}
			}
			System.Data.DataTable dt = CSqlServerDataQueryAcess.Instance().Run("v_Form_Design_Main",where_sql.ToString(),show_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}		
	}
}
