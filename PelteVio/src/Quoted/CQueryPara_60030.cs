/*
 * Describes the columns of the SQL Server view vs_Contract_Product_Expend and builds and runs
 * queries against it. Static properties hand out a CTableColumn for each view column. Callers pass
 * these to the Add overloads, which put show entries (select-list column plus alias) or where
 * entries (column, operator, value) into _propertycollection. The Query overloads read the show
 * and where keys back through ParaDescription, add the base class OtherWhere text, and then either
 * run one full SELECT or hand the pieces to a paged Run call that also reports a total row count.
 * Conditions must be added before Query is called, because the SQL is assembled from whatever has
 * been collected at that moment.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Data;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Quoted
{
	/// <summary>
	/// CQueryPara_60030
	/// </summary>
	public class CQueryPara_60030:CQueryParaBase
	{
		#region 属性
		/// <summary>
		/// ContractProductID
		/// </summary>
		public static CTableColumn ContractProductID{
		  get 
		  {
			// Each read builds a fresh CTableColumn, so two reads give distinct objects with equal
			// arguments. The name, type text and number here repeat the ContractProductID entry
			// that the constructor puts in _list, so both places have to be edited together.
			return new CTableColumn("ContractProductID", "", "Int", 2);
		  }
		}
		/// <summary>
		/// ContractID
		/// </summary>
		public static CTableColumn ContractID{
		  get 
		  {
			// ContractID is the column a where entry would normally use to pick the rows of one
			// contract, by passing this property to the three-argument Add.
			return new CTableColumn("ContractID", "", "Int", 3);
		  }
		}
		/// <summary>
		/// ProductID
		/// </summary>
		public static CTableColumn ProductID{
		  get 
		  {
			return new CTableColumn("ProductID", "", "Int", 3);
		  }
		}
		/// <summary>
		/// SchemeID
		/// </summary>
		public static CTableColumn SchemeID{
		  get 
		  {
			return new CTableColumn("SchemeID", "", "Int", 4);
		  }
		}
		/// <summary>
		/// SpecID
		/// </summary>
		public static CTableColumn SpecID{
		  get 
		  {
			return new CTableColumn("SpecID", "", "Int", 5);
		  }
		}
		/// <summary>
		/// BarCode
		/// </summary>
		public static CTableColumn BarCode{
		  get 
		  {
			return new CTableColumn("BarCode", "", "VarChar", 7);
		  }
		}
		/// <summary>
		/// SupplyerID
		/// </summary>
		public static CTableColumn SupplyerID{
		  get 
		  {
			return new CTableColumn("SupplyerID", "", "Int", 7);
		  }
		}
		/// <summary>
		/// SupplyerName
		/// </summary>
		public static CTableColumn SupplyerName{
		  get 
		  {
			return new CTableColumn("SupplyerName", "", "VarChar", 8);
		  }
		}
		/// <summary>
		/// GoodsCode
		/// </summary>
		public static CTableColumn GoodsCode{
		  get 
		  {
			return new CTableColumn("GoodsCode", "", "VarChar", 9);
		  }
		}
		/// <summary>
		/// SpecNo
		/// </summary>
		public static CTableColumn SpecNo{
		  get 
		  {
			return new CTableColumn("SpecNo", "", "VarChar", 10);
		  }
		}
		/// <summary>
		/// CustGoodsCode
		/// </summary>
		public static CTableColumn CustGoodsCode{
		  get 
		  {
			return new CTableColumn("CustGoodsCode", "", "VarChar", 11);
		  }
		}
		/// <summary>
		/// ProCustContractNo
		/// </summary>
		public static CTableColumn ProCustContractNo{
		  get 
		  {
			return new CTableColumn("ProCustContractNo", "", "VarChar", 12);
		  }
		}
		/// <summary>
		/// GoodsCName
		/// </summary>
		public static CTableColumn GoodsCName{
		  get 
		  {
			return new CTableColumn("GoodsCName", "", "VarChar", 13);
		  }
		}
		/// <summary>
		/// GoodsEName
		/// </summary>
		public static CTableColumn GoodsEName{
		  get 
		  {
			return new CTableColumn("GoodsEName", "", "VarChar", 14);
		  }
		}
		/// <summary>
		/// GoodsCDesc
		/// </summary>
		public static CTableColumn GoodsCDesc{
		  get 
		  {
			return new CTableColumn("GoodsCDesc", "", "VarChar", 15);
		  }
		}
		/// <summary>
		/// GoodsEDesc
		/// </summary>
		public static CTableColumn GoodsEDesc{
		  get 
		  {
			return new CTableColumn("GoodsEDesc", "", "VarChar", 16);
		  }
		}
		/// <summary>
		/// Color
		/// </summary>
		public static CTableColumn Color{
		  get 
		  {
			// Color, GoodsUnit and OuterPackageUnit are the only columns in this class whose
			// second argument is not empty. The same text is repeated in their constructor
			// entries.
			return new CTableColumn("Color", "DictColor", "VarChar", 17);
		  }
		}
		/// <summary>
		/// GoodsUnit
		/// </summary>
		public static CTableColumn GoodsUnit{
		  get 
		  {
			return new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 18);
		  }
		}
		/// <summary>
		/// GoodsNum
		/// </summary>
		public static CTableColumn GoodsNum{
		  get 
		  {
			return new CTableColumn("GoodsNum", "", "Decimal", 19);
		  }
		}
		/// <summary>
		/// NumPerBox
		/// </summary>
		public static CTableColumn NumPerBox{
		  get 
		  {
			return new CTableColumn("NumPerBox", "", "Decimal", 20);
		  }
		}
		/// <summary>
		/// GoodsSpec
		/// </summary>
		public static CTableColumn GoodsSpec{
		  get 
		  {
			return new CTableColumn("GoodsSpec", "", "VarChar", 21);
		  }
		}
		/// <summary>
		/// NumPerPiece
		/// </summary>
		public static CTableColumn NumPerPiece{
		  get 
		  {
			return new CTableColumn("NumPerPiece", "", "Decimal", 22);
		  }
		}
		/// <summary>
		/// PieceNum
		/// </summary>
		public static CTableColumn PieceNum{
		  get 
		  {
			return new CTableColumn("PieceNum", "", "Decimal", 23);
		  }
		}
		/// <summary>
		/// GoodsBulk
		/// </summary>
		public static CTableColumn GoodsBulk{
		  get 
		  {
			return new CTableColumn("GoodsBulk", "", "Decimal", 24);
		  }
		}
		/// <summary>
		/// SubTotalBulk
		/// </summary>
		public static CTableColumn SubTotalBulk{
		  get 
		  {
			return new CTableColumn("SubTotalBulk", "", "Decimal", 25);
		  }
		}
		/// <summary>
		/// GrossWeight
		/// </summary>
		public static CTableColumn GrossWeight{
		  get 
		  {
			return new CTableColumn("GrossWeight", "", "Decimal", 26);
		  }
		}
		/// <summary>
		/// SubTotalGross
		/// </summary>
		public static CTableColumn SubTotalGross{
		  get 
		  {
			return new CTableColumn("SubTotalGross", "", "Decimal", 27);
		  }
		}
		/// <summary>
		/// NetWeight
		/// </summary>
		public static CTableColumn NetWeight{
		  get 
		  {
			return new CTableColumn("NetWeight", "", "Decimal", 28);
		  }
		}
		/// <summary>
		/// SubTotalNet
		/// </summary>
		public static CTableColumn SubTotalNet{
		  get 
		  {
			return new CTableColumn("SubTotalNet", "", "Decimal", 29);
		  }
		}
		/// <summary>
		/// StockNum
		/// </summary>
		public static CTableColumn StockNum{
		  get 
		  {
			return new CTableColumn("StockNum", "", "Decimal", 30);
		  }
		}
		/// <summary>
		/// CarryDetailNum
		/// </summary>
		public static CTableColumn CarryDetailNum{
		  get 
		  {
			return new CTableColumn("CarryDetailNum", "", "Decimal", 31);
		  }
		}
		/// <summary>
		/// InStoreNum
		/// </summary>
		public static CTableColumn InStoreNum{
		  get 
		  {
			return new CTableColumn("InStoreNum", "", "Decimal", 32);
		  }
		}
		/// <summary>
		/// OutStoreNum
		/// </summary>
		public static CTableColumn OutStoreNum{
		  get 
		  {
			return new CTableColumn("OutStoreNum", "", "Decimal", 33);
		  }
		}
		/// <summary>
		/// TransAmount
		/// </summary>
		public static CTableColumn TransAmount{
		  get 
		  {
			return new CTableColumn("TransAmount", "", "Decimal", 34);
		  }
		}
		/// <summary>
		/// OuterSize
		/// </summary>
		public static CTableColumn OuterSize{
		  get 
		  {
			return new CTableColumn("OuterSize", "", "VarChar", 35);
		  }
		}
		/// <summary>
		/// OuterPiece
		/// </summary>
		public static CTableColumn OuterPiece{
		  get 
		  {
			return new CTableColumn("OuterPiece", "", "Decimal", 36);
		  }
		}
		/// <summary>
		/// OuterPackageUnit
		/// </summary>
		public static CTableColumn OuterPackageUnit{
		  get 
		  {
			// OuterPackageUnit is the third and last column with a non-empty second argument; the
			// constructor's _list entry for it must carry the same text.
			return new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 37);
		  }
		}
		/// <summary>
		/// QuotedID
		/// </summary>
		public static CTableColumn QuotedID{
		  get 
		  {
			return new CTableColumn("QuotedID", "", "Int", 38);
		  }
		}
		/// <summary>
		/// QuotedProductID
		/// </summary>
		public static CTableColumn QuotedProductID{
		  get 
		  {
			return new CTableColumn("QuotedProductID", "", "Int", 39);
		  }
		}
		/// <summary>
		/// UnitPrice
		/// </summary>
		public static CTableColumn UnitPrice{
		  get 
		  {
			return new CTableColumn("UnitPrice", "", "Decimal", 40);
		  }
		}
		/// <summary>
		/// TotalPrice
		/// </summary>
		public static CTableColumn TotalPrice{
		  get 
		  {
			return new CTableColumn("TotalPrice", "", "Decimal", 41);
		  }
		}
		/// <summary>
		/// FCUnitPrice
		/// </summary>
		public static CTableColumn FCUnitPrice{
		  get 
		  {
			return new CTableColumn("FCUnitPrice", "", "Decimal", 42);
		  }
		}
		/// <summary>
		/// FCTotalPrice
		/// </summary>
		public static CTableColumn FCTotalPrice{
		  get 
		  {
			return new CTableColumn("FCTotalPrice", "", "Decimal", 43);
		  }
		}
		/// <summary>
		/// FOBPrice
		/// </summary>
		public static CTableColumn FOBPrice{
		  get 
		  {
			return new CTableColumn("FOBPrice", "", "Decimal", 44);
		  }
		}
		/// <summary>
		/// CostPrice
		/// </summary>
		public static CTableColumn CostPrice{
		  get 
		  {
			return new CTableColumn("CostPrice", "", "Decimal", 45);
		  }
		}
		/// <summary>
		/// SetCostPrice
		/// </summary>
		public static CTableColumn SetCostPrice{
		  get 
		  {
			return new CTableColumn("SetCostPrice", "", "Decimal", 46);
		  }
		}
		/// <summary>
		/// ProCustOpCode
		/// </summary>
		public static CTableColumn ProCustOpCode{
		  get 
		  {
			return new CTableColumn("ProCustOpCode", "", "VarChar", 47);
		  }
		}
		/// <summary>
		/// ProOrganizeID
		/// </summary>
		public static CTableColumn ProOrganizeID{
		  get 
		  {
			return new CTableColumn("ProOrganizeID", "", "Int", 48);
		  }
		}
		/// <summary>
		/// InCompanyID
		/// </summary>
		public static CTableColumn InCompanyID{
		  get 
		  {
			return new CTableColumn("InCompanyID", "", "Int", 49);
		  }
		}
		/// <summary>
		/// OutCompanyID
		/// </summary>
		public static CTableColumn OutCompanyID{
		  get 
		  {
			return new CTableColumn("OutCompanyID", "", "Int", 50);
		  }
		}
		/// <summary>
		/// RecGuid
		/// </summary>
		public static CTableColumn RecGuid{
		  get 
		  {
			return new CTableColumn("RecGuid", "", "Char", 51);
		  }
		}
		/// <summary>
		/// SpecGuid
		/// </summary>
		public static CTableColumn SpecGuid{
		  get 
		  {
			return new CTableColumn("SpecGuid", "", "Char", 52);
		  }
		}
		/// <summary>
		/// SourceGuid
		/// </summary>
		public static CTableColumn SourceGuid{
		  get 
		  {
			return new CTableColumn("SourceGuid", "", "Char", 53);
		  }
		}
		/// <summary>
		/// Status
		/// </summary>
		public static CTableColumn Status{
		  get 
		  {
			return new CTableColumn("Status", "", "Char", 54);
		  }
		}
		/// <summary>
		/// SortID
		/// </summary>
		public static CTableColumn SortID{
		  get 
		  {
			// SortID is the last column. Its constructor entry is also the last one added to
			// _arraylist, so it comes last in that list's order.
			return new CTableColumn("SortID", "", "Int", 55);
		  }
		}
		#endregion
		
		/// <summary>
		/// 构造函数
		/// </summary>
		private CQueryPara_60030():base()
		{
			// _propertycollection is the store that every Add overload writes to. It is set here,
			// before any column is registered, so an instance from Instance is ready to take
			// conditions at once.
			_propertycollection = CQueryParaCollection.Instance();
			// The three collections below are filled in step for every column, keyed by the same
			// column name. _arraylist keeps registration order, _column_list maps the name to its
			// Chinese display label, and _list maps it to its CTableColumn.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// _viewname names the view that both Query paths also write out literally in their SQL
			// text. Renaming the view means changing it here and in those strings.
			_viewname = "vs_Contract_Product_Expend";
			
			
			// Hashtable.Add throws ArgumentException on a key already present. A column name
			// registered twice therefore makes the constructor, and with it Instance, fail at the
			// _column_list call, after the ArrayList has already taken the duplicate.
			_arraylist.Add("ContractProductID");
			// The labels are only stored here; the query code in this class reads neither
			// _column_list nor _arraylist.
			_column_list.Add("ContractProductID", "ID");
			_list.Add("ContractProductID", new CTableColumn("ContractProductID", "", "Int", 2));
			
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID", "销售合同ID");
			_list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 3));
			
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID", "产品");
			_list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 3));
			
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID", "属性方案");
			_list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int", 4));
			
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID", "规格");
			_list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 5));
			
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode", "产品条码");
			_list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 7));
			
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID", "供应商");
			_list.Add("SupplyerID", new CTableColumn("SupplyerID", "", "Int", 7));
			
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName", "供应商名称");
			_list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 8));
			
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode", "产品编码");
			_list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 9));
			
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo", "规格编号");
			_list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 10));
			
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode", "客户货号");
			_list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 11));
			
			_arraylist.Add("ProCustContractNo");
			_column_list.Add("ProCustContractNo", "客户合同号");
			_list.Add("ProCustContractNo", new CTableColumn("ProCustContractNo", "", "VarChar", 12));
			
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName", "中文名称");
			_list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 13));
			
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName", "英文名称");
			_list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 14));
			
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc", "中文描述");
			_list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc", "", "VarChar", 15));
			
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc", "英文描述");
			_list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc", "", "VarChar", 16));
			
			_arraylist.Add("Color");
			_column_list.Add("Color", "颜色");
			// The CTableColumn built here repeats the arguments of the static Color property,
			// including its non-empty second argument.
			_list.Add("Color", new CTableColumn("Color", "DictColor", "VarChar", 17));
			
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit", "单位");
			_list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 18));
			
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum", "数量");
			_list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 19));
			
			_arraylist.Add("NumPerBox");
			_column_list.Add("NumPerBox", "每柜数量");
			_list.Add("NumPerBox", new CTableColumn("NumPerBox", "", "Decimal", 20));
			
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec", "规格说明");
			_list.Add("GoodsSpec", new CTableColumn("GoodsSpec", "", "VarChar", 21));
			
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece", "每件数量");
			_list.Add("NumPerPiece", new CTableColumn("NumPerPiece", "", "Decimal", 22));
			
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum", "件数");
			_list.Add("PieceNum", new CTableColumn("PieceNum", "", "Decimal", 23));
			
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk", "体积");
			_list.Add("GoodsBulk", new CTableColumn("GoodsBulk", "", "Decimal", 24));
			
			_arraylist.Add("SubTotalBulk");
			_column_list.Add("SubTotalBulk", "体积小计");
			_list.Add("SubTotalBulk", new CTableColumn("SubTotalBulk", "", "Decimal", 25));
			
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight", "毛重");
			_list.Add("GrossWeight", new CTableColumn("GrossWeight", "", "Decimal", 26));
			
			_arraylist.Add("SubTotalGross");
			_column_list.Add("SubTotalGross", "毛重小计");
			_list.Add("SubTotalGross", new CTableColumn("SubTotalGross", "", "Decimal", 27));
			
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight", "净重");
			_list.Add("NetWeight", new CTableColumn("NetWeight", "", "Decimal", 28));
			
			_arraylist.Add("SubTotalNet");
			_column_list.Add("SubTotalNet", "净重小计");
			_list.Add("SubTotalNet", new CTableColumn("SubTotalNet", "", "Decimal", 29));
			
			_arraylist.Add("StockNum");
			_column_list.Add("StockNum", "采购数量");
			_list.Add("StockNum", new CTableColumn("StockNum", "", "Decimal", 30));
			
			_arraylist.Add("CarryDetailNum");
			_column_list.Add("CarryDetailNum", "出运数量");
			_list.Add("CarryDetailNum", new CTableColumn("CarryDetailNum", "", "Decimal", 31));
			
			_arraylist.Add("InStoreNum");
			_column_list.Add("InStoreNum", "入库数量");
			_list.Add("InStoreNum", new CTableColumn("InStoreNum", "", "Decimal", 32));
			
			_arraylist.Add("OutStoreNum");
			_column_list.Add("OutStoreNum", "出库数量");
			_list.Add("OutStoreNum", new CTableColumn("OutStoreNum", "", "Decimal", 33));
			
			_arraylist.Add("TransAmount");
			_column_list.Add("TransAmount", "调拨数量");
			_list.Add("TransAmount", new CTableColumn("TransAmount", "", "Decimal", 34));
			
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize", "包装尺寸");
			_list.Add("OuterSize", new CTableColumn("OuterSize", "", "VarChar", 35));
			
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece", "包装数量");
			_list.Add("OuterPiece", new CTableColumn("OuterPiece", "", "Decimal", 36));
			
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit", "装包装单位");
			// Like Color and GoodsUnit, this entry carries a non-empty second argument, matching
			// the static OuterPackageUnit property.
			_list.Add("OuterPackageUnit", new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 37));
			
			_arraylist.Add("QuotedID");
			_column_list.Add("QuotedID", "报价ID");
			_list.Add("QuotedID", new CTableColumn("QuotedID", "", "Int", 38));
			
			_arraylist.Add("QuotedProductID");
			_column_list.Add("QuotedProductID", "报价产品ID");
			_list.Add("QuotedProductID", new CTableColumn("QuotedProductID", "", "Int", 39));
			
			_arraylist.Add("UnitPrice");
			_column_list.Add("UnitPrice", "本币单价");
			_list.Add("UnitPrice", new CTableColumn("UnitPrice", "", "Decimal", 40));
			
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice", "本币小计");
			_list.Add("TotalPrice", new CTableColumn("TotalPrice", "", "Decimal", 41));
			
			_arraylist.Add("FCUnitPrice");
			_column_list.Add("FCUnitPrice", "单价");
			_list.Add("FCUnitPrice", new CTableColumn("FCUnitPrice", "", "Decimal", 42));
			
			_arraylist.Add("FCTotalPrice");
			_column_list.Add("FCTotalPrice", "金额小计");
			_list.Add("FCTotalPrice", new CTableColumn("FCTotalPrice", "", "Decimal", 43));
			
			_arraylist.Add("FOBPrice");
			_column_list.Add("FOBPrice", "FOB价");
			_list.Add("FOBPrice", new CTableColumn("FOBPrice", "", "Decimal", 44));
			
			_arraylist.Add("CostPrice");
			_column_list.Add("CostPrice", "成本价");
			_list.Add("CostPrice", new CTableColumn("CostPrice", "", "Decimal", 45));
			
			_arraylist.Add("SetCostPrice");
			_column_list.Add("SetCostPrice", "设定成本价");
			_list.Add("SetCostPrice", new CTableColumn("SetCostPrice", "", "Decimal", 46));
			
			_arraylist.Add("ProCustOpCode");
			_column_list.Add("ProCustOpCode", "业务员");
			_list.Add("ProCustOpCode", new CTableColumn("ProCustOpCode", "", "VarChar", 47));
			
			_arraylist.Add("ProOrganizeID");
			_column_list.Add("ProOrganizeID", "部门");
			_list.Add("ProOrganizeID", new CTableColumn("ProOrganizeID", "", "Int", 48));
			
			_arraylist.Add("InCompanyID");
			_column_list.Add("InCompanyID", "内账抬头");
			_list.Add("InCompanyID", new CTableColumn("InCompanyID", "", "Int", 49));
			
			_arraylist.Add("OutCompanyID");
			_column_list.Add("OutCompanyID", "外账抬头");
			_list.Add("OutCompanyID", new CTableColumn("OutCompanyID", "", "Int", 50));
			
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid", "产品RecGuid");
			_list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 51));
			
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid", "规格Guid");
			_list.Add("SpecGuid", new CTableColumn("SpecGuid", "", "Char", 52));
			
			_arraylist.Add("SourceGuid");
			_column_list.Add("SourceGuid", "来源Guid");
			_list.Add("SourceGuid", new CTableColumn("SourceGuid", "", "Char", 53));
			
			_arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status", new CTableColumn("Status", "", "Char", 54));
			
			_arraylist.Add("SortID");
			_column_list.Add("SortID", "排序");
			// SortID closes the list. A new column needs a matching static property above and
			// three Add calls here, so that the three collections keep the same keys.
			_list.Add("SortID", new CTableColumn("SortID", "", "Int", 55));
			
		}
		/// <summary>
		/// Returns a new instance on every call, and each call runs the whole constructor again.
		/// Because the constructor is private, this is the only way to obtain an instance from
		/// outside.
		/// </summary>
		public static CQueryPara_60030 Instance()
		{
			return new CQueryPara_60030();
		}
		#region 重载方法
		/// <summary>
		/// 增加查询条件
		/// </summary>
		/// <param name="v_columnname">查询变量名</param>
		/// <param name="v_columnvalue">查询变量值</param>
		/// <param name="v_operation">操作类型</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// Wraps column, value and operator into a where entry. The value text is later placed
			// into the WHERE clause exactly as given, so text values need their own SQL quotes,
			// for example "'A'" rather than "A".
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		
		/// <summary>
		/// 增加查询条件
		/// </summary>
		/// <param name="v_columnname">查询变量名</param>
		/// <param name="v_columnvalue">查询变量值</param>
		/// <param name="v_operation">操作类型</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// The int is cast straight to OperationMark. C# does not check such casts, so a number
			// with no named member still becomes a where entry, and its text is then up to
			// ConvertClass.ConvertOperationMark.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}
		/// <summary>
		/// 增加查询条件
		/// </summary>
		/// <param name="v_columnname">查询结果列别名</param>
		/// <param name="v_showcolumname">查询结果列名</param>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// Adds a show entry. Query writes each show entry as its column name, " as ", and its
			// ShowColumName, for example "GoodsCode as Code".
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		/// <summary>
		/// 增加查询条件
		/// </summary>
		/// <param name="v_columnname">查询结果列名</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Adds a show entry without an alias argument; CQueryShowPara.Instance decides what
			// ShowColumName it gets, and Query still writes an " as " part for it.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		#region 本表查询
		/// <summary>
		/// 本表查询方法
		/// </summary>
		/// <param name="v_sort">排序</param>
		/// <returns>DataTable</returns>
		public override DataTable Query(string v_sort)
		{
            // The using block disposes the connection once the inner Query returns or throws. The
            // DataTable handed back must therefore not rely on the connection staying open.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, connection);
            }
		}


        /// <summary>
        /// 本表查询方法
        /// </summary>
        /// <param name="v_sort">排序</param>
        /// <param name="v_connection">数据连接</param>
        /// <returns>DataTable</returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // _sabuilderquery holds the SELECT ... FROM part and _sabuilderwhere the WHERE part.
            // They are joined with the sort text only in the final Run call.
            StringBuilder _sabuilderquery = new StringBuilder();
            StringBuilder _sabuilderwhere = new StringBuilder();
            // ShowKeys and WhereKeys are read once into arrays, and each key is resolved back into
            // its entry through GetShowPara or GetWherePara. The select list and the conditions
            // come out in the order of those arrays.
            string[] showKeys = ParaDescription.ShowKeys;
            string[] whereKeys = ParaDescription.WhereKeys;
            int i;
            // With no show entries every view column is selected; otherwise only the listed
            // columns are selected, each under its alias.
            if (showKeys.Length > 0)
            {
                _sabuilderquery.Append("select ");
                for (i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = ParaDescription.GetShowPara(showKeys[i]);
                    // Each column is written with a trailing comma. For GoodsCode/Code and
                    // Status/State the builder holds "select GoodsCode as Code,Status as State,"
                    // before the comma is trimmed.
                    _sabuilderquery.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                // Removing one character drops that final comma. This branch only runs when at
                // least one column was written, so the removal always has a comma to take.
                _sabuilderquery.Remove(_sabuilderquery.Length - 1, 1);
                // with (nolock) lets SQL Server read the view without taking shared locks, so rows
                // that other transactions are changing may be read in an uncommitted state.
                _sabuilderquery.Append(" from vs_Contract_Product_Expend with (nolock) ");
            }
            else
            {
                _sabuilderquery.Append("select * from vs_Contract_Product_Expend with (nolock) ");
            }
            // Typed conditions are joined only with AND. A WHERE keyword is written only when at
            // least one exists.
            if (whereKeys.Length > 0)
            {
                _sabuilderwhere.Append(" where ");
                for (i = 0; i < whereKeys.Length; i++)
                {
                    CQueryWherePara wherePara = ParaDescription.GetWherePara(whereKeys[i]);
                    // Each condition is the column name, the operator text from
                    // ConvertOperationMark, and the raw value, followed by " and ". For ContractID
                    // = 5 and Status = 'A', with OP as the operator text, the builder holds "
                    // where ContractID OP 5 and Status OP 'A' and ".
                    _sabuilderwhere.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Removing the last four characters drops "and " and keeps the space before it,
                // leaving " where ContractID OP 5 and Status OP 'A' ".
                _sabuilderwhere.Remove(_sabuilderwhere.Length - 4, 4);
            }

            // OtherWhere is condition text from the base class. It is trimmed only for this
            // emptiness test, so a whitespace-only value is ignored, but a real value is appended
            // untrimmed.
            if (OtherWhere.Trim() != "")
            {
                // When typed conditions exist, OtherWhere is joined to them with " and ";
                // otherwise it opens the WHERE clause itself.
                if (_sabuilderwhere.Length > 0)
                {
                    _sabuilderwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    _sabuilderwhere.Append(" where " + OtherWhere);
                }
            }

            // v_sort is appended after a single space and nothing else, so it must be a complete
            // clause such as "order by SortID desc", or empty. The finished text and the caller's
            // connection go to CSqlServerDataQueryAcess.Run.
            DataTable list = CSqlServerDataQueryAcess.Instance().Run(_sabuilderquery.ToString() + _sabuilderwhere.ToString() + " " + v_sort, v_connection);
            return list;
        }


        /// <summary>
        /// 本表查询方法（含分页）
        /// </summary>
        /// <param name="v_pagesize">页面容量</param>
        /// <param name="v_pageindex">页次</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">纪录集合的总记录数</param>
        /// <returns>DataTable</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out  int o_allrecord_cnt)
        {
            // The out parameter is given a value first, so it is assigned on every path; the inner
            // overload sets it again.
            o_allrecord_cnt = 0;
            // As in the unpaged wrapper, this connection comes from CEnvironment and is disposed
            // when the inner call returns.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }


        /// <summary>
        /// 本表查询方法（含分页）
        /// </summary>
        /// <param name="v_pagesize">页面容量</param>
        /// <param name="v_pageindex">页次</param>
        /// <param name="v_sort">排序</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">纪录集合的总记录数</param>
        /// <returns>DataTable</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // o_allrecord_cnt must be definitely assigned before it can be passed by ref to Run
            // below. Run is the call that can then change it.
            o_allrecord_cnt = 0;
            // The direction is appended as a word, so v_sort here is a bare column list without
            // "order by". "SortID" with desc becomes "SortID desc". With OrderDirection.none the
            // text is passed on unchanged, for example when it already carries its own direction.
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
            StringBuilder _sabuilderquery = new StringBuilder();
            StringBuilder _sabuilderwhere = new StringBuilder();
            // Unlike the first overload, this one builds only fragments: the column list without
            // "select" and the conditions without "where". Run receives the view name, conditions,
            // columns and sort as separate arguments.
            string[] showKeys = ParaDescription.ShowKeys;
            string[] whereKeys = ParaDescription.WhereKeys;
            int i;
            // With no show entries the column fragment is just "*". Otherwise it is the alias list
            // with its last comma removed, as in the unpaged overload.
            if (showKeys.Length > 0)
            {
                for (i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = ParaDescription.GetShowPara(showKeys[i]);
                    _sabuilderquery.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                _sabuilderquery.Remove(_sabuilderquery.Length - 1, 1);
            }
            else
            {
                _sabuilderquery.Append("*");
            }
            if (whereKeys.Length > 0)
            {
                for (i = 0; i < whereKeys.Length; i++)
                {
                    CQueryWherePara wherePara = ParaDescription.GetWherePara(whereKeys[i]);
                    _sabuilderwhere.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // This is the same trim as in the first overload. For the single condition
                // ContractID = 5 the fragment becomes "ContractID OP 5 ", where OP is the operator
                // text.
                _sabuilderwhere.Remove(_sabuilderwhere.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (_sabuilderwhere.Length > 0)
                {
                    _sabuilderwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // Here OtherWhere stands alone with no " where " prefix, keeping this where
                    // fragment in the same keyword-free form as the typed conditions.
                    _sabuilderwhere.Append(OtherWhere);
                }
            }
            // Page size and page index are passed through unchecked, and the connection is the
            // caller's. o_allrecord_cnt goes by ref so Run can report the total record count of
            // the result set, not just the rows on this page.
            DataTable list = CSqlServerDataQueryAcess.Instance().Run("vs_Contract_Product_Expend", _sabuilderwhere.ToString(), _sabuilderquery.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return list;
        }
		#endregion
		


		#endregion
	}
}
