/*
 * Describes the columns of the view vo_Contract_Product_Import and turns requested columns and
 * conditions into SQL Server queries against that view. Static properties hand callers a new
 * CTableColumn per column, which they pass to the Add overloads; those overloads record show
 * columns or where conditions in _propertycollection. The private constructor fills three
 * collections keyed by column name, holding order, caption and column object. Each Query overload
 * reads show keys, where keys and OtherWhere through the base class. It then either builds a full
 * select itself or hands SQL fragments to a paging runner, and the overloads without a connection
 * open one from the environment and delegate.
 */
namespace PelteVio.Contract
{
    #region 列几何
    /// <summary>
    /// 外销合同产品(用于从合同导入订单) 列几何类
    /// 表名： vo_Contract_Product_Import
    /// 视图： vo_Contract_Product_Import
    /// 主键： 
    /// 描述： 外销合同产品(用于从合同导入订单)
    /// </summary>
    public class CQueryPara_70036:EvlaRa.DataLib.CQueryParaBase
    {
        #region 
        /// <summary>
        /// 对象 ： ID//T: Int
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ContractProductID{get{ return new EvlaRa.DataLib.CTableColumn("ContractProductID", "", "Int", 1);}}

        /// <summary>
        /// 对象 ： 销售合同ID//销售合同ID[FK|SI    CONTRACT]//T: Int
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ContractID{get{ return new EvlaRa.DataLib.CTableColumn("ContractID", "", "Int", 2);}}

