/*
 * Builds and runs read-only queries against the V_BankSlip_ImpScheme view, which has six columns.
 * Instance creates each object. The Add overloads register filter conditions or output columns,
 * and the Query overloads turn the registered show and where keys into select text. The unpaged
 * pair runs a complete statement. The paged pair hands the column list, filter text, sort and page
 * settings to the data access layer along with the view name, and gets the total row count back by
 * reference.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Pay {
	public class CQueryPara_180201 : CQueryParaBase {
        //方案编号
		public static CTableColumn ID { get { return new CTableColumn("ID", "", "Int", 1); } }
        //方案名称
		public static CTableColumn SchemeName { get { return new CTableColumn("SchemeName", "", "VarChar", 2); } }
        //导入字段值
		public static CTableColumn Fieldvalue { get { return new CTableColumn("Fieldvalue", "", "VarChar", 3); } }
        //导入语句
		public static CTableColumn FieldSql { get { return new CTableColumn("FieldSql", "", "VarChar", 4); } }
		/// <summary>
		/// Status is the only column typed Char. Status and SortId use their own names as captions
		/// in the constructor.
		/// </summary>
		public static CTableColumn Status { get { return new CTableColumn("Status", "", "Char", 5); } }
		public static CTableColumn SortId { get { return new CTableColumn("SortId", "", "Int", 6); } }
		
		/// <summary>
		/// Each column's name, caption and descriptor go into _arraylist, _column_list and _list in
		/// the same order. A repeated name would make Hashtable.Add throw, and each position number
		/// must match the static property's.
		/// </summary>
		private CQueryPara_180201() {
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// The view name also appears literally in every Query overload.
			_viewname = "V_BankSlip_ImpScheme";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID", "", "Int", 1));
			_arraylist.Add("SchemeName");
			_column_list.Add("SchemeName","方案名称");
			_list.Add("SchemeName",new CTableColumn("SchemeName", "", "VarChar", 2));
			_arraylist.Add("Fieldvalue");
			_column_list.Add("Fieldvalue","导入字段值");
			_list.Add("Fieldvalue",new CTableColumn("Fieldvalue", "", "VarChar", 3));
			_arraylist.Add("FieldSql");
			_column_list.Add("FieldSql","导入语句");
			_list.Add("FieldSql",new CTableColumn("FieldSql", "", "VarChar", 4));
			_arraylist.Add("Status");
			_column_list.Add("Status","Status");
			_list.Add("Status",new CTableColumn("Status", "", "Char", 5));
			_arraylist.Add("SortId");
			_column_list.Add("SortId","SortId");
			_list.Add("SortId",new CTableColumn("SortId", "", "Int", 6));
		}
		
		/// <summary>
		/// Returns a new object on every call.
		/// </summary>
		public static CQueryPara_180201 Instance() {
			return new CQueryPara_180201();
		}
		
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation) {
    		_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		
    	/// <summary>
    	/// The int is cast to OperationMark without any range check.
    	/// </summary>
    	public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation) {
    		_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
    	}
    	
    	/// <summary>
    	/// Registers an output column with the caption it is selected as.
    	/// </summary>
    	public override void Add(CTableColumn v_columnname, string v_showcolumname) {
    		_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
    	}
    	
    	public override void Add(CTableColumn v_columnname) {
    		_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
    	}
    	
    	/// <summary>
    	/// Opens a connection from the current environment's connection string, and using disposes
    	/// it when the query returns or throws.
    	/// </summary>
    	public override DataTable Query(string v_sort) {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return Query(v_sort, v_connection);
            }
    	}
    	
    	/// <summary>
    	/// For example, SchemeName captioned Name and a Status condition whose mark converts to "="
    	/// with value "'1'" give "select SchemeName as Name from V_BankSlip_ImpScheme with (nolock)
    	/// where Status = '1' ".
    	/// </summary>
    	public override DataTable Query(string v_sort, SqlConnection v_connection) {
    		StringBuilder sql = new StringBuilder();
    		StringBuilder sqlw = new StringBuilder();
            string[] showKeys = ParaDescription.ShowKeys;
            string[] whereKeys = ParaDescription.WhereKeys;
            if (showKeys.Length > 0) {
                sql.Append("select ");
                for (int i = 0; i < showKeys.Length; i++) {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(showKeys[i]);
                    sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Drops the comma after the last column.
                sql.Remove(sql.Length - 1, 1);
                sql.Append(" from V_BankSlip_ImpScheme with (nolock) ");
            }
            else {
            	// With no output columns registered, every view column is returned.
            	sql.Append("select * from V_BankSlip_ImpScheme with (nolock) ");
            }
            if (whereKeys.Length > 0) {
                sqlw.Append(" where ");
                for (int i = 0; i < whereKeys.Length; i++) {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(whereKeys[i]);
                    // ColumValue is inserted without added quotes, so any quoting must already be
                    // in the value.
                    sqlw.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removes the trailing "and " and leaves its leading space.
                sqlw.Remove(sqlw.Length - 4, 4);
            }
            // OtherWhere is joined with and after registered conditions, or it follows where on
            // its own when there are none.
            if (OtherWhere.Trim() != "") {
                if (sqlw.Length > 0) {
                    sqlw.Append(" and " + OtherWhere);
                }
                else {
                    sqlw.Append(" where " + OtherWhere);
                }
    		}
            // v_sort is appended raw after a space, so it must be empty or include its own order
            // by keyword.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sql.ToString() + sqlw.ToString() + " " + v_sort, v_connection);
            return dt;
    	}
    	
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            using (SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_conn);
            }
        }
        
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection) {
            // The count must be assigned before it is passed by ref.
            o_allrecord_cnt = 0;
            // " desc" or " asc" is added only when a direction other than none is given.
            if (v_orderdirection != OrderDirection.none) {
                if (v_orderdirection == OrderDirection.desc) {
                    v_sort += " desc";
                }
                else {
                    v_sort += " asc";
                }
            }
            StringBuilder v_showcolumn = new StringBuilder();
            StringBuilder v_wherecolumn = new StringBuilder();
            string[] showKeys = ParaDescription.ShowKeys;
            string[] whereKeys = ParaDescription.WhereKeys;
            if (showKeys.Length > 0) {
                for (int i = 0; i < showKeys.Length; i++) {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(showKeys[i]);
                    v_showcolumn.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_showcolumn.Remove(v_showcolumn.Length - 1, 1);
            }
            else {
            	// Falls back to all columns.
            	v_showcolumn.Append("*");
            }
            if (whereKeys.Length > 0) {
                for (int i = 0; i < whereKeys.Length; i++) {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(whereKeys[i]);
                    v_wherecolumn.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                v_wherecolumn.Remove(v_wherecolumn.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "") {
                if (v_wherecolumn.Length > 0) {
                    v_wherecolumn.Append(" and " + OtherWhere);
                }
                else {
                    // No where keyword is added, because Run takes the condition text alone.
                    v_wherecolumn.Append(OtherWhere);
                }
    		}
            // The total row count is passed by ref so Run can set it, and the returned table holds
            // one page.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("V_BankSlip_ImpScheme", v_wherecolumn.ToString(), v_showcolumn.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }

	}
}
