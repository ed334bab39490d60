/*
 * Describes the columns of the view vo_Stock_PartEx and builds SQL text that reads from it. Static
 * properties hand out a fresh CTableColumn on each access, and the private constructor fills three
 * tables of names, display labels and column descriptors in the same order. Callers get an
 * instance from Instance, register show columns and where conditions through the Add overloads,
 * then call a Query overload. Query reads show and where keys from ParaDescription, joins them
 * with OtherWhere into select and where text, and passes the result to CSqlServerDataQueryAcess as
 * one statement or as pieces for a paged run.
 */
using System;
using System.Collections;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

namespace PelteVio.Carry
{
	/// <summary>
	/// CQueryPara_130081
	/// </summary>	
	public class CQueryPara_130081 : CQueryParaBase
	{					
		/// <summary>
		/// Each getter builds a new CTableColumn on every read, so two reads give distinct objects.
		/// The arguments are the column name, a second string, a SQL type name and a number that
		/// matches the one given to the same column in the constructor.
		/// </summary>
		public static CTableColumn ID
		{
			get 
			{
				return new CTableColumn("ID", "", "Int", 1);
			}	
		}
		public static CTableColumn ModuleID
		{
			get 
			{
				return new CTableColumn("ModuleID", "", "Int", 2);
			}	
		}
		public static CTableColumn SourceMainID
		{
			get 
			{
				return new CTableColumn("SourceMainID", "", "Int", 3);
			}	
		}
		public static CTableColumn PartsType
		{
			get 
			{
				return new CTableColumn("PartsType", "", "Int", 4);
			}	
		}
		public static CTableColumn SpecID
		{
			get 
			{
				return new CTableColumn("SpecID", "", "Int", 5);
			}	
		}
		public static CTableColumn PartsSpecID
		{
			get 
			{
				return new CTableColumn("PartsSpecID", "", "Int", 6);
			}	
		}
		public static CTableColumn ProductRatio
		{
			get 
			{
				return new CTableColumn("ProductRatio", "", "Int", 7);
			}	
		}
		public static CTableColumn PartsRatio
		{
			get 
			{
				return new CTableColumn("PartsRatio", "", "Decimal", 8);
			}	
		}
		public static CTableColumn CostPrice
		{
			get 
			{
				return new CTableColumn("CostPrice", "", "Decimal", 9);
			}	
		}
		public static CTableColumn PartsUnit
		{
			get 
			{
				// PartsUnit is the only column whose second argument is not empty; the constructor
				// repeats the same DictNumUnt value for it.
				return new CTableColumn("PartsUnit", "DictNumUnt", "VarChar", 10);
			}	
		}
		public static CTableColumn VersionNo
		{
			get 
			{
				return new CTableColumn("VersionNo", "", "Int", 11);
			}	
		}
		public static CTableColumn LastVersionNo
		{
			get 
			{
				return new CTableColumn("LastVersionNo", "", "Int", 12);
			}	
		}
		public static CTableColumn RecGUID
		{
			get 
			{
				return new CTableColumn("RecGUID", "", "Char", 13);
			}	
		}
		public static CTableColumn PartGUID
		{
			get 
			{
				return new CTableColumn("PartGUID", "", "Char", 14);
			}	
		}
		public static CTableColumn EditTime
		{
			get 
			{
				return new CTableColumn("EditTime", "", "DateTime", 15);
			}	
		}
		public static CTableColumn SortID
		{
			get 
			{
				return new CTableColumn("SortID", "", "Int", 16);
			}	
		}
		public static CTableColumn Status
		{
			get 
			{
				return new CTableColumn("Status", "", "Char", 17);
			}	
		}
		public static CTableColumn GoodsCode
		{
			get 
			{
				return new CTableColumn("GoodsCode", "", "VarChar", 18);
			}	
		}
		public static CTableColumn GoodsCName
		{
			get 
			{
				return new CTableColumn("GoodsCName", "", "VarChar", 19);
			}	
		}
		public static CTableColumn GoodsEName
		{
			get 
			{
				return new CTableColumn("GoodsEName", "", "VarChar", 20);
			}	
		}
		public static CTableColumn CustGoodsCode
		{
			get 
			{
				return new CTableColumn("CustGoodsCode", "", "VarChar", 21);
			}	
		}
		public static CTableColumn SpecNo
		{
			get 
			{
				return new CTableColumn("SpecNo", "", "VarChar", 22);
			}	
		}
		public static CTableColumn OuterCondition
		{
			get 
			{
				return new CTableColumn("OuterCondition", "", "VarChar", 23);
			}	
		}
		public static CTableColumn PackAlone
		{
			get 
			{
				return new CTableColumn("PackAlone", "", "Char", 24);
			}	
		}
		public static CTableColumn PartsNum
		{
			get 
			{
				return new CTableColumn("PartsNum", "", "Decimal", 25);
			}	
		}
		public static CTableColumn SupplyerID
		{
			get 
			{
				return new CTableColumn("SupplyerID", "", "Int", 26);
			}	
		}
		public static CTableColumn SupplyerName
		{
			get 
			{
				return new CTableColumn("SupplyerName", "", "VarChar", 27);
			}	
		}
		public static CTableColumn TypeName
		{
			get 
			{
				return new CTableColumn("TypeName", "", "VarChar", 28);
			}	
		}
		public static CTableColumn iTypeID
		{
			get 
			{
				return new CTableColumn("iTypeID", "", "Int", 29);
			}	
		}
		public static CTableColumn StockID
		{
			get 
			{
				return new CTableColumn("StockID", "", "Int", 31);
			}	
		}
		
