/*
 * Builds and runs queries against the v_Product_Supply_Link view. Callers get an object from
 * Instance and register output columns and filter conditions with the Add overloads, which store
 * them in _propertycollection. They then call a Query overload, which reads those entries back
 * through ParaDescription, adds any OtherWhere text, and passes the SQL to
 * CSqlServerDataQueryAcess. The SQL goes either as one statement or, for paged reading, as
 * separate column, filter and sort parts.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Collections.Generic;

namespace PelteVio.Stock
{
	/// <summary>
	///Class Name:CQueryPara_110064
	///Class Description:产品供应商关系表查询参数类
	/// </summary>
	public class CQueryPara_110064:CQueryParaBase
	{
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read, holding the column
		/// name, an empty second argument, the SQL type name and an ordinal. These values match the
		/// entries the constructor makes for the same column.
		/// </summary>
		public static CTableColumn RecGUID
		{
			get{return new CTableColumn("RecGUID","","Char",1);}
		}
		
		public static CTableColumn SupplyerID
		{
			get{return new CTableColumn("SupplyerID","","Int",2);}
		}
		
		public static CTableColumn SupplyerName
		{
			get{return new CTableColumn("SupplyerName","","VarChar",3);}
		}
		
		public static CTableColumn SupplyerShortName
		{
			get{return new CTableColumn("SupplyerShortName","","VarChar",4);}
		}
		
		public static CTableColumn CostPrice
		{
			get{return new CTableColumn("CostPrice","","Decimal",5);}
		}
		
		public static CTableColumn SupplyGoodsCode
		{
			get{return new CTableColumn("SupplyGoodsCode","","VarChar",6);}
		}
		
		
		
		/// <summary>
		/// Fills three structures per column. _arraylist keeps column order, _column_list maps the
		/// name to a display caption, and _list maps the name to its CTableColumn. Hashtable.Add
		/// throws ArgumentException on a repeated key, so registering a column twice fails here.
		/// </summary>
		private CQueryPara_110064 ()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			this._viewname = "v_Product_Supply_Link";
			//record column
			this._arraylist.Add("RecGUID");
			this._column_list.Add("RecGUID","RecGUID");
			this._list.Add("RecGUID", new CTableColumn("RecGUID","","Char",1));
			//------------------------------------------------
			this._arraylist.Add("SupplyerID");
			this._column_list.Add("SupplyerID","厂商ID");
			this._list.Add("SupplyerID", new CTableColumn("SupplyerID","","Int",2));
			//------------------------------------------------
			this._arraylist.Add("SupplyerName");
			this._column_list.Add("SupplyerName","供应商");
			this._list.Add("SupplyerName", new CTableColumn("SupplyerName","","VarChar",3));
			//------------------------------------------------
			this._arraylist.Add("SupplyerShortName");
			this._column_list.Add("SupplyerShortName","供应商简称");
			this._list.Add("SupplyerShortName", new CTableColumn("SupplyerShortName","","VarChar",4));
			//------------------------------------------------
			this._arraylist.Add("CostPrice");
			this._column_list.Add("CostPrice","成本价");
			this._list.Add("CostPrice", new CTableColumn("CostPrice","","Decimal",5));
			//------------------------------------------------
			this._arraylist.Add("SupplyGoodsCode");
			this._column_list.Add("SupplyGoodsCode","厂商货号");
			this._list.Add("SupplyGoodsCode", new CTableColumn("SupplyGoodsCode","","VarChar",6));
			//------------------------------------------------
			

		}

		/// <summary>
		/// Builds a new object on every call rather than reusing one.
		/// </summary>
		public static CQueryPara_110064 Instance()
		{
			return new CQueryPara_110064();

		}

		/// <summary>
		/// Add a where paramater to use in Query
		/// </summary>
		/// <param name="v_columnname">参数字段名</param>
		/// <param name="v_columnvalue">使用值</param>
		/// <param name="v_operation">运算类型</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// The int is cast straight to OperationMark with no range check, so a number that names no
		/// enum member is passed on unchanged.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Add a show paramater to use in Query
		/// </summary>
		/// <param name="v_columnname">字段名</param>
		/// <param name="v_showcolumname">显示字段</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Add a show paramater to use in Query
		/// </summary>
		/// <param name="v_columnname">字段名</param>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		///  using for query v_Product_Supply_Link
		/// </summary>
		/// <param name="v_sort">排序字段</param>
		/// <returns>datatable</returns>
		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection it opens once the inner Query has returned
			// its DataTable.
			using(SqlConnection myConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,myConnection);
			}
		}

		/// <summary>
		/// Example: show entries SupplyerName captioned A and CostPrice captioned B give "select
		/// SupplyerName as A,CostPrice as B from v_Product_Supply_Link with (nolock) ". The nolock
		/// hint reads without shared locks, so uncommitted rows can appear.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_stringb = new StringBuilder();
			StringBuilder v_wherestringb = new StringBuilder();
			string[] v_showcolumns = ParaDescription.ShowKeys;
			string[] v_wherecolumns = ParaDescription.WhereKeys;
			if (v_showcolumns.Length>0)
			{
				v_stringb.Append("select ");
				for(int ix=0; ix<v_showcolumns.Length; ix++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showcolumns[ix]);
					v_stringb.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				v_stringb.Remove(v_stringb.Length-1, 1);
				v_stringb.Append(" from v_Product_Supply_Link with (nolock) ");
			}
			else
				v_stringb.Append("select * from v_Product_Supply_Link with (nolock) ");
			if (v_wherecolumns.Length>0)
			{
				v_wherestringb.Append(" where ");
				for(int ix=0; ix<v_wherecolumns.Length; ix++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherecolumns[ix]);
					// The value text goes into the statement exactly as given, so any quotes a
					// string or date comparison needs must already be part of it.
					v_wherestringb.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");

				}
				// Strips the last four characters "and ", so " where X = 1 and Y > 2 and " becomes
				// " where X = 1 and Y > 2 ".
				v_wherestringb.Remove(v_wherestringb.Length-4, 4);
			}
			// OtherWhere is joined with " and " after typed criteria, or opens the where clause
			// itself when there are none.
			if(OtherWhere.Trim()!="")
			{
				if(v_wherestringb.Length > 0)
				{
					v_wherestringb.Append(" and " + OtherWhere);
				}
				else
				{
					v_wherestringb.Append(" where " + OtherWhere);
				}
			}
			// v_sort is appended raw after a space, so it must carry its own "order by" if
			// ordering is wanted; an empty string leaves the result unsorted.
			DataTable v_v = CSqlServerDataQueryAcess.Instance().Run(v_stringb.ToString()+v_wherestringb.ToString() + " " +v_sort,v_connection);
			return v_v;
		}

		/// <summary>
		///  using for query v_Product_Supply_Link
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param>
		/// <param name="v_pageindex">当前页数</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">排序方式</param>
		/// <param name="o_allrecord_cnt">总记录数</param>
		/// <returns>datatable</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;

			using(SqlConnection myConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,myConnection);
			}

		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;

			// Any direction other than none or desc appends " asc"; sort "CostPrice" with desc
			// becomes "CostPrice desc".
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}

			StringBuilder v_stringb = new StringBuilder();
			StringBuilder v_wherestringb = new StringBuilder();
			string[] v_showcolumns = ParaDescription.ShowKeys;
			string[] v_wherecolumns = ParaDescription.WhereKeys;
			// Only the bare column list is built here, with no "select" or "from", and "*" when no
			// show entries exist.
			if (v_showcolumns.Length>0)
			{
				for(int ix=0; ix<v_showcolumns.Length; ix++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showcolumns[ix]);
					v_stringb.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				v_stringb.Remove(v_stringb.Length-1, 1);
			}
			else
				v_stringb.Append("*");
			if (v_wherecolumns.Length>0)
			{
				for(int ix=0; ix<v_wherecolumns.Length; ix++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherecolumns[ix]);
					v_wherestringb.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");

				}
				v_wherestringb.Remove(v_wherestringb.Length-4, 4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(v_wherestringb.Length > 0)
				{
					v_wherestringb.Append(" and " + OtherWhere);
				}
				else
				{
					// This path never writes the "where" keyword, so the filter text is handed
					// over without it.
					v_wherestringb.Append(OtherWhere);
				}
			}
			// The view name is passed separately, and the total record count comes back through
			// the ref argument.
			DataTable v_v = CSqlServerDataQueryAcess.Instance().Run("v_Product_Supply_Link",v_wherestringb.ToString(),v_stringb.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_v;
		}

	}
}
