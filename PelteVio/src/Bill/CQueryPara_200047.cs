/*
 * Describes the columns of the view vs_BillDeclare as CTableColumn descriptors and builds SQL
 * Server SELECT statements against that view from the conditions and output columns a caller adds.
 * Each descriptor carries a column name, a second string that is either empty or a name such as
 * DictCountry, an SQL type name and a position from 1 to 75. The static getters expose these
 * descriptors to callers, and the private constructor loads the same 75 entries into three
 * per-instance collections. The intended order of calls is: get an object from Instance(), pass
 * descriptors to the Add overloads to record output columns and conditions in _propertycollection,
 * then call one of the Query overloads. Every Query overload builds its statement from
 * ParaDescription's show and where keys and from OtherWhere, then runs it through
 * CSqlServerDataQueryAcess.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Bill
{
	/// <summary>
	/// vs_BillDeclare 的条件数据类
	/// </summary>
	public class CQueryPara_200047 : CQueryParaBase
	{
		/// <summary>
		/// 单证报关ID
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				// Every read of a getter builds a new CTableColumn, so two reads never return the
				// same object. The arguments must match the entry the constructor stores in _list
				// under the same key. If one side is edited and the other is not, the static
				// descriptor and the instance table disagree about the column.
				return new CTableColumn("ID", "", "Int", 1);
			}
		}
		/// <summary>
		/// 树结构ID
		/// </summary>
		public static CTableColumn ParentID
		{
			get
			{
				return new CTableColumn("ParentID", "", "Int", 2);
			}
		}
		/// <summary>
		/// 默认方案
		/// </summary>
		public static CTableColumn DefaultScheme
		{
			get
			{
				return new CTableColumn("DefaultScheme", "", "VarChar", 3);
			}
		}
		/// <summary>
		/// 报关发票号码
		/// </summary>
		public static CTableColumn InvoiceNo
		{
			get
			{
				return new CTableColumn("InvoiceNo", "", "VarChar", 4);
			}
		}
		/// <summary>
		/// 报关日期
		/// </summary>
		public static CTableColumn DeclareDate
		{
			get
			{
				return new CTableColumn("DeclareDate", "", "DateTime", 5);
			}
		}
		/// <summary>
		/// 客户箱ID
		/// </summary>
		public static CTableColumn CustBoxID
		{
			get
			{
				return new CTableColumn("CustBoxID", "", "Int", 6);
			}
		}
		/// <summary>
		/// 客户名称
		/// </summary>
		public static CTableColumn CustName
		{
			get
			{
				return new CTableColumn("CustName", "", "VarChar", 7);
			}
		}
		/// <summary>
		/// 客户编号
		/// </summary>
		public static CTableColumn CustNo
		{
			get
			{
				return new CTableColumn("CustNo", "", "VarChar", 8);
			}
		}
		/// <summary>
		/// 客户简称
		/// </summary>
		public static CTableColumn ShortName
		{
			get
			{
				return new CTableColumn("ShortName", "", "VarChar", 9);
			}
		}
		/// <summary>
		/// 客户ID
		/// </summary>
		public static CTableColumn CustID
		{
			get
			{
				return new CTableColumn("CustID", "", "Int", 10);
			}
		}
		/// <summary>
		/// 联系人
		/// </summary>
		public static CTableColumn Linker
		{
			get
			{
				return new CTableColumn("Linker", "", "VarChar", 11);
			}
		}
		/// <summary>
		/// 合同编号
		/// </summary>
		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo", "", "VarChar", 12);
			}
		}
		/// <summary>
		/// 结汇方式
		/// </summary>
		public static CTableColumn SettleMode
		{
			get
			{
				// This is the first column with a non-empty second argument. The same non-empty
				// value can serve several columns: DictCountry is used for three country columns
				// and DictUser for four user-code columns below.
				return new CTableColumn("SettleMode", "DictPayMode", "VarChar", 13);
			}
		}
		/// <summary>
		/// 价格术语
		/// </summary>
		public static CTableColumn PriceTerm
		{
			get
			{
				return new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 14);
			}
		}
		/// <summary>
		/// 币种
		/// </summary>
		public static CTableColumn MoneyKind
		{
			get
			{
				// MoneyKind pairs a non-empty second argument with the Int type, so that string is
				// not limited to VarChar columns.
				return new CTableColumn("MoneyKind", "DictCurrency", "Int", 15);
			}
		}
		/// <summary>
		/// 银行
		/// </summary>
		public static CTableColumn BankID
		{
			get
			{
				return new CTableColumn("BankID", "DictBankAcco", "Int", 16);
			}
		}
		/// <summary>
		/// 核销单号
		/// </summary>
		public static CTableColumn CheckListNo
		{
			get
			{
				return new CTableColumn("CheckListNo", "", "VarChar", 17);
			}
		}
		/// <summary>
		/// 报关单号
		/// </summary>
		public static CTableColumn EntryNo
		{
			get
			{
				return new CTableColumn("EntryNo", "", "VarChar", 18);
			}
		}
		/// <summary>
		/// 关区
		/// </summary>
		public static CTableColumn Customs
		{
			get
			{
				return new CTableColumn("Customs", "", "VarChar", 19);
			}
		}
		/// <summary>
		/// 提单日期
		/// </summary>
		public static CTableColumn GetDates
		{
			get
			{
				return new CTableColumn("GetDates", "", "DateTime", 20);
			}
		}
		/// <summary>
		/// 信用证装期
		/// </summary>
		public static CTableColumn ShippingDate
		{
			get
			{
				return new CTableColumn("ShippingDate", "", "DateTime", 21);
			}
		}
		/// <summary>
		/// 交单期限
		/// </summary>
		public static CTableColumn DeliverDate
		{
			get
			{
				// DeliverDate is typed VarChar, unlike the DateTime date columns around it. As
				// with every column, a condition value for it is placed into the WHERE text
				// exactly as supplied.
				return new CTableColumn("DeliverDate", "", "VarChar", 22);
			}
		}
		/// <summary>
		/// 报关日期
		/// </summary>
		public static CTableColumn EntryDate
		{
			get
			{
				return new CTableColumn("EntryDate", "", "DateTime", 23);
			}
		}
		/// <summary>
		/// 提单号
		/// </summary>
		public static CTableColumn GetNo
		{
			get
			{
				return new CTableColumn("GetNo", "", "VarChar", 24);
			}
		}
		/// <summary>
		/// 贸易方式
		/// </summary>
		public static CTableColumn TradeMode
		{
			get
			{
				return new CTableColumn("TradeMode", "", "VarChar", 25);
			}
		}
		/// <summary>
		/// 贸易国
		/// </summary>
		public static CTableColumn TradeCountry
		{
			get
			{
				// Three columns share DictCountry, and each getter still returns its own
				// descriptor with its own position (26, 27, 28).
				return new CTableColumn("TradeCountry", "DictCountry", "VarChar", 26);
			}
		}
		/// <summary>
		/// 消费国
		/// </summary>
		public static CTableColumn ConsumeCountry
		{
			get
			{
				return new CTableColumn("ConsumeCountry", "DictCountry", "VarChar", 27);
			}
		}
		/// <summary>
		/// 运抵国
		/// </summary>
		public static CTableColumn EndCountry
		{
			get
			{
				return new CTableColumn("EndCountry", "DictCountry", "VarChar", 28);
			}
		}
		/// <summary>
		/// 货源地
		/// </summary>
		public static CTableColumn SupplyPlace
		{
			get
			{
				return new CTableColumn("SupplyPlace", "", "VarChar", 29);
			}
		}
		/// <summary>
		/// 起运地
		/// </summary>
		public static CTableColumn StartPlace
		{
			get
			{
				// StartPlace, EndPlace and TransferPlace all carry DictStartPlace as their second
				// argument.
				return new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 30);
			}
		}
		/// <summary>
		/// 目的地
		/// </summary>
		public static CTableColumn EndPlace
		{
			get
			{
				return new CTableColumn("EndPlace", "DictStartPlace", "VarChar", 31);
			}
		}
		/// <summary>
		/// 转运地
		/// </summary>
		public static CTableColumn TransferPlace
		{
			get
			{
				return new CTableColumn("TransferPlace", "DictStartPlace", "VarChar", 32);
			}
		}
		/// <summary>
		/// 批准文号
		/// </summary>
		public static CTableColumn PassNo
		{
			get
			{
				return new CTableColumn("PassNo", "", "VarChar", 33);
			}
		}
		/// <summary>
		/// 产地证号
		/// </summary>
		public static CTableColumn AreaNo
		{
			get
			{
				return new CTableColumn("AreaNo", "", "VarChar", 34);
			}
		}
		/// <summary>
		/// 许可证号
		/// </summary>
		public static CTableColumn LicenceNo
		{
			get
			{
				return new CTableColumn("LicenceNo", "", "VarChar", 35);
			}
		}
		/// <summary>
		/// 船名
		/// </summary>
		public static CTableColumn BoatName
		{
			get
			{
				return new CTableColumn("BoatName", "", "VarChar", 36);
			}
		}
		/// <summary>
		/// 船次
		/// </summary>
		public static CTableColumn BoatNo
		{
			get
			{
				return new CTableColumn("BoatNo", "", "VarChar", 37);
			}
		}
		/// <summary>
		/// 开船日期
		/// </summary>
		public static CTableColumn ETD
		{
			get
			{
				return new CTableColumn("ETD", "", "DateTime", 38);
			}
		}
		/// <summary>
		/// 到达日期
		/// </summary>
		public static CTableColumn ETA
		{
			get
			{
				return new CTableColumn("ETA", "", "DateTime", 39);
			}
		}
		/// <summary>
		/// 集装箱数量
		/// </summary>
		public static CTableColumn ContainerNum
		{
			get
			{
				return new CTableColumn("ContainerNum", "", "Int", 40);
			}
		}
		/// <summary>
		/// 托盘数量
		/// </summary>
		public static CTableColumn TrayNum
		{
			get
			{
				return new CTableColumn("TrayNum", "", "Int", 41);
			}
		}
		/// <summary>
		/// 分批装运
		/// </summary>
		public static CTableColumn BatchMode
		{
			get
			{
				return new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 42);
			}
		}
		/// <summary>
		/// 转船运输
		/// </summary>
		public static CTableColumn TransferMode
		{
			get
			{
				return new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 43);
			}
		}
		/// <summary>
		/// 制单公司
		/// </summary>
		public static CTableColumn CompanyID
		{
			get
			{
				return new CTableColumn("CompanyID", "DictCompany", "Int", 44);
			}
		}
		/// <summary>
		/// 报关产品属性列表
		/// </summary>
		public static CTableColumn ShipPropertyID
		{
			get
			{
				return new CTableColumn("ShipPropertyID", "", "VarChar", 45);
			}
		}
		/// <summary>
		/// 发票日期
		/// </summary>
		public static CTableColumn InvoiceDate
		{
			get
			{
				return new CTableColumn("InvoiceDate", "", "DateTime", 46);
			}
		}
		/// <summary>
		/// 发票金额
		/// </summary>
		public static CTableColumn InvoiceMoney
		{
			get
			{
				return new CTableColumn("InvoiceMoney", "", "Decimal", 47);
			}
		}
		/// <summary>
		/// 汇率
		/// </summary>
		public static CTableColumn ExchangeRate
		{
			get
			{
				return new CTableColumn("ExchangeRate", "", "Decimal", 48);
			}
		}
		/// <summary>
		/// 工厂ID
		/// </summary>
		public static CTableColumn SupplyerID
		{
			get
			{
				return new CTableColumn("SupplyerID", "", "Int", 49);
			}
		}
		/// <summary>
		/// 工厂名称
		/// </summary>
		public static CTableColumn SupplyerName
		{
			get
			{
				return new CTableColumn("SupplyerName", "", "VarChar", 50);
			}
		}
		/// <summary>
		/// 出运明细ID
		/// </summary>
		public static CTableColumn MainCarryID
		{
			get
			{
				return new CTableColumn("MainCarryID", "", "Int", 51);
			}
		}
		/// <summary>
		/// 英文总货名
		/// </summary>
		public static CTableColumn EDesc
		{
			get
			{
				return new CTableColumn("EDesc", "", "VarChar", 52);
			}
		}
		/// <summary>
		/// 包装种类
		/// </summary>
		public static CTableColumn PackageType
		{
			get
			{
				return new CTableColumn("PackageType", "Dict_PackageType", "VarChar", 53);
			}
		}
		/// <summary>
		/// 运费
		/// </summary>
		public static CTableColumn CarryFee
		{
			get
			{
				return new CTableColumn("CarryFee", "", "Decimal", 54);
			}
		}
		/// <summary>
		/// 保费
		/// </summary>
		public static CTableColumn Premium
		{
			get
			{
				return new CTableColumn("Premium", "", "Decimal", 55);
			}
		}
		/// <summary>
		/// 杂费
		/// </summary>
		public static CTableColumn IncidentalExpenses
		{
			get
			{
				return new CTableColumn("IncidentalExpenses", "", "Decimal", 56);
			}
		}
		/// <summary>
		/// 委托客户
		/// </summary>
		public static CTableColumn WTID
		{
			get
			{
				return new CTableColumn("WTID", "", "Int", 57);
			}
		}
		/// <summary>
		/// 委托客户
		/// </summary>
		public static CTableColumn WTCustName
		{
			get
			{
				return new CTableColumn("WTCustName", "", "VarChar", 58);
			}
		}
		/// <summary>
		/// 审批流程ID
		/// </summary>
		public static CTableColumn ApproveFlowID
		{
			get
			{
				return new CTableColumn("ApproveFlowID", "", "Int", 59);
			}
		}
		/// <summary>
		/// 审批级别
		/// </summary>
		public static CTableColumn ApproveLevel
		{
			get
			{
				return new CTableColumn("ApproveLevel", "", "Int", 60);
			}
		}
		/// <summary>
		/// 审批人
		/// </summary>
		public static CTableColumn ApproveOpCode
		{
			get
			{
				// This is the first of the four DictUser columns. The matching name columns
				// (OpName, CustOpName) carry an empty second argument instead.
				return new CTableColumn("ApproveOpCode", "DictUser", "VarChar", 61);
			}
		}
		/// <summary>
		/// 审批状态
		/// </summary>
		public static CTableColumn ApproveStatus
		{
			get
			{
				return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 62);
			}
		}
		/// <summary>
		/// 执行状态
		/// </summary>
		public static CTableColumn ExecStatus
		{
			get
			{
				return new CTableColumn("ExecStatus", "DictExecStatus", "Char", 63);
			}
		}
		/// <summary>
		/// 操作员
		/// </summary>
		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode", "DictUser", "VarChar", 64);
			}
		}
		/// <summary>
		/// 操作员
		/// </summary>
		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName", "", "VarChar", 65);
			}
		}
		/// <summary>
		/// 业务员
		/// </summary>
		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode", "DictUser", "VarChar", 66);
			}
		}
		/// <summary>
		/// 业务员
		/// </summary>
		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName", "", "VarChar", 67);
			}
		}
		/// <summary>
		/// 客户业务员
		/// </summary>
		public static CTableColumn CurrOpCode
		{
			get
			{
				return new CTableColumn("CurrOpCode", "DictUser", "VarChar", 68);
			}
		}
		/// <summary>
		/// 转移业务员
		/// </summary>
		public static CTableColumn TransOpCode
		{
			get
			{
				return new CTableColumn("TransOpCode", "", "VarChar", 69);
			}
		}
		/// <summary>
		/// 当前业务员
		/// </summary>
		public static CTableColumn NowCustOpCode
		{
			get
			{
				return new CTableColumn("NowCustOpCode", "", "VarChar", 70);
			}
		}
		/// <summary>
		/// 编辑时间
		/// </summary>
		public static CTableColumn EditTime
		{
			get
			{
				return new CTableColumn("EditTime", "", "DateTime", 71);
			}
		}
		/// <summary>
		/// 制单时间
		/// </summary>
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime", "", "DateTime", 72);
			}
		}
		/// <summary>
		/// 是否存在附件
		/// </summary>
		public static CTableColumn FileStatus
		{
			get
			{
				return new CTableColumn("FileStatus", "", "Char", 73);
			}
		}
		/// <summary>
		/// 状态
		/// </summary>
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status", "", "Char", 74);
			}
		}
		/// <summary>
		/// 记录颜色
		/// </summary>
		public static CTableColumn LineColor
		{
			get
			{
				// LineColor is the last column. Positions run from 1 to 75 with no gaps, in the
				// same order the constructor adds the keys.
				return new CTableColumn("LineColor", "", "Int", 75);
			}
		}

		/// <summary>
		/// 条件数据类
		/// </summary>
		private CQueryPara_200047()
		{
			// The Add overloads below write every output column and condition into this
			// collection, and the Query overloads read that state back through ParaDescription.
			_propertycollection = CQueryParaCollection.Instance();
			// _list maps a column name to its CTableColumn descriptor. Hashtable.Add throws
			// ArgumentException on a repeated key, so a column name listed twice makes
			// construction fail.
			_list = new System.Collections.Hashtable();
			// _column_list maps a column name to its caption. Captions may repeat because only the
			// keys must be unique.
			_column_list = new System.Collections.Hashtable();
			// Hashtable gives no enumeration order, so _arraylist keeps the column names in
			// insertion order, from ID at position 1 to LineColor at 75.
			_arraylist = new System.Collections.ArrayList();

			// The Query methods below write vs_BillDeclare as a literal instead of reading this
			// field, so renaming the view means changing this line and all three literals.
			_viewname = "vs_BillDeclare";
			
			// Each column takes three lines that must stay together with matching keys: the order
			// list, the caption table and the descriptor table. The descriptor must equal the one
			// returned by the static getter of the same name.
			_arraylist.Add("ID");
			_column_list.Add("ID", "单证报关ID");
			_list.Add("ID", new CTableColumn("ID", "", "Int", 1));
			_arraylist.Add("ParentID");
			_column_list.Add("ParentID", "树结构ID");
			_list.Add("ParentID", new CTableColumn("ParentID", "", "Int", 2));
			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme", "默认方案");
			_list.Add("DefaultScheme", new CTableColumn("DefaultScheme", "", "VarChar", 3));
			_arraylist.Add("InvoiceNo");
			_column_list.Add("InvoiceNo", "报关发票号码");
			_list.Add("InvoiceNo", new CTableColumn("InvoiceNo", "", "VarChar", 4));
			_arraylist.Add("DeclareDate");
			_column_list.Add("DeclareDate", "报关日期");
			_list.Add("DeclareDate", new CTableColumn("DeclareDate", "", "DateTime", 5));
			_arraylist.Add("CustBoxID");
			_column_list.Add("CustBoxID", "客户箱ID");
			_list.Add("CustBoxID", new CTableColumn("CustBoxID", "", "Int", 6));
			_arraylist.Add("CustName");
			_column_list.Add("CustName", "客户名称");
			_list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 7));
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo", "客户编号");
			_list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 8));
			_arraylist.Add("ShortName");
			_column_list.Add("ShortName", "客户简称");
			_list.Add("ShortName", new CTableColumn("ShortName", "", "VarChar", 9));
			_arraylist.Add("CustID");
			_column_list.Add("CustID", "客户ID");
			_list.Add("CustID", new CTableColumn("CustID", "", "Int", 10));
			_arraylist.Add("Linker");
			_column_list.Add("Linker", "联系人");
			_list.Add("Linker", new CTableColumn("Linker", "", "VarChar", 11));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo", "合同编号");
			_list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 12));
			_arraylist.Add("SettleMode");
			_column_list.Add("SettleMode", "结汇方式");
			_list.Add("SettleMode", new CTableColumn("SettleMode", "DictPayMode", "VarChar", 13));
			_arraylist.Add("PriceTerm");
			_column_list.Add("PriceTerm", "价格术语");
			_list.Add("PriceTerm", new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 14));
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind", "币种");
			_list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 15));
			_arraylist.Add("BankID");
			_column_list.Add("BankID", "银行");
			_list.Add("BankID", new CTableColumn("BankID", "DictBankAcco", "Int", 16));
			_arraylist.Add("CheckListNo");
			_column_list.Add("CheckListNo", "核销单号");
			_list.Add("CheckListNo", new CTableColumn("CheckListNo", "", "VarChar", 17));
			_arraylist.Add("EntryNo");
			_column_list.Add("EntryNo", "报关单号");
			_list.Add("EntryNo", new CTableColumn("EntryNo", "", "VarChar", 18));
			_arraylist.Add("Customs");
			_column_list.Add("Customs", "关区");
			_list.Add("Customs", new CTableColumn("Customs", "", "VarChar", 19));
			_arraylist.Add("GetDates");
			_column_list.Add("GetDates", "提单日期");
			_list.Add("GetDates", new CTableColumn("GetDates", "", "DateTime", 20));
			_arraylist.Add("ShippingDate");
			_column_list.Add("ShippingDate", "信用证装期");
			_list.Add("ShippingDate", new CTableColumn("ShippingDate", "", "DateTime", 21));
			_arraylist.Add("DeliverDate");
			_column_list.Add("DeliverDate", "交单期限");
			_list.Add("DeliverDate", new CTableColumn("DeliverDate", "", "VarChar", 22));
			_arraylist.Add("EntryDate");
			// EntryDate gets the same caption as DeclareDate. Both keys are different, so the
			// Hashtable accepts the repeated value.
			_column_list.Add("EntryDate", "报关日期");
			_list.Add("EntryDate", new CTableColumn("EntryDate", "", "DateTime", 23));
			_arraylist.Add("GetNo");
			_column_list.Add("GetNo", "提单号");
			_list.Add("GetNo", new CTableColumn("GetNo", "", "VarChar", 24));
			_arraylist.Add("TradeMode");
			_column_list.Add("TradeMode", "贸易方式");
			_list.Add("TradeMode", new CTableColumn("TradeMode", "", "VarChar", 25));
			_arraylist.Add("TradeCountry");
			_column_list.Add("TradeCountry", "贸易国");
			_list.Add("TradeCountry", new CTableColumn("TradeCountry", "DictCountry", "VarChar", 26));
			_arraylist.Add("ConsumeCountry");
			_column_list.Add("ConsumeCountry", "消费国");
			_list.Add("ConsumeCountry", new CTableColumn("ConsumeCountry", "DictCountry", "VarChar", 27));
			_arraylist.Add("EndCountry");
			_column_list.Add("EndCountry", "运抵国");
			_list.Add("EndCountry", new CTableColumn("EndCountry", "DictCountry", "VarChar", 28));
			_arraylist.Add("SupplyPlace");
			_column_list.Add("SupplyPlace", "货源地");
			_list.Add("SupplyPlace", new CTableColumn("SupplyPlace", "", "VarChar", 29));
			_arraylist.Add("StartPlace");
			_column_list.Add("StartPlace", "起运地");
			_list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 30));
			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace", "目的地");
			_list.Add("EndPlace", new CTableColumn("EndPlace", "DictStartPlace", "VarChar", 31));
			_arraylist.Add("TransferPlace");
			_column_list.Add("TransferPlace", "转运地");
			_list.Add("TransferPlace", new CTableColumn("TransferPlace", "DictStartPlace", "VarChar", 32));
			_arraylist.Add("PassNo");
			_column_list.Add("PassNo", "批准文号");
			_list.Add("PassNo", new CTableColumn("PassNo", "", "VarChar", 33));
			_arraylist.Add("AreaNo");
			_column_list.Add("AreaNo", "产地证号");
			_list.Add("AreaNo", new CTableColumn("AreaNo", "", "VarChar", 34));
			_arraylist.Add("LicenceNo");
			_column_list.Add("LicenceNo", "许可证号");
			_list.Add("LicenceNo", new CTableColumn("LicenceNo", "", "VarChar", 35));
			_arraylist.Add("BoatName");
			_column_list.Add("BoatName", "船名");
			_list.Add("BoatName", new CTableColumn("BoatName", "", "VarChar", 36));
			_arraylist.Add("BoatNo");
			_column_list.Add("BoatNo", "船次");
			_list.Add("BoatNo", new CTableColumn("BoatNo", "", "VarChar", 37));
			_arraylist.Add("ETD");
			_column_list.Add("ETD", "开船日期");
			_list.Add("ETD", new CTableColumn("ETD", "", "DateTime", 38));
			_arraylist.Add("ETA");
			_column_list.Add("ETA", "到达日期");
			_list.Add("ETA", new CTableColumn("ETA", "", "DateTime", 39));
			_arraylist.Add("ContainerNum");
			_column_list.Add("ContainerNum", "集装箱数量");
			_list.Add("ContainerNum", new CTableColumn("ContainerNum", "", "Int", 40));
			_arraylist.Add("TrayNum");
			_column_list.Add("TrayNum", "托盘数量");
			_list.Add("TrayNum", new CTableColumn("TrayNum", "", "Int", 41));
			_arraylist.Add("BatchMode");
			_column_list.Add("BatchMode", "分批装运");
			_list.Add("BatchMode", new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 42));
			_arraylist.Add("TransferMode");
			_column_list.Add("TransferMode", "转船运输");
			_list.Add("TransferMode", new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 43));
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID", "制单公司");
			_list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "Int", 44));
			_arraylist.Add("ShipPropertyID");
			_column_list.Add("ShipPropertyID", "报关产品属性列表");
			_list.Add("ShipPropertyID", new CTableColumn("ShipPropertyID", "", "VarChar", 45));
			_arraylist.Add("InvoiceDate");
			_column_list.Add("InvoiceDate", "发票日期");
			_list.Add("InvoiceDate", new CTableColumn("InvoiceDate", "", "DateTime", 46));
			_arraylist.Add("InvoiceMoney");
			_column_list.Add("InvoiceMoney", "发票金额");
			_list.Add("InvoiceMoney", new CTableColumn("InvoiceMoney", "", "Decimal", 47));
			_arraylist.Add("ExchangeRate");
			_column_list.Add("ExchangeRate", "汇率");
			_list.Add("ExchangeRate", new CTableColumn("ExchangeRate", "", "Decimal", 48));
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID", "工厂ID");
			_list.Add("SupplyerID", new CTableColumn("SupplyerID", "", "Int", 49));
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName", "工厂名称");
			_list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 50));
			_arraylist.Add("MainCarryID");
			_column_list.Add("MainCarryID", "出运明细ID");
			_list.Add("MainCarryID", new CTableColumn("MainCarryID", "", "Int", 51));
			_arraylist.Add("EDesc");
			_column_list.Add("EDesc", "英文总货名");
			_list.Add("EDesc", new CTableColumn("EDesc", "", "VarChar", 52));
			_arraylist.Add("PackageType");
			_column_list.Add("PackageType", "包装种类");
			_list.Add("PackageType", new CTableColumn("PackageType", "Dict_PackageType", "VarChar", 53));
			_arraylist.Add("CarryFee");
			_column_list.Add("CarryFee", "运费");
			_list.Add("CarryFee", new CTableColumn("CarryFee", "", "Decimal", 54));
			_arraylist.Add("Premium");
			_column_list.Add("Premium", "保费");
			_list.Add("Premium", new CTableColumn("Premium", "", "Decimal", 55));
			_arraylist.Add("IncidentalExpenses");
			_column_list.Add("IncidentalExpenses", "杂费");
			_list.Add("IncidentalExpenses", new CTableColumn("IncidentalExpenses", "", "Decimal", 56));
			_arraylist.Add("WTID");
			// WTID and WTCustName share one caption, as OpCode/OpName and CustOpCode/CustOpName do
			// further down.
			_column_list.Add("WTID", "委托客户");
			_list.Add("WTID", new CTableColumn("WTID", "", "Int", 57));
			_arraylist.Add("WTCustName");
			_column_list.Add("WTCustName", "委托客户");
			_list.Add("WTCustName", new CTableColumn("WTCustName", "", "VarChar", 58));
			_arraylist.Add("ApproveFlowID");
			_column_list.Add("ApproveFlowID", "审批流程ID");
			_list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", "", "Int", 59));
			_arraylist.Add("ApproveLevel");
			_column_list.Add("ApproveLevel", "审批级别");
			_list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "", "Int", 60));
			_arraylist.Add("ApproveOpCode");
			_column_list.Add("ApproveOpCode", "审批人");
			_list.Add("ApproveOpCode", new CTableColumn("ApproveOpCode", "DictUser", "VarChar", 61));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus", "审批状态");
			_list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 62));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus", "执行状态");
			_list.Add("ExecStatus", new CTableColumn("ExecStatus", "DictExecStatus", "Char", 63));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode", "操作员");
			_list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 64));
			_arraylist.Add("OpName");
			_column_list.Add("OpName", "操作员");
			_list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 65));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode", "业务员");
			_list.Add("CustOpCode", new CTableColumn("CustOpCode", "DictUser", "VarChar", 66));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName", "业务员");
			_list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 67));
			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode", "客户业务员");
			_list.Add("CurrOpCode", new CTableColumn("CurrOpCode", "DictUser", "VarChar", 68));
			_arraylist.Add("TransOpCode");
			_column_list.Add("TransOpCode", "转移业务员");
			_list.Add("TransOpCode", new CTableColumn("TransOpCode", "", "VarChar", 69));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode", "当前业务员");
			_list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar", 70));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime", "编辑时间");
			_list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 71));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime", "制单时间");
			_list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 72));
			_arraylist.Add("FileStatus");
			_column_list.Add("FileStatus", "是否存在附件");
			_list.Add("FileStatus", new CTableColumn("FileStatus", "", "Char", 73));
			_arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status", new CTableColumn("Status", "", "Char", 74));
			// The last entry. After this, each of the three collections holds 75 items.
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor", "记录颜色");
			_list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 75));
		}

		/// <summary>
		/// 创建对象实例
		/// </summary>
		/// <returns>CQueryPara_200047</returns>
		public static CQueryPara_200047 Instance()
		{
			// The constructor is private, so this is the only way to get an instance. Each call
			// returns a new object with its own freshly built column tables.
			return new CQueryPara_200047();
		}

		/// <summary>
		/// 增加条件
		/// </summary>
		/// <param name="v_columnname">列名称对象</param>
		/// <param name="v_columnvalue">条件值</param>
		/// <param name="v_operation">运算符</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// Records a condition as a CQueryWherePara. The Query overloads later put the column
			// name, the operator text and this value into the WHERE text. The value goes in as
			// given, so a string literal must already carry its quotes, e.g. "'C001'".
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// 增加条件
		/// </summary>
		/// <param name="v_columnname">列名称对象</param>
		/// <param name="v_columnvalue">条件值</param>
		/// <param name="v_operation">运算符</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			// Casting an int to the OperationMark enum does not check it against the defined
			// members. An undefined number is passed along as an unnamed enum value.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}
		/// <summary>
		/// 增加输出列
		/// </summary>
		/// <param name="v_columnname">列名称对象</param>
		/// <param name="v_showcolumname">列显示的中文名称</param>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// Records an output column as a CQueryShowPara with a caption. The Query overloads
			// emit it as "name as caption" in the select list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		/// <summary>
		/// 增加输出列
		/// </summary>
		/// <param name="v_columnname">列名称对象</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Records an output column with no caption supplied. How its alias is produced is left
			// to CQueryShowPara.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// 根据需要的列和查询条件
		/// 查询数据库
		/// <returns>返回DataTable</returns>
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			// The connection is disposed when the inner Query returns. The DataTable has already
			// been produced at that point, so callers receive results with no open connection.
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, connection);
			}
		}
		
		/// <summary>
		/// 根据需要的列和查询条件
		/// 查询数据库
		/// <returns>返回DataTable</returns>
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			// Builds the complete statement as one string: "select", the columns, "from", the
			// where clause, then v_sort.
			StringBuilder column = new StringBuilder();//列
			StringBuilder where = new StringBuilder();//查询条件
			// Both key arrays come from ParaDescription. When both are empty and OtherWhere is
			// blank, the statement is just select * from the view.
			string[] showkeys = ParaDescription.ShowKeys;//查询输出列集合
			string[] wherekeys = ParaDescription.WhereKeys;//查询条件集合

			// With at least one output column, only those columns are selected. Otherwise the else
			// branch selects every column of the view.
			if(showkeys.Length > 0)
			{
				column.Append("select ");
				for(int i = 0; i<showkeys.Length; i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
					// For a CustName column with the caption 客户名称, this appends "CustName as
					// 客户名称,".
					column.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				// Removes the trailing comma after the last column. This is safe because the
				// branch runs only when at least one column was appended.
				column.Remove(column.Length - 1,1);
				// The with (nolock) hint makes SQL Server read without taking shared locks, so the
				// result may include rows from transactions that are not yet committed.
				column.Append(" from vs_BillDeclare with (nolock) ");
			}
			else
			{
				// The nolock hint is also applied when no output columns were chosen.
				column.Append("select * from vs_BillDeclare with (nolock) ");
			}

			// Conditions are joined with "and" only; there is no way to express "or" here other
			// than through OtherWhere.
			if(wherekeys.Length > 0)
			{
				where.Append(" where ");
				for(int i = 0; i<wherekeys.Length; i++)
				{
					// The operator text comes from ConvertClass.ConvertOperationMark, and the
					// value is appended with no quoting. For example, CustID = 5 and Status = 'A'
					// produce " where CustID = 5 and Status = 'A' and ". Removing the last 4
					// characters strips the final "and " and leaves one trailing space.
					CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
					where.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
				}
				where.Remove(where.Length - 4,4);
			}

			// OtherWhere is a raw SQL fragment added after the built conditions. It must not be
			// null here, because Trim is called on it directly.
			if(this.OtherWhere.Trim() != "")
			{
				// If there are no key conditions, " where " has not been written yet, so this
				// branch supplies it. Otherwise the fragment is joined with " and ".
				if(where.Length>0)
				{
					where.Append(" and " + this.OtherWhere);
				}
				else
				{
					where.Append(" where " + this.OtherWhere);
				}
			}

			// v_sort is appended after a single space with nothing added to it. To order the
			// result it must be a complete clause such as "order by ID desc". An empty string
			// leaves the order unspecified.
			DataTable _result = CSqlServerDataQueryAcess.Instance().Run(column.ToString() + where.ToString() + " " +  v_sort,v_connection);
			return _result;
		}

		/// <summary>
		/// 根据需要的列和查询条件
		/// 查询数据库
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param>
		/// <param name="v_pageindex">第几页</param>
		/// <param name="v_sort">排序语句</param>
		/// <param name="o_allrecord_cnt">记录集中记录总数</param>
		/// <returns>返回DataTable</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			// This wrapper works like the one-string Query: the connection is disposed after the
			// paged overload returns its table and sets the count.
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
			}
		}

		
		/// <summary>
		/// 根据需要的列和查询条件
		/// 查询数据库
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param>
		/// <param name="v_pageindex">第几页</param>
		/// <param name="v_sort">排序语句</param>
		/// <param name="o_allrecord_cnt">记录集中记录总数</param>
		/// <returns>返回DataTable</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// An out parameter is unassigned on entry. It must be definitely assigned before it
			// can be passed by ref to Run below.
			o_allrecord_cnt = 0;
			// The direction is appended to v_sort here, before the statement is built. With v_sort
			// "ID" and desc, Run receives "ID desc". With none, v_sort is passed on unchanged.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			// Unlike the one-string Query, this overload builds separate pieces with no "select",
			// "from" or "where" keywords, because Run receives the view name, where text, column
			// list and sort as separate arguments.
			StringBuilder column = new StringBuilder();//列
			StringBuilder where = new StringBuilder();//查询条件
			string[] showkeys = ParaDescription.ShowKeys;//查询输出列集合
			string[] wherekeys = ParaDescription.WhereKeys;//查询条件集合
			
			// The column list is built the same way as in the other overload, minus the select and
			// from text.
			if(showkeys.Length > 0)
			{
				for(int i = 0; i<showkeys.Length; i++)
				{
					CQueryShowPara showpara = ParaDescription.GetShowPara(showkeys[i]);
					column.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
				}
				column.Remove(column.Length - 1,1);
			}
			else
			{
				// With no output columns the column list is "*", which Run receives in place of a
				// list of names.
				column.Append("*");
			}

			if(wherekeys.Length > 0)
			{
				// Conditions are joined with "and" and the final "and " is removed as before. For
				// example, CustID = 5 alone leaves "CustID = 5 ", with no leading " where ".
				for(int i = 0; i<wherekeys.Length; i++)
				{
					CQueryWherePara wherepara = ParaDescription.GetWherePara(wherekeys[i]);
					where.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
				}
				where.Remove(where.Length - 4,4);
			}

			// Because no " where " is written in this overload, the else branch appends OtherWhere
			// as the whole condition text on its own.
			if(this.OtherWhere.Trim() != "")
			{
				if(where.Length>0)
				{
					where.Append(" and " + this.OtherWhere);
				}
				else
				{
					where.Append(this.OtherWhere);
				}
			}

			// Run receives the page size, the page index and the count by ref, so o_allrecord_cnt
			// ends up holding whatever total Run stores there, or stays 0 if Run leaves it
			// unchanged.
			DataTable _result = CSqlServerDataQueryAcess.Instance().Run("vs_BillDeclare",
				where.ToString(),column.ToString(),v_sort,v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			// The table returned is whatever page Run produced for v_pagesize and v_pageindex. The
			// total row count goes back only through o_allrecord_cnt.
			return _result;
		}

	}
}
