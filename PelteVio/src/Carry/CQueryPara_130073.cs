/*
 * Builds SQL Server query text over a fixed view from display and filter parameters, then runs it
 * either as one result set or as a single page with a total row count. The constructor records
 * every queryable column of the view, with a caption, in three collections keyed or ordered by
 * column name. Callers use the Add overloads to queue display columns and filter conditions in the
 * parameter collection, then call a Query overload, which reads them back through ParaDescription.
 * The overloads without a connection open one from the current environment's connection string and
 * then hand off to the overload that takes a connection.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Carry
{
public class CQueryPara_130073 : CQueryParaBase
	{
	/// <summary>
	/// The view name is used both as the instance's _viewname and directly in the FROM text of the
	/// non-paged query and as the table argument of the paged run.
	/// </summary>
	private const string ViewName = "V_StorageInfoImport";

	/// <summary>
	/// Each getter builds a new CTableColumn on every access, from the column name, a second string
	/// (empty for every column except StorageID), the SQL type name and an ordinal. The ordinals
	/// run 1 to 51 but skip 31.
	/// </summary>
	public static CTableColumn StorageProductID { get { return new CTableColumn("StorageProductID", "", "Int", 1); } }
	public static CTableColumn ProductMaterialID { get { return new CTableColumn("ProductMaterialID", "", "Int", 2); } }
	public static CTableColumn StorageID { get { return new CTableColumn("StorageID", "DictStorage", "Int", 3); } }
	public static CTableColumn DistinctName { get { return new CTableColumn("DistinctName", "", "VarChar", 4); } }
	public static CTableColumn Amount { get { return new CTableColumn("Amount", "", "Decimal", 5); } }
	public static CTableColumn CustID { get { return new CTableColumn("CustID", "", "Int", 6); } }
	public static CTableColumn CustName { get { return new CTableColumn("CustName", "", "VarChar", 7); } }
	public static CTableColumn ContractID { get { return new CTableColumn("ContractID", "", "Int", 8); } }
	public static CTableColumn ContractProductID { get { return new CTableColumn("ContractProductID", "", "Int", 9); } }
	public static CTableColumn ContractNo { get { return new CTableColumn("ContractNo", "", "VarChar", 10); } }
	public static CTableColumn CustContractNO { get { return new CTableColumn("CustContractNO", "", "VarChar", 11); } }
	public static CTableColumn ProCustContractNo { get { return new CTableColumn("ProCustContractNo", "", "VarChar", 12); } }
	public static CTableColumn LotNo { get { return new CTableColumn("LotNo", "", "VarChar", 13); } }
	public static CTableColumn TaskID { get { return new CTableColumn("TaskID", "", "Int", 14); } }
	public static CTableColumn TaskNo { get { return new CTableColumn("TaskNo", "", "VarChar", 15); } }
	public static CTableColumn TaskType { get { return new CTableColumn("TaskType", "", "Char", 16); } }
	public static CTableColumn ProductID { get { return new CTableColumn("ProductID", "", "Int", 17); } }
	public static CTableColumn SpecID { get { return new CTableColumn("SpecID", "", "Int", 18); } }
	public static CTableColumn SpecNo { get { return new CTableColumn("SpecNo", "", "VarChar", 19); } }
	public static CTableColumn SupplierID { get { return new CTableColumn("SupplierID", "", "Int", 20); } }
	public static CTableColumn SupplierName { get { return new CTableColumn("SupplierName", "", "VarChar", 21); } }
	public static CTableColumn BarCode { get { return new CTableColumn("BarCode", "", "VarChar", 22); } }
	public static CTableColumn GoodsEName { get { return new CTableColumn("GoodsEName", "", "VarChar", 23); } }
	public static CTableColumn GoodsCDesc { get { return new CTableColumn("GoodsCDesc", "", "VarChar", 24); } }
	public static CTableColumn GoodsNum { get { return new CTableColumn("GoodsNum", "", "Decimal", 25); } }
	public static CTableColumn GoodsCode { get { return new CTableColumn("GoodsCode", "", "VarChar", 26); } }
	public static CTableColumn GoodsEDesc { get { return new CTableColumn("GoodsEDesc", "", "VarChar", 27); } }
	public static CTableColumn CustGoodscode { get { return new CTableColumn("CustGoodscode", "", "VarChar", 28); } }
	public static CTableColumn GoodsCName { get { return new CTableColumn("GoodsCName", "", "VarChar", 29); } }
	public static CTableColumn PieceNum { get { return new CTableColumn("PieceNum", "", "Decimal", 30); } }
	public static CTableColumn GoodsSpec { get { return new CTableColumn("GoodsSpec", "", "VarChar", 32); } }
	public static CTableColumn GoodsUnit { get { return new CTableColumn("GoodsUnit", "", "VarChar", 33); } }
	public static CTableColumn GoodsBulk { get { return new CTableColumn("GoodsBulk", "", "Decimal", 34); } }
	public static CTableColumn TotalBulk { get { return new CTableColumn("TotalBulk", "", "Decimal", 35); } }
	public static CTableColumn GrossWeight { get { return new CTableColumn("GrossWeight", "", "Decimal", 36); } }
	public static CTableColumn TotalGross { get { return new CTableColumn("TotalGross", "", "Decimal", 37); } }
	public static CTableColumn NetWeight { get { return new CTableColumn("NetWeight", "", "Decimal", 38); } }
	public static CTableColumn TotalNet { get { return new CTableColumn("TotalNet", "", "Decimal", 39); } }
	public static CTableColumn OuterSize { get { return new CTableColumn("OuterSize", "", "VarChar", 40); } }
	public static CTableColumn ContractNum { get { return new CTableColumn("ContractNum", "", "Decimal", 41); } }
	public static CTableColumn UnitPrice { get { return new CTableColumn("UnitPrice", "", "Decimal", 42); } }
	public static CTableColumn TotalPrice { get { return new CTableColumn("TotalPrice", "", "Decimal", 43); } }
	public static CTableColumn FCUnitPrice { get { return new CTableColumn("FCUnitPrice", "", "Decimal", 44); } }
	public static CTableColumn FCTotalPrice { get { return new CTableColumn("FCTotalPrice", "", "Decimal", 45); } }
	public static CTableColumn ChangeRake { get { return new CTableColumn("ChangeRake", "", "Decimal", 46); } }
	public static CTableColumn IsPass { get { return new CTableColumn("IsPass", "", "Char", 47); } }
	public static CTableColumn IsPassName { get { return new CTableColumn("IsPassName", "", "VarChar", 48); } }
	public static CTableColumn ProductSource { get { return new CTableColumn("ProductSource", "", "Char", 49); } }
	public static CTableColumn SourceName { get { return new CTableColumn("SourceName", "", "VarChar", 50); } }
	public static CTableColumn Status { get { return new CTableColumn("Status", "", "Char", 51); } }

	/// <summary>
	/// Private, so instances are made only through Instance().
	/// </summary>
	private CQueryPara_130073()
      {
		// The column tables start empty for each instance and are filled by the AddColumn calls
		// below; their order sets the order of names in _arraylist.
		_propertycollection = CQueryParaCollection.Instance();
		_list = new Hashtable();
		_column_list = new Hashtable();
		_arraylist = new ArrayList();
		_viewname = ViewName;

		// Captions may repeat (SupplierID and SupplierName share one), since only column names are
		// keys.
		AddColumn(StorageProductID, "主键");
		AddColumn(ProductMaterialID, "商品物料ID");
		AddColumn(StorageID, "仓库ID");
		AddColumn(DistinctName, "货位名称");
		AddColumn(Amount, "库存数量");
		AddColumn(CustID, "客户ID");
		AddColumn(CustName, "客户名称");
		AddColumn(ContractID, "合同ID");
		AddColumn(ContractProductID, "合同商品ID");
		AddColumn(ContractNo, "合同号");
		AddColumn(CustContractNO, "客户合同号");
		AddColumn(ProCustContractNo, "产品客户合同");
		AddColumn(LotNo, "批次");
		AddColumn(TaskID, "订单ID");
		AddColumn(TaskNo, "订单单号");
		AddColumn(TaskType, "订单类型");
		AddColumn(ProductID, "产品ID");
		AddColumn(SpecID, "规格ID");
		AddColumn(SpecNo, "规格编号");
		AddColumn(SupplierID, "供应商");
		AddColumn(SupplierName, "供应商");
		AddColumn(BarCode, "商品条码");
		AddColumn(GoodsEName, "英文名称");
		AddColumn(GoodsCDesc, "中文描述");
		AddColumn(GoodsNum, "商品数量");
		AddColumn(GoodsCode, "商品编码");
		AddColumn(GoodsEDesc, "英文描述");
		AddColumn(CustGoodscode, "客户货号");
		AddColumn(GoodsCName, "中文名称");
		AddColumn(PieceNum, "件数");
		AddColumn(GoodsSpec, "规格说明");
		AddColumn(GoodsUnit, "单位");
		AddColumn(GoodsBulk, "体积");
		AddColumn(TotalBulk, "体积小计");
		AddColumn(GrossWeight, "毛重");
		AddColumn(TotalGross, "毛重小计");
		AddColumn(NetWeight, "净重");
		AddColumn(TotalNet, "净重小计");
		AddColumn(OuterSize, "外包装尺寸");
		AddColumn(ContractNum, "合同数量");
		AddColumn(UnitPrice, "采购单价");
		AddColumn(TotalPrice, "采购总额");
		AddColumn(FCUnitPrice, "外币单价");
		AddColumn(FCTotalPrice, "外币总额");
		AddColumn(ChangeRake, "换算汇率");
		AddColumn(IsPass, "是否合格");
		AddColumn(IsPassName, "是否合格");
		AddColumn(ProductSource, "产品来源");
		AddColumn(SourceName, "进口出口");
		AddColumn(Status, "状态");
	}

	/// <summary>
	/// Hashtable.Add throws ArgumentException on a duplicate key, so each column name may be
	/// registered only once. Because the name goes into _arraylist first, a duplicate would leave
	/// an extra list entry behind when the throw happens.
	/// </summary>
	private void AddColumn(CTableColumn column, string caption)
	{
		_arraylist.Add(column.Name);
		_column_list.Add(column.Name, caption);
		_list.Add(column.Name, column);
	}

	/// <summary>
	/// Returns a new instance on every call, each with its own column tables.
	/// </summary>
	public static CQueryPara_130073 Instance()
	{
		return new CQueryPara_130073();
	}

	/// <summary>
	/// Queues a filter condition. The value is later placed in the WHERE text exactly as given, so
	/// any quoting a string or date needs must already be in it.
	/// </summary>
	public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
	{
		_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
	}

	/// <summary>
	/// The int is cast to OperationMark without a range check, so any integer is accepted here.
	/// </summary>
	public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
	{
		_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
	}

	/// <summary>
	/// Queues a display column whose result name is v_showcolumname; this becomes the alias in
	/// "Name as alias".
	/// </summary>
	public override void Add(CTableColumn v_columnname, string v_showcolumname)
	{
		_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
	}

	/// <summary>
	/// Queues a display column without an explicit result name.
	/// </summary>
	public override void Add(CTableColumn v_columnname)
	{
		_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
	}

	public override DataTable Query(string v_sort)
	{
		// The connection is owned by this call and disposed when the using block ends, which is
		// after the DataTable has been returned from the inner Query.
		using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		{
			return Query(v_sort, connection);
		}
	}

	public override DataTable Query(string v_sort, SqlConnection v_connection)
	{
		// Builds a full SELECT statement. With no display parameters it selects every column of
		// the view; with no filter parameters and an empty OtherWhere it has no WHERE clause.
		StringBuilder select = new StringBuilder();
		StringBuilder where = new StringBuilder();
		string[] showKeys = ParaDescription.ShowKeys;
		string[] whereKeys = ParaDescription.WhereKeys;

		if (showKeys.Length > 0)
		{
			select.Append("select ");
			foreach (string key in showKeys)
			{
				CQueryShowPara showPara = ParaDescription.GetShowPara(key);
				select.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
			}
			// Drops the trailing comma. For example "StorageID as Store,Amount as Qty," becomes
			// "StorageID as Store,Amount as Qty".
			select.Remove(select.Length - 1, 1);
			select.Append(" from " + ViewName + " with (nolock) ");
		}
		else
		{
			select.Append("select * from " + ViewName + " with (nolock) ");
		}

		if (whereKeys.Length > 0)
		{
			where.Append(" where ");
			foreach (string key in whereKeys)
			{
				// Each condition is written as "column operator value and ", so the conditions are
				// joined by AND.
				CQueryWherePara wherePara = ParaDescription.GetWherePara(key);
				where.Append(string.Concat(wherePara.ColumName.Name, " ", ConvertClass.ConvertOperationMark(wherePara.Operation), " ", wherePara.ColumValue, " and "));
			}
			where.Remove(where.Length - 4, 4);
		}

		// OtherWhere is raw SQL. It is joined with AND after the queued conditions, or it starts
		// the WHERE clause by itself when there are none.
		if (OtherWhere.Trim() != "")
		{
			if (where.Length > 0)
			{
				where.Append(" and " + OtherWhere);
			}
			else
			{
				where.Append(" where " + OtherWhere);
			}
		}

		// v_sort is appended after a space exactly as given, so it must be empty or valid trailing
		// SQL such as a complete ORDER BY clause.
		return CSqlServerDataQueryAcess.Instance().Run(select.ToString() + where.ToString() + " " + v_sort, v_connection);
	}

	public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
	{
		// The out value must be assigned here before the inner call. It is set again by that call.
		o_allrecord_cnt = 0;
		using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		{
			// The connection is disposed when this method returns.
			return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
		}
	}

	/// <summary>
	/// Builds the same column and filter pieces as the non-paged query, but leaves out the SELECT,
	/// FROM and WHERE keywords, because the paged Run takes the view, filter, columns and sort as
	/// separate arguments.
	/// </summary>
	public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
	{
		o_allrecord_cnt = 0;
		// Direction is appended only when it is not none. For example, sort "StorageID" with desc
		// becomes "StorageID desc", and with asc it becomes "StorageID asc".
		if (v_orderdirection != OrderDirection.none)
		{
			v_sort += v_orderdirection == OrderDirection.desc ? " desc" : " asc";
		}

		StringBuilder columns = new StringBuilder();
		StringBuilder where = new StringBuilder();
		string[] showKeys = ParaDescription.ShowKeys;
		string[] whereKeys = ParaDescription.WhereKeys;

		if (showKeys.Length > 0)
		{
			foreach (string key in showKeys)
			{
				CQueryShowPara showPara = ParaDescription.GetShowPara(key);
				columns.Append(string.Concat(showPara.ColumName.Name, " as ", showPara.ShowColumName, ","));
			}
			columns.Remove(columns.Length - 1, 1);
		}
		else
		{
			// Without display parameters every column of the view is requested.
			columns.Append("*");
		}

		if (whereKeys.Length > 0)
		{
			foreach (string key in whereKeys)
			{
				CQueryWherePara wherePara = ParaDescription.GetWherePara(key);
				where.Append(string.Concat(wherePara.ColumName.Name, " ", ConvertClass.ConvertOperationMark(wherePara.Operation), " ", wherePara.ColumValue, " and "));
			}
			where.Remove(where.Length - 4, 4);
		}

		// With no queued conditions, OtherWhere alone becomes the filter, without a leading
		// "where", unlike the non-paged query.
		if (OtherWhere.Trim() != "")
		{
			if (where.Length > 0)
			{
				where.Append(string.Concat(" and ", OtherWhere));
			}
			else
			{
				where.Append(OtherWhere);
			}
		}

		// The record count is passed by ref, so the count Run writes into it is what the caller
		// receives through o_allrecord_cnt.
		return CSqlServerDataQueryAcess.Instance().Run(ViewName, where.ToString(), columns.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
	}
	}
}
