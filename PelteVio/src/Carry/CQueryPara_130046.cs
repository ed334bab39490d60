/*
 * Describes the 66 columns of the SQL Server view vs_CarryDetail_History and builds queries
 * against it. Each column is exposed as a static CTableColumn property. Once an instance exists,
 * each column is also an entry in three collections filled by the private constructor: an ordered
 * name list, a name-to-caption table and a name-to-column table. Callers get an instance from
 * Instance, store output columns and filter conditions in _propertycollection through the Add
 * overloads, and then call a Query overload. Those overloads take show and where keys from
 * ParaDescription and append the inherited OtherWhere text. The non-paged path builds a complete
 * select statement itself, while the paged path hands separate column, filter and sort pieces to a
 * paging Run call that writes a count back through o_allrecord_cnt.
 */
using EvlaRa.DataLib;

namespace PelteVio.Carry
{
    public class CQueryPara_130046 : CQueryParaBase
    {
        /// <summary>
        /// Each static property builds a new CTableColumn on every read from four values: the
        /// column name, a second argument that is empty here, the SQL type name and the column's
        /// ordinal. The constructor repeats the same four values for the column's entry in _list,
        /// so a change to one must be copied to the other.
        /// </summary>
        public static CTableColumn CarryDetailID
        {
            get
            {
                return new CTableColumn("CarryDetailID", "", "Int", 1);
            }
        }
        public static CTableColumn CarryDetailProID
        {
            get
            {
                return new CTableColumn("CarryDetailProID", "", "Int", 2);
            }
        }
        public static CTableColumn CarryInvoiceNo
        {
            get
            {
                return new CTableColumn("CarryInvoiceNo", "", "VarChar", 3);
            }
        }
        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID", "", "Int", 4);
            }
        }
        public static CTableColumn CustNo
        {
            get
            {
                return new CTableColumn("CustNo", "", "VarChar", 5);
            }
        }
        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName", "", "VarChar", 6);
            }
        }
        public static CTableColumn PayMode
        {
            get
            {
                // PayMode is the first column whose second argument is a Dict-prefixed name rather
                // than an empty string; the coded columns after it follow the same pattern.
                return new CTableColumn("PayMode", "DictPayMode", "VarChar", 7);
            }
        }
        public static CTableColumn PriceTerm
        {
            get
            {
                return new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 8);
            }
        }
        public static CTableColumn TransMode
        {
            get
            {
                return new CTableColumn("TransMode", "DictTransMode", "VarChar", 9);
            }
        }
        public static CTableColumn TargetCountry
        {
            get
            {
                return new CTableColumn("TargetCountry", "DictCountry", "VarChar", 10);
            }
        }
        public static CTableColumn StartPlace
        {
            get
            {
                return new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 11);
            }
        }
        public static CTableColumn TransferPlace
        {
            get
            {
                // TransferPlace passes DictEndPlace, the same second argument as EndPlace below,
                // rather than a name of its own.
                return new CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 12);
            }
        }
        public static CTableColumn EndPlace
        {
            get
            {
                return new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 13);
            }
        }
        public static CTableColumn ShippingDate
        {
            get
            {
                // ShippingDate and CreateTime are the only two columns typed DateTime.
                return new CTableColumn("ShippingDate", "", "DateTime", 14);
            }
        }
        public static CTableColumn TransferMode
        {
            get
            {
                return new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 15);
            }
        }
        public static CTableColumn BatchMode
        {
            get
            {
                return new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 16);
            }
        }
        public static CTableColumn CompanyId
        {
            get
            {
                // CompanyId is the only Int column given a Dict-prefixed second argument; every
                // other Int column passes an empty string.
                return new CTableColumn("CompanyId", "DictCompany", "Int", 17);
            }
        }
        public static CTableColumn FCTotalMoney
        {
            get
            {
                return new CTableColumn("FCTotalMoney", "", "Decimal", 18);
            }
        }
        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 19);
            }
        }
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", 20);
            }
        }
        public static CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName", "", "VarChar", 21);
            }
        }
        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode", "", "VarChar", 22);
            }
        }
        public static CTableColumn NowCustOpCode
        {
            get
            {
                return new CTableColumn("NowCustOpCode", "", "VarChar", 23);
            }
        }
        public static CTableColumn SupplyerId
        {
            get
            {
                return new CTableColumn("SupplyerId", "", "Int", 24);
            }
        }
        public static CTableColumn SupplyerName
        {
            get
            {
                return new CTableColumn("SupplyerName", "", "VarChar", 25);
            }
        }
        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime", "", "DateTime", 26);
            }
        }
        public static CTableColumn ProductID
        {
            get
            {
                return new CTableColumn("ProductID", "", "Int", 27);
            }
        }
        public static CTableColumn SpecID
        {
            get
            {
                return new CTableColumn("SpecID", "", "Int", 28);
            }
        }
        public static CTableColumn CustGoodsCode
        {
            get
            {
                return new CTableColumn("CustGoodsCode", "", "VarChar", 29);
            }
        }
        public static CTableColumn BarCode
        {
            get
            {
                return new CTableColumn("BarCode", "", "VarChar", 30);
            }
        }
        public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode", "", "VarChar", 31);
            }
        }
        public static CTableColumn GoodsCName
        {
            get
            {
                return new CTableColumn("GoodsCName", "", "VarChar", 32);
            }
        }
        public static CTableColumn GoodsEName
        {
            get
            {
                return new CTableColumn("GoodsEName", "", "VarChar", 33);
            }
        }
        public static CTableColumn GoodsCDesc
        {
            get
            {
                return new CTableColumn("GoodsCDesc", "", "VarChar", 34);
            }
        }
        public static CTableColumn GoodsEDesc
        {
            get
            {
                return new CTableColumn("GoodsEDesc", "", "VarChar", 35);
            }
        }
        public static CTableColumn SpecNo
        {
            get
            {
                return new CTableColumn("SpecNo", "", "VarChar", 36);
            }
        }
        public static CTableColumn GoodsSpec
        {
            get
            {
                return new CTableColumn("GoodsSpec", "", "VarChar", 37);
            }
        }
        public static CTableColumn Color
        {
            get
            {
                return new CTableColumn("Color", "DictColor", "VarChar", 38);
            }
        }
        public static CTableColumn GoodsNum
        {
            get
            {
                return new CTableColumn("GoodsNum", "", "Decimal", 39);
            }
        }
        public static CTableColumn PieceNum
        {
            get
            {
                return new CTableColumn("PieceNum", "", "Decimal", 40);
            }
        }
        public static CTableColumn GoodsUnit
        {
            get
            {
                return new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 41);
            }
        }
        public static CTableColumn NumPerPiece
        {
            get
            {
                return new CTableColumn("NumPerPiece", "", "Decimal", 42);
            }
        }
        public static CTableColumn GoodsWeight
        {
            get
            {
                return new CTableColumn("GoodsWeight", "", "Decimal", 43);
            }
        }
        public static CTableColumn TotalGross
        {
            get
            {
                return new CTableColumn("TotalGross", "", "Decimal", 44);
            }
        }
        public static CTableColumn NetWeight
        {
            get
            {
                return new CTableColumn("NetWeight", "", "Decimal", 45);
            }
        }
        public static CTableColumn TotalNet
        {
            get
            {
                return new CTableColumn("TotalNet", "", "Decimal", 46);
            }
        }
        public static CTableColumn GoodsBulk
        {
            get
            {
                return new CTableColumn("GoodsBulk", "", "Decimal", 47);
            }
        }
        public static CTableColumn TotalBulk
        {
            get
            {
                return new CTableColumn("TotalBulk", "", "Decimal", 48);
            }
        }
        public static CTableColumn FCUnitPrice
        {
            get
            {
                return new CTableColumn("FCUnitPrice", "", "Decimal", 49);
            }
        }
        public static CTableColumn FCTotalPrice
        {
            get
            {
                return new CTableColumn("FCTotalPrice", "", "Decimal", 50);
            }
        }
        public static CTableColumn UnitPrice
        {
            get
            {
                return new CTableColumn("UnitPrice", "", "Decimal", 51);
            }
        }
        public static CTableColumn TotalPrice
        {
            get
            {
                return new CTableColumn("TotalPrice", "", "Decimal", 52);
            }
        }
        public static CTableColumn OuterSize
        {
            get
            {
                return new CTableColumn("OuterSize", "", "VarChar", 53);
            }
        }
        public static CTableColumn ApproveStatus
        {
            get
            {
                // ApproveStatus, ExecStatus, MainStatus, RecGuid and SpecGUID are the Char
                // columns, and only the first two of them carry a Dict-prefixed second argument.
                return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 54);
            }
        }
        public static CTableColumn ExecStatus
        {
            get
            {
                return new CTableColumn("ExecStatus", "DictExecStatus", "Char", 55);
            }
        }
        public static CTableColumn MainStatus
        {
            get
            {
                return new CTableColumn("MainStatus", "", "Char", 56);
            }
        }
        public static CTableColumn RecGuid
        {
            get
            {
                return new CTableColumn("RecGuid", "", "Char", 57);
            }
        }
        public static CTableColumn SchemeID
        {
            get
            {
                return new CTableColumn("SchemeID", "", "Int", 58);
            }
        }
        public static CTableColumn SpecGUID
        {
            get
            {
                return new CTableColumn("SpecGUID", "", "Char", 59);
            }
        }
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 60);
            }
        }
        public static CTableColumn CDHsNo
        {
            get
            {
                return new CTableColumn("CDHsNo", "", "VarChar", 61);
            }
        }
        public static CTableColumn CDHsName
        {
            get
            {
                return new CTableColumn("CDHsName", "", "VarChar", 62);
            }
        }
        public static CTableColumn CDHsEName
        {
            get
            {
                return new CTableColumn("CDHsEName", "", "VarChar", 63);
            }
        }
        public static CTableColumn CDHsUnit
        {
            get
            {
                return new CTableColumn("CDHsUnit", "", "VarChar", 64);
            }
        }
        public static CTableColumn CDAddRate
        {
            get
            {
                return new CTableColumn("CDAddRate", "", "Decimal", 65);
            }
        }
        /// <summary>
        /// The ordinals run from 1 at CarryDetailID to 66 at CDBackRate without gaps, in the same
        /// order the constructor registers the columns.
        /// </summary>
        public static CTableColumn CDBackRate
        {
            get
            {
                return new CTableColumn("CDBackRate", "", "Decimal", 66);
            }
        }
        /// <summary>
        /// Private, so instances come only from Instance. It sets the view name and registers every
        /// column in three collections keyed by column name. _arraylist keeps the names in ordinal
        /// order, _column_list maps each name to its display caption, and _list maps it to a
        /// CTableColumn built with the same arguments as the matching static property.
        /// </summary>
        private CQueryPara_130046()
        {
            // _propertycollection is where the Add overloads below put their show and where
            // parameters; it is obtained from CQueryParaCollection.Instance rather than created
            // here.
            _propertycollection = CQueryParaCollection.Instance();
            // Hashtable.Add throws ArgumentException on a key it already holds, so each column
            // name may be added only once to _column_list and _list. _arraylist, an ArrayList,
            // would accept a repeated name without complaint.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // The Query methods below write vs_CarryDetail_History out as literals instead of
            // reading _viewname, so renaming the view means changing this line and all three
            // literals in the Query bodies.
            _viewname = "vs_CarryDetail_History";
            // Each column takes three lines in a fixed order: its name into _arraylist, its
            // caption into _column_list and its CTableColumn into _list. The name string must be
            // identical in all three places for the collections to stay aligned.
            _arraylist.Add("CarryDetailID");
            _column_list.Add("CarryDetailID","ID");
            _list.Add("CarryDetailID", new CTableColumn("CarryDetailID", "", "Int", 1));
            _arraylist.Add("CarryDetailProID");
            _column_list.Add("CarryDetailProID","单据ID");
            _list.Add("CarryDetailProID", new CTableColumn("CarryDetailProID", "", "Int", 2));
            _arraylist.Add("CarryInvoiceNo");
            _column_list.Add("CarryInvoiceNo","发票号码");
            _list.Add("CarryInvoiceNo", new CTableColumn("CarryInvoiceNo", "", "VarChar", 3));
            _arraylist.Add("CustID");
            _column_list.Add("CustID","客户ID");
            _list.Add("CustID", new CTableColumn("CustID", "", "Int", 4));
            _arraylist.Add("CustNo");
            _column_list.Add("CustNo","客户编码");
            _list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 5));
            _arraylist.Add("CustName");
            _column_list.Add("CustName","客户名称");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 6));
            _arraylist.Add("PayMode");
            _column_list.Add("PayMode","付款方式");
            _list.Add("PayMode", new CTableColumn("PayMode", "DictPayMode", "VarChar", 7));
            _arraylist.Add("PriceTerm");
            _column_list.Add("PriceTerm","价格术语");
            _list.Add("PriceTerm", new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 8));
            _arraylist.Add("TransMode");
            _column_list.Add("TransMode","运输方式");
            _list.Add("TransMode", new CTableColumn("TransMode", "DictTransMode", "VarChar", 9));
            _arraylist.Add("TargetCountry");
            _column_list.Add("TargetCountry","运抵国");
            _list.Add("TargetCountry", new CTableColumn("TargetCountry", "DictCountry", "VarChar", 10));
            _arraylist.Add("StartPlace");
            _column_list.Add("StartPlace","起运地");
            _list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 11));
            _arraylist.Add("TransferPlace");
            _column_list.Add("TransferPlace","转运地");
            _list.Add("TransferPlace", new CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 12));
            _arraylist.Add("EndPlace");
            _column_list.Add("EndPlace","目的地");
            _list.Add("EndPlace", new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 13));
            _arraylist.Add("ShippingDate");
            _column_list.Add("ShippingDate","装运日期");
            _list.Add("ShippingDate", new CTableColumn("ShippingDate", "", "DateTime", 14));
            _arraylist.Add("TransferMode");
            _column_list.Add("TransferMode","转船运输");
            _list.Add("TransferMode", new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 15));
            _arraylist.Add("BatchMode");
            _column_list.Add("BatchMode","分批装动");
            _list.Add("BatchMode", new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 16));
            _arraylist.Add("CompanyId");
            _column_list.Add("CompanyId","签约公司");
            _list.Add("CompanyId", new CTableColumn("CompanyId", "DictCompany", "Int", 17));
            _arraylist.Add("FCTotalMoney");
            _column_list.Add("FCTotalMoney","总金额");
            _list.Add("FCTotalMoney", new CTableColumn("FCTotalMoney", "", "Decimal", 18));
            _arraylist.Add("OpName");
            _column_list.Add("OpName","操作员");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 19));
            _arraylist.Add("OpCode");
            // OpName and OpCode get the same caption, as do CustOpName and CustOpCode, and
            // SupplyerId and SupplyerName. Captions are Hashtable values, not keys, so these
            // repeats are accepted.
            _column_list.Add("OpCode","操作员");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 20));
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName","业务员");
            _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 21));
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode","业务员");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 22));
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode","当前业务员");
            _list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar", 23));
            _arraylist.Add("SupplyerId");
            _column_list.Add("SupplyerId","供应商");
            _list.Add("SupplyerId", new CTableColumn("SupplyerId", "", "Int", 24));
            _arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName","供应商");
            _list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 25));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime","制单日期");
            _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 26));
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID","产品ID");
            _list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 27));
            _arraylist.Add("SpecID");
            _column_list.Add("SpecID","规格ID");
            _list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 28));
            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode","客户货号");
            _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 29));
            _arraylist.Add("BarCode");
            _column_list.Add("BarCode","产品条码");
            _list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 30));
            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode","产品编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 31));
            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName","中文名称");
            _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 32));
            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName","英文名称");
            _list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 33));
            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc","中文描述");
            _list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc", "", "VarChar", 34));
            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc","英文描述");
            _list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc", "", "VarChar", 35));
            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo","规格编号");
            _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 36));
            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec","规格说明");
            _list.Add("GoodsSpec", new CTableColumn("GoodsSpec", "", "VarChar", 37));
            _arraylist.Add("Color");
            _column_list.Add("Color","颜色");
            _list.Add("Color", new CTableColumn("Color", "DictColor", "VarChar", 38));
            _arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum","数量");
            _list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 39));
            _arraylist.Add("PieceNum");
            _column_list.Add("PieceNum","件数");
            _list.Add("PieceNum", new CTableColumn("PieceNum", "", "Decimal", 40));
            _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit","单位");
            _list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 41));
            _arraylist.Add("NumPerPiece");
            _column_list.Add("NumPerPiece","每件数量");
            _list.Add("NumPerPiece", new CTableColumn("NumPerPiece", "", "Decimal", 42));
            _arraylist.Add("GoodsWeight");
            _column_list.Add("GoodsWeight","毛重");
            _list.Add("GoodsWeight", new CTableColumn("GoodsWeight", "", "Decimal", 43));
            _arraylist.Add("TotalGross");
            _column_list.Add("TotalGross","毛重小计");
            _list.Add("TotalGross", new CTableColumn("TotalGross", "", "Decimal", 44));
            _arraylist.Add("NetWeight");
            _column_list.Add("NetWeight","净重");
            _list.Add("NetWeight", new CTableColumn("NetWeight", "", "Decimal", 45));
            _arraylist.Add("TotalNet");
            _column_list.Add("TotalNet","净重小计");
            _list.Add("TotalNet", new CTableColumn("TotalNet", "", "Decimal", 46));
            _arraylist.Add("GoodsBulk");
            _column_list.Add("GoodsBulk","体积");
            _list.Add("GoodsBulk", new CTableColumn("GoodsBulk", "", "Decimal", 47));
            _arraylist.Add("TotalBulk");
            _column_list.Add("TotalBulk","体积小计");
            _list.Add("TotalBulk", new CTableColumn("TotalBulk", "", "Decimal", 48));
            _arraylist.Add("FCUnitPrice");
            _column_list.Add("FCUnitPrice","单价");
            _list.Add("FCUnitPrice", new CTableColumn("FCUnitPrice", "", "Decimal", 49));
            _arraylist.Add("FCTotalPrice");
            _column_list.Add("FCTotalPrice","金额小计");
            _list.Add("FCTotalPrice", new CTableColumn("FCTotalPrice", "", "Decimal", 50));
            _arraylist.Add("UnitPrice");
            _column_list.Add("UnitPrice","成本价");
            _list.Add("UnitPrice", new CTableColumn("UnitPrice", "", "Decimal", 51));
            _arraylist.Add("TotalPrice");
            _column_list.Add("TotalPrice","成本金额");
            _list.Add("TotalPrice", new CTableColumn("TotalPrice", "", "Decimal", 52));
            _arraylist.Add("OuterSize");
            _column_list.Add("OuterSize","外包装尺寸");
            _list.Add("OuterSize", new CTableColumn("OuterSize", "", "VarChar", 53));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus","审批");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 54));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus","执行状态");
            _list.Add("ExecStatus", new CTableColumn("ExecStatus", "DictExecStatus", "Char", 55));
            _arraylist.Add("MainStatus");
            _column_list.Add("MainStatus","状态");
            _list.Add("MainStatus", new CTableColumn("MainStatus", "", "Char", 56));
            _arraylist.Add("RecGuid");
            _column_list.Add("RecGuid","产品Guid");
            _list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 57));
            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID","方案ID");
            _list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int", 58));
            _arraylist.Add("SpecGUID");
            _column_list.Add("SpecGUID","规格GUID");
            _list.Add("SpecGUID", new CTableColumn("SpecGUID", "", "Char", 59));
            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序序号");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 60));
            _arraylist.Add("CDHsNo");
            _column_list.Add("CDHsNo","海关编码");
            _list.Add("CDHsNo", new CTableColumn("CDHsNo", "", "VarChar", 61));
            _arraylist.Add("CDHsName");
            _column_list.Add("CDHsName","报关品名");
            _list.Add("CDHsName", new CTableColumn("CDHsName", "", "VarChar", 62));
            _arraylist.Add("CDHsEName");
            _column_list.Add("CDHsEName","英文品名");
            _list.Add("CDHsEName", new CTableColumn("CDHsEName", "", "VarChar", 63));
            _arraylist.Add("CDHsUnit");
            // CDHsUnit shares its caption with GoodsUnit, but the two CTableColumn entries differ
            // in the second argument: GoodsUnit passes DictNumUnt and CDHsUnit passes an empty
            // string.
            _column_list.Add("CDHsUnit","单位");
            _list.Add("CDHsUnit", new CTableColumn("CDHsUnit", "", "VarChar", 64));
            _arraylist.Add("CDAddRate");
            _column_list.Add("CDAddRate","增值税率");
            _list.Add("CDAddRate", new CTableColumn("CDAddRate", "", "Decimal", 65));
            _arraylist.Add("CDBackRate");
            _column_list.Add("CDBackRate","退税率");
            _list.Add("CDBackRate", new CTableColumn("CDBackRate", "", "Decimal", 66));
        }
        /// <summary>
        /// Hides the base Instance with new and returns a newly constructed object on every call,
        /// running the full constructor and rebuilding all three collections each time.
        /// </summary>
        public new static CQueryPara_130046 Instance()
        {
            return new CQueryPara_130046();
        }
        /// <summary>
        /// Registers a filter by wrapping the column, its value text and the comparison with
        /// CQueryWherePara.Instance and adding the result to _propertycollection. The Query methods
        /// later concatenate the value text into the where clause as written, so a string or date
        /// value must already carry its own quotes.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Works like the overload above but takes the comparison as an int and casts it straight
        /// to OperationMark with no range check. The caller must therefore pass the numeric value
        /// of an existing OperationMark member.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Registers an output column with v_showcolumname as its alias. The Query methods emit it
        /// as name as alias, so the alias must be valid SQL in that position.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Registers an output column without an explicit alias; whatever ShowColumName then holds
        /// is decided by CQueryShowPara.Instance.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Creates a connection from the current environment's connection string and runs the
        /// two-argument Query on it. The using block disposes the connection once that call has
        /// returned its DataTable.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection v_sc = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, v_sc);
            }
        }
        /// <summary>
        /// Builds one SQL string from three parts and runs it: the select list with its from
        /// clause, the optional where clause, and v_sort appended after a single space. Because
        /// v_sort is appended raw, it must be empty or a complete trailing clause, such as order by
        /// CreateTime desc.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            System.Text.StringBuilder v_ColumString = new System.Text.StringBuilder();
            System.Text.StringBuilder v_WhereString = new System.Text.StringBuilder();
            string[] v_ShowKeyArr = this.ParaDescription.ShowKeys;
            string[] v_WhereKeyArr = this.ParaDescription.WhereKeys;
            // With no show keys the query falls back to select *, which returns every column of
            // the view under its own name.
            if (v_ShowKeyArr.Length > 0)
            {
                v_ColumString.Append("select ");
                for (int i = 0; i < v_ShowKeyArr.Length; i++)
                {
                    CQueryShowPara temp_QueryShowPara = this.ParaDescription.GetShowPara(v_ShowKeyArr[i]);
                    // Each column is written as Name as ShowColumName followed by a comma. With
                    // two show keys, the builder holds select CustNo as No,CustName as Name,
                    // before the trim below.
                    v_ColumString.Append(temp_QueryShowPara.ColumName.Name + " as " + temp_QueryShowPara.ShowColumName + ",");
                }
                // Drops the trailing comma left by the loop. This runs only inside the branch
                // where at least one column was written, so there is always a comma to remove.
                v_ColumString.Remove(v_ColumString.Length - 1, 1);
                // with (nolock) makes SQL Server read the view without taking shared locks, so
                // rows from uncommitted transactions can appear in the result.
                v_ColumString.Append(" from vs_CarryDetail_History with (nolock) ");
            }
            else
            {
                v_ColumString.Append("select * from vs_CarryDetail_History with (nolock) ");
            }
            if (v_WhereKeyArr.Length > 0)
            {
                v_WhereString.Append(" where ");
                for (int i = 0; i < v_WhereKeyArr.Length; i++)
                {
                    CQueryWherePara temp_QueryWherePara = this.ParaDescription.GetWherePara(v_WhereKeyArr[i]);
                    // Each condition is the column name, the text returned by ConvertOperationMark
                    // and the raw value, joined by spaces and followed by and. Conditions are
                    // always combined with and, never with or.
                    v_WhereString.Append(temp_QueryWherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(temp_QueryWherePara.Operation) +
" " + temp_QueryWherePara.ColumValue + " and ");
                }
                // Removing the last four characters strips the final and together with its
                // trailing space. With two conditions, the builder holds where CustID <op> 5 and
                // CustNo <op> 'A' and , which becomes the same text ending at 'A' with a single
                // trailing space.
                v_WhereString.Remove(v_WhereString.Length - 4, 4);
            }
            // OtherWhere is free condition text from the base class, placed after the built
            // conditions. When no conditions were built, this text opens the where clause itself.
            if (OtherWhere.Trim() != "")
            {
                if (v_WhereString.Length > 0)
                {
                    v_WhereString.Append(" and " + OtherWhere);
                }
                else
                {
                    v_WhereString.Append(" where " + OtherWhere);
                }
            }
            // The statement is the columns, the where text and the sort, concatenated in that
            // order and run on the caller's connection. This method itself neither opens nor
            // closes v_connection.
            System.Data.DataTable v_query_result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_ColumString.ToString() +
