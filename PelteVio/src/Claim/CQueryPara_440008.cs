/*
 * Describes the columns of the vo_Contract_Product_Import view and turns chosen columns and
 * conditions into SQL Server queries against it. Each column appears twice. It is a static
 * property that builds a fresh CTableColumn on every read, and it is also an entry in three
 * lookups that the private constructor fills, keyed by the column name. Callers get an object from
 * Instance, then register display columns and where conditions through the Add overloads, which
 * put them into _propertycollection, and then call a Query overload. The plain Query overloads
 * build and run a full select statement. The paged ones pass the pieces, the view name and the
 * paging arguments to the data-access Run method.
 */
using System;
using System.Text;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer ;

namespace PelteVio.Claim
{
/// <summary>
/// CQueryPara_440008 ----
/// </summary>
public class CQueryPara_440008 : CQueryParaBase
{
   /// <summary>
   /// ContractProductID
   /// </summary>
   public static CTableColumn ContractProductID
   {
      // Every column property has this shape: a getter that builds a new CTableColumn from the
      // column name, a second string, a type name given as text and a number. Because each read
      // makes a new object, two reads of the same property are never the same reference, so a
      // reference comparison between them is always false.
      get
      {
      // These arguments must stay equal to the ContractProductID entry that the constructor adds
      // to _list. Both describe the same column, so changing one without the other leaves the
      // static property and the lookup out of step.
      return new CTableColumn("ContractProductID","","Int",1);
      }
   }
   /// <summary>
   /// ContractID
   /// </summary>
   public static CTableColumn ContractID
   {
      get
      {
      // The type is passed as the plain text "Int" rather than as an enum value, so a misspelt
      // type name is not caught when the code is compiled.
      return new CTableColumn("ContractID","","Int",2);
      }
   }
   /// <summary>
   /// ProductID
   /// </summary>
   public static CTableColumn ProductID
   {
      get
      {
      return new CTableColumn("ProductID","","Int",3);
      }
   }
   /// <summary>
   /// ContractNo
   /// </summary>
   public static CTableColumn ContractNo
   {
      get
      {
      // The numbers are not a dense or unique sequence. ContractNo takes 5 after ProductID's 3,
      // and SpecID and SupplyerId below both use 6, so no code here can rely on the number being
      // gap-free or one per column.
      return new CTableColumn("ContractNo","","VarChar",5);
      }
   }
   /// <summary>
   /// SpecID
   /// </summary>
   public static CTableColumn SpecID
   {
      get
      {
      return new CTableColumn("SpecID","","Int",6);
      }
   }
   /// <summary>
   /// SupplyerId
   /// </summary>
   public static CTableColumn SupplyerId
   {
      get
      {
      return new CTableColumn("SupplyerId","","Int",6);
      }
   }
   /// <summary>
   /// SupplyerName
   /// </summary>
   public static CTableColumn SupplyerName
   {
      get
      {
      return new CTableColumn("SupplyerName","","VarChar",7);
      }
   }
   /// <summary>
   /// CustContractNo
   /// </summary>
   public static CTableColumn CustContractNo
   {
      get
      {
      return new CTableColumn("CustContractNo","","VarChar",8);
      }
   }
   /// <summary>
   /// ProCustContractNo
   /// </summary>
   public static CTableColumn ProCustContractNo
   {
      get
      {
      return new CTableColumn("ProCustContractNo","","VarChar",9);
      }
   }
   /// <summary>
   /// BarCode
   /// </summary>
   public static CTableColumn BarCode
   {
      get
      {
      return new CTableColumn("BarCode","","VarChar",10);
      }
   }
   /// <summary>
   /// GoodsCode
   /// </summary>
   public static CTableColumn GoodsCode
   {
      get
      {
      return new CTableColumn("GoodsCode","","VarChar",11);
      }
   }
   /// <summary>
   /// SpecNo
   /// </summary>
   public static CTableColumn SpecNo
   {
      get
      {
      return new CTableColumn("SpecNo","","VarChar",12);
      }
   }
   /// <summary>
   /// CustGoodsCode
   /// </summary>
   public static CTableColumn CustGoodsCode
   {
      get
      {
      return new CTableColumn("CustGoodsCode","","VarChar",13);
      }
   }
   /// <summary>
   /// GoodsCName
   /// </summary>
   public static CTableColumn GoodsCName
   {
      get
      {
      return new CTableColumn("GoodsCName","","VarChar",14);
      }
   }
   /// <summary>
   /// GoodsCDesc
   /// </summary>
   public static CTableColumn GoodsCDesc
   {
      get
      {
      return new CTableColumn("GoodsCDesc","","VarChar",15);
      }
   }
   /// <summary>
   /// GoodsEDesc
   /// </summary>
   public static CTableColumn GoodsEDesc
   {
      get
      {
      return new CTableColumn("GoodsEDesc","","VarChar",16);
      }
   }
   /// <summary>
   /// GoodsEName
   /// </summary>
   public static CTableColumn GoodsEName
   {
      get
      {
      return new CTableColumn("GoodsEName","","VarChar",17);
      }
   }
   /// <summary>
   /// GoodsSpec
   /// </summary>
   public static CTableColumn GoodsSpec
   {
      get
      {
      return new CTableColumn("GoodsSpec","","VarChar",18);
      }
   }
   /// <summary>
   /// Color
   /// </summary>
   public static CTableColumn Color
   {
      get
      {
      // Color is one of only three columns whose second argument is not empty; the other two are
      // GoodsUnit and OuterPackageUnit. The constructor repeats DictColor in its own copy of this
      // column.
      return new CTableColumn("Color","DictColor","VarChar",19);
      }
   }
   /// <summary>
   /// HSCode
   /// </summary>
   public static CTableColumn HSCode
   {
      get
      {
      return new CTableColumn("HSCode","","VarChar",20);
      }
   }
   /// <summary>
   /// AllowShipNum
   /// </summary>
   public static CTableColumn AllowShipNum
   {
      get
      {
      return new CTableColumn("AllowShipNum","","Decimal",21);
      }
   }
   /// <summary>
   /// AllowUpAmount
   /// </summary>
   public static CTableColumn AllowUpAmount
   {
      get
      {
      return new CTableColumn("AllowUpAmount","","Decimal",22);
      }
   }
   /// <summary>
   /// ShipNum
   /// </summary>
   public static CTableColumn ShipNum
   {
      get
      {
      return new CTableColumn("ShipNum","","Decimal",23);
      }
   }
   /// <summary>
   /// EDITNum
   /// </summary>
   public static CTableColumn EDITNum
   {
      get
      {
      return new CTableColumn("EDITNum","","Decimal",24);
      }
   }
   /// <summary>
   /// InspectNum
   /// </summary>
   public static CTableColumn InspectNum
   {
      get
      {
      return new CTableColumn("InspectNum","","Decimal",25);
      }
   }
   /// <summary>
   /// DeclareNum
   /// </summary>
   public static CTableColumn DeclareNum
   {
      get
      {
      return new CTableColumn("DeclareNum","","Decimal",26);
      }
   }
   /// <summary>
   /// SettleNum
   /// </summary>
   public static CTableColumn SettleNum
   {
      get
      {
      return new CTableColumn("SettleNum","","Decimal",27);
      }
   }
   /// <summary>
   /// LeftNum
   /// </summary>
   public static CTableColumn LeftNum
   {
      get
      {
      return new CTableColumn("LeftNum","","Decimal",28);
      }
   }
   /// <summary>
   /// bIsTrans
   /// </summary>
   public static CTableColumn bIsTrans
   {
      get
      {
      // bIsTrans is declared with type Char, the same as the status and Guid columns further down,
      // not as a numeric or bit type.
      return new CTableColumn("bIsTrans","","Char",29);
      }
   }
   /// <summary>
   /// GoodsNum
   /// </summary>
   public static CTableColumn GoodsNum
   {
      get
      {
      return new CTableColumn("GoodsNum","","Decimal",30);
      }
   }
   /// <summary>
   /// GoodsUnit
   /// </summary>
   public static CTableColumn GoodsUnit
   {
      get
      {
      // GoodsUnit carries DictNumUnt as its second argument, and the matching entry in the
      // constructor uses the same value.
      return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",31);
      }
   }
   /// <summary>
   /// PieceNum
   /// </summary>
   public static CTableColumn PieceNum
   {
      get
      {
      return new CTableColumn("PieceNum","","Decimal",32);
      }
   }
   /// <summary>
   /// NumPerBox
   /// </summary>
   public static CTableColumn NumPerBox
   {
      get
      {
      return new CTableColumn("NumPerBox","","Decimal",33);
      }
   }
   /// <summary>
   /// NumPerPiece
   /// </summary>
   public static CTableColumn NumPerPiece
   {
      get
      {
      return new CTableColumn("NumPerPiece","","Decimal",34);
      }
   }
   /// <summary>
   /// GrossWeight
   /// </summary>
   public static CTableColumn GrossWeight
   {
      get
      {
      return new CTableColumn("GrossWeight","","Decimal",35);
      }
   }
   /// <summary>
   /// SubTotalGross
   /// </summary>
   public static CTableColumn SubTotalGross
   {
      get
      {
      return new CTableColumn("SubTotalGross","","Decimal",36);
      }
   }
   /// <summary>
   /// NetWeight
   /// </summary>
   public static CTableColumn NetWeight
   {
      get
      {
      return new CTableColumn("NetWeight","","Decimal",37);
      }
   }
   /// <summary>
   /// SubTotalNet
   /// </summary>
   public static CTableColumn SubTotalNet
   {
      get
      {
      return new CTableColumn("SubTotalNet","","Decimal",38);
      }
   }
   /// <summary>
   /// GoodsBulk
   /// </summary>
   public static CTableColumn GoodsBulk
   {
      get
      {
      return new CTableColumn("GoodsBulk","","Decimal",39);
      }
   }
   /// <summary>
   /// SubTotalBulk
   /// </summary>
   public static CTableColumn SubTotalBulk
   {
      get
      {
      return new CTableColumn("SubTotalBulk","","Decimal",40);
      }
   }
   /// <summary>
   /// OuterLength
   /// </summary>
   public static CTableColumn OuterLength
   {
      get
      {
      return new CTableColumn("OuterLength","","Decimal",41);
      }
   }
   /// <summary>
   /// OuterWidth
   /// </summary>
   public static CTableColumn OuterWidth
   {
      get
      {
      return new CTableColumn("OuterWidth","","Decimal",42);
      }
   }
   /// <summary>
   /// OuterHeight
   /// </summary>
   public static CTableColumn OuterHeight
   {
      get
      {
      return new CTableColumn("OuterHeight","","Decimal",43);
      }
   }
   /// <summary>
   /// OuterSize
   /// </summary>
   public static CTableColumn OuterSize
   {
      get
      {
      return new CTableColumn("OuterSize","","VarChar",44);
      }
   }
   /// <summary>
   /// OuterPiece
   /// </summary>
   public static CTableColumn OuterPiece
   {
      get
      {
      return new CTableColumn("OuterPiece","","Decimal",45);
      }
   }
   /// <summary>
   /// OuterPackageUnit
   /// </summary>
   public static CTableColumn OuterPackageUnit
   {
      get
      {
      // OuterPackageUnit carries DictPackageUnt as its second argument; the constructor's _list
      // entry must keep the same value.
      return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",46);
      }
   }
   /// <summary>
   /// FOBPrice
   /// </summary>
   public static CTableColumn FOBPrice
   {
      get
      {
      return new CTableColumn("FOBPrice","","Decimal",47);
      }
   }
   /// <summary>
   /// DrawBackRate
   /// </summary>
   public static CTableColumn DrawBackRate
   {
      get
      {
      return new CTableColumn("DrawBackRate","","Decimal",48);
      }
   }
   /// <summary>
   /// AddTaxRate
   /// </summary>
   public static CTableColumn AddTaxRate
   {
      get
      {
      return new CTableColumn("AddTaxRate","","Decimal",49);
      }
   }
   /// <summary>
   /// UnitPrice
   /// </summary>
   public static CTableColumn UnitPrice
   {
      get
      {
      return new CTableColumn("UnitPrice","","Decimal",50);
      }
   }
   /// <summary>
   /// TotalPrice
   /// </summary>
   public static CTableColumn TotalPrice
   {
      get
      {
      return new CTableColumn("TotalPrice","","Decimal",51);
      }
   }
   /// <summary>
   /// FCUnitPrice
   /// </summary>
   public static CTableColumn FCUnitPrice
   {
      get
      {
      return new CTableColumn("FCUnitPrice","","Decimal",52);
      }
   }
   /// <summary>
   /// FCTotalPrice
   /// </summary>
   public static CTableColumn FCTotalPrice
   {
      get
      {
      return new CTableColumn("FCTotalPrice","","Decimal",53);
      }
   }
   /// <summary>
   /// ProCustOpCode
   /// </summary>
   public static CTableColumn ProCustOpCode
   {
      get
      {
      return new CTableColumn("ProCustOpCode","","VarChar",54);
      }
   }
   /// <summary>
   /// ProOrganizeID
   /// </summary>
   public static CTableColumn ProOrganizeID
   {
      get
      {
      return new CTableColumn("ProOrganizeID","","Int",55);
      }
   }
   /// <summary>
   /// InCompanyID
   /// </summary>
   public static CTableColumn InCompanyID
   {
      get
      {
      return new CTableColumn("InCompanyID","","Int",56);
      }
   }
   /// <summary>
   /// OutCompanyID
   /// </summary>
   public static CTableColumn OutCompanyID
   {
      get
      {
      return new CTableColumn("OutCompanyID","","Int",57);
      }
   }
   /// <summary>
   /// ExecStatus
   /// </summary>
   public static CTableColumn ExecStatus
   {
      get
      {
      return new CTableColumn("ExecStatus","","Char",58);
      }
   }
   /// <summary>
   /// ApproveStatus
   /// </summary>
   public static CTableColumn ApproveStatus
   {
      get
      {
      return new CTableColumn("ApproveStatus","","Char",59);
      }
   }
   /// <summary>
   /// RecGuid
   /// </summary>
   public static CTableColumn RecGuid
   {
      get
      {
      return new CTableColumn("RecGuid","","Char",60);
      }
   }
   /// <summary>
   /// SpecGuid
   /// </summary>
   public static CTableColumn SpecGuid
   {
      get
      {
      return new CTableColumn("SpecGuid","","Char",61);
      }
   }
   /// <summary>
   /// SourceGuid
   /// </summary>
   public static CTableColumn SourceGuid
   {
      get
      {
      return new CTableColumn("SourceGuid","","Char",62);
      }
   }
   /// <summary>
   /// Status
   /// </summary>
   public static CTableColumn Status
   {
      get
      {
      return new CTableColumn("Status","","Char",63);
      }
   }
   /// <summary>
   /// SortID
   /// </summary>
   public static CTableColumn SortID
   {
      get
      {
      return new CTableColumn("SortID","","Int",64);
      }
   }
   /// <summary>
   /// GoodsCodeAndSpecNo
   /// </summary>
   public static CTableColumn GoodsCodeAndSpecNo
   {
      get
      {
      // This is the last column property, with number 65. It matches the final group of entries in
      // the constructor.
      return new CTableColumn("GoodsCodeAndSpecNo","","VarChar",65);
      }
   }
	/// <summary>
	/// The constructor is private, so Instance is the only way for outside code to get an object.
	/// For each column it adds three entries in a fixed pattern: the name goes to _arraylist, the
	/// name maps to a caption string in _column_list, and the name maps to a CTableColumn in _list.
	/// </summary>
	private CQueryPara_440008()
    : base()
	{
	        // Every Add overload writes into _propertycollection, which comes from
	        // CQueryParaCollection.Instance().
	        _propertycollection = CQueryParaCollection.Instance();
            // Hashtable.Add throws ArgumentException when the key is already present, so each
            // column name may be added only once. A new column needs its own three lines, using a
            // name that no other column uses.
            _list = new Hashtable();
            _column_list = new Hashtable();
			// _arraylist is the only one of the three that keeps the order in which columns were
			// added, because a Hashtable has no defined enumeration order.
			_arraylist = new System.Collections.ArrayList() ;
            // _viewname holds the same view name that the Query methods also write out literally,
            // so renaming the view means changing this value and every Query overload.
            _viewname = "vo_Contract_Product_Import";
			// The ContractProductID entries are the list name, its caption, and a CTableColumn
			// with the same arguments as the static ContractProductID property.
			_arraylist.Add("ContractProductID"); 
			_column_list.Add("ContractProductID","ID") ;
			_list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",1)) ;
			_arraylist.Add("ContractID"); 
			_column_list.Add("ContractID","销售合同ID") ;
			_list.Add("ContractID",new CTableColumn("ContractID","","Int",2)) ;
			_arraylist.Add("ProductID"); 
			_column_list.Add("ProductID","产品") ;
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",3)) ;
			_arraylist.Add("ContractNo"); 
			_column_list.Add("ContractNo","外销合同号") ;
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",5)) ;
			_arraylist.Add("SpecID"); 
			_column_list.Add("SpecID","规格") ;
			// SpecID and SupplyerId, just below, are both built with number 6, which matches their
			// static properties.
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",6)) ;
			_arraylist.Add("SupplyerId"); 
			_column_list.Add("SupplyerId","供应商") ;
			_list.Add("SupplyerId",new CTableColumn("SupplyerId","","Int",6)) ;
			_arraylist.Add("SupplyerName"); 
			_column_list.Add("SupplyerName","供应商名称") ;
			_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",7)) ;
			_arraylist.Add("CustContractNo"); 
			_column_list.Add("CustContractNo","客户合同") ;
			_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",8)) ;
			_arraylist.Add("ProCustContractNo"); 
			_column_list.Add("ProCustContractNo","产品客户合同") ;
			_list.Add("ProCustContractNo",new CTableColumn("ProCustContractNo","","VarChar",9)) ;
			_arraylist.Add("BarCode"); 
			_column_list.Add("BarCode","产品条码") ;
			_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",10)) ;
			_arraylist.Add("GoodsCode"); 
			_column_list.Add("GoodsCode","产品编码") ;
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",11)) ;
			_arraylist.Add("SpecNo"); 
			_column_list.Add("SpecNo","规格编号") ;
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",12)) ;
			_arraylist.Add("CustGoodsCode"); 
			_column_list.Add("CustGoodsCode","客户货号") ;
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",13)) ;
			_arraylist.Add("GoodsCName"); 
			_column_list.Add("GoodsCName","中文名称") ;
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",14)) ;
			_arraylist.Add("GoodsCDesc"); 
			_column_list.Add("GoodsCDesc","中文描述") ;
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",15)) ;
			_arraylist.Add("GoodsEDesc"); 
			_column_list.Add("GoodsEDesc","英文描述") ;
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",16)) ;
			_arraylist.Add("GoodsEName"); 
			_column_list.Add("GoodsEName","英文名称") ;
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",17)) ;
			_arraylist.Add("GoodsSpec"); 
			_column_list.Add("GoodsSpec","规格说明") ;
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",18)) ;
			_arraylist.Add("Color"); 
			_column_list.Add("Color","颜色") ;
			// Color's _list entry keeps DictColor as its second argument, matching the static
			// Color property.
			_list.Add("Color",new CTableColumn("Color","DictColor","VarChar",19)) ;
			_arraylist.Add("HSCode"); 
			_column_list.Add("HSCode","海关编码") ;
			_list.Add("HSCode",new CTableColumn("HSCode","","VarChar",20)) ;
			_arraylist.Add("AllowShipNum"); 
			_column_list.Add("AllowShipNum","可出运数量") ;
			_list.Add("AllowShipNum",new CTableColumn("AllowShipNum","","Decimal",21)) ;
			_arraylist.Add("AllowUpAmount"); 
			_column_list.Add("AllowUpAmount","可调拨数量") ;
			_list.Add("AllowUpAmount",new CTableColumn("AllowUpAmount","","Decimal",22)) ;
			_arraylist.Add("ShipNum"); 
			_column_list.Add("ShipNum","已出运数量") ;
			_list.Add("ShipNum",new CTableColumn("ShipNum","","Decimal",23)) ;
			_arraylist.Add("EDITNum"); 
			_column_list.Add("EDITNum","可编辑字段") ;
			_list.Add("EDITNum",new CTableColumn("EDITNum","","Decimal",24)) ;
			_arraylist.Add("InspectNum"); 
			_column_list.Add("InspectNum","未商检数量") ;
			_list.Add("InspectNum",new CTableColumn("InspectNum","","Decimal",25)) ;
			_arraylist.Add("DeclareNum"); 
			_column_list.Add("DeclareNum","未报关数量") ;
			_list.Add("DeclareNum",new CTableColumn("DeclareNum","","Decimal",26)) ;
			_arraylist.Add("SettleNum"); 
			_column_list.Add("SettleNum","未结汇数量") ;
			_list.Add("SettleNum",new CTableColumn("SettleNum","","Decimal",27)) ;
			_arraylist.Add("LeftNum"); 
			_column_list.Add("LeftNum","剩余数量") ;
			_list.Add("LeftNum",new CTableColumn("LeftNum","","Decimal",28)) ;
			_arraylist.Add("bIsTrans"); 
			_column_list.Add("bIsTrans","是否调拨") ;
			_list.Add("bIsTrans",new CTableColumn("bIsTrans","","Char",29)) ;
			_arraylist.Add("GoodsNum"); 
			_column_list.Add("GoodsNum","数量") ;
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",30)) ;
			_arraylist.Add("GoodsUnit"); 
			_column_list.Add("GoodsUnit","单位") ;
			// GoodsUnit's entry keeps DictNumUnt, the same as its static property.
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",31)) ;
			_arraylist.Add("PieceNum"); 
			_column_list.Add("PieceNum","件数") ;
			_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",32)) ;
			_arraylist.Add("NumPerBox"); 
			_column_list.Add("NumPerBox","每柜数量") ;
			_list.Add("NumPerBox",new CTableColumn("NumPerBox","","Decimal",33)) ;
			_arraylist.Add("NumPerPiece"); 
			_column_list.Add("NumPerPiece","每件数量") ;
			_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",34)) ;
			_arraylist.Add("GrossWeight"); 
			_column_list.Add("GrossWeight","毛重") ;
			_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",35)) ;
			_arraylist.Add("SubTotalGross"); 
			_column_list.Add("SubTotalGross","毛重小计") ;
			_list.Add("SubTotalGross",new CTableColumn("SubTotalGross","","Decimal",36)) ;
			_arraylist.Add("NetWeight"); 
			_column_list.Add("NetWeight","净重") ;
			_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",37)) ;
			_arraylist.Add("SubTotalNet"); 
			_column_list.Add("SubTotalNet","净重小计") ;
			_list.Add("SubTotalNet",new CTableColumn("SubTotalNet","","Decimal",38)) ;
			_arraylist.Add("GoodsBulk"); 
			_column_list.Add("GoodsBulk","体积") ;
			_list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",39)) ;
			_arraylist.Add("SubTotalBulk"); 
			_column_list.Add("SubTotalBulk","体积小计") ;
			_list.Add("SubTotalBulk",new CTableColumn("SubTotalBulk","","Decimal",40)) ;
			_arraylist.Add("OuterLength"); 
			_column_list.Add("OuterLength","外包装长") ;
			_list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",41)) ;
			_arraylist.Add("OuterWidth"); 
			_column_list.Add("OuterWidth","外包装宽") ;
			_list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",42)) ;
			_arraylist.Add("OuterHeight"); 
			_column_list.Add("OuterHeight","外包装高") ;
			_list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",43)) ;
			_arraylist.Add("OuterSize"); 
			_column_list.Add("OuterSize","外包装尺寸") ;
			_list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",44)) ;
			_arraylist.Add("OuterPiece"); 
			_column_list.Add("OuterPiece","外包装数量") ;
			_list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",45)) ;
			_arraylist.Add("OuterPackageUnit"); 
			_column_list.Add("OuterPackageUnit","外包装单位") ;
			// OuterPackageUnit's entry keeps DictPackageUnt, the same as its static property.
			_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",46)) ;
			_arraylist.Add("FOBPrice"); 
			_column_list.Add("FOBPrice","FOB价") ;
			_list.Add("FOBPrice",new CTableColumn("FOBPrice","","Decimal",47)) ;
			_arraylist.Add("DrawBackRate"); 
			_column_list.Add("DrawBackRate","退税率") ;
			_list.Add("DrawBackRate",new CTableColumn("DrawBackRate","","Decimal",48)) ;
			_arraylist.Add("AddTaxRate"); 
			_column_list.Add("AddTaxRate","增值税率") ;
			_list.Add("AddTaxRate",new CTableColumn("AddTaxRate","","Decimal",49)) ;
			_arraylist.Add("UnitPrice"); 
			_column_list.Add("UnitPrice","本币单价") ;
			_list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",50)) ;
			_arraylist.Add("TotalPrice"); 
			_column_list.Add("TotalPrice","本币小计") ;
			_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",51)) ;
			_arraylist.Add("FCUnitPrice"); 
			_column_list.Add("FCUnitPrice","外币单价") ;
			_list.Add("FCUnitPrice",new CTableColumn("FCUnitPrice","","Decimal",52)) ;
			_arraylist.Add("FCTotalPrice"); 
			_column_list.Add("FCTotalPrice","外币小计") ;
			_list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","","Decimal",53)) ;
			_arraylist.Add("ProCustOpCode"); 
			_column_list.Add("ProCustOpCode","业务员") ;
			_list.Add("ProCustOpCode",new CTableColumn("ProCustOpCode","","VarChar",54)) ;
			_arraylist.Add("ProOrganizeID"); 
			_column_list.Add("ProOrganizeID","部门") ;
			_list.Add("ProOrganizeID",new CTableColumn("ProOrganizeID","","Int",55)) ;
			_arraylist.Add("InCompanyID"); 
			_column_list.Add("InCompanyID","内账抬头") ;
			_list.Add("InCompanyID",new CTableColumn("InCompanyID","","Int",56)) ;
			_arraylist.Add("OutCompanyID"); 
			_column_list.Add("OutCompanyID","外账抬头") ;
			_list.Add("OutCompanyID",new CTableColumn("OutCompanyID","","Int",57)) ;
			_arraylist.Add("ExecStatus"); 
			_column_list.Add("ExecStatus","执行状态") ;
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",58)) ;
			_arraylist.Add("ApproveStatus"); 
			_column_list.Add("ApproveStatus","审批状态") ;
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",59)) ;
			_arraylist.Add("RecGuid"); 
			_column_list.Add("RecGuid","产品Guid") ;
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",60)) ;
			_arraylist.Add("SpecGuid"); 
			_column_list.Add("SpecGuid","规格Guid") ;
			_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",61)) ;
			_arraylist.Add("SourceGuid"); 
			_column_list.Add("SourceGuid","来源Guid") ;
			_list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",62)) ;
			_arraylist.Add("Status"); 
			_column_list.Add("Status","状态") ;
			_list.Add("Status",new CTableColumn("Status","","Char",63)) ;
			_arraylist.Add("SortID"); 
			_column_list.Add("SortID","排序序号") ;
			_list.Add("SortID",new CTableColumn("SortID","","Int",64)) ;
			_arraylist.Add("GoodsCodeAndSpecNo"); 
			_column_list.Add("GoodsCodeAndSpecNo","产品加规格编码") ;
			// GoodsCodeAndSpecNo is the last column added. Any column added after it takes the
			// next place in the order kept by _arraylist.
			_list.Add("GoodsCodeAndSpecNo",new CTableColumn("GoodsCodeAndSpecNo","","VarChar",65)) ;

	}
   /// <summary>
   ///  Instance
   /// </summary>
   /// <returns></returns>			
   public static CQueryPara_440008 Instance()
   {
         // Each call builds a new object with its own _list, _column_list and _arraylist, so
         // calling Instance again does not return an earlier object.
         return new CQueryPara_440008();
   }

