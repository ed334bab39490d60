/*
 * Describes the columns of the view vo_Contract_product_StockInquire and builds SQL Server queries
 * against it. Static properties hand out CTableColumn descriptors for 56 columns, and the private
 * constructor fills three collections with the same names, display labels and descriptors in
 * position order. Callers get an object from Instance, record select columns and where conditions
 * through the Add overloads, then call a Query overload. The unpaged Query assembles a complete
 * select statement and runs it, while the paged Query builds only the select list and the
 * condition text and passes them to a paging Run call with the view name, page size, page index
 * and a count variable. Overloads without a connection argument create one from CEnvironment's
 * current connection string and dispose of it when the inner overload returns.
 */
namespace PelteVio.Stock
{
	using System;
    using System.Data;
    using System.Collections;
    using System.Web;
    using EvlaRa.WebAppPlat;
    using EvlaRa.DataLib;

	/// <summary>
	/// Summary description for CQueryPara
	/// </summary>
	public class CQueryPara_110065:CQueryParaBase
	{
        #region  属性名对应的表名

        /// <summary>
		/// ID
		/// <summary>
        public static CTableColumn ContractProductID
        {
            // Each get builds a new CTableColumn, so two reads never return the same instance. Its
            // arguments match the entry the constructor puts in _list under the same key, so a
            // change here has to be repeated there to keep the two in step.
            get
            {
                // The arguments are the column name, an empty second value, the SQL type name and
                // the position 1; positions run from 1 to 56 in declaration order.
                return new CTableColumn("ContractProductID", "", "Int", 1);
			}
		}
		/// <summary>
		/// 销售合同ID
		/// <summary>
        public static CTableColumn ContractID
        {
            get
            {
                return new CTableColumn("ContractID", "", "Int", 2);
			}
		}
		/// <summary>
		/// 产品ID
		/// <summary>
        public static CTableColumn ProductID
        {
            get
            {
                return new CTableColumn("ProductID", "", "Int", 3);
			}
		}
		/// <summary>
		/// 产品属性方案ID
		/// <summary>
        public static CTableColumn SchemeID
        {
            get
            {
                return new CTableColumn("SchemeID", "", "Int", 4);
			}
		}
		/// <summary>
		/// 规格ID
		/// <summary>
        public static CTableColumn SpecID
        {
            get
            {
                return new CTableColumn("SpecID", "", "Int", 5);
			}
		}
		/// <summary>
		/// 产品条码
		/// <summary>
        public static CTableColumn BarCode
        {
            get
            {
                return new CTableColumn("BarCode", "", "VarChar", 6);
			}
		}
		/// <summary>
		/// 产品编号 
		/// <summary>
        public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode", "", "VarChar", 7);
			}
		}
		/// <summary>
		/// 规格编号
		/// <summary>
        public static CTableColumn SpecNo
        {
            get
            {
                return new CTableColumn("SpecNo", "", "VarChar", 8);
			}
		}
		/// <summary>
		/// 客户货号
		/// <summary>
        public static CTableColumn CustGoodsCode
        {
            get
            {
                return new CTableColumn("CustGoodsCode", "", "VarChar", 9);
			}
		}
		/// <summary>
		/// 中文名称
		/// <summary>
        public static CTableColumn GoodsCName
        {
            get
            {
                return new CTableColumn("GoodsCName", "", "VarChar", 10);
			}
		}
		/// <summary>
		/// 英文名称
		/// <summary>
        public static CTableColumn GoodsEName
        {
            get
            {
                return new CTableColumn("GoodsEName", "", "VarChar", 11);
			}
		}
		/// <summary>
		/// 中文描述
		/// <summary>
        public static CTableColumn GoodsCDesc
        {
            get
            {
                return new CTableColumn("GoodsCDesc", "", "VarChar", 12);
			}
		}
		/// <summary>
		/// 英文描述
		/// <summary>
        public static CTableColumn GoodsEDesc
        {
            get
            {
                return new CTableColumn("GoodsEDesc", "", "VarChar", 13);
			}
		}
		/// <summary>
		/// 颜色
		/// <summary>
        public static CTableColumn Color
        {
            get
            {
                // Color is one of three columns whose second argument is not empty, here
                // DictColor; GoodsUnit and OuterPackageUnit are the other two.
                return new CTableColumn("Color", "DictColor", "VarChar", 14);
			}
		}
		/// <summary>
		/// 单位
		/// <summary>
        public static CTableColumn GoodsUnit
        {
            get
            {
                return new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 15);
			}
		}
		/// <summary>
		/// 剩余数量
		/// <summary>
        public static CTableColumn LeftNum
        {
            get
            {
                return new CTableColumn("LeftNum", "", "Decimal", 16);
			}
		}
		/// <summary>
		/// 规格
		/// <summary>
        public static CTableColumn GoodsSpec
        {
            get
            {
                return new CTableColumn("GoodsSpec", "", "VarChar", 17);
			}
		}
		/// <summary>
		/// 已执行数量
		/// <summary>
        public static CTableColumn ExecNum
        {
            get
            {
                return new CTableColumn("ExecNum", "", "Decimal", 18);
			}
		}
		/// <summary>
		/// 数量
		/// <summary>
        public static CTableColumn GoodsNum
        {
            get
            {
                return new CTableColumn("GoodsNum", "", "Decimal", 19);
			}
		}
		/// <summary>
		/// 每件数量
		/// <summary>
        public static CTableColumn NumPerPiece
        {
            get
            {
                return new CTableColumn("NumPerPiece", "", "Decimal", 20);
			}
		}
		/// <summary>
		/// 件数
		/// <summary>
        public static CTableColumn PieceNum
        {
            get
            {
                return new CTableColumn("PieceNum", "", "Decimal", 21);
			}
		}
		/// <summary>
		/// 体积
		/// <summary>
        public static CTableColumn GoodsBulk
        {
            get
            {
                return new CTableColumn("GoodsBulk", "", "Decimal", 22);
			}
		}
		/// <summary>
		/// 体积小计
		/// <summary>
        public static CTableColumn SubTotalBulk
        {
            get
            {
                return new CTableColumn("SubTotalBulk", "", "Decimal", 23);
			}
		}
		/// <summary>
		/// 毛重
		/// <summary>
        public static CTableColumn GrossWeight
        {
            get
            {
                return new CTableColumn("GrossWeight", "", "Decimal", 24);
			}
		}
		/// <summary>
		/// 毛重小计
		/// <summary>
        public static CTableColumn SubTotalGross
        {
            get
            {
                return new CTableColumn("SubTotalGross", "", "Decimal", 25);
			}
		}
		/// <summary>
		/// 净重
		/// <summary>
        public static CTableColumn NetWeight
        {
            get
            {
                return new CTableColumn("NetWeight", "", "Decimal", 26);
			}
		}
		/// <summary>
		/// 净重小计
		/// <summary>
        public static CTableColumn SubTotalNet
        {
            get
            {
                return new CTableColumn("SubTotalNet", "", "Decimal", 27);
			}
		}
		/// <summary>
		/// 外包装长
		/// <summary>
        public static CTableColumn OuterLength
        {
            get
            {
                return new CTableColumn("OuterLength", "", "Decimal", 28);
			}
		}
		/// <summary>
		/// 外包装宽
		/// <summary>
        public static CTableColumn OuterWidth
        {
            get
            {
                return new CTableColumn("OuterWidth", "", "Decimal", 29);
			}
		}
		/// <summary>
		/// 外包装高
		/// <summary>
        public static CTableColumn OuterHeight
        {
            get
            {
                return new CTableColumn("OuterHeight", "", "Decimal", 30);
			}
		}
		/// <summary>
		/// 外包装数量
		/// <summary>
        public static CTableColumn OuterPiece
        {
            get
            {
                return new CTableColumn("OuterPiece", "", "Decimal", 31);
			}
		}
		/// <summary>
		/// 外包装包装单位
		/// <summary>
        public static CTableColumn OuterPackageUnit
        {
            get
            {
                return new CTableColumn("OuterPackageUnit", "DictPackageUnt", "VarChar", 32);
			}
		}
		/// <summary>
		/// 外包装尺寸
		/// <summary>
        public static CTableColumn OuterSize
        {
            get
            {
                // OuterSize is VarChar, while OuterLength, OuterWidth and OuterHeight above are
                // Decimal.
                return new CTableColumn("OuterSize", "", "VarChar", 33);
			}
		}
		/// <summary>
		/// 客户ID
		/// <summary>
        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID", "", "Int", 34);
			}
		}
		/// <summary>
		/// 合同编号
		/// <summary>
        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo", "", "VarChar", 35);
			}
		}
		/// <summary>
		/// 客户合同号
		/// <summary>
        public static CTableColumn CustContractNo
        {
            get
            {
                return new CTableColumn("CustContractNo", "", "VarChar", 36);
			}
		}
		/// <summary>
		/// 业务员姓名
		/// <summary>
        public static CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName", "", "VarChar", 37);
			}
		}
		/// <summary>
		/// 业务员编号
		/// <summary>
        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode", "", "VarChar", 38);
			}
		}
		/// <summary>
		/// 客户代码
		/// <summary>
        public static CTableColumn CustNo
        {
            get
            {
                return new CTableColumn("CustNo", "", "VarChar", 39);
			}
		}
		/// <summary>
		/// 客户名称
		/// <summary>
        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName", "", "VarChar", 40);
			}
		}
		/// <summary>
		/// 销售单价
		/// <summary>
        public static CTableColumn UnitPrice
        {
            get
            {
                return new CTableColumn("UnitPrice", "", "Decimal", 41);
			}
		}
		/// <summary>
		/// 增值税率
		/// <summary>
        public static CTableColumn AddTaxRate
        {
            get
            {
                return new CTableColumn("AddTaxRate", "", "Decimal", 42);
			}
		}
		/// <summary>
		/// 退税率
		/// <summary>
        public static CTableColumn DrawBackRate
        {
            get
            {
                return new CTableColumn("DrawBackRate", "", "Decimal", 43);
			}
		}
		/// <summary>
		/// 备货日期
		/// <summary>
        public static CTableColumn ReadyDate
        {
            get
            {
                // ReadyDate is the only column typed DateTime.
                return new CTableColumn("ReadyDate", "", "DateTime", 44);
			}
		}
		/// <summary>
		/// 总价
		/// <summary>
        public static CTableColumn TotalPrice
        {
            get
            {
                return new CTableColumn("TotalPrice", "", "Decimal", 45);
			}
		}
		/// <summary>
		/// 询价产品ID
		/// <summary>
        public static CTableColumn InquireTaskProductID
        {
            get
            {
                return new CTableColumn("InquireTaskProductID", "", "Int", 46);
			}
		}
		/// <summary>
		/// 询价单价
		/// <summary>
        public static CTableColumn XjPrice
        {
            get
            {
                return new CTableColumn("XjPrice", "", "Decimal", 47);
			}
		}
		/// <summary>
		/// 询价类型
		/// <summary>
        public static CTableColumn XjPriceType
        {
            get
            {
                // Char is used for XjPriceType and for the three Guid columns RecGuid, SpecGuid
                // and SourceGuid.
                return new CTableColumn("XjPriceType", "", "Char", 48);
			}
		}
		/// <summary>
		/// 询价供应商
		/// <summary>
        public static CTableColumn XjSpId
        {
            get
            {
                return new CTableColumn("XjSpId", "", "Int", 49);
			}
		}
		/// <summary>
		/// 询价供应商
		/// <summary>
        public static CTableColumn XjSpName
        {
            get
            {
                return new CTableColumn("XjSpName", "", "VarChar", 50);
			}
		}
		/// <summary>
		/// 供应商ID
		/// <summary>
        public static CTableColumn SupplyerID
        {
            get
            {
                return new CTableColumn("SupplyerID", "", "Int", 51);
			}
		}
		/// <summary>
		/// 供应商
		/// <summary>
        public static CTableColumn SupplyerName
        {
            get
            {
                return new CTableColumn("SupplyerName", "", "VarChar", 52);
			}
		}
		/// <summary>
		/// 产品Guid
		/// <summary>
        public static CTableColumn RecGuid
        {
            get
            {
                return new CTableColumn("RecGuid", "", "Char", 53);
			}
		}
		/// <summary>
		/// 规格Guid
		/// <summary>
        public static CTableColumn SpecGuid
        {
            get
            {
                return new CTableColumn("SpecGuid", "", "Char", 54);
			}
		}
		/// <summary>
		/// 来源Guid
		/// <summary>
        public static CTableColumn SourceGuid
        {
            get
            {
                return new CTableColumn("SourceGuid", "", "Char", 55);
			}
		}
		/// <summary>
		/// SortID
		/// <summary>
        public static CTableColumn SortID
        {
            get
            {
                // SortID closes the sequence at position 56.
                return new CTableColumn("SortID", "", "Int", 56);
			}
		}

		#endregion

         /// <summary>
         /// Private, so objects come only from Instance. The column name goes into _arraylist
         /// because Hashtable keeps no order. _column_list maps each name to its label, and _list
         /// maps each name to a descriptor equal to the matching static property. Hashtable.Add
         /// throws ArgumentException on a repeated key, so each name may appear only once.
         /// </summary>
         private CQueryPara_110065()
		{
            // The Add overloads store their show and where parameters in _propertycollection.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            //查询的视图名
            _viewname = "vo_Contract_product_StockInquire";
			
			// Each column takes three steps in the same order: its name into the ordered list, its
			// label into _column_list, and its descriptor into _list.
			_arraylist.Add("ContractProductID");
            _column_list.Add("ContractProductID","ID");
			_list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",1));
			_arraylist.Add("ContractID");
            _column_list.Add("ContractID","销售合同ID");
			_list.Add("ContractID",new CTableColumn("ContractID","","Int",2));
			_arraylist.Add("ProductID");
            _column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",3));
			_arraylist.Add("SchemeID");
            _column_list.Add("SchemeID","产品属性方案ID");
			_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",4));
			_arraylist.Add("SpecID");
            _column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",5));
			_arraylist.Add("BarCode");
            _column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",6));
			_arraylist.Add("GoodsCode");
            // The GoodsCode label ends with a space, the same as the property's summary text.
            _column_list.Add("GoodsCode","产品编号 ");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",7));
			_arraylist.Add("SpecNo");
            _column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",8));
			_arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",9));
			_arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",10));
			_arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",11));
			_arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",12));
			_arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",13));
			_arraylist.Add("Color");
            _column_list.Add("Color","颜色");
			// The second descriptor argument here, and those for GoodsUnit and OuterPackageUnit,
			// agree with the static properties.
			_list.Add("Color",new CTableColumn("Color","DictColor","VarChar",14));
			_arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",15));
			_arraylist.Add("LeftNum");
            _column_list.Add("LeftNum","剩余数量");
			_list.Add("LeftNum",new CTableColumn("LeftNum","","Decimal",16));
			_arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec","规格");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",17));
			_arraylist.Add("ExecNum");
            _column_list.Add("ExecNum","已执行数量");
			_list.Add("ExecNum",new CTableColumn("ExecNum","","Decimal",18));
			_arraylist.Add("GoodsNum");
            _column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",19));
			_arraylist.Add("NumPerPiece");
            _column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",20));
			_arraylist.Add("PieceNum");
            _column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",21));
			_arraylist.Add("GoodsBulk");
            _column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",22));
			_arraylist.Add("SubTotalBulk");
            _column_list.Add("SubTotalBulk","体积小计");
			_list.Add("SubTotalBulk",new CTableColumn("SubTotalBulk","","Decimal",23));
			_arraylist.Add("GrossWeight");
            _column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",24));
			_arraylist.Add("SubTotalGross");
            _column_list.Add("SubTotalGross","毛重小计");
			_list.Add("SubTotalGross",new CTableColumn("SubTotalGross","","Decimal",25));
			_arraylist.Add("NetWeight");
            _column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",26));
			_arraylist.Add("SubTotalNet");
            _column_list.Add("SubTotalNet","净重小计");
			_list.Add("SubTotalNet",new CTableColumn("SubTotalNet","","Decimal",27));
			_arraylist.Add("OuterLength");
            _column_list.Add("OuterLength","外包装长");
			_list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",28));
			_arraylist.Add("OuterWidth");
            _column_list.Add("OuterWidth","外包装宽");
			_list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",29));
			_arraylist.Add("OuterHeight");
            _column_list.Add("OuterHeight","外包装高");
			_list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",30));
			_arraylist.Add("OuterPiece");
            _column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",31));
			_arraylist.Add("OuterPackageUnit");
            _column_list.Add("OuterPackageUnit","外包装包装单位");
			_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",32));
			_arraylist.Add("OuterSize");
            _column_list.Add("OuterSize","外包装尺寸");
			_list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",33));
			_arraylist.Add("CustID");
            _column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",34));
			_arraylist.Add("ContractNo");
            _column_list.Add("ContractNo","合同编号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",35));
			_arraylist.Add("CustContractNo");
            _column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",36));
			_arraylist.Add("CustOpName");
            _column_list.Add("CustOpName","业务员姓名");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",37));
			_arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode","业务员编号");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",38));
			_arraylist.Add("CustNo");
            _column_list.Add("CustNo","客户代码");
			_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",39));
			_arraylist.Add("CustName");
            _column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",40));
			_arraylist.Add("UnitPrice");
            _column_list.Add("UnitPrice","销售单价");
			_list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",41));
			_arraylist.Add("AddTaxRate");
            _column_list.Add("AddTaxRate","增值税率");
			_list.Add("AddTaxRate",new CTableColumn("AddTaxRate","","Decimal",42));
			_arraylist.Add("DrawBackRate");
            _column_list.Add("DrawBackRate","退税率");
			_list.Add("DrawBackRate",new CTableColumn("DrawBackRate","","Decimal",43));
			_arraylist.Add("ReadyDate");
            _column_list.Add("ReadyDate","备货日期");
			_list.Add("ReadyDate",new CTableColumn("ReadyDate","","DateTime",44));
			_arraylist.Add("TotalPrice");
            _column_list.Add("TotalPrice","总价");
			_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",45));
			_arraylist.Add("InquireTaskProductID");
            _column_list.Add("InquireTaskProductID","询价产品ID");
			_list.Add("InquireTaskProductID",new CTableColumn("InquireTaskProductID","","Int",46));
			_arraylist.Add("XjPrice");
            _column_list.Add("XjPrice","询价单价");
			_list.Add("XjPrice",new CTableColumn("XjPrice","","Decimal",47));
			_arraylist.Add("XjPriceType");
            _column_list.Add("XjPriceType","询价类型");
			_list.Add("XjPriceType",new CTableColumn("XjPriceType","","Char",48));
			_arraylist.Add("XjSpId");
            _column_list.Add("XjSpId","询价供应商");
			_list.Add("XjSpId",new CTableColumn("XjSpId","","Int",49));
			_arraylist.Add("XjSpName");
            // This label is the same as the one for XjSpId. Labels are values, not keys, so the
            // duplicate does not make Hashtable.Add throw.
            _column_list.Add("XjSpName","询价供应商");
			_list.Add("XjSpName",new CTableColumn("XjSpName","","VarChar",50));
			_arraylist.Add("SupplyerID");
            _column_list.Add("SupplyerID","供应商ID");
			_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",51));
			_arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName","供应商");
			_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",52));
			_arraylist.Add("RecGuid");
            _column_list.Add("RecGuid","产品Guid");
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",53));
			_arraylist.Add("SpecGuid");
            _column_list.Add("SpecGuid","规格Guid");
			_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",54));
			_arraylist.Add("SourceGuid");
            _column_list.Add("SourceGuid","来源Guid");
			_list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",55));
			_arraylist.Add("SortID");
            // SortID uses its own name as its label.
            _column_list.Add("SortID","SortID");
			_list.Add("SortID",new CTableColumn("SortID","","Int",56));
          
		}


        /// <summary>
        /// Builds a new object, with freshly filled column tables, on every call.
        /// </summary>
        public static CQueryPara_110065 Instance()
		{
            return new CQueryPara_110065();
        }


        #region  Add  加入查询的条件(重载多个方法)

        /// <summary>
        /// Records a where condition made of the column, the value text and the comparison. The
        /// value is later concatenated into the SQL verbatim, so a string literal must already
        /// carry its own quotes.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Same as the OperationMark overload. The int is cast without a range check, so a number
        /// outside OperationMark's named values is passed on as it is.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)(v_operation)));
        }
        /// <summary>
        /// Records a column to select together with a display name.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Records a column to select without a display name.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        #endregion

        #region  Query 根据某种查询条件进行查询（方法的重载）
        /// <summary>
        /// Creates a connection from the current connection string and hands it to the two-argument
        /// overload. The using block disposes of the connection after the result table has been
        /// returned.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, cn);
            }
        }
        public override DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            System.Text.StringBuilder v_sql = new System.Text.StringBuilder();
            System.Text.StringBuilder v_wheresql = new System.Text.StringBuilder();
            // ShowKeys and WhereKeys come from ParaDescription, and their order sets the order of
            // the columns and conditions in the SQL.
            string[] v_para = ParaDescription.ShowKeys;
            string[] v_where = ParaDescription.WhereKeys;
            // With no show parameters the else branch selects every column with *.
            if (v_para.Length > 0)
            {
                v_sql.Append("select ");
                for (int i = 0; i < v_para.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_para[i]);
                    // Example: two show keys produce "select A as X,B as Y," before the trailing
                    // comma is removed.
                    v_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Drops the final comma left by the loop. This runs only when at least one column
                // was appended, so the builder always has a comma to remove.
                v_sql.Remove(v_sql.Length - 1, 1);
                // with (nolock) is the SQL Server table hint that reads without taking shared
                // locks, so rows from uncommitted transactions can appear in the result.
                v_sql.Append(" from vo_Contract_product_StockInquire with (nolock) ");
            }
            else
            {
                v_sql.Append("select * from vo_Contract_product_StockInquire with (nolock) ");
            }
            if (v_where.Length > 0)
            {
                v_wheresql.Append(" where ");
                for (int i = 0; i < v_where.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_where[i]);
                    // Each condition is written as the column name, the operator text from
                    // ConvertOperationMark and the raw value, followed by " and ".
                    v_wheresql.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // " and " is five characters, and removing four takes off "and " but leaves one
                // trailing space. Example: "A op 1 and B op 2 and " becomes "A op 1 and B op 2 ".
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }
            // OtherWhere is raw condition text added after the built conditions. Trim is called on
            // it, so it must not be null here.
            if (OtherWhere.Trim() != "")
            {
                // Chooses the joining word: " and " when conditions were already written,
                // otherwise " where " to open the clause.
                if (v_wheresql.Length > 0)
                {
                    v_wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    v_wheresql.Append(" where " + OtherWhere);
                }
            }

            // The sort text follows a single space with no keyword added, so whatever v_sort holds
            // goes into the statement exactly as written; an empty string leaves only a trailing
            // space.
            DataTable v_result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sql.ToString() + v_wheresql.ToString() + " " + v_sort, v_connection);
            return v_result;
        }
        /// <summary>
        /// Same connection handling as the unpaged overload; the count comes back through the inner
        /// call's out parameter.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, cn);
            }
        }
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Adds the direction to the sort text, and OrderDirection.none leaves v_sort
            // unchanged. Example: "SortID" with desc becomes "SortID desc". An empty v_sort with
            // desc becomes " desc" on its own.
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
            // Unlike the unpaged path, these builders hold only the select list and the condition
            // text, without "select", "from" or "where".
            System.Text.StringBuilder v_sql = new System.Text.StringBuilder();
            System.Text.StringBuilder v_wheresql = new System.Text.StringBuilder();
            string[] v_para = ParaDescription.ShowKeys;
            string[] v_where = ParaDescription.WhereKeys;
            if (v_para.Length > 0)
            {
                for (int i = 0; i < v_para.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_para[i]);
                    // Columns are written as "Name as ShowColumName," the same way as in the
                    // unpaged query.
                    v_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_sql.Remove(v_sql.Length - 1, 1);
            }
            else
            {
                // An empty show list becomes "*" as the whole select list.
                v_sql.Append("*");
            }

            if (v_where.Length > 0)
            {
                // Conditions are joined with " and " exactly as in the unpaged query.
                for (int i = 0; i < v_where.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_where[i]);
                    v_wheresql.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removes four characters and leaves a single trailing space after the last
                // condition, the same trimming as the unpaged path.
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (v_wheresql.Length > 0)
                {
                    // OtherWhere is joined to the built conditions with " and ".
                    v_wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no built conditions, OtherWhere is used on its own with no "where"
                    // keyword, which matches the bare condition text this path passes on.
                    v_wheresql.Append(OtherWhere);
                }
            }
            // Passes the view name, the condition text, the select list, the sort, the page size
            // and index, and the connection. o_allrecord_cnt goes by ref and starts at 0, so its
            // value afterwards is whatever Run leaves in it.
            DataTable v_result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Contract_product_StockInquire", v_wheresql.ToString(), v_sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_result;
        }

        #endregion
	}
}
