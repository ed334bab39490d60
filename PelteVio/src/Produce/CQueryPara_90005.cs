/*
 * Describes the columns of the V_ProduceProduct_Info view and builds SQL queries against it,
 * either whole or paged. Static properties hand out a fresh CTableColumn per column, and the
 * private constructor records the same columns in three name-keyed tables, with a display caption
 * for each. The Add overloads put where-condition and display-column entries into the collection
 * taken from CQueryParaCollection.Instance. The Query overloads read show and where keys through
 * the inherited ParaDescription, join the conditions with and, and add the inherited OtherWhere
 * text. They then run the resulting SQL through CSqlServerDataQueryAcess on a supplied or newly
 * created connection.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using EvlaRa;
using DataComponent;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
namespace PelteVio.Produce
{
    /// <summary>
    /// Implements the overridable Add and Query members of CQueryParaBase; ParaDescription,
    /// OtherWhere and the underscore fields are not declared here, so they come from that base
    /// class.
    /// </summary>
    public class CQueryPara_90005 : CQueryParaBase
    {
        /// <summary>
        /// Each column property builds a new CTableColumn on every read from the column name, a
        /// second string, the SQL type name and an ordinal; nothing is cached, so two reads give
        /// two distinct objects with equal arguments, matching the entry the constructor stores in
        /// _list under the same name.
        /// </summary>
        public static CTableColumn ProduceProductID
        {
            get
            {
                return new CTableColumn("ProduceProductID", "", "Int", 1);
            }
        }
        public static CTableColumn ProduceID
        {
            get
            {
                return new CTableColumn("ProduceID", "", "Int", 2);
            }
        }
        public static CTableColumn SchemeID
        {
            get
            {
                return new CTableColumn("SchemeID", "", "Int", 3);
            }
        }
        public static CTableColumn ProductID
        {
            get
            {
                return new CTableColumn("ProductID", "", "Int", 4);
            }
        }
        public static CTableColumn SpecID
        {
            get
            {
                return new CTableColumn("SpecID", "", "Int", 5);
            }
        }
        public static CTableColumn BarCode
        {
            get
            {
                return new CTableColumn("BarCode", "", "VarChar", 6);
            }
        }
        public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode", "", "VarChar", 7);
            }
        }
        public static CTableColumn SpecNo
        {
            get
            {
                return new CTableColumn("SpecNo", "", "VarChar", 8);
            }
        }
        public static CTableColumn CustGoodsCode
        {
            get
            {
                return new CTableColumn("CustGoodsCode", "", "VarChar", 9);
            }
        }
        public static CTableColumn GoodsCName
        {
            get
            {
                return new CTableColumn("GoodsCName", "", "VarChar", 10);
            }
        }
        public static CTableColumn GoodsEName
        {
            get
            {
                return new CTableColumn("GoodsEName", "", "VarChar", 11);
            }
        }
        /// <summary>
        /// GoodsUnit, GoodsColor and OuterPackageUnit are the only columns built with a non-empty
        /// second argument; the constructor's _list entry for each repeats the same value and must
        /// be kept in step with it.
        /// </summary>
        public static CTableColumn GoodsUnit
        {
            get
            {
                return new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 13);
            }
        }
        public static CTableColumn GoodsColor
        {
            get
            {
                return new CTableColumn("GoodsColor", "DictColor", "VarChar", 14);
            }
        }
        public static CTableColumn GoodsSpec
        {
            get
            {
                return new CTableColumn("GoodsSpec", "", "VarChar", 15);
            }
        }
        /// <summary>
        /// The quantity, volume, weight, price and outer-package measure columns use the Decimal
        /// type name.
        /// </summary>
        public static CTableColumn PieceNum
        {
            get
            {
                return new CTableColumn("PieceNum", "", "Decimal", 21);
            }
        }
        public static CTableColumn NumPerPiece
        {
            get
            {
                return new CTableColumn("NumPerPiece", "", "Decimal", 22);
            }
        }
        public static CTableColumn GoodsNum
        {
            get
            {
                return new CTableColumn("GoodsNum", "", "Decimal", 23);
            }
        }
        public static CTableColumn GoodsBulk
        {
            get
            {
                return new CTableColumn("GoodsBulk", "", "Decimal", 24);
            }
        }
        public static CTableColumn TotalBulk
        {
            get
            {
                return new CTableColumn("TotalBulk", "", "Decimal", 25);
            }
        }
        public static CTableColumn GrossWeight
        {
            get
            {
                return new CTableColumn("GrossWeight", "", "Decimal", 26);
            }
        }
        public static CTableColumn NetWeight
        {
            get
            {
                return new CTableColumn("NetWeight", "", "Decimal", 27);
            }
        }
        public static CTableColumn TotalGross
        {
            get
            {
                return new CTableColumn("TotalGross", "", "Decimal", 28);
            }
        }
        public static CTableColumn TotalNet
        {
            get
            {
                return new CTableColumn("TotalNet", "", "Decimal", 29);
            }
        }
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 31);
            }
        }
        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime", "", "DateTime", 32);
            }
        }
        public static CTableColumn EditTime
        {
            get
            {
                return new CTableColumn("EditTime", "", "DateTime", 33);
            }
        }
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 34);
            }
        }
        /// <summary>
        /// LotNo reuses the ordinal 34 given to Status, and ContractID, TypeID and SKUNo all carry
        /// 35, so the ordinal alone does not pick out one column; lookups in this class go by name.
        /// </summary>
        public static CTableColumn LotNo
        {
            get
            {
                return new CTableColumn("LotNo", "", "VarChar", 34);
            }
        }
        public static CTableColumn ContractID
        {
            get
            {
                return new CTableColumn("ContractID", "", "Int", 35);
            }
        }
        public static CTableColumn TypeID
        {
            get
            {
                return new CTableColumn("TypeID", "", "Int", 35);
            }
        }
        public static CTableColumn SKUNo
        {
            get
            {
                return new CTableColumn("SKUNo", "", "VarChar", 35);
            }
        }
        public static CTableColumn ContractProductID
        {
            get
            {
                return new CTableColumn("ContractProductID", "", "Int", 36);
            }
        }
        public static CTableColumn LineColor
        {
            get
            {
                return new CTableColumn("LineColor", "", "Int", 36);
            }
        }
        public static CTableColumn DetailType
        {
            get
            {
                return new CTableColumn("DetailType", "", "Int", 37);
            }
        }
        public static CTableColumn OuterPackageUnit
        {
            get
            {
                return new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 37);
            }
        }
        public static CTableColumn DetailID
        {
            get
            {
                return new CTableColumn("DetailID", "", "Int", 38);
            }
        }
        public static CTableColumn TotalPrice
        {
            get
            {
                return new CTableColumn("TotalPrice", "", "Decimal", 38);
            }
        }
        public static CTableColumn OldNum
        {
            get
            {
                return new CTableColumn("OldNum", "", "Decimal", 39);
            }
        }
        public static CTableColumn UnitPrice
        {
            get
            {
                return new CTableColumn("UnitPrice", "", "Decimal", 40);
            }
        }
        public static CTableColumn OuterLength
        {
            get
            {
                return new CTableColumn("OuterLength", "", "Decimal", 40);
            }
        }
        public static CTableColumn OuterWidth
        {
            get
            {
                return new CTableColumn("OuterWidth", "", "Decimal", 41);
            }
        }
        public static CTableColumn InNum
        {
            get
            {
                return new CTableColumn("InNum", "", "Decimal", 42);
            }
        }
        public static CTableColumn GoodsCDesc
        {
            get
            {
                return new CTableColumn("GoodsCDesc", "", "VarChar", 43);
            }
        }
        public static CTableColumn GoodsEDesc
        {
            get
            {
                return new CTableColumn("GoodsEDesc", "", "VarChar", 44);
            }
        }
        public static CTableColumn CanShipNum
        {
            get
            {
                return new CTableColumn("CanShipNum", "", "Decimal", 45);
            }
        }
        public static CTableColumn ShipNum
        {
            get
            {
                return new CTableColumn("ShipNum", "", "Decimal", 46);
            }
        }
        public static CTableColumn OuterHeight
        {
            get
            {
                return new CTableColumn("OuterHeight", "", "Decimal", 47);
            }
        }
        public static CTableColumn OuterPiece
        {
            get
            {
                return new CTableColumn("OuterPiece", "", "Decimal", 48);
            }
        }
        /// <summary>
        /// The three Guid columns are typed Char here, not uniqueidentifier.
        /// </summary>
        public static CTableColumn RecGuid
        {
            get
            {
                return new CTableColumn("RecGuid", "", "Char", 49);
            }
        }
        public static CTableColumn SpecGuid
        {
            get
            {
                return new CTableColumn("SpecGuid", "", "Char", 50);
            }
        }
        public static CTableColumn SourceGuid
        {
            get
            {
                return new CTableColumn("SourceGuid", "", "Char", 51);
            }
        }
        public static CTableColumn StockUnit
        {
            get
            {
                return new CTableColumn("StockUnit", "", "VarChar", 52);
            }
        }
        public static CTableColumn StockUnitQty
        {
            get
            {
                return new CTableColumn("StockUnitQty", "", "Decimal", 53);
            }
        }
        public static CTableColumn UnitGroup
        {
            get
            {
                return new CTableColumn("UnitGroup", "", "Int", 54);
            }
        }
        public static CTableColumn UnitRate
        {
            get
            {
                return new CTableColumn("UnitRate", "", "Decimal", 55);
            }
        }
        #region 地址及显示列定义，用于代码生成器操作
        /// <summary>
        /// 实例化，初始化相关参数
        /// </summary>
        private CQueryPara_90005()
        {
            // Each instance takes the collection returned by CQueryParaCollection.Instance; every
            // Add overload writes its entry there.
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps a column name to its CTableColumn, _column_list maps it to a display
            // caption, and _arraylist keeps the names in the order they are added below, an order
            // a Hashtable does not preserve.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
             // The view name stored here is also hard-coded into the SQL built by the Query
             // overloads, so renaming the view means changing both places.
             _viewname = "V_ProduceProduct_Info";
            // Every column is registered in three steps under the same name; Hashtable.Add throws
            // ArgumentException on a repeated key, so each column name may appear only once in
            // this list.
            _arraylist.Add("ProduceProductID");
            _column_list.Add("ProduceProductID", "生产商品明细ID");
            _list.Add("ProduceProductID", new CTableColumn("ProduceProductID", "", "Int", 1));
            _arraylist.Add("ProduceID");
            _column_list.Add("ProduceID", "生产单ID");
            _list.Add("ProduceID", new CTableColumn("ProduceID", "", "Int", 2));
            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID", "产品属性方案");
            _list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int", 3));
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
            _list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 4));
            _arraylist.Add("SpecID");
            _column_list.Add("SpecID", "规格ID");
            _list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 5));
            _arraylist.Add("BarCode");
            _column_list.Add("BarCode", "产品条码");
            _list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 6));
            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 7));
            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编号");
            _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 8));
            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
            _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 9));
            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 10));
            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 11));
            _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit", "单位");
            // This entry keeps the non-empty second argument used by the GoodsUnit property.
            _list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 13));
            _arraylist.Add("GoodsColor");
            _column_list.Add("GoodsColor", "颜色");
            _list.Add("GoodsColor", new CTableColumn("GoodsColor", "DictColor", "VarChar", 14));
            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec", "规格");
            _list.Add("GoodsSpec", new CTableColumn("GoodsSpec", "", "VarChar", 15));
            _arraylist.Add("PieceNum");
            _column_list.Add("PieceNum", "件数");
            _list.Add("PieceNum", new CTableColumn("PieceNum", "", "Decimal", 21));
            _arraylist.Add("NumPerPiece");
            _column_list.Add("NumPerPiece", "每件数量");
            _list.Add("NumPerPiece", new CTableColumn("NumPerPiece", "", "Decimal", 22));
            _arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum", "数量");
            _list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 23));
            _arraylist.Add("GoodsBulk");
            _column_list.Add("GoodsBulk", "体积");
            _list.Add("GoodsBulk", new CTableColumn("GoodsBulk", "", "Decimal", 24));
            _arraylist.Add("TotalBulk");
            _column_list.Add("TotalBulk", "体积小计");
            _list.Add("TotalBulk", new CTableColumn("TotalBulk", "", "Decimal", 25));
            _arraylist.Add("GrossWeight");
            _column_list.Add("GrossWeight", "毛重");
            _list.Add("GrossWeight", new CTableColumn("GrossWeight", "", "Decimal", 26));
            _arraylist.Add("NetWeight");
            _column_list.Add("NetWeight", "净重");
            _list.Add("NetWeight", new CTableColumn("NetWeight", "", "Decimal", 27));
            _arraylist.Add("TotalGross");
            _column_list.Add("TotalGross", "总毛重");
            _list.Add("TotalGross", new CTableColumn("TotalGross", "", "Decimal", 28));
            _arraylist.Add("TotalNet");
            _column_list.Add("TotalNet", "总净重");
            _list.Add("TotalNet", new CTableColumn("TotalNet", "", "Decimal", 29));
            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 31));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "创建时间");
            _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 32));
            _arraylist.Add("EditTime");
            _column_list.Add("EditTime", "编辑时间");
            _list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 33));
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 34));
            _arraylist.Add("LotNo");
            _column_list.Add("LotNo", "批次");
            _list.Add("LotNo", new CTableColumn("LotNo", "", "VarChar", 34));
            _arraylist.Add("ContractID");
            _column_list.Add("ContractID", "销售合同ID");
            _list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 35));
            _arraylist.Add("TypeID");
            _column_list.Add("TypeID", "产品类别");
            _list.Add("TypeID", new CTableColumn("TypeID", "", "Int", 35));
            _arraylist.Add("SKUNo");
            _column_list.Add("SKUNo", "特征码");
            _list.Add("SKUNo", new CTableColumn("SKUNo", "", "VarChar", 35));
            _arraylist.Add("ContractProductID");
            _column_list.Add("ContractProductID", "销售明细ID");
            _list.Add("ContractProductID", new CTableColumn("ContractProductID", "", "Int", 36));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor", "记录颜色");
            _list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 36));
            _arraylist.Add("DetailType");
            _column_list.Add("DetailType", "明细类型");
            _list.Add("DetailType", new CTableColumn("DetailType", "", "Int", 37));
            _arraylist.Add("OuterPackageUnit");
            _column_list.Add("OuterPackageUnit", "外包装包装单位");
            _list.Add("OuterPackageUnit", new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 37));
            _arraylist.Add("DetailID");
            _column_list.Add("DetailID", "明细ID");
            _list.Add("DetailID", new CTableColumn("DetailID", "", "Int", 38));
            _arraylist.Add("TotalPrice");
            _column_list.Add("TotalPrice", "总额");
            _list.Add("TotalPrice", new CTableColumn("TotalPrice", "", "Decimal", 38));
            _arraylist.Add("OldNum");
            _column_list.Add("OldNum", "原来数量");
            _list.Add("OldNum", new CTableColumn("OldNum", "", "Decimal", 39));
            _arraylist.Add("UnitPrice");
            _column_list.Add("UnitPrice", "单价");
            _list.Add("UnitPrice", new CTableColumn("UnitPrice", "", "Decimal", 40));
            _arraylist.Add("OuterLength");
            _column_list.Add("OuterLength", "外包装长");
            _list.Add("OuterLength", new CTableColumn("OuterLength", "", "Decimal", 40));
            _arraylist.Add("OuterWidth");
            _column_list.Add("OuterWidth", "外包装宽");
            _list.Add("OuterWidth", new CTableColumn("OuterWidth", "", "Decimal", 41));
            _arraylist.Add("InNum");
            _column_list.Add("InNum", "已入库数量");
            _list.Add("InNum", new CTableColumn("InNum", "", "Decimal", 42));
            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc", "中文描述");
            _list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc", "", "VarChar", 43));
            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc", "英文描述");
            _list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc", "", "VarChar", 44));
            _arraylist.Add("CanShipNum");
            _column_list.Add("CanShipNum", "可出运数量");
            _list.Add("CanShipNum", new CTableColumn("CanShipNum", "", "Decimal", 45));
            _arraylist.Add("ShipNum");
            _column_list.Add("ShipNum", "出运数量");
            _list.Add("ShipNum", new CTableColumn("ShipNum", "", "Decimal", 46));
            _arraylist.Add("OuterHeight");
            _column_list.Add("OuterHeight", "外包装高");
            _list.Add("OuterHeight", new CTableColumn("OuterHeight", "", "Decimal", 47));
            _arraylist.Add("OuterPiece");
            _column_list.Add("OuterPiece", "外包装数量");
            _list.Add("OuterPiece", new CTableColumn("OuterPiece", "", "Decimal", 48));
            _arraylist.Add("RecGuid");
            // Unlike the other entries, RecGuid's caption is simply its column name.
            _column_list.Add("RecGuid", "RecGuid");
            _list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 49));
            _arraylist.Add("SpecGuid");
            _column_list.Add("SpecGuid", "规格Guid");
            _list.Add("SpecGuid", new CTableColumn("SpecGuid", "", "Char", 50));
            _arraylist.Add("SourceGuid");
            _column_list.Add("SourceGuid", "来源GUID");
            _list.Add("SourceGuid", new CTableColumn("SourceGuid", "", "Char", 51));
            _arraylist.Add("StockUnit");
            _column_list.Add("StockUnit", "单位(常用)");
            _list.Add("StockUnit", new CTableColumn("StockUnit", "", "VarChar", 52));
            _arraylist.Add("StockUnitQty");
            _column_list.Add("StockUnitQty", "数量(常用单位)");
            _list.Add("StockUnitQty", new CTableColumn("StockUnitQty", "", "Decimal", 53));
            _arraylist.Add("UnitGroup");
            _column_list.Add("UnitGroup", "单位组别");
            _list.Add("UnitGroup", new CTableColumn("UnitGroup", "", "Int", 54));
            // UnitRate is added last, so it ends _arraylist; columns appended after it leave the
            // order of the existing ones unchanged.
            _arraylist.Add("UnitRate");
            _column_list.Add("UnitRate", "单位换算比");
            _list.Add("UnitRate", new CTableColumn("UnitRate", "", "Decimal", 55));
            
        }
        /// <summary>
        /// 类实例化
        /// </summary>
        /// <returns></returns>
        public static CQueryPara_90005 Instance()
        {
            // The constructor is private, so this is the only way to obtain an instance; each call
            // builds a new object and fills its column tables again.
            return new CQueryPara_90005();
        }
        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue,OperationMark v_operation)
        {
            
            // Wraps column, value and operation in a CQueryWherePara; the Query overloads write a
            // where-entry's ColumValue into the SQL text exactly as given, so a string value must
            // already carry its quotes, e.g. "'A001'".
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
            
        }
        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            
            // Casting an int to OperationMark never fails in C#, so a number with no matching enum
            // member passes through here unchecked.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark) v_operation));
            
        }
        /// <summary>
        /// 设置查询显示列
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_showcolumname"></param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers a display column with an explicit caption; the Query overloads place
            // ShowColumName after "as" verbatim, so it must be a valid SQL alias, bracketed if it
            // contains spaces.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        /// <summary>
        /// 设置查询显示列
        /// </summary>
        /// <param name="v_columnname"></param>
        public override void Add(CTableColumn v_columnname)
        {
            // Registers a display column without a caption; what alias it ends up with is decided
            // by CQueryShowPara.Instance.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// 根据执行条件返回查询结果
        /// </summary>
        /// <param name="v_sort">表的排序字段</param>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            
            // Creates a connection from the current environment's connection string and hands it
            // to the two-argument overload; the using block disposes the connection after that
            // overload has returned its DataTable.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }
        /// <summary>
        /// 根据执行条件返回查询结果
        /// </summary>
        /// <param name="v_sort"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
             // sb holds the select and from part and sb_Constraint the where part; keeping them
             // apart lets the OtherWhere step tell whether a where clause already exists.
             StringBuilder sb = new StringBuilder();
             StringBuilder sb_Constraint = new StringBuilder();
             // ShowKeys and WhereKeys come from the inherited ParaDescription; an empty array
             // means no display list or no conditions respectively.
             string[] s_showkeys = ParaDescription.ShowKeys;
             string[] s_wherekeys = ParaDescription.WhereKeys;
             // With no registered display columns the query falls back to select *.
             if (s_showkeys.Length > 0)
             {
                sb.Append("select ");
                for (int i = 0; i < s_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(s_showkeys[i]);
                    // Example: GoodsCode captioned Code and GoodsNum captioned Qty give "select
                    // GoodsCode as Code,GoodsNum as Qty," before the trailing comma is removed.
                    sb.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Drops the comma left after the last column.
                sb.Remove(sb.Length - 1, 1);
                // with (nolock) is the SQL Server hint that reads without taking shared locks, so
                // rows of uncommitted transactions can appear in the result.
                sb.Append(" from V_ProduceProduct_Info with (nolock) ");
             }
             else
             {
                sb.Append("select * from V_ProduceProduct_Info with (nolock) ");
             }
                   
             if (s_wherekeys.Length > 0)
             {
                sb_Constraint.Append(" where ");
                for (int i = 0; i < s_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(s_wherekeys[i]);
                    // Each condition is the column name, the operator text from
                    // ConvertClass.ConvertOperationMark and the raw value, followed by " and ";
                    // all conditions are combined with and, never with or.
                    sb_Constraint.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removes "and " from the last condition but keeps its leading space: ProduceID
                // with "=" and value 5 yields " where ProduceID = 5 ", and the extra space does
                // not change the SQL.
                sb_Constraint.Remove(sb_Constraint.Length - 4, 4);
             }
             // OtherWhere is free SQL text held by the base class; text made only of whitespace
             // counts as empty.
             if (OtherWhere.Trim() != "")
             {
                 // Example: with no condition entries and OtherWhere "Status='1'" the constraint
                 // becomes " where Status='1'"; with entries the text is joined on with " and ".
                 if (sb_Constraint.Length > 0)
                 {
                     sb_Constraint.Append(" and " + OtherWhere);
                 }
                 else
                 {
                     sb_Constraint.Append(" where " + OtherWhere);
                 }
             }
             // v_sort follows a single space with no keyword added, so it must be a complete
             // clause such as "order by SortID", or empty for no ordering; e.g. "select * from
             // V_ProduceProduct_Info with (nolock)  where ProduceID = 5  order by SortID".
             DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sb.ToString() + sb_Constraint.ToString() + " " + v_sort, v_connection);
             return dt;
        }
        /// <summary>
        /// 分页查询，根据执行条件
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before returning, hence the zero; the caller
            // receives whatever the six-argument overload leaves in it.
            o_allrecord_cnt = 0;
            // Creates a connection like the non-paged overload and disposes it once the paged
            // overload returns.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
            }
        }
        /// <summary>
        /// 分页查询，根据执行条件
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Starts at zero and is later passed by ref to Run, so it stays 0 unless Run writes a
            // total into it.
            o_allrecord_cnt = 0;

            // Here v_sort is only the ordering expression and gets a direction keyword: "SortID"
            // with desc becomes "SortID desc", with asc "SortID asc", and with none it is left as
            // given.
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
             StringBuilder sb = new StringBuilder();
             StringBuilder sb_Constraint = new StringBuilder();
             string[] s_showkeys = ParaDescription.ShowKeys;
             string[] s_wherekeys = ParaDescription.WhereKeys;
             // Only the column list is built here, with no select or from; Run receives the view
             // name as a separate argument.
             if (s_showkeys.Length > 0)
             {
                for (int i = 0; i < s_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(s_showkeys[i]);
                    sb.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                sb.Remove(sb.Length - 1, 1);
             }
             else
             {
                // "*" stands for every view column when no display columns were registered.
                sb.Append("*");
             }         
             // This overload never writes the where keyword; the constraint goes to Run without
             // it, e.g. "ProduceID = 5 " for a single condition.
             if (s_wherekeys.Length > 0)
             {                
                for (int i = 0; i < s_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(s_wherekeys[i]);
                    sb_Constraint.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Same trimming as the non-paged overload: removes "and " and leaves a trailing
                // space.
                sb_Constraint.Remove(sb_Constraint.Length - 4, 4);
             }
             if (OtherWhere.Trim() != "")
             {
                 if (sb_Constraint.Length > 0)
                 {
                     sb_Constraint.Append(" and " + OtherWhere);
                 }
                 else
                 {
                     // With no condition entries OtherWhere is used on its own, again without a
                     // where keyword, matching the form of the joined conditions.
                     sb_Constraint.Append(OtherWhere);
                 }
             }
             // Run gets the view name, the bare condition, the column list, the sort, page size,
             // page index and connection; o_allrecord_cnt goes by ref so that Run can set a total
             // row count in it.
             DataTable v_dt = CSqlServerDataQueryAcess.Instance().Run("V_ProduceProduct_Info", sb_Constraint.ToString(), sb.ToString(), v_sort, v_pagesize, v_pageindex,v_connection,ref o_allrecord_cnt);
             return v_dt;
        }
        #endregion
    }
}
