/*
 * Describes the columns of the vo_ProduceProduct_Plan view and builds SQL Server queries against
 * it. The private constructor fills three collections keyed by column name: an ordered list of
 * names, a map from name to display caption, and a map from name to column descriptor. Instance
 * returns a fresh object on each call. Callers take the static column properties, pass them to the
 * Add overloads to record display columns or filter conditions in _propertycollection, and then
 * call a Query overload. The unpaged Query builds a full select statement and runs it. The paged
 * Query builds only the field list and the condition text, then hands them to the data access
 * layer with the view name and page settings; that layer also fills in the total row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Produce
{

    /// <summary>
    /// QueryPara_90050 的摘要说明
    /// </summary>
    public class CQueryPara_90050 : CQueryParaBase
    {
        #region 表列名定义

        /// <summary>
        /// Each getter builds a new CTableColumn on every read, so two reads give two distinct
        /// objects. The name, data type and ordinal here match the entry the constructor registers
        /// under the same key, which is 1 for this column.
        /// </summary>
        public static CTableColumn ProduceProductID { get { return new CTableColumn("ProduceProductID", "", "Int", 1); } }

        public static CTableColumn ProduceID { get { return new CTableColumn("ProduceID", "", "Int", 2); } }

        public static CTableColumn SchemeID { get { return new CTableColumn("SchemeID", "", "Int", 3); } }

        public static CTableColumn ProductID { get { return new CTableColumn("ProductID", "", "Int", 4); } }

        public static CTableColumn SpecID { get { return new CTableColumn("SpecID", "", "Int", 5); } }

        /// <summary>
        /// VarChar columns are text; a filter value for them is placed into the SQL exactly as
        /// given, so any quoting has to be part of the value string.
        /// </summary>
        public static CTableColumn BarCode { get { return new CTableColumn("BarCode", "", "VarChar", 6); } }

        public static CTableColumn GoodsCode { get { return new CTableColumn("GoodsCode", "", "VarChar", 7); } }

        public static CTableColumn SpecNo { get { return new CTableColumn("SpecNo", "", "VarChar", 8); } }

        public static CTableColumn CustGoodsCode { get { return new CTableColumn("CustGoodsCode", "", "VarChar", 9); } }

        public static CTableColumn GoodsCName { get { return new CTableColumn("GoodsCName", "", "VarChar", 10); } }

        public static CTableColumn GoodsEName { get { return new CTableColumn("GoodsEName", "", "VarChar", 11); } }

        public static CTableColumn PieceNum { get { return new CTableColumn("PieceNum", "", "Decimal", 12); } }

        public static CTableColumn NumPerPiece { get { return new CTableColumn("NumPerPiece", "", "Decimal", 13); } }

        public static CTableColumn GoodsSpec { get { return new CTableColumn("GoodsSpec", "", "VarChar", 14); } }

        public static CTableColumn GoodsNum { get { return new CTableColumn("GoodsNum", "", "Decimal", 15); } }

        public static CTableColumn GoodsBulk { get { return new CTableColumn("GoodsBulk", "", "Decimal", 16); } }

        public static CTableColumn TotalBulk { get { return new CTableColumn("TotalBulk", "", "Decimal", 17); } }

        public static CTableColumn GoodsUnit { get { return new CTableColumn("GoodsUnit", "", "VarChar", 18); } }

        public static CTableColumn GrossWeight { get { return new CTableColumn("GrossWeight", "", "Decimal", 19); } }

        public static CTableColumn NetWeight { get { return new CTableColumn("NetWeight", "", "Decimal", 20); } }

        public static CTableColumn TotalGross { get { return new CTableColumn("TotalGross", "", "Decimal", 21); } }

        public static CTableColumn TotalNet { get { return new CTableColumn("TotalNet", "", "Decimal", 22); } }

        public static CTableColumn GoodsColor { get { return new CTableColumn("GoodsColor", "", "VarChar", 23); } }

        public static CTableColumn StockUnit { get { return new CTableColumn("StockUnit", "", "VarChar", 24); } }

        public static CTableColumn StockUnitQty { get { return new CTableColumn("StockUnitQty", "", "Decimal", 25); } }

        public static CTableColumn UnitGroup { get { return new CTableColumn("UnitGroup", "", "Int", 26); } }

        public static CTableColumn UnitRate { get { return new CTableColumn("UnitRate", "", "Decimal", 27); } }

        public static CTableColumn LotNo { get { return new CTableColumn("LotNo", "", "VarChar", 28); } }

        public static CTableColumn SKUNo { get { return new CTableColumn("SKUNo", "", "VarChar", 29); } }

        public static CTableColumn SortID { get { return new CTableColumn("SortID", "", "Int", 30); } }

        /// <summary>
        /// Of the 56 columns, CreateTime and EditTime are the only ones typed DateTime.
        /// </summary>
        public static CTableColumn CreateTime { get { return new CTableColumn("CreateTime", "", "DateTime", 31); } }

        public static CTableColumn EditTime { get { return new CTableColumn("EditTime", "", "DateTime", 32); } }

        /// <summary>
        /// Char-typed columns include Status and the three GUID-style columns further down.
        /// </summary>
        public static CTableColumn Status { get { return new CTableColumn("Status", "", "Char", 33); } }

        public static CTableColumn ContractID { get { return new CTableColumn("ContractID", "", "Int", 34); } }

        public static CTableColumn ContractProductID { get { return new CTableColumn("ContractProductID", "", "Int", 35); } }

        public static CTableColumn ContractType { get { return new CTableColumn("ContractType", "", "Int", 36); } }

        public static CTableColumn DetailType { get { return new CTableColumn("DetailType", "", "Int", 37); } }

        public static CTableColumn DetailID { get { return new CTableColumn("DetailID", "", "Int", 38); } }

        public static CTableColumn TypeID { get { return new CTableColumn("TypeID", "", "Int", 39); } }

        public static CTableColumn UnitPrice { get { return new CTableColumn("UnitPrice", "", "Decimal", 40); } }

        public static CTableColumn TotalPrice { get { return new CTableColumn("TotalPrice", "", "Decimal", 41); } }

        public static CTableColumn OldNum { get { return new CTableColumn("OldNum", "", "Decimal", 42); } }

        public static CTableColumn InNum { get { return new CTableColumn("InNum", "", "Decimal", 43); } }

        public static CTableColumn InspectNum { get { return new CTableColumn("InspectNum", "", "Decimal", 44); } }

        public static CTableColumn ShipNum { get { return new CTableColumn("ShipNum", "", "Decimal", 45); } }

        public static CTableColumn RecGuid { get { return new CTableColumn("RecGuid", "", "Char", 46); } }

        public static CTableColumn SpecGUID { get { return new CTableColumn("SpecGUID", "", "Char", 47); } }

        public static CTableColumn SourceGuid { get { return new CTableColumn("SourceGuid", "", "Char", 48); } }

        public static CTableColumn LineColor { get { return new CTableColumn("LineColor", "", "Int", 49); } }

        public static CTableColumn RealInstoreNum { get { return new CTableColumn("RealInstoreNum", "", "Decimal", 50); } }

        public static CTableColumn StoreInspectNum { get { return new CTableColumn("StoreInspectNum", "", "Decimal", 51); } }

        public static CTableColumn AllotNum { get { return new CTableColumn("AllotNum", "", "Decimal", 52); } }

        public static CTableColumn PlanInstoreNum { get { return new CTableColumn("PlanInstoreNum", "", "Decimal", 53); } }

        public static CTableColumn PlanInspectNum { get { return new CTableColumn("PlanInspectNum", "", "Decimal", 54); } }

        public static CTableColumn PlanCarryNum { get { return new CTableColumn("PlanCarryNum", "", "Decimal", 55); } }

        /// <summary>
        /// Ordinals run from 1 to 56 in declaration order, and the constructor repeats the same
        /// numbering.
        /// </summary>
        public static CTableColumn PlanSettleNum { get { return new CTableColumn("PlanSettleNum", "", "Decimal", 56); } }

        #endregion


        #region Static
        /// <summary>
        /// Private, so Instance is the only way to create this class from outside. Each column is
        /// registered in three places under the same key. _arraylist keeps the declaration order,
        /// _column_list maps the key to its Chinese display caption, and _list maps the key to its
        /// CTableColumn. Hashtable.Add throws on a duplicate key, so every name may appear only
        /// once. Captions have no such limit: ShipNum and PlanCarryNum share the same caption text.
        /// </summary>
        private CQueryPara_90050()
        {
            this._propertycollection = CQueryParaCollection.Instance();
            this._list = new System.Collections.Hashtable();
            this._column_list = new System.Collections.Hashtable();
            this._arraylist = new System.Collections.ArrayList();
            // This is the same view name that all of the Query overloads write directly into their
            // SQL, so the two must be kept in step.
            this._viewname = "vo_ProduceProduct_Plan";

             
            // Adding a column means adding a line to all three collections and a matching static
            // property with the same name, type and ordinal.
            this._arraylist.Add("ProduceProductID");
            this._column_list.Add("ProduceProductID", "生产商品明细ID");
            this._list.Add("ProduceProductID", new CTableColumn("ProduceProductID", "", "Int", 1));

            this._arraylist.Add("ProduceID");
            this._column_list.Add("ProduceID", "生产单ID");
            this._list.Add("ProduceID", new CTableColumn("ProduceID", "", "Int", 2));

            this._arraylist.Add("SchemeID");
            this._column_list.Add("SchemeID", "产品属性方案");
            this._list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int", 3));

            this._arraylist.Add("ProductID");
            this._column_list.Add("ProductID", "产品ID");
            this._list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 4));

            this._arraylist.Add("SpecID");
            this._column_list.Add("SpecID", "规格ID");
            this._list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 5));

            this._arraylist.Add("BarCode");
            this._column_list.Add("BarCode", "产品条码");
            this._list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 6));

            this._arraylist.Add("GoodsCode");
            this._column_list.Add("GoodsCode", "产品编码");
            this._list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 7));

            this._arraylist.Add("SpecNo");
            this._column_list.Add("SpecNo", "规格编号");
            this._list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 8));

            this._arraylist.Add("CustGoodsCode");
            this._column_list.Add("CustGoodsCode", "客户货号");
            this._list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 9));

            this._arraylist.Add("GoodsCName");
            this._column_list.Add("GoodsCName", "中文名称");
            this._list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 10));

            this._arraylist.Add("GoodsEName");
            this._column_list.Add("GoodsEName", "英文名称");
            this._list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 11));

            this._arraylist.Add("PieceNum");
            this._column_list.Add("PieceNum", "件数");
            this._list.Add("PieceNum", new CTableColumn("PieceNum", "", "Decimal", 12));

            this._arraylist.Add("NumPerPiece");
            this._column_list.Add("NumPerPiece", "每件数量");
            this._list.Add("NumPerPiece", new CTableColumn("NumPerPiece", "", "Decimal", 13));

            this._arraylist.Add("GoodsSpec");
            this._column_list.Add("GoodsSpec", "规格");
            this._list.Add("GoodsSpec", new CTableColumn("GoodsSpec", "", "VarChar", 14));

            this._arraylist.Add("GoodsNum");
            this._column_list.Add("GoodsNum", "数量");
            this._list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 15));

            this._arraylist.Add("GoodsBulk");
            this._column_list.Add("GoodsBulk", "体积");
            this._list.Add("GoodsBulk", new CTableColumn("GoodsBulk", "", "Decimal", 16));

            this._arraylist.Add("TotalBulk");
            this._column_list.Add("TotalBulk", "体积小计");
            this._list.Add("TotalBulk", new CTableColumn("TotalBulk", "", "Decimal", 17));

            this._arraylist.Add("GoodsUnit");
            this._column_list.Add("GoodsUnit", "单位");
            this._list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "", "VarChar", 18));

            this._arraylist.Add("GrossWeight");
            this._column_list.Add("GrossWeight", "毛重");
            this._list.Add("GrossWeight", new CTableColumn("GrossWeight", "", "Decimal", 19));

            this._arraylist.Add("NetWeight");
            this._column_list.Add("NetWeight", "净重");
            this._list.Add("NetWeight", new CTableColumn("NetWeight", "", "Decimal", 20));

            this._arraylist.Add("TotalGross");
            this._column_list.Add("TotalGross", "总毛重");
            this._list.Add("TotalGross", new CTableColumn("TotalGross", "", "Decimal", 21));

            this._arraylist.Add("TotalNet");
            this._column_list.Add("TotalNet", "总净重");
            this._list.Add("TotalNet", new CTableColumn("TotalNet", "", "Decimal", 22));

            this._arraylist.Add("GoodsColor");
            this._column_list.Add("GoodsColor", "颜色");
            this._list.Add("GoodsColor", new CTableColumn("GoodsColor", "", "VarChar", 23));

            this._arraylist.Add("StockUnit");
            this._column_list.Add("StockUnit", "单位(常用)");
            this._list.Add("StockUnit", new CTableColumn("StockUnit", "", "VarChar", 24));

            this._arraylist.Add("StockUnitQty");
            this._column_list.Add("StockUnitQty", "数量(常用单位)");
            this._list.Add("StockUnitQty", new CTableColumn("StockUnitQty", "", "Decimal", 25));

            this._arraylist.Add("UnitGroup");
            this._column_list.Add("UnitGroup", "单位组别");
            this._list.Add("UnitGroup", new CTableColumn("UnitGroup", "", "Int", 26));

            this._arraylist.Add("UnitRate");
            this._column_list.Add("UnitRate", "单位换算比");
            this._list.Add("UnitRate", new CTableColumn("UnitRate", "", "Decimal", 27));

            this._arraylist.Add("LotNo");
            this._column_list.Add("LotNo", "批次");
            this._list.Add("LotNo", new CTableColumn("LotNo", "", "VarChar", 28));

            this._arraylist.Add("SKUNo");
            this._column_list.Add("SKUNo", "特征码");
            this._list.Add("SKUNo", new CTableColumn("SKUNo", "", "VarChar", 29));

            this._arraylist.Add("SortID");
            this._column_list.Add("SortID", "排序");
            this._list.Add("SortID", new CTableColumn("SortID", "", "Int", 30));

            this._arraylist.Add("CreateTime");
            this._column_list.Add("CreateTime", "创建时间");
            this._list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 31));

            this._arraylist.Add("EditTime");
            this._column_list.Add("EditTime", "编辑时间");
            this._list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 32));

            this._arraylist.Add("Status");
            this._column_list.Add("Status", "状态");
            this._list.Add("Status", new CTableColumn("Status", "", "Char", 33));

            this._arraylist.Add("ContractID");
            this._column_list.Add("ContractID", "销售合同ID");
            this._list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 34));

            this._arraylist.Add("ContractProductID");
            this._column_list.Add("ContractProductID", "销售明细ID");
            this._list.Add("ContractProductID", new CTableColumn("ContractProductID", "", "Int", 35));

            this._arraylist.Add("ContractType");
            this._column_list.Add("ContractType", "合同类型");
            this._list.Add("ContractType", new CTableColumn("ContractType", "", "Int", 36));

            this._arraylist.Add("DetailType");
            this._column_list.Add("DetailType", "明细类型");
            this._list.Add("DetailType", new CTableColumn("DetailType", "", "Int", 37));

            this._arraylist.Add("DetailID");
            this._column_list.Add("DetailID", "明细ID");
            this._list.Add("DetailID", new CTableColumn("DetailID", "", "Int", 38));

            this._arraylist.Add("TypeID");
            this._column_list.Add("TypeID", "产品类别");
            this._list.Add("TypeID", new CTableColumn("TypeID", "", "Int", 39));

            this._arraylist.Add("UnitPrice");
            this._column_list.Add("UnitPrice", "单价");
            this._list.Add("UnitPrice", new CTableColumn("UnitPrice", "", "Decimal", 40));

            this._arraylist.Add("TotalPrice");
            this._column_list.Add("TotalPrice", "总额");
            this._list.Add("TotalPrice", new CTableColumn("TotalPrice", "", "Decimal", 41));

            this._arraylist.Add("OldNum");
            this._column_list.Add("OldNum", "原来数量");
            this._list.Add("OldNum", new CTableColumn("OldNum", "", "Decimal", 42));

            this._arraylist.Add("InNum");
            this._column_list.Add("InNum", "已入库数量");
            this._list.Add("InNum", new CTableColumn("InNum", "", "Decimal", 43));

            this._arraylist.Add("InspectNum");
            this._column_list.Add("InspectNum", "已验货数量");
            this._list.Add("InspectNum", new CTableColumn("InspectNum", "", "Decimal", 44));

            this._arraylist.Add("ShipNum");
            this._column_list.Add("ShipNum", "出运数量");
            this._list.Add("ShipNum", new CTableColumn("ShipNum", "", "Decimal", 45));

            this._arraylist.Add("RecGuid");
            this._column_list.Add("RecGuid", "RecGuid");
            this._list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 46));

            this._arraylist.Add("SpecGUID");
            this._column_list.Add("SpecGUID", "规格GUID");
            this._list.Add("SpecGUID", new CTableColumn("SpecGUID", "", "Char", 47));

            this._arraylist.Add("SourceGuid");
            this._column_list.Add("SourceGuid", "来源GUID");
            this._list.Add("SourceGuid", new CTableColumn("SourceGuid", "", "Char", 48));

            this._arraylist.Add("LineColor");
            this._column_list.Add("LineColor", "记录颜色");
            this._list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 49));

            // These last seven entries follow the same three-step pattern as the earlier ones.
            // Only their indentation differs.
            this._arraylist.Add("RealInstoreNum");
        this._column_list.Add("RealInstoreNum", "实际已入库数量");
        this._list.Add("RealInstoreNum", new CTableColumn("RealInstoreNum", "", "Decimal", 50));

            this._arraylist.Add("StoreInspectNum");
        this._column_list.Add("StoreInspectNum", "仓库验货数量");
        this._list.Add("StoreInspectNum", new CTableColumn("StoreInspectNum", "", "Decimal", 51));

            this._arraylist.Add("AllotNum");
        this._column_list.Add("AllotNum", "占用数量");
        this._list.Add("AllotNum", new CTableColumn("AllotNum", "", "Decimal", 52));

            this._arraylist.Add("PlanInstoreNum");
        this._column_list.Add("PlanInstoreNum", "入库数量");
        this._list.Add("PlanInstoreNum", new CTableColumn("PlanInstoreNum", "", "Decimal", 53));

            this._arraylist.Add("PlanInspectNum");
        this._column_list.Add("PlanInspectNum", "验货数量");
        this._list.Add("PlanInspectNum", new CTableColumn("PlanInspectNum", "", "Decimal", 54));

            this._arraylist.Add("PlanCarryNum");
        this._column_list.Add("PlanCarryNum", "出运数量");
        this._list.Add("PlanCarryNum", new CTableColumn("PlanCarryNum", "", "Decimal", 55));

            this._arraylist.Add("PlanSettleNum");
        this._column_list.Add("PlanSettleNum", "结汇数量");
        this._list.Add("PlanSettleNum", new CTableColumn("PlanSettleNum", "", "Decimal", 56));


        }

        /// <summary>
        /// Returns a new instance rather than a shared one, so the collections and any conditions
        /// added to one instance stay separate from another.
        /// </summary>
        public static CQueryPara_90050 Instance()
        {
            return new CQueryPara_90050();
        }
        #endregion


        #region 添加查询与显示条件

        /// <summary>
        /// Records a filter condition that pairs a column, a value and a comparison operator. The
        /// value is kept as a string and later joined into the where clause unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// The integer is cast directly to OperationMark without any range check. A number outside
        /// the enum's defined values is passed on as it is.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Records a column to display under the given alias. The Query methods write it as "Name
        /// as Alias" without brackets, so the alias has to be valid as a bare SQL identifier.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Records a column to display without an explicit alias. The alias text the Query methods
        /// later read for it comes from CQueryShowPara.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        #endregion

        # region 查询
        /// <summary>
        /// Opens nothing itself. It creates a connection from the current environment's connection
        /// string, delegates to the overload that takes a connection, and disposes that connection
        /// once the call returns.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, conn);
            }
        }
        /// <summary>
        /// Builds one complete statement in three parts: the select list with the view name, an
        /// optional where clause, and then v_sort appended after a space. No "order by" keyword is
        /// added here, so v_sort must hold the whole clause, such as "order by SortID", or be
        /// empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sbselect = new System.Text.StringBuilder();

            StringBuilder sbwhere = new System.Text.StringBuilder();
            string[] strShowKeys = this.ParaDescription.ShowKeys;
            string[] strWhereKeys = this.ParaDescription.WhereKeys;

            // When no show columns are registered, the else branch below selects every column of
            // the view.
            if (strShowKeys.Length > 0)
            {
                sbselect.Append("select ");
                for (int i = 0; i < strShowKeys.Length; i++)
                {
                    CQueryShowPara showpara = this.ParaDescription.GetShowPara(strShowKeys[i]);
                    // Each show column becomes "Name as Alias,". For example, GoodsCode shown as
                    // Code followed by BarCode shown as Bar gives "select GoodsCode as
                    // Code,BarCode as Bar,".
                    sbselect.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                // Drops the last character, which is the trailing comma. In the example that
                // leaves "...BarCode as Bar".
                sbselect.Remove(sbselect.Length - 1, 1);
                // Reads from the view with the nolock table hint.
                sbselect.Append(" from vo_ProduceProduct_Plan with (nolock) ");
            }
            else
            {
                sbselect.Append("select * from vo_ProduceProduct_Plan with (nolock) ");
            }

            // Conditions are all joined with "and"; this method never produces "or".
            if (strWhereKeys.Length > 0)
            {
                sbwhere.Append(" where ");
                for (int i = 0; i < strWhereKeys.Length; i++)
                {
                    CQueryWherePara wherepara = this.ParaDescription.GetWherePara(strWhereKeys[i]);
                    // Writes the column name, then the operator text that
                    // ConvertClass.ConvertOperationMark returns, then the raw value, then " and ".
                    // With ProduceID, an operator text of "=" and the value "5", this appends
                    // "ProduceID = 5 and ".
                    sbwhere.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Removes the last four characters, "and ", which leaves a trailing space.
                // "ProduceID = 5 and " becomes "ProduceID = 5 ".
                sbwhere.Remove(sbwhere.Length - 4, 4);
            }

            // OtherWhere is free condition text. It is joined with "and" when typed conditions
            // already exist. Otherwise it starts the where clause itself.
            if (OtherWhere.Trim() != "")
            {
                if (sbwhere.Length > 0)
                {
                    sbwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    sbwhere.Append(" where " + OtherWhere);
                }
            }

            // Concatenates select, where and sort into a single statement. The result is whatever
            // table CSqlServerDataQueryAcess.Run returns for that SQL on the given connection.
            DataTable dt_return = CSqlServerDataQueryAcess.Instance().Run(sbselect.ToString() + sbwhere.ToString() + " " + v_sort, v_connection);
            return dt_return;
        }


        /// <summary>
        /// Like the unpaged overload, it creates and disposes its own connection around the call
        /// that does the work. The total count comes back through the out parameter of that inner
        /// call.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before the method returns. The inner call assigns
            // it again.
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }

        /// <summary>
        /// Builds only fragments here: a bare field list and a bare condition, with no "select" or
        /// "where" keywords. It passes them to Run with the view name, sort, page size and page
        /// index. Run receives the count by ref and fills it.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The count is passed to Run by ref, and a ref argument must already be assigned. An
            // out parameter starts unassigned, so this line is needed for the call to compile.
            o_allrecord_cnt = 0;
            // Appends a direction to v_sort unless it is none. For example, "SortID" with desc
            // becomes "SortID desc". With none, v_sort is passed on unchanged.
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
            StringBuilder sbselect = new System.Text.StringBuilder();
            StringBuilder sbwhere = new System.Text.StringBuilder();
            string[] strShowKeys = this.ParaDescription.ShowKeys;
            string[] strWhereKeys = this.ParaDescription.WhereKeys;

            // Builds the same "Name as Alias" list as the unpaged query, but without the leading
            // "select" or the from clause, because Run takes the view name separately.
            if (strShowKeys.Length > 0)
            {
                for (int i = 0; i < strShowKeys.Length; i++)
                {
                    CQueryShowPara showpara = this.ParaDescription.GetShowPara(strShowKeys[i]);
                    sbselect.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                sbselect.Remove(sbselect.Length - 1, 1);

            }
            else
            {
                // With no show columns, the field list is just "*".
                sbselect.Append("*");
            }

            if (strWhereKeys.Length > 0)
            {

                // Uses the same joining and trimming as the unpaged query, but without the " where
                // " prefix, because Run receives only the condition text.
                for (int i = 0; i < strWhereKeys.Length; i++)
                {
                    CQueryWherePara wherepara = this.ParaDescription.GetWherePara(strWhereKeys[i]);
                    sbwhere.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                sbwhere.Remove(sbwhere.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (sbwhere.Length > 0)
                {
                    sbwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // No "where" is prepended here, which matches the typed conditions above,
                    // since Run receives the condition without that keyword.
                    sbwhere.Append(OtherWhere);
                }
            }

            // Arguments go in this order: view, condition, field list, sort, page size, page
            // index, connection, count. Page numbering and how the total is counted are decided
            // inside Run.
            DataTable dt_return = CSqlServerDataQueryAcess.Instance().Run("vo_ProduceProduct_Plan", sbwhere.ToString(), sbselect.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt_return;
        }

        #endregion
    }
}
