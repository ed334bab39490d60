/*
 * Describes the columns of the view vo_Contract_Product_Plan_Task and turns caller-chosen output
 * columns and filter conditions into SQL Server queries against it. Static properties hand out a
 * description for each view column, and the constructor fills three lookup collections with the
 * same names, type names and indexes, plus a display caption for each. Callers get an object
 * through Instance, register output columns and conditions with the Add overloads, then call a
 * Query overload, which reads show and where keys from ParaDescription. The unpaged Query builds a
 * complete select statement itself. The paged Query builds only the column list and the condition
 * text and passes them to the data access Run method, along with the view name, sort, page values
 * and a total-row counter.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Task
{
    /// <summary>
    /// Query description for one view. The column set is fixed in code; what varies per object is
    /// the output columns and conditions added after construction.
    /// </summary>
    public class CQueryPara_80016 : CQueryParaBase
    {
        /// <summary>
        /// Each getter builds a new CTableColumn on every read. The arguments are the column name,
        /// a second name that is empty unless set, the SQL type name as a string, and an index.
        /// These match the entry the constructor puts into _list for the same column.
        /// </summary>
        public static CTableColumn ContractProductID
        {
            get { return new CTableColumn("ContractProductID", "", "Int",1); }
        }
        public static CTableColumn ContractID
        {
            get { return new CTableColumn("ContractID", "", "Int",2); }
        }
        public static CTableColumn ProductID
        {
            get { return new CTableColumn("ProductID", "", "Int",3); }
        }
        public static CTableColumn SchemeID
        {
            get { return new CTableColumn("SchemeID", "", "Int",4); }
        }
        public static CTableColumn SpecID
        {
            get { return new CTableColumn("SpecID", "", "Int",5); }
        }
        public static CTableColumn BarCode
        {
            get { return new CTableColumn("BarCode", "", "VarChar",6); }
        }
        public static CTableColumn GoodsCode
        {
            get { return new CTableColumn("GoodsCode", "", "VarChar",7); }
        }
        public static CTableColumn SpecNo
        {
            get { return new CTableColumn("SpecNo", "", "VarChar",8); }
        }
        public static CTableColumn CustGoodsCode
        {
            get { return new CTableColumn("CustGoodsCode", "", "VarChar",9); }
        }
        public static CTableColumn GoodsCName
        {
            get { return new CTableColumn("GoodsCName", "", "VarChar",10); }
        }
        public static CTableColumn GoodsEName
        {
            get { return new CTableColumn("GoodsEName", "", "VarChar",11); }
        }
        public static CTableColumn GoodsCDesc
        {
            get { return new CTableColumn("GoodsCDesc", "", "VarChar",12); }
        }
        public static CTableColumn GoodsEDesc
        {
            get { return new CTableColumn("GoodsEDesc", "", "VarChar",13); }
        }
        /// <summary>
        /// Only Color, GoodsUnit, OuterPackageUnit and bPartsStocked pass a non-empty second name
        /// here (DictColor, DictNumUnt, DictPackageUnt, DictBoolean). Every other column passes an
        /// empty string.
        /// </summary>
        public static CTableColumn Color
        {
            get { return new CTableColumn("Color", "DictColor", "VarChar",14); }
        }
        public static CTableColumn GoodsUnit
        {
            get { return new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar",16); }
        }
        public static CTableColumn GoodsSpec
        {
            get { return new CTableColumn("GoodsSpec", "", "VarChar",17); }
        }
        public static CTableColumn LeftNum
        {
            get { return new CTableColumn("LeftNum", "", "Decimal",17); }
        }
        public static CTableColumn ExecNum
        {
            get { return new CTableColumn("ExecNum", "", "Decimal",18); }
        }
        public static CTableColumn GoodsNum
        {
            get { return new CTableColumn("GoodsNum", "", "Decimal",19); }
        }
        public static CTableColumn NumPerPiece
        {
            get { return new CTableColumn("NumPerPiece", "", "Decimal",20); }
        }
        public static CTableColumn PieceNum
        {
            get { return new CTableColumn("PieceNum", "", "Decimal",21); }
        }
        public static CTableColumn GoodsBulk
        {
            get { return new CTableColumn("GoodsBulk", "", "Decimal",22); }
        }
        public static CTableColumn SubTotalBulk
        {
            get { return new CTableColumn("SubTotalBulk", "", "Decimal",23); }
        }
        public static CTableColumn GrossWeight
        {
            get { return new CTableColumn("GrossWeight", "", "Decimal",24); }
        }
        public static CTableColumn SubTotalGross
        {
            get { return new CTableColumn("SubTotalGross", "", "Decimal",25); }
        }
        public static CTableColumn NetWeight
        {
            get { return new CTableColumn("NetWeight", "", "Decimal",26); }
        }
        public static CTableColumn SubTotalNet
        {
            get { return new CTableColumn("SubTotalNet", "", "Decimal",27); }
        }
        public static CTableColumn OuterLength
        {
            get { return new CTableColumn("OuterLength", "", "Decimal",28); }
        }
        public static CTableColumn OuterWidth
        {
            get { return new CTableColumn("OuterWidth", "", "Decimal",29); }
        }
        public static CTableColumn OuterHeight
        {
            get { return new CTableColumn("OuterHeight", "", "Decimal",30); }
        }
        public static CTableColumn OuterPiece
        {
            get { return new CTableColumn("OuterPiece", "", "Decimal",31); }
        }
        public static CTableColumn OuterPackageUnit
        {
            get { return new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar",32); }
        }
        public static CTableColumn OuterSize
        {
            get { return new CTableColumn("OuterSize", "", "VarChar",33); }
        }
        public static CTableColumn CustID
        {
            get { return new CTableColumn("CustID", "", "Int",34); }
        }
        public static CTableColumn ContractNo
        {
            get { return new CTableColumn("ContractNo", "", "VarChar",35); }
        }
        public static CTableColumn CustContractNo
        {
            get { return new CTableColumn("CustContractNo", "", "VarChar",36); }
        }
        public static CTableColumn CustOpName
        {
            get { return new CTableColumn("CustOpName", "", "VarChar",37); }
        }
        public static CTableColumn CustOpCode
        {
            get { return new CTableColumn("CustOpCode", "", "VarChar",38); }
        }
        public static CTableColumn CustNo
        {
            get { return new CTableColumn("CustNo", "", "VarChar",39); }
        }
        public static CTableColumn CustName
        {
            get { return new CTableColumn("CustName", "", "VarChar",40); }
        }
        public static CTableColumn UnitPrice
        {
            get { return new CTableColumn("UnitPrice", "", "Decimal",41); }
        }
        public static CTableColumn AddTaxRate
        {
            get { return new CTableColumn("AddTaxRate", "", "Decimal",42); }
        }
        public static CTableColumn DrawBackRate
        {
            get { return new CTableColumn("DrawBackRate", "", "Decimal",43); }
        }
        public static CTableColumn ReadyDate
        {
            get { return new CTableColumn("ReadyDate", "", "DateTime",44); }
        }
        public static CTableColumn TotalPrice
        {
            get { return new CTableColumn("TotalPrice", "", "Decimal",45); }
        }
        public static CTableColumn SupplyerID
        {
            get { return new CTableColumn("SupplyerID", "", "Int",46); }
        }
        public static CTableColumn SupplyerName
        {
            get { return new CTableColumn("SupplyerName", "", "VarChar",47); }
        }
        public static CTableColumn ProCustOpCode
        {
            get { return new CTableColumn("ProCustOpCode", "", "VarChar",48); }
        }
        public static CTableColumn ProOrganizeID
        {
            get { return new CTableColumn("ProOrganizeID", "", "Int",49); }
        }
        public static CTableColumn InCompanyID
        {
            get { return new CTableColumn("InCompanyID", "", "Int",50); }
        }
        public static CTableColumn OutCompanyID
        {
            get { return new CTableColumn("OutCompanyID", "", "Int",51); }
        }
        /// <summary>
        /// The three Guid columns and the two b-prefixed flag columns are all described with the
        /// type name "Char", not a numeric or Guid type name.
        /// </summary>
        public static CTableColumn RecGuid
        {
            get { return new CTableColumn("RecGuid", "", "Char",52); }
        }
        public static CTableColumn SpecGuid
        {
            get { return new CTableColumn("SpecGuid", "", "Char",53); }
        }
        public static CTableColumn SourceGuid
        {
            get { return new CTableColumn("SourceGuid", "", "Char",54); }
        }
        public static CTableColumn SortID
        {
            get { return new CTableColumn("SortID", "", "Int",55); }
        }
        public static CTableColumn bPartsStocked
        {
            get { return new CTableColumn("bPartsStocked", "DictBoolean", "Char",56); }
        }
        public static CTableColumn bPartsTaskEd
        {
            get { return new CTableColumn("bPartsTaskEd", "", "Char",57); }
        }


        /// <summary>
        /// With no access modifier this constructor is private, so code outside the class can only
        /// create objects through Instance.
        /// </summary>
        CQueryPara_80016()
        {
            // The Add overloads append to this collection, so it must be set before any Add call.
            _propertycollection = CQueryParaCollection.Instance();
            // Maps a column name to its CTableColumn, with the same arguments the matching static
            // property uses.
            _list = new System.Collections.Hashtable();
            // Maps a column name to its caption. Most captions are Chinese text, but
            // ContractProductID uses "ID" and SortID uses its own name.
            _column_list = new System.Collections.Hashtable();
            // Keeps column names in the order they are added, since enumerating a Hashtable does
            // not follow insertion order.
            _arraylist = new System.Collections.ArrayList();
            // The Query methods below write this view name as a literal and do not read the field.
            // Renaming the view means changing all three places.
            _viewname = "vo_Contract_Product_Plan_Task";

            #region

            // Each column adds three entries under the same name. Hashtable.Add throws
            // ArgumentException on a duplicate key, so each name may appear only once in this
            // block.
            _arraylist.Add("ContractProductID");
            _column_list.Add("ContractProductID", "ID");
            _list.Add("ContractProductID", new CTableColumn("ContractProductID", "", "Int",1));

            _arraylist.Add("ContractID");
            _column_list.Add("ContractID", "销售合同ID");
            _list.Add("ContractID", new CTableColumn("ContractID", "", "Int",2));

            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
            _list.Add("ProductID", new CTableColumn("ProductID", "", "Int",3));

            _arraylist.Add("SchemeID");
            _column_list.Add("SchemeID", "产品属性方案ID");
            _list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int",4));

            _arraylist.Add("SpecID");
            _column_list.Add("SpecID", "规格ID");
            _list.Add("SpecID", new CTableColumn("SpecID", "", "Int",5));

            _arraylist.Add("BarCode");
            _column_list.Add("BarCode", "产品条码");
            _list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar",6));

            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编号 ");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar",7));

            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编号");
            _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar",8));

            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
            _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar",9));

            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar",10));

            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar",11));

            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc", "中文描述");
            _list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc", "", "VarChar",12));

            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc", "英文描述");
            _list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc", "", "VarChar",13));

            _arraylist.Add("Color");
            _column_list.Add("Color", "颜色");
            _list.Add("Color", new CTableColumn("Color", "DictColor", "VarChar",14));

            _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit", "单位");
            _list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar",16));

            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec", "规格");
            _list.Add("GoodsSpec", new CTableColumn("GoodsSpec", "", "VarChar",17));

            _arraylist.Add("LeftNum");
            _column_list.Add("LeftNum", "剩余数量");
            _list.Add("LeftNum", new CTableColumn("LeftNum", "", "Decimal",17));

            _arraylist.Add("ExecNum");
            _column_list.Add("ExecNum", "已执行数量");
            _list.Add("ExecNum", new CTableColumn("ExecNum", "", "Decimal",18));

            _arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum", "数量");
            _list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal",19));

            _arraylist.Add("NumPerPiece");
            _column_list.Add("NumPerPiece", "每件数量");
            _list.Add("NumPerPiece", new CTableColumn("NumPerPiece", "", "Decimal",20));

            _arraylist.Add("PieceNum");
            _column_list.Add("PieceNum", "件数");
            _list.Add("PieceNum", new CTableColumn("PieceNum", "", "Decimal",21));

            _arraylist.Add("GoodsBulk");
            _column_list.Add("GoodsBulk", "体积");
            _list.Add("GoodsBulk", new CTableColumn("GoodsBulk", "", "Decimal",22));

            _arraylist.Add("SubTotalBulk");
            _column_list.Add("SubTotalBulk", "体积小计");
            _list.Add("SubTotalBulk", new CTableColumn("SubTotalBulk", "", "Decimal",23));

            _arraylist.Add("GrossWeight");
            _column_list.Add("GrossWeight", "毛重");
            _list.Add("GrossWeight", new CTableColumn("GrossWeight", "", "Decimal",24));

            _arraylist.Add("SubTotalGross");
            _column_list.Add("SubTotalGross", "毛重小计");
            _list.Add("SubTotalGross", new CTableColumn("SubTotalGross", "", "Decimal",25));

            _arraylist.Add("NetWeight");
            _column_list.Add("NetWeight", "净重");
            _list.Add("NetWeight", new CTableColumn("NetWeight", "", "Decimal",26));

            _arraylist.Add("SubTotalNet");
            _column_list.Add("SubTotalNet", "净重小计");
            _list.Add("SubTotalNet", new CTableColumn("SubTotalNet", "", "Decimal",27));

            _arraylist.Add("OuterLength");
            _column_list.Add("OuterLength", "外包装长");
            _list.Add("OuterLength", new CTableColumn("OuterLength", "", "Decimal",28));

            _arraylist.Add("OuterWidth");
            _column_list.Add("OuterWidth", "外包装宽");
            _list.Add("OuterWidth", new CTableColumn("OuterWidth", "", "Decimal",29));

            _arraylist.Add("OuterHeight");
            _column_list.Add("OuterHeight", "外包装高");
            _list.Add("OuterHeight", new CTableColumn("OuterHeight", "", "Decimal",30));

            _arraylist.Add("OuterPiece");
            _column_list.Add("OuterPiece", "外包装数量");
            _list.Add("OuterPiece", new CTableColumn("OuterPiece", "", "Decimal",31));

            _arraylist.Add("OuterPackageUnit");
            _column_list.Add("OuterPackageUnit", "外包装包装单位");
            _list.Add("OuterPackageUnit", new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar",32));

            _arraylist.Add("OuterSize");
            _column_list.Add("OuterSize", "外包装尺寸");
            _list.Add("OuterSize", new CTableColumn("OuterSize", "", "VarChar",33));

            _arraylist.Add("CustID");
            _column_list.Add("CustID", "客户ID");
            _list.Add("CustID", new CTableColumn("CustID", "", "Int",34));

            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "合同编号");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar",35));

            _arraylist.Add("CustContractNo");
            _column_list.Add("CustContractNo", "客户合同号");
            _list.Add("CustContractNo", new CTableColumn("CustContractNo", "", "VarChar",36));

            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "业务员姓名");
            _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar",37));

            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员编号");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar",38));

            _arraylist.Add("CustNo");
            _column_list.Add("CustNo", "客户代码");
            _list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar",39));

            _arraylist.Add("CustName");
            _column_list.Add("CustName", "客户名称");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar",40));

            _arraylist.Add("UnitPrice");
            _column_list.Add("UnitPrice", "销售单价");
            _list.Add("UnitPrice", new CTableColumn("UnitPrice", "", "Decimal",41));

            _arraylist.Add("AddTaxRate");
            _column_list.Add("AddTaxRate", "增值税率");
            _list.Add("AddTaxRate", new CTableColumn("AddTaxRate", "", "Decimal",42));

            _arraylist.Add("DrawBackRate");
            _column_list.Add("DrawBackRate", "退税率");
            _list.Add("DrawBackRate", new CTableColumn("DrawBackRate", "", "Decimal",43));

            _arraylist.Add("ReadyDate");
            _column_list.Add("ReadyDate", "备货日期");
            _list.Add("ReadyDate", new CTableColumn("ReadyDate", "", "DateTime",44));

            _arraylist.Add("TotalPrice");
            _column_list.Add("TotalPrice", "总价");
            _list.Add("TotalPrice", new CTableColumn("TotalPrice", "", "Decimal",45));

            _arraylist.Add("SupplyerID");
            _column_list.Add("SupplyerID", "供应商ID");
            _list.Add("SupplyerID", new CTableColumn("SupplyerID", "", "Int",46));

            _arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName", "供应商");
            _list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar",47));

            _arraylist.Add("ProCustOpCode");
            _column_list.Add("ProCustOpCode", "业务员");
            _list.Add("ProCustOpCode", new CTableColumn("ProCustOpCode", "", "VarChar",48));

            _arraylist.Add("ProOrganizeID");
            _column_list.Add("ProOrganizeID", "部门");
            _list.Add("ProOrganizeID", new CTableColumn("ProOrganizeID", "", "Int",49));

            _arraylist.Add("InCompanyID");
            _column_list.Add("InCompanyID", "内账抬头");
            _list.Add("InCompanyID", new CTableColumn("InCompanyID", "", "Int",50));

            _arraylist.Add("OutCompanyID");
            _column_list.Add("OutCompanyID", "外账抬头");
            _list.Add("OutCompanyID", new CTableColumn("OutCompanyID", "", "Int",51));

            _arraylist.Add("RecGuid");
            _column_list.Add("RecGuid", "产品Guid");
            _list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char",52));

            _arraylist.Add("SpecGuid");
            _column_list.Add("SpecGuid", "规格Guid");
            _list.Add("SpecGuid", new CTableColumn("SpecGuid", "", "Char",53));

            _arraylist.Add("SourceGuid");
            _column_list.Add("SourceGuid", "来源Guid");
            _list.Add("SourceGuid", new CTableColumn("SourceGuid", "", "Char",54));

            _arraylist.Add("SortID");
            _column_list.Add("SortID", "SortID");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int",55));

            _arraylist.Add("bPartsStocked");
            _column_list.Add("bPartsStocked", "已配料采购");
            _list.Add("bPartsStocked", new CTableColumn("bPartsStocked", "DictBoolean", "Char",56));

            _arraylist.Add("bPartsTaskEd");
            _column_list.Add("bPartsTaskEd", "已下配料任务");
            _list.Add("bPartsTaskEd", new CTableColumn("bPartsTaskEd", "", "Char",57));

            #endregion
        }

        /// <summary>
        /// Returns a new object on every call, with no caching. Each caller therefore gets its own
        /// _list, _column_list and _arraylist.
        /// </summary>
        public static CQueryPara_80016 Instance()
        {
            return new CQueryPara_80016();
        }

        /// <summary>
        /// Registers a filter condition: the column, the value text and the comparison. Query later
        /// writes the value text into SQL as given.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the overload above, but takes the comparison as an int. The value is cast to
        /// OperationMark with no range check, so a number without a matching member is still passed
        /// on.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Registers an output column with a caller-chosen alias. Query writes that alias after
        /// "as" exactly as given.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Registers an output column without an explicit alias, leaving the alias to
        /// CQueryShowPara.Instance.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Creates a connection from the current environment's connection string and hands it to
        /// the overload below. The using block disposes it once that call returns or throws, so the
        /// returned DataTable must not depend on the connection staying alive.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            // The connection is not opened here; it is passed unopened to the overload that runs
            // the query.
            using (SqlConnection con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, con);
            }
        }

        /// <summary>
        /// Builds the full statement in the form select list, from view, where text, then v_sort.
        /// For example, show key ContractNo with alias No and one condition ContractID = 5, sorted
        /// by "order by ContractNo", gives "select ContractNo as No from
        /// vo_Contract_Product_Plan_Task with (nolock)  where ContractID = 5  order by ContractNo".
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            
            StringBuilder sbshowcolumname = new StringBuilder();
            StringBuilder sbwherecolumname = new StringBuilder();
            // The key arrays are read once here, and the loops below index into these copies.
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            // With no output columns registered, the else branch falls back to selecting every
            // column of the view.
            if (showkeys.Length > 0)
            {
                sbshowcolumname.Append("select ");
                for (int showi = 0; showi < showkeys.Length; showi++)
                {
                    CQueryShowPara showItem = ParaDescription.GetShowPara(showkeys[showi]);
                    // The alias is inserted without brackets or quotes, so it must already be a
                    // valid SQL identifier.
                    sbshowcolumname.Append(showItem.ColumName.Name + " as " + showItem.ShowColumName + ",");
                }
                // Drops the comma left after the last column, turning "a as x,b as y," into "a as
                // x,b as y".
                sbshowcolumname.Remove(sbshowcolumname.Length - 1, 1);

            }
            else
            {
                sbshowcolumname.Append("select * ");
            }
            // The nolock table hint reads the view without taking shared locks, so rows from
            // uncommitted transactions can appear in the result.
            sbshowcolumname.Append(@" from vo_Contract_Product_Plan_Task with (nolock) ");

            // With no conditions this stays empty, so the only filter can come from OtherWhere
            // below.
            if (wherekeys.Length > 0)
            {
                sbwherecolumname.Append(" where ");
                for (int wherei = 0; wherei < wherekeys.Length; wherei++)
                {
                    CQueryWherePara whereItem = ParaDescription.GetWherePara(wherekeys[wherei]);

                    // ColumValue is placed between the operator and " and " exactly as given.
                    // String or date values must therefore already carry their own quotes.
                    sbwherecolumname.Append(whereItem.ColumName.Name + " "
                        + ConvertClass.ConvertOperationMark(whereItem.Operation)
                        + " " + whereItem.ColumValue + " and ");
                }
                // Removing four characters strips "and " but keeps the space before it. For
                // example, " where ContractID = 5 and " becomes " where ContractID = 5 ".
                sbwherecolumname.Remove(sbwherecolumname.Length - 4, 4);
            }

            // OtherWhere is raw condition text. It is skipped when it is blank or only whitespace.
            if (OtherWhere.Trim() != "")
            {
                // When conditions were already built, the extra text is joined with and. Otherwise
                // it must open the clause with where.
                if (sbwherecolumname.Length > 0)
                {
                    sbwherecolumname.Append(" and " + OtherWhere);
                }
                else
                {
                    sbwherecolumname.Append(" where " + OtherWhere);
                }
            }
            // v_sort is appended after one space with nothing added. A caller wanting ordering
            // must include the "order by" keyword, and an empty sort leaves only a trailing space.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sbshowcolumname.ToString() +
                sbwherecolumname.ToString()+" "+v_sort, v_connection);
            return dt;
        }

        /// <summary>
        /// Paged wrapper. It creates a connection the same way as the unpaged wrapper, and the
        /// using block disposes it after the paged overload returns.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, 
            OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before the method can return. The inner call
            // assigns it again with the real count.
            o_allrecord_cnt = 0;
            using (SqlConnection con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, con);
            }
        }

        /// <summary>
        /// Builds the column list and condition text without the select, from or where keywords. It
        /// passes them separately, with the view name and page values, to Run, which fills the
        /// total row count through o_allrecord_cnt.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, 
            OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Passing by ref requires a definitely assigned variable, so the counter is set to 0
            // before it goes to Run.
            o_allrecord_cnt = 0;
            // OrderDirection.none leaves v_sort unchanged. desc appends " desc" and any other
            // value appends " asc", so "ContractNo" with desc becomes "ContractNo desc".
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
            StringBuilder sbshowcolumname = new StringBuilder();
            StringBuilder sbwherecolumname = new StringBuilder();

            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;

            // Same column and alias text as the unpaged Query, but without the leading "select ".
            if (showkeys.Length > 0)
            {
                for (int showi = 0; showi < showkeys.Length; showi++)
                {
                    CQueryShowPara showItem = ParaDescription.GetShowPara(showkeys[showi]);

                    sbshowcolumname.Append(showItem.ColumName.Name + " as " + showItem.ShowColumName + ",");
                }
                // Removes the trailing comma after the last column.
                sbshowcolumname.Remove(sbshowcolumname.Length - 1, 1);
            }
            else
            {
                // With no output columns registered, only "*" is passed to Run, with no select
                // keyword.
                sbshowcolumname.Append("*");
            }

            // Conditions are built as in the unpaged Query but without a leading " where ". Run
            // receives the bare condition text.
            if (wherekeys.Length > 0)
            {
                for (int wherei = 0; wherei < wherekeys.Length; wherei++)
                {
                    CQueryWherePara whereItem = ParaDescription.GetWherePara(wherekeys[wherei]);

                    sbwherecolumname.Append(whereItem.ColumName.Name + " "
                        + ConvertClass.ConvertOperationMark(whereItem.Operation)
                        + " " + whereItem.ColumValue + " and ");
                }
                // Strips the trailing "and " and leaves one space at the end of the text.
                sbwherecolumname.Remove(sbwherecolumname.Length - 4, 4);
            }

            // Blank or whitespace-only OtherWhere adds nothing. Otherwise it is joined to any
            // built conditions with and.
            if (OtherWhere.Trim() != "")
            {
                if (sbwherecolumname.Length > 0)
                {
                    sbwherecolumname.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere becomes the whole condition text. Like
                    // the branch above, no where keyword is added here.
                    sbwherecolumname.Append(OtherWhere);
                }
            }

            // The view name goes to Run as its own argument, ahead of the condition text, the
            // column list and the sort, followed by page size, page index and the caller's
            // connection.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(@"vo_Contract_Product_Plan_Task", sbwherecolumname.ToString(), sbshowcolumname.ToString(), v_sort,
                v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }
    }
}
