/*
 * Describes one SQL Server view, vo_Contract_Product_Plan_Task, so that callers can select columns
 * from it, filter it, sort it and page it without writing SQL by hand. Each static property hands
 * out a column descriptor, and the private constructor registers the same columns in three lookup
 * collections together with a display caption for each. Callers get a fresh object from Instance,
 * add show columns and where conditions through the Add overloads, and then call one of the Query
 * overloads. The plain Query builds one complete SELECT statement. The paged Query passes the view
 * name, select list, where text, sort and page values to the data access layer as separate pieces.
 */
namespace PelteVio.Contract
{
    ///<summary>
    ///视图查询参数
    ///</summary>
    ///<remarks>
    ///</remarks> 
    public class CQueryPara_70040 : EvlaRa.DataLib.CQueryParaBase
    {
        /// <summary>
        /// Every column property builds a new CTableColumn on each read rather than caching one.
        /// The arguments are the column name, an extra string, the SQL type name and an ordinal.
        /// The extra string is empty except on Color, GoodsUnit, OuterPackageUnit and
        /// bPartsStocked. The ordinals are not strictly consecutive: 15 is skipped and both
        /// GoodsSpec and LeftNum use 17. Code that looks columns up should therefore go by name
        /// rather than by ordinal.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ContractProductID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ContractProductID", "", "Int", 1);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ContractID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ContractID", "", "Int", 2);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ProductID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int", 3);
            }
        }

        public static EvlaRa.DataLib.CTableColumn SchemeID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SchemeID", "", "Int", 4);
            }
        }

        public static EvlaRa.DataLib.CTableColumn SpecID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int", 5);
            }
        }

        public static EvlaRa.DataLib.CTableColumn BarCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BarCode", "", "VarChar", 6);
            }
        }

        public static EvlaRa.DataLib.CTableColumn GoodsCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 7);
            }
        }

        public static EvlaRa.DataLib.CTableColumn SpecNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar", 8);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustGoodsCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 9);
            }
        }

        public static EvlaRa.DataLib.CTableColumn GoodsCName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 10);
            }
        }

        public static EvlaRa.DataLib.CTableColumn GoodsEName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar", 11);
            }
        }

        public static EvlaRa.DataLib.CTableColumn GoodsCDesc
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsCDesc", "", "VarChar", 12);
            }
        }

        public static EvlaRa.DataLib.CTableColumn GoodsEDesc
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsEDesc", "", "VarChar", 13);
            }
        }

        /// <summary>
        /// Color is one of the four columns that carry a non-empty second argument, here DictColor.
        /// The same value is repeated in the constructor's registration, so a change must be made
        /// in both places.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Color
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Color", "DictColor", "VarChar", 14);
            }
        }

        /// <summary>
        /// GoodsUnit takes ordinal 16 directly after Color's 14, and its second argument is
        /// DictNumUnt.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn GoodsUnit
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 16);
            }
        }

        public static EvlaRa.DataLib.CTableColumn GoodsSpec
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsSpec", "", "VarChar", 17);
            }
        }

        /// <summary>
        /// LeftNum shares ordinal 17 with GoodsSpec. Any difference between the two descriptors
        /// therefore lies in the name and the type, not in the number.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn LeftNum
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LeftNum", "", "Decimal", 17);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ExecNum
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ExecNum", "", "Decimal", 18);
            }
        }

        public static EvlaRa.DataLib.CTableColumn GoodsNum
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsNum", "", "Decimal", 19);
            }
        }

        public static EvlaRa.DataLib.CTableColumn NumPerPiece
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("NumPerPiece", "", "Decimal", 20);
            }
        }

        public static EvlaRa.DataLib.CTableColumn PieceNum
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("PieceNum", "", "Decimal", 21);
            }
        }

        public static EvlaRa.DataLib.CTableColumn GoodsBulk
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsBulk", "", "Decimal", 22);
            }
        }

        public static EvlaRa.DataLib.CTableColumn SubTotalBulk
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SubTotalBulk", "", "Decimal", 23);
            }
        }

        public static EvlaRa.DataLib.CTableColumn GrossWeight
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GrossWeight", "", "Decimal", 24);
            }
        }

        public static EvlaRa.DataLib.CTableColumn SubTotalGross
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SubTotalGross", "", "Decimal", 25);
            }
        }

        public static EvlaRa.DataLib.CTableColumn NetWeight
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("NetWeight", "", "Decimal", 26);
            }
        }

        public static EvlaRa.DataLib.CTableColumn SubTotalNet
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SubTotalNet", "", "Decimal", 27);
            }
        }

        public static EvlaRa.DataLib.CTableColumn OuterLength
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OuterLength", "", "Decimal", 28);
            }
        }

        public static EvlaRa.DataLib.CTableColumn OuterWidth
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OuterWidth", "", "Decimal", 29);
            }
        }

        public static EvlaRa.DataLib.CTableColumn OuterHeight
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OuterHeight", "", "Decimal", 30);
            }
        }

        public static EvlaRa.DataLib.CTableColumn OuterPiece
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OuterPiece", "", "Decimal", 31);
            }
        }

        public static EvlaRa.DataLib.CTableColumn OuterPackageUnit
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 32);
            }
        }

        public static EvlaRa.DataLib.CTableColumn OuterSize
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OuterSize", "", "VarChar", 33);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 34);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ContractNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar", 35);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustContractNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustContractNo", "", "VarChar", 36);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustOpName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar", 37);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustOpCode", "", "VarChar", 38);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustNo", "", "VarChar", 39);
            }
        }

        public static EvlaRa.DataLib.CTableColumn CustName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 40);
            }
        }

        public static EvlaRa.DataLib.CTableColumn UnitPrice
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("UnitPrice", "", "Decimal", 41);
            }
        }

        public static EvlaRa.DataLib.CTableColumn AddTaxRate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("AddTaxRate", "", "Decimal", 42);
            }
        }

        public static EvlaRa.DataLib.CTableColumn DrawBackRate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("DrawBackRate", "", "Decimal", 43);
            }
        }

        /// <summary>
        /// ReadyDate is the only column typed DateTime. A value compared against it in a where
        /// condition is put into the SQL text exactly as given, so the caller must supply it
        /// already quoted in a form SQL Server accepts.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ReadyDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ReadyDate", "", "DateTime", 44);
            }
        }

        public static EvlaRa.DataLib.CTableColumn TotalPrice
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TotalPrice", "", "Decimal", 45);
            }
        }

        public static EvlaRa.DataLib.CTableColumn SupplyerID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SupplyerID", "", "Int", 46);
            }
        }

        public static EvlaRa.DataLib.CTableColumn SupplyerName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SupplyerName", "", "VarChar", 47);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ProCustOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ProCustOpCode", "", "VarChar", 48);
            }
        }

        public static EvlaRa.DataLib.CTableColumn ProOrganizeID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ProOrganizeID", "", "Int", 49);
            }
        }

        public static EvlaRa.DataLib.CTableColumn InCompanyID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("InCompanyID", "", "Int", 50);
            }
        }

        public static EvlaRa.DataLib.CTableColumn OutCompanyID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OutCompanyID", "", "Int", 51);
            }
        }

        /// <summary>
        /// RecGuid, SpecGuid and SourceGuid are declared with the Char type rather than as a
        /// unique-identifier type. Conditions on them therefore need quoted string values.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn RecGuid
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("RecGuid", "", "Char", 52);
            }
        }

        public static EvlaRa.DataLib.CTableColumn SpecGuid
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SpecGuid", "", "Char", 53);
            }
        }

        public static EvlaRa.DataLib.CTableColumn SourceGuid
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SourceGuid", "", "Char", 54);
            }
        }

        public static EvlaRa.DataLib.CTableColumn SortID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 55);
            }
        }

        /// <summary>
        /// bPartsStocked carries DictBoolean as its second argument and Char as its type. The
        /// similar column bPartsTaskEd that follows leaves the second argument empty.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn bPartsStocked
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("bPartsStocked", "DictBoolean", "Char", 56);
            }
        }

        public static EvlaRa.DataLib.CTableColumn bPartsTaskEd
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("bPartsTaskEd", "", "Char", 57);
            }
        }

        /// <summary>
        /// The constructor is private, so Instance is the only way to get an object. Each new
        /// object sets up its own lookup tables and takes _propertycollection from
        /// CQueryParaCollection.Instance(). Conditions and show columns added through Add are
        /// stored in that _propertycollection.
        /// </summary>
        private CQueryPara_70040()
        {
            // _propertycollection is the object that each Add overload feeds. It is what the base
            // class reads back through ParaDescription when a Query overload builds its SQL.
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // _list maps a column name to its CTableColumn, and _column_list maps the same name to
            // a display caption. Both are Hashtables, so each name can be added only once:
            // Hashtable.Add throws an ArgumentException on a duplicate key.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            // _arraylist records the column names in the order they are added, which the two
            // Hashtables do not keep.
            _arraylist = new System.Collections.ArrayList();
            // _viewname holds the view name, but both Query overloads also write this name as a
            // literal. Renaming the view means changing all three places.
            _viewname = "vo_Contract_Product_Plan_Task";
            // Each column is registered by three calls in a fixed pattern: its name in _arraylist,
            // its caption in _column_list, and a descriptor in _list. The descriptor's arguments
            // must match those of the static property with the same name.
            _arraylist.Add("ContractProductID");
            _column_list.Add("ContractProductID", "ID");
            _list.Add("ContractProductID", (new EvlaRa.DataLib.CTableColumn("ContractProductID", "", "Int", 1)));
            _arraylist.Add("ContractID");
            _column_list.Add("ContractID", "销售合同ID");
            _list.Add("ContractID", (new EvlaRa.DataLib.CTableColumn("ContractID", "", "Int", 2)));
            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
            _list.Add("ProductID", (new EvlaRa.DataLib.CTableColumn("ProductID", "", "Int", 3)));
            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID", "产品属性方案ID");
            _list.Add("SchemeID", (new EvlaRa.DataLib.CTableColumn("SchemeID", "", "Int", 4)));
            _arraylist.Add("SpecID");
            _column_list.Add("SpecID", "规格ID");
            _list.Add("SpecID", (new EvlaRa.DataLib.CTableColumn("SpecID", "", "Int", 5)));
            _arraylist.Add("BarCode");
            _column_list.Add("BarCode", "产品条码");
            _list.Add("BarCode", (new EvlaRa.DataLib.CTableColumn("BarCode", "", "VarChar", 6)));
            _arraylist.Add("GoodsCode");
            // The caption for GoodsCode ends in a space, and that space is stored as part of the
            // text.
            _column_list.Add("GoodsCode", "产品编号 ");
            _list.Add("GoodsCode", (new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 7)));
            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编号");
            _list.Add("SpecNo", (new EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar", 8)));
            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
            _list.Add("CustGoodsCode", (new EvlaRa.DataLib.CTableColumn("CustGoodsCode", "", "VarChar", 9)));
            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", (new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 10)));
            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", (new EvlaRa.DataLib.CTableColumn("GoodsEName", "", "VarChar", 11)));
            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc", "中文描述");
            _list.Add("GoodsCDesc", (new EvlaRa.DataLib.CTableColumn("GoodsCDesc", "", "VarChar", 12)));
            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc", "英文描述");
            _list.Add("GoodsEDesc", (new EvlaRa.DataLib.CTableColumn("GoodsEDesc", "", "VarChar", 13)));
            _arraylist.Add("Color");
            _column_list.Add("Color", "颜色");
            _list.Add("Color", (new EvlaRa.DataLib.CTableColumn("Color", "DictColor", "VarChar", 14)));
            _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit", "单位");
            _list.Add("GoodsUnit", (new EvlaRa.DataLib.CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 16)));
            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec", "规格");
            _list.Add("GoodsSpec", (new EvlaRa.DataLib.CTableColumn("GoodsSpec", "", "VarChar", 17)));
            _arraylist.Add("LeftNum");
            _column_list.Add("LeftNum", "剩余数量");
            _list.Add("LeftNum", (new EvlaRa.DataLib.CTableColumn("LeftNum", "", "Decimal", 17)));
            _arraylist.Add("ExecNum");
            _column_list.Add("ExecNum", "已执行数量");
            _list.Add("ExecNum", (new EvlaRa.DataLib.CTableColumn("ExecNum", "", "Decimal", 18)));
            _arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum", "数量");
            _list.Add("GoodsNum", (new EvlaRa.DataLib.CTableColumn("GoodsNum", "", "Decimal", 19)));
            _arraylist.Add("NumPerPiece");
            _column_list.Add("NumPerPiece", "每件数量");
            _list.Add("NumPerPiece", (new EvlaRa.DataLib.CTableColumn("NumPerPiece", "", "Decimal", 20)));
            _arraylist.Add("PieceNum");
            _column_list.Add("PieceNum", "件数");
            _list.Add("PieceNum", (new EvlaRa.DataLib.CTableColumn("PieceNum", "", "Decimal", 21)));
            _arraylist.Add("GoodsBulk");
            _column_list.Add("GoodsBulk", "体积");
            _list.Add("GoodsBulk", (new EvlaRa.DataLib.CTableColumn("GoodsBulk", "", "Decimal", 22)));
            _arraylist.Add("SubTotalBulk");
            _column_list.Add("SubTotalBulk", "体积小计");
            _list.Add("SubTotalBulk", (new EvlaRa.DataLib.CTableColumn("SubTotalBulk", "", "Decimal", 23)));
            _arraylist.Add("GrossWeight");
            _column_list.Add("GrossWeight", "毛重");
            _list.Add("GrossWeight", (new EvlaRa.DataLib.CTableColumn("GrossWeight", "", "Decimal", 24)));
            _arraylist.Add("SubTotalGross");
            _column_list.Add("SubTotalGross", "毛重小计");
            _list.Add("SubTotalGross", (new EvlaRa.DataLib.CTableColumn("SubTotalGross", "", "Decimal", 25)));
            _arraylist.Add("NetWeight");
            _column_list.Add("NetWeight", "净重");
            _list.Add("NetWeight", (new EvlaRa.DataLib.CTableColumn("NetWeight", "", "Decimal", 26)));
            _arraylist.Add("SubTotalNet");
            _column_list.Add("SubTotalNet", "净重小计");
            _list.Add("SubTotalNet", (new EvlaRa.DataLib.CTableColumn("SubTotalNet", "", "Decimal", 27)));
            _arraylist.Add("OuterLength");
            _column_list.Add("OuterLength", "外包装长");
            _list.Add("OuterLength", (new EvlaRa.DataLib.CTableColumn("OuterLength", "", "Decimal", 28)));
            _arraylist.Add("OuterWidth");
            _column_list.Add("OuterWidth", "外包装宽");
            _list.Add("OuterWidth", (new EvlaRa.DataLib.CTableColumn("OuterWidth", "", "Decimal", 29)));
            _arraylist.Add("OuterHeight");
            _column_list.Add("OuterHeight", "外包装高");
            _list.Add("OuterHeight", (new EvlaRa.DataLib.CTableColumn("OuterHeight", "", "Decimal", 30)));
            _arraylist.Add("OuterPiece");
            _column_list.Add("OuterPiece", "外包装数量");
            _list.Add("OuterPiece", (new EvlaRa.DataLib.CTableColumn("OuterPiece", "", "Decimal", 31)));
            _arraylist.Add("OuterPackageUnit");
            _column_list.Add("OuterPackageUnit", "外包装包装单位");
            _list.Add("OuterPackageUnit", (new EvlaRa.DataLib.CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 32)));
            _arraylist.Add("OuterSize");
            _column_list.Add("OuterSize", "外包装尺寸");
            _list.Add("OuterSize", (new EvlaRa.DataLib.CTableColumn("OuterSize", "", "VarChar", 33)));
            _arraylist.Add("CustID");
            _column_list.Add("CustID", "客户ID");
            _list.Add("CustID", (new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 34)));
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "合同编号");
            _list.Add("ContractNo", (new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar", 35)));
            _arraylist.Add("CustContractNo");
            _column_list.Add("CustContractNo", "客户合同号");
            _list.Add("CustContractNo", (new EvlaRa.DataLib.CTableColumn("CustContractNo", "", "VarChar", 36)));
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "业务员姓名");
            _list.Add("CustOpName", (new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar", 37)));
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员编号");
            _list.Add("CustOpCode", (new EvlaRa.DataLib.CTableColumn("CustOpCode", "", "VarChar", 38)));
            _arraylist.Add("CustNo");
            _column_list.Add("CustNo", "客户代码");
            _list.Add("CustNo", (new EvlaRa.DataLib.CTableColumn("CustNo", "", "VarChar", 39)));
            _arraylist.Add("CustName");
            _column_list.Add("CustName", "客户名称");
            _list.Add("CustName", (new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 40)));
            _arraylist.Add("UnitPrice");
            _column_list.Add("UnitPrice", "销售单价");
            _list.Add("UnitPrice", (new EvlaRa.DataLib.CTableColumn("UnitPrice", "", "Decimal", 41)));
            _arraylist.Add("AddTaxRate");
            _column_list.Add("AddTaxRate", "增值税率");
            _list.Add("AddTaxRate", (new EvlaRa.DataLib.CTableColumn("AddTaxRate", "", "Decimal", 42)));
            _arraylist.Add("DrawBackRate");
            _column_list.Add("DrawBackRate", "退税率");
            _list.Add("DrawBackRate", (new EvlaRa.DataLib.CTableColumn("DrawBackRate", "", "Decimal", 43)));
            _arraylist.Add("ReadyDate");
            _column_list.Add("ReadyDate", "备货日期");
            _list.Add("ReadyDate", (new EvlaRa.DataLib.CTableColumn("ReadyDate", "", "DateTime", 44)));
            _arraylist.Add("TotalPrice");
            _column_list.Add("TotalPrice", "总价");
            _list.Add("TotalPrice", (new EvlaRa.DataLib.CTableColumn("TotalPrice", "", "Decimal", 45)));
            _arraylist.Add("SupplyerID");
            _column_list.Add("SupplyerID", "供应商ID");
            _list.Add("SupplyerID", (new EvlaRa.DataLib.CTableColumn("SupplyerID", "", "Int", 46)));
            _arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName", "供应商");
            _list.Add("SupplyerName", (new EvlaRa.DataLib.CTableColumn("SupplyerName", "", "VarChar", 47)));
            _arraylist.Add("ProCustOpCode");
            _column_list.Add("ProCustOpCode", "业务员");
            _list.Add("ProCustOpCode", (new EvlaRa.DataLib.CTableColumn("ProCustOpCode", "", "VarChar", 48)));
            _arraylist.Add("ProOrganizeID");
            _column_list.Add("ProOrganizeID", "部门");
            _list.Add("ProOrganizeID", (new EvlaRa.DataLib.CTableColumn("ProOrganizeID", "", "Int", 49)));
            _arraylist.Add("InCompanyID");
            _column_list.Add("InCompanyID", "内账抬头");
            _list.Add("InCompanyID", (new EvlaRa.DataLib.CTableColumn("InCompanyID", "", "Int", 50)));
            _arraylist.Add("OutCompanyID");
            _column_list.Add("OutCompanyID", "外账抬头");
            _list.Add("OutCompanyID", (new EvlaRa.DataLib.CTableColumn("OutCompanyID", "", "Int", 51)));
            _arraylist.Add("RecGuid");
            _column_list.Add("RecGuid", "产品Guid");
            _list.Add("RecGuid", (new EvlaRa.DataLib.CTableColumn("RecGuid", "", "Char", 52)));
            _arraylist.Add("SpecGuid");
            _column_list.Add("SpecGuid", "规格Guid");
            _list.Add("SpecGuid", (new EvlaRa.DataLib.CTableColumn("SpecGuid", "", "Char", 53)));
            _arraylist.Add("SourceGuid");
            _column_list.Add("SourceGuid", "来源Guid");
            _list.Add("SourceGuid", (new EvlaRa.DataLib.CTableColumn("SourceGuid", "", "Char", 54)));
            _arraylist.Add("SortID");
            // SortID is the only column whose caption is the same as its name.
            _column_list.Add("SortID", "SortID");
            _list.Add("SortID", (new EvlaRa.DataLib.CTableColumn("SortID", "", "Int", 55)));
            _arraylist.Add("bPartsStocked");
            _column_list.Add("bPartsStocked", "已配料采购");
            _list.Add("bPartsStocked", (new EvlaRa.DataLib.CTableColumn("bPartsStocked", "DictBoolean", "Char", 56)));
            _arraylist.Add("bPartsTaskEd");
            _column_list.Add("bPartsTaskEd", "已下配料任务");
            _list.Add("bPartsTaskEd", (new EvlaRa.DataLib.CTableColumn("bPartsTaskEd", "", "Char", 57)));
        }
        /// <summary>
        /// Instance returns a new object on every call rather than a shared one. Conditions added
        /// by one caller therefore stay on that caller's object.
        /// </summary>
        public static CQueryPara_70040 Instance()
        {
            CQueryPara_70040 slc_para = new CQueryPara_70040();
            return slc_para;
        }
        /// <summary>
        /// Records a where condition: the column, the value as raw text and an OperationMark. The
        /// value is later written into the SQL unchanged, so string and date values must carry
        /// their own quotes.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// This overload takes the operation as an int and casts it to OperationMark. A C# enum
        /// cast does not check the number, so an int that matches no defined member is passed on as
        /// it is.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }

        /// <summary>
        /// Records a show column together with the alias it should carry in the result. The Query
        /// methods write it as "name as alias", so the alias must be a valid SQL identifier.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Records a show column without giving an alias. How its alias is filled in is decided by
        /// CQueryShowPara.Instance.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Opens nothing itself: it creates a connection from the current environment's connection
        /// string and hands it to the two-argument overload. The using block disposes of the
        /// connection after that call returns, and the DataTable it returned is still usable
        /// afterwards.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection v_sqlconnection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_sqlconnection);
            }
        }
        /// <summary>
        /// Builds a single SQL string in three parts: the select list with the FROM clause, the
        /// optional WHERE clause, and then a space followed by v_sort, added verbatim. This string
        /// is passed to CSqlServerDataQueryAcess.Run together with the caller's connection.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            System.Text.StringBuilder showsql = new System.Text.StringBuilder();
            System.Text.StringBuilder wheresql = new System.Text.StringBuilder();
            // ShowKeys and WhereKeys come from ParaDescription in the base class. They name the
            // show columns and where conditions that were registered through the Add overloads.
            string[] s_showcolumnkey = ParaDescription.ShowKeys;
            string[] s_wherekeys = ParaDescription.WhereKeys;
            // When no show column was added, the else branch selects every column with *.
            if (s_showcolumnkey.Length > 0)
            {
                showsql.Append("select ");
                for (int k = 0; k < s_showcolumnkey.Length; k++)
                {
                    EvlaRa.DataLib.CQueryShowPara showpara = ParaDescription.GetShowPara(s_showcolumnkey[k]);
                    // Each show column adds "name as alias,". With ContractNo aliased as No and
                    // CustName aliased as Cust, the text grows to "select ContractNo as
                    // No,CustName as Cust,".
                    showsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                // This removes the last character, the trailing comma, so the example becomes
                // "select ContractNo as No,CustName as Cust". Because the branch runs only when
                // there is at least one show column, there is always a comma to remove.
                showsql.Remove(showsql.Length - 1, 1);
                //添加检索表名
                showsql.Append(" from vo_Contract_Product_Plan_Task with (nolock) ");
            }
            else
            {
                showsql.Append("select * from vo_Contract_Product_Plan_Task with (nolock) ");
            }
            // The WHERE clause is built only when at least one condition was added. Otherwise
            // wheresql stays empty, and the OtherWhere check below relies on that empty state.
            if (s_wherekeys.Length > 0)
            {
                wheresql.Append( " where ");
                for (int k = 0; k < s_wherekeys.Length; k++)
                {
                    EvlaRa.DataLib.CQueryWherePara wheretemp = ParaDescription.GetWherePara(s_wherekeys[k]);
                    // Each condition is written as the column name, the operator text from
                    // ConvertOperationMark and the raw value, followed by " and ". If ContractID
                    // equals 5 and the mark converts to "=", the clause reads " where ContractID =
                    // 5 and ".
                    wheresql.Append( wheretemp.ColumName.Name + " "
                                               + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wheretemp.Operation) + " "
                                               + wheretemp.ColumValue + " and ");
                }
                // This cuts the last four characters, "and ", but leaves the space before them.
                // The example becomes " where ContractID = 5 ", which is why the next clause can
                // be appended without adding a space first.
                wheresql.Remove(wheresql.Length - 4, 4);
            }
            // OtherWhere is free SQL text from the base class. Trim is called on it, so it must
            // not be null. When it is non-empty, it is joined with " and " if a WHERE clause
            // already exists, and otherwise it starts its own " where ".
            if (OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    // This branch is reached only when no condition was added through Add.
                    // OtherWhere then supplies the whole WHERE condition by itself.
                    wheresql.Append(" where " + OtherWhere);
                }
            }
            //sql查询模式
            System.Data.DataTable dt_result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showsql.ToString() + wheresql.ToString() + " " + v_sort, v_connection);
            // v_sort is placed after one space with nothing else added. It must therefore be empty
            // or a complete clause such as "order by ContractNo desc", because a bare column name
            // would break the statement.
            return dt_result;
        }

        /// <summary>
        /// This is the paged form of the query. It creates a connection from the current
        /// environment's connection string, passes it to the overload that takes a connection, and
        /// disposes of the connection when that call returns. The total row count comes back
        /// through o_allrecord_cnt.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be set before the method returns, and this gives it a defined
            // value up front. The inner overload overwrites it in any case.
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection v_sqlconnection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out  o_allrecord_cnt, v_sqlconnection);
            }
        }

        /// <summary>
        /// Unlike the plain Query, this overload does not build a full statement. The select list
        /// and the where text are left without their SELECT and WHERE keywords and are passed
        /// separately to Run, along with the view name, sort, page size and page index. Run fills
        /// in the total count through a ref argument.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            // o_allrecord_cnt has to be definitely assigned before it can be passed as a ref
            // argument to Run, and setting it to 0 meets that rule.
            o_allrecord_cnt = 0;
            // The sort direction is added to v_sort as text. With v_sort "ContractNo" and desc,
            // Run receives "ContractNo desc", and with asc it receives "ContractNo asc". With
            // none, v_sort is passed through unchanged.
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    // Every direction other than none and desc adds " asc".
                    v_sort = v_sort + " asc";
                }
            }
            System.Text.StringBuilder showsql = new System.Text.StringBuilder();
            System.Text.StringBuilder wheresql = new System.Text.StringBuilder();
            string[] s_showcolumnkey = ParaDescription.ShowKeys;
            string[] s_wherekeys = ParaDescription.WhereKeys;
            // The select list is built as in the plain Query but without "select" and without the
            // FROM clause, because Run is given the view name on its own.
            if (s_showcolumnkey.Length > 0)
            {
                // Two aliased columns give "ContractNo as No,CustName as Cust," before the
                // trailing comma is removed.
                for (int k = 0; k < s_showcolumnkey.Length; k++)
                {
                    EvlaRa.DataLib.CQueryShowPara showpara = ParaDescription.GetShowPara(s_showcolumnkey[k]);
                    showsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                showsql.Remove(showsql.Length - 1, 1);
            }
            else
            {
                // Without show columns, only "*" is passed as the select list.
                showsql.Append("*");
            }
            // The conditions are joined exactly as in the plain Query, but without the " where "
            // prefix. One condition, ContractID = 5, leaves "ContractID = 5 " after the final "and
            // " is cut.
            if (s_wherekeys.Length > 0)
            {

                for (int k = 0; k < s_wherekeys.Length; k++)
                {
                    EvlaRa.DataLib.CQueryWherePara wheretemp = ParaDescription.GetWherePara(s_wherekeys[k]);
                    wheresql.Append(wheretemp.ColumName.Name + " "
                                               + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(wheretemp.Operation) + " "
                                               + wheretemp.ColumValue + " and ");
                }
                // As in the plain Query, this removes the trailing "and " and keeps the space
                // before it. The loop always runs at least once here, so that text is always
                // present.
                wheresql.Remove(wheresql.Length - 4, 4);
            }
            // OtherWhere must not be null, because Trim is called on it. When it is non-empty, it
            // is added with " and " if conditions already exist.
            if (OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    // OtherWhere is added here with no " where " prefix, because in this overload
                    // the where text is handed to Run without that keyword.
                    wheresql.Append(OtherWhere);
                }
            }
            //视图模
            System.Data.DataTable dt_result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Contract_Product_Plan_Task", wheresql.ToString(), showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            // The returned table holds the page of rows that Run selected. By the time this line
            // runs, Run has set the total row count in o_allrecord_cnt through the ref argument.
            return dt_result;
        }
    }
}
