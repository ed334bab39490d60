/*
 * Builds and runs SELECT queries on the vs_Quoted_Price view over four columns: customer, product,
 * spec and quoted price. Callers get an instance from Instance, register display columns and
 * filter conditions through the Add overloads into _propertycollection, then call a Query
 * overload. Each Query turns the ParaDescription show and where keys into a select list and an
 * and-joined where clause, then adds OtherWhere. The unpaged path sends one full statement, while
 * the paged path passes the pieces separately with page size and index and gets the total row
 * count back.
 */
using System;
using System.Collections;
using System.Web;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;


namespace PelteVio.Quoted{
	public class CQueryPara_60055:EvlaRa.DataLib.CQueryParaBase{
		
		#region "自动生成的属性集合"
		/// <summary>
		/// Each get builds a new CTableColumn; the fourth argument matches the order number used
		/// for the same column in the constructor.
		/// </summary>
		public static CTableColumn CustID{
			get { return new CTableColumn("CustID","","Int",1); }
			
		}
		
		public static CTableColumn ProductID{
			get { return new CTableColumn("ProductID","","Int",2); }
			
		}
		
		public static CTableColumn SpecID{
			get { return new CTableColumn("SpecID","","Int",3); }
			
		}
		
		public static CTableColumn FCQuotePrice{
			get { return new CTableColumn("FCQuotePrice","","Decimal",4); }
			
		}
		
		
		
		#endregion
		
		/// <summary>
		/// Fills three parallel registries with the same four names: _arraylist keeps their order,
		/// _column_list maps each name to its display label, and _list maps it to its column
		/// descriptor.
		/// </summary>
		private CQueryPara_60055(){
            _propertycollection=CQueryParaCollection.Instance();
		    _list=new Hashtable();
            _column_list=new Hashtable();
            _arraylist=new ArrayList();
			_viewname="vs_Quoted_Price";
			
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",1));
			
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",2));
			
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",3));
			
			_arraylist.Add("FCQuotePrice");
			_column_list.Add("FCQuotePrice","单价");
			_list.Add("FCQuotePrice",new CTableColumn("FCQuotePrice","","Decimal",4));
			
		}

		public static CQueryPara_60055 Instance(){
			CQueryPara_60055 para=new CQueryPara_60055();
			return para;
		}

		
		
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation){
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		

		
		/// <summary>
		/// Same as the OperationMark overload; the int is cast to OperationMark without a range
		/// check.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation){
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		

		
		/// <summary>
		/// Registers a display column with the alias it will get after "as" in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname){
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		

		
		public override void Add(CTableColumn v_columnname){
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		

		
		public override System.Data.DataTable Query(string v_sort){
            // The using block disposes the connection once the inner Query returns its DataTable.
            using(SqlConnection myConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)){
                return Query(v_sort,myConnection);
            }
		}
		
		
		public override System.Data.DataTable Query(string v_sort,SqlConnection v_connection){
			StringBuilder sbShow=new StringBuilder();
			StringBuilder sbWhere=new StringBuilder();
			string[] v_showkeys;
			string[] v_wherekeys;
			v_showkeys=this.ParaDescription.ShowKeys;
			v_wherekeys=this.ParaDescription.WhereKeys;
			// With no show keys the query selects every column with *.
			if(v_showkeys.Length>0){
				sbShow.Append("select ");
				for(int j=0;j<v_showkeys.Length;j++){
					CQueryShowPara showpara=this.ParaDescription.GetShowPara(v_showkeys[j]);
					sbShow.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
				}
				// Drops the trailing comma left by the loop, e.g. "select CustID as C,ProductID as
				// P," becomes "...ProductID as P".
				sbShow.Remove(sbShow.Length-1,1);
				sbShow.Append(" from vs_Quoted_Price with (nolock) ");
			}else{
				sbShow.Append("select * from vs_Quoted_Price with (nolock) ");
			}

			if(v_wherekeys.Length>0){
				sbWhere.Append(" where ");
				for(int k=0;k<v_wherekeys.Length;k++){
					CQueryWherePara para=this.ParaDescription.GetWherePara(v_wherekeys[k]);
					// ColumValue is inserted as written, so any quoting it needs must already be
					// part of the value.
					sbWhere.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				}
				// Each condition ends with " and "; removing the last four characters cuts "and "
				// and leaves a trailing space.
				sbWhere.Remove(sbWhere.Length-4,4);
			}

			if(this.OtherWhere.Trim()!=""){
				if(sbWhere.Length>0){
					sbWhere.Append(" and "+this.OtherWhere);
				}else{
					sbWhere.Append(" where "+this.OtherWhere);
				}
			}
			// v_sort is appended after a space, so it must carry its own "order by" keyword if one
			// is needed.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(sbShow.ToString()+sbWhere.ToString()+" "+v_sort,v_connection);
			return dt;
		}
		
		
		
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt){
		    o_allrecord_cnt=0;
            using(SqlConnection myConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)){
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, myConnection);
            }
		}
		
		
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection){
		    // Needed because o_allrecord_cnt is passed by ref below and must be assigned first.
		    o_allrecord_cnt=0;
			// With none, v_sort is used unchanged; otherwise " desc" or " asc" is appended, e.g.
			// "FCQuotePrice" becomes "FCQuotePrice desc".
			if(v_orderdirection!=OrderDirection.none){
				if(v_orderdirection==OrderDirection.desc){
					v_sort=v_sort+" desc";
				}else{
					v_sort=v_sort+" asc";
				}
			}
			StringBuilder sbShow=new StringBuilder();
			StringBuilder sbWhere=new StringBuilder();
			string[] v_showkeys;
			string[] v_wherekeys;
			v_showkeys=this.ParaDescription.ShowKeys;
			v_wherekeys=this.ParaDescription.WhereKeys;
			// In this path the list has no "select" or "from"; only the column list or "*" is
			// built.
			if(v_showkeys.Length>0){
				for(int j=0;j<v_showkeys.Length;j++){
					CQueryShowPara showpara=this.ParaDescription.GetShowPara(v_showkeys[j]);
					sbShow.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
				}
				sbShow.Remove(sbShow.Length-1,1);
			}else{
				sbShow.Append("*");
			}
			if(v_wherekeys.Length>0){
				for(int k=0;k<v_wherekeys.Length;k++){
					CQueryWherePara para=this.ParaDescription.GetWherePara(v_wherekeys[k]);
					sbWhere.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				}
				sbWhere.Remove(sbWhere.Length-4,4);
			}
			if(this.OtherWhere.Trim()!=""){
				if(sbWhere.Length>0){
					sbWhere.Append(" and " +this.OtherWhere);
				}else{
					// The paged where text has no "where" keyword, unlike the unpaged path.
					sbWhere.Append(this.OtherWhere);
				}
			}
			// The paged overload of Run gets the view name, conditions, columns, sort and page
			// settings separately and writes the total row count into o_allrecord_cnt.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("vs_Quoted_Price",sbWhere.ToString(),sbShow.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
		
		
	}

}
