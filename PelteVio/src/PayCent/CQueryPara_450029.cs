/*
 * Describes the columns of the V_SearchKCCB view and turns chosen display columns and filter
 * conditions into SQL run against that view. A caller takes a fresh object from Instance and uses
 * the Add overloads to push show or where entries into _propertycollection. It then calls a Query
 * overload, which reads the show and where keys from ParaDescription to build the statement. The
 * unpaged path builds one complete select and runs it; the paged path passes the column list,
 * filter and sort to Run as separate fragments, with page size, page index and a count. Overloads
 * without a connection open one from the current environment's connection string and dispose it
 * afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
namespace PelteVio.PayCent
{
	#region CQueryPara_450029

	/// <summary>
	/// Query definition over V_SearchKCCB built on CQueryParaBase; the constructor is private, so
	/// objects come only from Instance.
	/// </summary>
	public class CQueryPara_450029:EvlaRa.DataLib.CQueryParaBase
	{
		#region 本查询相关的所有字段
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read, from the column
		/// name, an empty second argument, the SQL type name and a position from 1 to 23 in
		/// declaration order. The constructor repeats the same values, so a change here must be
		/// made there too.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn BillProductID
		{
			get{ return new EvlaRa.DataLib.CTableColumn("BillProductID", "", "Int",1); }
		}
		public static EvlaRa.DataLib.CTableColumn ProductID
		{
			get{ return new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int",2); }
		}
		public static EvlaRa.DataLib.CTableColumn SpecID
		{
			get{ return new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int",3); }
		}
		public static EvlaRa.DataLib.CTableColumn BarCode
		{
			get{ return new EvlaRa.DataLib.CTableColumn("BarCode", "", "VarChar",4); }
		}
		public static EvlaRa.DataLib.CTableColumn GoodsCode
		{
			get{ return new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar",5); }
		}
		public static EvlaRa.DataLib.CTableColumn CustGoodsCode
		{
			get{ return new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar",6); }
		}
		public static EvlaRa.DataLib.CTableColumn GoodsCName
		{
			get{ return new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar",7); }
		}
		public static EvlaRa.DataLib.CTableColumn GoodsEName
		{
			get{ return new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar",8); }
		}
		public static EvlaRa.DataLib.CTableColumn SpecNo
		{
			get{ return new EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar",9); }
		}
		public static EvlaRa.DataLib.CTableColumn Color
		{
			get{ return new EvlaRa.DataLib.CTableColumn("Color", "", "VarChar",10); }
		}
		public static EvlaRa.DataLib.CTableColumn GoodsUnit
		{
			get{ return new EvlaRa.DataLib.CTableColumn("GoodsUnit", "", "VarChar",11); }
		}
		public static EvlaRa.DataLib.CTableColumn GoodsNum
		{
			get{ return new EvlaRa.DataLib.CTableColumn("GoodsNum", "", "Decimal",12); }
		}
		public static EvlaRa.DataLib.CTableColumn InvoiceNo
		{
			get{ return new EvlaRa.DataLib.CTableColumn("InvoiceNo", "", "VarChar",13); }
		}
		public static EvlaRa.DataLib.CTableColumn MoneyKindID
		{
			get{ return new EvlaRa.DataLib.CTableColumn("MoneyKindID", "", "Int",14); }
		}
		public static EvlaRa.DataLib.CTableColumn ExchangeRate
		{
			get{ return new EvlaRa.DataLib.CTableColumn("ExchangeRate", "", "Decimal",15); }
		}
		public static EvlaRa.DataLib.CTableColumn StockUnitPrice
		{
			get{ return new EvlaRa.DataLib.CTableColumn("StockUnitPrice", "", "Decimal",16); }
		}
		public static EvlaRa.DataLib.CTableColumn StockTotalPrice
		{
			get{ return new EvlaRa.DataLib.CTableColumn("StockTotalPrice", "", "Decimal",17); }
		}
		public static EvlaRa.DataLib.CTableColumn UnitPrice
		{
			get{ return new EvlaRa.DataLib.CTableColumn("UnitPrice", "", "Decimal",18); }
		}
		public static EvlaRa.DataLib.CTableColumn TotalPrice
		{
			get{ return new EvlaRa.DataLib.CTableColumn("TotalPrice", "", "Decimal",19); }
		}
		public static EvlaRa.DataLib.CTableColumn FCUnitPrice
		{
			get{ return new EvlaRa.DataLib.CTableColumn("FCUnitPrice", "", "Decimal",20); }
		}
		public static EvlaRa.DataLib.CTableColumn FCTotalPrice
		{
			get{ return new EvlaRa.DataLib.CTableColumn("FCTotalPrice", "", "Decimal",21); }
		}
		public static EvlaRa.DataLib.CTableColumn RecGuid
		{
			get{ return new EvlaRa.DataLib.CTableColumn("RecGuid", "", "Char",22); }
		}
		public static EvlaRa.DataLib.CTableColumn SpecGuid
		{
			get{ return new EvlaRa.DataLib.CTableColumn("SpecGuid", "", "Char",23); }
		}


		#endregion

		#region 用于初始化本查询的参数

		/// <summary>
		/// Fills three parallel structures keyed by column name: _arraylist keeps column order,
		/// _column_list maps each name to its display caption, and _list maps it to a CTableColumn
		/// equal to the matching static property.
		/// </summary>
		private CQueryPara_450029():base()
		{
			// The Add overloads store their show and where entries in this collection.
			_propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();

			// Each instance gets its own lookup tables.
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			// _viewname is set here, but the Query methods below write V_SearchKCCB as a literal,
			// so renaming the view means changing every occurrence.
			_viewname="V_SearchKCCB";

			// Hashtable.Add throws ArgumentException on a repeated key, so each name may appear
			// only once, and the three calls for a column must use the same name string.
			_arraylist.Add("BillProductID");
			_column_list.Add("BillProductID","ID");
			_list.Add("BillProductID",new EvlaRa.DataLib.CTableColumn("BillProductID", "", "Int",1));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int",2));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int",3));
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode", "", "VarChar",4));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar",5));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar",6));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","产品中文名");
			_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar",7));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","产品英文名");
			_list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar",8));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar",9));
			_arraylist.Add("Color");
			_column_list.Add("Color","颜色");
			_list.Add("Color",new EvlaRa.DataLib.CTableColumn("Color", "", "VarChar",10));
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit", "", "VarChar",11));
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum", "", "Decimal",12));
			_arraylist.Add("InvoiceNo");
			_column_list.Add("InvoiceNo","发票号码");
			_list.Add("InvoiceNo",new EvlaRa.DataLib.CTableColumn("InvoiceNo", "", "VarChar",13));
			_arraylist.Add("MoneyKindID");
			_column_list.Add("MoneyKindID","币种");
			_list.Add("MoneyKindID",new EvlaRa.DataLib.CTableColumn("MoneyKindID", "", "Int",14));
			_arraylist.Add("ExchangeRate");
			_column_list.Add("ExchangeRate","汇率");
			_list.Add("ExchangeRate",new EvlaRa.DataLib.CTableColumn("ExchangeRate", "", "Decimal",15));
			_arraylist.Add("StockUnitPrice");
			_column_list.Add("StockUnitPrice","采购单价");
			_list.Add("StockUnitPrice",new EvlaRa.DataLib.CTableColumn("StockUnitPrice", "", "Decimal",16));
			_arraylist.Add("StockTotalPrice");
			_column_list.Add("StockTotalPrice","采购金额小计");
			_list.Add("StockTotalPrice",new EvlaRa.DataLib.CTableColumn("StockTotalPrice", "", "Decimal",17));
			_arraylist.Add("UnitPrice");
			_column_list.Add("UnitPrice","本币单价");
			_list.Add("UnitPrice",new EvlaRa.DataLib.CTableColumn("UnitPrice", "", "Decimal",18));
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","本币小计");
			_list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice", "", "Decimal",19));
			_arraylist.Add("FCUnitPrice");
			_column_list.Add("FCUnitPrice","外币单价");
			_list.Add("FCUnitPrice",new EvlaRa.DataLib.CTableColumn("FCUnitPrice", "", "Decimal",20));
			_arraylist.Add("FCTotalPrice");
			_column_list.Add("FCTotalPrice","外币小计");
			_list.Add("FCTotalPrice",new EvlaRa.DataLib.CTableColumn("FCTotalPrice", "", "Decimal",21));
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","产品Guid");
			_list.Add("RecGuid",new EvlaRa.DataLib.CTableColumn("RecGuid", "", "Char",22));
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格Guid");
			_list.Add("SpecGuid",new EvlaRa.DataLib.CTableColumn("SpecGuid", "", "Char",23));
		}

		#endregion

		#region 用于初始化本查询的参数

		/// <summary>
		/// 初始化 本查询的参数结构
		/// </summary>
		/// <returns></returns>
		public	new static CQueryPara_450029 Instance()
		{
			// Returns a new object on each call rather than a cached one; because it is declared
			// with new, it hides the base static Instance, so only a call naming this class yields
			// this query.
			return new CQueryPara_450029();
		}
		#endregion
		#region 条件字段的增加函数

		/// <summary>
		/// 根据条件查询，增加属性
		/// </summary>
		/// <param name="v_columnname"></param>
		/// <param name="v_columnvalue"></param>
		/// <param name="v_operation"></param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			// Records a filter condition as a CQueryWherePara of column, value text and operator,
			// which Query later writes as "Name op value".
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// Takes the operator as an int and casts it to OperationMark; C# does not check the
			// cast, so a number outside the defined values is stored as it is.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
		}
		/// <summary>
		/// 根据条件查询，增加显示列属性
		/// </summary>
		/// <param name="v_columnname"></param>
		/// <param name="v_showcolumname"></param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			// Records a display column with an alias, which Query writes as "Name as alias".
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			// Records a display column with no alias given; the alias it then carries is whatever
			// CQueryShowPara sets.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}

		#endregion

		#region 相关数据查询函数

        /// <summary>
        /// 根据条件查询，按默认连接进行查询
        /// </summary>
        /// <param name="v_sort">排序</param>
        /// <returns></returns>
		public override DataTable Query(string v_sort)
		{
            // The using block disposes the connection when Query returns or throws; the DataTable
            // that comes back can still be read afterwards.
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
		}

        /// <summary>
        /// 根据条件查询
        /// </summary>
        /// <param name="v_sort"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			System.Text.StringBuilder v_sb_showstr = new StringBuilder();
			System.Text.StringBuilder v_sb_wherestr = new StringBuilder();
			// Show keys decide the select list and where keys the filter; both are read again on
			// every call.
			string[] v_showarr = ParaDescription.ShowKeys;
			string[] v_wherearr = ParaDescription.WhereKeys;
			int i;
			EvlaRa.DataLib.CQueryShowPara cpsp;
			// For GoodsCode shown as A and SpecNo shown as B, the loop yields "select GoodsCode as
			// A,SpecNo as B," before the trim.
			if(v_showarr.Length > 0)
			{
				v_sb_showstr.Append("select ");
				for (i = 0; i < v_showarr.Length; i ++)
				{
					cpsp = ParaDescription.GetShowPara(v_showarr[i]);
					v_sb_showstr.Append(cpsp.ColumName.Name + " as " + cpsp.ShowColumName + ",");
				}
				// Drops the comma left after the last column.
				v_sb_showstr.Remove(v_sb_showstr.Length-1, 1);

				v_sb_showstr.Append(" from V_SearchKCCB with (nolock) ");
			}
			else
			{
				// With no show keys, every column of the view is returned.
				v_sb_showstr.Append("select * from V_SearchKCCB with (nolock) ");
			}

			int j;
			EvlaRa.DataLib.CQueryWherePara cpwp;
			// Each condition becomes "Name op value and ". The value text is inserted exactly as
			// supplied, so text values must already carry their SQL quotes.
			if(v_wherearr.Length > 0)
			{
				v_sb_wherestr.Append(" where ");
				for(j = 0;j < v_wherearr.Length;j ++)
				{
					cpwp = ParaDescription.GetWherePara(v_wherearr[j]);
					v_sb_wherestr.Append(cpwp.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(cpwp.Operation) + " " + cpwp.ColumValue + " and ");
				}
				// " and " has five characters, so removing four leaves one trailing space: " where
				// GoodsNum > 0 and " becomes " where GoodsNum > 0 ".
				v_sb_wherestr.Remove(v_sb_wherestr.Length - 4, 4);
			}
            // OtherWhere is joined with " and " when a where clause already exists, or introduced
            // with " where " when it is the only filter.
            if (OtherWhere.Trim() != "")
            {
                if (v_sb_wherestr.Length > 0)
                {
                    v_sb_wherestr.Append(" and " + OtherWhere);
                }
                else
                {
                    v_sb_wherestr.Append(" where " + OtherWhere);
                }
            }
            // v_sort is appended unchanged after the filter, so it must be empty or a complete
            // clause that can end the statement, such as an order by.
            DataTable dt_return = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sb_showstr.ToString() + v_sb_wherestr.ToString() + " " + v_sort, v_connection);
			return dt_return;
		}

		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_pagesize"></param>
		/// <param name="v_pageindex"></param>
		/// <param name="v_sort"></param>
		/// <param name="v_orderdirection"></param>
		/// <param name="o_allrecord_cnt"></param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Delegates to the connection overload with a new connection that is disposed when
                // this returns.
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
		}
		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_pagesize"></param>
		/// <param name="v_pageindex"></param>
		/// <param name="v_sort"></param>
		/// <param name="v_orderdirection"></param>
		/// <param name="o_allrecord_cnt"></param>
		/// <param name="v_connection"></param>
		/// <returns></returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// A ref argument must be definitely assigned, so the count is zeroed before Run
			// receives it; whatever Run leaves in it is what the caller gets.
			o_allrecord_cnt = 0;
			// A direction of none leaves v_sort unchanged; desc appends " desc" and any other
			// value " asc", so "GoodsCode" with asc becomes "GoodsCode asc".
			if(v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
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

			System.Text.StringBuilder v_sb_showstr = new StringBuilder();
			System.Text.StringBuilder v_sb_wherestr = new StringBuilder();
			string[] v_showarr = ParaDescription.ShowKeys;
			string[] v_wherearr = ParaDescription.WhereKeys;
			int i;
			EvlaRa.DataLib.CQueryShowPara cpsp;
			// Only the bare column list is built here, with no select or from, because Run takes
			// the view name separately.
			if(v_showarr.Length > 0)
			{
				for(i = 0;i < v_showarr.Length;i ++)
				{
					cpsp = ParaDescription.GetShowPara(v_showarr[i]);
					v_sb_showstr.Append(cpsp.ColumName.Name + " as " + cpsp.ShowColumName + ",");
				}
				v_sb_showstr.Remove(v_sb_showstr.Length - 1, 1);
			}
			else
			{
				// "*" stands for all columns when none were chosen.
				v_sb_showstr.Append("*");
			}

			int j;
			EvlaRa.DataLib.CQueryWherePara cpwp;
			if(v_wherearr.Length > 0)
			{
				for(j = 0;j < v_wherearr.Length;j ++)
				{
					cpwp = ParaDescription.GetWherePara(v_wherearr[j]);
					v_sb_wherestr.Append(cpwp.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(cpwp.Operation) + " " + cpwp.ColumValue + " and ");
				}
				// Trims the final "and " as in the unpaged overload; this filter carries no where
				// keyword.
				v_sb_wherestr.Remove(v_sb_wherestr.Length - 4, 4);
			}
            if (OtherWhere.Trim() != "")
            {
                if (v_sb_wherestr.Length > 0)
                {
                    v_sb_wherestr.Append(" and " + OtherWhere);
                }
                else
                {
                    // When it is the only filter, OtherWhere becomes the whole filter, again
                    // without a where keyword.
                    v_sb_wherestr.Append(OtherWhere);
                }
            }

			// Page size, page index, sort and the count are all handed to Run, which decides how
			// pages are cut and the count filled.
			DataTable dt_return = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_SearchKCCB", v_sb_wherestr.ToString(), v_sb_showstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return dt_return;
		}
		#endregion
	}
	#endregion

}
