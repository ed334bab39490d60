/*
 * Describes the columns of the vo_Contract_Product_Carry view and turns registered show columns
 * and filter conditions into SQL against that view. Each column is defined twice with the same
 * name, type and ordinal: once as a static property and once as an entry built in the constructor.
 * A caller gets an object from Instance, registers columns and conditions through the Add
 * overloads, and then calls a Query overload. Query reads the registered keys back through
 * ParaDescription, concatenates a select list and a where clause, and passes the text to
 * CSqlServerDataQueryAcess. The overloads without a connection create one from the current
 * connection string and delegate to the ones that take it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
namespace PelteVio.Carry{
/// <summary>
/// Uses the base-class fields _propertycollection, _list, _column_list, _arraylist and _viewname,
/// and the members ParaDescription and OtherWhere. OtherWhere must not be null, because both
/// SQL-building Query overloads call Trim on it.
/// </summary>
public class CQueryPara_130076:CQueryParaBase
{

/// <summary>
/// Every read of a static property builds a new CTableColumn, so two reads return distinct objects.
/// The arguments are the column name, a second string, a SQL type name and an ordinal from 1 to 61.
/// The second string is empty except for Color, GoodsUnit and OuterPackageUnit. Each ordinal
/// matches the entry the constructor registers for that name.
/// </summary>
public static CTableColumn ContractProductID
{
get{return new CTableColumn("ContractProductID","","Int",1);}
} 
public static CTableColumn ContractID
{
get{return new CTableColumn("ContractID","","Int",2);}
} 
public static CTableColumn ProductID
{
get{return new CTableColumn("ProductID","","Int",3);}
} 
public static CTableColumn SpecID
{
get{return new CTableColumn("SpecID","","Int",4);}
} 
public static CTableColumn ContractNo
{
get{return new CTableColumn("ContractNo","","VarChar",5);}
} 
public static CTableColumn CustContractNo
{
get{return new CTableColumn("CustContractNo","","VarChar",6);}
} 
public static CTableColumn ProCustContractNo
{
get{return new CTableColumn("ProCustContractNo","","VarChar",7);}
} 
public static CTableColumn BarCode
{
get{return new CTableColumn("BarCode","","VarChar",8);}
} 
public static CTableColumn GoodsCode
{
get{return new CTableColumn("GoodsCode","","VarChar",9);}
} 
public static CTableColumn SpecNo
{
get{return new CTableColumn("SpecNo","","VarChar",10);}
} 
public static CTableColumn CustGoodsCode
{
get{return new CTableColumn("CustGoodsCode","","VarChar",11);}
} 
public static CTableColumn GoodsCName
{
get{return new CTableColumn("GoodsCName","","VarChar",12);}
} 
public static CTableColumn GoodsCDesc
{
get{return new CTableColumn("GoodsCDesc","","VarChar",13);}
} 
public static CTableColumn GoodsEDesc
{
get{return new CTableColumn("GoodsEDesc","","VarChar",14);}
} 
public static CTableColumn GoodsEName
{
get{return new CTableColumn("GoodsEName","","VarChar",15);}
} 
public static CTableColumn Color
{
// One of the three columns whose second constructor argument is not empty. The constructor entry
// for Color repeats the same value, and the two must be kept in step.
get{return new CTableColumn("Color","DictColor","VarChar",16);}
} 
public static CTableColumn GoodsSpec
{
get{return new CTableColumn("GoodsSpec","","VarChar",17);}
} 
public static CTableColumn GoodsUnit
{
get{return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",18);}
} 
public static CTableColumn GoodsNum
{
get{return new CTableColumn("GoodsNum","","Decimal",19);}
} 
public static CTableColumn ShipNum
{
get{return new CTableColumn("ShipNum","","Decimal",20);}
} 
public static CTableColumn AllowShipNum
{
get{return new CTableColumn("AllowShipNum","","Decimal",21);}
} 
public static CTableColumn CarryPlanNum
{
get{return new CTableColumn("CarryPlanNum","","Decimal",22);}
} 
public static CTableColumn EDITNum
{
get{return new CTableColumn("EDITNum","","Decimal",23);}
} 
public static CTableColumn EDITPLANNum
{
get{return new CTableColumn("EDITPLANNum","","Decimal",24);}
} 
public static CTableColumn NumPerBox
{
get{return new CTableColumn("NumPerBox","","Decimal",25);}
} 
public static CTableColumn NumPerPiece
{
get{return new CTableColumn("NumPerPiece","","Decimal",26);}
} 
public static CTableColumn PieceNum
{
get{return new CTableColumn("PieceNum","","Decimal",27);}
} 
public static CTableColumn GoodsBulk
{
get{return new CTableColumn("GoodsBulk","","Decimal",28);}
} 
public static CTableColumn SubTotalBulk
{
get{return new CTableColumn("SubTotalBulk","","Decimal",29);}
} 
public static CTableColumn GrossWeight
{
get{return new CTableColumn("GrossWeight","","Decimal",30);}
} 
public static CTableColumn SubTotalGross
{
get{return new CTableColumn("SubTotalGross","","Decimal",31);}
} 
public static CTableColumn NetWeight
{
get{return new CTableColumn("NetWeight","","Decimal",32);}
} 
public static CTableColumn OuterPackageUnit
{
get{return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",33);}
} 
public static CTableColumn SubTotalNet
{
get{return new CTableColumn("SubTotalNet","","Decimal",34);}
} 
public static CTableColumn OuterLength
{
get{return new CTableColumn("OuterLength","","Decimal",35);}
} 
public static CTableColumn OuterWidth
{
get{return new CTableColumn("OuterWidth","","Decimal",36);}
} 
public static CTableColumn OuterHeight
{
get{return new CTableColumn("OuterHeight","","Decimal",37);}
} 
public static CTableColumn OuterSize
{
get{return new CTableColumn("OuterSize","","VarChar",38);}
} 
public static CTableColumn OuterPiece
{
get{return new CTableColumn("OuterPiece","","Decimal",39);}
} 
public static CTableColumn FOBPrice
{
get{return new CTableColumn("FOBPrice","","Decimal",40);}
} 
public static CTableColumn SupplyerID
{
get{return new CTableColumn("SupplyerID","","Int",41);}
} 
public static CTableColumn SupplyerName
{
get{return new CTableColumn("SupplyerName","","VarChar",42);}
} 
public static CTableColumn DrawBackRate
{
get{return new CTableColumn("DrawBackRate","","Decimal",43);}
} 
public static CTableColumn CustName
{
get{return new CTableColumn("CustName","","VarChar",44);}
} 
public static CTableColumn AddTaxRate
{
get{return new CTableColumn("AddTaxRate","","Decimal",45);}
} 
public static CTableColumn UnitPrice
{
get{return new CTableColumn("UnitPrice","","Decimal",46);}
} 
public static CTableColumn TotalPrice
{
get{return new CTableColumn("TotalPrice","","Decimal",47);}
} 
public static CTableColumn FCUnitPrice
{
get{return new CTableColumn("FCUnitPrice","","Decimal",48);}
} 
public static CTableColumn FCTotalPrice
{
get{return new CTableColumn("FCTotalPrice","","Decimal",49);}
} 
public static CTableColumn RecGuid
{
get{return new CTableColumn("RecGuid","","Char",50);}
} 
public static CTableColumn SpecGuid
{
get{return new CTableColumn("SpecGuid","","Char",51);}
} 
public static CTableColumn SourceGuid
{
get{return new CTableColumn("SourceGuid","","Char",52);}
} 
public static CTableColumn Status
{
get{return new CTableColumn("Status","","Char",53);}
} 
public static CTableColumn ApproveStatus
{
get{return new CTableColumn("ApproveStatus","","Char",54);}
} 
public static CTableColumn ExecStatus
{
get{return new CTableColumn("ExecStatus","","Char",55);}
} 
public static CTableColumn OpCode
{
get{return new CTableColumn("OpCode","","VarChar",56);}
} 
public static CTableColumn CustOpCode
{
get{return new CTableColumn("CustOpCode","","VarChar",57);}
} 
public static CTableColumn NowCustOpCode
{
get{return new CTableColumn("NowCustOpCode","","VarChar",58);}
} 
public static CTableColumn mainStatus
{
get{return new CTableColumn("mainStatus","","Char",59);}
} 
public static CTableColumn CustID
{
get{return new CTableColumn("CustID","","Int",60);}
} 
public static CTableColumn SortID
{
get{return new CTableColumn("SortID","","Int",61);}
} 
/// <summary>
/// The constructor is private, so Instance is the only way to create the object.
/// </summary>
private CQueryPara_130076()
{
    // All four Add overloads put their parameter objects into this collection.
    _propertycollection=CQueryParaCollection.Instance();            
    // Three parallel structures are built. _list maps a column name to its CTableColumn, and
    // _column_list maps the same name to a display caption. A Hashtable keeps no order, so
    // _arraylist records the names in registration order.
    _list=new System.Collections.Hashtable();
    _column_list=new System.Collections.Hashtable();
    _arraylist=new System.Collections.ArrayList();
    // The same view name is also written literally into both Query builders and the paged Run
    // call. Renaming the view means changing every one of those places.
    this._viewname="vo_Contract_Product_Carry";
                   // Each column adds an order entry, a caption and a CTableColumn, in that order.
                   // Hashtable.Add throws ArgumentException on a duplicate key, so a name
                   // registered twice makes construction fail. The type and ordinal here must
                   // match the static property of the same name.
                   _arraylist.Add("ContractProductID");
                   _column_list.Add("ContractProductID","ID");
                   _list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",1));
                   _arraylist.Add("ContractID");
                   _column_list.Add("ContractID","销售合同ID");
                   _list.Add("ContractID",new CTableColumn("ContractID","","Int",2));
                   _arraylist.Add("ProductID");
                   _column_list.Add("ProductID","产品");
                   _list.Add("ProductID",new CTableColumn("ProductID","","Int",3));
                   _arraylist.Add("SpecID");
                   _column_list.Add("SpecID","规格");
                   _list.Add("SpecID",new CTableColumn("SpecID","","Int",4));
                   _arraylist.Add("ContractNo");
                   _column_list.Add("ContractNo","合同编号");
                   _list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",5));
                   _arraylist.Add("CustContractNo");
                   _column_list.Add("CustContractNo","客户合同");
                   _list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",6));
                   _arraylist.Add("ProCustContractNo");
                   _column_list.Add("ProCustContractNo","产品客户合同");
                   _list.Add("ProCustContractNo",new CTableColumn("ProCustContractNo","","VarChar",7));
                   _arraylist.Add("BarCode");
                   _column_list.Add("BarCode","产品条码");
                   _list.Add("BarCode",new CTableColumn("BarCode","","VarChar",8));
                   _arraylist.Add("GoodsCode");
                   _column_list.Add("GoodsCode","产品编码");
                   _list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",9));
                   _arraylist.Add("SpecNo");
                   _column_list.Add("SpecNo","规格编号");
                   _list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",10));
                   _arraylist.Add("CustGoodsCode");
                   _column_list.Add("CustGoodsCode","客户货号");
                   _list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",11));
                   _arraylist.Add("GoodsCName");
                   _column_list.Add("GoodsCName","中文名称");
                   _list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",12));
                   _arraylist.Add("GoodsCDesc");
                   _column_list.Add("GoodsCDesc","中文描述");
                   _list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",13));
                   _arraylist.Add("GoodsEDesc");
                   _column_list.Add("GoodsEDesc","英文描述");
                   _list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",14));
                   _arraylist.Add("GoodsEName");
                   _column_list.Add("GoodsEName","英文名称");
                   _list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",15));
                   _arraylist.Add("Color");
                   _column_list.Add("Color","颜色");
                   _list.Add("Color",new CTableColumn("Color","DictColor","VarChar",16));
                   _arraylist.Add("GoodsSpec");
                   _column_list.Add("GoodsSpec","规格");
                   _list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",17));
                   _arraylist.Add("GoodsUnit");
                   _column_list.Add("GoodsUnit","单位");
                   _list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",18));
                   _arraylist.Add("GoodsNum");
                   _column_list.Add("GoodsNum","销售数量");
                   _list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",19));
                   _arraylist.Add("ShipNum");
                   _column_list.Add("ShipNum","已实际出运数量");
                   _list.Add("ShipNum",new CTableColumn("ShipNum","","Decimal",20));
                   _arraylist.Add("AllowShipNum");
                   _column_list.Add("AllowShipNum","可出运数量");
                   _list.Add("AllowShipNum",new CTableColumn("AllowShipNum","","Decimal",21));
                   _arraylist.Add("CarryPlanNum");
                   _column_list.Add("CarryPlanNum","已计划出运数量");
                   _list.Add("CarryPlanNum",new CTableColumn("CarryPlanNum","","Decimal",22));
                   _arraylist.Add("EDITNum");
                   _column_list.Add("EDITNum","本次出运数量");
                   _list.Add("EDITNum",new CTableColumn("EDITNum","","Decimal",23));
                   _arraylist.Add("EDITPLANNum");
                   _column_list.Add("EDITPLANNum","可计划出运数量");
                   _list.Add("EDITPLANNum",new CTableColumn("EDITPLANNum","","Decimal",24));
                   _arraylist.Add("NumPerBox");
                   _column_list.Add("NumPerBox","每柜数量");
                   _list.Add("NumPerBox",new CTableColumn("NumPerBox","","Decimal",25));
                   _arraylist.Add("NumPerPiece");
                   _column_list.Add("NumPerPiece","每件数量");
                   _list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",26));
                   _arraylist.Add("PieceNum");
                   _column_list.Add("PieceNum","件数");
                   _list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",27));
                   _arraylist.Add("GoodsBulk");
                   _column_list.Add("GoodsBulk","体积");
                   _list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",28));
                   _arraylist.Add("SubTotalBulk");
                   _column_list.Add("SubTotalBulk","体积小计");
                   _list.Add("SubTotalBulk",new CTableColumn("SubTotalBulk","","Decimal",29));
                   _arraylist.Add("GrossWeight");
                   _column_list.Add("GrossWeight","毛重");
                   _list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",30));
                   _arraylist.Add("SubTotalGross");
                   _column_list.Add("SubTotalGross","毛重小计");
                   _list.Add("SubTotalGross",new CTableColumn("SubTotalGross","","Decimal",31));
                   _arraylist.Add("NetWeight");
                   _column_list.Add("NetWeight","净重");
                   _list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",32));
                   _arraylist.Add("OuterPackageUnit");
                   _column_list.Add("OuterPackageUnit","外包装单位");
                   _list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",33));
                   _arraylist.Add("SubTotalNet");
                   _column_list.Add("SubTotalNet","净重小计");
                   _list.Add("SubTotalNet",new CTableColumn("SubTotalNet","","Decimal",34));
                   _arraylist.Add("OuterLength");
                   _column_list.Add("OuterLength","外包装长");
                   _list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",35));
                   _arraylist.Add("OuterWidth");
                   _column_list.Add("OuterWidth","外包装宽");
                   _list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",36));
                   _arraylist.Add("OuterHeight");
                   _column_list.Add("OuterHeight","外包装高");
                   _list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",37));
                   _arraylist.Add("OuterSize");
                   _column_list.Add("OuterSize","外包装尺寸");
                   _list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",38));
                   _arraylist.Add("OuterPiece");
                   _column_list.Add("OuterPiece","外包装数量");
                   _list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",39));
                   _arraylist.Add("FOBPrice");
                   _column_list.Add("FOBPrice","FOB价");
                   _list.Add("FOBPrice",new CTableColumn("FOBPrice","","Decimal",40));
                   _arraylist.Add("SupplyerID");
                   _column_list.Add("SupplyerID","供应商ID");
                   _list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",41));
                   _arraylist.Add("SupplyerName");
                   _column_list.Add("SupplyerName","供应商名称");
                   _list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",42));
                   _arraylist.Add("DrawBackRate");
                   _column_list.Add("DrawBackRate","退税率");
                   _list.Add("DrawBackRate",new CTableColumn("DrawBackRate","","Decimal",43));
                   _arraylist.Add("CustName");
                   _column_list.Add("CustName","客户名称");
                   _list.Add("CustName",new CTableColumn("CustName","","VarChar",44));
                   _arraylist.Add("AddTaxRate");
                   _column_list.Add("AddTaxRate","增值税率");
                   _list.Add("AddTaxRate",new CTableColumn("AddTaxRate","","Decimal",45));
                   _arraylist.Add("UnitPrice");
                   _column_list.Add("UnitPrice","本币单价");
                   _list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",46));
                   _arraylist.Add("TotalPrice");
                   _column_list.Add("TotalPrice","本币小计");
                   _list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",47));
                   _arraylist.Add("FCUnitPrice");
                   _column_list.Add("FCUnitPrice","外币单价");
                   _list.Add("FCUnitPrice",new CTableColumn("FCUnitPrice","","Decimal",48));
                   _arraylist.Add("FCTotalPrice");
                   _column_list.Add("FCTotalPrice","外币小计");
                   _list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","","Decimal",49));
                   _arraylist.Add("RecGuid");
                   // The caption for RecGuid is simply its own column name, unlike the other
                   // entries.
                   _column_list.Add("RecGuid","RecGuid");
                   _list.Add("RecGuid",new CTableColumn("RecGuid","","Char",50));
                   _arraylist.Add("SpecGuid");
                   _column_list.Add("SpecGuid","规格Guid");
                   _list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",51));
                   _arraylist.Add("SourceGuid");
                   _column_list.Add("SourceGuid","来源Guid");
                   _list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",52));
                   _arraylist.Add("Status");
                   _column_list.Add("Status","状态");
                   _list.Add("Status",new CTableColumn("Status","","Char",53));
                   _arraylist.Add("ApproveStatus");
                   _column_list.Add("ApproveStatus","审批状态");
                   _list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",54));
                   _arraylist.Add("ExecStatus");
                   _column_list.Add("ExecStatus","执行状态");
                   _list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",55));
                   _arraylist.Add("OpCode");
                   _column_list.Add("OpCode","操作员");
                   _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",56));
                   _arraylist.Add("CustOpCode");
                   _column_list.Add("CustOpCode","业务员");
                   _list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",57));
                   _arraylist.Add("NowCustOpCode");
                   _column_list.Add("NowCustOpCode","当前业务员");
                   _list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",58));
                   _arraylist.Add("mainStatus");
                   _column_list.Add("mainStatus","主表状态");
                   _list.Add("mainStatus",new CTableColumn("mainStatus","","Char",59));
                   _arraylist.Add("CustID");
                   _column_list.Add("CustID","客户ID");
                   _list.Add("CustID",new CTableColumn("CustID","","Int",60));
                   _arraylist.Add("SortID");
                   _column_list.Add("SortID","排序序号");
                   // SortID is the last entry, with ordinal 61, which equals the count of
                   // registered columns.
                   _list.Add("SortID",new CTableColumn("SortID","","Int",61));
}
#region Instance

/// <summary>
/// Returns a new object on every call, never a cached one. Each call therefore runs the full
/// constructor again and rebuilds all 61 entries.
/// </summary>
public static CQueryPara_130076 Instance()
{
    return new CQueryPara_130076();
}
#endregion

/// <summary>
/// Registers a filter condition. The value string is later placed into the SQL text exactly as
/// given, so a text value must carry its own quotes (for example "'A01'"), while a number can be
/// passed bare.
/// </summary>
public override void Add(CTableColumn v_columnname, string v_columnvalue,OperationMark v_operation)
{
_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
}
/// <summary>
/// Same as the previous overload, but the integer is cast directly to OperationMark before the
/// condition is stored.
/// </summary>
public override void Add(CTableColumn v_columnname, string v_columnvalue,int v_operation)
{
_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
}
/// <summary>
/// Registers a column for the select list together with an alias. In the Query builders, the alias
/// is written unbracketed after "as", so it must form a valid SQL Server identifier.
/// </summary>
public override void Add(CTableColumn v_columnname,string v_showcolumname)
{
_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
}
/// <summary>
/// Registers a column for the select list without passing an alias to CQueryShowPara.
/// </summary>
public override void Add(CTableColumn v_columnname)
{
_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
}

/// <summary>
/// Opens no query text of its own. It creates a connection from CEnvironment's current connection
/// string and delegates. The using block disposes the connection once the inner call returns; the
/// DataTable has already been returned by then and is passed back unchanged.
/// </summary>
public override System.Data.DataTable Query(string v_sort)
{
using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
{
return Query(v_sort,v_connection);
}
}

/// <summary>
/// Builds a complete statement: select list, from with the nolock hint, an optional where clause,
/// then the caller's sort text.
/// </summary>
public override System.Data.DataTable Query(string v_sort,SqlConnection v_connection)
{
   System.Text.StringBuilder _strselect=new System.Text.StringBuilder();
   System.Text.StringBuilder _strwhere=new System.Text.StringBuilder();
   // The order of ShowKeys fixes the order of the selected columns, and the order of WhereKeys
   // fixes the order of the conditions.
   string[] _showkeys=ParaDescription.ShowKeys;
   string[] _wherekeys=ParaDescription.WhereKeys;
   if(_showkeys.Length>0)
   {
      _strselect.Append("select ");
      for(int i=0;i<_showkeys.Length;i++)
      {
         CQueryShowPara _showobject=ParaDescription.GetShowPara(_showkeys[i]);
         // Each show parameter appends "name as alias,". For example, ContractNo aliased No and
         // GoodsNum aliased Qty give "select ContractNo as No,GoodsNum as Qty," before the
         // trailing comma is removed.
         _strselect.Append(_showobject.ColumName.Name+" as "+_showobject.ShowColumName+",");
      }
      // Drops the final comma. This is only reached when at least one show key exists, so the
      // builder is never shorter than "select ".
      _strselect.Remove(_strselect.Length-1,1);
      // The SQL Server nolock hint reads without taking shared locks, so rows from uncommitted
      // transactions can appear in the result.
      _strselect.Append(" from vo_Contract_Product_Carry with (nolock) ");
   }
   else
   {
      // With no show columns registered, every view column is returned under its own name.
      _strselect.Append("select * from vo_Contract_Product_Carry with (nolock) ");
   }
   if(_wherekeys.Length>0)
   {
   // " where " is written only when at least one registered condition exists. When there are none,
   // OtherWhere below decides whether the keyword appears.
   _strwhere.Append(" where ");
      for(int i=0;i<_wherekeys.Length;i++)
      {
         CQueryWherePara _wherePara=ParaDescription.GetWherePara(_wherekeys[i]);
      // Each condition becomes "name operator value and ", with the operator text coming from
      // ConvertClass. For example, ContractID with value 5 and an equality mark produces
      // "ContractID = 5 and " if that mark converts to "=".
      _strwhere.Append(_wherePara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(_wherePara.Operation)+" "+_wherePara.ColumValue+" and ");
      }
      // Removing the last four characters strips "and " but keeps the space before it. So
      // "ContractID = 5 and Status = '1' and " becomes "ContractID = 5 and Status = '1' ".
      _strwhere.Remove(_strwhere.Length-4,4);
   }
// OtherWhere is a raw SQL condition. It is joined with " and " when registered conditions exist;
// otherwise it opens the where clause itself.
if(OtherWhere.Trim()!="")
{
   if(_strwhere.Length>0)
   {
      _strwhere.Append(" and "+OtherWhere);
   }
   else
   {
   _strwhere.Append(" where "+OtherWhere);
   }
}
// v_sort is appended after a single space exactly as given, so it must be empty or a complete
// trailing clause such as "order by SortID desc". This overload adds no direction of its own.
System.Data.DataTable _returntable=CSqlServerDataQueryAcess.Instance().Run(_strselect.ToString()+_strwhere.ToString()+" "+v_sort,v_connection);
      return _returntable;
}

/// <summary>
/// The paged counterpart of the first overload. It creates a connection from the current connection
/// string and delegates. The using block disposes the connection once the inner call has filled the
/// table and the total count.
/// </summary>
public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
{
o_allrecord_cnt=0;
using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
{
return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
}
}
/// <summary>
/// Unlike the non-paged builder, this one produces bare fragments with no select, from or where
/// keywords. It hands them to Run along with the view name, so Run supplies the keywords, the
/// paging and the locking behaviour.
/// </summary>
public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
{
o_allrecord_cnt=0;
// Appends the direction to the sort text. "SortID" with desc becomes "SortID desc", and with asc
// becomes "SortID asc". OrderDirection.none leaves v_sort untouched, so a caller can embed its own
// direction.
if(v_orderdirection!=OrderDirection.none)
{
if(v_orderdirection==OrderDirection.desc)
{
v_sort+=" desc";
}
else
{
v_sort+=" asc";
}
}
System.Text.StringBuilder _strselect=new System.Text.StringBuilder();
System.Text.StringBuilder _strwhere=new System.Text.StringBuilder();
string[] _showkeys=ParaDescription.ShowKeys;
string[] _wherekeys=ParaDescription.WhereKeys;
// Builds the same "name as alias" list as the non-paged builder, but without the leading "select
// ".
if(_showkeys.Length>0)
{
for(int i=0;i<_showkeys.Length;i++)
{
CQueryShowPara _showobject=ParaDescription.GetShowPara(_showkeys[i]);
_strselect.Append(_showobject.ColumName.Name+" as "+_showobject.ShowColumName+",");
}
_strselect.Remove(_strselect.Length-1,1);
}
else
{
// With no show columns registered, the fragment is just "*" and all view columns are returned.
_strselect.Append("*");
}
if(_wherekeys.Length>0)
{
for(int i=0;i<_wherekeys.Length;i++)
{
CQueryWherePara _wherePara=ParaDescription.GetWherePara(_wherekeys[i]);
// Builds the same "name operator value and " sequence as the non-paged builder, again without a
// leading " where ".
_strwhere.Append(_wherePara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(_wherePara.Operation)+" "+_wherePara.ColumValue+" and ");
}
// Trims the trailing "and " in the same way, leaving a space at the end of the last condition.
_strwhere.Remove(_strwhere.Length-4,4);
}
if(OtherWhere.Trim()!="")
{
if(_strwhere.Length>0)
{
_strwhere.Append(" and "+OtherWhere);
}
else
{
// No " where " prefix is added here, because Run receives only the bare condition text.
_strwhere.Append(OtherWhere);
}
}
// Passes the view name, where fragment, select fragment, sort text, page size and page index to
// Run. The count is passed by ref so Run can write the total number of matching rows across all
// pages into the caller's out parameter. Whether the page index is zero- or one-based is
// determined inside Run.
System.Data.DataTable _returetable=CSqlServerDataQueryAcess.Instance().Run("vo_Contract_Product_Carry",_strwhere.ToString(),_strselect.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
return _returetable;
}
}
}
