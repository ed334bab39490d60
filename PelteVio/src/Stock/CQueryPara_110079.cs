/*
 * Describes the 27 columns of the vo_ContractMaterialPlan_OtherModule view and turns the show and
 * where parameters collected on this object into SQL Server queries against that view. A caller
 * gets an object from Instance, registers output columns and conditions through the Add overloads,
 * and then calls one of the Query overloads. The constructor records each column three ways: its
 * name in order, its Chinese caption, and its typed CTableColumn descriptor. The non-paged queries
 * build a complete select statement here. The paged ones build only the column list and the
 * condition, then pass them with the view name and sort to the paged Run overload.
 */
namespace PelteVio.Stock
{
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
/// <summary>
/// Query parameter class bound to one view; every column descriptor carries the column name, an
/// empty second argument, a SQL type name and an ordinal from 1 to 27.
/// </summary>
public class CQueryPara_110079 : CQueryParaBase
{
	#region 字段名与中文描述
	#region 主键ID
	/// <summary>
	/// Each getter builds a new CTableColumn on every read, so two reads give equal but distinct
	/// objects; the ordinal must match the one used for the same column in the constructor.
	/// </summary>
	public static CTableColumn ID
	{
		get
		{
			return new CTableColumn("ID","","Int",1);
		}
	}
	#endregion
	#region 合同ID
	public static CTableColumn ContractID
	{
		get
		{
			return new CTableColumn("ContractID","","Int",2);
		}
	}
	#endregion
	#region 合同产品ID
	public static CTableColumn ContractProductID
	{
		get
		{
			return new CTableColumn("ContractProductID","","Int",3);
		}
	}
	#endregion
	#region 排序
	public static CTableColumn SortID
	{
		get
		{
			return new CTableColumn("SortID","","Int",4);
		}
	}
	#endregion
	#region 规格ID
	public static CTableColumn SpecID
	{
		get
		{
			return new CTableColumn("SpecID","","Int",5);
		}
	}
	#endregion
	#region 料件总数量
	public static CTableColumn PartsNum
	{
		get
		{
			return new CTableColumn("PartsNum","","Decimal",6);
		}
	}
	#endregion
	#region 料件剩余数量
	public static CTableColumn PartsLeftNum
	{
		get
		{
			return new CTableColumn("PartsLeftNum","","Decimal",7);
		}
	}
	#endregion
	#region 料件执行数量
	public static CTableColumn PartsExecNum
	{
		get
		{
			return new CTableColumn("PartsExecNum","","Decimal",8);
		}
	}
	#endregion
	#region 产品ID
	public static CTableColumn ProductID
	{
		get
		{
			return new CTableColumn("ProductID","","Int",9);
		}
	}
	#endregion
	#region 规格说明
	public static CTableColumn MatrlSpec
	{
		get
		{
			return new CTableColumn("MatrlSpec","","VarChar",10);
		}
	}
	#endregion
	#region 采购单位
	public static CTableColumn StockUnit
	{
		get
		{
			return new CTableColumn("StockUnit","","VarChar",11);
		}
	}
	#endregion
	#region 采购单价
	public static CTableColumn StockPrice
	{
		get
		{
			return new CTableColumn("StockPrice","","Decimal",12);
		}
	}
	#endregion
	#region 料件编码
	public static CTableColumn GoodsCode
	{
		get
		{
			return new CTableColumn("GoodsCode","","VarChar",13);
		}
	}
	#endregion
	#region 中文名称
	public static CTableColumn GoodsCName
	{
		get
		{
			return new CTableColumn("GoodsCName","","VarChar",14);
		}
	}
	#endregion
	#region 英文名称
	public static CTableColumn GoodsEName
	{
		get
		{
			return new CTableColumn("GoodsEName","","VarChar",15);
		}
	}
	#endregion
	#region 销售合同号
	public static CTableColumn ContractNo
	{
		get
		{
			return new CTableColumn("ContractNo","","VarChar",16);
		}
	}
	#endregion
	#region 供应商ID
	public static CTableColumn SupplyerID
	{
		get
		{
			return new CTableColumn("SupplyerID","","Int",17);
		}
	}
	#endregion
	#region 供应商名称
	public static CTableColumn SupplyerName
	{
		get
		{
			return new CTableColumn("SupplyerName","","VarChar",18);
		}
	}
	#endregion
	#region 成品产品编码
	public static CTableColumn MainGoodsCode
	{
		get
		{
			return new CTableColumn("MainGoodsCode","","VarChar",19);
		}
	}
	#endregion
	#region 成品规格
	public static CTableColumn MainSpecNo
	{
		get
		{
			return new CTableColumn("MainSpecNo","","VarChar",20);
		}
	}
	#endregion
	#region 成品中文名
	public static CTableColumn MainGoodsCName
	{
		get
		{
			return new CTableColumn("MainGoodsCName","","VarChar",21);
		}
	}
	#endregion
	#region 成品英文名
	public static CTableColumn MainGoodsEname
	{
		get
		{
			return new CTableColumn("MainGoodsEname","","VarChar",22);
		}
	}
	#endregion
	#region 成品颜色
	public static CTableColumn MainColor
	{
		get
		{
			return new CTableColumn("MainColor","","VarChar",23);
		}
	}
	#endregion
	#region 反向ID
	public static CTableColumn NegativeID
	{
		get
		{
			return new CTableColumn("NegativeID","","Int",24);
		}
	}
	#endregion
	#region 图片ID
	public static CTableColumn ImageID
	{
		get
		{
			return new CTableColumn("ImageID","","Int",25);
		}
	}
	#endregion
	#region 自身GUID
	public static CTableColumn PartGUID
	{
		get
		{
			return new CTableColumn("PartGUID","","Char",26);
		}
	}
	#endregion
	#region RecGuid
	public static CTableColumn RecGuid
	{
		get
		{
			return new CTableColumn("RecGuid","","Char",27);
		}
	}
	#endregion
	#endregion
	#region Constructor
		/// <summary>
		/// Private, so objects come only from Instance; it fills three collections kept in step,
		/// one entry per column.
		/// </summary>
		private CQueryPara_110079()
		{
			// Every Add overload below stores its show or where parameter in this collection.
			_propertycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// The query methods write the view name literally instead of reading this field, so
			// renaming the view means changing both places.
			_viewname="vo_ContractMaterialPlan_OtherModule";
			
			// _arraylist keeps the column order, _column_list maps name to caption, and _list maps
			// name to descriptor; Hashtable.Add throws on a repeated key, so each column name may
			// appear only once.
			_arraylist.Add("ID");
			_column_list.Add("ID","主键ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","合同ID");
			_list.Add("ContractID",new CTableColumn("ContractID","","Int",2));
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID","合同产品ID");
			_list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",3));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",4));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",5));
			_arraylist.Add("PartsNum");
			_column_list.Add("PartsNum","料件总数量");
			_list.Add("PartsNum",new CTableColumn("PartsNum","","Decimal",6));
			_arraylist.Add("PartsLeftNum");
			_column_list.Add("PartsLeftNum","料件剩余数量");
			_list.Add("PartsLeftNum",new CTableColumn("PartsLeftNum","","Decimal",7));
			_arraylist.Add("PartsExecNum");
			_column_list.Add("PartsExecNum","料件执行数量");
			_list.Add("PartsExecNum",new CTableColumn("PartsExecNum","","Decimal",8));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",9));
			_arraylist.Add("MatrlSpec");
			_column_list.Add("MatrlSpec","规格说明");
			_list.Add("MatrlSpec",new CTableColumn("MatrlSpec","","VarChar",10));
			_arraylist.Add("StockUnit");
			_column_list.Add("StockUnit","采购单位");
			_list.Add("StockUnit",new CTableColumn("StockUnit","","VarChar",11));
			_arraylist.Add("StockPrice");
			_column_list.Add("StockPrice","采购单价");
			_list.Add("StockPrice",new CTableColumn("StockPrice","","Decimal",12));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","料件编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",13));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",14));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",15));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","销售合同号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",16));
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应商ID");
			_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",17));
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商名称");
			_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",18));
			_arraylist.Add("MainGoodsCode");
			_column_list.Add("MainGoodsCode","成品产品编码");
			_list.Add("MainGoodsCode",new CTableColumn("MainGoodsCode","","VarChar",19));
			_arraylist.Add("MainSpecNo");
			_column_list.Add("MainSpecNo","成品规格");
			_list.Add("MainSpecNo",new CTableColumn("MainSpecNo","","VarChar",20));
			_arraylist.Add("MainGoodsCName");
			_column_list.Add("MainGoodsCName","成品中文名");
			_list.Add("MainGoodsCName",new CTableColumn("MainGoodsCName","","VarChar",21));
			_arraylist.Add("MainGoodsEname");
			_column_list.Add("MainGoodsEname","成品英文名");
			_list.Add("MainGoodsEname",new CTableColumn("MainGoodsEname","","VarChar",22));
			_arraylist.Add("MainColor");
			_column_list.Add("MainColor","成品颜色");
			_list.Add("MainColor",new CTableColumn("MainColor","","VarChar",23));
			_arraylist.Add("NegativeID");
			_column_list.Add("NegativeID","反向ID");
			_list.Add("NegativeID",new CTableColumn("NegativeID","","Int",24));
			_arraylist.Add("ImageID");
			_column_list.Add("ImageID","图片ID");
			_list.Add("ImageID",new CTableColumn("ImageID","","Int",25));
			_arraylist.Add("PartGUID");
			_column_list.Add("PartGUID","自身GUID");
			_list.Add("PartGUID",new CTableColumn("PartGUID","","Char",26));
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","RecGuid");
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",27));
		}
		/// <summary>
		/// Returns a fresh object on each call, so parameters added to one object never leak into
		/// another.
		/// </summary>
		public static CQueryPara_110079 Instance()
		{
            return new CQueryPara_110079();
		}
	#endregion

	#region override method
    /// <summary>
    /// Registers a where condition: column, literal value and comparison operator.
    /// </summary>
    public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation) 
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
    /// <summary>
    /// Same as the overload above but takes the operator as its numeric enum value and casts it to
    /// OperationMark.
    /// </summary>
    public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation) 
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
    /// <summary>
    /// Registers an output column under the given alias, which the queries emit as "column as
    /// alias".
    /// </summary>
    public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
    /// <summary>
    /// Registers an output column without an explicit alias.
    /// </summary>
    public override void Add(CTableColumn v_columnname) 
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
    /// <summary>
    /// Opens a connection from the current environment's connection string, and the using block
    /// disposes it once the inner Query has returned its DataTable.
    /// </summary>
    public override DataTable Query(string v_sort) 
        {
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,v_connection);
            }
        }
    /// <summary>
    /// Builds "select … from view with (nolock) where … sort" and runs it on the given connection;
    /// v_sort is appended verbatim, so it must carry its own "order by".
    /// </summary>
    public override DataTable Query(string v_sort,SqlConnection v_connection) 
		{
            StringBuilder v_buffershow = new StringBuilder();
            StringBuilder v_bufferwhere = new StringBuilder();

            string[] p_showkeys = ParaDescription.ShowKeys;
            string[] p_wherekeys = ParaDescription.WhereKeys;

            // With no show parameters the query falls back to selecting every column.
            if (p_showkeys.Length > 0)
            {
                v_buffershow.Append("select ");
                for (int i = 0; i < p_showkeys.Length; i++)
                {
                    CQueryShowPara p_show = ParaDescription.GetShowPara(p_showkeys[i]);
                    v_buffershow.Append(p_show.ColumName.Name + " as " + p_show.ShowColumName + ",");
                }
                // Drops the trailing comma left by the loop, e.g. "ID as A,SortID as B," becomes
                // "ID as A,SortID as B".
                v_buffershow.Remove(v_buffershow.Length - 1, 1);
                // The nolock hint reads the view without shared locks, so rows from uncommitted
                // transactions can appear.
                v_buffershow.Append(" from vo_ContractMaterialPlan_OtherModule with (nolock) ");
            }
            else
            {
                v_buffershow.Append("select * from vo_ContractMaterialPlan_OtherModule with (nolock) ");
            }
            // Conditions are joined with "and"; each value is inserted as given, so string values
            // must already carry their quotes.
            if (p_wherekeys.Length > 0)
            {
                v_bufferwhere.Append(" where ");
                for (int i = 0; i < p_wherekeys.Length; i++)
                {
                    CQueryWherePara p_where = ParaDescription.GetWherePara(p_wherekeys[i]);
                    v_bufferwhere.Append(p_where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(p_where.Operation) + " " + p_where.ColumValue + " and ");
                }
                // Removes the last four characters, "and ", of the trailing " and ", leaving a
                // space, e.g. "ContractID op 12 and " becomes "ContractID op 12 ".
                v_bufferwhere.Remove(v_bufferwhere.Length - 4, 4);
            }
            // OtherWhere is free SQL text; it is joined with "and" when structured conditions
            // exist, otherwise it starts the where clause itself.
            if (OtherWhere.Trim() != "")
			{
				if(v_bufferwhere.Length>0)
				{
					v_bufferwhere.Append(" and "+(OtherWhere));
				}
				else
				{
    				v_bufferwhere.Append(" where "+(OtherWhere));
				}
			}
			// The final statement is column part, where part, a space and then the sort text.
			DataTable p_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_buffershow.ToString() + v_bufferwhere.ToString()+" " + v_sort,v_connection);
			return p_table;
		}
    /// <summary>
    /// Connection-owning wrapper for the paged query; the total count comes back through the out
    /// argument.
    /// </summary>
    public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Assigned here although the inner call also assigns it as an out argument.
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }
    /// <summary>
    /// Paged query: builds only the column list, the bare condition and the sort, and lets Run
    /// apply the view name, page size, page index and total count.
    /// </summary>
    public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
            // Must be assigned before it is passed by ref to Run below.
            o_allrecord_cnt = 0;
			// The direction is appended to the sort text, e.g. "SortID" with desc becomes "SortID
			// desc"; with none the sort text is used unchanged.
			if (v_orderdirection!=OrderDirection.none) 
			{
				if (v_orderdirection==OrderDirection.desc) 
				{
					v_sort+=" desc";
				} 
				else 
				{
					v_sort+=" asc";
				}
			}
			StringBuilder v_buffershow = new StringBuilder();
			StringBuilder v_bufferwhere = new StringBuilder();

			string[] p_showkeys=ParaDescription.ShowKeys;
			string[] p_wherekeys=ParaDescription.WhereKeys;

			// Unlike the non-paged query, no "select" or "from" is written here, only the column
			// list.
			if (p_showkeys.Length>0) 
			{
				for (int i=0;i<p_showkeys.Length;i++) 
				{
					CQueryShowPara p_show=ParaDescription.GetShowPara(p_showkeys[i]);
					v_buffershow.Append(p_show.ColumName.Name+" as " +p_show.ShowColumName+",");
				}
				v_buffershow.Remove(v_buffershow.Length-1,1);
			} 
			else 
			{
				// A bare "*" stands for all columns when no show parameters were added.
				v_buffershow.Append("*");
			}
			if (p_wherekeys.Length>0) 
			{
				for (int i=0;i<p_wherekeys.Length;i++) 
				{
					CQueryWherePara p_where=ParaDescription.GetWherePara(p_wherekeys[i]);
					v_bufferwhere.Append(p_where.ColumName.Name + " " +ConvertClass.ConvertOperationMark(p_where.Operation) +" " +p_where.ColumValue +" and ");
				}
				// Strips the trailing "and " just as in the non-paged query.
				v_bufferwhere.Remove(v_bufferwhere.Length-4,4);
			}
            if (OtherWhere.Trim() != "")
			{
				if(v_bufferwhere.Length>0)
				{
					v_bufferwhere.Append(" and "+(OtherWhere));
				}
				else
				{
    				// No " where " prefix is added here because the condition goes to Run as a
    				// separate argument.
    				v_bufferwhere.Append((OtherWhere));
				}
			}
			// Run receives the view name, condition, column list and sort as separate arguments
			// and writes the total row count into o_allrecord_cnt.
			DataTable p_table =DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_ContractMaterialPlan_OtherModule",v_bufferwhere.ToString(),v_buffershow.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return p_table;
		}
	#endregion
}
}
