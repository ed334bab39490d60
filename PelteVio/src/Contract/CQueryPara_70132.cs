/*
 * Describes the columns of the view vo_ContractProduct_StockProduct and builds SQL Server queries
 * against it. Callers get an object from Instance, register display columns and where conditions
 * through the Add overloads, and then call one of the Query overloads. Query reads the
 * registrations back through ParaDescription and joins them with OtherWhere into a select list and
 * a where clause. It hands that text to CSqlServerDataQueryAcess, either as one full statement or
 * as separate parts for a paged run. Each column is defined twice, as a static CTableColumn
 * property and as a constructor entry, and both must carry the same name, type and ordinal.
 */
namespace PelteVio.Contract
{
    /// <summary>
    /// Inherits _propertycollection, _list, _column_list, _arraylist, _viewname, ParaDescription
    /// and OtherWhere from CQueryParaBase; this class fills those fields and overrides the Add and
    /// Query members.
    /// </summary>
    public class CQueryPara_70132 : EvlaRa.DataLib.CQueryParaBase
    {
        /// <summary>
        /// Every column property builds a fresh CTableColumn on each get, from the view column
        /// name, an empty second argument, a SQL type name and a one-based ordinal. Two reads of
        /// the same property therefore give two distinct objects, so they are never equal by
        /// reference.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ContractProductID
        {
            get { return new EvlaRa.DataLib.CTableColumn("ContractProductID", "", "Int", 1); }
        }

        /// <summary>
        /// ContractID through SupplyerID are Int key columns with ordinals 2 to 6, after
        /// ContractProductID at 1.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ContractID
        {
            get { return new EvlaRa.DataLib.CTableColumn("ContractID", "", "Int", 2); }
        }

        public static EvlaRa.DataLib.CTableColumn ProductID
        {
            get { return new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int", 3); }
        }

        public static EvlaRa.DataLib.CTableColumn SchemeID
        {
            get { return new EvlaRa.DataLib.CTableColumn("SchemeID", "", "Int", 4); }
        }

        public static EvlaRa.DataLib.CTableColumn SpecID
        {
            get { return new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int", 5); }
        }

        public static EvlaRa.DataLib.CTableColumn SupplyerID
        {
            get { return new EvlaRa.DataLib.CTableColumn("SupplyerID", "", "Int", 6); }
        }

        /// <summary>
        /// Text columns are declared VarChar, ordinals 7 to 19; the type is a plain string, so its
        /// spelling must match the constructor entry for the same column exactly.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SupplyerName
        {
            get { return new EvlaRa.DataLib.CTableColumn("SupplyerName", "", "VarChar", 7); }
        }

        public static EvlaRa.DataLib.CTableColumn BarCode
        {
            get { return new EvlaRa.DataLib.CTableColumn("BarCode", "", "VarChar", 8); }
        }

        public static EvlaRa.DataLib.CTableColumn GoodsCode
        {
            get { return new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 9); }
        }

        public static EvlaRa.DataLib.CTableColumn SpecNo
        {
            get { return new EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar", 10); }
        }

        public static EvlaRa.DataLib.CTableColumn CustGoodsCode
        {
            get { return new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 11); }
        }

        public static EvlaRa.DataLib.CTableColumn ProCustContractNo
        {
            get { return new EvlaRa.DataLib.CTableColumn("ProCustContractNo", "", "VarChar", 12); }
        }

        public static EvlaRa.DataLib.CTableColumn GoodsCName
        {
            get { return new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 13); }
        }

