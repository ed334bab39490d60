/*
 * Builds and runs SQL Server queries against the V_Product_PartsHistory view, which is registered
 * with four columns: PartsType, RecGUID, VersionNo and ViewVersion. The Add overloads record where
 * conditions or output columns on the object returned by Instance. Query then either assembles a
 * complete select statement or passes a filter, column list and sort to the paged Run call.
 * Overloads without a connection open one from CEnvironment's current connection string and
 * delegate to the ones that take it.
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
	/// Query parameter set bound to V_Product_PartsHistory; the view name appears in the
	/// constructor and as a literal in both Query methods, and all three must match.
	/// </summary>
	public class CQueryPara_50060:CQueryParaBase
	{      
		/// <summary>
		/// Every read returns a new CTableColumn built from the column name, the SQL type and the
		/// ordinal.
		/// </summary>
		public static CTableColumn PartsType 
		{
			get
			{
			   return new CTableColumn("PartsType","","Int",1);
			}
		}
		public static CTableColumn RecGUID 
		{
			get
			{
			   return new CTableColumn("RecGUID","","Char",2);
			}
		}
		public static CTableColumn VersionNo 
		{
			get
			{
			   return new CTableColumn("VersionNo","","Int",3);
			}
		}
		public static CTableColumn ViewVersion 
		{
			get
			{
			   return new CTableColumn("ViewVersion","","VarChar",4);
			}
		}
		/// <summary>
		/// Registers the four columns under identical keys in the name list, the caption table and
		/// the column table; a repeated key would make Hashtable.Add throw.
		/// </summary>
		private CQueryPara_50060()
		{
			_propertycollection =CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();			
			_viewname = "V_Product_PartsHistory";
			_arraylist.Add("PartsType");
			_column_list.Add("PartsType","类型");
			_list.Add("PartsType",new CTableColumn("PartsType","","Int",1));
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","产品规格ID");
			_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",2));
			_arraylist.Add("VersionNo");
			_column_list.Add("VersionNo","版本号");
			_list.Add("VersionNo",new CTableColumn("VersionNo","","Int",3));
			_arraylist.Add("ViewVersion");
			_column_list.Add("ViewVersion","版本号(带修改时间)");
			_list.Add("ViewVersion",new CTableColumn("ViewVersion","","VarChar",4));

		}
		/// <summary>
		/// A new object per call, so each query starts with no conditions or output columns.
		/// </summary>
		public static CQueryPara_50060 Instance()
		{
			return new CQueryPara_50060();
		}
		/// <summary>
		/// The first two overloads add where conditions (the int form is cast to OperationMark
		/// unchecked); the last two add output columns, with or without a caption.
		/// </summary>
		public  override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// The connection lives only for the inner call and is disposed after the DataTable is
		/// returned.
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
		/// Produces "select cols from V_Product_PartsHistory with (nolock) where ..." followed by
		/// v_sort, which must be a complete order clause or empty.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_builder = new StringBuilder();
			StringBuilder v_wherebuilder = new StringBuilder();
			string[] v_showkeys = this.ParaDescription.ShowKeys;
			string[] v_wherekeys = this.ParaDescription.WhereKeys;
			int i;
			CQueryShowPara v_showpara;
			if(v_showkeys.Length>0)
			{
				v_builder.Append("select ");
				for(i=0;i<v_showkeys.Length;i++)
				{						
					v_showpara = this.ParaDescription.GetShowPara(v_showkeys[i]);
					v_builder.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				v_builder.Remove(v_builder.Length-1,1);
				v_builder.Append(" from V_Product_PartsHistory with (nolock) ");
			}
			else
			{
				v_builder.Append("select * from V_Product_PartsHistory with (nolock) ");
			}
			int j;
			CQueryWherePara v_wherepara;
			if(v_wherekeys.Length > 0)
			{
				v_wherebuilder.Append(" where ");
				for(j=0;j<v_wherekeys.Length;j++)
				{
					v_wherepara = this.ParaDescription.GetWherePara(v_wherekeys[j]);
					// Values are spliced in as raw text, so string values need their own quotes.
					v_wherebuilder.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				// Trims "and " from the final " and "; one condition such as "VersionNo = 3 and "
				// becomes "VersionNo = 3 ".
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
                    // With no registered conditions, OtherWhere alone forms the where clause.
                    v_wherebuilder.Append(" where " + OtherWhere);
                }
            }
			DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(v_builder.ToString()+v_wherebuilder.ToString()+" "+v_sort,v_connection);
			return v_table;
		}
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
		/// Appends asc or desc to v_sort unless the direction is none; the filter and column list
		/// are passed to Run without their SQL keywords.
		/// </summary>
		public  override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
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
				// With no output columns registered, "*" is sent as the column list.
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
                    // No "where" keyword, because Run receives the filter text on its own.
                    v_wherebuilder.Append(OtherWhere);
                }
            }
			// Run fetches one page of the view and can update o_allrecord_cnt with the total row
			// count through the ref argument.
			DataTable v_table = CSqlServerDataQueryAcess.Instance().Run("V_Product_PartsHistory",v_wherebuilder.ToString(),v_builder.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_table;
		}
	}
}
