/*
 * Describes the 65 columns of the view vo_Stock_Product_Import and builds SELECT statements
 * against it from parameters that callers register. Callers get an object from Instance and then
 * call the Add overloads to register where filters or show columns, naming columns with the static
 * properties. They then call one of the Query overloads. Query reads the registered keys back
 * through ParaDescription, concatenates the select list, where clause, OtherWhere and sort text
 * into SQL, and hands it to CSqlServerDataQueryAcess. The overloads that take no connection open
 * their own from CEnvironment's connection string and delegate to the overloads that take one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Text;



namespace PelteVio.Stock 
{  
	
	/// <summary>
	/// Query parameter class for the view vo_Stock_Product_Import, built on CQueryParaBase; its
	/// column metadata is declared twice, once in the static properties and once in the
	/// constructor's tables.
	/// </summary>
	public class CQueryPara_110030:EvlaRa.DataLib.CQueryParaBase
	{
		#region #helper
		/// <summary>
		/// Each getter builds a new CTableColumn on every read, from the column name, a second
		/// string argument, a SQL type name and an ordinal. The ordinals run 1 to 65 in the same
		/// order the constructor adds columns to _arraylist, so a column added or moved here must
		/// get the same arguments and position there.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn StockProductID
		{
			get{return new EvlaRa.DataLib.CTableColumn("StockProductID","","Int",1);}
		}					
		public static EvlaRa.DataLib.CTableColumn StockNo
		{
			get{return new EvlaRa.DataLib.CTableColumn("StockNo","","VarChar",2);}
		}					
		public static EvlaRa.DataLib.CTableColumn StockType
		{
			get{return new EvlaRa.DataLib.CTableColumn("StockType","","Int",3);}
		}					
		public static EvlaRa.DataLib.CTableColumn StockID
		{
			get{return new EvlaRa.DataLib.CTableColumn("StockID","","Int",4);}
		}					
		public static EvlaRa.DataLib.CTableColumn TypeID
		{
			get{return new EvlaRa.DataLib.CTableColumn("TypeID","","Int",5);}
		}					
		public static EvlaRa.DataLib.CTableColumn CustID
		{
			get{return new EvlaRa.DataLib.CTableColumn("CustID","","Int",6);}
		}					
		public static EvlaRa.DataLib.CTableColumn ProductID
		{
			get{return new EvlaRa.DataLib.CTableColumn("ProductID","","Int",7);}
		}					
		public static EvlaRa.DataLib.CTableColumn SpecID
		{
			get{return new EvlaRa.DataLib.CTableColumn("SpecID","","Int",8);}
		}					
		public static EvlaRa.DataLib.CTableColumn PartsID
		{
			get{return new EvlaRa.DataLib.CTableColumn("PartsID","","Int",9);}
		}					
		public static EvlaRa.DataLib.CTableColumn PartsInfoPlanID
		{
			get{return new EvlaRa.DataLib.CTableColumn("PartsInfoPlanID","","Int",10);}
		}					
		public static EvlaRa.DataLib.CTableColumn BarCode
		{
			get{return new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",11);}
		}					
		public static EvlaRa.DataLib.CTableColumn GoodsCode
		{
			get{return new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",12);}
		}					
		public static EvlaRa.DataLib.CTableColumn SpecNo
		{
			get{return new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",13);}
		}					
		public static EvlaRa.DataLib.CTableColumn CustGoodsCode
		{
			get{return new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",14);}
		}					
		public static EvlaRa.DataLib.CTableColumn GoodsCName
		{
			get{return new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",15);}
		}					
		public static EvlaRa.DataLib.CTableColumn GoodsEName
		{
			get{return new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",16);}
		}					
		public static EvlaRa.DataLib.CTableColumn GoodsEDesc
		{
			get{return new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",17);}
		}					
		public static EvlaRa.DataLib.CTableColumn GoodsCDesc
		{
			get{return new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",18);}
		}					
		public static EvlaRa.DataLib.CTableColumn GoodsSpec
		{
			get{return new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",19);}
		}					
		public static EvlaRa.DataLib.CTableColumn GoodsUnit
		{
			// GoodsUnit is one of only two columns whose second constructor argument is not empty;
			// it passes DictNumUnt, and OuterPackageUnit passes DictPackageUnt.
			get{return new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",20);}
		}					
		public static EvlaRa.DataLib.CTableColumn GoodsNum
		{
			get{return new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",21);}
		}					
		public static EvlaRa.DataLib.CTableColumn ContractNum
		{
			get{return new EvlaRa.DataLib.CTableColumn("ContractNum","","Decimal",22);}
		}					
		public static EvlaRa.DataLib.CTableColumn ContractShipNum
		{
			get{return new EvlaRa.DataLib.CTableColumn("ContractShipNum","","Decimal",23);}
		}					
		public static EvlaRa.DataLib.CTableColumn CarryNum
		{
			get{return new EvlaRa.DataLib.CTableColumn("CarryNum","","Decimal",24);}
		}					
		public static EvlaRa.DataLib.CTableColumn EditNum
		{
			get{return new EvlaRa.DataLib.CTableColumn("EditNum","","Decimal",25);}
		}					
		public static EvlaRa.DataLib.CTableColumn PackageDesc
		{
			get{return new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",26);}
		}					
		public static EvlaRa.DataLib.CTableColumn PieceNum
		{
			get{return new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",27);}
		}					
		public static EvlaRa.DataLib.CTableColumn NumPerPiece
		{
			get{return new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",28);}
		}					
		public static EvlaRa.DataLib.CTableColumn GoodsBulk
		{
			get{return new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",29);}
		}					
		public static EvlaRa.DataLib.CTableColumn TotalBulk
		{
			get{return new EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",30);}
		}					
		public static EvlaRa.DataLib.CTableColumn GrossWeight
		{
			get{return new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",31);}
		}					
		public static EvlaRa.DataLib.CTableColumn TotalGross
		{
			get{return new EvlaRa.DataLib.CTableColumn("TotalGross","","Decimal",32);}
		}					
		public static EvlaRa.DataLib.CTableColumn NetWeight
		{
			get{return new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",33);}
		}					
		public static EvlaRa.DataLib.CTableColumn TotalNet
		{
			get{return new EvlaRa.DataLib.CTableColumn("TotalNet","","Decimal",34);}
		}					
		public static EvlaRa.DataLib.CTableColumn ContractCustNo
		{
			get{return new EvlaRa.DataLib.CTableColumn("ContractCustNo","","VarChar",35);}
		}					
		public static EvlaRa.DataLib.CTableColumn ContractCustName
		{
			get{return new EvlaRa.DataLib.CTableColumn("ContractCustName","","VarChar",36);}
		}					
		public static EvlaRa.DataLib.CTableColumn Status
		{
			get{return new EvlaRa.DataLib.CTableColumn("Status","","Int",37);}
		}					
		public static EvlaRa.DataLib.CTableColumn OuterSize
		{
			get{return new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",38);}
		}					
		public static EvlaRa.DataLib.CTableColumn OuterPiece
		{
			get{return new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",39);}
		}					
		public static EvlaRa.DataLib.CTableColumn OuterPackageUnit
		{
			get{return new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",40);}
		}					
		public static EvlaRa.DataLib.CTableColumn ContractCustID
		{
			get{return new EvlaRa.DataLib.CTableColumn("ContractCustID","","Int",41);}
		}					
		public static EvlaRa.DataLib.CTableColumn ContractNo
		{
			get{return new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",42);}
		}					
		public static EvlaRa.DataLib.CTableColumn CustContractNo
		{
			get{return new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",43);}
		}					
		public static EvlaRa.DataLib.CTableColumn UnitPrice
		{
			get{return new EvlaRa.DataLib.CTableColumn("UnitPrice","","Decimal",44);}
		}					
		public static EvlaRa.DataLib.CTableColumn TotalPrice
		{
			get{return new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",45);}
		}					
		public static EvlaRa.DataLib.CTableColumn ChangeRake
		{
			get{return new EvlaRa.DataLib.CTableColumn("ChangeRake","","Decimal",46);}
		}					
		public static EvlaRa.DataLib.CTableColumn FCUnitPrice
		{
			get{return new EvlaRa.DataLib.CTableColumn("FCUnitPrice","","Decimal",47);}
		}					
		public static EvlaRa.DataLib.CTableColumn ContractID
		{
			get{return new EvlaRa.DataLib.CTableColumn("ContractID","","Int",48);}
		}					
		public static EvlaRa.DataLib.CTableColumn ContractProductID
		{
			get{return new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",49);}
		}					
		public static EvlaRa.DataLib.CTableColumn ShipNum
		{
			get{return new EvlaRa.DataLib.CTableColumn("ShipNum","","Decimal",50);}
		}					
		public static EvlaRa.DataLib.CTableColumn OldNum
		{
			get{return new EvlaRa.DataLib.CTableColumn("OldNum","","Decimal",51);}
		}					
		public static EvlaRa.DataLib.CTableColumn LotNo
		{
			get{return new EvlaRa.DataLib.CTableColumn("LotNo","","VarChar",52);}
		}					
		public static EvlaRa.DataLib.CTableColumn SKUNo
		{
			get{return new EvlaRa.DataLib.CTableColumn("SKUNo","","VarChar",53);}
		}					
		/// <summary>
		/// SpecGuid, RecGuid and SourceGuid are the only columns typed Char; the other columns here
		/// are Int, VarChar or Decimal.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SpecGuid
		{
			get{return new EvlaRa.DataLib.CTableColumn("SpecGuid","","Char",54);}
		}					
		public static EvlaRa.DataLib.CTableColumn RecGuid
		{
			get{return new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",55);}
		}					
		public static EvlaRa.DataLib.CTableColumn SourceGuid
		{
			get{return new EvlaRa.DataLib.CTableColumn("SourceGuid","","Char",56);}
		}					
		public static EvlaRa.DataLib.CTableColumn InvoiceRate
		{
			get{return new EvlaRa.DataLib.CTableColumn("InvoiceRate","","Decimal",57);}
		}					
		public static EvlaRa.DataLib.CTableColumn NoNoticeNum
		{
			get{return new EvlaRa.DataLib.CTableColumn("NoNoticeNum","","Decimal",58);}
		}					
		public static EvlaRa.DataLib.CTableColumn NoticeNum
		{
			get{return new EvlaRa.DataLib.CTableColumn("NoticeNum","","Decimal",59);}
		}					
		public static EvlaRa.DataLib.CTableColumn CanInnum
		{
			get{return new EvlaRa.DataLib.CTableColumn("CanInnum","","Decimal",60);}
		}					
		public static EvlaRa.DataLib.CTableColumn SupplyerID
		{
			get{return new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",61);}
		}					
		public static EvlaRa.DataLib.CTableColumn Supplyername
		{
			get{return new EvlaRa.DataLib.CTableColumn("Supplyername","","VarChar",62);}
		}					
		public static EvlaRa.DataLib.CTableColumn Color
		{
			get{return new EvlaRa.DataLib.CTableColumn("Color","","VarChar",63);}
		}					
		public static EvlaRa.DataLib.CTableColumn SortID
		{
			get{return new EvlaRa.DataLib.CTableColumn("SortID","","Int",64);}
		}					
		public static EvlaRa.DataLib.CTableColumn EditPlanNum
		{
			// EditPlanNum carries the highest ordinal, 65, and is also the last entry the
			// constructor adds, so a new column would take 66 in both places.
			get{return new EvlaRa.DataLib.CTableColumn("EditPlanNum","","Decimal",65);}
		}					
		#endregion
		
		#region #helper
		/// <summary>
		/// The constructor is private, so Instance is the only way to get an object; each call
		/// fills fresh Hashtable and ArrayList fields with the view's column metadata.
		/// </summary>
		private CQueryPara_110030()
		{
			// The parameter collection that every Add overload writes into and that the Query
			// overloads read back through ParaDescription comes from
			// CQueryParaCollection.Instance.
			this._propertycollection = CQueryParaCollection.Instance();
			// _list maps each column name to its CTableColumn and _column_list maps it to a
			// Chinese display label. Both are Hashtables, so they keep no order; Hashtable.Add
			// throws ArgumentException on a duplicate key, so a column name entered twice fails at
			// construction.
			this._list=new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();
			// _arraylist keeps the column names in declaration order, which is the order the
			// hashtables cannot preserve.
			this._arraylist = new System.Collections.ArrayList();
			// The same view name is written out again as a literal in the SQL text built by both
			// Query overloads and in the paged Run call, so renaming the view means changing all
			// of them.
			this._viewname = "vo_Stock_Product_Import";
			// Each column takes three consecutive calls: its name goes into _arraylist, its
			// display label into _column_list, and its CTableColumn into _list. All three must use
			// the same key, and the CTableColumn arguments must match the static property of that
			// name.
			this._arraylist.Add("StockProductID");
			this._column_list.Add("StockProductID","ID");
			this._list.Add("StockProductID",new EvlaRa.DataLib.CTableColumn("StockProductID","","Int",1));
			this._arraylist.Add("StockNo");
			this._column_list.Add("StockNo","采购合同号");
			this._list.Add("StockNo",new EvlaRa.DataLib.CTableColumn("StockNo","","VarChar",2));
			this._arraylist.Add("StockType");
			this._column_list.Add("StockType","合同类型");
			this._list.Add("StockType",new EvlaRa.DataLib.CTableColumn("StockType","","Int",3));
			this._arraylist.Add("StockID");
			this._column_list.Add("StockID","任务主表ID");
			this._list.Add("StockID",new EvlaRa.DataLib.CTableColumn("StockID","","Int",4));
			this._arraylist.Add("TypeID");
			this._column_list.Add("TypeID","产品类型");
			this._list.Add("TypeID",new EvlaRa.DataLib.CTableColumn("TypeID","","Int",5));
			this._arraylist.Add("CustID");
			this._column_list.Add("CustID","采购商ID");
			this._list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",6));
			this._arraylist.Add("ProductID");
			this._column_list.Add("ProductID","产品ID");
			this._list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",7));
			this._arraylist.Add("SpecID");
			this._column_list.Add("SpecID","规格ID");
			this._list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",8));
			this._arraylist.Add("PartsID");
			this._column_list.Add("PartsID","配/料件ID");
			this._list.Add("PartsID",new EvlaRa.DataLib.CTableColumn("PartsID","","Int",9));
			this._arraylist.Add("PartsInfoPlanID");
			this._column_list.Add("PartsInfoPlanID","PartsInfoPlan主键");
			this._list.Add("PartsInfoPlanID",new EvlaRa.DataLib.CTableColumn("PartsInfoPlanID","","Int",10));
			this._arraylist.Add("BarCode");
			this._column_list.Add("BarCode","产品条码");
			this._list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",11));
			this._arraylist.Add("GoodsCode");
			this._column_list.Add("GoodsCode","产品编码");
			this._list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",12));
			this._arraylist.Add("SpecNo");
			this._column_list.Add("SpecNo","规格编号");
			this._list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",13));
			this._arraylist.Add("CustGoodsCode");
			this._column_list.Add("CustGoodsCode","客户货号");
			this._list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",14));
			this._arraylist.Add("GoodsCName");
			this._column_list.Add("GoodsCName","中文名称");
			this._list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",15));
			this._arraylist.Add("GoodsEName");
			this._column_list.Add("GoodsEName","英文名称");
			this._list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",16));
			this._arraylist.Add("GoodsEDesc");
			this._column_list.Add("GoodsEDesc","英文描述");
			this._list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",17));
			this._arraylist.Add("GoodsCDesc");
			this._column_list.Add("GoodsCDesc","中文描述");
			this._list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",18));
			this._arraylist.Add("GoodsSpec");
			this._column_list.Add("GoodsSpec","规格说明");
			this._list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",19));
			this._arraylist.Add("GoodsUnit");
			this._column_list.Add("GoodsUnit","单位");
			// As in the static GoodsUnit property, this entry passes DictNumUnt as the second
			// argument instead of an empty string.
			this._list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",20));
			this._arraylist.Add("GoodsNum");
			this._column_list.Add("GoodsNum","采购数量");
			this._list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",21));
			this._arraylist.Add("ContractNum");
			this._column_list.Add("ContractNum","销售数量");
			this._list.Add("ContractNum",new EvlaRa.DataLib.CTableColumn("ContractNum","","Decimal",22));
			this._arraylist.Add("ContractShipNum");
			this._column_list.Add("ContractShipNum","销售已出运数量");
			this._list.Add("ContractShipNum",new EvlaRa.DataLib.CTableColumn("ContractShipNum","","Decimal",23));
			this._arraylist.Add("CarryNum");
			this._column_list.Add("CarryNum","已出运数量");
			this._list.Add("CarryNum",new EvlaRa.DataLib.CTableColumn("CarryNum","","Decimal",24));
			this._arraylist.Add("EditNum");
			this._column_list.Add("EditNum","可出运数量");
			this._list.Add("EditNum",new EvlaRa.DataLib.CTableColumn("EditNum","","Decimal",25));
			this._arraylist.Add("PackageDesc");
			this._column_list.Add("PackageDesc","包装说明");
			this._list.Add("PackageDesc",new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",26));
			this._arraylist.Add("PieceNum");
			this._column_list.Add("PieceNum","件数");
			this._list.Add("PieceNum",new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",27));
			this._arraylist.Add("NumPerPiece");
			this._column_list.Add("NumPerPiece","每件数量");
			this._list.Add("NumPerPiece",new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",28));
			this._arraylist.Add("GoodsBulk");
			this._column_list.Add("GoodsBulk","体积");
			this._list.Add("GoodsBulk",new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",29));
			this._arraylist.Add("TotalBulk");
			this._column_list.Add("TotalBulk","体积小计");
			this._list.Add("TotalBulk",new EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",30));
			this._arraylist.Add("GrossWeight");
			this._column_list.Add("GrossWeight","毛重");
			this._list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",31));
			this._arraylist.Add("TotalGross");
			this._column_list.Add("TotalGross","毛重小计");
			this._list.Add("TotalGross",new EvlaRa.DataLib.CTableColumn("TotalGross","","Decimal",32));
			this._arraylist.Add("NetWeight");
			this._column_list.Add("NetWeight","净重");
			this._list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",33));
			this._arraylist.Add("TotalNet");
			this._column_list.Add("TotalNet","净重小计");
			this._list.Add("TotalNet",new EvlaRa.DataLib.CTableColumn("TotalNet","","Decimal",34));
			this._arraylist.Add("ContractCustNo");
			this._column_list.Add("ContractCustNo","客户编码");
			this._list.Add("ContractCustNo",new EvlaRa.DataLib.CTableColumn("ContractCustNo","","VarChar",35));
			this._arraylist.Add("ContractCustName");
			this._column_list.Add("ContractCustName","客户名称");
			this._list.Add("ContractCustName",new EvlaRa.DataLib.CTableColumn("ContractCustName","","VarChar",36));
			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Int",37));
			this._arraylist.Add("OuterSize");
			this._column_list.Add("OuterSize","外包装尺寸");
			this._list.Add("OuterSize",new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",38));
			this._arraylist.Add("OuterPiece");
			this._column_list.Add("OuterPiece","外包装数量");
			this._list.Add("OuterPiece",new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",39));
			this._arraylist.Add("OuterPackageUnit");
			this._column_list.Add("OuterPackageUnit","外包装单位");
			// OuterPackageUnit repeats the DictPackageUnt argument of its static property, keeping
			// the two declarations in step.
			this._list.Add("OuterPackageUnit",new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",40));
			this._arraylist.Add("ContractCustID");
			this._column_list.Add("ContractCustID","客户ID");
			this._list.Add("ContractCustID",new EvlaRa.DataLib.CTableColumn("ContractCustID","","Int",41));
			this._arraylist.Add("ContractNo");
			this._column_list.Add("ContractNo","销售合同号");
			this._list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",42));
			this._arraylist.Add("CustContractNo");
			this._column_list.Add("CustContractNo","客户销售合同号");
			this._list.Add("CustContractNo",new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",43));
			this._arraylist.Add("UnitPrice");
			this._column_list.Add("UnitPrice","采购单价");
			this._list.Add("UnitPrice",new EvlaRa.DataLib.CTableColumn("UnitPrice","","Decimal",44));
			this._arraylist.Add("TotalPrice");
			this._column_list.Add("TotalPrice","采购总额");
			this._list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",45));
			this._arraylist.Add("ChangeRake");
			this._column_list.Add("ChangeRake","换算汇率");
			this._list.Add("ChangeRake",new EvlaRa.DataLib.CTableColumn("ChangeRake","","Decimal",46));
			this._arraylist.Add("FCUnitPrice");
			this._column_list.Add("FCUnitPrice","销售单价");
			this._list.Add("FCUnitPrice",new EvlaRa.DataLib.CTableColumn("FCUnitPrice","","Decimal",47));
			this._arraylist.Add("ContractID");
			this._column_list.Add("ContractID","销售合同ID");
			this._list.Add("ContractID",new EvlaRa.DataLib.CTableColumn("ContractID","","Int",48));
			this._arraylist.Add("ContractProductID");
			this._column_list.Add("ContractProductID","销售合同产品ID");
			this._list.Add("ContractProductID",new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",49));
			this._arraylist.Add("ShipNum");
			this._column_list.Add("ShipNum","出运数量");
			this._list.Add("ShipNum",new EvlaRa.DataLib.CTableColumn("ShipNum","","Decimal",50));
			this._arraylist.Add("OldNum");
			this._column_list.Add("OldNum","原来数量");
			this._list.Add("OldNum",new EvlaRa.DataLib.CTableColumn("OldNum","","Decimal",51));
			this._arraylist.Add("LotNo");
			this._column_list.Add("LotNo","批次");
			this._list.Add("LotNo",new EvlaRa.DataLib.CTableColumn("LotNo","","VarChar",52));
			this._arraylist.Add("SKUNo");
			this._column_list.Add("SKUNo","特征码");
			this._list.Add("SKUNo",new EvlaRa.DataLib.CTableColumn("SKUNo","","VarChar",53));
			this._arraylist.Add("SpecGuid");
			this._column_list.Add("SpecGuid","规格GUID");
			this._list.Add("SpecGuid",new EvlaRa.DataLib.CTableColumn("SpecGuid","","Char",54));
			this._arraylist.Add("RecGuid");
			this._column_list.Add("RecGuid","GUID");
			this._list.Add("RecGuid",new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",55));
			this._arraylist.Add("SourceGuid");
			this._column_list.Add("SourceGuid","来源GUID");
			this._list.Add("SourceGuid",new EvlaRa.DataLib.CTableColumn("SourceGuid","","Char",56));
			this._arraylist.Add("InvoiceRate");
			this._column_list.Add("InvoiceRate","开票比例");
			this._list.Add("InvoiceRate",new EvlaRa.DataLib.CTableColumn("InvoiceRate","","Decimal",57));
			this._arraylist.Add("NoNoticeNum");
			this._column_list.Add("NoNoticeNum","未开票数量");
			this._list.Add("NoNoticeNum",new EvlaRa.DataLib.CTableColumn("NoNoticeNum","","Decimal",58));
			this._arraylist.Add("NoticeNum");
			this._column_list.Add("NoticeNum","已开票数量");
			this._list.Add("NoticeNum",new EvlaRa.DataLib.CTableColumn("NoticeNum","","Decimal",59));
			this._arraylist.Add("CanInnum");
			this._column_list.Add("CanInnum","可入库数量");
			this._list.Add("CanInnum",new EvlaRa.DataLib.CTableColumn("CanInnum","","Decimal",60));
			this._arraylist.Add("SupplyerID");
			this._column_list.Add("SupplyerID","供应商ID");
			this._list.Add("SupplyerID",new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",61));
			this._arraylist.Add("Supplyername");
			this._column_list.Add("Supplyername","供应商");
			this._list.Add("Supplyername",new EvlaRa.DataLib.CTableColumn("Supplyername","","VarChar",62));
			this._arraylist.Add("Color");
			this._column_list.Add("Color","颜色");
			this._list.Add("Color",new EvlaRa.DataLib.CTableColumn("Color","","VarChar",63));
			this._arraylist.Add("SortID");
			this._column_list.Add("SortID","排序序号");
			this._list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",64));
			this._arraylist.Add("EditPlanNum");
			this._column_list.Add("EditPlanNum","可计划出");
			// The constructor ends with 65 entries in each collection, matching ordinals 1 through
			// 65.
			this._list.Add("EditPlanNum",new EvlaRa.DataLib.CTableColumn("EditPlanNum","","Decimal",65));
		}
		/// <summary>
		/// Returns a new object on every call, so the registered parameters and tables are never
		/// shared between two callers that each use Instance.
		/// </summary>
		public static CQueryPara_110030 Instance()
		{
			return new CQueryPara_110030();
		}
		
		/// <summary>
		/// Where
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Registers a where condition built from the column, the value text and the comparison
			// operator. The Query overloads later join these conditions with "and" and place the
			// value text into the SQL exactly as given.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
				
		/// <summary>
		/// Where
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Same as the OperationMark overload, but takes the operator as an int and casts it. A
			// C# enum cast does not check that the number is a defined OperationMark member.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
		
		
		/// <summary>
		/// Show
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Registers a column to appear in the select list as "Name as v_showcolumname", so the
			// returned DataTable uses the caller's name for that column.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		
		/// <summary>
		/// Show
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			// Registers a show column without a caller-supplied display name; the query reads
			// whatever ShowColumName the CQueryShowPara holds.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		#endregion
		
		#region #query
		/// <summary>
		/// 查询返回全部
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection when the delegated Query returns, and the
			// DataTable is already built by then. The connection string comes from the current
			// CEnvironment, and nothing here opens the connection.
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}
		
		/// <summary>
		/// 查询返回全部
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			// Builds one complete statement, "select ... from view where ... " followed by v_sort,
			// and runs it through Run(sql, connection).
			StringBuilder v_sql = new StringBuilder();
			StringBuilder v_whereclause = new StringBuilder();

			string[] v_showkeys;
			string[] v_wherekeys;

			// The registered show keys and where keys are read once here. Their lengths decide
			// whether a column list replaces "*" and whether a where clause is built at all.
			v_showkeys = ParaDescription.ShowKeys;
			v_wherekeys = ParaDescription.WhereKeys;

			int v_iRow;
			EvlaRa.DataLib.CQueryShowPara v_showpara;
			// With no show parameters registered, the else branch selects every column of the view
			// with "*".
			if(v_showkeys.Length>0)
			{
				v_sql.Append("select ");
				for(v_iRow=0;v_iRow<v_showkeys.Length;v_iRow++)
				{
					v_showpara = ParaDescription.GetShowPara(v_showkeys[v_iRow]);
					// Every entry ends in a comma, for example "StockNo as No,GoodsNum as Qty,";
					// the Remove below drops the final comma.
					v_sql.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				// Trims exactly one character, the trailing comma. This only runs when at least
				// one show key exists, so the builder is never empty at this point.
				v_sql.Remove(v_sql.Length-1,1);
				// The with (nolock) hint is in both branches, so the view is read with the same
				// hint whether or not a column list was given.
				v_sql.Append(" from vo_Stock_Product_Import with (nolock) ");
			}
			else
			{
				v_sql.Append("select * from vo_Stock_Product_Import with (nolock) ");
			}

			int v_iRow2;
			EvlaRa.DataLib.CQueryWherePara v_wherepara;
			// With no where keys the where clause stays empty, and only OtherWhere can add one
			// below.
			if(v_wherekeys.Length>0)
			{
				v_whereclause.Append(" where ");
				for(v_iRow2=0;v_iRow2<v_wherekeys.Length;v_iRow2++)
				{
					v_wherepara = ParaDescription.GetWherePara(v_wherekeys[v_iRow2]);
					// Each condition is "Name op value and ". The operator text comes from
					// ConvertOperationMark and the value is inserted as written, so text values
					// must already carry their SQL quotes.
					v_whereclause.Append(v_wherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				// Removes the last four characters, the "and " of the final " and ". For example
				// "StockID = 5 and TypeID = 2 and " becomes "StockID = 5 and TypeID = 2 ", with a
				// trailing space left in place.
				v_whereclause.Remove(v_whereclause.Length-4,4);
			}
			// OtherWhere is raw SQL text from the base class and is added only when it is not
			// blank. It is joined with "and" after the generated conditions, or starts the clause
			// with its own " where " when none were generated.
			if(OtherWhere.Trim()!="")
			{
				if(v_whereclause.Length>0)
				{
					// The generated clause already has its where keyword here, so only the
					// conjunction is added before OtherWhere.
					v_whereclause.Append(" and "+OtherWhere);
				}
				else
				{
					v_whereclause.Append(" where "+OtherWhere);
				}
			}

			//用Command查询后的数据
			DataTable v_dt= DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sql.ToString()+v_whereclause.ToString()+" "+ v_sort,v_connection);
			// v_sort was appended after a single space with no keyword added, so whatever the
			// caller passes, such as an "order by" clause or an empty string, becomes the exact
			// tail of the statement.
			return v_dt;
		}
		#endregion
		
		#region #page query
		/// <summary>
		/// 查询返回分页
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// An out parameter must be assigned before the method returns; the delegated call
			// overwrites it with the total record count.
			o_allrecord_cnt=0;
			// As in the non-paged overload, a connection is made from the current environment's
			// connection string and disposed after the paged query returns.
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
		
		/// <summary>
		/// 查询返回分页
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// Adds a direction keyword to the sort text unless OrderDirection.none is given. For
			// example, v_sort "StockNo" with desc becomes "StockNo desc"; with none, v_sort passes
			// through unchanged.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}
			// Unlike the non-paged overload, this one does not write a full statement. It builds a
			// bare select list and a bare condition string and passes them separately to the paged
			// Run overload together with the view name.
			StringBuilder v_showclause = new StringBuilder();
			StringBuilder v_whereclause = new StringBuilder();

			string[] v_showkeys;
			string[] v_wherekeys;

			v_showkeys = ParaDescription.ShowKeys;
			v_wherekeys = ParaDescription.WhereKeys;

			int v_iRow;
			EvlaRa.DataLib.CQueryShowPara v_showpara;
			if(v_showkeys.Length>0)
			{
				for(v_iRow=0;v_iRow<v_showkeys.Length;v_iRow++)
				{
					v_showpara = ParaDescription.GetShowPara(v_showkeys[v_iRow]);
					v_showclause.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				v_showclause.Remove(v_showclause.Length-1,1);
			}
			else
			{
				// With no show parameters registered, the select list passed on is just "*".
				v_showclause.Append("*");
			}

			int v_iRow2;
			EvlaRa.DataLib.CQueryWherePara v_wherepara;
			if(v_wherekeys.Length>0)
			{
				for(v_iRow2=0;v_iRow2<v_wherekeys.Length;v_iRow2++)
				{
					v_wherepara = ParaDescription.GetWherePara(v_wherekeys[v_iRow2]);
					// The conditions have the same "Name op value and " form as in the non-paged
					// query. No " where " keyword is put in front, so the string passed to Run is
					// a bare condition.
					v_whereclause.Append(v_wherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				// Drops the trailing "and " in the same way as the non-paged query, leaving a
				// trailing space, for example "StockID = 5 ".
				v_whereclause.Remove(v_whereclause.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(v_whereclause.Length>0)
				{
					v_whereclause.Append(" and "+OtherWhere);
				}
				else
				{
					// With no generated conditions, OtherWhere alone becomes the condition string.
					// It is added without a " where " keyword, in keeping with the bare conditions
					// this overload passes on.
					v_whereclause.Append(OtherWhere);
				}
			}
			//用Command查询后的数据
			DataTable v_dt= DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Stock_Product_Import",v_whereclause.ToString(),v_showclause.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			// Run receives the view name, the condition string, the select list, the sort with its
			// direction, the page size and index, and the connection. It writes the total record
			// count back through o_allrecord_cnt by ref, and that count reaches the caller through
			// the out parameter.
			return v_dt;
		}
		#endregion
	}
}