        public static EvlaRa.DataLib.CTableColumn GoodsEName
        {
            get { return new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar", 14); }
        }

        public static EvlaRa.DataLib.CTableColumn GoodsCDesc
        {
            get { return new EvlaRa.DataLib.CTableColumn("GoodsCDesc", "", "VarChar", 15); }
        }

        public static EvlaRa.DataLib.CTableColumn GoodsEDesc
        {
            get { return new EvlaRa.DataLib.CTableColumn("GoodsEDesc", "", "VarChar", 16); }
        }

        public static EvlaRa.DataLib.CTableColumn GoodsSpec
        {
            get { return new EvlaRa.DataLib.CTableColumn("GoodsSpec", "", "VarChar", 17); }
        }

        public static EvlaRa.DataLib.CTableColumn Color
        {
            get { return new EvlaRa.DataLib.CTableColumn("Color", "", "VarChar", 18); }
        }

        public static EvlaRa.DataLib.CTableColumn GoodsUnit
        {
            get { return new EvlaRa.DataLib.CTableColumn("GoodsUnit", "", "VarChar", 19); }
        }

        /// <summary>
        /// Quantity, volume and weight columns, ordinals 20 to 29, are all Decimal.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn NumPerPiece
        {
            get { return new EvlaRa.DataLib.CTableColumn("NumPerPiece", "", "Decimal", 20); }
        }

        public static EvlaRa.DataLib.CTableColumn PieceNum
        {
            get { return new EvlaRa.DataLib.CTableColumn("PieceNum", "", "Decimal", 21); }
        }

        public static EvlaRa.DataLib.CTableColumn GoodsNum
        {
            get { return new EvlaRa.DataLib.CTableColumn("GoodsNum", "", "Decimal", 22); }
        }

        public static EvlaRa.DataLib.CTableColumn NumPerBox
        {
            get { return new EvlaRa.DataLib.CTableColumn("NumPerBox", "", "Decimal", 23); }
        }

        public static EvlaRa.DataLib.CTableColumn GoodsBulk
        {
            get { return new EvlaRa.DataLib.CTableColumn("GoodsBulk", "", "Decimal", 24); }
        }

        public static EvlaRa.DataLib.CTableColumn SubtotalBulk
        {
            get { return new EvlaRa.DataLib.CTableColumn("SubtotalBulk", "", "Decimal", 25); }
        }

        public static EvlaRa.DataLib.CTableColumn GrossWeight
        {
            get { return new EvlaRa.DataLib.CTableColumn("GrossWeight", "", "Decimal", 26); }
        }

        public static EvlaRa.DataLib.CTableColumn NetWeight
        {
            get { return new EvlaRa.DataLib.CTableColumn("NetWeight", "", "Decimal", 27); }
        }

        public static EvlaRa.DataLib.CTableColumn SubtotalGross
        {
            get { return new EvlaRa.DataLib.CTableColumn("SubtotalGross", "", "Decimal", 28); }
        }

        public static EvlaRa.DataLib.CTableColumn SubtotalNet
        {
            get { return new EvlaRa.DataLib.CTableColumn("SubtotalNet", "", "Decimal", 29); }
        }

        /// <summary>
        /// CreateTime and EditTime are the only DateTime columns.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CreateTime
        {
            get { return new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 30); }
        }

        public static EvlaRa.DataLib.CTableColumn EditTime
        {
            get { return new EvlaRa.DataLib.CTableColumn("EditTime", "", "DateTime", 31); }
        }

        public static EvlaRa.DataLib.CTableColumn SortID
        {
            get { return new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 32); }
        }

