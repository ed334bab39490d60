/*
 * Describes the columns of the vo_Contract_Product_Plan_TaskEx view and turns query settings into
 * SQL Server queries against it. The private constructor records each of the 56 columns in three
 * ways: an ordered name list, a name-to-Chinese-label table and a name-to-column table. Each
 * static property builds the matching CTableColumn with its type name and ordinal. Callers get an
 * object from Instance, record where-conditions and display columns in _propertycollection through
 * the Add overloads, and then call a Query overload. Query reads show and where keys from
 * ParaDescription, joins them into a select list and an and-chained filter, and appends
 * OtherWhere. The text goes to CSqlServerDataQueryAcess either as one full statement or as
 * separate pieces for paged reading.
 */
namespace PelteVio.Contract 
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using DataComponent.SqlServer;
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;

    /// <summary>
    /// CQueryPara_70138 的摘要说明
    /// </summary>
    public class CQueryPara_70138:CQueryParaBase
    {
        #region 构造
		/// <summary>
		/// The constructor is private, so Instance is the only way to get an object. Each call runs
		/// this setup again, so each object gets its own new _list, _column_list and _arraylist.
		/// </summary>
		private CQueryPara_70138()
		{
			// Receives every entry that the Add overloads record. It is obtained from
			// CQueryParaCollection.Instance rather than created with new here.
			_propertycollection = CQueryParaCollection.Instance();
			// Maps each column name to the CTableColumn read from the matching static property at
			// construction time. A later read of that property yields a separate object built from
			// the same arguments.
			_list = new Hashtable();
			// Maps each column name to its Chinese display label, for example "ContractID" to
			// "销售合同ID".
			_column_list = new Hashtable();
			// Keeps the column names in the order they are added here, which is also the ordinal
			// order 1 to 56 used by the static properties. A Hashtable does not keep insertion
			// order, so this list is the only ordered record of the columns.
			_arraylist = new ArrayList();
			// Names the view that the columns belong to. The Query methods below write the same
			// view name into their SQL text as a literal.
			_viewname = "vo_Contract_Product_Plan_TaskEx";
			// Each column needs three Add calls with the same key, one per collection.
			// Hashtable.Add throws ArgumentException on a repeated key, so registering a name
			// twice fails at construction. A new column needs all three entries plus a matching
			// static property below.
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID","ID");
			_list.Add("ContractProductID",ContractProductID);
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","销售合同ID");
			_list.Add("ContractID",ContractID);
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",ProductID);
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","产品属性方案ID");
			_list.Add("SchemeID",SchemeID);
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",SpecID);
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",BarCode);
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编号 ");
			_list.Add("GoodsCode",GoodsCode);
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",SpecNo);
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",CustGoodsCode);
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",GoodsCName);
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",GoodsEName);
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",GoodsCDesc);
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",GoodsEDesc);
			_arraylist.Add("Color");
			_column_list.Add("Color","颜色");
			_list.Add("Color",Color);
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",GoodsUnit);
			_arraylist.Add("LeftNum");
			_column_list.Add("LeftNum","剩余数量");
			_list.Add("LeftNum",LeftNum);
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格");
			_list.Add("GoodsSpec",GoodsSpec);
			_arraylist.Add("ExecNum");
			_column_list.Add("ExecNum","已执行数量");
			_list.Add("ExecNum",ExecNum);
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum",GoodsNum);
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",NumPerPiece);
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",PieceNum);
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk",GoodsBulk);
			_arraylist.Add("SubTotalBulk");
			_column_list.Add("SubTotalBulk","体积小计");
			_list.Add("SubTotalBulk",SubTotalBulk);
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",GrossWeight);
			_arraylist.Add("SubTotalGross");
			_column_list.Add("SubTotalGross","毛重小计");
			_list.Add("SubTotalGross",SubTotalGross);
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",NetWeight);
			_arraylist.Add("SubTotalNet");
			_column_list.Add("SubTotalNet","净重小计");
			_list.Add("SubTotalNet",SubTotalNet);
			_arraylist.Add("OuterLength");
			_column_list.Add("OuterLength","外包装长");
			_list.Add("OuterLength",OuterLength);
			_arraylist.Add("OuterWidth");
			_column_list.Add("OuterWidth","外包装宽");
			_list.Add("OuterWidth",OuterWidth);
			_arraylist.Add("OuterHeight");
			_column_list.Add("OuterHeight","外包装高");
			_list.Add("OuterHeight",OuterHeight);
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece",OuterPiece);
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","外包装包装单位");
			_list.Add("OuterPackageUnit",OuterPackageUnit);
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","外包装尺寸");
			_list.Add("OuterSize",OuterSize);
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",CustID);
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","合同编号");
			_list.Add("ContractNo",ContractNo);
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",CustContractNo);
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员姓名");
			_list.Add("CustOpName",CustOpName);
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员编号");
			_list.Add("CustOpCode",CustOpCode);
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户代码");
			_list.Add("CustNo",CustNo);
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",CustName);
			_arraylist.Add("UnitPrice");
			_column_list.Add("UnitPrice","销售单价");
			_list.Add("UnitPrice",UnitPrice);
			_arraylist.Add("AddTaxRate");
			_column_list.Add("AddTaxRate","增值税率");
			_list.Add("AddTaxRate",AddTaxRate);
			_arraylist.Add("DrawBackRate");
			_column_list.Add("DrawBackRate","退税率");
			_list.Add("DrawBackRate",DrawBackRate);
			_arraylist.Add("ReadyDate");
			_column_list.Add("ReadyDate","备货日期");
			_list.Add("ReadyDate",ReadyDate);
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","总价");
			_list.Add("TotalPrice",TotalPrice);
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应商ID");
			_list.Add("SupplyerID",SupplyerID);
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商");
			_list.Add("SupplyerName",SupplyerName);
			_arraylist.Add("ProCustOpCode");
			_column_list.Add("ProCustOpCode","业务员");
			_list.Add("ProCustOpCode",ProCustOpCode);
			_arraylist.Add("ProOrganizeID");
			_column_list.Add("ProOrganizeID","部门");
			_list.Add("ProOrganizeID",ProOrganizeID);
			_arraylist.Add("InCompanyID");
			_column_list.Add("InCompanyID","内账抬头");
			_list.Add("InCompanyID",InCompanyID);
			_arraylist.Add("OutCompanyID");
			_column_list.Add("OutCompanyID","外账抬头");
			_list.Add("OutCompanyID",OutCompanyID);
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","产品Guid");
			_list.Add("RecGuid",RecGuid);
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格Guid");
			_list.Add("SpecGuid",SpecGuid);
			_arraylist.Add("SourceGuid");
			_column_list.Add("SourceGuid","来源Guid");
			_list.Add("SourceGuid",SourceGuid);
			_arraylist.Add("SortID");
			// SortID is the one column whose label is the same as its own name.
			_column_list.Add("SortID","SortID");
			_list.Add("SortID",SortID);
			// This is the last column added. Its ordinal 56 in the property below matches its
			// place as the 56th entry in _arraylist.
			_arraylist.Add("bPartsStocked");
			_column_list.Add("bPartsStocked","已配料采购");
			_list.Add("bPartsStocked",bPartsStocked);
		}
        /// <summary>
        /// Returns a new object on every call, not a cached one, so the three column collections
        /// are never shared between callers.
        /// </summary>
        public static CQueryPara_70138 Instance()
        {
            return new CQueryPara_70138();
        }
        #endregion
        
        #region 定义每一个字段
        /// <summary>
        /// Each property builds a new CTableColumn on every read from four arguments. The first is
        /// the column name as it appears in the view, and the second is a string that is empty for
        /// most columns. The third is a type name that spells a SqlDbType member ("Int", "VarChar",
        /// "Decimal", "DateTime" or "Char"). The last is the ordinal, which runs without gaps from
        /// 1 here to 56 for bPartsStocked.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ContractProductID
        {
            get
            {
                // Ordinal 1 matches ContractProductID being the first name pushed into _arraylist
                // by the constructor.
                return new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",1);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ContractID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ContractID","","Int",2);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ProductID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ProductID","","Int",3);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SchemeID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",4);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SpecID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SpecID","","Int",5);
            }
        }
        public static EvlaRa.DataLib.CTableColumn BarCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",6);
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",7);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SpecNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",8);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustGoodsCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",9);
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsCName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",10);
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsEName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",11);
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsCDesc
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",12);
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsEDesc
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",13);
            }
        }
        /// <summary>
        /// Color is one of four columns with a non-empty second argument, here "DictColor". The
        /// others are GoodsUnit, OuterPackageUnit and bPartsStocked.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn Color
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Color","DictColor","VarChar",14);
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsUnit
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",15);
            }
        }
        public static EvlaRa.DataLib.CTableColumn LeftNum
        {
            get
            {
                // LeftNum and the other quantity, size, weight, rate and price columns pass
                // "Decimal" as their type name.
                return new EvlaRa.DataLib.CTableColumn("LeftNum","","Decimal",16);
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsSpec
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",17);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ExecNum
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ExecNum","","Decimal",18);
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsNum
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",19);
            }
        }
        public static EvlaRa.DataLib.CTableColumn NumPerPiece
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",20);
            }
        }
        public static EvlaRa.DataLib.CTableColumn PieceNum
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",21);
            }
        }
        public static EvlaRa.DataLib.CTableColumn GoodsBulk
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",22);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SubTotalBulk
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SubTotalBulk","","Decimal",23);
            }
        }
        public static EvlaRa.DataLib.CTableColumn GrossWeight
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",24);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SubTotalGross
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SubTotalGross","","Decimal",25);
            }
        }
        public static EvlaRa.DataLib.CTableColumn NetWeight
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",26);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SubTotalNet
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SubTotalNet","","Decimal",27);
            }
        }
        public static EvlaRa.DataLib.CTableColumn OuterLength
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",28);
            }
        }
        public static EvlaRa.DataLib.CTableColumn OuterWidth
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",29);
            }
        }
        public static EvlaRa.DataLib.CTableColumn OuterHeight
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",30);
            }
        }
        public static EvlaRa.DataLib.CTableColumn OuterPiece
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",31);
            }
        }
        public static EvlaRa.DataLib.CTableColumn OuterPackageUnit
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",32);
            }
        }
        public static EvlaRa.DataLib.CTableColumn OuterSize
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",33);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustID","","Int",34);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ContractNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",35);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustContractNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",36);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustOpName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",37);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",38);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustNo","","VarChar",39);
            }
        }
        public static EvlaRa.DataLib.CTableColumn CustName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",40);
            }
        }
        public static EvlaRa.DataLib.CTableColumn UnitPrice
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("UnitPrice","","Decimal",41);
            }
        }
        public static EvlaRa.DataLib.CTableColumn AddTaxRate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("AddTaxRate","","Decimal",42);
            }
        }
        public static EvlaRa.DataLib.CTableColumn DrawBackRate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("DrawBackRate","","Decimal",43);
            }
        }
        /// <summary>
        /// ReadyDate is the only column typed "DateTime".
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ReadyDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ReadyDate","","DateTime",44);
            }
        }
        public static EvlaRa.DataLib.CTableColumn TotalPrice
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",45);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SupplyerID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SupplyerID","","Int",46);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SupplyerName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",47);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ProCustOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ProCustOpCode","","VarChar",48);
            }
        }
        public static EvlaRa.DataLib.CTableColumn ProOrganizeID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ProOrganizeID","","Int",49);
            }
        }
        public static EvlaRa.DataLib.CTableColumn InCompanyID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("InCompanyID","","Int",50);
            }
        }
        public static EvlaRa.DataLib.CTableColumn OutCompanyID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OutCompanyID","","Int",51);
            }
        }
        /// <summary>
        /// RecGuid, SpecGuid and SourceGuid are typed "Char", as is bPartsStocked at the end of the
        /// list.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn RecGuid
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",52);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SpecGuid
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SpecGuid","","Char",53);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SourceGuid
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SourceGuid","","Char",54);
            }
        }
        public static EvlaRa.DataLib.CTableColumn SortID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("SortID","","Int",55);
            }
        }
        /// <summary>
        /// This is the only column that pairs a non-empty second argument with the "Char" type.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn bPartsStocked
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("bPartsStocked","DictBoolean","Char",56);
            }
        }
        #endregion
        
        #region 属性和方法
        /// <summary>
        /// 添加查询条件
        /// <param name="v_columnname">字段名称</param>
        /// <param name="v_columnvalue">字段值</param>
        /// <param name="v_operation">运算规则</param>
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Wraps the column, its value and the operator in a CQueryWherePara and stores it in
            // _propertycollection. Query later copies the value into the SQL text exactly as
            // given, so a string value must already carry its SQL quotes, for example 'A001'
            // rather than A001.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        
        /// <summary>
        /// 添加查询条件
        /// <param name="v_columnname">字段名称</param>
        /// <param name="v_columnvalue">字段值</param>
        /// <param name="v_operation">运算规则</param>
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // A C# cast from int to an enum does not check that the number names a defined
            // OperationMark member, so any int is passed to CQueryWherePara unchanged.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
        
        /// <summary>
        /// 添加显示字段
        /// <param name="v_columnname">字段名称</param>
        /// <param name="v_showcolumname">显示名称</param>
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Records a display column with an alias. Both Query forms emit it as "Name as alias",
            // so the alias must be usable in SQL exactly as written; for example, a label
            // containing a space would need brackets.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        
        public override void Add(CTableColumn v_columnname)
        {
            // Records a display column without an explicit alias. Query still emits "Name as
            // ShowColumName", using whatever CQueryShowPara.Instance placed in ShowColumName.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        
        public override DataTable Query(string v_sort)
        {
			// Creates its own connection from the environment's current connection string. The
			// using block disposes it when the inner Query returns or throws.
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
    		{
    			// The return sits inside the using block, so the DataTable is produced before the
    			// connection is disposed.
    			return Query(v_sort,v_connection);
    		}
        }
        
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            //拼sql语句
            StringBuilder sb_header = new StringBuilder();
            // The header and the where part are built separately and joined only at the end, so
            // the where part can still be extended by OtherWhere after the keyed conditions are
            // done.
            StringBuilder sb_where = new StringBuilder();

            //查询哪些字段
            string[] v_show_keys = this.ParaDescription.ShowKeys;
            string[] v_where_keys = this.ParaDescription.WhereKeys;
            if (v_show_keys.Length > 0)
            {
                // For example, show entries GoodsCode aliased 产品编号 and GoodsNum aliased 数量 give
                // "select GoodsCode as 产品编号,GoodsNum as 数量 from vo_Contract_Product_Plan_TaskEx
                // with (nolock) ".
                sb_header.Append("select ");

                for (int i = 0; i < v_show_keys.Length; i++)
                {
                    CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_show_keys[i]);
                    sb_header.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Drops the comma appended after the last column. This branch only runs when at
                // least one show key exists, so there is always a comma to remove.
                sb_header.Remove(sb_header.Length - 1, 1);
                // The nolock table hint lets SQL Server read the view without taking shared locks,
                // so rows from uncommitted transactions can appear in the result.
                sb_header.Append(" from vo_Contract_Product_Plan_TaskEx with (nolock) ");
            }
            else
            {
                sb_header.Append("select * from vo_Contract_Product_Plan_TaskEx with (nolock) ");
            }

            //查询的条件
            if (v_where_keys.Length > 0)
            {
                sb_where.Append(" where " );
 
                // Each condition becomes "Name op value and ", where op is the text
                // ConvertClass.ConvertOperationMark returns for the stored OperationMark.
                for (int i = 0; i < v_where_keys.Length; i++)
                {
                    CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_where_keys[i]);

                    // ColumValue goes in exactly as it was passed to Add, so it must already be a
                    // complete SQL operand, such as a quoted string or a number.
                    sb_where.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removes the final "and " (four characters) but keeps the space before it. For
                // example, " where GoodsCode op 'A001' and " becomes " where GoodsCode op 'A001'
                // ".
                sb_where.Remove(sb_where.Length - 4, 4);
 
            }
			
			// OtherWhere is a raw condition added after the keyed ones. Trim is called on it, so
			// it must not be null, and an all-blank value is ignored.
			if(OtherWhere.Trim()!="")
			{
			    if(sb_where.Length>0)
			    {
			       // When keyed conditions exist, OtherWhere is joined to them with "and";
			       // otherwise it opens the where clause on its own.
			       sb_where.Append(" and " + OtherWhere);
			    }
			    else
			    {
			       sb_where.Append(" where " + OtherWhere);
			    }
			}

			// v_sort is appended after a single space with nothing added, so it must be a complete
			// clause such as "order by SortID desc", or empty. The caller's connection is passed
			// on as is.
			DataTable v_table= CSqlServerDataQueryAcess.Instance().Run(sb_header.ToString() + sb_where.ToString() +  " " + v_sort,v_connection);
            return v_table;
        }
        
        public override DataTable Query(int v_pagesize,int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            //出参
            o_allrecord_cnt = 0;
			// Uses the same connection handling as the unpaged Query. A connection is made from
			// the current connection string and disposed once the paged overload returns, and the
			// total count reaches the caller through the out parameter.
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
    		{
    			return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
    		}
        }
      
        
        public override DataTable Query(int v_pagesize,int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
			//出参
	        o_allrecord_cnt = 0;    
			        
			// Here v_sort holds only the ordering expression, and the direction is appended to it;
			// for example, "SortID" with desc becomes "SortID desc". With OrderDirection.none,
			// v_sort is passed on unchanged.
			if(v_orderdirection!=OrderDirection.none)
			{
			    if(v_orderdirection==OrderDirection.desc)
			    {
			        v_sort += " desc";
			    }
			    else
			    {
			        v_sort += " asc";
			    }
			}
            
            // Unlike the unpaged overload, these builders hold only fragments: the column list has
            // no "select" or "from", and the conditions have no "where" keyword. The view name,
            // columns, filter and sort go to Run as separate arguments.
            StringBuilder sb_header = new StringBuilder();
            StringBuilder sb_where = new StringBuilder();

            // Keys come from ParaDescription exactly as in the unpaged overload, so both overloads
            // produce the same columns and conditions for the same object state.
            string[] v_show_keys = this.ParaDescription.ShowKeys;
            string[] v_where_keys = this.ParaDescription.WhereKeys;

            if (v_show_keys.Length > 0)
            {
                for (int i = 0; i < v_show_keys.Length; i++)
                {
                    CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_show_keys[i]);
                    sb_header.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                sb_header.Remove(sb_header.Length - 1, 1);
            }
            else
            {
                // With no show keys, the column fragment is just "*".
                sb_header.Append("*");
            }

            //查询的条件
 
            if (v_where_keys.Length > 0)
            {
                for (int i = 0; i < v_where_keys.Length; i++)
                {
                    CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_where_keys[i]);

                    sb_where.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removes the trailing "and " the same way as above, leaving for example
                // "GoodsCode op 'A001' ".
                sb_where.Remove(sb_where.Length - 4, 4);
            }
            
			if(OtherWhere.Trim()!="")
			{
			    if(sb_where.Length>0)
			    {
			       sb_where.Append(" and " + OtherWhere);
			    }
			    else
			    {
			       // No "where" is added here, matching the keyword-free fragment built above.
			       // When there are neither keys nor an OtherWhere, an empty fragment is passed.
			       sb_where.Append(OtherWhere);
			    }
			}
			                
         	// Run receives the view name, filter fragment, column fragment, sort, page size, page
         	// index and connection as separate arguments. o_allrecord_cnt is passed by ref, so it
         	// ends up holding whatever Run writes, or 0 if Run leaves it unchanged.
         	DataTable v_table=CSqlServerDataQueryAcess.Instance().Run("vo_Contract_Product_Plan_TaskEx",sb_where.ToString(),sb_header.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return v_table;
        }
    
        #endregion
    }
}
