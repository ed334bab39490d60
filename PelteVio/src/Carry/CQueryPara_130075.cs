/*
 * Describes the 72 columns of the view vo_CarryDetail_Product_Import and turns query criteria into
 * SQL text that runs against that view. Each column is declared twice: once as a static property
 * that builds a new CTableColumn on every read, and once in the private constructor, which fills
 * three collections keyed by the same column name. Callers get an instance from Instance and pass
 * the static columns to the Add overloads. Those overloads put where-conditions or output columns
 * into _propertycollection. A Query overload then reads ShowKeys, WhereKeys and OtherWhere from
 * the base class. The unpaged path builds a full select statement. The paged path builds only the
 * column, where and sort pieces and passes them, with the view name and the page size and index,
 * to a Run overload.
 */
namespace PelteVio.Carry {
    using System;
    
    
    /// <summary>
    /// Instances exist only through Instance, because the constructor is private. The column
    /// catalogue is rebuilt for each instance, so one instance's criteria stay separate from
    /// another's in these per-instance fields. Whether _propertycollection is shared depends on
    /// what CQueryParaCollection.Instance returns.
    /// </summary>
    public class CQueryPara_130075 : global::EvlaRa.DataLib.CQueryParaBase {
        
        /// <summary>
        /// Each static column property passes four arguments to CTableColumn: the column name as it
        /// appears in the view, a second string, a type name (Int, VarChar, Char or Decimal) and a
        /// position from 1 to 72. The getter builds a new object on every read, so two reads of
        /// CarryDetailProID give equal contents but different references. Any code that compares
        /// columns by reference will never find a match.
        /// </summary>
        public static global::EvlaRa.DataLib.CTableColumn CarryDetailProID {
            get {
                // The name, type and position here must match the constructor's entry for
                // CarryDetailProID. If they differ, the static handle and the catalogue in _list
                // describe the column differently.
                return new global::EvlaRa.DataLib.CTableColumn("CarryDetailProID", "", "Int", 1);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn CarryDetailId {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("CarryDetailId", "", "Int", 2);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn SchemeId {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("SchemeId", "", "Int", 3);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn ProductId {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("ProductId", "", "Int", 4);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn SpecId {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("SpecId", "", "Int", 5);
            }
        }
        
        /// <summary>
        /// CustGoodsCode is the first VarChar column. Ordinals 1 to 5 are all Int. The positions
        /// follow the order of the constructor's _arraylist entries.
        /// </summary>
        public static global::EvlaRa.DataLib.CTableColumn CustGoodsCode {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 6);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn BarCode {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("BarCode", "", "VarChar", 7);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn GoodsCode {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 8);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn GoodsCName {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 9);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn GoodsEName {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar", 10);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn GoodsCDesc {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("GoodsCDesc", "", "VarChar", 11);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn GoodsEDesc {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("GoodsEDesc", "", "VarChar", 12);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn SpecNo {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar", 13);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn GoodsSpec {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("GoodsSpec", "", "VarChar", 14);
            }
        }
        
        /// <summary>
        /// Color is one of only three columns whose second argument is not empty. The other two are
        /// GoodsUnit and OuterPackageUnit. Every other column passes an empty string in that slot.
        /// </summary>
        public static global::EvlaRa.DataLib.CTableColumn Color {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("Color", "DictColor", "VarChar", 15);
            }
        }
        
        /// <summary>
        /// GoodsNum starts the run of Decimal quantity, weight, volume and price columns that ends
        /// with TotalPrice at position 29.
        /// </summary>
        public static global::EvlaRa.DataLib.CTableColumn GoodsNum {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("GoodsNum", "", "Decimal", 16);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn PieceNum {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("PieceNum", "", "Decimal", 17);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn GoodsUnit {
            get {
                // GoodsUnit passes "DictNumUnt" as its second argument, the second of the three
                // columns with a non-empty value there.
                return new global::EvlaRa.DataLib.CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 18);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn NumPerPiece {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("NumPerPiece", "", "Decimal", 19);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn GoodsWeight {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("GoodsWeight", "", "Decimal", 20);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn TotalGross {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("TotalGross", "", "Decimal", 21);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn NetWeight {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("NetWeight", "", "Decimal", 22);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn TotalNet {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("TotalNet", "", "Decimal", 23);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn GoodsBulk {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("GoodsBulk", "", "Decimal", 24);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn TotalBulk {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("TotalBulk", "", "Decimal", 25);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn FCUnitPrice {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("FCUnitPrice", "", "Decimal", 26);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn FCTotalPrice {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("FCTotalPrice", "", "Decimal", 27);
            }
        }
        
        /// <summary>
        /// The property is named Unitprice with a lower-case p. The column string matches that
        /// spelling exactly, and the constructor's Hashtable keys are case-sensitive, so a lookup
        /// by "UnitPrice" would not find this entry.
        /// </summary>
        public static global::EvlaRa.DataLib.CTableColumn Unitprice {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("Unitprice", "", "Decimal", 28);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn TotalPrice {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("TotalPrice", "", "Decimal", 29);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn SaleContractId {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("SaleContractId", "", "Int", 30);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn SaleProductId {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("SaleProductId", "", "Int", 31);
            }
        }
        
        /// <summary>
        /// Stockid and StockProductid end in a lower-case "id", unlike most other columns. Code
        /// that builds a key from the name must use this exact spelling, or the Hashtable lookups
        /// miss.
        /// </summary>
        public static global::EvlaRa.DataLib.CTableColumn Stockid {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("Stockid", "", "Int", 32);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn StockProductid {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("StockProductid", "", "Int", 33);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn RakeOffRate {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("RakeOffRate", "", "Decimal", 34);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn ContractNo {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar", 35);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn CustContractNo {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("CustContractNo", "", "VarChar", 36);
            }
        }
        
        /// <summary>
        /// bIsinspect is typed Char, not Int. A where-value built for it is placed into the SQL
        /// text exactly as the caller supplies it.
        /// </summary>
        public static global::EvlaRa.DataLib.CTableColumn bIsinspect {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("bIsinspect", "", "Char", 37);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn RakeBFRate {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("RakeBFRate", "", "Decimal", 38);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn SourceId {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("SourceId", "", "Int", 39);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn DiscountRate {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("DiscountRate", "", "Decimal", 40);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn SourceProductId {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("SourceProductId", "", "Int", 41);
            }
        }
        
        /// <summary>
        /// SourceType is another Char column, like bIsinspect and the three Guid columns at
        /// positions 51 to 53.
        /// </summary>
        public static global::EvlaRa.DataLib.CTableColumn SourceType {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("SourceType", "", "Char", 42);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn SupplyerID {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("SupplyerID", "", "Int", 43);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn SupplyerName {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("SupplyerName", "", "VarChar", 44);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn OuterLength {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("OuterLength", "", "Decimal", 45);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn OuterWidth {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("OuterWidth", "", "Decimal", 46);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn OuterHeight {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("OuterHeight", "", "Decimal", 47);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn OuterSize {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("OuterSize", "", "VarChar", 48);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn OuterPiece {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("OuterPiece", "", "Decimal", 49);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn OuterPackageUnit {
            get {
                // OuterPackageUnit is the last of the three columns that carry a non-empty second
                // argument, here "DictPackageUnt".
                return new global::EvlaRa.DataLib.CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 50);
            }
        }
        
        /// <summary>
        /// RecGuid, SpecGuid and SourceGuid are typed Char, not a GUID type. Their values travel as
        /// plain text in the generated SQL.
        /// </summary>
        public static global::EvlaRa.DataLib.CTableColumn RecGuid {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("RecGuid", "", "Char", 51);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn SpecGuid {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("SpecGuid", "", "Char", 52);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn SourceGuid {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("SourceGuid", "", "Char", 53);
            }
        }
        
        /// <summary>
        /// LineColor is an Int column at position 54. It is separate from the VarChar Color column
        /// at position 15, even though the constructor gives both the same label.
        /// </summary>
        public static global::EvlaRa.DataLib.CTableColumn LineColor {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("LineColor", "", "Int", 54);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn CustID {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 55);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn CustName {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 56);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn CustNo {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("CustNo", "", "VarChar", 57);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn ProCustOpCode {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("ProCustOpCode", "", "VarChar", 58);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn ProOrganizeID {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("ProOrganizeID", "", "Int", 59);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn InCompanyID {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("InCompanyID", "", "Int", 60);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn OutCompanyID {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("OutCompanyID", "", "Int", 61);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn SortID {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 62);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn StockNo {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("StockNo", "", "VarChar", 63);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn LotNo {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("LotNo", "", "VarChar", 64);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn SkuNo {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("SkuNo", "", "VarChar", 65);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn CDHsNo {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("CDHsNo", "", "VarChar", 66);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn CDHsName {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("CDHsName", "", "VarChar", 67);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn CDHsEName {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("CDHsEName", "", "VarChar", 68);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn CDHsUnit {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("CDHsUnit", "", "VarChar", 69);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn CDAddRate {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("CDAddRate", "", "Decimal", 70);
            }
        }
        
        public static global::EvlaRa.DataLib.CTableColumn CDBackRate {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("CDBackRate", "", "Decimal", 71);
            }
        }
        
        /// <summary>
        /// ProCustContractNo has the highest position, 72. A new column would take 73 and needs
        /// both a static property and a matching constructor entry.
        /// </summary>
        public static global::EvlaRa.DataLib.CTableColumn ProCustContractNo {
            get {
                return new global::EvlaRa.DataLib.CTableColumn("ProCustContractNo", "", "VarChar", 72);
            }
        }
        
        /// <summary>
        /// Fills the per-instance catalogue. _arraylist keeps the column names in declaration
        /// order, _column_list maps each name to a display label, and _list maps each name to its
        /// CTableColumn. Because Hashtable.Add throws ArgumentException on a duplicate key, adding
        /// a column name twice makes construction fail at that line.
        /// </summary>
        private CQueryPara_130075() : 
                base() {
            // The Add overloads store every registered where-condition or output column in
            // _propertycollection. It must be assigned before any Add call, which the constructor
            // guarantees.
            this._propertycollection = global::EvlaRa.DataLib.CQueryParaCollection.Instance();
            // _list and _column_list are plain Hashtables, which keep no order. The order in which
            // columns were declared survives only in _arraylist.
            this._list = new System.Collections.Hashtable();
            this._column_list = new System.Collections.Hashtable();
            this._arraylist = new System.Collections.ArrayList();
            // The same view name is written as a literal again in both Query overloads that take a
            // connection. Renaming the view means changing all three places.
            this._viewname = "vo_CarryDetail_Product_Import";
            // Each column takes three steps: append the name to the ordered list, map the name to
            // its label, and map the name to a CTableColumn that must equal the one the matching
            // static property returns. For CarryDetailProID that is name "CarryDetailProID", label
            // "ID", type Int and position 1.
            this._arraylist.Add("CarryDetailProID");
            this._column_list.Add("CarryDetailProID", "ID");
            this._list.Add("CarryDetailProID", new global::EvlaRa.DataLib.CTableColumn("CarryDetailProID", "", "Int", 1));
            this._arraylist.Add("CarryDetailId");
            this._column_list.Add("CarryDetailId", "单据");
            this._list.Add("CarryDetailId", new global::EvlaRa.DataLib.CTableColumn("CarryDetailId", "", "Int", 2));
            this._arraylist.Add("SchemeId");
            this._column_list.Add("SchemeId", "方案");
            this._list.Add("SchemeId", new global::EvlaRa.DataLib.CTableColumn("SchemeId", "", "Int", 3));
            this._arraylist.Add("ProductId");
            this._column_list.Add("ProductId", "产品");
            this._list.Add("ProductId", new global::EvlaRa.DataLib.CTableColumn("ProductId", "", "Int", 4));
            this._arraylist.Add("SpecId");
            this._column_list.Add("SpecId", "规格");
            this._list.Add("SpecId", new global::EvlaRa.DataLib.CTableColumn("SpecId", "", "Int", 5));
            this._arraylist.Add("CustGoodsCode");
            this._column_list.Add("CustGoodsCode", "客户货号");
            this._list.Add("CustGoodsCode", new global::EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 6));
            this._arraylist.Add("BarCode");
            this._column_list.Add("BarCode", "产品条码");
            this._list.Add("BarCode", new global::EvlaRa.DataLib.CTableColumn("BarCode", "", "VarChar", 7));
            this._arraylist.Add("GoodsCode");
            this._column_list.Add("GoodsCode", "产品编码");
            this._list.Add("GoodsCode", new global::EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 8));
            this._arraylist.Add("GoodsCName");
            this._column_list.Add("GoodsCName", "中文名称");
            this._list.Add("GoodsCName", new global::EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 9));
            this._arraylist.Add("GoodsEName");
            this._column_list.Add("GoodsEName", "英文名称");
            this._list.Add("GoodsEName", new global::EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar", 10));
            this._arraylist.Add("GoodsCDesc");
            this._column_list.Add("GoodsCDesc", "中文描述");
            this._list.Add("GoodsCDesc", new global::EvlaRa.DataLib.CTableColumn("GoodsCDesc", "", "VarChar", 11));
            this._arraylist.Add("GoodsEDesc");
            this._column_list.Add("GoodsEDesc", "英文描述");
            this._list.Add("GoodsEDesc", new global::EvlaRa.DataLib.CTableColumn("GoodsEDesc", "", "VarChar", 12));
            this._arraylist.Add("SpecNo");
            this._column_list.Add("SpecNo", "规格编号");
            this._list.Add("SpecNo", new global::EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar", 13));
            this._arraylist.Add("GoodsSpec");
            this._column_list.Add("GoodsSpec", "规格说明");
            this._list.Add("GoodsSpec", new global::EvlaRa.DataLib.CTableColumn("GoodsSpec", "", "VarChar", 14));
            this._arraylist.Add("Color");
            this._column_list.Add("Color", "颜色");
            // Color's catalogue entry also carries "DictColor", the same as its static property.
            // The two must be kept in step by hand.
            this._list.Add("Color", new global::EvlaRa.DataLib.CTableColumn("Color", "DictColor", "VarChar", 15));
            this._arraylist.Add("GoodsNum");
            this._column_list.Add("GoodsNum", "数量");
            this._list.Add("GoodsNum", new global::EvlaRa.DataLib.CTableColumn("GoodsNum", "", "Decimal", 16));
            this._arraylist.Add("PieceNum");
            this._column_list.Add("PieceNum", "件数");
            this._list.Add("PieceNum", new global::EvlaRa.DataLib.CTableColumn("PieceNum", "", "Decimal", 17));
            this._arraylist.Add("GoodsUnit");
            this._column_list.Add("GoodsUnit", "单位");
            // GoodsUnit's entry repeats "DictNumUnt" from its static property.
            this._list.Add("GoodsUnit", new global::EvlaRa.DataLib.CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 18));
            this._arraylist.Add("NumPerPiece");
            this._column_list.Add("NumPerPiece", "每件数量");
            this._list.Add("NumPerPiece", new global::EvlaRa.DataLib.CTableColumn("NumPerPiece", "", "Decimal", 19));
            this._arraylist.Add("GoodsWeight");
            this._column_list.Add("GoodsWeight", "毛重");
            this._list.Add("GoodsWeight", new global::EvlaRa.DataLib.CTableColumn("GoodsWeight", "", "Decimal", 20));
            this._arraylist.Add("TotalGross");
            this._column_list.Add("TotalGross", "毛重小计");
            this._list.Add("TotalGross", new global::EvlaRa.DataLib.CTableColumn("TotalGross", "", "Decimal", 21));
            this._arraylist.Add("NetWeight");
            this._column_list.Add("NetWeight", "净重");
            this._list.Add("NetWeight", new global::EvlaRa.DataLib.CTableColumn("NetWeight", "", "Decimal", 22));
            this._arraylist.Add("TotalNet");
            this._column_list.Add("TotalNet", "净重小计");
            this._list.Add("TotalNet", new global::EvlaRa.DataLib.CTableColumn("TotalNet", "", "Decimal", 23));
            this._arraylist.Add("GoodsBulk");
            this._column_list.Add("GoodsBulk", "体积");
            this._list.Add("GoodsBulk", new global::EvlaRa.DataLib.CTableColumn("GoodsBulk", "", "Decimal", 24));
            this._arraylist.Add("TotalBulk");
            this._column_list.Add("TotalBulk", "体积小计");
            this._list.Add("TotalBulk", new global::EvlaRa.DataLib.CTableColumn("TotalBulk", "", "Decimal", 25));
            this._arraylist.Add("FCUnitPrice");
            this._column_list.Add("FCUnitPrice", "单价");
            this._list.Add("FCUnitPrice", new global::EvlaRa.DataLib.CTableColumn("FCUnitPrice", "", "Decimal", 26));
            this._arraylist.Add("FCTotalPrice");
            this._column_list.Add("FCTotalPrice", "金额小计");
            this._list.Add("FCTotalPrice", new global::EvlaRa.DataLib.CTableColumn("FCTotalPrice", "", "Decimal", 27));
            this._arraylist.Add("Unitprice");
            this._column_list.Add("Unitprice", "成本价");
            this._list.Add("Unitprice", new global::EvlaRa.DataLib.CTableColumn("Unitprice", "", "Decimal", 28));
            this._arraylist.Add("TotalPrice");
            this._column_list.Add("TotalPrice", "成本金额");
            this._list.Add("TotalPrice", new global::EvlaRa.DataLib.CTableColumn("TotalPrice", "", "Decimal", 29));
            this._arraylist.Add("SaleContractId");
            this._column_list.Add("SaleContractId", "销售合同");
            this._list.Add("SaleContractId", new global::EvlaRa.DataLib.CTableColumn("SaleContractId", "", "Int", 30));
            this._arraylist.Add("SaleProductId");
            this._column_list.Add("SaleProductId", "销售产品");
            this._list.Add("SaleProductId", new global::EvlaRa.DataLib.CTableColumn("SaleProductId", "", "Int", 31));
            this._arraylist.Add("Stockid");
            this._column_list.Add("Stockid", "采购ID");
            this._list.Add("Stockid", new global::EvlaRa.DataLib.CTableColumn("Stockid", "", "Int", 32));
            this._arraylist.Add("StockProductid");
            this._column_list.Add("StockProductid", "采购产品ID");
            this._list.Add("StockProductid", new global::EvlaRa.DataLib.CTableColumn("StockProductid", "", "Int", 33));
            this._arraylist.Add("RakeOffRate");
            this._column_list.Add("RakeOffRate", "明佣比率");
            this._list.Add("RakeOffRate", new global::EvlaRa.DataLib.CTableColumn("RakeOffRate", "", "Decimal", 34));
            this._arraylist.Add("ContractNo");
            this._column_list.Add("ContractNo", "销售合同号");
            this._list.Add("ContractNo", new global::EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar", 35));
            this._arraylist.Add("CustContractNo");
            this._column_list.Add("CustContractNo", "客户合同号");
            this._list.Add("CustContractNo", new global::EvlaRa.DataLib.CTableColumn("CustContractNo", "", "VarChar", 36));
            this._arraylist.Add("bIsinspect");
            this._column_list.Add("bIsinspect", "商检否");
            this._list.Add("bIsinspect", new global::EvlaRa.DataLib.CTableColumn("bIsinspect", "", "Char", 37));
            this._arraylist.Add("RakeBFRate");
            this._column_list.Add("RakeBFRate", "暗佣比率");
            this._list.Add("RakeBFRate", new global::EvlaRa.DataLib.CTableColumn("RakeBFRate", "", "Decimal", 38));
            this._arraylist.Add("SourceId");
            this._column_list.Add("SourceId", "来源单据");
            this._list.Add("SourceId", new global::EvlaRa.DataLib.CTableColumn("SourceId", "", "Int", 39));
            this._arraylist.Add("DiscountRate");
            this._column_list.Add("DiscountRate", "折扣比率");
            this._list.Add("DiscountRate", new global::EvlaRa.DataLib.CTableColumn("DiscountRate", "", "Decimal", 40));
            this._arraylist.Add("SourceProductId");
            this._column_list.Add("SourceProductId", "来源明细");
            this._list.Add("SourceProductId", new global::EvlaRa.DataLib.CTableColumn("SourceProductId", "", "Int", 41));
            this._arraylist.Add("SourceType");
            this._column_list.Add("SourceType", "来源");
            this._list.Add("SourceType", new global::EvlaRa.DataLib.CTableColumn("SourceType", "", "Char", 42));
            this._arraylist.Add("SupplyerID");
            this._column_list.Add("SupplyerID", "供应商ID");
            this._list.Add("SupplyerID", new global::EvlaRa.DataLib.CTableColumn("SupplyerID", "", "Int", 43));
            this._arraylist.Add("SupplyerName");
            this._column_list.Add("SupplyerName", "供应商");
            this._list.Add("SupplyerName", new global::EvlaRa.DataLib.CTableColumn("SupplyerName", "", "VarChar", 44));
            this._arraylist.Add("OuterLength");
            this._column_list.Add("OuterLength", "外包装长");
            this._list.Add("OuterLength", new global::EvlaRa.DataLib.CTableColumn("OuterLength", "", "Decimal", 45));
            this._arraylist.Add("OuterWidth");
            this._column_list.Add("OuterWidth", "外包装宽");
            this._list.Add("OuterWidth", new global::EvlaRa.DataLib.CTableColumn("OuterWidth", "", "Decimal", 46));
            this._arraylist.Add("OuterHeight");
            this._column_list.Add("OuterHeight", "外包装高");
            this._list.Add("OuterHeight", new global::EvlaRa.DataLib.CTableColumn("OuterHeight", "", "Decimal", 47));
            this._arraylist.Add("OuterSize");
            this._column_list.Add("OuterSize", "外包装尺寸");
            this._list.Add("OuterSize", new global::EvlaRa.DataLib.CTableColumn("OuterSize", "", "VarChar", 48));
            this._arraylist.Add("OuterPiece");
            this._column_list.Add("OuterPiece", "外包装数量");
            this._list.Add("OuterPiece", new global::EvlaRa.DataLib.CTableColumn("OuterPiece", "", "Decimal", 49));
            this._arraylist.Add("OuterPackageUnit");
            this._column_list.Add("OuterPackageUnit", "外包装单位");
            // OuterPackageUnit's entry repeats "DictPackageUnt" from its static property.
            this._list.Add("OuterPackageUnit", new global::EvlaRa.DataLib.CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 50));
            this._arraylist.Add("RecGuid");
            this._column_list.Add("RecGuid", "产品Guid");
            this._list.Add("RecGuid", new global::EvlaRa.DataLib.CTableColumn("RecGuid", "", "Char", 51));
            this._arraylist.Add("SpecGuid");
            this._column_list.Add("SpecGuid", "规格Guid");
            this._list.Add("SpecGuid", new global::EvlaRa.DataLib.CTableColumn("SpecGuid", "", "Char", 52));
            this._arraylist.Add("SourceGuid");
            this._column_list.Add("SourceGuid", "来源Guid");
            this._list.Add("SourceGuid", new global::EvlaRa.DataLib.CTableColumn("SourceGuid", "", "Char", 53));
            this._arraylist.Add("LineColor");
            // LineColor gets the same label string as Color at position 15. Anything that looks up
            // a column by its label cannot tell these two apart.
            this._column_list.Add("LineColor", "颜色");
            this._list.Add("LineColor", new global::EvlaRa.DataLib.CTableColumn("LineColor", "", "Int", 54));
            this._arraylist.Add("CustID");
            this._column_list.Add("CustID", "客户ID");
            this._list.Add("CustID", new global::EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 55));
            this._arraylist.Add("CustName");
            this._column_list.Add("CustName", "客户名称");
            this._list.Add("CustName", new global::EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 56));
            this._arraylist.Add("CustNo");
            this._column_list.Add("CustNo", "客户编码");
            this._list.Add("CustNo", new global::EvlaRa.DataLib.CTableColumn("CustNo", "", "VarChar", 57));
            this._arraylist.Add("ProCustOpCode");
            this._column_list.Add("ProCustOpCode", "业务员");
            this._list.Add("ProCustOpCode", new global::EvlaRa.DataLib.CTableColumn("ProCustOpCode", "", "VarChar", 58));
            this._arraylist.Add("ProOrganizeID");
            this._column_list.Add("ProOrganizeID", "部门");
            this._list.Add("ProOrganizeID", new global::EvlaRa.DataLib.CTableColumn("ProOrganizeID", "", "Int", 59));
            this._arraylist.Add("InCompanyID");
            this._column_list.Add("InCompanyID", "内账抬头");
            this._list.Add("InCompanyID", new global::EvlaRa.DataLib.CTableColumn("InCompanyID", "", "Int", 60));
            this._arraylist.Add("OutCompanyID");
            this._column_list.Add("OutCompanyID", "外账抬头");
            this._list.Add("OutCompanyID", new global::EvlaRa.DataLib.CTableColumn("OutCompanyID", "", "Int", 61));
            this._arraylist.Add("SortID");
            this._column_list.Add("SortID", "排序序号");
            this._list.Add("SortID", new global::EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 62));
            this._arraylist.Add("StockNo");
            this._column_list.Add("StockNo", "采购合同号");
            this._list.Add("StockNo", new global::EvlaRa.DataLib.CTableColumn("StockNo", "", "VarChar", 63));
            this._arraylist.Add("LotNo");
            this._column_list.Add("LotNo", "批次");
            this._list.Add("LotNo", new global::EvlaRa.DataLib.CTableColumn("LotNo", "", "VarChar", 64));
            this._arraylist.Add("SkuNo");
            this._column_list.Add("SkuNo", "特征码");
            this._list.Add("SkuNo", new global::EvlaRa.DataLib.CTableColumn("SkuNo", "", "VarChar", 65));
            this._arraylist.Add("CDHsNo");
            this._column_list.Add("CDHsNo", "海关编码");
            this._list.Add("CDHsNo", new global::EvlaRa.DataLib.CTableColumn("CDHsNo", "", "VarChar", 66));
            this._arraylist.Add("CDHsName");
            this._column_list.Add("CDHsName", "报关品名");
            this._list.Add("CDHsName", new global::EvlaRa.DataLib.CTableColumn("CDHsName", "", "VarChar", 67));
            this._arraylist.Add("CDHsEName");
            this._column_list.Add("CDHsEName", "英文品名");
            this._list.Add("CDHsEName", new global::EvlaRa.DataLib.CTableColumn("CDHsEName", "", "VarChar", 68));
            this._arraylist.Add("CDHsUnit");
            // CDHsUnit has the same label string as GoodsUnit, so the two are told apart only by
            // their keys.
            this._column_list.Add("CDHsUnit", "单位");
            this._list.Add("CDHsUnit", new global::EvlaRa.DataLib.CTableColumn("CDHsUnit", "", "VarChar", 69));
            this._arraylist.Add("CDAddRate");
            this._column_list.Add("CDAddRate", "增值税率");
            this._list.Add("CDAddRate", new global::EvlaRa.DataLib.CTableColumn("CDAddRate", "", "Decimal", 70));
            this._arraylist.Add("CDBackRate");
            this._column_list.Add("CDBackRate", "退税率");
            this._list.Add("CDBackRate", new global::EvlaRa.DataLib.CTableColumn("CDBackRate", "", "Decimal", 71));
            this._arraylist.Add("ProCustContractNo");
            // ProCustContractNo shares its label string with CustContractNo at position 36. This
            // is the last of the 72 entries.
            this._column_list.Add("ProCustContractNo", "客户合同号");
            this._list.Add("ProCustContractNo", new global::EvlaRa.DataLib.CTableColumn("ProCustContractNo", "", "VarChar", 72));
        }
        
        /// <summary>
        /// Builds a new instance on every call, so each caller gets its own Hashtables and
        /// ArrayList. Two calls never return the same object.
        /// </summary>
        public static CQueryPara_130075 Instance() {
            return new CQueryPara_130075();
        }
        
        /// <summary>
        /// Wraps a where-condition made of a column, a value and an operator, and stores it for the
        /// Query overloads. The value is later placed into the SQL text exactly as given, so a
        /// string value must already include its quotes, for example "'A01'".
        /// </summary>
        public override void Add(global::EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, global::EvlaRa.DataLib.OperationMark v_operation) {
            this._propertycollection.Add(global::EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        
        /// <summary>
        /// Same as the OperationMark overload, but the int is cast directly to OperationMark. A C#
        /// enum cast does no range check, so an int with no matching member is stored as that raw
        /// value.
        /// </summary>
        public override void Add(global::EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation) {
            this._propertycollection.Add(global::EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, ((global::EvlaRa.DataLib.OperationMark)(v_operation))));
        }
        
        /// <summary>
        /// Registers an output column together with the alias that the Query overloads write after
        /// "as".
        /// </summary>
        public override void Add(global::EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname) {
            this._propertycollection.Add(global::EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        
        /// <summary>
        /// Registers an output column without an explicit alias. CQueryShowPara.Instance decides
        /// what ShowColumName becomes, and the Query overloads read it.
        /// </summary>
        public override void Add(global::EvlaRa.DataLib.CTableColumn v_columnname) {
            this._propertycollection.Add(global::EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        
        /// <summary>
        /// Opens nothing itself. It builds a connection from the current environment's connection
        /// string and passes it on, and the using block disposes the connection when the inner
        /// Query returns or throws.
        /// </summary>
        public override global::System.Data.DataTable Query(string v_sort) {
            global::System.Data.SqlClient.SqlConnection conn = new global::System.Data.SqlClient.SqlConnection(global::EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            using (conn) {
                return this.Query(v_sort, conn);
            }
        }
        
        /// <summary>
        /// Builds the whole statement as text: a select part, an optional where part, then v_sort
        /// added after a single space. The result is passed to Run with the caller's connection.
        /// </summary>
        public override global::System.Data.DataTable Query(string v_sort, global::System.Data.SqlClient.SqlConnection v_connection) {
            global::System.Text.StringBuilder showcolumsql = new global::System.Text.StringBuilder();
            global::System.Text.StringBuilder wheredsql = new global::System.Text.StringBuilder();
            string[] showkeys = this.ParaDescription.ShowKeys;
            string[] wherekeys = this.ParaDescription.WhereKeys;
            int i;
            // With at least one output column, the select list uses the form "Name as Alias". With
            // none registered, it falls back to selecting every column of the view.
            if ((showkeys.Length > 0)) {
                showcolumsql.Append("select ");
                for (i = 0; (i < showkeys.Length); i = (i + 1)) {
                    global::EvlaRa.DataLib.CQueryShowPara showpara = this.ParaDescription.GetShowPara(showkeys[i]);
                    // Each term ends with a comma. With columns A aliased X and B aliased Y the
                    // builder holds "select A as X,B as Y,", and the Remove below cuts the final
                    // comma.
                    showcolumsql.Append(((showpara.ColumName.Name + " as ") 
                                + (showpara.ShowColumName + ",")));
                }
                // This runs only when at least one column was appended, so the last character is
                // always the comma added in the loop.
                showcolumsql.Remove((showcolumsql.Length - 1), 1);
                // Both branches add "with (nolock)" and end in a space, so the where text that
                // follows can start directly with " where".
                showcolumsql.Append(" from vo_CarryDetail_Product_Import with (nolock) ");
            }
            else {
                showcolumsql.Append("select * from vo_CarryDetail_Product_Import with (nolock) ");
            }
            // Each condition appends "Column op value and ". Two conditions give " where A = 1 and
            // B > 2 and ". The operator text comes from ConvertClass.ConvertOperationMark, and the
            // value is inserted unchanged.
            if ((wherekeys.Length > 0)) {
                wheredsql.Append(" where ");
                for (i = 0; (i < wherekeys.Length); i = (i + 1)) {
                    global::EvlaRa.DataLib.CQueryWherePara wherepara = this.ParaDescription.GetWherePara(wherekeys[i]);
                    wheredsql.Append((((wherepara.ColumName.Name + " ")
                                        + (global::EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherepara.Operation) + " "))
                                    + (wherepara.ColumValue + " and ")));
                }
                // Removes four characters, the "and " after the last space, so " where A = 1 and B
                // > 2 and " becomes " where A = 1 and B > 2 ". One trailing space is left before
                // any further text.
                wheredsql.Remove((wheredsql.Length - 4), 4);
            }
            // OtherWhere is free-form SQL added after the registered conditions. Calling Trim on
            // it means it must not be null. Text made only of whitespace counts as empty and is
            // skipped.
            if ((this.OtherWhere.Trim() != "")) {
                // If registered conditions exist, OtherWhere is joined with " and ". Otherwise
                // this path supplies the " where " keyword itself. This differs from the paged
                // overload, which never adds "where".
                if ((wheredsql.Length > 0)) {
                    wheredsql.Append((" and " + this.OtherWhere));
                }
                else {
                    wheredsql.Append(" where " + this.OtherWhere);
                }
            }
            // v_sort is added exactly as passed, after one space. For ordered results the caller
            // must pass the full clause, such as "order by SortID". An empty v_sort leaves only a
            // trailing space.
            global::System.Data.DataTable ret_table = global::DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(((showcolumsql.ToString() + wheredsql.ToString()) 
                            + (" " + v_sort)), v_connection);
            return ret_table;
        }
        
        /// <summary>
        /// The paged entry point. It creates and disposes a connection the same way the unpaged one
        /// does and gives the total row count back through o_allrecord_cnt.
        /// </summary>
        public override global::System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, global::EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            global::System.Data.SqlClient.SqlConnection conn = new global::System.Data.SqlClient.SqlConnection(global::EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
            using (conn) {
                // The out argument is passed straight through, so whatever value the inner
                // overload assigns is what the caller receives.
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }
        
        /// <summary>
        /// Unlike the unpaged overload, this one builds only fragments: a column list with no
        /// "select", where text with no "where" keyword, and a sort expression. Run receives these
        /// together with the view name, page size and page index.
        /// </summary>
        public override global::System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, global::EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, global::System.Data.SqlClient.SqlConnection v_connection) {
            o_allrecord_cnt = 0;
            // The direction is added to the sort text. With v_sort "SortID" and desc, Run receives
            // "SortID desc". With an empty v_sort and asc, it receives " asc". With none, v_sort
            // passes through unchanged.
            if ((v_orderdirection != global::EvlaRa.DataLib.OrderDirection.none)) {
                if ((v_orderdirection == global::EvlaRa.DataLib.OrderDirection.desc)) {
                    v_sort = (v_sort + " desc");
                }
                else {
                    v_sort = (v_sort + " asc");
                }
            }
            global::System.Text.StringBuilder showcolumsql = new global::System.Text.StringBuilder();
            global::System.Text.StringBuilder wheredsql = new global::System.Text.StringBuilder();
            string[] showkeys = this.ParaDescription.ShowKeys;
            string[] wherekeys = this.ParaDescription.WhereKeys;
            int i;
            // The column list is built like the unpaged list, "A as X,B as Y" with the trailing
            // comma removed, but without "select" or the view name.
            if ((showkeys.Length > 0)) {
                for (i = 0; (i < showkeys.Length); i = (i + 1)) {
                    global::EvlaRa.DataLib.CQueryShowPara showpara = this.ParaDescription.GetShowPara(showkeys[i]);
                    showcolumsql.Append(((showpara.ColumName.Name + " as ") 
                                + (showpara.ShowColumName + ",")));
                }
                showcolumsql.Remove((showcolumsql.Length - 1), 1);
            }
            else {
                // With no output columns registered, the column fragment is just "*". Run receives
                // it in the same slot as an explicit list.
                showcolumsql.Append("*");
            }
            // Conditions are joined exactly as in the unpaged overload, and Remove again cuts the
            // final "and ". Because no " where " prefix is added, two conditions yield "A = 1 and
            // B > 2 ".
            if ((wherekeys.Length > 0)) {
                for (i = 0; (i < wherekeys.Length); i = (i + 1)) {
                    global::EvlaRa.DataLib.CQueryWherePara wherepara = this.ParaDescription.GetWherePara(wherekeys[i]);
                    wheredsql.Append((((wherepara.ColumName.Name + " ")
                                        + (global::EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wherepara.Operation) + " "))
                                    + (wherepara.ColumValue + " and ")));
                }
                wheredsql.Remove((wheredsql.Length - 4), 4);
            }
            if ((this.OtherWhere.Trim() != "")) {
                if ((wheredsql.Length > 0)) {
                    wheredsql.Append((" and " + this.OtherWhere));
                }
                else {
                    // When there are no registered conditions, OtherWhere becomes the entire where
                    // fragment with no keyword added. This matches the keyword-free form of the
                    // rest of this overload.
                    wheredsql.Append(this.OtherWhere);
                }
            }
            // o_allrecord_cnt is passed by ref after being set to zero above, so the caller sees
            // zero unless Run assigns a count. The view name is repeated here as a literal.
            global::System.Data.DataTable ret_table = global::DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_CarryDetail_Product_Import", wheredsql.ToString(), showcolumsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return ret_table;
        }
    }
}
