/*
 * Describes the columns of the vs_Contract_History view and turns the display and filter
 * parameters given to an instance into SQL queries against that view. The constructor fills three
 * parallel collections with the same 57 columns in one order, and matching static properties hand
 * out fresh column descriptors for callers to pass to the Add overloads. Each Add stores either a
 * filter (column, value, operator) or a displayed column in the parameter collection set up by the
 * constructor. The Query overloads read display and filter keys from ParaDescription, join them
 * with OtherWhere, and run either a full statement or a paged request, on a caller's connection or
 * on one they create themselves.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Product
{
	/// <summary>
	/// 视图合同(含历史合同）的查询类
	/// </summary>
	public class CQueryPara_50041 : CQueryParaBase
	{
		/// <summary>
		/// Private, so instances come only from Instance(). Each column is registered three times:
		/// its name is appended to _arraylist in declaration order, a caption is keyed by name in
		/// _column_list, and a CTableColumn is keyed by name in _list. The last CTableColumn
		/// argument is the column's 1-based position, so ContractNo, the third entry, gets 3.
		/// Hashtable.Add throws ArgumentException on a repeated key, so a new column needs a name
		/// not already used here. Captions may repeat; CustContractNo and ProcustcontractNo share
		/// one.
		/// </summary>
		private CQueryPara_50041()
		{
			// This is the parameter collection that all four Add overloads write to. It is fetched
			// from CQueryParaCollection.Instance() once per query object.
			_propertycollection = CQueryParaCollection.Instance();

			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// Name of the view these columns describe. Both Query overloads write the same view
			// name as a literal rather than reading this field.
			_viewname = "vs_Contract_History";

			// CTableColumn takes the column name, a Dict name or empty string, a type spelled as
			// an SqlDbType member name, and the ordinal. The static property of the same name
			// further down returns a descriptor with identical arguments.
			_arraylist.Add("ID");
			_column_list.Add("ID","单据ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));			//单据ID

			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID","合同产品ID");
			_list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",2));		//合同产品ID

			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","合同编号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",3));		//合同编号

			_arraylist.Add("SignDate");
			_column_list.Add("SignDate","签约日期");
			_list.Add("SignDate",new CTableColumn("SignDate","","DateTime",4));		//签约日期

			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户");
			_list.Add("CustID",new CTableColumn("CustID","","Int",5));		//客户

			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户编码");
			_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",6));		//客户编码

			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",7));		//客户名称

			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",8));		//客户合同号

			_arraylist.Add("MoneyKindID");
			_column_list.Add("MoneyKindID","币种");
			// Columns with a non-empty second argument include MoneyKindID, PriceTermID,
			// CompanyID, PayModel, StartPlace, EndPlace, EndCountry, TransferPlace, GoodsUnit,
			// ApproveStatus and ExecStatus. Every other column passes an empty string.
			_list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",9));		//币种

			_arraylist.Add("PriceTermID");
			_column_list.Add("PriceTermID","价格术语");
			_list.Add("PriceTermID",new CTableColumn("PriceTermID","DictPriceTerm","Int",10));		//价格术语

			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","签约公司");
			_list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",11));		//签约公司

			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员编号");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",12));		//操作员编号

			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员名称");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",13));		//操作员名称

			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员编号");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",14));		//业务员编号

			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员名称");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",15));		//业务员名称

			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode","客户业务员");
			_list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",16));		//客户业务员

			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",17));		//当前业务员

			_arraylist.Add("PayModel");
			_column_list.Add("PayModel","付款方式");
			_list.Add("PayModel",new CTableColumn("PayModel","DictPayMode","VarChar",18));		//付款方式

			_arraylist.Add("StartPlace");
			_column_list.Add("StartPlace","起运地");
			_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",19));		//起运地

			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace","目的地");
			_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",20));		//目的地

			_arraylist.Add("EndCountry");
			_column_list.Add("EndCountry","运抵国");
			_list.Add("EndCountry",new CTableColumn("EndCountry","DictCountry","VarChar",21));		//运抵国

			_arraylist.Add("TransferPlace");
			_column_list.Add("TransferPlace","转运地");
			// TransferPlace reuses DictEndPlace, the same Dict name as EndPlace, instead of one of
			// its own.
			_list.Add("TransferPlace",new CTableColumn("TransferPlace","DictEndPlace","VarChar",22));		//转运地

			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",23));		//产品ID

			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",24));		//规格ID

			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","属性方案");
			_list.Add("SchemeID",new CTableColumn("SchemeID","","VarChar",25));		//属性方案

			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",26));		//产品条码

			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编号");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",27));		//产品编号

			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",28));		//客户货号

			// ProcustcontractNo carries the same caption as CustContractNo, so in _column_list the
			// two are told apart only by key.
			_arraylist.Add("ProcustcontractNo");
			_column_list.Add("ProcustcontractNo","客户合同号");
			_list.Add("ProcustcontractNo",new CTableColumn("ProcustcontractNo","","VarChar",29));		//客户合同号

			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",30));		//中文名称

			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",31));		//英文名称

			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",32));		//中文描述

			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",33));		//英文描述

			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",34));		//规格说明

			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",35));		//规格编号

			// From NumPerPiece through FCTotalPrice, ordinals 36 to 49, every column is typed
			// Decimal.
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",36));		//每件数量

			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",37));		//件数

			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",38));		//体积

			_arraylist.Add("SubTotalBulk");
			_column_list.Add("SubTotalBulk","体积小计");
			_list.Add("SubTotalBulk",new CTableColumn("SubTotalBulk","","Decimal",39));		//体积小计

			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",40));		//毛重

			_arraylist.Add("SubTotalGross");
			_column_list.Add("SubTotalGross","毛重小计");
			_list.Add("SubTotalGross",new CTableColumn("SubTotalGross","","Decimal",41));		//毛重小计

			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",42));		//净重

			_arraylist.Add("SubTotalNet");
			_column_list.Add("SubTotalNet","净重小计");
			_list.Add("SubTotalNet",new CTableColumn("SubTotalNet","","Decimal",43));		//净重小计

			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",44));		//数量

			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",45));		//单位

			_arraylist.Add("UnitPrice");
			_column_list.Add("UnitPrice","单价");
			_list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",46));		//单价

			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","小计");
			_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",47));		//小计

			_arraylist.Add("FCUnitPrice");
			_column_list.Add("FCUnitPrice","外币单价");
			_list.Add("FCUnitPrice",new CTableColumn("FCUnitPrice","","Decimal",48));		//外币单价

			_arraylist.Add("FCTotalPrice");
			_column_list.Add("FCTotalPrice","外币小计");
			_list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","","Decimal",49));		//外币小计

			// SpecGUID, RecGUID and MainStatus are the only columns typed Char rather than
			// VarChar.
			_arraylist.Add("SpecGUID");
			_column_list.Add("SpecGUID","规格GUID");
			_list.Add("SpecGUID",new CTableColumn("SpecGUID","","Char",50));		//规格GUID

			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","单据GUID");
			_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",51));		//单据GUID

			_arraylist.Add("ContractMoney");
			_column_list.Add("ContractMoney","合同金额(元)");
			_list.Add("ContractMoney",new CTableColumn("ContractMoney","","Decimal",52));		//合同金额(元)

			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Int",53));		//审批状态

			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","DictExecStatus","Int",54));		//执行状态

			_arraylist.Add("MainStatus");
			_column_list.Add("MainStatus","主表的状态");
			_list.Add("MainStatus",new CTableColumn("MainStatus","","Char",55));		//主表的状态

			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","制单日期");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",56));		//制单日期

			// SortID closes the list with ordinal 57, which equals the column count. A column
			// added after it would take 58, both here and in its static property.
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序序号");
			_list.Add("SortID",new CTableColumn("SortID","","Int",57));		//排序序号

		}

		/// <summary>
		/// 视图合同(含历史合同）的查询类的实例
		/// </summary>
		/// <returns>视图合同(含历史合同）的查询类的实例</returns>
		public static CQueryPara_50041 Instance()
		{
			// A new object is built on every call, so each call re-runs all 57 registrations and
			// takes its parameter collection from CQueryParaCollection.Instance() again.
			return new CQueryPara_50041();
		}

		#region columns

		/// <summary>
		/// 单据ID
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				// Each getter builds a new CTableColumn on every access. Two reads of ID therefore
				// give distinct objects with equal arguments, and comparing them by reference
				// yields false.
				return new CTableColumn("ID","","Int",1);
			}			
		}

		/// <summary>
		/// 合同产品ID
		/// </summary>
		public static CTableColumn ContractProductID
		{
			get
			{
				return new CTableColumn("ContractProductID","","Int",2);
			}			
		}

		/// <summary>
		/// 合同编号
		/// </summary>
		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo","","VarChar",3);
			}			
		}

		/// <summary>
		/// 签约日期
		/// </summary>
		public static CTableColumn SignDate
		{
			get
			{
				return new CTableColumn("SignDate","","DateTime",4);
			}			
		}

		/// <summary>
		/// 客户
		/// </summary>
		public static CTableColumn CustID
		{
			get
			{
				return new CTableColumn("CustID","","Int",5);
			}			
		}

		/// <summary>
		/// 客户编码
		/// </summary>
		public static CTableColumn CustNo
		{
			get
			{
				return new CTableColumn("CustNo","","VarChar",6);
			}			
		}

		/// <summary>
		/// 客户名称
		/// </summary>
		public static CTableColumn CustName
		{
			get
			{
				return new CTableColumn("CustName","","VarChar",7);
			}			
		}

		/// <summary>
		/// 客户合同号
		/// </summary>
		public static CTableColumn CustContractNo
		{
			get
			{
				return new CTableColumn("CustContractNo","","VarChar",8);
			}			
		}

		/// <summary>
		/// 币种
		/// </summary>
		public static CTableColumn MoneyKindID
		{
			get
			{
				// These arguments, including DictCurrency, match the constructor's entry for
				// MoneyKindID.
				return new CTableColumn("MoneyKindID","DictCurrency","Int",9);
			}			
		}

		/// <summary>
		/// 价格术语
		/// </summary>
		public static CTableColumn PriceTermID
		{
			get
			{
				return new CTableColumn("PriceTermID","DictPriceTerm","Int",10);
			}			
		}

		/// <summary>
		/// 签约公司
		/// </summary>
		public static CTableColumn CompanyID
		{
			get
			{
				return new CTableColumn("CompanyID","DictCompany","Int",11);
			}			
		}

		/// <summary>
		/// 操作员编号
		/// </summary>
		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode","","VarChar",12);
			}			
		}

		/// <summary>
		/// 操作员名称
		/// </summary>
		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName","","VarChar",13);
			}			
		}

		/// <summary>
		/// 业务员编号
		/// </summary>
		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode","","VarChar",14);
			}			
		}

		/// <summary>
		/// 业务员名称
		/// </summary>
		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName","","VarChar",15);
			}			
		}

		/// <summary>
		/// 客户业务员
		/// </summary>
		public static CTableColumn CurrOpCode
		{
			get
			{
				return new CTableColumn("CurrOpCode","","VarChar",16);
			}			
		}

		/// <summary>
		/// 当前业务员
		/// </summary>
		public static CTableColumn NowCustOpCode
		{
			get
			{
				return new CTableColumn("NowCustOpCode","","VarChar",17);
			}			
		}

		/// <summary>
		/// 付款方式
		/// </summary>
		public static CTableColumn PayModel
		{
			get
			{
				return new CTableColumn("PayModel","DictPayMode","VarChar",18);
			}			
		}

		/// <summary>
		/// 起运地
		/// </summary>
		public static CTableColumn StartPlace
		{
			get
			{
				return new CTableColumn("StartPlace","DictStartPlace","VarChar",19);
			}			
		}

		/// <summary>
		/// 目的地
		/// </summary>
		public static CTableColumn EndPlace
		{
			get
			{
				return new CTableColumn("EndPlace","DictEndPlace","VarChar",20);
			}			
		}

		/// <summary>
		/// 运抵国
		/// </summary>
		public static CTableColumn EndCountry
		{
			get
			{
				return new CTableColumn("EndCountry","DictCountry","VarChar",21);
			}			
		}

		/// <summary>
		/// 转运地
		/// </summary>
		public static CTableColumn TransferPlace
		{
			get
			{
				// Like the constructor entry, this getter pairs TransferPlace with DictEndPlace
				// and ordinal 22.
				return new CTableColumn("TransferPlace","DictEndPlace","VarChar",22);
			}			
		}

		/// <summary>
		/// 产品ID
		/// </summary>
		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID","","Int",23);
			}			
		}

		/// <summary>
		/// 规格ID
		/// </summary>
		public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID","","Int",24);
			}			
		}

		/// <summary>
		/// 属性方案
		/// </summary>
		public static CTableColumn SchemeID
		{
			get
			{
				return new CTableColumn("SchemeID","","VarChar",25);
			}			
		}

		/// <summary>
		/// 产品条码
		/// </summary>
		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn("BarCode","","VarChar",26);
			}			
		}

		/// <summary>
		/// 产品编号
		/// </summary>
		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode","","VarChar",27);
			}			
		}

		/// <summary>
		/// 客户货号
		/// </summary>
		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode","","VarChar",28);
			}			
		}

		/// <summary>
		/// 客户合同号
		/// </summary>
		public static CTableColumn ProcustcontractNo
		{
			get
			{
				return new CTableColumn("ProcustcontractNo","","VarChar",29);
			}			
		}

		/// <summary>
		/// 中文名称
		/// </summary>
		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName","","VarChar",30);
			}			
		}

		/// <summary>
		/// 英文名称
		/// </summary>
		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName","","VarChar",31);
			}			
		}

		/// <summary>
		/// 中文描述
		/// </summary>
		public static CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn("GoodsCDesc","","VarChar",32);
			}			
		}

		/// <summary>
		/// 英文描述
		/// </summary>
		public static CTableColumn GoodsEDesc
		{
			get
			{
				return new CTableColumn("GoodsEDesc","","VarChar",33);
			}			
		}

		/// <summary>
		/// 规格说明
		/// </summary>
		public static CTableColumn GoodsSpec
		{
			get
			{
				return new CTableColumn("GoodsSpec","","VarChar",34);
			}			
		}

		/// <summary>
		/// 规格编号
		/// </summary>
		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo","","VarChar",35);
			}			
		}

		/// <summary>
		/// 每件数量
		/// </summary>
		public static CTableColumn NumPerPiece
		{
			get
			{
				return new CTableColumn("NumPerPiece","","Decimal",36);
			}			
		}

		/// <summary>
		/// 件数
		/// </summary>
		public static CTableColumn PieceNum
		{
			get
			{
				return new CTableColumn("PieceNum","","Decimal",37);
			}			
		}

		/// <summary>
		/// 体积
		/// </summary>
		public static CTableColumn GoodsBulk
		{
			get
			{
				return new CTableColumn("GoodsBulk","","Decimal",38);
			}			
		}

		/// <summary>
		/// 体积小计
		/// </summary>
		public static CTableColumn SubTotalBulk
		{
			get
			{
				return new CTableColumn("SubTotalBulk","","Decimal",39);
			}			
		}

		/// <summary>
		/// 毛重
		/// </summary>
		public static CTableColumn GrossWeight
		{
			get
			{
				return new CTableColumn("GrossWeight","","Decimal",40);
			}			
		}

		/// <summary>
		/// 毛重小计
		/// </summary>
		public static CTableColumn SubTotalGross
		{
			get
			{
				return new CTableColumn("SubTotalGross","","Decimal",41);
			}			
		}

		/// <summary>
		/// 净重
		/// </summary>
		public static CTableColumn NetWeight
		{
			get
			{
				return new CTableColumn("NetWeight","","Decimal",42);
			}			
		}

		/// <summary>
		/// 净重小计
		/// </summary>
		public static CTableColumn SubTotalNet
		{
			get
			{
				return new CTableColumn("SubTotalNet","","Decimal",43);
			}			
		}

		/// <summary>
		/// 数量
		/// </summary>
		public static CTableColumn GoodsNum
		{
			get
			{
				return new CTableColumn("GoodsNum","","Decimal",44);
			}			
		}

		/// <summary>
		/// 单位
		/// </summary>
		public static CTableColumn GoodsUnit
		{
			get
			{
				return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",45);
			}			
		}

		/// <summary>
		/// 单价
		/// </summary>
		public static CTableColumn UnitPrice
		{
			get
			{
				return new CTableColumn("UnitPrice","","Decimal",46);
			}			
		}

		/// <summary>
		/// 小计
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
		/// 规格GUID
		/// </summary>
		public static CTableColumn SpecGUID
		{
			get
			{
				// Char type and ordinal 50 match the constructor entry for SpecGUID.
				return new CTableColumn("SpecGUID","","Char",50);
			}			
		}

		/// <summary>
		/// 单据GUID
		/// </summary>
		public static CTableColumn RecGUID
		{
			get
			{
				return new CTableColumn("RecGUID","","Char",51);
			}			
		}

		/// <summary>
		/// 合同金额(元)
		/// </summary>
		public static CTableColumn ContractMoney
		{
			get
			{
				return new CTableColumn("ContractMoney","","Decimal",52);
			}			
		}

		/// <summary>
		/// 审批状态
		/// </summary>
		public static CTableColumn ApproveStatus
		{
			get
			{
				return new CTableColumn("ApproveStatus","DictApproveStatus","Int",53);
			}			
		}

		/// <summary>
		/// 执行状态
		/// </summary>
		public static CTableColumn ExecStatus
		{
			get
			{
				return new CTableColumn("ExecStatus","DictExecStatus","Int",54);
			}			
		}

		/// <summary>
		/// 主表的状态
		/// </summary>
		public static CTableColumn MainStatus
		{
			get
			{
				return new CTableColumn("MainStatus","","Char",55);
			}			
		}

		/// <summary>
		/// 制单日期
		/// </summary>
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime","","DateTime",56);
			}			
		}

		/// <summary>
		/// 排序序号
		/// </summary>
		public static CTableColumn SortID
		{
			get
			{
				// Ordinal 57 matches the last constructor entry, keeping the two lists aligned.
				return new CTableColumn("SortID","","Int",57);
			}			
		}
		#endregion

		#region Methods


		/// <summary>
		/// Stores a filter condition. In the Query overloads the ColumValue is written into the
		/// WHERE text as it stands, with no quoting added by those methods.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// Works like the previous overload, except the operator arrives as an int and is cast to
		/// OperationMark. C# does not range-check enum casts, so any int passes through to
		/// ConvertOperationMark unchanged.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}


		/// <summary>
		/// Stores a display column. v_showcolumname is what the Query overloads write after " as "
		/// in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Stores a display column without an alias argument. The Query overloads still write " as
		/// " followed by whatever ShowColumName that parameter holds.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Builds a connection from the current environment's connection string and passes it to
		/// the two-argument overload. The using block disposes the connection once the DataTable
		/// has been returned, so the connection lasts only for this one call.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,v_connection);
			}
		}
				
		/// <summary>
		/// Builds one complete SELECT statement and runs it on v_connection. With show keys A and B
		/// aliased X and Y and one filter ID = 5, the text becomes "select A as X,B as Y from
		/// vs_Contract_History with (nolock) " + " where ID = 5 " + " " + v_sort. The sort text
		/// follows a single space as passed, with nothing added around it, so any ORDER BY keyword
		/// has to be inside v_sort.
		/// </summary>
		public  override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			System.Text.StringBuilder v_selectstr = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wherestr = new System.Text.StringBuilder();

			#region 显示
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			// With no show keys the statement falls back to select *, which returns every view
			// column under its own name.
			if(showkeys.Length>0)
			{
				v_selectstr.Append("select ");
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara v_para = ParaDescription.GetShowPara(showkeys[i]);
					v_selectstr.Append(v_para.ColumName.Name+" as "+v_para.ShowColumName+",");	
				}
				// Removes the comma left behind by the last alias.
				v_selectstr.Remove(v_selectstr.Length - 1,1);
				// with (nolock) is the SQL Server hint for read-uncommitted reads, so returned
				// rows can include changes that other transactions have not yet committed.
				v_selectstr.Append(" from vs_Contract_History with (nolock) ");
			}
			else
			{
				v_selectstr.Append("select * from vs_Contract_History with (nolock) ");
			}
			
			#endregion

			#region Where
			// All filter conditions are joined with "and". Any other combination has to come in
			// through OtherWhere.
			if(wherekeys.Length>0)
			{
				v_wherestr.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara v_para = ParaDescription.GetWherePara(wherekeys[i]);
					// Joins the column name, the operator text from ConvertOperationMark and
					// ColumValue with single spaces.
					v_wherestr.Append(v_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_para.Operation)+" "+v_para.ColumValue+" and ");
				}
				// Each condition ends in " and ", which is five characters. Removing the last four
				// drops "and " but keeps a space, so " where ID = 5 and " becomes " where ID = 5
				// ".
				v_wherestr.Remove(v_wherestr.Length - 4,4);
			}
			
			//增加其他where条件到Where后面
			if(OtherWhere.Trim() != "")
			{
				// A non-blank OtherWhere is joined after the built conditions with " and ", or
				// opens the clause with " where " when there were none. Trim is called on it, so
				// OtherWhere has to be non-null, and a whitespace-only value adds nothing.
				if(v_wherestr.Length > 0)
					v_wherestr.Append(" and " + OtherWhere);
				else
					v_wherestr.Append(" where " + OtherWhere);
			}
			#endregion

			// Joins the select text, the where text and the sort, then hands the whole statement
			// to CSqlServerDataQueryAcess to run on v_connection.
			DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(v_selectstr.ToString() + v_wherestr.ToString() +" "+ v_sort,v_connection);		
			return v_table;
		}

		/// <summary>
		/// Paged counterpart of Query(string), with the same connection handling. The count starts
		/// at 0 and is assigned again by the overload it calls.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// OrderDirection.none leaves v_sort unchanged. desc appends " desc" and any other
			// value appends " asc", so v_sort "SignDate" with desc is passed on as "SignDate
			// desc".
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}
			System.Text.StringBuilder v_selectstr = new System.Text.StringBuilder();
			System.Text.StringBuilder v_wherestr = new System.Text.StringBuilder();			

			#region 显示
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			// The select list is built without the select keyword or a FROM clause, and is "*"
			// when there are no show keys. The view name reaches Run as a separate argument.
			if(showkeys.Length>0)
			{
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara v_para = ParaDescription.GetShowPara(showkeys[i]);
					v_selectstr.Append(v_para.ColumName.Name+" as "+v_para.ShowColumName+",");	
				}
				v_selectstr.Remove(v_selectstr.Length - 1,1);
			}
			else
			{
				v_selectstr.Append("*");
			}
			#endregion

			#region Where
			// Conditions are joined as in the one-shot Query but without a leading " where ", so a
			// single filter leaves text such as "ID = 5 ".
			if(wherekeys.Length>0)
			{
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara v_para = ParaDescription.GetWherePara(wherekeys[i]);
					v_wherestr.Append(v_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_para.Operation)+" "+v_para.ColumValue+" and ");
				}
				v_wherestr.Remove(v_wherestr.Length - 4,4);
			}

			//增加其他where条件到Where后面
			if(OtherWhere.Trim() != "")
			{
				// With no built conditions, OtherWhere is passed on bare, matching the
				// keyword-free condition text built above.
				if(v_wherestr.Length > 0)
					v_wherestr.Append(" and " + OtherWhere);
				else
					v_wherestr.Append(OtherWhere);
			}
			#endregion

			// Run receives the view name, condition text, select list, sort, page size, page index
			// and connection as separate arguments. o_allrecord_cnt goes by ref, so Run can write
			// a total back into it; otherwise it stays 0.
			DataTable v_table = CSqlServerDataQueryAcess.Instance().Run("vs_Contract_History",v_wherestr.ToString(),v_selectstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);		
			return v_table;
		}
		#endregion
	}
}
