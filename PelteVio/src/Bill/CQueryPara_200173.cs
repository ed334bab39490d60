/*
 * Builds and runs read-only queries against the SQL Server view vo_Contract_Product_Carry, using
 * the shared CQueryParaBase query-parameter framework. Static properties give typed CTableColumn
 * descriptors for the view's 54 columns. A private constructor records each column's name, caption
 * and descriptor, and Instance() is the only way to create the object. Callers add show and where
 * parameters through the Add overloads, then call a Query overload. Query builds a SELECT for a
 * plain result, or hands column, filter and sort fragments to a paged Run call that also reports a
 * total row count.
 */
namespace PelteVio.Bill
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;

    public class CQueryPara_200173 : CQueryParaBase
    {
        /// <summary>
        /// Each column property builds a new CTableColumn on every get, so two reads never return
        /// the same instance. The arguments repeat the entry the constructor stores for that column
        /// in _list. Any change to a column's type or number must be made in both places.
        /// </summary>
        public static CTableColumn AddTaxRate
        {
            get
            {
                // The properties are listed alphabetically, but the fourth argument follows the
                // constructor's order, numbered 1 to 0x36 (54). This one is 0x2d, that is 45.
                return new CTableColumn("AddTaxRate", "", "Decimal", 0x2d);
            }
        }

        public static CTableColumn AllowShipNum
        {
            get
            {
                return new CTableColumn("AllowShipNum", "", "Decimal", 0x15);
            }
        }

        public static CTableColumn BarCode
        {
            get
            {
                // VarChar columns take values that are text. Because Query pastes where values in
                // verbatim, a caller filtering on such a column must supply its own quotes.
                return new CTableColumn("BarCode", "", "VarChar", 8);
            }
        }

        public static CTableColumn CarryPlanNum
        {
            get
            {
                return new CTableColumn("CarryPlanNum", "", "Decimal", 0x16);
            }
        }

        public static CTableColumn Color
        {
            get
            {
                // Only three descriptors carry a non-empty second argument: Color, GoodsUnit and
                // OuterPackageUnit. Every other column passes "".
                return new CTableColumn("Color", "DictColor", "VarChar", 0x10);
            }
        }

        public static CTableColumn ContractID
        {
            get
            {
                // The Int columns are ContractProductID, ContractID, ProductID, SpecID, SupplyerID
                // and SortID.
                return new CTableColumn("ContractID", "", "Int", 2);
            }
        }

        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo", "", "VarChar", 5);
            }
        }

        public static CTableColumn ContractProductID
        {
            get
            {
                return new CTableColumn("ContractProductID", "", "Int", 1);
            }
        }

        public static CTableColumn CustContractNo
        {
            get
            {
                return new CTableColumn("CustContractNo", "", "VarChar", 6);
            }
        }

        public static CTableColumn CustGoodsCode
        {
            get
            {
                return new CTableColumn("CustGoodsCode", "", "VarChar", 11);
            }
        }

        public static CTableColumn DrawBackRate
        {
            get
            {
                return new CTableColumn("DrawBackRate", "", "Decimal", 0x2c);
            }
        }

        public static CTableColumn EDITNum
        {
            get
            {
                return new CTableColumn("EDITNum", "", "Decimal", 0x17);
            }
        }

        public static CTableColumn EDITPLANNum
        {
            get
            {
                return new CTableColumn("EDITPLANNum", "", "Decimal", 0x18);
            }
        }

        public static CTableColumn EDITStoreNum
        {
            get
            {
                return new CTableColumn("EDITStoreNum", "", "Decimal", 0x19);
            }
        }

        public static CTableColumn FCTotalPrice
        {
            get
            {
                return new CTableColumn("FCTotalPrice", "", "Decimal", 0x31);
            }
        }

        public static CTableColumn FCUnitPrice
        {
            get
            {
                return new CTableColumn("FCUnitPrice", "", "Decimal", 0x30);
            }
        }

        public static CTableColumn FOBPrice
        {
            get
            {
                return new CTableColumn("FOBPrice", "", "Decimal", 0x29);
            }
        }

        public static CTableColumn GoodsBulk
        {
            get
            {
                return new CTableColumn("GoodsBulk", "", "Decimal", 0x1d);
            }
        }

        public static CTableColumn GoodsCDesc
        {
            get
            {
                return new CTableColumn("GoodsCDesc", "", "VarChar", 13);
            }
        }

        public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode", "", "VarChar", 9);
            }
        }

        public static CTableColumn GoodsCName
        {
            get
            {
                return new CTableColumn("GoodsCName", "", "VarChar", 12);
            }
        }

        public static CTableColumn GoodsEDesc
        {
            get
            {
                return new CTableColumn("GoodsEDesc", "", "VarChar", 14);
            }
        }

        public static CTableColumn GoodsEName
        {
            get
            {
                return new CTableColumn("GoodsEName", "", "VarChar", 15);
            }
        }

        public static CTableColumn GoodsNum
        {
            get
            {
                // The Decimal quantity columns run consecutively from GoodsNum (0x13 = 19) to
                // EDITStoreNum (0x19 = 25).
                return new CTableColumn("GoodsNum", "", "Decimal", 0x13);
            }
        }

        public static CTableColumn GoodsSpec
        {
            get
            {
                return new CTableColumn("GoodsSpec", "", "VarChar", 0x11);
            }
        }

        public static CTableColumn GoodsUnit
        {
            get
            {
                // GoodsUnit repeats the Color pattern, with a non-empty second argument
                // ("DictNumUnt"). Keep it identical to the constructor entry.
                return new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 0x12);
            }
        }

        public static CTableColumn GrossWeight
        {
            get
            {
                return new CTableColumn("GrossWeight", "", "Decimal", 0x1f);
            }
        }

        public static CTableColumn NetWeight
        {
            get
            {
                return new CTableColumn("NetWeight", "", "Decimal", 0x21);
            }
        }

        public static CTableColumn NumPerBox
        {
            get
            {
                return new CTableColumn("NumPerBox", "", "Decimal", 0x1a);
            }
        }

        public static CTableColumn NumPerPiece
        {
            get
            {
                return new CTableColumn("NumPerPiece", "", "Decimal", 0x1b);
            }
        }

        public static CTableColumn OuterHeight
        {
            get
            {
                return new CTableColumn("OuterHeight", "", "Decimal", 0x26);
            }
        }

        public static CTableColumn OuterLength
        {
            get
            {
                return new CTableColumn("OuterLength", "", "Decimal", 0x24);
            }
        }

        public static CTableColumn OuterPackageUnit
        {
            get
            {
                return new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 0x22);
            }
        }

        public static CTableColumn OuterPiece
        {
            get
            {
                // A few numbers are written in decimal rather than hex: 8 to 15, 20, 30, 40 and
                // 50. They fit the same consecutive sequence, for example 40 sits between
                // OuterSize (0x27 = 39) and FOBPrice (0x29 = 41).
                return new CTableColumn("OuterPiece", "", "Decimal", 40);
            }
        }

        public static CTableColumn OuterSize
        {
            get
            {
                return new CTableColumn("OuterSize", "", "VarChar", 0x27);
            }
        }

        public static CTableColumn OuterWidth
        {
            get
            {
                return new CTableColumn("OuterWidth", "", "Decimal", 0x25);
            }
        }

        public static CTableColumn PieceNum
        {
            get
            {
                return new CTableColumn("PieceNum", "", "Decimal", 0x1c);
            }
        }

        public static CTableColumn ProCustContractNo
        {
            get
            {
                return new CTableColumn("ProCustContractNo", "", "VarChar", 7);
            }
        }

        public static CTableColumn ProductID
        {
            get
            {
                return new CTableColumn("ProductID", "", "Int", 3);
            }
        }

        public static CTableColumn RecGuid
        {
            get
            {
                // The Char columns are RecGuid (50), SpecGuid (51), SourceGuid (52) and Status
                // (54).
                return new CTableColumn("RecGuid", "", "Char", 50);
            }
        }

        public static CTableColumn ShipNum
        {
            get
            {
                return new CTableColumn("ShipNum", "", "Decimal", 20);
            }
        }

        public static CTableColumn SortID
        {
            get
            {
                // SortID is 0x35 (53), second to last in the constructor's order. Only Status
                // (0x36) comes after it.
                return new CTableColumn("SortID", "", "Int", 0x35);
            }
        }

        public static CTableColumn SourceGuid
        {
            get
            {
                return new CTableColumn("SourceGuid", "", "Char", 0x34);
            }
        }

        public static CTableColumn SpecGuid
        {
            get
            {
                return new CTableColumn("SpecGuid", "", "Char", 0x33);
            }
        }

        public static CTableColumn SpecID
        {
            get
            {
                return new CTableColumn("SpecID", "", "Int", 4);
            }
        }

        public static CTableColumn SpecNo
        {
            get
            {
                return new CTableColumn("SpecNo", "", "VarChar", 10);
            }
        }

        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 0x36);
            }
        }

        public static CTableColumn SubTotalBulk
        {
            get
            {
                return new CTableColumn("SubTotalBulk", "", "Decimal", 30);
            }
        }

        public static CTableColumn SubTotalGross
        {
            get
            {
                return new CTableColumn("SubTotalGross", "", "Decimal", 0x20);
            }
        }

        public static CTableColumn SubTotalNet
        {
            get
            {
                return new CTableColumn("SubTotalNet", "", "Decimal", 0x23);
            }
        }

        public static CTableColumn SupplyerID
        {
            get
            {
                return new CTableColumn("SupplyerID", "", "Int", 0x2a);
            }
        }

        public static CTableColumn SupplyerName
        {
            get
            {
                return new CTableColumn("SupplyerName", "", "VarChar", 0x2b);
            }
        }

        public static CTableColumn TotalPrice
        {
            get
            {
                return new CTableColumn("TotalPrice", "", "Decimal", 0x2f);
            }
        }

        public static CTableColumn UnitPrice
        {
            get
            {
                return new CTableColumn("UnitPrice", "", "Decimal", 0x2e);
            }
        }

        /// <summary>
        /// Private, so instances come only from Instance(). It fills three parallel structures
        /// keyed by the same column name. _arraylist keeps insertion order, which a Hashtable does
        /// not. _column_list maps each name to a caption string. _list maps each name to its
        /// CTableColumn descriptor.
        /// </summary>
        private CQueryPara_200173()
        {
            // The parameter collection that the Add overloads append to is taken from
            // CQueryParaCollection.Instance() when the object is built.
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // The view name is stored here, but both Query builders also write
            // "vo_Contract_Product_Carry" as a literal. Renaming the view means changing all three
            // places.
            this._viewname = "vo_Contract_Product_Carry";
            // Every column takes three steps in the same order: append the name, add a caption,
            // add the descriptor. Hashtable.Add throws ArgumentException on a duplicate key, so
            // registering a name twice fails when the object is built.
            this._arraylist.Add("ContractProductID");
            // The caption for ContractProductID is just "ID". The other captions are descriptive
            // strings, and RecGuid uses its own name as its caption.
            this._column_list.Add("ContractProductID", "ID");
            this._list.Add("ContractProductID", new CTableColumn("ContractProductID", "", "Int", 1));
            this._arraylist.Add("ContractID");
            this._column_list.Add("ContractID", "销售合同ID");
            this._list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 2));
            this._arraylist.Add("ProductID");
            this._column_list.Add("ProductID", "产品");
            this._list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 3));
            this._arraylist.Add("SpecID");
            this._column_list.Add("SpecID", "规格");
            this._list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 4));
            this._arraylist.Add("ContractNo");
            this._column_list.Add("ContractNo", "合同编号");
            this._list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 5));
            this._arraylist.Add("CustContractNo");
            this._column_list.Add("CustContractNo", "客户合同");
            this._list.Add("CustContractNo", new CTableColumn("CustContractNo", "", "VarChar", 6));
            this._arraylist.Add("ProCustContractNo");
            this._column_list.Add("ProCustContractNo", "产品客户合同");
            this._list.Add("ProCustContractNo", new CTableColumn("ProCustContractNo", "", "VarChar", 7));
            this._arraylist.Add("BarCode");
            this._column_list.Add("BarCode", "产品条码");
            this._list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 8));
            this._arraylist.Add("GoodsCode");
            this._column_list.Add("GoodsCode", "产品编码");
            this._list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 9));
            this._arraylist.Add("SpecNo");
            this._column_list.Add("SpecNo", "规格编号");
            this._list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 10));
            this._arraylist.Add("CustGoodsCode");
            this._column_list.Add("CustGoodsCode", "客户货号");
            this._list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 11));
            this._arraylist.Add("GoodsCName");
            this._column_list.Add("GoodsCName", "中文名称");
            this._list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 12));
            this._arraylist.Add("GoodsCDesc");
            this._column_list.Add("GoodsCDesc", "中文描述");
            this._list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc", "", "VarChar", 13));
            this._arraylist.Add("GoodsEDesc");
            this._column_list.Add("GoodsEDesc", "英文描述");
            this._list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc", "", "VarChar", 14));
            this._arraylist.Add("GoodsEName");
            this._column_list.Add("GoodsEName", "英文名称");
            this._list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 15));
            this._arraylist.Add("Color");
            this._column_list.Add("Color", "颜色");
            // Color, GoodsUnit and OuterPackageUnit are registered with the same non-empty second
            // argument as their static properties.
            this._list.Add("Color", new CTableColumn("Color", "DictColor", "VarChar", 0x10));
            this._arraylist.Add("GoodsSpec");
            this._column_list.Add("GoodsSpec", "规格");
            this._list.Add("GoodsSpec", new CTableColumn("GoodsSpec", "", "VarChar", 0x11));
            this._arraylist.Add("GoodsUnit");
            this._column_list.Add("GoodsUnit", "单位");
            this._list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 0x12));
            this._arraylist.Add("GoodsNum");
            this._column_list.Add("GoodsNum", "销售数量");
            this._list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 0x13));
            this._arraylist.Add("ShipNum");
            this._column_list.Add("ShipNum", "已实际出运数量");
            this._list.Add("ShipNum", new CTableColumn("ShipNum", "", "Decimal", 20));
            this._arraylist.Add("AllowShipNum");
            this._column_list.Add("AllowShipNum", "可出运数量");
            this._list.Add("AllowShipNum", new CTableColumn("AllowShipNum", "", "Decimal", 0x15));
            this._arraylist.Add("CarryPlanNum");
            this._column_list.Add("CarryPlanNum", "已计划出运数量");
            this._list.Add("CarryPlanNum", new CTableColumn("CarryPlanNum", "", "Decimal", 0x16));
            this._arraylist.Add("EDITNum");
            this._column_list.Add("EDITNum", "本次出运数量");
            this._list.Add("EDITNum", new CTableColumn("EDITNum", "", "Decimal", 0x17));
            this._arraylist.Add("EDITPLANNum");
            this._column_list.Add("EDITPLANNum", "可计划出运数量");
            this._list.Add("EDITPLANNum", new CTableColumn("EDITPLANNum", "", "Decimal", 0x18));
            this._arraylist.Add("EDITStoreNum");
            this._column_list.Add("EDITStoreNum", "库存出运数量");
            this._list.Add("EDITStoreNum", new CTableColumn("EDITStoreNum", "", "Decimal", 0x19));
            this._arraylist.Add("NumPerBox");
            this._column_list.Add("NumPerBox", "每柜数量");
            this._list.Add("NumPerBox", new CTableColumn("NumPerBox", "", "Decimal", 0x1a));
            this._arraylist.Add("NumPerPiece");
            this._column_list.Add("NumPerPiece", "每件数量");
            this._list.Add("NumPerPiece", new CTableColumn("NumPerPiece", "", "Decimal", 0x1b));
            this._arraylist.Add("PieceNum");
            this._column_list.Add("PieceNum", "件数");
            this._list.Add("PieceNum", new CTableColumn("PieceNum", "", "Decimal", 0x1c));
            this._arraylist.Add("GoodsBulk");
            this._column_list.Add("GoodsBulk", "体积");
            this._list.Add("GoodsBulk", new CTableColumn("GoodsBulk", "", "Decimal", 0x1d));
            this._arraylist.Add("SubTotalBulk");
            this._column_list.Add("SubTotalBulk", "体积小计");
            this._list.Add("SubTotalBulk", new CTableColumn("SubTotalBulk", "", "Decimal", 30));
            this._arraylist.Add("GrossWeight");
            this._column_list.Add("GrossWeight", "毛重");
            this._list.Add("GrossWeight", new CTableColumn("GrossWeight", "", "Decimal", 0x1f));
            this._arraylist.Add("SubTotalGross");
            this._column_list.Add("SubTotalGross", "毛重小计");
            this._list.Add("SubTotalGross", new CTableColumn("SubTotalGross", "", "Decimal", 0x20));
            this._arraylist.Add("NetWeight");
            this._column_list.Add("NetWeight", "净重");
            this._list.Add("NetWeight", new CTableColumn("NetWeight", "", "Decimal", 0x21));
            this._arraylist.Add("OuterPackageUnit");
            this._column_list.Add("OuterPackageUnit", "外包装单位");
            this._list.Add("OuterPackageUnit", new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 0x22));
            this._arraylist.Add("SubTotalNet");
            this._column_list.Add("SubTotalNet", "净重小计");
            this._list.Add("SubTotalNet", new CTableColumn("SubTotalNet", "", "Decimal", 0x23));
            this._arraylist.Add("OuterLength");
            this._column_list.Add("OuterLength", "外包装长");
            this._list.Add("OuterLength", new CTableColumn("OuterLength", "", "Decimal", 0x24));
            this._arraylist.Add("OuterWidth");
            this._column_list.Add("OuterWidth", "外包装宽");
            this._list.Add("OuterWidth", new CTableColumn("OuterWidth", "", "Decimal", 0x25));
            this._arraylist.Add("OuterHeight");
            this._column_list.Add("OuterHeight", "外包装高");
            this._list.Add("OuterHeight", new CTableColumn("OuterHeight", "", "Decimal", 0x26));
            this._arraylist.Add("OuterSize");
            this._column_list.Add("OuterSize", "外包装尺寸");
            this._list.Add("OuterSize", new CTableColumn("OuterSize", "", "VarChar", 0x27));
            this._arraylist.Add("OuterPiece");
            this._column_list.Add("OuterPiece", "外包装数量");
            this._list.Add("OuterPiece", new CTableColumn("OuterPiece", "", "Decimal", 40));
            this._arraylist.Add("FOBPrice");
            this._column_list.Add("FOBPrice", "FOB价");
            this._list.Add("FOBPrice", new CTableColumn("FOBPrice", "", "Decimal", 0x29));
            this._arraylist.Add("SupplyerID");
            this._column_list.Add("SupplyerID", "供应商ID");
            this._list.Add("SupplyerID", new CTableColumn("SupplyerID", "", "Int", 0x2a));
            this._arraylist.Add("SupplyerName");
            this._column_list.Add("SupplyerName", "供应商名称");
            this._list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 0x2b));
            this._arraylist.Add("DrawBackRate");
            this._column_list.Add("DrawBackRate", "退税率");
            this._list.Add("DrawBackRate", new CTableColumn("DrawBackRate", "", "Decimal", 0x2c));
            this._arraylist.Add("AddTaxRate");
            this._column_list.Add("AddTaxRate", "增值税率");
            this._list.Add("AddTaxRate", new CTableColumn("AddTaxRate", "", "Decimal", 0x2d));
            this._arraylist.Add("UnitPrice");
            this._column_list.Add("UnitPrice", "本币单价");
            this._list.Add("UnitPrice", new CTableColumn("UnitPrice", "", "Decimal", 0x2e));
            this._arraylist.Add("TotalPrice");
            this._column_list.Add("TotalPrice", "本币小计");
            this._list.Add("TotalPrice", new CTableColumn("TotalPrice", "", "Decimal", 0x2f));
            this._arraylist.Add("FCUnitPrice");
            this._column_list.Add("FCUnitPrice", "外币单价");
            this._list.Add("FCUnitPrice", new CTableColumn("FCUnitPrice", "", "Decimal", 0x30));
            this._arraylist.Add("FCTotalPrice");
            this._column_list.Add("FCTotalPrice", "外币小计");
            this._list.Add("FCTotalPrice", new CTableColumn("FCTotalPrice", "", "Decimal", 0x31));
            this._arraylist.Add("RecGuid");
            this._column_list.Add("RecGuid", "RecGuid");
            // The numbering continues unbroken from 1 at ContractProductID to 0x36 at Status. Any
            // new column should take the next free number and be added to both this list and the
            // static properties.
            this._list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 50));
            this._arraylist.Add("SpecGuid");
            this._column_list.Add("SpecGuid", "规格Guid");
            this._list.Add("SpecGuid", new CTableColumn("SpecGuid", "", "Char", 0x33));
            this._arraylist.Add("SourceGuid");
            this._column_list.Add("SourceGuid", "来源Guid");
            this._list.Add("SourceGuid", new CTableColumn("SourceGuid", "", "Char", 0x34));
            this._arraylist.Add("SortID");
            this._column_list.Add("SortID", "排序序号");
            this._list.Add("SortID", new CTableColumn("SortID", "", "Int", 0x35));
            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            this._list.Add("Status", new CTableColumn("Status", "", "Char", 0x36));
        }

        /// <summary>
        /// This overload and the int overload below append where conditions, each a column, a value
        /// and an operator. The two other overloads append show (select-list) entries. The value is
        /// stored as given and later pasted into SQL text unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Casting the int to OperationMark does not check that the number is a defined member.
            // Any int reaches CQueryWherePara as an enum value.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark) v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // v_showcolumname becomes the alias after "as" in the select list. For example,
            // GoodsCode with alias Code yields "GoodsCode as Code".
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            // This overload passes the column without an alias. The alias used for it is whatever
            // CQueryShowPara.Instance produces as ShowColumName.
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public static CQueryPara_200173 Instance()
        {
            // Each call returns a fresh object with its own lists. Parameters added to one
            // instance do not appear in another.
            return new CQueryPara_200173();
        }

        /// <summary>
        /// A convenience overload that opens a connection from CEnvironment's current connection
        /// string. The using block disposes the connection as soon as the inner Query returns, so
        /// the DataTable is fully built before disposal.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            DataTable table;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                table = this.Query(v_sort, connection);
            }
            return table;
        }

        /// <summary>
        /// Builds a single SELECT string from three parts: the select list, the where clause and
        /// v_sort. Nothing adds "order by", so v_sort must be a complete clause such as "order by
        /// SortID", or empty for no ordering.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sbShow = new StringBuilder();
            StringBuilder sbWhere = new StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            // With show entries, each adds "Name as Alias," and the last comma is removed. Two
            // entries give "select GoodsCode as Code,SortID as Seq from ...". With no show entries
            // the query selects every column with *.
            if (showKeys.Length > 0)
            {
                sbShow.Append("select ");
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[i]);
                    sbShow.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                sbShow.Remove(sbShow.Length - 1, 1);
                // Both branches end with a trailing space, so the where clause or sort that
                // follows stays separated. The NOLOCK table hint reads the view without taking
                // shared locks.
                sbShow.Append(" from vo_Contract_Product_Carry with (nolock) ");
            }
            else
            {
                sbShow.Append("select * from vo_Contract_Product_Carry with (nolock) ");
            }
            // Each condition becomes "Name op Value and ". Removing the last 4 characters drops
            // "and " and leaves one space. Two conditions give " where GoodsNum > 0 and SortID = 1
            // ", with whatever text ConvertOperationMark returns standing in for op.
            if (whereKeys.Length > 0)
            {
                sbWhere.Append(" where ");
                for (int j = 0; j < whereKeys.Length; j++)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[j]);
                    sbWhere.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                sbWhere.Remove(sbWhere.Length - 4, 4);
            }
            // OtherWhere is raw SQL text added after the built conditions. It is joined with " and
            // " when conditions exist, or opens the where clause itself when they don't. A value
            // that is only whitespace is ignored.
            if (this.OtherWhere.Trim() != "")
            {
                if (sbWhere.Length > 0)
                {
                    sbWhere.Append(" and " + this.OtherWhere);
                }
                else
                {
                    sbWhere.Append(" where " + this.OtherWhere);
                }
            }
            // The statement is the select, then the where, then a space, then v_sort. It is run on
            // the caller's connection, so the caller controls that connection's lifetime.
            DataTable table = CSqlServerDataQueryAcess.Instance().Run(sbShow.ToString() + sbWhere.ToString() + " " + v_sort, v_connection);
            return table;
        }

        /// <summary>
        /// A wrapper like the unpaged one. It opens a connection from the current connection string
        /// and disposes it after the paged query returns. The total count comes back through
        /// o_allrecord_cnt.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            DataTable table;
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                table = this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
            return table;
        }

        /// <summary>
        /// Unlike the unpaged version, this builds fragments rather than a full statement. The
        /// column list, filter and sort go separately to the paged Run overload along with the view
        /// name, page size and page index.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The zero here is required, because o_allrecord_cnt is passed by ref to Run, and C#
            // needs a ref argument to be definitely assigned. It stays 0 unless Run changes it.
            o_allrecord_cnt = 0;
            // OrderDirection.none leaves v_sort as given. desc or asc is appended with a leading
            // space, so "SortID" becomes "SortID desc". Here v_sort is a bare column list without
            // "order by", unlike the unpaged overload.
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
            StringBuilder sbShow = new StringBuilder();
            StringBuilder sbWhere = new StringBuilder();
            string[] showKeys = this.ParaDescription.ShowKeys;
            string[] whereKeys = this.ParaDescription.WhereKeys;
            if (showKeys.Length > 0)
            {
                // Same "Name as Alias" list as the unpaged query, but without the "select" keyword
                // or a from clause. The empty case sends a bare "*".
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = this.ParaDescription.GetShowPara(showKeys[i]);
                    sbShow.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                sbShow.Remove(sbShow.Length - 1, 1);
            }
            else
            {
                sbShow.Append("*");
            }
            if (whereKeys.Length > 0)
            {
                // Conditions are joined the same way, but no " where " keyword is added. After
                // trimming, the filter is "GoodsNum > 0 and SortID = 1 " with a trailing space, or
                // empty when there are no conditions.
                for (int j = 0; j < whereKeys.Length; j++)
                {
                    CQueryWherePara wherePara = this.ParaDescription.GetWherePara(whereKeys[j]);
                    sbWhere.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " and ");
                }
                sbWhere.Remove(sbWhere.Length - 4, 4);
            }
            // When there are no built conditions, OtherWhere is used alone without a "where"
            // prefix. This matches the keyword-free filter text that Run receives.
            if (this.OtherWhere.Trim() != "")
            {
                if (sbWhere.Length > 0)
                {
                    sbWhere.Append(" and " + this.OtherWhere);
                }
                else
                {
                    sbWhere.Append(this.OtherWhere);
                }
            }
            // The view name, filter, column list and sort go to Run as separate strings. The total
            // row count comes back through the ref argument.
            DataTable table = CSqlServerDataQueryAcess.Instance().Run("vo_Contract_Product_Carry", sbWhere.ToString(), sbShow.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return table;
        }
    }
}
