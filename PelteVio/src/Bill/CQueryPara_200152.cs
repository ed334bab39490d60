/*
 * Builds and runs SQL Server SELECT queries against the view Vs_Product_Join_BillDeclare. It also
 * exposes CTableColumn descriptors for the view's columns, both as static properties and in lookup
 * tables the private constructor fills. A caller gets an object from Instance(), registers display
 * columns and filter conditions through the Add overloads, which pass them to _propertycollection,
 * and may set the inherited OtherWhere text. Then the caller calls one of the Query overloads.
 * Those overloads read the registered show and where keys from the inherited ParaDescription,
 * concatenate them into a select list and a where clause, and hand the text to
 * CSqlServerDataQueryAcess, either as one statement or as parts for a paged run.
 */
#pragma warning disable 1591

namespace PelteVio.Bill
{
	using System;
	using System.Text;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using System.Collections.Generic;
	using DataComponent.SqlServer;
	using EvlaRa.DataLib;
	using EvlaRa.WebAppPlat;
	
    /// <remarks>
    /// <newpara>Create DateTime:2013-2-21 19:55:35</newpara>
	/// </remarks>
	public class CQueryPara_200152 : CQueryParaBase
	{
		/// <summary>
		/// Each static column property returns a descriptor built from the view column name, a
		/// second string that is empty or a "Dict"-prefixed name, the SQL type name, and an
		/// integer, and these four arguments match the entry the constructor adds for the same
		/// name.
		/// </summary>
		public static CTableColumn ParentID
		{
			get
			{
				// Each read constructs a new CTableColumn, so two reads of the same property never
				// return the same instance and changing one result leaves later reads unaffected.
				return new CTableColumn("ParentID", "", "Int", 2);
			}
		}

		public static CTableColumn InvoiceNo
		{
			get
			{
				return new CTableColumn("InvoiceNo", "", "VarChar", 3);
			}
		}

