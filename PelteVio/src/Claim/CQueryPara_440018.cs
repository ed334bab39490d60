/*
 * Describes the 63 columns of the vo_Claim_ImportFromStockMx view and turns caller-chosen show and
 * where parameters into SQL against that view. The static properties hand out column descriptors
 * that callers pass to the Add overloads, which wrap them as show or where entries in
 * _propertycollection. The Query overloads read show and where keys through ParaDescription, build
 * a select list and a where clause, and run them through CSqlServerDataQueryAcess. The plain Query
 * builds one whole statement, while the paged Query hands the view name, filter, columns and sort
 * over separately so paging and a total row count are done there. Overloads without a connection
 * create one from CEnvironment's current connection string and dispose it when the call returns.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
namespace PelteVio.Claim
{
    /// <summary>
    /// Query parameter set bound to the vo_Claim_ImportFromStockMx view. Each column appears twice:
    /// once as a static property for callers building filters and column lists, and once in the
    /// constructor's tables. The name, second argument, type and number must match between the two
    /// places, so a column added or changed in one place needs the same change in the other.
    /// </summary>
    public class CQueryPara_440018 : EvlaRa.DataLib.CQueryParaBase
    {
        /// <summary>
        /// Each getter builds a new CTableColumn on every read, so two reads never return the same
        /// object and changes made to one do not reach the other. The fourth argument runs 1 to 63
        /// in declaration order and matches the constructor's entries; the SQL type string ("Int",
        /// "VarChar", "Decimal", "Char", "DateTime") is the one carried into the query.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn StockProductID
        {
            get { return  new EvlaRa.DataLib.CTableColumn("StockProductID","","Int",1);}
        }
        public static EvlaRa.DataLib.CTableColumn StockID
        {
            get { return  new EvlaRa.DataLib.CTableColumn("StockID","","Int",2);}
        }
        public static EvlaRa.DataLib.CTableColumn SchemeID
        {
            get { return  new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",3);}
        }
        public static EvlaRa.DataLib.CTableColumn ProductID
        {
            get { return  new EvlaRa.DataLib.CTableColumn("ProductID","","Int",4);}
        }
        public static EvlaRa.DataLib.CTableColumn SpecID
        {
            get { return  new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5);}
        }
        public static EvlaRa.DataLib.CTableColumn BarCode
        {
            get { return  new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",6);}
        }
        public static EvlaRa.DataLib.CTableColumn GoodsCode
        {
            get { return  new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",7);}
        }
        public static EvlaRa.DataLib.CTableColumn SpecNo
        {
            get { return  new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",8);}
        }
        public static EvlaRa.DataLib.CTableColumn CustGoodsCode
        {
            get { return  new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",9);}
        }
        public static EvlaRa.DataLib.CTableColumn GoodsCName
        {
            get { return  new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",10);}
        }
        public static EvlaRa.DataLib.CTableColumn GoodsEName
        {
            get { return  new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",11);}
        }
        public static EvlaRa.DataLib.CTableColumn GoodsCDesc
        {
            get { return  new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",12);}
        }
        public static EvlaRa.DataLib.CTableColumn GoodsEDesc
        {
            get { return  new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",13);}
        }
        public static EvlaRa.DataLib.CTableColumn GoodsSpec
        {
            get { return  new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",14);}
        }
        public static EvlaRa.DataLib.CTableColumn GoodsUnit
        {
            // One of four columns whose second argument is non-empty; the others here are
            // OuterPackageUnit, StockUnit and UnitGroup, and the constructor passes the same
            // values for them.
            get { return  new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",15);}
        }
        public static EvlaRa.DataLib.CTableColumn GoodsNum
        {
            // Quantity and size columns from here on are typed "Decimal" rather than "Int", so
            // filter values for them are written as numbers with decimals allowed.
            get { return  new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",16);}
        }
        public static EvlaRa.DataLib.CTableColumn PackageDesc
        {
            get { return  new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",17);}
        }
        public static EvlaRa.DataLib.CTableColumn NumPerPiece
        {
            get { return  new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",18);}
        }
        public static EvlaRa.DataLib.CTableColumn GoodsBulk
        {
            get { return  new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",19);}
        }
        public static EvlaRa.DataLib.CTableColumn TotalBulk
        {
            get { return  new EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",20);}
        }
        public static EvlaRa.DataLib.CTableColumn PieceNum
        {
            get { return  new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",21);}
        }
        public static EvlaRa.DataLib.CTableColumn GrossWeight
        {
            get { return  new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",22);}
        }
        public static EvlaRa.DataLib.CTableColumn NetWeight
        {
            get { return  new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",23);}
        }
        public static EvlaRa.DataLib.CTableColumn TotalGross
        {
            get { return  new EvlaRa.DataLib.CTableColumn("TotalGross","","Decimal",24);}
        }
        public static EvlaRa.DataLib.CTableColumn TotalNet
        {
            get { return  new EvlaRa.DataLib.CTableColumn("TotalNet","","Decimal",25);}
        }
        public static EvlaRa.DataLib.CTableColumn UnitPrice
        {
            get { return  new EvlaRa.DataLib.CTableColumn("UnitPrice","","Decimal",26);}
        }
        public static EvlaRa.DataLib.CTableColumn Status
        {
            // Status is typed "Char", like RecGuid, SpecGuid, SourceGuid and bImported; as with
            // every where value, the caller supplies the text exactly as it should appear in SQL,
            // including any quotes.
            get { return  new EvlaRa.DataLib.CTableColumn("Status","","Char",27);}
        }
        public static EvlaRa.DataLib.CTableColumn ContractProductID
        {
            get { return  new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",28);}
        }
        public static EvlaRa.DataLib.CTableColumn SortID
        {
            get { return  new EvlaRa.DataLib.CTableColumn("SortID","","Int",29);}
        }
        public static EvlaRa.DataLib.CTableColumn CreateTime
        {
            get { return  new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",30);}
        }
        public static EvlaRa.DataLib.CTableColumn DetailType
        {
            get { return  new EvlaRa.DataLib.CTableColumn("DetailType","","Int",31);}
        }
        public static EvlaRa.DataLib.CTableColumn TotalPrice
        {
            get { return  new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",32);}
        }
        public static EvlaRa.DataLib.CTableColumn EditTime
        {
            get { return  new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",33);}
        }
        public static EvlaRa.DataLib.CTableColumn PartsID
        {
            get { return  new EvlaRa.DataLib.CTableColumn("PartsID","","Int",34);}
        }
        public static EvlaRa.DataLib.CTableColumn RecGuid
        {
            get { return  new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",35);}
        }
        public static EvlaRa.DataLib.CTableColumn SpecGuid
        {
            get { return  new EvlaRa.DataLib.CTableColumn("SpecGuid","","Char",36);}
        }
        public static EvlaRa.DataLib.CTableColumn SourceGuid
        {
            get { return  new EvlaRa.DataLib.CTableColumn("SourceGuid","","Char",37);}
        }
        public static EvlaRa.DataLib.CTableColumn DetailID
        {
            get { return  new EvlaRa.DataLib.CTableColumn("DetailID","","Int",38);}
        }
        public static EvlaRa.DataLib.CTableColumn InvoiceRate
        {
            get { return  new EvlaRa.DataLib.CTableColumn("InvoiceRate","","Decimal",39);}
        }
        public static EvlaRa.DataLib.CTableColumn OldNum
        {
            get { return  new EvlaRa.DataLib.CTableColumn("OldNum","","Decimal",40);}
        }
        public static EvlaRa.DataLib.CTableColumn TypeID
        {
            get { return  new EvlaRa.DataLib.CTableColumn("TypeID","","Int",41);}
        }
        public static EvlaRa.DataLib.CTableColumn InNum
        {
            get { return  new EvlaRa.DataLib.CTableColumn("InNum","","Decimal",42);}
        }
        public static EvlaRa.DataLib.CTableColumn OuterLength
        {
            get { return  new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",43);}
        }
        public static EvlaRa.DataLib.CTableColumn OuterWidth
        {
            get { return  new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",44);}
        }
        public static EvlaRa.DataLib.CTableColumn ShipPlanNum
        {
            get { return  new EvlaRa.DataLib.CTableColumn("ShipPlanNum","","Decimal",45);}
        }
        public static EvlaRa.DataLib.CTableColumn ShipNum
        {
            get { return  new EvlaRa.DataLib.CTableColumn("ShipNum","","Decimal",46);}
        }
        public static EvlaRa.DataLib.CTableColumn OuterHeight
        {
            get { return  new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",47);}
        }
        public static EvlaRa.DataLib.CTableColumn OuterPackageUnit
        {
            get { return  new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",48);}
        }
        public static EvlaRa.DataLib.CTableColumn OuterSize
        {
            get { return  new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",49);}
        }
        public static EvlaRa.DataLib.CTableColumn LotNo
        {
            get { return  new EvlaRa.DataLib.CTableColumn("LotNo","","VarChar",50);}
        }
        public static EvlaRa.DataLib.CTableColumn SKUNo
        {
            get { return  new EvlaRa.DataLib.CTableColumn("SKUNo","","VarChar",51);}
        }
        public static EvlaRa.DataLib.CTableColumn LineColor
        {
            get { return  new EvlaRa.DataLib.CTableColumn("LineColor","","Int",52);}
        }
        public static EvlaRa.DataLib.CTableColumn OuterPiece
        {
            get { return  new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",53);}
        }
        public static EvlaRa.DataLib.CTableColumn SupplyerID
        {
            get { return  new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",54);}
        }
        public static EvlaRa.DataLib.CTableColumn SupplyerName
        {
            get { return  new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",55);}
        }
        public static EvlaRa.DataLib.CTableColumn Color
        {
            get { return  new EvlaRa.DataLib.CTableColumn("Color","","VarChar",56);}
        }
        public static EvlaRa.DataLib.CTableColumn StockUnit
        {
            get { return  new EvlaRa.DataLib.CTableColumn("StockUnit","DictGoodsUnit","VarChar",57);}
        }
        public static EvlaRa.DataLib.CTableColumn StockUnitQty
        {
            get { return  new EvlaRa.DataLib.CTableColumn("StockUnitQty","","Decimal",58);}
        }
        public static EvlaRa.DataLib.CTableColumn UnitGroup
        {
            // UnitGroup is the only "Int" column with a non-empty second argument.
            get { return  new EvlaRa.DataLib.CTableColumn("UnitGroup","DictGoodsUnitGroup","Int",59);}
        }
        public static EvlaRa.DataLib.CTableColumn UnitRate
        {
            get { return  new EvlaRa.DataLib.CTableColumn("UnitRate","","Decimal",60);}
        }
        public static EvlaRa.DataLib.CTableColumn ContractNo
        {
            get { return  new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",61);}
        }
        /// <summary>
        /// The lower-case name is used as it stands in the view; the column name string must keep
        /// that exact spelling, because it is spliced unchanged into the SQL.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn bImported
        {
            get { return  new EvlaRa.DataLib.CTableColumn("bImported","","Char",62);}
        }
        public static EvlaRa.DataLib.CTableColumn ProCustContractNo
        {
            get { return  new EvlaRa.DataLib.CTableColumn("ProCustContractNo","","VarChar",63);}
        }



        /// <summary>
        /// Private, so instances come only from Instance(). Fills three parallel structures in one
        /// fixed order: _arraylist keeps the column names in sequence, _column_list maps each name
        /// to its caption text, and _list maps each name to its descriptor.
        /// </summary>
        private CQueryPara_440018() : base()
        {
            // The parameter collection that the Add overloads write into is taken from
            // CQueryParaCollection.Instance() here, before any Add can run.
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // Hashtable.Add throws ArgumentException on a key that is already present, so each
            // column name may be registered only once in _list and _column_list.
            _list= new Hashtable();
            _column_list = new Hashtable();
            // Hashtables do not keep insertion order, so this list is the only place the
            // constructor records the order in which the columns were declared.
            _arraylist = new ArrayList();
           // Records the view name for the base class; the Query methods below write the same name
           // directly into their SQL, so a rename has to be made in both places.
           _viewname="vo_Claim_ImportFromStockMx";
            // Each column is registered with three calls in the same pattern: append the name to
            // the ordered list, map it to its caption, and map it to a descriptor built with the
            // same arguments as the matching static property.
            _arraylist.Add("StockProductID"); 
            _column_list.Add("StockProductID", "采购商品ID"); 
            _list.Add("StockProductID", new EvlaRa.DataLib.CTableColumn("StockProductID","","Int",1)); 
            _arraylist.Add("StockID"); 
            _column_list.Add("StockID", "采购合同ID"); 
            _list.Add("StockID", new EvlaRa.DataLib.CTableColumn("StockID","","Int",2)); 
            _arraylist.Add("SchemeID"); 
            _column_list.Add("SchemeID", "产品属性方案"); 
            _list.Add("SchemeID", new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",3)); 
            _arraylist.Add("ProductID"); 
            _column_list.Add("ProductID", "产品ID"); 
            _list.Add("ProductID", new EvlaRa.DataLib.CTableColumn("ProductID","","Int",4)); 
            _arraylist.Add("SpecID"); 
            _column_list.Add("SpecID", "规格ID"); 
            _list.Add("SpecID", new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5)); 
            _arraylist.Add("BarCode"); 
            _column_list.Add("BarCode", "产品条码"); 
            _list.Add("BarCode", new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",6)); 
            _arraylist.Add("GoodsCode"); 
            _column_list.Add("GoodsCode", "产品编码"); 
            _list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",7)); 
            _arraylist.Add("SpecNo"); 
            _column_list.Add("SpecNo", "规格编号"); 
            _list.Add("SpecNo", new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",8)); 
            _arraylist.Add("CustGoodsCode"); 
            _column_list.Add("CustGoodsCode", "客户货号"); 
            _list.Add("CustGoodsCode", new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",9)); 
            _arraylist.Add("GoodsCName"); 
            _column_list.Add("GoodsCName", "中文名称"); 
            _list.Add("GoodsCName", new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",10)); 
            _arraylist.Add("GoodsEName"); 
            _column_list.Add("GoodsEName", "英文名称"); 
            _list.Add("GoodsEName", new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",11)); 
            _arraylist.Add("GoodsCDesc"); 
            _column_list.Add("GoodsCDesc", "中文描述"); 
            _list.Add("GoodsCDesc", new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",12)); 
            _arraylist.Add("GoodsEDesc"); 
            _column_list.Add("GoodsEDesc", "英文描述"); 
            _list.Add("GoodsEDesc", new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",13)); 
            _arraylist.Add("GoodsSpec"); 
            _column_list.Add("GoodsSpec", "规格说明"); 
            _list.Add("GoodsSpec", new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",14)); 
            _arraylist.Add("GoodsUnit"); 
            _column_list.Add("GoodsUnit", "单位"); 
            // The descriptor here repeats the non-empty second argument of the GoodsUnit property;
            // keeping the two equal keeps lookups through _list consistent with the static
            // accessor.
            _list.Add("GoodsUnit", new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",15)); 
            _arraylist.Add("GoodsNum"); 
            _column_list.Add("GoodsNum", "数量"); 
            _list.Add("GoodsNum", new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",16)); 
            _arraylist.Add("PackageDesc"); 
            _column_list.Add("PackageDesc", "包装说明"); 
            _list.Add("PackageDesc", new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",17)); 
            _arraylist.Add("NumPerPiece"); 
            _column_list.Add("NumPerPiece", "每件数量"); 
            _list.Add("NumPerPiece", new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",18)); 
            _arraylist.Add("GoodsBulk"); 
            _column_list.Add("GoodsBulk", "体积(M3)"); 
            _list.Add("GoodsBulk", new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",19)); 
            _arraylist.Add("TotalBulk"); 
            _column_list.Add("TotalBulk", "体积小计(M3)"); 
            _list.Add("TotalBulk", new EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",20)); 
            _arraylist.Add("PieceNum"); 
            _column_list.Add("PieceNum", "件数"); 
            _list.Add("PieceNum", new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",21)); 
            _arraylist.Add("GrossWeight"); 
            _column_list.Add("GrossWeight", "毛重(KGS)"); 
            _list.Add("GrossWeight", new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",22)); 
            _arraylist.Add("NetWeight"); 
            _column_list.Add("NetWeight", "净重(KGS)"); 
            _list.Add("NetWeight", new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",23)); 
            _arraylist.Add("TotalGross"); 
            _column_list.Add("TotalGross", "毛重小计(KGS)"); 
            _list.Add("TotalGross", new EvlaRa.DataLib.CTableColumn("TotalGross","","Decimal",24)); 
            _arraylist.Add("TotalNet"); 
            _column_list.Add("TotalNet", "净重小计(KGS)"); 
            _list.Add("TotalNet", new EvlaRa.DataLib.CTableColumn("TotalNet","","Decimal",25)); 
            _arraylist.Add("UnitPrice"); 
            _column_list.Add("UnitPrice", "采购单价"); 
            _list.Add("UnitPrice", new EvlaRa.DataLib.CTableColumn("UnitPrice","","Decimal",26)); 
            _arraylist.Add("Status"); 
            _column_list.Add("Status", "状态"); 
            _list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status","","Char",27)); 
            _arraylist.Add("ContractProductID"); 
            _column_list.Add("ContractProductID", "销售明细ID"); 
            _list.Add("ContractProductID", new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",28)); 
            _arraylist.Add("SortID"); 
            _column_list.Add("SortID", "排序"); 
            _list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID","","Int",29)); 
            _arraylist.Add("CreateTime"); 
            _column_list.Add("CreateTime", "建档时间"); 
            _list.Add("CreateTime", new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",30)); 
            _arraylist.Add("DetailType"); 
            _column_list.Add("DetailType", "明细类型"); 
            _list.Add("DetailType", new EvlaRa.DataLib.CTableColumn("DetailType","","Int",31)); 
            _arraylist.Add("TotalPrice"); 
            _column_list.Add("TotalPrice", "采购总额"); 
            _list.Add("TotalPrice", new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",32)); 
            _arraylist.Add("EditTime"); 
            _column_list.Add("EditTime", "编辑时间"); 
            _list.Add("EditTime", new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",33)); 
            _arraylist.Add("PartsID"); 
            _column_list.Add("PartsID", "配件ID"); 
            _list.Add("PartsID", new EvlaRa.DataLib.CTableColumn("PartsID","","Int",34)); 
            _arraylist.Add("RecGuid"); 
            _column_list.Add("RecGuid", "GUID"); 
            _list.Add("RecGuid", new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",35)); 
            _arraylist.Add("SpecGuid"); 
            _column_list.Add("SpecGuid", "规格GUID"); 
            _list.Add("SpecGuid", new EvlaRa.DataLib.CTableColumn("SpecGuid","","Char",36)); 
            _arraylist.Add("SourceGuid"); 
            _column_list.Add("SourceGuid", "来源GUID"); 
            _list.Add("SourceGuid", new EvlaRa.DataLib.CTableColumn("SourceGuid","","Char",37)); 
            _arraylist.Add("DetailID"); 
            _column_list.Add("DetailID", "明细ID"); 
            _list.Add("DetailID", new EvlaRa.DataLib.CTableColumn("DetailID","","Int",38)); 
            _arraylist.Add("InvoiceRate"); 
            _column_list.Add("InvoiceRate", "开票比例"); 
            _list.Add("InvoiceRate", new EvlaRa.DataLib.CTableColumn("InvoiceRate","","Decimal",39)); 
            _arraylist.Add("OldNum"); 
            _column_list.Add("OldNum", "原来数量"); 
            _list.Add("OldNum", new EvlaRa.DataLib.CTableColumn("OldNum","","Decimal",40)); 
            _arraylist.Add("TypeID"); 
            _column_list.Add("TypeID", "产品类别"); 
            _list.Add("TypeID", new EvlaRa.DataLib.CTableColumn("TypeID","","Int",41)); 
            _arraylist.Add("InNum"); 
            _column_list.Add("InNum", "已入库数量"); 
            _list.Add("InNum", new EvlaRa.DataLib.CTableColumn("InNum","","Decimal",42)); 
            _arraylist.Add("OuterLength"); 
            _column_list.Add("OuterLength", "外包装长"); 
            _list.Add("OuterLength", new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",43)); 
            _arraylist.Add("OuterWidth"); 
            _column_list.Add("OuterWidth", "外包装宽"); 
            _list.Add("OuterWidth", new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",44)); 
            _arraylist.Add("ShipPlanNum"); 
            _column_list.Add("ShipPlanNum", "出运计划数量"); 
            _list.Add("ShipPlanNum", new EvlaRa.DataLib.CTableColumn("ShipPlanNum","","Decimal",45)); 
            _arraylist.Add("ShipNum"); 
            _column_list.Add("ShipNum", "出运数量"); 
            _list.Add("ShipNum", new EvlaRa.DataLib.CTableColumn("ShipNum","","Decimal",46)); 
            _arraylist.Add("OuterHeight"); 
            _column_list.Add("OuterHeight", "外包装高"); 
            _list.Add("OuterHeight", new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",47)); 
            _arraylist.Add("OuterPackageUnit"); 
            _column_list.Add("OuterPackageUnit", "外包装单位"); 
            _list.Add("OuterPackageUnit", new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",48)); 
            _arraylist.Add("OuterSize"); 
            _column_list.Add("OuterSize", "外包装尺寸(CM)"); 
            _list.Add("OuterSize", new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",49)); 
            _arraylist.Add("LotNo"); 
            _column_list.Add("LotNo", "批次号"); 
            _list.Add("LotNo", new EvlaRa.DataLib.CTableColumn("LotNo","","VarChar",50)); 
            _arraylist.Add("SKUNo"); 
            _column_list.Add("SKUNo", "特征码"); 
            _list.Add("SKUNo", new EvlaRa.DataLib.CTableColumn("SKUNo","","VarChar",51)); 
            _arraylist.Add("LineColor"); 
            _column_list.Add("LineColor", "记录颜色"); 
            _list.Add("LineColor", new EvlaRa.DataLib.CTableColumn("LineColor","","Int",52)); 
            _arraylist.Add("OuterPiece"); 
            _column_list.Add("OuterPiece", "外包装数量"); 
            _list.Add("OuterPiece", new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",53)); 
            _arraylist.Add("SupplyerID"); 
            _column_list.Add("SupplyerID", "供应商ID"); 
            _list.Add("SupplyerID", new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",54)); 
            _arraylist.Add("SupplyerName"); 
            _column_list.Add("SupplyerName", "供应商"); 
            _list.Add("SupplyerName", new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",55)); 
            _arraylist.Add("Color"); 
            _column_list.Add("Color", "颜色"); 
            _list.Add("Color", new EvlaRa.DataLib.CTableColumn("Color","","VarChar",56)); 
            _arraylist.Add("StockUnit"); 
            _column_list.Add("StockUnit", "采购单位"); 
            _list.Add("StockUnit", new EvlaRa.DataLib.CTableColumn("StockUnit","DictGoodsUnit","VarChar",57)); 
            _arraylist.Add("StockUnitQty"); 
            _column_list.Add("StockUnitQty", "数量(采购单位)"); 
            _list.Add("StockUnitQty", new EvlaRa.DataLib.CTableColumn("StockUnitQty","","Decimal",58)); 
            _arraylist.Add("UnitGroup"); 
            _column_list.Add("UnitGroup", "组别"); 
            _list.Add("UnitGroup", new EvlaRa.DataLib.CTableColumn("UnitGroup","DictGoodsUnitGroup","Int",59)); 
            _arraylist.Add("UnitRate"); 
            _column_list.Add("UnitRate", "单位换算比"); 
            _list.Add("UnitRate", new EvlaRa.DataLib.CTableColumn("UnitRate","","Decimal",60)); 
            _arraylist.Add("ContractNo"); 
            _column_list.Add("ContractNo", "外销合同号"); 
            _list.Add("ContractNo", new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",61)); 
            _arraylist.Add("bImported"); 
            _column_list.Add("bImported", "已导"); 
            _list.Add("bImported", new EvlaRa.DataLib.CTableColumn("bImported","","Char",62)); 
            _arraylist.Add("ProCustContractNo"); 
            _column_list.Add("ProCustContractNo", "客户合同号"); 
            // Last entry, number 63; a column added after it should take number 64 both here and
            // in its static property.
            _list.Add("ProCustContractNo", new EvlaRa.DataLib.CTableColumn("ProCustContractNo","","VarChar",63)); 
        }


        /// <summary>
        /// Returns a new object on every call, not a shared one, so show and where entries added to
        /// one instance are read only by that instance's Query calls, as far as this class goes.
        /// </summary>
        public static CQueryPara_440018 Instance()
        {
             return new CQueryPara_440018();
        }
        #region Method
        /// <summary>
        /// Adds a filter condition: the column, its value as SQL text and the comparison operator
        /// are wrapped in a CQueryWherePara. The Query methods later write it as "name operator
        /// value", so the value must already be in SQL form, for example a quoted string for a
        /// VarChar column.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        /// <summary>
        /// Same as the overload above, but takes the operator as an int and casts it to
        /// OperationMark. A C# enum cast does not check that the number is a defined member, so any
        /// int passes through to the operator conversion unchanged.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
        }

        /// <summary>
        /// Adds a column to the select list under the given alias; Query writes it as "name as
        /// alias", so the alias must be a valid SQL identifier.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        /// <summary>
        /// Adds a column to the select list without giving an alias; how the alias is then chosen
        /// is left to CQueryShowPara.Instance.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Non-paged query on a connection created from the current connection string. The using
        /// block disposes the connection once the inner call returns; the DataTable it returns
        /// holds its rows in memory, so it stays usable after the connection is closed.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
             {
                return Query(v_sort,v_connection);
             }
        }

        /// <summary>
        /// Builds one full statement, select list + from + where + sort, and runs it on the given
        /// connection. v_sort is appended after a single space exactly as given, so it must be a
        /// complete clause such as "order by SortID desc", or empty for no ordering.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort,SqlConnection v_connection)
        {
            //所有查询列列表
           StringBuilder s_sql=new StringBuilder();
           StringBuilder s_where=new StringBuilder();
            // Show keys decide the select list and where keys decide the filter; an empty array in
            // either case falls back to "select *" or to no where clause.
            string[] s_showkeys=ParaDescription.ShowKeys;
            string[] s_keys=ParaDescription.WhereKeys;
            if(s_showkeys.Length>0)
            { 
               s_sql.Append("select ");
               for(int i=0;i<s_showkeys.Length;i++)
              {
                  EvlaRa.DataLib.CQueryShowPara s_shoeinfo= ParaDescription.GetShowPara(s_showkeys[i]);
                  // Each column is written as "name as alias," with a trailing comma, which is
                  // removed after the loop.
                  s_sql.Append(s_shoeinfo.ColumName.Name+" as "+s_shoeinfo.ShowColumName+",");
               }
               // Drops the final comma. Example: with GoodsCode shown as Code and GoodsNum as Qty,
               // the text "select GoodsCode as Code,GoodsNum as Qty," becomes "select GoodsCode as
               // Code,GoodsNum as Qty".
               s_sql.Remove(s_sql.Length-1,1);
               // The nolock table hint lets SQL Server read the view without taking shared locks,
               // so results can include rows from transactions that have not yet committed.
               s_sql.Append(" from vo_Claim_ImportFromStockMx with (nolock) ");
            }
            else
          {
                // With no show entries, every column of the view is returned under its own name.
                s_sql.Append("select * from vo_Claim_ImportFromStockMx with (nolock) ");
          }
          // Each where entry becomes "name operator value and ", so the conditions are always
          // joined with AND; OR has to come through OtherWhere.
          if(s_keys.Length>0)
        {
             s_where.Append(" where ");
             for(int i=0;i<s_keys.Length;i++)
           {
                  EvlaRa.DataLib.CQueryWherePara s_whereinfo= ParaDescription.GetWherePara(s_keys[i]);
                  // ConvertOperationMark turns the stored OperationMark into the SQL operator
                  // text. The value is spliced in as is, with no parameters and no quoting added
                  // here.
                  s_where.Append(s_whereinfo.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(s_whereinfo.Operation)+" "+s_whereinfo.ColumValue+" and ");                       
           }
              // Removes the last four characters, "and ", of the final " and ". Example: "StockID
              // = 5 and " becomes "StockID = 5 " with a trailing space, which keeps it apart from
              // whatever is appended next.
              s_where.Remove(s_where.Length-4,4);
        }
          // OtherWhere is free SQL condition text from the base class and is added after the keyed
          // conditions. Trim is called on it, so it must not be null; text made only of spaces
          // counts as empty.
          if(OtherWhere.Trim()!="")
          {
             if(s_where.Length>0)
            {
                // When keyed conditions exist, the extra text is joined with AND. Example:
                // "StockID = 5 " plus "Status = '1'" gives " where StockID = 5  and Status = '1'".
                s_where.Append(" and "+OtherWhere);
            }
             else
            {
                // With no keyed conditions, the extra text starts the where clause on its own.
                s_where.Append(" where "+OtherWhere);
            }
          }
    
             // The parts are concatenated in the fixed order select, where, a space, then sort,
             // and run on the caller's connection. Whether that connection has to be open
             // beforehand depends on Run.
             DataTable s_result = CSqlServerDataQueryAcess.Instance().Run(s_sql.ToString()+s_where.ToString()+" "+v_sort,v_connection);
             return s_result;  
             
        }

        /// <summary>
        /// Paged query on its own connection, disposed once the inner call returns. o_allrecord_cnt
        /// is set first because an out parameter must be assigned before the method can return,
        /// even though the inner call assigns it again.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
             {
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
             }
        }
        /// <summary>
        /// Paged query on the given connection. Unlike the plain Query, this one never writes
        /// "select", "from", "where" or "order by": it builds only the column list, the bare
        /// condition text and the sort column, and passes them with the view name to Run, which
        /// does the paging and fills in the total row count.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
           
            // The out parameter must be assigned before it can be passed by ref to Run below; Run
            // then overwrites it with the count.
            o_allrecord_cnt=0;
            // Adds the direction to the sort text. Example: v_sort "SortID" with desc becomes
            // "SortID desc"; none leaves it unchanged; any other direction value adds " asc". With
            // several sort columns only the last one gets the direction.
            if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
             {
                 if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
                     {
                       v_sort+=" desc";
                      }
                  else
                   {
                       v_sort+=" asc";
                   }
             }
           //所有查询列列表
           StringBuilder s_columnnames=new StringBuilder();
           StringBuilder s_where=new StringBuilder();
            string[] s_showkeys=ParaDescription.ShowKeys;
            string[] s_keys=ParaDescription.WhereKeys;
            // Builds the same "name as alias" list as the plain Query, with no "select" keyword in
            // front, because Run receives the column list as a separate argument.
            if(s_showkeys.Length>0)
            {
               for(int i=0;i<s_showkeys.Length;i++)
              {
                  EvlaRa.DataLib.CQueryShowPara s_shoeinfo= ParaDescription.GetShowPara(s_showkeys[i]);
                  s_columnnames.Append(s_shoeinfo.ColumName.Name+" as "+s_shoeinfo.ShowColumName+",");
              }
               // Removes the trailing comma from the last "name as alias," entry.
               s_columnnames.Remove(s_columnnames.Length-1,1);
            }
            else
          {
                // A lone "*" is passed when no show entries exist, so all view columns come back.
                s_columnnames.Append("*");
          }
          // Conditions are joined as in the plain Query, but with no leading " where ", so Run
          // receives only the condition text, for example "StockID = 5 ".
          if(s_keys.Length>0)
        {
             for(int i=0;i<s_keys.Length;i++)
           {
                  EvlaRa.DataLib.CQueryWherePara s_whereinfo= ParaDescription.GetWherePara(s_keys[i]);
                  s_where.Append(s_whereinfo.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(s_whereinfo.Operation)+" "+s_whereinfo.ColumValue+" and ");                       
           }
              // Removes the final "and ", leaving the trailing space, just as in the plain Query.
              s_where.Remove(s_where.Length-4,4);
        }
          // OtherWhere again must not be null because of the Trim call; blank text adds nothing.
          if(OtherWhere.Trim()!="")
          {
             if(s_where.Length>0)
            {
                // With keyed conditions present, the extra text is joined with AND, giving for
                // example "StockID = 5  and Status = '1'".
                s_where.Append(" and "+OtherWhere);
            }
             else
            {
                // With no keyed conditions, the extra text alone becomes the whole condition,
                // still without a "where" keyword, since Run gets the condition as a separate
                // argument.
                s_where.Append(OtherWhere);
            }
          }
    
             // The view name, condition, column list, sort, page size and page index go to Run as
             // separate arguments; the nolock hint used in the plain Query is not added here, and
             // o_allrecord_cnt gets the total row count through the ref argument.
             DataTable s_result = CSqlServerDataQueryAcess.Instance().Run("vo_Claim_ImportFromStockMx",s_where.ToString(),s_columnnames.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
             return s_result;   
        }
        #endregion
    }
}
