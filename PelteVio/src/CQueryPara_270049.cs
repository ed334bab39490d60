/*
 * Builds and runs select queries against the Form_EditDesgin source. Static properties give
 * callers descriptors for its eighteen columns. The Add overloads store where conditions and shown
 * columns in the parameter collection. The Query overloads read those back through
 * ParaDescription, add OtherWhere, and run the result either as one complete statement or as parts
 * for a paged run that also reports the total row count. Overloads without a connection create one
 * from the environment's connection string and dispose it after the query returns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvlaRa.DataLib;
 using DataComponent.SqlServer;namespace PelteVio.Common
{
	public class CQueryPara_270049 : CQueryParaBase
	{
		/// <summary>
		/// Every getter returns a new descriptor holding name, an empty second argument, SQL type
		/// name and position. Positions run from 1 to 18 in the same order the constructor adds
		/// columns, so a new column needs the next number in both places.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID", "", "Int", 1);
			}
			
		}

		public static CTableColumn MainID
		{
			get
			{
				return new CTableColumn("MainID", "", "Int", 2);
			}
			
		}

		public static CTableColumn SchemeID
		{
			get
			{
				return new CTableColumn("SchemeID", "", "Int", 3);
			}
			
		}

		public static CTableColumn FuncID
		{
			get
			{
				return new CTableColumn("FuncID", "", "Int", 4);
			}
			
		}

		public static CTableColumn FormTag
		{
			get
			{
				return new CTableColumn("FormTag", "", "Int", 5);
			}
			
		}

		public static CTableColumn ControlName
		{
			get
			{
				return new CTableColumn("ControlName", "", "VarChar", 6);
			}
			
		}

		public static CTableColumn FormName
		{
			get
			{
				return new CTableColumn("FormName", "", "VarChar", 7);
			}
			
		}

		public static CTableColumn FieldName
		{
			get
			{
				return new CTableColumn("FieldName", "", "VarChar", 8);
			}
			
		}

		public static CTableColumn FieldDesc
		{
			get
			{
				return new CTableColumn("FieldDesc", "", "VarChar", 9);
			}
			
		}

		public static CTableColumn IsVisible
		{
			get
			{
				return new CTableColumn("IsVisible", "", "Char", 10);
			}
			
		}

		public static CTableColumn IsReadOnly
		{
			get
			{
				return new CTableColumn("IsReadOnly", "", "Char", 11);
			}
			
		}

		public static CTableColumn Row
		{
			get
			{
				return new CTableColumn("Row", "", "Int", 12);
			}
			
		}

		public static CTableColumn Col
		{
			get
			{
				return new CTableColumn("Col", "", "Int", 13);
			}
			
		}

		public static CTableColumn RowSpan
		{
			get
			{
				return new CTableColumn("RowSpan", "", "Int", 14);
			}
			
		}

		public static CTableColumn ColSpan
		{
			get
			{
				return new CTableColumn("ColSpan", "", "Int", 15);
			}
			
		}

		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID", "", "Int", 16);
			}
			
		}

		/// <summary>
		/// Status comes at position 17 here, after SortID, so positions follow this file's own list
		/// and not the one used for the other view.
		/// </summary>
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status", "", "Char", 17);
			}
			
		}

		public static CTableColumn ApprovedEdit
		{
			get
			{
				return new CTableColumn("ApprovedEdit", "", "Char", 18);
			}
			
		}

		/// <summary>
		/// Private, so instances come only from Instance. Every column is added three times in
		/// step: its name to _arraylist in order, its display label to _column_list, and its
		/// descriptor to _list. Hashtable.Add throws on a duplicate key, so a repeated column name
		/// fails here at construction.
		/// </summary>
		private CQueryPara_270049()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// This name must match the view literals written in the two SQL builders below.
			_viewname="Form_EditDesgin";
			_arraylist.Add("ID");
			_column_list.Add("ID","自身ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("MainID");
			_column_list.Add("MainID","主表信息ID");
			_list.Add("MainID",new CTableColumn("MainID","","Int",2));
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","方案ID");
			_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",3));
			_arraylist.Add("FuncID");
			_column_list.Add("FuncID","接口ID");
			_list.Add("FuncID",new CTableColumn("FuncID","","Int",4));
			_arraylist.Add("FormTag");
			_column_list.Add("FormTag","窗体Tag");
			_list.Add("FormTag",new CTableColumn("FormTag","","Int",5));
			_arraylist.Add("ControlName");
			_column_list.Add("ControlName","控件名称");
			_list.Add("ControlName",new CTableColumn("ControlName","","VarChar",6));
			_arraylist.Add("FormName");
			_column_list.Add("FormName","窗体名称");
			_list.Add("FormName",new CTableColumn("FormName","","VarChar",7));
			_arraylist.Add("FieldName");
			_column_list.Add("FieldName","列名称");
			_list.Add("FieldName",new CTableColumn("FieldName","","VarChar",8));
			_arraylist.Add("FieldDesc");
			_column_list.Add("FieldDesc","字段名称");
			_list.Add("FieldDesc",new CTableColumn("FieldDesc","","VarChar",9));
			_arraylist.Add("IsVisible");
			_column_list.Add("IsVisible","是否显示");
			_list.Add("IsVisible",new CTableColumn("IsVisible","","Char",10));
			_arraylist.Add("IsReadOnly");
			_column_list.Add("IsReadOnly","是否只读");
			_list.Add("IsReadOnly",new CTableColumn("IsReadOnly","","Char",11));
			_arraylist.Add("Row");
			_column_list.Add("Row","行");
			_list.Add("Row",new CTableColumn("Row","","Int",12));
			_arraylist.Add("Col");
			_column_list.Add("Col","列");
			_list.Add("Col",new CTableColumn("Col","","Int",13));
			_arraylist.Add("RowSpan");
			_column_list.Add("RowSpan","所占行数");
			_list.Add("RowSpan",new CTableColumn("RowSpan","","Int",14));
			_arraylist.Add("ColSpan");
			_column_list.Add("ColSpan","所占列数");
			_list.Add("ColSpan",new CTableColumn("ColSpan","","Int",15));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",16));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",17));
			_arraylist.Add("ApprovedEdit");
			_column_list.Add("ApprovedEdit","已批编辑");
			_list.Add("ApprovedEdit",new CTableColumn("ApprovedEdit","","Char",18));
			
		}

		/// <summary>
		/// Builds a fresh object on every call.
		/// </summary>
		public static CQueryPara_270049 Instance()
		{
			return new CQueryPara_270049();
		}

		/// <summary>
		/// Records a where condition. ColumValue later goes into the SQL text with no quoting added
		/// by this class, so a string value must already carry its quotes.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,v_operation));
		}
		
		/// <summary>
		/// Integer form of the overload above. The cast to OperationMark does not check that the
		/// number names a defined member.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Records a column for the select list, shown under the given alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Records a column for the select list without an explicit alias. The text after "as" then
		/// comes from whatever CQueryShowPara.ShowColumName holds.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// The using block disposes the connection once the inner Query returns its table.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection sc = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
			return Query(v_sort,sc);
			}
		}
		
		/// <summary>
		/// Statement order is select list, from, where, then a space and v_sort. Because v_sort is
		/// appended unchanged, an empty string leaves only a trailing space.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{			
			System.Text.StringBuilder show_sql = new System.Text.StringBuilder();
			System.Text.StringBuilder where_sql = new System.Text.StringBuilder();
			string[] show_keys = ParaDescription.ShowKeys;
			string[] where_keys = ParaDescription.WhereKeys;
			// With no shown columns registered, the statement falls back to select * from the
			// source.
			if (show_keys.Length > 0){
				show_sql.Append("select ");
				for (int i = 0; i < show_keys.Length; i++){
					CQueryShowPara para = ParaDescription.GetShowPara(show_keys[i]);
					show_sql.Append(para.ColumName.Name + " as " + para.ShowColumName+",");
				} 
				// Removes the comma left after the last column, so "select Row as R,Col as C,"
				// becomes "select Row as R,Col as C".
				show_sql.Remove(show_sql.Length-1,1);
				// The nolock hint makes SQL Server read without taking shared locks, so
				// uncommitted rows may be returned.
				show_sql.Append(" from Form_EditDesgin with (nolock) ");
			}else {
				show_sql.Append("select * from Form_EditDesgin with (nolock) ");
			}
			if (where_keys.Length > 0){
				where_sql.Append(" where ");
				for (int i = 0; i < where_keys.Length; i++){
					CQueryWherePara para = ParaDescription.GetWherePara(where_keys[i]);
					where_sql.Append(para.ColumName.Name + " "+ ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				} 
				// Strips the final "and " from the last " and ", so " where Status = '1' and "
				// ends as " where Status = '1' ", keeping one space.
				where_sql.Remove(where_sql.Length-4,4);
			}
			// Blank or all-space OtherWhere is skipped. Otherwise it is joined with and, or it
			// begins the where clause when no conditions were added.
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
		
		/// <summary>
		/// o_allrecord_cnt is set before the call because an out parameter must be assigned on
		/// every path.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(System.Data.SqlClient.SqlConnection sc = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
			return Query(v_pagesize, v_pageindex, v_sort,v_orderdirection, out o_allrecord_cnt, sc);
			}
		}
		
		/// <summary>
		/// Produces parts, not a statement: a bare column list or "*", and condition text without
		/// the where keyword. These go to the paged Run with the source name, page size, page index
		/// and sort. Run updates o_allrecord_cnt through its ref argument.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// A direction other than none adds " desc" or " asc" to v_sort, so "SortID" becomes
			// "SortID asc" for any direction that is neither none nor desc. With none, the
			// caller's text passes as given.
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
				// "*" requests every column when nothing was registered to show.
				show_sql.Append("*");
			}
			if (where_keys.Length > 0){
				for (int i = 0; i < where_keys.Length; i++){
					CQueryWherePara para = ParaDescription.GetWherePara(where_keys[i]);
					where_sql.Append(para.ColumName.Name + " "+ ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				} 
				// Same trailing "and " removal as above, leaving one space at the end.
				where_sql.Remove(where_sql.Length-4,4);
			}
			if(OtherWhere.Trim()!=""){
				if(where_sql.Length>0){
					where_sql.Append(" and "+ OtherWhere);
				}else{
					// The where keyword is left out because the paged Run receives only condition
					// text.
					where_sql.Append(OtherWhere);
				}
			}
			System.Data.DataTable dt = CSqlServerDataQueryAcess.Instance().Run("Form_EditDesgin",where_sql.ToString(),show_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}		
	}
}
