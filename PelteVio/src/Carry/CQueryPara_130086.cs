/*
 * Describes the columns of the vo_ContractProduct_StockProduct_Stock view and builds SQL Server
 * queries against it. Static getters return a CTableColumn for each of the 66 columns, carrying
 * the column name, an SQL type name and an ordinal. The constructor registers the same 66 columns
 * in an ordered list and two hashtables. Callers get an object from Instance and add show and
 * where parameters through the Add overloads. The Query overloads read show and where keys from
 * ParaDescription and turn them into SQL text. The unpaged Query runs one full statement; the
 * paged Query passes column and condition fragments to the data component's paged Run.
 */
using System;
using System.Collections;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.WebAppPlat ;
using EvlaRa.DataLib;


namespace PelteVio.Carry {
	/// <summary>
	/// CQueryPara_130086
	/// </summary>
	public class CQueryPara_130086 : CQueryParaBase
	{
		/// <summary>
		/// Each getter builds a new CTableColumn on every read, so two reads give two distinct
		/// objects with equal content. The arguments are the column name, an empty second argument,
		/// the type name as text and the ordinal. The ordinal 1 here matches the one the
		/// constructor registers for the same name.
		/// </summary>
		public static CTableColumn ContractProductID
		{
			get
			{
				return new CTableColumn("ContractProductID" , "" , "Int" , 1);
			}
		}


