/*
 * Describes one view, vo_CarryDetailProduct_ToNotice, as a queryable list of typed columns, and
 * turns picked columns and conditions into SQL Server queries against it. The constructor
 * registers every column name three times: in display order, with a caption, and with its column
 * descriptor. Callers use the Add overloads to queue show columns and where conditions into the
 * shared parameter collection. They then call a Query overload, which reads those entries back
 * through ParaDescription together with OtherWhere. The plain overloads build and run a full
 * select statement. The paged overloads hand the field list, filter and sort to a paging runner
 * that also reports a total row count.
 */
using System;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;

namespace PelteVio.Bill
{
    /// <summary>
    /// Query parameter set for one view; the base class supplies the collections, ParaDescription
    /// and OtherWhere that the members below fill and read.
    /// </summary>
    public class CQueryPara_200169: CQueryParaBase
    { 
        /// <summary>
        /// Private, so instances come only from Instance(); it fills the lookup tables that
        /// describe each column of the view. Hashtable.Add throws ArgumentException on a repeated
        /// key, so each column name may be registered only once here.
        /// </summary>
        private CQueryPara_200169()
        {
            // The query parameter collection that the Add overloads append to; the Query methods
            // read it back through ParaDescription.
            _propertycollection = CQueryParaCollection.Instance();
            // Maps a column name to its CTableColumn descriptor from the static properties below.
            _list=new System.Collections.Hashtable();
            // Maps a column name to its caption; most captions are Chinese labels, and
            // CarryDetailProID maps to itself.
            _column_list=new System.Collections.Hashtable();
            // Holds column names in the order they are added, which is the only ordered record of
            // the columns here since the two Hashtables keep no order.
            _arraylist=new System.Collections.ArrayList();
            // The Query methods below write this view name out as literals rather than reading
            // this field, so a rename has to touch each of those places too.
            _viewname="vo_CarryDetailProduct_ToNotice";

            // Every column follows the same three-step pattern: order list, caption table,
            // descriptor table. A new column needs all three lines plus a matching static
            // property, or the tables disagree about which columns exist.
            this._arraylist.Add("CarryDetailProID");
            this._column_list.Add("CarryDetailProID","CarryDetailProID");
            this._list.Add("CarryDetailProID",CQueryPara_200169.CarryDetailProID);
            this._arraylist.Add("CarryDetailId");
            this._column_list.Add("CarryDetailId","单据ID");
            this._list.Add("CarryDetailId",CQueryPara_200169.CarryDetailId);
            this._arraylist.Add("CustGoodsCode");
            this._column_list.Add("CustGoodsCode","客户货号");
            this._list.Add("CustGoodsCode",CQueryPara_200169.CustGoodsCode);
            this._arraylist.Add("SchemeId");
            this._column_list.Add("SchemeId","属性方案ID");
            this._list.Add("SchemeId",CQueryPara_200169.SchemeId);
            this._arraylist.Add("BarCode");
            this._column_list.Add("BarCode","产品条码");
            this._list.Add("BarCode",CQueryPara_200169.BarCode);
            this._arraylist.Add("GoodsCode");
            this._column_list.Add("GoodsCode","产品编码");
            this._list.Add("GoodsCode",CQueryPara_200169.GoodsCode);
            this._arraylist.Add("GoodsCName");
            this._column_list.Add("GoodsCName","中文名称");
            this._list.Add("GoodsCName",CQueryPara_200169.GoodsCName);
            this._arraylist.Add("GoodsEName");
            this._column_list.Add("GoodsEName","英文名称");
            this._list.Add("GoodsEName",CQueryPara_200169.GoodsEName);
            this._arraylist.Add("GoodsCDesc");
            this._column_list.Add("GoodsCDesc","中文描述");
            this._list.Add("GoodsCDesc",CQueryPara_200169.GoodsCDesc);
            this._arraylist.Add("GoodsEDesc");
            this._column_list.Add("GoodsEDesc","英文描述");
            this._list.Add("GoodsEDesc",CQueryPara_200169.GoodsEDesc);
            this._arraylist.Add("GoodsSpec");
            this._column_list.Add("GoodsSpec","规格说明");
            this._list.Add("GoodsSpec",CQueryPara_200169.GoodsSpec);
            this._arraylist.Add("GoodsNum");
            this._column_list.Add("GoodsNum","数量");
            this._list.Add("GoodsNum",CQueryPara_200169.GoodsNum);
            this._arraylist.Add("SpecNo");
            this._column_list.Add("SpecNo","规格编号");
            this._list.Add("SpecNo",CQueryPara_200169.SpecNo);
            this._arraylist.Add("Color");
            this._column_list.Add("Color","颜色");
            this._list.Add("Color",CQueryPara_200169.Color);
            this._arraylist.Add("GoodsUnit");
            this._column_list.Add("GoodsUnit","单位");
            this._list.Add("GoodsUnit",CQueryPara_200169.GoodsUnit);
            this._arraylist.Add("NumPerPiece");
            this._column_list.Add("NumPerPiece","每件数量");
            this._list.Add("NumPerPiece",CQueryPara_200169.NumPerPiece);
            this._arraylist.Add("GoodsWeight");
            this._column_list.Add("GoodsWeight","毛重");
            this._list.Add("GoodsWeight",CQueryPara_200169.GoodsWeight);
            this._arraylist.Add("TotalGross");
            this._column_list.Add("TotalGross","毛重小计");
            this._list.Add("TotalGross",CQueryPara_200169.TotalGross);
            this._arraylist.Add("NetWeight");
            this._column_list.Add("NetWeight","净重");
            this._list.Add("NetWeight",CQueryPara_200169.NetWeight);
            this._arraylist.Add("PieceNum");
            this._column_list.Add("PieceNum","件数");
            this._list.Add("PieceNum",CQueryPara_200169.PieceNum);
            this._arraylist.Add("TotalNet");
            this._column_list.Add("TotalNet","净重小计");
            this._list.Add("TotalNet",CQueryPara_200169.TotalNet);
            this._arraylist.Add("GoodsBulk");
            this._column_list.Add("GoodsBulk","体积");
            this._list.Add("GoodsBulk",CQueryPara_200169.GoodsBulk);
            this._arraylist.Add("TotalBulk");
            this._column_list.Add("TotalBulk","体积小计");
            this._list.Add("TotalBulk",CQueryPara_200169.TotalBulk);
            this._arraylist.Add("SaleContractId");
            this._column_list.Add("SaleContractId","销售合同");
            this._list.Add("SaleContractId",CQueryPara_200169.SaleContractId);
            this._arraylist.Add("SourceType");
            this._column_list.Add("SourceType","来源");
            this._list.Add("SourceType",CQueryPara_200169.SourceType);
            this._arraylist.Add("SaleProductId");
            this._column_list.Add("SaleProductId","销售产品");
            this._list.Add("SaleProductId",CQueryPara_200169.SaleProductId);
            this._arraylist.Add("SourceID");
            this._column_list.Add("SourceID","来源主表");
            this._list.Add("SourceID",CQueryPara_200169.SourceID);
            this._arraylist.Add("ContractNo");
            this._column_list.Add("ContractNo","合同号");
            this._list.Add("ContractNo",CQueryPara_200169.ContractNo);
            this._arraylist.Add("CustContractNo");
            this._column_list.Add("CustContractNo","客户合同号");
            this._list.Add("CustContractNo",CQueryPara_200169.CustContractNo);
            this._arraylist.Add("FCUnitPrice");
            this._column_list.Add("FCUnitPrice","单价");
            this._list.Add("FCUnitPrice",CQueryPara_200169.FCUnitPrice);
            this._arraylist.Add("FCTotalPrice");
            this._column_list.Add("FCTotalPrice","金额小计");
            this._list.Add("FCTotalPrice",CQueryPara_200169.FCTotalPrice);
            this._arraylist.Add("HSCode");
            this._column_list.Add("HSCode","海关编码");
            this._list.Add("HSCode",CQueryPara_200169.HSCode);
            this._arraylist.Add("HSName");
            this._column_list.Add("HSName","报关品名");
            this._list.Add("HSName",CQueryPara_200169.HSName);
            this._arraylist.Add("SourceProductId");
            this._column_list.Add("SourceProductId","来源明细");
            this._list.Add("SourceProductId",CQueryPara_200169.SourceProductId);
            this._arraylist.Add("OuterLength");
            this._column_list.Add("OuterLength","外包装长");
            this._list.Add("OuterLength",CQueryPara_200169.OuterLength);
            this._arraylist.Add("ProductId");
            this._column_list.Add("ProductId","样品");
            this._list.Add("ProductId",CQueryPara_200169.ProductId);
            this._arraylist.Add("SpecId");
            this._column_list.Add("SpecId","规格");
            this._list.Add("SpecId",CQueryPara_200169.SpecId);
            this._arraylist.Add("OuterWidth");
            this._column_list.Add("OuterWidth","外包装宽");
            this._list.Add("OuterWidth",CQueryPara_200169.OuterWidth);
            this._arraylist.Add("OuterHeight");
            this._column_list.Add("OuterHeight","外包装高");
            this._list.Add("OuterHeight",CQueryPara_200169.OuterHeight);
            this._arraylist.Add("OuterSize");
            this._column_list.Add("OuterSize","外包装尺寸");
            this._list.Add("OuterSize",CQueryPara_200169.OuterSize);
            this._arraylist.Add("OuterPiece");
            this._column_list.Add("OuterPiece","外包装数量");
            this._list.Add("OuterPiece",CQueryPara_200169.OuterPiece);
            this._arraylist.Add("OuterPackageUnit");
            this._column_list.Add("OuterPackageUnit","外包装单位");
            this._list.Add("OuterPackageUnit",CQueryPara_200169.OuterPackageUnit);
            this._arraylist.Add("AddRate");
            this._column_list.Add("AddRate","增值税率");
            this._list.Add("AddRate",CQueryPara_200169.AddRate);
            this._arraylist.Add("BackRate");
            this._column_list.Add("BackRate","退税率");
            this._list.Add("BackRate",CQueryPara_200169.BackRate);
            this._arraylist.Add("UnitPrice");
            this._column_list.Add("UnitPrice","成本价");
            this._list.Add("UnitPrice",CQueryPara_200169.UnitPrice);
            this._arraylist.Add("TotalPrice");
            this._column_list.Add("TotalPrice","成本金额");
            this._list.Add("TotalPrice",CQueryPara_200169.TotalPrice);
            this._arraylist.Add("bIsinspect");
            this._column_list.Add("bIsinspect","商检否");
            this._list.Add("bIsinspect",CQueryPara_200169.bIsinspect);
            this._arraylist.Add("StockNo");
            this._column_list.Add("StockNo","采购合同号");
            this._list.Add("StockNo",CQueryPara_200169.StockNo);
            this._arraylist.Add("ProvierID");
            this._column_list.Add("ProvierID","采购厂商ID");
            this._list.Add("ProvierID",CQueryPara_200169.ProvierID);
            this._arraylist.Add("ProviderName");
            this._column_list.Add("ProviderName","采购厂商");
            this._list.Add("ProviderName",CQueryPara_200169.ProviderName);
            this._arraylist.Add("StockID");
            this._column_list.Add("StockID","采购合同ID");
            this._list.Add("StockID",CQueryPara_200169.StockID);
            this._arraylist.Add("StockProductID");
            this._column_list.Add("StockProductID","采购明细ID");
            this._list.Add("StockProductID",CQueryPara_200169.StockProductID);
            this._arraylist.Add("HsEName");
            this._column_list.Add("HsEName","报关英文品名");
            this._list.Add("HsEName",CQueryPara_200169.HsEName);
            this._arraylist.Add("Supplyerid");
            this._column_list.Add("Supplyerid","供应商ID");
            this._list.Add("Supplyerid",CQueryPara_200169.Supplyerid);
            this._arraylist.Add("Supplyername");
            this._column_list.Add("Supplyername","供应商");
            this._list.Add("Supplyername",CQueryPara_200169.Supplyername);
            this._arraylist.Add("ProviderNo");
            this._column_list.Add("ProviderNo","厂商编号");
            this._list.Add("ProviderNo",CQueryPara_200169.ProviderNo);
            this._arraylist.Add("SortID");
            this._column_list.Add("SortID","排序序号");
            this._list.Add("SortID",CQueryPara_200169.SortID);
            this._arraylist.Add("RecGuid");
            this._column_list.Add("RecGuid","产品Guid");
            this._list.Add("RecGuid",CQueryPara_200169.RecGuid);
            this._arraylist.Add("StockPrice");
            this._column_list.Add("StockPrice","采购单价");
            this._list.Add("StockPrice",CQueryPara_200169.StockPrice);
            this._arraylist.Add("LeftNoticeNum");
            this._column_list.Add("LeftNoticeNum","未开票数");
            this._list.Add("LeftNoticeNum",CQueryPara_200169.LeftNoticeNum);
            this._arraylist.Add("SpecGuid");
            this._column_list.Add("SpecGuid","规格Guid");
            this._list.Add("SpecGuid",CQueryPara_200169.SpecGuid);
            this._arraylist.Add("SourceGuid");
            this._column_list.Add("SourceGuid","来源Guid");
            this._list.Add("SourceGuid",CQueryPara_200169.SourceGuid);
            this._arraylist.Add("CDHsNo");
            this._column_list.Add("CDHsNo","海关编码");
            this._list.Add("CDHsNo",CQueryPara_200169.CDHsNo);
            this._arraylist.Add("Status");
            this._column_list.Add("Status","状态");
            this._list.Add("Status",CQueryPara_200169.Status);
            this._arraylist.Add("CDHsName");
            this._column_list.Add("CDHsName","报关品名");
            this._list.Add("CDHsName",CQueryPara_200169.CDHsName);
            this._arraylist.Add("CDHsEName");
            this._column_list.Add("CDHsEName","英文品名");
            this._list.Add("CDHsEName",CQueryPara_200169.CDHsEName);
            this._arraylist.Add("CDHsUnit");
            this._column_list.Add("CDHsUnit","单位");
            this._list.Add("CDHsUnit",CQueryPara_200169.CDHsUnit);
            this._arraylist.Add("CDAddRate");
            this._column_list.Add("CDAddRate","增值税率");
            this._list.Add("CDAddRate",CQueryPara_200169.CDAddRate);
            this._arraylist.Add("CDBackRate");
            this._column_list.Add("CDBackRate","退税率");
            this._list.Add("CDBackRate",CQueryPara_200169.CDBackRate);
        }

