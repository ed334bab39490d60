/*
 * Describes the columns of the vo_Task_CarryWithContract view to the query framework and turns the
 * conditions collected on an instance into SQL against that view. Static properties and the
 * private constructor define each column as a CTableColumn, and the constructor also fills three
 * lookups keyed by column name. Callers get an instance from Instance, register display columns
 * and where conditions through the Add overloads, and then call one of the Query overloads. Query
 * reads those conditions back through ParaDescription, adds the free OtherWhere text, and then
 * either runs a full select itself or hands the pieces to a paged runner. The overloads without a
 * connection argument open one from CEnvironment just for that call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using System.Collections;
using System.Text;

namespace PelteVio.Carry
{

    ///<summary>
    ///查询条件，保存查询条件列名的内部类
    ///</summary>
    public class CQueryPara_130078 : EvlaRa.DataLib.CQueryParaBase
    {
        #region  define the column
        /// <summary>
        /// Each static column property builds a fresh CTableColumn on every get, so callers can
        /// pass a column to Add without holding an instance. The arguments are the column name, an
        /// optional second name, the SQL type name and a number, and they match the entry the
        /// constructor stores in _list for the same name.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1);
            }
        }
		public static EvlaRa.DataLib.CTableColumn TaskNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TaskNo", "", "VarChar", 2);
            }
        }
		public static EvlaRa.DataLib.CTableColumn TaskType
        {
            get
            {
                // TaskType is one of four columns with a non-empty second argument; ProductType,
                // ExecCompanyID and ApproveStatus are the others, and every other column passes an
                // empty string.
                return new EvlaRa.DataLib.CTableColumn("TaskType", "DictTaskType", "Char", 3);
            }
        }
		public static EvlaRa.DataLib.CTableColumn BillType
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BillType", "", "Char", 4);
            }
        }
		public static EvlaRa.DataLib.CTableColumn BillID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BillID", "", "Int", 5);
            }
        }
		public static EvlaRa.DataLib.CTableColumn ProductType
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ProductType", "DictGoodType", "Int", 6);
            }
        }
		public static EvlaRa.DataLib.CTableColumn OrderDate
        {
            get
            {
                // The type name passed here, such as DateTime, Int, Char, VarChar or Decimal, is
                // only a string handed to CTableColumn; nothing in this class parses or checks it.
                return new EvlaRa.DataLib.CTableColumn("OrderDate", "", "DateTime", 7);
            }
        }
		public static EvlaRa.DataLib.CTableColumn RequestFinishDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("RequestFinishDate", "", "DateTime", 8);
            }
        }
		public static EvlaRa.DataLib.CTableColumn OpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 9);
            }
        }
		public static EvlaRa.DataLib.CTableColumn OpCodeName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OpCodeName", "", "VarChar", 10);
            }
        }
		public static EvlaRa.DataLib.CTableColumn ExecCompanyID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ExecCompanyID", "DictCompany", "Int", 11);
            }
        }
		public static EvlaRa.DataLib.CTableColumn Status
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 12);
            }
        }
		public static EvlaRa.DataLib.CTableColumn Memo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar", 13);
            }
        }
		public static EvlaRa.DataLib.CTableColumn CreateTime
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 14);
            }
        }
		public static EvlaRa.DataLib.CTableColumn EditTime
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("EditTime", "", "DateTime", 15);
            }
        }
		public static EvlaRa.DataLib.CTableColumn TaskID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TaskID", "", "Int", 16);
            }
        }
		public static EvlaRa.DataLib.CTableColumn BoxID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BoxID", "", "Int", 17);
            }
        }
		public static EvlaRa.DataLib.CTableColumn DefaultScheme
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("DefaultScheme", "", "VarChar", 18);
            }
        }
		public static EvlaRa.DataLib.CTableColumn LineColor
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("LineColor", "", "Int", 19);
            }
        }
		public static EvlaRa.DataLib.CTableColumn ApproveFlowID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveFlowID", "", "Int", 20);
            }
        }
		public static EvlaRa.DataLib.CTableColumn ApproveLevel
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveLevel", "", "Int", 21);
            }
        }
		public static EvlaRa.DataLib.CTableColumn ApproveStatus
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 22);
            }
        }
		public static EvlaRa.DataLib.CTableColumn ExecStatus
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ExecStatus", "", "Char", 23);
            }
        }
		public static EvlaRa.DataLib.CTableColumn ExecTime
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ExecTime", "", "DateTime", 24);
            }
        }
		public static EvlaRa.DataLib.CTableColumn TaskExecOpCode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TaskExecOpCode", "", "VarChar", 25);
            }
        }
		public static EvlaRa.DataLib.CTableColumn ContractNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar", 26);
            }
        }
		public static EvlaRa.DataLib.CTableColumn CustContractNo
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustContractNo", "", "VarChar", 27);
            }
        }
		public static EvlaRa.DataLib.CTableColumn CustName
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 28);
            }
        }
		public static EvlaRa.DataLib.CTableColumn OrganizeID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("OrganizeID", "", "Int", 29);
            }
        }
		public static EvlaRa.DataLib.CTableColumn StartPlace
        {
            get
            {
                // Any new column must be declared here with the same four arguments used in the
                // constructor, so that both views of the column stay identical.
                return new EvlaRa.DataLib.CTableColumn("StartPlace", "", "VarChar", 36);
            }
        }
		public static EvlaRa.DataLib.CTableColumn EndPlace
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("EndPlace", "", "VarChar", 37);
            }
        }
		public static EvlaRa.DataLib.CTableColumn TransferPlace
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TransferPlace", "", "VarChar", 38);
            }
        }
		public static EvlaRa.DataLib.CTableColumn EndCountry
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("EndCountry", "", "VarChar", 39);
            }
        }
		public static EvlaRa.DataLib.CTableColumn TradeMode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TradeMode", "", "VarChar", 40);
            }
        }
		public static EvlaRa.DataLib.CTableColumn TrafficMode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TrafficMode", "", "VarChar", 41);
            }
        }
		public static EvlaRa.DataLib.CTableColumn ReadyDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ReadyDate", "", "DateTime", 42);
            }
        }
		public static EvlaRa.DataLib.CTableColumn ShippingDate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ShippingDate", "", "VarChar", 43);
            }
        }
		public static EvlaRa.DataLib.CTableColumn OverFlowLoad
        {
            get
            {
                // OverFlowLoad and ExchangeRate are the only columns declared with the Decimal
                // type name.
                return new EvlaRa.DataLib.CTableColumn("OverFlowLoad", "", "Decimal", 44);
            }
        }
		public static EvlaRa.DataLib.CTableColumn BatchMode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BatchMode", "", "VarChar", 45);
            }
        }
		public static EvlaRa.DataLib.CTableColumn TransferMode
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("TransferMode", "", "VarChar", 46);
            }
        }
		public static EvlaRa.DataLib.CTableColumn CustID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 46);
            }
        }
		public static EvlaRa.DataLib.CTableColumn BoxModelID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("BoxModelID", "", "Int", 47);
            }
        }
		public static EvlaRa.DataLib.CTableColumn PriceTermID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("PriceTermID", "", "Int", 48);
            }
        }
		public static EvlaRa.DataLib.CTableColumn PayModel
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("PayModel", "", "VarChar", 49);
            }
        }
		public static EvlaRa.DataLib.CTableColumn MoneyKindID
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("MoneyKindID", "", "Int", 50);
            }
        }
		public static EvlaRa.DataLib.CTableColumn ExchangeRate
        {
            get
            {
                return new EvlaRa.DataLib.CTableColumn("ExchangeRate", "", "Decimal", 51);
            }
        }
        #endregion

        
        #region constructor
        /// <summary>
        /// Private, so instances can only come from Instance. The constructor fills the base-class
        /// state: _propertycollection receives the conditions added later, and _viewname names the
        /// view. Each column then gets three entries: its name appended to _arraylist in
        /// declaration order, a display caption in _column_list, and its CTableColumn in _list.
        /// </summary>
        private CQueryPara_130078()
        {
            
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // Both Hashtables are keyed by column name, and Hashtable.Add throws ArgumentException
            // on a repeated key. Adding the same name twice therefore makes the constructor fail,
            // and with it every call to Instance.
            _list = new Hashtable();
            _column_list = new Hashtable();
            // _arraylist is an ArrayList, so it keeps the order of the Add calls below. That order
            // is the declaration order of the columns, which the Hashtables do not preserve.
            _arraylist = new ArrayList();
            // The Query methods below write this view name straight into their SQL text or Run
            // call. Renaming the view means changing it here and in each of those places.
            _viewname = "vo_Task_CarryWithContract";

            // ID uses its own name as its caption. The other captions are Chinese labels taken
            // from the view's meaning.
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 1));
			_arraylist.Add("TaskNo");
            _column_list.Add("TaskNo", "任务单号");
            _list.Add("TaskNo", new EvlaRa.DataLib.CTableColumn("TaskNo", "", "VarChar", 2));
			_arraylist.Add("TaskType");
            _column_list.Add("TaskType", "任务类型");
            _list.Add("TaskType", new EvlaRa.DataLib.CTableColumn("TaskType", "DictTaskType", "Char", 3));
			_arraylist.Add("BillType");
            _column_list.Add("BillType", "来源类型");
            _list.Add("BillType", new EvlaRa.DataLib.CTableColumn("BillType", "", "Char", 4));
			_arraylist.Add("BillID");
            _column_list.Add("BillID", "来源ID");
            _list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID", "", "Int", 5));
			_arraylist.Add("ProductType");
            _column_list.Add("ProductType", "产品类型");
            _list.Add("ProductType", new EvlaRa.DataLib.CTableColumn("ProductType", "DictGoodType", "Int", 6));
			_arraylist.Add("OrderDate");
            _column_list.Add("OrderDate", "下单时间");
            _list.Add("OrderDate", new EvlaRa.DataLib.CTableColumn("OrderDate", "", "DateTime", 7));
			_arraylist.Add("RequestFinishDate");
            _column_list.Add("RequestFinishDate", "要求完成时间");
            _list.Add("RequestFinishDate", new EvlaRa.DataLib.CTableColumn("RequestFinishDate", "", "DateTime", 8));
			_arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            _list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 9));
			_arraylist.Add("OpCodeName");
            // OpCodeName gets the same caption as OpCode. Captions may repeat because only the
            // keys of _column_list must be unique.
            _column_list.Add("OpCodeName", "操作员");
            _list.Add("OpCodeName", new EvlaRa.DataLib.CTableColumn("OpCodeName", "", "VarChar", 10));
			_arraylist.Add("ExecCompanyID");
            _column_list.Add("ExecCompanyID", "执行单位");
            _list.Add("ExecCompanyID", new EvlaRa.DataLib.CTableColumn("ExecCompanyID", "DictCompany", "Int", 11));
			_arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 12));
			_arraylist.Add("Memo");
            _column_list.Add("Memo", "任务说明");
            _list.Add("Memo", new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar", 13));
			_arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "创建时间");
            _list.Add("CreateTime", new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 14));
			_arraylist.Add("EditTime");
            _column_list.Add("EditTime", "编辑时间");
            _list.Add("EditTime", new EvlaRa.DataLib.CTableColumn("EditTime", "", "DateTime", 15));
			_arraylist.Add("TaskID");
            _column_list.Add("TaskID", "任务ID");
            _list.Add("TaskID", new EvlaRa.DataLib.CTableColumn("TaskID", "", "Int", 16));
			_arraylist.Add("BoxID");
            _column_list.Add("BoxID", "客户箱子ID");
            _list.Add("BoxID", new EvlaRa.DataLib.CTableColumn("BoxID", "", "Int", 17));
			_arraylist.Add("DefaultScheme");
            _column_list.Add("DefaultScheme", "显示的属性ID号");
            _list.Add("DefaultScheme", new EvlaRa.DataLib.CTableColumn("DefaultScheme", "", "VarChar", 18));
			_arraylist.Add("LineColor");
            _column_list.Add("LineColor", "记录颜色");
            _list.Add("LineColor", new EvlaRa.DataLib.CTableColumn("LineColor", "", "Int", 19));
			_arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID", "审批流程");
            _list.Add("ApproveFlowID", new EvlaRa.DataLib.CTableColumn("ApproveFlowID", "", "Int", 20));
			_arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel", "审批级别");
            _list.Add("ApproveLevel", new EvlaRa.DataLib.CTableColumn("ApproveLevel", "", "Int", 21));
			_arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus", new EvlaRa.DataLib.CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 22));
			_arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
            _list.Add("ExecStatus", new EvlaRa.DataLib.CTableColumn("ExecStatus", "", "Char", 23));
			_arraylist.Add("ExecTime");
            _column_list.Add("ExecTime", "执行时间");
            _list.Add("ExecTime", new EvlaRa.DataLib.CTableColumn("ExecTime", "", "DateTime", 24));
			_arraylist.Add("TaskExecOpCode");
            _column_list.Add("TaskExecOpCode", "任务执行人");
            _list.Add("TaskExecOpCode", new EvlaRa.DataLib.CTableColumn("TaskExecOpCode", "", "VarChar", 25));
			_arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "外销合同号");
            _list.Add("ContractNo", new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar", 26));
			_arraylist.Add("CustContractNo");
            _column_list.Add("CustContractNo", "客户合同号");
            _list.Add("CustContractNo", new EvlaRa.DataLib.CTableColumn("CustContractNo", "", "VarChar", 27));
			_arraylist.Add("CustName");
            _column_list.Add("CustName", "客户名称");
            _list.Add("CustName", new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 28));
			_arraylist.Add("OrganizeID");
            _column_list.Add("OrganizeID", "部门");
            _list.Add("OrganizeID", new EvlaRa.DataLib.CTableColumn("OrganizeID", "", "Int", 29));
			_arraylist.Add("StartPlace");
            _column_list.Add("StartPlace", "起运地");
            _list.Add("StartPlace", new EvlaRa.DataLib.CTableColumn("StartPlace", "", "VarChar", 36));
			_arraylist.Add("EndPlace");
            _column_list.Add("EndPlace", "目的地");
            _list.Add("EndPlace", new EvlaRa.DataLib.CTableColumn("EndPlace", "", "VarChar", 37));
			_arraylist.Add("TransferPlace");
            _column_list.Add("TransferPlace", "转运地");
            _list.Add("TransferPlace", new EvlaRa.DataLib.CTableColumn("TransferPlace", "", "VarChar", 38));
			_arraylist.Add("EndCountry");
            _column_list.Add("EndCountry", "运抵国");
            _list.Add("EndCountry", new EvlaRa.DataLib.CTableColumn("EndCountry", "", "VarChar", 39));
			_arraylist.Add("TradeMode");
            _column_list.Add("TradeMode", "贸易方式");
            _list.Add("TradeMode", new EvlaRa.DataLib.CTableColumn("TradeMode", "", "VarChar", 40));
			_arraylist.Add("TrafficMode");
            _column_list.Add("TrafficMode", "运输方式");
            _list.Add("TrafficMode", new EvlaRa.DataLib.CTableColumn("TrafficMode", "", "VarChar", 41));
			_arraylist.Add("ReadyDate");
            _column_list.Add("ReadyDate", "备货期限");
            _list.Add("ReadyDate", new EvlaRa.DataLib.CTableColumn("ReadyDate", "", "DateTime", 42));
			_arraylist.Add("ShippingDate");
            _column_list.Add("ShippingDate", "装运期限");
            _list.Add("ShippingDate", new EvlaRa.DataLib.CTableColumn("ShippingDate", "", "VarChar", 43));
			_arraylist.Add("OverFlowLoad");
            _column_list.Add("OverFlowLoad", "溢短装");
            _list.Add("OverFlowLoad", new EvlaRa.DataLib.CTableColumn("OverFlowLoad", "", "Decimal", 44));
			_arraylist.Add("BatchMode");
            _column_list.Add("BatchMode", "分批装运");
            _list.Add("BatchMode", new EvlaRa.DataLib.CTableColumn("BatchMode", "", "VarChar", 45));
			_arraylist.Add("TransferMode");
            _column_list.Add("TransferMode", "转船运输");
            _list.Add("TransferMode", new EvlaRa.DataLib.CTableColumn("TransferMode", "", "VarChar", 46));
			_arraylist.Add("CustID");
            _column_list.Add("CustID", "客户ID");
            _list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 46));
			_arraylist.Add("BoxModelID");
            _column_list.Add("BoxModelID", "货柜型号");
            _list.Add("BoxModelID", new EvlaRa.DataLib.CTableColumn("BoxModelID", "", "Int", 47));
			_arraylist.Add("PriceTermID");
            _column_list.Add("PriceTermID", "价格术语");
            _list.Add("PriceTermID", new EvlaRa.DataLib.CTableColumn("PriceTermID", "", "Int", 48));
			_arraylist.Add("PayModel");
            _column_list.Add("PayModel", "付款方式");
            _list.Add("PayModel", new EvlaRa.DataLib.CTableColumn("PayModel", "", "VarChar", 49));
			_arraylist.Add("MoneyKindID");
            _column_list.Add("MoneyKindID", "币种");
            _list.Add("MoneyKindID", new EvlaRa.DataLib.CTableColumn("MoneyKindID", "", "Int", 50));
			_arraylist.Add("ExchangeRate");
            _column_list.Add("ExchangeRate", "汇率");
            _list.Add("ExchangeRate", new EvlaRa.DataLib.CTableColumn("ExchangeRate", "", "Decimal", 51));
        }
        #endregion


        //返回新的实例
        public static CQueryPara_130078 Instance()
        {
            // Every call reruns the constructor, so all column lookups are rebuilt for each new
            // instance.
            return new CQueryPara_130078();
        }


        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_columnvalue">列值</param>
        /// <param name="v_operation">操作关系符</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Wraps the column, the value and the operator in a CQueryWherePara and stores it in
            // _propertycollection. Query writes the value into the SQL text exactly as given, so a
            // string value must arrive already quoted, for example 'T001' with the quotes
            // included.
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 添加查询条件，操作关系符可以用int类型表示操作关系符
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_columnvalue">列值</param>
        /// <param name="v_operation">操作关系符，用数字型int表示操作关系符</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
           // Behaves like the OperationMark overload. The int is cast to OperationMark without a
           // range check, because a C# enum cast accepts any integer value.
           _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }

        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <param name="v_showcolumname">显示列字段名</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers a display column. Query later emits it as "Name as v_showcolumname", so
            // the alias must be usable as SQL text in that position.
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="v_columnname">列名</param>
        public override void Add(CTableColumn v_columnname)
        {
           // Registers a display column without an explicit alias. The alias that Query writes
           // after "as" then comes from the ShowColumName that CQueryShowPara holds.
           _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens a connection from CEnvironment's current connection string for this call only. The
        /// using block disposes the connection after the inner Query has returned its DataTable,
        /// which is an in-memory result.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            // get the connection string from CEnvironment class
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort,conn);
            }//end using
        }

        /// <summary>
        /// Builds one complete statement from the select list, the optional where clause and
        /// v_sort, then runs it on the caller's connection. v_sort is appended word for word after
        /// a single space, so it must carry its own order by keyword; an empty string adds only a
        /// trailing space.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            System.Text.StringBuilder _sb_show = new System.Text.StringBuilder();
            System.Text.StringBuilder _sb_where = new System.Text.StringBuilder();

            // 获得show属性列表
            string[] _showarray = this.ParaDescription.ShowKeys;
            // 获得where属性列表
            string[] _wherearray = this.ParaDescription.WhereKeys;

            // When display columns exist, each becomes "Name as alias", separated by commas. For
            // example, TaskNo aliased No and CustName aliased Cust give "select TaskNo as
            // No,CustName as Cust from ...". With no display columns, every column of the view is
            // selected.
            if (_showarray.Length > 0)
            {
                _sb_show.Append("select ");
                for (int i = 0; i < _showarray.Length; i++)
                {
                    // Each key from ShowKeys is looked up again through GetShowPara to get the
                    // column and its alias.
                    EvlaRa.DataLib.CQueryShowPara _showpara = this.ParaDescription.GetShowPara(_showarray[i]);
                    _sb_show.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                }
                // Drops the comma left behind after the last column.
                _sb_show.Remove(_sb_show.Length - 1, 1);
                // with (nolock) is the SQL Server hint to read without taking shared locks, so
                // rows written by uncommitted transactions can appear in the result.
                _sb_show.Append(" from vo_Task_CarryWithContract with (nolock) ");
            }
            else
                _sb_show.Append("select * from vo_Task_CarryWithContract with (nolock) ");

            //构建where查询部分
            if (_wherearray.Length > 0)
            {
                // Every where condition becomes "Name op value and ", where op is the text that
                // ConvertOperationMark returns for the stored OperationMark. All conditions are
                // therefore joined with AND; this builder never produces OR.
                _sb_where.Append(" where ");
                for (int i = 0; i < _wherearray.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara _wherepara = this.ParaDescription.GetWherePara(_wherearray[i]);
                    // ColumValue goes into the SQL text unchanged, so it must already be a SQL
                    // literal or expression that fits the column's type.
                    _sb_where.Append(_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " and ");
                }
                // Removes the last four characters, which are "and " of the final " and ". For
                // example, " where ID op 5 and " becomes " where ID op 5 ", leaving one space
                // before whatever follows.
                _sb_where.Remove(_sb_where.Length - 4, 4);
            }

            // OtherWhere is raw SQL. It is joined with and when generated conditions exist, and it
            // starts the where clause when they do not. Trim is called on it first, so it must not
            // be null.
            if (this.OtherWhere.Trim() != "")
            {
                if (_sb_where.Length > 0)
                {
                    _sb_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    _sb_where.Append(" where " + this.OtherWhere);
                }
            }

            // The final statement is the select part, then the where part, then a space, then
            // v_sort. It is passed as text, together with the caller's connection, to
            // CSqlServerDataQueryAcess.Run.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(_sb_show.ToString() + _sb_where.ToString() + " " + v_sort, v_connection);

            return dt;
        }

        /// <summary>
        /// Paged overload that opens its own connection the same way as Query(string). The count is
        /// reset to 0 and then overwritten by the inner call.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // get the connection string from CEnvironment class
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection stays open only while the inner paged Query runs, and is disposed
                // when the using block ends.
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,conn);
            }//end using
        }

        /// <summary>
        /// Paged form. Instead of one full statement, it builds the view name, the select list and
        /// the where text as separate pieces. It passes them, with page size, page index and sort,
        /// to the Run overload, which writes the total row count into o_allrecord_cnt through ref.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // An out parameter is unassigned on entry, and it must be assigned before it can be
            // passed by ref to Run below; Run then replaces the 0.
            o_allrecord_cnt = 0;

            //build the order by string
            if (v_orderdirection != OrderDirection.none)
            {
                // OrderDirection.none leaves v_sort unchanged; desc or asc appends that keyword.
                // For example, "CreateTime" with desc becomes "CreateTime desc". Here v_sort goes
                // to Run as its own argument instead of being joined into a statement.
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";

                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }


            System.Text.StringBuilder _sb_show = new System.Text.StringBuilder();
            System.Text.StringBuilder _sb_where = new System.Text.StringBuilder();

            // 获得show属性列表
            string[] _showarray = this.ParaDescription.ShowKeys;
            // 获得where属性列表
            string[] _wherearray = this.ParaDescription.WhereKeys;

            // Only the column list is built, with no select, from or nolock text. With no display
            // columns the list is just "*".
            if (_showarray.Length > 0)
            {
                for (int i = 0; i < _showarray.Length; i++)
                {
                    EvlaRa.DataLib.CQueryShowPara _showpara = this.ParaDescription.GetShowPara(_showarray[i]);
                    _sb_show.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                }
                // Drops the comma left behind after the last column, as in the unpaged Query.
                _sb_show.Remove(_sb_show.Length - 1, 1);
            }
            else
                _sb_show.Append("*");

            //构建where查询部分
            if (_wherearray.Length > 0)
            {
                // Formats each condition the same way as the unpaged Query, but without a leading
                // where keyword.
                for (int i = 0; i < _wherearray.Length; i++)
                {
                    EvlaRa.DataLib.CQueryWherePara _wherepara = this.ParaDescription.GetWherePara(_wherearray[i]);
                    _sb_where.Append(_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " and ");
                }
                // Removes the trailing "and " just as above, so one trailing space remains before
                // any OtherWhere text.
                _sb_where.Remove(_sb_where.Length - 4, 4);
            }
            // Unlike the unpaged Query, neither branch adds a where keyword, because the where
            // text goes to Run as a separate argument. With no generated conditions, OtherWhere
            // becomes the entire where text.
            if (this.OtherWhere.Trim() != "")
            {
                if (_sb_where.Length > 0)
                    _sb_where.Append(" and " + this.OtherWhere);
                else
                    _sb_where.Append(this.OtherWhere);
            }

            // The view name is passed as a literal here rather than read from _viewname. Page size
            // and page index are passed unchanged, so whether paging starts at zero or one is
            // decided inside Run.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vo_Task_CarryWithContract", _sb_where.ToString(), _sb_show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return dt;

        }
    }
}
