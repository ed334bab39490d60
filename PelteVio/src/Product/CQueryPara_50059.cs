/*
 * Builds and runs SQL Server queries against the V_Product_Parts view, with each column registered
 * as a typed CTableColumn. A caller gets an object from Instance, calls the Add overloads to
 * register where conditions or output columns, sets OtherWhere if needed, and then calls one of
 * the Query overloads. The unpaged Query assembles a full "select ... from ... where ..."
 * statement itself. The paged Query hands a column list, a filter and a sort to
 * CSqlServerDataQueryAcess.Run, which returns one page and reports the total row count. Overloads
 * without a connection open one from the current environment's connection string and delegate to
 * the overloads that take one.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer;
using DataComponent;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
 namespace PelteVio.Product
{
	/// <summary>
	/// Query parameter set bound to the V_Product_Parts view; the view name set in the constructor
	/// and the literal in both Query methods must stay in step.
	/// </summary>
	public class CQueryPara_50059:CQueryParaBase
	{
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read, carrying the column
		/// name, an empty second argument, the SQL type name and an ordinal; callers pass these to
		/// the Add overloads.
		/// </summary>
		public static CTableColumn ID 
		{
			get
			{
			   return new CTableColumn("ID","","Int",1);
			}
		}
		public static CTableColumn ProductID 
		{
			get
			{
			   return new CTableColumn("ProductID","","Int",2);
			}
		}
		public static CTableColumn PartsType 
		{
			get
			{
			   return new CTableColumn("PartsType","","Int",3);
			}
		}
		public static CTableColumn SpecID 
		{
			get
			{
			   return new CTableColumn("SpecID","","Int",4);
			}
		}
		public static CTableColumn PartsSpecID 
		{
			get
			{
			   return new CTableColumn("PartsSpecID","","Int",5);
			}
		}
		public static CTableColumn ProductRatio 
		{
			get
			{
			   return new CTableColumn("ProductRatio","","Int",6);
			}
		}
		public static CTableColumn PartsRatio 
		{
			get
			{
			   return new CTableColumn("PartsRatio","","Decimal",7);
			}
		}
		public static CTableColumn CostPrice 
		{
			get
			{
			   return new CTableColumn("CostPrice","","Decimal",8);
			}
		}
		public static CTableColumn PartsUnit 
		{
			get
			{
			   return new CTableColumn("PartsUnit","","VarChar",10);
			}
		}
		public static CTableColumn VersionNo 
		{
			get
			{
			   return new CTableColumn("VersionNo","","Int",11);
			}
		}
		public static CTableColumn LastVersionNo 
		{
			get
			{
			   return new CTableColumn("LastVersionNo","","Int",12);
			}
		}
		public static CTableColumn RecGUID 
		{
			get
			{
			   return new CTableColumn("RecGUID","","Char",13);
			}
		}
		public static CTableColumn EditTime 
		{
			get
			{
			   return new CTableColumn("EditTime","","DateTime",14);
			}
		}
		public static CTableColumn IsWriteHistory 
		{
			get
			{
			   return new CTableColumn("IsWriteHistory","","Char",15);
			}
		}
		public static CTableColumn SortID 
		{
			get
			{
			   return new CTableColumn("SortID","","Int",16);
			}
		}
		public static CTableColumn Status 
		{
			get
			{
			   return new CTableColumn("Status","","Char",17);
			}
		}
		public static CTableColumn GoodsCode 
		{
			get
			{
			   return new CTableColumn("GoodsCode","","VarChar",18);
			}
		}
		public static CTableColumn GoodsCName 
		{
			get
			{
			   return new CTableColumn("GoodsCName","","VarChar",19);
			}
		}
		public static CTableColumn GoodsEName 
		{
			get
			{
			   return new CTableColumn("GoodsEName","","VarChar",20);
			}
		}
		public static CTableColumn CustGoodsCode 
		{
			get
			{
			   return new CTableColumn("CustGoodsCode","","VarChar",21);
			}
		}
		public static CTableColumn SpecNo 
		{
			get
			{
			   return new CTableColumn("SpecNo","","VarChar",22);
			}
		}
		public static CTableColumn ProductSpecID 
		{
			get
			{
			   return new CTableColumn("ProductSpecID","","Int",23);
			}
		}
		public static CTableColumn TypeName 
		{
			get
			{
			   return new CTableColumn("TypeName","","VarChar",23);
			}
		}
		public static CTableColumn ProductSpecGuid 
		{
			get
			{
			   return new CTableColumn("ProductSpecGuid","","Char",24);
			}
		}
		public static CTableColumn SupplyerID 
		{
			get
			{
			   return new CTableColumn("SupplyerID","","Int",25);
			}
		}
		public static CTableColumn SupplyerName 
		{
			get
			{
			   return new CTableColumn("SupplyerName","","VarChar",26);
			}
		}
		public static CTableColumn PartsImageID 
		{
			get
			{
			   return new CTableColumn("PartsImageID","","Int",27);
			}
		}
		public static CTableColumn SpecCustGoodsCode 
		{
			get
			{
			   return new CTableColumn("SpecCustGoodsCode","","VarChar",28);
			}
		}
		public static CTableColumn LinkGuid 
		{
			get
			{
			   return new CTableColumn("LinkGuid","","VarChar",29);
			}
		}
		public static CTableColumn GoodsSpec 
		{
			get
			{
			   return new CTableColumn("GoodsSpec","","VarChar",30);
			}
		}
		/// <summary>
		/// Private, so Instance is the only way to create one; it fills the base-class lookup
		/// tables with one entry per view column, in view order.
		/// </summary>
		private CQueryPara_50059()
		{
			// Holds the where and show parameters that the Add overloads append.
			_propertycollection =CQueryParaCollection.Instance();
			// Maps each column name to its CTableColumn, mirroring the static properties.
			_list = new Hashtable();
			// Maps each column name to its display caption.
			_column_list = new Hashtable();
			// Keeps the column names in insertion order, which the two Hashtables do not preserve.
			_arraylist = new ArrayList();
			_viewname = "V_Product_Parts";
			// Each column is registered under the same key in all three collections; Hashtable.Add
			// throws ArgumentException on a repeated key, so a new column needs a name not already
			// present.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",2));
			_arraylist.Add("PartsType");
			_column_list.Add("PartsType","类型");
			_list.Add("PartsType",new CTableColumn("PartsType","","Int",3));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","产品规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",4));
			_arraylist.Add("PartsSpecID");
			_column_list.Add("PartsSpecID","配件规格ID");
			_list.Add("PartsSpecID",new CTableColumn("PartsSpecID","","Int",5));
			_arraylist.Add("ProductRatio");
			_column_list.Add("ProductRatio","成品数量");
			_list.Add("ProductRatio",new CTableColumn("ProductRatio","","Int",6));
			_arraylist.Add("PartsRatio");
			_column_list.Add("PartsRatio","配件数量");
			_list.Add("PartsRatio",new CTableColumn("PartsRatio","","Decimal",7));
			_arraylist.Add("CostPrice");
			_column_list.Add("CostPrice","成本价");
			_list.Add("CostPrice",new CTableColumn("CostPrice","","Decimal",8));
			_arraylist.Add("PartsUnit");
			_column_list.Add("PartsUnit","单位");
			_list.Add("PartsUnit",new CTableColumn("PartsUnit","","VarChar",10));
			_arraylist.Add("VersionNo");
			_column_list.Add("VersionNo","版本号");
			_list.Add("VersionNo",new CTableColumn("VersionNo","","Int",11));
			_arraylist.Add("LastVersionNo");
			_column_list.Add("LastVersionNo","上个版本号");
			_list.Add("LastVersionNo",new CTableColumn("LastVersionNo","","Int",12));
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","GUID");
			_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",13));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","修改版本时间");
			_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",14));
			_arraylist.Add("IsWriteHistory");
			// Registered with an empty caption, unlike the other columns.
			_column_list.Add("IsWriteHistory","");
			_list.Add("IsWriteHistory",new CTableColumn("IsWriteHistory","","Char",15));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",16));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",17));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",18));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",19));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",20));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",21));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编码");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",22));
			_arraylist.Add("ProductSpecID");
			_column_list.Add("ProductSpecID","产品规格ID");
			_list.Add("ProductSpecID",new CTableColumn("ProductSpecID","","Int",23));
			_arraylist.Add("TypeName");
			_column_list.Add("TypeName","所属类别");
			_list.Add("TypeName",new CTableColumn("TypeName","","VarChar",23));
			_arraylist.Add("ProductSpecGuid");
			_column_list.Add("ProductSpecGuid","产品自身Guid");
			_list.Add("ProductSpecGuid",new CTableColumn("ProductSpecGuid","","Char",24));
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应商ID");
			_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",25));
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商名称");
			_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",26));
			_arraylist.Add("PartsImageID");
			_column_list.Add("PartsImageID","图片ID");
			_list.Add("PartsImageID",new CTableColumn("PartsImageID","","Int",27));
			_arraylist.Add("SpecCustGoodsCode");
			_column_list.Add("SpecCustGoodsCode","规格客户货号");
			_list.Add("SpecCustGoodsCode",new CTableColumn("SpecCustGoodsCode","","VarChar",28));
			_arraylist.Add("LinkGuid");
			_column_list.Add("LinkGuid","图片关联GUID");
			_list.Add("LinkGuid",new CTableColumn("LinkGuid","","VarChar",29));
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",30));
		}
		/// <summary>
		/// Returns a fresh object on every call, so conditions added for one query do not carry
		/// into another.
		/// </summary>
		public static CQueryPara_50059 Instance()
		{
			return new CQueryPara_50059();
		}
		/// <summary>
		/// Records a where condition: the column, the right-hand value as text and the comparison
		/// operator.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Integer form of the where overload; the int is cast straight to OperationMark, and C#
		/// does not check that the value names a defined member.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Records an output column with the caption used as its alias in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Records an output column with no caption argument.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Opens a connection from CEnvironment's current connection string and disposes it once
		/// the inner Query returns its DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			string connectionstr = CEnvironment.Instance().CurrentConnectionStr;
			using(SqlConnection v_connection = new SqlConnection(connectionstr))
			{
				return this.Query(v_sort,v_connection);
			}
		}
		/// <summary>
		/// v_sort is appended verbatim after the where clause, so it must be a complete clause such
		/// as "order by SortID", or empty for no ordering.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_builder = new StringBuilder();
			StringBuilder v_wherebuilder = new StringBuilder();
			string[] v_showkeys = this.ParaDescription.ShowKeys;
			string[] v_wherekeys = this.ParaDescription.WhereKeys;
			int i;
			CQueryShowPara v_showpara;
			// With no show parameters the query falls back to "select *", returning every view
			// column under its own name.
			if(v_showkeys.Length>0)
			{
                v_builder.Append("select ");
				for(i=0;i<v_showkeys.Length;i++)
				{						
					v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
					// Each entry becomes "Column as Caption,"; for example, ProductID with caption
					// PID gives "ProductID as PID,".
					v_builder.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				// Drops the trailing comma left by the last column.
				v_builder.Remove(v_builder.Length-1,1);
                // The nolock table hint lets SQL Server read the view without taking shared locks.
                v_builder.Append(" from V_Product_Parts with (nolock) ");
			}
			else
			{
                v_builder.Append("select * from V_Product_Parts with (nolock) ");
			}
			int j;
			CQueryWherePara v_wherepara;
			// Where conditions are joined with "and" only; there is no way here to express "or"
			// between registered conditions.
			if(v_wherekeys.Length > 0)
			{
				v_wherebuilder.Append(" where ");
				for(j=0;j<v_wherekeys.Length;j++)
				{
					v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[j]);
					// The value is inserted as raw text, so a caller must supply string values
					// already quoted, for example "'ABC'", while numbers go in bare.
					v_wherebuilder.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				// Removes "and " from the last " and ", keeping a trailing space; two keys give
				// "ProductID = 5 and PartsType = 1 ".
				v_wherebuilder.Remove(v_wherebuilder.Length-4,4);
			}
            // OtherWhere is appended as free SQL text, either after the built conditions with
            // "and" or as the only condition.
            if (OtherWhere.Trim() != "")
            {
                if (v_wherebuilder.Length > 0)
                {
                    v_wherebuilder.Append(" and " + OtherWhere);
                }
                else
                {
                    v_wherebuilder.Append(" where " + OtherWhere);
                }
            }

			// The statement is select part, where part, a space and v_sort, run on the given
			// connection.
			DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(v_builder.ToString()+v_wherebuilder.ToString()+" "+v_sort,v_connection);
			return v_table;
		}
		/// <summary>
		/// Same connection handling as the unpaged overload; o_allrecord_cnt must be assigned
		/// before the call because it is an out parameter.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			string connectionstr = CEnvironment.Instance().CurrentConnectionStr;
			using(SqlConnection v_connection = new SqlConnection(connectionstr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}		
		}
		/// <summary>
		/// The paged form builds the same pieces without the "select", "from" and "where" keywords,
		/// because the Run overload takes the view name, filter, column list and sort separately.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// Here v_sort is a column list rather than a clause; with SortID and desc it becomes
			// "SortID desc", and none leaves it as given.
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
			StringBuilder v_builder = new StringBuilder();
			StringBuilder v_wherebuilder = new StringBuilder();
			string[] v_showkeys = this.ParaDescription.ShowKeys;
			string[] v_wherekeys = this.ParaDescription.WhereKeys;
			int i;
			CQueryShowPara v_showpara;
			if(v_showkeys.Length>0)
			{
				for(i=0;i<v_showkeys.Length;i++)
				{						
					v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
					v_builder.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				v_builder.Remove(v_builder.Length-1,1);
			}
			else
			{
				// An empty show list passes "*" as the column list.
				v_builder.Append("*");
			}
			int j;
			CQueryWherePara v_wherepara;
			if(v_wherekeys.Length > 0)
			{
				for(j=0;j<v_wherekeys.Length;j++)
				{
					v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[j]);
					v_wherebuilder.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				// Leaves the filter as bare conditions joined by "and", with no leading "where".
				v_wherebuilder.Remove(v_wherebuilder.Length-4,4);
			}
            if (OtherWhere.Trim() != "")
            {
                if (v_wherebuilder.Length > 0)
                {
                    v_wherebuilder.Append(" and " + OtherWhere);
                }
                else
                {
                    // No "where" prefix here, unlike the unpaged version, since the filter goes to
                    // Run without a keyword.
                    v_wherebuilder.Append(OtherWhere);
                }
            }
			// Run returns the requested page for the given size and index and can set the total
			// matching row count through the ref argument.
			DataTable v_table = CSqlServerDataQueryAcess.Instance().Run("V_Product_Parts",v_wherebuilder.ToString(),v_builder.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_table;
		}
	}
}