        /// <summary>
        /// 对象 ： 产品//产品ID[FK|PU  PRODUCT]//T: Int
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ProductID{get{ return new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int", 3);}}

        /// <summary>
        /// 对象 ： 外销合同号//T: VarChar
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ContractNo{get{ return new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar", 5);}}

        /// <summary>
        /// 对象 ： 规格//规格ID[FK|PU  SPEC]//T: Int
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SpecID{get{ return new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int", 6);}}

        /// <summary>
        /// 对象 ： 供应商//供应商[FK|BP CONSIGNEREF]//T: Int
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SupplyerId{get{ return new EvlaRa.DataLib.CTableColumn("SupplyerId", "", "Int", 6);}}

        /// <summary>
        /// 对象 ： 供应商名称//供应商名称[FK|BP CONSIGNEREF]//T: VarChar
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SupplyerName{get{ return new EvlaRa.DataLib.CTableColumn("SupplyerName", "", "VarChar", 7);}}

        /// <summary>
        /// 对象 ： 客户合同//T: VarChar
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CustContractNo{get{ return new EvlaRa.DataLib.CTableColumn("CustContractNo", "", "VarChar", 8);}}

        /// <summary>
        /// 对象 ： 产品客户合同//T: VarChar
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ProCustContractNo{get{ return new EvlaRa.DataLib.CTableColumn("ProCustContractNo", "", "VarChar", 9);}}

        /// <summary>
        /// 对象 ： 产品条码//规格-&gt;产品-&gt;条码//T: VarChar
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn BarCode{get{ return new EvlaRa.DataLib.CTableColumn("BarCode", "", "VarChar", 10);}}

        /// <summary>
        /// 对象 ： 产品编码//不区分规格//T: VarChar
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsCode{get{ return new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 11);}}

        /// <summary>
        /// 对象 ： 规格编号//规格编号代码//T: VarChar
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SpecNo{get{ return new EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar", 12);}}

        /// <summary>
        /// 对象 ： 客户货号//T: VarChar
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn CustGoodsCode{get{ return new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 13);}}

        /// <summary>
        /// 对象 ： 中文名称//T: VarChar
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsCName{get{ return new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 14);}}

        /// <summary>
        /// 对象 ： 中文描述//T: VarChar
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsCDesc{get{ return new EvlaRa.DataLib.CTableColumn("GoodsCDesc", "", "VarChar", 15);}}

        /// <summary>
        /// 对象 ： 英文描述//T: VarChar
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsEDesc{get{ return new EvlaRa.DataLib.CTableColumn("GoodsEDesc", "", "VarChar", 16);}}

        /// <summary>
        /// 对象 ： 英文名称//T: VarChar
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsEName{get{ return new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar", 17);}}

        /// <summary>
        /// 对象 ： 规格说明//T: VarChar
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsSpec{get{ return new EvlaRa.DataLib.CTableColumn("GoodsSpec", "", "VarChar", 18);}}

        /// <summary>
        /// 对象 ： 颜色//字典名称[FK|WP DICTCOLOR]//T: VarChar
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Color{get{ return new EvlaRa.DataLib.CTableColumn("Color", "DictColor", "VarChar", 19);}}

        /// <summary>
        /// 对象 ： 海关编码//T: VarChar
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn HSCode{get{ return new EvlaRa.DataLib.CTableColumn("HSCode", "", "VarChar", 20);}}

        /// <summary>
        /// 对象 ： 可出运数量//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn AllowShipNum{get{ return new EvlaRa.DataLib.CTableColumn("AllowShipNum", "", "Decimal", 21);}}

        /// <summary>
        /// 对象 ： 可调拨数量//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn AllowUpAmount{get{ return new EvlaRa.DataLib.CTableColumn("AllowUpAmount", "", "Decimal", 22);}}

        /// <summary>
        /// 对象 ： 已出运数量//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ShipNum{get{ return new EvlaRa.DataLib.CTableColumn("ShipNum", "", "Decimal", 23);}}

        /// <summary>
        /// 对象 ： 可编辑字段//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn EDITNum{get{ return new EvlaRa.DataLib.CTableColumn("EDITNum", "", "Decimal", 24);}}

        /// <summary>
        /// 对象 ： 未商检数量//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn InspectNum{get{ return new EvlaRa.DataLib.CTableColumn("InspectNum", "", "Decimal", 25);}}

        /// <summary>
        /// 对象 ： 未报关数量//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn DeclareNum{get{ return new EvlaRa.DataLib.CTableColumn("DeclareNum", "", "Decimal", 26);}}

        /// <summary>
        /// 对象 ： 未结汇数量//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SettleNum{get{ return new EvlaRa.DataLib.CTableColumn("SettleNum", "", "Decimal", 27);}}

        /// <summary>
        /// 对象 ： 剩余数量//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LeftNum{get{ return new EvlaRa.DataLib.CTableColumn("LeftNum", "", "Decimal", 28);}}

        /// <summary>
        /// 对象 ： 是否调拨//T: Char
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn bIsTrans{get{ return new EvlaRa.DataLib.CTableColumn("bIsTrans", "", "Char", 29);}}

        /// <summary>
        /// 对象 ： 数量//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsNum{get{ return new EvlaRa.DataLib.CTableColumn("GoodsNum", "", "Decimal", 30);}}

        /// <summary>
        /// 对象 ： 单位//字典名称[FK|WP DICTNUMUNT]//T: VarChar
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsUnit{get{ return new EvlaRa.DataLib.CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 31);}}

        /// <summary>
        /// 对象 ： 件数//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn PieceNum{get{ return new EvlaRa.DataLib.CTableColumn("PieceNum", "", "Decimal", 32);}}

        /// <summary>
        /// 对象 ： 每柜数量//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn NumPerBox{get{ return new EvlaRa.DataLib.CTableColumn("NumPerBox", "", "Decimal", 33);}}

        /// <summary>
        /// 对象 ： 每件数量//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn NumPerPiece{get{ return new EvlaRa.DataLib.CTableColumn("NumPerPiece", "", "Decimal", 34);}}

        /// <summary>
        /// 对象 ： 毛重//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GrossWeight{get{ return new EvlaRa.DataLib.CTableColumn("GrossWeight", "", "Decimal", 35);}}

        /// <summary>
        /// 对象 ： 毛重小计//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SubTotalGross{get{ return new EvlaRa.DataLib.CTableColumn("SubTotalGross", "", "Decimal", 36);}}

        /// <summary>
        /// 对象 ： 净重//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn NetWeight{get{ return new EvlaRa.DataLib.CTableColumn("NetWeight", "", "Decimal", 37);}}

        /// <summary>
        /// 对象 ： 净重小计//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SubTotalNet{get{ return new EvlaRa.DataLib.CTableColumn("SubTotalNet", "", "Decimal", 38);}}

        /// <summary>
        /// 对象 ： 体积//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsBulk{get{ return new EvlaRa.DataLib.CTableColumn("GoodsBulk", "", "Decimal", 39);}}

        /// <summary>
        /// 对象 ： 体积小计//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SubTotalBulk{get{ return new EvlaRa.DataLib.CTableColumn("SubTotalBulk", "", "Decimal", 40);}}

        /// <summary>
        /// 对象 ： 外包装长//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OuterLength{get{ return new EvlaRa.DataLib.CTableColumn("OuterLength", "", "Decimal", 41);}}

        /// <summary>
        /// 对象 ： 外包装宽//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OuterWidth{get{ return new EvlaRa.DataLib.CTableColumn("OuterWidth", "", "Decimal", 42);}}

        /// <summary>
        /// 对象 ： 外包装高//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OuterHeight{get{ return new EvlaRa.DataLib.CTableColumn("OuterHeight", "", "Decimal", 43);}}

        /// <summary>
        /// 对象 ： 外包装尺寸//T: VarChar
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OuterSize{get{ return new EvlaRa.DataLib.CTableColumn("OuterSize", "", "VarChar", 44);}}

        /// <summary>
        /// 对象 ： 外包装数量//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OuterPiece{get{ return new EvlaRa.DataLib.CTableColumn("OuterPiece", "", "Decimal", 45);}}

        /// <summary>
        /// 对象 ： 外包装单位//T: VarChar
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OuterPackageUnit{get{ return new EvlaRa.DataLib.CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 46);}}

        /// <summary>
        /// 对象 ： FOB价//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn FOBPrice{get{ return new EvlaRa.DataLib.CTableColumn("FOBPrice", "", "Decimal", 47);}}

        /// <summary>
        /// 对象 ： 退税率//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn DrawBackRate{get{ return new EvlaRa.DataLib.CTableColumn("DrawBackRate", "", "Decimal", 48);}}

        /// <summary>
        /// 对象 ： 增值税率//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn AddTaxRate{get{ return new EvlaRa.DataLib.CTableColumn("AddTaxRate", "", "Decimal", 49);}}

        /// <summary>
        /// 对象 ： 本币单价//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn UnitPrice{get{ return new EvlaRa.DataLib.CTableColumn("UnitPrice", "", "Decimal", 50);}}

        /// <summary>
        /// 对象 ： 本币小计//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn TotalPrice{get{ return new EvlaRa.DataLib.CTableColumn("TotalPrice", "", "Decimal", 51);}}

        /// <summary>
        /// 对象 ： 外币单价//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn FCUnitPrice{get{ return new EvlaRa.DataLib.CTableColumn("FCUnitPrice", "", "Decimal", 52);}}

        /// <summary>
        /// 对象 ： 外币小计//T: Decimal
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn FCTotalPrice{get{ return new EvlaRa.DataLib.CTableColumn("FCTotalPrice", "", "Decimal", 53);}}

        /// <summary>
        /// 对象 ： 业务员//T: VarChar
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ProCustOpCode{get{ return new EvlaRa.DataLib.CTableColumn("ProCustOpCode", "", "VarChar", 54);}}

        /// <summary>
        /// 对象 ： 部门//组织ID[FK|SL  ORGANIZE]//T: Int
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ProOrganizeID{get{ return new EvlaRa.DataLib.CTableColumn("ProOrganizeID", "", "Int", 55);}}

        /// <summary>
        /// 对象 ： 内账抬头//抬头ID[FK|PO COMPANY]//T: Int
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn InCompanyID{get{ return new EvlaRa.DataLib.CTableColumn("InCompanyID", "", "Int", 56);}}

        /// <summary>
        /// 对象 ： 外账抬头//抬头ID[FK|PO COMPANY]//T: Int
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn OutCompanyID{get{ return new EvlaRa.DataLib.CTableColumn("OutCompanyID", "", "Int", 57);}}

        /// <summary>
        /// 对象 ： 执行状态//T: Char
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ExecStatus{get{ return new EvlaRa.DataLib.CTableColumn("ExecStatus", "", "Char", 58);}}

        /// <summary>
        /// 对象 ： 审批状态//&lt;@b&gt;已添加，未提交     0&lt;@b&gt;审核中          1&lt;@b&gt;审批通过          2&lt;@b&gt;审批未通过  3//T: Char
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ApproveStatus{get{ return new EvlaRa.DataLib.CTableColumn("ApproveStatus", "", "Char", 59);}}

        /// <summary>
        /// 对象 ： 产品Guid//产品Guid//T: Char
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn RecGuid{get{ return new EvlaRa.DataLib.CTableColumn("RecGuid", "", "Char", 60);}}

        /// <summary>
        /// 对象 ： 规格Guid//T: Char
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SpecGuid{get{ return new EvlaRa.DataLib.CTableColumn("SpecGuid", "", "Char", 61);}}

        /// <summary>
        /// 对象 ： 来源Guid//T: Char
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SourceGuid{get{ return new EvlaRa.DataLib.CTableColumn("SourceGuid", "", "Char", 62);}}

        /// <summary>
        /// 对象 ： 状态//已提交     0&lt;@b&gt;已关闭          1//T: Char
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Status{get{ return new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 63);}}

        /// <summary>
        /// 对象 ： 排序序号//T: Int
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn SortID{get{ return new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 64);}}

        /// <summary>
        /// 对象 ： 产品加规格编码//T: VarChar
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsCodeAndSpecNo{get{ return new EvlaRa.DataLib.CTableColumn("GoodsCodeAndSpecNo", "", "VarChar", 65);}}

        #endregion


        /// <summary>
        /// Private, so objects of this class come only from Instance. Each run builds new lookup
        /// collections and registers the columns in the same order, and with the same arguments, as
        /// the static properties above.
        /// </summary>
        private  CQueryPara_70036()
        {
            // Every Add overload below appends to _propertycollection, so it has to be assigned
            // before any Add call; this constructor is the only place shown that sets it.
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // _list maps each column name to its CTableColumn. Hashtable.Add throws
            // ArgumentException on a key that is already present, so registering a name twice
            // below would make construction fail.
            _list = new System.Collections.Hashtable();
            // _column_list maps each column name to its display caption, the Chinese labels below,
            // using the same keys as _list.
            _column_list = new System.Collections.Hashtable();
            // _arraylist keeps the column names in registration order, which a Hashtable does not
            // preserve. Each column puts its name into all three collections in one group of
            // lines, so they stay aligned.
            _arraylist = new System.Collections.ArrayList();
            // _viewname holds the view name, but the Query overloads below write the same name out
            // literally rather than reading this field, so a change of view has to be made in each
            // of those places as well.
            _viewname = "vo_Contract_Product_Import";
            //键
            _arraylist.Add("ContractProductID");
            // Each column is registered by three calls in a fixed pattern: the name is appended to
            // _arraylist, the caption goes into _column_list, and a CTableColumn built with the
            // matching static property's arguments goes into _list. A new column needs all three
            // lines, or the collections fall out of step.
            _column_list.Add("ContractProductID", "ID");
            // The CTableColumn arguments are the column name, a second string that is empty for
            // plain columns, the SQL type name and a number. The number equals the one the static
            // property of the same name passes.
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

            // Color is one of three registered columns whose second CTableColumn argument is not
            // empty, here DictColor; GoodsUnit and OuterPackageUnit are the others, and their
            // static properties carry the same values.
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
            // GoodsUnit carries DictNumUnt as its second argument, the same as the static
            // GoodsUnit property.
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
            // OuterPackageUnit carries DictPackageUnt as its second argument, as its static
            // property does, even though that property's summary names no dictionary.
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

            // This is the last registration, so a column added after this group ends up last in
            // _arraylist.
            _arraylist.Add("GoodsCodeAndSpecNo");
            _column_list.Add("GoodsCodeAndSpecNo", "产品加规格编码");
            _list.Add("GoodsCodeAndSpecNo", new EvlaRa.DataLib.CTableColumn("GoodsCodeAndSpecNo", "", "VarChar", 65));
        }

        /// <summary>
        /// 创建类的实例
        /// </summary>
        /// <returns>类的实例</returns>
        new public static CQueryPara_70036 Instance()
        {
            // Runs the constructor again on every call rather than handing back a cached object.
            // The new modifier hides the base class's static Instance, so which method runs
            // depends on the type named at the call site.
            return new CQueryPara_70036();
        }

        /// <summary>
        /// 添加查询用Where条件
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        /// <param name="v_columnvalue">字段值</param>
        /// <param name="v_operation">运算方式</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            // Wraps column, value and operation into a where parameter through
            // CQueryWherePara.Instance and appends it. The value stays the string given, and the
            // Query overloads later paste ColumValue into SQL text unchanged, so text values must
            // come already in SQL literal form, e.g. "'C001'" for ContractNo.
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 添加查询用Where条件
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        /// <param name="v_columnvalue">字段值</param>
        /// <param name="v_operation">运算方式</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Works like the OperationMark overload, but takes the operation as an int and casts
            // it. A C# enum cast does no range check, so an int with no matching OperationMark
            // member is stored as it is.
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }

        /// <summary>
        /// 添加查询用显示列
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        /// <param name="v_showcolumname">显示名</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
        {
            // Records a show column together with a caption. Query writes each show parameter's
            // ShowColumName after "as" as the column alias, without brackets or quotes.
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 添加查询用显示列
        /// </summary>
        /// <param name="v_columnname">字段名</param>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            // Records a show column from the column alone; the alias that Query later writes comes
            // from the show parameter's ShowColumName.
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// 执行条件查询
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>查询结果行集</returns>
        public override System.Data.DataTable Query(string v_sort)
        {
            // Creates a new SqlConnection from the environment's current connection string on
            // every call. The using block disposes it when the inner Query returns or throws, and
            // the returned DataTable stays usable, since a DataTable holds its rows apart from the
            // connection.
            using (System.Data.SqlClient.SqlConnection obj_conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // All SQL building happens in the overload that takes a connection, so both entry
                // points produce the same statement.
                return this.Query(v_sort,obj_conn);
            }
        }

        /// <summary>
        /// 执行条件查询
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <returns>查询结果行集</returns>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            // obj_show collects the select and from part and obj_where the where part, and v_sort
            // is appended at the end after a single space with nothing added. So v_sort must hold
            // a complete clause, e.g. "order by SortID desc", or be empty for an unordered result.
            System.Text.StringBuilder obj_show = new System.Text.StringBuilder();
            System.Text.StringBuilder obj_where = new System.Text.StringBuilder();
            // ShowKeys and WhereKeys come from the base class's ParaDescription, and their order
            // sets the order of columns in the select list and of conditions in the where clause.
            string[] strarray_showkey = this.ParaDescription.ShowKeys;
            string[] strarray_wherekey = this.ParaDescription.WhereKeys;
            // When there is at least one show key, the select list names each column explicitly;
            // with none, the else branch selects every column of the view.
            if (strarray_showkey.Length>0)
            {
                obj_show.Append("select ");
                for(int k=0;k<strarray_showkey.Length;k++)
                {
                    // GetShowPara looks up the show parameter stored under the current key, whose
                    // column and alias are written out next.
                    EvlaRa.DataLib.CQueryShowPara obj_showpara = this.ParaDescription.GetShowPara(strarray_showkey[k]); 
                    // Each column is written as its Name, then "as", then the unbracketed
                    // ShowColumName, then a comma, so the alias must be a valid plain SQL
                    // identifier.
                    obj_show.Append(obj_showpara.ColumName.Name+" as "+obj_showpara.ShowColumName+",");
                }
                // Drops the trailing comma left by the loop. Example: keys for ContractNo aliased
                // No and GoodsNum aliased Qty build "select ContractNo as No,GoodsNum as Qty," and
                // this step leaves "select ContractNo as No,GoodsNum as Qty". The text is never
                // empty here, because the branch needs at least one show key.
                obj_show.Remove( obj_show.Length-1, 1);
                // with (nolock) is a SQL Server table hint that reads without taking shared locks,
                // so rows from uncommitted transactions can show up. The trailing space keeps the
                // where text apart from the view name.
                obj_show.Append(" from vo_Contract_Product_Import with (nolock) ");
            }
            else
            {
                // Uses the same view, hint and trailing space as the explicit branch, so both
                // paths end the same way before the where text.
                obj_show.Append("select * from vo_Contract_Product_Import with (nolock) ");
            }
            // Conditions come only from where keys and OtherWhere. With no where keys and an empty
            // OtherWhere the statement has no where clause and returns every row of the view.
            if (strarray_wherekey.Length>0)
            {
                obj_where.Append(" where ");
                for(int k=0;k<strarray_wherekey.Length;k++)
                {
                    // GetWherePara fetches the where parameter stored under the current key, which
                    // supplies the column, operation and value.
                    EvlaRa.DataLib.CQueryWherePara obj_wherepara = this.ParaDescription.GetWherePara(strarray_wherekey[k]);
                    // Each condition is the column Name, a space, the operator text from
                    // ConvertClass.ConvertOperationMark, a space, and the raw ColumValue. The
                    // value gets no quoting and no SQL parameter, so string values must already
                    // carry their SQL quotes.
                    obj_where.Append(obj_wherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(obj_wherepara.Operation)+" "+obj_wherepara.ColumValue+" and ");
                }
                // Removes the last four characters, the "and " of the final separator, and leaves
                // one trailing space. Example with operator text "=": " where ContractID = 5 and
                // Status = '0' and " becomes " where ContractID = 5 and Status = '0' ".
                obj_where.Remove(obj_where.Length-4, 4);
            }
            //---------加入其它操作补充where------------
            if(this.OtherWhere.Trim() != "")
            {
                // OtherWhere is raw condition text from the base class, and Trim is called on it,
                // so it must not be null. It is not wrapped in parentheses. Example: "ContractID =
                // 5" joined with "Status = '0' or Status = '1'" is read by SQL as (ContractID = 5
                // and Status = '0') or Status = '1', because and binds tighter than or.
                if(obj_where.Length > 0)
                {
                    obj_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // With no other conditions, this line opens the where clause itself, so
                    // OtherWhere must be a bare condition without its own where keyword.
                    obj_where.Append(" where " + this.OtherWhere);
                }
            }
            //---------加入其它操作补充where------------
            System.Data.DataTable obj_ret = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(obj_show.ToString()+obj_where.ToString()+" "+v_sort,v_connection);
            // The returned table is the result of running the assembled text on the supplied
            // connection through CSqlServerDataQueryAcess.Run; this method neither opens nor
            // closes that connection itself.
            return  obj_ret;
        }

        /// <summary>
        /// 执行带分页功能专用的查询
        /// </summary>
        /// <param name="v_pagesize">每页记录数</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>符合条件的行集</returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            // C# requires an out parameter to be assigned before the method returns. The inner
            // overload sets the actual count.
            o_allrecord_cnt = 0;
            // Handles the connection as the non-paged overload does: a new connection for each
            // call, disposed when the using block ends.
            using (System.Data.SqlClient.SqlConnection obj_conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Passes o_allrecord_cnt on as out, so the count written by the inner call reaches
                // this method's caller.
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,obj_conn);
            }
        }

