/*
 * Describes the columns of the v_Product_Info_Link view and builds and runs SELECT queries against
 * it, either as one result or one page at a time. Each of the 57 columns is exposed as a static
 * CTableColumn getter and is also registered by the private constructor in three collections: an
 * ordered name list, a name-to-caption table and a name-to-column table. Callers get an object
 * from Instance(), record where-conditions or returned columns through the Add overloads, then
 * call a Query overload. The Query overloads read show and where keys from ParaDescription, join
 * them with OtherWhere into SQL text, and hand that text to CSqlServerDataQueryAcess to run on a
 * supplied or newly created connection.
 */
#region ###############################自动生成警告!!!!!!!请技术人员不要改动此文件########################################################

using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Product

{
	///<summary>
    ///查询产品信息链接
	///</summary>
    public class CQueryPara_50142:CQueryParaBase
	{
	#region 构造器
        #region 需要作为查询条件的字段
        ///<summary>
        ///产品ID
        ///</summary>             	
        public static CTableColumn ProductID
        {
            get{
                    // Each call builds a new CTableColumn rather than returning a cached one, so
                    // two reads of ProductID give two separate objects with equal contents. The
                    // arguments are the view column name, an empty second string, the SQL type
                    // name and an ordinal. Across the class the ordinals run from 1 to 59 with no
                    // 20 or 23. The constructor repeats the same four values for each column, so a
                    // change here must be mirrored there.
                    return(new CTableColumn("ProductID","","Int",1));
              }
        }
        ///<summary>
        ///自定义方案
        ///</summary>             	
        public static CTableColumn SchemeID
        {
            get{
                    return(new CTableColumn("SchemeID","","Int",2));
              }
        }
        ///<summary>
        ///产品目录
        ///</summary>             	
        public static CTableColumn TypeID
        {
            get{
                    // Same pattern as ProductID: an Int column with ordinal 3, created anew on
                    // every read.
                    return(new CTableColumn("TypeID","","Int",3));
              }
        }
        ///<summary>
        ///网店目录ID
        ///</summary>             	
        public static CTableColumn ShopTypeID
        {
            get{
                    return(new CTableColumn("ShopTypeID","","Int",4));
              }
        }
        ///<summary>
        ///产品编码
        ///</summary>             	
        public static CTableColumn GoodsCode
        {
            get{
                    // VarChar columns such as this one use the same constructor form; only the
                    // type string differs from the Int columns above.
                    return(new CTableColumn("GoodsCode","","VarChar",5));
              }
        }
        ///<summary>
        ///海关编码
        ///</summary>             	
        public static CTableColumn HSCode
        {
            get{
                    return(new CTableColumn("HSCode","","VarChar",6));
              }
        }
        ///<summary>
        ///报关品名
        ///</summary>             	
        public static CTableColumn HSName
        {
            get{
                    return(new CTableColumn("HSName","","VarChar",7));
              }
        }
        ///<summary>
        ///报关单位
        ///</summary>             	
        public static CTableColumn HsUnit
        {
            get{
                    return(new CTableColumn("HsUnit","","VarChar",8));
              }
        }
        ///<summary>
        ///中文名称
        ///</summary>             	
        public static CTableColumn GoodsCName
        {
            get{
                    return(new CTableColumn("GoodsCName","","VarChar",9));
              }
        }
        ///<summary>
        ///英文名称
        ///</summary>             	
        public static CTableColumn GoodsEName
        {
            get{
                    return(new CTableColumn("GoodsEName","","VarChar",10));
              }
        }
        ///<summary>
        ///建档日期
        ///</summary>             	
        public static CTableColumn CreateDate
        {
            get{
                    // One of only two columns typed "DateTime"; the other is EditDate, ordinal 12.
                    return(new CTableColumn("CreateDate","","DateTime",11));
              }
        }
        ///<summary>
        ///编辑日期
        ///</summary>             	
        public static CTableColumn EditDate
        {
            get{
                    return(new CTableColumn("EditDate","","DateTime",12));
              }
        }
        ///<summary>
        ///客户货号
        ///</summary>             	
        public static CTableColumn CustGoodsCode
        {
            get{
                    return(new CTableColumn("CustGoodsCode","","VarChar",13));
              }
        }
        ///<summary>
        ///备注
        ///</summary>             	
        public static CTableColumn GoodsMemo
        {
            get{
                    return(new CTableColumn("GoodsMemo","","VarChar",14));
              }
        }
        ///<summary>
        ///图片数量
        ///</summary>             	
        public static CTableColumn ImageNum
        {
            get{
                    return(new CTableColumn("ImageNum","","Int",15));
              }
        }
        ///<summary>
        ///是否自动编码
        ///</summary>             	
        public static CTableColumn IsAutoCode
        {
            get{
                    // "Char" is used for flag- and status-like columns here, such as IsAutoCode,
                    // ProductActive, FileStatus, ApproveStatus, IsDefault, AutoBarCode, IsProduce
                    // and RecGUID.
                    return(new CTableColumn("IsAutoCode","","Char",16));
              }
        }
        ///<summary>
        ///所属客户
        ///</summary>             	
        public static CTableColumn ProductCustID
        {
            get{
                    return(new CTableColumn("ProductCustID","","Int",17));
              }
        }
        ///<summary>
        ///所属客户
        ///</summary>             	
        public static CTableColumn ProductCustName
        {
            get{
                    return(new CTableColumn("ProductCustName","","VarChar",18));
              }
        }
        ///<summary>
        ///产品激活
        ///</summary>             	
        public static CTableColumn ProductActive
        {
            get{
                    return(new CTableColumn("ProductActive","","Char",19));
              }
        }
        ///<summary>
        ///操作员
        ///</summary>             	
        public static CTableColumn OpCode
        {
            get{
                    // The ordinal jumps from 19 (ProductActive) to 21; no column in this class
                    // uses 20.
                    return(new CTableColumn("OpCode","","VarChar",21));
              }
        }
        ///<summary>
        ///操作员
        ///</summary>             	
        public static CTableColumn OpName
        {
            get{
                    return(new CTableColumn("OpName","","VarChar",22));
              }
        }
        ///<summary>
        ///附件状态
        ///</summary>             	
        public static CTableColumn FileStatus
        {
            get{
                    // The ordinal jumps from 22 (OpName) to 24; no column in this class uses 23.
                    return(new CTableColumn("FileStatus","","Char",24));
              }
        }
        ///<summary>
        ///审批状态
        ///</summary>             	
        public static CTableColumn ApproveStatus
        {
            get{
                    return(new CTableColumn("ApproveStatus","","Char",25));
              }
        }
        ///<summary>
        ///规格ID
        ///</summary>             	
        public static CTableColumn ProductSpecID
        {
            get{
                    return(new CTableColumn("ProductSpecID","","Int",26));
              }
        }
        ///<summary>
        ///默认
        ///</summary>             	
        public static CTableColumn IsDefault
        {
            get{
                    return(new CTableColumn("IsDefault","","Char",27));
              }
        }
        ///<summary>
        ///规格编码
        ///</summary>             	
        public static CTableColumn SpecNo
        {
            get{
                    return(new CTableColumn("SpecNo","","VarChar",28));
              }
        }
        ///<summary>
        ///条形码
        ///</summary>             	
        public static CTableColumn BarCode
        {
            get{
                    return(new CTableColumn("BarCode","","VarChar",29));
              }
        }
        ///<summary>
        ///货位
        ///</summary>             	
        public static CTableColumn Position
        {
            get{
                    return(new CTableColumn("Position","","VarChar",30));
              }
        }
        ///<summary>
        ///货位数量
        ///</summary>             	
        public static CTableColumn PositionQty
        {
            get{
                    // "Decimal" columns from here on hold quantities, sizes, weights, prices and
                    // rates, for example PositionQty, GrossWeight, FOBPrice and PassRate.
                    return(new CTableColumn("PositionQty","","Decimal",31));
              }
        }
        ///<summary>
        ///体积
        ///</summary>             	
        public static CTableColumn OuterBulk
        {
            get{
                    return(new CTableColumn("OuterBulk","","Decimal",32));
              }
        }
        ///<summary>
        ///毛重
        ///</summary>             	
        public static CTableColumn GrossWeight
        {
            get{
                    return(new CTableColumn("GrossWeight","","Decimal",33));
              }
        }
        ///<summary>
        ///净重
        ///</summary>             	
        public static CTableColumn NetWeight
        {
            get{
                    return(new CTableColumn("NetWeight","","Decimal",34));
              }
        }
        ///<summary>
        ///规格说明
        ///</summary>             	
        public static CTableColumn GoodsSpec
        {
            get{
                    return(new CTableColumn("GoodsSpec","","VarChar",35));
              }
        }
        ///<summary>
        ///包装说明
        ///</summary>             	
        public static CTableColumn PackageDesc
        {
            get{
                    return(new CTableColumn("PackageDesc","","VarChar",36));
              }
        }
        ///<summary>
        ///中文描述
        ///</summary>             	
        public static CTableColumn GoodsCDesc
        {
            get{
                    return(new CTableColumn("GoodsCDesc","","VarChar",37));
              }
        }
        ///<summary>
        ///英文描述
        ///</summary>             	
        public static CTableColumn GoodsEDesc
        {
            get{
                    return(new CTableColumn("GoodsEDesc","","VarChar",38));
              }
        }
        ///<summary>
        ///颜色
        ///</summary>             	
        public static CTableColumn Color
        {
            get{
                    return(new CTableColumn("Color","","VarChar",39));
              }
        }
        ///<summary>
        ///单位
        ///</summary>             	
        public static CTableColumn GoodsUnit
        {
            get{
                    return(new CTableColumn("GoodsUnit","","VarChar",40));
              }
        }
        ///<summary>
        ///FOB币种
        ///</summary>             	
        public static CTableColumn FoBMoneyKind
        {
            get{
                    return(new CTableColumn("FoBMoneyKind","","Int",41));
              }
        }
        ///<summary>
        ///FOBPrice
        ///</summary>             	
        public static CTableColumn FOBPrice
        {
            get{
                    return(new CTableColumn("FOBPrice","","Decimal",42));
              }
        }
        ///<summary>
        ///排序ID
        ///</summary>             	
        public static CTableColumn SortID
        {
            get{
                    return(new CTableColumn("SortID","","Int",43));
              }
        }
        ///<summary>
        ///利润率
        ///</summary>             	
        public static CTableColumn ProfitMargin
        {
            get{
                    return(new CTableColumn("ProfitMargin","","Decimal",44));
              }
        }
        ///<summary>
        ///自动条形码
        ///</summary>             	
        public static CTableColumn AutoBarCode
        {
            get{
                    return(new CTableColumn("AutoBarCode","","Char",45));
              }
        }
        ///<summary>
        ///供应厂商
        ///</summary>             	
        public static CTableColumn SupplyerID
        {
            get{
                    return(new CTableColumn("SupplyerID","","Int",46));
              }
        }
        ///<summary>
        ///供应商名称
        ///</summary>             	
        public static CTableColumn SupplyerName
        {
            get{
                    return(new CTableColumn("SupplyerName","","VarChar",47));
              }
        }
        ///<summary>
        ///厂商货号
        ///</summary>             	
        public static CTableColumn SupplyGoodsCode
        {
            get{
                    return(new CTableColumn("SupplyGoodsCode","","VarChar",48));
              }
        }
        ///<summary>
        ///采购币种
        ///</summary>             	
        public static CTableColumn StockMoneyKind
        {
            get{
                    return(new CTableColumn("StockMoneyKind","","Int",49));
              }
        }
        ///<summary>
        ///成本价
        ///</summary>             	
        public static CTableColumn CostPrice
        {
            get{
                    return(new CTableColumn("CostPrice","","Decimal",50));
              }
        }
        ///<summary>
        ///是否自产
        ///</summary>             	
        public static CTableColumn IsProduce
        {
            get{
                    return(new CTableColumn("IsProduce","","Char",51));
              }
        }
        ///<summary>
        ///安全库存上限
        ///</summary>             	
        public static CTableColumn SafeQtyMax
        {
            get{
                    return(new CTableColumn("SafeQtyMax","","Decimal",52));
              }
        }
        ///<summary>
        ///安全库存下限
        ///</summary>             	
        public static CTableColumn SafeQtyMin
        {
            get{
                    return(new CTableColumn("SafeQtyMin","","Decimal",53));
              }
        }
        ///<summary>
        ///当前库存数量
        ///</summary>             	
        public static CTableColumn StorageQty
        {
            get{
                    return(new CTableColumn("StorageQty","","Decimal",54));
              }
        }
        ///<summary>
        ///当前库存总金额
        ///</summary>             	
        public static CTableColumn StorageMoney
        {
            get{
                    return(new CTableColumn("StorageMoney","","Decimal",55));
              }
        }
        ///<summary>
        ///库存单价
        ///</summary>             	
        public static CTableColumn StoragePrice
        {
            get{
                    return(new CTableColumn("StoragePrice","","Decimal",56));
              }
        }
        ///<summary>
        ///GUID
        ///</summary>             	
        public static CTableColumn RecGUID
        {
            get{
                    // RecGUID is declared as "Char" rather than a dedicated GUID type; any
                    // comparison value supplied for it is written into the where text as given.
                    return(new CTableColumn("RecGUID","","Char",57));
              }
        }
        ///<summary>
        ///记录颜色
        ///</summary>             	
        public static CTableColumn LineColor
        {
            get{
                    return(new CTableColumn("LineColor","","Int",58));
              }
        }
        ///<summary>
        ///合格品率
        ///</summary>             	
        public static CTableColumn PassRate
        {
            get{
                    // Last column, with the highest ordinal, 59; the constructor's final
                    // registration matches it.
                    return(new CTableColumn("PassRate","","Decimal",59));
              }
        }
        #endregion
        #region 构造函数

		///<summary>
		///构造函数
		///</summary>
        private CQueryPara_50142()
		{
			// The parameter collection that the Add overloads write into is obtained from
			// CQueryParaCollection.Instance() when the object is constructed.
			this._propertycollection=CQueryParaCollection.Instance();
			// _list maps each column name to its CTableColumn (type and ordinal). Hashtable.Add
			// throws ArgumentException on a repeated key, so each column name may be registered
			// only once.
			this._list=new Hashtable();
			// _column_list maps each column name to its display caption. Different names may share
			// a caption (ProductCustID and ProductCustName, OpCode and OpName), because only the
			// keys have to be unique.
			this._column_list=new Hashtable();
			// _arraylist keeps the column names in registration order, which a Hashtable does not
			// preserve; this list is the only record of column order in the class.
			this._arraylist=new ArrayList();
			// The view name is stored here, but the Query methods below write
			// "v_Product_Info_Link" directly into their SQL, so changing only this field does not
			// change the queried view.
			this._viewname="v_Product_Info_Link" ;
			// Each column is registered in three steps: its name goes into the ordered list, its
			// caption into the caption table, and its CTableColumn into the column table. The
			// three entries must use the same key and must match the static getter above.
			this._arraylist.Add("ProductID");
			this._column_list.Add("ProductID","产品ID");
			// The CTableColumn stored here is a separate object from the one the static ProductID
			// getter returns, though the two are built from identical values.
			this._list.Add("ProductID",new CTableColumn("ProductID","","Int",1));
			this._arraylist.Add("SchemeID");
			this._column_list.Add("SchemeID","自定义方案");
			this._list.Add("SchemeID",new CTableColumn("SchemeID","","Int",2));
			this._arraylist.Add("TypeID");
			this._column_list.Add("TypeID","产品目录");
			this._list.Add("TypeID",new CTableColumn("TypeID","","Int",3));
			this._arraylist.Add("ShopTypeID");
			this._column_list.Add("ShopTypeID","网店目录ID");
			this._list.Add("ShopTypeID",new CTableColumn("ShopTypeID","","Int",4));
			this._arraylist.Add("GoodsCode");
			this._column_list.Add("GoodsCode","产品编码");
			this._list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",5));
			this._arraylist.Add("HSCode");
			this._column_list.Add("HSCode","海关编码");
			this._list.Add("HSCode",new CTableColumn("HSCode","","VarChar",6));
			this._arraylist.Add("HSName");
			this._column_list.Add("HSName","报关品名");
			this._list.Add("HSName",new CTableColumn("HSName","","VarChar",7));
			this._arraylist.Add("HsUnit");
			this._column_list.Add("HsUnit","报关单位");
			this._list.Add("HsUnit",new CTableColumn("HsUnit","","VarChar",8));
			this._arraylist.Add("GoodsCName");
			this._column_list.Add("GoodsCName","中文名称");
			this._list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",9));
			this._arraylist.Add("GoodsEName");
			this._column_list.Add("GoodsEName","英文名称");
			this._list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",10));
			this._arraylist.Add("CreateDate");
			this._column_list.Add("CreateDate","建档日期");
			this._list.Add("CreateDate",new CTableColumn("CreateDate","","DateTime",11));
			this._arraylist.Add("EditDate");
			this._column_list.Add("EditDate","编辑日期");
			this._list.Add("EditDate",new CTableColumn("EditDate","","DateTime",12));
			this._arraylist.Add("CustGoodsCode");
			this._column_list.Add("CustGoodsCode","客户货号");
			this._list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",13));
			this._arraylist.Add("GoodsMemo");
			this._column_list.Add("GoodsMemo","备注");
			this._list.Add("GoodsMemo",new CTableColumn("GoodsMemo","","VarChar",14));
			this._arraylist.Add("ImageNum");
			this._column_list.Add("ImageNum","图片数量");
			this._list.Add("ImageNum",new CTableColumn("ImageNum","","Int",15));
			this._arraylist.Add("IsAutoCode");
			this._column_list.Add("IsAutoCode","是否自动编码");
			this._list.Add("IsAutoCode",new CTableColumn("IsAutoCode","","Char",16));
			this._arraylist.Add("ProductCustID");
			this._column_list.Add("ProductCustID","所属客户");
			this._list.Add("ProductCustID",new CTableColumn("ProductCustID","","Int",17));
			this._arraylist.Add("ProductCustName");
			// The caption repeats the one used for ProductCustID. This is allowed because
			// _column_list is keyed by column name, not by caption.
			this._column_list.Add("ProductCustName","所属客户");
			this._list.Add("ProductCustName",new CTableColumn("ProductCustName","","VarChar",18));
			this._arraylist.Add("ProductActive");
			this._column_list.Add("ProductActive","产品激活");
			this._list.Add("ProductActive",new CTableColumn("ProductActive","","Char",19));
			this._arraylist.Add("OpCode");
			this._column_list.Add("OpCode","操作员");
			// The ordinal 21 matches the static OpCode getter; the gap after ordinal 19 is kept in
			// this table as well.
			this._list.Add("OpCode",new CTableColumn("OpCode","","VarChar",21));
			this._arraylist.Add("OpName");
			// Shares its caption with OpCode; as with the customer columns, the two keys remain
			// distinct.
			this._column_list.Add("OpName","操作员");
			this._list.Add("OpName",new CTableColumn("OpName","","VarChar",22));
			this._arraylist.Add("FileStatus");
			this._column_list.Add("FileStatus","附件状态");
			this._list.Add("FileStatus",new CTableColumn("FileStatus","","Char",24));
			this._arraylist.Add("ApproveStatus");
			this._column_list.Add("ApproveStatus","审批状态");
			this._list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",25));
			this._arraylist.Add("ProductSpecID");
			this._column_list.Add("ProductSpecID","规格ID");
			this._list.Add("ProductSpecID",new CTableColumn("ProductSpecID","","Int",26));
			this._arraylist.Add("IsDefault");
			this._column_list.Add("IsDefault","默认");
			this._list.Add("IsDefault",new CTableColumn("IsDefault","","Char",27));
			this._arraylist.Add("SpecNo");
			this._column_list.Add("SpecNo","规格编码");
			this._list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",28));
			this._arraylist.Add("BarCode");
			this._column_list.Add("BarCode","条形码");
			this._list.Add("BarCode",new CTableColumn("BarCode","","VarChar",29));
			this._arraylist.Add("Position");
			this._column_list.Add("Position","货位");
			this._list.Add("Position",new CTableColumn("Position","","VarChar",30));
			this._arraylist.Add("PositionQty");
			this._column_list.Add("PositionQty","货位数量");
			this._list.Add("PositionQty",new CTableColumn("PositionQty","","Decimal",31));
			this._arraylist.Add("OuterBulk");
			this._column_list.Add("OuterBulk","体积");
			this._list.Add("OuterBulk",new CTableColumn("OuterBulk","","Decimal",32));
			this._arraylist.Add("GrossWeight");
			this._column_list.Add("GrossWeight","毛重");
			this._list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",33));
			this._arraylist.Add("NetWeight");
			this._column_list.Add("NetWeight","净重");
			this._list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",34));
			this._arraylist.Add("GoodsSpec");
			this._column_list.Add("GoodsSpec","规格说明");
			this._list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",35));
			this._arraylist.Add("PackageDesc");
			this._column_list.Add("PackageDesc","包装说明");
			this._list.Add("PackageDesc",new CTableColumn("PackageDesc","","VarChar",36));
			this._arraylist.Add("GoodsCDesc");
			this._column_list.Add("GoodsCDesc","中文描述");
			this._list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",37));
			this._arraylist.Add("GoodsEDesc");
			this._column_list.Add("GoodsEDesc","英文描述");
			this._list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",38));
			this._arraylist.Add("Color");
			this._column_list.Add("Color","颜色");
			this._list.Add("Color",new CTableColumn("Color","","VarChar",39));
			this._arraylist.Add("GoodsUnit");
			this._column_list.Add("GoodsUnit","单位");
			this._list.Add("GoodsUnit",new CTableColumn("GoodsUnit","","VarChar",40));
			this._arraylist.Add("FoBMoneyKind");
			this._column_list.Add("FoBMoneyKind","FOB币种");
			this._list.Add("FoBMoneyKind",new CTableColumn("FoBMoneyKind","","Int",41));
			this._arraylist.Add("FOBPrice");
			// Here the caption is identical to the column name rather than a translated label.
			this._column_list.Add("FOBPrice","FOBPrice");
			this._list.Add("FOBPrice",new CTableColumn("FOBPrice","","Decimal",42));
			this._arraylist.Add("SortID");
			this._column_list.Add("SortID","排序ID");
			this._list.Add("SortID",new CTableColumn("SortID","","Int",43));
			this._arraylist.Add("ProfitMargin");
			this._column_list.Add("ProfitMargin","利润率");
			this._list.Add("ProfitMargin",new CTableColumn("ProfitMargin","","Decimal",44));
			this._arraylist.Add("AutoBarCode");
			this._column_list.Add("AutoBarCode","自动条形码");
			this._list.Add("AutoBarCode",new CTableColumn("AutoBarCode","","Char",45));
			this._arraylist.Add("SupplyerID");
			this._column_list.Add("SupplyerID","供应厂商");
			this._list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",46));
			this._arraylist.Add("SupplyerName");
			this._column_list.Add("SupplyerName","供应商名称");
			this._list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",47));
			this._arraylist.Add("SupplyGoodsCode");
			this._column_list.Add("SupplyGoodsCode","厂商货号");
			this._list.Add("SupplyGoodsCode",new CTableColumn("SupplyGoodsCode","","VarChar",48));
			this._arraylist.Add("StockMoneyKind");
			this._column_list.Add("StockMoneyKind","采购币种");
			this._list.Add("StockMoneyKind",new CTableColumn("StockMoneyKind","","Int",49));
			this._arraylist.Add("CostPrice");
			this._column_list.Add("CostPrice","成本价");
			this._list.Add("CostPrice",new CTableColumn("CostPrice","","Decimal",50));
			this._arraylist.Add("IsProduce");
			this._column_list.Add("IsProduce","是否自产");
			this._list.Add("IsProduce",new CTableColumn("IsProduce","","Char",51));
			this._arraylist.Add("SafeQtyMax");
			this._column_list.Add("SafeQtyMax","安全库存上限");
			this._list.Add("SafeQtyMax",new CTableColumn("SafeQtyMax","","Decimal",52));
			this._arraylist.Add("SafeQtyMin");
			this._column_list.Add("SafeQtyMin","安全库存下限");
			this._list.Add("SafeQtyMin",new CTableColumn("SafeQtyMin","","Decimal",53));
			this._arraylist.Add("StorageQty");
			this._column_list.Add("StorageQty","当前库存数量");
			this._list.Add("StorageQty",new CTableColumn("StorageQty","","Decimal",54));
			this._arraylist.Add("StorageMoney");
			this._column_list.Add("StorageMoney","当前库存总金额");
			this._list.Add("StorageMoney",new CTableColumn("StorageMoney","","Decimal",55));
			this._arraylist.Add("StoragePrice");
			this._column_list.Add("StoragePrice","库存单价");
			this._list.Add("StoragePrice",new CTableColumn("StoragePrice","","Decimal",56));
			this._arraylist.Add("RecGUID");
			this._column_list.Add("RecGUID","GUID");
			this._list.Add("RecGUID",new CTableColumn("RecGUID","","Char",57));
			this._arraylist.Add("LineColor");
			this._column_list.Add("LineColor","记录颜色");
			this._list.Add("LineColor",new CTableColumn("LineColor","","Int",58));
			this._arraylist.Add("PassRate");
			this._column_list.Add("PassRate","合格品率");
			// Final registration. After it, each of the three collections holds exactly 57
			// entries.
			this._list.Add("PassRate",new CTableColumn("PassRate","","Decimal",59));
		}
        #endregion
		///<summary>
		///本实例化函数
		///</summary>
		///<returns>类CQueryPara_50142</returns>
        public static CQueryPara_50142 Instance()
		{
            // The constructor is private, so this is the only way to get an instance. Each call
            // returns a new object with a freshly built column map.
            return new CQueryPara_50142();
		}	
        
		#endregion

		#region 公共方法

		#region 增加查询条件 
	
		///<summary>
		///增加查询条件
		///<param name="v_columnname">查询列名</param>
		///<param name="v_columnvalue">查询条件值</param>
		///<param name="v_operation">查询条件</param>
		///</summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Wraps the column, the literal value text and the operator in a CQueryWherePara and
			// adds it to the parameter collection. The non-paged Query later writes each such
			// entry as "name operator value", and the value is copied in exactly as given. Any
			// quoting a VarChar or DateTime value needs must therefore already be part of
			// v_columnvalue.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		///<summary>
		///增加查询条件
		///<param name="v_columnname">查询列名</param>
		///<param name="v_columnvalue">查询条件值</param>
		///<param name="v_operation">查询条件</param>
		///</summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The integer is cast straight to OperationMark. A C# enum cast does not check the
			// value, so an integer that matches no named member still produces a CQueryWherePara.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
        
		#endregion  
        
		#region 增加查询返回字段
        	
		///<summary>
		///增加查询返回字段
		///<param name="v_columnname">列名</param>
		///<param name="v_showcolumname">显示列名：用来将数据库的显示列名与实际返回列的名字不同</param>
		///</summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Registers a column to return under a different name. In the SELECT list it is
			// written as "Name as ShowColumName", for example GoodsCode with alias Code becomes
			// "GoodsCode as Code".
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		///<summary>
		///增加查询返回字段
		///<param name="v_columnname">列名</param>
		///</summary>
		public override void Add(CTableColumn v_columnname)
		{
			// Registers a column to return without an explicit alias. CQueryShowPara.Instance
			// decides what ShowColumName will be when Query writes the "as" clause.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		#endregion  
        
		#region 按条件查询并返回DataTable
        		
		///<summary>
		///按条件查询并返回DataTable
		///<param name="v_sort">排序</param>
		///<returns>MemeryTable类型的数据集，而不是SQLServerTable</returns>
		///</summary>
		public override DataTable Query(string v_sort)
		{
            // Creates a connection from the current environment's connection string and releases
            // it through the using block. The using block disposes the connection after the inner
            // Query returns its DataTable, so the caller receives the table without holding the
            // connection.
            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Delegates to the overload that takes a connection, so both paths build identical
                // SQL.
                return Query(v_sort, _connection);
            }
		}
		///<summary>
		///按条件查询并返回DataTable
		///<param name="v_sort">排序</param>
		///<param name="v_connection">数据连接</param>
		///<returns>MemeryTable类型的数据集，而不是SQLServerTable</returns>
		///</summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
            StringBuilder _select_sql = new StringBuilder();
            StringBuilder _where_sql = new StringBuilder();
			// Show keys decide the column list and where keys decide the conditions. When either
			// array is empty, the SQL falls back to "*" or to no where clause.
			string[] _showkeys=this.ParaDescription.ShowKeys;
			string[] _wherekeys=this.ParaDescription.WhereKeys;
			if(_showkeys.Length>0)
			{
				_select_sql.Append("select ");
				for(int i=0;i<_showkeys.Length;i++)
				{
                    CQueryShowPara _showpara = this.ParaDescription.GetShowPara(_showkeys[i]);
					// Each column is written with a trailing comma, for example "select ProductID
					// as ID,GoodsCode as Code,". The step after the loop removes that last comma.
					_select_sql.Append(_showpara.ColumName.Name+" as "+_showpara.ShowColumName+",");
				}
				// Removes the single trailing comma left by the loop. This runs only inside the
				// non-empty branch, so the SELECT list always has at least one entry when it is
				// reached.
				_select_sql.Remove(_select_sql.Length-1,1);
                // The nolock table hint makes SQL Server read the view without taking shared
                // locks, so rows from transactions that have not yet committed can appear in the
                // result.
                _select_sql.Append(" from v_Product_Info_Link with (nolock) ");
			}
			else
			{
                // With no returned columns registered, every column of the view is selected.
                _select_sql.Append("select * from v_Product_Info_Link with (nolock) ");
			}
			if(_wherekeys.Length>0)
			{
                _where_sql.Append(" where ");
				for(int i=0;i<_wherekeys.Length;i++)
				{
                    CQueryWherePara _wherepara = this.ParaDescription.GetWherePara(_wherekeys[i]);
					// Each condition is written as "name operator value and ". Two conditions
					// produce " where ProductID = 5 and TypeID = 3 and ", and the operator text
					// comes from ConvertClass.ConvertOperationMark.
					_where_sql.Append(_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(_wherepara.Operation)+" "+_wherepara.ColumValue+" and ");
				}
				// Removes the last four characters, "and ". In the example this leaves " where
				// ProductID = 5 and TypeID = 3 ", with the trailing space still in place before
				// any further text.
				_where_sql.Remove(_where_sql.Length-4,4);
			}

            // OtherWhere is raw SQL appended after the built conditions. A whitespace-only value
            // counts as absent.
            if (OtherWhere.Trim() != "")
            {
                if (_where_sql.Length > 0)
                {
                    // When conditions already exist, OtherWhere is joined with "and", so it must
                    // be a complete boolean expression, for example "GoodsCode like 'A%'".
                    _where_sql.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no registered conditions, OtherWhere alone forms the where clause.
                    _where_sql.Append(" where " + OtherWhere);
                }
            }
            // v_sort is appended after a single space with no keyword added. The caller must
            // supply the whole clause, such as "order by SortID"; an empty string leaves the
            // result unordered.
            DataTable sqltable = CSqlServerDataQueryAcess.Instance().Run(_select_sql.ToString()+_where_sql.ToString()+" "+v_sort,v_connection);
            return sqltable;
		}

		///<summary>
		///按条件执行分页查询并返回DataTable,而不返回SQLServerTable
		///<param name="v_pagesize">页大小</param>
		///<param name="v_pageindex">页索引</param>
		///<param name="v_sort">排序</param>
        ///<param name="v_orderdirection">排序方向</param>
		///<param name="o_allrecord_cnt">数据总量</param>
		///<returns>数据表</returns>
		///</summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
            // The out value starts at zero; the inner overload then assigns the real total.
            o_allrecord_cnt = 0;
            using (SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The using block disposes this connection once the paged query has returned.
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, _connection);
            }	
	   }
		///<summary>
		///按条件执行分页查询并返回DataTable,而不返回SQLServerTable
		///<param name="v_pagesize">页大小</param>
		///<param name="v_pageindex">页索引</param>
		///<param name="v_sort">排序</param>
        ///<param name="v_orderdirection">排序方向</param>
		///<param name="v_connection">数据连接</param>
		///<param name="o_allrecord_cnt">数据总量</param>
		///<returns>数据表</returns>
		///</summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
            // o_allrecord_cnt is passed by ref to Run below, and C# requires a ref argument to be
            // definitely assigned, so this zero must be set before that call.
            o_allrecord_cnt = 0;
            // Unlike the non-paged Query, v_sort here receives a direction suffix. "SortID" with
            // OrderDirection.desc becomes "SortID desc"; OrderDirection.none leaves it unchanged.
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
            // The paged path builds only fragments: a column list with no "select", and a
            // condition list with no "where". Run receives these fragments along with the view
            // name and assembles the final statement.
            StringBuilder _select_sql = new StringBuilder();
            StringBuilder _where_sql = new StringBuilder();
			string[] _showkeys=this.ParaDescription.ShowKeys;
			string[] _wherekeys=this.ParaDescription.WhereKeys;
			if(_showkeys.Length>0)
			{
				for(int i=0;i<_showkeys.Length;i++)
				{
                    CQueryShowPara _showpara = this.ParaDescription.GetShowPara(_showkeys[i]);
					// The column list is built the same way as in the non-paged query, for example
					// "ProductID as ID,GoodsCode as Code" after the trailing comma is removed
					// below.
					_select_sql.Append(_showpara.ColumName.Name+" as "+_showpara.ShowColumName+",");
				}
				_select_sql.Remove(_select_sql.Length-1,1);
			}
			else
			{
				// With no returned columns registered, "*" is passed as the column list.
				_select_sql.Append("*");
			}
			if(_wherekeys.Length>0)
			{
				for(int i=0;i<_wherekeys.Length;i++)
				{
                    CQueryWherePara _wherepara = this.ParaDescription.GetWherePara(_wherekeys[i]);
					// Conditions are built with the same "name operator value and " pattern and
					// trimmed the same way, but without the leading " where ".
					_where_sql.Append(_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(_wherepara.Operation)+" "+_wherepara.ColumValue+" and ");
				}
				// Removes the final "and " so that "ProductID = 5 and " becomes "ProductID = 5 ".
				_where_sql.Remove(_where_sql.Length-4,4);
		    }

            if (OtherWhere.Trim() != "")
            {
                if (_where_sql.Length > 0)
                {
                    _where_sql.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no registered conditions, OtherWhere is passed alone and without a
                    // "where" prefix. This matches the bare fragment Run expects in this path.
                    _where_sql.Append(OtherWhere);
                }
            }
            // Run receives the view name, condition fragment, column list, sort text, page size,
            // page index and connection. It writes the total row count back through
            // o_allrecord_cnt. How pages are numbered and how the statement is assembled is
            // decided inside Run.
            DataTable sqltable = CSqlServerDataQueryAcess.Instance().Run("v_Product_Info_Link", _where_sql.ToString(), _select_sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return sqltable;	
		}

		#endregion  

		#endregion

	}


}
#endregion
