/*
 * Builds and runs read-only queries against the V_OthPayDetailToPayIn view and describes its
 * nineteen columns for callers. The constructor fills three lookups with each column's name,
 * display caption and typed descriptor. The static properties hand out fresh descriptors for the
 * same columns. A caller gets an object through Instance, registers output columns and filter
 * conditions through the Add overloads, then calls a Query overload. The unpaged pair builds and
 * runs a full select statement, while the paged pair builds only the column list and filter text
 * and passes them to the data access layer with the view name, sort and page settings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Pay {
	public class CQueryPara_180199 : CQueryParaBase {
        //主键
		public static CTableColumn ReqId { get { return new CTableColumn("ReqId", "", "Int", 1); } }
        //ReqNo
		public static CTableColumn ReqNo { get { return new CTableColumn("ReqNo", "", "VarChar", 2); } }
        //客户ID
		public static CTableColumn CUSTID { get { return new CTableColumn("CUSTID", "", "Int", 3); } }
        //客户编号
		public static CTableColumn CustNo { get { return new CTableColumn("CustNo", "", "VarChar", 4); } }
        //客户名称
		public static CTableColumn CustName { get { return new CTableColumn("CustName", "", "VarChar", 5); } }
        //明细ID
		public static CTableColumn OthId { get { return new CTableColumn("OthId", "", "Int", 6); } }
        //发票Id
		public static CTableColumn BillID { get { return new CTableColumn("BillID", "", "Int", 7); } }
        //出口发票号
		public static CTableColumn BillNo { get { return new CTableColumn("BillNo", "", "VarChar", 8); } }
        //合同类型
		public static CTableColumn ContractType { get { return new CTableColumn("ContractType", "", "Int", 9); } }
        //合同号
		public static CTableColumn ContractNo { get { return new CTableColumn("ContractNo", "", "VarChar", 10); } }
        //合同ID
		public static CTableColumn ContractID { get { return new CTableColumn("ContractID", "", "Int", 11); } }
        //采购合同ID
		public static CTableColumn StockID { get { return new CTableColumn("StockID", "", "Int", 12); } }
        //采购合同号
		public static CTableColumn StockNo { get { return new CTableColumn("StockNo", "", "VarChar", 13); } }
        //业务员名称
		public static CTableColumn CustOpName { get { return new CTableColumn("CustOpName", "", "VarChar", 14); } }
        //业务员代码
		public static CTableColumn CustOpCode { get { return new CTableColumn("CustOpCode", "", "VarChar", 15); } }
        //费用类型代码
		public static CTableColumn PaymentType { get { return new CTableColumn("PaymentType", "DictPaySub", "VarChar", 16); } }
        //登记金额
		public static CTableColumn YFAmt { get { return new CTableColumn("YFAmt", "", "Decimal", 17); } }
        //累计处理金额
		public static CTableColumn LJPayAmt { get { return new CTableColumn("LJPayAmt", "", "Decimal", 18); } }
        //尚未处理金额
		public static CTableColumn PayRest { get { return new CTableColumn("PayRest", "", "Decimal", 19); } }
		
		/// <summary>
		/// Private, so objects can only be created through Instance. Every column goes into the
		/// three collections in the same order: _arraylist keeps the column order, _column_list
		/// maps the name to its display caption, and _list maps the name to its descriptor.
		/// Hashtable.Add throws on a duplicate key, so each column name may appear only once.
		/// </summary>
		private CQueryPara_180199() {
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// The view name is also written literally in each Query overload, so renaming the view
			// means changing it there too.
			_viewname = "V_OthPayDetailToPayIn";
			_arraylist.Add("ReqId");
			_column_list.Add("ReqId","ID");
			_list.Add("ReqId",new CTableColumn("ReqId", "", "Int", 1));
			_arraylist.Add("ReqNo");
			_column_list.Add("ReqNo","登记单号");
			_list.Add("ReqNo",new CTableColumn("ReqNo", "", "VarChar", 2));
			_arraylist.Add("CUSTID");
			_column_list.Add("CUSTID","客户ID");
			_list.Add("CUSTID",new CTableColumn("CUSTID", "", "Int", 3));
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户编号");
			_list.Add("CustNo",new CTableColumn("CustNo", "", "VarChar", 4));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName", "", "VarChar", 5));
			_arraylist.Add("OthId");
			_column_list.Add("OthId","明细ID");
			_list.Add("OthId",new CTableColumn("OthId", "", "Int", 6));
			_arraylist.Add("BillID");
			_column_list.Add("BillID","发票Id");
			_list.Add("BillID",new CTableColumn("BillID", "", "Int", 7));
			_arraylist.Add("BillNo");
			_column_list.Add("BillNo","出口发票号");
			_list.Add("BillNo",new CTableColumn("BillNo", "", "VarChar", 8));
			_arraylist.Add("ContractType");
			_column_list.Add("ContractType","合同类型");
			_list.Add("ContractType",new CTableColumn("ContractType", "", "Int", 9));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","合同号");
			_list.Add("ContractNo",new CTableColumn("ContractNo", "", "VarChar", 10));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","合同ID");
			_list.Add("ContractID",new CTableColumn("ContractID", "", "Int", 11));
			_arraylist.Add("StockID");
			_column_list.Add("StockID","采购合同ID ");
			_list.Add("StockID",new CTableColumn("StockID", "", "Int", 12));
			_arraylist.Add("StockNo");
			_column_list.Add("StockNo","采购合同号");
			_list.Add("StockNo",new CTableColumn("StockNo", "", "VarChar", 13));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员名称");
			_list.Add("CustOpName",new CTableColumn("CustOpName", "", "VarChar", 14));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员代码");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode", "", "VarChar", 15));
			_arraylist.Add("PaymentType");
			_column_list.Add("PaymentType","费用类型代码");
			_list.Add("PaymentType",new CTableColumn("PaymentType", "DictPaySub", "VarChar", 16));
			_arraylist.Add("YFAmt");
			_column_list.Add("YFAmt","登记金额");
			_list.Add("YFAmt",new CTableColumn("YFAmt", "", "Decimal", 17));
			_arraylist.Add("LJPayAmt");
			_column_list.Add("LJPayAmt","累计处理金额");
			_list.Add("LJPayAmt",new CTableColumn("LJPayAmt", "", "Decimal", 18));
			_arraylist.Add("PayRest");
			_column_list.Add("PayRest","尚未处理金额");
			_list.Add("PayRest",new CTableColumn("PayRest", "", "Decimal", 19));
		}
		
		/// <summary>
		/// Builds a new object on every call rather than reusing one.
		/// </summary>
		public static CQueryPara_180199 Instance() {
			return new CQueryPara_180199();
		}
		
		/// <summary>
		/// Registers a filter condition made of a column, a value and a comparison mark.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation) {
    		_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		
    	/// <summary>
    	/// The int is cast straight to OperationMark with no range check, so a number outside the
    	/// defined marks is passed on unchanged.
    	/// </summary>
    	public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation) {
    		_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
    	}
    	
    	/// <summary>
    	/// Registers an output column together with the caption it is selected as.
    	/// </summary>
    	public override void Add(CTableColumn v_columnname, string v_showcolumname) {
    		_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
    	}
    	
    	public override void Add(CTableColumn v_columnname) {
    		_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
    	}
    	
    	/// <summary>
    	/// Opens its own connection from the current environment's connection string, and the using
    	/// block disposes it when the query returns or throws.
    	/// </summary>
    	public override DataTable Query(string v_sort) {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return Query(v_sort, v_connection);
            }
    	}
    	
    	/// <summary>
    	/// Builds the statement in two parts: sql holds the select list and view, and sqlw holds
    	/// the filter. For example, ReqNo captioned No and CustName captioned Name give "select
    	/// ReqNo as No,CustName as Name from V_OthPayDetailToPayIn with (nolock) ".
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
                // Drops the comma left after the last column.
                sql.Remove(sql.Length - 1, 1);
                // The nolock table hint reads without taking shared locks, so rows from
                // uncommitted changes can be returned.
                sql.Append(" from V_OthPayDetailToPayIn with (nolock) ");
            }
            else {
            	// With no registered output columns, every view column comes back under its own
            	// name.
            	sql.Append("select * from V_OthPayDetailToPayIn with (nolock) ");
            }
            if (whereKeys.Length > 0) {
                sqlw.Append(" where ");
                for (int i = 0; i < whereKeys.Length; i++) {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(whereKeys[i]);
                    // ColumValue is written as it is with no quoting, so text values need their
                    // quotes already included. Each condition ends with " and ".
                    sqlw.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Cuts the last "and " but keeps its leading space. With one condition on CUSTID
                // whose mark converts to "=" and value "5", " where CUSTID = 5 and " becomes "
                // where CUSTID = 5 ".
                sqlw.Remove(sqlw.Length - 4, 4);
            }
            // OtherWhere is extra filter text. It is joined to the registered conditions with and,
            // or it is used alone after where when there are none.
            if (OtherWhere.Trim() != "") {
                if (sqlw.Length > 0) {
                    sqlw.Append(" and " + OtherWhere);
                }
                else {
                    sqlw.Append(" where " + OtherWhere);
                }
    		}
            // v_sort is appended as given after a space, so it must be empty or carry its own
            // order by keyword.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sql.ToString() + sqlw.ToString() + " " + v_sort, v_connection);
            return dt;
    	}
    	
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            // Uses the same connection handling as the unpaged overload.
            using (SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_conn);
            }
        }
        
        /// <summary>
        /// Unlike the unpaged form, this builds only the column list and the filter text. The view
        /// name, sort, page size and page index go separately to Run.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection) {
            // A ref argument must be definitely assigned before the call, so the count starts at
            // 0.
            o_allrecord_cnt = 0;
            // Direction none leaves v_sort untouched. Otherwise " desc" or " asc" is added, so
            // "ReqId" with desc becomes "ReqId desc".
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
            	// "*" selects all columns when none were registered.
            	v_showcolumn.Append("*");
            }
            if (whereKeys.Length > 0) {
                for (int i = 0; i < whereKeys.Length; i++) {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(whereKeys[i]);
                    v_wherecolumn.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Trims the last "and " the same way as the unpaged query.
                v_wherecolumn.Remove(v_wherecolumn.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "") {
                if (v_wherecolumn.Length > 0) {
                    v_wherecolumn.Append(" and " + OtherWhere);
                }
                else {
                    // Here the filter text carries no where keyword, unlike the unpaged query,
                    // because Run receives the condition text on its own.
                    v_wherecolumn.Append(OtherWhere);
                }
    		}
            // o_allrecord_cnt is passed by ref so that Run can set the total, and the DataTable
            // holds the requested page.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("V_OthPayDetailToPayIn", v_wherecolumn.ToString(), v_showcolumn.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }

	}
}