        /// <summary>
        /// Returns a fresh instance on each call rather than a shared one, so each caller gets its
        /// own lookup tables.
        /// </summary>
        public static CQueryPara_200169 Instance()
        {
            return new CQueryPara_200169();
        }
        #region 列属性
        /// <summary>
        /// Each getter builds a new CTableColumn on every read, passing the column name, an extra
        /// string, a SQL type name and an integer. Two reads therefore give distinct objects that
        /// carry equal values.
        /// </summary>
        public static CTableColumn CarryDetailProID
		{
			get
			{
				return (new CTableColumn("CarryDetailProID","","Int",2));
			}
		}
		public static CTableColumn CarryDetailId
		{
			get
			{
				return (new CTableColumn("CarryDetailId","","Int",3));
			}
		}
		public static CTableColumn CustGoodsCode
		{
			get
			{
				return (new CTableColumn("CustGoodsCode","","VarChar",4));
			}
		}
		public static CTableColumn SchemeId
		{
			get
			{
				return (new CTableColumn("SchemeId","","Int",5));
			}
		}
		public static CTableColumn BarCode
		{
			get
			{
				return (new CTableColumn("BarCode","","VarChar",6));
			}
		}
		public static CTableColumn GoodsCode
		{
			get
			{
				return (new CTableColumn("GoodsCode","","VarChar",7));
			}
		}
		public static CTableColumn GoodsCName
		{
			get
			{
				return (new CTableColumn("GoodsCName","","VarChar",8));
			}
		}
		public static CTableColumn GoodsEName
		{
			get
			{
				return (new CTableColumn("GoodsEName","","VarChar",9));
			}
		}
		public static CTableColumn GoodsCDesc
		{
			get
			{
				return (new CTableColumn("GoodsCDesc","","VarChar",10));
			}
		}
		public static CTableColumn GoodsEDesc
		{
			get
			{
				return (new CTableColumn("GoodsEDesc","","VarChar",11));
			}
		}
		public static CTableColumn GoodsSpec
		{
			get
			{
				return (new CTableColumn("GoodsSpec","","VarChar",12));
			}
		}
		public static CTableColumn GoodsNum
		{
			get
			{
				return (new CTableColumn("GoodsNum","","Decimal",13));
			}
		}
		public static CTableColumn SpecNo
		{
			get
			{
				return (new CTableColumn("SpecNo","","VarChar",14));
			}
		}
		/// <summary>
		/// Color, GoodsUnit and OuterPackageUnit are the only columns here whose second argument is
		/// a non-empty Dict-prefixed string; every other column passes an empty string.
		/// </summary>
		public static CTableColumn Color
		{
			get
			{
				return (new CTableColumn("Color","DictColor","VarChar",15));
			}
		}
		public static CTableColumn GoodsUnit
		{
			get
			{
				return (new CTableColumn("GoodsUnit","DictNumUnt","VarChar",16));
			}
		}
		public static CTableColumn NumPerPiece
		{
			get
			{
				return (new CTableColumn("NumPerPiece","","Decimal",17));
			}
		}
		public static CTableColumn GoodsWeight
		{
			get
			{
				return (new CTableColumn("GoodsWeight","","Decimal",18));
			}
		}
		public static CTableColumn TotalGross
		{
			get
			{
				return (new CTableColumn("TotalGross","","Decimal",19));
			}
		}
		public static CTableColumn NetWeight
		{
			get
			{
				return (new CTableColumn("NetWeight","","Decimal",20));
			}
		}
		public static CTableColumn PieceNum
		{
			get
			{
				return (new CTableColumn("PieceNum","","Decimal",21));
			}
		}
		public static CTableColumn TotalNet
		{
			get
			{
				return (new CTableColumn("TotalNet","","Decimal",22));
			}
		}
		public static CTableColumn GoodsBulk
		{
			get
			{
				return (new CTableColumn("GoodsBulk","","Decimal",23));
			}
		}
		public static CTableColumn TotalBulk
		{
			get
			{
				return (new CTableColumn("TotalBulk","","Decimal",24));
			}
		}
		public static CTableColumn SaleContractId
		{
			get
			{
				return (new CTableColumn("SaleContractId","","Int",25));
			}
		}
		/// <summary>
		/// SourceType, bIsinspect, RecGuid, SpecGuid, SourceGuid and Status are declared with the
		/// Char type name, unlike the VarChar text columns.
		/// </summary>
		public static CTableColumn SourceType
		{
			get
			{
				return (new CTableColumn("SourceType","","Char",26));
			}
		}
		public static CTableColumn SaleProductId
		{
			get
			{
				return (new CTableColumn("SaleProductId","","Int",27));
			}
		}
		public static CTableColumn SourceID
		{
			get
			{
				return (new CTableColumn("SourceID","","Int",28));
			}
		}
		public static CTableColumn ContractNo
		{
			get
			{
				return (new CTableColumn("ContractNo","","VarChar",29));
			}
		}
		public static CTableColumn CustContractNo
		{
			get
			{
				return (new CTableColumn("CustContractNo","","VarChar",30));
			}
		}
		public static CTableColumn FCUnitPrice
		{
			get
			{
				return (new CTableColumn("FCUnitPrice","","Decimal",31));
			}
		}
		public static CTableColumn FCTotalPrice
		{
			get
			{
				return (new CTableColumn("FCTotalPrice","","Decimal",32));
			}
		}
		public static CTableColumn HSCode
		{
			get
			{
				return (new CTableColumn("HSCode","","VarChar",33));
			}
		}
		public static CTableColumn HSName
		{
			get
			{
				return (new CTableColumn("HSName","","VarChar",34));
			}
		}
		public static CTableColumn SourceProductId
		{
			get
			{
				return (new CTableColumn("SourceProductId","","Int",35));
			}
		}
		public static CTableColumn OuterLength
		{
			get
			{
				return (new CTableColumn("OuterLength","","Decimal",36));
			}
		}
		public static CTableColumn ProductId
		{
			get
			{
				return (new CTableColumn("ProductId","","Int",37));
			}
		}
		public static CTableColumn SpecId
		{
			get
			{
				return (new CTableColumn("SpecId","","Int",38));
			}
		}
		public static CTableColumn OuterWidth
		{
			get
			{
				return (new CTableColumn("OuterWidth","","Decimal",39));
			}
		}
		public static CTableColumn OuterHeight
		{
			get
			{
				return (new CTableColumn("OuterHeight","","Decimal",40));
			}
		}
		public static CTableColumn OuterSize
		{
			get
			{
				return (new CTableColumn("OuterSize","","VarChar",41));
			}
		}
		public static CTableColumn OuterPiece
		{
			get
			{
				return (new CTableColumn("OuterPiece","","Decimal",42));
			}
		}
		public static CTableColumn OuterPackageUnit
		{
			get
			{
				return (new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",43));
			}
		}
		public static CTableColumn AddRate
		{
			get
			{
				return (new CTableColumn("AddRate","","Decimal",43));
			}
		}
		public static CTableColumn BackRate
		{
			get
			{
				return (new CTableColumn("BackRate","","Decimal",44));
			}
		}
		public static CTableColumn UnitPrice
		{
			get
			{
				return (new CTableColumn("UnitPrice","","Decimal",45));
			}
		}
		public static CTableColumn TotalPrice
		{
			get
			{
				return (new CTableColumn("TotalPrice","","Decimal",46));
			}
		}
		public static CTableColumn bIsinspect
		{
			get
			{
				return (new CTableColumn("bIsinspect","","Char",47));
			}
		}
		public static CTableColumn StockNo
		{
			get
			{
				return (new CTableColumn("StockNo","","VarChar",53));
			}
		}
		public static CTableColumn ProvierID
		{
			get
			{
				return (new CTableColumn("ProvierID","","Int",54));
			}
		}
		public static CTableColumn ProviderName
		{
			get
			{
				return (new CTableColumn("ProviderName","","VarChar",55));
			}
		}
		public static CTableColumn StockID
		{
			get
			{
				return (new CTableColumn("StockID","","Int",56));
			}
		}
		public static CTableColumn StockProductID
		{
			get
			{
				return (new CTableColumn("StockProductID","","Int",57));
			}
		}
		public static CTableColumn HsEName
		{
			get
			{
				return (new CTableColumn("HsEName","","VarChar",58));
			}
		}
		public static CTableColumn Supplyerid
		{
			get
			{
				return (new CTableColumn("Supplyerid","","Int",59));
			}
		}
		public static CTableColumn Supplyername
		{
			get
			{
				return (new CTableColumn("Supplyername","","VarChar",60));
			}
		}
		public static CTableColumn ProviderNo
		{
			get
			{
				return (new CTableColumn("ProviderNo","","VarChar",61));
			}
		}
		public static CTableColumn SortID
		{
			get
			{
				return (new CTableColumn("SortID","","Int",62));
			}
		}
		public static CTableColumn RecGuid
		{
			get
			{
				return (new CTableColumn("RecGuid","","Char",62));
			}
		}
		public static CTableColumn StockPrice
		{
			get
			{
				return (new CTableColumn("StockPrice","","Decimal",63));
			}
		}
		public static CTableColumn LeftNoticeNum
		{
			get
			{
				return (new CTableColumn("LeftNoticeNum","","Decimal",63));
			}
		}
		public static CTableColumn SpecGuid
		{
			get
			{
				return (new CTableColumn("SpecGuid","","Char",63));
			}
		}
		public static CTableColumn SourceGuid
		{
			get
			{
				return (new CTableColumn("SourceGuid","","Char",64));
			}
		}
		public static CTableColumn CDHsNo
		{
			get
			{
				return (new CTableColumn("CDHsNo","","VarChar",64));
			}
		}
		public static CTableColumn Status
		{
			get
			{
				return (new CTableColumn("Status","","Char",65));
			}
		}
		public static CTableColumn CDHsName
		{
			get
			{
				return (new CTableColumn("CDHsName","","VarChar",65));
			}
		}
		public static CTableColumn CDHsEName
		{
			get
			{
				return (new CTableColumn("CDHsEName","","VarChar",66));
			}
		}
		public static CTableColumn CDHsUnit
		{
			get
			{
				return (new CTableColumn("CDHsUnit","","VarChar",67));
			}
		}
		public static CTableColumn CDAddRate
		{
			get
			{
				return (new CTableColumn("CDAddRate","","Decimal",68));
			}
		}
		public static CTableColumn CDBackRate
		{
			get
			{
				return (new CTableColumn("CDBackRate","","Decimal",69));
			}
		}
		#endregion
        #region ICQueryPara 成员
        /// <summary>
        /// Queues a where condition of column, value and operator. Query writes the value into the
        /// SQL exactly as given, so a text value must already carry its own quotes.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        /// <summary>
        /// Same as the OperationMark overload, but the integer is cast to OperationMark with no
        /// range check. It must match a defined member, or ConvertOperationMark later receives an
        /// undefined value.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue,int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)(v_operation)));
        }
        /// <summary>
        /// Queues a column to show under the given alias. Query emits it as "name as alias", so the
        /// alias must be usable as a SQL column alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        /// <summary>
        /// Queues a column to show with no explicit alias; the alias Query then uses is whatever
        /// CQueryShowPara.Instance sets as ShowColumName.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Opens nothing itself: it creates a connection from the current environment's connection
        /// string and delegates. The using block disposes the connection when the call returns, and
        /// the returned DataTable holds its own rows.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return(this.Query(v_sort,conn));
            }
        }

        /// <summary>
        /// Builds one complete statement: a select list (or *), then the where clause from the
        /// queued conditions, then OtherWhere, then v_sort. It runs the statement on the given
        /// connection.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            System.Text.StringBuilder select_sb=new System.Text.StringBuilder();
            System.Text.StringBuilder where_sb=new System.Text.StringBuilder();
            string[] showkeys=ParaDescription.ShowKeys;
            string[] wherekeys=ParaDescription.WhereKeys;
			//查询显示列
            if (showkeys.Length>0)
            {
                // Example: show columns GoodsCode aliased Code and GoodsNum aliased Qty produce
                // "select GoodsCode as Code,GoodsNum as Qty,". The Remove below drops the final
                // comma before the from clause is added.
                select_sb.Append("select ");
                for(int i=0;i<showkeys.Length;i++)
                {
                    CQueryShowPara para=ParaDescription.GetShowPara(showkeys[i]); 
                    select_sb.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
                }
                select_sb.Remove(select_sb.Length-1,1);
                // The nolock table hint means the read takes no shared locks and can return rows
                // changed by transactions that have not committed yet.
                select_sb.Append(" from vo_CarryDetailProduct_ToNotice with (nolock) ");				
            }
            else
            {
                select_sb.Append("select * from vo_CarryDetailProduct_ToNotice with (nolock) ");
            }
			//查询条件
            if (wherekeys.Length>0)
            {
                where_sb.Append(" where ");
                for(int i=0;i<wherekeys.Length;i++)
                {
                    CQueryWherePara para=ParaDescription.GetWherePara(wherekeys[i]);
                    // Example: conditions A = 1 and B > 2 give " where A = 1 and B > 2 and ".
                    // Removing the last four characters cuts "and ", leaving " where A = 1 and B >
                    // 2 ". ColumValue goes in verbatim with no quoting or escaping.
                    where_sb.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
                }
                where_sb.Remove(where_sb.Length-4,4);                
            }
			 //增加附加条件
			if(OtherWhere.Trim()!="")
			{
				if(where_sb.Length>0)
				{
					where_sb.Append(" and "+OtherWhere);
				}
				else
				{
					where_sb.Append(" where "+OtherWhere);
				}
			}
            // v_sort is appended verbatim after a space, so any ordering text, keyword included,
            // must come in v_sort; an empty string leaves the statement unordered.
            DataTable dt=CSqlServerDataQueryAcess.Instance().Run(select_sb.ToString()+where_sb.ToString()+" "+v_sort,v_connection);
			return dt;
        }
		

        /// <summary>
        /// Paged variant that, like the plain one, creates and disposes its own connection. The
        /// count is set to zero first and then replaced by whatever the inner call assigns.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt=0;
            using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return(this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn));
            }
        }

        /// <summary>
        /// Unlike the plain Query, this builds separate fragments with no select, from or where
        /// keywords. It passes them with the view name to the paging runner, which puts the
        /// statement together and reports a total row count.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // This assignment is required: the variable is passed by ref to Run below, and C#
            // demands a ref argument be definitely assigned first.
            o_allrecord_cnt=0;
            // OrderDirection.none leaves v_sort as given; otherwise a direction word is appended,
            // so "SortID" becomes "SortID desc" or "SortID asc". v_sort should then hold only the
            // column expression.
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
            System.Text.StringBuilder select_sb=new System.Text.StringBuilder();
            System.Text.StringBuilder where_sb=new System.Text.StringBuilder();
            string[] showkeys=ParaDescription.ShowKeys;
            string[] wherekeys=ParaDescription.WhereKeys;
			//查询显示列
            if (showkeys.Length>0)
            {
                // Same alias list as the plain Query but without the leading "select ", since Run
                // receives the field list as its own argument.
                for(int i=0;i<showkeys.Length;i++)
                {
                    CQueryShowPara para=ParaDescription.GetShowPara(showkeys[i]); 
                    select_sb.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
                }
                select_sb.Remove(select_sb.Length-1,1);				
            }
            else
            {
                // A bare * stands in for the field list when no show columns are queued.
                select_sb.Append("*");
            }
			//查询条件
            if (wherekeys.Length>0)
            {
                // Same and-joined condition text as the plain Query, but with no " where " prefix,
                // because Run receives the filter as a separate argument.
                for(int i=0;i<wherekeys.Length;i++)
                {
                    CQueryWherePara para=ParaDescription.GetWherePara(wherekeys[i]);
                    where_sb.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
                }
                where_sb.Remove(where_sb.Length-4,4);
                
            }
			 //增加附加条件
			if(OtherWhere.Trim()!="")
			{
				if(where_sb.Length>0)
				{
					where_sb.Append(" and "+OtherWhere);
				}
				else
				{
					where_sb.Append(OtherWhere);
				}
			}
            // Run receives the view name, filter, field list, sort, page size and page index.
            // o_allrecord_cnt goes by ref so Run can write the count back, and the value it leaves
            // is what the caller sees.
            DataTable  dt=CSqlServerDataQueryAcess.Instance().Run("vo_CarryDetailProduct_ToNotice",where_sb.ToString(),select_sb.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
        }
        #endregion
    }
} 
