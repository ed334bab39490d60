/*
 * Describes the 25 columns of the view vs_Sample_Materialsxiezi and turns collected show and
 * filter conditions into SQL Server queries against it. Static properties hand out column
 * descriptors, while the private constructor fills three parallel collections with the same
 * columns in the same order. The Add overloads wrap filter or show parameters and store them in
 * _propertycollection. The Query overloads read show keys and where keys from ParaDescription,
 * build a column list and a condition from them plus OtherWhere, and pass the text to
 * CSqlServerDataQueryAcess. The overloads without a connection open one from the current
 * connection string and delegate to the overloads that take one.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using System.Data;


namespace PelteVio.Sample
{
      /// <summary>
      /// 视图查询条件推导类
      /// 视图名:     vs_Sample_Materialsxiezi
      /// </summary>
      public class CQueryPara_320009 : CQueryParaBase
      {
           /// <summary>
           /// Each static column property builds a new CTableColumn on every read, with the column
           /// name, an empty second argument, a SQL type name and a position from 1 to 25. These
           /// values match the entry the constructor puts in _list for the same key, so a change to
           /// one must be made in the other too.
           /// </summary>
           public static CTableColumn ID
		   {
				get
				{
					 return new CTableColumn("ID","","Int",1);
				}
		   }
           public static CTableColumn ModuleID
		   {
				get
				{
					 return new CTableColumn("ModuleID","","Int",2);
				}
		   }
           public static CTableColumn SourceMainID
		   {
				get
				{
					 return new CTableColumn("SourceMainID","","Int",3);
				}
		   }
           public static CTableColumn PartsType
		   {
				get
				{
					 return new CTableColumn("PartsType","","Int",4);
				}
		   }
           public static CTableColumn SpecID
		   {
				get
				{
					 return new CTableColumn("SpecID","","Int",5);
				}
		   }
           public static CTableColumn PartsSpecID
		   {
				get
				{
					 return new CTableColumn("PartsSpecID","","Int",6);
				}
		   }
           public static CTableColumn SupplyerID
		   {
				get
				{
					 return new CTableColumn("SupplyerID","","Int",7);
				}
		   }
           public static CTableColumn SupplyerName
		   {
				get
				{
					 return new CTableColumn("SupplyerName","","VarChar",8);
				}
		   }
           public static CTableColumn ProductRatio
		   {
				get
				{
					 return new CTableColumn("ProductRatio","","Int",9);
				}
		   }
           public static CTableColumn PartsRatio
		   {
				get
				{
					 return new CTableColumn("PartsRatio","","Decimal",10);
				}
		   }
           public static CTableColumn CostPrice
		   {
				get
				{
					 return new CTableColumn("CostPrice","","Decimal",11);
				}
		   }
           public static CTableColumn PartsUnit
		   {
				get
				{
					 return new CTableColumn("PartsUnit","","VarChar",12);
				}
		   }
           public static CTableColumn LastVersionNo
		   {
				get
				{
					 return new CTableColumn("LastVersionNo","","Int",13);
				}
		   }
           public static CTableColumn VersionNo
		   {
				get
				{
					 return new CTableColumn("VersionNo","","Int",14);
				}
		   }
           public static CTableColumn RecGUID
		   {
				get
				{
					 return new CTableColumn("RecGUID","","Char",15);
				}
		   }
           public static CTableColumn EditTime
		   {
				get
				{
					 return new CTableColumn("EditTime","","DateTime",16);
				}
		   }
           public static CTableColumn SortID
		   {
				get
				{
					 return new CTableColumn("SortID","","Int",17);
				}
		   }
           public static CTableColumn Status
		   {
				get
				{
					 return new CTableColumn("Status","","Char",18);
				}
		   }
           public static CTableColumn OuterCondition
		   {
				get
				{
					 return new CTableColumn("OuterCondition","","VarChar",19);
				}
		   }
           public static CTableColumn GoodsCode
		   {
				get
				{
					 return new CTableColumn("GoodsCode","","VarChar",20);
				}
		   }
           public static CTableColumn GoodsCName
		   {
				get
				{
					 return new CTableColumn("GoodsCName","","VarChar",21);
				}
		   }
           public static CTableColumn GoodsEName
		   {
				get
				{
					 return new CTableColumn("GoodsEName","","VarChar",22);
				}
		   }
           public static CTableColumn CustGoodsCode
		   {
				get
				{
					 return new CTableColumn("CustGoodsCode","","VarChar",23);
				}
		   }
           public static CTableColumn SpecNo
		   {
				get
				{
					 return new CTableColumn("SpecNo","","VarChar",24);
				}
		   }
           public static CTableColumn TypeName
		   {
				get
				{
					 return new CTableColumn("TypeName","","VarChar",25);
				}
		   }
		   
		   #region
		   /// <summary>
           /// 构造函数
		   /// </summary>
           private CQueryPara_320009()
           {
               // The constructor is private, so Instance is the only way to get an object, and
               // each call builds fresh collections. _arraylist keeps column names in declaration
               // order, _column_list maps each name to its display caption, and _list maps each
               // name to its CTableColumn.
               _propertycollection = CQueryParaCollection.Instance();
               _list = new Hashtable();
			   _column_list = new Hashtable();
			   _arraylist=new ArrayList();
               // _viewname is the view name that the unpaged Query writes into its SQL and the
               // paged Query hands to Run.
               _viewname =   "vs_Sample_Materialsxiezi";
			   // Each column takes three Add calls with the same key. Hashtable.Add throws
			   // ArgumentException on a repeated key, so a new column needs a name not yet used,
			   // and its position number should follow on from 25.
			   _arraylist.Add("ID");
			   _column_list.Add("ID","ID");
               _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
			   _arraylist.Add("ModuleID");
			   _column_list.Add("ModuleID","模块ID");
               _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 2));
			   _arraylist.Add("SourceMainID");
			   _column_list.Add("SourceMainID","主表ID");
               _list.Add("SourceMainID", new CTableColumn("SourceMainID", "", "Int", 3));
			   _arraylist.Add("PartsType");
			   _column_list.Add("PartsType","类型");
               _list.Add("PartsType", new CTableColumn("PartsType", "", "Int", 4));
			   _arraylist.Add("SpecID");
			   _column_list.Add("SpecID","产品规格ID");
               _list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 5));
			   _arraylist.Add("PartsSpecID");
			   _column_list.Add("PartsSpecID","配件规格ID");
               _list.Add("PartsSpecID", new CTableColumn("PartsSpecID", "", "Int", 6));
			   _arraylist.Add("SupplyerID");
			   _column_list.Add("SupplyerID","供应商ID");
               _list.Add("SupplyerID", new CTableColumn("SupplyerID", "", "Int", 7));
			   _arraylist.Add("SupplyerName");
			   _column_list.Add("SupplyerName","供应商");
               _list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 8));
			   _arraylist.Add("ProductRatio");
			   _column_list.Add("ProductRatio","成品数量");
               _list.Add("ProductRatio", new CTableColumn("ProductRatio", "", "Int", 9));
			   _arraylist.Add("PartsRatio");
			   _column_list.Add("PartsRatio","配件数量");
               _list.Add("PartsRatio", new CTableColumn("PartsRatio", "", "Decimal", 10));
			   _arraylist.Add("CostPrice");
			   _column_list.Add("CostPrice","成本价");
               _list.Add("CostPrice", new CTableColumn("CostPrice", "", "Decimal", 11));
			   _arraylist.Add("PartsUnit");
			   _column_list.Add("PartsUnit","单位");
               _list.Add("PartsUnit", new CTableColumn("PartsUnit", "", "VarChar", 12));
			   _arraylist.Add("LastVersionNo");
			   _column_list.Add("LastVersionNo","上个版本号");
               _list.Add("LastVersionNo", new CTableColumn("LastVersionNo", "", "Int", 13));
			   _arraylist.Add("VersionNo");
			   _column_list.Add("VersionNo","版本号");
               _list.Add("VersionNo", new CTableColumn("VersionNo", "", "Int", 14));
			   _arraylist.Add("RecGUID");
			   _column_list.Add("RecGUID","GUID");
               _list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 15));
			   _arraylist.Add("EditTime");
			   _column_list.Add("EditTime","修改版本时间");
               _list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 16));
			   _arraylist.Add("SortID");
			   _column_list.Add("SortID","排序");
               _list.Add("SortID", new CTableColumn("SortID", "", "Int", 17));
			   _arraylist.Add("Status");
			   _column_list.Add("Status","状态");
               _list.Add("Status", new CTableColumn("Status", "", "Char", 18));
			   _arraylist.Add("OuterCondition");
			   _column_list.Add("OuterCondition","外部条件");
               _list.Add("OuterCondition", new CTableColumn("OuterCondition", "", "VarChar", 19));
			   _arraylist.Add("GoodsCode");
			   _column_list.Add("GoodsCode","商品编码");
               _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 20));
			   _arraylist.Add("GoodsCName");
			   _column_list.Add("GoodsCName","中文名称");
               _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 21));
			   _arraylist.Add("GoodsEName");
			   _column_list.Add("GoodsEName","英文名称");
               _list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 22));
			   _arraylist.Add("CustGoodsCode");
			   _column_list.Add("CustGoodsCode","客户合同号");
               _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 23));
			   _arraylist.Add("SpecNo");
			   _column_list.Add("SpecNo","规格编号");
               _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 24));
			   _arraylist.Add("TypeName");
			   _column_list.Add("TypeName","类型名称");
               _list.Add("TypeName", new CTableColumn("TypeName", "", "VarChar", 25));
          }
		  #endregion
          
		  #region
          /// <summary>
          /// Returns a new object on every call, since the constructor cannot be reached from
          /// outside.
          /// </summary>
          public static CQueryPara_320009 Instance()
          {
               return new CQueryPara_320009();
          }
          /// <summary>
          /// Adds a filter condition: column, value text and operator are wrapped by
          /// CQueryWherePara.Instance and stored in _propertycollection.
          /// </summary>
          public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
          {
               _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
          }
          /// <summary>
          /// Works like the OperationMark overload but takes the operator as an integer and casts
          /// it. C# does not check enum casts, so a number with no matching OperationMark member
          /// still passes through.
          /// </summary>
          public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, Int32 v_operation)
          {
                _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
          }
          /// <summary>
          /// Adds a column to show, stored as a CQueryShowPara together with the caption
          /// v_showcolumname.
          /// </summary>
          public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
          {
               _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
          }
		  /// <summary>
		  /// Adds a column to show without a caption, using the single-argument
		  /// CQueryShowPara.Instance.
		  /// </summary>
		  public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
          {
               _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
          }
          public override DataTable Query(string v_sort)
          {
               // The connection is disposed once the inner Query returns. The returned DataTable
               // holds its rows itself, so it stays usable after the connection closes.
               using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
               {
                  return Query(v_sort, v_connection);
               }
          }
          public override DataTable Query(string v_sort, SqlConnection v_connection)
          {
               StringBuilder v_select = new StringBuilder();
               StringBuilder v_where = new StringBuilder();
               // Show keys decide the select list and where keys the filter. Both arrays come from
               // ParaDescription.
               string[] v_keys = ParaDescription.ShowKeys;
               string[] v_where_keys = ParaDescription.WhereKeys;
               if (v_keys.Length > 0)
               {
                    v_select.Append("select ");
                    // With show keys ID and Status, the loop yields "select ID as <caption>,Status
                    // as <caption>,". The Remove below drops the final comma before " from " is
                    // added.
                    for (Int32 i = 0; i < v_keys.Length; i++)
                    {
                        CQueryShowPara v_para = ParaDescription.GetShowPara(v_keys[i]);
                        v_select.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName + ",");
                    }
                    v_select.Remove(v_select.Length - 1, 1);
                    // with (nolock) is a SQL Server table hint that reads without taking shared
                    // locks, so rows from uncommitted transactions can appear in the result.
                    v_select.Append(" from " + _viewname + " with (nolock) ");
               }
               else
               {
                    // With no show keys, every view column comes back under its own name.
                    v_select.Append("select * from " + _viewname + " with (nolock) ");
               }
               if (v_where_keys.Length > 0)
               {
                    v_where.Append(" where ");
                    for (Int32 i = 0; i < v_where_keys.Length; i++)
                    {
                        CQueryWherePara v_para = ParaDescription.GetWherePara(v_where_keys[i]);
                        // Every condition ends in " and ". For two keys the text is " where ID
                        // <op> 5 and Status <op> 1 and ". Removing the last four characters strips
                        // "and " and leaves a trailing space. Values are written as given, so any
                        // quotes a text value needs must already be in ColumValue.
                        v_where.Append(v_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_para.Operation) + " " + v_para.ColumValue + " and ");
                    }
                    v_where.Remove(v_where.Length - 4, 4);
               }
               // OtherWhere is raw SQL text. It is joined with " and " after the built conditions,
               // or it starts the clause with " where " when there are none.
               if (OtherWhere.Trim() != "")
               {
                    if (v_where.Length > 0)
                    {
                         v_where.Append(" and " + OtherWhere);
                    }
                    else
                    {
                         v_where.Append(" where " + OtherWhere);
                    }
               }               
               // v_sort is appended raw after a space, so the caller must supply the whole "order
               // by" clause, or an empty string for none.
               DataTable v_data = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_select.ToString() + v_where.ToString() + " " + v_sort,v_connection);
               return v_data;
          }
          
		  public override DataTable Query(Int32 v_pagesize, Int32 v_pageindex, string v_sort, OrderDirection v_orderdirection, out  Int32 o_allrecord_cnt)
		  {
				// An out parameter must be assigned, so o_allrecord_cnt starts at 0 and the inner
				// overload then sets it.
				o_allrecord_cnt = 0;
				using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
				  return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
				}
		  }
		  public override DataTable Query(Int32 v_pagesize, Int32 v_pageindex, string v_sort, OrderDirection v_orderdirection, out  Int32 o_allrecord_cnt, SqlConnection v_connection)
		  {
				o_allrecord_cnt = 0;
				// The direction is appended to v_sort, so "SortID" with desc becomes "SortID
				// desc". With none, v_sort is passed on unchanged.
				if (v_orderdirection != OrderDirection.none)
				{
					if (v_orderdirection == OrderDirection.desc)
					{
						v_sort = v_sort + " desc";
					}
					else
					{
						v_sort = v_sort + " asc";
					}
				}
				// Unlike the unpaged Query, this overload builds only the column list and the bare
				// condition text, with no "select", "from" or "where". Run receives the view name,
				// condition, columns and sort as separate arguments.
				StringBuilder v_t_column = new StringBuilder();
				StringBuilder v_w_column = new StringBuilder();
				string[] v_keys = ParaDescription.ShowKeys;
				string[] v_where_keys = ParaDescription.WhereKeys;
				if (v_keys.Length > 0)
				{
					for (Int32 i = 0; i < v_keys.Length; i++)
					{
						CQueryShowPara v_para = ParaDescription.GetShowPara(v_keys[i]);
						v_t_column.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName + ",");
					}
					v_t_column.Remove(v_t_column.Length - 1, 1);
				}
				else
				{
					// "*" stands for all columns when none were chosen to show.
					v_t_column.Append("*");
				}
				if (v_where_keys.Length > 0)
				{
					for (Int32 i = 0; i < v_where_keys.Length; i++)
					{
						CQueryWherePara v_para = ParaDescription.GetWherePara(v_where_keys[i]);
						v_w_column.Append(v_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_para.Operation) + " " + v_para.ColumValue + " and ");
					}
					// Drops the final "and " from the condition text in the same way as the
					// unpaged overload.
					v_w_column.Remove(v_w_column.Length - 4, 4);
				}
				if (OtherWhere.Trim() != "")
				{
					if (v_w_column.Length > 0)
					{
						v_w_column.Append(" and " + OtherWhere);
					}
					else
					{
						// With no built conditions, OtherWhere is the whole condition and has no
						// leading "where".
						v_w_column.Append(OtherWhere);
					}
				}
				// o_allrecord_cnt is passed by ref so Run can fill in the total row count. Page
				// size and page index go to Run unchanged.
				DataTable v_data = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(_viewname, v_w_column.ToString(), v_t_column.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
				return v_data;
		 }
		  #endregion
     }
}
