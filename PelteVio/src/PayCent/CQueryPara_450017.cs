/*
 * Describes the columns of the vs_CarryDetail_Product view and turns chosen display columns and
 * conditions into SQL Server SELECT text that it runs against that view. Static properties give
 * out column descriptors, and the constructor builds a catalogue of every column with its caption.
 * The Add overloads store show or where parameters in the inherited property collection. The Query
 * overloads read show keys, where keys and OtherWhere through the inherited ParaDescription and
 * assemble either a full statement or the separate pieces of a paged query. The overloads without
 * a connection open one from CEnvironment's current connection string and pass it to the overloads
 * that take a connection.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.PayCent
{

	/// <summary>
	/// Query-parameter class bound to the vs_CarryDetail_Product view; each static property below
	/// is a column handle to pass to the Add overloads.
	/// </summary>
	public class CQueryPara_450017 : CQueryParaBase
	{
		/// <summary>
		/// Each getter builds a new CTableColumn on every access, so two reads give two distinct
		/// objects; the arguments are column name, a second string, the SQL type name and an
		/// ordinal.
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
		public static CTableColumn SchemeId
		{
			get
			{
				return new CTableColumn("SchemeId","","Int",3);
			}
		}
		public static CTableColumn ProductId
		{
			get
			{
				return new CTableColumn("ProductId","","Int",4);
			}
		}
		public static CTableColumn SpecId
		{
			get
			{
				return new CTableColumn("SpecId","","Int",5);
			}
		}
		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode","","VarChar",6);
			}
		}
		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn("BarCode","","VarChar",7);
			}
		}
		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode","","VarChar",8);
			}
		}
		public static CTableColumn GoodsCName
		{
			get
			{
				// Ordinals jump from 8 to 10 here, and no column in this class uses 9.
				return new CTableColumn("GoodsCName","","VarChar",10);
			}
		}
		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName","","VarChar",11);
			}
		}
		public static CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn("GoodsCDesc","","VarChar",12);
			}
		}
		public static CTableColumn GoodsEDesc
		{
			get
			{
				return new CTableColumn("GoodsEDesc","","VarChar",13);
			}
		}
		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo","","VarChar",14);
			}
		}
		public static CTableColumn GoodsSpec
		{
			get
			{
				// GoodsSpec has the same ordinal, 14, as SpecNo, so ordinals are not unique across
				// these columns and cannot serve as a key for them.
				return new CTableColumn("GoodsSpec","","VarChar",14);
			}
		}
		public static CTableColumn Color
		{
			get
			{
				// Only Color, GoodsUnit and OuterPackageUnit pass a non-empty second argument to
				// CTableColumn; every other column passes an empty string.
				return new CTableColumn("Color","DictColor","VarChar",15);
			}
		}
		public static CTableColumn GoodsNum
		{
			get
			{
				return new CTableColumn("GoodsNum","","Decimal",16);
			}
		}
		public static CTableColumn PieceNum
		{
			get
			{
				return new CTableColumn("PieceNum","","Decimal",17);
			}
		}
		public static CTableColumn GoodsUnit
		{
			get
			{
				return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",18);
			}
		}
		public static CTableColumn NumPerPiece
		{
			get
			{
				return new CTableColumn("NumPerPiece","","Decimal",19);
			}
		}
		public static CTableColumn GoodsWeight
		{
			get
			{
				return new CTableColumn("GoodsWeight","","Decimal",20);
			}
		}
		public static CTableColumn TotalGross
		{
			get
			{
				return new CTableColumn("TotalGross","","Decimal",21);
			}
		}
		public static CTableColumn NetWeight
		{
			get
			{
				return new CTableColumn("NetWeight","","Decimal",22);
			}
		}
		public static CTableColumn TotalNet
		{
			get
			{
				return new CTableColumn("TotalNet","","Decimal",23);
			}
		}
		public static CTableColumn GoodsBulk
		{
			get
			{
				return new CTableColumn("GoodsBulk","","Decimal",24);
			}
		}
		public static CTableColumn TotalBulk
		{
			get
			{
				return new CTableColumn("TotalBulk","","Decimal",25);
			}
		}
		public static CTableColumn FCUnitPrice
		{
			get
			{
				return new CTableColumn("FCUnitPrice","","Decimal",26);
			}
		}
		public static CTableColumn FCTotalPrice
		{
			get
			{
				return new CTableColumn("FCTotalPrice","","Decimal",27);
			}
		}
		public static CTableColumn Unitprice
		{
			get
			{
				return new CTableColumn("Unitprice","","Decimal",28);
			}
		}
		public static CTableColumn TotalPrice
		{
			get
			{
				return new CTableColumn("TotalPrice","","Decimal",29);
			}
		}
		public static CTableColumn SaleContractId
		{
			get
			{
				return new CTableColumn("SaleContractId","","Int",30);
			}
		}
		public static CTableColumn SaleProductId
		{
			get
			{
				return new CTableColumn("SaleProductId","","Int",31);
			}
		}
		public static CTableColumn Stockid
		{
			get
			{
				return new CTableColumn("Stockid","","Int",32);
			}
		}
		public static CTableColumn StockProductid
		{
			get
			{
				return new CTableColumn("StockProductid","","Int",33);
			}
		}
		public static CTableColumn RakeOffRate
		{
			get
			{
				return new CTableColumn("RakeOffRate","","Decimal",34);
			}
		}
		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo","","VarChar",35);
			}
		}
		public static CTableColumn CustContractNo
		{
			get
			{
				return new CTableColumn("CustContractNo","","VarChar",36);
			}
		}
		public static CTableColumn bIsinspect
		{
			get
			{
				return new CTableColumn("bIsinspect","","Char",37);
			}
		}
		public static CTableColumn RakeBFRate
		{
			get
			{
				return new CTableColumn("RakeBFRate","","Decimal",38);
			}
		}
		public static CTableColumn SourceId
		{
			get
			{
				return new CTableColumn("SourceId","","Int",39);
			}
		}
		public static CTableColumn DiscountRate
		{
			get
			{
				return new CTableColumn("DiscountRate","","Decimal",40);
			}
		}
		public static CTableColumn SourceProductId
		{
			get
			{
				return new CTableColumn("SourceProductId","","Int",41);
			}
		}
		public static CTableColumn SourceType
		{
			get
			{
				return new CTableColumn("SourceType","","Char",42);
			}
		}
		public static CTableColumn SupplyerID
		{
			get
			{
				return new CTableColumn("SupplyerID","","Int",43);
			}
		}
		public static CTableColumn SupplyerName
		{
			get
			{
				return new CTableColumn("SupplyerName","","VarChar",44);
			}
		}
		public static CTableColumn OuterLength
		{
			get
			{
				return new CTableColumn("OuterLength","","Decimal",45);
			}
		}
		public static CTableColumn OuterWidth
		{
			get
			{
				return new CTableColumn("OuterWidth","","Decimal",46);
			}
		}
		public static CTableColumn OuterHeight
		{
			get
			{
				return new CTableColumn("OuterHeight","","Decimal",47);
			}
		}
		public static CTableColumn OuterSize
		{
			get
			{
				return new CTableColumn("OuterSize","","VarChar",48);
			}
		}
		public static CTableColumn OuterPiece
		{
			get
			{
				return new CTableColumn("OuterPiece","","Decimal",49);
			}
		}
		public static CTableColumn OuterPackageUnit
		{
			get
			{
				return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",50);
			}
		}
		public static CTableColumn LotNo
		{
			get
			{
				return new CTableColumn("LotNo","","VarChar",51);
			}
		}
		public static CTableColumn SkuNo
		{
			get
			{
				return new CTableColumn("SkuNo","","VarChar",52);
			}
		}
		public static CTableColumn MainStatus
		{
			get
			{
				return new CTableColumn("MainStatus","","Char",53);
			}
		}
		public static CTableColumn ProCustOpCode
		{
			get
			{
				return new CTableColumn("ProCustOpCode","","VarChar",54);
			}
		}
		public static CTableColumn ProOrganizeID
		{
			get
			{
				return new CTableColumn("ProOrganizeID","","Int",55);
			}
		}
		public static CTableColumn InCompanyID
		{
			get
			{
				return new CTableColumn("InCompanyID","","Int",56);
			}
		}
		public static CTableColumn OutCompanyID
		{
			get
			{
				return new CTableColumn("OutCompanyID","","Int",57);
			}
		}
		public static CTableColumn RecGuid
		{
			get
			{
				return new CTableColumn("RecGuid","","Char",58);
			}
		}
		public static CTableColumn SpecGuid
		{
			get
			{
				return new CTableColumn("SpecGuid","","Char",59);
			}
		}
		public static CTableColumn SourceGuid
		{
			get
			{
				return new CTableColumn("SourceGuid","","Char",60);
			}
		}
		public static CTableColumn LineColor
		{
			get
			{
				// LineColor is typed Int, unlike the VarChar Color column, though the constructor
				// gives both the same caption.
				return new CTableColumn("LineColor","","Int",61);
			}
		}
		public static CTableColumn CDHsNo
		{
			get
			{
				return new CTableColumn("CDHsNo","","VarChar",62);
			}
		}
		public static CTableColumn CDHsName
		{
			get
			{
				return new CTableColumn("CDHsName","","VarChar",63);
			}
		}
		public static CTableColumn CDHsEName
		{
			get
			{
				return new CTableColumn("CDHsEName","","VarChar",64);
			}
		}
		public static CTableColumn CDHsUnit
		{
			get
			{
				return new CTableColumn("CDHsUnit","","VarChar",65);
			}
		}
		public static CTableColumn CDAddRate
		{
			get
			{
				return new CTableColumn("CDAddRate","","Decimal",66);
			}
		}
		public static CTableColumn CDBackRate
		{
			get
			{
				return new CTableColumn("CDBackRate","","Decimal",67);
			}
		}

		/// <summary>
		/// The constructor is private, so Instance is the only way to get an object of this class.
		/// </summary>
		private CQueryPara_450017()
		{
			// The property collection comes from CQueryParaCollection.Instance(), and every Add
			// overload below writes into it.
			this._propertycollection = CQueryParaCollection.Instance();
			// _list maps each column name to its CTableColumn, with the same arguments as the
			// matching static property.
			this._list = new System.Collections.Hashtable();
			// _column_list maps each column name to its display caption.
			this._column_list = new System.Collections.Hashtable();
			// _arraylist keeps the column names in the order they are added, which the two
			// hashtables do not keep.
			this._arraylist = new System.Collections.ArrayList();
			// The Query methods write this view name as a literal, so renaming the view means
			// changing it here and in every Query overload.
			this._viewname = "vs_CarryDetail_Product";
			// Each column adds three entries with the same name as key: order, caption and
			// descriptor. Hashtable.Add throws ArgumentException on a repeated key, so adding the
			// same name twice fails at construction.
			this._arraylist.Add("CarryDetailProID");
			this._column_list.Add("CarryDetailProID","ID");
			this._list.Add("CarryDetailProID",new CTableColumn("CarryDetailProID","","Int",1));
			this._arraylist.Add("CarryDetailId");
			this._column_list.Add("CarryDetailId","单据");
			this._list.Add("CarryDetailId",new CTableColumn("CarryDetailId","","Int",2));
			this._arraylist.Add("SchemeId");
			this._column_list.Add("SchemeId","方案");
			this._list.Add("SchemeId",new CTableColumn("SchemeId","","Int",3));
			this._arraylist.Add("ProductId");
			this._column_list.Add("ProductId","产品");
			this._list.Add("ProductId",new CTableColumn("ProductId","","Int",4));
			this._arraylist.Add("SpecId");
			this._column_list.Add("SpecId","规格");
			this._list.Add("SpecId",new CTableColumn("SpecId","","Int",5));
			this._arraylist.Add("CustGoodsCode");
			this._column_list.Add("CustGoodsCode","客户货号");
			this._list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",6));
			this._arraylist.Add("BarCode");
			this._column_list.Add("BarCode","产品条码");
			this._list.Add("BarCode",new CTableColumn("BarCode","","VarChar",7));
			this._arraylist.Add("GoodsCode");
			this._column_list.Add("GoodsCode","产品编码");
			this._list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",8));
			this._arraylist.Add("GoodsCName");
			this._column_list.Add("GoodsCName","中文名称");
			this._list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",10));
			this._arraylist.Add("GoodsEName");
			this._column_list.Add("GoodsEName","英文名称");
			this._list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",11));
			this._arraylist.Add("GoodsCDesc");
			this._column_list.Add("GoodsCDesc","中文描述");
			this._list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",12));
			this._arraylist.Add("GoodsEDesc");
			this._column_list.Add("GoodsEDesc","英文描述");
			this._list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",13));
			this._arraylist.Add("SpecNo");
			this._column_list.Add("SpecNo","规格编号");
			this._list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",14));
			this._arraylist.Add("GoodsSpec");
			this._column_list.Add("GoodsSpec","规格说明");
			this._list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",14));
			this._arraylist.Add("Color");
			this._column_list.Add("Color","颜色");
			this._list.Add("Color",new CTableColumn("Color","DictColor","VarChar",15));
			this._arraylist.Add("GoodsNum");
			this._column_list.Add("GoodsNum","数量");
			this._list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",16));
			this._arraylist.Add("PieceNum");
			this._column_list.Add("PieceNum","件数");
			this._list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",17));
			this._arraylist.Add("GoodsUnit");
			this._column_list.Add("GoodsUnit","单位");
			this._list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",18));
			this._arraylist.Add("NumPerPiece");
			this._column_list.Add("NumPerPiece","每件数量");
			this._list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",19));
			this._arraylist.Add("GoodsWeight");
			this._column_list.Add("GoodsWeight","毛重");
			this._list.Add("GoodsWeight",new CTableColumn("GoodsWeight","","Decimal",20));
			this._arraylist.Add("TotalGross");
			this._column_list.Add("TotalGross","毛重小计");
			this._list.Add("TotalGross",new CTableColumn("TotalGross","","Decimal",21));
			this._arraylist.Add("NetWeight");
			this._column_list.Add("NetWeight","净重");
			this._list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",22));
			this._arraylist.Add("TotalNet");
			this._column_list.Add("TotalNet","净重小计");
			this._list.Add("TotalNet",new CTableColumn("TotalNet","","Decimal",23));
			this._arraylist.Add("GoodsBulk");
			this._column_list.Add("GoodsBulk","体积");
			this._list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",24));
			this._arraylist.Add("TotalBulk");
			this._column_list.Add("TotalBulk","体积小计");
			this._list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal",25));
			this._arraylist.Add("FCUnitPrice");
			this._column_list.Add("FCUnitPrice","单价");
			this._list.Add("FCUnitPrice",new CTableColumn("FCUnitPrice","","Decimal",26));
			this._arraylist.Add("FCTotalPrice");
			this._column_list.Add("FCTotalPrice","金额小计");
			this._list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","","Decimal",27));
			this._arraylist.Add("Unitprice");
			this._column_list.Add("Unitprice","成本价");
			this._list.Add("Unitprice",new CTableColumn("Unitprice","","Decimal",28));
			this._arraylist.Add("TotalPrice");
			this._column_list.Add("TotalPrice","成本金额");
			this._list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",29));
			this._arraylist.Add("SaleContractId");
			this._column_list.Add("SaleContractId","销售合同");
			this._list.Add("SaleContractId",new CTableColumn("SaleContractId","","Int",30));
			this._arraylist.Add("SaleProductId");
			this._column_list.Add("SaleProductId","销售产品");
			this._list.Add("SaleProductId",new CTableColumn("SaleProductId","","Int",31));
			this._arraylist.Add("Stockid");
			this._column_list.Add("Stockid","采购ID");
			this._list.Add("Stockid",new CTableColumn("Stockid","","Int",32));
			this._arraylist.Add("StockProductid");
			this._column_list.Add("StockProductid","采购产品ID");
			this._list.Add("StockProductid",new CTableColumn("StockProductid","","Int",33));
			this._arraylist.Add("RakeOffRate");
			this._column_list.Add("RakeOffRate","明佣比率");
			this._list.Add("RakeOffRate",new CTableColumn("RakeOffRate","","Decimal",34));
			this._arraylist.Add("ContractNo");
			this._column_list.Add("ContractNo","销售合同号");
			this._list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",35));
			this._arraylist.Add("CustContractNo");
			this._column_list.Add("CustContractNo","客户合同号");
			this._list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",36));
			this._arraylist.Add("bIsinspect");
			this._column_list.Add("bIsinspect","商检否");
			this._list.Add("bIsinspect",new CTableColumn("bIsinspect","","Char",37));
			this._arraylist.Add("RakeBFRate");
			this._column_list.Add("RakeBFRate","暗佣比率");
			this._list.Add("RakeBFRate",new CTableColumn("RakeBFRate","","Decimal",38));
			this._arraylist.Add("SourceId");
			this._column_list.Add("SourceId","来源单据");
			this._list.Add("SourceId",new CTableColumn("SourceId","","Int",39));
			this._arraylist.Add("DiscountRate");
			this._column_list.Add("DiscountRate","折扣比率");
			this._list.Add("DiscountRate",new CTableColumn("DiscountRate","","Decimal",40));
			this._arraylist.Add("SourceProductId");
			this._column_list.Add("SourceProductId","来源明细");
			this._list.Add("SourceProductId",new CTableColumn("SourceProductId","","Int",41));
			this._arraylist.Add("SourceType");
			this._column_list.Add("SourceType","来源");
			this._list.Add("SourceType",new CTableColumn("SourceType","","Char",42));
			this._arraylist.Add("SupplyerID");
			this._column_list.Add("SupplyerID","供应商ID");
			this._list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",43));
			this._arraylist.Add("SupplyerName");
			this._column_list.Add("SupplyerName","供应商");
			this._list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",44));
			this._arraylist.Add("OuterLength");
			this._column_list.Add("OuterLength","外包装长");
			this._list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",45));
			this._arraylist.Add("OuterWidth");
			this._column_list.Add("OuterWidth","外包装宽");
			this._list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",46));
			this._arraylist.Add("OuterHeight");
			this._column_list.Add("OuterHeight","外包装高");
			this._list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",47));
			this._arraylist.Add("OuterSize");
			this._column_list.Add("OuterSize","外包装尺寸");
			this._list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",48));
			this._arraylist.Add("OuterPiece");
			this._column_list.Add("OuterPiece","外包装数量");
			this._list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",49));
			this._arraylist.Add("OuterPackageUnit");
			this._column_list.Add("OuterPackageUnit","外包装单位");
			this._list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",50));
			this._arraylist.Add("LotNo");
			this._column_list.Add("LotNo","批次");
			this._list.Add("LotNo",new CTableColumn("LotNo","","VarChar",51));
			this._arraylist.Add("SkuNo");
			this._column_list.Add("SkuNo","特征码");
			this._list.Add("SkuNo",new CTableColumn("SkuNo","","VarChar",52));
			this._arraylist.Add("MainStatus");
			this._column_list.Add("MainStatus","主单据状态");
			this._list.Add("MainStatus",new CTableColumn("MainStatus","","Char",53));
			this._arraylist.Add("ProCustOpCode");
			this._column_list.Add("ProCustOpCode","业务员");
			this._list.Add("ProCustOpCode",new CTableColumn("ProCustOpCode","","VarChar",54));
			this._arraylist.Add("ProOrganizeID");
			this._column_list.Add("ProOrganizeID","部门");
			this._list.Add("ProOrganizeID",new CTableColumn("ProOrganizeID","","Int",55));
			this._arraylist.Add("InCompanyID");
			this._column_list.Add("InCompanyID","内账抬头");
			this._list.Add("InCompanyID",new CTableColumn("InCompanyID","","Int",56));
			this._arraylist.Add("OutCompanyID");
			this._column_list.Add("OutCompanyID","外账抬头");
			this._list.Add("OutCompanyID",new CTableColumn("OutCompanyID","","Int",57));
			this._arraylist.Add("RecGuid");
			this._column_list.Add("RecGuid","产品Guid");
			this._list.Add("RecGuid",new CTableColumn("RecGuid","","Char",58));
			this._arraylist.Add("SpecGuid");
			this._column_list.Add("SpecGuid","规格Guid");
			this._list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",59));
			this._arraylist.Add("SourceGuid");
			this._column_list.Add("SourceGuid","来源Guid");
			this._list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",60));
			this._arraylist.Add("LineColor");
			// Captions can repeat because the hashtables are keyed by column name; LineColor and
			// Color share a caption, as do CDHsUnit and GoodsUnit.
			this._column_list.Add("LineColor","颜色");
			this._list.Add("LineColor",new CTableColumn("LineColor","","Int",61));
			this._arraylist.Add("CDHsNo");
			this._column_list.Add("CDHsNo","海关编码");
			this._list.Add("CDHsNo",new CTableColumn("CDHsNo","","VarChar",62));
			this._arraylist.Add("CDHsName");
			this._column_list.Add("CDHsName","报关品名");
			this._list.Add("CDHsName",new CTableColumn("CDHsName","","VarChar",63));
			this._arraylist.Add("CDHsEName");
			this._column_list.Add("CDHsEName","英文品名");
			this._list.Add("CDHsEName",new CTableColumn("CDHsEName","","VarChar",64));
			this._arraylist.Add("CDHsUnit");
			this._column_list.Add("CDHsUnit","单位");
			this._list.Add("CDHsUnit",new CTableColumn("CDHsUnit","","VarChar",65));
			this._arraylist.Add("CDAddRate");
			this._column_list.Add("CDAddRate","增值税率");
			this._list.Add("CDAddRate",new CTableColumn("CDAddRate","","Decimal",66));
			this._arraylist.Add("CDBackRate");
			this._column_list.Add("CDBackRate","退税率");
			this._list.Add("CDBackRate",new CTableColumn("CDBackRate","","Decimal",67));
		}
		
		/// <summary>
		/// Returns a new object on every call, not a shared one, so each caller starts from a
		/// freshly built column catalogue.
		/// </summary>
		public static CQueryPara_450017 Instance()
		{
			return new CQueryPara_450017();
		}

		/// <summary>
		/// Stores a where condition: the column, the value as text and the comparison operator.
		/// Query later splices the value as text with no quoting added.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
			return;
		}
		/// <summary>
		/// The int is cast straight to OperationMark. A C# enum cast does not check the value, so a
		/// number that matches no member still gets through here.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
			return;
		}
		/// <summary>
		/// Stores a show column whose result column is renamed to v_showcolumname through an "as"
		/// alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
			return;
		}
		/// <summary>
		/// Stores a show column with no alias argument; the alias Query uses then comes from
		/// CQueryShowPara.Instance.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
			return;
		}

		/// <summary>
		/// Opens a connection from the current environment's connection string and disposes of it
		/// when the inner call returns, so the returned DataTable must not depend on the connection
		/// staying open.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,conn);
			}
		}

		/// <summary>
		/// Builds "select &lt;columns&gt; from view &lt;where&gt; &lt;sort&gt;" as one string and
		/// runs it on the given connection. v_sort is appended after a space exactly as given, so
		/// it must be a complete clause such as "order by GoodsCode", or empty.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder sb = new StringBuilder();
			StringBuilder sbWhere = new StringBuilder();
			// Show keys fix the select list and its order; where keys fix the conditions, which
			// are joined with "and".
			string[] max = this.ParaDescription.ShowKeys;
			string[] whereKeys = this.ParaDescription.WhereKeys;
			
			// With show keys present, each column is written as "Name as Alias,". For GoodsCode
			// shown as Code and GoodsNum as Qty, this gives "select GoodsCode as Code,GoodsNum as
			// Qty".
			if(max.Length>0)
			{
				sb.Append("select ");
				for(int i=0;i<max.Length;i++)
				{
					CQueryShowPara pa = this.ParaDescription.GetShowPara(max[i]);
					sb.Append(pa.ColumName.Name+" as "+pa.ShowColumName+",");
				}
				// Drops the comma left after the last column; this is reached only when the loop
				// ran at least once, so sb is never empty here.
				sb.Remove(sb.Length-1,1);
				// with (nolock) lets SQL Server read without taking shared locks, so rows from
				// uncommitted transactions can show up in the result.
				sb.Append(" from vs_CarryDetail_Product with (nolock) ");
			}
			else
			{
				// With no show keys, every view column comes back under its own name.
				sb.Append("select * from vs_CarryDetail_Product with (nolock) ");
			}
			
			// Conditions go into a separate builder so that OtherWhere can later tell whether a
			// where clause already exists by checking its length.
			if(whereKeys.Length>0)
			{
				sbWhere.Append(" where ");
				for(int i=0;i<whereKeys.Length;i++)
				{
					CQueryWherePara pa = this.ParaDescription.GetWherePara(whereKeys[i]);
					// Each condition is "Name op Value and ", with Value taken verbatim, so text
					// values must already carry their SQL quotes, for example 'ABC'.
					sbWhere.Append(pa.ColumName.Name+" "+ConvertClass.ConvertOperationMark(pa.Operation)+" "+pa.ColumValue+" and ");
				}
				// Removes the last four characters, "and ", but keeps the space before them. For
				// GoodsNum > 5, " where GoodsNum > 5 and " becomes " where GoodsNum > 5 ".
				sbWhere.Remove(sbWhere.Length-4,4);
			}
			
			// OtherWhere is raw SQL added after the built conditions. Trim is called on it, so it
			// must not be null, and whitespace alone counts as empty.
			if(this.OtherWhere.Trim()!="")
			{
				if(sbWhere.Length>0)
				{
					sbWhere.Append(" and "+this.OtherWhere);
				}
				else
				{
					// With no built conditions, OtherWhere alone opens the where clause, so it
					// must not start with "and".
					sbWhere.Append(" where "+this.OtherWhere);
				}
			}
			// Puts the statement together as select part, where part, a space and v_sort, and
			// returns whatever table the data-access layer gives back.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(sb.ToString()+sbWhere.ToString()+" "+v_sort,v_connection);
			return dt;
		}
		
		/// <summary>
		/// Paged form that opens its own connection. The count is set to 0 before the inner call,
		/// which assigns it again through its own out parameter.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}
		
		/// <summary>
		/// Builds the column list, the filter and the sort key as separate strings, with no
		/// "select" or "where" keywords, and gives them with the view name and page settings to the
		/// paged Run, which fills o_allrecord_cnt.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// Appends the direction to the sort text, so "GoodsCode" with desc becomes "GoodsCode
			// desc". OrderDirection.none leaves v_sort as given, so any direction the caller
			// already wrote stays in effect.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}
			
			StringBuilder sb = new StringBuilder();
			StringBuilder sbWhere = new StringBuilder();
			string[] max = this.ParaDescription.ShowKeys;
			string[] whereKeys = this.ParaDescription.WhereKeys;
			
			// Same column loop as the unpaged query, but with no "select" prefix, since Run
			// receives the column list by itself.
			if(max.Length>0)
			{
				for(int i=0;i<max.Length;i++)
				{
					CQueryShowPara pa = this.ParaDescription.GetShowPara(max[i]);
					sb.Append(pa.ColumName.Name+" as "+pa.ShowColumName+",");
				}
				sb.Remove(sb.Length-1,1);
			}
			else
			{
				// With no show keys, "*" is passed as the column list.
				sb.Append("*");
			}
			
			if(whereKeys.Length>0)
			{
				for(int i=0;i<whereKeys.Length;i++)
				{
					CQueryWherePara pa = this.ParaDescription.GetWherePara(whereKeys[i]);
					// Conditions are built as in the unpaged query but without a leading " where
					// "; the trailing "and " is trimmed the same way.
					sbWhere.Append(pa.ColumName.Name+" "+ConvertClass.ConvertOperationMark(pa.Operation)+" "+pa.ColumValue+" and ");
				}
				sbWhere.Remove(sbWhere.Length-4,4);
			}
			
			if(this.OtherWhere.Trim()!="")
			{
				if(sbWhere.Length>0)
				{
					sbWhere.Append(" and "+this.OtherWhere);
				}
				else
				{
					// With no built conditions, OtherWhere is passed bare, with no " where "
					// prefix. This matches the built-conditions branch, which also passes no
					// keyword.
					sbWhere.Append(this.OtherWhere);
				}
			}
            // The view name is passed as a literal rather than from _viewname. o_allrecord_cnt
            // goes by ref, so Run can overwrite the 0 set above with the total row count, not just
            // the number of rows on this page.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vs_CarryDetail_Product", sbWhere.ToString(), sb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return dt;
		}
	}
}
