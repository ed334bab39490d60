/*
 * Describes the columns of the vo_Contract view and turns the display columns and conditions a
 * caller collects into SQL text that is run against SQL Server. Each column appears twice: as a
 * static CTableColumn property, and as an entry the private constructor registers in three
 * parallel collections keyed by field name. Objects come only from Instance. The Add overloads
 * append condition or display entries to _propertycollection, and the Query overloads read show
 * and where entries through ParaDescription. The sort-only Query overloads build a complete select
 * statement and return every matching row. The paged overloads build only the column list,
 * condition and sort text and pass them, with the view name and page settings, to a paged Run call
 * that also reports the total row count.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;


namespace PelteVio.Soon
{
    /// <summary>
    /// 查询时所需要用到的类。
    /// </summary>
    public class CQueryPara_40053 : CQueryParaBase
    {
        /// <summary>
        /// 表 vo_Contract 中的字段 ID 。
        /// </summary>
        public static CTableColumn ID
        {
            // Every read of this getter builds a new CTableColumn, so each caller gets its own
            // object. The four arguments repeat the ID entry the constructor puts into _list, and
            // the two places must be changed together when a column changes.
            get
            {
                return new CTableColumn("ID","","Int",1);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 客户ID 。
        /// </summary>
        public static CTableColumn CustID
        {
            get
            {
                // Follows the same pattern as ID: a fresh CTableColumn per read, with arguments
                // identical to the CustID entry in the constructor.
                return new CTableColumn("CustID","","Int",3);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 客户名称 。
        /// </summary>
        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName","","VarChar",4);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 联系人 。
        /// </summary>
        public static CTableColumn Linker
        {
            get
            {
                return new CTableColumn("Linker","","VarChar",5);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 合同编号 。
        /// </summary>
        public static CTableColumn ContractNo
        {
            get
            {
                // The fourth argument here is 5, the same as Linker; the constructor registers
                // ContractNo with the same four values.
                return new CTableColumn("ContractNo","","VarChar",5);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 客户合同号 。
        /// </summary>
        public static CTableColumn CustContractNo
        {
            get
            {
                return new CTableColumn("CustContractNo","","VarChar",7);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 签约日期 。
        /// </summary>
        public static CTableColumn SignDate
        {
            get
            {
                return new CTableColumn("SignDate","","DateTime",8);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 签约地点 。
        /// </summary>
        public static CTableColumn SignAddress
        {
            get
            {
                return new CTableColumn("SignAddress","","VarChar",9);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 签约单位 。
        /// </summary>
        public static CTableColumn CompanyID
        {
            get
            {
                // Passes DictCompany as the second argument, where the plain columns above pass an
                // empty string. The constructor's CompanyID entry passes the same value.
                return new CTableColumn("CompanyID","DictCompany","Int",9);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 银行 。
        /// </summary>
        public static CTableColumn BankID
        {
            get
            {
                return new CTableColumn("BankID","DictBankAcco","Int",11);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 起运地 。
        /// </summary>
        public static CTableColumn StartPlace
        {
            get
            {
                return new CTableColumn("StartPlace","DictStartPlace","VarChar",12);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 转运地 。
        /// </summary>
        public static CTableColumn TransferPlace
        {
            get
            {
                // TransferPlace and EndPlace both pass DictEndPlace as the second argument, both
                // here and in the constructor.
                return new CTableColumn("TransferPlace","DictEndPlace","VarChar",13);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 目的地 。
        /// </summary>
        public static CTableColumn EndPlace
        {
            get
            {
                return new CTableColumn("EndPlace","DictEndPlace","VarChar",14);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 运抵国 。
        /// </summary>
        public static CTableColumn EndCountry
        {
            get
            {
                return new CTableColumn("EndCountry","DictCountry","VarChar",15);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 贸易方式 。
        /// </summary>
        public static CTableColumn TradeMode
        {
            get
            {
                return new CTableColumn("TradeMode","DictTradeMode","VarChar",16);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 运输方式 。
        /// </summary>
        public static CTableColumn TrafficMode
        {
            get
            {
                return new CTableColumn("TrafficMode","DictTransMode","VarChar",17);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 备货期限 。
        /// </summary>
        public static CTableColumn ReadyDate
        {
            get
            {
                return new CTableColumn("ReadyDate","","DateTime",19);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 装运期限 。
        /// </summary>
        public static CTableColumn ShippingDate
        {
            get
            {
                return new CTableColumn("ShippingDate","","VarChar",19);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 溢短装 。
        /// </summary>
        public static CTableColumn OverFlowLoad
        {
            get
            {
                return new CTableColumn("OverFlowLoad","","Decimal",20);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 分批装运 。
        /// </summary>
        public static CTableColumn BatchMode
        {
            get
            {
                // BatchMode is one of the string columns that carries a second argument. The plain
                // VarChar columns, such as Linker, pass an empty string there.
                return new CTableColumn("BatchMode","DictBatchMode","VarChar",21);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 转船运输 。
        /// </summary>
        public static CTableColumn TransferMode
        {
            get
            {
                return new CTableColumn("TransferMode","DictTransshipment","VarChar",22);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 货柜型号 。
        /// </summary>
        public static CTableColumn BoxModelID
        {
            get
            {
                return new CTableColumn("BoxModelID","DictCabiNet","Int",23);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 价格术语 。
        /// </summary>
        public static CTableColumn PriceTermID
        {
            get
            {
                return new CTableColumn("PriceTermID","DictPriceTerm","Int",25);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 付款方式 。
        /// </summary>
        public static CTableColumn PayModel
        {
            get
            {
                return new CTableColumn("PayModel","DictPayMode","VarChar",26);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 币种 。
        /// </summary>
        public static CTableColumn MoneyKindID
        {
            get
            {
                return new CTableColumn("MoneyKindID","DictCurrency","Int",28);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 汇率 。
        /// </summary>
        public static CTableColumn ExchangeRate
        {
            get
            {
                return new CTableColumn("ExchangeRate","","Decimal",30);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 业务员 。
        /// </summary>
        public static CTableColumn CustOpCode
        {
            get
            {
                // CustOpCode, TaskOpcode, WTID and ExchangeRate all pass 30 as the fourth
                // argument, and the constructor registers the same values.
                return new CTableColumn("CustOpCode","","VarChar",30);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 任务执行人 。
        /// </summary>
        public static CTableColumn TaskOpcode
        {
            get
            {
                return new CTableColumn("TaskOpcode","","VarChar",30);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 委托ID 。
        /// </summary>
        public static CTableColumn WTID
        {
            get
            {
                return new CTableColumn("WTID","","Int",30);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 采购执行人 。
        /// </summary>
        public static CTableColumn StockOpcode
        {
            get
            {
                return new CTableColumn("StockOpcode","","VarChar",31);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 委托客户 。
        /// </summary>
        public static CTableColumn WTCustName
        {
            get
            {
                return new CTableColumn("WTCustName","","VarChar",31);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 业务员 。
        /// </summary>
        public static CTableColumn CustOpname
        {
            get
            {
                return new CTableColumn("CustOpname","","VarChar",32);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 操作员 。
        /// </summary>
        public static CTableColumn Opcode
        {
            get
            {
                return new CTableColumn("Opcode","","VarChar",33);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 当前业务员 。
        /// </summary>
        public static CTableColumn NowCustOpCode
        {
            get
            {
                return new CTableColumn("NowCustOpCode","","VarChar",34);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 转移业务员 。
        /// </summary>
        public static CTableColumn TransOpCode
        {
            get
            {
                return new CTableColumn("TransOpCode","","VarChar",35);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 审批状态 。
        /// </summary>
        public static CTableColumn ApproveStatus
        {
            get
            {
                // ApproveStatus, ExecStatus and Status are the only columns given the type text
                // Char.
                return new CTableColumn("ApproveStatus","","Char",36);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 操作员 。
        /// </summary>
        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName","","VarChar",37);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 客户业务员 。
        /// </summary>
        public static CTableColumn CurrOpcode
        {
            get
            {
                return new CTableColumn("CurrOpcode","","VarChar",38);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 执行状态 。
        /// </summary>
        public static CTableColumn ExecStatus
        {
            get
            {
                return new CTableColumn("ExecStatus","","Char",39);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 已收金额 。
        /// </summary>
        public static CTableColumn PayInMoney
        {
            get
            {
                return new CTableColumn("PayInMoney","","Decimal",40);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 预收款比率 。
        /// </summary>
        public static CTableColumn PayInRate
        {
            get
            {
                return new CTableColumn("PayInRate","","Decimal",41);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 预收款金额 。
        /// </summary>
        public static CTableColumn PayInTotalMoney
        {
            get
            {
                return new CTableColumn("PayInTotalMoney","","Decimal",42);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 合同总金额 。
        /// </summary>
        public static CTableColumn ContractMoney
        {
            get
            {
                return new CTableColumn("ContractMoney","","Decimal",43);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 状态 。
        /// </summary>
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status","","Char",44);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 建档时间 。
        /// </summary>
        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime","","DateTime",45);
            }
        }

        /// <summary>
        /// 表 vo_Contract 中的字段 客户简称 。
        /// </summary>
        public static CTableColumn ShortName
        {
            get
            {
                // ShortName is the last column. Adding a column after it means adding a property
                // like this one and the matching three Add calls at the end of the constructor.
                return new CTableColumn("ShortName","","VarChar",46);
            }
        }


        /// <summary>
        /// Private, so Instance is the only way to obtain an object. None of the fields assigned
        /// here is declared in this class, so they come from CQueryParaBase and are filled once per
        /// object.
        /// </summary>
        private CQueryPara_40053()
        {
            // The Add overloads below append their condition and display entries to this
            // collection.
            _propertycollection = CQueryParaCollection.Instance();
            // Maps each field name to its CTableColumn, built with the same four arguments as the
            // matching static property.
            _list = new Hashtable();
            // Maps each field name to its caption text.
            _column_list = new Hashtable();
            // Holds the field names in registration order. The two Hashtables do not keep
            // insertion order, so this list is the only ordered record of the columns.
            _arraylist = new ArrayList();
            // The Query methods below write "vo_Contract" literally, so changing this value alone
            // does not change which view they read.
            _viewname = "vo_Contract";

            // Each column is registered by three calls in the same order: name list, caption
            // table, then column table. Hashtable.Add throws ArgumentException on a key that is
            // already present, so every field name must appear only once in this constructor.
            _arraylist.Add("ID");
            _column_list.Add("ID","ID");
            // The arguments must stay equal to those of the static ID property, because callers
            // may use either one to describe the same column.
            _list.Add("ID",new CTableColumn("ID","","Int",1));
            
            _arraylist.Add("CustID");
            _column_list.Add("CustID","客户ID");
            _list.Add("CustID",new CTableColumn("CustID","","Int",3));
            
            _arraylist.Add("CustName");
            _column_list.Add("CustName","客户名称");
            _list.Add("CustName",new CTableColumn("CustName","","VarChar",4));
            
            _arraylist.Add("Linker");
            _column_list.Add("Linker","联系人");
            _list.Add("Linker",new CTableColumn("Linker","","VarChar",5));
            
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo","合同编号");
            _list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",5));
            
            _arraylist.Add("CustContractNo");
            _column_list.Add("CustContractNo","客户合同号");
            _list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",7));
            
            _arraylist.Add("SignDate");
            _column_list.Add("SignDate","签约日期");
            _list.Add("SignDate",new CTableColumn("SignDate","","DateTime",8));
            
            _arraylist.Add("SignAddress");
            _column_list.Add("SignAddress","签约地点");
            _list.Add("SignAddress",new CTableColumn("SignAddress","","VarChar",9));
            
            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID","签约单位");
            // The second argument, DictCompany, matches the CompanyID property.
            _list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",9));
            
            _arraylist.Add("BankID");
            _column_list.Add("BankID","银行");
            _list.Add("BankID",new CTableColumn("BankID","DictBankAcco","Int",11));
            
            _arraylist.Add("StartPlace");
            _column_list.Add("StartPlace","起运地");
            _list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",12));
            
            _arraylist.Add("TransferPlace");
            _column_list.Add("TransferPlace","转运地");
            _list.Add("TransferPlace",new CTableColumn("TransferPlace","DictEndPlace","VarChar",13));
            
            _arraylist.Add("EndPlace");
            _column_list.Add("EndPlace","目的地");
            _list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",14));
            
            _arraylist.Add("EndCountry");
            _column_list.Add("EndCountry","运抵国");
            _list.Add("EndCountry",new CTableColumn("EndCountry","DictCountry","VarChar",15));
            
            _arraylist.Add("TradeMode");
            _column_list.Add("TradeMode","贸易方式");
            _list.Add("TradeMode",new CTableColumn("TradeMode","DictTradeMode","VarChar",16));
            
            _arraylist.Add("TrafficMode");
            _column_list.Add("TrafficMode","运输方式");
            _list.Add("TrafficMode",new CTableColumn("TrafficMode","DictTransMode","VarChar",17));
            
            _arraylist.Add("ReadyDate");
            _column_list.Add("ReadyDate","备货期限");
            _list.Add("ReadyDate",new CTableColumn("ReadyDate","","DateTime",19));
            
            _arraylist.Add("ShippingDate");
            _column_list.Add("ShippingDate","装运期限");
            // The type text VarChar matches the static ShippingDate property. The DateTime columns
            // are SignDate, ReadyDate and CreateTime.
            _list.Add("ShippingDate",new CTableColumn("ShippingDate","","VarChar",19));
            
            _arraylist.Add("OverFlowLoad");
            _column_list.Add("OverFlowLoad","溢短装");
            _list.Add("OverFlowLoad",new CTableColumn("OverFlowLoad","","Decimal",20));
            
            _arraylist.Add("BatchMode");
            _column_list.Add("BatchMode","分批装运");
            _list.Add("BatchMode",new CTableColumn("BatchMode","DictBatchMode","VarChar",21));
            
            _arraylist.Add("TransferMode");
            _column_list.Add("TransferMode","转船运输");
            _list.Add("TransferMode",new CTableColumn("TransferMode","DictTransshipment","VarChar",22));
            
            _arraylist.Add("BoxModelID");
            _column_list.Add("BoxModelID","货柜型号");
            _list.Add("BoxModelID",new CTableColumn("BoxModelID","DictCabiNet","Int",23));
            
            _arraylist.Add("PriceTermID");
            _column_list.Add("PriceTermID","价格术语");
            _list.Add("PriceTermID",new CTableColumn("PriceTermID","DictPriceTerm","Int",25));
            
            _arraylist.Add("PayModel");
            _column_list.Add("PayModel","付款方式");
            _list.Add("PayModel",new CTableColumn("PayModel","DictPayMode","VarChar",26));
            
            _arraylist.Add("MoneyKindID");
            _column_list.Add("MoneyKindID","币种");
            _list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",28));
            
            _arraylist.Add("ExchangeRate");
            _column_list.Add("ExchangeRate","汇率");
            _list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",30));
            
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode","业务员");
            // CustOpCode and CustOpname both get the caption 业务员. Hashtable values may repeat;
            // only the keys must differ.
            _list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",30));
            
            _arraylist.Add("TaskOpcode");
            _column_list.Add("TaskOpcode","任务执行人");
            _list.Add("TaskOpcode",new CTableColumn("TaskOpcode","","VarChar",30));
            
            _arraylist.Add("WTID");
            _column_list.Add("WTID","委托ID");
            _list.Add("WTID",new CTableColumn("WTID","","Int",30));
            
            _arraylist.Add("StockOpcode");
            _column_list.Add("StockOpcode","采购执行人");
            _list.Add("StockOpcode",new CTableColumn("StockOpcode","","VarChar",31));
            
            _arraylist.Add("WTCustName");
            _column_list.Add("WTCustName","委托客户");
            _list.Add("WTCustName",new CTableColumn("WTCustName","","VarChar",31));
            
            _arraylist.Add("CustOpname");
            _column_list.Add("CustOpname","业务员");
            _list.Add("CustOpname",new CTableColumn("CustOpname","","VarChar",32));
            
            _arraylist.Add("Opcode");
            _column_list.Add("Opcode","操作员");
            _list.Add("Opcode",new CTableColumn("Opcode","","VarChar",33));
            
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode","当前业务员");
            _list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",34));
            
            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode","转移业务员");
            _list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",35));
            
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus","审批状态");
            _list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",36));
            
            _arraylist.Add("OpName");
            // Opcode and OpName share the caption 操作员, just as the two 业务员 columns do.
            _column_list.Add("OpName","操作员");
            _list.Add("OpName",new CTableColumn("OpName","","VarChar",37));
            
            _arraylist.Add("CurrOpcode");
            _column_list.Add("CurrOpcode","客户业务员");
            _list.Add("CurrOpcode",new CTableColumn("CurrOpcode","","VarChar",38));
            
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus","执行状态");
            _list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",39));
            
            _arraylist.Add("PayInMoney");
            _column_list.Add("PayInMoney","已收金额");
            _list.Add("PayInMoney",new CTableColumn("PayInMoney","","Decimal",40));
            
            _arraylist.Add("PayInRate");
            _column_list.Add("PayInRate","预收款比率");
            _list.Add("PayInRate",new CTableColumn("PayInRate","","Decimal",41));
            
            _arraylist.Add("PayInTotalMoney");
            _column_list.Add("PayInTotalMoney","预收款金额");
            _list.Add("PayInTotalMoney",new CTableColumn("PayInTotalMoney","","Decimal",42));
            
            _arraylist.Add("ContractMoney");
            _column_list.Add("ContractMoney","合同总金额");
            _list.Add("ContractMoney",new CTableColumn("ContractMoney","","Decimal",43));
            
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status","","Char",44));
            
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime","建档时间");
            _list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",45));
            
            _arraylist.Add("ShortName");
            _column_list.Add("ShortName","客户简称");
            // Last registration. After this, _arraylist, _column_list and _list each hold one
            // entry for every static property above, in the same order.
            _list.Add("ShortName",new CTableColumn("ShortName","","VarChar",46));
        }

        /// <summary>
        /// 产生一个返回值是CQueryPara_40053实例
        /// </summary>
        /// <returns></returns>
        public static CQueryPara_40053 Instance()
        {
            // Builds a new object on every call rather than returning a stored one, so the
            // constructor's registrations run again each time.
            CQueryPara_40053 m_instance = new CQueryPara_40053();
            return m_instance;
        }
 

        /// <summary>
        /// 增加查询条件
        /// </summary>
        /// <param name="v_columnname">用于做查询条件的资料库表栏位</param>
        /// <param name="v_columnvalue">用于做查询条件的值</param>
        /// <param name="v_operation">用于建立查询条件时的运算符</param>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            // Wraps the column, the raw value text and the operator into a CQueryWherePara and
            // appends it. The Query methods later place each condition's ColumValue directly after
            // the operator text.
            _propertycollection.Add( CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }


        /// <summary>
        /// 增加查询条件
        /// </summary>
        /// <param name="v_columnname">用于做查询条件的资料库表栏位</param>
        /// <param name="v_columnvalue">用于做查询条件的值</param>
        /// <param name="v_operation">用于建立查询条件时的运算符</param>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            // The int is cast straight to OperationMark. An enum cast does not check that the
            // number names a defined member, so any int is passed on.
            _propertycollection.Add( CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }

        /// <summary>
        /// 增加需要显示的栏位
        /// </summary>
        /// <param name="v_columnname">需要显示的资料库表栏位</param>
        /// <param name="v_showcolumname">需要显示栏位的标头</param>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            // Appends a display entry whose caption becomes the alias after "as" in the generated
            // select list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        /// <summary>
        /// 增加需要显示的栏位
        /// </summary>
        /// <param name="v_columnname">需要显示的资料库表栏位</param>
        public override void Add(CTableColumn v_columnname)
        {
            // Appends a display entry without a caption argument. Whatever ShowColumName then
            // holds is still written after "as" in the select list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
		
        /// <summary>
        /// 查询函数。查询结果按照指定排序排序
        /// </summary>
        /// <param name="v_sort">指定排序方式。例如，按照名称升序排序为"ORDER BY NAME ASC"</param>
        /// <returns>查询结果集</returns>
        public override System.Data.DataTable Query(string v_sort)
        {
            //新建连接
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The using block disposes the new connection as soon as the inner Query returns.
                // The DataTable keeps its rows in memory, so it stays usable after that.
                return this.Query(v_sort,cn);
            }
        }

        /// <summary>
        /// 查询函数。查询结果按照指定排序排序
        /// </summary>
        /// <param name="v_sort">指定排序方式。例如，按照名称升序排序为"ORDER BY NAME ASC"</param>
        /// <param name="v_connection">指定连接</param>
        /// <returns>查询结果集</returns>
        public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {            
            // The statement is built in two pieces, so the where part can be extended by
            // OtherWhere before both are joined with the sort text.
            StringBuilder n_showsql = new StringBuilder();
            StringBuilder n_wheresql = new StringBuilder();

            // These key arrays decide which display and condition entries are used. Their order
            // sets the order of the selected columns and of the ANDed conditions.
            string[] n_showkeys = ParaDescription.ShowKeys;
            string[] n_wherekeys = ParaDescription.WhereKeys;

            if (n_showkeys.Length > 0)
            {               
                // Only reached when at least one display entry exists. Otherwise every column is
                // selected at the else branch.
                n_showsql.Append("select ");
                for(int i = 0;i < n_showkeys.Length;i++)
                {
                    CQueryShowPara n_showpara = ParaDescription.GetShowPara(n_showkeys[i]);
                    // Each column becomes "Name as Caption,". For example, CustName with caption
                    // 客户名称 gives "CustName as 客户名称,".
                    n_showsql.Append(n_showpara.ColumName.Name + " as " + n_showpara.ShowColumName + ",");
                }
                // Drops the comma after the last column, so "ID as ID,CustName as 客户名称," becomes
                // "ID as ID,CustName as 客户名称".
                n_showsql.Remove(n_showsql.Length - 1,1);
                // The nolock table hint tells SQL Server to read without taking shared locks, so
                // rows still being changed by open transactions can appear in the result.
                n_showsql.Append(" from vo_Contract with (nolock) ");

            }
            else
            {
                // With no display entries, all view columns are returned under their own names.
                n_showsql.Append("select * from vo_Contract with (nolock) ");
            }

            if (n_wherekeys.Length > 0)
            {
                // The where keyword is written only when there is at least one condition, so an
                // empty condition list adds nothing here.
                n_wheresql.Append(" where ");
                for(int i = 0;i < n_wherekeys.Length;i++)
                {
                    CQueryWherePara n_wherepara = ParaDescription.GetWherePara(n_wherekeys[i]);
                    
                    // Each condition is written as "Name operator value and ", with the operator
                    // text taken from ConvertClass.ConvertOperationMark and the value appended
                    // exactly as stored.
                    n_wheresql.Append(n_wherepara.ColumName.Name + " " + 
                        ConvertClass.ConvertOperationMark(n_wherepara.Operation) + " " + n_wherepara.ColumValue + " and ");
                }
                // Removes the last four characters, "and ", leaving a trailing space. For example,
                // " where CustID = 5 and " becomes " where CustID = 5 ", if the operator text is
                // "=".
                n_wheresql.Remove(n_wheresql.Length - 4,4);
            }
            // OtherWhere is extra condition text. Blank or whitespace-only text is ignored.
            if (OtherWhere.Trim() != "")
            {
                if (n_wheresql.Length > 0)
                {
                    // Joined with AND to the conditions already built, so it narrows them rather
                    // than offering an alternative.
                    n_wheresql.Append(" and " + OtherWhere);                    
                }
                else
                {
                    // With no built conditions, OtherWhere alone becomes the where clause and
                    // needs its own keyword.
                    n_wheresql.Append(" where " + OtherWhere);
                }
            }

             
            // v_sort is appended after a space, so it must be a whole clause such as "ORDER BY
            // CreateTime DESC". For example: "select * from vo_Contract with (nolock)  where
            // CustID = 5  ORDER BY CreateTime DESC".
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(n_showsql.ToString() + n_wheresql.ToString() + " " + v_sort, v_connection);

            return dt;

        }

        /// <summary>
        /// 查询函数。
        /// </summary>
        /// <param name="v_pagesize">查询时第一页的记录数</param>
        /// <param name="v_pageindex">查询时页号</param>
        /// <param name="v_sort">查询时指定排序方式</param>
        /// <param name="v_orderdirection">表示是按照升序排序还是按照降序排序</param>
        /// <param name="o_allrecord_cnt">出参，表示满足此次查询条件的记录数</param>
        /// <returns>查询结果集</returns>
        public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,
            OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            // The inner overload sets the final count through its own out parameter, which is
            // passed straight through here.
            o_allrecord_cnt = 0;
            using (SqlConnection cn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Returns while still inside the using block, so the connection is disposed only
                // after the inner call has finished with it.
                return this.Query(v_pagesize,v_pageindex,v_sort,
                    v_orderdirection,out o_allrecord_cnt,cn);
            }
        }

        /// <summary>
        /// 查询函数。
        /// </summary>
        /// <param name="v_pagesize">查询时第一页的记录数</param>
        /// <param name="v_pageindex">查询时页号</param>
        /// <param name="v_sort">查询时指定排序方式</param>
        /// <param name="v_orderdirection">表示是按照升序排序还是按照降序排序</param>
        /// <param name="o_allrecord_cnt">出参，表示满足此次查询条件的记录数</param>
        /// <param name="v_connection">指定的连接</param>
        /// <returns>查询结果集</returns>
        public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,
            OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {            
            // The count is passed by ref to Run below, and a ref argument must be definitely
            // assigned first. If Run leaves it unchanged, the caller sees 0.
            o_allrecord_cnt = 0;

            // Here v_sort is only the sort column, and the direction word is added to it. For
            // example, "CreateTime" with desc becomes "CreateTime desc", while none leaves the
            // text unchanged.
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

            
            StringBuilder n_showsql = new StringBuilder();
            StringBuilder n_wheresql = new StringBuilder();


            string[] n_showkeys = ParaDescription.ShowKeys;
            string[] n_wherekeys = ParaDescription.WhereKeys;

            // Unlike the sort-only overload, no "select" or "from" is written here, because Run
            // receives the view name separately and only needs the column list.
            if (n_showkeys.Length > 0)
            {               
                for(int i = 0;i < n_showkeys.Length;i++)
                {
                    CQueryShowPara n_showpara = ParaDescription.GetShowPara(n_showkeys[i]);
                    // Same "Name as Caption," pattern as the sort-only overload. The trailing
                    // comma is removed right after the loop.
                    n_showsql.Append(n_showpara.ColumName.Name + " as " + n_showpara.ShowColumName + ",");
                }
                n_showsql.Remove(n_showsql.Length - 1,1);
            }
            else
            {
                // With no display entries, Run is given "*" as the column list.
                n_showsql.Append("*");
            }


            // No "where" keyword is written here, so the text passed to Run is a bare condition
            // such as "CustID = 5 " when the operator text is "=".
            if (n_wherekeys.Length > 0)
            {
                for(int i = 0;i < n_wherekeys.Length;i++)
                {
                    CQueryWherePara n_wherepara = ParaDescription.GetWherePara(n_wherekeys[i]);
                    
                    n_wheresql.Append(n_wherepara.ColumName.Name + " " + 
                        ConvertClass.ConvertOperationMark(n_wherepara.Operation) + " " + n_wherepara.ColumValue + " and ");
                }
                // Removes the final "and ", exactly as in the sort-only overload.
                n_wheresql.Remove(n_wheresql.Length - 4,4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (n_wheresql.Length > 0)
                {
                    // Appended with AND after the built conditions, as in the sort-only overload.
                    n_wheresql.Append(" and " + OtherWhere);                    
                }
                else
                {
                    // Unlike the sort-only overload, OtherWhere is used with no "where" prefix,
                    // keeping the condition text bare for Run.
                    n_wheresql.Append(OtherWhere);
                }
            }

            // Run takes the view name, the bare condition text, the column list, the sort text
            // with its direction, the page size and page index, and the connection. It writes the
            // number of rows matching the condition back through o_allrecord_cnt.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vo_Contract",n_wheresql.ToString(),n_showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

            return dt;

        }
		
    }
}
