/*
 * Describes the columns of the vo_Contract_XSCK view and turns caller-chosen display columns and
 * filter conditions into SQL text run against that view. Static properties hand out column
 * descriptors, while the private constructor, reached only through Instance, fills three parallel
 * collections with the same 42 columns. The Add overloads record show entries and where entries in
 * the parameter collection obtained from CQueryParaCollection. The Query overloads read show and
 * where keys from ParaDescription, join them with OtherWhere and the sort text, and pass the
 * result to CSqlServerDataQueryAcess; the overloads without a connection open one from
 * CEnvironment and delegate to the ones that take it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Contract
{
    /// <summary>
    /// 表、视图 合同基本信息 表字段存取封装类查询参数类
    /// </summary>
    public class CQueryPara_70134: EvlaRa.DataLib.CQueryParaBase
    {

		#region 视图查询字段

        /// <summary>
        /// ID
        /// </summary> 
        public static CTableColumn ID
        {
        	// Every getter builds a fresh CTableColumn from the column name, a second name, the
        	// SQL type name and a position; the position runs 1 to 42 in the same order the
        	// constructor registers the columns, so a new column must take the next number in both
        	// places. Each read returns a distinct object.
        	get{ return new CTableColumn("ID", "", "Int", 1);}
        
        
        }

        /// <summary>
        /// 客户ID
        /// </summary> 
        public static CTableColumn CustID
        {
        	get{ return new CTableColumn("CustID", "", "Int", 2);}
        
        
        }

        /// <summary>
        /// 客户名称
        /// </summary> 
        public static CTableColumn CustName
        {
        	get{ return new CTableColumn("CustName", "", "VarChar", 3);}
        
        
        }

        /// <summary>
        /// 联系人
        /// </summary> 
        public static CTableColumn Linker
        {
        	get{ return new CTableColumn("Linker", "", "VarChar", 4);}
        
        
        }

        /// <summary>
        /// 合同编号
        /// </summary> 
        public static CTableColumn ContractNo
        {
        	get{ return new CTableColumn("ContractNo", "", "VarChar", 5);}
        
        
        }

        /// <summary>
        /// 客户合同号
        /// </summary> 
        public static CTableColumn CustContractNo
        {
        	get{ return new CTableColumn("CustContractNo", "", "VarChar", 6);}
        
        
        }

        /// <summary>
        /// 签约日期
        /// </summary> 
        public static CTableColumn SignDate
        {
        	get{ return new CTableColumn("SignDate", "", "DateTime", 7);}
        
        
        }

        /// <summary>
        /// 签约地点
        /// </summary> 
        public static CTableColumn SignAddress
        {
        	get{ return new CTableColumn("SignAddress", "", "VarChar", 8);}
        
        
        }

        /// <summary>
        /// 签约单位
        /// </summary> 
        public static CTableColumn CompanyID
        {
        	// From here on some columns pass a Dict-prefixed name as the second argument instead
        	// of an empty string; the constructor repeats the same name, so the two definitions
        	// must stay identical.
        	get{ return new CTableColumn("CompanyID","DictCompany", "Int", 9);}
        
        
        }

        /// <summary>
        /// 银行
        /// </summary> 
        public static CTableColumn BankID
        {
        	get{ return new CTableColumn("BankID","DictBankAcco", "Int", 10);}
        
        
        }

        /// <summary>
        /// 起运地
        /// </summary> 
        public static CTableColumn StartPlace
        {
        	get{ return new CTableColumn("StartPlace","DictStartPlace", "VarChar", 11);}
        
        
        }

        /// <summary>
        /// 转运地
        /// </summary> 
        public static CTableColumn TransferPlace
        {
        	get{ return new CTableColumn("TransferPlace","DictEndPlace", "VarChar", 12);}
        
        
        }

        /// <summary>
        /// 目的地
        /// </summary> 
        public static CTableColumn EndPlace
        {
        	get{ return new CTableColumn("EndPlace","DictEndPlace", "VarChar", 13);}
        
        
        }

        /// <summary>
        /// 运抵国
        /// </summary> 
        public static CTableColumn EndCountry
        {
        	get{ return new CTableColumn("EndCountry","DictCountry", "VarChar", 14);}
        
        
        }

        /// <summary>
        /// 贸易方式
        /// </summary> 
        public static CTableColumn TradeMode
        {
        	get{ return new CTableColumn("TradeMode","DictTradeMode", "VarChar", 15);}
        
        
        }

        /// <summary>
        /// 运输方式
        /// </summary> 
        public static CTableColumn TrafficMode
        {
        	get{ return new CTableColumn("TrafficMode","DictTransMode", "VarChar", 16);}
        
        
        }

        /// <summary>
        /// 备货期限
        /// </summary> 
        public static CTableColumn ReadyDate
        {
        	get{ return new CTableColumn("ReadyDate", "", "DateTime", 17);}
        
        
        }

        /// <summary>
        /// 装运期限
        /// </summary> 
        public static CTableColumn ShippingDate
        {
        	get{ return new CTableColumn("ShippingDate", "", "VarChar", 18);}
        
        
        }

        /// <summary>
        /// 溢短装
        /// </summary> 
        public static CTableColumn OverFlowLoad
        {
        	get{ return new CTableColumn("OverFlowLoad", "", "Decimal", 19);}
        
        
        }

        /// <summary>
        /// 分批装运
        /// </summary> 
        public static CTableColumn BatchMode
        {
        	get{ return new CTableColumn("BatchMode","DictBatchMode", "VarChar", 20);}
        
        
        }

        /// <summary>
        /// 转船运输
        /// </summary> 
        public static CTableColumn TransferMode
        {
        	get{ return new CTableColumn("TransferMode","DictTransshipment", "VarChar", 21);}
        
        
        }

        /// <summary>
        /// 货柜型号
        /// </summary> 
        public static CTableColumn BoxModelID
        {
        	get{ return new CTableColumn("BoxModelID","DictCabiNet", "Int", 22);}
        
        
        }

        /// <summary>
        /// 价格术语
        /// </summary> 
        public static CTableColumn PriceTermID
        {
        	get{ return new CTableColumn("PriceTermID","DictPriceTerm", "Int", 23);}
        
        
        }

        /// <summary>
        /// 付款方式
        /// </summary> 
        public static CTableColumn PayModel
        {
        	get{ return new CTableColumn("PayModel","DictPayMode", "VarChar", 24);}
        
        
        }

        /// <summary>
        /// 币种
        /// </summary> 
        public static CTableColumn MoneyKindID
        {
        	get{ return new CTableColumn("MoneyKindID","DictCurrency", "Int", 25);}
        
        
        }

        /// <summary>
        /// 汇率
        /// </summary> 
        public static CTableColumn ExchangeRate
        {
        	get{ return new CTableColumn("ExchangeRate", "", "Decimal", 26);}
        
        
        }

        /// <summary>
        /// 业务员
        /// </summary>
        public static CTableColumn CustOpCode
        {
            get { return new CTableColumn("CustOpCode", "", "VarChar", 27); }
        }

        /// <summary>
        /// 任务执行人
        /// </summary> 
        public static CTableColumn TaskOpcode
        {
        	get{ return new CTableColumn("TaskOpcode", "", "VarChar", 28);}
        
        
        }
        /// <summary>
        /// 采购执行人
        /// </summary>
        public static CTableColumn StockOpcode
        {
            get { return new CTableColumn("StockOpcode", "", "VarChar", 29); }
        }

        /// <summary>
        /// 业务员
        /// </summary> 
        public static CTableColumn CustOpname
        {
        	// CustOpCode and CustOpname get the same display label in the constructor; labels may
        	// repeat because only the column names serve as hashtable keys.
        	get{ return new CTableColumn("CustOpname", "", "VarChar", 30);}
        
        
        }

        /// <summary>
        /// 操作员
        /// </summary>
        public static CTableColumn Opcode
        {
            get { return new CTableColumn("Opcode", "", "VarChar", 31); }
        }

        /// <summary>
        /// 当前业务员
        /// </summary>
        public static CTableColumn NowCustOpCode
        {
            get { return new CTableColumn("NowCustOpCode", "", "VarChar", 32); }
        }

        /// <summary>
        /// 转移业务员
        /// </summary> 
        public static CTableColumn TransOpCode
        {
        	get{ return new CTableColumn("TransOpCode", "", "VarChar", 33);}
        
        
        }

        /// <summary>
        /// 审批状态
        /// </summary> 
        public static CTableColumn ApproveStatus
        {
        	get{ return new CTableColumn("ApproveStatus", "", "Char", 34);}
        
        
        }

        /// <summary>
        /// 操作员
        /// </summary> 
        public static CTableColumn OpName
        {
        	get{ return new CTableColumn("OpName", "", "VarChar", 35);}
        
        
        }

        /// <summary>
        /// 客户业务员
        /// </summary> 
        public static CTableColumn CurrOpcode
        {
        	get{ return new CTableColumn("CurrOpcode", "", "VarChar", 36);}
        
        
        }

        /// <summary>
        /// 执行状态
        /// </summary> 
        public static CTableColumn ExecStatus
        {
        	get{ return new CTableColumn("ExecStatus", "", "Char", 37);}
        
        
        }

        /// <summary>
        /// 已收金额
        /// </summary> 
        public static CTableColumn PayInMoney
        {
        	get{ return new CTableColumn("PayInMoney", "", "Decimal", 38);}
        
        
        }

        /// <summary>
        /// 预收款比率
        /// </summary> 
        public static CTableColumn PayInRate
        {
        	get{ return new CTableColumn("PayInRate", "", "Decimal", 39);}
        
        
        }

        /// <summary>
        /// 预收款金额
        /// </summary> 
        public static CTableColumn PayInTotalMoney
        {
        	get{ return new CTableColumn("PayInTotalMoney", "", "Decimal", 40);}
        
        
        }

        /// <summary>
        /// 合同总金额
        /// </summary> 
        public static CTableColumn ContractMoney
        {
        	get{ return new CTableColumn("ContractMoney", "", "Decimal", 41);}
        
        
        }

        /// <summary>
        /// 状态
        /// </summary> 
        public static CTableColumn Status
        {
        	get{ return new CTableColumn("Status", "", "Char", 42);}
        
        
        }

		#endregion


        /// <summary>
        /// 构造函数（以字段描述以及属性配置生成视图查询配置参数）
        /// </summary>
        private CQueryPara_70134()
        {
            // Parameter collection that the Add overloads append to; it comes from
            // CQueryParaCollection.Instance rather than being created here.
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps each column name to its CTableColumn descriptor and _column_list maps the
            // same name to its display label; Hashtable.Add throws ArgumentException on a repeated
            // key, so every name registered below must be unique.
            _list = new Hashtable();
            _column_list = new Hashtable();
            // A Hashtable keeps no order, so _arraylist holds the column names in the order they
            // are added, 1 through 42, matching the position argument of each descriptor.
            _arraylist=new ArrayList();

            // The Query overloads write this view name as a literal instead of reading _viewname,
            // so renaming the view means changing all of them as well.
            _viewname = "vo_Contract_XSCK";

    	    // Each column is registered with three calls: name into the ordered list, label into
    	    // _column_list, descriptor into _list; the descriptor arguments repeat those of the
    	    // matching static property, so an edit to one must be copied to the other.
    	    _arraylist.Add("ID");
	        _column_list.Add("ID","ID");
			_list.Add("ID", new CTableColumn("ID", "", "Int", 1));
    	    _arraylist.Add("CustID");
	        _column_list.Add("CustID","客户ID");
			_list.Add("CustID", new CTableColumn("CustID", "", "Int", 2));
    	    _arraylist.Add("CustName");
	        _column_list.Add("CustName","客户名称");
			_list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 3));
    	    _arraylist.Add("Linker");
	        _column_list.Add("Linker","联系人");
			_list.Add("Linker", new CTableColumn("Linker", "", "VarChar", 4));
    	    _arraylist.Add("ContractNo");
	        _column_list.Add("ContractNo","合同编号");
			_list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 5));
    	    _arraylist.Add("CustContractNo");
	        _column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo", new CTableColumn("CustContractNo", "", "VarChar", 6));
    	    _arraylist.Add("SignDate");
	        _column_list.Add("SignDate","签约日期");
			_list.Add("SignDate", new CTableColumn("SignDate", "", "DateTime", 7));
    	    _arraylist.Add("SignAddress");
	        _column_list.Add("SignAddress","签约地点");
			_list.Add("SignAddress", new CTableColumn("SignAddress", "", "VarChar", 8));
    	    _arraylist.Add("CompanyID");
	        _column_list.Add("CompanyID","签约单位");
			_list.Add("CompanyID", new CTableColumn("CompanyID","DictCompany", "Int", 9));
    	    _arraylist.Add("BankID");
	        _column_list.Add("BankID","银行");
			_list.Add("BankID", new CTableColumn("BankID","DictBankAcco", "Int", 10));
    	    _arraylist.Add("StartPlace");
	        _column_list.Add("StartPlace","起运地");
			_list.Add("StartPlace", new CTableColumn("StartPlace","DictStartPlace", "VarChar", 11));
    	    _arraylist.Add("TransferPlace");
	        _column_list.Add("TransferPlace","转运地");
			_list.Add("TransferPlace", new CTableColumn("TransferPlace","DictEndPlace", "VarChar", 12));
    	    _arraylist.Add("EndPlace");
	        _column_list.Add("EndPlace","目的地");
			_list.Add("EndPlace", new CTableColumn("EndPlace","DictEndPlace", "VarChar", 13));
    	    _arraylist.Add("EndCountry");
	        _column_list.Add("EndCountry","运抵国");
			_list.Add("EndCountry", new CTableColumn("EndCountry","DictCountry", "VarChar", 14));
    	    _arraylist.Add("TradeMode");
	        _column_list.Add("TradeMode","贸易方式");
			_list.Add("TradeMode", new CTableColumn("TradeMode","DictTradeMode", "VarChar", 15));
    	    _arraylist.Add("TrafficMode");
	        _column_list.Add("TrafficMode","运输方式");
			_list.Add("TrafficMode", new CTableColumn("TrafficMode","DictTransMode", "VarChar", 16));
    	    _arraylist.Add("ReadyDate");
	        _column_list.Add("ReadyDate","备货期限");
			_list.Add("ReadyDate", new CTableColumn("ReadyDate", "", "DateTime", 17));
    	    _arraylist.Add("ShippingDate");
	        _column_list.Add("ShippingDate","装运期限");
			_list.Add("ShippingDate", new CTableColumn("ShippingDate", "", "VarChar", 18));
    	    _arraylist.Add("OverFlowLoad");
	        _column_list.Add("OverFlowLoad","溢短装");
			_list.Add("OverFlowLoad", new CTableColumn("OverFlowLoad", "", "Decimal", 19));
    	    _arraylist.Add("BatchMode");
	        _column_list.Add("BatchMode","分批装运");
			_list.Add("BatchMode", new CTableColumn("BatchMode","DictBatchMode", "VarChar", 20));
    	    _arraylist.Add("TransferMode");
	        _column_list.Add("TransferMode","转船运输");
			_list.Add("TransferMode", new CTableColumn("TransferMode","DictTransshipment", "VarChar", 21));
    	    _arraylist.Add("BoxModelID");
	        _column_list.Add("BoxModelID","货柜型号");
			_list.Add("BoxModelID", new CTableColumn("BoxModelID","DictCabiNet", "Int", 22));
    	    _arraylist.Add("PriceTermID");
	        _column_list.Add("PriceTermID","价格术语");
			_list.Add("PriceTermID", new CTableColumn("PriceTermID","DictPriceTerm", "Int", 23));
    	    _arraylist.Add("PayModel");
	        _column_list.Add("PayModel","付款方式");
			_list.Add("PayModel", new CTableColumn("PayModel","DictPayMode", "VarChar", 24));
    	    _arraylist.Add("MoneyKindID");
	        _column_list.Add("MoneyKindID","币种");
			_list.Add("MoneyKindID", new CTableColumn("MoneyKindID","DictCurrency", "Int", 25));
    	    _arraylist.Add("ExchangeRate");
	        _column_list.Add("ExchangeRate","汇率");
			_list.Add("ExchangeRate", new CTableColumn("ExchangeRate", "", "Decimal", 26));
    	    _arraylist.Add("CustOpCode");
	        _column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 27));
    	    _arraylist.Add("TaskOpcode");
	        _column_list.Add("TaskOpcode","任务执行人");
			_list.Add("TaskOpcode", new CTableColumn("TaskOpcode", "", "VarChar", 28));
            // StockOpcode takes position 29, so the columns after it run from 30 up to Status at
            // 42.
            _arraylist.Add("StockOpcode");
            _column_list.Add("StockOpcode", "采购执行人");
            _list.Add("StockOpcode", new CTableColumn("StockOpcode", "", "VarChar", 29));
    	    _arraylist.Add("CustOpname");
	        _column_list.Add("CustOpname","业务员");
			_list.Add("CustOpname", new CTableColumn("CustOpname", "", "VarChar", 30));
    	    _arraylist.Add("Opcode");
	        _column_list.Add("Opcode","操作员");
			_list.Add("Opcode", new CTableColumn("Opcode", "", "VarChar", 31));
    	    _arraylist.Add("NowCustOpCode");
	        _column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar", 32));
    	    _arraylist.Add("TransOpCode");
	        _column_list.Add("TransOpCode","转移业务员");
			_list.Add("TransOpCode", new CTableColumn("TransOpCode", "", "VarChar", 33));
    	    _arraylist.Add("ApproveStatus");
	        _column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "", "Char", 34));
    	    _arraylist.Add("OpName");
	        _column_list.Add("OpName","操作员");
			_list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 35));
    	    _arraylist.Add("CurrOpcode");
	        _column_list.Add("CurrOpcode","客户业务员");
			_list.Add("CurrOpcode", new CTableColumn("CurrOpcode", "", "VarChar", 36));
    	    _arraylist.Add("ExecStatus");
	        _column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus", new CTableColumn("ExecStatus", "", "Char", 37));
    	    _arraylist.Add("PayInMoney");
	        _column_list.Add("PayInMoney","已收金额");
			_list.Add("PayInMoney", new CTableColumn("PayInMoney", "", "Decimal", 38));
    	    _arraylist.Add("PayInRate");
	        _column_list.Add("PayInRate","预收款比率");
			_list.Add("PayInRate", new CTableColumn("PayInRate", "", "Decimal", 39));
    	    _arraylist.Add("PayInTotalMoney");
	        _column_list.Add("PayInTotalMoney","预收款金额");
			_list.Add("PayInTotalMoney", new CTableColumn("PayInTotalMoney", "", "Decimal", 40));
    	    _arraylist.Add("ContractMoney");
	        _column_list.Add("ContractMoney","合同总金额");
			_list.Add("ContractMoney", new CTableColumn("ContractMoney", "", "Decimal", 41));
    	    _arraylist.Add("Status");
	        _column_list.Add("Status","状态");
			_list.Add("Status", new CTableColumn("Status", "", "Char", 42));
        }


        #region add()方法相关


        /// <summary>
        /// 返回PelteVio.Contract.CQueryPara_70134实例对象
        /// </summary>
        /// <returns>返回PelteVio.Contract.CQueryPara_70134实例对象</returns>
        public static CQueryPara_70134 Instance()
        {
            // The constructor is private, so this is the only way to build the object; each call
            // returns a new instance with its own freshly filled _list, _column_list and
            // _arraylist.
            return new CQueryPara_70134();
        }


        /// <summary>
        /// 添加查询配置条件
        /// </summary>
        /// <param name="v_columnname">字段名称</param>
        /// <param name="v_columnvalue">字段值</param>
        /// <param name="v_operation">查询关系</param>
        public override void Add(CTableColumn v_columnname,string v_columnvalue, OperationMark v_operation)
        {
            // Records a filter condition by wrapping the column, the value and the comparison in a
            // CQueryWherePara and adding it to _propertycollection.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }


        /// <summary>
        /// 添加查询配置条件
        /// </summary>
        /// <param name="v_columnname">字段名称</param>
        /// <param name="v_columnvalue">字段值</param>
        /// <param name="v_operation">查询关系</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // Same as the OperationMark overload, but the comparison arrives as an integer and is
            // cast straight to OperationMark, so callers must pass one of that enum's underlying
            // values.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }


        /// <summary>
        /// 添加新的参数
        /// </summary>
        /// <param name="v_columnname">字段名称</param>
        /// <param name="v_showcolumname">显示列名</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Records a display column with an explicit label; Query emits each show entry as Name
            // followed by as and the label, so the label must be text SQL accepts as a column
            // alias.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 添加新的参数
        /// </summary>
        /// <param name="v_columnname">字段名称</param>
        public override void Add(CTableColumn v_columnname)
        {
            // Records a display column without a label; the single-argument
            // CQueryShowPara.Instance decides the ShowColumName that Query later uses as the
            // alias.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        #endregion


        #region query()方法相关

        /// <summary>
        /// 查询合同基本信息 表数据
        /// </summary>
        /// <param name="v_sort">排序条件</param>
        /// <returns>符合查询条件的DataTable对象</returns>
        public override DataTable Query(string v_sort)
        {
            // Opens its own connection from the current environment's connection string; the using
            // block disposes it after the delegated Query returns its DataTable.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, v_connection);
            }

        }


        /// <summary>
        /// 查询合同基本信息 表 表数据
        /// </summary>
        /// <param name="v_sort">排序条件</param>
        /// <param name="v_connection">SqlConnection</param>
        /// <returns>符合查询条件的DataTable对象</returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // The select part and the where part are built separately so the OtherWhere step below
            // can tell, from the length of v_where_sb, whether a where keyword has already been
            // written.
            StringBuilder v_state_sb = new StringBuilder();
            StringBuilder v_where_sb = new StringBuilder();

            // Either key array may be empty; an empty show list falls back to select * and an
            // empty where list leaves the where part empty unless OtherWhere supplies one.
            string[] v_showarray = ParaDescription.ShowKeys;
            string[] v_wherearray = ParaDescription.WhereKeys;


            int v_looptimes;
            CQueryShowPara v_show;
            if (v_showarray.Length > 0)
            {
                v_state_sb.Append("select ");

                for (v_looptimes = 0; v_looptimes < v_showarray.Length; v_looptimes++)
                {
                    v_show = ParaDescription.GetShowPara(v_showarray[v_looptimes]);
                    // Each show entry yields its name, as, its alias and a comma; for CustID and
                    // CustName with aliases A and B the loop produces 'select CustID as A,CustName
                    // as B,'.
                    v_state_sb.Append(v_show.ColumName.Name + " as " + v_show.ShowColumName + ",");
                }

                // Drops the trailing comma left by the last entry, giving 'select CustID as
                // A,CustName as B'.
                v_state_sb.Remove(v_state_sb.Length - 1, 1);
                // The NOLOCK hint reads the view without taking shared locks, so results can
                // include rows from uncommitted transactions.
                v_state_sb.Append(" from vo_Contract_XSCK with (nolock) ");
            }
            else
            {
                // Without show entries every view column is returned under its own name.
                v_state_sb.Append("select * from vo_Contract_XSCK with (nolock) ");
            }


            int v_looptime;
            CQueryWherePara v_where;
            if (v_wherearray.Length > 0)
            {
                v_where_sb.Append(" where ");

                for (v_looptime = 0; v_looptime < v_wherearray.Length; v_looptime++)
                {
                    v_where = ParaDescription.GetWherePara(v_wherearray[v_looptime]);
                    // Each condition becomes the column name, the operator text from
                    // ConvertOperationMark and the stored value, followed by ' and '; the value is
                    // written as it stands with no quoting added, so text and date values must
                    // already carry their quotes.
                    v_where_sb.Append(v_where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_where.Operation) + " " + v_where.ColumValue + " and ");
                }

                // ' and ' is five characters; removing the last four strips 'and ' and keeps the
                // space, so ' where X op 1 and Y op 2 and ' becomes ' where X op 1 and Y op 2 '.
                v_where_sb.Remove(v_where_sb.Length - 4, 4);
            }


            // OtherWhere is raw SQL added after the built conditions; it must not be null, since
            // Trim is called on it, and a blank value is ignored.
            if (OtherWhere.Trim() != "")
            {
                if (v_where_sb.Length > 0)
                {
                    // With built conditions present, OtherWhere is joined to them with and.
                    v_where_sb.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no built conditions the where keyword comes from here, giving ' where '
                    // followed by OtherWhere.
                    v_where_sb.Append(" where " + OtherWhere);
                }
            }

            // v_sort is added after a single space with nothing in front of it, so it must be a
            // complete clause such as 'order by SignDate desc', or empty.
            DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run(v_state_sb.ToString() + v_where_sb.ToString() + " " + v_sort, v_connection);
            return v_datatable;
        }


        /// <summary>
        /// 查询 合同基本信息 表表数据
        /// </summary>
        /// <param name="v_pagesize">每页记录数</param>
        /// <param name="v_pageindex">当前页</param>
        /// <param name="v_sort">排序条件</param>
        /// <param name="v_orderdirection">OrderDirection</param>
        /// <param name="o_allrecord_cnt">输出总记录条数</param>
        /// <returns>符合查询条件的DataTable对象</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before the method returns; the delegated call
            // assigns it again.
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }


        /// <summary>
        /// 查询合同基本信息 表 表数据
        /// </summary>
        /// <param name="v_pagesize">每页记录数</param>
        /// <param name="v_pageindex">当前页</param>
        /// <param name="v_sort">排序条件</param>
        /// <param name="v_orderdirection">OrderDirection</param>
        /// <param name="o_allrecord_cnt">输出总记录条数</param>
        /// <param name="v_connection">SqlConnection</param>
        /// <returns>符合查询条件的DataTable对象</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Set before use because it is passed by ref to Run below, which requires a definitely
            // assigned variable.
            o_allrecord_cnt = 0;

            // The OrderDirection value's name is lower-cased and trimmed before matching, so only
            // the names none and desc are told apart, whatever their casing.
            switch (v_orderdirection.ToString().ToLower().Trim())
            {
                // With none, v_sort goes on unchanged.
                case "none":
                    break;
                // The suffix goes after the whole sort text, so only the last column changes
                // direction: 'CustName, SignDate' becomes 'CustName, SignDate desc'.
                case "desc":
                    v_sort = v_sort + " desc";
                    break;
                // Any other name yields ascending order, so 'SignDate' becomes 'SignDate asc'.
                default:
                    v_sort = v_sort + " asc";
                    break;
            }


            // Unlike the unpaged overload, these builders hold bare fragments: a column list with
            // no select or from, and conditions with no leading where, which Run receives
            // separately along with the view name.
            StringBuilder v_state_sb = new StringBuilder();
            StringBuilder v_where_sb = new StringBuilder();

            string[] v_showarray = ParaDescription.ShowKeys;
            string[] v_wherearray = ParaDescription.WhereKeys;


            int v_looptimes;
            CQueryShowPara v_show;
            // With show keys CustID and CustName aliased A and B, the loop and the comma trim
            // below give 'CustID as A,CustName as B'.
            if (v_showarray.Length > 0)
            {
                for (v_looptimes = 0; v_looptimes < v_showarray.Length; v_looptimes++)
                {
                    v_show = ParaDescription.GetShowPara(v_showarray[v_looptimes]);
                    v_state_sb.Append(v_show.ColumName.Name + " as " + v_show.ShowColumName + ",");
                }

                v_state_sb.Remove(v_state_sb.Length - 1, 1);
            }
            else
            {
                 // No show entries means every view column is requested.
                 v_state_sb.Append("*");
            }


            int v_looptime;
            CQueryWherePara v_where;
            if (v_wherearray.Length > 0)
            {
                for (v_looptime = 0; v_looptime < v_wherearray.Length; v_looptime++)
                {
                    v_where = ParaDescription.GetWherePara(v_wherearray[v_looptime]);
                    v_where_sb.Append(v_where.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_where.Operation) + " " + v_where.ColumValue + " and ");
                }

                // Strips the final 'and ' as in the unpaged overload, so a single condition leaves
                // 'CustID op 5 '.
                v_where_sb.Remove(v_where_sb.Length - 4, 4);
            }

            // OtherWhere is joined with and after built conditions; on its own it is passed
            // without a where keyword, because the where fragment in this overload never carries
            // one.
            if (OtherWhere.Trim() != "")
            {
                if (v_where_sb.Length > 0)
                {
                    v_where_sb.Append(" and " + OtherWhere);
                }
                else
                {
                    v_where_sb.Append(OtherWhere);
                }
            }

            // Run gets the view name, where fragment, column list and sort separately, with page
            // size and page index, and writes the total row count back through o_allrecord_cnt,
            // which stays 0 if Run leaves it untouched.
            DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run("vo_Contract_XSCK", v_where_sb.ToString(), v_state_sb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_datatable;
        }
        #endregion

    }
}
