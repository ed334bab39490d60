/*
 * Describes the columns of the view vo_Contract_XSCKProduct and builds queries against it. Each
 * column is exposed in two ways: as a static CTableColumn property, and as entries in three
 * collections filled by the private constructor, which callers reach through Instance. Callers
 * register output columns and filter conditions with the Add overloads into the collection taken
 * from CQueryParaCollection.Instance, may set OtherWhere, and then call one of the Query
 * overloads. The unpaged overloads assemble a complete select statement and run it. The paged ones
 * build separate column-list, condition and sort fragments and hand them with the view name to
 * CSqlServerDataQueryAcess.Run, which also writes back a total row count.
 */
using System;
using EvlaRa.DataLib;
using System.Collections;
using System.Data.SqlClient;
using System.Text;
using System.Data;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
namespace PelteVio.Contract
{
	/// <summary>
	/// Column catalogue and query builder for one view. Its only constructor is private, so objects
	/// come from Instance, and each call gives a fresh one.
	/// </summary>
	public class CQueryPara_70135 : CQueryParaBase
	{
		/// <summary>
		/// Each static getter builds a new CTableColumn on every read from four arguments: the
		/// column name, a second string, a SQL type name and an ordinal from 1 to 60 in view order.
		/// The arguments repeat those of the matching _list entry in the constructor, so a change
		/// to a column has to be made in both places.
		/// </summary>
		public static CTableColumn ContractProductID
		{
			get
			{
				return new CTableColumn("ContractProductID", "", "Int", 1);
			}
		}
		public static CTableColumn ContractID
		{
			get
			{
				return new CTableColumn("ContractID", "", "Int", 2);
			}
		}
		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID", "", "Int", 3);
			}
		}
		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo", "", "VarChar", 4);
			}
		}
		public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID", "", "Int", 5);
			}
		}
		public static CTableColumn SupplyerId
		{
			get
			{
				return new CTableColumn("SupplyerId", "", "Int", 6);
			}
		}
		public static CTableColumn SupplyerName
		{
			get
			{
				return new CTableColumn("SupplyerName", "", "VarChar", 7);
			}
		}
		public static CTableColumn CustContractNo
		{
			get
			{
				return new CTableColumn("CustContractNo", "", "VarChar", 8);
			}
		}
		public static CTableColumn ProCustContractNo
		{
			get
			{
				return new CTableColumn("ProCustContractNo", "", "VarChar", 9);
			}
		}
		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn("BarCode", "", "VarChar", 10);
			}
		}
		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode", "", "VarChar", 11);
			}
		}
		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo", "", "VarChar", 12);
			}
		}
		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode", "", "VarChar", 13);
			}
		}
		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName", "", "VarChar", 14);
			}
		}
		public static CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn("GoodsCDesc", "", "VarChar", 15);
			}
		}
		public static CTableColumn GoodsEDesc
		{
			get
			{
				return new CTableColumn("GoodsEDesc", "", "VarChar", 16);
			}
		}
		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName", "", "VarChar", 17);
			}
		}
		public static CTableColumn GoodsSpec
		{
			get
			{
				return new CTableColumn("GoodsSpec", "", "VarChar", 18);
			}
		}
		/// <summary>
		/// Color is one of three columns, with GoodsUnit and OuterPackageUnit, whose second
		/// argument is not empty; every other column passes an empty string there.
		/// </summary>
		public static CTableColumn Color
		{
			get
			{
				return new CTableColumn("Color", "DictColor", "VarChar", 19);
			}
		}
		public static CTableColumn HSCode
		{
			get
			{
				return new CTableColumn("HSCode", "", "VarChar", 20);
			}
		}
		/// <summary>
		/// The quantity, weight, volume, size, price and rate columns from here on are declared
		/// with the Decimal type name, apart from the VarChar OuterSize and OuterPackageUnit and
		/// the Char columns.
		/// </summary>
		public static CTableColumn AllowShipNum
		{
			get
			{
				return new CTableColumn("AllowShipNum", "", "Decimal", 21);
			}
		}
		public static CTableColumn AllowUpAmount
		{
			get
			{
				return new CTableColumn("AllowUpAmount", "", "Decimal", 22);
			}
		}
		public static CTableColumn ShipNum
		{
			get
			{
				return new CTableColumn("ShipNum", "", "Decimal", 23);
			}
		}
		public static CTableColumn EDITNum
		{
			get
			{
				return new CTableColumn("EDITNum", "", "Decimal", 24);
			}
		}
		public static CTableColumn InspectNum
		{
			get
			{
				return new CTableColumn("InspectNum", "", "Decimal", 25);
			}
		}
		public static CTableColumn DeclareNum
		{
			get
			{
				return new CTableColumn("DeclareNum", "", "Decimal", 26);
			}
		}
		public static CTableColumn SettleNum
		{
			get
			{
				return new CTableColumn("SettleNum", "", "Decimal", 27);
			}
		}
		public static CTableColumn LeftNum
		{
			get
			{
				return new CTableColumn("LeftNum", "", "Decimal", 28);
			}
		}
		public static CTableColumn bIsTrans
		{
			get
			{
				return new CTableColumn("bIsTrans", "", "Char", 29);
			}
		}
		public static CTableColumn GoodsNum
		{
			get
			{
				return new CTableColumn("GoodsNum", "", "Decimal", 30);
			}
		}
		public static CTableColumn GoodsUnit
		{
			get
			{
				return new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 31);
			}
		}
		public static CTableColumn PieceNum
		{
			get
			{
				return new CTableColumn("PieceNum", "", "Decimal", 32);
			}
		}
		public static CTableColumn NumPerBox
		{
			get
			{
				return new CTableColumn("NumPerBox", "", "Decimal", 33);
			}
		}
		public static CTableColumn NumPerPiece
		{
			get
			{
				return new CTableColumn("NumPerPiece", "", "Decimal", 34);
			}
		}
		public static CTableColumn GrossWeight
		{
			get
			{
				return new CTableColumn("GrossWeight", "", "Decimal", 35);
			}
		}
		public static CTableColumn SubTotalGross
		{
			get
			{
				return new CTableColumn("SubTotalGross", "", "Decimal", 36);
			}
		}
		public static CTableColumn NetWeight
		{
			get
			{
				return new CTableColumn("NetWeight", "", "Decimal", 37);
			}
		}
		public static CTableColumn SubTotalNet
		{
			get
			{
				return new CTableColumn("SubTotalNet", "", "Decimal", 38);
			}
		}
		public static CTableColumn GoodsBulk
		{
			get
			{
				return new CTableColumn("GoodsBulk", "", "Decimal", 39);
			}
		}
		public static CTableColumn SubTotalBulk
		{
			get
			{
				return new CTableColumn("SubTotalBulk", "", "Decimal", 40);
			}
		}
		public static CTableColumn OuterLength
		{
			get
			{
				return new CTableColumn("OuterLength", "", "Decimal", 41);
			}
		}
		public static CTableColumn OuterWidth
		{
			get
			{
				return new CTableColumn("OuterWidth", "", "Decimal", 42);
			}
		}
		public static CTableColumn OuterHeight
		{
			get
			{
				return new CTableColumn("OuterHeight", "", "Decimal", 43);
			}
		}
		public static CTableColumn OuterSize
		{
			get
			{
				return new CTableColumn("OuterSize", "", "VarChar", 44);
			}
		}
		public static CTableColumn OuterPiece
		{
			get
			{
				return new CTableColumn("OuterPiece", "", "Decimal", 45);
			}
		}
		public static CTableColumn OuterPackageUnit
		{
			get
			{
				return new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 46);
			}
		}
		public static CTableColumn FOBPrice
		{
			get
			{
				return new CTableColumn("FOBPrice", "", "Decimal", 47);
			}
		}
		public static CTableColumn DrawBackRate
		{
			get
			{
				return new CTableColumn("DrawBackRate", "", "Decimal", 48);
			}
		}
		public static CTableColumn AddTaxRate
		{
			get
			{
				return new CTableColumn("AddTaxRate", "", "Decimal", 49);
			}
		}
		public static CTableColumn UnitPrice
		{
			get
			{
				return new CTableColumn("UnitPrice", "", "Decimal", 50);
			}
		}
		public static CTableColumn TotalPrice
		{
			get
			{
				return new CTableColumn("TotalPrice", "", "Decimal", 51);
			}
		}
		public static CTableColumn FCUnitPrice
		{
			get
			{
				return new CTableColumn("FCUnitPrice", "", "Decimal", 52);
			}
		}
		public static CTableColumn FCTotalPrice
		{
			get
			{
				return new CTableColumn("FCTotalPrice", "", "Decimal", 53);
			}
		}
		public static CTableColumn ExecStatus
		{
			get
			{
				return new CTableColumn("ExecStatus", "", "Char", 54);
			}
		}
		public static CTableColumn ApproveStatus
		{
			get
			{
				return new CTableColumn("ApproveStatus", "", "Char", 55);
			}
		}
		/// <summary>
		/// RecGuid, SpecGuid and SourceGuid are declared with the Char type name rather than a GUID
		/// type.
		/// </summary>
		public static CTableColumn RecGuid
		{
			get
			{
				return new CTableColumn("RecGuid", "", "Char", 56);
			}
		}
		public static CTableColumn SpecGuid
		{
			get
			{
				return new CTableColumn("SpecGuid", "", "Char", 57);
			}
		}
		public static CTableColumn SourceGuid
		{
			get
			{
				return new CTableColumn("SourceGuid", "", "Char", 58);
			}
		}
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status", "", "Char", 59);
			}
		}
		/// <summary>
		/// SortID is the last column, so ordinals run without gaps from 1 to 60.
		/// </summary>
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID", "", "Int", 60);
			}
		}
		/// <summary>
		/// Fills three collections keyed by the same column name. _arraylist keeps the 60 names in
		/// view order, _column_list maps each name to its display caption, and _list maps it to a
		/// CTableColumn built with the same arguments as the static property of that name.
		/// Hashtable.Add throws on a key that is already present, so each name can be registered
		/// only once.
		/// </summary>
		private CQueryPara_70135()
		{
			// _propertycollection receives every show and where parameter passed to the Add
			// overloads below.
			this._propertycollection = CQueryParaCollection.Instance();
			this._list = new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist = new ArrayList();
			// _viewname records the view, but the Query methods also spell the same name out
			// literally, so renaming the view means changing every occurrence.
			this._viewname = "vo_Contract_XSCKProduct";
			// Each column takes the same three steps in the same order: add its name to the
			// ordered list, add its caption, then add its descriptor with the ordinal used by its
			// static property.
			this._arraylist.Add("ContractProductID");
			this._column_list.Add("ContractProductID", "ID");
			this._list.Add("ContractProductID", new CTableColumn("ContractProductID", "", "Int", 1));
			this._arraylist.Add("ContractID");
			this._column_list.Add("ContractID", "销售合同ID");
			this._list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 2));
			this._arraylist.Add("ProductID");
			this._column_list.Add("ProductID", "产品");
			this._list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 3));
			this._arraylist.Add("ContractNo");
			this._column_list.Add("ContractNo", "外销合同号");
			this._list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 4));
			this._arraylist.Add("SpecID");
			this._column_list.Add("SpecID", "规格");
			this._list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 5));
			this._arraylist.Add("SupplyerId");
			this._column_list.Add("SupplyerId", "供应商");
			this._list.Add("SupplyerId", new CTableColumn("SupplyerId", "", "Int", 6));
			this._arraylist.Add("SupplyerName");
			this._column_list.Add("SupplyerName", "供应商名称");
			this._list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 7));
			this._arraylist.Add("CustContractNo");
			this._column_list.Add("CustContractNo", "客户合同");
			this._list.Add("CustContractNo", new CTableColumn("CustContractNo", "", "VarChar", 8));
			this._arraylist.Add("ProCustContractNo");
			this._column_list.Add("ProCustContractNo", "明细客户合同");
			this._list.Add("ProCustContractNo", new CTableColumn("ProCustContractNo", "", "VarChar", 9));
			this._arraylist.Add("BarCode");
			this._column_list.Add("BarCode", "产品条码");
			this._list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 10));
			this._arraylist.Add("GoodsCode");
			this._column_list.Add("GoodsCode", "产品编码");
			this._list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 11));
			this._arraylist.Add("SpecNo");
			this._column_list.Add("SpecNo", "规格编号");
			this._list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 12));
			this._arraylist.Add("CustGoodsCode");
			this._column_list.Add("CustGoodsCode", "客户货号");
			this._list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 13));
			this._arraylist.Add("GoodsCName");
			this._column_list.Add("GoodsCName", "中文名称");
			this._list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 14));
			this._arraylist.Add("GoodsCDesc");
			this._column_list.Add("GoodsCDesc", "中文描述");
			this._list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc", "", "VarChar", 15));
			this._arraylist.Add("GoodsEDesc");
			this._column_list.Add("GoodsEDesc", "英文描述");
			this._list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc", "", "VarChar", 16));
			this._arraylist.Add("GoodsEName");
			this._column_list.Add("GoodsEName", "英文名称");
			this._list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 17));
			this._arraylist.Add("GoodsSpec");
			this._column_list.Add("GoodsSpec", "规格说明");
			this._list.Add("GoodsSpec", new CTableColumn("GoodsSpec", "", "VarChar", 18));
			this._arraylist.Add("Color");
			this._column_list.Add("Color", "颜色");
			this._list.Add("Color", new CTableColumn("Color", "DictColor", "VarChar", 19));
			this._arraylist.Add("HSCode");
			this._column_list.Add("HSCode", "海关编码");
			this._list.Add("HSCode", new CTableColumn("HSCode", "", "VarChar", 20));
			this._arraylist.Add("AllowShipNum");
			this._column_list.Add("AllowShipNum", "可出运数量");
			this._list.Add("AllowShipNum", new CTableColumn("AllowShipNum", "", "Decimal", 21));
			this._arraylist.Add("AllowUpAmount");
			this._column_list.Add("AllowUpAmount", "可调拨数量");
			this._list.Add("AllowUpAmount", new CTableColumn("AllowUpAmount", "", "Decimal", 22));
			this._arraylist.Add("ShipNum");
			this._column_list.Add("ShipNum", "已出运数量");
			this._list.Add("ShipNum", new CTableColumn("ShipNum", "", "Decimal", 23));
			this._arraylist.Add("EDITNum");
			this._column_list.Add("EDITNum", "可编辑字段");
			this._list.Add("EDITNum", new CTableColumn("EDITNum", "", "Decimal", 24));
			this._arraylist.Add("InspectNum");
			this._column_list.Add("InspectNum", "未商检数量");
			this._list.Add("InspectNum", new CTableColumn("InspectNum", "", "Decimal", 25));
			this._arraylist.Add("DeclareNum");
			this._column_list.Add("DeclareNum", "未报关数量");
			this._list.Add("DeclareNum", new CTableColumn("DeclareNum", "", "Decimal", 26));
			this._arraylist.Add("SettleNum");
			this._column_list.Add("SettleNum", "未结汇数量");
			this._list.Add("SettleNum", new CTableColumn("SettleNum", "", "Decimal", 27));
			this._arraylist.Add("LeftNum");
			this._column_list.Add("LeftNum", "剩余数量");
			this._list.Add("LeftNum", new CTableColumn("LeftNum", "", "Decimal", 28));
			this._arraylist.Add("bIsTrans");
			this._column_list.Add("bIsTrans", "是否调拨");
			this._list.Add("bIsTrans", new CTableColumn("bIsTrans", "", "Char", 29));
			this._arraylist.Add("GoodsNum");
			this._column_list.Add("GoodsNum", "数量");
			this._list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 30));
			this._arraylist.Add("GoodsUnit");
			this._column_list.Add("GoodsUnit", "单位");
			this._list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 31));
			this._arraylist.Add("PieceNum");
			this._column_list.Add("PieceNum", "件数");
			this._list.Add("PieceNum", new CTableColumn("PieceNum", "", "Decimal", 32));
			this._arraylist.Add("NumPerBox");
			this._column_list.Add("NumPerBox", "每柜数量");
			this._list.Add("NumPerBox", new CTableColumn("NumPerBox", "", "Decimal", 33));
			this._arraylist.Add("NumPerPiece");
			this._column_list.Add("NumPerPiece", "每件数量");
			this._list.Add("NumPerPiece", new CTableColumn("NumPerPiece", "", "Decimal", 34));
			this._arraylist.Add("GrossWeight");
			this._column_list.Add("GrossWeight", "毛重");
			this._list.Add("GrossWeight", new CTableColumn("GrossWeight", "", "Decimal", 35));
			this._arraylist.Add("SubTotalGross");
			this._column_list.Add("SubTotalGross", "毛重小计");
			this._list.Add("SubTotalGross", new CTableColumn("SubTotalGross", "", "Decimal", 36));
			this._arraylist.Add("NetWeight");
			this._column_list.Add("NetWeight", "净重");
			this._list.Add("NetWeight", new CTableColumn("NetWeight", "", "Decimal", 37));
			this._arraylist.Add("SubTotalNet");
			this._column_list.Add("SubTotalNet", "净重小计");
			this._list.Add("SubTotalNet", new CTableColumn("SubTotalNet", "", "Decimal", 38));
			this._arraylist.Add("GoodsBulk");
			this._column_list.Add("GoodsBulk", "体积");
			this._list.Add("GoodsBulk", new CTableColumn("GoodsBulk", "", "Decimal", 39));
			this._arraylist.Add("SubTotalBulk");
			this._column_list.Add("SubTotalBulk", "体积小计");
			this._list.Add("SubTotalBulk", new CTableColumn("SubTotalBulk", "", "Decimal", 40));
			this._arraylist.Add("OuterLength");
			this._column_list.Add("OuterLength", "外包装长");
			this._list.Add("OuterLength", new CTableColumn("OuterLength", "", "Decimal", 41));
			this._arraylist.Add("OuterWidth");
			this._column_list.Add("OuterWidth", "外包装宽");
			this._list.Add("OuterWidth", new CTableColumn("OuterWidth", "", "Decimal", 42));
			this._arraylist.Add("OuterHeight");
			this._column_list.Add("OuterHeight", "外包装高");
			this._list.Add("OuterHeight", new CTableColumn("OuterHeight", "", "Decimal", 43));
			this._arraylist.Add("OuterSize");
			this._column_list.Add("OuterSize", "外包装尺寸");
			this._list.Add("OuterSize", new CTableColumn("OuterSize", "", "VarChar", 44));
			this._arraylist.Add("OuterPiece");
			this._column_list.Add("OuterPiece", "外包装数量");
			this._list.Add("OuterPiece", new CTableColumn("OuterPiece", "", "Decimal", 45));
			this._arraylist.Add("OuterPackageUnit");
			this._column_list.Add("OuterPackageUnit", "外包装单位");
			this._list.Add("OuterPackageUnit", new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 46));
			this._arraylist.Add("FOBPrice");
			this._column_list.Add("FOBPrice", "FOB价");
			this._list.Add("FOBPrice", new CTableColumn("FOBPrice", "", "Decimal", 47));
			this._arraylist.Add("DrawBackRate");
			this._column_list.Add("DrawBackRate", "退税率");
			this._list.Add("DrawBackRate", new CTableColumn("DrawBackRate", "", "Decimal", 48));
			this._arraylist.Add("AddTaxRate");
			this._column_list.Add("AddTaxRate", "增值税率");
			this._list.Add("AddTaxRate", new CTableColumn("AddTaxRate", "", "Decimal", 49));
			this._arraylist.Add("UnitPrice");
			this._column_list.Add("UnitPrice", "本币单价");
			this._list.Add("UnitPrice", new CTableColumn("UnitPrice", "", "Decimal", 50));
			this._arraylist.Add("TotalPrice");
			this._column_list.Add("TotalPrice", "本币小计");
			this._list.Add("TotalPrice", new CTableColumn("TotalPrice", "", "Decimal", 51));
			this._arraylist.Add("FCUnitPrice");
			this._column_list.Add("FCUnitPrice", "外币单价");
			this._list.Add("FCUnitPrice", new CTableColumn("FCUnitPrice", "", "Decimal", 52));
			this._arraylist.Add("FCTotalPrice");
			this._column_list.Add("FCTotalPrice", "外币小计");
			this._list.Add("FCTotalPrice", new CTableColumn("FCTotalPrice", "", "Decimal", 53));
			this._arraylist.Add("ExecStatus");
			this._column_list.Add("ExecStatus", "执行状态");
			this._list.Add("ExecStatus", new CTableColumn("ExecStatus", "", "Char", 54));
			this._arraylist.Add("ApproveStatus");
			this._column_list.Add("ApproveStatus", "审批状态");
			this._list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "", "Char", 55));
			this._arraylist.Add("RecGuid");
			this._column_list.Add("RecGuid", "产品Guid");
			this._list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 56));
			this._arraylist.Add("SpecGuid");
			this._column_list.Add("SpecGuid", "规格Guid");
			this._list.Add("SpecGuid", new CTableColumn("SpecGuid", "", "Char", 57));
			this._arraylist.Add("SourceGuid");
			this._column_list.Add("SourceGuid", "来源Guid");
			this._list.Add("SourceGuid", new CTableColumn("SourceGuid", "", "Char", 58));
			this._arraylist.Add("Status");
			this._column_list.Add("Status", "状态");
			this._list.Add("Status", new CTableColumn("Status", "", "Char", 59));
			this._arraylist.Add("SortID");
			this._column_list.Add("SortID", "排序序号");
			this._list.Add("SortID", new CTableColumn("SortID", "", "Int", 60));
		}
		/// <summary>
		/// Each call runs the private constructor again, so each object gets its own three
		/// Hashtables and its own filled column lists.
		/// </summary>
		public static CQueryPara_70135 Instance()
		{
			return new CQueryPara_70135();
		}
		/// <summary>
		/// Registers a where condition made of a column, a value and a comparison operator. The
		/// Query overloads later join all such conditions with and.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		/// <summary>
		/// Works like the OperationMark overload but takes the operator as an int and casts it.
		/// Because C# enum casts are unchecked, a number with no matching OperationMark member
		/// still casts without error.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}
		/// <summary>
		/// Registers an output column with the alias v_showcolumname, which becomes the name after
		/// as in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		/// <summary>
		/// Registers an output column without passing an alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Creates a SqlConnection from the current environment's connection string and passes it
		/// to the two-argument overload. The using block disposes the connection when that call
		/// returns or throws, so the connection lasts for this one query.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			DataTable result;
			using (SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				result = this.Query(v_sort, sqlConnection);
			}
			return result;
		}
		/// <summary>
		/// Builds a single SQL string in three parts (select list, where clause, sort text) and
		/// runs it on the given connection. v_sort is appended after one space with nothing added,
		/// so it has to be a whole clause such as order by SortID, or empty.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder showSql = new StringBuilder();
			StringBuilder whereSql = new StringBuilder();
			string[] showKeys = this.ParaDescription.ShowKeys;
			string[] whereKeys = this.ParaDescription.WhereKeys;
			// When no show key is registered, the else branch returns every view column under its
			// own name.
			if (showKeys.Length > 0)
			{
				showSql.Append("select ");
				for (int i = 0; i < showKeys.Length; i++)
				{
					CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[i]);
					// Example: show keys ContractNo aliased No and GoodsNum aliased Qty give
					// select ContractNo as No,GoodsNum as Qty once the trailing comma is removed.
					showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
				}
				// This branch runs only after at least one column has been appended, so there is
				// always a final comma to drop.
				showSql.Remove(showSql.Length - 1, 1);
				// with (nolock) is a SQL Server table hint that reads without taking shared locks,
				// so rows from uncommitted transactions can appear in the result.
				showSql.Append(" from vo_Contract_XSCKProduct with (nolock) ");
			}
			else
			{
				showSql.Append("select * from vo_Contract_XSCKProduct with (nolock) ");
			}
			// The where keyword is written only when at least one key condition exists; OtherWhere
			// handles its own keyword further down.
			if (whereKeys.Length > 0)
			{
				whereSql.Append(" where ");
				for (int i = 0; i < whereKeys.Length; i++)
				{
					CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[i]);
					// Column values are inserted as given, without quotes, so a VarChar value has
					// to arrive with its quotes already in place, e.g. 'HT001'. Conditions are
					// always joined with and, never with or.
					whereSql.Append(wherePara.ColumName.Name+ " "+ConvertClass.ConvertOperationMark(wherePara.Operation)+" "+wherePara.ColumValue+" and ");
				}
				// Removes the last four characters of the final joiner, which are the word and
				// plus its trailing space. Example: one condition on ContractID with value 5, if
				// its operator converts to =, leaves where ContractID = 5 followed by one space.
				whereSql.Remove(whereSql.Length - 4, 4);
			}
			// OtherWhere is free SQL text added after the key conditions. It is joined with and
			// when key conditions exist and otherwise starts the where clause itself. Text that is
			// empty or only whitespace is skipped because of Trim.
			if (this.OtherWhere.Trim() != "")
			{
				if (whereSql.Length > 0)
				{
					whereSql.Append(" and "+this.OtherWhere);
				}
				else
				{
					whereSql.Append(" where "+this.OtherWhere);
				}
			}
			// The statement sent to Run is the select part, then the where part, then a space,
			// then v_sort.
			DataTable result=CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
			return result;
		}
		/// <summary>
		/// Paged variant. Like the unpaged overload it creates and disposes its own connection, and
		/// it returns one page together with the total row count.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// An out parameter has to be assigned before it can be passed on, so it is set to 0
			// here although the inner call assigns it again.
			o_allrecord_cnt = 0;
			DataTable result;
			using (SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				result = this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, sqlConnection);
			}
			return result;
		}
		/// <summary>
		/// Builds fragments rather than a whole statement: a column list, a bare condition with no
		/// where keyword, and a sort expression. Paging, the from clause and the row count are left
		/// to Run.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// The out parameter is set at once because it is passed by ref to Run further down,
			// and C# requires a ref argument to be assigned first.
			o_allrecord_cnt = 0;
			// Direction none leaves v_sort as given. Otherwise asc or desc is appended after a
			// space; for example SortID with desc becomes SortID desc.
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
			StringBuilder showSql = new StringBuilder();
			StringBuilder whereSql = new StringBuilder();
			string[] showKeys = this.ParaDescription.ShowKeys;
			string[] whereKeys = this.ParaDescription.WhereKeys;
			// Same select-list loop as the unpaged overload, but without the select and from
			// keywords, which are left to Run.
			if (showKeys.Length > 0)
			{
				for (int i = 0; i < showKeys.Length; i++)
				{
					CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[i]);
					showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
				}
				showSql.Remove(showSql.Length - 1, 1);
			}
			else
			{
				// * stands for all columns when no show key is registered.
				showSql.Append("*");
			}
			if (whereKeys.Length > 0)
			{
				for (int i = 0; i < whereKeys.Length; i++)
				{
					CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[i]);
					whereSql.Append(wherePara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherePara.Operation)+" "+wherePara.ColumValue+" and ");
				}
				// Trims the last joiner exactly as the unpaged overload does, but writes no where
				// keyword, because the condition goes to Run as a separate argument.
				whereSql.Remove(whereSql.Length - 4, 4);
			}
			if (this.OtherWhere.Trim() != "")
			{
				if (whereSql.Length > 0)
				{
					whereSql.Append(" and " + this.OtherWhere);
				}
				else
				{
					// With no key conditions, OtherWhere alone becomes the condition, again
					// without a where keyword.
					whereSql.Append(this.OtherWhere);
				}
			}
			// o_allrecord_cnt is passed by ref so Run can write the total row count back through
			// it to the caller's out parameter.
			DataTable result=CSqlServerDataQueryAcess.Instance().Run("vo_Contract_XSCKProduct", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return result;
		}
	}
}
