/*
 * Builds and runs SQL queries against the vb_BillSettle view, using show and where parameters for
 * the InvoiceNo and ID columns. Callers pick output columns and filter conditions through the Add
 * overloads, which store parameter objects in _propertycollection. The Query overloads then read
 * the show and where keys from ParaDescription, join them with OtherWhere and pass the resulting
 * text to CSqlServerDataQueryAcess. Overloads without a connection open one from CEnvironment and
 * hand it to the overload that takes a connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using System.Text;
namespace PelteVio.Bill
{
	////////////////////////////////结汇流程结汇信息///////////////////////////
	public class CQueryPara_200167 : CQueryParaBase
	{	
		/// <summary>
		/// Each read returns a new CTableColumn, so callers never share one column object.
		/// </summary>
		public static CTableColumn InvoiceNo
		{
			get
			{
				return new CTableColumn("InvoiceNo","","VarChar",1);
			}
		}
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",2);
			}
		}
		
		/// <summary>
		/// Private, so Instance is the only way to create one; it fills three tables keyed by
		/// column name with the order, display captions and column descriptors of the two queryable
		/// columns.
		/// </summary>
		private CQueryPara_200167()
		{
			_propertycollection  = CQueryParaCollection.Instance();
			_list                = new System.Collections.Hashtable();
			_column_list         = new System.Collections.Hashtable();
			_arraylist           = new System.Collections.ArrayList();
			_viewname            = "vb_BillSettle";

			this._arraylist.Add("InvoiceNo");
			this._column_list.Add    ("InvoiceNo","发票号码"    );
			this._list.Add           ("InvoiceNo",new CTableColumn("InvoiceNo","","VarChar",1));		
			this._arraylist.Add("ID");
			this._column_list.Add    ("ID","结汇ID"    );
			this._list.Add           ("ID",new CTableColumn("ID","","Int",2));
		}
		/// <summary>
		/// Returns a fresh object on every call, not a shared one.
		/// </summary>
		public static CQueryPara_200167 Instance()
		{
			return new CQueryPara_200167();
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The int is cast straight to OperationMark with no range check.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{		
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{		
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));			
		}
		/// <summary>
		/// The connection is disposed when the inner Query returns, so the returned DataTable has
		/// to be fully loaded by then.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,connection);
			}
		}
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder clause_where  = new StringBuilder();
			StringBuilder clause_select = new StringBuilder();
			string[] show_arraylist     = ParaDescription.ShowKeys;
			string[] where_arraylist    = ParaDescription.WhereKeys;
			// With no show parameters, every column of the view is selected.
			if(show_arraylist.Length>0)
			{
				clause_select.Append("select ");
				for(int i=0;i<show_arraylist.Length;i++)
				{
					CQueryShowPara  info = ParaDescription.GetShowPara(show_arraylist[i]);
					clause_select.Append(info.ColumName.Name + " as " + info.ShowColumName + ",");
				}
				// Drops the trailing comma, so "InvoiceNo as Inv," becomes "InvoiceNo as Inv".
				clause_select.Remove(clause_select.Length-1,1);
				clause_select.Append(" from vb_BillSettle with (nolock) ");
			}
			else
			{
				clause_select.Append("select * from "+"vb_BillSettle" + " with (nolock) ");
			}
			if(where_arraylist.Length>0)
			{
				clause_where.Append(" where ");
				for(int i=0;i<where_arraylist.Length;i++)
				{
					CQueryWherePara  info = ParaDescription.GetWherePara(where_arraylist[i]);
					// Condition values are appended as raw text, so string values must already
					// carry their own quotes.
					clause_where.Append(info.ColumName.Name + " " + ConvertClass.ConvertOperationMark(info.Operation) + " " + info.ColumValue + " and ");
				}
				// Removes "and " but keeps the space before it: "ID = 5 and " becomes "ID = 5 ".
				clause_where.Remove(clause_where.Length-4,4);
			}
			//添加剩余的where条件
			if(OtherWhere.Trim()!="")
			{
				// OtherWhere joins with " and " when there are earlier conditions, and otherwise
				// opens the where clause itself.
				if(clause_where.Length > 0)
				{
					clause_where.Append(" and " + OtherWhere);
				}
				else
				{
					clause_where.Append(" where " + OtherWhere);
				}
			}
			// v_sort is appended after a space as raw text, so it must hold the full "order by
			// ..." clause or be empty.
			DataTable result = CSqlServerDataQueryAcess.Instance().Run(clause_select.ToString()+clause_where.ToString()+" "+v_sort,v_connection);
			return result;
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;			
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt    = 0;
			// With OrderDirection.none, v_sort is passed on unchanged; otherwise the direction is
			// added, so "ID" with desc becomes "ID desc".
			if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}			
			StringBuilder clause_where  = new StringBuilder();
			StringBuilder clause_select = new StringBuilder();
			string[] show_arraylist     = ParaDescription.ShowKeys;
			string[] where_arraylist    = ParaDescription.WhereKeys;
			// This paged form builds only the column list and the bare conditions, with no select,
			// from or where keywords, because Run takes the view name, conditions, columns and
			// sort as separate arguments.
			if(show_arraylist.Length>0)
			{
				for(int i=0;i<show_arraylist.Length;i++)
				{
					CQueryShowPara  info = ParaDescription.GetShowPara(show_arraylist[i]);
					clause_select.Append(info.ColumName.Name + " as " + info.ShowColumName + ",");
				}
				clause_select.Remove(clause_select.Length-1,1);
			}
			else
			{
				clause_select.Append("*");
			}
			if(where_arraylist.Length>0)
			{
				for(int i=0;i<where_arraylist.Length;i++)
				{
					CQueryWherePara  info = ParaDescription.GetWherePara(where_arraylist[i]);
					clause_where.Append(info.ColumName.Name + " " + ConvertClass.ConvertOperationMark(info.Operation) + " " + info.ColumValue + " and ");
				}
				clause_where.Remove(clause_where.Length-4,4);
			}
			//添加剩余的where条件
			if(OtherWhere.Trim()!="")
			{
				if(clause_where.Length > 0)
				{
					clause_where.Append(" and " + OtherWhere);
				}
				else
				{
					// No " where " prefix is added here, which matches the bare conditions built
					// above.
					clause_where.Append(OtherWhere);
				}
			}
			// Run sets o_allrecord_cnt through ref, so it is still 0 if Run never assigns it.
			DataTable result = CSqlServerDataQueryAcess.Instance().Run("vb_BillSettle",clause_where.ToString(),clause_select.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return result;
		}
	}	
}