v_WhereString.ToString() + " " + v_sort,v_connection);
            return v_query_result;
        }
        /// <summary>
        /// Paged wrapper that builds a connection the same way as the non-paged wrapper. It
        /// forwards every argument, including the out count, which the inner call assigns again.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection v_sc = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_sc);
            }
        }
        /// <summary>
        /// Builds the column list, filter and sort as separate strings. It passes them to the
        /// paging Run overload together with the view name, page size, page index and connection,
        /// and Run writes a count back through o_allrecord_cnt.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int
o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            // An out parameter must be definitely assigned before it can be passed by ref to Run
            // below, so it starts at zero.
            o_allrecord_cnt = 0;
            string v_tempsort;
            // OrderDirection.none uses v_sort unchanged, desc appends desc, and any other value
            // appends asc. For v_sort CreateTime with desc the sort becomes CreateTime desc. An
            // empty v_sort with a direction other than none leaves just the keyword, so a column
            // name is needed whenever a direction is given.
            if (v_orderdirection == OrderDirection.none)
            {
                v_tempsort = v_sort;
            }
            else
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_tempsort = v_sort + " desc";
                }
                else
                {
                    v_tempsort = v_sort + " asc";
                }
            }
            System.Text.StringBuilder v_ColumString = new System.Text.StringBuilder();
            System.Text.StringBuilder v_WhereString = new System.Text.StringBuilder();
            string[] v_ShowKeyArr = this.ParaDescription.ShowKeys;
            string[] v_WhereKeyArr = this.ParaDescription.WhereKeys;
            // Unlike the non-paged Query, these pieces carry no select, from or where keyword. The
            // column list here holds only name as alias pairs, or *.
            if (v_ShowKeyArr.Length > 0)
            {
                for (int i = 0; i < v_ShowKeyArr.Length; i++)
                {
                    CQueryShowPara temp_QueryShowPara = this.ParaDescription.GetShowPara(v_ShowKeyArr[i]);
                    v_ColumString.Append(temp_QueryShowPara.ColumName.Name + " as " + temp_QueryShowPara.ShowColumName + ",");
                }
                v_ColumString.Remove(v_ColumString.Length - 1, 1);
            }
            else
            {
                v_ColumString.Append("*");
            }
            if (v_WhereKeyArr.Length > 0)
            {
                for (int i = 0; i < v_WhereKeyArr.Length; i++)
                {
                    CQueryWherePara temp_QueryWherePara = this.ParaDescription.GetWherePara(v_WhereKeyArr[i]);
                    v_WhereString.Append(temp_QueryWherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(temp_QueryWherePara.Operation) +
" " + temp_QueryWherePara.ColumValue + " and ");
                }
                // The same four-character trim as in the non-paged Query removes the final and.
                // The resulting filter starts directly with the first column name, with no where
                // before it.
                v_WhereString.Remove(v_WhereString.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (v_WhereString.Length > 0)
                {
                    v_WhereString.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere is passed on alone and without a where
                    // prefix, which matches the keyword-free filter built above.
                    v_WhereString.Append(OtherWhere);
                }
            }
            // The view name, filter, column list and sort go to Run as separate arguments, along
            // with the paging values and the connection. o_allrecord_cnt is passed by ref so that
            // Run can write its count back into it.
            System.Data.DataTable v_query_result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_CarryDetail_History",
v_WhereString.ToString(), v_ColumString.ToString(), v_tempsort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_query_result;
        }
    }
}
