/*
 * Describes the 65 queryable columns of the view vo_Stock_Product_Import and builds SQL queries
 * over it. Static properties hand out column descriptors for callers to pass to the Add overloads.
 * The private constructor fills three inherited collections with the same 65 columns and takes the
 * parameter collection that Add writes into. A caller gets an object through Instance(), registers
 * show and where parameters with Add, then calls a Query overload. The plain Query builds and runs
 * a full select statement. The paged Query passes the view name, where text, column list and sort
 * to a paging Run and gets the total row count back by ref.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
namespace PelteVio.Bill
{
    /// <summary>
    /// Query parameter set for the view vo_Stock_Product_Import; objects are built only through
    /// Instance(), because the constructor is private.
    /// </summary>
    public class CQueryPara_200119   : CQueryParaBase
    {
            #region 属性定义
           /// <summary>
           /// Every column property builds a new CTableColumn on each read, so two reads never
           /// return the same object. Its arguments are the column name, a second string, the SQL
           /// type name and an ordinal. The second string is empty except for GoodsUnit and
           /// OuterPackageUnit. Ordinals run from 1 to 65 in declaration order and match the
           /// entries the constructor puts into _list.
           /// </summary>
           public static CTableColumn StockProductID
           {
               get { return new EvlaRa.DataLib.CTableColumn("StockProductID","","Int",1); }
           }
    
            /// <summary>
            /// 采购合同号
            /// </summary>
           public static CTableColumn StockNo
           {
               get { return new EvlaRa.DataLib.CTableColumn("StockNo","","VarChar",2); }
           }
    
            /// <summary>
            /// 合同类型
            /// </summary>
           public static CTableColumn StockType
           {
               get { return new EvlaRa.DataLib.CTableColumn("StockType","","Int",3); }
           }
    
            /// <summary>
            /// 任务主表ID
            /// </summary>
           public static CTableColumn StockID
           {
               get { return new EvlaRa.DataLib.CTableColumn("StockID","","Int",4); }
           }
    
            /// <summary>
            /// 产品类型
            /// </summary>
           public static CTableColumn TypeID
           {
               get { return new EvlaRa.DataLib.CTableColumn("TypeID","","Int",5); }
           }
    
            /// <summary>
            /// 采购商ID
            /// </summary>
           public static CTableColumn CustID
           {
               get { return new EvlaRa.DataLib.CTableColumn("CustID","","Int",6); }
           }
    
            /// <summary>
            /// 产品ID
            /// </summary>
           public static CTableColumn ProductID
           {
               get { return new EvlaRa.DataLib.CTableColumn("ProductID","","Int",7); }
           }
    
            /// <summary>
            /// 规格ID
            /// </summary>
           public static CTableColumn SpecID
           {
               get { return new EvlaRa.DataLib.CTableColumn("SpecID","","Int",8); }
           }
    
            /// <summary>
            /// 配/料件ID
            /// </summary>
           public static CTableColumn PartsID
           {
               get { return new EvlaRa.DataLib.CTableColumn("PartsID","","Int",9); }
           }
    
            /// <summary>
            /// PartsInfoPlan主键
            /// </summary>
           public static CTableColumn PartsInfoPlanID
           {
               get { return new EvlaRa.DataLib.CTableColumn("PartsInfoPlanID","","Int",10); }
           }
    
            /// <summary>
            /// 产品条码
            /// </summary>
           public static CTableColumn BarCode
           {
               get { return new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",11); }
           }
    
            /// <summary>
            /// 产品编码
            /// </summary>
           public static CTableColumn GoodsCode
           {
               get { return new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",12); }
           }
    
            /// <summary>
            /// 规格编号
            /// </summary>
           public static CTableColumn SpecNo
           {
               get { return new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",13); }
           }
    
            /// <summary>
            /// 客户货号
            /// </summary>
           public static CTableColumn CustGoodsCode
           {
               get { return new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",14); }
           }
    
            /// <summary>
            /// 中文名称
            /// </summary>
           public static CTableColumn GoodsCName
           {
               get { return new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",15); }
           }
    
            /// <summary>
            /// 英文名称
            /// </summary>
           public static CTableColumn GoodsEName
           {
               get { return new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",16); }
           }
    
            /// <summary>
            /// 英文描述
            /// </summary>
           public static CTableColumn GoodsEDesc
           {
               get { return new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",17); }
           }
    
            /// <summary>
            /// 中文描述
            /// </summary>
           public static CTableColumn GoodsCDesc
           {
               get { return new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",18); }
           }
    
            /// <summary>
            /// 规格说明
            /// </summary>
           public static CTableColumn GoodsSpec
           {
               get { return new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",19); }
           }
    
        /// <summary>
        /// 单位
        /// </summary>
        public static CTableColumn GoodsUnit
        {
            // GoodsUnit is one of the two columns with a non-empty second argument. The
            // constructor's _list entry repeats "DictNumUnt", so a change here must be made there
            // too.
            get { return new EvlaRa.DataLib.CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 20); }  //数据字典GoodsUnit
        }

    
            /// <summary>
            /// 采购数量
            /// </summary>
           public static CTableColumn GoodsNum
           {
               get { return new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",21); }
           }
    
            /// <summary>
            /// 销售数量
            /// </summary>
           public static CTableColumn ContractNum
           {
               get { return new EvlaRa.DataLib.CTableColumn("ContractNum","","Decimal",22); }
           }
    
            /// <summary>
            /// 销售已出运数量
            /// </summary>
           public static CTableColumn ContractShipNum
           {
               get { return new EvlaRa.DataLib.CTableColumn("ContractShipNum","","Decimal",23); }
           }
    
            /// <summary>
            /// 已出运数量
            /// </summary>
           public static CTableColumn CarryNum
           {
               get { return new EvlaRa.DataLib.CTableColumn("CarryNum","","Decimal",24); }
           }
    
            /// <summary>
            /// 可出运数量
            /// </summary>
           public static CTableColumn EditNum
           {
               get { return new EvlaRa.DataLib.CTableColumn("EditNum","","Decimal",25); }
           }
    
            /// <summary>
            /// 包装说明
            /// </summary>
           public static CTableColumn PackageDesc
           {
               get { return new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",26); }
           }
    
            /// <summary>
            /// 件数
            /// </summary>
           public static CTableColumn PieceNum
           {
               get { return new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",27); }
           }
    
            /// <summary>
            /// 每件数量
            /// </summary>
           public static CTableColumn NumPerPiece
           {
               get { return new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",28); }
           }
    
            /// <summary>
            /// 体积
            /// </summary>
           public static CTableColumn GoodsBulk
           {
               get { return new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",29); }
           }
    
            /// <summary>
            /// 体积小计
            /// </summary>
           public static CTableColumn TotalBulk
           {
               get { return new EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",30); }
           }
    
            /// <summary>
            /// 毛重
            /// </summary>
           public static CTableColumn GrossWeight
           {
               get { return new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",31); }
           }
    
            /// <summary>
            /// 毛重小计
            /// </summary>
           public static CTableColumn TotalGross
           {
               get { return new EvlaRa.DataLib.CTableColumn("TotalGross","","Decimal",32); }
           }
    
            /// <summary>
            /// 净重
            /// </summary>
           public static CTableColumn NetWeight
           {
               get { return new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",33); }
           }
    
            /// <summary>
            /// 净重小计
            /// </summary>
           public static CTableColumn TotalNet
           {
               get { return new EvlaRa.DataLib.CTableColumn("TotalNet","","Decimal",34); }
           }
    
            /// <summary>
            /// 客户编码
            /// </summary>
           public static CTableColumn ContractCustNo
           {
               get { return new EvlaRa.DataLib.CTableColumn("ContractCustNo","","VarChar",35); }
           }
    
            /// <summary>
            /// 客户名称
            /// </summary>
           public static CTableColumn ContractCustName
           {
               get { return new EvlaRa.DataLib.CTableColumn("ContractCustName","","VarChar",36); }
           }
    
            /// <summary>
            /// 状态
            /// </summary>
           public static CTableColumn Status
           {
               get { return new EvlaRa.DataLib.CTableColumn("Status","","Int",37); }
           }
    
            /// <summary>
            /// 外包装尺寸
            /// </summary>
           public static CTableColumn OuterSize
           {
               get { return new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",38); }
           }
    
            /// <summary>
            /// 外包装数量
            /// </summary>
           public static CTableColumn OuterPiece
           {
               get { return new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",39); }
           }
    
        /// <summary>
        /// 外包装单位
        /// </summary>
        public static CTableColumn OuterPackageUnit
        {
            // The second dictionary-backed column; its key "DictPackageUnt" is repeated in the
            // constructor's _list entry and must stay in step with it.
            get { return new EvlaRa.DataLib.CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 40); }  //数据字典OuterPackageUnit
        }

    
            /// <summary>
            /// 客户ID
            /// </summary>
           public static CTableColumn ContractCustID
           {
               get { return new EvlaRa.DataLib.CTableColumn("ContractCustID","","Int",41); }
           }
    
            /// <summary>
            /// 销售合同号
            /// </summary>
           public static CTableColumn ContractNo
           {
               get { return new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",42); }
           }
    
            /// <summary>
            /// 客户销售合同号
            /// </summary>
           public static CTableColumn CustContractNo
           {
               get { return new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",43); }
           }
    
            /// <summary>
            /// 采购单价
            /// </summary>
           public static CTableColumn UnitPrice
           {
               get { return new EvlaRa.DataLib.CTableColumn("UnitPrice","","Decimal",44); }
           }
    
            /// <summary>
            /// 采购总额
            /// </summary>
           public static CTableColumn TotalPrice
           {
               get { return new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",45); }
           }
    
            /// <summary>
            /// 换算汇率
            /// </summary>
           public static CTableColumn ChangeRake
           {
               get { return new EvlaRa.DataLib.CTableColumn("ChangeRake","","Decimal",46); }
           }
    
            /// <summary>
            /// 销售单价
            /// </summary>
           public static CTableColumn FCUnitPrice
           {
               get { return new EvlaRa.DataLib.CTableColumn("FCUnitPrice","","Decimal",47); }
           }
    
            /// <summary>
            /// 销售合同ID
            /// </summary>
           public static CTableColumn ContractID
           {
               get { return new EvlaRa.DataLib.CTableColumn("ContractID","","Int",48); }
           }
    
            /// <summary>
            /// 销售合同产品ID
            /// </summary>
           public static CTableColumn ContractProductID
           {
               get { return new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",49); }
           }
    
            /// <summary>
            /// 出运数量
            /// </summary>
           public static CTableColumn ShipNum
           {
               get { return new EvlaRa.DataLib.CTableColumn("ShipNum","","Decimal",50); }
           }
    
            /// <summary>
            /// 原来数量
            /// </summary>
           public static CTableColumn OldNum
           {
               get { return new EvlaRa.DataLib.CTableColumn("OldNum","","Decimal",51); }
           }
    
            /// <summary>
            /// 批次
            /// </summary>
           public static CTableColumn LotNo
           {
               get { return new EvlaRa.DataLib.CTableColumn("LotNo","","VarChar",52); }
           }
    
            /// <summary>
            /// 特征码
            /// </summary>
           public static CTableColumn SKUNo
           {
               get { return new EvlaRa.DataLib.CTableColumn("SKUNo","","VarChar",53); }
           }
    
            /// <summary>
            /// 规格GUID
            /// </summary>
           public static CTableColumn SpecGuid
           {
               // SpecGuid, RecGuid and SourceGuid are the only columns typed "Char". The rest use
               // Int, VarChar or Decimal, and the constructor passes the same type strings.
               get { return new EvlaRa.DataLib.CTableColumn("SpecGuid","","Char",54); }
           }
    
            /// <summary>
            /// GUID
            /// </summary>
           public static CTableColumn RecGuid
           {
               get { return new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",55); }
           }
    
            /// <summary>
            /// 来源GUID
            /// </summary>
           public static CTableColumn SourceGuid
           {
               // SourceGuid keeps ordinal 56 between RecGuid (55) and InvoiceRate (57). A column
               // inserted in the middle would shift the later ordinals in both this region and the
               // constructor.
               get { return new EvlaRa.DataLib.CTableColumn("SourceGuid","","Char",56); }
           }
    
            /// <summary>
            /// 开票比例
            /// </summary>
           public static CTableColumn InvoiceRate
           {
               get { return new EvlaRa.DataLib.CTableColumn("InvoiceRate","","Decimal",57); }
           }
    
            /// <summary>
            /// 未开票数量
            /// </summary>
           public static CTableColumn NoNoticeNum
           {
               get { return new EvlaRa.DataLib.CTableColumn("NoNoticeNum","","Decimal",58); }
           }
    
            /// <summary>
            /// 已开票数量
            /// </summary>
           public static CTableColumn NoticeNum
           {
               get { return new EvlaRa.DataLib.CTableColumn("NoticeNum","","Decimal",59); }
           }
    
            /// <summary>
            /// 可入库数量
            /// </summary>
           public static CTableColumn CanInnum
           {
               get { return new EvlaRa.DataLib.CTableColumn("CanInnum","","Decimal",60); }
           }
    
            /// <summary>
            /// 供应商ID
            /// </summary>
           public static CTableColumn SupplyerID
           {
               get { return new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",61); }
           }
    
            /// <summary>
            /// 供应商
            /// </summary>
           public static CTableColumn Supplyername
           {
               get { return new EvlaRa.DataLib.CTableColumn("Supplyername","","VarChar",62); }
           }
    
            /// <summary>
            /// 颜色
            /// </summary>
           public static CTableColumn Color
           {
               get { return new EvlaRa.DataLib.CTableColumn("Color","","VarChar",63); }
           }
    
            /// <summary>
            /// 排序序号
            /// </summary>
           public static CTableColumn SortID
           {
               get { return new EvlaRa.DataLib.CTableColumn("SortID","","Int",64); }
           }
    
            /// <summary>
            /// 可计划出
            /// </summary>
           public static CTableColumn EditPlanNum
           {
               // EditPlanNum closes the list with ordinal 65. A new column needs a property here
               // plus its three matching entries in the constructor.
               get { return new EvlaRa.DataLib.CTableColumn("EditPlanNum","","Decimal",65); }
           }
    
            #endregion 

        
        #region 构造方法
        /// <summary>
        /// Private, so Instance() is the only way in. The constructor assigns inherited fields: the
        /// parameter collection, two Hashtables, an ArrayList and the view name.
        /// </summary>
        private CQueryPara_200119()
        {
            // Every Add overload below stores its show or where parameter in this collection,
            // which the Query methods later read back through ParaDescription.
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps each column name to a CTableColumn built with the same four arguments its
            // static property uses.
            _list = new System.Collections.Hashtable();
            // _column_list maps each column name to its display caption, mostly the same text as
            // the property's summary.
            _column_list = new System.Collections.Hashtable();
            // _arraylist keeps the column names in insertion order, which Hashtable does not; here
            // that order is ordinal 1 to 65.
            _arraylist = new System.Collections.ArrayList();
            // Holds the view name for the base class. The Query methods below do not read it; they
            // write "vo_Stock_Product_Import" out again in three places, so renaming the view
            // means changing all four.
            _viewname = "vo_Stock_Product_Import";
                // Every column is registered by the same three calls: name into the ordered list,
                // name to caption, name to descriptor. Hashtable.Add throws ArgumentException on a
                // duplicate key, so listing a name twice makes construction fail.
                _arraylist.Add("StockProductID");    
                // StockProductID's caption is just "ID" and is the only caption not taken from a
                // summary. The descriptor below still uses the name "StockProductID".
                _column_list.Add("StockProductID", "ID");
                _list.Add("StockProductID", new EvlaRa.DataLib.CTableColumn("StockProductID", "", "Int", 1)); 
                _arraylist.Add("StockNo");    
                _column_list.Add("StockNo", "采购合同号");
                _list.Add("StockNo", new EvlaRa.DataLib.CTableColumn("StockNo", "", "VarChar", 2)); 
                _arraylist.Add("StockType");    
                _column_list.Add("StockType", "合同类型");
                _list.Add("StockType", new EvlaRa.DataLib.CTableColumn("StockType", "", "Int", 3)); 
                _arraylist.Add("StockID");    
                _column_list.Add("StockID", "任务主表ID");
                _list.Add("StockID", new EvlaRa.DataLib.CTableColumn("StockID", "", "Int", 4)); 
                _arraylist.Add("TypeID");    
                _column_list.Add("TypeID", "产品类型");
                _list.Add("TypeID", new EvlaRa.DataLib.CTableColumn("TypeID", "", "Int", 5)); 
                _arraylist.Add("CustID");    
                _column_list.Add("CustID", "采购商ID");
                _list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 6)); 
                _arraylist.Add("ProductID");    
                _column_list.Add("ProductID", "产品ID");
                _list.Add("ProductID", new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int", 7)); 
                _arraylist.Add("SpecID");    
                _column_list.Add("SpecID", "规格ID");
                _list.Add("SpecID", new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int", 8)); 
                _arraylist.Add("PartsID");    
                _column_list.Add("PartsID", "配/料件ID");
                _list.Add("PartsID", new EvlaRa.DataLib.CTableColumn("PartsID", "", "Int", 9)); 
                _arraylist.Add("PartsInfoPlanID");    
                _column_list.Add("PartsInfoPlanID", "PartsInfoPlan主键");
                _list.Add("PartsInfoPlanID", new EvlaRa.DataLib.CTableColumn("PartsInfoPlanID", "", "Int", 10)); 
                _arraylist.Add("BarCode");    
                _column_list.Add("BarCode", "产品条码");
                _list.Add("BarCode", new EvlaRa.DataLib.CTableColumn("BarCode", "", "VarChar", 11)); 
                _arraylist.Add("GoodsCode");    
                _column_list.Add("GoodsCode", "产品编码");
                _list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 12)); 
                _arraylist.Add("SpecNo");    
                _column_list.Add("SpecNo", "规格编号");
                _list.Add("SpecNo", new EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar", 13)); 
                _arraylist.Add("CustGoodsCode");    
                _column_list.Add("CustGoodsCode", "客户货号");
                _list.Add("CustGoodsCode", new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 14)); 
                _arraylist.Add("GoodsCName");    
                _column_list.Add("GoodsCName", "中文名称");
                _list.Add("GoodsCName", new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 15)); 
                _arraylist.Add("GoodsEName");    
                _column_list.Add("GoodsEName", "英文名称");
                _list.Add("GoodsEName", new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar", 16)); 
                _arraylist.Add("GoodsEDesc");    
                _column_list.Add("GoodsEDesc", "英文描述");
                _list.Add("GoodsEDesc", new EvlaRa.DataLib.CTableColumn("GoodsEDesc", "", "VarChar", 17)); 
                _arraylist.Add("GoodsCDesc");    
                _column_list.Add("GoodsCDesc", "中文描述");
                _list.Add("GoodsCDesc", new EvlaRa.DataLib.CTableColumn("GoodsCDesc", "", "VarChar", 18)); 
                _arraylist.Add("GoodsSpec");    
                _column_list.Add("GoodsSpec", "规格说明");
                _list.Add("GoodsSpec", new EvlaRa.DataLib.CTableColumn("GoodsSpec", "", "VarChar", 19)); 
                // The dictionary-backed GoodsUnit entry; its descriptor repeats the "DictNumUnt"
                // argument the GoodsUnit property passes.
                _arraylist.Add("GoodsUnit");    
                _column_list.Add("GoodsUnit", "单位");
                _list.Add("GoodsUnit", new EvlaRa.DataLib.CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 20)); 
                _arraylist.Add("GoodsNum");    
                _column_list.Add("GoodsNum", "采购数量");
                _list.Add("GoodsNum", new EvlaRa.DataLib.CTableColumn("GoodsNum", "", "Decimal", 21)); 
                _arraylist.Add("ContractNum");    
                _column_list.Add("ContractNum", "销售数量");
                _list.Add("ContractNum", new EvlaRa.DataLib.CTableColumn("ContractNum", "", "Decimal", 22)); 
                _arraylist.Add("ContractShipNum");    
                _column_list.Add("ContractShipNum", "销售已出运数量");
                _list.Add("ContractShipNum", new EvlaRa.DataLib.CTableColumn("ContractShipNum", "", "Decimal", 23)); 
                _arraylist.Add("CarryNum");    
                _column_list.Add("CarryNum", "已出运数量");
                _list.Add("CarryNum", new EvlaRa.DataLib.CTableColumn("CarryNum", "", "Decimal", 24)); 
                _arraylist.Add("EditNum");    
                _column_list.Add("EditNum", "可出运数量");
                _list.Add("EditNum", new EvlaRa.DataLib.CTableColumn("EditNum", "", "Decimal", 25)); 
                _arraylist.Add("PackageDesc");    
                _column_list.Add("PackageDesc", "包装说明");
                _list.Add("PackageDesc", new EvlaRa.DataLib.CTableColumn("PackageDesc", "", "VarChar", 26)); 
                _arraylist.Add("PieceNum");    
                _column_list.Add("PieceNum", "件数");
                _list.Add("PieceNum", new EvlaRa.DataLib.CTableColumn("PieceNum", "", "Decimal", 27)); 
                _arraylist.Add("NumPerPiece");    
                _column_list.Add("NumPerPiece", "每件数量");
                _list.Add("NumPerPiece", new EvlaRa.DataLib.CTableColumn("NumPerPiece", "", "Decimal", 28)); 
                _arraylist.Add("GoodsBulk");    
                _column_list.Add("GoodsBulk", "体积");
                _list.Add("GoodsBulk", new EvlaRa.DataLib.CTableColumn("GoodsBulk", "", "Decimal", 29)); 
                _arraylist.Add("TotalBulk");    
                _column_list.Add("TotalBulk", "体积小计");
                _list.Add("TotalBulk", new EvlaRa.DataLib.CTableColumn("TotalBulk", "", "Decimal", 30)); 
                _arraylist.Add("GrossWeight");    
                _column_list.Add("GrossWeight", "毛重");
                _list.Add("GrossWeight", new EvlaRa.DataLib.CTableColumn("GrossWeight", "", "Decimal", 31)); 
                _arraylist.Add("TotalGross");    
                _column_list.Add("TotalGross", "毛重小计");
                _list.Add("TotalGross", new EvlaRa.DataLib.CTableColumn("TotalGross", "", "Decimal", 32)); 
                _arraylist.Add("NetWeight");    
                _column_list.Add("NetWeight", "净重");
                _list.Add("NetWeight", new EvlaRa.DataLib.CTableColumn("NetWeight", "", "Decimal", 33)); 
                _arraylist.Add("TotalNet");    
                _column_list.Add("TotalNet", "净重小计");
                _list.Add("TotalNet", new EvlaRa.DataLib.CTableColumn("TotalNet", "", "Decimal", 34)); 
                _arraylist.Add("ContractCustNo");    
                _column_list.Add("ContractCustNo", "客户编码");
                _list.Add("ContractCustNo", new EvlaRa.DataLib.CTableColumn("ContractCustNo", "", "VarChar", 35)); 
                _arraylist.Add("ContractCustName");    
                _column_list.Add("ContractCustName", "客户名称");
                _list.Add("ContractCustName", new EvlaRa.DataLib.CTableColumn("ContractCustName", "", "VarChar", 36)); 
                _arraylist.Add("Status");    
                _column_list.Add("Status", "状态");
                _list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Int", 37)); 
                _arraylist.Add("OuterSize");    
                _column_list.Add("OuterSize", "外包装尺寸");
                _list.Add("OuterSize", new EvlaRa.DataLib.CTableColumn("OuterSize", "", "VarChar", 38)); 
                _arraylist.Add("OuterPiece");    
                _column_list.Add("OuterPiece", "外包装数量");
                _list.Add("OuterPiece", new EvlaRa.DataLib.CTableColumn("OuterPiece", "", "Decimal", 39)); 
                // OuterPackageUnit's descriptor repeats "DictPackageUnt" from its property,
                // keeping the two routes to this column identical.
                _arraylist.Add("OuterPackageUnit");    
                _column_list.Add("OuterPackageUnit", "外包装单位");
                _list.Add("OuterPackageUnit", new EvlaRa.DataLib.CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 40)); 
                _arraylist.Add("ContractCustID");    
                _column_list.Add("ContractCustID", "客户ID");
                _list.Add("ContractCustID", new EvlaRa.DataLib.CTableColumn("ContractCustID", "", "Int", 41)); 
                _arraylist.Add("ContractNo");    
                _column_list.Add("ContractNo", "销售合同号");
                _list.Add("ContractNo", new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar", 42)); 
                _arraylist.Add("CustContractNo");    
                _column_list.Add("CustContractNo", "客户销售合同号");
                _list.Add("CustContractNo", new EvlaRa.DataLib.CTableColumn("CustContractNo", "", "VarChar", 43)); 
                _arraylist.Add("UnitPrice");    
                _column_list.Add("UnitPrice", "采购单价");
                _list.Add("UnitPrice", new EvlaRa.DataLib.CTableColumn("UnitPrice", "", "Decimal", 44)); 
                _arraylist.Add("TotalPrice");    
                _column_list.Add("TotalPrice", "采购总额");
                _list.Add("TotalPrice", new EvlaRa.DataLib.CTableColumn("TotalPrice", "", "Decimal", 45)); 
                _arraylist.Add("ChangeRake");    
                _column_list.Add("ChangeRake", "换算汇率");
                _list.Add("ChangeRake", new EvlaRa.DataLib.CTableColumn("ChangeRake", "", "Decimal", 46)); 
                _arraylist.Add("FCUnitPrice");    
                _column_list.Add("FCUnitPrice", "销售单价");
                _list.Add("FCUnitPrice", new EvlaRa.DataLib.CTableColumn("FCUnitPrice", "", "Decimal", 47)); 
                _arraylist.Add("ContractID");    
                _column_list.Add("ContractID", "销售合同ID");
                _list.Add("ContractID", new EvlaRa.DataLib.CTableColumn("ContractID", "", "Int", 48)); 
                _arraylist.Add("ContractProductID");    
                _column_list.Add("ContractProductID", "销售合同产品ID");
                _list.Add("ContractProductID", new EvlaRa.DataLib.CTableColumn("ContractProductID", "", "Int", 49)); 
                _arraylist.Add("ShipNum");    
                _column_list.Add("ShipNum", "出运数量");
                _list.Add("ShipNum", new EvlaRa.DataLib.CTableColumn("ShipNum", "", "Decimal", 50)); 
                _arraylist.Add("OldNum");    
                _column_list.Add("OldNum", "原来数量");
                _list.Add("OldNum", new EvlaRa.DataLib.CTableColumn("OldNum", "", "Decimal", 51)); 
                _arraylist.Add("LotNo");    
                _column_list.Add("LotNo", "批次");
                _list.Add("LotNo", new EvlaRa.DataLib.CTableColumn("LotNo", "", "VarChar", 52)); 
                _arraylist.Add("SKUNo");    
                _column_list.Add("SKUNo", "特征码");
                _list.Add("SKUNo", new EvlaRa.DataLib.CTableColumn("SKUNo", "", "VarChar", 53)); 
                // The three GUID columns are registered with type "Char", matching their
                // properties.
                _arraylist.Add("SpecGuid");    
                _column_list.Add("SpecGuid", "规格GUID");
                _list.Add("SpecGuid", new EvlaRa.DataLib.CTableColumn("SpecGuid", "", "Char", 54)); 
                _arraylist.Add("RecGuid");    
                _column_list.Add("RecGuid", "GUID");
                _list.Add("RecGuid", new EvlaRa.DataLib.CTableColumn("RecGuid", "", "Char", 55)); 
                _arraylist.Add("SourceGuid");    
                _column_list.Add("SourceGuid", "来源GUID");
                _list.Add("SourceGuid", new EvlaRa.DataLib.CTableColumn("SourceGuid", "", "Char", 56)); 
                _arraylist.Add("InvoiceRate");    
                _column_list.Add("InvoiceRate", "开票比例");
                _list.Add("InvoiceRate", new EvlaRa.DataLib.CTableColumn("InvoiceRate", "", "Decimal", 57)); 
                _arraylist.Add("NoNoticeNum");    
                _column_list.Add("NoNoticeNum", "未开票数量");
                _list.Add("NoNoticeNum", new EvlaRa.DataLib.CTableColumn("NoNoticeNum", "", "Decimal", 58)); 
                _arraylist.Add("NoticeNum");    
                _column_list.Add("NoticeNum", "已开票数量");
                _list.Add("NoticeNum", new EvlaRa.DataLib.CTableColumn("NoticeNum", "", "Decimal", 59)); 
                _arraylist.Add("CanInnum");    
                _column_list.Add("CanInnum", "可入库数量");
                _list.Add("CanInnum", new EvlaRa.DataLib.CTableColumn("CanInnum", "", "Decimal", 60)); 
                _arraylist.Add("SupplyerID");    
                _column_list.Add("SupplyerID", "供应商ID");
                _list.Add("SupplyerID", new EvlaRa.DataLib.CTableColumn("SupplyerID", "", "Int", 61)); 
                _arraylist.Add("Supplyername");    
                _column_list.Add("Supplyername", "供应商");
                _list.Add("Supplyername", new EvlaRa.DataLib.CTableColumn("Supplyername", "", "VarChar", 62)); 
                _arraylist.Add("Color");    
                _column_list.Add("Color", "颜色");
                _list.Add("Color", new EvlaRa.DataLib.CTableColumn("Color", "", "VarChar", 63)); 
                _arraylist.Add("SortID");    
                _column_list.Add("SortID", "排序序号");
                _list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 64)); 
                // The last of 65 registrations. After it, _arraylist, _column_list and _list each
                // hold 65 entries, all keyed by the same names.
                _arraylist.Add("EditPlanNum");    
                _column_list.Add("EditPlanNum", "可计划出");
                _list.Add("EditPlanNum", new EvlaRa.DataLib.CTableColumn("EditPlanNum", "", "Decimal", 65)); 
               
        }
        #endregion

        #region 静态方法
        /// <summary>
        /// Returns a new object on each call, with no caching, so parameters added through one
        /// instance do not show up in another instance's collections.
        /// </summary>
        public static CQueryPara_200119 Instance()
        {
            return new CQueryPara_200119();
        }
        #endregion

        #region 虚函数
        /// <summary>
        /// Adds a filter condition: the column, the value text and the comparison are wrapped by
        /// CQueryWherePara.Instance and stored for the Query methods to read.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the overload above, but the operation arrives as an int. The C# enum cast does
        /// not check that the number is a defined OperationMark member, so the raw value is passed
        /// through as is.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Adds an output column with an alias; Query emits it as "Name as alias" in the select
        /// list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Adds an output column without an explicit alias. Query still appends " as " plus the
        /// parameter's ShowColumName, whatever CQueryShowPara.Instance set it to.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Creates a connection from the current environment's connection string. The using block
        /// disposes it once the inner Query has returned its DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }     
        }

        /// <summary>
        /// Builds a complete select statement from the stored show and where parameters plus
        /// OtherWhere, then runs it on the given connection. v_sort is appended unchanged at the
        /// very end.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            System.Text.StringBuilder v_showsql = new StringBuilder();
            System.Text.StringBuilder v_wheresql = new StringBuilder(); 
            
            // Both key arrays come from the inherited ParaDescription. Their length decides
            // whether a column list and a where clause are built at all.
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;

            // With show parameters, each one adds "Name as Alias,". For example, StockNo aliased
            // 合同号 and GoodsNum aliased 数量 give "select StockNo as 合同号,GoodsNum as 数量".
            if (v_showkeys.Length > 0)
            {
                v_showsql.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_showsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Drops the comma left after the last column; this runs only inside the branch, so
                // the list always has at least one entry.
                v_showsql.Remove(v_showsql.Length - 1, 1);
                // The SQL Server table hint "with (nolock)" reads without taking shared locks, so
                // rows from uncommitted transactions can show up in the result.
                v_showsql.Append(" from vo_Stock_Product_Import with (nolock) ");
            }
            else
            {
                // With no show parameters, all columns of the view are selected.
                v_showsql.Append("select * from vo_Stock_Product_Import with (nolock) ");
            }

            // Each condition is written as "Name operator value and ", with the operator text from
            // ConvertClass.ConvertOperationMark.
            if (v_wherekeys.Length > 0)
            {
                v_wheresql.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    // ColumValue is concatenated into the SQL text exactly as stored. Any quotes a
                    // string or date value needs must already be part of the value passed to Add.
                    v_wheresql.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Each condition ends in " and " (five characters), but only four are removed.
                // "StockID = 5 and " becomes "StockID = 5 ", keeping a trailing space that the
                // later " and " or " " separators can follow.
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }
            // OtherWhere is free SQL text from the base class, used only when it is not blank
            // after trimming.
            if (OtherWhere.Trim() != "")
            {
                if (v_wheresql.Length > 0)
                {
                    // When conditions already exist, the extra text is joined with " and ". The
                    // conditions are simply written next to each other, so an OR inside OtherWhere
                    // binds as SQL precedence decides.
                    v_wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no parameter conditions, OtherWhere opens the where clause itself.
                    v_wheresql.Append(" where " + OtherWhere);
                }
            }

            // The statement is select text, then where text, then a space, then v_sort. Nothing
            // adds "order by", so a caller who wants ordering must put the whole clause, keyword
            // included, in v_sort. An empty v_sort only leaves a trailing space.
            DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString() + v_wheresql.ToString() + " " + v_sort, v_connection);
            return v_table;
        }


        /// <summary>
        /// Paged entry point without a connection: it creates one from the current connection
        /// string, delegates, and disposes the connection when the inner call returns. The total
        /// row count flows straight through the out parameter.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }     
        }

        /// <summary>
        /// Paged query. It builds only the pieces (column list, where text without the keyword,
        /// sort expression) and leaves the statement to the paging Run, which also returns the
        /// total row count.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The count starts at zero and stays there unless Run changes it through its ref
            // argument.
            o_allrecord_cnt = 0;

            // The direction is appended to v_sort as a word. v_sort "StockNo" with desc becomes
            // "StockNo desc"; with OrderDirection.none it is passed on unchanged.
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }

            System.Text.StringBuilder v_showsql = new StringBuilder();
            System.Text.StringBuilder v_wheresql = new StringBuilder();            

            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;

            // Unlike the unpaged Query, no "select" or "from" is written here, because the view
            // name goes to Run as a separate argument.
            if (v_showkeys.Length > 0)
            {               
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_showsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Removes the trailing comma; the result is a plain column list such as "StockNo
                // as 合同号,GoodsNum as 数量".
                v_showsql.Remove(v_showsql.Length - 1, 1);
            }
            else
            {
                // With no show parameters, the column list is just "*".
                v_showsql.Append("*");
            }

            // The conditions are written the same way as in the unpaged Query, but without a
            // leading " where "; the paging Run receives only the condition text.
            if (v_wherekeys.Length > 0)
            {
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_wheresql.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Same four-character trim as above, leaving one trailing space after the last
                // condition.
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (v_wheresql.Length > 0)
                {
                    v_wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no parameter conditions, OtherWhere becomes the whole condition text,
                    // with no " where " in front, unlike the unpaged overload.
                    v_wheresql.Append(OtherWhere);
                }
            }

            // Run takes the view name, condition text, column list, sort expression, page size,
            // page index and connection. It takes o_allrecord_cnt by ref so it can replace the
            // zero set above with the total row count.
            DataTable v_table = CSqlServerDataQueryAcess.Instance().Run("vo_Stock_Product_Import", v_wheresql.ToString(), v_showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return v_table;
        }
        #endregion
     }
}
