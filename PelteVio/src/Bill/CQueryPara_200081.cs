/*
 * Describes the columns of the view vo_CarryDetail_Product_Import_Bill as CTableColumn objects and
 * turns queued show and where parameters into SELECT queries against that view. Callers pass the
 * descriptors from the static properties to the Add overloads, which queue show or where
 * parameters in the property collection that the constructor takes from CQueryParaCollection. The
 * Query overloads read the show and where keys from ParaDescription, together with the free text
 * in OtherWhere, and build a column list and a condition string. The unpaged path sends one
 * complete statement to CSqlServerDataQueryAcess, while the paged path passes the pieces
 * separately to its paged Run. The overloads without a connection create one from CEnvironment's
 * current connection string, delegate to the overload that takes a connection, and dispose it
 * afterwards.
 */
namespace PelteVio.Bill
{
	using System; 
	using EvlaRa.DataLib;
	using EvlaRa.WebAppPlat;
	using System.Data;
	using System.Data.SqlClient;
	using DataComponent.SqlServer;

	/// <summary>
	/// 类 CQueryPara_200081 的序列化查询参数
	/// 所有的序列化查询后缀是_2+指定序列
	/// </summary>
	public class CQueryPara_200081:CQueryParaBase
	{
		#region 类内运算符
		/// <summary>
		/// Each column property builds a new CTableColumn on every read. The arguments are the
		/// column name, a second string, the SQL type name and an ordinal; the second string is
		/// empty except for Color, GoodsUnit and OuterPackageUnit. The arguments match the entry
		/// the constructor stores under the same key in _list, so a change to one should be made to
		/// the other.
		/// </summary>
		public static CTableColumn CarryDetailProID
		{
			get
			{
				return new CTableColumn("CarryDetailProID","","Int",1);
			}
		}
		public static CTableColumn CarryDetailId
		{
			get
			{
				return new CTableColumn("CarryDetailId","","Int",2);
			}
		}
		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode","","VarChar",3);
			}
		}
		public static CTableColumn SchemeId
		{
			get
			{
				return new CTableColumn("SchemeId","","Int",4);
			}
		}
		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn("BarCode","","VarChar",5);
			}
		}
		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode","","VarChar",6);
			}
		}
		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName","","VarChar",8);
			}
		}
		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName","","VarChar",9);
			}
		}
		public static CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn("GoodsCDesc","","VarChar",9);
			}
		}
		public static CTableColumn GoodsEDesc
		{
			get
			{
				return new CTableColumn("GoodsEDesc","","VarChar",10);
			}
		}
		public static CTableColumn GoodsSpec
		{
			get
			{
				return new CTableColumn("GoodsSpec","","VarChar",11);
			}
		}
		public static CTableColumn GoodsNum
		{
			get
			{
				return new CTableColumn("GoodsNum","","Decimal",12);
			}
		}
		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo","","VarChar",13);
			}
		}
		public static CTableColumn Color
		{
			get
			{
				return new CTableColumn("Color","DictColor","VarChar",14);
			}
		}
		public static CTableColumn GoodsUnit
		{
			get
			{
				return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",15);
			}
		}
		public static CTableColumn NumPerPiece
		{
			get
			{
				return new CTableColumn("NumPerPiece","","Decimal",16);
			}
		}
		public static CTableColumn GoodsWeight
		{
			get
			{
				return new CTableColumn("GoodsWeight","","Decimal",17);
			}
		}
		public static CTableColumn TotalGross
		{
			get
			{
				return new CTableColumn("TotalGross","","Decimal",18);
			}
		}
		public static CTableColumn NetWeight
		{
			get
			{
				return new CTableColumn("NetWeight","","Decimal",19);
			}
		}
		public static CTableColumn PieceNum
		{
			get
			{
				return new CTableColumn("PieceNum","","Decimal",20);
			}
		}
		public static CTableColumn TotalNet
		{
			get
			{
				return new CTableColumn("TotalNet","","Decimal",21);
			}
		}
		public static CTableColumn GoodsBulk
		{
			get
			{
				return new CTableColumn("GoodsBulk","","Decimal",22);
			}
		}
		public static CTableColumn TotalBulk
		{
			get
			{
				return new CTableColumn("TotalBulk","","Decimal",23);
			}
		}
		public static CTableColumn SaleContractId
		{
			get
			{
				return new CTableColumn("SaleContractId","","Int",24);
			}
		}
		public static CTableColumn SourceType
		{
			get
			{
				return new CTableColumn("SourceType","","Char",25);
			}
		}
		public static CTableColumn SaleProductId
		{
			get
			{
				return new CTableColumn("SaleProductId","","Int",26);
			}
		}
		public static CTableColumn SourceID
		{
			get
			{
				return new CTableColumn("SourceID","","Int",27);
			}
		}
		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo","","VarChar",28);
			}
		}
		public static CTableColumn CustContractNo
		{
			get
			{
				return new CTableColumn("CustContractNo","","VarChar",29);
			}
		}
		public static CTableColumn FCUnitPrice
		{
			get
			{
				return new CTableColumn("FCUnitPrice","","Decimal",30);
			}
		}
		public static CTableColumn FCTotalPrice
		{
			get
			{
				return new CTableColumn("FCTotalPrice","","Decimal",31);
			}
		}
		public static CTableColumn HSCode
		{
			get
			{
				return new CTableColumn("HSCode","","VarChar",32);
			}
		}
		public static CTableColumn UnitPrice
		{
			get
			{
				return new CTableColumn("UnitPrice","","Decimal",33);
			}
		}
		public static CTableColumn TotalPrice
		{
			get
			{
				return new CTableColumn("TotalPrice","","Decimal",34);
			}
		}
		public static CTableColumn HSName
		{
			get
			{
				return new CTableColumn("HSName","","VarChar",35);
			}
		}
		public static CTableColumn SourceProductId
		{
			get
			{
				return new CTableColumn("SourceProductId","","Int",36);
			}
		}
		public static CTableColumn OuterLength
		{
			get
			{
				return new CTableColumn("OuterLength","","Decimal",37);
			}
		}
		public static CTableColumn ProductId
		{
			get
			{
				return new CTableColumn("ProductId","","Int",38);
			}
		}
		public static CTableColumn SpecId
		{
			get
			{
				return new CTableColumn("SpecId","","Int",39);
			}
		}
		public static CTableColumn OuterWidth
		{
			get
			{
				return new CTableColumn("OuterWidth","","Decimal",40);
			}
		}
		public static CTableColumn OuterHeight
		{
			get
			{
				return new CTableColumn("OuterHeight","","Decimal",41);
			}
		}
		public static CTableColumn OuterSize
		{
			get
			{
				return new CTableColumn("OuterSize","","VarChar",42);
			}
		}
		public static CTableColumn OuterPiece
		{
			get
			{
				return new CTableColumn("OuterPiece","","Decimal",43);
			}
		}
		public static CTableColumn OuterPackageUnit
		{
			get
			{
				return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",44);
			}
		}
		public static CTableColumn AddRate
		{
			get
			{
				return new CTableColumn("AddRate","","Decimal",45);
			}
		}
		public static CTableColumn BackRate
		{
			get
			{
				return new CTableColumn("BackRate","","Decimal",46);
			}
		}
		public static CTableColumn bIsinspect
		{
			get
			{
				return new CTableColumn("bIsinspect","","Char",47);
			}
		}
		public static CTableColumn InspectNum
		{
			get
			{
				return new CTableColumn("InspectNum","","Decimal",48);
			}
		}
		public static CTableColumn DeclareNum
		{
			get
			{
				return new CTableColumn("DeclareNum","","Decimal",49);
			}
		}
		public static CTableColumn SettleNum
		{
			get
			{
				return new CTableColumn("SettleNum","","Decimal",50);
			}
		}
		public static CTableColumn NoticeNum
		{
			get
			{
				return new CTableColumn("NoticeNum","","Decimal",51);
			}
		}
		public static CTableColumn StockNo
		{
			get
			{
				return new CTableColumn("StockNo","","VarChar",52);
			}
		}
		public static CTableColumn ProvierID
		{
			get
			{
				return new CTableColumn("ProvierID","","Int",53);
			}
		}
		public static CTableColumn ProviderName
		{
			get
			{
				return new CTableColumn("ProviderName","","VarChar",54);
			}
		}
		public static CTableColumn BillID
		{
			get
			{
				return new CTableColumn("BillID","","Int",55);
			}
		}
		public static CTableColumn BillNo
		{
			get
			{
				return new CTableColumn("BillNo","","VarChar",56);
			}
		}
		public static CTableColumn StockID
		{
			get
			{
				return new CTableColumn("StockID","","Int",57);
			}
		}
		public static CTableColumn StockProductID
		{
			get
			{
				return new CTableColumn("StockProductID","","Int",58);
			}
		}
		public static CTableColumn HsEName
		{
			get
			{
				return new CTableColumn("HsEName","","VarChar",59);
			}
		}
		public static CTableColumn Supplyerid
		{
			get
			{
				return new CTableColumn("Supplyerid","","Int",60);
			}
		}
		public static CTableColumn Supplyername
		{
			get
			{
				return new CTableColumn("Supplyername","","VarChar",61);
			}
		}
		public static CTableColumn ProviderNo
		{
			get
			{
				return new CTableColumn("ProviderNo","","VarChar",62);
			}
		}
		public static CTableColumn ProCustOpCode
		{
			get
			{
				return new CTableColumn("ProCustOpCode","","VarChar",63);
			}
		}
		public static CTableColumn ProOrganizeID
		{
			get
			{
				return new CTableColumn("ProOrganizeID","","Int",64);
			}
		}
		public static CTableColumn InCompanyID
		{
			get
			{
				return new CTableColumn("InCompanyID","","Int",65);
			}
		}
		public static CTableColumn OutCompanyID
		{
			get
			{
				return new CTableColumn("OutCompanyID","","Int",66);
			}
		}
		public static CTableColumn RecGuid
		{
			get
			{
				return new CTableColumn("RecGuid","","Char",67);
			}
		}
		public static CTableColumn SpecGuid
		{
			get
			{
				return new CTableColumn("SpecGuid","","Char",68);
			}
		}
		public static CTableColumn SourceGuid
		{
			get
			{
				return new CTableColumn("SourceGuid","","Char",69);
			}
		}
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",70);
			}
		}
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",71);
			}
		}
		public static CTableColumn CDHsNo
		{
			get
			{
				return new CTableColumn("CDHsNo","","VarChar",72);
			}
		}
		public static CTableColumn CDHsName
		{
			get
			{
				return new CTableColumn("CDHsName","","VarChar",73);
			}
		}
		public static CTableColumn CDHsEName
		{
			get
			{
				return new CTableColumn("CDHsEName","","VarChar",74);
			}
		}
		public static CTableColumn CDHsUnit
		{
			get
			{
				return new CTableColumn("CDHsUnit","","VarChar",75);
			}
		}
		public static CTableColumn CDAddRate
		{
			get
			{
				return new CTableColumn("CDAddRate","","Decimal",76);
			}
		}
		public static CTableColumn CDBackRate
		{
			get
			{
				return new CTableColumn("CDBackRate","","Decimal",77);
			}
		}
		#endregion

		
		/// <summary>
		/// 构造函数
		/// </summary>
		private CQueryPara_200081()
		{
            // The constructor takes the property collection from CQueryParaCollection.Instance()
            // and then fills three per-instance lookup tables. Each Add overload pushes its show
            // or where parameter into this collection.
            _propertycollection = CQueryParaCollection.Instance();
			//设置属性
			this._list = new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();		
			this._arraylist = new System.Collections.ArrayList(); 
			// The view name stored here also appears as a literal in both query builders below.
			// Renaming the view means changing all four places.
			this._viewname = "vo_CarryDetail_Product_Import_Bill"; 
			// Each column is registered with three calls in a fixed order: the name goes into
			// _arraylist, the name and caption into _column_list, and the name and descriptor into
			// _list. Hashtable.Add throws ArgumentException on a repeated key, so a column name
			// may be registered only once.
			this._arraylist.Add("CarryDetailProID");
			// CarryDetailProID is captioned with its own name, while the other columns carry
			// descriptive captions.
			this._column_list.Add("CarryDetailProID","CarryDetailProID"); 
			this._list.Add("CarryDetailProID",new CTableColumn("CarryDetailProID","","Int",1));										
			this._arraylist.Add("CarryDetailId");
			this._column_list.Add("CarryDetailId","单据ID"); 
			this._list.Add("CarryDetailId",new CTableColumn("CarryDetailId","","Int",2));										
			this._arraylist.Add("CustGoodsCode");
			this._column_list.Add("CustGoodsCode","客户货号"); 
			this._list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",3));										
			this._arraylist.Add("SchemeId");
			this._column_list.Add("SchemeId","属性方案ID"); 
			this._list.Add("SchemeId",new CTableColumn("SchemeId","","Int",4));										
			this._arraylist.Add("BarCode");
			this._column_list.Add("BarCode","产品条码"); 
			this._list.Add("BarCode",new CTableColumn("BarCode","","VarChar",5));										
			this._arraylist.Add("GoodsCode");
			this._column_list.Add("GoodsCode","产品编码"); 
			this._list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",6));										
			this._arraylist.Add("GoodsCName");
			this._column_list.Add("GoodsCName","中文名称"); 
			this._list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",8));										
			this._arraylist.Add("GoodsEName");
			this._column_list.Add("GoodsEName","英文名称"); 
			this._list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",9));										
			this._arraylist.Add("GoodsCDesc");
			this._column_list.Add("GoodsCDesc","中文描述"); 
			this._list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",9));										
			this._arraylist.Add("GoodsEDesc");
			this._column_list.Add("GoodsEDesc","英文描述"); 
			this._list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",10));										
			this._arraylist.Add("GoodsSpec");
			this._column_list.Add("GoodsSpec","规格说明"); 
			this._list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",11));										
			this._arraylist.Add("GoodsNum");
			this._column_list.Add("GoodsNum","数量"); 
			this._list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",12));										
			this._arraylist.Add("SpecNo");
			this._column_list.Add("SpecNo","规格编号"); 
			this._list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",13));										
			this._arraylist.Add("Color");
			this._column_list.Add("Color","颜色"); 
			this._list.Add("Color",new CTableColumn("Color","DictColor","VarChar",14));										
			this._arraylist.Add("GoodsUnit");
			this._column_list.Add("GoodsUnit","单位"); 
			this._list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",15));										
			this._arraylist.Add("NumPerPiece");
			this._column_list.Add("NumPerPiece","每件数量"); 
			this._list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",16));										
			this._arraylist.Add("GoodsWeight");
			this._column_list.Add("GoodsWeight","毛重"); 
			this._list.Add("GoodsWeight",new CTableColumn("GoodsWeight","","Decimal",17));										
			this._arraylist.Add("TotalGross");
			this._column_list.Add("TotalGross","毛重小计"); 
			this._list.Add("TotalGross",new CTableColumn("TotalGross","","Decimal",18));										
			this._arraylist.Add("NetWeight");
			this._column_list.Add("NetWeight","净重"); 
			this._list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",19));										
			this._arraylist.Add("PieceNum");
			this._column_list.Add("PieceNum","件数"); 
			this._list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",20));										
			this._arraylist.Add("TotalNet");
			this._column_list.Add("TotalNet","净重小计"); 
			this._list.Add("TotalNet",new CTableColumn("TotalNet","","Decimal",21));										
			this._arraylist.Add("GoodsBulk");
			this._column_list.Add("GoodsBulk","体积"); 
			this._list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",22));										
			this._arraylist.Add("TotalBulk");
			this._column_list.Add("TotalBulk","体积小计"); 
			this._list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal",23));										
			this._arraylist.Add("SaleContractId");
			this._column_list.Add("SaleContractId","销售合同"); 
			this._list.Add("SaleContractId",new CTableColumn("SaleContractId","","Int",24));										
			this._arraylist.Add("SourceType");
			this._column_list.Add("SourceType","来源"); 
			this._list.Add("SourceType",new CTableColumn("SourceType","","Char",25));										
			this._arraylist.Add("SaleProductId");
			this._column_list.Add("SaleProductId","销售产品"); 
			this._list.Add("SaleProductId",new CTableColumn("SaleProductId","","Int",26));										
			this._arraylist.Add("SourceID");
			this._column_list.Add("SourceID","来源主表"); 
			this._list.Add("SourceID",new CTableColumn("SourceID","","Int",27));										
			this._arraylist.Add("ContractNo");
			this._column_list.Add("ContractNo","合同号"); 
			this._list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",28));										
			this._arraylist.Add("CustContractNo");
			this._column_list.Add("CustContractNo","客户合同号"); 
			this._list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",29));										
			this._arraylist.Add("FCUnitPrice");
			this._column_list.Add("FCUnitPrice","单价"); 
			this._list.Add("FCUnitPrice",new CTableColumn("FCUnitPrice","","Decimal",30));										
			this._arraylist.Add("FCTotalPrice");
			this._column_list.Add("FCTotalPrice","金额小计"); 
			this._list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","","Decimal",31));										
			this._arraylist.Add("HSCode");
			this._column_list.Add("HSCode","海关编码"); 
			this._list.Add("HSCode",new CTableColumn("HSCode","","VarChar",32));										
			this._arraylist.Add("UnitPrice");
			this._column_list.Add("UnitPrice","成本价"); 
			this._list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",33));										
			this._arraylist.Add("TotalPrice");
			this._column_list.Add("TotalPrice","成本金额"); 
			this._list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",34));										
			this._arraylist.Add("HSName");
			this._column_list.Add("HSName","报关品名"); 
			this._list.Add("HSName",new CTableColumn("HSName","","VarChar",35));										
			this._arraylist.Add("SourceProductId");
			this._column_list.Add("SourceProductId","来源明细"); 
			this._list.Add("SourceProductId",new CTableColumn("SourceProductId","","Int",36));										
			this._arraylist.Add("OuterLength");
			this._column_list.Add("OuterLength","外包装长"); 
			this._list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",37));										
			this._arraylist.Add("ProductId");
			this._column_list.Add("ProductId","样品"); 
			this._list.Add("ProductId",new CTableColumn("ProductId","","Int",38));										
			this._arraylist.Add("SpecId");
			this._column_list.Add("SpecId","规格"); 
			this._list.Add("SpecId",new CTableColumn("SpecId","","Int",39));										
			this._arraylist.Add("OuterWidth");
			this._column_list.Add("OuterWidth","外包装宽"); 
			this._list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",40));										
			this._arraylist.Add("OuterHeight");
			this._column_list.Add("OuterHeight","外包装高"); 
			this._list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",41));										
			this._arraylist.Add("OuterSize");
			this._column_list.Add("OuterSize","外包装尺寸"); 
			this._list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",42));										
			this._arraylist.Add("OuterPiece");
			this._column_list.Add("OuterPiece","外包装数量"); 
			this._list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",43));										
			this._arraylist.Add("OuterPackageUnit");
			this._column_list.Add("OuterPackageUnit","外包装单位"); 
			this._list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",44));										
			this._arraylist.Add("AddRate");
			this._column_list.Add("AddRate","增值税率"); 
			this._list.Add("AddRate",new CTableColumn("AddRate","","Decimal",45));										
			this._arraylist.Add("BackRate");
			this._column_list.Add("BackRate","退税率"); 
			this._list.Add("BackRate",new CTableColumn("BackRate","","Decimal",46));										
			this._arraylist.Add("bIsinspect");
			this._column_list.Add("bIsinspect","商检否"); 
			this._list.Add("bIsinspect",new CTableColumn("bIsinspect","","Char",47));										
			this._arraylist.Add("InspectNum");
			this._column_list.Add("InspectNum","未商检数量"); 
			this._list.Add("InspectNum",new CTableColumn("InspectNum","","Decimal",48));										
			this._arraylist.Add("DeclareNum");
			this._column_list.Add("DeclareNum","未报关数量"); 
			this._list.Add("DeclareNum",new CTableColumn("DeclareNum","","Decimal",49));										
			this._arraylist.Add("SettleNum");
			this._column_list.Add("SettleNum","未结汇数量"); 
			this._list.Add("SettleNum",new CTableColumn("SettleNum","","Decimal",50));										
			this._arraylist.Add("NoticeNum");
			this._column_list.Add("NoticeNum","未开票数量"); 
			this._list.Add("NoticeNum",new CTableColumn("NoticeNum","","Decimal",51));										
			this._arraylist.Add("StockNo");
			this._column_list.Add("StockNo","采购合同号"); 
			this._list.Add("StockNo",new CTableColumn("StockNo","","VarChar",52));										
			this._arraylist.Add("ProvierID");
			this._column_list.Add("ProvierID","采购厂商ID"); 
			this._list.Add("ProvierID",new CTableColumn("ProvierID","","Int",53));										
			this._arraylist.Add("ProviderName");
			this._column_list.Add("ProviderName","采购厂商"); 
			this._list.Add("ProviderName",new CTableColumn("ProviderName","","VarChar",54));										
			this._arraylist.Add("BillID");
			this._column_list.Add("BillID","结汇ID"); 
			this._list.Add("BillID",new CTableColumn("BillID","","Int",55));										
			this._arraylist.Add("BillNo");
			this._column_list.Add("BillNo","结汇单号"); 
			this._list.Add("BillNo",new CTableColumn("BillNo","","VarChar",56));										
			this._arraylist.Add("StockID");
			this._column_list.Add("StockID","采购合同ID"); 
			this._list.Add("StockID",new CTableColumn("StockID","","Int",57));										
			this._arraylist.Add("StockProductID");
			this._column_list.Add("StockProductID","采购明细ID"); 
			this._list.Add("StockProductID",new CTableColumn("StockProductID","","Int",58));										
			this._arraylist.Add("HsEName");
			this._column_list.Add("HsEName","报关英文品名"); 
			this._list.Add("HsEName",new CTableColumn("HsEName","","VarChar",59));										
			this._arraylist.Add("Supplyerid");
			this._column_list.Add("Supplyerid","供应商ID"); 
			this._list.Add("Supplyerid",new CTableColumn("Supplyerid","","Int",60));										
			this._arraylist.Add("Supplyername");
			this._column_list.Add("Supplyername","供应商"); 
			this._list.Add("Supplyername",new CTableColumn("Supplyername","","VarChar",61));										
			this._arraylist.Add("ProviderNo");
			this._column_list.Add("ProviderNo","厂商编号"); 
			this._list.Add("ProviderNo",new CTableColumn("ProviderNo","","VarChar",62));										
			this._arraylist.Add("ProCustOpCode");
			this._column_list.Add("ProCustOpCode","业务员"); 
			this._list.Add("ProCustOpCode",new CTableColumn("ProCustOpCode","","VarChar",63));										
			this._arraylist.Add("ProOrganizeID");
			this._column_list.Add("ProOrganizeID","部门"); 
			this._list.Add("ProOrganizeID",new CTableColumn("ProOrganizeID","","Int",64));										
			this._arraylist.Add("InCompanyID");
			this._column_list.Add("InCompanyID","内账抬头"); 
			this._list.Add("InCompanyID",new CTableColumn("InCompanyID","","Int",65));										
			this._arraylist.Add("OutCompanyID");
			this._column_list.Add("OutCompanyID","外账抬头"); 
			this._list.Add("OutCompanyID",new CTableColumn("OutCompanyID","","Int",66));										
			this._arraylist.Add("RecGuid");
			this._column_list.Add("RecGuid","产品Guid"); 
			this._list.Add("RecGuid",new CTableColumn("RecGuid","","Char",67));										
			this._arraylist.Add("SpecGuid");
			this._column_list.Add("SpecGuid","规格Guid"); 
			this._list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",68));										
			this._arraylist.Add("SourceGuid");
			this._column_list.Add("SourceGuid","来源Guid"); 
			this._list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",69));										
			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态"); 
			this._list.Add("Status",new CTableColumn("Status","","Char",70));										
			this._arraylist.Add("SortID");
			this._column_list.Add("SortID","排序序号"); 
			this._list.Add("SortID",new CTableColumn("SortID","","Int",71));										
			this._arraylist.Add("CDHsNo");
			// CDHsNo shares its caption with HSCode, just as CDHsName shares one with HSName,
			// CDHsUnit with GoodsUnit, CDAddRate with AddRate and CDBackRate with BackRate.
			// Captions are Hashtable values, not keys, so repeating them raises no error.
			this._column_list.Add("CDHsNo","海关编码"); 
			this._list.Add("CDHsNo",new CTableColumn("CDHsNo","","VarChar",72));										
			this._arraylist.Add("CDHsName");
			this._column_list.Add("CDHsName","报关品名"); 
			this._list.Add("CDHsName",new CTableColumn("CDHsName","","VarChar",73));										
			this._arraylist.Add("CDHsEName");
			this._column_list.Add("CDHsEName","英文品名"); 
			this._list.Add("CDHsEName",new CTableColumn("CDHsEName","","VarChar",74));										
			this._arraylist.Add("CDHsUnit");
			this._column_list.Add("CDHsUnit","单位"); 
			this._list.Add("CDHsUnit",new CTableColumn("CDHsUnit","","VarChar",75));										
			this._arraylist.Add("CDAddRate");
			this._column_list.Add("CDAddRate","增值税率"); 
			this._list.Add("CDAddRate",new CTableColumn("CDAddRate","","Decimal",76));										
			this._arraylist.Add("CDBackRate");
			this._column_list.Add("CDBackRate","退税率"); 
			this._list.Add("CDBackRate",new CTableColumn("CDBackRate","","Decimal",77));																
		}

		#region 公共方法

		/// <summary>
		/// 获取参数实体类实例
		/// </summary>
		public static CQueryPara_200081 Instance()
		{
			// Returns a fresh instance on every call. The constructor is private, so this is the
			// only way to get one, and each call repeats the whole column registration.
			return new CQueryPara_200081();
		}


        /// <summary>
        /// 增加查询属性名称。手动查询结果列名
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_columnvalue">查询列名值</param>
        /// <param name="v_operation">操作符</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Wraps the column, the value text and the operator in a CQueryWherePara and queues
            // it. Each call adds one where parameter, and the collection's Add decides how a
            // second parameter for the same column is handled.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }

        /// <summary>
        /// 增加查询属性名称。手动查询结果列名
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_columnvalue">查询列名值</param>
        /// <param name="v_operation">操作符</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Casts the int straight to OperationMark. C# accepts any int in this cast, so a
            // number outside the enum's defined members is not rejected here and reaches
            // ConvertOperationMark unchanged.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// 增加查询属性名称。手动查询结果列名
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_showcolumname">显示列名</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Queues a show parameter built from the column and a caption. When Query renders show
            // parameters, it writes ShowColumName after "as", so that text names the result
            // column.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }


        /// <summary>
        /// 增加查询属性名称。手动查询结果列名
        /// </summary>
        /// <param name="v_columnname">列名</param>
        public override void Add(CTableColumn v_columnname)
        {
            // Queues a show parameter without an explicit caption. Whatever ShowColumName then
            // holds is decided by CQueryShowPara.Instance, and Query still writes "as" followed by
            // that value.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }


		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_sort">排序字段</param>
		/// <returns>结果集</returns>
		public override DataTable Query(string v_sort)
		{			
			DataTable dt;
			// The connection lives only for this call. The using block disposes it once the
			// overload that takes a connection returns, even if that overload throws.
			using (SqlConnection Conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
                dt = Query(v_sort, Conn);
			}
			return dt;
		}


        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_connection">数据库链接参数</param>
        /// <returns>结果集</returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            DataTable dt;
            System.Text.StringBuilder v_showcolumn = new System.Text.StringBuilder(); //显示列
            System.Text.StringBuilder v_wherecolumn = new System.Text.StringBuilder(); //where列


            // Both key arrays are read once, up front. An empty show array selects every column of
            // the view, and an empty where array leaves the condition to OtherWhere alone.
            string[] show_key = ParaDescription.ShowKeys;
            string[] where_key = ParaDescription.WhereKeys;


            //创建显示列
            if (show_key.Length>0)
            {
                // Example with two show keys: the loop builds "select GoodsCode as Code,GoodsNum
                // as Qty," and the Remove call then drops the final comma.
                v_showcolumn.Append("select ");
                for (int i = 0; i < show_key.Length; i++)
                {
                    CQueryShowPara Para = ParaDescription.GetShowPara(show_key[i]);
                    v_showcolumn.Append(Para.ColumName.Name + " as " + Para.ShowColumName + ",");
                }
                // The show_key.Length check guarantees at least one pass through the loop, so the
                // last character here is always the comma after the final column.
                v_showcolumn.Remove(v_showcolumn.Length - 1, 1);

                // The text starts with a space because it follows the last column directly. It
                // also ends with a space so that " where " or the sort can follow.
                v_showcolumn.Append(" from vo_CarryDetail_Product_Import_Bill with (nolock) ");

            }
            else
            {
                // With no show keys the statement reads every column through select *, using the
                // same view and (nolock) hint as the other branch.
                v_showcolumn.Append("select * from vo_CarryDetail_Product_Import_Bill with (nolock) ");
            }

            //创建查询条件
            if (where_key.Length > 0)
            {
                // The leading space keeps " where " apart from the from clause even if the select
                // text had no trailing space.
                v_wherecolumn.Append(" where ");
                for (int i = 0; i < where_key.Length; i++)
                {
                    CQueryWherePara Para = ParaDescription.GetWherePara(where_key[i]);
                    // Each condition is written as the column name, the operator text from
                    // ConvertClass.ConvertOperationMark and ColumValue exactly as given, followed
                    // by " and ". A text value therefore has to carry its own quotes, e.g. Status
                    // with "'1'" rather than "1".
                    v_wherecolumn.Append(Para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(Para.Operation) + " " + Para.ColumValue + " and ");
                }
                // " and " is five characters, but only the last four ("and ") are removed, leaving
                // a trailing space. For example, "GoodsNum > 5 and " becomes "GoodsNum > 5 ", and
                // SQL ignores that space.
                v_wherecolumn.Remove(v_wherecolumn.Length - 4, 4);
            }

            // OtherWhere is raw condition text added after the generated conditions. A value made
            // only of whitespace counts as empty and is skipped.
            if (OtherWhere.Trim() != "")
            {
                if (v_wherecolumn.Length > 0)
                {
                    // OtherWhere is appended without parentheses, so any OR inside it combines
                    // with the preceding AND by normal SQL precedence. For example, "A = 1 and B =
                    // 2 or C = 3" also returns every row with C = 3, whatever A is.
                    v_wherecolumn.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no generated conditions, OtherWhere opens the clause itself, so callers
                    // never supply their own "where" keyword.
                    v_wherecolumn.Append(" where " + OtherWhere);
                }
            }

            // The statement is the select text, the condition text and v_sort, joined with a
            // space. v_sort is used verbatim, so it has to be a complete clause such as "order by
            // GoodsCode", or empty. Traced example: "select * from
            // vo_CarryDetail_Product_Import_Bill with (nolock)  where GoodsNum > 5  order by
            // GoodsCode".
            dt = CSqlServerDataQueryAcess.Instance().Run(v_showcolumn.ToString() + v_wherecolumn.ToString() + " " + v_sort, v_connection);

            return dt;
        }


		/// <summary>
		/// 查询(返回总记录数)
		/// </summary>
		/// <param name="v_pagesize">页面大小</param>
		/// <param name="v_pageindex">页面位置</param>
		/// <param name="v_sort">排序字段</param>
		/// <param name="v_orderdirection">排序方式:升序/降序</param>
		/// <param name="o_allrecord_cnt">返回总记录数</param>
		/// <returns>结果集</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			DataTable dt;
			using (SqlConnection Conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// The count is passed straight through as an out argument, so the caller sees
				// whatever the overload that takes a connection assigns. The connection is
				// disposed once that call returns.
				dt = Query(v_pagesize,v_pageindex,v_sort,v_orderdirection, out o_allrecord_cnt, Conn);
			}
			return dt;
		}

                /// <summary>
                /// 查询（返回总记录数）
                /// </summary>
                /// <param name="v_pagesize">页面大小</param>
                /// <param name="v_pageindex">页面位置</param>
                /// <param name="v_sort">排序字段</param>
                /// <param name="v_orderdirection">排序方式:升序/降序</param>
                /// <param name="o_allrecord_cnt">返回总记录数</param>
                /// <param name="v_connection">数据库链接参数</param>
                /// <returns>结果集</returns>
                public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
                {
                    // A variable passed by ref must already be definitely assigned, so the count
                    // starts at 0 here and is then set through Run's ref argument.
                    o_allrecord_cnt = 0;

                    // The direction is appended to v_sort here rather than passed on separately.
                    // For example, "GoodsCode" with desc becomes "GoodsCode desc", and
                    // OrderDirection.none leaves v_sort unchanged. If v_sort lists several
                    // comma-separated columns, only the last one gets the suffix.
                    if (v_orderdirection != OrderDirection.none)
                    {
                        if (v_orderdirection == OrderDirection.desc)
                        {
                            // The suffix starts with a space so that it stays separate from the
                            // final column name in v_sort.
                            v_sort = v_sort + " desc";
                        }
                        else
                        {
                            v_sort = v_sort + " asc";
                        }
                    }

                    // Unlike the unpaged Query, this overload builds bare fragments: a column list
                    // and a set of conditions without "select", "from" or "where". The view name,
                    // columns, conditions and sort all go to Run as separate arguments.
                    System.Text.StringBuilder v_showcolumn = new System.Text.StringBuilder(); //显示列
                    System.Text.StringBuilder v_wherecolumn = new System.Text.StringBuilder(); //where列

                    string[] show_key = ParaDescription.ShowKeys;
                    string[] where_key = ParaDescription.WhereKeys;

                    //创建显示列
                    if (show_key.Length > 0)
                    {
                        for (int i = 0; i < show_key.Length; i++)
                        {
                            CQueryShowPara Para = ParaDescription.GetShowPara(show_key[i]);
                            // Example: show keys GoodsCode with caption Code and GoodsNum with
                            // caption Qty give "GoodsCode as Code,GoodsNum as Qty" once the
                            // trailing comma is trimmed below.
                            v_showcolumn.Append(Para.ColumName.Name + " as " + Para.ShowColumName + ",");
                        }
                        v_showcolumn.Remove(v_showcolumn.Length - 1, 1);
                    }
                    else
                    {
                        // With no show keys the column argument is "*", which asks for every
                        // column of the view.
                        v_showcolumn.Append("*");
                    }

                    //创建查询条件
                    if (where_key.Length > 0)
                    {
                        for (int i = 0; i < where_key.Length; i++)
                        {
                            CQueryWherePara Para = ParaDescription.GetWherePara(where_key[i]);
                            // Conditions are built exactly as in the unpaged Query, so ColumValue
                            // is again inserted verbatim and text values need their own quotes.
                            v_wherecolumn.Append(Para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(Para.Operation) + " " + Para.ColumValue + " and ");
                        }
                        // The same trim as in the unpaged Query: the final four characters "and "
                        // go, leaving one trailing space after the last condition.
                        v_wherecolumn.Remove(v_wherecolumn.Length - 4, 4);
                    }
                    if (OtherWhere.Trim() != "")
                    {
                        if (v_wherecolumn.Length > 0)
                        {
                            v_wherecolumn.Append(" and " + OtherWhere);
                        }
                        else
                        {
                            // OtherWhere is appended here without " where ". This matches the
                            // generated conditions above, which also carry no keyword, and both
                            // reach Run as one condition string.
                            v_wherecolumn.Append(OtherWhere);
                        }
                    }
                    // Run receives the view name, the condition string, the column list, the sort
                    // with its direction, the page size, the page index and the caller's
                    // connection. Its ref argument is how the total record count reaches
                    // o_allrecord_cnt. v_pagesize and v_pageindex are passed unchanged, so their
                    // base and valid range are whatever Run expects.
                    DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vo_CarryDetail_Product_Import_Bill", v_wherecolumn.ToString(),
                        v_showcolumn.ToString(), v_sort,
                        v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
                    return dt;
                }
		#endregion
	}
} 
