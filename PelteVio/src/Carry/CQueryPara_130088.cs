/*
 * Describes the 63 columns of the view vo_CarryDetail_Product_Import_Store and turns
 * caller-supplied display and filter parameters into SQL against that view. Static properties hand
 * out CTableColumn descriptors. Callers pass them to the Add overloads, which wrap them as show or
 * where parameters in the base class's parameter collection. The Query overloads read show and
 * where keys from ParaDescription, build a column list and a condition by string concatenation,
 * append OtherWhere, and hand the text to CSqlServerDataQueryAcess. The unpaged path builds a
 * whole statement itself, while the paged path passes the view name, condition, column list and
 * sort to Run as separate pieces.
 */
namespace PelteVio.Carry
{
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    /// <summary>
    /// Query-parameter class bound to one view. The constructor is private, so Instance() is the
    /// only way to get an object, and each object fills its own column tables in that constructor.
    /// </summary>
    public class CQueryPara_130088 : CQueryParaBase
    {
        /// <summary>
        /// Each static column property returns a new CTableColumn on every call, built from the
        /// column name, a second value (empty for most columns), the SQL type name and an ordinal.
        /// These arguments match the entry the constructor puts into _list under the same key, so a
        /// property and its table entry describe the same column but are distinct objects.
        /// </summary>
        public static CTableColumn CarryDetailProID
        {
            get
            {
                return new CTableColumn("CarryDetailProID", "", "Int", 1);
            }
        }

        public static CTableColumn CarryDetailId
        {
            get
            {
                return new CTableColumn("CarryDetailId", "", "Int", 2);
            }
        }

        public static CTableColumn SchemeId
        {
            get
            {
                return new CTableColumn("SchemeId", "", "Int", 3);
            }
        }

        public static CTableColumn ProductId
        {
            get
            {
                return new CTableColumn("ProductId", "", "Int", 4);
            }
        }

        public static CTableColumn SpecId
        {
            get
            {
                return new CTableColumn("SpecId", "", "Int", 5);
            }
        }

        public static CTableColumn CustGoodsCode
        {
            get
            {
                return new CTableColumn("CustGoodsCode", "", "VarChar", 6);
            }
        }

        public static CTableColumn BarCode
        {
            get
            {
                return new CTableColumn("BarCode", "", "VarChar", 7);
            }
        }

