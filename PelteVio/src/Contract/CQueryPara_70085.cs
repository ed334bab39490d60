/*
 * Describes the view V_StorageInfo for a generic query layer and turns caller-chosen columns and
 * conditions into SQL against it. The static properties and the constructor describe the same
 * columns: the constructor fills an ordered name list, a name-to-label table and a
 * name-to-descriptor table. The Add overloads put display or filter parameters into the inherited
 * parameter collection. The Query overloads read show and where parameters from the inherited
 * ParaDescription and build SQL text. That text either runs as one full select or goes in pieces
 * to a paged Run call.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Contract
{
	/// <summary>
	/// Code Generate for  数据视图。
	/// Note:this code was generated automatic
	/// </summary>
	public class CQueryPara_70085 : CQueryParaBase
	{
		/// <summary>
		/// Each getter builds a new CTableColumn on every read, so two reads never return the same
		/// instance. The arguments are the column name, a second string, the SQL type name and an
		/// ordinal, and they must stay identical to the descriptor the constructor registers under
		/// the same name.
		/// </summary>
		public static CTableColumn StorageProductID{ get { return new CTableColumn("StorageProductID","","Int",1); } }
		public static CTableColumn ProductMaterialID{ get { return new CTableColumn("ProductMaterialID","","Int",2); } }
		/// <summary>
		/// StorageID and ProductType are the only columns whose second argument is not empty.
		/// </summary>
		public static CTableColumn StorageID{ get { return new CTableColumn("StorageID","DictStorage","Int",3); } }
		public static CTableColumn Distinctid{ get { return new CTableColumn("Distinctid","","Int",4); } }
		public static CTableColumn DistinctName{ get { return new CTableColumn("DistinctName","","VarChar",5); } }
		public static CTableColumn Amount{ get { return new CTableColumn("Amount","","Decimal",6); } }
		public static CTableColumn TotalPrice{ get { return new CTableColumn("TotalPrice","","Decimal",7); } }
		public static CTableColumn CustID{ get { return new CTableColumn("CustID","","Int",8); } }
		public static CTableColumn LotNo{ get { return new CTableColumn("LotNo","","VarChar",9); } }
		public static CTableColumn CustOpCode{ get { return new CTableColumn("CustOpCode","","VarChar",10); } }
		public static CTableColumn CustName{ get { return new CTableColumn("CustName","","VarChar",11); } }
		public static CTableColumn CustNo{ get { return new CTableColumn("CustNo","","VarChar",12); } }
		public static CTableColumn ContractID{ get { return new CTableColumn("ContractID","","Int",13); } }
		public static CTableColumn ContractProductID{ get { return new CTableColumn("ContractProductID","","Int",14); } }
		public static CTableColumn ContractNo{ get { return new CTableColumn("ContractNo","","VarChar",15); } }
		public static CTableColumn CustContractNO{ get { return new CTableColumn("CustContractNO","","VarChar",16); } }
		public static CTableColumn TaskID{ get { return new CTableColumn("TaskID","","Int",17); } }
		public static CTableColumn TaskNo{ get { return new CTableColumn("TaskNo","","VarChar",18); } }
		public static CTableColumn TaskType{ get { return new CTableColumn("TaskType","","Char",19); } }
		public static CTableColumn ProductID{ get { return new CTableColumn("ProductID","","Int",20); } }
		public static CTableColumn SpecID{ get { return new CTableColumn("SpecID","","Int",21); } }
		public static CTableColumn SpecNo{ get { return new CTableColumn("SpecNo","","VarChar",22); } }
		public static CTableColumn SupplierID{ get { return new CTableColumn("SupplierID","","Int",23); } }
		public static CTableColumn SupplierName{ get { return new CTableColumn("SupplierName","","VarChar",24); } }
		public static CTableColumn BarCode{ get { return new CTableColumn("BarCode","","VarChar",25); } }
		public static CTableColumn GoodsEName{ get { return new CTableColumn("GoodsEName","","VarChar",26); } }
		public static CTableColumn GoodsCDesc{ get { return new CTableColumn("GoodsCDesc","","VarChar",27); } }
		public static CTableColumn GoodsCode{ get { return new CTableColumn("GoodsCode","","VarChar",28); } }
		public static CTableColumn GoodsEDesc{ get { return new CTableColumn("GoodsEDesc","","VarChar",29); } }
		public static CTableColumn CustGoodscode{ get { return new CTableColumn("CustGoodscode","","VarChar",30); } }
		public static CTableColumn GoodsCName{ get { return new CTableColumn("GoodsCName","","VarChar",31); } }
		/// <summary>
		/// The ordinals go from 31 straight to 33, both here and in the constructor, so renumbering
		/// one place means renumbering the other.
		/// </summary>
		public static CTableColumn PieceNum{ get { return new CTableColumn("PieceNum","","Decimal",33); } }
		public static CTableColumn GoodsSpec{ get { return new CTableColumn("GoodsSpec","","VarChar",34); } }
		public static CTableColumn GoodsUnit{ get { return new CTableColumn("GoodsUnit","","VarChar",35); } }
		public static CTableColumn GoodsBulk{ get { return new CTableColumn("GoodsBulk","","Decimal",36); } }
		public static CTableColumn TotalBulk{ get { return new CTableColumn("TotalBulk","","Decimal",37); } }
		public static CTableColumn GrossWeight{ get { return new CTableColumn("GrossWeight","","Decimal",38); } }
		public static CTableColumn TotalGross{ get { return new CTableColumn("TotalGross","","Decimal",39); } }
		public static CTableColumn NetWeight{ get { return new CTableColumn("NetWeight","","Decimal",40); } }
		public static CTableColumn TotalNet{ get { return new CTableColumn("TotalNet","","Decimal",41); } }
		public static CTableColumn OuterSize{ get { return new CTableColumn("OuterSize","","VarChar",42); } }
		public static CTableColumn StockPrice{ get { return new CTableColumn("StockPrice","","Decimal",43); } }
		public static CTableColumn ProductSource{ get { return new CTableColumn("ProductSource","","Char",44); } }
		public static CTableColumn ProductType{ get { return new CTableColumn("ProductType","DictProductClass","Char",45); } }
		public static CTableColumn Status{ get { return new CTableColumn("Status","","Char",46); } }
		public static CTableColumn SpecGuid{ get { return new CTableColumn("SpecGuid","","Char",47); } }
		public static CTableColumn SourceName{ get { return new CTableColumn("SourceName","","VarChar",48); } }

		/// <summary>
		/// The constructor is private, so instances come only from Instance(). It registers every
		/// column three times in the same order: the name in _arraylist, a display label in
		/// _column_list, and a fresh descriptor in _list.
		/// </summary>
		private CQueryPara_70085()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// The view name stored here is also written literally into every SQL string below.
			// Renaming the view means editing both places.
			_viewname = "V_StorageInfo";

			// Hashtable.Add throws on a duplicate key, so a column name added twice fails
			// construction. Only _arraylist keeps the registration order.
			_arraylist.Add("StorageProductID");
			_column_list.Add("StorageProductID", "主键");
			_list.Add("StorageProductID",new CTableColumn("StorageProductID","","Int",1));
			_arraylist.Add("ProductMaterialID");
			_column_list.Add("ProductMaterialID", "商品物料ID");
			_list.Add("ProductMaterialID",new CTableColumn("ProductMaterialID","","Int",2));
			_arraylist.Add("StorageID");
			_column_list.Add("StorageID", "仓库ID");
			_list.Add("StorageID",new CTableColumn("StorageID","DictStorage","Int",3));
			_arraylist.Add("Distinctid");
			_column_list.Add("Distinctid", "货位");
			_list.Add("Distinctid",new CTableColumn("Distinctid","","Int",4));
			_arraylist.Add("DistinctName");
			_column_list.Add("DistinctName", "货位名称");
			_list.Add("DistinctName",new CTableColumn("DistinctName","","VarChar",5));
			_arraylist.Add("Amount");
			_column_list.Add("Amount", "库存数量");
			_list.Add("Amount",new CTableColumn("Amount","","Decimal",6));
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice", "总金额");
			_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",7));
			_arraylist.Add("CustID");
			_column_list.Add("CustID", "客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",8));
			_arraylist.Add("LotNo");
			_column_list.Add("LotNo", "批次");
			_list.Add("LotNo",new CTableColumn("LotNo","","VarChar",9));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode", "业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",10));
			_arraylist.Add("CustName");
			_column_list.Add("CustName", "客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",11));
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo", "客户编码");
			_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",12));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID", "合同ID");
			_list.Add("ContractID",new CTableColumn("ContractID","","Int",13));
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID", "合同商品ID");
			_list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",14));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo", "合同号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",15));
			_arraylist.Add("CustContractNO");
			_column_list.Add("CustContractNO", "客户合同号");
			_list.Add("CustContractNO",new CTableColumn("CustContractNO","","VarChar",16));
			_arraylist.Add("TaskID");
			_column_list.Add("TaskID", "订单ID");
			_list.Add("TaskID",new CTableColumn("TaskID","","Int",17));
			_arraylist.Add("TaskNo");
			_column_list.Add("TaskNo", "订单单号");
			_list.Add("TaskNo",new CTableColumn("TaskNo","","VarChar",18));
			_arraylist.Add("TaskType");
			_column_list.Add("TaskType", "订单类型");
			_list.Add("TaskType",new CTableColumn("TaskType","","Char",19));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID", "产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",20));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID", "规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",21));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo", "规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",22));
			_arraylist.Add("SupplierID");
			// SupplierID and SupplierName share one label. That is allowed because labels are
			// values in _column_list, not keys.
			_column_list.Add("SupplierID", "供应商");
			_list.Add("SupplierID",new CTableColumn("SupplierID","","Int",23));
			_arraylist.Add("SupplierName");
			_column_list.Add("SupplierName", "供应商");
			_list.Add("SupplierName",new CTableColumn("SupplierName","","VarChar",24));
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode", "商品条码");
			_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",25));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName", "英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",26));
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc", "中文描述");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",27));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode", "商品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",28));
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc", "英文描述");
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",29));
			_arraylist.Add("CustGoodscode");
			_column_list.Add("CustGoodscode", "客户货号");
			_list.Add("CustGoodscode",new CTableColumn("CustGoodscode","","VarChar",30));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName", "中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",31));
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum", "件数");
			_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",33));
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec", "规格说明");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",34));
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit", "单位");
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","","VarChar",35));
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk", "体积");
			_list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",36));
			_arraylist.Add("TotalBulk");
			_column_list.Add("TotalBulk", "体积小计");
			_list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal",37));
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight", "毛重");
			_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",38));
			_arraylist.Add("TotalGross");
			_column_list.Add("TotalGross", "毛重小计");
			_list.Add("TotalGross",new CTableColumn("TotalGross","","Decimal",39));
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight", "净重");
			_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",40));
			_arraylist.Add("TotalNet");
			_column_list.Add("TotalNet", "净重小计");
			_list.Add("TotalNet",new CTableColumn("TotalNet","","Decimal",41));
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize", "外包装尺寸");
			_list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",42));
			_arraylist.Add("StockPrice");
			_column_list.Add("StockPrice", "采购单价");
			_list.Add("StockPrice",new CTableColumn("StockPrice","","Decimal",43));
			_arraylist.Add("ProductSource");
			_column_list.Add("ProductSource", "产品来源");
			_list.Add("ProductSource",new CTableColumn("ProductSource","","Char",44));
			_arraylist.Add("ProductType");
			_column_list.Add("ProductType", "产品类型");
			_list.Add("ProductType",new CTableColumn("ProductType","DictProductClass","Char",45));
			_arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status",new CTableColumn("Status","","Char",46));
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid", "规格GUID");
			_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",47));
			_arraylist.Add("SourceName");
			_column_list.Add("SourceName", "进口出口");
			_list.Add("SourceName",new CTableColumn("SourceName","","VarChar",48));
		}

		/// <summary>
		/// Returns a new instance on every call rather than a shared one, so each caller starts
		/// with its own set of column tables.
		/// </summary>
		public static CQueryPara_70085 Instance()
		{
			return new CQueryPara_70085();
		}

		/// <summary>
		/// Records a filter condition: column, value text and comparison kind, wrapped by
		/// CQueryWherePara.Instance and stored in the inherited collection.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// The int is cast straight to OperationMark. A C# enum cast accepts any int, so a number
		/// with no named member passes through unchecked.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Records a display column with an alias, which the Query methods emit as "name as alias".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Records a display column with no alias given here.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Opens a connection from the environment's current connection string for this one call.
		/// The using block disposes it after the inner Query returns.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}
		}

		/// <summary>
		/// Builds one complete statement of the form select, from, optional where, then v_sort.
		/// v_sort is appended after a single space with nothing added, so the caller passes a whole
		/// clause such as "order by Amount", or an empty string.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder sb = new StringBuilder();
			StringBuilder sbWhere = new StringBuilder();

			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;

			// Example: show parameters StorageID aliased "Store" and Amount aliased "Qty" build
			// "select StorageID as Store,Amount as Qty,". Removing the last character drops the
			// trailing comma.
			if (showkeys.Length>0)
			{
				sb.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara sp = ParaDescription.GetShowPara(showkeys[i]);
					sb.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
				}
				sb.Remove(sb.Length-1,1);
				// The nolock table hint reads the view without taking shared locks, so rows from
				// uncommitted transactions can appear in the result.
				sb.Append(" from V_StorageInfo with (nolock) ");
			}
			else
			{
				sb.Append("select * from V_StorageInfo with (nolock) ");
			}

			// Each condition becomes the column name, the operator text from ConvertOperationMark
			// and the raw value, followed by " and ". The value goes in unquoted, so string values
			// must already carry their quotes. Example: one condition on LotNo with value 'A1'
			// gives " where LotNo <op> 'A1' and ". Removing the last 4 characters strips "and "
			// and leaves a harmless trailing space.
			if (wherekeys.Length>0)
			{
				sbWhere.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{        
					CQueryWherePara cwp = ParaDescription.GetWherePara(wherekeys[i]);
					sbWhere.Append(cwp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(cwp.Operation) + " " + cwp.ColumValue + " and ");
				}
				sbWhere.Remove(sbWhere.Length-4,4);
			}

			// OtherWhere is tested after trimming but appended untrimmed. It is joined with " and
			// " when filter text already exists, otherwise it opens the clause with " where ".
			if(OtherWhere.Trim()!="")
			{
				if(sbWhere.Length>0) { sbWhere.Append(" and " + OtherWhere); }
				else { sbWhere.Append(" where " + OtherWhere); }
			}

			// Final text is select part, where part, a space, then v_sort, run on the caller's
			// connection.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sb.ToString() + sbWhere.ToString() + " " + v_sort,v_connection);

			return dt;
		}

		/// <summary>
		/// Opens a connection for the paged query the same way as the single-shot overload. The
		/// total row count comes back through the inner call's out parameter.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;

			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}

		/// <summary>
		/// Builds only fragments: the column list, a where condition without the "where" keyword,
		/// and a sort expression. These go to the paged Run overload together with the view name.
		/// o_allrecord_cnt starts at 0 and is passed by ref so Run can replace it.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;

			// Example: v_sort "Amount" with desc becomes "Amount desc", and with asc becomes
			// "Amount asc". With none, v_sort stays as given, so it may already hold its own
			// direction.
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

			StringBuilder sb = new StringBuilder();
			StringBuilder sbWhere = new StringBuilder();

			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;

			if (showkeys.Length>0)
			{
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara sp = ParaDescription.GetShowPara(showkeys[i]);
					sb.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
				}
				sb.Remove(sb.Length-1,1);
			}
			else
			{
				// With no show parameters, the column fragment is "*", so every view column is
				// returned.
				sb.Append("*");
			}

			if (wherekeys.Length>0)
			{
				for(int i=0;i<wherekeys.Length;i++)
				{        
					CQueryWherePara cwp = ParaDescription.GetWherePara(wherekeys[i]);
					sbWhere.Append(cwp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(cwp.Operation) + " " + cwp.ColumValue + " and ");
				}
				sbWhere.Remove(sbWhere.Length-4,4);
			}

			// Unlike the single-shot overload, OtherWhere is added here without a leading " where
			// ", because this fragment never carries that keyword.
			if(OtherWhere.Trim()!="")
			{
				if(sbWhere.Length>0) { sbWhere.Append(" and " + OtherWhere); }
				else { sbWhere.Append(OtherWhere); }
			}

			// Arguments are the view name, condition text, column list, sort expression, page
			// size, page index, connection and the row counter passed by ref.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("V_StorageInfo",sbWhere.ToString(),sb.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			return dt;
		}
	}
}
