/*
 * Builds and runs read queries against the V_StorageLSinfo view. Static properties hand out column
 * descriptors for the view's 53 columns, and the private constructor registers the same columns,
 * in the same order, with display captions. A caller gets an object from Instance, calls the Add
 * overloads to record filter conditions and display columns in _propertycollection, then calls a
 * Query overload. Each Query overload reads show and where entries through ParaDescription, adds
 * OtherWhere, and concatenates the SQL text. Overloads without a connection create one from
 * CEnvironment's current connection string and delegate to the overloads that take one; the paged
 * pair hands fragments to a paging runner that also reports the total row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Common
{
	/// <summary>
	/// CQueryPara_270294 查询参数构造类
	/// </summary>
	public class CQueryPara_270294:CQueryParaBase
	{
		/// <summary>
		/// Every read of a static property builds a new CTableColumn from a column name, a second
		/// argument that is empty for most columns, a SQL type name, and the column's ordinal.
		/// Ordinals run 1 to 53 in declaration order and match the constructor's entries, so a
		/// column added or removed must be changed in both places.
		/// </summary>
		public static CTableColumn StorageProductID
		{
			get
			{ 
				return new CTableColumn("StorageProductID", "" , "Int" , 1); 
			}
		}
		public static CTableColumn InstoreID
		{
			get
			{ 
				return new CTableColumn("InstoreID", "" , "Int" , 2); 
			}
		}
		public static CTableColumn InStoreProductID
		{
			get
			{ 
				return new CTableColumn("InStoreProductID", "" , "Int" , 3); 
			}
		}
		public static CTableColumn ProductMaterialID
		{
			get
			{ 
				return new CTableColumn("ProductMaterialID", "" , "Int" , 4); 
			}
		}
		public static CTableColumn InstoreNo
		{
			get
			{ 
				return new CTableColumn("InstoreNo", "" , "VarChar" , 5); 
			}
		}
		public static CTableColumn InStoreType
		{
			get
			{ 
				return new CTableColumn("InStoreType", "" , "VarChar" , 6); 
			}
		}
		public static CTableColumn Storageid
		{
			get
			{ 
				// Storageid is one of two columns whose second argument is non-empty;
				// OuterPackageUnit is the other. The constructor repeats both values, so they must
				// be edited together.
				return new CTableColumn("Storageid", "DictStorage" , "Int" , 7); 
			}
		}
		public static CTableColumn DistinctID
		{
			get
			{ 
				return new CTableColumn("DistinctID", "" , "Int" , 8); 
			}
		}
		public static CTableColumn DistinctName
		{
			get
			{ 
				return new CTableColumn("DistinctName", "" , "VarChar" , 9); 
			}
		}
		public static CTableColumn StorageName
		{
			get
			{ 
				return new CTableColumn("StorageName", "" , "VarChar" , 10); 
			}
		}
		public static CTableColumn ProductID
		{
			get
			{ 
				return new CTableColumn("ProductID", "" , "Int" , 11); 
			}
		}
		public static CTableColumn SpecID
		{
			get
			{ 
				return new CTableColumn("SpecID", "" , "Int" , 12); 
			}
		}
		public static CTableColumn GoodsCode
		{
			get
			{ 
				return new CTableColumn("GoodsCode", "" , "VarChar" , 13); 
			}
		}
		public static CTableColumn SpecNo
		{
			get
			{ 
				return new CTableColumn("SpecNo", "" , "VarChar" , 14); 
			}
		}
		public static CTableColumn BarCode
		{
			get
			{ 
				return new CTableColumn("BarCode", "" , "VarChar" , 15); 
			}
		}
		public static CTableColumn LotNo
		{
			get
			{ 
				return new CTableColumn("LotNo", "" , "VarChar" , 16); 
			}
		}
		public static CTableColumn GoodsCName
		{
			get
			{ 
				return new CTableColumn("GoodsCName", "" , "VarChar" , 17); 
			}
		}
		public static CTableColumn GoodsEName
		{
			get
			{ 
				return new CTableColumn("GoodsEName", "" , "VarChar" , 18); 
			}
		}
		public static CTableColumn GoodsCDesc
		{
			get
			{ 
				return new CTableColumn("GoodsCDesc", "" , "VarChar" , 19); 
			}
		}
		public static CTableColumn GoodsEDesc
		{
			get
			{ 
				return new CTableColumn("GoodsEDesc", "" , "VarChar" , 20); 
			}
		}
		public static CTableColumn CustGoodsCode
		{
			get
			{ 
				return new CTableColumn("CustGoodsCode", "" , "VarChar" , 21); 
			}
		}
		public static CTableColumn GoodsUnit
		{
			get
			{ 
				return new CTableColumn("GoodsUnit", "" , "VarChar" , 22); 
			}
		}
		public static CTableColumn GoodsSpec
		{
			get
			{ 
				return new CTableColumn("GoodsSpec", "" , "VarChar" , 23); 
			}
		}
		public static CTableColumn CustID
		{
			get
			{ 
				return new CTableColumn("CustID", "" , "Int" , 24); 
			}
		}
		public static CTableColumn TaskType
		{
			get
			{ 
				return new CTableColumn("TaskType", "" , "VarChar" , 25); 
			}
		}
		public static CTableColumn TaskID
		{
			get
			{ 
				return new CTableColumn("TaskID", "" , "Int" , 26); 
			}
		}
		public static CTableColumn TaskProductID
		{
			get
			{ 
				return new CTableColumn("TaskProductID", "" , "Int" , 27); 
			}
		}
		public static CTableColumn TaskNo
		{
			get
			{ 
				return new CTableColumn("TaskNo", "" , "VarChar" , 28); 
			}
		}
		public static CTableColumn Price
		{
			get
			{ 
				return new CTableColumn("Price", "" , "Decimal" , 29); 
			}
		}
		public static CTableColumn ContractID
		{
			get
			{ 
				return new CTableColumn("ContractID", "" , "Int" , 30); 
			}
		}
		public static CTableColumn ContractProductID
		{
			get
			{ 
				return new CTableColumn("ContractProductID", "" , "Int" , 31); 
			}
		}
		public static CTableColumn ContractNo
		{
			get
			{ 
				return new CTableColumn("ContractNo", "" , "VarChar" , 32); 
			}
		}
		public static CTableColumn CustContractNO
		{
			get
			{ 
				return new CTableColumn("CustContractNO", "" , "VarChar" , 33); 
			}
		}
		public static CTableColumn CustNo
		{
			get
			{ 
				return new CTableColumn("CustNo", "" , "VarChar" , 34); 
			}
		}
		public static CTableColumn CustName
		{
			get
			{ 
				return new CTableColumn("CustName", "" , "VarChar" , 35); 
			}
		}
		public static CTableColumn ProductSource
		{
			get
			{ 
				return new CTableColumn("ProductSource", "" , "Char" , 36); 
			}
		}
		public static CTableColumn ProductType
		{
			get
			{ 
				return new CTableColumn("ProductType", "" , "Char" , 37); 
			}
		}
		public static CTableColumn Amount
		{
			get
			{ 
				return new CTableColumn("Amount", "" , "Decimal" , 38); 
			}
		}
		public static CTableColumn GrossWeight
		{
			get
			{ 
				return new CTableColumn("GrossWeight", "" , "Decimal" , 39); 
			}
		}
		public static CTableColumn SubtotalGross
		{
			get
			{ 
				return new CTableColumn("SubtotalGross", "" , "Decimal" , 40); 
			}
		}
		public static CTableColumn NetWeight
		{
			get
			{ 
				return new CTableColumn("NetWeight", "" , "Decimal" , 41); 
			}
		}
		public static CTableColumn SubtotalNet
		{
			get
			{ 
				return new CTableColumn("SubtotalNet", "" , "Decimal" , 42); 
			}
		}
		public static CTableColumn OuterBulk
		{
			get
			{ 
				return new CTableColumn("OuterBulk", "" , "Decimal" , 43); 
			}
		}
		public static CTableColumn SubtotalBulk
		{
			get
			{ 
				return new CTableColumn("SubtotalBulk", "" , "Decimal" , 44); 
			}
		}
		public static CTableColumn OuterLength
		{
			get
			{ 
				return new CTableColumn("OuterLength", "" , "Decimal" , 45); 
			}
		}
		public static CTableColumn OuterWidth
		{
			get
			{ 
				return new CTableColumn("OuterWidth", "" , "Decimal" , 46); 
			}
		}
		public static CTableColumn OuterHeight
		{
			get
			{ 
				return new CTableColumn("OuterHeight", "" , "Decimal" , 47); 
			}
		}
		public static CTableColumn PieceNum
		{
			get
			{ 
				return new CTableColumn("PieceNum", "" , "Decimal" , 48); 
			}
		}
		public static CTableColumn OuterSize
		{
			get
			{ 
				return new CTableColumn("OuterSize", "" , "VarChar" , 49); 
			}
		}
		public static CTableColumn OuterPiece
		{
			get
			{ 
				return new CTableColumn("OuterPiece", "" , "Decimal" , 50); 
			}
		}
		public static CTableColumn OuterPackageUnit
		{
			get
			{ 
				return new CTableColumn("OuterPackageUnit", "DictPackageUnt" , "VarChar" , 51); 
			}
		}
		public static CTableColumn SpecGuid
		{
			get
			{ 
				return new CTableColumn("SpecGuid", "" , "Char" , 52); 
			}
		}
		public static CTableColumn InProGuid
		{
			get
			{ 
				return new CTableColumn("InProGuid", "" , "Char" , 53); 
			}
		}
		/// <summary>
		/// Private, so objects come only from Instance. Fills three collections keyed by column
		/// name. _arraylist keeps insertion order, which a Hashtable does not. _column_list maps
		/// each name to its caption, and _list maps each name to a descriptor with the same fields
		/// as the matching static property. Hashtable.Add throws ArgumentException on a repeated
		/// key, so a duplicated column name fails at construction.
		/// </summary>
		private CQueryPara_270294()
		{
			// The Add overloads append every condition and display column to this collection.
			_propertycollection  = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// _viewname is set here, but the Query overloads below write the view name as literal
			// text, so renaming the view means editing those strings too.
			_viewname = "V_StorageLSinfo";
			_arraylist.Add("StorageProductID");
			_column_list.Add("StorageProductID", "库存ID");
			_list.Add("StorageProductID",new CTableColumn("StorageProductID", "","Int",1));
			_arraylist.Add("InstoreID");
			_column_list.Add("InstoreID", "单据ID");
			_list.Add("InstoreID",new CTableColumn("InstoreID", "","Int",2));
			_arraylist.Add("InStoreProductID");
			_column_list.Add("InStoreProductID", "入库明细ID");
			_list.Add("InStoreProductID",new CTableColumn("InStoreProductID", "","Int",3));
			_arraylist.Add("ProductMaterialID");
			_column_list.Add("ProductMaterialID", "物料ID");
			_list.Add("ProductMaterialID",new CTableColumn("ProductMaterialID", "","Int",4));
			_arraylist.Add("InstoreNo");
			_column_list.Add("InstoreNo", "入库单");
			_list.Add("InstoreNo",new CTableColumn("InstoreNo", "","VarChar",5));
			_arraylist.Add("InStoreType");
			_column_list.Add("InStoreType", "入库类型");
			_list.Add("InStoreType",new CTableColumn("InStoreType", "","VarChar",6));
			_arraylist.Add("Storageid");
			_column_list.Add("Storageid", "仓库");
			_list.Add("Storageid",new CTableColumn("Storageid", "DictStorage","Int",7));
			_arraylist.Add("DistinctID");
			_column_list.Add("DistinctID", "货位");
			_list.Add("DistinctID",new CTableColumn("DistinctID", "","Int",8));
			_arraylist.Add("DistinctName");
			_column_list.Add("DistinctName", "货位名称");
			_list.Add("DistinctName",new CTableColumn("DistinctName", "","VarChar",9));
			_arraylist.Add("StorageName");
			_column_list.Add("StorageName", "仓库名称");
			_list.Add("StorageName",new CTableColumn("StorageName", "","VarChar",10));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID", "产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID", "","Int",11));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID", "规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID", "","Int",12));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode", "产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode", "","VarChar",13));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo", "规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo", "","VarChar",14));
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode", "条码");
			_list.Add("BarCode",new CTableColumn("BarCode", "","VarChar",15));
			_arraylist.Add("LotNo");
			_column_list.Add("LotNo", "批次");
			_list.Add("LotNo",new CTableColumn("LotNo", "","VarChar",16));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName", "中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName", "","VarChar",17));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName", "英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName", "","VarChar",18));
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc", "中文说明");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc", "","VarChar",19));
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc", "英文说明");
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc", "","VarChar",20));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode", "客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode", "","VarChar",21));
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit", "单位");
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit", "","VarChar",22));
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec", "规格说明");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec", "","VarChar",23));
			_arraylist.Add("CustID");
			_column_list.Add("CustID", "客户");
			_list.Add("CustID",new CTableColumn("CustID", "","Int",24));
			_arraylist.Add("TaskType");
			_column_list.Add("TaskType", "任务类型");
			_list.Add("TaskType",new CTableColumn("TaskType", "","VarChar",25));
			_arraylist.Add("TaskID");
			_column_list.Add("TaskID", "任务ID");
			_list.Add("TaskID",new CTableColumn("TaskID", "","Int",26));
			_arraylist.Add("TaskProductID");
			_column_list.Add("TaskProductID", "任务产品ID");
			_list.Add("TaskProductID",new CTableColumn("TaskProductID", "","Int",27));
			_arraylist.Add("TaskNo");
			_column_list.Add("TaskNo", "任务单号");
			_list.Add("TaskNo",new CTableColumn("TaskNo", "","VarChar",28));
			_arraylist.Add("Price");
			_column_list.Add("Price", "单价");
			_list.Add("Price",new CTableColumn("Price", "","Decimal",29));
			_arraylist.Add("ContractID");
			// ContractID and ContractNo share one caption; _column_list is keyed by column name,
			// so the shared caption does not collide.
			_column_list.Add("ContractID", "合同号");
			_list.Add("ContractID",new CTableColumn("ContractID", "","Int",30));
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID", "合同产品");
			_list.Add("ContractProductID",new CTableColumn("ContractProductID", "","Int",31));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo", "合同号");
			_list.Add("ContractNo",new CTableColumn("ContractNo", "","VarChar",32));
			_arraylist.Add("CustContractNO");
			_column_list.Add("CustContractNO", "客户合同号");
			_list.Add("CustContractNO",new CTableColumn("CustContractNO", "","VarChar",33));
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo", "客户编号");
			_list.Add("CustNo",new CTableColumn("CustNo", "","VarChar",34));
			_arraylist.Add("CustName");
			_column_list.Add("CustName", "客户名称");
			_list.Add("CustName",new CTableColumn("CustName", "","VarChar",35));
			_arraylist.Add("ProductSource");
			_column_list.Add("ProductSource", "产品来源");
			_list.Add("ProductSource",new CTableColumn("ProductSource", "","Char",36));
			_arraylist.Add("ProductType");
			_column_list.Add("ProductType", "产品类型");
			_list.Add("ProductType",new CTableColumn("ProductType", "","Char",37));
			_arraylist.Add("Amount");
			_column_list.Add("Amount", "库存数量");
			_list.Add("Amount",new CTableColumn("Amount", "","Decimal",38));
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight", "毛重");
			_list.Add("GrossWeight",new CTableColumn("GrossWeight", "","Decimal",39));
			_arraylist.Add("SubtotalGross");
			_column_list.Add("SubtotalGross", "毛重小计");
			_list.Add("SubtotalGross",new CTableColumn("SubtotalGross", "","Decimal",40));
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight", "净重");
			_list.Add("NetWeight",new CTableColumn("NetWeight", "","Decimal",41));
			_arraylist.Add("SubtotalNet");
			_column_list.Add("SubtotalNet", "净重小计");
			_list.Add("SubtotalNet",new CTableColumn("SubtotalNet", "","Decimal",42));
			_arraylist.Add("OuterBulk");
			_column_list.Add("OuterBulk", "体积");
			_list.Add("OuterBulk",new CTableColumn("OuterBulk", "","Decimal",43));
			_arraylist.Add("SubtotalBulk");
			_column_list.Add("SubtotalBulk", "体积小计");
			_list.Add("SubtotalBulk",new CTableColumn("SubtotalBulk", "","Decimal",44));
			_arraylist.Add("OuterLength");
			_column_list.Add("OuterLength", "长");
			_list.Add("OuterLength",new CTableColumn("OuterLength", "","Decimal",45));
			_arraylist.Add("OuterWidth");
			_column_list.Add("OuterWidth", "宽");
			_list.Add("OuterWidth",new CTableColumn("OuterWidth", "","Decimal",46));
			_arraylist.Add("OuterHeight");
			_column_list.Add("OuterHeight", "高");
			_list.Add("OuterHeight",new CTableColumn("OuterHeight", "","Decimal",47));
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum", "件数");
			_list.Add("PieceNum",new CTableColumn("PieceNum", "","Decimal",48));
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize", "外包装尺寸");
			_list.Add("OuterSize",new CTableColumn("OuterSize", "","VarChar",49));
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece", "外包装数量");
			_list.Add("OuterPiece",new CTableColumn("OuterPiece", "","Decimal",50));
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit", "外包装单位");
			_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit", "DictPackageUnt","VarChar",51));
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid", "规格GUID");
			_list.Add("SpecGuid",new CTableColumn("SpecGuid", "","Char",52));
			_arraylist.Add("InProGuid");
			_column_list.Add("InProGuid", "入库GUID");
			_list.Add("InProGuid",new CTableColumn("InProGuid", "","Char",53));
		}

		/// <summary>
		/// Returns a new object on every call; no instance is cached here.
		/// </summary>
		public static CQueryPara_270294 Instance()
		{
			return new CQueryPara_270294();
		}

		/// <summary>
		/// Records a filter condition. Query later writes v_columnvalue into the WHERE text exactly
		/// as given, so string and date values must already carry their SQL quotes.
		/// </summary>
		public override void  Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// Same as the overload above, but takes the operator as an int. The cast to OperationMark
		/// does not check that the number is a defined member.
		/// </summary>
		public override void  Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// Adds a display column with a caption. Query emits it as "Name as caption", so the
		/// caption must be usable as a SQL alias.
		/// </summary>
		public override void  Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		/// <summary>
		/// Adds a display column without an explicit caption; the alias Query writes is whatever
		/// CQueryShowPara reports as ShowColumName.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// The using block disposes the connection once the inner Query has returned its DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, connection);
			}
		}

		/// <summary>
		/// Builds one complete SELECT statement. v_sort is appended after a single space with
		/// nothing added, so the caller supplies the whole ORDER BY clause, or an empty string for
		/// none.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder  v_tablecolumn = new StringBuilder();
			StringBuilder  v_tablewhere = new StringBuilder();
			string[] v_showkeylist = ParaDescription.ShowKeys;
			string[] v_wherekeylist = ParaDescription.WhereKeys;
			// When no display columns are registered, the else branch selects every view column.
			if (v_showkeylist.Length > 0)
			{
				v_tablecolumn.Append("select ");
				for(int i = 0;i < v_showkeylist.Length;i ++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeylist[i]);
					// Each column becomes "Name as caption,". For two columns the text reads
					// "select A as X,B as Y," before the trailing comma is cut.
					v_tablecolumn.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				// Drops the final comma. The loop has run at least once, because the list is
				// non-empty in this branch.
				v_tablecolumn.Remove(v_tablecolumn.Length-1,1);
				// In SQL Server, with (nolock) reads without taking shared locks, so results can
				// include rows from uncommitted transactions.
				v_tablecolumn.Append(" from V_StorageLSinfo with (nolock) ");
			}
			else
			{
				v_tablecolumn.Append("select * from V_StorageLSinfo with (nolock) ");
			}
			if (v_wherekeylist.Length > 0)
			{
				// The leading and trailing spaces keep the keyword apart from the view name before
				// it and the first condition after it.
				v_tablewhere.Append(" where ");
				for(int i = 0;i < v_wherekeylist.Length;i ++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeylist[i]);
					// Conditions are always joined by AND. ConvertClass.ConvertOperationMark
					// supplies the operator text, and the value is inserted unchanged.
					v_tablewhere.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// Each condition ends with " and " (five characters). Removing the last four drops
				// "and " and leaves one trailing space, so two conditions give " where A = 1 and B
				// = 2 ".
				v_tablewhere.Remove(v_tablewhere.Length-4,4);
			}
			// OtherWhere is free SQL text added after the built conditions. It must not be null,
			// because Trim is called on it.
			if (OtherWhere.Trim() != "")
			{
				if (v_tablewhere.Length > 0)
				{
					// When conditions already exist, OtherWhere is ANDed onto them; otherwise it
					// starts the WHERE clause itself.
					v_tablewhere.Append(" and " + OtherWhere);
				}
				else
				{
					v_tablewhere.Append(" where " + OtherWhere);
				}
			}
			// The final text is the select part, the where part, a space, then v_sort; the
			// caller's connection is passed unchanged to the runner.
			DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run(v_tablecolumn.ToString() + v_tablewhere.ToString() + " " + v_sort, v_connection);
			return v_dt;
		}

		/// <summary>
		/// Pages through the view on a connection built from the current connection string. The
		/// count is set to zero first, and the inner overload assigns it again.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
			}
		}

		/// <summary>
		/// Unlike the single-query overload, this one builds only fragments: a column list without
		/// "select", a condition string without "where", and a sort string. The runner receives
		/// them together with the view name, page size and page index.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// The direction word is appended to v_sort, so "GoodsCode" with desc becomes
			// "GoodsCode desc". With none, v_sort passes through unchanged.
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			StringBuilder v_tablecolumn = new StringBuilder();
			StringBuilder v_tablewhere = new StringBuilder();
			string[] v_showkeylist = ParaDescription.ShowKeys;
			string[] v_wherekeylist = ParaDescription.WhereKeys;
			if (v_showkeylist.Length > 0)
			{
				for(int i = 0;i < v_showkeylist.Length;i ++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeylist[i]);
					v_tablecolumn.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				v_tablecolumn.Remove(v_tablecolumn.Length-1,1);
			}
			else
			{
				// "*" selects all columns when no display columns were registered.
				v_tablecolumn.Append("*");
			}
			if (v_wherekeylist.Length > 0)
			{
				for(int i = 0;i < v_wherekeylist.Length;i ++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeylist[i]);
					v_tablewhere.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// Same trim as in the single-query overload: it removes "and " and keeps one
				// trailing space.
				v_tablewhere.Remove(v_tablewhere.Length - 4, 4);
			}
			if (OtherWhere.Trim() != "")
			{
				if (v_tablewhere.Length > 0)
				{
					v_tablewhere.Append(" and " + OtherWhere);
				}
				else
				{
					// In every branch the fragment carries no WHERE keyword, matching the built
					// conditions above.
					v_tablewhere.Append(OtherWhere);
				}
			}
			// The view name is passed as a string. o_allrecord_cnt goes by ref, so the runner can
			// set the total row count across all pages, not just the rows in this page.
			DataTable o_dt = CSqlServerDataQueryAcess.Instance().Run("V_StorageLSinfo", v_tablewhere.ToString(), v_tablecolumn.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return o_dt;
		}
	}
}
