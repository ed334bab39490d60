/*
 * Builds and runs read queries against the vo_ContractPlan view. It exposes six column
 * descriptors, and callers register show columns and where conditions through the Add overloads
 * before calling Query. The non-paged Query joins the registered show and where keys from
 * ParaDescription into one SQL string. The paged Query passes the column list, condition and sort
 * as separate pieces to the data access layer, together with page size and index. The overloads
 * without a connection create one from the current connection string and dispose it once the
 * result is returned.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DataComponent;
using DataComponent.SqlServer;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Stock
{
	public class CQueryPara_110038 : CQueryParaBase
	{
		/// <summary>
		/// Each getter builds a new CTableColumn on every access; the last argument is the column's
		/// position, 1 to 6, matching the order used in the constructor.
		/// </summary>
		public static CTableColumn contractno
		{
			get
			{
				return new CTableColumn("contractno","","VarChar",1);
			}
		}
		public static CTableColumn custname
		{
			get
			{
				return new CTableColumn("custname","","VarChar",2);
			}
		}
		public static CTableColumn custopname
		{
			get
			{
				return new CTableColumn("custopname","","VarChar",3);
			}
		}
		public static CTableColumn custopcode
		{
			get
			{
				return new CTableColumn("custopcode","","VarChar",4);
			}
		}
		public static CTableColumn shipplan
		{
			get
			{
				return new CTableColumn("shipplan","","Decimal",5);
			}
		}
		public static CTableColumn stockplan
		{
			get
			{
				return new CTableColumn("stockplan","","Decimal",6);
			}
		}

		/// <summary>
		/// Private, so instances come only from Instance, which builds a fresh object with new
		/// collections on every call; _arraylist keeps the column order, which the Hashtables do
		/// not preserve.
		/// </summary>
		private CQueryPara_110038()
		{
		_propertycollection = CQueryParaCollection.Instance();
		_list = new System.Collections.Hashtable();
		_column_list = new System.Collections.Hashtable();
		_arraylist = new System.Collections.ArrayList();
		 // The Query methods write the view name directly into their SQL rather than reading
		 // _viewname, so renaming the view means changing both places.
		 _viewname = "vo_ContractPlan";
		   _arraylist.Add("contractno");
		   _column_list.Add("contractno","销售合同号");
		   _list.Add("contractno",new CTableColumn("contractno","","VarChar",1));
		   _arraylist.Add("custname");
		   _column_list.Add("custname","客户名称");
		   _list.Add("custname",new CTableColumn("custname","","VarChar",2));
		   _arraylist.Add("custopname");
		   _column_list.Add("custopname","业务员名称");
		   _list.Add("custopname",new CTableColumn("custopname","","VarChar",3));
		   _arraylist.Add("custopcode");
		   _column_list.Add("custopcode","业务员编号");
		   _list.Add("custopcode",new CTableColumn("custopcode","","VarChar",4));
		   _arraylist.Add("shipplan");
		   _column_list.Add("shipplan","出运进度");
		   _list.Add("shipplan",new CTableColumn("shipplan","","Decimal",5));
		   _arraylist.Add("stockplan");
		   _column_list.Add("stockplan","采购跟踪");
		   _list.Add("stockplan",new CTableColumn("stockplan","","Decimal",6));
		}

		 public static CQueryPara_110038 Instance()
		 {
				return new CQueryPara_110038();
		 }

		 /// <summary>
		 /// Records a where condition; the int overload below casts its argument straight to
		 /// OperationMark without checking the range.
		 /// </summary>
		 public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		 {
				this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		 }
		 public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		 {
				this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		 }

		 /// <summary>
		 /// Records a show column with an alias; the overload below records one without an alias.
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
		 /// The connection lives only inside the using block and is disposed after the delegated
		 /// Query returns its DataTable.
		 /// </summary>
		 public override DataTable Query(string v_sort)
		 {
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,v_connection);
			}
		 }

		 public override DataTable Query(string v_sort,SqlConnection v_connection)
		 {
				StringBuilder v_view = new StringBuilder();
				StringBuilder v_where = new StringBuilder();
				string[] v_showkeys = this.ParaDescription.ShowKeys;
				string[] v_wherekeys = this.ParaDescription.WhereKeys;

				// For example, contractno shown as A and custname shown as B gives "select
				// contractno as A,custname as B", and the trailing comma is then trimmed.
				if(v_showkeys.Length >0)
				{
						v_view.Append("select ");
			            for(int i = 0 ; i < v_showkeys.Length ; i++)
						{
							CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
						    v_view.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
						}
						v_view.Remove(v_view.Length - 1,1);
						v_view.Append(" from vo_ContractPlan with (nolock) ");
				}
				else
				{
						v_view.Append("select * from vo_ContractPlan with (nolock) ");
				}
				if(v_wherekeys.Length > 0)
				{
						v_where.Append(" where ");
			            for(int i = 0 ; i < v_wherekeys.Length ; i++)
						{
							CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[i]);
						    // The value is appended verbatim, so any quotes a VarChar literal
						    // needs must already be part of the value passed to Add.
						    v_where.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
						}
						// Removing the last four characters of the trailing " and " leaves one
						// space, e.g. " where shipplan > 0 and custopcode = 'X' ".
						v_where.Remove(v_where.Length - 4,4);
				}
				// OtherWhere is either joined with " and " or opens the where clause when no
				// registered condition exists.
				if(this.OtherWhere.Trim() != "")
				{
					if(v_where.Length > 0)
					{
						v_where.Append(" and " + this.OtherWhere);
					}
					else
					{
						v_where.Append(" where " + this.OtherWhere);
					}
				}
				// v_sort is appended as raw SQL after a space, so it must be empty or a complete
				// clause such as an order by.
				DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run(v_view.ToString()  + v_where.ToString() + " " + v_sort,v_connection);
				return v_dt;
		 }

         public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		 {
			 o_allrecord_cnt = 0;
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// The direction is appended to the sort text, e.g. "contractno" with desc gives
			// "contractno desc"; none leaves it unchanged.
			if( v_orderdirection != OrderDirection.none )
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}
			StringBuilder v_strret = new StringBuilder();
			StringBuilder v_where = new StringBuilder();
			string[] v_showkeys = this.ParaDescription.ShowKeys;
			string[] v_wherekeys = this.ParaDescription.WhereKeys;

			if(v_showkeys.Length >0)
			{
			    for(int i = 0 ; i < v_showkeys.Length ; i++)
				{
					CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
				    v_strret.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				v_strret.Remove(v_strret.Length - 1,1);
			}
			else
			{
				// With no registered show columns, every column of the view is selected.
				v_strret.Append("*");
			}
			if(v_wherekeys.Length > 0)
			{
			    for(int i = 0 ; i < v_wherekeys.Length ; i++)
				{
					CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[i]);
				    v_where.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				v_where.Remove(v_where.Length - 4,4);
			}
			if(this.OtherWhere.Trim() != "")
			{
				if(v_where.Length > 0)
				{
					v_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					// Unlike the non-paged Query, no "where" keyword is added; only the bare
					// condition is passed to Run.
					v_where.Append(this.OtherWhere);
				}
			}
			// Run receives the view, condition, column list, sort and paging values separately and
			// reports the total row count through o_allrecord_cnt.
			DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run("vo_ContractPlan",v_where.ToString(),v_strret.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_dt;
		}
	}
}
