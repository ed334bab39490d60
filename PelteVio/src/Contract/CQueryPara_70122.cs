/*
 * Describes the query parameters for the vo_ContractProduct_StorageInfo view, then builds and runs
 * SQL Server queries against it. The constructor registers 28 columns, each with a type name and
 * an ordinal, in three collections keyed or ordered by column name. The static properties hand out
 * matching column objects for callers to pass back into the Add overloads, which record either
 * filter conditions or displayed columns in the parameter collection obtained in the constructor.
 * The Query overloads read the show and where keys from ParaDescription, turn them into a select
 * list and an and-joined condition, and append OtherWhere. They pass the text to the data access
 * component, either as one statement or split into parts for paging. Overloads without a
 * connection create one from the environment's connection string and delegate to the overloads
 * that take one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Text;

namespace PelteVio.Contract
{
    /// <summary>
    /// vo_ContractProduct_StorageInfo
    /// </summary>
	public class CQueryPara_70122 : EvlaRa.DataLib.CQueryParaBase
    {
        /// <summary>
        /// Each static property builds a new CTableColumn on every read with the same name, type
        /// name and ordinal as the matching entry the constructor puts in _list, so the two must be
        /// changed together; ordinals run from 1 to 28 in declaration order.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ContractID
        {
            get { return new EvlaRa.DataLib.CTableColumn("ContractID", "", "Int", 1); }
        }

        public static EvlaRa.DataLib.CTableColumn ContractProductID
        {
            get { return new EvlaRa.DataLib.CTableColumn("ContractProductID", "", "Int", 2); }
        }

        public static EvlaRa.DataLib.CTableColumn ProductID
        {
            get { return new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int", 3); }
        }

        public static EvlaRa.DataLib.CTableColumn SpecID
        {
            get { return new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int", 4); }
        }

        public static EvlaRa.DataLib.CTableColumn GoodsCode
        {
            get { return new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 5); }
        }

        public static EvlaRa.DataLib.CTableColumn BarCode
        {
            get { return new EvlaRa.DataLib.CTableColumn("BarCode", "", "VarChar", 6); }
        }

        public static EvlaRa.DataLib.CTableColumn SpecNo
        {
            get { return new EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar", 7); }
        }

        public static EvlaRa.DataLib.CTableColumn GoodsSpec
        {
            get { return new EvlaRa.DataLib.CTableColumn("GoodsSpec", "", "VarChar", 8); }
        }

        public static EvlaRa.DataLib.CTableColumn GoodsCName
        {
            get { return new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 9); }
        }

        public static EvlaRa.DataLib.CTableColumn GoodsEName
        {
            get { return new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar", 10); }
        }

        public static EvlaRa.DataLib.CTableColumn GoodsEDesc
        {
            get { return new EvlaRa.DataLib.CTableColumn("GoodsEDesc", "", "VarChar", 11); }
        }

        public static EvlaRa.DataLib.CTableColumn GoodsCDesc
        {
            get { return new EvlaRa.DataLib.CTableColumn("GoodsCDesc", "", "VarChar", 12); }
        }

        public static EvlaRa.DataLib.CTableColumn GoodsUnit
        {
            get { return new EvlaRa.DataLib.CTableColumn("GoodsUnit", "", "VarChar", 13); }
        }

        /// <summary>
        /// Columns with ordinals 14 to 25 all use the Decimal type name; the rest are Int, VarChar
        /// or Char.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsNum
        {
            get { return new EvlaRa.DataLib.CTableColumn("GoodsNum", "", "Decimal", 14); }
        }

        public static EvlaRa.DataLib.CTableColumn ProcedureNum
        {
            get { return new EvlaRa.DataLib.CTableColumn("ProcedureNum", "", "Decimal", 15); }
        }

        public static EvlaRa.DataLib.CTableColumn StockNum
        {
            get { return new EvlaRa.DataLib.CTableColumn("StockNum", "", "Decimal", 16); }
        }

        public static EvlaRa.DataLib.CTableColumn ReadyNum
        {
            get { return new EvlaRa.DataLib.CTableColumn("ReadyNum", "", "Decimal", 17); }
        }

        public static EvlaRa.DataLib.CTableColumn OutNum
        {
            get { return new EvlaRa.DataLib.CTableColumn("OutNum", "", "Decimal", 18); }
        }

        public static EvlaRa.DataLib.CTableColumn UpAmount
        {
            get { return new EvlaRa.DataLib.CTableColumn("UpAmount", "", "Decimal", 19); }
        }

        public static EvlaRa.DataLib.CTableColumn ContractAmount
        {
            get { return new EvlaRa.DataLib.CTableColumn("ContractAmount", "", "Decimal", 20); }
        }

        public static EvlaRa.DataLib.CTableColumn SpecAmount
        {
            get { return new EvlaRa.DataLib.CTableColumn("SpecAmount", "", "Decimal", 21); }
        }

        public static EvlaRa.DataLib.CTableColumn ShipNum
        {
            get { return new EvlaRa.DataLib.CTableColumn("ShipNum", "", "Decimal", 22); }
        }

        public static EvlaRa.DataLib.CTableColumn DeclareNum
        {
            get { return new EvlaRa.DataLib.CTableColumn("DeclareNum", "", "Decimal", 23); }
        }

        public static EvlaRa.DataLib.CTableColumn SettleNum
        {
            get { return new EvlaRa.DataLib.CTableColumn("SettleNum", "", "Decimal", 24); }
        }

        public static EvlaRa.DataLib.CTableColumn NeedNum
        {
            get { return new EvlaRa.DataLib.CTableColumn("NeedNum", "", "Decimal", 25); }
        }

        public static EvlaRa.DataLib.CTableColumn LineColor
        {
            get { return new EvlaRa.DataLib.CTableColumn("LineColor", "", "Int", 26); }
        }

        /// <summary>
        /// RecGuid and SpecGuid are the only Char columns, and the constructor gives both of them
        /// the same caption in _column_list.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn RecGuid
        {
            get { return new EvlaRa.DataLib.CTableColumn("RecGuid", "", "Char", 27); }
        }

        public static EvlaRa.DataLib.CTableColumn SpecGuid
        {
            get { return new EvlaRa.DataLib.CTableColumn("SpecGuid", "", "Char", 28); }
        }

		/// <summary>
		/// The constructor is private, so instances come only from Instance(), and each
		/// construction rebuilds all three column collections from scratch.
		/// </summary>
		private CQueryPara_70122() : base()
        {
			// The Add overloads write conditions and displayed columns into this collection, which
			// comes from CQueryParaCollection.Instance() rather than being created here.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance(); 	
			// _list maps a column name to its CTableColumn, _column_list maps the name to a
			// display caption, and _arraylist keeps the names in registration order, which a
			// Hashtable does not preserve. Hashtable.Add throws ArgumentException on a repeated
			// key, so registering a column name twice makes construction fail.
			_list = new Hashtable();
            _column_list = new Hashtable();
			_arraylist = new ArrayList(); 	
            // This view name matches the literal written into the Query overloads, so a change
            // here must be repeated there.
            _viewname = "vo_ContractProduct_StorageInfo";
			
			// Each column takes three calls that must use the identical name: order list, caption
			// map and column map.
			_arraylist.Add("ContractID");
            _column_list.Add("ContractID", "合同ID");
			_list.Add("ContractID", new EvlaRa.DataLib.CTableColumn("ContractID", "", "Int", 1));

			_arraylist.Add("ContractProductID");
            _column_list.Add("ContractProductID", "合同产品ID");
			_list.Add("ContractProductID", new EvlaRa.DataLib.CTableColumn("ContractProductID", "", "Int", 2));

			_arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
			_list.Add("ProductID", new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int", 3));

			_arraylist.Add("SpecID");
            _column_list.Add("SpecID", "规则ID");
			_list.Add("SpecID", new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int", 4));

			_arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
			_list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 5));

			_arraylist.Add("BarCode");
            _column_list.Add("BarCode", "产品条码");
			_list.Add("BarCode", new EvlaRa.DataLib.CTableColumn("BarCode", "", "VarChar", 6));

			_arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编号");
			_list.Add("SpecNo", new EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar", 7));

			_arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec", "规格说明");
			_list.Add("GoodsSpec", new EvlaRa.DataLib.CTableColumn("GoodsSpec", "", "VarChar", 8));

			_arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
			_list.Add("GoodsCName", new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 9));

			_arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
			_list.Add("GoodsEName", new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar", 10));

			_arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc", "英文说明");
			_list.Add("GoodsEDesc", new EvlaRa.DataLib.CTableColumn("GoodsEDesc", "", "VarChar", 11));

			_arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc", "中文说明");
			_list.Add("GoodsCDesc", new EvlaRa.DataLib.CTableColumn("GoodsCDesc", "", "VarChar", 12));

			_arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit", "单位");
			_list.Add("GoodsUnit", new EvlaRa.DataLib.CTableColumn("GoodsUnit", "", "VarChar", 13));

			_arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum", "销售数量");
			_list.Add("GoodsNum", new EvlaRa.DataLib.CTableColumn("GoodsNum", "", "Decimal", 14));

			_arraylist.Add("ProcedureNum");
            _column_list.Add("ProcedureNum", "生产数量");
			_list.Add("ProcedureNum", new EvlaRa.DataLib.CTableColumn("ProcedureNum", "", "Decimal", 15));

			_arraylist.Add("StockNum");
            _column_list.Add("StockNum", "采购数量");
			_list.Add("StockNum", new EvlaRa.DataLib.CTableColumn("StockNum", "", "Decimal", 16));

			_arraylist.Add("ReadyNum");
            _column_list.Add("ReadyNum", "入库数量");
			_list.Add("ReadyNum", new EvlaRa.DataLib.CTableColumn("ReadyNum", "", "Decimal", 17));

			_arraylist.Add("OutNum");
            _column_list.Add("OutNum", "出库数量");
			_list.Add("OutNum", new EvlaRa.DataLib.CTableColumn("OutNum", "", "Decimal", 18));

			_arraylist.Add("UpAmount");
            _column_list.Add("UpAmount", "调拨数量");
			_list.Add("UpAmount", new EvlaRa.DataLib.CTableColumn("UpAmount", "", "Decimal", 19));

			_arraylist.Add("ContractAmount");
            _column_list.Add("ContractAmount", "合同库存");
			_list.Add("ContractAmount", new EvlaRa.DataLib.CTableColumn("ContractAmount", "", "Decimal", 20));

			_arraylist.Add("SpecAmount");
            _column_list.Add("SpecAmount", "无主库存");
			_list.Add("SpecAmount", new EvlaRa.DataLib.CTableColumn("SpecAmount", "", "Decimal", 21));

			_arraylist.Add("ShipNum");
            _column_list.Add("ShipNum", "出运数量");
			_list.Add("ShipNum", new EvlaRa.DataLib.CTableColumn("ShipNum", "", "Decimal", 22));

			_arraylist.Add("DeclareNum");
            _column_list.Add("DeclareNum", "报关数量");
			_list.Add("DeclareNum", new EvlaRa.DataLib.CTableColumn("DeclareNum", "", "Decimal", 23));

			_arraylist.Add("SettleNum");
            _column_list.Add("SettleNum", "结汇数量");
			_list.Add("SettleNum", new EvlaRa.DataLib.CTableColumn("SettleNum", "", "Decimal", 24));

			_arraylist.Add("NeedNum");
            _column_list.Add("NeedNum", "需求量");
			_list.Add("NeedNum", new EvlaRa.DataLib.CTableColumn("NeedNum", "", "Decimal", 25));

			_arraylist.Add("LineColor");
            _column_list.Add("LineColor", "颜色");
			_list.Add("LineColor", new EvlaRa.DataLib.CTableColumn("LineColor", "", "Int", 26));

			_arraylist.Add("RecGuid");
            _column_list.Add("RecGuid", "GUID");
			_list.Add("RecGuid", new EvlaRa.DataLib.CTableColumn("RecGuid", "", "Char", 27));

			_arraylist.Add("SpecGuid");
            _column_list.Add("SpecGuid", "GUID");
			_list.Add("SpecGuid", new EvlaRa.DataLib.CTableColumn("SpecGuid", "", "Char", 28));
		} 

		/// <summary>
		/// Returns a new instance on every call, because the constructor cannot be reached any
		/// other way.
		/// </summary>
		public static CQueryPara_70122 Instance()
		{
			return new CQueryPara_70122();
	    }

	    /// <summary>
	    /// Records a filter condition made of the column, the value text and the comparison mark.
	    /// Query writes the value into the SQL exactly as given, so text values must already carry
	    /// their quotes.
	    /// </summary>
	    public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
	    {
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }

	    /// <summary>
	    /// Works like the overload above, but takes the mark as an int cast to OperationMark. The
	    /// cast accepts any int, so the number must match OperationMark's values.
	    /// </summary>
	    public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
        { 
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
	    }

		/// <summary>
		/// Records a displayed column with an alias. Query writes it as "Name as alias", so the
		/// alias must be usable as a SQL column alias.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Records a displayed column without an explicit alias. Query uses whatever ShowColumName
		/// CQueryShowPara.Instance assigns.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }

	    public override DataTable Query(string v_sort)
        { 
			// The connection is created from the current environment's connection string and
			// disposed when the inner call returns. It is not opened here, so it is handed over as
			// created.
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
			    return Query(v_sort,conn);
			}
		}

		public override DataTable Query(string v_sort,SqlConnection v_connection)
        { 
			// Builds "select list from view where condition sort". For example, show key GoodsCode
			// with alias Code plus one condition on ContractID with value 12 gives "select
			// GoodsCode as Code from vo_ContractProduct_StorageInfo with (nolock)  where
			// ContractID <op> 12 ", followed by a space and v_sort.
			StringBuilder v_sbsql =new StringBuilder();
			StringBuilder v_sbwhere=new StringBuilder();
			string[] v_showkeys=ParaDescription.ShowKeys;						
			string[] v_wherekeys=ParaDescription.WhereKeys;						
			if (v_showkeys.Length>0)
			{
				v_sbsql.Append("select ");
				for (int i=0;i<v_showkeys.Length;i++)
				{
					EvlaRa.DataLib. CQueryShowPara v_cqueryshowpara=ParaDescription.GetShowPara(v_showkeys[i]);
					v_sbsql.Append(v_cqueryshowpara.ColumName.Name+ " as "+v_cqueryshowpara.ShowColumName+",");							
				}
				// Drops the comma left after the last column.
				v_sbsql.Remove(v_sbsql.Length-1,1);
				// with (nolock) makes SQL Server read without taking shared locks, so rows from
				// uncommitted transactions can appear in the result.
				v_sbsql.Append(" from vo_ContractProduct_StorageInfo with (nolock) ");
			}
			else
			{
				// When no displayed columns are registered, every view column is returned under
				// its own name.
				v_sbsql.Append("select * from vo_ContractProduct_StorageInfo with (nolock) ");
			}
			if (v_wherekeys.Length>0)
			{
				v_sbwhere.Append(" where ");
				for (int i=0;i<v_wherekeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara v_cquerywherepara=ParaDescription.GetWherePara(v_wherekeys[i]);					
					// Each condition is written as the column name, the operator text from
					// ConvertOperationMark and the raw value, followed by " and ".
					v_sbwhere.Append(v_cquerywherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_cquerywherepara.Operation)+" "+v_cquerywherepara.ColumValue+" and ");
				}
				// Removes the final "and " (four characters) but keeps the space before it, so "
				// where ContractID <op> 12 and " becomes " where ContractID <op> 12 ".
				v_sbwhere.Remove(v_sbwhere.Length-4,4);
			}
			// OtherWhere is raw SQL text, and a whitespace-only value counts as empty. It is
			// joined with " and " when conditions already exist; otherwise it opens the where
			// clause itself.
			if (OtherWhere.Trim()!="")
			{
				if (v_sbwhere.Length>0)
				{
					v_sbwhere.Append(" and "+OtherWhere);
				}
				else
				{
					v_sbwhere.Append(" where "+OtherWhere);
				}
			}
            // v_sort is appended after a single space with no keyword added, so it must hold a
            // complete clause such as "order by GoodsCode", or be empty.
            DataTable v_dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sbsql.ToString()+v_sbwhere.ToString()+" "+v_sort,v_connection);
			return v_dt;
	    }


		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			// As in the unpaged overload, the connection is created here, disposed on return, and
			// not opened before it is passed on.
			using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
			    return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
        }

		/// <summary>
		/// Builds the column list, condition and sort as separate pieces and passes them, together
		/// with the view name, page size and page index, to the paged Run overload.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// o_allrecord_cnt is passed by ref to Run below, and C# requires a ref argument to be
			// definitely assigned, so this zeroing is needed; the caller receives whatever value
			// Run leaves in it.
			o_allrecord_cnt=0;
			// The direction is appended to v_sort, so "GoodsCode" with desc becomes "GoodsCode
			// desc" and with asc becomes "GoodsCode asc". With none, the text passes through
			// unchanged.
			if (v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if (v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}
			StringBuilder v_sbsql=new StringBuilder();
			StringBuilder v_sbwhere=new StringBuilder();
			string[] v_showkeys=ParaDescription.ShowKeys;						
			string[] v_wherekeys=ParaDescription.WhereKeys;						
			if (v_showkeys.Length>0)
			{
				for (int i=0;i<v_showkeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara v_cqueryshowpara=ParaDescription.GetShowPara(v_showkeys[i]);
					v_sbsql.Append(v_cqueryshowpara.ColumName.Name+ " as "+v_cqueryshowpara.ShowColumName+",");							
				}
				v_sbsql.Remove(v_sbsql.Length-1,1);
			}
			else
			{
				// Unlike the unpaged overload, no "select" or "from" is written here; Run receives
				// only the column list or "*".
				v_sbsql.Append("*");
			}
			if (v_wherekeys.Length>0)
			{
				for (int i=0;i<v_wherekeys.Length;i++)
				{
					EvlaRa.DataLib.CQueryWherePara v_cquerywherepara=ParaDescription.GetWherePara(v_wherekeys[i]);					
					v_sbwhere.Append(v_cquerywherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_cquerywherepara.Operation)+" "+v_cquerywherepara.ColumValue+" and ");
				}
				// Applies the same trimming, which leaves a trailing space. No " where " prefix is
				// written in this overload.
				v_sbwhere.Remove(v_sbwhere.Length-4,4);
			}
			if (OtherWhere.Trim()!="")
			{
				if (v_sbwhere.Length>0)
				{
					v_sbwhere.Append(" and "+OtherWhere);
				}
				else
				{
					// When there are no where keys, OtherWhere alone becomes the condition, again
					// without a "where" keyword.
					v_sbwhere.Append(OtherWhere);
				}
			}
            // The view name, condition, column list, sort, page size and page index go to Run as
            // separate arguments, and the total record count comes back through the ref argument.
            DataTable v_dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_ContractProduct_StorageInfo",v_sbwhere.ToString(),v_sbsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_dt;
	    }			
}
}
