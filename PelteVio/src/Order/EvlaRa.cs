/*
 * Declares parameter sets and a query builder for order records. CPara_330003 and CPara_330006
 * each register their input parameters with an SQL type, a display label and a column position.
 * CQueryPara_330004 describes the 36 columns of the view vs_Order and turns queued show columns
 * and where conditions into SQL. Every object comes from its static Instance method, which builds
 * a fresh object on each call because the constructors are private. A caller adds columns and
 * conditions through the Add overloads, may set OtherWhere, then calls a Query overload, whose
 * paged form hands the pieces separately to CSqlServerDataQueryAcess.Run together with a ref
 * total-record count.
 */
#region Using directives

using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

#endregion

#region 业务管理(330000)

namespace PelteVio.Order
{
	/// <summary>
	/// 业务管理：CPara_330003 的摘要说明。
	/// </summary>
	public class CPara_330003:CParaBase
	{
	#region 属性
		/// <summary>
		/// Backs EditMode, which the constructor registers first (position 1) as an Int input
		/// parameter labelled 操作类型.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// EditMode
		/// </summary>
		public int EditMode
		{
			get { return _EditMode;}
			set { _EditMode = value;}
		}
		private int _ID ;
		/// <summary>
		/// ID
		/// </summary>
		public int ID
		{
			get { return _ID;}
			set { _ID = value;}
		}
		/// <summary>
		/// Starts as an empty string rather than null, so reading Memo before setting it yields "".
		/// </summary>
		private string _Memo ="";
		/// <summary>
		/// 备注
		/// </summary>
        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }
	#endregion

	#region 构造函数（重写基类构造函数）
		/// <summary>
		/// For each parameter the constructor makes four parallel registrations: a ParaProperty
		/// with direction and SqlDbType in _propertycollection, the name in _arraylist in order, a
		/// display label in _column_list, and a CTableColumn with its position in _list. The
		/// parameter names used here are the same text as the class's property names.
		/// </summary>
		private CPara_330003()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();			
			_arraylist = new ArrayList();


			// Position numbers 1, 2 and 3 follow the order in which the names enter _arraylist, so
			// a parameter added after Memo would take 4.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// The Contains and ContainsKey guards keep a name from being added twice;
			// Hashtable.Add would otherwise throw ArgumentException on a repeated key.
			if(!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
			if(!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode","操作类型");
			if(!_list.ContainsKey("EditMode")) _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));

			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ID")) _arraylist.Add("ID");
			if(!_column_list.ContainsKey("ID")) _column_list.Add("ID","订单ID");
			if(!_list.ContainsKey("ID")) _list.Add("ID",new CTableColumn("ID","","Int",2));

