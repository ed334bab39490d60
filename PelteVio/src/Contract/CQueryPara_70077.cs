/*
 * Describes the columns of the vo_Contract_Materials_plan view and turns the conditions and
 * display columns collected on one instance into SQL against that view. A caller gets a fresh
 * object from Instance, registers where conditions and display columns through the Add overloads
 * using the static column properties, then calls a Query overload. The overloads without a
 * connection open one from the current environment's connection string and pass it to their
 * counterparts, which read ParaDescription's show and where keys to build the text. The query
 * helper then runs that text either as one statement or as a paged query that also reports the
 * total row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{
	public class CQueryPara_70077 : EvlaRa.DataLib.CQueryParaBase
	{
		#region 定义列名属性
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read from the column
		/// name, an empty second argument, the SQL type name and a position; the positions 1 to 25
		/// follow the order in which the constructor registers the same columns.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ID
		{
			get{return new EvlaRa.DataLib.CTableColumn("ID","","Int",1);}
		}
		
		public static EvlaRa.DataLib.CTableColumn ContractID
		{
			get{return new EvlaRa.DataLib.CTableColumn("ContractID","","Int",2);}
		}
		
		public static EvlaRa.DataLib.CTableColumn ContractProductID
		{
			get{return new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",3);}
		}
		
		public static EvlaRa.DataLib.CTableColumn SortID
		{
			get{return new EvlaRa.DataLib.CTableColumn("SortID","","Int",4);}
		}
		
		public static EvlaRa.DataLib.CTableColumn SpecID
		{
			get{return new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5);}
		}
		
		public static EvlaRa.DataLib.CTableColumn PartsNum
		{
			get{return new EvlaRa.DataLib.CTableColumn("PartsNum","","Decimal",6);}
		}
		
		public static EvlaRa.DataLib.CTableColumn PartsLeftNum
		{
			get{return new EvlaRa.DataLib.CTableColumn("PartsLeftNum","","Decimal",7);}
		}
		
		public static EvlaRa.DataLib.CTableColumn PartsExecNum
		{
			get{return new EvlaRa.DataLib.CTableColumn("PartsExecNum","","Decimal",8);}
		}
		
		public static EvlaRa.DataLib.CTableColumn ProductID
		{
			get{return new EvlaRa.DataLib.CTableColumn("ProductID","","Int",9);}
		}
		
		public static EvlaRa.DataLib.CTableColumn MatrlSpec
		{
			get{return new EvlaRa.DataLib.CTableColumn("MatrlSpec","","VarChar",10);}
		}
		
		public static EvlaRa.DataLib.CTableColumn StockUnit
		{
			get{return new EvlaRa.DataLib.CTableColumn("StockUnit","","VarChar",11);}
		}
		
		public static EvlaRa.DataLib.CTableColumn StockPrice
		{
			get{return new EvlaRa.DataLib.CTableColumn("StockPrice","","Decimal",12);}
		}
		
		public static EvlaRa.DataLib.CTableColumn GoodsCode
		{
			get{return new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",13);}
		}
		
		public static EvlaRa.DataLib.CTableColumn GoodsCName
		{
			get{return new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",14);}
		}
		
		public static EvlaRa.DataLib.CTableColumn GoodsEName
		{
			get{return new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",15);}
		}
		
		public static EvlaRa.DataLib.CTableColumn ContractNo
		{
			get{return new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",16);}
		}
		
		public static EvlaRa.DataLib.CTableColumn SupplyerID
		{
			get{return new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",17);}
		}
		
		public static EvlaRa.DataLib.CTableColumn SupplyerName
		{
			get{return new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",18);}
		}
		
		public static EvlaRa.DataLib.CTableColumn MainGoodsCode
		{
			get{return new EvlaRa.DataLib.CTableColumn("MainGoodsCode","","VarChar",19);}
		}
		
		public static EvlaRa.DataLib.CTableColumn MainSpecNo
		{
			get{return new EvlaRa.DataLib.CTableColumn("MainSpecNo","","VarChar",20);}
		}
		
		public static EvlaRa.DataLib.CTableColumn MainGoodsCName
		{
			get{return new EvlaRa.DataLib.CTableColumn("MainGoodsCName","","VarChar",21);}
		}
		
		public static EvlaRa.DataLib.CTableColumn MainGoodsEname
		{
			get{return new EvlaRa.DataLib.CTableColumn("MainGoodsEname","","VarChar",22);}
		}
		
		public static EvlaRa.DataLib.CTableColumn MainColor
		{
			get{return new EvlaRa.DataLib.CTableColumn("MainColor","","VarChar",23);}
		}
		
		public static EvlaRa.DataLib.CTableColumn NegativeID
		{
			get{return new EvlaRa.DataLib.CTableColumn("NegativeID","","Int",24);}
		}
		
		public static EvlaRa.DataLib.CTableColumn bcpStocked
		{
			get{return new EvlaRa.DataLib.CTableColumn("bcpStocked","","Char",25);}
		}
		#endregion

		/// <summary>
		/// Fills three structures keyed by column name: _arraylist keeps registration order,
		/// _column_list maps each name to its display label, and _list maps it to a CTableColumn
		/// built with the same arguments as the matching static property. Hashtable.Add throws
		/// ArgumentException on a repeated key, so a column registered twice fails at construction.
		/// _viewname holds the view that the query methods also name literally.
		/// </summary>
		private CQueryPara_70077()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname = "vo_Contract_Materials_plan";
			_arraylist.Add("ID");
			_column_list.Add("ID","主键ID");
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","合同ID");
			_list.Add("ContractID",new EvlaRa.DataLib.CTableColumn("ContractID","","Int",2));
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID","合同产品ID");
			_list.Add("ContractProductID",new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",3));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",4));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5));
			_arraylist.Add("PartsNum");
			_column_list.Add("PartsNum","料件总数量");
			_list.Add("PartsNum",new EvlaRa.DataLib.CTableColumn("PartsNum","","Decimal",6));
			_arraylist.Add("PartsLeftNum");
			_column_list.Add("PartsLeftNum","料件剩余数量");
			_list.Add("PartsLeftNum",new EvlaRa.DataLib.CTableColumn("PartsLeftNum","","Decimal",7));
			_arraylist.Add("PartsExecNum");
			_column_list.Add("PartsExecNum","料件执行数量");
			_list.Add("PartsExecNum",new EvlaRa.DataLib.CTableColumn("PartsExecNum","","Decimal",8));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",9));
			_arraylist.Add("MatrlSpec");
			_column_list.Add("MatrlSpec","规格说明");
			_list.Add("MatrlSpec",new EvlaRa.DataLib.CTableColumn("MatrlSpec","","VarChar",10));
			_arraylist.Add("StockUnit");
			_column_list.Add("StockUnit","采购单位");
			_list.Add("StockUnit",new EvlaRa.DataLib.CTableColumn("StockUnit","","VarChar",11));
			_arraylist.Add("StockPrice");
			_column_list.Add("StockPrice","采购单价");
			_list.Add("StockPrice",new EvlaRa.DataLib.CTableColumn("StockPrice","","Decimal",12));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","料件编码");
			_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",13));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",14));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",15));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","销售合同号");
			_list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",16));
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应商ID");
			_list.Add("SupplyerID",new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",17));
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商名称");
			_list.Add("SupplyerName",new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",18));
			_arraylist.Add("MainGoodsCode");
			_column_list.Add("MainGoodsCode","成品产品编码");
			_list.Add("MainGoodsCode",new EvlaRa.DataLib.CTableColumn("MainGoodsCode","","VarChar",19));
			_arraylist.Add("MainSpecNo");
			_column_list.Add("MainSpecNo","成品规格");
			_list.Add("MainSpecNo",new EvlaRa.DataLib.CTableColumn("MainSpecNo","","VarChar",20));
			_arraylist.Add("MainGoodsCName");
			_column_list.Add("MainGoodsCName","成品中文名");
			_list.Add("MainGoodsCName",new EvlaRa.DataLib.CTableColumn("MainGoodsCName","","VarChar",21));
			_arraylist.Add("MainGoodsEname");
			_column_list.Add("MainGoodsEname","成品英文名");
			_list.Add("MainGoodsEname",new EvlaRa.DataLib.CTableColumn("MainGoodsEname","","VarChar",22));
			_arraylist.Add("MainColor");
			_column_list.Add("MainColor","成品颜色");
			_list.Add("MainColor",new EvlaRa.DataLib.CTableColumn("MainColor","","VarChar",23));
			_arraylist.Add("NegativeID");
			_column_list.Add("NegativeID","反向ID");
			_list.Add("NegativeID",new EvlaRa.DataLib.CTableColumn("NegativeID","","Int",24));
			_arraylist.Add("bcpStocked");
			_column_list.Add("bcpStocked","已成品采购");
			_list.Add("bcpStocked",new EvlaRa.DataLib.CTableColumn("bcpStocked","","Char",25));

		}

		/// <summary>
		/// Builds a new object on every call rather than sharing one, so conditions and display
		/// columns added for one query do not carry into the next.
		/// </summary>
		public static CQueryPara_70077 Instance()
		{
			return new CQueryPara_70077();
		}

		#region 属性/方法
		/// <summary>
		/// Registers a where condition. The value is later written into the SQL text exactly as
		/// given, so text and date values must carry their own quotes.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, String v_columnvalue, OperationMark v_operation)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// Works like the OperationMark overload for callers that hold the operator as a number,
		/// which is cast directly to OperationMark.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, String v_columnvalue, int v_operation)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Registers a display column whose alias v_showcolumname becomes the "as" name in the
		/// select list.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,String v_showcolumname)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Registers a display column with no alias supplied here; CQueryShowPara.Instance decides
		/// the name shown.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		#endregion
	
		#region 查询方法
		/// <summary>
		/// The using block disposes the connection after the inner overload has produced and
		/// returned the result table.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			using(System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,connection);
			}
		}

		/// <summary>
		/// Builds one full statement and runs it. For example, with ContractID shown as C, one
		/// condition ContractID = 5 and v_sort "order by ContractID", the text is "select
		/// ContractID as C from vo_Contract_Materials_plan with (nolock)  where ContractID = 5
		/// order by ContractID".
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
				// Drops the comma left after the last column.
				v_sb_sql.Remove(v_sb_sql.Length - 1, 1);
				v_sb_sql.Append(" from vo_Contract_Materials_plan with (nolock) ");
			}
			else
			{
				// With no display columns registered, every view column comes back under its own
				// name.
				v_sb_sql.Append("select * from vo_Contract_Materials_plan with (nolock) ");
			}
			
			// Only the first pass writes " where ", so a query with no conditions gets no where
			// clause from this loop.
			for (int i = 0;i<v_where.Length;i++)
			{
				if (i == 0)
				{
					v_sb_where.Append(" where ");
				}
				
				EvlaRa.DataLib.CQueryWherePara where = this.ParaDescription.GetWherePara(v_where[i]);
				v_sb_where.Append(where.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(where.Operation) +" "+ where.ColumValue+" and ");					
			}
			
			// Each condition ends in "and ", so cutting the last four characters removes the final
			// connector and leaves a trailing space. The length check keeps Remove from receiving
			// a negative start on an empty builder.
			if(v_sb_where.Length>0)
				v_sb_where.Remove(v_sb_where.Length - 4, 4);	
			
			// OtherWhere is added unchanged after the built conditions. It is joined with "and"
			// when conditions exist; otherwise it opens the where clause itself.
			if (OtherWhere.Trim() != "") 
			{
				if (v_sb_where.Length > 0) {
					v_sb_where.Append(" and " + OtherWhere);
				} else {
					v_sb_where.Append(" where " + OtherWhere);
				}
			}
			
			// v_sort follows a single space unchanged, so it must be a complete clause such as
			// "order by ..." or an empty string.
			System.Data.DataTable dtRtn = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sb_sql.ToString()+v_sb_where.ToString()+" "+v_sort,v_connection);
			
			return dtRtn;
		}

		/// <summary>
		/// Opens its own connection and lets the using block dispose it after the paged overload
		/// returns.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize ,int v_pageindex ,string v_sort ,EvlaRa.DataLib.OrderDirection v_orderdirection ,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
		}

		/// <summary>
		/// Unlike the single-statement overload, this one builds only fragments and passes them
		/// with the view name, page size and page index to the helper's paged Run. The fragments
		/// are a column list without select or from, a where body without the where keyword, and a
		/// sort expression.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize ,int v_pageindex ,string v_sort ,EvlaRa.DataLib.OrderDirection v_orderdirection ,out int o_allrecord_cnt ,System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// The direction is appended to v_sort, so here v_sort is a column expression. For
			// example, "SortID" with desc becomes "SortID desc", while none leaves it unchanged.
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
				// "*" asks for every column when no display columns are registered.
				v_sb_sql.Append("*");
			}

			// No "where" keyword is written here; the conditions are only joined by "and".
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
					// With no built conditions, OtherWhere becomes the whole where body, with no
					// leading "and".
					v_sb_where.Append(OtherWhere);
				}
			}
		
			// o_allrecord_cnt starts at 0 and is passed by ref, so Run can write the total number
			// of matching rows while returning only the requested page.
			System.Data.DataTable dtRtn = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Contract_Materials_plan",v_sb_where.ToString(),v_sb_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			
			return dtRtn;
		}
		#endregion
	}
}
