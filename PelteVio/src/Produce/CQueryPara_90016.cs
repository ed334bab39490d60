/*
 * Describes the columns of the SQL Server view vo_Produce_Product_Import and turns stored show and
 * filter parameters into select statements against that view. Static properties hand out column
 * descriptors. The private constructor registers the same 56 columns, in the same order, into an
 * ordered name list, a name-to-caption table and a name-to-descriptor table. Callers get an
 * instance from Instance(), record output columns and conditions through the Add overloads, and
 * then call a Query overload, which reads show and where keys from ParaDescription. The plain
 * Query builds and runs one full statement, while the paged Query passes the view name, where
 * text, column list and sort separately to a paging Run call that also returns a total row count.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using System.Web;

namespace PelteVio.Produce
{
    /// <summary>
    /// Query parameter class for a single view; every SQL text it produces names
    /// vo_Produce_Product_Import.
    /// </summary>
    public class CQueryPara_90016 : CQueryParaBase
    {
        /// <summary>
        /// Each static property builds a new CTableColumn on every get, so two reads return two
        /// separate objects. The name, type text and ordinal here must match the entry the
        /// constructor puts into _list for the same column, or a lookup by property and a lookup by
        /// name will disagree.
        /// </summary>
        public static CTableColumn ProduceProductID
        {
            // Ordinals run from 1 here to 56 on ProduceDate with no gaps. They follow the order in
            // which the constructor appends names to _arraylist.
            get { return new CTableColumn("ProduceProductID", "", "Int", 1); }
        }
        public static CTableColumn ProduceID
        {
            get { return new CTableColumn("ProduceID", "", "Int", 2); }
        }
        public static CTableColumn ProduceNo
        {
            get { return new CTableColumn("ProduceNo", "", "VarChar", 3); }
        }
        public static CTableColumn ProduceType
        {
            get { return new CTableColumn("ProduceType", "", "Int", 4); }
        }
        public static CTableColumn FactoryID
        {
            get { return new CTableColumn("FactoryID", "", "Int", 5); }
        }
        public static CTableColumn ProductID
        {
            get { return new CTableColumn("ProductID", "", "Int", 6); }
        }
        public static CTableColumn SpecID
        {
            get { return new CTableColumn("SpecID", "", "Int", 7); }
        }
        public static CTableColumn BarCode
        {
            get { return new CTableColumn("BarCode", "", "VarChar", 8); }
        }
        public static CTableColumn GoodsCode
        {
            get { return new CTableColumn("GoodsCode", "", "VarChar", 9); }
        }
        public static CTableColumn CustGoodsCode
        {
            get { return new CTableColumn("CustGoodsCode", "", "VarChar", 10); }
        }
        public static CTableColumn SpecNo
        {
            get { return new CTableColumn("SpecNo", "", "VarChar", 11); }
        }
        public static CTableColumn GoodsSpec
        {
            get { return new CTableColumn("GoodsSpec", "", "VarChar", 12); }
        }
        public static CTableColumn GoodsCName
        {
            get { return new CTableColumn("GoodsCName", "", "VarChar", 13); }
        }
        public static CTableColumn GoodsEName
        {
            get { return new CTableColumn("GoodsEName", "", "VarChar", 14); }
        }
        public static CTableColumn GoodsCDesc
        {
            get { return new CTableColumn("GoodsCDesc", "", "VarChar", 15); }
        }
        public static CTableColumn GoodsEDesc
        {
            get { return new CTableColumn("GoodsEDesc", "", "VarChar", 16); }
        }
        public static CTableColumn GoodsUnit
        {
            get { return new CTableColumn("GoodsUnit", "", "VarChar", 17); }
        }
        public static CTableColumn ContractGoodsNum
        {
            // The quantity, weight and volume columns all use the Decimal type text.
            // ContractGoodsNum is the first of them in ordinal order.
            get { return new CTableColumn("ContractGoodsNum", "", "Decimal", 18); }
        }
        public static CTableColumn GoodsNum
        {
            get { return new CTableColumn("GoodsNum", "", "Decimal", 19); }
        }
        public static CTableColumn ContractShipNum
        {
            get { return new CTableColumn("ContractShipNum", "", "Decimal", 20); }
        }
        public static CTableColumn CarryNum
        {
            get { return new CTableColumn("CarryNum", "", "Decimal", 21); }
        }
        public static CTableColumn EditNum
        {
            get { return new CTableColumn("EditNum", "", "Decimal", 22); }
        }
        public static CTableColumn CanInNum
        {
            get { return new CTableColumn("CanInNum", "", "Decimal", 23); }
        }
        public static CTableColumn PackageDesc
        {
            get { return new CTableColumn("PackageDesc", "", "VarChar", 24); }
        }
        public static CTableColumn PieceNum
        {
            get { return new CTableColumn("PieceNum", "", "Decimal", 25); }
        }
        public static CTableColumn NumPerPiece
        {
            get { return new CTableColumn("NumPerPiece", "", "Decimal", 26); }
        }
        public static CTableColumn GoodsBulk
        {
            get { return new CTableColumn("GoodsBulk", "", "Decimal", 27); }
        }
        public static CTableColumn TotalBulk
        {
            get { return new CTableColumn("TotalBulk", "", "Decimal", 28); }
        }
        public static CTableColumn GrossWeight
        {
            get { return new CTableColumn("GrossWeight", "", "Decimal", 29); }
        }
        public static CTableColumn TotalGross
        {
            get { return new CTableColumn("TotalGross", "", "Decimal", 30); }
        }
        public static CTableColumn NetWeight
        {
            get { return new CTableColumn("NetWeight", "", "Decimal", 31); }
        }
        public static CTableColumn TotalNet
        {
            get { return new CTableColumn("TotalNet", "", "Decimal", 32); }
        }
        public static CTableColumn OuterSize
        {
            get { return new CTableColumn("OuterSize", "", "VarChar", 33); }
        }
        public static CTableColumn OuterPiece
        {
            get { return new CTableColumn("OuterPiece", "", "Decimal", 34); }
        }
        public static CTableColumn OuterPackageUnit
        {
            get { return new CTableColumn("OuterPackageUnit", "", "VarChar", 35); }
        }
        public static CTableColumn LotNo
        {
            get { return new CTableColumn("LotNo", "", "VarChar", 36); }
        }
        public static CTableColumn SKUNo
        {
            get { return new CTableColumn("SKUNo", "", "VarChar", 37); }
        }
        public static CTableColumn ContractID
        {
            get { return new CTableColumn("ContractID", "", "Int", 38); }
        }
        public static CTableColumn ContractNo
        {
            get { return new CTableColumn("ContractNo", "", "VarChar", 39); }
        }
        public static CTableColumn CustContractNo
        {
            get { return new CTableColumn("CustContractNo", "", "VarChar", 40); }
        }
        public static CTableColumn ContractCustID
        {
            get { return new CTableColumn("ContractCustID", "", "Int", 41); }
        }
        public static CTableColumn ContractCustNo
        {
            get { return new CTableColumn("ContractCustNo", "", "VarChar", 42); }
        }
        public static CTableColumn ContractCustName
        {
            get { return new CTableColumn("ContractCustName", "", "VarChar", 43); }
        }
        public static CTableColumn ContractProductID
        {
            get { return new CTableColumn("ContractProductID", "", "Int", 44); }
        }
        public static CTableColumn ShipNum
        {
            get { return new CTableColumn("ShipNum", "", "Decimal", 45); }
        }
        public static CTableColumn OldNum
        {
            get { return new CTableColumn("OldNum", "", "Decimal", 46); }
        }
        public static CTableColumn FactoryName
        {
            get { return new CTableColumn("FactoryName", "", "VarChar", 47); }
        }
        public static CTableColumn Status
        {
            // Status, RecGuid, SpecGuid and SourceGuid use the Char type text rather than VarChar.
            get { return new CTableColumn("Status", "", "Char", 48); }
        }
        public static CTableColumn TaskType
        {
            // TaskType is the only column whose second constructor argument is not empty; it
            // carries DictSourceType.
            get { return new CTableColumn("TaskType", "DictSourceType", "Int", 49); }
        }
        public static CTableColumn CanInspectNum
        {
            get { return new CTableColumn("CanInspectNum", "", "Decimal", 50); }
        }
        public static CTableColumn RecGuid
        {
            get { return new CTableColumn("RecGuid", "", "Char", 51); }
        }
        public static CTableColumn SpecGuid
        {
            get { return new CTableColumn("SpecGuid", "", "Char", 52); }
        }
        public static CTableColumn SourceGuid
        {
            get { return new CTableColumn("SourceGuid", "", "Char", 53); }
        }
        public static CTableColumn SortID
        {
            get { return new CTableColumn("SortID", "", "Int", 54); }
        }
        public static CTableColumn SchemeID
        {
            get { return new CTableColumn("SchemeID", "", "Int", 55); }
        }
        public static CTableColumn ProduceDate
        {
            // ProduceDate is the only DateTime column and has the highest ordinal, 56.
            get { return new CTableColumn("ProduceDate", "", "DateTime", 56); }
        }

        /// <summary>
        /// The constructor is private, so instances come only from Instance(). It fills three
        /// collections in step, with one block of three Add calls per column.
        /// </summary>
        private CQueryPara_90016()
        {
            // The Add overloads of this class store their parameters in the collection obtained
            // here.
            _propertycollection = CQueryParaCollection.Instance();

            // _list maps each column name to a CTableColumn with the same name, type text and
            // ordinal as the matching static property.
            _list = new Hashtable();
            // _column_list maps each column name to its caption text.
            _column_list = new Hashtable();
            // _arraylist keeps the column names in registration order, because enumerating a
            // Hashtable does not preserve insertion order.
            _arraylist = new ArrayList();

            // The Query methods write the view name as a literal rather than reading _viewname.
            // Renaming the view therefore means changing this value and every literal below.
            _viewname = "vo_Produce_Product_Import";

            // Hashtable.Add throws ArgumentException when the key is already present, so
            // registering a column twice fails during construction. A new column needs a static
            // property plus one entry in each of the three collections.
            _arraylist.Add("ProduceProductID");
            _column_list.Add("ProduceProductID", "生产明细ID");
            // This descriptor duplicates the one returned by the ProduceProductID property. The
            // same pairing holds for every column below.
            _list.Add("ProduceProductID", new CTableColumn("ProduceProductID", "", "Int", 1));

            _arraylist.Add("ProduceID");
            _column_list.Add("ProduceID", "生产主表ID");
            _list.Add("ProduceID", new CTableColumn("ProduceID", "", "Int", 2));

            _arraylist.Add("ProduceNo");
            _column_list.Add("ProduceNo", "生产单号");
            _list.Add("ProduceNo", new CTableColumn("ProduceNo", "", "VarChar", 3));

            _arraylist.Add("ProduceType");
            _column_list.Add("ProduceType", "生产类型");
            _list.Add("ProduceType", new CTableColumn("ProduceType", "", "Int", 4));

            _arraylist.Add("FactoryID");
            _column_list.Add("FactoryID", "生产工厂ID");
            _list.Add("FactoryID", new CTableColumn("FactoryID", "", "Int", 5));

            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
            _list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 6));

            _arraylist.Add("SpecID");
            _column_list.Add("SpecID", "规格ID");
            _list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 7));

            _arraylist.Add("BarCode");
            _column_list.Add("BarCode", "产品条码");
            _list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 8));

            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 9));

            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
            _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 10));

            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编号");
            _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 11));

            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec", "规格说明");
            _list.Add("GoodsSpec", new CTableColumn("GoodsSpec", "", "VarChar", 12));

            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 13));

            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 14));

            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc", "中文说明");
            _list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc", "", "VarChar", 15));

            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc", "英文说明");
            _list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc", "", "VarChar", 16));

            _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit", "单位");
            _list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "", "VarChar", 17));

            _arraylist.Add("ContractGoodsNum");
            _column_list.Add("ContractGoodsNum", "销售单数量");
            _list.Add("ContractGoodsNum", new CTableColumn("ContractGoodsNum", "", "Decimal", 18));

            _arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum", "生产数量");
            _list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 19));

            _arraylist.Add("ContractShipNum");
            _column_list.Add("ContractShipNum", "销售出运数量");
            _list.Add("ContractShipNum", new CTableColumn("ContractShipNum", "", "Decimal", 20));

            _arraylist.Add("CarryNum");
            _column_list.Add("CarryNum", "生产出运数量");
            _list.Add("CarryNum", new CTableColumn("CarryNum", "", "Decimal", 21));

            _arraylist.Add("EditNum");
            _column_list.Add("EditNum", "可出运数量");
            _list.Add("EditNum", new CTableColumn("EditNum", "", "Decimal", 22));

            _arraylist.Add("CanInNum");
            _column_list.Add("CanInNum", "可入库数量");
            _list.Add("CanInNum", new CTableColumn("CanInNum", "", "Decimal", 23));

            _arraylist.Add("PackageDesc");
            _column_list.Add("PackageDesc", "包装说明");
            _list.Add("PackageDesc", new CTableColumn("PackageDesc", "", "VarChar", 24));

            _arraylist.Add("PieceNum");
            _column_list.Add("PieceNum", "件数");
            _list.Add("PieceNum", new CTableColumn("PieceNum", "", "Decimal", 25));

            _arraylist.Add("NumPerPiece");
            _column_list.Add("NumPerPiece", "每件数量");
            _list.Add("NumPerPiece", new CTableColumn("NumPerPiece", "", "Decimal", 26));

            _arraylist.Add("GoodsBulk");
            _column_list.Add("GoodsBulk", "体积");
            _list.Add("GoodsBulk", new CTableColumn("GoodsBulk", "", "Decimal", 27));

            _arraylist.Add("TotalBulk");
            _column_list.Add("TotalBulk", "体积小计");
            _list.Add("TotalBulk", new CTableColumn("TotalBulk", "", "Decimal", 28));

            _arraylist.Add("GrossWeight");
            _column_list.Add("GrossWeight", "毛重");
            _list.Add("GrossWeight", new CTableColumn("GrossWeight", "", "Decimal", 29));

            _arraylist.Add("TotalGross");
            _column_list.Add("TotalGross", "毛重小计");
            _list.Add("TotalGross", new CTableColumn("TotalGross", "", "Decimal", 30));

            _arraylist.Add("NetWeight");
            _column_list.Add("NetWeight", "净重");
            _list.Add("NetWeight", new CTableColumn("NetWeight", "", "Decimal", 31));

            _arraylist.Add("TotalNet");
            _column_list.Add("TotalNet", "净重小计");
            _list.Add("TotalNet", new CTableColumn("TotalNet", "", "Decimal", 32));

            _arraylist.Add("OuterSize");
            _column_list.Add("OuterSize", "外包装尺寸");
            _list.Add("OuterSize", new CTableColumn("OuterSize", "", "VarChar", 33));

            _arraylist.Add("OuterPiece");
            _column_list.Add("OuterPiece", "外包装数量");
            _list.Add("OuterPiece", new CTableColumn("OuterPiece", "", "Decimal", 34));

            _arraylist.Add("OuterPackageUnit");
            _column_list.Add("OuterPackageUnit", "外包装单位");
            _list.Add("OuterPackageUnit", new CTableColumn("OuterPackageUnit", "", "VarChar", 35));

            _arraylist.Add("LotNo");
            _column_list.Add("LotNo", "批次");
            _list.Add("LotNo", new CTableColumn("LotNo", "", "VarChar", 36));

            _arraylist.Add("SKUNo");
            _column_list.Add("SKUNo", "特征码");
            _list.Add("SKUNo", new CTableColumn("SKUNo", "", "VarChar", 37));

            _arraylist.Add("ContractID");
            _column_list.Add("ContractID", "销售合同ID");
            _list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 38));

            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "销售合同号");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 39));

            _arraylist.Add("CustContractNo");
            _column_list.Add("CustContractNo", "客户合同号");
            _list.Add("CustContractNo", new CTableColumn("CustContractNo", "", "VarChar", 40));

            _arraylist.Add("ContractCustID");
            _column_list.Add("ContractCustID", "销售客户ID");
            _list.Add("ContractCustID", new CTableColumn("ContractCustID", "", "Int", 41));

            _arraylist.Add("ContractCustNo");
            _column_list.Add("ContractCustNo", "客户编码");
            _list.Add("ContractCustNo", new CTableColumn("ContractCustNo", "", "VarChar", 42));

            _arraylist.Add("ContractCustName");
            _column_list.Add("ContractCustName", "客户名称");
            _list.Add("ContractCustName", new CTableColumn("ContractCustName", "", "VarChar", 43));

            _arraylist.Add("ContractProductID");
            _column_list.Add("ContractProductID", "销售合同产品ID");
            _list.Add("ContractProductID", new CTableColumn("ContractProductID", "", "Int", 44));

            _arraylist.Add("ShipNum");
            _column_list.Add("ShipNum", "出运数量");
            _list.Add("ShipNum", new CTableColumn("ShipNum", "", "Decimal", 45));

            _arraylist.Add("OldNum");
            _column_list.Add("OldNum", "原来数量");
            _list.Add("OldNum", new CTableColumn("OldNum", "", "Decimal", 46));

            _arraylist.Add("FactoryName");
            _column_list.Add("FactoryName", "生产工厂名称");
            _list.Add("FactoryName", new CTableColumn("FactoryName", "", "VarChar", 47));

            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 48));

            // The TaskType descriptor repeats the DictSourceType argument from its static
            // property, which keeps the two copies identical.
            _arraylist.Add("TaskType");
            _column_list.Add("TaskType", "来源类型");
            _list.Add("TaskType", new CTableColumn("TaskType", "DictSourceType", "Int", 49));

            _arraylist.Add("CanInspectNum");
            _column_list.Add("CanInspectNum", "可验货数量");
            _list.Add("CanInspectNum", new CTableColumn("CanInspectNum", "", "Decimal", 50));

            _arraylist.Add("RecGuid");
            _column_list.Add("RecGuid", "GUID");
            _list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 51));

            _arraylist.Add("SpecGuid");
            _column_list.Add("SpecGuid", "规格Guid");
            _list.Add("SpecGuid", new CTableColumn("SpecGuid", "", "Char", 52));

            _arraylist.Add("SourceGuid");
            _column_list.Add("SourceGuid", "来源GUID");
            _list.Add("SourceGuid", new CTableColumn("SourceGuid", "", "Char", 53));

            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序ID");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 54));

            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID", "产品属性方案");
            _list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int", 55));

            // ProduceDate is registered last, so it is the final name in _arraylist.
            _arraylist.Add("ProduceDate");
            _column_list.Add("ProduceDate", "生产日期");
            _list.Add("ProduceDate", new CTableColumn("ProduceDate", "", "DateTime", 56));

        }
        /// <summary>
        /// Returns a new object on every call, not a cached one, so all three collections are
        /// rebuilt each time.
        /// </summary>
        public static CQueryPara_90016 Instance()
        {
            return new CQueryPara_90016();
        }
        /// <summary>
        /// Records a filter by wrapping the column, the value text and the operator with
        /// CQueryWherePara.Instance. The Query methods insert each where parameter's ColumValue
        /// into the SQL text without adding quotes, so a string value has to arrive already quoted,
        /// for example 'P001'.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Works like the OperationMark overload but takes the operator as an int and casts it. A
        /// C# enum cast does not check that the number matches a defined OperationMark member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Records an output column. Query writes each show parameter as its column name, the word
        /// as, and then its ShowColumName. For example, GoodsCode with Code as ShowColumName
        /// becomes GoodsCode as Code.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Records an output column without an explicit alias. CQueryShowPara.Instance decides what
        /// ShowColumName holds in that case.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Opens its own connection from CEnvironment's current connection string and passes it to
        /// the overload below. The using block disposes the connection once the DataTable has been
        /// returned.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            // The connection lives only for this one call, so the returned DataTable is the only
            // thing that outlasts it.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, conn);
            }
        }
        /// <summary>
        /// Builds the whole statement as text in this order: select list, from clause with the
        /// nolock hint, where clause, then v_sort after a single space. No order by keyword is
        /// added, so the caller must pass the complete clause, for example order by SortID.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sqlstr = new StringBuilder();
            StringBuilder wherestr = new StringBuilder();
            // Show keys choose the output columns and where keys the conditions. With no show
            // keys, every column of the view is returned.
            string[] show_key_strs = ParaDescription.ShowKeys;
            string[] where_key_strs = ParaDescription.WhereKeys;
            // The select keyword is written only on this branch; the else branch writes its own
            // complete select * text.
            if (show_key_strs.Length > 0)
            {
                sqlstr.Append("select ");
                for (int i = 0; i < show_key_strs.Length; i++)
                {
                    // Each key is resolved to its CQueryShowPara through ParaDescription, and its
                    // column name and alias are read from that object.
                    CQueryShowPara showpara = ParaDescription.GetShowPara(show_key_strs[i]);
                    // Each column becomes Name as Alias followed by a comma; the last comma is
                    // removed after the loop.
                    sqlstr.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                // Drops the final comma. This line runs only after at least one column has been
                // appended, so the builder is never empty here.
                sqlstr.Remove(sqlstr.Length - 1, 1);
                // with (nolock) makes SQL Server read the view without taking shared locks, so
                // rows from uncommitted transactions can appear in the result.
                sqlstr.Append(" from vo_Produce_Product_Import with (nolock) ");
            }
            else
            {
                sqlstr.Append("select * from vo_Produce_Product_Import with (nolock) ");
            }
            // The where keyword is written only when there are where keys; otherwise OtherWhere
            // can open the clause further down.
            if (where_key_strs.Length > 0)
            {
                wherestr.Append(" where ");
                for (int j = 0; j < where_key_strs.Length; j++)
                {
                    CQueryWherePara whereclass = ParaDescription.GetWherePara(where_key_strs[j]);
                    // Conditions are joined with and, and each value is inserted exactly as its
                    // text. With two conditions and = as the operator text, the builder holds:
                    // where ProduceID = 5 and Status = 'A' and.
                    wherestr.Append(whereclass.ColumName.Name + " " + ConvertClass.ConvertOperationMark(whereclass.Operation) + " " + whereclass.ColumValue + " and ");
                }
                // The appended separator " and " is five characters, but only the last four ("and
                // ") are removed, which leaves a trailing space. In the example above the result
                // ends with Status = 'A' followed by one space.
                wherestr.Remove(wherestr.Length - 4, 4);
            }
            // OtherWhere is raw condition text. It is joined with and when the builder already has
            // conditions, and it opens the where clause itself when there are none.
            if (this.OtherWhere.Trim() != "")
            {
                if (wherestr.Length > 0)
                {
                    wherestr.Append(" and " + OtherWhere);
                }
                else
                {
                    wherestr.Append(" where " + OtherWhere);
                }
            }
            // The final text is select, from, where and sort in that order. An empty v_sort only
            // adds a trailing space.
            DataTable retdt = CSqlServerDataQueryAcess.Instance().Run(sqlstr.ToString() + wherestr.ToString() + " " + v_sort, v_connection);
            return retdt;
        }
        /// <summary>
        /// The out count is set to 0 here, and the inner call assigns it again. Connection handling
        /// is the same as in the plain Query.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }
        /// <summary>
        /// Hands the pieces to the paging overload of CSqlServerDataQueryAcess.Run instead of
        /// building a full statement. The total row count comes back through o_allrecord_cnt, which
        /// starts at 0 before it is passed by ref.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction becomes a suffix on v_sort. For example, ProduceNo with desc gives
            // ProduceNo desc, with asc gives ProduceNo asc, and none leaves it unchanged.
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
            // Columns and conditions are built as in the plain Query, but the pieces stay
            // separate: there is no select or from text, and the where text has no where keyword.
            StringBuilder showcolstr = new StringBuilder();
            StringBuilder wherestr = new StringBuilder();
            string[] show_key_strs = ParaDescription.ShowKeys;
            string[] where_key_strs = ParaDescription.WhereKeys;
            if (show_key_strs.Length > 0)
            {
                for (int i = 0; i < show_key_strs.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(show_key_strs[i]);
                    showcolstr.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                showcolstr.Remove(showcolstr.Length - 1, 1);
            }
            else
            {
                // With no show keys the column list is *, matching the select * of the plain
                // Query.
                showcolstr.Append(@"*");
            }
            if (where_key_strs.Length > 0)
            {
                for (int j = 0; j < where_key_strs.Length; j++)
                {
                    CQueryWherePara whereclass = ParaDescription.GetWherePara(where_key_strs[j]);
                    wherestr.Append(whereclass.ColumName.Name + " " + ConvertClass.ConvertOperationMark(whereclass.Operation) + " " + whereclass.ColumValue + " and ");
                }
                // Removes the trailing "and " as the plain Query does, which leaves one space at
                // the end.
                wherestr.Remove(wherestr.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (wherestr.Length > 0)
                {
                    wherestr.Append(" and " + OtherWhere);
                }
                else
                {
                    // When there are no other conditions, OtherWhere is used on its own, still
                    // without the where keyword, because the view name and the where text go to
                    // Run as separate arguments.
                    wherestr.Append(OtherWhere);
                }
            }
            // Run receives, in order, the view name as a literal, the where text, the column list,
            // the sort, the page size, the page index and the connection. o_allrecord_cnt is
            // passed by ref to receive the total.
            DataTable retdt = CSqlServerDataQueryAcess.Instance().Run(@"vo_Produce_Product_Import", wherestr.ToString(), showcolstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return retdt;
        }
        
    }
}
