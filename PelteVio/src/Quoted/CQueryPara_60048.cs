/*
 * Describes the columns of the vs_Contract_History view and turns caller-chosen display columns
 * and filter conditions into SQL text that runs against SQL Server. Each of the 57 columns is
 * written out twice: once as a static property that builds a new CTableColumn on every read, and
 * once as an entry the private constructor loads into three collections keyed by column name.
 * Callers get an object through Instance, register display and filter parameters with the Add
 * overloads, may set OtherWhere, and then call a Query method. The plain Query builds a complete
 * select statement itself. The paged Query instead hands separate column, condition and sort
 * fragments to the data access layer, which also reports the total row count.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Quoted
{
	/// <summary>
	/// Derives from CQueryParaBase, which supplies the fields the constructor fills and the
	/// ParaDescription and OtherWhere members that the Query methods read.
	/// </summary>
	public class CQueryPara_60048 : CQueryParaBase
	{
		/// <summary>
		/// 单据ID
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				// Each read of a column property allocates a new CTableColumn, so two reads give
				// two distinct objects. The name, type text and ordinal here must match the entry
				// the constructor adds for the same column, because the two are written out
				// separately.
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
				// Some columns, such as this one, pass a Dict name as the second argument, while
				// plain columns pass an empty string there. The third argument is the type text,
				// here Int.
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
				// PayModel and the place columns pair a Dict name with VarChar, unlike
				// MoneyKindID, PriceTermID, CompanyID and the two status columns, which pair one
				// with Int.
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
				// TransferPlace reuses DictEndPlace, the same name that EndPlace passes, so both
				// columns point at one dictionary.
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
				// ProcustcontractNo has the same caption as CustContractNo (ordinal 8), both in
				// its summary and in the constructor, so only the column name tells the two apart.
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
				// NumPerPiece opens a run of Decimal columns that lasts through FCTotalPrice
				// (ordinals 36 to 49), broken only by GoodsUnit at 45.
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
				// The two GUID columns and MainStatus are the only columns typed Char.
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
				// ApproveStatus and ExecStatus are Int with a Dict name, while MainStatus further
				// down is Char with none.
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
				// SortID closes the ordinal sequence at 57. A new column would take the next
				// number, in both its property and the constructor.
				return new CTableColumn("SortID","","Int",57);
			}
		}

		/// <summary>
		/// The constructor is private, so objects are made through Instance. It loads every column
		/// in ordinal order into three collections: _arraylist holds the names in order,
		/// _column_list maps each name to its caption, and _list maps each name to its
		/// CTableColumn.
		/// </summary>
		private CQueryPara_60048()
		{
			// The Add overloads put their display and filter parameters into this collection.
			this._propertycollection = CQueryParaCollection.Instance();
			// _list and _column_list are Hashtables, so Add throws ArgumentException if a column
			// name is entered twice. A duplicate would make the constructor fail, and with it
			// every call to Instance.
			this._list=new Hashtable();
			this._column_list=new Hashtable();
			this._arraylist=new ArrayList();

			// The same view name is also written literally into the Query methods, so renaming the
			// view means changing it there as well.
			_viewname="vs_Contract_History";
			//单据ID
			this._arraylist.Add("ID");
			// The captions held at run time are the ones added here; the summaries on the static
			// properties are documentation only.
			this._column_list.Add("ID","单据ID");
			this._list.Add("ID",new CTableColumn("ID","","Int",1));

			//合同产品ID
			this._arraylist.Add("ContractProductID");
			this._column_list.Add("ContractProductID","合同产品ID");
			this._list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",2));

			//合同编号
			this._arraylist.Add("ContractNo");
			this._column_list.Add("ContractNo","合同编号");
			this._list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",3));

			//签约日期
			this._arraylist.Add("SignDate");
			this._column_list.Add("SignDate","签约日期");
			this._list.Add("SignDate",new CTableColumn("SignDate","","DateTime",4));

			//客户
			this._arraylist.Add("CustID");
			this._column_list.Add("CustID","客户");
			this._list.Add("CustID",new CTableColumn("CustID","","Int",5));

			//客户编码
			this._arraylist.Add("CustNo");
			this._column_list.Add("CustNo","客户编码");
			this._list.Add("CustNo",new CTableColumn("CustNo","","VarChar",6));

			//客户名称
			this._arraylist.Add("CustName");
			this._column_list.Add("CustName","客户名称");
			this._list.Add("CustName",new CTableColumn("CustName","","VarChar",7));

			//客户合同号
			this._arraylist.Add("CustContractNo");
			this._column_list.Add("CustContractNo","客户合同号");
			this._list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",8));

			//币种
			this._arraylist.Add("MoneyKindID");
			this._column_list.Add("MoneyKindID","币种");
			this._list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",9));

			//价格术语
			this._arraylist.Add("PriceTermID");
			this._column_list.Add("PriceTermID","价格术语");
			this._list.Add("PriceTermID",new CTableColumn("PriceTermID","DictPriceTerm","Int",10));

			//签约公司
			this._arraylist.Add("CompanyID");
			this._column_list.Add("CompanyID","签约公司");
			this._list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",11));

			//操作员编号
			this._arraylist.Add("OpCode");
			this._column_list.Add("OpCode","操作员编号");
			this._list.Add("OpCode",new CTableColumn("OpCode","","VarChar",12));

			//操作员名称
			this._arraylist.Add("OpName");
			this._column_list.Add("OpName","操作员名称");
			this._list.Add("OpName",new CTableColumn("OpName","","VarChar",13));

			//业务员编号
			this._arraylist.Add("CustOpCode");
			this._column_list.Add("CustOpCode","业务员编号");
			this._list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",14));

			//业务员名称
			this._arraylist.Add("CustOpName");
			this._column_list.Add("CustOpName","业务员名称");
			this._list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",15));

			//客户业务员
			this._arraylist.Add("CurrOpCode");
			this._column_list.Add("CurrOpCode","客户业务员");
			this._list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",16));

			//当前业务员
			this._arraylist.Add("NowCustOpCode");
			this._column_list.Add("NowCustOpCode","当前业务员");
			this._list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",17));

			//付款方式
			this._arraylist.Add("PayModel");
			this._column_list.Add("PayModel","付款方式");
			this._list.Add("PayModel",new CTableColumn("PayModel","DictPayMode","VarChar",18));

			//起运地
			this._arraylist.Add("StartPlace");
			this._column_list.Add("StartPlace","起运地");
			this._list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",19));

			//目的地
			this._arraylist.Add("EndPlace");
			this._column_list.Add("EndPlace","目的地");
			this._list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",20));

			//运抵国
			this._arraylist.Add("EndCountry");
			this._column_list.Add("EndCountry","运抵国");
			this._list.Add("EndCountry",new CTableColumn("EndCountry","DictCountry","VarChar",21));

			//转运地
			this._arraylist.Add("TransferPlace");
			this._column_list.Add("TransferPlace","转运地");
			this._list.Add("TransferPlace",new CTableColumn("TransferPlace","DictEndPlace","VarChar",22));

			//产品ID
			this._arraylist.Add("ProductID");
			this._column_list.Add("ProductID","产品ID");
			this._list.Add("ProductID",new CTableColumn("ProductID","","Int",23));

			//规格ID
			this._arraylist.Add("SpecID");
			this._column_list.Add("SpecID","规格ID");
			this._list.Add("SpecID",new CTableColumn("SpecID","","Int",24));

			//属性方案
			this._arraylist.Add("SchemeID");
			this._column_list.Add("SchemeID","属性方案");
			this._list.Add("SchemeID",new CTableColumn("SchemeID","","VarChar",25));

			//产品条码
			this._arraylist.Add("BarCode");
			this._column_list.Add("BarCode","产品条码");
			this._list.Add("BarCode",new CTableColumn("BarCode","","VarChar",26));

			//产品编号
			this._arraylist.Add("GoodsCode");
			this._column_list.Add("GoodsCode","产品编号");
			this._list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",27));

			//客户货号
			this._arraylist.Add("CustGoodsCode");
			this._column_list.Add("CustGoodsCode","客户货号");
			this._list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",28));

			//客户合同号
			this._arraylist.Add("ProcustcontractNo");
			this._column_list.Add("ProcustcontractNo","客户合同号");
			this._list.Add("ProcustcontractNo",new CTableColumn("ProcustcontractNo","","VarChar",29));

			//中文名称
			this._arraylist.Add("GoodsCName");
			this._column_list.Add("GoodsCName","中文名称");
			this._list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",30));

			//英文名称
			this._arraylist.Add("GoodsEName");
			this._column_list.Add("GoodsEName","英文名称");
			this._list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",31));

			//中文描述
			this._arraylist.Add("GoodsCDesc");
			this._column_list.Add("GoodsCDesc","中文描述");
			this._list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",32));

			//英文描述
			this._arraylist.Add("GoodsEDesc");
			this._column_list.Add("GoodsEDesc","英文描述");
			this._list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",33));

			//规格说明
			this._arraylist.Add("GoodsSpec");
			this._column_list.Add("GoodsSpec","规格说明");
			this._list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",34));

			//规格编号
			this._arraylist.Add("SpecNo");
			this._column_list.Add("SpecNo","规格编号");
			this._list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",35));

			//每件数量
			this._arraylist.Add("NumPerPiece");
			this._column_list.Add("NumPerPiece","每件数量");
			this._list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",36));

			//件数
			this._arraylist.Add("PieceNum");
			this._column_list.Add("PieceNum","件数");
			this._list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",37));

			//体积
			this._arraylist.Add("GoodsBulk");
			this._column_list.Add("GoodsBulk","体积");
			this._list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",38));

			//体积小计
			this._arraylist.Add("SubTotalBulk");
			this._column_list.Add("SubTotalBulk","体积小计");
			this._list.Add("SubTotalBulk",new CTableColumn("SubTotalBulk","","Decimal",39));

			//毛重
			this._arraylist.Add("GrossWeight");
			this._column_list.Add("GrossWeight","毛重");
			this._list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",40));

			//毛重小计
			this._arraylist.Add("SubTotalGross");
			this._column_list.Add("SubTotalGross","毛重小计");
			this._list.Add("SubTotalGross",new CTableColumn("SubTotalGross","","Decimal",41));

			//净重
			this._arraylist.Add("NetWeight");
			this._column_list.Add("NetWeight","净重");
			this._list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",42));

			//净重小计
			this._arraylist.Add("SubTotalNet");
			this._column_list.Add("SubTotalNet","净重小计");
			this._list.Add("SubTotalNet",new CTableColumn("SubTotalNet","","Decimal",43));

			//数量
			this._arraylist.Add("GoodsNum");
			this._column_list.Add("GoodsNum","数量");
			this._list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",44));

			//单位
			this._arraylist.Add("GoodsUnit");
			this._column_list.Add("GoodsUnit","单位");
			this._list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",45));

			//单价
			this._arraylist.Add("UnitPrice");
			this._column_list.Add("UnitPrice","单价");
			this._list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",46));

			//小计
			this._arraylist.Add("TotalPrice");
			this._column_list.Add("TotalPrice","小计");
			this._list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",47));

			//外币单价
			this._arraylist.Add("FCUnitPrice");
			this._column_list.Add("FCUnitPrice","外币单价");
			this._list.Add("FCUnitPrice",new CTableColumn("FCUnitPrice","","Decimal",48));

			//外币小计
			this._arraylist.Add("FCTotalPrice");
			this._column_list.Add("FCTotalPrice","外币小计");
			this._list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","","Decimal",49));

			//规格GUID
			this._arraylist.Add("SpecGUID");
			this._column_list.Add("SpecGUID","规格GUID");
			this._list.Add("SpecGUID",new CTableColumn("SpecGUID","","Char",50));

			//单据GUID
			this._arraylist.Add("RecGUID");
			this._column_list.Add("RecGUID","单据GUID");
			this._list.Add("RecGUID",new CTableColumn("RecGUID","","Char",51));

			//合同金额(元)
			this._arraylist.Add("ContractMoney");
			this._column_list.Add("ContractMoney","合同金额(元)");
			this._list.Add("ContractMoney",new CTableColumn("ContractMoney","","Decimal",52));

			//审批状态
			this._arraylist.Add("ApproveStatus");
			this._column_list.Add("ApproveStatus","审批状态");
			this._list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Int",53));

			//执行状态
			this._arraylist.Add("ExecStatus");
			this._column_list.Add("ExecStatus","执行状态");
			this._list.Add("ExecStatus",new CTableColumn("ExecStatus","DictExecStatus","Int",54));

			//主表的状态
			this._arraylist.Add("MainStatus");
			this._column_list.Add("MainStatus","主表的状态");
			this._list.Add("MainStatus",new CTableColumn("MainStatus","","Char",55));

			//制单日期
			this._arraylist.Add("CreateTime");
			this._column_list.Add("CreateTime","制单日期");
			this._list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",56));

			//排序序号
			this._arraylist.Add("SortID");
			this._column_list.Add("SortID","排序序号");
			// This is the last entry, so each collection now holds 57 items. Hashtable enumeration
			// order is not defined, so _arraylist is the only one that keeps the column order.
			this._list.Add("SortID",new CTableColumn("SortID","","Int",57));

		}

		/// <summary>
		/// Each call returns a new object with freshly loaded column collections.
		/// </summary>
		public static CQueryPara_60048 Instance()
		{
			return new CQueryPara_60048();
		}

		/// <summary>
		/// Registers a filter: the column, its value text and the comparison are wrapped in a
		/// CQueryWherePara. The Query methods later write it out as one condition, joined to the
		/// others by and.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast straight to OperationMark. C# allows casting a number outside the
			// enum's defined members without an exception, so ConvertOperationMark alone decides
			// what SQL text such a value becomes.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Registers a display column with an alias. Query writes it as the column name
			// followed by as and v_showcolumname.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			// Registers a display column without an alias; what ShowColumName then holds is
			// decided by CQueryShowPara.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		public override DataTable Query(string v_sort)
		{
			// The connection is built from the current connection string and disposed when the
			// inner Query returns. The DataTable it returns is disconnected, so it stays usable
			// afterwards.
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,conn);
			}
		}

		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			// One builder holds the select and from part and the other holds the where part. They
			// are joined only at the end, together with the sort text.
			StringBuilder v_showcommandtext=new StringBuilder();
			StringBuilder v_wherecommandtext=new StringBuilder();

			// ShowKeys and WhereKeys fix the order of the select list and of the conditions.
			string[] keys=this.ParaDescription.ShowKeys;
			string[] wherekeys=this.ParaDescription.WhereKeys;

			// With no display parameters, the query falls back to every column of the view.
			if(keys.Length>0)
			{
				v_showcommandtext.Append("select ");
				for (int i=0;i<keys.Length;i++)
				{
					CQueryShowPara property=this.ParaDescription.GetShowPara(keys[i]);
					// Each entry is written as "name as alias," and the last comma is cut off
					// afterwards. For example, ContractNo shown as 合同编号 and SignDate shown as 签约日期
					// give "select ContractNo as 合同编号,SignDate as 签约日期 from vs_Contract_History
					// with (nolock) ". The alias is inserted as given, so it must be valid as a
					// SQL Server column alias.
					v_showcommandtext.Append(property.ColumName.Name+" as "+property.ShowColumName+",");
				}
				// This drops the trailing comma. It runs only inside the keys.Length>0 branch, so
				// there is always a comma to remove.
				v_showcommandtext.Remove(v_showcommandtext.Length-1,1);
				// with (nolock) is a SQL Server table hint: the read takes no shared locks and may
				// return uncommitted rows.
				v_showcommandtext.Append(" from vs_Contract_History with (nolock) ");
			}
			else
					v_showcommandtext.Append("select * from vs_Contract_History with (nolock) ");

			if(wherekeys.Length>0)
			{
				v_wherecommandtext.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara property=this.ParaDescription.GetWherePara(wherekeys[i]);
					// Each condition is the column name, the text ConvertOperationMark gives for
					// the operation, and ColumValue, followed by " and ". ColumValue is inserted
					// as it stands, so a VarChar or DateTime value must already carry its own
					// quotes. For example, CustID with 5 and ContractNo with 'A01' give " where
					// CustID <op> 5 and ContractNo <op> 'A01' and " before trimming, where <op> is
					// the converted mark.
					v_wherecommandtext.Append(property.ColumName.Name+" "+ConvertClass.ConvertOperationMark(property.Operation)+" "+property.ColumValue+" and " );	
				}
				// Removing the last four characters strips "and " but keeps the space in front of
				// it, so the where text ends in a space rather than a dangling and.
				v_wherecommandtext.Remove(v_wherecommandtext.Length-4,4);
			}

			// OtherWhere is extra condition text set by the caller and is appended raw. It follows
			// " and " when built conditions exist, and " where " otherwise.
			if(this.OtherWhere.Trim()!="")
			{
				if(v_wherecommandtext.Length>0)
				{
					v_wherecommandtext.Append(" and "+this.OtherWhere);
				}
				else
				{
					// This branch is what supplies the where keyword when OtherWhere is the only
					// condition.
					v_wherecommandtext.Append(" where "+this.OtherWhere);
				}
			}

			// v_sort follows the where text after a single space, so it must be complete SQL, such
			// as an order by clause, or empty.
			DataTable dtTemp = CSqlServerDataQueryAcess.Instance().Run(v_showcommandtext.ToString()+ v_wherecommandtext.ToString()+" "+v_sort, v_connection);
			return dtTemp;
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// An out parameter must be assigned on every path; this sets it before the inner call
			// replaces the value.
			o_allrecord_cnt=0;
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// The count is passed by ref to Run below, and a ref argument must be definitely
			// assigned first, hence the zero.
			o_allrecord_cnt=0;
			// Unlike the plain Query, this method appends the direction word to v_sort. For
			// example, "SignDate" with desc becomes "SignDate desc", and with none it is passed on
			// unchanged.
			if(v_orderdirection!= OrderDirection.none)
			{
				if(v_orderdirection== OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}

			StringBuilder showcolumncommandtext=new StringBuilder();
			StringBuilder wherecommandtext=new StringBuilder();

			string[] keys=this.ParaDescription.ShowKeys;
			string[] wherekeys=this.ParaDescription.WhereKeys;

			// These fragments carry no select, from or where keyword. An empty display list
			// becomes "*", and all the pieces go to Run separately, together with the view name.
			if(keys.Length>0)
			{
				for (int i=0;i<keys.Length;i++)
				{
					CQueryShowPara property=this.ParaDescription.GetShowPara(keys[i]);
					showcolumncommandtext.Append(property.ColumName.Name+" as "+property.ShowColumName+",");
				}
					// This is the same trailing-comma trim as in the plain Query.
					showcolumncommandtext.Remove(showcolumncommandtext.Length-1,1);
			}
			else
					showcolumncommandtext.Append("*");

			if(wherekeys.Length>0)
			{
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara property=this.ParaDescription.GetWherePara(wherekeys[i]);
					wherecommandtext.Append(property.ColumName.Name+" "+ConvertClass.ConvertOperationMark(property.Operation)+" "+property.ColumValue+" and " );	
				}
				// As in the plain Query, cutting four characters strips the final "and " and keeps
				// the space before it.
				wherecommandtext.Remove(wherecommandtext.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(wherecommandtext.Length>0)
				{
					wherecommandtext.Append(" and "+this.OtherWhere);
				}
				else
				{
					// With no built conditions, OtherWhere becomes the whole condition text,
					// passed without a where keyword to match the keyword-free form the other
					// conditions take here.
					wherecommandtext.Append(this.OtherWhere);
				}
			}

			// Run receives the view name, condition text, column list, sort text with its
			// direction, page size and index, the connection, and the row count by ref. Its table
			// is returned as is, and o_allrecord_cnt carries whatever count Run stored.
			DataTable dtTemp = CSqlServerDataQueryAcess.Instance().Run("vs_Contract_History",wherecommandtext.ToString(), showcolumncommandtext.ToString(),v_sort,v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return dtTemp;
		}
	}
}
