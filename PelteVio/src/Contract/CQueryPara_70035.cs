/*
 * Builds and runs read-only queries against the view vs_Contract_History. Static properties expose
 * one CTableColumn descriptor per view column, and the private constructor fills three parallel
 * collections: an ordered list of column keys, display labels, and descriptors. The Add overloads
 * turn a column plus a value and comparison, or a column plus an optional label, into where or
 * show parameters held in _propertycollection. Callers therefore add their conditions and output
 * columns first and then call Query. Query reads the show keys and where keys through
 * ParaDescription, appends any OtherWhere text, and either runs the full SQL string or passes its
 * pieces to a paged Run that also reports the total record count.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Data.SqlClient;

namespace PelteVio.Contract
{
	///TableName:	Contract
	///Description:	查询方案
	public class CQueryPara_70035:CQueryParaBase
	{
		#region Columns Define
		/// <summary>
		/// Each getter builds a new CTableColumn on every access, so two reads never return the
		/// same instance. The arguments are column name, an empty string or a Dict name, a SQL type
		/// name, and a 1-based ordinal. The ordinals run from 1 to 57 in the same order as the
		/// constructor entries below, which repeat the same four values.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ID
		{ get { return new EvlaRa.DataLib.CTableColumn("ID","","Int",1); } }
		public static EvlaRa.DataLib.CTableColumn ContractProductID
		{ get { return new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",2); } }
		public static EvlaRa.DataLib.CTableColumn ContractNo
		{ get { return new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",3); } }
		public static EvlaRa.DataLib.CTableColumn SignDate
		{ get { return new EvlaRa.DataLib.CTableColumn("SignDate","","DateTime",4); } }
		public static EvlaRa.DataLib.CTableColumn CustID
		{ get { return new EvlaRa.DataLib.CTableColumn("CustID","","Int",5); } }
		public static EvlaRa.DataLib.CTableColumn CustNo
		{ get { return new EvlaRa.DataLib.CTableColumn("CustNo","","VarChar",6); } }
		public static EvlaRa.DataLib.CTableColumn CustName
		{ get { return new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",7); } }
		public static EvlaRa.DataLib.CTableColumn CustContractNo
		{ get { return new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",8); } }
		/// <summary>
		/// Here the second argument names DictCurrency instead of being empty. The constructor
		/// entry for MoneyKindID repeats the same value, and every other Dict-backed column below
		/// follows this pattern.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn MoneyKindID
		{ get { return new EvlaRa.DataLib.CTableColumn("MoneyKindID","DictCurrency","Int",9); } }
		public static EvlaRa.DataLib.CTableColumn PriceTermID
		{ get { return new EvlaRa.DataLib.CTableColumn("PriceTermID","DictPriceTerm","Int",10); } }
		public static EvlaRa.DataLib.CTableColumn CompanyID
		{ get { return new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","Int",11); } }
		public static EvlaRa.DataLib.CTableColumn OpCode
		{ get { return new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",12); } }
		public static EvlaRa.DataLib.CTableColumn OpName
		{ get { return new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",13); } }
		public static EvlaRa.DataLib.CTableColumn CustOpCode
		{ get { return new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",14); } }
		public static EvlaRa.DataLib.CTableColumn CustOpName
		{ get { return new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",15); } }
		public static EvlaRa.DataLib.CTableColumn CurrOpCode
		{ get { return new EvlaRa.DataLib.CTableColumn("CurrOpCode","","VarChar",16); } }
		public static EvlaRa.DataLib.CTableColumn NowCustOpCode
		{ get { return new EvlaRa.DataLib.CTableColumn("NowCustOpCode","","VarChar",17); } }
		public static EvlaRa.DataLib.CTableColumn PayModel
		{ get { return new EvlaRa.DataLib.CTableColumn("PayModel","DictPayMode","VarChar",18); } }
		public static EvlaRa.DataLib.CTableColumn StartPlace
		{ get { return new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",19); } }
		public static EvlaRa.DataLib.CTableColumn EndPlace
		{ get { return new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",20); } }
		public static EvlaRa.DataLib.CTableColumn EndCountry
		{ get { return new EvlaRa.DataLib.CTableColumn("EndCountry","DictCountry","VarChar",21); } }
		public static EvlaRa.DataLib.CTableColumn TransferPlace
		{ get { return new EvlaRa.DataLib.CTableColumn("TransferPlace","DictEndPlace","VarChar",22); } }
		public static EvlaRa.DataLib.CTableColumn ProductID
		{ get { return new EvlaRa.DataLib.CTableColumn("ProductID","","Int",23); } }
		public static EvlaRa.DataLib.CTableColumn SpecID
		{ get { return new EvlaRa.DataLib.CTableColumn("SpecID","","Int",24); } }
		public static EvlaRa.DataLib.CTableColumn SchemeID
		{ get { return new EvlaRa.DataLib.CTableColumn("SchemeID","","VarChar",25); } }
		public static EvlaRa.DataLib.CTableColumn BarCode
		{ get { return new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",26); } }
		public static EvlaRa.DataLib.CTableColumn GoodsCode
		{ get { return new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",27); } }
		public static EvlaRa.DataLib.CTableColumn CustGoodsCode
		{ get { return new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",28); } }
		public static EvlaRa.DataLib.CTableColumn ProcustcontractNo
		{ get { return new EvlaRa.DataLib.CTableColumn("ProcustcontractNo","","VarChar",29); } }
		public static EvlaRa.DataLib.CTableColumn GoodsCName
		{ get { return new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",30); } }
		public static EvlaRa.DataLib.CTableColumn GoodsEName
		{ get { return new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",31); } }
		public static EvlaRa.DataLib.CTableColumn GoodsCDesc
		{ get { return new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",32); } }
		public static EvlaRa.DataLib.CTableColumn GoodsEDesc
		{ get { return new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",33); } }
		public static EvlaRa.DataLib.CTableColumn GoodsSpec
		{ get { return new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",34); } }
		public static EvlaRa.DataLib.CTableColumn SpecNo
		{ get { return new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",35); } }
		public static EvlaRa.DataLib.CTableColumn NumPerPiece
		{ get { return new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",36); } }
		public static EvlaRa.DataLib.CTableColumn PieceNum
		{ get { return new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",37); } }
		public static EvlaRa.DataLib.CTableColumn GoodsBulk
		{ get { return new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",38); } }
		public static EvlaRa.DataLib.CTableColumn SubTotalBulk
		{ get { return new EvlaRa.DataLib.CTableColumn("SubTotalBulk","","Decimal",39); } }
		public static EvlaRa.DataLib.CTableColumn GrossWeight
		{ get { return new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",40); } }
		public static EvlaRa.DataLib.CTableColumn SubTotalGross
		{ get { return new EvlaRa.DataLib.CTableColumn("SubTotalGross","","Decimal",41); } }
		public static EvlaRa.DataLib.CTableColumn NetWeight
		{ get { return new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",42); } }
		public static EvlaRa.DataLib.CTableColumn SubTotalNet
		{ get { return new EvlaRa.DataLib.CTableColumn("SubTotalNet","","Decimal",43); } }
		public static EvlaRa.DataLib.CTableColumn GoodsNum
		{ get { return new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",44); } }
		public static EvlaRa.DataLib.CTableColumn GoodsUnit
		{ get { return new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",45); } }
		public static EvlaRa.DataLib.CTableColumn UnitPrice
		{ get { return new EvlaRa.DataLib.CTableColumn("UnitPrice","","Decimal",46); } }
		public static EvlaRa.DataLib.CTableColumn TotalPrice
		{ get { return new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",47); } }
		public static EvlaRa.DataLib.CTableColumn FCUnitPrice
		{ get { return new EvlaRa.DataLib.CTableColumn("FCUnitPrice","","Decimal",48); } }
		public static EvlaRa.DataLib.CTableColumn FCTotalPrice
		{ get { return new EvlaRa.DataLib.CTableColumn("FCTotalPrice","","Decimal",49); } }
		public static EvlaRa.DataLib.CTableColumn SpecGUID
		{ get { return new EvlaRa.DataLib.CTableColumn("SpecGUID","","Char",50); } }
		public static EvlaRa.DataLib.CTableColumn RecGUID
		{ get { return new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",51); } }
		public static EvlaRa.DataLib.CTableColumn ContractMoney
		{ get { return new EvlaRa.DataLib.CTableColumn("ContractMoney","","Decimal",52); } }
		public static EvlaRa.DataLib.CTableColumn ApproveStatus
		{ get { return new EvlaRa.DataLib.CTableColumn("ApproveStatus","DictApproveStatus","Int",53); } }
		public static EvlaRa.DataLib.CTableColumn ExecStatus
		{ get { return new EvlaRa.DataLib.CTableColumn("ExecStatus","DictExecStatus","Int",54); } }
		public static EvlaRa.DataLib.CTableColumn MainStatus
		{ get { return new EvlaRa.DataLib.CTableColumn("MainStatus","","Char",55); } }
		public static EvlaRa.DataLib.CTableColumn CreateTime
		{ get { return new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",56); } }
		public static EvlaRa.DataLib.CTableColumn SortID
		{ get { return new EvlaRa.DataLib.CTableColumn("SortID","","Int",57); } }
		#endregion

		#region Methods
		///<summary>
		///构造函数
		///</summary>
		private CQueryPara_70035()
			:base()
		{
			//属性集合
			_propertycollection=CQueryParaCollection.Instance();
			// Three parallel collections are keyed by column name: _arraylist keeps insertion
			// order, _column_list maps to the label, and _list maps to the descriptor.
			// Hashtable.Add throws on a duplicate key, so each name may be registered only once.
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// The view name is stored here, but both Query methods also write vs_Contract_History
			// directly. A rename has to be made in each place.
			_viewname="vs_Contract_History";
			
			// Every column is registered the same way, in the order list, the label map and the
			// descriptor map. The descriptor must match its static property: for ID that is name
			// ID, empty Dict name, type Int, ordinal 1.
			_arraylist.Add("ID");
			_column_list.Add("ID","单据ID");
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
			
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID","合同产品ID");
			_list.Add("ContractProductID",new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",2));
			
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","合同编号");
			_list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",3));
			
			_arraylist.Add("SignDate");
			_column_list.Add("SignDate","签约日期");
			_list.Add("SignDate",new EvlaRa.DataLib.CTableColumn("SignDate","","DateTime",4));
			
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户");
			_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",5));
			
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户编码");
			_list.Add("CustNo",new EvlaRa.DataLib.CTableColumn("CustNo","","VarChar",6));
			
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",7));
			
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",8));
			
			_arraylist.Add("MoneyKindID");
			_column_list.Add("MoneyKindID","币种");
			_list.Add("MoneyKindID",new EvlaRa.DataLib.CTableColumn("MoneyKindID","DictCurrency","Int",9));
			
			_arraylist.Add("PriceTermID");
			_column_list.Add("PriceTermID","价格术语");
			_list.Add("PriceTermID",new EvlaRa.DataLib.CTableColumn("PriceTermID","DictPriceTerm","Int",10));
			
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","签约公司");
			_list.Add("CompanyID",new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","Int",11));
			
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员编号");
			_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",12));
			
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员名称");
			_list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",13));
			
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员编号");
			_list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",14));
			
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员名称");
			_list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",15));
			
			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode","客户业务员");
			_list.Add("CurrOpCode",new EvlaRa.DataLib.CTableColumn("CurrOpCode","","VarChar",16));
			
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new EvlaRa.DataLib.CTableColumn("NowCustOpCode","","VarChar",17));
			
			_arraylist.Add("PayModel");
			_column_list.Add("PayModel","付款方式");
			_list.Add("PayModel",new EvlaRa.DataLib.CTableColumn("PayModel","DictPayMode","VarChar",18));
			
			_arraylist.Add("StartPlace");
			_column_list.Add("StartPlace","起运地");
			_list.Add("StartPlace",new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",19));
			
			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace","目的地");
			_list.Add("EndPlace",new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",20));
			
			_arraylist.Add("EndCountry");
			_column_list.Add("EndCountry","运抵国");
			_list.Add("EndCountry",new EvlaRa.DataLib.CTableColumn("EndCountry","DictCountry","VarChar",21));
			
			_arraylist.Add("TransferPlace");
			_column_list.Add("TransferPlace","转运地");
			_list.Add("TransferPlace",new EvlaRa.DataLib.CTableColumn("TransferPlace","DictEndPlace","VarChar",22));
			
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",23));
			
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",24));
			
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","属性方案");
			_list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID","","VarChar",25));
			
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",26));
			
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编号");
			_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",27));
			
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",28));
			
			_arraylist.Add("ProcustcontractNo");
			// This label is the same text as the one for CustContractNo, so the two columns cannot
			// be told apart by label alone.
			_column_list.Add("ProcustcontractNo","客户合同号");
			_list.Add("ProcustcontractNo",new EvlaRa.DataLib.CTableColumn("ProcustcontractNo","","VarChar",29));
			
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",30));
			
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",31));
			
			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",32));
			
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",33));
			
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",34));
			
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",35));
			
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",36));
			
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",37));
			
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk",new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",38));
			
			_arraylist.Add("SubTotalBulk");
			_column_list.Add("SubTotalBulk","体积小计");
			_list.Add("SubTotalBulk",new EvlaRa.DataLib.CTableColumn("SubTotalBulk","","Decimal",39));
			
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",40));
			
			_arraylist.Add("SubTotalGross");
			_column_list.Add("SubTotalGross","毛重小计");
			_list.Add("SubTotalGross",new EvlaRa.DataLib.CTableColumn("SubTotalGross","","Decimal",41));
			
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",42));
			
			_arraylist.Add("SubTotalNet");
			_column_list.Add("SubTotalNet","净重小计");
			_list.Add("SubTotalNet",new EvlaRa.DataLib.CTableColumn("SubTotalNet","","Decimal",43));
			
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",44));
			
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",45));
			
			_arraylist.Add("UnitPrice");
			_column_list.Add("UnitPrice","单价");
			_list.Add("UnitPrice",new EvlaRa.DataLib.CTableColumn("UnitPrice","","Decimal",46));
			
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","小计");
			_list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",47));
			
			_arraylist.Add("FCUnitPrice");
			_column_list.Add("FCUnitPrice","外币单价");
			_list.Add("FCUnitPrice",new EvlaRa.DataLib.CTableColumn("FCUnitPrice","","Decimal",48));
			
			_arraylist.Add("FCTotalPrice");
			_column_list.Add("FCTotalPrice","外币小计");
			_list.Add("FCTotalPrice",new EvlaRa.DataLib.CTableColumn("FCTotalPrice","","Decimal",49));
			
			_arraylist.Add("SpecGUID");
			_column_list.Add("SpecGUID","规格GUID");
			_list.Add("SpecGUID",new EvlaRa.DataLib.CTableColumn("SpecGUID","","Char",50));
			
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","单据GUID");
			_list.Add("RecGUID",new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",51));
			
			_arraylist.Add("ContractMoney");
			_column_list.Add("ContractMoney","合同金额(元)");
			_list.Add("ContractMoney",new EvlaRa.DataLib.CTableColumn("ContractMoney","","Decimal",52));
			
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","DictApproveStatus","Int",53));
			
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new EvlaRa.DataLib.CTableColumn("ExecStatus","DictExecStatus","Int",54));
			
			_arraylist.Add("MainStatus");
			_column_list.Add("MainStatus","主表的状态");
			_list.Add("MainStatus",new EvlaRa.DataLib.CTableColumn("MainStatus","","Char",55));
			
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","制单日期");
			_list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",56));
			
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序序号");
			// SortID, ordinal 57, is the last of the 57 registrations; a new column goes after it
			// with ordinal 58 and a matching static property.
			_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",57));
			
		}
		
		///实例化
		public static CQueryPara_70035 Instance()
		{
			// The constructor is private, so this is the only way to get an object. It returns a
			// fresh one with newly built collections on each call.
			return new CQueryPara_70035();
		}
		
		/// 增加查询条件
		/// <summary>
		/// 增加查询条件
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">值</param>
		/// <param name="v_operation">比较符号</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname ,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			// Wraps the column, the raw value string and the comparison into a where parameter.
			// Query later writes the value into the SQL text exactly as given, so a text value
			// must already carry its own quotes, for example 'A1' rather than A1.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		
		/// 增加查询条件
		/// <summary>
		/// 增加查询条件
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">值</param>
		/// <param name="v_operation">比较符号</param>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname ,string v_columnvalue,int v_operation)
		{
			// The int is cast straight to OperationMark with no check that it names a defined
			// member; an undefined number passes through unchanged to ConvertOperationMark during
			// Query.
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}		

		/// 设置显示的列属性
		/// <summary>
		/// 设置显示的列属性
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_showcolumname">显示列名</param>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// Registers a show parameter with a display name. Query emits it as "column as name",
			// so the name must be valid as a SQL alias.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		/// 设置显示的列
		/// <summary>
		/// 设置显示的列
		/// </summary>
		/// <param name="v_columnname">列名</param>

		public override void Add(CTableColumn v_columnname)
		{
			// Registers a show parameter with no explicit display name. The alias Query writes
			// comes from whatever ShowColumName this parameter reports.
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}

		/// 查询 
		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_sort">排序内容(比如：orderid desc)</param>
		public override System.Data.DataTable Query(string v_sort)
		{
			// The connection is built from the current environment's connection string and is not
			// opened here. It is disposed when the inner Query returns, after the DataTable has
			// been produced.
			using(System.Data.SqlClient.SqlConnection v_conn=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_conn);
			}
		}

		/// 查询 
		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_sort">排序内容</param>
		/// <param name="v_connection">SQL连接</param>
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder v_query=new System.Text.StringBuilder();
			System.Text.StringBuilder v_where=new System.Text.StringBuilder();
			// Both key arrays come from ParaDescription. Their order decides the order of the
			// select columns and of the and-joined conditions.
			string[] v_allshowkeys=ParaDescription.ShowKeys;
			string[] v_allwherekeys=ParaDescription.WhereKeys;
			// With no show parameters, all view columns are returned via select *.
			if(v_allshowkeys.Length>0)
			{
				v_query.Append("select ");
				for(int i=0;i<v_allshowkeys.Length;i++)
				{
					CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_allshowkeys[i]);
					// Each column becomes "name as alias,". For example, ContractNo shown as No
					// and SignDate shown as SD give "select ContractNo as No,SignDate as SD,".
					v_query.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				// Drops the single trailing comma left by the loop, giving "select ContractNo as
				// No,SignDate as SD" before the from clause.
				v_query.Remove(v_query.Length-1,1);
				// The view is read with the nolock table hint, so this query does not take shared
				// locks on the rows it reads.
				v_query.Append(" from vs_Contract_History with (nolock) ");
			}
			else
			{
				v_query.Append("select * from vs_Contract_History with (nolock) ");
			}
			if(v_allwherekeys.Length>0)
			{
				v_where.Append(" where ");
				for(int i=0;i<v_allwherekeys.Length;i++)
				{
					CQueryWherePara v_whereitem=ParaDescription.GetWherePara(v_allwherekeys[i]);
					// Each condition is written as "name op value and ", where op is the text
					// ConvertOperationMark returns. For example, ContractNo with = and 'A1' gives
					// "ContractNo = 'A1' and ".
					v_where.Append(v_whereitem.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_whereitem.Operation)+" "+v_whereitem.ColumValue+" and ");
				}
				// Removing the last 4 characters strips "and " from the final condition.
				// "ContractNo = 'A1' and " becomes "ContractNo = 'A1' ", leaving one trailing
				// space.
				v_where.Remove(v_where.Length-4,4);
			}
			// OtherWhere is added only when it has non-blank text. It is joined with " and " after
			// the built conditions, or opens the clause with " where " when there are none.
			if(OtherWhere.Trim()!="")
			{
				if(v_where.Length>0)
				{
					v_where.Append(" and "+OtherWhere);
				}
				else
				{
					v_where.Append(" where "+OtherWhere);
				}
			}
			// The final SQL is select, then where, then a space, then v_sort. v_sort is appended
			// with no keyword added, so it must supply its own clause text; an empty v_sort leaves
			// only a trailing space.
			System.Data.DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run(v_query.ToString()+v_where+" "+v_sort,v_connection);
			return v_dt;
		}

		/// 查询 
		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_sort">排序内容(比如：orderid desc)</param>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// Starts the count at zero; the inner overload assigns the real total through its out
			// parameter.
			o_allrecord_cnt=0;
			using(System.Data.SqlClient.SqlConnection v_conn=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt, v_conn);
			}
		}

		/// 查询 
		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_sort">排序内容</param>
		/// <param name="v_connection">SQL连接</param>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			// Zero is assigned first because the count is passed by ref to Run below, which needs
			// a definitely assigned value.
			o_allrecord_cnt=0;
			// The direction is appended to the caller's sort text. For example, "SignDate" with
			// desc becomes "SignDate desc", with asc becomes "SignDate asc", and with none stays
			// "SignDate".
			if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			System.Text.StringBuilder v_query=new System.Text.StringBuilder();
			System.Text.StringBuilder v_where=new System.Text.StringBuilder();
			string[] v_allshowkeys=ParaDescription.ShowKeys;
			string[] v_allwherekeys=ParaDescription.WhereKeys;

			// In this paged form only the column list is built, with no select or from keywords.
			// Run receives the view name and the column list as separate arguments.
			if(v_allshowkeys.Length>0)
			{
				for(int i=0;i<v_allshowkeys.Length;i++)
				{
					CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_allshowkeys[i]);
					v_query.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				// Removes the trailing comma, the same way as the unpaged Query does.
				v_query.Remove(v_query.Length-1,1);
			}
			else
			{
				// An empty show list yields "*" as the column list for Run.
				v_query.Append("*");
			}
			if(v_allwherekeys.Length>0)
			{	
				// Conditions are written exactly as in the unpaged Query, but without a leading "
				// where ".
				for(int i=0;i<v_allwherekeys.Length;i++)
				{
					CQueryWherePara v_whereitem=ParaDescription.GetWherePara(v_allwherekeys[i]);
					v_where.Append(v_whereitem.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_whereitem.Operation)+" "+v_whereitem.ColumValue+" and ");
				}
				// Strips "and " from the last condition, so for example "SpecID = 5 and " becomes
				// "SpecID = 5 ".
				v_where.Remove(v_where.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(v_where.Length>0)
				{
					v_where.Append(" and "+OtherWhere);
				}
				else
				{
					// With no built conditions, OtherWhere alone becomes the where text. Unlike
					// the unpaged path, no " where " keyword is added here, because the clause
					// text goes to Run as its own argument.
					v_where.Append(OtherWhere);
				}
			}
			// Run takes the view name, where text, column list, sort, page size and page index on
			// the caller's connection, and writes the total count into o_allrecord_cnt by ref. The
			// returned table holds the rows Run returns for the requested page.
			System.Data.DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run("vs_Contract_History",v_where.ToString(),v_query.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_dt;
		}

		#endregion
	}
}
