/*
 * Describes the columns of the view vo_Contract_Product_Import and turns caller-chosen select
 * columns and where conditions into SQL text run against that view. Static properties hand out
 * column descriptors that callers pass to the Add overloads, which wrap them as show entries or
 * where entries in _propertycollection. The Query overloads read show and where entries through
 * ParaDescription, join them with OtherWhere, and hand the result to CSqlServerDataQueryAcess. The
 * paged overloads pass the pieces separately along with page size, page index and a count written
 * back. Conditions must be added before Query is called.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
///环境部分
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Inquire
{
   /// <summary>
   /// vo_Contract_Product_Import全部查询字段 功能设置类
   /// </summary>
   public class CQueryPara_100017 : CQueryParaBase
   {
       #region property
       /// <summary>
       /// ContractProductID
       /// </summary>
       public static CTableColumn ContractProductID{
          get
          {
                // Each get builds a fresh CTableColumn, so two reads of ContractProductID return
                // two distinct objects and nothing is cached between calls. The arguments are the
                // view column name, a second string that is empty for most columns, the SQL type
                // name and an ordinal number.
                return new CTableColumn("ContractProductID", "", "Int", 1);
          }
       }
       /// <summary>
       /// ContractID
       /// </summary>
       public static CTableColumn ContractID{
          get
          {
                return new CTableColumn("ContractID", "", "Int", 2);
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
       /// ContractNo
       /// </summary>
       public static CTableColumn ContractNo{
          get
          {
                // ContractNo is typed VarChar. A condition on it therefore needs a value that
                // already carries its own SQL quotes, because the Query overloads paste the
                // condition value into the SQL text unchanged.
                return new CTableColumn("ContractNo", "", "VarChar", 5);
          }
       }
       /// <summary>
       /// SpecID
       /// </summary>
       public static CTableColumn SpecID{
          get
          {
                return new CTableColumn("SpecID", "", "Int", 6);
          }
       }
       /// <summary>
       /// 供应商
       /// </summary>
       public static CTableColumn SupplyerId{
          get
          {
                return new CTableColumn("SupplyerId", "", "Int", 6);
          }
       }
       /// <summary>
       /// 供应商名称
       /// </summary>
       public static CTableColumn SupplyerName{
          get
          {
                return new CTableColumn("SupplyerName", "", "VarChar", 7);
          }
       }
       /// <summary>
       /// CustContractNo
       /// </summary>
       public static CTableColumn CustContractNo{
          get
          {
                return new CTableColumn("CustContractNo", "", "VarChar", 8);
          }
       }
       /// <summary>
       /// ProCustContractNo
       /// </summary>
       public static CTableColumn ProCustContractNo{
          get
          {
                return new CTableColumn("ProCustContractNo", "", "VarChar", 9);
          }
       }
       /// <summary>
       /// BarCode
       /// </summary>
       public static CTableColumn BarCode{
          get
          {
                return new CTableColumn("BarCode", "", "VarChar", 10);
          }
       }
       /// <summary>
       /// 商品编码
       /// </summary>
       public static CTableColumn GoodsCode{
          get
          {
                return new CTableColumn("GoodsCode", "", "VarChar", 11);
          }
       }
       /// <summary>
       /// SpecNo
       /// </summary>
       public static CTableColumn SpecNo{
          get
          {
                return new CTableColumn("SpecNo", "", "VarChar", 12);
          }
       }
       /// <summary>
       /// CustGoodsCode
       /// </summary>
       public static CTableColumn CustGoodsCode{
          get
          {
                return new CTableColumn("CustGoodsCode", "", "VarChar", 13);
          }
       }
       /// <summary>
       /// GoodsCName
       /// </summary>
       public static CTableColumn GoodsCName{
          get
          {
                return new CTableColumn("GoodsCName", "", "VarChar", 14);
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
       /// GoodsEName
       /// </summary>
       public static CTableColumn GoodsEName{
          get
          {
                return new CTableColumn("GoodsEName", "", "VarChar", 17);
          }
       }
       /// <summary>
       /// 颜色电金
       /// </summary>
       public static CTableColumn GoodsSpec{
          get
          {
                return new CTableColumn("GoodsSpec", "", "VarChar", 18);
          }
       }
       /// <summary>
       /// Color
       /// </summary>
       public static CTableColumn Color{
          get
          {
                // Color is one of three descriptors, along with GoodsUnit and OuterPackageUnit,
                // whose second argument is not empty. The same arguments are repeated in the
                // constructor's _list entry, so the property and that entry have to be changed
                // together.
                return new CTableColumn("Color", "DictColor", "VarChar", 19);
          }
       }
       /// <summary>
       /// HSCode
       /// </summary>
       public static CTableColumn HSCode{
          get
          {
                return new CTableColumn("HSCode", "", "VarChar", 20);
          }
       }
       /// <summary>
       /// AllowShipNum
       /// </summary>
       public static CTableColumn AllowShipNum{
          get
          {
                // AllowShipNum through LeftNum are typed Decimal, so a condition on them takes
                // bare numeric text such as 100.5 with no quotes around it.
                return new CTableColumn("AllowShipNum", "", "Decimal", 21);
          }
       }
       /// <summary>
       /// AllowUpAmount
       /// </summary>
       public static CTableColumn AllowUpAmount{
          get
          {
                return new CTableColumn("AllowUpAmount", "", "Decimal", 22);
          }
       }
       /// <summary>
       /// ShipNum
       /// </summary>
       public static CTableColumn ShipNum{
          get
          {
                return new CTableColumn("ShipNum", "", "Decimal", 23);
          }
       }
       /// <summary>
       /// EDITNum
       /// </summary>
       public static CTableColumn EDITNum{
          get
          {
                return new CTableColumn("EDITNum", "", "Decimal", 24);
          }
       }
       /// <summary>
       /// InspectNum
       /// </summary>
       public static CTableColumn InspectNum{
          get
          {
                return new CTableColumn("InspectNum", "", "Decimal", 25);
          }
       }
       /// <summary>
       /// DeclareNum
       /// </summary>
       public static CTableColumn DeclareNum{
          get
          {
                return new CTableColumn("DeclareNum", "", "Decimal", 26);
          }
       }
       /// <summary>
       /// SettleNum
       /// </summary>
       public static CTableColumn SettleNum{
          get
          {
                return new CTableColumn("SettleNum", "", "Decimal", 27);
          }
       }
       /// <summary>
       /// LeftNum
       /// </summary>
       public static CTableColumn LeftNum{
          get
          {
                return new CTableColumn("LeftNum", "", "Decimal", 28);
          }
       }
       /// <summary>
       /// bIsTrans
       /// </summary>
       public static CTableColumn bIsTrans{
          get
          {
                // bIsTrans is typed Char, like ExecStatus, ApproveStatus and Status further down.
                // A condition value for any of these has to be passed with its own quotes, just as
                // for VarChar columns.
                return new CTableColumn("bIsTrans", "", "Char", 29);
          }
       }
       /// <summary>
       /// GoodsNum
       /// </summary>
       public static CTableColumn GoodsNum{
          get
          {
                return new CTableColumn("GoodsNum", "", "Decimal", 30);
          }
       }
       /// <summary>
       /// GoodsUnit
       /// </summary>
       public static CTableColumn GoodsUnit{
          get
          {
                return new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 31);
          }
       }
       /// <summary>
       /// PieceNum
       /// </summary>
       public static CTableColumn PieceNum{
          get
          {
                return new CTableColumn("PieceNum", "", "Decimal", 32);
          }
       }
       /// <summary>
       /// NumPerBox
       /// </summary>
       public static CTableColumn NumPerBox{
          get
          {
                return new CTableColumn("NumPerBox", "", "Decimal", 33);
          }
       }
       /// <summary>
       /// NumPerPiece
       /// </summary>
       public static CTableColumn NumPerPiece{
          get
          {
                return new CTableColumn("NumPerPiece", "", "Decimal", 34);
          }
       }
       /// <summary>
       /// GrossWeight
       /// </summary>
       public static CTableColumn GrossWeight{
          get
          {
                return new CTableColumn("GrossWeight", "", "Decimal", 35);
          }
       }
       /// <summary>
       /// SubTotalGross
       /// </summary>
       public static CTableColumn SubTotalGross{
          get
          {
                return new CTableColumn("SubTotalGross", "", "Decimal", 36);
          }
       }
       /// <summary>
       /// 净重
       /// </summary>
       public static CTableColumn NetWeight{
          get
          {
                return new CTableColumn("NetWeight", "", "Decimal", 37);
          }
       }
       /// <summary>
       /// SubTotalNet
       /// </summary>
       public static CTableColumn SubTotalNet{
          get
          {
                return new CTableColumn("SubTotalNet", "", "Decimal", 38);
          }
       }
       /// <summary>
       /// GoodsBulk
       /// </summary>
       public static CTableColumn GoodsBulk{
          get
          {
                return new CTableColumn("GoodsBulk", "", "Decimal", 39);
          }
       }
       /// <summary>
       /// SubTotalBulk
       /// </summary>
       public static CTableColumn SubTotalBulk{
          get
          {
                return new CTableColumn("SubTotalBulk", "", "Decimal", 40);
          }
       }
       /// <summary>
       /// OuterLength
       /// </summary>
       public static CTableColumn OuterLength{
          get
          {
                return new CTableColumn("OuterLength", "", "Decimal", 41);
          }
       }
       /// <summary>
       /// 外包装（宽）
       /// </summary>
       public static CTableColumn OuterWidth{
          get
          {
                return new CTableColumn("OuterWidth", "", "Decimal", 42);
          }
       }
       /// <summary>
       /// 外包装（高）
       /// </summary>
       public static CTableColumn OuterHeight{
          get
          {
                return new CTableColumn("OuterHeight", "", "Decimal", 43);
          }
       }
       /// <summary>
       /// OuterSize
       /// </summary>
       public static CTableColumn OuterSize{
          get
          {
                return new CTableColumn("OuterSize", "", "VarChar", 44);
          }
       }
       /// <summary>
       /// OuterPiece
       /// </summary>
       public static CTableColumn OuterPiece{
          get
          {
                return new CTableColumn("OuterPiece", "", "Decimal", 45);
          }
       }
       /// <summary>
       /// 外包装单位
       /// </summary>
       public static CTableColumn OuterPackageUnit{
          get
          {
                return new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 46);
          }
       }
       /// <summary>
       /// FOBPrice
       /// </summary>
       public static CTableColumn FOBPrice{
          get
          {
                return new CTableColumn("FOBPrice", "", "Decimal", 47);
          }
       }
       /// <summary>
       /// DrawBackRate
       /// </summary>
       public static CTableColumn DrawBackRate{
          get
          {
                return new CTableColumn("DrawBackRate", "", "Decimal", 48);
          }
       }
       /// <summary>
       /// AddTaxRate
       /// </summary>
       public static CTableColumn AddTaxRate{
          get
          {
                return new CTableColumn("AddTaxRate", "", "Decimal", 49);
          }
       }
       /// <summary>
       /// 本币单价
       /// </summary>
       public static CTableColumn UnitPrice{
          get
          {
                return new CTableColumn("UnitPrice", "", "Decimal", 50);
          }
       }
       /// <summary>
       /// 本币小计
       /// </summary>
       public static CTableColumn TotalPrice{
          get
          {
                return new CTableColumn("TotalPrice", "", "Decimal", 51);
          }
       }
       /// <summary>
       /// FCUnitPrice
       /// </summary>
       public static CTableColumn FCUnitPrice{
          get
          {
                return new CTableColumn("FCUnitPrice", "", "Decimal", 52);
          }
       }
       /// <summary>
       /// FCTotalPrice
       /// </summary>
       public static CTableColumn FCTotalPrice{
          get
          {
                return new CTableColumn("FCTotalPrice", "", "Decimal", 53);
          }
       }
       /// <summary>
       /// ProCustOpCode
       /// </summary>
       public static CTableColumn ProCustOpCode{
          get
          {
                return new CTableColumn("ProCustOpCode", "", "VarChar", 54);
          }
       }
       /// <summary>
       /// ProOrganizeID
       /// </summary>
       public static CTableColumn ProOrganizeID{
          get
          {
                return new CTableColumn("ProOrganizeID", "", "Int", 55);
          }
       }
       /// <summary>
       /// 内部抬头
       /// </summary>
       public static CTableColumn InCompanyID{
          get
          {
                return new CTableColumn("InCompanyID", "", "Int", 56);
          }
       }
       /// <summary>
       /// 外部抬头
       /// </summary>
       public static CTableColumn OutCompanyID{
          get
          {
                return new CTableColumn("OutCompanyID", "", "Int", 57);
          }
       }
       /// <summary>
       /// ExecStatus
       /// </summary>
       public static CTableColumn ExecStatus{
          get
          {
                return new CTableColumn("ExecStatus", "", "Char", 58);
          }
       }
       /// <summary>
       /// 审批状态
       /// </summary>
       public static CTableColumn ApproveStatus{
          get
          {
                return new CTableColumn("ApproveStatus", "", "Char", 59);
          }
       }
       /// <summary>
       /// 产品GUID
       /// </summary>
       public static CTableColumn RecGuid{
          get
          {
                // The three Guid columns, RecGuid, SpecGuid and SourceGuid, are declared Char. A
                // Guid compared against one of them is therefore written as a quoted string.
                return new CTableColumn("RecGuid", "", "Char", 60);
          }
       }
       /// <summary>
       /// 规格GUID
       /// </summary>
       public static CTableColumn SpecGuid{
          get
          {
                return new CTableColumn("SpecGuid", "", "Char", 61);
          }
       }
       /// <summary>
       /// 来源GUID
       /// </summary>
       public static CTableColumn SourceGuid{
          get
          {
                return new CTableColumn("SourceGuid", "", "Char", 62);
          }
       }
       /// <summary>
       /// 状态
       /// </summary>
       public static CTableColumn Status{
          get
          {
                return new CTableColumn("Status", "", "Char", 63);
          }
       }
       /// <summary>
       /// SortID
       /// </summary>
       public static CTableColumn SortID{
          get
          {
                return new CTableColumn("SortID", "", "Int", 64);
          }
       }
       /// <summary>
       /// GoodsCodeAndSpecNo
       /// </summary>
       public static CTableColumn GoodsCodeAndSpecNo{
          get
          {
                // GoodsCodeAndSpecNo closes the property list. Any further view column needs a
                // property here and three matching lines at the end of the constructor.
                return new CTableColumn("GoodsCodeAndSpecNo", "", "VarChar", 65);
          }
       }
    #endregion

    /// <summary>
    /// init
    /// </summary>
    private CQueryPara_100017()
    {
      // The constructor fills three structures that all use the same view column name as key or
      // entry. Conditions and show columns added later through the Add overloads go into the
      // collection obtained here.
      _propertycollection=CQueryParaCollection.Instance(); 
      // _list maps each column name to a CTableColumn built with exactly the same arguments as the
      // matching static property. Unlike the property, the object is created once per instance
      // rather than once per read.
      _list=new Hashtable();
      // _column_list maps each column name to its display label, for example ContractNo to 外销合同号.
      _column_list=new Hashtable();
      // Both maps are Hashtables, whose enumeration order is not the insertion order. _arraylist
      // is the only one of the three that keeps the columns in the order they are listed below.
      _arraylist=new ArrayList();
      // _viewname records the view, but the Query overloads spell the same view name out again in
      // their own SQL text. Renaming the view means changing every one of these places.
      _viewname="vo_Contract_Product_Import";

      // Hashtable.Add throws ArgumentException when the key already exists. Listing a column name
      // twice in this block therefore makes the constructor, and so Instance, throw.
      _arraylist.Add("ContractProductID");
      _column_list.Add("ContractProductID", "ID");
      _list.Add("ContractProductID", new EvlaRa.DataLib.CTableColumn("ContractProductID", "", "Int", 1));
      _arraylist.Add("ContractID");
      _column_list.Add("ContractID", "销售合同ID");
      _list.Add("ContractID", new EvlaRa.DataLib.CTableColumn("ContractID", "", "Int", 2));
      _arraylist.Add("ProductID");
      _column_list.Add("ProductID", "产品");
      _list.Add("ProductID", new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int", 3));
      _arraylist.Add("ContractNo");
      _column_list.Add("ContractNo", "外销合同号");
      _list.Add("ContractNo", new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar", 5));
      _arraylist.Add("SpecID");
      _column_list.Add("SpecID", "规格");
      _list.Add("SpecID", new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int", 6));
      _arraylist.Add("SupplyerId");
      _column_list.Add("SupplyerId", "供应商");
      _list.Add("SupplyerId", new EvlaRa.DataLib.CTableColumn("SupplyerId", "", "Int", 6));
      _arraylist.Add("SupplyerName");
      _column_list.Add("SupplyerName", "供应商名称");
      _list.Add("SupplyerName", new EvlaRa.DataLib.CTableColumn("SupplyerName", "", "VarChar", 7));
      _arraylist.Add("CustContractNo");
      _column_list.Add("CustContractNo", "客户合同");
      _list.Add("CustContractNo", new EvlaRa.DataLib.CTableColumn("CustContractNo", "", "VarChar", 8));
      _arraylist.Add("ProCustContractNo");
      _column_list.Add("ProCustContractNo", "产品客户合同");
      _list.Add("ProCustContractNo", new EvlaRa.DataLib.CTableColumn("ProCustContractNo", "", "VarChar", 9));
      _arraylist.Add("BarCode");
      _column_list.Add("BarCode", "产品条码");
      _list.Add("BarCode", new EvlaRa.DataLib.CTableColumn("BarCode", "", "VarChar", 10));
      _arraylist.Add("GoodsCode");
      _column_list.Add("GoodsCode", "产品编码");
      _list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 11));
      _arraylist.Add("SpecNo");
      _column_list.Add("SpecNo", "规格编号");
      _list.Add("SpecNo", new EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar", 12));
      _arraylist.Add("CustGoodsCode");
      _column_list.Add("CustGoodsCode", "客户货号");
      _list.Add("CustGoodsCode", new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 13));
      _arraylist.Add("GoodsCName");
      _column_list.Add("GoodsCName", "中文名称");
      _list.Add("GoodsCName", new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 14));
      _arraylist.Add("GoodsCDesc");
      _column_list.Add("GoodsCDesc", "中文描述");
      _list.Add("GoodsCDesc", new EvlaRa.DataLib.CTableColumn("GoodsCDesc", "", "VarChar", 15));
      _arraylist.Add("GoodsEDesc");
      _column_list.Add("GoodsEDesc", "英文描述");
      _list.Add("GoodsEDesc", new EvlaRa.DataLib.CTableColumn("GoodsEDesc", "", "VarChar", 16));
      _arraylist.Add("GoodsEName");
      _column_list.Add("GoodsEName", "英文名称");
      _list.Add("GoodsEName", new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar", 17));
      _arraylist.Add("GoodsSpec");
      _column_list.Add("GoodsSpec", "规格说明");
      _list.Add("GoodsSpec", new EvlaRa.DataLib.CTableColumn("GoodsSpec", "", "VarChar", 18));
      _arraylist.Add("Color");
      _column_list.Add("Color", "颜色");
      _list.Add("Color", new EvlaRa.DataLib.CTableColumn("Color", "DictColor", "VarChar", 19));
      _arraylist.Add("HSCode");
      _column_list.Add("HSCode", "海关编码");
      _list.Add("HSCode", new EvlaRa.DataLib.CTableColumn("HSCode", "", "VarChar", 20));
      _arraylist.Add("AllowShipNum");
      _column_list.Add("AllowShipNum", "可出运数量");
      _list.Add("AllowShipNum", new EvlaRa.DataLib.CTableColumn("AllowShipNum", "", "Decimal", 21));
      _arraylist.Add("AllowUpAmount");
      _column_list.Add("AllowUpAmount", "可调拨数量");
      _list.Add("AllowUpAmount", new EvlaRa.DataLib.CTableColumn("AllowUpAmount", "", "Decimal", 22));
      _arraylist.Add("ShipNum");
      _column_list.Add("ShipNum", "已出运数量");
      _list.Add("ShipNum", new EvlaRa.DataLib.CTableColumn("ShipNum", "", "Decimal", 23));
      _arraylist.Add("EDITNum");
      _column_list.Add("EDITNum", "可编辑字段");
      _list.Add("EDITNum", new EvlaRa.DataLib.CTableColumn("EDITNum", "", "Decimal", 24));
      _arraylist.Add("InspectNum");
      _column_list.Add("InspectNum", "未商检数量");
      _list.Add("InspectNum", new EvlaRa.DataLib.CTableColumn("InspectNum", "", "Decimal", 25));
      _arraylist.Add("DeclareNum");
      _column_list.Add("DeclareNum", "未报关数量");
      _list.Add("DeclareNum", new EvlaRa.DataLib.CTableColumn("DeclareNum", "", "Decimal", 26));
      _arraylist.Add("SettleNum");
      _column_list.Add("SettleNum", "未结汇数量");
      _list.Add("SettleNum", new EvlaRa.DataLib.CTableColumn("SettleNum", "", "Decimal", 27));
      _arraylist.Add("LeftNum");
      _column_list.Add("LeftNum", "剩余数量");
      _list.Add("LeftNum", new EvlaRa.DataLib.CTableColumn("LeftNum", "", "Decimal", 28));
      _arraylist.Add("bIsTrans");
      _column_list.Add("bIsTrans", "是否调拨");
      _list.Add("bIsTrans", new EvlaRa.DataLib.CTableColumn("bIsTrans", "", "Char", 29));
      _arraylist.Add("GoodsNum");
      _column_list.Add("GoodsNum", "数量");
      _list.Add("GoodsNum", new EvlaRa.DataLib.CTableColumn("GoodsNum", "", "Decimal", 30));
      _arraylist.Add("GoodsUnit");
      _column_list.Add("GoodsUnit", "单位");
      _list.Add("GoodsUnit", new EvlaRa.DataLib.CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 31));
      _arraylist.Add("PieceNum");
      _column_list.Add("PieceNum", "件数");
      _list.Add("PieceNum", new EvlaRa.DataLib.CTableColumn("PieceNum", "", "Decimal", 32));
      _arraylist.Add("NumPerBox");
      _column_list.Add("NumPerBox", "每柜数量");
      _list.Add("NumPerBox", new EvlaRa.DataLib.CTableColumn("NumPerBox", "", "Decimal", 33));
      _arraylist.Add("NumPerPiece");
      _column_list.Add("NumPerPiece", "每件数量");
      _list.Add("NumPerPiece", new EvlaRa.DataLib.CTableColumn("NumPerPiece", "", "Decimal", 34));
      _arraylist.Add("GrossWeight");
      _column_list.Add("GrossWeight", "毛重");
      _list.Add("GrossWeight", new EvlaRa.DataLib.CTableColumn("GrossWeight", "", "Decimal", 35));
      _arraylist.Add("SubTotalGross");
      _column_list.Add("SubTotalGross", "毛重小计");
      _list.Add("SubTotalGross", new EvlaRa.DataLib.CTableColumn("SubTotalGross", "", "Decimal", 36));
      _arraylist.Add("NetWeight");
      _column_list.Add("NetWeight", "净重");
      _list.Add("NetWeight", new EvlaRa.DataLib.CTableColumn("NetWeight", "", "Decimal", 37));
      _arraylist.Add("SubTotalNet");
      _column_list.Add("SubTotalNet", "净重小计");
      _list.Add("SubTotalNet", new EvlaRa.DataLib.CTableColumn("SubTotalNet", "", "Decimal", 38));
      _arraylist.Add("GoodsBulk");
      _column_list.Add("GoodsBulk", "体积");
      _list.Add("GoodsBulk", new EvlaRa.DataLib.CTableColumn("GoodsBulk", "", "Decimal", 39));
      _arraylist.Add("SubTotalBulk");
      _column_list.Add("SubTotalBulk", "体积小计");
      _list.Add("SubTotalBulk", new EvlaRa.DataLib.CTableColumn("SubTotalBulk", "", "Decimal", 40));
      _arraylist.Add("OuterLength");
      _column_list.Add("OuterLength", "外包装长");
      _list.Add("OuterLength", new EvlaRa.DataLib.CTableColumn("OuterLength", "", "Decimal", 41));
      _arraylist.Add("OuterWidth");
      _column_list.Add("OuterWidth", "外包装宽");
      _list.Add("OuterWidth", new EvlaRa.DataLib.CTableColumn("OuterWidth", "", "Decimal", 42));
      _arraylist.Add("OuterHeight");
      _column_list.Add("OuterHeight", "外包装高");
      _list.Add("OuterHeight", new EvlaRa.DataLib.CTableColumn("OuterHeight", "", "Decimal", 43));
      _arraylist.Add("OuterSize");
      _column_list.Add("OuterSize", "外包装尺寸");
      _list.Add("OuterSize", new EvlaRa.DataLib.CTableColumn("OuterSize", "", "VarChar", 44));
      _arraylist.Add("OuterPiece");
      _column_list.Add("OuterPiece", "外包装数量");
      _list.Add("OuterPiece", new EvlaRa.DataLib.CTableColumn("OuterPiece", "", "Decimal", 45));
      _arraylist.Add("OuterPackageUnit");
      _column_list.Add("OuterPackageUnit", "外包装单位");
      _list.Add("OuterPackageUnit", new EvlaRa.DataLib.CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 46));
      _arraylist.Add("FOBPrice");
      _column_list.Add("FOBPrice", "FOB价");
      _list.Add("FOBPrice", new EvlaRa.DataLib.CTableColumn("FOBPrice", "", "Decimal", 47));
      _arraylist.Add("DrawBackRate");
      _column_list.Add("DrawBackRate", "退税率");
      _list.Add("DrawBackRate", new EvlaRa.DataLib.CTableColumn("DrawBackRate", "", "Decimal", 48));
      _arraylist.Add("AddTaxRate");
      _column_list.Add("AddTaxRate", "增值税率");
      _list.Add("AddTaxRate", new EvlaRa.DataLib.CTableColumn("AddTaxRate", "", "Decimal", 49));
      _arraylist.Add("UnitPrice");
      _column_list.Add("UnitPrice", "本币单价");
      _list.Add("UnitPrice", new EvlaRa.DataLib.CTableColumn("UnitPrice", "", "Decimal", 50));
      _arraylist.Add("TotalPrice");
      _column_list.Add("TotalPrice", "本币小计");
      _list.Add("TotalPrice", new EvlaRa.DataLib.CTableColumn("TotalPrice", "", "Decimal", 51));
      _arraylist.Add("FCUnitPrice");
      _column_list.Add("FCUnitPrice", "外币单价");
      _list.Add("FCUnitPrice", new EvlaRa.DataLib.CTableColumn("FCUnitPrice", "", "Decimal", 52));
      _arraylist.Add("FCTotalPrice");
      _column_list.Add("FCTotalPrice", "外币小计");
      _list.Add("FCTotalPrice", new EvlaRa.DataLib.CTableColumn("FCTotalPrice", "", "Decimal", 53));
      _arraylist.Add("ProCustOpCode");
      _column_list.Add("ProCustOpCode", "业务员");
      _list.Add("ProCustOpCode", new EvlaRa.DataLib.CTableColumn("ProCustOpCode", "", "VarChar", 54));
      _arraylist.Add("ProOrganizeID");
      _column_list.Add("ProOrganizeID", "部门");
      _list.Add("ProOrganizeID", new EvlaRa.DataLib.CTableColumn("ProOrganizeID", "", "Int", 55));
      _arraylist.Add("InCompanyID");
      _column_list.Add("InCompanyID", "内账抬头");
      _list.Add("InCompanyID", new EvlaRa.DataLib.CTableColumn("InCompanyID", "", "Int", 56));
      _arraylist.Add("OutCompanyID");
      _column_list.Add("OutCompanyID", "外账抬头");
      _list.Add("OutCompanyID", new EvlaRa.DataLib.CTableColumn("OutCompanyID", "", "Int", 57));
      _arraylist.Add("ExecStatus");
      _column_list.Add("ExecStatus", "执行状态");
      _list.Add("ExecStatus", new EvlaRa.DataLib.CTableColumn("ExecStatus", "", "Char", 58));
      _arraylist.Add("ApproveStatus");
      _column_list.Add("ApproveStatus", "审批状态");
      _list.Add("ApproveStatus", new EvlaRa.DataLib.CTableColumn("ApproveStatus", "", "Char", 59));
      _arraylist.Add("RecGuid");
      _column_list.Add("RecGuid", "产品Guid");
      _list.Add("RecGuid", new EvlaRa.DataLib.CTableColumn("RecGuid", "", "Char", 60));
      _arraylist.Add("SpecGuid");
      _column_list.Add("SpecGuid", "规格Guid");
      _list.Add("SpecGuid", new EvlaRa.DataLib.CTableColumn("SpecGuid", "", "Char", 61));
      _arraylist.Add("SourceGuid");
      _column_list.Add("SourceGuid", "来源Guid");
      _list.Add("SourceGuid", new EvlaRa.DataLib.CTableColumn("SourceGuid", "", "Char", 62));
      _arraylist.Add("Status");
      _column_list.Add("Status", "状态");
      _list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 63));
      _arraylist.Add("SortID");
      _column_list.Add("SortID", "排序序号");
      _list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 64));
      _arraylist.Add("GoodsCodeAndSpecNo");
      _column_list.Add("GoodsCodeAndSpecNo", "产品加规格编码");
      // GoodsCodeAndSpecNo is the last entry. _arraylist therefore ends with the columns in the
      // same order as the static properties declared above.
      _list.Add("GoodsCodeAndSpecNo", new EvlaRa.DataLib.CTableColumn("GoodsCodeAndSpecNo", "", "VarChar", 65));
    }

    /// <summary>
    ///  Instance
    /// </summary>
    /// <returns></returns>
    public static CQueryPara_100017 Instance(){
      // A new object is returned on every call, never a shared one, so each caller gets its own
      // _list, _column_list and _arraylist to work with.
      return new CQueryPara_100017();
    }

     /// <summary>
     /// add query column condition
     /// </summary>
     /// <param name="v_columnname">column name</param>
     /// <param name="v_columnvalue">column value</param>
     /// <param name="v_operation">OperationMark</param>
     public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark  v_operation){
      // The column, the raw value string and the operator are wrapped into a CQueryWherePara. The
      // value is kept exactly as given and later pasted into the SQL, so text must arrive already
      // quoted: ContractNo matching SC001 is passed as the string 'SC001' with the single quotes
      // included.
      _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
     }

     /// <summary>
     /// add query column condition
     /// </summary>
     /// <param name="v_columnname">column name</param>
     /// <param name="v_columnvalue">column value</param>
     /// <param name="v_operation">example OperationMark.Equal</param>
     public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation){
      // The int is cast straight to OperationMark. C# enum casts do not check the range, so an int
      // with no matching member passes through here unchanged and is only converted to operator
      // text by ConvertOperationMark when Query builds the SQL.
      _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
     }

     /// <summary>
     /// add select column
     /// </summary>
     /// <param name="v_columnname">column name</param>
     /// <param name="v_showcolumname">column name used to display</param>
     public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname){
      // Adds a select-list entry. Query writes it as Name as ShowColumName, so v_showcolumname
      // becomes the column name in the returned DataTable and must be usable as a SQL alias; for
      // example, it needs brackets if it contains spaces.
      _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
     }

     /// <summary>
     /// add select column
     /// </summary>
     /// <param name="v_columnname">column name</param>
     public override void Add(EvlaRa.DataLib.CTableColumn v_columnname){
      // In this single-argument form, the alias written into the select list is whatever
      // ShowColumName CQueryShowPara.Instance sets from the column alone.
      _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
     }

     /// <summary>
     /// query view datatable
     /// </summary>
     /// <param name="v_sort">sort</param>
     /// <returns>View</returns> 
     public override DataTable Query(string v_sort){
       // The connection is built from CEnvironment's current connection string and disposed when
       // the using block ends, after the inner overload has returned. A DataTable keeps its rows
       // in memory, so it stays usable after the connection is disposed.
       using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
       {
          return Query(v_sort,m_connection);
       }
     }

     /// <summary>
     /// query view datatable
     /// </summary>
     /// <param name="v_sort">sort</param>
     /// <param name="v_connection">connection</param>
     /// <returns>View</returns> 
     public override  DataTable Query(string v_sort,SqlConnection v_connection){
      //condition
      StringBuilder m_strb_condition=new StringBuilder();
      // The select part and the where part are kept in separate builders. This lets OtherWhere be
      // joined with and or with where, depending on whether any where entries were written first.
      StringBuilder m_strb_where=new StringBuilder();
      //返回结果列
      string[] m_showkeys=ParaDescription.ShowKeys;
      //where条件列
      string[] m_wheresqlkeys=ParaDescription.WhereKeys;
      //添加查询结果列
      if(m_showkeys.Length>0){
         // With at least one show entry, the result has only those columns, in ShowKeys order.
         // With none, the query falls back to select * over the whole view.
         m_strb_condition.Append("select ");
          for(int m_int=0;m_int<m_showkeys.Length;m_int++){
            EvlaRa.DataLib.CQueryShowPara m_CQueryShowPara= ParaDescription.GetShowPara(m_showkeys[m_int]);
            // Each entry appends text such as ContractNo as No, followed by a comma. After two
            // entries the builder holds select ContractNo as No,GoodsCode as Code, and the Remove
            // below drops that final comma.
            m_strb_condition.Append(m_CQueryShowPara.ColumName.Name+" as "+m_CQueryShowPara.ShowColumName+",");
          }
          m_strb_condition.Remove(m_strb_condition.Length-1,1);
          // with (nolock) is the SQL Server table hint that reads without taking shared locks, so
          // rows that other transactions are still changing can appear in the result.
          m_strb_condition.Append(" from vo_Contract_Product_Import with (nolock) ");
      }else{
         m_strb_condition.Append("select * from vo_Contract_Product_Import with (nolock) ");
      }
      //添加where条件
      if(m_wheresqlkeys.Length>0){
       m_strb_where.Append(" where ");
       for(int m_int=0;m_int<m_wheresqlkeys.Length;m_int++){
        EvlaRa.DataLib.CQueryWherePara m_CQueryWherePara=ParaDescription.GetWherePara(m_wheresqlkeys[m_int]);
        // Each condition is written as the column name, the operator text from
        // ConvertOperationMark and the raw ColumValue, followed by a trailing and. Two conditions
        // give where ContractID op 12 and ProductID op 3 and, where op is the converted operator
        // text.
        m_strb_where.Append(m_CQueryWherePara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(m_CQueryWherePara.Operation)+" "+m_CQueryWherePara.ColumValue+" and ");
       }
       // Removing the last four characters strips the final "and " but keeps the space before it.
       // The clause then ends with ProductID op 3 plus a space, so OtherWhere or the sort text can
       // follow directly.
       m_strb_where.Remove(m_strb_where.Length-4,4);
      }

      // OtherWhere is extra SQL text used as it stands. It is joined with and when conditions
      // exist, and it opens the where clause itself when none were added, so it must be a bare
      // condition without the where keyword.
      if(OtherWhere.Trim()!=""){
        if(m_strb_where.Length>0){
           m_strb_where.Append(" and "+OtherWhere);
        }else{
           m_strb_where.Append(" where "+OtherWhere);
        }
      }
         //查询数据
         DataTable m_datatable=CSqlServerDataQueryAcess.Instance().Run(m_strb_condition.ToString()+m_strb_where.ToString()+" "+v_sort,v_connection);
         // v_sort was appended after a single space with nothing added before it. It must
         // therefore be a complete clause such as order by SortID, or empty. The whole text is run
         // on v_connection.
         return m_datatable;
     }
 
     /// <summary>
     /// query view datatable
     /// </summary>
     /// <param name="v_pagesize">PageSize</param>
     /// <param name="v_pageindex">PageIndex</param>
     /// <param name="v_sort">sort</param>
     /// <param name="v_orderdirection">SortDirection</param>
     /// <param name="o_allrecord_cnt">Record Count</param>
     /// <returns>View</returns> 
     public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection  v_orderdirection,out int o_allrecord_cnt){
       // The count starts at zero here, and the inner overload assigns it again through its own
       // out parameter.
       o_allrecord_cnt=0;
       // Connection handling is the same as in the non-paged overload: the connection is created
       // here, passed down, and disposed after the page has been returned.
       using (SqlConnection m_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
       {
          return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,m_connection);
       }
     }

     /// <summary>
     /// query view datatable
     /// </summary>
     /// <param name="v_pagesize">PageSize</param>
     /// <param name="v_pageindex">PageIndex</param>
     /// <param name="v_sort">sort</param>
     /// <param name="v_orderdirection">SortDirection</param>
     /// <param name="o_allrecord_cnt">Record Count</param>
     /// <param name="v_connection">connection</param>
     /// <returns>View</returns> 
     public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection  v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
     {
       // Zero is assigned first because an out parameter must be definitely assigned before it can
       // be passed by ref to Run below. If Run leaves the value untouched, the caller sees 0.
       o_allrecord_cnt=0;
       // The direction is folded into v_sort itself. none leaves v_sort as given, desc appends
       // desc, and any other value appends asc, so SortID with desc becomes SortID desc. Here
       // v_sort goes to Run as its own argument instead of being pasted after the where text.
       if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none){
        if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc){
           v_sort=v_sort+" desc";
        }else{
           v_sort=v_sort+" asc";
        }
       }
		  //condition
      StringBuilder m_strb_field=new StringBuilder();
      // The field list and the conditions are built as fragments without the select, from or where
      // keywords, because Run receives the view name, the condition text and the field list as
      // separate arguments.
      StringBuilder m_strb_where=new StringBuilder();
      //返回结果列
      string[] m_showkeys=ParaDescription.ShowKeys;
      //where条件列
      string[] m_wheresqlkeys=ParaDescription.WhereKeys;

      // The select list follows the same Name as ShowColumName pattern, with the final comma
      // removed after the loop. With no show entries, the field list is a single asterisk.
      if(m_showkeys.Length>0){
          for(int m_int=0;m_int<m_showkeys.Length;m_int++){
          EvlaRa.DataLib.CQueryShowPara m_CQueryShowPara= ParaDescription.GetShowPara(m_showkeys[m_int]);
          m_strb_field.Append(m_CQueryShowPara.ColumName.Name+" as "+m_CQueryShowPara.ShowColumName+",");
          }
          m_strb_field.Remove(m_strb_field.Length-1,1);
      }else{
         m_strb_field.Append("*");
      }

      if(m_wheresqlkeys.Length>0){
       for(int m_int=0;m_int<m_wheresqlkeys.Length;m_int++){
        EvlaRa.DataLib.CQueryWherePara m_CQueryWherePara=ParaDescription.GetWherePara(m_wheresqlkeys[m_int]);
        m_strb_where.Append(m_CQueryWherePara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(m_CQueryWherePara.Operation)+" "+m_CQueryWherePara.ColumValue+" and ");
       }
       // The same trim of the trailing "and " as in the non-paged overload applies here. Because
       // no where prefix is written, one condition leaves ContractID op 12 followed by a space.
       m_strb_where.Remove(m_strb_where.Length-4,4);
      }
      //添加其他where条件
       if(OtherWhere.Trim()!=""){
        if(m_strb_where.Length>0){
           m_strb_where.Append(" and "+OtherWhere);
        }else{
           // When only OtherWhere is present, it becomes the whole condition text, again without
           // the where keyword, which matches the fragment built above.
           m_strb_where.Append(OtherWhere);
        }
       }
      
         // Run receives the view name, the condition text, the field list, the sort, the page size
         // and the page index as separate arguments. The total count the caller gets back comes
         // from Run through the ref argument.
         DataTable m_datatable=CSqlServerDataQueryAcess.Instance().Run("vo_Contract_Product_Import",m_strb_where.ToString(),m_strb_field.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
         return m_datatable;
     }
   }
 }
