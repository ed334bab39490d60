using System;
using System.Data;
#if ByClient
#else
using System.Data.SqlClient;
#endif
using System.Text;
using System.Data.SqlTypes;
using System.Collections;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using System.Collections.Generic;
using PelteVio;

namespace PelteVio.Bill
{
	/// <summary>
	/// 组合结算单查询类
	/// </summary>
    public class CQueryPara_200157 : CQueryParaBase
    {
        #region 字段列描述

		/// <summary>
		/// 自动ID
		/// </summary>
		public static CTableColumn BillProductID
		{
			get
			{
				return new CTableColumn("BillProductID","","Int",1);
			}
		}

		/// <summary>
		/// 主表ID
		/// </summary>
		public static CTableColumn BillID
		{
			get
			{
				return new CTableColumn("BillID","","Int",2);
			}
		}

		/// <summary>
		/// 产品属性方案
		/// </summary>
		public static CTableColumn SchemeID
		{
			get
			{
				return new CTableColumn("SchemeID","","Int",3);
			}
		}

		/// <summary>
		/// 产品ID
		/// </summary>
		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID","","Int",4);
			}
		}

		/// <summary>
		/// 规格ID
		/// </summary>
		public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID","","Int",5);
			}
		}

		/// <summary>
		/// 产品条码
		/// </summary>
		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn("BarCode","","VarChar",6);
			}
		}

		/// <summary>
		/// 产品编码
		/// </summary>
		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode","","VarChar",7);
			}
		}

		/// <summary>
		/// 规格编号
		/// </summary>
		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo","","VarChar",8);
			}
		}

		/// <summary>
		/// 客户货号
		/// </summary>
		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode","","VarChar",9);
			}
		}

		/// <summary>
		/// 中文名称
		/// </summary>
		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName","","VarChar",10);
			}
		}

		/// <summary>
		/// 英文名称
		/// </summary>
		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName","","VarChar",11);
			}
		}

		/// <summary>
		/// 中文描述
		/// </summary>
		public static CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn("GoodsCDesc","","VarChar",12);
			}
		}

		/// <summary>
		/// 英文描述
		/// </summary>
		public static CTableColumn GoodsEDesc
		{
			get
			{
				return new CTableColumn("GoodsEDesc","","VarChar",13);
			}
		}

		/// <summary>
		/// 规格说明
		/// </summary>
		public static CTableColumn GoodsSpec
		{
			get
			{
				return new CTableColumn("GoodsSpec","","VarChar",14);
			}
		}

		/// <summary>
		/// 单位
		/// </summary>
		public static CTableColumn GoodsUnit
		{
			get
			{
				return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",15);
			}
		}

		/// <summary>
		/// 包装说明
		/// </summary>
		public static CTableColumn PackageDesc
		{
			get
			{
				return new CTableColumn("PackageDesc","","VarChar",16);
			}
		}

		/// <summary>
		/// 数量
		/// </summary>
		public static CTableColumn GoodsNum
		{
			get
			{
				return new CTableColumn("GoodsNum","","Decimal",17);
			}
		}

		/// <summary>
		/// 每件数量
		/// </summary>
		public static CTableColumn NumPerPiece
		{
			get
			{
				return new CTableColumn("NumPerPiece","","Decimal",18);
			}
		}

		/// <summary>
		/// 件数
		/// </summary>
		public static CTableColumn PieceNum
		{
			get
			{
				return new CTableColumn("PieceNum","","Decimal",19);
			}
		}

		/// <summary>
		/// 体积
		/// </summary>
		public static CTableColumn GoodsBulk
		{
			get
			{
				return new CTableColumn("GoodsBulk","","Decimal",20);
			}
		}

		/// <summary>
		/// 体积小计
		/// </summary>
		public static CTableColumn TotalBulk
		{
			get
			{
				return new CTableColumn("TotalBulk","","Decimal",21);
			}
		}

		/// <summary>
		/// 毛重
		/// </summary>
		public static CTableColumn GrossWeight
		{
			get
			{
				return new CTableColumn("GrossWeight","","Decimal",22);
			}
		}

		/// <summary>
		/// 净重
		/// </summary>
		public static CTableColumn NetWeight
		{
			get
			{
				return new CTableColumn("NetWeight","","Decimal",23);
			}
		}

		/// <summary>
		/// 毛重小计
		/// </summary>
		public static CTableColumn TotalGross
		{
			get
			{
				return new CTableColumn("TotalGross","","Decimal",24);
			}
		}

		/// <summary>
		/// 净重小计
		/// </summary>
		public static CTableColumn TotalNet
		{
			get
			{
				return new CTableColumn("TotalNet","","Decimal",25);
			}
		}

		/// <summary>
		/// 状态
		/// </summary>
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",26);
			}
		}

		/// <summary>
		/// 外包装单位
		/// </summary>
		public static CTableColumn OuterPackageUnit
		{
			get
			{
				return new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",27);
			}
		}

		/// <summary>
		/// 建档时间
		/// </summary>
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime","","DateTime",28);
			}
		}

		/// <summary>
		/// 编辑时间
		/// </summary>
		public static CTableColumn EditTime
		{
			get
			{
				return new CTableColumn("EditTime","","DateTime",29);
			}
		}

		/// <summary>
		/// 外币单价
		/// </summary>
		public static CTableColumn FrgnunitPrice
		{
			get
			{
				return new CTableColumn("FrgnunitPrice","","Decimal",30);
			}
		}

		/// <summary>
		/// 外币总价
		/// </summary>
		public static CTableColumn FrgnTotalPrice
		{
			get
			{
				return new CTableColumn("FrgnTotalPrice","","Decimal",31);
			}
		}

		/// <summary>
		/// 单价
		/// </summary>
		public static CTableColumn Unitprice
		{
			get
			{
				return new CTableColumn("Unitprice","","Decimal",32);
			}
		}

		/// <summary>
		/// 总价
		/// </summary>
		public static CTableColumn TotalPrice
		{
			get
			{
				return new CTableColumn("TotalPrice","","Decimal",33);
			}
		}

		/// <summary>
		/// 排序
		/// </summary>
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",34);
			}
		}

		/// <summary>
		/// 颜色
		/// </summary>
		public static CTableColumn Color
		{
			get
			{
				return new CTableColumn("Color","DictColor","VarChar",35);
			}
		}

		/// <summary>
		/// 规格GUID
		/// </summary>
		public static CTableColumn SpecGUID
		{
			get
			{
				return new CTableColumn("SpecGUID","","Char",36);
			}
		}

		/// <summary>
		/// 工厂ID
		/// </summary>
		public static CTableColumn SupplyerID
		{
			get
			{
				return new CTableColumn("SupplyerID","","Int",37);
			}
		}

		/// <summary>
		/// 工厂名称
		/// </summary>
		public static CTableColumn SupplyerName
		{
			get
			{
				return new CTableColumn("SupplyerName","","VarChar",38);
			}
		}

		/// <summary>
		/// 报关ID
		/// </summary>
		public static CTableColumn DeclareId
		{
			get
			{
				return new CTableColumn("DeclareId","","Int",39);
			}
		}

		/// <summary>
		/// 原产品的RecGuID
		/// </summary>
		public static CTableColumn SourceGuId
		{
			get
			{
				return new CTableColumn("SourceGuId","","Char",40);
			}
		}

		/// <summary>
		/// OuterLength
		/// </summary>
		public static CTableColumn OuterLength
		{
			get
			{
				return new CTableColumn("OuterLength","","Decimal",41);
			}
		}

		/// <summary>
		/// OuterWidth
		/// </summary>
		public static CTableColumn OuterWidth
		{
			get
			{
				return new CTableColumn("OuterWidth","","Decimal",42);
			}
		}

		/// <summary>
		/// DeclareProductID
		/// </summary>
		public static CTableColumn DeclareProductID
		{
			get
			{
				return new CTableColumn("DeclareProductID","","Int",43);
			}
		}

		/// <summary>
		/// OuterHeight
		/// </summary>
		public static CTableColumn OuterHeight
		{
			get
			{
				return new CTableColumn("OuterHeight","","Decimal",44);
			}
		}

		/// <summary>
		/// OuterSize
		/// </summary>
		public static CTableColumn OuterSize
		{
			get
			{
				return new CTableColumn("OuterSize","","VarChar",45);
			}
		}

		/// <summary>
		/// OuterPiece
		/// </summary>
		public static CTableColumn OuterPiece
		{
			get
			{
				return new CTableColumn("OuterPiece","","Decimal",46);
			}
		}

		/// <summary>
		/// SaleContractID
		/// </summary>
		public static CTableColumn SaleContractID
		{
			get
			{
				return new CTableColumn("SaleContractID","","Int",47);
			}
		}

		/// <summary>
		/// SaleProductID
		/// </summary>
		public static CTableColumn SaleProductID
		{
			get
			{
				return new CTableColumn("SaleProductID","","Int",48);
			}
		}

		/// <summary>
		/// StockType
		/// </summary>
		public static CTableColumn StockType
		{
			get
			{
				return new CTableColumn("StockType","","Char",49);
			}
		}

		/// <summary>
		/// StockID
		/// </summary>
		public static CTableColumn StockID
		{
			get
			{
				return new CTableColumn("StockID","","Int",50);
			}
		}

		/// <summary>
		/// StockProductID
		/// </summary>
		public static CTableColumn StockProductID
		{
			get
			{
				return new CTableColumn("StockProductID","","Int",51);
			}
		}

		/// <summary>
		/// CarryID
		/// </summary>
		public static CTableColumn CarryID
		{
			get
			{
				return new CTableColumn("CarryID","","Int",52);
			}
		}

		/// <summary>
		/// CarryProductID
		/// </summary>
		public static CTableColumn CarryProductID
		{
			get
			{
				return new CTableColumn("CarryProductID","","Int",53);
			}
		}

		/// <summary>
		/// 列表中显示颜色
		/// </summary>
		public static CTableColumn LineColor
		{
			get
			{
				return new CTableColumn("LineColor","","Int",54);
			}
		}

		/// <summary>
		/// 销售合同号
		/// </summary>
		public static CTableColumn SaleContractNo
		{
			get
			{
				return new CTableColumn("SaleContractNo","","VarChar",55);
			}
		}

		/// <summary>
		/// Guid值
		/// </summary>
		public static CTableColumn RecGuid
		{
			get
			{
				return new CTableColumn("RecGuid","","Char",56);
			}
		}

		/// <summary>
		/// 客户合同号
		/// </summary>
		public static CTableColumn CustContractNo
		{
			get
			{
				return new CTableColumn("CustContractNo","","VarChar",57);
			}
		}

		/// <summary>
		/// 客户合同号
		/// </summary>
		public static CTableColumn ProCustContractNo
		{
			get
			{
				return new CTableColumn("ProCustContractNo","","VarChar",58);
			}
		}

		/// <summary>
		/// 发票号
		/// </summary>
		public static CTableColumn InvoiceNo
		{
			get
			{
				return new CTableColumn("InvoiceNo","","VarChar",59);
			}
		}

        #endregion

        private CQueryPara_200157()
		{
            _propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname = "vo_BillSettle_Product_ForClaim";
			#region 初始化附属变量
			_arraylist.Add("BillProductID");
			_column_list.Add("BillProductID","自动ID");
			_list.Add("BillProductID",new CTableColumn("BillProductID","","Int",1));

			_arraylist.Add("BillID");
			_column_list.Add("BillID","主表ID");
			_list.Add("BillID",new CTableColumn("BillID","","Int",2));

			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","产品属性方案");
			_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",3));

			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",4));

			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",5));

			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",6));

			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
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

			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",14));

			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",15));

			_arraylist.Add("PackageDesc");
			_column_list.Add("PackageDesc","包装说明");
			_list.Add("PackageDesc",new CTableColumn("PackageDesc","","VarChar",16));

			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",17));

			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",18));

			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",19));

			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",20));

			_arraylist.Add("TotalBulk");
			_column_list.Add("TotalBulk","体积小计");
			_list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal",21));

			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",22));

			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",23));

			_arraylist.Add("TotalGross");
			_column_list.Add("TotalGross","毛重小计");
			_list.Add("TotalGross",new CTableColumn("TotalGross","","Decimal",24));

			_arraylist.Add("TotalNet");
			_column_list.Add("TotalNet","净重小计");
			_list.Add("TotalNet",new CTableColumn("TotalNet","","Decimal",25));

			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",26));

			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","外包装单位");
			_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",27));

			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","建档时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",28));

			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","编辑时间");
			_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",29));

			_arraylist.Add("FrgnunitPrice");
			_column_list.Add("FrgnunitPrice","单价");
			_list.Add("FrgnunitPrice",new CTableColumn("FrgnunitPrice","","Decimal",30));

			_arraylist.Add("FrgnTotalPrice");
			_column_list.Add("FrgnTotalPrice","总额小计");
			_list.Add("FrgnTotalPrice",new CTableColumn("FrgnTotalPrice","","Decimal",31));

			_arraylist.Add("Unitprice");
			_column_list.Add("Unitprice","成本价");
			_list.Add("Unitprice",new CTableColumn("Unitprice","","Decimal",32));

			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","成本金额");
			_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",33));

			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",34));

			_arraylist.Add("Color");
			_column_list.Add("Color","颜色");
			_list.Add("Color",new CTableColumn("Color","DictColor","VarChar",35));

			_arraylist.Add("SpecGUID");
			_column_list.Add("SpecGUID","规格GUID");
			_list.Add("SpecGUID",new CTableColumn("SpecGUID","","Char",36));

			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","工厂ID");
			_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",37));

			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","工厂名称");
			_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",38));

			_arraylist.Add("DeclareId");
			_column_list.Add("DeclareId","报关ID");
			_list.Add("DeclareId",new CTableColumn("DeclareId","","Int",39));

			_arraylist.Add("SourceGuId");
			_column_list.Add("SourceGuId","原产品的RecGuID");
			_list.Add("SourceGuId",new CTableColumn("SourceGuId","","Char",40));

			_arraylist.Add("OuterLength");
			_column_list.Add("OuterLength","外包装长");
			_list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",41));

			_arraylist.Add("OuterWidth");
			_column_list.Add("OuterWidth","外包装宽");
			_list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",42));

			_arraylist.Add("DeclareProductID");
			_column_list.Add("DeclareProductID","报关产品ID");
			_list.Add("DeclareProductID",new CTableColumn("DeclareProductID","","Int",43));

			_arraylist.Add("OuterHeight");
			_column_list.Add("OuterHeight","外包装高");
			_list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",44));

			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","外包装尺寸(CM)");
			_list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",45));

			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",46));

			_arraylist.Add("SaleContractID");
			_column_list.Add("SaleContractID","销售合同ID");
			_list.Add("SaleContractID",new CTableColumn("SaleContractID","","Int",47));

			_arraylist.Add("SaleProductID");
			_column_list.Add("SaleProductID","销售样品ID");
			_list.Add("SaleProductID",new CTableColumn("SaleProductID","","Int",48));

			_arraylist.Add("StockType");
			_column_list.Add("StockType","采购合同类型");
			_list.Add("StockType",new CTableColumn("StockType","","Char",49));

			_arraylist.Add("StockID");
			_column_list.Add("StockID","采购合同ID");
			_list.Add("StockID",new CTableColumn("StockID","","Int",50));

			_arraylist.Add("StockProductID");
			_column_list.Add("StockProductID","采购合同样品ID");
			_list.Add("StockProductID",new CTableColumn("StockProductID","","Int",51));

			_arraylist.Add("CarryID");
			_column_list.Add("CarryID","出运单ID");
			_list.Add("CarryID",new CTableColumn("CarryID","","Int",52));

			_arraylist.Add("CarryProductID");
			_column_list.Add("CarryProductID","出运样品ID");
			_list.Add("CarryProductID",new CTableColumn("CarryProductID","","Int",53));

			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","列表中显示颜色");
			_list.Add("LineColor",new CTableColumn("LineColor","","Int",54));

			_arraylist.Add("SaleContractNo");
			_column_list.Add("SaleContractNo","销售合同号");
			_list.Add("SaleContractNo",new CTableColumn("SaleContractNo","","VarChar",55));

			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","Guid值");
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",56));

			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",57));

			_arraylist.Add("ProCustContractNo");
			_column_list.Add("ProCustContractNo","客户合同号");
			_list.Add("ProCustContractNo",new CTableColumn("ProCustContractNo","","VarChar",58));

			_arraylist.Add("InvoiceNo");
			_column_list.Add("InvoiceNo","发票号");
			_list.Add("InvoiceNo",new CTableColumn("InvoiceNo","","VarChar",59));

			#endregion
        }
		
        /// <summary>
        /// 获得查询实例
        /// </summary>
        /// <returns></returns>
		public static CQueryPara_200157 Instance()
		{
			return new CQueryPara_200157();
		}

		/// <summary>
		/// 增加比较列
		/// </summary>
		/// <param name="v_columnname">列</param>
		/// <param name="v_columnvalue">比较值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue,OperationMark v_operation)
		{
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,v_operation));
		}

		/// <summary>
		/// 增加比较列	
		/// </summary>
		/// <param name="v_columnname">列</param>
		/// <param name="v_columnvalue">比较值</param>
		/// <param name="v_operation">操作符，取值见EvlaRa.DataLib.OperationMark(1、<、<=、>、>=、=、<>)</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue ,int v_operation)
		{
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		///  增加列显示输出	
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_showcolumname">显示列名</param>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		/// <summary>
		/// 增加列显示输出	
		/// </summary>
		/// <param name="v_columnname">列名</param>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_sort">排序串(如table.col desc,...)</param>
		/// <returns></returns>
        public override DataTable Query(string v_sort)
		{
            using (SqlConnection pConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, pConnection);
            }
		}
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_sort"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder pSql_Show = new StringBuilder();
            StringBuilder pSql_Where = new StringBuilder();
            string[] pShowKeys = ParaDescription.ShowKeys;
            string[] pWhereKeys = ParaDescription.WhereKeys;
            if (pShowKeys.Length > 0)
            {
                pSql_Show.Append("select ");
                for (int i = 0; i < pShowKeys.Length; i++)
                {
                    CQueryShowPara pShowPara = ParaDescription.GetShowPara(pShowKeys[i]);
                    pSql_Show.Append(pShowPara.ColumName.Name + " as " + pShowPara.ShowColumName + ",");
                }
                pSql_Show.Remove(pSql_Show.Length - 1, 1);
                pSql_Show.Append(" from vo_BillSettle_Product_ForClaim with (nolock) ");
            }
            else
            {
                pSql_Show.Append("select * from vo_BillSettle_Product_ForClaim with (nolock) ");
            }
            if (pWhereKeys.Length > 0)
            {
                pSql_Where.Append(" where ");
                for (int i = 0; i < pWhereKeys.Length; i++)
                {
                    CQueryWherePara pWherePara = ParaDescription.GetWherePara(pWhereKeys[i]);
                    pSql_Where.Append(pWherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(pWherePara.Operation) + " " + pWherePara.ColumValue + " and ");
                }
                pSql_Where.Remove(pSql_Where.Length - 4, 4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (pSql_Where.Length > 0)
                {
                    pSql_Where.Append(" and "+this.OtherWhere);
                }
                else
                {
                    pSql_Where.Append(" where " + this.OtherWhere);
                }
            }
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(pSql_Show.ToString() + pSql_Where.ToString() + " " + v_sort, v_connection);
            return dt;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_pagesize">每页大小</param>
        /// <param name="v_pageindex">第几页</param>
        /// <param name="v_sort">排序串(table.col,...)</param>
        /// <param name="v_orderdirection">方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt = 0;
            using (SqlConnection pConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,pConnection);
            }
		}
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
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

            StringBuilder pSql_Show = new StringBuilder();
            StringBuilder pSql_Where = new StringBuilder();
            string[] pShowKeys = ParaDescription.ShowKeys;
            string[] pWhereKeys = ParaDescription.WhereKeys;

            if (pShowKeys.Length > 0)
            {
                for (int i = 0; i < pShowKeys.Length; i++)
                {
                    CQueryShowPara pShowPara = ParaDescription.GetShowPara(pShowKeys[i]);
                    pSql_Show.Append(pShowPara.ColumName.Name + " as " + pShowPara.ShowColumName + ",");
                }
                pSql_Show.Remove(pSql_Show.Length - 1, 1);
            }
            else
            {
                pSql_Show.Append("*");
            }

            if (pWhereKeys.Length > 0)
            {
                for (int i = 0; i < pWhereKeys.Length; i++)
                {
                    CQueryWherePara pWherePara = ParaDescription.GetWherePara(pWhereKeys[i]);
                    pSql_Where.Append(pWherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(pWherePara.Operation) + " " + pWherePara.ColumValue + " and ");
                }
                pSql_Where.Remove(pSql_Where.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (pSql_Where.Length > 0)
                {
                    pSql_Where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    pSql_Where.Append(this.OtherWhere);
                }
            }
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vo_BillSettle_Product_ForClaim", pSql_Where.ToString(), pSql_Show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return dt;
        }
    }
}
