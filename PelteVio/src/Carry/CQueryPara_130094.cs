/*
 * Describes the columns of the vs_Product_Join_CarryPlan view and turns column choices and
 * conditions into SQL Server queries against it. Static properties hand out CTableColumn
 * descriptors, which callers pass to the Add overloads. Add wraps each descriptor as a show entry
 * or a where entry and stores it in _propertycollection. The private constructor is called only
 * from Instance. It fills three parallel collections keyed by column name: an ordered name list, a
 * name-to-label table and a name-to-descriptor table. The Query overloads read show keys, where
 * keys and OtherWhere through inherited members, then either run a complete select statement or
 * pass its pieces to a paged CSqlServerDataQueryAcess.Run call.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using EvlaRa;
using EvlaRa.DataLib;
using DataLib = EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;


namespace PelteVio.Carry
{
/// <summary>
///   Query : vs_Product_Join_CarryPlan
///   表对应类 : CQueryPara_130094
///   创建日期 : 2010/7/17 11:09:20
/// </summary>
public class CQueryPara_130094 : CQueryParaBase
{		
	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn CarryProductID
    {
        // Each get builds a new CTableColumn, so two reads return two distinct objects with equal
        // arguments. The arguments match the entry the constructor stores in _list under the same
        // name, and every column property below follows this pattern. Changing a column means
        // editing both the property and its constructor entry.
        get { return new DataLib.CTableColumn("CarryProductID","","Int",1); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn CarryPlanId
    {
        get { return new DataLib.CTableColumn("CarryPlanId","","Int",2); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn SchemeId
    {
        get { return new DataLib.CTableColumn("SchemeId","","Int",3); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn ProductId
    {
        get { return new DataLib.CTableColumn("ProductId","","Int",4); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn SpecId
    {
        get { return new DataLib.CTableColumn("SpecId","","Int",5); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn CustGoodsCode
    {
        get { return new DataLib.CTableColumn("CustGoodsCode","","VarChar",6); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn BarCode
    {
        get { return new DataLib.CTableColumn("BarCode","","VarChar",7); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn GoodsCode
    {
        get { return new DataLib.CTableColumn("GoodsCode","","VarChar",8); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn GoodsCName
    {
        get { return new DataLib.CTableColumn("GoodsCName","","VarChar",9); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn GoodsEName
    {
        get { return new DataLib.CTableColumn("GoodsEName","","VarChar",10); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn GoodsCDesc
    {
        get { return new DataLib.CTableColumn("GoodsCDesc","","VarChar",11); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn GoodsEDesc
    {
        get { return new DataLib.CTableColumn("GoodsEDesc","","VarChar",12); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn SpecNo
    {
        get { return new DataLib.CTableColumn("SpecNo","","VarChar",13); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn Color
    {
        // Color is the first column with a non-empty second argument. Its constructor entry
        // repeats that same text, so the two must be kept in step.
        get { return new DataLib.CTableColumn("Color","DictColor","VarChar",14); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn GoodsSpec
    {
        get { return new DataLib.CTableColumn("GoodsSpec","","VarChar",15); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn GoodsNum
    {
        get { return new DataLib.CTableColumn("GoodsNum","","Decimal",16); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn GoodsUnit
    {
        // GoodsUnit also carries a second argument; the columns with a non-empty second argument
        // are spread through the list rather than grouped.
        get { return new DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",17); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn NumPerPiece
    {
        get { return new DataLib.CTableColumn("NumPerPiece","","Decimal",18); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn PieceNum
    {
        get { return new DataLib.CTableColumn("PieceNum","","Decimal",19); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn GoodsWeight
    {
        get { return new DataLib.CTableColumn("GoodsWeight","","Decimal",20); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn TotalGross
    {
        get { return new DataLib.CTableColumn("TotalGross","","Decimal",21); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn NetWeight
    {
        get { return new DataLib.CTableColumn("NetWeight","","Decimal",22); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn TotalNet
    {
        get { return new DataLib.CTableColumn("TotalNet","","Decimal",23); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn TotalBulk
    {
        get { return new DataLib.CTableColumn("TotalBulk","","Decimal",24); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn SourceType
    {
        get { return new DataLib.CTableColumn("SourceType","","Char",25); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn SaleContractId
    {
        get { return new DataLib.CTableColumn("SaleContractId","","Int",26); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn SaleProductId
    {
        get { return new DataLib.CTableColumn("SaleProductId","","Int",27); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn GoodsBulk
    {
        get { return new DataLib.CTableColumn("GoodsBulk","","Decimal",28); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn CustContractNo
    {
        // CustContractNo is given 30 as its fourth argument, right after GoodsBulk's 28. This
        // class copies the value as written and does not check it.
        get { return new DataLib.CTableColumn("CustContractNo","","VarChar",30); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn SourceProductId
    {
        get { return new DataLib.CTableColumn("SourceProductId","","Int",31); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn FCUnitPrice
    {
        get { return new DataLib.CTableColumn("FCUnitPrice","","Decimal",32); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn FCTotalPrice
    {
        get { return new DataLib.CTableColumn("FCTotalPrice","","Decimal",33); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn OuterLength
    {
        get { return new DataLib.CTableColumn("OuterLength","","Decimal",34); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn OuterWidth
    {
        get { return new DataLib.CTableColumn("OuterWidth","","Decimal",35); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn OuterHeight
    {
        get { return new DataLib.CTableColumn("OuterHeight","","Decimal",36); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn OuterSize
    {
        get { return new DataLib.CTableColumn("OuterSize","","VarChar",37); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn OuterPiece
    {
        get { return new DataLib.CTableColumn("OuterPiece","","Decimal",38); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn OuterPackageUnit
    {
        get { return new DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",39); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn RecGuid
    {
        get { return new DataLib.CTableColumn("RecGuid","","Char",40); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn SpecGuid
    {
        get { return new DataLib.CTableColumn("SpecGuid","","Char",41); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn SourceGuid
    {
        get { return new DataLib.CTableColumn("SourceGuid","","Char",42); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn SortId
    {
        get { return new DataLib.CTableColumn("SortId","","Int",43); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn ID
    {
        get { return new DataLib.CTableColumn("ID","","Int",44); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn CarryInvoiceNo
    {
        get { return new DataLib.CTableColumn("CarryInvoiceNo","","VarChar",46); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn CustId
    {
        get { return new DataLib.CTableColumn("CustId","","Int",47); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn CarryDate
    {
        get { return new DataLib.CTableColumn("CarryDate","","DateTime",52); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn CompanyId
    {
        get { return new DataLib.CTableColumn("CompanyId","DictCompany","Int",53); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn SaleContractNo
    {
        get { return new DataLib.CTableColumn("SaleContractNo","","VarChar",54); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn TransMode
    {
        get { return new DataLib.CTableColumn("TransMode","DictTransMode","VarChar",55); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn TargetCountry
    {
        get { return new DataLib.CTableColumn("TargetCountry","DictCountry","VarChar",56); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn StartPlace
    {
        get { return new DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",57); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn BankId
    {
        get { return new DataLib.CTableColumn("BankId","DictBankAcco","Int",58); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn ExecStatus
    {
        // ExecStatus passes 58, the same fourth argument as BankId just above. The Hashtables in
        // the constructor are keyed by name, not by this number, so the repeat does not clash
        // there.
        get { return new DataLib.CTableColumn("ExecStatus","DictExecStatus","Char",58); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn PriceTerm
    {
        get { return new DataLib.CTableColumn("PriceTerm","DictPriceTerm","Char",59); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn PayMode
    {
        get { return new DataLib.CTableColumn("PayMode","DictPayMode","VarChar",59); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn EndPlace
    {
        get { return new DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",60); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn TransferPlace
    {
        get { return new DataLib.CTableColumn("TransferPlace","DictEndPlace","VarChar",61); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn ShippingDate
    {
        get { return new DataLib.CTableColumn("ShippingDate","","DateTime",62); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn MoneyKind
    {
        get { return new DataLib.CTableColumn("MoneyKind","DictCurrency","Int",63); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn MainStatus
    {
        // MainStatus shares the fourth argument 63 with MoneyKind, in the same way that ExecStatus
        // shares 58 with BankId.
        get { return new DataLib.CTableColumn("MainStatus","","Char",63); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn TransferMode
    {
        get { return new DataLib.CTableColumn("TransferMode","DictTransshipment","VarChar",64); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn NowCustOpCode
    {
        get { return new DataLib.CTableColumn("NowCustOpCode","","VarChar",64); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn Status
    {
        get { return new DataLib.CTableColumn("Status","","Char",65); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn BatchMode
    {
        get { return new DataLib.CTableColumn("BatchMode","DictBatchMode","VarChar",66); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn CreateTime
    {
        get { return new DataLib.CTableColumn("CreateTime","","DateTime",66); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn OpCode
    {
        get { return new DataLib.CTableColumn("OpCode","","VarChar",67); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn LineColor
    {
        get { return new DataLib.CTableColumn("LineColor","","Int",68); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn ApproveStatus
    {
        get { return new DataLib.CTableColumn("ApproveStatus","DictApproveStatus","Char",68); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn OpName
    {
        get { return new DataLib.CTableColumn("OpName","","VarChar",69); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn CustOpCode
    {
        get { return new DataLib.CTableColumn("CustOpCode","","VarChar",70); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn CustOpName
    {
        get { return new DataLib.CTableColumn("CustOpName","","VarChar",71); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn CurrOpCode
    {
        get { return new DataLib.CTableColumn("CurrOpCode","","VarChar",72); }
    }

	/// <summary>
    /// 查询字段
    /// </summary>
    public static DataLib.CTableColumn TransOpCode
    {
        // TransOpCode is the last column property, and it matches the last entry registered in the
        // constructor.
        get { return new DataLib.CTableColumn("TransOpCode","","VarChar",73); }
    }



	/// <summary>
	/// Private, so objects are created only through Instance. _list, _column_list and _arraylist
	/// are new for every object, and all entries are filled from literals each time.
	/// </summary>
	private CQueryPara_130094()
    {
        // All four Add overloads write into this collection, so it is assigned before anything
        // else.
        _propertycollection = CQueryParaCollection.Instance();

        // _list maps a column name to its CTableColumn, and _column_list maps the same name to a
        // Chinese label. _arraylist keeps the names in registration order, which a Hashtable does
        // not preserve.
        _list = new Hashtable();
        _column_list = new Hashtable();
        _arraylist = new ArrayList();

        
            // _viewname holds the view name, but both statement-building Query overloads spell the
            // same name as literals. Renaming the view means changing all of these places.
            _viewname = "vs_Product_Join_CarryPlan";


            // Each column is registered by three statements with the same key: the name goes into
            // _arraylist, the label into _column_list and the descriptor into _list. Hashtable.Add
            // throws ArgumentException on a repeated key, so registering a name twice makes the
            // constructor, and Instance, throw. _arraylist would accept the repeat without
            // complaint.
            _arraylist.Add("CarryProductID");
            _column_list.Add("CarryProductID", "ID");
            _list.Add("CarryProductID", new DataLib.CTableColumn("CarryProductID","","Int",1));

            _arraylist.Add("CarryPlanId");
            _column_list.Add("CarryPlanId", "单据");
            _list.Add("CarryPlanId", new DataLib.CTableColumn("CarryPlanId","","Int",2));

            _arraylist.Add("SchemeId");
            _column_list.Add("SchemeId", "方案");
            _list.Add("SchemeId", new DataLib.CTableColumn("SchemeId","","Int",3));

            _arraylist.Add("ProductId");
            _column_list.Add("ProductId", "样品");
            _list.Add("ProductId", new DataLib.CTableColumn("ProductId","","Int",4));

            _arraylist.Add("SpecId");
            _column_list.Add("SpecId", "规格");
            _list.Add("SpecId", new DataLib.CTableColumn("SpecId","","Int",5));

            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
            _list.Add("CustGoodsCode", new DataLib.CTableColumn("CustGoodsCode","","VarChar",6));

            _arraylist.Add("BarCode");
            _column_list.Add("BarCode", "产品条码");
            _list.Add("BarCode", new DataLib.CTableColumn("BarCode","","VarChar",7));

            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
            _list.Add("GoodsCode", new DataLib.CTableColumn("GoodsCode","","VarChar",8));

            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new DataLib.CTableColumn("GoodsCName","","VarChar",9));

            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new DataLib.CTableColumn("GoodsEName","","VarChar",10));

            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc", "中文描述");
            _list.Add("GoodsCDesc", new DataLib.CTableColumn("GoodsCDesc","","VarChar",11));

            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc", "英文描述");
            _list.Add("GoodsEDesc", new DataLib.CTableColumn("GoodsEDesc","","VarChar",12));

            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编号");
            _list.Add("SpecNo", new DataLib.CTableColumn("SpecNo","","VarChar",13));

            _arraylist.Add("Color");
            _column_list.Add("Color", "颜色");
            _list.Add("Color", new DataLib.CTableColumn("Color","DictColor","VarChar",14));

            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec", "规格说明");
            _list.Add("GoodsSpec", new DataLib.CTableColumn("GoodsSpec","","VarChar",15));

            _arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum", "商品数量");
            _list.Add("GoodsNum", new DataLib.CTableColumn("GoodsNum","","Decimal",16));

            // The descriptor here repeats the second argument from the GoodsUnit property,
            // following the same pattern as Color above.
            _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit", "单位");
            _list.Add("GoodsUnit", new DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",17));

            _arraylist.Add("NumPerPiece");
            _column_list.Add("NumPerPiece", "每件数量");
            _list.Add("NumPerPiece", new DataLib.CTableColumn("NumPerPiece","","Decimal",18));

            _arraylist.Add("PieceNum");
            _column_list.Add("PieceNum", "件数");
            _list.Add("PieceNum", new DataLib.CTableColumn("PieceNum","","Decimal",19));

            _arraylist.Add("GoodsWeight");
            _column_list.Add("GoodsWeight", "毛重");
            _list.Add("GoodsWeight", new DataLib.CTableColumn("GoodsWeight","","Decimal",20));

            _arraylist.Add("TotalGross");
            _column_list.Add("TotalGross", "毛重小计");
            _list.Add("TotalGross", new DataLib.CTableColumn("TotalGross","","Decimal",21));

            _arraylist.Add("NetWeight");
            _column_list.Add("NetWeight", "净重");
            _list.Add("NetWeight", new DataLib.CTableColumn("NetWeight","","Decimal",22));

            _arraylist.Add("TotalNet");
            _column_list.Add("TotalNet", "净重小计");
            _list.Add("TotalNet", new DataLib.CTableColumn("TotalNet","","Decimal",23));

            _arraylist.Add("TotalBulk");
            _column_list.Add("TotalBulk", "体积小计");
            _list.Add("TotalBulk", new DataLib.CTableColumn("TotalBulk","","Decimal",24));

            _arraylist.Add("SourceType");
            _column_list.Add("SourceType", "来源");
            _list.Add("SourceType", new DataLib.CTableColumn("SourceType","","Char",25));

            _arraylist.Add("SaleContractId");
            _column_list.Add("SaleContractId", "销售合同");
            _list.Add("SaleContractId", new DataLib.CTableColumn("SaleContractId","","Int",26));

            _arraylist.Add("SaleProductId");
            _column_list.Add("SaleProductId", "销售产品");
            _list.Add("SaleProductId", new DataLib.CTableColumn("SaleProductId","","Int",27));

            _arraylist.Add("GoodsBulk");
            _column_list.Add("GoodsBulk", "体积");
            _list.Add("GoodsBulk", new DataLib.CTableColumn("GoodsBulk","","Decimal",28));

            _arraylist.Add("CustContractNo");
            _column_list.Add("CustContractNo", "客户合同号");
            _list.Add("CustContractNo", new DataLib.CTableColumn("CustContractNo","","VarChar",30));

            _arraylist.Add("SourceProductId");
            _column_list.Add("SourceProductId", "来源明细");
            _list.Add("SourceProductId", new DataLib.CTableColumn("SourceProductId","","Int",31));

            _arraylist.Add("FCUnitPrice");
            _column_list.Add("FCUnitPrice", "单价");
            _list.Add("FCUnitPrice", new DataLib.CTableColumn("FCUnitPrice","","Decimal",32));

            _arraylist.Add("FCTotalPrice");
            _column_list.Add("FCTotalPrice", "金额小计");
            _list.Add("FCTotalPrice", new DataLib.CTableColumn("FCTotalPrice","","Decimal",33));

            _arraylist.Add("OuterLength");
            _column_list.Add("OuterLength", "外包装长");
            _list.Add("OuterLength", new DataLib.CTableColumn("OuterLength","","Decimal",34));

            _arraylist.Add("OuterWidth");
            _column_list.Add("OuterWidth", "外包装宽");
            _list.Add("OuterWidth", new DataLib.CTableColumn("OuterWidth","","Decimal",35));

            _arraylist.Add("OuterHeight");
            _column_list.Add("OuterHeight", "外包装高");
            _list.Add("OuterHeight", new DataLib.CTableColumn("OuterHeight","","Decimal",36));

            _arraylist.Add("OuterSize");
            _column_list.Add("OuterSize", "包装尺寸");
            _list.Add("OuterSize", new DataLib.CTableColumn("OuterSize","","VarChar",37));

            _arraylist.Add("OuterPiece");
            _column_list.Add("OuterPiece", "包装数量");
            _list.Add("OuterPiece", new DataLib.CTableColumn("OuterPiece","","Decimal",38));

            _arraylist.Add("OuterPackageUnit");
            _column_list.Add("OuterPackageUnit", "包装单位");
            _list.Add("OuterPackageUnit", new DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",39));

            _arraylist.Add("RecGuid");
            _column_list.Add("RecGuid", "产品Guid");
            _list.Add("RecGuid", new DataLib.CTableColumn("RecGuid","","Char",40));

            _arraylist.Add("SpecGuid");
            _column_list.Add("SpecGuid", "规格Guid");
            _list.Add("SpecGuid", new DataLib.CTableColumn("SpecGuid","","Char",41));

            _arraylist.Add("SourceGuid");
            _column_list.Add("SourceGuid", "来源Guid");
            _list.Add("SourceGuid", new DataLib.CTableColumn("SourceGuid","","Char",42));

            _arraylist.Add("SortId");
            _column_list.Add("SortId", "排序");
            _list.Add("SortId", new DataLib.CTableColumn("SortId","","Int",43));

            // ID gets the label ID, the same label as CarryProductID at the top. Labels are
            // Hashtable values, not keys, so repeats are allowed.
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new DataLib.CTableColumn("ID","","Int",44));

            _arraylist.Add("CarryInvoiceNo");
            _column_list.Add("CarryInvoiceNo", "计划编号");
            _list.Add("CarryInvoiceNo", new DataLib.CTableColumn("CarryInvoiceNo","","VarChar",46));

            _arraylist.Add("CustId");
            _column_list.Add("CustId", "客户");
            _list.Add("CustId", new DataLib.CTableColumn("CustId","","Int",47));

            _arraylist.Add("CarryDate");
            _column_list.Add("CarryDate", "制单日期");
            _list.Add("CarryDate", new DataLib.CTableColumn("CarryDate","","DateTime",52));

            _arraylist.Add("CompanyId");
            _column_list.Add("CompanyId", "签约公司");
            _list.Add("CompanyId", new DataLib.CTableColumn("CompanyId","DictCompany","Int",53));

            _arraylist.Add("SaleContractNo");
            _column_list.Add("SaleContractNo", "销售合同号");
            _list.Add("SaleContractNo", new DataLib.CTableColumn("SaleContractNo","","VarChar",54));

            _arraylist.Add("TransMode");
            _column_list.Add("TransMode", "运输方式");
            _list.Add("TransMode", new DataLib.CTableColumn("TransMode","DictTransMode","VarChar",55));

            _arraylist.Add("TargetCountry");
            _column_list.Add("TargetCountry", "运抵国");
            _list.Add("TargetCountry", new DataLib.CTableColumn("TargetCountry","DictCountry","VarChar",56));

            _arraylist.Add("StartPlace");
            _column_list.Add("StartPlace", "起运地");
            _list.Add("StartPlace", new DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",57));

            _arraylist.Add("BankId");
            _column_list.Add("BankId", "银行");
            _list.Add("BankId", new DataLib.CTableColumn("BankId","DictBankAcco","Int",58));

            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
            _list.Add("ExecStatus", new DataLib.CTableColumn("ExecStatus","DictExecStatus","Char",58));

            _arraylist.Add("PriceTerm");
            _column_list.Add("PriceTerm", "价格术语");
            _list.Add("PriceTerm", new DataLib.CTableColumn("PriceTerm","DictPriceTerm","Char",59));

            _arraylist.Add("PayMode");
            _column_list.Add("PayMode", "付款方式");
            _list.Add("PayMode", new DataLib.CTableColumn("PayMode","DictPayMode","VarChar",59));

            _arraylist.Add("EndPlace");
            _column_list.Add("EndPlace", "目的地");
            _list.Add("EndPlace", new DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",60));

            _arraylist.Add("TransferPlace");
            _column_list.Add("TransferPlace", "转运地");
            _list.Add("TransferPlace", new DataLib.CTableColumn("TransferPlace","DictEndPlace","VarChar",61));

            _arraylist.Add("ShippingDate");
            _column_list.Add("ShippingDate", "装运日期");
            _list.Add("ShippingDate", new DataLib.CTableColumn("ShippingDate","","DateTime",62));

            // MoneyKind and MainStatus are registered with the same fourth argument. Only their
            // names serve as keys, so both entries coexist.
            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind", "币种");
            _list.Add("MoneyKind", new DataLib.CTableColumn("MoneyKind","DictCurrency","Int",63));

            _arraylist.Add("MainStatus");
            _column_list.Add("MainStatus", "主表状态");
            _list.Add("MainStatus", new DataLib.CTableColumn("MainStatus","","Char",63));

            _arraylist.Add("TransferMode");
            _column_list.Add("TransferMode", "转船运输");
            _list.Add("TransferMode", new DataLib.CTableColumn("TransferMode","DictTransshipment","VarChar",64));

            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode", "当前业务员");
            _list.Add("NowCustOpCode", new DataLib.CTableColumn("NowCustOpCode","","VarChar",64));

            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new DataLib.CTableColumn("Status","","Char",65));

            _arraylist.Add("BatchMode");
            _column_list.Add("BatchMode", "分批装运");
            _list.Add("BatchMode", new DataLib.CTableColumn("BatchMode","DictBatchMode","VarChar",66));

            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "创建时间");
            _list.Add("CreateTime", new DataLib.CTableColumn("CreateTime","","DateTime",66));

            // OpCode and OpName below share one label, as do CustOpCode and CustOpName. Looking a
            // column up by its label cannot tell either pair apart.
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new DataLib.CTableColumn("OpCode","","VarChar",67));

            _arraylist.Add("LineColor");
            _column_list.Add("LineColor", "记录颜色");
            _list.Add("LineColor", new DataLib.CTableColumn("LineColor","","Int",68));

            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批");
            _list.Add("ApproveStatus", new DataLib.CTableColumn("ApproveStatus","DictApproveStatus","Char",68));

            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员");
            _list.Add("OpName", new DataLib.CTableColumn("OpName","","VarChar",69));

            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员");
            _list.Add("CustOpCode", new DataLib.CTableColumn("CustOpCode","","VarChar",70));

            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "业务员");
            _list.Add("CustOpName", new DataLib.CTableColumn("CustOpName","","VarChar",71));

            _arraylist.Add("CurrOpCode");
            _column_list.Add("CurrOpCode", "客户业务员");
            _list.Add("CurrOpCode", new DataLib.CTableColumn("CurrOpCode","","VarChar",72));

            // TransOpCode is the final registration, so it is the last name in _arraylist. A
            // column appended after it leaves the order of the existing names unchanged.
            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode", "转移业务员");
            _list.Add("TransOpCode", new DataLib.CTableColumn("TransOpCode","","VarChar",73));

        
    }

    /// <summary>
    /// Not a singleton: every call runs the private constructor and returns a new object with its
    /// own freshly built collections.
    /// </summary>
    public static CQueryPara_130094 Instance()
    {
        CQueryPara_130094 instance = new CQueryPara_130094();        
        return instance;
    }    

    /// <summary>
    /// Records a where condition. The column, the value text and the comparison mark are wrapped by
    /// CQueryWherePara.Instance and added to _propertycollection. Query later writes the value text
    /// into the SQL exactly as given, so text or date values must carry their own quotes, for
    /// example 'A01' with the quote marks included.
    /// </summary>
    public override void Add(DataLib.CTableColumn v_columnname, string v_columnvalue, DataLib.OperationMark v_operation)
    {
        _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
    }
    /// <summary>
    /// Same as the overload above, but the mark arrives as an int. A C# enum cast does not check
    /// the range, so an int with no named OperationMark member is passed on as that raw value.
    /// </summary>
    public override void Add(DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
    {
        _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (DataLib.OperationMark)v_operation));
    }
    /// <summary>
    /// Records a column to select, with v_showcolumname as the alias that Query writes after as.
    /// For example, Add(GoodsCode, "Code") later yields GoodsCode as Code in the select list.
    /// </summary>
    public override void Add(DataLib.CTableColumn v_columnname, string v_showcolumname)
    {
        _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
    }
    /// <summary>
    /// Records a column to select without an explicit alias. The alias Query writes is whatever
    /// ShowColumName holds on the CQueryShowPara created here.
    /// </summary>
    public override void Add(DataLib.CTableColumn v_columnname)
    {
        _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
    }

    /// <summary>
    /// Creates a connection from the current connection string in CEnvironment and delegates to the
    /// overload below. The using block disposes the connection once the inner call returns or
    /// throws, so nothing here keeps it open.
    /// </summary>
    public override DataTable Query(string v_sort)
    {
        using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            // The DataTable is produced before the connection is disposed; Dispose runs as the
            // return leaves the using block.
            return this.Query(v_sort, conn);
        }

    }
    /// <summary>
    /// Builds the whole statement as text and runs it on the caller's connection, so the
    /// connection's lifetime stays with the caller. The final text is the select part, then the
    /// where part, then one space, then v_sort, and every call rebuilds it from scratch.
    /// </summary>
    public override DataTable Query(string v_sort, SqlConnection v_connection)
    {
         
        StringBuilder sb = new StringBuilder();
        StringBuilder wherestr = new StringBuilder();

        // Both arrays are read once at the start, so the loops below see exactly the keys present
        // at this moment. An empty ShowKeys array leads to select *.
        string[] showkeys = ParaDescription.ShowKeys;
        string[] where_keys = ParaDescription.WhereKeys;

        //拼写查询字段
        if (showkeys.Length > 0)
        {
            sb.Append("select ");
            for (int i = 0; i < showkeys.Length; i++)
            {
                // Each show key is resolved back to its CQueryShowPara, whose column name and
                // alias make up one item of the select list.
                CQueryShowPara sp = ParaDescription.GetShowPara(showkeys[i]);
                // Each entry appends "name as alias," so the list ends with a comma. The comma is
                // removed right after the loop, which is why the removal sits inside the non-empty
                // branch.
                sb.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
            }
            sb.Remove(sb.Length - 1, 1);
            // with (nolock) makes SQL Server read the view without shared locks, so rows from
            // transactions that have not yet committed can appear in the result.
            sb.Append(" from vs_Product_Join_CarryPlan with (nolock) ");
        }
        else
        {
            // With no show entries, every column of the view is returned under its own name.
            sb.Append("select * from vs_Product_Join_CarryPlan with (nolock) ");
        }
        if (where_keys.Length > 0)
        {
            wherestr.Append(" where ");
            for (int i = 0; i < where_keys.Length; i++)
            {
                // Each where key is resolved to its CQueryWherePara, which supplies the column,
                // the mark and the raw value text.
                CQueryWherePara wp = ParaDescription.GetWherePara(where_keys[i]);
                // Each condition is the column name, the text ConvertOperationMark returns for the
                // mark, and the value text exactly as passed to Add, separated by spaces and
                // followed by " and ".
                wherestr.Append(wp.ColumName.Name + " " +
                    EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wp.Operation) +
                    " " + wp.ColumValue + " and ");
            }
            // Removes the last four characters, "and ", from the trailing " and ", leaving one
            // trailing space. With two conditions c1 and c2, " where c1 and c2 and " becomes "
            // where c1 and c2 ".
            wherestr.Remove(wherestr.Length - 4, 4);

        }

        // OtherWhere is free SQL text appended after the built conditions. The Trim check ignores
        // text that is empty or only whitespace.
        if (OtherWhere.Trim() != "")
        {
            if (wherestr.Length > 0)
            {
                // When built conditions exist, OtherWhere is joined to them with and, giving for
                // example " where c1  and x".
                wherestr.Append(" and " + OtherWhere);
            }
            else
            {
                // Without built conditions, OtherWhere opens the where clause itself.
                wherestr.Append(" where " + OtherWhere.ToString());
            }

        }

        // v_sort is appended after a single space with nothing added, so it must be empty or carry
        // its own order by keyword. For example, show GoodsCode as Code, one condition c1 and
        // v_sort "order by SortId" give "select GoodsCode as Code from vs_Product_Join_CarryPlan
        // with (nolock)  where c1  order by SortId".
        DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sb.ToString() + wherestr.ToString() + " " + v_sort, v_connection);
        return dt;
    }

    /// <summary>
    /// Paged form that supplies its own connection. o_allrecord_cnt is set first because an out
    /// parameter must be assigned on every path; the inner overload then assigns it again through
    /// its own out parameter.
    /// </summary>
    public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, DataLib.OrderDirection v_orderdirection,
        out int o_allrecord_cnt)
    {
        o_allrecord_cnt = 0;
        // As in the unpaged overload, the using block disposes this connection when the inner call
        // returns or throws.
        using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
        }
    }
    /// <summary>
    /// Does not build a full statement. It produces the column list, the bare where conditions and
    /// the sort text, then hands them to CSqlServerDataQueryAcess.Run together with the view name,
    /// page size, page index and connection.
    /// </summary>
    public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, DataLib.OrderDirection v_orderdirection,
        out int o_allrecord_cnt, SqlConnection v_connection)
    {
        // Zero is the value passed by ref to Run, and the value the caller sees if Run leaves it
        // unchanged.
        o_allrecord_cnt = 0;
        // OrderDirection.none leaves v_sort as given. desc appends " desc", and any other
        // direction appends " asc". For example, "SortId" with desc becomes "SortId desc".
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

        // sb receives only the column list here, without select, from or the view name, unlike the
        // overload above.
        StringBuilder sb = new StringBuilder();
        StringBuilder wherestr = new StringBuilder();

        string[] showkeys = ParaDescription.ShowKeys;
        string[] where_keys = ParaDescription.WhereKeys;

        if (showkeys.Length > 0)
        {
            for (int i = 0; i < showkeys.Length; i++)
            {
                CQueryShowPara sp = ParaDescription.GetShowPara(showkeys[i]);
                // Same "name as alias," format as the unpaged overload, so the trailing comma is
                // removed after the loop in the same way.
                sb.Append(sp.ColumName.Name + " as " + sp.ShowColumName + ",");
            }
            sb.Remove(sb.Length - 1, 1);
        }
        else
        {
            // With no show entries, the column list passed on is just *.
            sb.Append("*");
        }
        if (where_keys.Length > 0)
        {
            // Same condition format as the unpaged overload, but wherestr never receives a " where
            // " prefix, so Run gets only the joined conditions, such as "c1 and c2 ".
            for (int i = 0; i < where_keys.Length; i++)
            {
                CQueryWherePara wp = ParaDescription.GetWherePara(where_keys[i]);
                wherestr.Append(wp.ColumName.Name + " " +
                    EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wp.Operation) +
                    " " + wp.ColumValue + " and ");
            }
            // The same four-character removal as above drops the final "and " and keeps one
            // trailing space.
            wherestr.Remove(wherestr.Length - 4, 4);
        }
        if (OtherWhere.Trim() != "")
        {
            if (wherestr.Length > 0)
            {
                // OtherWhere is joined to the built conditions with and, as in the unpaged
                // overload.
                wherestr.Append(" and " + OtherWhere);
            }
            else
            {
                // Without built conditions, OtherWhere becomes the whole where text, again without
                // a where keyword. If both are empty, an empty string is passed on.
                wherestr.Append(OtherWhere.ToString());
            }

        }
        // The view name is passed as a literal rather than _viewname. o_allrecord_cnt holds
        // whatever Run leaves in it through ref, and v_pagesize and v_pageindex reach Run
        // unchanged.
        DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vs_Product_Join_CarryPlan", wherestr.ToString(), sb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        return dt;
    }
}
}