	/// <summary>
	/// Add ----
	/// </summary>
	/// <param name="v_columnname"></param>
	/// <param name="v_columnvalue"></param>
	/// <param name="v_operation">int</param>
       public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
	{
                // The int is cast straight to OperationMark. C# enum casts do not check the value,
                // so an int with no matching member is still stored as given. The value string is
                // later written into the where text exactly as passed, so a text value must
                // already include its SQL quotes.
                this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
    }

	/// <summary>
	/// Add ----
	/// </summary>
	/// <param name="v_columnname"></param>
	/// <param name="v_columnvalue"></param>
	/// <param name="v_operation">OperationMark</param>		
     public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
	{
            // This overload works like the int overload but takes the OperationMark directly, with
            // no cast. It stores the condition the same way in _propertycollection.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
    }

	/// <summary>
	/// Add ----
	/// </summary>
	/// <param name="v_columnname"></param>
	/// <param name="v_showcolumname"></param>
       public override void Add(CTableColumn v_columnname,string v_showcolumname)
	{
                // This registers a display column with an explicit alias. In Query each one
                // becomes "Name as Alias", for example ContractNo with alias No gives "ContractNo
                // as No".
                this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
   }

	/// <summary>
	/// Add ----
	/// </summary>
	/// <param name="v_columnname"></param>
       public override void Add(CTableColumn v_columnname)
	{
                // This registers a display column without an alias. Query writes whatever
                // ShowColumName the CQueryShowPara built by Instance holds after "as".
                this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
   }

