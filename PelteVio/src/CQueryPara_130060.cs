/*
 * Describes the columns of the view V_OutStoreProductImport and turns caller-supplied column and
 * condition parameters into SQL against that view. A caller gets a new object from Instance and
 * registers display columns and where conditions through the Add overloads, which push parameter
 * objects into _propertycollection. It then calls one of the Query overloads. Query reads the show
 * and where keys from ParaDescription, concatenates column names, operators and values into select
 * text, and adds OtherWhere. It hands the text to CSqlServerDataQueryAcess either as a full
 * statement or as separate pieces for the paged Run. The two Query overloads without a connection
 * argument create their own SqlConnection from the CEnvironment connection string and dispose it
 * afterwards.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio
{
	namespace Carry
	{
		public class CQueryPara_130060 : CQueryParaBase
		{
			#region table column
			/// <summary>
			/// Each static column property builds a new CTableColumn on every get. It holds the
			/// column name, a second string argument, the SQL type name and an ordinal. The same
			/// four values are repeated for the matching _list entry in the constructor, so a
			/// change to a column must be made in both places.
			/// </summary>
			public static CTableColumn OutStoreProductID 
			{
				get{ return new CTableColumn("OutStoreProductID" , "", "Int"    , 1); }
			}
			public static CTableColumn OutStoreID 
			{
				get{ return new CTableColumn("OutStoreID" , "", "Int"    , 2); }
			}
			public static CTableColumn OutStoreNo 
			{
				get{ return new CTableColumn("OutStoreNo" , "", "VarChar"    , 3); }
			}
			public static CTableColumn ProductMaterialID 
			{
				get{ return new CTableColumn("ProductMaterialID" , "", "Int"    , 4); }
			}
			public static CTableColumn StorageProductID 
			{
				get{ return new CTableColumn("StorageProductID" , "", "Int"    , 6); }
			}
			public static CTableColumn TaskNo 
			{
				get{ return new CTableColumn("TaskNo" , "", "VarChar"    , 8); }
			}
			public static CTableColumn TaskType 
			{
				get{ return new CTableColumn("TaskType" , "", "VarChar"    , 9); }
			}
			public static CTableColumn TaskID 
			{
				get{ return new CTableColumn("TaskID" , "", "Int"    , 10); }
			}
			public static CTableColumn TaskProductID 
			{
				get{ return new CTableColumn("TaskProductID" , "", "Int"    , 11); }
			}
			public static CTableColumn ProductId 
			{
				get{ return new CTableColumn("ProductId" , "", "Int"    , 12); }
			}
			public static CTableColumn SpecID 
			{
				get{ return new CTableColumn("SpecID" , "", "Int"    , 13); }
			}
			public static CTableColumn SpecNo 
			{
				get{ return new CTableColumn("SpecNo" , "", "VarChar"    , 14); }
			}
			public static CTableColumn SupplierID 
			{
				get{ return new CTableColumn("SupplierID" , "", "Int"    , 15); }
			}
			public static CTableColumn BarCode 
			{
				get{ return new CTableColumn("BarCode" , "", "VarChar"    , 16); }
			}
			public static CTableColumn GoodsCode 
			{
				get{ return new CTableColumn("GoodsCode" , "", "VarChar"    , 17); }
			}
			public static CTableColumn GoodsCName 
			{
				get{ return new CTableColumn("GoodsCName" , "", "VarChar"    , 18); }
			}
			public static CTableColumn GoodsEName 
			{
				get{ return new CTableColumn("GoodsEName" , "", "VarChar"    , 19); }
			}
			public static CTableColumn GoodsCDesc 
			{
				get{ return new CTableColumn("GoodsCDesc" , "", "VarChar"    , 20); }
			}
			public static CTableColumn ContractNum 
			{
				get{ return new CTableColumn("ContractNum" , "", "Decimal"    , 21); }
			}
			public static CTableColumn GoodsNum 
			{
				get{ return new CTableColumn("GoodsNum" , "", "Decimal"    , 22); }
			}
			public static CTableColumn GoodsEDesc 
			{
				get{ return new CTableColumn("GoodsEDesc" , "", "VarChar"    , 23); }
			}
			public static CTableColumn CustGoodsCode 
			{
				get{ return new CTableColumn("CustGoodsCode" , "", "VarChar"    , 24); }
			}
			public static CTableColumn PieceNum 
			{
				get{ return new CTableColumn("PieceNum" , "", "Decimal"    , 24); }
			}
			public static CTableColumn GoodsSpec 
			{
				get{ return new CTableColumn("GoodsSpec" , "", "VarChar"    , 25); }
			}
			public static CTableColumn LotNo 
			{
				get{ return new CTableColumn("LotNo" , "", "VarChar"    , 26); }
			}
			public static CTableColumn GoodsUnit 
			{
				get{ return new CTableColumn("GoodsUnit" , "", "VarChar"    , 27); }
			}
			public static CTableColumn NumPerpiece 
			{
				get{ return new CTableColumn("NumPerpiece" , "", "Decimal"    , 27); }
			}
			public static CTableColumn GoodsBulk 
			{
				get{ return new CTableColumn("GoodsBulk" , "", "Decimal"    , 28); }
			}
			public static CTableColumn TotalBulk 
			{
				get{ return new CTableColumn("TotalBulk" , "", "Decimal"    , 29); }
			}
			public static CTableColumn GrossWeight 
			{
				get{ return new CTableColumn("GrossWeight" , "", "Decimal"    , 30); }
			}
			public static CTableColumn TotalGross 
			{
				get{ return new CTableColumn("TotalGross" , "", "Decimal"    , 31); }
			}
			public static CTableColumn NetWeight 
			{
				get{ return new CTableColumn("NetWeight" , "", "Decimal"    , 32); }
			}
			public static CTableColumn TotalNet 
			{
				get{ return new CTableColumn("TotalNet" , "", "Decimal"    , 33); }
			}
			public static CTableColumn CustNo 
			{
				get{ return new CTableColumn("CustNo" , "", "VarChar"    , 34); }
			}
			public static CTableColumn CustName 
			{
				get{ return new CTableColumn("CustName" , "", "VarChar"    , 35); }
			}
			public static CTableColumn Status 
			{
				get{ return new CTableColumn("Status" , "", "Char"    , 36); }
			}
			public static CTableColumn OuterSize 
			{
				get{ return new CTableColumn("OuterSize" , "", "VarChar"    , 37); }
			}
			public static CTableColumn OuterPiece 
			{
				get{ return new CTableColumn("OuterPiece" , "", "Decimal"    , 38); }
			}
			public static CTableColumn CustID 
			{
				get{ return new CTableColumn("CustID" , "", "Int"    , 39); }
			}
			public static CTableColumn OuterPackageUnit 
			{
				// OuterPackageUnit is the only column whose second argument is not empty; it
				// carries "DictGoodsUnit", and its constructor entry uses the same value.
				get{ return new CTableColumn("OuterPackageUnit" , "DictGoodsUnit" , "VarChar"    , 40); }
			}
			public static CTableColumn ContractNo 
			{
				get{ return new CTableColumn("ContractNo" , "", "VarChar"    , 41); }
			}
			public static CTableColumn CustContractNo 
			{
				get{ return new CTableColumn("CustContractNo" , "", "VarChar"    , 42); }
			}
			public static CTableColumn SourceType 
			{
				get{ return new CTableColumn("SourceType" , "", "Int"    , 43); }
			}
			public static CTableColumn UnitPrice 
			{
				get{ return new CTableColumn("UnitPrice" , "", "Decimal"    , 44); }
			}
			public static CTableColumn TotalPrice 
			{
				get{ return new CTableColumn("TotalPrice" , "", "Decimal"    , 45); }
			}
			public static CTableColumn ChangeRake 
			{
				get{ return new CTableColumn("ChangeRake" , "", "Decimal"    , 46); }
			}
			public static CTableColumn FCUnitPrice 
			{
				get{ return new CTableColumn("FCUnitPrice" , "", "Decimal"    , 47); }
			}
			public static CTableColumn OutProGUID 
			{
				get{ return new CTableColumn("OutProGUID" , "", "Char"    , 48); }
			}
			public static CTableColumn SpecGuid 
			{
				get{ return new CTableColumn("SpecGuid" , "", "Char"    , 49); }
			}
			public static CTableColumn ContractID 
			{
				get{ return new CTableColumn("ContractID" , "", "Int"    , 50); }
			}
			public static CTableColumn RecGuid 
			{
				get{ return new CTableColumn("RecGuid" , "", "Char"    , 51); }
			}
			public static CTableColumn ContractProductID 
			{
				get{ return new CTableColumn("ContractProductID" , "", "Int"    , 52); }
			}
			public static CTableColumn SourceGuid 
			{
				get{ return new CTableColumn("SourceGuid" , "", "Char"    , 53); }
			}
			#endregion
			
			#region constructor

			/// <summary>
			/// The constructor is private, so objects come only from Instance. It fills three
			/// parallel collections keyed by the same column name: _arraylist keeps the names in
			/// the order they are added, _column_list maps each name to its display caption, and
			/// _list maps each name to its CTableColumn.
			/// </summary>
			private CQueryPara_130060()
			{
				// Parameters registered later through the Add overloads go into this collection,
				// not into the three column tables filled below.
				_propertycollection = CQueryParaCollection.Instance();

				// Hashtable.Add throws ArgumentException when the key is already present, so each
				// column name may appear only once in the Add calls that follow.
				_list = new Hashtable() ;
				_column_list = new Hashtable() ;
				_arraylist	= new ArrayList() ;

				// The view name is also written literally into the Query overloads, so renaming
				// the view means changing every occurrence, not only this field.
				_viewname = "V_OutStoreProductImport" ;
				// Every column follows the same three steps: its name goes into the ordered list,
				// its caption into _column_list, and its descriptor into _list.
				_arraylist.Add("OutStoreProductID") ;
				_column_list.Add("OutStoreProductID" , "产品ID") ;
				_list.Add("OutStoreProductID" , new CTableColumn("OutStoreProductID" , "", "Int"    , 1)) ;
				_arraylist.Add("OutStoreID") ;
				_column_list.Add("OutStoreID" , "出库单ID") ;
				_list.Add("OutStoreID" , new CTableColumn("OutStoreID" , "", "Int"    , 2)) ;
				_arraylist.Add("OutStoreNo") ;
				_column_list.Add("OutStoreNo" , "出库单号") ;
				_list.Add("OutStoreNo" , new CTableColumn("OutStoreNo" , "", "VarChar"    , 3)) ;
				_arraylist.Add("ProductMaterialID") ;
				_column_list.Add("ProductMaterialID" , "物料ID") ;
				_list.Add("ProductMaterialID" , new CTableColumn("ProductMaterialID" , "", "Int"    , 4)) ;
				_arraylist.Add("StorageProductID") ;
				_column_list.Add("StorageProductID" , "库存ID") ;
				_list.Add("StorageProductID" , new CTableColumn("StorageProductID" , "", "Int"    , 6)) ;
				_arraylist.Add("TaskNo") ;
				_column_list.Add("TaskNo" , "订单号") ;
				_list.Add("TaskNo" , new CTableColumn("TaskNo" , "", "VarChar"    , 8)) ;
				_arraylist.Add("TaskType") ;
				_column_list.Add("TaskType" , "订单类型") ;
				_list.Add("TaskType" , new CTableColumn("TaskType" , "", "VarChar"    , 9)) ;
				_arraylist.Add("TaskID") ;
				_column_list.Add("TaskID" , "采购ID") ;
				_list.Add("TaskID" , new CTableColumn("TaskID" , "", "Int"    , 10)) ;
				_arraylist.Add("TaskProductID") ;
				_column_list.Add("TaskProductID" , "采购商品ID") ;
				_list.Add("TaskProductID" , new CTableColumn("TaskProductID" , "", "Int"    , 11)) ;
				_arraylist.Add("ProductId") ;
				_column_list.Add("ProductId" , "产品ID") ;
				_list.Add("ProductId" , new CTableColumn("ProductId" , "", "Int"    , 12)) ;
				_arraylist.Add("SpecID") ;
				_column_list.Add("SpecID" , "规格ID") ;
				_list.Add("SpecID" , new CTableColumn("SpecID" , "", "Int"    , 13)) ;
				_arraylist.Add("SpecNo") ;
				_column_list.Add("SpecNo" , "规格编号") ;
				_list.Add("SpecNo" , new CTableColumn("SpecNo" , "", "VarChar"    , 14)) ;
				_arraylist.Add("SupplierID") ;
				_column_list.Add("SupplierID" , "供应商ID") ;
				_list.Add("SupplierID" , new CTableColumn("SupplierID" , "", "Int"    , 15)) ;
				_arraylist.Add("BarCode") ;
				_column_list.Add("BarCode" , "产品条码") ;
				_list.Add("BarCode" , new CTableColumn("BarCode" , "", "VarChar"    , 16)) ;
				_arraylist.Add("GoodsCode") ;
				_column_list.Add("GoodsCode" , "产品编码") ;
				_list.Add("GoodsCode" , new CTableColumn("GoodsCode" , "", "VarChar"    , 17)) ;
				_arraylist.Add("GoodsCName") ;
				_column_list.Add("GoodsCName" , "中文名称") ;
				_list.Add("GoodsCName" , new CTableColumn("GoodsCName" , "", "VarChar"    , 18)) ;
				_arraylist.Add("GoodsEName") ;
				_column_list.Add("GoodsEName" , "英文名称") ;
				_list.Add("GoodsEName" , new CTableColumn("GoodsEName" , "", "VarChar"    , 19)) ;
				_arraylist.Add("GoodsCDesc") ;
				_column_list.Add("GoodsCDesc" , "中文说明") ;
				_list.Add("GoodsCDesc" , new CTableColumn("GoodsCDesc" , "", "VarChar"    , 20)) ;
				_arraylist.Add("ContractNum") ;
				_column_list.Add("ContractNum" , "销售数量") ;
				_list.Add("ContractNum" , new CTableColumn("ContractNum" , "", "Decimal"    , 21)) ;
				_arraylist.Add("GoodsNum") ;
				_column_list.Add("GoodsNum" , "出库数量") ;
				_list.Add("GoodsNum" , new CTableColumn("GoodsNum" , "", "Decimal"    , 22)) ;
				_arraylist.Add("GoodsEDesc") ;
				_column_list.Add("GoodsEDesc" , "英文说明") ;
				_list.Add("GoodsEDesc" , new CTableColumn("GoodsEDesc" , "", "VarChar"    , 23)) ;
				_arraylist.Add("CustGoodsCode") ;
				_column_list.Add("CustGoodsCode" , "客户货号") ;
				_list.Add("CustGoodsCode" , new CTableColumn("CustGoodsCode" , "", "VarChar"    , 24)) ;
				_arraylist.Add("PieceNum") ;
				_column_list.Add("PieceNum" , "件数") ;
				_list.Add("PieceNum" , new CTableColumn("PieceNum" , "", "Decimal"    , 24)) ;
				_arraylist.Add("GoodsSpec") ;
				_column_list.Add("GoodsSpec" , "规格说明") ;
				_list.Add("GoodsSpec" , new CTableColumn("GoodsSpec" , "", "VarChar"    , 25)) ;
				_arraylist.Add("LotNo") ;
				_column_list.Add("LotNo" , "批次") ;
				_list.Add("LotNo" , new CTableColumn("LotNo" , "", "VarChar"    , 26)) ;
				_arraylist.Add("GoodsUnit") ;
				_column_list.Add("GoodsUnit" , "单位") ;
				_list.Add("GoodsUnit" , new CTableColumn("GoodsUnit" , "", "VarChar"    , 27)) ;
				_arraylist.Add("NumPerpiece") ;
				_column_list.Add("NumPerpiece" , "每件数量") ;
				_list.Add("NumPerpiece" , new CTableColumn("NumPerpiece" , "", "Decimal"    , 27)) ;
				_arraylist.Add("GoodsBulk") ;
				_column_list.Add("GoodsBulk" , "体积") ;
				_list.Add("GoodsBulk" , new CTableColumn("GoodsBulk" , "", "Decimal"    , 28)) ;
				_arraylist.Add("TotalBulk") ;
				_column_list.Add("TotalBulk" , "体积小计") ;
				_list.Add("TotalBulk" , new CTableColumn("TotalBulk" , "", "Decimal"    , 29)) ;
				_arraylist.Add("GrossWeight") ;
				_column_list.Add("GrossWeight" , "毛重") ;
				_list.Add("GrossWeight" , new CTableColumn("GrossWeight" , "", "Decimal"    , 30)) ;
				_arraylist.Add("TotalGross") ;
				_column_list.Add("TotalGross" , "毛重小计") ;
				_list.Add("TotalGross" , new CTableColumn("TotalGross" , "", "Decimal"    , 31)) ;
				_arraylist.Add("NetWeight") ;
				_column_list.Add("NetWeight" , "净重") ;
				_list.Add("NetWeight" , new CTableColumn("NetWeight" , "", "Decimal"    , 32)) ;
				_arraylist.Add("TotalNet") ;
				_column_list.Add("TotalNet" , "净重小计") ;
				_list.Add("TotalNet" , new CTableColumn("TotalNet" , "", "Decimal"    , 33)) ;
				_arraylist.Add("CustNo") ;
				_column_list.Add("CustNo" , "客户编号") ;
				_list.Add("CustNo" , new CTableColumn("CustNo" , "", "VarChar"    , 34)) ;
				_arraylist.Add("CustName") ;
				_column_list.Add("CustName" , "客户名称") ;
				_list.Add("CustName" , new CTableColumn("CustName" , "", "VarChar"    , 35)) ;
				_arraylist.Add("Status") ;
				_column_list.Add("Status" , "状态") ;
				_list.Add("Status" , new CTableColumn("Status" , "", "Char"    , 36)) ;
				_arraylist.Add("OuterSize") ;
				_column_list.Add("OuterSize" , "外包装尺寸") ;
				_list.Add("OuterSize" , new CTableColumn("OuterSize" , "", "VarChar"    , 37)) ;
				_arraylist.Add("OuterPiece") ;
				_column_list.Add("OuterPiece" , "外包装数量") ;
				_list.Add("OuterPiece" , new CTableColumn("OuterPiece" , "", "Decimal"    , 38)) ;
				_arraylist.Add("CustID") ;
				_column_list.Add("CustID" , "客户ID") ;
				_list.Add("CustID" , new CTableColumn("CustID" , "", "Int"    , 39)) ;
				_arraylist.Add("OuterPackageUnit") ;
				_column_list.Add("OuterPackageUnit" , "外包装单位") ;
				_list.Add("OuterPackageUnit" , new CTableColumn("OuterPackageUnit" , "DictGoodsUnit", "VarChar"    , 40)) ;
				_arraylist.Add("ContractNo") ;
				_column_list.Add("ContractNo" , "合同号") ;
				_list.Add("ContractNo" , new CTableColumn("ContractNo" , "", "VarChar"    , 41)) ;
				_arraylist.Add("CustContractNo") ;
				_column_list.Add("CustContractNo" , "客户合同号") ;
				_list.Add("CustContractNo" , new CTableColumn("CustContractNo" , "", "VarChar"    , 42)) ;
				_arraylist.Add("SourceType") ;
				_column_list.Add("SourceType" , "来源ID") ;
				_list.Add("SourceType" , new CTableColumn("SourceType" , "", "Int"    , 43)) ;
				_arraylist.Add("UnitPrice") ;
				_column_list.Add("UnitPrice" , "采购单价") ;
				_list.Add("UnitPrice" , new CTableColumn("UnitPrice" , "", "Decimal"    , 44)) ;
				_arraylist.Add("TotalPrice") ;
				_column_list.Add("TotalPrice" , "采购总额") ;
				_list.Add("TotalPrice" , new CTableColumn("TotalPrice" , "", "Decimal"    , 45)) ;
				_arraylist.Add("ChangeRake") ;
				_column_list.Add("ChangeRake" , "换算汇率") ;
				_list.Add("ChangeRake" , new CTableColumn("ChangeRake" , "", "Decimal"    , 46)) ;
				_arraylist.Add("FCUnitPrice") ;
				_column_list.Add("FCUnitPrice" , "销售单价") ;
				_list.Add("FCUnitPrice" , new CTableColumn("FCUnitPrice" , "", "Decimal"    , 47)) ;
				_arraylist.Add("OutProGUID") ;
				_column_list.Add("OutProGUID" , "出库GUID") ;
				_list.Add("OutProGUID" , new CTableColumn("OutProGUID" , "", "Char"    , 48)) ;
				_arraylist.Add("SpecGuid") ;
				_column_list.Add("SpecGuid" , "产品Guid") ;
				_list.Add("SpecGuid" , new CTableColumn("SpecGuid" , "", "Char"    , 49)) ;
				_arraylist.Add("ContractID") ;
				_column_list.Add("ContractID" , "合同ID") ;
				_list.Add("ContractID" , new CTableColumn("ContractID" , "", "Int"    , 50)) ;
				_arraylist.Add("RecGuid") ;
				_column_list.Add("RecGuid" , "规格Guid") ;
				_list.Add("RecGuid" , new CTableColumn("RecGuid" , "", "Char"    , 51)) ;
				_arraylist.Add("ContractProductID") ;
				_column_list.Add("ContractProductID" , "合同商品ID") ;
				_list.Add("ContractProductID" , new CTableColumn("ContractProductID" , "", "Int"    , 52)) ;
				_arraylist.Add("SourceGuid") ;
				_column_list.Add("SourceGuid" , "来源GUID") ;
				_list.Add("SourceGuid" , new CTableColumn("SourceGuid" , "", "Char"    , 53)) ;
			}

			/// <summary>
			/// Constructs a new object on every call rather than caching one; all setup happens in
			/// the private constructor.
			/// </summary>
			public static CQueryPara_130060 Instance()
			{	
				return new CQueryPara_130060() ;							
			}
			#endregion 
		
			#region Add Query Para

			/// <summary>
			/// Registers a where condition by wrapping the column, the raw value text and the
			/// comparison operator in a CQueryWherePara. Query later writes the value into the SQL
			/// exactly as given, so text values must carry their own quotes.
			/// </summary>
			public override void Add(CTableColumn v_columnname , string v_columnvalue , OperationMark v_operation)
			{
				_propertycollection.Add(CQueryWherePara.Instance(v_columnname , v_columnvalue , v_operation));
			}

			/// <summary>
			/// Behaves like the OperationMark overload after casting the int to the enum; a C# enum
			/// cast does not check that the number is a defined member.
			/// </summary>
			public override void Add(CTableColumn v_columnname , string v_columnvalue , int  v_operation)
			{
				_propertycollection.Add(CQueryWherePara.Instance(v_columnname , v_columnvalue , (OperationMark)v_operation));
			}

			/// <summary>
			/// Registers a display column under the alias v_showcolumname, which Query emits after
			/// "as".
			/// </summary>
			public override void Add(CTableColumn v_columnname , string v_showcolumname)
			{
				_propertycollection.Add(CQueryShowPara.Instance(v_columnname , v_showcolumname));
			}

			/// <summary>
			/// Registers a display column without an explicit alias, leaving the name to the
			/// single-argument CQueryShowPara.Instance.
			/// </summary>
			public override void Add(CTableColumn v_columnname)
			{
				_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
			}
			#endregion 
			
			#region Query data ,three overload function
			/// <summary>
			/// Runs the non-paged query on a connection created from CEnvironment's current
			/// connection string. The using block disposes that connection once the overload below
			/// has returned its DataTable.
			/// </summary>
			public override DataTable Query(string v_sort)
			{			

				using(SqlConnection conn =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
				{
					return Query(v_sort , conn);
				}
			}
		
			/// <summary>
			/// Builds one complete select statement and runs it on v_connection. v_sort is appended
			/// verbatim after a single space, so it must be empty or valid trailing SQL, such as an
			/// order by clause.
			/// </summary>
			public override DataTable Query(string v_sort , SqlConnection v_connection)
			{
				StringBuilder queryshowcolumsscript = new StringBuilder() ;
				StringBuilder querywhereconditionscript = new StringBuilder();

				string[] strshow = ParaDescription.ShowKeys ;
				string[] strwhere = ParaDescription.WhereKeys;

				// When there are no show keys, every column of the view is selected.
				if(strshow.Length > 0)
				{
					// Example: show keys for GoodsCode aliased Code and GoodsNum aliased Qty
					// produce "select GoodsCode as Code,GoodsNum as Qty," before the trailing
					// comma is removed.
					queryshowcolumsscript.Append("select ");
					for(int i = 0 ; i < strshow.Length ; i ++)
					{
						CQueryShowPara para = ParaDescription.GetShowPara(strshow[i]) ;
						queryshowcolumsscript.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
					}
					queryshowcolumsscript.Remove(queryshowcolumsscript.Length-1 , 1) ;
					// The nolock table hint reads the view without taking shared locks, so rows
					// from uncommitted transactions can appear in the result.
					queryshowcolumsscript.Append(" from V_OutStoreProductImport with (nolock) ");
				}
				else
				{
					queryshowcolumsscript.Append("select * from V_OutStoreProductImport with (nolock) ");

				}

				// Each condition is written as the column name, the operator text from
				// ConvertOperationMark and the raw value, followed by " and ".
				if(strwhere.Length > 0)
				{
					querywhereconditionscript.Append(" where ");
					for(int i = 0 ; i < strwhere.Length ; i ++)
					{
						CQueryWherePara para = ParaDescription.GetWherePara(strwhere[i]) ;
						querywhereconditionscript.Append(para.ColumName.Name + " " + 
							ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue  + " and ");
					}
					// Removing the last four characters drops "and " but keeps the space before
					// it. For example, OutStoreID with an operator rendered as "=" and value 5
					// becomes " where OutStoreID = 5 ".
					querywhereconditionscript.Remove(querywhereconditionscript.Length-4 , 4) ;
				}

				// OtherWhere is free SQL text joined to the generated conditions. Trim is called
				// on it directly, so it must not be null, and whitespace-only text counts as
				// absent.
				if(OtherWhere.Trim()!="")
				{
					if(querywhereconditionscript.Length>0)
					{
						// The where keyword has already been written here, so the extra text is
						// joined with and; in the other branch it needs its own where.
						querywhereconditionscript.Append(" and " + OtherWhere) ;
					}
					else
					{
						querywhereconditionscript.Append(" where " + OtherWhere) ;
					}
				}
			
				// The full statement is the select part, the where part, a space and then v_sort,
				// for example "select * from V_OutStoreProductImport with (nolock)  where
				// OutStoreID = 5  order by OutStoreNo".
				DataTable _datatable  = CSqlServerDataQueryAcess.Instance().Run(
					queryshowcolumsscript.ToString() + querywhereconditionscript.ToString() + " " + v_sort , 
					v_connection);

				return _datatable ;
			}

			/// <summary>
			/// Runs the paged query on its own connection from CEnvironment. o_allrecord_cnt is
			/// filled by the overload below, and the connection is disposed when that overload
			/// returns.
			/// </summary>
			public override DataTable Query(int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt)
			{						
				o_allrecord_cnt = 0 ;

				using(SqlConnection conn =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
				{
					return Query(v_pagesize ,v_pageindex ,v_sort , v_orderdirection , out o_allrecord_cnt,conn);
				}
			}
		
			/// <summary>
			/// Unlike the non-paged overload, this one builds no full statement. It passes the view
			/// name, a where text without the where keyword, a column list without select, the sort
			/// and the paging numbers to the paged Run. Run also reports the total row count
			/// through o_allrecord_cnt.
			/// </summary>
			public override DataTable Query(int v_pagesize , int v_pageindex , string v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt , SqlConnection v_connection)
			{			
				// The out parameter must be definitely assigned before it can be passed by ref to
				// Run below.
				o_allrecord_cnt = 0 ;
				// The direction is appended to v_sort, so here v_sort should be a bare sort
				// column: "OutStoreNo" with desc becomes "OutStoreNo desc". A value of none leaves
				// it unchanged, and any other value adds asc.
				if(v_orderdirection != OrderDirection.none)
				{
					if(v_orderdirection == OrderDirection.desc)
					{
						v_sort += " desc" ;
					}
					else
					{
						v_sort += " asc" ;
					}
				}
			
				StringBuilder queryshowcolumsscript = new StringBuilder();
				StringBuilder querywhereconditionscript = new StringBuilder();

				string[] strshow = ParaDescription.ShowKeys ;
				string[] strwhere = ParaDescription.WhereKeys ;

				if(strshow.Length > 0)
				{
					for(int i = 0 ; i < strshow.Length ; i ++)
					{
						CQueryShowPara para = ParaDescription.GetShowPara(strshow[i]) ;
						queryshowcolumsscript.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
					}
					// Dropping the trailing comma leaves a plain column list such as "GoodsCode as
					// Code,GoodsNum as Qty".
					queryshowcolumsscript.Remove(queryshowcolumsscript.Length-1 , 1) ;
				}
				else
				{
					// When there are no show keys, * is passed as the column list.
					queryshowcolumsscript.Append("*");
				}

				if(strwhere.Length > 0)
				{
					for(int i = 0 ; i < strwhere.Length ; i ++)
					{
						CQueryWherePara para = ParaDescription.GetWherePara(strwhere[i]) ;
						querywhereconditionscript.Append(para.ColumName.Name + " " + 
							ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue  + " and ");
					}
					// This trims the same way as the non-paged overload, so "OutStoreID = 5 and "
					// becomes "OutStoreID = 5 ".
					querywhereconditionscript.Remove(querywhereconditionscript.Length-4 , 4) ;
				}

				if(OtherWhere.Trim()!="")
				{
					if(querywhereconditionscript.Length>0)
					{
						querywhereconditionscript.Append(" and " + OtherWhere) ;
					}
					else
					{
						// No where keyword is added here, because the where text for the paged Run
						// is always passed without one.
						querywhereconditionscript.Append(OtherWhere) ;
					}
				}

				// The paged Run receives the pieces separately and writes the count of matching
				// rows back through the ref argument; the count stays 0 if Run leaves it
				// untouched.
				DataTable _datatable  = CSqlServerDataQueryAcess.Instance().Run(
					"V_OutStoreProductImport" ,
					querywhereconditionscript.ToString() ,
					queryshowcolumsscript.ToString() , 
					v_sort  , 
					v_pagesize , 
					v_pageindex ,
					v_connection , ref o_allrecord_cnt);

				return _datatable ;
			}
			#endregion			
		}
	}
}