		/// <summary>
		/// Private, so instances come only from Instance. _arraylist keeps column names in
		/// declaration order, _column_list maps each name to its display label, and _list maps each
		/// name to a CTableColumn built with the same arguments as the matching static property.
		/// Hashtable.Add throws on a duplicate key, so each name can appear only once.
		/// </summary>
		private CQueryPara_130081()
		{
			// The Add overloads below all append to this collection.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();		
			_arraylist = new ArrayList();
			// Both Query forms write vo_Stock_PartEx literally instead of reading this field.
			_viewname = "vo_Stock_PartEx";
			_arraylist.Add("ID");
			_column_list.Add("ID", "ID");
			_list.Add("ID", new CTableColumn("ID", "", "Int", 1));
			_arraylist.Add("ModuleID");
			// Keys stay the raw column names and only the values are display labels, so lookups go
			// by name, never by label.
			_column_list.Add("ModuleID", "模块ID");
			_list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 2));
			_arraylist.Add("SourceMainID");
			_column_list.Add("SourceMainID", "主表ID");
			_list.Add("SourceMainID", new CTableColumn("SourceMainID", "", "Int", 3));
			_arraylist.Add("PartsType");
			_column_list.Add("PartsType", "类型");
			_list.Add("PartsType", new CTableColumn("PartsType", "", "Int", 4));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID", "产品规格ID");
			_list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 5));
			_arraylist.Add("PartsSpecID");
			_column_list.Add("PartsSpecID", "配件规格ID");
			_list.Add("PartsSpecID", new CTableColumn("PartsSpecID", "", "Int", 6));
			_arraylist.Add("ProductRatio");
			_column_list.Add("ProductRatio", "成品数量");
			_list.Add("ProductRatio", new CTableColumn("ProductRatio", "", "Int", 7));
			_arraylist.Add("PartsRatio");
			_column_list.Add("PartsRatio", "配件数量");
			_list.Add("PartsRatio", new CTableColumn("PartsRatio", "", "Decimal", 8));
			_arraylist.Add("CostPrice");
			_column_list.Add("CostPrice", "成本价");
			_list.Add("CostPrice", new CTableColumn("CostPrice", "", "Decimal", 9));
			_arraylist.Add("PartsUnit");
			_column_list.Add("PartsUnit", "单位");
			_list.Add("PartsUnit", new CTableColumn("PartsUnit", "DictNumUnt", "VarChar", 10));
			_arraylist.Add("VersionNo");
			_column_list.Add("VersionNo", "版本号");
			_list.Add("VersionNo", new CTableColumn("VersionNo", "", "Int", 11));
			_arraylist.Add("LastVersionNo");
			_column_list.Add("LastVersionNo", "上个版本号");
			_list.Add("LastVersionNo", new CTableColumn("LastVersionNo", "", "Int", 12));
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID", "上一层GUID");
			_list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 13));
			_arraylist.Add("PartGUID");
			_column_list.Add("PartGUID", "自身GUID");
			_list.Add("PartGUID", new CTableColumn("PartGUID", "", "Char", 14));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime", "修改版本时间");
			_list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 15));
			_arraylist.Add("SortID");
			_column_list.Add("SortID", "排序");
			_list.Add("SortID", new CTableColumn("SortID", "", "Int", 16));
			_arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status", new CTableColumn("Status", "", "Char", 17));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode", "产品编码");
			_list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 18));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName", "中文名称");
			_list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 19));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName", "英文名称");
			_list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 20));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode", "客户货号");
			_list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 21));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo", "规格编码");
			_list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 22));
			_arraylist.Add("OuterCondition");
			_column_list.Add("OuterCondition", "外部条件");
			_list.Add("OuterCondition", new CTableColumn("OuterCondition", "", "VarChar", 23));
			_arraylist.Add("PackAlone");
			_column_list.Add("PackAlone", "与产品分开装箱");
			_list.Add("PackAlone", new CTableColumn("PackAlone", "", "Char", 24));
			_arraylist.Add("PartsNum");
			// PartsRatio and PartsNum carry the same display label, so the label alone does not
			// tell the two columns apart.
			_column_list.Add("PartsNum", "配件数量");
			_list.Add("PartsNum", new CTableColumn("PartsNum", "", "Decimal", 25));
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID", "供应商ID");
			_list.Add("SupplyerID", new CTableColumn("SupplyerID", "", "Int", 26));
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName", "供应商");
			_list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 27));
			_arraylist.Add("TypeName");
			_column_list.Add("TypeName", "所属类别");
			_list.Add("TypeName", new CTableColumn("TypeName", "", "VarChar", 28));
			_arraylist.Add("iTypeID");
			_column_list.Add("iTypeID", "生成类型");
			_list.Add("iTypeID", new CTableColumn("iTypeID", "", "Int", 29));
			_arraylist.Add("StockID");
			_column_list.Add("StockID", "采购主表ID");
			_list.Add("StockID", new CTableColumn("StockID", "", "Int", 31));
		}
		
		/// <summary>
		/// CQueryPara_130081静态实例
		/// </summary>
		/// <returns>CQueryPara_130081实例</returns>
		public static CQueryPara_130081 Instance()
		{
			// Every call constructs a new object, so each caller gets its own three tables.
			return new CQueryPara_130081();
		}		
		
		/// <summary>
		/// Registers a where condition from a column, a value and an operator. Query later writes
		/// ColumValue into the SQL text exactly as it is held, so string values need their own
		/// quotes.
		/// </summary>
		public override void  Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		
		public override void  Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// The integer is cast straight to OperationMark, so a number with no named member is
			// passed on without a check.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
		}
		
		/// <summary>
		/// Registers a show column with an alias; Query writes it as "Name as alias".
		/// </summary>
		public override void  Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		
		public override void  Add(CTableColumn v_columnname)
		{
			// Registers a show column without an alias argument; the alias Query writes is
			// whatever ShowColumName holds on the CQueryShowPara.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Creates a connection from the current connection string and hands it to the overload
		/// below. The using disposes it once that call returns, so the DataTable must be complete
		/// by then.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
		}

        /// <summary>
        /// Builds one statement: the select list or *, the from clause, the where text, then v_sort
        /// after a space. Nothing adds "order by", so v_sort must carry its own keywords. For
        /// example, a show key Status with alias S and a condition GoodsCode = 'X' give "select
        /// Status as S from vo_Stock_PartEx with (nolock)  where GoodsCode = 'X' " plus the sort
        /// text.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
		{			
			StringBuilder v_Builder_sql = new StringBuilder();			
			StringBuilder v_Builder_where = new StringBuilder();
			string[] v_keys = this.ParaDescription.ShowKeys;
			string[] v_wherekeys = this.ParaDescription.WhereKeys;
			if (v_keys.Length > 0)
			{
				v_Builder_sql.Append("select ");
				for (int i=0;i<v_keys.Length;i++)
				{
					CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_keys[i]);
					v_Builder_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				// Drops the trailing comma left by the loop.
				v_Builder_sql.Remove(v_Builder_sql.Length - 1,1);
				v_Builder_sql.Append(" from vo_Stock_PartEx with (nolock) ");
			}
			else
			{
				v_Builder_sql.Append("select * from vo_Stock_PartEx with (nolock) ");
			}
			
			if (v_wherekeys.Length > 0)
			{
				v_Builder_where.Append(" where ");
				for (int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[i]);
					v_Builder_where.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// Removes the last four characters, "and ", which leaves one trailing space. For
				// example, " where A = 1 and B = 2 and " becomes " where A = 1 and B = 2 ".
				v_Builder_where.Remove(v_Builder_where.Length - 4, 4);
			}
			// OtherWhere is free SQL text. It is joined with "and" after any built conditions, or
			// opened with "where" when there are none. Trim is called on it, so it must not be
			// null.
			if (this.OtherWhere.Trim() != "")
			{
				if (v_Builder_where.Length > 0)
				{
					v_Builder_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					v_Builder_where.Append(" where " + this.OtherWhere);
				}
			}

			CSqlServerDataQueryAcess v_Dac = CSqlServerDataQueryAcess.Instance();
			// The where text and sort are appended after the select text, so their order here is
			// the order they take in the statement.
			DataTable v_t = v_Dac.Run(v_Builder_sql.ToString() + v_Builder_where.ToString() + " " + v_sort, v_connection);
			return v_t;
		}

		/// <summary>
		/// An out parameter must be assigned on every path, so it is zeroed before the using. The
		/// overload below sets it again through its ref argument.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// The direction is appended to the sort text: with v_sort "SortID" and desc it becomes
			// "SortID desc". With none, v_sort is used as given.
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
			StringBuilder v_Builder_sql = new StringBuilder();			
			StringBuilder v_Builder_where = new StringBuilder();
			string[] v_keys = this.ParaDescription.ShowKeys;
			string[] v_wherekeys = this.ParaDescription.WhereKeys;
			// Unlike the single-statement form, only the column list is built here, without select
			// or from, because Run takes the view name, where text, column list and sort as
			// separate arguments.
			if (v_keys.Length > 0)
			{
				
				for (int i=0;i<v_keys.Length;i++)
				{
					CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_keys[i]);
					v_Builder_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				v_Builder_sql.Remove(v_Builder_sql.Length - 1,1);
			}
			else
			{
				v_Builder_sql.Append("*");
			}
			
			// The where text is built without the "where" keyword, and OtherWhere is added bare
			// when there are no conditions, so Run receives only the condition itself.
			if (v_wherekeys.Length > 0)
			{
				
				for (int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[i]);
					v_Builder_where.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// Same trim as in the single-statement form: the last "and " goes and one trailing
				// space stays.
				v_Builder_where.Remove(v_Builder_where.Length - 4, 4);
			}
			if (this.OtherWhere.Trim() != "")
			{
				if (v_Builder_where.Length > 0)
				{
					v_Builder_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					v_Builder_where.Append(this.OtherWhere);
				}
			}

			CSqlServerDataQueryAcess v_Dac = CSqlServerDataQueryAcess.Instance();
			// Run receives the view name, where text, column list, sort, page size, page index and
			// connection, and writes the total row count into o_allrecord_cnt by ref. How pages
			// are numbered is decided by Run.
			DataTable v_t = v_Dac.Run("vo_Stock_PartEx", v_Builder_where.ToString(),v_Builder_sql.ToString(),v_sort,v_pagesize,v_pageindex, v_connection, ref o_allrecord_cnt);
			return v_t;
		}
	}
}
