/*
 * Describes the columns of the vs_BillDeclare_Product view and turns the show and filter
 * parameters a caller collects into queries against that view. Each column is available as a
 * static CTableColumn property, and the private constructor registers the same columns, in the
 * same order, in an ordered name list, a name-to-label table and a name-to-CTableColumn table.
 * Callers get an object through Instance, record display columns and where conditions with the Add
 * overloads, and then call a Query overload, which reads show and where keys through
 * ParaDescription. The unpaged Query writes a complete select statement itself. The paged Query
 * builds only the column list, the where fragment and the sort, and hands them with the view name
 * to CSqlServerDataQueryAcess.Run. The overloads without a connection argument create one from
 * CEnvironment's current connection string and dispose it once the query returns.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using System.Text;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
namespace PelteVio.Carry
{
/// <summary>
/// Query parameter object for a single view; its Add and Query methods override members of
/// CQueryParaBase, so it can be passed wherever that base type is expected.
/// </summary>
public class CQueryPara_130062:CQueryParaBase
{

    /// <summary>
    /// Each static property builds a fresh CTableColumn on every access, so two reads of the same
    /// property give two different objects. The arguments are the column name, a second string that
    /// is empty for most columns, a SQL type name and a number, and they match the entry the
    /// constructor puts in _list under the same name.
    /// </summary>
    public static CTableColumn DeclareProductID
    {
        get
        {
            return new CTableColumn("DeclareProductID","","Int",1);
        }
    }
    public static CTableColumn DeclareID
    {
        get
        {
            return new CTableColumn("DeclareID","","Int",2);
        }
    }
    public static CTableColumn SchemeID
    {
        get
        {
            return new CTableColumn("SchemeID","","Int",3);
        }
    }
    public static CTableColumn ProductID
    {
        get
        {
            return new CTableColumn("ProductID","","Int",4);
        }
    }
    public static CTableColumn SpecID
    {
        get
        {
            return new CTableColumn("SpecID","","Int",5);
        }
    }
    /// <summary>
    /// BarCode begins a run of VarChar columns; when one of them is used in a where condition, the
    /// value given to Add must already carry its SQL quotes, because the query code copies values
    /// into the statement unchanged.
    /// </summary>
    public static CTableColumn BarCode
    {
        get
        {
            return new CTableColumn("BarCode","","VarChar",6);
        }
    }
    public static CTableColumn GoodsCode
    {
        get
        {
            return new CTableColumn("GoodsCode","","VarChar",7);
        }
    }
    public static CTableColumn SpecNo
    {
        get
        {
            return new CTableColumn("SpecNo","","VarChar",8);
        }
    }
    public static CTableColumn CustGoodsCode
    {
        get
        {
            return new CTableColumn("CustGoodsCode","","VarChar",9);
        }
    }
    public static CTableColumn GoodsCName
    {
        get
        {
            return new CTableColumn("GoodsCName","","VarChar",10);
        }
    }
    public static CTableColumn GoodsEName
    {
        get
        {
            return new CTableColumn("GoodsEName","","VarChar",11);
        }
    }
    public static CTableColumn GoodsCDesc
    {
        get
        {
            return new CTableColumn("GoodsCDesc","","VarChar",12);
        }
    }
    public static CTableColumn GoodsEDesc
    {
        get
        {
            return new CTableColumn("GoodsEDesc","","VarChar",13);
        }
    }
    public static CTableColumn GoodsSpec
    {
        get
        {
            return new CTableColumn("GoodsSpec","","VarChar",14);
        }
    }
    /// <summary>
    /// GoodsUnit is one of only three columns, with Color and OuterPackageUnit, whose second
    /// argument is not empty; its arguments must stay identical to the constructor's _list entry
    /// for GoodsUnit.
    /// </summary>
    public static CTableColumn GoodsUnit
    {
        get
        {
            return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",18);
        }
    }
    public static CTableColumn PackageDesc
    {
        get
        {
            return new CTableColumn("PackageDesc","","VarChar",20);
        }
    }
    public static CTableColumn GoodsNum
    {
        get
        {
            return new CTableColumn("GoodsNum","","Decimal",21);
        }
    }
    public static CTableColumn NumPerPiece
    {
        get
        {
            return new CTableColumn("NumPerPiece","","Decimal",23);
        }
    }
    public static CTableColumn TotalBulk
    {
        get
        {
            return new CTableColumn("TotalBulk","","Decimal",23);
        }
    }
    public static CTableColumn PieceNum
    {
        get
        {
            return new CTableColumn("PieceNum","","Decimal",24);
        }
    }
    public static CTableColumn TotalGross
    {
        get
        {
            return new CTableColumn("TotalGross","","Decimal",24);
        }
    }
    public static CTableColumn GrossWeight
    {
        get
        {
            return new CTableColumn("GrossWeight","","Decimal",24);
        }
    }
    public static CTableColumn GoodsBulk
    {
        get
        {
            return new CTableColumn("GoodsBulk","","Decimal",25);
        }
    }
    public static CTableColumn TotalNet
    {
        get
        {
            return new CTableColumn("TotalNet","","Decimal",25);
        }
    }
    public static CTableColumn NetWeight
    {
        get
        {
            return new CTableColumn("NetWeight","","Decimal",25);
        }
    }
    public static CTableColumn FrgnunitPrice
    {
        get
        {
            return new CTableColumn("FrgnunitPrice","","Decimal",26);
        }
    }
    public static CTableColumn FrgnTotalPrice
    {
        get
        {
            return new CTableColumn("FrgnTotalPrice","","Decimal",27);
        }
    }
    public static CTableColumn UnitPrice
    {
        get
        {
            return new CTableColumn("UnitPrice","","Decimal",28);
        }
    }
    public static CTableColumn TotalPrice
    {
        get
        {
            return new CTableColumn("TotalPrice","","Decimal",29);
        }
    }
    /// <summary>
    /// CreateTime and EditTime use the DateTime type name; a filter value for them is also written
    /// into the SQL as given, so it needs its own quoting.
    /// </summary>
    public static CTableColumn CreateTime
    {
        get
        {
            return new CTableColumn("CreateTime","","DateTime",30);
        }
    }
    public static CTableColumn EditTime
    {
        get
        {
            return new CTableColumn("EditTime","","DateTime",31);
        }
    }
    public static CTableColumn Status
    {
        get
        {
            return new CTableColumn("Status","","Char",32);
        }
    }
    public static CTableColumn SortID
    {
        get
        {
            return new CTableColumn("SortID","","Int",33);
        }
    }
    public static CTableColumn HSCode
    {
        get
        {
            return new CTableColumn("HSCode","","VarChar",34);
        }
    }
    public static CTableColumn Color
    {
        get
        {
            return new CTableColumn("Color","DictColor","VarChar",35);
        }
    }
    public static CTableColumn BillGoodsName
    {
        get
        {
            return new CTableColumn("BillGoodsName","","VarChar",36);
        }
    }
    public static CTableColumn CustContractNo
    {
        get
        {
            return new CTableColumn("CustContractNo","","VarChar",37);
        }
    }
    public static CTableColumn ProCustContractNo
    {
        get
        {
            return new CTableColumn("ProCustContractNo","","VarChar",38);
        }
    }
    /// <summary>
    /// RecGuid, SpecGUID and SourceGuId use the Char type name, so filter values for them follow
    /// the same quoting rule as the VarChar columns.
    /// </summary>
    public static CTableColumn RecGuid
    {
        get
        {
            return new CTableColumn("RecGuid","","Char",39);
        }
    }
    public static CTableColumn SpecGUID
    {
        get
        {
            return new CTableColumn("SpecGUID","","Char",40);
        }
    }
    public static CTableColumn AddRate
    {
        get
        {
            return new CTableColumn("AddRate","","Decimal",41);
        }
    }
    public static CTableColumn BackRate
    {
        get
        {
            return new CTableColumn("BackRate","","Decimal",42);
        }
    }
    public static CTableColumn OuterPackageUnit
    {
        get
        {
            return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",43);
        }
    }
    public static CTableColumn OuterPiece
    {
        get
        {
            return new CTableColumn("OuterPiece","","Decimal",44);
        }
    }
    public static CTableColumn StockPrice
    {
        get
        {
            return new CTableColumn("StockPrice","","Decimal",45);
        }
    }
    public static CTableColumn DeclarePrice
    {
        get
        {
            return new CTableColumn("DeclarePrice","","Decimal",46);
        }
    }
    public static CTableColumn BillGoodsEName
    {
        get
        {
            return new CTableColumn("BillGoodsEName","","VarChar",47);
        }
    }
    public static CTableColumn SourceGuId
    {
        get
        {
            return new CTableColumn("SourceGuId","","Char",48);
        }
    }
    public static CTableColumn BillID
    {
        get
        {
            return new CTableColumn("BillID","","Int",49);
        }
    }
    public static CTableColumn BillProductId
    {
        get
        {
            return new CTableColumn("BillProductId","","Int",50);
        }
    }
    public static CTableColumn RestNum
    {
        get
        {
            return new CTableColumn("RestNum","","Decimal",51);
        }
    }
    public static CTableColumn bIsinspect
    {
        get
        {
            return new CTableColumn("bIsinspect","","Char",52);
        }
    }
    public static CTableColumn ProCustOpCode
    {
        get
        {
            return new CTableColumn("ProCustOpCode","","VarChar",53);
        }
    }
    public static CTableColumn ProOrganizeID
    {
        get
        {
            return new CTableColumn("ProOrganizeID","","Int",54);
        }
    }
    public static CTableColumn InCompanyID
    {
        get
        {
            return new CTableColumn("InCompanyID","","Int",55);
        }
    }
    public static CTableColumn OutCompanyID
    {
        get
        {
            return new CTableColumn("OutCompanyID","","Int",56);
        }
    }
    public static CTableColumn LineColor
    {
        get
        {
            return new CTableColumn("LineColor","","Int",57);
        }
    }
    public static CTableColumn SupplyerId
    {
        get
        {
            return new CTableColumn("SupplyerId","","Int",58);
        }
    }
    public static CTableColumn SupplyerName
    {
        get
        {
            return new CTableColumn("SupplyerName","","VarChar",59);
        }
    }
    public static CTableColumn SaleContractID
    {
        get
        {
            return new CTableColumn("SaleContractID","","Int",60);
        }
    }
    public static CTableColumn SaleProductID
    {
        get
        {
            return new CTableColumn("SaleProductID","","Int",61);
        }
    }
    public static CTableColumn StockType
    {
        get
        {
            return new CTableColumn("StockType","","Char",62);
        }
    }
    public static CTableColumn StockID
    {
        get
        {
            return new CTableColumn("StockID","","Int",63);
        }
    }
    public static CTableColumn StockProductID
    {
        get
        {
            return new CTableColumn("StockProductID","","Int",64);
        }
    }
    public static CTableColumn CarryID
    {
        get
        {
            return new CTableColumn("CarryID","","Int",65);
        }
    }
    public static CTableColumn CarryProductID
    {
        get
        {
            return new CTableColumn("CarryProductID","","Int",66);
        }
    }
    public static CTableColumn OuterLength
    {
        get
        {
            return new CTableColumn("OuterLength","","Decimal",67);
        }
    }
    public static CTableColumn OuterWidth
    {
        get
        {
            return new CTableColumn("OuterWidth","","Decimal",68);
        }
    }
    public static CTableColumn OuterSize
    {
        get
        {
            return new CTableColumn("OuterSize","","VarChar",69);
        }
    }
    public static CTableColumn OuterHeight
    {
        get
        {
            return new CTableColumn("OuterHeight","","Decimal",70);
        }
    }
    /// <summary>
    /// SaleContractNo is the last column; adding a column needs both a static property here and a
    /// matching three-step registration at the end of the constructor, with the same arguments in
    /// both places.
    /// </summary>
    public static CTableColumn SaleContractNo
    {
        get
        {
            return new CTableColumn("SaleContractNo","","VarChar",71);
        }
    }

    /// <summary>
    /// Private, so objects come only from Instance; it registers every column of the view in three
    /// parallel collections keyed by the column name.
    /// </summary>
    private CQueryPara_130062()
    {
        // Keeps the collection returned by CQueryParaCollection.Instance, which every Add overload
        // fills with show or where parameters.
        _propertycollection=CQueryParaCollection.Instance();
        // _list maps each column name to its CTableColumn; Hashtable.Add throws ArgumentException
        // on a repeated key, so each name may be registered only once in this constructor.
        _list=new Hashtable();
        // _column_list maps each column name to a display label; labels may repeat, as they do for
        // CustContractNo and ProCustContractNo, and for SupplyerId and SupplyerName.
        _column_list=new Hashtable();
        // _arraylist holds the column names in registration order, which a Hashtable does not
        // preserve when it is enumerated.
        _arraylist=new ArrayList();
        // The view name set here is also spelled out in the SQL text of the unpaged Query and
        // passed to Run in the paged Query, so renaming the view means changing every one of those
        // places.
        _viewname="vs_BillDeclare_Product";
                    // Each column is registered in three steps in this order: its name into
                    // _arraylist, its label into _column_list, and its CTableColumn into _list,
                    // using the same arguments as the static property of that name.
                    _arraylist.Add("DeclareProductID");
            _column_list.Add("DeclareProductID","ID");
            _list.Add("DeclareProductID",new CTableColumn("DeclareProductID","","Int",1));
            _arraylist.Add("DeclareID");
            _column_list.Add("DeclareID","报关主表ID");
            _list.Add("DeclareID",new CTableColumn("DeclareID","","Int",2));
            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID","产品属性方案");
            _list.Add("SchemeID",new CTableColumn("SchemeID","","Int",3));
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID","产品ID");
            _list.Add("ProductID",new CTableColumn("ProductID","","Int",4));
            _arraylist.Add("SpecID");
            _column_list.Add("SpecID","规格ID");
            _list.Add("SpecID",new CTableColumn("SpecID","","Int",5));
            _arraylist.Add("BarCode");
            _column_list.Add("BarCode","产品条码");
            _list.Add("BarCode",new CTableColumn("BarCode","","VarChar",6));
            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode","产品编码");
            _list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",7));
            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo","规格编号");
            _list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",8));
            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode","客户货号");
            _list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",9));
            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName","中文名称");
            _list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",10));
            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName","英文名称");
            _list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",11));
            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc","中文描述");
            _list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",12));
            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc","英文描述");
            _list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",13));
            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec","规格说明");
            _list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",14));
            _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit","单位");
            // As with Color and OuterPackageUnit below, the non-empty second argument must match
            // what the GoodsUnit property returns.
            _list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",18));
            _arraylist.Add("PackageDesc");
            _column_list.Add("PackageDesc","包装说明");
            _list.Add("PackageDesc",new CTableColumn("PackageDesc","","VarChar",20));
            _arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum","数量");
            _list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",21));
            _arraylist.Add("NumPerPiece");
            _column_list.Add("NumPerPiece","每件数量");
            _list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",23));
            _arraylist.Add("TotalBulk");
            _column_list.Add("TotalBulk","体积小计");
            _list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal",23));
            _arraylist.Add("PieceNum");
            _column_list.Add("PieceNum","件数");
            _list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",24));
            _arraylist.Add("TotalGross");
            _column_list.Add("TotalGross","毛重小计");
            _list.Add("TotalGross",new CTableColumn("TotalGross","","Decimal",24));
            _arraylist.Add("GrossWeight");
            _column_list.Add("GrossWeight","毛重");
            _list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",24));
            _arraylist.Add("GoodsBulk");
            _column_list.Add("GoodsBulk","体积");
            _list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",25));
            _arraylist.Add("TotalNet");
            _column_list.Add("TotalNet","净重小计");
            _list.Add("TotalNet",new CTableColumn("TotalNet","","Decimal",25));
            _arraylist.Add("NetWeight");
            _column_list.Add("NetWeight","净重");
            _list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",25));
            _arraylist.Add("FrgnunitPrice");
            _column_list.Add("FrgnunitPrice","单价");
            _list.Add("FrgnunitPrice",new CTableColumn("FrgnunitPrice","","Decimal",26));
            _arraylist.Add("FrgnTotalPrice");
            _column_list.Add("FrgnTotalPrice","金额小计");
            _list.Add("FrgnTotalPrice",new CTableColumn("FrgnTotalPrice","","Decimal",27));
            _arraylist.Add("UnitPrice");
            _column_list.Add("UnitPrice","成本价");
            _list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",28));
            _arraylist.Add("TotalPrice");
            _column_list.Add("TotalPrice","成本金额");
            _list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",29));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime","建档时间");
            _list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",30));
            _arraylist.Add("EditTime");
            _column_list.Add("EditTime","编辑时间");
            _list.Add("EditTime",new CTableColumn("EditTime","","DateTime",31));
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status","","Char",32));
            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序");
            _list.Add("SortID",new CTableColumn("SortID","","Int",33));
            _arraylist.Add("HSCode");
            _column_list.Add("HSCode","海关编码");
            _list.Add("HSCode",new CTableColumn("HSCode","","VarChar",34));
            _arraylist.Add("Color");
            _column_list.Add("Color","颜色");
            _list.Add("Color",new CTableColumn("Color","DictColor","VarChar",35));
            _arraylist.Add("BillGoodsName");
            _column_list.Add("BillGoodsName","报关品名");
            _list.Add("BillGoodsName",new CTableColumn("BillGoodsName","","VarChar",36));
            _arraylist.Add("CustContractNo");
            _column_list.Add("CustContractNo","客户合同号");
            _list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",37));
            _arraylist.Add("ProCustContractNo");
            _column_list.Add("ProCustContractNo","客户合同号");
            _list.Add("ProCustContractNo",new CTableColumn("ProCustContractNo","","VarChar",38));
            _arraylist.Add("RecGuid");
            _column_list.Add("RecGuid","Guid值");
            _list.Add("RecGuid",new CTableColumn("RecGuid","","Char",39));
            _arraylist.Add("SpecGUID");
            _column_list.Add("SpecGUID","规格GUID");
            _list.Add("SpecGUID",new CTableColumn("SpecGUID","","Char",40));
            _arraylist.Add("AddRate");
            _column_list.Add("AddRate","增值税率");
            _list.Add("AddRate",new CTableColumn("AddRate","","Decimal",41));
            _arraylist.Add("BackRate");
            _column_list.Add("BackRate","退税率");
            _list.Add("BackRate",new CTableColumn("BackRate","","Decimal",42));
            _arraylist.Add("OuterPackageUnit");
            _column_list.Add("OuterPackageUnit","外包装单位");
            _list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",43));
            _arraylist.Add("OuterPiece");
            _column_list.Add("OuterPiece","外包装数量");
            _list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",44));
            _arraylist.Add("StockPrice");
            _column_list.Add("StockPrice","采购单价");
            _list.Add("StockPrice",new CTableColumn("StockPrice","","Decimal",45));
            _arraylist.Add("DeclarePrice");
            _column_list.Add("DeclarePrice","报关单价");
            _list.Add("DeclarePrice",new CTableColumn("DeclarePrice","","Decimal",46));
            _arraylist.Add("BillGoodsEName");
            _column_list.Add("BillGoodsEName","报关英文名");
            _list.Add("BillGoodsEName",new CTableColumn("BillGoodsEName","","VarChar",47));
            _arraylist.Add("SourceGuId");
            _column_list.Add("SourceGuId","原产品SourceGUID");
            _list.Add("SourceGuId",new CTableColumn("SourceGuId","","Char",48));
            _arraylist.Add("BillID");
            _column_list.Add("BillID","结汇发票ID");
            _list.Add("BillID",new CTableColumn("BillID","","Int",49));
            _arraylist.Add("BillProductId");
            _column_list.Add("BillProductId","结汇产品ID");
            _list.Add("BillProductId",new CTableColumn("BillProductId","","Int",50));
            _arraylist.Add("RestNum");
            _column_list.Add("RestNum","未结汇数量");
            _list.Add("RestNum",new CTableColumn("RestNum","","Decimal",51));
            _arraylist.Add("bIsinspect");
            _column_list.Add("bIsinspect","商检否");
            _list.Add("bIsinspect",new CTableColumn("bIsinspect","","Char",52));
            _arraylist.Add("ProCustOpCode");
            _column_list.Add("ProCustOpCode","业务员");
            _list.Add("ProCustOpCode",new CTableColumn("ProCustOpCode","","VarChar",53));
            _arraylist.Add("ProOrganizeID");
            _column_list.Add("ProOrganizeID","部门");
            _list.Add("ProOrganizeID",new CTableColumn("ProOrganizeID","","Int",54));
            _arraylist.Add("InCompanyID");
            _column_list.Add("InCompanyID","内账抬头");
            _list.Add("InCompanyID",new CTableColumn("InCompanyID","","Int",55));
            _arraylist.Add("OutCompanyID");
            _column_list.Add("OutCompanyID","外账抬头");
            _list.Add("OutCompanyID",new CTableColumn("OutCompanyID","","Int",56));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor","列表中显示颜色");
            _list.Add("LineColor",new CTableColumn("LineColor","","Int",57));
            _arraylist.Add("SupplyerId");
            _column_list.Add("SupplyerId","供应商");
            _list.Add("SupplyerId",new CTableColumn("SupplyerId","","Int",58));
            _arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName","供应商");
            _list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",59));
            _arraylist.Add("SaleContractID");
            _column_list.Add("SaleContractID","销售合同ID");
            _list.Add("SaleContractID",new CTableColumn("SaleContractID","","Int",60));
            _arraylist.Add("SaleProductID");
            _column_list.Add("SaleProductID","销售样品ID");
            _list.Add("SaleProductID",new CTableColumn("SaleProductID","","Int",61));
            _arraylist.Add("StockType");
            _column_list.Add("StockType","采购合同类型");
            _list.Add("StockType",new CTableColumn("StockType","","Char",62));
            _arraylist.Add("StockID");
            _column_list.Add("StockID","采购合同ID");
            _list.Add("StockID",new CTableColumn("StockID","","Int",63));
            _arraylist.Add("StockProductID");
            _column_list.Add("StockProductID","采购合同样品ID");
            _list.Add("StockProductID",new CTableColumn("StockProductID","","Int",64));
            _arraylist.Add("CarryID");
            _column_list.Add("CarryID","出运单ID");
            _list.Add("CarryID",new CTableColumn("CarryID","","Int",65));
            _arraylist.Add("CarryProductID");
            _column_list.Add("CarryProductID","出运样品ID");
            _list.Add("CarryProductID",new CTableColumn("CarryProductID","","Int",66));
            _arraylist.Add("OuterLength");
            _column_list.Add("OuterLength","外包装长");
            _list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",67));
            _arraylist.Add("OuterWidth");
            _column_list.Add("OuterWidth","外包装宽");
            _list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",68));
            _arraylist.Add("OuterSize");
            _column_list.Add("OuterSize","外包装尺寸");
            _list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",69));
            _arraylist.Add("OuterHeight");
            _column_list.Add("OuterHeight","外包装高");
            _list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",70));
            _arraylist.Add("SaleContractNo");
            _column_list.Add("SaleContractNo","销售合同号");
            // After this last registration, _arraylist holds one entry for each static property
            // above, in the order they are declared.
            _list.Add("SaleContractNo",new CTableColumn("SaleContractNo","","VarChar",71));
        }


        

        /// <summary>
        /// 实例化查询参数
        /// </summary>
        /// <returns>查询参数</returns>
        public static CQueryPara_130062 Instance()
        {
            // Returns a new object on every call and runs the constructor each time, so the three
            // column collections are rebuilt for each object.
            return new CQueryPara_130062();
        }
        

        /// <summary>
        /// 添加列表中需要检索的一个字段对应的条件规则以及预查询值
        /// </summary>
        /// <param name="v_columnname">输入字段名</param>
        /// <param name="v_columnvalue">输入字段值</param> 
        /// <param name="v_operation">输入查询条件规则枚举</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Wraps the column, value and operation in a CQueryWherePara and adds it to the
            // collection taken in the constructor.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// 添加列表中需要检索的一个字段对应的条件规则以及预查询值
        /// </summary>
        /// <param name="v_columnname">输入字段名</param>
        /// <param name="v_columnvalue">输入字段值</param>  
        /// <param name="v_operation">输入查询条件规则编号</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Behaves like the OperationMark overload after casting the integer; C# accepts the
            // cast for any int, so a number with no named OperationMark member still reaches
            // CQueryWherePara.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// 添加列表中显示的字段对应的显示列名（也是页面元素ID）
        /// </summary>
        /// <param name="v_columnname">数据表字段名</param>
        /// <param name="v_showcolumname">显示的字段名</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers a display column under the caller's name; the queries write it as column
            // as name, so that name must be usable as a SQL alias.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// 添加列表中显示的字段对应的显示列名（广播数据库返回的原始字段）
        /// </summary>
        /// <param name="v_columnname">数据表字段名</param> 
        public override void Add(CTableColumn v_columnname)
        {
            // Registers a display column without a caller-supplied name and leaves that name to
            // CQueryShowPara.Instance.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// 执行查询，不分页
        /// </summary>
        /// <param name="v_sort">排序语句用ORDER BY (字段名)来指定查询结果用哪个字段排序。</param>
        /// <returns>满足条件的记录集</returns>
        public override DataTable Query(string v_sort)
        {
            // Builds a connection from the current environment's connection string; the using
            // block disposes it when the inner Query returns or throws.
            SqlConnection sqlconnection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
            using (sqlconnection)
            {
                // Delegates to the overload that takes a connection, which assembles and runs the
                // SQL.
                return Query(v_sort, sqlconnection);
            }
        }
        /// <summary>
        /// 执行查询，不分页
        /// </summary>
        /// <param name="v_sort">排序语句用ORDER BY (字段名)来指定查询结果用哪个字段排序。</param>
        /// <param name="v_connection">数据库连接</param>
        /// <returns>满足条件的记录集</returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            //返回固定格式记录集
            StringBuilder prefixsql = new StringBuilder();
            // The statement is built in two parts, with the select list and from clause in
            // prefixsql and the filter in wheresql. v_sort is appended after a single space, so it
            // must be a whole clause such as ORDER BY SortID, or empty.
            StringBuilder wheresql = new StringBuilder();
            // ShowKeys and WhereKeys are read once, before either clause is built, and their order
            // sets the order of columns and conditions in the SQL.
            string[] showkeys = ParaDescription.ShowKeys;//检索的字段
            string[] wherekeys = ParaDescription.WhereKeys;//查询的条件
            // With show parameters present, each one becomes column as alias followed by a comma,
            // and the last comma is then cut. For DeclareID shown as a and GoodsCode shown as b,
            // the prefix becomes select DeclareID as a,GoodsCode as b from vs_BillDeclare_Product
            // with (nolock).
            if(showkeys.Length>0)
                {
                    prefixsql.Append("select ");
                    for (int i = 0; i < showkeys.Length; i++)
                    {
                        // Each key is looked up with GetShowPara; ColumName.Name supplies the view
                        // column and ShowColumName supplies the alias.
                        CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
                        prefixsql.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
                    }
                    prefixsql.Remove(prefixsql.Length - 1, 1);
                    // The with (nolock) table hint reads the view without taking shared locks, so
                    // rows written by transactions that are not yet committed can appear in the
                    // result.
                    prefixsql.Append(" from vs_BillDeclare_Product with (nolock) ");
                 }
                else//没有指定显示的列
                 {
                     // With no show parameters, every view column comes back under its own name.
                     prefixsql.Append("select * from vs_BillDeclare_Product with (nolock) ");
                 }
            // Each condition is written as the column name, the operator text from
            // ConvertClass.ConvertOperationMark, and ColumValue, separated by spaces and joined by
            // and. ColumValue is inserted unchanged, so a VarChar, Char or DateTime value must
            // already include its quotes.
            if (wherekeys.Length > 0)
            {
                wheresql.Append(" where ");
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                    wheresql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Cutting the last four characters removes the trailing and but keeps the space
                // before it. For conditions on DeclareID and SortID, with op standing for the
                // operator text, the result is where DeclareID op 5 and SortID op 1 followed by
                // one space.
                wheresql.Remove(wheresql.Length - 4, 4);
            }
            //加入其他条件
            if (OtherWhere.Trim() != "")
            {
                // OtherWhere is appended as raw SQL: after existing conditions it is joined with
                // and, and otherwise it opens the where clause itself. The Trim call above
                // requires OtherWhere to be non-null.
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    wheresql.Append(" where " + OtherWhere);
                }
            }  
            // Runs prefix, filter and sort as one statement on the given connection; with no
            // conditions and a blank OtherWhere there is no where clause, so every row of the view
            // is returned.
            DataTable datatable = CSqlServerDataQueryAcess.Instance().Run(prefixsql.ToString()+wheresql.ToString() +" "+ v_sort,v_connection);
            return datatable;
        }
        /// <summary>
        /// 执行查询，默认的排序方式和升降排序
        /// </summary>
        /// <param name="v_pagesize">每页显示行数</param> 
        /// <param name="v_pageindex">当前页索引（从０开始）</param> 
        /// <param name="v_sort">排序语句用ORDER BY (字段名)来指定查询结果用哪个字段排序。</param> 
        /// <param name="v_orderdirection">升降排序方式</param> 
        /// <param name="o_allrecord_cnt">满足要求的记录总数</param> 
        /// <returns>满足条件的记录集</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Creates and disposes its own connection like the unpaged Query, then returns the
            // page and the total count produced by the connection overload.
            SqlConnection sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);

            using (sqlconnection)
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,  out   o_allrecord_cnt, sqlconnection);
            }
        }
        /// <summary>
        /// 执行查询，默认的排序方式和升降排序
        /// </summary>
        /// <param name="v_pagesize">每页显示行数</param> 
        /// <param name="v_pageindex">当前页索引（从０开始）</param> 
        /// <param name="v_sort">排序语句用ORDER BY (字段名)来指定查询结果用哪个字段排序。</param> 
        /// <param name="v_orderdirection">升降排序方式</param>  
        /// <param name="o_allrecord_cnt">满足要求的记录总数</param>
        /// <param name="v_connection">数据库连接</param>
        /// <returns>满足条件的记录集</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The count starts at zero because it is passed by ref to Run below, and C# requires a
            // ref argument to be assigned first; Run supplies the real total.
            o_allrecord_cnt = 0;
            // Appends the direction to v_sort unless it is none. A v_sort of SortID becomes SortID
            // desc for desc and SortID asc for asc, and stays SortID for none; any value other
            // than desc and none is treated as asc.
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
            //返回固定格式记录集
            StringBuilder showsql = new StringBuilder();
            // Unlike the unpaged Query, this path builds only fragments without the select, from
            // or where keywords; Run receives them separately, together with the view name.
            StringBuilder wheresql = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;//检索的字段
            string[] wherekeys = ParaDescription.WhereKeys;//查询的条件
            // Produces the same column list as the unpaged Query without the select keyword, for
            // example DeclareID as a,GoodsCode as b.
            if (showkeys.Length > 0)
            {
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
                    showsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                showsql.Remove(showsql.Length - 1, 1);

            }
            else//没有指定显示的列
            {
                // An asterisk stands for every column when none were registered for display.
                showsql.Append("*");
            }
            // Conditions are joined by and, and the trailing and is removed as in the unpaged
            // Query, giving a fragment such as DeclareID op 5 and SortID op 1 with no leading
            // where keyword.
            if (wherekeys.Length > 0)
            {
                for (int i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
                    wheresql.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                wheresql.Remove(wheresql.Length - 4, 4);
            }
            //加入其他条件
            if (OtherWhere.Trim() != "")
            {
                // OtherWhere follows existing conditions after and, or on its own becomes the
                // whole fragment, because the where keyword is never written on this path.
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    wheresql.Append(OtherWhere);
                }
            }
            // Passes the view name, where fragment, column list, sort with direction, page size,
            // page index and connection to Run, which sets o_allrecord_cnt through the ref
            // argument and returns the requested page.
            DataTable datatable = CSqlServerDataQueryAcess.Instance().Run("vs_BillDeclare_Product", wheresql.ToString(), showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return datatable;
        }
    }
}