        public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode", "", "VarChar", 8);
            }
        }

        public static CTableColumn GoodsCName
        {
            get
            {
                return new CTableColumn("GoodsCName", "", "VarChar", 9);
            }
        }

        public static CTableColumn GoodsEName
        {
            get
            {
                return new CTableColumn("GoodsEName", "", "VarChar", 10);
            }
        }

        public static CTableColumn GoodsCDesc
        {
            get
            {
                return new CTableColumn("GoodsCDesc", "", "VarChar", 11);
            }
        }

        public static CTableColumn GoodsEDesc
        {
            get
            {
                return new CTableColumn("GoodsEDesc", "", "VarChar", 12);
            }
        }

        public static CTableColumn SpecNo
        {
            get
            {
                return new CTableColumn("SpecNo", "", "VarChar", 13);
            }
        }

        public static CTableColumn GoodsSpec
        {
            get
            {
                return new CTableColumn("GoodsSpec", "", "VarChar", 14);
            }
        }

        public static CTableColumn Color
        {
            get
            {
                // Color is one of four columns whose second CTableColumn argument is not empty;
                // the others are GoodsUnit, bIsOut and OuterPackageUnit.
                return new CTableColumn("Color", "DictColor", "VarChar", 15);
            }
        }

        public static CTableColumn GoodsNum
        {
            get
            {
                return new CTableColumn("GoodsNum", "", "Decimal", 16);
            }
        }

        public static CTableColumn PieceNum
        {
            get
            {
                return new CTableColumn("PieceNum", "", "Decimal", 17);
            }
        }

        public static CTableColumn GoodsUnit
        {
            get
            {
                return new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 18);
            }
        }

        public static CTableColumn outstoreNum
        {
            get
            {
                return new CTableColumn("outstoreNum", "", "Decimal", 19);
            }
        }

        public static CTableColumn bIsOut
        {
            get
            {
                // bIsOut is typed Char and carries DictBoolean as its second argument, whereas the
                // Char flag bIsinspect further down leaves that argument empty.
                return new CTableColumn("bIsOut", "DictBoolean", "Char", 20);
            }
        }

        public static CTableColumn NumPerPiece
        {
            get
            {
                return new CTableColumn("NumPerPiece", "", "Decimal", 21);
            }
        }

        public static CTableColumn GoodsWeight
        {
            get
            {
                return new CTableColumn("GoodsWeight", "", "Decimal", 22);
            }
        }

        public static CTableColumn TotalGross
        {
            get
            {
                return new CTableColumn("TotalGross", "", "Decimal", 23);
            }
        }

        public static CTableColumn NetWeight
        {
            get
            {
                return new CTableColumn("NetWeight", "", "Decimal", 24);
            }
        }

        public static CTableColumn TotalNet
        {
            get
            {
                return new CTableColumn("TotalNet", "", "Decimal", 25);
            }
        }

        public static CTableColumn GoodsBulk
        {
            get
            {
                return new CTableColumn("GoodsBulk", "", "Decimal", 26);
            }
        }

        public static CTableColumn TotalBulk
        {
            get
            {
                return new CTableColumn("TotalBulk", "", "Decimal", 27);
            }
        }

        public static CTableColumn FCUnitPrice
        {
            get
            {
                return new CTableColumn("FCUnitPrice", "", "Decimal", 28);
            }
        }

        public static CTableColumn FCTotalPrice
        {
            get
            {
                return new CTableColumn("FCTotalPrice", "", "Decimal", 29);
            }
        }

        public static CTableColumn SaleContractId
        {
            get
            {
                return new CTableColumn("SaleContractId", "", "Int", 30);
            }
        }

        public static CTableColumn SaleProductId
        {
            get
            {
                return new CTableColumn("SaleProductId", "", "Int", 31);
            }
        }

        public static CTableColumn Stockid
        {
            get
            {
                return new CTableColumn("Stockid", "", "Int", 32);
            }
        }

        public static CTableColumn StockProductid
        {
            get
            {
                return new CTableColumn("StockProductid", "", "Int", 33);
            }
        }

        public static CTableColumn RakeOffRate
        {
            get
            {
                return new CTableColumn("RakeOffRate", "", "Decimal", 34);
            }
        }

        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo", "", "VarChar", 35);
            }
        }

        public static CTableColumn CustContractNo
        {
            get
            {
                return new CTableColumn("CustContractNo", "", "VarChar", 36);
            }
        }

        public static CTableColumn bIsinspect
        {
            get
            {
                // Char flag with an empty second argument, unlike bIsOut.
                return new CTableColumn("bIsinspect", "", "Char", 37);
            }
        }

        public static CTableColumn RakeBFRate
        {
            get
            {
                return new CTableColumn("RakeBFRate", "", "Decimal", 38);
            }
        }

        public static CTableColumn SourceId
        {
            get
            {
                return new CTableColumn("SourceId", "", "Int", 39);
            }
        }

        public static CTableColumn DiscountRate
        {
            get
            {
                return new CTableColumn("DiscountRate", "", "Decimal", 40);
            }
        }

        public static CTableColumn SourceProductId
        {
            get
            {
                return new CTableColumn("SourceProductId", "", "Int", 41);
            }
        }

        public static CTableColumn SourceType
        {
            get
            {
                return new CTableColumn("SourceType", "", "Char", 42);
            }
        }

        public static CTableColumn SupplyerID
        {
            get
            {
                return new CTableColumn("SupplyerID", "", "Int", 43);
            }
        }

        public static CTableColumn SupplyerName
        {
            get
            {
                return new CTableColumn("SupplyerName", "", "VarChar", 44);
            }
        }

        public static CTableColumn OuterLength
        {
            get
            {
                return new CTableColumn("OuterLength", "", "Decimal", 45);
            }
        }

        public static CTableColumn OuterWidth
        {
            get
            {
                return new CTableColumn("OuterWidth", "", "Decimal", 46);
            }
        }

        public static CTableColumn OuterHeight
        {
            get
            {
                return new CTableColumn("OuterHeight", "", "Decimal", 47);
            }
        }

        public static CTableColumn OuterSize
        {
            get
            {
                return new CTableColumn("OuterSize", "", "VarChar", 48);
            }
        }

        public static CTableColumn OuterPiece
        {
            get
            {
                return new CTableColumn("OuterPiece", "", "Decimal", 49);
            }
        }

        public static CTableColumn OuterPackageUnit
        {
            get
            {
                return new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 50);
            }
        }

        public static CTableColumn RecGuid
        {
            get
            {
                // RecGuid, SpecGuid and SourceGuid are typed Char. Query appends ColumValue
                // verbatim, so filter values for these columns must be passed as already quoted
                // SQL string literals.
                return new CTableColumn("RecGuid", "", "Char", 51);
            }
        }

        public static CTableColumn SpecGuid
        {
            get
            {
                return new CTableColumn("SpecGuid", "", "Char", 52);
            }
        }

        public static CTableColumn SourceGuid
        {
            get
            {
                return new CTableColumn("SourceGuid", "", "Char", 53);
            }
        }

        public static CTableColumn LineColor
        {
            get
            {
                // LineColor is an Int column, separate from the VarChar Color column, although the
                // constructor gives both the same caption.
                return new CTableColumn("LineColor", "", "Int", 54);
            }
        }

        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName", "", "VarChar", 55);
            }
        }

        public static CTableColumn CustNo
        {
            get
            {
                return new CTableColumn("CustNo", "", "VarChar", 56);
            }
        }

        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 57);
            }
        }

        public static CTableColumn CDHsNo
        {
            get
            {
                return new CTableColumn("CDHsNo", "", "VarChar", 58);
            }
        }

        public static CTableColumn CDHsName
        {
            get
            {
                return new CTableColumn("CDHsName", "", "VarChar", 59);
            }
        }

        public static CTableColumn CDHsEName
        {
            get
            {
                return new CTableColumn("CDHsEName", "", "VarChar", 60);
            }
        }

        public static CTableColumn CDHsUnit
        {
            get
            {
                // CDHsUnit shares its caption with GoodsUnit in _column_list. Captions are
                // Hashtable values, not keys, so the repeat does not make Add throw.
                return new CTableColumn("CDHsUnit", "", "VarChar", 61);
            }
        }

        public static CTableColumn CDAddRate
        {
            get
            {
                return new CTableColumn("CDAddRate", "", "Decimal", 62);
            }
        }

        public static CTableColumn CDBackRate
        {
            get
            {
                // CDBackRate carries the highest ordinal, 63. A column added after it would take
                // 64, both in its static property and in its matching constructor entry.
                return new CTableColumn("CDBackRate", "", "Decimal", 63);
            }
        }

        /// <summary>
        /// Registers each of the 63 columns, in ordinal order, in three parallel structures.
        /// _arraylist keeps the names in insertion order, _column_list maps each name to a display
        /// caption, and _list maps each name to its CTableColumn. Hashtable.Add throws
        /// ArgumentException on a repeated key, so registering a column name twice fails during
        /// construction.
        /// </summary>
        private CQueryPara_130088()
        {
            // The Add overloads write their show and where parameters into this collection.
            base._propertycollection = CQueryParaCollection.Instance();
            // The three column tables are created fresh per object, so every object returned by
            // Instance() fills its own copies.
            base._list = new System.Collections.Hashtable();
            base._column_list = new System.Collections.Hashtable();
            base._arraylist = new System.Collections.ArrayList();
            // The Query overloads spell out this same view name as a literal instead of reading
            // _viewname, so renaming the view means changing this line and those literals
            // together.
            base._viewname = "vo_CarryDetail_Product_Import_Store";
            // Each column takes three calls in the same order: name into _arraylist, caption into
            // _column_list, descriptor into _list. The descriptor arguments repeat those of the
            // static property with the same name.
            base._arraylist.Add("CarryDetailProID");
            base._column_list.Add("CarryDetailProID", "ID");
            base._list.Add("CarryDetailProID", new CTableColumn("CarryDetailProID", "", "Int", 1));
            base._arraylist.Add("CarryDetailId");
            base._column_list.Add("CarryDetailId", "单据");
            base._list.Add("CarryDetailId", new CTableColumn("CarryDetailId", "", "Int", 2));
            base._arraylist.Add("SchemeId");
            base._column_list.Add("SchemeId", "方案");
            base._list.Add("SchemeId", new CTableColumn("SchemeId", "", "Int", 3));
            base._arraylist.Add("ProductId");
            base._column_list.Add("ProductId", "产品");
            base._list.Add("ProductId", new CTableColumn("ProductId", "", "Int", 4));
            base._arraylist.Add("SpecId");
            base._column_list.Add("SpecId", "规格");
            base._list.Add("SpecId", new CTableColumn("SpecId", "", "Int", 5));
            base._arraylist.Add("CustGoodsCode");
            base._column_list.Add("CustGoodsCode", "客户货号");
            base._list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 6));
            base._arraylist.Add("BarCode");
            base._column_list.Add("BarCode", "产品条码");
            base._list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 7));
            base._arraylist.Add("GoodsCode");
            base._column_list.Add("GoodsCode", "产品编码");
            base._list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 8));
            base._arraylist.Add("GoodsCName");
            base._column_list.Add("GoodsCName", "中文名称");
            base._list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 9));
            base._arraylist.Add("GoodsEName");
            base._column_list.Add("GoodsEName", "英文名称");
            base._list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 10));
            base._arraylist.Add("GoodsCDesc");
            base._column_list.Add("GoodsCDesc", "中文描述");
            base._list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc", "", "VarChar", 11));
            base._arraylist.Add("GoodsEDesc");
            base._column_list.Add("GoodsEDesc", "英文描述");
            base._list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc", "", "VarChar", 12));
            base._arraylist.Add("SpecNo");
            base._column_list.Add("SpecNo", "规格编号");
            base._list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 13));
            base._arraylist.Add("GoodsSpec");
            base._column_list.Add("GoodsSpec", "规格说明");
            base._list.Add("GoodsSpec", new CTableColumn("GoodsSpec", "", "VarChar", 14));
            base._arraylist.Add("Color");
            base._column_list.Add("Color", "颜色");
            base._list.Add("Color", new CTableColumn("Color", "DictColor", "VarChar", 15));
            base._arraylist.Add("GoodsNum");
            base._column_list.Add("GoodsNum", "数量");
            base._list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 16));
            base._arraylist.Add("PieceNum");
            base._column_list.Add("PieceNum", "件数");
            base._list.Add("PieceNum", new CTableColumn("PieceNum", "", "Decimal", 17));
            base._arraylist.Add("GoodsUnit");
            base._column_list.Add("GoodsUnit", "单位");
            base._list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 18));
            base._arraylist.Add("outstoreNum");
            base._column_list.Add("outstoreNum", "出库数量");
            base._list.Add("outstoreNum", new CTableColumn("outstoreNum", "", "Decimal", 19));
            base._arraylist.Add("bIsOut");
            base._column_list.Add("bIsOut", "是否出库");
            base._list.Add("bIsOut", new CTableColumn("bIsOut", "DictBoolean", "Char", 20));
            base._arraylist.Add("NumPerPiece");
            base._column_list.Add("NumPerPiece", "每件数量");
            base._list.Add("NumPerPiece", new CTableColumn("NumPerPiece", "", "Decimal", 21));
            base._arraylist.Add("GoodsWeight");
            base._column_list.Add("GoodsWeight", "毛重");
            base._list.Add("GoodsWeight", new CTableColumn("GoodsWeight", "", "Decimal", 22));
            base._arraylist.Add("TotalGross");
            base._column_list.Add("TotalGross", "毛重小计");
            base._list.Add("TotalGross", new CTableColumn("TotalGross", "", "Decimal", 23));
            base._arraylist.Add("NetWeight");
            base._column_list.Add("NetWeight", "净重");
            base._list.Add("NetWeight", new CTableColumn("NetWeight", "", "Decimal", 24));
            base._arraylist.Add("TotalNet");
            base._column_list.Add("TotalNet", "净重小计");
            base._list.Add("TotalNet", new CTableColumn("TotalNet", "", "Decimal", 25));
            base._arraylist.Add("GoodsBulk");
            base._column_list.Add("GoodsBulk", "体积");
            base._list.Add("GoodsBulk", new CTableColumn("GoodsBulk", "", "Decimal", 26));
            base._arraylist.Add("TotalBulk");
            base._column_list.Add("TotalBulk", "体积小计");
            base._list.Add("TotalBulk", new CTableColumn("TotalBulk", "", "Decimal", 27));
            base._arraylist.Add("FCUnitPrice");
            base._column_list.Add("FCUnitPrice", "单价");
            base._list.Add("FCUnitPrice", new CTableColumn("FCUnitPrice", "", "Decimal", 28));
            base._arraylist.Add("FCTotalPrice");
            base._column_list.Add("FCTotalPrice", "金额小计");
            base._list.Add("FCTotalPrice", new CTableColumn("FCTotalPrice", "", "Decimal", 29));
            base._arraylist.Add("SaleContractId");
            base._column_list.Add("SaleContractId", "销售合同");
            base._list.Add("SaleContractId", new CTableColumn("SaleContractId", "", "Int", 30));
            base._arraylist.Add("SaleProductId");
            base._column_list.Add("SaleProductId", "销售产品");
            base._list.Add("SaleProductId", new CTableColumn("SaleProductId", "", "Int", 31));
            base._arraylist.Add("Stockid");
            base._column_list.Add("Stockid", "采购ID");
            base._list.Add("Stockid", new CTableColumn("Stockid", "", "Int", 32));
            base._arraylist.Add("StockProductid");
            base._column_list.Add("StockProductid", "采购产品ID");
            base._list.Add("StockProductid", new CTableColumn("StockProductid", "", "Int", 33));
            base._arraylist.Add("RakeOffRate");
            base._column_list.Add("RakeOffRate", "明佣比率");
            base._list.Add("RakeOffRate", new CTableColumn("RakeOffRate", "", "Decimal", 34));
            base._arraylist.Add("ContractNo");
            base._column_list.Add("ContractNo", "销售合同号");
            base._list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 35));
            base._arraylist.Add("CustContractNo");
            base._column_list.Add("CustContractNo", "客户合同号");
            base._list.Add("CustContractNo", new CTableColumn("CustContractNo", "", "VarChar", 36));
            base._arraylist.Add("bIsinspect");
            base._column_list.Add("bIsinspect", "商检否");
            base._list.Add("bIsinspect", new CTableColumn("bIsinspect", "", "Char", 37));
            base._arraylist.Add("RakeBFRate");
            base._column_list.Add("RakeBFRate", "暗佣比率");
            base._list.Add("RakeBFRate", new CTableColumn("RakeBFRate", "", "Decimal", 38));
            base._arraylist.Add("SourceId");
            base._column_list.Add("SourceId", "来源单据");
            base._list.Add("SourceId", new CTableColumn("SourceId", "", "Int", 39));
            base._arraylist.Add("DiscountRate");
            base._column_list.Add("DiscountRate", "折扣比率");
            base._list.Add("DiscountRate", new CTableColumn("DiscountRate", "", "Decimal", 40));
            base._arraylist.Add("SourceProductId");
            base._column_list.Add("SourceProductId", "来源明细");
            base._list.Add("SourceProductId", new CTableColumn("SourceProductId", "", "Int", 41));
            base._arraylist.Add("SourceType");
            base._column_list.Add("SourceType", "来源");
            base._list.Add("SourceType", new CTableColumn("SourceType", "", "Char", 42));
            base._arraylist.Add("SupplyerID");
            base._column_list.Add("SupplyerID", "供应商ID");
            base._list.Add("SupplyerID", new CTableColumn("SupplyerID", "", "Int", 43));
            base._arraylist.Add("SupplyerName");
            base._column_list.Add("SupplyerName", "供应商");
            base._list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 44));
            base._arraylist.Add("OuterLength");
            base._column_list.Add("OuterLength", "外包装长");
            base._list.Add("OuterLength", new CTableColumn("OuterLength", "", "Decimal", 45));
            base._arraylist.Add("OuterWidth");
            base._column_list.Add("OuterWidth", "外包装宽");
            base._list.Add("OuterWidth", new CTableColumn("OuterWidth", "", "Decimal", 46));
            base._arraylist.Add("OuterHeight");
            base._column_list.Add("OuterHeight", "外包装高");
            base._list.Add("OuterHeight", new CTableColumn("OuterHeight", "", "Decimal", 47));
            base._arraylist.Add("OuterSize");
            base._column_list.Add("OuterSize", "外包装尺寸");
            base._list.Add("OuterSize", new CTableColumn("OuterSize", "", "VarChar", 48));
            base._arraylist.Add("OuterPiece");
            base._column_list.Add("OuterPiece", "外包装数量");
            base._list.Add("OuterPiece", new CTableColumn("OuterPiece", "", "Decimal", 49));
            base._arraylist.Add("OuterPackageUnit");
            base._column_list.Add("OuterPackageUnit", "外包装单位");
            base._list.Add("OuterPackageUnit", new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 50));
            base._arraylist.Add("RecGuid");
            base._column_list.Add("RecGuid", "产品Guid");
            base._list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 51));
            base._arraylist.Add("SpecGuid");
            base._column_list.Add("SpecGuid", "规格Guid");
            base._list.Add("SpecGuid", new CTableColumn("SpecGuid", "", "Char", 52));
            base._arraylist.Add("SourceGuid");
            base._column_list.Add("SourceGuid", "来源Guid");
            base._list.Add("SourceGuid", new CTableColumn("SourceGuid", "", "Char", 53));
            base._arraylist.Add("LineColor");
            // LineColor gets the same caption as Color, so the two cannot be told apart by caption
            // alone.
            base._column_list.Add("LineColor", "颜色");
            base._list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 54));
            base._arraylist.Add("CustName");
            base._column_list.Add("CustName", "客户名称");
            base._list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 55));
            base._arraylist.Add("CustNo");
            base._column_list.Add("CustNo", "客户编码");
            base._list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 56));
            base._arraylist.Add("SortID");
            base._column_list.Add("SortID", "排序序号");
            base._list.Add("SortID", new CTableColumn("SortID", "", "Int", 57));
            base._arraylist.Add("CDHsNo");
            base._column_list.Add("CDHsNo", "海关编码");
            base._list.Add("CDHsNo", new CTableColumn("CDHsNo", "", "VarChar", 58));
            base._arraylist.Add("CDHsName");
            base._column_list.Add("CDHsName", "报关品名");
            base._list.Add("CDHsName", new CTableColumn("CDHsName", "", "VarChar", 59));
            base._arraylist.Add("CDHsEName");
            base._column_list.Add("CDHsEName", "英文品名");
            base._list.Add("CDHsEName", new CTableColumn("CDHsEName", "", "VarChar", 60));
            base._arraylist.Add("CDHsUnit");
            base._column_list.Add("CDHsUnit", "单位");
            base._list.Add("CDHsUnit", new CTableColumn("CDHsUnit", "", "VarChar", 61));
            base._arraylist.Add("CDAddRate");
            base._column_list.Add("CDAddRate", "增值税率");
            base._list.Add("CDAddRate", new CTableColumn("CDAddRate", "", "Decimal", 62));
            base._arraylist.Add("CDBackRate");
            base._column_list.Add("CDBackRate", "退税率");
            // Last of the 63 registrations, so _arraylist runs from ordinal 1 (CarryDetailProID)
            // to ordinal 63 (CDBackRate).
            base._list.Add("CDBackRate", new CTableColumn("CDBackRate", "", "Decimal", 63));
        }

        /// <summary>
        /// Factory for the private constructor. Every call builds a new object and fills its column
        /// tables again.
        /// </summary>
        public static CQueryPara_130088 Instance()
        {
            return new CQueryPara_130088();
        }

        /// <summary>
        /// Adds a filter by wrapping column, value and operator into a CQueryWherePara in the base
        /// parameter collection. Query later appends the value verbatim to SQL, so a string value
        /// must already carry its quotes, e.g. 'ABC' rather than ABC.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            base._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the OperationMark overload, but takes the operator as an int and casts it. C#
        /// enum casts do not check range, so an int with no matching OperationMark member is passed
        /// on unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            base._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
        }

        /// <summary>
        /// Adds a display column under an alias. Query writes the alias right after 'as', so it
        /// must be usable as a SQL column alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            base._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Adds a display column without an explicit alias; CQueryShowPara.Instance decides what
        /// ShowColumName then holds.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            base._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Unpaged query on a connection built from CEnvironment's current connection string. The
        /// result is kept in a local so it can be returned after the using block has disposed the
        /// connection.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            DataTable table;
            // The connection is only created here; the overload below passes it to Run without
            // opening it itself.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                table = this.Query(v_sort, connection);
            }
            return table;
        }

        /// <summary>
        /// Builds one complete SQL statement (select list, from clause, where clause and sort) and
        /// runs it on the given connection. v_sort is appended after a single space with nothing
        /// added, so it must be a full clause such as 'order by SortID', or empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            // The array order of ShowKeys and WhereKeys fixes the order of the selected columns
            // and the conditions in the generated SQL.
            string[] showKeys = base.ParaDescription.ShowKeys;
            string[] whereKeys = base.ParaDescription.WhereKeys;
            // With show parameters, each becomes 'Name as Alias,'. With none, the else branch
            // selects every view column.
            if (showKeys.Length > 0)
            {
                showSql.Append("select ");
                for (int showIndex = 0; showIndex < showKeys.Length; showIndex++)
                {
                    CQueryShowPara showPara = base.ParaDescription.GetShowPara(showKeys[showIndex]);
                    // For show parameters GoodsCode aliased Code and GoodsNum aliased Qty, the
                    // loop yields 'select GoodsCode as Code,GoodsNum as Qty,'.
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                // Drops the trailing comma left by the loop. This runs only inside the branch,
                // where at least one column was appended, so Length - 1 is never negative.
                showSql.Remove(showSql.Length - 1, 1);
                // The from clause ends in a space, so the where text that follows stays separated.
                showSql.Append(" from vo_CarryDetail_Product_Import_Store with (nolock) ");
            }
            else
            {
                showSql.Append("select * from vo_CarryDetail_Product_Import_Store with (nolock) ");
            }
            // Each where parameter becomes 'Name op Value and ', where op is the text
            // ConvertOperationMark returns for the parameter's OperationMark.
            if (whereKeys.Length > 0)
            {
                whereSql.Append(" where ");
                for (int whereIndex = 0; whereIndex < whereKeys.Length; whereIndex++)
                {
                    CQueryWherePara wherePara = base.ParaDescription.GetWherePara(whereKeys[whereIndex]);
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                // Removes the final 'and ' but not the space before it. For example, ' where A op
                // 1 and B op 2 and ' becomes ' where A op 1 and B op 2 ', and the leftover space
                // keeps the next text apart.
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            // OtherWhere is free SQL text appended after the built conditions. It is joined with '
            // and ' when conditions exist and gets ' where ' in front when none do, so it must not
            // start with either keyword.
            if (this.OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    whereSql.Append(" where " + this.OtherWhere);
                }
            }
            // The final text is show part, where part, a space, then v_sort. For example: 'select
            // * from vo_CarryDetail_Product_Import_Store with (nolock) ' + ' where ProductId op 5
            // ' + ' ' + 'order by SortID'.
            return CSqlServerDataQueryAcess.Instance().Run(showSql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
        }

        /// <summary>
        /// Paged query on a new connection from CEnvironment. The return sits inside the using
        /// block, so the connection is disposed after the inner overload has produced its table.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }

        /// <summary>
        /// Unlike the unpaged overload, this one builds only fragments: a column list without
        /// select or from, a condition without the where keyword, and a sort expression. It hands
        /// them to CSqlServerDataQueryAcess.Run together with the view name, page size, page index
        /// and connection, and Run receives the record count by ref.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Set to 0 first because the variable is passed to Run by ref, which requires it to be
            // definitely assigned. The caller sees 0 unless Run changes it.
            o_allrecord_cnt = 0;
            // Appends the direction to v_sort. For example, 'SortID' with desc becomes 'SortID
            // desc', with asc 'SortID asc', and with none it stays as given. An empty v_sort with
            // desc becomes ' desc'.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }
            StringBuilder showSql = new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = base.ParaDescription.ShowKeys;
            string[] whereKeys = base.ParaDescription.WhereKeys;
            // Same column list as the unpaged overload but without the select keyword or from
            // clause, since Run receives the view name separately. With no show parameters, the
            // list is just '*'.
            if (showKeys.Length > 0)
            {
                for (int showIndex = 0; showIndex < showKeys.Length; showIndex++)
                {
                    CQueryShowPara showPara = base.ParaDescription.GetShowPara(showKeys[showIndex]);
                    showSql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                // Trailing comma dropped, as in the unpaged overload; this runs only when at least
                // one column was appended.
                showSql.Remove(showSql.Length - 1, 1);
            }
            else
            {
                showSql.Append("*");
            }
            // Conditions are joined the same way, e.g. 'ProductId op 5 and SpecId op 7 ', but with
            // no leading where keyword.
            if (whereKeys.Length > 0)
            {
                for (int whereIndex = 0; whereIndex < whereKeys.Length; whereIndex++)
                {
                    CQueryWherePara wherePara = base.ParaDescription.GetWherePara(whereKeys[whereIndex]);
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                whereSql.Remove(whereSql.Length - 4, 4);
            }
            // When there are no built conditions, OtherWhere is added bare rather than behind '
            // where ' as in the unpaged overload. Both overloads therefore accept the same
            // OtherWhere text.
            if (this.OtherWhere.Trim() != "")
            {
                if (whereSql.Length > 0)
                {
                    whereSql.Append(" and " + this.OtherWhere);
                }
                else
                {
                    whereSql.Append(this.OtherWhere);
                }
            }
            // Run gets the view name, condition, column list, sort, page size and page index, the
            // connection, and the record count by ref. The page numbering base and the counting
            // are decided inside Run.
            return CSqlServerDataQueryAcess.Instance().Run("vo_CarryDetail_Product_Import_Store", whereSql.ToString(), showSql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }
    }
}
