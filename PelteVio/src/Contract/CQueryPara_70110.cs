/*
 * Describes a query over the view V_InStoresituation, listing its columns with their SQL types and
 * display captions, and runs filtered or paged SELECTs against it. Callers get an object from
 * Instance, register show columns and where conditions through the Add overloads using the static
 * column properties, and then call a Query overload. The unpaged Query writes the whole statement
 * itself. The paged Query hands column list, filter, sort and page values separately to
 * CSqlServerDataQueryAcess.Run, which also reports the total row count. Both overloads without a
 * connection open one from CEnvironment and dispose of it once the result is back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent;
using DataComponent.SqlServer;

namespace PelteVio.Contract {
	public class CQueryPara_70110 : CQueryParaBase {
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read from its name, a
		/// second text (empty here except for StorageID), a SQL type name, and the matching
		/// CQueryPara_70110_List value cast to int; these match the entries built in the
		/// constructor.
		/// </summary>
		public static CTableColumn InstoreId {
			get {
				return new CTableColumn("InstoreId", ""
								, "Int",
								(int)CQueryPara_70110_List.InstoreId);
			}
		}
		public static CTableColumn InstoreProductId {
			get {
				return new CTableColumn("InstoreProductId", ""
								, "Int",
								(int)CQueryPara_70110_List.InstoreProductId);
			}
		}
		public static CTableColumn InstoreNo {
			get {
				return new CTableColumn("InstoreNo", ""
								, "VarChar",
								(int)CQueryPara_70110_List.InstoreNo);
			}
		}
		public static CTableColumn StorageID {
			get {
				// StorageID is the only column here whose second argument is non-empty,
				// "DictStorage".
				return new CTableColumn("StorageID", "DictStorage"
								, "Int",
								(int)CQueryPara_70110_List.StorageID);
			}
		}
		public static CTableColumn WriteTime {
			get {
				return new CTableColumn("WriteTime", ""
								, "DateTime",
								(int)CQueryPara_70110_List.WriteTime);
			}
		}
		public static CTableColumn Num {
			get {
				return new CTableColumn("Num", ""
								, "Decimal",
								(int)CQueryPara_70110_List.Num);
			}
		}
		public static CTableColumn UnNum {
			get {
				return new CTableColumn("UnNum", ""
								, "Decimal",
								(int)CQueryPara_70110_List.UnNum);
			}
		}
		public static CTableColumn Memo {
			get {
				return new CTableColumn("Memo", ""
								, "VarChar",
								(int)CQueryPara_70110_List.Memo);
			}
		}
		public static CTableColumn OpName {
			get {
				return new CTableColumn("OpName", ""
								, "VarChar",
								(int)CQueryPara_70110_List.OpName);
			}
		}
		public static CTableColumn InOpName {
			get {
				return new CTableColumn("InOpName", ""
								, "VarChar",
								(int)CQueryPara_70110_List.InOpName);
			}
		}
		public static CTableColumn TaskNo {
			get {
				return new CTableColumn("TaskNo", ""
								, "VarChar",
								(int)CQueryPara_70110_List.TaskNo);
			}
		}
		public static CTableColumn ContractNo {
			get {
				return new CTableColumn("ContractNo", ""
								, "VarChar",
								(int)CQueryPara_70110_List.ContractNo);
			}
		}
		public static CTableColumn ProductMaterialID {
			get {
				return new CTableColumn("ProductMaterialID", ""
								, "Int",
								(int)CQueryPara_70110_List.ProductMaterialID);
			}
		}
		public static CTableColumn ContractId {
			get {
				return new CTableColumn("ContractId", ""
								, "Int",
								(int)CQueryPara_70110_List.ContractId);
			}
		}
		public static CTableColumn ContractProductId {
			get {
				return new CTableColumn("ContractProductId", ""
								, "Int",
								(int)CQueryPara_70110_List.ContractProductId);
			}
		}
		public static CTableColumn TaskId {
			get {
				return new CTableColumn("TaskId", ""
								, "Int",
								(int)CQueryPara_70110_List.TaskId);
			}
		}
		public static CTableColumn TaskProductId {
			get {
				return new CTableColumn("TaskProductId", ""
								, "Int",
								(int)CQueryPara_70110_List.TaskProductId);
			}
		}
		public static CTableColumn ProductID {
			get {
				return new CTableColumn("ProductID", ""
								, "Int",
								(int)CQueryPara_70110_List.ProductID);
			}
		}
		public static CTableColumn SpecID {
			get {
				return new CTableColumn("SpecID", ""
								, "Int",
								(int)CQueryPara_70110_List.SpecID);
			}
		}


		/// <summary>
		/// Private, so Instance is the only way to get an object; fills three collections keyed by
		/// the same column name: _arraylist keeps the order, _column_list maps name to display
		/// caption, and _list maps name to its CTableColumn.
		/// </summary>
		private CQueryPara_70110 (){
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable ();
			_column_list = new Hashtable ();
			_arraylist = new ArrayList ();
			// The paged Query passes this view name again as a literal, so renaming the view means
			// changing both places.
			_viewname = "V_InStoresituation";
			// Each column is added to all three collections with the same key; Hashtable.Add
			// throws on a repeated key, so a new column needs a unique name here, plus a static
			// property and a CQueryPara_70110_List member.
			_arraylist.Add ("InstoreId");
			_column_list.Add ("InstoreId","入库单ID");
			_list.Add ("InstoreId", new CTableColumn("InstoreId", ""
								, "Int",
								(int)CQueryPara_70110_List.InstoreId));
			_arraylist.Add ("InstoreProductId");
			_column_list.Add ("InstoreProductId","入库产品ID");
			_list.Add ("InstoreProductId", new CTableColumn("InstoreProductId", ""
								, "Int",
								(int)CQueryPara_70110_List.InstoreProductId));
			_arraylist.Add ("InstoreNo");
			_column_list.Add ("InstoreNo","入库单号");
			_list.Add ("InstoreNo", new CTableColumn("InstoreNo", ""
								, "VarChar",
								(int)CQueryPara_70110_List.InstoreNo));
			_arraylist.Add ("StorageID");
			_column_list.Add ("StorageID","仓库");
			_list.Add ("StorageID", new CTableColumn("StorageID", "DictStorage"
								, "Int",
								(int)CQueryPara_70110_List.StorageID));
			_arraylist.Add ("WriteTime");
			_column_list.Add ("WriteTime","入库日期");
			_list.Add ("WriteTime", new CTableColumn("WriteTime", ""
								, "DateTime",
								(int)CQueryPara_70110_List.WriteTime));
			_arraylist.Add ("Num");
			_column_list.Add ("Num","合格数量");
			_list.Add ("Num", new CTableColumn("Num", ""
								, "Decimal",
								(int)CQueryPara_70110_List.Num));
			_arraylist.Add ("UnNum");
			_column_list.Add ("UnNum","不合格数量");
			_list.Add ("UnNum", new CTableColumn("UnNum", ""
								, "Decimal",
								(int)CQueryPara_70110_List.UnNum));
			_arraylist.Add ("Memo");
			_column_list.Add ("Memo","备注");
			_list.Add ("Memo", new CTableColumn("Memo", ""
								, "VarChar",
								(int)CQueryPara_70110_List.Memo));
			_arraylist.Add ("OpName");
			_column_list.Add ("OpName","操作员");
			_list.Add ("OpName", new CTableColumn("OpName", ""
								, "VarChar",
								(int)CQueryPara_70110_List.OpName));
			_arraylist.Add ("InOpName");
			_column_list.Add ("InOpName","入库员");
			_list.Add ("InOpName", new CTableColumn("InOpName", ""
								, "VarChar",
								(int)CQueryPara_70110_List.InOpName));
			_arraylist.Add ("TaskNo");
			_column_list.Add ("TaskNo","采购单号");
			_list.Add ("TaskNo", new CTableColumn("TaskNo", ""
								, "VarChar",
								(int)CQueryPara_70110_List.TaskNo));
			_arraylist.Add ("ContractNo");
			_column_list.Add ("ContractNo","销售合同");
			_list.Add ("ContractNo", new CTableColumn("ContractNo", ""
								, "VarChar",
								(int)CQueryPara_70110_List.ContractNo));
			_arraylist.Add ("ProductMaterialID");
			_column_list.Add ("ProductMaterialID","产品物料");
			_list.Add ("ProductMaterialID", new CTableColumn("ProductMaterialID", ""
								, "Int",
								(int)CQueryPara_70110_List.ProductMaterialID));
			_arraylist.Add ("ContractId");
			_column_list.Add ("ContractId","合同ID");
			_list.Add ("ContractId", new CTableColumn("ContractId", ""
								, "Int",
								(int)CQueryPara_70110_List.ContractId));
			_arraylist.Add ("ContractProductId");
			_column_list.Add ("ContractProductId","合同产品");
			_list.Add ("ContractProductId", new CTableColumn("ContractProductId", ""
								, "Int",
								(int)CQueryPara_70110_List.ContractProductId));
			_arraylist.Add ("TaskId");
			_column_list.Add ("TaskId","采购ID");
			_list.Add ("TaskId", new CTableColumn("TaskId", ""
								, "Int",
								(int)CQueryPara_70110_List.TaskId));
			_arraylist.Add ("TaskProductId");
			_column_list.Add ("TaskProductId","采购商品");
			_list.Add ("TaskProductId", new CTableColumn("TaskProductId", ""
								, "Int",
								(int)CQueryPara_70110_List.TaskProductId));
			_arraylist.Add ("ProductID");
			_column_list.Add ("ProductID","产品ID");
			_list.Add ("ProductID", new CTableColumn("ProductID", ""
								, "Int",
								(int)CQueryPara_70110_List.ProductID));
			_arraylist.Add ("SpecID");
			_column_list.Add ("SpecID","规格ID");
			_list.Add ("SpecID", new CTableColumn("SpecID", ""
								, "Int",
								(int)CQueryPara_70110_List.SpecID));
		}

		/// <summary>
		/// Returns a fresh object on each call, so conditions added to one object do not reach
		/// another.
		/// </summary>
		public static CQueryPara_70110 Instance (){
			return new CQueryPara_70110();
		}

		#region  override 方法

		/// <summary>
		/// Registers a where condition; the value text is later written verbatim into the SQL, so
		/// string or date values must carry their own quotes.
		/// </summary>
		public override void Add (CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation){
			_propertycollection.Add (CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// Same as the OperationMark overload, after casting the int to OperationMark, so the int
		/// must match one of its values.
		/// </summary>
		public override void Add (CTableColumn v_columnname, string v_columnvalue, int v_operation){
			_propertycollection.Add (CQueryWherePara.Instance(v_columnname, v_columnvalue, ((OperationMark)v_operation)));
		}

		/// <summary>
		/// Registers a column for the select list under the given alias; the one-argument overload
		/// below registers it without an explicit alias.
		/// </summary>
		public override void Add (CTableColumn v_columnname, string v_showcolumname){
			_propertycollection.Add (CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		public override void Add (CTableColumn v_columnname){
			_propertycollection.Add (CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Opens a connection from the current environment's connection string and disposes of it
		/// after the result table is returned.
		/// </summary>
		public override DataTable Query ( string v_sort){
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
				return Query(v_sort, conn);
			}
		}

		/// <summary>
		/// Builds the full statement text; for example a show column InstoreNo aliased No and a
		/// condition InstoreId = 5 give "select InstoreNo as No from V_InStoresituation with
		/// (nolock)  where InstoreId = 5 " followed by a space and v_sort.
		/// </summary>
		public override DataTable Query ( string v_sort, SqlConnection v_connection){
			StringBuilder viewColumnsSQL = new StringBuilder();
			StringBuilder whereSQL = new StringBuilder();

			string[] v_showkeys = this.ParaDescription.ShowKeys;
			string[] v_wherekeys = this.ParaDescription.WhereKeys;

			if (v_showkeys.Length > 0){
				viewColumnsSQL.Append("select ");
				for ( int i = 0; i < v_showkeys.Length; i++){
					CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
					viewColumnsSQL.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				// Drops the comma left after the last column.
				viewColumnsSQL.Remove(viewColumnsSQL.Length-1,1);
			
				viewColumnsSQL.Append(" from " + this.ParaDescription.ViewName + " with (nolock) ");
			}else{
				// With no show columns registered, every column of the view is returned.
				viewColumnsSQL.Append("select * from " + this.ParaDescription.ViewName + " with (nolock) ");
			}

			if (v_wherekeys.Length > 0){
				whereSQL.Append(" where ");
				for ( int j = 0; j < v_wherekeys.Length; j++){
					CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[j]);
					// Each condition ends in " and "; operators come from
					// ConvertClass.ConvertOperationMark.
					whereSQL.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// Removing four characters strips "and " from the last condition and leaves its
				// leading space, so "InstoreId = 5 and " becomes "InstoreId = 5 ".
				whereSQL.Remove(whereSQL.Length-4,4);
			}
			// OtherWhere is free SQL text joined with " and " after registered conditions, or
			// introduced with " where " when there are none; blank or whitespace-only text is
			// ignored.
			if (this.OtherWhere.Trim() != "") {
				if (whereSQL.Length > 0) {
					whereSQL.Append(" and " + this.OtherWhere);
				} else {
					whereSQL.Append(" where " + this.OtherWhere);
				}
			} 

			// v_sort is appended as-is after a space and nothing here adds "order by", so the
			// caller passes the whole ordering clause or an empty string.
			DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run(viewColumnsSQL.ToString()+whereSQL.ToString() + " " + v_sort, v_connection);
			return  v_datatable;
		}

		/// <summary>
		/// The count starts at 0 and is filled by the overload below, whose connection is disposed
		/// of when it returns.
		/// </summary>
		public override DataTable Query ( int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt){
			o_allrecord_cnt = 0;
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
			}
		}

		public override DataTable Query (  int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection){
			o_allrecord_cnt = 0;

			// With asc or desc the direction word is appended to v_sort, so "WriteTime" becomes
			// "WriteTime desc"; with none, v_sort is passed unchanged.
			if (v_orderdirection != OrderDirection.none){
				if (v_orderdirection == OrderDirection.desc){
					v_sort += " desc";
				}else{
					v_sort += " asc";
				}
			}		
			StringBuilder viewColumnsSQL = new StringBuilder();
			StringBuilder whereSQL = new StringBuilder();

			string[] v_showkeys = this.ParaDescription.ShowKeys;
			string[] v_wherekeys = this.ParaDescription.WhereKeys;


			// Unlike the unpaged Query, only the column list is built here, without "select" or
			// "from", because Run receives the view name and pieces separately.
			if (v_showkeys.Length > 0){
				for ( int i = 0; i < v_showkeys.Length; i++){
					CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
					viewColumnsSQL.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				viewColumnsSQL.Remove(viewColumnsSQL.Length-1,1);
			}else{
				viewColumnsSQL.Append("*");
			}

			if (v_wherekeys.Length > 0){
				for ( int j = 0; j < v_wherekeys.Length; j++){
					CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[j]);
					whereSQL.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// Strips the trailing "and " as in the unpaged Query; no "where" keyword is
				// written, since the filter is handed to Run as its own argument.
				whereSQL.Remove(whereSQL.Length-4,4);
			}
			if (this.OtherWhere.Trim() != "") {
				if (whereSQL.Length > 0) { 
					whereSQL.Append(" and " + this.OtherWhere);
				} else { 
					// With no registered conditions, OtherWhere becomes the whole filter without a
					// leading " and ".
					whereSQL.Append(this.OtherWhere);
				}
			}				

			// Run receives the view name, filter, column list, sort, page size and index, and
			// fills o_allrecord_cnt by ref with the total row count.
			DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run("V_InStoresituation"
							, whereSQL.ToString(), viewColumnsSQL.ToString()
							, v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);


			return  v_datatable;
		}

		#endregion
	}
}