	/// <summary>
	/// Query ---- 
	/// </summary>
	/// <param name="v_sort"></param>
	/// <returns></returns>
        public override DataTable Query(string v_sort)
	{
            // This overload opens no connection itself. It creates one from the current
            // environment's connection string, passes it unopened to the overload below, and
            // disposes it when that call returns or throws.
            using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				  // The DataTable is returned from inside the using block. The connection is
				  // disposed after the result is taken, and the DataTable stays usable.
				  return Query(v_sort,connection);
			}
	}


	/// <summary>
	/// Query ---- 
	/// </summary>
	/// <param name="v_sort"></param>
	/// <param name="v_connection"></param>
	/// <returns></returns>
        public override DataTable Query(string v_sort ,SqlConnection v_connection)
	{
            // sql holds the select and from part, and whereSql holds the where part. They are
            // joined only in the Run call, so the where text can be built the same way whichever
            // select form was chosen.
            StringBuilder sql=new StringBuilder();
            StringBuilder whereSql = new StringBuilder();
            string[] showKeys = ParaDescription.ShowKeys;
            string[] whereKeys = ParaDescription.WhereKeys;
            // When no display keys are registered, the else branch selects every view column under
            // its own name.
            if (showKeys.Length > 0)
            {
                sql.Append("select ");
                for (int i = 0; i < showKeys.Length; i++)
                {
                    CQueryShowPara showPara = ParaDescription.GetShowPara(showKeys[i]);
                    // Each display entry adds "Name as Alias,". For example, keys ContractNo and
                    // GoodsCode give "select ContractNo as A,GoodsCode as B," before the trim.
                    sql.Append(showPara.ColumName.Name + " as " + showPara.ShowColumName + ",");
                }
                // This drops the comma after the last column. It runs only in this branch, where
                // at least one column was written, so there is always a comma to remove.
                sql.Remove(sql.Length - 1, 1);
                // Both branches name the view with the nolock table hint and end with a space, so
                // the where text can follow directly.
                sql.Append(" from vo_Contract_Product_Import with (nolock) ");
            }
            else
            {
                sql.Append("select * from vo_Contract_Product_Import with (nolock) ");
            }
            // When there are no where keys, whereSql stays empty here and only OtherWhere can
            // still add a clause.
            if (whereKeys.Length > 0)
            {
                whereSql.Append(" where ");

                for (int i = 0; i < whereKeys.Length; i++)
                {
                    CQueryWherePara wherePara = ParaDescription.GetWherePara(whereKeys[i]);
                    // Each condition adds "Name op Value  and ", where op is the text from
                    // ConvertOperationMark. The value goes in verbatim, with no quoting or
                    // parameters added here.
                    whereSql.Append(wherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherePara.Operation) + " " + wherePara.ColumValue + " " + " and ");
                }
                // This removes the last four characters, "and ", and leaves two trailing spaces.
                // For example, one condition on ContractID with value 5 becomes " where ContractID
                // op 5  ", which is still valid to append to.
                whereSql.Remove(whereSql.Length - 4, 4);
            }

