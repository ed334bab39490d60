/*
 * Describes the columns of the Stock table as column descriptors and turns caller-supplied display
 * and filter choices into SQL against the vs_Stock view. A caller gets an object from Instance,
 * registers columns through the Add overloads (display entries with optional aliases, filter
 * entries with a value and an operation), may set OtherWhere, then calls one of the Query
 * overloads. Each Query reads the show and filter entries back through ParaDescription and
 * assembles a select list and a where clause from them. The plain overloads run the full statement
 * text, while the paged overloads pass the view name, where text, select list, sort, page size and
 * page index separately to CSqlServerDataQueryAcess and receive the total row count back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Contract
{
	/// <summary>
	///	表名: Stock
	/// </summary>
    public class CQueryPara_70046 : CQueryParaBase
	{		

		/// <summary>
		///	列名: ID
		///	名称: ID
		///	数据类型: Int
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				// Each get builds a new CTableColumn from the column name, a second string that is
				// empty for most columns, the SQL type name and an ordinal. The constructor
				// repeats the same four arguments in its _list entry, so a change here must be
				// mirrored there.
				return new CTableColumn("ID", "", "Int", 3);
			}
		}	

		/// <summary>
		///	列名: ParentID
		///	名称:  上级ID
		///	数据类型: Int
		/// </summary>
		public static CTableColumn ParentID
		{
			get
			{
				return new CTableColumn("ParentID", "", "Int", 4);
			}
		}	

		/// <summary>
		///	列名: CustID
		///	名称:  厂商ID
		///	数据类型: Int
		/// </summary>
		public static CTableColumn CustID
		{
			get
			{
				return new CTableColumn("CustID", "", "Int", 5);
			}
		}	

		/// <summary>
		///	列名: CustName
		///	名称: 厂商名称	
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn CustName
		{
			get
			{
				return new CTableColumn("CustName", "", "VarChar", 6);
			}
		}	

		/// <summary>
		///	列名: StockNo
		///	名称: 采购合同号	
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn StockNo
		{
			get
			{
				return new CTableColumn("StockNo", "", "VarChar", 7);
			}
		}	

		/// <summary>
		///	列名: StockType
		///	名称: 合同类型
		///	数据类型: Int
		/// </summary>
		public static CTableColumn StockType
		{
			get
			{
				// StockType is one of the columns whose second argument is not empty; here it
				// carries DictGoodType. The constructor entry uses the same value.
				return new CTableColumn("StockType", "DictGoodType", "Int", 7);
			}
		}	

		/// <summary>
		///	列名: StockTypeDtValue
		///	名称: 合同细类
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn StockTypeDtValue
		{
			get
			{
				return new CTableColumn("StockTypeDtValue", "DictGoodTypeDt", "VarChar", 7);
			}
		}	

		/// <summary>
		///	列名: SaleContractID
		///	名称:  销售合同ID
		///	数据类型: Int
		/// </summary>
		public static CTableColumn SaleContractID
		{
			get
			{
				return new CTableColumn("SaleContractID", "", "Int", 8);
			}
		}	

		/// <summary>
		///	列名: CompanyID
		///	名称:  签约单位
		///	数据类型: Int
		/// </summary>
		public static CTableColumn CompanyID
		{
			get
			{
				// CompanyID carries DictCompany as its second argument, and FBankId, MoneyKind,
				// ApproveStatus and ExecStatus carry names of the same form. The constructor
				// copies each of them unchanged.
				return new CTableColumn("CompanyID", "DictCompany", "Int", 9);
			}
		}	

		/// <summary>
		///	列名: FBankId
		///	名称: 银行
		///	数据类型: Int
		/// </summary>
		public static CTableColumn FBankId
		{
			get
			{
				return new CTableColumn("FBankId", "DictBankAcco", "Int", 10);
			}
		}	

		/// <summary>
		///	列名: Linker
		///	名称: 联系人	
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn Linker
		{
			get
			{
				return new CTableColumn("Linker", "", "VarChar", 11);
			}
		}	

		/// <summary>
		///	列名: SignDate
		///	名称: 签约日期	
		///	数据类型: DateTime
		/// </summary>
		public static CTableColumn SignDate
		{
			get
			{
				return new CTableColumn("SignDate", "", "DateTime", 12);
			}
		}	

		/// <summary>
		///	列名: DeliverDate
		///	名称: 交货日期	
		///	数据类型: DateTime
		/// </summary>
		public static CTableColumn DeliverDate
		{
			get
			{
				return new CTableColumn("DeliverDate", "", "DateTime", 13);
			}
		}	

		/// <summary>
		///	列名: Address
		///	名称: 交货地点	
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn Address
		{
			get
			{
				return new CTableColumn("Address", "", "VarChar", 14);
			}
		}	

		/// <summary>
		///	列名: TrackOpCode
		///	名称:  跟单员
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn TrackOpCode
		{
			get
			{
				return new CTableColumn("TrackOpCode", "", "VarChar", 15);
			}
		}	

		/// <summary>
		///	列名: TrackOpName
		///	名称: 跟单员	
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn TrackOpName
		{
			get
			{
				return new CTableColumn("TrackOpName", "", "VarChar", 16);
			}
		}	

		/// <summary>
		///	列名: MoneyKind
		///	名称:  币种
		///	数据类型: Int
		/// </summary>
		public static CTableColumn MoneyKind
		{
			get
			{
				return new CTableColumn("MoneyKind", "DictCurrency", "Int", 17);
			}
		}	

		/// <summary>
		///	列名: RMBRate
		///	名称: 人民币汇率	
		///	数据类型: Decimal
		/// </summary>
		public static CTableColumn RMBRate
		{
			get
			{
				return new CTableColumn("RMBRate", "", "Decimal", 18);
			}
		}	

		/// <summary>
		///	列名: USDRate
		///	名称: 美元汇率	
		///	数据类型: Decimal
		/// </summary>
		public static CTableColumn USDRate
		{
			get
			{
				return new CTableColumn("USDRate", "", "Decimal", 19);
			}
		}	

		/// <summary>
		///	列名: TotalPrice
		///	名称: 采购总额	
		///	数据类型: Decimal
		/// </summary>
		public static CTableColumn TotalPrice
		{
			get
			{
				return new CTableColumn("TotalPrice", "", "Decimal", 20);
			}
		}	

		/// <summary>
		///	列名: EarnestRate
		///	名称: 定金比率	
		///	数据类型: Decimal
		/// </summary>
		public static CTableColumn EarnestRate
		{
			get
			{
				return new CTableColumn("EarnestRate", "", "Decimal", 21);
			}
		}	

		/// <summary>
		///	列名: EarnestMoney
		///	名称: 定金金额	
		///	数据类型: Decimal
		/// </summary>
		public static CTableColumn EarnestMoney
		{
			get
			{
				return new CTableColumn("EarnestMoney", "", "Decimal", 22);
			}
		}	

		/// <summary>
		///	列名: OpCode
		///	名称: 操作员	
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode", "", "VarChar", 23);
			}
		}	

		/// <summary>
		///	列名: OpName
		///	名称: 操作员名称	
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName", "", "VarChar", 24);
			}
		}	

		/// <summary>
		///	列名: Memo
		///	名称: 备注	
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn Memo
		{
			get
			{
				return new CTableColumn("Memo", "", "VarChar", 25);
			}
		}	

		/// <summary>
		///	列名: CustOpCode
		///	名称: 业务员	
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode", "", "VarChar", 26);
			}
		}	

		/// <summary>
		///	列名: CustOpName
		///	名称: 业务员名称	
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName", "", "VarChar", 27);
			}
		}	

		/// <summary>
		///	列名: CurrOpCode
		///	名称: 当前业务员	
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn CurrOpCode
		{
			get
			{
				return new CTableColumn("CurrOpCode", "", "VarChar", 28);
			}
		}	

		/// <summary>
		///	列名: NowCustOpCode
		///	名称:  当前业务员
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn NowCustOpCode
		{
			get
			{
				return new CTableColumn("NowCustOpCode", "", "VarChar", 29);
			}
		}	

		/// <summary>
		///	列名: SortID
		///	名称:  排序序号
		///	数据类型: Int
		/// </summary>
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID", "", "Int", 30);
			}
		}	

		/// <summary>
		///	列名: Status
		///	名称:  状态
		///	数据类型: Char
		/// </summary>
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status", "", "Char", 31);
			}
		}	

		/// <summary>
		///	列名: CreateTime
		///	名称:  创建时间
		///	数据类型: DateTime
		/// </summary>
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime", "", "DateTime", 32);
			}
		}	

		/// <summary>
		///	列名: EditTime
		///	名称:  编辑时间
		///	数据类型: DateTime
		/// </summary>
		public static CTableColumn EditTime
		{
			get
			{
				return new CTableColumn("EditTime", "", "DateTime", 33);
			}
		}	

		/// <summary>
		///	列名: StockID
		///	名称:  采购合同ID
		///	数据类型: Int
		/// </summary>
		public static CTableColumn StockID
		{
			get
			{
				return new CTableColumn("StockID", "", "Int", 34);
			}
		}	

		/// <summary>
		///	列名: BoxID
		///	名称: 客户箱子ID	
		///	数据类型: Int
		/// </summary>
		public static CTableColumn BoxID
		{
			get
			{
				return new CTableColumn("BoxID", "", "Int", 35);
			}
		}	

		/// <summary>
		///	列名: ImportTypeID
		///	名称:  导入模式
		///	数据类型: Int
		/// </summary>
		public static CTableColumn ImportTypeID
		{
			get
			{
				return new CTableColumn("ImportTypeID", "", "Int", 36);
			}
		}	

		/// <summary>
		///	列名: BillType
		///	名称: 源表类型	
		///	数据类型: Int
		/// </summary>
		public static CTableColumn BillType
		{
			get
			{
				return new CTableColumn("BillType", "", "Int", 37);
			}
		}	

		/// <summary>
		///	列名: BillID
		///	名称: 源表ID	
		///	数据类型: Int
		/// </summary>
		public static CTableColumn BillID
		{
			get
			{
				return new CTableColumn("BillID", "", "Int", 38);
			}
		}	

		/// <summary>
		///	列名: DefaultScheme
		///	名称: 默认方案	
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn DefaultScheme
		{
			get
			{
				return new CTableColumn("DefaultScheme", "", "VarChar", 39);
			}
		}	

		/// <summary>
		///	列名: InvoiceStatus
		///	名称: 开票状态	
		///	数据类型: Char
		/// </summary>
		public static CTableColumn InvoiceStatus
		{
			get
			{
				return new CTableColumn("InvoiceStatus", "", "Char", 40);
			}
		}	

		/// <summary>
		///	列名: ApproveFlowID
		///	名称:  审批流程
		///	数据类型: Int
		/// </summary>
		public static CTableColumn ApproveFlowID
		{
			get
			{
				return new CTableColumn("ApproveFlowID", "", "Int", 41);
			}
		}	

		/// <summary>
		///	列名: ApproveLevel
		///	名称:  审批级别
		///	数据类型: Int
		/// </summary>
		public static CTableColumn ApproveLevel
		{
			get
			{
				return new CTableColumn("ApproveLevel", "", "Int", 42);
			}
		}	

		/// <summary>
		///	列名: ApproveStatus
		///	名称:  审批状态
		///	数据类型: Char
		/// </summary>
		public static CTableColumn ApproveStatus
		{
			get
			{
				// ApproveStatus is a Char column that also carries a second-argument name,
				// DictApproveStatus.
				return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 43);
			}
		}	

		/// <summary>
		///	列名: ExecStatus
		///	名称:  执行状态
		///	数据类型: Char
		/// </summary>
		public static CTableColumn ExecStatus
		{
			get
			{
				return new CTableColumn("ExecStatus", "DictExecStatus", "Char", 44);
			}
		}	

		/// <summary>
		///	列名: LineColor
		///	名称:  记录颜色
		///	数据类型: Int
		/// </summary>
		public static CTableColumn LineColor
		{
			get
			{
				return new CTableColumn("LineColor", "", "Int", 45);
			}
		}	

		/// <summary>
		///	列名: TrackOpCodeName
		///	名称: 跟单员	
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn TrackOpCodeName
		{
			get
			{
				return new CTableColumn("TrackOpCodeName", "", "VarChar", 46);
			}
		}	

		/// <summary>
		///	列名: CustOpCodeName
		///	名称:  采购业务员
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn CustOpCodeName
		{
			get
			{
				return new CTableColumn("CustOpCodeName", "", "VarChar", 47);
			}
		}	

		/// <summary>
		///	列名: ContractNo
		///	名称:  销售合同号
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo", "", "VarChar", 48);
			}
		}	

		/// <summary>
		///	列名: CustContractNo
		///	名称:  销售客户合同号
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn CustContractNo
		{
			get
			{
				return new CTableColumn("CustContractNo", "", "VarChar", 49);
			}
		}	

		/// <summary>
		///	列名: SalesCustOpCode
		///	名称:  销售业务员
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn SalesCustOpCode
		{
			get
			{
				return new CTableColumn("SalesCustOpCode", "", "VarChar", 50);
			}
		}	

		/// <summary>
		///	列名: ApplyPayMoney
		///	名称:  已申请付款金额
		///	数据类型: Decimal
		/// </summary>
		public static CTableColumn ApplyPayMoney
		{
			get
			{
				return new CTableColumn("ApplyPayMoney", "", "Decimal", 51);
			}
		}	

		/// <summary>
		///	列名: TaskNo
		///	名称: 任务单号	
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn TaskNo
		{
			get
			{
				return new CTableColumn("TaskNo", "", "VarChar", 52);
			}
		}	

		/// <summary>
		///	列名: ContractCustID
		///	名称: 销售客户ID	
		///	数据类型: Int
		/// </summary>
		public static CTableColumn ContractCustID
		{
			get
			{
				return new CTableColumn("ContractCustID", "", "Int", 53);
			}
		}	

		/// <summary>
		///	列名: ContractCustName
		///	名称: 销售客户	
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn ContractCustName
		{
			get
			{
				return new CTableColumn("ContractCustName", "", "VarChar", 54);
			}
		}	

		/// <summary>
		///	列名: ReportNum
		///	名称:  报表打印次数
		///	数据类型: Int
		/// </summary>
		public static CTableColumn ReportNum
		{
			get
			{
				return new CTableColumn("ReportNum", "", "Int", 55);
			}
		}	

		/// <summary>
		///	列名: FaxNum
		///	名称:  传真次数
		///	数据类型: Int
		/// </summary>
		public static CTableColumn FaxNum
		{
			get
			{
				return new CTableColumn("FaxNum", "", "Int", 56);
			}
		}	

		/// <summary>
		///	列名: COpCode
		///	名称:  外销操作员
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn COpCode
		{
			get
			{
				return new CTableColumn("COpCode", "", "VarChar", 57);
			}
		}	

		/// <summary>
		///	列名: CCustOpCode
		///	名称:  外销业务员
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn CCustOpCode
		{
			get
			{
				return new CTableColumn("CCustOpCode", "", "VarChar", 58);
			}
		}	

		/// <summary>
		///	列名: CNowCustOpCode
		///	名称:  外销当前业务员
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn CNowCustOpCode
		{
			get
			{
				return new CTableColumn("CNowCustOpCode", "", "VarChar", 59);
			}
		}	

		/// <summary>
		///	列名: ChTimes
		///	名称:  变更次数
		///	数据类型: Int
		/// </summary>
		public static CTableColumn ChTimes
		{
			get
			{
				return new CTableColumn("ChTimes", "", "Int", 60);
			}
		}	

		/// <summary>
		///	列名: ChDate
		///	名称:  变更时间
		///	数据类型: DateTime
		/// </summary>
		public static CTableColumn ChDate
		{
			get
			{
				return new CTableColumn("ChDate", "", "DateTime", 61);
			}
		}	

		/// <summary>
		///	列名: ChOpName
		///	名称:  变更人
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn ChOpName
		{
			get
			{
				return new CTableColumn("ChOpName", "", "VarChar", 62);
			}
		}	

		/// <summary>
		///	列名: FileStatus
		///	名称:  附件状态
		///	数据类型: Char
		/// </summary>
		public static CTableColumn FileStatus
		{
			get
			{
				return new CTableColumn("FileStatus", "", "Char", 63);
			}
		}	

		/// <summary>
		///	列名: TransOpCode
		///	名称:  转移业务员
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn TransOpCode
		{
			get
			{
				return new CTableColumn("TransOpCode", "", "VarChar", 64);
			}
		}	

		/// <summary>
		///	列名: IsOrderPlan
		///	名称:  是否跟单
		///	数据类型: Char
		/// </summary>
		public static CTableColumn IsOrderPlan
		{
			get
			{
				return new CTableColumn("IsOrderPlan", "", "Char", 65);
			}
		}	

		/// <summary>
		///	列名: WTID
		///	名称:  委托方ID
		///	数据类型: Int
		/// </summary>
		public static CTableColumn WTID
		{
			get
			{
				return new CTableColumn("WTID", "", "Int", 66);
			}
		}	

		/// <summary>
		///	列名: WTCustName
		///	名称:  委托方名称
		///	数据类型: VarChar
		/// </summary>
		public static CTableColumn WTCustName
		{
			get
			{
				// WTCustName is the last column, with ordinal 67. The constructor's final entry
				// matches it.
				return new CTableColumn("WTCustName", "", "VarChar", 67);
			}
		}	


        /// <summary>
        /// The constructor is private, so Instance is the only way to get an object. It fills three
        /// parallel collections per column: _arraylist keeps the column names in declaration order,
        /// _column_list maps each name to its display caption, and _list maps each name to its
        /// descriptor. Hashtable does not preserve order, which is why the separate ArrayList
        /// exists. Adding a column means adding a static property and all three lines here.
        /// Hashtable.Add throws on a repeated key, so a duplicated name makes construction fail.
        /// </summary>
        private CQueryPara_70046()
		{
            // The Add overloads below store every display and filter entry in this collection.
            _propertycollection = CQueryParaCollection.Instance();

			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// The same view name is written literally into the SQL at 1157, 1161 and 1268.
			// Renaming the view requires changing every one of those places as well as this field.
			_viewname = "vs_Stock";
            
			_arraylist.Add("ID");
			_column_list.Add("ID", "ID");
			// Column names are the keys of both _column_list and _list. Captions may repeat, for
			// example TrackOpName and TrackOpCodeName share a caption, but names may not.
			_list.Add("ID", new CTableColumn("ID", "", "Int", 3));
			_arraylist.Add("ParentID");
			_column_list.Add("ParentID", "上级ID");
			_list.Add("ParentID", new CTableColumn("ParentID", "", "Int", 4));
			_arraylist.Add("CustID");
			_column_list.Add("CustID", "厂商ID");
			_list.Add("CustID", new CTableColumn("CustID", "", "Int", 5));
			_arraylist.Add("CustName");
			_column_list.Add("CustName", "厂商名称");
			_list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 6));
			_arraylist.Add("StockNo");
			_column_list.Add("StockNo", "采购合同号");
			_list.Add("StockNo", new CTableColumn("StockNo", "", "VarChar", 7));
			_arraylist.Add("StockType");
			_column_list.Add("StockType", "合同类型");
			_list.Add("StockType", new CTableColumn("StockType", "DictGoodType", "Int", 7));
			_arraylist.Add("StockTypeDtValue");
			_column_list.Add("StockTypeDtValue", "合同细类");
			_list.Add("StockTypeDtValue", new CTableColumn("StockTypeDtValue", "DictGoodTypeDt", "VarChar", 7));
			_arraylist.Add("SaleContractID");
			_column_list.Add("SaleContractID", "销售合同ID");
			_list.Add("SaleContractID", new CTableColumn("SaleContractID", "", "Int", 8));
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID", "签约单位");
			_list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "Int", 9));
			_arraylist.Add("FBankId");
			_column_list.Add("FBankId", "银行");
			_list.Add("FBankId", new CTableColumn("FBankId", "DictBankAcco", "Int", 10));
			_arraylist.Add("Linker");
			_column_list.Add("Linker", "联系人");
			_list.Add("Linker", new CTableColumn("Linker", "", "VarChar", 11));
			_arraylist.Add("SignDate");
			_column_list.Add("SignDate", "签约日期");
			_list.Add("SignDate", new CTableColumn("SignDate", "", "DateTime", 12));
			_arraylist.Add("DeliverDate");
			_column_list.Add("DeliverDate", "交货日期");
			_list.Add("DeliverDate", new CTableColumn("DeliverDate", "", "DateTime", 13));
			_arraylist.Add("Address");
			_column_list.Add("Address", "交货地点");
			_list.Add("Address", new CTableColumn("Address", "", "VarChar", 14));
			_arraylist.Add("TrackOpCode");
			_column_list.Add("TrackOpCode", "跟单员");
			_list.Add("TrackOpCode", new CTableColumn("TrackOpCode", "", "VarChar", 15));
			_arraylist.Add("TrackOpName");
			_column_list.Add("TrackOpName", "跟单员");
			_list.Add("TrackOpName", new CTableColumn("TrackOpName", "", "VarChar", 16));
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind", "币种");
			_list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 17));
			_arraylist.Add("RMBRate");
			_column_list.Add("RMBRate", "人民币汇率");
			_list.Add("RMBRate", new CTableColumn("RMBRate", "", "Decimal", 18));
			_arraylist.Add("USDRate");
			_column_list.Add("USDRate", "美元汇率");
			_list.Add("USDRate", new CTableColumn("USDRate", "", "Decimal", 19));
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice", "采购总额");
			_list.Add("TotalPrice", new CTableColumn("TotalPrice", "", "Decimal", 20));
			_arraylist.Add("EarnestRate");
			_column_list.Add("EarnestRate", "定金比率");
			_list.Add("EarnestRate", new CTableColumn("EarnestRate", "", "Decimal", 21));
			_arraylist.Add("EarnestMoney");
			_column_list.Add("EarnestMoney", "定金金额");
			_list.Add("EarnestMoney", new CTableColumn("EarnestMoney", "", "Decimal", 22));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode", "操作员");
			_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 23));
			_arraylist.Add("OpName");
			_column_list.Add("OpName", "操作员名称");
			_list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 24));
			_arraylist.Add("Memo");
			_column_list.Add("Memo", "备注");
			_list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 25));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode", "业务员");
			_list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 26));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName", "业务员名称");
			_list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 27));
			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode", "当前业务员");
			_list.Add("CurrOpCode", new CTableColumn("CurrOpCode", "", "VarChar", 28));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode", "当前业务员");
			_list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar", 29));
			_arraylist.Add("SortID");
			_column_list.Add("SortID", "排序序号");
			_list.Add("SortID", new CTableColumn("SortID", "", "Int", 30));
			_arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status", new CTableColumn("Status", "", "Char", 31));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime", "创建时间");
			_list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 32));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime", "编辑时间");
			_list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 33));
			_arraylist.Add("StockID");
			_column_list.Add("StockID", "采购合同ID");
			_list.Add("StockID", new CTableColumn("StockID", "", "Int", 34));
			_arraylist.Add("BoxID");
			_column_list.Add("BoxID", "客户箱子ID");
			_list.Add("BoxID", new CTableColumn("BoxID", "", "Int", 35));
			_arraylist.Add("ImportTypeID");
			_column_list.Add("ImportTypeID", "导入模式");
			_list.Add("ImportTypeID", new CTableColumn("ImportTypeID", "", "Int", 36));
			_arraylist.Add("BillType");
			_column_list.Add("BillType", "源表类型");
			_list.Add("BillType", new CTableColumn("BillType", "", "Int", 37));
			_arraylist.Add("BillID");
			_column_list.Add("BillID", "源表ID");
			_list.Add("BillID", new CTableColumn("BillID", "", "Int", 38));
			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme", "默认方案");
			_list.Add("DefaultScheme", new CTableColumn("DefaultScheme", "", "VarChar", 39));
			_arraylist.Add("InvoiceStatus");
			_column_list.Add("InvoiceStatus", "开票状态");
			_list.Add("InvoiceStatus", new CTableColumn("InvoiceStatus", "", "Char", 40));
			_arraylist.Add("ApproveFlowID");
			_column_list.Add("ApproveFlowID", "审批流程");
			_list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", "", "Int", 41));
			_arraylist.Add("ApproveLevel");
			_column_list.Add("ApproveLevel", "审批级别");
			_list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "", "Int", 42));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus", "审批状态");
			_list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 43));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus", "执行状态");
			_list.Add("ExecStatus", new CTableColumn("ExecStatus", "DictExecStatus", "Char", 44));
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor", "记录颜色");
			_list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 45));
			_arraylist.Add("TrackOpCodeName");
			_column_list.Add("TrackOpCodeName", "跟单员");
			_list.Add("TrackOpCodeName", new CTableColumn("TrackOpCodeName", "", "VarChar", 46));
			_arraylist.Add("CustOpCodeName");
			_column_list.Add("CustOpCodeName", "采购业务员");
			_list.Add("CustOpCodeName", new CTableColumn("CustOpCodeName", "", "VarChar", 47));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo", "销售合同号");
			_list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 48));
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo", "销售客户合同号");
			_list.Add("CustContractNo", new CTableColumn("CustContractNo", "", "VarChar", 49));
			_arraylist.Add("SalesCustOpCode");
			_column_list.Add("SalesCustOpCode", "销售业务员");
			_list.Add("SalesCustOpCode", new CTableColumn("SalesCustOpCode", "", "VarChar", 50));
			_arraylist.Add("ApplyPayMoney");
			_column_list.Add("ApplyPayMoney", "已申请付款金额");
			_list.Add("ApplyPayMoney", new CTableColumn("ApplyPayMoney", "", "Decimal", 51));
			_arraylist.Add("TaskNo");
			_column_list.Add("TaskNo", "任务单号");
			_list.Add("TaskNo", new CTableColumn("TaskNo", "", "VarChar", 52));
			_arraylist.Add("ContractCustID");
			_column_list.Add("ContractCustID", "销售客户ID");
			_list.Add("ContractCustID", new CTableColumn("ContractCustID", "", "Int", 53));
			_arraylist.Add("ContractCustName");
			_column_list.Add("ContractCustName", "销售客户");
			_list.Add("ContractCustName", new CTableColumn("ContractCustName", "", "VarChar", 54));
			_arraylist.Add("ReportNum");
			_column_list.Add("ReportNum", "报表打印次数");
			_list.Add("ReportNum", new CTableColumn("ReportNum", "", "Int", 55));
			_arraylist.Add("FaxNum");
			_column_list.Add("FaxNum", "传真次数");
			_list.Add("FaxNum", new CTableColumn("FaxNum", "", "Int", 56));
			_arraylist.Add("COpCode");
			_column_list.Add("COpCode", "外销操作员");
			_list.Add("COpCode", new CTableColumn("COpCode", "", "VarChar", 57));
			_arraylist.Add("CCustOpCode");
			_column_list.Add("CCustOpCode", "外销业务员");
			_list.Add("CCustOpCode", new CTableColumn("CCustOpCode", "", "VarChar", 58));
			_arraylist.Add("CNowCustOpCode");
			_column_list.Add("CNowCustOpCode", "外销当前业务员");
			_list.Add("CNowCustOpCode", new CTableColumn("CNowCustOpCode", "", "VarChar", 59));
			_arraylist.Add("ChTimes");
			_column_list.Add("ChTimes", "变更次数");
			_list.Add("ChTimes", new CTableColumn("ChTimes", "", "Int", 60));
			_arraylist.Add("ChDate");
			_column_list.Add("ChDate", "变更时间");
			_list.Add("ChDate", new CTableColumn("ChDate", "", "DateTime", 61));
			_arraylist.Add("ChOpName");
			_column_list.Add("ChOpName", "变更人");
			_list.Add("ChOpName", new CTableColumn("ChOpName", "", "VarChar", 62));
			_arraylist.Add("FileStatus");
			_column_list.Add("FileStatus", "附件状态");
			_list.Add("FileStatus", new CTableColumn("FileStatus", "", "Char", 63));
			_arraylist.Add("TransOpCode");
			_column_list.Add("TransOpCode", "转移业务员");
			_list.Add("TransOpCode", new CTableColumn("TransOpCode", "", "VarChar", 64));
			_arraylist.Add("IsOrderPlan");
			_column_list.Add("IsOrderPlan", "是否跟单");
			_list.Add("IsOrderPlan", new CTableColumn("IsOrderPlan", "", "Char", 65));
			_arraylist.Add("WTID");
			_column_list.Add("WTID", "委托方ID");
			_list.Add("WTID", new CTableColumn("WTID", "", "Int", 66));
			_arraylist.Add("WTCustName");
			_column_list.Add("WTCustName", "委托方名称");
			_list.Add("WTCustName", new CTableColumn("WTCustName", "", "VarChar", 67));
		}

        /// <summary>
        /// Returns a fresh object on every call, running the whole constructor each time.
        /// </summary>
        public static CQueryPara_70046 Instance()
        {
            return new CQueryPara_70046();
        }      
  
        /// <summary>
        /// Registers a filter entry. The Query overloads later turn it into "name operator value"
        /// inside the where clause.
        /// </summary>
        public override void  Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Casting an int to OperationMark does not check the value against the defined
            // members, so any integer reaches CQueryWherePara unchanged.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        public override void  Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers a display entry whose alias is v_showcolumname. Query writes it as "name
            // as alias" in the select list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        
        public override void  Add(CTableColumn v_columnname)
        {
            // Registers a display entry with no explicit alias, built by the single-argument
            // CQueryShowPara.Instance.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
		public override DataTable Query(string v_sort)
		{
			// The connection is created from CEnvironment's current connection string and disposed
			// by the using block once the inner overload has returned its DataTable. The
			// connection is not opened here.
			using(SqlConnection t_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
                return Query(v_sort, t_con);
			}
		}
		
		/// <summary>
		/// Builds one complete statement as text, "select list from vs_Stock where filters sort",
		/// and hands it to CSqlServerDataQueryAcess.Run with the caller's connection.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{	
			StringBuilder t_sql = new StringBuilder();	
			StringBuilder t_where = new StringBuilder();
			
			string[] t_showkeys = ParaDescription.ShowKeys;
			string[] t_wherekeys = ParaDescription.WhereKeys;
			
			// Only registered display entries produce an explicit column list. Otherwise the query
			// falls back to select *.
			if(t_showkeys.Length > 0)
			{
				t_sql.Append("select ");
					
				for(int i = 0; i < t_showkeys.Length; i++ )
				{
					CQueryShowPara t_para = ParaDescription.GetShowPara(t_showkeys[i]);
					
					// Each entry contributes "Name as Alias,". For example, display entries for
					// StockNo aliased No and CustName aliased Supplier build "select StockNo as
					// No,CustName as Supplier,".
					t_sql.Append(t_para.ColumName.Name + " as " + t_para.ShowColumName + ",");
				}
				
				// Drops the comma after the last entry, giving "select StockNo as No,CustName as
				// Supplier".
				t_sql.Remove(t_sql.Length - 1, 1);
				
				// with (nolock) is a SQL Server table hint that reads the view without taking
				// shared locks, so uncommitted rows can appear in the result.
				t_sql.Append(" from vs_Stock with (nolock) ");
			}
			else
			{
				// With no display entries, every column the view exposes is returned under its own
				// name.
				t_sql.Append("select * from vs_Stock with (nolock) ");			
			}	
			
			
			if(t_wherekeys.Length > 0)
			{
				t_where.Append(" where ");
				
				for(int j = 0; j < t_wherekeys.Length; j++ )
				{
					CQueryWherePara t_para = ParaDescription.GetWherePara(t_wherekeys[j]);
					
					// ColumValue is inserted exactly as stored, with no quoting or parameters. A
					// filter on a VarChar or DateTime column therefore needs its SQL quotes inside
					// the value itself, while an Int value such as 5 can be written bare. The
					// operator text comes from ConvertClass.ConvertOperationMark.
					t_where.Append(t_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_para.Operation) + " " + t_para.ColumValue + " and " );
				}
				
				// Every entry ends with " and ", which is five characters. Removing the last four
				// strips "and " and leaves one space. Filters for CustID = 5 and Status = 'A' give
				// " where CustID = 5 and Status = 'A' ".
				t_where.Remove(t_where.Length - 4, 4);				
			}
			// OtherWhere lets the caller add raw condition text beyond the registered filters. It
			// is checked after trimming, so text made only of spaces is ignored.
			if (this.OtherWhere.Trim() != "")
			{
			
				// When registered filters already produced a where clause, the extra text is
				// joined with and. Otherwise it has to introduce the where keyword itself.
				if (t_where.Length > 0)
				{
                    t_where.Append(" and " + OtherWhere);
				}
				else
				{
                    t_where.Append(" where " + OtherWhere);
				}									
			}
			
			// v_sort is appended after a single space exactly as passed. An ordering therefore has
			// to arrive as a full clause such as "order by SignDate desc", and an empty string
			// leaves the result unordered.
			DataTable t_result = CSqlServerDataQueryAcess.Instance().Run(t_sql.ToString() + t_where.ToString() + " " + v_sort, v_connection);						
			
			return t_result;
		}
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{   
            // The out parameter is set here and then passed on to the inner overload, which
            // assigns it again.
            o_allrecord_cnt = 0;
            using (SqlConnection t_con = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // As in the unpaged overload, the connection comes from CEnvironment and is
                // disposed when the inner call returns.
                return Query( v_pagesize,  v_pageindex,  v_sort, v_orderdirection, out o_allrecord_cnt, t_con);
            }
		}
		
		
		/// <summary>
		/// Unlike the unpaged overload, this one builds the select list and the where condition as
		/// separate strings without the select, from or where keywords. It passes them to
		/// CSqlServerDataQueryAcess.Run together with the view name, sort, page size and index, and
		/// receives the total record count through o_allrecord_cnt.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
		{	
            // The count must be definitely assigned before it can be passed by ref at 1268.
            o_allrecord_cnt = 0;
            
            // Here v_sort is treated as a column expression, and the direction is attached to it.
            // With OrderDirection.none the string is passed on unchanged.
            if (v_orderdirection != OrderDirection.none)
			{
                if (v_orderdirection == OrderDirection.desc)
                {
                    // For example, v_sort "SignDate" with OrderDirection.desc becomes "SignDate
                    // desc". Any other value apart from none produces "SignDate asc".
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
			}
            

            StringBuilder t_showsql = new StringBuilder();
            StringBuilder t_wheresql = new StringBuilder();

            string[] t_showkeys = ParaDescription.ShowKeys;
            string[] t_wherekeys = ParaDescription.WhereKeys;
			
			if(t_showkeys.Length > 0)
			{
				for(int i = 0; i < t_showkeys.Length; i++ )
				{
					CQueryShowPara t_para = ParaDescription.GetShowPara(t_showkeys[i]);
					
					// Each entry contributes the same "Name as Alias," fragment as in the unpaged
					// overload, but without the leading select keyword.
					t_showsql.Append(t_para.ColumName.Name + " as " + t_para.ShowColumName + ",");
				}				
				// Strips the final comma, so two entries give "StockNo as No,CustName as
				// Supplier".
				t_showsql.Remove(t_showsql.Length - 1, 1);
			}
			else
			{
				// With no display entries, the column list sent to Run is just "*".
				t_showsql.Append("*");			
			}			
			
			if(t_wherekeys.Length > 0)
			{
			
				for (int j = 0; j < t_wherekeys.Length; j++)
				{
                    CQueryWherePara t_para = ParaDescription.GetWherePara(t_wherekeys[j]);

                    // Values go in as written, so the quoting rule described for the unpaged
                    // overload applies here too.
                    t_wheresql.Append(t_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_para.Operation) + " " + t_para.ColumValue + " and ");
				}
                // Removing the final four characters "and " leaves the condition with one trailing
                // space, for example "CustID = 5 ".
                t_wheresql.Remove(t_wheresql.Length - 4, 4);					
			}

            // The extra condition is trimmed only for the emptiness test and is appended
            // untrimmed.
            if (this.OtherWhere.Trim() != "")
			{
			
				if (t_wheresql.Length > 0)
				{
                    t_wheresql.Append(" and " + OtherWhere);
				}
				else
				{
                    // With no registered filters, OtherWhere alone becomes the whole condition. No
                    // where keyword is added, because this overload never writes that keyword
                    // itself.
                    t_wheresql.Append(OtherWhere);
				}									
			}
            
			// The view name, condition and column list go to Run as separate arguments, along with
			// the sort, paging values and connection. Run writes the total record count back into
			// o_allrecord_cnt.
			DataTable t_result = CSqlServerDataQueryAcess.Instance().Run("vs_Stock", t_wheresql.ToString(), t_showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);				

			return t_result;
		}
	}
}
