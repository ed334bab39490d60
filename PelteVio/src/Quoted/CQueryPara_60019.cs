/*
 * Builds and runs read queries against the vs_Quoted_History view, returning rows as a DataTable.
 * The static properties expose each of the 61 view columns as a CTableColumn carrying name, a Dict
 * name or empty string, SQL type and ordinal. The private constructor loads three lookups with the
 * same 61 names in the same order. Callers obtain an object through Instance, register displayed
 * columns and where conditions through the Add overloads into _propertycollection, and then call a
 * Query overload. The non-paged Query writes the whole SQL statement itself, while the paged Query
 * passes the view name, where text, column list and sort to a data-access helper that also reports
 * the total row count.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Quoted
{
    /// <summary>
    /// Query parameter class for one view; it fills the _propertycollection, _list, _column_list,
    /// _arraylist and _viewname members declared in CQueryParaBase and overrides its Add and Query
    /// members.
    /// </summary>
    public class CQueryPara_60019 : CQueryParaBase
    {

        /// <summary>
        /// Each getter builds a new CTableColumn on every read, so two reads of the same property
        /// give two separate objects; the ordinal (last argument) runs 1 to 61 and matches the
        /// order used in the constructor.
        /// </summary>
        public static CTableColumn ID { get { return new CTableColumn("ID", "", "Int", 1); } }
        public static CTableColumn ProductID { get { return new CTableColumn("ProductID", "", "Int", 2); } }
        public static CTableColumn QuotedProductID { get { return new CTableColumn("QuotedProductID", "", "Int", 3); } }
        public static CTableColumn QuotedNo { get { return new CTableColumn("QuotedNo", "", "VarChar", 4); } }
        public static CTableColumn CustID { get { return new CTableColumn("CustID", "", "Int", 5); } }
        public static CTableColumn CustNo { get { return new CTableColumn("CustNo", "", "VarChar", 6); } }
        public static CTableColumn CustName { get { return new CTableColumn("CustName", "", "VarChar", 7); } }
        /// <summary>
        /// Only some columns carry a non-empty second argument, always a Dict-prefixed name such as
        /// DictCurrency here; the rest pass an empty string.
        /// </summary>
        public static CTableColumn MoneyKindID { get { return new CTableColumn("MoneyKindID", "DictCurrency", "Int", 8); } }
        public static CTableColumn PriceTermID { get { return new CTableColumn("PriceTermID", "DictPriceTerm", "Int", 9); } }
        public static CTableColumn CompanyID { get { return new CTableColumn("CompanyID", "DictCompany", "Int", 10); } }
        public static CTableColumn PayMode { get { return new CTableColumn("PayMode", "DictPayMode", "VarChar", 11); } }
        public static CTableColumn StartPlace { get { return new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 12); } }
        public static CTableColumn EndPlace { get { return new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 13); } }
        public static CTableColumn ApproveStatus { get { return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 14); } }
        public static CTableColumn ExecStatus { get { return new CTableColumn("ExecStatus", "DictExecStatus", "Char", 15); } }
        public static CTableColumn GoodsCode { get { return new CTableColumn("GoodsCode", "", "VarChar", 16); } }
        public static CTableColumn SpecNo { get { return new CTableColumn("SpecNo", "", "VarChar", 17); } }
        public static CTableColumn CustGoodsCode { get { return new CTableColumn("CustGoodsCode", "", "VarChar", 18); } }
        public static CTableColumn GoodsNum { get { return new CTableColumn("GoodsNum", "", "Decimal", 19); } }
        public static CTableColumn GoodsUnit { get { return new CTableColumn("GoodsUnit", "", "VarChar", 20); } }
        public static CTableColumn QuotePrice { get { return new CTableColumn("QuotePrice", "", "Decimal", 21); } }
        public static CTableColumn FCQuotePrice { get { return new CTableColumn("FCQuotePrice", "", "Decimal", 22); } }
        public static CTableColumn QuotedDate { get { return new CTableColumn("QuotedDate", "", "DateTime", 23); } }
        public static CTableColumn CreateTime { get { return new CTableColumn("CreateTime", "", "DateTime", 24); } }
        public static CTableColumn OpCode { get { return new CTableColumn("OpCode", "", "VarChar", 25); } }
        public static CTableColumn OpName { get { return new CTableColumn("OpName", "", "VarChar", 26); } }
        public static CTableColumn CurrOpCode { get { return new CTableColumn("CurrOpCode", "", "VarChar", 27); } }
        public static CTableColumn CustOpCode { get { return new CTableColumn("CustOpCode", "", "VarChar", 28); } }
        public static CTableColumn CustOpName { get { return new CTableColumn("CustOpName", "", "VarChar", 29); } }
        public static CTableColumn NowCustOpCode { get { return new CTableColumn("NowCustOpCode", "", "VarChar", 30); } }
        public static CTableColumn BarCode { get { return new CTableColumn("BarCode", "", "VarChar", 31); } }
        public static CTableColumn GoodsCName { get { return new CTableColumn("GoodsCName", "", "VarChar", 32); } }
        public static CTableColumn GoodsEName { get { return new CTableColumn("GoodsEName", "", "VarChar", 33); } }
        public static CTableColumn GoodsSpec { get { return new CTableColumn("GoodsSpec", "", "VarChar", 34); } }
        public static CTableColumn GoodsCDesc { get { return new CTableColumn("GoodsCDesc", "", "VarChar", 35); } }
        public static CTableColumn GoodsEDesc { get { return new CTableColumn("GoodsEDesc", "", "VarChar", 36); } }
        public static CTableColumn NumPerPiece { get { return new CTableColumn("NumPerPiece", "", "Decimal", 37); } }
        public static CTableColumn PieceNum { get { return new CTableColumn("PieceNum", "", "Decimal", 38); } }
        public static CTableColumn GrossWeight { get { return new CTableColumn("GrossWeight", "", "Decimal", 39); } }
        public static CTableColumn SubtotalGross { get { return new CTableColumn("SubtotalGross", "", "Decimal", 40); } }
        public static CTableColumn NetWeight { get { return new CTableColumn("NetWeight", "", "Decimal", 41); } }
        public static CTableColumn SubtotalNet { get { return new CTableColumn("SubtotalNet", "", "Decimal", 42); } }
        public static CTableColumn GoodsBulk { get { return new CTableColumn("GoodsBulk", "", "Decimal", 43); } }
        public static CTableColumn SubtotalBulk { get { return new CTableColumn("SubtotalBulk", "", "Decimal", 44); } }
        public static CTableColumn BoxNum { get { return new CTableColumn("BoxNum", "", "Decimal", 45); } }
        public static CTableColumn OuterPiece { get { return new CTableColumn("OuterPiece", "", "Decimal", 46); } }
        public static CTableColumn OuterSize { get { return new CTableColumn("OuterSize", "", "VarChar", 47); } }
        /// <summary>
        /// The second argument is kept exactly as DictPackageUnt, and the constructor entry for
        /// this column repeats the same text.
        /// </summary>
        public static CTableColumn OuterPackageUnit { get { return new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 48); } }
        public static CTableColumn UnitPrice { get { return new CTableColumn("UnitPrice", "", "Decimal", 49); } }
        public static CTableColumn InferPrice { get { return new CTableColumn("InferPrice", "", "Decimal", 50); } }
        public static CTableColumn SupplyerName { get { return new CTableColumn("SupplyerName", "", "VarChar", 51); } }
        public static CTableColumn HSNo { get { return new CTableColumn("HSNo", "", "VarChar", 52); } }
        public static CTableColumn AddRate { get { return new CTableColumn("AddRate", "", "Decimal", 53); } }
        public static CTableColumn BackRate { get { return new CTableColumn("BackRate", "", "Decimal", 54); } }
        public static CTableColumn FCTotalQuotePrice { get { return new CTableColumn("FCTotalQuotePrice", "", "Decimal", 55); } }
        public static CTableColumn FOBPrice { get { return new CTableColumn("FOBPrice", "", "Decimal", 56); } }
        public static CTableColumn ProfitMargin { get { return new CTableColumn("ProfitMargin", "", "Decimal", 57); } }
        public static CTableColumn Margin { get { return new CTableColumn("Margin", "", "Decimal", 58); } }
        public static CTableColumn ExchangeCost { get { return new CTableColumn("ExchangeCost", "", "Decimal", 59); } }
        public static CTableColumn RecGuid { get { return new CTableColumn("RecGuid", "", "Char", 60); } }
        public static CTableColumn SortID { get { return new CTableColumn("SortID", "", "Int", 61); } }
        

        /// <summary>
        /// The constructor is private, so Instance is the only way to create an object, and every
        /// call rebuilds all three lookups from scratch.
        /// </summary>
        private CQueryPara_60019()
        {
            // The parameter collection comes from CQueryParaCollection.Instance(); all four Add
            // overloads write their show and where entries into it.
            this._propertycollection = CQueryParaCollection.Instance();
            // _list maps each column name to its CTableColumn, _column_list maps the same name to
            // a display caption, and _arraylist keeps the names in insertion order because a
            // Hashtable does not keep the order in which keys are added.
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // The Query methods below write vs_Quoted_History as string literals rather than
            // reading this field, so a new view name must be changed in those literals as well.
            this._viewname = "vs_Quoted_History";
            
            // Each column is registered by three lines, in the same order and with the same
            // ordinal as its static property. Hashtable.Add throws ArgumentException on a
            // duplicate key, so each new column name must be unique.
            _arraylist.Add("ID");
            _column_list.Add("ID", "报价单ID");
            _list.Add("ID", new CTableColumn("ID","","Int",1));
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
            _list.Add("ProductID", new CTableColumn("ProductID","","Int",2));
            _arraylist.Add("QuotedProductID");
            _column_list.Add("QuotedProductID", "报价产品ID");
            _list.Add("QuotedProductID", new CTableColumn("QuotedProductID","","Int",3));
            _arraylist.Add("QuotedNo");
            _column_list.Add("QuotedNo", "报价单号");
            _list.Add("QuotedNo", new CTableColumn("QuotedNo","","VarChar",4));
            _arraylist.Add("CustID");
            _column_list.Add("CustID", "客户ID");
            _list.Add("CustID", new CTableColumn("CustID","","Int",5));
            _arraylist.Add("CustNo");
            _column_list.Add("CustNo", "客户编码");
            _list.Add("CustNo", new CTableColumn("CustNo","","VarChar",6));
            _arraylist.Add("CustName");
            _column_list.Add("CustName", "客户名称");
            _list.Add("CustName", new CTableColumn("CustName","","VarChar",7));
            _arraylist.Add("MoneyKindID");
            _column_list.Add("MoneyKindID", "币种");
            // The dictionary name and type given here must match the MoneyKindID static property,
            // because both build the column independently from their own literals.
            _list.Add("MoneyKindID", new CTableColumn("MoneyKindID","DictCurrency","Int",8));
            _arraylist.Add("PriceTermID");
            _column_list.Add("PriceTermID", "价格术语");
            _list.Add("PriceTermID", new CTableColumn("PriceTermID","DictPriceTerm","Int",9));
            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID", "签约公司");
            _list.Add("CompanyID", new CTableColumn("CompanyID","DictCompany","Int",10));
            _arraylist.Add("PayMode");
            _column_list.Add("PayMode", "付款方式");
            _list.Add("PayMode", new CTableColumn("PayMode","DictPayMode","VarChar",11));
            _arraylist.Add("StartPlace");
            _column_list.Add("StartPlace", "起运地");
            _list.Add("StartPlace", new CTableColumn("StartPlace","DictStartPlace","VarChar",12));
            _arraylist.Add("EndPlace");
            _column_list.Add("EndPlace", "目的地");
            _list.Add("EndPlace", new CTableColumn("EndPlace","DictEndPlace","VarChar",13));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus","DictApproveStatus","Char",14));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
            _list.Add("ExecStatus", new CTableColumn("ExecStatus","DictExecStatus","Char",15));
            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode","","VarChar",16));
            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编号");
            _list.Add("SpecNo", new CTableColumn("SpecNo","","VarChar",17));
            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
            _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode","","VarChar",18));
            _arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum", "数量");
            _list.Add("GoodsNum", new CTableColumn("GoodsNum","","Decimal",19));
            _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit", "单位");
            _list.Add("GoodsUnit", new CTableColumn("GoodsUnit","","VarChar",20));
            _arraylist.Add("QuotePrice");
            _column_list.Add("QuotePrice", "报价");
            _list.Add("QuotePrice", new CTableColumn("QuotePrice","","Decimal",21));
            _arraylist.Add("FCQuotePrice");
            _column_list.Add("FCQuotePrice", "外币报价");
            _list.Add("FCQuotePrice", new CTableColumn("FCQuotePrice","","Decimal",22));
            _arraylist.Add("QuotedDate");
            _column_list.Add("QuotedDate", "报价日期");
            _list.Add("QuotedDate", new CTableColumn("QuotedDate","","DateTime",23));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "制单日期");
            _list.Add("CreateTime", new CTableColumn("CreateTime","","DateTime",24));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new CTableColumn("OpCode","","VarChar",25));
            _arraylist.Add("OpName");
            // Captions do not have to be unique, only keys do: OpName shares its caption with
            // OpCode.
            _column_list.Add("OpName", "操作员");
            _list.Add("OpName", new CTableColumn("OpName","","VarChar",26));
            _arraylist.Add("CurrOpCode");
            // CurrOpCode, CustOpCode, CustOpName and NowCustOpCode all use this same caption, so
            // the caption alone cannot tell which of the four a column is.
            _column_list.Add("CurrOpCode", "业务员");
            _list.Add("CurrOpCode", new CTableColumn("CurrOpCode","","VarChar",27));
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode","","VarChar",28));
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "业务员");
            _list.Add("CustOpName", new CTableColumn("CustOpName","","VarChar",29));
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode", "业务员");
            _list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode","","VarChar",30));
            _arraylist.Add("BarCode");
            _column_list.Add("BarCode", "产品条码");
            _list.Add("BarCode", new CTableColumn("BarCode","","VarChar",31));
            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new CTableColumn("GoodsCName","","VarChar",32));
            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new CTableColumn("GoodsEName","","VarChar",33));
            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec", "规格说明");
            _list.Add("GoodsSpec", new CTableColumn("GoodsSpec","","VarChar",34));
            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc", "中文描述");
            _list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc","","VarChar",35));
            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc", "英文描述");
            _list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc","","VarChar",36));
            _arraylist.Add("NumPerPiece");
            _column_list.Add("NumPerPiece", "每件数量");
            _list.Add("NumPerPiece", new CTableColumn("NumPerPiece","","Decimal",37));
            _arraylist.Add("PieceNum");
            _column_list.Add("PieceNum", "件数");
            _list.Add("PieceNum", new CTableColumn("PieceNum","","Decimal",38));
            _arraylist.Add("GrossWeight");
            _column_list.Add("GrossWeight", "毛重(KGS)");
            _list.Add("GrossWeight", new CTableColumn("GrossWeight","","Decimal",39));
            _arraylist.Add("SubtotalGross");
            _column_list.Add("SubtotalGross", "毛重小计(KGS)");
            _list.Add("SubtotalGross", new CTableColumn("SubtotalGross","","Decimal",40));
            _arraylist.Add("NetWeight");
            _column_list.Add("NetWeight", "净重(KGS)");
            _list.Add("NetWeight", new CTableColumn("NetWeight","","Decimal",41));
            _arraylist.Add("SubtotalNet");
            _column_list.Add("SubtotalNet", "净重小计(KGS)");
            _list.Add("SubtotalNet", new CTableColumn("SubtotalNet","","Decimal",42));
            _arraylist.Add("GoodsBulk");
            _column_list.Add("GoodsBulk", "体积(M3)");
            _list.Add("GoodsBulk", new CTableColumn("GoodsBulk","","Decimal",43));
            _arraylist.Add("SubtotalBulk");
            _column_list.Add("SubtotalBulk", "体积小计(M3)");
            _list.Add("SubtotalBulk", new CTableColumn("SubtotalBulk","","Decimal",44));
            _arraylist.Add("BoxNum");
            _column_list.Add("BoxNum", "柜数");
            _list.Add("BoxNum", new CTableColumn("BoxNum","","Decimal",45));
            _arraylist.Add("OuterPiece");
            _column_list.Add("OuterPiece", "外包装数量");
            _list.Add("OuterPiece", new CTableColumn("OuterPiece","","Decimal",46));
            _arraylist.Add("OuterSize");
            _column_list.Add("OuterSize", "外包装尺寸(CM)");
            _list.Add("OuterSize", new CTableColumn("OuterSize","","VarChar",47));
            _arraylist.Add("OuterPackageUnit");
            _column_list.Add("OuterPackageUnit", "外包装包装单位");
            _list.Add("OuterPackageUnit", new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",48));
            _arraylist.Add("UnitPrice");
            _column_list.Add("UnitPrice", "成本价");
            _list.Add("UnitPrice", new CTableColumn("UnitPrice","","Decimal",49));
            _arraylist.Add("InferPrice");
            _column_list.Add("InferPrice", "测算价");
            _list.Add("InferPrice", new CTableColumn("InferPrice","","Decimal",50));
            _arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName", "供应商名称");
            _list.Add("SupplyerName", new CTableColumn("SupplyerName","","VarChar",51));
            _arraylist.Add("HSNo");
            _column_list.Add("HSNo", "海关编码");
            _list.Add("HSNo", new CTableColumn("HSNo","","VarChar",52));
            _arraylist.Add("AddRate");
            _column_list.Add("AddRate", "增值税率");
            _list.Add("AddRate", new CTableColumn("AddRate","","Decimal",53));
            _arraylist.Add("BackRate");
            _column_list.Add("BackRate", "退税率");
            _list.Add("BackRate", new CTableColumn("BackRate","","Decimal",54));
            _arraylist.Add("FCTotalQuotePrice");
            _column_list.Add("FCTotalQuotePrice", "外币小计");
            _list.Add("FCTotalQuotePrice", new CTableColumn("FCTotalQuotePrice","","Decimal",55));
            _arraylist.Add("FOBPrice");
            _column_list.Add("FOBPrice", "FOB价");
            _list.Add("FOBPrice", new CTableColumn("FOBPrice","","Decimal",56));
            _arraylist.Add("ProfitMargin");
            _column_list.Add("ProfitMargin", "利润率(%)");
            _list.Add("ProfitMargin", new CTableColumn("ProfitMargin","","Decimal",57));
            _arraylist.Add("Margin");
            _column_list.Add("Margin", "利润");
            _list.Add("Margin", new CTableColumn("Margin","","Decimal",58));
            _arraylist.Add("ExchangeCost");
            _column_list.Add("ExchangeCost", "换汇成本");
            _list.Add("ExchangeCost", new CTableColumn("ExchangeCost","","Decimal",59));
            _arraylist.Add("RecGuid");
            _column_list.Add("RecGuid", "产品Guid");
            _list.Add("RecGuid", new CTableColumn("RecGuid","","Char",60));
            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序序号");
            // SortID closes the list at ordinal 61, the same count as the static properties, so a
            // new column would take ordinal 62 in both places.
            _list.Add("SortID", new CTableColumn("SortID","","Int",61));
            
        }

        /// <summary>
        /// No object is cached: each call returns a fresh instance built by the private
        /// constructor.
        /// </summary>
        public static CQueryPara_60019 Instance()
        {
            return new CQueryPara_60019();
        }

        /// <summary>
        /// Registers a where condition. The column, the raw value text and the operator are wrapped
        /// by CQueryWherePara.Instance and later read back through ParaDescription.GetWherePara
        /// when a Query overload builds the filter.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// A C# cast from int to an enum does not check the value, so an int that matches no
        /// OperationMark member is stored unchanged and reaches ConvertClass.ConvertOperationMark
        /// as it is.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Registers a displayed column whose alias is v_showcolumname; Query emits it as "Name as
        /// alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Registers a displayed column without an explicit alias; the alias Query later reads from
        /// ShowColumName is whatever CQueryShowPara.Instance sets for this overload.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// The connection comes from CEnvironment's current connection string; the using block
        /// disposes it as soon as the inner overload returns its DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection a = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, a);
            }
            
        }
        /// <summary>
        /// Writes one complete SQL statement from the registered show columns, the where
        /// conditions, OtherWhere and v_sort, then runs it on the connection the caller supplies.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder queryString = new StringBuilder();
            StringBuilder whereString = new StringBuilder();//查询条件

            // The show and where key arrays are read once at the start, so entries added while
            // this method runs are not included.
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            // When show columns are registered, only those columns are selected and each is
            // renamed to its alias; when none are registered, every column of the view is
            // returned.
            if (showkeys.Length > 0)
            {
                queryString.Append("select ");
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
                    // Every entry ends with a comma. With ID aliased A and QuotedNo aliased B the
                    // text becomes "select ID as A,QuotedNo as B,", and the next line removes the
                    // final comma.
                    queryString.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                queryString.Remove(queryString.Length - 1, 1);

                // WITH (NOLOCK) is a SQL Server table hint that reads without taking shared locks,
                // so the result can include rows other transactions have not yet committed.
                queryString.Append(" from vs_Quoted_History with (nolock) ");
            }
            else
            {
                queryString.Append("select * from vs_Quoted_History with (nolock) ");
            }

            // Where conditions are joined with AND only; this builder has no way to produce OR
            // between registered conditions.
            if (wherekeys.Length > 0)
            {
                whereString.Append(" where ");
                for (int j = 0; j < wherekeys.Length; j++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[j]);

                    // The value is inserted into the SQL text exactly as given, so the caller must
                    // pass it already written as a SQL literal. For example, a string value needs
                    // its own quotes, as in 'Q001', giving "QuotedNo = 'Q001' and ".
                    whereString.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Removing the last four characters drops "and" and its trailing space but keeps
                // the space before it: " where ID = 5 and " becomes " where ID = 5 ".
                whereString.Remove(whereString.Length - 4, 4);
            }

            // OtherWhere is free SQL text added after the registered conditions. It is joined with
            // " and " when conditions exist, or it starts the clause with " where " when none were
            // registered.
            if (OtherWhere.Trim() != "")
            {
                if (whereString.Length > 0)
                {
                    whereString.Append(" and " + OtherWhere);
                }
                else
                {
                    whereString.Append(" where " + OtherWhere);
                }
            }

            // v_sort is appended right after the where text with only a space between them. It
            // must therefore include its own ORDER BY keyword to sort the rows, and an empty
            // string leaves the rows unsorted.
            DataTable v_ret = CSqlServerDataQueryAcess.Instance().Run(queryString.ToString() + whereString.ToString() + " " + v_sort, v_connection);

            return v_ret;
        }
        /// <summary>
        /// Paged wrapper that follows the same connection pattern as the non-paged one: it opens
        /// nothing itself and disposes the new connection once the inner overload returns.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            using (SqlConnection a = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, a);
            }
        }
        /// <summary>
        /// Unlike the non-paged overload, this one builds only fragments: a column list, a where
        /// body without the WHERE keyword, and a sort expression without ORDER BY.
        /// CSqlServerDataQueryAcess combines them into the paged statement.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;

            // The direction word goes only at the end of v_sort. "QuotedDate" with desc becomes
            // "QuotedDate desc", while "CustNo, QuotedDate" becomes "CustNo, QuotedDate desc".
            // OrderDirection.none leaves v_sort unchanged.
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

            StringBuilder queryString = new StringBuilder();
            StringBuilder whereString = new StringBuilder();//查询条件

            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            // Only "Name as alias" pairs separated by commas are produced here, with no select or
            // from, because the view name is passed to Run separately.
            if (showkeys.Length > 0)
            {
                for (int i = 0; i < showkeys.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
                    queryString.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                queryString.Remove(queryString.Length - 1, 1);
            }
            else
            {
                // With no show columns registered, the column list passed on is "*", so every
                // column of the view is selected.
                queryString.Append("*");
            }

            // Conditions are joined with AND and inserted as raw text, just as in the non-paged
            // overload, but without a leading " where ". Two conditions produce "ID = 5 and CustID
            // = 7 " after the trim below.
            if (wherekeys.Length > 0)
            {
                for (int j = 0; j < wherekeys.Length; j++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[j]);

                    whereString.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                whereString.Remove(whereString.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (whereString.Length > 0)
                {
                    whereString.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no registered conditions, OtherWhere becomes the whole where body and
                    // again has no WHERE keyword, unlike the " where " prefix the non-paged
                    // overload adds.
                    whereString.Append(OtherWhere);
                }
            }


            // Run receives the view name, where body, column list, sort text, page size, page
            // index and connection, and writes the total matching row count back through the ref
            // argument into o_allrecord_cnt.
            DataTable v_ret = CSqlServerDataQueryAcess.Instance().Run("vs_Quoted_History", whereString.ToString(), queryString.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_ret;
        }

    }
}