            // OtherWhere is raw SQL added after the built conditions. It is trimmed only for the
            // emptiness test and is appended untrimmed. If no conditions were built, it opens the
            // clause with its own where.
            if(OtherWhere.Trim()!="")
            {
                if(whereSql.Length>0)
                {
                    whereSql.Append(" and "+OtherWhere);
                }
                else
                {
                    whereSql.Append(" where " + OtherWhere);
                }
            }
            // v_sort is appended verbatim after one space, so it must hold its own order by
            // keyword when sorting is wanted. An empty string leaves only a trailing space. The
            // statement runs on the caller's connection.
            System.Data.DataTable odt = CSqlServerDataQueryAcess.Instance().Run(sql.ToString() + whereSql.ToString() + " " + v_sort, v_connection);
            return odt;

	}

	/// <summary>
	/// Query ---- 
	/// </summary>
	/// <param name="v_pagesize"></param>
	/// <param name="v_pageindex"></param>
	/// <param name="v_sort"></param>
	/// <param name="v_orderdirection"></param>
	/// <param name="o_allrecord_cnt"></param>
	/// <returns></returns>
         public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
	{
		// Zero is set first, and the inner overload then assigns the count through its own out
		// parameter.
		o_allrecord_cnt=0;
                // As with the plain overload, the connection is created from the current
                // environment's connection string, handed over unopened, and disposed when the
                // inner call returns or throws.
                using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
				{
					    return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
		        }
	}
	
	/// <summary>
	/// Query ---- 
	/// </summary>
	/// <param name="v_pagesize"></param>
	/// <param name="v_pageindex"></param>
	/// <param name="v_sort"></param>
	/// <param name="v_orderdirection"></param>
	/// <param name="o_allrecord_cnt"></param>
	/// <param name="v_connection"></param>
	/// <returns></returns>
	 public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
	{
		 // Run takes the count by ref, which C# allows only for an assigned variable. So zero is
		 // set here, and the caller gets zero if Run leaves the count unchanged.
		 o_allrecord_cnt=0;
         // The direction is added to v_sort as text, so SortID with desc becomes "SortID desc".
         // With none, v_sort is passed on unchanged and may carry its own direction.
         if(v_orderdirection!=OrderDirection.none)
         {
             if(v_orderdirection==OrderDirection.desc)
             {
                  v_sort+=" desc" ;            
             } 
             else
             {
                  v_sort+=" asc" ;
             }
         }
         // Unlike the plain overload, this one builds only the pieces of the statement: the column
         // list, the condition text and the sort. Run is left to put them together around the view
         // name.
         StringBuilder showData=new StringBuilder();
         StringBuilder whereSql=new StringBuilder();

         string[] showKeys=ParaDescription.ShowKeys ;
         string[] whereKeys=ParaDescription.WhereKeys ;
         if(showKeys.Length>0)
         {              
              for(int i=0;i<showKeys.Length ;i++)
              {
                  CQueryShowPara showPara=ParaDescription.GetShowPara(showKeys[i]);
                  showData.Append(showPara.ColumName.Name +" as "+ showPara.ShowColumName +",");               
              }
              // As in the plain overload, this drops the trailing comma. It runs only after at
              // least one column was written.
              showData.Remove(showData.Length-1,1);
         } 
         else
         {
            // A bare * selects every view column when no display keys are registered.
            showData.Append("*");
         }
         if(whereKeys.Length>0)
         {               
              for(int i=0;i<whereKeys.Length ;i++)
              {
                  CQueryWherePara wherePara=ParaDescription.GetWherePara(whereKeys[i]);
                  // This uses the same "Name op Value  and " pattern as the plain overload, with
                  // the value inserted verbatim.
                  whereSql.Append(wherePara.ColumName.Name +" "+  ConvertClass.ConvertOperationMark(wherePara.Operation)+" "+wherePara.ColumValue+" "+" and ");
              }                   
              // This is the same four-character trim as before, but there is no leading where
              // keyword. For example, one condition gives "ContractID op 5  ".
              whereSql.Remove(whereSql.Length-4,4);
         }
         if(OtherWhere.Trim()!="")
         {
			 if(whereSql.Length>0)
			 {
				whereSql.Append(" and "+OtherWhere);
			 }
			 else
			 {
				// With no built conditions, OtherWhere alone starts the text, again without a
				// where keyword. Here Run receives only conditions, while the plain overload
				// writes the keyword itself.
				whereSql.Append(OtherWhere);
			 }
        }
		
		// Run gets the view name, the condition text, the column list, the sort with its
		// direction, the page size and page index as passed in, the caller's connection and the
		// count by reference.
		System.Data.DataTable odt=CSqlServerDataQueryAcess.Instance().Run("vo_Contract_Product_Import",whereSql.ToString(),showData.ToString(),v_sort ,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt) ;
		return odt ;
        }
}
}
