/*
 * Describes the columns of the v_Product_Info view and turns a caller's choice of output columns
 * and filter conditions into SQL Server queries over it. Each column appears twice: as a static
 * property that builds a fresh CTableColumn on every read, and as entries the private constructor
 * puts into three collections keyed by column name. A caller gets an object from Instance,
 * registers output columns and WHERE conditions through the Add overloads, and then calls a Query
 * overload. The Query methods read those registrations back through ParaDescription, build the
 * select list and the condition text, add OtherWhere, and pass the result to
 * CSqlServerDataQueryAcess. The unpaged overloads send it as one full statement; the paged
 * overloads send it as separate pieces.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Product
{
	/// <summary>
	/// The class overrides the Add and Query members of CQueryParaBase. It is not declared partial
	/// and does not declare _propertycollection, _list, _column_list, _arraylist, _viewname,
	/// ParaDescription or OtherWhere, so those come from the base class.
	/// </summary>
	public class CQueryPara_50069:CQueryParaBase
	{
        /// <summary>
        /// Each static column property returns a new CTableColumn on every read. It is built from
        /// the column name, a second argument (empty except for three columns), the SQL type name
        /// and a sequence number running from 1 to 73 in declaration order. The constructor repeats
        /// the same four values, so any change to a column must be made in both places.
        /// </summary>
        public static CTableColumn ProductID { get { return new CTableColumn("ProductID", "", "Int", 1); } }

        public static CTableColumn SchemeID { get { return new CTableColumn("SchemeID", "", "Int", 2); } }

        public static CTableColumn TypeID { get { return new CTableColumn("TypeID", "", "Int", 3); } }

        public static CTableColumn GoodsCode { get { return new CTableColumn("GoodsCode", "", "VarChar", 4); } }

        public static CTableColumn HsUnit { get { return new CTableColumn("HsUnit", "", "VarChar", 5); } }

        public static CTableColumn HSCode { get { return new CTableColumn("HSCode", "", "VarChar", 6); } }

        public static CTableColumn HsName { get { return new CTableColumn("HsName", "", "VarChar", 7); } }

        public static CTableColumn AddRate { get { return new CTableColumn("AddRate", "", "Decimal", 8); } }

        public static CTableColumn BackRate { get { return new CTableColumn("BackRate", "", "Decimal", 9); } }

        public static CTableColumn SuperviseCondition { get { return new CTableColumn("SuperviseCondition", "", "VarChar", 10); } }

        public static CTableColumn ApplyCustomElement { get { return new CTableColumn("ApplyCustomElement", "", "VarChar", 11); } }

        public static CTableColumn GoodsCName { get { return new CTableColumn("GoodsCName", "", "VarChar", 12); } }

        public static CTableColumn GoodsEName { get { return new CTableColumn("GoodsEName", "", "VarChar", 13); } }

        public static CTableColumn CreateDate { get { return new CTableColumn("CreateDate", "", "DateTime", 14); } }

        public static CTableColumn EditDate { get { return new CTableColumn("EditDate", "", "DateTime", 15); } }

        public static CTableColumn CustGoodsCode { get { return new CTableColumn("CustGoodsCode", "", "VarChar", 16); } }

        public static CTableColumn GoodsMemo { get { return new CTableColumn("GoodsMemo", "", "VarChar", 17); } }

        public static CTableColumn ImageNum { get { return new CTableColumn("ImageNum", "", "Int", 18); } }

        public static CTableColumn IsAutoCode { get { return new CTableColumn("IsAutoCode", "", "Char", 19); } }

        public static CTableColumn Status { get { return new CTableColumn("Status", "", "Char", 20); } }

        public static CTableColumn ProductSpecID { get { return new CTableColumn("ProductSpecID", "", "Int", 21); } }

        public static CTableColumn IsDefault { get { return new CTableColumn("IsDefault", "", "Char", 22); } }

        public static CTableColumn SpecNo { get { return new CTableColumn("SpecNo", "", "VarChar", 23); } }

        public static CTableColumn BarCode { get { return new CTableColumn("BarCode", "", "VarChar", 24); } }

        public static CTableColumn Position { get { return new CTableColumn("Position", "", "VarChar", 25); } }

        public static CTableColumn PositionQty { get { return new CTableColumn("PositionQty", "", "Decimal", 26); } }

        public static CTableColumn OuterBulk { get { return new CTableColumn("OuterBulk", "", "Decimal", 27); } }

        public static CTableColumn GrossWeight { get { return new CTableColumn("GrossWeight", "", "Decimal", 28); } }

        public static CTableColumn NetWeight { get { return new CTableColumn("NetWeight", "", "Decimal", 29); } }

        public static CTableColumn GoodsSpec { get { return new CTableColumn("GoodsSpec", "", "VarChar", 30); } }

        public static CTableColumn PackageDesc { get { return new CTableColumn("PackageDesc", "", "VarChar", 31); } }

        public static CTableColumn GoodsCDesc { get { return new CTableColumn("GoodsCDesc", "", "VarChar", 32); } }

        public static CTableColumn GoodsEDesc { get { return new CTableColumn("GoodsEDesc", "", "VarChar", 33); } }

        /// <summary>
        /// Color is one of only three columns with a non-empty second argument, here DictColor. The
        /// other two are StockMoneyKind and FoBMoneyKind.
        /// </summary>
        public static CTableColumn Color { get { return new CTableColumn("Color", "DictColor", "VarChar", 34); } }

        public static CTableColumn GoodsUnit { get { return new CTableColumn("GoodsUnit", "", "VarChar", 35); } }

        /// <summary>
        /// StockMoneyKind and FoBMoneyKind both pass DictCurrency. MoneyKind, further down, passes
        /// an empty second argument.
        /// </summary>
        public static CTableColumn StockMoneyKind { get { return new CTableColumn("StockMoneyKind", "DictCurrency", "Int", 36); } }

        public static CTableColumn CostPrice { get { return new CTableColumn("CostPrice", "", "Decimal", 37); } }

        public static CTableColumn FoBMoneyKind { get { return new CTableColumn("FoBMoneyKind", "DictCurrency", "Int", 38); } }

        public static CTableColumn FOBPrice { get { return new CTableColumn("FOBPrice", "", "Decimal", 39); } }

        public static CTableColumn ProfitMargin { get { return new CTableColumn("ProfitMargin", "", "Decimal", 40); } }

        public static CTableColumn SortID { get { return new CTableColumn("SortID", "", "Int", 41); } }

        public static CTableColumn AutoBarCode { get { return new CTableColumn("AutoBarCode", "", "Char", 42); } }

        public static CTableColumn RecGUID { get { return new CTableColumn("RecGUID", "", "Char", 43); } }

        public static CTableColumn LineColor { get { return new CTableColumn("LineColor", "", "Int", 44); } }

        public static CTableColumn ProductImageID { get { return new CTableColumn("ProductImageID", "", "Int", 45); } }

        public static CTableColumn ImageType { get { return new CTableColumn("ImageType", "", "Int", 46); } }

        public static CTableColumn ImageName { get { return new CTableColumn("ImageName", "", "VarChar", 47); } }

        public static CTableColumn ImageGuid { get { return new CTableColumn("ImageGuid", "", "Char", 48); } }

        public static CTableColumn ImageSize { get { return new CTableColumn("ImageSize", "", "Int", 49); } }

        public static CTableColumn ImageFmt { get { return new CTableColumn("ImageFmt", "", "VarChar", 50); } }

        public static CTableColumn FileDate { get { return new CTableColumn("FileDate", "", "DateTime", 51); } }

        /// <summary>
        /// ThumbImage is the only column declared with the Image SQL type. Every other column uses
        /// Int, VarChar, Decimal, DateTime or Char.
        /// </summary>
        public static CTableColumn ThumbImage { get { return new CTableColumn("ThumbImage", "", "Image", 52); } }

        public static CTableColumn ProductSupplyID { get { return new CTableColumn("ProductSupplyID", "", "Int", 53); } }

        public static CTableColumn SupplyID { get { return new CTableColumn("SupplyID", "", "Int", 54); } }

        public static CTableColumn Supplyer { get { return new CTableColumn("Supplyer", "", "VarChar", 55); } }

        public static CTableColumn SupplyGoodsCode { get { return new CTableColumn("SupplyGoodsCode", "", "VarChar", 56); } }

        public static CTableColumn StockDate { get { return new CTableColumn("StockDate", "", "DateTime", 57); } }

        public static CTableColumn MoneyKind { get { return new CTableColumn("MoneyKind", "", "Int", 58); } }

        public static CTableColumn StockOpCode { get { return new CTableColumn("StockOpCode", "", "VarChar", 59); } }

        public static CTableColumn StockOpName { get { return new CTableColumn("StockOpName", "", "VarChar", 60); } }

        public static CTableColumn BuyPrice { get { return new CTableColumn("BuyPrice", "", "Decimal", 61); } }

        public static CTableColumn LinkName { get { return new CTableColumn("LinkName", "", "VarChar", 62); } }

        public static CTableColumn SupplyerID { get { return new CTableColumn("SupplyerID", "", "Int", 63); } }

        public static CTableColumn SupplyerName { get { return new CTableColumn("SupplyerName", "", "VarChar", 64); } }

        public static CTableColumn OuterLength { get { return new CTableColumn("OuterLength", "", "Decimal", 65); } }

        public static CTableColumn OuterWidth { get { return new CTableColumn("OuterWidth", "", "Decimal", 66); } }

        public static CTableColumn OuterHeight { get { return new CTableColumn("OuterHeight", "", "Decimal", 67); } }

        public static CTableColumn OuterSize { get { return new CTableColumn("OuterSize", "", "VarChar", 68); } }

        public static CTableColumn OuterPiece { get { return new CTableColumn("OuterPiece", "", "Decimal", 69); } }

        public static CTableColumn OuterPackageUnit { get { return new CTableColumn("OuterPackageUnit", "", "VarChar", 70); } }

        public static CTableColumn SpecCustID { get { return new CTableColumn("SpecCustID", "", "Int", 71); } }

        public static CTableColumn SpecCustName { get { return new CTableColumn("SpecCustName", "", "VarChar", 72); } }

        /// <summary>
        /// This is the last column, number 73. A new column would continue the numbering from here
        /// and needs a matching entry in the constructor.
        /// </summary>
        public static CTableColumn SpecCustGoodsCode { get { return new CTableColumn("SpecCustGoodsCode", "", "VarChar", 73); } }

        ///<summary>
       ///构造函数
       ///<summary>
       private CQueryPara_50069()
       {
           // The constructor is private, so Instance is the only way to create an object. It first
           // allocates the collections the class works with and then fills the column tables.
           // _propertycollection comes from CQueryParaCollection.Instance and receives every
           // condition and output column added later through Add.
           _propertycollection=CQueryParaCollection.Instance();
           // _list maps each column name to its CTableColumn. Hashtable.Add throws
           // ArgumentException if the key is already present, so registering the same column name
           // twice makes construction fail.
           _list=new System.Collections.Hashtable();
           // _column_list maps each column name to its display caption. Captions may repeat
           // because only the keys must be unique: SupplyID and Supplyer share one caption, as do
           // StockOpCode and StockOpName, and MoneyKind and StockMoneyKind.
           _column_list=new System.Collections.Hashtable();
           // _arraylist holds the column names in registration order, which neither Hashtable
           // preserves.
           _arraylist=new System.Collections.ArrayList();

            // _viewname holds the view name, but the Query methods below write v_Product_Info as
            // literals. Renaming the view therefore means changing this value and those literals
            // together.
            _viewname="v_Product_Info";

           #region 列属性定义 
           // Each column is registered in the same three steps: append the name to _arraylist, add
           // the caption to _column_list, and add a CTableColumn with the same arguments as the
           // static property to _list. Keeping the three in step keeps the name, caption and
           // definition aligned under one key.
           _arraylist.Add("ProductID");
           _column_list.Add("ProductID","产品ID");
           _list.Add("ProductID",new CTableColumn("ProductID","","Int",1)); 
			
           _arraylist.Add("SchemeID");
           _column_list.Add("SchemeID","自定义方案");
           _list.Add("SchemeID",new CTableColumn("SchemeID","","Int",2)); 
			
           _arraylist.Add("TypeID");
           _column_list.Add("TypeID","产品目录");
           _list.Add("TypeID",new CTableColumn("TypeID","","Int",3)); 
			
           _arraylist.Add("GoodsCode");
           _column_list.Add("GoodsCode","产品编码");
           _list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",4)); 
			
           _arraylist.Add("HsUnit");
           _column_list.Add("HsUnit","报关单位");
           _list.Add("HsUnit",new CTableColumn("HsUnit","","VarChar",5)); 
			
           _arraylist.Add("HSCode");
           _column_list.Add("HSCode","海关编码");
           _list.Add("HSCode",new CTableColumn("HSCode","","VarChar",6)); 
			
           _arraylist.Add("HsName");
           _column_list.Add("HsName","报关品名");
           _list.Add("HsName",new CTableColumn("HsName","","VarChar",7)); 
			
           _arraylist.Add("AddRate");
           _column_list.Add("AddRate","增值税率");
           _list.Add("AddRate",new CTableColumn("AddRate","","Decimal",8)); 
			
           _arraylist.Add("BackRate");
           _column_list.Add("BackRate","退税率");
           _list.Add("BackRate",new CTableColumn("BackRate","","Decimal",9)); 
			
           _arraylist.Add("SuperviseCondition");
           _column_list.Add("SuperviseCondition","监管条件");
           _list.Add("SuperviseCondition",new CTableColumn("SuperviseCondition","","VarChar",10)); 
			
           _arraylist.Add("ApplyCustomElement");
           _column_list.Add("ApplyCustomElement","申报要素");
           _list.Add("ApplyCustomElement",new CTableColumn("ApplyCustomElement","","VarChar",11)); 
			
           _arraylist.Add("GoodsCName");
           _column_list.Add("GoodsCName","中文名称");
           _list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",12)); 
			
           _arraylist.Add("GoodsEName");
           _column_list.Add("GoodsEName","英文名称");
           _list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",13)); 
			
           _arraylist.Add("CreateDate");
           _column_list.Add("CreateDate","建档日期");
           _list.Add("CreateDate",new CTableColumn("CreateDate","","DateTime",14)); 
			
           _arraylist.Add("EditDate");
           _column_list.Add("EditDate","编辑日期");
           _list.Add("EditDate",new CTableColumn("EditDate","","DateTime",15)); 
			
           _arraylist.Add("CustGoodsCode");
           _column_list.Add("CustGoodsCode","客户货号");
           _list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",16)); 
			
           _arraylist.Add("GoodsMemo");
           _column_list.Add("GoodsMemo","备注");
           _list.Add("GoodsMemo",new CTableColumn("GoodsMemo","","VarChar",17)); 
			
           _arraylist.Add("ImageNum");
           _column_list.Add("ImageNum","图片数量");
           _list.Add("ImageNum",new CTableColumn("ImageNum","","Int",18)); 
			
           _arraylist.Add("IsAutoCode");
           _column_list.Add("IsAutoCode","是否自动编码");
           _list.Add("IsAutoCode",new CTableColumn("IsAutoCode","","Char",19)); 
			
           _arraylist.Add("Status");
           _column_list.Add("Status","状态");
           _list.Add("Status",new CTableColumn("Status","","Char",20)); 
			
           _arraylist.Add("ProductSpecID");
           _column_list.Add("ProductSpecID","规格ID");
           _list.Add("ProductSpecID",new CTableColumn("ProductSpecID","","Int",21)); 
			
           _arraylist.Add("IsDefault");
           _column_list.Add("IsDefault","默认");
           _list.Add("IsDefault",new CTableColumn("IsDefault","","Char",22)); 
			
           _arraylist.Add("SpecNo");
           _column_list.Add("SpecNo","规格编码");
           _list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",23)); 
			
           _arraylist.Add("BarCode");
           _column_list.Add("BarCode","条形码");
           _list.Add("BarCode",new CTableColumn("BarCode","","VarChar",24)); 
			
           _arraylist.Add("Position");
           _column_list.Add("Position","货位");
           _list.Add("Position",new CTableColumn("Position","","VarChar",25)); 
			
           _arraylist.Add("PositionQty");
           _column_list.Add("PositionQty","货位数量");
           _list.Add("PositionQty",new CTableColumn("PositionQty","","Decimal",26)); 
			
           _arraylist.Add("OuterBulk");
           _column_list.Add("OuterBulk","体积");
           _list.Add("OuterBulk",new CTableColumn("OuterBulk","","Decimal",27)); 
			
           _arraylist.Add("GrossWeight");
           _column_list.Add("GrossWeight","毛重");
           _list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",28)); 
			
           _arraylist.Add("NetWeight");
           _column_list.Add("NetWeight","净重");
           _list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",29)); 
			
           _arraylist.Add("GoodsSpec");
           _column_list.Add("GoodsSpec","规格说明");
           _list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",30)); 
			
           _arraylist.Add("PackageDesc");
           _column_list.Add("PackageDesc","包装说明");
           _list.Add("PackageDesc",new CTableColumn("PackageDesc","","VarChar",31)); 
			
           _arraylist.Add("GoodsCDesc");
           _column_list.Add("GoodsCDesc","中文描述");
           _list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",32)); 
			
           _arraylist.Add("GoodsEDesc");
           _column_list.Add("GoodsEDesc","英文描述");
           _list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",33)); 
			
           // Color keeps its DictColor argument here as well, matching its static property.
           _arraylist.Add("Color");
           _column_list.Add("Color","颜色");
           _list.Add("Color",new CTableColumn("Color","DictColor","VarChar",34)); 
			
           _arraylist.Add("GoodsUnit");
           _column_list.Add("GoodsUnit","单位");
           _list.Add("GoodsUnit",new CTableColumn("GoodsUnit","","VarChar",35)); 
			
           _arraylist.Add("StockMoneyKind");
           _column_list.Add("StockMoneyKind","采购币种");
           // StockMoneyKind here, and FoBMoneyKind below, carry DictCurrency as their static
           // properties do.
           _list.Add("StockMoneyKind",new CTableColumn("StockMoneyKind","DictCurrency","Int",36)); 
			
           _arraylist.Add("CostPrice");
           _column_list.Add("CostPrice","成本价");
           _list.Add("CostPrice",new CTableColumn("CostPrice","","Decimal",37)); 
			
           _arraylist.Add("FoBMoneyKind");
           _column_list.Add("FoBMoneyKind","FOB币种");
           _list.Add("FoBMoneyKind",new CTableColumn("FoBMoneyKind","DictCurrency","Int",38)); 
			
           _arraylist.Add("FOBPrice");
           _column_list.Add("FOBPrice","FOB价");
           _list.Add("FOBPrice",new CTableColumn("FOBPrice","","Decimal",39)); 
			
           _arraylist.Add("ProfitMargin");
           _column_list.Add("ProfitMargin","利润率");
           _list.Add("ProfitMargin",new CTableColumn("ProfitMargin","","Decimal",40)); 
			
           _arraylist.Add("SortID");
           _column_list.Add("SortID","排序ID");
           _list.Add("SortID",new CTableColumn("SortID","","Int",41)); 
			
           _arraylist.Add("AutoBarCode");
           _column_list.Add("AutoBarCode","自动条形码");
           _list.Add("AutoBarCode",new CTableColumn("AutoBarCode","","Char",42)); 
			
           _arraylist.Add("RecGUID");
           _column_list.Add("RecGUID","GUID");
           _list.Add("RecGUID",new CTableColumn("RecGUID","","Char",43)); 
			
           _arraylist.Add("LineColor");
           _column_list.Add("LineColor","记录颜色");
           _list.Add("LineColor",new CTableColumn("LineColor","","Int",44)); 
			
           _arraylist.Add("ProductImageID");
           // ProductImageID uses its own column name as its caption, as ProductSupplyID does
           // further down.
           _column_list.Add("ProductImageID","ProductImageID");
           _list.Add("ProductImageID",new CTableColumn("ProductImageID","","Int",45)); 
			
           _arraylist.Add("ImageType");
           _column_list.Add("ImageType","图片类型");
           _list.Add("ImageType",new CTableColumn("ImageType","","Int",46)); 
			
           _arraylist.Add("ImageName");
           _column_list.Add("ImageName","图片名称");
           _list.Add("ImageName",new CTableColumn("ImageName","","VarChar",47)); 
			
           _arraylist.Add("ImageGuid");
           _column_list.Add("ImageGuid","图片Guid值");
           _list.Add("ImageGuid",new CTableColumn("ImageGuid","","Char",48)); 
			
           _arraylist.Add("ImageSize");
           _column_list.Add("ImageSize","图片大小");
           _list.Add("ImageSize",new CTableColumn("ImageSize","","Int",49)); 
			
           _arraylist.Add("ImageFmt");
           _column_list.Add("ImageFmt","图片后缀");
           _list.Add("ImageFmt",new CTableColumn("ImageFmt","","VarChar",50)); 
			
           _arraylist.Add("FileDate");
           _column_list.Add("FileDate","文件日期");
           _list.Add("FileDate",new CTableColumn("FileDate","","DateTime",51)); 
			
           _arraylist.Add("ThumbImage");
           _column_list.Add("ThumbImage","缩略图");
           _list.Add("ThumbImage",new CTableColumn("ThumbImage","","Image",52)); 
			
           _arraylist.Add("ProductSupplyID");
           _column_list.Add("ProductSupplyID","ProductSupplyID");
           _list.Add("ProductSupplyID",new CTableColumn("ProductSupplyID","","Int",53)); 
			
           _arraylist.Add("SupplyID");
           _column_list.Add("SupplyID","供应厂商");
           _list.Add("SupplyID",new CTableColumn("SupplyID","","Int",54)); 
			
           _arraylist.Add("Supplyer");
           _column_list.Add("Supplyer","供应厂商");
           _list.Add("Supplyer",new CTableColumn("Supplyer","","VarChar",55)); 
			
           _arraylist.Add("SupplyGoodsCode");
           _column_list.Add("SupplyGoodsCode","厂商货号");
           _list.Add("SupplyGoodsCode",new CTableColumn("SupplyGoodsCode","","VarChar",56)); 
			
           _arraylist.Add("StockDate");
           _column_list.Add("StockDate","采购时间");
           _list.Add("StockDate",new CTableColumn("StockDate","","DateTime",57)); 
			
           // MoneyKind shares its caption with StockMoneyKind but is registered with an empty
           // second argument instead of DictCurrency.
           _arraylist.Add("MoneyKind");
           _column_list.Add("MoneyKind","采购币种");
           _list.Add("MoneyKind",new CTableColumn("MoneyKind","","Int",58)); 
			
           _arraylist.Add("StockOpCode");
           _column_list.Add("StockOpCode","采购员");
           _list.Add("StockOpCode",new CTableColumn("StockOpCode","","VarChar",59)); 
			
           _arraylist.Add("StockOpName");
           _column_list.Add("StockOpName","采购员");
           _list.Add("StockOpName",new CTableColumn("StockOpName","","VarChar",60)); 
			
           _arraylist.Add("BuyPrice");
           _column_list.Add("BuyPrice","采购价格");
           _list.Add("BuyPrice",new CTableColumn("BuyPrice","","Decimal",61)); 
			
           _arraylist.Add("LinkName");
           _column_list.Add("LinkName","联系人");
           _list.Add("LinkName",new CTableColumn("LinkName","","VarChar",62)); 
			
           _arraylist.Add("SupplyerID");
           _column_list.Add("SupplyerID","供应商ID");
           _list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",63)); 
			
           _arraylist.Add("SupplyerName");
           _column_list.Add("SupplyerName","供应商");
           _list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",64)); 
			
           _arraylist.Add("OuterLength");
           _column_list.Add("OuterLength","外包装长");
           _list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",65)); 
			
           _arraylist.Add("OuterWidth");
           _column_list.Add("OuterWidth","外包装宽");
           _list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",66)); 
			
           _arraylist.Add("OuterHeight");
           _column_list.Add("OuterHeight","外包装高");
           _list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",67)); 
			
           _arraylist.Add("OuterSize");
           _column_list.Add("OuterSize","外包装尺寸");
           _list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",68)); 
			
           _arraylist.Add("OuterPiece");
           _column_list.Add("OuterPiece","外包装数量");
           _list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",69)); 
			
           _arraylist.Add("OuterPackageUnit");
           _column_list.Add("OuterPackageUnit","外包装单位");
           _list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","","VarChar",70)); 
			
           _arraylist.Add("SpecCustID");
           _column_list.Add("SpecCustID","规格客户ID");
           _list.Add("SpecCustID",new CTableColumn("SpecCustID","","Int",71)); 
			
           _arraylist.Add("SpecCustName");
           _column_list.Add("SpecCustName","规格客户名称");
           _list.Add("SpecCustName",new CTableColumn("SpecCustName","","VarChar",72)); 
			
           _arraylist.Add("SpecCustGoodsCode");
           _column_list.Add("SpecCustGoodsCode","规格客户货号");
           // This is the last registration. Afterwards _arraylist holds 73 names and both
           // Hashtables hold 73 keys.
           _list.Add("SpecCustGoodsCode",new CTableColumn("SpecCustGoodsCode","","VarChar",73)); 
			
          #endregion
        }
         
       ///<summary>
       ///获得查询对象实例
       ///<summary>
       
       public static CQueryPara_50069 Instance()
       {
           // Despite its name, each call constructs a new object with fresh _list, _column_list
           // and _arraylist collections. Only _propertycollection is obtained from another
           // Instance call.
           return new CQueryPara_50069();
       }

       /// <summary>
       /// Records a WHERE condition by wrapping the column, the value text and the comparison
       /// operator in a CQueryWherePara stored in _propertycollection. The Query methods later
       /// write the value into the SQL text as-is. The caller must therefore pass a complete SQL
       /// literal, including the quotes a string or date needs, for example 'A' rather than A.
       /// </summary>
       public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
       {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
       }
 
       /// <summary>
       /// Works like the OperationMark overload but takes the operator as an int and casts it. C#
       /// accepts any int in an enum cast, so a number that matches no OperationMark member is not
       /// rejected here and reaches ConvertOperationMark unchanged.
       /// </summary>
       public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
       {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
       }
 
       /// <summary>
       /// Registers an output column under a chosen alias. The query emits "Name as alias" for it,
       /// so v_showcolumname must be usable as a SQL column alias.
       /// </summary>
       public override void Add(CTableColumn v_columnname,string v_showcolumname)
       {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
       }

       /// <summary>
       /// Registers an output column through the single-argument CQueryShowPara.Instance. The query
       /// still reads ShowColumName from it, so the alias used is whatever that method sets.
       /// </summary>
       public override void Add(CTableColumn v_columnname)
       {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
       }
 
       public override DataTable Query(string v_sort)
        {
            // Opens its own SqlConnection from the current connection string held by CEnvironment.
            // The using block disposes the connection once the inner Query returns, and the
            // DataTable it returned is still handed to the caller.
            using (SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }

       public override DataTable Query(string v_sort, SqlConnection v_connection)
       {
            // v_sqlbuilder holds the SELECT ... FROM part and v_wherebuildersql holds the WHERE
            // part. They are kept apart until the end so that the OtherWhere step can tell whether
            // a where keyword has already been written.
            StringBuilder v_sqlbuilder=new StringBuilder();
            StringBuilder v_wherebuildersql=new StringBuilder();            
            string [] v_showkeys=ParaDescription.ShowKeys;
            string [] v_wherekeys=ParaDescription.WhereKeys;

            // Each registered output column becomes "Name as alias,", and the Remove call strips
            // the trailing comma after the loop. For example, GoodsCode shown as Code and BarCode
            // shown as BC give "select GoodsCode as Code,BarCode as BC from v_Product_Info with
            // (nolock) ".
            if(v_showkeys.Length>0)
           {
                v_sqlbuilder.Append("select ");
                for(int v_index=0;v_index<v_showkeys.Length;v_index++)
                {
                     // GetShowPara returns the registration for one show key. ColumName.Name is
                     // the view column that is selected, and ShowColumName is the alias written
                     // after as.
                     CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkeys[v_index]);
                     v_sqlbuilder.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
                }               
                v_sqlbuilder.Remove(v_sqlbuilder.Length-1,1);
                // with (nolock) is the SQL Server table hint that reads without taking shared
                // locks. Rows written by transactions that have not yet committed can therefore
                // appear in the result.
                v_sqlbuilder.Append(" from v_Product_Info with (nolock) ");
            }
            else
            {
                // When no output columns are registered, every column of the view is returned
                // under its own name.
                v_sqlbuilder.Append("select * from v_Product_Info with (nolock) ");
            }          

            // Each condition is written as "Name op value and ". Removing the last four characters
            // drops the final "and " but keeps the space before it. For example, ProductID with 5
            // and Status with 'A' produce " where ProductID op 5 and Status op 'A' ", where op is
            // whatever ConvertOperationMark returns. Conditions are only ever joined with and.
            if(v_wherekeys.Length>0)
            {
                v_wherebuildersql.Append(" where ");
                for(int v_index=0;v_index<v_wherekeys.Length;v_index++)
                {
                     CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[v_index]);
                     v_wherebuildersql.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
                }
                v_wherebuildersql.Remove(v_wherebuildersql.Length-4,4);
            }

            // OtherWhere is raw SQL added after the registered conditions. It is joined with " and
            // " when conditions exist, or opens the clause with " where " when none do. Trim is
            // called on it, so it must not be null, and a blank value adds nothing.
            if(this.OtherWhere.Trim()!="")
            {
                if(v_wherebuildersql.Length>0)
                {
                    v_wherebuildersql.Append(" and "+ OtherWhere);
                }else
                {
                    v_wherebuildersql.Append(" where "+ OtherWhere);
                }
            }
            
            // The statement is the SELECT part, the WHERE part, a space and v_sort, in that order.
            // v_sort is appended verbatim, so it must be empty or a complete clause such as "order
            // by GoodsCode".
            DataTable v_result=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sqlbuilder.ToString()+v_wherebuildersql.ToString()+" "+v_sort,v_connection);
            return v_result;

       }

       public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt)
       {
           o_allrecord_cnt=0;
           // Opens a connection from the current connection string and delegates to the paged
           // overload below. The using block disposes the connection once that call returns.
           using (SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
       }

       public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
       {
            // The count must be definitely assigned before it is passed by ref to Run further
            // down. It stays 0 unless Run writes a total into it.
            o_allrecord_cnt=0;
            // OrderDirection.none leaves v_sort unchanged; desc or asc appends that word. For
            // example, "GoodsCode" with desc becomes "GoodsCode desc", so here v_sort should name
            // the sort column without an order by keyword or a direction of its own.
            if(v_orderdirection!=OrderDirection.none)
            {
                if(v_orderdirection==OrderDirection.desc)
                {
                    v_sort=v_sort+" desc";
                }else
                {
                    v_sort=v_sort+" asc";
                }
            }
               
            StringBuilder v_sqlbuilder=new StringBuilder();
            StringBuilder v_wherebuildersql=new StringBuilder();            
            string [] v_showkeys=ParaDescription.ShowKeys;
            string [] v_wherekeys=ParaDescription.WhereKeys;
            
            // The select list is built as in the unpaged Query, but without the select keyword or
            // the FROM clause. When no output columns are registered, it is just "*".
            if(v_showkeys.Length>0)
           {                
                for(int v_index=0;v_index<v_showkeys.Length;v_index++)
                {
                     CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkeys[v_index]);
                     v_sqlbuilder.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
                }
               
                v_sqlbuilder.Remove(v_sqlbuilder.Length-1,1);              
            }
            else
            {
                v_sqlbuilder.Append("*");
            }          

            // Conditions are joined the same way as in the unpaged Query, but without a leading
            // where. Run receives the view name, the field list and the condition text as separate
            // arguments.
            if(v_wherekeys.Length>0)
            {                
                for(int v_index=0;v_index<v_wherekeys.Length;v_index++)
                {
                     CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[v_index]);
                     v_wherebuildersql.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
                }
                v_wherebuildersql.Remove(v_wherebuildersql.Length-4,4);
            }

            // With no registered conditions, OtherWhere is passed bare, without " where ", which
            // matches the keyword-free condition text. With conditions it is joined by " and ". As
            // above, OtherWhere must not be null.
            if(this.OtherWhere.Trim()!="")
            {
                if(v_wherebuildersql.Length>0)
                {
                    v_wherebuildersql.Append(" and "+ OtherWhere);
                }else
                {
                    v_wherebuildersql.Append(OtherWhere);
                }
            }
            
            // Run receives the view name, condition text, field list, sort, page size, page index
            // and connection, and can fill o_allrecord_cnt through ref. How the page index is
            // counted and how the page is cut are decided inside Run.
            DataTable v_result=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_Product_Info",v_wherebuildersql.ToString(),v_sqlbuilder.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return v_result;
        }

		
	}
}