			// Memo is registered as VarChar with no length given here, and its label is 备注.
			_propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo")) _arraylist.Add("Memo");
			if(!_column_list.ContainsKey("Memo")) _column_list.Add("Memo","备注");
			if(!_list.ContainsKey("Memo")) _list.Add("Memo",new CTableColumn("Memo","","VarChar",3));


		}
		/// <summary>
		/// 类构造函数
		/// </summary>
		public static CPara_330003 Instance()
		{
			// Builds a new object on each call, so each caller gets its own Hashtable and
			// ArrayList instances filled by the constructor.
			return new CPara_330003();
		}
	#endregion
	}

	/// <summary>
	/// 业务管理 存储参数类 ：CPara_330006 的摘要说明。
	/// </summary>
	public class CPara_330006:CParaBase
	{
	#region 属性
		/// <summary>
		/// Holds a list of IDs as one string, registered as a VarChar input parameter at position
		/// 1; this class does no splitting or checking of its format.
		/// </summary>
		private string _IDList ="";
		/// <summary>
		/// IDList
		/// </summary>
		public string IDList
		{
			get { return _IDList;}
			set { _IDList = value;}
		}
		private string _Status ="";
		/// <summary>
		/// Status
		/// </summary>
		public string Status
		{
			get { return _Status;}
			set { _Status = value;}
		}
	#endregion

	#region 构造函数（重写基类构造函数）
		/// <summary>
		/// Registers IDList and then Status in the same four collections as CPara_330003, with
		/// positions 1 and 2.
		/// </summary>
		private CPara_330006()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();			
			_arraylist = new ArrayList();

			_propertycollection.Add(new ParaProperty("IDList",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("IDList")) _arraylist.Add("IDList");
			if(!_column_list.ContainsKey("IDList")) _column_list.Add("IDList","IDList");
			if(!_list.ContainsKey("IDList")) _list.Add("IDList",new CTableColumn("IDList","","VarChar",1));

			// Status is registered as Char, unlike IDList's VarChar, and is labelled 状态.
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("Status")) _arraylist.Add("Status");
			if(!_column_list.ContainsKey("Status")) _column_list.Add("Status","状态");
			if(!_list.ContainsKey("Status")) _list.Add("Status",new CTableColumn("Status","","Char",2));


		}
		/// <summary>
		/// 类构造函数
		/// </summary>
		public static CPara_330006 Instance()
		{
			return new CPara_330006();
		}
	#endregion
	}

	/// <summary>
	/// 业务管理 查询参数类 ：CQueryPara_330004 的摘要说明。
	/// </summary>
	public class CQueryPara_330004:CQueryParaBase
	{

        #region 静 态 公 共 属 性：表项参数说明(CTableColumn 结构)
        /// <summary>
		/// 自动ID属性集
		/// </summary>
		public static CTableColumn ID
		{
			// Each static column property builds a new CTableColumn on every read. That object has
			// the same name, second argument, type text and position as the matching _list entry
			// from the constructor, so the two are separate copies of the same data.
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		}
		/// <summary>
		/// 父节点属性集
		/// </summary>
		public static CTableColumn ParentID
		{
			get
			{
				return new CTableColumn("ParentID","","Int",2);
			}
		}
        /// <summary>
        /// 合同ID属性集
        /// </summary>
        public static CTableColumn ContractID
        {
            get
            {
                return new CTableColumn("ContractID", "", "Int", 3);
            }
        }
        /// <summary>
		/// 供应商ID属性集
		/// </summary>
		public static CTableColumn SupplyID
		{
			get
			{
                return new CTableColumn("SupplyID","","Int",4);
			}
		}
		/// <summary>
		/// 供应商名称属性集
		/// </summary>
		public static CTableColumn SupplyName
		{
			get
			{
                return new CTableColumn("SupplyName","","VarChar",5);
			}
		}
		/// <summary>
		/// 订单编号属性集
		/// </summary>
		public static CTableColumn OrderNo
		{
			get
			{
				return new CTableColumn("OrderNo","","VarChar",6);
			}
		}
		/// <summary>
		/// 联系人属性集
		/// </summary>
		public static CTableColumn Linker
		{
			get
			{
				return new CTableColumn("Linker","","VarChar",7);
			}
		}
		/// <summary>
		/// 签约日期属性集
		/// </summary>
		public static CTableColumn SignDate
		{
			get
			{
				return new CTableColumn("SignDate","","DateTime",8);
			}
		}
		/// <summary>
		/// 执行单位属性集
		/// </summary>
		public static CTableColumn CompanyID
		{
			get
			{
				return new CTableColumn("CompanyID","","Int",9);
			}
		}
		/// <summary>
		/// 交付日期属性集
		/// </summary>
		public static CTableColumn DeliverDate
		{
			get
			{
				return new CTableColumn("DeliverDate","","DateTime",10);
			}
		}
		/// <summary>
		/// 交货地点属性集
		/// </summary>
		public static CTableColumn Address
		{
			get
			{
				return new CTableColumn("Address","","VarChar",11);
			}
		}
		/// <summary>
		/// 跟单员编码属性集
		/// </summary>
        public static CTableColumn TrackOpCode
        {
            get
            {
                return new CTableColumn("TrackOpCode", "", "VarChar", 12);
            }
        }
        /// <summary>
        /// 跟单员姓名属性集
        /// </summary>
        public static CTableColumn TrackOpName
        {
            get
            {
                return new CTableColumn("TrackOpName", "", "VarChar", 13);
            }
        }
        /// <summary>
        /// 币种属性集
        /// </summary>
        public static CTableColumn MoneyKind
        {
            get
            {
                // MoneyKind is one of four columns whose second argument is not empty, here
                // DictCurrency; the others are ApplyPayMoney, ApproveLevel and ApproveStatus.
                return new CTableColumn("MoneyKind", "DictCurrency", "Int", 14);
            }
        }
        /// <summary>
        /// 人民币汇率属性集
        /// </summary>
        public static CTableColumn RMBRate
        {
            get
            {
                return new CTableColumn("RMBRate", "", "Decimal", 15);
            }
        }
        /// <summary>
        /// 美元汇率属性集
        /// </summary>
        public static CTableColumn USDRate
        {
            get
            {
                return new CTableColumn("USDRate", "", "Decimal", 16);
            }
        }
		/// <summary>
		/// 操作员属性集
		/// </summary>
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", 17);
            }
        }
        /// <summary>
        /// 操作员（姓名）属性集
        /// </summary>
        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 18);
            }
        }
        /// <summary>
        /// 备注属性集
        /// </summary>
        public static CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo", "", "VarChar", 19);
            }
        }
        /// <summary>
        /// 业务员编码属性集
        /// </summary>
        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode", "", "VarChar", 20);
            }
        }
        /// <summary>
        /// 业务员（姓名）属性集
        /// </summary>
        public static CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName", "", "VarChar", 21);
            }
        }
        /// <summary>
        /// 当前业务员编码属性集
        /// </summary>
        public static CTableColumn CurrOpCode
        {
            get
            {
                return new CTableColumn("CurrOpCode", "", "VarChar", 22);
            }
        }
		/// <summary>
		/// 创建时间属性集
		/// </summary>
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime","","DateTime",23);
			}
		}
		/// <summary>
		/// 编辑时间属性集
		/// </summary>
		public static CTableColumn EditTime
		{
			get
			{
				return new CTableColumn("EditTime","","DateTime",24);
			}
		}
		/// <summary>
		/// 状态属性集
		/// </summary>
		public static CTableColumn Status
		{
			get
			{
				// Status, InvoiceStatus, ApproveStatus, ExecStatus and IsAutoNo are all typed
				// Char, both here and in the constructor.
				return new CTableColumn("Status","","Char",25);
			}
		}
		/// <summary>
		/// 客户箱ID属性集
		/// </summary>
		public static CTableColumn CustBoxID
		{
			get
			{
                return new CTableColumn("CustBoxID", "", "Int", 26);
			}
		}
		/// <summary>
		/// 默认方案属性集
		/// </summary>
		public static CTableColumn DefaultScheme
		{
			get
			{
                return new CTableColumn("DefaultScheme", "", "VarChar", 27);
			}
		}
        /// <summary>
        /// 是否开票属性集
        /// </summary>
        public static CTableColumn InvoiceStatus
        {
            get
            {
                return new CTableColumn("InvoiceStatus", "", "Char", 28);
            }
        }

        /// <summary>
        /// 申请付款金额属性集
        /// </summary>
        public static CTableColumn ApplyPayMoney
        {
            get
            {
                return new CTableColumn("ApplyPayMoney", "DictTransMode", "Decimal", 29);
            }
        }
        /// <summary>
        /// 审批级别属性集
        /// </summary>
        public static CTableColumn ApproveLevel
        {
            get
            {
                return new CTableColumn("ApproveLevel", "DictPayMode", "Int", 30);
            }
        }
        /// <summary>
        /// 审批流程ID属性集
        /// </summary>
        public static CTableColumn ApproveFlowID
        {
            get
            {
                return new CTableColumn("ApproveFlowID", "", "Int", 31);
            }
        }
        /// <summary>
        /// 审批状态属性集
        /// </summary>
        public static CTableColumn ApproveStatus
        {
            get
            {
                return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 32);
            }
        }
		/// <summary>
		/// 执行状态属性集
		/// </summary>
		public static CTableColumn ExecStatus
		{
			get
			{
				return new CTableColumn("ExecStatus","","Char",33);
			}
		}
        /// <summary>
        /// 审批人属性集
        /// </summary>
        public static CTableColumn ApproveOpCode
        {
            get
            {
                return new CTableColumn("ApproveOpCode", "", "VarChar",34);
            }
        }
        /// <summary>
        /// 是否自动编号属性集
        /// </summary>
        public static CTableColumn IsAutoNo
        {
            get
            {
                return new CTableColumn("IsAutoNo", "", "Char", 35);
            }
        }

        /// <summary>
        /// 记录颜色属性集
        /// </summary>
        public static CTableColumn LineColor
        {
            get
            {
                return new CTableColumn("LineColor", "", "Int", 36);
            }
        }

		
		#endregion
		#region 构造函数（重写基类构造函数）
		/// <summary>
		/// Unlike the CPara constructors, this one adds entries without duplicate guards, so each
		/// name may appear only once or Hashtable.Add throws ArgumentException. _propertycollection
		/// is a CQueryParaCollection that the Add overloads fill later. _viewname fixes the view
		/// every Query overload reads from: the plain Query writes it after from, and the paged
		/// Query passes it to Run.
		/// </summary>
		private CQueryPara_330004()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();			
			_arraylist = new ArrayList();			
			_viewname = "vs_Order";


			// Names enter _arraylist in position order 1 to 36, matching the fourth CTableColumn
			// argument and the static properties above.
			_arraylist.Add("ID");
			_column_list.Add("ID","自动ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("ParentID");
			_column_list.Add("ParentID","父节点");
			_list.Add("ParentID",new CTableColumn("ParentID","","Int",2));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","销售合同ID");
			_list.Add("ContractID",new CTableColumn("ContractID","","Int",3));
			_arraylist.Add("SupplyID");
			_column_list.Add("SupplyID","供应商");
			_list.Add("SupplyID",new CTableColumn("SupplyID","","Int",4));
			// SupplyID and SupplyName share the label 供应商, as do the Code and Name pairs for
			// TrackOp, Op and CustOp, so labels in _column_list are not unique.
			_arraylist.Add("SupplyName");
			_column_list.Add("SupplyName","供应商");
			_list.Add("SupplyName",new CTableColumn("SupplyName","","VarChar",5));
			_arraylist.Add("OrderNo");
			_column_list.Add("OrderNo","订单编号");
			_list.Add("OrderNo",new CTableColumn("OrderNo","","VarChar",6));
			_arraylist.Add("Linker");
			_column_list.Add("Linker","联系人");
			_list.Add("Linker",new CTableColumn("Linker","","VarChar",7));
			_arraylist.Add("SignDate");
			_column_list.Add("SignDate","签约日期");
			_list.Add("SignDate",new CTableColumn("SignDate","","DateTime",8));
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","执行单位");
			_list.Add("CompanyID",new CTableColumn("CompanyID","","Int",9));
			_arraylist.Add("DeliverDate");
			_column_list.Add("DeliverDate","交付日期");
			_list.Add("DeliverDate",new CTableColumn("DeliverDate","","DateTime",10));
			_arraylist.Add("Address");
			_column_list.Add("Address","交货地点");
			_list.Add("Address",new CTableColumn("Address","","VarChar",11));
            _arraylist.Add("TrackOpCode");
            _column_list.Add("TrackOpCode", "跟单员");
			_list.Add("TrackOpCode",new CTableColumn("TrackOpCode","","VarChar",12));
            _arraylist.Add("TrackOpName");
            _column_list.Add("TrackOpName", "跟单员");
            _list.Add("TrackOpName", new CTableColumn("TrackOpName", "", "VarChar", 13));
            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind", "币种");
            _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 14));
            _arraylist.Add("RMBRate");
            _column_list.Add("RMBRate", "人民币汇率");
            _list.Add("RMBRate", new CTableColumn("RMBRate", "", "Decimal", 15));
			_arraylist.Add("USDRate");
			_column_list.Add("USDRate","美元汇率");
			_list.Add("USDRate",new CTableColumn("USDRate","","Decimal",16));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",17));
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 18));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",19));
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode", "业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",20));
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName", "业务员");
            _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 21));
            _arraylist.Add("CurrOpCode");
            _column_list.Add("CurrOpCode", "当前业务员");
			_list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",22));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",23));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","编辑时间");
			_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",24));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",25));
			_arraylist.Add("CustBoxID");
			_column_list.Add("CustBoxID","客户箱ID");
			_list.Add("CustBoxID",new CTableColumn("CustBoxID","","Int",26));
			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme","默认方案");
			_list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",27));
            _arraylist.Add("InvoiceStatus");
            _column_list.Add("InvoiceStatus", "是否开票");
            _list.Add("InvoiceStatus", new CTableColumn("InvoiceStatus", "", "Char", 28));

            _arraylist.Add("ApplyPayMoney");
            _column_list.Add("ApplyPayMoney", "申请付款金额");
            _list.Add("ApplyPayMoney", new CTableColumn("ApplyPayMoney", "DictTransMode", "Decimal", 29));
            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel", "审批级别");
            _list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "DictPayMode", "Int", 30));
            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID", "审批流程ID");
            _list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", "", "Int", 31));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 32));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",33));
            _arraylist.Add("ApproveOpCode");
            _column_list.Add("ApproveOpCode", "审批人");
            _list.Add("ApproveOpCode", new CTableColumn("ApproveOpCode", "", "VarChar",34));
            _arraylist.Add("IsAutoNo");
            _column_list.Add("IsAutoNo", "是否自动编号");
            _list.Add("IsAutoNo", new CTableColumn("IsAutoNo", "", "Char", 35));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor", "记录颜色");
            _list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 36));

		

		}
		/// <summary>
		/// 类构造函数
		/// </summary>
		public static CQueryPara_330004 Instance()
		{
			// Each call builds a new object with its own Hashtable and ArrayList; later Add calls
			// go into the _propertycollection assigned in the constructor.
			return new CQueryPara_330004();
		}

		#endregion
		#region 公有方法
		/// <summary>
		/// 动态增加where条件。
		/// </summary>
		/// <param name="v_columnname">字符名称</param>
		/// <param name="v_columnvalue">字符值</param>
		/// <param name="v_operation">关系设置</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{

			// Queues a where condition that Query writes as the column name, the converted mark
			// and the value text. The value is used exactly as given, so string or date values
			// need their own quotes; for example, ID, a mark that converts to = and "5" give "ID =
			// 5".
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// 动态增加where条件。
		/// </summary>
		/// <param name="v_columnname">字符名称</param>
		/// <param name="v_columnvalue">字符值</param>
		/// <param name="v_operation">关系设置</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Works like the OperationMark overload, but the int is cast straight to
			// OperationMark, so an int outside the defined values still passes the cast.
			_propertycollection.Add(CQueryWherePara.Instance((CTableColumn)v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// 动态增加过滤字段。
		/// </summary>
		/// <param name="v_columnname">字符名</param>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			// Queues a show column, which Query writes as its ColumName.Name followed by " as "
			// and its ShowColumName.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Queues a show column without an alias argument; what ShowColumName becomes is left to
		/// CQueryShowPara.Instance, and Query still writes " as " followed by it.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// 视图查询公共方法。
		/// </summary>
		/// <param name="v_sort">传入的排序字符串</param>
		/// <returns>DataTable</returns>
		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection after the inner Query returns, so the caller
			// only receives the DataTable.
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,connection);
			}
		}
		/// <summary>
		/// 视图查询公共方法。
		/// </summary>
		/// <param name="v_sort">传入的排序字符串</param>
		/// <param name="v_connection">嵌套事务使用的连接</param>
		/// <returns>DataTable</returns>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{	
			StringBuilder v_sql = new StringBuilder();
			StringBuilder v_where = new StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			// With show entries this builds "select A as X,B as Y" and drops the trailing comma;
			// with none it selects every column. For example, OrderNo shown as 订单编号 and Status as
			// 状态 give "select OrderNo as 订单编号,Status as 状态 from vs_Order with (nolock) ".
			if(showkeys.Length>0)
			{ 
				v_sql.Append("select ");
				for(int i =0;i<showkeys.Length;i++)
				{
                    CQueryShowPara v_show = ParaDescription.GetShowPara(showkeys[i]);
					v_sql.Append(v_show.ColumName.Name + " as "+ v_show.ShowColumName+",");
				}
				v_sql.Remove(v_sql.Length-1,1);
				// with (nolock) is the SQL Server table hint that reads without taking shared
				// locks, so rows from uncommitted transactions can appear in the result.
				v_sql.Append(" from "+ _viewname+ " with (nolock) ");
			}
			else
			{
				v_sql.Append("select * from "+ _viewname + " with (nolock) ");
			}
			if (wherekeys.Length>0)
			{
				v_where.Append(" where ");
				for(int i =0;i<wherekeys.Length;i++)
				{
					CQueryWherePara v_where_key = ParaDescription.GetWherePara(wherekeys[i]);
					v_where.Append(v_where_key.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_where_key.Operation) + " "+v_where_key.ColumValue +" and ");
				}
				// Each condition ends with " and ", and removing the last four characters strips
				// "and " but keeps the space before it. For example, one condition ID = 5 gives "
				// where ID = 5 ".
				v_where.Remove(v_where.Length-4,4);
			}
			// OtherWhere is raw SQL text: it is joined with " and " when conditions already exist,
			// and otherwise opens the where clause itself. Trim only tests for emptiness; the
			// untrimmed text is what gets appended.
			if(this.OtherWhere.Trim()!="")
			{
				if(v_where.Length>0)
				{
					v_where.Append(" and " + OtherWhere);
				}
				else
				{
					v_where.Append(" where " + OtherWhere);
				}
			}
			// v_sort is appended verbatim after a space and no order by keyword is added here, so
			// it must be text that is valid at the end of the statement, or empty.
			DataTable o_t = CSqlServerDataQueryAcess.Instance().Run ((v_sql.ToString()+v_where.ToString()+" "+v_sort),v_connection);
			return o_t;

		}
		/// <summary>
		/// 视图查询公共方法。
		/// </summary>
		/// <param name="v_pagesize">每页的记录数</param>
		/// <param name="v_pageindex">当前页</param>
		/// <param name="v_sort">传入的排序字符串</param>
		/// <param name="v_orderdirection">排序顺序枚举属性值</param>
		/// <param name="o_allrecord_cnt">总记录数</param>
		/// <returns>DataTable</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// Starts the count at 0; the inner overload resets it and passes it to Run by ref.
			o_allrecord_cnt = 0;
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
		}
		/// <summary>
		/// 视图查询公共方法。
		/// </summary>
		/// <param name="v_pagesize">每页的记录数</param>
		/// <param name="v_pageindex">当前页</param>
		/// <param name="v_sort">传入的排序字符串</param>
		/// <param name="v_orderdirection">排序顺序枚举属性值</param>
		/// <param name="o_allrecord_cnt">总记录数</param>
		/// <param name="v_connection">嵌套事务使用的连接</param>
		/// <returns>DataTable</returns>
		public override DataTable Query(int v_pagesize, int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// Appends the direction to the sort text. "OrderNo" with desc becomes "OrderNo desc",
			// any other direction except none gives "OrderNo asc", and none leaves v_sort
			// unchanged. An empty v_sort with desc would become " desc".
			if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection== OrderDirection.desc)
				{
					v_sort = v_sort + " " + "desc";
				}
				else
				{
					v_sort = v_sort + " " + "asc";
				}
			}
			StringBuilder v_sql = new StringBuilder();
			StringBuilder v_where = new StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			// Unlike the plain Query, this builds only the column list, without select or from,
			// and uses "*" when there are no show entries.
			if(showkeys.Length>0)
			{ 
				for(int i =0;i<showkeys.Length;i++)
				{
                    CQueryShowPara v_show = ParaDescription.GetShowPara(showkeys[i]);
					v_sql.Append(v_show.ColumName.Name + " as "+ v_show.ShowColumName+",");
				}
				v_sql.Remove(v_sql.Length-1,1);
			}
			else
			{
				v_sql.Append("*");
			}
			// Conditions are joined the same way but without a leading " where "; for example, ID
			// = 5 and ParentID = 0 give "ID = 5 and ParentID = 0 " once the last "and " is
			// stripped.
			if (wherekeys.Length>0)
			{
				for(int i =0;i<wherekeys.Length;i++)
				{
                    CQueryWherePara v_where_key = ParaDescription.GetWherePara(wherekeys[i]);
					v_where.Append(v_where_key.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_where_key.Operation) + " "+v_where_key.ColumValue +" and ");
				}
				v_where.Remove(v_where.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(v_where.Length>0)
				{
					v_where.Append(" and " + OtherWhere);
				}
				else
				{
					// With no other conditions, OtherWhere becomes the whole where text, again
					// with no where keyword added, because Run receives the where text as a
					// separate argument.
					v_where.Append(OtherWhere);
				}
			}
			// Run receives the view name, where text, column list, sort text, page size and page
			// index as separate arguments, and can set o_allrecord_cnt through the ref argument.
			// The page values pass through unchanged.
			DataTable o_t = CSqlServerDataQueryAcess.Instance().Run(_viewname,v_where.ToString(),v_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return o_t;

		}
		#endregion
		
	}
}

#endregion