        /// <summary>
        /// 执行带分页功能专用的查询
        /// </summary>
        /// <param name="v_pagesize">每页记录数</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns>符合条件的行集</returns>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            // The count starts at zero and is handed to the paging runner by ref. If the runner
            // does not write to it, the caller gets 0.
            o_allrecord_cnt = 0;
            // OrderDirection.none leaves v_sort as given, desc appends " desc" and every other
            // value appends " asc". Example: "SortID" with desc becomes "SortID desc". An empty
            // v_sort with asc becomes " asc", so a column name is needed whenever a direction is
            // given.
            if(v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }
            // Unlike the non-paged overload, these builders hold only fragments: the column list
            // without select or from, and conditions without the where keyword. The runner
            // receives the view name, conditions, columns and sort as separate arguments.
            System.Text.StringBuilder obj_show = new System.Text.StringBuilder();
            System.Text.StringBuilder obj_where = new System.Text.StringBuilder();
            string[] strarray_showkey = this.ParaDescription.ShowKeys;
            string[] strarray_wherekey = this.ParaDescription.WhereKeys;
            if (strarray_showkey.Length>0)
            {
                // Builds the column list with the same Name-as-alias form as the non-paged
                // overload, again with unbracketed aliases.
                for(int k=0;k<strarray_showkey.Length;k++)
                {
                    EvlaRa.DataLib.CQueryShowPara obj_showpara = this.ParaDescription.GetShowPara(strarray_showkey[k]); 
                    obj_show.Append(obj_showpara.ColumName.Name+" as "+obj_showpara.ShowColumName+",");
                }
                // Trims the trailing comma as the non-paged overload does, e.g. "ContractNo as
                // No,GoodsNum as Qty," becomes "ContractNo as No,GoodsNum as Qty".
                obj_show.Remove( obj_show.Length-1, 1);
            }
            else
            {
                // With no show keys, "*" is passed to the runner as the column list.
                obj_show.Append("*");
            }
            if (strarray_wherekey.Length>0)
            {
                for(int k=0;k<strarray_wherekey.Length;k++)
                {
                    // Conditions use the same Name, operator and raw value form as the non-paged
                    // overload, so the same quoting rule for string values applies.
                    EvlaRa.DataLib.CQueryWherePara obj_wherepara = this.ParaDescription.GetWherePara(strarray_wherekey[k]);
                    obj_where.Append(obj_wherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(obj_wherepara.Operation)+" "+obj_wherepara.ColumValue+" and ");
                }
                // Removes the trailing "and " as above, with no leading " where " in this text:
                // "ContractID = 5 and " becomes "ContractID = 5 ".
                obj_where.Remove(obj_where.Length-4, 4);
            }
            //---------加入其它操作补充where------------
            if(this.OtherWhere.Trim() != "")
            {
                // If other conditions were built, OtherWhere is joined to them with " and " and no
                // parentheses, so the and/or precedence rule from the non-paged overload applies
                // here too.
                if(obj_where.Length > 0)
                {
                    obj_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // When OtherWhere stands alone it is passed bare, like the other condition
                    // fragments here, which carry no where keyword, unlike the non-paged overload,
                    // which prefixes " where ".
                    obj_where.Append(this.OtherWhere);
                }
            }
            //---------加入其它操作补充where------------
            System.Data.DataTable obj_ret = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Contract_Product_Import",obj_where.ToString(),obj_show.ToString(),v_sort, v_pagesize, v_pageindex,v_connection,ref o_allrecord_cnt);
            // v_pagesize and v_pageindex reach the runner unchecked, together with the view name,
            // conditions, columns and the sort text with its direction suffix; the runner also
            // fills o_allrecord_cnt.
            return obj_ret;
        }
    }
    #endregion
}