		public static CTableColumn ContractID
		{
			get
			{
				return new CTableColumn("ContractID" , "" , "Int" , 2);
			}
		}


		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID" , "" , "Int" , 3);
			}
		}


		public static CTableColumn SchemeID
		{
			get
			{
				return new CTableColumn("SchemeID" , "" , "Int" , 4);
			}
		}


		public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID" , "" , "Int" , 5);
			}
		}


		public static CTableColumn SupplyerID
		{
			get
			{
				return new CTableColumn("SupplyerID" , "" , "Int" , 6);
			}
		}


		/// <summary>
		/// The type is given by name as a plain string rather than an enum, so a misspelt type name
		/// is not caught at compile time.
		/// </summary>
		public static CTableColumn SupplyerName
		{
			get
			{
				return new CTableColumn("SupplyerName" , "" , "VarChar" , 7);
			}
		}


		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn("BarCode" , "" , "VarChar" , 8);
			}
		}


		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode" , "" , "VarChar" , 9);
			}
		}


		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo" , "" , "VarChar" , 10);
			}
		}


		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode" , "" , "VarChar" , 11);
			}
		}


		public static CTableColumn ProCustContractNo
		{
			get
			{
				return new CTableColumn("ProCustContractNo" , "" , "VarChar" , 12);
			}
		}


		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName" , "" , "VarChar" , 13);
			}
		}


		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName" , "" , "VarChar" , 14);
			}
		}


		public static CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn("GoodsCDesc" , "" , "VarChar" , 15);
			}
		}


		public static CTableColumn GoodsEDesc
		{
			get
			{
				return new CTableColumn("GoodsEDesc" , "" , "VarChar" , 16);
			}
		}


		public static CTableColumn GoodsSpec
		{
			get
			{
				return new CTableColumn("GoodsSpec" , "" , "VarChar" , 17);
			}
		}


		public static CTableColumn Color
		{
			get
			{
				return new CTableColumn("Color" , "" , "VarChar" , 18);
			}
		}


		public static CTableColumn GoodsUnit
		{
			get
			{
				return new CTableColumn("GoodsUnit" , "" , "VarChar" , 19);
			}
		}


		/// <summary>
		/// NumPerPiece starts a run of Decimal columns; the quantities, volumes, weights, rates and
		/// prices of this view are typed Decimal.
		/// </summary>
		public static CTableColumn NumPerPiece
		{
			get
			{
				return new CTableColumn("NumPerPiece" , "" , "Decimal" , 20);
			}
		}


		public static CTableColumn PieceNum
		{
			get
			{
				return new CTableColumn("PieceNum" , "" , "Decimal" , 21);
			}
		}


		public static CTableColumn GoodsNum
		{
			get
			{
				return new CTableColumn("GoodsNum" , "" , "Decimal" , 22);
			}
		}


		public static CTableColumn NumPerBox
		{
			get
			{
				return new CTableColumn("NumPerBox" , "" , "Decimal" , 23);
			}
		}


		public static CTableColumn GoodsBulk
		{
			get
			{
				return new CTableColumn("GoodsBulk" , "" , "Decimal" , 24);
			}
		}


		public static CTableColumn SubtotalBulk
		{
			get
			{
				return new CTableColumn("SubtotalBulk" , "" , "Decimal" , 25);
			}
		}


		public static CTableColumn GrossWeight
		{
			get
			{
				return new CTableColumn("GrossWeight" , "" , "Decimal" , 26);
			}
		}


		public static CTableColumn NetWeight
		{
			get
			{
				return new CTableColumn("NetWeight" , "" , "Decimal" , 27);
			}
		}


		public static CTableColumn SubtotalGross
		{
			get
			{
				return new CTableColumn("SubtotalGross" , "" , "Decimal" , 28);
			}
		}


		public static CTableColumn SubtotalNet
		{
			get
			{
				return new CTableColumn("SubtotalNet" , "" , "Decimal" , 29);
			}
		}


		/// <summary>
		/// CreateTime, EditTime and DeliverDate further down are the only columns typed DateTime.
		/// </summary>
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime" , "" , "DateTime" , 30);
			}
		}


		public static CTableColumn EditTime
		{
			get
			{
				return new CTableColumn("EditTime" , "" , "DateTime" , 31);
			}
		}


		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID" , "" , "Int" , 32);
			}
		}


		/// <summary>
		/// Status uses the Char type name, as do RecGuid, SpecGuid and SourceGuid at ordinals 47 to
		/// 49 and StockGuid at 65.
		/// </summary>
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status" , "" , "Char" , 33);
			}
		}


		public static CTableColumn QuotedID
		{
			get
			{
				return new CTableColumn("QuotedID" , "" , "Int" , 34);
			}
		}


		public static CTableColumn QuotedProductID
		{
			get
			{
				return new CTableColumn("QuotedProductID" , "" , "Int" , 35);
			}
		}


		public static CTableColumn BoxSchemeID
		{
			get
			{
				return new CTableColumn("BoxSchemeID" , "" , "Int" , 36);
			}
		}


		public static CTableColumn AddTaxRate
		{
			get
			{
				return new CTableColumn("AddTaxRate" , "" , "Decimal" , 37);
			}
		}


		public static CTableColumn DrawBackRate
		{
			get
			{
				return new CTableColumn("DrawBackRate" , "" , "Decimal" , 38);
			}
		}


		public static CTableColumn DisCountRate
		{
			get
			{
				return new CTableColumn("DisCountRate" , "" , "Decimal" , 39);
			}
		}


		public static CTableColumn FOBPrice
		{
			get
			{
				return new CTableColumn("FOBPrice" , "" , "Decimal" , 40);
			}
		}


		public static CTableColumn CostPrice
		{
			get
			{
				return new CTableColumn("CostPrice" , "" , "Decimal" , 41);
			}
		}


		public static CTableColumn SetCostPrice
		{
			get
			{
				return new CTableColumn("SetCostPrice" , "" , "Decimal" , 42);
			}
		}


		public static CTableColumn UnitPrice
		{
			get
			{
				return new CTableColumn("UnitPrice" , "" , "Decimal" , 43);
			}
		}


		public static CTableColumn TotalPrice
		{
			get
			{
				return new CTableColumn("TotalPrice" , "" , "Decimal" , 44);
			}
		}


		public static CTableColumn FCUnitPrice
		{
			get
			{
				return new CTableColumn("FCUnitPrice" , "" , "Decimal" , 45);
			}
		}


		public static CTableColumn FCTotalPrice
		{
			get
			{
				return new CTableColumn("FCTotalPrice" , "" , "Decimal" , 46);
			}
		}


		public static CTableColumn RecGuid
		{
			get
			{
				return new CTableColumn("RecGuid" , "" , "Char" , 47);
			}
		}


		public static CTableColumn SpecGuid
		{
			get
			{
				return new CTableColumn("SpecGuid" , "" , "Char" , 48);
			}
		}


		public static CTableColumn SourceGuid
		{
			get
			{
				return new CTableColumn("SourceGuid" , "" , "Char" , 49);
			}
		}


		public static CTableColumn LineColor
		{
			get
			{
				return new CTableColumn("LineColor" , "" , "Int" , 50);
			}
		}


		public static CTableColumn OuterLength
		{
			get
			{
				return new CTableColumn("OuterLength" , "" , "Decimal" , 51);
			}
		}


		public static CTableColumn OuterWidth
		{
			get
			{
				return new CTableColumn("OuterWidth" , "" , "Decimal" , 52);
			}
		}


		public static CTableColumn OuterHeight
		{
			get
			{
				return new CTableColumn("OuterHeight" , "" , "Decimal" , 53);
			}
		}


		public static CTableColumn OuterPiece
		{
			get
			{
				return new CTableColumn("OuterPiece" , "" , "Decimal" , 54);
			}
		}


		public static CTableColumn OuterPackageUnit
		{
			get
			{
				return new CTableColumn("OuterPackageUnit" , "" , "VarChar" , 55);
			}
		}


		public static CTableColumn StockNo
		{
			get
			{
				return new CTableColumn("StockNo" , "" , "VarChar" , 56);
			}
		}


		public static CTableColumn StockPrice
		{
			get
			{
				return new CTableColumn("StockPrice" , "" , "Decimal" , 57);
			}
		}


		public static CTableColumn StockNum
		{
			get
			{
				return new CTableColumn("StockNum" , "" , "Decimal" , 58);
			}
		}


		public static CTableColumn LeftNum
		{
			get
			{
				return new CTableColumn("LeftNum" , "" , "Decimal" , 59);
			}
		}


		/// <summary>
		/// StockSupplyer is typed Int, while SupplyName, SupplyNo and ShortName after it are
		/// VarChar.
		/// </summary>
		public static CTableColumn StockSupplyer
		{
			get
			{
				return new CTableColumn("StockSupplyer" , "" , "Int" , 60);
			}
		}


		public static CTableColumn SupplyName
		{
			get
			{
				return new CTableColumn("SupplyName" , "" , "VarChar" , 61);
			}
		}


		public static CTableColumn SupplyNo
		{
			get
			{
				return new CTableColumn("SupplyNo" , "" , "VarChar" , 62);
			}
		}


		public static CTableColumn ShortName
		{
			get
			{
				return new CTableColumn("ShortName" , "" , "VarChar" , 63);
			}
		}


		public static CTableColumn DeliverDate
		{
			get
			{
				return new CTableColumn("DeliverDate" , "" , "DateTime" , 64);
			}
		}


		public static CTableColumn StockGuid
		{
			get
			{
				return new CTableColumn("StockGuid" , "" , "Char" , 65);
			}
		}


		/// <summary>
		/// StockType has ordinal 66, the highest. A column added later needs a getter here and a
		/// matching registration in the constructor to keep the two sets equal.
		/// </summary>
		public static CTableColumn StockType
		{
			get
			{
				return new CTableColumn("StockType" , "" , "Int" , 66);
			}
		}



		/// <summary>
		/// The constructor is private, so Instance is the only way to get an object, and each
		/// object gets its own collections. _arraylist keeps the column names in ordinal order 1 to
		/// 66, because a Hashtable does not preserve insertion order. _column_list maps each name
		/// to a text label. _list maps each name to a CTableColumn with the same type and ordinal
		/// as its static getter.
		/// </summary>
		private CQueryPara_130086()
		{
			// _propertycollection is the collection that all four Add overloads below write into.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance() ;
			_list = new Hashtable() ;
			_column_list = new Hashtable() ;
			_arraylist = new ArrayList() ;
			// _viewname holds the view name, but the Query methods write the same name as literals
			// instead of reading this field. Renaming the view therefore means changing each of
			// those places.
			_viewname = "vo_ContractProduct_StockProduct_Stock" ;
			_arraylist.Add("ContractProductID") ;
			// Hashtable.Add throws ArgumentException on a duplicate key, so registering one column
			// name twice would fail while the object is being built.
			_column_list.Add("ContractProductID" , "ID") ;
			_list.Add("ContractProductID" , new CTableColumn("ContractProductID" , "" , "Int" , 1)) ;
		
			_arraylist.Add("ContractID") ;
			// Labels are plain text keyed by the column name: the first entry uses "ID" and the
			// following ones use Chinese captions.
			_column_list.Add("ContractID" , "销售合同ID") ;
			_list.Add("ContractID" , new CTableColumn("ContractID" , "" , "Int" , 2)) ;
		
			_arraylist.Add("ProductID") ;
			_column_list.Add("ProductID" , "产品ID") ;
			_list.Add("ProductID" , new CTableColumn("ProductID" , "" , "Int" , 3)) ;
		
			_arraylist.Add("SchemeID") ;
			_column_list.Add("SchemeID" , "属性方案") ;
			_list.Add("SchemeID" , new CTableColumn("SchemeID" , "" , "Int" , 4)) ;
		
			_arraylist.Add("SpecID") ;
			_column_list.Add("SpecID" , "规格") ;
			_list.Add("SpecID" , new CTableColumn("SpecID" , "" , "Int" , 5)) ;
		
			_arraylist.Add("SupplyerID") ;
			_column_list.Add("SupplyerID" , "供应商") ;
			_list.Add("SupplyerID" , new CTableColumn("SupplyerID" , "" , "Int" , 6)) ;
		
			_arraylist.Add("SupplyerName") ;
			_column_list.Add("SupplyerName" , "供应商名称") ;
			_list.Add("SupplyerName" , new CTableColumn("SupplyerName" , "" , "VarChar" , 7)) ;
		
			_arraylist.Add("BarCode") ;
			_column_list.Add("BarCode" , "产品条码") ;
			_list.Add("BarCode" , new CTableColumn("BarCode" , "" , "VarChar" , 8)) ;
		
			_arraylist.Add("GoodsCode") ;
			_column_list.Add("GoodsCode" , "产品编码") ;
			_list.Add("GoodsCode" , new CTableColumn("GoodsCode" , "" , "VarChar" , 9)) ;
		
			_arraylist.Add("SpecNo") ;
			_column_list.Add("SpecNo" , "规格编号") ;
			_list.Add("SpecNo" , new CTableColumn("SpecNo" , "" , "VarChar" , 10)) ;
		
			_arraylist.Add("CustGoodsCode") ;
			_column_list.Add("CustGoodsCode" , "客户货号") ;
			_list.Add("CustGoodsCode" , new CTableColumn("CustGoodsCode" , "" , "VarChar" , 11)) ;
		
			_arraylist.Add("ProCustContractNo") ;
			_column_list.Add("ProCustContractNo" , "产品的客户货号") ;
			_list.Add("ProCustContractNo" , new CTableColumn("ProCustContractNo" , "" , "VarChar" , 12)) ;
		
			_arraylist.Add("GoodsCName") ;
			_column_list.Add("GoodsCName" , "中文名称") ;
			_list.Add("GoodsCName" , new CTableColumn("GoodsCName" , "" , "VarChar" , 13)) ;
		
			_arraylist.Add("GoodsEName") ;
			_column_list.Add("GoodsEName" , "英文名称") ;
			_list.Add("GoodsEName" , new CTableColumn("GoodsEName" , "" , "VarChar" , 14)) ;
		
			_arraylist.Add("GoodsCDesc") ;
			_column_list.Add("GoodsCDesc" , "中文描述") ;
			_list.Add("GoodsCDesc" , new CTableColumn("GoodsCDesc" , "" , "VarChar" , 15)) ;
		
			_arraylist.Add("GoodsEDesc") ;
			_column_list.Add("GoodsEDesc" , "英文描述") ;
			_list.Add("GoodsEDesc" , new CTableColumn("GoodsEDesc" , "" , "VarChar" , 16)) ;
		
			_arraylist.Add("GoodsSpec") ;
			_column_list.Add("GoodsSpec" , "规格说明") ;
			_list.Add("GoodsSpec" , new CTableColumn("GoodsSpec" , "" , "VarChar" , 17)) ;
		
			_arraylist.Add("Color") ;
			_column_list.Add("Color" , "颜色") ;
			_list.Add("Color" , new CTableColumn("Color" , "" , "VarChar" , 18)) ;
		
			_arraylist.Add("GoodsUnit") ;
			_column_list.Add("GoodsUnit" , "单位") ;
			_list.Add("GoodsUnit" , new CTableColumn("GoodsUnit" , "" , "VarChar" , 19)) ;
		
			_arraylist.Add("NumPerPiece") ;
			_column_list.Add("NumPerPiece" , "每件数量") ;
			_list.Add("NumPerPiece" , new CTableColumn("NumPerPiece" , "" , "Decimal" , 20)) ;
		
			_arraylist.Add("PieceNum") ;
			_column_list.Add("PieceNum" , "件数") ;
			_list.Add("PieceNum" , new CTableColumn("PieceNum" , "" , "Decimal" , 21)) ;
		
			_arraylist.Add("GoodsNum") ;
			_column_list.Add("GoodsNum" , "数量") ;
			_list.Add("GoodsNum" , new CTableColumn("GoodsNum" , "" , "Decimal" , 22)) ;
		
			_arraylist.Add("NumPerBox") ;
			_column_list.Add("NumPerBox" , "每柜数量") ;
			_list.Add("NumPerBox" , new CTableColumn("NumPerBox" , "" , "Decimal" , 23)) ;
		
			_arraylist.Add("GoodsBulk") ;
			_column_list.Add("GoodsBulk" , "体积") ;
			_list.Add("GoodsBulk" , new CTableColumn("GoodsBulk" , "" , "Decimal" , 24)) ;
		
			_arraylist.Add("SubtotalBulk") ;
			_column_list.Add("SubtotalBulk" , "体积小计") ;
			_list.Add("SubtotalBulk" , new CTableColumn("SubtotalBulk" , "" , "Decimal" , 25)) ;
		
			_arraylist.Add("GrossWeight") ;
			_column_list.Add("GrossWeight" , "毛重") ;
			_list.Add("GrossWeight" , new CTableColumn("GrossWeight" , "" , "Decimal" , 26)) ;
		
			_arraylist.Add("NetWeight") ;
			_column_list.Add("NetWeight" , "净重") ;
			_list.Add("NetWeight" , new CTableColumn("NetWeight" , "" , "Decimal" , 27)) ;
		
			_arraylist.Add("SubtotalGross") ;
			_column_list.Add("SubtotalGross" , "毛重小计") ;
			_list.Add("SubtotalGross" , new CTableColumn("SubtotalGross" , "" , "Decimal" , 28)) ;
		
			_arraylist.Add("SubtotalNet") ;
			_column_list.Add("SubtotalNet" , "净重小计") ;
			_list.Add("SubtotalNet" , new CTableColumn("SubtotalNet" , "" , "Decimal" , 29)) ;
		
			_arraylist.Add("CreateTime") ;
			_column_list.Add("CreateTime" , "建档时间") ;
			_list.Add("CreateTime" , new CTableColumn("CreateTime" , "" , "DateTime" , 30)) ;
		
			_arraylist.Add("EditTime") ;
			_column_list.Add("EditTime" , "编辑时间") ;
			_list.Add("EditTime" , new CTableColumn("EditTime" , "" , "DateTime" , 31)) ;
		
			_arraylist.Add("SortID") ;
			_column_list.Add("SortID" , "排序") ;
			_list.Add("SortID" , new CTableColumn("SortID" , "" , "Int" , 32)) ;
		
			_arraylist.Add("Status") ;
			_column_list.Add("Status" , "状态") ;
			_list.Add("Status" , new CTableColumn("Status" , "" , "Char" , 33)) ;
		
			_arraylist.Add("QuotedID") ;
			_column_list.Add("QuotedID" , "报价信息") ;
			_list.Add("QuotedID" , new CTableColumn("QuotedID" , "" , "Int" , 34)) ;
		
			_arraylist.Add("QuotedProductID") ;
			_column_list.Add("QuotedProductID" , "报价明细") ;
			_list.Add("QuotedProductID" , new CTableColumn("QuotedProductID" , "" , "Int" , 35)) ;
		
			_arraylist.Add("BoxSchemeID") ;
			_column_list.Add("BoxSchemeID" , "装箱方案") ;
			_list.Add("BoxSchemeID" , new CTableColumn("BoxSchemeID" , "" , "Int" , 36)) ;
		
			_arraylist.Add("AddTaxRate") ;
			_column_list.Add("AddTaxRate" , "增值税率") ;
			_list.Add("AddTaxRate" , new CTableColumn("AddTaxRate" , "" , "Decimal" , 37)) ;
		
			_arraylist.Add("DrawBackRate") ;
			_column_list.Add("DrawBackRate" , "退税率") ;
			_list.Add("DrawBackRate" , new CTableColumn("DrawBackRate" , "" , "Decimal" , 38)) ;
		
			_arraylist.Add("DisCountRate") ;
			_column_list.Add("DisCountRate" , "折扣率") ;
			_list.Add("DisCountRate" , new CTableColumn("DisCountRate" , "" , "Decimal" , 39)) ;
		
			_arraylist.Add("FOBPrice") ;
			_column_list.Add("FOBPrice" , "FOB价") ;
			_list.Add("FOBPrice" , new CTableColumn("FOBPrice" , "" , "Decimal" , 40)) ;
		
			_arraylist.Add("CostPrice") ;
			_column_list.Add("CostPrice" , "成本价") ;
			_list.Add("CostPrice" , new CTableColumn("CostPrice" , "" , "Decimal" , 41)) ;
		
			_arraylist.Add("SetCostPrice") ;
			_column_list.Add("SetCostPrice" , "设定成本价") ;
			_list.Add("SetCostPrice" , new CTableColumn("SetCostPrice" , "" , "Decimal" , 42)) ;
		
			_arraylist.Add("UnitPrice") ;
			_column_list.Add("UnitPrice" , "本币单价") ;
			_list.Add("UnitPrice" , new CTableColumn("UnitPrice" , "" , "Decimal" , 43)) ;
		
			_arraylist.Add("TotalPrice") ;
			_column_list.Add("TotalPrice" , "本币小计") ;
			_list.Add("TotalPrice" , new CTableColumn("TotalPrice" , "" , "Decimal" , 44)) ;
		
			_arraylist.Add("FCUnitPrice") ;
			_column_list.Add("FCUnitPrice" , "单价") ;
			_list.Add("FCUnitPrice" , new CTableColumn("FCUnitPrice" , "" , "Decimal" , 45)) ;
		
			_arraylist.Add("FCTotalPrice") ;
			_column_list.Add("FCTotalPrice" , "金额小计") ;
			_list.Add("FCTotalPrice" , new CTableColumn("FCTotalPrice" , "" , "Decimal" , 46)) ;
		
			_arraylist.Add("RecGuid") ;
			_column_list.Add("RecGuid" , "产品Guid") ;
			_list.Add("RecGuid" , new CTableColumn("RecGuid" , "" , "Char" , 47)) ;
		
			_arraylist.Add("SpecGuid") ;
			_column_list.Add("SpecGuid" , "规格Guid") ;
			_list.Add("SpecGuid" , new CTableColumn("SpecGuid" , "" , "Char" , 48)) ;
		
			_arraylist.Add("SourceGuid") ;
			_column_list.Add("SourceGuid" , "来源Guid") ;
			_list.Add("SourceGuid" , new CTableColumn("SourceGuid" , "" , "Char" , 49)) ;
		
			_arraylist.Add("LineColor") ;
			_column_list.Add("LineColor" , "记录颜色") ;
			_list.Add("LineColor" , new CTableColumn("LineColor" , "" , "Int" , 50)) ;
		
			_arraylist.Add("OuterLength") ;
			_column_list.Add("OuterLength" , "外包装长") ;
			_list.Add("OuterLength" , new CTableColumn("OuterLength" , "" , "Decimal" , 51)) ;
		
			_arraylist.Add("OuterWidth") ;
			_column_list.Add("OuterWidth" , "外包装宽") ;
			_list.Add("OuterWidth" , new CTableColumn("OuterWidth" , "" , "Decimal" , 52)) ;
		
			_arraylist.Add("OuterHeight") ;
			_column_list.Add("OuterHeight" , "外包装高") ;
			_list.Add("OuterHeight" , new CTableColumn("OuterHeight" , "" , "Decimal" , 53)) ;
		
			_arraylist.Add("OuterPiece") ;
			_column_list.Add("OuterPiece" , "外包装数量") ;
			_list.Add("OuterPiece" , new CTableColumn("OuterPiece" , "" , "Decimal" , 54)) ;
		
			_arraylist.Add("OuterPackageUnit") ;
			_column_list.Add("OuterPackageUnit" , "外包装包装单位") ;
			_list.Add("OuterPackageUnit" , new CTableColumn("OuterPackageUnit" , "" , "VarChar" , 55)) ;
		
			_arraylist.Add("StockNo") ;
			_column_list.Add("StockNo" , "采购单号") ;
			// StockNo through StockType are registered after the contract and product columns,
			// keeping their ordinals 56 to 66 in sequence.
			_list.Add("StockNo" , new CTableColumn("StockNo" , "" , "VarChar" , 56)) ;
		
			_arraylist.Add("StockPrice") ;
			_column_list.Add("StockPrice" , "采购单价") ;
			_list.Add("StockPrice" , new CTableColumn("StockPrice" , "" , "Decimal" , 57)) ;
		
			_arraylist.Add("StockNum") ;
			_column_list.Add("StockNum" , "采购数量") ;
			_list.Add("StockNum" , new CTableColumn("StockNum" , "" , "Decimal" , 58)) ;
		
			_arraylist.Add("LeftNum") ;
			_column_list.Add("LeftNum" , "未出运数") ;
			_list.Add("LeftNum" , new CTableColumn("LeftNum" , "" , "Decimal" , 59)) ;
		
			_arraylist.Add("StockSupplyer") ;
			_column_list.Add("StockSupplyer" , "厂商ID") ;
			_list.Add("StockSupplyer" , new CTableColumn("StockSupplyer" , "" , "Int" , 60)) ;
		
			_arraylist.Add("SupplyName") ;
			_column_list.Add("SupplyName" , "厂商名称") ;
			_list.Add("SupplyName" , new CTableColumn("SupplyName" , "" , "VarChar" , 61)) ;
		
			_arraylist.Add("SupplyNo") ;
			_column_list.Add("SupplyNo" , "厂商编号") ;
			_list.Add("SupplyNo" , new CTableColumn("SupplyNo" , "" , "VarChar" , 62)) ;
		
			_arraylist.Add("ShortName") ;
			_column_list.Add("ShortName" , "厂商简称") ;
			_list.Add("ShortName" , new CTableColumn("ShortName" , "" , "VarChar" , 63)) ;
		
			_arraylist.Add("DeliverDate") ;
			_column_list.Add("DeliverDate" , "交货日期") ;
			_list.Add("DeliverDate" , new CTableColumn("DeliverDate" , "" , "DateTime" , 64)) ;
		
			_arraylist.Add("StockGuid") ;
			_column_list.Add("StockGuid" , "采购Guid") ;
			_list.Add("StockGuid" , new CTableColumn("StockGuid" , "" , "Char" , 65)) ;
		
			// This is the last registration; its ordinal 66 and type Int match the StockType
			// getter.
			_arraylist.Add("StockType") ;
			_column_list.Add("StockType" , "采购类型") ;
			_list.Add("StockType" , new CTableColumn("StockType" , "" , "Int" , 66)) ;
		
		}



		
		/// <summary>
		/// Each call builds a new object with a fresh list and fresh hashtables.
		/// </summary>
		public static CQueryPara_130086 Instance()
		{
			return new CQueryPara_130086() ;
		}
		

		
		/// <summary>
		/// Adds a filter condition by wrapping column, value text and comparison mark in a
		/// CQueryWherePara. Query later writes the value into the SQL text exactly as given, so a
		/// string value must already carry its quotes, for example "'A1'" rather than "A1".
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname , string v_columnvalue, OperationMark v_operation)
		{
		    _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		
		/// <summary>
		/// Works like the OperationMark overload but takes the mark as an int and casts it. A C#
		/// enum cast accepts any int, so a number with no matching OperationMark member passes here
		/// unchecked.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname , string v_columnvalue, int v_operation)
		{
		    _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		
		/// <summary>
		/// Adds an output column with an alias, which Query writes as "name as alias". For example,
		/// GoodsCode with "Code" becomes "GoodsCode as Code".
		/// </summary>
		public override void Add(CTableColumn v_columnname , string v_showcolumname)
		{
		    _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		
		/// <summary>
		/// Adds an output column without an alias argument; any alias text then comes from
		/// CQueryShowPara.Instance.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
		    _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}


		/// <summary>
		/// Creates a SqlConnection from the current connection string in CEnvironment and delegates
		/// to the overload that takes a connection. The using block disposes the connection once
		/// that call returns, and the DataTable is then handed to the caller.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
		    using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		    {
		        return this.Query(v_sort, connection);
		    }
		}

		

		/// <summary>
		/// Builds one complete statement from the select part, the where part and v_sort, appended
		/// after a space. Because of this, v_sort must be a whole trailing clause such as "order by
		/// SortID", or empty.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort , SqlConnection v_connection)
		{
		    StringBuilder select_string = new StringBuilder() ;
		    StringBuilder where_string = new StringBuilder() ;
		    
		    string[] showkeys = ParaDescription.ShowKeys;
		    string[] wherekeys = this.ParaDescription.WhereKeys;
		    
		    // With no show keys, the query returns every column of the view through select *.
		    if (showkeys.Length > 0)
		    {
		        select_string.Append("select ");
		        for (int i = 0; i < showkeys.Length; i++)
		        {
		            CQueryShowPara show = ParaDescription.GetShowPara(showkeys[i]) ;
		            // Each show parameter appends "name as alias,"; the comma left by the last one
		            // is removed right after the loop.
		            select_string.Append(show.ColumName.Name + " as "+show.ShowColumName+",");
		        }
		        select_string.Remove(select_string.Length - 1, 1);
		        // "with (nolock)" is SQL Server's hint to read without shared locks, so rows that
		        // other transactions are still changing can be returned.
		        select_string.Append(" from vo_ContractProduct_StockProduct_Stock with (nolock) ");
		    }
		    else
		    {
		        select_string.Append("select * from vo_ContractProduct_StockProduct_Stock with (nolock) ");
		    }
		    if (wherekeys.Length > 0)
		    {
		        where_string.Append(" where ");
		        for (int j = 0; j < wherekeys.Length; j++)
		        {
		            CQueryWherePara where = ParaDescription.GetWherePara(wherekeys[j]) ;
		            // Each condition is written as column name, the operator text from
		            // ConvertOperationMark, then the raw value, followed by " and ". ColumValue is
		            // inserted verbatim, not as a command parameter.
		            where_string.Append(where.ColumName.Name + " " +ConvertClass.ConvertOperationMark(where.Operation)
		                + " " + where.ColumValue + " and ");
		        }
		        // Removing the last four characters strips "and " from the final " and " and
		        // leaves one trailing space. For example, GoodsCode with an operator text "=" and
		        // value 'A1' gives " where GoodsCode = 'A1' ".
		        where_string.Remove(where_string.Length-4,4);
		    }
		    // OtherWhere is extra filter text. It is joined with "and" after built conditions, or
		    // gets its own "where" when there are none. It is trimmed only for the emptiness test
		    // and appended untrimmed.
		    if (OtherWhere.Trim() != "")
		    {
		        if (where_string.Length > 0)
		        {
		            where_string.Append(" and "+OtherWhere);
		        }
		        else
		        {
		            where_string.Append(" where "+OtherWhere);
		        }
		    }
		    // The statement is select part, where part, a space, then v_sort. No separator is
		    // needed between the first two because the select part already ends with a space after
		    // the hint.
		    System.Data.DataTable ret = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(select_string.ToString() + where_string.ToString() +" "+ v_sort,v_connection);
		    return ret;
		}

		
		/// <summary>
		/// o_allrecord_cnt must be assigned before any return because it is an out parameter; the
		/// inner overload sets it again.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize , int v_pageindex, string v_sort , OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
		    o_allrecord_cnt = 0;
		    using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		    {
		        return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt, connection);
		    }
		}

		
		/// <summary>
		/// In the paged form, the column list and the condition text are fragments with no select
		/// or where keyword. They go to the paged Run together with the view name, the sort text,
		/// the page size and index, and the count variable.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize , int v_pageindex, string v_sort , OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
		    o_allrecord_cnt = 0;
		    // The direction word is appended here, so v_sort must be a bare column list rather
		    // than an order by clause. For example, "SortID" with desc becomes "SortID desc",
		    // while OrderDirection.none leaves it unchanged.
		    if (v_orderdirection != OrderDirection.none)
		    {
		        if (v_orderdirection == OrderDirection.desc)
		        {
		            v_sort += " desc";
		        }
		        else
		        {
		            v_sort +=" asc";
		        }
		    }
		    StringBuilder select_string = new StringBuilder() ;
		    StringBuilder where_string = new StringBuilder() ;
		    
		    string[] showkeys = ParaDescription.ShowKeys;
		    string[] wherekeys = ParaDescription.WhereKeys;
		    
		    if (showkeys.Length > 0)
		    {
		        for (int i = 0; i < showkeys.Length; i++)
		        {
		            CQueryShowPara show = ParaDescription.GetShowPara(showkeys[i]) ;
		            select_string.Append(show.ColumName.Name + " as "+show.ShowColumName+",");
		        }
		        select_string.Remove(select_string.Length - 1, 1);
		    }
		    else
		    {
		        // With no show keys, the column fragment is just "*".
		        select_string.Append("*");
		    }
		    
		    if (wherekeys.Length > 0)
		    {
		        for (int j = 0; j < wherekeys.Length; j++)
		        {
		            CQueryWherePara where = ParaDescription.GetWherePara(wherekeys[j]) ;
		            where_string.Append(where.ColumName.Name + " "+ ConvertClass.ConvertOperationMark(where.Operation )
		                +" " + where.ColumValue + " and ");
		        }
		        // The same four-character trim as in the unpaged Query removes the trailing "and "
		        // after the last condition.
		        where_string.Remove(where_string.Length-4,4);
		    }
		    if (OtherWhere.Trim() != "")
		    {
		        if (where_string.Length > 0)
		        {
		            where_string.Append(" and "+OtherWhere);
		        }
		        else
		        {
		            // Unlike the unpaged Query, OtherWhere is appended with no "where" keyword
		            // when no conditions were built, because this fragment never carries the
		            // keyword.
		            where_string.Append(OtherWhere);
		        }
		    }
		    
		    // o_allrecord_cnt is passed by ref so Run can set the total row count. It starts from
		    // the 0 assigned at the top of this method.
		    System.Data.DataTable ret = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_ContractProduct_StockProduct_Stock",
		        where_string.ToString(), select_string.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
		    return ret;
		}
	}
}
