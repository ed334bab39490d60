/*
 * Describes the three columns of the vo_Contract_Cust_ShippingDate view and builds SQL against
 * that view from the where conditions and display columns registered on one instance. Callers take
 * a new object from Instance, add conditions and display columns with the static column
 * properties, and call Query. The overloads without a connection open one from the environment's
 * connection string and delegate to overloads that assemble either a full statement or paged
 * fragments for the SQL Server query helper.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{
	public class CQueryPara_70078 : EvlaRa.DataLib.CQueryParaBase
	{
		#region 定义列名属性
		/// <summary>
		/// Each property builds a new CTableColumn per read; DetailID is typed VarChar and
		/// ShippingDate DateTime, so condition values on them need their own quotes in the text.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn DetailID
		{
			get{return new EvlaRa.DataLib.CTableColumn("DetailID","","VarChar",1);}
		}
		
		public static EvlaRa.DataLib.CTableColumn CustID
		{
			get{return new EvlaRa.DataLib.CTableColumn("CustID","","Int",2);}
		}
		
		public static EvlaRa.DataLib.CTableColumn ShippingDate
		{
			get{return new EvlaRa.DataLib.CTableColumn("ShippingDate","","DateTime",3);}
		}
		#endregion

		/// <summary>
		/// Registers the three columns in _arraylist for order, in _column_list with display
		/// labels, and in _list as CTableColumn objects; a repeated key would make Hashtable.Add
		/// throw.
		/// </summary>
		private CQueryPara_70078()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname = "vo_Contract_Cust_ShippingDate";
			_arraylist.Add("DetailID");
			_column_list.Add("DetailID","客户船期");
			_list.Add("DetailID",new EvlaRa.DataLib.CTableColumn("DetailID","","VarChar",1));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",2));
			_arraylist.Add("ShippingDate");
			_column_list.Add("ShippingDate","船期");
			_list.Add("ShippingDate",new EvlaRa.DataLib.CTableColumn("ShippingDate","","DateTime",3));

		}

		/// <summary>
		/// Returns a new object per call, so registrations never leak between queries.
		/// </summary>
		public static CQueryPara_70078 Instance()
		{
			return new CQueryPara_70078();
		}

		#region 属性/方法
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, String v_columnvalue, OperationMark v_operation)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// The numeric operator is cast directly to OperationMark and then handled like the enum
		/// overload.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, String v_columnvalue, int v_operation)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,String v_showcolumname)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		#endregion
	
		#region 查询方法
		public override System.Data.DataTable Query(string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,connection);
			}
		}

		/// <summary>
		/// Builds and runs one full statement. Here each condition gets an extra leading space:
		/// DetailID = 'A1' and CustID = 3 produce " where  DetailID = 'A1' and  CustID = 3 " before
		/// v_sort.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort ,System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder v_sb_sql = new System.Text.StringBuilder();
			System.Text.StringBuilder v_sb_where = new System.Text.StringBuilder();
			String[] v_show =  this.ParaDescription.ShowKeys;
			String[] v_where =  this.ParaDescription.WhereKeys;

			if (v_show.Length>0)
			{
				v_sb_sql.Append("select ");
				for (int i = 0;i< v_show.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara show = this.ParaDescription.GetShowPara(v_show[i]);
					v_sb_sql.Append(show.ColumName.Name + " as " + show.ShowColumName + ",");
				}
				v_sb_sql.Remove(v_sb_sql.Length - 1, 1);
				v_sb_sql.Append(" from vo_Contract_Cust_ShippingDate with (nolock) ");
			}
			else
			{
				v_sb_sql.Append("select * from vo_Contract_Cust_ShippingDate with (nolock) ");
			}
			
			for (int i = 0;i<v_where.Length;i++)
			{
				if (i == 0)
				{
					v_sb_where.Append(" where ");
				}
				
				EvlaRa.DataLib.CQueryWherePara where = this.ParaDescription.GetWherePara(v_where[i]);
				v_sb_where.Append(" "+where.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(where.Operation) +" "+ where.ColumValue  + " and ");					
			}
			
			// Cuts the final "and " when at least one condition was written.
			if(v_sb_where.Length>0)
				v_sb_where.Remove(v_sb_where.Length - 4, 4);	
			
			// OtherWhere joins the built conditions with "and", or starts the where clause when
			// there are none.
			if (OtherWhere.Trim() != "") 
			{
				if (v_sb_where.Length > 0) {
					v_sb_where.Append(" and " + OtherWhere);
				} else {
					v_sb_where.Append(" where " + OtherWhere);
				} 
			}
			
			// v_sort is appended unchanged and must be a whole clause such as "order by
			// ShippingDate", or empty.
			System.Data.DataTable dtRtn = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sb_sql.ToString()+v_sb_where.ToString()+" "+v_sort,v_connection);
			
			return dtRtn;
		}

		public override System.Data.DataTable Query(int v_pagesize ,int v_pageindex ,string v_sort ,EvlaRa.DataLib.OrderDirection v_orderdirection ,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
		}

		/// <summary>
		/// Builds only fragments for paged Run: a column list or "*", a where body without the
		/// keyword, and a sort expression ending in asc or desc unless the direction is none.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize ,int v_pageindex ,string v_sort ,EvlaRa.DataLib.OrderDirection v_orderdirection ,out int o_allrecord_cnt ,System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}

			System.Text.StringBuilder v_sb_sql = new System.Text.StringBuilder();
			System.Text.StringBuilder v_sb_where = new System.Text.StringBuilder();
			String[] v_show =  this.ParaDescription.ShowKeys;
			String[] v_where =  this.ParaDescription.WhereKeys;

			if (v_show.Length>0)
			{
				for (int i = 0;i< v_show.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara show = this.ParaDescription.GetShowPara(v_show[i]);
					v_sb_sql.Append(show.ColumName.Name + " as " + show.ShowColumName + ",");
				}
				v_sb_sql.Remove(v_sb_sql.Length - 1, 1);
			}
			else
			{
				v_sb_sql.Append("*");
			}

			for (int i = 0;i<v_where.Length;i++)
			{
				EvlaRa.DataLib.CQueryWherePara where = this.ParaDescription.GetWherePara(v_where[i]);
				v_sb_where.Append(where.ColumName.Name +" " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(where.Operation) +" "+ where.ColumValue  + " and ");					
			}
			
			if(v_sb_where.Length>0)
				v_sb_where.Remove(v_sb_where.Length - 4, 4);	
			
			if (OtherWhere.Trim() != "") 
			{
				if (v_sb_where.Length > 0) {
					v_sb_where.Append(" and " + OtherWhere);
				} else {
					// Without built conditions, OtherWhere alone forms the where body.
					v_sb_where.Append(OtherWhere);
				}
			}

			
			// Run receives the view name and fragments and writes the total matching row count
			// into o_allrecord_cnt through ref.
			System.Data.DataTable dtRtn = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Contract_Cust_ShippingDate",v_sb_where.ToString(),v_sb_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			
			return dtRtn;
		}
		#endregion
	}
}