        /// <summary>
        /// Status is typed Char, like the Guid columns further down.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Status
        {
            get { return new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 33); }
        }

        /// <summary>
        /// QuotedID and QuotedProductID, ordinals 34 and 35, and BoxSchemeID at 36 are Int
        /// reference columns.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn QuotedID
        {
            get { return new EvlaRa.DataLib.CTableColumn("QuotedID", "", "Int", 34); }
        }

        public static EvlaRa.DataLib.CTableColumn QuotedProductID
        {
            get { return new EvlaRa.DataLib.CTableColumn("QuotedProductID", "", "Int", 35); }
        }

        public static EvlaRa.DataLib.CTableColumn BoxSchemeID
        {
            get { return new EvlaRa.DataLib.CTableColumn("BoxSchemeID", "", "Int", 36); }
        }

        /// <summary>
        /// Rate and price columns, ordinals 37 to 46, are Decimal.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn AddTaxRate
        {
            get { return new EvlaRa.DataLib.CTableColumn("AddTaxRate", "", "Decimal", 37); }
        }

        public static EvlaRa.DataLib.CTableColumn DrawBackRate
        {
            get { return new EvlaRa.DataLib.CTableColumn("DrawBackRate", "", "Decimal", 38); }
        }

        public static EvlaRa.DataLib.CTableColumn DisCountRate
        {
            get { return new EvlaRa.DataLib.CTableColumn("DisCountRate", "", "Decimal", 39); }
        }

        public static EvlaRa.DataLib.CTableColumn FOBPrice
        {
            get { return new EvlaRa.DataLib.CTableColumn("FOBPrice", "", "Decimal", 40); }
        }

        public static EvlaRa.DataLib.CTableColumn CostPrice
        {
            get { return new EvlaRa.DataLib.CTableColumn("CostPrice", "", "Decimal", 41); }
        }

        public static EvlaRa.DataLib.CTableColumn SetCostPrice
        {
            get { return new EvlaRa.DataLib.CTableColumn("SetCostPrice", "", "Decimal", 42); }
        }

        public static EvlaRa.DataLib.CTableColumn UnitPrice
        {
            get { return new EvlaRa.DataLib.CTableColumn("UnitPrice", "", "Decimal", 43); }
        }

        public static EvlaRa.DataLib.CTableColumn TotalPrice
        {
            get { return new EvlaRa.DataLib.CTableColumn("TotalPrice", "", "Decimal", 44); }
        }

        public static EvlaRa.DataLib.CTableColumn FCUnitPrice
        {
            get { return new EvlaRa.DataLib.CTableColumn("FCUnitPrice", "", "Decimal", 45); }
        }

        public static EvlaRa.DataLib.CTableColumn FCTotalPrice
        {
            get { return new EvlaRa.DataLib.CTableColumn("FCTotalPrice", "", "Decimal", 46); }
        }

        /// <summary>
        /// RecGuid, SpecGuid and SourceGuid are Char columns, ordinals 47 to 49.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn RecGuid
        {
            get { return new EvlaRa.DataLib.CTableColumn("RecGuid", "", "Char", 47); }
        }

        public static EvlaRa.DataLib.CTableColumn SpecGuid
        {
            get { return new EvlaRa.DataLib.CTableColumn("SpecGuid", "", "Char", 48); }
        }

        public static EvlaRa.DataLib.CTableColumn SourceGuid
        {
            get { return new EvlaRa.DataLib.CTableColumn("SourceGuid", "", "Char", 49); }
        }

        /// <summary>
        /// LineColor is stored as Int, not as text.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LineColor
        {
            get { return new EvlaRa.DataLib.CTableColumn("LineColor", "", "Int", 50); }
        }

        /// <summary>
        /// Outer packaging length, width, height and piece count are Decimal, ordinals 51 to 54;
        /// OuterPackageUnit at 55 is text.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OuterLength
        {
            get { return new EvlaRa.DataLib.CTableColumn("OuterLength", "", "Decimal", 51); }
        }

        public static EvlaRa.DataLib.CTableColumn OuterWidth
        {
            get { return new EvlaRa.DataLib.CTableColumn("OuterWidth", "", "Decimal", 52); }
        }

        public static EvlaRa.DataLib.CTableColumn OuterHeight
        {
            get { return new EvlaRa.DataLib.CTableColumn("OuterHeight", "", "Decimal", 53); }
        }

        public static EvlaRa.DataLib.CTableColumn OuterPiece
        {
            get { return new EvlaRa.DataLib.CTableColumn("OuterPiece", "", "Decimal", 54); }
        }

        public static EvlaRa.DataLib.CTableColumn OuterPackageUnit
        {
            get { return new EvlaRa.DataLib.CTableColumn("OuterPackageUnit", "", "VarChar", 55); }
        }

        /// <summary>
        /// Purchase columns take ordinals 56 to 59: price and quantity are Decimal, StockGuid is
        /// Char and StockProductID is Int.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn StockPrice
        {
            get { return new EvlaRa.DataLib.CTableColumn("StockPrice", "", "Decimal", 56); }
        }

        public static EvlaRa.DataLib.CTableColumn StockNum
        {
            get { return new EvlaRa.DataLib.CTableColumn("StockNum", "", "Decimal", 57); }
        }

        public static EvlaRa.DataLib.CTableColumn StockGuid
        {
            get { return new EvlaRa.DataLib.CTableColumn("StockGuid", "", "Char", 58); }
        }

        public static EvlaRa.DataLib.CTableColumn StockProductID
        {
            get { return new EvlaRa.DataLib.CTableColumn("StockProductID", "", "Int", 59); }
        }

        /// <summary>
        /// HSCode, HSName and HSEName are VarChar, ordinals 60 to 62.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn HSCode
        {
            get { return new EvlaRa.DataLib.CTableColumn("HSCode", "", "VarChar", 60); }
        }

        public static EvlaRa.DataLib.CTableColumn HSName
        {
            get { return new EvlaRa.DataLib.CTableColumn("HSName", "", "VarChar", 61); }
        }

        public static EvlaRa.DataLib.CTableColumn HSEName
        {
            get { return new EvlaRa.DataLib.CTableColumn("HSEName", "", "VarChar", 62); }
        }

        /// <summary>
        /// LeftNum closes the sequence at ordinal 63; a new column would take 64, both here and in
        /// the constructor.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LeftNum
        {
            get { return new EvlaRa.DataLib.CTableColumn("LeftNum", "", "Decimal", 63); }
        }


        /// <summary>
        /// Private, so objects come only from Instance. Builds three parallel tables keyed by
        /// column name: _arraylist keeps the names in declaration order, _column_list maps each
        /// name to a Chinese display caption, and _list maps each name to its CTableColumn.
        /// Hashtable.Add throws ArgumentException on a repeated key, so a column entered twice
        /// fails at construction time.
        /// </summary>
        private CQueryPara_70132()
        {
            // The registrations made through the Add overloads go into this collection.
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // _viewname holds the same view name that the Query overloads write literally into
            // their SQL, so renaming the view means changing it in all those places.
            _viewname = "vo_ContractProduct_StockProduct";

            // Each column takes three lines in the same order: its name into the ordered list, its
            // caption into _column_list, and a CTableColumn matching the static property of the
            // same name into _list.
            _arraylist.Add("ContractProductID");
            _column_list.Add("ContractProductID", "ID");
            _list.Add("ContractProductID", new EvlaRa.DataLib.CTableColumn("ContractProductID", "", "Int", 1));

            _arraylist.Add("ContractID");
            _column_list.Add("ContractID", "销售合同ID");
            _list.Add("ContractID", new EvlaRa.DataLib.CTableColumn("ContractID", "", "Int", 2));

            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
            _list.Add("ProductID", new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int", 3));

            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID", "属性方案");
            _list.Add("SchemeID", new EvlaRa.DataLib.CTableColumn("SchemeID", "", "Int", 4));

            _arraylist.Add("SpecID");
            _column_list.Add("SpecID", "规格");
            _list.Add("SpecID", new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int", 5));

            _arraylist.Add("SupplyerID");
            _column_list.Add("SupplyerID", "供应商");
            _list.Add("SupplyerID", new EvlaRa.DataLib.CTableColumn("SupplyerID", "", "Int", 6));

            _arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName", "供应商名称");
            _list.Add("SupplyerName", new EvlaRa.DataLib.CTableColumn("SupplyerName", "", "VarChar", 7));

            _arraylist.Add("BarCode");
            _column_list.Add("BarCode", "产品条码");
            _list.Add("BarCode", new EvlaRa.DataLib.CTableColumn("BarCode", "", "VarChar", 8));

            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
            _list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 9));

            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编号");
            _list.Add("SpecNo", new EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar", 10));

            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
            _list.Add("CustGoodsCode", new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 11));

            _arraylist.Add("ProCustContractNo");
            _column_list.Add("ProCustContractNo", "产品的客户货号");
            _list.Add("ProCustContractNo", new EvlaRa.DataLib.CTableColumn("ProCustContractNo", "", "VarChar", 12));

            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 13));

            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar", 14));

            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc", "中文描述");
            _list.Add("GoodsCDesc", new EvlaRa.DataLib.CTableColumn("GoodsCDesc", "", "VarChar", 15));

            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc", "英文描述");
            _list.Add("GoodsEDesc", new EvlaRa.DataLib.CTableColumn("GoodsEDesc", "", "VarChar", 16));

            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec", "规格说明");
            _list.Add("GoodsSpec", new EvlaRa.DataLib.CTableColumn("GoodsSpec", "", "VarChar", 17));

            _arraylist.Add("Color");
            _column_list.Add("Color", "颜色");
            _list.Add("Color", new EvlaRa.DataLib.CTableColumn("Color", "", "VarChar", 18));

            _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit", "单位");
            _list.Add("GoodsUnit", new EvlaRa.DataLib.CTableColumn("GoodsUnit", "", "VarChar", 19));

            _arraylist.Add("NumPerPiece");
            _column_list.Add("NumPerPiece", "每件数量");
            _list.Add("NumPerPiece", new EvlaRa.DataLib.CTableColumn("NumPerPiece", "", "Decimal", 20));

            _arraylist.Add("PieceNum");
            _column_list.Add("PieceNum", "件数");
            _list.Add("PieceNum", new EvlaRa.DataLib.CTableColumn("PieceNum", "", "Decimal", 21));

            _arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum", "数量");
            _list.Add("GoodsNum", new EvlaRa.DataLib.CTableColumn("GoodsNum", "", "Decimal", 22));

            _arraylist.Add("NumPerBox");
            _column_list.Add("NumPerBox", "每柜数量");
            _list.Add("NumPerBox", new EvlaRa.DataLib.CTableColumn("NumPerBox", "", "Decimal", 23));

            _arraylist.Add("GoodsBulk");
            _column_list.Add("GoodsBulk", "体积");
            _list.Add("GoodsBulk", new EvlaRa.DataLib.CTableColumn("GoodsBulk", "", "Decimal", 24));

            _arraylist.Add("SubtotalBulk");
            _column_list.Add("SubtotalBulk", "体积小计");
            _list.Add("SubtotalBulk", new EvlaRa.DataLib.CTableColumn("SubtotalBulk", "", "Decimal", 25));

            _arraylist.Add("GrossWeight");
            _column_list.Add("GrossWeight", "毛重");
            _list.Add("GrossWeight", new EvlaRa.DataLib.CTableColumn("GrossWeight", "", "Decimal", 26));

            _arraylist.Add("NetWeight");
            _column_list.Add("NetWeight", "净重");
            _list.Add("NetWeight", new EvlaRa.DataLib.CTableColumn("NetWeight", "", "Decimal", 27));

            _arraylist.Add("SubtotalGross");
            _column_list.Add("SubtotalGross", "毛重小计");
            _list.Add("SubtotalGross", new EvlaRa.DataLib.CTableColumn("SubtotalGross", "", "Decimal", 28));

            _arraylist.Add("SubtotalNet");
            _column_list.Add("SubtotalNet", "净重小计");
            _list.Add("SubtotalNet", new EvlaRa.DataLib.CTableColumn("SubtotalNet", "", "Decimal", 29));

            // The type strings here, such as DateTime for the time columns, are the ones the
            // static properties use; the Query overloads build SQL from Name only and read neither
            // type nor ordinal.
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "建档时间");
            _list.Add("CreateTime", new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 30));

            _arraylist.Add("EditTime");
            _column_list.Add("EditTime", "编辑时间");
            _list.Add("EditTime", new EvlaRa.DataLib.CTableColumn("EditTime", "", "DateTime", 31));

            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序");
            _list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 32));

            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 33));

            _arraylist.Add("QuotedID");
            _column_list.Add("QuotedID", "报价信息");
            _list.Add("QuotedID", new EvlaRa.DataLib.CTableColumn("QuotedID", "", "Int", 34));

            _arraylist.Add("QuotedProductID");
            _column_list.Add("QuotedProductID", "报价明细");
            _list.Add("QuotedProductID", new EvlaRa.DataLib.CTableColumn("QuotedProductID", "", "Int", 35));

            _arraylist.Add("BoxSchemeID");
            _column_list.Add("BoxSchemeID", "装箱方案");
            _list.Add("BoxSchemeID", new EvlaRa.DataLib.CTableColumn("BoxSchemeID", "", "Int", 36));

            _arraylist.Add("AddTaxRate");
            _column_list.Add("AddTaxRate", "增值税率");
            _list.Add("AddTaxRate", new EvlaRa.DataLib.CTableColumn("AddTaxRate", "", "Decimal", 37));

            _arraylist.Add("DrawBackRate");
            _column_list.Add("DrawBackRate", "退税率");
            _list.Add("DrawBackRate", new EvlaRa.DataLib.CTableColumn("DrawBackRate", "", "Decimal", 38));

            _arraylist.Add("DisCountRate");
            _column_list.Add("DisCountRate", "折扣率");
            _list.Add("DisCountRate", new EvlaRa.DataLib.CTableColumn("DisCountRate", "", "Decimal", 39));

            _arraylist.Add("FOBPrice");
            _column_list.Add("FOBPrice", "FOB价");
            _list.Add("FOBPrice", new EvlaRa.DataLib.CTableColumn("FOBPrice", "", "Decimal", 40));

            _arraylist.Add("CostPrice");
            _column_list.Add("CostPrice", "成本价");
            _list.Add("CostPrice", new EvlaRa.DataLib.CTableColumn("CostPrice", "", "Decimal", 41));

            _arraylist.Add("SetCostPrice");
            _column_list.Add("SetCostPrice", "设定成本价");
            _list.Add("SetCostPrice", new EvlaRa.DataLib.CTableColumn("SetCostPrice", "", "Decimal", 42));

            _arraylist.Add("UnitPrice");
            _column_list.Add("UnitPrice", "本币单价");
            _list.Add("UnitPrice", new EvlaRa.DataLib.CTableColumn("UnitPrice", "", "Decimal", 43));

            _arraylist.Add("TotalPrice");
            _column_list.Add("TotalPrice", "本币小计");
            _list.Add("TotalPrice", new EvlaRa.DataLib.CTableColumn("TotalPrice", "", "Decimal", 44));

            _arraylist.Add("FCUnitPrice");
            _column_list.Add("FCUnitPrice", "单价");
            _list.Add("FCUnitPrice", new EvlaRa.DataLib.CTableColumn("FCUnitPrice", "", "Decimal", 45));

            _arraylist.Add("FCTotalPrice");
            _column_list.Add("FCTotalPrice", "金额小计");
            _list.Add("FCTotalPrice", new EvlaRa.DataLib.CTableColumn("FCTotalPrice", "", "Decimal", 46));

            // Captions in _column_list are free text and may repeat; only the names used as keys
            // must be unique.
            _arraylist.Add("RecGuid");
            _column_list.Add("RecGuid", "产品Guid");
            _list.Add("RecGuid", new EvlaRa.DataLib.CTableColumn("RecGuid", "", "Char", 47));

            _arraylist.Add("SpecGuid");
            _column_list.Add("SpecGuid", "规格Guid");
            _list.Add("SpecGuid", new EvlaRa.DataLib.CTableColumn("SpecGuid", "", "Char", 48));

            _arraylist.Add("SourceGuid");
            _column_list.Add("SourceGuid", "来源Guid");
            _list.Add("SourceGuid", new EvlaRa.DataLib.CTableColumn("SourceGuid", "", "Char", 49));

            _arraylist.Add("LineColor");
            _column_list.Add("LineColor", "记录颜色");
            _list.Add("LineColor", new EvlaRa.DataLib.CTableColumn("LineColor", "", "Int", 50));

            _arraylist.Add("OuterLength");
            _column_list.Add("OuterLength", "外包装长");
            _list.Add("OuterLength", new EvlaRa.DataLib.CTableColumn("OuterLength", "", "Decimal", 51));

            _arraylist.Add("OuterWidth");
            _column_list.Add("OuterWidth", "外包装宽");
            _list.Add("OuterWidth", new EvlaRa.DataLib.CTableColumn("OuterWidth", "", "Decimal", 52));

            _arraylist.Add("OuterHeight");
            _column_list.Add("OuterHeight", "外包装高");
            _list.Add("OuterHeight", new EvlaRa.DataLib.CTableColumn("OuterHeight", "", "Decimal", 53));

            _arraylist.Add("OuterPiece");
            _column_list.Add("OuterPiece", "外包装数量");
            _list.Add("OuterPiece", new EvlaRa.DataLib.CTableColumn("OuterPiece", "", "Decimal", 54));

            _arraylist.Add("OuterPackageUnit");
            _column_list.Add("OuterPackageUnit", "外包装包装单位");
            _list.Add("OuterPackageUnit", new EvlaRa.DataLib.CTableColumn("OuterPackageUnit", "", "VarChar", 55));

            // Purchase columns come from the same view and follow the same three-line pattern as
            // the contract columns.
            _arraylist.Add("StockPrice");
            _column_list.Add("StockPrice", "采购单价");
            _list.Add("StockPrice", new EvlaRa.DataLib.CTableColumn("StockPrice", "", "Decimal", 56));

            _arraylist.Add("StockNum");
            _column_list.Add("StockNum", "采购数量");
            _list.Add("StockNum", new EvlaRa.DataLib.CTableColumn("StockNum", "", "Decimal", 57));

            _arraylist.Add("StockGuid");
            _column_list.Add("StockGuid", "采购Guid");
            _list.Add("StockGuid", new EvlaRa.DataLib.CTableColumn("StockGuid", "", "Char", 58));

            _arraylist.Add("StockProductID");
            _column_list.Add("StockProductID", "采购明细ID");
            _list.Add("StockProductID", new EvlaRa.DataLib.CTableColumn("StockProductID", "", "Int", 59));

            _arraylist.Add("HSCode");
            _column_list.Add("HSCode", "海关编码");
            _list.Add("HSCode", new EvlaRa.DataLib.CTableColumn("HSCode", "", "VarChar", 60));

            _arraylist.Add("HSName");
            _column_list.Add("HSName", "报关品名");
            _list.Add("HSName", new EvlaRa.DataLib.CTableColumn("HSName", "", "VarChar", 61));

            _arraylist.Add("HSEName");
            _column_list.Add("HSEName", "报关英文品名");
            _list.Add("HSEName", new EvlaRa.DataLib.CTableColumn("HSEName", "", "VarChar", 62));

            // Last entry, so _arraylist ends with 63 names, matching the ordinal of the last
            // static property.
            _arraylist.Add("LeftNum");
            _column_list.Add("LeftNum", "剩余数量");
            _list.Add("LeftNum", new EvlaRa.DataLib.CTableColumn("LeftNum", "", "Decimal", 63));
        }

        /// <summary>
        /// Returns a new object on every call; despite the name, nothing is cached here.
        /// </summary>
        public static CQueryPara_70132 Instance()
        {
            return new CQueryPara_70132();
        }

        /// <summary>
        /// Registers a where condition as a CQueryWherePara built from the column, the value text
        /// and the comparison; Query later writes the value's ColumValue directly after the
        /// operator.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the overload above, but takes the comparison as an int and casts it to
        /// OperationMark; a C# enum cast does not check that the number names a defined member.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }

        /// <summary>
        /// Registers a display column with an alias; Query emits it as "Name as alias".
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Registers a display column with no alias argument; the alias Query writes then comes
        /// from whatever CQueryShowPara.ShowColumName holds.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Creates a connection from the environment's current connection string and delegates to
        /// the overload below. The using block disposes the connection after that call returns; a
        /// DataTable keeps its rows in memory, so the result stays usable afterwards.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, connection);
            }
        }

        /// <summary>
        /// Builds one SQL statement: the select list, the view, an optional where clause, then
        /// v_sort appended after a space. Because v_sort is used exactly as written, it has to be a
        /// complete clause such as "order by SortID", or empty.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            System.Text.StringBuilder sqlsb = new System.Text.StringBuilder();
            System.Text.StringBuilder wheresb = new System.Text.StringBuilder();

            // Nothing in this method clears the show or where registrations, so calling Query
            // again on the same object builds its clauses from the same registrations.
            string[] showkeylist = ParaDescription.ShowKeys;
            string[] wherekeylist = ParaDescription.WhereKeys;

            // Each show column becomes "Name as ShowColumName," and the final comma is removed.
            // For example, GoodsCode with alias Code and GoodsNum with alias Qty give "select
            // GoodsCode as Code,GoodsNum as Qty".
            if (showkeylist.Length > 0)
            {
                sqlsb.Append("select ");
                for (int i = 0; i < showkeylist.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara showpara = ParaDescription.GetShowPara(showkeylist[i]);
                    sqlsb.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                sqlsb.Remove(sqlsb.Length - 1, 1);
                // The with (nolock) hint lets SQL Server read without taking shared locks, so
                // results can include rows from transactions that have not committed.
                sqlsb.Append(" from vo_ContractProduct_StockProduct with (nolock) ");
            }
            else
            {
                // With no show columns registered, every view column comes back under its own
                // name.
                sqlsb.Append("select * from vo_ContractProduct_StockProduct with (nolock) ");
            }

            // Each term is written as "Name op Value and ", and the last four characters ("and ")
            // are removed, leaving a trailing space. With ContractID = 5 and Status = 'A', and
            // assuming ConvertOperationMark yields "=", the text is " where ContractID = 5 and
            // Status = 'A' ".
            if (wherekeylist.Length > 0)
            {
                wheresb.Append(" where ");
                for (int j = 0; j < wherekeylist.Length; j++)
                {
                    EvlaRa.DataLib.CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeylist[j]);
                    wheresb.Append(wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                wheresb.Remove(wheresb.Length - 4, 4);
            }

            // OtherWhere is raw SQL appended after the built conditions. It is joined with " and "
            // when conditions exist and introduced with " where " otherwise, so it must not start
            // with "where" itself; text made only of whitespace counts as empty.
            if (OtherWhere.Trim() != "")
            {
                if (wheresb.Length > 0)
                {
                    wheresb.Append(" and " + OtherWhere);
                }
                else
                {
                    wheresb.Append(" where " + OtherWhere);
                }
            }
            // The pieces go in the order select, where, sort, so a typical result reads "select *
            // from vo_ContractProduct_StockProduct with (nolock) where ... order by SortID".
            System.Data.DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(sqlsb.ToString() + wheresb.ToString() + " " + v_sort, v_connection);
            return dt;
        }

        /// <summary>
        /// Paged form that opens its own connection with the same lifetime as the non-paged
        /// wrapper; the total row count comes back through o_allrecord_cnt.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }

        /// <summary>
        /// Unlike the single-statement overload, this one does not assemble a full statement. It
        /// prepares the field list, the where text without the "where" keyword, and the sort, then
        /// passes them to Run together with the view name, page size and page index.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Direction none leaves v_sort untouched; desc appends " desc" and any other value
            // appends " asc", so "CreateTime" becomes "CreateTime desc". Here v_sort is therefore
            // the expression being ordered, not an "order by" clause.
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }

            // Field list only, without the "select" keyword; it is "*" when no show columns are
            // registered.
            System.Text.StringBuilder fieldsb = new System.Text.StringBuilder();
            System.Text.StringBuilder wheresb = new System.Text.StringBuilder();

            string[] showkeylist = ParaDescription.ShowKeys;
            string[] wherekeylist = ParaDescription.WhereKeys;

            if (showkeylist.Length > 0)
            {
                for (int i = 0; i < showkeylist.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara showpara = ParaDescription.GetShowPara(showkeylist[i]);
                    fieldsb.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                fieldsb.Remove(fieldsb.Length - 1, 1);
            }
            else
            {
                fieldsb.Append("*");
            }

            // Uses the same joining and trimming of " and " as the single-statement overload, but
            // adds no " where " prefix, because Run receives the condition text separately.
            if (wherekeylist.Length > 0)
            {
                for (int j = 0; j < wherekeylist.Length; j++)
                {
                    EvlaRa.DataLib.CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeylist[j]);
                    wheresb.Append(wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                wheresb.Remove(wheresb.Length - 4, 4);
            }

            // When no conditions were built, OtherWhere goes in bare; otherwise it follows " and
            // ".
            if (OtherWhere.Trim() != "")
            {
                if (wheresb.Length > 0)
                {
                    wheresb.Append(" and " + OtherWhere);
                }
                else
                {
                    wheresb.Append(OtherWhere);
                }
            }

            // o_allrecord_cnt is passed by ref so Run can set it; if Run leaves it unchanged, the
            // caller sees the 0 assigned at the top of the method.
            System.Data.DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_ContractProduct_StockProduct", wheresb.ToString(), fieldsb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }
    }
}
