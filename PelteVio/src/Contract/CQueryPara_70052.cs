/*
 * Builds and runs SQL Server queries against the view vo_Contract_Product_Carry, whose 54 columns
 * are described here by name, type name and position. Callers get an object from Instance(),
 * record filter conditions and output columns through the Add overloads (which store them in
 * _propertycollection), then call a Query overload. Query reads the show and where keys exposed by
 * ParaDescription, plus the free-text OtherWhere, and turns them into SQL. The unpaged overloads
 * send one finished statement. The paged overloads pass the view name, filter, column list and
 * sort as separate pieces along with the page size and index, and get the total row count back.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Contract
{
	/// <summary>
	/// TABLE[Contract_Product_Carry] 的查询参数类
	/// </summary>
	public class CQueryPara_70052 : CQueryParaBase
	{
		//定义合同产品体积集合的静态域
		#region 静态域

		/// <summary>
		/// 合同产品体积id
		/// </summary>
		public static CTableColumn ContractProductID
		{
			get
			{
				// Each access builds a new descriptor from four values: column name, an empty
				// second field, SQL type name and position 1. The same four values are registered
				// again for this column in the constructor, so a change here needs the matching
				// change there.
				return new CTableColumn("ContractProductID","","Int",1);
			}
		}

		/// <summary>
		/// 合同id
		/// </summary>
		public static CTableColumn ContractID
		{
			get
			{
				return new CTableColumn("ContractID","","Int",2);
			}
		}

		/// <summary>
		/// 产品
		/// </summary>
		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID","","Int",3);
			}
		}

		/// <summary>
		/// 规格
		/// </summary>
		public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID","","Int",4);
			}
		}

		/// <summary>
		/// 合同编号
		/// </summary>
		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo","","VarChar",5);
			}
		}

		/// <summary>
		/// 客户合同
		/// </summary>
		public static CTableColumn CustContractNo
		{
			get
			{
				return new CTableColumn("CustContractNo","","VarChar",6);
			}
		}

		/// <summary>
		/// 产品客户合同
		/// </summary>
		public static CTableColumn ProCustContractNo
		{
			get
			{
				return new CTableColumn("ProCustContractNo","","VarChar",7);
			}
		}

		/// <summary>
		/// 产品条码
		/// </summary>
		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn("BarCode","","VarChar",8);
			}
		}

		/// <summary>
		/// 产品编码
		/// </summary>
		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode","","VarChar",9);
			}
		}

		/// <summary>
		/// 规格编号
		/// </summary>
		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo","","VarChar",10);
			}
		}

		/// <summary>
		/// 客户货号
		/// </summary>
		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode","","VarChar",11);
			}
		}

		/// <summary>
		/// 中文名称
		/// </summary>
		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName","","VarChar",12);
			}
		}

		/// <summary>
		/// 中文描述
		/// </summary>
		public static CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn("GoodsCDesc","","VarChar",13);
			}
		}

		/// <summary>
		/// 英文描述
		/// </summary>
		public static CTableColumn GoodsEDesc
		{
			get
			{
				return new CTableColumn("GoodsEDesc","","VarChar",14);
			}
		}

		/// <summary>
		/// 英文名称
		/// </summary>
		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName","","VarChar",15);
			}
		}

		/// <summary>
		/// 颜色
		/// </summary>
		public static CTableColumn Color
		{
			get
			{
				// Color is one of only three columns whose second argument is not empty. GoodsUnit
				// and OuterPackageUnit are the other two, and the constructor repeats the same
				// string for each of them.
				return new CTableColumn("Color","DictColor","VarChar",16);
			}
		}

		/// <summary>
		/// 规格
		/// </summary>
		public static CTableColumn GoodsSpec
		{
			get
			{
				return new CTableColumn("GoodsSpec","","VarChar",17);
			}
		}

		/// <summary>
		/// 单位
		/// </summary>
		public static CTableColumn GoodsUnit
		{
			get
			{
				return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",18);
			}
		}

		/// <summary>
		/// 销售数量
		/// </summary>
		public static CTableColumn GoodsNum
		{
			get
			{
				// The quantity, size, weight, rate and price columns are typed "Decimal".
				// Identifiers and SortID are "Int", and text columns are "VarChar".
				return new CTableColumn("GoodsNum","","Decimal",19);
			}
		}

		/// <summary>
		/// 已实际出运数量
		/// </summary>
		public static CTableColumn ShipNum
		{
			get
			{
				return new CTableColumn("ShipNum","","Decimal",20);
			}
		}

		/// <summary>
		/// 可出运数量
		/// </summary>
		public static CTableColumn AllowShipNum
		{
			get
			{
				return new CTableColumn("AllowShipNum","","Decimal",21);
			}
		}

		/// <summary>
		/// 已计划出运数量
		/// </summary>
		public static CTableColumn CarryPlanNum
		{
			get
			{
				return new CTableColumn("CarryPlanNum","","Decimal",22);
			}
		}

		/// <summary>
		/// 本次出运数量
		/// </summary>
		public static CTableColumn EDITNum
		{
			get
			{
				return new CTableColumn("EDITNum","","Decimal",23);
			}
		}

		/// <summary>
		/// 可计划出运数量
		/// </summary>
		public static CTableColumn EDITPLANNum
		{
			get
			{
				return new CTableColumn("EDITPLANNum","","Decimal",24);
			}
		}

		/// <summary>
		/// 库存出运数量
		/// </summary>
		public static CTableColumn EDITStoreNum
		{
			get
			{
				return new CTableColumn("EDITStoreNum","","Decimal",25);
			}
		}

		/// <summary>
		/// 每柜数量
		/// </summary>
		public static CTableColumn NumPerBox
		{
			get
			{
				return new CTableColumn("NumPerBox","","Decimal",26);
			}
		}

		/// <summary>
		/// 每件数量
		/// </summary>
		public static CTableColumn NumPerPiece
		{
			get
			{
				return new CTableColumn("NumPerPiece","","Decimal",27);
			}
		}

		/// <summary>
		/// 件数
		/// </summary>
		public static CTableColumn PieceNum
		{
			get
			{
				return new CTableColumn("PieceNum","","Decimal",28);
			}
		}

		/// <summary>
		/// 体积
		/// </summary>
		public static CTableColumn GoodsBulk
		{
			get
			{
				return new CTableColumn("GoodsBulk","","Decimal",29);
			}
		}

		/// <summary>
		/// 体积小计
		/// </summary>
		public static CTableColumn SubTotalBulk
		{
			get
			{
				return new CTableColumn("SubTotalBulk","","Decimal",30);
			}
		}

		/// <summary>
		/// 毛重
		/// </summary>
		public static CTableColumn GrossWeight
		{
			get
			{
				return new CTableColumn("GrossWeight","","Decimal",31);
			}
		}

		/// <summary>
		/// 毛重小计
		/// </summary>
		public static CTableColumn SubTotalGross
		{
			get
			{
				return new CTableColumn("SubTotalGross","","Decimal",32);
			}
		}

		/// <summary>
		/// 净重
		/// </summary>
		public static CTableColumn NetWeight
		{
			get
			{
				return new CTableColumn("NetWeight","","Decimal",33);
			}
		}

		/// <summary>
		/// 外包装单位
		/// </summary>
		public static CTableColumn OuterPackageUnit
		{
			get
			{
				return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",34);
			}
		}

		/// <summary>
		/// 净重小计
		/// </summary>
		public static CTableColumn SubTotalNet
		{
			get
			{
				return new CTableColumn("SubTotalNet","","Decimal",35);
			}
		}

		/// <summary>
		/// 外包装长
		/// </summary>
		public static CTableColumn OuterLength
		{
			get
			{
				return new CTableColumn("OuterLength","","Decimal",36);
			}
		}

		/// <summary>
		/// 外包装宽
		/// </summary>
		public static CTableColumn OuterWidth
		{
			get
			{
				return new CTableColumn("OuterWidth","","Decimal",37);
			}
		}

		/// <summary>
		/// 外包装高
		/// </summary>
		public static CTableColumn OuterHeight
		{
			get
			{
				return new CTableColumn("OuterHeight","","Decimal",38);
			}
		}

		/// <summary>
		/// 外包装尺寸
		/// </summary>
		public static CTableColumn OuterSize
		{
			get
			{
				return new CTableColumn("OuterSize","","VarChar",39);
			}
		}

		/// <summary>
		/// 外包装数量
		/// </summary>
		public static CTableColumn OuterPiece
		{
			get
			{
				return new CTableColumn("OuterPiece","","Decimal",40);
			}
		}

		/// <summary>
		/// FOB价
		/// </summary>
		public static CTableColumn FOBPrice
		{
			get
			{
				return new CTableColumn("FOBPrice","","Decimal",41);
			}
		}

		/// <summary>
		/// 供应商ID
		/// </summary>
		public static CTableColumn SupplyerID
		{
			get
			{
				return new CTableColumn("SupplyerID","","Int",42);
			}
		}

		/// <summary>
		/// 供应商名称
		/// </summary>
		public static CTableColumn SupplyerName
		{
			get
			{
				return new CTableColumn("SupplyerName","","VarChar",43);
			}
		}

		/// <summary>
		/// 退税率
		/// </summary>
		public static CTableColumn DrawBackRate
		{
			get
			{
				return new CTableColumn("DrawBackRate","","Decimal",44);
			}
		}

		/// <summary>
		/// 增值税率
		/// </summary>
		public static CTableColumn AddTaxRate
		{
			get
			{
				return new CTableColumn("AddTaxRate","","Decimal",45);
			}
		}

		/// <summary>
		/// 本币单价
		/// </summary>
		public static CTableColumn UnitPrice
		{
			get
			{
				return new CTableColumn("UnitPrice","","Decimal",46);
			}
		}

		/// <summary>
		/// 本币小计
		/// </summary>
		public static CTableColumn TotalPrice
		{
			get
			{
				return new CTableColumn("TotalPrice","","Decimal",47);
			}
		}

		/// <summary>
		/// 外币单价
		/// </summary>
		public static CTableColumn FCUnitPrice
		{
			get
			{
				return new CTableColumn("FCUnitPrice","","Decimal",48);
			}
		}

		/// <summary>
		/// 外币小计
		/// </summary>
		public static CTableColumn FCTotalPrice
		{
			get
			{
				return new CTableColumn("FCTotalPrice","","Decimal",49);
			}
		}

		/// <summary>
		/// RecGuid
		/// </summary>
		public static CTableColumn RecGuid
		{
			get
			{
				// The three Guid columns and Status are the only ones typed "Char" rather than
				// "VarChar".
				return new CTableColumn("RecGuid","","Char",50);
			}
		}

		/// <summary>
		/// 规格Guid
		/// </summary>
		public static CTableColumn SpecGuid
		{
			get
			{
				return new CTableColumn("SpecGuid","","Char",51);
			}
		}

		/// <summary>
		/// 来源Guid
		/// </summary>
		public static CTableColumn SourceGuid
		{
			get
			{
				return new CTableColumn("SourceGuid","","Char",52);
			}
		}

		/// <summary>
		/// 排序序号
		/// </summary>
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",53);
			}
		}

		/// <summary>
		/// 状态
		/// </summary>
		public static CTableColumn Status
		{
			get
			{
				// Position 54 is the highest. The positions run from 1 to 54 without gaps, in the
				// same order the constructor registers the columns.
				return new CTableColumn("Status","","Char",54);
			}
		}

		#endregion
		
		#region 构造函数

		/// <summary>
		/// 合同销售体积产品查询参数类的构造函数
		/// </summary>
        private CQueryPara_70052()
		{
            // Add stores every condition and show column in this collection, so it must be set
            // before any Add call. Because the constructor is private, creating the object through
            // Instance always runs this assignment first.
            _propertycollection=CQueryParaCollection.Instance();
			// _list maps each column name to its descriptor.
			_list=new Hashtable();
			// _column_list maps each column name to its display label.
			_column_list=new Hashtable();
			// _arraylist keeps the column names in registration order, which a Hashtable does not.
			_arraylist=new ArrayList();
            // Every query built here reads from this view: the unpaged Query names it in its FROM
            // clause, and the paged Query passes it to Run.
            _viewname = "vo_Contract_Product_Carry";

			///合同产品体积id
			_arraylist.Add("ContractProductID");
			// Hashtable.Add throws ArgumentException on a duplicate key, so each column name can
			// be registered only once. Adding a column means adding one new name to all three
			// collections together. The label here is "ID", not the field's own name.
			_column_list.Add("ContractProductID","ID");
			_list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",1));

			///合同id
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","销售合同ID");
			_list.Add("ContractID",new CTableColumn("ContractID","","Int",2));

			///产品
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",3));

			///规格
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",4));

			///合同编号
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","合同编号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",5));

			///客户合同
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同");
			_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",6));

			///产品客户合同
			_arraylist.Add("ProCustContractNo");
			_column_list.Add("ProCustContractNo","产品客户合同");
			_list.Add("ProCustContractNo",new CTableColumn("ProCustContractNo","","VarChar",7));

			///产品条码
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",8));

			///产品编码
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",9));

			///规格编号
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",10));

			///客户货号
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",11));

			///中文名称
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",12));

			///中文描述
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",13));

			///英文描述
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",14));

			///英文名称
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",15));

			///颜色
			_arraylist.Add("Color");
			_column_list.Add("Color","颜色");
			// Entries copy the values of the matching static properties, including the non-empty
			// second argument here, so the two ways of getting a column give equal descriptors.
			_list.Add("Color",new CTableColumn("Color","DictColor","VarChar",16));

			///规格
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",17));

			///单位
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",18));

			///销售数量
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","销售数量");
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",19));

			///已实际出运数量
			_arraylist.Add("ShipNum");
			_column_list.Add("ShipNum","已实际出运数量");
			_list.Add("ShipNum",new CTableColumn("ShipNum","","Decimal",20));

			///可出运数量
			_arraylist.Add("AllowShipNum");
			_column_list.Add("AllowShipNum","可出运数量");
			_list.Add("AllowShipNum",new CTableColumn("AllowShipNum","","Decimal",21));

			///已计划出运数量
			_arraylist.Add("CarryPlanNum");
			_column_list.Add("CarryPlanNum","已计划出运数量");
			_list.Add("CarryPlanNum",new CTableColumn("CarryPlanNum","","Decimal",22));

			///本次出运数量
			_arraylist.Add("EDITNum");
			_column_list.Add("EDITNum","本次出运数量");
			_list.Add("EDITNum",new CTableColumn("EDITNum","","Decimal",23));

			///可计划出运数量
			_arraylist.Add("EDITPLANNum");
			_column_list.Add("EDITPLANNum","可计划出运数量");
			_list.Add("EDITPLANNum",new CTableColumn("EDITPLANNum","","Decimal",24));

			///库存出运数量
			_arraylist.Add("EDITStoreNum");
			_column_list.Add("EDITStoreNum","库存出运数量");
			_list.Add("EDITStoreNum",new CTableColumn("EDITStoreNum","","Decimal",25));

			///每柜数量
			_arraylist.Add("NumPerBox");
			_column_list.Add("NumPerBox","每柜数量");
			_list.Add("NumPerBox",new CTableColumn("NumPerBox","","Decimal",26));

			///每件数量
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",27));

			///件数
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",28));

			///体积
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",29));

			///体积小计
			_arraylist.Add("SubTotalBulk");
			_column_list.Add("SubTotalBulk","体积小计");
			_list.Add("SubTotalBulk",new CTableColumn("SubTotalBulk","","Decimal",30));

			///毛重
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",31));

			///毛重小计
			_arraylist.Add("SubTotalGross");
			_column_list.Add("SubTotalGross","毛重小计");
			_list.Add("SubTotalGross",new CTableColumn("SubTotalGross","","Decimal",32));

			///净重
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",33));

			///外包装单位
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","外包装单位");
			_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",34));

			///净重小计
			_arraylist.Add("SubTotalNet");
			_column_list.Add("SubTotalNet","净重小计");
			_list.Add("SubTotalNet",new CTableColumn("SubTotalNet","","Decimal",35));

			///外包装长
			_arraylist.Add("OuterLength");
			_column_list.Add("OuterLength","外包装长");
			_list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",36));

			///外包装宽
			_arraylist.Add("OuterWidth");
			_column_list.Add("OuterWidth","外包装宽");
			_list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",37));

			///外包装高
			_arraylist.Add("OuterHeight");
			_column_list.Add("OuterHeight","外包装高");
			_list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",38));

			///外包装尺寸
			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","外包装尺寸");
			_list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",39));

			///外包装数量
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",40));

			///FOB价
			_arraylist.Add("FOBPrice");
			_column_list.Add("FOBPrice","FOB价");
			_list.Add("FOBPrice",new CTableColumn("FOBPrice","","Decimal",41));

			///供应商ID
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应商ID");
			_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",42));

			///供应商名称
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商名称");
			_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",43));

			///退税率
			_arraylist.Add("DrawBackRate");
			_column_list.Add("DrawBackRate","退税率");
			_list.Add("DrawBackRate",new CTableColumn("DrawBackRate","","Decimal",44));

			///增值税率
			_arraylist.Add("AddTaxRate");
			_column_list.Add("AddTaxRate","增值税率");
			_list.Add("AddTaxRate",new CTableColumn("AddTaxRate","","Decimal",45));

			///本币单价
			_arraylist.Add("UnitPrice");
			_column_list.Add("UnitPrice","本币单价");
			_list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",46));

			///本币小计
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","本币小计");
			_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",47));

			///外币单价
			_arraylist.Add("FCUnitPrice");
			_column_list.Add("FCUnitPrice","外币单价");
			_list.Add("FCUnitPrice",new CTableColumn("FCUnitPrice","","Decimal",48));

			///外币小计
			_arraylist.Add("FCTotalPrice");
			_column_list.Add("FCTotalPrice","外币小计");
			_list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","","Decimal",49));

			///RecGuid
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","RecGuid");
			// RecGuid has no separate display label, so its own name is used as the label.
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",50));

			///规格Guid
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格Guid");
			_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",51));

			///来源Guid
			_arraylist.Add("SourceGuid");
			_column_list.Add("SourceGuid","来源Guid");
			_list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",52));

			///排序序号
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序序号");
			_list.Add("SortID",new CTableColumn("SortID","","Int",53));

			///状态
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			// This is the last of the 54 registrations; its position 54 matches the Status static
			// property.
			_list.Add("Status",new CTableColumn("Status","","Char",54));
		}

		#endregion

		//定义成员方法
		#region 成员方法

		/// <summary>
		/// 合同产品查询参数类的静态工厂
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_70052 Instance()
		{
			// Each call returns a new object with its own three collections, so column
			// registrations are never shared between two instances.
			return new CQueryPara_70052();
		}

		/// <summary>
		/// 添加一个条件到查询参数类中
		/// </summary>
        /// <param name="v_columnname">字段</param>
        /// <param name="v_columnvalue">字段值</param>
        /// <param name="v_operation">操作符</param>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
            // Records a filter as column, value and operator. The unpaged Query later writes it
            // out as the column name, the text from ConvertClass.ConvertOperationMark and the
            // value, so the value string is placed into the SQL exactly as given. A text value
            // must therefore already carry its own quotes, for example "'A'" rather than "A".
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// 添加一个条件到查询参数类中
		/// </summary>
        /// <param name="v_columnname">字段</param>
        /// <param name="v_columnvalue">字段值</param>
        /// <param name="v_operation">操作符</param>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
            // The int is cast straight to OperationMark without a range check, so a number outside
            // the enum's named values is passed on unchanged.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}


		/// <summary>
		/// 添加一个显示参数到查询参数类中
		/// </summary>
        /// <param name="v_columnname">数据库中要显示的列名</param>
        /// <param name="v_showcolumname">要显示出来的列名</param>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
            // Requests one output column under an alias. Query emits it as "Name as alias", so the
            // alias must be valid SQL column-alias text, for example 合同编号.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}


		/// <summary>
		/// 添加一个显示参数到查询参数类中
		/// </summary>
        /// <param name="v_columnname">数据库中要显示的列名</param>
        public override void Add(CTableColumn v_columnname)
		{
            // Requests a column without giving an alias. Query still writes "Name as" followed by
            // whatever ShowColumName CQueryShowPara.Instance assigns.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}


		/// <summary>
		/// 创建数据库连接，进行数据查询，查询结果并不分页,这个实在默认数据库连接内操作的
		/// </summary>
		/// <param name="v_sort">排序字段(写法必须类似于 order by 字段 desc)</param>
		public override DataTable Query(string v_sort)
		{
			//定义数据库连接
            using(SqlConnection _sqlconn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The using block disposes the connection once the inner Query returns. Only the
                // DataTable is handed back, so nothing the caller receives depends on the
                // connection staying open.
                return Query(v_sort,_sqlconn);
            }
		}


		/// <summary>
		/// 进行数据查询，查询结果并不分页,这个实在默认数据库连接内操作的
		/// </summary>
		/// <param name="v_sort">排序字段(写法必须类似于 order by 字段 desc)</param>
		/// <param name="v_connection">数据库连接</param>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			// The full SELECT ... FROM text is collected here and the optional WHERE text in the
			// builder on the next line, so the two can be joined in order at the end.
			System.Text.StringBuilder _showPara=new System.Text.StringBuilder();//定义查询条件变量
			System.Text.StringBuilder _wherePara=new System.Text.StringBuilder();//定义查询条件变量
			string[] _showkeys=ParaDescription.ShowKeys;//取出显示参数的键
			string[] _wherekeys=ParaDescription.WhereKeys;//取出查询参数的键
			// With no show keys the statement falls back to selecting every column of the view.
			if(_showkeys.Length>0)
			{
				//取出所有要显示的列名参数
				_showPara.Append("select ");
				for(int ii=0;ii<_showkeys.Length;ii++)
				{
					CQueryShowPara _showpara=ParaDescription.GetShowPara(_showkeys[ii]);
					// Each column adds "Name as Alias,". For ContractNo as 合同编号 followed by
					// GoodsNum as 数量, the builder reaches "select ContractNo as 合同编号,GoodsNum as
					// 数量,", and the next step drops the final comma.
					_showPara.Append(_showpara.ColumName.Name+" as "+_showpara.ShowColumName+",");
				}
				// The loop runs at least once because ShowKeys is non-empty, so there is always a
				// trailing comma to remove.
				_showPara.Remove(_showPara.Length-1,1);

				//构造出查询语句的剩余部分
                _showPara.Append(" from "+_viewname+" with (nolock) ");
			}
			else
			{
                // The trailing space keeps the view name or "with (nolock)" from running into the
                // WHERE or sort text appended afterwards.
                _showPara.Append("select * from " + _viewname + " with (nolock) ");
			}

			// Without where keys the builder stays empty, so OtherWhere decides whether a WHERE
			// clause appears at all.
			if(_wherekeys.Length>0)
			{
				//取出所有条件参数
				_wherePara.Append(" where ");
				for(int ii=0;ii<_wherekeys.Length;ii++)
				{
					CQueryWherePara _wherepara=ParaDescription.GetWherePara(_wherekeys[ii]);
					// Each condition adds "Name op value and ", where op is the text
					// ConvertClass.ConvertOperationMark returns. Afterwards the last four
					// characters, "and ", are cut off. Two conditions give " where ContractID op 5
					// and Status op 'A' ", ending in a single space.
					_wherePara.Append(_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(_wherepara.Operation)+" "+_wherepara.ColumValue+" and ");
				}

				//去掉最后一个“and”
				_wherePara.Remove(_wherePara.Length-4,4);
			}

			//对其它参数进行拼接
			if(OtherWhere.Trim()!="")
			{
				// OtherWhere is attached after the key-based conditions with "and", or it starts
				// the WHERE clause itself when there are none. OtherWhere must not be null here,
				// because Trim is called on it.
				if(_wherePara.Length>0)
				{
					_wherePara.Append(" and "+OtherWhere);
				}
				else
				{
					_wherePara.Append(" where "+OtherWhere);
				}
			}
			
			// The statement is the SELECT text, then the WHERE text, then a space and v_sort.
			// v_sort must therefore be a complete clause such as "order by SortID desc", or empty.
			// Run executes the statement on the connection the caller passed in.
			DataTable _dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(_showPara.ToString()+_wherePara.ToString()+" "+v_sort,v_connection);
			return _dt;
		}


		/// <summary>
		/// 进行数据查询，查询结果并分页,这个实在默认数据库连接内操作的
		/// </summary>
		/// <param name="v_pagesize">分页中的每页大小</param>
		/// <param name="v_pageindex">要查询的页索引(从索引1开始)</param>
		/// <param name="v_sort">排序字段(排序字段默认是从小到大，可以通过v_orderdirection来设定)</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">总记录数</param>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			//先初始化输出参数
			o_allrecord_cnt=0;

			//定义数据库连接
            using(SqlConnection _sqlconn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The count is assigned by the inner overload. The zero assignment just above
                // exists because C# requires every out parameter to be assigned on all paths.
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,_sqlconn);
            }
		}


		/// <summary>
		/// 进行数据查询，查询结果并分页
		/// </summary>
		/// <param name="v_pagesize">分页中的每页大小</param>
		/// <param name="v_pageindex">要查询的页索引(从索引1开始)</param>
		/// <param name="v_sort">排序字段(排序字段默认是从小到大，可以通过v_orderdirection来设定)</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">总记录数</param>
		/// <param name="v_connection">数据库连接</param>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			//先初始化输出参数
			o_allrecord_cnt=0;

			// Here v_sort is a bare column list without "order by", unlike in the unpaged
			// overloads. For example, v_sort "SortID" with desc becomes "SortID desc", and
			// OrderDirection.none leaves it unchanged.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}

			System.Text.StringBuilder _showPara=new System.Text.StringBuilder();//定义查询条件变量
			System.Text.StringBuilder _wherePara=new System.Text.StringBuilder();//定义查询条件变量
			string[] _showkeys=ParaDescription.ShowKeys;//取出显示参数的键
			string[] _wherekeys=ParaDescription.WhereKeys;//取出查询参数的键
			// Only the column list is built, with no select or from keyword, because Run receives
			// the view name, filter, columns and sort as separate arguments.
			if(_showkeys.Length>0)
			{
				//取出所有要显示的列名参数
				for(int ii=0;ii<_showkeys.Length;ii++)
				{
					CQueryShowPara _showpara=ParaDescription.GetShowPara(_showkeys[ii]);
					_showPara.Append(_showpara.ColumName.Name+" as "+_showpara.ShowColumName+",");
				}
				_showPara.Remove(_showPara.Length-1,1);
			}
			else
			{
				// With no show keys, "*" is passed as the column list.
				_showPara.Append("*");
			}

			if(_wherekeys.Length>0)
			{
				//取出所有条件参数
				for(int ii=0;ii<_wherekeys.Length;ii++)
				{
					CQueryWherePara _wherepara=ParaDescription.GetWherePara(_wherekeys[ii]);
					// The pattern is the same as in the unpaged Query, but there is no leading "
					// where ". The filter reaches Run as bare conditions, for example "ContractID
					// op 5 and Status op 'A' ".
					_wherePara.Append(_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(_wherepara.Operation)+" "+_wherepara.ColumValue+" and ");
				}

				//去掉最后一个“and”
				_wherePara.Remove(_wherePara.Length-4,4);
			}

			//对其它参数进行拼接
			if(OtherWhere.Trim()!="")
			{
				if(_wherePara.Length>0)
				{
					_wherePara.Append(" and "+OtherWhere);
				}
				else
				{
					// OtherWhere is passed on alone here, without the "where" keyword the unpaged
					// overload adds, so it must again be a bare condition.
					_wherePara.Append(OtherWhere);
				}
			}
			
			// Run gets the view, filter, columns, sort, page size and page index as separate
			// arguments and sets o_allrecord_cnt through ref. If Run does not assign it, the zero
			// set at the start of this method stays.
			DataTable _dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(_viewname,_wherePara.ToString(),_showPara.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			// The DataTable holds only the requested page. The total row count goes back to the
			// caller through o_allrecord_cnt.
			return _dt;
		}

		#endregion
	}
}