		public static CTableColumn CustID
		{
			get
			{
				return new CTableColumn("CustID", "", "Int", 4);
			}
		}

		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo", "", "VarChar", 5);
			}
		}

		public static CTableColumn SettleMode
		{
			get
			{
				// The second argument is concatenated from two literals, so it is the single
				// string "DictSettleMode"; columns that have no such name pass an empty string
				// instead.
				return new CTableColumn("SettleMode", "Dict" + "SettleMode", "VarChar", 5);
			}
		}

		public static CTableColumn PriceTerm
		{
			get
			{
				return new CTableColumn("PriceTerm", "Dict" + "PriceTerm", "VarChar", 6);
			}
		}

		public static CTableColumn MoneyKind
		{
			get
			{
				// The second argument need not repeat the column name: MoneyKind is an Int column
				// whose second string is "DictCurrency".
				return new CTableColumn("MoneyKind", "Dict" + "Currency", "Int", 7);
			}
		}

		public static CTableColumn ShippingDate
		{
			get
			{
				return new CTableColumn("ShippingDate", "", "DateTime", 8);
			}
		}

		public static CTableColumn BankID
		{
			get
			{
				return new CTableColumn("BankID", "Dict" + "BankAcco", "Int", 9);
			}
		}

		public static CTableColumn CustOpCode
		{
			get
			{
				// Several columns share one second string: CustOpCode, OpCode, CurrOpCode and
				// ApproveOpCode all pass "DictUser".
				return new CTableColumn("CustOpCode", "Dict" + "User", "VarChar", 10);
			}
		}

		public static CTableColumn DeliverDate
		{
			get
			{
				// DeliverDate is declared as VarChar rather than DateTime, unlike ShippingDate,
				// InvoiceDate, CreateTime and EditTime, so any value compared against it in a
				// filter is handled as text.
				return new CTableColumn("DeliverDate", "", "VarChar", 12);
			}
		}

		public static CTableColumn BatchMode
		{
			get
			{
				return new CTableColumn("BatchMode", "Dict" + "BatchMode", "VarChar", 12);
			}
		}

		public static CTableColumn TransferMode
		{
			get
			{
				return new CTableColumn("TransferMode", "Dict" + "Transshipment", "VarChar", 13);
			}
		}

		public static CTableColumn InvoiceDate
		{
			get
			{
				return new CTableColumn("InvoiceDate", "", "DateTime", 15);
			}
		}

		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode", "Dict" + "User", "VarChar", 16);
			}
		}

		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName", "", "VarChar", 17);
			}
		}

		public static CTableColumn PackageType
		{
			get
			{
				// This prefix is "Dict_" rather than "Dict", so the second string becomes
				// "Dict_PackageType"; any code matching these strings has to use that exact text.
				return new CTableColumn("PackageType", "Dict_" + "PackageType", "VarChar", 17);
			}
		}

		public static CTableColumn ExchangeRate
		{
			get
			{
				// ExchangeRate and the other Decimal columns are distinguished from Int columns
				// only by this type string, so changing a column's SQL type means editing both
				// this property and the constructor entry.
				return new CTableColumn("ExchangeRate", "", "Decimal", 20);
			}
		}

		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName", "", "VarChar", 20);
			}
		}

		public static CTableColumn SupplyerID
		{
			get
			{
				return new CTableColumn("SupplyerID", "", "Int", 21);
			}
		}

		public static CTableColumn CurrOpCode
		{
			get
			{
				return new CTableColumn("CurrOpCode", "Dict" + "User", "VarChar", 21);
			}
		}

		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime", "", "DateTime", 24);
			}
		}

		public static CTableColumn SupplyerName
		{
			get
			{
				return new CTableColumn("SupplyerName", "", "VarChar", 25);
			}
		}

		public static CTableColumn MainStatus
		{
			get
			{
				return new CTableColumn("MainStatus", "", "Char", 26);
			}
		}

		public static CTableColumn EditTime
		{
			get
			{
				return new CTableColumn("EditTime", "", "DateTime", 27);
			}
		}

		public static CTableColumn ShipPropertyID
		{
			get
			{
				return new CTableColumn("ShipPropertyID", "", "VarChar", 28);
			}
		}

		public static CTableColumn MainCarryID
		{
			get
			{
				return new CTableColumn("MainCarryID", "", "Int", 29);
			}
		}

		public static CTableColumn CompanyID
		{
			get
			{
				// CompanyID passes the same integer, 29, as MainCarryID; nothing in this class
				// requires that integer to be unique across columns.
				return new CTableColumn("CompanyID", "Dict" + "Company", "Int", 29);
			}
		}

		public static CTableColumn CustBoxID
		{
			get
			{
				return new CTableColumn("CustBoxID", "", "Int", 30);
			}
		}

		public static CTableColumn ApproveStatus
		{
			get
			{
				return new CTableColumn("ApproveStatus", "Dict" + "ApproveStatus", "Char", 31);
			}
		}

		public static CTableColumn DeclareID
		{
			get
			{
				return new CTableColumn("DeclareID", "", "Int", 32);
			}
		}

		public static CTableColumn ExecStatus
		{
			get
			{
				return new CTableColumn("ExecStatus", "Dict" + "ExecStatus", "Char", 32);
			}
		}

		public static CTableColumn ApproveOpCode
		{
			get
			{
				return new CTableColumn("ApproveOpCode", "Dict" + "User", "VarChar", 34);
			}
		}

		public static CTableColumn ApproveLevel
		{
			get
			{
				return new CTableColumn("ApproveLevel", "", "Int", 35);
			}
		}

		public static CTableColumn ApproveFlowID
		{
			get
			{
				return new CTableColumn("ApproveFlowID", "", "Int", 37);
			}
		}

		public static CTableColumn LineColor
		{
			get
			{
				return new CTableColumn("LineColor", "", "Int", 38);
			}
		}

		public static CTableColumn CarryFee
		{
			get
			{
				return new CTableColumn("CarryFee", "", "Decimal", 39);
			}
		}

		public static CTableColumn Premium
		{
			get
			{
				return new CTableColumn("Premium", "", "Decimal", 40);
			}
		}

		public static CTableColumn FaxNum
		{
			get
			{
				return new CTableColumn("FaxNum", "", "Int", 41);
			}
		}

		public static CTableColumn ReportNum
		{
			get
			{
				return new CTableColumn("ReportNum", "", "Int", 42);
			}
		}

		public static CTableColumn IncidentalExpenses
		{
			get
			{
				return new CTableColumn("IncidentalExpenses", "", "Decimal", 43);
			}
		}

		public static CTableColumn IsAutoNo
		{
			get
			{
				return new CTableColumn("IsAutoNo", "", "Char", 45);
			}
		}

		public static CTableColumn InvoiceMoney
		{
			get
			{
				return new CTableColumn("InvoiceMoney", "", "Decimal", 46);
			}
		}

		public static CTableColumn DeclareProductID
		{
			get
			{
				return new CTableColumn("DeclareProductID", "", "Int", 47);
			}
		}

		public static CTableColumn SchemeID
		{
			get
			{
				return new CTableColumn("SchemeID", "", "Int", 48);
			}
		}

		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID", "", "Int", 49);
			}
		}

		public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID", "", "Int", 50);
			}
		}

		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn("BarCode", "", "VarChar", 51);
			}
		}

		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode", "", "VarChar", 52);
			}
		}

		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo", "", "VarChar", 53);
			}
		}

		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode", "", "VarChar", 54);
			}
		}

		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName", "", "VarChar", 55);
			}
		}

		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName", "", "VarChar", 56);
			}
		}

		public static CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn("GoodsCDesc", "", "VarChar", 57);
			}
		}

		public static CTableColumn GoodsSpec
		{
			get
			{
				return new CTableColumn("GoodsSpec", "", "VarChar", 58);
			}
		}

		public static CTableColumn PackageDesc
		{
			get
			{
				return new CTableColumn("PackageDesc", "", "VarChar", 59);
			}
		}

		public static CTableColumn GoodsUnit
		{
			get
			{
				return new CTableColumn("GoodsUnit", "Dict" + "NumUnt", "VarChar", 59);
			}
		}

		public static CTableColumn GoodsBulk
		{
			get
			{
				return new CTableColumn("GoodsBulk", "", "Decimal", 60);
			}
		}

		public static CTableColumn TotalBulk
		{
			get
			{
				return new CTableColumn("TotalBulk", "", "Decimal", 61);
			}
		}

		public static CTableColumn TotalGross
		{
			get
			{
				return new CTableColumn("TotalGross", "", "Decimal", 63);
			}
		}

		public static CTableColumn TotalNet
		{
			get
			{
				return new CTableColumn("TotalNet", "", "Decimal", 64);
			}
		}

		public static CTableColumn GoodsNum
		{
			get
			{
				return new CTableColumn("GoodsNum", "", "Decimal", 65);
			}
		}

		public static CTableColumn GrossWeight
		{
			get
			{
				return new CTableColumn("GrossWeight", "", "Decimal", 66);
			}
		}

		public static CTableColumn NetWeight
		{
			get
			{
				return new CTableColumn("NetWeight", "", "Decimal", 67);
			}
		}

		public static CTableColumn NumPerPiece
		{
			get
			{
				return new CTableColumn("NumPerPiece", "", "Decimal", 68);
			}
		}

		public static CTableColumn PieceNum
		{
			get
			{
				return new CTableColumn("PieceNum", "", "Decimal", 69);
			}
		}

		public static CTableColumn HSCode
		{
			get
			{
				return new CTableColumn("HSCode", "", "VarChar", 70);
			}
		}

		public static CTableColumn BillGoodsName
		{
			get
			{
				return new CTableColumn("BillGoodsName", "", "VarChar", 71);
			}
		}

		public static CTableColumn StockPrice
		{
			get
			{
				return new CTableColumn("StockPrice", "", "Decimal", 72);
			}
		}

		public static CTableColumn DeclarePrice
		{
			get
			{
				return new CTableColumn("DeclarePrice", "", "Decimal", 73);
			}
		}

		public static CTableColumn BillGoodsEName
		{
			get
			{
				return new CTableColumn("BillGoodsEName", "", "VarChar", 74);
			}
		}

		public static CTableColumn AddRate
		{
			get
			{
				return new CTableColumn("AddRate", "", "Decimal", 75);
			}
		}

		public static CTableColumn OuterPackageUnit
		{
			get
			{
				return new CTableColumn("OuterPackageUnit", "Dict" + "PackageUnt", "VarChar", 75);
			}
		}

		public static CTableColumn BackRate
		{
			get
			{
				return new CTableColumn("BackRate", "", "Decimal", 76);
			}
		}

		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID", "", "Int", 77);
			}
		}

		public static CTableColumn OuterLength
		{
			get
			{
				return new CTableColumn("OuterLength", "", "Decimal", 79);
			}
		}

		public static CTableColumn OuterWidth
		{
			get
			{
				return new CTableColumn("OuterWidth", "", "Decimal", 80);
			}
		}

		public static CTableColumn OuterHeight
		{
			get
			{
				return new CTableColumn("OuterHeight", "", "Decimal", 81);
			}
		}

		public static CTableColumn OuterPiece
		{
			get
			{
				return new CTableColumn("OuterPiece", "", "Decimal", 82);
			}
		}

		public static CTableColumn FTotalPrice
		{
			get
			{
				return new CTableColumn("FTotalPrice", "", "Decimal", 84);
			}
		}

		public static CTableColumn FunitPrice
		{
			get
			{
				return new CTableColumn("FunitPrice", "", "Decimal", 85);
			}
		}

		public static CTableColumn RecGuid
		{
			get
			{
				// RecGuid, SpecGUID and SourceGuId are declared as Char, so this class treats them
				// as fixed-length text rather than as a GUID type.
				return new CTableColumn("RecGuid", "", "Char", 86);
			}
		}

		public static CTableColumn StockType
		{
			get
			{
				return new CTableColumn("StockType", "", "Char", 87);
			}
		}

		public static CTableColumn SpecGUID
		{
			get
			{
				return new CTableColumn("SpecGUID", "", "Char", 88);
			}
		}

		public static CTableColumn SourceGuId
		{
			get
			{
				return new CTableColumn("SourceGuId", "", "Char", 89);
			}
		}

		public static CTableColumn GoodsEDesc
		{
			get
			{
				return new CTableColumn("GoodsEDesc", "", "VarChar", 90);
			}
		}

		public static CTableColumn SaleContractID
		{
			get
			{
				return new CTableColumn("SaleContractID", "", "Int", 91);
			}
		}

		public static CTableColumn SaleProductID
		{
			get
			{
				return new CTableColumn("SaleProductID", "", "Int", 92);
			}
		}

		public static CTableColumn StockID
		{
			get
			{
				return new CTableColumn("StockID", "", "Int", 93);
			}
		}

		public static CTableColumn StockProductID
		{
			get
			{
				return new CTableColumn("StockProductID", "", "Int", 94);
			}
		}

		public static CTableColumn CarryID
		{
			get
			{
				return new CTableColumn("CarryID", "", "Int", 95);
			}
		}

		public static CTableColumn CarryProductID
		{
			get
			{
				return new CTableColumn("CarryProductID", "", "Int", 96);
			}
		}

		public static CTableColumn NowCustOpCode
		{
			get
			{
				// NowCustOpCode is the last column, and the constructor also registers it last, so
				// it ends up at the end of _arraylist.
				return new CTableColumn("NowCustOpCode", "", "VarChar", 97);
			}
		}

		#region private 

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <remarks>
		/// <newpara>Create DateTime:2013-2-21 19:55:35</newpara>
		/// </remarks>
		private CQueryPara_200152()
		{
			// All four Add overloads place their parameters into this collection, so it must be
			// assigned before any Add call; the constructor does that first.
			_propertycollection = CQueryParaCollection.Instance();
			
			// _list maps a column name to its CTableColumn, and _column_list maps the same name to
			// a caption string.
			_list = new Hashtable();
			_column_list = new Hashtable();
			// Hashtable keeps no insertion order, so _arraylist records the column names in the
			// order they are added below.
			_arraylist = new ArrayList();
			
			
			// The Query methods write this same view name as a literal instead of reading
			// _viewname, so renaming the view means changing it here and in each of those methods.
			_viewname = "Vs_Product_Join_BillDeclare";
			
			

        	// Each column is registered in three steps, first in the ordered name list, then in
        	// the caption table, then in the descriptor table. Hashtable.Add throws
        	// ArgumentException on a repeated key, so adding a name twice would make the
        	// constructor, and therefore Instance(), fail.
        	_arraylist.Add("ParentID");
        	_column_list.Add("ParentID", "树结构ID");
			// These descriptors repeat the arguments of the matching static property, so editing a
			// column means keeping both places in step.
			_list.Add("ParentID", new CTableColumn("ParentID", "", "Int", 2));
        	_arraylist.Add("InvoiceNo");
        	_column_list.Add("InvoiceNo", "报关发票号码");
			_list.Add("InvoiceNo", new CTableColumn("InvoiceNo", "", "VarChar", 3));
        	_arraylist.Add("CustID");
        	_column_list.Add("CustID", "客户编号");
			_list.Add("CustID", new CTableColumn("CustID", "", "Int", 4));
        	_arraylist.Add("ContractNo");
        	_column_list.Add("ContractNo", "合同号码");
			_list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 5));
        	_arraylist.Add("SettleMode");
        	_column_list.Add("SettleMode", "结汇方式");
			_list.Add("SettleMode", new CTableColumn("SettleMode", "Dict" + "SettleMode", "VarChar", 5));
        	_arraylist.Add("PriceTerm");
        	_column_list.Add("PriceTerm", "价格术语");
			_list.Add("PriceTerm", new CTableColumn("PriceTerm", "Dict" + "PriceTerm", "VarChar", 6));
        	_arraylist.Add("MoneyKind");
        	_column_list.Add("MoneyKind", "币种");
			_list.Add("MoneyKind", new CTableColumn("MoneyKind", "Dict" + "Currency", "Int", 7));
        	_arraylist.Add("ShippingDate");
        	_column_list.Add("ShippingDate", "信用证装期");
			_list.Add("ShippingDate", new CTableColumn("ShippingDate", "", "DateTime", 8));
        	_arraylist.Add("BankID");
        	_column_list.Add("BankID", "银行ID");
			_list.Add("BankID", new CTableColumn("BankID", "Dict" + "BankAcco", "Int", 9));
        	_arraylist.Add("CustOpCode");
        	_column_list.Add("CustOpCode", "业务员");
			_list.Add("CustOpCode", new CTableColumn("CustOpCode", "Dict" + "User", "VarChar", 10));
        	_arraylist.Add("DeliverDate");
        	_column_list.Add("DeliverDate", "交单期限");
			_list.Add("DeliverDate", new CTableColumn("DeliverDate", "", "VarChar", 12));
        	_arraylist.Add("BatchMode");
        	_column_list.Add("BatchMode", "分批装运");
			_list.Add("BatchMode", new CTableColumn("BatchMode", "Dict" + "BatchMode", "VarChar", 12));
        	_arraylist.Add("TransferMode");
        	_column_list.Add("TransferMode", "转船运输");
			_list.Add("TransferMode", new CTableColumn("TransferMode", "Dict" + "Transshipment", "VarChar", 13));
        	_arraylist.Add("InvoiceDate");
        	_column_list.Add("InvoiceDate", "发票日期");
			_list.Add("InvoiceDate", new CTableColumn("InvoiceDate", "", "DateTime", 15));
        	_arraylist.Add("OpCode");
        	_column_list.Add("OpCode", "操作员");
			_list.Add("OpCode", new CTableColumn("OpCode", "Dict" + "User", "VarChar", 16));
        	_arraylist.Add("CustOpName");
        	_column_list.Add("CustOpName", "业务员名");
			_list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 17));
        	_arraylist.Add("PackageType");
        	_column_list.Add("PackageType", "包装种类");
			// Keeps the "Dict_" prefix used by the static PackageType property, so both places
			// produce "Dict_PackageType".
			_list.Add("PackageType", new CTableColumn("PackageType", "Dict_" + "PackageType", "VarChar", 17));
        	_arraylist.Add("ExchangeRate");
        	_column_list.Add("ExchangeRate", "汇率");
			_list.Add("ExchangeRate", new CTableColumn("ExchangeRate", "", "Decimal", 20));
        	_arraylist.Add("OpName");
        	_column_list.Add("OpName", "操作员名");
			_list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 20));
        	_arraylist.Add("SupplyerID");
        	_column_list.Add("SupplyerID", "工厂ID");
			_list.Add("SupplyerID", new CTableColumn("SupplyerID", "", "Int", 21));
        	_arraylist.Add("CurrOpCode");
        	_column_list.Add("CurrOpCode", "客户业务员");
			_list.Add("CurrOpCode", new CTableColumn("CurrOpCode", "Dict" + "User", "VarChar", 21));
        	_arraylist.Add("CreateTime");
        	_column_list.Add("CreateTime", "制单时间");
			_list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 24));
        	_arraylist.Add("SupplyerName");
        	_column_list.Add("SupplyerName", "工厂名称");
			_list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 25));
        	_arraylist.Add("MainStatus");
        	_column_list.Add("MainStatus", "状态");
			_list.Add("MainStatus", new CTableColumn("MainStatus", "", "Char", 26));
        	_arraylist.Add("EditTime");
        	_column_list.Add("EditTime", "编辑时间");
			_list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 27));
        	_arraylist.Add("ShipPropertyID");
        	_column_list.Add("ShipPropertyID", "报关产品属性列表");
			_list.Add("ShipPropertyID", new CTableColumn("ShipPropertyID", "", "VarChar", 28));
        	_arraylist.Add("MainCarryID");
        	_column_list.Add("MainCarryID", "出运明细ID");
			_list.Add("MainCarryID", new CTableColumn("MainCarryID", "", "Int", 29));
        	_arraylist.Add("CompanyID");
        	_column_list.Add("CompanyID", "制单公司");
			// CompanyID is added with the same integer as MainCarryID just above; only the name is
			// used as a Hashtable key, so the shared integer causes no duplicate-key error.
			_list.Add("CompanyID", new CTableColumn("CompanyID", "Dict" + "Company", "Int", 29));
        	_arraylist.Add("CustBoxID");
        	_column_list.Add("CustBoxID", "客户箱ID");
			_list.Add("CustBoxID", new CTableColumn("CustBoxID", "", "Int", 30));
        	_arraylist.Add("ApproveStatus");
        	_column_list.Add("ApproveStatus", "审批状态");
			_list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "Dict" + "ApproveStatus", "Char", 31));
        	_arraylist.Add("DeclareID");
        	_column_list.Add("DeclareID", "主表ID");
			_list.Add("DeclareID", new CTableColumn("DeclareID", "", "Int", 32));
        	_arraylist.Add("ExecStatus");
        	_column_list.Add("ExecStatus", "执行状态");
			_list.Add("ExecStatus", new CTableColumn("ExecStatus", "Dict" + "ExecStatus", "Char", 32));
        	_arraylist.Add("ApproveOpCode");
        	_column_list.Add("ApproveOpCode", "审批人");
			_list.Add("ApproveOpCode", new CTableColumn("ApproveOpCode", "Dict" + "User", "VarChar", 34));
        	_arraylist.Add("ApproveLevel");
        	_column_list.Add("ApproveLevel", "审批级别");
			_list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "", "Int", 35));
        	_arraylist.Add("ApproveFlowID");
        	_column_list.Add("ApproveFlowID", "审批流程");
			_list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", "", "Int", 37));
        	_arraylist.Add("LineColor");
        	_column_list.Add("LineColor", "记录颜色");
			_list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 38));
        	_arraylist.Add("CarryFee");
        	_column_list.Add("CarryFee", "运费");
			_list.Add("CarryFee", new CTableColumn("CarryFee", "", "Decimal", 39));
        	_arraylist.Add("Premium");
        	_column_list.Add("Premium", "保费");
			_list.Add("Premium", new CTableColumn("Premium", "", "Decimal", 40));
        	_arraylist.Add("FaxNum");
        	_column_list.Add("FaxNum", "传真数量");
			_list.Add("FaxNum", new CTableColumn("FaxNum", "", "Int", 41));
        	_arraylist.Add("ReportNum");
        	_column_list.Add("ReportNum", "打印数量");
			_list.Add("ReportNum", new CTableColumn("ReportNum", "", "Int", 42));
        	_arraylist.Add("IncidentalExpenses");
        	_column_list.Add("IncidentalExpenses", "杂费");
			_list.Add("IncidentalExpenses", new CTableColumn("IncidentalExpenses", "", "Decimal", 43));
        	_arraylist.Add("IsAutoNo");
        	_column_list.Add("IsAutoNo", "是自动编号");
			_list.Add("IsAutoNo", new CTableColumn("IsAutoNo", "", "Char", 45));
        	_arraylist.Add("InvoiceMoney");
        	_column_list.Add("InvoiceMoney", "发票金额");
			_list.Add("InvoiceMoney", new CTableColumn("InvoiceMoney", "", "Decimal", 46));
        	_arraylist.Add("DeclareProductID");
        	_column_list.Add("DeclareProductID", "ID");
			_list.Add("DeclareProductID", new CTableColumn("DeclareProductID", "", "Int", 47));
        	_arraylist.Add("SchemeID");
        	_column_list.Add("SchemeID", "产品属性方案");
			_list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int", 48));
        	_arraylist.Add("ProductID");
        	_column_list.Add("ProductID", "产品ID");
			_list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 49));
        	_arraylist.Add("SpecID");
        	_column_list.Add("SpecID", "规格ID");
			_list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 50));
        	_arraylist.Add("BarCode");
        	_column_list.Add("BarCode", "产品条码");
			_list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 51));
        	_arraylist.Add("GoodsCode");
        	_column_list.Add("GoodsCode", "产品编码");
			_list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 52));
        	_arraylist.Add("SpecNo");
        	_column_list.Add("SpecNo", "规格编号");
			_list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 53));
        	_arraylist.Add("CustGoodsCode");
        	_column_list.Add("CustGoodsCode", "客户货号");
			_list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 54));
        	_arraylist.Add("GoodsCName");
        	_column_list.Add("GoodsCName", "中文名称");
			_list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 55));
        	_arraylist.Add("GoodsEName");
        	_column_list.Add("GoodsEName", "英文名称");
			_list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 56));
        	_arraylist.Add("GoodsCDesc");
        	_column_list.Add("GoodsCDesc", "中文描述");
			_list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc", "", "VarChar", 57));
        	_arraylist.Add("GoodsSpec");
        	_column_list.Add("GoodsSpec", "规格说明");
			_list.Add("GoodsSpec", new CTableColumn("GoodsSpec", "", "VarChar", 58));
        	_arraylist.Add("PackageDesc");
        	_column_list.Add("PackageDesc", "包装说明");
			_list.Add("PackageDesc", new CTableColumn("PackageDesc", "", "VarChar", 59));
        	_arraylist.Add("GoodsUnit");
        	_column_list.Add("GoodsUnit", "单位");
			_list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "Dict" + "NumUnt", "VarChar", 59));
        	_arraylist.Add("GoodsBulk");
        	_column_list.Add("GoodsBulk", "体积(M3)");
			_list.Add("GoodsBulk", new CTableColumn("GoodsBulk", "", "Decimal", 60));
        	_arraylist.Add("TotalBulk");
        	_column_list.Add("TotalBulk", "体积小计(M3)");
			_list.Add("TotalBulk", new CTableColumn("TotalBulk", "", "Decimal", 61));
        	_arraylist.Add("TotalGross");
        	_column_list.Add("TotalGross", "毛重小计(KGS)");
			_list.Add("TotalGross", new CTableColumn("TotalGross", "", "Decimal", 63));
        	_arraylist.Add("TotalNet");
        	_column_list.Add("TotalNet", "净重小计(KGS)");
			_list.Add("TotalNet", new CTableColumn("TotalNet", "", "Decimal", 64));
        	_arraylist.Add("GoodsNum");
        	_column_list.Add("GoodsNum", "数量");
			_list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 65));
        	_arraylist.Add("GrossWeight");
        	_column_list.Add("GrossWeight", "毛重(KGS)");
			_list.Add("GrossWeight", new CTableColumn("GrossWeight", "", "Decimal", 66));
        	_arraylist.Add("NetWeight");
        	_column_list.Add("NetWeight", "净重(KGS)");
			_list.Add("NetWeight", new CTableColumn("NetWeight", "", "Decimal", 67));
        	_arraylist.Add("NumPerPiece");
        	_column_list.Add("NumPerPiece", "每件数量");
			_list.Add("NumPerPiece", new CTableColumn("NumPerPiece", "", "Decimal", 68));
        	_arraylist.Add("PieceNum");
        	_column_list.Add("PieceNum", "件数");
			_list.Add("PieceNum", new CTableColumn("PieceNum", "", "Decimal", 69));
        	_arraylist.Add("HSCode");
        	_column_list.Add("HSCode", "海关编码");
			_list.Add("HSCode", new CTableColumn("HSCode", "", "VarChar", 70));
        	_arraylist.Add("BillGoodsName");
        	_column_list.Add("BillGoodsName", "报关品名");
			_list.Add("BillGoodsName", new CTableColumn("BillGoodsName", "", "VarChar", 71));
        	_arraylist.Add("StockPrice");
        	_column_list.Add("StockPrice", "采购单价");
			_list.Add("StockPrice", new CTableColumn("StockPrice", "", "Decimal", 72));
        	_arraylist.Add("DeclarePrice");
        	_column_list.Add("DeclarePrice", "报关单价");
			_list.Add("DeclarePrice", new CTableColumn("DeclarePrice", "", "Decimal", 73));
        	_arraylist.Add("BillGoodsEName");
        	_column_list.Add("BillGoodsEName", "报关英文名");
			_list.Add("BillGoodsEName", new CTableColumn("BillGoodsEName", "", "VarChar", 74));
        	_arraylist.Add("AddRate");
        	_column_list.Add("AddRate", "增值税率");
			_list.Add("AddRate", new CTableColumn("AddRate", "", "Decimal", 75));
        	_arraylist.Add("OuterPackageUnit");
        	_column_list.Add("OuterPackageUnit", "外包装单位");
			_list.Add("OuterPackageUnit", new CTableColumn("OuterPackageUnit", "Dict" + "PackageUnt", "VarChar", 75));
        	_arraylist.Add("BackRate");
        	_column_list.Add("BackRate", "退税率");
			_list.Add("BackRate", new CTableColumn("BackRate", "", "Decimal", 76));
        	_arraylist.Add("SortID");
        	_column_list.Add("SortID", "排序");
			_list.Add("SortID", new CTableColumn("SortID", "", "Int", 77));
        	_arraylist.Add("OuterLength");
        	_column_list.Add("OuterLength", "外包装长");
			_list.Add("OuterLength", new CTableColumn("OuterLength", "", "Decimal", 79));
        	_arraylist.Add("OuterWidth");
        	_column_list.Add("OuterWidth", "外包装宽");
			_list.Add("OuterWidth", new CTableColumn("OuterWidth", "", "Decimal", 80));
        	_arraylist.Add("OuterHeight");
        	_column_list.Add("OuterHeight", "外包装高");
			_list.Add("OuterHeight", new CTableColumn("OuterHeight", "", "Decimal", 81));
        	_arraylist.Add("OuterPiece");
        	_column_list.Add("OuterPiece", "外包装数量");
			_list.Add("OuterPiece", new CTableColumn("OuterPiece", "", "Decimal", 82));
        	_arraylist.Add("FTotalPrice");
        	_column_list.Add("FTotalPrice", "金额小计");
			_list.Add("FTotalPrice", new CTableColumn("FTotalPrice", "", "Decimal", 84));
        	_arraylist.Add("FunitPrice");
        	_column_list.Add("FunitPrice", "单价");
			_list.Add("FunitPrice", new CTableColumn("FunitPrice", "", "Decimal", 85));
        	_arraylist.Add("RecGuid");
        	_column_list.Add("RecGuid", "Guid值");
			_list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 86));
        	_arraylist.Add("StockType");
        	_column_list.Add("StockType", "合同类型");
			_list.Add("StockType", new CTableColumn("StockType", "", "Char", 87));
        	_arraylist.Add("SpecGUID");
        	_column_list.Add("SpecGUID", "规格GUID");
			_list.Add("SpecGUID", new CTableColumn("SpecGUID", "", "Char", 88));
        	_arraylist.Add("SourceGuId");
        	_column_list.Add("SourceGuId", "原纪录RECGUID");
			_list.Add("SourceGuId", new CTableColumn("SourceGuId", "", "Char", 89));
        	_arraylist.Add("GoodsEDesc");
        	_column_list.Add("GoodsEDesc", "英文描述");
			_list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc", "", "VarChar", 90));
        	_arraylist.Add("SaleContractID");
        	_column_list.Add("SaleContractID", "销售合同ID");
			_list.Add("SaleContractID", new CTableColumn("SaleContractID", "", "Int", 91));
        	_arraylist.Add("SaleProductID");
        	_column_list.Add("SaleProductID", "销售样品ID");
			_list.Add("SaleProductID", new CTableColumn("SaleProductID", "", "Int", 92));
        	_arraylist.Add("StockID");
        	_column_list.Add("StockID", "采购合同ID");
			_list.Add("StockID", new CTableColumn("StockID", "", "Int", 93));
        	_arraylist.Add("StockProductID");
        	_column_list.Add("StockProductID", "采购合同样品ID");
			_list.Add("StockProductID", new CTableColumn("StockProductID", "", "Int", 94));
        	_arraylist.Add("CarryID");
        	_column_list.Add("CarryID", "出运单ID");
			_list.Add("CarryID", new CTableColumn("CarryID", "", "Int", 95));
        	_arraylist.Add("CarryProductID");
        	_column_list.Add("CarryProductID", "出运样品ID");
			_list.Add("CarryProductID", new CTableColumn("CarryProductID", "", "Int", 96));
        	_arraylist.Add("NowCustOpCode");
        	// The caption stored for NowCustOpCode is "OpCode", which differs from the column
        	// name; _column_list only pairs names with caption text and does not check them.
        	_column_list.Add("NowCustOpCode", "OpCode");
			_list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar", 97));
			
		}

		#endregion

		/// <remarks>
		/// <newpara>Create DateTime:2013-2-21 19:55:35</newpara>
		/// </remarks>
		public static CQueryPara_200152 Instance()
		{
			// The constructor is private, so this factory is the only way to get an object from
			// outside the class, and each call returns a new object with freshly filled tables.
			return new CQueryPara_200152();
		}

		/// <summary>
        /// 增加查询条件
		/// </summary>
		/// <remarks>
		/// <newpara>Create DateTime:2013-2-21 19:55:35</newpara>
		/// </remarks>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{			
            // Wraps the column, its comparison value and the operator as a where parameter; the
            // Query methods later join all where parameters with "and".
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
        /// 增加查询条件
		/// </summary>
		/// <remarks>
		/// <newpara>Create DateTime:2013-2-21 19:55:35</newpara>
		/// </remarks>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{			
            // Casting an int to OperationMark is not range-checked in C#, so a number that is not
            // a defined member still passes through and is given as is to
            // ConvertClass.ConvertOperationMark when the query is built.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
        /// 增加查询条件
		/// </summary>
		/// <remarks>
		/// <newpara>Create DateTime:2013-2-21 19:55:35</newpara>
		/// </remarks>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{			
            // Registers a display column together with the alias that the Query methods write
            // after "as" in the select list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));		
		}

		/// <summary>
        /// 增加查询条件
		/// </summary>
		/// <remarks>
		/// <newpara>Create DateTime:2013-2-21 19:55:35</newpara>
		/// </remarks>
		public override void Add(CTableColumn v_columnname)
		{			
            // Registers a display column without giving an alias here; whatever ShowColumName
            // CQueryShowPara then holds is what Query writes after "as".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 执行查询
		/// </summary>
		/// <remarks>
		/// <newpara>Create DateTime:2013-2-21 19:55:35</newpara>
		/// </remarks>
		public override DataTable Query(string v_sort)
		{			
            // Creates a connection from the current environment's connection string only for this
            // call; the using block disposes it when the inner Query returns or throws, so the
            // returned DataTable must not depend on the connection staying open.
            using ( SqlConnection connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
            {                
                return Query( v_sort, connection );
            }			
		}

		/// <summary>
		/// 执行查询
		/// </summary>
		/// <remarks>
		/// <newpara>Create DateTime:2013-2-21 19:55:35</newpara>
		/// </remarks>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			// The select part and the where part are built in separate builders and concatenated
			// only when the statement is run.
			StringBuilder ls_showstring = new StringBuilder();
			StringBuilder ls_wherestring = new StringBuilder();
			
			// When the caller registered display columns, only those columns are selected, in the
			// order ShowKeys returns them.
			string[] ls_keyvalues = ParaDescription.ShowKeys;
			
			//拼接查询语句
			if (ls_keyvalues.Length > 0 )
			{
				ls_showstring.Append("select ");
	
				for(int i = 0; i < ls_keyvalues.Length; i++)
				{
					CQueryShowPara myShowPara = ParaDescription.GetShowPara(ls_keyvalues[i]);
					// For example, InvoiceNo registered with alias Inv appends "InvoiceNo as
					// Inv,", and every entry ends with a comma that is removed after the loop.
					ls_showstring.Append(myShowPara.ColumName.Name + " as " + myShowPara.ShowColumName + ",");
				}
				
				// Removes the single trailing comma, so "InvoiceNo as Inv,CustID as Cust," becomes
				// "InvoiceNo as Inv,CustID as Cust".
				ls_showstring.Remove(ls_showstring.Length-1,1);
				
				// The with (nolock) table hint makes SQL Server read the view without taking
				// shared locks, so the rows read can include uncommitted changes.
				ls_showstring.Append(" from Vs_Product_Join_BillDeclare with (nolock) ");
			}
			else
			{
				// With no display columns registered, every column of the view is returned under
				// its own name.
				ls_showstring.Append("select * from Vs_Product_Join_BillDeclare with (nolock) ");
			}
	
			
			
			// The same array variable is reused for the where keys, since the show keys are no
			// longer needed at this point.
			ls_keyvalues = ParaDescription.WhereKeys;
			
			if (ls_keyvalues.Length > 0 )
			{
				ls_wherestring.Append(" where ");
	
				for(int i = 0; i < ls_keyvalues.Length; i++)
				{
					CQueryWherePara myWherePara = ParaDescription.GetWherePara(ls_keyvalues[i]);
					// The operator text and ColumValue are inserted exactly as given, so a value
					// must already be written as SQL text, with quotes for strings. For example,
					// with operator text "=", CustID and 5 append "CustID = 5 and ".
					ls_wherestring.Append(myWherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(myWherePara.Operation) + " " + myWherePara.ColumValue  + " and ");
				}
				
				// Removes the last four characters, "and ", from the final condition, so "CustID =
				// 5 and " becomes "CustID = 5 " and the trailing space separates it from any text
				// appended after it.
				ls_wherestring.Remove(ls_wherestring.Length-4,4);
			}
		
			// OtherWhere is trimmed before the test, so it must not be null; a value of only
			// spaces counts as empty and is skipped.
			if (OtherWhere.Trim() != "")
			{
				if ( ls_wherestring.Length > 0)
				{					
	                // OtherWhere is appended without parentheses, so if it contains OR, SQL's
	                // AND-before-OR precedence applies across the whole where clause. A caller who
	                // needs OR grouped wraps it in parentheses.
	                ls_wherestring.Append(" and " + OtherWhere);

				}
				else 
				{
					// With no registered conditions, OtherWhere becomes the whole where clause, so
					// "Status = 1" produces " where Status = 1".
					ls_wherestring.Append(" where " + OtherWhere);
				}
			}
			
			// v_sort is added after one space with no keyword, so the caller supplies the full
			// clause, such as "order by InvoiceDate desc"; an empty string leaves the rows
			// unordered. The statement runs on the connection that was passed in.
			DataTable l_dt = CSqlServerDataQueryAcess.Instance().Run(ls_showstring.ToString() + ls_wherestring.ToString() + " " + v_sort, v_connection);
			
			return l_dt;

		}

		/// <summary>
		/// 执行查询
		/// </summary>
		/// <remarks>
		/// <newpara>Create DateTime:2013-2-21 19:55:35</newpara>
		/// </remarks>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            // An out parameter must be assigned before the method can return; the inner call
            // overwrites this zero with the count that Run produces.
            o_allrecord_cnt = 0;
            
            // Uses the same one-call connection pattern as the unpaged overload, disposing the
            // connection once the paged query returns or throws.
            using ( SqlConnection connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr ) )
            {                
                return Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection );
            }

		}

		/// <summary>
		/// 执行查询
		/// </summary>
		/// <remarks>
		/// <newpara>Create DateTime:2013-2-21 19:55:35</newpara>
		/// </remarks>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// Starts the total at zero before passing it by ref to Run, so the value is defined
			// even if Run does not change it.
			o_allrecord_cnt = 0;
			
			//增加排序
			if (v_orderdirection != OrderDirection.none)
			{
				// Here v_sort holds only the sort columns, so the direction can be appended to it;
				// "InvoiceDate" becomes "InvoiceDate desc". With several columns, such as "a, b",
				// the direction applies only to the last one.
				if (v_orderdirection == OrderDirection.desc )
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
				
				
			// Unlike the unpaged overload, the statement is not assembled here; the select list,
			// the where condition and the sort are passed to Run as separate parts.
			StringBuilder ls_showstring = new StringBuilder();
			StringBuilder ls_wherestring = new StringBuilder();
			
			string[] ls_keyvalues = ParaDescription.ShowKeys;
			
			//拼接查询语句
			if (ls_keyvalues.Length > 0 )
			{
				// Each display column is written as "name as alias," exactly as in the unpaged
				// overload, but without the leading "select " or the from clause.
				for(int i = 0; i < ls_keyvalues.Length; i++)
				{
					CQueryShowPara myShowPara = ParaDescription.GetShowPara(ls_keyvalues[i]);
					ls_showstring.Append(myShowPara.ColumName.Name + " as " + myShowPara.ShowColumName + ",");
				}
				
				// Removes the trailing comma left by the loop, so only the list of column
				// expressions is passed on.
				ls_showstring.Remove(ls_showstring.Length-1,1);				

			}
			else
			{
				// A lone "*" is passed as the select list when no display columns are registered.
				ls_showstring.Append("*");
			}
			
			
			ls_keyvalues = ParaDescription.WhereKeys;
			
			if (ls_keyvalues.Length > 0 )
			{
				for(int i = 0; i < ls_keyvalues.Length; i++)
				{
					CQueryWherePara myWherePara = ParaDescription.GetWherePara(ls_keyvalues[i]);
					// Conditions are built the same way as in the unpaged overload, with values
					// inserted as raw SQL text and joined by " and ".
					ls_wherestring.Append(myWherePara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(myWherePara.Operation) + " " + myWherePara.ColumValue  + " and ");
				}
				
				// Dropping the final "and " leaves the condition text without a where keyword, for
				// example "CustID = 5 ".
				ls_wherestring.Remove(ls_wherestring.Length-4,4);
			}
		
			if (OtherWhere.Trim() != "")
			{
				if ( ls_wherestring.Length > 0)
				{					
	                ls_wherestring.Append(" and " + OtherWhere);
				}
				else 
				{
					// With no registered conditions, OtherWhere alone becomes the condition, again
					// with no "where" keyword, which matches the keyword-free form of the
					// registered conditions above.
					ls_wherestring.Append(OtherWhere);
				}
			}
						
			// Page size, page index and the view name go to Run together with the parts built
			// above. o_allrecord_cnt is passed by ref so that Run can set it, and the caller
			// receives it as the total record count.
			DataTable l_dt = CSqlServerDataQueryAcess.Instance().Run("Vs_Product_Join_BillDeclare", ls_wherestring.ToString(), ls_showstring.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			
			return l_dt;
		}
		
	}
}
#pragma warning restore 1591
