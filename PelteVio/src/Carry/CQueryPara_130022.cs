/*
 * Describes the columns of the view vs_CarryDetail_Product and turns collected display and filter
 * parameters into SQL against it. Static properties hand out CTableColumn descriptors that callers
 * pass to the Add overloads. Those overloads record show parameters (the select list) or where
 * parameters (filters) in _propertycollection. The Query overloads then read show and where keys
 * from ParaDescription, build a column list and an and-joined condition string, add OtherWhere,
 * and run the text through CSqlServerDataQueryAcess. The overloads without a connection create one
 * from CEnvironment's current connection string and dispose it after delegating to the overload
 * that takes a connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Carry
{
	/// <summary>
	/// Query parameter object bound to a single view; callers get instances through Instance()
	/// because the constructor is private.
	/// </summary>
	public  class CQueryPara_130022 : CQueryParaBase
	{
		#region '列选项'
		/// <summary>
		/// Column descriptors: every getter builds a new CTableColumn on each access from the
		/// column name, a second text argument, the SQL type name and an integer position, so two
		/// reads never return the same object. The values match the entries the constructor puts
		/// into _list under the same key.
		/// </summary>
		public static CTableColumn CarryDetailProID
		{
			get
			{
				return new CTableColumn("CarryDetailProID","","Int", 1);
			}
		}
		public static CTableColumn CarryDetailId
		{
			get
			{
				return new CTableColumn("CarryDetailId","","Int", 2);
			}
		}
		public static CTableColumn SchemeId
		{
			get
			{
				return new CTableColumn("SchemeId","","Int", 3);
			}
		}
		public static CTableColumn ProductId
		{
			get
			{
				return new CTableColumn("ProductId","","Int", 4);
			}
		}
		public static CTableColumn SpecId
		{
			get
			{
				return new CTableColumn("SpecId","","Int", 5);
			}
		}
		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode","","VarChar", 6);
			}
		}
		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn("BarCode","","VarChar", 7);
			}
		}
		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode","","VarChar", 8);
			}
		}
		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName","","VarChar", 10);
			}
		}
		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName","","VarChar", 11);
			}
		}
		public static CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn("GoodsCDesc","","VarChar", 12);
			}
		}
		public static CTableColumn GoodsEDesc
		{
			get
			{
				return new CTableColumn("GoodsEDesc","","VarChar", 13);
			}
		}
		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo","","VarChar", 14);
			}
		}
		public static CTableColumn GoodsSpec
		{
			get
			{
				return new CTableColumn("GoodsSpec","","VarChar", 14);
			}
		}
		public static CTableColumn Color
		{
			get
			{
				// Color is one of three descriptors with a non-empty second argument (DictColor
				// here); the others are GoodsUnit and OuterPackageUnit, and the constructor
				// entries repeat the same values.
				return new CTableColumn("Color","DictColor","VarChar", 15);
			}
		}
		public static CTableColumn GoodsNum
		{
			get
			{
				return new CTableColumn("GoodsNum","","Decimal", 16);
			}
		}
		public static CTableColumn PieceNum
		{
			get
			{
				return new CTableColumn("PieceNum","","Decimal", 17);
			}
		}
		public static CTableColumn GoodsUnit
		{
			get
			{
				return new CTableColumn("GoodsUnit","DictNumUnt","VarChar", 18);
			}
		}
		public static CTableColumn NumPerPiece
		{
			get
			{
				return new CTableColumn("NumPerPiece","","Decimal", 19);
			}
		}
		public static CTableColumn GoodsWeight
		{
			get
			{
				return new CTableColumn("GoodsWeight","","Decimal", 20);
			}
		}
		public static CTableColumn TotalGross
		{
			get
			{
				return new CTableColumn("TotalGross","","Decimal", 21);
			}
		}
		public static CTableColumn NetWeight
		{
			get
			{
				return new CTableColumn("NetWeight","","Decimal", 22);
			}
		}
		public static CTableColumn TotalNet
		{
			get
			{
				return new CTableColumn("TotalNet","","Decimal", 23);
			}
		}
		public static CTableColumn GoodsBulk
		{
			get
			{
				return new CTableColumn("GoodsBulk","","Decimal", 24);
			}
		}
		public static CTableColumn TotalBulk
		{
			get
			{
				return new CTableColumn("TotalBulk","","Decimal", 25);
			}
		}
		public static CTableColumn FCUnitPrice
		{
			get
			{
				return new CTableColumn("FCUnitPrice","","Decimal", 26);
			}
		}
		public static CTableColumn FCTotalPrice
		{
			get
			{
				return new CTableColumn("FCTotalPrice","","Decimal", 27);
			}
		}
		public static CTableColumn Unitprice
		{
			get
			{
				return new CTableColumn("Unitprice","","Decimal", 28);
			}
		}
		public static CTableColumn TotalPrice
		{
			get
			{
				return new CTableColumn("TotalPrice","","Decimal", 29);
			}
		}
		public static CTableColumn SaleContractId
		{
			get
			{
				return new CTableColumn("SaleContractId","","Int", 30);
			}
		}
		public static CTableColumn SaleProductId
		{
			get
			{
				return new CTableColumn("SaleProductId","","Int", 31);
			}
		}
		public static CTableColumn Stockid
		{
			get
			{
				return new CTableColumn("Stockid","","Int", 32);
			}
		}
		public static CTableColumn StockProductid
		{
			get
			{
				return new CTableColumn("StockProductid","","Int", 33);
			}
		}
		public static CTableColumn RakeOffRate
		{
			get
			{
				return new CTableColumn("RakeOffRate","","Decimal", 34);
			}
		}
		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo","","VarChar", 35);
			}
		}
		public static CTableColumn CustContractNo
		{
			get
			{
				return new CTableColumn("CustContractNo","","VarChar", 36);
			}
		}
		public static CTableColumn bIsinspect
		{
			get
			{
				// Typed Char, like SourceType, MainStatus and the three Guid columns; the type
				// name reaches CTableColumn as plain text, not as a SqlDbType value.
				return new CTableColumn("bIsinspect","","Char", 37);
			}
		}
		public static CTableColumn RakeBFRate
		{
			get
			{
				return new CTableColumn("RakeBFRate","","Decimal", 38);
			}
		}
		public static CTableColumn SourceId
		{
			get
			{
				return new CTableColumn("SourceId","","Int", 39);
			}
		}
		public static CTableColumn DiscountRate
		{
			get
			{
				return new CTableColumn("DiscountRate","","Decimal", 40);
			}
		}
		public static CTableColumn SourceProductId
		{
			get
			{
				return new CTableColumn("SourceProductId","","Int", 41);
			}
		}
		public static CTableColumn SourceType
		{
			get
			{
				return new CTableColumn("SourceType","","Char", 42);
			}
		}
		public static CTableColumn SupplyerID
		{
			get
			{
				return new CTableColumn("SupplyerID","","Int", 43);
			}
		}
		public static CTableColumn SupplyerName
		{
			get
			{
				return new CTableColumn("SupplyerName","","VarChar", 44);
			}
		}
		public static CTableColumn OuterLength
		{
			get
			{
				return new CTableColumn("OuterLength","","Decimal", 45);
			}
		}
		public static CTableColumn OuterWidth
		{
			get
			{
				return new CTableColumn("OuterWidth","","Decimal", 46);
			}
		}
		public static CTableColumn OuterHeight
		{
			get
			{
				return new CTableColumn("OuterHeight","","Decimal", 47);
			}
		}
		public static CTableColumn OuterSize
		{
			get
			{
				return new CTableColumn("OuterSize","","VarChar", 48);
			}
		}
		public static CTableColumn OuterPiece
		{
			get
			{
				return new CTableColumn("OuterPiece","","Decimal", 49);
			}
		}
		public static CTableColumn OuterPackageUnit
		{
			get
			{
				return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar", 50);
			}
		}
		public static CTableColumn LotNo
		{
			get
			{
				return new CTableColumn("LotNo","","VarChar", 51);
			}
		}
		public static CTableColumn SkuNo
		{
			get
			{
				return new CTableColumn("SkuNo","","VarChar", 52);
			}
		}
		public static CTableColumn MainStatus
		{
			get
			{
				return new CTableColumn("MainStatus","","Char", 53);
			}
		}
		public static CTableColumn ProCustOpCode
		{
			get
			{
				return new CTableColumn("ProCustOpCode","","VarChar", 54);
			}
		}
		public static CTableColumn ProOrganizeID
		{
			get
			{
				return new CTableColumn("ProOrganizeID","","Int", 55);
			}
		}
		public static CTableColumn InCompanyID
		{
			get
			{
				return new CTableColumn("InCompanyID","","Int", 56);
			}
		}
		public static CTableColumn OutCompanyID
		{
			get
			{
				return new CTableColumn("OutCompanyID","","Int", 57);
			}
		}
		public static CTableColumn RecGuid
		{
			get
			{
				return new CTableColumn("RecGuid","","Char", 58);
			}
		}
		public static CTableColumn SpecGuid
		{
			get
			{
				return new CTableColumn("SpecGuid","","Char", 59);
			}
		}
		public static CTableColumn SourceGuid
		{
			get
			{
				return new CTableColumn("SourceGuid","","Char", 60);
			}
		}
		public static CTableColumn LineColor
		{
			get
			{
				return new CTableColumn("LineColor","","Int", 61);
			}
		}
		public static CTableColumn CDHsNo
		{
			get
			{
				return new CTableColumn("CDHsNo","","VarChar", 62);
			}
		}
		public static CTableColumn CDHsName
		{
			get
			{
				return new CTableColumn("CDHsName","","VarChar", 63);
			}
		}
		public static CTableColumn CDHsEName
		{
			get
			{
				return new CTableColumn("CDHsEName","","VarChar", 64);
			}
		}
		public static CTableColumn CDHsUnit
		{
			get
			{
				return new CTableColumn("CDHsUnit","","VarChar", 65);
			}
		}
		public static CTableColumn CDAddRate
		{
			get
			{
				return new CTableColumn("CDAddRate","","Decimal", 66);
			}
		}
		public static CTableColumn CDBackRate
		{
			get
			{
				return new CTableColumn("CDBackRate","","Decimal", 67);
			}
		}
		#endregion

		/// <summary>
		/// Fills three parallel structures from one fixed column list. _arraylist keeps the names
		/// in insertion order, _column_list maps each name to its display label, and _list maps
		/// each name to a CTableColumn with the same values the static property returns.
		/// Hashtable.Add throws ArgumentException on a repeated key, so adding a column name a
		/// second time makes construction fail. A new column must go into all three structures
		/// under the same name.
		/// </summary>
		private CQueryPara_130022(){	
			// _propertycollection receives every parameter passed to the Add overloads; it is
			// obtained from CQueryParaCollection.Instance() rather than created here.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();

			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			// _viewname records the view, but the Query methods below repeat the same view name as
			// literal text, so renaming the view means changing every occurrence.
			_viewname = "vs_CarryDetail_Product";

			// Every column follows the same three-line pattern; the order of the _arraylist.Add
			// calls fixes the column order this object keeps.
			_arraylist.Add("CarryDetailProID");			
			_column_list.Add("CarryDetailProID","ID");
			_list.Add("CarryDetailProID", new CTableColumn("CarryDetailProID","","Int", 1));
			_arraylist.Add("CarryDetailId");			
			_column_list.Add("CarryDetailId","单据");
			_list.Add("CarryDetailId", new CTableColumn("CarryDetailId","","Int", 2));
			_arraylist.Add("SchemeId");			
			_column_list.Add("SchemeId","方案");
			_list.Add("SchemeId", new CTableColumn("SchemeId","","Int", 3));
			_arraylist.Add("ProductId");			
			_column_list.Add("ProductId","产品");
			_list.Add("ProductId", new CTableColumn("ProductId","","Int", 4));
			_arraylist.Add("SpecId");			
			_column_list.Add("SpecId","规格");
			_list.Add("SpecId", new CTableColumn("SpecId","","Int", 5));
			_arraylist.Add("CustGoodsCode");			
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode","","VarChar", 6));
			_arraylist.Add("BarCode");			
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode", new CTableColumn("BarCode","","VarChar", 7));
			_arraylist.Add("GoodsCode");			
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode", new CTableColumn("GoodsCode","","VarChar", 8));
			_arraylist.Add("GoodsCName");			
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName", new CTableColumn("GoodsCName","","VarChar", 10));
			_arraylist.Add("GoodsEName");			
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName", new CTableColumn("GoodsEName","","VarChar", 11));
			_arraylist.Add("GoodsCDesc");			
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc","","VarChar", 12));
			_arraylist.Add("GoodsEDesc");			
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc","","VarChar", 13));
			_arraylist.Add("SpecNo");			
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo", new CTableColumn("SpecNo","","VarChar", 14));
			_arraylist.Add("GoodsSpec");			
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec", new CTableColumn("GoodsSpec","","VarChar", 14));
			_arraylist.Add("Color");			
			_column_list.Add("Color","颜色");
			_list.Add("Color", new CTableColumn("Color","DictColor","VarChar", 15));
			_arraylist.Add("GoodsNum");			
			_column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum", new CTableColumn("GoodsNum","","Decimal", 16));
			_arraylist.Add("PieceNum");			
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum", new CTableColumn("PieceNum","","Decimal", 17));
			_arraylist.Add("GoodsUnit");			
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit", new CTableColumn("GoodsUnit","DictNumUnt","VarChar", 18));
			_arraylist.Add("NumPerPiece");			
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece", new CTableColumn("NumPerPiece","","Decimal", 19));
			_arraylist.Add("GoodsWeight");			
			_column_list.Add("GoodsWeight","毛重");
			_list.Add("GoodsWeight", new CTableColumn("GoodsWeight","","Decimal", 20));
			_arraylist.Add("TotalGross");			
			_column_list.Add("TotalGross","毛重小计");
			_list.Add("TotalGross", new CTableColumn("TotalGross","","Decimal", 21));
			_arraylist.Add("NetWeight");			
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight", new CTableColumn("NetWeight","","Decimal", 22));
			_arraylist.Add("TotalNet");			
			_column_list.Add("TotalNet","净重小计");
			_list.Add("TotalNet", new CTableColumn("TotalNet","","Decimal", 23));
			_arraylist.Add("GoodsBulk");			
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk", new CTableColumn("GoodsBulk","","Decimal", 24));
			_arraylist.Add("TotalBulk");			
			_column_list.Add("TotalBulk","体积小计");
			_list.Add("TotalBulk", new CTableColumn("TotalBulk","","Decimal", 25));
			_arraylist.Add("FCUnitPrice");			
			_column_list.Add("FCUnitPrice","单价");
			_list.Add("FCUnitPrice", new CTableColumn("FCUnitPrice","","Decimal", 26));
			_arraylist.Add("FCTotalPrice");			
			_column_list.Add("FCTotalPrice","金额小计");
			_list.Add("FCTotalPrice", new CTableColumn("FCTotalPrice","","Decimal", 27));
			_arraylist.Add("Unitprice");			
			_column_list.Add("Unitprice","成本价");
			_list.Add("Unitprice", new CTableColumn("Unitprice","","Decimal", 28));
			_arraylist.Add("TotalPrice");			
			_column_list.Add("TotalPrice","成本金额");
			_list.Add("TotalPrice", new CTableColumn("TotalPrice","","Decimal", 29));
			_arraylist.Add("SaleContractId");			
			_column_list.Add("SaleContractId","销售合同");
			_list.Add("SaleContractId", new CTableColumn("SaleContractId","","Int", 30));
			_arraylist.Add("SaleProductId");			
			_column_list.Add("SaleProductId","销售产品");
			_list.Add("SaleProductId", new CTableColumn("SaleProductId","","Int", 31));
			_arraylist.Add("Stockid");			
			_column_list.Add("Stockid","采购ID");
			_list.Add("Stockid", new CTableColumn("Stockid","","Int", 32));
			_arraylist.Add("StockProductid");			
			_column_list.Add("StockProductid","采购产品ID");
			_list.Add("StockProductid", new CTableColumn("StockProductid","","Int", 33));
			_arraylist.Add("RakeOffRate");			
			_column_list.Add("RakeOffRate","明佣比率");
			_list.Add("RakeOffRate", new CTableColumn("RakeOffRate","","Decimal", 34));
			_arraylist.Add("ContractNo");			
			_column_list.Add("ContractNo","销售合同号");
			_list.Add("ContractNo", new CTableColumn("ContractNo","","VarChar", 35));
			_arraylist.Add("CustContractNo");			
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo", new CTableColumn("CustContractNo","","VarChar", 36));
			_arraylist.Add("bIsinspect");			
			_column_list.Add("bIsinspect","商检否");
			_list.Add("bIsinspect", new CTableColumn("bIsinspect","","Char", 37));
			_arraylist.Add("RakeBFRate");			
			_column_list.Add("RakeBFRate","暗佣比率");
			_list.Add("RakeBFRate", new CTableColumn("RakeBFRate","","Decimal", 38));
			_arraylist.Add("SourceId");			
			_column_list.Add("SourceId","来源单据");
			_list.Add("SourceId", new CTableColumn("SourceId","","Int", 39));
			_arraylist.Add("DiscountRate");			
			_column_list.Add("DiscountRate","折扣比率");
			_list.Add("DiscountRate", new CTableColumn("DiscountRate","","Decimal", 40));
			_arraylist.Add("SourceProductId");			
			_column_list.Add("SourceProductId","来源明细");
			_list.Add("SourceProductId", new CTableColumn("SourceProductId","","Int", 41));
			_arraylist.Add("SourceType");			
			_column_list.Add("SourceType","来源");
			_list.Add("SourceType", new CTableColumn("SourceType","","Char", 42));
			_arraylist.Add("SupplyerID");			
			_column_list.Add("SupplyerID","供应商ID");
			_list.Add("SupplyerID", new CTableColumn("SupplyerID","","Int", 43));
			_arraylist.Add("SupplyerName");			
			_column_list.Add("SupplyerName","供应商");
			_list.Add("SupplyerName", new CTableColumn("SupplyerName","","VarChar", 44));
			_arraylist.Add("OuterLength");			
			_column_list.Add("OuterLength","外包装长");
			_list.Add("OuterLength", new CTableColumn("OuterLength","","Decimal", 45));
			_arraylist.Add("OuterWidth");			
			_column_list.Add("OuterWidth","外包装宽");
			_list.Add("OuterWidth", new CTableColumn("OuterWidth","","Decimal", 46));
			_arraylist.Add("OuterHeight");			
			_column_list.Add("OuterHeight","外包装高");
			_list.Add("OuterHeight", new CTableColumn("OuterHeight","","Decimal", 47));
			_arraylist.Add("OuterSize");			
			_column_list.Add("OuterSize","外包装尺寸");
			_list.Add("OuterSize", new CTableColumn("OuterSize","","VarChar", 48));
			_arraylist.Add("OuterPiece");			
			_column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece", new CTableColumn("OuterPiece","","Decimal", 49));
			_arraylist.Add("OuterPackageUnit");			
			_column_list.Add("OuterPackageUnit","外包装单位");
			_list.Add("OuterPackageUnit", new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar", 50));
			_arraylist.Add("LotNo");			
			_column_list.Add("LotNo","批次");
			_list.Add("LotNo", new CTableColumn("LotNo","","VarChar", 51));
			_arraylist.Add("SkuNo");			
			_column_list.Add("SkuNo","特征码");
			_list.Add("SkuNo", new CTableColumn("SkuNo","","VarChar", 52));
			_arraylist.Add("MainStatus");			
			_column_list.Add("MainStatus","主单据状态");
			_list.Add("MainStatus", new CTableColumn("MainStatus","","Char", 53));
			_arraylist.Add("ProCustOpCode");			
			_column_list.Add("ProCustOpCode","业务员");
			_list.Add("ProCustOpCode", new CTableColumn("ProCustOpCode","","VarChar", 54));
			_arraylist.Add("ProOrganizeID");			
			_column_list.Add("ProOrganizeID","部门");
			_list.Add("ProOrganizeID", new CTableColumn("ProOrganizeID","","Int", 55));
			_arraylist.Add("InCompanyID");			
			_column_list.Add("InCompanyID","内账抬头");
			_list.Add("InCompanyID", new CTableColumn("InCompanyID","","Int", 56));
			_arraylist.Add("OutCompanyID");			
			_column_list.Add("OutCompanyID","外账抬头");
			_list.Add("OutCompanyID", new CTableColumn("OutCompanyID","","Int", 57));
			_arraylist.Add("RecGuid");			
			_column_list.Add("RecGuid","产品Guid");
			_list.Add("RecGuid", new CTableColumn("RecGuid","","Char", 58));
			_arraylist.Add("SpecGuid");			
			_column_list.Add("SpecGuid","规格Guid");
			_list.Add("SpecGuid", new CTableColumn("SpecGuid","","Char", 59));
			_arraylist.Add("SourceGuid");			
			_column_list.Add("SourceGuid","来源Guid");
			_list.Add("SourceGuid", new CTableColumn("SourceGuid","","Char", 60));
			_arraylist.Add("LineColor");			
			// LineColor gets the same label as Color, and CDHsUnit the same as GoodsUnit, so
			// labels are not unique and lookups should go by the column-name key.
			_column_list.Add("LineColor","颜色");
			_list.Add("LineColor", new CTableColumn("LineColor","","Int", 61));
			_arraylist.Add("CDHsNo");			
			_column_list.Add("CDHsNo","海关编码");
			_list.Add("CDHsNo", new CTableColumn("CDHsNo","","VarChar", 62));
			_arraylist.Add("CDHsName");			
			_column_list.Add("CDHsName","报关品名");
			_list.Add("CDHsName", new CTableColumn("CDHsName","","VarChar", 63));
			_arraylist.Add("CDHsEName");			
			_column_list.Add("CDHsEName","英文品名");
			_list.Add("CDHsEName", new CTableColumn("CDHsEName","","VarChar", 64));
			_arraylist.Add("CDHsUnit");			
			_column_list.Add("CDHsUnit","单位");
			_list.Add("CDHsUnit", new CTableColumn("CDHsUnit","","VarChar", 65));
			_arraylist.Add("CDAddRate");			
			_column_list.Add("CDAddRate","增值税率");
			_list.Add("CDAddRate", new CTableColumn("CDAddRate","","Decimal", 66));
			_arraylist.Add("CDBackRate");			
			_column_list.Add("CDBackRate","退税率");
			_list.Add("CDBackRate", new CTableColumn("CDBackRate","","Decimal", 67));
		}

		/// <summary>
		/// 查询参数对象
		/// </summary>
		public static CQueryPara_130022 Instance()
		{
			// Each call returns a fresh instance with its own name and label tables; parameters
			// added to one instance go to the _propertycollection that instance obtained in its
			// constructor.
			return new CQueryPara_130022();
		}

		/// <summary>
		/// Records a filter. The column, its raw value text and the comparison operator are wrapped
		/// by CQueryWherePara.Instance, and Query later writes them out as 'Name op value'.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// Same as the OperationMark overload. The integer is cast to the enum without a range
		/// check, so a number outside the defined members is passed on as is.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// Records a column for the select list under an alias. Query emits it as 'Name as alias',
		/// e.g. GoodsCode with alias Code gives 'GoodsCode as Code'. The alias is inserted
		/// unquoted, so it must be a valid SQL identifier as given.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname )
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Records a column to show without an explicit alias; the alias Query writes then comes
		/// from CQueryShowPara's ShowColumName.
		/// </summary>
		public override void Add(CTableColumn v_columnname )
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// The connection is created from the current connection string, handed to the overload
		/// below, and disposed by the using block as soon as that call returns.
		/// </summary>
		public override DataTable  Query(string v_sort)
		{
            using (SqlConnection sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
            { 
                return Query(v_sort, sqlconnection);
            }
		}

        /// <summary>
        /// Builds one complete statement: select list, from clause with the nolock table hint, an
        /// optional where clause, then v_sort appended verbatim after a space. Because of this,
        /// v_sort must be a full SQL tail such as 'order by GoodsCode', or empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder l_sblColumName = new StringBuilder();
            StringBuilder l_sblColumValue = new StringBuilder();
            // ShowKeys and WhereKeys are read once up front; the loops then fetch each parameter
            // by key from ParaDescription.
            string[] l_show_keys = this.ParaDescription.ShowKeys;
            string[] l_where_keys = this.ParaDescription.WhereKeys;
            int i;

            CQueryShowPara l_showpara;
            // With no show keys the whole view is selected with '*'.
            if (l_show_keys.Length > 0)
            {
                l_sblColumName.Append("select ");
                for (i = 0; i < l_show_keys.Length; i++)
                {

                    l_showpara = this.ParaDescription.GetShowPara(l_show_keys[i]);

                    // Each entry ends with a comma; the comma after the last entry is removed
                    // after the loop.
                    l_sblColumName.Append(l_showpara.ColumName.Name + " as " + l_showpara.ShowColumName + ",");
                }
                // Removes the trailing comma, e.g. 'select A as a,B as b,' becomes 'select A as
                // a,B as b'; the from clause follows with its own leading space.
                l_sblColumName.Remove(l_sblColumName.Length - 1, 1);
                l_sblColumName.Append(" from vs_CarryDetail_Product with (nolock) ");
            }
            else
            {
                l_sblColumName.Append("select * from vs_CarryDetail_Product with (nolock) ");
            }
            int j;
            CQueryWherePara l_wherepara;
            if (l_where_keys.Length > 0)
            {
                l_sblColumValue.Append(" where ");
                for (j = 0; j < l_where_keys.Length; j++)
                {
                    l_wherepara = this.ParaDescription.GetWherePara(l_where_keys[j]);
                    // The value is inserted as raw text after the operator, so it must already be
                    // in SQL literal form, with strings carrying their own quotes. Every condition
                    // is joined with and; no or grouping is built here.
                    l_sblColumValue.Append(l_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");
                }
                // Removes the last four characters, 'and ', of the final ' and ' separator,
                // leaving a trailing space: 'A = 1 and ' becomes 'A = 1 '.
                l_sblColumValue.Remove(l_sblColumValue.Length - 4, 4);
            }
            // OtherWhere is free SQL text added after the built conditions. It is joined with and
            // when conditions exist; otherwise it opens the where clause itself. Whitespace-only
            // text counts as empty.
            if (this.OtherWhere.Trim() != "")
            {
                if (l_sblColumValue.Length > 0)
                {
                    l_sblColumValue.Append(" and " + this.OtherWhere);
                }
                else
                {
                    l_sblColumValue.Append(" where " + this.OtherWhere);
                }
            }

            // The parts are concatenated in order: select and from, where, a space, then the sort.
            // With no keys and empty OtherWhere and sort, the text is 'select * from
            // vs_CarryDetail_Product with (nolock)  '.
            DataTable l_dt = CSqlServerDataQueryAcess.Instance().Run(l_sblColumName.ToString() + l_sblColumValue.ToString() + " " + v_sort, v_connection);

            return l_dt;

        }

		/// <summary>
		/// Paged entry point without a connection. It creates a connection from CEnvironment's
		/// current connection string, passes it on with the out count, and disposes it when the
		/// inner call returns. The zero assigned first is replaced by the inner overload, which
		/// also starts from 0.
		/// </summary>
		public override DataTable  Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
            using (SqlConnection sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            { 
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,sqlconnection);
            }
		}

        /// <summary>
        /// Unlike the unpaged overload, this builds only fragments and does no statement assembly
        /// itself. It produces a column list without 'select', a condition string without 'where',
        /// and the sort expression. These are passed with the view name, page size and page index
        /// to the paged Run overload, and the total row count comes back through o_allrecord_cnt by
        /// ref.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort, so v_sort here is a bare column expression:
            // 'GoodsCode' with desc becomes 'GoodsCode desc'; with none it is passed unchanged.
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


            StringBuilder l_sblColumName = new StringBuilder();
            StringBuilder l_sblColumValue = new StringBuilder();
            string[] l_show_keys = this.ParaDescription.ShowKeys;
            string[] l_where_keys = this.ParaDescription.WhereKeys;
            int i;
            CQueryShowPara l_showpara;
            if (l_show_keys.Length > 0)
            {
                for (i = 0; i < l_show_keys.Length; i++)
                {
                    l_showpara = this.ParaDescription.GetShowPara(l_show_keys[i]);
                    l_sblColumName.Append(l_showpara.ColumName.Name + " as " + l_showpara.ShowColumName + ",");

                }
                l_sblColumName.Remove(l_sblColumName.Length - 1, 1);
            }
            else
            {
                // '*' stands for all columns when no show parameters were added.
                l_sblColumName.Append("*");
            }
            int j;
            CQueryWherePara l_wherepara;
            if (l_where_keys.Length > 0)
            {
                for (j = 0; j < l_where_keys.Length; j++)
                {
                    l_wherepara = this.ParaDescription.GetWherePara(l_where_keys[j]);
                    l_sblColumValue.Append(l_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " + l_wherepara.ColumValue + " and ");

                }
                // Same trimming as in the unpaged query: the final 'and ' is cut, leaving a
                // trailing space.
                l_sblColumValue.Remove(l_sblColumValue.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (l_sblColumValue.Length > 0)
                {
                    l_sblColumValue.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // OtherWhere is used alone, with no 'where' keyword, matching the built
                    // conditions, which this overload also writes without 'where'.
                    l_sblColumValue.Append(this.OtherWhere);
                }
            }


            // Any statement text is assembled inside the paged Run from the view name and these
            // fragments; nothing here adds the nolock hint the unpaged query uses.
            DataTable l_dt = CSqlServerDataQueryAcess.Instance().Run("vs_CarryDetail_Product", l_sblColumValue.ToString(), l_sblColumName.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return l_dt;
        }
	}
}
